/*
 * Fills a results panel of eight fixtures and moves it on by one view per call, following a fixed
 * schedule held in four pools, PoolA to PoolD, each read with the keys "0" to "5". Two fields
 * carry the position between calls. CurentState picks the round: keys "0" and "1", then "2" and
 * "3", then "4" and "5". HomeAAwayState alternates between a first view, with entry item 0's team
 * on the left and scores from items 2 and 3, and a swapped view, with item 1's team on the left
 * and scores from items 7 and 6. Names come from DragHandelerLeague components under SoltTeam,
 * crests come from Resources by team id, and GGD.GS_GameLanguage picks the text form; after round
 * 2's swapped view the code calls SetDicTurnoment and swaps two buttons, and every call ends by
 * turning 0-0 scores into "? - ?".
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using Assets.SimpleAndroidNotifications;
using System;
using UnityEngine.UI;
using static System.Collections.Ku;
using static System.Collections.Fa;

public partial class CCLEAGUE : MonoBehaviour
{
    /// <summary>
    /// Shows one view per call. Starting from CurentState 0 and HomeAAwayState 0, six calls give
    /// round 0 first view, round 0 swapped view, round 1 first view, round 1 swapped view, round 2
    /// first view and round 2 swapped view. After the sixth call CurentState is still 2 and
    /// HomeAAwayState is back to 0. A seventh call therefore repeats round 2's first view, and an
    /// eighth repeats the final step. A CurentState outside 0 to 2, or a HomeAAwayState other than
    /// 0 or 1, leaves all forty slots as they were, apart from the 0-0 rewrite at the end.
    /// </summary>
    public void showResult()
    {
        // m holds one fixture entry at a time and is read by position. Items 0 and 1 are team ids
        // written as decimal numbers counted from 1. Items 2 and 3 are the score values for the
        // first view, and items 6 and 7 are those for the swapped view; no other position is read
        // here. A first-view entry needs at least four items and a swapped-view entry at least
        // eight. Otherwise the list indexer throws ArgumentOutOfRangeException part way through
        // the panel.
        List<string> m = new List<string>();
        // Round selector. Round r reads pool keys 2r and 2r+1 written as strings, so round 0 uses
        // "0" and "1", round 1 uses "2" and "3", and round 2 uses "4" and "5". Each round shows
        // two entries from each of the four pools. That makes eight fixtures, one for each
        // five-slot group of ShowResultTXT.
        switch (CurentState)
        {
            case 0:

                // HomeAAwayState 0 means the first view is due. The field is flipped to 1 before
                // any slot is written, so the next call in the same round takes the swapped
                // branch. If a lookup below throws, the toggle has already moved on while
                // CurentState has not. The next call then shows the swapped view of a round whose
                // first view stopped part way.
                if (HomeAAwayState == 0)
                {
                    HomeAAwayState = 1;
                    // Only the first fixture's two name labels get colours in this method. In the
                    // first view slot 1, item 0's team, turns yellow and slot 3 turns white. The
                    // swapped view reverses the colours and also moves item 0's team to slot 3, so
                    // that team is yellow in both views. The other six fixtures' name labels and
                    // all score labels keep whatever colours they were given elsewhere.
                    ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[3].GetComponent<Text>().color = Color.white;
                    // PoolA key "0" is the first fixture of round 0 and fills slots 0 to 4 of
                    // ShowResultTXT: 0 left crest Image, 1 left name Text, 2 score Text, 3 right
                    // name Text, 4 right crest Image. Fixture k, counting 0 to 7 down the panel,
                    // uses slots 5k to 5k+4. So the second PoolA fixture starts at slot 5 and the
                    // last PoolD fixture at slot 35.
                    m = PoolA["0"];
                    // The crest path repeats the id as both folder and file name, so id "3" loads
                    // "3/3" from a Resources folder. Resources.Load returns null when no asset
                    // sits at that path, and the as-cast gives null for an asset that is not a
                    // Sprite. A missing crest therefore leaves the Image with no sprite instead of
                    // throwing.
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    // Language codes handled here: 0 writes TeamNameEn and the score as stored, 1
                    // writes TeamNameFa through faConvert, and 2 writes TeamNameKu through
                    // kuConvert. Codes 1 and 2 both pass the score through faConvertnum. Any other
                    // code matches no case, so the three text slots keep what they showed before.
                    // The two crest slots around this switch are still replaced, which leaves
                    // crests and names from different fixtures side by side.
                    switch (GGD.GS_GameLanguage)
                    {
                        // Case 0 is the only branch whose score text skips faConvertnum. Its
                        // labels are therefore the ones the plain "0 - 0" check at the end of the
                        // method matches, while the second check there matches the converted form
                        // built in cases 1 and 2.
                        case 0:

                            // This team lookup is shared by every name slot. The id is parsed,
                            // reduced by one and used as a child index of SoltTeam, and the
                            // DragHandelerLeague on that child's first child supplies the name. Id
                            // "1" reads child 0 and id "12" reads child 11. A non-numeric id makes
                            // int.Parse throw FormatException, and an id of 0 or above SoltTeam's
                            // child count makes GetChild fail. So the child order under SoltTeam
                            // has to follow the ids stored in the pools.
                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // The right name comes from item 1 through the same arithmetic.
                            // Nothing here requires items 0 and 1 to differ. Equal ids would put
                            // the same team's name in slots 1 and 3 and the same crest in slots 0
                            // and 4.
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // The score text is item 2, a spaced hyphen and item 3, so "2" and "1"
                            // give "2 - 1". The items are joined as text without parsing, so
                            // whatever string is stored is shown as it is. Items "0" and "0" give
                            // "0 - 0", which the end of the method replaces with "? - ?".
                            ShowResultTXT[2].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            // Each language case reads its own name field from the same
                            // DragHandelerLeague. Changing GS_GameLanguage between calls therefore
                            // changes which field the next call shows, with no change to the pools
                            // or to SoltTeam.
                            ShowResultTXT[1].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            // faConvertnum receives the whole joined score, separator included,
                            // rather than the two items one by one. The end of the method builds
                            // its pattern the same way, as faConvertnum("0 - 0"). A label produced
                            // here from two "0" items is matched there as long as faConvertnum
                            // gives the same output for the same input.
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            // Case 2 reads TeamNameKu through kuConvert for names, but its score
                            // uses faConvertnum as case 1 does. Both codes therefore share one
                            // score conversion and one converted 0-0 pattern at the end of the
                            // method.
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // The right crest for the first fixture comes from item 1, matching the right
                    // name in slot 3. In the swapped view slots 0 and 4 trade ids along with the
                    // names.
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "1" is the second PoolA fixture of round 0 and fills slots 5 to 9,
                    // that is 5 × 1 up to 5 × 1 + 4. Its name labels, slots 6 and 8, get no colour
                    // here, so only fixture 0 carries the yellow marker.
                    m = PoolA["1"];
                    // The left crest is written before the language switch runs. If a name lookup
                    // below throws, slot 5 already shows this fixture's crest while slots 6 to 9
                    // still show the previous view. Every later fixture in the panel is also left
                    // unchanged.
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // With item 0 = "5" this reads GetChild(4), so SoltTeam needs at least
                            // five children here. The grandchild at index 0 must carry a
                            // DragHandelerLeague. GetComponent yields null when the component is
                            // missing, and reading TeamNameEn from that then fails.
                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Slot 7 is this fixture's score label. It is one of the eight labels,
                            // 2, 7, 12 and so on up to 37, that the 0-0 rewrite at the end of the
                            // method scans.
                            ShowResultTXT[7].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // Slot 9 takes item 1's crest. This line sits after the switch, so it runs for
                    // every language code, including codes that no case handles.
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB supplies the third and fourth fixtures, slots 10 to 19, and is read
                    // with the same keys as PoolA in this round. Across the six-call cycle every
                    // pool is read with each of the keys "0" to "5".
                    m = PoolB["0"];
                    // Slot 10 is the left crest. An id of "12" loads "12/12", the same folder and
                    // file pattern used for every crest in the panel.
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // These are the names for slots 11 and 13. For example, items 0 and 1
                            // of "2" and "6" read SoltTeam children 1 and 5, and those two teams'
                            // TeamNameEn values appear on the left and right.
                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Slot 12 is the score. Items "0" and "0" give "0 - 0" here, which
                            // shows as "? - ?" once the method reaches its end. Items "0" and "1"
                            // give "0 - 1", which stays as written.
                            ShowResultTXT[12].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // Slot 14, item 1's crest, completes fixture 2 of the panel, the group at
                    // slots 10 to 14.
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "1" fills slots 15 to 19, fixture 3 of the panel. Because PoolB is
                    // read with the same key as PoolA's second entry, the four pools advance
                    // together. Each call reads one key pair from all four pools and never a pair
                    // from one pool alone.
                    m = PoolB["1"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // Slots 16 and 18 use the same child lookup as every other name slot.
                            // If ids in PoolB repeat ids in PoolA, the same team's name simply
                            // appears in two fixtures of the panel.
                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[16].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // Slot 19 completes fixture 3 and the first half of the panel. Slots 20 to 39
                    // come from PoolC and PoolD.
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "0" fills slots 20 to 24, fixture 4, since 5 × 4 = 20. The order
                    // of fixtures down the panel is fixed by pool, PoolA first and PoolD last, and
                    // not by any value inside the entries.
                    m = PoolC["0"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // With item 0 = "10", slot 21 reads SoltTeam child 9. The same id
                            // loaded "10/10" into slot 20 just above, so the crest and name of one
                            // side always come from the same item.
                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Slot 22 is the fifth of the eight score labels that the 0-0 rewrite
                            // at the end scans.
                            ShowResultTXT[22].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // Slot 24, the right crest, completes fixture 4 with item 1's id.
                    ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "1" fills slots 25 to 29, fixture 5. Its score goes to slot 27,
                    // the sixth of the eight labels checked at the end of the method.
                    m = PoolC["1"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // Slot 26 is the left name. In this first view the left label holds
                            // item 0's team, the same team whose crest went into slot 25.
                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[26].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "0" fills slots 30 to 34, fixture 6. PoolD is read last, so if an
                    // earlier fixture throws, both PoolD fixtures still show the view from the
                    // previous call.
                    m = PoolD["0"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // For slots 31 and 33, ids "8" and "3" would read SoltTeam children 7
                            // and 2. Those two indices must exist under SoltTeam for this line to
                            // succeed.
                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "1" is the last entry of this view and fills slots 35 to 39.
                    // ShowResultTXT therefore needs at least forty elements, with an Image at
                    // offsets 0 and 4 of each group and a Text at offsets 1, 2 and 3.
                    m = PoolD["1"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // Slot 39 completes the first view. CurentState is left at 0 here, so the next
                    // call stays in case 0 and, with HomeAAwayState now 1, takes the swapped
                    // branch below.
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                }
                else if (HomeAAwayState == 1)
                {
                    // This is the swapped view. HomeAAwayState goes back to 0 so that the next
                    // round starts with its first view. CurentState moves on only at the end of
                    // this branch.
                    HomeAAwayState = 0;
                    // The colours trade places with the first view. Slot 3 now holds item 0's team
                    // and turns yellow, and slot 1 holds item 1's team and turns white.
                    ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[1].GetComponent<Text>().color = Color.white;
                    // This reads the same entry as the first view, with the sides exchanged. Item
                    // 1 feeds slots 0 and 1, item 0 feeds slots 3 and 4, and the score reads item
                    // 7 then item 6. Example: an entry "4","9","1","0",…,…,"2","3" shows team 9 on
                    // the left, team 4 on the right and "3 - 2" in slot 2. The first view of that
                    // entry showed team 4 left, team 9 right and "1 - 0".
                    m = PoolA["0"];

                    // The left crest in slot 0 now uses item 1, so the crest follows the team that
                    // moved to the left name label.
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Item 7 comes first because in this view it sits beside the left
                            // team, item 1's team. This is the first read of item 7 in the branch
                            // for language 0. An entry with fewer than eight items fails here even
                            // though its first view worked.
                            ShowResultTXT[2].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[1].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            // Cases 1 and 2 convert the reversed score string as a whole. The
                            // order, item 7 then item 6, is therefore fixed before faConvertnum
                            // sees the text.
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    // The right crest in slot 4 takes item 0, the team now named in slot 3.
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "1" is read again, now swapped, for slots 5 to 9. Each fixture in
                    // the swapped view uses the same key and slot group as in the first view, so
                    // the panel layout does not move between the two views.
                    m = PoolA["1"];
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // In slot 7, items 6 = "0" and 7 = "0" produce "0 - 0", which ends up
                            // as "? - ?" just as a 0-0 first-view score does.
                            ShowResultTXT[7].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "0", swapped, fills slots 10 to 14 with item 1's team on the left.
                    // The crest in slot 10 and the name in slot 11 both come from item 1, so they
                    // stay paired after the swap.
                    m = PoolB["0"];
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            // Example: item 1 = "6" reads SoltTeam child 5 for slot 11, and item 0
                            // = "2" reads child 1 for slot 13. That is the reverse of the first
                            // view's lookups for the same entry.
                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[12].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "1", swapped, fills slots 15 to 19. This entry must hold eight
                    // items, four more than its first view read, because items 6 and 7 are needed
                    // now.
                    m = PoolB["1"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            // For slot 16 in language 2, kuConvert gets TeamNameKu of item 1's
                            // team, and slot 18 gets the same for item 0's team.
                            ShowResultTXT[16].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "0", swapped, fills slots 20 to 24. The fixture keeps its place in
                    // the panel, and only its two teams change sides.
                    m = PoolC["0"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // In slot 22, items 6 = "1" and 7 = "4" show "4 - 1". The left number
                            // always comes from item 7 in this branch.
                            ShowResultTXT[22].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[24].GetComponent<Image>().sprite =Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "1", swapped, fills slots 25 to 29. As with every fixture after
                    // the first, the colours of its name labels, slots 26 and 28, are left
                    // untouched.
                    m = PoolC["1"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            // Slot 26 in language 2 reads item 1's TeamNameKu, and slot 28 reads
                            // item 0's.
                            ShowResultTXT[26].GetComponent<Text>().text =kuConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "0", swapped, fills slots 30 to 34. If any earlier fixture of this
                    // branch throws, these five slots still show the first view.
                    m = PoolD["0"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "1", swapped, fills slots 35 to 39. It is the last fixture read
                    // before round 0 is marked as done.
                    m = PoolD["1"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    // Slot 39 gets item 0's crest, which completes the swapped view of round 0 in
                    // all forty slots.
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // Round 0 counts as finished only once all eight swapped fixtures are written.
                    // If any read above throws, CurentState stays 0 while HomeAAwayState is
                    // already 0. The next call then shows round 0's first view again instead of
                    // moving to round 1.
                    CurentState = 1;
                }
                break;
            case 1:
                // Round 1 works like round 0, with keys "2" and "3" in place of "0" and "1". The
                // slot groups, colours and language handling are the same.
                if (HomeAAwayState == 0)
                {
                    HomeAAwayState = 1;
                    ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[3].GetComponent<Text>().color = Color.white;
                    // PoolA key "2" is the first view of round 1, written into slots 0 to 4. The
                    // yellow marker now falls on this entry's item 0 team.
                    m = PoolA["2"];
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            // Example: item 0 = "7" reads SoltTeam child 6, and the crest loaded
                            // just above came from "7/7".
                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Slot 2 holds round 1's first score, built from items 2 and 3 as
                            // stored. A "0 - 0" here is rewritten at the end like any other.
                            ShowResultTXT[2].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[1].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "3" fills slots 5 to 9 in round 1. Every pool in this round is
                    // read with the string pair "2" and "3".
                    m = PoolA["3"];
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[7].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "2" fills slots 10 to 14. Its entry needs only four items for this
                    // view, but the swapped view of round 1 reads it again and needs eight.
                    m = PoolB["2"];
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[12].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "3" fills slots 15 to 19, fixture 3 of the panel, with item 0's
                    // team on the left.
                    m = PoolB["3"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[16].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "2" fills slots 20 to 24. As in round 0, PoolC starts the second
                    // half of the panel at slot 20.
                    m = PoolC["2"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[22].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "3" fills slots 25 to 29. Its score lands in slot 27 and is
                    // checked for 0-0 at the end.
                    m = PoolC["3"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[26].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "2" fills slots 30 to 34. An exception in any earlier fixture of
                    // this view leaves it showing round 0's swapped view.
                    m = PoolD["2"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "3" fills slots 35 to 39, the last fixture of round 1's first
                    // view.
                    m = PoolD["3"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // After slot 39, CurentState stays 1 and HomeAAwayState is 1, so the next call
                    // runs the swapped branch of round 1.
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                }
                else if (HomeAAwayState == 1)
                {
                    // This is the swapped view of round 1. HomeAAwayState returns to 0 so that
                    // round 2 opens with its first view.
                    HomeAAwayState = 0;
                    ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[1].GetComponent<Text>().color = Color.white;
                    // PoolA key "2" is read again, now with item 1 on the left and the score taken
                    // from items 7 and 6.
                    m = PoolA["2"];
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            // Example: items 6 = "0" and 7 = "2" give "2 - 0" in slot 2. That does
                            // not match the 0-0 pattern and stays as written.
                            ShowResultTXT[2].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[1].GetComponent<Text>().text =faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "3", swapped, fills slots 5 to 9. Item 1 feeds the crest in slot 5
                    // and the name in slot 6.
                    m = PoolA["3"];
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[7].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "2", swapped, fills slots 10 to 14. The entry must reach index 7
                    // for the score in slot 12.
                    m = PoolB["2"];
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[12].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "3", swapped, fills slots 15 to 19, with item 0's team named in
                    // slot 18.
                    m = PoolB["3"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[16].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "2", swapped, fills slots 20 to 24. The layout matches round 0's
                    // swapped view slot for slot.
                    m = PoolC["2"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[22].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "3", swapped, fills slots 25 to 29. Its reversed score goes to
                    // slot 27.
                    m = PoolC["3"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text =SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[26].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "2", swapped, fills slots 30 to 34. It is the second-to-last
                    // fixture before round 1 is marked as done.
                    m = PoolD["2"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "3", swapped, fills slots 35 to 39. When this completes, the line
                    // after its closing crest moves the round on.
                    m = PoolD["3"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text =faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // Round 1 is finished, and the next call enters case 2. As in round 0, this
                    // line is reached only when every swapped fixture was written without an
                    // exception.
                    CurentState = 2;
                }
                break;
            // Round 2 is the last round and uses keys "4" and "5". Its first view matches the
            // earlier rounds, and only its swapped view adds the final step.
            case 2:
                if (HomeAAwayState == 0)
                {
                    HomeAAwayState = 1;
                    ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[3].GetComponent<Text>().color = Color.white;
                    // PoolA key "4" opens round 2's first view in slots 0 to 4. Slot 1 takes item
                    // 0's team and the yellow colour.
                    m = PoolA["4"];
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[2].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[1].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text =faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "5" fills slots 5 to 9. It is the last PoolA key read anywhere in
                    // the cycle.
                    m = PoolA["5"];
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[7].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "4" fills slots 10 to 14 for round 2's first view.
                    m = PoolB["4"];
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[12].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "5" fills slots 15 to 19. After round 2, no larger key is read
                    // from PoolB.
                    m = PoolB["5"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[16].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "4" fills slots 20 to 24, with the same crest, name, score, name,
                    // crest order.
                    m = PoolC["4"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:

                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[22].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text =faConvertnum( m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "5" fills slots 25 to 29. Its name in slot 26 comes from item 0 in
                    // this view.
                    m = PoolC["5"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[26].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "4" fills slots 30 to 34, the seventh fixture of round 2's first
                    // view.
                    m = PoolD["4"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "5" fills slots 35 to 39, the last fixture before the swapped view
                    // of the final round.
                    m = PoolD["5"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[2] + " - " + m[3];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[2] + " - " + m[3]);
                            break;
                    }
                    // This ends round 2's first view. CurentState is already 2, so the next call
                    // takes the swapped branch below.
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                }
                else if (HomeAAwayState == 1)
                {
                    // This is the swapped view of round 2. HomeAAwayState returns to 0, but
                    // CurentState is never moved past 2, so the call after this one shows round
                    // 2's first view again.
                    HomeAAwayState = 0;
                    ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
                    ShowResultTXT[1].GetComponent<Text>().color = Color.white;
                    // PoolA key "4", swapped. Its item 0 team moves to slot 3 and turns yellow,
                    // and this view stays on screen when the final step runs.
                    m = PoolA["4"];
                    ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[3].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[2].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[1].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[3].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum( m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[1].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[3].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[2].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[4].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolA key "5", swapped, fills slots 5 to 9. Items 6 and 7 supply slot 7's
                    // score in reversed order.
                    m = PoolA["5"];
                    ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[6].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[7].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[6].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[8].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[6].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[8].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[7].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[9].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "4", swapped, fills slots 10 to 14. It must hold eight items like
                    // every entry read in a swapped view.
                    m = PoolB["4"];
                    ShowResultTXT[10].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[11].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[12].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[11].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[13].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[11].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[13].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[12].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[14].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolB key "5", swapped, fills slots 15 to 19, with item 1's team on the left
                    // in slot 16.
                    m = PoolB["5"];
                    ShowResultTXT[15].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[16].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[18].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[17].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[16].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[18].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[16].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[18].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[17].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[19].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "4", swapped, fills slots 20 to 24. An exception from here on
                    // skips the final step for this call.
                    m = PoolC["4"];
                    ShowResultTXT[20].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[21].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[23].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[22].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[21].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[23].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[21].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[23].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[22].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolC key "5", swapped, fills slots 25 to 29. Its score goes to slot 27.
                    m = PoolC["5"];
                    ShowResultTXT[25].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[28].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[27].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[26].GetComponent<Text>().text =faConvert( SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[28].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[26].GetComponent<Text>().text =kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[28].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[27].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "4", swapped, fills slots 30 to 34. Its right crest in slot 34
                    // comes from item 0.
                    m = PoolD["4"];
                    ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[33].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[32].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[31].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[33].GetComponent<Text>().text = faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[32].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[31].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[33].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[32].GetComponent<Text>().text =faConvertnum( m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[34].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    m = new List<string>();
                    // PoolD key "5", swapped, is the last entry read in the whole cycle and fills
                    // slots 35 to 39.
                    m = PoolD["5"];
                    ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(m[1] + "/" + m[1], typeof(Sprite)) as Sprite;
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            ShowResultTXT[36].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[38].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
                            ShowResultTXT[37].GetComponent<Text>().text = m[7] + " - " + m[6];
                            break;
                        case 1:
                            ShowResultTXT[36].GetComponent<Text>().text =faConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[38].GetComponent<Text>().text =faConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                        case 2:
                            ShowResultTXT[36].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[1]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[38].GetComponent<Text>().text = kuConvert(SoltTeam.transform.GetChild(int.Parse(m[0]) - 1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
                            ShowResultTXT[37].GetComponent<Text>().text = faConvertnum(m[7] + " - " + m[6]);
                            break;
                    }
                    ShowResultTXT[39].GetComponent<Image>().sprite = Resources.Load(m[0] + "/" + m[0], typeof(Sprite)) as Sprite;
                    // This is reached only at the end of round 2's swapped view, after all forty
                    // slots hold this view. Because CurentState stays 2, SetDicTurnoment runs
                    // again on every second call from here on. An exception in any earlier fixture
                    // of this branch skips it for that call.
                    SetDicTurnoment();
                    // TournomentBtn is shown and TableBtn hidden here and nowhere else in this
                    // method, so earlier views leave both buttons as they were. Nothing in this
                    // method hides TournomentBtn again when round 2's first view repeats.
                    TournomentBtn.SetActive(true);
                    TableBtn.SetActive(false);
                    m = new List<string>();
                }
                break;

        }
        // The score labels are slots 2, 7, 12, 17, 22, 27, 32 and 37, that is 5k+2 for fixtures 0
        // to 7. String.Replace changes every occurrence of the pattern and leaves the text
        // unchanged when the pattern is absent. These lines run after the switch on every call,
        // including calls where the switch wrote no text, so they also act on labels left from an
        // earlier call.
        ShowResultTXT[2].GetComponent<Text>().text = ShowResultTXT[2].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[7].GetComponent<Text>().text = ShowResultTXT[7].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[12].GetComponent<Text>().text = ShowResultTXT[12].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[17].GetComponent<Text>().text = ShowResultTXT[17].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[22].GetComponent<Text>().text = ShowResultTXT[22].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[27].GetComponent<Text>().text = ShowResultTXT[27].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        ShowResultTXT[32].GetComponent<Text>().text = ShowResultTXT[32].GetComponent<Text>().text.Replace("0 - 0", "? - ?");
        // Slot 37 is the last fixture's score. A new score slot would need its own line here and
        // in the converted pass below.
        ShowResultTXT[37].GetComponent<Text>().text = ShowResultTXT[37].GetComponent<Text>().text.Replace("0 - 0", "? - ?");


        // The second pass matches the pattern after it goes through faConvertnum, the same call
        // that built the score text for languages 1 and 2, so a converted 0-0 label is caught as
        // well. Both passes run whatever the language is. In language 0 the first pass has already
        // replaced any plain "0 - 0". faConvertnum("0 - 0") is evaluated separately on each of
        // these eight lines.
        ShowResultTXT[2].GetComponent<Text>().text = ShowResultTXT[2].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[7].GetComponent<Text>().text = ShowResultTXT[7].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[12].GetComponent<Text>().text = ShowResultTXT[12].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[17].GetComponent<Text>().text = ShowResultTXT[17].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[22].GetComponent<Text>().text = ShowResultTXT[22].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[27].GetComponent<Text>().text = ShowResultTXT[27].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        ShowResultTXT[32].GetComponent<Text>().text = ShowResultTXT[32].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
        // This is slot 37 again. After both passes a 0-0 score reads "? - ?" in either text form.
        ShowResultTXT[37].GetComponent<Text>().text = ShowResultTXT[37].GetComponent<Text>().text.Replace(faConvertnum("0 - 0"), "? - ?");
    }
}
