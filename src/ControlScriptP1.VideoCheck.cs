/*
 * Closes the video-check overlay and returns the match to a neutral state by hiding the check
 * panel and message box, whitening both score displays and switching every player on both teams
 * from the happy to the idle animation. Name display is turned off, with showenenable recording
 * whether it had been on. The coroutine is a delayed variant that closes only the check panel.
 */
using GoogleMobileAds.Api;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ControlScriptP1 : MonoBehaviour
{
    public void videocheck_Simple()
    {
        startCheck = true;
        videoCh = false;
        videocheckpanel.GetComponent<Animator>().SetBool("OpnVCH", false);
        videocheckpanel.SetActive(false);
        GUIMassage.GetComponent<Animator>().SetBool("Openm", false);
        TxtMassage.text = "";
        GUIMassage.SetActive(false);
        AwayPoint.color = Color.white;
        HomePoint.color = Color.white;
        // showenenable is only ever set to true here, so a true from an earlier call survives even
        // when names are already off.
        if (GGD.GS_ShowPlayerName == true)
        {
            showenenable = true;
        }
        GGD.GS_ShowPlayerName = false;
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
    IEnumerator checktimevideocheck()
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the panel stays open.
        yield return new WaitForSeconds(3);
        videocheckpanel.GetComponent<Animator>().SetBool("OpnVCH", false);
        videocheckpanel.SetActive(false);
    }
}
