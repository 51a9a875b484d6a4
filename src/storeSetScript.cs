using UnityEngine;
using Soomla.Store;

/// <summary>
/// Sets the store to the player's purse: the Soomla store keeps the balances of currency_coin and
/// currency_credit between runs, and coiCreScript reads them back when it wakes. Prizes (coinGive,
/// etebarGive) go into the purse that coiCreScript holds.
/// </summary>
public class storeSetScript
{
	public void saveUserStore()
	{
		coiCreScript coR = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
		setBalance("currency_coin", coR.CoiFun);
		setBalance("currency_credit", coR.CreFun);
	}

	public void coinGive(int n) { GameObject.Find("CoiCre").GetComponent<coiCreScript>().CoiFun += n; saveUserStore(); }
	public void etebarGive(int n) { GameObject.Find("CoiCre").GetComponent<coiCreScript>().CreFun += n; saveUserStore(); }

	void setBalance(string itemId, int balance)
	{
		int inStore = StoreInventory.GetItemBalance(itemId);
		if (balance > inStore)
		{
			StoreInventory.GiveItem(itemId, balance - inStore);
		}
		else if (balance < inStore)
		{
			StoreInventory.TakeItem(itemId, inStore - balance);
		}
	}
}
