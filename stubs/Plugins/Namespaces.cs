// Stand-ins for plugins that the scripts name only in `using` lines (Google Mobile Ads, RTLTMPro, DOTween,
// ArabicSupport, GAMEMASTER, Simple Android Notifications): nothing of them is called, so each namespace holds
// just an empty marker that lets the `using` line compile.
namespace GoogleMobileAds { public static class Plugin { } }
namespace GoogleMobileAds.Api { public static class Plugin { } }
namespace RTLTMPro { public static class Plugin { } }
namespace DG.Tweening { public static class Plugin { } }
namespace ArabicSupport { public static class Plugin { } }
namespace GAMEMASTER { public static class Plugin { } }
namespace Assets.SimpleAndroidNotifications { public static class Plugin { } }
