// Stand-in for the game engine's built-in components, each doing its work in its plainest form:
// there is no sound, no drawing and no art, only the state that the scripts set and read.
namespace UnityEngine {

	// What touches a trigger; it carries the tag of its object.
	public class Collider : Component {
	}

	public class Animation : Component {
		// The clip that plays, or null.
		public string playing;

		public void Play (string animation) {
			playing = animation;
		}

		public void Stop (string name) {
			if (playing == name) playing = null;
		}
	}

	// There is no sound here.
	public class AudioSource : Component {
		public void Play () {
		}
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Texture : Object {
	}

	public class Sprite : Object {
	}
}
