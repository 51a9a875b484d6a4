/*
 * Replays passing and attacking moves for one side by dispatching string commands in passorFun.
 * Each command may restore the shared ball from the ControlP2 snapshot (position, then
 * gravityScale, then velocity), update touch and hit bookkeeping in ControlScriptP1, and switch
 * Animator bools on sp1 to sp4 chosen by the static state string. The ps5 and ps6 commands
 * schedule startAttack coroutines that later set allowattack, lower a PlayerClass percent by
 * level, swap face sprites and return sp3 to idle. Update re-shows sp3 when it drifts off-screen
 * during play, and LateUpdate cuts ball gravity while the ball falls after a ballInLocation
 * command. Start caches rs and csc, which passorFun needs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class PassorP2 : MonoBehaviour {
	public static bool skip=false;
	public GameObject sp1;
	public GameObject sp2;
	public GameObject sp3;
	public GameObject sp4;
	public static string getPass="pos2";
	public static bool ballInLocation=false;
	public static bool ActicPassor=false;
	private bool activePass;
	public static bool ActicAttack=false;
	/// <summary>
	/// Selects the spiker that passorFun and startAttack act on; the values compared are simpleSp1,
	/// fastSp1, simpleSp2, fastSp2, poshtKh, poshtKhDown and jakhali, and ps5 and ps6 overwrite it.
	/// </summary>
	public static string state="simpleSp1";
	public static bool hit=false;
	public static bool attack=false;
	public static bool allowattack=false;
	public GameObject ball;
	public static float theta=0;
	public static float powerF=0;
	public static float powerD=0;
	public static float powerU=0;
	private Vector2 fingerStart;
	private Vector2 fingerEnd;
	public GameObject lineGO;
	/// <summary>
	/// Armed by the ballInLocation command and cleared by noHitAnim; LateUpdate changes gravity
	/// only while it is true.
	/// </summary>
	private bool slowSpeed;
	private bool changeColor;
	private int i;
	/// <summary>
	/// Set back to true by the attack, jkh1 and jkh2 commands and set false by hitAnim.
	/// </summary>
	bool OneAttack=true;
	private bool failAttack;
	public static bool jakhali=false;
	public static float yCh=0;
	/// <summary>
	/// The initial value matches the right-side position; Start picks between x = 19 and x = 17.8
	/// from ControlScriptP1.player1.
	/// </summary>
	public static Vector3 startPosition=new Vector3(19f,12.9f,0f);
	public static bool notJakhali=false;
	private ReciveScriptP1 rs;
	public static string st="";
	// Use this for initialization
	void Start () {
		skip=false;
		// GameObject.Find looks objects up by exact name, so renaming Libero or Main Camera makes
		// these GetComponent calls throw, and passorFun then cannot use rs or csc.
		rs=GameObject.Find ("Libero").GetComponent<ReciveScriptP1> ();
		csc=GameObject.Find ("Main Camera").GetComponent<ControlScriptP1> ();
		notJakhali = false;
		jakhali = false;
		if (ControlScriptP1.player1 == "right") {
			startPosition = new Vector3 (19, 12.9f, 0);
		} else {
			startPosition = new Vector3 (17.8f, 12.9f, 0);
		}
	}
	private ControlScriptP1 csc;
	void Update () {
		// Runs only during a started game, while no point is being counted and the control state
		// is not attack.
		if (ControlScriptP1.gameStart == true && ControlScriptP1.calcPoint == false && ControlScriptP1.state != "attack") {
			// Viewport x below -0.1 or above 1.1 means sp3 sits more than a tenth of the screen
			// width past an edge; for example x = 1.2 re-activates it. Nothing here deactivates
			// it.
			if (Camera.main.WorldToViewportPoint (sp3.transform.position).x <= -0.1f || Camera.main.WorldToViewportPoint (sp3.transform.position).x >= 1.1f) {
				sp3.SetActive (true);
			}
		}
		
	}
	/// <summary>
	/// Dispatches on the command string; a string that matches no branch changes nothing.
	/// </summary>
	public void passorFun(string s){
		if (s == "attack") {
			// The current touch count decides whether rs.chSta gets 1 (no touches) or 2.
			int touchCount = Input.touchCount;
			if (touchCount == 0) {
				rs.chSta ("1");
			} else {
				rs.chSta ("2");
			}
			BallScript2.oneLowSpeed = true;
			// Restores the ball from the ControlP2 snapshot; velocity is written after the
			// teleport so the move does not carry over old motion.
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;
			ball.transform.position=ControlP2.ballPos;

			ball.GetComponent<Rigidbody2D> ().velocity =ControlP2.vBall;
			ball.transform.localScale = new Vector3 (1, 1, 1);

			// Records which spiker label touched the ball for the current state and counts one
			// more touch.
			if (state == "fastSp2" || state == "simpleSp2") {
				ControlScriptP1.lastTouchP2 = "spiker5";
				ControlScriptP1.TwoHit++;
			} else if (state == "fastSp1" || state == "simpleSp1") {
				ControlScriptP1.lastTouchP2 = "spiker4";
				ControlScriptP1.TwoHit++;
			} else if (state == "poshtKh") {
				ControlScriptP1.lastTouchP2 = "spiker6";
				ControlScriptP1.TwoHit++;
			} else if (state == "poshtKhDown") {
				ControlScriptP1.lastTouchP2 = "spiker62";
				ControlScriptP1.TwoHit++;
			} else if (state == "jakhali") {
				ControlScriptP1.lastTouchP2 = "Passor 1";
				ControlScriptP1.TwoHit++;
			}
			attack=false;
			OneAttack = true;
			ReciveScriptP1.firstRecive = true;
			csc.changeStateHome ("recive");
			ControlScriptP1.spikeCountAwaySet++;
			// Sets spikeCount to 1 on the spiker that attacked; the else branch covers the Sp2
			// states and also jakhali or any other value, so it marks sp2 in those cases.
			if (state == "poshtKh") {
				sp3.GetComponent<PlayerClass> ().spikeCount = 1;
			} else if (state == "poshtKhDown") {
				sp4.GetComponent<PlayerClass> ().spikeCount = 1;
			} else if (state == "simpleSp1" || state == "fastSp1") {
				sp1.GetComponent<PlayerClass> ().spikeCount = 1;
			} else {
				sp2.GetComponent<PlayerClass> ().spikeCount = 1;
			}

		} else if (s == "jkh1") {
			// Velocity is zeroed before the snapshot is applied; unlike attack, spikeCount is set
			// on this object's own PlayerClass.
			ball.GetComponent<Rigidbody2D> ().velocity =Vector2.zero;
			BallScript2.oneLowSpeed = true;
			ball.transform.localScale = new Vector3 (1, 1, 1);
			ball.transform.position=ControlP2.ballPos;
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;
			ball.GetComponent<Rigidbody2D> ().velocity =ControlP2.vBall;

			ControlScriptP1.lastTouchP2 = "Passor 1";
			ControlScriptP1.TwoHit++;
			attack=false;
			OneAttack = true;
			ReciveScriptP1.firstRecive = true;
			csc.changeStateHome("recive");
			ControlScriptP1.spikeCountAwaySet++;
			GetComponent<PlayerClass> ().spikeCount = 1;
		} else if (s == "jkh2") {
			// Writes the same snapshot twice, so the ball ends in the same state as after jkh1.
			ball.GetComponent<Rigidbody2D> ().velocity =Vector2.zero;
			BallScript2.oneLowSpeed = true;
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;
			ball.transform.position=ControlP2.ballPos;

			ball.GetComponent<Rigidbody2D> ().velocity=ControlP2.vBall;
			ball.transform.localScale = new Vector3 (1, 1, 1);
			ball.transform.position=ControlP2.ballPos;
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;
			ball.GetComponent<Rigidbody2D> ().velocity =ControlP2.vBall;

			ControlScriptP1.lastTouchP2 = "Passor 1";
			ControlScriptP1.TwoHit++;
			attack=false;
			OneAttack = true;
			ReciveScriptP1.firstRecive = true;
			csc.changeStateHome("recive");
			GetComponent<PlayerClass> ().spikeCount = 1;
			ControlScriptP1.spikeCountAwaySet++;
		} else if (s == "hitAnim") {
			// Only animation changes here, plus OneAttack cleared until the next attack or jkh
			// command.
			OneAttack = false;
			if (state == "fastSp2" || state == "simpleSp2") {
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
				sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", true);
			} else if (state == "fastSp1" || state == "simpleSp1") {
				sp1.GetComponent<Animator> ().SetBool ("Simple", false);
				sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
				sp1.GetComponent<Animator> ().SetBool ("Hit", true);
			} else if (state == "poshtKh" || state == "poshtKhDown") {
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", true);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
				sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
			}
		} else if (s == "noHitAnim") {
			// The miss animation and spikeCount reset run only when st equals n1, but the gravity
			// change below happens either way.
			if (st == "n1") {
				if (state == "fastSp2" || state == "simpleSp2") {
					sp2.GetComponent<PlayerClass> ().spikeCount = 1;
					sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
					sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
					sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", false);
					sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", true);
				} else if (state == "fastSp1" || state == "simpleSp1") {
					sp1.GetComponent<PlayerClass> ().spikeCount = 1;
					sp1.GetComponent<Animator> ().SetBool ("Simple", false);
					sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
					sp1.GetComponent<Animator> ().SetBool ("Hit", false);
					sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
				} else {
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
					sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", true);
					if (state == "poshtKh") {
						sp3.GetComponent<PlayerClass> ().spikeCount = 1;
					} else {
						sp4.GetComponent<PlayerClass> ().spikeCount = 1;
					}
				}
			}
			slowSpeed = false;
			// Sets gravity to exactly the value LateUpdate looks for, but slowSpeed is now false,
			// so LateUpdate leaves it alone.
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
		} else if (s == "ballInLocation") {
			// poshtKh maps to spiker62 and poshtKhDown to spiker6 here, the reverse of the attack
			// branch; jakhali sets no label and keeps the previous one.
			if (state == "poshtKh") {
				ControlScriptP1.lastTouchP2 = "spiker62";
			} else if (state == "poshtKhDown") {
				ControlScriptP1.lastTouchP2 = "spiker6";
			} else if (state == "simpleSp1" || state == "fastSp1") {
				ControlScriptP1.lastTouchP2 = "spiker4";
			} else if (state == "simpleSp2" || state == "fastSp2") {
				ControlScriptP1.lastTouchP2 = "spiker5";
			}
			BallScript2.toorHit = false;
			rs.animPlay = false;
			ControlScriptP1.lastTouchP1 = "";
			// Resets the per-side touch counters, so the other side starts from 0 and this side
			// from 2.
			ControlScriptP1.OneHit = 0;
			ControlScriptP1.TwoHit = 2;
			hit = true;
			// Random.Range with integers excludes the upper bound, so this picks hitsoft1 to
			// hitsoft5.
			BallScript2.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6);
			BallScript2.playAudio = true;
			ball.transform.position=ControlP2.ballPos;
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;
			ball.GetComponent<Rigidbody2D> ().velocity =ControlP2.vBall;
			// Together with ActicAttack this arms LateUpdate's gravity reduction for the ball now
			// in flight.
			slowSpeed = true;
			ballInLocation = false;
			ActicPassor = false;
			ActicAttack = true;
		} else if (s == "sp1I") {
			sp1.GetComponent<Animator> ().SetBool ("Simple", false);
			sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
			sp1.GetComponent<Animator> ().SetBool ("Hit", false);
			sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
		} else if (s == "ps5") {
			// ps5 and ps6 differ only in the label and the state they set, so keep them in step
			// when editing either.
			ControlScriptP1.lastTouchP2 = "spiker32";
			state = "poshtKhDown";
			BallScript2.toorHit=false;
			ControlScriptP1.lastTouchP1 = "";
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
			sp3.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			ball.transform.position=ControlP2.ballPos;
			ball.GetComponent<Rigidbody2D> ().gravityScale =ControlP2.gBall;
			ball.GetComponent<Rigidbody2D> ().velocity = ControlP2.vBall;

			DefenceScriptP1.enableDeffence = true;
			DefenceScriptP1.allowDeffence = true;
			ActicPassor = true;
			csc.changeStateHome ("deffence");
			// Each coroutine first waits 0.1 s, so allowattack is set at about 1.9 s, sp3 starts
			// its spike animation at about 1.8 s and is sent to idle at about 5.0 s.
			StartCoroutine (startAttack ("allow", 1.8f));
			StartCoroutine (startAttack ("simpleSp3", 1.7f));
			StartCoroutine (startAttack ("sp3Idle", 4.9f));
		} else if (s == "ps6") {
			ControlScriptP1.lastTouchP2 = "spiker3";
			state = "poshtKh";
			BallScript2.toorHit=false;
			ControlScriptP1.lastTouchP1 = "";
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
			sp3.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			ball.transform.position=ControlP2.ballPos;
			ball.GetComponent<Rigidbody2D> ().gravityScale =ControlP2.gBall;
			ball.GetComponent<Rigidbody2D> ().velocity =ControlP2.vBall;
			DefenceScriptP1.enableDeffence = true;
			DefenceScriptP1.allowDeffence = true;
			ActicPassor = true;
			csc.changeStateHome ("deffence");
			StartCoroutine (startAttack ("allow", 1.8f));
			StartCoroutine (startAttack ("simpleSp3", 1.7f));
			StartCoroutine (startAttack ("sp3Idle", 4.9f));
		}
	}
	/// <summary>
	/// Runs one of three delayed tasks chosen by the string argument; time is the extra delay after
	/// a fixed 0.1 s wait.
	/// </summary>
	IEnumerator startAttack(string s,float time){
		yield return new WaitForSeconds(0.1f);
		// gameStart is checked before the wait only; if the game is not started at 0.1 s, the
		// coroutine ends and allowattack stays unchanged.
		if (s == "allow" && (ControlScriptP1.gameStart == true)) {
			yield return new WaitForSeconds (time);
			allowattack = true;
		} else if (s == "simpleSp3") {
			yield return new WaitForSeconds (time);
			// gameStart is checked again after the delay, so a game stopped in the meantime skips
			// the whole setup.
			if (ControlScriptP1.gameStart == true) {
				if (state == "poshtKhDown") {
					// Lowers percent by level plus one, for example 3 at level 2; a level outside
					// 0 to 4 leaves it unchanged.
					switch (GlobalGameData.level) {
					case 0:
						sp4.GetComponent<PlayerClass> ().percent -= 1f;
						break;
					case 1:
						sp4.GetComponent<PlayerClass> ().percent -= 2f;
						break;
					case 2:
						sp4.GetComponent<PlayerClass> ().percent -= 3f;
						break;
					case 3:
						sp4.GetComponent<PlayerClass> ().percent -= 4f;
						break;
					case 4:
						sp4.GetComponent<PlayerClass> ().percent -= 5f;
						break;
					}
					// In poshtKhDown, sp3's two face renderers take sp4's sprite from the
					// Resources path IDC/F/IDP, so sp3 shows sp4's face; a missing asset yields a
					// null sprite.
					sp3.transform.GetChild (0).GetChild(0).GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load (sp4.GetComponent<PlayerClass> ().IDC+"/F/"+sp4.GetComponent<PlayerClass> ().IDP, typeof(Sprite)) as Sprite;
					sp3.transform.GetChild (0).GetChild(1).GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load (sp4.GetComponent<PlayerClass> ().IDC+"/F/"+sp4.GetComponent<PlayerClass> ().IDP, typeof(Sprite)) as Sprite;
				} else {
					switch (GlobalGameData.level) {
					case 0:
						sp3.GetComponent<PlayerClass> ().percent -= 1f;
						break;
					case 1:
						sp3.GetComponent<PlayerClass> ().percent -= 2f;
						break;
					case 2:
						sp3.GetComponent<PlayerClass> ().percent -= 3f;
						break;
					case 3:
						sp3.GetComponent<PlayerClass> ().percent -= 4f;
						break;
					case 4:
						sp3.GetComponent<PlayerClass> ().percent -= 5f;
						break;
					}
					sp3.transform.GetChild (0).GetChild(0).GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load (sp3.GetComponent<PlayerClass> ().IDC+"/F/"+sp3.GetComponent<PlayerClass> ().IDP, typeof(Sprite)) as Sprite;
					sp3.transform.GetChild (0).GetChild(1).GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load (sp3.GetComponent<PlayerClass> ().IDC+"/F/"+sp3.GetComponent<PlayerClass> ().IDP, typeof(Sprite)) as Sprite;
					// getface is raised only on this poshtKh path, not after loading sp4's face.
					AdjustCloth.getface = true;

				} 
				sp3.SetActive (true);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
				sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3", true);
				sp3.GetComponent<PlayerClass> ().animPlay = true;
				// A spiker still in its approach pose plays not-hit for 0.3 s and then idles; each
				// such wait delays the rest of this coroutine.
				if (sp2.GetComponent<Animator> ().GetBool ("Simple_S2") == true) {
					if (state == "poshtKh" || state == "poshtKhDown") {
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", false);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", true);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
						sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
						yield return new WaitForSeconds (0.3f);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", false);
						sp2.GetComponent<Animator> ().SetBool ("Idle_ON", true);
					}
				}
				if (sp1.GetComponent<Animator> ().GetBool ("Simple") == true) {
					if (state == "poshtKh" || state == "poshtKhDown") {
						sp1.GetComponent<Animator> ().SetBool ("Hit", false);
						sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
						sp1.GetComponent<Animator> ().SetBool ("Simple", false);
						sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
						yield return new WaitForSeconds (0.3f);
						sp1.GetComponent<Animator> ().SetBool ("Not-Hit", false);
						sp1.GetComponent<Animator> ().SetBool ("Idle-ON", true);
					}
				}
			}
		} else if (s == "sp3Idle") {
			yield return new WaitForSeconds (time);
			// Looks at layer 0 twice, 0.5 s apart; if sp3 is still in Simple_S3 it plays the miss
			// pose for 1 s before idling.
			if (sp3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3")==true) {
				yield return new WaitForSeconds (0.5f);
				if (sp3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3")==true) {
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", true);
					sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
					yield return new WaitForSeconds (1f);
				}
			}
			// Whatever the checks found, sp3 is forced to idle and animPlay is cleared 0.2 s
			// later, about 5.0 s or more after ps5 or ps6.
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
			sp3.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			yield return new WaitForSeconds (0.2f);
			sp3.GetComponent<PlayerClass> ().animPlay = false;
		}
	}
	private void LateUpdate(){
		if (ActicAttack==true && slowSpeed==true) {
			// Fires once: when the ball falls at 1 unit per second or faster and gravityScale is
			// exactly 0.3f, as when ControlP2.gBall holds 0.3f, gravity drops to 0.05f and the
			// test no longer matches.
			if (ball.GetComponent<Rigidbody2D> ().velocity.y <= -1 && ball.GetComponent<Rigidbody2D>().gravityScale==0.3f) {
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.05f;
			}
		}
	}
	void checkPassor(){
	}
}
