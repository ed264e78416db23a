/*
 * Writes PlaceDominos' list to a text file and reads it back. Each line holds position and Euler
 * rotation as "x,y,z:x,y,z".
 */
using System;
using System.Globalization;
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
		return new Vector3(float.Parse(tokens[0], CultureInfo.InvariantCulture), float.Parse(tokens[1], CultureInfo.InvariantCulture), float.Parse(tokens[2], CultureInfo.InvariantCulture));
	}

	string vector3toString(Vector3 v)
	{
		// Invariant formatting matches the invariant parsing in vector3fromString, so decimal
		// points survive across locales.
		return FormattableString.Invariant($"{v.x},{v.y},{v.z}");
	}

	string dominoToString(GameObject domino)
	{
		return vector3toString(domino.transform.position) + ":" + vector3toString(domino.transform.rotation.eulerAngles) + "\n";
	}

	GameObject stringToDomino(string str)
	{
		string[] tokens = str.Split (":".ToCharArray());
		// A line without a colon or with fewer than three numbers throws.
		return Instantiate(domino, vector3fromString (tokens[0]), Quaternion.Euler (vector3fromString(tokens[1])));
	}

	public void saveDominos(string path)
	{
		System.IO.File.WriteAllText(path, string.Concat(pd.dominos.ConvertAll(dominoToString)));
	}

	public void loadDominos(string path)
	{
		// Loaded dominos are appended; the existing list is not cleared.
		foreach (string line in System.IO.File.ReadAllLines(path))
			pd.dominos.Add(stringToDomino(line));
	}
}
