// Stand-in for Unity's web requests (WWW, WWWForm, UnityWebRequest): real HTTP through .NET's client.
// Every request for a host that is not this machine goes to GAME_SERVER (host:port on this machine);
// without that setting it fails as with no network. No request leaves this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string name, string value) { fields.Add(new KeyValuePair<string, string>(name, value)); }
		public void AddField(string name, int value) { AddField(name, value.ToString()); }
		public byte[] data { get { return Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? "")))); } }
	}

	public class WWW : CustomYieldInstruction, IDisposable
	{
		public readonly string url;
		public string text { get; private set; } = "";
		public byte[] bytes { get; private set; } = new byte[0];
		public string error { get; private set; }
		/// <summary>
		/// Always true in this stub because the constructor finishes the request before it returns,
		/// whereas Unity's WWW downloads in the background and reports false until the download
		/// ends.
		/// </summary>
		public bool isDone { get { return true; } }
		public override bool keepWaiting { get { return false; } }
		public WWW(string url) : this(url, (byte[])null) { }
		public WWW(string url, WWWForm form) : this(url, form?.data) { }
		public WWW(string url, byte[] post)
		{
			this.url = url;
			try { bytes = Http.Send(url, post); text = Encoding.UTF8.GetString(bytes); }
			catch (Exception e) { error = e.Message; }
		}
		public void Dispose() { }
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}

	static class Http
	{
		/// <summary>The URL with its host replaced by GAME_SERVER, unless it already names this machine.</summary>
		internal static string Local(string url)
		{
			if (!url.Contains("://")) url = "http://" + url;
			var u = new Uri(url);
			if (u.IsLoopback) return url;
			var server = Environment.GetEnvironmentVariable("GAME_SERVER");
			if (string.IsNullOrEmpty(server)) throw new WebException("Cannot resolve destination host");
			return "http://" + server + u.PathAndQuery;
		}
		/// <summary>True when GAME_SERVER is set and accepts a connection.</summary>
		internal static bool Online()
		{
			var server = Environment.GetEnvironmentVariable("GAME_SERVER");
			if (string.IsNullOrEmpty(server)) return false;
			var p = server.Split(':');
			try { using (var c = new System.Net.Sockets.TcpClient()) return c.ConnectAsync(p[0], p.Length > 1 ? int.Parse(p[1]) : 80).Wait(2000) && c.Connected; }
			catch (Exception) { return false; }
		}
		internal static byte[] Send(string url, byte[] post)
		{
			var req = (HttpWebRequest)WebRequest.Create(Local(url));
			req.Timeout = 10000;
			if (post != null)
			{
				req.Method = "POST";
				req.ContentType = "application/x-www-form-urlencoded";
				using (var s = req.GetRequestStream()) s.Write(post, 0, post.Length);
			}
			using (var resp = req.GetResponse())
			using (var m = new MemoryStream()) { resp.GetResponseStream().CopyTo(m); return m.ToArray(); }
		}
	}
}

namespace UnityEngine.Networking
{
	public class DownloadHandler { public string text { get; internal set; } = ""; public byte[] data { get; internal set; } = new byte[0]; }
	public class UnityWebRequest : IDisposable
	{
		public string url, method = "GET";
		byte[] post;
		public DownloadHandler downloadHandler = new DownloadHandler();
		public string error { get; private set; }
		public bool isNetworkError { get { return error != null; } }
		/// <summary>
		/// Always false in this stub: an HTTP error status makes GetResponse throw, so it ends up
		/// in error and isNetworkError instead, unlike Unity, which reports such a status through
		/// isHttpError.
		/// </summary>
		public bool isHttpError { get { return false; } }
		public bool isDone { get; private set; }
		public static UnityWebRequest Get(string url) { return new UnityWebRequest { url = url }; }
		public static UnityWebRequest Post(string url, WWWForm form) { return new UnityWebRequest { url = url, method = "POST", post = form.data }; }
		public AsyncOperation SendWebRequest()
		{
			try { var b = Http.Send(url, post); downloadHandler.data = b; downloadHandler.text = Encoding.UTF8.GetString(b); }
			catch (Exception e) { error = e.Message; }
			isDone = true;
			return new AsyncOperation();
		}
		public AsyncOperation Send() { return SendWebRequest(); }
		public void Dispose() { }
	}
}
