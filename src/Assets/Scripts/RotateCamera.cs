/*
 * Turns the object each frame: yaw from one axis and pitch from another, stopping pitch near
 * straight down and straight up.
 */
using UnityEngine;

public class RotateCamera : MonoBehaviour {
	public float speed = 30;	

	public RotateCamera()
	{
		
	}

	// Update is called once per frame
	void Update () {
		Vector3 euler = transform.rotation.eulerAngles;
		Quaternion after = transform.rotation;
		euler.y += Input.GetAxis ("Horizontal2") * Time.deltaTime * speed;
		// Within 5 degrees of 90 only positive input, which lowers x, is applied; near 270 only
		// negative input is. At x = 88, positive input applies and negative input is ignored.
		if (Mathf.Abs (euler.x - 90) > 5 || Input.GetAxis ("Vertical2") * Time.deltaTime * speed > 0)
			if (Mathf.Abs (euler.x - 270) > 5 || Input.GetAxis ("Vertical2") * Time.deltaTime * speed < 0)
				euler.x -= Input.GetAxis ("Vertical2") * Time.deltaTime * speed;
		after.eulerAngles = euler;
		transform.rotation = after;
	}
}
