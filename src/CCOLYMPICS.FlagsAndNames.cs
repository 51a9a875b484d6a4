/*
 * Prepares one match of a staged tournament from shared state. CurentState picks a stage, PoolB or
 * RioDic gives the home and away team ids for it, and from stage 9 on HomeState also decides
 * whether anything past that pair is set. For a chosen stage the code writes the player's side and
 * serve to ControlScript and the stadium and ball to GGD. It then loads each flag sprite from
 * Resources by team id and reads each shown name from the SoltTeam slot whose 1-based position
 * equals the id. PoolB, RioDic, SoltTeam's children and the stage fields must be filled before the
 * call, since every lookup indexes them directly. The method returns nothing, and all its results
 * stay in the fields and UI objects it writes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.UI;
using System.Collections.Generic;
using GoogleMobileAds.Api;



public partial class CCOLYMPICS : MonoBehaviour
{

    /// <summary>
    /// Sets up the next match for the current tournament stage. It picks the pair of team ids, sets
    /// which side the player plays and serves from, fixes stadium and ball, and shows both flags
    /// and names. CurentState selects the stage: stages 0 to 4 read their pair from PoolB and
    /// stages 5 to 12 from RioDic. A stage value outside 0 to 12 changes nothing but the scene
    /// name.
    /// </summary>
    public void ShowHomeAwayFlagName()
    {
        // This is written before the GameOver check, so the scene name is recorded even when no
        // match is set up.
        GGD.GS_CureentScene = "OlympicRio";

        // FinalS starts empty and each stage replaces it with a dictionary entry before indexing
        // it, so the empty list itself is never indexed.
        List<string> FinalS = new List<string>();

        // Once GameOver is true nothing below runs, so the flags, names and match settings from
        // the last call stay as they were.
        if (GameOver == false)
        {
            // Each case ends in break, so at most one stage's block runs per call. There are 17
            // copies of the setup block: one each for stages 0 to 8 and two each for stages 9 to
            // 12. They repeat the same side, stadium, ball, flag and name steps, so a change to
            // those steps has to be made in every copy to keep the stages alike.
            switch (CurentState)
            {
                // Worked case: suppose PoolB["2"] held the ids "4" and "9". The home flag loads
                // "4/4" and the away flag "9/9". In language 0 the labels show the TeamName from
                // SoltTeam children 3 and 8. A lookup that throws here stops the stage before
                // anything else is written.
                case 0:
                    // FinalS[0] is the home team id and FinalS[1] the away team id, so each entry
                    // must hold at least two ids. Stages 0 to 4 read PoolB keys "2", "3", "6",
                    // "11" and "14" in that order, so a new PoolB stage needs its own key there.
                    FinalS = PoolB["2"];

                    // player1 and playerPos always get the same value, and the side fixes the
                    // serve. "right" goes with serveAllow 2 and "left" with serveAllow 1 in every
                    // branch of this method. Changing one of the three without the other two
                    // breaks that pairing.
                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    ControlScript.serveAllow = 2;
                    // Every stage uses stadium 1 and ball 3. These are written before the flag and
                    // name lookups. If a bad team id makes those lookups throw, the side, stadium
                    // and ball for this stage are already set.
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;



                    // The same id string names both a Resources folder and the sprite inside it,
                    // so id "4" loads "4/4". Resources.Load returns null when nothing is found at
                    // that path, and the cast then leaves the Image with no sprite rather than
                    // failing.
                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    // The away flag is set after the home flag. If FinalS holds only one id, the
                    // home flag has already changed by the time FinalS[1] throws
                    // ArgumentOutOfRangeException. Nothing compares the two ids, so an entry of
                    // "4" and "4" shows the same flag on both sides.
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    // Language 0 shows the stored name as it is, 1 passes it through Fa.faConvert
                    // and 2 through Ku.kuConvert. Any other value leaves HomeName and AwayName
                    // holding the text from the previous call, while the flags above still change.
                    switch (GGD.GS_GameLanguage)
                    {

                        // Home is written before away. If the away id fails to resolve, the home
                        // label already shows the new team while the away label keeps the text
                        // from the previous call.
                        case 0:
                            // A team id is a 1-based position among SoltTeam's children, so id "4"
                            // reads child index 3. The id must parse as an integer, and it must be
                            // at least 1 and no more than the child count, or the lookup fails
                            // before any name is shown. The name comes from the
                            // DragHandelerOlympics on the first child of that slot, so whichever
                            // object sits first in the slot decides the label.
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            // GetComponent returns null when the slot's first child has no
                            // DragHandelerOlympics, and reading TeamName from that null throws
                            // NullReferenceException. A slot with no children fails earlier, at
                            // GetChild(0). Example: id "0" parses to 0 and gives index -1, which
                            // GetChild rejects.
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            // Language 1 resolves the slot exactly as language 0 does and stores
                            // whatever the faConvert call returns. Both lookups and their failure
                            // cases are therefore the same as above.
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            // Language 2 uses the same lookup and stores the kuConvert result.
                            // Each stage has its own copy of this switch, so adding a language
                            // means adding a case to all 17 name switches in this method.
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }



                    // C# does not let a non-empty case fall through, so this break is required to
                    // keep stage 0 from running into stage 1's block.
                    break;

                // Stage 1 differs from stage 0 only in its key and in the left side and serve. The
                // stadium, ball, flag and name steps are identical copies.
                case 1:
                    // Stage 1 is the only PoolB stage that puts the player on the left and gives
                    // serveAllow 1.
                    FinalS = PoolB["3"];

                    ControlScript.player1 = "left";
                    ControlScript.playerPos = "left";
                    ControlScript.serveAllow = 1;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    // The flag loads use the ids as path text, and the ids are parsed to numbers
                    // only for the name lookups. So an id such as "04" loads "04/04" but still
                    // names SoltTeam child 3.
                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            // Example: if PoolB["3"] held "2" and "7", the away label reads
                            // TeamName from SoltTeam child 6, because 7 - 1 gives index 6.
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }



                    break;


                case 2:
                    // Stage 2 sets up like stage 0 in every step except the key: right side,
                    // serveAllow 2, stadium 1 and ball 3, with the pair taken from PoolB["6"].
                    FinalS = PoolB["6"];

                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    ControlScript.serveAllow = 2;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    // The flag path joins the id, a slash and the id again. For id "12" that is
                    // "12/12", which Resources.Load resolves relative to a Resources folder in the
                    // project.
                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;


                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            // Here, as in every stage, the name comes from GetChild(int.Parse(id)
                            // - 1) on SoltTeam's own transform. Only its direct children count as
                            // positions, and deeper objects are reached only through GetChild(0).
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }



                    break;


                case 3:
                    // Stage 3 takes PoolB["11"]. With ids "11" and "3", for example, the home name
                    // comes from SoltTeam child 10 and the away name from child 2.
                    FinalS = PoolB["11"];

                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    ControlScript.serveAllow = 2;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    // HomeFlag and AwayFlag must carry an Image component. Otherwise
                    // GetComponent<Image>() returns null, and setting sprite on it throws before
                    // any name is written.
                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;


                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }



                    break;

                case 4:
                    // Stage 4 is the last stage that reads from PoolB, and it keeps the player on
                    // the right with serveAllow 2.
                    FinalS = PoolB["14"];

                    // Stage 4 writes the same side, serve, stadium and ball as stages 0, 2 and 3,
                    // so only the PoolB key tells these four stages apart.
                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    ControlScript.serveAllow = 2;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }

                    break;

                case 5:
                    // From stage 5 on, the pairs come from RioDic instead of PoolB, and the keys
                    // do not follow stage order. Stages 5 to 12 read "3", "1", "2", "0", "5", "4",
                    // "6" and "7". Stages 5 and 6 put the player on the left, and stages 7 and 8
                    // put the player on the right.
                    FinalS = RioDic["3"];
                    // Stage 5 is the first left-side stage since stage 1. Its pair comes from
                    // RioDic["3"], so RioDic entries must follow the same layout as PoolB entries,
                    // with at least two ids, for the flag and name steps to work.
                    ControlScript.player1 = "left";
                    ControlScript.playerPos = "left";
                    ControlScript.serveAllow = 1;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    // RioDic ids go through the same flag path and SoltTeam position rules as
                    // PoolB ids, so both dictionaries draw on one id space. An id shows the same
                    // flag and name whichever dictionary it came from.
                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;


                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }


                    break;



                case 6:
                    // Stage 6 reads key "1", not "2", and keeps the player on the left like stage
                    // 5.
                    FinalS = RioDic["1"];
                    // Side, serve, stadium and ball match stage 5 exactly. Only the key
                    // RioDic["1"] differs, so stages 5 and 6 can differ on screen only by their
                    // teams.
                    ControlScript.player1 = "left";
                    ControlScript.playerPos = "left";
                    ControlScript.serveAllow = 1;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }

                    break;





                // Stage 7 reads RioDic["2"] and moves the player to the right with serveAllow 2.
                // It does not look at HomeState, so its setup is the same whatever HomeState
                // holds.
                case 7:
                    FinalS = RioDic["2"];
                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    ControlScript.serveAllow = 2;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            // Worked case: if RioDic["2"] held "6" and "1", language 0 shows the
                            // TeamName from SoltTeam child 5 at home and from child 0 away. Id "1"
                            // is the lowest id that resolves, because id "0" would give index -1.
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }



                    break;




                case 8:
                    // Stage 8 reads key "0", the lowest RioDic key used here, and is the last
                    // stage that does not check HomeState.
                    FinalS = RioDic["0"];
                    ControlScript.player1 = "right";
                    ControlScript.playerPos = "right";
                    // Stage 8's serveAllow of 2 goes with its right side, as in stage 7, so stages
                    // 7 and 8 differ only by their RioDic key.
                    ControlScript.serveAllow = 2;
                    GGD.GS_StadiumGame = 1;
                    GGD.GS_BallGame = 3;

                    HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                    AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage)
                    {

                        case 0:
                            HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                            break;

                        case 1:
                            HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;

                        case 2:
                            HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                            break;
                    }


                    break;

                case 9:
                    // The pair is read before HomeState is checked, so FinalS is replaced even
                    // when neither branch below runs.
                    FinalS = RioDic["5"];

                    // Stages 9 to 12 also depend on HomeState. Here "RU" puts the player on the
                    // left and "RD" on the right. Any other value, including null, matches neither
                    // branch. Then only FinalS is set, and side, serve, stadium, ball, flags and
                    // names all keep whatever the previous call left in them. The comparison is
                    // ordinal and case-sensitive, so "ru" counts as no match.
                    if (HomeState == "RU")
                    {
                        // This branch copies stage 5's setup but runs only when HomeState is "RU".
                        // Its stadium, ball, flag and name steps match every other stage.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        // HomeFlag is filled from FinalS[0] here just as in the stages without a
                        // HomeState test. HomeState decides only whether setup happens and which
                        // side the player takes, never which team is home.
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }
                    else if (HomeState == "RD")
                    {
                        // "RD" differs from "RU" only in side and serve. The pair, stadium and
                        // ball are the same, and the flags still follow FinalS order, so the home
                        // flag does not swap when the player moves to the right.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        // This name switch matches the one in the "RU" branch, so a change to one
                        // name lookup must be copied to both branches of each stage from 9 to 12.
                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }

                    // Stage 9 ends here whether or not a branch ran, so an unmatched HomeState
                    // does not fall back to another stage's setup.
                    break;


                // Stage 10 uses RioDic["4"] and tests "LU" and "LD", where stage 9 tests "RU" and
                // "RD". A HomeState left at "RU" from stage 9 therefore sets nothing here.
                case 10:

                    FinalS = RioDic["4"];

                    // In stage 10 "LU" puts the player on the left and "LD" on the right. Any
                    // other HomeState leaves everything from the previous call untouched, as in
                    // stage 9.
                    if (HomeState == "LU")
                    {

                        // The "LU" branch gives the same left side and serveAllow 1 as the "RU"
                        // branch of stage 9. Only the pair and the tested value differ.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }
                    else if (HomeState == "LD")
                    {

                        // Only side and serve differ from the "LU" branch. Flags and names follow
                        // FinalS order in both branches.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        // Flags again follow FinalS order. With ids "8" and "5", HomeFlag loads
                        // "8/8" and AwayFlag loads "5/5" whether HomeState is "LU" or "LD".
                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;


                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }

                    break;


                // Stage 11 reads RioDic["6"] before its test. A HomeState carried over as "LU" or
                // "LD" from stage 10 matches neither "L" nor "R", because the whole string is
                // compared.
                case 11:

                    FinalS = RioDic["6"];

                    // Stages 11 and 12 test the one-letter values "L" and "R" rather than the
                    // two-letter values of stages 9 and 10. Any other HomeState changes nothing
                    // past FinalS.
                    if (HomeState == "L")
                    {

                        // Under "L" the player goes left with serveAllow 1, the same setup the
                        // two-letter left values give in stages 9 and 10.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }
                    else if (HomeState == "R")
                    {
                        // Only side and serve differ from the "L" branch, and the home and away
                        // order of FinalS is kept.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                    }
                    // String == returns false for a null operand instead of throwing. So a null
                    // HomeState reaches this break without an exception, and FinalS is the only
                    // thing set.
                    break;





                // Stage 12 is the last case, and its key "7" is the highest RioDic key used in
                // this method.
                case 12:

                    FinalS = RioDic["7"];

                    // This uses the same "L" and "R" mapping as stage 11, with the pair taken from
                    // RioDic key "7".
                    if (HomeState == "L")
                    {

                        // Worked case: CurentState 12 with HomeState "L" sets the left side and
                        // serveAllow 1, then loads flags and names from RioDic["7"]. With "R" the
                        // same ids are used on the right with serveAllow 2.
                        ControlScript.player1 = "left";
                        ControlScript.playerPos = "left";
                        ControlScript.serveAllow = 1;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }

                    }
                    else if (HomeState == "R")
                    {
                        // This "R" branch is the last of the 17 setup blocks. It writes the same
                        // right side, serveAllow 2, stadium 1 and ball 3 as every other right-side
                        // block.
                        ControlScript.player1 = "right";
                        ControlScript.playerPos = "right";
                        ControlScript.serveAllow = 2;
                        GGD.GS_StadiumGame = 1;
                        GGD.GS_BallGame = 3;

                        HomeFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[0] + "/" + FinalS[0], typeof(Sprite)) as Sprite;
                        AwayFlag.GetComponent<Image>().sprite = Resources.Load(FinalS[1] + "/" + FinalS[1], typeof(Sprite)) as Sprite;

                        switch (GGD.GS_GameLanguage)
                        {

                            case 0:
                                // Stage 12's names come from the same SoltTeam slots as every
                                // earlier stage. SoltTeam must still have a child for each id in
                                // RioDic["7"] when this stage is reached.
                                HomeName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                AwayName.text = SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                                break;

                            case 1:
                                HomeName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;

                            case 2:
                                HomeName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                AwayName.text = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(FinalS[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                                break;
                        }
                    }
                    // After this break, control leaves the switch and the GameOver block. FinalS
                    // is only a local reference to a dictionary's list and is only read, so the
                    // PoolB and RioDic entries stay as they were.
                    break;



            }

        }

    }
}
