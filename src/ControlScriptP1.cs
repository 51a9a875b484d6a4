/*
 * Keeps the state of a two-device volleyball match in public static fields that other scripts read
 * and write, and drives the end of each rally. Update starts the point check on player 1's device.
 * finalCheck sends the score, landing x and server values to the peer over Bluetooth or WiFi
 * Direct. setCom("poi") marks the landing spot and calls ReloadGame, which either reloads
 * GamePlayMulti for the next rally or ends the set. changeStateHome picks which home-team script
 * is active in each phase, and getPlayerInformation copies line-up records into each player's
 * PlayerClass. Leaving goes through go2menuP2, which tells the peer, then restartG, which resets
 * the match statics before the Menu scene loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class ControlScriptP1 : MonoBehaviour
{
    public GameObject ball;
    public GameObject toor;
    private float theta;
    private float timeEarth;
    private float xDistenation;
    public GameObject distinationPos;
    private float g;
    private float xDif;
    private float timeToor;

    /// <summary>
    /// Line-ups keyed by court slot, as getPlayerInformation reads them: 0 is serveHome/serveAway,
    /// 1 passor, 2 to 4 sp1 to sp3, 5 libero; each list is one player's text record.
    /// </summary>
    public static Dictionary<int, List<string>> playersHomeT;
    public static Dictionary<int, List<string>> playersAmayT;
    int getKeyBuffer()
    {
        // The integer form of Random.Range leaves out the upper bound, so keys fall in 100 to
        // 9999. The loop draws again while the key is already queued, because Dictionary.Add
        // throws on a duplicate key.
        int key = UnityEngine.Random.Range(100, 10000);
        while (coiCreScript.messageBuffer.ContainsKey(key)) key = UnityEngine.Random.Range(100, 10000);
        return key;

    }
    public GameObject passorHome;
    public GameObject sp1Home; public GameObject sp2Home;
    public GameObject sp3Home; public GameObject serveHome;
    public GameObject liberoHome;
    public GameObject passorAway;
    public GameObject sp1Away; public GameObject sp2Away;
    public GameObject sp3Away;
    public GameObject serveAway;
    public GameObject posPassorHomeN1;
    public GameObject posPassorHomeN2;
    public GameObject posPassorAwayN1;
    public GameObject posPassorAwayN2;
    public GameObject liberoAway;
    AudioSource playAudio;
    public AudioClip sot;
    public GameObject ballPoint;

    public GameObject GUIMassage;
    public Text TxtMassage;
    public Text PauseMenu2;
    public Image HomeLogo;
    public Image AwayLogo;
    public Text HomePoint;
    public Text AwayPoint;
    public Text HomeSet;
    public Text AwaySet;
    public Text HomeNameTeam;
    public Text AwayNameTeam;


    public GameObject HomeLastPintBall;
    public GameObject AwayLastPintBall;
    public GameObject HomesetPintpanel;
    public GameObject AwaysetPintpanel;
    public List<Transform> PlayerGPstp;
    public Image flagstp;
    public Text NameTeamstp;
    private bool changeState;

    public GameObject GUIAmar;
    public GameObject GUIPuaseMenu1;
    public GameObject GUIPuaseMenu2;



    public GameObject ChPassorHome;
    public GameObject ChliberoHome;
    public GameObject ChP1Home;
    public GameObject ChP2Home;
    public GameObject ChP3Home;
    public GameObject ChP4Home;

    public GameObject ChPassorAway;
    public GameObject ChliberoAway;
    public GameObject ChP1Away;
    public GameObject ChP2Away;
    public GameObject ChP3Away;
    public GameObject ChP4Away;

    private bool posBallActive;
    public GameObject videocheckpanel;
    public Text Numvideocheck;
    public GameObject timeoutpanel;
    private bool showtimeout;

    PassorScriptP1 ps;
    ServeScriptP1 sr;
    ReciveScriptP1 rs;

  
    DefenceScriptP1 df;
    public GameObject ScreenScoreboard;

    public GameObject GUImenu;
    public GameObject timeservepanel;
    public GameObject AlarmStamina;
    public GameObject GUIFade;
    public Text TechnicalTime;
    public GameObject Technical;
    public GameObject Subs;

    public GameObject ShowENPanel;
    public List<GameObject> HomeSorD;
    public List<GameObject> AwaySorD;

    private bool showLastPoint;







    coiCreScript chatMulti;
    bool not;

    bool chh;
    bool videoCh;
    bool startCheck;
    bool reCheck;
    
    bool p2Check;






    public Text Numtime;
    bool startToreq;
    bool Toreq;

    bool showenenable;
    float xChange;
    bool fail;

    /// <summary>
    /// Pins the ball to a serve spot for about 0.6 s, placing it seven times 0.1 s apart: x 9.905
    /// for "r", x 26.95 for "l". It then aims CameraScriptP1 at the ball. Any other string goes
    /// straight to the camera step.
    /// </summary>
    IEnumerator ccc(String s)
    {

        if (s == "r")
        {

            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(9.905f, 13.11f, 0f);

        }
        else if (s == "l")
        {

            ball.transform.position = new Vector3(26.95f, 13.1f, 0);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
            yield return new WaitForSeconds(0.1f);
            ball.transform.position = new Vector3(26.95f, 13.1f, 0f);
        }

        this.gameObject.GetComponent<CameraScriptP1>().target = ball;



    }

    /// <summary>
    /// Static fields keep their values across Unity scene loads. So this puts the score,
    /// statistics, timers and flags of this class and of the other scripts back to their start
    /// values. Without it, the next match would begin from the old one.
    /// </summary>
    IEnumerator restartG()
    {
        yield return new WaitForSeconds(1f);
        defCountAwaySet = 0;
        defCountHomeSet = 0;
        defCountPointAwaySet = 0;
        defCountPointHomeSet = 0;
        serveCountAwaySet = 0;
        serveCountHomeSet = 0;
        serveCountLostAwaySet = 0;
        serveCountLostHomeSet = 0;
        serveCountPointAwaySet = 0;
        serveCountPointHomeSet = 0;
        spikeCountAwaySet = 0;
        spikeCountHomeSet = 0;
        spikeCountLostAwaySet = 0;
        spikeCountLostHomeSet = 0;
        spikeCountPointAwaySet = 0;
        spikeCountPointHomeSet = 0;
        defCountAwayFull = 0;
        defCountHomeFull = 0;
        defCountPointAwayFull = 0;
        defCountPointHomeFull = 0;
        serveCountAwayFull = 0;
        serveCountHomeFull = 0;
        serveCountLostAwayFull = 0;
        serveCountLostHomeFull = 0;
        serveCountPointAwayFull = 0;
        serveCountPointHomeFull = 0;
        spikeCountAwayFull = 0;
        spikeCountHomeFull = 0;
        spikeCountLostAwayFull = 0;
        spikeCountLostHomeFull = 0;
        spikeCountPointAwayFull = 0;
        spikeCountPointHomeFull = 0;
        TimeSet = 0f;
        TimeMatch = 0f;
        Win = 0;
        OnePoint = 0;
        TwoPoint = 0;
        OneSet = 0;
        TwoSet = 0;

        GameON = true;
        serveAllow = 1;
        gameStart = false;
        state = "serve";
        stateP2 = "serve";
        player1 = "left";
        changeColor = false;
        ballInRecive = Vector3.zero;
        timeRecive = 0;
        ChangeStateBall = true;
        lastTouch = "";
        lastTouchP1 = "";
        lastTouchP2 = "";
        yToor = 0f;
        OneHit = 0;
        TwoHit = 0;
        calcPoint = false;
        // 999 is the "no landing point" value; setCom tests for it before it shows the marker.
        xCalc = 999f;
        hg = 1;
        jj = 0;
        TimeMatch = 0f;
        xEarthPosBall = 0f;
        pointPlayer = "";
        CameraScriptP1.FadeShow = true;
        CameraScriptP1.ShowStartWindow = true;
        CameraScriptP1.oneStarted = false;
        CameraScriptP1.twoStarted = false;
        Change_Player_IN_GamePlay.ChangeLeft = 6;
        Change_Player_IN_GamePlay.ChangeLefttxt = 6;
        Change_Player_IN_GamePlay.TempChangeLeft = 0;

        GameControl_CHGP.RecMsg = false;
        GameControl_CHGP.RecPlan = false;
        GameControl_CHGP.RecPlayHome = false;
        GameControl_CHGP.RecPlayAway = false;
        GameControl_CHGP.IndexPlayer = 0;
        GameControl_CHGP.multiS = false;
        AdjustCloth.HomeShoesId[0] = 0;
        AdjustCloth.HomeShoesId[1] = 0;
        AdjustCloth.HomeShoesId[2] = 0;
        AdjustCloth.HomeShoesId[3] = 0;
        AdjustCloth.HomeShoesId[4] = 0;
        AdjustCloth.HomeShoesId[5] = 0;
        AdjustCloth.AwayShoesId[0] = 0;
        AdjustCloth.AwayShoesId[1] = 0;
        AdjustCloth.AwayShoesId[2] = 0;
        AdjustCloth.AwayShoesId[3] = 0;
        AdjustCloth.AwayShoesId[4] = 0;
        AdjustCloth.AwayShoesId[5] = 0;
        PlayerClass.clearAmar();
        PlayerClass.clearPercent();
        // The time scale first goes back to the configured game speed. It is then forced to 1 just
        // before the menu loads.
        Time.timeScale = GGD.GS_GameSpeed;
        GlobalGameData.IDTeam1 = 0;
        GlobalGameData.IDTeam2 = 0;
        Inventory.RecMsg = false;
        pointPlayer = "";
        DefenceScriptP1.enableDeffence = false;
        DefenceScriptP1.allowDeffence = false;
       
        PassorScriptP1.getPass = "pos2";
        PassorScriptP1.ballInLocation = false;
        PassorScriptP1.ActicPassor = false;
        PassorScriptP1.ActicAttack = false;

        PassorScriptP1.state = "simpleSp1";
        PassorScriptP1.hit = false;
        PassorScriptP1.attack = false;
        PassorScriptP1.allowattack = false;
        PassorScriptP1.theta = 0;
        PassorScriptP1.powerF = 0;
        PassorScriptP1.powerD = 0;
        PassorScriptP1.powerU = 0;
        PassorScriptP1.jakhali = false;
        PassorScriptP1.startPosition = new Vector3(17.8f, 12.9f, 0f);
        ReciveScriptP1.activeRecive = false;
        ReciveScriptP1.ReciveOk = false;
        ReciveScriptP1.state = "Receive";
        ReciveScriptP1.posForPassor = "";
        ReciveScriptP1.getPos = false;
        ReciveScriptP1.firstRecive = false;
        ServeScriptP1.startattack = false;
        CameraScriptP1.FadeShow = false;
        ServeScriptP1.moveBall = false;
        GlobalGameData.CureentScene = "";
        yield return new WaitForSeconds(1f);


        // A typeTwoPlayers of 1 means the Bluetooth link, as in go2menuP2; any other value shuts
        // down WiFi Direct instead.
        if (typeTwoPlayers == 1)
    {
      chatMulti.disableBlueTooth();
    }
    else
    {
      chatMulti.disableWifiDirect();
    }
    
    Time.timeScale = 1f;
        SceneManager.LoadScene("Menu");

    }
    /// <summary>
    /// On Bluetooth the exit word is queued in coiCreScript.messageBuffer, wrapped in "@$" and "#@"
    /// under a fresh key. On WiFi Direct the bare word is sent at once. After that, restartG
    /// returns to the menu.
    /// </summary>
    public void go2menuP2()
    {

        if (typeTwoPlayers == 1)
        {

            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$exitP#@");
        }
        else {
            coiCreScript.SendWifiDirectMessage("exitP");
        }
        
        // The background music object may be missing, so it is looked up before its AudioSource is
        // used.
        if (GameObject.Find("MusicBG"))
        {
            GameObject.Find("MusicBG").GetComponent<AudioSource>().volume = 0.5f;
            GameObject.Find("MusicBG").GetComponent<AudioSource>().Play();
        }
        StartCoroutine(restartG());
    }
    /// <summary>
    /// "ch1" waits until ch2's two-second timer sets chh, or until setCom sets reloadOk. On
    /// Bluetooth it resends the packet and starts a new ch1/ch2 pair, so the packet repeats about
    /// every 2 s until reloadOk is set. On WiFi Direct it sends once.
    /// </summary>
    IEnumerator finalCheck(String s, string st1)
    {
        if (s == "ch1")
        {
            while (!chh && !reloadOk)
            {
                yield return null;
            }
            if (!reloadOk)
            {
                if (typeTwoPlayers == 1)
                {
                    
                    // Fields are split by '>'. Example: st1 "s1", score 12 to 10, xCalc 15.3 and
                    // serveAllow 1 give "@$s1#@@$poi>12>10>15.3>1>", followed by the two server
                    // values and "#@".
                    coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$"+st1+"#@@$poi>" + OnePoint.ToString() + ">" + TwoPoint.ToString() + ">" + xCalc.ToString() + ">" + serveAllow.ToString() + ">"+ServeP2.servePlayer.ToString() +">"+ServeScriptP1.servePlayer.ToString()+"#@");
                    // chh is cleared before the restart. Otherwise the new ch1 would pass its wait
                    // at once and resend in the same frame.
                    chh = false;
                    StartCoroutine(finalCheck("ch1", st1));
                    StartCoroutine(finalCheck("ch2", ""));
                }
                else
                {
                    // The WiFi Direct form carries the same fields with no "@$"/"#@" wrapping and
                    // ends with ">finalCheck".
                    coiCreScript.SendWifiDirectMessage( st1 + "@poi>" + OnePoint.ToString() + ">" + TwoPoint.ToString() + ">" + xCalc.ToString() + ">" + serveAllow.ToString() +">"+ServeP2.servePlayer.ToString()+">"+ServeScriptP1.servePlayer.ToString()+">finalCheck");

                }

            }
        }
        else if (s == "ch2")
        {
            yield return new WaitForSeconds(2f);
            chh = true;
        }
    }
    public void setCom(string s)
    {
        if (s == "poi")
        {
            // The marker appears only for a real landing x. 999 is the reset value, and 28 and 8.5
            // are left out as well.
            if (xCalc != 999f && xCalc != 28f && xCalc != 8.5f)
            {
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, 12.28f, 0);
            }
            // Setting reloadOk ends any finalCheck resend loop still running.
            reloadOk = true;
            StartCoroutine(ReloadGame());
        }
    }

    // The match's state, shared with the two-player scripts and the messages (BasicChat, coiCreScript).
    public static int OneHit, TwoHit, OnePoint, TwoPoint, OneSet, TwoSet, Win, hg = 1, jj, serveAllow = 1, playerNum = 1, MenuNumber;
    public static int defCountHomeSet, defCountAwaySet, defCountHomeFull, defCountAwayFull;
    public static int serveCountHomeSet, serveCountAwaySet, serveCountHomeFull, serveCountAwayFull;
    public static int spikeCountHomeSet, spikeCountAwaySet, spikeCountHomeFull, spikeCountAwayFull;
    public static int defCountPointHomeSet, defCountPointAwaySet, defCountPointHomeFull, defCountPointAwayFull;
    public static int serveCountPointHomeSet, serveCountPointAwaySet, serveCountPointHomeFull, serveCountPointAwayFull;
    public static int spikeCountPointHomeSet, spikeCountPointAwaySet, spikeCountPointHomeFull, spikeCountPointAwayFull;
    public static int serveCountLostHomeSet, serveCountLostAwaySet, serveCountLostHomeFull, serveCountLostAwayFull;
    public static int spikeCountLostHomeSet, spikeCountLostAwaySet, spikeCountLostHomeFull, spikeCountLostAwayFull;
    /// <summary>
    /// xCalc and yCalc start at 999, the same "no landing point" value that restartG restores.
    /// </summary>
    public static float xCalc = 999f, yCalc = 999f, yToor, timeRecive, xEarthPosBall, TimeSet, TimeMatch;
    public static Vector3 ballInRecive;
    public static bool GameON = true, gameStart, calcPoint, changeColor, ChangeStateBall = true, reloadOk, allowServe, RecPM, RecNPM, showaPointSet, hitServe, loadplan2dic;
    public static string state = "serve", stateP2 = "serve", player1 = "left", lastTouch = "", lastTouchP1 = "", lastTouchP2 = "", pointPlayer = "", pointSet = "", showHAPlan = "";

    GlobalGameData GGD = new GlobalGameData();
    int typeTwoPlayers;
    int TimeOutnum;
    int vCheck;
    string sss;
    List<string> tempPA = new List<string>();
    static Dictionary<int, List<int>> setPoint = new Dictionary<int, List<int>>();
    bool pointRun, reloadRun;

    /// <summary>
    /// Starts the point's count once both phones saw the ball land (BallScript2 sets calcPoint):
    /// player 1 judges the rally and sends its verdict ("s1"/"s2" and "poi"), which the other phone
    /// applies (LateUpdate, setCom). Answers what the peer asked: pause (RecPM), resume (RecNPM), and
    /// after the point the timeout and video check that checkPoint leaves requested (Toreq, videoCh).
    /// </summary>
    void Update()
    {
        // Set and match timers run only while gameStart is set, so pauses before the serve are not
        // counted.
        if (gameStart)
        {
            TimeSet += Time.deltaTime;
            TimeMatch += Time.deltaTime;
        }
        // pointRun lets checkPoint start once per rally, though calcPoint stays true over many
        // frames; only player 1's device runs it.
        if (calcPoint && gameStart && !pointRun && playerNum == 1)
        {
            pointRun = true;
            StartCoroutine(checkPoint());
        }
        if (RecPM) pausemenup2();
        if (RecNPM) nopausemenup2();
        if (videoCh)
        {
            videoCh = false;
            StartCoroutine(checktimevideocheck());
        }
        // Checking the panel stops a second timeoutReqend from starting on each frame while the
        // request is shown.
        if (Toreq && !timeoutpanel.activeSelf)
        {
            timeoutpanel.SetActive(true);
            StartCoroutine(timeoutReqend());
        }
    }

    /// <summary>The next rally once the point is shown: a won set goes to the set's statistics (showAmar), else the scene reloads.</summary>
    IEnumerator ReloadGame()
    {
        // reloadRun lets only one reload run per point, even if setCom is called again for the
        // same point.
        if (reloadRun) yield break;
        reloadRun = true;
        yield return new WaitForSeconds(3f);
        // A set ends once either score reaches GS_ScoreNumber with a lead of at least two. With
        // 25: 25 to 23 ends it, 25 to 24 plays on, 26 to 24 ends it.
        if ((OnePoint >= GGD.GS_ScoreNumber || TwoPoint >= GGD.GS_ScoreNumber) && Mathf.Abs(OnePoint - TwoPoint) >= 2)
        {
            // "re32" is passed when OnePoint leads, "re31" otherwise; the scene is not reloaded on
            // this path.
            amarP2(OnePoint > TwoPoint ? "re32" : "re31");
            yield break;
        }
        SceneManager.LoadScene("GamePlayMulti");
    }

    /// <summary>What the home team does in this phase: serve, receive, set or block.</summary>
    public void changeStateHome(string state2)
    {
        // For a known phase exactly one of the four flags is true; any other string turns all of
        // them off. Attack is always switched off at a phase change.
        state = state2;
        sr.enableServe = state2 == "serve";
        ReciveScriptP1.activeRecive = state2 == "recive";
        PassorScriptP1.ActicPassor = state2 == "passor";
        PassorScriptP1.ActicAttack = false;
        DefenceScriptP1.enableDeffence = state2 == "deffence";
        // allowDeffence is kept only in the "deffence" phase, so leaving it also withdraws any
        // block already allowed.
        if (state2 != "deffence") DefenceScriptP1.allowDeffence = false;
    }

    /// <summary>The line-ups that the team screen saved (GameControl_CHGP) become this match's.</summary>
    void dic2plan() { playersHomeT = new Dictionary<int, List<string>>(GameControl_CHGP.HomeSaved); }
    /// <summary>
    /// The copy constructor copies the entries, so the clear methods below empty the saved
    /// dictionaries but not these copies. The player lists inside are shared, not copied.
    /// </summary>
    void dic2planAway() { playersAmayT = new Dictionary<int, List<string>>(GameControl_CHGP.AwaySaved); }
    void clearHomePlanSave() { GameControl_CHGP.HomeSaved.Clear(); }
    void clearAwayPlanSave() { GameControl_CHGP.AwaySaved.Clear(); }

    /// <summary>Each player on court takes the record of its line-up slot: id, names, team, power, speed and shirt number.</summary>
    void getPlayerInformation()
    {
        // The order inside each array is the slot order of the line-up keys, 0 to 5.
        GameObject[][] sides = { new[] { serveHome, passorHome, sp1Home, sp2Home, sp3Home, liberoHome }, new[] { serveAway, passorAway, sp1Away, sp2Away, sp3Away, liberoAway } };
        Dictionary<int, List<string>>[] plans = { playersHomeT, playersAmayT };
        for (int t = 0; t < 2; t++)
        {
            // A team with no line-up, or a slot with no record, keeps whatever its PlayerClass
            // already holds.
            if (plans[t] == null) continue;
            for (int i = 0; i < sides[t].Length; i++)
            {
                if (!plans[t].ContainsKey(i)) continue;
                List<string> r = plans[t][i];
                PlayerClass pc = sides[t][i].GetComponent<PlayerClass>();
                // Each record must hold at least nine entries, since index 8 is read below.
                pc.IDP = r[0]; pc.FLEN = r[1]; pc.FLFA = r[2]; pc.FLKU = r[3]; pc.IDC = r[4];
                // TryParse sets the value to 0 when the text is not a number, so a bad field gives
                // zero power, speed or shirt number rather than an error.
                float.TryParse(r[5], out pc.POW);
                float.TryParse(r[6], out pc.SEP);
                int.TryParse(r[8], out pc.NUMP);
            }
        }
    }
}
