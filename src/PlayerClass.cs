using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The component on every player: who the player is (team IDC, player IDP, names, shirt number),
/// the ratings the match reads (POW, SEP, HEIGHT, POSY), the fitness (percent) and the match
/// statistics. Each rally reloads the scene, so the statistics and the fitness are kept by player
/// (team and player id) for the whole match: a counter set to 1 adds one event, the *2 setters set
/// the total (to undo an event), clearAmar/clearPercent start a new match.
/// </summary>
public class PlayerClass : MonoBehaviour
{
    public string IDC = "", IDP = "", FLEN = "", FLFA = "", FLKU = "", PH = "";
    public int NUMP;
    public float POW = 7, SEP = 7, HEIGHT = 1, POSY = 12.9f;
    public int shoesId, serveHitCount;
    public bool animPlay;

    static Dictionary<string, int[]> amar = new Dictionary<string, int[]>();
    static Dictionary<string, float> percents = new Dictionary<string, float>();

    string key { get { return IDC + "/" + IDP; } }
    int[] counts { get { if (!amar.ContainsKey(key)) amar[key] = new int[7]; return amar[key]; } }

    public float percent
    {
        get { return percents.ContainsKey(key) ? percents[key] : 100f; }
        set { percents[key] = value; }
    }

    public int defCount { get { return counts[0]; } set { counts[0] += value; } }
    public int defPointCount { get { return counts[1]; } set { counts[1] += value; } }
    public int servePointCount { get { return counts[2]; } set { counts[2] += value; } }
    public int serveLostCount { get { return counts[3]; } set { counts[3] += value; } }
    public int spikeCount { get { return counts[4]; } set { counts[4] += value; } }
    public int spikePointCount { get { return counts[5]; } set { counts[5] += value; } }
    public int spikeLostCount { get { return counts[6]; } set { counts[6] += value; } }

    public void defPointCount2(int n) { counts[1] = n; }
    public void servePointCount2(int n) { counts[2] = n; }
    public void serveLostCount2(int n) { counts[3] = n; }
    public void spikePointCount2(int n) { counts[5] = n; }
    public void spikeLostCount2(int n) { counts[6] = n; }

    public static Dictionary<string, int[]> getAmar() { return amar; }
    public static Dictionary<string, float> getPercent() { return percents; }
    public static void clearAmar() { amar = new Dictionary<string, int[]>(); }
    public static void clearPercent() { percents = new Dictionary<string, float>(); }
}
