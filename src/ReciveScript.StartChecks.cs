/*
 * Runs the receive phase: checkStart puts the Animator into the receive pose, and spikeCheck
 * decides, from the level and the passer's stats, whether the receive goes badly. A bad receive
 * starts startBadRecive coroutines that time the passer's or spiker's attack and sometimes move a
 * defending AI. After each wait, a coroutine checks ControlScript.gameStart and skips the attack
 * steps if the game has stopped. Static flags on PassorScript and ControlScript carry state
 * between these routines and other scripts. fdff waits until the ball starts falling, then sets
 * its horizontal speed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveScript : MonoBehaviour
{
    public void checkStart()
    {
        typeRecive();
        // Speed is reset to 1 so the receive clip plays at normal rate whatever speed an earlier
        // state left.
        GetComponent<Animator>().speed = 1;
        GetComponent<Animator>().SetBool("Idle_ON", false);
        GetComponent<Animator>().SetBool("Walk_F", false);
        GetComponent<Animator>().SetBool("Walk_B", false);
        GetComponent<Animator>().SetBool("Receive", true);
        GetComponent<Animator>().SetBool("Dive_F", false);
    }

    /// <summary>
    /// "1" zeroes all three power values and sets oneAclick; both "1" and "2" clear reciveRun1
    /// unless bAt is set; any other string changes nothing.
    /// </summary>
    public void chSta(string s)
    {
        if (s=="1")
        {

            powerD = 0;
            powerR = 0;
            powerU = 0;
            oneAclick = true;


            if (!bAt)
            {
                reciveRun1 = false;
            }
        }
        else if (s == "2")
        {
            if (!bAt)
            {
                reciveRun1 = false;
            }
        }
    }

    /// <summary>
    /// t is the delay before the attack action and s selects the branch; an unknown s ends the
    /// coroutine at once.
    /// </summary>
    IEnumerator startBadRecive(float t, string s)
    {
        if (s == "spikePassor")
        {
            passor.GetComponent<PassorScript>().attackBadRecive = true;
            yield return new WaitForSeconds(t);
            if (ControlScript.gameStart)
            {
                passorAttack.SetActive(true);
                passor.GetComponent<Animator>().SetBool("Idle_ON", false);
                passor.GetComponent<Animator>().SetBool("SpikePassor", true);
                yield return new WaitForSeconds(0.7f);
                passor.GetComponent<PassorScript>().attackBadRecive = false;
                passorAttack.SetActive(false);
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                passor.GetComponent<Animator>().SetBool("SpikePassor", false);
            }
        }
        else if (s == "defRun")
        {
            GameObject PassAI;
            PassAI = GameObject.Find("Passor 1");
            PassAI.GetComponent<PassorAI>().defBadRecive = true;
            yield return new WaitForSeconds(t);
            if (ControlScript.gameStart)
            {
                if (ControlScript.player1 == "left")
                {
                    // Placement depends on player1's side; an x scale of -1 mirrors the sprite so
                    // the AI faces the other way.
                    PassAI.transform.localScale = new Vector3(-1, 1, 1);
                    PassAI.transform.position = new Vector3(19f, 12.9f, 0);
                }
                else
                {
                    PassAI.transform.localScale = new Vector3(1, 1, 1);
                    PassAI.transform.position = new Vector3(17.8f, 12.9f, 0);
                }
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("Main Camera").GetComponent<DefenceAI>().badReciveDeff(1);

                yield return new WaitForSeconds(2);
            }

            // Cleared whether or not the game was still running after the wait, so the AI leaves
            // bad-receive mode in both cases.
            PassAI.GetComponent<PassorAI>().defBadRecive = false;
        }
        else if (s == "spikeSp1")
        {
            // It waits t - 0.1, then forces idle for 0.1s, so Simple starts exactly t seconds
            // after the call; with t = 2, idle is set at 1.9 and Simple at 2.0.
            yield return new WaitForSeconds(t - 0.1f);

            sp1.GetComponent<Animator>().SetBool("Hit", false);
            sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
            sp1.GetComponent<Animator>().SetBool("Simple", false);
            sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
           
            yield return new WaitForSeconds(0.1f);
            if (ControlScript.gameStart)
            {
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                sp1.GetComponent<Animator>().SetBool("Simple", true);
                yield return new WaitForSeconds(0.5f);

                PassorScript.allowattack = true;
                PassorScript.state = "simpleSp1";
                passor.GetComponent<PassorScript>().ActicAttack = true;
                yield return new WaitForSeconds(0.5f);

                passor.GetComponent<PassorScript>().enable = true;
                yield return new WaitForSeconds(0.6f);
                // Hit is checked 1.6s after Simple starts (0.5 + 0.5 + 0.6); if it is still false
                // the spike missed and play returns to the receive state.
                if (!sp1.GetComponent<Animator>().GetBool("Hit"))
                {
                    ControlScript.changeStateHome("recive");
                    passor.GetComponent<PassorScript>().enable = false;
                    passor.GetComponent<PassorScript>().ActicAttack = false;

                    sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
                    sp1.GetComponent<Animator>().SetBool("Simple", false);
                }
                else
                {
                    sp1.GetComponent<PlayerClass>().spikeCount = 1;
                    ControlScript.lastTouchP1 = "spiker1";
                }

                // These resets run on both the hit and miss paths.
                PassorScript.allowattack = false;
                passor.GetComponent<PassorScript>().ActicAttack = false;
                passor.GetComponent<PassorScript>().attackBadRecive = false;
                passor.GetComponent<PassorScript>().enable = false;

                yield return new WaitForSeconds(0.7f);
                sp1.GetComponent<Animator>().SetBool("Simple", false);
                sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
                sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
                sp1.GetComponent<Animator>().SetBool("Hit", false);

              

            }
        }
    }

    public void spikeCheck(float t, int s)
    {
        if (s==1)
        {
            // Level 0 always gives a bad receive. Otherwise, for example, level 8, POW 10 and
            // percent 0.5 give 3 * (6 + 4 * 0.5) + 15 = 39; Random.Range(1, 101) returns 1 to 100,
            // so rolls 1 to 38 pass, about 38%.
            if (GlobalGameData.level==0 ||  (11 - GlobalGameData.level) * (6 + (passor.GetComponent<PlayerClass>().POW - 6) * passor.GetComponent<PlayerClass>().percent) + 15 > UnityEngine.Random.Range(1, 101))
            {
                // The spike window lasts 0.7s, so starting at t - 0.7 makes it end at t.
                StartCoroutine(startBadRecive(t - 0.7f, "spikePassor"));
                
                // Rolls 1 to 9 pass, a 9% chance.
                if (UnityEngine.Random.Range(1, 101) < 10)
                {
                    StartCoroutine(startBadRecive(t - 1f, "defRun"));
                }
            }
            else
            {
                firstRecive = true;
                ControlScript.changeStateHome("recive");
            }
        }
        else if (s == 2)
        {
            // Raised at once here and cleared inside the spikeSp1 branch after the hit check.
            passor.GetComponent<PassorScript>().attackBadRecive = true;

            StartCoroutine(startBadRecive(t-1.5f, "spikeSp1"));

            // Rolls 1 to 29 pass, a 29% chance.
            if (UnityEngine.Random.Range(1, 101) < 30)
            {
                StartCoroutine(startBadRecive(t - 0.8f, "defRun"));
            }
        }
        
    }





    IEnumerator fdff(float xxc)
    {
        // Polls once per frame until vertical velocity is -0.1 or lower, meaning the ball is
        // falling; only x is then replaced and y is kept.
        while (ball.GetComponent<Rigidbody2D>().velocity.y >-0.1f)
        {
            yield return null;
        }

        ball.GetComponent<Rigidbody2D>().velocity = new Vector2(xxc, ball.GetComponent<Rigidbody2D>().velocity.y);

    }




}
