// Stand-in for the game engine: the frame loop that runs the scripts, its trigger calls,
// coroutines and level loads. There is no screen, no real physics and no scene files: a
// program builds the scene in code, says what touches what, and runs the frames.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		const int FramesPerSecond = 60;
		public static List<GameObject> objects = new List<GameObject> ();
		static int frame;
		// The level asked for by Application.LoadLevel; the scene ends at the end of that frame.
		public static string level;
		internal static List<Object> destroying = new List<Object> ();
		static List<Coroutine> coroutines = new List<Coroutine> ();
		static List<Overlap> overlaps = new List<Overlap> ();
		static Dictionary<(System.Type, string), MethodInfo> methods = new Dictionary<(System.Type, string), MethodInfo> ();

		internal class Coroutine {
			public MonoBehaviour owner;
			public IEnumerator routine;
			public int until;
		}

		class Overlap {
			public GameObject target;
			public Collider other;
			public bool entered;
			public bool leaving;
		}

		public static void Reset () {
			objects.Clear ();
			destroying.Clear ();
			coroutines.Clear ();
			overlaps.Clear ();
			frame = 0;
			level = null;
			GUI.drawn.Clear ();
			Event.current = new Event ();
		}

		// A collider with this tag starts to overlap the trigger of target.
		public static void Touch (GameObject target, string tag) {
			GameObject toucher = new GameObject (tag);
			toucher.tag = tag;
			overlaps.Add (new Overlap { target = target, other = toucher.AddComponent<Collider> () });
		}

		public static void Release (GameObject target, string tag) {
			foreach (Overlap overlap in overlaps.Where (o => o.target == target && o.other.tag == tag)) {
				overlap.leaving = true;
			}
		}

		// A click at this point of the screen, seen by the GUI of the next frame.
		public static void Click (float x, float y) {
			Event.current.mousePosition = new Vector2 (x, y);
			Event.current.type = EventType.MouseDown;
		}

		public static void Frames (int count) {
			for (int i = 0; i < count; i++) {
				Frame ();
			}
		}

		public static void Frame () {
			frame++;
			List<MonoBehaviour> scripts = objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour script in scripts.Where (Running)) {
				if (!script.started) {
					script.started = true;
					Call (script, "Start");
				}
			}
			foreach (Overlap overlap in overlaps.ToList ()) {
				bool gone = !objects.Contains (overlap.target);
				if (gone || overlap.leaving) {
					overlaps.Remove (overlap);
					Object.Destroy (overlap.other.gameObject);
					if (!gone) CallAll (overlap.target, "OnTriggerExit", overlap.other);
				} else if (overlap.target.active) {
					if (!overlap.entered) {
						overlap.entered = true;
						CallAll (overlap.target, "OnTriggerEnter", overlap.other);
					}
					CallAll (overlap.target, "OnTriggerStay", overlap.other);
				}
			}
			foreach (MonoBehaviour script in scripts.Where (Running)) {
				Call (script, "Update");
			}
			foreach (Coroutine coroutine in coroutines.ToList ()) {
				if (!objects.Contains (coroutine.owner.gameObject)) {
					coroutines.Remove (coroutine);
				} else if (frame >= coroutine.until) {
					coroutines.Remove (coroutine);
					Resume (coroutine);
				}
			}
			GUI.drawn.Clear ();
			foreach (MonoBehaviour script in scripts.Where (Running)) {
				Call (script, "OnGUI");
			}
			Event.current.type = EventType.Repaint;
			foreach (Object obj in destroying) {
				objects.Remove (obj as GameObject);
			}
			destroying.Clear ();
			if (level != null) {
				objects.Clear ();
				coroutines.Clear ();
				overlaps.Clear ();
			}
		}

		static bool Running (MonoBehaviour script) {
			return script.gameObject.active && objects.Contains (script.gameObject);
		}

		// Runs the routine up to its next yield and says when it goes on: after a WaitForSeconds,
		// or on the next frame.
		internal static void Resume (Coroutine coroutine) {
			if (!coroutine.routine.MoveNext ()) return;
			WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
			coroutine.until = frame + (wait == null ? 1 : (int)System.Math.Round (wait.seconds * FramesPerSecond));
			coroutines.Add (coroutine);
		}

		// Scripts' messages are private methods found by name, as the engine does.
		internal static void Call (MonoBehaviour script, string name, params object[] args) {
			(System.Type, string) key = (script.GetType (), name);
			if (!methods.TryGetValue (key, out MethodInfo method)) {
				methods[key] = method = script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			}
			method?.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		internal static void CallAll (GameObject target, string name, params object[] args) {
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour> ().ToList ()) {
				Call (script, name, args);
			}
		}
	}

	public static class Application {
		public static void LoadLevel (string name) {
			Engine.level = name;
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
