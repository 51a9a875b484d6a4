using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>The online menu's screens on the clubs that the game-server stand-in holds (the player is ali of Eagles).</summary>
	public class OnlineTests : ServerScene
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from a freshly added
		/// club.
		/// </summary>
		readonly GameServer.Club ali;

		public OnlineTests()
		{
			// The tests below treat 600 as the starting coins: 600 − 500 for an upgrade leaves
			// 100, a reward of 50 gives 650, and a 1000 pack gives 1600.
			ali = Server.AddClub("ali", "Eagles", 3, 17, 3, 600, 120);
		}

		static string TextOf(Transform t) { return t.GetComponent<Text>().text; }
		Transform Card(int i) { return Find("Card" + i).transform; }

		[Fact]
		public void RankingListsTheProvinceAndTheRichestClubs()
		{
			Server.AddClub("sara", "Lions", 7, 17, 3, 9000, 150);
			Server.AddClub("reza", "Hawks", 2, 17, 1, 1500000, 90);
			Server.AddClub("omid", "Sharks", 4, 5, 1, 100, 500);
			Start("OnlineMenu");
			var ranking = Find("Ranking").GetComponent<RankingGameManager>();
			Run("click \"Main Camera\" getRank 0");
			Run("click Ranking readstatecity 0");
			// Tab 0 keeps the clubs sharing 17 (omid, with 5, is left out) and orders them by the
			// last argument: 150, 120, 90.
			Assert.Equal(new[] { "sara", "ali", "reza" }, Rows(ranking.Listrnk));
			Assert.Equal("Kurdistan", ranking.Statecitytxt.text);
			Assert.Equal("120", TextOf(ranking.Listrnk.GetChild(1).GetChild(5).GetChild(0)));

			Run("click \"Main Camera\" getRank 1");
			Run("click Ranking readstatecity 1");
			// Tab 1 also requires the 3, which drops reza (1).
			Assert.Equal(new[] { "sara", "ali" }, Rows(ranking.Listrnk));
			Assert.Equal("Marivan", ranking.Statecitytxt.text);

			Run("click \"Main Camera\" getRank 2");
			// Tab 2 orders all four clubs by coins: 1500000, 9000, 600, 100.
			Assert.Equal(new[] { "reza", "sara", "ali", "omid" }, Rows(ranking.Listrnk));
			Assert.Equal("1.5M", TextOf(ranking.Listrnk.GetChild(0).GetChild(5).GetChild(0)));
			Assert.True(ranking.Listrnk.GetChild(0).GetChild(5).GetChild(2).gameObject.activeSelf);
		}

		[Fact]
		public void RankCountdownAndAmountsAreFormatted()
		{
			Start("OnlineMenu");
			var ranking = Find("Ranking").GetComponent<RankingGameManager>();
			// Each case holds the seconds left, the expected text, and whether the countdown stays
			// active. Under a day the text is hh:mm:ss, truncated (3725 → 01:02:05, 59.5 →
			// 00:00:59). From a day on it shows whole days, capped at 7 (9 days → 7 Days), and the
			// countdown stops.
			foreach (var c in new[] { (3725f, "01:02:05", true), (59.5f, "00:00:59", true), (1.5f * 86400, "1 Day", false), (3.5f * 86400, "3 Days", false), (9f * 86400, "7 Days", false) })
			{
				RankingGameManager.time2endrank = c.Item1;
				RankingGameManager.timeactive = true;
				Host.Frame();
				Assert.Equal(c.Item2, ranking.TimeRankUI.text);
				Assert.Equal(c.Item3, RankingGameManager.timeactive);
			}
			// Once 0.01 s has run out during the 0.1 s wait, the text is cleared and the countdown
			// is switched off.
			RankingGameManager.time2endrank = 0.01f;
			RankingGameManager.timeactive = true;
			Run("wait 0.1");
			Assert.Equal("", ranking.TimeRankUI.text);
			Assert.False(RankingGameManager.timeactive);

			Assert.Equal("999", ranking.convert2KM("999"));
			// convert2KM leaves values below 1000 as they are and gives one decimal with K or M
			// (2345678 → 2.3M). convert2money groups thousands with commas and returns "12.5"
			// unchanged.
			Assert.Equal("1.5K", ranking.convert2KM("1500"));
			Assert.Equal("2.3M", ranking.convert2KM("2345678"));
			Assert.Equal("1,234,567", ranking.convert2money("1234567"));
			Assert.Equal("12.5", ranking.convert2money("12.5"));
		}

		[Fact]
		public void UpgradeSpendsCoinsAndRaisesThePlayerUntilTheCoinsRunOut()
		{
			Start("OnlineMenu");
			Run("click \"Main Camera\" getUpgrade");
			var row = Find("101").transform;
			Assert.Equal("Eagles 1", TextOf(row.GetChild(0).GetChild(0)));
			Assert.Equal("500", TextOf(row.GetChild(5).GetChild(0)));

			Run("click 101 GetIndex");
			row = Find("101").transform;
			// After one upgrade the next price is 1,000, shown in red because the 100 coins left
			// (600 − 500) cannot pay it.
			Assert.Equal("7.1", TextOf(row.GetChild(3).GetChild(0)));
			Assert.Equal("8.1", TextOf(row.GetChild(4).GetChild(0)));
			Assert.Equal("1,000", TextOf(row.GetChild(5).GetChild(0)));
			Assert.Equal(new Color(0.9f, 0.0f, 0.0f), row.GetChild(5).GetComponent<Image>().color);
			Assert.Equal(100, OnlineGameControl.Coin);
			Assert.Equal(100, ali.Coin);

			// Too few coins: the server refuses, the player is told, nothing changes.
			Run("click 101 GetIndex");
			Assert.Contains("[dialog] BUY NOW FAILED | You do not have enough coins. | OK", Printed);
			Assert.Equal("7.1", TextOf(Find("101").transform.GetChild(3).GetChild(0)));
			Assert.Equal(100, ali.Coin);
		}

		[Fact]
		public void DraggingACardSwapsThePlayersAndTheLineUpIsSaved()
		{
			Start("OnlineMenu");
			Run("click \"Main Camera\" getPlan 1");
			Assert.Equal("Eagles 4", TextOf(Card(3).GetChild(0).GetChild(0)));
			Run("drag Card3 Slot4");
			// The drag swaps the players, not the cards: Card3 returns to Slot3 but now shows
			// player 5, and Card4 shows number 4.
			Assert.Equal("Eagles 5", TextOf(Card(3).GetChild(0).GetChild(0)));
			Assert.Equal("4", TextOf(Card(4).GetChild(1).GetChild(0)));
			Assert.Same(Find("Slot3").transform, Card(3).parent);

			Run("click GamePlan senddata2server");
			// The saved line-up swaps 104 and 105 in the ids and 4 and 5 in the numbers; the other
			// ten stay in place.
			Assert.Equal("101,102,103,105,104,106,107,108,109,110,111,112", string.Join(",", ali.Teams["t1"][0]));
			Assert.Equal("1,2,3,5,4,6,7,8,9,10,11,12", string.Join(",", ali.Teams["t1"][2]));
		}

		[Fact]
		public void SwapsThatTheCardsPositionDoesNotAllowChangeNothing()
		{
			Start("OnlineMenu");
			Run("click \"Main Camera\" getPlan 1");
			var plan = Find("GamePlan").GetComponent<GamePlanManager>();
			Run("drag Card1 Slot3");   // a setter onto a spiker's place
			Run("drag Card8 Slot2");   // a substitute onto the libero's place
			Run("drag Card3 Slot6");   // a spiker onto the setter's place
			// None of the three refused drags sets ChangePlan, and the numbers keep their order 1
			// to 12.
			Assert.False(plan.ChangePlan);
			Assert.Equal(Enumerable.Range(1, 12).Select(n => n.ToString()), plan.PlayerRec.AllRec.Select(r => r.NUMP));
			Assert.Equal("2", TextOf(Card(1).GetChild(1).GetChild(0)));

			// A libero dragged onto the libero's slot is accepted: Card2 takes player 8 and the
			// plan counts as changed.
			Run("drag Card2 Slot7");   // libero for libero
			Assert.Equal("Eagles 8", TextOf(Card(2).GetChild(0).GetChild(0)));
			Assert.True(plan.ChangePlan);
		}

		[Fact]
		public void FreePlayerLineUpStaysOnTheDevice()
		{
			Start("OnlineMenu");
			Run("click \"Main Camera\" getPlan 1");
			OnlineGameControl.GetFreePlayer = true;
			FreePlayerManager.IdPlayer = "104";
			Run("drag Card3 Slot4");
			Run("click GamePlan senddata2server");
			// With GetFreePlayer set, the swap is stored only on the device: player 105 now holds
			// index 4 of t1, and no plan request reaches the server.
			Assert.Equal(4, FreePlayerManager.IndexPlayer);
			Assert.Equal("105", ((string[])OnlineGameControl.TeamPlayers["t1"][4])[3]);
			Assert.DoesNotContain(Server.Received, r => r.StartsWith("online plan"));
		}

		[Fact]
		public void CollectingAReadyAchievementGivesItsRewardAndFinishesIt()
		{
			// State 1 marks the achievement as ready. Collecting it adds the 50 to 600 coins and
			// sets State to 2, which moves it to the finished tab.
			ali.Honors["ty2_1G"] = new GameServer.Honor { Progress = 1, State = 1, Rewards = new[] { 50, 0, 10 } };
			Start("OnlineMenu");
			var honors = Find("Honors").GetComponent<HonorsManager>();
			Assert.DoesNotContain("ty2_1G", Rows(honors.Listhon));
			Run("click Honors readAchivments 1");
			Assert.Equal(new[] { "ty2_1G" }, Rows(honors.Listhon));

			Run("click \"Main Camera\" getAward ty2_1G");
			Assert.Empty(Rows(honors.Listhon));
			Assert.Equal(650, OnlineGameControl.Coin);
			Assert.Equal(2, ali.Honors["ty2_1G"].State);
			Run("click Honors readAchivments 2");
			Assert.Contains("ty2_1G", Rows(honors.Listhon));

			// Only once: a finished achievement gives nothing more.
			Run("click \"Main Camera\" getAward ty2_1G");
			// The coins stay at 650, so the second collection gave nothing.
			Assert.Equal(650, ali.Coin);
		}

		[Fact]
		public void MessagesAreSavedToTheirFile()
		{
			ali.Messages.Add("Welcome to the league");
			ali.Messages.Add("Match at 8, be ready");
			Start("OnlineMenu");
			Run("click SaveOnline SaveonlineMsg");
			// Read back as the game reads its files of this kind (ShopCode's), with the key SaveOnlinegame wrote it with.
			var key = Convert.FromBase64String((string)typeof(SaveOnlinegame).GetField("cryptoKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
			MethodInfo Shop(string name) { return typeof(ShopCode).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static); }
			using (var file = File.OpenRead(Data + "/.0)0(g#S%$t!13FA93.dat"))
			{
				var saved = (List<object>)Shop("ReadObjectFromStream").Invoke(null, new[] { Shop("CreateDecryptionStream").Invoke(null, new object[] { key, file }) });
				Assert.Equal(new[] { "Welcome to the league", "Match at 8, be ready" }, (List<string>)saved[0]);
			}
		}

		[Fact]
		public void PaidServerPackIsCreditedOnTheServerAndAnUnconfirmedOneIsSentAgain()
		{
			Start("Menu");
			MyketPlugin.MyketIAB.PayNext("1234567");
			Run("click ShopCode buyItemV 1000_coino");
			// The 1000-coin pack is credited on the server (600 + 1000), and the pending-order key
			// is removed once confirmed.
			Assert.Equal(1600, ali.Coin);
			Assert.False(PlayerPrefs.HasKey("GS_BuyOnline"));

			// An order that the server did not confirm is sent again when the online menu opens.
			PlayerPrefs.SetString("GS_BuyOnline", "90_gem>7654321");
			// The pending 90_gem order is resent when OnlineMenu starts: the club now has 90 gems
			// and the key is cleared.
			Start("OnlineMenu");
			Assert.Equal(90, ali.Gem);
			Assert.False(PlayerPrefs.HasKey("GS_BuyOnline"));
		}
	}
}
