// Stand-in for the game's web server (the shop's exchange, the account page's login server and the online
// menu's server, in Online.cs): a plain HTTP
// server on 127.0.0.1 that the WWW stand-in reaches through GAME_SERVER. It decrypts the form fields with the
// key that the game sends them with (a setting: --key), holds the accounts it is given at its start, records
// every exchange, and answers in the line format that the game parses.
//   shop (ms1, ms2): "user>credit>coins>countBuy>marja>buyIds" → ok | error
//   recovery (rec1, rec2): "email>showa" → ok (known e-mail) | emi (unknown) | error
//   delete (msv1, msv2): "user>password" → ok (the account is removed) | no (wrong password) | error
//   anything while it is updating (--updating): bck
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace GameServer
{
	public class Account { public string Email, User, Password; }

	public partial class Server : IDisposable
	{
		readonly byte[] key;
		readonly HttpListener listener = new HttpListener();
		public readonly List<Account> Accounts = new List<Account>();
		/// <summary>Every exchange as it was understood: "shop user>...", "recovery email", "delete user".</summary>
		public readonly List<string> Received = new List<string>();
		/// <summary>While set, the server is being updated and answers "bck" to everything.</summary>
		public bool Updating;
		public int Port { get; private set; }
		public string Address { get { return "127.0.0.1:" + Port; } }

		public Server(string key, int port = 0)
		{
			this.key = Encoding.UTF8.GetBytes(key);
			if (port == 0) { var t = new TcpListener(IPAddress.Loopback, 0); t.Start(); port = ((IPEndPoint)t.LocalEndpoint).Port; t.Stop(); }
			Port = port;
		}

		public Server Start()
		{
			listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
			return this;
		}
		public void Dispose() { try { listener.Close(); } catch (ObjectDisposedException) { } }

		void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (Exception) { return; }
				string body;
				using (var r = new StreamReader(c.Request.InputStream)) body = r.ReadToEnd();
				string answer;
				lock (Accounts) answer = Answer(Form(body));
				var bytes = Encoding.UTF8.GetBytes(answer + "\n");
				c.Response.ContentType = "text/plain";
				c.Response.OutputStream.Write(bytes, 0, bytes.Length);
				c.Response.Close();
			}
		}

		static Dictionary<string, string> Form(string body)
		{
			var d = new Dictionary<string, string>();
			foreach (var p in body.Split('&').Select(x => x.Split(new[] { '=' }, 2)).Where(p => p.Length == 2))
				d[Uri.UnescapeDataString(p[0].Replace('+', ' '))] = Uri.UnescapeDataString(p[1].Replace('+', ' '));
			return d;
		}

		/// <summary>The first line of the answer to one request.</summary>
		public string Answer(Dictionary<string, string> form)
		{
			if (Updating) return "bck";
			string text;
			if (form.ContainsKey("ms1"))
			{
				if ((text = Decrypt(form, "ms1", "ms2", PaddingMode.Zeros)) == null || text.Split('>').Length < 6) return "error";
				Record("shop " + text);
				return "ok";
			}
			if (form.ContainsKey("rec1"))
			{
				if ((text = Decrypt(form, "rec1", "rec2", PaddingMode.PKCS7)) == null || !text.EndsWith(">showa")) return "error";
				var email = text.Substring(0, text.Length - ">showa".Length);
				if (!Accounts.Any(a => a.Email == email)) return "emi";
				Record("recovery " + email);
				return "ok";
			}
			if (form.ContainsKey("msv1"))
			{
				if ((text = Decrypt(form, "msv1", "msv2", PaddingMode.PKCS7)) == null || !text.Contains(">")) return "error";
				var p = text.Split(new[] { '>' }, 2);
				var account = Accounts.FirstOrDefault(a => a.User == p[0] && a.Password == p[1]);
				if (account == null) return "no";
				Accounts.Remove(account);
				Record("delete " + account.User);
				return "ok";
			}
			if (form.ContainsKey("req")) return Online(form);
			return form.Count == 0 ? "ok" : "error";
		}

		void Record(string s) { lock (Received) Received.Add(s); Console.WriteLine("[game server] " + s); }

		/// <summary>Rijndael CBC with the block size of the IV that came with the text; null when it does not decrypt.</summary>
		string Decrypt(Dictionary<string, string> form, string textField, string ivField, PaddingMode padding)
		{
			try
			{
				var iv = Convert.FromBase64String(form[ivField]);
				var rij = new RijndaelManaged { KeySize = 256, BlockSize = iv.Length * 8, Mode = CipherMode.CBC, Padding = padding };
				var data = Convert.FromBase64String(form[textField]);
				var plain = rij.CreateDecryptor(key, iv).TransformFinalBlock(data, 0, data.Length);
				return Encoding.UTF8.GetString(plain).TrimEnd('\0');
			}
			catch (Exception) { return null; }
		}

		/// <summary>GameServer.exe --key K [--port N] [--account email,user,password]... [--club user,club,logo,province,city,coins,cup]... [--honor user,id,progress,state,coins,gems,energy]... [--message user,text]... [--updating]</summary>
		public static int Main(string[] args)
		{
			string key = Environment.GetEnvironmentVariable("GAME_SERVER_KEY");
			int port = 8085;
			var accounts = new List<Account>();
			bool updating = false;
			var clubs = new List<string[]>();
			var honors = new List<string[]>();
			var messages = new List<string[]>();
			for (int i = 0; i < args.Length; i++)
				switch (args[i])
				{
					case "--key": key = args[++i]; break;
					case "--port": port = int.Parse(args[++i]); break;
					case "--updating": updating = true; break;
					case "--account":
						var a = args[++i].Split(',');
						accounts.Add(new Account { Email = a[0], User = a[1], Password = a[2] });
						break;
					case "--club":
						var c = args[++i].Split(',');
						clubs.Add(c);
						break;
					case "--honor":
						honors.Add(args[++i].Split(','));
						break;
					case "--message":
						messages.Add(args[++i].Split(new[] { ',' }, 2));
						break;
				}
			if (string.IsNullOrEmpty(key)) { Console.Error.WriteLine("usage: GameServer.exe --key K [--port N] [--account email,user,password]... [--club user,club,logo,province,city,coins,cup]... [--honor user,id,progress,state,coins,gems,energy]... [--message user,text]... [--updating]"); return 2; }
			var server = new Server(key, port) { Updating = updating };
			server.Accounts.AddRange(accounts);
			foreach (var c in clubs) server.AddClub(c[0], c[1], int.Parse(c[2]), int.Parse(c[3]), int.Parse(c[4]), int.Parse(c[5]), int.Parse(c[6]));
			foreach (var h in honors)
				server.Clubs[h[0]].Honors[h[1]] = new Honor { Progress = int.Parse(h[2]), State = int.Parse(h[3]), Rewards = new[] { int.Parse(h[4]), int.Parse(h[5]), int.Parse(h[6]) } };
			foreach (var m in messages) server.Clubs[m[0]].Messages.Add(m[1]);
			server.Start();
			Console.WriteLine("game server on " + server.Address);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
