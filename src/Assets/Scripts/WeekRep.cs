/*
 * Settles a finished week. On load it adds the stored win amount to both cash and exp, and each
 * frame it shows the win and a loss figure. onContinue advances the week counter, zeroes the
 * per-week bet keys and returns to main.
 */
using UnityEngine;
using UnityEngine.UI;
public class WeekRep : MonoBehaviour {
	public Text wins;
	public Text loss;
	int winnings;
	int win;
	int Weeks;
	int exp;
	int money;

	void Start()
	{
		if (PlayerPrefs.HasKey ("cash")) 
		{
			money = PlayerPrefs.GetInt("cash");
		}

		if (PlayerPrefs.HasKey ("weeks")) 
		{
			Weeks = PlayerPrefs.GetInt("weeks");
		}

		if (PlayerPrefs.HasKey ("exp")) 
		{
			exp = PlayerPrefs.GetInt ("exp");
		}

		// GetInt returns 0 when win is absent, so a missing key leaves cash and exp unchanged.
		winnings = PlayerPrefs.GetInt ("win");


		money += winnings;
		PlayerPrefs.SetInt ("cash",money);

		exp += winnings;
		PlayerPrefs.SetInt("exp", exp);
	}

	void Update () {
		if (PlayerPrefs.HasKey ("win")) 
		{ 
			win = PlayerPrefs.GetInt ("win");		
			wins.text ="£ " + win;
		}

		// When sing exists, the loss label shows value multiplied by the BetLoss count; for
		// example, value 50 with BetLoss 3 shows £ 150. Without sing, it shows value alone.
		if (PlayerPrefs.GetInt ("BetLoss") >= 1) {
			
			loss.text = "£ " + PlayerPrefs.GetInt ("value");	
			if (PlayerPrefs.HasKey ("sing")) 
			{
				if (PlayerPrefs.GetInt ("BetLoss") == 1) {
					loss.text = "£ " + PlayerPrefs.GetInt ("value");
				}
				if (PlayerPrefs.GetInt ("BetLoss") == 2) {
					loss.text = "£ " + PlayerPrefs.GetInt ("value") * 2;
				}
				
				if (PlayerPrefs.GetInt ("BetLoss") == 3) {
					
					loss.text = "£ " + PlayerPrefs.GetInt ("value") * 3;
				}
				if (PlayerPrefs.GetInt ("BetLoss") == 4) {
					
					loss.text = "£ " + PlayerPrefs.GetInt ("value") * 4;
				}		
			}
		}


		
	}

	/// <summary>
	/// Keys are reset before main loads, so the next week starts with the Game, BetLoss and win
	/// keys at zero.
	/// </summary>
	public void onContinue()
	{

		Weeks++;
		PlayerPrefs.SetInt("weeks", Weeks);
		PlayerPrefs.SetInt ("sing", 0);
		PlayerPrefs.SetInt ("Game1t",0);
		PlayerPrefs.SetInt("Game2t",0);
		PlayerPrefs.SetInt("Game3t", 0);
		PlayerPrefs.SetInt("Game4t", 0);
		PlayerPrefs.SetInt("Game1", 0);
		PlayerPrefs.SetInt("Game2", 0);
		PlayerPrefs.SetInt("Game3", 0);
		PlayerPrefs.SetInt("Game4", 0);
		PlayerPrefs.SetInt("BetLoss",0);
		PlayerPrefs.SetInt ("win", 0);
		Application.LoadLevel("main");
	}
}
