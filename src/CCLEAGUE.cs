/*
 * Fills a four-row league table on screen for one of four pools, picked by the pool field, from
 * that pool's dictionary of team rows. leagueTable reads each team's key and two numeric fields,
 * orders the four teams with a fixed three-pass bubble sort, then writes each ranked team's flag,
 * name and ten stat cells into the flat LeagueTeamTable array, eleven cells per row. Names come
 * from DragHandelerLeague components under SoltTeam, found through the team ID in the row's first
 * field, and pass through the Fa or Ku converters for Farsi or Kurdish. Colours are reset before a
 * pool is drawn, and only pool 0 highlights the row of MyTeamID. After the table, CurentState
 * decides whether backbtn or btngo2tour is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class CCLEAGUE : MonoBehaviour
{



 	
		/// <summary>
		/// Rebuilds the visible table for the current pool and language; it returns nothing and
		/// works only through the UI fields. Each pool dictionary must hold exactly four entries,
		/// because the sort and the row writes index 0 to 3 directly, so fewer entries throw
		/// ArgumentOutOfRangeException and any entry past the fourth is never drawn. Every row list
		/// needs at least twelve strings, since index 11 is read. Fields 3, 4 and 0 must parse as
		/// integers or int.Parse throws FormatException, and the method stops with the table half
		/// written.
		/// </summary>
		public void leagueTable() {
				  // Holds the row list of the team being written, fetched again from the pool
				  // dictionary by its sorted key for each of the four ranks.
				  List<string> chList = new List<string>();
				  
				
				  // One two-int entry per team, [field 4, field 3], kept at the same index as the
				  // matching key in chList3 so both can be swapped together.
				  List<List<int>> chList2 = new List<List<int>>();
				  
				  // Dictionary keys in the same order as chList2; after the sort, index 0 holds
				  // the key of the top-ranked team and index 3 the bottom one.
				  List<string> chList3 = new List<string>();
				 // tempt and temps are swap holders for the bubble sort, one for the int pair and
				 // one for the key.
				 List<int> tempt;
					string temps;
				  // pool picks which dictionary is drawn: 0 to 3 map to LeagueTeamsA to
				  // LeagueTeamsD. Any other value matches no case, so the table, flags and colours
				  // stay as they were, and only the CurentState check at the end runs.
				  switch (pool)
					{
					// Pool A is the only pool that marks the player's team. It resets all four
					// rows first, as pools B to D do, then sets the highlight colours.
					case 0:
					     // Group  A
						HomeTeamPosInTable[0].color=new Color(0, 0f, 0f, 0.65f);
						// Alpha 0.65 black is the plain row background; the highlight used for the
						// player's team is the bluer 0, 0, 0.2 at alpha 0.7, so the reset is what
						// clears a highlight left from an earlier call.
						HomeTeamPosInTable[1].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[2].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[3].color=new Color(0, 0f, 0f, 0.65f);
						// Cells 0, 11, 22 and 33 are the name cells, the first column of each
						// eleven-cell row; only these are recoloured, so the stat cells keep
						// whatever colour they already have.
						LeagueTeamTable[0].color = Color.white;
						LeagueTeamTable[11].color = Color.white;
						LeagueTeamTable[22].color = Color.white;
						LeagueTeamTable[33].color = Color.white;
				      // Builds the sort input: field 4 becomes the primary key and field 3 the
				      // tie-breaker. A field that is not a whole number throws here, before any
				      // text is written.
				      foreach (KeyValuePair<string, List<string>> pair in LeagueTeamsA)
						  {
							// Key and pair are added in the same step, which keeps the two lists
							// aligned by index.
							chList3.Add(pair.Key);  
							chList2.Add(new List<int>{int.Parse(pair.Value[4]), int.Parse(pair.Value[3])});
						}
						//sort
						for (int p = 0; p < 3; p++)
{
    // Bubble sort in descending order: field 4 first, then field 3 when field 4 is equal. Three
    // passes over four items are enough, since pass p leaves the smallest remaining item at index
    // 3 - p. Example with pairs (3,1), (6,2), (6,5), (1,0): pass 0 gives (6,2), (6,5), (3,1),
    // (1,0); pass 1 swaps the first two on the tie at 6 because 2 is less than 5, giving (6,5),
    // (6,2), (3,1), (1,0); pass 2 changes nothing. Pairs equal in both fields are never swapped,
    // so they keep the order the dictionary gave.
    for (int i = 0; i < 3 - p; i++)
        if (chList2[i][0] < chList2[i + 1][0] || (chList2[i][0] == chList2[i + 1][0]  && chList2[i][1] < chList2[i + 1][1]))
        {
            // Both lists are swapped together; swapping only the pairs would leave chList3 holding
            // keys in the wrong rank order.
            tempt = chList2[i];
            chList2[i] = chList2[i + 1];
            chList2[i + 1] = tempt;
            temps = chList3[i];
            chList3[i] = chList3[i + 1];
            chList3[i + 1] = temps;
        }
}
						
						
						
						// GS_GameLanguage picks the text form: 0 writes plain strings, 1 converts
						// through Fa, 2 through Ku. Any other value writes no text, leaving the
						// colours already reset but the old labels, names and numbers in place.
						switch (GGD.GS_GameLanguage)
					{
					case 0:  //ENGLISH
					// The pool heading is a fixed English literal; only the Farsi and Kurdish
					// branches run their heading through a converter.
					PoolTxt.text="Pool A";
						
						// Rank 0 row: the top key from the sort is looked up again in LeagueTeamsA
						// to get the full row list, which fills cells 0 to 10.
						chList =LeagueTeamsA[chList3[0]];
						
						// Field 0 is the team ID as text and is compared with MyTeamID converted
						// to a string, so an ID stored with leading zeros or spaces would not
						// match and no highlight would appear.
						if( chList[0]==MyTeamID.ToString()){
							HomeTeamPosInTable[0].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[0].color = Color.yellow;
						}
						// The flag sprite path is the ID twice, folder and asset, so ID 7 loads
						// "7/7" from a Resources folder. If no sprite is found, Resources.Load
						// returns null and the as cast leaves the flag image empty.
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						// The name comes from SoltTeam's child at index ID minus 1, then that
						// child's first child; ID 1 reads child 0. An ID of 0 or one above the
						// child count makes GetChild fail, and a missing DragHandelerLeague throws
						// on the property access.
						LeagueTeamTable[0].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						// Cells 1 to 10 of the row take fields 2 to 11 in order, so the cell index
						// is the field index minus 1 and field 1 is not shown. Field 3 lands in
						// cell 2 and field 4, the main sort key, in cell 3.
						LeagueTeamTable[1].text =   chList[2];
						LeagueTeamTable[2].text =   chList[3];
						LeagueTeamTable[3].text =   chList[4];
						LeagueTeamTable[4].text =   chList[5];
						LeagueTeamTable[5].text =   chList[6];
						LeagueTeamTable[6].text =   chList[7];
							LeagueTeamTable[7].text =   chList[8];
						LeagueTeamTable[8].text =   chList[9];
						LeagueTeamTable[9].text =   chList[10];
						LeagueTeamTable[10].text =   chList[11];

						// Rank 1 row uses cells 11 to 21: name at 11, fields 2 to 11 at 12 to 21,
						// flag slot 1 and highlight row 1.
						chList =LeagueTeamsA[chList3[1]];
						if( chList[0]==MyTeamID.ToString()){
						HomeTeamPosInTable[1].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[11].color = Color.yellow;
						}
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[12].text =   chList[2];
						LeagueTeamTable[13].text =   chList[3];
						LeagueTeamTable[14].text =   chList[4];
						LeagueTeamTable[15].text =   chList[5];
						LeagueTeamTable[16].text =   chList[6];
						LeagueTeamTable[17].text =   chList[7];
							LeagueTeamTable[18].text =   chList[8];
						LeagueTeamTable[19].text =   chList[9];
						LeagueTeamTable[20].text =   chList[10];
						LeagueTeamTable[21].text =   chList[11];

						// Rank 2 row uses cells 22 to 32, so each rank r starts at cell 11 times
						// r; for r = 2 that is 22.
						chList =LeagueTeamsA[chList3[2]];
						if( chList[0]==MyTeamID.ToString()){
							HomeTeamPosInTable[2].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[22].color = Color.yellow;
						}
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[23].text =   chList[2];
						LeagueTeamTable[24].text =   chList[3];
						LeagueTeamTable[25].text =   chList[4];
						LeagueTeamTable[26].text =   chList[5];
						LeagueTeamTable[27].text =   chList[6];
						LeagueTeamTable[28].text =   chList[7];
							LeagueTeamTable[29].text =   chList[8];
						LeagueTeamTable[30].text =   chList[9];
						LeagueTeamTable[31].text =   chList[10];
						LeagueTeamTable[32].text =   chList[11];

						// Rank 3 row, the lowest after the sort, fills cells 33 to 43; cell 43 is
						// the last index the table must have.
						chList =LeagueTeamsA[chList3[3]];
						if( chList[0]==MyTeamID.ToString()){
						HomeTeamPosInTable[3].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[33].color = Color.yellow;
						}
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[33].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[34].text =   chList[2];
						LeagueTeamTable[35].text =   chList[3];
						LeagueTeamTable[36].text =   chList[4];
						LeagueTeamTable[37].text =   chList[5];
						LeagueTeamTable[38].text =   chList[6];
						LeagueTeamTable[39].text =   chList[7];
							LeagueTeamTable[40].text =   chList[8];
						LeagueTeamTable[41].text =   chList[9];
						LeagueTeamTable[42].text =   chList[10];
						LeagueTeamTable[43].text =   chList[11];
					
							

						// Leaves the language switch only; the outer break further down leaves the
						// pool switch.
						break;
					case 1:  //FARSI
					// The heading literal goes through Fa.faConvert before display, as each Farsi
					// name does below; the converted text is assigned as is.
					PoolTxt.text=Fa.faConvert("  گروه A  ");
						
						// Same rank 0 lookup and highlight test as the English branch; only the
						// text conversion differs.
						chList =LeagueTeamsA[chList3[0]];
						if( chList[0]==MyTeamID.ToString()){
							HomeTeamPosInTable[0].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[0].color = Color.yellow;
						}
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						// The Farsi name is read from TeamNameFa, not TeamNameEn, and passed
						// through Fa.faConvert.
						LeagueTeamTable[0].text =    Fa.faConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						// Every stat field goes through Fa.faConvertnum rather than being assigned
						// raw, so the cells show the converter's output for the same numeric
						// strings.
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						// Rank 1 in Farsi: cells 11 to 21, with the same highlight test against
						// MyTeamID.
						chList =LeagueTeamsA[chList3[1]];
						if( chList[0]==MyTeamID.ToString()){
						HomeTeamPosInTable[1].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[11].color = Color.yellow;
						}
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						// Rank 2 in Farsi: cells 22 to 32.
						chList =LeagueTeamsA[chList3[2]];
						if( chList[0]==MyTeamID.ToString()){
							HomeTeamPosInTable[2].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[22].color = Color.yellow;
						}
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						// Rank 3 in Farsi: cells 33 to 43.
						chList =LeagueTeamsA[chList3[3]];
						if( chList[0]==MyTeamID.ToString()){
							HomeTeamPosInTable[3].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[33].color = Color.yellow;
						}
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =    Fa.faConvertnum(chList[11]);
					
							

						break;
					case 2:  //KURDISH
					// The Kurdish heading literal goes through Ku.kuConvert, the converter used
					// for Kurdish names as well.
					PoolTxt.text=Ku.kuConvert ("  ﭘﯚﻟﯽ A  ");
						
						// Rank 0 in Kurdish, with the same MyTeamID highlight as the other two
						// languages of pool A.
						chList =LeagueTeamsA[chList3[0]];
						if( chList[0]==MyTeamID.ToString()){ 
							HomeTeamPosInTable[0].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[0].color = Color.yellow;
						}
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						// Kurdish names come from TeamNameKu and use Ku.kuConvert.
						LeagueTeamTable[0].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						// Kurdish stat cells use Fa.faConvertnum, the same number converter as the
						// Farsi branch, so numbers look the same in both languages.
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						// Rank 1 in Kurdish: cells 11 to 21.
						chList =LeagueTeamsA[chList3[1]];
						if( chList[0]==MyTeamID.ToString()){ 
						HomeTeamPosInTable[1].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[11].color = Color.yellow;
						}
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						// Rank 2 in Kurdish: cells 22 to 32.
						chList =LeagueTeamsA[chList3[2]];
						if( chList[0]==MyTeamID.ToString()){ 
							HomeTeamPosInTable[2].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[22].color = Color.yellow;
						}
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   Ku.kuConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						// Rank 3 in Kurdish: cells 33 to 43.
						chList =LeagueTeamsA[chList3[3]];
						if( chList[0]==MyTeamID.ToString()){ 
							HomeTeamPosInTable[3].color = new Color(0,0,0.2f,0.7f);
						LeagueTeamTable[33].color = Color.yellow;
						}
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =    Fa.faConvertnum(chList[11]);


						break;

        }
					     // End   Group  A
					
					
					
						break;
					// Pool B follows pool A step for step but reads LeagueTeamsB and has no
					// MyTeamID test, so every row keeps the plain colours set here.
					case 1:
					     // Group  B
						
						
						
						
						HomeTeamPosInTable[0].color=new Color(0, 0f, 0f, 0.65f);
						// Same background reset as pool A; without it a highlight from an earlier
						// pool A view would stay on screen.
						HomeTeamPosInTable[1].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[2].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[3].color=new Color(0, 0f, 0f, 0.65f);
						
						// Name cells go back to white for the same reason, since pool A is the
						// only place they turn yellow.
						LeagueTeamTable[0].color = Color.white;
						LeagueTeamTable[11].color = Color.white;
						LeagueTeamTable[22].color = Color.white;
						LeagueTeamTable[33].color = Color.white;
						
						
						 // The two sort lists are started empty again before pool B's entries are
						 // added.
						 chList2 = new List<List<int>>();
						  chList3 = new List<string>();
						// LeagueTeamsB supplies the keys and the same fields 4 and 3 as sort keys,
						// with the same parse failure if they are not integers.
						foreach (KeyValuePair<string, List<string>> pair in LeagueTeamsB)
						  {
							chList3.Add(pair.Key);  
							chList2.Add(new List<int>{int.Parse(pair.Value[4]), int.Parse(pair.Value[3])});
						}
						//sort
						for (int p = 0; p < 3; p++)
						{
							// Same three-pass descending sort as pool A, with field 4 first and
							// field 3 as tie-breaker, swapping keys in step with pairs.
							for (int i = 0; i < 3 - p; i++)
								if (chList2[i][0] < chList2[i + 1][0] || (chList2[i][0] == chList2[i + 1][0]  && chList2[i][1] < chList2[i + 1][1]))
								{
									tempt = chList2[i];
									chList2[i] = chList2[i + 1];
									chList2[i + 1] = tempt;
									temps = chList3[i];
									chList3[i] = chList3[i + 1];
									chList3[i + 1] = temps;
								}
						}
						

						
						// Same language choice as pool A; values outside 0 to 2 write nothing.
						switch (GGD.GS_GameLanguage)
					{
					case 0:  //ENGLISH
					PoolTxt.text="Pool B";
						// Top team of pool B; there is no highlight test, so the row stays in the
						// reset colours even when it is the player's team.
						chList =LeagueTeamsB[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[1].text =   chList[2];
						LeagueTeamTable[2].text =   chList[3];
						LeagueTeamTable[3].text =   chList[4];
						LeagueTeamTable[4].text =   chList[5];
						LeagueTeamTable[5].text =   chList[6];
						LeagueTeamTable[6].text =   chList[7];
							LeagueTeamTable[7].text =   chList[8];
						LeagueTeamTable[8].text =   chList[9];
						LeagueTeamTable[9].text =   chList[10];
						LeagueTeamTable[10].text =   chList[11];

						// Rank 1 of pool B fills cells 11 to 21.
						chList =LeagueTeamsB[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[12].text =   chList[2];
						LeagueTeamTable[13].text =   chList[3];
						LeagueTeamTable[14].text =   chList[4];
						LeagueTeamTable[15].text =   chList[5];
						LeagueTeamTable[16].text =   chList[6];
						LeagueTeamTable[17].text =   chList[7];
							LeagueTeamTable[18].text =   chList[8];
						LeagueTeamTable[19].text =   chList[9];
						LeagueTeamTable[20].text =   chList[10];
						LeagueTeamTable[21].text =   chList[11];

						// Rank 2 of pool B fills cells 22 to 32.
						chList =LeagueTeamsB[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[23].text =   chList[2];
						LeagueTeamTable[24].text =   chList[3];
						LeagueTeamTable[25].text =   chList[4];
						LeagueTeamTable[26].text =   chList[5];
						LeagueTeamTable[27].text =   chList[6];
						LeagueTeamTable[28].text =   chList[7];
							LeagueTeamTable[29].text =   chList[8];
						LeagueTeamTable[30].text =   chList[9];
						LeagueTeamTable[31].text =   chList[10];
						LeagueTeamTable[32].text =   chList[11];

						// Rank 3 of pool B fills cells 33 to 43.
						chList =LeagueTeamsB[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[33].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[34].text =   chList[2];
						LeagueTeamTable[35].text =   chList[3];
						LeagueTeamTable[36].text =   chList[4];
						LeagueTeamTable[37].text =   chList[5];
						LeagueTeamTable[38].text =   chList[6];
						LeagueTeamTable[39].text =   chList[7];
							LeagueTeamTable[40].text =   chList[8];
						LeagueTeamTable[41].text =   chList[9];
						LeagueTeamTable[42].text =   chList[10];
						LeagueTeamTable[43].text =   chList[11];
					
							

						break;
					case 1:  //FARSI
					// Farsi heading for pool B through Fa.faConvert, with names and numbers below
					// converted as in pool A.
					PoolTxt.text=Fa.faConvert("  گروه B  ");
						// Rank 0 in Farsi; names use TeamNameFa with Fa.faConvert and numbers use
						// Fa.faConvertnum.
						chList =LeagueTeamsB[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Fa.faConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =      Fa.faConvertnum(chList[11]);
					
							

						break;
					case 2:  //KURDISH
					// Kurdish heading for pool B through Ku.kuConvert.
					PoolTxt.text=Ku.kuConvert  ("  ﭘﯚﻟﯽ B  ");
						// Rank 0 in Kurdish; names use TeamNameKu with Ku.kuConvert, numbers still
						// use Fa.faConvertnum.
						chList =LeagueTeamsB[chList3[0]];
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[1]];						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[2]];						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsB[chList3[3]];						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =    Fa.faConvertnum(chList[11]);


						break;

        }
					     // End   Group  B
					
					
					
						
        break;
					// Pool C repeats the pool B pattern with LeagueTeamsC: reset colours, sort,
					// then fill by language, with no player highlight.
					case 2: 
					    // Group  C
						HomeTeamPosInTable[0].color=new Color(0, 0f, 0f, 0.65f);
						// Background reset for the four rows, as in every pool.
						HomeTeamPosInTable[1].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[2].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[3].color=new Color(0, 0f, 0f, 0.65f);
						
						// The four name cells go back to white.
						LeagueTeamTable[0].color = Color.white;
						LeagueTeamTable[11].color = Color.white;
						LeagueTeamTable[22].color = Color.white;
						LeagueTeamTable[33].color = Color.white;
						
						 // Sort lists are started empty before reading LeagueTeamsC.
						 chList2 = new List<List<int>>();
						 chList3 = new List<string>();
						// Field 4 and field 3 of each pool C row become the primary and secondary
						// sort keys.
						foreach (KeyValuePair<string, List<string>> pair in LeagueTeamsC)
						  {
							chList3.Add(pair.Key);  
							chList2.Add(new List<int>{int.Parse(pair.Value[4]), int.Parse(pair.Value[3])});
						}
						//sort
						for (int p = 0; p < 3; p++)
{
    // Same bubble sort; four entries are required, as in the other pools.
    for (int i = 0; i < 3 - p; i++)
        if (chList2[i][0] < chList2[i + 1][0] || (chList2[i][0] == chList2[i + 1][0]  && chList2[i][1] < chList2[i + 1][1]))
        {
            tempt = chList2[i];
            chList2[i] = chList2[i + 1];
            chList2[i + 1] = tempt;
            temps = chList3[i];
            chList3[i] = chList3[i + 1];
            chList3[i + 1] = temps;
        }
}
						// Language choice for pool C; unknown values leave the text untouched.
						switch (GGD.GS_GameLanguage)
					{
					case 0:  //ENGLISH
					PoolTxt.text="Pool C";
						// Top team of pool C writes its flag, English name and stats into cells 0
						// to 10.
						chList =LeagueTeamsC[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[1].text =   chList[2];
						LeagueTeamTable[2].text =   chList[3];
						LeagueTeamTable[3].text =   chList[4];
						LeagueTeamTable[4].text =   chList[5];
						LeagueTeamTable[5].text =   chList[6];
						LeagueTeamTable[6].text =   chList[7];
							LeagueTeamTable[7].text =   chList[8];
						LeagueTeamTable[8].text =   chList[9];
						LeagueTeamTable[9].text =   chList[10];
						LeagueTeamTable[10].text =   chList[11];

						// Rank 1 of pool C into cells 11 to 21.
						chList =LeagueTeamsC[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[12].text =   chList[2];
						LeagueTeamTable[13].text =   chList[3];
						LeagueTeamTable[14].text =   chList[4];
						LeagueTeamTable[15].text =   chList[5];
						LeagueTeamTable[16].text =   chList[6];
						LeagueTeamTable[17].text =   chList[7];
							LeagueTeamTable[18].text =   chList[8];
						LeagueTeamTable[19].text =   chList[9];
						LeagueTeamTable[20].text =   chList[10];
						LeagueTeamTable[21].text =   chList[11];

						// Rank 2 of pool C into cells 22 to 32.
						chList =LeagueTeamsC[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[23].text =   chList[2];
						LeagueTeamTable[24].text =   chList[3];
						LeagueTeamTable[25].text =   chList[4];
						LeagueTeamTable[26].text =   chList[5];
						LeagueTeamTable[27].text =   chList[6];
						LeagueTeamTable[28].text =   chList[7];
							LeagueTeamTable[29].text =   chList[8];
						LeagueTeamTable[30].text =   chList[9];
						LeagueTeamTable[31].text =   chList[10];
						LeagueTeamTable[32].text =   chList[11];

						// Rank 3 of pool C into cells 33 to 43.
						chList =LeagueTeamsC[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[33].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[34].text =   chList[2];
						LeagueTeamTable[35].text =   chList[3];
						LeagueTeamTable[36].text =   chList[4];
						LeagueTeamTable[37].text =   chList[5];
						LeagueTeamTable[38].text =   chList[6];
						LeagueTeamTable[39].text =   chList[7];
							LeagueTeamTable[40].text =   chList[8];
						LeagueTeamTable[41].text =   chList[9];
						LeagueTeamTable[42].text =   chList[10];
						LeagueTeamTable[43].text =   chList[11];
					
							

						break;
					case 1:  //FARSI
					PoolTxt.text=Fa.faConvert("  گروه C  ");
						// Farsi rows for pool C, converted as in the other Farsi branches.
						chList =LeagueTeamsC[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Fa.faConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Fa.faConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Fa.faConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =     Fa.faConvertnum(chList[11]);
					
							
						

						break;
					case 2:  //KURDISH
					PoolTxt.text=Ku.kuConvert ("  ﭘﯚﻟﯽ C  ");
						// Kurdish rows for pool C: Ku.kuConvert for names, Fa.faConvertnum for
						// numbers.
						chList =LeagueTeamsC[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[1]];						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[2]];						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsC[chList3[3]];						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =    Fa.faConvertnum(chList[11]);

						break;

        }
					     // End   Group  C
					
					
					
						break;
					// Pool D, the last pool, again follows the pool B pattern with LeagueTeamsD
					// and no player highlight.
					case 3:
					    // Group  D
						HomeTeamPosInTable[0].color=new Color(0, 0f, 0f, 0.65f);
						// Same background reset for the four rows.
						HomeTeamPosInTable[1].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[2].color=new Color(0, 0f, 0f, 0.65f);
						HomeTeamPosInTable[3].color=new Color(0, 0f, 0f, 0.65f);
						
						// Same white reset for the four name cells.
						LeagueTeamTable[0].color = Color.white;
						LeagueTeamTable[11].color = Color.white;
						LeagueTeamTable[22].color = Color.white;
						LeagueTeamTable[33].color = Color.white;
						
						 // Sort lists are started empty before reading LeagueTeamsD.
						 chList2 = new List<List<int>>();
						 chList3 = new List<string>();
						// Fields 4 and 3 of each pool D row are parsed as the sort keys.
						foreach (KeyValuePair<string, List<string>> pair in LeagueTeamsD)
						  {
							chList3.Add(pair.Key);  
							chList2.Add(new List<int>{int.Parse(pair.Value[4]), int.Parse(pair.Value[3])});
						}
						//sort
						for (int p = 0; p < 3; p++)
{
    // Same descending bubble sort over exactly four entries.
    for (int i = 0; i < 3 - p; i++)
        if (chList2[i][0] < chList2[i + 1][0] || (chList2[i][0] == chList2[i + 1][0]  && chList2[i][1] < chList2[i + 1][1]))
        {
            tempt = chList2[i];
            chList2[i] = chList2[i + 1];
            chList2[i + 1] = tempt;
            temps = chList3[i];
            chList3[i] = chList3[i + 1];
            chList3[i + 1] = temps;
        }
}						
						// Language choice for pool D.
						switch (GGD.GS_GameLanguage)
					{
					case 0:  //ENGLISH
					PoolTxt.text="Pool D";
						// Top team of pool D into cells 0 to 10, English text written without
						// conversion.
						chList =LeagueTeamsD[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[1].text =   chList[2];
						LeagueTeamTable[2].text =   chList[3];
						LeagueTeamTable[3].text =   chList[4];
						LeagueTeamTable[4].text =   chList[5];
						LeagueTeamTable[5].text =   chList[6];
						LeagueTeamTable[6].text =   chList[7];
							LeagueTeamTable[7].text =   chList[8];
						LeagueTeamTable[8].text =   chList[9];
						LeagueTeamTable[9].text =   chList[10];
						LeagueTeamTable[10].text =   chList[11];

						// Rank 1 of pool D into cells 11 to 21.
						chList =LeagueTeamsD[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[12].text =   chList[2];
						LeagueTeamTable[13].text =   chList[3];
						LeagueTeamTable[14].text =   chList[4];
						LeagueTeamTable[15].text =   chList[5];
						LeagueTeamTable[16].text =   chList[6];
						LeagueTeamTable[17].text =   chList[7];
							LeagueTeamTable[18].text =   chList[8];
						LeagueTeamTable[19].text =   chList[9];
						LeagueTeamTable[20].text =   chList[10];
						LeagueTeamTable[21].text =   chList[11];

						// Rank 2 of pool D into cells 22 to 32.
						chList =LeagueTeamsD[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[23].text =   chList[2];
						LeagueTeamTable[24].text =   chList[3];
						LeagueTeamTable[25].text =   chList[4];
						LeagueTeamTable[26].text =   chList[5];
						LeagueTeamTable[27].text =   chList[6];
						LeagueTeamTable[28].text =   chList[7];
							LeagueTeamTable[29].text =   chList[8];
						LeagueTeamTable[30].text =   chList[9];
						LeagueTeamTable[31].text =   chList[10];
						LeagueTeamTable[32].text =   chList[11];

						// Rank 3 of pool D into cells 33 to 43.
						chList =LeagueTeamsD[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[33].text =   SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
						LeagueTeamTable[34].text =   chList[2];
						LeagueTeamTable[35].text =   chList[3];
						LeagueTeamTable[36].text =   chList[4];
						LeagueTeamTable[37].text =   chList[5];
						LeagueTeamTable[38].text =   chList[6];
						LeagueTeamTable[39].text =   chList[7];
							LeagueTeamTable[40].text =   chList[8];
						LeagueTeamTable[41].text =   chList[9];
						LeagueTeamTable[42].text =   chList[10];
						LeagueTeamTable[43].text =   chList[11];
					
							

						break;
					case 1:  //FARSI
					PoolTxt.text=Fa.faConvert("  گروه D  ");
						// Farsi rows for pool D: Fa.faConvert for names, Fa.faConvertnum for every
						// stat.
						chList =LeagueTeamsD[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Fa.faConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[1]];
						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Fa.faConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[2]];
						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Fa.faConvert( SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[3]];
						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =   Fa.faConvertnum(chList[11]);
					
							

						break;
					case 2:  //KURDISH
					PoolTxt.text=Ku.kuConvert  ("  ﭘﯚﻟﯽ D  ");
						// Kurdish rows for pool D, with the same mix of Ku name conversion and Fa
						// number conversion.
						chList =LeagueTeamsD[chList3[0]];
						
						LeagueTeamFlag[0].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[0].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[1].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[2].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[3].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[4].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[5].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[6].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[7].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[8].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[9].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[10].text =   Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[1]];						
						LeagueTeamFlag[1].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[11].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[12].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[13].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[14].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[15].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[16].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[17].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[18].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[19].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[20].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[21].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[2]];						
						LeagueTeamFlag[2].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
						LeagueTeamTable[22].text =    Ku.kuConvert (SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[23].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[24].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[25].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[26].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[27].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[28].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[29].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[30].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[31].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[32].text =    Fa.faConvertnum(chList[11]);

						chList =LeagueTeamsD[chList3[3]];						
						LeagueTeamFlag[3].sprite = Resources.Load(chList[0]+"/"+chList[0], typeof(Sprite)) as Sprite;
							LeagueTeamTable[33].text =    Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(chList[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
						LeagueTeamTable[34].text =    Fa.faConvertnum( chList[2]);
						LeagueTeamTable[35].text =    Fa.faConvertnum(chList[3]);
						LeagueTeamTable[36].text =    Fa.faConvertnum(chList[4]);
						LeagueTeamTable[37].text =    Fa.faConvertnum( chList[5]);
						LeagueTeamTable[38].text =    Fa.faConvertnum(chList[6]);
						LeagueTeamTable[39].text =    Fa.faConvertnum(chList[7]);
							LeagueTeamTable[40].text =    Fa.faConvertnum( chList[8]);
						LeagueTeamTable[41].text =    Fa.faConvertnum(chList[9]);
						LeagueTeamTable[42].text =    Fa.faConvertnum(chList[10]);
						LeagueTeamTable[43].text =    Fa.faConvertnum(chList[11]);


						break;
        }
					     // End   Group  D
					
					
					
					
						break;

        }




						// Runs after every call, whatever the pool or language, even when pool
						// matched no case. A CurentState of 3 or more hides backbtn and shows
						// btngo2tour; lower values leave both objects as they were, so nothing
						// here turns them back.
						if (CurentState > 2) {
					// Only the active flags change here; at 2 or less neither object is touched,
					// so an earlier state stays in place.
					backbtn.SetActive(false);
					btngo2tour.SetActive(true);
						}
       
    }
	
	

   
}
