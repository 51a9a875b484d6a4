using UnityEngine;

/// <summary>A team card of the Olympic screen: its name (in the display language) and ratings.</summary>
public class DragHandelerOlympics : MonoBehaviour
{
    public string TeamName;
    public int D, A, B, S;
}
