using UnityEngine;

/// <summary>The same head trigger on the computer's libero ("Libero 1").</summary>
public class ReciveHeadAI : ReciveHead
{
    public static new bool runFall;

    protected override bool towardMe(Vector2 v) { return !base.towardMe(v) && Mathf.Abs(v.x) > 12f; }
    protected override void fallen(GameObject ball)
    {
        runFall = true;
        ControlScript.lastTouchP2 = "recive";
        ControlScript.TwoHit++;
    }
}
