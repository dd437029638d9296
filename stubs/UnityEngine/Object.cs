// Stand-in for the game engine: objects, components and scripts, as the scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;

		// Takes effect at the end of the frame, as in the engine.
		public static void Destroy (Object obj) {
			Engine.destroying.Add (obj);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public bool active = true;
		internal List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			Engine.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			foreach (RequireComponent required in type.GetCustomAttributes (typeof (RequireComponent), true)) {
				if (GetComponent (required.type) == null) AddComponent (required.type);
			}
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		Component GetComponent (Type type) {
			return components.FirstOrDefault (type.IsInstanceOfType);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		// Runs the routine at once up to its first yield; the engine resumes it later.
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume (new Engine.Coroutine { owner = this, routine = routine });
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public Type type;

		public RequireComponent (Type type) {
			this.type = type;
		}
	}
}
