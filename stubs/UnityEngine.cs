// A plain stand-in for Unity: only what the scripts and the start call; no rotation maths, no collisions.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	namespace UI { }

	public enum KeyCode { Return, Escape, R, T, Mouse0 }

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
		public static Vector3 operator *(float f, Vector3 a) => a * f;
		public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
	}

	// Keeps the Euler angles themselves.
	public struct Quaternion
	{
		Vector3 euler;

		/// <summary>
		/// Ignores all four arguments, unlike Unity, which stores them as the quaternion's
		/// components.
		/// </summary>
		public Quaternion(float x, float y, float z, float w) { }

		public Vector3 eulerAngles
		{
			get => euler;
			set => euler = new Vector3((value.x % 360 + 360) % 360, (value.y % 360 + 360) % 360, value.z);
		}

		public static Quaternion Euler(Vector3 euler) => new Quaternion { eulerAngles = euler };
	}

	public static class Mathf { public static float Abs(float f) => System.Math.Abs(f); }

	/// <summary>
	/// Fixed at a tenth of a second here, whereas in Unity it is the last frame's length.
	/// </summary>
	public static class Time { public const float deltaTime = 0.1f; }

	public static class Application
	{
		public static bool hasQuit;
		public static void Quit() => hasQuit = true;
	}

	public static class Input
	{
		public static string[] words = { };
		public static Vector3 mousePosition;

		public static bool GetKey(KeyCode key) => words.Contains(key.ToString());
		/// <summary>
		/// True on every frame the key's word is given, unlike Unity, which reports only the frame
		/// the key goes down.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => GetKey(key);
		public static bool GetMouseButtonDown(int button) => GetKey(KeyCode.Mouse0);

		public static float GetAxis(string axis) => float.Parse(words.FirstOrDefault(w => w.StartsWith(axis + "="))?.Substring(axis.Length + 1) ?? "0");
	}

	public class Object
	{
		public static List<GameObject> scene = new List<GameObject>();

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(original.name, original.components.Select(c => c.Copy()).ToArray()) { position = position, rotation = rotation };
			scene.Add(copy);
			return copy;
		}

		public static void Destroy(GameObject gameObject) => scene.Remove(gameObject);

		// Runs Start or Update on every component.
		public static void Run(string method)
		{
			foreach (var gameObject in scene.ToArray())
				foreach (var component in gameObject.components)
					component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class GameObject : Object
	{
		public string name, tag;
		public Component[] components;
		public Vector3 position;
		public Quaternion rotation;

		public GameObject(string name, params Component[] components)
		{
			this.name = name;
			this.components = components;
			foreach (Component component in components)
				component.gameObject = this;
		}

		public GameObject transform => this;
		/// <summary>
		/// Fixed whatever the rotation, whereas in Unity these follow the object's rotation.
		/// </summary>
		public Vector3 forward => new Vector3(0, 0, 1);
		public Vector3 right => new Vector3(1, 0, 0);
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public GameObject transform => gameObject;
		public string tag => gameObject.tag;
		public Component Copy() => (Component)MemberwiseClone();
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		void Update() => transform.position += velocity * Time.deltaTime;
	}

	// Looks straight down on an 800 x 600 screen, 20 pixels a unit.
	public class Camera : Component
	{
		public static Camera main;

		public Ray ScreenPointToRay(Vector3 pixel) => new Ray { origin = new Vector3(transform.position.x + pixel.x / 20 - 20, 0, transform.position.z + pixel.y / 20 - 15) };
	}

	public struct Ray { public Vector3 origin; }

	public struct RaycastHit { public Vector3 point; public Collider collider; }

	// A ray hits the terrain, the one collider, where it starts.
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			// Always hits here, unlike Unity, which tests the ray against colliders.
			hit = new RaycastHit { point = ray.origin, collider = Object.scene.SelectMany(g => g.components).OfType<Collider>().First() };
			return true;
		}
	}
}
