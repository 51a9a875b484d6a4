/*
 * Puts this receiver's animator into its receive pose, resets its per-touch power values, and runs
 * timed coroutines that play a passor or spiker attack sequence. Those sequences coordinate
 * through static flags on ControlScriptP1 and PassorScriptP1, stop early if
 * ControlScriptP1.gameStart is false, and lower the acting player's percent according to
 * GlobalGameData.level. A last coroutine waits for the ball to start falling before setting its
 * horizontal speed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GoogleMobileAds.Api;

public partial class ReciveScriptP1 : MonoBehaviour
{
    public void checkStart()
    {
        // typeRecive runs before state is assigned, and the SetBool below uses state as the
        // parameter name, so the Receive parameter is the one switched on.
        typeRecive();
        state = "Receive";

        GetComponent<Animator>().speed = 1;

        GetComponent<Animator>().SetBool("Idle_ON", false);
        GetComponent<Animator>().SetBool("Walk_F", false);
        GetComponent<Animator>().SetBool("Walk_B", false);
        // state is "Receive" here, so this enables that parameter while the idle, walk and dive
        // bools are cleared around it.
        GetComponent<Animator>().SetBool(state, true);
        GetComponent<Animator>().SetBool("Dive_F", false);
    }
    /// <summary>
    /// "1" zeroes all three powers and sets oneAclick. Both "1" and "2" clear reciveRun1 only while
    /// bAt is false. Any other string changes nothing.
    /// </summary>
    public void chSta(string s)
    {
        if (s == "1"){
            powerD = 0f;
            powerR = 0f;
            powerU = 0f;
            oneAclick = true;
            if (!bAt){
                reciveRun1 = false;
            }
        } else if (s == "2" && !bAt){
            reciveRun1 = false;
        }
    }

    /// <summary>
    /// Only "spikePassor" and "spikeSp1" have an effect. Any other value of s ends the coroutine
    /// without changing anything.
    /// </summary>
    IEnumerator startBadRecive(float t, string s)
    {
        if (s == "spikePassor")
        {
            yield return new WaitForSeconds(t);
            // The game may have stopped during the t-second wait, so the attack is skipped
            // entirely in that case.
            if (!ControlScriptP1.gameStart)
            {
                yield break;
            }
            passorAttack.SetActive(true);
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<Animator>().SetBool("SpikePassor", true);
            yield return new WaitForSeconds(0.7f);
            passorAttack.SetActive(false);
            passor.GetComponent<Animator>().SetBool("Idle_ON", true);
            passor.GetComponent<Animator>().SetBool("SpikePassor", false);
            // Levels 0 to 4 subtract level plus one from percent; for example, level 2 turns 50
            // into 47. Any other level leaves percent unchanged.
            switch (GlobalGameData.level)
            {
                case 0:
                    passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 1;
                    break;
                case 1:
                    passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 2;
                    break;
                case 2:
                    passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 3;
                    break;
                case 3:
                    passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 4;
                    break;
                case 4:
                    passor.GetComponent<PlayerClass>().percent = passor.GetComponent<PlayerClass>().percent - 5;
                    break;
                default:
                    break;
            }
        }
        if (s == "spikeSp1")
        {
            // The idle pose is restored 0.1 s before the swing begins, so the swing itself starts
            // t seconds after the call.
            yield return new WaitForSeconds(t - 0.1f);
            sp1.GetComponent<Animator>().SetBool("Hit", false);
            sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
            sp1.GetComponent<Animator>().SetBool("Simple", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
            yield return new WaitForSeconds(0.1f);
            if (!ControlScriptP1.gameStart)
            {
                yield break;
            }
            sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
            sp1.GetComponent<Animator>().SetBool("Simple", true);
            yield return new WaitForSeconds(0.5f);
            // Half a second into the swing, the passor's static attack flags are raised. Its
            // component is then enabled half a second later.
            PassorScriptP1.allowattack = true;
            PassorScriptP1.state = "simpleSp1";
            PassorScriptP1.ActicAttack = true;
            yield return new WaitForSeconds(0.5f);

            passor.GetComponent<PassorScriptP1>().enable = true;
            yield return new WaitForSeconds(0.6f);
            // After a 0.6 s window, the Hit bool decides the outcome. A miss sends play back to
            // "recive" and shows Not-Hit. A hit sets spikeCount to 1 and records spiker1 as the
            // last touch.
            if (!(sp1.GetComponent<Animator>().GetBool("Hit")))
            {
                cameraM.GetComponent<ControlScriptP1>().changeStateHome("recive");
                passor.GetComponent<PassorScriptP1>().enable = false;
                PassorScriptP1.ActicAttack = false;
                sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
            }
            else
            {
                sp1.GetComponent<PlayerClass>().spikeCount = 1;
                ControlScriptP1.lastTouchP1 = "spiker1";
            }
            // Both outcomes then drop the passor's attack flags and disable it before the spiker
            // returns to idle.
            PassorScriptP1.allowattack = false;
            PassorScriptP1.ActicAttack = false;
            passor.GetComponent<PassorScriptP1>().enable = false;
            yield return new WaitForSeconds(0.7f);
            sp1.GetComponent<Animator>().SetBool("Simple", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
            sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
            sp1.GetComponent<Animator>().SetBool("Hit", false);
            // The same level-based reduction as above is applied, this time to sp1.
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
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Polls once per frame until vertical velocity is at or below -0.1, then replaces only the x
    /// velocity with xxc. If the ball never falls, the coroutine keeps waiting.
    /// </summary>
    IEnumerator fdff(float xxc)
    {
        while (ball.GetComponent<Rigidbody2D>().velocity.y > -0.1f)
        {
            yield return null;
        }
        ball.GetComponent<Rigidbody2D>().velocity = new Vector2(xxc, ball.GetComponent<Rigidbody2D>().velocity.y);
    }
}
