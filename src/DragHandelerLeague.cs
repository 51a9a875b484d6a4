using UnityEngine;

/// <summary>A team card of the league screen: its name in each language, home stadium and ratings.</summary>
public class DragHandelerLeague : MonoBehaviour
{
    public string TeamNameEn, TeamNameFa, TeamNameKu;
    public int TeamStadium, D, A, B, S;
}
