using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MatchEndTests : Scene
	{
		public MatchEndTests()
		{
			PlayerPrefs.SetInt("GS_ScoreNumber", 2);
			PlayerPrefs.SetInt("GS_SetNumber", 1);
		}

		static ControlScript Control() { return Find("Main Camera").GetComponent<ControlScript>(); }
		/// <summary>The controller's end of a rally (replay, set, timeouts) with the score given.</summary>
		static void AfterPoint(int home, int away, float seconds = 8)
		{
			ControlScript.OnePoint = new List<string>(new string[home]);
			ControlScript.TwoPoint = new List<string>(new string[away]);
			var c = Control();
			c.StartCoroutine((IEnumerator)typeof(ControlScript).GetMethod("againReplay", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null));
			Run("wait " + seconds);
		}

		static int StateReplay(ControlScript c) { return (int)typeof(ControlScript).GetField("stateReplay", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c); }

		[Fact]
		public void TheReplayIsSkippedOrPlayedAgainFromItsStart()
		{
			Start("GamePlay");
			Run("wait 1");
			// Two rallies the home side loses (the server misses, then the computer's serve is not
			// received), each replayed after the point: 360 frames, over 7 s.
			Run("swipe 640 500 640 150");
			foreach (var button in new[] { "skipReplay", "restartReplay" })
			{
				var c = Control();
				for (int i = 0; i < 300 && StateReplay(c) != 2; i++) Run("wait 0.1");
				Run("wait 2");
				Run("click Main Camera " + button);
				Run("wait 1.5");
				// Skipped, the next rally is on; played again, the replay still runs.
				Assert.Equal(button == "restartReplay", Control() == c);
				if (button == "restartReplay")
				{
					Run("wait 5.5");
					Assert.Equal(2, StateReplay(c));
				}
			}
		}

		[Fact]
		public void AVideoCheckThatReJudgesALostPointUndoesItsStatistics()
		{
			Start("GamePlay");
			Run("wait 1");
			// A home spike on the away line is called out (the close call's roll): the away team
			// scores and the spiker's lost spike is counted.
			ControlScript.state = "attack"; PassorScript.state = "simpleSp1"; ControlScript.lastTouchP1 = "spiker1";
			ControlScript.OneHit = 3; ControlScript.TwoHit = 0; ControlScript.xCalc = 25.1f; ControlScript.yCalc = 12.1f;
			Random.InitState(1);
			var c = Control();
			c.StartCoroutine((IEnumerator)typeof(ControlScript).GetMethod("willCheckPoint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null));
			Run("wait 0.5");
			var spiker = Find("spiker1").GetComponent<PlayerClass>();
			Assert.Equal((0, 1), (ControlScript.OnePoint.Count, ControlScript.TwoPoint.Count));
			Assert.Equal((1, 1), (ControlScript.spikeCountLostHomeSet, spiker.spikeLostCount));
			// The video check finds the ball in: the point goes to the home side, the lost spike is undone.
			Run("click Main Camera videocheck_Simple");
			Run("wait 8");
			Assert.Equal((1, 0), (ControlScript.OnePoint.Count, ControlScript.TwoPoint.Count));
			Assert.Equal((0, 0), (ControlScript.spikeCountLostHomeSet, spiker.spikeLostCount));
		}

		/// <summary>The home server misses when it serves; the home side does not receive the computer's serves; until the match leaves GamePlay.</summary>
		static void LoseEveryRally()
		{
			for (int i = 0; i < 8 && Host.SceneName == "GamePlay"; i++)
			{
				Run("swipe 640 500 640 150");
				Run("wait 20");
			}
		}

		[Fact]
		public void AMatchLostOnTheCourtEndsInReadAmarWithItsSetAndASavedFileThatReadsBack()
		{
			Random.InitState(1);
			Start("GamePlay");
			Run("wait 1");
			LoseEveryRally();
			Assert.Equal("Menu", Host.SceneName);
			Assert.Equal(0, ControlScript.OneSet);
			Assert.Equal(1, ControlScript.TwoSet);
			Assert.True(int.Parse(ReadAmar.Awayset1) - int.Parse(ReadAmar.Homeset1) >= 2);
			Assert.True(CameraScript.ShowStartWindow);

			// The saved match: the zero key of SaveGameOnline, the IV before the data.
			using (var f = File.OpenRead(Path.Combine(Data, "SaveGame.dat")))
			{
				var iv = new byte[16]; f.Read(iv, 0, 16);
				var aes = new RijndaelManaged { KeySize = 256, BlockSize = 128, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
				var o = (List<object>)new BinaryFormatter().Deserialize(new CryptoStream(f, aes.CreateDecryptor(new byte[32], iv), CryptoStreamMode.Read));
				// Saved after the set: the sides changed, the set counted, its points kept for ReadAmar.
				Assert.Equal("right", o[1]);
				Assert.Equal(1, o[6]);
				Assert.Equal(ReadAmar.Awayset1, o.Find(x => x is string t && t == ReadAmar.Awayset1));
			}
		}

		[Fact]
		public void TheMatchAddsUpEachSetsServesAndSpikesAndTheTimeoutPanelOfSet2ShowsSet2s()
		{
			PlayerPrefs.SetInt("GS_SetNumber", 3);
			Start("GamePlay");
			// Set 1, 2-0: twice the home serve, the computer's spike and the home spike that wins the point.
			foreach (var wait in new[] { "wait 1", "wait 22" })
				foreach (var step in new[] { wait, "swipe 640 500 640 150", "waitball 13.9", "swipe 200 400 1100 400", "wait 3", "waitball 14.3 <18.4", "swipe 640 300 640 500", "wait 4", "waitball 14.5 <18.4", "swipe 300 400 900 400", "wait 4" }) Run(step);
			for (int i = 0; i < 600 && ControlScript.OnePoint.Count > 0; i++) Run("wait 0.1");
			Assert.Equal(1, ControlScript.OneSet);
			Assert.Equal((2, 0, 2, 2, 2), (ControlScript.serveCountHomeFull, ControlScript.serveCountAwayFull, ControlScript.spikeCountHomeFull, ControlScript.spikeCountAwayFull, ControlScript.spikeCountPointHomeFull));
			Assert.Equal((0, 0, 0, 0, 0), (ControlScript.serveCountHomeSet, ControlScript.serveCountAwaySet, ControlScript.spikeCountHomeSet, ControlScript.spikeCountAwaySet, ControlScript.spikeCountPointHomeSet));
			// Set 2's first rally (the computer's serve wins it), then a timeout: its panel shows set 2's alone.
			for (int i = 0; i < 400 && ControlScript.OnePoint.Count + ControlScript.TwoPoint.Count == 0; i++) Run("wait 0.1");
			Run("click Main Camera timeoutReq");
			var panel = Control().Technical.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<UnityEngine.UI.Text>();
			for (int i = 0; i < 400 && panel.text == ""; i++) Run("wait 0.1");
			Assert.Equal("0 - 1\n0/0/0 - 1/1/0\n0/0/0 - 0/0/0\n0/0 - 0/0", panel.text);
		}

		[Fact]
		public void ACupMatchPlayedOnTheCourtIsRecordedWithItsPoints()
		{
			Soomla.Store.StoreInventory.GiveItem("currency_credit", 100);
			Start("Cup");
			string st = CCCUP.CurentState.ToString();
			Run("click Cup go2secne SSCCHBS");
			Run("wait 1");
			LoseEveryRally();
			Assert.Equal("Cup", Host.SceneName);
			// The player's team is the match's first: its points, then the computer's.
			Assert.Equal(new[] { ReadAmar.Homeset1, ReadAmar.Awayset1 }, CCCUP.CupDic[st].GetRange(6, 2));
			Assert.NotEqual("0", ReadAmar.Awayset1);
		}

		[Fact]
		public void ASetIsWonByTwoPointsAndTheTeamsChangeSides()
		{
			Start("GamePlay");
			PlayerPrefs.SetInt("GS_SetNumber", 3);
			AfterPoint(2, 1);
			Assert.Equal(0, ControlScript.OneSet);
			Start("GamePlay");
			AfterPoint(3, 1);
			Assert.Equal(1, ControlScript.OneSet);
			Assert.Equal(("3", "1"), (ReadAmar.Homeset1, ReadAmar.Awayset1));
			Assert.Equal("right", ControlScript.player1);
			Assert.Empty(ControlScript.OnePoint);
			Assert.Equal(2, ControlScript.serveAllow);
			Assert.True(File.Exists(Path.Combine(Data, "SaveGame.dat")));
		}

		[Fact]
		public void TheDecidingSetGoesTo15OnceASidePassesSix()
		{
			PlayerPrefs.SetInt("GS_ScoreNumber", 25);
			PlayerPrefs.SetInt("GS_SetNumber", 5);
			Start("GamePlay");
			ControlScript.OneSet = 2; ControlScript.TwoSet = 2;
			AfterPoint(6, 5);
			Assert.Equal(25, new GlobalGameData().GS_ScoreNumber);
			Start("GamePlay");
			ControlScript.OneSet = 2; ControlScript.TwoSet = 2;
			AfterPoint(7, 5);
			Assert.Equal(15, new GlobalGameData().GS_ScoreNumber);
			Assert.Equal("right", ControlScript.player1);
		}

		[Fact]
		public void TechnicalTimeoutsComeAt8And16OnceEachInA25PointSet()
		{
			PlayerPrefs.SetInt("GS_ScoreNumber", 25);
			GlobalGameData.ScoreN = 25;
			Start("GamePlay");
			AfterPoint(8, 3, 6);
			Assert.Equal(2, ControlScript.oneRest);
			Assert.Equal("Technical Timeout", Control().TechnicalTime.text);
			Start("GamePlay");
			AfterPoint(9, 3, 6);
			Assert.Equal(2, ControlScript.oneRest);
			Start("GamePlay");
			AfterPoint(9, 16, 6);
			Assert.Equal(3, ControlScript.oneRest);
		}
	}
}
