using UnityEngine;
using System.Collections.Generic;
using Soomla.Store;
using Soomla.Store.Example;

/// <summary>
/// The shop's purchases through the Soomla store (on the GameObject "ShopCode"). ShopCode.buyItemV asks for a
/// buy (kala = the item, storeOk); the store's events (EventHandlerC) answer through the same flags: storeOk
/// with kala = the item bought or "cancel", storeNo for a market order that is not genuine. Market orders of
/// coin packs wait in coin (random key → {itemId, orderId}) until the shop's server has them; to is the last
/// market order id.
/// </summary>
public class StoryUserScript : MonoBehaviour
{
	public static Dictionary<int, List<string>> coin = new Dictionary<int, List<string>>();
	public static string kala = "";
	public static string to = "";
	public static bool storeOk;
	public static bool storeNo;

	static bool storeStarted;
	bool buying;
	ShopCode shop;
	storeSetScript storeUs = new storeSetScript();

	/// <summary>Starts the store once: its event handlers, then the catalogue.</summary>
	void Awake()
	{
		if (!storeStarted)
		{
			storeStarted = true;
			new EventHandlerC();
			SoomlaStore.Initialize(new VBAssets());
		}
		shop = GetComponent<ShopCode>();
	}

	void Update()
	{
		if (storeNo)
		{
			storeNo = false;
			buying = false;
			storeUs.saveUserStore();
			shop.waitPanelShop.SetActive(false);
			shop.showdata = true;
		}
		if (!storeOk)
		{
			return;
		}
		storeOk = false;
		if (!buying)
		{
			buying = true;
			try
			{
				StoreInventory.BuyItem(kala);
			}
			catch (VirtualItemNotFoundException)
			{
				// Not in the store's catalogue (team_7, team_26-28): nothing is bought.
				buying = false;
				shop.waitPanelShop.SetActive(false);
			}
			catch (InsufficientFundsException)
			{
				buying = false;
				shop.waitPanelShop.SetActive(false);
				switch (shop.GGD.GS_GameLanguage)
				{
				case 0:
					shop.jo.Call("alert", new object[] { "BUY NOW FAILED", "You do not have enough coins.", "OK" });
					break;
				case 1:
					shop.jo.Call("alert", new object[] { "کمبود سکه", "سکه شما کمتراز مقدار مورد نیاز است، لطفا سکه خود را افزایش دهید سپس تلاش نمایید ", "باشه" });
					break;
				case 2:
					shop.jo.Call("alert", new object[] { "كەمى \u200Cسکه", "سکەی ئێوە كەمتر له ﻻنی پێوﯾﺴﺘﻪ. تکایه سکەی خۆﺗﺎن زياد بکەن و دووبارە هەوڵ بدەن", "باشه" });
					break;
				}
			}
			return;
		}
		buying = false;
		// A good bought with coins (a pack adds to its currency, not to a balance of its own): rented for 30 days.
		if (kala != "cancel" && StoreInventory.GetItemBalance(kala) > 0)
		{
			GlobalGameData.BuyUser[kala] = 30;
			GlobalGameData.countBuy += 1;
			shop.coR.CoiFun = StoreInventory.GetItemBalance("currency_coin");
			storeUs.saveUserStore();
		}
		shop.waitPanelShop.SetActive(false);
		shop.showdata = true;
	}
}
