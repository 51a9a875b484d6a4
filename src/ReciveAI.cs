/*
 * Runs the computer side's libero and the short receive reactions of its teammates sp2, sp3 and
 * passor. Start turns GlobalGameData.level and the away team's "Def" value into a walk speed and a
 * starting x for the libero. LateUpdate clears the animator's action flags while the libero is
 * idle and starts the stepSt sequence when DiveFmove is set. The check methods test a teammate's
 * idle state, the ball's speed and the distance to the libero. When these pass, a coroutine plays
 * that teammate's receive animation, sends each animator change to ControlScript.setReplay, and
 * then lowers the teammate's PlayerClass.percent by an amount that depends on the level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveAI : MonoBehaviour
{
    private GlobalGameData GGD;

    private bool active;
    public Vector3 pos;

    public GameObject cameraM;

    public GameObject passor1;
    public GameObject lib;
    public GameObject ball;
    public GameObject passor;
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    public GameObject sp4;
    public float power;
    public GameObject posPassor1;
    public GameObject posPassor2;
    public GameObject FootPassor;
    public GameObject FixCollider;

    private bool oneAclick = false;
    private string disBall;

    private float xMove;

    private float theta;

    private float g;

    private Vector2 fingerStart = Vector2.zero;

    private Vector2 fingerEnd = Vector2.zero;
    private Vector2 fingerStart2 = Vector2.zero;
    private Vector2 fingerEnd2 = Vector2.zero;
    private Vector2 fingerStart3 = Vector2.zero;
    private Vector2 fingerEnd3 = Vector2.zero;
    private bool twoTouch = false;
    private bool threeTouch = false;
    private float powerU;

    private float powerD;

    private float powerR;
    private float checkTwoTouch;
    private float checkThreeTouch;
    private string move;
    private float xM;
    private float yM;
    private float TimeRecive;
    private float speedAnim;

    private float speedmove;

    private bool fixPos;
    private bool DiveFmove;
    private bool fastCheck;

    private ControlScript cntScript;

    private int reciveS;

    public bool animPlay;

    public bool reciveR;

    private ReciveScript rs;
    private ControlScript csc;
    private DefenceScript df;
    private PassorAI ps;

    public int reciveSelected;

    /// <summary>
    /// Five fixed pairs: as the key drops by 0.1 from 0.5 to 0.1, the value rises from 3.33 to 5.4.
    /// An indexer lookup needs an exact float key, so a key such as 0.25 is absent and the indexer
    /// would throw.
    /// </summary>
    private Dictionary<float, float> timeDi = new Dictionary<float, float>
    {
        { 0.5f, 3.33f },
        { 0.4f, 3.93f },
        { 0.3f, 4.5f },
        { 0.2f, 5f },
        { 0.1f, 5.4f }
    };

    /// <summary>
    /// Difficulty offset set in Start and added to the "Def" value to pick the starting x: level 0
    /// gives -2, 1 gives 0, 2 gives 2, 3 gives 4, 4 gives 6.
    /// </summary>
    private int chSs;

    private bool fixRun;
    private bool nPass;

    public bool jakhali;

    // The computer's libero as the other scripts see it: its receive state and its walk.
    public static bool oneCh, ssd, startMove, oneMove, ReciveOk, reciveMove, slowRecive, activeRecive, getPos, startMovehappy;
    /// <summary>
    /// Being static, state outlives this object and Start never resets it. It starts as "Receive",
    /// and fixRecive sets it to "ReceiveConst".
    /// </summary>
    public static string state = "Receive", disBall33 = "", posForPassor = "";
    public static float vBall, xMove33;
    public static int startHappyanim;
    private bool oneSet = true;

    /// <summary>
    /// After a serve, each player of this side shows its own face again (serve_AdjustReplay lent
    /// the server's face to the serving slot).
    /// </summary>
    public void restoreFace()
    {
        // Each of the five objects must be assigned and carry a PlayerClass, or the loop throws at
        // the first one that fails.
        foreach (GameObject p in new[] { passor, sp1, sp2, sp3, sp4 })
        {
            // The sprite is read from the Resources path IDC + "/F/" + IDP. If nothing loads
            // there, the as-cast yields null and both renderers below are left without a sprite.
            Sprite face = Resources.Load(p.GetComponent<PlayerClass>().IDC + "/F/" + p.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
            // The two renderers sit at child paths 0/0/0 and 0/1/0 and get the same face, so the
            // prefab hierarchy must keep those indices.
            p.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = face;
            p.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = face;
        }
    }

    void Start()
    {
        // A level outside 0–4 matches no case and leaves chSs at its default of 0.
        switch (GlobalGameData.level) {
            case 0:
                chSs = 0-2;
                break;
            case 1:
                chSs = 0+0;
                break;
            case 2:
                chSs = 0+2;
                break;
            case 3:
                chSs = 0+4;
                break;
            case 4:
                chSs = 0+6;
                break;
        }

        df = cameraM.GetComponent<DefenceScript>();
        csc = cameraM.GetComponent<ControlScript>();

        rs = lib.GetComponent<ReciveScript>();

        ps = passor1.GetComponent<PassorAI>();

        animPlay = false;
        // oneCh, reciveMove and slowRecive are static, so they are reset each time a libero
        // starts, not once per program run.
        oneCh = true;

        cntScript = cameraM.GetComponent<ControlScript>();
        reciveMove = false;
        slowRecive = false;
        // The walk speed is the "Def" value alone on levels 0 and 1, plus 2, 4 or 6 on levels 2, 3
        // and 4. The lookup throws if proAway has no "Def" key.
        speedmove = GlobalGameData.proAway["Def"];
        switch (GlobalGameData.level) {
            case 2:
                speedmove = speedmove + 2;
                break;
            case 3:
                speedmove = speedmove + 4;
                break;
            case 4:
                speedmove = speedmove + 6;
                break;
        }
        // The starting x comes from Def + chSs. For example, Def 3 at level 0 gives 1, so x is 22
        // on the left or 14.72 on the right. Def 2 at level 2 gives 4, so x is 23.5 or 13.22. A
        // sum above 4 matches no branch, so the libero keeps its x from the scene. Only x changes,
        // and z is set to 0.
        if (ControlScript.player1 == "left") {
            if (GlobalGameData.proAway["Def"] + chSs == 4) {
                this.transform.position = new Vector3(23.50f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs == 3) {
                this.transform.position = new Vector3(22.50f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs == 2) {
                this.transform.position = new Vector3(24.0f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs <= 1) {
                this.transform.position = new Vector3(22f, this.transform.position.y, 0f);
            }
        }
        else {
            if (GlobalGameData.proAway["Def"] + chSs == 4) {
                this.transform.position = new Vector3(13.22f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs == 3) {
                this.transform.position = new Vector3(14.22f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs == 2) {
                this.transform.position = new Vector3(12.72f, this.transform.position.y, 0f);
            } else if (GlobalGameData.proAway["Def"] + chSs <= 1) {
                this.transform.position = new Vector3(14.72f, this.transform.position.y, 0f);
            }
        }  
    }

    void LateUpdate()
    {
        // While Idle_ON holds, speed goes back to 1 and every action flag is cleared each frame,
        // so no flag set during an action stays on into the next one.
        if (GetComponent<Animator>().GetBool("Idle_ON"))
        {
            GetComponent<Animator>().speed = 1;

            GetComponent<Animator>().SetBool("Receive", false);
            GetComponent<Animator>().SetBool("Foot", false);
            GetComponent<Animator>().SetBool("Stand", false);

            GetComponent<Animator>().SetBool("Fall", false);
            GetComponent<Animator>().SetBool("Walk_B", false);
            GetComponent<Animator>().SetBool("Dive_F", false);
            GetComponent<Animator>().SetBool("Dive_B", false);

            GetComponent<Animator>().SetBool("Dodge", false);
            GetComponent<Animator>().SetBool("Walk_F", false);
        }

        // DiveFmove is a one-shot request. The flag is cleared after both coroutines start, so the
        // pair starts only once. step2 gets 1.9 × speedAnim, so a speedAnim of 0.5 gives 0.95.
        if (DiveFmove)
        {
            float zmTime = getTime();

            StartCoroutine(stepSt("step1", zmTime));
            StartCoroutine(stepSt("step2", (1.9f * speedAnim)));

            DiveFmove = false;
        }

        // StartCoroutine runs each coroutine up to its first yield at once, so this second check
        // sees any animator changes made by the dive coroutines in this same frame. This pass also
        // clears ReceiveConst.
        if (GetComponent<Animator>().GetBool("Idle_ON"))
        {
            GetComponent<Animator>().speed = 1;

            GetComponent<Animator>().SetBool("Receive", false);
            GetComponent<Animator>().SetBool("Foot", false);
            GetComponent<Animator>().SetBool("Stand", false);

            GetComponent<Animator>().SetBool("Fall", false);
            GetComponent<Animator>().SetBool("Walk_B", false);
            GetComponent<Animator>().SetBool("Dive_F", false);
            GetComponent<Animator>().SetBool("Dive_B", false);

            GetComponent<Animator>().SetBool("Dodge", false);
            GetComponent<Animator>().SetBool("Walk_F", false);

            GetComponent<Animator>().SetBool("ReceiveConst", false);
        }
    }

    public void fixRecive()
    {
        // Nothing happens while the libero is dodging.
        if (!GetComponent<Animator>().GetBool("Dodge"))
        {
            // This raises the flag on the fix collider before the step sequence starts.
            FixCollider.GetComponent<ReciveFixColliderAI>().a = true;

            fixRun = true;
            state = "ReceiveConst";

            // This is the same step1/step2 pair as the dive in LateUpdate, but with the fixed
            // values 0 and 1.5 in place of the timing derived from getTime and speedAnim.
            StartCoroutine(stepSt("step1", 0));
            StartCoroutine(stepSt("step2", 1.5f));
        }
    }

    public void checkReciveSp2()
    {
        // All three must hold: sp2 is idle, the ball's horizontal speed exceeds 1, and the libero
        // is at least 0.5 away in x.
        if (sp2.GetComponent<Animator>().GetBool("Idle_ON") &&
            Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 1f &&
            Mathf.Abs(transform.position.x - sp2.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp2ReciveAnim());
        }
    }

    public void checkReciveSp3()
    {
        // sp3 needs a faster ball than sp2 (over 5, not over 1). For example, a ball at vx = -3
        // can set off sp2's receive but not sp3's.
        if (sp3.GetComponent<Animator>().GetBool("Idle_ON") &&
            Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 5f &&
            Mathf.Abs(transform.position.x - sp3.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp3ReciveAnim());
        }
    }

    public void checkRecivePassor()
    {
        // passorRecive runs on every call, before the idle check, so it runs even when the result
        // is thrown away.
        int k = passorRecive();

        if (passor.GetComponent<Animator>().GetBool("Idle_ON"))
        {
            if (k != 0)
            {
                // The passor needs a gap of at least 1 in x from the libero, twice the gap sp2 and
                // sp3 need.
                if ((Mathf.Abs(transform.position.x - passor.transform.position.x) >= 1f))
                {
                    // On the right side, k 1 faces left at 18.2 with the hand receive, k 4 faces
                    // right at 17.6 with the foot receive, k 6 faces left at 18.2 with the foot
                    // receive, and any other non-zero k faces right at 17.7 with the hand receive.
                    // y is always 12.9.
                    if (ControlScript.player1 == "right")
                    {
                        if (k == 1)
                        {
                            passor.transform.localScale = new Vector3(-1f, 1f, 1f);
                            passor.transform.position = new Vector3(18.2f, 12.9f, 0f);
                            // Each placement records the scale sign as a string and the x, so the
                            // replay can place the passor the same way.
                            ControlScript.setReplay("pal", "-1", 18.2f);
                            StartCoroutine(passorReciveAnim(1));
                        }
                        else if (k == 4)
                        {
                            passor.transform.localScale = new Vector3(1f, 1f, 1f);
                            passor.transform.position = new Vector3(17.6f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "1", 17.6f);
                            StartCoroutine(passorReciveAnim(2));
                        }
                        else if (k == 6)
                        {
                            passor.transform.localScale = new Vector3(-1f, 1f, 1f);
                            passor.transform.position = new Vector3(18.2f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "-1", 18.2f);
                            StartCoroutine(passorReciveAnim(2));
                        }
                        else
                        {
                            passor.transform.localScale = new Vector3(1f, 1f, 1f);
                            passor.transform.position = new Vector3(17.7f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "1", 17.7f);
                            StartCoroutine(passorReciveAnim(1));
                        }
                    }
                    else
                    {
                        // On the left side, k 1 and k 4 both face left at 19.2, with the hand and
                        // foot receives. k 6 faces right at 18.85 with the foot receive, and any
                        // other non-zero k faces right at 18.7 with the hand receive.
                        if (k == 1)
                        {
                            passor.transform.localScale = new Vector3(-1f, 1f, 1f);
                            passor.transform.position = new Vector3(19.2f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "-1", 19.2f);
                            StartCoroutine(passorReciveAnim(1));
                        }
                        else if (k == 4)
                        {
                            passor.transform.localScale = new Vector3(-1f, 1f, 1f);
                            passor.transform.position = new Vector3(19.2f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "-1", 19.2f);
                            StartCoroutine(passorReciveAnim(2));
                        }
                        else if (k == 6)
                        {
                            passor.transform.localScale = new Vector3(1f, 1f, 1f);
                            passor.transform.position = new Vector3(18.85f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "1", 18.85f);
                            StartCoroutine(passorReciveAnim(2));
                        }
                        else
                        {
                            passor.transform.localScale = new Vector3(1f, 1f, 1f);
                            passor.transform.position = new Vector3(18.7f, 12.9f, 0f);
                            ControlScript.setReplay("pal", "1", 18.7f);
                            StartCoroutine(passorReciveAnim(1));
                        }
                    }
                }
            }
        }
    }

    IEnumerator Sp2ReciveAnim()
    {
        // PassorAI.recive is held true for the 0.5 s that sp2's receive plays.
        passor.GetComponent<PassorAI>().recive = true;

        // The animation plays at double speed for 0.5 s, then speed returns to 1 and Idle_ON is
        // set again. Each change is sent to the replay under "sp2a".
        sp2.GetComponent<Animator>().speed = 2f;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", true);
        ControlScript.setReplay("sp2a", "ReciveBall", 2f);

        yield return new WaitForSeconds(0.5f);

        sp2.GetComponent<Animator>().speed = 1f;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", false);
        ControlScript.setReplay("sp2a", "Idle_ON", 1f);

        passor.GetComponent<PassorAI>().recive = false;

        // After the receive, percent drops by 1.5 at level 0, 1 at level 1, and 0.5 at levels 2 to
        // 4. Any other level leaves it unchanged.
        switch (GlobalGameData.level) {
            case 2:
                sp2.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
            case 1:
                sp2.GetComponent<PlayerClass>().percent -= 1f;
                break;
            case 0:
                sp2.GetComponent<PlayerClass>().percent -= 1.5f;
                break;
            case 3:
            case 4:
                sp2.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
        }
    }

    IEnumerator Sp3ReciveAnim()
    {
        sp3.GetComponent<Animator>().speed = 2f;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", true);
        ControlScript.setReplay("sp3a", "ReciveBall", 2f);

        yield return new WaitForSeconds(0.5f);

        sp3.GetComponent<Animator>().speed = 1f;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", false);
        ControlScript.setReplay("sp3a", "Idle_ON", 1f);

        // If reciveR is set when the animation ends, it is cleared 0.5 s later, which also delays
        // the percent drop below by that 0.5 s.
        if (reciveR)
        {
            yield return new WaitForSeconds(0.5f);

            reciveR = false;
        }

        switch (GlobalGameData.level) {
            case 2:
                sp3.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
            case 1:
                sp3.GetComponent<PlayerClass>().percent -= 1f;
                break;
            case 0:
                sp3.GetComponent<PlayerClass>().percent -= 1.5f;
                break;
            case 3:
            case 4:
                sp3.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
        }
    }

    IEnumerator passorReciveAnim(int s)
    {
        // s 1 is the hand receive: the passor's pass and defence flags are cleared, and
        // PassorRecive plays at double speed for 0.5 s.
        if (s == 1)
        {
            passor.GetComponent<PassorAI>().recive = true;

            passor.GetComponent<Animator>().speed = 2f;
            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            passor.GetComponent<Animator>().SetBool("Def3", false);
            passor.GetComponent<Animator>().SetBool("Short_Pass", false);
            passor.GetComponent<Animator>().SetBool("Long_Pass", false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
            passor.GetComponent<Animator>().SetBool("PassorRecive", true);
            ControlScript.setReplay("pa", "PassorRecive", 2f);

            yield return new WaitForSeconds(0.5f);

            passor.GetComponent<Animator>().speed = 1f;
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("PassorRecive", false);
            ControlScript.setReplay("pa", "Idle_ON", 1f);

            passor.GetComponent<PassorAI>().recive = false;
        }
        else if (s == 2)
        {
            // s 2 is the foot receive: after 0.1 s the FootPassor object is switched on for the
            // 0.8 s that FootRecive plays, then switched off.
            yield return new WaitForSeconds(0.1f);

            FootPassor.SetActive(true);

            passor.GetComponent<PassorAI>().recive = true;

            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            passor.GetComponent<Animator>().SetBool("Short_Pass", false);
            passor.GetComponent<Animator>().SetBool("Long_Pass", false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
            passor.GetComponent<Animator>().SetBool("FootRecive", true);
            // The animator speed is left as it is and recorded with its current value, unlike the
            // hand receive's fixed values of 2 and 1.
            ControlScript.setReplay("pa", "FootRecive", passor.GetComponent<Animator>().speed);

            yield return new WaitForSeconds(0.8f);

            FootPassor.SetActive(false);

            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("FootRecive", false);
            ControlScript.setReplay("pa", "Idle_ON", passor.GetComponent<Animator>().speed);

            passor.GetComponent<PassorAI>().recive = false;
        }

        // This runs after either branch. Any s other than 1 or 2 skips both branches and comes
        // straight here, so percent still drops.
        switch (GlobalGameData.level) {
            case 2:
                passor.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
            case 1:
                passor.GetComponent<PlayerClass>().percent -= 1f;
                break;
            case 0:
                passor.GetComponent<PlayerClass>().percent -= 1.5f;
                break;
            case 3:
            case 4:
                passor.GetComponent<PlayerClass>().percent -= 0.5f;
                break;
        }
    }
}
