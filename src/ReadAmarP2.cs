using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The two-player match's result panel (GUIAmar): each set's points, as ControlScriptP1.showAmar
/// leaves them at the end of a set, and the sets won.
/// </summary>
public class ReadAmarP2 : MonoBehaviour
{
    public static string Homeset1 = "", Homeset2 = "", Homeset3 = "", Homeset4 = "", Homeset5 = "";
    public static string Awayset1 = "", Awayset2 = "", Awayset3 = "", Awayset4 = "", Awayset5 = "";
    public Text[] HomeSets = new Text[5];
    public Text[] AwaySets = new Text[5];
    public Text HomeTotal;
    public Text AwayTotal;

    public void SetData()
    {
        string[] home = { Homeset1, Homeset2, Homeset3, Homeset4, Homeset5 };
        string[] away = { Awayset1, Awayset2, Awayset3, Awayset4, Awayset5 };
        for (int i = 0; i < 5; i++)
        {
            HomeSets[i].text = home[i];
            AwaySets[i].text = away[i];
        }
        HomeTotal.text = ControlScriptP1.OneSet.ToString();
        AwayTotal.text = ControlScriptP1.TwoSet.ToString();
    }
}
