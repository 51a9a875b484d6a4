/*
 * Settles pairings in a bracket stored in CupDic, a keyed collection of string lists, for a 4-side
 * or an 8-side layout chosen by NumberofTeamCup. In each pairing's list, slots 0 and 1 hold the
 * two sides, 2–5 hold per-leg score pairs, 6–9 hold per-leg secondary totals, slot 10 holds a
 * numeric string and slot 11 holds the side carried forward. AutoGame uses CurentState to pick
 * which pairings to settle and calls ResultTeam for each one. It then copies the shared counters
 * hset, aset, TotalH and TotalA into that pairing's list and writes the chosen side into slot 0 or
 * 1 of a later pairing's list. The counters are zeroed after every pairing. With HomeAAway set,
 * the two legs are normally recorded on separate calls chosen by HomeAAwayState, except in state
 * 10 of the 8-side layout, which records both legs in one call.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class CCCUP : MonoBehaviour
{
    /// <summary>
    /// Every key read by the selected case must be present in CupDic, and every list must have at
    /// least 12 entries, because slots up to 11 are indexed directly. Any slot passed to int.Parse
    /// must hold integer text, or a FormatException is thrown after some entries have already been
    /// taken out of CupDic. If NumberofTeamCup is neither 4 nor 8, or CurentState matches no case,
    /// no stored list is changed.
    /// </summary>
    public void AutoGame()
    {
        // team1 is the pairing being settled; team2 and team3 are later pairings that receive a
        // side from it. These are references to lists held in CupDic, so every write through them
        // edits the stored lists directly.
        List<string> team1 = new List<string>();
        List<string> team2 = new List<string>();
        List<string> team3 = new List<string>();
        // result1 and result2 are the two sides' aggregate scores over both legs (slots 2+4 and
        // 3+5). result1_B and result2_B add slots 6+8 and 7+9 and only matter when the aggregates
        // are equal. They are reused from one pairing to the next within a call.
        int result1 = 0;
        int result1_B = 0;
        int result2 = 0;
        int result2_B = 0;



        // In the 4-side layout, pairings "0" and "1" feed both "2" and "3". "0" writes slot 0 of
        // each and "1" writes slot 1. The carried side always goes to "2" and the other side to
        // "3".
        if (NumberofTeamCup == 4)
        {
            // Each state settles the other key of its pair: state 0 settles "1", state 1 settles
            // "0", state 2 settles "3" and state 3 settles "2".
            switch (CurentState)
            {

                case 0:

                    // ResultTeam runs while "1" is still stored in CupDic, before it is taken out
                    // below. Whatever it leaves in hset, aset, TotalH and TotalA is what gets
                    // recorded for "1".
                    ResultTeam("1");
                    // "1" passes both of its sides onward, the carried one to slot 1 of "2" and
                    // the other to slot 1 of "3", so all three lists are fetched.
                    team1 = CupDic["1"];
                    team2 = CupDic["2"];
                    team3 = CupDic["3"];

                    // The entries are taken out here and put back under the same keys at the end
                    // of the case. In between, the lists are edited in place through the local
                    // references.
                    CupDic.Remove("1");
                    CupDic.Remove("2");
                    CupDic.Remove("3");


                    // With HomeAAway the pairing spans two legs recorded on two separate calls.
                    // Without it, a single result decides the pairing on this call.
                    if (HomeAAway == true)
                    {
                        // If HomeAAwayState is neither 0 nor 1, no slot is written, but the
                        // entries still go back and the counters are still zeroed.
                        switch (HomeAAwayState)
                        {

                            case 0:

                                // First leg: scores go to slots 2/3 and totals to 6/7, and slot 10
                                // of "1" gets "120". No side is chosen yet, and "2" and "3" come
                                // out and go back unchanged.
                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                team1[10] = "120";






                                break;
                            case 1:
                                // Second leg: scores go to slots 4/5 and totals to 8/9. Slots 2/3
                                // and 6/7 must already hold the first-leg text from a call with
                                // HomeAAwayState 0, because all eight slots are parsed next.
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // The side in slot 0 gets slots 2+4 and 6+8, and the side in slot
                                // 1 gets 3+5 and 7+9. Example: legs 2-1 and 1-2 give result1 3 and
                                // result2 3. Totals 50-40 and 30-45 give result1_B 80 and
                                // result2_B 85.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);

                                // The higher aggregate wins, and on equal aggregates the higher
                                // secondary total decides. In the example above 3 equals 3 and 85
                                // is above 80, so the second branch picks slot 1.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    // Slot 11 is written before it is copied, so "2" receives
                                    // exactly the side just chosen, while "3" receives the side
                                    // left over.
                                    team1[11] = team1[0];

                                    team2[1] = team1[11];
                                    team3[1] = team1[1];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team2[1] = team1[11];
                                    team3[1] = team1[0];
                                }
                                else
                                {
                                    // This branch is reached only when both the aggregates and the
                                    // secondary totals are equal, for example 3-3 with 80-80. Slot
                                    // 0's side is then carried, just as in the first branch.
                                    team1[11] = team1[0];

                                    team2[1] = team1[11];
                                    team3[1] = team1[1];
                                }

                                // The receiving pairings get "180" in slot 10 only after the
                                // second leg has been recorded. The single-leg path below writes
                                // "120" instead.
                                team2[10] = "180";
                                team3[10] = "180";

                                break;
                        }

                    }
                    else
                    {
                        // Single-leg path: only slots 2/3 and 6/7 are written, and slots 4/5 and
                        // 8/9 keep whatever they held before.
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // The decision compares hset and aset only; TotalH and TotalA play no
                        // part. When hset equals aset neither branch runs, so slot 11 of "1" and
                        // slot 1 of "2" and "3" keep their earlier values.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team2[1] = team1[11];
                            team3[1] = team1[1];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team2[1] = team1[11];
                            team3[1] = team1[0];
                        }

                        // These writes sit outside the if/else, so they happen even on an equal
                        // score.
                        team2[10] = "120";
                        team3[10] = "120";
                    }



                    // Each list goes back under the key it was taken from, so the case ends with
                    // the same keys in CupDic that it started with.
                    CupDic.Add("1", team1);
                    CupDic.Add("2", team2);
                    CupDic.Add("3", team3);

                    // The counters are zeroed so that nothing recorded for "1" is still in them
                    // when the next pairing is read.
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;

                case 1:

                    // State 1 mirrors state 0 for pairing "0", but writes slot 0 of "2" and "3".
                    // This leaves the slot 1 values written by state 0 intact.
                    ResultTeam("0");
                    team1 = CupDic["0"];
                    team2 = CupDic["2"];
                    team3 = CupDic["3"];

                    CupDic.Remove("0");
                    CupDic.Remove("2");
                    CupDic.Remove("3");


                    // The two-leg handling matches that of "1"; only the receiving slot in "2" and
                    // "3" differs.
                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                // First leg of "0": only its own slots 2/3, 6/7 and 10 change.
                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                team1[10] = "120";





                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // All four sums read slots written across two calls. Slots 2, 3, 6
                                // and 7 come from the first-leg call, and int.Parse throws if they
                                // do not hold integer text.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Same rule as for "1": aggregate first, then secondary total,
                                // then slot 0 on a full tie. Example: legs 3-0 and 0-1 give 3
                                // against 1, so slot 0's side goes to slot 0 of "2" without the
                                // totals being compared.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team2[0] = team1[11];
                                    team3[0] = team1[1];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team2[0] = team1[11];
                                    team3[0] = team1[0];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team2[0] = team1[11];
                                    team3[0] = team1[1];
                                }

                                // "180" is written to both receiving lists after the choice,
                                // whichever branch ran.
                                team2[10] = "180";
                                team3[10] = "180";

                                break;
                        }

                    }
                    else
                    {
                        // Single-leg path for "0": only the first-leg slots are filled.
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset equals aset, slot 11 of "0" and slot 0 of "2" and "3" stay as
                        // they were.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team2[0] = team1[11];
                            team3[0] = team1[1];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team2[0] = team1[11];
                            team3[0] = team1[0];
                        }

                        // Slot 10 of both receiving lists gets "120" regardless of the score.
                        team2[10] = "120";
                        team3[10] = "120";
                    }



                    // "0", "2" and "3" go back under their own keys before the counters are
                    // cleared.
                    CupDic.Add("0", team1);
                    CupDic.Add("2", team2);
                    CupDic.Add("3", team3);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;
                case 2:

                    // States 2 and 3 settle "3" and "2", which were filled by states 0 and 1. No
                    // later pairing receives their sides, so only this one list is fetched and the
                    // choice stays in its slot 11.
                    ResultTeam("3");
                    team1 = CupDic["3"];

                    CupDic.Remove("3");


                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                // First leg of "3": the scores and totals are stored, slot 10 gets
                                // "240", and slot 11 is left for the second leg.
                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                team1[10] = "240";







                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // These aggregates for "3" combine the first-leg slots from the
                                // earlier call with the second-leg slots written just above.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 1-1 and 2-2 give 3-3. Totals 40-35 and 20-30 give
                                // 60 against 65, so slot 1's side goes into slot 11.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                }
                                else
                                {
                                    team1[11] = team1[0];

                                }

                                // Once the second leg has decided the pairing, slot 10 changes
                                // from "240" to "0".
                                team1[10] = "0";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // An equal single-leg score leaves slot 11 of "3" unchanged.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                        }

                        // "0" is written to slot 10 whether or not a side was chosen above.
                        team1[10] = "0";

                    }



                    // Only "3" was taken out, so only "3" is put back.
                    CupDic.Add("3", team1);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;
                case 3:

                    // State 3 handles "2" the same way state 2 handles "3".
                    ResultTeam("2");
                    team1 = CupDic["2"];

                    CupDic.Remove("2");


                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "2": slot 10 gets "240", and no side is chosen yet.
                                team1[10] = "240";








                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // The aggregate for "2" needs the first-leg slots from an earlier
                                // call with HomeAAwayState 0.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 0-0 and 1-0 give 1 against 0, so slot 0's side is
                                // stored in slot 11.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                }
                                else
                                {
                                    team1[11] = team1[0];

                                }

                                // Slot 10 becomes "0" once the second leg is in.
                                team1[10] = "0";



                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset and aset are equal, slot 11 of "2" keeps its previous value.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                        }

                        team1[10] = "0";

                    }



                    // "2" goes back before the counters are zeroed.
                    CupDic.Add("2", team1);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;


            }

            // Only the local reference is replaced; the lists stored in CupDic keep every edit
            // made above.
            team1 = new List<string>();


        }







        else if (NumberofTeamCup == 8)
        {
            // In the 8-side layout, first-stage pairings "0"–"3" feed "4" and "5": "0" writes slot
            // 0 of "4", "1" slot 1 of "4", "2" slot 0 of "5" and "3" slot 1 of "5", and only the
            // carried side moves on. "4" and "5" then feed "6" and "7": the carried side goes to
            // "6", the other side to "7", with "4" writing slot 0 and "5" writing slot 1.
            switch (CurentState)
            {


                // Each of states 0–3 settles three first-stage pairings in one call, namely every
                // key from "0" to "3" except its own number. State 0 handles "1", "2" and "3", in
                // that order, with a separate ResultTeam call and counter reset for each.
                case 0:

                    // ResultTeam is called for "1" while it is still stored, and the counters it
                    // leaves are recorded only for "1".
                    ResultTeam("1");
                    team1 = CupDic["1"];
                    // For a first-stage pairing, only the receiving pairing "4" is fetched, into
                    // team3; team2 is not used here.
                    team3 = CupDic["4"];


                    CupDic.Remove("1");
                    CupDic.Remove("4");

                    // In two-leg mode, every pairing handled in this call is recorded at the same
                    // leg, because the shown code never changes HomeAAwayState.
                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                // First leg of "1": slot 10 gets "60", and "4" goes back
                                // unchanged.
                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // The second-leg aggregate for "1" relies on slots 2, 3, 6 and 7
                                // from the earlier first-leg call.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);

                                // Example: legs 0-2 and 3-0 give 3 against 2, so slot 0's side
                                // moves to slot 1 of "4". The side that is not carried is not
                                // recorded anywhere else.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // After the second leg, "4" gets "120" in slot 10; the single-leg
                                // path below writes "60".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        // Single-leg path for "1": the counters fill only the first-leg slots.
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset equals aset, slot 11 of "1" and slot 1 of "4" keep their
                        // earlier values.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Both lists are returned before "2" is read. "5" in particular must be back,
                    // because the next two blocks each fetch it again.
                    CupDic.Add("1", team1);
                    CupDic.Add("4", team3);
                    // Zeroed before ResultTeam("2"), so values left over from "1" are not recorded
                    // for "2".
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "2" sends its carried side to slot 0 of "5".
                    ResultTeam("2");
                    team1 = CupDic["2"];
                    team3 = CupDic["5"];


                    CupDic.Remove("2");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "2": slot 10 gets "60", and "5" is unchanged.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 1-1 and 1-1 with totals 10-12 and 10-12 give 2-2
                                // and 20 against 24, so slot 1's side goes to slot 0 of "5".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "5" gets "120" in slot 10 after the second leg of "2".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        // This write also happens when hset equals aset.
                        team3[10] = "60";
                    }


                    // "5" must be back before the block for "3" looks it up.
                    CupDic.Add("2", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "3" also feeds "5" but writes slot 1, so the slot 0 value set just above is
                    // kept.
                    ResultTeam("3");
                    team1 = CupDic["3"];
                    team3 = CupDic["5"];


                    CupDic.Remove("3");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "3": only its own slots change.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);


                                // Example: legs 1-0 and 0-1 give 1-1. Totals 25-20 and 30-40 give
                                // 55 against 60, so slot 1's side moves to slot 1 of "5".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // Slot 10 of "5" is written again here, after it was already set
                                // while handling "2" earlier in this call.
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        // Single-leg value for slot 10 of "5".
                        team3[10] = "60";
                    }


                    // These are the last lists put back in state 0; the counters are cleared once
                    // more below.
                    CupDic.Add("3", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;







                    break;

                // State 1 handles "0", "2" and "3", skipping "1". "0" feeds slot 0 of "4".
                case 1:

                    // ResultTeam is called for "0" before it leaves CupDic.
                    ResultTeam("0");
                    team1 = CupDic["0"];
                    team3 = CupDic["4"];


                    CupDic.Remove("0");
                    CupDic.Remove("4");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "0": slot 10 gets "60", and slot 11 is left alone.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 2-0 and 0-1 give 2 against 1, so slot 0's side
                                // goes to slot 0 of "4".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "120" goes to slot 10 of "4" once the second leg of "0" is in.
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset and aset are equal, slot 11 of "0" and slot 0 of "4" are left
                        // as they were.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // "4" goes back here and is not read again in state 1.
                    CupDic.Add("0", team1);
                    CupDic.Add("4", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "2" writes slot 0 of "5", just as it does in state 0.
                    ResultTeam("2");
                    team1 = CupDic["2"];
                    team3 = CupDic["5"];


                    CupDic.Remove("2");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "2" in state 1.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Aggregate, then secondary total, then slot 0 if both are equal.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "120" goes to slot 10 of "5" after the second leg of "2".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // "5" must be back before "3" fetches it.
                    CupDic.Add("2", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "3" writes slot 1 of "5", so the slot 0 value from "2" is preserved.
                    ResultTeam("3");
                    team1 = CupDic["3"];
                    team3 = CupDic["5"];


                    CupDic.Remove("3");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "3" in state 1.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);


                                // The side in slot 11 is the one that moves on to slot 1 of "5".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];
                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // Slot 10 of "5" is set again for the second leg of "3".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Last pairing of state 1; the counters are cleared below.
                    CupDic.Add("3", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;





                    break;


                // State 2 handles "0", "1" and "3". "4" is fetched twice, receiving slot 0 from
                // "0" and slot 1 from "1".
                case 2:

                    // ResultTeam is called for "0" while it is still stored.
                    ResultTeam("0");
                    team1 = CupDic["0"];
                    team3 = CupDic["4"];


                    CupDic.Remove("0");
                    CupDic.Remove("4");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "0" in state 2.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 2-2 and 1-1 give 3-3, and totals 10-10 and 10-10
                                // give 20-20. Both comparisons are equal, so the else branch
                                // carries slot 0's side to slot 0 of "4".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "4" gets "120" after the second leg of "0".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // "4" must be back before the "1" block looks it up again.
                    CupDic.Add("0", team1);
                    CupDic.Add("4", team3);
                    // Zeroed so that "1" starts from counters that carry nothing over from "0".
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "1" writes slot 1 of "4", which leaves the slot 0 value from "0" in place.
                    ResultTeam("1");
                    team1 = CupDic["1"];
                    team3 = CupDic["4"];


                    CupDic.Remove("1");
                    CupDic.Remove("4");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "1" in state 2.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 0-0 and 0-4 give 0 against 4, so slot 1's side
                                // goes to slot 1 of "4".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // Slot 10 of "4" is written again, this time for the second leg of
                                // "1".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Both lists go back before "3" is handled.
                    CupDic.Add("1", team1);
                    CupDic.Add("4", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "3" writes slot 1 of "5"; "2", skipped in this state, is the pairing that
                    // writes slot 0.
                    ResultTeam("3");
                    team1 = CupDic["3"];
                    team3 = CupDic["5"];


                    CupDic.Remove("3");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "3" in state 2.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // The same aggregate rule, using slots from both legs of "3".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // "5" gets "120" in slot 10 after the second leg.
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Last pairing of state 2.
                    CupDic.Add("3", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;



                    break;

                // State 3 handles "0", "1" and "2", skipping "3". "4" receives both of its sides
                // here, and "5" receives slot 0.
                case 3:

                    // ResultTeam is called for "0" before the list is removed.
                    ResultTeam("0");
                    team1 = CupDic["0"];
                    team3 = CupDic["4"];


                    CupDic.Remove("0");
                    CupDic.Remove("4");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "0" in state 3.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 4-1 and 1-3 give 5 against 4, so slot 0's side
                                // goes to slot 0 of "4".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "120" goes to slot 10 of "4" after the second leg of "0".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // "4" is needed again for "1" just below, so it must go back first.
                    CupDic.Add("0", team1);
                    CupDic.Add("4", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "1" fills slot 1 of "4", next to the slot 0 value from "0".
                    ResultTeam("1");
                    team1 = CupDic["1"];
                    team3 = CupDic["4"];


                    CupDic.Remove("1");
                    CupDic.Remove("4");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "1" in state 3.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // The carried side of "1" is placed in slot 1 of "4".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[1] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[1] = team1[11];
                                }

                                // Slot 10 of "4" is set again for the second leg of "1".
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[1] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[1] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Both lists are returned before "2" is read.
                    CupDic.Add("1", team1);
                    CupDic.Add("4", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    // "2" writes slot 0 of "5".
                    ResultTeam("2");
                    team1 = CupDic["2"];
                    team3 = CupDic["5"];


                    CupDic.Remove("2");
                    CupDic.Remove("5");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "2" in state 3.
                                team1[10] = "60";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // The same comparison order: aggregate, then secondary total, then
                                // slot 0.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team3[0] = team1[11];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team3[0] = team1[11];
                                }

                                // "120" goes to slot 10 of "5" after the second leg.
                                team3[10] = "120";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team3[0] = team1[11];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team3[0] = team1[11];
                        }

                        team3[10] = "60";
                    }


                    // Last pairing of state 3.
                    CupDic.Add("2", team1);
                    CupDic.Add("5", team3);
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;



                    break;
                // States 4 and 5 settle the second-stage pairing other than their own number:
                // state 4 settles "5" and state 5 settles "4". Both sides move on, the carried one
                // to "6" and the other to "7".
                case 4:

                    // ResultTeam is called for "5" while all three lists are still stored.
                    ResultTeam("5");
                    team1 = CupDic["5"];
                    team2 = CupDic["6"];
                    team3 = CupDic["7"];


                    // All three entries are taken out, because "6" and "7" are both edited.
                    CupDic.Remove("5");
                    CupDic.Remove("6");
                    CupDic.Remove("7");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "5": slot 10 gets "120", and "6" and "7" go back
                                // unchanged.
                                team1[10] = "120";




                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // Second-leg aggregates for "5", using first-leg slots from the
                                // earlier call.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);

                                // Example: legs 2-0 and 0-2 give 2-2, and totals 70-60 and 50-55
                                // give 120 against 115. Slot 0's side goes to slot 1 of "6", and
                                // slot 1's side goes to slot 1 of "7".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team2[1] = team1[11];
                                    team3[1] = team1[1];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team2[1] = team1[11];
                                    team3[1] = team1[0];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team2[1] = team1[11];
                                    team3[1] = team1[1];
                                }

                                // "180" goes to both receiving lists after the second leg; the
                                // single-leg path writes "120".
                                team2[10] = "180";
                                team3[10] = "180";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset equals aset, slot 11 of "5" and slot 1 of "6" and "7" keep
                        // their earlier values.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team2[1] = team1[11];
                            team3[1] = team1[1];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team2[1] = team1[11];
                            team3[1] = team1[0];
                        }

                        team2[10] = "120";
                        team3[10] = "120";
                    }


                    // All three lists go back under their original keys.
                    CupDic.Add("5", team1);
                    CupDic.Add("6", team2);
                    CupDic.Add("7", team3);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;
                // State 5 settles "4", which writes slot 0 of "6" and "7", so the slot 1 values
                // from "5" are not touched.
                case 5:

                    ResultTeam("4");
                    team1 = CupDic["4"];
                    team2 = CupDic["6"];
                    team3 = CupDic["7"];


                    CupDic.Remove("4");
                    CupDic.Remove("6");
                    CupDic.Remove("7");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "4": slot 10 gets "120".
                                team1[10] = "120";






                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);

                                // Example: legs 1-3 and 2-1 give 3 against 4, so slot 1's side
                                // goes to slot 0 of "6" and slot 0's side goes to slot 0 of "7".
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                    team2[0] = team1[11];
                                    team3[0] = team1[1];
                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                    team2[0] = team1[11];
                                    team3[0] = team1[0];
                                }
                                else
                                {
                                    team1[11] = team1[0];

                                    team2[0] = team1[11];
                                    team3[0] = team1[1];
                                }

                                // "180" is written to slot 10 of "6" and "7" after the second leg
                                // of "4".
                                team2[10] = "180";
                                team3[10] = "180";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // An equal single-leg score leaves slot 11 of "4" and slot 0 of "6" and
                        // "7" unchanged.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                            team2[0] = team1[11];
                            team3[0] = team1[1];
                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                            team2[0] = team1[11];
                            team3[0] = team1[0];
                        }

                        team2[10] = "120";
                        team3[10] = "120";
                    }


                    // "4", "6" and "7" are put back before the counters are cleared.
                    CupDic.Add("4", team1);
                    CupDic.Add("6", team2);
                    CupDic.Add("7", team3);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;

                    break;


                // States 6 and 7 settle "7" and "6", the last pairings. The chosen side stays in
                // slot 11, and no other list is fetched.
                case 6:

                    // ResultTeam is called for "7" before it is removed.
                    ResultTeam("7");
                    team1 = CupDic["7"];


                    CupDic.Remove("7");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "7": slot 10 gets "180".
                                team1[10] = "180";







                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                // The aggregate for "7" combines both legs.
                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Example: legs 2-1 and 2-3 give 4-4, and totals 15-15 and 15-15
                                // give 30-30. Nothing separates the sides, so slot 0's side is
                                // kept in slot 11.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                }
                                else
                                {
                                    team1[11] = team1[0];

                                }

                                // After the second leg, slot 10 of "7" becomes "240"; the
                                // single-leg path writes "180".
                                team1[10] = "240";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // When hset equals aset, slot 11 of "7" is left unchanged.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                        }

                        team1[10] = "180";
                    }


                    // Only "7" was taken out.
                    CupDic.Add("7", team1);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;



                    break;

                // State 7 handles "6" the same way state 6 handles "7".
                case 7:

                    ResultTeam("6");
                    team1 = CupDic["6"];


                    CupDic.Remove("6");

                    if (HomeAAway == true)
                    {
                        switch (HomeAAwayState)
                        {

                            case 0:

                                team1[2] = hset.ToString();
                                team1[3] = aset.ToString();
                                team1[6] = TotalH.ToString();
                                team1[7] = TotalA.ToString();
                                // First leg of "6": slot 10 gets "180".
                                team1[10] = "180";







                                break;
                            case 1:
                                team1[4] = hset.ToString();
                                team1[5] = aset.ToString();
                                team1[8] = TotalH.ToString();
                                team1[9] = TotalA.ToString();

                                result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                                result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                                result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                                result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                                // Slot 11 of "6" is the only output of this choice.
                                if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                                {
                                    team1[11] = team1[0];

                                }
                                else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                                {
                                    team1[11] = team1[1];

                                }
                                else
                                {
                                    team1[11] = team1[0];

                                }

                                // "240" marks "6" after its second leg.
                                team1[10] = "240";

                                break;
                        }

                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // An equal single-leg score leaves slot 11 of "6" unchanged.
                        if (hset > aset)
                        {
                            team1[11] = team1[0];

                        }
                        else if (aset > hset)
                        {
                            team1[11] = team1[1];

                        }

                        team1[10] = "180";
                    }


                    // "6" goes back before the counters are zeroed.
                    CupDic.Add("6", team1);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;




                    break;

                // State 10 settles all remaining pairings in one call, in the fixed order "4",
                // "5", "6", "7". The order matters: "6" and "7" are compared only after "4" and
                // "5" have written their sides into them. HomeAAwayState is not consulted.
                case 10:

                    // Before the first leg of "4" is read, ResultTeam runs while "4", "6" and "7"
                    // are all still stored.
                    ResultTeam("4");
                    team1 = CupDic["4"];
                    team2 = CupDic["6"];
                    team3 = CupDic["7"];


                    CupDic.Remove("4");
                    CupDic.Remove("6");
                    CupDic.Remove("7");

                    // Both legs of "4" are recorded in this one call: the first leg is written,
                    // the list goes back, the counters are zeroed, and ResultTeam runs again for
                    // the second leg.
                    if (HomeAAway == true)
                    {

                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();
                        // Slot 10 of "4" becomes "0" right after the first leg.
                        team1[10] = "0";


                        // "4" has to be back in CupDic before the second ResultTeam("4") call and
                        // the lookup after it.
                        CupDic.Add("4", team1);
                        // Zeroed between the legs, so the second-leg slots hold only what is in
                        // the counters after the second ResultTeam call.
                        hset = 0;
                        aset = 0;
                        TotalH = 0;
                        TotalA = 0;

                        // Fetching "4" again yields the same list, which already holds its
                        // first-leg slots.
                        ResultTeam("4");
                        team1 = CupDic["4"];

                        CupDic.Remove("4");




                        // The counters left by the second ResultTeam call fill the second-leg
                        // slots.
                        team1[4] = hset.ToString();
                        team1[5] = aset.ToString();
                        team1[8] = TotalH.ToString();
                        team1[9] = TotalA.ToString();

                        // Aggregates over both legs recorded in this call.
                        result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                        result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                        result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                        result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                        // Example: legs 0-1 and 1-1 give 1 against 2, so slot 1's side goes to
                        // slot 0 of "6" and slot 0's side goes to slot 0 of "7".
                        if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                        {
                            team1[11] = team1[0];

                            team2[0] = team1[11];
                            team3[0] = team1[1];
                        }
                        else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                        {
                            team1[11] = team1[1];

                            team2[0] = team1[11];
                            team3[0] = team1[0];
                        }
                        else
                        {
                            team1[11] = team1[0];

                            team2[0] = team1[11];
                            team3[0] = team1[1];
                        }


                        // "6" and "7" both get "0" in slot 10 here.
                        team3[10] = "0";
                        team2[10] = "0";


                    }
                    else
                    {
                        // Single-leg path for "4" in state 10.
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // result1 and result2 are parsed back from the text just written, so they
                        // equal hset and aset. result1_B and result2_B are not read on this path.
                        result1 = int.Parse(team1[2]);

                        result2 = int.Parse(team1[3]);



                        // When the scores are equal, neither branch runs, so slot 11 of "4" and
                        // slot 0 of "6" and "7" keep their earlier values.
                        if (result1 > result2)
                        {
                            team1[11] = team1[0];

                            team2[0] = team1[11];
                            team3[0] = team1[1];
                        }
                        else if (result2 > result1)
                        {
                            team1[11] = team1[1];

                            team2[0] = team1[11];
                            team3[0] = team1[0];
                        }



                        // Slot 10 is written whatever the score.
                        team3[10] = "0";
                        team2[10] = "0";
                    }


                    // All three lists must be back before "5" is handled, because "6" and "7" are
                    // fetched again.
                    CupDic.Add("4", team1);
                    CupDic.Add("6", team2);
                    CupDic.Add("7", team3);

                    // The counters are cleared before ResultTeam("5").
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;


                    // Only the locals are replaced; the stored lists keep every edit made above.
                    team1 = new List<string>();
                    team2 = new List<string>();
                    team3 = new List<string>();





                    // "5" follows the same steps as "4", but writes slot 1 of "6" and "7".
                    ResultTeam("5");
                    team1 = CupDic["5"];
                    team2 = CupDic["6"];
                    team3 = CupDic["7"];


                    CupDic.Remove("5");
                    CupDic.Remove("6");
                    CupDic.Remove("7");

                    if (HomeAAway == true)
                    {

                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();
                        // Slot 10 of "5" becomes "0" after its first leg.
                        team1[10] = "0";


                        // "5" goes back so that the second ResultTeam("5") call and the lookup can
                        // reach it.
                        CupDic.Add("5", team1);
                        // Zeroed between the two legs of "5".
                        hset = 0;
                        aset = 0;
                        TotalH = 0;
                        TotalA = 0;

                        // The second call for "5" supplies the second-leg values.
                        ResultTeam("5");
                        team1 = CupDic["5"];

                        CupDic.Remove("5");




                        // Second-leg slots of "5".
                        team1[4] = hset.ToString();
                        team1[5] = aset.ToString();
                        team1[8] = TotalH.ToString();
                        team1[9] = TotalA.ToString();

                        // Both legs of "5" are summed.
                        result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                        result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                        result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                        result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                        // The carried side goes to slot 1 of "6" and the other side to slot 1 of
                        // "7", next to the slot 0 values from "4".
                        if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                        {
                            team1[11] = team1[0];

                            team2[1] = team1[11];
                            team3[1] = team1[1];
                        }
                        else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                        {
                            team1[11] = team1[1];

                            team2[1] = team1[11];
                            team3[1] = team1[0];
                        }
                        else
                        {
                            team1[11] = team1[0];

                            team2[1] = team1[11];
                            team3[1] = team1[1];
                        }


                        // Slot 10 of "6" and "7" is set to "0" again.
                        team3[10] = "0";
                        team2[10] = "0";


                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // As for "4", the results are parsed back from the text just written.
                        result1 = int.Parse(team1[2]);

                        result2 = int.Parse(team1[3]);



                        // When the scores are equal, slot 11 of "5" and slot 1 of "6" and "7" keep
                        // their earlier values.
                        if (result1 > result2)
                        {
                            team1[11] = team1[0];
                            team2[1] = team1[11];
                            team3[1] = team1[1];
                        }
                        else if (result2 > result1)
                        {
                            team1[11] = team1[1];

                            team2[1] = team1[11];
                            team3[1] = team1[0];
                        }
                        team3[10] = "0";
                        team2[10] = "0";
                    }


                    // "6" and "7" must be back before they are settled below.
                    CupDic.Add("5", team1);
                    CupDic.Add("6", team2);
                    CupDic.Add("7", team3);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;


                    team1 = new List<string>();
                    team2 = new List<string>();
                    team3 = new List<string>();




                    // "6" is settled from the sides just written into it by "4" and "5". Its
                    // choice goes only into its own slot 11.
                    ResultTeam("6");
                    team1 = CupDic["6"];

                    CupDic.Remove("6");


                    if (HomeAAway == true)
                    {


                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();
                        // First leg of "6" recorded, with slot 10 set to "0".
                        team1[10] = "0";


                        // "6" goes back before its second ResultTeam call.
                        CupDic.Add("6", team1);
                        // Zeroed between the legs of "6".
                        hset = 0;
                        aset = 0;
                        TotalH = 0;
                        TotalA = 0;

                        // The second call for "6" supplies the second-leg values.
                        ResultTeam("6");
                        team1 = CupDic["6"];

                        CupDic.Remove("6");




                        // Second-leg slots of "6".
                        team1[4] = hset.ToString();
                        team1[5] = aset.ToString();
                        team1[8] = TotalH.ToString();
                        team1[9] = TotalA.ToString();

                        // Aggregates for "6" over both legs.
                        result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                        result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                        result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                        result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                        // No other list is touched; only slot 11 of "6" is set.
                        if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                        {
                            team1[11] = team1[0];


                        }
                        else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                        {
                            team1[11] = team1[1];


                        }
                        else
                        {
                            team1[11] = team1[0];


                        }


                        // Slot 10 of "6" stays "0" after the second leg.
                        team1[10] = "0";




                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // The single-leg results are parsed back from slots 2 and 3.
                        result1 = int.Parse(team1[2]);

                        result2 = int.Parse(team1[3]);



                        // When the scores are equal, slot 11 of "6" is left unchanged.
                        if (result1 > result2)
                        {
                            team1[11] = team1[0];


                        }
                        else if (result2 > result1)
                        {
                            team1[11] = team1[1];


                        }

                        team1[10] = "0";




                    }


                    // "6" is returned before "7" is handled.
                    CupDic.Add("6", team1);

                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;


                    team1 = new List<string>();
                    team2 = new List<string>();
                    team3 = new List<string>();




                    // "7" holds the sides that "4" and "5" did not carry, and is settled last.
                    ResultTeam("7");
                    team1 = CupDic["7"];

                    CupDic.Remove("7");


                    if (HomeAAway == true)
                    {


                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();
                        // First leg of "7" recorded, with slot 10 set to "0".
                        team1[10] = "0";


                        // "7" goes back before its second ResultTeam call.
                        CupDic.Add("7", team1);
                        // Zeroed between the legs of "7".
                        hset = 0;
                        aset = 0;
                        TotalH = 0;
                        TotalA = 0;

                        // The second call for "7" supplies the second-leg values.
                        ResultTeam("7");
                        team1 = CupDic["7"];

                        CupDic.Remove("7");




                        // Second-leg slots of "7".
                        team1[4] = hset.ToString();
                        team1[5] = aset.ToString();
                        team1[8] = TotalH.ToString();
                        team1[9] = TotalA.ToString();

                        // Aggregates for "7" over both legs.
                        result1 = int.Parse(team1[2]) + int.Parse(team1[4]);
                        result1_B = int.Parse(team1[6]) + int.Parse(team1[8]);
                        result2 = int.Parse(team1[3]) + int.Parse(team1[5]);
                        result2_B = int.Parse(team1[7]) + int.Parse(team1[9]);



                        // The result stays in slot 11 of "7".
                        if (result1 > result2 || (result1 == result2 && result1_B > result2_B))
                        {
                            team1[11] = team1[0];


                        }
                        else if (result2 > result1 || (result2 == result1 && result2_B > result1_B))
                        {
                            team1[11] = team1[1];

                        }
                        else
                        {
                            team1[11] = team1[0];
                        }


                        team1[10] = "0";




                    }
                    else
                    {
                        team1[2] = hset.ToString();
                        team1[3] = aset.ToString();
                        team1[6] = TotalH.ToString();
                        team1[7] = TotalA.ToString();

                        // The single-leg results are parsed back from slots 2 and 3 of "7".
                        result1 = int.Parse(team1[2]);

                        result2 = int.Parse(team1[3]);



                        // When the scores are equal, slot 11 of "7" is left unchanged.
                        if (result1 > result2)
                        {
                            team1[11] = team1[0];
                        }
                        else if (result2 > result1)
                        {
                            team1[11] = team1[1];

                        }

                        team1[10] = "0";




                    }


                    // "7" goes back, which completes state 10.
                    CupDic.Add("7", team1);

                    // The counters are left at zero when state 10 ends.
                    hset = 0;
                    aset = 0;
                    TotalH = 0;
                    TotalA = 0;


                    break;



            }
        }




        // The locals are repointed once more before returning; every stored list keeps the edits
        // made during this call.
        team1 = new List<string>();
        team2 = new List<string>();
        team3 = new List<string>();


    }


}
