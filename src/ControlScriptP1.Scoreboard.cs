/*
 * Sets up the match scene, keeps its scoreboard in step with the score and starts each serve.
 * Awake checks the set counts; when a winner exists it starts Fade, which stops play, hides the
 * court and opens a results panel. Start resets the rally flags, caches player components and
 * applies speed settings, then calls ChangePlayerPOS and ScorebordShow. Both of those branch on
 * player1, which picks the court side for each team, and the scoreboard methods also branch on
 * playerNum, which picks whose score sits under the Home label. loadG begins a rally for the team
 * serveAllow names and hands the timing to runServe.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public partial class ControlScriptP1 : MonoBehaviour
{
    /// <summary>
    /// Runs before Start. Win becomes 1 or 2 only when one side holds exactly one set and the other
    /// none. With sets such as 1-1 or 0-0 Win is not assigned and keeps the value it already had,
    /// so an earlier nonzero Win still starts the fade.
    /// </summary>
    void Awake(){
        if(OneSet == 1 && TwoSet == 0)
        {
            Win=1;   
        }
        else if(TwoSet == 1 && OneSet == 0)
        {
            Win=2;
        }
        
        // StartCoroutine runs Fade synchronously up to its first yield. GameON is therefore
        // already false, and the players hidden, before Start runs.
        if(Win != 0)
        {
            GUIFade.SetActive(true);
            CameraScriptP1.FadeShow = true;
            // Disabling the camera script stops its updates, so the fixed zoom and the position at
            // x 18.4 set next are not changed by it.
            Camera.main.GetComponent<CameraScriptP1>().enabled = false;
            Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
            Camera.main.transform.position = new Vector3(18.4f, GGD.GS_ZoomCameraY,0);
            // Fade is started by name, so StopCoroutine("Fade") can stop it.
            StartCoroutine("Fade");
        }
        
        // The scoreboard is switched on only when no fade has started, because Fade hides it
        // before its first wait and it must stay hidden.
        ScreenScoreboard.SetActive(Win == 0);
        GUImenu.transform.GetChild(1).gameObject.SetActive(true);
        
    }

    /// <summary>
    /// Works in two steps. First it ends play and hides the scoreboard and all twelve players at
    /// once. After a short wait it drives the fade animator. With playerNum other than 1, nothing
    /// follows the FadeOut reset, and the overlay stays active.
    /// </summary>
    IEnumerator Fade()
    {
        GameON = false;
        ScreenScoreboard.SetActive(false);
        GUIFade.SetActive(true);
        passorHome.SetActive(false);
        sp1Home.SetActive(false);
        sp2Home.SetActive(false);
        sp3Home.SetActive(false);
        serveHome.SetActive(false);
        liberoHome.SetActive(false);
        passorAway.SetActive(false);
        sp1Away.SetActive(false);
        sp2Away.SetActive(false);
        sp3Away.SetActive(false);
        serveAway.SetActive(false);
        liberoAway.SetActive(false);
        // WaitForSeconds counts scaled time. Start sets Time.timeScale from GS_GameSpeed before
        // this wait ends, so at speed 2 the real pause is 0.25 s.
        yield return new WaitForSeconds(0.5f);
        GUIFade.SetActive(true);
        GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
        // Only playerNum 1 fades in, replaces the overlay with GUIAmar, fills it through SetData
        // and hides the menu.
        if(playerNum == 1)
        {
          GUIFade.GetComponent<Animator>().SetBool("Idle", false);
          GUIFade.GetComponent<Animator>().SetBool("FadeIN", true);
          yield return new WaitForSeconds(0.5f);
          GUIFade.SetActive(false);
          GUIAmar.SetActive(true);
          GUIAmar.GetComponent<ReadAmarP2>().SetData();
          GUImenu.SetActive(false);
        }
        
    }
    /// <summary>
    /// Runs after Awake, so it also runs when Fade has already stopped play. Rally flags are
    /// cleared first. Components are cached before getPlayerInformation and the two layout calls at
    /// the end use the player objects.
    /// </summary>
    void Start()
    {
        ReciveHeadP1.runFall = false;
        typeTwoPlayers = GlobalGameData.typeTwoPlayers;
        calcPoint = false;
        reloadOk = false;
        allowServe = false;
        pointSet = "";
        showaPointSet = false;
        // If no object named CoiCre exists, GameObject.Find returns null and GetComponent on it
        // throws. Start then ends before the layout calls below.
        chatMulti = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
        sss = "";
        ps = passorHome.GetComponent<PassorScriptP1>();
        sr = serveHome.GetComponent<ServeScriptP1>();
        rs = liberoHome.GetComponent<ReciveScriptP1>();
        df = GetComponent<DefenceScriptP1>();
        // The frame cap and timeScale are engine-wide settings, so they remain in force after this
        // scene until something sets them again.
        Application.targetFrameRate = 30;
        xEarthPosBall = 0;
        ballPoint.SetActive(false);
        hitServe = false;
        Time.timeScale = GGD.GS_GameSpeed;
        gameStart = false;
        // Saved plans are loaded into both teams before either save is cleared. Resetting the flag
        // prevents a second load while it stays false.
        if (loadplan2dic == true)
        {
            dic2plan();
            dic2planAway();
            loadplan2dic = false;
            clearHomePlanSave();
            clearAwayPlanSave();
        }
        getPlayerInformation();
        AdjustCloth.getface = true;
        hg++;
        xCalc = 999;
        lastTouch = "";
        lastTouchP1 = "";
        lastTouchP2 = "";
        ballInRecive = Vector3.zero;
        // Languages 1 and 2 set the pause label through Fa.faConvert and Ku.kuConvert. Language 0
        // and any other value leave the text that the scene already holds.
        switch (GGD.GS_GameLanguage)
        {
            case (1):
                PauseMenu2.text = Fa.faConvert("بازی متوقف شد");
                break;
            case (2):
                PauseMenu2.text = Ku.kuConvert("یاری راگیراوه");
                break;
        }

        // Layout runs first. ChangePlayerPOS writes the team names and logos, and ScorebordShow
        // then writes the points and sets.
        ChangePlayerPOS();
        ScorebordShow();

    }
    /// <summary>
    /// Does nothing while GameON is false. serveAllow 1 gives the serve to the home team, and any
    /// other value gives it to the away team. MenuNumber goes back to 0 here, and runServe sets it
    /// to 1 after its waits.
    /// </summary>
    public void loadG()
    {
        if (GameON)
        {
            MenuNumber = 0;
            // Each serving player's shoes come from its own slot, 0 to 4. A servePlayer outside 1
            // to 5 changes no shoes.
            if (serveAllow == 1)
            {
                if (ServeScriptP1.servePlayer == 1) serveHome.GetComponent<PlayerClass>().shoesId = AdjustCloth.HomeShoesId[0];
                else if (ServeScriptP1.servePlayer == 2) passorHome.GetComponent<PlayerClass>().shoesId = AdjustCloth.HomeShoesId[1];
                else if (ServeScriptP1.servePlayer == 3) sp1Home.GetComponent<PlayerClass>().shoesId = AdjustCloth.HomeShoesId[2];
                else if (ServeScriptP1.servePlayer == 4) sp2Home.GetComponent<PlayerClass>().shoesId = AdjustCloth.HomeShoesId[3];
                else if (ServeScriptP1.servePlayer == 5) sp3Home.GetComponent<PlayerClass>().shoesId = AdjustCloth.HomeShoesId[4];

                // For a home serve, the home state is cleared and its serve script is disarmed
                // until runServe switches home to serve. The away side is set to receive, and the
                // away serve counter restarts at 0.
                state = "";
                sr.enableServe = false;
                stateP2 = "recive";

                ServeP2.countServePoint = 0;
                // Local scale is set after parenting, so the ball has unit scale relative to the
                // server's child transform rather than keeping its former world size.
                ball.transform.parent = serveHome.transform.GetChild(0).GetChild(2).GetChild(1);
                ball.transform.localScale = new Vector3(1, 1, 1);
                StartCoroutine(runServe("s1"));
            }
            else
            {
                if (ServeP2.servePlayer == 1) serveAway.GetComponent<PlayerClass>().shoesId = AdjustCloth.AwayShoesId[0];
                else if (ServeP2.servePlayer == 2) passorAway.GetComponent<PlayerClass>().shoesId = AdjustCloth.AwayShoesId[1];
                else if (ServeP2.servePlayer == 3) sp1Away.GetComponent<PlayerClass>().shoesId = AdjustCloth.AwayShoesId[2];
                else if (ServeP2.servePlayer == 4) sp2Away.GetComponent<PlayerClass>().shoesId = AdjustCloth.AwayShoesId[3];
                else if (ServeP2.servePlayer == 5) sp3Away.GetComponent<PlayerClass>().shoesId = AdjustCloth.AwayShoesId[4];

                // For an away serve, home receives and away serves. Within this method
                // countServePoint grows by one per away serve and is reset only by a home serve,
                // so three away serves in a row leave it at 3.
                changeStateHome("recive");
                stateP2 = "serve";
                ServeP2.enableServe = false;
                ServeP2.countServePoint++;
                // World position is set before parenting, and assigning transform.parent keeps
                // world position. The ball therefore starts on the away team's serving side: x
                // 26.95 when home plays left, and x 9.905 otherwise.
                if (player1 == "left")
                {
                    ball.transform.position = new Vector3(26.95f, 13.1f, 0);
                }
                else
                {
                    ball.transform.position = new Vector3(9.905f, 13.11f, 0);
                    ball.transform.localScale = new Vector3(1, 1, 1);
                }
                ball.transform.parent = serveAway.transform.GetChild(0).GetChild(2).GetChild(1);
                StartCoroutine(runServe("s2"));
            }
        }
    }
    /// <summary>
    /// Places all twelve players and both pairs of passer markers. Any player1 value other than
    /// "left" puts the away team on the left half facing right (x scale 1) and the home team on the
    /// right half mirrored (x scale -1). It also swaps names and logos, so the Home labels show the
    /// away team. The value "left" gives the mirror image. Each y comes from PlayerClass POSY, with
    /// the server raised 0.1, and each vertical scale comes from HEIGHT.
    /// </summary>
    void ChangePlayerPOS()
    {
        if (player1 != "left")
        {
            serveAway.transform.position = new Vector3(9.5f, serveAway.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveAway.transform.localScale = new Vector3(1, serveAway.GetComponent<PlayerClass>().HEIGHT, 1);
            passorAway.transform.position = new Vector3(17.8f, passorAway.GetComponent<PlayerClass>().POSY, 1);
            passorAway.transform.localScale = new Vector3(1, passorAway.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Away.transform.position = new Vector3(17.1f, sp1Away.GetComponent<PlayerClass>().POSY, 1);
            sp1Away.transform.localScale = new Vector3(1, sp1Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Away.transform.position = new Vector3(16.4f, sp2Away.GetComponent<PlayerClass>().POSY, 1);
            sp2Away.transform.localScale = new Vector3(1, sp2Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Away.transform.position = new Vector3(12.95f, sp3Away.GetComponent<PlayerClass>().POSY, 1);
            sp3Away.transform.localScale = new Vector3(1, sp3Away.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoAway.transform.position = new Vector3(13.72f, liberoAway.GetComponent<PlayerClass>().POSY, 1);
            liberoAway.transform.localScale = new Vector3(1, liberoAway.GetComponent<PlayerClass>().HEIGHT, 1);
            posPassorAwayN1.transform.position = new Vector3(17.992f, 13.71f, 0);
            posPassorAwayN2.transform.position = new Vector3(18.074f, 14.309f, 0);
            serveHome.transform.position = new Vector3(27.32f, serveHome.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveHome.transform.localScale = new Vector3(-1, serveHome.GetComponent<PlayerClass>().HEIGHT, 1);
            passorHome.transform.position = new Vector3(19f, passorHome.GetComponent<PlayerClass>().POSY, 1);
            passorHome.transform.localScale = new Vector3(-1, passorHome.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Home.transform.position = new Vector3(19.76f, sp1Home.GetComponent<PlayerClass>().POSY, 1);
            sp1Home.transform.localScale = new Vector3(-1, sp1Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Home.transform.position = new Vector3(20.41f, sp2Home.GetComponent<PlayerClass>().POSY, 1);
            sp2Home.transform.localScale = new Vector3(-1, sp2Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Home.transform.position = new Vector3(23.81f, sp3Home.GetComponent<PlayerClass>().POSY, 1);
            sp3Home.transform.localScale = new Vector3(-1, sp3Home.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoHome.transform.position = new Vector3(23f, liberoHome.GetComponent<PlayerClass>().POSY, 1);
            liberoHome.transform.localScale = new Vector3(-1, liberoHome.GetComponent<PlayerClass>().HEIGHT, 1);
            posPassorHomeN1.transform.position = new Vector3(18.81f, 13.71f, 0);
            posPassorHomeN2.transform.position = new Vector3(18.73f, 14.31f, 0);
            HomeNameTeam.text = GGD.GS_AwayName;
            AwayNameTeam.text = GGD.GS_HomeName;
            // Logos load from Resources at a path made of the team id twice, so id 7 gives "7/7".
            // If nothing is found there, the as-cast yields null and the image gets no sprite.
            HomeLogo.sprite = (Resources.Load(GGD.GS_IdTeam2.ToString() + "/" + GGD.GS_IdTeam2.ToString(), typeof(Sprite))) as Sprite;
            AwayLogo.sprite = (Resources.Load(GGD.GS_IdTeam1.ToString() + "/" + GGD.GS_IdTeam1.ToString(), typeof(Sprite))) as Sprite;
            // Replaces the libero position set above. Only its y is kept and z becomes 0.
            // Random.Range with ints excludes 701, so x lies from 22.54 to 23.24; a draw of 350
            // gives 22.89. The away libero gets the same spread starting from 13.52.
            liberoHome.transform.position = new Vector3(22.54f + ((UnityEngine.Random.Range(0, 700 + 1)) * 0.001f), liberoHome.transform.position.y, 0);
            liberoAway.transform.position = new Vector3(13.52f + ((UnityEngine.Random.Range(0, 700 + 1)) * 0.001f), liberoAway.transform.position.y, 0);

        }
        else
        {
            // With player1 "left", the home team takes the left half facing right and the away
            // team the right half mirrored. Each team's name and logo go in its own labels.
            serveAway.transform.position = new Vector3(27.32f, serveAway.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveAway.transform.localScale = new Vector3(-1, serveAway.GetComponent<PlayerClass>().HEIGHT, 1);
            passorAway.transform.position = new Vector3(19f, passorAway.GetComponent<PlayerClass>().POSY, 1);
            passorAway.transform.localScale = new Vector3(-1, passorAway.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Away.transform.position = new Vector3(19.76f, sp1Away.GetComponent<PlayerClass>().POSY, 1);
            sp1Away.transform.localScale = new Vector3(-1, sp1Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Away.transform.position = new Vector3(20.41f, sp2Away.GetComponent<PlayerClass>().POSY, 1);
            sp2Away.transform.localScale = new Vector3(-1, sp2Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Away.transform.position = new Vector3(23.81f, sp3Away.GetComponent<PlayerClass>().POSY, 1);
            sp3Away.transform.localScale = new Vector3(-1, sp3Away.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoAway.transform.position = new Vector3(23f, liberoAway.GetComponent<PlayerClass>().POSY, 1);
            liberoAway.transform.localScale = new Vector3(-1, liberoAway.GetComponent<PlayerClass>().HEIGHT, 1);
            posPassorAwayN1.transform.position = new Vector3(18.81f, 13.71f, 0);
            posPassorAwayN2.transform.position = new Vector3(18.73f, 14.31f, 0);
            serveHome.transform.position = new Vector3(9.5f, serveHome.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveHome.transform.localScale = new Vector3(1, serveHome.GetComponent<PlayerClass>().HEIGHT, 1);
            passorHome.transform.position = new Vector3(17.8f, passorHome.GetComponent<PlayerClass>().POSY, 1);
            passorHome.transform.localScale = new Vector3(1, passorHome.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Home.transform.position = new Vector3(17.1f, sp1Home.GetComponent<PlayerClass>().POSY, 1);
            sp1Home.transform.localScale = new Vector3(1, sp1Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Home.transform.position = new Vector3(16.4f, sp2Home.GetComponent<PlayerClass>().POSY, 1);
            sp2Home.transform.localScale = new Vector3(1, sp2Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Home.transform.position = new Vector3(12.95f, sp3Home.GetComponent<PlayerClass>().POSY, 1);
            sp3Home.transform.localScale = new Vector3(1, sp3Home.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoHome.transform.position = new Vector3(13.72f, liberoHome.GetComponent<PlayerClass>().POSY, 1);
            liberoHome.transform.localScale = new Vector3(1, liberoHome.GetComponent<PlayerClass>().HEIGHT, 1);
            posPassorHomeN1.transform.position = new Vector3(17.992f, 13.71f, 0);
            posPassorHomeN2.transform.position = new Vector3(18.074f, 14.309f, 0);
            HomeNameTeam.text = GGD.GS_HomeName;
            AwayNameTeam.text = GGD.GS_AwayName;
            HomeLogo.sprite = (Resources.Load(GGD.GS_IdTeam1.ToString() + "/" + GGD.GS_IdTeam1.ToString(), typeof(Sprite))) as Sprite;
            AwayLogo.sprite = (Resources.Load(GGD.GS_IdTeam2.ToString() + "/" + GGD.GS_IdTeam2.ToString(), typeof(Sprite))) as Sprite;
            // Same random libero spread as the other branch, with sides swapped: away from 22.54
            // to 23.24, and home from 13.52 to 14.22.
            liberoAway.transform.position = new Vector3(22.54f + ((UnityEngine.Random.Range(0, 700 + 1)) * 0.001f), liberoAway.transform.position.y, 0);
            liberoHome.transform.position = new Vector3(13.52f + ((UnityEngine.Random.Range(0, 700 + 1)) * 0.001f), liberoHome.transform.position.y, 0);
        }
    }
    /// <summary>
    /// Writes points and sets to the Home and Away labels. With playerNum 1, "right" puts TwoPoint
    /// under Home; with any other playerNum, "right" puts OnePoint under Home. "left" reverses each
    /// case. Language 0 prints plain numbers, and 1 and 2 pass them through Fa.faConvertnum. Any
    /// other language leaves the texts unchanged, though markers and panels still update.
    /// </summary>
    void ScorebordShow()
    {
        if (playerNum == 1)
        {
            if (player1 == "right")
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        HomePoint.text = TwoPoint.ToString();
                        AwayPoint.text = OnePoint.ToString();
                        HomeSet.text = TwoSet.ToString();
                        AwaySet.text = OneSet.ToString();
                        break;
                    case (1):
                    case (2):
                        HomePoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        AwayPoint.text = Fa.faConvertnum(OnePoint.ToString());
                        AwaySet.text = Fa.faConvertnum(OneSet.ToString());
                        HomeSet.text = Fa.faConvertnum(TwoSet.ToString());
                        break;
                }
                // For playerNum 1, serveAllow 2 puts the serve marker beside the label showing
                // TwoPoint in both side branches. Any other serveAllow marks the OnePoint side.
                if (serveAllow == 2) { HomeLastPintBall.SetActive(true); AwayLastPintBall.SetActive(false); }
                else { HomeLastPintBall.SetActive(false); AwayLastPintBall.SetActive(true); }

                // A set point panel turns on for a side that has reached GS_ScoreNumber minus one
                // and leads. With GS_ScoreNumber 25, OnePoint 24 against 22 lights the Away panel
                // here, where OnePoint is shown. At a tie, or below the threshold, neither line
                // runs and both panels keep their previous state.
                if (OnePoint >= (GGD.GS_ScoreNumber - 1) && (OnePoint - TwoPoint) > 0) { HomesetPintpanel.SetActive(false); AwaysetPintpanel.SetActive(true); }
                if (TwoPoint >= (GGD.GS_ScoreNumber - 1) && (TwoPoint - OnePoint) > 0) { HomesetPintpanel.SetActive(true); AwaysetPintpanel.SetActive(false); }
                
            }
            else// left head
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        HomePoint.text = OnePoint.ToString();
                        AwayPoint.text = TwoPoint.ToString();
                        HomeSet.text = OneSet.ToString();
                        AwaySet.text = TwoSet.ToString();
                        break;
                    case (1):
                    case (2):
                        HomePoint.text = Fa.faConvertnum(OnePoint.ToString());
                        AwayPoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        HomeSet.text = Fa.faConvertnum(OneSet.ToString());
                        AwaySet.text = Fa.faConvertnum(TwoSet.ToString());
                        break;
                }
                if (serveAllow == 2)
                { HomeLastPintBall.SetActive(false); AwayLastPintBall.SetActive(true); }
                else { HomeLastPintBall.SetActive(true); AwayLastPintBall.SetActive(false); }
                // Same threshold test as the right branch, with panels swapped because OnePoint
                // now sits under Home.
                if (OnePoint >= (GGD.GS_ScoreNumber - 1) && (OnePoint - TwoPoint) > 0) { HomesetPintpanel.SetActive(true); AwaysetPintpanel.SetActive(false); }
                if (TwoPoint >= (GGD.GS_ScoreNumber - 1) && (TwoPoint - OnePoint) > 0) { HomesetPintpanel.SetActive(false); AwaysetPintpanel.SetActive(true); }

            }
        }
        else
        {
            if (player1 == "right")
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        AwayPoint.text = TwoPoint.ToString();
                        HomePoint.text = OnePoint.ToString();
                        AwaySet.text = TwoSet.ToString();
                        HomeSet.text = OneSet.ToString();
                        break;
                    case (1):
                    case (2):
                        AwayPoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        HomePoint.text = Fa.faConvertnum(OnePoint.ToString());
                        AwaySet.text = Fa.faConvertnum(TwoSet.ToString());
                        HomeSet.text = Fa.faConvertnum(OneSet.ToString());
                        break;
                }
                // For playerNum other than 1, serveAllow 2 puts the serve marker beside the label
                // showing OnePoint, the reverse of the playerNum 1 pairing.
                if (serveAllow == 2) { HomeLastPintBall.SetActive(true); AwayLastPintBall.SetActive(false); }
                else { HomeLastPintBall.SetActive(false); AwayLastPintBall.SetActive(true); }

                // For playerNum other than 1, the Home panel follows the score shown in the Home
                // label, which swaps with the side.
                if (OnePoint >= (GGD.GS_ScoreNumber - 1) && (OnePoint - TwoPoint) > 0) { HomesetPintpanel.SetActive(true); AwaysetPintpanel.SetActive(false); }
                if (TwoPoint >= (GGD.GS_ScoreNumber - 1) && (TwoPoint - OnePoint) > 0) { HomesetPintpanel.SetActive(false); AwaysetPintpanel.SetActive(true); }
            }
            else// left head
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        AwayPoint.text = OnePoint.ToString();
                        HomePoint.text = TwoPoint.ToString();
                        AwaySet.text = OneSet.ToString();
                        HomeSet.text = TwoSet.ToString();
                        break;
                    case (1):
                    case (2):
                        AwayPoint.text = Fa.faConvertnum(OnePoint.ToString());
                        HomePoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        AwaySet.text = Fa.faConvertnum(OneSet.ToString());
                        HomeSet.text = Fa.faConvertnum(TwoSet.ToString());
                        break;
                }
                if (serveAllow == 2)
                { HomeLastPintBall.SetActive(false); AwayLastPintBall.SetActive(true); }
                else { HomeLastPintBall.SetActive(true); AwayLastPintBall.SetActive(false); }
                if (OnePoint >= (GGD.GS_ScoreNumber - 1) && (OnePoint - TwoPoint) > 0) { HomesetPintpanel.SetActive(false); AwaysetPintpanel.SetActive(true); }
                if (TwoPoint >= (GGD.GS_ScoreNumber - 1) && (TwoPoint - OnePoint) > 0) { HomesetPintpanel.SetActive(true); AwaysetPintpanel.SetActive(false); }
            }
            // Called only on this branch, so the stamina alarm is refreshed only when playerNum is
            // not 1.
            CheckPlayerStamina();
        }
        
    }
    /// <summary>
    /// Uses the same label mapping as ScorebordShow but writes points only. Sets, the serve marker,
    /// the set point panels and the stamina alarm are left as they were, as are the texts for
    /// languages other than 0, 1 and 2.
    /// </summary>
    void ScorebordShowResult()
    {
        if (playerNum == 1)
        {
            if (player1 == "right")
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        HomePoint.text = TwoPoint.ToString();
                        AwayPoint.text = OnePoint.ToString();
                        break;
                    case (1):
                    case (2):
                        HomePoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        AwayPoint.text = Fa.faConvertnum(OnePoint.ToString());
                        break;
                }
            }
            else
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        HomePoint.text = OnePoint.ToString();
                        AwayPoint.text = TwoPoint.ToString();
                        break;
                    case (1):
                    case (2):
                        HomePoint.text = Fa.faConvertnum(OnePoint.ToString());
                        AwayPoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        break;
                }
            }
        }
        else
        {
            if (player1 == "right")
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        AwayPoint.text = TwoPoint.ToString();
                        HomePoint.text = OnePoint.ToString();
                        break;
                    case (1):
                    case (2):
                        AwayPoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        HomePoint.text = Fa.faConvertnum(OnePoint.ToString());
                        break;
                }
            }
            else
            {
                switch (GGD.GS_GameLanguage)
                {
                    case (0):
                        AwayPoint.text = OnePoint.ToString();
                        HomePoint.text = TwoPoint.ToString();
                        break;
                    case (1):
                    case (2):
                        AwayPoint.text = Fa.faConvertnum(OnePoint.ToString());
                        HomePoint.text = Fa.faConvertnum(TwoPoint.ToString());
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Closes the message popup three scaled seconds after starting. The Openm flag is reset, the
    /// text emptied and the popup deactivated, all in the same frame.
    /// </summary>
    IEnumerator ShowPointinScorebord()
    {
        yield return new WaitForSeconds(3);        
        GUIMassage.GetComponent<Animator>().SetBool("Openm", false);
        TxtMassage.text = "";
        GUIMassage.SetActive(false);
    }
    /// <summary>
    /// Turns the alarm on when any of the six home players has percent below 20, and off otherwise.
    /// Checking stops at the first low player. A percent of exactly 20 does not raise it, and away
    /// players are not checked.
    /// </summary>
    void CheckPlayerStamina()
    {
        if (passorHome.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        if (sp1Home.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        if (sp2Home.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        if (sp3Home.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        if (serveHome.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        if (liberoHome.GetComponent<PlayerClass>().percent < 20)
        {
            AlarmStamina.SetActive(true);
            return;
        }
        else
        {
            AlarmStamina.SetActive(false);
            return;
        }
    }
    /// <summary>
    /// Drives one serve after loadG. After 0.2 scaled seconds it shows the server's name, waits 1 s
    /// more and sets MenuNumber to 1. For "s1" it then waits for allowServe, plays the serve sound
    /// and, after 0.5 s, hands the serve to the chosen side. GameON is read once, after the first
    /// wait; a false value skips the rest.
    /// </summary>
    IEnumerator runServe(string s)
    {
        yield return new WaitForSeconds(0.2f);
        if (GameON == true)
        {
            if (s == "s2")
            {
                // servePlayer 1 to 5 picks the same five players as the shoe slots in loadG. The
                // libero has no number here, and other values show no name.
                if (ServeP2.servePlayer == 1) Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                else if (ServeP2.servePlayer == 2) Camera.main.GetComponent<ShowName>().getdataPlayer(passorAway);
                else if (ServeP2.servePlayer == 3) Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Away);
                else if (ServeP2.servePlayer == 4) Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Away);
                else if (ServeP2.servePlayer == 5) Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
            }
            else if (s == "s1")
            {
                if (ServeScriptP1.servePlayer == 1) Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                else if (ServeScriptP1.servePlayer == 2) Camera.main.GetComponent<ShowName>().getdataPlayer(passorHome);
                else if (ServeScriptP1.servePlayer == 3) Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Home);
                else if (ServeScriptP1.servePlayer == 4) Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Home);
                else if (ServeScriptP1.servePlayer == 5) Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
            }
            yield return new WaitForSeconds(1f);

            MenuNumber = 1;
            if (s == "s1")
            {
                // Start sets allowServe false. This loop yields one frame per pass and holds a
                // home serve for as long as allowServe stays false. An away serve skips the wait.
                while (!allowServe)
                {
                    yield return null;
                }
            }
            // The sound request goes through static fields on BallScript2: nameAudio names the
            // clip, and playAudio triggers it.
            BallScript2.nameAudio = "sot";
            BallScript2.playAudio = true;
            yield return new WaitForSeconds(0.5f);
            if (s == "s2")
            {
                // For an away serve, the home server is hidden and the away serve is announced
                // through coiCreScript. typeTwoPlayers 1 queues the framed text in messageBuffer
                // under a new key from getKeyBuffer, and any other value sends the bare text
                // through SendWifiDirectMessage.
                serveHome.SetActive(false);
                if (typeTwoPlayers == 1)
                {
                    coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$aq#@");
                }
                else
                {
                    coiCreScript.SendWifiDirectMessage("aq");
                }
                // The server's name is shown a second time once the serve is handed over.
                if (ServeP2.servePlayer == 1) Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                else if (ServeP2.servePlayer == 2) Camera.main.GetComponent<ShowName>().getdataPlayer(passorAway);
                else if (ServeP2.servePlayer == 3) Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Away);
                else if (ServeP2.servePlayer == 4) Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Away);
                else if (ServeP2.servePlayer == 5) Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
            }
            else if (s == "s1")
            {
                // Home switches to serve only at this point, after allowServe, the sound and the
                // 0.5 s wait.
                changeStateHome("serve");
                if (ServeScriptP1.servePlayer == 1) Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                else if (ServeScriptP1.servePlayer == 2) Camera.main.GetComponent<ShowName>().getdataPlayer(passorHome);
                else if (ServeScriptP1.servePlayer == 3) Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Home);
                else if (ServeScriptP1.servePlayer == 4) Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Home);
                else if (ServeScriptP1.servePlayer == 5) Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
            }
        } 
    }
}
