/*
 * Makes teammates react to the ball by playing a short receive animation, then returning them to
 * idle and lowering their percent value. Awake caches the current Android activity. Start reads
 * the defence speed and the libero's ReciveAI. Each check method first tests that its player is
 * idle, then tests the ball's speed or a code from passorRecive, and the horizontal distance. When
 * every test passes, it starts a coroutine that sets animator flags, waits a fixed time, restores
 * idle, and reduces that player's percent by difficulty level.
 */
using ArabicSupport;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class ReciveScript : MonoBehaviour {

    //----- Score -----//
    private static AndroidJavaClass jc;
    /// <summary>
    /// Both Android handles are static, so every instance shares them, and each Awake overwrites
    /// them.
    /// </summary>
    private static AndroidJavaObject jo;
    //-----------------------//

    public Vector3 pos;
    public GameObject sp2, sp3, sp4;
    
    public float power;

    public GameObject FootPassor;
    private bool twoTouch,threeTouch;
    private float checkTwoTouch,checkThreeTouch;
    private Vector2 fingerStart, fingerEnd,fingerStart2,fingerEnd2, fingerStart3,fingerEnd3;
    private string move;
    private float speedmove;
    public bool serveAIHit;

    private ControlScript csc;

    public int reciveSelected;

    private GlobalGameData GGD;

    private ReciveAI rs1;

    private Dictionary<float, float> timeDi = new Dictionary<float, float>();

    public GameObject Libero1;

    private int step;
    private bool jakhali,jakhali2;

    private bool reciveLearn;
    private bool oneShow;

    public GameObject gM;

    public GameObject passorAttack;

    private int kkj;

    private int actionskip;

    // Use this for initialization
    void Awake() {

        // The current thread is attached to the Java VM before any AndroidJavaClass call is made
        // from it.
        AndroidJNI.AttachCurrentThread();

        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");                                // 플랫폼의 액티비티를 받아온다.
        // This reads the static currentActivity field of UnityPlayer, so jo refers to the running
        // activity.
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity"); 
    }

    void Start () {
        activeAttack = false;
        animPlay = false;

        // The movement speed comes from the "Def" entry of the home profile data.
        speedmove = GlobalGameData.proHome["Def"];

            // The ReciveAI component is looked up once and cached, so Libero1 must be assigned
            // before Start runs.
            rs1 = Libero1.GetComponent<ReciveAI>();
    }

    public void checkReciveSp2()
    {
        // The Idle_ON test also prevents a second start, because the coroutine clears Idle_ON at
        // once. For example, sp2 reacts to a horizontal ball speed of 2 when it is at least 0.5
        // units away, but sp3 needs a speed above 3.
        if (sp2.GetComponent<Animator>().GetBool("Idle_ON")
            && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 1
            && Mathf.Abs(this.transform.position.x - sp2.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp2ReciveAnim());
        }
    }

    public void checkReciveSp3()
    {
        if (sp3.GetComponent<Animator>().GetBool("Idle_ON")
            && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 3
            && Mathf.Abs(this.transform.position.x - sp3.transform.position.x) >= 0.5f)
        {
            StartCoroutine(Sp3ReciveAnim());
        }
    }

    public void checkRecivePassor()
    {
        // A result of 0 means no receive. Only the codes 1, 2, 3, 4 and 6 are handled below, so
        // any other non-zero code passes the check but starts nothing.
        int a = passorRecive();
        
        if (passor.GetComponent<Animator>().GetBool("Idle_ON")
            && a != 0
            && Mathf.Abs(this.transform.position.x - passor.transform.position.x) >= 1)
        {
            // The "left" side and the other side use different x positions for the same code.
            // Setting the x scale to -1 mirrors the passor so it faces the other way.
            if (ControlScript.player1 == "left") {

                // Codes 1 to 3 play the hand receive (mode 1), and codes 4 and 6 play the foot
                // receive (mode 2).
                if (a == 1) {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(18.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 2) {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(17.67f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 3) {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(18f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 4) {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(17.6f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else if (a == 6) {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(18.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
            }
            // 적군
            else
            {
                if (a == 1) {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(19.1f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 2) {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(18.65f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 3) {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(18.85f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(1));
                }
                else if (a == 4) {
                    passor.transform.localScale = new Vector3(-1, 1, 1);
                    passor.transform.position = new Vector3(19.2f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
                else if (a == 6) {
                    passor.transform.localScale = new Vector3(1, 1, 1);
                    passor.transform.position = new Vector3(18.85f, 12.9f, 0);
                    StartCoroutine(passorReciveAnim(2));
                }
            }
        }
    }

    IEnumerator Sp2ReciveAnim()
    {
        // The passor's recive flag is raised while sp2 receives and lowered again after the wait.
        passor.GetComponent<PassorScript>().recive = true;
        // The animator runs at double speed for the 0.5 second receive, then goes back to normal
        // speed.
        sp2.GetComponent<Animator>().speed = 2;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", true);

        yield return new WaitForSeconds(0.5f);
        sp2.GetComponent<Animator>().speed = 1;
        sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2.GetComponent<Animator>().SetBool("ReciveBall", false);
        passor.GetComponent<PassorScript>().recive = false;

        // Each receive costs 0.5, 1.0 or 1.5 percent at levels 0, 1 and 2; at any other level
        // nothing is taken. For example, three receives at level 1 take 3.0 off.
        if (GlobalGameData.level == 0)
            sp2.GetComponent<PlayerClass>().percent -= 0.5f;
        else if (GlobalGameData.level == 1)
            sp2.GetComponent<PlayerClass>().percent -= 1.0f;
        else if (GlobalGameData.level == 2)
            sp2.GetComponent<PlayerClass>().percent -= 1.5f;
    }

    IEnumerator Sp3ReciveAnim()
    {
        // This works like Sp2ReciveAnim, except that the passor's recive flag is left alone.
        sp3.GetComponent<Animator>().speed = 2;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", true);

        yield return new WaitForSeconds(0.5f);
        sp3.GetComponent<Animator>().speed = 1;
        sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3.GetComponent<Animator>().SetBool("ReciveBall", false);

        if (GlobalGameData.level == 0)
            sp3.GetComponent<PlayerClass>().percent -= 0.5f;
        else if (GlobalGameData.level == 1)
            sp3.GetComponent<PlayerClass>().percent -= 1.0f;
        else if (GlobalGameData.level == 2)
            sp3.GetComponent<PlayerClass>().percent -= 1.5f;
    }

    /// <summary>
    /// When s is 1 the hand receive is played, and when s is 2 the foot receive is played. Any
    /// other value skips both branches but still lowers percent at the end.
    /// </summary>
    IEnumerator passorReciveAnim(int s)
    {
        if (s == 1)
        {
            passor.GetComponent<PassorScript>().recive = true;
            passor.GetComponent<Animator>().speed = 2;
            // Every defence and pass flag is cleared first, so the animator can move only into
            // PassorRecive.
            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            // Def3 is cleared here but not in the foot branch.
            passor.GetComponent<Animator>().SetBool("Def3", false);
            passor.GetComponent<Animator>().SetBool("Short_Pass", false);
            passor.GetComponent<Animator>().SetBool("Long_Pass", false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("PassorRecive", true);

            yield return new WaitForSeconds(0.5f);
            passor.GetComponent<Animator>().speed = 1;
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("PassorRecive", false);
            passor.GetComponent<PassorScript>().recive = false;
        }
        else if (s == 2)
        {
            // After a 0.1 second delay, the FootPassor object is shown for the 0.8 seconds of the
            // foot receive and hidden again afterwards.
            yield return new WaitForSeconds(0.1f);
            FootPassor.SetActive(true);
            // Unlike the hand branch, this branch leaves the animator speed unchanged.
            passor.GetComponent<PassorScript>().recive = true;
            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            passor.GetComponent<Animator>().SetBool("Short_Pass", false);
            passor.GetComponent<Animator>().SetBool("Long_Pass", false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("FootRecive", true);

            yield return new WaitForSeconds(0.8f);
            FootPassor.SetActive(false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("FootRecive", false);
            passor.GetComponent<PassorScript>().recive = false;
        }

        // The same per-level reduction as sp2 and sp3 is applied after either branch finishes.
        if (GlobalGameData.level == 0)
            passor.GetComponent<PlayerClass>().percent -= 0.5f;
        else if (GlobalGameData.level == 1)
            passor.GetComponent<PlayerClass>().percent -= 1.0f;
        else if (GlobalGameData.level == 2)
            passor.GetComponent<PlayerClass>().percent -= 1.5f;
    }
}
