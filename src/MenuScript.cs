using UnityEngine;

/// <summary>The main menu's state that other screens set when they go back to it.</summary>
public class MenuScript : MonoBehaviour
{
	public static bool menufade;
	public static bool MenuExit;
	/// <summary>A two-player match was started from a lobby (AllJoyn: multiPlayerIsRun; Wi-Fi and Wi-Fi Direct lobbies: multiPlayerIsRun2).</summary>
	public static bool multiPlayerIsRun, multiPlayerIsRun2;
}
