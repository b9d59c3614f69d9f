// A plain stand-in for the Unity engine, which isn't here: only the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		static List<Object> objects = new List<Object> ();	//every object created
		public string name;

		public Object () {
			objects.Add (this);
		}

		public static implicit operator bool (Object o) => o != null;

		public static Object FindObjectOfType (Type type) => objects.FindLast (type.IsInstanceOfType);
	}

	public class Component : Object {
		public Transform transform = new Transform ();
		public string tag;

		public void SendMessage (string methodName, object value = null) {	//private ones too, as Unity does
			// A method that is not found is skipped silently, unlike Unity, whose default options
			// log an error when nothing receives the message.
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, value == null ? null : [value]);
		}
	}

	public class MonoBehaviour : Component {
		public void StartCoroutine (IEnumerator routine) {
			// Runs the coroutine to its end within this call, unlike Unity, which resumes it once
			// per frame.
			while (routine.MoveNext ()) {}	//through to its end at once
		}
	}

	public class Transform {
		public Vector3 position, eulerAngles;

		public void Rotate (Vector3 eulers) => this.eulerAngles += eulers;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString () => "(" + x + ", " + y + ", " + z + ")";
	}

	public struct Quaternion {}

	public class WheelCollider {}

	public class Collider : Component {}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public class Texture2D : Object {
		public int width, height;

		public Texture2D (int width, int height) {
			this.width = width; this.height = height;
		}
	}

	public static class GUI {
		public static int depth;

		public static void DrawTexture (Rect r, Texture2D image) {	//prints the draw instead
			Console.WriteLine ($"DrawTexture {image.name} {r.x} {r.y} {r.width} {r.height} depth {depth}");
		}
	}

	public static class Screen {
		public static int width = 1920, height = 1080;
	}

	public static class Time {
		public static float deltaTime = 1f / 50;	//one frame's time
	}

	public class AudioSource {
		public float volume = 1;
	}
}
