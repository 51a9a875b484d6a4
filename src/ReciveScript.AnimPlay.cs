/*
 * Runs timed animation steps for the passor, sp1, sp2 and sp3 characters as a Unity coroutine: the
 * string key picks a branch, every branch first waits the given delay, then checks shared static
 * state before changing anything. Most action branches follow one order: optionally lower a
 * PlayerClass.percent by an amount that grows with GlobalGameData.level, clear the other Animator
 * bools and set Idle first if needed, wait 0.02 s, set the action bool, and mark animPlay true.
 * The matching idle branches reverse this and clear animPlay 0.2 s later. Each Animator change is
 * also reported to ControlScript.setReplay with the object tag, parameter name and speed. Branches
 * read and write flags owned elsewhere (ControlScript.gameStart, PassorScript.state/jakhali/skip,
 * DefenceAI and ReciveAI statics), so the order of these calls matters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ReciveScript : MonoBehaviour {

    /// <summary>
    /// Dispatches on s to one branch and always waits time seconds before acting; an s that matches
    /// no branch does nothing. Because each branch rechecks state only after that wait, a step
    /// scheduled earlier is dropped or altered if the game state moved on meanwhile.
    /// </summary>
    IEnumerator AnimPlay(string s, float time)
    {
        // Returns passor to idle after a defence animation.
        if (s == "passorIdleDef")
        {
            yield return new WaitForSeconds(time);
            // Goes back to idle only when no Dodge_Jump, Short_Pass or Long_Pass is set, so a pass
            // or dodge started during the wait is not cut off.
            if (!passor.GetComponent<Animator>().GetBool("Dodge_Jump") && !passor.GetComponent<Animator>().GetBool("Short_Pass") && !passor.GetComponent<Animator>().GetBool("Long_Pass")) {
                passor.GetComponent<Animator>().SetBool("Def", false);
                passor.GetComponent<Animator>().SetBool("Def1", false);
                passor.GetComponent<Animator>().SetBool("Def2", false);
                passor.GetComponent<Animator>().SetBool("Def3", false);
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                // The third argument is the Animator's current speed, so a replay can play the
                // clip at the same rate.
                ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
            }
        }
        else if (s == "sp1IdleDef")
        {
            // Unlike the passor version, this runs unconditionally, clearing sp1's four defence
            // bools even if sp1 began another action during the wait. sp1's idle parameter is
            // spelled "Idle-ON" with a hyphen, while passor, sp2 and sp3 use "Idle_ON"; each name
            // must match its Animator controller exactly or SetBool has no effect.
            yield return new WaitForSeconds(time);
            sp1.GetComponent<Animator>().SetBool("Def_S", false);
            sp1.GetComponent<Animator>().SetBool("Def1_S", false);
            sp1.GetComponent<Animator>().SetBool("Def2_S", false);
            sp1.GetComponent<Animator>().SetBool("Def3_S", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
            ControlScript.setReplay("sp1", "Idle-ON", sp1.GetComponent<Animator>().speed);
        }
        else if (s == "checkJakhali")
        {
            yield return new WaitForSeconds(time);
            // Turns on all three DefenceAI flags only while the game runs and PassorScript.jakhali
            // is still set after the delay.
            if (ControlScript.gameStart && PassorScript.jakhali) {
                DefenceAI.defJakhali = true;
                DefenceAI.enableDeffence = true;
                DefenceAI.allowDeffence = true;
            }
        }
        else if (s == "changeState")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart)
            {
                // Re-enables receiving on ColliderPosPassor once the delay has passed, but only
                // during play.
                ColliderPosPassor.allowRecive = true;
            }
        }
        else if (s == "pasorDown")
        {
            yield return new WaitForSeconds(time);
            // reciveSelected is cleared and the facing set even when gameStart is false; only the
            // percent and animation steps below depend on it.
            reciveSelected = 0;
            // Facing is set through the sign of localScale.x: -1 mirrors the sprite when player1
            // is on the left, and the same sign goes to setReplay under "phl2".
            if (ControlScript.player1 == "left")
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
                ControlScript.setReplay("phl2", "", -1);
            }
            else
            {
                passor.transform.localScale = new Vector3(1, 1, 1);
                ControlScript.setReplay("phl2", "", 1);
            }
            if (ControlScript.gameStart)
            {
                // Lowers the passor's percent by 0.5 × (level + 1): level 0 takes 0.5, level 2
                // takes 1.5, level 4 takes 2.5. A level outside 0–4 matches no case and leaves
                // percent unchanged.
                switch (GlobalGameData.level)
                {
                    case 0:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - .5f;
                        break;
                    case 1:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 1f;
                        break;
                    case 2:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 1.5f;
                        break;
                    case 3:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 2f;
                        break;
                    case 4:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 2.5f;
                        break;
                }
                // When passor is not idle, every action bool is cleared and Idle_ON set, then the
                // coroutine waits 0.02 s. That wait spans at least one frame, so the Animator sees
                // the idle request before Short_Pass is raised.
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
                    ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
                    yield return new WaitForSeconds(0.02f);
                }
                // These are cleared again because the reset block above is skipped when passor was
                // already idle, and stray Dodge_Jump or Long_Pass values would compete with
                // Short_Pass.
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", true);
                passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                ControlScript.setReplay("ph", "Short_Pass", passor.GetComponent<Animator>().speed);
                // animPlay stays true until the "passorIdle" branch sets it back to false.
                passor.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "passorUp")
        {
            // Same delay, facing and percent steps as "pasorDown", then one of three outcomes: a
            // long pass, a skip dodge that launches the ball, or a plain dodge.
            yield return new WaitForSeconds(time);
            reciveSelected = 0;
            if (ControlScript.player1 == "left")
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
                ControlScript.setReplay("phl2", "", -1);
            }
            else
            {
                passor.transform.localScale = new Vector3(1, 1, 1);
                ControlScript.setReplay("phl2", "", 1);
            }
            if (ControlScript.gameStart)
            {
                switch (GlobalGameData.level)
                {
                    case 0:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - .5f;
                        break;
                    case 1:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 1f;
                        break;
                    case 2:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 1.5f;
                        break;
                    case 3:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 2f;
                        break;
                    case 4:
                        passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 2.5f;
                        break;
                }
                // The long pass runs when skip is false and either jakhali is false or state is
                // not "jakhali". With jakhali true, state "jakhali" and skip false, this block is
                // bypassed and control reaches the plain dodge in the final else.
                if (!PassorScript.jakhali || PassorScript.state != "jakhali")
                {
                    if (!PassorScript.skip)
                    {
                        passor.GetComponent<PassorScript>().allowSkip = false;
                        PassorScript.skip = false;
                        PassorScript.jakhali = false;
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
                            ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
                            yield return new WaitForSeconds(0.02f);
                        }
                        passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                        passor.GetComponent<Animator>().SetBool("Long_Pass", true);
                        passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                        ControlScript.setReplay("ph", "Long_Pass", passor.GetComponent<Animator>().speed);
                        passor.GetComponent<PlayerClass>().animPlay = true;
                        // Ends the coroutine here so neither the skip path nor the plain dodge
                        // path below also runs after the long pass.
                        yield break;
                    }
                }
                // Skip path: passor is reset to idle, the home side is switched to "attack", state
                // becomes "jakhali", and defence is enabled before the Dodge_Jump1 animation
                // starts.
                if (PassorScript.skip)
                {
                    // defCount is set on this object's own PlayerClass, not on passor's.
                    gameObject.GetComponent<PlayerClass>().defCount = 1;
                    if (!passor.GetComponent<Animator>().GetBool("Idle_ON"))
                    {
                        passor.GetComponent<Animator>().SetBool("Def", false);
                        passor.GetComponent<Animator>().SetBool("Def1", false);
                        passor.GetComponent<Animator>().SetBool("Def2", false);
                        passor.GetComponent<Animator>().SetBool("Def3", false);
                        passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                        passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                        ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
                        yield return new WaitForSeconds(0.02f);
                    }
                    // The state is set to "jakhali" here, and jakhali is cleared a few lines
                    // below. While state stays "jakhali" or later "sendToHome", the sp1/sp2/sp3
                    // branches gated on those states do nothing.
                    ControlScript.changeStateHome("attack");
                    PassorScript.state = "jakhali";
                    DefenceAI.defJakhali = true;
                    DefenceAI.enableDeffence = true;
                    DefenceAI.allowDeffence = true;
                    PassorScript.jakhali = false;
                    // Dodge_Jump1 is a separate Animator parameter from Dodge_Jump; the
                    // "passorIdle" branch clears both.
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump1", true);
                    passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                    passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                    ControlScript.setReplay("ph", "Dodge_Jump1", passor.GetComponent<Animator>().speed);
                    passor.GetComponent<PlayerClass>().animPlay = true;
                    // Polls once per frame until the ball's vertical velocity reaches -0.6 or
                    // lower, meaning the ball is falling. If it never does, the coroutine stays
                    // here and the steps below never run.
                    while (ball.GetComponent<Rigidbody2D>().velocity.y > -0.6f)
                    {
                        yield return null;
                    }
                    // The horizontal velocity is replaced with xNotPass while the current vertical
                    // velocity is kept, so only the ball's sideways motion changes.
                    if (ControlScript.player1 == "left")
                    {
                        ball.GetComponent<Rigidbody2D>().velocity = new Vector2(xNotPass, ball.GetComponent<Rigidbody2D>().velocity.y);
                    }
                    else
                    {
                        ball.GetComponent<Rigidbody2D>().velocity = new Vector2(xNotPass, ball.GetComponent<Rigidbody2D>().velocity.y);
                    }
                    // Random.Range with int arguments excludes the upper bound, so the index is 0,
                    // 1 or 2 and the delay is 0.4, 0.6 or 0.7 s.
                    float[] randomTime = { 0.4f, 0.6f, 0.7f };
                    yield return new WaitForSeconds(randomTime[Random.Range(0, 3)]);
                    // ReciveAI is signalled first. Only 0.2 s later does the state move from
                    // "jakhali" to "sendToHome", so the two steps are always separated by that
                    // gap.
                    ReciveAI.oneCh = true;
                    ReciveAI.ssd = true;
                    yield return new WaitForSeconds(0.2f);
                    PassorScript.state = "sendToHome";
                }
                else
                {
                    // Reached only when skip is false, jakhali is true and state equals "jakhali",
                    // because every other skip-false case already ended at the long pass. This
                    // path enables defence and plays Dodge_Jump without changing state.
                    if (!passor.GetComponent<Animator>().GetBool("Idle_ON"))
                    {
                        passor.GetComponent<Animator>().SetBool("Def", false);
                        passor.GetComponent<Animator>().SetBool("Def1", false);
                        passor.GetComponent<Animator>().SetBool("Def2", false);
                        passor.GetComponent<Animator>().SetBool("Def3", false);
                        passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                        passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                        ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
                        yield return new WaitForSeconds(0.02f);
                    }
                    DefenceAI.defJakhali = true;
                    DefenceAI.enableDeffence = true;
                    DefenceAI.allowDeffence = true;
                    passor.GetComponent<Animator>().SetBool("Dodge_Jump", true);
                    passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                    passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                    passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                    ControlScript.setReplay("ph", "Dodge_Jump", passor.GetComponent<Animator>().speed);
                    passor.GetComponent<PlayerClass>().animPlay = true;
                }
            }
        }
        else if (s == "fastSp1")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart)
            {
                // Lowers sp1's percent by level + 1 whole points: level 0 takes 1, level 4 takes
                // 5. Other levels leave it unchanged.
                switch (GlobalGameData.level)
                {
                    case 0:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 1;
                        break;
                    case 1:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 2;
                        break;
                    case 2:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 3;
                        break;
                    case 3:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 4;
                        break;
                    case 4:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 5;
                        break;
                }
                // Same idle-first pattern as the passor, using sp1's parameter names ("Idle-ON",
                // "Hit", "Not-Hit", "Simple").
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
                    ControlScript.setReplay("sp1", "Idle-ON", sp1.GetComponent<Animator>().speed);
                    yield return new WaitForSeconds(0.02f);
                }
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", true);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                ControlScript.setReplay("sp1", "Simple", sp1.GetComponent<Animator>().speed);
                sp1.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "fastSp2")
        {
            yield return new WaitForSeconds(time);
            // Skipped while the passor is in the "jakhali" or "sendToHome" state, or when the game
            // is not running.
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome" && ControlScript.gameStart)
            {
                // sp2 loses twice what sp1 does at each level. For example, level 3 takes 2 from
                // sp1 and 4 from sp2, and level 0 takes 0.5 and 1.
                switch (GlobalGameData.level)
                {
                    case 0:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - .5f;
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 1f;
                        break;
                    case 1:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 1f;
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 2f;
                        break;
                    case 2:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 1.5f;
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 3f;
                        break;
                    case 3:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 2f;
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 4f;
                        break;
                    case 4:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 2.5f;
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 5f;
                        break;
                }
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", true);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
                // sp2 is sped up to 1.6 and the literal 1.6 is reported to setReplay; the
                // "speedSp2" branch later sets the speed back to 1.
                sp2.GetComponent<Animator>().speed = 1.6f;
                ControlScript.setReplay("sp2", "Simple_S2", 1.6f);
                sp2.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "speedSp2")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart)
            {
                // Switches sp1 from Simple to Not-Hit and restores sp2's Animator speed to 1,
                // reported under "sp2s". No percent is changed here.
                sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                ControlScript.setReplay("sp1", "Not-Hit", sp1.GetComponent<Animator>().speed);
                sp2.GetComponent<Animator>().speed = 1;
                ControlScript.setReplay("sp2s", "", 1);
            }
        }
        else if (s == "simpleSp1")
        {
            yield return new WaitForSeconds(time);
            // Same as the tail of "fastSp1", but gated on the passor state and without the
            // idle-first reset or its 0.02 s wait.
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome" && ControlScript.gameStart)
            {
                switch (GlobalGameData.level)
                {
                    case 0:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 1;
                        break;
                    case 1:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 2;
                        break;
                    case 2:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 3;
                        break;
                    case 3:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 4;
                        break;
                    case 4:
                        sp1.GetComponent<PlayerClass>().percent = sp1.GetComponent<PlayerClass>().percent - 5;
                        break;
                }
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", true);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                ControlScript.setReplay("sp1", "Simple", sp1.GetComponent<Animator>().speed);
                sp1.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "simpleSp2")
        {
            yield return new WaitForSeconds(time);
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome" && ControlScript.gameStart)
            {
                // Lowers sp2's percent by level + 1 points (1 to 5), then starts Simple_S2 at
                // sp2's current Animator speed.
                switch (GlobalGameData.level)
                {
                    case 0:
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 1;
                        break;
                    case 1:
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 2;
                        break;
                    case 2:
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 3;
                        break;
                    case 3:
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 4;
                        break;
                    case 4:
                        sp2.GetComponent<PlayerClass>().percent = sp2.GetComponent<PlayerClass>().percent - 5;
                        break;
                }
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", true);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
                ControlScript.setReplay("sp2", "Simple_S2", sp2.GetComponent<Animator>().speed);
                sp2.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "simpleSp3")
        {
            yield return new WaitForSeconds(time);
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome" && ControlScript.gameStart)
            {
                // In the "poshtKhDown" state, sp1 is sent to Not-Hit, sp4's percent is lowered,
                // and sp4's sprite is shown on sp3. In any other state, sp3's own percent and
                // sprite are used. In both cases sp3 then plays Simple_S3.
                if (PassorScript.state == "poshtKhDown")
                {
                    sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                    sp1.GetComponent<Animator>().SetBool("Simple", false);
                    ControlScript.setReplay("sp1", "Not-Hit", sp1.GetComponent<Animator>().speed);
                    switch (GlobalGameData.level)
                    {
                        case 0:
                            sp4.GetComponent<PlayerClass>().percent = sp4.GetComponent<PlayerClass>().percent - 1;
                            break;
                        case 1:
                            sp4.GetComponent<PlayerClass>().percent = sp4.GetComponent<PlayerClass>().percent - 2;
                            break;
                        case 2:
                            sp4.GetComponent<PlayerClass>().percent = sp4.GetComponent<PlayerClass>().percent - 3;
                            break;
                        case 3:
                            sp4.GetComponent<PlayerClass>().percent = sp4.GetComponent<PlayerClass>().percent - 4;
                            break;
                        case 4:
                            sp4.GetComponent<PlayerClass>().percent = sp4.GetComponent<PlayerClass>().percent - 5;
                            break;
                    }
                    // Loads the sprite from Resources at IDC + "/F/" + IDP, for example "A/F/B"
                    // when IDC is "A" and IDP is "B". The same sprite goes onto two nested child
                    // renderers of sp3. If nothing loads as a Sprite, the result is null and that
                    // renderer shows no sprite.
                    sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite =
                        Resources.Load(sp4.GetComponent<PlayerClass>().IDC + "/F/" + sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite =
                        Resources.Load(sp4.GetComponent<PlayerClass>().IDC + "/F/" + sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    // Sends the IDP and IDC used for the face to setReplay under "sp3f", so the
                    // same sprite can be chosen on replay.
                    ControlScript.setReplay("sp3f", sp4.GetComponent<PlayerClass>().IDP, sp4.GetComponent<PlayerClass>().IDC);
                }
                else
                {
                    switch (GlobalGameData.level)
                    {
                        case 0:
                            sp3.GetComponent<PlayerClass>().percent = sp3.GetComponent<PlayerClass>().percent - 1;
                            break;
                        case 1:
                            sp3.GetComponent<PlayerClass>().percent = sp3.GetComponent<PlayerClass>().percent - 2;
                            break;
                        case 2:
                            sp3.GetComponent<PlayerClass>().percent = sp3.GetComponent<PlayerClass>().percent - 3;
                            break;
                        case 3:
                            sp3.GetComponent<PlayerClass>().percent = sp3.GetComponent<PlayerClass>().percent - 4;
                            break;
                        case 4:
                            sp3.GetComponent<PlayerClass>().percent = sp3.GetComponent<PlayerClass>().percent - 5;
                            break;
                    }
                    sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite =
                        Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite =
                        Resources.Load(sp3.GetComponent<PlayerClass>().IDC + "/F/" + sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                    ControlScript.setReplay("sp3f", sp3.GetComponent<PlayerClass>().IDP, sp3.GetComponent<PlayerClass>().IDC);
                }
                // showSp3 is raised and sp3 activated before its Animator bools are set; the
                // "sp3Idle" branch lowers showSp3 again.
                passor.GetComponent<PassorScript>().showSp3 = true;
                sp3.SetActive(true);
                sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3", true);
                ControlScript.setReplay("sp3", "Simple_S3", sp3.GetComponent<Animator>().speed);
                sp3.GetComponent<PlayerClass>().animPlay = true;
            }
        }
        else if (s == "passorIdle")
        {
            yield return new WaitForSeconds(time);
            // skip is cleared and allowSkip re-enabled even when the idle switch below is skipped.
            PassorScript.skip = false;
            passor.GetComponent<PassorScript>().allowSkip = true;
            // Runs while the game is on, or when passor is not yet idle. It is skipped only when
            // the game has stopped and passor is already idle.
            if (ControlScript.gameStart || !passor.GetComponent<Animator>().GetBool("Idle_ON")) {
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Short_Pass", false);
                passor.GetComponent<Animator>().SetBool("Long_Pass", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                passor.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                ControlScript.setReplay("ph", "Idle_ON", passor.GetComponent<Animator>().speed);
                // animPlay is cleared 0.2 s after Idle_ON is set, not at the same moment.
                yield return new WaitForSeconds(0.2f);
                passor.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp1Idle")
        {
            yield return new WaitForSeconds(time);
            if (ControlScript.gameStart || !sp1.GetComponent<Animator>().GetBool("Idle-ON"))
            {
                // If sp1 is in the Simple_S state, it gets 0.5 s to leave on its own. If it is
                // still there, it is forced to Not-Hit and given 1 s before idling. For example,
                // with time 0.3 sp1 idles at 0.3 s normally but at 1.8 s in the forced case, and
                // animPlay clears 0.2 s after that.
                if (sp1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S")) {
                    yield return new WaitForSeconds(0.5f);
                    if (sp1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
                    {
                        sp1.GetComponent<Animator>().SetBool("Hit", false);
                        sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                        sp1.GetComponent<Animator>().SetBool("Simple", false);
                        sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                        ControlScript.setReplay("sp1", "Not-Hit", sp1.GetComponent<Animator>().speed);
                        yield return new WaitForSeconds(1);
                    }
                }
                // All of sp1's action bools are cleared here, so any action set during the waits
                // above is cancelled.
                sp1.GetComponent<Animator>().SetBool("Hit", false);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
                ControlScript.setReplay("sp1", "Idle-ON", sp1.GetComponent<Animator>().speed);
                yield return new WaitForSeconds(0.2f);
                sp1.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp2Idle")
        {
            yield return new WaitForSeconds(time);
            // Same wait-then-force pattern as sp1, but also skipped while the passor state is
            // "jakhali" or "sendToHome". In that case animPlay is not cleared by this branch.
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome" && (ControlScript.gameStart || !sp2.GetComponent<Animator>().GetBool("Idle_ON")))
            {
                if (sp2.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2")) {
                    yield return new WaitForSeconds(0.5f);
                    if (sp2.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
                    {
                        sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                        sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
                        sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
                        sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
                        ControlScript.setReplay("sp2", "Simple_S2_NOTHit", sp2.GetComponent<Animator>().speed);
                        yield return new WaitForSeconds(1);
                    }
                }
                sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
                sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
                ControlScript.setReplay("sp2", "Idle_ON", sp2.GetComponent<Animator>().speed);
                yield return new WaitForSeconds(0.2f);
                sp2.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp3Idle")
        {
            yield return new WaitForSeconds(time);
            // showSp3 is lowered after the delay whatever the state. The idle switch below runs
            // only outside "jakhali" and "sendToHome", and unlike the sp1 and sp2 branches it does
            // not check gameStart.
            passor.GetComponent<PassorScript>().showSp3 = false;
            if (PassorScript.state != "jakhali" && PassorScript.state != "sendToHome")
            {
                // If sp3 is still in Simple_S3, it gets 0.5 s, then is forced to Simple_S3_NOTHit
                // for 1 s before being set back to idle.
                if (sp3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3")) {
                    yield return new WaitForSeconds(0.5f);
                    if (sp3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3"))
                    {
                        sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                        sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
                        sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
                        sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
                        ControlScript.setReplay("sp3", "Simple_S3_NOTHit", sp3.GetComponent<Animator>().speed);
                        yield return new WaitForSeconds(1);
                    }
                }
                sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
                sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
                ControlScript.setReplay("sp3", "Idle_ON", sp3.GetComponent<Animator>().speed);
                yield return new WaitForSeconds(0.2f);
                // Clearing animPlay last, 0.2 s after Idle_ON, keeps the flag true until the idle
                // transition has begun.
                sp3.GetComponent<PlayerClass>().animPlay = false;
            }
        }
    }
}
