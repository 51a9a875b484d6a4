using System;
using System.Linq;
using UnityEngine;

namespace Play
{
	public static partial class Scenes
	{
		// The two-player match: this phone's team (home) with the P1 scripts, the peer's team (away) as
		// puppets that its messages move (the P2 scripts), the link (CoiCre), and the court as in GamePlay.
		// ControlScriptP1.player1 puts the home team on the left or the right.
		[Scene("GamePlayMulti")]
		static void GamePlayMulti()
		{
			var GGD = new GlobalGameData();
			// The teams' ratings, as in GamePlay.
			foreach (var pro in new[] { GlobalGameData.proHome, GlobalGameData.proAway })
				foreach (var k in new[] { "Def", "Atc", "Blo", "Ser" }) if (!pro.ContainsKey(k)) pro[k] = 7;
			Object("CoiCre", typeof(coiCreScript));
			Object("MusicBG", typeof(AudioSource));
			Object("INDoorMusic", typeof(AudioSource));

			var ball = Object("Ball", typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(ParticleSystem), typeof(AudioSource));
			ball.GetComponent<CircleCollider2D>().radius = 0.12f;
			for (int i = 0; i < 2; i++) Child(ball, "Sound" + i).AddComponent<AudioSource>();
			Box(Object("0"), 18.4f, 11.6f, 30f, 1f, false);
			var toor = Box(Object("toor"), 18.4f, 13.6f, 0.06f, 0.8f, false);

			string[] home = { "Passor", "spiker1", "spiker2", "spiker3", "Servs", "Libero" };
			string[] away = { "Passor 1", "spiker4", "spiker5", "spiker6", "Servs 1", "Libero 1" };
			var h = home.Select(n => Player(n, GGD.GS_IdTeam1, Array.IndexOf(home, n) + 1)).ToArray();
			var a = away.Select(n => Player(n, GGD.GS_IdTeam2, Array.IndexOf(away, n) + 1)).ToArray();
			// The ball starts in the home server's hand, as in the game's scene: loadG parents it there without moving it.
			ball.transform.SetParent(h[4].transform.GetChild(0).GetChild(2).GetChild(1), false);
			h[0].AddComponent<PassorScriptP1>(); h[4].AddComponent<ServeScriptP1>(); h[5].AddComponent<ReciveScriptP1>();
			a[0].AddComponent<PassorP2>(); a[4].AddComponent<ServeP2>(); a[5].AddComponent<ReciveP2>();
			// The camera's scripts come after the players: their blank inspector links (Libero, ...) must not be the ones GameObject.Find gives.
			var cam = MainCamera(typeof(ControlScriptP1), typeof(CameraScriptP1), typeof(DefenceScriptP1), typeof(DefenceP2), typeof(ShowName), typeof(AdjustCloth));

			var pos1 = Zone("posPassor1", typeof(ColliderPosPassorP1)); var pos2 = Zone("posPassor2", typeof(ColliderPosPassorP1));
			var apos1 = Zone("posPassorAway1", typeof(ColliderPosPassorP1)); var apos2 = Zone("posPassorAway2", typeof(ColliderPosPassorP1));
			var sel = Zone("recPass1", typeof(PassorSelectP1));
			var fix = Part(h[5], "Fix", 0, 0.5f, 0.6f, 1f);
			Link(fix.AddComponent<ReciveFixColliderP1>(), "Mcamera", cam, "Libero", h[5]);
			// The heads: the home libero's falls when the peer says so (fa1), the away libero's trigger tells the peer.
			h[5].transform.GetChild(0).GetChild(0).GetChild(0).gameObject.AddComponent<ReciveHeadP1>();
			Box(a[5].transform.GetChild(0).GetChild(0).GetChild(0).gameObject, 0, 0, 0.3f, 0.3f, true).AddComponent<ReciveHeadP2>().transform.localPosition = new Vector3(0, 1.2f, 0);

			var csc = cam.GetComponent<ControlScriptP1>();
			Link(csc, "ball", ball, "toor", toor, "passorHome", h[0], "sp1Home", h[1], "sp2Home", h[2], "sp3Home", h[3], "serveHome", h[4], "liberoHome", h[5],
				"passorAway", a[0], "sp1Away", a[1], "sp2Away", a[2], "sp3Away", a[3], "serveAway", a[4], "liberoAway", a[5],
				"posPassorHomeN1", pos1, "posPassorHomeN2", pos2, "posPassorAwayN1", apos1, "posPassorAwayN2", apos2);
			csc.GUIAmar.AddComponent<ReadAmarP2>();
			Link(cam.GetComponent<CameraScriptP1>(), "target", ball, "toor", toor, "ball", ball, "Libero", h[5], "Libero1", a[5], "Serve", h[4], "Serve1", a[4]);
			Link(cam.GetComponent<DefenceP2>(), "passor", a[0], "sp1", a[1], "sp2", a[2]);
			Link(ball.AddComponent<BallScript2>(), "Mcamera", cam, "Libero", h[5], "Libero1", a[5], "passorHome", h[0], "sp1Home", h[1], "sp2Home", h[2], "passorAway", a[0], "sp1Away", a[1], "sp2Away", a[2]);
			Link(h[5].GetComponent<ReciveScriptP1>(), "ball", ball, "cameraM", cam, "Lib1", a[5], "passor", h[0], "passor1", a[0], "sp1", h[1], "sp2", h[2], "sp3", h[3], "sp4", h[4],
				"FixCollider", fix, "posPassor1", pos1, "posPassor2", pos2);
			Link(a[0].GetComponent<PassorP2>(), "ball", ball, "sp1", a[1], "sp2", a[2], "sp3", a[3], "sp4", a[4]);
			Link(h[4].GetComponent<ServeScriptP1>(), "ball", ball);
			Link(a[4].GetComponent<ServeP2>(), "ball", ball, "passor", a[0], "sp1", a[1], "sp2", a[2], "sp3", a[3]);
			Link(sel.GetComponent<PassorSelectP1>(), "passor", h[0], "passorAI", a[0], "Libero", h[5], "Libero1", a[5]);
		}

		// The two-player team screen: its script is not in the code (the `load` command stands in for its play
		// button). It holds the link, so that the peer's messages keep arriving.
		[Scene("STeam")]
		static void STeam()
		{
			MainCamera();
			Object("CoiCre", typeof(coiCreScript));
		}

		/// <summary>The two-player lobbies that the main menu opens: Wi-Fi Direct, and Wi-Fi (AllJoyn) with its chat's owner.</summary>
		static void Lobbies()
		{
			Object(AndroidPlugin.Device.Lobby, typeof(connectWifiDirect));
			Object("Wifi", typeof(connectWifi));
			Object("AllJoyn", typeof(AllJoynClientServer), typeof(AllJoynAgent));
		}
	}
}
