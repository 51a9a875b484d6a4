using UnityEngine;

/// <summary>A team card of the cup screen: its name (in the display language), home stadium and ratings.</summary>
public class DragHandelerCup : MonoBehaviour
{
    public string TeamName;
    public int TeamStadium, D, A, B, S;
}
