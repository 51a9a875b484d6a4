using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class ReadAmar : MonoBehaviour {
	private void OlympicData()
	{
		// Scene is set first so that it holds this value even if a parse or a dictionary lookup
		// below throws.
		Scene = "Rio2016";
		string mypair = "";
		int HomeScore=0;
		int AwayScore=0;
		
		// RioState is set before the switch, so it is 1 after any match in this mode, including a
		// CurentState value that no case handles.
		CCOLYMPICS.RioState=1;
		List<string> PoolItem = new List<string>();
		List<string> HomeTeamItem = new List<string>();
		List<string> AwayTeamItem = new List<string>();
		List<string> ThreeTeamItem = new List<string>();
		// CurentState 0 to 4 are the group games, always with team "2" at home. 5 to 8 are the
		// first knockout round. 9 and 10 are the next round, and 11 and 12 are the last games. Any
		// other value changes nothing but the scene, RioState and the file below.
		switch(CCOLYMPICS.CurentState)
		{
			case 0:
				
				PoolItem = CCOLYMPICS.PoolB["2"];
				// Entries are taken out and added back under the same key after editing. Add
				// throws ArgumentException on a key that is still present, so each Remove must run
				// before the matching Add further down.
				CCOLYMPICS.PoolB.Remove("2");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["1"];
				CCOLYMPICS.RioTeamsB.Remove("1");
				// In this case the pool row keeps the away side's sets at index 2 and the home
				// side's at index 3, so OneSet goes to 3 and TwoSet to 2. Cases 2 and 3 write them
				// the other way round. Either way mypair is built OneSet first.
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				// The set-by-set text lists five sets whether or not they were played. Here the
				// away score comes first in each pair, matching the column order of this pool row.
				PoolItem[6]= (Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[3]+PoolItem[2];
				// The value "1440" is written into every group pool row this method updates.
				PoolItem[7]="1440";
				
				// Index 1 is the played count for both sides. It is raised before the result
				// switch, so it grows even for a result the switch does not match.
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				// mypair joins the two set counts as text, OneSet first and TwoSet second, so a
				// 3-1 result reads "31". Only the six results 30, 31, 32, 23, 13 and 03 are
				// matched. Any other pair, such as "00" or "22", adds no win, loss or set counts,
				// but the played counts above have already been raised.
				switch(mypair)
				{
				case "30":
					// Index 3 counts matches won and index 4 counts matches lost. Indexes 5 to 10
					// count results by score: 3-0, 3-1, 3-2, 2-3, 1-3 and 0-3, each from that
					// team's own side. The opponent is given the mirrored result, so a home 3-0 is
					// an away 0-3 at index 10.
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					// Index 11 adds sets won and index 12 adds sets lost. A 3-0 leaves the loser's
					// index 11 and the winner's index 12 unchanged because those additions would
					// be 0.
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				// The standings total is rebuilt from the counters each time rather than added to,
				// so it always agrees with them. Wins at index 5 (3-0) and 6 (3-1) give 3 each,
				// index 7 (3-2) gives 2, and index 8 (2-3) gives 1. For example, 5=1, 6=1, 7=1,
				// 8=0 gives (1+1)*3 + 1*2 + 0 = 8.
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("2",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("1",AwayTeamItem);
				break;
			case 1:
			
				PoolItem = CCOLYMPICS.PoolB["3"];
				CCOLYMPICS.PoolB.Remove("3");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["5"];
				CCOLYMPICS.RioTeamsB.Remove("5");
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				// This is the only group case that writes the home score first in each set pair,
				// matching its row that also stores OneSet at index 3.
				PoolItem[6]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);
				mypair =PoolItem[3]+PoolItem[2];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("3",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("5",AwayTeamItem);
				break;
			case 2:
			
				PoolItem = CCOLYMPICS.PoolB["6"];
				CCOLYMPICS.PoolB.Remove("6");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["4"];
				CCOLYMPICS.RioTeamsB.Remove("4");
				// This row stores OneSet at index 2 directly, so mypair is read as [2]+[3]. It
				// still gives the same OneSet-then-TwoSet order as in cases 0, 1 and 4.
				PoolItem[2]= ControlScript.OneSet.ToString();
				PoolItem[3]= ControlScript.TwoSet.ToString();
				PoolItem[4]=ControlScript.OnePoint.Count.ToString();
				PoolItem[5]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[2]+PoolItem[3];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("6",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("4",AwayTeamItem);
				break;
			case 3:
			
				PoolItem = CCOLYMPICS.PoolB["11"];
				CCOLYMPICS.PoolB.Remove("11");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["0"];
				CCOLYMPICS.RioTeamsB.Remove("0");
				PoolItem[2]= ControlScript.OneSet.ToString();
				PoolItem[3]= ControlScript.TwoSet.ToString();
				PoolItem[4]=ControlScript.OnePoint.Count.ToString();
				PoolItem[5]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]= (Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[2]+PoolItem[3];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
				
				CCOLYMPICS.PoolB.Add("11",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("0",AwayTeamItem);
				break;
			case 4:
				PoolItem = CCOLYMPICS.PoolB["14"];
				CCOLYMPICS.PoolB.Remove("14");
				HomeTeamItem = CCOLYMPICS.RioTeamsB["2"];
				CCOLYMPICS.RioTeamsB.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioTeamsB["3"];
				CCOLYMPICS.RioTeamsB.Remove("3");
				PoolItem[3]= ControlScript.OneSet.ToString();
				PoolItem[2]= ControlScript.TwoSet.ToString();
				PoolItem[5]=ControlScript.OnePoint.Count.ToString();
				PoolItem[4]=ControlScript.TwoPoint.Count.ToString();
				PoolItem[6]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
				mypair =PoolItem[3]+PoolItem[2];
				PoolItem[7]="1440";
				
				HomeTeamItem[1]=(int.Parse(HomeTeamItem[1])+1).ToString();
				AwayTeamItem[1]=(int.Parse(AwayTeamItem[1])+1).ToString();
				switch(mypair)
				{
				case "30":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[5]= (int.Parse(HomeTeamItem[5])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[10]= (int.Parse(AwayTeamItem[10])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "31":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[6]= (int.Parse(HomeTeamItem[6])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[9]= (int.Parse(AwayTeamItem[9])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+1).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+1).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "32":
					HomeTeamItem[3]= (int.Parse(HomeTeamItem[3])+1).ToString();
					HomeTeamItem[7]= (int.Parse(HomeTeamItem[7])+1).ToString();
					AwayTeamItem[4]= (int.Parse(AwayTeamItem[4])+1).ToString();
					AwayTeamItem[8]= (int.Parse(AwayTeamItem[8])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+3).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+2).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+2).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+3).ToString();
					break;
				case "23":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[8]= (int.Parse(HomeTeamItem[8])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[7]= (int.Parse(AwayTeamItem[7])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+2).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+2).ToString();
					break;
				case "13":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[9]= (int.Parse(HomeTeamItem[9])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[6]= (int.Parse(AwayTeamItem[6])+1).ToString();
					HomeTeamItem[11]=(int.Parse(HomeTeamItem[11])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					AwayTeamItem[12]=(int.Parse(AwayTeamItem[12])+1).ToString();
					break;
				case "03":
					HomeTeamItem[4]= (int.Parse(HomeTeamItem[4])+1).ToString();
					HomeTeamItem[10]= (int.Parse(HomeTeamItem[10])+1).ToString();
					AwayTeamItem[3]= (int.Parse(AwayTeamItem[3])+1).ToString();
					AwayTeamItem[5]= (int.Parse(AwayTeamItem[5])+1).ToString();
					HomeTeamItem[12]=(int.Parse(HomeTeamItem[12])+3).ToString();
					AwayTeamItem[11]=(int.Parse(AwayTeamItem[11])+3).ToString();
					break;
				}
				
				HomeTeamItem[2]=(((int.Parse(HomeTeamItem[5])+int.Parse(HomeTeamItem[6]))*3)+int.Parse(HomeTeamItem[7])*2+int.Parse(HomeTeamItem[8])).ToString();
				AwayTeamItem[2]=(((int.Parse(AwayTeamItem[5])+int.Parse(AwayTeamItem[6]))*3)+int.Parse(AwayTeamItem[7])*2+int.Parse(AwayTeamItem[8])).ToString();
			
				CCOLYMPICS.PoolB.Add("14",PoolItem);
				CCOLYMPICS.RioTeamsB.Add("2",HomeTeamItem);
				CCOLYMPICS.RioTeamsB.Add("3",AwayTeamItem);
				break;
			case 5:
				//RD
			
				HomeTeamItem = CCOLYMPICS.RioDic["3"];
				// A missing key makes the indexer throw KeyNotFoundException. This can happen
				// after the earlier Remove has already run, leaving that entry out of the
				// dictionary.
				CCOLYMPICS.RioDic.Remove("3");
				AwayTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
			
				// Knockout rows keep sets at 2 and 3, point totals at 4 and 5, the winner at 6,
				// the loser at 7 and the set-by-set text at 8. Indexes 0 and 1 hold the two sides.
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]= (Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);
				
				
				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				// A draw in sets falls into the else branch and is treated like a home win, so the
				// tournament always moves on to state 9 and never stops on a tie.
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					// The winner is copied into slot 1 of the next-round row "5", which is where
					// case 9 later reads its away side. Case 7 fills slot 0 of the same row.
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=9;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=9;
				}
			
				
			
				CCOLYMPICS.RioDic.Add("3",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("5",AwayTeamItem);
			
				// HomeState records which first-round game was just played. Cases 9 and 10 read it
				// to know whether the home team is at index 0 or 1 of the next row, and so which
				// set column belongs to it.
				CCOLYMPICS.HomeState="RD";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			case 6:
				//LD
			
				HomeTeamItem = CCOLYMPICS.RioDic["1"];
				CCOLYMPICS.RioDic.Remove("1");
				AwayTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
			
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=10;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=10;
				}
			
				CCOLYMPICS.RioDic.Add("1",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("4",AwayTeamItem);
			
				CCOLYMPICS.HomeState="LD";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			case 7:
				//RU
			
				HomeTeamItem = CCOLYMPICS.RioDic["2"];
				CCOLYMPICS.RioDic.Remove("2");
				AwayTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
			
				// In the U games the home team is the second side of the row. Its sets go to index
				// 3, and the comparison uses [3] against [2].
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
			
				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					// Here the winner goes into slot 0 of row "5", while case 5 writes slot 1.
					// This lets the two first-round winners meet in one row.
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=9;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=9;
				}
			
				
			
				CCOLYMPICS.RioDic.Add("2",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("5",AwayTeamItem);
			
				CCOLYMPICS.HomeState="RU";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			case 8:
				//LU
			
				HomeTeamItem = CCOLYMPICS.RioDic["0"];
				CCOLYMPICS.RioDic.Remove("0");
				AwayTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
			
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);
			
				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=10;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=14;
					CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=10;
				}
				CCOLYMPICS.RioDic.Add("0",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("4",AwayTeamItem);
			
				CCOLYMPICS.HomeState="LU";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				break;
			case 9:
				// R
				HomeTeamItem = CCOLYMPICS.RioDic["5"];
				CCOLYMPICS.RioDic.Remove("5");
				AwayTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				// Row "7" receives the loser of this game in the same slot that row "6" receives
				// the winner. The next state then decides which of the two last games is played:
				// 11 after a win, 12 after a loss.
				ThreeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				// Only "RU" and "RD" are handled. With any other HomeState the rows are removed
				// and added back unchanged, but HomeState still becomes "R" and CurentState stays
				// 9.
				if(CCOLYMPICS.HomeState=="RU"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					// The loser goes to row "7", whose game is played in case 12 when the home
					// team loses here.
					ThreeTeamItem[1]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
					ThreeTeamItem[1]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
					ThreeTeamItem[1]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=11;
				}
			}else if(CCOLYMPICS.HomeState=="RD"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[1]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[1]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[1]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[1]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=11;
				}
			}
			
				CCOLYMPICS.RioDic.Add("5",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("6",AwayTeamItem);
				CCOLYMPICS.RioDic.Add("7",ThreeTeamItem);
				
				
				// "R" or "L" tells cases 11 and 12 which orientation the home team had in the
				// previous round.
				CCOLYMPICS.HomeState="R";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				ThreeTeamItem = new List<string>();
				break;
			case 10:
				// L
				HomeTeamItem = CCOLYMPICS.RioDic["4"];
				CCOLYMPICS.RioDic.Remove("4");
				AwayTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				ThreeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				// The "LU" and "LD" branches write slot 0 of rows "6" and "7", while case 9 writes
				// slot 1. The two sides of each last game come from the two halves of the bracket.
				if(CCOLYMPICS.HomeState=="LU"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=11;
				}
			}else if(CCOLYMPICS.HomeState=="LD"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
				CCOLYMPICS.CurentState=11;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[1];
						ThreeTeamItem[0]=HomeTeamItem[1];
					CCOLYMPICS.CurentState=12;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					AwayTeamItem[0]=HomeTeamItem[6];
					HomeTeamItem[7]=HomeTeamItem[0];
						ThreeTeamItem[0]=HomeTeamItem[0];
					CCOLYMPICS.CurentState=11;
				}
			
			}
				CCOLYMPICS.RioDic.Add("4",HomeTeamItem);
				CCOLYMPICS.RioDic.Add("6",AwayTeamItem);
				CCOLYMPICS.RioDic.Add("7",ThreeTeamItem);
				
				
				CCOLYMPICS.HomeState="L";
				HomeTeamItem = new List<string>();
				AwayTeamItem = new List<string>();
				ThreeTeamItem = new List<string>();
				break;
			case 11:
				HomeTeamItem = CCOLYMPICS.RioDic["6"];
				CCOLYMPICS.RioDic.Remove("6");
				
				// The final and the other last game always set GameOver, whatever the score,
				// because no later state follows them.
				if(CCOLYMPICS.HomeState=="L"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}
			}else if(CCOLYMPICS.HomeState=="R"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

				HomeScore=int.Parse(HomeTeamItem[3]);
				AwayScore=int.Parse(HomeTeamItem[2]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}
			
			}
				// Only the edited row is added back. Rows "4" and "5", which are not touched here,
				// stay in the dictionary.
				CCOLYMPICS.RioDic.Add("6",HomeTeamItem);
				
				
				HomeTeamItem = new List<string>();
				break;
			case 12:
				
				
				// Case 12 reads row "7", the one filled with the losers in cases 9 and 10.
				// Otherwise it mirrors case 11.
				HomeTeamItem = CCOLYMPICS.RioDic["7"];
				CCOLYMPICS.RioDic.Remove("7");
				
				if(CCOLYMPICS.HomeState=="L"){
				HomeTeamItem[2]= ControlScript.OneSet.ToString();
				HomeTeamItem[3]= ControlScript.TwoSet.ToString();
				HomeTeamItem[4]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[5]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Homeset1+"-"+Awayset1+"  "+Homeset2+"-"+Awayset2+"  "+Homeset3+"-"+Awayset3+"  "+Homeset4+"-"+Awayset4+"  "+Homeset5+"-"+Awayset5);

				HomeScore=int.Parse(HomeTeamItem[2]);
				AwayScore=int.Parse(HomeTeamItem[3]);
				if(HomeScore > AwayScore){
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			
				}else if(HomeScore < AwayScore){
					HomeTeamItem[6]=HomeTeamItem[1];
					HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
				}else{
					HomeTeamItem[6]=HomeTeamItem[0];
					HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
				}
			}else if(CCOLYMPICS.HomeState=="R"){
				HomeTeamItem[3]= ControlScript.OneSet.ToString();
				HomeTeamItem[2]= ControlScript.TwoSet.ToString();
				HomeTeamItem[5]=ControlScript.OnePoint.Count.ToString();
				HomeTeamItem[4]=ControlScript.TwoPoint.Count.ToString();
				HomeTeamItem[8]=(Awayset1+"-"+Homeset1+"  "+Awayset2+"-"+Homeset2+"  "+Awayset3+"-"+Homeset3+"  "+Awayset4+"-"+Homeset4+"  "+Awayset5+"-"+Homeset5);

			HomeScore=int.Parse(HomeTeamItem[3]);
			AwayScore=int.Parse(HomeTeamItem[2]);
			if(HomeScore > AwayScore){
				HomeTeamItem[6]=HomeTeamItem[1];
				HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
		
			}else if(HomeScore < AwayScore){
				HomeTeamItem[6]=HomeTeamItem[0];
				HomeTeamItem[7]=HomeTeamItem[1];
				CCOLYMPICS.GameOver=true;
			}else{
				HomeTeamItem[6]=HomeTeamItem[1];
				HomeTeamItem[7]=HomeTeamItem[0];
				CCOLYMPICS.GameOver=true;
			}
			
			}
				CCOLYMPICS.RioDic.Add("7",HomeTeamItem);
				
				
				HomeTeamItem = new List<string>();
				break;
		}
		
		// The saved progress file is removed after every call, whichever case ran. A later load
		// will therefore not restore the state from before this match. The path must match the one
		// used when the file is written.
		if (File.Exists(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat"))
                    {
                        File.Delete(Application.persistentDataPath + "/.u!1&70pr$@N180B0.dat");
                    }
	}
}
