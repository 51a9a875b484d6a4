using UnityEngine;

/// <summary>
/// The local setter in the two-player match (on "Passor"): the state of the set and attack that
/// the receive (ReciveScriptP1), the setter's zones and the messages (BasicChat "p") read and write.
/// </summary>
public class PassorScriptP1 : MonoBehaviour
{
    public static bool skip;
    public static string getPass = "pos2";
    public static bool ballInLocation;
    public static bool ActicPassor;
    public static bool ActicAttack;
    public static string state = "simpleSp1";
    public static bool hit;
    public static bool attack;
    public static bool allowattack;
    public static float theta;
    public static float powerF, powerD, powerU;
    public static bool jakhali;
    public static Vector3 startPosition = new Vector3(17.8f, 12.9f, 0);
    public bool recive;
    public bool enable;
}
