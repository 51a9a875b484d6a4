// Stand-in for the game's modified UnitySocketIO plugin (namespace SocketIO): SocketIOComponent with On2,
// Emit2 and serverChatAwake, and SocketIOEvent. The socket.io work is done by the SocketIOClient package
// (WebSocket transport). The chat server's address is the setting CHAT_SERVER (host:port on this machine),
// whatever address the code passes; without it the connection fails as with no network. Events arrive on
// the client's threads and are handed to the handlers on the frame loop, as the plugin does in Update.
// A failed or lost connection is reported into ChatManager's error state (typeERRor 2, checkError), which
// the plugin sets and ChatManager reads; an Emit2 while not connected tries to connect again.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SocketIO
{
	public class SocketIOEvent
	{
		public string name;
		public JSONObject data;
		public SocketIOEvent(string name, JSONObject data) { this.name = name; this.data = data; }
		public override string ToString() { return "SocketIOEvent: " + name + " " + data; }
	}

	public class SocketIOComponent : MonoBehaviour
	{
		readonly Dictionary<string, List<Action<SocketIOEvent>>> handlers = new Dictionary<string, List<Action<SocketIOEvent>>>();
		readonly ConcurrentQueue<SocketIOEvent> received = new ConcurrentQueue<SocketIOEvent>();
		SocketIOClient.SocketIO client;
		bool dispatching;
		const string Lost = "\0lost";

		public void On2(string ev, Action<SocketIOEvent> callback)
		{
			if (!handlers.TryGetValue(ev, out var list)) handlers[ev] = list = new List<Action<SocketIOEvent>>();
			list.Add(callback);
		}

		public void Emit2(string ev, JSONObject data)
		{
			if (client == null || !client.Connected) { Connect(false); return; }
			try { client.EmitAsync(ev, data.Value()).Wait(); }
			catch (Exception e) { Debug.Log("socket.io emit failed: " + e.GetBaseException().Message); }
		}

		/// <summary>Connects to the chat server (CHAT_SERVER on this machine; the url's host is not used).</summary>
		public void serverChatAwake(string url)
		{
			if (client != null) { client.Dispose(); client = null; }
			var server = Environment.GetEnvironmentVariable("CHAT_SERVER");
			if (!string.IsNullOrEmpty(server))
			{
				client = new SocketIOClient.SocketIO("http://" + server + "/", new SocketIOClient.SocketIOOptions
				{ Transport = SocketIOClient.Transport.TransportProtocol.WebSocket, Reconnection = false, ConnectionTimeout = TimeSpan.FromSeconds(5) });
				client.OnAny((name, response) => received.Enqueue(new SocketIOEvent(name, response.Count > 0 ? JSONObject.From(response.GetValue(0)) : new JSONObject(JSONObject.Type.NULL))));
				client.OnDisconnected += (s, reason) => received.Enqueue(new SocketIOEvent(Lost, null));
			}
			if (!dispatching) { dispatching = true; StartCoroutine(Dispatch()); }
			Connect(true);
		}

		void Connect(bool report)
		{
			try
			{
				if (client == null) throw new InvalidOperationException("no chat server (CHAT_SERVER)");
				client.ConnectAsync().Wait();
			}
			catch (Exception e)
			{
				Debug.Log("socket.io connect failed: " + e.GetBaseException().Message);
				if (report) ReportError();
			}
		}

		IEnumerator Dispatch()
		{
			while (true)
			{
				while (received.TryDequeue(out var e))
				{
					if (e.name == Lost) { ReportError(); continue; }
					if (handlers.TryGetValue(e.name, out var list)) foreach (var h in list.ToList()) h(e);
				}
				yield return null;
			}
		}

		/// <summary>The connection failed or was lost: ChatManager's reconnect tries take it from here.</summary>
		static void ReportError()
		{
			var chat = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("ChatManager")).FirstOrDefault(t => t != null);
			if (chat == null) return;
			chat.GetField("typeERRor").SetValue(null, 2);
			chat.GetField("checkError").SetValue(null, true);
		}
	}
}
