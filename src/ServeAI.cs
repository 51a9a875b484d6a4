/*
 * Runs a computer-controlled volleyball server through one serve: it picks a serve style, tosses
 * the ball, slows it near the top of the toss and strikes it toward the far court. While the
 * static enableServe flag is on, Update calls checkServe. checkServe picks one of four styles from
 * the level in GlobalGameData.proAway["Ser"], sets the matching Animator flags and starts
 * beginServe, which detaches and tosses the ball. The toss sets slowSpeed, so Update cuts the
 * ball's gravity as it falls. Inside a height window it plays the hit animation and starts a
 * delayed stepCheck branch that draws a random power and raises moveBall. The next Update turns
 * that power into a launch velocity scaled by the server's PlayerClass stats, hands play to the
 * receiving side through statics on ControlScript and BallScript, and hides this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ServeAI : MonoBehaviour
{
    public GameObject ball;
    /// <summary>
    /// Set by the step1 branch of stepCheck to the ball's new parent. The step2 branch re-enables
    /// that object's BoxCollider2D, so step1 must have run first.
    /// </summary>
    private GameObject RightHandServe;
    private Vector2 fingerStart;
    private Vector2 fingerEnd;
    public GameObject lineGO;
    private int i;
    /// <summary>
    /// Together with sp1 to sp3, this decides whose PlayerClass SEP and POW scale the hit.
    /// servePlayer 1 uses this object, 2 uses passor and 3 to 5 use sp1 to sp3.
    /// </summary>
    public GameObject passor;
    public GameObject sp1;
    public GameObject sp2;
    public GameObject sp3;
    /// <summary>
    /// Raised by beginServe once the tossed ball has a Rigidbody2D. While it is true, Update slows
    /// the falling ball and watches for the hit window. Each hit branch clears it, so the hit fires
    /// once per toss.
    /// </summary>
    private bool slowSpeed;
    private bool allowHit;
    /// <summary>
    /// Read only by the left-side Pareshi strong hit. When set, that hit aims with -23 instead of
    /// -22 and then clears the flag.
    /// </summary>
    private bool hitToTour;
    /// <summary>
    /// The ReciveScript on the object named Libero. The hit flags it and sets a state string on it
    /// before receiving begins.
    /// </summary>
    private ReciveScript rs;
    /// <summary>
    /// While true, Update calls checkServe every frame. checkServe runs its body only once while
    /// startserve stays true.
    /// </summary>
    public static bool enableServe = false;
    /// <summary>
    /// Selects the server whose stats apply: 1 is this object, 2 is passor and 3 to 5 are sp1 to
    /// sp3. Any other value leaves the base gravity of 0.3 in place.
    /// </summary>
    public static int servePlayer = 1;
    public static int countServePoint = 0;
    /// <summary>
    /// Set true by the startAttack branch of stepCheck after a delay that depends on the style.
    /// </summary>
    public static bool startattack = false;
    /// <summary>
    /// Set by the attack branches of stepCheck once power is drawn. The next Update launches the
    /// ball and clears this flag, so each hit is applied in a single frame.
    /// </summary>
    public static bool moveBall = false;
    /// <summary>
    /// The chosen serve style. It keeps its previous value, starting at simple, when the level in
    /// checkServe matches none of the five cases.
    /// </summary>
    serveState serve1;
    private enum serveState { simple, moj, Pareshi, Hawai, }
    /// <summary>
    /// Guards checkServe so that style selection and the coroutines start only once. Each branch
    /// sets it before starting any coroutine.
    /// </summary>
    private bool startserve = false;
    private bool getPower;
    /// <summary>
    /// Holds the raw random power drawn in stepCheck. Each style's mapping overwrites it in place,
    /// and so does the gravity rescaling, so it ends as the launch speed.
    /// </summary>
    private float power;
    private bool runServe;
    private GameObject lib;

    void Start()
    {
        // GameObject.Find must locate an object named Libero that carries ReciveScript. Otherwise
        // the next line throws.
        lib = GameObject.Find("Libero");
        rs = lib.GetComponent<ReciveScript>();
        firstPosition = transform.position;
    }

    Vector3 firstPosition = Vector3.zero;

    void Update()
    {
        // Visibility is managed only while a rally is live and no point is being scored.
        // Deactivating this object also stops its own Update, so these branches cannot switch it
        // back on.
        if (ControlScript.gameStart && !ControlScript.calcPoint)
        {
            if (ControlScript.player1 == "left")
            {
                // With player1 on the left, the server shows only while the away side is serving
                // and its viewport x is below 1.6. That bound still counts positions past the
                // right screen edge, where viewport x is above 1.
                if (ControlScript.stateP2 == "serve" && Camera.main.WorldToViewportPoint(gameObject.transform.position).x < 1.6f)
                {
                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                // On the other side the test is an OR: serving alone keeps the server shown, and
                // so does any viewport x above -0.1.
                if (ControlScript.stateP2 == "serve" || Camera.main.WorldToViewportPoint(gameObject.transform.position).x > -0.1f)
                {
                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
        }
        if (slowSpeed)
        {
            // Once the tossed ball drops faster than 1 unit per second, gravity falls to 0.05.
            // This gives the slow hang that the checks below wait for, and they compare against
            // exactly 0.05f.
            if (ball.GetComponent<Rigidbody2D>().velocity.y < -1f)
            {
                ball.GetComponent<Rigidbody2D>().gravityScale = 0.05f;
            }
            // Tints the ball green inside each style's hit window. For simple the tint starts at y
            // 14.3 and the hit at 14.1, and for Pareshi at 14.9 and 14.7, so the tint leads the
            // hit. Moj uses 14.65 for both.
            if (serve1 == serveState.simple && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.3F)
            {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0, 0.6f, 0);
            }
            else if (serve1 == serveState.Hawai && ball.GetComponent<Rigidbody2D>().velocity.y < 0 && ball.transform.position.y >= 12.85F)
            {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0, 0.6f, 0);
            }
            else if (serve1 == serveState.moj && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.65F)
            {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0, 0.6f, 0);
            }
            else if (serve1 == serveState.Pareshi && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.9F)
            {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0, 0.6f, 0);
            }
            // The Animator swaps the style's toss flag for its hit flag, and a stepCheck attack
            // branch starts after a short delay. Clearing slowSpeed stops this block from running
            // again for the same toss.
            if (serve1 == serveState.simple && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.1F)
            {
                GetComponent<Animator>().SetBool("Simple_Hit", true);
                GetComponent<Animator>().SetBool("Simple", false);
                StartCoroutine(stepCheck("simpleAttack", 0.2f));
                slowSpeed = false;
            }
            else if (serve1 == serveState.moj && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.65F)
            {
                GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
                StartCoroutine(stepCheck("mojAttack", 0.2f));
                slowSpeed = false;
            }
            else if (serve1 == serveState.Pareshi && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.7F)
            {
                GetComponent<Animator>().SetBool("Pareshi", false);
                GetComponent<Animator>().SetBool("Pareshi_Hit", true);
                // Pareshi waits 0.17 s, shorter than the 0.2 s used by simple and moj. Hawai waits
                // 0.3 s.
                StartCoroutine(stepCheck("parAttack", 0.17f));
                slowSpeed = false;
            }
            else if (serve1 == serveState.Hawai && ball.GetComponent<Rigidbody2D>().velocity.y < 0 && ball.transform.position.y >= 12.85F)
            {
                GetComponent<Animator>().SetBool("Hawai", false);
                GetComponent<Animator>().SetBool("Hawai_Hit", true);
                StartCoroutine(stepCheck("hawaiAttack", 0.3f));
                slowSpeed = false;
            }
        }
        if (enableServe)
        {
            checkServe();
        }
        if (moveBall)
        {
            // Flags the libero first. chSta gets "1" when no finger is on screen and "2"
            // otherwise.
            rs.serveAIHit = true;
            if (Input.touchCount == 0)
            {
                rs.chSta("1");
            }
            else
            {
                rs.chSta("2");
            }
            // The four style blocks are separate ifs on serve1, which holds one value, so only one
            // of them runs. Each block maps power to a speed, aims, rescales for the server's
            // stats, then sets torque and velocity.
            if (serve1 == serveState.simple)
            {
                float[] ForceTorque;
                // Simple powers from stepCheck range from 10.5 to 16. Powers 10.5 and 11 give the
                // soft sound and torque table, 11.5 to 13 the medium one, and 13.5 to 16 the hard
                // one. Integer Random.Range excludes its upper bound, so sound suffixes run 1 to 5
                // for soft and 1 to 4 otherwise, and torque indices 0 to 5 cover all six entries.
                if (power <= 11)
                {
                    BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range(1, 6);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.1f, 1.3f, 1.5f, 1.7f, 1.9f, 2.0f };
                }
                else if (power <= 13)
                {
                    BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.5f, 1.7f, 1.9f, 2.0f, 2.3f, 2.5f };
                }
                else
                {
                    BallScript.nameAudio = "hithard" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.9f, 2.0f, 2.3f, 2.5f, 2.8f, 3.0f };
                }
                ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                slowSpeed = false;
                ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                float alifa = 4f;
                // Maps power to speed: 12.5 becomes 4 + 12.5 × 0.16 = 6. Any raw power above 10
                // gives more than 5.6, which holds for every simple draw, so 0.5 is added, giving
                // 6.5.
                power = 4 + power * 4.0f / 25f;
                if (power > 5.6)
                {
                    alifa = 4f;
                    power = power + 0.5f;
                }
                // Launch angle from the ball to a point alifa units above
                // PassorScript.startPosition.
                float dir = Mathf.Atan2(PassorScript.startPosition.y + alifa - ball.transform.position.y,
                                       PassorScript.startPosition.x - ball.transform.position.x);
                float cDeceleration = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                // Projectile range, v² · 2 · sinθ · cosθ / g, at the base gravity scale 0.3 (g =
                // 2.94). This distance stays fixed while the gravity changes below.
                float distance = Mathf.Abs(power * power * 2 * Mathf.Sin(dir) * Mathf.Cos(dir) / cDeceleration);
                // Gravity becomes 0.2 plus 0.05 for each point the server's SEP and POW average
                // exceeds 6. An average of 9 gives 0.35, an average of 6 gives 0.2, and averages
                // below 6 go under 0.2.
                if (servePlayer == 1)
                {
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                }
                else if (servePlayer == 2)
                {
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                }
                else if (servePlayer == 3)
                {
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                }
                else if (servePlayer == 4)
                {
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                }
                else if (servePlayer == 5)
                {
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                }
                cDeceleration = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                // Solves the range formula for speed at the new gravity, so the ball covers the
                // same distance. Speed scales by √(new/0.3), for example 6.5 × √(0.35/0.3) ≈ 7.02.
                // With no matching servePlayer the gravity is unchanged and the same speed comes
                // back.
                power = Mathf.Sqrt(Mathf.Abs(distance * cDeceleration / (2 * Mathf.Sin(dir) * Mathf.Cos(dir))));
                // Spin direction flips with the court side to match the serve direction.
                if (ControlScript.player1 == "left")
                {
                    ball.GetComponent<Rigidbody2D>().AddTorque(ForceTorque[UnityEngine.Random.Range(0, 6)]);
                }
                else
                {
                    ball.GetComponent<Rigidbody2D>().AddTorque(-1 * ForceTorque[UnityEngine.Random.Range(0, 6)]);
                }
                // Direction is measured from this object's position, while the angle above was
                // measured from the ball's.
                ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(PassorScript.startPosition.x, PassorScript.startPosition.y + alifa, 0) - transform.position).normalized * power;
            }
            if (serve1 == serveState.moj)
            {
                // Moj powers range from 9.5 to 14.8, and the sound bands split at 10.5 and 13.
                if (power <= 10.5f)
                {
                    BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range(1, 6);
                    BallScript.playAudio = true;
                }
                else if (power <= 13)
                {
                    BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                }
                else
                {
                    BallScript.nameAudio = "hithard" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                }
                if (ControlScript.player1 == "left")
                {
                    float alifa = 0f;
                    // Two linear bands with a jump between them. 10 maps to 3.2 + 2.6 = 5.8 and 11
                    // to 6.06, while 11.5 maps to 6.4 + 0.27 = 6.67. The right-side branch splits
                    // at 10 instead of 11.
                    if (power <= 11)
                    {
                        power = 3.2f + (power * 2.6f / 10);
                        alifa = -22f;
                    }
                    else
                    {
                        power = 6.4f + ((power - 10) * 1.8f / 10);
                        alifa = -23;
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    // Angle toward x = 16 at this object's height.
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, 16 - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    // Moj takes its spin from the server's SEP alone: (SEP − 6) × 2.5. SEP 8 gives
                    // 5, SEP 6 gives none and lower SEP spins the other way. The gravity step here
                    // is 0.5/4 per point, steeper than the 0.2/4 used by simple.
                    float torqueke = 0;
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (passor.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp1.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp2.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp3.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().AddTorque(torqueke);
                    // Aims from a point whose y is minus (PassorAI.startPosition.y + alifa) toward
                    // x = 16 at this object's height. The right-side branch reads PassorScript
                    // instead.
                    ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(16, transform.position.y, transform.position.z) - new Vector3(transform.position.x, (-1) * (PassorAI.startPosition.y + alifa), 0)).normalized * power;
                }
                else
                {
                    // Right side uses the same mappings, but the band splits at 10 and alifa is
                    // -14 or -18.
                    float alifa = 0f;
                    if (power <= 10)
                    {
                        power = 3.2f + (power * 2.6f / 10);
                        alifa = -14f;
                    }
                    else
                    {
                        power = 6.4f + ((power - 10) * 1.8f / 10);
                        alifa = -18;
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    // On this side the angle uses the vector from the ball to this object.
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    float torqueke = 0;
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (passor.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp1.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp2.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.5f / 4f;
                        torqueke = (sp3.GetComponent<PlayerClass>().SEP - 6) * 10f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    // Spin is mirrored to match the opposite serve direction.
                    ball.GetComponent<Rigidbody2D>().AddTorque((-1) * torqueke);
                    // Aims from (-16, −(PassorScript.startPosition.y + alifa)) through this
                    // object's position.
                    ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-16, (-1) * (PassorScript.startPosition.y + alifa), 0)).normalized * power;
                }
            }
            if (serve1 == serveState.Pareshi)
            {
                float[] ForceTorque;
                // Pareshi powers come in two clusters, 7.7 to 8.5 and 10.7 to 12.9, so every draw
                // from stepCheck stays under 13.7.
                if (power <= 13.7f)
                {
                    BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.9f, 2.0f, 2.3f, 2.5f, 2.8f, 3.0f };
                }
                else
                {
                    BallScript.nameAudio = "hithard" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 2.5f, 2.8f, 3.0f, 3.3f, 3.5f, 3.8f };
                }
                if (ControlScript.player1 == "left")
                {
                    float alifa = 0f;
                    // Low cluster: 8 maps to 3.5 + 2.32 = 5.82 with alifa -18. High cluster: 12
                    // maps to 7.4 + 0.44 = 7.84 with alifa -22. The gap between the clusters makes
                    // the < split here and the <= split on the right side give the same result.
                    if (power < 10)
                    {
                        power = 3.5f + (power * 2.9f / 10f);
                        alifa = -18;
                    }
                    else
                    {
                        power = 7.4f + ((power - 10) * 2.2f / 10f);
                        alifa = -22;
                        if (hitToTour)
                        {
                            alifa = -23f;
                            hitToTour = false;
                        }
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    // Angle toward x = -25 at this object's height.
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, -25 - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    // Pareshi gravity starts at 0.25 and moves 0.15 per point of average above 6,
                    // so an average of 8 gives 0.55.
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().AddTorque(ForceTorque[UnityEngine.Random.Range(0, 6)]);
                    // Direction is (-25, y) minus (0, −(startPosition.y + alifa)). It is built
                    // from fixed coordinates and this object's y only, not its x.
                    ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(-25, transform.position.y, 0) - new Vector3(0, (-1) * (PassorScript.startPosition.y + alifa), 0)).normalized * power;
                }
                else
                {
                    float alifa = 0f;
                    if (power <= 10)
                    {
                        power = 3.5f + (power * 2.9f / 10f);
                        alifa = -18;
                    }
                    else
                    {
                        power = 7.4f + ((power - 10) * 2.2f / 10f);
                        alifa = -22f;
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    // The right side aims with the ball-to-server angle and fires along this
                    // object's position minus (-16, ...), with the spin mirrored.
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.6f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().AddTorque((-1) * ForceTorque[UnityEngine.Random.Range(0, 6)]);
                    ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-16, (-1) * (PassorScript.startPosition.y + alifa), 0)).normalized * power;
                }
            }
            if (serve1 == serveState.Hawai)
            {
                float[] ForceTorque;
                // Hawai powers span 9.5 to 15.2. At levels 1 to 3, stepCheck draws only from the
                // upper part of that list.
                if (power <= 10.5f)
                {
                    BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range(1, 6);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 0.8f, 1f, 1.1f, 1.3f, 1.5f, 1.7f };
                }
                else if (power <= 13)
                {
                    BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.5f, 1.7f, 1.9f, 2.0f, 2.1f, 2.3f };
                }
                else
                {
                    BallScript.nameAudio = "hithard" + UnityEngine.Random.Range(1, 5);
                    BallScript.playAudio = true;
                    ForceTorque = new float[] { 1.9f, 2.0f, 2.3f, 2.5f, 2.8f, 3.0f };
                }
                if (ControlScript.player1 == "left")
                {
                    float alifa = 0f;
                    // Three bands: 10 maps to 3.5 + 1.9 = 5.4 with alifa 4, 12.5 to 5.6 + 0.35 =
                    // 5.95 with -3, and 15.2 to 6.5 + 0.03 ≈ 6.53 with -6.
                    if (power <= 10)
                    {
                        power = 3.5f + (power * 1.9f / 10f);
                        alifa = 4;
                    }
                    else if (power <= 15f)
                    {
                        power = 5.6f + ((power - 10) * 0.7f / 5);
                        alifa = -3f;
                    }
                    else
                    {
                        power = 6.5f + ((power - 15) * 0.79f / 5);
                        alifa = -6;
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    // Angle toward x = -29.5 at this object's height. Hawai gravity uses the same
                    // 0.2 base and 0.05 step as simple.
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, -29.5f - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().AddTorque(ForceTorque[UnityEngine.Random.Range(0, 6)]);
                    // The left side reads PassorAI.startPosition. The right side reads
                    // PassorScript and uses x = -20.
                    ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(-29.5f, transform.position.y, 0) - new Vector3(0, (-1) * (PassorAI.startPosition.y + alifa), 0)).normalized * power;
                }
                else
                {
                    float alifa = 0f;
                    if (power <= 10)
                    {
                        power = 3.5f + (power * 1.9f / 10f);
                        alifa = 4;
                    }
                    else if (power <= 15)
                    {
                        power = 5.6f + ((power - 10) * 0.7f / 5);
                        alifa = -3f;
                    }
                    else
                    {
                        power = 6.5f + ((power - 15) * 0.79f / 5);
                        alifa = -6;
                    }
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    float dir1 = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                    float cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    float distance1 = Mathf.Abs(power * power * 2 * Mathf.Sin(dir1) * Mathf.Cos(dir1) / cDeceleration1);
                    if (servePlayer == 1)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 2)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 3)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 4)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    else if (servePlayer == 5)
                    {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2f - 6f) * 0.2f / 4f;
                    }
                    cDeceleration1 = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
                    power = Mathf.Sqrt(Mathf.Abs(distance1 * cDeceleration1 / (2 * Mathf.Sin(dir1) * Mathf.Cos(dir1))));
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().AddTorque((-1) * ForceTorque[UnityEngine.Random.Range(0, 6)]);
                    ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-20, (-1) * (PassorScript.startPosition.y + alifa), 0)).normalized * power;
                }
            }
            // Clearing moveBall keeps the hit to this single frame. The steps below hand the rally
            // to the receivers.
            moveBall = false;
            ControlScript.gameStart = true;
            // The ControlScript landing marker is shown only when GlobalGameData.BuyUser holds the
            // key ball_pos.
            if (GlobalGameData.BuyUser.ContainsKey("ball_pos"))
            {
                GameObject.Find("Main Camera").GetComponent<ControlScript>().distinationPos.SetActive(true);
            }
            // Both last-touch strings record the serve. The away serve counter then goes up, the
            // home side switches to receiving and the libero's receive is enabled.
            ControlScript.lastTouch = "serve";
            ControlScript.lastTouchP2 = "serve";
            ControlScript.serveCountAwaySet++;
            ControlScript.changeStateHome("recive");
            lib.GetComponent<ReciveScript>().activeRecive = true;
            // This object deactivates itself one second after the hit, through the hide branch.
            StartCoroutine(stepCheck("hide", 1f));
            if (ControlScript.player1 == "left")
            {
                CameraScript.comballx = -0.5f;
            }
            else
            {
                CameraScript.comballx = 0.5f;
            }
            // Finds the object named Ball by name and flags its BallScript as hit by this server.
            GameObject.Find("Ball").GetComponent<BallScript>().serveAIHit = true;
        }
    }

    /// <summary>
    /// Runs one delayed step chosen by the string s: each branch waits time seconds and then acts.
    /// A string that matches no branch ends the coroutine at once without waiting.
    /// </summary>
    IEnumerator stepCheck(string s, float time)
    {
        if (s == "step1")
        {
            yield return new WaitForSeconds(time);
            // Moves the ball three levels up the hierarchy and down to child 3, then child 1,
            // which must exist. The scale is reset to 1, and the new parent's collider stays off
            // until step2.
            ball.transform.parent = ball.transform.parent.parent.parent.GetChild(3).GetChild(1);
            ball.transform.localScale = new Vector3(1, 1, 1);
            RightHandServe = ball.transform.parent.gameObject;
            RightHandServe.GetComponent<BoxCollider2D>().enabled = false;
        }
        else if (s == "step2")
        {
            yield return new WaitForSeconds(time);
            // Relies on step1 having set RightHandServe. checkServe starts both together with
            // delays of 0.3 s and 0.7 s, so step1 finishes first.
            RightHandServe.GetComponent<BoxCollider2D>().enabled = true;
        }
        else if (s == "startAttack")
        {
            yield return new WaitForSeconds(time);
            startattack = true;
        }
        else if (s == "simpleAttack")
        {
            yield return new WaitForSeconds(time);
            // Twelve powers from 10.5 to 16 in steps of 0.5. Random.Range(0, 12) picks any index
            // from 0 to 11 with equal odds, and moveBall makes the next Update apply the power.
            float[] a = { 10.5f, 11, 11.5f, 12, 12.5f, 13, 13.5f, 14, 14.5f, 15, 15.5f, 16 };
            power = a[UnityEngine.Random.Range(0, 12)];
            moveBall = true;
        }
        else if (s == "mojAttack")
        {
            yield return new WaitForSeconds(time);
            float[] a = { 9.5f, 10, 10.5f, 11, 11.5f, 12, 12.5f, 13, 13.5f, 14, 14.5f, 14.8f };
            power = a[UnityEngine.Random.Range(0, 12)];
            moveBall = true;
        }
        else if (s == "parAttack")
        {
            yield return new WaitForSeconds(time);
            // Pareshi's list jumps from 8.5 to 10.7, so its draws fall into the two power bands
            // used in Update.
            float[] a = { 7.7f, 8, 8.3f, 8.5f, 10.7f, 11, 11.3f, 11.6f, 12, 12.3f, 12.6f, 12.9f };
            power = a[UnityEngine.Random.Range(0, 12)];
            moveBall = true;
        }
        else if (s == "hawaiAttack")
        {
            yield return new WaitForSeconds(time);
            float[] a = { 9.5f, 10, 10.5f, 11, 11.5f, 12, 12.5f, 13, 13.5f, 14, 14.5f, 14.7f, 15.2f };
            // Level 1 draws from indices 9 to 12 (14 to 15.2), level 2 from 7 to 12 (13 to 15.2)
            // and level 3 from 5 to 12 (12 to 15.2). Other levels use all 13 entries from 9.5.
            if (GlobalGameData.proAway["Ser"] == 1)
            {
                power = a[UnityEngine.Random.Range(9, 13)];
            }
            else if (GlobalGameData.proAway["Ser"] == 2)
            {
                power = a[UnityEngine.Random.Range(7, 13)];
            }
            else if (GlobalGameData.proAway["Ser"] == 3)
            {
                power = a[UnityEngine.Random.Range(5, 13)];
            }
            else
            {
                power = a[UnityEngine.Random.Range(0, 13)];
            }
            moveBall = true;
        }
        else if (s == "hide")
        {
            yield return new WaitForSeconds(time);
            gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Called every frame while enableServe is true, but only its first call picks a style and
    /// starts the serve, until startserve is cleared.
    /// </summary>
    public void checkServe()
    {
        if (!startserve)
        {
            float perRand;
            // Level 5: Range(1, 11) yields 1 to 10, so Pareshi gets 7 in 10 and moj 3 in 10.
            if (GlobalGameData.proAway["Ser"] == 5)
            {
                perRand = UnityEngine.Random.Range(1, 11);
                if (perRand <= 7)
                {
                    serve1 = serveState.Pareshi;
                }
                else
                {
                    serve1 = serveState.moj;
                }
            }
            else if (GlobalGameData.proAway["Ser"] == 4)
            {
                // Level 4: 1 to 5 gives Pareshi, 6 to 8 moj, 9 simple and 10 Hawai.
                perRand = UnityEngine.Random.Range(1, 11);
                if (perRand <= 5)
                {
                    serve1 = serveState.Pareshi;
                }
                else if (perRand <= 8)
                {
                    serve1 = serveState.moj;
                }
                else if (perRand == 9)
                {
                    serve1 = serveState.simple;
                }
                else
                {
                    serve1 = serveState.Hawai;
                }
            }
            else if (GlobalGameData.proAway["Ser"] == 3)
            {
                // Level 3 draws 1 to 100: 1 to 25 gives Pareshi, 26 to 50 moj, exactly 75 simple,
                // and every other value Hawai, which is 49 in 100.
                perRand = UnityEngine.Random.Range(1, 101);
                if (perRand <= 25)
                {
                    serve1 = serveState.Pareshi;
                }
                else if (perRand <= 50)
                {
                    serve1 = serveState.moj;
                }
                else if (perRand == 75)
                {
                    serve1 = serveState.simple;
                }
                else
                {
                    serve1 = serveState.Hawai;
                }
            }
            else if (GlobalGameData.proAway["Ser"] == 2)
            {
                // Level 2: 1 to 10 gives Pareshi, 11 to 20 moj, exactly 60 simple, and the
                // remaining 79 values Hawai.
                perRand = UnityEngine.Random.Range(1, 101);
                if (perRand <= 10)
                {
                    serve1 = serveState.Pareshi;
                }
                else if (perRand <= 20)
                {
                    serve1 = serveState.moj;
                }
                else if (perRand == 60)
                {
                    serve1 = serveState.simple;
                }
                else
                {
                    serve1 = serveState.Hawai;
                }
            }
            else if (GlobalGameData.proAway["Ser"] == 1)
            {
                // Level 1 splits evenly between simple and Hawai.
                perRand = UnityEngine.Random.Range(1, 11);
                if (perRand <= 5)
                {
                    serve1 = serveState.simple;
                }
                else
                {
                    serve1 = serveState.Hawai;
                }
            }
            // If the level matched no case, serve1 keeps its previous value and one of these
            // branches still starts that style.
            if (serve1 == serveState.moj)
            {
                startserve = true;
                GetComponent<Animator>().SetBool("Idle_ON", false);
                GetComponent<Animator>().SetBool("Moji-Pareshi", true);
                StartCoroutine(beginServe());
                StartCoroutine(stepCheck("startAttack", 1.5f));
            }
            else if (serve1 == serveState.Hawai)
            {
                startserve = true;
                GetComponent<Animator>().SetBool("Idle_ON", false);
                GetComponent<Animator>().SetBool("Hawai", true);
                StartCoroutine(stepCheck("startAttack", 1f));
                StartCoroutine(beginServe());
            }
            else if (serve1 == serveState.Pareshi)
            {
                startserve = true;
                // Pareshi first moves the ball under child 0 of its grandparent. step1 moves it
                // again at 0.3 s, and step2 restores the collider at 0.7 s, the same moment
                // beginServe releases the ball.
                ball.transform.parent = ball.transform.parent.parent.GetChild(0);
                GetComponent<Animator>().SetBool("Idle_ON", false);
                GetComponent<Animator>().SetBool("Pareshi", true);
                StartCoroutine(stepCheck("step1", 0.3f));
                StartCoroutine(stepCheck("step2", 0.7f));
                StartCoroutine(stepCheck("startAttack", 2.417f));
                StartCoroutine(beginServe());
            }
            else if (serve1 == serveState.simple)
            {
                startserve = true;
                GetComponent<Animator>().SetBool("Idle_ON", false);
                GetComponent<Animator>().SetBool("Simple", true);
                StartCoroutine(stepCheck("startAttack", 0.833f));
                StartCoroutine(beginServe());
            }
        }
    }
    /// <summary>
    /// Releases and tosses the ball after a delay that depends on the style. It sets slowSpeed,
    /// which hands control to the hit-window checks in Update, then raises ControlScript's
    /// gameStart and hitServe.
    /// </summary>
    IEnumerator beginServe()
    {
        if (serve1 == serveState.simple)
        {
            yield return new WaitForSeconds(0.44f);
            // Detaching the ball and adding a Rigidbody2D must come before any physics call. The
            // slowSpeed block in Update reads that body, which is why slowSpeed is set only after
            // it exists.
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            ball.transform.localScale = new Vector3(1, 1, 1);
            if (ControlScript.player1 == "left")
            {
                // The toss force is built from this object's world position with fixed offsets and
                // multiplied by 3, so where the server stands changes the force. The right side
                // subtracts 12.5 instead of 25.
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 25, transform.position.y + 25) * 3);
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 12.5f, transform.position.y + 25) * 3);
            }
            slowSpeed = true;
        }
        else if (serve1 == serveState.Hawai)
        {
            yield return new WaitForSeconds(0.63f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            if (ControlScript.player1 == "left")
            {
                // Hawai tosses with a factor of 2, moj with 4.6 and Pareshi with 5, each with its
                // own offsets.
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 26.5f, transform.position.y + 25) * 2);
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 7.5f, transform.position.y + 25) * 2);
            }
            slowSpeed = true;
            ball.transform.localScale = new Vector3(1, 1, 1);
        }
        else if (serve1 == serveState.moj)
        {
            yield return new WaitForSeconds(0.4f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            ball.transform.localScale = new Vector3(1, 1, 1);
            if (ControlScript.player1 == "left")
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 30.3f, transform.position.y + 25) * 4.6f);
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 6, transform.position.y + 25) * 4.6f);
            }
            slowSpeed = true;
        }
        else if (serve1 == serveState.Pareshi)
        {
            yield return new WaitForSeconds(0.7f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            ball.transform.localScale = new Vector3(1, 1, 1);
            if (ControlScript.player1 == "left")
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 34.3f, transform.position.y + 20) * 5f);
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 3.2f, transform.position.y + 20) * 5f);
            }
            slowSpeed = true;
        }
        // Flags the game as started and the serve as tossed for ControlScript once the ball is in
        // the air.
        ControlScript.gameStart = true;
        ControlScript.hitServe = true;
    }
}
