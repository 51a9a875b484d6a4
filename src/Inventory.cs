/// <summary>The two-player team screen's flag: the peer's team (HT/AT) has arrived.</summary>
public class Inventory
{
    public static bool RecMsg;
}
