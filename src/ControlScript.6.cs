using UnityEngine;
using System.Collections.Generic;

public partial class ControlScript : MonoBehaviour
{
    // The match's side, server and score, shared with the competition screens and ReadAmar: the
    // player (team 1) is "One", the computer "Two"; each point won is one entry of OnePoint/TwoPoint.
    public static string player1, playerPos;
    public static int serveAllow, OneSet, TwoSet;
    public static List<string> OnePoint = new List<string>(), TwoPoint = new List<string>();
}
