using UnityEngine;

/// <summary>
/// A row of the player-upgrade list (UpgradePlayerOnline): the player's id and the coins its next
/// upgrade costs. The row's button asks the server for the upgrade.
/// </summary>
public class GetIndexUpgarde : MonoBehaviour
{
    public string id;
    public int coin;
    Network nk = new Network();

    public void GetIndex()
    {
        nk.upgradePlayer(id, coin);
    }
}
