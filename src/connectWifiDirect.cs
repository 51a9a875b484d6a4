/*
 * Runs a Unity lobby screen for Wi-Fi Direct play on Android and calls into the current Android
 * activity through JNI. Choosing home or away sets the shared player statics and starts a device
 * search. Each "id\nname" string that reaches AddNew becomes a list button, and clicking it joins
 * that device. Once reciveOfJava reports a connection, nextStep coroutines exchange ConnP2/ConnP22
 * messages until p2Connect sets connected2, and then the screen fades into the STeam scene. Start
 * must run first because it assigns jo, which every Java call uses.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System;


public class connectWifiDirect : MonoBehaviour {

    
    
    /// <summary>
    /// Supplies the language that picks the localized texts and stores the current scene name used
    /// by the scene switches.
    /// </summary>
    GlobalGameData GGD = new GlobalGameData();
    private AndroidJavaClass unity;
    /// <summary>
    /// Static handles to the Android activity, assigned in Start; a Java call made before Start
    /// would find jo null.
    /// </summary>
    private static AndroidJavaClass jc;
    private static AndroidJavaObject jo;
    public Font uifont;
    public Text Hometxt;
    public Text Awaytext;
    public Text playerlisttxt;
    public Text scantxt;
    public Text pairdtxt;
    private bool connect = true;
    private bool host = true;
    private int seccond = 90;
    public static bool p2pConnected = false;
    public GameObject homebtn;
    public GameObject awaybtn;
    public GameObject waith;
    public GameObject waita;
    public GameObject waitscan;
    coiCreScript cor;
    private static int BUTTON_SIZE = 75;
    /// <summary>
    /// Maps a device id (first line of the reported string) to its display name, so a device
    /// reported twice gets only one button.
    /// </summary>
    static Dictionary<string, string> newDevice = new Dictionary<string, string>();
    public Transform Listbt;
    public GameObject GUIFade;
    /// <summary>
    /// Running height of the device list, grown by 80 for each button added.
    /// </summary>
    public static float ypos = 80;

    /// <summary>
    /// connected1 is set by the connection messages, and connected2 is set when p2Connect receives
    /// the peer's handshake.
    /// </summary>
    private bool connected1;
    public bool connected2;
    bool join;
    bool newD;

    public void AddNew(string s)
    {
        // Expects at least two lines, id then name; sdetail[1] needs the second one.
        string[] sdetail = s.Split('\n');
        if (!newDevice.ContainsKey(sdetail[0]))
        {
            newDevice.Add(sdetail[0], sdetail[1]);
            // The delegate captures this device's id, so each button joins its own device.
            CreateButton(Listbt, new Vector3(0, 0, 1), delegate { selectbt(sdetail[0]); }, sdetail[1]);
        }
        waitscan.SetActive(false);
    }

    public void reciveOfJava(string s)
    {
        if (s == "connected") connected1 = true;
        // "connected2" runs both handshake coroutines; player 2 also empties the device list and
        // shows the wait indicator.
        if (s == "connected2")
        {
            connected1 = true;
            StartCoroutine(nextStep("connected"));

            if (ControlScriptP1.playerNum == 2)
            {
                clearlist();
                waitscan.SetActive(true);
            }
            StartCoroutine(nextStep("connected2"));
        }
    }

    /// <summary>
    /// "connected" waits frame by frame until the peer is confirmed, then sends ConnP22 twice, five
    /// seconds apart, and moves to play. "connected2" checks every two seconds and, while no
    /// confirmation has come, resends ConnP2 and restarts itself, which forms a retry loop that
    /// ends once connected2 is true.
    /// </summary>
    IEnumerator nextStep(string s)
    {
        if (s == "connected")
        {
            waitscan.SetActive(true);
            while (connected1 && !connected2) yield return null;
            jo.Call("sendMSG", "ConnP22");
            jo.Call("DialogDisable");
            yield return new WaitForSeconds(5f);
            jo.Call("sendMSG", "ConnP22");
            p2pConnected = true;
            GGD.GS_CureentScene = "MultiPlay";
            StartCoroutine(Fade("Go2Play"));
        }
        if (s == "connected2")
        {
            yield return new WaitForSeconds(2f);
            if (!connected2)
            {
                waitscan.SetActive(true);
                if (ControlScriptP1.playerNum == 2)
                {
                    jo.Call("DialogDisable");
                }
                jo.Call("sendMSG", "ConnP2");
                StartCoroutine(nextStep("connected2"));
            }
        }
    }

    public void p2Connect(string s)
    {
        // Answers ConnP2 with ConnP22 so the peer's retry loop also ends; any message marks this
        // side as confirmed.
        if(s== "ConnP2") jo.Call("sendMSG", "ConnP22");
        connected2 = true;
    }
    public void searchNewDevice()
    {
        clearlist();
        // A fresh dictionary lets previously seen devices be added again.
        newDevice = new Dictionary<string, string>();
        cor.searchWifiDirect();
        waitscan.SetActive(true);
    }

    public void selectbt(string bt)
    {
        cor.joinWifiDirect(bt);
        // 0, 1 and 2 pick the dialog language; any other value shows no dialog.
        switch (GGD.GS_GameLanguage)
        {
            case 0:
                jo.Call("waiteDialog", "PRO VOLLEYBALL", "Please wait ...");
                break;
            case 1:
                jo.Call("waiteDialog", "والیبال حرفه ای",  "لطفا کمی صبر کنید ...");
                break;
            case 2:
                jo.Call("waiteDialog", "تۆپی باﻟﻪی ﭘﺸﮑﻪوتوو", "تکایه چاوەڕوان بن ...");
                break;
        }
    }

    public void clearlist()
    {
        if (Listbt.childCount > 0)
        {
            // Unity's Destroy takes effect after the current frame, so childCount and the indices
            // stay stable while this loop runs.
            for (int i = 0; i < Listbt.childCount; i++)
            {
                Destroy(Listbt.GetChild(i).gameObject);
            }
        }
        Listbt.GetComponent<RectTransform>().sizeDelta = new Vector2(255, 0);
        // Restarts the height counter after clearing. For example, the first new button sets the
        // list height to 37 and leaves ypos at 117.
        ypos = 37;
    }

    public void CreateButton(Transform panel, Vector3 position, UnityEngine.Events.UnityAction method, string deicename)
    {
        // Builds a 400x70 blue button under panel and wires the click to method; the list height
        // is set to ypos before ypos grows by 80.
        GameObject btno = new GameObject();
        btno.name = deicename;
        btno.transform.parent = panel;
        btno.AddComponent<RectTransform>();
        btno.AddComponent<Image>();
        btno.AddComponent<Button>();
        btno.transform.position = position;
        btno.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        btno.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        btno.GetComponent<RectTransform>().sizeDelta = new Vector2(200 * 2, 35 * 2);
        btno.GetComponent<Image>().color = new Color(.2f, .5f, .9f);
        btno.GetComponent<Button>().onClick.AddListener(method);
        Listbt.GetComponent<RectTransform>().sizeDelta = new Vector2(200 * 2, ypos);
        ypos += 40 * 2;

        //Text
        GameObject text = new GameObject();
        text.name = "text";
        text.transform.parent = btno.transform;
        text.AddComponent<RectTransform>();
        text.AddComponent<Text>();
        text.transform.position = position;
        text.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
        text.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        text.GetComponent<RectTransform>().sizeDelta = new Vector2(175 * 2, 40 * 2);
        text.GetComponent<Text>().font = uifont;
        text.GetComponent<Text>().resizeTextForBestFit = true;
        text.GetComponent<Text>().resizeTextMaxSize = 25;
        text.GetComponent<Text>().resizeTextMinSize = 10;
        text.GetComponent<Text>().alignment = TextAnchor.MiddleCenter;
        text.GetComponent<Text>().text = deicename;
    }

    void Start()
    {
        connected2 = false;


        // JNI calls need the current thread attached to the Java VM.
        AndroidJNI.AttachCurrentThread();
        unity = new AndroidJavaClass("com.gallavex.games.provolleyball.MainActivity");
        StartCoroutine(Fade("IN"));
        cor = GameObject.Find("CoiCre").GetComponent<coiCreScript>();

        AndroidJNI.AttachCurrentThread();
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

        // Language 0 keeps the texts already set in the scene; 1 and 2 replace them with strings
        // passed through their shaping converters.
        switch (GGD.GS_GameLanguage)
        {
            case 1:
                Hometxt.text = Fa.faConvert("تیم\nمیزبان");
                Awaytext.text = Fa.faConvert("تیم\nمهمان");
                playerlisttxt.text = Fa.faConvert("لیست دستگاه ها");
                scantxt.text = Fa.faConvert("جستجو");
                pairdtxt.text = Fa.faConvert("متصل ها");
                break;

            case 2:
                Hometxt.text = Ku.kuConvert("تیپی\nماڵ");
                Awaytext.text = Ku.kuConvert("تیپی\nﻣﻮان");
                playerlisttxt.text = Ku.kuConvert("لیستی دەزﮔﺎﮐﺎن");
                scantxt.text = Ku.kuConvert("ﮔﻪڕان");
                pairdtxt.text = Ku.kuConvert("وەﺳﻞ ﺑﻮەﮐﺎن");
                break;
        }
    }


    public void helpp2()
    {
        Application.OpenURL("http://provolleyball.example/?p=213");
    }

    public void back2Menu()
    {
        // Switches Wi-Fi Direct off on the Java side before going back to the menu.
        jo.Call("wifidirectOff");
        GGD.GS_CureentScene = "";
        StartCoroutine(Fade("OUT"));
    }

    /// <summary>
    /// Each case sets the Animator flags for half a second and then resets them. OUT then loads
    /// Menu, Go2Play loads STeam, and IN hides the overlay again.
    /// </summary>
    IEnumerator Fade(string F)
    {
        switch (F)
        {
            case "IN":
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", true);
                yield return new WaitForSeconds(.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
                GUIFade.SetActive(false);
                break;
            case "OUT":
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
                yield return new WaitForSeconds(.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                SceneManager.LoadScene("Menu");
                break;
            case "Go2Play":
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
                yield return new WaitForSeconds(.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                GGD.GS_CureentScene = "MultiPlay";
                SceneManager.LoadScene("STeam");
                break;
        }
    }

    public void recMes(string s)
    {
        // An "ok" message goes straight to the play scene.
        if (s == "ok")
        {
            StartCoroutine(Fade("Go2Play"));
        }
    }
    /// <summary>
    /// Player 1 takes the left side and first serve, and starts a search without clearing the list.
    /// </summary>
    public void HomeTeam()
    {
        cor.searchWifiDirect();
        MenuScript.multiPlayerIsRun2 = true;
        ControlScriptP1.serveAllow = 1;
        ControlScriptP1.playerNum = 1;
        ControlScriptP1.player1 = "left";
        AllJoynClientServer.player = 1;
    }

    /// <summary>
    /// Player 2 takes the right side; searchNewDevice clears the list before searching.
    /// </summary>
    public void AwayTeam()
    {
        MenuScript.multiPlayerIsRun2 = true;
        ControlScriptP1.serveAllow = 2;
        ControlScriptP1.playerNum = 2;
        ControlScriptP1.player1 = "right";
        AllJoynClientServer.player = 2;
        searchNewDevice();
    }

}
