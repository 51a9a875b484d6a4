using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ChatServerStandIn;
using SocketIO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The chat scene against the chat-server stand-in, started here on a free port of this machine.</summary>
	public class ChatTests : Scene, IDisposable
	{
		readonly int port;
		ChatServer server;

		/// <summary>
		/// Runs before each test: the port and CHAT_SERVER must be set before Start("Chat"), and
		/// the user, club name and logo set here (ali, Eagles, 3) are what the sent message is
		/// later checked against.
		/// </summary>
		public ChatTests()
		{
			port = FreePort();
			Environment.SetEnvironmentVariable("CHAT_SERVER", "127.0.0.1:" + port);
			GlobalGameData.user = "ali"; OnlineGameControl.ClubName = "Eagles"; OnlineGameControl.clubLogo = 3;
		}
		/// <summary>
		/// Kept out of the constructor so a test can run with nothing listening and bring the
		/// server up later on the same port.
		/// </summary>
		void StartServer()
		{
			server = new ChatServer(port, Private<string>("keyString"), Private<string>("ivString"));
			server.Start();
		}
		/// <summary>
		/// The null check covers tests that never start the server; the Dispose() call afterwards
		/// is the inherited one.
		/// </summary>
		void IDisposable.Dispose() { server?.Dispose(); Dispose(); }

		static T Private<T>(string name) { return (T)typeof(ChatManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
		/// <summary>The CHK as ChatManager computes it.</summary>
		static string Chk(string s) { return (string)typeof(ChatManager).GetMethod("encrypt", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { s }); }
		/// <summary>Runs frames, giving the server time to answer, until the condition holds (at most 5 s).</summary>
		static bool Until(Func<bool> done)
		{
			// Checks before each frame, so a condition that already holds costs no frame; the 2 ms
			// sleep gives the server time between frames, and the final check after the deadline
			// sees what the last frame changed.
			for (var end = DateTime.Now.AddSeconds(5); DateTime.Now < end; System.Threading.Thread.Sleep(2)) { if (done()) return true; Host.Frame(); }
			return done();
		}
		static JSONObject Json(params string[] kv)
		{
			var j = new JSONObject(JSONObject.Type.OBJECT);
			// Arguments are key, value pairs: Json("MS", "hi") gives {"MS":"hi"}; an odd count
			// throws on kv[i + 1].
			for (int i = 0; i < kv.Length; i += 2) j.AddField(kv[i], kv[i + 1]);
			return j;
		}

		[Fact]
		public void MessagesGoThroughTheServerBetweenTwoPlayers()
		{
			StartServer();
			Start("Chat");
			var chat = Find("Chat").GetComponent<ChatManager>();
			// Another player's client in the same group.
			var peer = new GameObject("Peer").AddComponent<SocketIOComponent>();
			var got = new List<JSONObject>();
			// The peer joins group 1 only once its connect log arrives, then collects every other
			// log entry, among them the CHLG2 reply and the NEWM broadcasts.
			peer.On2("log2", e =>
			{
				if (e.data["log"].str == "connect") peer.Emit2("ChUser", Json("US", "sara", "CN", "Lions", "CL", "7", "GID", "1", "CHK", Chk("oP2bsaraLions71>37U")));
				else got.Add(e.data);
			});
			peer.serverChatAwake("");
			Assert.True(Until(() => got.Any(d => d["log"].str == "CHLG2")));

			Run("click Chat AwakeSocket");
			Assert.True(Until(() => chat.ChatPanelOnline.activeSelf));
			// The player lands in the peer's group, so messages between them are relayed.
			Assert.Equal("1", ChatManager.groupID);
			Run("click Chat OpenCloseChat 0");

			// A blank message is not sent.
			chat.txtmessageEn.text = "   ";
			// A message of spaces alone adds no row and still clears the input.
			Run("click Chat Creatchat");
			Assert.Equal(0, chat.ListchatEn.childCount);
			Assert.Equal("", chat.txtmessageEn.text);

			chat.txtmessageEn.text = " Hi (all) ";
			// " Hi (all) " shows at once as the player's own row and reaches the peer as "Hi all",
			// with the player's group, name, club and logo.
			Run("click Chat Creatchat");
			Assert.Equal(new[] { "ali" }, Rows(chat.ListchatEn));
			Assert.True(Until(() => got.Any(d => d["log"].str == "NEWM")));
			var m = got.Single(d => d["log"].str == "NEWM");
			Assert.Equal(new[] { "1", "ali", "Eagles", "3", "Hi all" }, new[] { "ID", "US", "CN", "CL", "MS" }.Select(k => m[k].str));

			// The peer's message with the CHK the code computes is shown; one with a forged CHK, sent before it
			// (so it would arrive first), is dropped.
			peer.Emit2("SNDMes", Json("MS", "forged", "CHK", Chk("3W2>aliforgedTm6b")));
			peer.Emit2("SNDMes", Json("MS", "welcome ali", "CHK", Chk("3W2>sarawelcome aliTm6b")));
			// Two rows in all, the player's and sara's: the forged message never adds one.
			Assert.True(Until(() => chat.ListchatEn.childCount == 2));
			Assert.Equal(new[] { "ali", "sara" }, Rows(chat.ListchatEn));
			var row = chat.ListchatEn.GetChild(1);
			// A row holds the sender's club name under its first child and the message text in its
			// second.
			Assert.Equal("Lions", row.GetChild(0).GetChild(1).GetComponent<UnityEngine.UI.Text>().text);
			Assert.Equal("welcome ali", row.GetChild(1).GetComponent<UnityEngine.UI.Text>().text);
			Assert.True(chat.chatsound.isPlaying);
		}

		[Fact]
		public void ChatOpensWhenTheServerComesUpDuringTheReconnectTries()
		{
			Start("Chat");
			var chat = Find("Chat").GetComponent<ChatManager>();
			Run("click Chat AwakeSocket");
			// With nothing listening, AwakeSocket leaves typeERRor at 2 and the panel closed, and
			// it stays closed through 15 s of retries.
			Assert.Equal(2, ChatManager.typeERRor);
			Assert.False(chat.ChatPanelOnline.activeSelf);
			Run("wait 15");
			Assert.False(chat.ChatPanelOnline.activeSelf);
			StartServer();
			Run("wait 15");
			// A server that starts during the retries is found within the next 15 s plus Until's 5
			// s, after which typeERRor is 0 and the group is 1.
			Assert.True(Until(() => chat.ChatPanelOnline.activeSelf));
			Assert.Equal(0, ChatManager.typeERRor);
			Assert.Equal("1", ChatManager.groupID);
		}

		[Fact]
		public void CleanDropsMarkupAndQuoteCharacters()
		{
			// Trace: the markup and quote characters vanish and the spaces stay, giving " a  b cd
			// "; trimming leaves "a  b cd", whose double space surrounded the removed &.
			Assert.Equal("a  b cd", ChatManager.clean(" <a> & 'b' \"c\"_(d) [#$^|:;*=/\\{}] "));
		}
	}
}
