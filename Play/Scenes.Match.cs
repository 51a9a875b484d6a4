using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
	public static partial class Scenes
	{
		// The match against the computer: ControlScript and the camera on "Main Camera", the ball,
		// the two teams (home on player1's side) with their scripts, and the court: the floor "0"
		// and the net "toor" where the code's constants put them (net at x 18.4, floor at y 12.1).
		[Scene("GamePlay")]
		static void GamePlay()
		{
			var GGD = new GlobalGameData();
			// The teams' ratings, as the team screen before the match leaves them (all 7 when the
			// match is started on its own).
			foreach (var pro in new[] { GlobalGameData.proHome, GlobalGameData.proAway })
				foreach (var k in new[] { "Def", "Atc", "Blo", "Ser" }) if (!pro.ContainsKey(k)) pro[k] = 7;
			Host.ArrayLengths["ControlScript.PlayerGP"] = 3;
			var cam = MainCamera(typeof(ControlScript), typeof(CameraScript), typeof(DefenceScript), typeof(DefenceAI), typeof(ShowName), typeof(AdjustCloth));
			Object("MusicBG", typeof(AudioSource));
			Object("INDoorMusic", typeof(AudioSource));

			var ball = Object("Ball", typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(ParticleSystem), typeof(AudioSource));
			ball.GetComponent<CircleCollider2D>().radius = 0.12f;
			// A volleyball bounces back off the block, the net and the floor.
			ball.GetComponent<CircleCollider2D>().sharedMaterial = new PhysicsMaterial2D { bounciness = 0.5f };
			for (int i = 0; i < 2; i++) Child(ball, "Sound" + i).AddComponent<AudioSource>();

			Box(Object("0"), 18.4f, 11.6f, 30f, 1f, false);
			Box(Object("toor"), 18.4f, 13.6f, 0.06f, 0.8f, false);

			string[] home = { "Passor", "spiker1", "spiker2", "spiker3", "Servs", "Libero" };
			string[] away = { "Passor 1", "spiker4", "spiker5", "spiker6", "Servs 1", "Libero 1" };
			var h = home.Select(n => Player(n, GGD.GS_IdTeam1, Array.IndexOf(home, n) + 1)).ToArray();
			var a = away.Select(n => Player(n, GGD.GS_IdTeam2, Array.IndexOf(away, n) + 1)).ToArray();
			h[0].AddComponent<PassorScript>(); h[4].AddComponent<ServeScript>(); h[5].AddComponent<ReciveScript>();
			// The servers hold the ball up in the left hand (the toss starts there); the home
			// server's right hand and the home spikers' hands strike (their hit clips swing them
			// to the ball).
			foreach (var server in new[] { h[4], a[4] }) server.transform.GetChild(0).GetChild(2).GetChild(1).localPosition = new Vector3(0, 0.55f, 0);
			Hand(h[4]).AddComponent<ColliderServeAttack>();
			foreach (var spiker in new[] { h[1], h[2], h[3] }) Hand(spiker).AddComponent<ColliderAttack>();
			foreach (var blocker in new[] { h[0], a[0], a[1], a[2] }) Hand(blocker);
			a[0].AddComponent<PassorAI>(); a[4].AddComponent<ServeAI>(); a[5].AddComponent<ReciveAI>();

			// The zones where a setter takes the ball, by the net on each side.
			// The home ones stay where the scene has them (the mirror of the away ones, which
			// ControlScript places by the side player1 names).
			var pos1 = Zone("posPassor1", typeof(ColliderPosPassor)); var pos2 = Zone("posPassor2", typeof(ColliderPosPassor));
			pos1.transform.position = new Vector3(17.992f, 13.71f, 0); pos2.transform.position = new Vector3(18.074f, 14.309f, 0);
			var apos1 = Zone("posPassor1", typeof(ColliderPosPassorAI)); var apos2 = Zone("posPassor2", typeof(ColliderPosPassorAI));
			var sel = Zone("recPass1", typeof(PassorSelect));

			// The receive colliders on each libero: body and feet, and the forced receive.
			foreach (var part in new[] { "Body", "R-Foot-Down", "L-Foot-Down" })
			{
				Link(Part(h[5], part, 0, 0.5f, 0.5f, 0.9f).AddComponent<ReciveCollider>(), "Mcamera", cam, "Libero", h[5], "pos", pos1);
				Link(Part(a[5], part, 0, 0.5f, 0.5f, 0.9f).AddComponent<ReciveColliderAI>(), "Libero1", a[5]);
			}
			Link(Part(h[5], "Fix", 0, 0.5f, 0.6f, 1f).AddComponent<ReciveFixCollider>(), "Mcamera", cam, "Libero", h[5]);
			Link(Part(a[5], "Fix", 0, 0.5f, 0.6f, 1f).AddComponent<ReciveFixColliderAI>(), "Libero1", a[5]);
			Part(h[5], "Head", 0, 1.2f, 0.3f, 0.3f).AddComponent<ReciveHead>();
			h[5].AddComponent<Reach>();
			Part(a[5], "Head", 0, 1.2f, 0.3f, 0.3f).AddComponent<ReciveHeadAI>();

			// The bench (setter, libero, four spikers), off the court.
			var benchHolder = Object("Bench"); benchHolder.SetActive(false);
			var bench = new[] { "ChPassor", "ChLibero", "ChP1", "ChP2", "ChP3", "ChP4" }.Select((n, i) => { var b = Player(n, GGD.GS_IdTeam1, 7 + i); b.transform.SetParent(benchHolder.transform, false); return b; }).ToArray();
			// The card pair of the substitution the match suggests (out, in) and its arrow, on a panel.
			var suggestion = Object("Suggestion"); suggestion.SetActive(false);
			var gp = new System.Collections.Generic.List<Transform> { Child(suggestion, "Out").transform, Child(suggestion, "In").transform, Child(Child(Child(suggestion, "Cards"), "Row"), "Arrow").transform };

			var csc = cam.GetComponent<ControlScript>();
			Link(csc, "ChPassorHome", bench[0], "ChliberoHome", bench[1], "ChP1Home", bench[2], "ChP2Home", bench[3], "ChP3Home", bench[4], "ChP4Home", bench[5], "PlayerGP", gp);
			Link(csc, "ball", ball, "passorHome", h[0], "sp1Home", h[1], "sp2Home", h[2], "sp3Home", h[3], "serveHome", h[4], "liberoHome", h[5],
				"passorAway", a[0], "sp1Away", a[1], "sp2Away", a[2], "sp3Away", a[3], "serveAway", a[4], "liberoAway", a[5], "posPassorAwayN1", apos1, "posPassorAwayN2", apos2);
			// The substitution panel (Subs): the home players' cards Sub0..Sub11 in the controller's
			// order (court: server, setter, libero, spikers 1 to 3; bench: setter, libero, four
			// spikers), each dragged (DragHandler_IN_GamePlay) and dropped on (Change_Player_IN_GamePlay).
			string[] roles = { "Servs", "Passor", "Libero", "Spiker1", "Spiker2", "Spiker3", "Passor", "Libero", "Playerch1", "Playerch2", "Playerch3", "Playerch4" };
			var cards = roles.Select((r, i) => { var c = Object("Sub" + i, typeof(Button), typeof(CanvasGroup), typeof(DragHandler_IN_GamePlay), typeof(Change_Player_IN_GamePlay)); c.tag = r; c.transform.SetParent(csc.Subs.transform, false); return c.GetComponent<Button>(); }).ToList();
			foreach (var c in cards) Link(c.GetComponent<DragHandler_IN_GamePlay>(), "Panel", csc.Subs.transform, "PlayerItem", cards);
			Link(cam.GetComponent<CameraScript>(), "target", ball);
			Link(cam.GetComponent<DefenceScript>(), "passor", h[0], "sp1", h[1], "sp2", h[2], "ball", ball);
			Link(cam.GetComponent<DefenceAI>(), "passor", a[0], "sp1", a[1], "sp2", a[2], "ball", ball);
			Link(ball.AddComponent<BallScript>(), "Mcamera", cam, "Libero", h[5], "Libero1", a[5], "passorHome", h[0], "sp1Home", h[1], "sp2Home", h[2], "passorAway", a[0], "sp1Away", a[1], "sp2Away", a[2]);
			Link(h[5].GetComponent<ReciveScript>(), "ball", ball, "passor", h[0], "sp1", h[1], "sp2", h[2], "sp3", h[3], "sp4", h[4], "Libero1", a[5], "posPassor1", pos1, "posPassor2", pos2, "FixCollider", h[5].transform.Find("Fix").gameObject);
			Link(a[5].GetComponent<ReciveAI>(), "cameraM", cam, "lib", h[5], "passor1", a[0], "ball", ball, "passor", a[0], "sp1", a[1], "sp2", a[2], "sp3", a[3], "sp4", a[4], "posPassor1", apos1, "posPassor2", apos2, "FixCollider", a[5].transform.Find("Fix").gameObject);
			Link(h[0].GetComponent<PassorScript>(), "ball", ball, "sp1", h[1], "sp2", h[2], "sp3", h[3], "sp4", h[4], "Libero", h[5], "Libero1", a[5]);
			Link(a[0].GetComponent<PassorAI>(), "ball", ball, "sp1", a[1], "sp2", a[2], "sp3", a[3], "sp4", a[4]);
			Link(h[4].GetComponent<ServeScript>(), "ball", ball, "passor", h[0], "sp1", h[1], "sp2", h[2], "sp3", h[3]);
			Link(a[4].GetComponent<ServeAI>(), "ball", ball, "passor", a[0], "sp1", a[1], "sp2", a[2], "sp3", a[3]);
			Link(sel.GetComponent<PassorSelect>(), "passor", h[0], "passorAI", a[0], "Libero", h[5], "Libero1", a[5]);
		}

		/// <summary>A player: blank sprites, its Animator, its PlayerClass from the team on court.</summary>
		static GameObject Player(string name, int team, int slot)
		{
			var g = Object(name, typeof(Animator), typeof(SpriteRenderer), typeof(PlayerClass));
			var pc = g.GetComponent<PlayerClass>();
			pc.IDC = team.ToString(); pc.IDP = slot.ToString(); pc.NUMP = slot; pc.FLEN = name; pc.FLFA = name; pc.FLKU = name;
			// The hands (GetChild(0).GetChild(3).GetChild(1)), that block and strike: at rest in front
			// of the body; the clips (Swing) raise them.
			Box(g.transform.GetChild(0).GetChild(3).GetChild(1).gameObject, 0, 0, 0.25f, 0.5f, true).transform.localPosition = new Vector3(0.2f, 0.6f, 0);
			return g;
		}
		/// <summary>A player's hands (GetChild(0).GetChild(3).GetChild(1)), moved by the clips (Swing).</summary>
		static GameObject Hand(GameObject player)
		{
			var hand = player.transform.GetChild(0).GetChild(3).GetChild(1);
			hand.gameObject.AddComponent<Swing>();
			return hand.gameObject;
		}

		/// <summary>
		/// Stands in for the hit and block clips (Unity's part): while the player's Animator plays a
		/// hit (serve, spike), the clip brings the striking hand to the ball; a block (Def*) raises
		/// the hands over the top of the net (x 18.4, up to y 14); otherwise they are at rest.
		/// </summary>
		public class Swing : MonoBehaviour
		{
			static readonly string[] hits = { "Simple_Hit", "Moji-Pareshi_Hit", "Hawai_Hit", "Pareshi_Hit", "Hit", "Simple_S2_Hit", "Simple_S3_Hit" };
			static readonly string[] blocks = { "Def", "Def1", "Def2", "Def3", "Def_S", "Def1_S", "Def2_S", "Def3_S", "Def_S2", "Def1_S2", "Def2_S2", "Def3_S2" };
			Vector3 rest;
			Animator player;
			Transform ball;
			void Start() { rest = transform.localPosition; player = transform.parent.parent.parent.GetComponent<Animator>(); ball = GameObject.Find("Ball").transform; }
			void Update()
			{
				if (hits.Any(player.GetBool)) transform.position = ball.position;
				else if (blocks.Any(player.GetBool)) transform.position = new Vector3(18.4f - Mathf.Sign(player.transform.localScale.x) * 0.2f, 14.25f, 0);
				else transform.localPosition = rest;
			}
		}

		/// <summary>
		/// Stands in for the home libero's receive clips (Unity's part): ReciveScript picks the clip
		/// by where the ball will be (xM ahead of the libero, at the height yM) and times it to the
		/// ball; while it plays, the arms (Body), or the foot for Foot, are at that point.
		/// </summary>
		public class Reach : MonoBehaviour
		{
			static readonly string[] clips = { "Receive", "Stand", "Foot", "Dive_F", "Dive_B", "ReceiveConst" };
			Transform body, foot;
			Vector3 bodyRest, footRest;
			Animator anim;
			ReciveScript rs;
			void Start()
			{
				body = transform.Find("Body"); foot = transform.Find("R-Foot-Down");
				bodyRest = body.localPosition; footRest = foot.localPosition;
				anim = GetComponent<Animator>(); rs = GetComponent<ReciveScript>();
			}
			void Update()
			{
				string clip = clips.FirstOrDefault(c => anim.GetCurrentAnimatorStateInfo(0).IsName(c));
				body.localPosition = bodyRest; foot.localPosition = footRest;
				if (clip == null || clip == "ReceiveConst") return;
				float xM = Field("xM"), yM = Field("yM");
				var at = new Vector3(transform.position.x + Mathf.Sign(transform.localScale.x) * xM, yM == 0 ? transform.position.y : yM, 0);
				(clip == "Foot" ? foot : body).position = at;
			}
			float Field(string n) { return (float)typeof(ReciveScript).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rs); }
		}

		static GameObject Zone(string name, Type script) { var g = Object(name, script); Box(g, 0, 0, 0.6f, 0.6f, true); return g; }
		static GameObject Part(GameObject player, string name, float x, float y, float w, float hgt)
		{
			var g = Child(player, name);
			Box(g, 0, 0, w, hgt, true).transform.localPosition = new Vector3(x, y, 0);
			return g;
		}
		static GameObject Child(GameObject parent, string name) { var g = new GameObject(name); g.transform.SetParent(parent.transform, false); return g; }
		static GameObject Box(GameObject g, float x, float y, float w, float hgt, bool trigger)
		{
			var b = g.GetComponent<BoxCollider2D>();
			b.size = new Vector2(w, hgt); b.isTrigger = trigger;
			if (x != 0 || y != 0) g.transform.position = new Vector3(x, y, 0);
			return g;
		}
		/// <summary>The inspector links that two scripts share: field name, object, ...</summary>
		static T Link<T>(T script, params object[] pairs) where T : Component
		{
			for (int i = 0; i < pairs.Length; i += 2)
			{
				var f = script.GetType().GetField((string)pairs[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? throw new ArgumentException(script.GetType().Name + " has no field " + pairs[i]);
				f.SetValue(script, pairs[i + 1]);
			}
			return script;
		}
	}
}
