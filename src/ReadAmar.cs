/*
 * Runs once when its scene starts and records the player's finished match into the static state of
 * the competition being played. The competition is the cup (CCCUP), the league (CCLEAGUE) or the
 * Olympic tournament (CCOLYMPICS), as named by GGD.GS_CureentScene. The score comes from
 * ControlScript's static fields: sets in OneSet and TwoSet, points as the Count of OnePoint and
 * TwoPoint, plus the per-set Homeset and Awayset strings. Each handler works out whether the
 * player is the first or second team of the stored fixture, writes the numbers into matching
 * slots, and moves the competition's CurentState on or sets GameOver. Start then loads the scene
 * the handler chose. The fixture for the current state must already exist in the dictionaries,
 * because every handler indexes them directly.
 */
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class ReadAmar : MonoBehaviour {
	// Each set's points of the finished match (team 1 = the player, team 2), "" for a set not played.
	public static string Homeset1 = "", Homeset2 = "", Homeset3 = "", Homeset4 = "", Homeset5 = "";
	/// <summary>
	/// Being static, these keep their values across scene loads until reassigned. OlympicData joins
	/// them pair by pair into a match's set line, and a set whose two strings are empty adds a bare
	/// "-" to that line.
	/// </summary>
	public static string Awayset1 = "", Awayset2 = "", Awayset3 = "", Awayset4 = "", Awayset5 = "";
	// The scene to go back to.
	public string Scene = "Menu";
	/// <summary>
	/// Only its GS_CureentScene is read, once in Start, to pick which competition receives the
	/// result.
	/// </summary>
	GlobalGameData GGD = new GlobalGameData();

	/// <summary>Records the player's finished match into the competition being played, then goes back to its screen.</summary>
	void Start()
	{
		// A value other than the three listed runs no handler, so nothing is recorded and only the
		// scene load below happens.
		switch (GGD.GS_CureentScene)
		{
		case "Cup":
			CupData();
			break;
		case "League":
			LeagueData();
			break;
		case "OlympicRio":
			OlympicData();
			break;
		}
		// Loads only after the handler has finished changing the static competition data, so the
		// target scene reads the updated fixtures and CurentState.
		SceneManager.LoadScene(Scene);
	}

	/// <summary>
	/// The player's cup match CupDic[CurentState]: the first leg is stored; a single match or the
	/// second leg decides the tie (sets, then points, as CCCUP.AutoGame does), moves winner and loser
	/// on, and gives the player's next match (10: out after the quarter-final) or ends the cup.
	/// </summary>
	private void CupData()
	{
		// The cup screen is the target in every outcome, including when only a first leg is stored
		// and the method returns early.
		Scene = "Cup";
		// With eight teams, states 0-3 are the fixtures whose winners fill CupDic "4" and "5",
		// states 4-5 feed "6" (winners) and "7" (losers), and states 6-7 end the cup. With four
		// teams, 0-1 feed "2" and "3".
		int st = CCCUP.CurentState;
		// HomeState is written after each round below and read here to decide which side of the
		// fixture the player is on.
		string hs = CCCUP.HomeState;
		// Any team count other than 8 takes the four-team paths.
		bool eight = CCCUP.NumberofTeamCup == 8;
		// The player is the second team when coming from the lower match of a half (semi-final) or
		// from the right half (final and 3rd place).
		bool second = eight ? ((st == 4 || st == 5) ? hs.EndsWith("D") : st >= 6 && hs.StartsWith("R")) : st >= 2 && hs == "R";
		// m is the list held by CupDic, not a copy, so every write below changes the stored
		// fixture in place. Slots 0 and 1 hold the team names, 2-5 the sets of the first and
		// second leg, 6-9 the points, and 11 the winner.
		List<string> m = CCCUP.CupDic[st.ToString()];
		// h and a are the sets of m[0] and m[1]. When the player is the second team, the
		// opponent's TwoSet comes first. Example: the player is second and wins 3-1, giving h =
		// "1" and a = "3".
		string h = (second ? ControlScript.TwoSet : ControlScript.OneSet).ToString(), a = (second ? ControlScript.OneSet : ControlScript.TwoSet).ToString();
		// The same swap is applied to the points, counted as the number of entries in OnePoint and
		// TwoPoint.
		string hp = (second ? ControlScript.TwoPoint : ControlScript.OnePoint).Count.ToString(), ap = (second ? ControlScript.OnePoint : ControlScript.TwoPoint).Count.ToString();
		// This is a two-leg tie whose first leg has just been played. The leg is stored and the
		// method stops, leaving CurentState unchanged so the next match is the second leg of the
		// same fixture.
		if (CCCUP.HomeAAway && CCCUP.HomeAAwayState == 0)
		{
			m[2] = h; m[3] = a; m[6] = hp; m[7] = ap;
			// Marks the first leg as stored. The value is reset to 0 once the tie is decided
			// further down.
			CCCUP.HomeAAwayState = 1;
			return;
		}
		// c moves the writes into the second-leg slots (4/5 and 8/9) when the tie has two legs. A
		// single match uses the first-leg slots, and the aggregate below then adds nothing.
		int c = CCCUP.HomeAAway ? 2 : 0;
		m[2 + c] = h; m[3 + c] = a; m[6 + c] = hp; m[7 + c] = ap;
		// Totals over both legs. Example: a first leg of 3-1 and a second leg of 2-3 give sets1 =
		// 5 and sets2 = 4. int.Parse throws if any slot read here does not hold a number.
		int sets1 = int.Parse(m[2]) + (c > 0 ? int.Parse(m[4]) : 0), sets2 = int.Parse(m[3]) + (c > 0 ? int.Parse(m[5]) : 0);
		int points1 = int.Parse(m[6]) + (c > 0 ? int.Parse(m[8]) : 0), points2 = int.Parse(m[7]) + (c > 0 ? int.Parse(m[9]) : 0);
		// The second team wins only with more sets, or with equal sets and more points. Every
		// other case, including equal sets and equal points, goes to m[0]. Example: sets 4-4 and
		// points 180-175 give m[0].
		m[11] = (sets2 > sets1 || (sets2 == sets1 && points2 > points1)) ? m[1] : m[0];
		// The team not named in slot 11; in a semi-final it is sent to the CupDic entry that
		// collects losers.
		string loser = m[11] == m[0] ? m[1] : m[0];
		// The result is found by comparing names, so it depends on the fixture's two team names
		// being different.
		bool won = m[11] == m[second ? 1 : 0];
		// Cleared so that the next two-leg tie starts again with its first leg.
		CCCUP.HomeAAwayState = 0;
		// Eight-team quarter-finals.
		if (eight && st < 4)
		{
			// The winner of fixture st goes to fixture 4 + st/2 at slot st % 2: 0 goes to "4"[0],
			// 1 to "4"[1], 2 to "5"[0] and 3 to "5"[1]. This is written whether or not the player
			// won.
			CCCUP.CupDic[(4 + st / 2).ToString()][st % 2] = m[11];
			// Stores the half and the slot for the next round. The second-team test reads the last
			// letter at states 4-5 and the first letter at states 6-7.
			CCCUP.HomeState = new[] { "LU", "LD", "RU", "RD" }[st];
			// Example: a win in quarter-final 3 gives state 4 + 1 = 5, the fixture the winner was
			// just placed in.
			CCCUP.CurentState = won ? 4 + st / 2 : 10;
		}
		else if ((eight && st < 6) || (!eight && st < 2))
		{
			// k is which of the two semi-finals this is, and therefore which slot it fills in both
			// later fixtures.
			int k = eight ? st - 4 : st;
			// The winner goes to CupDic "6" (or "2" with four teams) at slot k.
			CCCUP.CupDic[eight ? "6" : "2"][k] = m[11];
			// The loser goes to CupDic "7" (or "3") at the same slot k.
			CCCUP.CupDic[eight ? "7" : "3"][k] = loser;
			// With eight teams, HomeState keeps its quarter-final value, whose first letter
			// already gives the half. Four teams have no earlier round, so the half is set here.
			if (!eight) CCCUP.HomeState = st == 0 ? "L" : "R";
			// A win leads to the winners' fixture and a loss to the losers' fixture. Example with
			// eight teams: a lost semi-final gives 6 + 1 = 7.
			CCCUP.CurentState = (eight ? 6 : 2) + (won ? 0 : 1);
		}
		else
		{
			// State 6 or 7 with eight teams, or 2 or 3 with four: the result is stored in m and
			// only this flag changes.
			CCCUP.GameOver = true;
		}
	}

	/// <summary>
	/// The player's league match: in the pools (states 0-2) the leg's result of PoolA's fixture and
	/// the table; in the knockout the result, the player's next match (10: out) or the end.
	/// </summary>
	private void LeagueData()
	{
		Scene = "League";
		// Set to 1 on every league result, before the pool and knockout branches split.
		CCLEAGUE.LeagueState = 1;
		// States 0-2 are the player's three pool matches. States 3-8 are knockout fixtures, mapped
		// to LeagueDic keys below.
		int st = CCLEAGUE.CurentState;
		if (st < 3)
		{
			// The player is LeagueTeamsA["0"], the opponent at state st is LeagueTeamsA[st + 1],
			// and the fixture is PoolA[2*st]. So state 0 is fixture "0" against team "1", state 1
			// is "2" against "2", and state 2 is "4" against "3". The scores go in the player's
			// order, and CurentState is not changed here.
			CCLEAGUE.RecordPoolMatch(CCLEAGUE.PoolA[(2 * st).ToString()], CCLEAGUE.LeagueTeamsA["0"], CCLEAGUE.LeagueTeamsA[(st + 1).ToString()], CCLEAGUE.HomeAAwayState, ControlScript.OneSet, ControlScript.TwoSet, ControlScript.OnePoint.Count, ControlScript.TwoPoint.Count);
			// Returns so that the knockout code below never runs for a pool match.
			return;
		}
		// States 3/5 and 7/8 under "L": the player is the first team; 4/6 and 7/8 under "R": the second.
		bool second = st == 4 || st == 6 || (st >= 7 && CCLEAGUE.HomeState == "R");
		// Maps the state to its fixture key: 3 to "0", 4 to "3", 5 to "4", 6 to "5", 7 to "6" and
		// 8 to "7". A state above 8 falls outside this array and throws.
		string key = new[] { "0", "3", "4", "5", "6", "7" }[st - 3];
		// The arguments follow the fixture's team order, so a player who is the second team passes
		// the opponent's sets and points first.
		if (second)
			CCLEAGUE.RecordKnockout(key, ControlScript.TwoSet, ControlScript.OneSet, ControlScript.TwoPoint.Count, ControlScript.OnePoint.Count);
		else
			CCLEAGUE.RecordKnockout(key, ControlScript.OneSet, ControlScript.TwoSet, ControlScript.OnePoint.Count, ControlScript.TwoPoint.Count);
		// Read after RecordKnockout: slot 6 of the fixture is compared with the player's own name
		// slot, which is 1 when second and 0 otherwise.
		bool won = CCLEAGUE.LeagueDic[key][6] == CCLEAGUE.LeagueDic[key][second ? 1 : 0];
		if (st < 5)
		{
			// From state 3 a win goes to 5, and from state 4 to 6. A loss gives 10 in both cases.
			CCLEAGUE.CurentState = won ? st + 2 : 10;
		}
		else if (st < 7)
		{
			// Records the half for the next match. The second-team test above reads it at states 7
			// and 8.
			CCLEAGUE.HomeState = st == 5 ? "L" : "R";
			// From either state 5 or 6, a win leads to 7 and a loss to 8.
			CCLEAGUE.CurentState = won ? 7 : 8;
		}
		else
		{
			// States 7 and 8 end the league after their result is recorded.
			CCLEAGUE.GameOver = true;
		}
	}

	/// <summary>
	/// Handles CCOLYMPICS.CurentState in three groups: states 0-4 are pool B matches, states 5-8
	/// fill RioDic "4" and "5", and states 9-10 fill "6" with winners and "7" with losers. States
	/// 11 and 12 play those last two fixtures. Each case takes lists out of a dictionary, edits
	/// them and adds them back under the same key, and the method always ends by deleting one file.
	/// </summary>
	private void OlympicData()
	{
		// The Olympic screen is loaded after every Olympic result.
		Scene = "Rio2016";
		string mypair = "";
		int HomeScore=0;
		int AwayScore=0;
		
		CCOLYMPICS.RioState=1;
		List<string> PoolItem = new List<string>();
		List<string> HomeTeamItem = new List<string>();
		List<string> AwayTeamItem = new List<string>();
		List<string> ThreeTeamItem = new List<string>();
		// A state with no case below, such as 14 (set when the player is knocked out), records
		// nothing, but the file deletion after the switch still runs.
		switch(CCOLYMPICS.CurentState)
		{
			case 0:
				
				// State 0: fixture PoolB["2"], played between the player's row RioTeamsB["2"] and
				// row "1".
				PoolItem = CCOLYMPICS.PoolB["2"];
				// Each list is removed now and re-added under the same key at the end of the case.
				// Add on a key that is still present throws, so every Remove must stay paired with
				// its Add.
				CCOLYMPICS.PoolB.Remove("2");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["1"];
				CCOLYMPICS.RioTeamsB.Remove("1");
				// In this fixture the player's sets go to slot 3 and the opponent's to slot 2;
				// points follow the same pattern in slots 5 and 4.
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				// Joins the five sets as pairs split by "-" and separated by two spaces, with
				// Awayset before Homeset in each pair. A set not played contributes a bare "-".
				PoolItem[6]= (Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				// The player's sets come first, so a 3-1 win gives "31". A pair not listed below,
				// such as "20", changes only the games-played counts.
				mypair =PoolItem[3]+PoolItem[2];
				// Every pool case writes the same literal "1440" to slot 7.
				PoolItem[7]="1440";
				
				// Slot 1 of each row counts matches played. Both rows get one more on every
				// result, whether or not the pair is listed.
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				// Row slots changed by the cases: 3 counts wins and 4 losses; 5, 6 and 7 count
				// 3-0, 3-1 and 3-2 wins; 8, 9 and 10 count 2-3, 1-3 and 0-3 losses; 11 counts sets
				// won and 12 sets lost. The opponent always gets the mirrored entries.
				switch(mypair)
				{
				// 3-0: the player gets a win, a 3-0 entry and 3 sets won. The opponent gets a
				// loss, a 0-3 entry and 3 sets lost, and nothing is added to the zero sides.
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				// 3-1: all four set counts move. The player gets +3 in slot 11 and +1 in slot 12;
				// the opponent gets +1 in slot 11 and +3 in slot 12.
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				// 3-2: the player gets a slot-7 win and the opponent a slot-8 loss, with sets 3
				// and 2 added crosswise.
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				// The losing pairs mirror the winning ones with the rows swapped. The player gets
				// slot 4 plus an entry in slot 8, 9 or 10.
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				// Slot 2 is rebuilt from the totals rather than incremented: 3 for each 3-0 or 3-1
				// win, 2 for each 3-2 win and 1 for each 2-3 loss. Example: one 3-0, one 3-2 and
				// one 2-3 give (1 + 0) * 3 + 1 * 2 + 1 = 6.
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				// Puts the edited lists back under the keys they were taken from.
				CCOLYMPICS.PoolB.Add("2",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("1",AwayTeamItem);
				// No pool case changes CurentState.
				break;
			case 1:
			
				// State 1 follows the same steps as state 0, using fixture "3" against row "5"
				// with the player in slots 3 and 5.
				PoolItem = CCOLYMPICS.PoolB["3"];
				CCOLYMPICS.PoolB.Remove("3");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["5"];
				CCOLYMPICS.RioTeamsB.Remove("5");
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				// Here each pair puts Homeset before Awayset.
				PoolItem[6]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);
				mypair =PoolItem[3]+PoolItem[2];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("3",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("5",AwayTeamItem);
				break;
			case 2:
			
				// State 2: fixture "6" against row "4". The player's sets now go to slot 2 and the
				// player's points to slot 4.
				PoolItem = CCOLYMPICS.PoolB["6"];
				CCOLYMPICS.PoolB.Remove("6");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["4"];
				CCOLYMPICS.RioTeamsB.Remove("4");
				PoolItem[2]= ControlScript.OneSet.ToString();
				PoolItem[3]= ControlScript.TwoSet.ToString();
				PoolItem[4]=ControlScript.OnePoint.Count.ToString();
				PoolItem[5]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				// The player's sets still come first, because slot 2 now holds OneSet.
				mypair =PoolItem[2]+PoolItem[3];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("6",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("4",AwayTeamItem);
				break;
			case 3:
			
				// State 3: fixture "11" against row "0", with the player in slots 2 and 4 as in
				// state 2.
				PoolItem = CCOLYMPICS.PoolB["11"];
				CCOLYMPICS.PoolB.Remove("11");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["0"];
				CCOLYMPICS.RioTeamsB.Remove("0");
				PoolItem[2]= ControlScript.OneSet.ToString();
				PoolItem[3]= ControlScript.TwoSet.ToString();
				PoolItem[4]=ControlScript.OnePoint.Count.ToString();
				PoolItem[5]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]= (Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[2]+PoolItem[3];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("11",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("0",AwayTeamItem);
				break;
			case 4:
				// State 4: fixture "14" against row "3", with the player in slots 3 and 5 as in
				// states 0 and 1.
				PoolItem = CCOLYMPICS.PoolB["14"];
				CCOLYMPICS.PoolB.Remove("14");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["3"];
				CCOLYMPICS.RioTeamsB.Remove("3");
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[3]+PoolItem[2];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
			
				CCOLYMPICS.PoolB.Add("14",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("3",AwayTeamItem);
				break;
			// State 5: fixture RioDic["3"], whose winner moves into slot 1 of RioDic["5"]. The
			// player is the first team, in slot 0.
			case 5:
				//RD
			
				HomeTeamItem = CCOLYMPICS.RioDic["3"];
				CCOLYMPICS.RioDic.Remove("3");
				AwayTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
			
				// Fixture layout: slots 0 and 1 are team names, 2 and 3 sets, 4 and 5 points, 6
				// the winner, 7 the loser and 8 the set line.
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]= (Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);
				
				
				// HomeScore is the player's set count and AwayScore the opponent's.
				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				// A win puts the player's name forward and moves to state 9. A loss sets state 14
				// and GameOver. Equal sets are handled exactly like a win.
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					// AwayTeamItem is RioDic["5"]; its slot 1 receives the name just written to
					// slot 6.
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=9;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=9;
				}
			
				
			
				CCOLYMPICS.RioDic.Add("3",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("5",AwayTeamItem);
			
				// Read at state 9 to tell whether the player is the first or second team of
				// RioDic["5"].
				CCOLYMPICS.HomeState="RD";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			// State 6: fixture "1", whose winner goes to slot 1 of RioDic["4"]. The next state is
			// 10.
			case 6:
				//LD
			
				HomeTeamItem = CCOLYMPICS.RioDic["1"];
				CCOLYMPICS.RioDic.Remove("1");
				AwayTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
			
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=10;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=10;
				}
			
				CCOLYMPICS.RioDic.Add("1",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("4",AwayTeamItem);
			
				CCOLYMPICS.HomeState="LD";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			// State 7: fixture "2" with the player as the second team, so OneSet goes to slot 3.
			// The winner fills slot 0 of RioDic["5"], and the next state is 9.
			case 7:
				//RU
			
				HomeTeamItem = CCOLYMPICS.RioDic["2"];
				CCOLYMPICS.RioDic.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
			
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
			
				// Slot 3 holds the player's sets here, so the test still compares player against
				// opponent. Example: a 3-1 player win gives 3 > 1, and the winner is slot 1.
				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=9;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=9;
				}
			
				
			
				CCOLYMPICS.RioDic.Add("2",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("5",AwayTeamItem);
			
				CCOLYMPICS.HomeState="RU";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			// State 8: fixture "0" with the player as the second team. The winner goes to slot 0
			// of RioDic["4"], and the next state is 10.
			case 8:
				//LU
			
				HomeTeamItem = CCOLYMPICS.RioDic["0"];
				CCOLYMPICS.RioDic.Remove("0");
				AwayTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
			
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
			
				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=10;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=10;
				}
				CCOLYMPICS.RioDic.Add("0",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("4",AwayTeamItem);
			
				CCOLYMPICS.HomeState="LU";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			// State 9: fixture RioDic["5"]. Its winner fills slot 1 of RioDic["6"] and its loser
			// slot 1 of RioDic["7"]. HomeState "RU" makes the player slot 0 and "RD" slot 1, the
			// slots states 7 and 5 wrote.
			case 9:
				// R
				HomeTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
				AwayTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				ThreeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				// If HomeState is neither "RU" nor "RD", no result is written, the three lists are
				// re-added unchanged and CurentState stays as it was.
				if(CCOLYMPICS.HomeState=="RU"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					// The loser, slot 1 of the fixture here, is copied into RioDic["7"].
					ThreeTeamItem[1]=HomeTeamItem[1];
				// A player win leads to state 11 (RioDic "6") and a loss to state 12 (RioDic "7").
				// GameOver is not set because both paths still have a match.
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					ThreeTeamItem[1]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					ThreeTeamItem[1]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=11;
				}
			}else if(CCOLYMPICS.HomeState=="RD"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[1]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[1]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[1]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=11;
				}
			}
			
				CCOLYMPICS.RioDic.Add("5",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("6",AwayTeamItem);
				CCOLYMPICS.RioDic.Add("7",ThreeTeamItem);
				
				
				// State 9 fills slot 1 of RioDic "6" and "7", so "R" tells states 11 and 12 that
				// the player is the second team.
				CCOLYMPICS.HomeState="R";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				ThreeTeamItem = new List<string>();
				break;
			// State 10: fixture RioDic["4"]. Its winner fills slot 0 of RioDic["6"] and its loser
			// slot 0 of RioDic["7"]. HomeState "LU" makes the player the first team and "LD" the
			// second.
			case 10:
				// L
				HomeTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
				AwayTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				ThreeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				if(CCOLYMPICS.HomeState=="LU"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=11;
				}
			}else if(CCOLYMPICS.HomeState=="LD"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=11;
				}
			
			}
				CCOLYMPICS.RioDic.Add("4",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("6",AwayTeamItem);
				CCOLYMPICS.RioDic.Add("7",ThreeTeamItem);
				
				
				// With "L" the player is in slot 0 of whichever fixture comes next, so states 11
				// and 12 treat the player as the first team.
				CCOLYMPICS.HomeState="L";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				ThreeTeamItem = new List<string>();
				break;
			// State 11: fixture RioDic["6"]. Winner and loser are written and GameOver is set in
			// every branch, with nothing moved elsewhere.
			case 11:
				HomeTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				
				// With any other HomeState the list is re-added unchanged, yet GameOver stays
				// unset.
				if(CCOLYMPICS.HomeState=="L"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}
			}else if(CCOLYMPICS.HomeState=="R"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				// The player's sets are in slot 3 here, so a player win writes slot 1 as the
				// winner.
				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}
			
			}
				CCOLYMPICS.RioDic.Add("6",HomeTeamItem);
				
				
				HomeTeamItem = new List<string>();
				break;
			// State 12: fixture RioDic["7"], handled the same way as state 11.
			case 12:
				
				
				HomeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				if(CCOLYMPICS.HomeState=="L"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}
			}else if(CCOLYMPICS.HomeState=="R"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

			// As in state 11 under "R", the player's sets are read from slot 3.
			HomeScore=int.Parse(HomeTeamItem[3]);
			AwayScore=int.Parse(HomeTeamItem[2]);
			if(HomeScore > AwayScore){
				HomeTeamItem[6]=HomeTeamItem[1];
				HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
		
			}else if(HomeScore < AwayScore){
				HomeTeamItem[6]=HomeTeamItem[0];
				HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			}else{
				HomeTeamItem[6]=HomeTeamItem[1];
				HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
			}
			
			}
				CCOLYMPICS.RioDic.Add("7",HomeTeamItem);
				
				
				HomeTeamItem = new List<string>();
				break;
		}
		
		// Runs after every Olympic result, including states with no case. File.Delete is reached
		// only when File.Exists finds the file at this path.
		if (File.Exists(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat"))
                    {
                        File.Delete(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat");
                    }
	}
}
