using System.Collections.Generic;

/// <summary>
/// The player's online state, shared by the online menu's screens.
/// </summary>
public static class OnlineGameControl
{
    /// <summary>Every achievement by id (the records HonorsManager.SetDicAchivements makes).</summary>
    public static Dictionary<string, List<string>> AllHonors = new Dictionary<string, List<string>>();
    /// <summary>The ids of the player's achievements: all that the table holds.</summary>
    public static IEnumerable<string> idAchive = AllHonors.Keys;
    /// <summary>The ids left to show after the tiers are pruned (HonorsManager.checklistitem).</summary>
    public static List<string> idAchivelist = new List<string>();
    /// <summary>The player's club: its name and logo number (the logo is Resources "0/L/" + clubLogo).</summary>
    public static string ClubName = "";
    public static int clubLogo;
    /// <summary>The basket challenge's result: the prize of the basket hit (awardColid.TypeAward), 4 for none (BallSabad's miss).</summary>
    public static int WinBasket = 4;
}
