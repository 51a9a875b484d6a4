using UnityEngine;

/// <summary>
/// Saves a cup match at the end of each point and set into its mode's file, as SaveGameOnline does
/// for the online game.
/// </summary>
public class SaveCupGame : MonoBehaviour
{
    public void CupSaveGames()
    {
        SaveGameOnline.Save("/SaveCupGame.dat");
    }
}
