/*
 * The first press grants 100 cash and records use under "use1". Once that key is at least 1, Start
 * relabels the buttons and the same press resets progress to week 1, season 1 and 250 cash. Either
 * way it loads "main".
 */
using UnityEngine;
using UnityEngine.UI;

public class GOmanager : MonoBehaviour {
	private int cash;
	private int used;
	public Text ono;
	public Text free;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("use1") >= 1) {
			
			ono.text = "start From the beginning";
			free.text = "Reset";
		}
	}
	

	public void freecash(){

		Debug.Log ("pressed");
		if (PlayerPrefs.GetInt ("use1") >= 1) {
			PlayerPrefs.SetInt("Pteam",0);
			
			PlayerPrefs.SetInt ("weeks", 1);
			PlayerPrefs.SetInt ("years", 1);
			PlayerPrefs.SetInt ("cash", 250);
			PlayerPrefs.SetInt ("value", 0);
			PlayerPrefs.SetInt ("odd", 0);
			PlayerPrefs.SetInt ("exp", 0);
			Application.LoadLevel ("main");

		} 
		else {
			// The cash field is not read from prefs, so it starts at 0 and this saves 100.
			cash += 100;
			used ++;
			PlayerPrefs.SetInt ("cash", cash);
			PlayerPrefs.SetInt ("use1", used);
			Application.LoadLevel ("main");
		}
	}

    public void Store(){


        Application.LoadLevel("Store");
    }
}
