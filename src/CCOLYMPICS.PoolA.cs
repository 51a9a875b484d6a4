/*
 * Records Pool A match results into two dictionaries of string rows: PoolA holds one row per match
 * and RioTeamsA one standings row per team. AutoGamePoolA picks three fixtures by CurentState, and
 * RecordPoolAMatch handles each one. After ResultTeam runs, it reads the shared score fields,
 * writes them into the match row, updates both team rows and recomputes their points. It then
 * resets those fields to "-" and zero so that the next match starts from a blank score.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class CCOLYMPICS : MonoBehaviour
{
	public void AutoGamePoolA()
	{
		// States 0 to 4 each play three matches that use all six team keys once. Across the five
		// states, the 15 fixtures cover every pair of teams exactly once. Any other state does
		// nothing.
		switch (CurentState)
		{
		case 0:
			this.RecordPoolAMatch("0", "0", "5");
			this.RecordPoolAMatch("1", "1", "3");
			this.RecordPoolAMatch("2", "2", "4");
			break;
		case 1:
			this.RecordPoolAMatch("3", "2", "1");
			this.RecordPoolAMatch("4", "4", "5");
			this.RecordPoolAMatch("5", "0", "3");
			break;
		case 2:
			this.RecordPoolAMatch("6", "2", "5");
			this.RecordPoolAMatch("7", "3", "4");
			this.RecordPoolAMatch("8", "0", "1");
			break;
		case 3:
			this.RecordPoolAMatch("9", "0", "2");
			this.RecordPoolAMatch("10", "3", "5");
			this.RecordPoolAMatch("11", "1", "4");
			break;
		case 4:
			this.RecordPoolAMatch("12", "0", "4");
			this.RecordPoolAMatch("13", "1", "5");
			this.RecordPoolAMatch("14", "2", "3");
			break;
		}
	}

	private void RecordPoolAMatch(string matchKey, string homeKey, string awayKey)
	{
		this.ResultTeam("A", matchKey);
		// A fourth or fifth set that is still "-" was not played. Blanking it leaves only the "-"
		// separator for that set in the score text.
		if (this.HomesetO4 == "-")
		{
			this.HomesetO4 = "";
		}
		if (this.HomesetO5 == "-")
		{
			this.HomesetO5 = "";
		}
		if (this.AwaysetO4 == "-")
		{
			this.AwaysetO4 = "";
		}
		if (this.AwaysetO5 == "-")
		{
			this.AwaysetO5 = "";
		}
		// Each row is removed, edited and re-added under the same key, so its key must already
		// exist or the indexer throws.
		List<string> list = PoolA[matchKey];
		PoolA.Remove(matchKey);
		List<string> list2 = RioTeamsA[homeKey];
		RioTeamsA.Remove(homeKey);
		List<string> list3 = RioTeamsA[awayKey];
		RioTeamsA.Remove(awayKey);
		list[2] = this.Hset.ToString();
		list[3] = this.Aset.ToString();
		list[4] = this.TotalH.ToString();
		list[5] = this.TotalA.ToString();
		list[6] = string.Concat(new string[]
		{
			this.HomesetO1,
			"-",
			this.AwaysetO1,
			"  ",
			this.HomesetO2,
			"-",
			this.AwaysetO2,
			"  ",
			this.HomesetO3,
			"-",
			this.AwaysetO3,
			"  ",
			this.HomesetO4,
			"-",
			this.AwaysetO4,
			"  ",
			this.HomesetO5,
			"-",
			this.AwaysetO5
		});
		// Home sets come first, so Hset 3 and Aset 1 give "31". A combination the switch lacks,
		// such as "00", only adds one to index 1.
		string text = list[2] + list[3];
		CCOLYMPICS.AddToEntry(list2, 1, 1);
		CCOLYMPICS.AddToEntry(list3, 1, 1);
		// Index 3 counts wins and index 4 counts losses. Indices 5 to 10 count results seen from
		// the team's side: 3-0, 3-1, 3-2, 2-3, 1-3 and 0-3. Index 11 counts sets won and index 12
		// sets lost.
		switch (text)
		{
		case "30":
			CCOLYMPICS.AddToEntry(list2, 3, 1);
			CCOLYMPICS.AddToEntry(list2, 5, 1);
			CCOLYMPICS.AddToEntry(list3, 4, 1);
			CCOLYMPICS.AddToEntry(list3, 10, 1);
			CCOLYMPICS.AddToEntry(list2, 11, 3);
			CCOLYMPICS.AddToEntry(list3, 12, 3);
			break;
		case "31":
			CCOLYMPICS.AddToEntry(list2, 3, 1);
			CCOLYMPICS.AddToEntry(list2, 6, 1);
			CCOLYMPICS.AddToEntry(list3, 4, 1);
			CCOLYMPICS.AddToEntry(list3, 9, 1);
			CCOLYMPICS.AddToEntry(list2, 11, 3);
			CCOLYMPICS.AddToEntry(list2, 12, 1);
			CCOLYMPICS.AddToEntry(list3, 11, 1);
			CCOLYMPICS.AddToEntry(list3, 12, 3);
			break;
		case "32":
			CCOLYMPICS.AddToEntry(list2, 3, 1);
			CCOLYMPICS.AddToEntry(list2, 7, 1);
			CCOLYMPICS.AddToEntry(list3, 4, 1);
			CCOLYMPICS.AddToEntry(list3, 8, 1);
			CCOLYMPICS.AddToEntry(list2, 11, 3);
			CCOLYMPICS.AddToEntry(list2, 12, 2);
			CCOLYMPICS.AddToEntry(list3, 11, 2);
			CCOLYMPICS.AddToEntry(list3, 12, 3);
			break;
		case "23":
			CCOLYMPICS.AddToEntry(list2, 4, 1);
			CCOLYMPICS.AddToEntry(list2, 8, 1);
			CCOLYMPICS.AddToEntry(list3, 3, 1);
			CCOLYMPICS.AddToEntry(list3, 7, 1);
			CCOLYMPICS.AddToEntry(list2, 11, 2);
			CCOLYMPICS.AddToEntry(list2, 12, 3);
			CCOLYMPICS.AddToEntry(list3, 11, 3);
			CCOLYMPICS.AddToEntry(list3, 12, 2);
			break;
		case "13":
			CCOLYMPICS.AddToEntry(list2, 4, 1);
			CCOLYMPICS.AddToEntry(list2, 9, 1);
			CCOLYMPICS.AddToEntry(list3, 3, 1);
			CCOLYMPICS.AddToEntry(list3, 6, 1);
			CCOLYMPICS.AddToEntry(list2, 11, 1);
			CCOLYMPICS.AddToEntry(list2, 12, 3);
			CCOLYMPICS.AddToEntry(list3, 11, 3);
			CCOLYMPICS.AddToEntry(list3, 12, 1);
			break;
		case "03":
			CCOLYMPICS.AddToEntry(list2, 4, 1);
			CCOLYMPICS.AddToEntry(list2, 10, 1);
			CCOLYMPICS.AddToEntry(list3, 3, 1);
			CCOLYMPICS.AddToEntry(list3, 5, 1);
			CCOLYMPICS.AddToEntry(list2, 12, 3);
			CCOLYMPICS.AddToEntry(list3, 11, 3);
			break;
		}
		// Index 2 stores the points total.
		list2[2] = CCOLYMPICS.TablePoints(list2).ToString();
		list3[2] = CCOLYMPICS.TablePoints(list3).ToString();
		PoolA.Add(matchKey, list);
		RioTeamsA.Add(homeKey, list2);
		RioTeamsA.Add(awayKey, list3);
		// Clearing the shared fields here keeps one match's score from leaking into the next.
		this.Hset = 0;
		this.Aset = 0;
		this.TotalH = 0;
		this.TotalA = 0;
		this.HomesetO1 = "-";
		this.AwaysetO1 = "-";
		this.HomesetO2 = "-";
		this.AwaysetO2 = "-";
		this.HomesetO3 = "-";
		this.AwaysetO3 = "-";
		this.HomesetO4 = "-";
		this.AwaysetO4 = "-";
		this.HomesetO5 = "-";
		this.AwaysetO5 = "-";
	}

	/// <summary>
	/// Parses the entry, adds the amount and writes the result back as text. An entry that is not
	/// an integer makes int.Parse throw.
	/// </summary>
	private static void AddToEntry(List<string> team, int index, int amount)
	{
		int num = int.Parse(team[index]) + amount;
		team[index] = num.ToString();
	}

	private static int TablePoints(List<string> team)
	{
		// A 3-0 or 3-1 win scores 3, a 3-2 win scores 2 and a 2-3 loss scores 1. For example, two
		// 3-1 wins and one 2-3 loss give (0+2)*3 + 0*2 + 1 = 7.
		return (int.Parse(team[5]) + int.Parse(team[6])) * 3 + int.Parse(team[7]) * 2 + int.Parse(team[8]);
	}
}
