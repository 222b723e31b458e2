// Stands in for the Unity engine's components: the base types the scripts derive from, the
// transform, and the renderer and mesh filter that only hold what would be drawn.
namespace UnityEngine {
	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : class {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		public Vector3 position;

		// Angles in degrees, each kept in 0..360.
		public Vector3 eulerAngles;

		public void Rotate(float tXAngle, float tYAngle, float tZAngle) {
			eulerAngles = new Vector3((eulerAngles.x + tXAngle) % 360f, (eulerAngles.y + tYAngle) % 360f, (eulerAngles.z + tZAngle) % 360f);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float tX, float tY, float tZ) {
			x = tX;
			y = tY;
			z = tZ;
		}
	}

	public class Renderer : Component {
		public Material material;
		public bool enabled = true;
	}

	public class MeshFilter : Component {
		public Mesh mesh;
	}
}
