/*
 * Builds a ranking list UI from OnlineGameControl.RankPlayer, one cloned row per entry, plus a
 * separate panel for the player's own club when no row belongs to the user, and runs a countdown
 * label for the time left in the ranking period. Other code drives it through static flags.
 * Setting show2rink makes the next Update call readrank, and timeactive with time2endrank starts
 * the countdown. getrichuser, getdayweekuser and getmyrich choose how amounts and icons are shown.
 * readrank clears the list, builds rows through CreateButtonplayer (which sets myteaminlist when a
 * row is the current user), resizes the container and then calls readmyrank, which depends on that
 * flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class RankingGameManager : MonoBehaviour
{
    public UnityEngine.GameObject rankpanel;

    /// <summary>
    /// Container that receives every ranking row. Its height is set by resizelist and reset to zero
    /// by Start and clearlist, while its width always follows itemsizepanel.
    /// </summary>
    public UnityEngine.Transform Listrnk;
    public UnityEngine.GameObject myrankpanel;
    /// <summary>
    /// Prefab cloned for each row. CreateButtonplayer addresses its children by index: 0 holds the
    /// place text, 1 the medal image, 2 the logo, 3 the rank[2] text, 4 the rank[5] text and 5 the
    /// amount with two alternate icons. Reordering these children breaks the row setup.
    /// </summary>
    public UnityEngine.GameObject items;
    public UnityEngine.GameObject itemsizepanel;
    /// <summary>
    /// Sprites for the top three places: indexes 0, 1 and 2 go to places "1", "2" and "3".
    /// </summary>
    public System.Collections.Generic.List<UnityEngine.Sprite> uipic;
    public UnityEngine.UI.Text Statecitytxt;
    /// <summary>
    /// When set, rows show amounts in K/M form and swap the amount icon instead of placing medals.
    /// </summary>
    public static bool getrichuser;
    /// <summary>
    /// When set, rows get the same icon swap as the rich view, and readmyrank never shows
    /// myrankpanel.
    /// </summary>
    public static bool getdayweekuser;
    /// <summary>
    /// One-shot flag that readmyrank clears after swapping the own-rank amount icon.
    /// </summary>
    public static bool getmyrich;
    public static bool timeactive;
    /// <summary>
    /// Seconds left in the ranking period, counted down by Update while timeactive is set.
    /// </summary>
    public static float time2endrank;
    /// <summary>
    /// Request flag polled by Update each frame; setting it from anywhere triggers exactly one
    /// readrank.
    /// </summary>
    public static bool show2rink;
    /// <summary>
    /// Number of rows built by the last readrank, used to size the list.
    /// </summary>
    private int numlistp;
    public UnityEngine.UI.Text TimeRankUI;
    /// <summary>
    /// Fixed labels filled by ShowGUItxt, which needs at least nine entries for the Persian and
    /// Kurdish cases.
    /// </summary>
    public System.Collections.Generic.List<UnityEngine.UI.Text> GUITEXT;
    /// <summary>
    /// Set by CreateButtonplayer when a row belongs to GlobalGameData.user, read by readmyrank and
    /// cleared again by readrank after use.
    /// </summary>
    private bool myteaminlist;
    private UnityEngine.GameObject instance;
    private GlobalGameData GGD = new GlobalGameData();

    /// <summary>
    /// Fills the fixed labels only for language 1 (Persian) and 2 (Kurdish). With English (0) or
    /// any other value, the labels keep whatever text they already have.
    /// </summary>
    void ShowGUItxt()
    {
        switch (GGD.GS_GameLanguage)
        {
            case 1: //FA
                GUITEXT[0].text = System.Collections.Fa.faConvert("بستن");    //Ok
                GUITEXT[1].text = System.Collections.Fa.faConvert("امروز");    //today
                GUITEXT[2].text = System.Collections.Fa.faConvert("استان");    //province
                GUITEXT[3].text = System.Collections.Fa.faConvert("شهرستان");    //city
                GUITEXT[4].text = System.Collections.Fa.faConvert("کشوری");    //country
                GUITEXT[5].text = System.Collections.Fa.faConvert("ثروتمندان");    //richest
                GUITEXT[6].text = System.Collections.Fa.faConvert("برندگان دیروز");    //yesterday winners
                GUITEXT[7].text = System.Collections.Fa.faConvert("برندگان هفته");    //yesterday week winners
                GUITEXT[8].text = System.Collections.Fa.faConvert("بستن");    //Ok
                break;
            case 2://KUR
                GUITEXT[0].text = System.Collections.Ku.kuConvert("ﺑﻪستن");    //Ok
                GUITEXT[1].text = System.Collections.Ku.kuConvert("ئیمرۆ");    //today
                GUITEXT[2].text = System.Collections.Ku.kuConvert("پار\uE005ﺰگا");    //province
                GUITEXT[3].text = System.Collections.Ku.kuConvert("شارستان");    //city
                GUITEXT[4].text = System.Collections.Ku.kuConvert("ﻧ\uE006ﻮو\uE008ﺎت");    //country
                GUITEXT[5].text = System.Collections.Ku.kuConvert("دەو\uE008ﻪ\u200Cﻣﻪﻧﺪان");    //richest
                GUITEXT[6].text = System.Collections.Ku.kuConvert("براوانی دو\uE005ﻨ\uE004");    //yesterday winners
                GUITEXT[7].text = System.Collections.Ku.kuConvert("براوانی ﺣﻪﻓﺘﻪ");    //yesterday week winners
                GUITEXT[8].text = System.Collections.Ku.kuConvert("ﺑﻪستن");    //Ok
                break;
        }
    }

    /// <summary>
    /// Lookup that readstatecity uses to turn state and city IDs into display names.
    /// </summary>
    ShowStateCity statecity = new ShowStateCity();
    /// <summary>
    /// Localizes the labels and starts the list with zero height at the width of itemsizepanel.
    /// </summary>
    void Start()
    {
        ShowGUItxt();
        Listrnk.GetComponent<RectTransform>().sizeDelta = new Vector2(itemsizepanel.GetComponent<RectTransform>().rect.width, 0);
    }
    /// <summary>
    /// Rebuilds the whole list from OnlineGameControl.RankPlayer. With empty data the list stays
    /// cleared and the own-rank panel stays hidden, because readmyrank only runs when there are
    /// rows.
    /// </summary>
    public void readrank()
    {
        clearlist();
        Network.ShowWait = true;
        List<string> PlayerinTeam = new List<string>();
        myrankpanel.SetActive(false);

        numlistp = 0;
        if (OnlineGameControl.RankPlayer.Count > 0)
        {
            foreach (KeyValuePair<string, List<string>> kvp in OnlineGameControl.RankPlayer)
            {
                // Each value list is one row, read by position: 0 place, 1 user id (compared with
                // GlobalGameData.user), 2 row text, 3 logo name, 4 amount, 5 a further number.
                PlayerinTeam = OnlineGameControl.RankPlayer[kvp.Key];
                CreateButtonplayer(Listrnk, PlayerinTeam);
                numlistp++;
                PlayerinTeam = new List<string>();
            }
            resizelist(numlistp);
            // Must come after the loop, because it relies on myteaminlist as set by the rows just
            // built.
            readmyrank();
            // Reset so that the next rebuild starts from "user not found".
            myteaminlist = false;
        }

        Network.ShowWaitno = true;
        // When more than one hour is left, the remaining time is reduced by 3600 s: 7200 becomes
        // 3600, while 3000 stays unchanged. This runs on every call to readrank.
        if (time2endrank > ((60 * 60) * 1))
        {
            time2endrank = time2endrank - ((60 * 60) * 1);
        }

    }
    /// <summary>
    /// Clones the row prefab, names it after the user id rank[1], fills it from one rank entry and
    /// parents it under panel.
    /// </summary>
    public void CreateButtonplayer(UnityEngine.Transform panel, List<string> rank)
    {
        instance = Instantiate(items, this.transform.position, this.transform.rotation) as UnityEngine.GameObject;
        instance.name = rank[1];

        // Medals appear only outside the rich view. Places "1" to "3" hide the numeric badge text
        // and show the matching uipic sprite; any other place keeps its number.
        if (!getrichuser)
        {
            switch (rank[0])
            {
                case "1":
                    instance.transform.GetChild(1).GetComponent<UnityEngine.UI.Image>().sprite = uipic[0];
                    instance.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                    instance.transform.GetChild(1).gameObject.SetActive(true);
                    break;
                case "2":
                    instance.transform.GetChild(1).GetComponent<UnityEngine.UI.Image>().sprite = uipic[1];
                    instance.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                    instance.transform.GetChild(1).gameObject.SetActive(true);
                    break;
                case "3":
                    instance.transform.GetChild(1).GetComponent<UnityEngine.UI.Image>().sprite = uipic[2];
                    instance.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
                    instance.transform.GetChild(1).gameObject.SetActive(true);
                    break;
            }
        }
        else
        {
            // In the rich view the amount icon is swapped: the second child of child 5 is turned
            // off and the third is turned on.
            instance.transform.GetChild(5).GetChild(1).gameObject.SetActive(false);
            instance.transform.GetChild(5).GetChild(2).gameObject.SetActive(true);
        }

        // This runs after the branch above, so the day/week view always gets the swapped icon, and
        // it still gets medals when the rich view is off.
        if (getdayweekuser)
        {
            instance.transform.GetChild(5).GetChild(1).gameObject.SetActive(false);
            instance.transform.GetChild(5).GetChild(2).gameObject.SetActive(true);
        }


        // The logo sprite is loaded from Resources at "0/L/" plus rank[3]. When no such sprite
        // exists, the cast yields null.
        instance.transform.GetChild(2).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("0/L/" + rank[3], typeof(Sprite)) as UnityEngine.Sprite;
        instance.transform.GetChild(3).GetComponent<UnityEngine.UI.Text>().text = rank[2];
        // English writes Western digits, while Persian and Kurdish both pass numbers through
        // faConvertnum. Any other language value leaves the prefab's number texts as they are.
        switch (GGD.GS_GameLanguage)
        {
            case 0://EN
                instance.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = rank[0];
                instance.transform.GetChild(4).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = rank[5];
                // The amount is first formatted with thousands grouping; in the rich view it is
                // then replaced by the short K/M form.
                instance.transform.GetChild(5).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = convert2money(rank[4]);
                if (getrichuser)
                {
                    instance.transform.GetChild(5).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = convert2KM(rank[4]);
                }
                break;
            case 1://FA
            case 2://KUR
                instance.transform.GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(rank[0]);
                instance.transform.GetChild(4).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(rank[5]);
                instance.transform.GetChild(5).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(convert2money(rank[4]));
                if (getrichuser)
                {
                    instance.transform.GetChild(5).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(convert2KM(rank[4]));
                }
                break;
        }
        // The current user's row is tinted blue with white name and amount text, and is flagged so
        // that readmyrank skips the own-rank panel.
        if (rank[1] == GlobalGameData.user)
        {
            instance.GetComponent<UnityEngine.UI.Image>().color = new Color(0f, 0.5f, 0.7f, 0.9f);
            instance.transform.GetChild(3).GetComponent<UnityEngine.UI.Text>().color = new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
            instance.transform.GetChild(5).GetChild(0).GetComponent<UnityEngine.UI.Text>().color = new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
            myteaminlist = true;
        }

        // SetParent keeps the world transform by default, which can alter a UI element's local
        // scale, so the scale is reset to 1 afterwards.
        instance.transform.SetParent(panel);
        instance.GetComponent<UnityEngine.RectTransform>().localScale = new Vector3(1, 1, 1);

    }

    /// <summary>
    /// Each row is counted as 85 units tall, so 12 rows give a list height of 1020.
    /// </summary>
    private void resizelist(int num)
    {
        float extsize = 85;
        extsize = extsize * num;
        Listrnk.GetComponent<RectTransform>().sizeDelta = new Vector2(itemsizepanel.GetComponent<RectTransform>().rect.width, extsize);
        extsize = 0;
    }


    /// <summary>
    /// Fills myrankpanel from OnlineGameControl's own-club fields, but only when no list row
    /// matched the user.
    /// </summary>
    private void readmyrank()
    {
        if (!myteaminlist)
        {
            myrankpanel.transform.GetChild(0).GetChild(1).GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load("0/L/" + OnlineGameControl.clubLogo, typeof(Sprite)) as UnityEngine.Sprite;
            myrankpanel.transform.GetChild(0).GetChild(2).GetComponent<UnityEngine.UI.Text>().text = OnlineGameControl.ClubName;


            switch (GGD.GS_GameLanguage)
            {
                case 0: //EN
                    myrankpanel.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = OnlineGameControl.MyRank;
                    myrankpanel.transform.GetChild(0).GetChild(3).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = OnlineGameControl.Level.ToString();
                    myrankpanel.transform.GetChild(0).GetChild(4).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = convert2money(OnlineGameControl.MyCupRank);
                    break;
                case 1://FA
                case 2://KUR
                    myrankpanel.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(OnlineGameControl.MyRank);
                    myrankpanel.transform.GetChild(0).GetChild(3).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(OnlineGameControl.Level.ToString());
                    myrankpanel.transform.GetChild(0).GetChild(4).GetChild(0).GetComponent<UnityEngine.UI.Text>().text = System.Collections.Fa.faConvertnum(convert2money(OnlineGameControl.MyCupRank));
                    break;
            }
            // getmyrich is consumed here; it stays set when the user was already in the list,
            // because this block is skipped in that case.
            if (getmyrich)
            {
                getmyrich = false;
                myrankpanel.transform.GetChild(0).GetChild(4).GetChild(1).gameObject.SetActive(false);
                myrankpanel.transform.GetChild(0).GetChild(4).GetChild(2).gameObject.SetActive(true);
            }

            // The panel appears only outside the day/week view and only when MyRank parses to a
            // positive integer; int.Parse throws on non-integer text.
            if (!getdayweekuser)
            {
                if (int.Parse(OnlineGameControl.MyRank) > 0)
                {
                    myrankpanel.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Sets the heading for the chosen scope: 0 the state name, 1 the city name from the state and
    /// city IDs, 2 a fixed richest-clubs title in each language. Any other scope value, or an
    /// unknown language in case 2, leaves the heading unchanged.
    /// </summary>
    public void readstatecity(int sc)
    {
        switch (sc)
        {
            case (0)://ostan
                Statecitytxt.text = statecity.getstate(OnlineGameControl.IDState);
                break;
            case (1)://shahr
                Statecitytxt.text = statecity.getcity(OnlineGameControl.IDState, OnlineGameControl.IDCity);
                break;
            case (2)://Keshvar
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        Statecitytxt.text = "THE RICHEST CLUBS";
                        break;
                    case 1:
                        Statecitytxt.text = System.Collections.Fa.faConvert("ثروتمندترین باشگاه ها");
                        break;
                    case 2:
                        Statecitytxt.text = System.Collections.Ku.kuConvert("دەو\uE008ﻪ\u200Cﻣﻪﻧﺪترین یاﻧﻪکان");
                        break;
                }
                break;
        }

    }
    /// <summary>
    /// Destroys every row and collapses the list. Unity's Destroy takes effect at the end of the
    /// frame, so childCount stays constant during the loop and every index still reaches a live
    /// child.
    /// </summary>
    public void clearlist()
    {
        if (Listrnk.childCount > 0)
        {
            for (int i = 0; i < Listrnk.childCount; i++)
            {
                Destroy(Listrnk.GetChild(i).gameObject);
            }
        }
        Listrnk.GetComponent<RectTransform>().sizeDelta = new Vector2(itemsizepanel.GetComponent<RectTransform>().rect.width, 0);
        // Hidden here so that only readmyrank decides whether the panel is shown again.
        myrankpanel.SetActive(false);
    }
    /// <summary>
    /// Serves a pending rebuild request first, then advances the countdown.
    /// </summary>
    void Update()
    {
        if (show2rink)
        {
            show2rink = false;
            readrank();
        }

        // Below one day (86400 s) the label shows a running hh:mm:ss. From one day up it shows
        // whole days; for example, 100000 s lies between 86400 and 172800 and shows "1 Day". Once
        // a day label is set, timeactive is turned off, so the label and the remaining time stay
        // fixed.
        if (timeactive)
        {
            if (time2endrank > 0)
            {
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        // Thresholds are in seconds at 86400 per day, and anything above 7 days
                        // (604800) shows "7 Days".
                        if (time2endrank < (60 * 60) * 24)
                        {
                            TimeRankUI.text = convert2time(time2endrank);
                        }
                        else if (time2endrank > (60 * 60) * 24 && time2endrank < (60 * 60) * 48)
                        {
                            TimeRankUI.text = "1 Day";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60) * 48 && time2endrank < (60 * 60 * 3) * 24)
                        {
                            TimeRankUI.text = "2 Days";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 3) * 24 && time2endrank < (60 * 60 * 4) * 24)
                        {
                            TimeRankUI.text = "3 Days";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 4) * 24 && time2endrank < (60 * 60 * 5) * 24)
                        {
                            TimeRankUI.text = "4 Days";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 5) * 24 && time2endrank < (60 * 60 * 6) * 24)
                        {
                            TimeRankUI.text = "5 Days";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 6) * 24 && time2endrank < (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = "6 Days";
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = "7 Days";
                            timeactive = false;
                        }
                        break;
                    // Same ranges as English, with the text in Persian script.
                    case 1:
                        if (time2endrank < (60 * 60) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvertnum(convert2time(time2endrank));
                        }
                        else if (time2endrank > (60 * 60) * 24 && time2endrank < (60 * 60) * 48)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("1 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60) * 48 && time2endrank < (60 * 60 * 3) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("2 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 3) * 24 && time2endrank < (60 * 60 * 4) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("3 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 4) * 24 && time2endrank < (60 * 60 * 5) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("4 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 5) * 24 && time2endrank < (60 * 60 * 6) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("5 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 6) * 24 && time2endrank < (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("6 روز");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("7 روز");
                            timeactive = false;
                        }
                        break;
                    // Same ranges again, with Kurdish day words.
                    case 2:
                        if (time2endrank < (60 * 60) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvertnum(convert2time(time2endrank));
                        }
                        else if (time2endrank > (60 * 60) * 24 && time2endrank < (60 * 60) * 48)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("1 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60) * 48 && time2endrank < (60 * 60 * 3) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("2 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 3) * 24 && time2endrank < (60 * 60 * 4) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("3 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 4) * 24 && time2endrank < (60 * 60 * 5) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("4 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 5) * 24 && time2endrank < (60 * 60 * 6) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("5 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 6) * 24 && time2endrank < (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("6 رۆژ");
                            timeactive = false;
                        }
                        else if (time2endrank > (60 * 60 * 7) * 24)
                        {
                            TimeRankUI.text = System.Collections.Fa.faConvert("7 رۆژ");
                            timeactive = false;
                        }
                        break;
                }
                // The time can drop below zero here; the next frame then takes the finished
                // branch.
                time2endrank = time2endrank - Time.deltaTime;
            }
            else
            {
                // When the time has run out, the label is blanked and the countdown stops.
                TimeRankUI.text = "";
                timeactive = false;
            }

        }
    }

    /// <summary>
    /// Splits seconds into hours, minutes and seconds, each at least two digits: 3725.4 gives
    /// 01:02:05. Hours are not wrapped at 24.
    /// </summary>
    public string convert2time(float time)
    {
        return string.Format("{0:00}:{1:00}:{2:00}", Mathf.Floor(time / 3600), Mathf.Floor((time / 60) % 60), Mathf.Floor(time % 60));
    }


    /// <summary>
    /// Shortens a numeric string to at most one decimal place, using M above 999999 and K above
    /// 999: 2340000 gives 2.3M, 4500 gives 4.5K and 999 stays 999. Parsing and the decimal
    /// separator follow the current culture.
    /// </summary>
    public string convert2KM(string txt)
    {
        Double val = Double.Parse(txt);
        string sufix = "";
        if (val > 999999)
        {
            sufix = "M";
            val = Math.Round(val / 1000000, 1);
        }
        else if (val <= 999999 && val > 999)
        {
            sufix = "K";
            val = Math.Round(val / 1000, 1);
        }
        txt = val.ToString() + sufix;
        return txt;
    }

    /// <summary>
    /// Adds thousands grouping and at most one decimal: "1234567" gives 1,234,567 and "12.34" gives
    /// 12.3. The value passes through float, so amounts beyond about seven significant digits come
    /// out rounded.
    /// </summary>
    public string convert2money(string txt)
    {
        string retTxt;
        retTxt = string.Format("{0:#,0.#}", float.Parse(txt));
        return retTxt;
    }

    /// <summary>
    /// Stops the countdown but leaves the label and the remaining time unchanged, so setting
    /// timeactive again resumes from the same value.
    /// </summary>
    public void offtimer()
    {
        timeactive = false;
    }
}
