using UnityEngine;

/// <summary>The main menu's state that other screens set when they go back to it.</summary>
public class MenuScript : MonoBehaviour
{
	public static bool menufade;
	public static bool MenuExit;
}
