/*
 * Runs a twelve-team tournament screen. It draws two pools of six around the player's team, keeps
 * the pool fixtures, pool tables and knockout bracket in static dictionaries that outlive scene
 * loads, simulates other teams' matches rally by rally, and draws a pool table in one of three
 * text forms. Start builds a new tournament only while PoolB is null, reads the player's id back
 * from pool B slot "2", handles a just-recorded match, plays out the rest when the player is out,
 * and then draws pool B. SetDicOlympic must run before anything reads the dictionaries, and
 * SetDicTurnoment turns the final pool standings into quarter-finals. Table rows are 13 strings, a
 * team id followed by twelve counters, and entry 3 and then entry 2 decide the order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;


public partial class CCOLYMPICS : MonoBehaviour {
	// The scene's objects: team cards (child i-1 of SoltTeam holds team i's card), the next match
	// panel, the round's results, the pool table, the bracket and the end of the tournament.
	public GameObject SoltTeam, HomeFlag, AwayFlag, GameoverPanel, Playbutton, TeamShowPanel, Winnercoin, T8, TableBtn, TournomentBtn, backbtn, btngo2tour, GUIFade;
	public GameObject[] ShowResultTXT = new GameObject[36], TeamTable8 = new GameObject[17], GameoverTeam = new GameObject[3];
	public Text HomeName, AwayName, PoolTxt;
	/// <summary>
	/// RioTeamTable holds six rows of 13 texts (6 x 13 = 78). Text 13r is row r's team name, and
	/// texts 13r+1 to 13r+12 show that row's entries 1 to 12, which matches the 13-entry rows that
	/// TableRow builds.
	/// </summary>
	public Text[] GUITEXT = new Text[38], TeamName8 = new Text[16], TeamPoint8 = new Text[16], RioTeamTable = new Text[78];
	/// <summary>
	/// There is one flag and one row background for each table place 0-5. The index is the place
	/// after sorting, not the team's slot key.
	/// </summary>
	public Image[] RioTeamFlag = new Image[6], RioHomeTeamPosInTable = new Image[6];
	public Image ShowHomePos;
	/// <summary>
	/// GGD supplies GS_IdTeam1 (the player's team), GS_ScoreNumber and GS_SetNumber (the set target
	/// and set count ResultTeam plays to) and GS_GameLanguage, where 0, 1 or 2 selects how
	/// leagueTable writes its texts.
	/// </summary>
	GlobalGameData GGD = new GlobalGameData();
	coiCreScript coR;
	/// <summary>
	/// jo holds the running Android activity, fetched once in Start.
	/// </summary>
	AndroidJavaObject jo;
	storeSetScript SSS = new storeSetScript();
	/// <summary>
	/// MyTeamID is the player's team id as read from pool B slot "2". pool selects which table
	/// leagueTable draws: 0 draws RioTeamsA, 1 draws RioTeamsB, and any other value draws no table.
	/// </summary>
	int MyTeamID, pool, RioCount, timeplayOlympic;
	// Win/Win1: the final/bronze prizes may be paid (once, after the player's match).
	bool Win, Win1;
	// The result of the match ResultTeam simulates, with each set's points ("-" when not played).
	int Hset, Aset, TotalH, TotalA;
	/// <summary>
	/// Any set that ResultTeam does not reach stays "-". For example, a 3-0 win in a five-set match
	/// leaves sets 4 and 5 as "-".
	/// </summary>
	string HomesetO1 = "-", HomesetO2 = "-", HomesetO3 = "-", HomesetO4 = "-", HomesetO5 = "-";
	string AwaysetO1 = "-", AwaysetO2 = "-", AwaysetO3 = "-", AwaysetO4 = "-", AwaysetO5 = "-";
	// The running tournament, kept across the match. The player is team "2" of pool B. RioState is
	// 1 when the player's match has just been recorded by ReadAmar.
	public static Dictionary<string, List<string>> PoolA, PoolB, RioTeamsA, RioTeamsB, RioDic;
	/// <summary>
	/// CurentState is 0 after a new draw, and SetDicTurnoment sets it to 5-8 from the player's
	/// place in pool B or to 13. Start treats 13 and 14 as the player being out, and it treats any
	/// value from 5 up as the knockout stage.
	/// </summary>
	public static int CurentState, RioState;
	/// <summary>
	/// GameOver and HomeState are both reset with each new draw in SetDicOlympic.
	/// </summary>
	public static bool GameOver;
	public static string HomeState = "";

	void Start()
	{
		// GameObject.Find returns null when no active object has that name, and GetComponent would
		// then throw. The scene therefore needs an active object named "CoiCre" before Start runs.
		coR = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
		// The static currentActivity field of UnityPlayer gives the running Android activity,
		// which is kept in jo.
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		// Because the dictionaries are static, a scene that is loaded again keeps the running
		// tournament, and only the first entry draws one.
		if (PoolB == null)
		{
			SetDicOlympic();
		}
		// SetDicOlympic stores teams[0], the player's team, at key "2" because (2 + 4) % 6 = 0.
		// Slot "2" of pool B therefore holds the player's id in every draw.
		MyTeamID = int.Parse(RioTeamsB["2"][0]);
		// RioState is cleared before anything else, so the flag is used once. Loading the scene
		// again does not show the result again or set the prize flags a second time.
		if (RioState == 1)
		{
			RioState = 0;
			Win = true;
			Win1 = true;
			showResult();
		}
		// The player is out (13: not through the pool, 14: lost the quarter-final): the rest is played out.
		if ((CurentState == 13 || CurentState == 14) && RioDic["6"][6] == "")
		{
			// RioDic["6"][6] is "" from SetDicTurnoment until the final row is filled, so AutoGame
			// runs only while the final is still open. The && keeps RioDic, which is null during
			// pool play, from being read unless the state is 13 or 14.
			AutoGame();
		}
		ShowHomeAwayFlagName();
		// Start shows pool B first, because it holds the player, and pool 1 selects RioTeamsB in
		// leagueTable.
		pool = 1;
		leagueTable();
		// From state 5 on, the pools are finished. The tournament button replaces the table
		// button, and the bracket is drawn.
		if (CurentState >= 5)
		{
			TournomentBtn.SetActive(true);
			TableBtn.SetActive(false);
			TournomentTable();
		}
	}

	// Pool fixtures "0".."14": the slots (RioTeamsX keys) of the home and away team, in the order
	// AutoGamePoolA, AutoGame and ReadAmar play them.
	const string FixturesA = "05 13 24 21 45 03 25 34 01 02 35 14 04 15 23";
	/// <summary>
	/// Each token is two slot digits, home first and then away. The 15 tokens in each string cover
	/// all 15 pairs of six slots exactly once; for example, "05" in FixturesA is slot 0 at home to
	/// slot 5.
	/// </summary>
	const string FixturesB = "04 35 12 25 10 34 42 15 30 45 31 02 14 05 32";

	/// <summary>
	/// Draws a new tournament: the player's team (GS_IdTeam1) as team "2" of pool B and 11 others
	/// from the team cards, six to a pool, with the round robin of each pool.
	/// </summary>
	void SetDicOlympic()
	{
		// teams[0] is the player's team, and teams[1..11] are eleven distinct cards drawn at
		// random.
		List<string> teams = DrawTeams(SoltTeam, GGD.GS_IdTeam1, 12);
		RioTeamsB = new Dictionary<string, List<string>>();
		RioTeamsA = new Dictionary<string, List<string>>();
		for (int i = 0; i < 6; i++)
		{
			// Rotating the index by four places teams[4], teams[5], teams[0], teams[1], teams[2]
			// and teams[3] at keys "0".."5", so the player lands on "2". Each row is the id
			// followed by twelve "0" counters.
			RioTeamsB.Add(i.ToString(), TableRow(teams[(i + 4) % 6], 13));
			// Pool A takes teams[6] to teams[11] in the order they were drawn.
			RioTeamsA.Add(i.ToString(), TableRow(teams[6 + i], 13));
		}
		// The fixture rows store team ids taken from the pool rows, not slot keys, so each fixture
		// names its two teams directly.
		PoolA = Fixtures(FixturesA, RioTeamsA);
		PoolB = Fixtures(FixturesB, RioTeamsB);
		// Clearing the bracket, the states and HomeState makes the new draw start in pool play
		// instead of at the stage an earlier tournament reached.
		RioDic = null;
		CurentState = 0;
		RioState = 0;
		HomeState = "";
		GameOver = false;
	}

	/// <summary>
	/// Builds one row per token, keyed by the token's index as a string, in the form [home id, away
	/// id, "0", "0", "0", "0", "", "0"]. A digit that is not a key of teams throws
	/// KeyNotFoundException. A token shorter than two characters, such as the empty token a double
	/// space would give, throws on Substring.
	/// </summary>
	static Dictionary<string, List<string>> Fixtures(string pairs, Dictionary<string, List<string>> teams)
	{
		Dictionary<string, List<string>> pool = new Dictionary<string, List<string>>();
		string[] p = pairs.Split(' ');
		for (int i = 0; i < p.Length; i++)
		{
			// Substring(0, 1) and Substring(1, 1) read one character each, so these strings can
			// only name slots 0 to 9.
			pool.Add(i.ToString(), new List<string> { teams[p[i].Substring(0, 1)][0], teams[p[i].Substring(1, 1)][0], "0", "0", "0", "0", "", "0" });
		}
		return pool;
	}

	/// <summary>A team's row in a table: its id, then n-1 counters at "0".</summary>
	internal static List<string> TableRow(string id, int n)
	{
		// With n = 13 this gives 13 entries, one for each of a row's 13 texts in RioTeamTable.
		// With n below 2 the row holds the id alone.
		List<string> row = new List<string> { id };
		for (int i = 1; i < n; i++) row.Add("0");
		return row;
	}

	/// <summary>The player's team first, then count - 1 other team ids drawn at random from the cards under SoltTeam.</summary>
	internal static List<string> DrawTeams(GameObject SoltTeam, int myTeam, int count)
	{
		// Cards are numbered 1..childCount, so team i is child i - 1. The player's card is left
		// out of the draw so that it cannot appear twice.
		List<string> others = new List<string>();
		for (int i = 1; i <= SoltTeam.transform.childCount; i++)
		{
			if (i != myTeam) others.Add(i.ToString());
		}
		List<string> teams = new List<string> { myTeam.ToString() };
		// Each pick is removed from others, so no id repeats. The card count must leave at least
		// count - 1 other cards; otherwise, once others is empty, Random.Range(0, 0) returns 0 and
		// others[0] throws.
		while (teams.Count < count)
		{
			// The integer overload of Random.Range excludes its upper bound, so k is always a
			// valid index while others is not empty.
			int k = Random.Range(0, others.Count);
			teams.Add(others[k]);
			others.RemoveAt(k);
		}
		return teams;
	}

	/// <summary>The table's keys, best first: by wins (index w), then points (index p), as leagueTable sorts them.</summary>
	internal static List<string> Standings(Dictionary<string, List<string>> teams, int w, int p)
	{
		// The method sorts the keys and not the rows, so callers map a place back to its row
		// through teams[key].
		List<string> keys = new List<string>(teams.Keys);
		// This is a descending bubble sort that swaps only when the left key is strictly worse, so
		// tied keys keep the dictionary's enumeration order. For example, with w = 3 and p = 2,
		// rows of (3, 40), (3, 45) and (4, 10) end in the order 4-win row, then 45, then 40.
		for (int i = 0; i < keys.Count - 1; i++)
		{
			for (int j = 0; j < keys.Count - 1 - i; j++)
			{
				List<string> a = teams[keys[j]], b = teams[keys[j + 1]];
				if (int.Parse(a[w]) < int.Parse(b[w]) || (int.Parse(a[w]) == int.Parse(b[w]) && int.Parse(a[p]) < int.Parse(b[p])))
				{
					string c = keys[j];
					keys[j] = keys[j + 1];
					keys[j + 1] = c;
				}
			}
		}
		return keys;
	}

	/// <summary>
	/// The quarter-finals from the final pool tables: A1-B4 ("0"), B2-A3 ("1"), A2-B3 ("2"), B1-A4
	/// ("3"); "4"/"5" semi-finals, "6" final, "7" bronze. The player's place in pool B gives the
	/// state (B1: 5, B2: 6, B3: 7, B4: 8), or 13 when the player is out.
	/// </summary>
	void SetDicTurnoment()
	{
		// These are the places in each pool: a[0] is pool A's top key and b[3] is pool B's fourth.
		List<string> a = Standings(RioTeamsA, 3, 2), b = Standings(RioTeamsB, 3, 2);
		// These are the team ids in bracket order, two per quarter-final: A1 v B4, B2 v A3, A2 v
		// B3, B1 v A4. Fifth and sixth place in each pool are left out.
		string[] pairs = { RioTeamsA[a[0]][0], RioTeamsB[b[3]][0], RioTeamsB[b[1]][0], RioTeamsA[a[2]][0], RioTeamsA[a[1]][0], RioTeamsB[b[2]][0], RioTeamsB[b[0]][0], RioTeamsA[a[3]][0] };
		RioDic = new Dictionary<string, List<string>>();
		for (int i = 0; i < 8; i++)
		{
			// Rows 0-3 receive their two teams, and rows 4-7 start with "0" in place of ids for
			// the later rounds. Each row has nine entries, and entries 6-8 start as "", which is
			// the value Start tests on the final row.
			RioDic.Add(i.ToString(), new List<string> { i < 4 ? pairs[2 * i] : "0", i < 4 ? pairs[2 * i + 1] : "0", "0", "0", "0", "0", "", "", "" });
		}
		int[] state = { 5, 6, 7, 8, 13, 13 };
		// b.IndexOf("2") is the player's place 0-5 in pool B. For example, third place gives index
		// 2 and state 7, while fifth or sixth place gives 13.
		CurentState = state[b.IndexOf("2")];
	}

	/// <summary>
	/// Simulates the match PoolA/PoolB ("A"/"B") or RioDic ("L") [State] as CCLEAGUE.ResultTeam
	/// does, adding into Hset, Aset, TotalH, TotalA and writing each set's points into
	/// HomesetO1-5/AwaysetO1-5.
	/// </summary>
	void ResultTeam(string P, string State)
	{
		// Any P other than "A" or "B" reads RioDic, so State must then be one of its keys
		// "0".."7". A key that is missing from the chosen dictionary throws.
		List<string> match = P == "A" ? PoolA[State] : P == "B" ? PoolB[State] : RioDic[State];
		// Ids are card numbers, so id n reads child n - 1 of SoltTeam and that child's first
		// child's ratings.
		DragHandelerOlympics home = SoltTeam.transform.GetChild(int.Parse(match[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>();
		DragHandelerOlympics away = SoltTeam.transform.GetChild(int.Parse(match[1]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>();
		// A team's strength is twice the sum of its four ratings; for example, ratings of 10, 12,
		// 8 and 10 give 80.
		int S = (home.D + home.A + home.B + home.S) * 2;
		int O = (away.D + away.A + away.B + away.S) * 2;
		// One side, chosen at even odds, gets 5 extra strength. When the ratings are not negative,
		// this also keeps S + O at 5 or more, so the rally draw below always has a range.
		if (Random.Range(0, 2) == 1) S += 5; else O += 5;
		// hs and aws have five slots, so settimes must not exceed 5; a sixth set would index past
		// the arrays.
		int firstpoint = GGD.GS_ScoreNumber, settimes = GGD.GS_SetNumber;
		// Every set except a deciding fifth starts at 8-8, not 0-0.
		int hPoint = 8, aPoint = 8;
		string[] hs = { "-", "-", "-", "-", "-" }, aws = { "-", "-", "-", "-", "-" };
		for (int y = 0; y < settimes; y++)
		{
			// A set ends once one side has at least firstpoint and leads by two or more; hPoint -
			// 1 > aPoint means hPoint >= aPoint + 2. With firstpoint at 25, a score of 25-23 ends
			// the set, while 25-24 goes on until a two-point lead, such as 27-25.
			while (!(hPoint - 1 > aPoint && hPoint >= firstpoint) && !(aPoint - 1 > hPoint && aPoint >= firstpoint))
			{
				// Each rally goes to the home side with chance S / (S + O). For example, S = 85
				// and O = 80 give the home side about 0.52 per rally.
				if (Random.Range(0, S + O) < S) hPoint++; else aPoint++;
			}
			// Hset and Aset are fields that this method adds to and never resets. The caller must
			// set them to zero before each match, so that the two-all check and the break below
			// count only this match's sets.
			if (hPoint > aPoint) Hset++; else Aset++;
			TotalH += hPoint;
			TotalA += aPoint;
			hs[y] = hPoint.ToString();
			aws[y] = aPoint.ToString();
			// The score goes back to 8-8 for the next set, and the fifth-set branch below replaces
			// these values.
			hPoint = 8;
			aPoint = 8;
			// The fifth set runs to 15 from 5-5.
			if (Hset + Aset == 4)
			{
				// With settimes at 3 the match stops at two wins, so Hset + Aset never reaches 4
				// and this branch does not run.
				firstpoint = 15;
				hPoint = 5;
				aPoint = 5;
			}
			// Play stops when one side has won more than half of settimes: three of five or two of
			// three. For example, a 3-1 result ends after the fourth set and leaves set five as
			// "-".
			if (Hset * 2 > settimes || Aset * 2 > settimes) break;
		}
		// The set strings are copied out once, after the loop, and they hold this match's points
		// only, while Hset, Aset, TotalH and TotalA keep adding.
		HomesetO1 = hs[0]; HomesetO2 = hs[1]; HomesetO3 = hs[2]; HomesetO4 = hs[3]; HomesetO5 = hs[4];
		AwaysetO1 = aws[0]; AwaysetO2 = aws[1]; AwaysetO3 = aws[2]; AwaysetO4 = aws[3]; AwaysetO5 = aws[4];
	}

	/// <summary>Plays the fade animation; "OUT" then loads the scene.</summary>
	IEnumerator Fade(string F, string scene)
	{
		// Passes this scene's GUIFade to the static overload, which does the work.
		return Fade(GUIFade, F, scene);
	}

	/// <summary>
	/// Must run as a coroutine, because it waits half a second between setting and clearing the
	/// animator bools. Any F other than "IN" plays FadeOut and then loads the scene.
	/// </summary>
	internal static IEnumerator Fade(GameObject GUIFade, string F, string scene)
	{
		string anim = F == "IN" ? "FadeIN" : "FadeOut";
		GUIFade.SetActive(true);
		// Idle is cleared before the fade bool is set, so the Animator leaves its idle state for
		// the chosen fade. After 0.5 s both bools go back to how they were.
		GUIFade.GetComponent<Animator>().SetBool("Idle", false);
		GUIFade.GetComponent<Animator>().SetBool(anim, true);
		yield return new WaitForSeconds(0.5f);
		GUIFade.GetComponent<Animator>().SetBool("Idle", true);
		GUIFade.GetComponent<Animator>().SetBool(anim, false);
		// A fade-in ends by hiding the overlay. A fade-out leaves it active and loads the scene.
		if (F == "IN")
		{
			GUIFade.SetActive(false);
		}
		else
		{
			SceneManager.LoadScene(scene);
		}
	}

	/// <summary>
	/// Redraws one pool table into RioTeamTable, chosen by pool: 0 shows RioTeamsA and 1 shows
	/// RioTeamsB with the player's row picked out. Rows are ordered by entry 3 and then entry 2,
	/// the same order Standings gives. Each branch then writes six rows of 13 texts in the form
	/// that GS_GameLanguage selects.
	/// </summary>
	public void leagueTable()
	{
		// LoT points at the row being written. LTPoints and LTName are parallel lists that the
		// sort keeps in step.
		List<string> LoT = new List<string>();
		List<List<int>> LTPoints = new List<List<int>>();
		List<string> LTName = new List<string>();


		//sort game

		switch(pool)
		{
		// Pool A has no player row, so this branch only clears highlights and does not set one.
		case 0:

			// Puts all six row backgrounds back to the plain colour, which drops any highlight
			// left from the last time pool B was drawn.
			RioHomeTeamPosInTable[0].color=new Color(0,0,0,0.65f);
			RioHomeTeamPosInTable[1].color=new Color(0,0,0,0.65f);
			RioHomeTeamPosInTable[2].color=new Color(0,0,0,0.65f);
			RioHomeTeamPosInTable[3].color=new Color(0,0,0,0.65f);
			RioHomeTeamPosInTable[4].color=new Color(0,0,0,0.65f);
			RioHomeTeamPosInTable[5].color=new Color(0,0,0,0.65f);

			//clean highlight RioHomeTeam
			RioTeamTable [0].color = Color.white;
			// Name texts sit at 13r for row r, so 0, 13, 26, 39, 52 and 65 are the six name cells.
			RioTeamTable [13].color = Color.white;
			RioTeamTable [26].color = Color.white;
			RioTeamTable [39].color = Color.white;
			RioTeamTable [52].color = Color.white;
			RioTeamTable [65].color = Color.white;


			// Each key goes into LTName and its [entry 3, entry 2] pair into LTPoints, in the same
			// order, so a swap in one list can be matched in the other.
			foreach(KeyValuePair<string, List<string>> team in RioTeamsA)
			{
				LTName.Add(team.Key);
				LTPoints.Add(new List<int>() { int.Parse(team.Value[3]), int.Parse(team.Value[2])});
			}
			// This makes five passes over exactly six rows, with j + 1 reaching index 5. A pool
			// with fewer rows would throw, and any extra rows would stay unsorted.
			for(int i=0;i<5;i++)
			{
				for(int j=0;j<5-i;j++)
				{
					// The swap happens only on strictly fewer, so ties keep dictionary order. For
					// example, [3, 40] placed before [3, 45] is swapped, while [3, 45] placed
					// before [2, 90] stays.
					if(LTPoints[j][0]<LTPoints[j+1][0] || (LTPoints[j][0]==LTPoints[j+1][0] && LTPoints[j][1]<LTPoints[j+1][1]))
					{
						List<int> CgTable1 = LTPoints[j];
						LTPoints[j]= LTPoints[j+1];
						LTPoints[j+1]= CgTable1;
						string CgTable2 = LTName[j];
						LTName[j]= LTName[j+1];
						LTName[j+1]= CgTable2;
					}


				}

			}



			// Language 0 writes the raw strings, while 1 and 2 run names through Fa.faConvert or
			// Ku.kuConvert and counters through Fa.faConvertnum. Any other value writes nothing
			// and leaves the previous table on screen.
			switch (GGD.GS_GameLanguage) {

			case 0:
				// The table title is set here, once for each language branch.
				PoolTxt.text = "Pool B";

				// LTName[0] is the top key, and its row fills texts 0-12.
				LoT = RioTeamsA [LTName [0]];
				// Flags load from Resources at the path "id/id"; for example, team 7 loads "7/7".
				// When no sprite is found, the as-cast leaves the image's sprite null.
				RioTeamFlag [0].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				// The name comes from the team's card, which is child id - 1 of SoltTeam.
				RioTeamTable [0].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				// Entries 1-12 go unchanged to texts 1-12. Entry 0, the id, is shown only through
				// the name above.
				RioTeamTable [1].text = LoT [1];
				RioTeamTable [2].text = LoT [2];
				RioTeamTable [3].text = LoT [3];
				RioTeamTable [4].text = LoT [4];
				RioTeamTable [5].text = LoT [5];
				RioTeamTable [6].text = LoT [6];
				RioTeamTable [7].text = LoT [7];
				RioTeamTable [8].text = LoT [8];
				RioTeamTable [9].text = LoT [9];
				RioTeamTable [10].text = LoT [10];
				RioTeamTable [11].text = LoT [11];
				RioTeamTable [12].text = LoT [12];

				// Second place fills texts 13-25, since row r always starts at 13r.
				LoT = RioTeamsA [LTName [1]];
				RioTeamFlag [1].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [13].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				RioTeamTable [14].text = LoT [1];
				RioTeamTable [15].text = LoT [2];
				RioTeamTable [16].text = LoT [3];
				RioTeamTable [17].text = LoT [4];
				RioTeamTable [18].text = LoT [5];
				RioTeamTable [19].text = LoT [6];
				RioTeamTable [20].text = LoT [7];
				RioTeamTable [21].text = LoT [8];
				RioTeamTable [22].text = LoT [9];
				RioTeamTable [23].text = LoT [10];
				RioTeamTable [24].text = LoT [11];
				RioTeamTable [25].text = LoT [12];

				// Third place fills texts 26-38.
				LoT = RioTeamsA [LTName [2]];
				RioTeamFlag [2].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [26].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				RioTeamTable [27].text = LoT [1];
				RioTeamTable [28].text = LoT [2];
				RioTeamTable [29].text = LoT [3];
				RioTeamTable [30].text = LoT [4];
				RioTeamTable [31].text = LoT [5];
				RioTeamTable [32].text = LoT [6];
				RioTeamTable [33].text = LoT [7];
				RioTeamTable [34].text = LoT [8];
				RioTeamTable [35].text = LoT [9];
				RioTeamTable [36].text = LoT [10];
				RioTeamTable [37].text = LoT [11];
				RioTeamTable [38].text = LoT [12];

				LoT = RioTeamsA [LTName [3]];
				RioTeamFlag [3].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [39].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				RioTeamTable [40].text = LoT [1];
				RioTeamTable [41].text = LoT [2];
				RioTeamTable [42].text = LoT [3];
				RioTeamTable [43].text = LoT [4];
				RioTeamTable [44].text = LoT [5];
				RioTeamTable [45].text = LoT [6];
				RioTeamTable [46].text = LoT [7];
				RioTeamTable [47].text = LoT [8];
				RioTeamTable [48].text = LoT [9];
				RioTeamTable [49].text = LoT [10];
				RioTeamTable [50].text = LoT [11];
				RioTeamTable [51].text = LoT [12];

				LoT = RioTeamsA [LTName [4]];
				RioTeamFlag [4].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [52].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				RioTeamTable [53].text = LoT [1];
				RioTeamTable [54].text = LoT [2];
				RioTeamTable [55].text = LoT [3];
				RioTeamTable [56].text = LoT [4];
				RioTeamTable [57].text = LoT [5];
				RioTeamTable [58].text = LoT [6];
				RioTeamTable [59].text = LoT [7];
				RioTeamTable [60].text = LoT [8];
				RioTeamTable [61].text = LoT [9];
				RioTeamTable [62].text = LoT [10];
				RioTeamTable [63].text = LoT [11];
				RioTeamTable [64].text = LoT [12];

				// Sixth place fills texts 65-77, the last of the 78.
				LoT = RioTeamsA [LTName [5]];
				RioTeamFlag [5].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [65].text = SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName;
				RioTeamTable [66].text = LoT [1];
				RioTeamTable [67].text = LoT [2];
				RioTeamTable [68].text = LoT [3];
				RioTeamTable [69].text = LoT [4];
				RioTeamTable [70].text = LoT [5];
				RioTeamTable [71].text = LoT [6];
				RioTeamTable [72].text = LoT [7];
				RioTeamTable [73].text = LoT [8];
				RioTeamTable [74].text = LoT [9];
				RioTeamTable [75].text = LoT [10];
				RioTeamTable [76].text = LoT [11];
				RioTeamTable [77].text = LoT [12];


				break;
			// This branch writes the same six rows as language 0, with each name run through
			// Fa.faConvert and each counter through Fa.faConvertnum.
			case 1:

				PoolTxt.text = Fa.faConvert ("  گروه B  ");

				// The layout is the same as in language 0: the top row fills texts 0-12 and its
				// flag image 0.
				LoT = RioTeamsA [LTName [0]];
				RioTeamFlag [0].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [0].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [1].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [2].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [3].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [4].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [5].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [6].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [7].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [8].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [9].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [10].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [11].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [12].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [1]];
				RioTeamFlag [1].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [13].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [14].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [15].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [16].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [17].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [18].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [19].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [20].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [21].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [22].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [23].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [24].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [25].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [2]];
				RioTeamFlag [2].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [26].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [27].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [28].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [29].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [30].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [31].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [32].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [33].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [34].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [35].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [36].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [37].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [38].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [3]];
				RioTeamFlag [3].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [39].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [40].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [41].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [42].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [43].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [44].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [45].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [46].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [47].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [48].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [49].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [50].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [51].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [4]];
				RioTeamFlag [4].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [52].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [53].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [54].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [55].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [56].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [57].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [58].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [59].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [60].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [61].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [62].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [63].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [64].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [5]];
				RioTeamFlag [5].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [65].text = Fa.faConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [66].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [67].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [68].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [69].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [70].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [71].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [72].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [73].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [74].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [75].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [76].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [77].text = Fa.faConvertnum(LoT [12]);

				break;
			// Language 2 converts names with Ku.kuConvert but counters with Fa.faConvertnum, as
			// the pool 1 branch does too.
			case 2:

				PoolTxt.text = Ku.kuConvert ("  ﭘﯚﻟﯽ B  ");

				// The rows fill from place 0 down, 13 texts each, as in the other languages.
				LoT = RioTeamsA [LTName [0]];
				RioTeamFlag [0].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [0].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [1].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [2].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [3].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [4].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [5].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [6].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [7].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [8].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [9].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [10].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [11].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [12].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [1]];
				RioTeamFlag [1].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [13].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [14].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [15].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [16].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [17].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [18].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [19].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [20].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [21].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [22].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [23].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [24].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [25].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [2]];
				RioTeamFlag [2].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [26].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [27].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [28].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [29].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [30].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [31].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [32].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [33].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [34].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [35].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [36].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [37].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [38].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [3]];
				RioTeamFlag [3].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [39].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [40].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [41].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [42].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [43].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [44].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [45].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [46].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [47].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [48].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [49].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [50].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [51].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [4]];
				RioTeamFlag [4].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [52].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [53].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [54].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [55].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [56].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [57].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [58].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [59].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [60].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [61].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [62].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [63].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [64].text = Fa.faConvertnum(LoT [12]);

				LoT = RioTeamsA [LTName [5]];
				RioTeamFlag [5].sprite = Resources.Load (LoT [0] + "/" + LoT [0], typeof(Sprite)) as Sprite;
				RioTeamTable [65].text = Ku.kuConvert(SoltTeam.transform.GetChild (int.Parse (LoT [0]) - 1).GetChild (0).GetComponent<DragHandelerOlympics> ().TeamName);
				RioTeamTable [66].text = Fa.faConvertnum(LoT [1]);
				RioTeamTable [67].text = Fa.faConvertnum(LoT [2]);
				RioTeamTable [68].text = Fa.faConvertnum(LoT [3]);
				RioTeamTable [69].text = Fa.faConvertnum(LoT [4]);
				RioTeamTable [70].text = Fa.faConvertnum(LoT [5]);
				RioTeamTable [71].text = Fa.faConvertnum(LoT [6]);
				RioTeamTable [72].text = Fa.faConvertnum(LoT [7]);
				RioTeamTable [73].text = Fa.faConvertnum(LoT [8]);
				RioTeamTable [74].text = Fa.faConvertnum(LoT [9]);
				RioTeamTable [75].text = Fa.faConvertnum(LoT [10]);
				RioTeamTable [76].text = Fa.faConvertnum(LoT [11]);
				RioTeamTable [77].text = Fa.faConvertnum(LoT [12]);

				break;
			}

			// This ends case 0, and the lone semicolon before the break is an empty statement.
			; break;


		// Pool B uses the same order and layout as case 0, with a highlight added on the player's
		// row.
		case 1:

			//clean highlight RioHomeTeam
			for (int k = 0; k < 6; k++) {
				RioHomeTeamPosInTable[k].color = new Color(0,0,0,0.65f);
				RioTeamTable[13 * k].color = Color.white;
			}

			LTPoints = new List<List<int>>();
			LTName = new List<string>();
			foreach (KeyValuePair<string, List<string>> team in RioTeamsB)
			{
				LTName.Add(team.Key);
				LTPoints.Add(new List<int>() { int.Parse(team.Value[3]), int.Parse(team.Value[2])});
			}
			// This is the same six-row bubble sort as in case 0, run on pool B's entries 3 and 2.
			for(int i=0;i<5;i++)
			{
				for(int j=0;j<5-i;j++)
				{
					if(LTPoints[j][0]<LTPoints[j+1][0] || (LTPoints[j][0]==LTPoints[j+1][0] && LTPoints[j][1]<LTPoints[j+1][1]))
					{
						List<int> CgTable1 = LTPoints[j];
						LTPoints[j]= LTPoints[j+1];
						LTPoints[j+1]= CgTable1;
						string CgTable2 = LTName[j];
						LTName[j]= LTName[j+1];
						LTName[j+1]= CgTable2;
					}


				}

			}



			switch (GGD.GS_GameLanguage) {
			case 0:
				{
					PoolTxt.text = "Pool A";

					LoT = RioTeamsB[LTName[0]];
					// The id comparison finds the player's row wherever it sorts. Only one row can
					// match, since DrawTeams never repeats an id.
					if (LoT[0] == MyTeamID.ToString()) {
						// The highlighted row gets a dark blue background and a yellow name, and
						// the reset at the top of this case undoes both on the next redraw.
						RioHomeTeamPosInTable [0].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [0].color = Color.yellow;
					}
					RioTeamFlag[0].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[0].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[1].text = LoT[1];
					RioTeamTable[2].text = LoT[2];
					RioTeamTable[3].text = LoT[3];
					RioTeamTable[4].text = LoT[4];
					RioTeamTable[5].text = LoT[5];
					RioTeamTable[6].text = LoT[6];
					RioTeamTable[7].text = LoT[7];
					RioTeamTable[8].text = LoT[8];
					RioTeamTable[9].text = LoT[9];
					RioTeamTable[10].text = LoT[10];
					RioTeamTable[11].text = LoT[11];
					RioTeamTable[12].text = LoT[12];


					// Each later place repeats the check, so place r uses background r and name
					// text 13r.
					LoT = RioTeamsB[LTName[1]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [1].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [13].color = Color.yellow;
					}
					RioTeamFlag[1].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[13].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[14].text = LoT[1];
					RioTeamTable[15].text = LoT[2];
					RioTeamTable[16].text = LoT[3];
					RioTeamTable[17].text = LoT[4];
					RioTeamTable[18].text = LoT[5];
					RioTeamTable[19].text = LoT[6];
					RioTeamTable[20].text = LoT[7];
					RioTeamTable[21].text = LoT[8];
					RioTeamTable[22].text = LoT[9];
					RioTeamTable[23].text = LoT[10];
					RioTeamTable[24].text = LoT[11];
					RioTeamTable[25].text = LoT[12];


					LoT = RioTeamsB[LTName[2]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [2].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [26].color = Color.yellow;
					}
					RioTeamFlag[2].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[26].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[27].text = LoT[1];
					RioTeamTable[28].text = LoT[2];
					RioTeamTable[29].text = LoT[3];
					RioTeamTable[30].text = LoT[4];
					RioTeamTable[31].text = LoT[5];
					RioTeamTable[32].text = LoT[6];
					RioTeamTable[33].text = LoT[7];
					RioTeamTable[34].text = LoT[8];
					RioTeamTable[35].text = LoT[9];
					RioTeamTable[36].text = LoT[10];
					RioTeamTable[37].text = LoT[11];
					RioTeamTable[38].text = LoT[12];



					// Fourth place fills texts 39-51 and flag 3, with the same player check.
					LoT = RioTeamsB[LTName[3]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [3].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [39].color = Color.yellow;
					}
					RioTeamFlag[3].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[39].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[40].text = LoT[1];
					RioTeamTable[41].text = LoT[2];
					RioTeamTable[42].text = LoT[3];
					RioTeamTable[43].text = LoT[4];
					RioTeamTable[44].text = LoT[5];
					RioTeamTable[45].text = LoT[6];
					RioTeamTable[46].text = LoT[7];
					RioTeamTable[47].text = LoT[8];
					RioTeamTable[48].text = LoT[9];
					RioTeamTable[49].text = LoT[10];
					RioTeamTable[50].text = LoT[11];
					RioTeamTable[51].text = LoT[12];


					LoT = RioTeamsB[LTName[4]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [4].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [52].color = Color.yellow;
					}
					RioTeamFlag[4].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[52].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[53].text = LoT[1];
					RioTeamTable[54].text = LoT[2];
					RioTeamTable[55].text = LoT[3];
					RioTeamTable[56].text = LoT[4];
					RioTeamTable[57].text = LoT[5];
					RioTeamTable[58].text = LoT[6];
					RioTeamTable[59].text = LoT[7];
					RioTeamTable[60].text = LoT[8];
					RioTeamTable[61].text = LoT[9];
					RioTeamTable[62].text = LoT[10];
					RioTeamTable[63].text = LoT[11];
					RioTeamTable[64].text = LoT[12];


					LoT = RioTeamsB[LTName[5]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [5].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [65].color = Color.yellow;
					}
					RioTeamFlag[5].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[65].text = SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName;
					RioTeamTable[66].text = LoT[1];
					RioTeamTable[67].text = LoT[2];
					RioTeamTable[68].text = LoT[3];
					RioTeamTable[69].text = LoT[4];
					RioTeamTable[70].text = LoT[5];
					RioTeamTable[71].text = LoT[6];
					RioTeamTable[72].text = LoT[7];
					RioTeamTable[73].text = LoT[8];
					RioTeamTable[74].text = LoT[9];
					RioTeamTable[75].text = LoT[10];
					RioTeamTable[76].text = LoT[11];
					RioTeamTable[77].text = LoT[12];



					break;
				}
			// Language 1 for pool B uses Fa.faConvert on names and Fa.faConvertnum on counters,
			// with the same player highlight.
			case 1:
				{
					PoolTxt.text = Fa.faConvert("  گروه A  ");

					LoT = RioTeamsB[LTName[0]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [0].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [0].color = Color.yellow;
					}
					RioTeamFlag[0].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[0].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[1].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[2].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[3].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[4].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[5].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[6].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[7].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[8].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[9].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[10].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[11].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[12].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[1]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [1].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [13].color = Color.yellow;
					}
					RioTeamFlag[1].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[13].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[14].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[15].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[16].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[17].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[18].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[19].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[20].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[21].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[22].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[23].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[24].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[25].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[2]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [2].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [26].color = Color.yellow;
					}
					RioTeamFlag[2].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[26].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[27].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[28].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[29].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[30].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[31].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[32].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[33].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[34].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[35].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[36].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[37].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[38].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[3]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [3].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [39].color = Color.yellow;
					}
					RioTeamFlag[3].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[39].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[40].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[41].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[42].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[43].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[44].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[45].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[46].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[47].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[48].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[49].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[50].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[51].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[4]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [4].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [52].color = Color.yellow;
					}
					RioTeamFlag[4].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[52].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[53].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[54].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[55].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[56].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[57].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[58].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[59].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[60].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[61].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[62].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[63].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[64].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[5]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [5].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [65].color = Color.yellow;
					}
					RioTeamFlag[5].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[65].text = Fa.faConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[66].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[67].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[68].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[69].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[70].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[71].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[72].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[73].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[74].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[75].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[76].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[77].text = Fa.faConvertnum(LoT[12]);



					break;
				}
			// Language 2 for pool B runs names through Ku.kuConvert and counters through
			// Fa.faConvertnum.
			case 2:
				{
					PoolTxt.text = Ku.kuConvert("  ﭘﯚﻟﯽ A  ");

					LoT = RioTeamsB[LTName[0]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [0].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [0].color = Color.yellow;
					}
					RioTeamFlag[0].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[0].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[1].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[2].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[3].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[4].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[5].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[6].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[7].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[8].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[9].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[10].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[11].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[12].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[1]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [1].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [13].color = Color.yellow;
					}
					RioTeamFlag[1].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[13].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[14].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[15].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[16].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[17].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[18].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[19].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[20].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[21].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[22].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[23].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[24].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[25].text = Fa.faConvertnum(LoT[12]);


					LoT = RioTeamsB[LTName[2]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [2].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [26].color = Color.yellow;
					}
					RioTeamFlag[2].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[26].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[27].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[28].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[29].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[30].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[31].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[32].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[33].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[34].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[35].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[36].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[37].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[38].text = Fa.faConvertnum(LoT[12]);



					LoT = RioTeamsB[LTName[3]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [3].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [39].color = Color.yellow;
					}
					RioTeamFlag[3].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[39].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[40].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[41].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[42].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[43].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[44].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[45].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[46].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[47].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[48].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[49].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[50].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[51].text = Fa.faConvertnum(LoT[12]);



					LoT = RioTeamsB[LTName[4]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [4].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [52].color = Color.yellow;
					}
					RioTeamFlag[4].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[52].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[53].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[54].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[55].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[56].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[57].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[58].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[59].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[60].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[61].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[62].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[63].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[64].text = Fa.faConvertnum(LoT[12]);


					// The last place is still checked for the player, since the player can finish
					// sixth.
					LoT = RioTeamsB[LTName[5]];
					if (LoT[0] == MyTeamID.ToString()) {
						RioHomeTeamPosInTable [5].color = new Color (0, 0, 0.2f, 0.7f);
						RioTeamTable [65].color = Color.yellow;
					}
					RioTeamFlag[5].sprite = Resources.Load(LoT[0] + "/" + LoT[0], typeof(Sprite)) as Sprite;
					RioTeamTable[65].text = Ku.kuConvert(SoltTeam.transform.GetChild(int.Parse(LoT[0]) - 1).GetChild(0).GetComponent<DragHandelerOlympics>().TeamName);
					RioTeamTable[66].text = Fa.faConvertnum(LoT[1]);
					RioTeamTable[67].text = Fa.faConvertnum(LoT[2]);
					RioTeamTable[68].text = Fa.faConvertnum(LoT[3]);
					RioTeamTable[69].text = Fa.faConvertnum(LoT[4]);
					RioTeamTable[70].text = Fa.faConvertnum(LoT[5]);
					RioTeamTable[71].text = Fa.faConvertnum(LoT[6]);
					RioTeamTable[72].text = Fa.faConvertnum(LoT[7]);
					RioTeamTable[73].text = Fa.faConvertnum(LoT[8]);
					RioTeamTable[74].text = Fa.faConvertnum(LoT[9]);
					RioTeamTable[75].text = Fa.faConvertnum(LoT[10]);
					RioTeamTable[76].text = Fa.faConvertnum(LoT[11]);
					RioTeamTable[77].text = Fa.faConvertnum(LoT[12]);



					break;
				}
			}

			; break;

		}


		// Any state from 5 up, including 13 and 14, comes after the pools, so the back button
		// gives way to the button that opens the bracket.
		if (CurentState >= 5) {
			backbtn.SetActive (false);
			btngo2tour.SetActive (true);}


	}



}
