using UnityEngine;
using basic_clientserver;

/// <summary>
/// The owner of the AllJoyn chat (BasicChat) for the Wi-Fi two-player match, on the lobby's
/// "AllJoyn" object and kept across scenes. connectWifi sets wifi (1 home, 2 away), PlayerNum
/// and showSearch; then the chat starts, the away side joins the room that the home side
/// advertises, and the home side, once joined, sends "okPlay" (BasicChat makes the away side
/// player 2) and goes on to the team screen as player 1. player is this device's side (1 or 2).
/// </summary>
public class AllJoynClientServer : MonoBehaviour
{
    public static int wifi;
    public static int PlayerNum;
    public static int player;
    public static bool showSearch;
    internal static BasicChat chat;
    GlobalGameData GGD = new GlobalGameData();

    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        if (!showSearch) return;
        if (chat == null)
        {
            chat = new BasicChat(GGD.GS_HomeName);
            chat.StartUp();
            return;
        }
        if (PlayerNum == 2 && BasicChat.currentJoinedSession == null && BasicChat.sFoundName.Count > 0)
        {
            if (chat.JoinSession((string)BasicChat.sFoundName[0])) showSearch = false;
        }
        else if (PlayerNum == 1 && chat.IsDuringGame())
        {
            showSearch = false;
            chat.SendTheMsg("okPlay");
            ControlScriptP1.serveAllow = 1;
            ControlScriptP1.playerNum = 1;
            ControlScriptP1.player1 = "left";
            MenuScript.multiPlayerIsRun = true;
            player = 1;
            GGD.GS_CureentScene = "MultiPlay";
            UnityEngine.SceneManagement.SceneManager.LoadScene("STeam");
        }
    }

    void OnApplicationQuit()
    {
        if (chat != null) chat.CloseDown();
    }
}
