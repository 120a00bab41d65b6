// A stand-in for Unity's Random and Debug: Range gives a whole number from min up to max, max excluded; Log writes to the console.
namespace UnityEngine {
	public static class Random {
		static readonly System.Random dice = new System.Random ();

		public static int Range (int min, int max) {
			return dice.Next (min, max);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine (message);
		}
	}
}
