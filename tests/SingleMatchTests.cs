/*
 * Covers the one-game slip. It needs the tutorial done, holds the stake to the cash, and pays a
 * won match as stake times odds when the next slip opens.
 */
using UnityEngine;
using Xunit;

public class SingleMatchTests : Screen {
	[Fact]
	public void SingleMatchSlipStaysOpenAfterTheTutorialAndPlacesABet () {
		Prefs (("Tut", 1), ("cash", 250), ("years", 1), ("weeks", 2));
		Scene slip = Open (typeof (GameManager));
		Assert.False (slip.Ended);
		Assert.Equal ("£ 250", slip.Texts () ["GameManager.Money"]);
		slip.Press ("TeamtwoSelect");
		slip.Press ("OnVVPress");
		slip.Press ("OnVVPress");
		slip.Press ("OnVVPress");
		slip.Press ("OnVPress");
		// Three large steps and one small step reach £20.
		Assert.Equal ("£20", slip.Texts () ["GameManager.BetValue"]);
		slip.Press ("OnPlaceBet");
		Assert.Equal ("PlayMatch", slip.Level);
		Assert.Equal (new[] { 2, 20 }, new[] { "Pteam", "value" }.Select (PlayerPrefs.GetInt));
		// The stored odds match the odds shown for team two.
		Assert.Equal (slip.Texts () ["GameManager.Odds2"], PlayerPrefs.GetInt ("odd") + "/1");
		PlayerPrefs.DeleteKey ("Tut");
		// Without Tut the same slip sends the player to the tutorial.
		Assert.Equal ("Tutorial", Open (typeof (GameManager)).Level);
	}

	[Fact]
	public void SingleMatchStakeNeverGoesAboveCash () {
		Prefs (("Tut", 1), ("cash", 25), ("weeks", 2));
		Scene slip = Open (typeof (GameManager));
		slip.Press ("TeamoneSelect");
		for (int press = 0; press < 3; press++)
			slip.Press ("OnVVPress");
		slip.Frame ();
		// Three presses would pass 25, so the stake stops at the £25 held.
		Assert.Equal ("£25", slip.Texts () ["GameManager.BetValue"]);
		Assert.Equal (25, PlayerPrefs.GetInt ("value"));
	}

	[Fact]
	public void WonMatchIsPaidOnTheNextSlip () {
		Prefs (("Tut", 1), ("cash", 250), ("weeks", 2), ("exp", 5), ("value", 20), ("odd", 4));
		Scene won = Open (typeof (winmanager));
		// A stake of 20 at odds of 4 shows £80, and exp gains it: 5 + 80 = 85.
		Assert.Equal ("£80", won.Texts () ["winmanager.Wins"]);
		won.Press ("Returntohome");
		Assert.Equal ("main", won.Level);
		Assert.Equal (new[] { 85, 3 }, new[] { "exp", "weeks" }.Select (PlayerPrefs.GetInt));
		Open (typeof (GameManager));
		// The winnings are paid only when the next slip opens: 250 + 80 = 330.
		Assert.Equal (330, PlayerPrefs.GetInt ("cash"));
	}

	[Fact]
	public void SingleMatchSlipSendsToGameOverWithNoCash () {
		Prefs (("Tut", 1), ("cash", 0), ("weeks", 2));
		Assert.Equal ("Gameover", Open (typeof (GameManager)).Level);
	}
}
