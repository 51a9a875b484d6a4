using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class MatchTests : Scene
	{
		public MatchTests()
		{
			ControlScript.OnePoint.Clear(); ControlScript.TwoPoint.Clear();
			ControlScript.player1 = "left"; ControlScript.serveAllow = 1;
			ServeScript.servePlayer = 1; ServeAI.servePlayer = 1;
		}

		static ControlScript Control() { return Find("Main Camera").GetComponent<ControlScript>(); }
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
			Run("wait 5.5");
			Assert.Single(ControlScript.TwoPoint);
			Assert.Equal("1", Control().AwayPoint.text);
			Assert.Equal("0", Control().HomePoint.text);
			Assert.Equal(2, ControlScript.serveAllow);
			Assert.Equal(2, ServeScript.servePlayer);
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
			var ball = Find("Ball");
			ball.transform.parent = null;
			ball.transform.position = new Vector3(15f, 14f, 0);
			var rb = ball.AddComponent<Rigidbody2D>() ?? ball.GetComponent<Rigidbody2D>();
			rb.gravityScale = 1; rb.velocity = new Vector2(4f, 2f);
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
