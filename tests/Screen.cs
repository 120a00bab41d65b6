using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts with no PlayerPrefs, sets those it needs and opens screens as the player does.
public abstract class Screen {
	/// <summary>
	/// xUnit makes a new instance for each test, so this clears the static PlayerPrefs every time.
	/// Because that store is shared, the tests must not run in parallel.
	/// </summary>
	protected Screen () {
		PlayerPrefs.DeleteAll ();
	}

	protected static void Prefs (params (string key, int value)[] prefs) {
		foreach ((string key, int value) in prefs)
			PlayerPrefs.SetInt (key, value);
	}

	protected static Scene Open (params Type[] scripts) {
		return new Scene (scripts);
	}

	protected static int Shown (Scene scene, string text) {
		return int.Parse (scene.Texts () [text]);
	}
}
