/*
 * Shows the staked value as a loss. On return it adds that same value to exp and advances the
 * week.
 */
using UnityEngine;
using UnityEngine.UI;
public class lossmanager : MonoBehaviour {
	public Text Wins;
	int loss;
	int money;
	int week;
	int exp;
	int addexp;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.HasKey ("cash")) 
		{
			money = PlayerPrefs.GetInt("cash");
		}

		if (PlayerPrefs.HasKey ("weeks")) 
		{
			week = PlayerPrefs.GetInt("weeks");
		}
		if (PlayerPrefs.HasKey ("exp")) 
		{
			exp = PlayerPrefs.GetInt("exp");
		}
		// Both fields take the value key, so a stake of 200 shows -£200 and grants 200 exp.
		loss = PlayerPrefs.GetInt ("value");
		addexp = PlayerPrefs.GetInt ("value");

	}
	
	// Update is called once per frame
	void Update () {
		Wins.text = "-£" + loss;
	
	}

	public void Returntohome()
	{
		// Cash is read in Start but not written here; only exp, weeks and loss are saved.
		exp += addexp;
		PlayerPrefs.SetInt ("exp", exp);
		week++;
		PlayerPrefs.SetInt ("weeks", week);
		Application.LoadLevel ("main");
		
		PlayerPrefs.SetInt ("loss", loss);
	}
}
