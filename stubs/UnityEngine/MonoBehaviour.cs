// A stand-in for Unity's MonoBehaviour and WaitForSeconds. StartCoroutine runs a routine to its first yield at once;
// a yielded WaitForSeconds resumes it after that many seconds of the game clock, which the player moves on a frame at a time.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		internal static long clock;	// game time, in milliseconds
		static readonly List<KeyValuePair<long, IEnumerator>> waiting = new List<KeyValuePair<long, IEnumerator>> ();

		public void StartCoroutine (IEnumerator routine) {
			Run (routine);
		}

		static void Run (IEnumerator routine) {
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting.Add (new KeyValuePair<long, IEnumerator> (clock + (wait == null ? 0 : (long) (wait.seconds * 1000)), routine));
			}
		}

		internal static bool Pending { get { return waiting.Count > 0; } }

		internal static void Reset () {
			clock = 0;
			waiting.Clear ();
		}

		internal static void ResumeDue () {
			List<KeyValuePair<long, IEnumerator>> due = waiting.FindAll (w => w.Key <= clock);
			waiting.RemoveAll (w => w.Key <= clock);
			foreach (KeyValuePair<long, IEnumerator> w in due)
				Run (w.Value);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
