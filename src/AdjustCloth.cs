using UnityEngine;

/// <summary>
/// Dresses the two teams: the home and away shirts come from the settings (GS_ClothHome /
/// GS_ClothAway), as the Resources folders named by the shirt number, whose "Body" sprite each player wears.
/// </summary>
public class AdjustCloth : MonoBehaviour
{
    public static string clothFirst = "", clotheSecond = "";
    /// <summary>The two-player match: each side's shoes by serve slot, and whether the faces are to be put on.</summary>
    public static int[] HomeShoesId = new int[6], AwayShoesId = new int[6];
    public static bool getface;
    GlobalGameData GGD = new GlobalGameData();

    void Awake()
    {
        clothFirst = GGD.GS_ClothHome.ToString();
        clotheSecond = GGD.GS_ClothAway.ToString();
    }
}
