/*
 * Plays the volleyball animations for one side of a rally on a timer: each call to AnimPlay names
 * one step, waits, then flips Animator bool flags on the passer or one of the spikers sp1, sp2,
 * sp3. Action steps clear the competing flags, raise one action flag and set PlayerClass.animPlay
 * to true. The matching idle steps raise the idle flag, wait 0.2 s and then set animPlay back to
 * false. When the animator is not idle, several action steps first force idle and wait 0.02 s
 * before raising the action flag. The steps read ControlScript.gameStart, ControlScript.player1
 * and PassorAI.state/jakhali, and write PassorAI.ActicPassor, PassorAI.allowattack and the
 * passer's defBadRecive.
 */
using ArabicSupport;
using GoogleMobileAds.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public partial class ReciveAI : MonoBehaviour
{
    /// <summary>
    /// Runs one named animation step after "time" seconds. Most steps act only while
    /// ControlScript.gameStart is true, so a point that ended during the wait does not replay
    /// animations. An unknown name does nothing. A negative time (short flights) runs almost
    /// immediately.
    /// </summary>
    IEnumerator AnimPlay(string s, float time)
    {
        // This step and sp1IdleDef never check ControlScript.gameStart, so the defence pose is
        // dropped even after the point has ended.
        if (s == "passorIdleDef")
        {
            yield return new WaitForSeconds(time);
            // The passer is left alone if any pass or dodge-jump flag is already set, so a pass
            // already in progress is not interrupted.
            if (!passor.GetComponent<Animator>().GetBool("Dodge_Jump") && !passor.GetComponent<Animator>().GetBool("Short_Pass") && !passor.GetComponent<Animator>().GetBool("Long_Pass") && !passor.GetComponent<Animator>().GetBool("Dodge_Jump1"))
            {

                // Which defence variant was played is not tracked here, so all four are cleared
                // before Idle_ON is raised.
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
            // sp1's controller uses its own parameter names, with an _S suffix and a hyphenated
            // "Idle-ON", where the passer uses "Idle_ON". Each string must match the controller
            // exactly or the flag is not set.
            sp1.GetComponent<Animator>().SetBool("Def_S", false);
            sp1.GetComponent<Animator>().SetBool("Def1_S", false);
            sp1.GetComponent<Animator>().SetBool("Def2_S", false);
            sp1.GetComponent<Animator>().SetBool("Def3_S", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
        }
        else if (s == "changeState")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart)
            {

                // This step only raises ActicPassor. Nothing in this method lowers it again.
                PassorAI.ActicPassor = true;
            }
        }
        else if (s == "passorDDD")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart)
            {
                // Unlike pasorDown, this resets every passer flag to idle without first checking
                // Idle_ON, then holds idle for 0.1 s before the dodge jump, so Dodge_Jump1 always
                // starts from idle.
                passor.GetComponent<Animator>().SetBool("Def", false);
                passor.GetComponent<Animator>().SetBool("Def1", false);
                passor.GetComponent<Animator>().SetBool("Def2", false);
                passor.GetComponent<Animator>().SetBool("Def3", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);

                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);

                // gameStart is not checked again after this wait, so the dodge jump still starts
                // if the point ends during these 0.1 s.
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
            // The facing is set before the gameStart check, so it changes even after the point has
            // ended. For example, player1 "left" gives scale (1,1,1), and any other value mirrors
            // x to -1.
            if (ControlScript.player1 == "left")
            {
                // Faces the passer toward the side set by player1.
                passor.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
            }
            if (ControlScript.gameStart)
            {
                // A new pass starts, so the bad-receive mark on the passer is cleared before the
                // pass animation.
                passor.GetComponent<PassorAI>().defBadRecive = false;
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
                // When the passer was already idle, the reset block above is skipped, so these two
                // flags are cleared here before Short_Pass is raised.
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", true);
                passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                // animPlay stays true until a passorIdle step clears it 0.2 s after returning to
                // idle.
                passor.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "passorUp")
        {
            yield return new WaitForSeconds(time);


            reciveSelected = 0;
            if (ControlScript.player1 == "left")
            {
                passor.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
            }
            if (ControlScript.gameStart)
            {

                passor.GetComponent<PassorAI>().defBadRecive = false;
                // In the jakhali state a dodge jump is played instead of the long pass.
                if (!PassorAI.jakhali || PassorAI.state != "jakhali")
                {
                    // The long pass is taken unless both PassorAI.jakhali is true and state equals
                    // "jakhali". Either condition alone still gives the long pass.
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
                    // This reset does not touch Dodge_Jump or Dodge_Jump1, because Dodge_Jump is
                    // raised right after.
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
                    // Short_Pass and Long_Pass are lowered with it, so the dodge jump is the only
                    // action flag left on the passer.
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
            if (ControlScript.gameStart)
            {
                // If sp1 is still in a defence or attack pose, every one of those flags is cleared
                // and idle is held for 0.02 s before the attack starts.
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
                // Hit and Not-Hit are cleared so that the spike's outcome can be set later.
                // speedSp2 is one step that raises Not-Hit.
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
            // This sets the same flags as simpleSp2 and differs only in the 1.6 playback speed.
            // Unlike fastSp1, it does not force idle first.
            if (PassorAI.state != "jakhali" && ControlScript.gameStart)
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
            if (ControlScript.gameStart)
            {
                // Besides restoring sp2's normal speed, this ends sp1's attack as a miss by
                // raising Not-Hit and dropping Simple. If this step does not run, sp2 keeps
                // playing at 1.6.
                sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                sp2.GetComponent<Animator>().speed = 1.0f;
            }
        }
        else if (s == "simpleSp1")
        {
            // This step is fastSp1 without the idle reset, and it is also skipped in the jakhali
            // state.
            yield return new WaitForSeconds(time);
            if (PassorAI.state != "jakhali" && ControlScript.gameStart)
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
            if (PassorAI.state != "jakhali" && ControlScript.gameStart)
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
            if (PassorAI.state != "jakhali" && ControlScript.gameStart)
            {
                // sp3 is enabled only when needed for the spike.
                sp3.SetActive(true);
                // In poshtKhDown, sp1's attack is also ended as a miss when sp3 takes the spike.
                if (PassorAI.state == "poshtKhDown")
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
                    // Both child renderers get the same sprite. If nothing exists at that path,
                    // Resources.Load returns null and the renderers show no sprite.
                    sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;

                }
                // Hit and NOTHit are lowered before Simple_S3 is raised, so the spike's outcome
                // can be set later.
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
            // This runs while the game is on, or after it, when the passer is not yet idle. For
            // example, with gameStart false and Idle_ON already true, nothing changes and animPlay
            // keeps its value.
            if (ControlScript.gameStart || !passor.GetComponent<Animator>().GetBool("Idle_ON"))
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
            // sp1 follows the same rule as passorIdle, using its hyphenated "Idle-ON" flag.
            if (ControlScript.gameStart || !sp1.GetComponent<Animator>().GetBool("Idle-ON"))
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
            if (PassorAI.state != "jakhali" && (ControlScript.gameStart || !sp2.GetComponent<Animator>().GetBool("Idle_ON")))
            {
                // All three sp2 action flags are lowered before Idle_ON is raised.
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
            // Unlike the passor, sp1 and sp2 idle steps, this one needs gameStart, so after the
            // point ends sp3 keeps its pose. It also leaves sp3 active, even though simpleSp3
            // switched it on.
            if (PassorAI.state != "jakhali" && ControlScript.gameStart)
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
            if (ControlScript.gameStart)
            {
                // Attacks are allowed only after the spike timing has passed, at tt + 0.2 to tt +
                // 1.6 depending on the state.
                PassorAI.allowattack = true;
            }
        }
    }
}
