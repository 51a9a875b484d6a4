using UnityEngine;

/// <summary>
/// The peer's ball as the last message gave it (position, velocity, gravity scale and the hit's
/// power), read by the puppets that replay the peer's team (PassorP2, ServeP2, ReciveP2) and by
/// BasicChat when it builds a message.
/// </summary>
public class ControlP2
{
    public static Vector2 ballPos;
    public static Vector2 vBall;
    public static float gBall;
    public static float power;

    /// <summary>Called after each signal that BasicChat sends; the link keeps no send mode, so there is nothing to change.</summary>
    public static void changeSS(string s)
    {
    }
}
