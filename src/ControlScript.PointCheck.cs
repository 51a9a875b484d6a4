/*
 * Decides which side wins a rally and records it. The inputs are the landing coordinates xCalc and
 * yCalc, the hit counters and the last-touch tags. willCheckPoint first moves one of two boundary
 * values according to yCalc and may randomly mark a near-boundary landing as fail. It then tests a
 * home-point condition, and after that a mirrored away-point condition. Each statistic credited
 * for an away point is tagged in tempPA, and when startCheck is set the method raises reCheck and
 * starts checkPoint. A call made while reCheck is true either confirms that away point or reverses
 * the tagged credits and gives the point to the home side. Unless reCheck is left true, it clears
 * the rally counters and starts ReloadGame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using ArabicSupport;
public partial class ControlScript : MonoBehaviour
{
    /// <summary>
    /// Runs as a coroutine, so the waits inside spread the work over many frames, and shared fields
    /// such as xCalc, reCheck, fail, serveAllow and startCheck are read at whatever value they hold
    /// after each wait. reCheck chooses between three paths. False gives a normal first decision.
    /// True inside the home branch overturns an earlier away point. True inside the away branch
    /// confirms that earlier away point.
    /// </summary>
    IEnumerator willCheckPoint() {
		// WaitForSeconds counts scaled game time, so the decision is delayed by 0.1 s of
		// Time.timeScale-adjusted time before any field is read.
		yield return new WaitForSeconds(0.1f);
        // Clamps yCalc to the range 12.1 to 12.45. This caps the boundary shift below at 0.24
        // world units. 999 ("no landing") is kept for the tests below.
        if(yCalc > 12.45f && yCalc != 999){
            yCalc = 12.45f;
        }
        else if(yCalc < 12.1f){
            yCalc = 12.1f;
        }
        // These two values are the outer limits of the in-range tests below. One half is tested as
        // divideFoot to 18.32 and the other as 18.5 to divideHand. The strip between 18.32 and
        // 18.5 satisfies neither in-range test.
        float divideFoot = 11.55f;
        float divideHand = 25.25f;
        int random2;
        // Only one boundary moves per call. A landing with xCalc below 18.32 pushes divideFoot up
        // and any other xCalc pulls divideHand down. The clamp above keeps the shift between 0 and
        // 0.24. A 999 yCalc or one at exactly 12.1 leaves both boundaries at their starting
        // values.
        if(yCalc != 999 && yCalc > 12.1f){
            if(xCalc < 18.32f){
                // Scales the height above 12.1 into thousandths. For example, yCalc 12.3 gives
                // about 200, and the cast to int truncates, so float rounding can give 199.
                float differentY = (yCalc - 12.1f)*1000;
                int differentInt = (int)differentY;
                // differentInt*240/350 is integer arithmetic, so the fraction is dropped before
                // the 0.001f scaling. For yCalc 12.3: 200*240 = 48000, 48000/350 = 137, and
                // divideFoot becomes 11.55 + 0.137 = 11.687.
                divideFoot = divideFoot+(differentInt*240/350*0.001f);
            }
            else{
                float differentY = (yCalc - 12.1f)*1000;
                int differentInt = (int)differentY;
                // Same formula mirrored. For xCalc 20 and yCalc 12.45 the height is about 350,
                // giving 350*240/350 = 240 and divideHand 25.25 - 0.24 = 25.01. If float rounding
                // truncates to 349, the result is 239 and divideHand is 25.011.
                divideHand = divideHand-(differentInt*240/350*0.001f);
            }
        }
        
        // A 999 yCalc skipped both the clamp and the shift, so the boundaries stayed at 11.55 and
        // 25.25. Only now is it replaced with 12.28, the height at which the ballPoint marker is
        // placed further down.
        if(yCalc == 999){
            yCalc = 12.28f;
            
        }

        xChange = 0f;
        // The inner condition matches the home-point test used next, except that it does not check
        // fail. The outer guards apply the random near-boundary miss only on a first pass (reCheck
        // false) and never when xCalc is 8.5 or 28.
        if(xCalc != 8.5f && xCalc != 28 && !reCheck && (((xCalc >= 18.5f && xCalc <= divideHand) || (xCalc != 999 && xCalc > divideHand && TwoHit>0) || (PassorAI.state == "sendToRight") || (PassorAI.state == "sendLeft") || (xCalc != 999 && xCalc < divideFoot && OneHit==0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((xCalc == 8.5f || xCalc == 28) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((ball.transform.position.x < divideFoot || ball.transform.position.x > divideHand) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")) || (xCalc > 18.4f && stateP2 == "serve")) && player1=="left" && !(xCalc >= divideFoot && xCalc <= 18.32f) || ((xCalc >= divideFoot && xCalc <= 18.32f) || (xCalc != 999 && xCalc < divideFoot && TwoHit>0) || (PassorAI.state == "sendToRight") || (PassorAI.state == "sendLeft") || (xCalc != 999 && xCalc > divideHand && OneHit==0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((xCalc == 8.5f || xCalc == 28) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((ball.transform.position.x > divideHand || ball.transform.position.x < divideFoot) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")) || (xCalc < 18.4f && stateP2 == "serve")) && player1=="right" && !(xCalc >= 18.5f && xCalc <= divideHand))){
            // Hits only landings just inside either outer limit. With unshifted boundaries the
            // bands are 24.95 < xCalc <= 25.25 and 11.55 <= xCalc < 11.85. With divideFoot shifted
            // to 11.687, the lower band becomes 11.687 to just under 11.987.
            if( (xCalc <= divideHand && xCalc > (divideHand-0.3f)) || (xCalc >= divideFoot && xCalc < (divideFoot+0.3f))){
                // Random.Range with int arguments excludes the upper bound, so random2 is 1 to 99.
                // Values 1 to 89 set fail: 89 chances in 99, about 90 percent.
                random2 = UnityEngine.Random.Range(1,100);
                if (random2 < 90){
                    
                    // In this method fail is set only here. Once true it blocks the home-point
                    // test and on its own satisfies the away-point test, so the rally goes to the
                    // away side. Within this method it is cleared only on the paths that start
                    // checkPoint.
                    fail = true;
                    
                }
            }
        }
        ///checkpoint
        if(((xCalc >= 18.5f && xCalc <= divideHand) || (xCalc != 999 && xCalc > divideHand && TwoHit>0) || (PassorAI.state == "sendToRight") || (PassorAI.state == "sendLeft") || (xCalc != 999 && xCalc < divideFoot && OneHit==0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((xCalc == 8.5f || xCalc == 28) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((ball.transform.position.x < divideFoot || ball.transform.position.x > divideHand) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5"|| lastTouch == "Passor 1")) || (xCalc > 18.4f && stateP2 == "serve")) && player1=="left" && (!fail) && !(xCalc >= divideFoot && xCalc <= 18.32f) || ((xCalc >= divideFoot && xCalc <= 18.32f) || (xCalc != 999 && xCalc < divideFoot && TwoHit>0) || (PassorAI.state == "sendToRight") || (PassorAI.state == "sendLeft") || (xCalc != 999 && xCalc > divideHand && OneHit==0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((xCalc == 8.5f || xCalc == 28) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D") || ((ball.transform.position.x > divideHand || ball.transform.position.x < divideFoot) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5"|| lastTouch == "Passor 1")) || (xCalc < 18.4f && stateP2 == "serve")) && player1=="right" && (!fail) && !(xCalc >= 18.5f && xCalc <= divideHand)){
			
            // Home-point branch. With player1 "left" it needs fail false and no landing in
            // divideFoot..18.32, plus one of: landing in 18.5..divideHand; landing beyond
            // divideHand after TwoHit > 0; PassorAI.state "sendToRight" or "sendLeft"; landing
            // below divideFoot with OneHit 0, state not "serve" and no D-tagged lastTouchP1; xCalc
            // 8.5 or 28 under that touch rule; an out-of-limits ball x after an away touch; or
            // xCalc > 18.4 while stateP2 is "serve". "right" mirrors the halves. Because this test
            // runs first, it wins if both tests could hold.
            StartCoroutine(happyAnim("phome"));
            StartCoroutine(happyAnim("playerhappy"));
            // Reaching here with reCheck true means an earlier call awarded the away side and is
            // now being overturned. The away tally entry and the statistics tagged in tempPA are
            // rolled back before the home point is added.
            if (reCheck)
            {
                // Removes the first entry of TwoPoint. That lowers TwoPoint.Count, the value
                // recorded in setPoint for away points, by one.
                TwoPoint.RemoveAt(0);
                // Each tag was added by the away branch when it credited a statistic. The matching
                // arm lowers the same set counter and passes the player's current count minus one
                // to the PlayerClass setter whose name ends in 2. Tags with no arm are ignored,
                // and the list is read here but not emptied.
                for (int i = 0; i < tempPA.Count; i++)
                {
                    if (tempPA[i] == "lib2")
                    {
                        // Reverses the away libero's defence credit recorded under "lib2".
                        defCountPointAwaySet = defCountPointAwaySet - 1;
                        liberoAway.GetComponent<PlayerClass>().defPointCount2(liberoAway.GetComponent<PlayerClass>().defPointCount - 1);
                    }
                    else if (tempPA[i] == "serL")
                    {
                        // Reverses a home serve error. The player is chosen through
                        // ServeScript.servePlayer (1 serveHome, 2 passorHome, 3 sp1Home, 4
                        // sp2Home, 5 sp3Home). The first pass that started a re-check did not
                        // advance that index, so it still picks the player who was charged.
                        serveCountLostHomeSet = serveCountLostHomeSet - 1;
                        if (ServeScript.servePlayer == 1)
                        {
                            serveHome.GetComponent<PlayerClass>().serveLostCount2(serveHome.GetComponent<PlayerClass>().serveLostCount - 1);
                        }
                        else if (ServeScript.servePlayer == 2)
                        {
                            passorHome.GetComponent<PlayerClass>().serveLostCount2(passorHome.GetComponent<PlayerClass>().serveLostCount - 1);
                        }
                        else if (ServeScript.servePlayer == 3)
                        {
                            sp1Home.GetComponent<PlayerClass>().serveLostCount2(sp1Home.GetComponent<PlayerClass>().serveLostCount - 1);
                        }
                        else if (ServeScript.servePlayer == 4)
                        {
                            sp2Home.GetComponent<PlayerClass>().serveLostCount2(sp2Home.GetComponent<PlayerClass>().serveLostCount - 1);
                        }
                        else if (ServeScript.servePlayer == 5)
                        {
                            sp3Home.GetComponent<PlayerClass>().serveLostCount2(sp3Home.GetComponent<PlayerClass>().serveLostCount - 1);
                        }
                    }
                    else if (tempPA[i] == "serA")
                    {
                        // Reverses an away serve point through ServeAI.servePlayer with the same
                        // 1-to-5 mapping on the away players. It is read before the rotation near
                        // the end of this branch can move it.
                        serveCountPointAwaySet = serveCountPointAwaySet - 1;
                        if (ServeAI.servePlayer == 1)
                        {
                            serveAway.GetComponent<PlayerClass>().servePointCount2(serveAway.GetComponent<PlayerClass>().servePointCount - 1);
                        }
                        else if (ServeAI.servePlayer == 2)
                        {
                            passorAway.GetComponent<PlayerClass>().servePointCount2(passorAway.GetComponent<PlayerClass>().servePointCount - 1);
                        }
                        else if (ServeAI.servePlayer == 3)
                        {
                            sp1Away.GetComponent<PlayerClass>().servePointCount2(sp1Away.GetComponent<PlayerClass>().servePointCount - 1);
                        }
                        else if (ServeAI.servePlayer == 4)
                        {
                            sp2Away.GetComponent<PlayerClass>().servePointCount2(sp2Away.GetComponent<PlayerClass>().servePointCount - 1);
                        }
                        else if (ServeAI.servePlayer == 5)
                        {
                            sp3Away.GetComponent<PlayerClass>().servePointCount2(sp3Away.GetComponent<PlayerClass>().servePointCount - 1);
                        }
                    }
                    else if (tempPA[i] == "sp4")
                    {
                        // The spike-point tags map to away players: "sp4" to sp1Away, "sp5" to
                        // sp2Away, "sp6" to sp3Away, "sp62" to serveAway and "p1" to passorAway.
                        // Each also lowers spikeCountPointAwaySet.
                        spikeCountPointAwaySet = spikeCountPointAwaySet - 1;
                        sp1Away.GetComponent<PlayerClass>().spikePointCount2(sp1Away.GetComponent<PlayerClass>().spikePointCount - 1);
                    }
                    else if (tempPA[i] == "sp5")
                    {
                        spikeCountPointAwaySet = spikeCountPointAwaySet - 1;
                        sp2Away.GetComponent<PlayerClass>().spikePointCount2(sp2Away.GetComponent<PlayerClass>().spikePointCount - 1);
                    }
                    else if (tempPA[i] == "sp6")
                    {
                        spikeCountPointAwaySet = spikeCountPointAwaySet - 1;
                        sp3Away.GetComponent<PlayerClass>().spikePointCount2(sp3Away.GetComponent<PlayerClass>().spikePointCount - 1);
                    }
                    else if (tempPA[i] == "sp62")
                    {
                        spikeCountPointAwaySet = spikeCountPointAwaySet - 1;
                        serveAway.GetComponent<PlayerClass>().spikePointCount2(serveAway.GetComponent<PlayerClass>().spikePointCount - 1);
                    }
                    else if (tempPA[i] == "p1")
                    {
                        spikeCountPointAwaySet = spikeCountPointAwaySet - 1;
                        passorAway.GetComponent<PlayerClass>().spikePointCount2(passorAway.GetComponent<PlayerClass>().spikePointCount - 1);
                    }
                    else if (tempPA[i] == "att")
                    {
                        // "att" was charged through PassorScript.state, and it is resolved again
                        // through the same chain: poshtKh, poshtKhDown, the Sp1 and Sp2 states,
                        // then a Passor last touch. If the state has changed since, a different
                        // player or none is adjusted.
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        if (PassorScript.state == "poshtKh")
                        {
                            sp3Home.GetComponent<PlayerClass>().spikeLostCount2(sp3Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                        }
                        else if (PassorScript.state == "poshtKhDown")
                        {
                            serveHome.GetComponent<PlayerClass>().spikeLostCount2(serveHome.GetComponent<PlayerClass>().spikeLostCount - 1);
                        }
                        else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
                        {
                            sp1Home.GetComponent<PlayerClass>().spikeLostCount2(sp1Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                        }
                        else if (PassorScript.state == "simpleSp2" || PassorScript.state == "fastSp2")
                        {
                            sp2Home.GetComponent<PlayerClass>().spikeLostCount2(sp2Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                        }
                        else if (lastTouchP1 == "Passor")
                        {
                            passorHome.GetComponent<PlayerClass>().spikeLostCount2(passorHome.GetComponent<PlayerClass>().spikeLostCount - 1);
                        }
                    }
                    else if (tempPA[i] == "sp1")
                    {
                        // Home spike-error tags: "sp1", "sp2" and "sp3" map to the matching home
                        // spikers, "sp32" to serveHome and "p" to passorHome. Each also lowers
                        // spikeCountLostHomeSet.
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        sp1Home.GetComponent<PlayerClass>().spikeLostCount2(sp1Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                    }
                    else if (tempPA[i] == "sp2")
                    {
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        sp2Home.GetComponent<PlayerClass>().spikeLostCount2(sp2Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                    }
                    else if (tempPA[i] == "sp3")
                    {
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        sp3Home.GetComponent<PlayerClass>().spikeLostCount2(sp3Home.GetComponent<PlayerClass>().spikeLostCount - 1);
                    }
                    else if (tempPA[i] == "sp32")
                    {
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        serveHome.GetComponent<PlayerClass>().spikeLostCount2(serveHome.GetComponent<PlayerClass>().spikeLostCount - 1);
                    }
                    else if (tempPA[i] == "p")
                    {
                        spikeCountLostHomeSet = spikeCountLostHomeSet - 1;
                        passorHome.GetComponent<PlayerClass>().spikeLostCount2(passorHome.GetComponent<PlayerClass>().spikeLostCount - 1);
                    }
                    else if (tempPA[i] == "sp4d")
                    {
                        // Away defence tags: "sp4d" and "sp5d" map to sp1Away and sp2Away, and
                        // "p1d" to passorAway. Each also lowers defCountPointAwaySet.
                        defCountPointAwaySet = defCountPointAwaySet - 1;
                        sp1Away.GetComponent<PlayerClass>().defPointCount2(sp1Away.GetComponent<PlayerClass>().defPointCount - 1);
                    }
                    else if (tempPA[i] == "sp5d")
                    {
                        defCountPointAwaySet = defCountPointAwaySet - 1;
                        sp2Away.GetComponent<PlayerClass>().defPointCount2(sp2Away.GetComponent<PlayerClass>().defPointCount - 1);
                    }
                    else if (tempPA[i] == "p1d")
                    {
                        defCountPointAwaySet = defCountPointAwaySet - 1;
                        passorAway.GetComponent<PlayerClass>().defPointCount2(passorAway.GetComponent<PlayerClass>().defPointCount - 1);
                    }
                }
                // Puts the landing marker at xCalc, yCalc and points the camera at it for the
                // review sequence.
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
                Camera.main.GetComponent<CameraScript>().target = ballPoint;
                // startCheck selects the long review: an optional replay, then a 3 s close-up of
                // the marker with all twelve players hidden. Otherwise the marker only flashes for
                // 0.3 s.
                if (startCheck)
                {
                    // The replay needs replayC set and more than 31 entries in rep.
                    if (replayC && rep.Count > 31)
                    {
                        passorHome.SetActive(false);
                        sp1Home.SetActive(false);
                        sp2Home.SetActive(false);
                        sp3Home.SetActive(false);
                        serveHome.SetActive(false);
                        liberoHome.SetActive(false);
                        passorAway.SetActive(false);
                        sp1Away.SetActive(false);
                        sp2Away.SetActive(false);
                        sp3Away.SetActive(false);
                        serveAway.SetActive(false);
                        liberoAway.SetActive(false);
                        // The Rigidbody2D is destroyed so that recorded positions can be written
                        // directly. Unity completes Destroy at the end of the frame, so the
                        // component is gone before the first replayed position is used.
                        Destroy(ball.GetComponent<Rigidbody2D>());
                        ball.GetComponent<ParticleSystem>().enableEmission = false;
                        Camera.main.GetComponent<CameraScript>().SpeedCam = 30f;
                        // The camera follows the ball during the replay at speed 30 and returns to
                        // the marker afterwards.
                        Camera.main.GetComponent<CameraScript>().target = ball;
                        // Entries are visited in the order the rep collection enumerates them.
                        // Only entries that pass the key test below consume a frame.
                        foreach (KeyValuePair<int, List<object>> frame in rep)
                        {
                            // Keeps the entries whose key is at least rep.Count - 30. With 100
                            // entries keyed 0 to 99, keys 0 to 69 are skipped, and the 30 entries
                            // keyed 70 to 99 are played.
                            if (frame.Key < rep.Count - 30)
                            {
                                continue;
                            }
                            List<object> frameData = frame.Value;
                            // Element 0 holds the entry kind. The coordinates are unboxed with
                            // (float), so they must be stored as boxed floats; a boxed double or
                            // int throws InvalidCastException. Kinds other than "ball" and "ball2"
                            // move nothing but still take a frame.
                            string frameKind = (string)frameData[0];
                            if (frameKind == "ball")
                            {
                                // A "ball" entry is a plain position set, with no physics
                                // involved.
                                ball.transform.position = new Vector2((float)frameData[1], (float)frameData[2]);
                            }
                            else if (frameKind == "ball2")
                            {
                                // A "ball2" entry hands the ball back to physics mid-replay. It
                                // detaches the ball from any parent, adds a Rigidbody2D, restores
                                // unit scale, then sets position, gravity scale (element 3) and
                                // velocity (elements 4 and 5).
                                ball.transform.parent = null;
                                ball.AddComponent<Rigidbody2D>();
                                ball.transform.localScale = new Vector3(1f, 1f, 1f);
                                ball.transform.position = new Vector2((float)frameData[1], (float)frameData[2]);
                                ball.GetComponent<Rigidbody2D>().gravityScale = (float)frameData[3];
                                ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)frameData[4], (float)frameData[5]);
                            }
                            // Yields once per played entry, so the replay advances one recorded
                            // entry per rendered frame.
                            yield return new WaitForEndOfFrame();
                        }
                        // Holds on the ball for 0.2 s after the last entry before returning to the
                        // marker.
                        yield return new WaitForSeconds(0.2f);
                        Camera.main.GetComponent<CameraScript>().target = ballPoint;
                    }
                    // Sets the CameraScript static flag and zooms to orthographic size 1 for the
                    // close-up. The players are hidden so they do not cover the marker.
                    CameraScript.videocheck = true;
                    Camera.main.orthographicSize = 1f;
                    passorHome.SetActive(false);
                    sp1Home.SetActive(false);
                    sp2Home.SetActive(false);
                    sp3Home.SetActive(false);
                    serveHome.SetActive(false);
                    liberoHome.SetActive(false);
                    passorAway.SetActive(false);
                    sp1Away.SetActive(false);
                    sp2Away.SetActive(false);
                    sp3Away.SetActive(false);
                    serveAway.SetActive(false);
                    liberoAway.SetActive(false);
                    // The close-up lasts 3 s of game time before the marker is hidden.
                    yield return new WaitForSeconds(3f);
                    ballPoint.SetActive(false);
                }
                else
                {
                    // Short path without startCheck: the marker shows for 0.3 s, then there is a
                    // 0.3 s pause.
                    yield return new WaitForSeconds(0.3f);
                    ballPoint.SetActive(false);
                    yield return new WaitForSeconds(0.3f);
                }
                // Restores the zoom from GGD.GS_ZoomCameraS, re-enables CameraScript and aims at
                // toor. This undoes both the size-1 close-up and any replay camera settings.
                Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
                Camera.main.GetComponent<CameraScript>().enabled = true;
                Camera.main.GetComponent<CameraScript>().SpeedCam = 30f;
                Camera.main.GetComponent<CameraScript>().target = toor;
                yield return new WaitForSeconds(0.1f);
                // Every player, both servers included, is reactivated here. The reCheck block
                // further down turns the servers off again.
                passorHome.SetActive(true);
                sp1Home.SetActive(true);
                sp2Home.SetActive(true);
                sp3Home.SetActive(true);
                serveHome.SetActive(true);
                liberoHome.SetActive(true);
                passorAway.SetActive(true);
                sp1Away.SetActive(true);
                sp2Away.SetActive(true);
                sp3Away.SetActive(true);
                serveAway.SetActive(true);
                liberoAway.SetActive(true);
                // Starts the "phome" happyAnim key again after the review, once the players are
                // visible.
                StartCoroutine(happyAnim("phome"));
            }

            // Both arms of this test write the same message: the home team's name when player1 is
            // "left", and the away team's name otherwise.
            if (xCalc >= 18.5f && xCalc <= divideHand && player1 == "left" || xCalc >= divideFoot && xCalc <= 18.32f && player1 == "right")
            {
                GUIMassage.SetActive(true);
                if (player1 == "left")
                {
                    // GS_GameLanguage 0 writes the English suffix. 1 and 2 append a fixed phrase
                    // passed through Fa.faConvert and Ku.kuConvert respectively. Any other value
                    // leaves TxtMassage unchanged, although the message panel still opens.
                    switch(GGD.GS_GameLanguage)
                    {
                        case 0:
                            TxtMassage.text = HomeNameTeam.text + " SCORES";
                            break;
                        case  1:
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
                // Setting the Animator bool "Openm" plays the message panel's opening animation.
                // The panel was activated first, which the Animator needs in order to run.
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

            // The marker is shown here only on a first pass, and never for xCalc 999, 28 or 8.5. A
            // re-check already placed it during the review.
            if (xCalc != 999 && xCalc != 28 && xCalc != 8.5f && !reCheck)
            {
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
            }
            
            // Serve point for the home side. It needs a home serve (serveAllow 1, lastTouchP1
            // "serve"), TwoHit at most 1, and no away spiker or passor as lastTouchP2.
            if (TwoHit <= 1 && serveAllow == 1 && lastTouchP1 == "serve")
            {
				if (lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" && lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1")
				{
					serveCountPointHomeSet = serveCountPointHomeSet + 1;
					serveHome.gameObject.SetActive(true);
					// pointPlayer takes serveHome's name whichever player the index credits. The
					// name display further down resolves the name "Servs" through the same index.
					pointPlayer = serveHome.name;
					// Mapping from ServeScript.servePlayer: 1 serveHome, 2 passorHome, 3 sp1Home,
					// 4 sp2Home, 5 sp3Home. Any other value credits no player, but the set counter
					// has already been raised. The count is assigned 1, not incremented.
					if (ServeScript.servePlayer == 1)
					{
						serveHome.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeScript.servePlayer == 2)
					{
						passorHome.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeScript.servePlayer == 3)
					{
						sp1Home.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeScript.servePlayer == 4)
					{
						sp2Home.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeScript.servePlayer == 5)
					{
						sp3Home.GetComponent<PlayerClass>().servePointCount = 1;
					}
				}
			}

            //defencepulse
            
            if(PassorScript.state == "sendToHome"){
                // While PassorScript.state is "sendToHome", a landing in the opponent's half
                // credits a defence point to the home libero. The half is 18.5..divideHand for
                // player1 "left" and divideFoot..18.32 for "right".
                if (xCalc >= 18.5f && xCalc <= divideHand && player1 == "left" || xCalc >= divideFoot && xCalc <= 18.32f && player1 == "right")
                {
                    pointPlayer = liberoHome.name;
                    defCountPointHomeSet = defCountPointHomeSet + 1;
                    liberoHome.GetComponent<PlayerClass>().defPointCount = 1;
                }
            }

            // Away serve error. It needs an away serve (serveAllow 2, lastTouchP2 "serve"), no
            // home attacker as lastTouchP1, and not the "sendToHome" libero case above.
            if (PassorScript.state != "sendToHome" && serveAllow == 2 && lastTouchP2 == "serve" && lastTouchP1 != "spiker1" && lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" && lastTouchP1 != "spiker32" && lastTouchP1 != "Passor")
            {
                
                serveCountLostAwaySet = serveCountLostAwaySet + 1;
				pointPlayer = "";
                // Only the home libero's Animator is switched to Happy for an away serve error.
                liberoHome.GetComponent<Animator>().SetBool("Happy", true);
                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                // Charges the away server picked by ServeAI.servePlayer, with the same 1-to-5
                // order on the away players. Any other value charges no one.
                if (ServeAI.servePlayer == 1)
                {
                    serveAway.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeAI.servePlayer == 2)
                {
                    passorAway.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if(ServeAI.servePlayer == 3)
                {
                    sp1Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeAI.servePlayer == 4)
                {
                    sp2Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
                else if (ServeAI.servePlayer == 5)
                {
                    sp3Away.GetComponent<PlayerClass>().serveLostCount = 1;
                }
            }

            // Home spike point by last home touch, allowed only when TwoHit is at most 1. Only the
            // first matching tag in this chain is credited.
            if (lastTouchP1 == "spiker1" && TwoHit <= 1)
            {
                pointPlayer = sp1Home.name;
                spikeCountPointHomeSet = spikeCountPointHomeSet + 1;
                sp1Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker2" && TwoHit <= 1)
            {
                pointPlayer = sp2Home.name;
                spikeCountPointHomeSet = spikeCountPointHomeSet + 1;
                sp2Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker3" && TwoHit <= 1)
            {
                pointPlayer = sp3Home.name;
                spikeCountPointHomeSet = spikeCountPointHomeSet + 1;
                sp3Home.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "spiker32" && TwoHit <= 1)
            {
                // "spiker32" credits serveHome's statistics, while pointPlayer takes sp3Home's
                // name and sp3Home is the one reactivated.
                pointPlayer = sp3Home.name;
                spikeCountPointHomeSet = spikeCountPointHomeSet + 1;
                serveHome.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "Passor" && TwoHit <= 1)
            {
                pointPlayer = passorHome.name;
                spikeCountPointHomeSet = spikeCountPointHomeSet + 1;
                passorHome.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            // Away spike error while awarding a home point. It requires the away side to have used
            // more than one hit (TwoHit > 1) and OneHit at most 1.
            if (lastTouchP2 == "spiker4" && OneHit <= 1 && TwoHit>1)
            {
                // Position test. With player1 "left" and divideFoot 11.55, xCalc 10 or 20 passes
                // and 15 does not. With "right" and divideHand 25.25, xCalc 18 or 26 passes and 21
                // does not.
                if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "left" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "right"))
                {
					pointPlayer = "";
                    spikeCountLostAwaySet = spikeCountLostAwaySet + 1;
                    sp1Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker5" && OneHit <= 1 && TwoHit>1)
            {
                if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "left" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "right"))
                {
					pointPlayer = "";
                    spikeCountLostAwaySet = spikeCountLostAwaySet + 1;
                    sp2Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker6" && OneHit <= 1 && TwoHit>1)
            {
                if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "left" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "right"))
                {
					pointPlayer = "";
					spikeCountLostAwaySet = spikeCountLostAwaySet + 1;
                    sp3Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    // Reactivates sp3Away and sets its spike Animator bools back to idle so it is
                    // not left in a spike pose.
                    sp3Away.SetActive(true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker62" && OneHit <= 1 && TwoHit>1)
            {
                if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "left" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "right"))
                {
					pointPlayer = "";
					spikeCountLostAwaySet = spikeCountLostAwaySet + 1;
                    serveAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    sp3Away.SetActive(true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "Passor 1" && OneHit <= 1 && TwoHit>1)
            {
                if ((xCalc < divideFoot || xCalc > 18.5f) && player1 == "left" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "right"))
                {
					pointPlayer = "";
					spikeCountLostAwaySet = spikeCountLostAwaySet + 1;
                    passorAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            // Home defence point by a D-tagged last home touch, allowed only when TwoHit is at
            // most 1.
            if (lastTouchP1 == "spiker1D" && TwoHit <= 1)
            {
                defCountPointHomeSet = defCountPointHomeSet + 1;
                pointPlayer = sp1Home.name;
                sp1Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "spiker2D" && TwoHit <= 1)
            {
                defCountPointHomeSet = defCountPointHomeSet + 1;
                pointPlayer = sp2Home.name;
                sp2Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "PassorD" && TwoHit <= 1)
            {
                defCountPointHomeSet = defCountPointHomeSet + 1;
                pointPlayer = passorHome.name;
                passorHome.GetComponent<PlayerClass>().defPointCount = 1;
            }

            
            // OnePoint gains one "H" per home point. Its Count is the number stored in setPoint.
            OnePoint.Add("H");
            // The label coloured green depends on player1: HomePoint for "left", AwayPoint
            // otherwise.
            if (player1 != "left")
            {
                AwayPoint.color = new Color(0, 0.6f, 0);
            }
            if(player1 == "left")
            {
                HomePoint.color = new Color(0, 0.6f, 0);
                StartCoroutine(happyAnim("phome"));


            }

            // Side-out rotation for the away side. The away server index advances only when the
            // away side had been serving. Example: 3 becomes 4 and 5 wraps to 1. Any value of 5 or
            // more also becomes 1.
            if (serveAllow == 2)
            {
                if (ServeAI.servePlayer < 5)
                {
                    ServeAI.servePlayer = ServeAI.servePlayer + 1;
                }
                else
                {
                    ServeAI.servePlayer = 1;
                }
            }

            // serveAllow 1 gives the next serve to the home side. The away branch sets 2 instead.
            serveAllow = 1;
            
            // Toreq is raised only when TimeOutnum is non-zero.
            if(TimeOutnum != 0){
            Toreq = true;
            }
            
            // Saves with the saver that matches GGD.GS_CureentScene. An empty string uses
            // SaveGame, and any scene name not listed saves nothing.
            switch (GGD.GS_CureentScene)
            {
                case "":
                    new SaveGame().SaveGames();
                    break;
                case "Cup":
                    new SaveCupGame().CupSaveGames();
                    break;
                case "League":
                    new SaveLeagueGame().LeagueSaveGames();
                    break;
                case "OlympicRio":
                    new SaveOlympicGame().OlympicSaveGames();
                    break;
                case "PVBLeague":
                    new SavePVBLeagueGame().PVBLeagueSaveGames();
                    break;
                case "OnlineGame":
                    new SaveGameOnline().SaveOnlineGames();
                    break;
            }
            
            // The reCheck part of the home award: optionally shows the scoring player's name,
            // restores the court, updates the scoreboard, then clears reCheck so the end-of-method
            // reset runs.
            if(reCheck) {

                // Skipped when no player earned the point (pointPlayer "") or when
                // GGD.GS_ShowPlayerName is off.
                if (pointPlayer != "" && GGD.GS_ShowPlayerName)
                {
                    Camera.main.GetComponent<CameraScript>().SpeedCam = 20f;
                    // GameObject.Find matches only active objects by name and returns null if none
                    // is found. The camera target is therefore null when the named player is
                    // inactive or the name is shared by none.
                    Camera.main.GetComponent<CameraScript>().target = GameObject.Find(pointPlayer);
                    Camera.main.GetComponent<ShowName>().time2ebable = 2f;
                    // The server names are resolved through the current rotation index rather than
                    // Find, using the same 1-to-5 mapping as the serve credits. "Servs" uses
                    // ServeScript and "Servs 1" uses ServeAI.
                    if (pointPlayer == "Servs")
                    {
                        if (ServeScript.servePlayer == 1)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                        }
                        else if (ServeScript.servePlayer == 2)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(passorHome);
                        }
                        else if (ServeScript.servePlayer == 3)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Home);
                        }
                        else if (ServeScript.servePlayer == 4)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Home);
                        }
                        else if (ServeScript.servePlayer == 5)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
                        }
                    }
                    else if (pointPlayer == "Servs 1")
                    {
                        if (ServeAI.servePlayer == 1)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                        }
                        else if (ServeAI.servePlayer == 2)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(passorAway);
                        }
                        else if (ServeAI.servePlayer == 3)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Away);
                        }
                        else if (ServeAI.servePlayer == 4)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Away);
                        }
                        else if (ServeAI.servePlayer == 5)
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
                        }
                    }
                    else if (pointPlayer == "spiker3")
                    {
                        // "spiker3" resolves to sp3Home when PassorScript.state is "poshtKh" and
                        // to serveHome in every other state. "spiker6" does the same through
                        // PassorAI.state on the away side.
                        if (PassorScript.state == "poshtKh")
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
                        }
                        else { 
                            Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                        }
                    }
                    else if (pointPlayer == "spiker6")
                    {
                        if (PassorAI.state == "poshtKh")
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
                        }
                        else
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                        }
                    }
                    else{
                        // Any other name is looked up again by Find, so it follows the same
                        // active-object rule as the camera target.
                        Camera.main.GetComponent<ShowName>().getdataPlayer(GameObject.Find(pointPlayer));
                    }
                    // Leaves the name shown for 2 s before the court is reset.
                    yield return new WaitForSeconds(2f);
                }

                // Restores the players but leaves both servers inactive, unlike the reactivation
                // in the review above.
                passorHome.SetActive(true);
                sp1Home.SetActive(true);
                sp2Home.SetActive(true);
                sp3Home.SetActive(true);
                serveHome.SetActive(false);
                liberoHome.SetActive(true);
                passorAway.SetActive(true);
                sp1Away.SetActive(true);
                sp2Away.SetActive(true);
                sp3Away.SetActive(true);
                serveAway.SetActive(false);
                liberoAway.SetActive(true);
                Camera.main.GetComponent<CameraScript>().target = toor;
                yield return new WaitForSeconds(0.1f);
                // Starts the scoreboard update as its own coroutine, so this method does not wait
                // for it.
                StartCoroutine(ShowPointinScorebord());
                pointPlayer = "";
                // Clearing reCheck here lets the reset at the end of the method run and start
                // ReloadGame.
                reCheck = false;

            }
  
            // Records the home point as {1, OnePoint.Count}, keyed by setPoint.Count before the
            // add, so entries are numbered in the order they are recorded.
            setPoint.Add(setPoint.Count, new List<int> { 1, OnePoint.Count });
		}
            /////LOSE SCORRE
            
            else if ((player1 == "left" && ((xCalc >= divideFoot && xCalc <= 18.32f) || fail || ((xCalc == 8.5f || xCalc == 28) && TwoHit == 0) || (PassorScript.state == "sendToRight") || (PassorScript.state == "sendLeft") || (xCalc != 999 && xCalc < divideFoot && OneHit > 0) || (xCalc != 999 && xCalc > divideHand && TwoHit == 0 && stateP2 != "serve") || ((ball.transform.position.x > divideHand || ball.transform.position.x < divideFoot) && (lastTouchP1 == "recive" && OneHit > 0 || lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")) || (xCalc < 18.4f && state == "serve"))) || (player1 == "right" && ((xCalc >= 18.5f && xCalc <= divideHand) || fail || ((xCalc == 8.5f || xCalc == 28) && TwoHit == 0) || (PassorScript.state == "sendToRight") || (PassorScript.state == "sendLeft") || (xCalc != 999 && xCalc > divideHand && OneHit > 0) || (xCalc != 999 && xCalc < divideFoot && TwoHit == 0 && stateP2 != "serve") || ((ball.transform.position.x < divideFoot || ball.transform.position.x > divideHand) && (lastTouchP1 == "recive" && OneHit > 0 || lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")) || (xCalc > 18.4f && state == "serve"))))
            {
                // Away-point branch, reached only if the home test failed. With player1 "left" it
                // needs one of: a landing in divideFoot..18.32; fail; xCalc 8.5 or 28 with TwoHit
                // 0; PassorScript.state "sendToRight" or "sendLeft"; a landing below divideFoot
                // after OneHit > 0; a landing beyond divideHand with TwoHit 0 and stateP2 not
                // "serve"; an out-of-limits ball after a home touch; or xCalc < 18.4 during a home
                // serve. "right" mirrors the halves. With reCheck true the earlier away point
                // stands.
                if (reCheck)
                {
                    if (player1 == "left")
                    {
                        AwayPoint.color = new Color(0, 0.6f, 0);
                    }
                    else
                    {
                        HomePoint.color = new Color(0, 0.6f, 0);
                    }
                    // On confirmation TwoPoint and the tagged statistics are left as the first
                    // pass wrote them, and only the serve handover is completed.
                    reCheck = false;
                    // vCheck drops by one per confirmed re-check. A first pass sets videoCh only
                    // while vCheck is above 0.
                    vCheck = vCheck - 1;
                    // Side-out rotation for the home side, held back on the first pass that
                    // started the re-check. Example: 2 becomes 3 and 5 wraps to 1.
                    if (serveAllow == 1)
                    {
                        if (ServeScript.servePlayer < 5)
                        {
                            ServeScript.servePlayer = ServeScript.servePlayer + 1;
                        }
                        else
                        {
                            ServeScript.servePlayer = 1;
                        }
                    }
                    // serveAllow 2 gives the next serve to the away side.
                    serveAllow = 2;
                    ballPoint.SetActive(true);
                    ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
                    Camera.main.GetComponent<CameraScript>().target = ballPoint;
                    // Same review sequence as in the home branch: an optional replay of the last
                    // 30 entries, then the 3 s close-up, or a 0.3 s flash without startCheck.
                    if (startCheck)
                    {
                        if (replayC && rep.Count > 31)
                        {
                            passorHome.SetActive(false);
                            sp1Home.SetActive(false);
                            sp2Home.SetActive(false);
                            sp3Home.SetActive(false);
                            serveHome.SetActive(false);
                            liberoHome.SetActive(false);
                            passorAway.SetActive(false);
                            sp1Away.SetActive(false);
                            sp2Away.SetActive(false);
                            sp3Away.SetActive(false);
                            serveAway.SetActive(false);
                            liberoAway.SetActive(false);
                            Destroy(ball.GetComponent<Rigidbody2D>());
                            ball.GetComponent<ParticleSystem>().enableEmission = false;
                            Camera.main.GetComponent<CameraScript>().SpeedCam = 30f;
                            Camera.main.GetComponent<CameraScript>().target = ball;
                            foreach (KeyValuePair<int, List<object>> frame in rep)
                            {
                                if (frame.Key < rep.Count - 30)
                                {
                                    continue;
                                }
                                List<object> frameData = frame.Value;
                                string frameKind = (string)frameData[0];
                                if (frameKind == "ball")
                                {
                                    ball.transform.position = new Vector2((float)frameData[1], (float)frameData[2]);
                                }
                                else if (frameKind == "ball2")
                                {
                                    ball.transform.parent = null;
                                    ball.AddComponent<Rigidbody2D>();
                                    ball.transform.localScale = new Vector3(1f, 1f, 1f);
                                    ball.transform.position = new Vector2((float)frameData[1], (float)frameData[2]);
                                    ball.GetComponent<Rigidbody2D>().gravityScale = (float)frameData[3];
                                    ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)frameData[4], (float)frameData[5]);
                                }
                                yield return new WaitForEndOfFrame();
                            }
                            yield return new WaitForSeconds(0.2f);
                            Camera.main.GetComponent<CameraScript>().target = ballPoint;
                        }
                        CameraScript.videocheck = true;
                        Camera.main.orthographicSize = 1f;
                        passorHome.SetActive(false);
                        sp1Home.SetActive(false);
                        sp2Home.SetActive(false);
                        sp3Home.SetActive(false);
                        serveHome.SetActive(false);
                        liberoHome.SetActive(false);
                        passorAway.SetActive(false);
                        sp1Away.SetActive(false);
                        sp2Away.SetActive(false);
                        sp3Away.SetActive(false);
                        serveAway.SetActive(false);
                        liberoAway.SetActive(false);
                        yield return new WaitForSeconds(3f);
                        ballPoint.SetActive(false);
                    }
                    else
                    {
                        yield return new WaitForSeconds(0.3f);
                        ballPoint.SetActive(false);
                        yield return new WaitForSeconds(0.3f);
                    }
                    // Restores the players with both servers inactive, the same layout as after
                    // the home re-check.
                    passorHome.SetActive(true);
                    sp1Home.SetActive(true);
                    sp2Home.SetActive(true);
                    sp3Home.SetActive(true);
                    serveHome.SetActive(false);
                    liberoHome.SetActive(true);
                    passorAway.SetActive(true);
                    sp1Away.SetActive(true);
                    sp2Away.SetActive(true);
                    sp3Away.SetActive(true);
                    serveAway.SetActive(false);
                    liberoAway.SetActive(true);
                    Camera.main.GetComponent<CameraScript>().target = toor;
                    yield return new WaitForSeconds(0.1f);
                    // Starts the "paway" happyAnim key for the confirmed away point.
                    StartCoroutine(happyAnim("paway"));
                    // Both arms write the same message: the away team's name when player1 is
                    // "left", and the home team's name otherwise. Unknown language values leave
                    // the text unchanged.
                    if (xCalc >= 18.5f && xCalc <= divideHand && player1 == "right" || xCalc >= divideFoot && xCalc <= 18.32f && player1 == "left")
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
                    // Only setPoint is written here, as {2, TwoPoint.Count}. The "A" entry from
                    // the first pass is already in TwoPoint, so no new one is added.
                    setPoint.Add(setPoint.Count, new List<int> { 2, TwoPoint.Count });
                }
                else
                {

                // First-pass away award. The message follows the same rule as above: the away team
                // is named when player1 is "left".
                if (xCalc >= 18.5f && xCalc <= divideHand && player1 == "right" || xCalc >= divideFoot && xCalc <= 18.32f && player1 == "left")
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
                
                // The marker and any video request apply only to real landings, so xCalc 999, 28
                // and 8.5 get neither.
                if(xCalc != 999 && xCalc != 28 && xCalc != 8.5f){
				if (vCheck > 0 && !reCheck)
				{
					// reCheck is false on this path, so videoCh is raised whenever vCheck is above
					// 0. That lets the review below run even without startCheck.
					videoCh = true;
				}
				ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0);
                }
// Add Point
                StartCoroutine(happyAnim("paway"));
                //defencepulse
                if (PassorAI.state == "sendToHome")
                {
                    // While PassorAI.state is "sendToHome", a landing in the home side's own half
                    // credits a defence point to the away libero.
                    if (xCalc >= 18.5f && xCalc <= divideHand && player1 == "right" || xCalc >= divideFoot && xCalc <= 18.32f && player1 == "left")
                    {
						// Each tag added to tempPA pairs with one arm of the reversal loop in the
						// home branch. A credit added here without a tag could not be undone on an
						// overturn.
						tempPA.Add("lib2");
                        pointPlayer = liberoAway.name;
                        defCountPointAwaySet = defCountPointAwaySet + 1;
                        liberoAway.GetComponent<PlayerClass>().defPointCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                 // Home serve error. It needs a home serve (serveAllow 1, lastTouchP1 "serve"), no
                 // away attacker as lastTouchP2, and not the away libero case.
                 if (PassorAI.state != "sendToHome" && serveAllow == 1 && lastTouchP1 == "serve" && lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" && lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1")
                {
					tempPA.Add("serL");
					StartCoroutine(happyAnim("MissBall"));
                    serveCountLostHomeSet = serveCountLostHomeSet + 1;
					pointPlayer = "";
					liberoAway.GetComponent<Animator>().SetBool("Happy", true);
                    liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                    // Charges the home server picked by ServeScript.servePlayer. That index is not
                    // advanced here, so a later reversal finds the same player.
                    if (ServeScript.servePlayer == 1)
                    {
                        serveHome.GetComponent<PlayerClass>().serveLostCount = 1;
                    }
                    else if(ServeScript.servePlayer == 2)
                    {
                        passorHome.GetComponent<PlayerClass>().serveLostCount = 1;
                    }
                    else if (ServeScript.servePlayer == 3)
                    {
                        sp1Home.GetComponent<PlayerClass>().serveLostCount = 1;
                    }
                    else if (ServeScript.servePlayer == 4)
                    {
                        sp2Home.GetComponent<PlayerClass>().serveLostCount = 1;
                    }
                    else if (ServeScript.servePlayer == 5)
                    {
                        sp3Home.GetComponent<PlayerClass>().serveLostCount = 1;
                    }
                }
                // Away serve point. Here the hit limit is on OneHit (at most 1), while the
                // home-side serve test uses TwoHit.
                if (OneHit <= 1 && serveAllow == 2 && lastTouchP2 == "serve" && lastTouchP1 != "spiker1" && lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" && lastTouchP1 != "spiker32" && lastTouchP1 != "Passor") {
					tempPA.Add("serA");
					serveCountPointAwaySet = serveCountPointAwaySet + 1;
					serveAway.gameObject.SetActive(true);
					pointPlayer = serveAway.name;
					StartCoroutine(happyAnim("MissBall"));
					if (ServeAI.servePlayer == 1)
					{
						serveAway.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeAI.servePlayer == 2)
					{
						passorAway.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeAI.servePlayer == 3)
					{
						sp1Away.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeAI.servePlayer == 4)
					{
						sp2Away.GetComponent<PlayerClass>().servePointCount = 1;
					}
					else if (ServeAI.servePlayer == 5)
					{
						sp3Away.GetComponent<PlayerClass>().servePointCount = 1;
					}
				}
				// Away spike point by last away touch when OneHit is at most 1. Only the first
				// match in the chain is credited.
				if (lastTouchP2 == "spiker4" && OneHit <= 1)
                {
					tempPA.Add("sp4");
					pointPlayer = sp1Away.name;
					spikeCountPointAwaySet = spikeCountPointAwaySet + 1;
                    sp1Away.GetComponent<PlayerClass>().spikePointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
                else if (lastTouchP2 == "spiker5" && OneHit <= 1)
                {
					tempPA.Add("sp5");
					pointPlayer = sp2Away.name;
                    spikeCountPointAwaySet = spikeCountPointAwaySet + 1;
                    sp2Away.GetComponent<PlayerClass>().spikePointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
                else if (lastTouchP2 == "spiker6" && OneHit <= 1)
                {
					tempPA.Add("sp6");
					pointPlayer = sp3Away.name;
                    spikeCountPointAwaySet = spikeCountPointAwaySet + 1;
                    sp3Away.GetComponent<PlayerClass>().spikePointCount = 1;
                    StartCoroutine(happyAnim("sp6Idle"));
                    sp3Away.SetActive(true);
                    StartCoroutine(happyAnim("MissBall"));
                }
                else if (lastTouchP2 == "spiker62" && OneHit <= 1)
                {
					// "spiker62" credits serveAway's statistics, while pointPlayer takes sp3Away's
					// name and sp3Away is reactivated.
					tempPA.Add("sp62");
					pointPlayer = sp3Away.name;
                    spikeCountPointAwaySet = spikeCountPointAwaySet + 1;
                    serveAway.GetComponent<PlayerClass>().spikePointCount = 1;
                    StartCoroutine(happyAnim("sp6Idle"));
                    StartCoroutine(happyAnim("MissBall"));
                    sp3Away.SetActive(true);
                }
                else if (lastTouchP2 == "Passor 1" && OneHit <= 1)
                {
					tempPA.Add("p1");
					pointPlayer = passorAway.name;
					spikeCountPointAwaySet = spikeCountPointAwaySet + 1;
                    passorAway.GetComponent<PlayerClass>().spikePointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
                // When state is "attack", the home attacker is charged through PassorScript.state
                // and the home spike-error checks below are skipped. If no state in the chain
                // matches, no player is charged, although the set counter and the "att" tag are
                // already recorded.
                if (state == "attack")
                {
					tempPA.Add("att");
					pointPlayer = "";
                    spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
                    StartCoroutine(happyAnim("MissBall"));
                    if (PassorScript.state == "poshtKh")
                    {
                        sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                    }
                    else if(PassorScript.state == "poshtKhDown")
                    {
                        serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                    }
                    else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
                    {
                        sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                    }
                    else if (PassorScript.state == "simpleSp2" || PassorScript.state == "fastSp2")
                    {
                        sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                    }
                    else if (lastTouchP1 == "Passor")
                    {
                        passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                    }
                }
                else
                {
                    // Home spike errors require more than one home hit (OneHit > 1) and TwoHit at
                    // most 1.
                    if (lastTouchP1 == "spiker1" && TwoHit <= 1 && OneHit > 1)
                    {
                        // Mirror of the away-error position test. With player1 "right" and
                        // divideFoot 11.55, xCalc 10 or 20 passes. With "left" and divideHand
                        // 25.25, xCalc 18 or 26 passes and 21 does not.
                        if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "right" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "left"))
                        {
							tempPA.Add("sp1");
							pointPlayer = "";
							spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
							sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                            StartCoroutine(happyAnim("MissBall"));
                        }
                    }
                    else if (lastTouchP1 == "spiker2" && TwoHit <= 1 && OneHit > 1)
                    {
                        if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "right" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "left"))
                        {
							tempPA.Add("sp2");
							pointPlayer = "";
							spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
                            sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                            StartCoroutine(happyAnim("MissBall"));
                        }
                    }
                    else if (lastTouchP1 == "spiker3" && TwoHit <= 1 && OneHit > 1)
                    {
                        if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "right" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "left"))
                        {
							tempPA.Add("sp3");
							pointPlayer = "";
							spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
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
                        if((xCalc < divideFoot || xCalc > 18.5f) && player1 == "right" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "left"))
                        {
							tempPA.Add("sp32");
							pointPlayer = "";
							spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
                            serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                            sp3Home.SetActive(true);
                            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                            sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                            sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                            StartCoroutine(happyAnim("MissBall"));
                        }
                    }
                    else if (lastTouchP1 == "Passor" && TwoHit <= 1 && OneHit > 1 )
                    {
                        if ((xCalc < divideFoot || xCalc > 18.5f) && player1 == "right" || ((xCalc < 18.3f || xCalc > divideHand) && player1 == "left"))
                        {
							tempPA.Add("p");
							pointPlayer = "";
							spikeCountLostHomeSet = spikeCountLostHomeSet + 1;
                            passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                            StartCoroutine(happyAnim("MissBall"));

                        }
                    }
                }

                
                // Away defence point by a D-tagged last away touch when OneHit is at most 1.
                if (lastTouchP2 == "spiker4D" && OneHit <= 1)
                {
					tempPA.Add("sp4d");
					defCountPointAwaySet = defCountPointAwaySet + 1;
					pointPlayer = sp1Away.name;
					sp1Away.GetComponent<PlayerClass>().defPointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
                else if (lastTouchP2 == "spiker5D" && OneHit <= 1)
                {
					tempPA.Add("sp5d");
					defCountPointAwaySet = defCountPointAwaySet + 1;
					pointPlayer = sp2Away.name;
					sp2Away.GetComponent<PlayerClass>().defPointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
                else if (lastTouchP2 == "Passor 1D" && OneHit <= 1)
                {
					tempPA.Add("p1d");
					defCountPointAwaySet = defCountPointAwaySet + 1;
					pointPlayer = passorAway.name;
					passorAway.GetComponent<PlayerClass>().defPointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }

                //ADD LOST POINT
                TwoPoint.Add("A");
                // The label coloured green is AwayPoint for player1 "left" and HomePoint
                // otherwise, the reverse of the home branch.
                if (player1 == "left")
                {
                    AwayPoint.color = new Color(0, 0.6f, 0);
                }
                else
                {
                    HomePoint.color = new Color(0, 0.6f, 0);
                }

                // As in the home branch, Toreq is raised only when TimeOutnum is non-zero.
                if (TimeOutnum != 0)
                {
                    Toreq = true;
                }
                // The scoreboard is refreshed immediately on the first pass. The delayed
                // ShowPointinScorebord below runs only on the review path.
                ScorebordShowResult();
                // The save runs before the review, so the stored game already includes this away
                // point and its statistics even if a re-check overturns them later.
                switch (GGD.GS_CureentScene)
                {
                    case "":
                        new SaveGame().SaveGames();
                        break;
                    case "Cup":
                        new SaveCupGame().CupSaveGames();
                        break;
                    case "League":
                        new SaveLeagueGame().LeagueSaveGames();
                        break;
                    case "OlympicRio":
                        new SaveOlympicGame().OlympicSaveGames();
                        break;
                    case "PVBLeague":
                        new SavePVBLeagueGame().PVBLeagueSaveGames();
                        break;
                    case "OnlineGame":
                        new SaveGameOnline().SaveOnlineGames();
                        break;
                }
                // The review path runs when startCheck is set or videoCh was raised above. Without
                // either, the serve handover is done directly in the else below.
                if(startCheck || videoCh){
                // p2Check is raised only on the review path.
                p2Check = true;
                

                    Camera.main.GetComponent<CameraScript>().target = ballPoint;
                    // The marker stays in view for 0.3 s, then the scoreboard update starts while
                    // this coroutine continues.
                    yield return new WaitForSeconds(0.3f);
                    ballPoint.SetActive(false);
                    StartCoroutine(ShowPointinScorebord());
                    // Waits 1.5 s so the scoreboard update can play before the camera moves to the
                    // scoring player.
                    yield return new WaitForSeconds(1.5f);
                    // Same name display as in the home re-check: server names and the two spiker
                    // names are resolved by index or passer state, and all others by
                    // GameObject.Find.
                    if (pointPlayer != "" && GGD.GS_ShowPlayerName)
                    {
                        Camera.main.GetComponent<CameraScript>().SpeedCam = 20f;
                        Camera.main.GetComponent<CameraScript>().target = GameObject.Find(pointPlayer);
                        Camera.main.GetComponent<ShowName>().time2ebable = 2f;
                        if (pointPlayer == "Servs")
                        {
                            if (ServeScript.servePlayer == 1)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                            }
                            else if (ServeScript.servePlayer == 2)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(passorHome);
                            }
                            else if (ServeScript.servePlayer == 3)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Home);
                            }
                            else if (ServeScript.servePlayer == 4)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Home);
                            }
                            else if (ServeScript.servePlayer == 5)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
                            }
                        }
                        else if (pointPlayer == "Servs 1")
                        {
                            if (ServeAI.servePlayer == 1)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                            }
                            else if (ServeAI.servePlayer == 2)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(passorAway);
                            }
                            else if (ServeAI.servePlayer == 3)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp1Away);
                            }
                            else if (ServeAI.servePlayer == 4)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp2Away);
                            }
                            else if (ServeAI.servePlayer == 5)
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
                            }
                        }
                        else if (pointPlayer == "spiker3")
                        {
                            if (PassorScript.state == "poshtKh")
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Home);
                            }
                            else
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(serveHome);
                            }
                        }
                        else if (pointPlayer == "spiker6")
                        {
                            if (PassorAI.state == "poshtKh")
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(sp3Away);
                            }
                            else
                            {
                                Camera.main.GetComponent<ShowName>().getdataPlayer(serveAway);
                            }
                        }
                        else
                        {
                            Camera.main.GetComponent<ShowName>().getdataPlayer(GameObject.Find(pointPlayer));
                        }
                        yield return new WaitForSeconds(2f);
                    }

                    // Restores normal camera control and zoom after the name display or the
                    // marker, then waits 1 s before deciding on a re-check.
                    Camera.main.GetComponent<CameraScript>().enabled = true;
                    Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
                    Camera.main.GetComponent<CameraScript>().SpeedCam = 30;
                    Camera.main.GetComponent<CameraScript>().target = toor;
                    yield return new WaitForSeconds(1f);
                    // If startCheck is set now, the away players are returned to idle, the labels
                    // go back to white, fail is cleared and reCheck is raised. checkPoint then
                    // starts after 0.5 s.
                    if (startCheck)
                    {
                        passorAway.GetComponent<Animator>().SetBool("Happy", false);
                        passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp1Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
                        sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                        liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                        liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        serveAway.GetComponent<Animator>().SetBool("Happy", false);
                        serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        // With reCheck true, the handover block and the end-of-method reset are
                        // skipped, so the serve does not change and ReloadGame is not started from
                        // this call.
                        reCheck = true;
                        fail = false;
                        AwayPoint.color = Color.white;
                        HomePoint.color = Color.white;
                        yield return new WaitForSeconds(0.5f);
                        // checkPoint runs as a separate coroutine, and this method carries on
                        // without waiting for it.
                        StartCoroutine(checkPoint());
                    }
                    // If startCheck was not yet set, it is polled up to four more times, 0.5 s
                    // apart. If it becomes true 1.2 s after the first test, the third poll catches
                    // it. Polls start checkPoint at once, without the extra 0.5 s wait.
                    if (!reCheck)
                    {
                        yield return new WaitForSeconds(0.5f);
                        if (startCheck)
                        {
                            passorAway.GetComponent<Animator>().SetBool("Happy", false);
                            passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp1Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
                            sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                            liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            serveAway.GetComponent<Animator>().SetBool("Happy", false);
                            serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            reCheck = true;
                            fail = false;
                            AwayPoint.color = Color.white;
                            HomePoint.color = Color.white;
                            StartCoroutine(checkPoint());

                        }
                    }
                    if (!reCheck)
                    {
                        yield return new WaitForSeconds(0.5f);
                        if (startCheck)
                        {
                            passorAway.GetComponent<Animator>().SetBool("Happy", false);
                            passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp1Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
                            sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                            liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            serveAway.GetComponent<Animator>().SetBool("Happy", false);
                            serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            reCheck = true;
                            fail = false;
                            AwayPoint.color = Color.white;
                            HomePoint.color = Color.white;
                            StartCoroutine(checkPoint());
                        }
                    }
                    if (!reCheck)
                    {
                        yield return new WaitForSeconds(0.5f);
                        if (startCheck)
                        {
                            passorAway.GetComponent<Animator>().SetBool("Happy", false);
                            passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp1Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
                            sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                            liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                            liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            serveAway.GetComponent<Animator>().SetBool("Happy", false);
                            serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                            reCheck = true;
                            fail = false;
                            AwayPoint.color = Color.white;
                            HomePoint.color = Color.white;
                            StartCoroutine(checkPoint());
                        }
                    }
                    if(!reCheck){
                    yield return new WaitForSeconds(0.5f);
                    if (startCheck)
                    {
                        passorAway.GetComponent<Animator>().SetBool("Happy", false);
                        passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp1Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
                        sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                        sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                        liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                        liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        serveAway.GetComponent<Animator>().SetBool("Happy", false);
                        serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                        reCheck = true;
                        fail = false;
                        AwayPoint.color = Color.white;
                        HomePoint.color = Color.white;
                        StartCoroutine(checkPoint());
                    }
                    }

                    // No re-check was started in any poll, so the away point is final. The home
                    // server index advances if the home side had served, setPoint is written and
                    // the serve passes to the away side.
                    if(!reCheck){
                        if(serveAllow == 1){
                            if (ServeScript.servePlayer < 5)
                            {
                                ServeScript.servePlayer = ServeScript.servePlayer + 1;
                            }
                            else
                            {
                                ServeScript.servePlayer = 1;
                            }
                        }
                    
                        // The away point is recorded as {2, TwoPoint.Count}, keyed by the current
                        // setPoint.Count, matching the home record's layout.
                        setPoint.Add(setPoint.Count, new List<int> { 2, TwoPoint.Count });
                        serveAllow = 2;
                    }
                    
                }
                
                else
                {
                    // Path without a review: the same handover is done at once, with no waiting.
                    if (serveAllow == 1)
                    {
                        if (ServeScript.servePlayer < 5)
                        {
                            ServeScript.servePlayer = ServeScript.servePlayer + 1;
                        }
                        else
                        {
                            ServeScript.servePlayer = 1;
                        }
                    }
                   
                    setPoint.Add(setPoint.Count, new List<int> { 2, TwoPoint.Count });
                    serveAllow = 2;
                }
                }
            }
            
            ///end

            if (!reCheck)
            {
                // Reached after either award, and also when neither test matched, provided reCheck
                // is false. It clears the hit counters and flags for the next rally and starts
                // ReloadGame as its own coroutine.
                DefenceScript.passorJump = false;
                gameStart = false;
                ReciveAI.ssd = true;
                calcPoint = false;
                OneHit = 0;
                TwoHit = 0;
                ServeAI.enableServe = false;
                jj++;
                // ReloadGame is started only from here, so any path that leaves reCheck true
                // defers the reload to whatever runs the re-check.
                StartCoroutine(ReloadGame());
            }
    }
}
