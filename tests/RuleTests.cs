/*
 * Checks the game's rules across whole screens. Each test sets the PlayerPrefs a week would leave,
 * opens a screen, and compares the texts it shows with the prefs it writes.
 */
using UnityEngine;
using Xunit;

// The rules the screens rest on.
public class RuleTests : Screen {
	// As after a week: game 1 not picked; games 2, 3 and 4 picked home, draw and away, at odds 2, 3 and 4.
	[Fact]
	public void MatchDaySettlesEveryPickedGameByItsScore () {
		// Scores are random, so settlement is checked over 20 matchdays.
		for (int run = 0; run < 20; run++) {
			PlayerPrefs.DeleteAll ();
			Prefs (("cash", 250), ("value", 10), ("sing", 3), ("Game1t", 0), ("Game2t", 1), ("Game2", 2), ("Game3t", 2), ("Game3", 3), ("Game4t", 3), ("Game4", 4));
			Scene day = Open (typeof (GameDay));
			day.Finish ();
			int won = 0, lost = 0;
			for (int game = 2; game <= 4; game++) {
				// Game g's home and away goals are in T(2g-1)g and T(2g)g, so for game 3 they are
				// T5g and T6g.
				int home = Shown (day, "GameDay.T" + (2 * game - 1) + "g"), away = Shown (day, "GameDay.T" + 2 * game + "g");
				// Result codes are 1 for home, 2 for a draw and 3 for away. Game g was picked as
				// g-1 at odds g, so a win pays the value of 10 times g and a loss costs the stake
				// of 10.
				if ((home > away ? 1 : home == away ? 2 : 3) == game - 1)
					won += 10 * game;
				else
					lost += 10;
			}
			Assert.Equal (won, PlayerPrefs.GetInt ("win"));
			// Only losses come off cash here, and the winnings are expected in "win".
			Assert.Equal (250 - lost, PlayerPrefs.GetInt ("cash"));
		}
	}

	[Fact]
	public void FixturesNameEightTeamsEveryWeekOfEveryYear () {
		for (int year = 1; year <= 10; year++)
			for (int week = 1; week <= 31; week++)
				if (week != 16) {
					Prefs (("years", year), ("weeks", week));
					// Only distinct non-null texts are counted, so a repeated or missing team
					// fails the check.
					Assert.Equal (8, Open (typeof (FixtureManager)).Texts ().Values.Distinct ().Count (value => value != null));
				}
	}

	[Fact]
	public void StakeNeverGoesAboveCashDividedBySelections () {
		// Three selections from 250 allow at most 250 / 3 = 83 each, rounded down.
		Prefs (("cash", 250), ("Game1t", 1), ("Game2t", 1), ("Game4t", 3));
		Scene stake = Open (typeof (BetVal));
		stake.Press ("ninepress");
		// Typing 9 and then times 100 asks for 900, so the stake is held at 83.
		stake.Press ("timesHunn");
		Assert.Equal ("£ 83 +", stake.Texts () ["BetVal.Val"]);
	}

	[Fact]
	public void SlipSendsToSeasonEndTheNextYearAndGameOver () {
		// Week 16 ends the season, week 33 opens level 0 as year 2 week 1, and no cash means game
		// over.
		Prefs (("cash", 250), ("years", 1), ("weeks", 16));
		Assert.Equal ("SeasonEnd", Open (typeof (OddsManager)).Level);
		Prefs (("weeks", 33));
		Assert.Equal ("0", Open (typeof (OddsManager)).Level);
		Assert.Equal (2, PlayerPrefs.GetInt ("years"));
		Assert.Equal (1, PlayerPrefs.GetInt ("weeks"));
		Prefs (("cash", 0));
		Assert.Equal ("Gameover", Open (typeof (OddsManager)).Level);
	}

	[Fact]
	public void GameOverAfterTheFreeCashRestartsTheCareer () {
		// use1 marks the free cash as already taken, so this game over resets the career instead.
		Prefs (("use1", 1), ("cash", 0), ("weeks", 9), ("years", 2), ("exp", 700));
		Scene over = Open (typeof (GOmanager));
		Assert.Equal ("start From the beginning", over.Texts () ["GOmanager.ono"]);
		Assert.Equal ("Reset", over.Texts () ["GOmanager.free"]);
		over.Press ("freecash");
		Assert.Equal ("main", over.Level);
		Assert.Equal (new[] { 250, 1, 1, 0 }, new[] { "cash", "weeks", "years", "exp" }.Select (PlayerPrefs.GetInt));
	}

	[Theory]
	[InlineData (0, "Student", 1000)]
	[InlineData (60000, "Learner", 100000)]
	[InlineData (200000, "Semi-Pro", 250000)]
	[InlineData (500000, "Risk Taker", 750000)]
	[InlineData (1000000, "Gambler", 2500000)]
	[InlineData (3000000, "Sure Thing", 5000000)]
	[InlineData (6000000, "Pro", 10000000)]
	[InlineData (20000000, "Insider", 25000000)]
	[InlineData (30000000, "king", 50000000)]
	public void ProfileRankFollowsExp (int exp, string rank, int next) {
		Prefs (("exp", exp));
		Scene profile = Open (typeof (ProfileManager));
		// Texts are read after one more frame.
		profile.Frame ();
		Assert.Equal (rank, profile.Texts () ["ProfileManager.Rank"]);
		Assert.Equal (exp + "/" + next, profile.Texts () ["ProfileManager.exp"]);
	}
}
