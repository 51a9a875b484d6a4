/*
 * Plays this side's receive and then sends the ball to the setter. Entry branches of startRecive
 * wait for activeRecive with no finger on the screen. They then store the play name in
 * PassorScript.state and start the "step1" branch. After the computed delay, "step1" plays the
 * Animator bool named by the static state, times a "Receive" to the ball's predicted arrival, and
 * returns the player to idle. passRun launches the ball toward one of two setter points with a
 * speed solved from gravity and the player's POW and percent, then schedules setter and spiker
 * animations around the flight time t12; restoreFace reloads each player's face sprite. Each
 * Animator change is mirrored at once into ControlScript.setReplay with the same value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public partial class ReciveScript : MonoBehaviour
{
    public bool activeRecive;
    /// <summary>
    /// Set true when an entry branch starts a receive; cleared when "step1" finishes or takes its
    /// reset branch.
    /// </summary>
    bool active;
    public GameObject ball;
    public GameObject passor;
    public GameObject sp1;
    public GameObject FixCollider;
    public GameObject posPassor1;
    public GameObject posPassor2;
    /// <summary>
    /// Lowered for the whole of a "step1" run and raised again when it finishes or resets.
    /// </summary>
    bool oneAclick;
    /// <summary>
    /// Names the Animator bool that "step1" plays. "Receive", "ReceiveConst", "Foot", "Stand",
    /// "Dive_B" and "Dive_F" each get their own hold time; any other name is raised and lowered
    /// with no hold.
    /// </summary>
    public static string state;
    float theta;
    /// <summary>
    /// In "step1" this holds gravityScale times -9.8, negative so the predicted height falls;
    /// passRun uses its own positive local g.
    /// </summary>
    float g;
    float powerU;
    float powerD;
    float powerR;
    /// <summary>
    /// "step1" stores a fixed 0.4 reach offset here and the predicted ball height at the reach
    /// point in yM.
    /// </summary>
    float xM;
    float yM;
    /// <summary>
    /// Predicted seconds until the ball reaches the player's reach point, less a 0.04 s lead when
    /// that leaves time positive.
    /// </summary>
    float TimeRecive;
    /// <summary>
    /// Animator speed for the state clip and divisor of its hold time; only the "Receive" path sets
    /// it, so other states reuse the last value.
    /// </summary>
    float speedAnim;
    /// <summary>
    /// True while a "Foot" clip is running.
    /// </summary>
    public bool animPlay;
    public bool activeAttack;
    /// <summary>
    /// Horizontal velocity of the randomized pass that passRun computes alongside the real one but
    /// never applies to the ball.
    /// </summary>
    float xNotPass;
    /// <summary>
    /// The simple entry branches hold this true for 3 s after starting "step1".
    /// </summary>
    bool bAt;
    /// <summary>
    /// Must still be true when the "step1" wait ends, or the run takes the reset branch.
    /// </summary>
    public bool reciveRun1;
    /// <summary>
    /// Set true as "step1" starts waiting, cleared when the clip begins, restored at the end; the
    /// clip plays only if it is still true after the wait.
    /// </summary>
    bool allowBeforRecive;
    /// <summary>
    /// While true, the end of "step1" leaves the clip's bool raised and active set; the
    /// "ReceiveConst" path clears it.
    /// </summary>
    bool fixRun;
    // The home libero as the other scripts see it.
    public bool ReciveOk;
    public static bool firstRecive, startMovehappy, getPos;
    public static string disBall = "", posForPassor = "";
    public static float xMove;
    public static int startHappyanim;

    /// <summary>
    /// After a serve, each player of this side shows its own face again (serve_AdjustReplay lent
    /// the server's face to the serving slot).
    /// </summary>
    public void restoreFace()
    {
        // The same sprite goes to two renderers: the first children of child 0 and child 1 under
        // the player's first child.
        foreach (GameObject p in new[] { passor, sp1, sp2, sp3, sp4 })
        {
            // Loaded from Resources at IDC + "/F/" + IDP; with no asset at that path,
            // Resources.Load returns null and the renderer shows no sprite.
            Sprite face = Resources.Load(p.GetComponent<PlayerClass>().IDC + "/F/" + p.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
            p.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = face;
            p.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = face;
        }
    }
    /// <summary>
    /// The first argument picks a branch. "step1" plays the receive after t seconds; the other
    /// names are entry points that ignore t and start "step1" themselves; an unknown name does
    /// nothing.
    /// </summary>
    IEnumerator startRecive(string s, float t)
    {
        if (s == "step1")
        {
            oneAclick = false;
                allowBeforRecive = true;
            yield return new WaitForSeconds(t);
            // Both flags are checked again after the wait, so clearing either during the wait
            // sends this run to the reset branch.
            if (reciveRun1 && allowBeforRecive)
            {
                // Each receive costs percent by difficulty: 0.5 at level 0, rising by 0.5 per
                // level to 2.5 at level 4; other levels cost nothing. percent later lowers
                // passRun's gravity and launch energy.
                switch (GlobalGameData.level) {
                    case 0:
                        GetComponent<PlayerClass>().percent -= 0.5f;
                        break;
                    case 1:
                        GetComponent<PlayerClass>().percent -= 1f;
                        break;
                    case 2:
                        GetComponent<PlayerClass>().percent -= 1.5f;
                        break;
                    case 3:
                        GetComponent<PlayerClass>().percent -= 2.0f;
                        break;
                    case 4:
                        GetComponent<PlayerClass>().percent -= 2.5f;
                        break;
                }
                // Cleared while the clip plays; only the start of a "step1" call or the end of
                // this run sets it true again.
                allowBeforRecive = false;
                if (state == "ReceiveConst")
                {
                    // "ReceiveConst" first shows Idle_ON at speed 2 for 0.05 s with every motion
                    // bool lowered, then raises its own bool at the same speed.
                    GetComponent<Animator>().speed = 2f;
                    GetComponent<Animator>().SetBool("Idle_ON", true);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                    GetComponent<Animator>().SetBool("Receive", false);
                    GetComponent<Animator>().SetBool("Stand", false);
                    GetComponent<Animator>().SetBool("Foot", false);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                    ControlScript.setReplay("lh", "Idle_ON", 2f);
                    yield return new WaitForSeconds(0.05f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("ReceiveConst", true);
                    ControlScript.setReplay("lh", "ReceiveConst", GetComponent<Animator>().speed);
                }
                else if (state != "Receive")
                {
                    // With Fall set, the clip is not started, but the hold below still runs.
                    if (!GetComponent<Animator>().GetBool("Fall"))
                    {
                        GetComponent<Animator>().speed = speedAnim;
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Walk_F", false);
                        GetComponent<Animator>().SetBool("Walk_B", false);
                        GetComponent<Animator>().SetBool(state, true);
                        ControlScript.setReplay("lh", state, speedAnim);
                    }
                    // Raised for "Foot" even when Fall kept the clip from starting.
                    if (state == "Foot")
                    {
                        animPlay = true;
                    }
                }
                else {
                    g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
                    // The angle is measured against the horizontal magnitude, so speed·cos(theta)
                    // equals |vx| and speed·sin(theta) equals vy.
                    theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
                    if (ControlScript.player1 == "left")
                    {
                        // Time for the ball to cover the horizontal gap to a point 0.4 right of
                        // the player. Example: vx = -4, vy = 0, gap 2 gives tt = 0.5.
                        float tt = Mathf.Abs((transform.position.x + 0.4f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
                        // Start height minus |vy·tt + g·tt²/2|; the absolute value treats the
                        // vertical move as a drop. Continuing the example with gravityScale 1:
                        // 0.5·(-9.8)·0.25 = -1.225, so xx = y - 1.225.
                        float xx = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * (tt) + (g) * tt * tt / 2);
                        xM = 0.4f;
                        yM = xx;
                        TimeRecive = tt;
                    }
                    else {
                        // Mirror of the left case; the reach point lies 0.4 to the player's left.
                        float tt = Mathf.Abs((transform.position.x - 0.4f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
                        float xx = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * (tt) + (g) * tt * tt / 2);
                        xM = 0.4f;
                        yM = xx;
                        TimeRecive = tt;
                    }
                    
                    if (TimeRecive > 0.04f) {
                        TimeRecive -= 0.04f;
                    }
                    // Seconds the clip needs to reach the ball height, at 0.5/0.69 s per unit of
                    // distance from y + 0.25. With yM equal to y this is 0.25·0.5/0.69 ≈ 0.18 s.
                    float timeSlow = Mathf.Abs((transform.position.y + 0.25f) - yM)*0.5f/0.69f;
                    // Outside the band from y - 0.15 to y + 0.25, timeSlow becomes TimeRecive, so
                    // the wait below is zero and the clip starts at once at speed 1.
                    if (yM > (transform.position.y + 0.25f) || yM < (transform.position.y - 0.15f))
                    {
                        timeSlow = TimeRecive;
                    }
                    // With time to spare, the clip waits out the remainder at speed 1. Example:
                    // TimeRecive 0.3 and timeSlow 0.18 give a 0.12 s wait.
                    if (TimeRecive - timeSlow >= 0)
                    {
                        speedAnim = 1f;
                        GetComponent<Animator>().speed = 1f;
                        ControlScript.setReplay("lhs", "", 1f);
                        yield return new WaitForSeconds(TimeRecive - timeSlow);
                    }
                    else {
                        // Otherwise the speed is 1 + TimeRecive/timeSlow, between 1 and 2, and the
                        // clip starts without waiting. Example: 0.1/0.18 gives about 1.55.
                        speedAnim = 1f + TimeRecive / timeSlow;
                        GetComponent<Animator>().speed = speedAnim;
                        ControlScript.setReplay("lhs", "", speedAnim);
                    }
                    
                    if (!GetComponent<Animator>().GetBool("Fall"))
                    {
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Walk_F", false);
                        GetComponent<Animator>().SetBool("Walk_B", false);
                        GetComponent<Animator>().SetBool("Receive", true);
                        ControlScript.setReplay("lh", "Receive", GetComponent<Animator>().speed);
                    }
                }
                // Holds are clip length divided by speedAnim, so a faster clip ends sooner;
                // "Dive_B" and "ReceiveConst" wait fixed times. Example: "Receive" at 1.55 holds
                // 1.083/1.55 ≈ 0.70 s.
                if (state == "Foot")
                {
                    float timeSlow = 0.833f / speedAnim;
                    yield return new WaitForSeconds(timeSlow);
                    animPlay = false;
                }
                else if (state == "Receive")
                {
                    float timeSlow = 1.083f / speedAnim;
                    yield return new WaitForSeconds(timeSlow);
                }
                else if (state == "Stand")
                {
                    float timeSlow = 1.5f / speedAnim;
                    yield return new WaitForSeconds(timeSlow);
                }
                else if (state == "Dive_B")
                {
                    yield return new WaitForSeconds(2.167f);
                }
                else if (state == "Dive_F")
                {
                    float timeSlow = 1.9f / speedAnim;
                    yield return new WaitForSeconds(timeSlow);
                }
                else if (state == "ReceiveConst")
                {
                    yield return new WaitForSeconds(1.5f);
                    // Clears FixCollider's flag and fixRun, so the idle reset below always runs
                    // for this state.
                    FixCollider.GetComponent<ReciveFixCollider>().a = false;
                    fixRun = false;
                }
                // Speed goes back to 1 for every state, whether or not fixRun blocks the reset.
                GetComponent<Animator>().speed = 1f;
                ControlScript.setReplay("lhs", "", 1f);
                // With fixRun true, the clip's bool stays raised, active stays set and oneAclick
                // stays false.
                if (!fixRun)
                {
                    oneAclick = true;
                    if (!GetComponent<Animator>().GetBool("Fall"))
                    {
                        GetComponent<Animator>().SetBool("Idle_ON", true);
                        ControlScript.setReplay("lh", "Idle_ON", 1f);
                    }

                    // Lowers whichever bool state names at this moment; if state changed during
                    // the run, the new name is lowered.
                    GetComponent<Animator>().SetBool(state, false);
                    active = false;
                    allowBeforRecive = true;
                }
            }
            else
            {
                // Reset branch: zero the powers, return to idle and clear the state bool without
                // playing any clip.
                powerD = 0;
                powerR = 0;
                powerU = 0;
                oneAclick = true;
                GetComponent<Animator>().speed = 1f;
                ControlScript.setReplay("lhs", "", 1f);
                if (!GetComponent<Animator>().GetBool("Fall"))
                {
                    GetComponent<Animator>().SetBool("Idle_ON", true);
                    ControlScript.setReplay("lh", "Idle_ON", 1f);
                }
                GetComponent<Animator>().SetBool(state, false);
                active = false;
            }
        }
        else if (s == "simpleSp1")
        {
            // Simple entries wait a fixed 0.1 s, then go on only if activeRecive is set and no
            // finger is on the screen; otherwise they end doing nothing.
            bAt = false;
            yield return new WaitForSeconds(0.1f);
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                    bAt = true;
                    activeAttack = false;
                // passRun reads this play name to pick the target point and the animation
                // schedule.
                PassorScript.state = "simpleSp1";
                active = true;
                typeRecive();
                // getTime's result becomes the delay "step1" waits before its clip.
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    // "step1" runs as its own coroutine; this branch only keeps bAt raised for 3
                    // s.
                    yield return new WaitForSeconds(3f);
                    bAt = false;
                }
        }
        else if (s == "simpleSp2")
        {
            // Same as the "simpleSp1" entry, storing "simpleSp2".
            bAt = false;
            yield return new WaitForSeconds(0.1f);
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                    bAt = true;
                    activeAttack = false;
                PassorScript.state = "simpleSp2";
                active = true;
                typeRecive();
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    yield return new WaitForSeconds(3f);
                    bAt = false;
                }
        }
        else if (s == "fastSp1")
        {
            // Fast entries poll every frame for up to 0.5 s of deltaTime for activeRecive instead
            // of a fixed delay; at 60 fps that is about 30 frames.
            bAt = false;
            float r = 0f;
            while (!activeRecive && r < 0.5f) {
                r = r + Time.deltaTime;
                yield return null;
            }
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                activeAttack = false;
                PassorScript.state = "fastSp1";
                active = true;
                typeRecive();
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    yield return new WaitForSeconds(3f);
                    bAt = false;
                }
        }
        else if (s == "fastSp2")
        {
            // Same polling entry, storing "fastSp2".
            bAt = false;
            float r = 0f;
            while (!activeRecive && r < 0.5f) {
                r = r + Time.deltaTime;
                yield return null;
            }
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                activeAttack = false;
                PassorScript.state = "fastSp2";
                active = true;
                typeRecive();
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    yield return new WaitForSeconds(3f);
                    bAt = false;
                }
        }
        else if (s == "poshtKhDown")
        {
            // Same polling entry, storing "poshtKhDown".
            bAt = false;
            float r = 0f;
            while (!activeRecive && r < 0.5f) {
                r = r + Time.deltaTime;
                yield return null;
            }
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                activeAttack = false;
                PassorScript.state = "poshtKhDown";
                active = true;
                typeRecive();
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    yield return new WaitForSeconds(3f);
                    bAt = false;
                }
        } else if(s == "poshtKh")
        {
            // Same polling entry, storing "poshtKh".
            bAt = false;
            float r = 0f;
            while (!activeRecive && r < 0.5f) {
                r = r + Time.deltaTime;
                yield return null;
            }
            if(activeRecive)
            if (Input.touchCount == 0)
            {
                activeAttack = false;
                PassorScript.state = "poshtKh";
                active = true;
                typeRecive();
                float t1 = getTime();
                    reciveRun1 = true;
                StartCoroutine(startRecive("step1", t1));
                    yield return new WaitForSeconds(3f);
                    bAt = false;
            }
        }
    }
    /// <summary>
    /// Launches the ball toward the setter's point and schedules the animations for the play in
    /// PassorScript.state. g1's velocity is read after the launch to time the flight. When res2 is
    /// not positive, only hit and the gravity scale change.
    /// </summary>
    private void passRun(GameObject g1)
    {

        PassorScript.hit = false;
        float xBall = 0;
        float yBall = 0;
        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
        // "fastSp1", "fastSp2" and "poshtKhDown" aim at posPassor1; every other play aims at
        // posPassor2.
        if (PassorScript.state == "fastSp1" || PassorScript.state == "fastSp2" || PassorScript.state == "poshtKhDown")
        {
            xBall = posPassor1.transform.position.x - ball.transform.position.x;
            yBall = posPassor1.transform.position.y - ball.transform.position.y;
        }
        else
        {
            xBall = posPassor2.transform.position.x - ball.transform.position.x;
            yBall = posPassor2.transform.position.y - ball.transform.position.y;
        }
        float randomx = 0;
        // Random.Range with ints excludes its upper bound. Left picks indices 0 to 3 (1, 0.9, 0.9,
        // 1) and adds the value to xBall; right picks 3 to 6 (1, 1.15, 1.15, 1.1) and subtracts
        // it.
        float[] randomArr = new float[7] { 1f, 0.9f, 0.9f, 1f, 2 - 0.85f, 2 - 0.85f, 1.1f};
        if (ControlScript.player1 == "left")
        {
            float r = randomArr[Random.Range(0,4)];
            randomx = xBall + r;
        }
        else
        {
            float r = randomArr[Random.Range(3, 7)];
            randomx = xBall - r;
        }
        // Equals 0.5 - 0.1·(4 - (POW - 6)·percent/100). POW 10 with percent 100 gives 0.5; POW 6
        // gives 0.1.
        ball.GetComponent<Rigidbody2D>().gravityScale = 0.5f - (10 - (6 + ((GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent) / 100)) * 0.3f / 3;
        float g = ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
        // Extra launch energy: 1 + (4 - (POW - 6)·percent/100)·100/3. POW 10 with percent 100
        // gives 1; POW 6 gives about 134.3.
        float res2 = 1 + (10 - (6 + ((GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent) / 100)) * (85 + 15) / 3;
        // From x 14.3 onward res2 has a floor of 100 - (18.3 - x)·15: 40 at 14.3, 70 at 16.3, 100
        // at 18.3.
        if (ball.transform.position.x >= 14.3f && res2 < (100 - (18.3f - ball.transform.position.x) * 60 / 4f))
        {
            res2 = (100 - (18.3f - ball.transform.position.x) * 60 / 4f);
        }
        // sp² = (2gy + √((2gy)² + 4g²x² + 4·res2))/2. With res2 = 0 this is gy + g·√(x² + y²), the
        // least launch speed that reaches (x, y) under g; a larger res2 raises it.
        float sp = Mathf.Sqrt(Mathf.Abs(((2 * g * yBall) + Mathf.Sqrt(Mathf.Abs(-1 * ((2 * g * yBall) * (2 * g * yBall))) - (4 * (((-1 * g * g * xBall * xBall) - (res2)))))) / 2));
        float spRandom = Mathf.Sqrt(Mathf.Abs(((2 * g * yBall) + Mathf.Sqrt(Mathf.Abs(-1 * ((2 * g * yBall) * (2 * g * yBall))) - (4 * (((-1 * g * g * randomx * randomx) - (res2)))))) / 2));
        // Nothing is launched or scheduled unless res2 is positive.
        if (res2 > 0)
        {
            float at2= Mathf.Sqrt(res2);
            // tan(at) = (sp² + √res2)/(g·xBall). For a leftward pass at is negative, and the -1
            // sign factor keeps -sp·sin(at) pointing upward.
            float at = Mathf.Atan(((sp * sp) + (at2)) / (g * (xBall)));
            float at1= Mathf.Atan(((spRandom * spRandom) + (at2)) / (g * (randomx)));
            ball.GetComponent<Rigidbody2D>().velocity = new Vector2(((xBall > 0 ? 1 : -1) * sp) * Mathf.Cos(at), ((xBall > 0 ? 1 : -1) * sp) * Mathf.Sin(at));
            Vector2 res = new Vector2(((randomx > 0 ? 1 : -1) * spRandom) * Mathf.Cos(at1), ((randomx > 0 ? 1 : -1) * spRandom) * Mathf.Sin(at1));
            xNotPass = res.x;
            // Time to cover xBall at g1's speed along angle at. Example: speed 5 at 60° moves 2.5
            // per second horizontally, so xBall 2 gives t12 = 0.8.
            float t12 = Mathf.Abs(xBall / (g1.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(at)));
            ReciveAI.oneMove = true;
            ColliderPosPassor.allowRecive = false;
            // changeState fires 0.2 s before t12.
            StartCoroutine(AnimPlay("changeState", t12 - 0.2f));
            if (PassorScript.state == "fastSp1")
            {
                // For flights under 0.85 s the lead-ins cannot start early enough. Both start
                // after 0.05 s with speeds scaled to t12: t12 = 0.5 gives passor 1.48 and sp1 1.7.
                if (t12 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f/t12;
                    sp1.GetComponent<Animator>().speed = 0.85f / t12;
                    ControlScript.setReplay("sp1s", "", sp1.GetComponent<Animator>().speed);
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                    StartCoroutine(AnimPlay("passorIdle", t12 + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", t12 + 2f));
                }
                else {
                    // Otherwise each lead-in starts so it ends at t12: idle defaults 0.74 s and
                    // 0.85 s ahead, each motion 0.05 s after its default.
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", t12 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", t12 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", t12 - 0.8f));
                    StartCoroutine(AnimPlay("passorIdle", t12 + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", t12 + 2f));
                }
                StartCoroutine(AnimPlay("checkJakhali", t12 - 0.65f));
            }
            else if (PassorScript.state == "fastSp2")
            {
                // Same lead-in as "fastSp1", including sp1's "fastSp1" clip; the "fastSp2" and
                // "speedSp2" clips follow after t12.
                if (t12 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f / t12;
                    sp1.GetComponent<Animator>().speed = 0.85f / t12;
                    ControlScript.setReplay("sp1s", "", sp1.GetComponent<Animator>().speed);
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                }
                else {
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", t12 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", t12 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", t12 - 0.8f));
                }
                StartCoroutine(AnimPlay("fastSp2", t12 + 0.1f));
                StartCoroutine(AnimPlay("speedSp2", t12 + 0.5f));
                StartCoroutine(AnimPlay("passorIdle", t12 + 0.8f));
                StartCoroutine(AnimPlay("sp1Idle", t12 + 2.4f));
                StartCoroutine(AnimPlay("sp2Idle", t12 + 2.6f));
                StartCoroutine(AnimPlay("checkJakhali", t12 - 0.65f));
            }
            else if (PassorScript.state == "simpleSp1")
            {
                // Simple plays use a 1.03 s setter lead-in. Shorter flights speed it to 1.03/t12,
                // about 1.29 at t12 = 0.8, and "passorUp" starts 0.05 s after the idle default.
                if (t12 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0));
                    passor.GetComponent<Animator>().speed = 1.03f / t12;
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else {
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", t12 - 0.98f));
                }
                StartCoroutine(AnimPlay("simpleSp1", t12 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", t12 + 0.8f));
                StartCoroutine(AnimPlay("sp1Idle", t12 + 2.9f));
            }
            else if (PassorScript.state == "simpleSp2")
            {
                // Same setter lead-in as "simpleSp1", with "simpleSp2" follow-ups timed later.
                if (t12 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0));
                    passor.GetComponent<Animator>().speed = 1.03f / t12;
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else {
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", t12 - 0.98f));
                }
                StartCoroutine(AnimPlay("simpleSp2", t12 + 0.4f));
                StartCoroutine(AnimPlay("passorIdle", t12 + 1.0f));
                StartCoroutine(AnimPlay("sp2Idle", t12 + 3.3f));
            }
            else if (PassorScript.state == "poshtKh")
            {
                // Simple setter lead-in, then the "simpleSp3" clip and "sp3Idle".
                if (t12 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0));
                    passor.GetComponent<Animator>().speed = 1.03f / t12;
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else {
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", t12 - 0.98f));
                }
                StartCoroutine(AnimPlay("simpleSp3", t12 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", t12 + 1f));
                StartCoroutine(AnimPlay("sp3Idle", t12 + 3.5f));
            }
            else if (PassorScript.state == "poshtKhDown")
            {
                // Fast-style lead-in toward posPassor1, including sp1's "fastSp1" clip, then the
                // "simpleSp3" follow-up.
                if (t12 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f / t12;
                    sp1.GetComponent<Animator>().speed = 0.85f / t12;
                    ControlScript.setReplay("sp1s", "", sp1.GetComponent<Animator>().speed);
                    ControlScript.setReplay("phs", "", passor.GetComponent<Animator>().speed);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                }
                else {
                    StartCoroutine(AnimPlay("passorIdleDef", t12 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", t12 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", t12 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", t12 - 0.8f));
                }
                StartCoroutine(AnimPlay("simpleSp3", t12 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", t12 + 0.8f));
                StartCoroutine(AnimPlay("sp3Idle", t12 + 3.5f));
                StartCoroutine(AnimPlay("sp1Idle", t12 + 2f));
                StartCoroutine(AnimPlay("checkJakhali", t12 - 0.65f));
            }
        }
    }
}
