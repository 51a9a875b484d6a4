/*
 * Fills in the match header for the next league or pool game and sets which side the player takes.
 * The method picks a two-entry team pairing from PoolA or LeagueDic according to CurentState. Each
 * entry is a team number held as a string, and it points to a child of SoltTeam, counting from 1.
 * From that pairing the method chooses which team is Home. It sets the player's side and
 * serveAllow on ControlScript, stores the Home team's stadium in GGD.GS_StadiumGame, loads both
 * flag sprites from Resources, and writes both team names in the language chosen by
 * GGD.GS_GameLanguage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Networking;
using System.Resources;

public partial class CCLEAGUE : MonoBehaviour {
    /// <summary>
    /// Reads CurentState, HomeAAwayState, HomeState, GameOver, PoolA, LeagueDic and SoltTeam, and
    /// writes ControlScript fields, GGD fields and four UI references. It returns nothing, and
    /// every path through it writes the same set of outputs in the same order: side, serveAllow,
    /// stadium, flags, then names. If a later lookup throws, for example a bad team number reaching
    /// int.Parse or GetChild, the values written before it stay changed. Cases 7 and 8 choose the
    /// branch by HomeState. All other cases choose it by HomeAAwayState.
    /// </summary>
    public void ShowHomeAwayFlagName()
    {
        // This runs before the GameOver check, so the scene name is set to "League" even when
        // nothing else in the method changes.
        GGD.GS_CureentScene = "League";
        // Every numbered case replaces this empty list with the pairing it reads. The list is only
        // read inside those cases, so under default its empty contents are never indexed.
        List<string> llist1 = new List<string>();
        
        // When GameOver is true the method stops after setting the scene name. The flags, names,
        // stadium and ControlScript values keep whatever the last call wrote.
        if (!GameOver)
        {
            // CurentState 0, 1 and 2 read PoolA with the keys "0", "2" and "4". CurentState 3
            // through 8 read LeagueDic with the keys "0", "3", "4", "5", "6" and "7". Any other
            // value falls to default and changes nothing.
            switch (CurentState)
            {
                case 0:
                    // Only entries 0 and 1 of the list are read. Each must be a decimal team
                    // number of at least 1, because it becomes a child index of SoltTeam once one
                    // is subtracted.
                    llist1 = PoolA["0"];
                    // In cases 0, 1, 2, 3 and 5, HomeAAwayState 1 makes entry 1 the Home team and
                    // puts the player on the right. Cases 4 and 6 reverse the side, and their own
                    // comments describe it.
                    if (HomeAAwayState == 1)
                    {
                        // player1 and playerPos always get the same side. Everywhere in this
                        // method, "right" goes with serveAllow 2 and "left" goes with serveAllow
                        // 1.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // The stadium comes from the same entry that is shown as Home. For
                        // example, llist1[1] = "3" gives child index 2 of SoltTeam, then that
                        // child's first child, then its DragHandelerLeague.TeamStadium. A string
                        // that is not a number makes int.Parse throw a FormatException, and "0"
                        // gives index -1.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        // The sprite path repeats the team number as folder and file name, so team
                        // "3" loads "3/3". Resources.Load returns null when no sprite exists at
                        // that path, and the Image is then left with no sprite.
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        // The Away flag is built from the other entry, so Home and Away never read
                        // the same entry within one branch.
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        // GS_GameLanguage 0, 1 and 2 choose the English, Fa and Ku name fields.
                        // Any other value skips this switch and leaves both name texts as they
                        // were, although the side, stadium and flags have already been updated.
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // Each name is read from the same SoltTeam slot as that team's
                                // flag, so the Home text and the Home flag always describe the
                                // same entry.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                // Language 1 reads TeamNameFa and passes it through Fa.faConvert
                                // before setting the text. The English branch sets the text with
                                // no such call.
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                // Language 2 reads TeamNameKu and passes it through Ku.kuConvert
                                // before setting the text.
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeAAwayState == 0)
                    {
                        // HomeAAwayState 0 is the mirror of state 1 in this case: the player is on
                        // the left with serveAllow 1, and entry 0 is the Home team.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // For example, llist1[0] = "7" reads TeamStadium from the first child of
                        // SoltTeam child 6. Entry 1 then only supplies the Away flag and the Away
                        // name.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // Here the entry order is swapped from the state-1 branch above:
                                // entry 0 fills HomeName and entry 1 fills AwayName.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // If HomeAAwayState is neither 0 nor 1, this case only replaces llist1 and
                    // writes no side, stadium, flag or name.
                    break;
                case 1:
                    // CurentState 1 reads the PoolA pairing stored under "2", not under "1".
                    llist1 = PoolA["2"];
                    // This case uses the same side rule as case 0: state 1 puts the player on the
                    // right with entry 1 as Home.
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // For example, llist1 = ["2", "5"] with state 1 takes the stadium from
                        // SoltTeam child 4, loads "5/5" as the Home flag and loads "2/2" as the
                        // Away flag.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }else if(HomeAAwayState == 0)
                    {
                        // State 0 here gives the player the left side with serveAllow 1, and entry
                        // 0 is Home, as in case 0.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // With the same example ["2", "5"], state 0 takes the stadium from
                        // SoltTeam child 1 and shows team 2 as Home.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                        // This break ends case 1. A HomeAAwayState other than 0 or 1 leaves every
                        // output of this case unchanged.
                        break;
                case 2:
                    // CurentState 2 reads the PoolA pairing stored under "4", and is the last of
                    // the three PoolA cases.
                    llist1 = PoolA["4"];
                    // The side rule is the same as in cases 0 and 1.
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // Entry 1 is parsed again on every lookup in this branch rather than once,
                        // so each lookup indexes the same SoltTeam child.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }else if(HomeAAwayState == 0)
                    {
                        // State 0 puts the player on the left with entry 0 as Home, as in the two
                        // PoolA cases above.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // After this case no PoolA key is read. The cases below take their pairings
                    // from LeagueDic.
                    break;

                //==============League===========
                case 3:
                    // CurentState 3 begins the LeagueDic cases and reads the pairing stored under
                    // "0". Its side rule matches the PoolA cases: state 1 means right, serveAllow
                    // 2 and entry 1 as Home.
                    llist1 = LeagueDic["0"];
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // For example, LeagueDic["0"] = ["4", "1"] with state 1 takes the stadium
                        // from SoltTeam child 0 and shows team 1 as Home and team 4 as Away.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeAAwayState == 0)
                    {
                        // State 0 here gives the left side with serveAllow 1 and makes entry 0
                        // Home. With ["4", "1"], team 4 supplies the stadium.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // This break ends case 3. CurentState 4 skips key "1" and "2" of LeagueDic and
                    // reads "3".
                    break;
                case 4:
                    // CurentState 4 reads the LeagueDic pairing stored under "3".
                    llist1 = LeagueDic["3"];
                    // Cases 4 and 6 use the opposite side rule from cases 3 and 5. HomeAAwayState
                    // 1 puts the player on the left with serveAllow 1. The stadium, the Home flag
                    // and the Home name come from entry 1. State 0 is the mirror of this.
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // In this branch the player is on the left, yet the stadium still comes
                        // from entry 1, the team shown as Home. The stadium always follows the
                        // Home team, whichever side the player takes.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // Entry 1 fills HomeName and entry 0 fills AwayName, matching the
                                // flags set just above.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeAAwayState == 0)
                    {
                         // This mirrors the state-1 branch of this case: the player is on the
                         // right with serveAllow 2, and entry 0 gives the stadium and is shown as
                         // Home.
                         ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // For example, with LeagueDic["3"] = ["6", "2"] and state 0, the stadium
                        // comes from SoltTeam child 5 and team 6 is shown as Home while the player
                        // serves from the right.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // As in the other HomeAAwayState cases, a state other than 0 or 1 leaves this
                    // case with no outputs written.
                    break;
                case 5:
                    // CurentState 5 reads LeagueDic["4"] and returns to the side rule of cases 0
                    // through 3: state 1 means right and serveAllow 2.
                    llist1 = LeagueDic["4"];
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // The stadium comes from entry 1, which is Home in this branch. For
                        // example, ["8", "3"] reads it from SoltTeam child 2.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeAAwayState == 0)
                    {
                        // State 0 gives the left side with serveAllow 1, and entry 0 supplies the
                        // stadium, the Home flag and the Home name.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // Across cases 0 to 6, HomeAAwayState 1 always makes entry 1 Home and state 0
                    // always makes entry 0 Home. Only the player's side and serveAllow vary
                    // between cases.
                    break;
                // This case follows the reversed rule of case 4: state 1 puts the player on the
                // left, and entry 1 gives the stadium and is shown as Home.
                case 6:
                    // CurentState 6 reads the LeagueDic pairing stored under "5".
                    llist1 = LeagueDic["5"];
                    if (HomeAAwayState == 1)
                    {
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // For example, LeagueDic["5"] = ["1", "9"] with state 1 puts the player on
                        // the left, takes the stadium from SoltTeam child 8 and shows team 9 as
                        // Home.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // The name order follows the flags: entry 1 goes to HomeName and
                                // entry 0 goes to AwayName.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeAAwayState == 0)
                    {
                        // This is the mirror of the state-1 branch above: the player is on the
                        // right with serveAllow 2, and entry 0 gives the stadium and is shown as
                        // Home.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // Entry 0 supplies the stadium in this branch. With ["1", "9"] that is the
                        // first child of SoltTeam child 0.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // This is the last case driven by HomeAAwayState. Cases 7 and 8 below choose
                    // their branch by the HomeState string.
                    break;
                case 7:
                    // CurentState 7 reads LeagueDic["6"] and branches on HomeState instead of
                    // HomeAAwayState.
                    llist1 = LeagueDic["6"];
                    // HomeState is matched exactly against "L" and "R" with string ==, which
                    // compares by value and is case-sensitive, so "l" matches neither branch.
                    if (HomeState == "L")
                    {
                        // "L" puts the player on the left with serveAllow 1, the same pairing of
                        // side and serve value used in every other case.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // Here both HomeState branches take the stadium, the Home flag and the
                        // Home name from entry 0. HomeState only decides the player's side and
                        // serveAllow, never which team is Home.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        // For example, LeagueDic["6"] = ["2", "7"] always loads "2/2" as the Home
                        // flag and "7/7" as the Away flag, whether HomeState is "L" or "R".
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                // Entry 0 fills HomeName and entry 1 fills AwayName in both
                                // branches of this case.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeState == "R")
                    {
                        // "R" moves the player to the right with serveAllow 2. The team data below
                        // is read exactly as in the "L" branch.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // Entry 0 again supplies the stadium. With ["2", "7"] it comes from the
                        // first child of SoltTeam child 1.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague >().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch ( GGD.GS_GameLanguage)
                        {
                            case 0:
                                // The names are read in the same order as in the "L" branch, so
                                // the header text is the same for both sides.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // A HomeState other than "L" or "R", null included, matches neither branch.
                    // The case then only replaces llist1.
                    break;
                case 8:
                    // CurentState 8 reads LeagueDic["7"] and follows the same HomeState rule as
                    // case 7: entry 0 is always Home.
                    llist1 = LeagueDic["7"];
                    // "L" here gives the left side with serveAllow 1.
                    if (HomeState == "L")
                    {
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        // As in case 7, the stadium comes from entry 0 whatever HomeState holds.
                        // For example, ["5", "3"] reads it from SoltTeam child 4.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    else if (HomeState == "R")
                    {
                        // "R" gives the right side with serveAllow 2. Every team lookup below
                        // matches the "L" branch of this case.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        // Entry 0 supplies the stadium here as well, so only ControlScript differs
                        // between the two HomeState branches.
                        GGD.GS_StadiumGame = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamStadium;
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[0] + "/" + llist1[0]) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load<Sprite>(llist1[1] + "/" + llist1[1]) as Sprite;
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                                break;
                            case 1:
                                HomeName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                AwayName.text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                                break;
                            case 2:
                                HomeName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                AwayName.text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(llist1[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                                break;
                        }
                    }
                    // This break ends case 8. A HomeState other than "L" or "R" leaves this case
                    // with no outputs written.
                    break;
                // Any CurentState outside 0 to 8 reaches this default and writes nothing. The
                // flags, names, stadium and ControlScript values stay as the last matching call
                // left them.
                default:
                    break;
            }


        }
    }
	
}
