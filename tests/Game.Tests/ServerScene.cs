using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Game.Tests
{
	/// <summary>
	/// A scene with the game-server stand-in started on a free port of this machine (stopped when the test
	/// ends), a signed-in player ("ali", with the login file in place) and the device's dialogs recorded.
	/// </summary>
	public abstract class ServerScene : Scene, IDisposable
	{
		protected readonly GameServer.Server Server = new GameServer.Server("YOUR_16CHAR_KEY!").Start();
		protected readonly List<string> Printed = new List<string>();
		readonly Action<string> print;

		protected ServerScene()
		{
			Server.Accounts.Add(new GameServer.Account { Email = "ali@example.com", User = "ali", Password = "secret1" });
			Environment.SetEnvironmentVariable("GAME_SERVER", Server.Address);
			Directory.CreateDirectory(Data);
			File.WriteAllText(Data + "/.]drxW4^P#Q4=ZX=%#(_.dat", "");
			GlobalGameData.user = "ali";
			GlobalGameData.BuyUser = new Dictionary<string, int>();
			GlobalGameData.countBuy = 0;
			StoryUserScript.coin = new Dictionary<int, List<string>>();
			StoryUserScript.storeOk = StoryUserScript.storeNo = false;
			AndroidJavaObject.PendingDialog = null;
			print = s => Printed.Add(s);
			Host.Output += print;
		}
		public new void Dispose()
		{
			Host.Output -= print;
			Server.Dispose();
			Environment.SetEnvironmentVariable("GAME_SERVER", null);
			base.Dispose();
		}
		/// <summary>Coins and credit in the store, as a player who has them starts.</summary>
		protected void Purse(int coins, int credit = 0)
		{
			File.WriteAllText(Data + "/soomla-store.txt", "currency_coin\t" + coins + "\ncurrency_credit\t" + credit + "\n");
		}
	}
}
