using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using UnityEngine;
using basic_clientserver;

/// <summary>
/// The link part of coiCreScript (the same "CoiCre" object as the purse): the messages of the
/// two-player match to and from the other phone, through the game's Android plugin. Bluetooth
/// (GlobalGameData.typeTwoPlayers 1): the scripts queue "@$msg#@" frames in messageBuffer, which
/// Update sends; what arrives may hold several frames, or part of one. Wi-Fi Direct (otherwise):
/// SendWifiDirectMessage sends at once; what arrives may hold several messages joined by '@'.
/// In the Wi-Fi (AllJoyn) match the messages go through the chat's signal instead. Each message
/// that arrives is handed to BasicChat's dispatcher, which works the same messages over AllJoyn.
/// Numbers are written and read in one culture (invariant), so that both phones parse them.
/// </summary>
public partial class coiCreScript
{
	public static Dictionary<int, string> messageBuffer = new Dictionary<int, string>();
	static AndroidJavaObject jo;
	static BasicChat dispatcher;
	static string received = "";

	static coiCreScript()
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
	}

	static AndroidJavaObject activity()
	{
		if (jo == null)
		{
			AndroidJNI.AttachCurrentThread();
			jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
		}
		return jo;
	}

	public static void SendWifiDirectMessage(string msg)
	{
		// A chat signal carries one message: messages joined by '@' go one by one.
		if (BasicChat.AllJoynStarted) foreach (string m in msg.Split('@')) AllJoynClientServer.chat.SendTheMsg(m);
		else activity().Call("sendWifiDirect", msg);
	}

	/// <summary>Sends the queued Bluetooth frames, in the order they were queued.</summary>
	void Update()
	{
		if (messageBuffer.Count == 0) return;
		string frames = string.Concat(messageBuffer.Values);
		messageBuffer.Clear();
		activity().Call("sendBluetooth", frames);
	}

	public void searchWifiDirect() { activity().Call("searchWifiDirect"); }
	public void joinWifiDirect(string addr) { activity().Call("joinWifiDirect", addr); }
	public void disableBlueTooth() { messageBuffer.Clear(); activity().Call("bluetoothOff"); }
	public void disableWifiDirect() { activity().Call("wifidirectOff"); }

	/// <summary>Leaving the match for the menu: the chat (Wi-Fi) is closed; the radios are turned off by restartG.</summary>
	public void G2C()
	{
		if (BasicChat.AllJoynStarted) AllJoynClientServer.chat.CloseDown();
		AllJoynClientServer.chat = null;
	}

	/// <summary>Bluetooth: each whole "@$msg#@" frame is handed on; a frame cut short waits for the rest, text outside a frame is dropped.</summary>
	public void reciveBluetooth(string s)
	{
		received += s;
		int start;
		while ((start = received.IndexOf("@$")) >= 0)
		{
			int end = received.IndexOf("#@", start + 2);
			if (end < 0) break;
			string msg = received.Substring(start + 2, end - start - 2);
			received = received.Substring(end + 2);
			dispatch(msg);
		}
		if (start < 0) received = received.EndsWith("@") ? "@" : "";
		else received = received.Substring(start);
	}

	/// <summary>Wi-Fi Direct: the messages of one read, joined by '@'.</summary>
	public void reciveWifiDirect(string s)
	{
		foreach (string msg in s.Split('@')) if (msg != "") dispatch(msg);
	}

	static void dispatch(string msg)
	{
		if (dispatcher == null) dispatcher = ScriptableObject.CreateInstance<BasicChat>();
		try { dispatcher.ChatSignalHandler(msg); }
		catch (System.FormatException) { Debug.Log("coiCre: dropped malformed message " + msg); }
	}
}
