// Stand-in for the Soomla Store plugin (namespaces Soomla, Soomla.Store): the catalogue that the game hands to
// SoomlaStore.Initialize, the balances of currencies and goods (kept in GAME_DATA/soomla-store.txt, so they last
// between runs), purchases with virtual items done for real, and market (real-money) purchases through the
// billing stand-in (MyketPlugin.MyketIAB), which answers cancelled unless a test's own call paid the next one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Soomla
{
	public static class SoomlaUtils
	{
		public static void LogError(string tag, string message) { UnityEngine.Debug.LogError("SOOMLA " + tag + " " + message); }
	}
}

namespace Soomla.Store
{
	public interface IStoreAssets
	{
		int GetVersion();
		VirtualCurrency[] GetCurrencies();
		VirtualGood[] GetGoods();
		VirtualCurrencyPack[] GetCurrencyPacks();
		VirtualCategory[] GetCategories();
	}

	public class InsufficientFundsException : Exception { public InsufficientFundsException(string itemId) : base("not enough " + itemId) { } }
	public class VirtualItemNotFoundException : Exception { public VirtualItemNotFoundException(string itemId) : base("no item " + itemId) { } }

	public abstract class VirtualItem
	{
		public readonly string Name, Description, ItemId;
		protected VirtualItem(string name, string description, string itemId) { Name = name; Description = description; ItemId = itemId; }
		/// <summary>What owning one more of this item adds to the balances.</summary>
		internal virtual void Give(int amount) { StoreInventory.GiveItem(ItemId, amount); }
	}
	public class VirtualCurrency : VirtualItem { public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) { } }

	public abstract class PurchasableVirtualItem : VirtualItem
	{
		public readonly PurchaseType PurchaseType;
		protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId)
		{ PurchaseType = purchaseType; purchaseType.AssociatedItem = this; }
	}
	public class VirtualCurrencyPack : PurchasableVirtualItem
	{
		public readonly int CurrencyAmount;
		public readonly string CurrencyItemId;
		public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseType purchaseType)
			: base(name, description, itemId, purchaseType) { CurrencyAmount = currencyAmount; CurrencyItemId = currencyItemId; }
		internal override void Give(int amount) { StoreInventory.GiveItem(CurrencyItemId, amount * CurrencyAmount); }
	}
	public abstract class VirtualGood : PurchasableVirtualItem
	{
		protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { }
	}
	public class SingleUseVG : VirtualGood { public SingleUseVG(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { } }
	public class EquippableVG : VirtualGood { public EquippableVG(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { } }
	public class UpgradeVG : VirtualGood { public UpgradeVG(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { } }

	public class VirtualCategory
	{
		public readonly string Name;
		public readonly List<string> GoodItemIds;
		public VirtualCategory(string name, List<string> goodItemIds) { Name = name; GoodItemIds = goodItemIds; }
	}

	public abstract class PurchaseType
	{
		internal PurchasableVirtualItem AssociatedItem;
		internal abstract void Buy(string payload);
	}
	/// <summary>Bought with real money through the market's billing.</summary>
	public class PurchaseWithMarket : PurchaseType
	{
		public readonly string ProductId;
		public readonly double Price;
		public PurchaseWithMarket(string productId, double price) { ProductId = productId; Price = price; }
		/// <summary>
		/// The purchase is paid and the item given inside this one call, so every event has fired
		/// before BuyItem returns; in Soomla a market purchase completes later, through the billing
		/// service's callback.
		/// </summary>
		internal override void Buy(string payload)
		{
			StoreEvents.MarketPurchaseStarted(AssociatedItem);
			var order = MyketPlugin.MyketIAB.purchaseProduct(ProductId);
			if (order == null) { StoreEvents.MarketPurchaseCancelled(AssociatedItem); return; }
			StoreEvents.MarketPurchase(AssociatedItem, payload, new Dictionary<string, string> { { "orderId", order } });
			AssociatedItem.Give(1);
			StoreEvents.ItemPurchased(AssociatedItem, payload);
		}
	}
	/// <summary>Bought with an amount of another item (a currency).</summary>
	public class PurchaseWithVirtualItem : PurchaseType
	{
		public readonly string TargetItemId;
		public readonly int Amount;
		public PurchaseWithVirtualItem(string targetItemId, int amount) { TargetItemId = targetItemId; Amount = amount; }
		internal override void Buy(string payload)
		{
			StoreEvents.ItemPurchaseStarted(AssociatedItem);
			if (StoreInventory.GetItemBalance(TargetItemId) < Amount) throw new InsufficientFundsException(TargetItemId);
			StoreInventory.TakeItem(TargetItemId, Amount);
			AssociatedItem.Give(1);
			StoreEvents.ItemPurchased(AssociatedItem, payload);
		}
	}

	public static class SoomlaStore
	{
		internal static readonly Dictionary<string, VirtualItem> Items = new Dictionary<string, VirtualItem>();
		public static bool Initialized { get; private set; }
		public static void Initialize(IStoreAssets assets)
		{
			Items.Clear();
			// Only currencies, currency packs and goods are indexed by item ID, with a later
			// duplicate ID replacing an earlier one. The catalogue's categories and version are
			// never read, whereas Soomla's store also takes in its categories.
			foreach (var i in assets.GetCurrencies().Cast<VirtualItem>().Concat(assets.GetCurrencyPacks()).Concat(assets.GetGoods())) Items[i.ItemId] = i;
			Initialized = true;
			StoreEvents.SoomlaStoreInitialized();
		}
	}

	/// <summary>The balances, read from and written to the store file under the data folder on each call.</summary>
	public static class StoreInventory
	{
		/// <summary>
		/// Balances are plain tab-separated lines, read and rewritten whole on every call, whereas
		/// Soomla keeps them in its own encrypted storage.
		/// </summary>
		static string FilePath { get { return Path.Combine(UnityEngine.Application.persistentDataPath, "soomla-store.txt"); } }
		static Dictionary<string, int> Load()
		{
			var d = new Dictionary<string, int>();
			if (File.Exists(FilePath))
				foreach (var p in File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(p => p.Length == 2)) d[p[0]] = int.Parse(p[1]);
			return d;
		}
		static void Save(Dictionary<string, int> d) { File.WriteAllLines(FilePath, d.Select(kv => kv.Key + "\t" + kv.Value)); }

		public static int GetItemBalance(string itemId) { Load().TryGetValue(itemId, out int b); return b; }
		/// <summary>
		/// An item ID missing from the catalogue is still given a balance, with no event raised,
		/// whereas Soomla's StoreInventory throws VirtualItemNotFoundException for an unknown ID.
		/// </summary>
		public static void GiveItem(string itemId, int amount)
		{
			var d = Load();
			d.TryGetValue(itemId, out int b);
			d[itemId] = b + amount;
			Save(d);
			if (SoomlaStore.Items.TryGetValue(itemId, out var item)) StoreEvents.BalanceChanged(item, b + amount, amount);
		}
		/// <summary>Takes up to the balance: a balance never goes below zero.</summary>
		public static void TakeItem(string itemId, int amount) { GiveItem(itemId, -Math.Min(amount, GetItemBalance(itemId))); }
		public static void BuyItem(string itemId) { BuyItem(itemId, ""); }
		public static void BuyItem(string itemId, string payload)
		{
			if (!SoomlaStore.Items.TryGetValue(itemId, out var item) || !(item is PurchasableVirtualItem p)) throw new VirtualItemNotFoundException(itemId);
			p.PurchaseType.Buy(payload);
		}
	}

	public static class StoreEvents
	{
		public static event Action<PurchasableVirtualItem, string, Dictionary<string, string>> OnMarketPurchase;
		public static event Action<PurchasableVirtualItem> OnMarketRefund, OnMarketPurchaseStarted, OnItemPurchaseStarted, OnMarketPurchaseCancelled;
		public static event Action<PurchasableVirtualItem, string> OnItemPurchased;
		public static event Action<EquippableVG> OnGoodEquipped, OnGoodUnEquipped;
		public static event Action<VirtualGood, UpgradeVG> OnGoodUpgrade;
		public static event Action OnBillingSupported, OnBillingNotSupported, OnRestoreTransactionsStarted, OnSoomlaStoreInitialized, OnIabServiceStarted, OnIabServiceStopped;
		public static event Action<VirtualCurrency, int, int> OnCurrencyBalanceChanged;
		public static event Action<VirtualGood, int, int> OnGoodBalanceChanged;
		public static event Action<bool> OnRestoreTransactionsFinished;

		internal static void MarketPurchaseStarted(PurchasableVirtualItem i) { OnMarketPurchaseStarted?.Invoke(i); }
		internal static void MarketPurchaseCancelled(PurchasableVirtualItem i) { OnMarketPurchaseCancelled?.Invoke(i); }
		internal static void MarketPurchase(PurchasableVirtualItem i, string payload, Dictionary<string, string> extra) { OnMarketPurchase?.Invoke(i, payload, extra); }
		internal static void ItemPurchaseStarted(PurchasableVirtualItem i) { OnItemPurchaseStarted?.Invoke(i); }
		internal static void ItemPurchased(PurchasableVirtualItem i, string payload) { OnItemPurchased?.Invoke(i, payload); }
		internal static void SoomlaStoreInitialized() { OnSoomlaStoreInitialized?.Invoke(); }
		internal static void BalanceChanged(VirtualItem i, int balance, int added)
		{
			if (i is VirtualCurrency c) OnCurrencyBalanceChanged?.Invoke(c, balance, added);
			else if (i is VirtualGood g) OnGoodBalanceChanged?.Invoke(g, balance, added);
		}
	}
}
