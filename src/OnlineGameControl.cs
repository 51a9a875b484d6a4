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

    /// <summary>The open ranking list by user (Network.readRank): [0] rank, [1] user, [2] club, [3] logo, [4] value, [5] level.</summary>
    public static Dictionary<string, List<string>> RankPlayer = new Dictionary<string, List<string>>();
    /// <summary>The player's place and value in that ranking (cup points, or coins for the richest), and the club's level.</summary>
    public static string MyRank = "0", MyCupRank = "0";
    public static int Level;
    /// <summary>The club's province and city (ShowStateCity's numbers).</summary>
    public static int IDState, IDCity;
    /// <summary>The online coins (the server's balance).</summary>
    public static int Coin;
    /// <summary>
    /// The players the club's teams hold, by id: 0 IDP, 1 FLEN, 2 FLFA, 3 FLKU, 4 IDC, 5 POW, 6 SEP, 7 POS,
    /// 8 NUMP, 9 HEIGHT, 10 POSY, 11 PH, 12 CHP, 13 PRICE.
    /// </summary>
    public static Dictionary<string, List<string>> AllPlayer = new Dictionary<string, List<string>>();
    /// <summary>The club's teams ("t1", "t2", "t3"): [4] the players' ids, [5] their positions, [6] their numbers (string[] each).</summary>
    public static Dictionary<string, object[]> TeamPlayers = new Dictionary<string, object[]>();
    /// <summary>The team that the line-up screen shows.</summary>
    public static string Cureentteam = "t1";
    /// <summary>Set while a free player is being placed in team 1 (its line-up stays on this device).</summary>
    public static bool GetFreePlayer;
    /// <summary>The upgrades bought for each player: [0] added to POW, [1] added to SEP.</summary>
    public static Dictionary<string, List<float>> plusPlayers = new Dictionary<string, List<float>>();
    /// <summary>The club's kits, and which of them (indexes into idcloth) the players and the libero wear.</summary>
    public static string[] idcloth = new string[0];
    public static string clothFirst = "0", clotheSecond = "1";
    /// <summary>The player's online messages (SaveOnlinegame.SaveonlineMsg keeps them).</summary>
    public static List<string> Events = new List<string>();
    /// <summary>The basket challenge's result: the prize of the basket hit (awardColid.TypeAward), 4 for none (BallSabad's miss).</summary>
    public static int WinBasket = 4;
}
