/*
 * A singleton store screen that forwards the Item buttons to iapManager purchase calls and credits
 * cash through b1 to b6. money is refreshed from the cash key each frame, so each b method adds
 * its amount to the latest stored balance and writes it back.
 */
using UnityEngine;
using Stores;
public class StoreManager : MonoBehaviour {
    private int money;
    /// <summary>
    /// Assigned in Awake, so it holds this instance only after this object has woken.
    /// </summary>
    public  static StoreManager Instance{ get; set; }

    void Awake()
    {
        Instance = this;
    }
	
	// Update is called once per frame
	void Update () {
        money = PlayerPrefs.GetInt("cash");	
	}

    public void Item1()
    {
        iapManager.Instance.Buy2p5k();
    }
    public void Item2()
    {
        iapManager.Instance.Buy25k();
    }

    public void Item3()
    {
        iapManager.Instance.Buy250k();
    }

    public void Item4()
    {
        iapManager.Instance.Buy500k();
    }

    public void Item5()
    {
        iapManager.Instance.Buy1mil();
    }

    public void Item6()
    {
        iapManager.Instance.Buy2mil();
    }

    public void backtomain()
    {
        Application.LoadLevel("main");
    }

    public void b1()
    {
        money += 2500;
        PlayerPrefs.SetInt("cash", money);
    }

    public void b2()
    {
        money += 25000;
        PlayerPrefs.SetInt("cash", money);

    }

    public void b3()
    {
        money += 250000;
        PlayerPrefs.SetInt("cash", money);

    }

    /// <summary>
    /// Credits 550000; for example, a balance of 100000 becomes 650000.
    /// </summary>
    public void b4()
    {
        money += 550000;
        PlayerPrefs.SetInt("cash", money);

    }

    public void b5()
    {
        money += 1250000;
        PlayerPrefs.SetInt("cash", money);

    }

    public void b6()
    {
        money += 2750000;
        PlayerPrefs.SetInt("cash", money);

    }
}
