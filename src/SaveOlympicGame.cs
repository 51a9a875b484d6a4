using UnityEngine;

/// <summary>
/// Saves an Olympic match at the end of each point and set into its mode's file, as SaveGameOnline does
/// for the online game. ReadAmar deletes this file once the match is recorded.
/// </summary>
public class SaveOlympicGame : MonoBehaviour
{
    public void OlympicSaveGames()
    {
        SaveGameOnline.Save("/.u!1&70pr$@N180B0.dat");
    }
}
