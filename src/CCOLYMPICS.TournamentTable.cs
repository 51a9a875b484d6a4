/*
 * Fills the tournament bracket display from match entries stored in RioDic under the string keys
 * "0" to "7". When the entries keyed "7" and "6" carry a winner, it also switches to the game-over
 * panel and grants rewards. Each entry is a list of strings: the first two items are team ids and
 * the next two are their scores. Index 6 holds a winner id once decided, and for key "6" index 7
 * is also compared with the player's team. Team ids pick a badge sprite under Resources at "id/id"
 * and a 1-based child of SoltTeam whose DragHandelerOlympics gives the display name. The shared
 * flags Win1 and Win gate the payouts and are cleared once used.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class CCOLYMPICS : MonoBehaviour
{
    /// <summary>
    /// Call this only once RioDic holds all eight keys, or the lookup throws KeyNotFoundException.
    /// Each list needs at least four items, and seven for keys "7" and "6" when their first id is
    /// not "0". Keys run in the order 0 to 5, then 7, then 6. So the key "6" block runs last, and
    /// its panel text overwrites anything the key "7" block wrote to GUITEXT in the same call.
    /// </summary>
    public void TournomentTable()
    {
        // Key "0" fills bracket slots 0 and 1. Each later key k, except the swapped "6" and "7",
        // fills slots 2k and 2k+1 of TeamTable8, TeamName8 and TeamPoint8.
        List<string> TDL = RioDic["0"];
        // Badges load before the "0" check below, so an entry whose ids are still "0" loads from
        // path "0/0". Resources.Load returns null when nothing is at a path, and the Image then
        // gets a null sprite.
        TeamTable8[0].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[1].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;

        // Ids are compared as strings, so MyTeamID 5 matches only "5". The T8 child index is the
        // slot index plus one, so slot 0 maps to child 1 and slot 1 to child 2; GetChild(1) of
        // that child is the Text tinted yellow. Only one team of the pair is tinted, and this
        // method never resets a colour, so a tint from an earlier call stays.
        if (TDL[0] == MyTeamID.ToString())
        {
            T8.transform.GetChild(1).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(2).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }

        // A first id of "0" marks a match whose teams are not set yet. Names and scores then keep
        // their previous text, and int.Parse never reaches the SoltTeam lookup, which would ask
        // for child -1.
        if (TDL[0] != "0")
        {
            // Language 0 shows text as stored, 1 passes names through Fa.faConvert and 2 through
            // Ku.kuConvert. Any other value leaves names and scores unchanged.
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    // Team ids are 1-based: id 3 reads SoltTeam child 2, and the name comes from
                    // the DragHandelerOlympics on that child's first child.
                    TeamName8[0].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[1].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    // Scores are shown as the stored strings without being parsed, so any text in
                    // items 2 and 3 appears as is.
                    TeamPoint8[0].text = TDL[2];
                    TeamPoint8[1].text = TDL[3];
                    break;
                case 1:
                    TeamName8[0].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[1].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[0].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[1].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[0].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[1].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    // Language 2 converts names with Ku.kuConvert but digits with Fa.faConvertnum,
                    // the same digit conversion as language 1.
                    TeamPoint8[0].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[1].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }
        TDL = new List<string>();
        // Key "1" fills slots 2 and 3 and tints T8 child 3 or 4; the steps match key "0".
        TDL = RioDic["1"];
        TeamTable8[2].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[3].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString())
        {
            T8.transform.GetChild(3).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(4).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }

        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[2].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[3].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[2].text = TDL[2];
                    TeamPoint8[3].text = TDL[3];
                    break;
                case 1:
                    TeamName8[2].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[3].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[2].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[3].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[2].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[3].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[2].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[3].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }

        TDL = new List<string>();
        // Key "2" fills slots 4 and 5 and tints T8 child 5 or 6.
        TDL = RioDic["2"];
        TeamTable8[4].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[5].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(5).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(6).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[4].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[5].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[4].text = TDL[2];
                    TeamPoint8[5].text = TDL[3];
                    break;
                case 1:
                    TeamName8[4].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[5].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[4].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[5].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[4].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[5].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[4].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[5].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }

        TDL = new List<string>();
        // Key "3" fills slots 6 and 7 and tints T8 child 7 or 8.
        TDL = RioDic["3"];
        TeamTable8[6].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[7].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(7).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(8).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[6].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[7].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[6].text = TDL[2];
                    TeamPoint8[7].text = TDL[3];
                    break;
                case 1:
                    TeamName8[6].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[7].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[6].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[7].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[6].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[7].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[6].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[7].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }

        TDL = new List<string>();
        // Key "4" fills slots 8 and 9 and tints T8 child 9 or 10.
        TDL = RioDic["4"];
        TeamTable8[8].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[9].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(9).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(10).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[8].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[9].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[8].text = TDL[2];
                    TeamPoint8[9].text = TDL[3];
                    break;
                case 1:
                    TeamName8[8].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[9].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[8].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[9].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[8].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[9].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[8].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[9].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }

        TDL = new List<string>();
        // Key "5" fills slots 10 and 11 and tints T8 child 11 or 12.
        TDL = RioDic["5"];
        TeamTable8[10].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[11].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(11).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(12).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[10].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[11].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[10].text = TDL[2];
                    TeamPoint8[11].text = TDL[3];
                    break;
                case 1:
                    TeamName8[10].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[11].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[10].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[11].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[10].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[11].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[10].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[11].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
        }
        TDL = new List<string>();
        // Key "7" is handled before key "6" and uses slots 14 and 15 with T8 children 15 and 16.
        // Here the bracket slots do not follow key order.
        TDL = RioDic["7"];
        TeamTable8[14].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[15].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(15).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(16).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[14].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[15].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[14].text = TDL[2];
                    TeamPoint8[15].text = TDL[3];
                    break;
                case 1:
                    TeamName8[14].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[15].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[14].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[15].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[14].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[15].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[14].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[15].text = Fa.faConvertnum(TDL[3]);
                    break;
            }

            // An empty index 6 means no winner is recorded for this entry yet, and all game-over
            // handling for it is skipped. Index 6 is read only inside the branch where the first
            // id is not "0".
            if (TDL[6] != "")
            {
                // The winner id is matched by string against the first team only. Any other value,
                // even one matching neither team, falls to the else branch and shows the second
                // team's badge.
                if (TDL[6] == TDL[0])
                {
                    // GameoverTeam[2] is set whenever a winner is recorded, whether or not Win1 is
                    // set.
                    GameoverTeam[2].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
                }
                else
                {
                    GameoverTeam[2].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
                }

                // Win1 gates both the end-of-game switch and the payout for this entry. It is
                // cleared below, so a repeat call with the same data only refreshes the sprites
                // unless Win1 is set again.
                if (Win1)
                {
                    // Disabling and hiding the play button, zeroing RioCount and timeplayOlympic,
                    // and setting GameOver leave the shared state finished before the panels swap.
                    Playbutton.GetComponent<Button>().interactable = false;
                    Playbutton.SetActive(false);
                    RioCount = 0;
                    timeplayOlympic = 0;
                    GameOver = true;
                    Win1 = false;

                    // On this path the game-over panel opens and the team panel hides only when
                    // Win1 was set, unlike the key "6" path.
                    GameoverPanel.SetActive(true);
                    TeamShowPanel.SetActive(false);

                    // int.Parse throws on a non-numeric winner id. Only a win by the player's team
                    // is paid here; otherwise the panel opens and this block does not activate
                    // Winnercoin.
                    if (int.Parse(TDL[6]) == MyTeamID)
                    {
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // GUITEXT[37] shows the amount later passed to SSS.coinGive and
                                // GUITEXT[36] the amount passed to SSS.etebarGive, so the texts
                                // and the payout must be changed together.
                                GUITEXT[37].text = "+200";
                                GUITEXT[36].text = "+1000";
                                break;
                            case 1:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("200");
                                // For languages 1 and 2, index 37 keeps the plus sign outside the
                                // digit conversion, while index 36 passes the whole string with
                                // its sign through Fa.faConvertnum.
                                GUITEXT[36].text = Fa.faConvertnum("+1000");
                                break;
                            case 2:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("200");
                                GUITEXT[36].text = Fa.faConvertnum("+1000");
                                break;
                        }
                        Winnercoin.SetActive(true);
                        // Rewards go through SSS after the texts are set. Win1 is already false at
                        // this point, so a second call cannot pay again unless Win1 is set once
                        // more.
                        SSS.coinGive(200);
                        SSS.etebarGive(1000);
                    }
                }
            }
        }

        TDL = new List<string>();
        // Key "6" runs last and uses slots 12 and 13 with T8 children 13 and 14. Its winner also
        // fills slot 16.
        TDL = RioDic["6"];
        TeamTable8[12].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
        TeamTable8[13].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;

        if (TDL[0] == MyTeamID.ToString() )
        {
            T8.transform.GetChild(13).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        else if (TDL[1] == MyTeamID.ToString())
        {
            T8.transform.GetChild(14).GetChild(1).GetComponent<Text>().color = Color.yellow;
        }
        if (TDL[0] != "0")
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TeamName8[12].text = SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamName8[13].text = SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                    TeamPoint8[12].text = TDL[2];
                    TeamPoint8[13].text = TDL[3];
                    break;
                case 1:
                    TeamName8[12].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[13].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[12].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[13].text = Fa.faConvertnum(TDL[3]);
                    break;
                case 2:
                    TeamName8[12].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamName8[13].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(TDL[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                    TeamPoint8[12].text = Fa.faConvertnum(TDL[2]);
                    TeamPoint8[13].text = Fa.faConvertnum(TDL[3]);
                    break;
            }
            if (TDL[6] != "")
            {
                if (TDL[6] == TDL[0])
                {
                    // When the first team wins, TeamTable8[16] and GameoverTeam[0] get the first
                    // badge and GameoverTeam[1] the second. The else branch swaps them, so when
                    // index 6 equals one of the two ids, GameoverTeam[0] shows the winner and
                    // GameoverTeam[1] the other team.
                    TeamTable8[16].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
                    GameoverTeam[0].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
                    GameoverTeam[1].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
                }
                else
                {
                    TeamTable8[16].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
                    GameoverTeam[1].GetComponent<Image>().sprite = Resources.Load(TDL[0] + "/" + TDL[0], typeof(Sprite)) as Sprite;
                    GameoverTeam[0].GetComponent<Image>().sprite = Resources.Load(TDL[1] + "/" + TDL[1], typeof(Sprite)) as Sprite;
                }

                // Unlike key "7", this switch to the finished state and the panel swap happen
                // whenever a winner is recorded, not only when Win is set. So every call after the
                // deciding result reopens the game-over panel.
                Playbutton.GetComponent<Button>().interactable = false;
                Playbutton.SetActive(false);
                GameOver = true;
                RioCount = 0;
                timeplayOlympic = 0;
                GameoverPanel.SetActive(true);
                TeamShowPanel.SetActive(false);
                // Win gates only the payout. It is cleared before the id checks, so each time Win
                // is set, the payout happens at most once, even when the player's team is in
                // neither position.
                if (Win)
                {
                    Win = false;
                    // If the recorded winner is the player's team, it gets 600 coins and 2000 for
                    // etebarGive. If the player's team is instead in index 7, the smaller 300 and
                    // 1500 apply. Otherwise nothing is paid and this block does not activate
                    // Winnercoin.
                    if (int.Parse(TDL[6]) == MyTeamID)
                    {
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // These texts overwrite any written by the key "7" block in the
                                // same call, since this block runs after it.
                                GUITEXT[37].text = "+600";
                                GUITEXT[36].text = "+2000";
                                break;
                            case 1:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("600");
                                GUITEXT[36].text = Fa.faConvertnum("+2000");
                                break;
                            case 2:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("600");
                                GUITEXT[36].text = Fa.faConvertnum("+2000");
                                break;
                        }
                        // This method activates Winnercoin only on a payout and never deactivates
                        // it, so it stays visible after a later call that pays nothing.
                        Winnercoin.SetActive(true);
                        SSS.coinGive(600);
                        SSS.etebarGive(2000);
                    }
                    else if(int.Parse(TDL[7]) == MyTeamID)
                    {
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                GUITEXT[37].text = "+300";
                                GUITEXT[36].text = "+1500";
                                break;
                            case 1:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("300");
                                GUITEXT[36].text = Fa.faConvertnum("+1500");
                                break;
                            case 2:
                                GUITEXT[37].text = "+" + Fa.faConvertnum("300");
                                GUITEXT[36].text = Fa.faConvertnum("+1500");
                                break;
                        }
                        Winnercoin.SetActive(true);
                        SSS.coinGive(300);
                        SSS.etebarGive(1500);
                    }
                }
            }
        }
        // After this last step, TDL holds a new empty list. RioDic and its entries are not changed
        // by this method; it only reads them.
        TDL = new List<string>();
    }
}
