/*
 * Drives the single-match betting screen: it rolls odds for the two sides and a draw, lets the
 * player pick an outcome and a stake, and stores them in PlayerPrefs as "Pteam", "value" and "odd"
 * before loading the match scene. Start first applies any pending "loss" and "win" amounts to
 * "cash", then caches cash in money. Update uses money to clamp the stake and to trigger game
 * over. It also moves to the season end at weeks 16 and 32 and rolls the year over at week 33.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour 
{
	public Text Money;
	public Text Year;
	public Text Week;
	public Text Odds1;
	public Text Odds2;
	public Text Odds3;
	public Text Odds4;
	public Text BetValue;

	private int money;
	private int year;
	private int week;

	private int odd1;
	private int odd2;
	private int odd3;
	private int odd4;
	private int betv;
	private int wins;
	private int Pteam;
	private int played;

	// Use this for initialization
	void Start () 
	{

		// A "Tut" value of 0, which is also what a missing key reads as, sends the player to the
		// tutorial first.
		played = PlayerPrefs.GetInt("Tut");
		if(played == 0)
		{
			Application.LoadLevel("Tutorial");
		}

		PlayerPrefs.SetInt("Pteam", 0);
		PlayerPrefs.SetInt("value", 0);
		PlayerPrefs.SetInt("odd", 0);

		// Odds for each side range from 2 to 7 and for the draw from 2 to 3, since the upper bound
		// is exclusive.
		OddsOne();
		OddsTwo();
		OddsFour();


		// Pending results are applied before money is read from "cash" below, so money includes
		// them; each key is deleted once applied so it counts only once.
		if(PlayerPrefs.HasKey("loss"))
		{
			lostbet();
		}

		if(PlayerPrefs.HasKey("win"))
		{
			winbet();
		}

		if (PlayerPrefs.HasKey("cash"))
		{
			money = PlayerPrefs.GetInt("cash");
		}
	}

	void Update()
	{
		Year.text = "Year " + PlayerPrefs.GetInt("years");
		Week.text = "Week " + PlayerPrefs.GetInt("weeks");
		Money.text = "£ " + PlayerPrefs.GetInt("cash");
		BetValue.text = "£" + betv;

		week = PlayerPrefs.GetInt("weeks");
		year = PlayerPrefs.GetInt("years");

		if(week == 16)
		{
			Application.LoadLevel("SeasonEnd");
		}
		if(week == 32)
		{
			Application.LoadLevel("SeasonEnd");
		}

		// Week 33 starts a new year at week 1 and reloads this scene.
		if(week == 33)
		{
			
			year++;
			PlayerPrefs.SetInt("years", year);
			PlayerPrefs.SetInt("weeks", 1);
			Application.LoadLevel(Application.loadedLevel);
		}

		if(money == 0 && played >= 1 )
		{
			Application.LoadLevel("Gameover");
		}
		// Stake increments can overshoot money; this pulls the stake back down on the next frame.
		if(betv > money)
		{
			betv = money;
			PlayerPrefs.SetInt("value", betv);
		}
		
	}

	public void TeamoneSelect()
	{
		// Start always creates "Pteam", so each press replaces the previous choice instead of
		// adding to it.
		if(PlayerPrefs.HasKey("Pteam"))
		{
			Pteam = 0;
		}
		// Odds3 and odd3 hold the odds of the chosen outcome, which OnPlaceBet stores as "odd".
		Odds3.text= odd1 + "/1";
		odd3 = odd1;
		Pteam++;
		PlayerPrefs.SetInt("Pteam", Pteam);
	}

	public void TeamtwoSelect()
	{
		if(PlayerPrefs.HasKey("Pteam"))
		{
			Pteam = 0;
		}
		Odds3.text= odd2 + "/1";
		odd3 = odd2;
		Pteam += 2;
		PlayerPrefs.SetInt("Pteam", Pteam);
	}

	public void DrawSelect()
	{
		if(PlayerPrefs.HasKey("Pteam"))
		{
			Pteam = 0;
		}
		Odds3.text = odd4 + "/1";
		odd3 = odd4;
		Pteam += 3;
		PlayerPrefs.SetInt("Pteam", Pteam);
	}


	void OddsOne()
	{
		odd1 += Random.Range(2,8);
		Odds1.text = odd1 + "/1";
	}

	void OddsTwo()
	{
		odd2 += Random.Range(2,8);
		Odds2.text= odd2 + "/1";
	}

	void OddsFour()
	{
		odd4 += Random.Range(2,4);
		Odds4.text = odd4 + "/1";
	}

	public void OnVPress()
	{
		if(betv == 0){return;}

			betv -= 10;
			PlayerPrefs.SetInt("value", betv);

			// Steps grow with size: above 250 a press removes 50 in total, above 1500 it removes
			// 100, and above 10000 it removes 500. From 2000 the value goes to 1990, then 1950,
			// then 1900.
			if(betv > 250)
			{
				betv -= 40;
				PlayerPrefs.SetInt("value", betv);
			}

			if(betv > 1500)
			{
				betv -= 50;
				PlayerPrefs.SetInt("value", betv);
			}

			if(betv > 10000)
			{
				betv -= 400;
				PlayerPrefs.SetInt("value", betv);
			}
	
	}

	public void OnVVPress()
	{

		if(betv < money)
		{

			betv += 10;
			PlayerPrefs.SetInt("value", betv);

			// The same tiers apply upward: from 250 a press gives 260, which passes the first tier
			// and ends at 300.
			if(betv > 250)
			{
				betv += 40;
				PlayerPrefs.SetInt("value", betv);
			}
			
			if(betv > 1500)
			{
				betv += 50;
				PlayerPrefs.SetInt("value", betv);
			}
			
			if(betv > 10000)
			{
				betv += 400;
				PlayerPrefs.SetInt("value", betv);
			}

		}
		else
		{
			return;
		}
		
	}

	public void OnPlaceBet()
	{
		if(PlayerPrefs.GetInt("value") < 10){return;}
		if(PlayerPrefs.GetInt("Pteam") == 0){return;}
		Application.LoadLevel("PlayMatch");

		PlayerPrefs.SetInt("odd", odd3);
	}

	void lostbet()
	{
		Debug.Log("called?");
		wins = PlayerPrefs.GetInt("loss");
		money = PlayerPrefs.GetInt("cash");
		
		money -= wins;
	
		PlayerPrefs.DeleteKey("loss");
		
		PlayerPrefs.SetInt("cash", money);
	}

	void winbet()
	{
		Debug.Log("called?");
		wins = PlayerPrefs.GetInt("win");
		money = PlayerPrefs.GetInt("cash");
		
		money += wins;
		
		PlayerPrefs.DeleteKey("win");
		
		PlayerPrefs.SetInt("cash", money);
	}

	public void Profile()
	{
		Application.LoadLevel("Profile");
	}

	public void store()
	{
		Application.LoadLevel("Store");
	}

	public void ExitGame()
	{
		Application.Quit();
	}

	
}
