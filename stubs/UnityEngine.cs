// Stand-in for the Unity engine: a plain scene of game objects, with only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Only checks for null, unlike Unity, which also gives false for destroyed objects.
		/// </summary>
		public static implicit operator bool (Object o) { return o != null; }
		public static Transform Instantiate (Component original, Vector3 position, Quaternion rotation) {
			GameObject o = new GameObject(original.name + "(Clone)") { tag = original.gameObject.tag };
			o.transform.position = position;
			o.transform.rotation = rotation;
			return o.transform;
		}
		/// <summary>
		/// Removal happens at once here, whereas Unity destroys at the end of the current frame.
		/// </summary>
		public static void Destroy (GameObject o) { GameObject.scene.Remove(o); }
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;
		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this, name = name };
			scene.Add(this);
		}
		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this, name = name };
			components.Add(c);
			// Awake and Start both run at once inside AddComponent, unlike Unity, which runs Start
			// later, before the component's first Update.
			foreach (string m in new[] { "Awake", "Start" })
				typeof(T).GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
			return c;
		}
		public static GameObject[] FindGameObjectsWithTag (string tag) { return scene.Where(g => g.tag == tag).ToArray(); }
		public static GameObject FindGameObjectWithTag (string tag) { return scene.Find(g => g.tag == tag); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;
		public Transform FindChild (string name) { return GameObject.scene.Find(g => g.transform.parent == this && g.name == name)?.transform; }
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {
		public float radius = 1;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public static class Physics {
		public static bool Linecast (Vector3 start, Vector3 end, out RaycastHit hit) {
			hit = new RaycastHit();
			Vector3 d = end - start;
			foreach (Collider c in GameObject.scene.SelectMany(g => g.components).OfType<Collider>().OrderBy(c => Vector3.Distance(start, c.transform.position))) {
				Vector3 q = c.transform.position - start;
				float t = Math.Clamp(Vector3.Dot(q, d) / Vector3.Dot(d, d), 0, 1);
				if (Vector3.Distance(q, new Vector3(t * d.x, t * d.y, t * d.z)) <= c.radius) {
					hit.collider = c;
					return true;
				}
			}
			return false;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static float Distance (Vector3 a, Vector3 b) { return (float)Math.Sqrt(Dot(a - b, a - b)); }
	}

	public struct Quaternion {}

	public static class Random {
		static System.Random random = new System.Random();
		public static int Range (int min, int max) { return random.Next(min, max); }
		public static float Range (float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Time {
		public static float time;
	}

	public static class Application {
		public static int loadedLevel;
		/// <summary>
		/// Only prints, so the scene and loadedLevel stay as they are, unlike Unity, which loads
		/// the scene.
		/// </summary>
		public static void LoadLevel (int level) { Console.WriteLine("load level " + level); }
		public static void Quit () { Console.WriteLine("quit"); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static int GetInt (string key, int defaultValue) { return ints.GetValueOrDefault(key, defaultValue); }
	}

	public class AudioClip : Object {}

	public static class AudioSource {
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) { Console.WriteLine("sound: " + clip.name); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}
}
