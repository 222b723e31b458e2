// Stands in for the Unity engine's UI components: a button whose click calls its listeners, a
// text and an image that only hold what would be drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI {
	public class Button : MonoBehaviour {
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent {
			private readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action tCall) {
				listeners.Add(tCall);
			}

			public void Invoke() {
				foreach (Action tCall in listeners.ToArray()) {
					tCall();
				}
			}
		}
	}

	public class Text : MonoBehaviour {
	}

	public class RawImage : MonoBehaviour {
		public Texture texture;
	}
}
