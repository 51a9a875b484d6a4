// Stand-in for the Myket in-app billing plugin (MyketPlugin.MyketIAB): the market's billing service. No real
// money is ever paid here: a purchase comes back cancelled, unless a test's own call (PayNext) has paid the
// next one with an order id.
namespace MyketPlugin
{
	public static class MyketIAB
	{
		static string paidOrder;
		public static bool bound = true;

		public static void unbindService() { bound = false; UnityEngine.Host.Print("[billing] unbind"); }

		/// <summary>Buys a product: the order id when it was paid, null when the user cancelled.</summary>
		public static string purchaseProduct(string productId)
		{
			var order = paidOrder;
			paidOrder = null;
			UnityEngine.Host.Print("[billing] " + productId + (order == null ? " cancelled" : " paid, order " + order));
			return order;
		}

		/// <summary>Tests only: the next purchase is paid, with this order id.</summary>
		public static void PayNext(string orderId) { paidOrder = orderId; }
	}
}
