using UnityEngine;

/// <summary>
/// The local server in the two-player match (on "Servs"): which home player serves (servePlayer,
/// 1 server .. 5 sp3, swapped with the peer's in each "poi"), whether the serve is on (enableServe,
/// set by ControlScriptP1.changeStateHome), and the flags of the serve in flight.
/// </summary>
public class ServeScriptP1 : MonoBehaviour
{
    public static int servePlayer = 1;
    public static bool startattack;
    public static bool moveBall;
    public bool enableServe;
}
