using UnityEngine;

/// <summary>
/// Saves a match of its own at the end of each point and set into its mode's file, as SaveGameOnline does
/// for the online game.
/// </summary>
public class SaveGame : MonoBehaviour
{
    public void SaveGames()
    {
        SaveGameOnline.Save("/SaveGame.dat");
    }
}
