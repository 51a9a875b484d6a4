/*
 * Fills a twelve-slot lineup from the shared online game state, shows it on the team-plan screen,
 * lets two slots be swapped and writes the new order back. Team2plan copies each listed player's
 * data from OnlineGameControl into PlayerRec, adds per-player bonuses through TeamUpdate and then
 * renders through GetHomePlayerInformation. ChangePlayer swaps two slots, sets ChangePlan and
 * re-renders. senddata2server acts only while ChangePlan is set: it clears the flag and either
 * sends ids and numbers through Network or, in free-player mode for team t1, stores them back into
 * OnlineGameControl. Record i in PlayerRec, PlayerGP[i] and entry i of the team arrays all
 * describe the same slot.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

public class GamePlanManager : MonoBehaviour
{
    /// <summary>
    /// Only GS_GameLanguage is read from it. The values 0, 1 and 2 select the name field, the
    /// converter and the numeral style used both for display and for matching shirt numbers.
    /// </summary>
    GlobalGameData GGD = new GlobalGameData();
    public List<string> temp = new List<string>();
    /// <summary>
    /// Lineup records, one per slot. Team2plan makes sure it has at least twelve, and TeamUpdate
    /// applies bonuses only when it holds exactly twelve.
    /// </summary>
    public AllRecord PlayerRec = new AllRecord();
    /// <summary>
    /// Scratch record for the swap in ChangePlayer; it is emptied after each swap.
    /// </summary>
    private Rec TempRec = new Rec();
    private Network nt = new Network();
    private string idteam = "";

    /// <summary>
    /// Set by ChangePlayer and cleared by senddata2server, so a save with no swap since the last
    /// save does nothing.
    /// </summary>
    public bool ChangePlan = false;
    /// <summary>
    /// Slot roots for the UI. Each must have the child layout that GetHomePlayerInformation walks:
    /// name and club logo under child 0, number under 1, face with kit body under 2, then PH, POW,
    /// SEP and their average under 3 to 6. There must be no more of them than there are records.
    /// </summary>
    public List<Transform> PlayerGP;
    public Image flag;

    private string[] TempTeam1;
    private string[] Temppos;
    private string[] Tempnum;
    private string[] TempTeam;

    /// <summary>
    /// Slot indexes found by ChangePlayer; both are reset to 0 at the end of each swap.
    /// </summary>
    public int indexp1 = 0;
    public int indexp2 = 0;

    /// <summary>
    /// Bonus pair from OnlineGameControl.plusPlayers: entry 0 is added to POW and entry 1 to SEP.
    /// </summary>
    private List<float> tmpteam;

    void Start()
    {

    }
    public void Team2plan()
    {
        // Adds twelve empty records whenever fewer than twelve exist, so that slots 0 to 11 can be
        // written below.
        if (PlayerRec.AllRec.Count < 12)
        {
            for (int j = 0; j <= 11; j++)
            {
                var TP = new Rec();
                PlayerRec.AllRec.Add(TP);
            }
        }

        // Entry 4 of the current team holds the player ids, which are keys into AllPlayer, and
        // entry 6 holds the shirt numbers. Both are read by slot index.
        TempTeam = OnlineGameControl.TeamPlayers[OnlineGameControl.Cureentteam][4] as string[];
        Tempnum = OnlineGameControl.TeamPlayers[OnlineGameControl.Cureentteam][6] as string[];
        List<string> temp = new List<string>();
        List<string> temp2 = new List<string>(Tempnum);

        for (int part = 0; part <= 11; part++)
        {
            // Index 8 of the AllPlayer list is skipped. The shirt number comes from the team's own
            // number array, so it follows the current lineup.
            temp = OnlineGameControl.AllPlayer[TempTeam[part]];
            PlayerRec.AllRec[part].IDP = temp[0];
            PlayerRec.AllRec[part].FLEN = temp[1];
            PlayerRec.AllRec[part].FLFA = temp[2];
            PlayerRec.AllRec[part].FLKU = temp[3];
            PlayerRec.AllRec[part].IDC = temp[4];
            PlayerRec.AllRec[part].POW = temp[5];
            PlayerRec.AllRec[part].SEP = temp[6];
            PlayerRec.AllRec[part].POS = temp[7];
            PlayerRec.AllRec[part].NUMP = temp2[part];
            PlayerRec.AllRec[part].HEIGHT = temp[9];
            PlayerRec.AllRec[part].POSY = temp[10];
            PlayerRec.AllRec[part].PH = temp[11];
            PlayerRec.AllRec[part].CHP = temp[12];
            PlayerRec.AllRec[part].PRICE = temp[13];
        }

        // Bonuses are added to POW and SEP values freshly copied above, so calling Team2plan again
        // does not stack them. Rendering comes after, so the shown stats include the bonuses.
        TeamUpdate();
        GetHomePlayerInformation();
    }
    /// <summary>
    /// Saves the lineup order. Player ids and numbers for slots 0 to 11 overwrite copies of the
    /// team arrays. The positions array from entry 5 is passed on unchanged, and POW and SEP, which
    /// may hold bonuses, are never sent.
    /// </summary>
    public void senddata2server()
    {
        if (ChangePlan == true)
        {
            // Cleared before anything else, so repeated calls do nothing until the next swap.
            ChangePlan = false;
            TempTeam = OnlineGameControl.TeamPlayers[OnlineGameControl.Cureentteam][4] as string[];
            Temppos = OnlineGameControl.TeamPlayers[OnlineGameControl.Cureentteam][5] as string[];
            Tempnum = OnlineGameControl.TeamPlayers[OnlineGameControl.Cureentteam][6] as string[];
            idteam = OnlineGameControl.Cureentteam;
            List<string> templayers = new List<string>(TempTeam);
            List<string> temppos = new List<string>(Temppos);
            List<string> tempnum = new List<string>(Tempnum);

            for (int j = 0; j <= 11; j++)
            {
                templayers[j] = PlayerRec.AllRec[j].IDP;
                tempnum[j] = PlayerRec.AllRec[j].NUMP;
            }
            // In normal mode the lists go to the server with "none" as the last two arguments. In
            // free-player mode only team t1 is updated, locally, and any other team is left as it
            // was.
            if (OnlineGameControl.GetFreePlayer == false)
            {
                nt.buyTeamsOrUpdate(idteam, templayers, temppos, tempnum, "none", "none");
            }
            else if (OnlineGameControl.Cureentteam == "t1")
            {
                TempTeam = templayers.ToArray();
                Tempnum = tempnum.ToArray();
                OnlineGameControl.TeamPlayers["t1"][4] = TempTeam;
                OnlineGameControl.TeamPlayers["t1"][6] = Tempnum;
                // Finds the free player's slot again in the new order. Array.IndexOf gives -1 if
                // that id is no longer among the ids.
                FreePlayerManager.IndexPlayer = Array.IndexOf(TempTeam, FreePlayerManager.IdPlayer);
            }



        }
    }
    /// <summary>
    /// Redraws the club logo and every slot from PlayerRec in the style of the current language. A
    /// language value other than 0, 1 or 2 updates only the logo.
    /// </summary>
    void GetHomePlayerInformation()
    {
        flag.sprite = Resources.Load("0/L/" + OnlineGameControl.clubLogo + "", typeof(Sprite)) as Sprite;

        // clothFirst and clothSecond are parsed as indexes into idcloth, and the resulting ids
        // name the folders holding each kit's Body sprite. A non-numeric value makes int.Parse
        // throw.
        string CCFIRST = OnlineGameControl.idcloth[int.Parse(OnlineGameControl.clothFirst)];
        string CCSECOND = OnlineGameControl.idcloth[int.Parse(OnlineGameControl.clotheSecond)];

        double avg = 0;

        switch (GGD.GS_GameLanguage)
        {
            case 0:
                for (int i = 0; i < PlayerGP.Count; i++)
                {
                    // The shown average is the mean of POW and SEP; for example, POW 80 and SEP 71
                    // give 75.5. The "0.##" format keeps at most two decimals, so 75.333 shows as
                    // 75.33 and 80 shows as 80.
                    avg = (double.Parse(PlayerRec.AllRec[i].POW) + double.Parse(PlayerRec.AllRec[i].SEP)) / 2;
                    PlayerGP[i].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = PlayerRec.AllRec[i].FLEN;
                    // Sprites are loaded from Resources by path. The club folder IDC holds its
                    // logo at IDC/IDC and its faces at IDC/F/IDP.
                    PlayerGP[i].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/" + PlayerRec.AllRec[i].IDC + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = PlayerRec.AllRec[i].NUMP;
                    PlayerGP[i].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/F/" + PlayerRec.AllRec[i].IDP + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCFIRST + "/Body", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = PlayerRec.AllRec[i].PH;
                    PlayerGP[i].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].POW));
                    PlayerGP[i].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].SEP));
                    PlayerGP[i].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = String.Format("{0:0.##}", avg);
                }
                // Slots 2 and 7 are then repainted with the second kit, replacing the first kit
                // the loop gave every slot. These two lines must stay after the loop.
                PlayerGP[2].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                PlayerGP[7].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                break;
            case 1:
                for (int i = 0; i < PlayerGP.Count; i++)
                {
                    avg = (double.Parse(PlayerRec.AllRec[i].POW) + double.Parse(PlayerRec.AllRec[i].SEP)) / 2;
                    // Language 1 shows the FLFA name through Fa.faConvert and runs every number
                    // through Fa.faConvertnum.
                    PlayerGP[i].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvert(PlayerRec.AllRec[i].FLFA);
                    PlayerGP[i].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/" + PlayerRec.AllRec[i].IDC + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(PlayerRec.AllRec[i].NUMP);
                    PlayerGP[i].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/F/" + PlayerRec.AllRec[i].IDP + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCFIRST + "/Body", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(PlayerRec.AllRec[i].PH);
                    PlayerGP[i].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].POW)));
                    PlayerGP[i].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].SEP)));
                    PlayerGP[i].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", avg));
                }
                PlayerGP[2].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                PlayerGP[7].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                break;
            case 2:
                for (int i = 0; i < PlayerGP.Count; i++)
                {
                    avg = (double.Parse(PlayerRec.AllRec[i].POW) + double.Parse(PlayerRec.AllRec[i].SEP)) / 2;
                   // Language 2 shows the FLKU name through Ku.kuConvert but keeps Fa.faConvertnum
                   // for numbers, giving the same numerals as language 1.
                   PlayerGP[i].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = Ku.kuConvert(PlayerRec.AllRec[i].FLKU);
                    PlayerGP[i].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/" + PlayerRec.AllRec[i].IDC + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(PlayerRec.AllRec[i].NUMP);
                    PlayerGP[i].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(PlayerRec.AllRec[i].IDC + "/F/" + PlayerRec.AllRec[i].IDP + "", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCFIRST + "/Body", typeof(Sprite)) as Sprite;
                    PlayerGP[i].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(PlayerRec.AllRec[i].PH);
                    PlayerGP[i].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].POW)));
                    PlayerGP[i].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", float.Parse(PlayerRec.AllRec[i].SEP)));
                    PlayerGP[i].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = Fa.faConvertnum(String.Format("{0:0.##}", avg));
                }
                PlayerGP[2].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                PlayerGP[7].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(CCSECOND + "/Body", typeof(Sprite)) as Sprite;
                break;

        }
    }
    /// <summary>
    /// Swaps the players in the two slots whose shirt numbers match pn1 and pn2 as the labels show
    /// them, then marks the plan as changed and redraws.
    /// </summary>
    public void ChangePlayer(string pn1, string pn2)
    {
        gameObject.GetComponent<AudioSource>().Play();
        // For languages 1 and 2 the stored number is converted the same way as its label, so it
        // can be compared with the displayed text. A later match overwrites an earlier one. An
        // unmatched number leaves its index at its current value, which is 0 after the previous
        // call's reset.
        for (int j = 0; j <= 11; j++)
        {
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    if (PlayerRec.AllRec[j].NUMP == pn1)
                    {
                        indexp1 = j;
                    }
                    if (PlayerRec.AllRec[j].NUMP == pn2)
                    {
                        indexp2 = j;
                    }
                    break;
                case 1:
                    if (Fa.faConvertnum(PlayerRec.AllRec[j].NUMP) == pn1)
                    {
                        indexp1 = j;
                    }
                    if (Fa.faConvertnum(PlayerRec.AllRec[j].NUMP) == pn2)
                    {
                        indexp2 = j;
                    }
                    break;
                case 2:
                    if (Fa.faConvertnum(PlayerRec.AllRec[j].NUMP) == pn1)
                    {
                        indexp1 = j;
                    }
                    if (Fa.faConvertnum(PlayerRec.AllRec[j].NUMP) == pn2)
                    {
                        indexp2 = j;
                    }
                    break;
            }
        }

        ChangePlan = true;

        // POS and CHP are taken from the second slot here and kept by the first slot below, so
        // those two fields stay with the slot. Everything else, the shirt number included, moves
        // with the player, and PRICE is not copied at all. Example: slot 3 holds A in position D
        // and slot 8 holds B in position M; afterwards slot 3 holds B's id, stats and number with
        // position D.
        TempRec.IDP = PlayerRec.AllRec[indexp1].IDP;
        TempRec.FLEN = PlayerRec.AllRec[indexp1].FLEN;
        TempRec.FLFA = PlayerRec.AllRec[indexp1].FLFA;
        TempRec.FLKU = PlayerRec.AllRec[indexp1].FLKU;
        TempRec.IDC = PlayerRec.AllRec[indexp1].IDC;
        TempRec.POW = PlayerRec.AllRec[indexp1].POW;
        TempRec.SEP = PlayerRec.AllRec[indexp1].SEP;
        TempRec.POS = PlayerRec.AllRec[indexp2].POS;
        TempRec.NUMP = PlayerRec.AllRec[indexp1].NUMP;
        TempRec.HEIGHT = PlayerRec.AllRec[indexp1].HEIGHT;
        TempRec.POSY = PlayerRec.AllRec[indexp1].POSY;
        TempRec.PH = PlayerRec.AllRec[indexp1].PH;
        TempRec.CHP = PlayerRec.AllRec[indexp2].CHP;

        PlayerRec.AllRec[indexp1].IDP = PlayerRec.AllRec[indexp2].IDP;
        PlayerRec.AllRec[indexp1].FLEN = PlayerRec.AllRec[indexp2].FLEN;
        PlayerRec.AllRec[indexp1].FLFA = PlayerRec.AllRec[indexp2].FLFA;
        PlayerRec.AllRec[indexp1].FLKU = PlayerRec.AllRec[indexp2].FLKU;
        PlayerRec.AllRec[indexp1].IDC = PlayerRec.AllRec[indexp2].IDC;
        PlayerRec.AllRec[indexp1].POW = PlayerRec.AllRec[indexp2].POW;
        PlayerRec.AllRec[indexp1].SEP = PlayerRec.AllRec[indexp2].SEP;
        PlayerRec.AllRec[indexp1].POS = PlayerRec.AllRec[indexp1].POS;
        PlayerRec.AllRec[indexp1].NUMP = PlayerRec.AllRec[indexp2].NUMP;
        PlayerRec.AllRec[indexp1].HEIGHT = PlayerRec.AllRec[indexp2].HEIGHT;
        PlayerRec.AllRec[indexp1].POSY = PlayerRec.AllRec[indexp2].POSY;
        PlayerRec.AllRec[indexp1].PH = PlayerRec.AllRec[indexp2].PH;
        PlayerRec.AllRec[indexp1].CHP = PlayerRec.AllRec[indexp1].CHP;

        PlayerRec.AllRec[indexp2].IDP = TempRec.IDP;
        PlayerRec.AllRec[indexp2].FLEN = TempRec.FLEN;
        PlayerRec.AllRec[indexp2].FLFA = TempRec.FLFA;
        PlayerRec.AllRec[indexp2].FLKU = TempRec.FLKU;
        PlayerRec.AllRec[indexp2].IDC = TempRec.IDC;
        PlayerRec.AllRec[indexp2].POW = TempRec.POW;
        PlayerRec.AllRec[indexp2].SEP = TempRec.SEP;
        PlayerRec.AllRec[indexp2].POS = TempRec.POS;
        PlayerRec.AllRec[indexp2].NUMP = TempRec.NUMP;
        PlayerRec.AllRec[indexp2].HEIGHT = TempRec.HEIGHT;
        PlayerRec.AllRec[indexp2].POSY = TempRec.POSY;
        PlayerRec.AllRec[indexp2].PH = TempRec.PH;
        PlayerRec.AllRec[indexp2].CHP = TempRec.CHP;



        // Emptying TempRec and resetting the indexes leaves no data from this swap for the next
        // one.
        TempRec.IDP = "";
        TempRec.FLEN = "";
        TempRec.FLFA = "";
        TempRec.FLKU = "";
        TempRec.IDC = "";
        TempRec.POW = "";
        TempRec.SEP = "";
        TempRec.POS = "";
        TempRec.NUMP = "";
        TempRec.HEIGHT = "";
        TempRec.POSY = "";
        TempRec.PH = "";
        TempRec.CHP = "";
        pn1 = "";
        pn2 = "";

        indexp1 = 0;
        indexp2 = 0;

       GetHomePlayerInformation();
    }
    /// <summary>
    /// Adds per-player bonuses from plusPlayers to POW and SEP and stores the sums back as strings;
    /// for example, POW "70" with a bonus of 2.5 becomes "72.5". It runs only when there are
    /// exactly twelve records, and players without an entry keep their values.
    /// </summary>
    void TeamUpdate()
    {
        if (PlayerRec.AllRec.Count == 12)
        {
            for (var x = 0; x < 12; x++)
            {


                if (OnlineGameControl.plusPlayers.ContainsKey(PlayerRec.AllRec[x].IDP))
                {

                    tmpteam = OnlineGameControl.plusPlayers[PlayerRec.AllRec[x].IDP];

                    PlayerRec.AllRec[x].POW = (float.Parse(PlayerRec.AllRec[x].POW) + tmpteam[0]).ToString();
                    PlayerRec.AllRec[x].SEP = (float.Parse(PlayerRec.AllRec[x].SEP) + tmpteam[1]).ToString();
                    tmpteam = new List<float>();
                }

            }
        }
    }


    /// <summary>
    /// One player's data, all held as strings. POW and SEP are parsed as numbers when shown or when
    /// bonuses are added, and NUMP is compared as text when swapping.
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
        /// XmlElement on the list makes XmlSerializer write each record as a repeated Players
        /// element with no wrapping list element.
        /// </summary>
        [XmlElement("Players")]
        public List<Rec> AllRec = new List<Rec>();
    }
}
