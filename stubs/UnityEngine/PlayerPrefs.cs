// A stand-in for Unity's PlayerPrefs: whole numbers by key. The player keeps them in a file between runs, as Unity keeps them on disk.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static bool HasKey (string key) {
			return values.ContainsKey (key);
		}

		public static int GetInt (string key) {
			int value;
			values.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}

		public static void DeleteKey (string key) {
			values.Remove (key);
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}
}
