using UnityEngine;

public class Quit : MonoBehaviour {

	public Quit()
	{
		
	}	

	// Update is called once per frame
	void Update () {
		// GetKey is true every frame while held, not only on the press.
		if (Input.GetKey (KeyCode.Escape)) {
			Application.Quit();			
		}
	}
}
