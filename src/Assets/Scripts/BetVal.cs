/*
 * Lets the player build a per-selection stake with digit and multiplier buttons, capped by saved
 * cash, and passes it to the match scene. Start reads "cash" and counts the nonzero Game1t–Game4t
 * keys. Update stores that count under "sing" and clamps the stake each frame. onconfirm saves the
 * stake as "value".
 */
using UnityEngine;
using UnityEngine.UI;

public class BetVal : MonoBehaviour {
	private int Betval;
	private int selections;
	private int money;
	private int Acca;
	public Text Val;
	public Text stake;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.HasKey ("cash")) {
			money = PlayerPrefs.GetInt ("cash");

	
		}
		Acca = PlayerPrefs.GetInt ("sing");
		singleworkout ();
	}
	
	// Update is called once per frame
	void Update () {
		if (selections >= 1) {
			stake.text = selections + " x";
			PlayerPrefs.SetInt("sing",selections);
		}

		// Integer division keeps the stake times the selection count within cash: with 250 cash, 3
		// selections and a stake of 100, 300 exceeds 250, so the stake becomes 83.
		if (Betval * PlayerPrefs.GetInt ("sing") > money) {
			Betval = money / PlayerPrefs.GetInt ("sing");		
		}

		Val.text = "£ " +Betval+" +";

	}

	public void onepress(){

		// Digit buttons add their value instead of appending a digit; timesten and timesHunn scale
		// it.
		Betval += 1;
	}
	public void twopress(){
		
		Betval += 2;
	}
	public void threepress(){
		
		Betval += 3;
	}
	public void fourpress(){
		
		Betval += 4;
	}

	public void fivepress(){
		
		Betval += 5;
	}

	public void sixpress(){
		
		Betval += 6;
	}

	public void sevenpress(){
		
		Betval += 7;
	}

	public void eightpress(){
		
		Betval += 8;
	}

	public void ninepress(){
		
		Betval += 9;

	}
	public void timesten(){
		
		Betval *= 10;



	}

	public void timesHunn(){
		
		Betval *= 100;

	}
	public void onclear(){

		Betval = 0;
		PlayerPrefs.SetInt ("value", Betval);
		
	}

	public void onconfirm(){

		PlayerPrefs.SetInt ("value", Betval);
		Application.LoadLevel ("PlayMatch");
	}

	public void onBack(){

		Application.LoadLevel ("main");
	}
	public void singleworkout(){

		if (PlayerPrefs.HasKey ("Game1t")&&PlayerPrefs.GetInt ("Game1t")!=0) {
			Debug.Log("why?");
			selections++;
		} 
		
		if (PlayerPrefs.HasKey ("Game2t")&&PlayerPrefs.GetInt ("Game2t")!=0) {
			selections++;
		} 
		
		if (PlayerPrefs.HasKey ("Game3t")&&PlayerPrefs.GetInt ("Game3t")!=0) {
			selections++;
		} 
		
		if (PlayerPrefs.HasKey ("Game4t")&&PlayerPrefs.GetInt ("Game4t")!=0) {
			selections++;
		} 
	

	}
}
