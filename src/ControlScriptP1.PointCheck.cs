/*
 * Settles a rally once the landing coordinates xCalc and yCalc are set. After a short wait it
 * derives the court's x limits from yCalc, then picks the side that scores from the landing x,
 * both sides' last touches, the hit counters OneHit and TwoHit and the passor states. The winning
 * branch raises OnePoint or TwoPoint and flags the serve, spike or defence statistics of the
 * players credited. It also builds a tag string in st1, rotates the serving side's server index
 * when that side lost, and sets serveAllow to the side that serves next. Afterwards the rally
 * counters are reset, the score line goes out through coiCreScript, and the finalCheck and
 * ReloadGame coroutines are started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Concurrent;
using UnityEngine.Rendering;
using GoogleMobileAds.Api;
using UnityEngine.Networking;

public partial class ControlScriptP1 : MonoBehaviour
{

    /// <summary>
    /// Runs as a coroutine. Because of the 0.1 s wait, every decision below uses the field values
    /// as they stand a tenth of a second after it starts, not at the moment it was started.
    /// </summary>
    IEnumerator checkPoint()
    {
        // Tag string for the rally: "s2" when the first branch scores and "s1" when the second
        // does, each followed by ">"-prefixed codes for the statistics credited. It stays empty
        // when neither branch matches, and it is still sent below in that case.
        String st1 = "";
        yield return new WaitForSeconds(0.1f);
        // This clamps yCalc to the range 12.1 to 12.45, so the boundary offsets below stay between
        // 0 and about 0.24. The no-landing marker 999 is left for the default below.
        if (yCalc > 12.45 && yCalc != 999.0f)
        {
            yCalc = 12.45f;
        }
        else if (yCalc < 12.1)
        {
            yCalc = 12.1f;
        }
        // Base x limits for the lowest yCalc. zeroPoint is the low end of the left range
        // (zeroPoint to 18.32), and zeroPoint2 is the high end of the right range (18.5 to
        // zeroPoint2).
        float zeroPoint = 11.55f; // temp for home
        float zeroPoint2 = 25.25f; // temp for away
        // Only one limit moves per call: the one on the side where xCalc lies. A left landing
        // narrows only the left range, and a right landing only the right one. A yCalc of exactly
        // 12.1, or one still at the 999 marker, leaves both limits at their base values.
        if (yCalc != 999.0f && yCalc > 12.1f)
        {
            if (xCalc < 18.32f)
            {
                // The product is taken before the integer division so the scale survives, because
                // 240 / 350 on its own would be 0. For yCalc 12.3, tempYCalc is about 200, and 200
                // * 240 / 350 truncates to 137. zeroPoint then becomes about 11.55 + 0.137 =
                // 11.687.
                int tempYCalc = (int) ((yCalc - 12.1f) * 1000.0f);
                zeroPoint = 11.55f + (tempYCalc * 240 / 350 * 0.001f);
            }
            else
            {
                // Mirror of the left case: the same offset is subtracted instead of added. With
                // yCalc 12.3, zeroPoint2 drops from 25.25 to about 25.113.
                int tempYCalc = (int) ((yCalc - 12.1f) * 1000.0f);
                zeroPoint2 = 25.25f - (tempYCalc * 240 / 350 * 0.001f);
            }
            
        }

        // The 999 marker passes the limit step untouched. It is replaced here with 12.28, so the
        // ballPoint position set later gets a y inside the clamped range.
        if (yCalc == 999.0f)
        {
            yCalc = 12.28f;
        }
        xChange = 0f;
        // First branch, won by the side counted in OnePoint. For player1 "left" it accepts: a
        // landing in 18.5 to zeroPoint2; a landing past zeroPoint2 once TwoHit is positive;
        // PassorP2 in "sendToRight" or "sendLeft"; a landing short of zeroPoint with OneHit 0,
        // outside serve and with no defensive home touch; x 8.5 or 28 under that touch rule; the
        // ball object's current x beyond either limit after certain touches; or xCalc above 18.4
        // during a P2 serve. "right" mirrors this. A set fail flag or a landing in player1's own
        // range blocks it.
        if ((((xCalc >= 18.5f && xCalc <= zeroPoint2) || (xCalc != 999.0f && xCalc > zeroPoint2 && TwoHit > 0) ||
             PassorP2.state == "sendToRight" || PassorP2.state == "sendLeft" ||
             (xCalc != 999.0f && xCalc < zeroPoint && OneHit == 0 && state != "serve" && lastTouchP1 != "PassorD" &&
              lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") ||
             ((xCalc == 8.5f || xCalc == 28f) && (OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || 
              ((ball.transform.position.x < zeroPoint || ball.transform.position.x > zeroPoint2) && ((lastTouchP2 == "recive" && OneHit > 0) || (lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")) || (xCalc > 18.4f && stateP2 == "serve")))) &&
             player1 == "left" && !fail && !(xCalc >= zeroPoint && xCalc <= 18.32f)) ||
            ((xCalc >= zeroPoint && xCalc <= 18.32f ||
              (xCalc != 999.0f && xCalc < zeroPoint && TwoHit > 0) ||
              PassorP2.state == "sendToRight" || PassorP2.state == "sendLeft" ||
              (xCalc != 999.0f && xCalc > zeroPoint2 && OneHit == 0 && state != "serve" &&
               lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") ||
              ((xCalc == 8.5f || xCalc == 28f) && (OneHit == 0  && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") ||
               ((ball.transform.position.x > zeroPoint2 || ball.transform.position.x < zeroPoint) && ((lastTouchP2 == "recive" && OneHit > 0) || (lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")) || (xCalc < 18.4f && stateP2 == "serve")))) && player1 == "right" && !fail && !(xCalc >= 18.5f && xCalc <= zeroPoint2)))
        {
            StartCoroutine(happyAnim("phome"));
            StartCoroutine(happyAnim("playerhappy"));
            // First-branch tag. Each statistic credited below appends its own code, such as ">a"
            // for a serve point or ">1" for a spike point.
            st1 = "s2";
            // The message names the home team when player1 is "left" and the away team otherwise.
            // Both arms of this test set the same text.
            if ((xCalc >= 18.5f && xCalc <= zeroPoint2 && player1 == "left")
                || (xCalc >= zeroPoint && xCalc <= 18.32f && player1 == "right"))
            {
                GUIMassage.SetActive(true);
                if (player1 == "left")
                {
                    // GS_GameLanguage 0 appends the English " SCORES". Values 1 and 2 append a
                    // fixed phrase after passing it through Fa.faConvert or Ku.kuConvert. Any
                    // other value leaves TxtMassage.text as it was.
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = HomeNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }
                else
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = AwayNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }

                GUIMassage.GetComponent<Animator>().SetBool("Openm", true);
            }
            else
            {
                GUIMassage.SetActive(true);
                if (player1 == "left")
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = HomeNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }
                else
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = AwayNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }

                GUIMassage.GetComponent<Animator>().SetBool("Openm", true);
            }

            // The ballPoint marker moves to the landing spot only for a real landing: not the 999
            // marker, not the values 8.5 or 28, and not while reCheck is set.
            if (xCalc != 999.0f && xCalc != 28f && xCalc != 8.5f && !reCheck)
            {
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
            }

            // Home serve point. The home side served (serveAllow 1, last home touch "serve"),
            // TwoHit is at most 1, and the away side's last touch was none of its attacking
            // touches.
            if (TwoHit <= 1 && serveAllow == 1 && lastTouchP1 == "serve")
            {
                if ((lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" &&
                     lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1"))
                {
                    st1 = st1 + ">a";
                    serveCountPointHomeSet++;
                    serveHome.gameObject.SetActive(true);
                    pointPlayer = serveHome.name.ToString();
                    // ServeScriptP1.servePlayer selects the credited player: 1 serveHome, 2
                    // passorHome, 3 sp1Home, 4 sp2Home, 5 sp3Home. Any other value flags nobody,
                    // although serveCountPointHomeSet has already risen. The player's statistic is
                    // set to 1, not incremented.
                    if (ServeScriptP1.servePlayer == 1)
                    {
                        serveHome.GetComponent<PlayerClass>().servePointCount = 1;
                    }
                    else if (ServeScriptP1.servePlayer == 2)
                    {
                        passorHome.GetComponent<PlayerClass>().servePointCount = 1;
                    }
                    else if (ServeScriptP1.servePlayer == 3)
                    {
                        sp1Home.GetComponent<PlayerClass>().servePointCount = 1;
                    }
                    else if (ServeScriptP1.servePlayer == 4)
                    {
                        sp2Home.GetComponent<PlayerClass>().servePointCount = 1;
                    }
                    else if (ServeScriptP1.servePlayer == 5)
                    {
                        sp3Home.GetComponent<PlayerClass>().servePointCount = 1;
                    }
                }
            }

            // Defence point for liberoHome. The home passor state must be "sendToHome" and the
            // ball must have landed inside the range opposite the player1 side.
            if (PassorScriptP1.state == "sendToHome")
            {
                if ((xCalc >= 18.5f && xCalc <= zeroPoint2 && player1 == "left")
                    || (xCalc >= zeroPoint && xCalc <= 18.32f && player1 == "right"))
                {
                    st1 = st1 + ">l";
                    pointPlayer = liberoHome.name.ToString();
                    defCountPointHomeSet++;
                    liberoHome.GetComponent<PlayerClass>().defPointCount = 1;
                }
            }

            // Away serve lost: the away side served and no home attacking touch followed. This
            // requires the home passor state to differ from "sendToHome", so it can never be
            // counted together with the libero point above. pointPlayer is cleared because no home
            // player is credited.
            if (PassorScriptP1.state != "sendToHome" && serveAllow == 2 && lastTouchP2 == "serve" &&
                lastTouchP1 != "spiker1" && lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" &&
                lastTouchP1 != "spiker32" && lastTouchP1 != "Passor")
            {
                st1 = st1 + ">c";
                serveCountLostAwaySet++;
                pointPlayer = "";
                liberoHome.GetComponent<Animator>().SetBool("Happy", true);
                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                // ServeP2.servePlayer picks the away server using the same 1 to 5 mapping as the
                // home side. Values outside that range flag nobody.
                if (ServeP2.servePlayer == 1)
                {
                    serveAway.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeP2.servePlayer == 2)
                {
                    passorAway.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeP2.servePlayer == 3)
                {
                    sp1Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeP2.servePlayer == 4)
                {
                    sp2Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeP2.servePlayer == 5)
                {
                    sp3Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
            }

            // Spike point for the home attacker named by lastTouchP1, counted only while TwoHit is
            // at most 1. Codes ">1" to ">5" record which touch it was.
            if (lastTouchP1 == "spiker1" && TwoHit <= 1)
            {
                st1 = st1 + ">1";
                pointPlayer = sp1Home.name.ToString();
                spikeCountPointHomeSet++;
                sp1Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker2" && TwoHit <= 1)
            {
                st1 = st1 + ">2";
                pointPlayer = sp2Home.name.ToString();
                spikeCountPointHomeSet++;
                sp2Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker3" && TwoHit <= 1)
            {
                st1 = st1 + ">3";
                pointPlayer = sp3Home.name.ToString();
                spikeCountPointHomeSet++;
                sp3Home.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "spiker32" && TwoHit <= 1)
            {
                // For "spiker32", pointPlayer takes sp3Home's name while the spikePointCount flag
                // goes to serveHome. sp3Home is reactivated as in the "spiker3" case.
                st1 = st1 + ">4";
                pointPlayer = sp3Home.name.ToString();
                spikeCountPointHomeSet++;
                serveHome.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "Passor" && TwoHit <= 1)
            {
                st1 = st1 + ">5";
                pointPlayer = passorHome.name.ToString();
                spikeCountPointHomeSet++;
                passorHome.GetComponent<PlayerClass>().spikePointCount = 1;
            }

            // Away spike errors need TwoHit above 1, while the home spike points above need it at
            // most 1. So one rally cannot credit both.
            if (lastTouchP2 == "spiker4" && OneHit <= 1 && TwoHit > 1)
            {
                // The landing must fall outside zeroPoint to 18.5 when player1 is "left", or
                // outside 18.3 to zeroPoint2 when it is "right". These bounds use 18.5 and 18.3,
                // not the 18.32 and 18.5 of the range tests.
                if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "left") ||
                    ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "right"))
                {
                    st1 = st1 + ">6";
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp1Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker5" && OneHit <= 1 && TwoHit > 1)
            {
                if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "left") ||
                    ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "right"))
                {
                    st1 = st1 + ">7";
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp2Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker6" && OneHit <= 1 && TwoHit > 1)
            {
                if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "left") ||
                    ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "right"))
                {
                    st1 = st1 + ">8";
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp3Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    sp3Away.SetActive(true);
                    // The sp3Away animator is returned to idle with its spike flags cleared,
                    // matching the object being reactivated just above.
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker62" && OneHit <= 1 && TwoHit > 1)
            {
                if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "left") ||
                    ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "right"))
                {
                    st1 = st1 + ">9";
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    serveAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    sp3Away.SetActive(true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "Passor 1" && OneHit <= 1 && TwoHit > 1)
            {
                if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "left") ||
                    ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "right"))
                {
                    st1 = st1 + ">0";
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    passorAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }

            // Defence points for home players whose last touch is a "D" variant, again only while
            // TwoHit is at most 1.
            if (lastTouchP1 == "spiker1D" && TwoHit <= 1)
            {
                st1 = st1 + ">r";
                defCountPointHomeSet++;
                pointPlayer = sp1Home.name.ToString();
                sp1Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "spiker2D" && TwoHit <= 1)
            {
                st1 = st1 + ">s";
                defCountPointHomeSet++;
                pointPlayer = sp2Home.name.ToString();
                sp2Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "PassorD" && TwoHit <= 1)
            {
                st1 = st1 + ">t";
                defCountPointHomeSet++;
                pointPlayer = passorHome.name.ToString();
                passorHome.GetComponent<PlayerClass>().defPointCount = 1;
            }

            // Reached on every first-branch outcome, even when no statistic block matched. In that
            // case the score rises with st1 still just "s2".
            OnePoint++;
            // The green score text is AwayPoint when player1 is not "left" and HomePoint when it
            // is. The left case also starts an extra "phome" animation.
            if (player1 != "left")
            {
                AwayPoint.color = new Color(0f, 0.6f, 0f);
            }

            if (player1 == "left")
            {
                HomePoint.color = new Color(0f, 0.6f, 0f);
                StartCoroutine(happyAnim("phome"));
            }

            // If the away side was serving and lost, its server index steps through 1 to 5 and
            // wraps: 3 becomes 4, and 5 becomes 1. This test must run before serveAllow is
            // overwritten on the next line.
            if (serveAllow == 2)
            {
                if (ServeP2.servePlayer < 5)
                {
                    ServeP2.servePlayer++;
                }
                else
                {
                    ServeP2.servePlayer = 1;
                }
            }

            serveAllow = 1;
            // A nonzero TimeOutnum raises Toreq in either branch.
            if (TimeOutnum != 0)
            {
                Toreq = true;
            }

            // Adds the rally record under key setPoint.Count: side number 1 and its new total,
            // e.g. {1, 7} after that side's seventh point.
            setPoint.Add(setPoint.Count, new List<int>() {1, OnePoint});
        }
        else if ((xCalc >= zeroPoint && xCalc <= 18.32f ||
                  fail || (((xCalc == 8.5f || xCalc == 28f) && TwoHit == 0) || 
                           PassorScriptP1.state == "sendToRight" ||
                           PassorScriptP1.state == "sendLeft" ||
                           (xCalc != 999.0f && xCalc < zeroPoint && OneHit > 0) ||
                           (xCalc != 999.0f && xCalc > zeroPoint2 && TwoHit == 0 && stateP2 != "serve") || 
                           ((ball.transform.position.x > zeroPoint2 || ball.transform.position.x < zeroPoint) && ((lastTouchP1 == "recive" && OneHit > 0) || (lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")) || (xCalc < 18.4f && state == "serve")))) &&
                 player1 == "left" ||
                 (xCalc >= 18.5f && xCalc <= zeroPoint2 ||
                  fail || (((xCalc == 28f || xCalc == 8.5f) && TwoHit == 0) || 
                           PassorScriptP1.state == "sendToRight" ||
                           PassorScriptP1.state == "sendLeft" ||
                           (xCalc != 999.0f && xCalc > zeroPoint2 && OneHit > 0 ) ||
                           (xCalc != 999.0f && xCalc < zeroPoint && TwoHit == 0 && stateP2 != "serve") || 
                           ((ball.transform.position.x < zeroPoint || ball.transform.position.x > zeroPoint2) && ((lastTouchP1 == "recive" && OneHit > 0) || (lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")) || (xCalc > 18.4f && state == "serve")))) &&
                 player1 == "right")
        {
            // Second branch, won by the side counted in TwoPoint, and tested only when the first
            // fails. For player1 "left" it accepts: a landing in zeroPoint to 18.32; fail being
            // set; x 8.5 or 28 with TwoHit 0; home passor "sendToRight" or "sendLeft"; a landing
            // short of zeroPoint once OneHit is positive; a landing past zeroPoint2 with TwoHit 0
            // outside a P2 serve; the ball's current x beyond either limit after certain home
            // touches; or xCalc under 18.4 while state is "serve". "right" mirrors this. If
            // neither branch matches, no score changes.
            st1 = "s1";
            // The team in the message is the reverse of the first branch: the away name when
            // player1 is "left", the home name otherwise.
            if ((xCalc >= 18.5f && xCalc <= zeroPoint2 && player1 == "right")
                || (xCalc >= zeroPoint && xCalc <= 18.32f && player1 == "left"))
            {
                GUIMassage.SetActive(true);
                if (player1 != "left")
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = HomeNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }
                else
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = AwayNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }

                GUIMassage.GetComponent<Animator>().SetBool("Openm", true);
            }
            else
            {
                GUIMassage.SetActive(true);
                if (player1 != "left")
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = HomeNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }
                else
                {
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = AwayNameTeam.text + " SCORES";
                            break;
                        case 1:
                            TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
                            break;
                        case 2:
                            TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                            break;
                    }
                }

                GUIMassage.GetComponent<Animator>().SetBool("Openm", true);
            }

            
            // Unlike the first branch, reCheck here gates only videoCh, which also needs vCheck
            // above 0. The ballPoint marker is placed for any real landing.
            if (xCalc != 999.0f && xCalc != 28f && xCalc != 8.5f)
            {
                if (vCheck > 0 && !reCheck)
                {
                    videoCh = true;
                }

                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
            }

            StartCoroutine(happyAnim("paway"));
            // Away libero defence point. PassorP2 must be "sendToHome" and the landing must lie
            // inside the player1 side's own range.
            if (PassorP2.state == "sendToHome")
            {
                if ((xCalc >= 18.5f && xCalc <= zeroPoint2 && player1 == "right")
                    || (xCalc >= zeroPoint && xCalc <= 18.32f && player1 == "left"))
                {
                    st1 = st1 + ">l";
                    // tempPA receives a short tag for each statistic, but only in this branch.
                    // Nothing in this method clears it.
                    tempPA.Add("lib2");
                    pointPlayer = liberoAway.name.ToString();
                    defCountPointAwaySet++;
                    liberoAway.GetComponent<PlayerClass>().defPointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
            }

            // Home serve lost, the mirror of the away case in the first branch. It is excluded
            // when PassorP2 is "sendToHome", so it cannot stack with the away libero point.
            if (PassorP2.state != "sendToHome" && serveAllow == 1 && lastTouchP1 == "serve" &&
                (lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" &&
                 lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1"))
            {
                st1 = st1 + ">c";
                tempPA.Add("serL");
                StartCoroutine(happyAnim("MissBall"));
                serveCountLostHomeSet++;
                pointPlayer = "";
                liberoAway.GetComponent<Animator>().SetBool("Happy", true);
                liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                if (ServeScriptP1.servePlayer == 1)
                {
                    serveHome.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeScriptP1.servePlayer == 2)
                {
                    passorHome.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeScriptP1.servePlayer == 3)
                {
                    sp1Home.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeScriptP1.servePlayer == 4)
                {
                    sp2Home.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeScriptP1.servePlayer == 5)
                {
                    sp3Home.GetComponent<PlayerClass>().serveLostCount = 1;
                }
            }

            // Away serve point. It requires OneHit at most 1, where the home serve point required
            // TwoHit at most 1.
            if (OneHit <= 1 && serveAllow == 2 && lastTouchP2 == "serve" && lastTouchP1 != "spiker1" &&
                lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" && lastTouchP1 != "spiker32" &&
                lastTouchP1 != "Passor")
            {
                st1 = st1 + ">a";
                tempPA.Add("serA");
                serveCountPointAwaySet++;
                serveAway.gameObject.SetActive(true);
                pointPlayer = serveAway.name.ToString();
                StartCoroutine(happyAnim("MissBall"));
                if (ServeP2.servePlayer == 1)
                {
                    serveAway.GetComponent<PlayerClass>().servePointCount = 1;
                }
                else if (ServeP2.servePlayer == 2)
                {
                    passorAway.GetComponent<PlayerClass>().servePointCount = 1;
                }
                else if (ServeP2.servePlayer == 3)
                {
                    sp1Away.GetComponent<PlayerClass>().servePointCount = 1;
                }
                else if (ServeP2.servePlayer == 4)
                {
                    sp2Away.GetComponent<PlayerClass>().servePointCount = 1;
                }
                else if (ServeP2.servePlayer == 5)
                {
                    sp3Away.GetComponent<PlayerClass>().servePointCount = 1;
                }
            }

            // Away spike points, counted only with OneHit at most 1. As with "spiker32" at home,
            // "spiker62" puts sp3Away's name in pointPlayer but flags serveAway.
            if (lastTouchP2 == "spiker4" && OneHit <= 1)
            {
                st1 = st1 + ">1";
                tempPA.Add("sp4");
                pointPlayer = sp1Away.name.ToString();
                spikeCountPointAwaySet++;
                sp1Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker5" && OneHit <= 1)
            {
                st1 = st1 + ">2";
                tempPA.Add("sp5");
                pointPlayer = sp2Away.name.ToString();
                spikeCountPointAwaySet++;
                sp2Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker6" && OneHit <= 1)
            {
                st1 = st1 + ">3";
                tempPA.Add("sp6");
                pointPlayer = sp3Away.name.ToString();
                spikeCountPointAwaySet++;
                sp3Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp6Idle"));
                sp3Away.SetActive(true);
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker62" && OneHit <= 1)
            {
                st1 = st1 + ">4";
                tempPA.Add("sp62");
                pointPlayer = sp3Away.name.ToString();
                spikeCountPointAwaySet++;
                serveAway.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp6Idle"));
                StartCoroutine(happyAnim("MissBall"));
                sp3Away.SetActive(true);
            }
            else if (lastTouchP2 == "Passor 1" && OneHit <= 1)
            {
                st1 = st1 + ">5";
                tempPA.Add("p1");
                pointPlayer = passorAway.name.ToString();
                spikeCountPointAwaySet++;
                passorAway.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }

            // While state is "attack", the home spike loss is assigned from the home passor state
            // instead of the out-of-court tests in the else part. spikeCountLostHomeSet rises
            // before the chain runs. So a state matching no case still counts a loss, with no
            // player flagged and no code added to st1.
            if (state == "attack")
            {
                tempPA.Add("att");
                pointPlayer = "";
                spikeCountLostHomeSet++;
                StartCoroutine(happyAnim("MissBall"));
                // "poshtKh" flags sp3Home and "poshtKhDown" flags serveHome. The simple or fast
                // Sp1 and Sp2 states flag sp1Home and sp2Home. Failing those, a last home touch of
                // "Passor" flags passorHome.
                if (PassorScriptP1.state == "poshtKh")
                {
                    st1 = st1 + ">o";
                    sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                }
                else if (PassorScriptP1.state == "poshtKhDown")
                {
                    st1 = st1 + ">q";
                    serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                }
                else if (PassorScriptP1.state == "simpleSp1" || PassorScriptP1.state == "fastSp1")
                {
                    st1 = st1 + ">m";
                    sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                }
                else if (PassorScriptP1.state == "simpleSp2" || PassorScriptP1.state == "fastSp2")
                {
                    st1 = st1 + ">n";
                    sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                }
                else if (lastTouchP1 == "Passor")
                {
                    st1 = st1 + ">p";
                    passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                }
            }
            else
            {
                // Home spike errors mirror the away ones in the first branch. They need OneHit
                // above 1 with TwoHit at most 1. The landing must fall outside zeroPoint to 18.5
                // when player1 is "right", or outside 18.3 to zeroPoint2 when it is "left".
                if (lastTouchP1 == "spiker1" && TwoHit <= 1 && OneHit > 1)
                {
                    if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "right") ||
                        ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "left"))
                    {
                        st1 = st1 + ">6";
                        tempPA.Add("sp1");
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker2" && TwoHit <= 1 && OneHit > 1)
                {
                    if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "right") ||
                        ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "left"))
                    {
                        st1 = st1 + ">7";
                        tempPA.Add("sp2");
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker3" && TwoHit <= 1 && OneHit > 1)
                {
                    if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "right") ||
                        ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "left"))
                    {
                        st1 = st1 + ">8";
                        tempPA.Add("sp3");
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        sp3Home.SetActive(true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker32" && TwoHit <= 1 && OneHit > 1)
                {
                    if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "right") ||
                        ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "left"))
                    {
                        st1 = st1 + ">9";
                        tempPA.Add("sp32");
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                        sp3Home.SetActive(true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "Passor" && TwoHit <= 1 && OneHit > 1)
                {
                    if (((xCalc < zeroPoint || xCalc > 18.5f) && player1 == "right") ||
                        ((xCalc < 18.3f || xCalc > zeroPoint2) && player1 == "left"))
                    {
                        st1 = st1 + ">0";
                        tempPA.Add("p");
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
            }

            // Away defence points for the "D" variants of the away touches, with OneHit at most 1.
            if (lastTouchP2 == "spiker4D" && OneHit <= 1)
            {
                st1 = st1 + ">r";
                tempPA.Add("sp4d");
                defCountPointAwaySet++;
                pointPlayer = sp1Away.name.ToString();
                sp1Away.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker5D" && OneHit <= 1)
            {
                st1 = st1 + ">s";
                tempPA.Add("sp5d");
                defCountPointAwaySet++;
                pointPlayer = sp2Away.name.ToString();
                sp2Away.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "Passor 1D" && OneHit <= 1)
            {
                st1 = st1 + ">t";
                tempPA.Add("p1d");
                defCountPointAwaySet++;
                pointPlayer = passorAway.name.ToString();
                passorAway.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }

            // The green score text is the reverse of the first branch: AwayPoint when player1 is
            // "left", HomePoint otherwise.
            TwoPoint++;
            if (player1 == "left")
            {
                AwayPoint.color = new Color(0f, 0.6f, 0f);
            }
            else
            {
                HomePoint.color = new Color(0f, 0.6f, 0f);
            }

            if (TimeOutnum != 0)
            {
                Toreq = true;
            }
            // ScorebordShowResult is called only in this branch, after the score and Toreq are
            // updated.
            ScorebordShowResult();
            // If the home side was serving and lost, its index advances with the same wrap from 5
            // to 1. This check runs while serveAllow still holds its old value.
            if (serveAllow == 1)
            {
                if (ServeScriptP1.servePlayer < 5)
                {
                    ServeScriptP1.servePlayer++;
                }
                else
                {
                    ServeScriptP1.servePlayer = 1;
                }
            }

            // Records {2, TwoPoint}. serveAllow is set afterwards, so the rotation test above saw
            // the value from the rally being settled.
            setPoint.Add(setPoint.Count, new List<int>() {2, TwoPoint});
            serveAllow = 2;
        }

        // This reset runs after either branch, and also when neither matched. So a rally with no
        // winner still clears both hit counters and starts the follow-up coroutines.
        DefenceScriptP1.passorJump = false;
        gameStart = false;
        calcPoint = false;
        OneHit = 0;
        TwoHit = 0;
        // jj rises once per call, whether or not a side scored.
        jj++;
        // Both transports carry the post-update values in the same order: st1, OnePoint, TwoPoint,
        // xCalc, serveAllow, ServeP2.servePlayer, ServeScriptP1.servePlayer. With typeTwoPlayers 1
        // the text is wrapped in "@$" and "#@" markers and queued in messageBuffer under the key
        // from getKeyBuffer.
        if (typeTwoPlayers == 1)
        {
            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$" + st1 + "#@@$poi>" + OnePoint.ToString() + ">" + TwoPoint.ToString() + ">" + xCalc.ToString() + ">" +
                                               serveAllow.ToString() + ">" + ServeP2.servePlayer.ToString() + ">" +
                                               ServeScriptP1.servePlayer.ToString() + "#@");
        }
        else
        {
            // In every other mode the line is sent at once. For example, st1 "s2>1", a 5 to 3
            // score, xCalc 20.1, serveAllow 1 and servers 2 and 4 give
            // "s2>1@poi>5>3>20.1>1>2>4>checkpoint".
            coiCreScript.SendWifiDirectMessage(st1 + "@poi>" + OnePoint.ToString() + ">" + TwoPoint.ToString() + ">" + xCalc.ToString() + ">" +
                                               serveAllow.ToString() + ">" + ServeP2.servePlayer.ToString() + ">" +
                                               ServeScriptP1.servePlayer.ToString() + ">checkpoint");
        }

        // chh is cleared before the two finalCheck coroutines start. The first receives the rally
        // tag and the second an empty string.
        chh = false;
        StartCoroutine(finalCheck("ch1", st1));
        StartCoroutine(finalCheck("ch2", ""));
        StartCoroutine(ReloadGame());
        // A libero whose Walk_F or Walk_B flag is still set gets both cleared and Idle_ON set. A
        // libero with neither flag set is left as it is.
        if (liberoHome.GetComponent<Animator>().GetBool("Walk_F") || liberoHome.GetComponent<Animator>().GetBool("Walk_B"))
        {
            liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);
            liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
            liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
        }
        if (liberoAway.GetComponent<Animator>().GetBool("Walk_F") || liberoAway.GetComponent<Animator>().GetBool("Walk_B"))
        {
            liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
            liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
            liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
        }
    }
}
