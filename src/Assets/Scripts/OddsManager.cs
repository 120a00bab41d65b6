/*
 * Runs the accumulator selection screen. Start rolls odds for four games, shows them and zeroes
 * the stored odds keys. Each button records one outcome for one game as "GameNt", where 1 is the
 * first side, 2 a draw and 3 the second side, with the chosen odds in "GameN". The flags t1 to t4
 * count how many games have a selection, shown every frame and saved as "Bodd" when the bet is
 * placed. GameDay later reads these keys to settle the bet, and Update also handles the season
 * end, the year rollover and game over.
 */
using UnityEngine;
using UnityEngine.UI;

public class OddsManager : MonoBehaviour 
{
	
	public Text Money;
	public Text Year;
	public Text Week;
	private int money;
	private int year;
	private int week;

	public  Text G1o1;
	public  Text G1o2;
	public  Text G1o3;
	public  Text G2o1;
	public  Text G2o2;
	public  Text G2o3;
	public  Text G3o1;
	public  Text G3o2;
	public  Text G3o3;
	public  Text G4o1;
	public  Text G4o2;
	public  Text G4o3;
	public Text Boddst;

	private int g1o1;
	private int g1o2;
	private int g1o3;
	private int g2o1;
	private int g2o2;
	private int g2o3;
	private int g3o1;
	private int g3o2;
	private int g3o3;
	private int g4o1;
	private int g4o2;
	private int g4o3;

	private int selections;

	private int G1Team;
	private int G2Team;
	private int G3Team;
	private int G4Team;

	private int t1;
	private int t2;
	private int t3;
	private int t4;

	// Use this for initialization
	void Start () 
	{

		// Win odds range from 1 to 7 and draw odds from 1 to 3, because Random.Range with ints
		// excludes the upper bound.
		g1o1 = Random.Range(1, 8);
		g1o2 = Random.Range(1, 4);
		g1o3 = Random.Range(1, 8);

		g2o1 = Random.Range(1, 8);
		g2o2 = Random.Range(1, 4);
		g2o3 = Random.Range(1, 8);

		g3o1 = Random.Range(1, 8);
		g3o2 = Random.Range(1, 4);
		g3o3 = Random.Range(1, 8);

		g4o1 = Random.Range(1, 8);
		g4o2 = Random.Range(1, 4);
		g4o3 = Random.Range(1, 8);

		G1o1.text = g1o1 + "/1";
		G1o2.text = g1o2 + "/1";
		G1o3.text = g1o3 + "/1";
		
		G2o1.text = g2o1 + "/1";
		G2o2.text = g2o2 + "/1";
		G2o3.text = g2o3 + "/1";
		
		G3o1.text = g3o1 + "/1";
		G3o2.text = g3o2 + "/1";
		G3o3.text = g3o3 + "/1";
		
		G4o1.text = g4o1 + "/1";
		G4o2.text = g4o2 + "/1";
		G4o3.text = g4o3 + "/1";
		
	
		
		// money is read only here, so if "cash" is absent it stays 0 and Update loads the
		// game-over scene.
		if (PlayerPrefs.HasKey("cash")) {
			money = PlayerPrefs.GetInt("cash");
		}

		// Only the odds keys are zeroed here; the GameNt selection keys keep their stored values
		// until onclearsel runs.
		PlayerPrefs.SetInt("Game1",0);
		PlayerPrefs.SetInt("Game2",0);
		PlayerPrefs.SetInt("Game3",0);
		PlayerPrefs.SetInt("Game4",0);
	}

	void Update()
	{
		Year.text = "Year " + PlayerPrefs.GetInt("years");
		Week.text = "Week " + PlayerPrefs.GetInt("weeks");
		Money.text = "£ " + PlayerPrefs.GetInt("cash");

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

		if(week == 33)
		{

			year++;
			PlayerPrefs.SetInt("years", year);
			PlayerPrefs.SetInt("weeks", 1);
			Application.LoadLevel(Application.loadedLevel);
		}

		if(money == 0 )
		{
			Application.LoadLevel("Gameover");
		}



		// Each flag is 0 or 1, so picking again in the same game replaces the earlier pick, and
		// the count stays between 0 and 4.
		selections = t1 + t2 + t3 + t4;
		Boddst.text = selections + " Selections";
		
	}

	public void Team1press()
	{
		// G1Team is overwritten on each press, so the last outcome pressed for game one is the one
		// stored.
		G1Team = 1;
		t1 = 1;
		PlayerPrefs.SetInt("Game1t", G1Team);
		PlayerPrefs.SetInt("Game1", g1o1);
	}
	public void Draw1press()
	{
		G1Team = 2;
		t1 = 1;
		PlayerPrefs.SetInt("Game1t", G1Team);
		PlayerPrefs.SetInt("Game1", g1o2);
	}
	public void Team2press()
	{
		G1Team = 3;
		t1 = 1;
		PlayerPrefs.SetInt("Game1t", G1Team);
		PlayerPrefs.SetInt("Game1", g1o3);
	}
	
	
	
	
	public void Team3press()
	{
		G2Team = 1;
		t2 = 1;
		PlayerPrefs.SetInt("Game2t", G2Team);
		PlayerPrefs.SetInt("Game2", g2o1);
		
	}
	public void Draw2press()
	{
		G2Team = 2;
		t2 = 1;
		PlayerPrefs.SetInt("Game2t", G2Team);
		PlayerPrefs.SetInt("Game2", g2o2);
		
	}
	public void Team4press()
	{
		G2Team = 3;
		t2 = 1;
		PlayerPrefs.SetInt("Game2t", G2Team);
		PlayerPrefs.SetInt("Game2", g2o3);
		
	}
	
	
	
	
	public void Team5press()
	{
		G3Team = 1;
		t3 = 1;
		PlayerPrefs.SetInt("Game3t", G3Team);
		PlayerPrefs.SetInt("Game3", g3o1);
	}
	public void Draw3press()
	{
		G3Team = 2;
		t3 = 1;	
		PlayerPrefs.SetInt("Game3t", G3Team);
		PlayerPrefs.SetInt("Game3", g3o2);
	}

	public void Team6press()
	{
		G3Team = 3;
		t3 = 1;
		PlayerPrefs.SetInt("Game3t", G3Team);
		PlayerPrefs.SetInt("Game3", g3o3);
	}
	
	
	
	
	public void Team7press()
	{
		G4Team = 1;
		t4 = 1;
		PlayerPrefs.SetInt("Game4t", G4Team);
		PlayerPrefs.SetInt("Game4", g4o1);
	}
	public void Draw4press()
	{
		G4Team = 2;
		t4 = 1;
		PlayerPrefs.SetInt("Game4t", G4Team);
		PlayerPrefs.SetInt("Game4", g4o2);
	}
	public void Team8press()
	{
		G4Team = 3;
		t4 = 1;
		PlayerPrefs.SetInt("Game4t", G4Team);
		PlayerPrefs.SetInt("Game4", g4o3);
	}
	


	
	
	
	
	
	

	public void betvalue()
	{
		Debug.Log("pressing");
		Application.LoadLevel("BetVal");


	}

	public void onclearsel()
	{
		PlayerPrefs.SetInt("Game1t", 0);
		PlayerPrefs.SetInt("Game2t", 0);
		PlayerPrefs.SetInt("Game3t", 0);
		PlayerPrefs.SetInt("Game4t", 0);
		PlayerPrefs.SetInt("Game4", 0);
		PlayerPrefs.SetInt("Game3", 0);
		PlayerPrefs.SetInt("Game2", 0);
		PlayerPrefs.SetInt("Game1", 0);
		// With "sing" at 0, GameDay deducts no stakes for lost selections and shows the plain
		// stake.
		PlayerPrefs.SetInt("sing", 0);
		t1 = 0;
		t2 = 0;
		t3 = 0;
		t4 = 0;
	}

	public void OnPlaceBet()
	{
		// Stakes under 10 are rejected; no selection is required before the match scene loads.
		if(PlayerPrefs.GetInt("value") < 10){return;}
		Application.LoadLevel("PlayMatch");

		PlayerPrefs.SetInt("Bodd", selections);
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
