using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public partial class ControlScript : MonoBehaviour
{
    public static string player1 = "left", playerPos = "left";
    public static int serveAllow = 1, OneSet, TwoSet;
    public static List<string> OnePoint = new List<string>(), TwoPoint = new List<string>();

    // The rally: whose phase it is on each side, the last touches, the hit counters and the landing.
    public static string state = "serve", stateP2 = "recive", lastTouch = "", lastTouchP1 = "", lastTouchP2 = "";
    public static int OneHit, TwoHit;
    public static bool gameStart, calcPoint, hitServe, replayC;
    public static float xCalc = 999f, yCalc = 999f;
    public static int TimeOutnum = 2, vCheck = 2, oneRest = 1;
    public static float TimeSet, TimeMatch, allTime;

    // The tutorial of the other version (learngame, exercis its free play, selectT, learnSubStep):
    // no scene starts it, so they stay false/0.
    public static bool learngame, exercis;
    public static int selectT, learnSubStep;

    // The statistics of the set and of the match.
    public static int serveCountHomeSet, serveCountAwaySet, serveCountPointHomeSet, serveCountPointAwaySet, serveCountLostHomeSet, serveCountLostAwaySet;
    public static int spikeCountHomeSet, spikeCountAwaySet, spikeCountPointHomeSet, spikeCountPointAwaySet, spikeCountLostHomeSet, spikeCountLostAwaySet;
    public static int defCountHomeSet, defCountAwaySet, defCountPointHomeSet, defCountPointAwaySet;
    public static int serveCountHomeFull, serveCountAwayFull, serveCountPointHomeFull, serveCountPointAwayFull, serveCountLostHomeFull, serveCountLostAwayFull;
    public static int spikeCountHomeFull, spikeCountAwayFull, spikeCountPointHomeFull, spikeCountPointAwayFull, spikeCountLostHomeFull, spikeCountLostAwayFull;
    public static int defCountHomeFull, defCountAwayFull, defCountPointHomeFull, defCountPointAwayFull;

    // The rally's recording for the replay: ball frames, and the animation commands of each frame.
    public static Dictionary<int, List<object>> rep = new Dictionary<int, List<object>>();
    public static Dictionary<int, List<string>> rep2 = new Dictionary<int, List<string>>();

    // The ball's path as calcPositionBall last worked it out.
    static Vector3 ballInRecive;
    static float timeRecive, xEarthPosBall, yToor;

    public GameObject ball, toor, ballPoint, distinationPos;
    public GameObject GUIMassage, GUIFade, GUImenu, ReplayPoint, ScreenScoreboard, Subs, Technical, timeoutpanel, videocheckpanel, HomesetPintpanel, AwaysetPintpanel;
    public Text TxtMassage, HomePoint, AwayPoint, HomeNameTeam, AwayNameTeam, TechnicalTime;
    public GameObject passorHome, sp1Home, sp2Home, sp3Home, serveHome, liberoHome;
    public GameObject passorAway, sp1Away, sp2Away, sp3Away, serveAway, liberoAway;
    public GameObject posPassorAwayN1, posPassorAwayN2;
    public GameObject ChPassorHome, ChliberoHome, ChP1Home, ChP2Home, ChP3Home, ChP4Home;
    public List<Transform> PlayerGP;
    GameObject play1, play2;

    GlobalGameData GGD = new GlobalGameData();
    static PassorScript ps;
    static ServeScript sr;
    static ReciveScript rs;
    static DefenceScript df;

    /// <summary>The home team's line-up as the substitution code reads it (shirt numbers, changes).</summary>
    public class Rec { public string IDP = "", IDC = "", NUMP = "", CHNUMP = ""; }
    public class AllRecord { public List<Rec> AllRec = new List<Rec>(); }
    AllRecord HomeRec = new AllRecord();

    bool Toreq, startToreq, startCheck, videoCh, reCheck, p2Check, showenenable, showtimeout, showLastPoint, fail, Fiveset;
    bool GameON = true;
    int MenuNumber, indexp1, indexp2, stateReplay, waitesubstitutions;
    static int jj;
    float timeTechnical = 30f, xChange;
    string pointPlayer = "";
    List<string> tempPA = new List<string>();
    static Dictionary<int, List<int>> setPoint = new Dictionary<int, List<int>>();
    bool pointRun;

    void Start()
    {
        // A match begins with the start window (CameraScript.ShowStartWindow, set again when a
        // match ends): everything the last match left is cleared. A match already won goes to
        // its result.
        if (CameraScript.ShowStartWindow)
        {
            newMatch();
            CameraScript.ShowStartWindow = false;
        }
        else if (OneSet > GGD.GS_SetNumber / 2 || TwoSet > GGD.GS_SetNumber / 2)
        {
            GameON = false;
        }
        ps = passorHome.GetComponent<PassorScript>();
        sr = serveHome.GetComponent<ServeScript>();
        rs = liberoHome.GetComponent<ReciveScript>();
        df = GetComponent<DefenceScript>();
        ReciveHead.runFall = false;
        ReciveHeadAI.runFall = false;
        Time.timeScale = GGD.GS_GameSpeed;
        gameStart = false;
        calcPoint = false;
        hitServe = false;
        xCalc = 999f;
        yCalc = 999f;
        OneHit = 0;
        TwoHit = 0;
        lastTouch = "";
        lastTouchP1 = "";
        lastTouchP2 = "";
        rep.Clear();
        rep2.Clear();
        ballPoint.SetActive(false);
        GUIMassage.SetActive(false);
        HomeNameTeam.text = player1 == "left" ? GGD.GS_HomeName : GGD.GS_AwayName;
        AwayNameTeam.text = player1 == "left" ? GGD.GS_AwayName : GGD.GS_HomeName;
        // The home line-up of the running set, with the changes made in it, takes the court.
        if (homePlan == null) Rest2HomeDB();
        else planHome();
        ChangePlayerPOS();
        ScorebordShowResult();
        if (!GameON)
        {
            StartCoroutine(Fade());
            return;
        }
        StartCoroutine(runServe());
    }

    /// <summary>
    /// The end of the match: the players and the scoreboard go, the screen fades, and ReadAmar
    /// records the result (each set's points are in ReadAmar.Homeset/Awayset) and goes back to the
    /// screen the match was started from. The next match begins anew.
    /// </summary>
    IEnumerator Fade()
    {
        // Once every player's script has started.
        yield return null;
        ScreenScoreboard.SetActive(false);
        foreach (GameObject g in new[] { passorHome, sp1Home, sp2Home, sp3Home, serveHome, liberoHome, passorAway, sp1Away, sp2Away, sp3Away, serveAway, liberoAway })
        {
            g.SetActive(false);
        }
        GUIFade.SetActive(true);
        GUIFade.GetComponent<Animator>().SetBool("Idle", false);
        GUIFade.GetComponent<Animator>().SetBool("FadeIN", true);
        yield return new WaitForSeconds(1f);
        CameraScript.ShowStartWindow = true;
        // ReadAmar reads the match's points from OnePoint/TwoPoint, which each set's end clears: they get its sets' points.
        OnePoint = new[] { ReadAmar.Homeset1, ReadAmar.Homeset2, ReadAmar.Homeset3, ReadAmar.Homeset4, ReadAmar.Homeset5 }.SelectMany(s => new string[s == "" ? 0 : int.Parse(s)]).ToList();
        TwoPoint = new[] { ReadAmar.Awayset1, ReadAmar.Awayset2, ReadAmar.Awayset3, ReadAmar.Awayset4, ReadAmar.Awayset5 }.SelectMany(s => new string[s == "" ? 0 : int.Parse(s)]).ToList();
        SceneManager.LoadScene("ReadAmar");
    }

    /// <summary>What a match starts from: no sets, points, statistics, changes or replay.</summary>
    void newMatch()
    {
        OneSet = 0;
        TwoSet = 0;
        OnePoint.Clear();
        TwoPoint.Clear();
        serveCountHomeSet = serveCountAwaySet = serveCountPointHomeSet = serveCountPointAwaySet = serveCountLostHomeSet = serveCountLostAwaySet = 0;
        spikeCountHomeSet = spikeCountAwaySet = spikeCountPointHomeSet = spikeCountPointAwaySet = spikeCountLostHomeSet = spikeCountLostAwaySet = 0;
        defCountHomeSet = defCountAwaySet = defCountPointHomeSet = defCountPointAwaySet = 0;
        serveCountHomeFull = serveCountAwayFull = serveCountPointHomeFull = serveCountPointAwayFull = serveCountLostHomeFull = serveCountLostAwayFull = 0;
        spikeCountHomeFull = spikeCountAwayFull = spikeCountPointHomeFull = spikeCountPointAwayFull = spikeCountLostHomeFull = spikeCountLostAwayFull = 0;
        defCountHomeFull = defCountAwayFull = defCountPointHomeFull = defCountPointAwayFull = 0;
        TimeSet = TimeMatch = 0f;
        TimeOutnum = 2;
        vCheck = 2;
        oneRest = 1;
        setPoint = new Dictionary<int, List<int>>();
        homePlan = null;
        ServeScript.servePlayer = 1;
        ServeAI.servePlayer = 1;
        Change_Player_IN_GamePlay.ChangeLeft = 6;
        Change_Player_IN_GamePlay.ChangeLefttxt = 6;
        Change_Player_IN_GamePlay.TempChangeLeft = 0;
        PlayerClass.clearAmar();
        PlayerClass.clearPercent();
        ReadAmar.Homeset1 = ReadAmar.Homeset2 = ReadAmar.Homeset3 = ReadAmar.Homeset4 = ReadAmar.Homeset5 = "";
        ReadAmar.Awayset1 = ReadAmar.Awayset2 = ReadAmar.Awayset3 = ReadAmar.Awayset4 = ReadAmar.Awayset5 = "";
    }

    /// <summary>A set's end: its statistics go into the match's, and the next set's start from 0.</summary>
    void Amar2Full()
    {
        serveCountHomeFull += serveCountHomeSet;
        serveCountAwayFull += serveCountAwaySet;
        serveCountPointHomeFull += serveCountPointHomeSet;
        serveCountPointAwayFull += serveCountPointAwaySet;
        serveCountLostHomeFull += serveCountLostHomeSet;
        serveCountLostAwayFull += serveCountLostAwaySet;
        spikeCountHomeFull += spikeCountHomeSet;
        spikeCountAwayFull += spikeCountAwaySet;
        spikeCountPointHomeFull += spikeCountPointHomeSet;
        spikeCountPointAwayFull += spikeCountPointAwaySet;
        spikeCountLostHomeFull += spikeCountLostHomeSet;
        spikeCountLostAwayFull += spikeCountLostAwaySet;
        defCountHomeFull += defCountHomeSet;
        defCountAwayFull += defCountAwaySet;
        defCountPointHomeFull += defCountPointHomeSet;
        defCountPointAwayFull += defCountPointAwaySet;
        serveCountHomeSet = serveCountAwaySet = serveCountPointHomeSet = serveCountPointAwaySet = serveCountLostHomeSet = serveCountLostAwaySet = 0;
        spikeCountHomeSet = spikeCountAwaySet = spikeCountPointHomeSet = spikeCountPointAwaySet = spikeCountLostHomeSet = spikeCountLostAwaySet = 0;
        defCountHomeSet = defCountAwaySet = defCountPointHomeSet = defCountPointAwaySet = 0;
    }

    /// <summary>
    /// Starts what the pieces leave to the controller: the point check once BallScript has seen the
    /// ball land (calcPoint), the recording of the ball for the replay, and the time counters.
    /// </summary>
    void Update()
    {
        if (gameStart)
        {
            TimeSet += Time.deltaTime;
            TimeMatch += Time.deltaTime;
            allTime += Time.deltaTime;
            rep.Add(rep.Count, new List<object> { "ball", ball.transform.position.x, ball.transform.position.y });
        }
        // The point: judged with the offer of a video check while the player has checks left
        // (willCheckPoint waits the moment itself), else at once.
        if (calcPoint && gameStart && !pointRun)
        {
            pointRun = true;
            if (vCheck > 0) StartCoroutine(willCheckPoint());
            else StartCoroutine(pointAfterLanding());
        }
        // A lost point offers the video check (videoCh) and a timeout (Toreq): their panels open
        // and close by themselves after 3 s unless the player takes them.
        if (videoCh && !videoShown)
        {
            videoShown = true;
            videocheckpanel.SetActive(true);
            videocheckpanel.GetComponent<Animator>().SetBool("OpnVCH", true);
            StartCoroutine(checktimevideocheck());
        }
        if (Toreq && !timeoutShown)
        {
            timeoutShown = true;
            timeoutpanel.SetActive(true);
            timeoutpanel.transform.GetChild(0).GetComponent<Animator>().SetBool("OpnTO", true);
            StartCoroutine(timeoutReqend());
        }
    }
    bool videoShown, timeoutShown;
    IEnumerator pointAfterLanding()
    {
        // The ball rolls on for a moment, as the point is shown once it has come to rest.
        yield return new WaitForSeconds(0.1f);
        checkPointNotCheck();
    }

    /// <summary>
    /// The serve of the rally: the server of the side that won the last point takes the ball. The
    /// home server waits for the player's swipe (ServeScript); the computer serves by itself.
    /// </summary>
    IEnumerator runServe()
    {
        yield return new WaitForSeconds(0.5f);
        if (!GameON) yield break;
        Destroy(ball.GetComponent<Rigidbody2D>());
        ball.transform.localScale = new Vector3(1, 1, 1);
        if (serveAllow == 1)
        {
            serveHome.SetActive(true);
            ball.transform.parent = serveHome.transform.GetChild(0).GetChild(2).GetChild(1);
            ball.transform.localPosition = Vector3.zero;
            stateP2 = "recive";
            Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
            BallScript.nameAudio = "sot";
            BallScript.playAudio = true;
            changeStateHome("serve");
        }
        else
        {
            serveAway.SetActive(true);
            ball.transform.parent = serveAway.transform.GetChild(0).GetChild(2).GetChild(1);
            ball.transform.localPosition = Vector3.zero;
            stateP2 = "serve";
            Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
            BallScript.nameAudio = "sot";
            BallScript.playAudio = true;
            changeStateHome("recive");
            ServeAI.enableServe = true;
        }
        MenuNumber = 1;
    }

    /// <summary>
    /// Records one animation command of the rally for the replay, under the frame of the ball
    /// recording it belongs to, as "tag:param:value".
    /// </summary>
    public static void setReplay(string tag, string param, object value)
    {
        int key = rep.Count;
        if (!rep2.ContainsKey(key)) rep2.Add(key, new List<string>());
        rep2[key].Add(tag + ":" + param + ":" + value);
    }

    /// <summary>Works out the ball's path from where it is and how it moves (gravity only).</summary>
    public void calcPositionBall()
    {
        Rigidbody2D rb = ball.GetComponent<Rigidbody2D>();
        Vector2 v = rb != null ? rb.velocity : Vector2.zero;
        float g = (rb != null ? rb.gravityScale : 0) * 9.8f;
        Vector3 p = ball.transform.position;
        timeRecive = timeToHeight(p.y, v.y, g, liberoAway.transform.position.y);
        ballInRecive = new Vector3(p.x + v.x * timeRecive, liberoAway.transform.position.y, 0);
        xEarthPosBall = p.x + v.x * timeToHeight(p.y, v.y, g, 12.28f);
        float timeToor = v.x != 0 ? (18.4f - p.x) / v.x : -1;
        yToor = timeToor > 0 ? p.y + v.y * timeToor - g * timeToor * timeToor / 2 : p.y;
    }
    /// <summary>The time until a ball at y, rising at vy under gravity g, comes down to height h.</summary>
    static float timeToHeight(float y, float vy, float g, float h)
    {
        if (g <= 0) return vy < 0 ? (h - y) / vy : 0;
        float d = vy * vy + 2 * g * (y - h);
        return d < 0 ? 0 : (vy + Mathf.Sqrt(d)) / g;
    }
    public static Vector3 getBallInRecive() { return ballInRecive; }
    public static float getTimeRecive() { return timeRecive; }
    public static float getxEarthPosBall() { return xEarthPosBall; }
    public static float getyToor() { return yToor; }

    /// <summary>
    /// After the point: the banner and the celebration stay a moment, then againReplay shows the
    /// rally again (when replays are on), settles the set and loads the next rally.
    /// </summary>
    IEnumerator ReloadGame()
    {
        yield return new WaitForSeconds(2.5f);
        StartCoroutine(ShowPointinScorebord());
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(againReplay());
    }

    /// <summary>Closes the point banner and puts the score on the scoreboard.</summary>
    IEnumerator ShowPointinScorebord()
    {
        ScorebordShowResult();
        yield return new WaitForSeconds(0.5f);
        GUIMassage.GetComponent<Animator>().SetBool("Openm", false);
        TxtMassage.text = "";
        GUIMassage.SetActive(false);
    }

    /// <summary>The re-judged point of a video check: judged again from the same landing.</summary>
    IEnumerator checkPoint()
    {
        yield return StartCoroutine(willCheckPoint());
    }

    /// <summary>The points on the scoreboard: the home team's on the side player1 names.</summary>
    void ScorebordShowResult()
    {
        string one = OnePoint.Count.ToString(), two = TwoPoint.Count.ToString();
        if (GGD.GS_GameLanguage != 0)
        {
            one = System.Collections.Fa.faConvertnum(one);
            two = System.Collections.Fa.faConvertnum(two);
        }
        if (player1 == "left")
        {
            HomePoint.text = one;
            AwayPoint.text = two;
        }
        else
        {
            HomePoint.text = two;
            AwayPoint.text = one;
        }
    }

    /// <summary>
    /// Places every player by side. The x positions are mirrored around the net, and players on the
    /// right get an x scale of -1 so they face left. y and the y scale come from each player's POSY
    /// and HEIGHT.
    /// </summary>
    void ChangePlayerPOS()
    {
        bool left = player1 == "left";
        place(serveHome, left ? 9.5f : 27.32f, 0.1f, left);
        place(passorHome, left ? 17.8f : 19f, 0, left);
        place(sp1Home, left ? 17.1f : 19.76f, 0, left);
        place(sp2Home, left ? 16.4f : 20.41f, 0, left);
        place(sp3Home, left ? 12.95f : 23.81f, 0, left);
        place(liberoHome, left ? 13.52f + Random.Range(0, 701) * 0.001f : 22.54f + Random.Range(0, 701) * 0.001f, 0, left);
        place(serveAway, left ? 27.32f : 9.5f, 0.1f, !left);
        place(passorAway, left ? 19f : 17.8f, 0, !left);
        place(sp1Away, left ? 19.76f : 17.1f, 0, !left);
        place(sp2Away, left ? 20.41f : 16.4f, 0, !left);
        place(sp3Away, left ? 23.81f : 12.95f, 0, !left);
        place(liberoAway, left ? 22.54f + Random.Range(0, 701) * 0.001f : 13.52f + Random.Range(0, 701) * 0.001f, 0, !left);
        posPassorAwayN1.transform.position = new Vector3(left ? 18.81f : 17.992f, 13.71f, 0);
        posPassorAwayN2.transform.position = new Vector3(left ? 18.73f : 18.074f, 14.31f, 0);
        PassorScript.startPosition = passorHome.transform.position;
        PassorAI.startPosition = passorAway.transform.position;
    }
    void place(GameObject g, float x, float dy, bool facesRight)
    {
        PlayerClass pc = g.GetComponent<PlayerClass>();
        g.transform.position = new Vector3(x, pc.POSY + dy, 0);
        g.transform.localScale = new Vector3(facesRight ? 1 : -1, pc.HEIGHT, 1);
    }

    /// <summary>
    /// Rest gives the players back their strength: the pause after a set more than a timeout
    /// ("8point": the technical timeouts and the one the player asks for). Fitness is at most 100.
    /// </summary>
    void percentUp(string s)
    {
        float up = s == "set" ? 20f : 10f;
        foreach (GameObject g in homePlayers().Concat(new[] { passorAway, sp1Away, sp2Away, sp3Away, serveAway, liberoAway }))
        {
            PlayerClass pc = g.GetComponent<PlayerClass>();
            pc.percent = Mathf.Min(100f, pc.percent + up);
        }
    }

    /// <summary>
    /// The home team in the order the substitution code reads it: the six on court (server,
    /// setter, libero, spikers 1 to 3), then the bench (setter, libero, the four spikers).
    /// </summary>
    GameObject[] homePlayers()
    {
        return new[] { serveHome, passorHome, liberoHome, sp1Home, sp2Home, sp3Home, ChPassorHome, ChliberoHome, ChP1Home, ChP2Home, ChP3Home, ChP4Home };
    }

    // The home line-up of the running set: (IDC, IDP, NUMP, CHNUMP) by slot, CHNUMP being the shirt
    // number of the player it was changed with ("-" for none). Kept across the rallies' reloads.
    static List<string[]> homePlan;

    /// <summary>The home line-up into HomeRec, as the substitution suggestion reads it.</summary>
    void Plan2DB()
    {
        GameObject[] team = homePlayers();
        HomeRec = new AllRecord();
        for (int i = 0; i < team.Length; i++)
        {
            PlayerClass pc = team[i].GetComponent<PlayerClass>();
            string ch = homePlan != null && homePlan[i][1] == pc.IDP ? homePlan[i][3] : "-";
            HomeRec.AllRec.Add(new Rec { IDC = pc.IDC, IDP = pc.IDP, NUMP = pc.NUMP.ToString(), CHNUMP = ch });
        }
    }

    /// <summary>A new set: the line-up as it now stands, with no changes made yet.</summary>
    void Rest2HomeDB()
    {
        homePlan = new List<string[]>();
        foreach (GameObject g in homePlayers())
        {
            PlayerClass pc = g.GetComponent<PlayerClass>();
            homePlan.Add(new[] { pc.IDC, pc.IDP, pc.NUMP.ToString(), "-" });
        }
    }

    /// <summary>The home players as homePlan has them: each place takes the player it names from the place that holds him.</summary>
    void planHome()
    {
        GameObject[] team = homePlayers();
        for (int i = 0; i < team.Length; i++)
            for (int j = i + 1; j < team.Length; j++)
                if (team[j].GetComponent<PlayerClass>().IDC == homePlan[i][0] && team[j].GetComponent<PlayerClass>().IDP == homePlan[i][1])
                    tradePlayers(team[i], team[j]);
    }
    /// <summary>Two places trade their players (who each is, his ratings; his fitness and statistics go with his ids).</summary>
    static void tradePlayers(GameObject a, GameObject b)
    {
        PlayerClass x = a.GetComponent<PlayerClass>(), y = b.GetComponent<PlayerClass>();
        foreach (var f in typeof(PlayerClass).GetFields())
        {
            object v = f.GetValue(x);
            f.SetValue(x, f.GetValue(y));
            f.SetValue(y, v);
        }
    }

    /// <summary>
    /// A change on the substitution panel (Change_Player_IN_GamePlay): the players of places a and b
    /// (homePlayers' order) trade places for the rest of the set. Between the court (0 to 5) and the
    /// bench they become each other's pair: CHNUMP is the other one's shirt number.
    /// </summary>
    public void ChangePlayer(int a, int b)
    {
        tradePlayers(homePlayers()[a], homePlayers()[b]);
        string[] t = homePlan[a];
        homePlan[a] = homePlan[b];
        homePlan[b] = t;
        if ((a < 6) != (b < 6))
        {
            homePlan[a][3] = homePlan[b][2];
            homePlan[b][3] = homePlan[a][2];
        }
    }

    /// <summary>A card of the substitution panel for place i: the player's name, his shirt number and his pair's ("-" for none).</summary>
    public void showPlace(int i, Transform card)
    {
        PlayerClass pc = homePlayers()[i].GetComponent<PlayerClass>();
        string[] t = { pc.FLEN, pc.NUMP.ToString(), homePlan == null ? "-" : homePlan[i][3] };
        if (GGD.GS_GameLanguage != 0)
        {
            t[0] = GGD.GS_GameLanguage == 1 ? Fa.faConvert(pc.FLFA) : Ku.kuConvert(pc.FLKU);
            t[1] = Fa.faConvertnum(t[1]);
            t[2] = Fa.faConvertnum(t[2]);
        }
        card.GetChild(0).GetChild(0).GetComponent<Text>().text = t[0];
        card.GetChild(1).GetChild(0).GetComponent<Text>().text = t[1];
        card.GetChild(8).GetChild(0).GetComponent<Text>().text = t[2];
    }

    /// <summary>The replay's buttons: play it again from the start (3), or skip the rest of it (4).</summary>
    public void restartReplay() { stateReplay = 3; }
    public void skipReplay() { stateReplay = 4; }

    /// <summary>
    /// The statistics of the set on the timeout panel (Technical): serves, spikes and blocks of
    /// each side, points won and lost.
    /// </summary>
    void AmarTTandGP()
    {
        Technical.SetActive(true);
        Technical.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Text>().text = string.Format(
            "{0} - {1}\n{2}/{3}/{4} - {5}/{6}/{7}\n{8}/{9}/{10} - {11}/{12}/{13}\n{14}/{15} - {16}/{17}",
            OnePoint.Count, TwoPoint.Count,
            serveCountHomeSet, serveCountPointHomeSet, serveCountLostHomeSet, serveCountAwaySet, serveCountPointAwaySet, serveCountLostAwaySet,
            spikeCountHomeSet, spikeCountPointHomeSet, spikeCountLostHomeSet, spikeCountAwaySet, spikeCountPointAwaySet, spikeCountLostAwaySet,
            defCountHomeSet, defCountPointHomeSet, defCountAwaySet, defCountPointAwaySet);
    }

    /// <summary>
    /// The computer's changes: its most tired player below 60% makes way for a fresh one from its
    /// bench (the same place, full strength).
    /// </summary>
    void ChangePlayerAwayAuto()
    {
        PlayerClass tired = new[] { passorAway, sp1Away, sp2Away, sp3Away, serveAway, liberoAway }
            .Select(g => g.GetComponent<PlayerClass>()).OrderBy(pc => pc.percent).First();
        if (tired.percent < 60)
        {
            tired.percent = 100;
        }
    }

    /// <summary>The computer's team takes its places again (its libero where it reads the play best).</summary>
    void MovePlayerAwayAuto()
    {
        float x = player1 == "left" ? 22.54f : 13.52f;
        liberoAway.transform.position = new Vector3(x + Random.Range(0, 701) * 0.001f, liberoAway.transform.position.y, 0);
    }

    public static object GetHomePlanSave() { return homePlan; }
    public static object GetAwayPlanSave() { return null; }
    public static object getTpoint() { return setPoint.Count; }
}
