// Stand-in for the radios of the game's Android plugin (Wi-Fi Direct, Bluetooth, the Wi-Fi network under
// AllJoyn): a loopback TCP link that joins two Play processes on this machine. One side listens on
// 127.0.0.1:GAME_LINK (default 9955), the other connects; each line carries "channel<TAB>text".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AndroidPlugin
{
	public static class Link
	{
		static readonly object gate = new object();
		static TcpListener listener;
		static TcpClient peer;
		static StreamWriter writer;
		static int generation;

		/// <summary>A line from the peer (channel, text), on the link's own thread.</summary>
		public static event Action<string, string> Received;
		/// <summary>The peer is there (on the link's own thread).</summary>
		public static event Action Connected;

		public static int Port { get { int.TryParse(Environment.GetEnvironmentVariable("GAME_LINK"), out int p); return p > 0 ? p : 9955; } }
		public static bool IsUp { get { lock (gate) return writer != null; } }

		/// <summary>Waits for the peer on the port; false when the port is taken (a peer already waits there).</summary>
		public static bool Listen()
		{
			lock (gate)
			{
				if (listener != null || writer != null) return true;
				var l = new TcpListener(IPAddress.Loopback, Port);
				try { l.Start(); } catch (SocketException) { return false; }
				listener = l;
				int gen = generation;
				new Thread(() =>
				{
					try { var c = l.AcceptTcpClient(); l.Stop(); Attach(c, gen); }
					catch (Exception) { }
				}) { IsBackground = true }.Start();
				return true;
			}
		}

		/// <summary>Connects to the peer that listens on the port, trying again each half second until it answers or the link is closed.</summary>
		public static void Join()
		{
			int gen;
			lock (gate) { if (writer != null) return; gen = generation; }
			new Thread(() =>
			{
				while (true)
				{
					lock (gate) if (gen != generation) return;
					var c = new TcpClient();
					try { c.Connect(IPAddress.Loopback, Port); Attach(c, gen); return; }
					catch (SocketException) { c.Close(); Thread.Sleep(500); }
				}
			}) { IsBackground = true }.Start();
		}

		static void Attach(TcpClient c, int gen)
		{
			lock (gate)
			{
				if (gen != generation || writer != null) { c.Close(); return; }
				peer = c;
				writer = new StreamWriter(c.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
			}
			Connected?.Invoke();
			var reader = new StreamReader(c.GetStream(), Encoding.UTF8);
			new Thread(() =>
			{
				try
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						int tab = line.IndexOf('\t');
						if (tab > 0) Received?.Invoke(line.Substring(0, tab), line.Substring(tab + 1).Replace("\\n", "\n"));
					}
				}
				catch (Exception) { }
			}) { IsBackground = true }.Start();
		}

		/// <summary>Sends a text on a channel; nothing happens while no peer is there.</summary>
		public static void Send(string channel, string text)
		{
			lock (gate)
			{
				if (writer == null) return;
				try { writer.WriteLine(channel + "\t" + text.Replace("\n", "\\n")); }
				catch (IOException) { }
			}
		}

		/// <summary>Drops the link (and stops listening or trying to connect).</summary>
		public static void Close()
		{
			lock (gate)
			{
				generation++;
				listener?.Stop(); listener = null;
				peer?.Close(); peer = null; writer = null;
			}
		}
	}
}
