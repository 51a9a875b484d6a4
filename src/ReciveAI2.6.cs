using ArabicSupport;
using GoogleMobileAds.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class ReciveAI2 : MonoBehaviour
{
    void passRun(GameObject g1)
    {
        float distance = 0;
        float heightDifferent = 0;

        // This default gravity applies to the return shots and pushes. The pass branch replaces it
        // at line 86.
        ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
        if (PassorAI2.state == "sendToHome")
        {
            int change = UnityEngine.Random.Range(1, 101);
            // The chance of taking choice 1 shrinks as the level rises. Level 1 gives (6 - 1) * 4
            // = 20 out of 100, and level 5 gives 4. Rolls up to 60 take choice 2. The remaining
            // rolls fall through to the lob computed below.
            if (change <= (6 - GlobalGameData.level) * 4)
            {
                sendChoise(1);
                return;
            }
            else if (change <= 60)
            {
                sendChoise(2);
                return;
            }
            else if (ControlScript3.player1 == "left")
            {
                // These are target x values on the far side when player 1 is on the left. They are
                // picked at random so returns vary. Distance is relative to the ball's x.
                distance = (new List<float>() { 12.5f, 13.5f, 14, 14.5f, 15 })[UnityEngine.Random.Range(0, 5)] - g1.transform.position.x;
            }
            else
            {
                // These are the mirrored targets for when player 1 is on the right.
                distance = (new List<float>() { 24.3f, 23.3f, 22.8f, 22.3f, 21.8f })[UnityEngine.Random.Range(0, 5)] - g1.transform.position.x;
            }
            // The return aims for a height of 13 world units.
            heightDifferent = 13f - g1.transform.position.y;
            float g = g1.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            float power = 50;
            // This solves for a launch speed that covers "distance" horizontally and
            // "heightDifferent" vertically under gravity g. The Abs calls keep Sqrt from returning
            // NaN when the discriminant or the result would be negative.
            float powerx = Mathf.Sqrt(Mathf.Abs((2 * g * heightDifferent + Mathf.Sqrt(Mathf.Abs(-2 * g * heightDifferent * (-2 * g * heightDifferent)) - (4 * ((-1 * g * g * distance * distance) - power)))) / 2));
            if (power > 0)
            {
                float powery = Mathf.Sqrt(power);
                // The launch angle is derived from the solved speed and the extra term. When
                // distance is negative the sign flip applied at the next line turns the shot
                // toward the left.
                float angle = Mathf.Atan((powerx * powerx + powery) / (g * distance));
                // Both components are multiplied by the direction sign. For leftward passes this
                // mirrors the velocity vector.
                g1.GetComponent<Rigidbody2D>().velocity = new Vector2((distance > 0 ? 1 : -1) * powerx * Mathf.Cos(angle), (distance > 0 ? 1 : -1) * powerx * Mathf.Sin(angle));
            }
            // Marks this touch as a first reception so the home side handles the incoming return.
            ReciveScript3.firstRecive = true;
            ControlScript3.changeStateHome("recive");
            ControlScript3.lastTouchP2 = "recive";
        }
        else if (PassorAI2.state == "sendToRight")
        {
            ball.GetComponent<Rigidbody2D>().AddForce(Vector2.right * 430);
            ControlScript3.lastTouchP2 = "recive";
        }
        else if (PassorAI2.state == "sendLeft")
        {
            ball.GetComponent<Rigidbody2D>().AddForce(-Vector2.right * 430);
            ControlScript3.lastTouchP2 = "recive";
        }
        else
        {
            // This branch passes to a teammate. The defence state is skipped only in training mode
            // with selectT 3.
            PassorAI2.ActicPassor = true;
            ReciveScript3.firstRecive = false;
            if (!ControlScript3.learngame || ControlScript3.selectT != 3)
            {
                DefenceScript3.allowDeffence = true;
                ControlScript3.changeStateHome("deffence");
            }
            // Fast spikes and poshtKhDown use the first passer position. All other states use the
            // second.
            if (PassorAI2.state == "fastSp1" || PassorAI2.state == "fastSp2" || PassorAI2.state == "poshtKhDown")
            {
                distance = posPassor1.transform.position.x - g1.transform.position.x;
                heightDifferent = posPassor1.transform.position.y - g1.transform.position.y;
            }
            else
            {
                distance = posPassor2.transform.position.x - g1.transform.position.x;
                heightDifferent = posPassor2.transform.position.y - g1.transform.position.y;
            }
            // Pass gravity depends on the receiver's POW. POW 10 gives 0.5, and POW 7 gives 0.5 -
            // 3 * 0.1 = 0.2. Lower POW makes a floatier ball, and the value goes negative below
            // POW 5. This overrides the 0.3 set at the top, so the "g" below must be read after
            // this line.
            ball.GetComponent<Rigidbody2D>().gravityScale = 0.5f - ((10 - GetComponent<PlayerClass>().POW) * 0.3f / 3);
            float g = g1.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
            // The launch term grows as POW drops. POW 10 gives 1 and POW 7 gives 1 + 3 * 100 / 3 =
            // 101. It feeds the speed solve below, and also acts as the square of the vertical
            // term (powery).
            float power = 1.0f + ((10 - GetComponent<PlayerClass>().POW) * 100 / 3f);
            // This sets a minimum launch term that depends on the ball's x position, applied only
            // when x is 22.5 or less. At x = 18.5 the minimum is 100, and at x = 22.5 it is 100 -
            // 4 * 60 / 4 = 40. A ball received nearer 18.5 therefore always gets at least a fairly
            // strong pass.
            if (ball.transform.position.x <= 22.5f && power < 100 - (ball.transform.position.x - 18.5f) * 60 / 4f)
            {
                power = 100 - (ball.transform.position.x - 18.5f) * 60 / 4f;
            }
            float powerx = Mathf.Sqrt(Mathf.Abs((2 * g * heightDifferent + Mathf.Sqrt(Mathf.Abs(-2 * g * heightDifferent * (-2 * g * heightDifferent)) - (4 * ((-1 * g * g * distance * distance) - power)))) / 2));
            if (power > 0)
            {
                float powery = Mathf.Sqrt(power);
                float angle = Mathf.Atan((powerx * powerx + powery) / (g * distance));
                g1.GetComponent<Rigidbody2D>().velocity = new Vector2((distance > 0 ? 1 : -1) * powerx * Mathf.Cos(angle), (distance > 0 ? 1 : -1) * powerx * Mathf.Sin(angle));
                // tt is the flight time to the passer's spot: horizontal distance divided by
                // horizontal speed. Every animation below is scheduled relative to tt, so any
                // change to the launch math shifts all of that timing.
                float tt = Mathf.Abs(distance / (g1.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(angle)));
                PassorAI2.ActicPassor = false;
                // Reactivates the passer 0.2 s before the ball is due to arrive. ActicPassor was
                // cleared just above so the passer stays inactive during the flight.
                StartCoroutine(AnimPlay("changeState", tt - 0.2f));
                if (ControlScript3.exercis && ControlScript3.selectT == 1)
                {
                    // In exercise mode 1 the hit count is forced to 3.
                    ControlScript3.TwoHit = 3;
                }
                if (PassorAI2.state == "fastSp1")
                {
                    if (tt < 0.90f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        // When the flight is shorter than the normal wind-up, both animators are
                        // sped up so the action still lands on time. For example, tt = 0.6 gives a
                        // passer speed of 0.79 / 0.6 ≈ 1.32 and an sp1 speed of 0.9 / 0.6 = 1.5.
                        passor.GetComponent<Animator>().speed = 0.79f / tt;
                        sp1.GetComponent<Animator>().speed = 0.9f / tt;
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));
                        StartCoroutine(AnimPlay("fastSp1", 0.1f));
                        StartCoroutine(AnimPlay("passorIdle", tt + 0.8f));
                        StartCoroutine(AnimPlay("sp1Idle", tt + 2.5f));
                        StartCoroutine(AnimPlay("allow", tt + 0.2f));

                    }
                    else
                    {
                        // For longer flights the actions start at fixed offsets before arrival, so
                        // each clip peaks as the ball lands. With tt = 1.5, pasorDown starts at
                        // 0.81 s and fastSp1 at 0.7 s.
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", tt - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", tt - 0.69f));
                        StartCoroutine(AnimPlay("fastSp1", tt - 0.8f));
                        StartCoroutine(AnimPlay("passorIdle", tt + 0.8f));
                        StartCoroutine(AnimPlay("sp1Idle", tt + 2.5f));
                        StartCoroutine(AnimPlay("allow", tt + 0.2f));
                    }
                }
                else if (PassorAI2.state == "fastSp2")
                {
                    if (tt < 0.90f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 0.79f / tt;
                        sp1.GetComponent<Animator>().speed = 0.9f / tt;
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));
                        StartCoroutine(AnimPlay("fastSp1", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", tt - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", tt - 0.69f));
                        StartCoroutine(AnimPlay("fastSp1", tt - 0.8f));
                    }
                    // The sp2 animation starts 0.1 s after arrival at 1.6x speed. speedSp2 resets
                    // it to 1.0 at tt + 0.5.
                    StartCoroutine(AnimPlay("fastSp2", tt + 0.1f));
                    StartCoroutine(AnimPlay("speedSp2", tt + 0.5f));
                    StartCoroutine(AnimPlay("passorIdle", tt + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", tt + 2.4f));
                    StartCoroutine(AnimPlay("sp2Idle", tt + 2.6f));
                    StartCoroutine(AnimPlay("allow", tt + 0.49f));
                }
                else if (PassorAI2.state == "simpleSp1")
                {
                    if (tt < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        // Same compression as the fast branch but with a longer 1.08 s wind-up.
                        // For example, tt = 0.9 gives 1.2x speed.
                        passor.GetComponent<Animator>().speed = 1.08f / tt;
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        // For longer flights passorUp starts 0.98 s before arrival.
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 1.03f));
                        StartCoroutine(AnimPlay("passorUp", tt - 0.98f));
                    }
                    StartCoroutine(AnimPlay("simpleSp1", tt + 0.7f));
                    StartCoroutine(AnimPlay("passorIdle", tt + 0.8f));
                    StartCoroutine(AnimPlay("sp1Idle", tt + 2.9f));
                    StartCoroutine(AnimPlay("allow", tt + 1.5f));
                }
                else if (PassorAI2.state == "simpleSp2")
                {
                    if (tt < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 1.08f / tt;
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 1.03f));
                        StartCoroutine(AnimPlay("passorUp", tt - 0.98f));
                    }
                    StartCoroutine(AnimPlay("simpleSp2", tt + 0.4f));
                    StartCoroutine(AnimPlay("passorIdle", tt + 1f));
                    StartCoroutine(AnimPlay("sp2Idle", tt + 3.3f));
                    StartCoroutine(AnimPlay("allow", tt + 1.45f));
                }
                else if (PassorAI2.state == "poshtKh")
                {
                    if (tt < 1.08f)
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 1.08f / tt;
                        StartCoroutine(AnimPlay("passorUp", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 1.03f));
                        StartCoroutine(AnimPlay("passorUp", tt - 0.98f));
                    }
                    StartCoroutine(AnimPlay("simpleSp3", tt + 0.7f));
                    StartCoroutine(AnimPlay("passorIdle", tt + 1f));
                    StartCoroutine(AnimPlay("sp3Idle", tt + 3.5f));
                    StartCoroutine(AnimPlay("allow", tt + 1.6f));
                }
                else if (PassorAI2.state == "poshtKhDown")
                {
                    if (tt < 0.90f)
                    {
                        StartCoroutine(AnimPlay("sp1IdleDef", 0));
                        StartCoroutine(AnimPlay("passorIdleDef", 0));
                        passor.GetComponent<Animator>().speed = 0.79f / tt;
                        sp1.GetComponent<Animator>().speed = 0.9f / tt;
                        StartCoroutine(AnimPlay("pasorDown", 0.1f));
                        StartCoroutine(AnimPlay("fastSp1", 0.1f));
                    }
                    else
                    {
                        StartCoroutine(AnimPlay("passorIdleDef", tt - 0.74f));
                        StartCoroutine(AnimPlay("sp1IdleDef", tt - 0.85f));
                        StartCoroutine(AnimPlay("pasorDown", tt - 0.69f));
                        StartCoroutine(AnimPlay("fastSp1", tt - 0.8f));
                    }
                    // poshtKhDown combines the low pass with the sp3 spike. sp1 is released to
                    // Not-Hit inside simpleSp3.
                    StartCoroutine(AnimPlay("simpleSp3", tt + 0.7f));
                    StartCoroutine(AnimPlay("sp1Idle", tt + 2f));
                    StartCoroutine(AnimPlay("passorIdle", tt + 0.8f));
                    StartCoroutine(AnimPlay("sp3Idle", tt + 3.5f));
                    StartCoroutine(AnimPlay("allow", tt + 1.6f));
                }
            }
        }
    }
    /// <summary>
    /// Runs one named animation step after "time" seconds. Most steps act only while
    /// ControlScript3.gameStart is true, so a point that ended during the wait does not replay
    /// animations. An unknown name does nothing. A negative time (short flights) runs almost
    /// immediately.
    /// </summary>
    IEnumerator AnimPlay(string s, float time)
    {
        if (s == "passorIdleDef")
        {
            yield return new WaitForSeconds(time);
            // The passer is left alone if any pass or dodge-jump flag is already set, so a pass
            // already in progress is not interrupted.
            if (!passor.GetComponent<Animator>().GetBool("Dodge_Jump") && !passor.GetComponent<Animator>().GetBool("Short_Pass") && !passor.GetComponent<Animator>().GetBool("Long_Pass") && !passor.GetComponent<Animator>().GetBool("Dodge_Jump1"))
            {

                passor.GetComponent<Animator>().SetBool("Def", false);
                passor.GetComponent<Animator>().SetBool("Def1", false);
                passor.GetComponent<Animator>().SetBool("Def2", false);
                passor.GetComponent<Animator>().SetBool("Def3", false);
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            }
        }
        else if (s == "sp1IdleDef")
        {
            yield return new WaitForSeconds(time);
            sp1.GetComponent<Animator>().SetBool("Def_S", false);
            sp1.GetComponent<Animator>().SetBool("Def1_S", false);
            sp1.GetComponent<Animator>().SetBool("Def2_S", false);
            sp1.GetComponent<Animator>().SetBool("Def3_S", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
        }
        else if (s == "changeState")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart)
            {

                PassorAI2.ActicPassor = true;
            }
        }
        else if (s == "passorDDD")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart)
            {
                passor.GetComponent<Animator>().SetBool("Def", false);
                passor.GetComponent<Animator>().SetBool("Def1", false);
                passor.GetComponent<Animator>().SetBool("Def2", false);
                passor.GetComponent<Animator>().SetBool("Def3", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);

                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);

                yield return new WaitForSeconds(0.1f);
                passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump1", true);
                passor.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "pasorDown")
        {
            yield return new WaitForSeconds(time);


            // Clears the receiver selection as the passer starts to play the ball.
            reciveSelected = 0;
            if (ControlScript3.player1 == "left")
            {
                // Faces the passer toward the side set by player1.
                passor.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
            }
            if (ControlScript3.gameStart)
            {
                passor.GetComponent<PassorAI2>().defBadRecive = false;
                if (!passor.GetComponent<Animator>().GetBool("Idle_ON"))
                {
                    passor.GetComponent<Animator>().SetBool("Def", false);
                    passor.GetComponent<Animator>().SetBool("Def1", false);
                    passor.GetComponent<Animator>().SetBool("Def2", false);
                    passor.GetComponent<Animator>().SetBool("Def3", false);
                    passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                    // One frame at Idle_ON lets the animator leave the defence state before the
                    // pass flag is set. Without it the transition may be skipped.
                    yield return new WaitForSeconds(0.02f);
                }
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", true);
                passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                passor.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "passorUp")
        {
            yield return new WaitForSeconds(time);


            reciveSelected = 0;
            if (ControlScript3.player1 == "left")
            {
                passor.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
            }
            if (ControlScript3.gameStart)
            {

                passor.GetComponent<PassorAI2>().defBadRecive = false;
                // In the jakhali state a dodge jump is played instead of the long pass.
                if (!PassorAI2.jakhali || PassorScript3.state != "jakhali")
                {
                    if (!passor.GetComponent<Animator>().GetBool("Idle_ON"))
                    {
                        passor.GetComponent<Animator>().SetBool("Def", false);
                        passor.GetComponent<Animator>().SetBool("Def1", false);
                        passor.GetComponent<Animator>().SetBool("Def2", false);
                        passor.GetComponent<Animator>().SetBool("Def3", false);
                        passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                        passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                        passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                        yield return new WaitForSeconds(0.02f);
                    }
                    passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                    passor.GetComponent<Animator>().SetBool("Long_Pass", true);
                    passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                    passor.GetComponent<PlayerClass>().animPlay = true;
                }
                else
                {
                    if (!passor.GetComponent<Animator>().GetBool("Idle_ON"))
                    {
                        passor.GetComponent<Animator>().SetBool("Def", false);
                        passor.GetComponent<Animator>().SetBool("Def1", false);
                        passor.GetComponent<Animator>().SetBool("Def2", false);
                        passor.GetComponent<Animator>().SetBool("Def3", false);
                        passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                        yield return new WaitForSeconds(0.02f);
                    }
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump", true);
                    passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                    passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                    passor.GetComponent<PlayerClass>().animPlay = true;
                }
            }
        }
        else if (s == "fastSp1")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart)
            {
                if (!sp1.GetComponent<Animator>().GetBool("Idle-ON"))
                {
                    sp1.GetComponent<Animator>().SetBool("Def_S", false);
                    sp1.GetComponent<Animator>().SetBool("Def1_S", false);
                    sp1.GetComponent<Animator>().SetBool("Def2_S", false);
                    sp1.GetComponent<Animator>().SetBool("Def3_S", false);
                    sp1.GetComponent<Animator>().SetBool("Hit", false);
                    sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                    sp1.GetComponent<Animator>().SetBool("Simple", false);
                    sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
                    yield return new WaitForSeconds(0.02f);
                }
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", true);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                sp1.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "fastSp2")
        {
            yield return new WaitForSeconds(time);
            if (PassorAI2.state != "jakhali" && ControlScript3.gameStart)
            {
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", true);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", false);

                // Temporary speed-up. speedSp2 restores it to 1.0.
                sp2.GetComponent<Animator>().speed = 1.6f;
                sp2.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "speedSp2")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart)
            {
                sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                sp2.GetComponent<Animator>().speed = 1.0f;
            }
        }
        else if (s == "simpleSp1")
        {
            yield return new WaitForSeconds(time);
            if (PassorAI2.state != "jakhali" && ControlScript3.gameStart)
            {
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", true);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                sp1.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "simpleSp2")
        {
            yield return new WaitForSeconds(time);
            if (PassorAI2.state != "jakhali" && ControlScript3.gameStart)
            {
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", true);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
                sp2.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "simpleSp3")
        {
            yield return new WaitForSeconds(time);
            if (PassorAI2.state != "jakhali" && ControlScript3.gameStart)
            {
                // sp3 is enabled only when needed for the spike.
                sp3.SetActive(true);
                if (PassorAI2.state == "poshtKhDown")
                {
                    sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                    sp1.GetComponent<Animator>().SetBool("Simple", false);
                    // For poshtKhDown, sp3 is drawn with sp4's sprite. Otherwise it uses its own.
                    // The path is IDC/F/IDP under Resources.
                    sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp4.GetComponent<PlayerClass>().IDC + "/F/" + sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp4.GetComponent<PlayerClass>().IDC + "/F/" + sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

                }
                else
                {
                    sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

                }
                sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3", true);
                sp3.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "passorIdle")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart || !passor.GetComponent<Animator>().GetBool("Idle_ON"))
            {
                passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                // animPlay is cleared 0.2 s after returning to idle, giving the transition time to
                // finish.
                yield return new WaitForSeconds(0.2f);
                passor.GetComponent<PlayerClass>().animPlay = false;
            }

        }
        else if (s == "sp1Idle")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart || !sp1.GetComponent<Animator>().GetBool("Idle-ON"))
            {
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
                yield return new WaitForSeconds(0.2f);

                sp1.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp2Idle")
        {
            yield return new WaitForSeconds(time);
            // sp2 returns to idle only outside jakhali.
            if (PassorAI2.state != "jakhali" && (ControlScript3.gameStart || !sp2.GetComponent<Animator>().GetBool("Idle_ON")))
            {
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
                yield return new WaitForSeconds(0.2f);

                sp2.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp3Idle")
        {
            yield return new WaitForSeconds(time);
            if (PassorAI2.state != "jakhali" && ControlScript3.gameStart)
            {
                sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
                yield return new WaitForSeconds(0.2f);
                sp3.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "allow")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript3.gameStart)
            {
                // Attacks are allowed only after the spike timing has passed, at tt + 0.2 to tt +
                // 1.6 depending on the state.
                PassorAI2.allowattack = true;
            }
        }
    }
}
