using System;
using UnityEngine;
using UnityEngine.UI;

public class Save : MonoBehaviour
{

	public GameObject domino;
	public PlaceDominos pd;

	public Save()
	{

	}

	Vector3 vector3fromString(string str)
	{
		string[] tokens = str.Split(",".ToCharArray());
		return new Vector3(Convert.ToSingle(tokens[0]), Convert.ToSingle(tokens[1]), Convert.ToSingle(tokens[2]));
	}

	string vector3toString(Vector3 v)
	{
		return v.x + "," + v.y + "," + v.z;
	}

	string dominoToString(GameObject domino)
	{
		return vector3toString(domino.transform.position) + ":" + vector3toString(domino.transform.rotation.eulerAngles) + "\n";
	}

	GameObject stringToDomino(string str)
	{
		string[] tokens = str.Split (":".ToCharArray());
		return (GameObject) Instantiate(domino, vector3fromString (tokens[0]), Quaternion.Euler (vector3fromString(tokens[1])));
	}
}
