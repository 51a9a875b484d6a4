/*
 * Launches a pass from player one: it aims the ball's Rigidbody2D at one of two passer positions,
 * with gravity and launch energy taken from the receiver's PlayerClass stats. It also works out a
 * second, randomly offset horizontal velocity and stores it in xNotPass. The ball state and flight
 * time are copied into ControlP2 and ReciveP2 and sent to the other device, either through the
 * keyed message buffer or as a Wi-Fi Direct string. Receiving is then locked, and AnimPlay
 * coroutines are started whose times are set from the flight time so the passer and spiker
 * animations line up with the ball's arrival.
 */
using UnityEngine;
using Random = UnityEngine.Random;


public partial class ReciveScriptP1 : MonoBehaviour
{
    void passRun(GameObject g1)
    {
        // Clears the passer's hit flag before a new flight is set up.
        PassorScriptP1.hit = false;
        float x1 = 0;
        float y1 = 0;
        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
        // The fast spikes and poshtKhDown aim at posPassor1; every other state aims at posPassor2.
        // x1 and y1 are the offset from the ball to that target.
        if (PassorScriptP1.state=="fastSp1" || PassorScriptP1.state=="fastSp2"
                                            || PassorScriptP1.state=="poshtKhDown")
        {
            x1 = (posPassor1.transform.position.x * 1) - (ball.transform.position.x * 1);
            y1 = (posPassor1.transform.position.y * 1) - (ball.transform.position.y * 1);
        }
        else
        {
            x1 = (posPassor2.transform.position.x * 1) - (ball.transform.position.x * 1);
            y1 = (posPassor2.transform.position.y * 1) - (ball.transform.position.y * 1);
        }

        float x2 = 0;
        // With Random.Range on ints the upper bound is excluded. A "left" player reads indexes 0–3
        // (1, 0.9, 0.9, 1) and adds the value. Otherwise indexes 3–6 (1, 1.15, 1.15, 1.1) are read
        // and the value is subtracted, so x2 is pushed away from x1 in a direction that depends on
        // the side.
        float[] r = { 1f, 0.9f, 0.9f, 1f, 1.15f, 1.15f, 1.1f };

        if (ControlScriptP1.player1 == "left")
        {
            float z=r[Random.Range(0, 4)];
            x2 = x1 + z;
        }
        else
        {
            float z=r[Random.Range(3, 7)];
            x2 = x1 - z;
        }
        // The effective power is 6 + (POW − 6)·percent/100. The gravity scale is 0.5 − (10 −
        // effective)·0.1. For example, POW 10 at 100 percent gives effective 10 and a scale of
        // 0.5, while POW 6 gives effective 6 and a scale of 0.1.
        ball.GetComponent<Rigidbody2D>().gravityScale = (0.5f) -
        (((10 - (6 + (((GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent) / 100f)))) * 0.3f / 3);
        float g = ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;


        // Launch energy grows as effective power falls: POW 10 at 100 percent gives 1 + 0 = 1, and
        // POW 6 gives 1 + 4·100/3 ≈ 134.3.
        float pow1 = 1 + ((10 - (6 + (((GetComponent<PlayerClass>().POW - 6) * GetComponent<PlayerClass>().percent) / 100f)))) * 100 / 3f;

        // Near the right edge (x ≥ 14.3) pow1 is raised to a floor that climbs linearly with x. At
        // x = 14.3 the floor is 100 − 4·15 = 40, and at x = 18.3 it is 100.
        if (ball.transform.position.x >= 14.3f && pow1 < 100 - ((18.3f - ball.transform.position.x) * 60 / 4))
        {
            pow1 = 100 - ((18.3f - ball.transform.position.x) * 60 / 4);
        }

        // The inner term −4·(−g²x1² − pow1) is 4g²x1² + 4·pow1. The Abs calls keep both square
        // roots real, so vx1 is never NaN even when y1 is negative.
        float vx1 =
        Mathf.Sqrt(
                Mathf.Abs((

                        (2 * g * y1)
                        + Mathf.Sqrt(
                            Mathf.Abs(
                                (-2 * g * y1) * (-2 * g * y1))
                            - 4 * (-1 * g * g * x1 * x1 - pow1))

                        ) / 2));

        // This uses the same formula as vx1 but with the randomly shifted x2. The result feeds
        // only xNotPass and is never applied to the ball.
        float vx2 =
        Mathf.Sqrt(
                Mathf.Abs((

                        (2 * g * y1)
                        + Mathf.Sqrt(
                            Mathf.Abs(
                                (-2 * g * y1) * (-2 * g * y1))
                            - 4 * (-1 * g * g * x2 * x2 - pow1))

                        ) / 2));
        // Everything below, including the network message and all animation scheduling, is skipped
        // if pow1 is not positive.
        if (pow1 > 0)
        {

            float vy1 = Mathf.Sqrt(pow1);

            // Atan returns angles between −90° and 90°. The sign of x1 applied to both velocity
            // components then flips the vector when the target lies to the left.
            float teta1 = Mathf.Atan((vx1 * vx1 + vy1) / (g * x1));
            float teta2 = Mathf.Atan((vx2 * vx2 + vy1) / (g * x2));

            ball.GetComponent<Rigidbody2D>().velocity = new Vector2(((x1 > 0) ? 1 : -1) * vx1 * Mathf.Cos(teta1),
                ((x1 > 0) ? 1 : -1) * vx1 * Mathf.Sin(teta1));
            Vector2 vxvy2 = new Vector2(((x2 > 0) ? 1 : -1) * vx2 * Mathf.Cos(teta2),
                ((x2 > 0) ? 1 : -1) * vx2 * Mathf.Sin(teta2));
            // Only the horizontal part of the alternative trajectory is kept.
            xNotPass = vxvy2.x;

            // The flight time is the horizontal distance divided by the horizontal speed. That
            // speed is read from g1's Rigidbody2D, not from the ball's new velocity.
            float time1 = Mathf.Abs(x1 / (g1.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(teta1)));

            // Copies the launch state into ControlP2 and ReciveP2 so the second player's side can
            // replay the same trajectory. timeS is the flight time shortened by 0.2 s.
            ControlP2.gBall = g1.GetComponent<Rigidbody2D>().gravityScale;
            ControlP2.ballPos = ball.transform.position;
            ControlP2.vBall = ball.GetComponent<Rigidbody2D>().velocity;
            ReciveP2.timeS = time1 - 0.2f;

            float timeS1 = time1 - 0.2f;
            // Mode 1 queues a keyed message framed by "@$p>" and "#@", with position and velocity
            // given to two decimals. The other mode sends the unformatted values after a "p>"
            // prefix. Both use ">" to separate fields in the same order: state, position x/y,
            // velocity x/y, gravity scale, timeS1.
            if (typeTwoPlayers == 1)
            {
                coiCreScript.messageBuffer.Add(getKeyBuffer(),
                    "@$p>"
                    + PassorScriptP1.state + ">"
                    + string.Format("{0:0.##}", ball.transform.position.x) + ">"
                    + string.Format("{0:0.##}", ball.transform.position.y) + ">"
                    + string.Format("{0:0.##}", ball.GetComponent<Rigidbody2D>().velocity.x) + ">"
                    + string.Format("{0:0.##}", ball.GetComponent<Rigidbody2D>().velocity.y) + ">"
                    + ball.GetComponent<Rigidbody2D>().gravityScale + ">"
                    + timeS1 + "#@"
                );
            }
            else
            {
                coiCreScript.SendWifiDirectMessage("p>"
                                                   + PassorScriptP1.state + ">"
                                                   + ball.transform.position.x + ">"
                                                   + ball.transform.position.y + ">"
                                                   + ball.GetComponent<Rigidbody2D>().velocity.x + ">"
                                                   + ball.GetComponent<Rigidbody2D>().velocity.y + ">"
                                                   + ball.GetComponent<Rigidbody2D>().gravityScale + ">"
                                                   + timeS1
                );
            }
            if (BallScript2.twoEarth)
            {
                BallScript2.twoEarth = false;
            }

            // Blocks further receives until the changeState animation fires 0.2 s before the ball
            // arrives.
            ColliderPosPassorP1.allowRecive = false;
            StartCoroutine(AnimPlay("changeState", time1 - 0.2f));

            if (PassorScriptP1.state == "fastSp1")
            {
                // When the flight is shorter than the 0.85 s lead-in, the idle defaults and the
                // down and spike clips start at once. The Animators are sped up so they fit into
                // time1: time1 = 0.5 gives passor speed 1.48 and sp1 speed 1.7.
                if (time1 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f / (time1);
                    sp1.GetComponent<Animator>().speed = 0.85f / (time1);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                    StartCoroutine(AnimPlay("passorIdle", time1 + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", time1 + 2f));
                }
                else
                {
                    // With enough flight time, each clip starts early by its own lead (0.74, 0.85,
                    // 0.69 or 0.8 s), so it ends when the ball arrives. The idle clips are given
                    // offsets after the arrival.
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", time1 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", time1 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", time1 - 0.8f));
                    StartCoroutine(AnimPlay("passorIdle", time1 + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", time1 + 2f));
                }
            }
            else if (PassorScriptP1.state == "fastSp2")
            {
                if (time1 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f / (time1);
                    sp1.GetComponent<Animator>().speed = 0.85f / (time1);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                }
                else
                {
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", time1 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", time1 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", time1 - 0.8f));
                }

                // fastSp2 chains the second spiker's clips after the first spiker's down move, and
                // the idle clips follow up to 2.6 s after arrival.
                StartCoroutine(AnimPlay("fastSp2", time1 + 0.1f));
                StartCoroutine(AnimPlay("speedSp2", time1 + 0.5f));
                StartCoroutine(AnimPlay("passorIdle", time1 + 0.8f));
                StartCoroutine(AnimPlay("sp1Idle", time1 + 2.4f));
                StartCoroutine(AnimPlay("sp2Idle", time1 + 2.6f));
            }
            else if (PassorScriptP1.state == "simpleSp1")
            {
                // The simple sets rely only on the passor "up" move, which has a 1.03 s lead.
                // Shorter flights speed up the passor Animator by 1.03/time1 instead.
                if (time1 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 1.03f / (time1);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else
                {
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", time1 - 0.98f));
                }

                StartCoroutine(AnimPlay("simpleSp1", time1 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", time1 + 0.8f));
                StartCoroutine(AnimPlay("sp1Idle", time1 + 2.9f));
            }
            else if (PassorScriptP1.state == "simpleSp2")
            {
                if (time1 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 1.03f / (time1);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else
                {
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", time1 - 0.98f));
                }

                // simpleSp2 hands off to the second spiker earlier (+0.4 s) than simpleSp1 does
                // (+0.7 s).
                StartCoroutine(AnimPlay("simpleSp2", time1 + 0.4f));
                StartCoroutine(AnimPlay("passorIdle", time1 + 1f));
                StartCoroutine(AnimPlay("sp2Idle", time1 + 3.3f));
            }
            else if (PassorScriptP1.state == "poshtKh")
            {
                if (time1 < 1.03f)
                {
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 1.03f / (time1);
                    StartCoroutine(AnimPlay("passorUp", 0.05f));
                }
                else
                {
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 1.03f));
                    StartCoroutine(AnimPlay("passorUp", time1 - 0.98f));
                }

                // poshtKh plays the third spiker's clip, simpleSp3, after the passor goes up.
                StartCoroutine(AnimPlay("simpleSp3", time1 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", time1 + 1f));
                StartCoroutine(AnimPlay("sp3Idle", time1 + 3.5f));
            }
            else if (PassorScriptP1.state == "poshtKhDown")
            {
                // poshtKhDown uses the fast down-pass timing from fastSp1 and then hands off to
                // the third spiker's clip. Both sp1 and sp3 are set back to idle at their own
                // offsets.
                if (time1 < 0.85f)
                {
                    StartCoroutine(AnimPlay("sp1IdleDef", 0f));
                    StartCoroutine(AnimPlay("passorIdleDef", 0f));
                    passor.GetComponent<Animator>().speed = 0.74f / (time1);
                    sp1.GetComponent<Animator>().speed = 0.85f / (time1);
                    StartCoroutine(AnimPlay("pasorDown", 0.05f));
                    StartCoroutine(AnimPlay("fastSp1", 0.05f));
                }
                else
                {
                    StartCoroutine(AnimPlay("passorIdleDef", time1 - 0.74f));
                    StartCoroutine(AnimPlay("sp1IdleDef", time1 - 0.85f));
                    StartCoroutine(AnimPlay("pasorDown", time1 - 0.69f));
                    StartCoroutine(AnimPlay("fastSp1", time1 - 0.8f));
                }

                StartCoroutine(AnimPlay("simpleSp3", time1 + 0.7f));
                StartCoroutine(AnimPlay("passorIdle", time1 + 0.8f));
                StartCoroutine(AnimPlay("sp3Idle", time1 + 3.5f));
                StartCoroutine(AnimPlay("sp1Idle", time1 + 2f));
            }
        }
    }
}
