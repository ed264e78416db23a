// The start, in the Unity editor's and player's place: lays out the scene, plays a frame a line of input, prints the scene.
using System.Linq;
using UnityEngine;

public static class Scene
{
	static Save save;

	public static void Build()
	{
		Object.scene.Clear();
		Camera.main = new Camera();
		var pd = new PlaceDominos();
		save = new Save();
		save.pd = pd;
		pd.blueDomino = new GameObject("blueDomino");
		pd.domino = save.domino = new GameObject("domino");
		pd.dominoWithCollider = new GameObject("dominoWithCollider");
		pd.projectile = new GameObject("projectile", new Rigidbody());
		Object.scene.AddRange(new[] {
			new GameObject("camera", Camera.main, new MoveCamera(), new RotateCamera(), new Quit(), pd, save) { position = new Vector3(0, 10, -10) },
			new GameObject("terrain", new Collider()) { tag = "terrain" },
			pd.blueDomino });
		Object.Run("Start");
	}

	// 400,300 moves the mouse; save=FILE and load=FILE click those buttons.
	public static string Play(string line)
	{
		Input.words = line.Split(' ');
		foreach (string word in Input.words)
		{
			string[] xy = word.Split(',');
			if (word.StartsWith("save="))
				save.saveDominos(word.Substring(5));
			else if (word.StartsWith("load="))
				save.loadDominos(word.Substring(5));
			else if (xy.Length == 2)
				Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
		}
		Object.Run("Update");
		return string.Join("\n", Object.scene.Select(g => g.name + " " + g.position + " " + g.rotation.eulerAngles));
	}

	public static void Main()
	{
		Build();
		string line;
		while (!Application.hasQuit && (line = System.Console.ReadLine()) != null)
			System.Console.WriteLine(Play(line));
	}
}
