using System;
using UnityEngine;

namespace Play
{
	public static partial class Scenes
	{
		// The team cards of the competition screens: name (English, Persian), home stadium and the
		// ratings D, A, B, S. Team i is the card under SoltTeam's child i-1.
		static readonly string[] Teams =
		{
			"Iran,ایران,1,8,8,7,8", "Brazil,برزیل,2,9,9,8,9", "USA,آمریکا,3,8,9,8,8", "Poland,لهستان,4,9,8,8,8",
			"Italy,ایتالیا,5,8,8,9,7", "Russia,روسیه,1,8,9,9,7", "Serbia,صربستان,2,7,8,8,7", "France,فرانسه,3,8,7,7,8",
			"Canada,کانادا,4,7,7,7,7", "Argentina,آرژانتین,5,7,7,6,7", "Japan,ژاپن,1,7,6,6,7", "Cuba,کوبا,2,6,8,7,6",
			"Egypt,مصر,3,6,6,6,6", "Mexico,مکزیک,4,5,6,6,5", "Cameroon,کامرون,5,5,6,5,6", "China,چین,1,6,6,6,6",
		};

		static void Cards(GameObject soltTeam, Action<GameObject, string[]> card)
		{
			foreach (var t in Teams)
			{
				var f = t.Split(',');
				var slot = new GameObject("Slot" + (soltTeam.transform.childCount + 1));
				slot.transform.SetParent(soltTeam.transform, false);
				var c = new GameObject(f[0]);
				c.transform.SetParent(slot.transform, false);
				card(c, f);
			}
		}
		static int R(string[] f, int i) { return int.Parse(f[i]); }

		// The cup screen: its script on "Cup" (the Play button calls go2secne), the player's balance on "CoiCre".
		[Scene("Cup")]
		static void Cup()
		{
			Object("CoiCre", typeof(coiCreScript));
			Cards(Object("Cup", typeof(CCCUP)).GetComponent<CCCUP>().SoltTeam, (g, f) =>
			{
				var c = g.AddComponent<DragHandelerCup>();
				c.TeamName = f[0]; c.TeamStadium = R(f, 2); c.D = R(f, 3); c.A = R(f, 4); c.B = R(f, 5); c.S = R(f, 6);
			});
		}

		[Scene("League")]
		static void League()
		{
			Object("CoiCre", typeof(coiCreScript));
			Cards(Object("League", typeof(CCLEAGUE)).GetComponent<CCLEAGUE>().SoltTeam, (g, f) =>
			{
				var c = g.AddComponent<DragHandelerLeague>();
				c.TeamNameEn = f[0]; c.TeamNameFa = f[1]; c.TeamNameKu = f[1]; c.TeamStadium = R(f, 2); c.D = R(f, 3); c.A = R(f, 4); c.B = R(f, 5); c.S = R(f, 6);
			});
		}

		[Scene("Rio2016")]
		static void Rio2016()
		{
			Object("CoiCre", typeof(coiCreScript));
			var rio = Object("Rio2016", typeof(CCOLYMPICS)).GetComponent<CCOLYMPICS>();
			Hide(rio.GameoverPanel.transform, rio.Winnercoin.transform, rio.TournomentBtn.transform, rio.btngo2tour.transform);
			Cards(rio.SoltTeam, (g, f) =>
			{
				var c = g.AddComponent<DragHandelerOlympics>();
				c.TeamName = f[0]; c.D = R(f, 3); c.A = R(f, 4); c.B = R(f, 5); c.S = R(f, 6);
			});
		}

		// The after-match statistics: records the result and goes back to the competition.
		[Scene("ReadAmar")]
		static void ReadAmar() { Object("ReadAmar", typeof(ReadAmar)); }

		// The pre-match screen (Unity's part: no script of it is in the code) goes on to the match.
		// `result <sets> <sets>` still stands in for the player's match from here when it is not played.
		[Scene("SSCCHBS")]
		static void PreMatch() { Object("PreMatch", typeof(PreMatchScreen)); }
		public class PreMatchScreen : MonoBehaviour
		{
			void Start() { UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlay"); }
		}
	}
}
