// Stand-in for the game engine's UI components: the text and the sprite they show.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text = "";
	}

	public class Image : Component {
		public Sprite sprite;
	}
}
