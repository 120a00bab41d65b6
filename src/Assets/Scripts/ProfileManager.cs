using UnityEngine;
using UnityEngine.UI;
public class ProfileManager : MonoBehaviour {

	public Text Rank;
	public Text exp;
	public Text Cash;
	int tnl;
	int Exp;



	 void Start()
	{
		
		Exp = PlayerPrefs.GetInt ("exp");
	}

	 void Update()
	{
		Cash.text = "£" + PlayerPrefs.GetInt ("cash");
		exp.text = PlayerPrefs.GetInt ("exp") + "/" + tnl;

		if (Exp < 1000) {

			Student ();
		}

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

		tnl = 1000;

		Rank.text = "Student";

	}

	public void Amature()
	{
		tnl = 50000;
		Rank.text = "Amature";
	}

	public void Learner()
	{
		tnl = 100000;
		Rank.text = "Learner";
	}

	public void SemiPro()
	{
		tnl = 250000;
		Rank.text = "Semi-Pro";
	}

	public void RiskTaker()
	{
		
		tnl = 750000;
		Rank.text = "Risk Taker";
	}

	public void Gambler()
	{	
		tnl = 2500000;
		Rank.text = "Gambler";
	}

	public void SureThing()
	{
		
		tnl = 5000000;
		Rank.text = "Sure Thing";
	}

	public void Pro()
	{
		tnl = 10000000;
		Rank.text = "Pro";
	}

	public void inside()
	{
		tnl = 25000000;
		Rank.text = "Insider";

	}

	public void King()
	{
		tnl = 50000000;
		Rank.text = "king";
	}

	public void Betslip()
	{
		Application.LoadLevel ("main");
	}

}
