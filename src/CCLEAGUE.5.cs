using GAMEMASTER;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class CCLEAGUE : MonoBehaviour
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
