/*
 * Simulates one match for the single bet and loads the Win or Lose scene. Start pre-rolls each
 * side's goals for both halves, 0 to 2 each. The chained coroutines add them after ten seconds and
 * after another ten, then wait five more seconds. Winner then compares the scores against "Pteam",
 * where 1 backs the first side, 2 the second and 3 a draw.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MatchManager : MonoBehaviour {


	public Text t1g;
	public Text t2g;
	public Text Yourbet;

	private int G1;
	private int G2;
	private int G1h1;
	private int G2h1;
	private int G1h2;
	private int G2h2;

	void Start () {

		// The coroutine pauses at its first wait, so the goal rolls below are set well before
		// FirstHalf reads them.
		StartCoroutine(FirstHalf());

		G1h1 = Random.Range(0,3);
		G2h1 = Random.Range(0,3);
		G1h2 = Random.Range(0,3);
		G2h2 = Random.Range(0,3);

		if(PlayerPrefs.HasKey("value"))
		{
			Yourbet.text = "Your Bet: £ " + PlayerPrefs.GetInt("value");
		}
	}
	
	// Update is called once per frame
	void Update () {

		t1g.text = G1.ToString();
		t2g.text = G2.ToString();
	
	}


	IEnumerator FirstHalf()
	{
		yield return new WaitForSeconds(10f);
		G1 += G1h1;
		G2 += G2h1;
		StartCoroutine(SecondHalf());
	}

	IEnumerator SecondHalf()
	{
		Debug.Log("2");
		yield return new WaitForSeconds(10f);
		G1 += G1h2;
		G2 += G2h2;
		StartCoroutine(Winner());
	}

	IEnumerator Winner()
	{
		Debug.Log("is this called?");
		yield return new WaitForSeconds(5f);
		// Exactly one of these comparisons holds, so only one outcome method runs.
		if(G1 > G2){t1wins();}
		if(G1 == G2){draw();}
		if(G1 < G2){t2wins();}
	}

	void t1wins()
	{
		if(PlayerPrefs.GetInt("Pteam") == 1){Debug.Log("ss");Application.LoadLevel("Win");}
		if(PlayerPrefs.GetInt("Pteam") == 2){Debug.Log("ss");Application.LoadLevel("Lose");}
		if(PlayerPrefs.GetInt("Pteam") == 3){Debug.Log("ss");Application.LoadLevel("Lose");}
	}

	void t2wins()
	{
		if(PlayerPrefs.GetInt("Pteam") == 1){Debug.Log("ss");Application.LoadLevel("Lose");}
		if(PlayerPrefs.GetInt("Pteam") == 2){Debug.Log("ss");Application.LoadLevel("Win");}
		if(PlayerPrefs.GetInt("Pteam") == 3){Debug.Log("ss");Application.LoadLevel("Lose");}
	}

	void draw()
	{
		Debug.Log("drawaccept");
		if(PlayerPrefs.GetInt("Pteam") == 1){Debug.Log("ss");Application.LoadLevel("Lose");}
		if(PlayerPrefs.GetInt("Pteam") == 2){Debug.Log("ss");Application.LoadLevel("Lose");}
		if(PlayerPrefs.GetInt("Pteam") == 3){Debug.Log("ss");Application.LoadLevel("Win");}
	}
}
