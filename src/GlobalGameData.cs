/*
 * Holds the game's settings and the running session's shared state. The static fields last only
 * while the process runs. Each GS_* property reads or writes PlayerPrefs on every access, so any
 * GlobalGameData instance sees a value that another instance wrote. A key that was never written
 * returns that property's default. PlayerPrefs setters change memory at once, and Unity writes
 * them to disk on PlayerPrefs.Save or when the application quits.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's settings and shared state. Every script makes its own `new GlobalGameData()`: the GS_*
/// properties are one shared state behind them, kept in PlayerPrefs (one key each) so that the
/// settings last between runs. The statics are the state of the running session.
/// </summary>
public class GlobalGameData
{
    /// <summary>
    /// The numbers match the ints stored in GS_GameLanguage, which ShowStateCity switches on: 1 for
    /// Persian, 2 for Kurdish, anything else for English.
    /// </summary>
    public enum lang { english = 0, persian = 1, kurdish = 2 }

    // Session state.
    public static string user = "";
    public static object url = "";
    public static Dictionary<string, int> BuyUser = new Dictionary<string, int>();
    public static int countBuy;
    /// <summary>
    /// This starts as an empty array rather than null, so reading Length before it is set gives 0
    /// instead of throwing.
    /// </summary>
    public static string[] newSoft = new string[0];
    public static bool showStandardbanner;
    public static int level;
    public static int typeTwoPlayers;
    public static bool GameLoaded, replay;
    public static string CureentScene = "";
    public static Dictionary<string, int> proHome = new Dictionary<string, int>(), proAway = new Dictionary<string, int>();

    // The running match's settings as the save files keep them.
    public static int IDTeam1, IDTeam2, SetN, ScoreN = 25, ClothHome, ClothAway, Ball, Stadium, GameLanguage;
    public static float GameSpeed = 1, ZoomGameraY, ZoomGameraS, IndoorSound = 1, SFXSound = 1;
    public static string HomeName = "", AwayName = "", StadiumName = "";
    public static bool ShowPlayerName, IntroductionTeam;

    /// <summary>
    /// With no saved key the language is 0, which is english in the lang enum.
    /// </summary>
    public int GS_GameLanguage { get { return PlayerPrefs.GetInt("GS_GameLanguage", 0); } set { PlayerPrefs.SetInt("GS_GameLanguage", value); } }
    /// <summary>
    /// The defaults of 1 and 2 give the two teams different ids on the first run.
    /// </summary>
    public int GS_IdTeam1 { get { return PlayerPrefs.GetInt("GS_IdTeam1", 1); } set { PlayerPrefs.SetInt("GS_IdTeam1", value); } }
    public int GS_IdTeam2 { get { return PlayerPrefs.GetInt("GS_IdTeam2", 2); } set { PlayerPrefs.SetInt("GS_IdTeam2", value); } }
    public string GS_HomeName { get { return PlayerPrefs.GetString("GS_HomeName", ""); } set { PlayerPrefs.SetString("GS_HomeName", value); } }
    public string GS_AwayName { get { return PlayerPrefs.GetString("GS_AwayName", ""); } set { PlayerPrefs.SetString("GS_AwayName", value); } }
    public int GS_StadiumGame { get { return PlayerPrefs.GetInt("GS_StadiumGame", 1); } set { PlayerPrefs.SetInt("GS_StadiumGame", value); } }
    public int GS_BallGame { get { return PlayerPrefs.GetInt("GS_BallGame", 1); } set { PlayerPrefs.SetInt("GS_BallGame", value); } }
    /// <summary>
    /// Like the team ids, the home and away kits default to different numbers (1 and 2).
    /// </summary>
    public int GS_ClothHome { get { return PlayerPrefs.GetInt("GS_ClothHome", 1); } set { PlayerPrefs.SetInt("GS_ClothHome", value); } }
    public int GS_ClothAway { get { return PlayerPrefs.GetInt("GS_ClothAway", 2); } set { PlayerPrefs.SetInt("GS_ClothAway", value); } }
    public float GS_ZoomCameraY { get { return PlayerPrefs.GetFloat("GS_ZoomCameraY", 0); } set { PlayerPrefs.SetFloat("GS_ZoomCameraY", value); } }
    public float GS_ZoomCameraS { get { return PlayerPrefs.GetFloat("GS_ZoomCameraS", 5); } set { PlayerPrefs.SetFloat("GS_ZoomCameraS", value); } }
    public float GS_GameSpeed { get { return PlayerPrefs.GetFloat("GS_GameSpeed", 1); } set { PlayerPrefs.SetFloat("GS_GameSpeed", value); } }
    public float GS_IndoorSound { get { return PlayerPrefs.GetFloat("GS_IndoorSound", 1); } set { PlayerPrefs.SetFloat("GS_IndoorSound", value); } }
    public float GS_SFXSound { get { return PlayerPrefs.GetFloat("GS_SFXSound", 1); } set { PlayerPrefs.SetFloat("GS_SFXSound", value); } }
    /// <summary>
    /// A first run plays 25 points and 3 sets; the static ScoreN also starts at 25.
    /// </summary>
    public int GS_ScoreNumber { get { return PlayerPrefs.GetInt("GS_ScoreNumber", 25); } set { PlayerPrefs.SetInt("GS_ScoreNumber", value); } }
    public int GS_SetNumber { get { return PlayerPrefs.GetInt("GS_SetNumber", 3); } set { PlayerPrefs.SetInt("GS_SetNumber", value); } }
    /// <summary>
    /// Bools are stored as the int 1 or 0. Any stored value other than 1 reads as false, and a
    /// missing key reads as true.
    /// </summary>
    public bool GS_ShowPlayerName { get { return PlayerPrefs.GetInt("GS_ShowPlayerName", 1) == 1; } set { PlayerPrefs.SetInt("GS_ShowPlayerName", value ? 1 : 0); } }
    public bool GS_IntroductionTeam { get { return PlayerPrefs.GetInt("GS_IntroductionTeam", 1) == 1; } set { PlayerPrefs.SetInt("GS_IntroductionTeam", value ? 1 : 0); } }
    /// <summary>
    /// The key string names the stored value. Changing its spelling, here or in any other property,
    /// would orphan values already saved on devices.
    /// </summary>
    public string GS_CureentScene { get { return PlayerPrefs.GetString("GS_CureentScene", ""); } set { PlayerPrefs.SetString("GS_CureentScene", value); } }
}
