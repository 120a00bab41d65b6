/*
 * Plays out four simulated matches for an accumulator bet and settles it through PlayerPrefs.
 * Start launches FirstHalf, which after ten seconds adds 0 to 2 goals to each of the eight scores
 * and then chains SecondHalf. SecondHalf repeats the draw, starts bufferfinnish and calls
 * checkbet, which codes each result and hands off to singlebet and the per-game checks. Winning
 * selections set wins to wins4, and Update sums them into the "win" key every frame, while losing
 * selections add to lostBets. Four seconds later bufferfinnish deducts stakes for the losses and
 * loads the "win" scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameDay : MonoBehaviour 
{

	/// <summary>
	/// Score labels in pairs: T1g and T2g show the two sides of game one, T3g and T4g game two, and
	/// so on.
	/// </summary>
	public Text T1g;
	public Text T2g;
	public Text T3g;
	public Text T4g;
	public Text T5g;
	public Text T6g;
	public Text T7g;
	public Text T8g;
	public Text Betv;

	/// <summary>
	/// Goal counts paired like the labels; checkbet compares g1 with g2, g3 with g4, g5 with g6 and
	/// g7 with g8.
	/// </summary>
	private int g1;
	private int g2;
	private int g3;
	private int g4;
	private int g5;
	private int g6;
	private int g7;
	private int g8;
	/// <summary>
	/// Payout for each game's matching selection, stake times odds; Update writes their sum to
	/// "win".
	/// </summary>
	private int wins;
	private int wins2;
	private int wins3;
	private int wins4;

	private int money;
	/// <summary>
	/// Number of selections that lost in this run, saved as "BetLoss" and used by bufferfinnish to
	/// size the deduction.
	/// </summary>
	private int lostBets;

	/// <summary>
	/// Result code per game: 1 when the first side scored more, 2 on a level score, 3 when the
	/// second side scored more, the same coding the GameNt selection keys use.
	/// </summary>
	private int G1w;
	private int G2w;
	private int G3w;
	private int G4w;

	void Start ()
	{

		// The coroutine runs only until its first ten-second wait here, so the rest of Start
		// finishes before any goals are added.
		StartCoroutine(FirstHalf());
		if (PlayerPrefs.HasKey("cash"))
		{
			money = PlayerPrefs.GetInt("cash");
		}


		if(PlayerPrefs.HasKey("value"))
		{
			Betv.text = "Your Bet: £ " + PlayerPrefs.GetInt("value");
			// When "sing" is 2 or more the shown stake is multiplied by it, e.g. value 10 and sing
			// 3 show £ 30.
			if(PlayerPrefs.HasKey("sing")&& PlayerPrefs.GetInt("sing") >= 2)
			{
				Betv.text = "Your Bet: £ " + PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("sing");
			}
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
		T1g.text = g1.ToString();
		T2g.text = g2.ToString();
		T3g.text = g3.ToString();
		T4g.text = g4.ToString();
		T5g.text = g5.ToString();
		T6g.text = g6.ToString();
		T7g.text = g7.ToString();
		T8g.text = g8.ToString();

		// Written every frame so that the total already includes the payouts set by checkbet when
		// bufferfinnish changes scene four seconds later.
		PlayerPrefs.SetInt("win", wins + wins2 + wins3 + wins4);
	
	}


	IEnumerator FirstHalf()
	{
		yield return new WaitForSeconds(10f);
		// Random.Range with int bounds excludes the maximum, so each side gains 0, 1 or 2 goals
		// per half.
		g1 += Random.Range(0,3);
		g2 += Random.Range(0,3);
		g3 += Random.Range(0,3);
		g4 += Random.Range(0,3);
		g5 += Random.Range(0,3);
		g6 += Random.Range(0,3);
		g7 += Random.Range(0,3);
		g8 += Random.Range(0,3);
		StartCoroutine(SecondHalf());
	}

	IEnumerator SecondHalf()
	{
		yield return new WaitForSeconds(10f);
		g1 += Random.Range(0,3);
		g2 += Random.Range(0,3);
		g3 += Random.Range(0,3);
		g4 += Random.Range(0,3);
		g5 += Random.Range(0,3);
		g6 += Random.Range(0,3);
		g7 += Random.Range(0,3);
		g8 += Random.Range(0,3);
		// bufferfinnish starts before checkbet runs, but its four-second wait means the settlement
		// below completes first.
		StartCoroutine(bufferfinnish());
		checkbet();
	}

	public void checkbet()
	{

		//g1
		if(g1 > g2){
			G1w = 1;
		}
		if(g1 == g2){
			G1w = 2;
		}
		if(g1 < g2){
			G1w = 3;
		}
		//g2
		if(g3 > g4){
			G2w = 1;
		}
		if(g3 == g4){
			G2w = 2;
		}
		if(g3 < g4){
			G2w = 3;
		}
		//g3
		if(g5 > g6){
			G3w = 1;
		}
		if(g5 == g6){
			G3w = 2;
		}
		if(g5 < g6){
			G3w = 3;
		}
		//g4
		if(g7 > g8){
			G4w = 1;
		}
		if(g7 == g8){
			G4w = 2;
		}
		if(g7 < g8){
			G4w = 3;
		}

		singlebet();
	}

	public void singlebet()
	{
		if(PlayerPrefs.HasKey("Game1t"))
		{
			// A stored 0, as onclearsel writes, or a missing key skips that game entirely.
			if(PlayerPrefs.GetInt("Game1t") >= 1){checkgameone();}
		}
		if(PlayerPrefs.HasKey("Game2t"))
		{
			if(PlayerPrefs.GetInt("Game2t") >= 1){checkgametwo();}
		}
		if(PlayerPrefs.HasKey("Game3t"))
		{
			if(PlayerPrefs.GetInt("Game3t") >= 1){checkgamethree();}
		}
		if(PlayerPrefs.HasKey("Game4t"))
		{
			if(PlayerPrefs.GetInt("Game4t") >= 1){checkgamefour();}
		}
	}


	public void checkgameone()
	{

		if(G1w == 1 && PlayerPrefs.GetInt("Game1t") == 1)
		{
			// Selection matched: the payout is stake times odds, e.g. value 20 with Game1 odds 5
			// gives wins of 100.
			wins = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game1");
		}
		if(G1w == 1 && PlayerPrefs.GetInt("Game1t") > 1)
		{
			betloss();
			// Game one also writes the stake to "loss", which the single-bet screen subtracts from
			// cash on its next Start.
			PlayerPrefs.SetInt("cash", money);
			PlayerPrefs.SetInt("loss", PlayerPrefs.GetInt("value") );
		}
		if(G1w == 2 && PlayerPrefs.GetInt("Game1t") == 2)
		{
			wins = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game1");
		}
		if(G1w == 2 && PlayerPrefs.GetInt("Game1t") == 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
			PlayerPrefs.SetInt("loss", PlayerPrefs.GetInt("value") );
		}
		if(G1w == 2 && PlayerPrefs.GetInt("Game1t") == 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
			PlayerPrefs.SetInt("loss", PlayerPrefs.GetInt("value") );
		}
		if(G1w == 3 && PlayerPrefs.GetInt("Game1t") == 3)
		{
			wins = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game1");
		}
		if(G1w == 3 && PlayerPrefs.GetInt("Game1t") < 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
			PlayerPrefs.SetInt("loss", PlayerPrefs.GetInt("value") );
		}

	}

	public void checkgametwo()
	{
		
		if(G2w == 1 && PlayerPrefs.GetInt("Game2t") == 1)
		{
			wins2 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game2");
		}
		if(G2w == 1 && PlayerPrefs.GetInt("Game2t") > 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G2w == 2 && PlayerPrefs.GetInt("Game2t") == 2)
		{
			wins2 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game2");
		}
		if(G2w == 2 && PlayerPrefs.GetInt("Game2t") == 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G2w == 2 && PlayerPrefs.GetInt("Game2t") == 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G2w == 3 && PlayerPrefs.GetInt("Game2t") == 3)
		{
			wins2 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game2");
		}
		if(G2w == 3 && PlayerPrefs.GetInt("Game2t") < 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}

	}

	public void checkgamethree()
	{
		
		if(G3w == 1 && PlayerPrefs.GetInt("Game3t") == 1)
		{
			wins3 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game3");
		}
		if(G3w == 1 && PlayerPrefs.GetInt("Game3t") > 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G3w == 2 && PlayerPrefs.GetInt("Game3t") == 2)
		{
			wins3 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game3");
		}
		if(G3w == 2 && PlayerPrefs.GetInt("Game3t") == 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G3w == 2 && PlayerPrefs.GetInt("Game3t") == 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G3w == 3 && PlayerPrefs.GetInt("Game3t") == 3)
		{
			wins3 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game3");
		}
		if(G3w == 3 && PlayerPrefs.GetInt("Game3t") < 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}

	}

	public void checkgamefour()
	{

		if(G4w == 1 && PlayerPrefs.GetInt("Game4t") == 1)
		{
			wins4 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game4");
		}
		if(G4w == 1 && PlayerPrefs.GetInt("Game4t") > 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G4w == 2 && PlayerPrefs.GetInt("Game4t") == 2)
		{
			wins4 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game4");
		}
		if(G4w == 2 && PlayerPrefs.GetInt("Game4t") == 1)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G4w == 2 && PlayerPrefs.GetInt("Game4t") == 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}
		if(G4w == 3 && PlayerPrefs.GetInt("Game4t") == 3)
		{
			wins4 = PlayerPrefs.GetInt("value") * PlayerPrefs.GetInt("Game4");
		}
		if(G4w == 3 && PlayerPrefs.GetInt("Game4t") < 3)
		{
			betloss();
			PlayerPrefs.SetInt("cash", money);
		}

	}


	public void betloss()
	{
		Debug.Log("BSDude");
		lostBets++;
		PlayerPrefs.SetInt("BetLoss", lostBets);
	}

	IEnumerator bufferfinnish()
	{
		yield return new WaitForSeconds(4f);

		// Each lost selection costs one stake: value 20 with two losses lowers money by 40 before
		// it is saved to "cash".
		if(PlayerPrefs.GetInt("sing") >= 1 && lostBets >=1)
		{

			money -= (PlayerPrefs.GetInt("value") * lostBets);
			PlayerPrefs.SetInt("cash", money);
		}
		Application.LoadLevel("win");
	}
}
