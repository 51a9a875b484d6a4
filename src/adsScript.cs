/*
 * Shows Tapsell Plus ads in a Unity scene: it initializes the SDK on start and, when asked,
 * requests a rewarded video or an interstitial ad for a fixed zone. Each request displays its ad
 * as soon as it loads, using the response id the SDK returns. Public show methods update static
 * counters and flags before starting a request.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using TapsellPlusSDK;


public class adsScript : MonoBehaviour
{

    private bool available;
    private static bool insertCoin = true;
    private static int tapCheck = 0;
    public static bool showad = false;
    private string videoID = "YOUR_REWARDED_VIDEO_ZONE_ID";
    private string fullbannerID = "YOUR_INTERSTITIAL_ZONE_ID";
    
    private GlobalGameData GGD = new GlobalGameData();

    private string verifyToken = "";
    private int typeAds = 1; // 1 for video & 2 for full

    private string nativebannerID = "YOUR_NATIVE_BANNER_ZONE_ID";
    int notivePosition = 5; 

    private static AndroidJavaClass jc;
    private static AndroidJavaObject jo;

    void Start()
    {
       // Caches the current Android activity in static fields that all instances share, so this
       // only works on an Android device.
       AndroidJNI.AttachCurrentThread();
       jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
       jo = jc.GetStatic <AndroidJavaObject>("currentActivity");

        insertCoin= true;

        // Initialization only logs the outcome: the network name on success, the error on failure.
        TapsellPlus.Initialize("YOUR_TAPSELL_APP_KEY", (adNetworkName) =>
        {   // Tapsell Plus SDK initialized successfully for adNetworkName.
            Debug.Log(adNetworkName + " Initialized Successfully.");

        }, error =>
        {    //Tapsell Plus SDK failed to initialize.
            Debug.Log(error.ToString());
        });
    }

    public void ShowRandomADS()
    {
        showFullBanner();
    }

    public void showVideo()
    {
        // tapCheck is static, so it counts calls from every instance.
        tapCheck++;
        insertCoin = true;
        typeAds = 1;
        RequestVideo();
    }

    public void mustshowVideo()
    {
        tapCheck++;
            insertCoin = true;
            typeAds = 1;
            RequestVideo();
    }

    public void showFullBanner()
    {
        tapCheck++;
            insertCoin = true;
            typeAds = 2;

            // insertCoin ends up false here, overriding the true set above.
            insertCoin = false;
            RequestFullBanner();
    }

    public void showtNativeBanner()
    {
    }

    /// <summary>
    /// A failed request is ignored, so no ad is shown and the caller is not told.
    /// </summary>
    public void RequestVideo()
    {
        TapsellPlus.RequestRewardedVideoAd(videoID, tapsellPlusAdModel => {
            ShowVideo(tapsellPlusAdModel.responseId);
        }, error => {
        });
    }

    public void ShowVideo(string s)
    {
        // Every show callback is empty, so the outcome of a view, such as a reward, is not used
        // here.
        TapsellPlus.ShowRewardedVideoAd(s, tapsellPlusAdModel => {
        }, tapsellPlusAdModel => {
        }, tapsellPlusAdModel => {
        }, error => {
        });
    }

    public void RequestFullBanner()
    {
        TapsellPlus.RequestInterstitialAd(fullbannerID, tapsellPlusAdModel => {
            ShowFullBanner(tapsellPlusAdModel.responseId);
        }, error => {
        });
    }

    public void ShowFullBanner(string s)
    {
        TapsellPlus.ShowInterstitialAd(s, tapsellPlusAdModel => {
        }, tapsellPlusAdModel => {
        }, error => {
        });
    }
    
}
