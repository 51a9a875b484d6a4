using System.IO;
using System.Linq;
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class ShopTests : ServerScene
	{
		ShopCode Shop { get { return Find("ShopCode").GetComponent<ShopCode>(); } }
		coiCreScript Purse() { return Find("CoiCre").GetComponent<coiCreScript>(); }
		/// <summary>
		/// Paid market orders wait in this file until a shop message carries them to the server.
		/// </summary>
		string PendingFile { get { return Data + "/.[dvfw9^Pq6O=ZA=%#(_.dat"; } }

		[Fact]
		public void OpenShopAndSwapCoinsForCredit()
		{
			Purse(1500);
			Start("Menu");
			Run("click ShopCode go2Shop");
			Assert.True(Shop.ShopPanel.activeSelf);
			Assert.Equal("BRAZIL", Shop.TeamItem.GetChild(0).GetChild(0).GetComponent<Text>().text);
			Assert.Equal("Lock", Shop.TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text);
			Assert.Equal("1,500", Shop.CoinTxt.text);

			// buyCredit2 first asks a yes-or-no question; buyCreditOk, used below, swaps at once.
			Run("click ShopCode buyCredit2 1000");
			Run("answer yes");
			// The message carries the coins held before the swap: 1500 here, 3100 in the
			// paid-order test.
			Assert.Equal(new[] { "shop ali>0>1500>0>1122>47" }, Server.Received);
			Assert.Equal(500, Purse().CoiFun);
			Assert.Equal(3000, Purse().CreFun);
			Assert.Equal("3,000", Shop.CreditTxt.text);
		}

		[Theory]
		[InlineData(500, 1000)]
		[InlineData(1000, 3000)]
		[InlineData(2000, 7000)]
		[InlineData(5000, 20000)]
		[InlineData(10000, 50000)]
		public void EachSwapAmountGivesItsCredit(int coins, int credit)
		{
			Purse(10000);
			Start("Menu");
			Run("click ShopCode buyCreditOk " + coins);
			Assert.Equal(10000 - coins, Purse().CoiFun);
			Assert.Equal(credit, Purse().CreFun);
		}

		[Fact]
		public void TooFewCoinsShowsTheAlertAndChangesNothing()
		{
			// 900 is below the 1000-coin swap and below the team's price, 5000 as the next test
			// shows (6000 to 1000).
			Purse(900);
			Start("Menu");
			Run("click ShopCode buyCredit2 1000");
			Assert.Contains("[dialog] BUY NOW FAILED | You do not have enough coins. | OK", Printed);
			// Only an alert is shown; no question is left waiting for an answer.
			Assert.Null(AndroidJavaObject.PendingDialog);
			Run("click ShopCode buyItemV team_1");
			Assert.Equal(2, Printed.Count(p => p.StartsWith("[dialog] BUY NOW FAILED")));
			Assert.Equal(900, Purse().CoiFun);
			Assert.Empty(Server.Received);
			Assert.False(GlobalGameData.BuyUser.ContainsKey("team_1"));
		}

		[Fact]
		public void BuyingATeamSpendsCoinsAndRentsIt()
		{
			Purse(6000);
			Start("Menu");
			Run("click ShopCode go2Shop");
			Run("click ShopCode buyItemV team_1");
			Assert.Equal(1000, Purse().CoiFun);
			Assert.Equal("30 Day", Shop.TeamItem.GetChild(0).GetChild(2).GetChild(0).GetComponent<Text>().text);
			Assert.False(Shop.waitPanelShop.activeSelf);
		}

		[Fact]
		public void MarketPurchaseRefusedByBillingCreditsNothing()
		{
			Purse(100);
			Start("Menu");
			Run("click ShopCode buyItemV 1000_coin");
			Assert.Contains("[billing] 1000_coin cancelled", Printed);
			Assert.Equal("cancel", StoryUserScript.kala);
			Assert.Equal(100, Purse().CoiFun);
			Assert.Equal(100, StoreInventory.GetItemBalance("currency_coin"));
			Assert.False(Shop.waitPanelShop.activeSelf);
		}

		[Fact]
		public void PaidOrderIsCreditedKeptAndSentWithTheNextSwap()
		{
			Purse(100);
			Start("Menu");
			// The next purchase is paid with this order id; 1000_coin then adds 3000 coins, taking
			// 100 to 3100.
			MyketPlugin.MyketIAB.PayNext("1234567");
			Run("click ShopCode buyItemV 1000_coin");
			Assert.Equal(3100, Purse().CoiFun);
			Assert.True(File.Exists(PendingFile));

			Run("click ShopCode buyCreditOk 500");
			Assert.Equal(new[] { "shop ali>0>3100>0>1122>1000_coin,1234567" }, Server.Received);
			// Once sent, the order is cleared from memory and from the file.
			Assert.Empty(StoryUserScript.coin);
			Assert.False(File.Exists(PendingFile));
		}

		[Fact]
		public void OrderIdWithADotIsNotGenuineAndItsCoinsAreTakenBack()
		{
			Purse(100);
			Start("Menu");
			MyketPlugin.MyketIAB.PayNext("GPA.3344-5566");
			Run("click ShopCode buyItemV 1000_coin");
			Assert.Equal(100, Purse().CoiFun);
			Assert.Equal(100, StoreInventory.GetItemBalance("currency_coin"));
			// The order is still kept, with its id second after the product.
			Assert.Equal("GPA.3344-5566", StoryUserScript.coin.Values.Single()[1]);
		}

		[Fact]
		public void BalancesAndPendingOrdersSurviveARestart()
		{
			Purse(2000);
			Start("Menu");
			MyketPlugin.MyketIAB.PayNext("998877");
			Run("click ShopCode buyItemV 1000_coin");
			Run("click ShopCode buyCreditOk 1000");
			MyketPlugin.MyketIAB.PayNext("998878");
			// Coins so far: 2000 + 3000 - 1000 = 4000; 2500_coin adds 7000, giving the 11000
			// checked after the restart.
			Run("click ShopCode buyItemV 2500_coin");

			// These two steps act as a restart, and Start reloads both from the data folder. Only
			// the second order still waits there, since the swap already sent the first.
			Host.Reset();
			StoryUserScript.coin.Clear();
			Start("Menu");
			Assert.Equal(11000, Purse().CoiFun);
			Assert.Equal(3000, Purse().CreFun);
			Assert.Equal(new[] { "2500_coin", "998878" }, StoryUserScript.coin.Values.Single());
		}
	}
}
