/// <summary>
/// The substitutions of the match: the changes left to the home team (ChangeLeft, shown as
/// ChangeLefttxt), those made during the last pause (TempChangeLeft), and whether one is going on.
/// The substitution screen itself is part 2 of the match.
/// </summary>
public class Change_Player_IN_GamePlay : UnityEngine.MonoBehaviour
{
    public static int ChangeLeft = 6, ChangeLefttxt = 6, TempChangeLeft;
    public static bool ChangePlayerinGame;
}
