/*
 * Fills a fixed grid of forty UI elements in ShowResultTXT with eight match rows, two from each of
 * PoolA, PoolB, PoolC and PoolD. CurentState picks which pair of keys is read ("0"/"1", "2"/"3" or
 * "4"/"5"). HomeAAwayState picks whether each entry's first or second team sits on the left and
 * which score fields are shown. GGD.GS_GameLanguage picks the name field and text converter. Team
 * names are read from DragHandelerLeague components under SoltTeam's children, and badge sprites
 * are loaded from Resources, both keyed by the team id strings stored in each pool entry.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;


using System.Collections.Generic;

public partial class CCLEAGUE : MonoBehaviour {
	
	/// <summary>
	/// Rewrites the whole panel in place and returns nothing; it keeps no state of its own beyond
	/// the shared fields it reads. Each row uses five consecutive slots: slot 5r gets the left
	/// badge, 5r+1 the left name, 5r+2 the score, 5r+3 the right name and 5r+4 the right badge, for
	/// row r from 0 to 7, so ShowResultTXT must hold at least 40 elements. Rows run PoolA, PoolA,
	/// PoolB, PoolB, PoolC, PoolC, PoolD, PoolD. An exception on any row stops the method, leaving
	/// earlier rows updated and later rows showing what they held before.
	/// </summary>
	public void showResultinLeageTable()
	{
		// Starts empty, but every branch that reads it first points it at a pool entry, so its
		// indexes are never read while it is empty. When CurentState or HomeAAwayState matches no
		// branch, the method ends without reading it at all.
		List<string> tempResulArr = new List<string>();
		// CurentState picks the pair of pool keys: state s reads keys 2s and 2s+1 written as text,
		// so 0 reads "0" and "1", 1 reads "2" and "3", and 2 reads "4" and "5". No case matches
		// other values, negatives included, and then no slot, colour or sprite changes.
		switch (CurentState)
		{
			// State 0 reads the entries under keys "0" and "1" of each pool. Both layouts inside
			// it fill the same forty slots; they differ only in which fields of an entry go into
			// them and which first-row label is highlighted.
			case 0:
				
				// Layout 0 keeps each entry in stored order: entry[0] on the left, entry[1] on the
				// right, and the score as entry[2] then entry[3]. The else-if chain has no final
				// else, so HomeAAwayState values other than 0 and 1 leave the panel exactly as it
				// was.
				if(HomeAAwayState==0)		{
					
					// Only row 0's two name labels receive a highlight; rows 1 to 7 keep whatever
					// colour their labels already have. Both labels are set on each call, left
					// yellow and right white, so coming from layout 1 never leaves both yellow.
					// These colours change before PoolA is read, so they stay even if a lookup
					// below throws.
					ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
					// Set in the same step as slot 1, so exactly one of the two first-row name
					// labels is yellow after any call that reaches this branch, whatever the rest
					// of the row then does.
					ShowResultTXT[3].GetComponent<Text>().color = Color.white;
					
					// PoolA must hold key "0" for this row to be filled. In this layout the entry
					// needs at least four strings: two team ids counted from 1, then two score
					// strings. Entry ["3", "7", "2", "1"] shows team 3 on the left, team 7 on the
					// right and "2 - 1" between them.
					tempResulArr = PoolA["0"];
					// The badge path repeats the id as folder and file name, so id "3" loads the
					// Resources asset "3/3". If no Sprite exists there, Resources.Load returns
					// null and the Image is left with no sprite rather than raising an error;
					// Unity then draws it as a plain rectangle of its colour. The slot must carry
					// an Image component, or the assignment throws.
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					// This switch decides only the row's three texts; both badges are set outside
					// it. A GS_GameLanguage value outside 0 to 2 matches no case, so names and
					// score keep their previous text while the badges still change to the new
					// teams. The value is read again for every row.
					switch(GGD.GS_GameLanguage)
					{
						// Language 0 shows the TeamNameEn field and the score exactly as stored,
						// with no converter applied to either names or digits.
						case 0:
							// Ids are parsed and reduced by one because SoltTeam's children count
							// from 0 while ids start at 1: "3" becomes GetChild(2). The first
							// object under that child must carry a DragHandelerLeague, or reading
							// TeamNameEn fails. "0" gives index -1 and an id beyond the child
							// count is out of range, and GetChild throws for both. A non-numeric
							// id makes int.Parse throw FormatException, while white space around
							// the digits is accepted.
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// The right name uses entry[1] with the same mapping, so "7" reads the
							// eighth child, index 6. When entry[0] and entry[1] hold the same id,
							// both labels read the same child and show the same name, since
							// nothing compares the two ids.
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// Scores are joined as text and never parsed, so whatever is stored
							// appears verbatim: "2" and "1" give "2 - 1", and "10" with "2" gives
							// "10 - 2" with no padding or alignment of digits.
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						// Language 1 reads the TeamNameFa field and passes each name through
						// Fa.faConvert before it is shown; the score below goes through a
						// different call, Fa.faConvertnum.
						case 1:
							// TeamNameFa comes from the same DragHandelerLeague object that
							// supplies TeamNameEn in language 0, so all three languages resolve an
							// id to the same child and differ only in which field they read.
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							// The whole joined string, spaces and hyphen included, goes through
							// Fa.faConvertnum in one call; "2" and "1" are first joined to "2 -
							// 1", and that string is what the converter receives.
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						// Language 2 reads the TeamNameKu field and passes each name through
						// Ku.kuConvert; with entry ["3", "7", ...] slot 1 gets the converted
						// TeamNameKu of child 2.
						case 2:
							// Only TeamNameKu is consulted in this language, even though the same
							// object also holds TeamNameEn and TeamNameFa.
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							// The score here still uses Fa.faConvertnum, the converter of language
							// 1, so languages 1 and 2 show the same score text for the same entry
							// and differ only in the names.
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					// The right badge is loaded after the texts. If a name lookup above throws,
					// this line never runs, and the row can pair a new left badge at slot 0 with
					// the previous call's badge at slot 4.
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					// Only the local variable is rebound; the list held under PoolA["0"] keeps all
					// its items, and the next line points the variable at another entry.
					tempResulArr=new List<string>();
					
					// Row 1 takes slots 5 to 9 from PoolA["1"], in the same field order as row 0.
					// Entry ["12", "4", "0", "0"] puts badge "12/12" in slot 5, the name of child
					// 11 in slot 6, "0 - 0" in slot 7, the name of child 3 in slot 8 and badge
					// "4/4" in slot 9. No colour is set on slots 6 and 8.
					tempResulArr = PoolA["1"];
					// Resources.Load is synchronous, so each badge is read before the next
					// statement runs; every path through this method issues sixteen such loads,
					// two per row.
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							// Names come from whatever object is first under SoltTeam's child at
							// the id's position at the moment of the call. Reordering SoltTeam's
							// children therefore changes which name an id shows, while the badge,
							// loaded by the id text itself, stays the same.
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// Slot 7 is 5 + 2, the middle of row 1's five slots; every row keeps
							// its score at offset 2 from its first slot.
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					// Slot 9 closes row 1 with entry[1]'s badge; on each side the badge and the
					// name come from the same id, so one side never mixes two teams.
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Rows 2 and 3 come from PoolB under the same keys. This row fills slots 10 to
					// 14: entry ["1", "2", "3", "3"] gives badge "1/1" in slot 10, the name of
					// SoltTeam's first child in slot 11, "3 - 3" in slot 12, the second child's
					// name in slot 13 and badge "2/2" in slot 14.
					tempResulArr = PoolB["0"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// PoolB["1"] feeds row 3, slots 15 to 19. Every pool resolves ids against the
					// same SoltTeam, so an id names the same child wherever it appears: "5" in
					// PoolB and "5" in PoolD both read child index 4.
					tempResulArr = PoolB["1"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					// Slot 19 ends PoolB's second row. Each pool owns ten consecutive slots: PoolA
					// 0 to 9, PoolB 10 to 19, PoolC 20 to 29 and PoolD 30 to 39, its key 2s entry
					// in the first five and its key 2s+1 entry in the next five.
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["0"]. For languages 0 to 2, an entry with
					// only two or three items passes the badge and both names, then throws
					// ArgumentOutOfRangeException when index 2 or 3 is read for the score. That
					// leaves slots 20, 21 and 23 new while 22 and 24 keep old contents.
					tempResulArr = PoolC["0"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["1"]. Entry ["8", "6", "4", "2"] puts
					// badge "8/8" in slot 25, "4 - 2" in slot 27 and badge "6/6" in slot 29, with
					// names from children 7 and 5 in slots 26 and 28.
					tempResulArr = PoolC["1"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["0"]. A failure here comes after rows 0 to
					// 5 are rewritten, so the top six rows show the new state while rows 6 and 7
					// keep what the previous call left.
					tempResulArr = PoolD["0"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, the last, fills slots 35 to 39. Slot 39 is the highest index the
					// method touches, so ShowResultTXT needs at least forty elements, and any
					// element beyond index 39 is never changed here.
					tempResulArr = PoolD["1"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					// Final badge of layout 0. No value is returned and nothing is signalled
					// afterwards, so callers see the result only through the updated UI elements;
					// a second call with the same state, layout and pool contents writes the same
					// values again.
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				else if(HomeAAwayState==1)		{
					
					// Layout 1 flips the highlight: slot 3 yellow and slot 1 white. Because this
					// layout puts entry[1] on the left, slot 3 now shows entry[0]'s team, the same
					// team slot 1 highlights in layout 0, so the highlight follows that team
					// across layouts.
					ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
					ShowResultTXT[1].GetComponent<Text>().color = Color.white;
					
					// Same PoolA["0"] entry as in layout 0, read the other way round: left badge
					// and name from entry[1], right ones from entry[0]. Entry ["3", "7", ...] now
					// shows team 7 on the left with badge "7/7" in slot 0, and team 3 on the
					// right.
					tempResulArr = PoolA["0"];
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							// entry[1] minus one picks the child for the left label, so id "7"
							// reads child index 6 here, the same child layout 0 uses for slot 3.
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// Layout 1 takes the score from entry[7] then entry[6] instead of
							// entry[2] and entry[3], so every entry read here needs at least eight
							// items; indexes 4 and 5 are never read by this method. With entry[6]
							// = "1" and entry[7] = "3" the label reads "3 - 1", the entry[7] value
							// standing on the side of the left team taken from entry[1].
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							// The reversed string is converted as one piece, so "3 - 1", built
							// from entry[7] and entry[6], is what Fa.faConvertnum receives.
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							// Language 2 in this layout reads TeamNameKu through the same reversed
							// ids: entry[1] for slot 1 and entry[0] for slot 3.
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					// The right badge uses entry[0], the id that layout 0 places on the left, so
					// toggling HomeAAwayState swaps what slots 0 and 4 show for the same entry.
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 1 of layout 1, slots 5 to 9, from PoolA["1"]. With entry[0] = "12",
					// entry[1] = "4", entry[6] = "2" and entry[7] = "5", slot 5 gets badge "4/4",
					// slot 6 child 3's name, slot 7 "5 - 2", slot 8 child 11's name and slot 9
					// badge "12/12".
					tempResulArr = PoolA["1"];
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					// Slot 9 shows entry[0]'s badge here, where layout 0 shows entry[1]'s badge;
					// in both layouts the badge and name on one side still share one id.
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 2 of layout 1, slots 10 to 14, from PoolB["0"]. Each badge is loaded on
					// its own, so if entry[1]'s asset exists but entry[0]'s does not, slot 10
					// shows an image while slot 14 is left with no sprite.
					tempResulArr = PoolB["0"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 3, slots 15 to 19, from PoolB["1"]. A PoolB entry of four items that
					// works in layout 0 fails here once index 7 is read, after slots 15, 16 and 18
					// have changed, for languages 0 to 2.
					tempResulArr = PoolB["1"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["0"] with entry[1] on the left. For
					// entry[0] = "2", entry[1] = "9" and both entry[6] and entry[7] = "0", slot 21
					// shows child 8's name, slot 22 "0 - 0" and slot 23 child 1's name.
					tempResulArr = PoolC["0"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["1"]. Nothing computes the keys from
					// CurentState; every case names its own literal keys, so each pool must
					// contain exactly those strings, such as "1" here.
					tempResulArr = PoolC["1"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["0"]. With entry[0] = "11" and entry[1] =
					// "10", slot 30 loads "10/10", slot 34 loads "11/11", and slots 31 and 33 take
					// the names of children 9 and 10 in that order.
					tempResulArr = PoolD["0"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, slots 35 to 39, from PoolD["1"], closing layout 1 of state 0; as in
					// layout 0, nothing after it resets colours or signals completion.
					tempResulArr = PoolD["1"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				
				// Ends state 0; C# rejects falling through from a non-empty case, so each case
				// closes with its own break.
				break;		
				
			// State 1 repeats the state-0 steps with keys "2" and "3" in every pool and fills the
			// same forty slots, so it replaces whatever a state-0 call displayed, the colours of
			// slots 1 and 3 included.
			case 1: 
				
				// Layout 0 of state 1, with the same field order as before: entry[0] left,
				// entry[1] right, score from entry[2] and entry[3]. The colours are set again, so
				// slot 1 ends yellow even if the previous call was in layout 1.
				if(HomeAAwayState==0)		{
					ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
					ShowResultTXT[3].GetComponent<Text>().color = Color.white;
					
					// Row 0 now reads PoolA["2"]. Entry ["6", "1", "4", "0"] gives badge "6/6" in
					// slot 0, child 5's name in slot 1, "4 - 0" in slot 2, child 0's name in slot
					// 3 and badge "1/1" in slot 4; "1" is the smallest id that maps to a child.
					tempResulArr = PoolA["2"];
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						// Language 1 converts names here exactly as in state 0; the converter
						// calls depend neither on CurentState nor on which pool is being read.
						case 1:
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 1, slots 5 to 9, from PoolA["3"]. This state needs keys "2" and "3" in
					// PoolA whatever other keys exist; entries under other keys are not read on
					// this path.
					tempResulArr = PoolA["3"];
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 2, slots 10 to 14, from PoolB["2"]. Each slot's kind is fixed: 10 and 14
					// need an Image, 11 to 13 need a Text, or GetComponent finds nothing and the
					// assignment throws.
					tempResulArr = PoolB["2"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 3, slots 15 to 19, from PoolB["3"]. Slot offsets depend only on the
					// row's position, not on CurentState, so state 1 writes the same slots state 0
					// did.
					tempResulArr = PoolB["3"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["2"]. With language 1 and entry ["4", "5",
					// "2", "2"], slot 21 gets Fa.faConvert of child 3's TeamNameFa, slot 23 the
					// same for child 4, and slot 22 gets Fa.faConvertnum("2 - 2").
					tempResulArr = PoolC["2"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["3"]. The type filter in Resources.Load
					// matters: an asset at "id/id" that is not a Sprite, such as a texture not
					// imported as one, also yields null here.
					tempResulArr = PoolC["3"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["2"]. With language 2 and entry ["3", "8",
					// "1", "0"], slots 31 and 33 show Ku.kuConvert of TeamNameKu from children 2
					// and 7, and slot 32 shows Fa.faConvertnum("1 - 0").
					tempResulArr = PoolD["2"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, slots 35 to 39, from PoolD["3"]. The badges are loaded on every call
					// even when the entry has not changed, since this method keeps no cache of
					// sprites.
					tempResulArr = PoolD["3"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				else if(HomeAAwayState==1)		{
					// Layout 1 of state 1: slot 3 yellow, slot 1 white, and every entry read with
					// entry[1] on the left and the score from entries 7 and 6, so PoolA["2"]
					// through PoolD["3"] all need eight items here.
					ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
					ShowResultTXT[1].GetComponent<Text>().color = Color.white;
					
					// Row 0 from PoolA["2"], reversed. With entry[0] = "6", entry[1] = "1",
					// entry[6] = "0" and entry[7] = "4", slot 0 loads "1/1", slot 1 shows child
					// 0's name, slot 2 "4 - 0", slot 3 child 5's name and slot 4 "6/6".
					tempResulArr = PoolA["2"];
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							// In this layout slot 1 takes its team from entry[1]; with entry[1] =
							// "1" that is SoltTeam's first child, index 0.
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// The reversed score uses the same fixed indexes 7 and 6 in every
							// state; no field index depends on CurentState, only the pool key
							// does.
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 1, slots 5 to 9, from PoolA["3"], reversed. Both lists read by this
					// state's layout 1 from PoolA, under "2" and "3", need at least eight items,
					// while layout 0 of the same state needs only four.
					tempResulArr = PoolA["3"];
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 2, slots 10 to 14, from PoolB["2"]. With entry[0] = "2", entry[1] = "15"
					// and both entry[6] and entry[7] = "1", slot 10 loads "15/15", slot 11 shows
					// child 14's name, slot 12 "1 - 1", slot 13 child 1's name and slot 14 "2/2";
					// SoltTeam needs at least fifteen children for id "15".
					tempResulArr = PoolB["2"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 3, slots 15 to 19, from PoolB["3"]. int.Parse accepts a leading sign, so
					// "+4" maps to child 3 like "4", while "-4" gives index -5, which GetChild
					// rejects.
					tempResulArr = PoolB["3"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["2"]. An id too large for an int, such as
					// twelve digits, makes int.Parse throw OverflowException before any child
					// lookup, after slot 20's badge has already changed.
					tempResulArr = PoolC["2"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["3"]. The badge path uses the id text
					// exactly as stored while the child index uses its parsed value, so " 4" finds
					// child 3 for the name but looks for the asset " 4/ 4", spaces included.
					tempResulArr = PoolC["3"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["2"]. With language 0, entry[0] = "13",
					// entry[1] = "7" and both entry[6] and entry[7] = "2", slot 31 shows
					// TeamNameEn of child 6, slot 32 "2 - 2" and slot 33 TeamNameEn of child 12.
					tempResulArr = PoolD["2"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, slots 35 to 39, from PoolD["3"], the last row of state 1; the break
					// after this block ends the method with all eight rows drawn from keys "2" and
					// "3".
					tempResulArr = PoolD["3"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				
				// Ends state 1; state 2 below follows the same rules with keys "4" and "5".
				break;
				
			// State 2 is the last value handled. Its keys "4" and "5" are the third pair, so
			// across states 0 to 2 this method reads six keys per pool, "0" to "5".
			case 2: 
				
				// Layout 0 of state 2, entries read in stored order as in states 0 and 1, with
				// slot 1 yellow and slot 3 white.
				if(HomeAAwayState==0)		{
					ShowResultTXT[1].GetComponent<Text>().color = Color.yellow;
					ShowResultTXT[3].GetComponent<Text>().color = Color.white;
					
					// Row 0 from PoolA["4"]. Entry ["10", "3", "1", "2"] gives badge "10/10" in
					// slot 0, child 9's name in slot 1, "1 - 2" in slot 2, child 2's name in slot
					// 3 and badge "3/3" in slot 4.
					tempResulArr = PoolA["4"];
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// Left value first: fields 2 and 3 of PoolA["4"] holding "1" and "2"
							// give "1 - 2", never reordered by size.
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 1, slots 5 to 9, from PoolA["5"], the highest key this method reads from
					// any pool; keys beyond "5" are never looked up, so further entries in a pool
					// do not reach this panel.
					tempResulArr = PoolA["5"];
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 2, slots 10 to 14, from PoolB["4"]. With language 1 and entry ["7", "2",
					// "0", "3"], slot 11 gets Fa.faConvert of child 6's TeamNameFa, slot 12
					// Fa.faConvertnum("0 - 3") and slot 13 the converted name of child 1.
					tempResulArr = PoolB["4"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 3, slots 15 to 19, from PoolB["5"]. For languages 0 to 2, if SoltTeam's
					// child at the id's position has no children, its GetChild(0) call throws and
					// the row stops after the left badge at slot 15.
					tempResulArr = PoolB["5"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["4"]. The score always sits in the middle
					// slot, 22 here, between the two names; the layouts never move it, they only
					// change which fields fill it and which ids surround it.
					tempResulArr = PoolC["4"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["5"]. Entry ["14", "5", "3", "0"] fills
					// slot 25 with "14/14", slot 27 with "3 - 0" and slot 29 with "5/5", with
					// names from children 13 and 4.
					tempResulArr = PoolC["5"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["4"]. With language 2 and entry ["1",
					// "16", "2", "2"], slots 31 and 33 show Ku.kuConvert of TeamNameKu from
					// children 0 and 15, and slot 32 Fa.faConvertnum("2 - 2").
					tempResulArr = PoolD["4"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, slots 35 to 39, from PoolD["5"], the last row of the last layout-0
					// block; once it completes, all forty slots reflect state 2.
					tempResulArr = PoolD["5"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[2]+" - "+tempResulArr[3];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[2]+" - "+tempResulArr[3]);
							break;
					}
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				else if(HomeAAwayState==1)		{
					// Last layout handled. As in the other layout-1 blocks the colours are
					// swapped, and the rows below come from the same pool entries as state 2's
					// layout 0, only mirrored.
					ShowResultTXT[3].GetComponent<Text>().color = Color.yellow;
					ShowResultTXT[1].GetComponent<Text>().color = Color.white;
					
					// Row 0 from PoolA["4"], reversed. With entry[0] = "10", entry[1] = "3",
					// entry[6] = "2" and entry[7] = "2", slot 0 loads "3/3", slot 1 shows child
					// 2's name, slot 2 "2 - 2", slot 3 child 9's name and slot 4 "10/10".
					tempResulArr = PoolA["4"];
					ShowResultTXT[0].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[1].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[3].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							// Index 7 is always written first: with 5 at index 7 and 1 at index 6
							// the label reads "5 - 1", and equal values such as "2" and "2" read
							// "2 - 2" either way.
							ShowResultTXT[2].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[1].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[3].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[1].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[3].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[2].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[4].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 1, slots 5 to 9, from PoolA["5"], reversed. The key is the same string
					// layout 0 of state 2 uses, so one stored entry feeds this row in both
					// layouts.
					tempResulArr = PoolA["5"];
					ShowResultTXT[5].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[6].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[8].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[7].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[6].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[8].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[6].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[8].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[7].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[9].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 2, slots 10 to 14, from PoolB["4"], reversed. With language 1, entry[0]
					// = "7", entry[1] = "2", entry[6] = "0" and entry[7] = "3", slot 11 gets the
					// converted TeamNameFa of child 1, slot 12 Fa.faConvertnum("3 - 0") and slot
					// 13 the converted name of child 6.
					tempResulArr = PoolB["4"];
					ShowResultTXT[10].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[11].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[13].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[12].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[11].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[13].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[11].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[13].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[12].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[14].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 3, slots 15 to 19, from PoolB["5"], reversed. If entry[7] is missing but
					// entry[6] exists, the failure still happens at the score, because C#
					// evaluates entry[7] first in the concatenation.
					tempResulArr = PoolB["5"];
					ShowResultTXT[15].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[16].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[18].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[17].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[16].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[18].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[16].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[18].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[17].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[19].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 4, slots 20 to 24, from PoolC["4"]. With entry[0] = "5", entry[1] =
					// "12", entry[6] = "4" and entry[7] = "1", slot 20 loads "12/12", slot 22
					// reads "1 - 4" and slot 24 loads "5/5", with names from children 11 and 4.
					tempResulArr = PoolC["4"];
					ShowResultTXT[20].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[21].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[23].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[22].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[21].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[23].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[21].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[23].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[22].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[24].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 5, slots 25 to 29, from PoolC["5"], reversed. The entry's own order is
					// never changed; the mirroring lives only in which indexes are read, so a
					// later call in layout 0 shows the stored order again.
					tempResulArr = PoolC["5"];
					ShowResultTXT[25].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[26].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[28].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[27].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[26].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[28].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[26].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[28].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[27].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[29].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 6, slots 30 to 34, from PoolD["4"], reversed. The score indexes are
					// fixed at 7 and 6 for every pool, so all four pools must store that pair at
					// the same positions.
					tempResulArr = PoolD["4"];
					ShowResultTXT[30].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[31].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[33].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[32].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[31].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[33].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[31].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[33].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[32].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					ShowResultTXT[34].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
					
					// Row 7, slots 35 to 39, from PoolD["5"], reversed; together with state 2's
					// layout-0 row 7 it is one of the two paths that write slot 39 from key "5".
					tempResulArr = PoolD["5"];
					ShowResultTXT[35].GetComponent<Image>().sprite= Resources.Load(tempResulArr[1] + "/" + tempResulArr[1], typeof(Sprite)) as Sprite;
					
					switch(GGD.GS_GameLanguage)
					{
						case 0:
							ShowResultTXT[36].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[38].GetComponent<Text>().text   = SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameEn;
							ShowResultTXT[37].GetComponent<Text>().text   = tempResulArr[7]+" - "+tempResulArr[6];
							break;
						case 1:
							ShowResultTXT[36].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[38].GetComponent<Text>().text   = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameFa);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
						case 2:
							ShowResultTXT[36].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[1])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[38].GetComponent<Text>().text   = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(tempResulArr[0])-1).GetChild(0).GetComponent<DragHandelerLeague>().TeamNameKu);
							ShowResultTXT[37].GetComponent<Text>().text   = Fa.faConvertnum(tempResulArr[7]+" - "+tempResulArr[6]);
							break;
					}
					// Last sprite assignment of this path; slot 39 shows the badge of entry[0]
					// from PoolD["5"].
					ShowResultTXT[39].GetComponent<Image>().sprite= Resources.Load(tempResulArr[0] + "/" + tempResulArr[0], typeof(Sprite)) as Sprite;
					tempResulArr=new List<string>();
									
				}
				
				// Ends state 2; the method then returns with every row of the panel taken from
				// keys "4" and "5".
				break;
		}
	
	}

}
