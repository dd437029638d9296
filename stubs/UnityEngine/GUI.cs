// Stand-in for the game engine's immediate-mode GUI. There is no screen: each frame's OnGUI
// calls are recorded (kind, text, screen rect) for a run or a test to read, and a Button is
// pressed when this frame's event is a click inside it.
using System.Collections.Generic;

namespace UnityEngine {

	public static class GUI {
		public static GUISkin skin = new GUISkin ();
		public static List<(string kind, string text, Rect rect)> drawn = new List<(string kind, string text, Rect rect)> ();
		static Stack<Vector2> groups = new Stack<Vector2> ();
		static Vector2 origin;

		// Rects inside a group are relative to its corner; groups nest.
		public static void BeginGroup (Rect position) {
			groups.Push (origin);
			origin = new Vector2 (origin.x + position.x, origin.y + position.y);
		}

		public static void EndGroup () {
			origin = groups.Pop ();
		}

		public static void Box (Rect position, string text) {
			Draw ("Box", position, text);
		}

		public static void Label (Rect position, string text) {
			Draw ("Label", position, text);
		}

		public static bool Button (Rect position, string text) {
			Rect screen = Draw ("Button", position, text);
			return Event.current.type == EventType.MouseDown && screen.Contains (Event.current.mousePosition);
		}

		static Rect Draw (string kind, Rect position, string text) {
			Rect screen = new Rect (origin.x + position.x, origin.y + position.y, position.width, position.height);
			drawn.Add ((kind, text, screen));
			return screen;
		}
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle ();
	}

	public class GUIStyle {
		public int fontSize;
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public enum TextAnchor { UpperLeft }

	public enum EventType { Repaint, MouseDown }

	public class Event {
		public static Event current = new Event ();
		public Vector2 mousePosition;
		public EventType type;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 operator - (Vector2 a, Vector2 b) {
			return new Vector2 (a.x - b.x, a.y - b.y);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public static Color black { get { return new Color { a = 1 }; } }
	}

	public enum KeyCode { }
}
