/*
 * Reacts to Soomla store events by writing purchase results into static fields of StoryUserScript
 * and passing them on to scene components. The constructor attaches handlers to StoreEvents.
 * onMarketPurchase stores the order id from the extra data in StoryUserScript.to, and
 * onItemPurchased later reads that value. Coin packs are logged in StoryUserScript.coin under a
 * random key and forwarded to the coiCreScript on the CoiCre object. Coino and gem items go to the
 * Network component on Main Camera. Most other handlers have empty bodies.
 */
using UnityEngine;
using System.Collections.Generic;
using Soomla;

namespace Soomla.Store.Example
{
    public class EventHandlerC{

		private static Dictionary<string, int> store;

		/// <summary>
		/// The only use of this instance is the saveUserStore call made after a coin pack takes the
		/// branch without a dot.
		/// </summary>
		storeSetScript storeUs = new storeSetScript ();

		/// <summary>
		/// Handlers are added to static StoreEvents, so each constructed instance subscribes again
		/// and every event would run once per instance.
		/// </summary>
		public EventHandlerC(){
			//other events
			StoreEvents.OnMarketPurchase += onMarketPurchase;
			StoreEvents.OnMarketRefund += onMarketRefund;
			StoreEvents.OnItemPurchased += onItemPurchased;
			StoreEvents.OnGoodEquipped += onGoodEquipped;
			StoreEvents.OnGoodUnEquipped += onGoodUnequipped;
			StoreEvents.OnGoodUpgrade += onGoodUpgrade;
			StoreEvents.OnBillingSupported += onBillingSupported;
			StoreEvents.OnBillingNotSupported += onBillingNotSupported;
			StoreEvents.OnMarketPurchaseStarted += onMarketPurchaseStarted;
			StoreEvents.OnItemPurchaseStarted += onItemPurchaseStarted;
			StoreEvents.OnCurrencyBalanceChanged += onCurrencyBalanceChanged;
			StoreEvents.OnGoodBalanceChanged += onGoodBalanceChanged;
			StoreEvents.OnMarketPurchaseCancelled += onMarketPurchaseCancelled;
			StoreEvents.OnRestoreTransactionsStarted += onRestoreTransactionsStarted;
			StoreEvents.OnRestoreTransactionsFinished += onRestoreTransactionsFinished;
			StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
			StoreEvents.OnIabServiceStarted += onIabServiceStarted;
			StoreEvents.OnIabServiceStopped += onIabServiceStopped;
		}
		public void onUnexpectedStoreError(int errorCode) {
			SoomlaUtils.LogError("EventHandler", "error with code: " + errorCode);
		}
		
		public void onMarketPurchase(PurchasableVirtualItem pvi, string payload, Dictionary<string,string> extra) {

			string buyer;
			// TryGetValue leaves buyer null when the key is absent, so StoryUserScript.to becomes
			// null and the later Contains calls on it would throw.
			extra.TryGetValue ("orderId", out buyer);

			StoryUserScript.to = buyer;
			
		}
		
		public void onMarketRefund(PurchasableVirtualItem pvi) {

		}

		public void onItemPurchased(PurchasableVirtualItem pvi, string payload) {

			// All seven coin pack ids share this branch: the id goes into kala and the pack is
			// always recorded below, whichever sub-branch runs.
			if (pvi.ItemId == "1000_coin" || pvi.ItemId == "2500_coin" || pvi.ItemId == "6500_coin" || pvi.ItemId == "14000_coin"
			    || pvi.ItemId == "30000_coin" || pvi.ItemId == "80000_coin" || pvi.ItemId == "200000_coin") {
				StoryUserScript.kala = pvi.ItemId;
				coiCreScript go = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
				// A dot in the stored order id picks the branch: with a dot, a fixed amount of
				// currency_coin is taken per pack; without one, the current balance is copied to
				// CoiFun and saved.
				if (StoryUserScript.to.Contains(".")) {
					StoryUserScript.storeNo = true;
					switch(pvi.ItemId){
					case "1000_coin":
						// For example, "1000_coin" under an order id with a dot removes 1500
						// currency_coin.
						StoreInventory.TakeItem("currency_coin", 1500);
						break;
					case "2500_coin":
						StoreInventory.TakeItem("currency_coin", 4000);
						break;
					case "6500_coin":
						StoreInventory.TakeItem("currency_coin", 10000);
						break;
					case "14000_coin":
						StoreInventory.TakeItem("currency_coin", 22000);
						break;
					case "30000_coin":
						StoreInventory.TakeItem("currency_coin", 47000);
						break;
					case "80000_coin":
						StoreInventory.TakeItem("currency_coin", 130000);
						break;
					case "200000_coin":
						StoreInventory.TakeItem("currency_coin", 250000);
						break;
					}
				} else {
					StoryUserScript.storeOk = true;
					go.CoiFun = StoreInventory.GetItemBalance("currency_coin");
					storeUs.saveUserStore();
				}
				// Random.Range with int arguments excludes the upper bound, so keys run from 1 to
				// 9999; the loop keeps drawing until it finds a key not yet in coin.
				int wo = Random.Range(1,10000);
				while(StoryUserScript.coin.ContainsKey(wo)){
					wo = Random.Range(1,10000);
				}
				// Each entry pairs the item id with the order id held at this moment.
				List<string> valu = new List<string>(){pvi.ItemId, StoryUserScript.to};
				StoryUserScript.coin.Add(wo, valu);
				go.storeCoin();
			}
			else if (pvi.ItemId == "1000_coino" || pvi.ItemId == "5000_coino" || pvi.ItemId == "10000_coino" || pvi.ItemId == "50000_coino"
			         || pvi.ItemId == "100000_coino" || pvi.ItemId == "90_gem" || pvi.ItemId == "250_gem" || pvi.ItemId == "548_gem"
			         || pvi.ItemId == "2925_gem" || pvi.ItemId == "6750_gem") {

				// Coino and gem items reach Network only when the order id has no dot; a completed
				// purchase passes 1 to cancellBuy, while a cancellation passes 0.
				if (!StoryUserScript.to.Contains(".")) {
					GameObject.Find("Main Camera").GetComponent<Network>().buyOKSave(pvi.ItemId, StoryUserScript.to);
					GameObject.Find("Main Camera").GetComponent<Network>().buyOK(pvi.ItemId, StoryUserScript.to);
					GameObject.Find("Main Camera").GetComponent<Network>().cancellBuy(1);
				}
			}
			else if (!StoryUserScript.storeOk) {
				StoryUserScript.kala = pvi.ItemId;
				StoryUserScript.storeOk = true;
			}
		}

		public void onGoodEquipped(EquippableVG good) {

		}
		
		public void onGoodUnequipped(EquippableVG good) {

		}
		
		public void onGoodUpgrade(VirtualGood good, UpgradeVG currentUpgrade) {

		}

		public void onBillingSupported() {

		}
		
		public void onBillingNotSupported() {

		}
		
		public void onMarketPurchaseStarted(PurchasableVirtualItem pvi) {

		}
		
		public void onItemPurchaseStarted(PurchasableVirtualItem pvi) {

		}

		public void onMarketPurchaseCancelled(PurchasableVirtualItem pvi) {
			// Every cancellation sets kala to "cancel" and storeOk to true; only the coino and gem
			// ids also notify Network.
			StoryUserScript.kala = "cancel";
			StoryUserScript.storeOk = true;
			if (pvi.ItemId == "1000_coino" || pvi.ItemId == "5000_coino" || pvi.ItemId == "10000_coino" || pvi.ItemId == "50000_coino"
			    || pvi.ItemId == "100000_coino" || pvi.ItemId == "90_gem" || pvi.ItemId == "250_gem" || pvi.ItemId == "548_gem"
			    || pvi.ItemId == "2925_gem" || pvi.ItemId == "6750_gem") {
				GameObject.Find("Main Camera").GetComponent<Network>().cancellBuy(0);
			}
		}

		public void onMarketPurchaseDeferred(PurchasableVirtualItem pvi, string payload) {

		}
		
		public void onCurrencyBalanceChanged(VirtualCurrency virtualCurrency, int balance, int amountAdded) {

		}
		
		public void onGoodBalanceChanged(VirtualGood good, int balance, int amountAdded) {

		}
		
		public void onRestoreTransactionsStarted() {

		}
		
		public void onRestoreTransactionsFinished(bool success) {

		}
		
		public void onVerificationStarted(PurchasableVirtualItem pvi) {

		}
		
		public void onSoomlaStoreInitialized() {

		}
		
		public void onIabServiceStarted() {

		}
		public void onIabServiceStopped() {

		}
    }
}
