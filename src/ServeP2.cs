/*
 * Runs a serve for the second-side player: serveFun takes a command string, and its "enableServe"
 * case sets the serving player's hit count, starts a serve animation and runs beginServe, which
 * waits, frees the ball and launches it. The "hitServe" case plays the hit animation through
 * shootServe, and "moveBall" places the ball from the values in ControlP2, points the camera at it
 * and switches play to receiving. LateUpdate hides this object once play has moved past the serve,
 * starts the deferred "Pareshi" serve and slows the ball's fall. Progress is shared through static
 * fields here and in ControlScriptP1, ControlP2 and ReciveScriptP1.
 */
using UnityEngine;
using System.Collections;

public class ServeP2 : MonoBehaviour {

	public GameObject ball;
	GameObject RightHandServe;
	public GameObject passor;
	public GameObject sp1;
	public GameObject sp2;
	public GameObject sp3;
	public static bool enableServe = false;
	/// <summary>
	/// Picks the player whose PlayerClass gets serveHitCount = 1: 1 is this object, 2 passor, 3 to
	/// 5 sp1 to sp3, and any other value sets none.
	/// </summary>
	public static int servePlayer = 1;
	public static int countServePoint=0;

	/// <summary>
	/// Set by beginServe after launch and cleared by the not-hit and moveBall commands; while true,
	/// LateUpdate lowers gravity on a falling ball.
	/// </summary>
	bool slowSpeed;
	bool startserve;

	Vector3 firstPosition = Vector3.zero;

	/// <summary>
	/// Serve type: "simple", "moj", "Hawai" or "Pareshi". Any other value gets the "Simple"
	/// animation in serveFun, while beginServe, shootServe and the moveBall torque act only on
	/// these four names.
	/// </summary>
	public static string serve1 = "simple";

	public static bool startattack = false;

	/// <summary>
	/// Static latch: once LateUpdate hides this object it stays false, so visibility is toggled
	/// only once until Start resets it.
	/// </summary>
	static bool hide = true;

	bool runServe;
	bool parServe;

	/// <summary>
	/// Statics outlive this object, so Start puts them back to their opening values for each new
	/// serve scene.
	/// </summary>
	void Start () {	
		firstPosition=transform.position;
		hide = true;
		startattack = false;
		serve1 = "simple";
		enableServe = false;	
		if (GlobalGameData.typeTwoPlayers == 2 && ControlScriptP1.playerNum == 1 && ControlScriptP1.serveAllow == 2)
		{
			gameObject.SetActive(true);
		}
	}
		
	public void serveFun(string s){
		if (s == "enableServe") {
			// Both last-touch fields read "serve" before the ball moves, so the serve is counted
			// as the last touch.
			ControlScriptP1.lastTouch = "serve";
			ControlScriptP1.lastTouchP2 = "serve";
			if (servePlayer == 1) {			
				GetComponent<PlayerClass>().serveHitCount=1;
			} else if (servePlayer == 2) {
				passor.GetComponent<PlayerClass>().serveHitCount=1;
			} else if (servePlayer == 3) {
				sp1.GetComponent<PlayerClass>().serveHitCount=1;
			}else if (servePlayer == 4) {
				sp2.GetComponent<PlayerClass>().serveHitCount=1;
			}else if (servePlayer == 5) {
				sp3.GetComponent<PlayerClass>().serveHitCount=1;
			}

			if (serve1 == "moj") {
				startserve = true;
				GetComponent<Animator> ().SetBool ("Idle_ON", false);
				GetComponent<Animator> ().SetBool ("Moji-Pareshi", true);
				StartCoroutine (beginServe ());
			} else if (serve1 == "Hawai") {
				startserve = true;
				GetComponent<Animator> ().SetBool ("Idle_ON", false);
				GetComponent<Animator> ().SetBool ("Hawai", true);
				StartCoroutine (beginServe ());
			} else if (serve1 == "Pareshi") {
				// Not started here; LateUpdate starts it on its next run, after first moving the
				// ball to a new parent.
				parServe = true;
			} else {
				startserve = true;
				GetComponent<Animator> ().SetBool ("Idle_ON", false);
				GetComponent<Animator> ().SetBool ("Simple", true);
				StartCoroutine (beginServe ());
			}

		}else if(s == "hitServe"){			
			StartCoroutine (shootServe ());
			startattack = false;
		}else if(s == "notHitServe"){
				// A missed serve clears every serve and hit animator flag, sets NOTHIT and
				// restores normal gravity of 0.3, which ends the slowed fall.
				slowSpeed = false;
				GetComponent<Animator> ().SetBool ("NOTHIT", true);
				GetComponent<Animator> ().SetBool ("Simple_Hit", false);
				GetComponent<Animator> ().SetBool ("Idle_ON", false);
				
				GetComponent<Animator> ().SetBool ("Simple", false);
				
				GetComponent<Animator> ().SetBool ("Moji-Pareshi", false);
				GetComponent<Animator> ().SetBool ("Moji-Pareshi_Hit", false);
				
				GetComponent<Animator> ().SetBool ("Pareshi_Hit", false);
				GetComponent<Animator> ().SetBool ("Pareshi", false);

				GetComponent<Animator> ().SetBool ("Hawai_Hit", false);
				GetComponent<Animator> ().SetBool ("Hawai", false);

				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;

		}else if(s == "notHitServe2"){			
			slowSpeed = false;
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;

		}else if(s == "moveBall"){			
			// Spin sign follows the side: "right" gives positive torque, any other side negative.
			// Size by type: simple 1, Pareshi 1.5, Hawai 1.3, moj 3.3.
			slowSpeed = false;							
			if (serve1 == "simple") {
				if (ControlScriptP1.player1 == "right") {
					ball.GetComponent<Rigidbody2D> ().AddTorque (1f);
				} else {
					ball.GetComponent<Rigidbody2D> ().AddTorque (-1f);
				}
			}
			if (serve1 == "moj") {
				if (ControlScriptP1.player1 == "right") {
					ball.GetComponent<Rigidbody2D> ().AddTorque (3.3f);
				} else {
					ball.GetComponent<Rigidbody2D> ().AddTorque (-3.3f);
				}
			}
			if (serve1 == "Pareshi") {
				if (ControlScriptP1.player1 == "right") {
					ball.GetComponent<Rigidbody2D> ().AddTorque (1.5f);
				} else {
					ball.GetComponent<Rigidbody2D> ().AddTorque (-1.5f);
				}
			}
			if (serve1 == "Hawai") {
				if (ControlScriptP1.player1 == "right") {
					ball.GetComponent<Rigidbody2D> ().AddTorque (1.3f);
				} else {
					ball.GetComponent<Rigidbody2D> ().AddTorque (-1.3f);
				}
			}

			//move the ball to opponent 
			ball.transform.position = ControlP2.ballPos;			
			// Position, gravity and velocity come from ControlP2, replacing the path beginServe
			// gave the ball.
			ball.GetComponent<Rigidbody2D> ().gravityScale = ControlP2.gBall;			  
			ball.GetComponent<Rigidbody2D> ().velocity = ControlP2.vBall;

			ball.transform.localScale = new Vector3 (1f, 1f, 1f);

			// Points the "Main Camera" CameraScriptP1 at the ball so the camera follows it.
			GameObject.Find ("Main Camera").GetComponent<CameraScriptP1> ().target = ball;

			ControlScriptP1.gameStart = true;

			//for refree: by this only serve fault happend
			ControlScriptP1.lastTouch = "serve";
			ControlScriptP1.lastTouchP2 = "serve";

			// Switches the home state to "recive" and arms the first receive. Each moveBall call
			// adds one to serveCountAwaySet.
			GameObject.Find ("Main Camera").GetComponent<ControlScriptP1>().changeStateHome("recive");

			//set the recive variable in recive
			ReciveScriptP1.activeRecive = true;
			ReciveScriptP1.firstRecive = true;
			ControlScriptP1.serveCountAwaySet++;
		}

	}	
		
	void LateUpdate () {
		//****hide and show upper man
		if (ControlScriptP1.gameStart && hide) {
				
			// When play has started and stateP2 is no longer "serve", the object is deactivated
			// and the latch is cleared; while it is still "serve", it stays active.
			if (ControlScriptP1.player1 == "left") {
				if (ControlScriptP1.stateP2 != "serve") {
					gameObject.SetActive (false);						
					hide = false;				
				} else {
					gameObject.SetActive (true);	
				}

			} else {
				if (ControlScriptP1.stateP2 != "serve") {
					gameObject.SetActive (false);					
					hide = false;					
				} else {
					gameObject.SetActive (true);
				}					
			}
		}
			

		//***************************************check para serve
		if (parServe) {
			startserve = true;
			// Moves the ball under the first child of its grandparent before the "Pareshi"
			// animation starts.
			ball.transform.parent = ball.transform.parent.parent.GetChild (0);
			GetComponent<Animator> ().SetBool ("Idle_ON", false);
			GetComponent<Animator> ().SetBool ("Pareshi", true);
			StartCoroutine (beginServe ());
			// step1 runs at 0.3 s and step2 at 0.7 s. step2 uses RightHandServe, which step1 sets,
			// and beginServe also frees the ball at 0.7 s.
			StartCoroutine (stepCheck ("step1", 0.3f));
			StartCoroutine (stepCheck ("step2", 0.7f));
			parServe = false;
		}			

 		if (slowSpeed) {			
			// Only a ball falling faster than 1 unit per second gets gravity 0.05. A rising ball,
			// or one falling slower, keeps 0.3.
			if (ball.GetComponent<Rigidbody2D> ().velocity.y < -1 ) {
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.05f;	
			}
		}

	}

	/// <summary>
	/// For each serve type, switches the animator to that type's _Hit state, then after 2 s returns
	/// it to idle.
	/// </summary>
	IEnumerator shootServe(){

		if (serve1 == "simple") {
			GetComponent<Animator> ().SetBool ("Simple_Hit", true);
			GetComponent<Animator> ().SetBool ("Simple", false);
			yield return new WaitForSeconds (2f);
			GetComponent<Animator> ().SetBool ("Idle_ON", true);
			GetComponent<Animator> ().SetBool ("Simple_Hit", false);
		}
		if (serve1 == "moj") {
			GetComponent<Animator> ().SetBool ("Moji-Pareshi", false);
			GetComponent<Animator> ().SetBool ("Moji-Pareshi_Hit", true);
			yield return new WaitForSeconds (2f);
			GetComponent<Animator> ().SetBool ("Moji-Pareshi_Hit", false);
			GetComponent<Animator> ().SetBool ("Idle_ON", true);
		}
		if (serve1 == "Pareshi") {
			GetComponent<Animator> ().SetBool ("Pareshi", false);
			GetComponent<Animator> ().SetBool ("Pareshi_Hit", true);
			yield return new WaitForSeconds (2f);
			GetComponent<Animator> ().SetBool ("Pareshi_Hit", false);
			GetComponent<Animator> ().SetBool ("Idle_ON", true);
		}

			if (serve1 == "Hawai") {
			GetComponent<Animator> ().SetBool ("Hawai", false);
			GetComponent<Animator> ().SetBool ("Hawai_Hit", true);
			yield return new WaitForSeconds (2f);
			GetComponent<Animator> ().SetBool ("Hawai_Hit", false);
			GetComponent<Animator> ().SetBool ("Idle_ON", true);
		}
	}
	IEnumerator stepCheck(string s, float time){
		if (s == "step1") {
			
			yield return new WaitForSeconds (time);
			// Re-parents the ball to child 1 of child 3 of its great-grandparent and resets its
			// scale. That new parent becomes RightHandServe, and its collider is turned off until
			// step2.
			ball.transform.parent = ball.transform.parent.parent.parent.GetChild (3).GetChild (1);
			ball.transform.localScale = new Vector3 (1f, 1f, 1f);
			RightHandServe = ball.transform.parent.gameObject;
			RightHandServe.GetComponent<BoxCollider2D> ().enabled = false;
		} else if (s == "step2") {
			yield return new WaitForSeconds (time);
			RightHandServe.GetComponent<BoxCollider2D> ().enabled = true;
		}
	}

	/// <summary>
	/// Each type waits for its own delay (simple 0.44 s, Hawai 0.63 s, moj 0.4 s, Pareshi 0.7 s),
	/// then frees the ball, gives it a Rigidbody2D with gravity 0.3 and pushes it.
	/// </summary>
	IEnumerator beginServe(){
		if (serve1 == "simple") {
			yield return new WaitForSeconds (0.44f);	

			ball.transform.parent = null;
			ball.AddComponent<Rigidbody2D> ();
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
			ball.transform.localScale = new Vector3 (1f, 1f, 1f);

			if (ControlScriptP1.player1 == "left") {
				// The force is based on the server's world position. For example, a server at (10,
				// 0) on the left side gives (10 − 25, 0 + 25) × 3 = (−45, 75). The right side uses
				// a smaller x offset, so the push leans less far left.
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 25f, transform.position.y + 25f) * 3f);
			} else {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 12.5f, transform.position.y + 25f) * 3f);
			}
			slowSpeed = true;

		} else if (serve1 == "Hawai") {
			
			yield return new WaitForSeconds (0.63f);	
			
			ball.transform.parent = null;
			ball.AddComponent<Rigidbody2D> ();
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
			
			if (ControlScriptP1.player1 == "left") {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 27.5f, transform.position.y + 25f) * 3f);
			} else {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 8.5f, transform.position.y + 25f) * 3f);
			}
			slowSpeed = true;

			ball.transform.localScale = new Vector3 (1f, 1f, 1f);

		} else if (serve1 == "moj") {	
			
			yield return new WaitForSeconds (0.4f);	
			
			ball.transform.parent = null;
			ball.AddComponent<Rigidbody2D> ();
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
			ball.transform.localScale = new Vector3(1f, 1f, 1f);
			if (ControlScriptP1.player1 == "left") {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 30.3f, transform.position.y + 25f) * 4.6f);
			} else {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x -6f, transform.position.y + 25f) * 4.6f);
			}
			slowSpeed = true;

		} else if (serve1 == "Pareshi") {

			yield return new WaitForSeconds (0.7f);	
			
			ball.transform.parent = null;
			ball.AddComponent<Rigidbody2D> ();
			ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
			ball.transform.localScale = new Vector3(1f,1f, 1f);
			if (ControlScriptP1.player1 == "left") {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x - 34.3f, transform.position.y + 20) * 5f);
			} else {
				ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (transform.position.x -3.2f, transform.position.y + 20) * 5f);
			}
			slowSpeed = true;
		}	

		//enable ball to move
		ControlScriptP1.gameStart = true;
		ControlScriptP1.hitServe = true;
	}
}
