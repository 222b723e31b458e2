// Stands in for the Unity engine's Application, Time and SceneManager: what the scripts ask of
// the host is recorded here, and the host reads it and acts on it.
namespace UnityEngine {
	public static class Application {
		// The last URL a script opened, for the host to show.
		public static string openedURL;

		// Set by Quit, for the host to end the program.
		public static bool quitRequested;

		public static void OpenURL(string tUrl) {
			openedURL = tUrl;
		}

		public static void Quit() {
			quitRequested = true;
		}
	}

	public static class Time {
		// Seconds since the last frame, set by the host before each Update.
		public static float deltaTime;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// The build index a script asked for, -1 for none; the host loads it after the frame.
		public static int sceneToLoad = -1;

		public static void LoadScene(int tSceneBuildIndex) {
			sceneToLoad = tSceneBuildIndex;
		}
	}
}

namespace UnityEngine.EventSystems {
	public class EventSystem : MonoBehaviour {
	}
}
