/*
 * Chooses the first scene: main if the tutorial has been recorded as played, otherwise the
 * tutorial.
 */
using UnityEngine;

public class startgame : MonoBehaviour {
    private int played;

	void Start()
	{
        if (PlayerPrefs.HasKey("Tut"))
		{
            played = PlayerPrefs.GetInt("Tut");
		}
	}

    public void StartGame()
	{
        // A missing Tut key leaves played at 0, which sends the player to Tutoriall.
        if (played >= 1)
        {
            Application.LoadLevel("main");
        }
        else
        {
            Application.LoadLevel("Tutoriall");
        }

	}


}
