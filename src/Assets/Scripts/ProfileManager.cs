/*
 * Shows the player's saved cash, experience and rank, reading the values from PlayerPrefs every
 * frame. Update picks one rank method by experience band. Each rank method sets the rank label and
 * the target shown after the slash in the exp label.
 */
using UnityEngine;
using UnityEngine.UI;
public class ProfileManager : MonoBehaviour {

	public Text Rank;
	public Text exp;
	public Text Cash;
	int nextRankExp;
	/// <summary>
	/// Read once in Start, so the chosen rank stays fixed for the scene, while the exp label
	/// rereads PlayerPrefs every frame.
	/// </summary>
	int Exp;



	 void Start()
	{
		
		Exp = PlayerPrefs.GetInt ("exp");
	}

	 void Update()
	{
		Cash.text = "£" + PlayerPrefs.GetInt ("cash");
		exp.text = PlayerPrefs.GetInt ("exp") + "/" + nextRankExp;

		if (Exp < 1000) {

			Student ();
		}

		// Bands are strict on both ends. For example, Exp 60000 fails this test, and the next test
		// selects Learner with a target of 100000.
		if (Exp > 1000 && Exp <50000) {
			Amature ();
		}

		if (Exp > 50000 && Exp <100000) {
			Learner ();
		}

		if (Exp > 100000 && Exp <250000) {
			SemiPro ();
		}

		if (Exp > 250000 && Exp <750000) {
			RiskTaker ();
		}

		if (Exp > 750000 && Exp <2500000) {
			Gambler ();
		}

		if (Exp > 2500000 && Exp < 5000000) {
			SureThing ();
		}

		if (Exp > 5000000 && Exp < 10000000) {
			Pro ();
		}

		if (Exp > 10000000 && Exp < 25000000) {
			inside ();
		}

		if (Exp > 25000000) {
			King ();
		}
	
	}

	public void Student()
	{

		nextRankExp = 1000;

		Rank.text = "Student";

	}

	public void Amature()
	{
		nextRankExp = 50000;
		Rank.text = "Amature";
	}

	public void Learner()
	{
		nextRankExp = 100000;
		Rank.text = "Learner";
	}

	public void SemiPro()
	{
		nextRankExp = 250000;
		Rank.text = "Semi-Pro";
	}

	public void RiskTaker()
	{
		
		nextRankExp = 750000;
		Rank.text = "Risk Taker";
	}

	public void Gambler()
	{	
		nextRankExp = 2500000;
		Rank.text = "Gambler";
	}

	public void SureThing()
	{
		
		nextRankExp = 5000000;
		Rank.text = "Sure Thing";
	}

	public void Pro()
	{
		nextRankExp = 10000000;
		Rank.text = "Pro";
	}

	public void inside()
	{
		nextRankExp = 25000000;
		Rank.text = "Insider";

	}

	/// <summary>
	/// Top band: its target of 50000000 is the only one not matched by a lower bound elsewhere.
	/// </summary>
	public void King()
	{
		nextRankExp = 50000000;
		Rank.text = "king";
	}

	public void Betslip()
	{
		Application.LoadLevel ("main");
	}

}
