using UnityEngine;

/// <summary>
/// The peer's block (on "Main Camera"), replayed from its messages: "d1", "d2", "d3" carry which
/// blocker jumps (choiseDef), "d2r".."d3e" the block's end (st). Its players are the away front row.
/// </summary>
public class DefenceP2 : MonoBehaviour
{
    public static string st = "";
    public static int choiseDef;
    public GameObject passor;
    public GameObject sp1;
    public GameObject sp2;

    /// <summary>The blockers that the message names jump ("d1".."d3"), or come down (the others).</summary>
    public void enableDeffenceFun(string s)
    {
        bool jump = s == "d1" || s == "d2" || s == "d3";
        GameObject[] row = { passor, sp1, sp2 };
        for (int i = 0; i < row.Length; i++)
        {
            bool mine = !jump || choiseDef == 0 || choiseDef == i + 1;
            if (!mine) continue;
            row[i].GetComponent<Animator>().SetBool("Deffence", jump);
            row[i].GetComponent<Animator>().SetBool("Idle_ON", !jump);
        }
    }
}
