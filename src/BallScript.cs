/*
 * Handles the ball's 2D collisions during a rally and updates the shared static match state in
 * ControlScript, ReciveAI, ReciveScript and DefenceAI. Each contact is sorted into one of three
 * cases: the ground object named "0", the object named "toor", or a player collider, which is
 * identified by the name of its great-grandparent. Sounds are requested by setting the static
 * nameAudio/playAudio pair, and LateUpdate plays the clip by name through aClip. Two coroutines
 * wait 0.1 seconds after a contact and then set ReciveAI.ssd or recheck who should receive, so
 * they read the ball's velocity after the bounce. Start must resolve the camera, libero and audio
 * components before any collision arrives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BallScript : MonoBehaviour
{
    /// <summary>
    /// Three player objects per side. Each one's collider sits at
    /// GetChild(0).GetChild(3).GetChild(1) and is switched to a trigger after that side touches the
    /// ball.
    /// </summary>
    public GameObject passorHome,sp1Home,sp2Home,passorAway,sp1Away,sp2Away;
    /// <summary>
    /// Start overwrites these with this object's own AudioSource and those of its first two
    /// children, so values set in the inspector are replaced.
    /// </summary>
    public AudioSource gameAudio,earthAudio,playerAudio;

    /// <summary>
    /// aClip picks a clip by a string that must equal the field name exactly, including "hiterath"
    /// and "hitsoftjakhali1".
    /// </summary>
    public AudioClip sot,blockhard1, blockhard2, blockhard3, blockhard4, blockmedium1, blockmedium2, blockmedium3, blocksoft1, blocksoft2, blocksoft3, hitearthsoft, hiterath, hithard1, hithard2, hithard3, hithard4, hitmedium1, hitmedium2, hitmedium3, hitmedium4, hitsoft1, hitsoft2, hitsoft3, hitsoft4, hitsoft5, hitsoftjakhali1, hittour1, playerhappy1, playerhappy2, setpoint1, shoes1, Click, MissBall, TTime;

    /// <summary>
    /// Set true on each contact with "toor" during play. Nothing in this class sets it back to
    /// false.
    /// </summary>
    public static bool toorHit = false;
    /// <summary>
    /// Paired with playAudio. Because both are static, other scripts can also request a sound.
    /// </summary>
    public static string nameAudio = "";
    /// <summary>
    /// Consumed once per frame in LateUpdate, so if several requests arrive in the same frame only
    /// the last nameAudio is played.
    /// </summary>
    public static bool playAudio = false;
    /// <summary>
    /// Set by the first ground contact during play. From then on every ground contact plays a
    /// landing sound, even after the point has been decided. Nothing in this class clears it.
    /// </summary>
    private bool twoHitEarth;

    /// <summary>
    /// When true, the next collision of any kind resets CameraScript.comballx to zero and clears
    /// this flag.
    /// </summary>
    public bool serveAIHit;

    ReciveScript rs;
    ReciveAI rs1;
    ControlScript csc;

    /// <summary>
    /// Mcamera must carry ControlScript, Libero must carry ReciveScript and Libero1 must carry
    /// ReciveAI, otherwise the lookups below return null.
    /// </summary>
    public GameObject Mcamera, Libero,Libero1;
    // Start is called before the first frame update
    void Start()
    {
        csc = Mcamera.GetComponent<ControlScript>();
        rs = Libero.GetComponent<ReciveScript>();
        rs1 = Libero1.GetComponent<ReciveAI>();
        // Arms the one-time speed reduction applied on the first in-play contact.
        oneLowSpeed = true;

        gameAudio = GetComponent<AudioSource>();
        // Child 0 plays the ground sounds and child 1 plays the player sounds, as routed in aClip.
        earthAudio = transform.GetChild(0).GetComponent<AudioSource>();
        playerAudio = transform.GetChild(1).GetComponent<AudioSource>();

        GetComponent<ParticleSystem>().enableEmission = false;
    }

    /// <summary>
    /// Each recognised name plays its clip once, without interrupting other clips. Ground clips go
    /// to earthAudio; playerhappy, shoes1 and MissBall go to playerAudio; every other clip goes to
    /// gameAudio. An unrecognised name falls through every branch and plays nothing.
    /// </summary>
    void aClip(string s)
    {
        if(s == "sot")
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
    /// Cleared by the first collision while ControlScript.gameStart is true and calcPoint is false.
    /// It is public, so other code can re-arm it.
    /// </summary>
    public bool oneLowSpeed = true;

    /// <summary>
    /// Holds the great-grandparent name of the last player collider hit, which is compared against
    /// the six player names.
    /// </summary>
    private string gname = "";

    /// <summary>
    /// Runs after the frame's updates, so requests made in physics callbacks and in Update earlier
    /// in the frame are heard in the same frame.
    /// </summary>
    void LateUpdate()
    {
        if (playAudio)
        {
            aClip(nameAudio);
            playAudio = false;
        }
    }

    void OnCollisionEnter2D(Collision2D c)
    {
        if (serveAIHit)
        {
            if (CameraScript.comballx > 0)
            {
                for (int i = 0; i < 5; i++)
                {
                    CameraScript.comballx -= 0.1f;
                }
            }

            // Whatever value comballx had before, it ends at zero here.
            CameraScript.comballx = 0f;
            serveAIHit = false;
        }

        // Checked before the play-state test, so repeated ground bounces still make sound once a
        // point is under way. Below speed 7 the soft clip plays; at 7 or above the hard clip
        // plays.
        if(twoHitEarth && c.gameObject.name == "0")
        {
            if (GetComponent<Rigidbody2D>().velocity.magnitude < 7) {
                nameAudio = "hitearthsoft";
                playAudio = true;
            }
            else
            {
                nameAudio = "hiterath";
                playAudio = true;
            }
        }

        // Once a ground contact sets calcPoint, all later contacts skip scoring and touch logic
        // until something else resets it.
        if (ControlScript.calcPoint == false && ControlScript.gameStart == true)
        {
            // Divisor for the one-time damping. For example, velocity (8, 6) has magnitude 10;
            // with cv = 2.5 it becomes (3.2, 2.4), magnitude 4.
            var gv = new float[] { 2, 2.25f, 2.5f, 2.75f, 3 };
            float cv = gv[Random.Range(0,5)];
            if (oneLowSpeed)
            {

                // Ground contacts and balls at speed 4 or below are not damped. At level 0 the
                // extra gravity accumulates by 0.1 each time the flag is re-armed and used.
                if (GetComponent<Rigidbody2D>().velocity.magnitude > 4  && c.gameObject.name != "0")
                {
                    if (GlobalGameData.level == 0)
                    {
                        GetComponent<Rigidbody2D>().gravityScale += 0.1f;
                    }
                    GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x / cv, GetComponent<Rigidbody2D>().velocity.y / cv);
                }
            }
            // Cleared even when no damping happened, for example on a slow or ground first
            // contact, so the damping is spent on whatever the first contact was.
            oneLowSpeed = false;


            // Ground contact ends the rally here. It stops the home receive run, marks the point
            // for calculation, and stores the landing position for ControlScript to read.
            if (c.gameObject.name == "0")
            {
                rs.reciveRun1 = false;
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

                ControlScript.calcPoint = true;
                ControlScript.xCalc = transform.position.x;
                ControlScript.yCalc = transform.position.y;
            }
            else if(c.gameObject.name == "toor")
            {
                // Contact with "toor" stops both liberos' animations and sets ReciveAI.oneCh.
                rs1.animPlay = false;
                rs.animPlay = false;
                ReciveAI.oneCh = true;
                rs.reciveRun1 = false;
                toorHit = true;
                StartCoroutine(reciveAImove());
                

                // The home side is tested first. If lastTouchP1 names a home player, only the home
                // colliders become triggers, even if lastTouchP2 also names an away player.
                if (ControlScript.lastTouchP1 == "spiker1D" || ControlScript.lastTouchP1 == "spiker2D" || ControlScript.lastTouchP1 == "PassorD")
                {
                    passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                }
                else if (ControlScript.lastTouchP2 == "spiker4D" || ControlScript.lastTouchP2 == "spiker5D" || ControlScript.lastTouchP2 == "Passor 1D")
                {
                    passorAway.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                }

                // The contact sound plays only above speed 3; slower touches are silent.
                if (GetComponent<Rigidbody2D>().velocity.magnitude > 3)
                {
                    nameAudio = "hittour1";
                    playAudio = true;
                }

                // With "1", checkActiveLibero only runs its first check, which may hand receiving
                // to the home side.
                StartCoroutine(checkActiveLibero("1"));

            }
            else
            {
                // Assumes the collider is three levels below the player's root object. A collider
                // with fewer ancestors throws a NullReferenceException here.
                gname = c.gameObject.transform.parent.parent.parent.name;
                // Away-side player touch.
                if (gname == "spiker4" || gname == "spiker5" || gname == "Passor 1")
                {

                    rs1.animPlay = false;
                    rs.animPlay = false;
                    ReciveAI.oneCh = true;
                    if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                    {
                        // The int overload of Random.Range excludes its upper bound, so soft and
                        // medium pick 1–3 and hard picks 1–4, matching the clip counts.
                        nameAudio = "blocksoft"+UnityEngine.Random.Range(1, 4).ToString();
                        playAudio = true;
                    }
                    else if(GetComponent<Rigidbody2D>().velocity.magnitude < 10)
                    {
                        nameAudio = "blockmedium" + UnityEngine.Random.Range(1, 4).ToString();
                        playAudio = true;
                    }
                    else
                    {
                        nameAudio = "blockhard" + UnityEngine.Random.Range(1, 5).ToString();
                        playAudio = true;
                    }

                    ControlScript.defCountAwaySet++;
                    // After an away touch the home side switches to its receive state and the next
                    // home touch counts as a first reception.
                    ControlScript.changeStateHome("recive");
                    ReciveScript.firstRecive = true;

                    if (gname == "Passor 1")
                    {
                        // Marks only the away player who touched the ball.
                        passorAway.GetComponent<PlayerClass>().defCount = 1;
                    }
                    else if (gname == "spiker4")
                    {
                        sp1Away.GetComponent<PlayerClass>().defCount = 1;
                    }
                    else if (gname == "spiker5")
                    {
                        sp2Away.GetComponent<PlayerClass>().defCount = 1;
                    }

                    // All three away colliders, plus the collider actually hit, become triggers so
                    // further contact with that side passes through.
                    passorAway.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Away.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    c.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
                    ControlScript.OneHit = 0;
                    ReciveAI.slowRecive = false;
                    DefenceAI.deffenceOn = false;

                    // If the away libero was walking to receive, it is forced back to idle.
                    if (ReciveAI.reciveMove)
                    {
                        ReciveAI.reciveMove = false;
                        GameObject l = Libero1;
                        l.GetComponent<Animator>().SetBool("Idle_ON", true);
                        l.GetComponent<Animator>().SetBool("Walk_F", false);
                        l.GetComponent<Animator>().SetBool("Walk_B", false);
                    }

                    StartCoroutine(reciveAImove());

                    ControlScript.lastTouch = gname;
                    // The "D" suffix forms the strings that the "toor" branch and
                    // checkActiveLibero compare against.
                    ControlScript.lastTouchP2 = gname + "D";
                }
                else if (gname == "spiker1" || gname == "spiker2" || gname == "Passor")
                {
                    // Home-side player touch. Unlike the away branch, it does not change state
                    // here and instead resets TwoHit, then runs both checks in checkActiveLibero.
                    rs1.animPlay = false;
                    rs.animPlay = false;
                    ReciveAI.oneCh = true;
                    rs.reciveRun1 = false;
                    if (GetComponent<Rigidbody2D>().velocity.magnitude < 7)
                    {
                        nameAudio = "blocksoft"+UnityEngine.Random.Range(1, 4).ToString();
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

                    ControlScript.defCountHomeSet++;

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

                    passorHome.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp1Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    sp2Home.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
                    c.gameObject.GetComponent<BoxCollider2D>().isTrigger = true;

                    ControlScript.TwoHit = 0;

                    StartCoroutine(reciveAImove());

                    ControlScript.lastTouch = gname;
                    ControlScript.lastTouchP1 = gname + "D";
                    
                    StartCoroutine(checkActiveLibero("2"));
                }
            }
        }
    }

    /// <summary>
    /// After a 0.1 second wait, x = 18.4 is used to decide which half the ball is in and velocity.x
    /// which way it travels. Example: with player1 "left", a ball at x = 15 moving with vx = -2 is
    /// on the left half heading left. If the last home touch was not by a home player and the state
    /// is not "serve", the home side switches to "recive".
    /// </summary>
    IEnumerator checkActiveLibero(string s)
    {
        yield return new WaitForSeconds(0.1f);
        if (ControlScript.player1 == "left" && ControlScript.OneHit == 0 && transform.position.x < 18.4f && GetComponent<Rigidbody2D>().velocity.x < 0)
        {

            if (ControlScript.lastTouchP1 != "spiker1D" && ControlScript.lastTouchP1 != "spiker2D" && ControlScript.lastTouchP1 != "PassorD")
            {
                if (ControlScript.state != "serve")
                {
                    ControlScript.changeStateHome("recive");
                }
            }
            
        }
        else if (ControlScript.player1 == "right" && ControlScript.OneHit == 0 && transform.position.x > 18.4f && GetComponent<Rigidbody2D>().velocity.x > 0)
        {
            if (ControlScript.lastTouchP1 != "spiker1D" && ControlScript.lastTouchP1 != "spiker2D" && ControlScript.lastTouchP1 != "PassorD")
            {
                if (ControlScript.state != "serve")
                {
                    ControlScript.changeStateHome("recive");
                }
            }
        }

        // Only the "2" call runs this mirror check for a ball on the far half moving away from
        // home. It sets OneHit to 3 and TwoHit to 0 when the same touch and state conditions hold.
        if (s == "2")
        {
            if (ControlScript.player1 == "left" && ControlScript.OneHit == 0 && transform.position.x > 18.4f && GetComponent<Rigidbody2D>().velocity.x > 0)
            {
                if (ControlScript.lastTouchP1 != "spiker1D" && ControlScript.lastTouchP1 != "spiker2D" && ControlScript.lastTouchP1 != "PassorD")
                {
                    if (ControlScript.state != "serve")
                    {
                        ControlScript.OneHit = 3;
                        ControlScript.TwoHit = 0;
                        yield break;
                    }
                }
            }
            else if (ControlScript.player1 == "right" && ControlScript.OneHit == 0 && transform.position.x < 18.4f && GetComponent<Rigidbody2D>().velocity.x < 0)
            {
                if (ControlScript.lastTouchP1 != "spiker1D" && ControlScript.lastTouchP1 != "spiker2D" && ControlScript.lastTouchP1 != "PassorD")
                {
                    if (ControlScript.state != "serve")
                    {
                        ControlScript.OneHit = 3;
                        ControlScript.TwoHit = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The 0.1 second delay sets ReciveAI.ssd after the contact. Overlapping calls each set the
    /// flag once their own delay ends.
    /// </summary>
    IEnumerator reciveAImove()
    {
        yield return new WaitForSeconds(.1f);
         ReciveAI.ssd = true;
    }
}
