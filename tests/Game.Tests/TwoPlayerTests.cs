using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	/// <summary>The two-player match: two phones (two Play processes) over the link stand-in, and the messages one phone receives.</summary>
	public class TwoPlayerTests : Scene
	{
		static Process Phone(string data, int port, string commands)
		{
			Directory.CreateDirectory(data);
			// No team introduction: the intro is shorter.
			File.WriteAllText(Path.Combine(data, "PlayerPrefs.txt"), "GS_IntroductionTeam\ti\t0\n");
			var p = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Play.exe") + "\" Menu \"" + commands.Replace("\"", "\\\"") + "\"")
			{ UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
			p.EnvironmentVariables["GAME_DATA"] = data;
			p.EnvironmentVariables["GAME_LINK"] = port.ToString();
			return Process.Start(p);
		}

		/// <summary>The home phone waits in the Wi-Fi Direct lobby, the away phone joins; both run their commands; what each printed.</summary>
		(string, string) TwoPhones(string homeCommands, string awayCommands)
		{
			int port = FreePort();
			var home = Phone(Data + "-home", port, "click WifiDirect HomeTeam; " + homeCommands);
			System.Threading.Thread.Sleep(2000);
			var away = Phone(Data + "-away", port, "click WifiDirect AwayTeam; sleep 1; click WifiDirect selectbt 127.0.0.1:" + port + "; " + awayCommands);
			home.StandardInput.Close(); away.StandardInput.Close();
			string homeOut = home.StandardOutput.ReadToEnd(), awayOut = away.StandardOutput.ReadToEnd();
			home.WaitForExit(); away.WaitForExit();
			return (homeOut.Replace("\r", ""), awayOut.Replace("\r", ""));
		}

		[Fact]
		public void TwoPhonesMeetInTheWifiDirectLobbyAndTheHomeAceShowsOnBothScoreboards()
		{
			var (homeOut, awayOut) = TwoPhones("sleep 9; load GamePlayMulti; sleep 20; swipe 640 500 640 150; sleep 1; swipe 400 300 900 300; sleep 6; wait 4; show",
				"sleep 6; load GamePlayMulti; sleep 29; show");
			// The start handshake, the away side's go-ahead for the serve, the serve's flight and the landing.
			Assert.Contains("sendWifiDirect oS", homeOut);
			Assert.Contains("sendWifiDirect tS", awayOut);
			Assert.Contains("sendWifiDirect aq", awayOut);
			Assert.Contains("sendWifiDirect moveserve>", homeOut);
			Assert.Contains("sendWifiDirect e>", awayOut);
			// Each phone shows its own team's points as Home.
			Assert.Contains("HomePoint: 1\nAwayPoint: 0", homeOut);
			Assert.Contains("HomePoint: 0\nAwayPoint: 1", awayOut);
		}

		[Fact]
		public void AHomeTossNotStruckGivesThePointToTheAwaySideOnBothScoreboardsAndTheAwaySideServesNext()
		{
			var (homeOut, awayOut) = TwoPhones("sleep 16; load GamePlayMulti; sleep 24; swipe 640 500 640 150; sleep 16; show; sleep 40; show",
				"sleep 13; load GamePlayMulti; sleep 40; show; sleep 20; swipe 640 500 640 150; sleep 1; swipe 900 300 400 300; sleep 10; show");
			// The ball lands unstruck in the home court; the peer's server is told of the miss.
			Assert.Contains("sendWifiDirect nohitserve", homeOut);
			Assert.Contains("HomePoint: 0\nAwayPoint: 1", homeOut);
			Assert.Contains("HomePoint: 1\nAwayPoint: 0", awayOut);
			// After the point the home phone lets the away serve go; in the scene loaded again the away server's
			// struck ball lands in the home court, and the point shows on both phones.
			Assert.Contains("sendWifiDirect aq", homeOut.Substring(homeOut.IndexOf("sendWifiDirect s1>")));
			Assert.Contains("sendWifiDirect hitserve", awayOut);
			Assert.Contains("HomePoint: 0\nAwayPoint: 2", homeOut);
			Assert.Contains("HomePoint: 2\nAwayPoint: 0", awayOut);
		}

		[Fact]
		public void TheWifiHostGoesBackToTheMenuWhenEachOpponentInTurnLeaves()
		{
			int port = FreePort();
			Environment.SetEnvironmentVariable("GAME_LINK", port.ToString());
			try
			{
				Start("Menu");
				Run("click Wifi HomeTeam");
				Run("wait 8");
				// The opponents' phone: AllJoyn's join and leave over the link.
				var peer = new TcpClient(); peer.Connect(IPAddress.Loopback, port);
				var link = new StreamWriter(peer.GetStream()) { AutoFlush = true, NewLine = "\n" };
				foreach (var session in new[] { "7", "8" })
				{
					link.WriteLine("aj\tjoin\t25\t" + session + "\t:peer" + session + ".1");
					Run("sleep 1");
					Assert.Equal("STeam", Host.SceneName);
					link.WriteLine("aj\tleave\t" + session);
					Run("sleep 1");
					Assert.Equal("Menu", Host.SceneName);
					Run("click Wifi HomeTeam");
					Run("wait 8");
				}
				peer.Close();
			}
			finally { Environment.SetEnvironmentVariable("GAME_LINK", null); AndroidPlugin.Link.Close(); }
		}

		static void Receive(string viaWifiDirect) { Find("CoiCre").GetComponent<coiCreScript>().reciveWifiDirect(viaWifiDirect); }
		static void ReceiveBluetooth(string read) { Find("CoiCre").GetComponent<coiCreScript>().reciveBluetooth(read); }

		[Fact]
		public void EachMessageKindReachesTheScriptThatHandlesIt()
		{
			Start("GamePlayMulti");
			Receive("oS@tS@aq");
			Assert.True(CameraScriptP1.oneStarted && CameraScriptP1.twoStarted && ControlScriptP1.allowServe);
			Receive("wf>14.25>12.9");
			Run("wait 0.1");
			Assert.Equal(14.25f, Find("Libero 1").transform.position.x, 3);
			Assert.True(Find("Libero 1").GetComponent<Animator>().GetBool("Walk_F"));
			Receive("e>21.5");
			Assert.Equal(21.5f, ControlScriptP1.xCalc);
			Assert.True(BallScript2.twoEarth);
			// The peer's verdict: its scores come the other way round, as its serveAllow does.
			Receive("s2>a@poi>3>1>21.5>1>2>4>checkpoint");
			Assert.Equal(1, ControlScriptP1.OnePoint);
			Assert.Equal(3, ControlScriptP1.TwoPoint);
			Assert.Equal(2, ControlScriptP1.serveAllow);
			Assert.Equal(2, ServeScriptP1.servePlayer);
			Assert.Equal(4, ServeP2.servePlayer);
			Receive("PauseMenu");
			Run("wait 0.1");
			Assert.Equal(0f, Time.timeScale);
			Assert.Equal("Game Paused", Find("Main Camera").GetComponent<ControlScriptP1>().TechnicalTime.text);
			Receive("npy");
			Run("wait 0.1");
			Assert.Equal(1f, Time.timeScale);
			Receive("exitP");
			Run("wait 0.1");
			Assert.Equal("Menu", Host.SceneName);
		}

		[Fact]
		public void AServeThatThePeerSawLandJustInsideItsBackLineIsAHomePoint()
		{
			Start("GamePlayMulti");
			// The peer saw the home serve land at 25.1 (its message carries no height); the court ends at 25.25.
			Receive("e>25.1");
			ControlScriptP1.state = "serve"; ControlScriptP1.stateP2 = "recive";
			ControlScriptP1.lastTouch = ControlScriptP1.lastTouchP1 = "serve";
			var control = Find("Main Camera").GetComponent<ControlScriptP1>();
			control.StartCoroutine((System.Collections.IEnumerator)typeof(ControlScriptP1).GetMethod("checkPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, null));
			Run("wait 0.2");
			Assert.Equal(1, ControlScriptP1.OnePoint);
			Assert.Equal(0, ControlScriptP1.TwoPoint);
		}

		[Fact]
		public void BluetoothReadsAreCutIntoFramesAndAFrameCutShortWaitsForTheRest()
		{
			Start("GamePlayMulti");
			ReceiveBluetooth("@$oS#@@$aq#@@$e>2");
			Assert.True(CameraScriptP1.oneStarted && ControlScriptP1.allowServe);
			Assert.False(BallScript2.twoEarth);
			ReceiveBluetooth("0.5#@@$tS#@");
			Assert.Equal(20.5f, ControlScriptP1.xCalc);
			Assert.True(CameraScriptP1.twoStarted);
		}

		[Fact]
		public void AMalformedFrameIsDroppedAndTheNextOnesStillApply()
		{
			Start("GamePlayMulti");
			ReceiveBluetooth("noise#@@$e>abc#@@$tS#@");
			Assert.Equal(999f, ControlScriptP1.xCalc);
			Assert.False(BallScript2.twoEarth);
			Assert.True(CameraScriptP1.twoStarted);
		}
	}
}
