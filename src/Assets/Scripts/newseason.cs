/*
 * Shows the saved cash and, on NextSeason, saves the next week and reloads main.
 */
using UnityEngine;
using UnityEngine.UI;

public class newseason : MonoBehaviour {

	public Text  money;
	int week;

	// Use this for initialization
	void Start () {
		money.text = "£" + PlayerPrefs.GetInt ("cash");
		// Without a weeks key, week stays 0, so NextSeason saves 1.
		if (PlayerPrefs.HasKey ("weeks")) {
			week = PlayerPrefs.GetInt("weeks");
		}
	}

	public void NextSeason()
	{
		week++;
		PlayerPrefs.SetInt("weeks", week);
		Application.LoadLevel("main");
	}
}
