/// <summary>The peer's setter zone: whether a ball arriving there may still be taken (a set or attack message ends it).</summary>
public class ColliderPosPassorP2
{
    public static bool allowRecive = true;
}
