/*
 * Runs one player's serve from two touch swipes. The first one-finger swipe picks one of four
 * serve types by its direction. The second, forward swipe sets the hit strength. Update calls
 * checkServe while enableServe is true. On release, checkServe starts beginServe, which tosses the
 * ball with a new Rigidbody2D and turns on slowSpeed, and stepCheck("startAttack"), which arms the
 * strength swipe after a delay. It also starts shootServe, which plays the hit animation. While
 * slowSpeed is on, Update slows the falling ball and tints it green inside a hit window. When the
 * static moveBall flag is set, Update turns the stored power into a launch velocity, spin and a
 * gravity scale based on player stats. In tutorial mode, stepCheck shows hints through the
 * children of gM and freezes time until the strength swipe.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Expects an Animator and a PlayerClass on the same GameObject; both are fetched with GetComponent
/// each time they are used.
/// </summary>
public class ServeScript : MonoBehaviour {
    /// <summary>
    /// The ball is reparented, given a Rigidbody2D and launched here; lineGO's LineRenderer draws
    /// the swipe trail; passor, sp1, sp2 and sp3 supply PlayerClass stats when servePlayer is 2 to
    /// 5; gM's child 0 holds a hint Text, child 1 a title Text and child 2 an arrow Image with an
    /// Animator.
    /// </summary>
    public GameObject ball, lineGO, passor, sp1, sp2, sp3, gM;
    /// <summary>
    /// Set by stepCheck("step1") to the ball's new parent, so stepCheck("step2") can re-enable its
    /// BoxCollider2D; it stays null until step1 has run.
    /// </summary>
    private GameObject RightHandServe;
    private Vector3 firstPosition = Vector3.zero;
    /// <summary>
    /// Screen-pixel positions of the current swipe; both are reset to zero on each
    /// TouchPhase.Ended.
    /// </summary>
    private Vector2 fingerStart, fingerEnd;
    /// <summary>
    /// i is the next vertex index of the swipe trail; step is the tutorial stage, and the value 3
    /// lets the strength swipe be read.
    /// </summary>
    private int i = 0, step = 0;
    /// <summary>
    /// Static hit trigger: while true, the next Update applies the serve hit to the ball and then
    /// clears it.
    /// </summary>
    [HideInInspector]
    public static bool moveBall = false;
    /// <summary>
    /// slowSpeed runs from the toss until the ball is hit or misses its window; oneMessage lets the
    /// tutorial intro in checkServe run only once.
    /// </summary>
    private bool slowSpeed = false, allowHit = false, oneMessage = true;
    /// <summary>
    /// Gates the checkServe call in Update.
    /// </summary>
    public bool enableServe = false;
    /// <summary>
    /// Picks whose PlayerClass stats shape the hit: 1 is this object, 2 passor, 3 to 5 sp1 to sp3;
    /// any other value leaves gravityScale at the 0.3 set just before the stat step.
    /// </summary>
    public static int servePlayer = 1;
    /// <summary>
    /// Per-direction magnitudes of the type-choosing swipe: horizontal ones in steps of 0.1 per
    /// Screen.width/200 pixels, vertical ones per Screen.height/100 pixels; all four are zeroed
    /// after each release.
    /// </summary>
    private float powerR = 0, powerL = 0, powerD = 0, powerU = 0;
    /// <summary>
    /// Raised by stepCheck("startAttack") after the serve's delay; releasing the strength swipe
    /// fires the hit only while this is true.
    /// </summary>
    public static bool startattack = false;
    private enum serveState { simple = 0, moj = 1, Pareshi = 2, Hawai = 3 };
    /// <summary>
    /// Type of the serve in progress; being an enum field, it starts at simple (0) until a type
    /// swipe sets it.
    /// </summary>
    private serveState serve1;
    /// <summary>
    /// Becomes true when a type swipe is accepted, which stops checkServe from reading further type
    /// gestures.
    /// </summary>
    private bool startserve = false;
    /// <summary>
    /// Enables reading of the strength swipe; it is cleared when that swipe fires the hit.
    /// </summary>
    private bool getPower = false;
    /// <summary>
    /// Holds the strength swipe's length in 0.1 steps; the moveBall block in Update overwrites it
    /// with the mapped launch speed.
    /// </summary>
    private float power = 0;
    /// <summary>
    /// The serve the tutorial currently asks for ("moj", "simple", "Pareshi" or "Hawai"); while
    /// empty in tutorial mode, the type gesture is ignored.
    /// </summary>
    public static string serveType = "";
    /// <summary>
    /// GS_GameLanguage (0, 1 or 2) selects hint text, and any other value leaves the text
    /// unchanged; GS_GameSpeed is the time scale restored after the tutorial freeze.
    /// </summary>
    private GlobalGameData GGD = new GlobalGameData();

    void Start() {
        firstPosition = transform.position;
    }
    /// <summary>
    /// Each frame runs, in order: off-screen hiding, the slow-motion hit window, gesture reading
    /// and, if moveBall is set, the hit itself.
    /// </summary>
    void Update() {

        // During a match and between points, the server is hidden when off camera. Viewport x is 0
        // at the screen's left edge and 1 at its right, so -0.1 means more than a tenth of the
        // width past the left edge.
        if (ControlScript.gameStart && !ControlScript.calcPoint && !ControlScript.learngame) {
            if (ControlScript.player1 == "left") {
                if (ControlScript.state != "serve" && (Camera.main.WorldToViewportPoint(this.transform.position) .x <= -0.1f)) {                    
                    gameObject.SetActive(false);
                } else {
                    gameObject.SetActive(true);
                }
            } else {
                // For the right-side server the test uses OR: it is hidden whenever the state is
                // not "serve", or when it sits at or beyond 1.6 viewport widths.
                if (ControlScript.state != "serve" || (Camera.main.WorldToViewportPoint(this.transform.position).x >= 1.6f)) {
                    gameObject.SetActive(false);
                } else {
                    gameObject.SetActive(true);
                }
            }
        }
        // Slow-motion phase, started by beginServe after the toss and ended by a hit or a miss.
        if (slowSpeed) {
            // Once the ball falls faster than 1 unit/s, its gravity drops to 0.05 so it sinks
            // slowly. The exact test gravityScale == 0.05f below holds because that literal is
            // what was assigned.
            if(ball.GetComponent<Rigidbody2D>().velocity.y <-1) {
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.05f;
            }
            // Simple serve: the else-if below tints the ball green once it falls to 14 or lower.
            // This test, checked first, treats 13.6 or lower as a miss, but only if the ball was
            // already green. A ball that skips past 14 straight to below 13.6 is neither tinted
            // nor counted as a miss.
            if (serve1 == serveState.simple && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 13.6f) {
                // The green tint marks that the window was entered; only a green ball counts as
                // missed on reaching the lower bound.
                if (ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f)) {
                    // NOTHIT is set only while the Animator is still in the "Simple" state, that
                    // is, when no swing has started.
                    if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple")) {
                        GetComponent<Animator>().SetBool("NOTHIT", true);
                        GetComponent<Animator>().SetBool("Simple_Hit", false);
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Simple", false);
                    }
                    // A miss restores the white tint and normal gravity 0.3 and ends the slow
                    // phase, so this block stops running.
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                }
            } else if (serve1 == serveState.simple && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14f) {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
            }
            // Floater serve uses the same scheme with its window between 14.35 and 14.08.
            if (serve1 == serveState.moj && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.08f) {
                if (ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f)) {
                    if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Moji-Pareshi")) {
                        GetComponent<Animator>().SetBool("NOTHIT", true);
                        GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                        
                    }
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                }
            } else if (serve1 == serveState.moj && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.35f) {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
            }
            // Jump serve window is between 14.6 and 14.25.
            if (serve1 == serveState.Pareshi && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.25f) {
                if (ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f)) {
                    if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Pareshi")) {
                        GetComponent<Animator>().SetBool("NOTHIT", true);
                        GetComponent<Animator>().SetBool("Pareshi_Hit", false);
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Pareshi", false);
                        
                    }
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                }
            } else if (serve1 == serveState.Pareshi && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 14.6f) {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
            }
            // Underhand serve is inverted: the ball is tinted while falling at or above 12.85, and
            // it counts as missed once it is at or below 12.85 while green.
            if (serve1 == serveState.Hawai && ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && ball.transform.position.y <= 12.85f) {
                if (ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f)) {
                    if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Hawai")) {
                        GetComponent<Animator>().SetBool("NOTHIT", true);
                        GetComponent<Animator>().SetBool("Hawai_Hit", false);
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Hawai", false);
                        
                    }
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                }
            } else if (serve1 == serveState.Hawai && ball.GetComponent<Rigidbody2D>().velocity.y < 0 && ball.transform.position.y >= 12.85f) {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
            }
        }

        if (enableServe) { checkServe(); }

        // Applies the hit once moveBall is set; each type maps the swipe power to a speed, sets
        // gravity from player stats and aims the velocity.
        if (moveBall) {
            if (serve1 == serveState.simple) {

                float[] spins;
                // Power up to 11 is soft, up to 13 medium, otherwise hard. The integer
                // Random.Range excludes its maximum, so the sounds are hitsoft1 to hitsoft5 and
                // hitmedium1 or hithard1 to 4. Stronger tiers pick from larger spin values.
                if (power <= 11f) {
                    BallScript.nameAudio = "hitsoft" + Random.Range(1, 6);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.1f, 1.3f, 1.5f, 1.7f, 1.9f, 2.0f };
                } else if (power <= 13f) {
                    BallScript.nameAudio = "hitmedium" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.5f, 1.7f, 1.9f, 2.0f, 2.3f, 2.5f };
                } else {
                    BallScript.nameAudio = "hithard" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.9f, 2.0f, 2.3f, 2.5f, 2.8f, 3.0f };
                }
                // The full hit applies only inside the 13.6 to 14 window, the same band in which
                // Update tints the ball.
                if (ball.transform.position.y >= 13.6f && ball.transform.position.y <= 14f) {
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    slowSpeed = false;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    float yEnd = 4f;
                    // Maps the swipe length to a speed. A swipe of 10 gives 4 + 40/25 = 5.6, which
                    // gets no bonus. A swipe of 12.5 gives 4 + 50/25 = 6.0, which is above 5.6 and
                    // becomes 6.5.
                    power = 4f + (power * 4) / 25f;
                    if (power > 5.6) {
                        yEnd = 4f;
                        power = power + 0.5f;
                    }
                    // Launch angle toward a point yEnd above PassorScript.startPosition. Measured
                    // from the ball, not the server.
                    float teta = Mathf.Atan2(PassorScript.startPosition.y + yEnd - ball.transform.position.y, PassorScript.startPosition.x - ball.transform.position.x);
                    // At gravityScale 0.3 this is -2.94. The distance is the projectile range |v²
                    // · 2 sin θ cos θ / g| for the mapped speed.
                    float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                    float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                    // Gravity scale from the server's stats: 0.2 + ((SEP + POW)/2 - 6) · 0.05. For
                    // SEP 8 and POW 8 that is 0.2 + 2 · 0.05 = 0.3; for an average of 6 it is 0.2.
                    if (servePlayer == 1) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                    } else if (servePlayer == 2) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                    } else if (servePlayer == 3) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                    } else if (servePlayer == 4) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                    } else if (servePlayer == 5) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                    }

                    overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;

                    // Inverts the range formula under the new gravity so the ball covers the same
                    // distance. In effect v' = v · sqrt(g'/g), so moving from scale 0.3 to 0.2
                    // scales the speed by about 0.82.
                    power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));

                    // Spin direction depends on which side player1 is on; Random.Range(0, 6)
                    // indexes one of the six spin values.
                    if (ControlScript.player1 == "left") {
                        ball.GetComponent<Rigidbody2D>().AddTorque(-1f * spins[Random.Range(0, 6)]);
                    } else {
                        ball.GetComponent<Rigidbody2D>().AddTorque(spins[Random.Range(0, 6)]);
                    }
                    // The direction is taken from the server's position, not the ball's, toward
                    // the target point; power sets its length.
                    ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(PassorScript.startPosition.x, PassorScript.startPosition.y + yEnd, 0f) - transform.position).normalized * power;
                } else if (ball.transform.position.y >= 13.60f && ball.transform.position.y < 13.65f) {
                    ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                    slowSpeed = false;
                    power = power / 2f;
                    if (ControlScript.player1 == "left") {
                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-18f, 10f, 0f)).normalized * power;
                    } else {
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(-18f, transform.position.y, 0f) - new Vector3(transform.position.x, 8f, 0f)).normalized * power;
                    }
                }
            }
            // Floater serve picks only a sound by power tier (10.5 and 13); its spin comes from
            // the stat value j below instead of a table.
            if (serve1 == serveState.moj) {
                if (power <= 10.5f) {
                    BallScript.nameAudio = "hitsoft" + Random.Range(1, 6);
                    BallScript.playAudio = true;
                } else if (power <= 13f) {
                    BallScript.nameAudio = "hitmedium" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                } else {
                    BallScript.nameAudio = "hithard" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                }
                if (ControlScript.player1 == "left") {
                    // Main hit window for the floater, from 14.15 to 14.35.
                    if (ball.transform.position.y >= 14.15f && ball.transform.position.y <= 14.35f) {
                        float Yend = 0;
                        // A swipe of 10 or less gives 3.2 + 0.26 · power with Yend -14 (a swipe of
                        // 10 gives 5.8). Longer swipes give 6.4 + 0.18 · (power - 10) with Yend
                        // -18 (a swipe of 15 gives 7.3).
                        if (power <= 10) {
                            power = 3.2f + (2.6f * power) / 10;
                            Yend = -14;
                        } else {
                            power= 6.4f + (((1.8f * (power - 10)) / 10));
                            Yend = -18f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        // Angle from the ball to the server, used only to compute the range that
                        // the stat-based gravity then preserves.
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        // Spin strength from serve skill: 10 · (SEP - 6)/4, so SEP 8 gives 5, SEP
                        // 6 gives 0, and SEP below 6 reverses the spin.
                        float j = 0;
                        if (servePlayer == 1) {
                            // Floater gravity uses a steeper slope of 0.125 per point: an average
                            // stat of 8 gives 0.2 + 2 · 0.125 = 0.45.
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp1.GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp2.GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp3.GetComponent<PlayerClass>().SEP - 6) / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;

                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque((-1f) * j);

                        // Aims along the line from the point (-16, -(PassorScript.startPosition.y
                        // + Yend)) to the server.
                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-16f, -1f * (PassorScript.startPosition.y + Yend), 0f)).normalized * power;

                    } else if (ball.transform.position.y >= 14.08f && ball.transform.position.y < 14.15f) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-18f, 15f, 0f)).normalized * power;
                    }
                } else {
                    // Right-side floater: same window, but the low tier reaches up to 11 and uses
                    // Yend -22 or -23. The angle is taken toward x = 16.
                    if (ball.transform.position.y >= 14.15f && ball.transform.position.y <= 14.35f) {
                        float Yend = 0;
                        if (power <= 11)
                        {
                            power = 3.2f + (2.6f * power) / 10;
                            Yend = -22;
                        }
                        else
                        {
                            power = 6.4f + (((1.8f * (power - 10)) / 10));
                            Yend = -23f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, 16f - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        float j = 0;
                        if (servePlayer == 1) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp1.GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp2.GetComponent<PlayerClass>().SEP - 6) / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.5f / 4;
                            j = 10 * (sp3.GetComponent<PlayerClass>().SEP - 6) / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;

                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;

                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque(j);

                        // Aims along the line from (server x, -(PassorScript.startPosition.y +
                        // Yend)) to (16, server y).
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(16f, transform.position.y, transform.position.z) - new Vector3(transform.position.x, -1f * (PassorScript.startPosition.y + Yend), 0f)).normalized * power;

                    } else if (ball.transform.position.y >= 14.08f && ball.transform.position.y < 14.15f) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(18f, transform.position.y, 0f) - new Vector3(transform.position.x, 13.5f, 0f)).normalized * power;
                    }
                }
            }
            // Jump serve tiers split at 10.5 and 13.7 and use the largest spin values of the four
            // types.
            if (serve1 == serveState.Pareshi) {
                float[] spins;
                if (power <= 10.5f) {
                    BallScript.nameAudio = "hitsoft" + Random.Range(1, 6);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.5f, 1.7f, 1.9f, 2.0f, 2.3f, 2.5f };
                } else if (power <= 13.7f) {
                    BallScript.nameAudio = "hitmedium" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.9f, 2.0f, 2.3f, 2.5f, 2.8f, 3.0f };
                } else {
                    BallScript.nameAudio = "hithard" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 2.5f, 2.8f, 3.0f, 3.3f, 3.5f, 3.8f };
                }

                if (ControlScript.player1 == "left") {
                    // Main jump-serve window, from 14.3 to 14.6.
                    if (ball.transform.position.y >= 14.3f && ball.transform.position.y <= 14.6f) {

                        float Yend = 0;
                        // A swipe of 10 or less gives 3.5 + 0.29 · power (a swipe of 10 gives
                        // 6.4). Longer swipes give 7.4 + 0.22 · (power - 10) (a swipe of 11 gives
                        // 7.62).
                        if (power <= 10)
                        {
                            power = 3.5f + (2.9f * power) / 10;
                            Yend = -18;
                        }
                        else
                        {
                            power = 7.4f + (2.2f * (power - 10) / 10);
                            Yend = -22f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        // Jump serve gravity: 0.25 + (average - 6) · 0.15, so an average stat of 8
                        // gives 0.55.
                        if (servePlayer == 1) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque((-1f) * spins[Random.Range(0, 6)]);

                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-16f, -1f * (PassorScript.startPosition.y + Yend), 0f)).normalized * power;

                    } else if (ball.transform.position.y >= 14.25f && ball.transform.position.y < 14.3f) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque((-1f) * spins[Random.Range(0, 6)]);
                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-18f, 15f, 0f)).normalized * power;
                    }
                } else {
                    if (ball.transform.position.y >= 14.3f && ball.transform.position.y <= 14.6f) {
                        float Yend = 0;
                        // On this side, exactly 10 falls into the upper tier because the test is
                        // strictly less than 10.
                        if (power < 10)
                        {
                            power = 3.5f + (2.9f * power) / 10;
                            Yend = -18;
                        }
                        else
                        {
                            power = 7.4f + (2.2f * (power - 10) / 10);
                            Yend = -22f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        // The angle is taken toward x = -25 on this side.
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, -25 - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        if (servePlayer == 1) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.25f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.6f / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque(spins[Random.Range(0, 6)]);

                        // The direction is (-25, server y) minus (0, -(startY + Yend)), so it does
                        // not depend on the server's x.
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(-25, transform.position.y, 0f) - (new Vector3(0f, -1f * (PassorScript.startPosition.y + Yend), 0))).normalized * power;

                    } else if (ball.transform.position.y >= 14.25f && ball.transform.position.y < 14.3f) {
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque(spins[Random.Range(0, 6)]);
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(18f, transform.position.y, 0f) - new Vector3(transform.position.x, 13.5f, 0f)).normalized * power;
                    }
                }
            }
            // Underhand tiers split at 10.5 and 13 and use the softest spin values.
            if (serve1 == serveState.Hawai) {
                float[] spins;
                if (power <= 10.5f) {
                    BallScript.nameAudio = "hitsoft" + Random.Range(1, 6);
                    BallScript.playAudio = true;
                    spins = new float[] { 0.8f, 1f, 1.1f, 1.3f, 1.5f, 1.7f };
                } else if (power <= 13f) {
                    BallScript.nameAudio = "hitmedium" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.5f, 1.7f, 1.9f, 2f, 2.1f, 2.3f };
                } else {
                    BallScript.nameAudio = "hithard" + Random.Range(1, 5);
                    BallScript.playAudio = true;
                    spins = new float[] { 1.9f, 2f, 2.3f, 2.5f, 2.8f, 3f };
                }

                if (ControlScript.player1 == "left") {
                    // Left-side underhand has only a lower height bound, 12.85, and no fallback
                    // window.
                    if (ball.transform.position.y >= 12.85f) {

                        float Yend = 0;
                        // Three tiers. Up to 10: 3.5 + 0.19 · power with Yend 4 (a swipe of 10
                        // gives 5.4). Up to 15: 5.6 + 0.14 · (power - 10) with Yend -3 (a swipe of
                        // 12 gives 5.88). Above 15: 6.5 + 0.158 · (power - 15) with Yend -6.
                        if (power <= 10)
                        {
                            power = 3.5f + (1.9f * power) / 10;
                            Yend = 4;
                        }
                        else if (power <= 15)
                        {
                            power = 5.6f + (0.7f * (power - 10) / 5);
                            Yend = -3f;
                        }
                        else
                        {
                            power = 6.5f + (0.79f * (power - 15) / 5);
                            Yend = -6f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, transform.position.x - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        if (servePlayer == 1) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;

                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque((-1f) * spins[Random.Range(0, 6)]);

                        // Aims from (-20, -(PassorScript.startPosition.y + Yend)) toward the
                        // server.
                        ball.GetComponent<Rigidbody2D>().velocity = (transform.position - new Vector3(-20f, -1f * (PassorScript.startPosition.y + Yend), 0f)).normalized * power;
                    }
                } else {

                        // The right-side underhand hit runs with no height check, wherever the
                        // ball is.
                        float Yend = 0;
                        if (power <= 10)
                        {
                            power = 3.5f + (1.9f * power) / 10;
                            Yend = 4f;
                        }
                        else if (power <= 15)
                        {
                            power = 5.6f + (0.7f * (power - 10) / 5);
                            Yend = -3f;
                        }
                        else
                        {
                            power = 6.5f + (0.79f * (power - 15) / 5);
                            Yend = -6f;
                        }
                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
                        // The angle is taken toward x = -29.5 on this side.
                        float teta = Mathf.Atan2(transform.position.y - ball.transform.position.y, -29.5f - ball.transform.position.x);
                        float overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        float distance = Mathf.Abs((power * power * 2f * Mathf.Sin(teta) * Mathf.Cos(teta)) / overGravity);

                        if (servePlayer == 1) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((GetComponent<PlayerClass>().SEP + GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 2) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((passor.GetComponent<PlayerClass>().SEP + passor.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 3) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp1.GetComponent<PlayerClass>().SEP + sp1.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 4) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp2.GetComponent<PlayerClass>().SEP + sp2.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        } else if (servePlayer == 5) {
                            ball.GetComponent<Rigidbody2D>().gravityScale = 0.2f + ((sp3.GetComponent<PlayerClass>().SEP + sp3.GetComponent<PlayerClass>().POW) / 2 - 6) * 0.2f / 4;
                        }

                        overGravity = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                        power = Mathf.Sqrt(Mathf.Abs((distance * overGravity) / (2f * Mathf.Sin(teta) * Mathf.Cos(teta))));
                        ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                        slowSpeed = false;
                        ball.GetComponent<Rigidbody2D>().AddTorque(spins[Random.Range(0, 6)]);
                        // As on the jump serve, the direction uses only the server's y against the
                        // fixed x of -29.5.
                        ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(-29.5f, transform.position.y, 0f) - (new Vector3(0f, -1f * (PassorScript.startPosition.y + Yend), 0))).normalized * power;
                    
                }
            }
            // Cleared whether or not a window matched; outside every window the sound still plays,
            // but the ball's velocity is left unchanged.
            moveBall = false;
            // Shows the landing marker held by the camera's ControlScript.
            GameObject.Find("Main Camera").GetComponent<ControlScript>().distinationPos.SetActive(true);
            // Marks the rally as started, with the serve as the last touch, for ControlScript and
            // the receiving side.
            ControlScript.gameStart = true;
            ControlScript.lastTouch = "serve";
            ControlScript.lastTouchP1 = "serve";
            ReciveAI.oneCh = true;
        }
    }
    /// <summary>
    /// Delayed serve steps, dispatched on s: "step1" and "step2" handle the jump serve's hand
    /// collider, "startAttack" arms the strength swipe, and any other value is a serve name for the
    /// tutorial intro.
    /// </summary>
    IEnumerator stepCheck(string s, float time) {
        if (s == "step1") {
            yield return new WaitForSeconds(time);
            // Moves the ball under a fixed child of its grandparent's parent; this relies on the
            // hierarchy and on the earlier reparent in checkServe.
            ball.transform.parent = ball.transform.parent.parent.parent.GetChild(3).GetChild(1);
            ball.transform.localScale = new Vector3(1f, 1f, 1f);
            // The BoxCollider2D of the new parent is switched off until step2, scheduled 0.4 s
            // later, turns it back on.
            RightHandServe = ball.transform.parent.gameObject;
            RightHandServe.GetComponent<BoxCollider2D>().enabled = false;
        } else if (s == "step2") {
            yield return new WaitForSeconds(time);
            RightHandServe.GetComponent<BoxCollider2D>().enabled = true;
        } else {
            if (s == "startAttack") {
                yield return new WaitForSeconds(time);
                // From here on, releasing a strength swipe longer than 3 fires the hit.
                startattack = true;
                if (ControlScript.learngame) {
                    // In the tutorial, each serve type waits a different extra time before the
                    // title is set and the game is paused.
                    if (serveType == "moj") {
                        yield return new WaitForSeconds(0.70f);
                        switch (GGD.GS_GameLanguage) {
                            case 0:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Floater Serve";
                                break;
                            case 1:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس موجی");
                                break;
                            case 2:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردنی ﺷﻪﭘﯚﻟﯽ");
                                break;
                        }                      
                    } else if (serveType == "Pareshi") {
                        yield return new WaitForSeconds(0.15f);
                        switch (GGD.GS_GameLanguage) {
                            case 0:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Jump Serve";
                                break;
                            case 1:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس پرشی");
                                break;
                            case 2:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردنی بازدان");
                                break;
                        }                       
                    } else if (serveType == "simple") {
                        yield return new WaitForSeconds(0.85f);
                        switch (GGD.GS_GameLanguage) {
                            case 0:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Topspin Serve";
                                break;
                            case 1:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس ساده");
                                break;
                            case 2:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردن ﻟﻪ ﺳﻪرەوە");
                                break;
                        }                        
                    } else if (serveType == "Hawai") {
                        yield return new WaitForSeconds(0.10f);
                        switch (GGD.GS_GameLanguage) {
                            case 0:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Underhand Serve";
                                break;
                            case 1:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس هوایی");
                                break;
                            case 2:
                                gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردن ﻟﻪ ژ\uE005ﺮەوە");
                                break;
                        }
                    }
                    // Stage 3 lets checkServe read the strength swipe while learngame is on.
                    step = 3;                    
                    // Loads the forward-arrow sprite for the hit hint from Resources.
                    gM.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("T/R", typeof(Sprite)) as Sprite;

                    switch (GGD.GS_GameLanguage) {
                        case 0:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Drag-forward one finger to hit,\nThe force of hitting the ball depends on the length of dragging your hand forward.";
                            break;
                        case 1:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("برای ضربه زدن به توپ دست خود را به سمت جلو بکشید.\nقدرت ضربه زدن به طول کشیدن بستگی دارد.");
                            break;
                        case 2:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ﺗﯚپ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ﭘ\uE006ﺸﻪوە ڕاﺑﻜ\uE006ﺸﻦ.\nھ\uE006ﺰی ﻟ\uE006ﺪاﻧﯽ ﺗﯚپ ﺑﻪ ﻣﻪودای ڕاﮐﺸﺎﻧﺪﻧﻪﮐﻪ ﺑﻪﻻی ﭘ\uE006ﺸﻪوە ڕەﭼﺎو دەﮐﺮێ.");
                            break;
                    }
                    ((RectTransform)gM.transform.GetChild(2)).anchoredPosition = new Vector2(-170f, 50f);
                    gM.SetActive(true);
                    // Clears every direction bool on the arrow Animator so only "Right" plays.
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", true);
                    // Places the ball at a fixed point for the floater and topspin lessons; the
                    // topspin lesson also gets a fixed falling velocity.
                    if(serveType == "moj")
                    {
                        ball.transform.position = new Vector3(11.257f, 14.532f, 0);
                    }
                    else if (serveType == "simple")
                    {
                        ball.transform.position = new Vector3(9.519f, 14.17f, 0);
                        ball.GetComponent<Rigidbody2D>().velocity = new Vector2(-0.18f, -1.2211f);
                    }
                    // Freezes physics and scaled time. Update still runs, so the strength swipe
                    // can be read, and its release restores GS_GameSpeed.
                    Time.timeScale = 0;
                }
            } else {
                // Tutorial intro: after the delay, the requested serve name is restored into
                // serveType, which checkServe had emptied, and then the matching hint is shown.
                yield return new WaitForSeconds(time);
                serveType = s;
                // Each hint's arrow matches the swipe checkServe maps to that type: up for
                // floater, down for topspin, forward for jump, back for underhand.
                if (serveType == "moj") {
                    gM.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("T/U", typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage) {
                        case 0:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Dragging up to start floater serve";
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Floater Serve";
                            break;
                        case 1:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("برای زدن سرویس موجی دست خود را به سمت بالا بکشید.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس موجی");
                            break;
                        case 2:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ناردنی ﺷﻪﭘﯚﻟﯽ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردنی ﺷﻪﭘﯚﻟﯽ");
                            break;
                    }
                    ((RectTransform)gM.transform.GetChild(2)).anchoredPosition = new Vector2(0f, -90f);
                    gM.SetActive(true);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                } else if (serveType == "simple") {
                    gM.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("T/D", typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage) {
                        case 0:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Dragging down to start topspin serve";
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Topspin Serve";
                            break;
                        case 1:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("برای زدن سرویس ساده دست خود را به سمت پایین بکشید.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس ساده");
                            break;
                        case 2:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ناردن ﻟﻪ ﺳﻪرەوە دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ژ\uE005ﺮەوە ڕاﺑﻜ\uE006ﺸﻦ.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردن ﻟﻪ ﺳﻪرەوە");
                            break;
                    }
                    ((RectTransform)gM.transform.GetChild(2)).anchoredPosition = new Vector2(0f, 90f);
                    gM.SetActive(true);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", true);
                } else if (serveType == "Pareshi") {
                    gM.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("T/R", typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage) {
                        case 0:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Dragging forward to start jump serve";
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Jump Serve";
                            break;
                        case 1:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("برای زدن سرویس پرشی دست خود را به سمت جلو بکشید.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس پرشی");
                            break;
                        case 2:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ناردنی بازدان دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی  ﭘ\uE006ﺸﻪوە ڕاﺑﻜ\uE006ﺸﻦ.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردنی بازدان");
                            break;
                    }
                    ((RectTransform)gM.transform.GetChild(2)).anchoredPosition = new Vector2(-170f, 50f);
                    gM.SetActive(true);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", true);
                } else if (serveType == "Hawai") {
                    gM.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("T/L", typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage) {
                        case 0:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Dragging back to start underhand serve";
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Underhand Serve";
                            break;
                        case 1:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("برای زدن سرویس هوایی دست خود را به سمت عقب بکشید.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Fa.faConvert("سرویس هوایی");
                            break;
                        case 2:
                            gM.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ناردن ﻟﻪ ژ\uE005ﺮەوە دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی دوواوە ڕاﺑﻜ\uE006ﺸﻦ.");
                            gM.transform.GetChild(1).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = Ku.kuConvert("ناردن ﻟﻪ ژ\uE005ﺮەوە");
                            break;
                    }
                    ((RectTransform)gM.transform.GetChild(2)).anchoredPosition = new Vector2(170f, 50f);
                    gM.SetActive(true);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                    gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", true);
                }
            }
        }
    }
    /// <summary>
    /// Called each frame while enableServe is true. It runs in two phases on one touch: first
    /// choosing the serve type, then, once getPower is set, reading the strength swipe.
    /// </summary>
    public void checkServe() {
        // Runs once in the tutorial when selectT is 1. The coroutine keeps its own copy of the
        // name, while serveType is emptied so no type swipe is accepted until the 0.6 s intro
        // restores it.
        if (oneMessage && ControlScript.learngame && ControlScript.selectT==1) {
            StartCoroutine(stepCheck(serveType, 0.6f));
            serveType = "";
            CameraScript.choiseEx = true;
            oneMessage = false;
        }
        // Only single-touch input is read, and only until a serve type has been accepted.
        if (!startserve && Input.touchCount == 1) {
            // Outside the tutorial (the match, its free play) any serve type is allowed. In the tutorial only the one named in
            // serveType is accepted.
            if ((!ControlScript.learngame) || ((ControlScript.learngame && serveType != ""))) {
                // Reads only the first touch.
                Touch touch = Input.GetTouch(0);
                switch (touch.phase) {
                    case TouchPhase.Began:
                        fingerStart = touch.position;
                        fingerEnd = touch.position;
                        i = 0;
                        break;
                    case TouchPhase.Moved:
                        // Appends one trail vertex per Moved event, placed at a depth of 1 in
                        // front of the main camera.
                        lineGO.GetComponent<LineRenderer>().SetVertexCount(i + 1);
                        Vector3 screenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1f);
                        lineGO.GetComponent<LineRenderer>().SetPosition(i, Camera.main.ScreenToWorldPoint(screenPoint));
                        i++;
                        // The axis with the larger travel decides which power is updated.
                        // fingerEnd is taken from the previous Moved event, so the value lags one
                        // event behind the finger.
                        if (Mathf.Abs(fingerStart.x - fingerEnd.x) > Mathf.Abs(fingerStart.y - fingerEnd.y)) {
                            if (fingerEnd.x - fingerStart.x > 0) {
                                // Left and right are swapped for the right-side player, so powerR
                                // always means toward the net side and powerL away from it.
                                if (ControlScript.player1 == "left") {
                                    // Screen.width / 200 is an integer division. On a 1080-pixel
                                    // width it is 5, so a 250-pixel drag gives Round(50) · 0.1 =
                                    // 5.0.
                                    powerR = Mathf.Round((fingerEnd.x - fingerStart.x) / (Screen.width / 200)) * 0.1f;
                                } else {
                                    powerL = Mathf.Round((fingerEnd.x - fingerStart.x) / (Screen.width / 200)) * 0.1f;
                                }
                            } else {
                                if (ControlScript.player1 == "left") {
                                    powerL = Mathf.Round((fingerStart.x - fingerEnd.x) / (Screen.width / 200)) * 0.1f;
                                } else {
                                    powerR = Mathf.Round((fingerStart.x - fingerEnd.x) / (Screen.width / 200)) * 0.1f;
                                }
                            }
                        } else {
                            if (fingerEnd.y - fingerStart.y > 0) {
                                // Vertical swipes scale by a hundredth of the screen height
                                // instead of a two-hundredth of the width.
                                powerU = Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 100)) * 0.1f;
                            } else {
                                powerD = Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 100)) * 0.1f;
                            }
                        }
                        fingerEnd = touch.position;
                        break;
                    case TouchPhase.Ended:
                        fingerStart = Vector2.zero;
                        fingerEnd = Vector2.zero;
                        lineGO.GetComponent<LineRenderer>().SetVertexCount(0);
                        i = 0;
                        // Types are tested in the order floater, underhand, jump, topspin. The up
                        // and down thresholds are 3, left and right need more than 6, and ties go
                        // to the earlier branch.
                        if (powerU > 3f && powerU >= powerD && powerU >= powerR && powerU >= powerL) {
                            if (!ControlScript.learngame || serveType == "moj") {
                                serve1 = serveState.moj;
                                startserve = true;
                                GetComponent<Animator>().SetBool("Idle_ON", false);
                                GetComponent<Animator>().SetBool("Moji-Pareshi", true);
                                // Starts the toss and arms the strength swipe after 1.5 s; gM is
                                // hidden so the hint disappears.
                                StartCoroutine(beginServe());                                
                                StartCoroutine(stepCheck("startAttack", 1.5f));
                                getPower = true;
                                gM.SetActive(false);
                            }
                        } else if (powerL > 6f && powerL >= powerD && powerL >= powerR && powerL >= powerU) {
                            if (!ControlScript.learngame || serveType == "Hawai") {
                                serve1 = serveState.Hawai;
                                startserve = true;
                                GetComponent<Animator>().SetBool("Idle_ON", false);
                                GetComponent<Animator>().SetBool("Hawai", true);
                                StartCoroutine(stepCheck("startAttack", 1f));
                                StartCoroutine(beginServe());
                                getPower = true;
                                gM.SetActive(false);
                            }
                        } else if (powerR > 6f && powerR >= powerD && powerR >= powerL && powerR >= powerU) {
                            if (!ControlScript.learngame || serveType == "Pareshi") {
                                serve1 = serveState.Pareshi;
                                startserve = true;
                                // The jump serve first moves the ball under child 0 of its
                                // grandparent; step1 then reparents it again at 0.3 s.
                                ball.transform.parent = ball.transform.parent.parent.GetChild(0);
                                GetComponent<Animator>().SetBool("Idle_ON", false);
                                GetComponent<Animator>().SetBool("Pareshi", true);
                                StartCoroutine(stepCheck("step1", 0.3f));
                                StartCoroutine(stepCheck("step2", 0.7f));
                                // The strength swipe is armed at 2.417 s, after the jump has
                                // finished.
                                StartCoroutine(stepCheck("startAttack", 2.417f));
                                StartCoroutine(beginServe());
                                getPower = true;
                                gM.SetActive(false);
                            }
                        } else if (powerD > 3f) {
                            if (!ControlScript.learngame || serveType == "simple") {
                                serve1 = serveState.simple;
                                startserve = true;
                                GetComponent<Animator>().SetBool("Idle_ON", false);
                                GetComponent<Animator>().SetBool("Simple", true);
                                StartCoroutine(stepCheck("startAttack", 0.833f));
                                StartCoroutine(beginServe());
                                getPower = true;
                                gM.SetActive(false);
                            }
                        }
                        // Resets every direction magnitude whether or not a serve started, so the
                        // next gesture is measured fresh.
                        powerR = 0;
                        powerD = 0;
                        powerU = 0;
                        powerL = 0;
                        break;
                }
            }
        }
        // Strength phase: it reads the swipe that sets power for the hit.
        if (getPower && Input.touchCount == 1) {
            // The strength swipe is accepted outside the tutorial, or in the tutorial once step 3 is
            // reached.
            if (!ControlScript.learngame || step == 3) {
                foreach (Touch swipe in Input.touches) {
                    switch (swipe.phase) {
                        case TouchPhase.Began:
                            fingerStart = swipe.position;
                            fingerEnd = swipe.position;
                            i = 0;
                            break;
                        case TouchPhase.Moved:
                            lineGO.GetComponent<LineRenderer>().SetVertexCount(i + 1);
                            Vector3 screenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1f);
                            lineGO.GetComponent<LineRenderer>().SetPosition(i, Camera.main.ScreenToWorldPoint(screenPoint));
                            i++;
                            // Here fingerEnd is updated before the power is computed, so power
                            // follows the latest finger position.
                            fingerEnd = swipe.position;
                            // Only forward drags change power; a backward drag keeps the last
                            // forward value.
                            if (ControlScript.player1 == "left") {
                                if (fingerEnd.x - fingerStart.x > 0) {
                                    power = Mathf.Round((fingerEnd.x - fingerStart.x) / (Screen.width / 200)) * 0.1f;
                                }
                            } else {
                                if (fingerStart.x - fingerEnd.x > 0) {
                                    power = Mathf.Round((fingerStart.x - fingerEnd.x) / (Screen.width / 200)) * 0.1f;
                                }
                            }
                            break;
                        case TouchPhase.Ended:
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;
                            lineGO.GetComponent<LineRenderer>().SetVertexCount(0);
                            i = 0;
                            // A release before stepCheck has raised startattack, or one of length
                            // 3 or less, does nothing, and the player can swipe again.
                            if (startattack && power > 3f) {
                                gM.SetActive(false);
                                // Restores the speed that the tutorial's timeScale of 0 had
                                // frozen.
                                Time.timeScale = GGD.GS_GameSpeed;
                                step = 3;
                                StartCoroutine(shootServe());
                                startattack = false;
                                getPower = false;
                            }
                            break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Plays the hit animation for the current type, then after 2 s returns the Animator to idle;
    /// the ball is redirected only by the moveBall block in Update.
    /// </summary>
    IEnumerator shootServe() {
        if (serve1 == serveState.simple) {
            GetComponent<Animator>().SetBool("Simple_Hit", true);
            GetComponent<Animator>().SetBool("Simple", false);
            yield return new WaitForSeconds(2.0f);
            GetComponent<Animator>().SetBool("Idle_ON", true);
            GetComponent<Animator>().SetBool("Simple_Hit", false);
        }
        if (serve1 == serveState.moj) {
            GetComponent<Animator>().SetBool("Moji-Pareshi", false);
            GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
            yield return new WaitForSeconds(2.0f);
            GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
            GetComponent<Animator>().SetBool("Idle_ON", true);
        }
        if (serve1 == serveState.Pareshi) {
            GetComponent<Animator>().SetBool("Pareshi", false);
            GetComponent<Animator>().SetBool("Pareshi_Hit", true);
            yield return new WaitForSeconds(2.0f);
            GetComponent<Animator>().SetBool("Pareshi_Hit", false);
            GetComponent<Animator>().SetBool("Idle_ON", true);
        }
        if (serve1 == serveState.Hawai) {
            GetComponent<Animator>().SetBool("Hawai", false);
            GetComponent<Animator>().SetBool("Hawai_Hit", true);
            yield return new WaitForSeconds(2.0f);
            GetComponent<Animator>().SetBool("Hawai_Hit", false);
            GetComponent<Animator>().SetBool("Idle_ON", true);
        }
    }
    /// <summary>
    /// Tosses the ball: after a delay that depends on the type, it is detached, given a Rigidbody2D
    /// with gravity 0.3 and pushed up, and the slow-motion phase begins.
    /// </summary>
    IEnumerator beginServe() {
        // Tells ControlScript that a serve hit is under way before the toss delay begins.
        ControlScript.hitServe = true;

        if (serve1 == serveState.simple) {
            yield return new WaitForSeconds(0.44f);
            // Detaching from the hand lets the ball move under physics in world space; its scale
            // is then set back to 1.
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            if (ControlScript.player1 == "left") {
                // The toss force depends on the server's position: for a server at (-10, 2) the
                // force is (-22.5, 27) · 3 = (-67.5, 81).
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 12.5f, transform.position.y + 25) * 3f);
            } else {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 25f, transform.position.y + 25) * 3f);
            }
            ball.transform.localScale = new Vector3(1f, 1f, 1f);
            // Hands the falling ball over to the slow-motion hit window in Update.
            slowSpeed = true;
        } else if (serve1 == serveState.Hawai) {
            yield return new WaitForSeconds(0.58f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            if (ControlScript.player1 == "left") {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 7.5f, transform.position.y + 25) * 2f);
            } else {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 26.5f, transform.position.y + 25) * 2f);
            }
            ball.transform.localScale = new Vector3(1f, 1f, 1f);
            slowSpeed = true;
        } else if (serve1 == serveState.moj) {
            yield return new WaitForSeconds(0.4f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            if (ControlScript.player1 == "left") {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 6.3f, transform.position.y + 25) * 4.6f);
            } else {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 30.3f, transform.position.y + 25) * 4.6f);
            }
            ball.transform.localScale = new Vector3(1f, 1f, 1f);
            slowSpeed = true;
        } else if (serve1 == serveState.Pareshi) {
            yield return new WaitForSeconds(0.7f);
            ball.transform.parent = null;
            ball.AddComponent<Rigidbody2D>();
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            if (ControlScript.player1 == "left") {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 3.9f, transform.position.y + 20) * 5f);
            } else {
                ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(transform.position.x - 34.3f, transform.position.y + 20) * 5f);
            }
            ball.transform.localScale = new Vector3(1f, 1f, 1f);
            slowSpeed = true;
        }
        // These ControlScript updates run after whichever toss ran; each serve also adds one to
        // serveCountHomeSet.
        ControlScript.gameStart = true;
        ControlScript.lastTouch = "serve";
        ControlScript.lastTouchP1 = "serve";
        ControlScript.serveCountHomeSet++;
    }
}
