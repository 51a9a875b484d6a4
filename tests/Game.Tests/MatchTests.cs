using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class MatchTests : Scene
	{
		static ControlScript Control() { return Find("Main Camera").GetComponent<ControlScript>(); }
		/// <summary>The home serve: a downward swipe tosses, a forward swipe strikes in the green band.</summary>
		static void Serve()
		{
			Random.InitState(1);
			Start("GamePlay");
			Run("wait 1");
			Run("swipe 640 500 640 150");
			Run("waitball 13.9");
			Run("swipe 200 400 1100 400");
		}
		/// <summary>The ball out of the server's hand, at (x, y) and moving at v under the gravity scale given.</summary>
		static GameObject FreeBall(float x, float y, Vector2 v, float gravity)
		{
			var ball = Find("Ball");
			ball.transform.parent = null;
			ball.transform.position = new Vector3(x, y, 0);
			var rb = ball.AddComponent<Rigidbody2D>() ?? ball.GetComponent<Rigidbody2D>();
			rb.gravityScale = gravity; rb.velocity = v;
			return ball;
		}
		/// <summary>The receive the libero's typeRecive picks for a ball at (x, y) moving at v.</summary>
		static (string state, float xM) Receive<T>(string libero, float x, float y, Vector2 v, float gravity) where T : MonoBehaviour
		{
			Start("GamePlay");
			FreeBall(x, y, v, gravity);
			var script = Find(libero).GetComponent<T>();
			script.transform.position = new Vector3(libero == "Libero" ? 13.7f : 23f, 12.9f, 0);
			const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static;
			typeof(T).GetMethod("typeRecive", any).Invoke(script, null);
			return ((string)typeof(T).GetField("state", any).GetValue(script), (float)typeof(T).GetField("xM", any).GetValue(script));
		}
		static void Judge(float x, float y)
		{
			ControlScript.xCalc = x; ControlScript.yCalc = y;
			typeof(ControlScript).GetMethod("checkPointNotCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control(), null);
		}

		[Fact]
		public void HomeServeThatFallsOnItsOwnSideGivesTheAwayTeamThePointAndTheServe()
		{
			Start("GamePlay");
			Run("wait 1");
			// A downward swipe tosses a simple serve; with no strength swipe the server misses it.
			Run("swipe 640 500 640 150");
			Run("wait 8");
			Assert.Single(ControlScript.TwoPoint);
			Assert.Equal("1", Control().AwayPoint.text);
			Assert.Equal("0", Control().HomePoint.text);
			Assert.Equal(2, ControlScript.serveAllow);
			Assert.Equal(2, ServeScript.servePlayer);
		}

		[Fact]
		public void HomeSideWinsARallyWithItsReceiveSetAndSpike()
		{
			// The computer receives, sets and spikes; the home libero receives it (an upward swipe
			// as the spike comes), the setter sets, and a forward swipe spikes into the away half.
			Serve();
			Run("wait 3");
			Run("waitball 14.3 <18.4");
			Run("swipe 640 300 640 500");
			Assert.True(Find("Libero").GetComponent<ReciveScript>().reciveRun1);
			Run("wait 4");
			Run("waitball 14.5 <18.4");
			Assert.Equal("attack", ControlScript.state);
			Assert.Equal(3, ControlScript.OneHit);
			Run("swipe 300 400 900 400");
			Run("wait 4");
			Assert.True(ControlScript.xCalc > 18.4f);
			Assert.Single(ControlScript.OnePoint);
			Assert.Equal("1", Control().HomePoint.text);
			Assert.Equal(1, ControlScript.serveAllow);
		}

		[Fact]
		public void TheComputersBlockTurnsAHomeSpikeBackForAnAwayPoint()
		{
			// The same rally, spiked softer as the set turns green: the computer's setter is up at
			// the net, hands solid, as the spike crosses, and the ball falls back in the home half.
			Serve();
			Run("wait 3");
			Run("waitball 14.3 <18.4");
			Run("swipe 640 300 640 500");
			Run("wait 4");
			Run("waitball 14.6 <18.4");
			Run("swipe 300 400 600 400");
			Run("wait 4");
			Assert.Equal("Passor 1D", ControlScript.lastTouchP2);
			Assert.True(ControlScript.xCalc < 18.4f);
			Assert.Single(ControlScript.TwoPoint);
			Assert.Equal("1", Control().AwayPoint.text);
		}

		[Fact]
		public void ABlockWithThreeFingersTurnsTheComputersSpikeBackForAHomePoint()
		{
			Serve();
			Run("wait 3");
			Run("waitball 16.1 >18.4");
			Run("touch 640 400 3");
			Assert.Equal(3, DefenceScript.countDeffence);
			Run("wait 4");
			Assert.True(ControlScript.xCalc > 18.4f);
			Assert.Single(ControlScript.OnePoint);
		}

		[Fact]
		public void ReceiveChoiceFollowsWhereTheBallWillMeetTheLibero()
		{
			// A flat ball at the libero's height: the chest receive at the first probe, 0.28 ahead.
			Assert.Equal(("Receive", 0.28f), Receive<ReciveScript>("Libero", 16f, 12.9f, new Vector2(-4, 0), 0));
			// A little higher: played standing.
			Assert.Equal("Stand", Receive<ReciveScript>("Libero", 16f, 13.05f, new Vector2(-4, 0), 0).state);
			// Low, between the libero's knees and the floor: the foot.
			Assert.Equal("Foot", Receive<ReciveScript>("Libero", 16f, 12.6f, new Vector2(-4, 0), 0).state);
			// Already behind the libero: the backward dive.
			Assert.Equal("Dive_B", Receive<ReciveScript>("Libero", 13f, 12.9f, new Vector2(-4, 0), 0).state);
			// The computer's libero, on the other side, takes a flat ball at its height with the chest.
			Assert.Equal("Receive", Receive<ReciveAI>("Libero 1", 20f, 12.9f, new Vector2(4, 0), 0).state);
		}

		[Fact]
		public void AFootTouchOutsideTheFootReceiveIsNoTouchAndLeavesTheBallToTheArms()
		{
			Start("GamePlay");
			var libero = Find("Libero");
			ControlScript.gameStart = true; ControlScript.state = "recive"; ControlScript.OneHit = 0; ControlScript.TwoHit = 1;
			ReciveScript.state = "Receive";
			// The ball meets the left foot alone while the libero plays a chest receive.
			var foot = libero.transform.Find("L-Foot-Down");
			foot.position = libero.transform.position + new Vector3(-2, 0.5f, 0);
			var ball = FreeBall(foot.position.x, foot.position.y, Vector2.zero, 0);
			Run("wait 0.1");
			Assert.Equal((0, 1), (ControlScript.OneHit, ControlScript.TwoHit));
			Assert.Equal("recive", ControlScript.state);
			// Then the arms take it.
			ball.transform.position = libero.transform.Find("Body").position;
			Run("wait 0.1");
			Assert.Equal((1, 0), (ControlScript.OneHit, ControlScript.TwoHit));
		}

		[Fact]
		public void ABallComingOverAfterTheComputersDownBallLeavesTheHomeSideInDefence()
		{
			foreach (var (lastTouch, state) in new[] { ("recive", "recive"), ("spiker4D", "deffence") })
			{
				Start("GamePlay");
				FreeBall(18.2f, 14f, new Vector2(-3, 0), 0);
				var setter = Find("Passor");
				setter.transform.position = new Vector3(17.8f, 12.9f, 0); setter.transform.localScale = Vector3.one;
				ControlScript.gameStart = true; ControlScript.state = "deffence"; ControlScript.stateP2 = "attack";
				ControlScript.OneHit = 0; ControlScript.lastTouchP2 = lastTouch;
				Run("wait 0.02");
				Assert.Equal(state, ControlScript.state);
			}
		}

		[Fact]
		public void BallLandingInTheAwayHalfAfterAHomeSpikeIsAHomePointAndAwayServerRotates()
		{
			Start("GamePlay");
			ControlScript.serveAllow = 2;
			ControlScript.state = "attack"; ControlScript.stateP2 = "recive";
			ControlScript.lastTouch = "spiker1"; ControlScript.lastTouchP1 = "spiker1"; ControlScript.lastTouchP2 = "recive";
			ControlScript.OneHit = 3; ControlScript.TwoHit = 1;
			Judge(22f, 12.28f);
			Assert.Single(ControlScript.OnePoint);
			Assert.Equal(1, ControlScript.serveAllow);
			Assert.Equal(2, ServeAI.servePlayer);
			Assert.Equal(0, ControlScript.OneHit);
		}

		[Fact]
		public void HomeSpikeLandingOutBehindTheAwayLineIsAnAwayPoint()
		{
			Start("GamePlay");
			ControlScript.state = "attack"; ControlScript.stateP2 = "recive";
			ControlScript.lastTouch = "spiker1"; ControlScript.lastTouchP1 = "spiker1"; ControlScript.lastTouchP2 = "";
			ControlScript.OneHit = 3; ControlScript.TwoHit = 0;
			Judge(26f, 12.28f);
			Assert.Empty(ControlScript.OnePoint);
			Assert.Single(ControlScript.TwoPoint);
			Assert.Equal(2, ControlScript.serveAllow);
		}

		[Fact]
		public void LandingPredictionFollowsTheBallsArc()
		{
			Start("GamePlay");
			FreeBall(15f, 14f, new Vector2(4f, 2f), 1);
			Control().calcPositionBall();
			// y(t) = 14 + 2t - 4.9t²: down to the floor (12.28) at t = 0.831, so x = 15 + 4 * 0.831.
			Assert.Equal(18.32f, ControlScript.getxEarthPosBall(), 2);
			// At the net (t = 0.85) the ball is already below the floor line: 14 + 1.7 - 3.54.
			Assert.Equal(12.16f, ControlScript.getyToor(), 2);
			float lib = Find("Libero 1").transform.position.y;
			float t = (2f + Mathf.Sqrt(4f + 2 * 9.8f * (14f - lib))) / 9.8f;
			Assert.Equal(t, ControlScript.getTimeRecive(), 3);
			Assert.Equal(15f + 4f * t, ControlScript.getBallInRecive().x, 3);
		}
	}
}
