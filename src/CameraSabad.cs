/*
 * Runs one round of a basket-shooting challenge. It places the baskets at random, pans the camera
 * from basket1 back to the ball, then starts a countdown and enables serving through
 * serveSabad.enableServe. Static fields carry the remaining tries (Challenge), whether the intro
 * panel shows (msgshow) and the hit flag (WL) across reloads of the "sabad" scene, because
 * LoadScene rebuilds this component but keeps statics. A basket trigger sets WL, Update turns it
 * into WinLose, and a miss or timeout reloads the scene. A win or running out of tries ends with a
 * fade to "OnlineMenu" with Network.sendresult set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;


public class CameraSabad : MonoBehaviour
{  
   /// <summary>
   /// Used only for GS_GameLanguage: 0 selects the English strings, 1 routes text through
   /// Fa.faConvert and 2 through Ku.kuConvert; any other value leaves the scene's texts unchanged.
   /// </summary>
   GlobalGameData GGD = new GlobalGameData();

    /// <summary>
    /// Multiplier for how fast FixedUpdate closes on target; StartChallenge drops it to 1 for the
    /// slow pan back to the ball and restores 20 afterwards.
    /// </summary>
    float speed = 20;
     public GameObject GUIFade; 
 	/// <summary>
 	/// Fixed camera height: FixedUpdate pins y to this value on every step, so the camera only
 	/// travels along x.
 	/// </summary>
 	float  YCam = 17.4f;
    public GameObject target, ball,basket1,basket2,basket22,basket3,basket33,basket333;
    public Transform msgpanel,vidpanel,winpanel;
    public Text btnstarttxt,Timertxt;
    public  static  bool Timerstart=false;
    public static  bool msgshow = true;
    /// <summary>
    /// Remaining tries. It is static, so it survives the scene reloads done by Reload and Lose; the
    /// catch in Start puts it back to 3.
    /// </summary>
    public static int Challenge=3 ;
    /// <summary>
    /// Raised by awardColid when the ball enters a basket; Update clears it and calls WinLose
    /// exactly once per raise.
    /// </summary>
    public static bool WL=false;
    
      public GameObject challengebtn,TimerUi,HeartUI;
      public   List<Sprite> uipic;

    float interpVelocity;
    Vector3 targetPos;
    bool startg;

    /// <summary>
    /// Countdown in seconds; as an instance field it restarts at 21 on every scene load.
    /// </summary>
    float Timer=21;
    // Use this for initialization
	    private void Start ()
	    {
	    	 
	       // Any exception in the startup path resets Challenge to 3 and msgshow to true, so the
	       // next load begins a fresh challenge with the intro panel.
	       try {
	    	 
	    	 // With no tries left the scene fades straight out to the online menu.
	    	 if (Challenge < 1) {StartCoroutine(Fade("OUT"));}
             if (msgshow) {
	    	 StartCoroutine(Fade("IN"));
	    	 // Cleared so that a reload from Lose skips the intro and runs PlayGame directly;
	    	 // Reload sets it back to true.
	    	 msgshow=false; 

			 switch (GGD.GS_GameLanguage) {
                    case 0: { Msgshow("Welcome to Daily Challenge",
                        "Put the ball into the basket and get the prize.\n The farthest basket is the highest prize");
                        btnstarttxt.text = "START CHALLENGE"; break; }
                    case 1: { Msgshow(("به چالش روزانه خوش آمدید"), "توپ را داخل سبد قرار دهید و جایزه بگیرید\nدورترین سبد بیشترین جایزه");
                        btnstarttxt.text = Fa.faConvert("شروع چالش"); break; }
                    case 2: { Msgshow(("ﺑﻪﺧ\uE006ﺮ ﺑ\uE006ﻦ ﺑﯚ ﭼﺎﻟﻪﻧﺠﯽ رۆژاﻧﻪ"), "ﺗﯚﭘﻪﻛﻪ ﺑﺨﻪﯾﺘﻪ ﻧﺎو ﺳﻪﺑﻪﺗﻪﻛﻪ و ﺧﻪ\uE008ﺎﺗﻪ وەرﮔﺮه\nدورترین ﺳﻪﺑﻪت باشترین ﺧﻪ\uE008ﺎت");
                        btnstarttxt.text = Ku.kuConvert("دەس ﭘ\uE004 کردن"); break; }
                }
	    	
	    }else{
	    
	    PlayGame();
	    }
               // Runs on both branches, so every load, including each retry, gets a new random
               // layout.
               SetPosBasket();
            }
            catch
        {
		           Challenge= 3 ;
			       msgshow=true;
		}
	    }

    public void SetPosBasket ()
    {
        float XZ = UnityEngine.Random.Range(12.5f, 13.7f);
        // YZ works out to 47 - XZ and is used as x, with XZ as y: XZ = 13 places basket1 at (34,
        // 13, 0), so x stays between 33.3 and 34.5.
        float YZ = 12.6f + (34.4f - XZ);
        basket1.transform.position = new Vector3(YZ, XZ, 0);
        basket2.transform.position = new Vector3(UnityEngine.Random.Range(25f, 27f), UnityEngine.Random.Range(13f, 15f), 0);
        basket22.transform.position = new Vector3(UnityEngine.Random.Range(28f, 31f), UnityEngine.Random.Range(13f, 15f), 0);
        basket3.transform.position = new Vector3(UnityEngine.Random.Range(15f, 18f),  UnityEngine.Random.Range(15f, 17f), 0);
        basket33.transform.position = new Vector3(UnityEngine.Random.Range(19f, 21f), UnityEngine.Random.Range(15f, 17f), 0);
        basket333.transform.position = new Vector3(UnityEngine.Random.Range(22f, 24f), UnityEngine.Random.Range(15f, 17f), 0);


        // basket1 keeps its scene scale and rotation; the two low baskets get small scale and tilt
        // changes, and the three higher ones are scaled larger, from 1.2 to 1.6.
        basket2.transform.localScale = new Vector3(UnityEngine.Random.Range(1f, 1.2f), UnityEngine.Random.Range(1f, 1.2f), 1);
        basket22.transform.localScale = new Vector3(UnityEngine.Random.Range(1f, 1.2f), UnityEngine.Random.Range(1f, 1.2f), 1);
        basket3.transform.localScale = new Vector3(UnityEngine.Random.Range(1.2f, 1.6f), UnityEngine.Random.Range(1.2f, 1.6f), 1);
        basket33.transform.localScale = new Vector3(UnityEngine.Random.Range(1.2f, 1.6f), UnityEngine.Random.Range(1.2f, 1.6f), 1);
        basket333.transform.localScale = new Vector3(UnityEngine.Random.Range(1.2f, 1.6f), UnityEngine.Random.Range(1.2f, 1.6f), 1);

        basket2.transform.rotation = Quaternion.Euler(0, 0,  UnityEngine.Random.Range(-10f, 10f));
        basket22.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(-5f, 5f));

    }

        public void PlayGame()
    {
        startg = true;
        YCam = 17.4f;
        // Fixes the zoom that the aspect-based x clamps in FixedUpdate are tuned for.
        Camera.main.orthographicSize = 5.6f;
            challengebtn.SetActive(true);
            StartCoroutine(StartChallenge());
    }

    /// <summary>
    /// Camera script: show basket1 for 1 s at the fast speed, pan back to the ball at speed 1 for 4
    /// s, restore speed, then after another second hand over to StopChallenge.
    /// </summary>
    IEnumerator StartChallenge()
    {
        target = basket1;
        yield return new WaitForSeconds(1);
        speed = 1;
        target = ball;
        yield return new WaitForSeconds(4);
        speed = 20;
        yield return new WaitForSeconds(1);
        TimerUi.SetActive(true);
        challengebtn.SetActive(false);
        // StopChallenge calls StopAllCoroutines, which ends this coroutine too, so it has to be
        // the last step.
        StopChallenge();
    }

    public void StopChallenge()
    {
        // Calling StopChallenge while StartChallenge is still running cuts the pan short; it also
        // ends any running Fade or ShowVideoMSG.
        StopAllCoroutines();
        speed = 20;
        target = ball;
        challengebtn.SetActive(false);
        // target and speed are reset here as well, so an interrupted pan still leaves the camera
        // following the ball at full speed.
        StartCoroutine(enableServe());
    }

    public void Reload()
        { 
// A timeout costs one try, and the intro panel shows again on the reloaded scene.
Challenge--;
msgshow= true;
 SceneManager.LoadScene("sabad");
        }

    public  void back2Online()
    {
        StartCoroutine(Fade("OUT"));
    }

    IEnumerator enableServe()
    {
        // Hearts mirror the tries left: each of the first Challenge children gets uipic[0] and the
        // rest get uipic[1]. For example, Challenge = 2 gives uipic[0], uipic[0], uipic[1]. Values
        // above 3 set no sprites.
        if (Challenge > 0)
        {
            switch (Challenge)
            {
                case 1:
                   HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                    HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[1];
                    HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[1];
                    break;
                case 2:
                    HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                    HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[0];
                    HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[1];
                    break;
                case 3:
                    HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                    HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[0];
                    HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[0];
                    break;
            }
            HeartUI.SetActive(true);
        }

        // Serving, the timer and the audio start only after this one-second delay.
        yield return new WaitForSeconds(1);
        TimerUi.SetActive(true);
        Timerstart = true;
        serveSabad.enableServe = true;
        Camera.main.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Drives the GUIFade animator by toggling the Idle and FadeIN/FadeOut bools around a 0.5 s
    /// wait. "IN" hides the overlay afterwards. "OUT" and "OUTH" leave it on and load OnlineMenu
    /// with Network.sendresult set. An unknown string does nothing.
    /// </summary>
    IEnumerator Fade(string F)
    {
        switch (F)
        {
            case "IN":
                {
                GUIFade.SetActive(true); 
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", true);
                yield return new WaitForSeconds(0.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
                GUIFade.SetActive(false); 
                    break;
                }
            case "OUT":
                {
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
                yield return new WaitForSeconds(0.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                Network.sendresult = true;
                SceneManager.LoadScene("OnlineMenu");
                break;
                }
     // The extra 3 s wait lets the win panel stay on screen before the fade.
     case "OUTH":
                {
                    yield return new WaitForSeconds(3);
                    GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
                yield return new WaitForSeconds(0.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                Network.sendresult = true;
                SceneManager.LoadScene("OnlineMenu");
                break;
                }
        }
        
    }

    /// <summary>
    /// A win shows the win panel, stops the timer and leaves after about 3.5 s. A miss with tries
    /// remaining updates the hearts and reloads the scene after 1 s. The last miss shows vidpanel
    /// and leaves after 6 s.
    /// </summary>
    void WinLose(bool win)
    {

        if (win)
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0: { winpanel.GetChild(0).GetChild(0).GetComponent<Text>().text = "YOU WIN !";break;}
                case 1: { winpanel.GetChild(0).GetChild(0).GetComponent<Text>().text =Fa.faConvert( "بردی !");break;}
                case 2: { winpanel.GetChild(0).GetChild(0).GetComponent<Text>().text =Ku.kuConvert( "بردﺗﻪوه");break;}
            }
                winpanel.gameObject.SetActive(true);
  
            Timerstart = false;
            TimerUi.SetActive(false);
            StartCoroutine(Fade("OUTH"));
        }

        else
        {
            // Challenge is lowered on a miss here, so the heart display reflects the count left
            // after this miss.
            Challenge--;
            if (Challenge > 0)
            {
                // Lose reloads the scene after 1 s; the heart sprites set below are visible only
                // until then.
                StartCoroutine(Lose());
                switch (Challenge)
                {
                    case 1:
                        HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                        HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[1];
                        HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[1];
                        break;
                    case 2:
                        HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                        HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[0];
                        HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[1];
                        break;
                    case 3:
                        HeartUI.transform.GetChild(0).GetComponent<Image>().sprite = uipic[0];
                        HeartUI.transform.GetChild(1).GetComponent<Image>().sprite = uipic[0];
                        HeartUI.transform.GetChild(2).GetComponent<Image>().sprite = uipic[0];
                        break;
                }
                HeartUI.SetActive(true);
            }
            else {

            // Language 0 sets only the title; the second text of vidpanel keeps whatever the scene
            // holds.
            switch (GGD.GS_GameLanguage) {
                    case 0: { vidpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = "YOU LOSE !";break;}
                    case 1: { vidpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("باختی !");
                        vidpanel.GetChild(1).GetChild(2).GetComponent<Text>().text = Fa.faConvert("میخوای دوباره انجام بدی !");
                            break;}
                    case 2: { vidpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("دۆرای !");
                        vidpanel.GetChild(1).GetChild(2).GetComponent<Text>().text = Ku.kuConvert("ﮔﻪرکته دووباره ئنجامی دەی !");
                            break;}
                }
            Timerstart = false;
            TimerUi.SetActive(false);
            HeartUI.SetActive(false);
            vidpanel.gameObject.SetActive(true);
            // Calling ShowVideo before this countdown ends stops it, so the scene does not fade
            // out.
            StartCoroutine(ShowVideoMSG());

            }

        }  
    }

    public IEnumerator ShowVideoMSG()
    {
        yield return new WaitForSeconds(5.5f);
        StartCoroutine(Fade("OUT"));
    }
    /// <summary>
    /// msgshow is left false, so the reloaded scene skips the intro and restarts play at once.
    /// </summary>
    public IEnumerator Lose()
    {
        Timerstart = false;
        TimerUi.SetActive(false);

        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("sabad");
    }

    // Update is called once per frame
    void Update ()
	    {

        if (Timerstart)
        {
            // Timer is checked before it is decreased, so it can dip just below 1 and show 0 for
            // one frame. Starting at 21, the display reads 20 down to 0, and about 20 s pass
            // before Reload costs a try.
            if (Timer > 1)
            {
                Timer -= Time.deltaTime;
                switch (GGD.GS_GameLanguage)
                {
                    case 0: { Timertxt.text = "" + Mathf.Floor(Timer); break; }
                    // Languages 1 and 2 both format the digits with Fa.faConvertnum.
                    case 1: { Timertxt.text = Fa.faConvertnum("" + Mathf.Floor(Timer)); break; }
                    case 2: { Timertxt.text = Fa.faConvertnum("" + Mathf.Floor(Timer)); break; }
                }
                
            }
            else {
                Timerstart = false;
                Timertxt.text = "";
                Reload();
            }
        }

        if (WL)
        {
            // Cleared before WinLose so that a second trigger in the same frame cannot run it
            // twice.
            WL = false;
	                // Any basket type other than 4 counts as a win; 4 counts as a miss.
	                if (OnlineGameControl.WinBasket != 4) {
                WinLose(true);
            }
            else
            {
                WinLose(false);
            }
        }

	    }
  
	    void FixedUpdate ()
	    {
        // The camera moves only after PlayGame has set startg and while a target exists.
        if (target && startg)
        {
            Vector3 posNoZ = transform.position;
            // The z of the target is copied so that the direction, and hence the speed, depend
            // only on the x and y difference.
            posNoZ.z = target.transform.position.z;
            Vector3 targetDirection = (target.transform.position - posNoZ);
            interpVelocity = targetDirection.magnitude * speed;
            // Step length is distance × speed × deltaTime, and in FixedUpdate Unity's deltaTime
            // returns the fixed step. For example, distance 10, speed 1 and 0.02 s give a 0.2
            // step; the Lerp at 0.2 below then moves the camera only 0.04.
            targetPos = transform.position + (targetDirection.normalized * interpVelocity * Time.deltaTime);
             // The Lerp works on x alone: y is forced to YCam and z to 0, so the target's height
             // never moves the camera.
             transform.position = Vector3.Lerp(new Vector3( transform.position.x,YCam,0 ), new Vector3(targetPos.x, YCam, 0f), 0.2f);
            
             // Wider screens show more of the court, so the allowed x range shrinks. At 16:9
             // (aspect about 1.78) x is clamped to [18.1, 25.4]; at 4:3 it is [15.2, 27.7].
             if (Camera.main.aspect <= 1.5f)
            { 

                    if (transform.position.x < 15.2f)
                {
                    transform.position = new Vector3(15.2f,YCam,0);
                }
                else
                {
                    if (transform.position.x > 27.7f)
                    {
                    transform.position = new Vector3(27.7f,YCam,0);
                    }
                }
                  
            }else   if (Camera.main.aspect >1.5f&& Camera.main.aspect <= 1.8f)
            { 
                        if (transform.position.x < 18.1f)
                    { 
                    transform.position = new Vector3(18.1f,YCam,0);
                    }
                    else
                    {
                        if (transform.position.x > 25.4f)
                        {
                      transform.position = new Vector3(25.4f,YCam,0);
                    }
                }
            }else   if (Camera.main.aspect >1.8f&& Camera.main.aspect <= 2)
            { 
                        if (transform.position.x < 19.1f)
                        { 
                        transform.position = new Vector3(19.1f,YCam,0);
                    }
                    else
                    {
                            if (transform.position.x > 23.9f)
                            {
                        transform.position = new Vector3(23.9f,YCam,0);
                    }
                }
            } else if (Camera.main.aspect>2)
            {
                            if (transform.position.x < 19.6f)
                            { 
                            transform.position = new Vector3(19.6f,YCam,0);
                    }
                    else
                        {
                                if (transform.position.x > 23.4f)
                                {
                        transform.position = new Vector3(23.4f,YCam,0);
                        }
                    }
            }


        }
	    }

    /// <summary>
    /// Stops every coroutine on this component, including the ShowVideoMSG countdown, so the lose
    /// panel stays up instead of fading to the menu.
    /// </summary>
    public void ShowVideo()
    {
        StopAllCoroutines();
    }

    /// <summary>
    /// Writes the title and message into fixed child paths of msgpanel, converting both for
    /// languages 1 and 2, then shows the panel.
    /// </summary>
    void Msgshow(string title, string message)
    {

        switch (GGD.GS_GameLanguage)
        {
            case 0:
                {
                    msgpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = title;
                    msgpanel.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = message;
                    break;
                }
            case 1:
                {
                    msgpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert(title);
                    msgpanel.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert(message);
                    break;
                }
            case 2:
                {
                    msgpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(title);
                    msgpanel.GetChild(1).GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert(message);
                    break;
                }
        }

        msgpanel.gameObject.SetActive(true);
    }

}
