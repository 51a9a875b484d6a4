/*
 * Runs an in-game chat panel over a Socket.IO connection and shows or hides a TapsellPlus banner
 * as the panel opens and closes. Start registers OnLogServer for "log2" events. That handler
 * registers the player on "connect", enables the panel on "CHLG2" and turns "NEWM"/"NEWMAD"
 * payloads into rows through CreateMessage and CreateButtonplayer. Outgoing text goes from
 * Creatchat through clean to a local row and then to sendMessagee, and every payload carries a
 * "CHK" value built by encrypt. Static flags set elsewhere are acted on and cleared by Update on
 * the next frame, and GS_GameLanguage selects the ...En UI fields for 0 and the shared set for 1
 * and 2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using SocketIO;
using TapsellPlusSDK;

public class ChatManager : MonoBehaviour
{
    /// <summary>
    /// GS_GameLanguage is read from this instance by every language switch in the class.
    /// </summary>
    private GlobalGameData GGD = new GlobalGameData();
    /// <summary>
    /// Zone passed to RequestStandardBannerAd whenever the chat closes.
    /// </summary>
    private string bannerZoneId = "YOUR_BANNER_ZONE_ID";
    /// <summary>
    /// Root of the chat UI; its Animator drives the open and close states, and OffAnim hides child
    /// 0 or child 1 depending on the language.
    /// </summary>
    public GameObject ChatPanelOnline;
    /// <summary>
    /// Input, scrollbar, row container and row prefab used only when GS_GameLanguage is 0.
    /// </summary>
    public InputField txtmessageEn;
    public Scrollbar scrollEn;
    public Transform ListchatEn;
    public GameObject itemsEn;

    /// <summary>
    /// Input, scrollbar, row container and row prefab shared by languages 1 and 2.
    /// </summary>
    public InputField txtmessage;
    public Scrollbar scroll;
    public Transform Listchat;
    public GameObject items;

    /// <summary>
    /// Row most recently built by CreateButtonplayer; each call overwrites it.
    /// </summary>
    GameObject instance;

    public AudioSource chatsound;

    /// <summary>
    /// When set, Update closes both layouts once and clears the flag.
    /// </summary>
    public static bool CloseChat = false;

    /// <summary>
    /// Height that resizelistdel subtracts from the active list when delitem is set; reset to 0
    /// after use.
    /// </summary>
    public static float delsize = 0;
    public static bool delitem = false;
    public static string chatAction = "";
    /// <summary>
    /// Update snaps both scrollbars to 0 and clears this flag.
    /// </summary>
    public static bool newChat = false;
    /// <summary>
    /// While true, OpenCloseChat plays no animation and only hides the panel.
    /// </summary>
    public static bool blockedchat = false;
    /// <summary>
    /// Flipped by changesound; it gates chatsound for incoming messages only, so a player's own
    /// messages play no sound.
    /// </summary>
    public static bool sound = true;

    /// <summary>
    /// Reset to 0 when the server logs "connect"; serverChheckk keeps retrying while it is nonzero,
    /// and the value 2 counts toward checkRelod.
    /// </summary>
    public static int typeERRor = 0;
    /// <summary>
    /// Update hides the panel and starts serverChheckk when this is set.
    /// </summary>
    public static bool checkError = false;

    public static string uuur = "";
    /// <summary>
    /// Taken from "CHLG2" (GID) and "NEWM" (ID), then sent in each "ChUser" registration and folded
    /// into its CHK string.
    /// </summary>
    public static string groupID = "";
    /// <summary>
    /// Retries counted while typeERRor is 2; serverChheckk stops at 4 and resets it.
    /// </summary>
    private static int checkRelod = 0;

    /// <summary>
    /// encrypt reads key and IV as ASCII bytes, so these must be 32 and 16 single-byte characters
    /// to match the 256-bit key and 128-bit block.
    /// </summary>
    private static string keyString = "REPLACE_WITH_32_CHARACTER_KEY_00";
    private static string ivString = "REPLACE_16CH_IV!";

    /// <summary>
    /// Scratch list for one incoming message in the order user, club name, logo, message, action;
    /// replaced with a new list after each CreateMessage call.
    /// </summary>
    List<string> Tempch = new List<string>();
    /// <summary>
    /// Scratch height: CheckSizeMessage sets it from the line count, resizelist adds the list
    /// height to it, and both reset it to 0.
    /// </summary>
    public float sizemessage;

    /// <summary>
    /// Static, so every ChatManager shares the socket found in Start.
    /// </summary>
    private static SocketIO.SocketIOComponent socket;
    /// <summary>
    /// Records the banner state in GlobalGameData before hiding the ad.
    /// </summary>
    public void hideBannerStandard()
    {
        GlobalGameData.showStandardbanner = false;
        TapsellPlus.HideStandardBannerAd();
    }
    /// <summary>
    /// Requests a banner and shows it with the response id once it loads; the empty error callback
    /// means a failed request leaves no banner and changes nothing else.
    /// </summary>
    public void showBannerStandard()
    {
        GlobalGameData.showStandardbanner = true;
         TapsellPlus.RequestStandardBannerAd(bannerZoneId, 1, (TapsellPlusAdModel tapsellPlusAdModel) =>
        {
            ShowBannerStandard(tapsellPlusAdModel.responseId);
        }, (TapsellPlusRequestError error) =>
        {
        });
    }
    /// <summary>
    /// Shows the loaded banner by response id and makes it visible only from the success callback.
    /// </summary>
    public void ShowBannerStandard(string s)
    {
        TapsellPlus.ShowStandardBannerAd(s, 2, 5, (TapsellPlusAdModel tapsellPlusAdModel) =>
        {
                TapsellPlus.DisplayStandardBannerAd();      
        }, (TapsellPlusErrorModel error) =>
        {
        });
    }

    // Start is called before the first frame update
    void Start()
    {
        // Needs a scene object named "SocketIO" with a SocketIOComponent; the panel starts hidden
        // until "CHLG2" or serverChheckk enables it.
        socket = GameObject.Find("SocketIO").GetComponent<SocketIOComponent>();
        socket.On2("log2", OnLogServer);
        ChatPanelOnline.SetActive(false);
    }

    /// <summary>
    /// Actions 0 and 2 open the ...En or shared layout and hide the banner, and 1 and 3 close them
    /// and request a banner again. OffAnim clears the trigger bools 0.1 s later, so each one acts
    /// as a one-shot trigger. Values outside 0–3 only run OffAnim.
    /// </summary>
    public void OpenCloseChat(int action)
    {
        if (!ChatManager.blockedchat)
        {
            Animator animm = ChatPanelOnline.GetComponent<Animator>();
            switch (action)
            {
                case 0:
                    animm.SetBool("chatopenen", true);
                    hideBannerStandard();
                    Network.showads=true;
                    break;
                case 1:
                    animm.SetBool("chatcloseen", true);
                    showBannerStandard();
                    break;
                case 2:
                    animm.SetBool("chatopenfk", true);
                    hideBannerStandard();
                    Network.showads=true;
                    break;
                case 3:
                    animm.SetBool("chatclosefk", true);
                    showBannerStandard();
                    break;
            }
            StartCoroutine(OffAnim());
        }
        else
        {
            ChatPanelOnline.SetActive(false);
        }
    }

    /// <summary>
    /// The 0.1 s wait gives the Animator time to see the trigger bools before they are cleared.
    /// Afterwards the language state bool is set and the other layout's child is hidden: language 0
    /// hides child 1, and languages 1 and 2 hide child 0.
    /// </summary>
    public IEnumerator OffAnim()
    {
        Animator animm = ChatPanelOnline.GetComponent<Animator>();

        yield return new WaitForSeconds(0.1f);

        animm.SetBool("chatopenen", false);
        animm.SetBool("chatcloseen", false);
        animm.SetBool("chatopenfk", false);
        animm.SetBool("chatclosefk", false);

        switch (GGD.GS_GameLanguage)
        {
            case 0:
                animm.SetBool("chaten", true);
                animm.SetBool("chatfk", false);
                ChatPanelOnline.transform.GetChild(1).gameObject.SetActive(false);
                break;
            case 1:
                animm.SetBool("chatfk", true);
                animm.SetBool("chaten", false);
                ChatPanelOnline.transform.GetChild(0).gameObject.SetActive(false);
                break;
            case 2:
                animm.SetBool("chatfk", true);
                animm.SetBool("chaten", false);
                ChatPanelOnline.transform.GetChild(0).gameObject.SetActive(false);
                break;
        }
    }
    /// <summary>
    /// Each language reads its own input, shows the text locally as the player's own row with a
    /// fixed sender label, sends it and clears the field. Only runs of 1 to 20 spaces are blanked
    /// by the switch. A longer all-space entry passes the length check and becomes an empty string
    /// after Trim and clean. Example: "  hi (x) " trims to "hi (x)", and clean turns that into "hi
    /// x".
    /// </summary>
    public void Creatchat()
    {
        switch (GGD.GS_GameLanguage)
        {
            case 0:
                switch (txtmessageEn.text)
                {
                    case " ":
                    case "  ":
                    case "   ":
                    case "    ":
                    case "     ":
                    case "      ":
                    case "       ":
                    case "        ":
                    case "         ":
                    case "          ":
                    case "           ":
                    case "            ":
                    case "             ":
                    case "              ":
                    case "               ":
                    case "                ":
                    case "                 ":
                    case "                  ":
                    case "                   ":
                    case "                    ":
                        txtmessageEn.text = "";
                        break;
                }
                if (txtmessageEn.text.Length > 0)
                {
                    CreateButtonplayer(itemsEn, ListchatEn, GlobalGameData.user, "YOU", OnlineGameControl.clubLogo.ToString(), clean(txtmessageEn.text.Trim()), "", true);
                    sendMessagee(clean(txtmessageEn.text.Trim()));
                    txtmessageEn.text = "";                    
                }
                break;
            case 1:
                switch (txtmessage.text)
                {
                    case " ":
                    case "  ":
                    case "   ":
                    case "    ":
                    case "     ":
                    case "      ":
                    case "       ":
                    case "        ":
                    case "         ":
                    case "          ":
                    case "           ":
                    case "            ":
                    case "             ":
                    case "              ":
                    case "               ":
                    case "                ":
                    case "                 ":
                    case "                  ":
                    case "                   ":
                    case "                    ":
                        txtmessage.text = "";
                        break;
                }
                if (txtmessage.text.Length > 0)
                {
                    CreateButtonplayer(items, Listchat, GlobalGameData.user, Fa.faConvert("شما"), OnlineGameControl.clubLogo.ToString(), clean(txtmessage.text.Trim()), "", true);
                    sendMessagee(clean(txtmessage.text.Trim()));
                    txtmessage.text = "";                    
                }
                break;
            case 2:
                switch (txtmessage.text)
                {
                    case " ":
                    case "  ":
                    case "   ":
                    case "    ":
                    case "     ":
                    case "      ":
                    case "       ":
                    case "        ":
                    case "         ":
                    case "          ":
                    case "           ":
                    case "            ":
                    case "             ":
                    case "              ":
                    case "               ":
                    case "                ":
                    case "                 ":
                    case "                  ":
                    case "                   ":
                    case "                    ":
                        txtmessage.text = "";
                        break;
                }
                if (txtmessage.text.Length > 0)
                {
                    CreateButtonplayer(items, Listchat, GlobalGameData.user, Ku.kuConvert("ﺋ\uE006ﻮە"), OnlineGameControl.clubLogo.ToString(), clean(txtmessage.text.Trim()), "", true);
                    sendMessagee(clean(txtmessage.text.Trim()));
                    txtmessage.text = "";                   
                }
                break;
        }
        // Makes Update snap both scrollbars to 0 on the next frame.
        ChatManager.newChat = true;
    }
    /// <summary>
    /// ChatMSG needs at least five entries in the order user, club name, logo, message, action, as
    /// OnLogServer builds them. The sender row is created with mymsg false, so it keeps the prefab
    /// colours.
    /// </summary>
    public void CreateMessage(List<string> ChatMSG)
    {
        switch (GGD.GS_GameLanguage)
        {
            case 0:
                CreateButtonplayer(itemsEn, ListchatEn, ChatMSG[0], ChatMSG[1], ChatMSG[2], ChatMSG[3], ChatMSG[4], false);
                ChatManager.newChat = true;
                scrollEn.value = 0;
                if (sound)
                {
                    chatsound.Play();
                }
                break;
            case 1:
                CreateButtonplayer(items, Listchat, ChatMSG[0], ChatMSG[1], ChatMSG[2], ChatMSG[3], ChatMSG[4], false);
                ChatManager.newChat = true;
                scroll.value = 0;
                if (sound)
                {
                    chatsound.Play();
                }
                break;
            case 2:
                CreateButtonplayer(items, Listchat, ChatMSG[0], ChatMSG[1], ChatMSG[2], ChatMSG[3], ChatMSG[4], false);
                ChatManager.newChat = true;
                scroll.value = 0;
                if (sound)
                {
                    chatsound.Play();
                }
                break;
        }
    }
    public void changesound()
    {
        sound=!sound;
    }

    /// <summary>
    /// Expected prefab layout: child 0 holds the username text (0), club name text (1) and logo
    /// Image/Button (2). Child 1 is the message text, child 2 an action badge, child 3 the raw
    /// action text and child 4 an image tinted for the player's own rows. The logo loads from
    /// Resources at "0/L/" + logo, so logo "12" becomes "0/L/12".
    /// </summary>
    public void CreateButtonplayer(GameObject itm, Transform panel, string username, string clubname, string logo, string message, string txtaction, bool mymsg)
    {
        instance = Instantiate(itm, transform.position, transform.rotation);
        instance.name = username;
        instance.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = username;
        instance.transform.GetChild(0).GetChild(1).GetComponent<Text>().text = clubname;
        instance.transform.GetChild(0).GetChild(2).GetComponent<Image>().sprite = Resources.Load("0/L/" + logo, typeof(Sprite)) as Sprite;
        instance.transform.GetChild(1).GetComponent<Text>().text = message;
        if (mymsg)
        {
            // Own rows get a green club name (153/255 ≈ 0.6 green), white message text and a
            // yellow child-4 image.
            instance.transform.GetChild(0).GetChild(1).GetComponent<Text>().color = new Color(0f, (153/ 255f), 0.1f);

            instance.transform.GetChild(1).GetComponent<Text>().color = new Color(1f, 1f, 1f);
            instance.transform.GetChild(4).GetComponent<Image>().color = new Color(1f, 1f, 0f);
        }

        instance.transform.GetChild(3).GetComponent<Text>().text = txtaction;
        // A non-empty action shows its text before the first '#' on the badge, so "A#B" shows "A",
        // and the logo button is disabled. clean strips '#' from player text, so typed messages
        // never reach this split with extra parts.
        if (txtaction != "")
        {
            string[] temp = txtaction.Split('#');
            instance.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = temp[0];
            instance.transform.GetChild(2).gameObject.SetActive(true);
            instance.transform.GetChild(0).GetChild(2).GetComponent<Button>().interactable = false;
        }
        // The row was instantiated at the manager's transform, so it is reparented and its local
        // position and scale reset before its height is sized.
        instance.transform.SetParent(panel);
        instance.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
        instance.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);

        CheckSizeMessage(panel);
    }
    /// <summary>
    /// Sizes the newest row, which is the last child. The message is rebuilt by FixTextForUI and
    /// layout is forced, so cachedTextGenerator holds the wrapped lines. The line count sets
    /// minHeight to 120 for 0 or 1 line, plus 30 per extra line up to 540 at 15, and back to 120
    /// above 15: 3 lines give 180. Any exception skips the rest, including resizelist. One example
    /// is indexing the first character of an empty message in FixTextForUI.
    /// </summary>
    void CheckSizeMessage(Transform panel)
    {
        try
        {
            int line_count = 0;

            if (panel.childCount > 0)
            {
                Text myText = panel.GetChild(panel.childCount - 1).transform.GetChild(1).GetComponent<Text>();
                

                FixTextForUI(myText.text.Trim(),myText);

                Canvas.ForceUpdateCanvases();

                // Only the number of generated lines feeds the height switch below.
                for (int i = 0; i < myText.cachedTextGenerator.lines.Count; i++)
                {
                    int StartCharIdx = myText.cachedTextGenerator.lines[i].startCharIdx;
                    int EndCharIdx = (i == myText.cachedTextGenerator.lines.Count - 1 ? myText.text.Length : myText.cachedTextGenerator.lines[i + 1].startCharIdx);

                    line_count++;
                }
                switch (line_count)
                {
                    case 0:
                        sizemessage = 120;
                        break;
                    case 1:
                        sizemessage = 120;
                        break;
                    case 2:
                        sizemessage = 150;
                        break;
                    case 3:
                        sizemessage = 180;
                        break;
                    case 4:
                        sizemessage = 210;
                        break;
                    case 5:
                        sizemessage = 240;
                        break;
                    case 6:
                        sizemessage = 270;
                        break;
                    case 7:
                        sizemessage = 300;
                        break;
                    case 8:
                        sizemessage = 330;
                        break;
                    case 9:
                        sizemessage = 360;
                        break;

                    case 10:
                        sizemessage = 390;
                        break;
                    case 11:
                        sizemessage = 420;
                        break;
                    case 12:
                        sizemessage = 450;
                        break;
                    case 13:
                        sizemessage = 480;
                        break;
                    case 14:
                        sizemessage = 510;
                        break;
                    case 15:
                        sizemessage = 540;
                        break;
                    default:
                        sizemessage = 120;
                        break;
                }

                // The row's LayoutElement takes this height so the layout group reserves space for
                // every wrapped line.
                panel.GetChild(panel.childCount - 1).GetComponent<LayoutElement>().minHeight = sizemessage;
            }
            resizelist(panel);

            line_count = 0;
            sizemessage = 0;

        }
        catch
        {
        }
    }
    /// <summary>
    /// Grows the list by the new row's height at a fixed width of 530: a 600-high list plus 180
    /// becomes 780. Past 100 children the oldest row is destroyed. Destroy is deferred to the end
    /// of the frame, so the count still includes that row this frame.
    /// </summary>
    void resizelist(Transform panel)
    {
        sizemessage += panel.GetComponent<RectTransform>().rect.height;
        panel.GetComponent<RectTransform>().sizeDelta = new Vector2(530,sizemessage);

        if (panel.childCount > 100)
        {
            Destroy(panel.GetChild(0).gameObject);
        }
        sizemessage = 0;
    }
    /// <summary>
    /// Shrinks the active language's list by delsize, for example 900 − 150 = 750, and then clears
    /// delsize so it is subtracted only once.
    /// </summary>
    void resizelistdel()
    {
         switch (GGD.GS_GameLanguage)
            {
                case 0:
                    ListchatEn.GetComponent<RectTransform>().sizeDelta = new Vector2(530, ListchatEn.GetComponent<RectTransform>().rect.height - delsize);
                            break;
                 case 1:
                            Listchat.GetComponent<RectTransform>().sizeDelta = new Vector2(530, Listchat.GetComponent<RectTransform>().rect.height - delsize);
                            break;
                 case 2:
                            Listchat.GetComponent<RectTransform>().sizeDelta = new Vector2(530, Listchat.GetComponent<RectTransform>().rect.height - delsize);
                            break;
            }
         delsize = 0;
    }
    /// <summary>
    /// Destroy is deferred to the end of the frame, so childCount and the indices stay stable while
    /// the loop runs. The height is then reset to 0 at width 530.
    /// </summary>
    public void clearlist(Transform panel)
    {
        if (panel.childCount > 0)
        {
            for (int i = 0; i < panel.childCount; i++)
            {
                Destroy(panel.GetChild(i).gameObject);
            }
        }
        panel.GetComponent<RectTransform>().sizeDelta = new Vector2(530, 0);
    }

    // Update is called once per frame
    void Update()
    {
        // Each flag is cleared before its work runs, so the work happens once per request even if
        // the action sets flags again.
        if (delitem)
        {
            delitem = false;
            resizelistdel();
        }
        if (CloseChat)
        {
            CloseChat = false;
            // Both close actions run so either layout closes, and each one also requests a banner.
            OpenCloseChat(1);
            OpenCloseChat(3);
        }
        if (checkError)
        {
            checkError = false;
            ChatPanelOnline.SetActive(false);
            StartCoroutine(serverChheckk());
        }

        // Both scrollbars are reset whatever the language.
        if (newChat == true)
        {
            newChat = false;
            scrollEn.value = 0;
            scroll.value = 0;
        }
    }

    /// <summary>
    /// Strips the listed punctuation and one listed word, then trims. Example: "a&lt;b&gt;; c"
    /// loses '&gt;', '&lt;' and ';' to give "ab c". Running it again on its own output removes
    /// nothing further.
    /// </summary>
    public static string clean(string s)
    {
        StringBuilder Toccas = new StringBuilder(s);
        Toccas.Replace("&", "");
        Toccas.Replace(">", "");
        Toccas.Replace("<", "");
        Toccas.Replace(@"\", "");
        Toccas.Replace("/", "");
        Toccas.Replace("#", "");
        Toccas.Replace("$", "");
        Toccas.Replace("&", "");
        Toccas.Replace(@"'", "");
        Toccas.Replace(@"""", "");
        Toccas.Replace("(", "");
        Toccas.Replace(")", "");
        Toccas.Replace("{", "");
        Toccas.Replace("}", "");
        Toccas.Replace("^", "");
        Toccas.Replace("|", "");
        Toccas.Replace(":", "");
        Toccas.Replace(";", "");
        Toccas.Replace("*", "");
        Toccas.Replace("_", "");
        Toccas.Replace("=", "");
        Toccas.Replace("[", "");
        Toccas.Replace("]", "");
        Toccas.Replace("جنده", "");
        return (Toccas.ToString()).Trim();
    }

    /// <summary>
    /// When the trimmed text starts with a Farsi character, each source line's words are reversed,
    /// wrapped by Unity, and each wrapped row's words are reversed back. This keeps right-to-left
    /// order row by row. For example, "w1 w2 w3" becomes "w3 w2 w1", wraps as "w3 w2" and "w1", and
    /// ends as "w2 w3\nw1", right-aligned. Other text is left unchanged and left-aligned. Empty or
    /// all-space text throws on the first-character index.
    /// </summary>
    public void FixTextForUI(string Text, Text txt)
    {
        string[] lines = Fa.faConvertLine(Text.Trim()).Replace("\r", "").Split('\n');
        if (Fa.isFarsi(Text.Trim().ToCharArray()[0])) //if its persian text
        {
            string completeLine = "";
            txt.text = "";

            for (int i = 0; i < lines.Length; i++)
            {
                string[] currLine = lines[i].Split(' '); ;
                System.Array.Reverse(currLine); //reverse the whole line so we can split it into rows
                txt.text = string.Join(" ", currLine).ToString();
                // Forces a text regeneration so cachedTextGenerator holds the wrapped rows for the
                // text just assigned.
                Canvas.ForceUpdateCanvases();
                for (int LINEindex = 0; LINEindex < txt.cachedTextGenerator.lines.Count; LINEindex++)
                {
                    int StartCharIdx = txt.cachedTextGenerator.lines[LINEindex].startCharIdx;
                    int thisLineLength = ((LINEindex == txt.cachedTextGenerator.lines.Count - 1 ? txt.text.Length : txt.cachedTextGenerator.lines[LINEindex + 1].startCharIdx) - StartCharIdx);
                    string[] currLineReverse = txt.text.Substring(StartCharIdx, thisLineLength).Split(' ');
                    System.Array.Reverse(currLineReverse); //reverse the whole line so we can split it into rows
                    completeLine += string.Join(" ", currLineReverse).ToString().Trim() + "\n";
                }
            }
            txt.text = completeLine.TrimEnd('\n');
            txt.text.Trim();
            txt.alignment = TextAnchor.MiddleRight;
        }
        else
        {
            txt.alignment = TextAnchor.MiddleLeft;
        }
    }

    /// <summary>
    /// Dispatches on the "log" field. "connect" clears typeERRor and registers user, club, logo and
    /// groupID with a CHK string that wraps those same fields in fixed prefix and suffix text.
    /// "CHLG2" stores the group and enables chat. "NEWM" shows a message with no action and updates
    /// groupID, and "NEWMAD" passes TY as the action so a badge appears.
    /// </summary>
    void OnLogServer(SocketIOEvent e)
    {
        Debug.Log(e.data["log"].str);
        Debug.Log(e);

        switch (e.data["log"].str)
        {
            case "connect":
                typeERRor = 0;
                JSONObject jsonchatsettup = new JSONObject(JSONObject.Type.OBJECT);
                jsonchatsettup.AddField("US", GlobalGameData.user);
                jsonchatsettup.AddField("CN", OnlineGameControl.ClubName);
                jsonchatsettup.AddField("CL", OnlineGameControl.clubLogo.ToString());
                jsonchatsettup.AddField("GID", groupID);
                jsonchatsettup.AddField("CHK", encrypt("oP2b" + GlobalGameData.user + OnlineGameControl.ClubName + OnlineGameControl.clubLogo.ToString() + groupID + ">37U"));
                socket.Emit2("ChUser", jsonchatsettup);
                break;
            case "CHLG2":
                groupID = e.data["GID"].str;
                StartCoroutine(EnableChat());
                break;
            case "NEWM":
                groupID = e.data["ID"].str;
                Tempch.Add(e.data["US"].str);
                Tempch.Add(e.data["CN"].str);
                Tempch.Add(e.data["CL"].str);
                Tempch.Add(e.data["MS"].str);
                Tempch.Add("");
                CreateMessage(Tempch);
                Tempch = new List<string>();
                break;
            case "NEWMAD":
                Tempch.Add(e.data["US"].str);
                Tempch.Add(e.data["CN"].str);
                Tempch.Add(e.data["CL"].str);
                Tempch.Add(e.data["MS"].str);
                Tempch.Add(e.data["TY"].str);
                CreateMessage(Tempch);
                Tempch = new List<string>();
                break;
        }
    }

    /// <summary>
    /// The panel appears 5 s after "CHLG2"; OffAnim then applies the current language's animator
    /// state and hidden child.
    /// </summary>
    public IEnumerator EnableChat()
    {
        yield return new WaitForSeconds(5);
        ChatPanelOnline.SetActive(true);
        StartCoroutine(OffAnim());
    }

    public void AwakeSocket()
    {
        // Passes the stored uuur value to the socket component.
        socket.serverChatAwake(uuur);
    }

    /// <summary>
    /// While typeERRor is nonzero, this resends "ChUser" and checks again after 15 s. A "connect"
    /// during the wait sets it to 0, and the panel is shown. A value of 2 increments checkRelod,
    /// and the retries stop after the fourth count, which means four sends over about 60 s. Any
    /// other nonzero value leaves the count alone, so the retries continue every 15 s.
    /// </summary>
    IEnumerator serverChheckk()
    {
        if (typeERRor != 0)
        {
            JSONObject jsonchatReollw = new JSONObject(JSONObject.Type.OBJECT);
            jsonchatReollw.AddField("US", GlobalGameData.user);
            jsonchatReollw.AddField("CN", OnlineGameControl.ClubName);
            jsonchatReollw.AddField("CL", OnlineGameControl.clubLogo.ToString());
            jsonchatReollw.AddField("GID", groupID);
            jsonchatReollw.AddField("CHK", encrypt("oP2b" + GlobalGameData.user + OnlineGameControl.ClubName + OnlineGameControl.clubLogo.ToString() + groupID + ">37U"));
            socket.Emit2("ChUser", jsonchatReollw);
            yield return new WaitForSeconds(15);
            if (typeERRor != 0)
            {
                if (typeERRor == 2)
                {
                    checkRelod += 1;
                }
                if (checkRelod == 4)
                {
                    ChatManager.checkError = false;
                    checkRelod = 0;
                }
                else
                {
                    StartCoroutine(serverChheckk());
                }
            }
            else
            {
                ChatPanelOnline.SetActive(true);
            }
        }
        else
        {
            ChatPanelOnline.SetActive(true);
        }
    }

    /// <summary>
    /// MS is cleaned again, but CHK is built from message1 as passed in. Creatchat already passes
    /// cleaned text, so the two match on that path.
    /// </summary>
    public void sendMessagee(string message1)
    {
        JSONObject json = new JSONObject(JSONObject.Type.OBJECT);
        json.AddField("MS", clean(message1));
        json.AddField("CHK", encrypt("3W2>" + GlobalGameData.user + message1 + "Tm6b"));
        socket.Emit2("SNDMes", json);
    }
    /// <summary>
    /// Unlike sendMessagee, the message is sent without clean, and TY is included both in the
    /// payload and in the CHK string.
    /// </summary>
    public void sendMessageeAdmin(string message1, string typee)
    {
        JSONObject json = new JSONObject(JSONObject.Type.OBJECT);
        json.AddField("MS", message1);
        json.AddField("TY", typee);
        json.AddField("CHK", encrypt("9Dc5" + GlobalGameData.user + message1 + typee + ">X6y"));
        socket.Emit2("SNDMesAdm", json);
    }

    /// <summary>
    /// Encrypts the UTF-8 bytes of toEncrypt with Rijndael in CBC mode using a 128-bit block and
    /// the fixed ASCII key and IV, then returns Base64. Default PKCS7 padding rounds up to whole
    /// 16-byte blocks. A 20-byte input gives 32 bytes, or 44 Base64 characters, and a 16-byte input
    /// gives 32 bytes as well.
    /// </summary>
    private static string encrypt(string toEncrypt)
    {
        byte[] keyArray = UTF8Encoding.ASCII.GetBytes(ChatManager.keyString);
        byte[] bytes = UTF8Encoding.ASCII.GetBytes(ChatManager.ivString);
        RijndaelManaged rijndaelManaged = new RijndaelManaged();
        rijndaelManaged.Key = keyArray;
        rijndaelManaged.IV = bytes;
        rijndaelManaged.Mode = CipherMode.CBC;
        using (RijndaelManaged symmetricAlgorithm = rijndaelManaged)
        {
            symmetricAlgorithm.BlockSize = 128;
            symmetricAlgorithm.KeySize = 256;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // CreateEncryptor receives the key and IV directly, so the cipher uses exactly
                // these bytes whatever the property setters above did.
                using (CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, symmetricAlgorithm.CreateEncryptor(keyArray, bytes), CryptoStreamMode.Write))
                {
                    byte[] bytes1 = UTF8Encoding.UTF8.GetBytes(toEncrypt);
                    cryptoStream.Write(bytes1, 0, bytes1.Length);
                    // FlushFinalBlock writes the padded last block, so it must run before the
                    // stream is read with ToArray.
                    cryptoStream.FlushFinalBlock();
                    byte[] array = memoryStream.ToArray();
                    cryptoStream.Close();
                    memoryStream.Close();
                    return Convert.ToBase64String(array);
                }
            }
        }
    }
}
