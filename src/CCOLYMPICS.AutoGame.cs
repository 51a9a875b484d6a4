/*
 * Plays one scheduled step of an automatic tournament run, chosen by CurentState, and turns the
 * shared set and point fields into stored results. Steps 0 to 4 each play two round-robin matches
 * of pool "B": the match row in PoolB receives the set counts, point totals and a set-by-set
 * summary, and both team rows in RioTeamsB have their tallies raised and their index-2 points
 * total recomputed. Steps 5 to 14 play entries of RioDic, put the side with the higher count at
 * index 6 and the other at index 7, and copy those values into slots of later entries, so an entry
 * must be played after the entries that feed it. After every match the shared fields are set back
 * to 0 and "-", and both the next ResultTeam call and the set-4/5 blanking depend on that. Steps
 * below 5 then hand over to AutoGamePoolA.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class CCOLYMPICS : MonoBehaviour
{

    /// <summary>
    /// Runs exactly one arm of the switch per call and never changes CurentState itself. Calling it
    /// twice with the same state therefore plays the same matches twice: the PoolB rows are
    /// overwritten, but the RioTeamsB tallies are incremented a second time. A state value that
    /// matches no arm records nothing, and if it is below 5 (for example a negative value)
    /// AutoGamePoolA still runs.
    /// </summary>
    public void AutoGame()
    {
        // Joins the two set counts as text with no separator, so 3 and 1 give "31". The pool
        // switches test this text, not the numbers.
        string key = "";
        // These two are filled only in the knockout arms (5 and up). There the set counts are
        // parsed back from the entry to decide which side is written to index 6.
        int homeScore = 0;
        int awayScore = 0;
        // The three lists start empty, but every match replaces them with rows looked up in a
        // dictionary. List<string> is a reference type, so each index write below changes the
        // stored row itself rather than a copy.
        List<string> New = new List<string>();
        List<string> NewHomeTeam = new List<string>();
        List<string> NewAwayTeam = new List<string>();
        // Arms 0 to 4 work on pool "B" through PoolB and RioTeamsB. Arms 5 to 14 work on the "L"
        // entries held in RioDic.
        switch (CurentState)
        {
            // Arm 0 plays match "0" (team row "0" at home against "4") and match "1" ("3" against
            // "5"), and team "1" has no match. Across arms 0 to 4 the five team keys "0", "1",
            // "3", "4" and "5" meet each of the others exactly once, and each key sits out exactly
            // one arm.
            case 0:

                // ResultTeam receives the pool letter and the match key. Everything read
                // afterwards comes from Hset, Aset, TotalH, TotalA and the ten set strings as they
                // stand when it returns. Every match in this method ends by setting those fields
                // to 0 and "-", so any other value seen below was written by this call.
                ResultTeam("B", "0");
                // A fourth or fifth set still holding "-" is blanked, so the summary shows a
                // single "-" for it instead of "---". Each of the four strings is checked on its
                // own, and sets 1 to 3 are never blanked. Example: "-" + "-" + "-" gives "---",
                // while "" + "-" + "" gives "-".
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // The match row is looked up and its key removed before it is changed, and the Add
                // near the end of the block restores it. If anything in between throws, such as
                // int.Parse on a non-numeric tally, this row and both team rows stay out of their
                // dictionaries.
                New = PoolB["0"];
                PoolB.Remove("0");
                // The home row comes from team key "0" and the away row from "4". Both keys are
                // removed on lookup, so the two keys must differ, or the second lookup would find
                // nothing.
                NewHomeTeam = RioTeamsB["0"];
                RioTeamsB.Remove("0");
                NewAwayTeam = RioTeamsB["4"];
                RioTeamsB.Remove("4");
                // Indexes 2 to 5 of a pool match row take the two set counts and the two point
                // totals as text. The outcome key below is built from indexes 2 and 3 after this
                // conversion.
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                // Index 6 of a pool row gets the set-by-set summary, home value first, with pairs
                // separated by two spaces. For a 3-1 with set strings "25"/"20", "22"/"25",
                // "25"/"19", "25"/"23" and set 5 blanked, it reads "25-20  22-25  25-19  25-23
                // -".
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                // With Hset 3 and Aset 2 the key is "32". A count of 10 or more, or equal counts
                // such as 2 and 2 giving "22", produces text that none of the six cases matches.
                key = New[2] + New[3];
                // Index 1 of both team rows rises by one for every match, before the outcome
                // switch and regardless of it. It grows even when the key matches no case.
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // The six cases are the six outcomes in which one side reaches 3 sets: 3-0, 3-1,
                // 3-2 and their mirrors. Each case adds one to index 3 of the side with 3 and to
                // index 4 of the other side, and one to an outcome-specific index from 5 to 10. It
                // also adds the side's own set count to index 11 and the opponent's to index 12.
                // An unmatched key skips all of this.
                switch (key)
                {
                    // For 3-0, the home row's index 5 and the away row's index 10 each gain one.
                    // Home's index 12 and away's index 11 stay as they are because the away count
                    // is 0, so only two set tallies move.
                    case "30":
                        // Index 3 counts matches in which this row's side reached 3 sets,
                        // whichever side it played on.
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        // Index 4 counts matches in which this row's side did not reach 3 sets.
                        // Index 10 counts the 0-3 outcome specifically.
                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        // Home adds its 3 sets to index 11 and away adds the same 3 to index 12.
                        // For every matched key, the totals of index 11 and index 12 over all team
                        // rows grow by the same amount.
                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();

                        break;
                    // For 3-1, the home row's index 6 and the away row's index 9 each gain one.
                    // Both set tallies move: home gets +3 at index 11 and +1 at index 12, and away
                    // gets the mirror, +1 and +3.
                    case "31":

                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        // Index 11 takes this row's own set count and index 12 the opponent's. For
                        // the home row of a 3-1 that is +3 and +1.
                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    // For 3-2, the home row's index 7 and the away row's index 8 gain one. These
                    // are the two outcome slots that enter the index-2 formula with weights 2 and
                    // 1.
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    // For 2-3 the roles swap. Away takes index 3 and index 7, home takes index 4
                    // and index 8, and the set tallies are home +2/+3 and away +3/+2.
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    // For 1-3, the away row gains index 6 and the home row index 9. Index 9
                    // carries no weight in the index-2 formula, so this loss adds nothing to
                    // home's points total.
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    // For 0-3, the away row gains index 5 and the home row index 10. Only home's
                    // index 12 and away's index 11 change, each by 3.
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }

                // Index 2 is recomputed from scratch, not incremented: three per index-5 or
                // index-6 result, two per index 7, one per index 8, and nothing for 9 and 10. A
                // row with 5=1, 6=2, 7=1, 8=1 gets (1+2)*3 + 1*2 + 1 = 12. It also runs when no
                // case matched, and then it simply restates the current total.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                // The away row uses the same weights. A row whose only non-zero outcome slot is
                // index 8 = 2 scores 2.
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                // Puts back, under the same keys, the three rows removed above. After the block
                // both dictionaries hold the same keys as before, and the rows carry this match's
                // changes.
                PoolB.Add("0", New);
                RioTeamsB.Add("0", NewHomeTeam);
                RioTeamsB.Add("4", NewAwayTeam);

                // Setting the shared counts and set strings back gives the next ResultTeam call
                // the state it starts from. Without it, the next match's test on sets 4 and 5
                // would see this match's strings instead of "-".
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                // The "-" values must be restored, not "". The blanking test before each summary
                // only recognises "-" as an unplayed set.
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Match "1" pairs team rows "3" and "5". Neither took part in match "0", so no row
                // updated above is touched again in this arm.
                ResultTeam("B", "1");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["1"];
                PoolB.Remove("1");
                // Row "3" is on the home side in every pool match it plays (arms 0 to 3), and row
                // "5" is on the away side in every one of its own.
                NewHomeTeam = RioTeamsB["3"];
                RioTeamsB.Remove("3");
                NewAwayTeam = RioTeamsB["5"];
                RioTeamsB.Remove("5");
                // These writes replace whatever the PoolB row held at indexes 2 to 6. Replaying
                // match "1" therefore overwrites its stored result, while the team rows below are
                // incremented again.
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: if ResultTeam leaves Hset 1 and Aset 3, the key is "13". Row "3" gains
                // index 4, index 9, +1 at index 11 and +3 at index 12. Row "5" gains index 3,
                // index 6, +3 at index 11 and +1 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: row "3" starting at zero and losing 1-3 here has only index 9 raised, so
                // its index 2 stays 0.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                // Trace: row "5" starting at zero and winning 3-1 has index 6 = 1, so its index 2
                // becomes 1*3 = 3.
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                // The keys go back in the order the rows are handled: match row first, then home,
                // then away.
                PoolB.Add("1", New);
                RioTeamsB.Add("3", NewHomeTeam);
                RioTeamsB.Add("5", NewAwayTeam);

                // The same reset closes every match. Arm 1's first ResultTeam call therefore
                // starts from 0 and "-" even though two matches were just played.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Arm 0 ends with both matches stored, and AutoGamePoolA still runs after the
                // switch because 0 is below 5.
                break;
            // Arm 1: match "4" puts row "1" at home against row "0", and match "5" puts row "3"
            // against row "4". Row "5" has no match. Row "0" was at home in arm 0 and is away
            // here, so its count now comes from Aset.
            case 1:

                // The key "4" here names a match row in PoolB. It is unrelated to the team row "4"
                // in RioTeamsB used by match "5" below.
                ResultTeam("B", "4");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["4"];
                PoolB.Remove("4");
                // Row "1" has its first match here, having sat out arm 0.
                NewHomeTeam = RioTeamsB["1"];
                RioTeamsB.Remove("1");
                NewAwayTeam = RioTeamsB["0"];
                RioTeamsB.Remove("0");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: key "30" gives row "1" +1 at index 3, +1 at index 5 and +3 at index 11.
                // Row "0" gets +1 at index 4, +1 at index 10 and +3 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();

                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        // On a home 3-1, this away row is charged the 1-3 slot, index 9.
                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        // On a home 2-3, row "1" takes index 4 and index 8 and so still earns one
                        // point in the index-2 formula.
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }

                // Trace: if row "0" began at zero and won arm 0's match 3-0, it holds index 5 = 1
                // and 3 points. Losing 0-3 here adds only index 10, so the recomputed total stays
                // (1+0)*3 + 0 + 0 = 3.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("4", New);
                RioTeamsB.Add("1", NewHomeTeam);
                RioTeamsB.Add("0", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Match "5" pairs row "3" with row "4". Each played a different match in arm 0,
                // and neither has appeared in match "4" of this arm.
                ResultTeam("B", "5");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // PoolB row "5" is a match row, distinct from team row "5", which rests this arm.
                New = PoolB["5"];
                PoolB.Remove("5");
                NewHomeTeam = RioTeamsB["3"];
                RioTeamsB.Remove("3");
                NewAwayTeam = RioTeamsB["4"];
                RioTeamsB.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: key "23" gives row "3" index 4, index 8, +2 at index 11 and +3 at index
                // 12. Row "4" gets index 3, index 7, +3 at index 11 and +2 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }

                // Trace: row "3" with 6=1 from arm 0 and 8=1 from this 2-3 loss recomputes to 1*3
                // + 1 = 4.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                // Trace: row "4" with 10=1 from a 0-3 loss in arm 0 and 7=1 from this 3-2 win
                // recomputes to 1*2 = 2.
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("5", New);
                RioTeamsB.Add("3", NewHomeTeam);
                RioTeamsB.Add("4", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Two matches stored again, and AutoGamePoolA follows after the switch.
                break;
            // Arm 2: match "7" is row "1" against row "5", and match "8" is row "3" against row
            // "0". Row "4" rests.
            case 2:

                ResultTeam("B", "7");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // PoolB key "7" follows match keys "0", "1", "4" and "5". The pool match keys used
                // in arms 0 to 4 are "0", "1", "4", "5", "7", "8", "9", "10", "12" and "13".
                New = PoolB["7"];
                PoolB.Remove("7");
                NewHomeTeam = RioTeamsB["1"];
                RioTeamsB.Remove("1");
                NewAwayTeam = RioTeamsB["5"];
                RioTeamsB.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                // Example of a full five-set summary, where no set was blanked: "25-21  19-25
                // 25-23  20-25  15-12".
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: Hset 0 and Aset 3 give "03". Row "1" gains index 4 and index 10 and +3
                // at index 12. Row "5" gains index 3 and index 5 and +3 at index 11.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: a row holding 5=2 and 7=1 scores 2*3 + 1*2 = 8 after recomputation.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("7", New);
                RioTeamsB.Add("1", NewHomeTeam);
                RioTeamsB.Add("5", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Match "8" is row "3"'s third home match. Row "0" plays away, as it did in arm 1.
                ResultTeam("B", "8");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["8"];
                PoolB.Remove("8");
                // Row "3" and row "0" were both used earlier in different arms. Within this arm
                // each appears in one match only, so the remove-and-re-add of one match never
                // collides with the other match.
                NewHomeTeam = RioTeamsB["3"];
                RioTeamsB.Remove("3");
                NewAwayTeam = RioTeamsB["0"];
                RioTeamsB.Remove("0");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: "31" gives row "3" index 3, index 6, +3 at index 11 and +1 at index 12.
                // Row "0" gets index 4, index 9, +1 at index 11 and +3 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: a row holding 5=0, 6=1, 7=0, 8=2 recomputes to 1*3 + 0 + 2 = 5.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("8", New);
                RioTeamsB.Add("3", NewHomeTeam);
                RioTeamsB.Add("0", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // After arm 2, every team row except "4" has played three matches, and "4" has
                // played two.
                break;
            // Arm 3: match "9" is row "4" against row "5", and match "10" is row "3" against row
            // "1". Row "0" rests.
            case 3:

                ResultTeam("B", "9");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["9"];
                PoolB.Remove("9");
                // Row "4" is at home here for the first time in the pool, having been away in arms
                // 0 and 1.
                NewHomeTeam = RioTeamsB["4"];
                RioTeamsB.Remove("4");
                NewAwayTeam = RioTeamsB["5"];
                RioTeamsB.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: "32" gives row "4" index 3, index 7, +3 at index 11 and +2 at index 12.
                // Row "5" gets index 4, index 8, +2 at index 11 and +3 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: row "5" holding 6=1 and now 8=1 recomputes to 1*3 + 1 = 4.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("9", New);
                RioTeamsB.Add("4", NewHomeTeam);
                RioTeamsB.Add("5", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // The match key "10" has two characters. That does not matter, because the outcome
                // key below is built from the set counts, not from the match key.
                ResultTeam("B", "10");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["10"];
                PoolB.Remove("10");
                // This is row "3"'s fourth and last pool match, and it is at home again.
                NewHomeTeam = RioTeamsB["3"];
                RioTeamsB.Remove("3");
                NewAwayTeam = RioTeamsB["1"];
                RioTeamsB.Remove("1");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: "13" gives row "3" index 4, index 9, +1 at index 11 and +3 at index 12.
                // Row "1" gets index 3, index 6, +3 at index 11 and +1 at index 12.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: row "1" holding 5=1, 6=1 and 8=1 recomputes to (1+1)*3 + 0 + 1 = 7.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("10", New);
                RioTeamsB.Add("3", NewHomeTeam);
                RioTeamsB.Add("1", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Arm 3 is stored, and AutoGamePoolA follows after the switch.
                break;
            // Arm 4: match "12" is row "1" against row "4", and match "13" is row "0" against row
            // "5". Row "3" rests. After this arm, each team row's index 1 has risen by four since
            // arm 0.
            case 4:

                ResultTeam("B", "12");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["12"];
                PoolB.Remove("12");
                // Row "1" is at home for the third time, and row "4" plays its last pool match
                // away.
                NewHomeTeam = RioTeamsB["1"];
                RioTeamsB.Remove("1");
                NewAwayTeam = RioTeamsB["4"];
                RioTeamsB.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: "30" gives row "1" index 3, index 5 and +3 at index 11. Row "4" gets
                // index 4, index 10 and +3 at index 12, with nothing at index 11.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: row "1" holding 5=2, 6=1 and 7=1 recomputes to (2+1)*3 + 2 = 11.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                PoolB.Add("12", New);
                RioTeamsB.Add("1", NewHomeTeam);
                RioTeamsB.Add("4", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Match "13" is the last pool match. Once it is stored, each pair of the five team
                // keys has met once.
                ResultTeam("B", "13");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = PoolB["13"];
                PoolB.Remove("13");
                // Row "0" is at home here, as it was in arm 0, and row "5" is away, as in all its
                // pool matches.
                NewHomeTeam = RioTeamsB["0"];
                RioTeamsB.Remove("0");
                NewAwayTeam = RioTeamsB["5"];
                RioTeamsB.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[6] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                key = New[2] + New[3];
                NewHomeTeam[1] = (int.Parse(NewHomeTeam[1]) + 1).ToString();
                NewAwayTeam[1] = (int.Parse(NewAwayTeam[1]) + 1).ToString();
                // Example: "03" gives row "0" index 4, index 10 and +3 at index 12. Row "5" gets
                // index 3, index 5 and +3 at index 11.
                switch (key)
                {
                    case "30":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[5] = (int.Parse(NewHomeTeam[5]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[10] = (int.Parse(NewAwayTeam[10]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "31":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[6] = (int.Parse(NewHomeTeam[6]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[9] = (int.Parse(NewAwayTeam[9]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 1).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 1).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "32":
                        NewHomeTeam[3] = (int.Parse(NewHomeTeam[3]) + 1).ToString();
                        NewHomeTeam[7] = (int.Parse(NewHomeTeam[7]) + 1).ToString();

                        NewAwayTeam[4] = (int.Parse(NewAwayTeam[4]) + 1).ToString();
                        NewAwayTeam[8] = (int.Parse(NewAwayTeam[8]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 3).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 2).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 2).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 3).ToString();
                        break;
                    case "23":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[8] = (int.Parse(NewHomeTeam[8]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[7] = (int.Parse(NewAwayTeam[7]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 2).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 2).ToString();
                        break;
                    case "13":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[9] = (int.Parse(NewHomeTeam[9]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[6] = (int.Parse(NewAwayTeam[6]) + 1).ToString();

                        NewHomeTeam[11] = (int.Parse(NewHomeTeam[11]) + 1).ToString();
                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();

                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();
                        NewAwayTeam[12] = (int.Parse(NewAwayTeam[12]) + 1).ToString();
                        break;
                    case "03":
                        NewHomeTeam[4] = (int.Parse(NewHomeTeam[4]) + 1).ToString();
                        NewHomeTeam[10] = (int.Parse(NewHomeTeam[10]) + 1).ToString();

                        NewAwayTeam[3] = (int.Parse(NewAwayTeam[3]) + 1).ToString();
                        NewAwayTeam[5] = (int.Parse(NewAwayTeam[5]) + 1).ToString();

                        NewHomeTeam[12] = (int.Parse(NewHomeTeam[12]) + 3).ToString();
                        NewAwayTeam[11] = (int.Parse(NewAwayTeam[11]) + 3).ToString();

                        break;
                }
                // Trace: row "0" holding 5=1, 9=1 and 10=2 recomputes to 3, because indexes 9 and
                // 10 carry no weight.
                NewHomeTeam[2] = ((int.Parse(NewHomeTeam[5]) + int.Parse(NewHomeTeam[6])) * 3 + int.Parse(NewHomeTeam[7]) * 2 + int.Parse(NewHomeTeam[8])).ToString();
                NewAwayTeam[2] = ((int.Parse(NewAwayTeam[5]) + int.Parse(NewAwayTeam[6])) * 3 + int.Parse(NewAwayTeam[7]) * 2 + int.Parse(NewAwayTeam[8])).ToString();

                // With this Add, every PoolB row and team row used in arm 4 is back under its key.
                PoolB.Add("13", New);
                RioTeamsB.Add("0", NewHomeTeam);
                RioTeamsB.Add("5", NewAwayTeam);

                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";
                // This is the last pool arm. Because 4 is below 5, AutoGamePoolA still runs after
                // the switch.
                break;
            // Arm 5 moves to the "L" entries of RioDic. These rows keep the set summary at index 8
            // and use indexes 6 and 7 for the two sides picked by the comparison; in pool rows,
            // index 6 is the summary. No tallies or points totals are kept for them.
            case 5:
                // ResultTeam now receives "L" and the RioDic key. The same shared fields are read
                // afterwards.
                ResultTeam("L", "0");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // Entry "0" is the match being played, and entry "4" is the one it feeds. Both are
                // removed here and re-added after the comparison, so an exception in between
                // leaves both keys absent.
                New = RioDic["0"];
                RioDic.Remove("0");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                // The summary goes to index 8 rather than 6, because index 6 of these rows is
                // overwritten with a side a few lines below.
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                // The counts are parsed back from the text just written, so the comparison is
                // numeric. 10 against 9 counts as the larger, whereas an ordinal comparison of
                // "10" and "9" would not.
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                // Index 0 pairs with the home count and index 1 with the away count. The side with
                // the higher count goes to index 6 and the other to index 7.
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    // The value just stored at index 6 is copied into slot 0 of entry "4". The
                    // copy must follow the index-6 write, or it would take the value index 6 held
                    // before this match.
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    // Equal counts fall here and are handled exactly like a home win, with index 0
                    // put at index 6. This includes 0 and 0, if ResultTeam leaves the reset values
                    // in place.
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                // Entry "0" goes back with indexes 2 to 8 rewritten, and entry "4" goes back with
                // its slot 0 replaced.
                RioDic.Add("0", New);
                RioDic.Add("4", NewAwayTeam);
                // The same reset as in the pool arms. The next ResultTeam call and the set-4/5
                // test rely on it.
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                // Binding the locals to fresh empty lists does not alter the lists just handed
                // back to RioDic. The next match loads its own rows from RioDic in any case.
                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "1" also feeds entry "4", but into slot 1. The two feeders of "4" fill
                // different slots and neither overwrites the other.
                ResultTeam("L", "1");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["1"];
                RioDic.Remove("1");
                // Entry "4" is looked up again after the previous match re-added it, so the slot 0
                // written there is still in place when slot 1 is filled.
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    // Slot 1 of entry "4" receives the side that entry "1" places at index 6.
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("1", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "2" feeds slot 0 of entry "5", the counterpart of entry "0" feeding slot 0
                // of entry "4".
                ResultTeam("L", "2");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["2"];
                RioDic.Remove("2");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    // Only slot 0 of entry "5" changes here. Slot 1 belongs to entry "3".
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("2", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // Arm 5 plays entries "0", "1" and "2" only. Entry "3" and slot 1 of entry "5" are
                // left as they were.
                break;
            // Arm 6 plays "0", "2" and "3", leaving out "1". Arms 5 to 8 each leave out a
            // different one of the four first-stage entries. Each time an entry is played, it
            // writes the same slot of "4" or "5" again and replaces the earlier value.
            case 6:

                // Replaying entry "0" rewrites its indexes 2 to 8 and slot 0 of entry "4" from
                // this call's shared fields.
                ResultTeam("L", "0");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["0"];
                RioDic.Remove("0");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("0", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "2" again fills slot 0 of entry "5".
                ResultTeam("L", "2");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["2"];
                RioDic.Remove("2");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("2", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "3" fills slot 1 of entry "5", the slot that entry "2" does not touch.
                ResultTeam("L", "3");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // Entry "3" is first played in this arm. Its feed into entry "5" follows the same
                // higher-count rule, with ties going to index 0.
                New = RioDic["3"];
                RioDic.Remove("3");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    // Slot 1 of entry "5" receives entry "3"'s index-6 side.
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("3", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();
                // After arm 6, both slots of entry "5" have been written by this arm.
                break;
            // Arm 7 plays "0", "1" and "3", leaving out "2". Slot 0 of entry "5" keeps whatever an
            // earlier arm wrote.
            case 7:

                // Entry "0" again feeds slot 0 of entry "4".
                ResultTeam("L", "0");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["0"];
                RioDic.Remove("0");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("0", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "1" again feeds slot 1 of entry "4".
                ResultTeam("L", "1");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["1"];
                RioDic.Remove("1");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("1", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "3" again feeds slot 1 of entry "5".
                ResultTeam("L", "3");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["3"];
                RioDic.Remove("3");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("3", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Both slots of entry "4" and slot 1 of entry "5" are refreshed by this arm.
                break;
            // Arm 8 plays "1", "2" and "3", leaving out "0". Slot 0 of entry "4" keeps whatever an
            // earlier arm wrote.
            case 8:
                // Entry "1" writes slot 1 of entry "4" only.
                ResultTeam("L", "1");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["1"];
                RioDic.Remove("1");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("1", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "2" writes slot 0 of entry "5".
                ResultTeam("L", "2");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["2"];
                RioDic.Remove("2");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("2", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "3" writes slot 1 of entry "5". Together with the previous match, both
                // slots of "5" are refreshed here.
                ResultTeam("L", "3");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["3"];
                RioDic.Remove("3");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("3", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();
                // Arm 8 stores three matches and, being 5 or above, does not call AutoGamePoolA.
                break;
            // Arm 9 plays entry "4", whose slots 0 and 1 were filled by entries "0" and "1". It
            // feeds two entries: entry "6" gets the side placed at index 6, and entry "7" gets the
            // side placed at index 7.
            case 9:
                ResultTeam("L", "4");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // Three rows are taken out here. The local named NewAwayTeam holds entry "6" and
                // the one named NewHomeTeam holds entry "7".
                New = RioDic["4"];
                RioDic.Remove("4");
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    // Slot 0 of entry "6" gets the higher side and slot 0 of entry "7" the other.
                    // Once entries "4" and "5" have both run, "6" pairs their two index-6 sides
                    // and "7" pairs their two index-7 sides.
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    // This copy must come after index 7 is assigned, so entry "7" receives this
                    // match's value.
                    NewHomeTeam[0] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[0] = New[7];
                }
                else
                {
                    // On equal counts, index 0 of entry "4" goes to entry "6" and index 1 to entry
                    // "7".
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[0] = New[7];
                }




                // All three rows go back under their keys: entry "4" with its result, and entries
                // "6" and "7" with slot 0 replaced.
                RioDic.Add("4", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                break;
            // Arm 10 plays entry "5", whose slots came from entries "2" and "3". It writes slot 1
            // of both entry "6" and entry "7".
            case 10:
                ResultTeam("L", "5");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["5"];
                RioDic.Remove("5");
                // As in arm 9, entry "6" is held in the local named NewAwayTeam and entry "7" in
                // the one named NewHomeTeam.
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    // Slot 1 of entry "6" receives this match's index-6 side, next to slot 0
                    // written by entry "4".
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    // Slot 1 of entry "7" receives this match's index-7 side.
                    NewHomeTeam[1] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[1] = New[7];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[1] = New[7];
                }




                RioDic.Add("5", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                break;
            // Arm 11 plays entry "7" alone. It feeds no other entry, so only its own indexes 2 to
            // 8 change.
            case 11:
                ResultTeam("L", "7");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                // Only one row is taken out and re-added, so the away and home locals keep their
                // fresh empty lists throughout.
                New = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                // The same higher-count rule applies, with ties giving index 0, but the chosen
                // side is stored only within entry "7".
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                // Entry "7" goes back with its result. The knockout arms keep no tallies to
                // update.
                RioDic.Add("7", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                break;
            // Arm 12 plays entry "6" alone in the same way. It does not set GameOver, while arms
            // 13 and 14, which also end with entry "6", do.
            case 12:

                // Entry "6" compares the sides written into its slots by entries "4" and "5".
                ResultTeam("L", "6");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["6"];
                RioDic.Remove("6");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                // Entry "6" is re-added with its indexes 6 and 7 set. No later entry in this
                // method reads them.
                RioDic.Add("6", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();

                // Arm 12 ends without AutoGamePoolA and without GameOver.
                break;
            // Arm 13 plays every "L" entry in one call in feeder order: "0", "1", "2", "3", then
            // "4" and "5", then "7" and "6". Each entry runs only after the entries that write its
            // slots. Reordering would make "4", "5", "6" or "7" compare slots left from an earlier
            // call.
            case 13:
                // Each of the eight matches calls ResultTeam with its own key, and the reset after
                // each one gives the next call fresh fields.
                ResultTeam("L", "0");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["0"];
                RioDic.Remove("0");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("0", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // Entry "1" follows "0", so both slots of entry "4" are written before entry "4"
                // is played later in this arm.
                ResultTeam("L", "1");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["1"];
                RioDic.Remove("1");
                NewAwayTeam = RioDic["4"];
                RioDic.Remove("4");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("1", New);
                RioDic.Add("4", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // Entry "2" starts filling entry "5", just as entry "0" did for entry "4".
                ResultTeam("L", "2");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["2"];
                RioDic.Remove("2");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("2", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // With entry "3" done, all four first-stage entries have written their slots in
                // this call.
                ResultTeam("L", "3");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["3"];
                RioDic.Remove("3");
                NewAwayTeam = RioDic["5"];
                RioDic.Remove("5");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                }




                RioDic.Add("3", New);
                RioDic.Add("5", NewAwayTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // Entry "4" now compares the two sides written moments ago by entries "0" and "1".
                ResultTeam("L", "4");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["4"];
                RioDic.Remove("4");
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[0] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[0] = New[7];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[0] = New[7];
                }




                RioDic.Add("4", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "5" compares the sides from entries "2" and "3", then fills slot 1 of
                // entries "6" and "7".
                ResultTeam("L", "5");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["5"];
                RioDic.Remove("5");
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[1] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[1] = New[7];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[1] = New[7];
                }




                RioDic.Add("5", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "7" runs once both of its slots have been written by entries "4" and "5"
                // in this call.
                ResultTeam("L", "7");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                RioDic.Add("7", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();

                // Entry "6" is played last. The only entries that write its slots, "4" and "5",
                // have both run.
                ResultTeam("L", "6");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["6"];
                RioDic.Remove("6");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                RioDic.Add("6", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                // GameOver is set only here and at the end of arm 14, and only after entry "6" has
                // been stored.
                GameOver = true;
                break;
            // Arm 14 plays the stages from entry "4" onward: "4", "5", "7", "6". Entries "4" and
            // "5" use whatever slots earlier arms left, since none of "0" to "3" is played here.
            case 14:
                // Entry "4" feeds slot 0 of entries "6" and "7", in the same way as in arms 9 and
                // 13.
                ResultTeam("L", "4");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["4"];
                RioDic.Remove("4");
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[0] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[0] = New[7];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[0] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[0] = New[7];
                }




                RioDic.Add("4", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();


                // Entry "5" runs after entry "4", so both slots of entries "6" and "7" are set
                // before either of them is played.
                ResultTeam("L", "5");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["5"];
                RioDic.Remove("5");
                NewAwayTeam = RioDic["6"];
                RioDic.Remove("6");
                NewHomeTeam = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[1] = New[7];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[0];
                    NewHomeTeam[1] = New[7];
                }
                else
                {
                    New[6] = New[0];
                    NewAwayTeam[1] = New[6];
                    New[7] = New[1];
                    NewHomeTeam[1] = New[7];
                }




                RioDic.Add("5", New);
                RioDic.Add("6", NewAwayTeam);
                RioDic.Add("7", NewHomeTeam);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                NewHomeTeam = new List<string>();
                NewAwayTeam = new List<string>();

                // Entry "7" compares the index-7 sides of entries "4" and "5".
                ResultTeam("L", "7");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["7"];
                RioDic.Remove("7");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                RioDic.Add("7", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();

                // Entry "6" compares the index-6 sides of entries "4" and "5" and closes the
                // sequence.
                ResultTeam("L", "6");
                if (HomesetO4 == "-") { HomesetO4 = ""; }
                if (HomesetO5 == "-") { HomesetO5 = ""; }
                if (AwaysetO4 == "-") { AwaysetO4 = ""; }
                if (AwaysetO5 == "-") { AwaysetO5 = ""; }
                New = RioDic["6"];
                RioDic.Remove("6");
                New[2] = Hset.ToString();
                New[3] = Aset.ToString();
                New[4] = TotalH.ToString();
                New[5] = TotalA.ToString();
                New[8] = HomesetO1 + "-" + AwaysetO1 + "  " + HomesetO2 + "-" + AwaysetO2 + "  " + HomesetO3 + "-" + AwaysetO3 + "  " + HomesetO4 + "-" + AwaysetO4 + "  " + HomesetO5 + "-" + AwaysetO5;
                homeScore = int.Parse(New[2]);
                awayScore = int.Parse(New[3]);
                if (homeScore > awayScore)
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }
                else if (awayScore > homeScore)
                {
                    New[6] = New[1];
                    New[7] = New[0];
                }
                else
                {
                    New[6] = New[0];
                    New[7] = New[1];
                }




                RioDic.Add("6", New);
                Hset = 0;
                Aset = 0;
                TotalH = 0;
                TotalA = 0;
                HomesetO1 = "-";
                AwaysetO1 = "-";
                HomesetO2 = "-";
                AwaysetO2 = "-";
                HomesetO3 = "-";
                AwaysetO3 = "-";
                HomesetO4 = "-";
                AwaysetO4 = "-";
                HomesetO5 = "-";
                AwaysetO5 = "-";

                New = new List<string>();
                // As in arm 13, the flag is raised only after the last entry has been stored.
                GameOver = true;
                break;
        }
        // Only arms below 5 hand over to AutoGamePoolA, and a state value below 5 that matched no
        // arm also reaches it. The call comes after the switch, so the pool "B" matches of this
        // state are already stored when it runs.
        if (CurentState < 5)
        {
            AutoGamePoolA();
        }
    }
}
