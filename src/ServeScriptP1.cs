using System.Collections;
using UnityEngine;

/// <summary>
/// The local server in the two-player match (on "Servs"): which home player serves (servePlayer,
/// 1 server .. 5 sp3, swapped with the peer's in each "poi"), whether the serve is on (enableServe,
/// set by ControlScriptP1.changeStateHome), and the serve itself, told to the peer as it goes so that
/// its ServeP2 replays it: a downward swipe tosses a simple serve ("simpleserve"), a sideways swipe
/// while the ball is up strikes it toward the other court ("hitserve", then "moveserve" with the
/// ball's flight); a tossed ball that lands unstruck is a missed serve ("nohitserve"). The rally is
/// live from the toss, as in the match's ServeScript and the peer's ServeP2.
/// </summary>
public class ServeScriptP1 : MonoBehaviour
{
    public static int servePlayer = 1;
    public static bool startattack;
    public static bool moveBall;
    public bool enableServe;
    public GameObject ball;
    Vector2 fingerStart;
    bool tossed;

    void Update()
    {
        if (!enableServe && !tossed) return;
        if (startattack && BallScript2.oneEarth) { startattack = tossed = false; send("nohitserve"); }
        foreach (Touch t in Input.touches)
        {
            if (t.phase == TouchPhase.Began) fingerStart = t.position;
            if (t.phase != TouchPhase.Ended) continue;
            Vector2 d = t.position - fingerStart;
            if (enableServe && d.y < -100 && Mathf.Abs(d.y) > Mathf.Abs(d.x)) StartCoroutine(toss());
            else if (startattack && Mathf.Abs(d.x) > 100) hit();
        }
    }

    IEnumerator toss()
    {
        enableServe = false;
        tossed = true;
        send("simpleserve");
        GetComponent<Animator>().SetBool("Idle_ON", false);
        GetComponent<Animator>().SetBool("Simple", true);
        yield return new WaitForSeconds(0.44f);
        ball.transform.parent = null;
        ball.AddComponent<Rigidbody2D>();
        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
        ball.transform.localScale = new Vector3(1f, 1f, 1f);
        // The same throw as the peer's ServeP2 makes of it, from this side of the court.
        float toward = ControlScriptP1.player1 == "left" ? 12.5f : 25f;
        ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - toward, transform.position.y + 25f) * 3f);
        startattack = true;
        ControlScriptP1.gameStart = true;
        ControlScriptP1.lastTouch = "serve";
        ControlScriptP1.lastTouchP1 = "serve";
    }

    /// <summary>The strike: the ball flies over the net into the other court, and the peer's ball with it.</summary>
    void hit()
    {
        startattack = false;
        tossed = false;
        moveBall = true;
        send("hitserve");
        GetComponent<Animator>().SetBool("Simple", false);
        GetComponent<Animator>().SetBool("Simple_Hit", true);
        Rigidbody2D rb = ball.GetComponent<Rigidbody2D>();
        rb.gravityScale = 1f;
        rb.velocity = new Vector2(ControlScriptP1.player1 == "left" ? 9f : -9f, 6f);
        ControlP2.gBall = rb.gravityScale;
        ControlP2.ballPos = ball.transform.position;
        ControlP2.vBall = rb.velocity;
        send("moveserve>" + ControlP2.gBall + ">" + ControlP2.ballPos.x + ">" + ControlP2.ballPos.y + ">" + ControlP2.vBall.x + ">" + ControlP2.vBall.y);
        ControlScriptP1.serveCountHomeSet++;
    }

    static void send(string msg)
    {
        if (GlobalGameData.typeTwoPlayers == 1)
        {
            int key = Random.Range(100, 10000);
            while (coiCreScript.messageBuffer.ContainsKey(key)) key = Random.Range(100, 10000);
            coiCreScript.messageBuffer.Add(key, "@$" + msg + "#@");
        }
        else coiCreScript.SendWifiDirectMessage(msg);
    }
}
