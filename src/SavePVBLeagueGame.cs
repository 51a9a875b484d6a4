using UnityEngine;

/// <summary>
/// Saves a PVB league match at the end of each point and set into its mode's file, as SaveGameOnline does
/// for the online game.
/// </summary>
public class SavePVBLeagueGame : MonoBehaviour
{
    public void PVBLeagueSaveGames()
    {
        SaveGameOnline.Save("/SavePVBLeagueGame.dat");
    }
}
