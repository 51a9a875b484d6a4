using UnityEngine;

/// <summary>
/// The free-player screen (a player given to team 1): which player it is and where it stands in
/// the team. GamePlanManager.senddata2server moves it with the line-up.
/// </summary>
public class FreePlayerManager : MonoBehaviour
{
    public static int IndexPlayer;
    public static string IdPlayer = "";
}
