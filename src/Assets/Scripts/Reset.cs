/*
 * Restores saved game progress in PlayerPrefs to its starting values when redo is called,
 * overwriting whatever each key held.
 */
using UnityEngine;

public class Reset : MonoBehaviour {

	public void redo()
	{
		PlayerPrefs.SetInt ("Pteam", 0);
		// Weeks and years restart at 1 rather than 0, and cash restarts at 250.
		PlayerPrefs.SetInt ("weeks", 1);
		PlayerPrefs.SetInt ("years", 1);
		PlayerPrefs.SetInt ("cash", 250);
		PlayerPrefs.SetInt ("value",0);
		PlayerPrefs.SetInt ("odd",0);
		PlayerPrefs.SetInt ("exp", 0);
		PlayerPrefs.SetInt ("Game1t", 0);
		PlayerPrefs.SetInt ("Game2t", 0);
		PlayerPrefs.SetInt ("Game3t", 0);
		PlayerPrefs.SetInt ("Game4t", 0);
		PlayerPrefs.SetInt ("Game4", 0);
		PlayerPrefs.SetInt ("Game3", 0);
		PlayerPrefs.SetInt ("Game2", 0);
		PlayerPrefs.SetInt ("Game1", 0);
		PlayerPrefs.SetInt ("sing", 0);
	}
}
