// Stands in for the Unity engine's GameObject: a named object in the current scene that holds
// components, can be shown or hidden, and is found by name.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject : Object {
		// The current scene's objects in the order they were made; the host empties it to load a
		// scene.
		public static readonly List<GameObject> sceneObjects = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get; }

		public GameObject(string tName) {
			name = tName;
			transform = AddComponent<Transform>();
			sceneObjects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T tComponent = new T();
			tComponent.gameObject = this;
			components.Add(tComponent);
			return tComponent;
		}

		// null when the object has no component of that type, as in Unity.
		public T GetComponent<T>() where T : class {
			foreach (Component tComponent in components) {
				if (tComponent is T tFound) {
					return tFound;
				}
			}
			return null;
		}

		public void SetActive(bool tValue) {
			activeSelf = tValue;
		}

		// The first active object of the current scene with that name, or null.
		public static GameObject Find(string tName) {
			foreach (GameObject tObject in sceneObjects) {
				if (tObject.activeSelf && tObject.name == tName) {
					return tObject;
				}
			}
			return null;
		}

		// Calls the method of that name, public or not and without arguments, on every component
		// that has one, as Unity does for Start, Update and OnMouseDown.
		public void SendMessage(string tMethodName) {
			foreach (Component tComponent in components.ToArray()) {
				MethodInfo tMethod = tComponent.GetType().GetMethod(tMethodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
				if (tMethod != null) {
					tMethod.Invoke(tComponent, null);
				}
			}
		}
	}
}
