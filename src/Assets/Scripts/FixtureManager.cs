/*
 * Fills eight UI text slots with team names for the saved season and week, reading both from
 * player preferences every frame. Update maps the season number to two tables: one covering weeks
 * 1–15 and one covering weeks 17–31. FixtureOne and FixtureThree hold first-half tables, and
 * FixtureTwo and FixtureFour hold second-half ones. FixtureThree and FixtureFour reuse the other
 * two tables' line-ups under different week numbers. Because the two called tables cover disjoint
 * weeks, at most one of them writes in a given frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class FixtureManager : MonoBehaviour {

	
	/// <summary>
	/// These are the eight label slots each week overwrites; every week block assigns all eight, so
	/// once a listed week is reached no label keeps an earlier week's name.
	/// </summary>
	public Text Team1;
	public Text Team2;
	public Text Team3;
	public Text Team4;
	public Text Team5;
	public Text Team6;
	public Text Team7;
	public Text Team8;
	
	// Update is called once per frame
	void Update () {


		// When "years" is missing, or holds a value outside 1–10, no branch matches and the labels
		// keep whatever text they last had.
		if (PlayerPrefs.HasKey ("years")) {
			// Seasons share table pairs: 1 and 7 use One and Two; 2, 5 and 9 use Three and Two; 3,
			// 6 and 10 use Three and Four; 4 and 8 use One and Four.
			if (PlayerPrefs.GetInt ("years") == 1) {
				FixtureOne ();
				// Call order within a pair does not matter, since the first-half and second-half
				// tables never match the same week and so never overwrite each other.
				FixtureTwo ();
			}
			// These are separate ifs rather than else-ifs, but each compares against a different
			// value, so only one body runs per frame.
			if (PlayerPrefs.GetInt ("years") == 2) {
				FixtureThree ();
				FixtureTwo ();
			}
			// In season 3 both halves come from the reordered tables; week 1 shows the line-up
			// FixtureOne gives week 11, and week 17 the one FixtureTwo gives week 22.
			if (PlayerPrefs.GetInt ("years") == 3) {
				FixtureThree ();
				FixtureFour ();
			}
			// Season 4 mixes the original first half with the reordered second half, so week 20
			// shows the line-up FixtureTwo gives week 25.
			if (PlayerPrefs.GetInt ("years") == 4) {
				FixtureOne ();
				FixtureFour();

			}
			// Season 5 repeats season 2's pair, so both seasons show identical fixtures for every
			// week.
			if (PlayerPrefs.GetInt ("years") == 5) {
				FixtureThree ();
				FixtureTwo ();
			}
			// Season 6 repeats season 3's pair.
			if (PlayerPrefs.GetInt ("years") == 6) {
				FixtureThree();
				FixtureFour();
				
			}
			// Season 7 repeats season 1.
			if (PlayerPrefs.GetInt ("years") == 7) {
				FixtureOne ();
				FixtureTwo ();
			}
			// Season 8 repeats season 4.
			if (PlayerPrefs.GetInt ("years") == 8) {
				FixtureOne ();
				FixtureFour();
			}
			// Season 9 repeats seasons 2 and 5.
			if (PlayerPrefs.GetInt ("years") == 9) {

				FixtureThree ();
				FixtureTwo ();


			}
			// Season 10 repeats seasons 3 and 6.
			if (PlayerPrefs.GetInt ("years") == 10) {
				FixtureThree ();
				FixtureFour ();
				
			}
			
			
		}
	}
	/// <summary>
	/// This is the first-half table for seasons 1, 4, 7 and 8, covering weeks 1–15, with each week
	/// writing all eight labels. Week 16 has no entry here or in any other table.
	/// </summary>
	void FixtureOne(){
		// Without a saved "weeks" key nothing is written; GetInt would return 0 there, which
		// matches no block anyway.
		if (PlayerPrefs.HasKey ("weeks")) {
			// Weeks 1 to 4 fill the slots in Team1–Team8 order. From week 5 on, names are spread
			// over the slots in a different order each week, so a team's slot is not fixed across
			// weeks.
			if (PlayerPrefs.GetInt ("weeks") == 1) {
				Team1.text = "Red City";
				Team2.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team4.text = "South London";
				Team5.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team7.text = "The Brummies";
				Team8.text = "N.W Wanderers";

			}
			// Week 2 lists exactly the eight names week 1 leaves out, so the two weeks together
			// cover the full pool of sixteen names used in every table.
			if (PlayerPrefs.GetInt ("weeks") == 2) {
				Team1.text = "North London";
				Team2.text = "Real Lions FC";
				Team3.text = "Southerners";
				Team4.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team7.text = "The Cherries";
				Team8.text = "PeirView FC";
				
			}
			// Week 3 mixes the two pools: Red City, Mersey FC, Geordie Boys and N.W Wanderers come
			// from week 1, and four other names come from week 2.
			if (PlayerPrefs.GetInt ("weeks") == 3) {
				Team1.text = "Red City";
				Team2.text = "Real Lions FC";
				Team3.text = "Mersey FC";
				Team4.text = "Red Pandas FC";
				Team5.text = "Geordie Boys";
				Team6.text = "Blue City";
				Team7.text = "PeirView FC";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 4 is the last block here written in plain Team1–Team8 order.
			if (PlayerPrefs.GetInt ("weeks") == 4) {
				Team1.text = "North London";
				Team2.text = "Midlands FC";
				Team3.text = "Southerners";
				Team4.text = "South London";
				Team5.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team7.text = "The Cherries";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 5 holds week 3's eight names in a different slot order; for example, Red City
			// moves from Team1 to Team3.
			if (PlayerPrefs.GetInt ("weeks") == 5) {
				Team3.text = "Red City";
				Team2.text = "Real Lions FC";
				Team7.text = "Mersey FC";
				Team1.text = "Red Pandas FC";
				Team8.text = "Geordie Boys";
				Team4.text = "Blue City";
				Team6.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			// Week 6 uses week 2's names with The Brummies in place of The Cherries.
			if (PlayerPrefs.GetInt ("weeks") == 6) {
				Team8.text = "North London";
				Team6.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team1.text = "Red Pandas FC";
				Team3.text = "Inter Wanderers";
				Team4.text = "Blue City";
				Team2.text = "The Brummies";
				Team5.text = "PeirView FC";
				
			}
			// Week 7 again uses week 3's names, this time with Red City in Team2.
			if (PlayerPrefs.GetInt ("weeks") == 7) {
				Team2.text = "Red City";
				Team8.text = "Real Lions FC";
				Team5.text = "Mersey FC";
				Team6.text = "Red Pandas FC";
				Team3.text = "Geordie Boys";
				Team1.text = "Blue City";
				Team4.text = "PeirView FC";
				Team7.text = "N.W Wanderers";
				
			}
			// Week 8 has exactly the same slot assignments as week 14.
			if (PlayerPrefs.GetInt ("weeks") == 8) {
				Team5.text = "North London";
				Team4.text = "Real Lions FC";
				Team2.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team7.text = "Inter Wanderers";
				Team3.text = "Blue City";
				Team1.text = "The Brummies";
				Team6.text = "PeirView FC";
				
			}
			// Week 9 is a third slot arrangement of week 3's names, and it reappears unchanged as
			// week 31 in FixtureTwo.
			if (PlayerPrefs.GetInt ("weeks") == 9) {
				Team7.text = "Red City";
				Team6.text = "Real Lions FC";
				Team8.text = "Mersey FC";
				Team2.text = "Red Pandas FC";
				Team1.text = "Geordie Boys";
				Team3.text = "Blue City";
				Team4.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			// Week 10 uses week 4's names, spread over the slots differently.
			if (PlayerPrefs.GetInt ("weeks") == 10) {
				Team4.text = "North London";
				Team6.text = "Midlands FC";
				Team2.text = "Southerners";
				Team7.text = "South London";
				Team1.text = "Inter Wanderers";
				Team3.text = "Peacocks FC";
				Team5.text = "The Cherries";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 11 uses week 1's names in a new order.
			if (PlayerPrefs.GetInt ("weeks") == 11) {
				Team3.text = "Red City";
				Team5.text = "Midlands FC";
				Team8.text = "Mersey FC";
				Team2.text = "South London";
				Team7.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team1.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			// Week 12 uses week 4's names again.
			if (PlayerPrefs.GetInt ("weeks") == 12) {
				Team8.text = "North London";
				Team4.text = "Midlands FC";
				Team5.text = "Southerners";
				Team7.text = "South London";
				Team3.text = "Inter Wanderers";
				Team2.text = "Peacocks FC";
				Team1.text = "The Cherries";
				Team6.text = "N.W Wanderers";
				
			}
			// Week 13 is copied as week 22 of FixtureTwo and week 17 of FixtureFour.
			if (PlayerPrefs.GetInt ("weeks") == 13) {
				Team5.text = "Red City";
				Team7.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team8.text = "South London";
				Team2.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team6.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			// Week 14 is identical to week 8 slot for slot, so both blocks must be edited to
			// change that line-up in both weeks.
			if (PlayerPrefs.GetInt ("weeks") == 14) {
				Team5.text = "North London";
				Team4.text = "Real Lions FC";
				Team2.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team7.text = "Inter Wanderers";
				Team3.text = "Blue City";
				Team1.text = "The Brummies";
				Team6.text = "PeirView FC";
				
			}
			// Week 15 is the final first-half week, and it is reused as FixtureTwo's week 27 and
			// FixtureFour's week 29.
			if (PlayerPrefs.GetInt ("weeks") == 15) {
				Team1.text = "Red City";
				Team2.text = "Blue City";
				Team8.text = "Mersey FC";
				Team3.text = "South London";
				Team7.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team5.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
		}
	}
	/// <summary>
	/// This is the second-half table for seasons 1, 2, 5, 7 and 9, covering weeks 17–31 listed out
	/// of numeric order. Each block tests its own week, so the listing order has no effect.
	/// </summary>
	void FixtureTwo(){
		if (PlayerPrefs.HasKey ("weeks")) {
			if (PlayerPrefs.GetInt ("weeks") == 22) {
				Team5.text = "Red City";
				Team7.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team8.text = "South London";
				Team2.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team6.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 21) {
				Team5.text = "North London";
				Team3.text = "Real Lions FC";
				Team4.text = "Southerners";
				Team6.text = "Red Pandas FC";
				Team8.text = "Inter Wanderers";
				Team1.text = "Blue City";
				Team7.text = "The Cherries";
				Team2.text = "PeirView FC";
				
			}
			// Week 19 repeats FixtureOne's week 1 exactly, in plain Team1–Team8 order.
			if (PlayerPrefs.GetInt ("weeks") == 19) {
				Team1.text = "Red City";
				Team2.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team4.text = "South London";
				Team5.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team7.text = "The Brummies";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 25 repeats FixtureOne's week 2, also in plain slot order.
			if (PlayerPrefs.GetInt ("weeks") == 25) {
				Team1.text = "North London";
				Team2.text = "Real Lions FC";
				Team3.text = "Southerners";
				Team4.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team7.text = "The Cherries";
				Team8.text = "PeirView FC";
				
			}
			// Week 18 uses week 19's names, with Red City in Team6.
			if (PlayerPrefs.GetInt ("weeks") == 18) {
				Team6.text = "Red City";
				Team3.text = "Midlands FC";
				Team1.text = "Mersey FC";
				Team5.text = "South London";
				Team4.text = "Geordie Boys";
				Team7.text = "Peacocks FC";
				Team2.text = "The Brummies";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 17 and week 30 assign identical names to identical slots.
			if (PlayerPrefs.GetInt ("weeks") == 17) {
				Team4.text = "North London";
				Team1.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team2.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team3.text = "The Cherries";
				Team5.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 24) {
				Team3.text = "Red City";
				Team8.text = "Midlands FC";
				Team6.text = "Mersey FC";
				Team4.text = "South London";
				Team7.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team2.text = "The Brummies";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 23) {
				Team4.text = "North London";
				Team8.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team3.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team1.text = "Blue City";
				Team2.text = "The Cherries";
				Team6.text = "PeirView FC";
				
			}
			// Week 20 has Blue City where week 19's names have Peacocks FC.
			if (PlayerPrefs.GetInt ("weeks") == 20) {
				Team2.text = "Red City";
				Team8.text = "Midlands FC";
				Team4.text = "Mersey FC";
				Team6.text = "South London";
				Team7.text = "Geordie Boys";
				Team1.text = "Blue City";
				Team3.text = "The Brummies";
				Team5.text = "N.W Wanderers";
				
			}
			// Week 28 uses week 25's names in a new order.
			if (PlayerPrefs.GetInt ("weeks") == 28) {
				Team1.text = "North London";
				Team3.text = "Real Lions FC";
				Team5.text = "Southerners";
				Team2.text = "Red Pandas FC";
				Team4.text = "Inter Wanderers";
				Team8.text = "Blue City";
				Team7.text = "The Cherries";
				Team6.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 29) {
				Team8.text = "Red City";
				Team2.text = "Midlands FC";
				Team4.text = "Mersey FC";
				Team5.text = "South London";
				Team6.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team3.text = "The Brummies";
				Team7.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 26) {
				Team8.text = "North London";
				Team5.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team6.text = "Red Pandas FC";
				Team1.text = "Inter Wanderers";
				Team4.text = "Blue City";
				Team3.text = "The Cherries";
				Team2.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 27) {
				Team1.text = "Red City";
				Team2.text = "Blue City";
				Team8.text = "Mersey FC";
				Team3.text = "South London";
				Team7.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team5.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 31) {
				Team7.text = "Red City";
				Team6.text = "Real Lions FC";
				Team8.text = "Mersey FC";
				Team2.text = "Red Pandas FC";
				Team1.text = "Geordie Boys";
				Team3.text = "Blue City";
				Team4.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 30) {
				Team4.text = "North London";
				Team1.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team2.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team3.text = "The Cherries";
				Team5.text = "PeirView FC";
				
			}
		}
	
	}
	/// <summary>
	/// This is the reordered first-half table for seasons 2, 3, 5, 6, 9 and 10, holding
	/// FixtureOne's fifteen line-ups under new week numbers. FixtureOne's weeks 1–5 appear here as
	/// 11–15, its weeks 6–10 in reverse as 10–6, and its weeks 11–15 as 1–5.
	/// </summary>
	void FixtureThree(){
		if (PlayerPrefs.HasKey ("weeks")) {
			// Week 11 here is FixtureOne's week 1, so seasons using this table reach that opening
			// line-up only at week 11.
			if (PlayerPrefs.GetInt ("weeks") == 11) {
				Team1.text = "Red City";
				Team2.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team4.text = "South London";
				Team5.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team7.text = "The Brummies";
				Team8.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 12) {
				Team1.text = "North London";
				Team2.text = "Real Lions FC";
				Team3.text = "Southerners";
				Team4.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team7.text = "The Cherries";
				Team8.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 13) {
				Team1.text = "Red City";
				Team2.text = "Real Lions FC";
				Team3.text = "Mersey FC";
				Team4.text = "Red Pandas FC";
				Team5.text = "Geordie Boys";
				Team6.text = "Blue City";
				Team7.text = "PeirView FC";
				Team8.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 14) {
				Team1.text = "North London";
				Team2.text = "Midlands FC";
				Team3.text = "Southerners";
				Team4.text = "South London";
				Team5.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team7.text = "The Cherries";
				Team8.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 15) {
				Team3.text = "Red City";
				Team2.text = "Real Lions FC";
				Team7.text = "Mersey FC";
				Team1.text = "Red Pandas FC";
				Team8.text = "Geordie Boys";
				Team4.text = "Blue City";
				Team6.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			// From here the blocks run downward from week 10 to week 6, mirroring FixtureOne's
			// weeks 6 to 10; week 10 here is FixtureOne's week 6.
			if (PlayerPrefs.GetInt ("weeks") == 10) {
				Team8.text = "North London";
				Team6.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team1.text = "Red Pandas FC";
				Team3.text = "Inter Wanderers";
				Team4.text = "Blue City";
				Team2.text = "The Brummies";
				Team5.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 9) {
				Team2.text = "Red City";
				Team8.text = "Real Lions FC";
				Team5.text = "Mersey FC";
				Team6.text = "Red Pandas FC";
				Team3.text = "Geordie Boys";
				Team1.text = "Blue City";
				Team4.text = "PeirView FC";
				Team7.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 8) {
				Team5.text = "North London";
				Team4.text = "Real Lions FC";
				Team2.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team7.text = "Inter Wanderers";
				Team3.text = "Blue City";
				Team1.text = "The Brummies";
				Team6.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 7) {
				Team7.text = "Red City";
				Team6.text = "Real Lions FC";
				Team8.text = "Mersey FC";
				Team2.text = "Red Pandas FC";
				Team1.text = "Geordie Boys";
				Team3.text = "Blue City";
				Team4.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 6) {
				Team4.text = "North London";
				Team6.text = "Midlands FC";
				Team2.text = "Southerners";
				Team7.text = "South London";
				Team1.text = "Inter Wanderers";
				Team3.text = "Peacocks FC";
				Team5.text = "The Cherries";
				Team8.text = "N.W Wanderers";
				
			}
			// Weeks 1–5 take FixtureOne's weeks 11–15; for example, week 4 shows the line-up
			// FixtureOne gives weeks 8 and 14.
			if (PlayerPrefs.GetInt ("weeks") == 1) {
				Team3.text = "Red City";
				Team5.text = "Midlands FC";
				Team8.text = "Mersey FC";
				Team2.text = "South London";
				Team7.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team1.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 2) {
				Team8.text = "North London";
				Team4.text = "Midlands FC";
				Team5.text = "Southerners";
				Team7.text = "South London";
				Team3.text = "Inter Wanderers";
				Team2.text = "Peacocks FC";
				Team1.text = "The Cherries";
				Team6.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 3) {
				Team5.text = "Red City";
				Team7.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team8.text = "South London";
				Team2.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team6.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 4) {
				Team5.text = "North London";
				Team4.text = "Real Lions FC";
				Team2.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team7.text = "Inter Wanderers";
				Team3.text = "Blue City";
				Team1.text = "The Brummies";
				Team6.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 5) {
				Team1.text = "Red City";
				Team2.text = "Blue City";
				Team8.text = "Mersey FC";
				Team3.text = "South London";
				Team7.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team5.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
		}
	
	}
	/// <summary>
	/// This is the reordered second-half table for seasons 3, 4, 6, 8 and 10. Each of FixtureTwo's
	/// fifteen blocks appears here exactly once under a different week, listed in numeric order.
	/// </summary>
	void FixtureFour(){
		if (PlayerPrefs.HasKey ("weeks")) {
			// Weeks 17 and 18 take FixtureTwo's weeks 22 and 21, while week 19 keeps FixtureTwo's
			// week 19.
			if (PlayerPrefs.GetInt ("weeks") == 17) {
				Team5.text = "Red City";
				Team7.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team8.text = "South London";
				Team2.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team6.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 18) {
				Team5.text = "North London";
				Team3.text = "Real Lions FC";
				Team4.text = "Southerners";
				Team6.text = "Red Pandas FC";
				Team8.text = "Inter Wanderers";
				Team1.text = "Blue City";
				Team7.text = "The Cherries";
				Team2.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 19) {
				Team1.text = "Red City";
				Team2.text = "Midlands FC";
				Team3.text = "Mersey FC";
				Team4.text = "South London";
				Team5.text = "Geordie Boys";
				Team6.text = "Peacocks FC";
				Team7.text = "The Brummies";
				Team8.text = "N.W Wanderers";
				
			}
			// Week 20 is FixtureTwo's week 25, which is also FixtureOne's week 2.
			if (PlayerPrefs.GetInt ("weeks") == 20) {
				Team1.text = "North London";
				Team2.text = "Real Lions FC";
				Team3.text = "Southerners";
				Team4.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team7.text = "The Cherries";
				Team8.text = "PeirView FC";
				
			}
			// Week 21 is FixtureTwo's week 18.
			if (PlayerPrefs.GetInt ("weeks") == 21) {
				Team6.text = "Red City";
				Team3.text = "Midlands FC";
				Team1.text = "Mersey FC";
				Team5.text = "South London";
				Team4.text = "Geordie Boys";
				Team7.text = "Peacocks FC";
				Team2.text = "The Brummies";
				Team8.text = "N.W Wanderers";
				
			}
			// Weeks 22 and 31 both hold the line-up FixtureTwo uses for weeks 17 and 30.
			if (PlayerPrefs.GetInt ("weeks") == 22) {
				Team4.text = "North London";
				Team1.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team2.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team3.text = "The Cherries";
				Team5.text = "PeirView FC";
				
			}
			// Weeks 23 and 24 swap FixtureTwo's weeks 24 and 23.
			if (PlayerPrefs.GetInt ("weeks") == 23) {
				Team3.text = "Red City";
				Team8.text = "Midlands FC";
				Team6.text = "Mersey FC";
				Team4.text = "South London";
				Team7.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team2.text = "The Brummies";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 24) {
				Team4.text = "North London";
				Team8.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team3.text = "Red Pandas FC";
				Team5.text = "Inter Wanderers";
				Team1.text = "Blue City";
				Team2.text = "The Cherries";
				Team6.text = "PeirView FC";
				
			}
			// Week 25 is FixtureTwo's week 20, and week 26 is its week 28.
			if (PlayerPrefs.GetInt ("weeks") == 25) {
				Team2.text = "Red City";
				Team8.text = "Midlands FC";
				Team4.text = "Mersey FC";
				Team6.text = "South London";
				Team7.text = "Geordie Boys";
				Team1.text = "Blue City";
				Team3.text = "The Brummies";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 26) {
				Team1.text = "North London";
				Team3.text = "Real Lions FC";
				Team5.text = "Southerners";
				Team2.text = "Red Pandas FC";
				Team4.text = "Inter Wanderers";
				Team8.text = "Blue City";
				Team7.text = "The Cherries";
				Team6.text = "PeirView FC";
				
			}
			// Week 27 is FixtureTwo's week 29, and weeks 28 and 29 take its weeks 26 and 27.
			if (PlayerPrefs.GetInt ("weeks") == 27) {
				Team8.text = "Red City";
				Team2.text = "Midlands FC";
				Team4.text = "Mersey FC";
				Team5.text = "South London";
				Team6.text = "Geordie Boys";
				Team1.text = "Peacocks FC";
				Team3.text = "The Brummies";
				Team7.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 28) {
				Team8.text = "North London";
				Team5.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team6.text = "Red Pandas FC";
				Team1.text = "Inter Wanderers";
				Team4.text = "Blue City";
				Team3.text = "The Cherries";
				Team2.text = "PeirView FC";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 29) {
				Team1.text = "Red City";
				Team2.text = "Blue City";
				Team8.text = "Mersey FC";
				Team3.text = "South London";
				Team7.text = "Inter Wanderers";
				Team6.text = "Peacocks FC";
				Team5.text = "The Brummies";
				Team4.text = "N.W Wanderers";
				
			}
			// Week 30 is FixtureTwo's week 31, the line-up FixtureOne uses for week 9.
			if (PlayerPrefs.GetInt ("weeks") == 30) {
				Team7.text = "Red City";
				Team6.text = "Real Lions FC";
				Team8.text = "Mersey FC";
				Team2.text = "Red Pandas FC";
				Team1.text = "Geordie Boys";
				Team3.text = "Blue City";
				Team4.text = "PeirView FC";
				Team5.text = "N.W Wanderers";
				
			}
			if (PlayerPrefs.GetInt ("weeks") == 31) {
				Team4.text = "North London";
				Team1.text = "Real Lions FC";
				Team7.text = "Southerners";
				Team8.text = "Red Pandas FC";
				Team2.text = "Inter Wanderers";
				Team6.text = "Blue City";
				Team3.text = "The Cherries";
				Team5.text = "PeirView FC";
				
			}
		}
			
	}
}
