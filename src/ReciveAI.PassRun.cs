/*
 * Throws the ball along computed arcs when the away side touches it, and schedules character
 * animations against each arc's flight time. passRun is the entry point: it lowers the ball's
 * gravity and then branches on the shared PassorAI.state. The sendToHome state may hand off at
 * random to sendChoise, which relaunches the ball toward fixed points. Every arc uses the same
 * closed-form launch: a speed tg built from a slack term d, an angle a, and a horizontal flight
 * time t. That t then sets animation delays, animator speeds or the spike check. State is shared
 * through static fields on ControlScript, PassorAI and ReciveScript, which each branch updates
 * alongside the launch.
 */
using UnityEngine;

public partial class ReciveAI : MonoBehaviour
{
    /// <summary>
    /// Handles three touch choices selected by s (1, 2 or 4); any other value does nothing. Each
    /// choice stops the ball, spins it in a direction set by ControlScript.player1, and relaunches
    /// it toward a fixed point per side. Choices 1 and 2 pass the flight time t to rs.spikeCheck,
    /// and choice 4 uses it for delayed animations. Gravity is read from the ball as it stands, and
    /// passRun sets that to 0.3 before calling here.
    /// </summary>
    void sendChoise(int s)
    {
        if (s == 1)
        {
           
            GetComponent<PlayerClass>().defCount = 1;
            ControlScript.defCountAwaySet++;
            ControlScript.lastTouchP2 = "recive";
            ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
            ball.GetComponent<Rigidbody2D>().fixedAngle = true;
            float dx = 0, dy = 0;
            // The target x and the torque sign both follow which side player1 holds; dx is the
            // signed horizontal distance left to travel.
            if (ControlScript.player1 == "left")
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(1);
                dx = 18.187f - ball.transform.position.x;
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(-1);
                dx = 18.607f - ball.transform.position.x;
            }
            ball.GetComponent<Rigidbody2D>().fixedAngle = false;
            dy = 14.1f - ball.transform.position.y;
            float g = ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            float d = 50;
            // (-2g·dy)² is 4g²dy², so this reduces to tg² = g·dy + sqrt(g²(dx²+dy²) + d). With d =
            // 0 that is the lowest launch speed reaching (dx, dy); d adds slack above it, and the
            // Abs calls keep both roots off negative input. Example: g = 2.94 (scale 0.3), dx = 4,
            // dy = 3 gives 216.1 + 50 = 266.1, root 16.31, plus 8.82, so tg² ≈ 25.13 and tg ≈
            // 5.01.
            float tg = Mathf.Sqrt(Mathf.Abs((2 * g * dy + Mathf.Sqrt(Mathf.Abs(-2 * g * dy * (-2 * g * dy)) - 4 * (-1 * g * g * dx * dx - d))) / 2));
            if (d > 0)
            {
                float l = Mathf.Sqrt(d);
                // tan a = (tg² + sqrt d)/(g·dx); in the example (25.13 + 7.07)/11.76 ≈ 2.74, so a
                // ≈ 70°. A negative dx makes a negative, and the sign factor on both components
                // then turns it into an upward launch toward negative x.
                float a = Mathf.Atan((tg * tg + l) / (g * dx));
                ControlScript.changeStateHome("attack");
                ball.GetComponent<Rigidbody2D>().velocity = new Vector2((dx > 0 ? 1 : -1) * tg * Mathf.Cos(a),(dx > 0 ? 1 : -1) * tg * Mathf.Sin(a));
                // Horizontal flight time is the distance over the horizontal speed tg·cos a,
                // because the velocity magnitude equals tg; the example gives 4/(5.01·0.342) ≈
                // 2.33 s.
                float t = Mathf.Abs(dx / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(a)));
               
                rs.spikeCheck(t, 1);
            }
        }
        else if (s == 2)
        {

            // Same sequence as choice 1 with a different target point (y 14.5) and choice number
            // 2; here the home state changes after the velocity is set rather than before.
            GetComponent<PlayerClass>().defCount = 1;
            ControlScript.defCountAwaySet++;
            ControlScript.lastTouchP2 = "recive";
            ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
            ball.GetComponent<Rigidbody2D>().fixedAngle = true;
            float dx = 0, dy = 0;
            if (ControlScript.player1 == "left")
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(1);
                dx = 17.850f - ball.transform.position.x;
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(-1);
                dx = 18.950f - ball.transform.position.x;
            }
            ball.GetComponent<Rigidbody2D>().fixedAngle = false;
            dy = 14.5f - ball.transform.position.y;
            float g = ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            float d = 50;
            float tg = Mathf.Sqrt(Mathf.Abs((2 * g * dy + Mathf.Sqrt(Mathf.Abs(-2 * g * dy * (-2 * g * dy)) - 4 * (-1 * g * g * dx * dx - d))) / 2));
            if (d > 0)
            {
                float l = Mathf.Sqrt(d);
                float a = Mathf.Atan((tg * tg + l) / (g * dx));
                ball.GetComponent<Rigidbody2D>().velocity = new Vector2((dx > 0 ? 1 : -1) * tg * Mathf.Cos(a),(dx > 0 ? 1 : -1) * tg * Mathf.Sin(a));
                float t = Mathf.Abs(dx / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(a)));
                ControlScript.changeStateHome("attack");
               
                rs.spikeCheck(t, 2);
            }
        }
        else if (s == 4)
        {
            if (ControlScript.lastTouchP1 == "serve")
            {
                rs.restoreFace();
            }
            GetComponent<PlayerClass>().defCount = 1;
            ControlScript.defCountAwaySet++;
            ControlScript.lastTouchP2 = "recive";
            // Because the state is set to sendToHome here, the next passRun call takes its
            // sendToHome branch.
            PassorAI.state = "sendToHome";
            
            GetComponent<PlayerClass>().defCount = 1;
            ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
            ball.GetComponent<Rigidbody2D>().fixedAngle = true;
            float dx = 0, dy = 0;
            if (ControlScript.player1 == "left")
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(1);
                // Random.Range with int bounds excludes the upper bound, so it returns 1 or 2 and
                // each target x is picked half the time.
                if (Random.Range(1, 3) == 1)
                {
                    dx = 18.05f - ball.transform.position.x;
                }
                else
                {
                    dx = 18.01f - ball.transform.position.x;
                }
            }
            else
            {
                ball.GetComponent<Rigidbody2D>().AddTorque(-1);
                if (Random.Range(1, 3) == 1)
                {
                    dx = 18.5f - ball.transform.position.x;
                }
                else
                {
                    dx = 18.55f - ball.transform.position.x;
                }
            }
            ball.GetComponent<Rigidbody2D>().fixedAngle = false;
            dy = 14 - ball.transform.position.y;
            float g = ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            // d grows as POW falls: POW 7 gives 1 + 3·100/3 = 101, POW 10 gives 1. A larger d
            // raises both tg and the angle, so the throw is faster and steeper.
            float d = 1 + (10 - GetComponent<PlayerClass>().POW) * 100 / 3;
            // For x at most 22.5, d has a floor that starts at 100 at x = 18.5 and drops 15 per
            // unit of x: x = 20.5 gives 70, x = 22.5 gives 40. Beyond 22.5 only the POW value
            // counts.
            if (ball.transform.position.x <= 22.5f)
            {
                if (d < 100 - (ball.transform.position.x - 18.5f) * 60 / 4)
                {
                    d = 100 - (ball.transform.position.x - 18.5f) * 60 / 4;
                }
            }
            float tg = Mathf.Sqrt(Mathf.Abs((2 * g * dy + Mathf.Sqrt(Mathf.Abs(-2 * g * dy * (-2 * g * dy)) - 4 * (-1 * g * g * dx * dx - d))) / 2));
            if (d > 0)
            {
                float l = Mathf.Sqrt(d);

                float a = Mathf.Atan((tg * tg + l) / (g * dx));
                ball.GetComponent<Rigidbody2D>().velocity = new Vector2((dx > 0 ? 1 : -1) * tg * Mathf.Cos(a), (dx > 0 ? 1 : -1) * tg * Mathf.Sin(a));
                float t = Mathf.Abs(dx / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(a)));

                ReciveScript.firstRecive = true;
                ControlScript.changeStateHome("recive");
                // Both delays are offsets from the flight time t, so the two clips are placed
                // relative to the ball reaching its target.
                StartCoroutine(AnimPlay("passorDDD", t - 1.1f));
                
                StartCoroutine(AnimPlay("passorIdle", t + 0.4f));
                
            }
        }
    }
    /// <summary>
    /// Launches g1 according to PassorAI.state and updates shared game state for the next phase.
    /// The ball's gravity is set to 0.3 first, so any sendChoise call and the sendToHome lob use
    /// that value; the defensive branch overrides it later.
    /// </summary>
    void passRun(GameObject g1)
    {
        PassorAI.hit = false;
        float dx = 0, dy = 0;

        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
        if (PassorAI.state == "sendToHome")
        {
            // rand runs 1..100. At level 3 the first bound is (6-3)·4 = 12, so 1-12 picks choice
            // 1, 13-60 picks choice 2, and 61-100 (40%) falls through to the lob below. At level 6
            // or above the bound is 0 or less and choice 1 never happens.
            int rand = Random.Range(1, 101);
            if (rand <= (6-GlobalGameData.level)*4)
            {
                sendChoise(1);
                return;
            }
            else if (rand <= 60)
            {
                sendChoise(2);
                return;
            }
            GetComponent<PlayerClass>().defCount = 1;
            if(ControlScript.player1 == "left")
            {
                // One of five fixed target x values per side, each with equal chance.
                dx = (new float[] { 12.5f, 13.5f, 14f, 14.5f ,15f })[UnityEngine.Random.Range(0, 5)] - g1.transform.position.x;
            }
            else
            {
                dx = (new float[] { 24.3f, 23.3f, 22.8f, 22.3f, 21.8f })[UnityEngine.Random.Range(0, 5)] - g1.transform.position.x;
            }
            
            dy = 13f - g1.transform.position.y;
            
            
            float g = g1.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            // Fixed slack d = 50 as in sendChoise; g comes from g1's own gravity scale.
            float d = 50;
            float tg = Mathf.Sqrt(Mathf.Abs((2 * g * dy + Mathf.Sqrt(Mathf.Abs(-2 * g * dy * (-2 * g * dy)) - 4 * (-1 * g * g * dx * dx - d))) / 2));
            if (d > 0)
            {
                float l = Mathf.Sqrt(d);

                float a = Mathf.Atan((tg * tg + l) / (g * dx));
                g1.GetComponent<Rigidbody2D>().velocity = new Vector2((dx > 0 ? 1 : -1) * tg * Mathf.Cos(a),(dx > 0 ? 1 : -1) * tg * Mathf.Sin(a));
            }

            // These updates are reached only on the lob path, because both sendChoise calls return
            // before it.
            ReciveScript.firstRecive = true;
            ControlScript.changeStateHome("recive");
            ControlScript.lastTouchP2 = "recive";
            ControlScript.defCountAwaySet++;
        }
        else if (PassorAI.state == "sendToRight")
        {
            // The side states only push the ball with a fixed force and mark the touch; no arc,
            // home-state change or animation follows.
            ball.GetComponent<Rigidbody2D>().AddForce(Vector2.right * 430);
            ControlScript.lastTouchP2 = "recive";
        }
        else if(PassorAI.state=="sendLeft")
        {
            ball.GetComponent<Rigidbody2D>().AddForce(-Vector2.right * 430);
            ControlScript.lastTouchP2 = "recive";
        }
        else
        {
            // ActicPassor stays true through changeStateHome and is cleared below only when the
            // launch block runs.
            PassorAI.ActicPassor = true;


            ControlScript.changeStateHome("deffence");

            df.allowDeffence = true;
            ReciveScript.firstRecive = false;

            // Three states aim at posPassor1; every other state reaching this branch aims at
            // posPassor2.
            if (PassorAI.state == "fastSp1" || PassorAI.state == "fastSp2" || PassorAI.state == "poshtKhDown")
            {
                dx = posPassor1.transform.position.x - g1.transform.position.x;
                dy = posPassor1.transform.position.y - g1.transform.position.y;
            }
            else
            {
                dx = posPassor2.transform.position.x - g1.transform.position.x;
                dy = posPassor2.transform.position.y - g1.transform.position.y;
            }



            // eff = 6 + (POW - 6)·percent/100 scales POW toward 6 by percent, and gravity is 0.5 -
            // (10 - eff)·0.1. POW 10 with percent 50 gives eff 8 and gravity 0.3, and POW 6 gives
            // eff 6 and gravity 0.1.
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.5f - (10 - (6 + (GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent / 100)) * 0.3f / 3;



            // g is read from g1 after the ball's gravity was changed, so when g1 is the ball the
            // new scale drives the arc.
            float g = g1.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            // Uses the same eff as the gravity line: POW 10 with percent 25 gives eff 7 and d =
            // 101. The x-based floor below is the one sendChoise uses.
            float d = 1 + (10 - (6 + (GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent / 100)) * 100 / 3;
            if (ball.transform.position.x <= 22.5f)
            {
                if (d < 100 - (ball.transform.position.x - 18.5f) * 60 / 4)
                {
                    d = 100 - (ball.transform.position.x - 18.5f) * 60 / 4;
                }
            }
            float tg = Mathf.Sqrt(Mathf.Abs((2 * g * dy + Mathf.Sqrt(Mathf.Abs(-2 * g * dy * (-2 * g * dy)) - 4 * (-1 * g * g * dx * dx - d))) / 2));
            // If d is not positive (eff above about 10.03 with the ball beyond x 22.5), the block
            // is skipped. g1 keeps its velocity, no animation is scheduled, and ActicPassor stays
            // true.
            if (d > 0)
            {
                float l = Mathf.Sqrt(d);
                float a = Mathf.Atan((tg * tg + l) / (g * dx));
                g1.GetComponent<Rigidbody2D>().velocity = new Vector2((dx > 0 ? 1 : -1) * tg * Mathf.Cos(a),(dx > 0 ? 1 : -1) * tg * Mathf.Sin(a));
                float t = Mathf.Abs(dx / (g1.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(a)));
                PassorAI.ActicPassor = false;
                StartCoroutine(AnimPlay("changeState", t - 0.2f));
                
                if(PassorAI.state=="fastSp1")
                {
                    // Below t = 0.9 the delayed schedule would start clips under 0.05 s (t - 0.85
                    // at t = 0.9 is 0.05). Instead both characters start at once with animators
                    // sped to fit: t = 0.6 gives passor 0.79/0.6 ≈ 1.32 and sp1 1.5. Both speeds
                    // are also passed to ControlScript.setReplay.
                    if (t < 0.9f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 0.79f / t;
                        sp1.GetComponent<Animator>().speed = 0.9f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        ControlScript.setReplay("sp1sa", "", sp1.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));
                        
                        StartCoroutine(AnimPlay("fastSp1", 0.1f));
                        
                        StartCoroutine(AnimPlay("passorIdle", t + 0.8f));

                        StartCoroutine(AnimPlay("sp1Idle", t + 2.5f));
                    }
                    else
                    {
                        // At t of 0.9 or more the animator speeds are left alone and each clip
                        // starts a fixed lead before arrival; for example, t = 1.5 starts fastSp1
                        // at 0.7 s.
                        StartCoroutine(AnimPlay("passorIdleDef", t-0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", t - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", t - 0.69f));
                        
                        StartCoroutine(AnimPlay("fastSp1", t - 0.8f));
                        
                        StartCoroutine(AnimPlay("passorIdle", t + 0.8f));

                        StartCoroutine(AnimPlay("sp1Idle", t + 2.5f));
                    }
                    // allow follows arrival by 0.2 s here; each state below uses its own allow
                    // offset.
                    StartCoroutine(AnimPlay("allow", t + 0.2f));
                }
                else if(PassorAI.state == "fastSp2")
                {
                   
                    // Same lead-in rule as fastSp1; the fastSp2 and speedSp2 clips then follow
                    // arrival.
                    if (t < 0.9f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 0.79f / t;
                        sp1.GetComponent<Animator>().speed = 0.9f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        ControlScript.setReplay("sp1sa", "", sp1.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));

                        StartCoroutine(AnimPlay("fastSp1", 0.1f));
                        
                    }
                    else
                    {
                        
                        StartCoroutine(AnimPlay("passorIdleDef", t - 0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", t - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", t - 0.69f));

                        StartCoroutine(AnimPlay("fastSp1", t - 0.8f));
                        
                    }
                    StartCoroutine(AnimPlay("fastSp2", t + 0.1f));

                    StartCoroutine(AnimPlay("speedSp2", t + 0.5f));

                    StartCoroutine(AnimPlay("passorIdle", t + 0.8f));

                    StartCoroutine(AnimPlay("sp1Idle", t + 2.4f));

                    StartCoroutine(AnimPlay("sp2Idle", t + 2.6f));

                    StartCoroutine(AnimPlay("allow", t + 0.49f));

                }
                else if(PassorAI.state=="simpleSp1")
                {
                    // The 1.08 threshold matches the earliest delayed start t - 1.03, which is
                    // 0.05 at t = 1.08. Below it only passor is sped up, to 1.08/t; t = 0.9 gives
                    // 1.2.
                    if (t < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 1.08f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", t- 1.03f));
                        
                        StartCoroutine(AnimPlay("passorUp", t - 0.98f));
                    }


                    StartCoroutine(AnimPlay("simpleSp1", t + 0.7f));

                    StartCoroutine(AnimPlay("passorIdle", t + 0.8f));

                    StartCoroutine(AnimPlay("sp1Idle", t + 2.9f));

                    StartCoroutine(AnimPlay("allow", t + 1.5f));
                }
                else if (PassorAI.state == "simpleSp2")
                {
                    // Same lead-in as simpleSp1; only the follow-up clips and their offsets
                    // differ.
                    if (t < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 1.08f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", t - 1.03f));

                        StartCoroutine(AnimPlay("passorUp", t - 0.98f));
                    }


                    StartCoroutine(AnimPlay("simpleSp2", t + 0.4f));
                    
                    StartCoroutine(AnimPlay("passorIdle", t + 1f));

                    StartCoroutine(AnimPlay("sp2Idle", t + 3.3f));


                    StartCoroutine(AnimPlay("allow", t + 1.45f));
                }
                else if(PassorAI.state=="poshtKh")
                {

                    // Uses the simpleSp1 lead-in, then plays the simpleSp3 clip 0.7 s after
                    // arrival.
                    if (t < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 1.08f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", t - 1.03f));

                        StartCoroutine(AnimPlay("passorUp", t - 0.98f));
                    }


                    StartCoroutine(AnimPlay("simpleSp3", t + 0.7f));
                    
                    StartCoroutine(AnimPlay("passorIdle", t + 1f));

                    StartCoroutine(AnimPlay("sp3Idle", t + 3.5f));


                    StartCoroutine(AnimPlay("allow", t + 1.6f));

                }
                else if (PassorAI.state == "poshtKhDown")
                {
                    // The lead-in is the two-character fastSp1 one with the 0.9 threshold, and the
                    // follow-up is the simpleSp3 clip as in poshtKh.
                    if (t < 0.9f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 0.79f / t;
                        sp1.GetComponent<Animator>().speed = 0.9f / t;
                        ControlScript.setReplay("pas", "", passor.GetComponent<Animator>().speed);
                        ControlScript.setReplay("sp1sa", "", sp1.GetComponent<Animator>().speed);
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));

                        StartCoroutine(AnimPlay("fastSp1", 0.1f));

                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", t - 0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", t - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", t - 0.69f));

                        StartCoroutine(AnimPlay("fastSp1", t - 0.8f));
                    }

                    StartCoroutine(AnimPlay("simpleSp3", t + 0.7f));
                    
                    StartCoroutine(AnimPlay("sp1Idle", t + 2f));

                    StartCoroutine(AnimPlay("passorIdle", t + 0.8f));

                    StartCoroutine(AnimPlay("sp3Idle", t + 3.5f));


                    StartCoroutine(AnimPlay("allow", t + 1.6f));
                }

            }
        }
        
    }
}
