// Stands in for the Unity engine: the named base object and the assets the scripts hand around.
// Assets hold no data here; nothing is drawn.
namespace UnityEngine {
	public class Object {
		public string name = "";
	}

	public class Mesh : Object {
	}

	public class Material : Object {
	}

	public class Texture : Object {
	}
}
