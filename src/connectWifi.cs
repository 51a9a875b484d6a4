/*
 * A team-selection screen for Wi-Fi multiplayer. On start it fades in, binds the Android activity
 * classes and, for language 1 or 2, replaces the label texts with converted strings. Picking home
 * or away calls a static Java method on the activity class and sets the shared static flags on
 * MenuScript and AllJoynClientServer. A coroutine then assigns the player number, sets the scene
 * value to "MultiPlay" and shows the search. Back clears the scene value, fades out and loads
 * Menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class connectWifi : MonoBehaviour
{
    private AndroidJavaClass unity;
    /// <summary>
    /// Starts true and is cleared by the first HomeTeam or AwayTeam call, so later presses do
    /// nothing while this component lives.
    /// </summary>
    private bool connect = true;
    private static AndroidJavaClass jc;
    private static AndroidJavaObject jo;
    private GlobalGameData GGD = new GlobalGameData ();
    public Text Hometxt;
    public Text Awaytext;
    public Text playerlisttxt;
    public GameObject GUIFade;

    void Start ()
    {
        AndroidJNI.AttachCurrentThread ();
        unity  = new AndroidJavaClass("com.gallavex.games.provolleyball.MainActivity");
        StartCoroutine (Fade ("IN"));

        AndroidJNI.AttachCurrentThread ();
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	    jo = jc.GetStatic<AndroidJavaObject>("currentActivity"); 
        // Any other language value leaves the labels with their scene text.
        switch(GGD.GS_GameLanguage) {
            case 1:
                Hometxt.text = Fa.faConvert ("تیم\nمیزبان");
                Awaytext.text = Fa.faConvert ("تیم\nمهمان");
                playerlisttxt.text = Fa.faConvert ("لیست بازیکنان");
                break;
            case 2:
                Hometxt.text = Ku.kuConvert ("تیپی\nماڵ");
                Awaytext.text = Ku.kuConvert ("تیپی\nﻣ\uE006ﻮان");
                playerlisttxt.text = Ku.kuConvert ("لیستی یاریزانان");
                break;
        }
    }

    public void helpp2 ()
    {
        Application.OpenURL ("http://gallavex.example/?p=213");
    }

    public void back2Menu() {
        GGD.GS_CureentScene = "";
        StartCoroutine (Fade ("OUT"));
    }

    void Update ()
    {
    }

    /// <summary>
    /// Both cases raise the fade flag, wait half a second, then restore Idle. "IN" then hides the
    /// overlay, while "OUT" leaves it shown and loads the Menu scene. Any other string does
    /// nothing.
    /// </summary>
    IEnumerator Fade(string F) {
        switch(F) {
            case "IN":
                GUIFade.SetActive (true);
                GUIFade.GetComponent<Animator> ().SetBool ("Idle", false);
                GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", true);
                yield return new WaitForSeconds (.5f);
                GUIFade.GetComponent<Animator> ().SetBool ("Idle", true);
                GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", false);
                GUIFade.SetActive (false);
                break;
            case "OUT":
                GUIFade.SetActive (true);
                GUIFade.GetComponent<Animator> ().SetBool ("Idle", false);
                GUIFade.GetComponent<Animator> ().SetBool ("FadeOut", true);
                yield return new WaitForSeconds (.5f);
                GUIFade.GetComponent<Animator> ().SetBool ("Idle", true);
                GUIFade.GetComponent<Animator> ().SetBool ("FadeOut", false);
                SceneManager.LoadScene ("Menu");
                break;
        }
    }

    public void HomeTeam ()
    {

        if (connect) {
            connect = false;
            MenuScript.multiPlayerIsRun2 = true;
            AllJoynClientServer.wifi = 1;
            // The home side calls enableWifi and the away side calls connectWifi, both as static
            // methods on the activity class.
            unity.CallStatic("enableWifi");
            StartCoroutine (sss ("1"));
        }
    }

    public void AwayTeam ()
    {
        if (connect) {
            MenuScript.multiPlayerIsRun2 = true;
            AllJoynClientServer.wifi = 2;
            connect = false;
            unity.CallStatic ("connectWifi");
            StartCoroutine (sss ("2"));
        }
    }

    private IEnumerator sss (string s1)
    {
        // The away side takes number 2 at once. The home side waits first, and both paths then set
        // the scene value and search flag.
        if (s1 == "2") {
            AllJoynClientServer.PlayerNum = 2;
        } else {
            // The int overload of Random.Range excludes its upper bound, so this waits 4 to 7
            // whole seconds.
            int time = Random.Range (4, 8);
            yield return new WaitForSeconds (time);
            AllJoynClientServer.PlayerNum = 1;
        }
            GGD.GS_CureentScene = "MultiPlay";
            AllJoynClientServer.showSearch = true;
    }
}
