using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
	public static partial class Scenes
	{
		// The online menu: its controller (Network) on the main camera, and the achievements screen.
		// The ranking (Ranking), the player upgrade (Upgrade) and the line-up (GamePlan: twelve slots
		// Slot0..Slot11, each holding its card Card0..Card11) screens, and the messages' saver
		// (SaveOnline). The signed-in player's name comes from GAME_USER.
		[Scene("OnlineMenu")]
		static void OnlineMenu()
		{
			GlobalGameData.user = Environment.GetEnvironmentVariable("GAME_USER") ?? GlobalGameData.user;
			Lengths("HonorsManager.GUITEXT", 4);
			var network = MainCamera(typeof(Network)).GetComponent<Network>();
			Hide(network.waitPanel.transform);
			var honors = Object("Honors", typeof(HonorsManager)).GetComponent<HonorsManager>();
			// The row prefab: the reward slots, the collect label and the completed label start hidden.
			var row = Prefab(honors.items).transform;
			Hide(row.GetChild(1).GetChild(1).GetChild(0), row.GetChild(1).GetChild(1).GetChild(1), row.GetChild(1).GetChild(1).GetChild(2), row.GetChild(1).GetChild(2), row.GetChild(1).GetChild(3));

			Lengths("RankingGameManager.GUITEXT", 9);
			Lengths("RankingGameManager.uipic", 3);
			var ranking = Object("Ranking", typeof(RankingGameManager)).GetComponent<RankingGameManager>();
			// A rank row: the medal (child 1) and the coin icon (child 5/2) start hidden; the cup icon (5/1) shows.
			row = Prefab(ranking.items).transform;
			Hide(row.GetChild(1), row.GetChild(5).GetChild(2));
			Hide(ranking.myrankpanel.transform.GetChild(0).GetChild(4).GetChild(2), ranking.myrankpanel.transform);

			var upgrade = Object("Upgrade", typeof(UpgradePlayerOnline)).GetComponent<UpgradePlayerOnline>();
			Prefab(upgrade.items).AddComponent<GetIndexUpgarde>();

			Lengths("GamePlanManager.PlayerGP", 12);
			var plan = Object("GamePlan", typeof(GamePlanManager), typeof(AudioSource)).GetComponent<GamePlanManager>();
			string[] roles = { "Servs", "Passor", "Libero", "Spiker1", "Spiker2", "Spiker3", "Passor", "Libero", "Playerch1", "Playerch2", "Playerch3", "Playerch4" };
			var slots = new List<Button>();
			for (int i = 0; i < 12; i++)
			{
				var slot = Object("Slot" + i, typeof(Button), typeof(Solt_GPON));
				slot.tag = roles[i];
				slot.transform.SetParent(plan.transform, false);
				slot.GetComponent<Solt_GPON>().listplayer = plan.gameObject;
				slots.Add(slot.GetComponent<Button>());
				var card = plan.PlayerGP[i].gameObject;
				card.name = "Card" + i;
				card.tag = roles[i];
				card.transform.SetParent(slot.transform, false);
				card.AddComponent<CanvasGroup>();
				card.AddComponent<DragHandler_CHGP>();
			}
			foreach (var card in plan.PlayerGP.Select(t => t.GetComponent<DragHandler_CHGP>()))
			{
				card.panel = plan.transform;
				card.PlayerItem = slots;
			}

			Object("SaveOnline", typeof(SaveOnlinegame));
		}
	}
}
