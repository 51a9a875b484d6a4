using UnityEngine;

/// <summary>
/// Saves a league match at the end of each point and set into its mode's file, as SaveGameOnline does
/// for the online game.
/// </summary>
public class SaveLeagueGame : MonoBehaviour
{
    public void LeagueSaveGames()
    {
        SaveGameOnline.Save("/SaveLeagueGame.dat");
    }
}
