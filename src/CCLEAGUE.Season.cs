using GAMEMASTER;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public partial class CCLEAGUE : MonoBehaviour
{
    public GameObject SoltTeam;
    private GlobalGameData GGD;
    public static Dictionary<string, List<string>> LeagueDic;
    public static Dictionary<string, List<string>> PoolA;
    public static Dictionary<string, List<string>> PoolB;
    public static Dictionary<string, List<string>> PoolC;
    public static Dictionary<string, List<string>> PoolD;
    static int Hset;
    static int Aset;
    static int TotalH;
    static int TotalA;
    // The scene's objects: the next match panel, the round's results, the pool table and its buttons.
    public GameObject HomeFlag, AwayFlag, TableBtn, TournomentBtn, backbtn, btngo2tour, GUIFade;
    public GameObject[] ShowResultTXT = new GameObject[40];
    public Text HomeName, AwayName, PoolTxt;
    public Text[] LeagueTeamTable = new Text[44];
    public Image[] LeagueTeamFlag = new Image[4], HomeTeamPosInTable = new Image[4];
    coiCreScript coR;
    AndroidJavaObject jo;
    int MyTeamID, pool;
    // The running league, kept across the match: pools A-D (the player is team "0" of pool A), the
    // round and leg (states 0-2), then the knockout (3-8; 10 = the player is out). LeagueState is 1
    // when the player's match has just been recorded by ReadAmar.
    public static Dictionary<string, List<string>> LeagueTeamsA, LeagueTeamsB, LeagueTeamsC, LeagueTeamsD;
    public static int CurentState, HomeAAwayState, LeagueState;
    public static bool GameOver;
    public static string HomeState = "";
    // Pool fixtures "0".."5": the slots of the two teams (round r plays fixtures 2r and 2r+1).
    static readonly string[] Fixtures = { "01", "23", "02", "13", "03", "12" };

    void Start()
    {
        GGD = new GlobalGameData();
        coR = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (PoolA == null)
        {
            SetDicLeague();
        }
        MyTeamID = int.Parse(LeagueTeamsA["0"][0]);
        if (LeagueState == 1)
        {
            LeagueState = 0;
            showResult();
        }
        // The player is out: the rest of the knockout is played out.
        if (CurentState == 10 && !GameOver)
        {
            AutoGame();
            GameOver = true;
        }
        ShowHomeAwayFlagName();
        pool = 0;
        leagueTable();
    }

    /// <summary>Draws a new league: the player's team (GS_IdTeam1) and 15 others, four to a pool, each pool a double round robin.</summary>
    void SetDicLeague()
    {
        List<string> teams = CCOLYMPICS.DrawTeams(SoltTeam, GGD.GS_IdTeam1, 16);
        LeagueTeamsA = Teams(teams, 0);
        LeagueTeamsB = Teams(teams, 4);
        LeagueTeamsC = Teams(teams, 8);
        LeagueTeamsD = Teams(teams, 12);
        PoolA = Pool(LeagueTeamsA);
        PoolB = Pool(LeagueTeamsB);
        PoolC = Pool(LeagueTeamsC);
        PoolD = Pool(LeagueTeamsD);
        LeagueDic = null;
        CurentState = 0;
        HomeAAwayState = 0;
        LeagueState = 0;
        HomeState = "";
        GameOver = false;
    }

    static Dictionary<string, List<string>> Teams(List<string> teams, int first)
    {
        Dictionary<string, List<string>> t = new Dictionary<string, List<string>>();
        for (int i = 0; i < 4; i++) t.Add(i.ToString(), CCOLYMPICS.TableRow(teams[first + i], 12));
        return t;
    }

    static Dictionary<string, List<string>> Pool(Dictionary<string, List<string>> teams)
    {
        Dictionary<string, List<string>> pool = new Dictionary<string, List<string>>();
        for (int i = 0; i < Fixtures.Length; i++)
        {
            List<string> f = CCOLYMPICS.TableRow(teams[Fixtures[i].Substring(0, 1)][0], 11);
            f[1] = teams[Fixtures[i].Substring(1, 1)][0];
            pool.Add(i.ToString(), f);
        }
        return pool;
    }

    /// <summary>
    /// Plays the round's other matches: in states 0-2 the pools' fixtures of the leg (pool A's
    /// without the player's), in 3-8 the knockout matches of the player's round, in 10 all the
    /// knockout matches still to be played.
    /// </summary>
    public void AutoGame()
    {
        switch (CurentState)
        {
            case 0:
            case 1:
            case 2:
                int k = 2 * CurentState;
                PlayPoolMatch("A", PoolA, LeagueTeamsA, (k + 1).ToString());
                AutoGamePoolB();
                PlayPoolMatch("C", PoolC, LeagueTeamsC, k.ToString());
                PlayPoolMatch("C", PoolC, LeagueTeamsC, (k + 1).ToString());
                PlayPoolMatch("D", PoolD, LeagueTeamsD, k.ToString());
                PlayPoolMatch("D", PoolD, LeagueTeamsD, (k + 1).ToString());
                break;
            case 3:
            case 4:
                foreach (string q in new[] { "0", "1", "2", "3" })
                {
                    if (q != (CurentState == 3 ? "0" : "3")) PlayKnockout(q);
                }
                break;
            case 5: PlayKnockout("5"); break;
            case 6: PlayKnockout("4"); break;
            case 7: PlayKnockout("7"); break;
            case 8: PlayKnockout("6"); break;
            case 10:
                for (int i = 0; i < 8; i++)
                {
                    if (LeagueDic[i.ToString()][6] == "") PlayKnockout(i.ToString());
                }
                break;
        }
    }

    void PlayPoolMatch(string P, Dictionary<string, List<string>> pool, Dictionary<string, List<string>> teams, string key)
    {
        ResultTeam(P, key);
        RecordPoolMatch(pool[key], teams[Fixtures[int.Parse(key)].Substring(0, 1)], teams[Fixtures[int.Parse(key)].Substring(1, 1)], HomeAAwayState, Hset, Aset, TotalH, TotalA);
        Hset = 0;
        Aset = 0;
        TotalH = 0;
        TotalA = 0;
    }

    /// <summary>
    /// Writes a pool result (sets and points of the fixture's first and second team) into the leg's
    /// columns and the two teams' table rows, as AutoGamePoolB does.
    /// </summary>
    public static void RecordPoolMatch(List<string> match, List<string> Data1, List<string> Data2, int leg, int hset, int aset, int totalH, int totalA)
    {
        int c = leg == 0 ? 2 : 6;
        match[c] = hset.ToString();
        match[c + 1] = aset.ToString();
        match[c + 2] = totalH.ToString();
        match[c + 3] = totalA.ToString();
        Data1[2] = (int.Parse(Data1[2]) + 1).ToString();
        Data2[2] = (int.Parse(Data2[2]) + 1).ToString();
        // Slots 6-11 count 3-0, 3-1, 3-2, 2-3, 1-3, 0-3; only these six results count.
        int r = new List<string> { "30", "31", "32", "23", "13", "03" }.IndexOf(match[c] + match[c + 1]);
        if (r >= 0)
        {
            List<string> winner = r < 3 ? Data1 : Data2, loser = r < 3 ? Data2 : Data1;
            winner[4] = (int.Parse(winner[4]) + 1).ToString();
            loser[5] = (int.Parse(loser[5]) + 1).ToString();
            Data1[6 + r] = (int.Parse(Data1[6 + r]) + 1).ToString();
            Data2[11 - r] = (int.Parse(Data2[11 - r]) + 1).ToString();
        }
        Data1[3] = ((int.Parse(Data1[6]) + int.Parse(Data1[7])) * 3 + int.Parse(Data1[8]) * 2 + int.Parse(Data1[9])).ToString();
        Data2[3] = ((int.Parse(Data2[6]) + int.Parse(Data2[7])) * 3 + int.Parse(Data2[8]) * 2 + int.Parse(Data2[9])).ToString();
    }

    void PlayKnockout(string key)
    {
        ResultTeam("L", key);
        RecordKnockout(key, Hset, Aset, TotalH, TotalA);
        Hset = 0;
        Aset = 0;
        TotalH = 0;
        TotalA = 0;
    }

    /// <summary>
    /// Writes a knockout result into LeagueDic[key] ([2],[3] sets, [4],[5] points, [6] winner,
    /// [7] loser; level sets go to the first team) and moves the winner on: quarter-finals "0","1"
    /// to semi-final "4", "2","3" to "5"; semi-final winners to the final "6", losers to "7".
    /// </summary>
    public static void RecordKnockout(string key, int hset, int aset, int totalH, int totalA)
    {
        List<string> m = LeagueDic[key];
        m[2] = hset.ToString();
        m[3] = aset.ToString();
        m[4] = totalH.ToString();
        m[5] = totalA.ToString();
        m[6] = aset > hset ? m[1] : m[0];
        m[7] = aset > hset ? m[0] : m[1];
        int k = int.Parse(key);
        if (k < 4)
        {
            LeagueDic[(4 + k / 2).ToString()][k % 2] = m[6];
        }
        else if (k < 6)
        {
            LeagueDic["6"][k - 4] = m[6];
            LeagueDic["7"][k - 4] = m[7];
        }
    }

    /// <summary>
    /// The knockout from the final pool tables: quarter-finals A1-B2 ("0"), C1-D2 ("1"), D1-C2
    /// ("2"), B1-A2 ("3"). The player (pool A) plays "0" as A1 (state 3) or "3" as A2 (state 4);
    /// 3rd or 4th is out (state 10).
    /// </summary>
    void SetDicTurnoment()
    {
        List<string> a = CCOLYMPICS.Standings(LeagueTeamsA, 4, 3), b = CCOLYMPICS.Standings(LeagueTeamsB, 4, 3);
        List<string> c = CCOLYMPICS.Standings(LeagueTeamsC, 4, 3), d = CCOLYMPICS.Standings(LeagueTeamsD, 4, 3);
        string[] pairs = { LeagueTeamsA[a[0]][0], LeagueTeamsB[b[1]][0], LeagueTeamsC[c[0]][0], LeagueTeamsD[d[1]][0], LeagueTeamsD[d[0]][0], LeagueTeamsC[c[1]][0], LeagueTeamsB[b[0]][0], LeagueTeamsA[a[1]][0] };
        LeagueDic = new Dictionary<string, List<string>>();
        for (int i = 0; i < 8; i++)
        {
            LeagueDic.Add(i.ToString(), new List<string> { i < 4 ? pairs[2 * i] : "0", i < 4 ? pairs[2 * i + 1] : "0", "0", "0", "0", "0", "", "" });
        }
        int[] state = { 3, 4, 10, 10 };
        CurentState = state[a.IndexOf("0")];
        HomeAAwayState = 0;
    }

    /// <summary>A new match: the team line-up and introduction start afresh (as CCOLYMPICS.go2secne does inline).</summary>
    void RestTeamSelection()
    {
        GlobalGameData.GameLoaded = false;
        GGD.GS_IntroductionTeam = true;
    }

    /// <summary>Plays the fade animation; "OUT" then loads the scene.</summary>
    IEnumerator Fade(string F, string scene)
    {
        return CCOLYMPICS.Fade(GUIFade, F, scene);
    }

    private void ResultTeam(string P, string State)
    {
        List<string> S_team = new List<string>();
        List<int> S_ABscore = new List<int>();
        List<int> O_ABscore = new List<int>();
        int S;
        int O;
        int firstpoint = GGD.GS_ScoreNumber;
        int settimes = GGD.GS_SetNumber;
        int hPoint = 8;
        int aPoint = 8;
        int h_a = 1;
        int SNumber = 0;
        int ONumber =0;
        switch (P) {
            case "A":
                S_team = PoolA[State];
                break;
            case "B":
                S_team = PoolB[State];
                break;
            case "C":
                S_team = PoolC[State];
                break;
            case "D":
                S_team = PoolD[State];
                break;
            case "L":
                S_team = LeagueDic[State];
                break;
        }
        SNumber = int.Parse(S_team[0]);
        ONumber = int.Parse(S_team[1]);
        // Team numbers in the list are 1-based, so child SNumber-1 of SoltTeam holds that team's
        // ratings.
        S_ABscore.Add(SoltTeam.transform.GetChild(SNumber-1).GetChild(0).GetComponent<DragHandelerLeague>().D);
        S_ABscore.Add(SoltTeam.transform.GetChild(SNumber-1).GetChild(0).GetComponent<DragHandelerLeague>().A);
        S_ABscore.Add(SoltTeam.transform.GetChild(SNumber-1).GetChild(0).GetComponent<DragHandelerLeague>().B);
        S_ABscore.Add(SoltTeam.transform.GetChild(SNumber-1).GetChild(0).GetComponent<DragHandelerLeague>().S);
        O_ABscore.Add(SoltTeam.transform.GetChild(ONumber-1).GetChild(0).GetComponent<DragHandelerLeague>().D);
        O_ABscore.Add(SoltTeam.transform.GetChild(ONumber-1).GetChild(0).GetComponent<DragHandelerLeague>().A);
        O_ABscore.Add(SoltTeam.transform.GetChild(ONumber-1).GetChild(0).GetComponent<DragHandelerLeague>().B);
        O_ABscore.Add(SoltTeam.transform.GetChild(ONumber-1).GetChild(0).GetComponent<DragHandelerLeague>().S);
        // Random.Range with int bounds excludes the maximum, so h_a is 0 or 1 and each team gets
        // the +5 edge half the time.
        h_a = UnityEngine.Random.Range(0, 2);
        if (h_a == 1)
        {
            S = 5 + (S_ABscore[0] + S_ABscore[1] + S_ABscore[2] + S_ABscore[3]) * 2;
            O = (O_ABscore[0] + O_ABscore[1] + O_ABscore[2] + O_ABscore[3]) * 2;
        }
        else
        {
            O = 5 + (O_ABscore[0] + O_ABscore[1] + O_ABscore[2] + O_ABscore[3]) * 2;
            S = (S_ABscore[0] + S_ABscore[1] + S_ABscore[2] + S_ABscore[3]) * 2;
        }
        for (int y = 0; y < settimes; y++)
        {
            bool RandChange = true;
            while (RandChange)
            {
                // Picks the side for each rally with chance S/(S+O); e.g. S=25, O=20 gives the S
                // team 25 of 45 draws. Range needs S+O > 0, so two all-zero teams with no bonus
                // would always hand the point to the O team.
                if (UnityEngine.Random.Range(0, S + O) < S)
                {
                    hPoint++;
                }
                else
                {
                    aPoint++;
                }
                // A set ends only when the leader is two points clear and has reached firstpoint.
                // Scores start at 8, so at firstpoint 25 a set needs 17 more winning rallies
                // unless the other team keeps pace.
                if (hPoint - 1 > aPoint && hPoint >= firstpoint)
                {
                    Hset++;
                    RandChange = false;
                    TotalH += hPoint;
                    TotalA += aPoint;
                    hPoint = 8;
                    aPoint = 8;
                }
                else if (aPoint - 1 > hPoint && aPoint >= firstpoint)
                {
                    Aset++;
                    RandChange = false;
                    TotalH += hPoint;
                    TotalA += aPoint;
                    hPoint = 8;
                    aPoint = 8;
                }
            }
            // After four finished sets the deciding set is played to 15 and both scores restart at
            // 5 instead of 8. The counts are static, so they must be zero before the call for this
            // to hit the fifth set.
            if (Hset + Aset == 4)
            {
                firstpoint = 15;
                hPoint = 5;
                aPoint = 5;
            }
            // Stops once one side holds a majority of the scheduled sets: 3 of 5, 2 of 3, or 1 of
            // 1.
            if ((Hset == 3 || Aset == 3) && settimes == 5 ||
                   ((Hset == 2 || Aset == 2) && settimes == 3) ||
                    ((Hset == 1 || Aset == 1) && settimes == 1))
            {
                if (h_a == 1)
                {
                    h_a = 2;
                    break;
                }
                else
                {
                    h_a = 1;
                    break;
                }
            }
        }
    }

}
