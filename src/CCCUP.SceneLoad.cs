public partial class CCCUP : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Sets up the next cup match and starts leaving the screen, but only while coR.CreFun is above
	/// 49. Otherwise it only shows an alert. When it proceeds, it calls RestTeamSelection. Then,
	/// unless GameOver is set, it takes the current round's pair of team IDs from CupDic. It copies
	/// both teams' names and four stat values from the slot objects into GGD and GlobalGameData.
	/// Finally it calls AutoGame, sets the scene marker to "Cup" and starts the fade coroutine.
	/// </summary>
	public void go2secne(string Scene)
	{
		// The comparison is strict: a value of 50 proceeds, and 49 or lower drops to the alert
		// branch at the bottom. This method reads coR.CreFun but never changes it.
		if (coR.CreFun > 49)
		{
			// Runs on every call that passes the credit check, before GameOver is tested. It runs
			// even when the method then does nothing else.
			RestTeamSelection();
			// The eight stat locals start at zero only so they are definitely assigned. Every case
			// that fills a dictionary first overwrites all four values for that side, so these
			// zeros never reach proHome or proAway.
			int homeDefense = 0;
			int homeAttack = 0;
			int homeBlock = 0;
			int homeServe = 0;
			int awayDefense = 0;
			int awayAttack = 0;
			int awayBlock = 0;
			int awayServe = 0;
			// When GameOver is true, the match setup, AutoGame and the fade are all skipped. The
			// call then returns with no scene change and no alert.
			if (!GameOver)
			{
				// Only bracket sizes 4 and 8 are handled. Any other NumberofTeamCup value writes
				// no IDs, names or stats, but still reaches AutoGame and the fade with whatever
				// GGD and GlobalGameData held from before.
				if (NumberofTeamCup == 4)
				{
					// Holds the two team ID strings for the current round. Each case reassigns it
					// from CupDic before reading it.
					System.Collections.Generic.List<string> list;
					// CurentState selects the round, and the 4-team bracket handles states 0 to 3.
					// Any other state matches no case, so the previous match's IDs, names and
					// stats stay in place and the method continues to AutoGame.
					switch (CurentState)
					{
					// States 0 and 1 take the pair in stored order, whatever HomeState holds:
					// list[0] becomes GS_IdTeam1 and list[1] becomes GS_IdTeam2.
					case 0:
						// CupDic is keyed by the state number written as a string, here "0". A
						// missing key makes the indexer throw KeyNotFoundException. A list with
						// fewer than two entries makes list[1] throw ArgumentOutOfRangeException.
						list = CupDic["0"];
						// int.Parse needs a plain integer string: a stored "3" gives ID 3. An
						// empty or non-numeric entry throws FormatException, which aborts the call
						// before AutoGame or the fade run.
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						// Language 0 copies TeamName unchanged, 1 passes it through Fa.faConvert
						// and 2 through Ku.kuConvert. Any other language value matches no case and
						// leaves GS_HomeName and GS_AwayName as they were from the previous match.
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							// IDs are 1-based while GetChild is 0-based, hence the minus one. For
							// example, ID 3 reads child index 2 of SoltTeam, and the
							// DragHandelerCup is read from that slot's first child. An ID of 0 or
							// above the slot count makes GetChild fail. A missing component makes
							// the member access throw NullReferenceException.
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							// Only the converted return value is stored in GGD. The string held in
							// the slot's TeamName field is not replaced by this assignment.
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							// Same lookup as the other languages; only the conversion call
							// differs, so home and away still come from the GS_IdTeam1 and
							// GS_IdTeam2 slots.
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// Home stats always come from the GS_IdTeam1 slot and away stats from
						// GS_IdTeam2. Whichever ID ended up in GS_IdTeam1 therefore defines the
						// home side for names and stats alike. Each read repeats the full GetChild
						// and GetComponent chain, so all four must keep the same index expression.
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						// A new dictionary replaces the previous one because Dictionary.Add throws
						// ArgumentException when a key such as "Def" is already present. Reusing
						// the old instance would fail on the second match.
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						// Readers must use these exact key spellings. Example: a slot with D 70, A
						// 85, B 60 and S 75 produces Def 70, Atc 85, Blo 60, Ser 75.
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						// The away values are read in the same order from the GS_IdTeam2 slot,
						// after proHome is already complete.
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						// Replaced for the same duplicate-key reason as proHome. Both dictionaries
						// are rebuilt together in every case, so they always describe the same
						// match.
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 1 repeats state 0 with the CupDic["1"] pair, again without consulting
					// HomeState.
					case 1:
						list = CupDic["1"];
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						// The language switch sits after both IDs are set, because each branch
						// indexes SoltTeam by GS_IdTeam1 and GS_IdTeam2.
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// As in state 0, the four reads go through the GS_IdTeam1 slot, so the
						// stored order of CupDic["1"] alone decides the home team.
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// From state 2 on in this bracket, HomeState decides which entry of the pair
					// becomes the home side.
					case 2:
						list = CupDic["2"];
						// Only the exact string "L" keeps stored order. Any other value, including
						// null, "l" or an empty string, swaps the pair. Example with list
						// ["2","4"]: "L" gives GS_IdTeam1 2 and GS_IdTeam2 4; anything else gives
						// 4 and 2, and the names and stats below follow that swap.
						if (HomeState == "L")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else
						{
							// In the swapped order, list[1] is home, so the name and stat reads
							// below take the second stored team as the home side.
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// Because the IDs may have been swapped just above, these reads follow
						// GS_IdTeam1 rather than list[0].
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 3 applies the same "L" test to CupDic["3"]. Any value other than "L"
					// swaps the pair here as well.
					case 3:
						list = CupDic["3"];
						// Example with list ["1","3"]: HomeState "L" puts ID 1 at home, so slot
						// index 0 supplies the home name and stats; any other value puts ID 3 at
						// home, using slot index 2.
						if (HomeState == "L")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else
						{
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// As in state 2, these reads follow the possibly swapped GS_IdTeam1.
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						// Leaving state 3 ends the 4-team handling; control skips the 8-team
						// branch and goes straight to AutoGame.
						break;
					}
				}
				else if (NumberofTeamCup == 8)
				{
					// Reassigned from CupDic in each of the eight states below before it is read.
					System.Collections.Generic.List<string> list;
					// The 8-team bracket handles states 0 to 7. States 0 to 3 keep stored order,
					// and states 4 to 7 use HomeState values "LU", "LD", "RU" and "RD". A state
					// outside 0 to 7 writes nothing, like an unknown state in the 4-team bracket.
					switch (CurentState)
					{
					// State 0 here has the same shape as state 0 of the 4-team bracket:
					// CupDic["0"] read in stored order.
					case 0:
						list = CupDic["0"];
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// Reads through the GS_IdTeam1 slot, which for states 0 to 3 of this
						// bracket is always list[0].
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 1 takes CupDic["1"] in stored order; HomeState is not read.
					case 1:
						list = CupDic["1"];
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// Unlike state 2 of the 4-team bracket, state 2 here never checks HomeState,
					// so list[0] is always home.
					case 2:
						list = CupDic["2"];
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 3 likewise uses CupDic["3"] in stored order, with no HomeState test.
					case 3:
						list = CupDic["3"];
						GGD.GS_IdTeam1 = int.Parse(list[0]);
						GGD.GS_IdTeam2 = int.Parse(list[1]);
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 4 checks only "LU" and "LD": "LU" keeps stored order and "LD" swaps
					// it.
					case 4:
						list = CupDic["4"];
						// With any other HomeState, such as "RU", neither branch runs. GS_IdTeam1
						// and GS_IdTeam2 then keep their values from an earlier call, and the
						// names and stats below are read from those older slots.
						if (HomeState == "LU")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else if (HomeState == "LD")
						{
							// For "LD", list[1] becomes GS_IdTeam1. Example: list ["6","2"] puts
							// ID 2 at home, read from slot index 1.
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						// The stat reads follow whichever IDs the HomeState test left in place,
						// including values carried over when neither branch matched.
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 5 mirrors state 4 on the right-hand values: "RU" keeps stored order
					// and "RD" swaps.
					case 5:
						list = CupDic["5"];
						// A left-hand value such as "LU" or "LD" matches neither branch here. The
						// IDs then stay at their previous values, exactly as described for state
						// 4.
						if (HomeState == "RU")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else if (HomeState == "RD")
						{
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 6 groups the four values by their first letter. Either "L" value keeps
					// stored order, and either "R" value swaps.
					case 6:
						list = CupDic["6"];
						// Example with list ["5","1"]: "LU" or "LD" makes ID 5 home, read from
						// slot index 4. "RU" or "RD" makes ID 1 home, read from slot index 0. A
						// value outside these four leaves both IDs unchanged.
						if (HomeState == "LU" || HomeState == "LD")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else if (HomeState == "RU" || HomeState == "RD")
						{
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						break;
					// State 7 uses the same left/right grouping as state 6, applied to
					// CupDic["7"].
					case 7:
						list = CupDic["7"];
						// Only the four exact strings are recognised. Null, an empty string or a
						// lowercase variant leaves GS_IdTeam1 and GS_IdTeam2 as they were.
						if (HomeState == "LU" || HomeState == "LD")
						{
							GGD.GS_IdTeam1 = int.Parse(list[0]);
							GGD.GS_IdTeam2 = int.Parse(list[1]);
						}
						else if (HomeState == "RU" || HomeState == "RD")
						{
							GGD.GS_IdTeam1 = int.Parse(list[1]);
							GGD.GS_IdTeam2 = int.Parse(list[0]);
						}
						switch (GGD.GS_GameLanguage)
						{
						case 0:
							GGD.GS_HomeName = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							GGD.GS_AwayName = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName;
							break;
						case 1:
							GGD.GS_HomeName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Fa.faConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						case 2:
							GGD.GS_HomeName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							GGD.GS_AwayName = System.Collections.Ku.kuConvert(SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
								.TeamName);
							break;
						}
						homeDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						homeAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						homeBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						homeServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam1 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proHome = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proHome.Add("Def", homeDefense);
						GlobalGameData.proHome.Add("Atc", homeAttack);
						GlobalGameData.proHome.Add("Blo", homeBlock);
						GlobalGameData.proHome.Add("Ser", homeServe);
						awayDefense = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.D;
						awayAttack = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.A;
						awayBlock = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.B;
						awayServe = SoltTeam.transform.GetChild(GGD.GS_IdTeam2 - 1).GetChild(0).GetComponent<DragHandelerCup>()
							.S;
						GlobalGameData.proAway = new System.Collections.Generic.Dictionary<string, int>();
						GlobalGameData.proAway.Add("Def", awayDefense);
						GlobalGameData.proAway.Add("Atc", awayAttack);
						GlobalGameData.proAway.Add("Blo", awayBlock);
						GlobalGameData.proAway.Add("Ser", awayServe);
						// This is the last 8-team state; every path that gets past the GameOver
						// test continues below, whether or not any match data was written.
						break;
					}
				}
				// Runs only after GGD and GlobalGameData hold this round's IDs, names and stats,
				// or the earlier values when no case matched.
				AutoGame();
				// The scene marker is set before the fade starts, so it already reads "Cup" during
				// the first frame of the coroutine.
				GGD.GS_CureentScene = "Cup";
				// Fade runs as a coroutine owned by this MonoBehaviour. It proceeds over later
				// frames and stops if this GameObject is deactivated or destroyed first. This is
				// the last statement, so nothing here waits for the fade.
				StartCoroutine(Fade("OUT", "SSCCHBS"));
			}
		}
		else
		{
			// Reached only when coR.CreFun is 49 or lower. Each supported language sends its own
			// alert text, and a language value outside 0 to 2 returns without showing anything.
			switch (GGD.GS_GameLanguage)
			{
			case 0:
				// jo.Call receives the method name "alert" followed by three strings. The
				// language-0 text does not include the current credit value.
				jo.Call("alert", "Error", "Please increse your credit.", "OK");
				break;
			case 1:
				// The credit value is appended after two line breaks. String concatenation turns
				// coR.CreFun into its text form, so the number shown is the value that failed the
				// check above.
				jo.Call("alert", "کمبود اعتبار", "اعتبار شما برای رفتن به بازی کافی نمی باشد، لطفا اعتبار خود را افزایش دهید و مجدداً تلاش نمایید.\n\nاعتبار شما :  " + coR.CreFun, "باشه");
				break;
			case 2:
				// Follows the language-1 layout: after two line breaks the message ends with the
				// current coR.CreFun, and jo.Call gets the same three-string argument pattern.
				jo.Call("alert", "كەمى ‌وەعدە", "وەعدەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه وەعدەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن.\n\nوەعدەی ئێوە :  " + coR.CreFun, "باشه");
				break;
			}
		}
	}
}
