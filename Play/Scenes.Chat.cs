using System;
using SocketIO;
using UnityEngine;

namespace Play
{
	public static partial class Scenes
	{
		// The online menu's chat: the socket (the object "SocketIO" that ChatManager finds), the chat panel
		// (child 0 the English side, child 1 the Persian/Kurdish side, each with its list and input), and
		// the ads script. The player's login, which the online menu's account screens give, comes from the
		// setting PLAYER ("user,club,logo").
		[Scene("Chat")]
		static void Chat()
		{
			var player = (Environment.GetEnvironmentVariable("PLAYER") ?? "").Split(',');
			if (player.Length == 3) { GlobalGameData.user = player[0]; OnlineGameControl.ClubName = player[1]; OnlineGameControl.clubLogo = int.Parse(player[2]); }
			Object("SocketIO", typeof(SocketIOComponent));
			var chat = Object("Chat", typeof(ChatManager)).GetComponent<ChatManager>();
			var panel = chat.ChatPanelOnline.transform;
			chat.ListchatEn.SetParent(panel.GetChild(0), false);
			chat.txtmessageEn.transform.SetParent(panel.GetChild(0), false);
			chat.Listchat.SetParent(panel.GetChild(1), false);
			chat.txtmessage.transform.SetParent(panel.GetChild(1), false);
			// A message row: 0 the sender (user, club, logo button), 1 the message, 2 the action label (hidden
			// until a message has one), 3 the action, 4 the mark of the player's own messages.
			Hide(Prefab(chat.itemsEn).transform.GetChild(2), Prefab(chat.items).transform.GetChild(2));
			Object("Ads", typeof(adsScript));
		}
	}
}
