/*
 * Starts a league match once coR.CreFun is at least 50, and otherwise passes a localized credit
 * message to jo.Call. CurentState picks the current fixture from PoolA or LeagueDic, and the two
 * parsed team ids then select slots under SoltTeam. From each slot's DragHandelerLeague component
 * the method reads a display name for GGD.GS_GameLanguage and four ratings. The ids, names and
 * rating dictionaries are written into GGD and the static GlobalGameData fields before AutoGame is
 * called and the Fade coroutine starts, so that order must be kept. RestTeamSelection runs
 * whenever credit is enough, even if GameOver then blocks the rest.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
public partial class CCLEAGUE : MonoBehaviour
{
    /// <summary>
    /// Does nothing past RestTeamSelection when GameOver is true, and passes nothing to jo.Call in
    /// that case either. GGD fields set on an earlier call are not cleared here, so any path below
    /// that skips an assignment leaves the previous match's values in place.
    /// </summary>
    public void go2secne(string Scene)
    {
        {
            // The threshold is strict: a value of 50 enters the match path and 49 falls to the
            // alert branch. No value is deducted here.
            if (coR.CreFun > 49)
            {
                // This is called before the GameOver check, so it also runs in the case where no
                // match is then set up.
                RestTeamSelection();

                // new int() yields 0. These locals are overwritten from the component fields in
                // every case of the switch below before they are stored, so the zero never reaches
                // the dictionaries.
                var away = new int();
                var H = new int();
                var A = new int();
                var B = new int();
                var S = new int();
                // When GameOver is set, the team ids, names and rating dictionaries keep whatever
                // values they last had, and neither AutoGame nor the fade is started.
                if (!GameOver)
                {
                    // CurentState chooses the fixture source. States 0 to 2 read PoolA under the
                    // even keys "0", "2" and "4". States 3 to 8 read LeagueDic under "0", "3",
                    // "4", "5", "6" and "7". Any other state matches no case, yet AutoGame and the
                    // fade below still run with the previous values. A missing key throws
                    // KeyNotFoundException.
                    switch (CurentState)
                    {
                        case 0:
                            // The fixture entry is indexed with [0] and [1], so it must hold at
                            // least two numeric strings. Here [0] becomes the home id and [1] the
                            // away id.
                            var P0 = PoolA["0"];
                            // int.Parse throws FormatException on non-numeric text. Ids are
                            // 1-based: an entry of "3" and "7" gives home id 3 and away id 7.
                            // These later address SoltTeam children 2 and 6.
                            GGD.GS_IdTeam1 = int.Parse(P0[0]);
                            GGD.GS_IdTeam2 = int.Parse(P0[1]);

                            // GS_GameLanguage 0 reads the TeamNameEn field, 1 reads TeamNameFa
                            // through Fa.faConvert, and 2 reads TeamNameKu through Ku.kuConvert.
                            // Any other value leaves GS_HomeName and GS_AwayName unchanged from
                            // before.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    // A team's data lives on the first child of its slot, the slot
                                    // being SoltTeam's child at id minus one. An id of 0, or one
                                    // above the slot count, makes GetChild throw. A slot whose
                                    // first child lacks DragHandelerLeague gives a null component,
                                    // and reading its field then throws.
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    // The Fa.faConvert result is stored as given, so GS_HomeName
                                    // holds what it returns, not the raw TeamNameFa field.
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    // Same as the Persian branch, but with TeamNameKu passed
                                    // through Ku.kuConvert.
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings come from the slot of GS_IdTeam1, read fresh from
                            // the component at this moment. Later edits to the component's D, A, B
                            // or S fields do not reach the dictionary, since the int values are
                            // copied into it.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            // A new dictionary is created before the four Add calls. Reusing the
                            // previous one would make Add throw ArgumentException on the already
                            // present "Def" key. The keys "Def", "Atc", "Blo" and "Ser" hold the
                            // fields D, A, B and S in that order.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings are read the same way from the slot of GS_IdTeam2,
                            // into a separate dictionary, so the two teams never share an
                            // instance.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            // aa, ab and s are declared in this case section, but C# scopes them
                            // to the whole switch block. Cases 1 to 8 therefore assign them
                            // without var. Moving or renaming these declarations breaks
                            // compilation of the later cases.
                            var aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            var ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            var s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 1:
                            // State 1 uses PoolA key "2", not "1", in keeping with the even-key
                            // pattern of states 0 to 2. As in state 0, [0] is the home id and [1]
                            // the away id.
                            var P1 = PoolA["2"];
                            GGD.GS_IdTeam1 = int.Parse(P1[0]);
                            GGD.GS_IdTeam2 = int.Parse(P1[1]);

                            // The name lookup is the same as state 0's, so the same out-of-range
                            // and missing-component failures apply to the ids just parsed.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // These reads use the ids set above, so the home ratings always belong
                            // to the team whose name was just stored in GS_HomeName.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            // Replacing GlobalGameData.proHome with a new instance here also drops
                            // any extra keys a previous holder of that dictionary might have
                            // added.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // Away ratings again come from GS_IdTeam2's slot. The locals declared
                            // in case 0 are assigned here rather than redeclared.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 2:
                            // State 2 reads PoolA key "4" with the same [0] home, [1] away order
                            // as states 0 and 1.
                            var P2 = PoolA["4"];
                            GGD.GS_IdTeam1 = int.Parse(P2[0]);
                            GGD.GS_IdTeam2 = int.Parse(P2[1]);


                            // Unknown language codes again leave the previous names in GGD,
                            // although the ids and ratings below are still updated.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings come from the slot of GS_IdTeam1, in the fixed
                            // order D, A, B, S.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            // A fresh dictionary again keeps the following Add calls from hitting
                            // a duplicate key.
                            GlobalGameData.proHome = new Dictionary<string, int>();

                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 2 are read from the slot of GS_IdTeam2.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 3:
                            // From state 3 onward the fixture comes from LeagueDic instead of
                            // PoolA. Key "0" is read with [0] as home and [1] as away.
                            var P3 = LeagueDic["0"];
                            GGD.GS_IdTeam1 = int.Parse(P3[0]);
                            GGD.GS_IdTeam2 = int.Parse(P3[1]);


                            // Names are resolved exactly as in the PoolA states. Both sources hold
                            // ids that address the same SoltTeam children.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings for state 3 come from the team that
                            // LeagueDic["0"][0] selected.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;

                            // GlobalGameData.proHome is replaced with a new instance, not
                            // refilled, so any code still holding the previous dictionary keeps
                            // the previous match's ratings.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 3 come from LeagueDic["0"][1]'s slot.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;

                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 4:
                            // State 4 swaps the order. Element [1] becomes the home id and [0] the
                            // away id.
                            var P4 = LeagueDic["3"];
                            // For example, with LeagueDic["3"] holding "3" and "7", home is id 7
                            // in SoltTeam child 6, and away is id 3 in child 2.
                            GGD.GS_IdTeam1 = int.Parse(P4[1]);
                            GGD.GS_IdTeam2 = int.Parse(P4[0]);


                            // The names follow the swapped ids, so GS_HomeName here comes from the
                            // team stored at index [1].
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // Because the ids were swapped above, these home ratings belong to the
                            // LeagueDic["3"][1] team.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            // A new dictionary again keeps Add from meeting a duplicate "Def" key
                            // left from an earlier match.
                            GlobalGameData.proHome = new Dictionary<string, int>();

                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings here come from the LeagueDic["3"][0] team.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 5:

                            // State 5 reads LeagueDic key "4" in the unswapped order, with [0]
                            // home and [1] away. States 4 and 6 around it swap.
                            var P5 = LeagueDic["4"];
                            GGD.GS_IdTeam1 = int.Parse(P5[0]);
                            GGD.GS_IdTeam2 = int.Parse(P5[1]);


                            // Names are resolved for the unswapped state 5 ids.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings for state 5 come from LeagueDic["4"][0]'s slot.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 5 come from LeagueDic["4"][1]'s slot.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 6:
                            // State 6 swaps like state 4: LeagueDic["5"][1] becomes home and [0]
                            // becomes away.
                            var P6 = LeagueDic["5"];
                            // With LeagueDic["5"] holding "2" and "5", home becomes id 5 in
                            // SoltTeam child 4, and away becomes id 2 in child 1.
                            GGD.GS_IdTeam1 = int.Parse(P6[1]);
                            GGD.GS_IdTeam2 = int.Parse(P6[0]);


                            // GS_HomeName here is the name of the LeagueDic["5"][1] team because
                            // of the swap above.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform
                                        .GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // These home ratings follow the swapped id, so they belong to the
                            // LeagueDic["5"][1] team.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;

                            // A new instance is needed before Add, as in every case.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 6 come from the LeagueDic["5"][0] team.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;

                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 7:
                            // In states 7 and 8 the order is not fixed but set by HomeState.
                            var P7 = LeagueDic["6"];
                            // With "L", element [0] is home. The comparison is exact and
                            // case-sensitive, so "l" matches neither branch.
                            if (HomeState == "L")
                            {
                                GGD.GS_IdTeam1 = int.Parse(P7[0]);
                                GGD.GS_IdTeam2 = int.Parse(P7[1]);
                            }
                            else if (HomeState == "R")
                            {
                                // With "R" the pair is reversed. Any value other than "L" or "R"
                                // assigns no id, so the names and ratings below are read for the
                                // ids left from the previous call.
                                GGD.GS_IdTeam1 = int.Parse(P7[1]);
                                GGD.GS_IdTeam2 = int.Parse(P7[0]);
                            }


                            // This runs whether or not either HomeState branch assigned ids.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings come from whichever team HomeState put in
                            // GS_IdTeam1.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;

                            // The rating dictionary for state 7 is rebuilt like the others, with
                            // the same four keys.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 7 come from the slot of the team
                            // HomeState left as GS_IdTeam2.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                        case 8:
                            // State 8 reads LeagueDic key "7" and follows the same HomeState rule
                            // as state 7.
                            var P8 = LeagueDic["7"];
                            // An "L" gives [0] home and [1] away. With "3" and "7", home is id 3
                            // in child 2.
                            if (HomeState == "L")
                            {
                                GGD.GS_IdTeam1 = int.Parse(P8[0]);
                                GGD.GS_IdTeam2 = int.Parse(P8[1]);
                            }
                            else if (HomeState == "R")
                            {
                                // An "R" reverses this, so with "3" and "7" home becomes id 7 in
                                // child 6.
                                GGD.GS_IdTeam1 = int.Parse(P8[1]);
                                GGD.GS_IdTeam2 = int.Parse(P8[0]);
                            }


                            // The names are looked up for the ids chosen by HomeState, or for
                            // stale ids if it held neither value.
                            switch (GGD.GS_GameLanguage)
                            {
                                case 0:
                                    GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                    break;
                                case 1:
                                    GGD.GS_HomeName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    GGD.GS_AwayName = Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                    break;
                                case 2:
                                    GGD.GS_HomeName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    GGD.GS_AwayName = Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                    break;
                            }

                            // The home ratings for state 8 come from the slot of GS_IdTeam1.
                            H = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            A = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            B = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            S = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            // A fresh dictionary again avoids a duplicate-key ArgumentException
                            // from Add.
                            GlobalGameData.proHome = new Dictionary<string, int>();
                            GlobalGameData.proHome.Add("Def" , H);
                            GlobalGameData.proHome.Add("Atc" , A);
                            GlobalGameData.proHome.Add("Blo" , B);
                            GlobalGameData.proHome.Add("Ser" , S);

                            // The away ratings for state 8 come from the slot of GS_IdTeam2,
                            // completing the shared data for this fixture.
                            away = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().D;
                            aa = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().A;
                            ab = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().B;
                            s = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).transform.GetChild(0).GetComponent<DragHandelerLeague>().S;
                            GlobalGameData.proAway = new Dictionary<string, int>();
                            GlobalGameData.proAway.Add("Def" , away);
                            GlobalGameData.proAway.Add("Atc" , aa);
                            GlobalGameData.proAway.Add("Blo" , ab);
                            GlobalGameData.proAway.Add("Ser" , s);

                            break;
                    }

                    // This runs only after the ids, names and both rating dictionaries are set, so
                    // anything it reads from GGD or GlobalGameData sees this fixture. It also runs
                    // when CurentState matched no case.
                    AutoGame();
                    // GS_CureentScene is set before the fade starts, so any code that checks it
                    // while the coroutine runs already sees "League".
                    GGD.GS_CureentScene = "League";
                    // StartCoroutine returns immediately and Fade runs over later frames. Code
                    // after this line must not assume the fade has finished.
                    StartCoroutine(Fade("OUT", "SSCCHBS"));
                }
            }
            else
            {
                // This branch sets no match data and makes no call to RestTeamSelection. Each
                // language case passes "alert" and three strings to jo.Call, and a GS_GameLanguage
                // outside 0 to 2 makes no call at all.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        // The English text is fixed and does not include the coR.CreFun value.
                        jo.Call("alert", "Error", "Please increse your credit.", "OK");
                        break;
                    case 1:
                        // The Persian message appends coR.CreFun after two newlines, so the shown
                        // number is the value that failed the greater-than-49 check.
                        jo.Call("alert", "کمبود اعتبار", "اعتبار شما برای رفتن به بازی کافی نمی باشد، " +
                                                         "لطفا اعتبار خود را افزایش دهید و مجدداً تلاش نمایید." + "\n" + "\n" +
                                                         "اعتبار شما :  " + coR.CreFun, "باشه");
                        break;
                    case 2:
                        jo.Call("alert", "كەمى \u200Cوەعدە", "وەعدەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه وەعدەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن." + "\n" + "\n" +
                                                        "وەعدەی ئێوە :  " + coR.CreFun, "باشه");
                        break;
                }
            }

        }
    }
}
