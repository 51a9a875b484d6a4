// Stand-in for the game's Android plugin (com.gallavex.games.provolleyball.MainActivity and the activity that
// UnityPlayer.currentActivity gives): the Java calls of the two-player lobbies and of coiCreScript, answered over
// the loopback Link, and the callbacks the plugin sends back (UnitySendMessage) when the peer shows up or speaks.
using UnityEngine;

namespace AndroidPlugin
{
	public static class Device
	{
		/// <summary>The objects the plugin's callbacks go to: the Wi-Fi Direct lobby and the link script.</summary>
		public const string Lobby = "WifiDirect", CoiCre = "CoiCre";
		static bool installed, direct;

		public static void Install()
		{
			if (installed) return;
			installed = true;
			var a = AndroidJavaObject.Answers;
			// connectWifi (AllJoyn): home turns on the network that the away side joins.
			a["enableWifi"] = args => { direct = false; return Link.Listen(); };
			a["connectWifi"] = args => { direct = false; Link.Join(); return null; };
			// Wi-Fi Direct: a search either waits to be found or finds the peer that already waits.
			a["searchWifiDirect"] = args =>
			{
				direct = true;
				if (!Link.Listen()) AndroidJavaObject.UnitySendMessage(Lobby, "AddNew", "127.0.0.1:" + Link.Port + "\nPRO VOLLEYBALL " + Link.Port);
				return null;
			};
			a["joinWifiDirect"] = args => { direct = true; Link.Join(); return null; };
			a["sendMSG"] = args => { Link.Send("msg", (string)args[0]); return null; };
			a["sendWifiDirect"] = args => { Link.Send("wd", (string)args[0]); return null; };
			a["sendBluetooth"] = args => { Link.Send("bt", (string)args[0]); return null; };
			a["wifidirectOff"] = a["bluetoothOff"] = args => { Link.Close(); return null; };
			Link.Connected += () => { if (direct) AndroidJavaObject.UnitySendMessage(Lobby, "reciveOfJava", "connected2"); };
			Link.Received += (channel, text) =>
			{
				if (channel == "msg") AndroidJavaObject.UnitySendMessage(Lobby, "p2Connect", text);
				else if (channel == "wd") AndroidJavaObject.UnitySendMessage(CoiCre, "reciveWifiDirect", text);
				else if (channel == "bt") AndroidJavaObject.UnitySendMessage(CoiCre, "reciveBluetooth", text);
			};
		}
	}
}
