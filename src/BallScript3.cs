/*
 * Handles a ball's 2D collisions and turns contact speed into sound requests. OnCollisionEnter2D
 * sorts each contact by the hit object's own name (the floor named "0" or the object named "toor")
 * or by its third ancestor's name (home or away players). It then updates static state on
 * ControlScript3, ReciveScript3, ReciveAI2 and DefenceP2, turns player colliders into triggers,
 * and starts short delayed coroutines. Sounds are requested by writing nameAudio and playAudio,
 * which LateUpdate consumes through aClip. The first non-floor contact while scoring is idle may
 * also slow the ball by a random divisor.
 */
using System.Collections;
using System.Collections.Generic;
using ArabicSupport;
using UnityEngine;
using UnityEngine.UI;

public class BallScript3 : MonoBehaviour
{

    /// <summary>
    /// Player roots on each side; each is expected to have a BoxCollider2D at child path 0, 3, 1,
    /// which the collision code turns into a trigger.
    /// </summary>
    public GameObject passorHome, sp1Home, sp2Home, passorAway, sp1Away, sp2Away;

    /// <summary>
    /// Set true on a contact with the object named "toor" while play is active; this script does
    /// not clear it.
    /// </summary>
    public static bool toorHit = false;

    /// <summary>
    /// Static gate for the one-time slowdown in OnCollisionEnter2D: it is cleared after the first
    /// non-floor contact while play is active and set back to true only in Start.
    /// </summary>
    public static bool oneLowSpeed = true;
    public AudioSource gameAudio, earthAudio, playerAudio;
    public AudioClip sot, blockhard1, blockhard2, blockhard3, blockhard4, blockmedium1, blockmedium2, blockmedium3,
        blocksoft1, blocksoft2, blocksoft3, hitearthsoft, hiterath, hithard1, hithard2, hithard3, hithard4,
        hitmedium1, hitmedium2, hitmedium3, hitmedium4, hitsoft1, hitsoft2, hitsoft3, hitsoft4, hitsoft5, hitsoftjakhali1,
        hittour1, playerhappy1, playerhappy2, setpoint1, shoes1, Click, MissBall;

    /// <summary>
    /// One-slot sound request shared by any caller: only one clip name is held, so if several
    /// requests come in the same frame, the last one written before LateUpdate is the one played.
    /// </summary>
    public static string nameAudio = "";
    public static bool playAudio = false;

    /// <summary>
    /// Becomes true at the first floor contact while play is active, so later floor bounces still
    /// make an earth sound after scoring has started.
    /// </summary>
    private bool twoHitEarth;


    /// <summary>
    /// Caches the helper components and the three audio sources. The ball must have at least two
    /// children: child 0 supplies the earth source and child 1 the player source.
    /// </summary>
    void Start()
    {
        csc = Mcamera.GetComponent<ControlScript3>();
        rs = Libero.GetComponent<ReciveScript3>();
        rs1 = Libero1.GetComponent<ReciveAI2>();
        oneLowSpeed = true;
        gameAudio = this.GetComponent<AudioSource>();
        earthAudio = this.transform.GetChild(0).GetComponent<AudioSource>();
        playerAudio = this.transform.GetChild(1).GetComponent<AudioSource>();
    }

    public bool serveAIHit;

    /// <summary>
    /// Maps a clip name to its field and source: floor sounds go to earthAudio, player reactions,
    /// shoes and MissBall go to playerAudio, and the rest go to gameAudio. A name with no match
    /// plays nothing.
    /// </summary>
    void aClip(string s)
    {
        if (s == "sot") { gameAudio.PlayOneShot(sot); }
        else if (s == "blockhard1") { gameAudio.PlayOneShot(blockhard1); }
        else if (s == "blockhard2") { gameAudio.PlayOneShot(blockhard2); }
        else if (s == "blockhard3") { gameAudio.PlayOneShot(blockhard3); }
        else if (s == "blockhard4") { gameAudio.PlayOneShot(blockhard4); }
        else if (s == "blockmedium1") { gameAudio.PlayOneShot(blockmedium1); }
        else if (s == "blockmedium2") { gameAudio.PlayOneShot(blockmedium2); }
        else if (s == "blockmedium3") { gameAudio.PlayOneShot(blockmedium3); }
        else if (s == "blocksoft1") { gameAudio.PlayOneShot(blocksoft1); }
        else if (s == "blocksoft2") { gameAudio.PlayOneShot(blocksoft2); }
        else if (s == "blocksoft3") { gameAudio.PlayOneShot(blocksoft3); }
        else if (s == "hitearthsoft") { earthAudio.PlayOneShot(hitearthsoft); }
        else if (s == "hiterath") { earthAudio.PlayOneShot(hiterath); }
        else if (s == "hithard1") { gameAudio.PlayOneShot(hithard1); }
        else if (s == "hithard2") { gameAudio.PlayOneShot(hithard2); }
        else if (s == "hithard3") { gameAudio.PlayOneShot(hithard3); }
        else if (s == "hithard4") { gameAudio.PlayOneShot(hithard4); }
        else if (s == "hitmedium1") { gameAudio.PlayOneShot(hitmedium1); }
        else if (s == "hitmedium2") { gameAudio.PlayOneShot(hitmedium2); }
        else if (s == "hitmedium3") { gameAudio.PlayOneShot(hitmedium3); }
        else if (s == "hitmedium4") { gameAudio.PlayOneShot(hitmedium4); }
        else if (s == "hitsoft1") { gameAudio.PlayOneShot(hitsoft1); }
        else if (s == "hitsoft2") { gameAudio.PlayOneShot(hitsoft2); }
        else if (s == "hitsoft3") { gameAudio.PlayOneShot(hitsoft3); }
        else if (s == "hitsoft4") { gameAudio.PlayOneShot(hitsoft4); }
        else if (s == "hitsoft5") { gameAudio.PlayOneShot(hitsoft5); }
        else if (s == "hitsoftjakhali1") { gameAudio.PlayOneShot(hitsoftjakhali1); }
        else if (s == "hittour1") { gameAudio.PlayOneShot(hittour1); }
        else if (s == "playerhappy1") { playerAudio.PlayOneShot(playerhappy1); }
        else if (s == "playerhappy2") { playerAudio.PlayOneShot(playerhappy2); }
        else if (s == "setpoint1") { gameAudio.PlayOneShot(setpoint1); }
        else if (s == "shoes1") { playerAudio.PlayOneShot(shoes1); }
        else if (s == "Click") { gameAudio.PlayOneShot(Click); }
        else if (s == "MissBall") { playerAudio.PlayOneShot(MissBall); }
    }

    /// <summary>
    /// Plays a queued request after all Update calls, then clears the flag, so a request is played
    /// once even if it was set during physics or Update.
    /// </summary>
    void LateUpdate()
    {
        if (playAudio)
        {
            aClip(nameAudio);
            playAudio = false;
        }
    }

    private ReciveScript3 rs;
    private ReciveAI2 rs1;
    private ControlScript3 csc;
    public GameObject Libero, Libero1, Mcamera;

    void Update()
    {
        

    }
    void OnCollisionEnter2D(Collision2D c)
    {
        // After a contact that follows serveAIHit, CameraScript3.comballx always ends at zero, and
        // the flag is cleared so this happens only once.
        if (serveAIHit)
        {
            if (CameraScript3.comballx > 0)
            {
                for(int a = 0; a < 5; a++)
                {
                    CameraScript3.comballx -= 0.1f;
                }
            }
            CameraScript3.comballx = 0;
            serveAIHit = false;
        }

        // Runs even when scoring has already started, so bounces after the first floor hit still
        // sound. If the first branch below also fires on the same contact, both write the same
        // request.
        if (twoHitEarth && c.gameObject.name == "0")
        {
            // Speeds under 7 get the soft floor clip, and anything at 7 or above gets the other
            // one. For example, a magnitude of 6.5 gives "hitearthsoft".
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

        // Contact handling runs only while the game has started and no point is being scored; the
        // floor branch sets calcPoint, which stops this block until something else clears it.
        if (!ControlScript3.calcPoint && ControlScript3.gameStart)
        {
            // The integer overload returns 0 to 4, so x is one of 2, 2.25, 2.5, 2.75 or 3.
            float r = Random.Range(0, 5);
            //ball Low Speed
            float x = new float();
            if (r == 0) { x = 2f; }
            else if (r == 1) { x = 2.25f; }
            else if (r == 2) { x = 2.5f; }
            else if (r == 3) { x = 2.75f; }
            else if (r == 4) { x = 3f; }

            if (c.gameObject.name == "0")
            {
                twoHitEarth = true;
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


                // Starts scoring and records the ball's x at the contact. The return skips the
                // slowdown, so oneLowSpeed stays set after a floor hit.
                ControlScript3.calcPoint = true;
                ControlScript3.xCalc = transform.position.x;
                return;
            }
            else if (c.gameObject.name == "toor")
            {
                ReciveAI2.animPlay = false;
                ReciveScript3.animPlay = false;
                ReciveAI2.oneCh = true;
                // In exercise mode, but not learn mode and not selectT 1 or 4, the Libero's
                // reciveRun1 is turned off. The ReciveScript3 is looked up by name if it was not
                // cached.
                if (!ControlScript3.learngame && ControlScript3.exercis && ControlScript3.selectT != 1 && ControlScript3.selectT != 4)
                {
                    if (rs == null) { rs = GameObject.Find("Libero").GetComponent<ReciveScript3>(); }
                    rs.reciveRun1 = false;
                }
                toorHit = true;

                if (!ControlScript3.learngame)
                {
                    StartCoroutine(reciveAImove());
                }

                {
                    // The last-touch strings carry a "D" suffix added where they are recorded
                    // below. Whichever side touched last gets its three player colliders made into
                    // triggers; home is checked first.
                    if (ControlScript3.lastTouchP1 == "spiker1D" || ControlScript3.lastTouchP1 == "spiker2D" || ControlScript3.lastTouchP1 == "PassorD")
                    {
                        passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                        sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                        sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    }
                    else if (ControlScript3.lastTouchP2 == "spiker4D" || ControlScript3.lastTouchP2 == "spiker5D" || ControlScript3.lastTouchP2 == "Passor 1D")
                    {
                        passorAway.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                        sp1Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                        sp2Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    }
                }

                // The "hittour1" clip plays only when the ball is moving faster than 3.
                if (GetComponent<Rigidbody2D>().velocity.magnitude > 3)
                {
                    nameAudio = "hittour1";
                    playAudio = true;
                }

                StartCoroutine(checkActiveLibero());
            }
            else if ((c.gameObject.transform.parent.parent.parent).name == "spiker4" ||
                (c.gameObject.transform.parent.parent.parent).name == "spiker5" ||
                (c.gameObject.transform.parent.parent.parent).name == "Passor 1")
            {
                ReciveAI2.animPlay = false;
                ReciveScript3.animPlay = false;
                ReciveAI2.oneCh = true; 
                

                // Block sound by speed: under 7 is soft, under 10 is medium, and anything else is
                // hard. Random.Range with int bounds excludes the upper bound, so soft and medium
                // pick from 1 to 3 and hard picks from 1 to 4, which matches the clip fields. For
                // example, 8.5 gives "blockmediumN".
                if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                {
                    nameAudio = "blocksoft" + Random.Range(1, 4);
                    playAudio = true;
                }
                else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                {
                    nameAudio = "blockmedium" + Random.Range(1, 4);
                    playAudio = true;
                }
                else
                {
                    nameAudio = "blockhard" + Random.Range(1, 5);
                    playAudio = true;
                }

                // Home state goes to "recive" and then straight to "deffence", so the second call
                // sets the final state.
                ControlScript3.changeStateHome("recive");
                ReciveScript3.firstRecive = true;

                // All away player colliders, and the one that was hit, become triggers so that
                // later contacts with them are ignored; OneHit is reset.
                passorAway.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                sp1Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                sp2Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                c.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
                ControlScript3.OneHit = 0;

                ControlScript3.changeStateHome("deffence");
                ReciveAI2.slowRecive = false;
                DefenceP2.deffOn = false;
                // If the "Libero 1" object was moving, its animator is forced back to idle.
                // Without this, its walk animation would keep playing.
                if (ReciveAI2.reciveMove)
                {
                    ReciveAI2.reciveMove = false;
                    GameObject lib;
                    lib = GameObject.Find("Libero 1");
                    lib.GetComponent<Animator>().SetBool("Idle_ON", true);
                    lib.GetComponent<Animator>().SetBool("Walk_F", false);
                    lib.GetComponent<Animator>().SetBool("Walk_B", false);
                }
                StartCoroutine(reciveAImove());

                // lastTouch stores the bare name, while lastTouchP2 stores the name with "D"
                // added, which is the form the "toor" branch and checkActiveLibero compare
                // against.
                ControlScript3.lastTouch = (c.gameObject.transform.parent.parent.parent).name;
                ControlScript3.lastTouchP2 = (c.gameObject.transform.parent.parent.parent).name + "D";
            }
            else if ((c.gameObject.transform.parent.parent.parent).name == "spiker1" ||
                (c.gameObject.transform.parent.parent.parent).name == "spiker2" ||
                (c.gameObject.transform.parent.parent.parent).name == "Passor")
            {
                ReciveAI2.oneCh = true;


                ReciveAI2.animPlay = false;
                ReciveScript3.animPlay = false;

                if (!ControlScript3.learngame && ControlScript3.exercis && ControlScript3.selectT != 1 && ControlScript3.selectT != 4) {
                    if (rs == null) { rs = GameObject.Find("Libero").GetComponent<ReciveScript3>(); }
                    rs.reciveRun1 = false;
                }
                if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                {
                    nameAudio = "blocksoft" + Random.Range(1, 4);
                    playAudio = true;
                }
                else if (GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                {
                    nameAudio = "blockmedium" + Random.Range(1, 4);
                    playAudio = true;
                }
                else
                {
                    nameAudio = "blockhard" + Random.Range(1, 5);
                    playAudio = true;
                }

                // This mirrors the away branch for the home side, resetting TwoHit. The receive
                // coroutine runs only outside learn mode.
                passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                c.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
                ControlScript3.TwoHit = 0;
                
                if (!ControlScript3.learngame)
                {
                    StartCoroutine(reciveAImove());
                }
                ControlScript3.lastTouch = (c.gameObject.transform.parent.parent.parent).name;
                ControlScript3.lastTouchP1 = (c.gameObject.transform.parent.parent.parent).name + "D";

                StartCoroutine(checkActiveLibero());
            }
            // The one-time slowdown divides both velocity components by x, but only above a
            // magnitude of 4. For example, (8, 6) with x = 2.5 becomes (3.2, 2.4).
            if (oneLowSpeed)
            {
                if (GetComponent<Rigidbody2D>().velocity.magnitude > 4)
                {
                    GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x / x, GetComponent<Rigidbody2D>().velocity.y / x);
                }
            }
            // Cleared after any non-floor contact while play is active, even if the ball was too
            // slow to be divided.
            oneLowSpeed = false;
        }
    }

    /// <summary>
    /// After 0.1 s, this switches the home side to "recive" when the ball is on the player1 side of
    /// x 18.4 and moving toward it, OneHit is 0, and a home player did not touch it last. It does
    /// not do this during "serve". The "left" case checks the serve state inside the condition,
    /// while the "right" case checks it in the body.
    /// </summary>
    IEnumerator checkActiveLibero()
    {
        yield return new WaitForSeconds(.1f);
            if (ControlScript3.player1 == "left" && ControlScript3.OneHit == 0 &&
                transform.position.x < 18.4f && GetComponent<Rigidbody2D>().velocity.x < 0
                && (ControlScript3.lastTouchP1 != "spiker1D" && ControlScript3.lastTouchP1 != "spiker2D" && ControlScript3.lastTouchP1 != "PassorD")
                && ControlScript3.state != "serve")
            {
                ControlScript3.changeStateHome("recive");
            }
            else if (ControlScript3.player1 == "right" && ControlScript3.OneHit == 0 &&
            transform.position.x > 18.4f && GetComponent<Rigidbody2D>().velocity.x > 0
            && (ControlScript3.lastTouchP1 != "spiker1D" && ControlScript3.lastTouchP1 != "spiker2D" && ControlScript3.lastTouchP1 != "PassorD"))
            {
                if (ControlScript3.state != "serve") { ControlScript3.changeStateHome("recive"); }
            }

    }

    /// <summary>
    /// After a 0.1 s delay, this sets ReciveAI2.ssd; it is started from the "toor" branch and from
    /// both player branches.
    /// </summary>
    IEnumerator reciveAImove()
    {
        yield return new WaitForSeconds(.1f);
        ReciveAI2.ssd = true;
    }
}
