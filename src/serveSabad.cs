using System.Collections;
using UnityEngine;

/// <summary>
/// The basket challenge's server: the match's serve (ServeScript) played at the baskets. Once
/// CameraSabad's countdown sets enableServe, a first swipe picks the serve type and tosses the ball,
/// which then falls slowly and turns green inside that serve's height window. A second swipe toward
/// the baskets, after the wind-up, sets the strength and plays the hit; when the hand (CoSabadMove)
/// meets the ball it sets moveBall, and the ball is launched if it is inside the window. A ball that
/// leaves the window unstruck falls at normal speed to the floor (BallSabad's miss).
/// </summary>
public class serveSabad : MonoBehaviour
{
    public GameObject ball;
    public static bool enableServe = false, moveBall = false;

    /// <summary>
    /// A serve type as the match's home server plays it: its animation, the toss (delay, then the
    /// force (x - tossX, y + tossY) * tossK from the server's spot), the wind-up before the strength
    /// swipe counts, the height window of the hit, and the speed map v0 + k * strength.
    /// </summary>
    class Serve
    {
        public string anim;
        public float delay, tossX, tossY, tossK, windup, low, high, v0, k;
    }
    static readonly Serve simple = new Serve { anim = "Simple", delay = 0.44f, tossX = 12.5f, tossY = 25, tossK = 3, windup = 0.833f, low = 13.6f, high = 14f, v0 = 4f, k = 0.16f };
    static readonly Serve moj = new Serve { anim = "Moji-Pareshi", delay = 0.4f, tossX = 6.3f, tossY = 25, tossK = 4.6f, windup = 1.5f, low = 14.15f, high = 14.35f, v0 = 3.2f, k = 0.26f };
    static readonly Serve pareshi = new Serve { anim = "Pareshi", delay = 0.7f, tossX = 3.9f, tossY = 20, tossK = 5, windup = 2.417f, low = 14.3f, high = 14.6f, v0 = 3.5f, k = 0.29f };
    // The underhand serve has no upper bound: any falling ball at or above 12.85 can be struck.
    static readonly Serve hawai = new Serve { anim = "Hawai", delay = 0.58f, tossX = 7.5f, tossY = 25, tossK = 2, windup = 1f, low = 12.85f, high = float.MaxValue, v0 = 3.5f, k = 0.19f };

    /// <summary>Gravity of the struck ball (the match's serve gravity for a server of average ratings).</summary>
    const float hitGravity = 0.2f;

    Serve serve;
    Vector2 fingerStart;
    float power;
    bool slowSpeed, startattack, getPower;

    void Start()
    {
        // The statics outlive the scene: a reloaded challenge waits for its own countdown.
        enableServe = false;
        moveBall = false;
    }

    void Update()
    {
        if (slowSpeed)
        {
            Rigidbody2D rb = ball.GetComponent<Rigidbody2D>();
            // Only a falling ball is slowed, so the player has time for the strength swipe.
            if (rb.velocity.y < -1) { rb.gravityScale = 0.05f; }
            if (rb.gravityScale == 0.05f && ball.transform.position.y < serve.low)
            {
                // Left the window unstruck: the server misses and the ball drops.
                GetComponent<Animator>().SetBool(serve.anim, false);
                GetComponent<Animator>().SetBool("NOTHIT", true);
                ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                rb.gravityScale = 0.3f;
                slowSpeed = false;
            }
            else if (rb.gravityScale == 0.05f && ball.transform.position.y <= serve.high)
            {
                ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
            }
        }

        if (enableServe) { checkServe(); }

        if (moveBall)
        {
            moveBall = false;
            if (slowSpeed && ball.transform.position.y >= serve.low && ball.transform.position.y <= serve.high)
            {
                slowSpeed = false;
                ball.GetComponent<SpriteRenderer>().material.color = Color.white;
                Rigidbody2D rb = ball.GetComponent<Rigidbody2D>();
                rb.gravityScale = hitGravity;
                // Up and toward the baskets at 45 degrees: the strength alone sets how far it goes.
                rb.velocity = new Vector2(1f, 1f).normalized * (serve.v0 + serve.k * power);
                rb.AddTorque(-2f);
            }
        }
    }

    /// <summary>
    /// Reads the player's finger: the first swipe (down simple, up floater, forward jump, back
    /// underhand) picks the serve and tosses the ball; the second, toward the baskets, is the strength.
    /// </summary>
    void checkServe()
    {
        if (Input.touchCount != 1) { return; }
        Touch touch = Input.GetTouch(0);
        if (touch.phase == TouchPhase.Began) { fingerStart = touch.position; return; }
        // Tenths of the match's swipe units: 1/200 of the width across, 1/100 of the height up and down.
        float across = Mathf.Round((touch.position.x - fingerStart.x) / (Screen.width / 200)) * 0.1f;
        float up = Mathf.Round((touch.position.y - fingerStart.y) / (Screen.height / 100)) * 0.1f;
        if (getPower)
        {
            if (across > 0) { power = across; }
            if (touch.phase == TouchPhase.Ended && startattack && power > 3f)
            {
                startattack = false;
                getPower = false;
                StartCoroutine(shootServe());
            }
        }
        else if (serve == null && touch.phase == TouchPhase.Ended)
        {
            bool side = Mathf.Abs(touch.position.x - fingerStart.x) > Mathf.Abs(touch.position.y - fingerStart.y);
            if (!side && up > 3f) { serve = moj; }
            else if (side && across < -6f) { serve = hawai; }
            else if (side && across > 6f) { serve = pareshi; }
            else if (!side && up < -3f) { serve = simple; }
            if (serve != null)
            {
                GetComponent<Animator>().SetBool("Idle_ON", false);
                GetComponent<Animator>().SetBool(serve.anim, true);
                StartCoroutine(beginServe());
                getPower = true;
            }
        }
    }

    /// <summary>The toss, timed to the serve's animation; the strength swipe counts after the wind-up.</summary>
    IEnumerator beginServe()
    {
        yield return new WaitForSeconds(serve.delay);
        ball.transform.parent = null;
        Rigidbody2D rb = ball.AddComponent<Rigidbody2D>();
        rb.gravityScale = 0.3f;
        rb.AddForce(new Vector2(transform.position.x - serve.tossX, transform.position.y + serve.tossY) * serve.tossK);
        ball.transform.localScale = new Vector3(1f, 1f, 1f);
        slowSpeed = true;
        yield return new WaitForSeconds(serve.windup - serve.delay);
        startattack = true;
    }

    /// <summary>The hit animation, then back to idle.</summary>
    IEnumerator shootServe()
    {
        GetComponent<Animator>().SetBool(serve.anim, false);
        GetComponent<Animator>().SetBool(serve.anim + "_Hit", true);
        yield return new WaitForSeconds(2.0f);
        GetComponent<Animator>().SetBool(serve.anim + "_Hit", false);
        GetComponent<Animator>().SetBool("Idle_ON", true);
    }
}
