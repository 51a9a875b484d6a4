using UnityEngine;

/// <summary>
/// The local block in the two-player match (on "Main Camera"): whether the home block is on
/// (enableDeffence, set when the peer attacks), may still jump (allowDeffence) and whether the setter jumped.
/// </summary>
public class DefenceScriptP1 : MonoBehaviour
{
    public static bool enableDeffence;
    public static bool allowDeffence;
    public static bool passorJump;
}
