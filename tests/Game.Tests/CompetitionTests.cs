/*
 * Plays the cup, league and Olympic screens through whole tournaments, replacing each of the
 * player's matches with Play.Program.Result, and checks the brackets kept in the static
 * dictionaries of CCCUP, CCLEAGUE and CCOLYMPICS. Match is the shared step: it starts the fixture
 * from the screen, confirms GamePlay loaded, records the result and confirms the return to the
 * screen. CurentState selects the fixture key of the player's next match, where the player is team
 * "1", and index 11 of a cup fixture or index 6 of a league or Olympic fixture holds its winner.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The cup, league and Olympic screens: the player's match is stood in for by Play's `result`.</summary>
	public class CompetitionTests : Scene
	{
		/// <summary>
		/// Each test starts with this credit; the low-credit test takes 51 of it away to get the
		/// alert instead of a match.
		/// </summary>
		public CompetitionTests()
		{
			Soomla.Store.StoreInventory.GiveItem("currency_credit", 100);
		}

		static void Match(string screen, int one, int two)
		{
			// The one-second wait lets the scene change take place before the scene name is
			// checked.
			Run("click " + screen + " go2secne SSCCHBS");
			Run("wait 1");
			Assert.Equal("GamePlay", Host.SceneName);
			Play.Program.Result(one, two);
			Assert.Equal(screen, Host.SceneName);
		}

		[Fact]
		public void CupIsPlayedFromQuarterFinalToWinner()
		{
			Start("Cup");
			int qf = CCCUP.CurentState;
			// The player's team "1" is the first slot of its quarter-final, shown as Iran.
			Assert.Equal("1", CCCUP.CupDic[qf.ToString()][0]);
			Assert.Equal("Iran", Find("HomeName").GetComponent<UnityEngine.UI.Text>().text);
			Match("Cup", 3, 1);
			// The other quarter-finals were played; every winner is in its semi-final slot.
			for (int q = 0; q < 4; q++)
				Assert.Equal(CCCUP.CupDic[q.ToString()][11], CCCUP.CupDic[(4 + q / 2).ToString()][q % 2]);
			Assert.Equal(4 + qf / 2, CCCUP.CurentState);
			// The half label follows the quarter index: quarter 2 gives RU.
			Assert.Equal(new[] { "LU", "LD", "RU", "RD" }[qf], CCCUP.HomeState);
			Match("Cup", 1, 3);
			// The semi-final's loser plays for 3rd place, the winners of both halves meet in the final.
			Assert.Equal(7, CCCUP.CurentState);
			Assert.Contains("1", CCCUP.CupDic["7"]);
			Assert.NotEqual("0", CCCUP.CupDic["6"][0]);
			Assert.NotEqual("0", CCCUP.CupDic["6"][1]);
			Match("Cup", 3, 2);
			Assert.True(CCCUP.GameOver);
			// Winning 3-2 ends the cup with team 1 as winner of fixture 7, and the final has a
			// winner as well.
			Assert.Equal("1", CCCUP.CupDic["7"][11]);
			Assert.NotEqual("", CCCUP.CupDic["6"][11]);
		}

		[Fact]
		public void TooLittleCreditShowsTheAlertAndStartsNothing()
		{
			// Taking 51 of the 100 given is enough to block the start; Output is watched only
			// during the attempt.
			Soomla.Store.StoreInventory.TakeItem("currency_credit", 51);
			var shown = new List<string>();
			Host.Output += shown.Add;
			try
			{
				Start("Cup");
				Run("click Cup go2secne SSCCHBS");
				Run("wait 1");
			}
			finally { Host.Output -= shown.Add; }
			Assert.Contains("[dialog] Error | Please increse your credit. | OK", shown);
			Assert.Equal("Cup", Host.SceneName);
			Assert.All(CCCUP.CupDic.Values, m => Assert.Equal("", m[11]));
		}

		[Fact]
		public void CupLoserOfTheQuarterFinalIsOutAndTheRestIsPlayedOut()
		{
			// With eight teams a quarter-final loss ends the cup at once: the remaining matches
			// are simulated up to state 10, deciding the final and fixture 7.
			CCCUP.NumberofTeamCup = 8;
			Start("Cup");
			Match("Cup", 0, 3);
			Assert.True(CCCUP.GameOver);
			Assert.Equal(10, CCCUP.CurentState);
			Assert.NotEqual("", CCCUP.CupDic["6"][11]);
			Assert.NotEqual("", CCCUP.CupDic["7"][11]);
		}

		[Fact]
		public void TwoLeggedTieIsDecidedOnSetsThenPoints()
		{
			CCCUP.NumberofTeamCup = 4;
			CCCUP.HomeAAway = true;
			Start("Cup");
			int sf = CCCUP.CurentState;
			Match("Cup", 3, 1);
			// After the first leg HomeAAwayState is 1 and the state stays on the same semi-final.
			Assert.Equal(1, CCCUP.HomeAAwayState);
			Assert.Equal(sf, CCCUP.CurentState);
			// 3-1 then 1-3: level on sets (4-4); the points (25-20 sets) decide: 95-85 and 85-95, level too, so the first team goes through.
			Match("Cup", 1, 3);
			Assert.Equal("1", CCCUP.CupDic[sf.ToString()][11]);
			Assert.Equal(2, CCCUP.CurentState);
			// The final's side label depends on the semi-final the player started in: fixture 0
			// gives L, any other R.
			Assert.Equal(sf == 0 ? "L" : "R", CCCUP.HomeState);
		}

		[Fact]
		public void LeaguePoolsThenKnockout()
		{
			// Set before the screen starts, so matches are best of five and results such as 3-1
			// are possible.
			new GlobalGameData().GS_SetNumber = 5;
			Start("League");
			for (int leg = 0; leg < 6; leg++) Match("League", 3, 1);
			// Six 3-1 wins: 18 points, first in pool A, into quarter-final "0".
			Assert.Equal(new[] { "1", "0", "6", "18", "6", "0", "0", "6", "0", "0", "0", "0" }, CCLEAGUE.LeagueTeamsA["0"]);
			Assert.Equal(3, CCLEAGUE.CurentState);
			Assert.Equal("1", CCLEAGUE.LeagueDic["0"][0]);
			var table = Find("League").GetComponent<CCLEAGUE>().LeagueTeamTable;
			// Each table row spans 11 Text cells; the rows must be sorted descending by the value
			// at offset 3, then by the one at offset 2.
			var rows = Enumerable.Range(0, 4).Select(r => (w: int.Parse(table[11 * r + 3].text), p: int.Parse(table[11 * r + 2].text))).ToList();
			Assert.Equal(rows.OrderByDescending(r => r.w).ThenByDescending(r => r.p), rows);
			Match("League", 3, 0);
			// The 3-0 quarter-final win leads to state 5, with the player first in fixture 4 and
			// an opponent already filled in.
			Assert.Equal(5, CCLEAGUE.CurentState);
			Assert.Equal("1", CCLEAGUE.LeagueDic["4"][0]);
			Assert.NotEqual("0", CCLEAGUE.LeagueDic["4"][1]);
			Match("League", 0, 3);
			// Losing the semi-final 0-3 leads to state 8 with the player first in fixture 7;
			// winning that 3-2 ends the league with team 1 in its slot 6.
			Assert.Equal(8, CCLEAGUE.CurentState);
			Assert.Equal("1", CCLEAGUE.LeagueDic["7"][0]);
			Match("League", 3, 2);
			Assert.True(CCLEAGUE.GameOver);
			Assert.Equal("1", CCLEAGUE.LeagueDic["7"][6]);
		}

		[Fact]
		public void KnockoutIsPlayedAtTheStadiumOfTheTeamShownAsHome()
		{
			Start("League");
			var league = Find("League").GetComponent<CCLEAGUE>();
			// Every knockout fixture Brazil (team 2, stadium 2) against Iran (team 1, stadium 1).
			CCLEAGUE.LeagueDic = Enumerable.Range(0, 8).ToDictionary(i => i.ToString(), i => new List<string> { "2", "1", "0", "0", "0", "0", "", "" });
			// For each knockout state 3 to 6 and each leg, whichever team ShowHomeAwayFlagName
			// shows as home must have its stadium selected, however the legs swap home and away.
			foreach (int state in new[] { 3, 4, 5, 6 })
				foreach (int homeAway in new[] { 0, 1 })
				{
					CCLEAGUE.CurentState = state; CCLEAGUE.HomeAAwayState = homeAway;
					league.ShowHomeAwayFlagName();
					Assert.Equal(league.HomeName.text == "Brazil" ? 2 : 1, new GlobalGameData().GS_StadiumGame);
				}
		}

		/// <summary>
		/// A table row of n "0" strings for RecordPoolMatch.
		/// </summary>
		static List<string> Row(int n) { return Enumerable.Repeat("0", n).ToList(); }

		[Fact]
		public void TablePointsCountThreeForThreeZeroAndThreeOneTwoForThreeTwoOneForTwoThree()
		{
			// Tuples are (home sets, away sets, expected home points, expected away points); (2,
			// 1, 0, 0) shows that a score where neither side reaches 3 sets gives no points yet
			// still counts as played.
			var results = new[] { (3, 0, 3, 0), (3, 1, 3, 0), (3, 2, 2, 1), (2, 3, 1, 2), (1, 3, 0, 3), (0, 3, 0, 3), (2, 1, 0, 0) };
			foreach (var (h, a, ph, pa) in results)
			{
				var home = Row(12); var away = Row(12);
				// Index 3 of each team row takes the points and index 2 the count of matches, here
				// 1 for both.
				CCLEAGUE.RecordPoolMatch(Row(11), home, away, 0, h, a, 0, 0);
				Assert.Equal((ph.ToString(), pa.ToString()), (home[3], away[3]));
				Assert.Equal(("1", "1"), (home[2], away[2]));
			}
		}

		[Fact]
		public void OlympicsPoolsBracketAndMedals()
		{
			Start("Rio2016");
			Assert.Equal("1", CCOLYMPICS.RioTeamsB["2"][0]);
			for (int round = 0; round < 5; round++) Match("Rio2016", 3, 0);
			// Five 3-0 wins: first in pool B, into quarter-final "3" (B1-A4).
			Assert.Equal("15", CCOLYMPICS.RioTeamsB["2"][2]);
			Assert.Equal(5, CCOLYMPICS.CurentState);
			Assert.Equal("1", CCOLYMPICS.RioDic["3"][0]);
			for (int k = 0; k < 3; k++) Match("Rio2016", 3, 0);
			Assert.True(CCOLYMPICS.GameOver);
			Assert.Equal("1", CCOLYMPICS.RioDic["6"][6]);
			Assert.NotEqual("", CCOLYMPICS.RioDic["7"][6]);
			// The medal pays 600 coins and raises credit to 2100, with +600 shown in GUITEXT[37].
			Assert.Equal(600, Soomla.Store.StoreInventory.GetItemBalance("currency_coin"));
			Assert.Equal(2100, Soomla.Store.StoreInventory.GetItemBalance("currency_credit"));
			Assert.Equal("+600", Find("Rio2016").GetComponent<CCOLYMPICS>().GUITEXT[37].text);
		}

		[Fact]
		public void SimulatedSetsGoTo25AndTheFifthTo15WonByTwo()
		{
			Start("Rio2016");
			// Clicking to start the match plays the round's other pool matches; five of them have
			// a score string at index 6.
			Run("click Rio2016 go2secne SSCCHBS");
			var matches = CCOLYMPICS.PoolA.Values.Concat(CCOLYMPICS.PoolB.Values).Where(m => m[6] != "").ToList();
			Assert.Equal(5, matches.Count);
			foreach (var m in matches)
			{
				// Sets are separated by two spaces and "-" entries are dropped, so "25-20  23-25
				// 25-18" becomes three pairs.
				var sets = m[6].Split(new[] { "  " }, System.StringSplitOptions.None).Where(s => s != "-").Select(s => s.Split('-').Select(int.Parse).ToArray()).ToList();
				Assert.Equal(3, System.Math.Max(int.Parse(m[2]), int.Parse(m[3])));
				Assert.Equal(sets.Count, int.Parse(m[2]) + int.Parse(m[3]));
				for (int i = 0; i < sets.Count; i++)
				{
					int win = sets[i].Max(), lose = sets[i].Min(), to = i == 4 ? 15 : 25;
					// A set ends at its target (25, or 15 in the fifth) with a lead of two, or
					// beyond the target by exactly two: 25-23 and 27-25 pass, 26-22 and 24-22
					// fail.
					Assert.True(win >= to && win - lose >= 2 && (win == to || win - lose == 2), m[6]);
				}
			}
		}
	}
}
