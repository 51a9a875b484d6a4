/*
 * Runs the celebration, timeout and video-check sequences of a match scene by setting Animator
 * booleans, facing scales and static fields on other scripts. happyAnim is a coroutine that
 * branches on a string key. The audio keys wait briefly and then put a clip name on BallScript.
 * The "phome" and "paway" keys wait for one team's passer to finish animating, turn that team to
 * face its side, switch it to Happy and give the libero a target on ReciveScript or ReciveAI.
 * timeoutReq and videocheck_Simple close their panels and raise start flags, and the two
 * three-second coroutines close the same panels after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class ControlScript : MonoBehaviour
{
    /// <summary>
    /// Must be run through StartCoroutine for its waits to take effect. A key that matches no
    /// branch ends the iterator at once without yielding.
    /// </summary>
    private IEnumerator happyAnim(string s)
    {
        if (s == "playerhappy")
        {
            yield return new WaitForSeconds(0.2f);
            // The clip depends on GGD.GS_ShowPlayerName at the moment the delay ends, so
            // videocheck_Simple turning that flag off changes which clip plays here.
            if (GGD.GS_ShowPlayerName)
            {
                BallScript.nameAudio = "playerhappy1";
                BallScript.playAudio = true;
            }
            else
            {
                BallScript.nameAudio = "playerhappy2";
                BallScript.playAudio = true;
            }
        }
        else if (s == "setpoint")
        {
            yield return new WaitForSeconds(0.4f);
            BallScript.nameAudio = "setpoint1";
            BallScript.playAudio = true;
        }
        else if (s == "MissBall")
        {
            yield return new WaitForSeconds(0.1f);
            BallScript.nameAudio = "MissBall";
            BallScript.playAudio = true;
        }
        else if (s == "sot")
        {
            yield return new WaitForSeconds(0.1f);
            BallScript.nameAudio = "sot";
            BallScript.playAudio = true;
        }
        else if (s == "phome")
        {
            // Checks PlayerClass.animPlay once per frame and goes on only when it is false, so the
            // celebration cannot start while the passer is still playing an animation.
            while (passorHome.GetComponent<PlayerClass>().animPlay)
                yield return null;

            // Only "right" takes the first branch, and any other value gets the mirrored scales.
            // For "right", the passer, sp1 and sp2 get +1 x scale and sp3 gets -1.
            if (ControlScript.player1 == "right")
            {
                passorHome.transform.localScale = new Vector3(1f, 1f, 1f);
                sp1Home.transform.localScale = new Vector3(1f, 1f, 1f);
                sp2Home.transform.localScale = new Vector3(1f, 1f, 1f);
                sp3Home.transform.localScale = new Vector3(-1f, 1f, 1f);
            }
            else
            {
                passorHome.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp1Home.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp2Home.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp3Home.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            // Doubles playback only while a replay is running and rep holds entries. Nothing in
            // this method sets the speed back to 1.
            if (ControlScript.replayC && ControlScript.rep.Count > 0)
            {
                passorHome.GetComponent<Animator>().speed = 2f;
                sp1Home.GetComponent<Animator>().speed = 2f;
                sp2Home.GetComponent<Animator>().speed = 2f;
                sp3Home.GetComponent<Animator>().speed = 2f;
                serveHome.GetComponent<Animator>().speed = 2f;
            }
            passorHome.GetComponent<Animator>().SetBool("Happy", true);
            passorHome.GetComponent<Animator>().SetBool("Idle_ON", false);
            sp1Home.GetComponent<Animator>().SetBool("Happy", true);
            sp1Home.GetComponent<Animator>().SetBool("Idle-ON", false);
            sp2Home.GetComponent<Animator>().SetBool("Happy", true);
            sp2Home.GetComponent<Animator>().SetBool("Idle_ON", false);
            sp3Home.GetComponent<Animator>().SetBool("Happy", true);
            sp3Home.GetComponent<Animator>().SetBool("Idle_ON", false);
            // The server is put into Idle first and switched to Happy 0.1 seconds after the other
            // four, which staggers the server's celebration.
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", true);

            yield return new WaitForSeconds(0.1f);
            serveHome.GetComponent<Animator>().SetBool("Happy", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);

            // Sets the home libero's x target and which side the libero lies on. On the "left"
            // side, for example, x = 16 gives 16 - 15 = 1 > 0, so disBall is "left", while x = 15
            // exactly gives "right". On the other side the target is 21.5 and the threshold is
            // 21.4.
            if (ControlScript.player1 == "left")
            {
                ReciveScript.xMove = 15.3f;
                if (liberoHome.transform.position.x - 15f > 0f)
                    ReciveScript.disBall = "left";
                else
                    ReciveScript.disBall = "right";
            }
            else
            {
                ReciveScript.xMove = 21.5f;
                if (liberoHome.transform.position.x - 21.4f > 0f)
                    ReciveScript.disBall = "left";
                else
                    ReciveScript.disBall = "right";
            }
            // A libero caught in some other state waits 0.5 seconds and is then forced back to
            // Idle with every movement, receive and Sad flag cleared, so the later Happy switch
            // starts from Idle.
            if (!liberoHome.GetComponent<Animator>().GetBool("Idle_ON"))
            {
                yield return new WaitForSeconds(0.5f);
                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);
                liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
                liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
                liberoHome.GetComponent<Animator>().SetBool("Receive", false);
                liberoHome.GetComponent<Animator>().SetBool("Stand", false);
                liberoHome.GetComponent<Animator>().SetBool("Foot", false);
                liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
                liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
                liberoHome.GetComponent<Animator>().SetBool("Sad", false);
            }
            // startMovehappy is raised before the final 0.5 second wait, so ReciveScript can act
            // on it during that wait. Happy and startHappyanim = 1 follow only after the wait.
            ReciveScript.startMovehappy = true;
            yield return new WaitForSeconds(0.5f);
            liberoHome.GetComponent<Animator>().SetBool("Happy", true);
            liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
            ReciveScript.startHappyanim = 1;
        }
        else if (s == "sp3Idle")
        {
            // Waits one short step, then clears the three Simple_S3 flags of the home sp3 and
            // returns it to Idle.
            yield return new WaitForSeconds(0.02f);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
            sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        }
        else if (s == "paway")
        {
            // Mirrors "phome" for the away team. Every facing scale here has the opposite sign to
            // the home branch for the same player1 value.
            while (passorAway.GetComponent<PlayerClass>().animPlay)
                yield return null;

            if (ControlScript.player1 == "right")
            {
                passorAway.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp1Away.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp2Away.transform.localScale = new Vector3(-1f, 1f, 1f);
                sp3Away.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            else
            {
                passorAway.transform.localScale = new Vector3(1f, 1f, 1f);
                sp1Away.transform.localScale = new Vector3(1f, 1f, 1f);
                sp2Away.transform.localScale = new Vector3(1f, 1f, 1f);
                sp3Away.transform.localScale = new Vector3(-1f, 1f, 1f);
            }
            if (ControlScript.replayC && ControlScript.rep.Count > 0)
            {
                passorAway.GetComponent<Animator>().speed = 2f;
                sp1Away.GetComponent<Animator>().speed = 2f;
                sp2Away.GetComponent<Animator>().speed = 2f;
                sp3Away.GetComponent<Animator>().speed = 2f;
                serveAway.GetComponent<Animator>().speed = 2f;
            }
            passorAway.GetComponent<Animator>().SetBool("Happy", true);
            passorAway.GetComponent<Animator>().SetBool("Idle_ON", false);
            sp1Away.GetComponent<Animator>().SetBool("Happy", true);
            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);
            sp2Away.GetComponent<Animator>().SetBool("Happy", true);
            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", false);
            sp3Away.GetComponent<Animator>().SetBool("Happy", true);
            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", false);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);

            yield return new WaitForSeconds(0.1f);
            serveAway.GetComponent<Animator>().SetBool("Happy", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);

            // The away libero uses the reverse test: a position below the threshold means "left".
            // For example, with player1 "left", x = 20 gives 20 - 21.4 = -1.4 < 0, so the result
            // is "left". Target and threshold are 21.5 and 21.4 here, and 15.3 and 15 on the other
            // side.
            if (ControlScript.player1 == "left")
            {
                ReciveAI.xMove33 = 21.5f;
                if (liberoAway.transform.position.x - 21.4f < 0f)
                    ReciveAI.disBall33 = "left";
                else
                    ReciveAI.disBall33 = "right";
            }
            else
            {
                ReciveAI.xMove33 = 15.3f;
                if (liberoAway.transform.position.x - 15f < 0f)
                    ReciveAI.disBall33 = "left";
                else
                    ReciveAI.disBall33 = "right";
            }
            if (!liberoAway.GetComponent<Animator>().GetBool("Idle_ON"))
            {
                yield return new WaitForSeconds(0.5f);
                liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
                liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
                liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
                liberoAway.GetComponent<Animator>().SetBool("Receive", false);
                liberoAway.GetComponent<Animator>().SetBool("Stand", false);
                liberoAway.GetComponent<Animator>().SetBool("Foot", false);
                liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
                liberoAway.GetComponent<Animator>().SetBool("Dive_B", false);
                liberoAway.GetComponent<Animator>().SetBool("Sad", false);
            }
            ReciveAI.startMovehappy = true;
            yield return new WaitForSeconds(0.5f);
            liberoAway.GetComponent<Animator>().SetBool("Happy", true);
            liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
            ReciveAI.startHappyanim = 1;
        }
        else if (s == "sp6Idle")
        {
            // The same reset as "sp3Idle", applied to the away sp3.
            yield return new WaitForSeconds(0.02f);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        }
    }

    /// <summary>
    /// Raises startToreq and clears Toreq, then closes the timeout panel. GetChild(0) requires the
    /// panel to have at least one child that carries an Animator.
    /// </summary>
    public void timeoutReq()
    {
        startToreq = true;
        Toreq = false;
        timeoutpanel.transform.GetChild(0).GetComponent<Animator>().SetBool("OpnTO", false);
        timeoutpanel.SetActive(false);
    }

    /// <summary>
    /// Closes the timeout panel after three seconds without touching startToreq or Toreq. If
    /// timeoutReq ran first, this only sets the same values again.
    /// </summary>
    private IEnumerator timeoutReqend()
    {
        yield return new WaitForSeconds(3f);
        timeoutpanel.transform.GetChild(0).GetComponent<Animator>().SetBool("OpnTO", false);
        timeoutpanel.SetActive(false);
    }

    /// <summary>
    /// Ends a video check: raises startCheck, clears videoCh, hides the check panel and the message
    /// box, and sets both score texts back to white.
    /// </summary>
    public void videocheck_Simple()
    {
        startCheck = true;
        videoCh = false;
        videocheckpanel.GetComponent<Animator>().SetBool("OpnVCH", false);
        videocheckpanel.SetActive(false);
        GUIMassage.GetComponent<Animator>().SetBool("Openm", false);
        // The text is emptied before the message object is deactivated, so no old message shows
        // when it is opened again.
        TxtMassage.text = "";
        GUIMassage.SetActive(false);
        AwayPoint.color = Color.white;
        HomePoint.color = Color.white;
        // Saves in showenenable whether player names were showing before the flag is cleared.
        // Until GS_ShowPlayerName is set true again, the "playerhappy" branch of happyAnim picks
        // playerhappy2.
        if (GGD.GS_ShowPlayerName)
            showenenable = true;

        GGD.GS_ShowPlayerName = false;
        // Puts all ten players of both teams back into Idle with Happy cleared, undoing what the
        // "phome" and "paway" branches set.
        passorAway.GetComponent<Animator>().SetBool("Happy", false);
        passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp1Away.GetComponent<Animator>().SetBool("Happy", false);
        sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp2Away.GetComponent<Animator>().SetBool("Happy", false);
        sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Away.GetComponent<Animator>().SetBool("Happy", false);
        sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        serveAway.GetComponent<Animator>().SetBool("Happy", false);
        serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);
        passorHome.GetComponent<Animator>().SetBool("Happy", false);
        passorHome.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp1Home.GetComponent<Animator>().SetBool("Happy", false);
        sp1Home.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp2Home.GetComponent<Animator>().SetBool("Happy", false);
        sp2Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Home.GetComponent<Animator>().SetBool("Happy", false);
        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        serveHome.GetComponent<Animator>().SetBool("Happy", false);
        serveHome.GetComponent<Animator>().SetBool("Idle_ON", true);
    }

    /// <summary>
    /// Closes the video-check panel after three seconds without raising startCheck, so this close
    /// does not behave like videocheck_Simple.
    /// </summary>
    private IEnumerator checktimevideocheck()
    {
        yield return new WaitForSeconds(3f);
        videocheckpanel.GetComponent<Animator>().SetBool("OpnVCH", false);
        videocheckpanel.SetActive(false);
    }

}
