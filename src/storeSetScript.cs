using UnityEngine;

/// <summary>Gives the player coins and credit (prizes), into the balance that coiCreScript holds.</summary>
public class storeSetScript
{
    public void coinGive(int n) { GameObject.Find("CoiCre").GetComponent<coiCreScript>().CoiFun += n; }
    public void etebarGive(int n) { GameObject.Find("CoiCre").GetComponent<coiCreScript>().CreFun += n; }
}
