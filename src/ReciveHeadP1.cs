using UnityEngine;

/// <summary>
/// The head of the local libero in the two-player match: the peer saw a hard ball hit it ("fa1")
/// and tells this side, which knocks the libero down and sends the ball back as the peer did
/// (ControlP2.ballPos and power). runFall keeps the libero's receive off until the next rally.
/// </summary>
public class ReciveHeadP1 : MonoBehaviour
{
    public static bool runFall;

    public void fallRunFun()
    {
        Animator an = transform.parent.parent.parent.GetComponent<Animator>();
        if (an.GetBool("Dive_B") || an.GetBool("Dive_F")) return;
        foreach (string pose in new[] { "Walk_B", "Walk_F", "Receive", "Foot", "Stand", "Idle_ON" }) an.SetBool(pose, false);
        an.SetBool("Fall", true);
        GameObject ball = GameObject.Find("Ball");
        ball.transform.position = ControlP2.ballPos;
        Rigidbody2D rb = ball.GetComponent<Rigidbody2D>();
        if (rb != null)
        {
            rb.velocity = Vector2.zero;
            rb.AddForce((ControlScriptP1.player1 == "right" ? Vector2.right : -Vector2.right) * ControlP2.power * 20);
        }
        ControlScriptP1.lastTouchP1 = "recive";
        ControlScriptP1.OneHit++;
        runFall = true;
        BallScript2.nameAudio = "hithard" + Random.Range(1, 5);
        BallScript2.playAudio = true;
    }
}
