/*
 * Controls the home setter. While a game runs, Update places it at one of two fixed spots on its
 * court side, chosen by where the ball is and the match state. checkPassor, passorPass and
 * passorPass2 then launch the ball toward a spiker, solving for a launch angle that reaches a
 * fixed point. After a set, Update slows the ball's fall, colours it green during the hit window,
 * and reads a one-finger swipe as forward (powerF), down (powerD) or up (powerU) power. That power
 * fires a spike or a tip once alowAt and the static attack flag are both true. Timed follow-ups
 * run through the startAttack coroutine, keyed by a string, and stopforDrag pauses time in the
 * tutorial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the setter on the player's side: keeps it beside the ball each frame, sets the ball to a
/// spiker or dodges it back over, and turns one-finger swipes into spike power. Much of its state
/// is static and is shared with ControlScript, BallScript, ReciveAI and DefenceAI, so changing
/// a static here changes what those scripts see.
/// </summary>
public class PassorScript : MonoBehaviour
{
	/// <summary>
	/// Caches the libero components and picks startPosition by court side: 17.8 on the left and 19
	/// on the right. These are the same x values Update uses for the setter's scale-1 pose on the
	/// left and scale −1 pose on the right. startPosition is static, so this write sets the origin
	/// of every trajectory calculation in this script.
	/// </summary>
	private void Start()
	{
		this.rs = this.Libero.GetComponent<ReciveScript>();
		this.rs1 = this.Libero1.GetComponent<ReciveAI>();
		// step starts at 0, so in the tutorial the swipe handler in Update stays shut until
		// stopforDrag sets it to 2.
		this.step = 0;
		if (ControlScript.player1 == "left")
		{
			PassorScript.startPosition = new Vector3(17.8f, 12.9f, 0f);
			return;
		}
		PassorScript.startPosition = new Vector3(19f, 12.9f, 0f);
	}

	/// <summary>
	/// Spikes the ball straight from the setter with a random power. Speed is first chosen as if
	/// gravity scale were 0.3. It is then rescaled so the ball keeps the same ideal flat-ground
	/// range R = v²·sin2θ/g under the setter's own POW- and percent-based gravity. The angle θ
	/// points from the ball toward startPosition and is used only for this rescale. The flight
	/// direction comes from a separate aim point. Afterwards the method records the touch and sets
	/// the DefenceAI and ReciveAI hand-over flags.
	/// </summary>
	public void passorSpike()
	{
		// Random.Range with int arguments excludes the maximum, so num is 2, 3, 4 or 5.
		float num = (float)UnityEngine.Random.Range(2, 6);
		BallScript.nameAudio = "hithard" + UnityEngine.Random.Range(1, 5).ToString();
		BallScript.playAudio = true;
		this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
		float num2 = 0f;
		// Base speed is 12 + num·0.4, so 12.8 to 14; num3 = 1 − num puts the aim x between −1 and
		// −4.
		num2 = 12f + num * 8f / 20f;
		float num3 = 1f - num;
		float num4 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, PassorScript.startPosition.x - this.ball.transform.position.x);
		float num5 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
		// num6 is the range at this speed and angle under gravity scale 0.3 (g = −2.94); the Abs
		// keeps it positive whatever quadrant the angle lies in.
		float num6 = Mathf.Abs(num2 * num2 * 2f * Mathf.Sin(num4) * Mathf.Cos(num4) / num5);
		// The +6 and −6 cancel, leaving 0.3 + |(POW − 6)·percent/100|·0.075. For POW 8 at percent
		// 50 this gives 0.3 + 1·0.075 = 0.375. Because of the Abs, a POW below 6 also raises
		// gravity instead of lowering it.
		this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + Mathf.Abs(6f + (base.GetComponent<PlayerClass>().POW - 6f) * base.GetComponent<PlayerClass>().percent / 100f - 6f) * 0.3f / 4f;
		num5 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
		// Solves the range formula back for speed under the new gravity, so the range from num6 is
		// kept. Going from 0.3 to 0.375 multiplies the speed by √(0.375/0.3) ≈ 1.118, so 14
		// becomes about 15.65.
		num2 = Mathf.Sqrt(Mathf.Abs(num6 * num5 / (2f * Mathf.Sin(num4) * Mathf.Cos(num4))));
		if (ControlScript.player1 == "left")
		{
			// Left side: the direction runs from the aim point (num3, 22) to startPosition. For
			// num3 = −2 that is (17.8 + 2, 12.9 − 22) = (19.8, −9.1), toward higher x and
			// downward.
			this.ball.GetComponent<Rigidbody2D>().velocity = (PassorScript.startPosition - new Vector3(num3, 22f, 0f)).normalized * num2;
		}
		else
		{
			// Right side mirrors it, from (startPosition.x, 22) to (num3, startPosition.y). For
			// num3 = −2 that is (−2 − 19, −9.1) = (−21, −9.1), toward lower x and downward.
			this.ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(num3, PassorScript.startPosition.y, 0f) - new Vector3(PassorScript.startPosition.x, 22f, 0f)).normalized * num2;
		}
		// These are the same hand-over writes the swipe attack makes in Update after its hit, plus
		// spikeCount on the setter and lastTouchP1.
		this.enable = false;
		base.GetComponent<PlayerClass>().spikeCount = 1;
		ControlScript.spikeCountHomeSet++;
		DefenceAI.enableDeffence = false;
		ReciveAI.ssd = true;
		ControlScript.lastTouchP1 = "Passor";
	}

	/// <summary>
	/// Runs three stages in order each frame: positioning the setter, firing a queued attack, then
	/// the slow-fall window and swipe input. checkPassor runs last while ActicPassor is set. The
	/// setter is never moved smoothly. Its position is written straight to a fixed spot, and
	/// localScale.x of ±1 mirrors the sprite.
	/// </summary>
	private void Update()
	{
		// Left-side positioning uses only two poses: 18.1 with scale −1, and 17.8 with scale 1.
		// The whole stage is skipped while recive or attackBadRecive is set.
		if (ControlScript.player1 == "left" && ControlScript.gameStart && !this.recive && !this.attackBadRecive)
		{
			// In the passor state the setter is pinned to the 18.1 pose every frame, unless
			// DefenceScript reports the setter is jumping.
			if (ControlScript.state == "passor" && !DefenceScript.passorJump)
			{
				base.transform.localScale = new Vector3(-1f, 1f, 1f);
				base.transform.position = new Vector3(18.1f, 12.9f, 0f);
			}
			else
			{
				// A ball coming back after the opponent's down ball or setter's dump (lastTouchP2)
				// does not count; else the ball's position, OneHit, the velocity and the
				// "deffence" state decide this branch.
				if ((this.ball.transform.position.x < base.transform.position.x || (ControlScript.OneHit == 0 && this.ball.transform.position.x < 18.4f && this.ball.GetComponent<Rigidbody2D>().velocity.x < 0f && (ControlScript.lastTouchP2 != "spiker4D" && ControlScript.lastTouchP2 != "spiker5D" && ControlScript.lastTouchP2 != "Passor 1D"))) && ControlScript.state == "deffence")
				{
					// If the setter is mid-jump, the rotatePassor coroutine restores the pose
					// after 1.75 s instead of at once. Either way the home state becomes recive.
					if (!DefenceScript.passorJump)
					{
						base.transform.localScale = new Vector3(-1f, 1f, 1f);
						base.transform.position = new Vector3(18.1f, 12.9f, 0f);
					}
					else
					{
						base.StartCoroutine(this.startAttack("rotatePassor", 1.75f));
					}
					ControlScript.changeStateHome("recive");
				}
				else if (this.ball.transform.position.x < base.transform.position.x && ControlScript.stateP2 == "serve")
				{
					base.transform.localScale = new Vector3(-1f, 1f, 1f);
					base.transform.position = new Vector3(18.1f, 12.9f, 0f);
				}
				else if ((ControlScript.state != "deffence" || base.transform.position.x != 17.8f || base.transform.localScale.x != 1f) && this.ball.transform.position.x - base.transform.position.x >= 0.4f && !DefenceScript.passorJump && ControlScript.state != "serve" && ControlScript.stateP2 != "serve" && (!ReciveScript.firstRecive || this.ball.GetComponent<Rigidbody2D>().velocity.x > 0f))
				{
					base.transform.localScale = new Vector3(1f, 1f, 1f);
					base.transform.position = new Vector3(17.8f, 12.9f, 0f);
				}
				else if (this.ball.transform.position.x >= 18.5f && ControlScript.state == "serve")
				{
					base.transform.localScale = new Vector3(1f, 1f, 1f);
					base.transform.position = new Vector3(17.8f, 12.9f, 0f);
				}
			}
		}
		else if (ControlScript.gameStart && !this.recive && !this.attackBadRecive)
		{
			if (ControlScript.state == "passor" && !DefenceScript.passorJump)
			{
				base.transform.localScale = new Vector3(1f, 1f, 1f);
				base.transform.position = new Vector3(18.7f, 12.9f, 0f);
			}
			else
			{
				if ((this.ball.transform.position.x > base.transform.position.x || (ControlScript.OneHit == 0 && this.ball.transform.position.x > 18.4f && this.ball.GetComponent<Rigidbody2D>().velocity.x > 0f && (ControlScript.lastTouchP2 != "spiker4D" && ControlScript.lastTouchP2 != "spiker5D" && ControlScript.lastTouchP2 != "Passor 1D"))) && ControlScript.state == "deffence")
				{
					if (!DefenceScript.passorJump)
					{
						base.transform.localScale = new Vector3(1f, 1f, 1f);
						base.transform.position = new Vector3(18.7f, 12.9f, 0f);
					}
					else
					{
						base.StartCoroutine(this.startAttack("rotatePassor", 1.75f));
					}
					ControlScript.changeStateHome("recive");
				}
				else if (this.ball.transform.position.x > base.transform.position.x && ControlScript.stateP2 == "serve")
				{
					base.transform.localScale = new Vector3(1f, 1f, 1f);
					base.transform.position = new Vector3(18.7f, 12.9f, 0f);
				}
				else if ((ControlScript.state != "deffence" || base.transform.position.x != 19f || base.transform.localScale.x != -1f) && base.transform.position.x - this.ball.transform.position.x >= 0.4f && !DefenceScript.passorJump && ControlScript.state != "serve" && ControlScript.stateP2 != "serve" && (!ReciveScript.firstRecive || this.ball.GetComponent<Rigidbody2D>().velocity.x < 0f))
				{
					base.transform.localScale = new Vector3(-1f, 1f, 1f);
					base.transform.position = new Vector3(19f, 12.9f, 0f);
					ControlScript.changeStateHome("deffence");
				}
				else if (this.ball.transform.position.x <= 18.3f && ControlScript.state == "serve")
				{
					base.transform.localScale = new Vector3(-1f, 1f, 1f);
					base.transform.position = new Vector3(19f, 12.9f, 0f);
					ControlScript.changeStateHome("deffence");
				}
			}
		}
		// Fires the queued hit. attack is public static, so besides the hitA coroutine it can be
		// raised from outside this class. alowAt is set by the touch release below, and only when
		// that release carried some power. The ball's green window colour is cleared before the
		// shot.
		if (PassorScript.attack && this.alowAt)
		{
			this.ball.GetComponent<BallScript>().oneLowSpeed = true;
			this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
			// A down swipe cannot stay a down shot when it comes from a front spiker with POW
			// below 9. Its power moves into powerF and powerD is zeroed, so the forward branch
			// takes it. Only the four front-spiker states can meet this test; poshtKh and
			// poshtKhDown never do.
			if (PassorScript.powerD > PassorScript.powerF && PassorScript.state != "poshtKh" && PassorScript.state != "poshtKhDown" && ((PassorScript.state == "simpleSp1" && this.sp1.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "fastSp1" && this.sp1.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "simpleSp2" && this.sp2.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "fastSp2" && this.sp2.GetComponent<PlayerClass>().POW < 9f)))
			{
				PassorScript.powerF = PassorScript.powerD;
				PassorScript.powerD = 0f;
			}
			float num2;
			// Forward spike wins when powerF beats powerD and is more than five times powerU. For
			// example, powerF 6 with powerU 1 qualifies (6 > 5). With powerU 1.5 it does not (6 <
			// 7.5), and the tip branch takes the swipe.
			if (PassorScript.powerF > PassorScript.powerD && PassorScript.powerF > PassorScript.powerU * 5f)
			{
				// Sound only: forward power up to 12 plays one of hitmedium1–4, above that one of
				// hithard1–4.
				if (PassorScript.powerF <= 12f)
				{
					string text = "hitmedium";
					int num = UnityEngine.Random.Range(1, 5);
					BallScript.nameAudio = text + num.ToString();
					BallScript.playAudio = true;
				}
				else
				{
					string text2 = "hithard";
					int num = UnityEngine.Random.Range(1, 5);
					BallScript.nameAudio = text2 + num.ToString();
					BallScript.playAudio = true;
				}
				if (PassorScript.state != "poshtKh" && PassorScript.state != "poshtKhDown")
				{
					this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
					float d = 0f;
					// Speed is 12 + powerF·0.4, so powerF 10 gives 16. The aim x d is 1 − powerF
					// up to 15, then −(powerF + 2), so it jumps from −14 at 15 to about −17.1 at
					// 15.1. A more negative d gives a flatter, longer line.
					num2 = 12f + PassorScript.powerF * 8f / 20f;
					if (PassorScript.powerF <= 15f)
					{
						d = 1f - PassorScript.powerF;
					}
					else
					{
						d = -1f * (PassorScript.powerF + 2f);
					}
					float num3 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, PassorScript.startPosition.x - this.ball.transform.position.x);
					float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					float num5 = Mathf.Abs(num2 * num2 * 2f * Mathf.Sin(num3) * Mathf.Cos(num3) / num4);
					// The gravity rescale uses the target spiker's POW: 0.3 + (POW − 6)·0.075, so
					// POW 6 keeps 0.3 and POW 10 gives 0.6. Speed is then rescaled to keep the
					// range computed at 0.3, as in passorSpike.
					if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp1.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					else
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp2.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					num2 = Mathf.Sqrt(Mathf.Abs(num5 * num4 / (2f * Mathf.Sin(num3) * Mathf.Cos(num3))));
					if (ControlScript.player1 == "left")
					{
						// Direction is built as in passorSpike from the aim point (d, 22). For
						// example, powerF 6 on the left gives d = −5 and the vector (22.8, −9.1).
						this.ball.GetComponent<Rigidbody2D>().velocity = (PassorScript.startPosition - new Vector3(d, 22f, 0f)).normalized * num2;
					}
					else
					{
						this.ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(d, PassorScript.startPosition.y, 0f) - new Vector3(PassorScript.startPosition.x, 22f, 0f)).normalized * num2;
					}
				}
				else
				{
					// Back-set spikers get a slower base speed of 7 + powerF·0.4 and a fixed
					// direction, so power changes only the speed. poshtKh rescales with sp3's POW
					// and poshtKhDown with sp4's.
					num2 = 7f + PassorScript.powerF * 8f / 20f;
					if (ControlScript.player1 == "left")
					{
						float num6 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, PassorScript.startPosition.x - this.ball.transform.position.x);
						float num7 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num8 = Mathf.Abs(num2 * num2 * 2f * Mathf.Sin(num6) * Mathf.Cos(num6) / num7);
						if (PassorScript.state != "poshtKhDown")
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp3.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						else
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp4.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						num7 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						num2 = Mathf.Sqrt(Mathf.Abs(num8 * num7 / (2f * Mathf.Sin(num6) * Mathf.Cos(num6))));
						// Left side: the direction runs from (−10, 17) toward startPosition, i.e.
						// (27.8, −4.1), flatter than the front spikes.
						this.ball.GetComponent<Rigidbody2D>().velocity = (PassorScript.startPosition - new Vector3(-10f, 17f, 0f)).normalized * num2;
					}
					else
					{
						// The right side measures the rescale angle toward x = −10 instead of
						// toward startPosition.x. The direction (10 − 19, 12.9 − 13.7) = (−9,
						// −0.8) is nearly horizontal.
						float num9 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, -10f - this.ball.transform.position.x);
						float num10 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num11 = Mathf.Abs(num2 * num2 * 2f * Mathf.Sin(num9) * Mathf.Cos(num9) / num10);
						if (PassorScript.state != "poshtKhDown")
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp3.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						else
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp4.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						num10 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						num2 = Mathf.Sqrt(Mathf.Abs(num11 * num10 / (2f * Mathf.Sin(num9) * Mathf.Cos(num9))));
						this.ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(10f, PassorScript.startPosition.y, 0f) - new Vector3(PassorScript.startPosition.x, 13.7f, 0f)).normalized * num2;
					}
				}
				// Clearing attack keeps later frames out of this block, and lowering slowSpeed
				// ends the slow-fall stage below.
				PassorScript.attack = false;
				this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
				this.slowSpeed = false;
			}
			else if (PassorScript.powerD > PassorScript.powerU * 5f && PassorScript.state != "poshtKh" && PassorScript.state != "poshtKhDown")
			{
				if (PassorScript.powerD <= 12f)
				{
					string text3 = "hitmedium";
					int num = UnityEngine.Random.Range(1, 5);
					BallScript.nameAudio = text3 + num.ToString();
					BallScript.playAudio = true;
				}
				else
				{
					string text4 = "hithard";
					int num = UnityEngine.Random.Range(1, 5);
					BallScript.nameAudio = text4 + num.ToString();
					BallScript.playAudio = true;
				}
				float d = 0f;
				PassorScript.powerD /= 2f;
				d = 3f + PassorScript.powerD;
				float num12 = 5f + PassorScript.powerD;
				// d reaches the cap once powerD was 22 or more before halving. On the left that
				// leaves (3.8, −9.1), the steepest down line.
				if (d > 14f)
				{
					d = 14f;
				}
				float num13 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, PassorScript.startPosition.x - this.ball.transform.position.x);
				float num14 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
				float num15 = Mathf.Abs(num12 * num12 * 2f * Mathf.Sin(num13) * Mathf.Cos(num13) / num14);
				if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
				{
					this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp1.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
				}
				else
				{
					this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp2.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
				}
				num14 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
				num12 = Mathf.Sqrt(Mathf.Abs(num15 * num14 / (2f * Mathf.Sin(num13) * Mathf.Cos(num13))));
				if (ControlScript.player1 == "left")
				{
					this.ball.GetComponent<Rigidbody2D>().velocity = (PassorScript.startPosition - new Vector3(d, 22f, 0f)).normalized * num12;
				}
				else
				{
					this.ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(d, PassorScript.startPosition.y, PassorScript.startPosition.z) - new Vector3(PassorScript.startPosition.x, 22f, 0f)).normalized * num12;
				}
				PassorScript.attack = false;
				this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
				this.slowSpeed = false;
			}
			else if (PassorScript.powerU > 0f)
			{
				if (this.rs1 != null)
				{
					// ReciveAI might not be assigned. The null check lets the tip go ahead
					// without an AI receiver.
					this.rs1.jakhali = true;
				}
				// Aim height 7 sits below startPosition.y 12.9, so on the left the direction
				// (16.8, 5.9) rises into a lob. Height 24 gives (16.8, −11.1), a downward line.
				float num16 = 7f;
				float num17 = 0f;
				if (PassorScript.state != "poshtKh" && PassorScript.state != "poshtKhDown")
				{
					// A front spiker with POW below 9 always gets speed 2.4 + powerU. Stronger
					// spikers get 1.4 + 1.5·powerU. Below 0.7 power they also risk a downward aim,
					// with threshold (10 − POW)·50 + 10 tested against Random.Range(1, 101). POW 9
					// gives 60, so rolls 1–59 switch to 24; POW 10 gives 10, so rolls 1–9 do.
					if ((PassorScript.state == "simpleSp1" && this.sp1.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "fastSp1" && this.sp1.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "simpleSp2" && this.sp2.GetComponent<PlayerClass>().POW < 9f) || (PassorScript.state == "fastSp2" && this.sp2.GetComponent<PlayerClass>().POW < 9f))
					{
						num17 = 2.4f + PassorScript.powerU;
					}
					else if (PassorScript.powerU >= 0.7f)
					{
						num17 = 1.4f + PassorScript.powerU + PassorScript.powerU / 2f;
					}
					else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
					{
						num17 = 1.4f + PassorScript.powerU + PassorScript.powerU / 2f;
						int num18 = (int)((10f - this.sp1.GetComponent<PlayerClass>().POW) * 100f / 2f + 10f);
						if (UnityEngine.Random.Range(1, 101) < num18)
						{
							num16 = 24f;
						}
					}
					else if (PassorScript.state == "simpleSp2" || PassorScript.state == "fastSp2")
					{
						num17 = 1.4f + PassorScript.powerU + PassorScript.powerU / 2f;
						int num19 = (int)((10f - this.sp2.GetComponent<PlayerClass>().POW) * 100f / 2f + 10f);
						if (UnityEngine.Random.Range(1, 101) < num19)
						{
							num16 = 24f;
						}
					}
					// Sound threshold on the tip speed: up to 2.8 plays one of hitsoft1–5, above
					// that one of hitmedium1–4. For example, 1.4 + 1.5·0.8 = 2.6 is soft.
					if (num17 <= 2.8f)
					{
						string text5 = "hitsoft";
						int num = UnityEngine.Random.Range(1, 6);
						BallScript.nameAudio = text5 + num.ToString();
						BallScript.playAudio = true;
					}
					else
					{
						string text6 = "hitmedium";
						int num = UnityEngine.Random.Range(1, 5);
						BallScript.nameAudio = text6 + num.ToString();
						BallScript.playAudio = true;
					}
				}
				else
				{
					// Back-set tips use speed 3.4 + powerU/2 and always sound medium.
					num17 = 3.4f + PassorScript.powerU / 2f;
					string text7 = "hitmedium";
					int num = UnityEngine.Random.Range(1, 5);
					BallScript.nameAudio = text7 + num.ToString();
					BallScript.playAudio = true;
				}
				// The tip uses the same range-preserving gravity rescale, with sp3 or sp4 for the
				// back sets and sp1 for its two states. Every other state falls through to sp2.
				if (ControlScript.player1 == "left")
				{
					float num20 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, PassorScript.startPosition.x - this.ball.transform.position.x);
					float num21 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					float num22 = Mathf.Abs(num17 * num17 * 2f * Mathf.Sin(num20) * Mathf.Cos(num20) / num21);
					if (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown")
					{
						if (PassorScript.state != "poshtKhDown")
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp3.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						else
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp4.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
					}
					else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp1.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					else
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp2.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					num21 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					num17 = Mathf.Sqrt(Mathf.Abs(num22 * num21 / (2f * Mathf.Sin(num20) * Mathf.Cos(num20))));
					this.ball.GetComponent<Rigidbody2D>().velocity = (PassorScript.startPosition - new Vector3(1f, num16, 0f)).normalized * num17;
				}
				else
				{
					// The right side measures the angle toward x = 1 and mirrors the aim. (1 − 19,
					// 12.9 − num16) gives (−18, 5.9) for the lob and (−18, −11.1) for the downward
					// tip.
					float num23 = Mathf.Atan2(PassorScript.startPosition.y - this.ball.transform.position.y, 1f - this.ball.transform.position.x);
					float num24 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					float num25 = Mathf.Abs(num17 * num17 * 2f * Mathf.Sin(num23) * Mathf.Cos(num23) / num24);
					if (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown")
					{
						if (PassorScript.state != "poshtKhDown")
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp3.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
						else
						{
							this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp4.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						}
					}
					else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp1.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					else
					{
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (this.sp2.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
					}
					num24 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					num17 = Mathf.Sqrt(Mathf.Abs(num25 * num24 / (2f * Mathf.Sin(num23) * Mathf.Cos(num23))));
					this.ball.GetComponent<Rigidbody2D>().velocity = (new Vector3(1f, PassorScript.startPosition.y, PassorScript.startPosition.z) - new Vector3(PassorScript.startPosition.x, num16, 0f)).normalized * num17;
				}
				PassorScript.attack = false;
				this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
				this.slowSpeed = false;
			}
			// Common hand-over after the hit: defence off, ReciveAI.ssd raised, the home set
			// counter advanced. Swiping reopens two seconds later through nextAttackDrag.
			this.enable = false;
			DefenceAI.enableDeffence = false;
			ReciveAI.ssd = true;
			ControlScript.spikeCountHomeSet++;
			base.StartCoroutine(this.startAttack("nextAttackDrag", 2f));
		}
		// Slow-fall hit window, gated on slowSpeed, which a set raises and an attack or a closed
		// window clears. Gravity is compared by exact value as a mode marker: in this script 0.3
		// is written for a set and 0.05 for the slowed fall.
		if (ActicAttack || ActicPassor)
		{
			if (this.slowSpeed && ActicAttack)
			{
				// Once the set falls at 1 unit/s or faster under gravity 0.3, gravity drops to
				// 0.05 for a slow descent.
				if (this.ball.GetComponent<Rigidbody2D>().velocity.y <= -1f && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.3f)
				{
					this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.05f;
				}
				// Closing test. It comes before the opening tests below because it must see the
				// green colour set on an earlier frame. For states other than poshtKh, a ball
				// still green when it reaches 14.29 means no attack fired. The spiker then plays
				// its miss animation, and the ball goes back to white at gravity 0.3 with the
				// swipe trail off.
				if (this.ball.transform.position.y <= 14.29f && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && PassorScript.state != "poshtKh")
				{
					if (this.ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f))
					{
						this.enable = false;
						if ((PassorScript.state == "fastSp2" || PassorScript.state == "simpleSp2") && this.sp2.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
						{
							this.sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
							this.sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
							this.sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
							this.sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
							this.gM.SetActive(false);
						}
						else if ((PassorScript.state == "fastSp1" || PassorScript.state == "simpleSp1") && this.sp1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
						{
							this.sp1.GetComponent<Animator>().SetBool("Simple", false);
							this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
							this.sp1.GetComponent<Animator>().SetBool("Hit", false);
							this.sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
							this.gM.SetActive(false);
						}
						this.slowSpeed = false;
						this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
						this.allowDrag = false;
					}
					// Defence stays off on every frame the slowed ball is below this line, green
					// or not.
					DefenceAI.enableDeffence = false;
				}
				else if (this.ball.transform.position.y <= 14.6f && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f && (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown"))
				{
					if (this.ball.GetComponent<SpriteRenderer>().material.color == new Color(0f, 0.6f, 0f))
					{
						this.enable = false;
						this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
						this.sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
						this.sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
						this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
						this.gM.SetActive(false);
						this.slowSpeed = false;
						this.ball.GetComponent<SpriteRenderer>().material.color = Color.white;
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
						this.allowDrag = false;
					}
					DefenceAI.enableDeffence = false;
				}
				else if ((this.ball.transform.position.y <= 14.6f && PassorScript.state != "poshtKh" && PassorScript.state != "poshtKhDown" && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f) || (PassorScript.state == "fastSp1" && this.ball.transform.position.y >= 14.29f && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.3f))
				{
					this.ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
				}
				else if (this.ball.transform.position.y <= 14.85f && (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown") && this.ball.GetComponent<Rigidbody2D>().gravityScale == 0.05f)
				{
					this.ball.GetComponent<SpriteRenderer>().material.color = new Color(0f, 0.6f, 0f);
				}
			}
			// Swipes only count when exactly one finger is down. In the tutorial, the
			// step must also be 2, the value that stopforDrag sets.
			if (Input.touchCount == 1 && (this.step == 2 || !ControlScript.learngame))
			{
				foreach (Touch touch in Input.touches)
				{
					// Began resets both ends to the touch point. Powers left from an earlier swipe
					// are not cleared here; passorPass and passorPass2 zero them before a set.
					if (touch.phase == TouchPhase.Began)
					{
						this.fingerStart = touch.position;
						this.fingerEnd = touch.position;
						this.i = 0;
					}
					if (touch.phase == TouchPhase.Moved)
					{
						// The trail is drawn only while allowDrag is open. Each Moved event adds
						// one vertex at Input.mousePosition converted to world space at depth 1,
						// and i counts vertices.
						if (this.allowDrag)
						{
							this.lineGO.GetComponent<LineRenderer>().SetVertexCount(this.i + 1);
							Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1f);
							this.lineGO.GetComponent<LineRenderer>().SetPosition(this.i, Camera.main.ScreenToWorldPoint(position));
							this.i++;
						}
						// The dominant axis picks the power. Horizontal distance sets powerF or
						// powerD by direction and court side: toward higher x is forward on the
						// left and toward lower x on the right. Vertical distance, up or down,
						// sets powerU. fingerEnd is updated after the test, so each value measures
						// to the previous Moved position.
						if (Mathf.Abs(this.fingerStart.x - this.fingerEnd.x) > Mathf.Abs(this.fingerStart.y - this.fingerEnd.y))
						{
							if (this.fingerEnd.x - this.fingerStart.x > 0f)
							{
								if (ControlScript.player1 == "left")
								{
									// Screen.width / 200 is integer division. With width 1080 it
									// gives 5, so a 300-pixel swipe gives 300/5 + 0.1 = 60.1,
									// rounded to 60, times 0.1 = 6.
									PassorScript.powerF = Mathf.Round((this.fingerEnd.x - this.fingerStart.x) / (float)(Screen.width / 200) + 0.1f) * 0.1f;
								}
								else
								{
									PassorScript.powerD = Mathf.Round((this.fingerEnd.x - this.fingerStart.x) / (float)(Screen.width / 200) + 0.1f) * 0.1f;
								}
							}
							else if (ControlScript.player1 == "left")
							{
								PassorScript.powerD = Mathf.Round((this.fingerStart.x - this.fingerEnd.x) / (float)(Screen.width / 200) + 0.1f) * 0.1f;
							}
							else
							{
								PassorScript.powerF = Mathf.Round((this.fingerStart.x - this.fingerEnd.x) / (float)(Screen.width / 200) + 0.1f) * 0.1f;
							}
						}
						else if (this.fingerEnd.y - this.fingerStart.y > 0f)
						{
							// Vertical power uses a finer scale. With height 1920 the divisor is
							// 9, so a 270-pixel swipe gives 30 × 0.01 = 0.3. A vertical swipe
							// therefore yields a much smaller number than a horizontal one of the
							// same length, and the attack's five-times tests compare against it.
							PassorScript.powerU = Mathf.Round((this.fingerEnd.y - this.fingerStart.y) / (float)(Screen.height / 200)) * 0.01f;
						}
						else
						{
							PassorScript.powerU = Mathf.Round((this.fingerStart.y - this.fingerEnd.y) / (float)(Screen.height / 200)) * 0.01f;
						}
						this.fingerEnd = touch.position;
					}
					// Release acts only while ActicAttack is set. In the tutorial it restores the
					// game speed frozen by stopforDrag and sets step back to 0, locking swipes
					// until the next pause.
					if (touch.phase == TouchPhase.Ended && ActicAttack)
					{
						if (ControlScript.learngame)
						{
							Time.timeScale = this.GGD.GS_GameSpeed;
							this.step = 0;
						}
						this.fingerStart = Vector2.zero;
						this.fingerEnd = Vector2.zero;
						this.lineGO.GetComponent<LineRenderer>().SetVertexCount(0);
						this.i = 0;
						// A release commits only if allowattack, raised by the allow coroutine
						// after a set, is open and some power is positive. It then starts the
						// matching spiker's hit animation and closes allowattack and allowDrag, so
						// one set yields one committed swipe. alowAt lets the attack block fire
						// once attack is raised.
						if (PassorScript.allowattack)
						{
							if (PassorScript.powerD > 0f || PassorScript.powerF > 0f || PassorScript.powerU > 0f)
							{
								this.alowAt = true;
								// In the tutorial with selectT 2, the hint is hidden and hitA
								// raises attack 0.2 s later.
								if (ControlScript.learngame && ControlScript.selectT == 2)
								{
									this.gM.SetActive(false);
									base.StartCoroutine(this.startAttack("hitA", 0.2f));
								}
								this.enable = true;
								if (PassorScript.state == "fastSp2" || PassorScript.state == "simpleSp2")
								{
									this.sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
									this.sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
									this.sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", true);
								}
								else if (PassorScript.state == "fastSp1" || PassorScript.state == "simpleSp1")
								{
									this.sp1.GetComponent<Animator>().SetBool("Simple", false);
									this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
									this.sp1.GetComponent<Animator>().SetBool("Hit", true);
								}
								else if (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown")
								{
									this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", true);
									this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
									this.sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
									this.sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
								}
								PassorScript.allowattack = false;
								this.allowDrag = false;
							}
						}
					}
				}
			}
		}
		// checkPassor runs after the swipe handling, so when both ActicAttack and ActicPassor are
		// set, one touch is read by both handlers in the same frame.
		if (ActicPassor)
		{
			this.checkPassor();
		}
	}

	/// <summary>
	/// Tutorial pause before the spike swipe, started by checkPassor's set when selectT is 2. It
	/// waits a state-specific scaled time, from 0.4 s for fastSp1 to 2.08 s for poshtKh, with no
	/// wait for other states. It then shows the swipe hint and, for the back sets, puts the ball at
	/// a fixed point with a fixed velocity so the frozen frame matches each time. timeScale 0
	/// freezes play, and step 2 opens the swipe handler; the touch release in Update restores
	/// speed.
	/// </summary>
	private IEnumerator stopforDrag()
	{
		if (PassorScript.state == "fastSp1")
		{
			yield return new WaitForSeconds(0.4f);
		}
		else if (PassorScript.state == "fastSp2")
		{
			yield return new WaitForSeconds(1.1f);
		}
		else if (PassorScript.state == "simpleSp1" || PassorScript.state == "simpleSp2")
		{
			yield return new WaitForSeconds(1.8f);
		}
		else if (PassorScript.state == "poshtKhDown")
		{
			yield return new WaitForSeconds(2.02f);
		}
		else if (PassorScript.state == "poshtKh")
		{
			yield return new WaitForSeconds(2.08f);
		}
		// Hint children are addressed by index: child 2 gets a sprite, a position and animator
		// flags, child 4 is hidden, and children 0 and 1 carry the text.
		this.gM.transform.GetChild(2).GetComponent<Image>().sprite = (Resources.Load("T/R", typeof(Sprite)) as Sprite);
		this.gM.transform.GetChild(4).gameObject.SetActive(false);
		// Language 0 writes its text directly; 1 and 2 pass theirs through Fa.faConvert and
		// Ku.kuConvert before display.
		switch (GGD.GS_GameLanguage)
		{
		case 0:
			this.gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Drag-forward one finger to hit direct, and drag-up one to dodge";
			this.gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Attack";
			break;
		case 1:
			this.gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("اسپک زدن");
			this.gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("برای زدن اسپک مستقیم دست خود را به سمت جلو بکشید و برای جاخالی دادن \nدست خود را به سمت بالا بکشید. قدرت ضربه زدن به طول کشیدن بستگی دارد.");
			break;
		case 2:
			this.gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﻟ\uE006ﺪاﻧﯽ ﺋ\uE006ﺴﭙﻪک");
			this.gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ﺋ\uE006ﺴﭙﻪکی راﺳﺘﻪوﺧﯚ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ﭘ\uE006ﺸﻪوە ڕاﺑﻜ\uE006ﺸﻦ و ﺑﯚ ﻟ\uE006ﺪاﻧﯽ ﺟ\uE004 ﺧﺎ\uE008ﯽ دەﺳﯽ ﺧﯚﺗﺎن\n ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ .ھ\uE006ﺰی ﻟ\uE006ﺪاﻧﯽ ﺗﯚپ ﺑﻪ ﻣﻪودای ڕاﮐﺸﺎﻧﺪﻧﻪﮐﻪ ﺑﻪﻻی ﭘ\uE006ﺸﻪوە ڕەﭼﺎو دەﮐﺮێ.");
			break;
		}
		this.gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(-170f, 50f);
		this.gM.SetActive(true);
		// Every direction bool is cleared and only RightUp is raised, so the hint animator shows
		// one pose whatever it showed before.
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
		this.gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", true);
		if (PassorScript.state == "poshtKhDown")
		{
			this.ball.transform.position = new Vector3(15.4801f, 15.1529f, 0f);
			this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2(-1.23f, -1.28f);
		}
		else if (PassorScript.state == "poshtKh")
		{
			this.ball.transform.position = new Vector3(15.5813f, 15.2214f, 0f);
			this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2(-1.14033f, -1.3997f);
		}
		// With timeScale 0, WaitForSeconds coroutines such as a pending allow also stop counting
		// until the release restores the speed.
		Time.timeScale = 0f;
		this.step = 2;
		yield break;
	}

	/// <summary>
	/// Sets the ball backward to the back-row spiker. It chooses poshtKhDown or poshtKh with equal
	/// odds, since Random.Range(1, 3) returns 1 or 2. It clears the receiver flags, hit counters
	/// and all three powers, and puts sp3's animator to idle. The chosen branch then stops the
	/// ball, solves a lofted launch to a point 2.2 above startPosition, and queues the timed
	/// follow-ups. The four branches differ only in state, lastTouchP1 and side. The target lies
	/// 2.6 toward lower x on the left and 2.55 toward higher x on the right.
	/// </summary>
	public void passorPass2()
	{
		this.allowDrag = true;
		this.rs.reciveRun1 = false;
		this.rs.activeRecive = false;
		this.rs.activeAttack = false;
		ControlScript.TwoHit = 0;
		// OneHit is 3 here and 2 in each branch below. nextAttackDrag reopens swiping only when
		// OneHit is not 3.
		ControlScript.OneHit = 3;
		PassorScript.powerD = 0f;
		PassorScript.powerF = 0f;
		PassorScript.powerU = 0f;
		PassorScript.attack = false;
		PassorScript.allowattack = false;
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
		this.sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
		int num21;
		if (ControlScript.player1 == "left")
		{
			string text;
			if (UnityEngine.Random.Range(1, 3) == 1)
			{
				PassorScript.state = "poshtKhDown";
				BallScript.toorHit = false;
				ControlScript.lastTouchP2 = "";
				PassorScript.hit = true;
				if (Input.touchCount == 0 && !PassorScript.jakhali)
				{
					PassorScript.powerD = 0f;
					PassorScript.powerF = 0f;
					PassorScript.powerU = 0f;
				}
				ControlScript.changeStateHome("attack");
				ControlScript.lastTouchP1 = "spiker32";
				// The ball is stopped so the velocity solved below, not the incoming one, decides
				// the flight.
				this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
				ControlScript.OneHit = 2;
				ReciveAI.oneCh = true;
				this.alowAt = false;
				this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
				float num = 0f;
				float num2 = 0f;
				float num3 = 0f;
				// Each follow-up is its own coroutine: defence switches on at 1.5 s, sp3 starts
				// its approach at 1.8 s, the attack window opens at 1.9 s and sp3 returns to idle
				// at 5 s.
				base.StartCoroutine(this.startAttack("allow", 1.9f));
				base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
				base.StartCoroutine(this.startAttack("sp3Idle", 5f));
				base.StartCoroutine(this.startAttack("defAI", 1.5f));
				// dx and dy run from the ball to the target; num3 = 5 is the first speed tried.
				num = PassorScript.startPosition.x - 2.6f - this.ball.transform.position.x;
				num2 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
				num3 = 5f;
				// Launch-angle solve for reaching (dx, dy) at speed v under g = gravityScale·9.8.
				// The discriminant v⁴ − 2v²g·dy − g²dx² must be positive, so the loop raises v by
				// 0.01 until the target is reachable. With g = 2.94, dx = −1, dy = 2 and v = 5:
				// 625 − 294 − 8.64 ≈ 322.4, positive at once.
				float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
				float num5 = Mathf.Pow(num3, 4f) - 2f * num3 * num3 * num4 * num2 - num4 * num4 * num * num;
				while (num5 <= 0f)
				{
					num3 += 0.01f;
					num5 = Mathf.Pow(num3, 4f) - 2f * num3 * num3 * num4 * num2 - num4 * num4 * num * num;
				}
				if (num5 > 0f)
				{
					// Takes the plus root, the higher of the two angles, for a lofted arc. A
					// negative dx gives a negative angle, and flipping both components then points
					// the ball toward lower x and upward. In the example, θ = atan((25 +
					// 17.95)/(2.94·−1)) ≈ −1.503 rad, giving velocity ≈ (−0.34, 4.99).
					float num6 = Mathf.Sqrt(num5);
					float num7 = Mathf.Atan((num3 * num3 + num6) / (num4 * num));
					this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num <= 0f) ? -1 : 1) * num3 * Mathf.Cos(num7), (float)((num <= 0f) ? -1 : 1) * num3 * Mathf.Sin(num7));
				}
				// slowSpeed arms the slow-fall window in Update for this set.
				this.slowSpeed = true;
				this.enable = true;
				text = "hitsoft";
				num21 = UnityEngine.Random.Range(1, 6);
				BallScript.nameAudio = text + num21.ToString();
				BallScript.playAudio = true;
				return;
			}
			// Same sequence for poshtKh, recorded as spiker3, with the same target as the
			// poshtKhDown branch.
			PassorScript.state = "poshtKh";
			BallScript.toorHit = false;
			ControlScript.lastTouchP2 = "";
			PassorScript.hit = true;
			if (Input.touchCount == 0 && !PassorScript.jakhali)
			{
				PassorScript.powerD = 0f;
				PassorScript.powerF = 0f;
				PassorScript.powerU = 0f;
			}
			ControlScript.changeStateHome("attack");
			ControlScript.lastTouchP1 = "spiker3";
			this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			ControlScript.OneHit = 2;
			ReciveAI.oneCh = true;
			this.alowAt = false;
			this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
			float num8 = 0f;
			float num9 = 0f;
			float num10 = 0f;
			base.StartCoroutine(this.startAttack("allow", 1.9f));
			base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
			base.StartCoroutine(this.startAttack("sp3Idle", 5f));
			base.StartCoroutine(this.startAttack("defAI", 1.5f));
			num8 = PassorScript.startPosition.x - 2.6f - this.ball.transform.position.x;
			num9 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
			num10 = 5f;
			float num22 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
			float num23 = Mathf.Pow(num10, 4f) - 2f * num10 * num10 * num22 * num9 - num22 * num22 * num8 * num8;
			while (num23 <= 0f)
			{
				num10 += 0.01f;
				num23 = Mathf.Pow(num10, 4f) - 2f * num10 * num10 * num22 * num9 - num22 * num22 * num8 * num8;
			}
			if (num23 > 0f)
			{
				float num24 = Mathf.Sqrt(num23);
				float num25 = Mathf.Atan((num10 * num10 + num24) / (num22 * num8));
				this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num8 <= 0f) ? -1 : 1) * num10 * Mathf.Cos(num25), (float)((num8 <= 0f) ? -1 : 1) * num10 * Mathf.Sin(num25));
			}
			this.slowSpeed = true;
			this.enable = true;
			text = "hitsoft";
			num21 = UnityEngine.Random.Range(1, 6);
			BallScript.nameAudio = text + num21.ToString();
			BallScript.playAudio = true;
			return;
		}
		// Right side: the same two branches, with the target 2.55 toward higher x.
		string text2;
		if (UnityEngine.Random.Range(1, 3) == 1)
		{
			PassorScript.state = "poshtKhDown";
			BallScript.toorHit = false;
			ControlScript.lastTouchP2 = "";
			PassorScript.hit = true;
			if (Input.touchCount == 0 && !PassorScript.jakhali)
			{
				PassorScript.powerD = 0f;
				PassorScript.powerF = 0f;
				PassorScript.powerU = 0f;
			}
			ControlScript.changeStateHome("attack");
			ControlScript.lastTouchP1 = "spiker32";
			this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			ControlScript.OneHit = 2;
			ReciveAI.oneCh = true;
			this.alowAt = false;
			this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
			float num11 = 0f;
			float num12 = 0f;
			float num13 = 0f;
			base.StartCoroutine(this.startAttack("allow", 1.9f));
			base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
			base.StartCoroutine(this.startAttack("sp3Idle", 5f));
			base.StartCoroutine(this.startAttack("defAI", 1.5f));
			num11 = PassorScript.startPosition.x + 2.55f - this.ball.transform.position.x;
			num12 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
			num13 = 5f;
			float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
			float num5 = Mathf.Pow(num13, 4f) - 2f * num13 * num13 * num4 * num12 - num4 * num4 * num11 * num11;
			while (num5 <= 0f)
			{
				num13 += 0.01f;
				num5 = Mathf.Pow(num13, 4f) - 2f * num13 * num13 * num4 * num12 - num4 * num4 * num11 * num11;
			}
			if (num5 > 0f)
			{
				float num6 = Mathf.Sqrt(num5);
				float num7 = Mathf.Atan((num13 * num13 + num6) / (num4 * num11));
				this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num11 <= 0f) ? -1 : 1) * num13 * Mathf.Cos(num7), (float)((num11 <= 0f) ? -1 : 1) * num13 * Mathf.Sin(num7));
			}
			this.slowSpeed = true;
			this.enable = true;
			text2 = "hitsoft";
			num21 = UnityEngine.Random.Range(1, 6);
			BallScript.nameAudio = text2 + num21.ToString();
			BallScript.playAudio = true;
			return;
		}
		PassorScript.state = "poshtKh";
		BallScript.toorHit = false;
		ControlScript.lastTouchP2 = "";
		PassorScript.hit = true;
		if (Input.touchCount == 0 && !PassorScript.jakhali)
		{
			PassorScript.powerD = 0f;
			PassorScript.powerF = 0f;
			PassorScript.powerU = 0f;
		}
		ControlScript.changeStateHome("attack");
		ControlScript.lastTouchP1 = "spiker3";
		this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		ControlScript.OneHit = 2;
		ReciveAI.oneCh = true;
		this.alowAt = false;
		this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
		float num14 = 0f;
		float num15 = 0f;
		float num16 = 0f;
		base.StartCoroutine(this.startAttack("allow", 1.9f));
		base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
		base.StartCoroutine(this.startAttack("sp3Idle", 5f));
		base.StartCoroutine(this.startAttack("defAI", 1.5f));
		num14 = PassorScript.startPosition.x + 2.55f - this.ball.transform.position.x;
		num15 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
		num16 = 5f;
		float num17 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
		float num18 = Mathf.Pow(num16, 4f) - 2f * num16 * num16 * num17 * num15 - num17 * num17 * num14 * num14;
		while (num18 <= 0f)
		{
			num16 += 0.01f;
			num18 = Mathf.Pow(num16, 4f) - 2f * num16 * num16 * num17 * num15 - num17 * num17 * num14 * num14;
		}
		if (num18 > 0f)
		{
			float num19 = Mathf.Sqrt(num18);
			float num20 = Mathf.Atan((num16 * num16 + num19) / (num17 * num14));
			this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num14 <= 0f) ? -1 : 1) * num16 * Mathf.Cos(num20), (float)((num14 <= 0f) ? -1 : 1) * num16 * Mathf.Sin(num20));
		}
		this.slowSpeed = true;
		this.enable = true;
		text2 = "hitsoft";
		num21 = UnityEngine.Random.Range(1, 6);
		BallScript.nameAudio = text2 + num21.ToString();
		BallScript.playAudio = true;
	}

	/// <summary>
	/// Same back-set sequence as passorPass2, with different targets. poshtKhDown aims 2.25 in x
	/// and 2.2 up; poshtKh aims 2.22 in x and 1.9 up. Both go toward lower x on the left and higher
	/// x on the right. These are the offsets checkPassor uses for the same states, but each solve
	/// starts from speed 5.
	/// </summary>
	public void passorPass()
	{
		this.allowDrag = true;
		this.rs.reciveRun1 = false;
		this.rs.activeRecive = false;
		this.rs.activeAttack = false;
		ControlScript.TwoHit = 0;
		ControlScript.OneHit = 3;
		PassorScript.powerD = 0f;
		PassorScript.powerF = 0f;
		PassorScript.powerU = 0f;
		PassorScript.attack = false;
		PassorScript.allowattack = false;
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
		this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
		this.sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
		int num21;
		if (ControlScript.player1 == "left")
		{
			string text;
			if (UnityEngine.Random.Range(1, 3) == 1)
			{
				PassorScript.state = "poshtKhDown";
				BallScript.toorHit = false;
				ControlScript.lastTouchP2 = "";
				PassorScript.hit = true;
				if (Input.touchCount == 0 && !PassorScript.jakhali)
				{
					PassorScript.powerD = 0f;
					PassorScript.powerF = 0f;
					PassorScript.powerU = 0f;
				}
				ControlScript.changeStateHome("attack");
				ControlScript.lastTouchP1 = "spiker32";
				this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
				ControlScript.OneHit = 2;
				ReciveAI.oneCh = true;
				this.alowAt = false;
				this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
				float num = 0f;
				float num2 = 0f;
				float num3 = 0f;
				base.StartCoroutine(this.startAttack("allow", 1.9f));
				base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
				base.StartCoroutine(this.startAttack("sp3Idle", 5f));
				base.StartCoroutine(this.startAttack("defAI", 1.5f));
				// Starts at speed 5 rather than checkPassor's 3.8 for this target; the loop only
				// raises speed, so the solved arc can differ.
				num = PassorScript.startPosition.x - 2.25f - this.ball.transform.position.x;
				num2 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
				num3 = 5f;
				float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
				float num5 = Mathf.Pow(num3, 4f) - 2f * num3 * num3 * num4 * num2 - num4 * num4 * num * num;
				while (num5 <= 0f)
				{
					num3 += 0.01f;
					num5 = Mathf.Pow(num3, 4f) - 2f * num3 * num3 * num4 * num2 - num4 * num4 * num * num;
				}
				if (num5 > 0f)
				{
					float num6 = Mathf.Sqrt(num5);
					float num7 = Mathf.Atan((num3 * num3 + num6) / (num4 * num));
					this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num <= 0f) ? -1 : 1) * num3 * Mathf.Cos(num7), (float)((num <= 0f) ? -1 : 1) * num3 * Mathf.Sin(num7));
				}
				this.slowSpeed = true;
				this.enable = true;
				text = "hitsoft";
				num21 = UnityEngine.Random.Range(1, 6);
				BallScript.nameAudio = text + num21.ToString();
				BallScript.playAudio = true;
				return;
			}
			PassorScript.state = "poshtKh";
			BallScript.toorHit = false;
			ControlScript.lastTouchP2 = "";
			PassorScript.hit = true;
			if (Input.touchCount == 0 && !PassorScript.jakhali)
			{
				PassorScript.powerD = 0f;
				PassorScript.powerF = 0f;
				PassorScript.powerU = 0f;
			}
			ControlScript.changeStateHome("attack");
			ControlScript.lastTouchP1 = "spiker3";
			this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			ControlScript.OneHit = 2;
			ReciveAI.oneCh = true;
			this.alowAt = false;
			this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
			float num8 = 0f;
			float num9 = 0f;
			float num10 = 0f;
			base.StartCoroutine(this.startAttack("allow", 1.9f));
			base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
			base.StartCoroutine(this.startAttack("sp3Idle", 5f));
			base.StartCoroutine(this.startAttack("defAI", 1.5f));
			// The 2.22 and 1.9 offsets are checkPassor's poshtKh target, which starts at speed 3.5
			// there.
			num8 = PassorScript.startPosition.x - 2.22f - this.ball.transform.position.x;
			num9 = PassorScript.startPosition.y + 1.9f - this.ball.transform.position.y;
			num10 = 5f;
			float num22 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
			float num23 = Mathf.Pow(num10, 4f) - 2f * num10 * num10 * num22 * num9 - num22 * num22 * num8 * num8;
			while (num23 <= 0f)
			{
				num10 += 0.01f;
				num23 = Mathf.Pow(num10, 4f) - 2f * num10 * num10 * num22 * num9 - num22 * num22 * num8 * num8;
			}
			if (num23 > 0f)
			{
				float num24 = Mathf.Sqrt(num23);
				float num25 = Mathf.Atan((num10 * num10 + num24) / (num22 * num8));
				this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num8 <= 0f) ? -1 : 1) * num10 * Mathf.Cos(num25), (float)((num8 <= 0f) ? -1 : 1) * num10 * Mathf.Sin(num25));
			}
			this.slowSpeed = true;
			this.enable = true;
			text = "hitsoft";
			num21 = UnityEngine.Random.Range(1, 6);
			BallScript.nameAudio = text + num21.ToString();
			BallScript.playAudio = true;
			return;
		}
		string text2;
		if (UnityEngine.Random.Range(1, 3) == 1)
		{
			PassorScript.state = "poshtKhDown";
			BallScript.toorHit = false;
			ControlScript.lastTouchP2 = "";
			PassorScript.hit = true;
			if (Input.touchCount == 0 && !PassorScript.jakhali)
			{
				PassorScript.powerD = 0f;
				PassorScript.powerF = 0f;
				PassorScript.powerU = 0f;
			}
			ControlScript.changeStateHome("attack");
			ControlScript.lastTouchP1 = "spiker32";
			this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			ControlScript.OneHit = 2;
			ReciveAI.oneCh = true;
			this.alowAt = false;
			this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
			float num11 = 0f;
			float num12 = 0f;
			float num13 = 0f;
			base.StartCoroutine(this.startAttack("allow", 1.9f));
			base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
			base.StartCoroutine(this.startAttack("sp3Idle", 5f));
			base.StartCoroutine(this.startAttack("defAI", 1.5f));
			num11 = PassorScript.startPosition.x + 2.25f - this.ball.transform.position.x;
			num12 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
			num13 = 5f;
			float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
			float num5 = Mathf.Pow(num13, 4f) - 2f * num13 * num13 * num4 * num12 - num4 * num4 * num11 * num11;
			while (num5 <= 0f)
			{
				num13 += 0.01f;
				num5 = Mathf.Pow(num13, 4f) - 2f * num13 * num13 * num4 * num12 - num4 * num4 * num11 * num11;
			}
			if (num5 > 0f)
			{
				float num6 = Mathf.Sqrt(num5);
				float num7 = Mathf.Atan((num13 * num13 + num6) / (num4 * num11));
				this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num11 <= 0f) ? -1 : 1) * num13 * Mathf.Cos(num7), (float)((num11 <= 0f) ? -1 : 1) * num13 * Mathf.Sin(num7));
			}
			this.slowSpeed = true;
			this.enable = true;
			text2 = "hitsoft";
			num21 = UnityEngine.Random.Range(1, 6);
			BallScript.nameAudio = text2 + num21.ToString();
			BallScript.playAudio = true;
			return;
		}
		PassorScript.state = "poshtKh";
		BallScript.toorHit = false;
		ControlScript.lastTouchP2 = "";
		PassorScript.hit = true;
		if (Input.touchCount == 0 && !PassorScript.jakhali)
		{
			PassorScript.powerD = 0f;
			PassorScript.powerF = 0f;
			PassorScript.powerU = 0f;
		}
		ControlScript.changeStateHome("attack");
		ControlScript.lastTouchP1 = "spiker3";
		this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
		ControlScript.OneHit = 2;
		ReciveAI.oneCh = true;
		this.alowAt = false;
		this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
		float num14 = 0f;
		float num15 = 0f;
		float num16 = 0f;
		base.StartCoroutine(this.startAttack("allow", 1.9f));
		base.StartCoroutine(this.startAttack("simpleSp3", 1.8f));
		base.StartCoroutine(this.startAttack("sp3Idle", 5f));
		base.StartCoroutine(this.startAttack("defAI", 1.5f));
		num14 = PassorScript.startPosition.x + 2.22f - this.ball.transform.position.x;
		num15 = PassorScript.startPosition.y + 1.9f - this.ball.transform.position.y;
		num16 = 5f;
		float num17 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
		float num18 = Mathf.Pow(num16, 4f) - 2f * num16 * num16 * num17 * num15 - num17 * num17 * num14 * num14;
		while (num18 <= 0f)
		{
			num16 += 0.01f;
			num18 = Mathf.Pow(num16, 4f) - 2f * num16 * num16 * num17 * num15 - num17 * num17 * num14 * num14;
		}
		if (num18 > 0f)
		{
			float num19 = Mathf.Sqrt(num18);
			float num20 = Mathf.Atan((num16 * num16 + num19) / (num17 * num14));
			this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num14 <= 0f) ? -1 : 1) * num16 * Mathf.Cos(num20), (float)((num14 <= 0f) ? -1 : 1) * num16 * Mathf.Sin(num20));
		}
		this.slowSpeed = true;
		this.enable = true;
		text2 = "hitsoft";
		num21 = UnityEngine.Random.Range(1, 6);
		BallScript.nameAudio = text2 + num21.ToString();
		BallScript.playAudio = true;
	}

	/// <summary>
	/// Runs each frame while ActicPassor is set, before the ball reaches the setter. A two-finger
	/// touch can skip the set, and a long upward one-finger swipe can arm a dodge (jakhali). When
	/// ballInLocation is raised, the ball is stopped and then either dodged over with AddForce or
	/// set to the spiker named by state. ballInLocation is cleared at the end, so each raise
	/// launches the ball once.
	/// </summary>
	private void checkPassor()
	{
		if (Input.touchCount == 2)
		{
			// Skipping only happens from the setter's Idle animation, for slow sets, and only
			// outside the tutorial or in tutorial sub-step 9.
			if ((PassorScript.state == "simpleSp1" || PassorScript.state == "simpleSp2" || PassorScript.state == "poshtKh") && this.allowSkip && !PassorScript.jakhali && base.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Idle") && (!ControlScript.learngame || (ControlScript.learngame && ControlScript.learnSubStep == 9)))
			{
				// The skip hands the ball on. lastTouchP1 becomes recive, and jakhali is raised so
				// the arrival takes the dodge path. ReciveAI starts moving, the hint is hidden and
				// the game speed is restored.
				ControlScript.lastTouchP1 = "recive";
				PassorScript.skip = true;
				PassorScript.jakhali = true;
				ReciveAI.startMove = true;
				this.gM.SetActive(false);
				Time.timeScale = this.GGD.GS_GameSpeed;
			}
		}
		else if (Input.touchCount == 1)
		{
			// Unlike the attack swipe in Update, Began here resets powerU.
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				this.fingerStart = Input.GetTouch(0).position;
				this.fingerEnd = Input.GetTouch(0).position;
				PassorScript.powerU = 0f;
				this.i = 0;
			}
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				this.lineGO.GetComponent<LineRenderer>().SetVertexCount(this.i + 1);
				Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1f);
				this.lineGO.GetComponent<LineRenderer>().SetPosition(this.i, Camera.main.ScreenToWorldPoint(position));
				this.i++;
				this.fingerEnd = Input.GetTouch(0).position;
				// powerU grows on every Moved event by the whole distance from fingerStart, not by
				// the step, at ten times the attack's scale. At height 1920 (divisor 9), a finger
				// held 90 pixels up adds 1 per event, so the threshold of 2 is passed on the third
				// such event.
				if (Mathf.Abs(this.fingerStart.x - this.fingerEnd.x) < Mathf.Abs(this.fingerStart.y - this.fingerEnd.y) && this.fingerEnd.y - this.fingerStart.y > 0f)
				{
					PassorScript.powerU += Mathf.Round((this.fingerEnd.y - this.fingerStart.y) / (float)(Screen.height / 200)) * 0.1f;
				}
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				this.lineGO.GetComponent<LineRenderer>().SetVertexCount(0);
				this.i = 0;
				this.fingerStart = Vector2.zero;
				this.fingerEnd = Vector2.zero;
				// The dodge needs power above 2 and the Idle animation, outside the tutorial or in
				// tutorial sub-steps 7 and 8. The flags it sets are used when the ball arrives.
				if (PassorScript.powerU > 2f && base.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Idle") && (!ControlScript.learngame || (ControlScript.learngame && (ControlScript.learnSubStep == 7 || ControlScript.learnSubStep == 8))))
				{
					PassorScript.jakhali = true;
					ReciveAI.startMove = true;
					this.gM.SetActive(false);
					Time.timeScale = this.GGD.GS_GameSpeed;
				}
			}
		}
		// Arrival. lastTouchP2 is cleared, hit is raised and the home state becomes attack before
		// the ball is stopped, for both the dodge and the set.
		if (PassorScript.ballInLocation)
		{
			this.lineGO.GetComponent<LineRenderer>().SetVertexCount(0);
			this.i = 0;
			BallScript.toorHit = false;
			ControlScript.lastTouchP2 = "";
			PassorScript.hit = true;
			if (Input.touchCount == 0 && !PassorScript.jakhali)
			{
				PassorScript.powerD = 0f;
				PassorScript.powerF = 0f;
				PassorScript.powerU = 0f;
			}
			ControlScript.changeStateHome("attack");
			this.ball.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			if (PassorScript.jakhali)
			{
				this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
				// pos1 dodge: the force's y term is startPosition.y + num, with num = 10 + POW, so
				// 18 for POW 8. The chance of keeping it depends on POW: num2 = POW·10 − 10, and a
				// roll of num2 or more out of 1–100 replaces num with 1–4. POW 8 keeps 18 on rolls
				// 1–69 and drops to a low value on the other 31.
				if (ColliderPosPassor.pos == "pos1")
				{
					float num = 20f - (10f - base.GetComponent<PlayerClass>().POW);
					int num2 = (int)(base.GetComponent<PlayerClass>().POW * 10f) - 10;
					if (UnityEngine.Random.Range(1, 101) >= num2)
					{
						num = (float)UnityEngine.Random.Range(1, 5);
					}
					if (PassorScript.state == "fastSp1" || PassorScript.state == "poshtKhDown")
					{
						this.sp1.GetComponent<Animator>().SetBool("Simple", false);
						this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
						this.sp1.GetComponent<Animator>().SetBool("Hit", false);
						this.sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
					}
					// The accumulated swipe power becomes 2 + powerU·0.02, capped at 6; for
					// example, 50 becomes 3.
					PassorScript.powerU = 2f + PassorScript.powerU * 4f / 200f;
					if (PassorScript.powerU > 6f)
					{
						PassorScript.powerU = 6f;
					}
					if (ControlScript.player1 == "left")
					{
						// Same range-preserving rescale as the attacks, using the setter's own
						// POW. The ball then gets a force rather than a velocity. The vector
						// (startPosition.x + 0.9, startPosition.y + num) is multiplied by powerU
						// without normalising, so its size depends on those coordinates too.
						float num3 = Mathf.Atan2(PassorScript.startPosition.y + 20f - this.ball.transform.position.y, PassorScript.startPosition.x + 0.9f - this.ball.transform.position.x);
						float num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num5 = Mathf.Abs(PassorScript.powerU * PassorScript.powerU * 2f * Mathf.Sin(num3) * Mathf.Cos(num3) / num4);
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (base.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						num4 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						PassorScript.powerU = Mathf.Sqrt(Mathf.Abs(num5 * num4 / (2f * Mathf.Sin(num3) * Mathf.Cos(num3))));
						this.ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(PassorScript.startPosition.x + 0.9f, PassorScript.startPosition.y + num) * PassorScript.powerU);
					}
					else
					{
						// The right side adds 3 to num and pushes toward x = −15.
						num += 3f;
						float num6 = Mathf.Atan2(PassorScript.startPosition.y + 25f - this.ball.transform.position.y, -15f - this.ball.transform.position.x);
						float num7 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num8 = Mathf.Abs(PassorScript.powerU * PassorScript.powerU * 2f * Mathf.Sin(num6) * Mathf.Cos(num6) / num7);
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (base.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						num7 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						PassorScript.powerU = Mathf.Sqrt(Mathf.Abs(num8 * num7 / (2f * Mathf.Sin(num6) * Mathf.Cos(num6))));
						this.ball.GetComponent<Rigidbody2D>().AddForce(new Vector2(-15f, PassorScript.startPosition.y + num) * PassorScript.powerU);
					}
				}
				else if (ColliderPosPassor.pos == "pos2")
				{
					// pos2 dodge: powerU + 100, capped at 300, then rescaled and applied straight
					// along x: to higher x on the left side, to lower x on the right.
					PassorScript.powerU += 100f;
					if (PassorScript.powerU > 300f)
					{
						PassorScript.powerU = 300f;
					}
					if (ControlScript.player1 == "left")
					{
						float num9 = Mathf.Atan2(-1f * this.ball.transform.position.y, PassorScript.startPosition.x + 0.9f - this.ball.transform.position.x);
						float num10 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num11 = Mathf.Abs(PassorScript.powerU * PassorScript.powerU * 2f * Mathf.Sin(num9) * Mathf.Cos(num9) / num10);
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (base.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						num10 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						PassorScript.powerU = Mathf.Sqrt(Mathf.Abs(num11 * num10 / (2f * Mathf.Sin(num9) * Mathf.Cos(num9))));
						this.ball.GetComponent<Rigidbody2D>().AddForce(Vector2.right * PassorScript.powerU);
					}
					else
					{
						float num12 = Mathf.Atan2(-1f * this.ball.transform.position.y, -1f * (PassorScript.startPosition.x + 0.9f) - this.ball.transform.position.x);
						float num13 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						float num14 = Mathf.Abs(PassorScript.powerU * PassorScript.powerU * 2f * Mathf.Sin(num12) * Mathf.Cos(num12) / num13);
						this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f + (base.GetComponent<PlayerClass>().POW - 6f) * 0.3f / 4f;
						num13 = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
						PassorScript.powerU = Mathf.Sqrt(Mathf.Abs(num14 * num13 / (2f * Mathf.Sin(num12) * Mathf.Cos(num12))));
						this.ball.GetComponent<Rigidbody2D>().AddForce(-Vector2.right * PassorScript.powerU);
					}
				}
				// The dodge ends the set. state becomes jakhali, the dodge flag is cleared for the
				// next ball, and a fixed sound plays.
				PassorScript.state = "jakhali";
				PassorScript.jakhali = false;
				ReciveAI.ssd = true;
				ControlScript.lastTouchP1 = "Passor";
				ControlScript.OneHit++;
				BallScript.nameAudio = "hitsoftjakhali1";
				BallScript.playAudio = true;
			}
			else
			{
				// Normal set. alowAt stays closed until a swipe release reopens it. The tutorial
				// pause starts here, so its per-state wait runs from contact.
				this.alowAt = false;
				ReciveAI.oneCh = true;
				if (ControlScript.learngame && ControlScript.selectT == 2)
				{
					base.StartCoroutine(this.stopforDrag());
				}
				ControlScript.OneHit++;
				this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
				float num15 = 0f;
				float num16 = 0f;
				float num17 = 0f;
				// The attack window opens after a state-specific delay: 0.15 s for fastSp1, 0.49 s
				// for fastSp2, 1.5 s and 1.45 s for the two simple sets, and 1.6 s for both back
				// sets. Any other state starts no allow coroutine.
				if (PassorScript.state == "poshtKh")
				{
					base.StartCoroutine(this.startAttack("allow", 1.6f));
				}
				else if (PassorScript.state == "poshtKhDown")
				{
					base.StartCoroutine(this.startAttack("allow", 1.6f));
				}
				else if (PassorScript.state == "simpleSp1")
				{
					base.StartCoroutine(this.startAttack("allow", 1.5f));
				}
				else if (PassorScript.state == "fastSp1")
				{
					base.StartCoroutine(this.startAttack("allow", 0.15f));
				}
				else if (PassorScript.state == "simpleSp2")
				{
					base.StartCoroutine(this.startAttack("allow", 1.45f));
				}
				else if (PassorScript.state == "fastSp2")
				{
					base.StartCoroutine(this.startAttack("allow", 0.49f));
				}
				// The ball is snapped to a fixed contact point, lower for the fast sets and
				// poshtKhDown, so the solved arc starts from the same place each time. The target
				// is startPosition plus a per-state offset, and the starting speed is also per
				// state.
				if (ControlScript.player1 == "left")
				{
					if (PassorScript.state == "fastSp1" || PassorScript.state == "fastSp2" || PassorScript.state == "poshtKhDown")
					{
						this.ball.transform.position = new Vector3(17.933f, 13.695f, 0f);
					}
					else
					{
						this.ball.transform.position = new Vector3(17.976f, 14.337f, 0f);
					}
					// Default target, used by simpleSp1 and simpleSp2: 0.13 toward higher x and
					// 1.63 above startPosition, at speed 2.8.
					num15 = PassorScript.startPosition.x + 0.13f - this.ball.transform.position.x;
					num16 = PassorScript.startPosition.y + 1.63f - this.ball.transform.position.y;
					num17 = 2.8f;
					if (PassorScript.state == "fastSp1")
					{
						num15 = PassorScript.startPosition.x - 0.08f - this.ball.transform.position.x;
						num17 = 2.25f;
					}
					else if (PassorScript.state == "fastSp2")
					{
						num15 = PassorScript.startPosition.x + 0.06f - this.ball.transform.position.x;
						num17 = 2.6f;
					}
					else if (PassorScript.state == "poshtKh")
					{
						num15 = PassorScript.startPosition.x - 2.22f - this.ball.transform.position.x;
						num16 = PassorScript.startPosition.y + 1.9f - this.ball.transform.position.y;
						num17 = 3.5f;
					}
					else if (PassorScript.state == "poshtKhDown")
					{
						num15 = PassorScript.startPosition.x - 2.25f - this.ball.transform.position.x;
						num16 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
						num17 = 3.8f;
					}
				}
				else
				{
					if (PassorScript.state == "fastSp1" || PassorScript.state == "fastSp2" || PassorScript.state == "poshtKhDown")
					{
						this.ball.transform.position = new Vector3(18.876f, 13.737f, 0f);
					}
					else
					{
						this.ball.transform.position = new Vector3(18.811f, 14.358f, 0f);
					}
					// On the right the default target is directly above startPosition.x. The other
					// offsets mirror the left side's signs with the same speeds, except fastSp1,
					// which uses +0.06 where the left side uses −0.08.
					num15 = PassorScript.startPosition.x - this.ball.transform.position.x;
					num16 = PassorScript.startPosition.y + 1.63f - this.ball.transform.position.y;
					num17 = 2.8f;
					if (PassorScript.state == "fastSp1")
					{
						num15 = PassorScript.startPosition.x + 0.06f - this.ball.transform.position.x;
						num17 = 2.25f;
					}
					else if (PassorScript.state == "fastSp2")
					{
						num15 = PassorScript.startPosition.x - 0.06f - this.ball.transform.position.x;
						num17 = 2.6f;
					}
					else if (PassorScript.state == "poshtKh")
					{
						num15 = PassorScript.startPosition.x + 2.22f - this.ball.transform.position.x;
						num16 = PassorScript.startPosition.y + 1.9f - this.ball.transform.position.y;
						num17 = 3.5f;
					}
					else if (PassorScript.state == "poshtKhDown")
					{
						num15 = PassorScript.startPosition.x + 2.25f - this.ball.transform.position.x;
						num16 = PassorScript.startPosition.y + 2.2f - this.ball.transform.position.y;
						num17 = 3.8f;
					}
				}
				// Records which spiker got the set and raises OneHit again, so for these states
				// OneHit rises by 2 on this path.
				if (PassorScript.state == "fastSp2" || PassorScript.state == "simpleSp2")
				{
					ControlScript.lastTouchP1 = "spiker2";
					ControlScript.OneHit++;
				}
				else if (PassorScript.state == "fastSp1" || PassorScript.state == "simpleSp1")
				{
					ControlScript.lastTouchP1 = "spiker1";
					ControlScript.OneHit++;
				}
				else if (PassorScript.state == "poshtKh")
				{
					ControlScript.lastTouchP1 = "spiker3";
					ControlScript.OneHit++;
				}
				else if (PassorScript.state == "poshtKhDown")
				{
					ControlScript.lastTouchP1 = "spiker32";
					ControlScript.OneHit++;
				}
				// Same solve as in passorPass. For simpleSp1 on the left, dx = 17.93 − 17.976 =
				// −0.046 and dy = 14.53 − 14.337 = 0.193. At v = 2.8 and g = 2.94 the discriminant
				// is about 61.47 − 8.90 − 0.02 ≈ 52.55, whose root is about 7.25. So θ ≈
				// atan(15.09/−0.135) ≈ −1.562 rad and velocity ≈ (−0.03, 2.80), nearly straight
				// up.
				float num18 = this.ball.GetComponent<Rigidbody2D>().gravityScale * 9.8f;
				float num19 = Mathf.Pow(num17, 4f) - 2f * num17 * num17 * num18 * num16 - num18 * num18 * num15 * num15;
				while (num19 <= 0f)
				{
					num17 += 0.01f;
					num19 = Mathf.Pow(num17, 4f) - 2f * num17 * num17 * num18 * num16 - num18 * num18 * num15 * num15;
				}
				if (num19 > 0f)
				{
					float num20 = Mathf.Sqrt(num19);
					float num21 = Mathf.Atan((num17 * num17 + num20) / (num18 * num15));
					this.ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)((num15 <= 0f) ? -1 : 1) * num17 * Mathf.Cos(num21), (float)((num15 <= 0f) ? -1 : 1) * num17 * Mathf.Sin(num21));
				}
				// Unlike the back sets from passorPass, defence switches on at contact here
				// instead of through the 1.5 s defAI coroutine.
				this.slowSpeed = true;
				this.enable = true;
				DefenceAI.enableDeffence = true;
				DefenceAI.allowDeffence = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range(1, 6).ToString();
				BallScript.playAudio = true;
			}
			PassorScript.ballInLocation = false;
		}
	}

	/// <summary>
	/// Delayed actions keyed by s. Each branch waits time in scaled seconds, then acts. An unknown
	/// key, or allow while gameStart is false, ends at once without waiting. Each caller starts its
	/// own coroutine, so several run side by side, such as the four follow-ups queued by each back
	/// set.
	/// </summary>
	private IEnumerator startAttack(string s, float time)
	{
		// gameStart is checked before the wait, not after it, so a game ending during the wait
		// still opens the attack window.
		if (s == "allow" && ControlScript.gameStart)
		{
			yield return new WaitForSeconds(time);
			PassorScript.allowattack = true;
		}
		else if (s == "speedSp2")
		{
			yield return new WaitForSeconds(time);
			// Puts sp2's animator back to normal speed after the delay.
			this.sp2.GetComponent<Animator>().speed = 1f;
		}
		else if (s == "rotatePassor")
		{
			yield return new WaitForSeconds(time);
			// Applies the pose Update uses when the ball is behind the setter: 18.1 with scale −1
			// on the left, 18.7 with scale 1 on the right.
			if (ControlScript.player1 == "left")
			{
				base.transform.localScale = new Vector3(-1f, 1f, 1f);
				base.transform.position = new Vector3(18.1f, 12.9f, 0f);
			}
			else
			{
				base.transform.localScale = new Vector3(1f, 1f, 1f);
				base.transform.position = new Vector3(18.7f, 12.9f, 0f);
			}
		}
		else if (s == "nextAttackDrag")
		{
			yield return new WaitForSeconds(time);
			// Swiping reopens only if OneHit is not 3, the value the back-set methods write first.
			if (ControlScript.OneHit != 3)
			{
				this.allowDrag = true;
			}
		}
		else if (s == "hitA")
		{
			yield return new WaitForSeconds(time);
			// Called from the tutorial release in Update: raises attack so the committed swipe
			// fires in the attack block, with gravity back at 0.3.
			PassorScript.attack = true;
			this.ball.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
		}
		else if (s == "simpleSp3")
		{
			yield return new WaitForSeconds(time);
			// The libero's reciveSelected is reset first. Each approach costs the spiker percent
			// by level: 1, 2 or 3 for GlobalGameData.level 0, 1 or 2; any other level costs
			// nothing.
			this.rs.reciveSelected = 0;
			if (ControlScript.gameStart)
			{
				// sp3 animates both back sets. For poshtKhDown, sp4 pays the percent, and both of
				// sp3's sprite slots load sp4's sprite from the Resources path IDC + "/F/" + IDP.
				if (PassorScript.state == "poshtKhDown")
				{
					if (GlobalGameData.level == 0)
					{
						this.sp4.GetComponent<PlayerClass>().percent -= 1f;
					}
					else if (GlobalGameData.level == 1)
					{
						this.sp4.GetComponent<PlayerClass>().percent -= 2f;
					}
					else if (GlobalGameData.level == 2)
					{
						this.sp4.GetComponent<PlayerClass>().percent -= 3f;
					}
					this.sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = (Resources.Load(this.sp4.GetComponent<PlayerClass>().IDC + "/F/" + this.sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite);
					this.sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = (Resources.Load(this.sp4.GetComponent<PlayerClass>().IDC + "/F/" + this.sp4.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite);
				}
				else
				{
					if (GlobalGameData.level == 0)
					{
						this.sp3.GetComponent<PlayerClass>().percent -= 1f;
					}
					else if (GlobalGameData.level == 1)
					{
						this.sp3.GetComponent<PlayerClass>().percent -= 2f;
					}
					else if (GlobalGameData.level == 2)
					{
						this.sp3.GetComponent<PlayerClass>().percent -= 3f;
					}
					this.sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = (Resources.Load(this.sp3.GetComponent<PlayerClass>().IDC + "/F/" + this.sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite);
					this.sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = (Resources.Load(this.sp3.GetComponent<PlayerClass>().IDC + "/F/" + this.sp3.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite);
				}
				this.sp3.SetActive(true);
				this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
				this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
				this.sp3.GetComponent<Animator>().SetBool("Idle_ON", false);
				this.sp3.GetComponent<Animator>().SetBool("Simple_S3", true);
				this.sp3.GetComponent<PlayerClass>().animPlay = true;
				// If sp2 or sp1 was still in its Simple approach during a back set, it switches to
				// its not-hit animation for 0.3 s and then to idle. The sp2 wait runs before the
				// sp1 check, so when both were active sp1 is cleared 0.3 s later.
				if (this.sp2.GetComponent<Animator>().GetBool("Simple_S2") && (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown"))
				{
					this.sp2.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
					this.sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
					this.sp2.GetComponent<Animator>().SetBool("Simple_S2", false);
					this.sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
					yield return new WaitForSeconds(0.3f);
					this.sp2.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
					this.sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
				}
				if (this.sp1.GetComponent<Animator>().GetBool("Simple") && (PassorScript.state == "poshtKh" || PassorScript.state == "poshtKhDown"))
				{
					this.sp1.GetComponent<Animator>().SetBool("Hit", false);
					this.sp1.GetComponent<Animator>().SetBool("Not-Hit", true);
					this.sp1.GetComponent<Animator>().SetBool("Simple", false);
					this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
					yield return new WaitForSeconds(0.3f);
					this.sp1.GetComponent<Animator>().SetBool("Not-Hit", false);
					this.sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
				}
			}
		}
		else if (s == "sp3Idle")
		{
			yield return new WaitForSeconds(time);
			this.sp3.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
			this.sp3.GetComponent<Animator>().SetBool("Simple_S3", false);
			this.sp3.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
			this.sp3.GetComponent<Animator>().SetBool("Idle_ON", true);
			yield return new WaitForSeconds(0.2f);
			// animPlay is cleared 0.2 s after sp3 returns to idle.
			this.sp3.GetComponent<PlayerClass>().animPlay = false;
		}
		else if (s == "defAI")
		{
			yield return new WaitForSeconds(time);
			// Delayed counterpart of the immediate defence switch-on in checkPassor's normal set.
			DefenceAI.enableDeffence = true;
			DefenceAI.allowDeffence = true;
		}
		yield break;
	}

	/// <summary>
	/// In the shown code, sp1's POW and animator serve simpleSp1 and fastSp1, and sp2's serve the
	/// two Sp2 states. sp3's animator plays both back sets, and its POW is used for poshtKh. sp4's
	/// POW, percent and sprite are used for poshtKhDown.
	/// </summary>
	public GameObject sp1;

	public GameObject sp2;

	public GameObject sp3;

	public GameObject sp4;

	public static string getPass = "pos2";

	/// <summary>
	/// Nothing in this class sets it true; checkPassor reads it and clears it after launching.
	/// </summary>
	public static bool ballInLocation = false;

	/// <summary>
	/// ActicPassor runs checkPassor each frame. Either flag opens the slow-fall and swipe stage,
	/// but only ActicAttack lets a swipe release commit an attack.
	/// </summary>
	public bool ActicPassor = false;

	public bool ActicAttack = false;

	/// <summary>
	/// The set in play: simpleSp1, fastSp1, simpleSp2, fastSp2, poshtKh, poshtKhDown, or jakhali
	/// after a dodge. Set, attack, window and coroutine logic all branch on it.
	/// </summary>
	public static string state = "simpleSp1";

	public static bool hit = false;

	public static bool attack = false;

	public static bool allowattack = false;

	public static float theta = 0f;

	/// <summary>
	/// Swipe powers in different units. powerF and powerD come from horizontal swipes at 0.1 per
	/// Screen.width/200 pixels. powerU is 0.01 per Screen.height/200 pixels in the attack, and
	/// accumulates at 0.1 per event in checkPassor before the dodge rewrites it as a force size.
	/// </summary>
	public static float powerF = 0f;

	public static float powerD = 0f;

	public static float powerU = 0f;

	/// <summary>
	/// Raised by the two-finger skip or a long upward swipe in checkPassor; on arrival it selects
	/// the dodge path and is cleared there.
	/// </summary>
	public static bool jakhali = false;

	/// <summary>
	/// Start overwrites it with the court side's forward spot; every trajectory here is measured
	/// from it.
	/// </summary>
	public static Vector3 startPosition = new Vector3(17.8f, 12.9f, 0f);

	public static bool skip = false;

	private bool activePass;

	public GameObject ball;

	/// <summary>
	/// Swipe endpoints in screen pixels, shared by the attack handler in Update and by checkPassor.
	/// </summary>
	private Vector2 fingerStart;

	private Vector2 fingerEnd;

	/// <summary>
	/// While recive or attackBadRecive is set, Update skips the positioning stage.
	/// </summary>
	public bool recive;

	public GameObject lineGO;

	/// <summary>
	/// Raised by each set and lowered by an attack or a closed window; gates the slow-fall stage in
	/// Update.
	/// </summary>
	private bool slowSpeed;

	private bool changeColor;

	/// <summary>
	/// Index of the next LineRenderer vertex in the swipe trail; reset to 0 whenever the trail is
	/// cleared.
	/// </summary>
	private int i;

	/// <summary>
	/// Raised by a committed swipe release and lowered by each new set; together with attack it
	/// fires the shot in Update.
	/// </summary>
	private bool alowAt;

	public bool enable;

	/// <summary>
	/// Gates drawing the swipe trail. A set opens it, a commit or a closed window shuts it, and
	/// nextAttackDrag reopens it.
	/// </summary>
	private bool allowDrag = true;

	private ReciveScript rs;

	public bool showSp3;

	private ReciveAI rs1;

	public GameObject Libero;

	public GameObject Libero1;

	public bool attackBadRecive;

	/// <summary>
	/// Read for GS_GameSpeed when the time scale is restored and for GS_GameLanguage in the hint
	/// text.
	/// </summary>
	private GlobalGameData GGD = new GlobalGameData();

	/// <summary>
	/// Must be true for the two-finger skip in checkPassor to act.
	/// </summary>
	public bool allowSkip = true;

	/// <summary>
	/// Tutorial gate for attack swipes: stopforDrag sets it to 2 during its pause, and the touch
	/// release sets it back to 0.
	/// </summary>
	private int step;

	public GameObject gM;
}
