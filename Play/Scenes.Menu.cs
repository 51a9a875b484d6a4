using System;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
	public static partial class Scenes
	{
		// The main menu's shop and account page: the player's purse (CoiCre), the shop (ShopCode, with the
		// store's buyer StoryUserScript), the account page (UserPanel) and the exit dialog's target (Alert).
		// Sign-in is not in the code: the signed-in player's name comes from GAME_USER.
		[Scene("Menu")]
		static void Menu()
		{
			GlobalGameData.user = Environment.GetEnvironmentVariable("GAME_USER") ?? GlobalGameData.user;
			MainCamera();
			Object("CoiCre", typeof(coiCreScript));
			var shop = Object("ShopCode", typeof(ShopCode), typeof(StoryUserScript)).GetComponent<ShopCode>();
			foreach (var list in new[] { shop.BuyItem, shop.TeamItem, shop.BallItem, shop.CourtItem, shop.ExtraItem, shop.TabSellPanel.transform })
				list.SetParent(shop.ShopPanel.transform, false);
			foreach (var caption in shop.GuiText) caption.transform.SetParent(shop.ShopPanel.transform, false);
			Hide(shop.ShopPanel.transform, shop.waitPanel.transform, shop.waitPanelShop.transform);
			var account = Object("UserPanel", typeof(deleteAccount)).GetComponent<deleteAccount>();
			Input("EmailInput", account.EmailRTxt);
			Input("PassInput", account.PassDTxt);
			Hide(account.wait.transform);
			Object("Alert", typeof(alertScript));
			Lobbies();
		}
		/// <summary>An input field whose text the Text shows.</summary>
		static void Input(string name, Text shows)
		{
			var field = Object(name, typeof(InputField)).GetComponent<InputField>();
			field.textComponent = shows;
			shows.transform.SetParent(field.transform, false);
		}
	}
}
