// Stand-in for the game engine's UI components: the text and the sprite they show.
namespace UnityEngine.UI {

	public class Text : Component {
		string shown = "";

		// A null text shows as empty, as in the engine.
		public string text {
			get { return shown; }
			set { shown = value ?? ""; }
		}
	}

	public class Image : Component {
		public Sprite sprite;
	}
}
