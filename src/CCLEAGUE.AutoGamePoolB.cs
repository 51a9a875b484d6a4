/*
 * Records the results of one round of matches among the four teams of pool B. The CurentState
 * value picks the round: 0 plays pairs 0-1 and 2-3, 1 plays 0-2 and 1-3, and 2 plays 0-3 and 1-2,
 * so the three rounds cover all six pairs once. Each match follows the same steps. It calls
 * ResultTeam, then reads the shared fields Hset, Aset, TotalH and TotalA into the match record in
 * PoolB. It then updates both team rows in LeagueTeamsB and clears those four fields before the
 * next match. Match and team rows are lists of numeric strings, so each count is parsed, changed
 * and written back as text.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using ArabicSupport;
using GoogleMobileAds.Api;
public partial class CCLEAGUE : MonoBehaviour
{
    /// <summary>
    /// Handles only the round that CurentState selects, and handles both of that round's matches in
    /// one call. A CurentState outside 0 to 2 matches no case, so nothing is read or changed.
    /// HomeAAwayState decides which half of each match record receives the scores, and the same
    /// value applies to both matches of the call.
    /// </summary>
    public void AutoGamePoolB()
    {
        // Holds the two score digits joined as text, for example "31". The switch on it decides
        // which win and loss columns move.
        string Result = "";
        // The three lists start empty but are replaced by rows taken from the dictionaries before
        // they are read.
        List<string> thisdata = new List<string>();
        List<string> Data1 = new List<string>();
        List<string> Data2 = new List<string>();
        // Round 0 uses match keys "0" and "1" with team pairs 0-1 and 2-3.
        switch (CurentState)
        {
            case 0:
                // The Hset, Aset, TotalH and TotalA values read just below are the ones the fields
                // hold after this call returns, so the call must come first.
                ResultTeam("B", "0");
                // The row is taken out with its key and added back under the same key near the end
                // of the block. Dictionary.Add throws on a key that is still present, so it cannot
                // be added back without this Remove. A missing key makes the indexer throw
                // KeyNotFoundException.
                thisdata = PoolB["0"];
                PoolB.Remove("0");
                // Data1 is the first team of the pair and Data2 the second. In the result switch,
                // the first digit of Result belongs to Data1 and the second digit to Data2.
                Data1 = LeagueTeamsB["0"];
                LeagueTeamsB.Remove("0");
                Data2 = LeagueTeamsB["1"];
                LeagueTeamsB.Remove("1");
                // State 0 writes the two score counts and two totals into slots 2 to 5 of the
                // match record. State 1 writes them into slots 6 to 9. In both cases slot 10
                // becomes "0", and Result is built from the slots just written.
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        // This is string concatenation, not addition. Hset 3 and Aset 1 give "31",
                        // not 4.
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        // Same joining as state 0, but from slots 6 and 7. Hset 2 and Aset 3 give
                        // "23".
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                // Column 2 counts matches recorded for each team. It rises for both teams even
                // when Result matches none of the cases below.
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                // Only six outcomes are counted, those where one side has 3 and the other has 0, 1
                // or 2. Any other text, such as "00", "33" or a two-digit count like "103", leaves
                // columns 4 to 11 unchanged.
                switch (Result)
                {
                    // First side 3, second 0. Data1 gains column 4 (the side with 3) and column 6.
                    // Data2 gains column 5 (the side without 3) and column 11.
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    // 3 to 1: Data1 gains columns 4 and 7, and Data2 gains columns 5 and 10.
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    // 3 to 2: Data1 gains columns 4 and 8, and Data2 gains columns 5 and 9.
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    // Mirror of "32". Data2 now has the 3, so Data2 takes columns 4 and 8 and
                    // Data1 takes columns 5 and 9. Each team's column means the same thing
                    // whichever side of the pair it is on.
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    // Mirror of "31": Data2 gains columns 4 and 7, and Data1 gains columns 5 and
                    // 10.
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    // Mirror of "30": Data2 gains columns 4 and 6, and Data1 gains columns 5 and
                    // 11.
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // Column 3 is recomputed in full from the tallies, not added to. Columns 6 and 7
                // are worth 3 each, column 8 is worth 2, column 9 is worth 1, and columns 10 and
                // 11 add nothing. A row with two 3-0 results, one 3-2 result and one 2-3 result
                // scores (2+0)*3 + 1*2 + 1 = 9.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // All three rows go back under the keys they came from. An exception earlier in
                // the block, such as int.Parse failing on non-numeric text, leaves them removed,
                // since nothing restores them.
                PoolB.Add("0", thisdata);
                LeagueTeamsB.Add("0", Data1);
                LeagueTeamsB.Add("1", Data2);
                // Clears the shared fields so this match's numbers are not still present when the
                // next match reads them after its own ResultTeam call.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;



                // Second match of round 0. Match key "1" pairs teams 2 and 3 and follows the same
                // steps as the match above.
                ResultTeam("B", "1");
                thisdata = PoolB["1"];
                PoolB.Remove("1");
                Data1 = LeagueTeamsB["2"];
                LeagueTeamsB.Remove("2");
                Data2 = LeagueTeamsB["3"];
                LeagueTeamsB.Remove("3");
                // The same HomeAAwayState is used as for the first match, so both matches of the
                // round write into the same half of their records.
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                // The played count rises for teams 2 and 3. After round 0, each of the four teams
                // has one more match recorded.
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                // The same six outcomes apply. For example "23" gives team 3 (Data2) columns 4 and
                // 8, and team 2 (Data1) columns 5 and 9.
                switch (Result)
                {
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // Team 2 after a 1-3 result here gains only column 10, which the formula leaves
                // out, so its points stay the same.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // Match "1" and teams "2" and "3" are restored under their own keys. Round 1 takes
                // them out again later.
                PoolB.Add("1", thisdata);
                LeagueTeamsB.Add("2", Data1);
                LeagueTeamsB.Add("3", Data2);
                // Cleared again, so a later round starts from zero fields until ResultTeam runs.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                break;
            // Round 1 uses match keys "2" and "3" with team pairs 0-2 and 1-3. Team 0 is again
            // Data1, which places its score first in Result.
            case 1:
                ResultTeam("B", "2");
                thisdata = PoolB["2"];
                PoolB.Remove("2");
                // Team 2 is now Data2, although it was Data1 in round 0. Which side a team is on
                // depends only on which key is read into Data1 here.
                Data1 = LeagueTeamsB["0"];
                LeagueTeamsB.Remove("0");
                Data2 = LeagueTeamsB["2"];
                LeagueTeamsB.Remove("2");
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                // For example, "30" here credits team 0 with columns 4 and 6 and team 2 with
                // columns 5 and 11.
                switch (Result)
                {
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // Points are recomputed over all tallies from earlier rounds as well. A team with
                // a 3-1 result in round 0 and a 3-2 result now has 3 + 2 = 5.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // The keys given to Add must match the keys removed above, "0" and "2". A
                // different key would leave the team under a new key and lose the old entry.
                PoolB.Add("2", thisdata);
                LeagueTeamsB.Add("0", Data1);
                LeagueTeamsB.Add("2", Data2);
                // Reset before the second match of round 1.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;



                // Second match of round 1. Match "3" pairs team 1 (Data1) with team 3 (Data2).
                ResultTeam("B", "3");
                thisdata = PoolB["3"];
                PoolB.Remove("3");
                // Both team keys are removed before any update. If team 3's key is missing, the
                // indexer throws after team 1's row and match "3" have already been taken out.
                Data1 = LeagueTeamsB["1"];
                LeagueTeamsB.Remove("1");
                Data2 = LeagueTeamsB["3"];
                LeagueTeamsB.Remove("3");
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                switch (Result)
                {
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // Same point rule applies to teams 1 and 3 as to the others.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // Restored under "3", "1" and "3". The match and team key sets overlap in text but
                // live in separate dictionaries.
                PoolB.Add("3", thisdata);
                LeagueTeamsB.Add("1", Data1);
                LeagueTeamsB.Add("3", Data2);
                // Reset so round 2 does not see these counts.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                break;
            // Round 2 uses match keys "4" and "5" with team pairs 0-3 and 1-2, which completes all
            // six pairings of the four teams.
            case 2:
                ResultTeam("B", "4");
                thisdata = PoolB["4"];
                PoolB.Remove("4");
                // Team 0 is Data1 and team 3 is Data2. A Result of "13" therefore credits team 3
                // with columns 4 and 7.
                Data1 = LeagueTeamsB["0"];
                LeagueTeamsB.Remove("0");
                Data2 = LeagueTeamsB["3"];
                LeagueTeamsB.Remove("3");
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                switch (Result)
                {
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // After all three rounds, each team's column 2 has risen by 3. Its points are then
                // the sum over its three matches, at most 9 when all three are 3-0 or 3-1 results.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // Restored under "4", "0" and "3".
                PoolB.Add("4", thisdata);
                LeagueTeamsB.Add("0", Data1);
                LeagueTeamsB.Add("3", Data2);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;



                // Last match of round 2. Match "5" pairs team 1 (Data1) with team 2 (Data2).
                ResultTeam("B", "5");
                thisdata = PoolB["5"];
                PoolB.Remove("5");
                // Team 2 is Data2 here. It was Data1 in round 0 and Data2 in round 1.
                Data1 = LeagueTeamsB["1"];
                LeagueTeamsB.Remove("1");
                Data2 = LeagueTeamsB["2"];
                LeagueTeamsB.Remove("2");
                switch (HomeAAwayState)
                {
                    case 0:
                        thisdata[2] = Hset.ToString();
                        thisdata[3] = Aset.ToString();
                        thisdata[4] = TotalH.ToString();
                        thisdata[5] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[2] + thisdata[3];
                        break;
                    case 1:
                        thisdata[6] = Hset.ToString();
                        thisdata[7] = Aset.ToString();
                        thisdata[8] = TotalH.ToString();
                        thisdata[9] = TotalA.ToString();
                        thisdata[10] = "0";
                        Result = thisdata[6] + thisdata[7];
                        break;
                }
                Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
                Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
                switch (Result)
                {
                    case "30":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[6] = (int.Parse(Data1[6]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[11] = (int.Parse(Data2[11]) + 1).ToString();
                        break;
                    case "31":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[7] = (int.Parse(Data1[7]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[10] = (int.Parse(Data2[10]) + 1).ToString();
                        break;
                    case "32":
                        Data1[4] = (int.Parse(Data1[4]) + 1).ToString();
                        Data1[8] = (int.Parse(Data1[8]) + 1).ToString();
                        Data2[5] = (int.Parse(Data2[5]) + 1).ToString();
                        Data2[9] = (int.Parse(Data2[9]) + 1).ToString();
                        break;
                    case "23":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[9] = (int.Parse(Data1[9]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[8] = (int.Parse(Data2[8]) + 1).ToString();
                        break;
                    case "13":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[10] = (int.Parse(Data1[10]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[7] = (int.Parse(Data2[7]) + 1).ToString();
                        break;
                    case "03":
                        Data1[5] = (int.Parse(Data1[5]) + 1).ToString();
                        Data1[11] = (int.Parse(Data1[11]) + 1).ToString();
                        Data2[4] = (int.Parse(Data2[4]) + 1).ToString();
                        Data2[6] = (int.Parse(Data2[6]) + 1).ToString();
                        break;
                }
                // Team 1's points take in its results against teams 0, 3 and 2, whichever of those
                // rounds have been recorded.
                Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
                Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
                // Restored under "5", "1" and "2". After this, every key removed in round 2 is
                // back in its dictionary.
                PoolB.Add("5", thisdata);
                LeagueTeamsB.Add("1", Data1);
                LeagueTeamsB.Add("2", Data2);
                // Leaves the shared fields at zero when the method returns.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                // Only this round's two matches are handled. A later call is needed with
                // CurentState set to another value to record another round.
                break;
        }
    }
}
