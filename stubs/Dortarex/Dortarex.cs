// Stand-in for the Dortarex native-ad plugin: the two types that DortarexNativeObjectSetting holds. Nothing
// in the game calls the plugin, and the ad service is not here: a native ad is never filled.
public class DortarexNativeAd { }

public enum ObjectAnchor { MiddleMiddle, MiddleTop, MiddleDown, MiddleRight, MiddleLeft, UpperRight, UpperLeft, LowerRight, LowerLeft }
