/// <summary>The points of each set of the player's last match, as the match leaves them.</summary>
public partial class ReadAmar
{
    public static string Homeset1 = "", Homeset2 = "", Homeset3 = "", Homeset4 = "", Homeset5 = "";
    public static string Awayset1 = "", Awayset2 = "", Awayset3 = "", Awayset4 = "", Awayset5 = "";
}
