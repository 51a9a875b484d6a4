/*
 * Animates the player-one receiver and the team-mates around it by setting Animator bools from
 * coroutines that wait a fixed time and then return each clip to idle. Each team-mate receive
 * (sp2, sp3, passor) first reports itself to the other side. With typeTwoPlayers 1 it adds a
 * framed string under a fresh random key to coiCreScript.messageBuffer, and otherwise it calls
 * SendWifiDirectMessage. A receive starts through fixRecive or a startRecive key, which sets the
 * setter's play and then runs step1 after the wait that getTime works out. Game state is shared
 * through static fields of this and other scripts, such as ReciveHeadP1.runFall and
 * ControlScriptP1's hit counters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveScriptP1 : MonoBehaviour
{
	private GlobalGameData GGD;
	private bool active;
	public Vector3 pos;
	public GameObject ball;

	public GameObject cameraM;

	public GameObject Lib1;

	public GameObject passor;

	public GameObject passor1;

	public GameObject sp1;

	public GameObject sp2;

	public GameObject sp3;

	public GameObject sp4;

	public GameObject FixCollider;

	public float power;

	public GameObject posPassor1;

	public GameObject posPassor2;

	public GameObject FootPassor;

	private bool oneAclick;

	private float theta;

	private float g;

	private Vector2 fingerStart;

	private Vector2 fingerEnd;

	private Vector2 fingerStart2;

	private Vector2 fingerEnd2;

	private Vector2 fingerStart3;

	private Vector2 fingerEnd3;

	private bool twoTouch;

	private bool threeTouch;

	private float powerU;

	private float powerD;

	private float powerR;

	private float checkTwoTouch;

	private float checkThreeTouch;

	private string move;

	private float speedmove;

	private float xM;

	private float yM;

	private float TimeRecive;

	private float speedAnim;

	public bool animPlay;

	public bool activeAttack;

	public bool serveAIHit;

	private ControlScriptP1 csc;

	private float xNotPass;

	public int reciveSelected;

	private coiCreScript chatMulti;

	private int typeTwoPlayers;

	private Dictionary<float, float> timeDi;

	private ReciveP2 rs1;

	private bool bAt;

	public GameObject passorAttack;

	private int kkj;

	public bool reciveRun1;

	private bool allowBeforRecive;

	private bool fixRun;

	private bool send2p;

	/// <summary>
	/// Knocks the ball away with a force of 20 × ControlP2.power and records the touch as a
	/// receive. It counts a hit, plays a random hard-hit sound and starts the fall clip.
	/// </summary>
	public void runFalll()
	{
		// The push direction follows ControlScriptP1.player1: +x when "right", −x otherwise.
		if (ControlScriptP1.player1 == "right")
		{
			ball.GetComponent<Rigidbody2D>().AddForce(Vector2.right * ControlP2.power * 20f);
		}
		else
		{
			ball.GetComponent<Rigidbody2D>().AddForce(-Vector2.right * ControlP2.power * 20f);
		}
		ControlScriptP1.lastTouchP1 = "recive";
		ReciveHeadP1.runFall = true;
		ControlScriptP1.OneHit++;
		ControlScriptP1.TwoHit = 0;
		// Random.Range with int bounds excludes the upper bound, so the name ends in 1 to 4.
		BallScript2.nameAudio = "hithard" + Random.Range(1, 5);
		BallScript2.playAudio = true;
		StartCoroutine(fallRun("fall"));
	}

	/// <summary>
	/// Only "fall" does anything. It clears the other clips, holds Idle_ON for one 0.02 s step,
	/// then sets Fall, and after 2.4 s more it goes back to idle.
	/// </summary>
	private IEnumerator fallRun(string s)
	{
		if (s == "fall")
		{
			yield return new WaitForSeconds(0.02f);
			GetComponent<Animator>().SetBool("Idle_ON", value: true);
			GetComponent<Animator>().SetBool("Walk_B", value: false);
			GetComponent<Animator>().SetBool("Walk_F", value: false);
			GetComponent<Animator>().SetBool("Receive", value: false);
			GetComponent<Animator>().SetBool("Foot", value: false);
			GetComponent<Animator>().SetBool("Stand", value: false);
			GetComponent<Animator>().SetBool("Dive_F", value: false);
			GetComponent<Animator>().SetBool("Dive_B", value: false);
			yield return new WaitForSeconds(0.02f);
			GetComponent<Animator>().SetBool("Walk_B", value: false);
			GetComponent<Animator>().SetBool("Walk_F", value: false);
			GetComponent<Animator>().SetBool("Receive", value: false);
			GetComponent<Animator>().SetBool("Foot", value: false);
			GetComponent<Animator>().SetBool("Stand", value: false);
			GetComponent<Animator>().SetBool("Dive_F", value: false);
			GetComponent<Animator>().SetBool("Dive_B", value: false);
			GetComponent<Animator>().SetBool("Fall", value: true);
			GetComponent<Animator>().SetBool("Idle_ON", value: false);
			yield return new WaitForSeconds(2.4f);
			// runfall, set true in runFalll, stays true for about 2.44 s: 0.02 + 0.02 + 2.4.
			ReciveHeadP1.runFall = false;
			GetComponent<Animator>().SetBool("Fall", value: false);
			GetComponent<Animator>().SetBool("Idle_ON", value: true);
		}
	}

	/// <summary>
	/// Draws keys from 100 to 9999 until one is not already in messageBuffer, so the callers' Add
	/// never meets a duplicate key. If all 9900 keys are in use it does not return.
	/// </summary>
	private int getKeyBuffer()
	{
		int num = Random.Range(100, 10000);
		while (coiCreScript.messageBuffer.ContainsKey(num))
		{
			num = Random.Range(100, 10000);
		}
		return num;
	}

	/// <summary>
	/// Resets the static receive flags and caches the components that the receive code uses.
	/// </summary>
	private void Start()
	{
		ReciveHeadP1.runFall = false;
		activeRecive = false;
		ReciveOk = false;
		firstRecive = false;
		csc = cameraM.GetComponent<ControlScriptP1>();
		activeAttack = false;
		animPlay = false;
		speedmove = GlobalGameData.proHome["Def"];
		typeTwoPlayers = GlobalGameData.typeTwoPlayers;
		firstRecive = false;
		// GameObject.Find returns null when no object has that name, and the GetComponent call on
		// it then throws, so "CoiCre" and "Libero 1" must be in the scene.
		chatMulti = GameObject.Find("CoiCre").GetComponent<coiCreScript>();
		rs1 = GameObject.Find("Libero 1").GetComponent<ReciveP2>();
		// serveAIHit is set only when serveAllow is 2; otherwise it keeps its Inspector value.
		if (ControlScriptP1.serveAllow == 2)
		{
			serveAIHit = true;
		}
	}

	/// <summary>
	/// Starts sp2's receive only when sp2 is idle, the ball moves faster than 1 unit/s along x, and
	/// sp2 stands at least 0.5 units from this player along x.
	/// </summary>
	public void checkReciveSp2()
	{
		if (sp2.GetComponent<Animator>().GetBool("Idle_ON") && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 1f && Mathf.Abs(base.transform.position.x - sp2.transform.position.x) >= 0.5f)
		{
			StartCoroutine(Sp2ReciveAnim());
		}
	}

	public void checkReciveSp3()
	{
		// This receive needs a faster ball (|vx| > 3) than sp2 does (|vx| > 1).
		if (sp3.GetComponent<Animator>().GetBool("Idle_ON") && Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x) > 3f && Mathf.Abs(base.transform.position.x - sp3.transform.position.x) >= 0.5f)
		{
			// Unlike sp2's receive, sp3's does not set the setter's recive flag.
			StartCoroutine(Sp3ReciveAnim());
		}
	}

	/// <summary>
	/// passorRecive's code chooses the setter's spot, facing and clip, with 0 meaning no receive.
	/// Codes 1 to 3 play the hand receive (kind 1) and codes 4 and 6 the foot receive (kind 2). Any
	/// other code does nothing.
	/// </summary>
	public void checkRecivePassor()
	{
		int num = passorRecive();
		// The setter must be idle and at least 1 unit from this player along x.
		if (!passor.GetComponent<Animator>().GetBool("Idle_ON") || num == 0 || Mathf.Abs(base.transform.position.x - passor.transform.position.x) < 1f)
		{
			return;
		}
		// On the left the setter is placed at x 17.6 to 18.2, on the right at 18.65 to 19.2. A
		// localScale.x of −1 mirrors the sprite, and code 3 faces opposite ways on the two sides.
		if (ControlScriptP1.player1 == "left")
		{
			switch (num)
			{
			case 1:
				passor.transform.localScale = new Vector3(-1f, 1f, 1f);
				passor.transform.position = new Vector3(18.2f, 12.9f, 0f);
				StartCoroutine(passorReciveAnim(1));
				break;
			case 2:
				passor.transform.localScale = new Vector3(1f, 1f, 1f);
				passor.transform.position = new Vector3(17.67f, 12.9f, 0f);
				StartCoroutine(passorReciveAnim(1));
				break;
			case 3:
				passor.transform.localScale = new Vector3(-1f, 1f, 1f);
				passor.transform.position = new Vector3(18f, 12.9f, 0f);
				StartCoroutine(passorReciveAnim(1));
				break;
			case 4:
				passor.transform.localScale = new Vector3(1f, 1f, 1f);
				passor.transform.position = new Vector3(17.6f, 12.9f, 0f);
				StartCoroutine(passorReciveAnim(2));
				break;
			case 6:
				passor.transform.localScale = new Vector3(-1f, 1f, 1f);
				passor.transform.position = new Vector3(18.2f, 12.9f, 0f);
				StartCoroutine(passorReciveAnim(2));
				break;
			}
			return;
		}
		switch (num)
		{
		case 1:
			passor.transform.localScale = new Vector3(-1f, 1f, 1f);
			passor.transform.position = new Vector3(19.1f, 12.9f, 0f);
			StartCoroutine(passorReciveAnim(1));
			break;
		case 2:
			passor.transform.localScale = new Vector3(1f, 1f, 1f);
			passor.transform.position = new Vector3(18.65f, 12.9f, 0f);
			StartCoroutine(passorReciveAnim(1));
			break;
		case 3:
			passor.transform.localScale = new Vector3(1f, 1f, 1f);
			passor.transform.position = new Vector3(18.85f, 12.9f, 0f);
			StartCoroutine(passorReciveAnim(1));
			break;
		case 4:
			passor.transform.localScale = new Vector3(-1f, 1f, 1f);
			passor.transform.position = new Vector3(19.2f, 12.9f, 0f);
			StartCoroutine(passorReciveAnim(2));
			break;
		case 6:
			passor.transform.localScale = new Vector3(1f, 1f, 1f);
			passor.transform.position = new Vector3(18.85f, 12.9f, 0f);
			StartCoroutine(passorReciveAnim(2));
			break;
		}
	}

	/// <summary>
	/// Plays sp2's ReciveBall clip at double speed for 0.5 s, marking the setter as receiving for
	/// the same span.
	/// </summary>
	private IEnumerator Sp2ReciveAnim()
	{
		if (typeTwoPlayers == 1)
		{
			// Buffered messages are wrapped in "@$" and "#@", while WiFi Direct messages are sent
			// bare.
			coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$r50#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("r50");
		}
		passor.GetComponent<PassorScriptP1>().recive = true;
		sp2.GetComponent<Animator>().speed = 2f;
		sp2.GetComponent<Animator>().SetBool("Idle_ON", value: false);
		sp2.GetComponent<Animator>().SetBool("ReciveBall", value: true);
		yield return new WaitForSeconds(0.5f);
		sp2.GetComponent<Animator>().speed = 1f;
		sp2.GetComponent<Animator>().SetBool("Idle_ON", value: true);
		sp2.GetComponent<Animator>().SetBool("ReciveBall", value: false);
		passor.GetComponent<PassorScriptP1>().recive = false;
	}

	/// <summary>
	/// The same 0.5 s double-speed receive as sp2's, for sp3, reported as r51.
	/// </summary>
	private IEnumerator Sp3ReciveAnim()
	{
		if (typeTwoPlayers == 1)
		{
			coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$r51#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("r51");
		}
		sp3.GetComponent<Animator>().speed = 2f;
		sp3.GetComponent<Animator>().SetBool("Idle_ON", value: false);
		sp3.GetComponent<Animator>().SetBool("ReciveBall", value: true);
		yield return new WaitForSeconds(0.5f);
		sp3.GetComponent<Animator>().speed = 1f;
		sp3.GetComponent<Animator>().SetBool("Idle_ON", value: true);
		sp3.GetComponent<Animator>().SetBool("ReciveBall", value: false);
	}

	/// <summary>
	/// Kind 1 plays PassorRecive at double speed for 0.5 s. Kind 2 waits 0.1 s, then plays
	/// FootRecive at the current speed with FootPassor active for 0.8 s. Both report "pr&gt;" with
	/// the scale, x, y and the kind.
	/// </summary>
	private IEnumerator passorReciveAnim(int s)
	{
		if (s == 1)
		{
			if (typeTwoPlayers == 1)
			{
				coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$pr>" + string.Format("{0:0.##}", passor.transform.localScale.x.ToString()) + ">" + string.Format("{0:0.##}", passor.transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", passor.transform.position.y.ToString()) + ">1#@");
			}
			else
			{
				coiCreScript.SendWifiDirectMessage("pr>" + string.Format("{0:0.##}", passor.transform.localScale.x.ToString()) + ">" + base.transform.position.x + ">" + passor.transform.position.y + ">1");
			}
			passor.GetComponent<PassorScriptP1>().recive = true;
			passor.GetComponent<Animator>().speed = 2f;
			passor.GetComponent<Animator>().SetBool("Def", value: false);
			passor.GetComponent<Animator>().SetBool("Def1", value: false);
			passor.GetComponent<Animator>().SetBool("Def2", value: false);
			passor.GetComponent<Animator>().SetBool("Def3", value: false);
			passor.GetComponent<Animator>().SetBool("Short_Pass", value: false);
			passor.GetComponent<Animator>().SetBool("Long_Pass", value: false);
			passor.GetComponent<Animator>().SetBool("Idle_ON", value: false);
			passor.GetComponent<Animator>().SetBool("PassorRecive", value: true);
			yield return new WaitForSeconds(0.5f);
			passor.GetComponent<Animator>().speed = 1f;
			passor.GetComponent<Animator>().SetBool("Idle_ON", value: true);
			passor.GetComponent<Animator>().SetBool("PassorRecive", value: false);
			passor.GetComponent<PassorScriptP1>().recive = false;
		}
		else if (s == 2)
		{
			yield return new WaitForSeconds(0.1f);
			if (typeTwoPlayers == 1)
			{
				coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$pr>" + string.Format("{0:0.##}", passor.transform.localScale.x.ToString()) + ">" + string.Format("{0:0.##}", passor.transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", passor.transform.position.y.ToString()) + ">2#@");
			}
			else
			{
				coiCreScript.SendWifiDirectMessage("pr>" + string.Format("{0:0.##}", passor.transform.localScale.x.ToString()) + ">" + base.transform.position.x + ">" + passor.transform.position.y + ">2");
			}
			FootPassor.SetActive(value: true);
			passor.GetComponent<PassorScriptP1>().recive = true;
			passor.GetComponent<Animator>().SetBool("Def", value: false);
			passor.GetComponent<Animator>().SetBool("Def1", value: false);
			passor.GetComponent<Animator>().SetBool("Def2", value: false);
			passor.GetComponent<Animator>().SetBool("Short_Pass", value: false);
			passor.GetComponent<Animator>().SetBool("Long_Pass", value: false);
			passor.GetComponent<Animator>().SetBool("Idle_ON", value: false);
			passor.GetComponent<Animator>().SetBool("FootRecive", value: true);
			yield return new WaitForSeconds(0.8f);
			FootPassor.SetActive(value: false);
			passor.GetComponent<Animator>().SetBool("Idle_ON", value: true);
			passor.GetComponent<Animator>().SetBool("FootRecive", value: false);
			passor.GetComponent<PassorScriptP1>().recive = false;
		}
	}

	// The libero's state that the two-player scripts and the messages share.
	public static bool ReciveOk, activeRecive, firstRecive, getPos, startMovehappy;
	/// <summary>
	/// state names the Animator bool that step1 turns on, such as "Receive", "ReceiveConst" or
	/// "Foot".
	/// </summary>
	public static string state = "Receive", disBall = "", posForPassor = "";
	public static float xMove;
	public static int startHappyanim;

	/// <summary>
	/// How long to wait before the receive clip starts, and speedAnim so that the clip ends as the
	/// ball arrives (0: start at once). timeDi holds each clip's lead time by reach (xM).
	/// </summary>
	float getTime()
	{
		TimeRecive = Mathf.Abs(TimeRecive);
		speedAnim = 1f;
		// A plain "Receive", or one arriving in 0.04 s or less, starts at once at normal speed.
		if (state == "Receive" || TimeRecive <= 0.04f) return 0f;
		TimeRecive -= 0.04f;
		// The lookup needs an exact float key, so a reach with no entry starts at once.
		if (timeDi == null || !timeDi.ContainsKey(xM)) return 0f;
		float lead = timeDi[xM];
		// Example: with 0.54 s left, 0.5 remains after the 0.04 cut. With a lead of 0.3 the clip
		// waits 0.2 s at speed 1.
		if (TimeRecive >= lead) return TimeRecive - lead;
		// Too little time speeds the clip up instead: with 0.2 left and a lead of 0.3, the speed
		// is 1.5 and the clip starts at once.
		speedAnim = lead / TimeRecive;
		// A needed speed above 3.1 (lead 0.7 with 0.2 left gives 3.5) falls back to normal speed.
		if (speedAnim > 3.1f) speedAnim = 1f;
		return 0f;
	}

	/// <summary>A receive forced by the fixed collider (a slowed spike): ReceiveConst at once.</summary>
	public void fixRecive()
	{
		// Sets the collider's flag, then runs step1 with no wait.
		FixCollider.GetComponent<ReciveFixColliderP1>().a = true;
		activeAttack = false;
		fixRun = true;
		active = true;
		state = "ReceiveConst";
		reciveRun1 = true;
		StartCoroutine(startRecive("step1", 0f));
	}

	/// <summary>
	/// "step1" plays the receive clip (state) after t seconds, once per receive. The other keys
	/// choose the setter's play (PassorScriptP1.state), then start step1 with getTime's wait.
	/// </summary>
	IEnumerator startRecive(string s, float t)
	{
		if (s != "step1")
		{
			yield return new WaitForSeconds(t);
			PassorScriptP1.state = s;
			activeAttack = false;
			active = true;
			typeRecive();
			reciveRun1 = true;
			// getTime runs only after typeRecive has returned.
			StartCoroutine(startRecive("step1", getTime()));
			yield break;
		}
		// Each step1 sets allowBeforRecive at its start. Of several pending step1 runs, only the
		// first to end its wait plays the clip, because it clears the flag for the others.
		oneAclick = false;
		allowBeforRecive = true;
		yield return new WaitForSeconds(t);
		// The clip is also dropped if reciveRun1 was cleared during the wait or the player is
		// falling.
		if (!reciveRun1 || !allowBeforRecive || GetComponent<Animator>().GetBool("Fall")) yield break;
		allowBeforRecive = false;
		Animator an = GetComponent<Animator>();
		// ReceiveConst always plays at double speed, and other states play at getTime's speedAnim.
		an.speed = state == "ReceiveConst" ? 2f : speedAnim;
		an.SetBool("Idle_ON", false);
		an.SetBool("Walk_F", false);
		an.SetBool("Walk_B", false);
		an.SetBool(state, true);
		// A foot receive keeps animPlay true until AnimPlay("libAgain") clears it.
		if (state == "Foot") animPlay = true;
	}

	/// <summary>
	/// The team-mates' clips that a receive leads to, each after its wait: the setter's pass
	/// (pasorDown, passorUp), the spikers' run-ups (fastSp1 .. simpleSp3), the return to idle
	/// (...Idle, ...IdleDef, libAgain), and the setter zone opening again (changeState).
	/// </summary>
	IEnumerator AnimPlay(string s, float time)
	{
		yield return new WaitForSeconds(time);
		if (s == "changeState")
		{
			// The setter zone reopens only while the game is running.
			if (ControlScriptP1.gameStart) ColliderPosPassorP1.allowRecive = true;
			yield break;
		}
		if (s == "libAgain")
		{
			animPlay = false;
			GetComponent<Animator>().SetBool("Idle_ON", true);
			yield break;
		}
		// The key chooses the player: a "pas" prefix means the setter, then sp1 or sp2 by prefix
		// or suffix, and anything else goes to sp3. For example, "fastSp1" goes to sp1 and
		// "simpleSp3" goes to sp3.
		GameObject who = s.StartsWith("pas") ? passor : (s.StartsWith("sp1") || s.EndsWith("Sp1")) ? sp1 : (s.StartsWith("sp2") || s.EndsWith("Sp2")) ? sp2 : sp3;
		Animator an = who.GetComponent<Animator>();
		if (s.EndsWith("Idle") || s.EndsWith("IdleDef"))
		{
			// Going back to idle clears every defence and pass bool first.
			foreach (string d in new[] { "Def", "Def1", "Def2", "Def3", "Def_S", "Def1_S", "Def2_S", "Def3_S", "Short_Pass", "Long_Pass" }) an.SetBool(d, false);
			an.SetBool(who == sp1 ? "Idle-ON" : "Idle_ON", true);
			yield break;
		}
		an.SetBool("Idle_ON", false);
		// "pasorDown" maps to Short_Pass and "passorUp" to Long_Pass, and any other key is used as
		// the bool's own name.
		an.SetBool(s == "pasorDown" ? "Short_Pass" : s == "passorUp" ? "Long_Pass" : s, true);
		// The chosen player needs a PlayerClass component, or this line throws.
		who.GetComponent<PlayerClass>().animPlay = true;
	}
}
