/*
 * Prepares and starts the next Olympic match. When the counter coR.CreFun is at least 50 and
 * GameOver is false, go2secne uses CurentState to pick a two-entry pairing list from PoolB (the
 * five Serie cases) or from RioDic (the Quarter, Half and Final cases). It parses that list into
 * GGD.GS_IdTeam1 and GS_IdTeam2, then reads each team's name and four ratings from the matching
 * child of SoltTeam into GGD and into new GlobalGameData.proHome and proAway dictionaries. Fixed
 * match settings, AutoGame, scene flags and a fade coroutine follow in that order. Below 50 credit
 * the method only calls jo.Call with "alert" and a message in the current language.
 */
using System.Collections;
using ArabicSupport;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public partial class CCOLYMPICS : MonoBehaviour
{
    /// <summary>
    /// Has no return value; its result is the shared state it writes into GGD and GlobalGameData
    /// before starting the fade. Which match is set up depends only on CurentState, PoolB, RioDic,
    /// HomeState and the children of SoltTeam, all read from the class at call time.
    /// </summary>
    public void go2secne(string Scene)
    {
        // The threshold is inclusive: a CreFun of 50 goes on to the match setup, a CreFun of 49
        // takes the else branch and shows the credit alert. Nothing in this method subtracts from
        // CreFun.
        if (coR.CreFun >= 50)
        {
            // Starts as an empty list, but every case from 0 to 12 replaces it with a list taken
            // from PoolB or RioDic before indexing it. If CurentState is outside 0 to 12, it is
            // never read.
            List<string> lsB1 = new List<string>();
            // The eight rating locals start at 0 and are overwritten inside whichever case runs.
            // The ones ending in 1 always feed proHome and the ones ending in 2 always feed
            // proAway.
            int __D1 = 0;
            int __A1 = 0;
            int __B1 = 0;
            int __S1 = 0;
            int __D2 = 0;
            int __A2 = 0;
            int __B2 = 0;
            int __S2 = 0;
            // When GameOver is true, the method does nothing at all: no match is set up, no alert
            // is shown and no fade starts, even if credit is enough.
            if (GameOver == false)
            {
                // Cases 0 to 4 read from PoolB and cases 5 to 12 read from RioDic. A CurentState
                // outside 0 to 12 matches no case, so the code after the switch still runs with
                // whatever ids, names and ratings GGD and GlobalGameData already held.
                switch (CurentState)
                {
                    //########## [ Serie2 ] #############################
                    case 0:
                        // Dictionary indexing throws KeyNotFoundException if PoolB has no "2"
                        // entry. The list must also hold at least two entries, or the [1] index
                        // below throws ArgumentOutOfRangeException.
                        lsB1 = PoolB["2"];
                        // In this case the second entry becomes the home side. For example, if
                        // PoolB["2"] is ["4", "7"], team 7 is home and team 4 is away. int.Parse
                        // throws FormatException on any entry that is not a plain integer.
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        // Only the names depend on the language. A GS_GameLanguage other than 0, 1
                        // or 2 matches no case, so GS_HomeName and GS_AwayName keep their earlier
                        // values while the ratings below are still refreshed.
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // Team ids are 1-based: id 1 maps to child index 0 of SoltTeam, id
                                // 7 to index 6. Each id must therefore lie between 1 and
                                // SoltTeam's child count, and that child's own first child must
                                // carry the DragHandelerOlympics component holding the name.
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                // For language 1, the stored name is the value returned by
                                // Fa.faConvert for TeamName, not the raw TeamName. The ratings
                                // read further down always use the raw component fields, whatever
                                // the language.
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                // For language 2, the stored name is the value returned by
                                // Ku.kuConvert for TeamName.
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        // The four fields come from the same component as the home name. Because
                        // of this, any order chosen for GS_IdTeam1 and GS_IdTeam2 moves the name
                        // and the ratings together, and they never belong to different teams.
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        // A new dictionary is built on each call instead of changing the old one,
                        // so any code that kept a reference to the previous proHome still sees the
                        // old values. The keys are the exact strings "Def", "Atc", "Blo" and
                        // "Ser", holding D, A, B and S in that order.
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        // The away ratings are read from GS_IdTeam2's child in the same way, so
                        // proAway always matches GS_AwayName.
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        // Like proHome, proAway is replaced by a new dictionary with the same four
                        // keys.
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ Serie3 ] #############################
                    case 1:
                        // Unlike case 0, this case makes the first entry of PoolB["3"] the home
                        // side. The order of the two entries differs between cases, so each case
                        // has to be read for itself.
                        lsB1 = PoolB["3"];
                        // For example, PoolB["3"] = ["2", "5"] gives home id 2 (child index 1) and
                        // away id 5 (child index 4).
                        GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        // From here on, the name and rating steps are the same as in case 0. Only
                        // the key and the order of the two entries make this case different.
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ Serie6 ] #############################
                    case 2:
                        // Uses PoolB["6"] with the second entry as home, the same order as case 0.
                        lsB1 = PoolB["6"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        // Each field walks GetChild and calls GetComponent again. If that child
                        // has no DragHandelerOlympics, the field access fails, and nothing after
                        // it in this method runs, including the fade.
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ Serie11 ] #############################
                    case 3:
                        // Uses PoolB["11"] with the second entry as home.
                        lsB1 = PoolB["11"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ Serie14 ] #############################
                    case 4:
                        // Uses PoolB["14"], the last PoolB key read here, again with the second
                        // entry as home.
                        lsB1 = PoolB["14"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ QuarterLeft ] #############################
                    case 5:
                        // From this case on, the pair comes from RioDic instead of PoolB. The keys
                        // do not follow case order: case 5 reads "3", case 6 reads "1", case 7
                        // reads "2" and case 8 reads "0". Here the first entry is home.
                        lsB1 = RioDic["3"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        // The home and away ratings are read only after the language switch, so a
                        // GS_GameLanguage outside 0 to 2 still produces fresh ratings for the
                        // right teams.
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ QuarterRight#1 ] #############################
                    case 6:
                        // Uses RioDic["1"] with the first entry as home, the same order as case 5.
                        lsB1 = RioDic["1"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ QuarterRight#2 ] #############################
                    case 7:
                        // Uses RioDic["2"], but with the second entry as home. For example, ["3",
                        // "8"] makes team 8 home.
                        lsB1 = RioDic["2"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ QuarterRight#3 ] #############################
                    case 8:
                        // Uses RioDic["0"], also with the second entry as home.
                        lsB1 = RioDic["0"];
                        GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                        GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ HalfLeftUp ] #############################
                    case 9:
                        // From this case on, the home side is not fixed but depends on HomeState.
                        // The pair comes from RioDic["5"].
                        lsB1 = RioDic["5"];
                        // HomeState "RU" makes the first entry home. These string comparisons are
                        // case-sensitive.
                        if (HomeState == "RU")
                        {
                            GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        }
                        else if (HomeState == "RD")
                        {
                            // HomeState "RD" makes the second entry home. Any other HomeState
                            // changes neither id, so the names and ratings below come from the
                            // teams set by an earlier call.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        }
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ HalfLeftDown ] #############################
                    case 10:
                        // Uses RioDic["4"]. This case checks HomeState for "LU" and "LD", while
                        // case 9 checks "RU" and "RD".
                        lsB1 = RioDic["4"];
                        if (HomeState == "LU")
                        {
                            // HomeState "LU" makes the first entry of RioDic["4"] home.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        }
                        else if (HomeState == "LD")
                        {
                            // HomeState "LD" makes the second entry home. As in case 9, any other
                            // value leaves both ids as they were.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        }
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ HalfRight ] #############################
                    case 11:
                        // Uses RioDic["6"]. This case compares HomeState with the single letters
                        // "L" and "R", not the two-letter values used in cases 9 and 10.
                        lsB1 = RioDic["6"];
                        if (HomeState == "L")
                        {
                            // "L" makes the first entry home.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        }
                        else if (HomeState == "R")
                        {
                            // "R" makes the second entry home. Any other HomeState keeps the
                            // earlier ids.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        }
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;

                    //########## [ FinalState ] #############################
                    case 12:
                        // Uses RioDic["7"], the highest RioDic key read here, with the same
                        // "L"/"R" rule as case 11.
                        lsB1 = RioDic["7"];
                        if (HomeState == "L")
                        {
                            GGD.GS_IdTeam1 = int.Parse(lsB1[0]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[1]);
                        }
                        else if (HomeState == "R")
                        {
                            // With HomeState "R", for example, RioDic["7"] = ["1", "6"] makes team
                            // 6 home, which is child index 5.
                            GGD.GS_IdTeam1 = int.Parse(lsB1[1]);
                            GGD.GS_IdTeam2 = int.Parse(lsB1[0]);
                        }
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;
                            case 1:
                                GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                            case 2:
                                GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                        __D1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S1 = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proHome = new Dictionary<string, int>
                        {
                            {"Def", __D1}, {"Atc", __A1},
                            {"Blo", __B1}, {"Ser", __S1}
                        };
                        __D2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().D;
                        __A2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().A;
                        __B2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().B;
                        __S2 = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerOlympics>().S;
                        GlobalGameData.proAway = new Dictionary<string, int>
                        {
                            {"Def", __D2}, {"Atc", __A2},
                            {"Blo", __B2}, {"Ser", __S2}
                        };
                        break;
                }
                // These settings are written after the switch, so every CurentState, including
                // values that match no case, ends with level 4.
                GlobalGameData.level = 4;
                // GS_SetNumber and GS_ScoreNumber get the same fixed values, 5 and 25, in every
                // round. CurentState has no effect on them.
                GGD.GS_SetNumber = 5;
                GGD.GS_ScoreNumber = 25;
                // AutoGame runs after the pair, names and ratings are set and after the match
                // settings, so the other matches are played in the same format. It is called for
                // every round, group and knockout alike.
                AutoGame();
                // GS_IntroductionTeam is set and GameLoaded is cleared only after AutoGame
                // returns, and just before the fade starts.
                GGD.GS_IntroductionTeam = true;
                // GameLoaded is set to false on every match start. Any code that waits on it sees
                // false until something else sets it again.
                GlobalGameData.GameLoaded = false;
                // Records "OlympicRio" in GGD as the current scene name at the moment the fade is
                // requested.
                GGD.GS_CureentScene = "OlympicRio";
                // StartCoroutine starts the fade and go2secne returns at once. The fade then runs
                // across later frames, reading the state written above. Its two arguments are
                // passed as given.
                StartCoroutine(Fade("OUT", "SSCCHBS"));
            }
        }
        else
        {
            // Same three-way split on GS_GameLanguage as above. Any other value shows no alert, so
            // the player gets no feedback for low credit.
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    // This message does not include the credit value.
                    jo.Call("alert", "Error", "Please increse your credit.", "OK");
                        break;
                case 1:
                    // Unlike the language 0 message, this one ends with the current coR.CreFun,
                    // joined to the string after a line break.
                    jo.Call("alert", "کمبود اعتبار", "اعتبار شما برای رفتن به بازی کافی نمی باشد، لطفا اعتبار خود را افزایش دهید و مجدداً تلاش نمایید.\n\nاعتبار شما :  " + coR.CreFun, "باشه");
                    break;
                case 2:
                    jo.Call("alert", "كەمى \u200Cوەعدە", "وەعدەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه وەعدەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن.\n\nوەعدەی ئێوە :  " + coR.CreFun, "باشه");
                        break;
            }
        }
    }
}
