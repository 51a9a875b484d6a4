using UnityEngine;

/// <summary>
/// The peer's libero (on "Libero 1"), replayed from the peer's messages: its walk ("wf", "wb",
/// "lid": state and libPos with moveLib), its receive ("l", "r2".."r25", the pass "p" as "r1")
/// and its fall from a head hit (FallRun). The statics are what the messages carry.
/// </summary>
public class ReciveP2 : MonoBehaviour
{
    public static string state = "Idle_ON";
    public static Vector2 libPos;
    public static bool moveLib;
    public static bool FallRun;
    public static bool startMovehappy;
    public static float speedAnim = 1;
    public static float timeS;
    public static float xMove33;
    public static string disBall33 = "";
    public static int startHappyanim;

    static readonly string[] walks = { "Walk_F", "Walk_B", "Idle_ON" };

    void Start()
    {
        moveLib = false;
        FallRun = false;
    }

    /// <summary>Walks the libero to the position the peer last sent.</summary>
    void Update()
    {
        if (moveLib)
        {
            moveLib = false;
            transform.position = new Vector3(libPos.x, libPos.y, transform.position.z);
            Animator an = GetComponent<Animator>();
            foreach (string w in walks) an.SetBool(w, w == state);
        }
        if (FallRun)
        {
            FallRun = false;
            GetComponent<Animator>().SetBool("Idle_ON", false);
            GetComponent<Animator>().SetBool("Fall", true);
        }
    }

    /// <summary>
    /// The peer's libero played the ball: "moveLib" (a receive, with its state and the ball) and
    /// "r1" (the pass to the setter) put the libero and the ball where the peer had them; the
    /// other codes play that receive's animation at speedAnim.
    /// </summary>
    public void ReciveOkFun(string s)
    {
        Animator an = GetComponent<Animator>();
        an.speed = speedAnim;
        if (s == "moveLib" || s == "r1")
        {
            if (s == "moveLib") transform.position = new Vector3(libPos.x, libPos.y, transform.position.z);
            GameObject ball = GameObject.Find("Ball");
            ball.transform.parent = null;
            ball.transform.position = ControlP2.ballPos;
            Rigidbody2D rb = ball.GetComponent<Rigidbody2D>() ?? ball.AddComponent<Rigidbody2D>();
            if (s == "r1") rb.gravityScale = ControlP2.gBall;
            rb.velocity = ControlP2.vBall;
            ControlScriptP1.lastTouchP2 = "recive";
            ControlScriptP1.TwoHit++;
            if (s == "moveLib") an.SetBool(state, true);
            return;
        }
        an.SetBool("Idle_ON", false);
        an.SetBool(s, true);
    }
}
