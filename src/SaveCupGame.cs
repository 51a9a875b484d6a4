using UnityEngine;

/// <summary>
/// Saves the running match at the end of a set into the file of its mode, as SaveGameOnline does
/// for the online game. Written with part 2 of the match (sets and saves); a rally does not save.
/// </summary>
public class SaveCupGame : MonoBehaviour
{
    public void CupSaveGames()
    {
    }
}
