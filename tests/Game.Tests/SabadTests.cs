using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class SabadTests : ServerScene
	{
		// The baskets' places are random: the tests' seed (1) puts the near basket 333 where a swipe of 540 pixels sends the ball.
		public SabadTests()
		{
			Server.AddClub("ali", "Eagles", 3, 17, 3, 600, 120);
		}

		static CameraSabad Camera() { return Find("Main Camera").GetComponent<CameraSabad>(); }
		static string WelcomeTitle() { return Camera().msgpanel.GetChild(1).GetChild(0).GetChild(0).GetComponent<Text>().text; }

		/// <summary>Starts the challenge and tosses a simple serve (a downward swipe) once the countdown runs.</summary>
		static void Toss()
		{
			Start("sabad");
			Run("click Main Camera PlayGame");
			Run("wait 8");
			// The downward swipe is the serve; the sideways swipe of 540 pixels that follows is
			// the strike.
			Run("swipe 640 500 640 150");
		}

		[Fact]
		public void ServeIntoABasketWinsItsPrizeAndGoesBackToTheOnlineMenu()
		{
			Toss();
			// At 1.5 s the strike still counts; the next test's 2.1 s is too late.
			Run("wait 1.5");
			Run("swipe 100 360 640 360");
			Run("wait 4");
			Assert.Equal(3, OnlineGameControl.WinBasket);
			Assert.Equal("YOU WIN !", Camera().winpanel.GetChild(0).GetChild(0).GetComponent<Text>().text);
			Run("wait 4");
			Assert.Equal("OnlineMenu", Host.SceneName);
			Assert.Contains("online basket ali award=3", Server.Received);
		}

		[Fact]
		public void StrikeAfterTheBallLeftTheHeightWindowMissesCostsOneTryAndRestartsTheScene()
		{
			Toss();
			Run("wait 2.1");
			Run("swipe 100 360 640 360");
			Run("wait 6");
			// A miss leaves WinBasket at 4, the same value the server gets once no tries are left.
			Assert.Equal(4, OnlineGameControl.WinBasket);
			Assert.Equal("sabad", Host.SceneName);
			Assert.Equal(2, CameraSabad.Challenge);
			// With no Rigidbody2D the ball is at rest again, as it is before a serve.
			Assert.Null(Find("Ball").GetComponent<Rigidbody2D>());
		}

		[Fact]
		public void TimeOutCostsOneTryAndShowsTheWelcomeAgain()
		{
			Start("sabad");
			Run("click Main Camera PlayGame");
			Run("wait 28");
			Assert.Equal(2, CameraSabad.Challenge);
			Assert.Equal("sabad", Host.SceneName);
			Assert.Equal("Welcome to Daily Challenge", WelcomeTitle());
			// A timeout that leaves tries sends no result to the server.
			Assert.False(Network.sendresult);
		}

		[Fact]
		public void NoTriesLeftClosesTheChallenge()
		{
			// Set after the base constructor put the statics back and before Start, so the scene
			// begins with one try left.
			CameraSabad.Challenge = 1;
			Start("sabad");
			Run("click Main Camera PlayGame");
			Run("wait 28");
			Assert.Equal(0, CameraSabad.Challenge);
			Assert.Equal("OnlineMenu", Host.SceneName);
			Assert.Contains("online basket ali award=4", Server.Received);
		}

		[Theory]
		[InlineData("basket1", 1)]
		[InlineData("basket22", 2)]
		[InlineData("basket33", 3)]
		public void PrizeFollowsTheBasketTheBallDropsInto(string basket, int prize)
		{
			Start("sabad");
			var ball = Find("Ball");
			// Detached so the position is in world space; the low gravity drops it one unit into
			// the basket within the two seconds waited.
			ball.transform.parent = null;
			ball.transform.position = Find(basket).transform.position + new Vector3(0, 1, 0);
			ball.AddComponent<Rigidbody2D>().gravityScale = 0.3f;
			Run("wait 2");
			Assert.Equal(prize, OnlineGameControl.WinBasket);
			Assert.Equal("YOU WIN !", Camera().winpanel.GetChild(0).GetChild(0).GetComponent<Text>().text);
		}
	}
}
