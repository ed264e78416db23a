/*
 * Moves the object each frame along its own facing and sideways using two input axes.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour {
	public float speed = 4;

	public MoveCamera()
	{
		
	}

	// Update is called once per frame
	void Update () {
		// Scaling by deltaTime makes the speed units per second rather than per frame.
		transform.position += transform.forward * Input.GetAxis ("Vertical1") * Time.deltaTime * speed;
		transform.position += transform.right * Input.GetAxis ("Horizontal1") * Time.deltaTime * speed;
	}
}
