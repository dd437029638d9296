// Stand-in for the game engine's network view. There is no other peer here and nothing connects:
// an RPC in an All mode runs the named method on this object's scripts at once, as the engine
// does for the sender.
using System;

namespace UnityEngine {

	public enum RPCMode { AllBuffered }

	[AttributeUsage (AttributeTargets.Method)]
	public class RPC : Attribute {
	}

	public class NetworkView : Component {
		public void RPC (string name, RPCMode mode, params object[] args) {
			Engine.CallAll (gameObject, name, args);
		}
	}
}
