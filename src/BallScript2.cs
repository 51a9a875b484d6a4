/*
 * Handles the ball's contacts in a networked match. On a collision with the ground object named
 * "0", the object named "toor" or a home player, it picks a sound, adds spin, updates the shared
 * rally state in ControlScriptP1 and sends the ball's position and velocity to the other device.
 * hitFun goes the other way: it applies a hit reported by that device by loading ControlP2.ballPos
 * and ControlP2.vBall into the ball. Sounds are never played where they are chosen; code sets the
 * static nameAudio and playAudio, and LateUpdate plays at most one clip per frame through aClip. A
 * ground contact sets oneEarth and starts calcEarth, which waits for twoEarth before raising
 * ControlScriptP1.calcPoint, while player and toor contacts start checkActiveLibero to recheck the
 * ball 0.1 seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BallScript2 : MonoBehaviour
{
    /// <summary>
    /// Both sides' player objects. The collision code reaches each one's hit collider at
    /// GetChild(0).GetChild(3).GetChild(1), and hitFun and the home-touch branch read PlayerClass
    /// from them, so that hierarchy and component must exist on the players used.
    /// </summary>
    public GameObject passorHome, sp1Home, sp2Home, passorAway, sp1Away, sp2Away;

    /// <summary>
    /// All three sources are reassigned in Start from this object and its first and second
    /// children, so values set in the inspector do not survive.
    /// </summary>
    public AudioSource gameAudio;
    public AudioSource earthAudio;
    public AudioSource playerAudio;


    /// <summary>
    /// aClip finds each clip through a string equal to its field name, so renaming a field also
    /// means changing the matching string there and wherever the name is built.
    /// </summary>
    public AudioClip sot;
    public AudioClip blockhard1;
    public AudioClip blockhard2;
    public AudioClip blockhard3;
    public AudioClip blockhard4;
    public AudioClip blockmedium1;
    public AudioClip blockmedium2;
    public AudioClip blockmedium3;
    public AudioClip blocksoft1;
    public AudioClip blocksoft2;
    public AudioClip blocksoft3;
    public AudioClip hitearthsoft;
    public AudioClip hiterath;
    public AudioClip hithard1;
    public AudioClip hithard2;
    public AudioClip hithard3;
    public AudioClip hithard4;
    public AudioClip hitmedium1;
    public AudioClip hitmedium2;
    public AudioClip hitmedium3;
    public AudioClip hitmedium4;
    public AudioClip hitsoft1;
    public AudioClip hitsoft2;
    public AudioClip hitsoft3;
    public AudioClip hitsoft4;
    public AudioClip hitsoft5;
    public AudioClip hitsoftjakhali1;
    public AudioClip hittour1;
    public AudioClip playerhappy1;
    public AudioClip playerhappy2;
    public AudioClip setpoint1;
    public AudioClip shoes1;
    public AudioClip Click;
    public AudioClip MissBall;
    public AudioClip TTime;

    /// <summary>
    /// Set by the first ground contact and never cleared in this class, so later ground contacts
    /// still make a sound even after oneEarth blocks the main collision branch.
    /// </summary>
    private bool twoHitEarth;

    /// <summary>
    /// Raised when the ball reaches the object named "toor", either by a local collision or by a
    /// remote "t" hit in hitFun.
    /// </summary>
    public static bool toorHit = false;
    /// <summary>
    /// True from Start until the first collision that passes the main guard; while true, that
    /// collision divides the ball's speed by a random factor before its values are stored and sent.
    /// </summary>
    public static bool oneLowSpeed = true;

    /// <summary>
    /// Sound queue shared through statics: writers set the clip name and raise playAudio, and
    /// LateUpdate consumes both, so when several writes land in one frame only the last name is
    /// played.
    /// </summary>
    public static string nameAudio = "";
    public static bool playAudio = false;

    /// <summary>
    /// Code for the latest contact: "0" for ground, "t" for toor, and "sd1", "sd2" or "ps" for the
    /// home players. These match the codes hitFun accepts, and "0" suppresses the spin-and-send
    /// step.
    /// </summary>
    public static string hitPlayer = "";

    /// <summary>
    /// Set by the first ground contact; while it is true, the main collision branch is skipped.
    /// calcEarth clears it together with twoEarth if it is cleared elsewhere before twoEarth is
    /// set.
    /// </summary>
    public static bool oneEarth = false;

    /// <summary>
    /// When true, the next collision of any kind zeroes CameraScriptP1.comballx and clears this
    /// flag, so the reset happens once until the flag is raised again.
    /// </summary>
    public bool serveAIHit;

    /// <summary>
    /// Never set in this class; calcEarth waits on it to decide whether a ground contact counts for
    /// the point.
    /// </summary>
    public static bool twoEarth = false;

    /// <summary>
    /// rs comes from Libero and csc from Mcamera in Start; both are used without null checks.
    /// </summary>
    private ReciveScriptP1 rs;
    private ControlScriptP1 csc;

    public GameObject Mcamera;
    public GameObject Libero, Libero1;

    private coiCreScript chatMulti;

    private float[] f1;

    /// <summary>
    /// The statics outlive any one ball, so Start resets the ones that gate hitting and scoring
    /// before any collision can read stale values.
    /// </summary>
    private void Start()
    {
        // Chooses the send path for every message below: 1 writes into coiCreScript.messageBuffer,
        // and any other value uses SendWifiDirectMessage.
        typeTwoPlayers = GlobalGameData.typeTwoPlayers;
        // Needs an active object named "CoiCre" that carries coiCreScript; if the object is
        // missing, Find returns null and the GetComponent call throws.
        chatMulti = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
        hitPlayer = "";
        oneEarth = false;
        twoEarth = false;
        csc = Mcamera.GetComponent<ControlScriptP1>();
        rs = Libero.GetComponent<ReciveScriptP1>();
        oneLowSpeed = true;
        gameAudio = GetComponent<AudioSource>();
        // The earth and player sources sit on the first and second child, so the child order of
        // the ball prefab matters.
        earthAudio = transform.GetChild(0).GetComponent<AudioSource>();
        playerAudio = transform.GetChild(1).GetComponent<AudioSource>();
    }

    /// <summary>
    /// Draws a key from 100 to 9999, since the integer form of Random.Range excludes the maximum.
    /// It redraws until the key is absent from messageBuffer, so the following Add gets an unused
    /// key.
    /// </summary>
    private int getKeyBuffer()
    {
        int v = UnityEngine.Random.Range(100, 10000);
        while (coiCreScript.messageBuffer.ContainsKey(v))
        {
            v = UnityEngine.Random.Range(100, 10000);
        }

        return v;
    }

    /////////// Play Audio ///////////////
    private void aClip(string s)
    {
        // Matches the name exactly and with case, and an unknown name plays nothing. Ground sounds
        // go to earthAudio, player sounds to playerAudio and the rest to gameAudio. PlayOneShot
        // lets a clip overlap one already playing on the same source.
        if (s == "sot")
        {
            gameAudio.PlayOneShot(sot);
        }
        else if (s == "blockhard1")
        {
            gameAudio.PlayOneShot(blockhard1);
        }
        else if (s == "blockhard2")
        {
            gameAudio.PlayOneShot(blockhard2);
        }
        else if (s == "blockhard3")
        {
            gameAudio.PlayOneShot(blockhard3);
        }
        else if (s == "blockhard4")
        {
            gameAudio.PlayOneShot(blockhard4);
        }
        else if (s == "blockmedium1")
        {
            gameAudio.PlayOneShot(blockmedium1);
        }
        else if (s == "blockmedium2")
        {
            gameAudio.PlayOneShot(blockmedium2);
        }
        else if (s == "blockmedium3")
        {
            gameAudio.PlayOneShot(blockmedium3);
        }
        else if (s == "blocksoft1")
        {
            gameAudio.PlayOneShot(blocksoft1);
        }
        else if (s == "blocksoft2")
        {
            gameAudio.PlayOneShot(blocksoft2);
        }
        else if (s == "blocksoft3")
        {
            gameAudio.PlayOneShot(blocksoft3);
        }
        else if (s == "hitearthsoft")
        {
            // Ground clips use the first child's source.
            earthAudio.PlayOneShot(hitearthsoft);
        }
        else if (s == "hiterath")
        {
            earthAudio.PlayOneShot(hiterath);
        }
        else if (s == "hithard1")
        {
            gameAudio.PlayOneShot(hithard1);
        }
        else if (s == "hithard2")
        {
            gameAudio.PlayOneShot(hithard2);
        }
        else if (s == "hithard3")
        {
            gameAudio.PlayOneShot(hithard3);
        }
        else if (s == "hithard4")
        {
            gameAudio.PlayOneShot(hithard4);
        }
        else if (s == "hitmedium1")
        {
            gameAudio.PlayOneShot(hitmedium1);
        }
        else if (s == "hitmedium2")
        {
            gameAudio.PlayOneShot(hitmedium2);
        }
        else if (s == "hitmedium3")
        {
            gameAudio.PlayOneShot(hitmedium3);
        }
        else if (s == "hitmedium4")
        {
            gameAudio.PlayOneShot(hitmedium4);
        }
        else if (s == "hitsoft1")
        {
            gameAudio.PlayOneShot(hitsoft1);
        }
        else if (s == "hitsoft2")
        {
            gameAudio.PlayOneShot(hitsoft2);
        }
        else if (s == "hitsoft3")
        {
            gameAudio.PlayOneShot(hitsoft3);
        }
        else if (s == "hitsoft4")
        {
            gameAudio.PlayOneShot(hitsoft4);
        }
        else if (s == "hitsoft5")
        {
            gameAudio.PlayOneShot(hitsoft5);
        }
        else if (s == "hitsoftjakhali1")
        {
            gameAudio.PlayOneShot(hitsoftjakhali1);
        }
        else if (s == "hittour1")
        {
            gameAudio.PlayOneShot(hittour1);
        }
        else if (s == "playerhappy1")
        {
            // Cheer, shoe and miss clips use the second child's source.
            playerAudio.PlayOneShot(playerhappy1);
        }
        else if (s == "playerhappy2")
        {
            playerAudio.PlayOneShot(playerhappy2);
        }
        else if (s == "setpoint1")
        {
            gameAudio.PlayOneShot(setpoint1);
        }
        else if (s == "shoes1")
        {
            playerAudio.PlayOneShot(shoes1);
        }
        else if (s == "Click")
        {
            gameAudio.PlayOneShot(Click);
        }
        else if (s == "MissBall")
        {
            playerAudio.PlayOneShot(MissBall);
        }
        else if (s == "TTime")
        {
            gameAudio.PlayOneShot(TTime);
        }
    }

    /// <summary>
    /// Name of the great-grandparent of the collider last touched in the player branch; it decides
    /// which home player is credited.
    /// </summary>
    string gname = "";

    /// <summary>
    /// The default is overwritten in Start from GlobalGameData.typeTwoPlayers.
    /// </summary>
    int typeTwoPlayers = 1;

    ////////////  hit run ////////////////
    public void hitFun(String s)
    {
        // Replays a hit reported by the other device. The code sets rally state for the away
        // player named by s, then adds spin, moves the ball to the received position and velocity,
        // and queues a sound. For an away touch, the home state is switched to "recive" and then
        // to "deffence", so "deffence" is the state left in place.
        if (s == "sd1")
        {
            sp1Away.GetComponent<PlayerClass>().defCount = 1;
            ControlScriptP1.lastTouch = "spiker4";
            ControlScriptP1.lastTouchP2 = "spiker4D";
            ControlScriptP1.defCountAwaySet++;
            // Both changeStateHome calls run in this order, so any side effects of entering
            // "recive" happen before the final "deffence".
            csc.changeStateHome("recive");
            ReciveScriptP1.firstRecive = true;
            ControlScriptP1.OneHit = 0;
            csc.changeStateHome("deffence");
        }
        else if (s == "sd2")
        {
            sp2Away.GetComponent<PlayerClass>().defCount = 1;
            ControlScriptP1.lastTouch = "spiker5";
            ControlScriptP1.lastTouchP2 = "spiker5D";
            ControlScriptP1.defCountAwaySet++;
            csc.changeStateHome("recive");
            ReciveScriptP1.firstRecive = true;
            ControlScriptP1.OneHit = 0;
            csc.changeStateHome("deffence");
        }
        else if (s == "hh")
        {
            // "hh" only resets the reception flags and home state; it leaves the last-touch names
            // and the away defence counter unchanged.
            ReciveScriptP1.firstRecive = true;
            ControlScriptP1.OneHit = 0;
            csc.changeStateHome("deffence");
        }
        else if (s == "ps")
        {
            passorAway.GetComponent<PlayerClass>().defCount = 1;
            ControlScriptP1.lastTouch = "Passor 1";
            ControlScriptP1.lastTouchP2 = "Passor 1D";
            ControlScriptP1.defCountAwaySet++;
            csc.changeStateHome("recive");
            ReciveScriptP1.firstRecive = true;
            ControlScriptP1.OneHit = 0;
            csc.changeStateHome("deffence");
        }
        else if (s == "t")
        {
            // "t" only raises toorHit. It and any unknown code fall straight through to the spin
            // and position steps, and an unknown code gets no sound.
            toorHit = true;
        }
        ///// hit force /////////
        if (GetComponent<Rigidbody2D>().velocity.magnitude < 5)
        {
            if (ControlScriptP1.player1 == "left")
            {
                // The rotation lock is switched on around each AddTorque call and switched off
                // again, so the ball is left free to rotate.
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(1.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
            else
            {
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(-1.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
        }
        else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
        {
            if (ControlScriptP1.player1 == "left")
            {
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(2.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
            else
            {
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(-2.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }

        }
        else {
            if (ControlScriptP1.player1 == "left")
            {
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(3.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
            else
            {
                GetComponent<Rigidbody2D>().fixedAngle = true;
                GetComponent<Rigidbody2D>().AddTorque(-3.3f);
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
        }
        ///////////// end hit force ////////////
        transform.position = ControlP2.ballPos;
        // The received position and velocity replace the ball's local motion. Scale is reset to 1
        // on all axes.
        GetComponent<Rigidbody2D>().velocity = ControlP2.vBall;
        transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        ////////////////// Hit sound handel /////////////
        if (s == "sd1" || s == "sd2" || s == "ps")
        {
            // The sound tier uses the received velocity. Range(1, 4) yields 1 to 3 and Range(1, 5)
            // yields 1 to 4, which matches the three soft, three medium and four hard block clips.
            // For example, a magnitude of 8 gives "blockmedium" plus a digit from 1 to 3.
            if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
            {
                nameAudio = "blocksoft" + UnityEngine.Random.Range(1, 4).ToString();
                playAudio = true;
            }
            else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
            {
                nameAudio = "blockmedium" + UnityEngine.Random.Range(1, 4).ToString();
                playAudio = true;
            }
            else
            {
                nameAudio = "blockhard" + UnityEngine.Random.Range(1, 5).ToString();
                playAudio = true;
            }
        }
        else if (s == "t")
        {
            // A toor hit at a speed of 3 or less plays nothing.
            if (GetComponent<Rigidbody2D>().velocity.magnitude > 3)
            {
                nameAudio = "hittour1";
                playAudio = true;
            }
        }
    }

    /// <summary>
    /// Plays the queued clip after the frame's collision and hit handling, then clears the flag so
    /// each queued name plays once.
    /// </summary>
    private void LateUpdate()
    {
        if (playAudio)
        {
            aClip(nameAudio);
            playAudio = false;
        }
    }

    private void OnCollisionEnter2D(Collision2D c)
    {
        // Whatever the ball touches, comballx ends at 0 and serveAIHit is cleared.
        if (serveAIHit)
        {
            if (CameraScriptP1.comballx > 0)
            {
                for (int a = 0; a < 5; a++)
                {
                    CameraScriptP1.comballx -= 0.1f;
                }
            }
            CameraScriptP1.comballx = 0;
            serveAIHit = false;
        }
        ///// second hit sound  after 1 earth ////
        if (twoHitEarth && c.gameObject.name == "0")
        {
            // hit player //
            hitPlayer = "0";
            // Runs on every ground contact after the first, even while oneEarth blocks the branch
            // below. It only sets hitPlayer and queues a ground sound: soft below 7, hard
            // otherwise.
            if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
            {
                nameAudio = "hitearthsoft";
                playAudio = true;
            }
            else
            {
                nameAudio = "hiterath";
                playAudio = true;
            }
        }
        ////// end earth second hit ///////
        if (!ControlScriptP1.calcPoint && ControlScriptP1.gameStart && !oneEarth)
        {
            // The main branch runs only while no point is being computed, the game has started and
            // the ball has not yet touched the ground. dv is one of five divisors used only by the
            // first-hit slowdown.
            float[] f1 = new float[] { 2.0f, 2.25f, 2.50f, 2.75f, 3.0f };
            // Range(0, 5) yields an index from 0 to 4, so every entry can be picked.
            float dv = f1[UnityEngine.Random.Range(0, 5)];
            if (c.gameObject.name == "0")
            {
                hitPlayer = "0";
                // Stopping the receive run in rs keeps the libero from continuing a reception
                // after the ball has landed.
                rs.reciveRun1 = false;
                twoHitEarth = true;
                //////// ball earth sound //////////
                if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                {
                    nameAudio = "hitearthsoft";
                    playAudio = true;
                }
                else
                {
                    nameAudio = "hiterath";
                    playAudio = true;
                }
                // Raising oneEarth here shuts this branch for all later contacts until calcEarth
                // or other code clears it.
                oneEarth = true;
                // The landing point is stored for the point calculation.
                ControlScriptP1.xCalc = this.transform.position.x;
                ControlScriptP1.yCalc = this.transform.position.y;
                // The buffer form wraps the body as "@$e>x#@" under a random key, and the direct
                // form sends "e>x" bare. x comes from float.ToString, so its decimal separator
                // follows the current culture.
                if (typeTwoPlayers == 1)
                {
                    coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$e>" + this.transform.position.x.ToString() + "#@");
                }
                else
                {
                    coiCreScript.SendWifiDirectMessage("e>" + this.transform.position.x.ToString());
                }
                // calcEarth runs across frames and decides between scoring and resetting the
                // ground flags.
                StartCoroutine(calcEarth());
            }
            else if (c.gameObject.name == "toor")
            {
                // tour disable //
                hitPlayer = "t";
                // Touching toor stops the libero's animation and receive run, then marks the toor
                // point.
                rs.animPlay = false;
                rs.reciveRun1 = false;
                // tour point //
                toorHit = true;
                // trigger on  hit players  if player last touch //
                if (ControlScriptP1.lastTouchP1 == "spiker1D" || ControlScriptP1.lastTouchP1 == "spiker2D" || ControlScriptP1.lastTouchP1 == "PassorD")
                {
                    // Home is checked before away, so if both last-touch values match, only the
                    // home players' hit colliders become triggers.
                    passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;

                }
                else if (ControlScriptP1.lastTouchP2 == "spiker4D" || ControlScriptP1.lastTouchP2 == "spiker5D" || ControlScriptP1.lastTouchP2 == "Passor 1D")
                {
                    passorAway.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                }
                ////////////////// Sound/////////////
                if (GetComponent<Rigidbody2D>().velocity.magnitude > 3)
                {
                    nameAudio = "hittour1";
                    playAudio = true;
                }
                ///////////////////////////// Run Libero /////////////
                StartCoroutine(checkActiveLibero("1"));
            }
            else
            {
                // Any other collider must have three ancestors, or this line throws. If the
                // great-grandparent is not one of the three home names, the block below is skipped
                // and hitPlayer keeps its earlier value.
                gname = c.gameObject.transform.parent.parent.parent.name;
                ///// Run Player Hit ball //////////
                if (gname == "spiker1" || gname == "spiker2" || gname == "Passor")
                {
                    // A home touch ends any libero reception in progress.
                    rs.animPlay = false;
                    rs.reciveRun1 = false;
                    if (gname == "spiker1")
                    {
                        hitPlayer = "sd1";
                    }
                    else if (gname == "spiker2")
                    {
                        hitPlayer = "sd2";
                    }
                    else if (gname == "Passor")
                    {
                        hitPlayer = "ps";
                    }

                    ///// hit block sound /////
                    if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                    {
                        // Same tier rule as in hitFun, but read from the ball's velocity just
                        // after the contact.
                        nameAudio = "blocksoft" + UnityEngine.Random.Range(1, 4).ToString();
                        playAudio = true;
                    }
                    else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                    {
                        nameAudio = "blockmedium" + UnityEngine.Random.Range(1, 4).ToString();
                        playAudio = true;
                    }
                    else
                    {
                        nameAudio = "blockhard" + UnityEngine.Random.Range(1, 5).ToString();
                        playAudio = true;
                    }
                    // Counts home defensive touches in the set, and the touching player gets its
                    // defCount set to 1.
                    ControlScriptP1.defCountHomeSet++;

                    if (gname == "Passor")
                    {
                        passorHome.GetComponent<PlayerClass>().defCount = 1;
                    }
                    else if (gname == "spiker1")
                    {
                        sp1Home.GetComponent<PlayerClass>().defCount = 1;
                    }
                    else if (gname == "spiker2")
                    {
                        sp2Home.GetComponent<PlayerClass>().defCount = 1;
                    }
                    // All three home hit colliders and the touched collider become triggers.
                    // Triggers produce no collision response, so the ball passes through the home
                    // players instead of being struck again.
                    passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    c.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
                    // The home touch is recorded in two forms, the player's name and the name with
                    // "D" appended. checkActiveLibero compares against the second form.
                    ControlScriptP1.TwoHit = 0;
                    ControlScriptP1.lastTouch = gname;
                    ControlScriptP1.lastTouchP1 = gname + "D";
                    ////////// Delay for Libero //////////
                    StartCoroutine(checkActiveLibero("2"));
                }

            }
            ////////////////// Spin and send if ball did not hit the ground ///////
            if (hitPlayer != "0")
            {
                // mthit stays true unless the first-hit path runs, so exactly one of the two send
                // paths below runs per collision.
                bool mthit = true;

                // The first-hit path adds spin, slows the ball, stores its values in ControlP2 and
                // then sends them.
                if (oneLowSpeed)
                {
                    ///// hit force /////////
                    if (GetComponent<Rigidbody2D>().velocity.magnitude < 5)
                    {
                        // Here "right" gives positive torque, the reverse of hitFun. Tiers are
                        // below 5, below 10, then the rest: ±1.3, ±2.3 and ±3.3.
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(1.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-1.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                    }
                    else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                    {
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(2.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-2.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }

                    }
                    else
                    {
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(3.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-3.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                    }
                    ///////////// end hit force ////////////
                    //////// slow game on first hit ///////
                    if (GetComponent<Rigidbody2D>().velocity.magnitude > 4)
                    {
                        // Both components are divided by dv, so the direction is kept. For
                        // example, a velocity of (6, 8) with magnitude 10 and dv 2.5 becomes (2.4,
                        // 3.2) with magnitude 4. At a speed of 4 or less, nothing changes.
                        GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x / dv, GetComponent<Rigidbody2D>().velocity.y / dv);
                    }
                    /// sending values //
                    ControlP2.ballPos = this.transform.position;
                    // ControlP2 is filled after the slowdown, so the stored values match those
                    // sent.
                    ControlP2.vBall = GetComponent<Rigidbody2D>().velocity;
                    //////////// sending hit values ////////////
                    if (hitPlayer != "" && hitPlayer != "0")
                    {
                        // Ground and empty codes are not sent. The body is "b>code>x>y>vx>vy",
                        // wrapped as "@$...#@" with a random key for the buffer, or sent bare over
                        // the direct path.
                        if (typeTwoPlayers == 1)
                        {
                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$b>" + hitPlayer.ToString() + ">" + string.Format("{0:0.##}", this.transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", this.transform.position.y.ToString()) + ">" + string.Format("{0:0.##}", GetComponent<Rigidbody2D>().velocity.x.ToString()) + ">" + string.Format("{0:0.##}", GetComponent<Rigidbody2D>().velocity.y.ToString()) + "#@");

                        }
                        else
                        {
                            coiCreScript.SendWifiDirectMessage("b>" + hitPlayer.ToString() + ">" + this.transform.position.x.ToString() + ">" + this.transform.position.y.ToString() + ">" + GetComponent<Rigidbody2D>().velocity.x.ToString() + ">" + GetComponent<Rigidbody2D>().velocity.y.ToString());
                        }
                    }
                    /////////////// end sending hit ////////////////
                    mthit = false;
                }
                //////////////////// Not First Hit Player Spiker or Passor ///////////
                if (mthit)
                {
                    //// sending values //
                    ControlP2.ballPos = this.transform.position;
                    // This path stores ControlP2 before the torque. Rigidbody2D.AddTorque changes
                    // only angular motion, so the stored position and velocity still match what is
                    // sent.
                    ControlP2.vBall = GetComponent<Rigidbody2D>().velocity;
                    ///// hit force /////////
                    if (GetComponent<Rigidbody2D>().velocity.magnitude < 5)
                    {
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(1.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-1.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                    }
                    else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                    {
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(2.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-2.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }

                    }
                    else
                    {
                        if (ControlScriptP1.player1 == "right")
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(3.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                        else
                        {
                            GetComponent<Rigidbody2D>().fixedAngle = true;
                            GetComponent<Rigidbody2D>().AddTorque(-3.3f);
                            GetComponent<Rigidbody2D>().fixedAngle = false;
                        }
                    }
                    /////////////// sending values ///////////////
                    if (hitPlayer != "" && hitPlayer != "0")
                    {
                        if (typeTwoPlayers == 1)
                        {
                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$b>" + hitPlayer.ToString() + ">" + string.Format("{0:0.##}", this.transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", this.transform.position.y.ToString()) + ">" + string.Format("{0:0.##}", GetComponent<Rigidbody2D>().velocity.x.ToString()) + ">" + string.Format("{0:0.##}", GetComponent<Rigidbody2D>().velocity.y.ToString()) + "#@");
                        }
                        else
                        {
                            coiCreScript.SendWifiDirectMessage("b>" + hitPlayer.ToString() + ">" + this.transform.position.x.ToString() + ">" + this.transform.position.y.ToString() + ">" + GetComponent<Rigidbody2D>().velocity.x.ToString() + ">" + GetComponent<Rigidbody2D>().velocity.y.ToString());
                        }
                    }
                }
            }
            // oneLowSpeed is cleared after any collision that passed the main guard, including a
            // ground contact. In this class it is set back to true only in Start.
            oneLowSpeed = false;
        }
    }

    /////////// Libero move condition delay/////////////
    IEnumerator checkActiveLibero(String s)
    {
        // Waiting 0.1 seconds lets the ball move after the contact before its side and direction
        // are tested.
        yield return new WaitForSeconds(0.1f);
        ////////////// check for libero //////////////
        if (ControlScriptP1.player1 == "left" && (ControlScriptP1.OneHit == 0) && (this.transform.position.x < 18.4f) && (this.GetComponent<Rigidbody2D>().velocity.x < 0))
        {
            // Reached when player1 is "left", OneHit is 0, x is below 18.4 and the ball moves
            // toward smaller x. The home side then switches to "recive" unless its last touch was
            // one of its own players or the state is "serve".
            if (ControlScriptP1.lastTouchP1 != "spiker1D" && ControlScriptP1.lastTouchP1 != "spiker2D" && ControlScriptP1.lastTouchP1 != "PassorD")
            {
                if (ControlScriptP1.state != "serve")
                {
                    csc.changeStateHome("recive");
                }
            }
        }
        else if (ControlScriptP1.player1 == "right" && (ControlScriptP1.OneHit == 0) && (this.transform.position.x > 18.4f) && (this.GetComponent<Rigidbody2D>().velocity.x > 0))
        {
            // Mirror case for player1 "right": x above 18.4 and moving toward larger x.
            if (ControlScriptP1.lastTouchP1 != "spiker1D" && ControlScriptP1.lastTouchP1 != "spiker2D" && ControlScriptP1.lastTouchP1 != "PassorD")
            {
                if (ControlScriptP1.state != "serve")
                {
                    csc.changeStateHome("recive");

                }
            }
        }

        ////////// run liberon two hit ///////////
        if (s == "2")
        {
            //////////////// check for underhand libero ////////
            if (ControlScriptP1.player1 == "left" && (ControlScriptP1.OneHit == 0) && (this.transform.position.x > 18.4f) && (this.GetComponent<Rigidbody2D>().velocity.x > 0))
            {
                // Only for player hits (s is "2"). The side test is reversed from the one above,
                // and when it passes, OneHit is set to 3 and TwoHit to 0 under the same last-touch
                // and serve conditions.
                if (ControlScriptP1.lastTouchP1 != "spiker1D" && ControlScriptP1.lastTouchP1 != "spiker2D" && ControlScriptP1.lastTouchP1 != "PassorD")
                {
                    if (ControlScriptP1.state != "serve")
                    {
                        ControlScriptP1.OneHit = 3;
                        ControlScriptP1.TwoHit = 0;
                    }
                }
            }
            else if (ControlScriptP1.player1 == "right" && (ControlScriptP1.OneHit == 0) && (this.transform.position.x < 18.4f) && (this.GetComponent<Rigidbody2D>().velocity.x < 0))
            {
                // Mirror of the test above for player1 "right".
                if (ControlScriptP1.lastTouchP1 != "spiker1D" && ControlScriptP1.lastTouchP1 != "spiker2D" && ControlScriptP1.lastTouchP1 != "PassorD")
                {
                    if (ControlScriptP1.state != "serve")
                    {
                        ControlScriptP1.OneHit = 3;
                        ControlScriptP1.TwoHit = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Polls once per frame after a ground contact while oneEarth is set and twoEarth is not.
    /// </summary>
    IEnumerator calcEarth()
    {
        // wait for sending and recive values //
        while (!twoEarth && oneEarth)
        {
            // Yielding null resumes the loop on the next frame, so the wait costs one check per
            // frame.
            yield return null;
        }
        // Once both flags are set, calcPoint is raised, which also blocks the main collision
        // branch.
        if (twoEarth && oneEarth)
        {
            ControlScriptP1.calcPoint = true;
        }
        else
        {
            // If oneEarth was cleared elsewhere before twoEarth arrived, both flags are reset so
            // the next ground contact is handled as a first one.
            twoEarth = false;
            oneEarth = false;
        }
    }
}
