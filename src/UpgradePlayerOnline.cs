/*
 * Builds the online squad upgrade screen, with one button for each of the first team's 12 players.
 * Another script sets the static UpgradeOk flag, and the next Update starts a rebuild.
 * GetPlayerData then clears the panel and runs Team2plan, which copies each player's base fields
 * from OnlineGameControl into PlayerRec. Team2plan calls TeamUpdate, which adds any stored
 * bonuses, and each record then becomes a button. Every button shows the name, the averaged
 * rating, both stats and the upgrade cost in the active language, with photos and colours keyed to
 * position.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Xml.Serialization;
using static System.Collections.Fa;
using static System.Collections.Ku;

public class UpgradePlayerOnline : MonoBehaviour
{
    GlobalGameData GGD = new GlobalGameData();
    Network nk = new Network();

    public Transform panelplayer;
    public GameObject items;
    GameObject instance;
    /// <summary>
    /// Static so other scripts can ask for a rebuild without a reference to this component; Update
    /// reacts to it at most once per frame.
    /// </summary>
    public static bool UpgradeOk;
    /// <summary>
    /// Filled in place by Team2plan and read by index 0 to 11 in CreateButtonplayer, so it must
    /// hold at least 12 records before any button is built.
    /// </summary>
    public UpgradePlayerOnline.AllRecord PlayerRec = new UpgradePlayerOnline.AllRecord();
    string[] TempTeam;
    List<string> Teamtemp1;
    List<float> tmpteam;
    /// <summary>
    /// Every field is kept as text; POW and SEP are parsed to numbers wherever they are shown,
    /// averaged or upgraded.
    /// </summary>
    [Serializable]
    public class Rec
    {
        public string IDP;
        public string FLEN;
        public string FLFA;
        public string FLKU;
        public string IDC;
        public string POW;
        public string SEP;
        public string POS;
        public string NUMP;
        public string HEIGHT;
        public string POSY;
        public string PH;
        public string CHP;
        public string PRICE;
    }
    [Serializable]
    public class AllRecord
    {
        /// <summary>
        /// With XmlSerializer, the list is written as repeated Players elements with no wrapping
        /// element.
        /// </summary>
        [XmlElement("Players")]
        public List<UpgradePlayerOnline.Rec> AllRec = new List<UpgradePlayerOnline.Rec>();
    }
    private void Update()
    {
        if (UpgradeOk == true)
        {
            // The flag is cleared before the rebuild so that one request produces exactly one
            // rebuild.
            UpgradeOk = false;
            Network.ShowWaitno = true;
            GetPlayerData();
        }
    }
    /////////////////////////////
    ////اجرا////
    /////////////////////////
    public void GetPlayerData()
    {
        clearlist();
        Team2plan();
        // Fixed at 12 to match the team size that Team2plan fills.
        int CoutPlayer = 12;
        for (int i = 0; i < CoutPlayer; i = i + 1)
        {
            CreateButtonplayer(i);
        }

    }

    /////////////////////////////
    ////ساخت لیست بازیکنان////
    /////////////////////////
    public void CreateButtonplayer(int id)
    {
        // The two cloth settings are numeric strings used as indexes into idcloth; the first kit
        // is for ordinary players and the second is for liberos.
        string BodyClothF = OnlineGameControl.idcloth[int.Parse(OnlineGameControl.clothFirst)];
        string BodyClothL = OnlineGameControl.idcloth[int.Parse(OnlineGameControl.clotheSecond)];
        double povsupAll = 0;
        //تنخواه دریافتی
        int CalCoinM = 0;

        instance = Instantiate(items, transform.position, transform.rotation); instance.name = PlayerRec.AllRec[id].IDP;
        // Language 0 uses the plain English name and digits, while 1 and 2 pass text through the
        // converters and also relabel the upgrade button. Any other value sets no text and leaves
        // povsupAll and CalCoinM at 0, so that button is never tinted red or disabled.
        switch (GGD.GS_GameLanguage)
        {
            case 0://انگلیسی
                instance.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = PlayerRec.AllRec[id].FLEN;
                // The shown rating is the mean of power and the SEP stat; for example, 9.8 and 10
                // give 9.9, which the format prints as "9.9".
                povsupAll = (double.Parse(PlayerRec.AllRec[id].POW) + double.Parse(PlayerRec.AllRec[id].SEP)) / 2;
                instance.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", povsupAll);
                instance.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].POW));
                instance.transform.GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].SEP));
                CalCoinM = nk.calcCoinPlusPlayer(PlayerRec.AllRec[id].IDP);
                instance.transform.GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = convert2money(CalCoinM.ToString());
                break;
            case 1://فارسی

                instance.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert(PlayerRec.AllRec[id].FLFA);
                povsupAll = (double.Parse(PlayerRec.AllRec[id].POW) + double.Parse(PlayerRec.AllRec[id].SEP)) / 2;
                instance.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", povsupAll));
                instance.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].POW)));
                instance.transform.GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].SEP)));
                CalCoinM = nk.calcCoinPlusPlayer(PlayerRec.AllRec[id].IDP);
                instance.transform.GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(convert2money(CalCoinM.ToString()));
                instance.transform.GetChild(5).GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = faConvert("ارتقا");

                break;
            case 2://کوردی
                instance.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert(PlayerRec.AllRec[id].FLKU);
                povsupAll = (double.Parse(PlayerRec.AllRec[id].POW) + double.Parse(PlayerRec.AllRec[id].SEP)) / 2;
                instance.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", povsupAll));
                instance.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].POW)));
                instance.transform.GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(string.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[id].SEP)));
                CalCoinM = nk.calcCoinPlusPlayer(PlayerRec.AllRec[id].IDP);
                instance.transform.GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = faConvertnum(convert2money(CalCoinM.ToString()));
                instance.transform.GetChild(5).GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = kuConvert("ﺳﻪ‌رخستن");

                break;
        }
        //عکس تیم
        instance.transform.GetChild(0).GetChild(1).GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[id].IDC + "/" + PlayerRec.AllRec[id].IDC, typeof(Sprite)) as Sprite;
        //عکس بازیکن
        instance.transform.GetChild(1).GetChild(0).GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[id].IDC + "/F/" + PlayerRec.AllRec[id].IDP, typeof(Sprite)) as Sprite;
        //ساخت بدن بازیکن
        instance.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load(BodyClothF + "/" + "Body", typeof(Sprite)) as Sprite;
        // Liberos get the second kit's body sprite in place of the first kit's body assigned just
        // above.
        switch (PlayerRec.AllRec[id].POS)
        {
            case "Libero":
            case "ChLibero":
                instance.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<Image>().sprite = Resources.Load(BodyClothL + "/" + "Body", typeof(Sprite)) as Sprite;
                break;
        }
        //گذاشتن رنگ زمینه پست
        switch (PlayerRec.AllRec[id].POS)
        {
            case "Libero":
            case "ChLibero":
                instance.transform.GetChild(6).GetComponent<Image>().color = new Color(0.0f, 0.6f, 0.1f);
                break;
            case "Passor":
            case "CHPassor":
                instance.transform.GetChild(6).GetComponent<Image>().color = new Color(0.0f, 0.3f, 0.6f);
                break;
            default:
                instance.transform.GetChild(6).GetComponent<Image>().color = new Color(0.6f, 0.0f, 0.0f);
                break;
        }
        //اضافه کردن آی دی بازیکن به لیست ارتقا
        instance.transform.GetComponent<GetIndexUpgarde>().id = PlayerRec.AllRec[id].IDP;
        // The GetIndexUpgarde component on the button stores the player ID and the cost, ready for
        // when the button is pressed.
        instance.transform.GetComponent<GetIndexUpgarde>().coin = nk.calcCoinPlusPlayer(PlayerRec.AllRec[id].IDP);

        // A red price means the player's coins are below the cost, but the button stays clickable.
        if (OnlineGameControl.Coin < CalCoinM)
        {
            instance.transform.GetChild(5).GetComponent<Image>().color = new Color(0.9f, 0.0f, 0.0f);
        }
        // A player whose average is above 9.89 is treated as maxed: the button is disabled and the
        // price shows "-". For example, POW 9.8 with SEP 10 averages 9.9 and is locked.
        if (povsupAll > 9.89)
        {
            instance.transform.GetComponent<Button>().interactable = false;
            instance.transform.GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = "-";
            instance.transform.GetChild(5).GetComponent<Image>().color = new Color(0.0f, 0.3f, 0.6f);

        }
        // SetParent keeps world scale by default, so the local scale is reset to 1 to stop the
        // panel's scaling from shrinking or stretching the button.
        instance.transform.SetParent(panelplayer); instance.GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
    }

    /////////////////////////
    ////حذف لیست بازیکنان////
    /////////////////////////
    public void clearlist()
    {
        // Destroy only takes effect at the end of the frame, so childCount stays the same while
        // this loop runs and every old button is removed.
        if (panelplayer.childCount > 0)
        {
            for (int ii = 0; ii < panelplayer.childCount; ii = ii + 1)
            {
                Destroy(panelplayer.GetChild(ii).gameObject);
            }
        }
    }





    ////////////////////////
    ///////کاما گذاری////////
    //////////////////////
    string convert2money(string txt)
    {
        // Turns the whole-number cost into a grouped figure; for example, "12500" becomes
        // "12,500".
        float s = float.Parse(txt);
        return string.Format("{0:#,0.#}", s);

    }
    //////////////////////////
    ////بردن سرور به تیم////
    ////////////////////////
    void Team2plan()
    {
        // On the first call the list is empty and grows to 12 blank records, which later calls
        // then overwrite.
        if (PlayerRec.AllRec.Count < 12)
        {
            for (int i = 0; i < 12; i = i + 1)
            {
                
                UpgradePlayerOnline.Rec pl = new UpgradePlayerOnline.Rec();
                PlayerRec.AllRec.Add(pl);

            }

        }
        // Element 4 of team "t1" holds that team's player IDs, and the first 12 are looked up in
        // AllPlayer.
        TempTeam = OnlineGameControl.TeamPlayers["t1"][4] as string[];
        Teamtemp1 = new List<string>();
        for (int i = 0; i < 12; i = i + 1)
        {

            // Each AllPlayer entry is a list of at least 14 strings in the Rec field order shown
            // below, starting with the ID at index 0.
            Teamtemp1 = OnlineGameControl.AllPlayer[TempTeam[i]];
            PlayerRec.AllRec[i].IDP = Teamtemp1[0];
            PlayerRec.AllRec[i].FLEN = Teamtemp1[1];
            PlayerRec.AllRec[i].FLFA = Teamtemp1[2];
            PlayerRec.AllRec[i].FLKU = Teamtemp1[3];
            PlayerRec.AllRec[i].IDC = Teamtemp1[4];
            // POW and SEP are reset from the base data on every rebuild, so the bonuses that
            // TeamUpdate adds afterward never stack across refreshes.
            PlayerRec.AllRec[i].POW = Teamtemp1[5];
            PlayerRec.AllRec[i].SEP = Teamtemp1[6];
            PlayerRec.AllRec[i].POS = Teamtemp1[7];
            PlayerRec.AllRec[i].NUMP = Teamtemp1[8];
            PlayerRec.AllRec[i].HEIGHT = Teamtemp1[9];
            PlayerRec.AllRec[i].POSY = Teamtemp1[10];
            PlayerRec.AllRec[i].PH = Teamtemp1[11];
            PlayerRec.AllRec[i].CHP = Teamtemp1[12];
            PlayerRec.AllRec[i].PRICE = Teamtemp1[13];

        }
        TeamUpdate();
    }
    /////////////////////////////
    ////////بروزرسانی تیم////////
    ///////////////////////////
    void TeamUpdate()
    {
        if (PlayerRec.AllRec.Count == 12)
        {
            for (int i = 0; i < 12; i = i + 1)
            {
                // plusPlayers is keyed by player ID; index 0 of its list is added to POW and index
                // 1 to SEP. For example, POW "7.5" with a bonus of 0.5 becomes "8".
                if (OnlineGameControl.plusPlayers.ContainsKey(PlayerRec.AllRec[i].IDP))
                {

                    tmpteam = OnlineGameControl.plusPlayers[PlayerRec.AllRec[i].IDP];
                    PlayerRec.AllRec[i].POW = (float.Parse(PlayerRec.AllRec[i].POW) + tmpteam[0]).ToString();
                    PlayerRec.AllRec[i].SEP = (float.Parse(PlayerRec.AllRec[i].SEP) + tmpteam[1]).ToString();

                    tmpteam = new List<float>();

                }

            }

        }
    }


}
