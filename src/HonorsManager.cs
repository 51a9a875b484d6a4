/*
 * Builds and shows a scrollable list of achievements from a table written out in code. Start fills
 * the shared OnlineGameControl.AllHonors with one eleven-string entry per achievement id.
 * readAchivments then walks the ids copied from OnlineGameControl.idAchive, keeps those whose
 * state field matches the requested tab, and has CreateButtonplayer instantiate one 120-unit row
 * per match under Listhon before resizelist sizes the container. Collecting goes through static
 * flags: when getinfoid is set, Update passes getidachive to the network object and starts
 * GetInfoAchive, which marks that entry completed and rebuilds the ready-to-collect tab. Setting
 * getidachive to "HAST" instead rebuilds the in-progress tab, and all labels follow
 * GGD.GS_GameLanguage (English, Persian or Kurdish).
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Needs Listhon, itemsizepanel, items and GUITEXT assigned in the scene, because every list method
/// dereferences them without a null check.
/// </summary>
public class HonorsManager : MonoBehaviour {

    /// <summary>
    /// Parent of the row objects; clearlist destroys its children, CreateButtonplayer parents new
    /// rows to it, and resizelist sets its height to 120 per row.
    /// </summary>
    public Transform Listhon;

    /// <summary>
    /// Used only by Update, which reports the id being collected through getAwardSuccess before the
    /// local entry is marked completed.
    /// </summary>
    Network nk = new Network ();
    /// <summary>
    /// Read for GS_GameLanguage, which is compared with the GlobalGameData.lang values cast to int;
    /// a value matching none of the three languages leaves text as it is in the prefab or scene.
    /// </summary>
    GlobalGameData GGD = new GlobalGameData();
    public Font uifont;
    /// <summary>
    /// itemsizepanel supplies the width for each row and for the list container; items is the row
    /// prefab whose child hierarchy CreateButtonplayer indexes by position, so reordering its
    /// children breaks every GetChild path below.
    /// </summary>
    public GameObject itemsizepanel,items;
    /// <summary>
    /// Static, so it is shared with any other script; GetInfoAchive yields its current value and
    /// then resets it to false.
    /// </summary>
    public static bool time2acive = false;
    /// <summary>
    /// Static trigger polled once per frame by Update; Update clears it before acting, so one set
    /// of the flag starts exactly one collect sequence.
    /// </summary>
    public static bool getinfoid = false;
    /// <summary>
    /// Static id of the achievement being collected; it must be a key of AllHonors when the collect
    /// sequence runs. The value "HAST" is treated by Update as a request to rebuild the in-progress
    /// tab instead.
    /// </summary>
    public static	string getidachive = "";
    /// <summary>
    /// Count of rows built by the last readAchivments pass; reset to 0 at the start of each pass
    /// and handed to resizelist at the end.
    /// </summary>
    int numlistp;
    public List<Sprite> uipic;
    /// <summary>
    /// Screen labels localized by ShowGUItxt; the Persian and Kurdish branches write indices 0 to
    /// 3, so the list must hold at least four Text references or those branches throw.
    /// </summary>
    public List<Text> GUITEXT;

    /// <summary>
    /// Sets the four fixed screen labels for the current language; nothing here touches the rows,
    /// which CreateButtonplayer localizes itself.
    /// </summary>
    void ShowGUItxt() {
    switch (GGD.GS_GameLanguage) {
    // English writes nothing, so the English labels are whatever was typed into those Text
    // components in the scene.
    case (int)GlobalGameData.lang.english:
            break;
    case (int)GlobalGameData.lang.persian:
        // Persian labels go through Fa.faConvert before display; index 3 gets the same Persian
        // text that CreateButtonplayer puts on each row's collect label.
        GUITEXT[0].text = Fa.faConvert("بستن");
        GUITEXT[1].text = Fa.faConvert("درحال انجام");
        GUITEXT[2].text = Fa.faConvert("تکمیل شده");
        GUITEXT[3].text= Fa.faConvert("دریافت جایزه");
            break;
    case (int)GlobalGameData.lang.kurdish:
        // Kurdish labels go through Ku.kuConvert instead, mirroring the Persian branch index for
        // index.
        GUITEXT[0].text = Ku.kuConvert("ﺑﻪستن");
        GUITEXT[1].text = Ku.kuConvert("ﺧﻪریک ئنجام");
        GUITEXT[2].text = Ku.kuConvert("ﺗﻪواو بوو");
        GUITEXT[3].text= Ku.kuConvert("ﻛﯚکردﻧﻪوه");
            break;
    }
    }


    // Use this for initialization
    void Start () {
        // Labels are set first; the table build that follows does not depend on them.
        ShowGUItxt();
        // AllHonors lives in OnlineGameControl and outlives this component, so it is emptied
        // before refilling; otherwise each entry added again under an existing key on a later
        // Start would collide with the earlier one.
        OnlineGameControl.AllHonors.Clear();
	// Fills the table only; no rows are shown until readAchivments is called with a tab number,
	// either from outside or via the "HAST" path in Update.
	SetDicAchivements();
    }
        /// <summary>
        /// Adds one entry per achievement to AllHonors, keyed by the same id stored at index 0.
        /// Each entry holds eleven strings in a fixed order that CreateButtonplayer and
        /// readAchivments read by position: 0 id, 1 English text, 2 Persian text, 3 Kurdish text, 4
        /// to 6 three amounts shown as xN badges, 7 target, 8 current progress, 9 state ("0" in
        /// progress, "1" ready to collect, "2" completed), 10 icon name under Resources path 0/A/.
        /// Every entry here starts with progress "0" and state "0".
        /// </summary>
        public void SetDicAchivements(){
            // Reused as the builder variable; it is replaced by a fresh list after each Add so
            // that no two keys share one list object.
            List<string> ListAIC = new List<string>();

            // Index 0: id. It doubles as the dictionary key, the row GameObject name, and the case
            // label checklistitem switches on.
            ListAIC.Add("ty1_1G");
            // Index 1: English text, shown as is and left-aligned when the language is English.
            ListAIC.Add("Play on the DranGyana Tournament");
            // Index 2: text passed to Fa.faConvert and right-aligned when the language is Persian.
            ListAIC.Add("انجام بازی در رقابت دارنگیانا");
            // Index 3: text passed to Ku.kuConvert and right-aligned when the language is Kurdish.
            ListAIC.Add("یاری له رﮐﻪﺑﻪری درانگیانا");
            // Index 4: amount for the first badge slot; a value of "0" skips that slot, so its
            // text and active state are left as they are in the prefab.
            ListAIC.Add("5");
            // Index 5: second badge slot; here "0", so CreateButtonplayer does not activate that
            // slot for this entry.
            ListAIC.Add("0");
            // Index 6: third badge slot, shown as "x5".
            ListAIC.Add("5");
            // Index 7: target; it is parsed with int.Parse and used as the divisor for the
            // progress bar, so it must be a nonzero integer string. Every target in this table is
            // 1 or more.
            ListAIC.Add("1");
            // Index 8: current progress, also parsed with int.Parse; starts at "0", which gives an
            // empty bar.
            ListAIC.Add("0");
            // Index 9: state, compared as an exact string ("0", "1" or "2") by readAchivments and
            // CreateButtonplayer.
            ListAIC.Add("0");
            // Index 10: icon name; this row loads the sprite at Resources path "0/A/0". The eleven
            // tournament-play entries that follow use icons "0" to "10" in order.
            ListAIC.Add("0");
            // Stores the list under the same id as its index 0; the two must match, since
            // readAchivments looks entries up by the ids in idAchivelist.
            OnlineGameControl.AllHonors.Add("ty1_1G", ListAIC);
            // A new list is required here: clearing and refilling the old one would also change
            // the entry just stored, because the table holds the reference, not a copy.
            ListAIC = new List<string>();
            // Second tournament-play entry, icon "1", with the third badge raised to 10; the
            // amounts in this group climb 5, 10, 25, 50, 100, 250, 500, 1000, 2500, 5000, 10000.
            ListAIC.Add("ty2_1G");
            ListAIC.Add("Play on the Zrebar Tournament");
            ListAIC.Add("انجام بازی در رقابت زریبار");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("5");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty3_1G");
            ListAIC.Add("Play on the Filband Tournament");
            ListAIC.Add("انجام بازی در رقابت فیلبند");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("5");
            ListAIC.Add("0");
            ListAIC.Add("25");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty4_1G");
            ListAIC.Add("Play on the Bisheh Tournament");
            ListAIC.Add("انجام بازی در رقابت بیشه");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("5");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty5_1G");
            ListAIC.Add("Play on the Qareh Tappeh Tournament");
            ListAIC.Add("انجام بازی در رقابت قره تپه");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("5");
            ListAIC.Add("0");
            ListAIC.Add("100");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty6_1G");
            ListAIC.Add("Play on the Gando Tournament");
            ListAIC.Add("انجام بازی در رقابت گاندو");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            // From this entry on, the first badge of the play entries rises to 10, and to 20 for
            // the last three.
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("250");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty7_1G");
            ListAIC.Add("Play on the Qani Tournament");
            ListAIC.Add("انجام بازی در رقابت قانع");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty8_1G");
            ListAIC.Add("Play on the Oshida Tournament");
            ListAIC.Add("انجام بازی در رقابت اوشیدا");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty9_1G");
            ListAIC.Add("Play on the Hallo Tournament");
            ListAIC.Add("انجام بازی در رقابت هه\u200Cلو");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("2500");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty10_1G");
            ListAIC.Add("Play on the Hamoun Tournament");
            ListAIC.Add("انجام بازی در رقابت هامون");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("5000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_1G", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty11_1G");
            ListAIC.Add("Play on the HAST Tournament");
            ListAIC.Add("انجام بازی در رقابت هه\u200Cست");
            ListAIC.Add("یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("10000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_1G", ListAIC);

            ListAIC = new List<string>();
            // Games-played chain Fr100Gme, Fr500Gme, Fr1000Gme, Fr2000Gme, Fr5000Gme, all sharing
            // icon "11"; checklistitem hides the higher links while a lower one is in progress, so
            // at most the lowest in-progress link of this chain is listed.
            ListAIC.Add("Fr100Gme");
            ListAIC.Add("100 Games Played on the Online Match");
            ListAIC.Add("انجام 001 بازی آنلاین");
            ListAIC.Add("ئنجام 001 یاری ئانلاین");
            ListAIC.Add("100");
            // All three badge slots are nonzero here, so CreateButtonplayer activates each of
            // them, showing "x100" three times.
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Fr100Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Fr500Gme");
            ListAIC.Add("500 Games Played on the Online Match");
            ListAIC.Add("انجام 005 بازی آنلاین");
            ListAIC.Add("ئنجام 005 یاری ئانلاین");
            // Target 500 with badges 400/400/400; the displayed progress label reads as
            // progress/target in English, for example "0/500" on a fresh entry.
            ListAIC.Add("400");
            ListAIC.Add("400");
            ListAIC.Add("400");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Fr500Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Fr1000Gme");
            ListAIC.Add("1000 Games Played on the Online Match");
            ListAIC.Add("انجام 0001 بازی آنلاین");
            ListAIC.Add("ئنجام 0001 یاری ئانلاین");
            ListAIC.Add("400");
            ListAIC.Add("400");
            ListAIC.Add("400");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Fr1000Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Fr2000Gme");
            ListAIC.Add("2000 Games Played on the Online Match");
            ListAIC.Add("انجام 0002 بازی آنلاین");
            ListAIC.Add("ئنجام 0002 یاری ئانلاین");
            ListAIC.Add("400");
            ListAIC.Add("400");
            ListAIC.Add("500");
            ListAIC.Add("2000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Fr2000Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Fr5000Gme");
            ListAIC.Add("5000 Games Played on the Online Match");
            ListAIC.Add("انجام 0005 بازی آنلاین");
            ListAIC.Add("ئنجام 0005 یاری ئانلاین");
            ListAIC.Add("1500");
            ListAIC.Add("1500");
            ListAIC.Add("1500");
            ListAIC.Add("5000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Fr5000Gme", ListAIC);

            ListAIC = new List<string>();
            // Play-time chain Gme1Hour to Gme50Hour, icon "12". Targets equal hours times 3600 (1
            // × 3600 = 3600, 5 × 3600 = 18000, 50 × 3600 = 180000), so progress for these entries
            // is counted in seconds.
            ListAIC.Add("Gme1Hour");
            ListAIC.Add("1 Hour Played on the Online Match");
            ListAIC.Add("انجام 1 ساعت بازی آنلاین");
            ListAIC.Add("ئنجام 1 کاتژﻣ\uE006ﺮ یاری ئانلاین");
            ListAIC.Add("10");
            ListAIC.Add("10");
            ListAIC.Add("100");
            // With progress 1800 the bar fill is 100 × 1800 / 3600 = 50 percent of the track
            // width.
            ListAIC.Add("3600");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("12");
            OnlineGameControl.AllHonors.Add("Gme1Hour", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme5Hour");
            ListAIC.Add("5 Hours Played on the Online Match");
            ListAIC.Add("انجام 5 ساعت بازی آنلاین");
            ListAIC.Add("ئنجام 5 کاتژﻣ\uE006ﺮ یاری ئانلاین");
            ListAIC.Add("20");
            ListAIC.Add("20");
            ListAIC.Add("400");
            // 5 × 3600 = 18000; progress values up to 180000 in this chain stay well inside int
            // range when multiplied by 100 in CreateButtonplayer.
            ListAIC.Add("18000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("12");
            OnlineGameControl.AllHonors.Add("Gme5Hour", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme10Hour");
            ListAIC.Add("10 Hours Played on the Online Match");
            ListAIC.Add("انجام 01 ساعت بازی آنلاین");
            ListAIC.Add("ئنجام 01 کاتژﻣ\uE006ﺮ یاری ئانلاین");
            ListAIC.Add("25");
            ListAIC.Add("25");
            ListAIC.Add("400");
            ListAIC.Add("36000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("12");
            OnlineGameControl.AllHonors.Add("Gme10Hour", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme20Hour");
            ListAIC.Add("20 Hours Played on the Online Match");
            ListAIC.Add("انجام 02 ساعت بازی آنلاین");
            ListAIC.Add("ئنجام 02 کاتژﻣ\uE006ﺮ یاری ئانلاین");
            ListAIC.Add("50");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("72000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("12");
            OnlineGameControl.AllHonors.Add("Gme20Hour", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme50Hour");
            ListAIC.Add("50 Hours Played on the Online Match");
            ListAIC.Add("انجام 05 ساعت بازی آنلاین");
            ListAIC.Add("ئنجام 05 کاتژﻣ\uE006ﺮ یاری ئانلاین");
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("1500");
            ListAIC.Add("180000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("12");
            OnlineGameControl.AllHonors.Add("Gme50Hour", ListAIC);

            ListAIC = new List<string>();
            // Per-tournament win chains: for each tournament number n from 1 to 11 there are ids
            // tyn_10w, tyn_50w, tyn_100w, tyn_500w and tyn_1000w with targets 10, 50, 100, 500 and
            // 1000 and icon n − 1, matching that tournament's play entry.
            ListAIC.Add("ty1_10w");
            ListAIC.Add("Win 10 Games on the DranGyana Tournament");
            ListAIC.Add("کسب 01 برد در رقابت درانگیانا");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری درانگیانا");
            // Win entries all leave the first badge at "0", so only the second and third slots are
            // activated, here "x10" and "x100".
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("0");
            OnlineGameControl.AllHonors.Add("ty1_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty1_50w");
            ListAIC.Add("Win 50 Games on the DranGyana Tournament");
            ListAIC.Add("کسب 05 برد در رقابت درانگیانا");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری درانگیانا");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("0");
            OnlineGameControl.AllHonors.Add("ty1_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty1_100w");
            ListAIC.Add("Win 100 Games on the DranGyana Tournament");
            ListAIC.Add("کسب 001 برد در رقابت درانگیانا");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری درانگیانا");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("0");
            OnlineGameControl.AllHonors.Add("ty1_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty1_500w");
            ListAIC.Add("Win 500 Games on the DranGyana Tournament");
            ListAIC.Add("کسب 005 برد در رقابت درانگیانا");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری درانگیانا");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("0");
            OnlineGameControl.AllHonors.Add("ty1_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty1_1000w");
            ListAIC.Add("Win 1000 Games on the DranGyana Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت درانگیانا");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری درانگیانا");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("0");
            OnlineGameControl.AllHonors.Add("ty1_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 2 chain; icon "1" and the same target and badge ladder as tournament 1.
            ListAIC.Add("ty2_10w");
            ListAIC.Add("Win 10 Games on the Zrebar Tournament");
            ListAIC.Add("کسب 01 برد در رقابت زریبار");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty2_50w");
            ListAIC.Add("Win 50 Games on the Zrebar Tournament");
            ListAIC.Add("کسب 05 برد در رقابت زریبار");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty2_100w");
            ListAIC.Add("Win 100 Games on the Zrebar Tournament");
            ListAIC.Add("کسب 001 برد در رقابت زریبار");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty2_500w");
            ListAIC.Add("Win 500 Games on the Zrebar Tournament");
            ListAIC.Add("کسب 005 برد در رقابت زریبار");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty2_1000w");
            ListAIC.Add("Win 1000 Games on the Zrebar Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت زریبار");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری زر\uE005ﺒﺎر");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("1");
            OnlineGameControl.AllHonors.Add("ty2_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 3 chain, icon "2".
            ListAIC.Add("ty3_10w");
            ListAIC.Add("Win 10 Games on the Filband Tournament");
            ListAIC.Add("کسب 01 برد در رقابت فیلبند");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty3_50w");
            ListAIC.Add("Win 50 Games on the Filband Tournament");
            ListAIC.Add("کسب 05 برد در رقابت فیلبند");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty3_100w");
            ListAIC.Add("Win 100 Games on the Filband Tournament");
            ListAIC.Add("کسب 001 برد در رقابت فیلبند");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty3_500w");
            ListAIC.Add("Win 500 Games on the Filband Tournament");
            ListAIC.Add("کسب 005 برد در رقابت فیلبند");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty3_1000w");
            ListAIC.Add("Win 1000 Games on the Filband Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت فیلبند");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری فیلبند");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("2");
            OnlineGameControl.AllHonors.Add("ty3_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 4 chain, icon "3".
            ListAIC.Add("ty4_10w");
            ListAIC.Add("Win 10 Games on the Bisheh Tournament");
            ListAIC.Add("کسب 01 برد در رقابت بیشه");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty4_50w");
            ListAIC.Add("Win 50 Games on the Bisheh Tournament");
            ListAIC.Add("کسب 05 برد در رقابت بیشه");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty4_100w");
            ListAIC.Add("Win 100 Games on the Bisheh Tournament");
            ListAIC.Add("کسب 001 برد در رقابت بیشه");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty4_500w");
            ListAIC.Add("Win 500 Games on the Bisheh Tournament");
            ListAIC.Add("کسب 005 برد در رقابت بیشه");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty4_1000w");
            ListAIC.Add("Win 1000 Games on the Bisheh Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت بیشه");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ﺑ\uE006ﺸﻪ");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("3");
            OnlineGameControl.AllHonors.Add("ty4_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 5 chain, icon "4".
            ListAIC.Add("ty5_10w");
            ListAIC.Add("Win 10 Games on the Qareh Tappeh Tournament");
            ListAIC.Add("کسب 01 برد در رقابت قره تپه");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty5_50w");
            ListAIC.Add("Win 50 Games on the Qareh Tappeh Tournament");
            ListAIC.Add("کسب 05 برد در رقابت قره تپه");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty5_100w");
            ListAIC.Add("Win 100 Games on the Qareh Tappeh Tournament");
            ListAIC.Add("کسب 001 برد در رقابت قره تپه");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty5_500w");
            ListAIC.Add("Win 500 Games on the Qareh Tappeh Tournament");
            ListAIC.Add("کسب 005 برد در رقابت قره تپه");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty5_1000w");
            ListAIC.Add("Win 1000 Games on the Qareh Tappeh Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت قره تپه");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ﻗﻪرەﺗﻪﭘﻪ");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("4");
            OnlineGameControl.AllHonors.Add("ty5_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 6 chain, icon "5".
            ListAIC.Add("ty6_10w");
            ListAIC.Add("Win 10 Games on the Gando Tournament");
            ListAIC.Add("کسب 01 برد در رقابت گاندو");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty6_50w");
            ListAIC.Add("Win 50 Games on the Gando Tournament");
            ListAIC.Add("کسب 05 برد در رقابت گاندو");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty6_100w");
            ListAIC.Add("Win 100 Games on the Gando Tournament");
            ListAIC.Add("کسب 001 برد در رقابت گاندو");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty6_500w");
            ListAIC.Add("Win 500 Games on the Gando Tournament");
            ListAIC.Add("کسب 005 برد در رقابت گاندو");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty6_1000w");
            ListAIC.Add("Win 1000 Games on the Gando Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت گاندو");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ﮔﺎﻧﺪۆ");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("5");
            OnlineGameControl.AllHonors.Add("ty6_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 7 chain, icon "6".
            ListAIC.Add("ty7_10w");
            ListAIC.Add("Win 10 Games on the Qani Tournament");
            ListAIC.Add("کسب 01 برد در رقابت قانع");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty7_50w");
            ListAIC.Add("Win 50 Games on the Qani Tournament");
            ListAIC.Add("کسب 05 برد در رقابت قانع");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty7_100w");
            ListAIC.Add("Win 100 Games on the Qani Tournament");
            ListAIC.Add("کسب 001 برد در رقابت قانع");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty7_500w");
            ListAIC.Add("Win 500 Games on the Qani Tournament");
            ListAIC.Add("کسب 005 برد در رقابت قانع");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty7_1000w");
            ListAIC.Add("Win 1000 Games on the Qani Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت قانع");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری قانع");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("6");
            OnlineGameControl.AllHonors.Add("ty7_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 8 chain, icon "7".
            ListAIC.Add("ty8_10w");
            ListAIC.Add("Win 10 Games on the Oshida Tournament");
            ListAIC.Add("کسب 01 برد در رقابت اوشیدا");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty8_50w");
            ListAIC.Add("Win 50 Games on the Oshida Tournament");
            ListAIC.Add("کسب 05 برد در رقابت اوشیدا");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty8_100w");
            ListAIC.Add("Win 100 Games on the Oshida Tournament");
            ListAIC.Add("کسب 001 برد در رقابت اوشیدا");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty8_500w");
            ListAIC.Add("Win 500 Games on the Oshida Tournament");
            ListAIC.Add("کسب 005 برد در رقابت اوشیدا");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty8_1000w");
            ListAIC.Add("Win 1000 Games on the Oshida Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت اوشیدا");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ﺋﯚﺷﯿﺪا");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("7");
            OnlineGameControl.AllHonors.Add("ty8_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 9 chain, icon "8".
            ListAIC.Add("ty9_10w");
            ListAIC.Add("Win 10 Games on the Hallo Tournament");
            ListAIC.Add("کسب 01 برد در رقابت هه\u200Cلو");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty9_50w");
            ListAIC.Add("Win 50 Games on the Hallo Tournament");
            ListAIC.Add("کسب 05 برد در رقابت هه\u200Cلو");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty9_100w");
            ListAIC.Add("Win 100 Games on the Hallo Tournament");
            ListAIC.Add("کسب 001 برد در رقابت هه\u200Cلو");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty9_500w");
            ListAIC.Add("Win 500 Games on the Hallo Tournament");
            ListAIC.Add("کسب 005 برد در رقابت هه\u200Cلو");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty9_1000w");
            ListAIC.Add("Win 1000 Games on the Hallo Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت هه\u200Cلو");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ھﻪ\uE008ﯚ");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("8");
            OnlineGameControl.AllHonors.Add("ty9_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 10 chain, icon "9".
            ListAIC.Add("ty10_10w");
            ListAIC.Add("Win 10 Games on the Hamoun Tournament");
            ListAIC.Add("کسب 01 برد در رقابت هامون");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty10_50w");
            ListAIC.Add("Win 50 Games on the Hamoun Tournament");
            ListAIC.Add("کسب 05 برد در رقابت هامون");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty10_100w");
            ListAIC.Add("Win 100 Games on the Hamoun Tournament");
            ListAIC.Add("کسب 001 برد در رقابت هامون");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty10_500w");
            ListAIC.Add("Win 500 Games on the Hamoun Tournament");
            ListAIC.Add("کسب 005 برد در رقابت هامون");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty10_1000w");
            ListAIC.Add("Win 1000 Games on the Hamoun Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت هامون");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری هامون");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("9");
            OnlineGameControl.AllHonors.Add("ty10_1000w", ListAIC);
            ListAIC = new List<string>();
            // Tournament 11 chain, icon "10", the last of the eleven win chains checklistitem
            // handles.
            ListAIC.Add("ty11_10w");
            ListAIC.Add("Win 10 Games on the HAST Tournament");
            ListAIC.Add("کسب 01 برد در رقابت ھﻪﺳﺖ");
            ListAIC.Add("بردﻧﻪوی 01 یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("100");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_10w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty11_50w");
            ListAIC.Add("Win 50 Games on the HAST Tournament");
            ListAIC.Add("کسب 05 برد در رقابت ھﻪﺳﺖ");
            ListAIC.Add("بردﻧﻪوی 05 یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("400");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_50w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty11_100w");
            ListAIC.Add("Win 100 Games on the HAST Tournament");
            ListAIC.Add("کسب 001 برد در رقابت ھﻪﺳﺖ");
            ListAIC.Add("بردﻧﻪوی 001 یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_100w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty11_500w");
            ListAIC.Add("Win 500 Games on the HAST Tournament");
            ListAIC.Add("کسب 005 برد در رقابت ھﻪﺳﺖ");
            ListAIC.Add("بردﻧﻪوی 005 یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("0");
            ListAIC.Add("400");
            ListAIC.Add("4000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_500w", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("ty11_1000w");
            ListAIC.Add("Win 1000 Games on the HAST Tournament");
            ListAIC.Add("کسب 0001 برد در رقابت ھﻪﺳﺖ");
            ListAIC.Add("بردﻧﻪوی 0001 یاری له رﮐﻪﺑﻪری ھﻪﺳﺖ");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("10");
            OnlineGameControl.AllHonors.Add("ty11_1000w", ListAIC);

            ListAIC = new List<string>();
            // Win-streak chain Gme5WR, Gme10WR, Gme20WR, Gme50WR, Gme100WR with icon "11"; targets
            // equal the streak length, so a streak of 3 toward Gme5WR fills 100 × 3 / 5 = 60
            // percent.
            ListAIC.Add("Gme5WR");
            ListAIC.Add("Win 5 Games Consecutive Wins");
            ListAIC.Add("کسب 5 برد متوالی");
            ListAIC.Add("بردﻧﻪوی 5 یاری ﻟﻪﺳﻪرﯾﻪک");
            ListAIC.Add("5");
            ListAIC.Add("20");
            ListAIC.Add("500");
            ListAIC.Add("5");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Gme5WR", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme10WR");
            ListAIC.Add("Win 10 Games Consecutive Wins");
            ListAIC.Add("کسب 01 برد متوالی");
            ListAIC.Add("بردﻧﻪوی 01 یاری ﻟﻪﺳﻪرﯾﻪک");
            ListAIC.Add("10");
            ListAIC.Add("50");
            ListAIC.Add("1000");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Gme10WR", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme20WR");
            ListAIC.Add("Win 20 Games Consecutive Wins");
            ListAIC.Add("کسب 02 برد متوالی");
            ListAIC.Add("بردﻧﻪوی 02 یاری ﻟﻪﺳﻪرﯾﻪک");
            ListAIC.Add("20");
            ListAIC.Add("100");
            ListAIC.Add("2000");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Gme20WR", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme50WR");
            ListAIC.Add("Win 50 Games Consecutive Wins");
            ListAIC.Add("کسب 05 برد متوالی");
            ListAIC.Add("بردﻧﻪوی 05 یاری ﻟﻪﺳﻪرﯾﻪک");
            ListAIC.Add("50");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Gme50WR", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Gme100WR");
            ListAIC.Add("Win 100 Games Consecutive Wins");
            ListAIC.Add("کسب 001 برد متوالی");
            ListAIC.Add("بردﻧﻪوی 001 یاری ﻟﻪﺳﻪرﯾﻪک");
            ListAIC.Add("100");
            ListAIC.Add("1000");
            ListAIC.Add("10000");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("Gme100WR", ListAIC);

            ListAIC = new List<string>();
            // Level chain Lev10 to Lev200 with icon "13"; the target is the level number, and the
            // first badge stays at "0" for every link.
            ListAIC.Add("Lev10");
            ListAIC.Add("Reach level 10");
            ListAIC.Add("رسیدن به سطح 01");
            ListAIC.Add("ﮔﻪیشتن به ئاستی 01");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("1000");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("13");
            OnlineGameControl.AllHonors.Add("Lev10", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Lev20");
            ListAIC.Add("Reach level 20");
            ListAIC.Add("رسیدن به سطح 02");
            ListAIC.Add("ﮔﻪیشتن به ئاستی 02");
            ListAIC.Add("0");
            ListAIC.Add("100");
            ListAIC.Add("2000");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("13");
            OnlineGameControl.AllHonors.Add("Lev20", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Lev50");
            ListAIC.Add("Reach level 50");
            ListAIC.Add("رسیدن به سطح 05");
            ListAIC.Add("ﮔﻪیشتن به ئاستی 05");
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("2000");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("13");
            OnlineGameControl.AllHonors.Add("Lev50", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Lev100");
            ListAIC.Add("Reach level 100");
            ListAIC.Add("رسیدن به سطح 001");
            ListAIC.Add("ﮔﻪیشتن به ئاستی 001");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("13");
            OnlineGameControl.AllHonors.Add("Lev100", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Lev200");
            ListAIC.Add("Reach level 200");
            ListAIC.Add("رسیدن به سطح 002");
            ListAIC.Add("ﮔﻪیشتن به ئاستی 002");
            ListAIC.Add("0");
            ListAIC.Add("1000");
            ListAIC.Add("10000");
            ListAIC.Add("200");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("13");
            OnlineGameControl.AllHonors.Add("Lev200", ListAIC);

            ListAIC = new List<string>();
            // Three rank entries with icon "14" and target 1; none of them appears in
            // checklistitem, so each is listed independently whenever its state matches.
            ListAIC.Add("RNK1D");
            ListAIC.Add("Ranked first in the standings Daily");
            ListAIC.Add("کسب رتبه اول در رده بندی روزانه");
            ListAIC.Add("ﺑﻪدەس ھ\uE006ﻨﺎن ﭘﻠﻪی ﯾﻪﮐﻪم له ریزﺑﻪندی ڕۆژانه");
            ListAIC.Add("20");
            ListAIC.Add("50");
            ListAIC.Add("100");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("14");
            OnlineGameControl.AllHonors.Add("RNK1D", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("RNK1A");
            ListAIC.Add("Ranked first in the standings A country");
            ListAIC.Add("کسب رتبه اول در رده بندی کشوری");
            ListAIC.Add("ﺑﻪدەس ھ\uE006ﻨﺎن ﭘﻠﻪی ﯾﻪﮐﻪم له ریزﺑﻪندی و\uE008ﺎﺗﯽ");
            ListAIC.Add("50");
            ListAIC.Add("100");
            ListAIC.Add("500");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("14");
            OnlineGameControl.AllHonors.Add("RNK1A", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("RNK1COI");
            ListAIC.Add("Ranked first in the standings the rich");
            ListAIC.Add("کسب رتبه اول در رده بندی ثروتمندان");
            ListAIC.Add("ﺑﻪدەس ھ\uE006ﻨﺎن ﭘﻠﻪی ﯾﻪﮐﻪم له ریزﺑﻪندی دەو\uE008ﻪﻣﻪﻧﺪان");
            ListAIC.Add("100");
            ListAIC.Add("200");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("14");
            OnlineGameControl.AllHonors.Add("RNK1COI", ListAIC);

            ListAIC = new List<string>();
            // Single-step choice entries with target 1 and icons "15" to "20", one icon each;
            // their second badge is "0", so only the first and third slots are activated.
            ListAIC.Add("IrCloth");
            ListAIC.Add("Choice Iran Home Cloth");
            ListAIC.Add("انتخاب لباس اول تیم ملی ایران");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن جلی ﯾﻪﮐﻪمی تیپی ئیران");
            ListAIC.Add("20");
            // "0" here keeps the second badge slot from being activated for this entry.
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("15");
            OnlineGameControl.AllHonors.Add("IrCloth", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("studium2");
            ListAIC.Add("Choice Hast Games Court");
            ListAIC.Add("انتخاب سالن ھﻪﺳﺖ گیمز");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن ھﯚ\uE008ﯽ ھﻪﺳﺖ گیمز");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("16");
            OnlineGameControl.AllHonors.Add("studium2", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("barcaLog");
            ListAIC.Add("Choice FC Barcelona Logo");
            ListAIC.Add("انتخاب لوگو بارسلونا");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن ﻟﯚﮔﯚی بارشلونا");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("17");
            OnlineGameControl.AllHonors.Add("barcaLog", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("realLog");
            ListAIC.Add("Choice Real Madrid Logo");
            ListAIC.Add("انتخاب لوگو رئال مادرید");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن ﻟﯚﮔﯚی رئال ﻣﻪدرید");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("18");
            OnlineGameControl.AllHonors.Add("realLog", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("PerspolisLog");
            ListAIC.Add("Choice Persepolis Logo");
            ListAIC.Add("انتخاب لوگو پرسپولیس");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن ﻟﯚﮔﯚی پرسپولیس");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("19");
            OnlineGameControl.AllHonors.Add("PerspolisLog", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("esteghlalLog");
            ListAIC.Add("Choice Esteghlal Logo");
            ListAIC.Add("انتخاب لوگو استقلال");
            ListAIC.Add("ھﻪ\uE008ﺒﮋاردن ﻟﯚﮔﯚی ئستقلال");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("200");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("20");
            OnlineGameControl.AllHonors.Add("esteghlalLog", ListAIC);
            ListAIC = new List<string>();
            // Three single-step entries sharing icon "27", each with target 1 and badges
            // 100/100/1000; they are not chained, so all three can be listed at once.
            ListAIC.Add("SaeidM");
            ListAIC.Add("Get 'MAROUF' Iran Player ");
            ListAIC.Add("قرارگیری معروف در ترکیب");
            ListAIC.Add("ﮐ\uE001ینی یاریزانی ایران 'ﻣﻪﻋﺮۆف'");
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("27");
            OnlineGameControl.AllHonors.Add("SaeidM", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("Zayt");
            ListAIC.Add("Get 'ZAYTSEV' Italy Player ");
            ListAIC.Add("قرارگیری زایتسف در ترکیب");
            ListAIC.Add("ﮐ\uE001ینی یاریزانی ﺋﯿﺘﺎليا 'زاﯾﺘﺴﻪڤ'");
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("27");
            OnlineGameControl.AllHonors.Add("Zayt", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("negapt");
            ListAIC.Add("Get 'NGAPETH' France Player ");
            ListAIC.Add("قرارگیری نگاپت در ترکیب");
            ListAIC.Add("ﮐ\uE001ینی یاریزانی ﻓﻪرەنسا 'نگاپت'");
            ListAIC.Add("100");
            ListAIC.Add("100");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("27");
            OnlineGameControl.AllHonors.Add("negapt", ListAIC);
            ListAIC = new List<string>();
            // Two unchained entries sharing icon "21"; both can show in the in-progress tab
            // together because checklistitem has no case for them.
            ListAIC.Add("openTme2");
            ListAIC.Add("Open Team 2");
            ListAIC.Add("بازکردن تیم دوم");
            ListAIC.Add("ﺋﺎوە\uE008ﺎ کردنی تیپی دوم");
            ListAIC.Add("1000");
            ListAIC.Add("500");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("21");
            OnlineGameControl.AllHonors.Add("openTme2", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("openTme3");
            ListAIC.Add("Open Team 3");
            ListAIC.Add("بازکردن تیم سوم");
            ListAIC.Add("ﺋﺎوە\uE008ﺎ کردنی تیپی ﺳ\uE006ﮫﻪم");
            ListAIC.Add("1000");
            ListAIC.Add("1000");
            ListAIC.Add("1000");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("21");
            OnlineGameControl.AllHonors.Add("openTme3", ListAIC);
            ListAIC = new List<string>();
            // Two single-step entries with icons "22" and "23", target 1 and badges 10/5/50.
            ListAIC.Add("telegram");
            ListAIC.Add("Join Us in Telegram");
            ListAIC.Add("عضویت در کانال تلگرام والیبال حرفه ای");
            ListAIC.Add("ﺋ\uE000ﻧﺪاﻣﻪﺗﯽ له ﮐﻪﻧﺎﻟﯽ تلگرام یاری");
            ListAIC.Add("10");
            ListAIC.Add("5");
            ListAIC.Add("50");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("22");
            OnlineGameControl.AllHonors.Add("telegram", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("instagram");
            ListAIC.Add("Follow Us in Instagram");
            ListAIC.Add("عضویت در صفحه اینستاگرام والیبال حرفه ای");
            ListAIC.Add("ﺋ\uE000ﻧﺪاﻣﻪﺗﯽ له \uE008ﺎﭘﻪڕەی ئنستاگرام یاری");
            ListAIC.Add("10");
            ListAIC.Add("5");
            ListAIC.Add("50");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("23");
            OnlineGameControl.AllHonors.Add("instagram", ListAIC);
            ListAIC = new List<string>();
            // Two entries sharing icon "24", target 1, with the second badge at "0".
            ListAIC.Add("openCup");
            ListAIC.Add("Open Cup Game");
            ListAIC.Add("بازکردن کاپ بازی");
            ListAIC.Add("ﺋﺎوە\uE008ﺎ کردنی رﮐﻪﺑﻪری یاری");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("24");
            OnlineGameControl.AllHonors.Add("openCup", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("openLeage");
            ListAIC.Add("Open League Game");
            ListAIC.Add("بازکردن لیگ بازی");
            ListAIC.Add("ﺋﺎوە\uE008ﺎ کردنی خولی یاری");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("1");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("24");
            OnlineGameControl.AllHonors.Add("openLeage", ListAIC);

            ListAIC = new List<string>();
            // Cup-count chain cup1000 to cup50000, icon "25"; targets run 1000, 2000, 5000, 10000,
            // 50000.
            ListAIC.Add("cup1000");
            ListAIC.Add("Obtain 1000 Cups");
            ListAIC.Add("کسب 0001 کاپ");
            ListAIC.Add("بردﻧﻪوی 0001 کاپ");
            ListAIC.Add("50");
            ListAIC.Add("100");
            // Third badge "0" for every link of this chain, so only the first two slots are
            // activated on these rows.
            ListAIC.Add("0");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("25");
            OnlineGameControl.AllHonors.Add("cup1000", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup2000");
            ListAIC.Add("Obtain 2000 Cups");
            ListAIC.Add("کسب 0002 کاپ");
            ListAIC.Add("بردﻧﻪوی 0002 کاپ");
            ListAIC.Add("100");
            ListAIC.Add("200");
            ListAIC.Add("0");
            ListAIC.Add("2000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("25");
            OnlineGameControl.AllHonors.Add("cup2000", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup5000");
            ListAIC.Add("Obtain 5000 Cups");
            ListAIC.Add("کسب 0005 کاپ");
            ListAIC.Add("بردﻧﻪوی 0005 کاپ");
            ListAIC.Add("200");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("5000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("25");
            OnlineGameControl.AllHonors.Add("cup5000", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup10000");
            ListAIC.Add("Obtain 10000 Cups");
            ListAIC.Add("کسب 00001 کاپ");
            ListAIC.Add("بردﻧﻪوی 00001 کاپ");
            ListAIC.Add("500");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("10000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("25");
            OnlineGameControl.AllHonors.Add("cup10000", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup50000");
            ListAIC.Add("Obtain 50000 Cups");
            ListAIC.Add("کسب 00005 کاپ");
            ListAIC.Add("بردﻧﻪوی 00005 کاپ");
            ListAIC.Add("1000");
            ListAIC.Add("5000");
            ListAIC.Add("0");
            ListAIC.Add("50000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("25");
            OnlineGameControl.AllHonors.Add("cup50000", ListAIC);

            ListAIC = new List<string>();
            // Cup-win chain cup10Gme to cup500Gme, icon "11", targets 10, 20, 50, 100, 500, with
            // the first badge at "0".
            ListAIC.Add("cup10Gme");
            ListAIC.Add("Win 10 Games on the Cup Tournament");
            ListAIC.Add("کسب 01 برد در رقابت کاپ");
            ListAIC.Add("بردﻧﻪوی 01 یاری له یاری رﮐﻪﺑﻪری");
            ListAIC.Add("0");
            ListAIC.Add("10");
            ListAIC.Add("1000");
            ListAIC.Add("10");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("cup10Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup20Gme");
            ListAIC.Add("Win 20 Games on the Cup Tournament");
            ListAIC.Add("کسب 02 برد در رقابت کاپ");
            ListAIC.Add("بردﻧﻪوی 02 یاری له یاری رﮐﻪﺑﻪری");
            ListAIC.Add("0");
            ListAIC.Add("40");
            ListAIC.Add("1000");
            ListAIC.Add("20");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("cup20Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup50Gme");
            ListAIC.Add("Win 50 Games on the Cup Tournament");
            ListAIC.Add("کسب 05 برد در رقابت کاپ");
            ListAIC.Add("بردﻧﻪوی 05 یاری له یاری رﮐﻪﺑﻪری");
            ListAIC.Add("0");
            ListAIC.Add("50");
            ListAIC.Add("2000");
            ListAIC.Add("50");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("cup50Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup100Gme");
            ListAIC.Add("Win 100 Games on the Cup Tournament");
            ListAIC.Add("کسب 001 برد در رقابت کاپ");
            ListAIC.Add("بردﻧﻪوی 001 یاری له یاری رﮐﻪﺑﻪری");
            ListAIC.Add("0");
            ListAIC.Add("100");
            ListAIC.Add("3000");
            ListAIC.Add("100");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("cup100Gme", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("cup500Gme");
            ListAIC.Add("Win 500 Games on the Cup Tournament");
            ListAIC.Add("کسب 005 برد در رقابت کاپ");
            ListAIC.Add("بردﻧﻪوی 005 یاری له یاری رﮐﻪﺑﻪری");
            ListAIC.Add("0");
            ListAIC.Add("500");
            ListAIC.Add("5000");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("11");
            OnlineGameControl.AllHonors.Add("cup500Gme", ListAIC);
            ListAIC = new List<string>();
            // Coin chain get20000coin to get1000000coin, icon "26". The largest target, 1000000,
            // times 100 is 100000000, still inside int range for the bar calculation.
            ListAIC.Add("get20000coin");
            ListAIC.Add("Obtain 20000 Coins");
            ListAIC.Add("کسب 00002 سکه");
            ListAIC.Add("بردﻧﻪوی 00002 ز\uE005ﺮ");
            ListAIC.Add("20");
            ListAIC.Add("5");
            ListAIC.Add("20");
            ListAIC.Add("20000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("26");
            OnlineGameControl.AllHonors.Add("get20000coin", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("get50000coin");
            ListAIC.Add("Obtain 50000 Coins");
            ListAIC.Add("کسب 00005 سکه");
            ListAIC.Add("بردﻧﻪوی 00005 ز\uE005ﺮ");
            ListAIC.Add("50");
            ListAIC.Add("10");
            ListAIC.Add("50");
            ListAIC.Add("50000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("26");
            OnlineGameControl.AllHonors.Add("get50000coin", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("get100000coin");
            ListAIC.Add("Obtain 100000 Coins");
            ListAIC.Add("کسب 000001 سکه");
            ListAIC.Add("بردﻧﻪوی 000001 ز\uE005ﺮ");
            ListAIC.Add("100");
            ListAIC.Add("100");
            // From this link on the third badge is "0", so the coin rows for 100000 and above
            // activate only the first two slots.
            ListAIC.Add("0");
            ListAIC.Add("100000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("26");
            OnlineGameControl.AllHonors.Add("get100000coin", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("get500000coin");
            ListAIC.Add("Obtain 500000 Coins");
            ListAIC.Add("کسب 000005 سکه");
            ListAIC.Add("بردﻧﻪوی 000005 ز\uE005ﺮ");
            ListAIC.Add("500");
            ListAIC.Add("500");
            ListAIC.Add("0");
            ListAIC.Add("500000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("26");
            OnlineGameControl.AllHonors.Add("get500000coin", ListAIC);
            ListAIC = new List<string>();
            ListAIC.Add("get1000000coin");
            ListAIC.Add("Obtain 1000000 Coins");
            ListAIC.Add("کسب 0000001 سکه");
            ListAIC.Add("بردﻧﻪوی 0000001 ز\uE005ﺮ");
            ListAIC.Add("1000");
            ListAIC.Add("1000");
            ListAIC.Add("0");
            ListAIC.Add("1000000");
            ListAIC.Add("0");
            ListAIC.Add("0");
            ListAIC.Add("26");
            // Last entry; after this call the table holds every id that readAchivments may look
            // up, so any id in idAchive missing from here fails the lookup there.
            OnlineGameControl.AllHonors.Add("get1000000coin", ListAIC);
        }
    /// <summary>
    /// Hides the higher links of a tiered chain from OnlineGameControl.idAchivelist when a lower
    /// link is still in progress, so each chain contributes at most its lowest in-progress link to
    /// the in-progress tab. readAchivments calls it only for entries whose state is "0". Removing
    /// an id that is not in the list does nothing, so calling it repeatedly or with links already
    /// removed is harmless.
    /// </summary>
    void checklistitem(string idstate){
    	switch (idstate) {
    	// Example: with Fr100Gme in progress, Fr500Gme through Fr5000Gme are dropped, so only
    	// Fr100Gme is listed from this chain.
    	case "Fr100Gme":
    	    OnlineGameControl.idAchivelist.Remove ("Fr500Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr1000Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr2000Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr5000Gme");
    		break;
    	case "Fr500Gme":
    	    OnlineGameControl.idAchivelist.Remove ("Fr1000Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr2000Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr5000Gme");
    		break;
    	case "Fr1000Gme":
    	    OnlineGameControl.idAchivelist.Remove ("Fr2000Gme");
    	    OnlineGameControl.idAchivelist.Remove ("Fr5000Gme");
    		break;
    	case "Fr2000Gme":
    	    OnlineGameControl.idAchivelist.Remove ("Fr5000Gme");
    		// Fr2000Gme drops only Fr5000Gme; Fr5000Gme itself, as the top link, falls through to
    		// default and removes nothing.
    		break;

    	// Play-time chain, same pattern: each link removes every longer one, from Gme5Hour down to
    	// Gme50Hour.
    	case "Gme1Hour":
    	    OnlineGameControl.idAchivelist.Remove ("Gme5Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme10Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme20Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme50Hour");
    		break;
    	case "Gme5Hour":
    	    OnlineGameControl.idAchivelist.Remove ("Gme10Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme20Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme50Hour");
    		break;
    	case "Gme10Hour":
    	    OnlineGameControl.idAchivelist.Remove ("Gme20Hour");
    	    OnlineGameControl.idAchivelist.Remove ("Gme50Hour");
    		break;
    	case "Gme20Hour":
    	    OnlineGameControl.idAchivelist.Remove ("Gme50Hour");
    		break;

    	// Win chain for tournament 1; ty1_1000w is the top link and has no case. The ten blocks
    	// that follow repeat this pattern for tournaments 2 to 11.
    	case "ty1_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty1_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_1000w");
    		break;
    	case "ty1_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty1_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_1000w");
    		break;
    	case "ty1_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty1_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty1_1000w");
    		break;
    	case "ty1_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty1_1000w");
    		break;

    	// Tournament 2 win chain, same four-case ladder as tournament 1.
    	case "ty2_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty2_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_1000w");
    		break;
    	case "ty2_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty2_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_1000w");
    		break;
    	case "ty2_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty2_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty2_1000w");
    		break;
    	case "ty2_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty2_1000w");
    		break;

    	// Tournament 3 win chain.
    	case "ty3_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty3_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_1000w");
    		break;
    	case "ty3_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty3_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_1000w");
    		break;
    	case "ty3_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty3_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty3_1000w");
    		break;
    	case "ty3_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty3_1000w");
    		break;

    	// Tournament 4 win chain.
    	case "ty4_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty4_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_1000w");
    		break;
    	case "ty4_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty4_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_1000w");
    		break;
    	case "ty4_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty4_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty4_1000w");
    		break;
    	case "ty4_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty4_1000w");
    		break;

    	// Tournament 5 win chain.
    	case "ty5_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty5_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_1000w");
    		break;
    	case "ty5_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty5_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_1000w");
    		break;
    	case "ty5_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty5_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty5_1000w");
    		break;
    	case "ty5_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty5_1000w");
    		break;

    	// Tournament 6 win chain.
    	case "ty6_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty6_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_1000w");
    		break;
    	case "ty6_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty6_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_1000w");
    		break;
    	case "ty6_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty6_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty6_1000w");
    		break;
    	case "ty6_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty6_1000w");
    		break;

    	// Tournament 7 win chain.
    	case "ty7_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty7_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_1000w");
    		break;
    	case "ty7_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty7_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_1000w");
    		break;
    	case "ty7_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty7_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty7_1000w");
    		break;
    	case "ty7_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty7_1000w");
    		break;

    	// Tournament 8 win chain.
    	case "ty8_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty8_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_1000w");
    		break;
    	case "ty8_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty8_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_1000w");
    		break;
    	case "ty8_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty8_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty8_1000w");
    		break;
    	case "ty8_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty8_1000w");
    		break;

    	// Tournament 9 win chain.
    	case "ty9_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty9_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_1000w");
    		break;
    	case "ty9_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty9_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_1000w");
    		break;
    	case "ty9_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty9_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty9_1000w");
    		break;
    	case "ty9_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty9_1000w");
    		break;

    	// Tournament 10 win chain.
    	case "ty10_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty10_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_1000w");
    		break;
    	case "ty10_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty10_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_1000w");
    		break;
    	case "ty10_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty10_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty10_1000w");
    		break;
    	case "ty10_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty10_1000w");
    		break;

    	// Tournament 11 win chain.
    	case "ty11_10w":
    	    OnlineGameControl.idAchivelist.Remove ("ty11_50w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_1000w");
    		break;
    	case "ty11_50w":
    	    OnlineGameControl.idAchivelist.Remove ("ty11_100w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_1000w");
    		break;
    	case "ty11_100w":
    	    OnlineGameControl.idAchivelist.Remove ("ty11_500w");
    	    OnlineGameControl.idAchivelist.Remove ("ty11_1000w");
    		break;
    	case "ty11_500w":
    	    OnlineGameControl.idAchivelist.Remove ("ty11_1000w");
    		break;

    	// Win-streak chain: Gme5WR in progress hides the 10, 20, 50 and 100 streak entries.
    	case "Gme5WR":
    	    OnlineGameControl.idAchivelist.Remove ("Gme10WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme20WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme50WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme100WR");
    		break;
    	case "Gme10WR":
    	    OnlineGameControl.idAchivelist.Remove ("Gme20WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme50WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme100WR");
    		break;
    	case "Gme20WR":
    	    OnlineGameControl.idAchivelist.Remove ("Gme50WR");
    	    OnlineGameControl.idAchivelist.Remove ("Gme100WR");
    		break;
    	case "Gme50WR":
    	    OnlineGameControl.idAchivelist.Remove ("Gme100WR");
    		break;

    	// Level chain: for example Lev50 in progress removes Lev100 and Lev200 but leaves Lev10
    	// and Lev20, which are hidden only when they themselves are in progress and come earlier
    	// in the list.
    	case "Lev10":
    	    OnlineGameControl.idAchivelist.Remove ("Lev20");
    	    OnlineGameControl.idAchivelist.Remove ("Lev50");
    	    OnlineGameControl.idAchivelist.Remove ("Lev100");
    	    OnlineGameControl.idAchivelist.Remove ("Lev200");
    		break;
    	case "Lev20":
    	    OnlineGameControl.idAchivelist.Remove ("Lev50");
    	    OnlineGameControl.idAchivelist.Remove ("Lev100");
    	    OnlineGameControl.idAchivelist.Remove ("Lev200");
    		break;
    	case "Lev50":
    	    OnlineGameControl.idAchivelist.Remove ("Lev100");
    	    OnlineGameControl.idAchivelist.Remove ("Lev200");
    		break;
    	case "Lev100":
    	    OnlineGameControl.idAchivelist.Remove ("Lev200");
    		break;

    	// Cup-count chain, lowest to highest target.
    	case "cup1000":
    	    OnlineGameControl.idAchivelist.Remove ("cup2000");
    	    OnlineGameControl.idAchivelist.Remove ("cup5000");
    	    OnlineGameControl.idAchivelist.Remove ("cup10000");
    	    OnlineGameControl.idAchivelist.Remove ("cup50000");
    		break;
    	case "cup2000":
    	    OnlineGameControl.idAchivelist.Remove ("cup5000");
    	    OnlineGameControl.idAchivelist.Remove ("cup10000");
    	    OnlineGameControl.idAchivelist.Remove ("cup50000");
    		break;
    	case "cup5000":
    	    OnlineGameControl.idAchivelist.Remove ("cup10000");
    	    OnlineGameControl.idAchivelist.Remove ("cup50000");
    		break;
    	case "cup10000":
    	    OnlineGameControl.idAchivelist.Remove ("cup50000");
    		break;

    	// Cup-win chain.
    	case "cup10Gme":
    	    OnlineGameControl.idAchivelist.Remove ("cup20Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup50Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup100Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup500Gme");
    		break;
    	case "cup20Gme":
    	    OnlineGameControl.idAchivelist.Remove ("cup50Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup100Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup500Gme");
    		break;
    	case "cup50Gme":
    	    OnlineGameControl.idAchivelist.Remove ("cup100Gme");
    	    OnlineGameControl.idAchivelist.Remove ("cup500Gme");
    		break;
    	case "cup100Gme":
    	    OnlineGameControl.idAchivelist.Remove ("cup500Gme");
    		break;

    	// Coin chain; get1000000coin is the top link and has no case.
    	case "get20000coin":
    	    OnlineGameControl.idAchivelist.Remove ("get50000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get100000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get500000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get1000000coin");
    		break;
    	case "get50000coin":
    	    OnlineGameControl.idAchivelist.Remove ("get100000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get500000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get1000000coin");
    		break;
    	case "get100000coin":
    	    OnlineGameControl.idAchivelist.Remove ("get500000coin");
    	    OnlineGameControl.idAchivelist.Remove ("get1000000coin");
    		break;
    	case "get500000coin":
    	    OnlineGameControl.idAchivelist.Remove ("get1000000coin");
    		break;
    	// Ids with no case (top links, tournament-play entries and all single-step entries) remove
    	// nothing.
    	default:
    		break;
    	}
    }

    /// <summary>
    /// Rebuilds the visible list for one tab: 0 shows entries in progress, 1 entries ready to
    /// collect, 2 completed entries; any other value shows nothing and leaves the container at
    /// height 0. Order matters: the id list is copied, old rows are cleared, rows are created, and
    /// only then is the container resized to the number of rows made.
    /// </summary>
    public void readAchivments(int state){
    	// Counts only rows actually created, so resizelist gets the filtered count, not the number
    	// of ids.
    	numlistp=0;
    	List<string> Alist = new List<string>();
    	// Works on a fresh copy of idAchive, so the removals made by checklistitem change only
    	// idAchivelist and the source list is left intact for the next rebuild.
    	OnlineGameControl.idAchivelist=new List<string>(OnlineGameControl.idAchive);
    	// Clears old rows and collapses the container height before new rows are added.
    	clearlist();
    	// With an empty table nothing is built and resizelist is not called, so the container
    	// keeps the zero height set by clearlist.
    	if(OnlineGameControl.AllHonors.Count>0){
    		// Count is read again on each pass, so ids removed by checklistitem during the loop
    		// shrink the range; with the list [Lev10, Lev20, Lev50] and Lev10 in progress, the
    		// loop ends after Lev10.
    		for (int i=0; i<OnlineGameControl.idAchivelist.Count; i++) {
    			// Lookup by id; every id in idAchive needs an entry made by SetDicAchivements.
    			Alist = OnlineGameControl.AllHonors[OnlineGameControl.idAchivelist[i]];
    		// The state filter compares index 9 as a string, so only the exact values "0", "1" and
    		// "2" match.
    		switch (state) {
    		case 0:
    			// In-progress tab: the only branch that calls checklistitem, so chain hiding
    			// applies to this tab alone.
    			if(Alist[9]=="0"){
    			// Runs before the row is created, removing higher links of this id's chain so the
    			// loop never reaches them.
    			checklistitem(Alist[0]);
    			// Adds the row under Listhon; each row is 120 high, matching the per-row height
    			// resizelist uses.
    			CreateButtonplayer( Listhon,Alist);
    	    	numlistp++;
    			}

    			break;
    		case 1:
    			// Ready-to-collect tab: every matching entry is listed, chains included, since no
    			// removal happens here.
    			if(Alist[9]=="1"){
    			CreateButtonplayer( Listhon,Alist);
    	    	numlistp++;
    			}

    			break;
    		case 2:
    			// Completed tab, listed without chain filtering.
    			if(Alist[9]=="2"){
    			CreateButtonplayer( Listhon,Alist);
    	    	numlistp++;
    			}

    			break;
    		// Unknown tab numbers add no rows.
    		default:
    			break;
    		}
    		// Rebinds the local variable only; the entry stored in AllHonors is not cleared.
    		Alist = new List<string>();
    	}
    	// Sizes the container to the rows made; for example 7 rows give 7 × 120 = 840.
    	resizelist(numlistp);
    }
    }
    /// <summary>
    /// Holds the most recently created row; each CreateButtonplayer call overwrites it.
    /// </summary>
    GameObject instance;

    /// <summary>
    /// Instantiates one row from the items prefab and fills it from an entry laid out as in
    /// SetDicAchivements. The prefab is indexed by child position: child 0 holds the icon (child 0)
    /// and title (child 1); child 1 holds the progress track (child 0, with fill and label), the
    /// three badge slots (child 1), the collect block (child 2) and the completed label (child 3).
    /// The panel parameter is not used; rows always go under Listhon.
    /// </summary>
    public void CreateButtonplayer (Transform panel,List<string> Achv) {
    	// Created at this object's position and rotation, then moved under Listhon at the end of
    	// the method.
    	instance =(GameObject) Instantiate (items, transform.position, transform.rotation) as GameObject;
    	// Naming the row after the id lets the row be found by id in the hierarchy.
    	instance.name = Achv[0];
    	RectTransform rt = instance.GetComponent<RectTransform>();
      // Row width follows itemsizepanel and height is fixed at 120, the same unit resizelist
      // multiplies by.
      rt.sizeDelta = new Vector2( itemsizepanel.GetComponent<RectTransform>().rect.width, 120 );

      // Loads the icon from Resources at "0/A/" plus index 10, for example "0/A/13" for level
      // entries; Resources.Load returns null for a missing path, leaving the Image without a
      // sprite.
      instance.transform.GetChild (0).GetChild (0).GetComponent<Image> ().sprite = Resources.Load ("0/A/"+Achv[10], typeof(Sprite)) as Sprite;
      // English title uses index 1 left-aligned; the two right-to-left languages use their own
      // index and right alignment.
      if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().text = Achv[1];
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().alignment = TextAnchor.MiddleLeft;
      } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian) {
        // Persian title is index 2 passed through Fa.faConvert.
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().text = Fa.faConvert(Achv[2]);
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().alignment = TextAnchor.MiddleRight;
      }
      else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
        // Kurdish title is index 3 passed through Ku.kuConvert.
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().text = Ku.kuConvert(Achv[3]);
        instance.transform.GetChild (0).GetChild (1).GetComponent<Text> ().alignment = TextAnchor.MiddleRight;
      }

        // int.Parse throws on any non-integer text, so index 7 must be a plain integer string.
        float numstate = int.Parse(Achv[7]);
        // Percent filled: the int product 100 × progress is divided by the float target. Example:
        // progress 20 of target 50 gives 2000 / 50 = 40. Nothing clamps x, so progress above the
        // target gives a value above 100.
        float x = 100 * int.Parse(Achv[8]) / numstate;
        // Width of the track per percentage point, read from the prefab's track rect at this
        // moment; a track 500 wide gives 5.
        float mywidth = instance.transform.GetChild(1).GetChild(0).GetComponent<RectTransform>().rect.width/100;

            // Fill width is percent times width per point, 40 × 5 = 200 in the example above, with
            // a fixed height of 40.
            instance.transform.GetChild(1).GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(x * mywidth, 40);
      if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
        // English label reads progress/target, for example "20/50".
        instance.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = Achv[8]+"/"+Achv[7];
      } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian||GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
        // Both right-to-left languages build the label from indices 7 and 8 and pass it through
        // Fa.faConvertnum, including Kurdish.
        instance.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(Achv[7]+"/"+Achv[8]);
      }
      // Each badge slot is filled and activated only when its amount is not "0"; a zero slot keeps
      // the prefab's state.
      if (Achv[4]!="0") {
        if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
            instance.transform.GetChild(1).GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = "x"+Achv[4];
          } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian||GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
            instance.transform.GetChild(1).GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = "x"+Fa.faConvertnum(Achv[4]);
          }
          // Activation comes after the text is set so the slot shows its value as soon as it
          // appears.
          instance.transform.GetChild(1).GetChild(1).GetChild(0).gameObject.SetActive(true);
      }
      // Second badge slot, same rule with index 5.
      if (Achv[5]!="0") {
        if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
            instance.transform.GetChild(1).GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = "x"+Achv[5];
          } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian||GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
            instance.transform.GetChild(1).GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = "x"+Fa.faConvertnum(Achv[5]);
          }
          instance.transform.GetChild(1).GetChild(1).GetChild(1).gameObject.SetActive(true);
      }
      // Third badge slot, same rule with index 6.
      if (Achv[6]!="0") {
        if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
            instance.transform.GetChild(1).GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text =  "x"+Achv[6];
          } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian||GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
            instance.transform.GetChild(1).GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text = "x"+Fa.faConvertnum(Achv[6]);
          }
          instance.transform.GetChild(1).GetChild(1).GetChild(2).gameObject.SetActive(true);
      }
      // Text for the collect block, which is shown only for state "1".
      if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
          instance.transform.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = "Collect reward";
      } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian) {
          instance.transform.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Fa.faConvert("دریافت جایزه");
      }
  		else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
        instance.transform.GetChild(1).GetChild(2).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("گرتنی ﺧﻪﻟﺎت");
    }
      // Text for the completed label, which is shown only for state "2".
      if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.english) {
        instance.transform.GetChild(1).GetChild(3).GetComponent<Text>().text = "Completed!";
      } else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian) {
        instance.transform.GetChild(1).GetChild(3).GetComponent<Text>().text = Fa.faConvert("تکمیل شد!");
      }
      else if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {
        instance.transform.GetChild(1).GetChild(3).GetComponent<Text>().text = Ku.kuConvert("ﺗﻪواو بووه!");
      }
      // The row's Button starts disabled, so rows in progress or completed cannot be pressed.
      instance.GetComponent<Button>().enabled = false;
      // State "1": enables the button, hides the progress track and shows the collect block; the
      // badges stay visible.
      if (Achv[9]=="1") {
          instance.GetComponent<Button>().enabled = true;
          instance.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
          instance.transform.GetChild(1).GetChild(2).gameObject.SetActive(true);
      }
      else if (Achv[9]=="2") {
          // State "2": hides the progress track and the badge slots and shows the completed label;
          // the button stays disabled.
          instance.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
          instance.transform.GetChild(1).GetChild(1).gameObject.SetActive(false);
          instance.transform.GetChild(1).GetChild(3).gameObject.SetActive(true);
      }
      // For Persian and Kurdish the row is mirrored by rewriting anchors, since layout here is set
      // through anchors rather than a layout group.
      if (GGD.GS_GameLanguage == (int)GlobalGameData.lang.persian||GGD.GS_GameLanguage == (int)GlobalGameData.lang.kurdish) {

        // Header moves to the right part of the row, from about 0.45 to the right edge.
        instance.transform.GetChild(0).GetComponent<RectTransform>().anchorMin = new Vector2(0.4495317f,0);
        instance.transform.GetChild(0).GetComponent<RectTransform>().anchorMax = new Vector2(1,0.9999f);

        // Body with the track, badges and labels moves to the left part, up to 0.442 of the width,
        // leaving a small gap before the header.
        instance.transform.GetChild(1).GetComponent<RectTransform>().anchorMin = new Vector2(0,0);
        instance.transform.GetChild(1).GetComponent<RectTransform>().anchorMax = new Vector2(0.442f,0.9999f);

        // Icon goes to the right end of the header.
        instance.transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().anchorMin = new Vector2(0.839f,0.05f);
        instance.transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().anchorMax = new Vector2(0.9828795f,0.95f);
        // Title fills the header to the left of the icon, with the small vertical margins used for
        // the icon.
        instance.transform.GetChild(0).GetChild(1).GetComponent<RectTransform>().anchorMin = new Vector2(0.01653303f,0.05f);
        instance.transform.GetChild(0).GetChild(1).GetComponent<RectTransform>().anchorMax = new Vector2(0.8298019f,0.96f);
      }
        // SetParent with one argument keeps the world transform, which can change the local scale
        // under a scaled canvas.
        instance.transform.SetParent (Listhon);
        // Resets local scale to 1 after parenting so the row keeps its prefab size inside the
        // list.
        instance.GetComponent<RectTransform> ().localScale = new Vector3(1, 1, 1);

    }
    /// <summary>
    /// Sets the container height to 120 per row and its width to itemsizepanel's width; zero rows
    /// give height 0.
    /// </summary>
    private void resizelist(int num){
        float mysize=120;
    	// Example: 3 rows give 120 × 3 = 360.
    	mysize=mysize*num;
    	Listhon.GetComponent<RectTransform>().sizeDelta = new Vector2(itemsizepanel.GetComponent<RectTransform>().rect.width,mysize );
    	mysize=0;
    	 // Keeps x but sets the anchored y to 0, so each rebuild puts the list back at its anchor
    	 // position rather than where it was last left.
    	 Listhon.GetComponent<RectTransform>().anchoredPosition = new Vector2(Listhon.GetComponent<RectTransform>().anchoredPosition.x,0);

    }
    /// <summary>
    /// Removes all current rows and collapses the container height to zero; readAchivments calls it
    /// before building new rows.
    /// </summary>
    public void clearlist(){
    	if(Listhon.childCount>0){
    	// Destroy defers the actual removal to the end of the frame, so childCount does not drop
    	// during this loop and index i reaches every child.
    	for (int i=0; i<Listhon.childCount; i++) {
    	    // Old rows still exist until the frame ends, alongside any rows readAchivments adds
    	    // right after this call.
    	    Destroy (Listhon.GetChild (i).gameObject);
    	}
    }
    	// Height 0 makes an empty tab collapse even if readAchivments never calls resizelist.
    	Listhon.GetComponent<RectTransform>().sizeDelta =  new Vector2(itemsizepanel.GetComponent<RectTransform>().rect.width,0);

    }
    /// <summary>
    /// Marks the entry in getidachive completed locally, plays the main camera's sound and rebuilds
    /// the ready-to-collect tab. Started by Update right after the id is sent to getAwardSuccess.
    /// It reads getidachive after a one-frame wait, so that value must still be the collected id
    /// and a key of AllHonors when it resumes.
    /// </summary>
    public IEnumerator GetInfoAchive () {
    	// Yielding a plain value rather than a yield instruction makes Unity resume this coroutine
    	// on the next frame, whatever the value of time2acive.
    	yield return time2acive;
    	// Cleared unconditionally after the wait.
    	time2acive=false;
    	List<string> list2edit = new List<string>();
    	// The entry is fetched by reference; the new list created on the line above is discarded.
    	list2edit= OnlineGameControl.AllHonors[getidachive];
    	// Removing and re-adding below puts the same list object back under the same key, so the
    	// net change is the state field alone.
    	OnlineGameControl.AllHonors.Remove(getidachive);
    	// State "2" moves the entry from the ready-to-collect tab to the completed tab.
    	list2edit[9] = "2";
    	// Same key and same list object as before the removal.
    	OnlineGameControl.AllHonors.Add(getidachive,list2edit);
    	// Needs an AudioSource on the camera tagged MainCamera; without one GetComponent returns
    	// null and this line throws before the list is rebuilt.
    	Camera.main.GetComponent<AudioSource>().Play();
    	// Rebuilds tab 1, so the entry just completed disappears from the ready-to-collect list.
    	readAchivments(1);
    }
    /// <summary>
    /// Polls the static flags once per frame, so requests set from elsewhere take effect on the
    /// next frame this component is active.
    /// </summary>
    void Update()
    {
    	// Collect request: handled once per set of the flag.
    	if (getinfoid) {
    		// Cleared first so the request is not repeated on the next frame while the coroutine
    		// is waiting.
    		getinfoid=false;
    		// The id is sent before the local state changes, and the local change happens a frame
    		// later in GetInfoAchive.
    		nk.getAwardSuccess (getidachive);
    		// GetInfoAchive reads getidachive itself, so the id is not passed as an argument.
    		StartCoroutine (GetInfoAchive ());
    	}
    	// "HAST" acts as a rebuild request rather than an achievement id; the value is cleared so
    	// the rebuild runs once.
    	if (getidachive=="HAST") {
    		getidachive ="";
    		// Shows the in-progress tab, with chain hiding from checklistitem applied.
    		readAchivments(0);
    	}

    }
}
