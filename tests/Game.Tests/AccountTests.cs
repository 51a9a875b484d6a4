using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class AccountTests : ServerScene
	{
		/// <summary>
		/// Must run before Start so that the scene's dialogs use the Persian texts that the first
		/// and third tests compare against.
		/// </summary>
		protected void Persian() { new GlobalGameData().GS_GameLanguage = 1; }

		[Fact]
		public void RecoveryMailsAKnownAddressAndRefusesAnUnknownOne()
		{
			Persian();
			Start("Menu");
			Run("type EmailInput nobody@example.com");
			Run("click UserPanel recoveryAccount");
			Assert.Contains("[dialog] خطا | نام کاربری با این ایمیل وجود ندارد. | باشه", Printed);
			Run("type EmailInput ali@example.com");
			Run("click UserPanel recoveryAccount");
			// Received holds a single entry, so the unknown address produced no recorded request.
			Assert.Equal(new[] { "recovery ali@example.com" }, Server.Received);
			Assert.Contains(Printed, p => p.StartsWith("[dialog] والیبال حرفه ای | اطلاعات کاربری شما به ایمیلتان ارسال گردید."));
			Assert.Equal("", Find("EmailInput").GetComponent<UnityEngine.UI.InputField>().text);
		}

		[Fact]
		public void DeleteWithAWrongPasswordKeepsTheAccountAndWithTheRightOneQuits()
		{
			GlobalGameData.BuyUser["team_1"] = 30;
			Start("Menu");
			Run("type PassInput wrong-password");
			Run("click UserPanel delAccount");
			Run("answer yes");
			Assert.Contains("[dialog] Error | Password Worng. | OK", Printed);
			Assert.True(File.Exists(Data + "/.]drxW4^P#Q4=ZX=%#(_.dat"));
			Assert.Single(Server.Accounts);

			Run("type PassInput secret1");
			Run("click UserPanel delAccount");
			Run("answer yes");
			Assert.Equal(new[] { "delete ali" }, Server.Received);
			Assert.False(File.Exists(Data + "/.]drxW4^P#Q4=ZX=%#(_.dat"));
			Assert.Empty(GlobalGameData.BuyUser);
			// The quit is delayed: it has not been requested when the deletion is confirmed, only
			// after two more seconds.
			Assert.False(Host.QuitRequested);
			Run("wait 2");
			Assert.True(Host.QuitRequested);
		}

		[Fact]
		public void ServerUpdatingOrUnreachableShowsItsMessage()
		{
			Persian();
			Start("Menu");
			Server.Updating = true;
			Run("type PassInput secret1");
			Run("click UserPanel delAccount");
			Run("answer yes");
			Assert.Contains(Printed, p => p.StartsWith("[dialog] بروزرسانی سرور |"));

			// Online (the device says so) but the server does not answer.
			var online = AndroidJavaObject.Answers["checkInternet"];
			// The original answer is put back in finally, so the other tests still see the
			// device's usual reply even if an assertion here fails.
			AndroidJavaObject.Answers["checkInternet"] = a => 1;
			try
			{
				Server.Dispose();
				Run("type EmailInput ali@example.com");
				Run("click UserPanel recoveryAccount");
				Assert.Contains("[dialog] خطا | اطلاعات شما ارسال نشد، لطفا دوباره تلاش نمایید. | باشه", Printed);
				// The button is interactable again after the failure, so the player can retry.
				Assert.True(Find("UserPanel").GetComponent<deleteAccount>().btnR.interactable);
				Run("type PassInput secret1");
				Run("click UserPanel delAccount");
				Run("answer yes");
				Assert.True(Find("UserPanel").GetComponent<deleteAccount>().btn.interactable);
			}
			finally { AndroidJavaObject.Answers["checkInternet"] = online; }
			Assert.Empty(Server.Received);
			Assert.Single(Server.Accounts);
		}
	}
}
