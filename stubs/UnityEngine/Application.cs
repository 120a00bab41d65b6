// A stand-in for Unity's Application. LoadLevel and Quit are recorded for the player, which ends the screen after the frame.
// loadedLevel is the screen that is open, as index 0: LoadLevel(0) opens it again.
namespace UnityEngine {
	public static class Application {
		internal static string level;
		internal static bool quit;

		public static int loadedLevel { get { return 0; } }

		public static void LoadLevel (string name) {
			level = name;
		}

		public static void LoadLevel (int index) {
			level = index.ToString ();
		}

		public static void Quit () {
			quit = true;
		}
	}
}
