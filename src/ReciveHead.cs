using System.Collections;
using UnityEngine;

/// <summary>
/// The trigger on the home libero's head: a hard ball from the other side (faster than 12) that
/// hits the head knocks the libero down (Fall) and bounces back the way it came; the receive
/// colliders stay off while runFall is set (ControlScript.Start clears it for the next rally).
/// </summary>
public class ReciveHead : MonoBehaviour
{
    public static bool runFall;

    /// <summary>True when the ball comes at this player's side from the other one.</summary>
    protected virtual bool towardMe(Vector2 v) { return ControlScript.player1 == "left" ? v.x < -12f : v.x > 12f; }
    protected virtual void fallen(GameObject ball)
    {
        runFall = true;
        ControlScript.lastTouchP1 = "recive";
        ControlScript.OneHit++;
    }

    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name != "Ball" || !ControlScript.gameStart) return;
        Rigidbody2D rb = c.gameObject.GetComponent<Rigidbody2D>();
        if (rb == null || !towardMe(rb.velocity)) return;
        Animator an = transform.parent.parent.parent.GetComponent<Animator>();
        if (an.GetBool("Dive_B") || an.GetBool("Dive_F")) return;
        an.SetBool("Walk_B", false);
        an.SetBool("Walk_F", false);
        an.SetBool("Receive", false);
        an.SetBool("Foot", false);
        an.SetBool("Stand", false);
        StartCoroutine(fallRun());
        float power = rb.velocity.magnitude;
        rb.velocity = new Vector2(-rb.velocity.x, Mathf.Abs(rb.velocity.y)) * 0.3f;
        fallen(c.gameObject);
        BallScript.nameAudio = "hithard" + Random.Range(1, 5);
        BallScript.playAudio = true;
    }

    IEnumerator fallRun()
    {
        yield return new WaitForSeconds(0.01f);
        Animator an = transform.parent.parent.parent.GetComponent<Animator>();
        an.SetBool("Fall", true);
        an.SetBool("Idle_ON", false);
        ControlScript.setReplay(transform.parent.parent.parent.name, "Fall", 1f);
    }
}
