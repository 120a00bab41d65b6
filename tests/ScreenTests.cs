/*
 * Walks each screen as the player does: set the prefs, press buttons, then check the level it
 * opens and the prefs it leaves behind.
 */
using UnityEngine;
using Xunit;

// One test a screen: what it shows, the level it opens and the PlayerPrefs it leaves.
public class ScreenTests : Screen {
	[Fact]
	public void TitleOpensTheTutorialUntilItIsDone () {
		// Without Tut the title opens the tutorial, and with Tut set it opens "main".
		Scene title = Open (typeof (startgame));
		title.Press ("StartGame");
		Assert.Equal ("Tutoriall", title.Level);
		Prefs (("Tut", 1));
		title = Open (typeof (startgame));
		title.Press ("StartGame");
		Assert.Equal ("main", title.Level);
	}

	[Fact]
	public void TutorialStartsACareer () {
		Scene tutorial = Open (typeof (TutorialManager1));
		tutorial.Press ("onone");
		Assert.Equal ("Ttwo", tutorial.Level);
		tutorial = Open (typeof (TutorialManager1));
		tutorial.Press ("MasterReset");
		Assert.Equal ("main", tutorial.Level);
		// MasterReset starts a career with the tutorial done, week and year 1, £250 and no exp.
		Assert.Equal (new[] { 1, 1, 1, 250, 0 }, new[] { "Tut", "weeks", "years", "cash", "exp" }.Select (PlayerPrefs.GetInt));
	}

	[Fact]
	public void SlipTakesOnePickAGameAndOpensTheMatchOnceStaked () {
		Prefs (("years", 1), ("weeks", 3), ("cash", 250));
		Scene slip = Open (typeof (OddsManager), typeof (FixtureManager));
		Assert.Equal (new[] { "Year 1", "Week 3", "£ 250" }, new[] { "Year", "Week", "Money" }.Select (text => slip.Texts () ["OddsManager." + text]));
		// Odds are shown as n/1, with n from 1 to 7.
		Assert.Matches ("^[1-7]/1$", slip.Texts () ["OddsManager.G1o3"]);
		slip.Press ("Team1press");
		slip.Press ("Team2press");
		// Both team presses pick game 1, and the second replaces the first. So three presses give
		// two selections, Game1t ends as 3, and Game1 holds G1o3's odds.
		slip.Press ("Draw3press");
		Assert.Equal ("2 Selections", slip.Texts () ["OddsManager.Boddst"]);
		Assert.Equal (3, PlayerPrefs.GetInt ("Game1t"));
		Assert.Equal (slip.Texts () ["OddsManager.G1o3"], PlayerPrefs.GetInt ("Game1") + "/1");
		slip.Press ("onclearsel");
		Assert.Equal ("0 Selections", slip.Texts () ["OddsManager.Boddst"]);
		Assert.Equal (0, PlayerPrefs.GetInt ("Game3t"));
		// With no stake set, placing the bet keeps the slip open, and a value of 10 lets it open
		// the match.
		slip.Press ("OnPlaceBet");
		Assert.False (slip.Ended);
		Prefs (("value", 10));
		slip.Press ("OnPlaceBet");
		Assert.Equal ("PlayMatch", slip.Level);
	}

	[Fact]
	public void FixturesFollowTheYearAndWeek () {
		Prefs (("years", 1), ("weeks", 1));
		Scene fixtures = Open (typeof (FixtureManager));
		// Year 1 week 1 lists all eight teams in this order.
		Assert.Equal (new[] { "Red City", "Midlands FC", "Mersey FC", "South London", "Geordie Boys", "Peacocks FC", "The Brummies", "N.W Wanderers" }, fixtures.Texts ().Values);
		Prefs (("years", 2));
		// The year changes which team is listed first.
		Assert.Equal ("The Brummies", Open (typeof (FixtureManager)).Texts () ["FixtureManager.Team1"]);
	}

	[Fact]
	public void StakeIsTypedAndKept () {
		Prefs (("cash", 250), ("Game1t", 1), ("Game3t", 2));
		Scene stake = Open (typeof (BetVal));
		// Two picks, so the stake is shown multiplied by 2.
		Assert.Equal ("2 x", stake.Texts () ["BetVal.stake"]);
		stake.Press ("twopress");
		stake.Press ("timesten");
		// Digit, times ten, digit builds 2, then 20, then 25.
		stake.Press ("fivepress");
		Assert.Equal ("£ 25 +", stake.Texts () ["BetVal.Val"]);
		stake.Press ("onclear");
		stake.Press ("ninepress");
		stake.Press ("timesten");
		stake.Press ("onconfirm");
		Assert.Equal ("PlayMatch", stake.Level);
		Assert.Equal (90, PlayerPrefs.GetInt ("value"));
		// Confirm keeps both the typed stake and the selection count.
		Assert.Equal (2, PlayerPrefs.GetInt ("sing"));
	}

	[Fact]
	public void MatchDayPlaysFourGamesAndOpensTheWeekReport () {
		Prefs (("cash", 250), ("value", 10), ("sing", 2));
		Scene day = Open (typeof (GameDay), typeof (FixtureManager));
		// A value of 10 for each of 2 selections shows as £20.
		Assert.Equal ("Your Bet: £ 20", day.Texts () ["GameDay.Betv"]);
		// Goals read 0 before the match is finished.
		Assert.Equal (0, Shown (day, "GameDay.T8g"));
		day.Finish ();
		Assert.Equal ("win", day.Level);
		// 32 caps the total goals of the eight teams.
		Assert.InRange (Enumerable.Range (1, 8).Sum (team => Shown (day, "GameDay.T" + team + "g")), 0, 32);
	}

	[Fact]
	public void WeekReportCreditsTheWinningsAndMovesOn () {
		Prefs (("cash", 200), ("exp", 5), ("weeks", 3), ("win", 60), ("value", 10), ("sing", 2), ("BetLoss", 2), ("Game2t", 1));
		Scene report = Open (typeof (WeekRep));
		// BetLoss of 2 lost picks at a value of 10 each shows £20 lost.
		Assert.Equal ("£ 60", report.Texts () ["WeekRep.wins"]);
		Assert.Equal ("£ 20", report.Texts () ["WeekRep.loss"]);
		// Opening the report credits the winnings, 200 + 60 = 260, and exp rises by the same 60.
		Assert.Equal (260, PlayerPrefs.GetInt ("cash"));
		Assert.Equal (65, PlayerPrefs.GetInt ("exp"));
		report.Press ("onContinue");
		Assert.Equal ("main", report.Level);
		// Continuing moves on to week 4 and clears the pick, the lost count and the winnings.
		Assert.Equal (new[] { 4, 0, 0, 0 }, new[] { "weeks", "Game2t", "BetLoss", "win" }.Select (PlayerPrefs.GetInt));
	}

	[Fact]
	public void WeekWithNoLostPickShowsNoLoss () {
		Prefs (("cash", 250), ("win", 30), ("value", 10), ("sing", 1), ("BetLoss", 0));
		// With no lost pick, the loss text is left unset.
		Assert.Null (Open (typeof (WeekRep)).Texts () ["WeekRep.loss"]);
	}

	[Fact]
	public void SingleMatchOpensWinOrLoseByThePick () {
		Prefs (("Pteam", 3), ("value", 20));
		Scene match = Open (typeof (MatchManager));
		Assert.Equal ("Your Bet: £ 20", match.Texts () ["MatchManager.Yourbet"]);
		match.Finish ();
		// Pteam 3 is the draw pick, so equal goals open Win.
		Assert.Equal (Shown (match, "MatchManager.t1g") == Shown (match, "MatchManager.t2g") ? "Win" : "Lose", match.Level);
	}

	[Fact]
	public void LostMatchIsDebitedOnTheNextSlip () {
		Prefs (("Tut", 1), ("cash", 200), ("weeks", 2), ("exp", 10), ("value", 30));
		Scene lost = Open (typeof (lossmanager));
		Assert.Equal ("-£30", lost.Texts () ["lossmanager.Wins"]);
		lost.Press ("Returntohome");
		Assert.Equal ("main", lost.Level);
		// Opening the loss screen adds the stake of 30 to exp: 10 + 30 = 40.
		Assert.Equal (40, PlayerPrefs.GetInt ("exp"));
		Assert.Equal (3, PlayerPrefs.GetInt ("weeks"));
		Open (typeof (GameManager));
		// Cash falls by the stake only when the next slip opens: 200 - 30 = 170.
		Assert.Equal (170, PlayerPrefs.GetInt ("cash"));
	}

	[Fact]
	public void SeasonEndShowsCashAndMovesPastTheBreak () {
		Prefs (("cash", 500), ("weeks", 16));
		Scene end = Open (typeof (newseason));
		Assert.Equal ("£500", end.Texts () ["newseason.money"]);
		end.Press ("NextSeason");
		Assert.Equal ("main", end.Level);
		// NextSeason moves past week 16 to week 17.
		Assert.Equal (17, PlayerPrefs.GetInt ("weeks"));
	}

	[Fact]
	public void ProfileShowsCashExpAndRank () {
		Prefs (("cash", 300), ("exp", 1500));
		Scene profile = Open (typeof (ProfileManager));
		profile.Frame ();
		// 1500 exp reads 1500/50000 with the rank "Amature", spelled as the screen shows it.
		Assert.Equal (new[] { "£300", "1500/50000", "Amature" }, new[] { "Cash", "exp", "Rank" }.Select (text => profile.Texts () ["ProfileManager." + text]));
		profile.Press ("Betslip");
		Assert.Equal ("main", profile.Level);
	}

	[Fact]
	public void GameOverGivesFreeCashTheFirstTime () {
		Prefs (("cash", 0));
		Scene over = Open (typeof (GOmanager));
		over.Press ("freecash");
		Assert.Equal ("main", over.Level);
		// The first game over gives £100 and sets use1, so the offer is spent.
		Assert.Equal (100, PlayerPrefs.GetInt ("cash"));
		Assert.Equal (1, PlayerPrefs.GetInt ("use1"));
	}

	[Fact]
	public void ResetRestartsTheCareerAndEmptiesTheSlip () {
		Prefs (("cash", 9), ("weeks", 12), ("years", 3), ("exp", 40), ("Game2t", 3), ("sing", 1));
		Open (typeof (Reset)).Press ("redo");
		// Reset also empties the pick and the selection count.
		Assert.Equal (new[] { 250, 1, 1, 0, 0, 0 }, new[] { "cash", "weeks", "years", "exp", "Game2t", "sing" }.Select (PlayerPrefs.GetInt));
	}
}
