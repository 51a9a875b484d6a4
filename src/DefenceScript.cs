/*
 * Turns the player's taps into defensive jumps by up to three players. Each counted tap raises the
 * shared countDeffence, to at most 3, and moveDeffance sends the passor first, then sp1, then sp2.
 * Every jump is a group of changeSpeed coroutines started in the same frame. They set the
 * animation, may make the player's collider solid for about half a second with a chance that grows
 * with the number of moves running, then return him to idle, lower his fitness by the game level
 * and free his place in the count. Each animator change goes through ControlScript.setReplay so
 * the rally's replay can repeat it.
 */
using UnityEngine;
using System.Collections;

public class DefenceScript : MonoBehaviour
{
	/// <summary>
	/// Checked each frame by Update; while it is false no touch is read at all.
	/// </summary>
	public bool enableDeffence;

	/// <summary>
	/// Second gate, checked in checkDeffence together with ControlScript.gameStart; both must be
	/// true for a tap to count.
	/// </summary>
	public bool allowDeffence;

	public GameObject passor;

	public GameObject sp1;

	public GameObject sp2;

	/// <summary>
	/// Number of defensive moves running, 0 to 3: each counted tap adds one before moveDeffance
	/// reads it, and passorEnd, sp1End and sp2End each take one away when their jump ends. Being
	/// static, it is shared by every instance.
	/// </summary>
	public static int countDeffence;

	/// <summary>
	/// True from the passor's start in moveDeffance until passorEnd; the second and third moves
	/// read it to decide whether the passor can go again.
	/// </summary>
	public static bool passorJump;

	/// <summary>
	/// Like passorJump but for sp1, and per instance: set when sp1 starts, cleared in sp1End.
	/// </summary>
	private bool sp1Jump;

	private bool sp2Jump;

	/// <summary>
	/// Holds the previous frame's touch position: every Moved frame resets it, so the swipe test
	/// measures one frame's movement, not the whole drag.
	/// </summary>
	private Vector2 fingerStart;

	private Vector2 fingerEnd;

	public GameObject ball;

	/// <summary>
	/// Becomes "fix" when a single touch begins and "right" once a frame's sideways movement passes
	/// the test in checkDeffence; only a lift while it is still "fix", or with a leftover
	/// tempCount, counts as a tap.
	/// </summary>
	private string move = string.Empty;

	/// <summary>
	/// Animation variant 1 to 4, chosen again at each moveDeffance; the same value picks the Def,
	/// Def1, Def2 or Def3 state of every player who starts from it.
	/// </summary>
	private int choiseDef = 1;

	/// <summary>
	/// Set to the finger count while two or three fingers are down, and lowered by each finger
	/// lifted; a value above 0 lets the last remaining finger's lift count even though that finger
	/// never began as a single touch.
	/// </summary>
	private int tempCount;

	private void Update()
	{
		if (this.enableDeffence)
		{
			this.checkDeffence();
		}
	}

	/// <summary>
	/// Starts the player for the count just reached. Move 1 sends the passor. Move 2 sends the
	/// passor if he has landed, else sp1. Move 3 sends every one of the three who is on the ground.
	/// Example: two quick taps give the passor, then sp1; if passorEnd has already run before the
	/// second tap, the second tap sends the passor again.
	/// </summary>
	private void moveDeffance()
	{
		// With int arguments Random.Range leaves out the upper bound, so the result is 1, 2, 3 or
		// 4.
		this.choiseDef = Random.Range(1, 5);
		if (DefenceScript.countDeffence == 1)
		{
			DefenceScript.passorJump = true;
			// The four steps of one jump, all timed from now: the animation starts at 0.3 s, the
			// collider may turn solid at 1.36 s and is a trigger again at 1.85 s, and the jump
			// ends at 2.33 s.
			base.StartCoroutine(this.changeSpeed("passorRun"));
			base.StartCoroutine(this.changeSpeed("CollidrPassor"));
			base.StartCoroutine(this.changeSpeed("CollidrPassorOff"));
			base.StartCoroutine(this.changeSpeed("passorEnd"));
		}
		else if (DefenceScript.countDeffence == 2)
		{
			// The second move starts the passor again if it has landed (passorEnd clears passorJump);
			// with the passor still in flight it adds sp1.
			if (!DefenceScript.passorJump)
			{
				DefenceScript.passorJump = true;
				base.StartCoroutine(this.changeSpeed("passorRun"));
				base.StartCoroutine(this.changeSpeed("CollidrPassor"));
				base.StartCoroutine(this.changeSpeed("CollidrPassorOff"));
				base.StartCoroutine(this.changeSpeed("passorEnd"));
			}
			else if (!this.sp1Jump)
			{
				// sp1 starts his animation at once at speed 1.2, and sp1Run sets it back to 1
				// after a second; each SetBool is mirrored to setReplay so the replay can play the
				// same state.
				if (this.choiseDef == 1)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def_S", true);
					ControlScript.setReplay("sp1", "Def_S", 1.2f);
				}
				else if (this.choiseDef == 2)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def1_S", true);
					ControlScript.setReplay("sp1", "Def1_S", 1.2f);
				}
				else if (this.choiseDef == 3)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def2_S", true);
					ControlScript.setReplay("sp1", "Def2_S", 1.2f);
				}
				else if (this.choiseDef == 4)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def3_S", true);
					ControlScript.setReplay("sp1", "Def3_S", 1.2f);
				}
				this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
				this.sp1.GetComponent<Animator>().speed = 1.2f;
				this.sp1Jump = true;
				base.StartCoroutine(this.changeSpeed("sp1Run"));
				base.StartCoroutine(this.changeSpeed("CollidrSp1"));
				base.StartCoroutine(this.changeSpeed("CollidrSp1Off"));
				base.StartCoroutine(this.changeSpeed("sp1End"));
			}
		}
		else if (DefenceScript.countDeffence == 3)
		{
			if (!DefenceScript.passorJump)
			{
				DefenceScript.passorJump = true;
				base.StartCoroutine(this.changeSpeed("passorRun"));
				base.StartCoroutine(this.changeSpeed("CollidrPassor"));
				base.StartCoroutine(this.changeSpeed("CollidrPassorOff"));
				base.StartCoroutine(this.changeSpeed("passorEnd"));
			}
			// Unlike move 2, these checks do not stop at the first free player: each is
			// independent, so everyone still on the ground jumps together.
			if (!this.sp1Jump)
			{
				if (this.choiseDef == 1)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def_S", true);
					ControlScript.setReplay("sp1", "Def_S", 1.2f);
				}
				else if (this.choiseDef == 2)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def1_S", true);
					ControlScript.setReplay("sp1", "Def1_S", 1.2f);
				}
				else if (this.choiseDef == 3)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def2_S", true);
					ControlScript.setReplay("sp1", "Def2_S", 1.2f);
				}
				else if (this.choiseDef == 4)
				{
					this.sp1.GetComponent<Animator>().SetBool("Def3_S", true);
					ControlScript.setReplay("sp1", "Def3_S", 1.2f);
				}
				this.sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
				this.sp1.GetComponent<Animator>().speed = 1.2f;
				this.sp1Jump = true;
				base.StartCoroutine(this.changeSpeed("sp1Run"));
				base.StartCoroutine(this.changeSpeed("CollidrSp1"));
				base.StartCoroutine(this.changeSpeed("CollidrSp1Off"));
				base.StartCoroutine(this.changeSpeed("sp1End"));
			}
			if (!this.sp2Jump)
			{
				if (this.choiseDef == 1)
				{
					this.sp2.GetComponent<Animator>().SetBool("Def_S2", true);
					ControlScript.setReplay("sp2", "Def_S2", 1.2f);
				}
				else if (this.choiseDef == 2)
				{
					this.sp2.GetComponent<Animator>().SetBool("Def1_S2", true);
					ControlScript.setReplay("sp2", "Def1_S2", 1.2f);
				}
				else if (this.choiseDef == 3)
				{
					this.sp2.GetComponent<Animator>().SetBool("Def2_S2", true);
					ControlScript.setReplay("sp2", "Def2_S2", 1.2f);
				}
				else if (this.choiseDef == 4)
				{
					this.sp2.GetComponent<Animator>().SetBool("Def3_S2", true);
					ControlScript.setReplay("sp2", "Def3_S2", 1.2f);
				}
				this.sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
				// sp2 starts faster than sp1 (1.7 against 1.2), and sp2Run sets his speed back to
				// 1 after one second.
				this.sp2.GetComponent<Animator>().speed = 1.7f;
				this.sp2Jump = true;
				base.StartCoroutine(this.changeSpeed("sp2Run"));
				base.StartCoroutine(this.changeSpeed("CollidrSp2"));
				base.StartCoroutine(this.changeSpeed("CollidrSp2Off"));
				base.StartCoroutine(this.changeSpeed("sp2End"));
			}
		}
	}

	/// <summary>
	/// Turns touches into counted taps. Each counted tap raises countDeffence by one and calls
	/// moveDeffance, and once three moves are running no further tap counts until a jump ends.
	/// </summary>
	private void checkDeffence()
	{
		if (this.allowDeffence && ControlScript.gameStart)
		{
			if (Input.touchCount == 1)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					this.fingerStart = Input.GetTouch(0).position;
					this.fingerEnd = (Input.GetTouch(0).position);
					this.move = "fix";
				}
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					this.fingerEnd = Input.GetTouch(0).position;
					// A frame counts as a swipe when its horizontal movement is larger than its
					// vertical one and over 10 pixels. For example, a one-frame drag of (15, 4)
					// sets "right", while (8, 2) or (12, 20) leaves "fix".
					if (Mathf.Abs(this.fingerStart.x - this.fingerEnd.x) > Mathf.Abs(this.fingerStart.y - this.fingerEnd.y) && Mathf.Abs(this.fingerEnd.x - this.fingerStart.x) > 10f)
					{
						this.move = "right";
					}
					this.fingerStart = Input.GetTouch(0).position;
				}
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					this.fingerStart = Vector2.zero;
					this.fingerEnd = Vector2.zero;
					// A swiped finger does not count unless fingers are left over from a
					// multi-finger touch; tempCount is cleared here, so the next single touch is
					// judged by its own swipe.
					if ((this.move == "fix" || this.tempCount > 0) && DefenceScript.countDeffence < 3)
					{
						this.tempCount = 0;
						DefenceScript.countDeffence++;
						this.moveDeffance();
					}
				}
			}
			else if (Input.touchCount == 2)
			{
				// Each finger lifted in this frame counts as a separate move while fewer than
				// three are running. Two lifts together from countDeffence 0 reach 2 and call
				// moveDeffance twice.
				this.tempCount = 2;
				if (Input.GetTouch(0).phase == TouchPhase.Ended && DefenceScript.countDeffence < 3)
				{
					this.tempCount--;
					DefenceScript.countDeffence++;
					this.moveDeffance();
				}
				if (Input.GetTouch(1).phase == TouchPhase.Ended && DefenceScript.countDeffence < 3)
				{
					this.tempCount--;
					DefenceScript.countDeffence++;
					this.moveDeffance();
				}
			}
			else if (Input.touchCount == 3)
			{
				// Works as with two fingers: three fingers lifted together from 0 send all three
				// players, one move per finger.
				this.tempCount = 3;
				if (Input.GetTouch(0).phase == TouchPhase.Ended && DefenceScript.countDeffence < 3)
				{
					this.tempCount--;
					DefenceScript.countDeffence++;
					this.moveDeffance();
				}
				if (Input.GetTouch(1).phase == TouchPhase.Ended && DefenceScript.countDeffence < 3)
				{
					this.tempCount--;
					DefenceScript.countDeffence++;
					this.moveDeffance();
				}
				if (Input.GetTouch(2).phase == TouchPhase.Ended && DefenceScript.countDeffence < 3)
				{
					this.tempCount--;
					DefenceScript.countDeffence++;
					this.moveDeffance();
				}
			}
		}
	}

	/// <summary>
	/// One coroutine per timed step of a jump, chosen by the name s; the steps of a jump all start
	/// in the same frame, so each wait is counted from the move and not from the step before it.
	/// </summary>
	private IEnumerator changeSpeed(string s)
	{
		if (s == "passorRun")
		{
			yield return new WaitForSeconds(0.3f);
			// choiseDef is read after the 0.3 s wait, so it holds the value chosen by the latest
			// moveDeffance at that moment.
			if (this.choiseDef == 1)
			{
				this.passor.GetComponent<Animator>().SetBool("Def", true);
				ControlScript.setReplay("ph", "Def", this.passor.GetComponent<Animator>().speed);
			}
			else if (this.choiseDef == 2)
			{
				this.passor.GetComponent<Animator>().SetBool("Def1", true);
				ControlScript.setReplay("ph", "Def1", this.passor.GetComponent<Animator>().speed);
			}
			else if (this.choiseDef == 3)
			{
				this.passor.GetComponent<Animator>().SetBool("Def2", true);
				ControlScript.setReplay("ph", "Def2", this.passor.GetComponent<Animator>().speed);
			}
			else if (this.choiseDef == 4)
			{
				this.passor.GetComponent<Animator>().SetBool("Def3", true);
				ControlScript.setReplay("ph", "Def3", this.passor.GetComponent<Animator>().speed);
			}
			this.passor.GetComponent<Animator>().SetBool("Idle_ON", false);
			// animPlay stays true while the defence animation runs, and the End steps set it back
			// to false 0.2 s after the player returns to idle.
			this.passor.GetComponent<PlayerClass>().animPlay = true;
		}
		else if (s == "sp1Run")
		{
			yield return new WaitForSeconds(1f);
			this.sp1.GetComponent<Animator>().speed = 1f;
			ControlScript.setReplay("sp1s", string.Empty, 1f);
			this.sp1.GetComponent<PlayerClass>().animPlay = true;
		}
		else if (s == "sp2Run")
		{
			yield return new WaitForSeconds(1f);
			this.sp2.GetComponent<Animator>().speed = 1f;
			ControlScript.setReplay("sp2s", "NOTHIT", 1f);
			this.sp2.GetComponent<PlayerClass>().animPlay = true;
		}
		else if (s == "passorEnd")
		{
			// Fitness falls by 0.5 per level: level 0 costs 0.5 and level 4 costs 2.5; a level
			// outside 0 to 4 costs nothing.
			yield return new WaitForSeconds(2.33f);
			switch (GlobalGameData.level)
			{
			case 0:
				this.passor.GetComponent<PlayerClass>().percent -= 0.5f;
				break;
			case 1:
				this.passor.GetComponent<PlayerClass>().percent -= 1f;
				break;
			case 2:
				this.passor.GetComponent<PlayerClass>().percent -= 1.5f;
				break;
			case 3:
				this.passor.GetComponent<PlayerClass>().percent -= 2f;
				break;
			case 4:
				this.passor.GetComponent<PlayerClass>().percent -= 2.5f;
				break;
			}
			this.passor.GetComponent<Animator>().SetBool("Def", false);
			this.passor.GetComponent<Animator>().SetBool("Def1", false);
			this.passor.GetComponent<Animator>().SetBool("Def2", false);
			this.passor.GetComponent<Animator>().SetBool("Def3", false);
			ControlScript.setReplay("phd", "NOTHIT", this.passor.GetComponent<Animator>().speed);
			// Freeing the count and the passor here is what lets a later tap send the passor
			// again.
			DefenceScript.countDeffence--;
			DefenceScript.passorJump = false;
			// With player1 on the left, a ball at a smaller x than the passor turns him to face
			// left with an x scale of -1.
			if (ControlScript.player1 == "left" && this.ball.transform.position.x < this.passor.transform.position.x)
			{
				this.passor.transform.localScale = new Vector3(-1f, 1f, 1f);
				ControlScript.setReplay("phsc", string.Empty, -1f);
			}
			// If a pass animation has already been set, the passor stays in it instead of going
			// back to idle, and animPlay is left as it is.
			if (!this.passor.GetComponent<Animator>().GetBool("Long_Pass") && !this.passor.GetComponent<Animator>().GetBool("Short_Pass"))
			{
				this.passor.GetComponent<Animator>().SetBool("Idle_ON", true);
				ControlScript.setReplay("ph", "Idle_ON", this.passor.GetComponent<Animator>().speed);
				yield return new WaitForSeconds(0.2f);
				this.passor.GetComponent<PlayerClass>().animPlay = false;
			}
		}
		else if (s == "sp1End")
		{
			yield return new WaitForSeconds(2.23f);
			switch (GlobalGameData.level)
			{
			case 0:
				this.sp1.GetComponent<PlayerClass>().percent -= 0.5f;
				break;
			case 1:
				this.sp1.GetComponent<PlayerClass>().percent -= 1f;
				break;
			case 2:
				this.sp1.GetComponent<PlayerClass>().percent -= 1.5f;
				break;
			case 3:
				this.sp1.GetComponent<PlayerClass>().percent -= 2f;
				break;
			case 4:
				this.sp1.GetComponent<PlayerClass>().percent -= 2.5f;
				break;
			}
			this.sp1.GetComponent<Animator>().SetBool("Def_S", false);
			this.sp1.GetComponent<Animator>().SetBool("Def1_S", false);
			this.sp1.GetComponent<Animator>().SetBool("Def2_S", false);
			this.sp1.GetComponent<Animator>().SetBool("Def3_S", false);
			ControlScript.setReplay("sp1d", "Idle_ON", this.passor.GetComponent<Animator>().speed);
			DefenceScript.countDeffence--;
			this.sp1Jump = false;
			// sp1 stays in the Simple state when it is set; only otherwise does he go back to
			// Idle-ON, spelled with a hyphen, unlike the Idle_ON of the passor and sp2.
			if (!this.sp1.GetComponent<Animator>().GetBool("Simple"))
			{
				this.sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
				ControlScript.setReplay("sp1", "Idle-ON", this.passor.GetComponent<Animator>().speed);
				yield return new WaitForSeconds(0.2f);
				this.sp1.GetComponent<PlayerClass>().animPlay = false;
			}
		}
		else if (s == "sp2End")
		{
			yield return new WaitForSeconds(2.23f);
			switch (GlobalGameData.level)
			{
			case 0:
				this.sp2.GetComponent<PlayerClass>().percent -= 0.5f;
				break;
			case 1:
				this.sp2.GetComponent<PlayerClass>().percent -= 1f;
				break;
			case 2:
				this.sp2.GetComponent<PlayerClass>().percent -= 1.5f;
				break;
			case 3:
				this.sp2.GetComponent<PlayerClass>().percent -= 2f;
				break;
			case 4:
				this.sp2.GetComponent<PlayerClass>().percent -= 2.5f;
				break;
			}
			this.sp2.GetComponent<Animator>().SetBool("Def_S2", false);
			this.sp2.GetComponent<Animator>().SetBool("Def1_S2", false);
			this.sp2.GetComponent<Animator>().SetBool("Def2_S2", false);
			this.sp2.GetComponent<Animator>().SetBool("Def3_S2", false);
			// sp2 goes back to idle without checking any other animation state.
			this.sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
			ControlScript.setReplay("sp2", "Idle_ON", this.passor.GetComponent<Animator>().speed);
			DefenceScript.countDeffence--;
			this.sp2Jump = false;
			yield return new WaitForSeconds(0.2f);
			this.sp2.GetComponent<PlayerClass>().animPlay = false;
		}
		else if (s == "CollidrPassor")
		{
			// r is 0, 1 or 2, so the collider turns solid with a chance of 1 in 3 with one move
			// running, 2 in 3 with two, and always with three; countDeffence is read at this
			// moment, not at the tap.
			yield return new WaitForSeconds(1.36f);
			int r = Random.Range(0, 3);
			if ((DefenceScript.countDeffence == 1 && r == 0) || (DefenceScript.countDeffence == 2 && (r == 0 || r == 1)) || DefenceScript.countDeffence == 3)
			{
				this.passor.transform.GetChild(0).GetChild(3).GetChild(1)
					.GetComponent<BoxCollider2D>().isTrigger = false;
			}
		}
		else
		{
			if (s == "CollidrPassorOff")
			{
				// Turning the collider back into a trigger closes a window of about half a second;
				// this runs whether or not the collider was made solid.
				yield return new WaitForSeconds(1.85f);
				this.passor.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>()
					.isTrigger = true;
				yield break;
			}
			switch (s)
			{
			case "CollidrSp1":
			{
				// sp1's window runs from 1.14 s to 1.63 s after his move, with the same chances by
				// countDeffence as the passor's.
				yield return new WaitForSeconds(1.14f);
				int outR = Random.Range(0, 3);
				if ((DefenceScript.countDeffence == 1 && outR == 0) || (DefenceScript.countDeffence == 2 && (outR == 0 || outR == 1)) || DefenceScript.countDeffence == 3)
				{
					this.sp1.transform.GetChild(0).GetChild(3).GetChild(1)
						.GetComponent<BoxCollider2D>().isTrigger = false;
				}
				break;
			}
			case "CollidrSp1Off":
				yield return new WaitForSeconds(1.63f);
				this.sp1.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>()
					.isTrigger = true;
				break;
			case "CollidrSp2":
			{
				// sp2's window runs from 1.02 s to 1.51 s after his move, again with the passor's
				// chances.
				yield return new WaitForSeconds(1.02f);
				int outR2 = Random.Range(0, 3);
				if ((DefenceScript.countDeffence == 1 && outR2 == 0) || (DefenceScript.countDeffence == 2 && (outR2 == 0 || outR2 == 1)) || DefenceScript.countDeffence == 3)
				{
					this.sp2.transform.GetChild(0).GetChild(3).GetChild(1)
						.GetComponent<BoxCollider2D>().isTrigger = false;
				}
				break;
			}
			case "CollidrSp2Off":
				yield return new WaitForSeconds(1.51f);
				this.sp2.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>()
					.isTrigger = true;
				break;
			}
		}
	}
}
