// Stand-in for the Unity engine: only the members that src/ and the example host call.
// No rendering, physics or scenes: what a player would see or hear is printed as one line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

namespace UnityEngine {

	public class Object {
		bool destroyed;

		public static void Destroy (Object obj) {
			obj.destroyed = true;
		}

		// False for null or destroyed, as in "if (lightToDim)".
		public static implicit operator bool (Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Rotate (Vector3 eulers) {
			eulerAngles = eulerAngles + eulers;
		}
	}

	public class Light : Behaviour {
		public float intensity;
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject () {
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.Find(c => c is T) as T;
		}

		// Calls the named method, private ones too, on each component that has it.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component c in components.ToArray()) {
				MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(c, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	// Keeps the translation and scale of TRS, all that the scripts use.
	public struct Matrix4x4 {
		public Vector3 position, scale;

		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { position = pos, scale = s };
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class GUIStyle { }

	public static class GUI {
		public static Matrix4x4 matrix;

		public static void Box (Rect position, string text, GUIStyle style) {
			Show("Box", text);
		}

		public static void Label (Rect position, string text, GUIStyle style) {
			Show("Label", text);
		}

		// True when this frame's tap, taken back through matrix into design space, falls inside position.
		public static bool Button (Rect position, string text, GUIStyle style) {
			Show("Button", text);
			if (Input.tap == null)
				return false;
			float x = (Input.tap.Value.x - matrix.position.x) / matrix.scale.x;
			float y = (Input.tap.Value.y - matrix.position.y) / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}

		static void Show (string kind, string text) {
			if (text != string.Empty)
				Console.WriteLine(kind + ": " + text);
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Time {
		public static float time, deltaTime, timeScale = 1;
	}

	public static class Mathf {
		public static float InverseLerp (float a, float b, float value) {
			return a == b ? 0 : Math.Max(0, Math.Min(1, (value - a) / (b - a)));
		}

		public static float PingPong (float t, float length) {
			float repeated = t - MathF.Floor(t / (length * 2)) * length * 2;
			return length - Math.Abs(repeated - length);
		}
	}

	public static class Random {
		// The maximum is excluded.
		public static int Range (int min, int max) {
			return System.Random.Shared.Next(min, max);
		}
	}

	// Keeps ints in memory for the run; a key never set reads 0.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static void LoadLevel (int index) {
			Console.WriteLine("Load scene " + index);
		}

		public static void OpenURL (string url) {
			Console.WriteLine("Open URL " + url);
		}

		public static void Quit () {
			Console.WriteLine("Quit");
		}
	}

	public static class Input {
		// The screen pixel, from the top left, tapped in this frame.
		public static Vector3? tap;

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && tap != null;
		}
	}
}
