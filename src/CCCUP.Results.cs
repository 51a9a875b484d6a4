/*
 * Simulates a two-team match point by point and adds the outcome to the class fields hset, aset,
 * TotalH and TotalA. The two slot numbers come from CupDic for the given state key. Each team's
 * four ratings are read from the DragHandelerCup under that slot. The ratings weight a random draw
 * for every point, and sets are played until one side wins the majority.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using ArabicSupport;
public partial class CCCUP : MonoBehaviour
{
    void ResultTeam(string State)
    {
        List<string> List1 = new List<string>();
        List<int> Hteam = new List<int>();
        List<int> Ateam = new List<int>();
        int PointHTeam=0, PointATeam=0;
        int returnscore = GGD.GS_ScoreNumber;
        int NumberSet = GGD.GS_SetNumber;
        int Hpoint = 7, Apoint = 7,Turn=1;
        int HTeams = 0, ATeams = 0;
        // CupDic[State] holds two numeric strings, taken as 1-based child indexes of SoltTeam; a
        // non-numeric entry makes int.Parse throw.
        HTeams = int.Parse(CupDic[State][0]);
        ATeams = int.Parse(CupDic[State][1]);
        Hteam.Add(SoltTeam.transform.GetChild(HTeams-1).GetChild(0).GetComponent<DragHandelerCup>().D);
        Hteam.Add(SoltTeam.transform.GetChild(HTeams-1).GetChild(0).GetComponent<DragHandelerCup>().A);
        Hteam.Add(SoltTeam.transform.GetChild(HTeams-1).GetChild(0).GetComponent<DragHandelerCup>().B);
        Hteam.Add(SoltTeam.transform.GetChild(HTeams-1).GetChild(0).GetComponent<DragHandelerCup>().S);


        Ateam.Add(SoltTeam.transform.GetChild(ATeams-1).GetChild(0).GetComponent<DragHandelerCup>().D);
        Ateam.Add(SoltTeam.transform.GetChild(ATeams-1).GetChild(0).GetComponent<DragHandelerCup>().A);
        Ateam.Add(SoltTeam.transform.GetChild(ATeams-1).GetChild(0).GetComponent<DragHandelerCup>().B);
        Ateam.Add(SoltTeam.transform.GetChild(ATeams-1).GetChild(0).GetComponent<DragHandelerCup>().S);

        // The integer overload of Random.Range excludes the upper bound, so Turn is 0 or 1, and a
        // 1 gives the home side the 5-point bonus.
        Turn = Random.Range(0, 2);
        if (Turn == 1)
        {
            // Example: with Turn 1, home ratings summing to 10 and away summing to 10, the weights
            // are 25 against 20.
            PointHTeam = 5 + (Hteam[0] + Hteam[1] + Hteam[2] + Hteam[3]) * 2;
            PointATeam = (Ateam[0] + Ateam[1] + Ateam[2] + Ateam[3]) * 2;
        }
        else
        {
            PointHTeam = (Hteam[0] + Hteam[1] + Hteam[2] + Hteam[3]) * 2;
            PointATeam = 5 + (Ateam[0] + Ateam[1] + Ateam[2] + Ateam[3]) * 2;
        }
      

        for (int i = 0; i < NumberSet; i++)
        {
            bool Loop = true;
            while (Loop)
            {

                // The home side wins the point with probability PointHTeam over the total, for
                // example 25/45.
                if (Random.Range(0, PointHTeam + PointATeam) < PointHTeam)
                {
                    Hpoint++;
                }
                else
                {
                   Apoint++;
                }

                // A set needs the winner at or above returnscore with a lead of at least two;
                // scores restart from 7.
                if (Hpoint - 1 > Apoint && Hpoint >= returnscore)
                {
                    hset++;
                    Loop = false;
                    TotalH += Hpoint;
                    TotalA += Apoint;
                    Hpoint = 7; Apoint = 7;
                }
                else if (Apoint - 1 > Hpoint && Apoint >= returnscore)
                {
                    aset++;
                    Loop = false;
                    TotalH += Hpoint;
                    TotalA += Apoint;
                    Hpoint = 7; Apoint = 7;
                }

            }
            // This relies on hset and aset being zero at the start, so the fifth set is played to
            // 15 from 5-5.
            if (hset + aset == 4)
            {
                returnscore = 15;
                Hpoint = 5; Apoint = 5;
            }
            // The match stops once a side holds a majority: 3 of 5, 2 of 3, or 1 of 1.
            if (((hset==3||aset==3)&&NumberSet ==5)||
                ((hset == 2 || aset == 2) && NumberSet ==3) ||
                ((hset == 1 || aset == 1) && NumberSet == 1)
                )
            {
                if (Turn == 1)
                    Turn = 2;
                else
                    Turn = 1;
                break;
            }

        }
    }

}
