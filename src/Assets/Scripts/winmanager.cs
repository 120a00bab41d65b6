/*
 * Shows the product of the saved "value" and "odd" prefs as winnings; Returntohome adds them to
 * "exp", advances "weeks", saves "win" and loads "main".
 */
using UnityEngine;
using UnityEngine.UI;
public class winmanager : MonoBehaviour {
	public Text Wins;
	int wins;
	int week;
	int exp;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.HasKey ("weeks")) 
		{
			week = PlayerPrefs.GetInt("weeks");
		}
		if (PlayerPrefs.HasKey ("exp")) 
		{
			exp = PlayerPrefs.GetInt("exp");
		}
		// A missing key reads as 0, which makes wins 0.
		wins = PlayerPrefs.GetInt ("value") * PlayerPrefs.GetInt ("odd");

	}
	
	// Update is called once per frame
	void Update () {
		Wins.text = "£" + wins;
	
	}

	public void Returntohome()
	{
		exp += wins;
		PlayerPrefs.SetInt ("exp", exp);
		week++;
		PlayerPrefs.SetInt ("weeks", week);
		Application.LoadLevel ("main");
		
		PlayerPrefs.SetInt ("win", wins);
	}
}
