/*
 * Positions an AI receiving player at start and plays receive animations for it and for the
 * teammates sp2, sp3 and passor by switching Animator bools from coroutines. Start takes a
 * difficulty offset from GlobalGameData.level and picks an x position from the side named by
 * ControlScript3.player1 and the opponent's "Def" value. LateUpdate clears action bools while
 * Idle_ON is set and starts the queued dive steps. Each public check method tests a condition and
 * starts a coroutine that holds an animation for a fixed time, returns that player to idle and
 * lowers its PlayerClass.percent by 0.5, 1 or 1.5 for levels 0, 1 and 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveAI2 : MonoBehaviour
{
    GlobalGameData GGD;
    private bool active = false;
    public Vector3 pos;
    public GameObject ball;
    public GameObject passor;
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    public GameObject sp4;
    /// <summary>
    /// Sp3ReciveAnim clears this half a second after sp3 returns to idle, but only if it was
    /// already true.
    /// </summary>
    public bool reciveR = false;
    public float power;
    public GameObject posPassor1;
    public GameObject posPassor2;
    public GameObject FootPassor;
    /// <summary>
    /// fixRecive raises the a flag on this object's ReciveFixColliderAI2.
    /// </summary>
    public GameObject FixCollider;
    private bool oneAclick = false;
    private string disBall;
    private float xMove;
    private float theta;
    private float g;
    private Vector2 fingerStart;
    private Vector2 fingerEnd;
    private Vector2 fingerStart2;
    private Vector2 fingerEnd2;
    private Vector2 fingerStart3;
    private Vector2 fingerEnd3;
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
    private bool runMove;
    private bool fixPos = false;
    private bool DiveFmove = false;
    private bool fastCheck = false;
    public int reciveSelected = 0;
    private ControlScript3 cntScript;
    /// <summary>
    /// checkRecivePassor declares a local of the same name, so that method never writes this field.
    /// </summary>
    private int reciveS = 0;
    private ReciveScript3 rs;
    private DefenceScript3 df;
    private PassorAI2 ps;
    private bool oneSet = false;
    private Dictionary<float, float> timeDi = new Dictionary<float, float>();
    /// <summary>
    /// Set in Start to -2, 0 or 2 for levels 0, 1 or 2; any other level leaves it at its default of
    /// 0.
    /// </summary>
    private int chSs;
    /// <summary>
    /// Libero and Passor1 are read only in Start, to fetch their ReciveScript3 and PassorAI2
    /// components.
    /// </summary>
    public GameObject Libero;
    public GameObject Passor1;
    private bool fixRun = false;
    private bool nPass;
    public bool jakhali = false;
    // Start is called before the first frame update
    void Start()
    {
        if (GlobalGameData.level == 0)
        {
            chSs = -2;
        }
        else if (GlobalGameData.level == 1)
        {
            chSs = 0;
        }
        else if (GlobalGameData.level == 2)
        {
            chSs = 2;
        }
        rs = Libero.GetComponent<ReciveScript3>();
        ps = Passor1.GetComponent<PassorAI2>();
        animPlay = false;
        oneCh = true;
        // The camera is found by the exact name "Main Camera"; if no object has that name, Find
        // returns null and the GetComponent call throws.
        cntScript = GameObject.Find("Main Camera").GetComponent<ControlScript3>();
        reciveMove = false;
        slowRecive = false;
        // Only Def values 1 to 4 move the player below; any other value keeps the position set in
        // the scene.
        speedmove = GlobalGameData.proAway["Def"];
        // y is kept and z is set to 0. For example, side "left" with Def 3 puts x at 22.5, and the
        // other side with Def 3 puts it at 14.22.
        if (ControlScript3.player1 == "left")
        {
            if (speedmove == 4)
            {
                transform.position = new Vector3(23.5f, transform.position.y, 0);
            }
            else if (speedmove == 3)
            {
                transform.position = new Vector3(22.5f, transform.position.y, 0);
            }
            else if (speedmove == 2)
            {
                transform.position = new Vector3(24f, transform.position.y, 0);
            }
            else if (speedmove == 1)
            {
                transform.position = new Vector3(22f, transform.position.y, 0);
            }
        }
        else
        {
            if (speedmove == 4)
            {
                transform.position = new Vector3(13.22f, transform.position.y, 0);
            }
            else if (speedmove == 3)
            {
                transform.position = new Vector3(14.22f, transform.position.y, 0);
            }
            else if (speedmove == 2)
            {
                transform.position = new Vector3(12.72f, transform.position.y, 0);
            }
            else if (speedmove == 1)
            {
                transform.position = new Vector3(14.72f, transform.position.y, 0);
            }
        }
    }

    private void LateUpdate()
    {
        // While the player is idle, every action bool is cleared and the animator speed goes back
        // to 1, so a bool left on by a receive cannot restart that animation.
        if (GetComponent<Animator>().GetBool("Idle_ON"))
        {
            GetComponent<Animator>().speed = 1f;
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

        // DiveFmove works as a one-shot request: it starts step1 with getTime()'s result and step2
        // with 1.9 times speedAnim (0.95 when speedAnim is 0.5). Clearing it stops the pair from
        // starting again on the next frame.
        if (DiveFmove)
        {
            float st = getTime();
            StartCoroutine(stepSt("step1", st));
            StartCoroutine(stepSt("step2", 1.9f*speedAnim));
            DiveFmove = false;
        }

        // The Idle_ON reset runs again after the dive steps are started; unlike the first pass, it
        // leaves ReceiveConst as it is.
        if (GetComponent<Animator>().GetBool("Idle_ON"))
        {
            GetComponent<Animator>().speed = 1f;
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
    }

    public void fixRecive()
    {
        // A player already dodging is not switched into the constant receive.
        if (GetComponent<Animator>().GetBool("Dodge") != true)
        {
            FixCollider.GetComponent<ReciveFixColliderAI2>().a = true;
            fixRun = true;
            state = "ReceiveConst";
            StartCoroutine(stepSt("step1", 0f));
            StartCoroutine(stepSt("step2", 1.5f));
        }
    }
    public void checkReciveSp2()
    {
        // sp2 reacts only when idle, when the ball moves faster than 1 unit per second
        // horizontally and when it stands at least 0.5 units from this player along x.
        if (sp2.GetComponent<Animator>().GetBool("Idle_ON") && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 1f && Mathf.Abs(transform.position.x - sp2.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp2ReciveAnim());
        }
    }

    public void checkReciveSp3()
    {
        // The speed threshold for sp3 is 5, so sp3 takes only faster balls than sp2 does.
        if (sp3.GetComponent<Animator>().GetBool("Idle_ON") && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 5f && Mathf.Abs(transform.position.x - sp3.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp3ReciveAnim());
        }
    }

    public void checkRecivePassor()
    {
        // passorRecive returns a code; 0 means no receive. Codes 4 and 6 pick the foot variant (2)
        // below, and any other non-zero code picks the hand variant (1).
        int reciveS = passorRecive();
        // The passor must also be idle and at least 1 unit away from this player along x.
        if (passor.GetComponent<Animator>().GetBool("Idle_ON") && reciveS != 0 && Mathf.Abs(transform.position.x - passor.transform.position.x) >= 1f)
        {
            // On this side, code 1 faces the passor left (scale -1) at x 18.2; code 4 faces it
            // right at 17.6; code 6 faces it left at 18.2; any other code faces it right at 17.7.
            // y is always 12.9.
            if (ControlScript3.player1 == "right")
            {
                if (reciveS == 1)
                {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(18.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (reciveS == 4)
                {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(17.6f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else if (reciveS == 6)
                {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(18.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else
                {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(17.7f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
            }
            else
            {
                if (reciveS == 1)
                {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(19.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (reciveS == 4)
                {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(19.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else if (reciveS == 6)
                {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(18.85f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else
                {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(18.7f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
            }
        }
    }

    IEnumerator Sp2ReciveAnim()
    {
        // PassorAI2.recive stays true for the whole sp2 animation, not only during the passor's
        // own receives.
        passor.GetComponent<PassorAI2>().recive = true;
        sp2.GetComponent<Animator>().speed = 2f;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", true);
        // The receive clip plays at double speed for 0.5 seconds before sp2 returns to idle.
        yield return new WaitForSeconds(0.5f);
        sp2.GetComponent<Animator>().speed = 1f;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", false);
        passor.GetComponent<PassorAI2>().recive = false;
        // The percent penalty is applied after the animation ends; it grows with level, so harder
        // levels cost more per receive.
        if (GlobalGameData.level == 0)
        {
            sp2.GetComponent<PlayerClass>().percent -= 0.5f;
        }
        else if (GlobalGameData.level == 1)
        {
            sp2.GetComponent<PlayerClass>().percent -= 1f;
        }
        else if (GlobalGameData.level == 2)
        {
            sp2.GetComponent<PlayerClass>().percent -= 1.5f;
        }
    }

    IEnumerator Sp3ReciveAnim()
    {
        sp3.GetComponent<Animator>().speed = 2f;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", true);
        yield return new WaitForSeconds(0.5f);
        sp3.GetComponent<Animator>().speed = 1f;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", false);
        // When reciveR was set, it is cleared after an extra 0.5 seconds, which also delays the
        // percent penalty.
        if (reciveR == true)
        {
            yield return new WaitForSeconds(0.5f);
            reciveR = false;
        }

        if (GlobalGameData.level == 0)
        {
            sp3.GetComponent<PlayerClass>().percent -= 0.5f;
        }
        else if (GlobalGameData.level == 1)
        {
            sp3.GetComponent<PlayerClass>().percent -= 1f;
        }
        else if (GlobalGameData.level == 2)
        {
            sp3.GetComponent<PlayerClass>().percent -= 1.5f;
        }
    }

    /// <summary>
    /// s 1 plays the hand receive at double speed for 0.5 seconds. s 2 waits 0.1 seconds and then
    /// shows FootPassor during a 0.8 second foot receive at normal speed. Any other s skips both
    /// and only applies the penalty.
    /// </summary>
    IEnumerator passorReciveAnim(int s)
    {
        // Every pass and defence bool is cleared before PassorRecive is raised, so no other passor
        // animation wins the transition.
        if (s == 1)
        {
            passor.GetComponent<PassorAI2>().recive = true;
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
            yield return new WaitForSeconds(0.5f);
            passor.GetComponent<Animator>().speed = 1f;
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("PassorRecive", false);
            passor.GetComponent<PassorAI2>().recive = false;
        }
        else if (s == 2)
        {
            // The 0.1 second delay comes before FootPassor is activated and before recive is
            // raised.
            yield return new WaitForSeconds(0.1f);
            FootPassor.SetActive(true);
            passor.GetComponent<PassorAI2>().recive = true;
            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            passor.GetComponent<Animator>().SetBool("Short_Pass", false);
            passor.GetComponent<Animator>().SetBool("Long_Pass", false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
            passor.GetComponent<Animator>().SetBool("FootRecive", true);
            yield return new WaitForSeconds(0.8f);
            FootPassor.SetActive(false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("FootRecive", false);
            passor.GetComponent<PassorAI2>().recive = false;
        }


        // The penalty follows both variants alike and does not depend on s.
        if (GlobalGameData.level == 0)
        {
            passor.GetComponent<PlayerClass>().percent -= 0.5f;
        }
        else if (GlobalGameData.level == 1)
        {
            passor.GetComponent<PlayerClass>().percent -= 1f;
        }
        else if (GlobalGameData.level == 2)
        {
            passor.GetComponent<PlayerClass>().percent -= 1.5f;
        }
    }
}
