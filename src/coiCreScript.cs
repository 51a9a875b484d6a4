using UnityEngine;

/// <summary>
/// The player's balance on the "CoiCre" object: coins (CoiFun) and credit (CreFun), kept between runs.
/// Only what the competition screens use; the shop's side of this script comes with the shop.
/// </summary>
public class coiCreScript : MonoBehaviour
{
    public int CoiFun { get { return PlayerPrefs.GetInt("CoiFun", 0); } set { PlayerPrefs.SetInt("CoiFun", value); } }
    public int CreFun { get { return PlayerPrefs.GetInt("CreFun", 0); } set { PlayerPrefs.SetInt("CreFun", value); } }
}
