// Stand-in for the game's chat server (socket.io; the game's server itself is not rebuilt). A plain server
// on this machine: socket.io (protocol 5 over Engine.IO 4, WebSocket transport; the WebSocket layer is the
// websocket-sharp package) with the events the chat client expects:
// - on connection it sends "log2" {log:"connect"};
// - "ChUser" {US, CN, CL, GID, CHK} puts the user into the group GID (a new user, GID "", into group "1")
//   and answers "log2" {log:"CHLG2", GID};
// - "SNDMes" {MS, CHK} goes to the other clients of the sender's group as "log2" {log:"NEWM", ID, US, CN, CL, MS};
//   "SNDMesAdm" {MS, TY, CHK} as "log2" {log:"NEWMAD", US, CN, CL, MS, TY}.
// Each event's CHK must be the client's: Base64 of AES-256-CBC (key and IV from the settings CHAT_KEY and
// CHAT_IV, the ones the client sends with) of the salted text; an event whose CHK is wrong is dropped.
// Usage: CHAT_KEY=... CHAT_IV=... ChatServer.exe [port] (default 8090, on 127.0.0.1); it runs until stopped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace ChatServerStandIn
{
	public class ChatServer : IDisposable
	{
		readonly WebSocketServer server;
		readonly byte[] key, iv;
		readonly Timer pings;
		readonly Dictionary<string, User> users = new Dictionary<string, User>();
		public event Action<string> Log = s => { };

		class User { public string US, CN, CL, GID; }

		public ChatServer(int port, string key, string iv)
		{
			this.key = Encoding.ASCII.GetBytes(key);
			this.iv = Encoding.ASCII.GetBytes(iv);
			server = new WebSocketServer(IPAddress.Loopback, port);
			server.Log.Output = (d, f) => { };
			server.AddWebSocketService<Client>("/socket.io/", c => c.chat = this);
			pings = new Timer(_ => { foreach (var s in server.WebSocketServices["/socket.io/"].Sessions.Sessions) Send(s, "2"); });
		}
		public int Port { get { return server.Port; } }
		public void Start() { server.Start(); pings.Change(20000, 20000); }
		public void Dispose() { pings.Dispose(); server.Stop(); }

		static void Send(IWebSocketSession s, string packet) { try { s.Context.WebSocket.Send(packet); } catch (Exception) { } }
		static void Emit(IWebSocketSession s, object data) { Send(s, "42" + JsonSerializer.Serialize(new object[] { "log2", data })); }

		string Check(string text)
		{
			using (var aes = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7, BlockSize = 128, KeySize = 256 })
			using (var enc = aes.CreateEncryptor(key, iv))
			{
				var b = Encoding.UTF8.GetBytes(text);
				return Convert.ToBase64String(enc.TransformFinalBlock(b, 0, b.Length));
			}
		}

		void Received(Client c, string packet)
		{
			if (packet == "2") { Send(c, "3"); return; }
			if (packet.StartsWith("40")) { Send(c, "40" + JsonSerializer.Serialize(new { sid = c.ID })); Emit(c, new { log = "connect" }); return; }
			if (!packet.StartsWith("42")) return;
			string ev; Dictionary<string, string> d;
			using (var doc = JsonDocument.Parse(packet.Substring(2)))
			{
				var a = doc.RootElement;
				ev = a[0].GetString();
				d = a.GetArrayLength() > 1 && a[1].ValueKind == JsonValueKind.Object ? a[1].EnumerateObject().ToDictionary(p => p.Name, p => p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText()) : new Dictionary<string, string>();
			}
			string F(string name) { return d.TryGetValue(name, out var v) ? v : ""; }
			User u;
			lock (users)
			{
				users.TryGetValue(c.ID, out u);
				switch (ev)
				{
					case "ChUser":
						if (F("CHK") != Check("oP2b" + F("US") + F("CN") + F("CL") + F("GID") + ">37U")) { Log("dropped ChUser of " + F("US") + ": wrong CHK"); return; }
						users[c.ID] = u = new User { US = F("US"), CN = F("CN"), CL = F("CL"), GID = F("GID") == "" ? "1" : F("GID") };
						Log(u.US + " joins group " + u.GID);
						Emit(c, new { log = "CHLG2", GID = u.GID });
						return;
					case "SNDMes":
						if (u == null || F("CHK") != Check("3W2>" + u.US + F("MS") + "Tm6b")) { Log("dropped SNDMes: wrong CHK or no ChUser"); return; }
						Log(u.US + " in group " + u.GID + ": " + F("MS"));
						Relay(c, u, new { log = "NEWM", ID = u.GID, u.US, u.CN, u.CL, MS = F("MS") });
						return;
					case "SNDMesAdm":
						if (u == null || F("CHK") != Check("9Dc5" + u.US + F("MS") + F("TY") + ">X6y")) { Log("dropped SNDMesAdm: wrong CHK or no ChUser"); return; }
						Log(u.US + " in group " + u.GID + " (" + F("TY") + "): " + F("MS"));
						Relay(c, u, new { log = "NEWMAD", u.US, u.CN, u.CL, MS = F("MS"), TY = F("TY") });
						return;
				}
			}
		}
		void Relay(Client from, User u, object data)
		{
			foreach (var s in server.WebSocketServices["/socket.io/"].Sessions.Sessions)
				if (s.ID != from.ID && users.TryGetValue(s.ID, out var o) && o.GID == u.GID) Emit(s, data);
		}
		void Closed(Client c) { lock (users) users.Remove(c.ID); }

		class Client : WebSocketBehavior
		{
			internal ChatServer chat;
			protected override void OnOpen() { Send("0" + JsonSerializer.Serialize(new { sid = ID, upgrades = new string[0], pingInterval = 20000, pingTimeout = 20000, maxPayload = 1000000 })); }
			protected override void OnMessage(MessageEventArgs e) { if (e.IsText) chat.Received(this, e.Data); }
			protected override void OnClose(CloseEventArgs e) { chat.Closed(this); }
		}

		public static int Main(string[] args)
		{
			var port = args.Length > 0 ? int.Parse(args[0]) : 8090;
			var key = Environment.GetEnvironmentVariable("CHAT_KEY");
			var iv = Environment.GetEnvironmentVariable("CHAT_IV");
			if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(iv)) { Console.Error.WriteLine("set CHAT_KEY and CHAT_IV (the chat client's key and IV)"); return 2; }
			using (var s = new ChatServer(port, key, iv))
			{
				s.Log += Console.WriteLine;
				s.Start();
				Console.WriteLine("chat server on 127.0.0.1:" + s.Port);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
