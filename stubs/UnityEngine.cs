// Stand-in for the Unity engine (UnityEngine), not the engine: a flat scene of GameObjects with
// components, the frame loop, touches, a camera looking along +z, a box raycast and PlayerPrefs kept
// in a file. It holds only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		/// <summary>A live clone in the scene, with a copy of each component of the original.</summary>
		public static GameObject Instantiate(GameObject original) {
			var clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
			clone.transform.position = original.transform.position;
			clone.transform.localScale = original.transform.localScale;
			foreach (var component in original.components) {
				var copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			return clone;
		}

		/// <summary>The live components of type T, in the order their objects entered the scene.</summary>
		public static T[] FindObjectsOfType<T>() where T : Component => GameObject.scene.SelectMany(g => g.components.OfType<T>()).ToArray();

		public static void DestroyObject(GameObject obj) {
			if (obj != null) GameObject.scene.Remove(obj);
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		/// <summary>An asset outside the scene: it neither runs nor is hit; Instantiate makes live clones.</summary>
		public static GameObject CreatePrefab(string name) {
			var prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		public bool activeInHierarchy => scene.Contains(this);

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class TextMesh : Component {
		public string text = "";
	}

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine("(sound) " + clip.name);
	}

	public class Collider : Component { }

	public class BoxCollider : Collider {
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public static class Screen {
		public static int width = 450;
		public static int height = 800;
	}

	/// <summary>An orthographic camera: screen pixels map to world x and y around its position.</summary>
	public class Camera : Component {
		public float orthographicSize = 4;
		public static Camera main => GameObject.scene.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
		float PixelsPerUnit => Screen.height / (2 * orthographicSize);

		public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(
			transform.position.x + (position.x - Screen.width / 2f) / PixelsPerUnit,
			transform.position.y + (position.y - Screen.height / 2f) / PixelsPerUnit, transform.position.z));

		public Vector3 WorldToScreenPoint(Vector3 position) => new Vector3(
			Screen.width / 2f + (position.x - transform.position.x) * PixelsPerUnit,
			Screen.height / 2f + (position.y - transform.position.y) * PixelsPerUnit, position.z - transform.position.z);
	}

	public struct Ray {
		public Vector3 origin;
		public Ray(Vector3 origin) { this.origin = origin; }
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public struct LayerMask {
		public int value;
		public static implicit operator LayerMask(int value) => new LayerMask { value = value };
		public static implicit operator int(LayerMask mask) => mask.value;
	}

	public static class Physics {
		/// <summary>The front-most box (smallest z in front of the ray's origin) that holds the ray's x and y.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) {
			hitInfo = default;
			foreach (var g in GameObject.scene) {
				var box = g.GetComponent<BoxCollider>();
				var p = g.transform.position;
				float distance = p.z - ray.origin.z;
				if (box == null || distance <= 0 || distance > maxDistance || Math.Abs(p.x - ray.origin.x) > box.size.x / 2 || Math.Abs(p.y - ray.origin.y) > box.size.y / 2) continue;
				if (hitInfo.collider == null || p.z < hitInfo.collider.transform.position.z) hitInfo.collider = box;
			}
			return hitInfo.collider != null;
		}
	}

	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		internal static readonly List<Touch> touches = new List<Touch>();
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
		/// <summary>The device's part: a touch that the next frame sees.</summary>
		public static void AddTouch(Touch touch) => touches.Add(touch);
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Color32 {
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
	}

	public static class Random {
		static System.Random generator = new System.Random();
		public static void InitState(int seed) => generator = new System.Random(seed);
		/// <summary>An int from min up to, not including, max.</summary>
		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public static class Time {
		public static readonly float deltaTime = 1f / 60f;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("ERROR: " + message);
	}

	/// <summary>Values kept in a key=value file, read back at the next start.</summary>
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;
		static string readPath;

		static Dictionary<string, int> Values() {
			if (values == null || readPath != path) {
				readPath = path;
				values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();
			}
			return values;
		}

		public static int GetInt(string key) => Values().TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value) {
			if (Values().TryGetValue(key, out int old) && old == value) return;
			values[key] = value;
			File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	/// <summary>The engine's frame loop: one call is one frame of Time.deltaTime.</summary>
	public static class PlayerLoop {
		/// <summary>Start of each live script once, before its first Update; then Update of every live script.</summary>
		public static void RunFrame() {
			var scripts = Object.FindObjectsOfType<MonoBehaviour>();
			foreach (var script in scripts.Where(s => !s.started)) {
				script.started = true;
				Call(script, "Start");
			}
			foreach (var script in scripts.Where(s => s.gameObject.activeInHierarchy)) Call(script, "Update");
			Input.touches.Clear();
		}

		static void Call(MonoBehaviour script, string method) {
			try {
				script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>Unloads the scene, so that a new one can be built.</summary>
		public static void Clear() => GameObject.scene.Clear();
	}
}

namespace UnityEngine.SocialPlatforms { }
