using System.Linq;
using UnityEngine;

namespace Play
{
	public static partial class Scenes
	{
		// The daily basket challenge: CameraSabad on the main camera, the server (serveSabad) at the
		// match's left serve spot with the ball in its hand and CoSabadMove on its hitting hand, the six
		// baskets with their prize triggers (awardColid: 1 the farthest, 2 the two middle ones, 3 the
		// three near ones), the floor "BGEarth", and the ads script that the lose panel's video button calls.
		[Scene("sabad")]
		static void Sabad()
		{
			Lengths("CameraSabad.uipic", 2);
			var cam = MainCamera(typeof(CameraSabad)).GetComponent<CameraSabad>();
			Object("Ads", typeof(adsScript));
			Hide(cam.msgpanel, cam.vidpanel, cam.winpanel, cam.challengebtn.transform, cam.TimerUi.transform, cam.HeartUI.transform, cam.GUIFade.transform);
			Box(Object("BGEarth"), 21f, 11.6f, 100f, 1f, false);

			var server = Object("Servs", typeof(Animator), typeof(SpriteRenderer), typeof(serveSabad));
			server.transform.position = new Vector3(9.5f, 12.4f, 0);
			var ball = Object("Ball", typeof(SpriteRenderer), typeof(CircleCollider2D), typeof(AudioSource), typeof(BallSabad));
			ball.GetComponent<CircleCollider2D>().radius = 0.12f;
			ball.transform.SetParent(server.transform.GetChild(0).GetChild(2).GetChild(1), false);
			ball.transform.position = new Vector3(9.7f, 13.4f, 0);
			// The hitting hand reaches the heights of every serve's window above the toss.
			var hand = server.transform.GetChild(0).GetChild(3).GetChild(1).gameObject;
			Box(hand, 0, 0, 2.5f, 2.4f, true).transform.position = new Vector3(9.7f, 13.9f, 0);
			hand.AddComponent<CoSabadMove>();
			Link(hand.AddComponent<ServeSwing>(), "server", server.GetComponent<Animator>());
			Link(server.GetComponent<serveSabad>(), "ball", ball);

			Link(cam, "ball", ball);
			foreach (var (field, prize) in new[] { ("basket1", 1), ("basket2", 2), ("basket22", 2), ("basket3", 3), ("basket33", 3), ("basket333", 3) })
			{
				var basket = (GameObject)typeof(CameraSabad).GetField(field).GetValue(cam);
				var award = Box(Child(basket, "award"), 0, 0, 1f, 0.3f, true);
				award.AddComponent<awardColid>().TypeAward = prize;
				award.AddComponent<Net>();
			}
		}

		/// <summary>
		/// The serve's hit animation (a clip in Unity's scene): the hand swings through the ball's
		/// path only while the server plays a hit.
		/// </summary>
		class ServeSwing : MonoBehaviour
		{
			public Animator server;
			static readonly string[] hits = { "Simple_Hit", "Moji-Pareshi_Hit", "Pareshi_Hit", "Hawai_Hit" };
			void Update() { GetComponent<BoxCollider2D>().enabled = hits.Any(server.GetCurrentAnimatorStateInfo(0).IsName); }
		}

		/// <summary>
		/// The basket's net (colliders that Unity's physics stops the ball on; the engine stand-in has no
		/// solver): the ball that drops into the basket stays there.
		/// </summary>
		class Net : MonoBehaviour
		{
			void OnTriggerEnter2D(Collider2D c)
			{
				if (c.gameObject.name != "Ball") return;
				var rb = c.GetComponent<Rigidbody2D>();
				rb.velocity = Vector2.zero;
				rb.gravityScale = 0;
			}
		}
	}
}
