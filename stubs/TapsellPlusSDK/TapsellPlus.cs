// Stand-in for the Tapsell Plus ad SDK (namespace TapsellPlusSDK): the ad service is not here, so it never
// fills an ad. Initialize and every request or show answer through the error callback, at once; each call
// is printed as "[ads] ...".
using System;
using UnityEngine;

namespace TapsellPlusSDK
{
	public class TapsellPlusAdModel { public string responseId; public string zoneId; }
	public class TapsellPlusErrorModel { public string responseId; public string zoneId; public string errorMessage; public override string ToString() { return errorMessage; } }
	public class TapsellPlusRequestError { public string zoneId; public string message; public override string ToString() { return message; } }
	public class TapsellPlusAdNetworkError { public string adNetwork; public string message; public override string ToString() { return adNetwork + ": " + message; } }

	public static class TapsellPlus
	{
		const string NoService = "no ad service", NoFill = "no ad available", NoAd = "no such ad";

		/// <summary>
		/// onSuccess is never called here, while the real SDK calls it when initialization
		/// succeeds.
		/// </summary>
		public static void Initialize(string appKey, Action<string> onSuccess, Action<TapsellPlusAdNetworkError> onError)
		{
			Host.Print("[ads] initialize: " + NoService);
			onError(new TapsellPlusAdNetworkError { adNetwork = "TapsellPlus", message = NoService });
		}

		/// <summary>
		/// Each request fails at once through onError and the onResponse callbacks are never
		/// called, whereas the real SDK answers later and may deliver an ad.
		/// </summary>
		static void Request(string kind, string zoneId, Action<TapsellPlusRequestError> onError)
		{
			Host.Print("[ads] request " + kind + " " + zoneId + ": " + NoFill);
			onError(new TapsellPlusRequestError { zoneId = zoneId, message = NoFill });
		}
		static void Show(string kind, string responseId, Action<TapsellPlusErrorModel> onError)
		{
			Host.Print("[ads] show " + kind + " " + responseId + ": " + NoAd);
			onError(new TapsellPlusErrorModel { responseId = responseId, errorMessage = NoAd });
		}

		public static void RequestRewardedVideoAd(string zoneId, Action<TapsellPlusAdModel> onResponse, Action<TapsellPlusRequestError> onError) { Request("rewarded video", zoneId, onError); }
		public static void RequestInterstitialAd(string zoneId, Action<TapsellPlusAdModel> onResponse, Action<TapsellPlusRequestError> onError) { Request("interstitial", zoneId, onError); }
		public static void RequestStandardBannerAd(string zoneId, int bannerType, Action<TapsellPlusAdModel> onResponse, Action<TapsellPlusRequestError> onError) { Request("standard banner", zoneId, onError); }

		public static void ShowRewardedVideoAd(string responseId, Action<TapsellPlusAdModel> onOpened, Action<TapsellPlusAdModel> onRewarded, Action<TapsellPlusAdModel> onClosed, Action<TapsellPlusErrorModel> onError) { Show("rewarded video", responseId, onError); }
		public static void ShowInterstitialAd(string responseId, Action<TapsellPlusAdModel> onOpened, Action<TapsellPlusAdModel> onClosed, Action<TapsellPlusErrorModel> onError) { Show("interstitial", responseId, onError); }
		public static void ShowStandardBannerAd(string responseId, int horizontalGravity, int verticalGravity, Action<TapsellPlusAdModel> onOpened, Action<TapsellPlusErrorModel> onError) { Show("standard banner", responseId, onError); }

		/// <summary>No banner is ever shown, so there is none to display or hide.</summary>
		public static void DisplayStandardBannerAd() { }
		public static void HideStandardBannerAd() { }
	}
}
