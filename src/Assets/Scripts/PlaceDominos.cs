/*
 * Runs a two-phase domino setup driven from Update. Before Enter is pressed, a preview domino
 * follows the cursor over terrain, clicks place copies of it, and R/T turn it. Enter then swaps
 * each placed copy for the collider prefab, removes the preview, and switches to a phase where
 * clicks fire projectiles. The dominos list is also read and extended by Save.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaceDominos : MonoBehaviour {
	public GameObject blueDomino;
	public GameObject domino;
	public GameObject dominoWithCollider;
	public GameObject projectile;
	public List<GameObject> dominos;
	/// <summary>
	/// Set once by Enter and never cleared, so placement stops for good.
	/// </summary>
	private bool started;
	public float velocity = 5;
	public float rotationAmount = 6.25f;

	public PlaceDominos()
	{
		
	}

	void Start()
	{
		dominos = new List<GameObject>();
	}

	void replace(GameObject placed, GameObject prefab)
	{
		Instantiate (prefab, placed.transform.position, placed.transform.rotation);
		Destroy (placed);
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Return)) {
			started = true;
			for (int i = 0; i < dominos.Count; i++) {
				replace(dominos[i], dominoWithCollider);
			}
			Destroy (blueDomino);
		}
		if (started) {
			if (Input.GetMouseButtonDown(0)) {
				var clone = Instantiate(projectile, transform.position, new Quaternion(0,0,0,0));
				clone.GetComponent<Rigidbody>().velocity = velocity * transform.forward;

			}
			// While started, nothing below runs in the placement phase.
			return;
		}

		// When the cursor's x is below 95 pixels, this frame skips moving, placing and rotating.
		if (Input.mousePosition.x < 95) {
			return;
		}

		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast (ray, out hit)) {
			// The preview is pinned at height 1 wherever the ray lands on a collider tagged
			// terrain.
			if (hit.collider.tag == "terrain")
				blueDomino.transform.position = new Vector3 (hit.point.x, 1, hit.point.z);
		}

		if (Input.GetMouseButtonDown (0)) {
			dominos.Add(Instantiate(domino, blueDomino.transform.position, blueDomino.transform.rotation));
		}

		if (Input.GetKeyDown(KeyCode.R) || Input.GetKeyDown(KeyCode.T)) {
			Quaternion currentRotation = blueDomino.transform.rotation;
			Vector3 currentEuler = currentRotation.eulerAngles;
			// R adds and T subtracts rotationAmount degrees of yaw; with 6.25, one R press takes 0
			// to 6.25. If both are pressed in the same frame, R wins.
			currentEuler.y += (Input.GetKeyDown(KeyCode.R) ? 1 : -1) * rotationAmount;
			currentRotation.eulerAngles = currentEuler;
			blueDomino.transform.rotation = currentRotation;
		}

	}
}
