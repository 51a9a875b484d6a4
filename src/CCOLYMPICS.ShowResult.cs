/*
 * Fills a results panel of 36 UI slots with six matches at a time, one batch per call, over five
 * batches. CurentState picks the batch. The method reads string lists stored under consecutive
 * string keys in PoolA and PoolB, loads the side sprites from Resources and looks up names on
 * children of SoltTeam. It formats the score and an extra line according to GGD.GS_GameLanguage,
 * then advances CurentState. The call made in state 4 also runs SetDicTurnoment and swaps which of
 * two buttons is active. State 5 has no case, so later calls do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;
public partial class CCOLYMPICS : MonoBehaviour {
    
    /// <summary>
    /// Each call renders one batch of six matches and moves CurentState on by one. State s reads
    /// keys 3s, 3s+1 and 3s+2 from both pools; state 2, for example, reads "6", "7" and "8". So
    /// five calls starting from state 0 walk keys "0" to "14". Within a batch the three PoolA
    /// entries fill slots 0 to 17 of ShowResultTXT and the three PoolB entries fill slots 18 to 35.
    /// Match m of the batch (0 to 5) uses slots 6m to 6m+5, in the order image, name, name, score,
    /// extra text, image.
    /// </summary>
    public void showResult()
    {
        // Holds the entry list of the match being drawn. Each block reassigns it from PoolA or
        // PoolB, and this method only reads from it, never adding or changing elements. Any entry
        // used here needs at least seven elements, because index 6 is read for the extra text
        // line.
        List<string> CurenetValue = new List<string>();
        // CurentState selects the batch. Only the values 0 to 4 have a case. With 5, which case 4
        // sets, or any other value, no case matches: the panel keeps what it showed and the state
        // does not move, so further calls change nothing until CurentState is set from outside
        // this method.
        switch (CurentState)
        {
            // First batch: keys "0", "1" and "2" of both pools, ending with CurentState set to 1.
            // If any lookup below throws, the state assignment at the end of the case is never
            // reached, and the next call retries this same batch over a partly updated panel.
            case 0:
                // ShowHomePos is moved before the slots are filled. Its position depends on the
                // state: (296, -222) here, (296, -147) in states 1 and 4, and (-296, -69) in
                // states 2 and 3.
                ShowHomePos.rectTransform.anchoredPosition = new Vector2(296, -222);
                // PoolA key "0" gives the first match of the batch, and the pool must hold this
                // key. Entry layout as read below: [0] and [1] are numbers naming the two sides,
                // [2] and [3] are joined into the score text, and [6] is an extra text line.
                // Indices [4] and [5] are not read by this method.
                CurenetValue = PoolA["0"];
                // Slot 0 takes the sprite whose Resources path repeats entry[0] as both folder and
                // file name; entry[0] "4" loads "4/4". Resources.Load returns null when nothing is
                // at that path, and the as-cast gives null for an asset that is not a Sprite, so
                // the Image is left without a sprite rather than throwing. The slot object must
                // carry an Image component, or the sprite assignment fails.
                ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // GGD.GS_GameLanguage picks how text is formatted. Case 0 writes raw strings. Case
                // 1 routes names through Fa.faConvert and numbers through Fa.faConvertnum. Case 2
                // routes names through Ku.kuConvert and numbers through Fa.faConvertnum. Any other
                // value matches no case, so slots 1 to 4 keep their earlier text while the sprites
                // on either side still change.
                switch (GGD.GS_GameLanguage )
                {
                    // Language 0 writes names, score and extra line unchanged.
                    case 0:
                        // entry[0] is a 1-based position among SoltTeam's children: "1" maps to
                        // GetChild(0) and "8" to GetChild(7). The name is read from the first
                        // child of that slot, which must carry DragHandelerOlympics. int.Parse
                        // throws on non-numeric text. GetChild throws when the index falls outside
                        // the child count, which includes "0" because it becomes -1. A missing
                        // component gives a null reference when TeamName is read.
                        ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // The second side uses the same lookup driven by entry[1]. Because
                        // entry[1] also names the sprite loaded into slot 5, a side numbered n
                        // needs both a SoltTeam child at position n-1 and a Resources sprite at
                        // "n/n".
                        ShowResultTXT[2].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // The score text joins entry[2] and entry[3] with a spaced dash: "3" and
                        // "1" become "3 - 1". The values are concatenated as strings and never
                        // parsed, so whatever text is stored there is shown as it stands.
                        ShowResultTXT[3].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                        // Removes each occurrence of two spaces followed by a dash from entry[6]
                        // and leaves other spacing alone. "ab  -cd" becomes "abcd", while "ab
                        // -cd", with one space, stays unchanged.
                        ShowResultTXT[4].GetComponent<Text>().text = CurenetValue[6].Replace("  -", "");
                        break;
                    // Language 1 does the same child lookup as language 0, then passes both names
                    // through Fa.faConvert.
                    case 1:
                        ShowResultTXT[1].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        // The whole joined score goes through Fa.faConvertnum as one string, dash
                        // and spaces included, rather than each number separately.
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // The two-space-dash removal runs before Fa.faConvertnum, so it works on
                        // the unconverted text.
                        ShowResultTXT[4].GetComponent<Text>().text =Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    // Language 2 converts names with Ku.kuConvert but still formats the score and
                    // entry[6] with Fa.faConvertnum, so languages 1 and 2 share the numeric
                    // formatting and differ only in the names.
                    case 2:
                        ShowResultTXT[1].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;

                }
               
                // Slot 5 shows the second side's sprite, loaded from entry[1] as "n/n". It sits
                // outside the language switch, so it updates even when no language case matches.
                ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue =new List<string>();
                // The second match reads PoolA key "1" and fills slots 6 to 11, the same pattern
                // shifted by six.
                CurenetValue = PoolA["1"];
                // Slot 6 holds the first side's sprite for this match; entry[0] "11" loads
                // "11/11".
                ShowResultTXT[6].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // The same three-way language choice, now applied to slots 7 to 10.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        // Slots 7 and 8 take names through the SoltTeam lookup; entry[1] "12"
                        // reads child index 11.
                        ShowResultTXT[7].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // Slot 9 holds the score of the second match in [2] - [3] order.
                        ShowResultTXT[9].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[10].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[7].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[7].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 11 closes the second match with the entry[1] sprite.
                ShowResultTXT[11].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // The third PoolA match, key "2", fills slots 12 to 17. After it the batch
                // switches to PoolB.
                CurenetValue = PoolA["2"];
                ShowResultTXT[12].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;

                // Language switch for slots 13 to 16.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[14].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // With entry[2] "0" and entry[3] "0", slot 15 reads "0 - 0".
                        ShowResultTXT[15].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[16].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[13].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[13].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 17 is the last slot of the PoolA half of the panel.
                ShowResultTXT[17].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB key "0" starts the second half at slots 18 to 23. PoolB is read with the
                // same keys and entry layout as PoolA, so a batch shows the same three keys from
                // both pools.
                CurenetValue = PoolB["0"];
                // Slot 18 holds the sprite for entry[0] of the PoolB entry.
                ShowResultTXT[18].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 19 to 22.
                switch (GGD.GS_GameLanguage)
                {
                  
                    case 0:
                        ShowResultTXT[19].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[20].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // Slot 21 shows the score in [2] - [3] order. The PoolB "3", "6" and "11"
                        // blocks in later states write [3] first.
                        ShowResultTXT[21].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                           ShowResultTXT[22].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[19].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[19].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 23 holds the second sprite of the fourth match.
                ShowResultTXT[23].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB key "1" fills slots 24 to 29 (m = 4, so base 24).
                CurenetValue = PoolB["1"];
                ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
               // The same formatting rules, targeting slots 25 to 28.
               switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        ShowResultTXT[25].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[27].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[28].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[25].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[25].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 29 closes the fifth match.
                ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // The last match of the batch, PoolB key "2", fills slots 30 to 35.
                CurenetValue = PoolB["2"];
                ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // In this switch slot 34 is the one text slot where a single branch trims its
                // input.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[32].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[33].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                        ShowResultTXT[34].GetComponent<Text>().text = CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[31].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // Only the language 1 branch for slot 34 calls Trim after the
                        // two-space-dash removal, dropping leading and trailing whitespace before
                        // Fa.faConvertnum, so "  xy " becomes "xy". Languages 0 and 2 pass the
                        // untrimmed text. The same arrangement recurs for slot 34 in all five
                        // states.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", "").Trim());
                        break;
                    case 2:
                        ShowResultTXT[31].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // Language 2 passes slot 34's text untrimmed.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 35, the last of the 36, receives the second sprite of the sixth match.
                ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // Once this is set the next call shows keys "3" to "5". If an earlier line threw,
                // this is never reached and state 0 runs again.
                CurentState = 1;
            

                break;
            // The second batch reads keys "3", "4" and "5" of both pools into the same slot layout
            // and ends with CurentState 2.
            case 1:

                // Sets the position to (296, -147), which state 4 also uses.
                ShowHomePos.rectTransform.anchoredPosition = new Vector2(296, -147);
                // PoolA "3" fills slots 0 to 5. Each slot is rewritten, so nothing from the
                // previous batch survives except text slots where no language case matched.
                CurenetValue = PoolA["3"];
                // Sprite paths trace as before: entry[0] "2" loads "2/2".
                ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 1 to 4 of the second batch.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[2].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[3].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                           ShowResultTXT[4].GetComponent<Text>().text = CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[1].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[1].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 5 takes the entry[1] sprite of PoolA "3".
                ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "4" fills slots 6 to 11.
                CurenetValue = PoolA["4"];
                ShowResultTXT[6].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 7 to 10.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[7].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[9].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[10].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[7].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[7].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                }
                ShowResultTXT[11].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "5" fills slots 12 to 17, the last PoolA entry of this batch.
                CurenetValue = PoolA["5"];
                ShowResultTXT[12].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 13 to 16.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[14].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[15].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                           ShowResultTXT[16].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[13].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[13].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[17].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "3" fills slots 18 to 23. Unlike the neighbouring blocks, this one writes
                // its score in reverse order.
                CurenetValue = PoolB["3"];
                ShowResultTXT[18].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 19 to 22.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[19].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[20].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // Here the score is written entry[3] first, then entry[2]: with [2] "2"
                        // and [3] "0", slot 21 shows "0 - 2" rather than the "2 - 0" the other
                        // blocks would give. The names in slots 19 and 20 stay in [0], [1] order,
                        // so only the score text is flipped.
                        ShowResultTXT[21].GetComponent<Text>().text = CurenetValue[3] + " - " + CurenetValue[2];
                          ShowResultTXT[22].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[19].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        // Language 1 keeps the same [3] - [2] order before conversion.
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[19].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        // Language 2 does too, so all three branches of this block agree on the
                        // reversed order.
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 23 takes the entry[1] sprite of PoolB "3".
                ShowResultTXT[23].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "4" fills slots 24 to 29, back in [2] - [3] order.
                CurenetValue = PoolB["4"];
                ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 25 to 28.
                switch (GGD.GS_GameLanguage)
                {
                 
                    case 0:
                        ShowResultTXT[25].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[27].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                        ShowResultTXT[28].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[25].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[25].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "5" fills slots 30 to 35, the final match of the second batch.
                CurenetValue = PoolB["5"];
                ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 31 to 34.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[32].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[33].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[34].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[31].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // As in the other states, only language 1 trims slot 34.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", "").Trim());
                        break;
                    case 2:
                        ShowResultTXT[31].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 35 takes the entry[1] sprite of PoolB "5".
                ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // The next call goes to state 2.
                CurentState = 2;
                
                break;
            // The third batch reads keys "6" to "8" of both pools.
            case 2:

                // Sets (-296, -69). State 3 uses the same position, so ShowHomePos does not move
                // between these two batches.
                ShowHomePos.rectTransform.anchoredPosition = new Vector2(-296, -69);
                // PoolA "6" fills slots 0 to 5.
                CurenetValue = PoolA["6"];
                ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 1 to 4.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[2].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[3].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                           ShowResultTXT[4].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[1].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[1].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text =Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                }
                // Slot 5 takes the entry[1] sprite of PoolA "6".
                ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "7" fills slots 6 to 11.
                CurenetValue = PoolA["7"];
                ShowResultTXT[6].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 7 to 10.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[7].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[9].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[10].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[7].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[7].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[11].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "8" fills slots 12 to 17.
                CurenetValue = PoolA["8"];
                ShowResultTXT[12].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 13 to 16.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[14].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[15].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[16].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[13].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text =Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[13].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                }
                ShowResultTXT[17].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "6" fills slots 18 to 23, another block with the reversed score order.
                CurenetValue = PoolB["6"];
                ShowResultTXT[18].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 19 to 22.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[19].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[20].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // The score is written in [3] - [2] order in all three branches of this
                        // block: [2] "1" and [3] "4" show "4 - 1".
                        ShowResultTXT[21].GetComponent<Text>().text = CurenetValue[3] + " - " + CurenetValue[2];
                          ShowResultTXT[22].GetComponent<Text>().text = CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[19].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[19].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                }
                // Slot 23 takes the entry[1] sprite of PoolB "6".
                ShowResultTXT[23].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "7" fills slots 24 to 29 in the usual [2] - [3] order.
                CurenetValue = PoolB["7"];
                ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[25].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[27].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[28].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[25].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[25].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                }
                ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "8" fills slots 30 to 35.
                CurenetValue = PoolB["8"];
                ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 31 to 34.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[32].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[33].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          // The extra spaces inside this Replace call do not change its arguments;
                          // it removes the same two-space dash as the other slots.
                          ShowResultTXT[34].GetComponent<Text>().text =  CurenetValue[6].Replace("  -",""  );
                        break;
                    case 1:
                        ShowResultTXT[31].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // Language 1 trims slot 34 here, as in the other states.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", "").Trim());
                        break;
                    case 2:
                        ShowResultTXT[31].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 35 takes the entry[1] sprite of PoolB "8".
                ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // The next call goes to state 3.
                CurentState = 3;
                
                break;
            // The fourth batch reads keys "9" to "11" of both pools.
            case 3:

                // The position is unchanged from state 2.
                ShowHomePos.rectTransform.anchoredPosition = new Vector2(-296, -69);
                // PoolA "9" fills slots 0 to 5.
                CurenetValue = PoolA["9"];
                ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 1 to 4.
                switch (GGD.GS_GameLanguage)
                {
                  
                    case 0:
                        ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[2].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[3].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[4].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[1].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[1].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum( CurenetValue[6].Replace("  -", ""));
                        break;
                }
                ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "10" fills slots 6 to 11. The key is the two-character string "10", used
                // as a string key like the others.
                CurenetValue = PoolA["10"];
                ShowResultTXT[6].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 7 to 10.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[7].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[9].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[10].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[7].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[7].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[11].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "11" fills slots 12 to 17.
                CurenetValue = PoolA["11"];
                ShowResultTXT[12].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 13 to 16.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[14].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[15].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[16].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[13].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[13].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[17].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "9" fills slots 18 to 23 with the score in [2] - [3] order, unlike the
                // fourth match of states 1 and 2.
                CurenetValue = PoolB["9"];
                ShowResultTXT[18].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 19 to 22.
                switch (GGD.GS_GameLanguage)
                {
                  
                    case 0:
                        ShowResultTXT[19].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[20].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[21].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                           ShowResultTXT[22].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[19].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[19].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[23].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "10" fills slots 24 to 29.
                CurenetValue = PoolB["10"];
                ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 25 to 28.
                switch (GGD.GS_GameLanguage)
                {
                  
                    case 0:
                        ShowResultTXT[25].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[27].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                         ShowResultTXT[28].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[25].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[25].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "11" fills slots 30 to 35, and this block writes its score reversed.
                CurenetValue = PoolB["11"];
                ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 31 to 34.
                switch (GGD.GS_GameLanguage)
                {
                  
                    case 0:
                        ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[32].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        // Here slot 33 shows the score as [3] - [2] in all three branches; in the
                        // other states slot 33 uses [2] - [3].
                        ShowResultTXT[33].GetComponent<Text>().text = CurenetValue[3] + " - " + CurenetValue[2];
                          ShowResultTXT[34].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", ""  );
                        break;
                    case 1:
                        ShowResultTXT[31].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        // In language 1 this line both reverses the score on the line above and
                        // trims slot 34.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", "").Trim());
                        break;
                    case 2:
                        ShowResultTXT[31].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[3] + " - " + CurenetValue[2]);
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 35 takes the entry[1] sprite of PoolB "11".
                ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // The next call goes to state 4, the last batch.
                CurentState = 4;
               
                break;
            // The fifth and last batch reads keys "12" to "14", then switches the visible buttons.
            case 4:
                // Returns to (296, -147), the position state 1 uses.
                ShowHomePos.rectTransform.anchoredPosition = new Vector2(296, -147);
                // PoolA "12" fills slots 0 to 5.
                CurenetValue = PoolA["12"];

                ShowResultTXT[0].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 1 to 4.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[1].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[2].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[3].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[4].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[1].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[1].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[2].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[3].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[4].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 5 takes the entry[1] sprite of PoolA "12".
                ShowResultTXT[5].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "13" fills slots 6 to 11.
                CurenetValue = PoolA["13"];
                ShowResultTXT[6].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 7 to 10.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[7].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[8].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[9].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[10].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[7].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[7].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[8].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[9].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[10].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[11].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolA "14" fills slots 12 to 17. It is the highest PoolA key this method reads.
                CurenetValue = PoolA["14"];
                ShowResultTXT[12].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 13 to 16.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[13].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[14].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[15].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[16].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[13].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[13].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[14].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[15].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[16].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[17].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "12" fills slots 18 to 23 in the usual score order.
                CurenetValue = PoolB["12"];
                ShowResultTXT[18].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 19 to 22.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[19].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[20].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[21].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[22].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[19].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[19].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[20].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[21].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[22].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[23].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "13" fills slots 24 to 29.
                CurenetValue = PoolB["13"];
                ShowResultTXT[24].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 25 to 28.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[25].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[26].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[27].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                          ShowResultTXT[28].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", "");
                        break;
                    case 1:
                        ShowResultTXT[25].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;
                    case 2:
                        ShowResultTXT[25].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[26].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[27].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[28].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                ShowResultTXT[29].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // PoolB "14" fills slots 30 to 35, the thirtieth and last match. Both pools must
                // hold keys "0" to "14" for the five calls to finish.
                CurenetValue = PoolB["14"];
                ShowResultTXT[30].GetComponent<Image>().sprite = Resources.Load(CurenetValue[0] + "/" + CurenetValue[0], typeof(Sprite)) as Sprite;
                // Language switch for slots 31 to 34.
                switch (GGD.GS_GameLanguage)
                {
                   
                    case 0:
                        ShowResultTXT[31].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[32].GetComponent<Text>().text = SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
                        ShowResultTXT[33].GetComponent<Text>().text = CurenetValue[2] + " - " + CurenetValue[3];
                         ShowResultTXT[34].GetComponent<Text>().text =  CurenetValue[6].Replace("  -", ""  );
                        break;
                    case 1:
                        ShowResultTXT[31].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        // Language 1 trims slot 34 once more.
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", "").Trim());
                        break;
                    case 2:
                        ShowResultTXT[31].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[32].GetComponent<Text>().text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(CurenetValue[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
                        ShowResultTXT[33].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[2] + " - " + CurenetValue[3]);
                        ShowResultTXT[34].GetComponent<Text>().text = Fa.faConvertnum(CurenetValue[6].Replace("  -", ""));
                        break;

                }
                // Slot 35 of the last batch takes the entry[1] sprite of PoolB "14".
                ShowResultTXT[35].GetComponent<Image>().sprite = Resources.Load(CurenetValue[1] + "/" + CurenetValue[1], typeof(Sprite)) as Sprite;
                CurenetValue = new List<string>();
                // State 5 has no case, so calls after this one leave the panel as it stands.
                CurentState = 5;
                
                // SetDicTurnoment runs only here, after all 30 matches have been shown and
                // CurentState has reached 5; no earlier state calls it.
                SetDicTurnoment();
                // TournomentBtn is shown and TableBtn hidden only on the call that handles state
                // 4, so this swap happens once per pass through the five states.
                TournomentBtn.SetActive(true);
                TableBtn.SetActive(false);
                break;
        }
    }
}
