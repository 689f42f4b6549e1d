// Stand-in for the rest of the Unity engine's API that the game's scripts use (not Unity's code):
// values, time, input, saved settings, scenes, the immediate-mode GUI and the components that only
// record what is asked of them. Nothing is drawn, heard or simulated beyond what shared/STANDINS.md says.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public static Vector2 zero = new Vector2(0, 0);

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude {
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public Vector3 normalized {
			get { float m = magnitude; return m == 0 ? this : this * (1 / m); }
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator - (Vector3 a) {
			return new Vector3(-a.x, -a.y, -a.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0, 1);
			return a + (b - a) * t;
		}

		public override string ToString () {
			return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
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

	public struct Color {
		public float r, g, b, a;
		public static Color white = new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public struct Matrix4x4 {
	}

	public static class Mathf {
		public static int CeilToInt (float f) {
			return (int)Math.Ceiling(f);
		}
	}

	public static class Time {
		public static float time, deltaTime, timeScale = 1;
	}

	public enum KeyCode { Escape, R }

	public static class Input {
		public static Vector3 mousePosition;

		public static bool GetKeyDown (KeyCode key) {
			return Engine.keysDown.Contains(key);
		}

		public static bool GetKeyUp (KeyCode key) {
			return Engine.keysUp.Contains(key);
		}

		public static bool GetMouseButtonDown (int button) {
			return false;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}

		public static void LogError (object message) {
			Console.WriteLine("Error: " + message);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static bool HasKey (string key) {
			return values.ContainsKey(key);
		}

		public static int GetInt (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}

	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName;

		public static void LoadLevel (string name) {
			Engine.nextScene = name;
		}

		public static void LoadLevel (int index) {
			Engine.nextScene = Engine.scenes[index];
		}

		// A standalone build streams nothing, so every scene is ready.
		public static float GetStreamProgressForLevel (string levelName) {
			return 1;
		}

		public static void OpenURL (string url) {
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	public enum TextAnchor { MiddleCenter }

	public class GUIStyle {
		public TextAnchor alignment;
		public int fontSize;
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle();
		GUIStyle button = new GUIStyle();

		public GUIStyle GetStyle (string styleName) {
			return styleName == "Button" ? button : label;
		}
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();
		public static Color color;
		public static Matrix4x4 matrix;

		// True once for a button whose text the host clicked before this frame.
		public static bool Button (Rect position, string text) {
			return Engine.clicked.Remove(text);
		}
	}

	public class Font {
	}

	public class GUITexture : Behaviour {
	}

	public class Sprite : Object {
	}

	public struct Ray {
		public Vector3 origin, direction;
	}

	public struct RaycastHit {
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public class Camera : Behaviour {
		public Ray ScreenPointToRay (Vector3 position) {
			return new Ray { origin = transform.position, direction = transform.forward };
		}
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class Collider : Component {
	}

	public class ParticleSystem : Component {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}
	}

	public class Animation : Component {
		string clip;

		public void Play (string animation) {
			clip = animation;
		}

		public bool IsPlaying (string name) {
			return clip == name;
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class HideInInspector : Attribute {
	}
}
