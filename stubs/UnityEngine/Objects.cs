// Stand-in for the Unity engine's objects (not Unity's code): GameObject, its components and the
// scripts' base classes, with only the members that the game's scripts call. Engine.cs runs them.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		internal bool destroyed;

		public static void Destroy (Object obj) {
			Engine.destroyed.Add(obj);
		}

		public static void DontDestroyOnLoad (Object target) {
			GameObject g = target as GameObject;
			(g ?? ((Component)target).gameObject).kept = true;
		}

		public static T[] FindObjectsOfType<T> () where T : Object {
			List<T> found = new List<T>();
			foreach (GameObject o in Engine.objects) {
				if (!o.activeSelf) continue;
				foreach (Component c in o.components) {
					if (c is T) found.Add((T)(object)c);
				}
			}
			return found.ToArray();
		}
	}

	public class GameObject : Object {
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }
		internal List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour) Engine.scripts.Add(c as MonoBehaviour);
			return c;
		}

		public T GetComponent<T> () {
			foreach (Component c in components) {
				if (c is T) return (T)(object)c;
			}
			return default(T);
		}

		public void SendMessage (string methodName, object value = null) {
			foreach (Component c in components.ToArray()) {
				if (c is MonoBehaviour && !c.destroyed) Engine.Call((MonoBehaviour)c, methodName, value);
			}
		}

		public static GameObject Find (string name) {
			return Engine.objects.Find(o => o.activeSelf && o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		internal bool Running {
			get { return enabled && !destroyed && gameObject.activeSelf; }
		}

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, due = Time.time + time });
		}

		public void StartCoroutine (IEnumerator routine) {
			Engine.StartRoutine(this, routine);
		}

		public static void print (object message) {
			Debug.Log(message);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 forward = new Vector3(0, 0, 1);

		// Nothing is parented here, so the local position is the position.
		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public void LookAt (Transform target) {
			if (target != null) forward = (target.position - position).normalized;
		}
	}
}
