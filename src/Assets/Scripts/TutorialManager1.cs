/*
 * Steps through the tutorial scenes, then marks the tutorial as played and resets progress before
 * loading main.
 */
using UnityEngine;

public class TutorialManager1 : MonoBehaviour {
    private int played;
	public void onone()
	{
		Application.LoadLevel ("Ttwo");
	}

	public void ontwo()
	{
		Application.LoadLevel ("Tthree");
	}

	public void MasterReset()
	{
        // A fresh instance stores Tut as 1, so startgame then loads main instead of the tutorial.
        played++;
        PlayerPrefs.SetInt("Tut", played);
		PlayerPrefs.SetInt ("weeks", 1);
		PlayerPrefs.SetInt ("years", 1);
		PlayerPrefs.SetInt ("cash", 250);
		PlayerPrefs.SetInt ("value",0);
		PlayerPrefs.SetInt ("odd",0);
		PlayerPrefs.SetInt ("exp", 0);
		Application.LoadLevel("main");
	}
}
