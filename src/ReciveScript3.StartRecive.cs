/*
 * Times a receiving player's reception animation against the ball's flight and launches passes
 * toward a setter position. Each pass kind handled by startRecive waits for activeRecive with no
 * touch on the screen, records the kind in PassorScript3.state, calls typeRecive and getTime, then
 * runs startRecive's "step1" with the returned delay. getTime and the Receive prediction in step1
 * write speedAnim, which step1 applies and uses to shorten its hold times. The static state string
 * names both the branch taken and the Animator bool set and cleared. passRun computes the ball's
 * launch velocity and schedules passer and spiker animations around its flight time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveScript3 : MonoBehaviour
{
	private bool active;

	public GameObject ball;

	public GameObject passor;

	public GameObject sp1;

	public GameObject FixCollider;

	public GameObject posPassor1;

	public GameObject posPassor2;

	private bool oneAclick;

	/// <summary>
	/// Angle of the ball's velocity above the horizontal, in radians, with horizontal speed taken
	/// as positive.
	/// </summary>
	private float theta;

	/// <summary>
	/// Signed vertical acceleration, negative meaning down, from the ball's gravity scale.
	/// </summary>
	private float g;

	private float powerU;

	private float powerD;

	private float powerR;

	/// <summary>
	/// Horizontal offset of the contact point; also the key looked up in timeDi.
	/// </summary>
	private float xM;

	/// <summary>
	/// Predicted ball height at the moment of contact.
	/// </summary>
	private float yM;

	/// <summary>
	/// Seconds until the ball reaches the player; several branches trim 0.04 s off it before
	/// comparing it with a lead time.
	/// </summary>
	private float TimeRecive;

	/// <summary>
	/// Animator speed chosen by getTime or the Receive prediction; step1 divides most hold times by
	/// it.
	/// </summary>
	private float speedAnim;

	public bool activeAttack;

	/// <summary>
	/// Horizontal velocity that would send the ball to passRun's randomly shifted target; it is
	/// stored but not applied to the ball.
	/// </summary>
	private float xNotPass;

	/// <summary>
	/// Lead time in seconds keyed by xM; keys match only on exact float equality.
	/// </summary>
	private Dictionary<float, float> timeDi;

	private bool jakhali;

	private bool jakhali2;

	private bool bAt;

	public bool reciveRun1;

	/// <summary>
	/// Gate for step1: it is set before step1's wait and consumed after it, so when step1 runs
	/// overlap, only the run that finishes its wait first plays.
	/// </summary>
	private bool allowBeforRecive;

	private bool fixRun;

	public static bool activeRecive;

	/// <summary>
	/// Static, so it is shared by every instance; holds both the reception kind and the Animator
	/// bool of the same name.
	/// </summary>
	public static string state;

	public static bool animPlay;

	/// <summary>
	/// Returns the delay before the state's clip starts and sets speedAnim so the clip's lead fits
	/// the remaining time. Stand example: TimeRecive 0.54 with a 0.3 s lead is trimmed to 0.5,
	/// giving a 0.2 s wait at speed 1. With 0.24 it becomes 0.2, giving speed 0.3/0.2 = 1.5 and no
	/// wait. A ratio above 3.1 falls back to base speed. Unlisted states return 0 and leave
	/// speedAnim unchanged.
	/// </summary>
	private float getTime()
	{
		float result = 0f;
		// Negative estimates are folded to positive before any comparison.
		TimeRecive = Mathf.Abs(TimeRecive);
		// Receive does its own timing inside step1, so here it only resets the speed and asks for
		// no delay.
		if (state == "Receive")
		{
			speedAnim = 1f;
			if (TimeRecive <= 0f)
			{
				speedAnim = 1f;
				return 0f;
			}
			return 0f;
		}
		if (state == "Stand")
		{
			if (TimeRecive <= 0.04f)
			{
				speedAnim = 1f;
				return 0f;
			}
			// At or below 0.04 s the clip starts at once; otherwise that margin comes off before
			// the lead is compared.
			TimeRecive -= 0.04f;
			float num2 = 0f;
			if (timeDi.ContainsKey(xM))
			{
				num2 = timeDi[xM];
				if (TimeRecive - num2 >= 0f)
				{
					speedAnim = 1f;
					return TimeRecive - num2;
				}
				speedAnim = num2 / TimeRecive;
				if (speedAnim > 3.1f)
				{
					speedAnim = 1f;
				}
				return 0f;
			}
			speedAnim = 1f;
			return 0f;
		}
		if (state == "Foot")
		{
			animPlay = true;
			if (TimeRecive <= 0.04f)
			{
				speedAnim = 1.3f;
				return 0f;
			}
			TimeRecive -= 0.04f;
			// Foot lead grows with the distance of yM from 0.46 below the transform: 0.2 s at that
			// height plus 0.15 s per 0.19 units, so 0.19 off gives 0.35 s.
			float num3 = 0.2f + Mathf.Abs(yM - base.transform.position.y + 0.46f) * 0.15f / 0.19f;
			if (TimeRecive - num3 >= 0f)
			{
				speedAnim = 1.3f;
				return TimeRecive - num3;
			}
			speedAnim = num3 / TimeRecive;
			if (speedAnim > 3.1f)
			{
				speedAnim = 1.3f;
			}
			return 0f;
		}
		if (state == "Dive_B")
		{
			if (TimeRecive <= 0f)
			{
				speedAnim = 1f;
				return 0f;
			}
			if (TimeRecive - 0.2f >= 0f)
			{
				speedAnim = 1f;
				return TimeRecive - 0.2f;
			}
			// Short of the fixed 0.2 s lead, speed rises linearly: 0.1 s left gives 1 + 0.1/0.2 =
			// 1.5.
			speedAnim = 1f + TimeRecive / 0.2f;
			return 0f;
		}
		if (state == "Dive_F")
		{
			// An xM of zero also starts the clip at once at base speed.
			if (TimeRecive <= 0.04f || xM == 0f)
			{
				speedAnim = 1f;
				return 0f;
			}
			TimeRecive -= 0.04f;
			float num4 = 0f;
			if (timeDi.ContainsKey(xM))
			{
				num4 = timeDi[xM];
				if (TimeRecive - num4 >= 0f)
				{
					speedAnim = 1f;
					return TimeRecive - num4;
				}
				speedAnim = num4 / TimeRecive;
				if (speedAnim > 3.1f)
				{
					speedAnim = 1f;
				}
				return 0f;
			}
			speedAnim = 1f;
			return 0f;
		}
		return result;
	}

	/// <summary>
	/// Starts the constant receive with no delay: flags the fix collider and marks the receiver
	/// busy; step1 clears the collider flag and fixRun after its 1.5 s hold.
	/// </summary>
	public void fixRecive()
	{
		FixCollider.GetComponent<ReciveFixCollider3>().a = true;
		activeAttack = false;
		fixRun = true;
		active = true;
		state = "ReceiveConst";
		reciveRun1 = true;
		StartCoroutine(startRecive("step1", 0f));
	}

	/// <summary>
	/// One coroutine dispatched on s. "step1" plays a reception after waiting t seconds; every
	/// other s is a pass kind that ends by starting "step1" with getTime's delay.
	/// </summary>
	private IEnumerator startRecive(string s, float t)
	{
		if (s == "step1")
		{
			oneAclick = false;
			allowBeforRecive = true;
			yield return new WaitForSeconds(t);
			// If another step1 has consumed allowBeforRecive during this wait, or reciveRun1 is
			// off, the clip is skipped and the reset below runs instead.
			if (reciveRun1 && allowBeforRecive)
			{
				allowBeforRecive = false;
				if (state == "ReceiveConst")
				{
					// Raises Idle_ON at double speed with all movement bools off for 0.05 s, then
					// switches to ReceiveConst.
					GetComponent<Animator>().speed = 2f;
					GetComponent<Animator>().SetBool("Idle_ON", value: true);
					GetComponent<Animator>().SetBool("Walk_F", value: false);
					GetComponent<Animator>().SetBool("Receive", value: false);
					GetComponent<Animator>().SetBool("Stand", value: false);
					GetComponent<Animator>().SetBool("Foot", value: false);
					GetComponent<Animator>().SetBool("Walk_B", value: false);
					yield return new WaitForSeconds(0.05f);
					GetComponent<Animator>().SetBool("Idle_ON", value: false);
					GetComponent<Animator>().SetBool("ReceiveConst", value: true);
				}
				else if (state != "Receive")
				{
					// Uses the speed getTime chose; the Animator bool set is named by state
					// itself.
					GetComponent<Animator>().speed = speedAnim;
					GetComponent<Animator>().SetBool("Idle_ON", value: false);
					GetComponent<Animator>().SetBool("Walk_F", value: false);
					GetComponent<Animator>().SetBool("Walk_B", value: false);
					GetComponent<Animator>().SetBool(state, value: true);
					if (state == "Foot")
					{
						animPlay = true;
					}
				}
				else
				{
					// Receive predicts contact here. Because theta uses |vx|, |v|·cos(theta)
					// equals the horizontal speed.
					g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
					if (ControlScript3.player1 == "left")
					{
						// Time for the ball to cover the gap to a point 0.4 units ahead of the
						// player (+x for the left player, −x otherwise). yM is the ball's height
						// then, always lowered by the size of the vertical displacement.
						float num = Mathf.Abs(base.transform.position.x + 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
						float num2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * num + g * num * num / 2f);
						xM = 0.4f;
						yM = num2;
						TimeRecive = num;
					}
					else
					{
						float num3 = Mathf.Abs(base.transform.position.x - 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
						float num4 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * num3 + g * num3 * num3 / 2f);
						xM = 0.4f;
						yM = num4;
						TimeRecive = num3;
					}
					if (TimeRecive > 0.04f)
					{
						TimeRecive -= 0.04f;
					}
					// The lead scales with distance from 0.25 above the transform at 0.5 s per
					// 0.69 units, so yM at y−0.095 gives 0.345·0.5/0.69 = 0.25 s.
					float num5 = Mathf.Abs(base.transform.position.y + 0.25f - yM) * 0.5f / 0.69f;
					// Outside the band from 0.15 below to 0.25 above, the lead equals the whole
					// remaining time, so the clip starts at once at speed 1.
					if (yM > base.transform.position.y + 0.25f || yM < base.transform.position.y - 0.15f)
					{
						num5 = TimeRecive;
					}
					if (TimeRecive - num5 >= 0f)
					{
						speedAnim = 1f;
						GetComponent<Animator>().speed = 1f;
						yield return new WaitForSeconds(TimeRecive - num5);
					}
					else
					{
						// With too little time, speed rises with the ratio: 0.2 s left against a
						// 0.4 s lead gives 1.5.
						speedAnim = 1f + TimeRecive / num5;
						GetComponent<Animator>().speed = speedAnim;
					}
					GetComponent<Animator>().SetBool("Idle_ON", value: false);
					GetComponent<Animator>().SetBool("Walk_F", value: false);
					GetComponent<Animator>().SetBool("Walk_B", value: false);
					GetComponent<Animator>().SetBool("Receive", value: true);
				}
				// Holds for the clip length scaled by speed. Dive_B holds a fixed 2.167 s and
				// ReceiveConst a fixed 1.5 s.
				if (state == "Foot")
				{
					float time = 0.833f / speedAnim;
					yield return new WaitForSeconds(time);
					animPlay = false;
				}
				else if (state == "Receive")
				{
					float time2 = 1.083f / speedAnim;
					yield return new WaitForSeconds(time2);
				}
				else if (state == "Stand")
				{
					float time3 = 1.5f / speedAnim;
					yield return new WaitForSeconds(time3);
				}
				else if (state == "Dive_B")
				{
					yield return new WaitForSeconds(2.167f);
				}
				else if (state == "Dive_F")
				{
					float time4 = 1.9f / speedAnim;
					yield return new WaitForSeconds(time4);
				}
				else if (state == "ReceiveConst")
				{
					yield return new WaitForSeconds(1.5f);
					FixCollider.GetComponent<ReciveFixCollider3>().a = false;
					fixRun = false;
				}
				// state is read again after the waits, so the bool cleared is whichever one state
				// names at this point. Idle is not raised while Fall is set.
				oneAclick = true;
				GetComponent<Animator>().speed = 1f;
				if (!GetComponent<Animator>().GetBool("Fall"))
				{
					GetComponent<Animator>().SetBool("Idle_ON", value: true);
				}
				GetComponent<Animator>().SetBool(state, value: false);
				active = false;
				// Reopens the gate for the next step1.
				allowBeforRecive = true;
			}
			else
			{
				// Skipped reception: powers are zeroed and the receiver returns to idle without
				// playing the clip.
				powerD = 0f;
				powerR = 0f;
				powerU = 0f;
				oneAclick = true;
				GetComponent<Animator>().speed = 1f;
				if (!GetComponent<Animator>().GetBool("Fall"))
				{
					GetComponent<Animator>().SetBool("Idle_ON", value: true);
				}
				GetComponent<Animator>().SetBool(state, value: false);
				active = false;
			}
		}
		else if (s == "simpleSp1")
		{
			bAt = false;
			// Simple passes allow 0.1 s for activeRecive to turn on; bAt then stays true for 3 s.
			yield return new WaitForSeconds(0.1f);
			if (activeRecive && Input.touchCount == 0)
			{
				bAt = true;
				activeAttack = false;
				PassorScript3.state = "simpleSp1";
				active = true;
				typeRecive();
				float time5 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time5));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
		else if (s == "simpleSp2")
		{
			bAt = false;
			yield return new WaitForSeconds(0.1f);
			if (activeRecive && Input.touchCount == 0)
			{
				bAt = true;
				activeAttack = false;
				PassorScript3.state = "simpleSp2";
				active = true;
				typeRecive();
				float time6 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time6));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
		else if (s == "fastSp1")
		{
			bAt = false;
			float t2 = 0f;
			// This branch polls every frame for up to 0.5 s until activeRecive turns on.
			while (!activeRecive && t2 < 0.5f)
			{
				t2 += Time.deltaTime;
				yield return null;
			}
			if (activeRecive && Input.touchCount == 0)
			{
				activeAttack = false;
				PassorScript3.state = "fastSp1";
				active = true;
				typeRecive();
				float time7 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time7));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
		else if (s == "fastSp2")
		{
			bAt = false;
			float t3 = 0f;
			while (!activeRecive && t3 < 0.5f)
			{
				t3 += Time.deltaTime;
				yield return null;
			}
			if (activeRecive && Input.touchCount == 0)
			{
				activeAttack = false;
				PassorScript3.state = "fastSp2";
				active = true;
				typeRecive();
				float time8 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time8));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
		else if (s == "poshtKhDown")
		{
			bAt = false;
			float t4 = 0f;
			while (!activeRecive && t4 < 0.5f)
			{
				t4 += Time.deltaTime;
				yield return null;
			}
			if (activeRecive && Input.touchCount == 0)
			{
				activeAttack = false;
				PassorScript3.state = "poshtKhDown";
				active = true;
				typeRecive();
				float time9 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time9));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
		else if (s == "poshtKh")
		{
			bAt = false;
			float t5 = 0f;
			while (!activeRecive && t5 < 0.5f)
			{
				t5 += Time.deltaTime;
				yield return null;
			}
			if (activeRecive && Input.touchCount == 0)
			{
				activeAttack = false;
				PassorScript3.state = "poshtKh";
				active = true;
				typeRecive();
				float time10 = getTime();
				reciveRun1 = true;
				StartCoroutine(startRecive("step1", time10));
				yield return new WaitForSeconds(3f);
				bAt = false;
			}
		}
	}

	/// <summary>
	/// Launches g1 on a high arc toward a setter position: posPassor1 for fastSp1, fastSp2 and
	/// poshtKhDown, posPassor2 otherwise. Unless a drill mode returns early, it then schedules
	/// passer and spiker animations around the flight time.
	/// </summary>
	private void passRun(GameObject g1)
	{
		float num = 0f;
		float num2 = 0f;
		ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
		if (PassorScript3.state == "fastSp1" || PassorScript3.state == "fastSp2" || PassorScript3.state == "poshtKhDown")
		{
			num = posPassor1.transform.position.x - g1.transform.position.x;
			num2 = posPassor1.transform.position.y - g1.transform.position.y;
		}
		else
		{
			num = posPassor2.transform.position.x - g1.transform.position.x;
			num2 = posPassor2.transform.position.y - g1.transform.position.y;
		}
		float num3 = 0f;
		// Random.Range's upper bound is exclusive, so the left side adds a value from indices 0–3
		// (1, 0.9, 0.9, 1) and the right side subtracts one from indices 3–6 (1, 1.15, 1.15, 1.1).
		float[] array = new float[7] { 1f, 0.9f, 0.9f, 1f, 1.15f, 1.15f, 1.1f };
		if (ControlScript3.player1 == "left")
		{
			float num4 = array[Random.Range(0, 4)];
			num3 = num + num4;
		}
		else
		{
			float num5 = array[Random.Range(3, 7)];
			num3 = num - num5;
		}
		// Drops by 0.1 per POW point under 10: POW 10 gives 0.5 and POW 7 gives 0.2. It replaces
		// the 0.3 set at the top, and num6 below reads g1's scale after this line.
		ball.GetComponent<Rigidbody2D>().gravityScale = 0.5f - (10f - GetComponent<PlayerClass>().POW) * 0.3f / 3f;
		float num6 = g1.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
		// Extra launch energy above the minimum: 1 at POW 10, 101 at POW 7. From x 14.3 onward it
		// is raised to at least 100−(18.3−x)·15, which is 40 at 14.3 and 100 at 18.3. If it is not
		// positive, only the gravity scales change.
		float num7 = 1f + (10f - GetComponent<PlayerClass>().POW) * 100f / 3f;
		if (ball.transform.position.x >= 14.3f && num7 < 100f - (18.3f - ball.transform.position.x) * 60f / 4f)
		{
			num7 = 100f - (18.3f - ball.transform.position.x) * 60f / 4f;
		}
		// The launch speed squared u is the larger root of u² − 2g·dy·u − (g²·dx² + num7) = 0.
		// With num7 = 0 this gives the minimum speed, u = g(dy + √(dx²+dy²)). num9 repeats the
		// calculation for the shifted target num3.
		float num8 = Mathf.Sqrt(Mathf.Abs((2f * num6 * num2 + Mathf.Sqrt(Mathf.Abs(-2f * num6 * num2 * (-2f * num6 * num2)) - 4f * (-1f * num6 * num6 * num * num - num7))) / 2f));
		float num9 = Mathf.Sqrt(Mathf.Abs((2f * num6 * num2 + Mathf.Sqrt(Mathf.Abs(-2f * num6 * num2 * (-2f * num6 * num2)) - 4f * (-1f * num6 * num6 * num3 * num3 - num7))) / 2f));
		if (num7 > 0f)
		{
			float num10 = Mathf.Sqrt(num7);
			// tanθ = (v² + √num7)/(g·dx). Because v⁴ − 2g·dy·v² − g²·dx² equals num7, √num7 is the
			// discriminant, and + picks the higher arc. For negative dx the angle comes out
			// negative, and the sign factor flips both components so vx points left and vy stays
			// up.
			float num11 = Mathf.Atan((num8 * num8 + num10) / (num6 * num));
			float num12 = Mathf.Atan((num9 * num9 + num10) / (num6 * num3));
			g1.GetComponent<Rigidbody2D>().velocity = new Vector2((num > 0f ? 1 : -1) * num8 * Mathf.Cos(num11), (num > 0f ? 1 : -1) * num8 * Mathf.Sin(num11));
			Vector2 vector = new Vector2((num3 > 0f ? 1 : -1) * num9 * Mathf.Cos(num12), (num3 > 0f ? 1 : -1) * num9 * Mathf.Sin(num12));
			xNotPass = vector.x;
			// Flight time to the target: dx divided by horizontal speed.
			float num13 = Mathf.Abs(num / (g1.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(num11)));
			ReciveAI2.oneMove = true;
			if (ControlScript3.exercis && ControlScript3.selectT == 2)
			{
				StartCoroutine(AnimPlay("changeServe", 0.5f));
			}
			else
			{
				if (ControlScript3.learngame && ControlScript3.selectT == 5)
				{
					return;
				}
				// The delays passed below are offsets from now measured against the flight time
				// num13.
				ColliderPosPassor3.allowRecive = false;
				StartCoroutine(AnimPlay("changeState", num13 - 0.2f));
				if (jakhali)
				{
					StartCoroutine(AnimPlay("jakhaliL", 0.5f));
				}
				if (jakhali2)
				{
					StartCoroutine(AnimPlay("jakhaliL2", 0.5f));
				}
				if (PassorScript3.state == "fastSp1")
				{
					// If the flight is shorter than sp1's 0.85 s lead, the clips start almost at
					// once and the animators speed up by lead/flight. num13 0.5 gives passor
					// 0.74/0.5 = 1.48 and sp1 1.7. Otherwise the clips start 0.74 and 0.85 s
					// before arrival at normal speed.
					if (num13 < 0.85f)
					{
						StartCoroutine(AnimPlay("sp1IdleDef", 0f));
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 0.74f / num13;
						sp1.GetComponent<Animator>().speed = 0.85f / num13;
						StartCoroutine(AnimPlay("pasorDown", 0.05f));
						StartCoroutine(AnimPlay("fastSp1", 0.05f));
						StartCoroutine(AnimPlay("passorIdle", num13 + 0.8f));
						StartCoroutine(AnimPlay("sp1Idle", num13 + 2f));
						StartCoroutine(AnimPlay("allow", num13 + 0.2f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 0.74f));
						StartCoroutine(AnimPlay("sp1IdleDef", num13 - 0.85f));
						StartCoroutine(AnimPlay("pasorDown", num13 - 0.69f));
						StartCoroutine(AnimPlay("fastSp1", num13 - 0.8f));
						StartCoroutine(AnimPlay("passorIdle", num13 + 0.8f));
						StartCoroutine(AnimPlay("sp1Idle", num13 + 2f));
						StartCoroutine(AnimPlay("allow", num13 + 0.2f));
					}
					StartCoroutine(AnimPlay("checkJakhali", num13 - 0.65f));
				}
				else if (PassorScript3.state == "fastSp2")
				{
					// Opens with the same fastSp1 sequence, then adds the fastSp2 clips after
					// arrival.
					if (num13 < 0.85f)
					{
						StartCoroutine(AnimPlay("sp1IdleDef", 0f));
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 0.74f / num13;
						sp1.GetComponent<Animator>().speed = 0.85f / num13;
						StartCoroutine(AnimPlay("pasorDown", 0.05f));
						StartCoroutine(AnimPlay("fastSp1", 0.05f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 0.74f));
						StartCoroutine(AnimPlay("sp1IdleDef", num13 - 0.85f));
						StartCoroutine(AnimPlay("pasorDown", num13 - 0.69f));
						StartCoroutine(AnimPlay("fastSp1", num13 - 0.8f));
					}
					StartCoroutine(AnimPlay("fastSp2", num13 + 0.1f));
					StartCoroutine(AnimPlay("speedSp2", num13 + 0.5f));
					StartCoroutine(AnimPlay("passorIdle", num13 + 0.8f));
					StartCoroutine(AnimPlay("sp1Idle", num13 + 2.4f));
					StartCoroutine(AnimPlay("sp2Idle", num13 + 2.6f));
					StartCoroutine(AnimPlay("allow", num13 + 0.8f));
					StartCoroutine(AnimPlay("checkJakhali", num13 - 0.65f));
				}
				else if (PassorScript3.state == "simpleSp1")
				{
					// Simple and back-row passes use a single 1.03 s passer lead, compressed the
					// same way when the flight is shorter.
					if (num13 < 1.03f)
					{
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 1.03f / num13;
						StartCoroutine(AnimPlay("passorUp", 0.05f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 1.03f));
						StartCoroutine(AnimPlay("passorUp", num13 - 0.98f));
					}
					StartCoroutine(AnimPlay("simpleSp1", num13 + 0.7f));
					StartCoroutine(AnimPlay("passorIdle", num13 + 0.8f));
					StartCoroutine(AnimPlay("sp1Idle", num13 + 2.9f));
					StartCoroutine(AnimPlay("allow", num13 + 1.5f));
				}
				else if (PassorScript3.state == "simpleSp2")
				{
					if (num13 < 1.03f)
					{
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 1.03f / num13;
						StartCoroutine(AnimPlay("passorUp", 0.05f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 1.03f));
						StartCoroutine(AnimPlay("passorUp", num13 - 0.98f));
					}
					StartCoroutine(AnimPlay("simpleSp2", num13 + 0.4f));
					StartCoroutine(AnimPlay("passorIdle", num13 + 1f));
					StartCoroutine(AnimPlay("sp2Idle", num13 + 3.3f));
					StartCoroutine(AnimPlay("allow", num13 + 1.45f));
				}
				else if (PassorScript3.state == "poshtKh")
				{
					if (num13 < 1.03f)
					{
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 1.03f / num13;
						StartCoroutine(AnimPlay("passorUp", 0.05f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 1.03f));
						StartCoroutine(AnimPlay("passorUp", num13 - 0.98f));
					}
					StartCoroutine(AnimPlay("simpleSp3", num13 + 0.7f));
					StartCoroutine(AnimPlay("passorIdle", num13 + 1f));
					StartCoroutine(AnimPlay("sp3Idle", num13 + 3.5f));
					StartCoroutine(AnimPlay("allow", num13 + 1.6f));
				}
				else if (PassorScript3.state == "poshtKhDown")
				{
					// Uses the fast opening but ends with the third spiker's clips.
					if (num13 < 0.85f)
					{
						StartCoroutine(AnimPlay("sp1IdleDef", 0f));
						StartCoroutine(AnimPlay("passorIdleDef", 0f));
						passor.GetComponent<Animator>().speed = 0.74f / num13;
						sp1.GetComponent<Animator>().speed = 0.85f / num13;
						StartCoroutine(AnimPlay("pasorDown", 0.05f));
						StartCoroutine(AnimPlay("fastSp1", 0.05f));
					}
					else
					{
						StartCoroutine(AnimPlay("passorIdleDef", num13 - 0.74f));
						StartCoroutine(AnimPlay("sp1IdleDef", num13 - 0.85f));
						StartCoroutine(AnimPlay("pasorDown", num13 - 0.69f));
						StartCoroutine(AnimPlay("fastSp1", num13 - 0.8f));
					}
					StartCoroutine(AnimPlay("simpleSp3", num13 + 0.7f));
					StartCoroutine(AnimPlay("passorIdle", num13 + 0.8f));
					StartCoroutine(AnimPlay("sp3Idle", num13 + 3.5f));
					StartCoroutine(AnimPlay("allow", num13 + 1.6f));
					StartCoroutine(AnimPlay("sp1Idle", num13 + 2f));
					StartCoroutine(AnimPlay("checkJakhali", num13 - 0.65f));
				}
			}
		}
	}
}
