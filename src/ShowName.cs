using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// The name of the player in play (the server, the scorer), shown over the court when the
/// settings ask for player names, in the game's language, and hidden again after time2ebable
/// seconds.
/// </summary>
public class ShowName : MonoBehaviour
{
    public Text NamePlayer;
    public float time2ebable = 2f;
    GlobalGameData GGD = new GlobalGameData();
    float shownAt;

    public void getdataPlayer(GameObject player)
    {
        if (!GGD.GS_ShowPlayerName) return;
        PlayerClass pc = player.GetComponent<PlayerClass>();
        switch (GGD.GS_GameLanguage)
        {
            case 1: NamePlayer.text = Fa.faConvert(pc.FLFA); break;
            case 2: NamePlayer.text = Ku.kuConvert(pc.FLKU); break;
            default: NamePlayer.text = pc.FLEN; break;
        }
        NamePlayer.text = pc.NUMP + " " + NamePlayer.text;
        NamePlayer.gameObject.SetActive(true);
        shownAt = Time.time;
    }

    void Update()
    {
        if (NamePlayer.gameObject.activeSelf && NamePlayer.text != "" && Time.time - shownAt >= time2ebable)
        {
            NamePlayer.text = "";
            NamePlayer.gameObject.SetActive(false);
        }
    }
}
