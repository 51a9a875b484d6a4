/*
 * Drives one computer player's reaction to an incoming ball by predicting its flight from the
 * ball's Rigidbody2D and timing Animator states against that prediction. checkReciveOk estimates
 * when and at what height the ball reaches a point 0.4 units beside the player. The stepSt
 * coroutine runs one branch per step name, each after waiting time1 seconds. "checkAgain" can
 * start "slowMove", which schedules "gg" to play the receive and "jj" to walk toward the ball,
 * while "step1", "step2" and "fastMove" start or end a move directly. The branches share state,
 * TimeRecive, speedAnim, xMove, disBall and the flags reciveMove, ssd, slowRecive and fastCheck,
 * so a branch depends on which branches ran before it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class ReciveAI : MonoBehaviour
{
	/// <summary>
	/// Uses the projectile formula on the ball's current velocity to fill TimeRecive (seconds until
	/// the ball reaches the contact x), yM (its predicted height there) and xM, the key later used
	/// to look up timeDi.
	/// </summary>
	private void checkReciveOk(){
		g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
		// Taking the absolute x velocity makes theta the climb angle above the horizontal whatever
		// the ball's direction, so magnitude times cos(theta) is the horizontal speed |vx|.
		theta = Mathf.Atan2 (ball.GetComponent<Rigidbody2D> ().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D> ().velocity.x));
		if (ControlScript.player1 == "left") {
			// Time is horizontal distance over horizontal speed. For example, with the ball 2
			// units from the contact point and velocity (4, 0), tn1 = 2 / 4 = 0.5 s. A ball with
			// zero horizontal speed makes the divisor zero, and the float division then gives
			// infinity or NaN.
			var tn1 = Mathf.Abs(transform.position.x - 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
			// Continuing the example with gravityScale 1, g = -9.8 and the drop is |0 * 0.5 +
			// (-9.8) * 0.25 / 2| = 1.225, so yk1 is the ball's y minus 1.225.
			var yk1 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * tn1 + g * tn1 * tn1 / 2); 
			// Both sides store the same key, so timeDi is read with 0.4 whichever side is played.
			xM = 0.4f;
			yM = yk1;
			TimeRecive = tn1;//recive
		} else {
			var tn2 = Mathf.Abs(transform.position.x + 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
			var yk2 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * tn2 + g * tn2 * tn2 / 2); 
			xM = 0.4f;
			yM = yk2;
			TimeRecive = tn2;//recive
		}
	}

	/// <summary>
	/// Starts the plain receive at normal speed: the other motion flags are cleared first so the
	/// Animator leaves idle, walk or dive for Receive.
	/// </summary>
	public void checkStart(){
		typeRecive ();
		GetComponent<Animator>().speed = 1;
		GetComponent<Animator> ().SetBool ("Idle_ON", false);
		GetComponent<Animator>().SetBool("Walk_F", false);
		GetComponent<Animator> ().SetBool ("Walk_B", false);
		GetComponent<Animator>().SetBool("Receive", true);
		GetComponent<Animator>().SetBool("Dive_F", false);
	}

	/// <summary>
	/// Each step name is a separate branch, and every branch first waits time1 seconds, so callers
	/// schedule a step by its delay. Unknown names do nothing.
	/// </summary>
	private IEnumerator stepSt(string s,float time1){
		if (s == "step1") {
			// Cleared before the wait, so the flag changes as soon as the step is scheduled, not
			// when it fires.
			oneAclick = false;
			yield return new WaitForSeconds (time1);
			GetComponent<Animator> ().speed = speedAnim;
			// After the wait the ball may already be handled or play stopped, and then only the
			// speed change above is applied.
			if (ControlScript.gameStart && !ps.passorRecieved) {
				// ReceiveConst is entered through a 0.05 s pass in idle at double speed, with
				// every other receive and walk flag off.
				if (state == "ReceiveConst") {
					GetComponent<Animator> ().speed = 2;
					GetComponent<Animator> ().SetBool ("Idle_ON", true);
					GetComponent<Animator>().SetBool("Walk_F", false);
					GetComponent<Animator>().SetBool("Receive", false);
					GetComponent<Animator>().SetBool("Stand", false);
					GetComponent<Animator>().SetBool("Foot", false);
					GetComponent<Animator>().SetBool("Walk_B", false);
					yield return new WaitForSeconds (0.05f);
					GetComponent<Animator>().SetBool("Idle_ON", false);
					GetComponent<Animator>().SetBool("ReceiveConst", true);
				} else {
					typeRecive ();
					GetComponent<Animator> ().SetBool ("Idle_ON", false);
					GetComponent<Animator>().SetBool("Walk_F", false);
					GetComponent<Animator>().SetBool("Walk_B", false);
					GetComponent<Animator> ().SetBool (state, true);
					if (state == "Foot") {
						animPlay = true;
					}
				}
			}
		} else if (s == "step2") {
			// Ends whatever move is playing and sends the player back toward a rest x that depends
			// on POW.
			yield return new WaitForSeconds (time1);
			GetComponent<Animator> ().speed = 1;
			GetComponent<Animator> ().SetBool ("Idle_ON", true);
			GetComponent<Animator>().SetBool("Walk_F", false);
			GetComponent<Animator> ().SetBool ("Walk_B", false);
			GetComponent<Animator>().SetBool("Stand", false);
			GetComponent<Animator>().SetBool("Receive", false);
			GetComponent<Animator>().SetBool("Foot", false);
			GetComponent<Animator> ().SetBool (state, false);
			GetComponent<Animator>().SetBool("Dive_F", false);
			reciveMove = true;
			reciveR = false;
			// Only a ReceiveConst move holds the fixed collider and fixRun, so only that move
			// releases them here.
			if (state == "ReceiveConst") {
				FixCollider.GetComponent<ReciveFixColliderAI> ().a = false;
				fixRun = false;
			}
			if (ControlScript.player1 == "left") {
				// The rest x grows with lower POW on the left and shrinks on the right: POW 10
				// gives 21.5 on the left and 15.3 on the right. disBall then records whether that
				// x lies left or right of the player.
				xMove = 21.5f + (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
				if (transform.position.x - xMove >= 0) {
					disBall = "left";
				} else {
					disBall = "right";
				}
			} else {
				xMove = 15.3f - (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
				if (transform.position.x - xMove >= 0) {
					disBall = "left";
				} else {
					disBall = "right";
				}
			}
		} else if (s == "gg") {
			// Plays the receive itself. slowMove schedules it 0.5 s before the ball's reception
			// time, and calcPositionBall is called first so getBallInRecive reflects the ball's
			// current flight.
			yield return new WaitForSeconds (time1);
			cntScript.calcPositionBall ();
			xMove = ControlScript.getBallInRecive().x;
			if (ControlScript.player1 == "left") {
				// The player stands just past the ball's reception x, by 0.4 below x 19 on the
				// left (above 17.8 on the right) and by 0.21 otherwise.
				if (xMove < 19) {
					xMove += 0.4f;
				} else {
					xMove += 0.21f;
				}
			} else {
				if (xMove > 17.8f) {
					xMove -= 0.4f;
				} else {
					xMove -= 0.21f;
				}
			}
			// If the player is already within 0.5 of the ball, it is snapped onto xMove instead of
			// walking the last bit.
			if (Mathf.Abs(transform.position.x - ControlScript.getBallInRecive().x) <= 0.5f) {
				transform.position = new Vector3 (xMove, transform.position.y, 0);
			}

			reciveS = 1;
			typeRecive ();
			// A receive is played only when slowMove scheduled it (slowRecive), no fixed receive
			// is running, play is on and the player is not falling.
			if (state != "" && !fixRun && slowRecive && ControlScript.gameStart && !GetComponent<Animator>().GetBool("Fall")) {// reciver
				// A forward dive is turned into a plain receive here, so the branch below always
				// runs.
				if (state == "Dive_F") {
					state = "Receive";
				}
				if (state != "Dive_F") {
					jakhali = false;
					if (state == "Stand") {
						// Each timing branch first removes 0.04 s from TimeRecive as margin. With
						// 0.04 s or less left, the clip runs at normal speed.
						if (TimeRecive <= 0.04f) {
							speedAnim = 1;
							GetComponent<Animator> ().speed = 1;
						} else {
							TimeRecive -= 0.04f;
							var TimeS1 = 0f;
							// timeDi gives the clip's time for key xM. If the key is missing, the
							// speed is left unchanged.
							if (timeDi.ContainsKey(xM)) {
								TimeS1 = timeDi[xM];

								if (TimeRecive - TimeS1 >= 0) {
									speedAnim = 1;
								} else {
									// When the clip would finish late, it is sped up by the ratio:
									// a 0.6 s clip with 0.3 s left plays at 2. Ratios above 3.1
									// fall back to normal speed.
									speedAnim = TimeS1 / TimeRecive;

									if (speedAnim > 3.1f) {
										speedAnim = 1;
									}
								}
								GetComponent<Animator>().speed = speedAnim;
							}
						}
					} else if (state == "Receive") {
						// Refreshes TimeRecive and yM from the ball's velocity at this moment, so
						// the Receive timing uses a fresh prediction.
						checkReciveOk ();
						// Estimated time to reach the ball's height: the vertical gap from the
						// player's y + 0.25 to yM, scaled by 0.5 / 0.69.
						var timeYourMove = Mathf.Abs(transform.position.y + 0.25f - yM) * 0.5f / 0.69f;
						if (TimeRecive - timeYourMove >= 0.04f) {
							speedAnim = 1;
							GetComponent<Animator>().speed = 1;
							// With slack, the clip is held back. For example, TimeRecive 1.0 and
							// timeYourMove 0.5 give a wait of |1.0 - 0.5 - 0.08| = 0.42 s.
							yield return new WaitForSeconds(Mathf.Abs(TimeRecive - timeYourMove - 0.08f));
						} else {
							if (TimeRecive >= 0.04f) {
								TimeRecive -= 0.04f;
							}
							// Without slack, the speed rises with the ratio: TimeRecive 0.3 (0.26
							// after the margin) and timeYourMove 0.5 give 1.52.
							speedAnim = 1 + TimeRecive / timeYourMove;
							GetComponent<Animator>().speed = 1 + TimeRecive / timeYourMove;
						}
					} else if (state == "Foot") {
						animPlay = true;
						// In this short-time case only the Animator speed is set, so the wait
						// computed from speedAnim further down uses the value speedAnim already
						// held.
						if (TimeRecive <= 0.04f) {
							GetComponent<Animator> ().speed = 1.3f;
						} else {
							TimeRecive -= 0.04f;
							// Foot needs a fixed 0.2 s plus the vertical gap between yM and the
							// player's y - 0.46, scaled by 0.15 / 0.19.
							var timeYourMove = 0.2f + Mathf.Abs (yM - transform.position.y + 0.46f) * 0.15f / 0.19f;
							if (TimeRecive - timeYourMove >= 0) {
								speedAnim = 1.3f;
								yield return new WaitForSeconds (TimeRecive - timeYourMove);
							} else {
								// Sped-up Foot keeps a 0.3 base: timeYourMove 0.5 with TimeRecive
								// 0.25 gives 2.3. Results above 3.1 reset to 1.3.
								speedAnim = timeYourMove / TimeRecive + 0.3f;
								if (speedAnim > 3.1f) {
									speedAnim = 1.3f;
								}
							}
							GetComponent<Animator> ().speed = speedAnim;
						}
					}
					// The state flag is set only after any delay above, so the clip starts at the
					// computed moment.
					if (ControlScript.gameStart) {
						GetComponent<Animator> ().SetBool ("Idle_ON", false);
						GetComponent<Animator> ().SetBool ("Walk_F", false);
						GetComponent<Animator> ().SetBool ("Walk_B", false);
						GetComponent<Animator> ().SetBool (state, true);
					}

					// Waits out the clip: its length at speed 1 divided by speedAnim, for example
					// a 1.083 s Receive at speed 2 lasts about 0.54 s. Dive_B always waits 2.167
					// s.
					if (state == "Foot") {
						var canc = 0.833f / speedAnim;
						yield return new WaitForSeconds (canc);
						animPlay = false;
					} else if (state == "Receive") {
						var canc = 1.083f / speedAnim;
						yield return new WaitForSeconds (canc);
					} else if (state == "Stand") {
						var canc = 1.5f / speedAnim;
						yield return new WaitForSeconds (canc);
					} else if (state == "Dive_B") {
						yield return new WaitForSeconds (2.167f);
					}
					// Unless a fall has started meanwhile, the receive ends the same way as step2:
					// back to idle, then a walk to the POW-based rest x.
					if (state != "" && !GetComponent<Animator> ().GetBool ("Fall")) {
						GetComponent<Animator> ().speed = 1;
						GetComponent<Animator> ().SetBool ("Idle_ON", true);
						GetComponent<Animator>().SetBool("Walk_F", false);
						GetComponent<Animator> ().SetBool ("Walk_B", false);
						GetComponent<Animator> ().SetBool (state, false);
						GetComponent<Animator>().SetBool("Dive_F", false);
						reciveMove = true;
						reciveR = false;
						if (ControlScript.player1 == "left") {
							xMove = 21.5f + (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
							if (transform.position.x - xMove >= 0) {
								disBall = "left";
							} else {
								disBall = "right";
							}
						} else {
							xMove = 15.3f - (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
							if (transform.position.x - xMove >= 0) {
								disBall = "left";
							} else {
								disBall = "right";
							}
						}
					}
				} else {
					DiveFmove = true;
				}
			} else if (state != "" && !fixRun && !slowRecive && ControlScript.gameStart && !GetComponent<Animator>().GetBool("Fall")) {//reciver
				// slowMove did not set up this receive, so ssd is raised instead, which lets a
				// later checkAgain look for the ball again.
				ssd = true;
			} else {
				// Neither a receive nor a new search: the walk and the search stop.
				reciveMove = false;
				ssd = false;
			}
		} else if (s == "jj") {
			// Starts the walk toward the ball. slowMove schedules this so the walk ends about 0.2
			// s before the ball's reception time.
			yield return new WaitForSeconds (time1);
			cntScript.calcPositionBall ();
			reciveMove = true;
			var a1 = transform.position.x - ControlScript.getBallInRecive().x;
			xMove= ControlScript.getBallInRecive().x;
			// disBall follows the side the ball lies on, but the 0.21 offset depends only on which
			// side is played: added on the left, subtracted on the right.
			if (a1 >= 0) {
				disBall = "left";
				if (ControlScript.player1 == "left") {
					xMove += 0.21f;
				} else {
					xMove -= 0.21f;
				}
			} else {
				disBall = "right";
				if (ControlScript.player1 == "left") {
					xMove += 0.21f;
				} else {
					xMove -= 0.21f;
				}
			}
		} else if(s == "fastMove"){
			// A quicker variant of gg that times the clip from the TimeRecive and yM already
			// stored in the fields, without calling checkReciveOk, and that also handles Dive_B
			// and Dive_F.
			yield return new WaitForSeconds (time1);
			reciveS = 2;
			typeRecive ();
			// Foot uses the same timing as in gg: a 0.04 s margin, the gap-based timeYourMove and
			// a 3.1 cap.
			if (state == "Foot") {
				animPlay = true;
				if (TimeRecive <= 0.04f) {
					GetComponent<Animator> ().speed = 1.3f;
				} else {
					TimeRecive -= 0.04f;
					var timeYourMove = 0.2f + Mathf.Abs (yM - transform.position.y + 0.46f) * 0.15f / 0.19f;
					if (TimeRecive - timeYourMove >= 0) {
						speedAnim = 1.3f;
						yield return new WaitForSeconds (TimeRecive - timeYourMove);
					} else {
						speedAnim = timeYourMove / TimeRecive + 0.3f;
						//1.3f ~ 3.0f
						if (speedAnim > 3.1f) {
							speedAnim = 1.3f;
						}
					}
					GetComponent<Animator> ().speed = speedAnim;
				}
			} else if (state == "Receive") {
				// Unlike gg, Receive here needs 0.08 s of slack before it waits. Otherwise 0.09 s
				// is added to TimeRecive before the ratio, which makes the speed higher.
				var timeYourMove = Mathf.Abs(transform.position.y + 0.25f - yM) * 0.5f / 0.69f;
				if (TimeRecive - timeYourMove >= 0.08f) {
					speedAnim = 1;
					GetComponent<Animator>().speed = 1;
					yield return new WaitForSeconds(TimeRecive - timeYourMove - 0.08f);
				} else {
					TimeRecive += 0.09f;
					speedAnim = 1 + TimeRecive / timeYourMove;
					GetComponent<Animator>().speed = 1 + TimeRecive / timeYourMove;
				}
			} else if (state == "Stand") {
				if (TimeRecive <= 0.04f) {
					GetComponent<Animator>().speed = 1;
				} else {
					TimeRecive -= 0.04f;
					var TimeS1 = 0f;
					if (timeDi.ContainsKey (xM)) {
						TimeS1 = timeDi [xM];
						// Stand waits out any slack beyond 0.04 s here, while the gg branch only
						// sets the speed.
						if (TimeRecive - TimeS1 >= 0.04f) {
							speedAnim = 1;
							yield return new WaitForSeconds (TimeRecive - TimeS1 - 0.04f);
						} else {
							speedAnim = TimeS1 / TimeRecive;
							if (speedAnim > 3.1f) {
								speedAnim = 1;
							}
						}
						GetComponent<Animator>().speed = speedAnim;
					}
				}
			} else if (state == "Dive_B") {
				// Dive_B needs 0.2 s. With more time it waits the rest at speed 1, and with less
				// it plays faster, for example TimeRecive 0.1 gives speed 1.5.
				if (TimeRecive - 0.2f >= 0) {
					GetComponent<Animator>().speed = 1;
					yield return new WaitForSeconds (TimeRecive - 0.2f);
				} else {
					GetComponent<Animator>().speed = 1+TimeRecive/0.2f;
				}
			}
			// Unlike gg, this also skips starting the clip while fixRun is set, and it clears
			// jakhali only when the clip starts.
			if (ControlScript.gameStart && !fixRun && !GetComponent<Animator>().GetBool("Fall")) {
				GetComponent<Animator>().SetBool("Idle_ON", false);
				GetComponent<Animator>().SetBool("Walk_F", false);
				GetComponent<Animator>().SetBool("Walk_B", false);
				GetComponent<Animator>().SetBool(state, true);
				jakhali = false;
			}

			// Same clip-length waits as gg, plus Dive_F at 1.9 s divided by speedAnim.
			if (state == "Foot") {
				var canc = 0.833f / speedAnim;
				yield return new WaitForSeconds (canc);
				animPlay = false;
			} else if (state == "Receive") {
				var canc = 1.083f / speedAnim;
				yield return new WaitForSeconds (canc);
			} else if (state == "Stand") {
				var canc = 1.5f/speedAnim;
				yield return new WaitForSeconds (canc);
			} else if (state == "Dive_B") {
				yield return new WaitForSeconds (2.167f);
			} else if (state == "Dive_F") {
				var canc = 1.900f/speedAnim;
				yield return new WaitForSeconds (canc);
			}
			// The move ends as in step2 unless a fixed receive took over or the player fell.
			if (state != "" && !fixRun && !GetComponent<Animator>().GetBool("Fall")) {
				GetComponent<Animator>().speed = 1;
				GetComponent<Animator>().SetBool("Idle_ON", true);
				GetComponent<Animator>().SetBool("Walk_F", false);
				GetComponent<Animator>().SetBool("Walk_B", false);
				GetComponent<Animator>().SetBool(state, false);
				GetComponent<Animator> ().SetBool ("Dive_F", false);
				reciveMove = true;
				reciveR = false;

				if (ControlScript.player1 == "left") {
					xMove = 21.5f + (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
					if (transform.position.x - xMove >= 0) {
						disBall = "left";
					} else {
						disBall = "right";
					}
				} else {
					xMove = 15.3f - (10 - GetComponent<PlayerClass> ().POW) * 3 / 4;
					if (transform.position.x - xMove >= 0) {
						disBall = "left";
					} else {
						disBall = "right";
					}
				}
			}
		}//fastMove
		else if (s == "slowMove") {
			// Plans a walk-and-receive only if the player can reach the ball in time. timeRun is
			// the walking time plus 0.5 s, for example 3 units at speedmove 6 gives 1.0 s.
			yield return new WaitForSeconds (time1);
			if (ControlScript.player1 == "left") {
				cntScript.calcPositionBall ();
				var a1 = transform.position.x - ControlScript.getBallInRecive().x;
				xMove= ControlScript.getBallInRecive().x;
				var timeRun = Mathf.Abs (a1) / speedmove + 0.5f;
				// If there is not enough time, nothing is scheduled and slowRecive keeps its value
				// on this side.
				if (ControlScript.getTimeRecive () >= timeRun) {
					if (a1 >= 0) {
						disBall = "left";
						xMove += 0.21f;
					} else {
						disBall = "right";
						xMove += 0.21f;
					}
					slowRecive = true;
					// With a reception time of 2.0 and timeRun 1.0, gg starts at 1.5 s and jj at
					// 0.8 s. If that difference is not positive, the walk flag is raised at once
					// instead.
					StartCoroutine (stepSt ("gg", ControlScript.getTimeRecive() - 0.50f));
					if (ControlScript.getTimeRecive () - timeRun - 0.2f > 0) {
						StartCoroutine (stepSt ("jj", ControlScript.getTimeRecive () - timeRun - 0.2f));
					} else {
						reciveMove = true;
					}
				}
			} else {
				cntScript.calcPositionBall ();
				var a1 = transform.position.x - ControlScript.getBallInRecive().x;
				xMove= ControlScript.getBallInRecive().x;
				var timeRun = Mathf.Abs (a1) / speedmove + 0.5f;
				// On this side slowRecive is set before the time check, so it is set even when no
				// move is scheduled.
				slowRecive = true;
				if (ControlScript.getTimeRecive () >= timeRun) {
					if (a1 >= 0) {
						disBall = "left";
						xMove -= 0.21f;
					} else {
						disBall = "right";
						xMove -= 0.21f;
					}
					StartCoroutine (stepSt ("gg",ControlScript.getTimeRecive() - 0.5f));
					if (ControlScript.getTimeRecive () - timeRun - 0.2f > 0) {
						StartCoroutine (stepSt ("jj", ControlScript.getTimeRecive () - timeRun - 0.2f));
					} else {
						reciveMove = true;
					}
				}
			}
		} else if (s == "checkAgain") {
			// Polls whether a receive should be planned or a dodge played, with side-specific
			// landing ranges for getxEarthPosBall.
			yield return new WaitForSeconds (time1);
			cntScript.calcPositionBall ();
			if (ControlScript.player1 == "left") {
				// No receive is planned while PassorAI is sending the ball or once TwoHit reaches
				// 3.
				if (PassorAI.state != "sendToRight" && PassorAI.state != "sendLeft" && ControlScript.TwoHit < 3) {
					// The ball must land between 18.6 and 25, or beyond 24.8 when the last touch
					// came from one of the named players.
					if ((ControlScript.getxEarthPosBall() >= 18.6f && ControlScript.getxEarthPosBall() <= 25)
						|| (ControlScript.getxEarthPosBall() > 24.8f && (ControlScript.lastTouch == "spiker4"
							|| ControlScript.lastTouch == "spiker5" || ControlScript.lastTouch == "Passor 1"))) {
						// ssd must be raised and no walk running, and the ball must be high
						// (getyToor at least 14.1) or already past x 18.5.
						if (!reciveMove && ssd && (ControlScript.getyToor () >= 14.1f || ball.transform.position.x >= 18.5f)) {
							if (ControlScript.stateP2 != "serve") {
								ssd = false;
								var a3 = transform.position.x - ControlScript.getBallInRecive().x ;
								xMove =ControlScript.getBallInRecive().x;
								// Reaching the ball here allows 0.61 s beyond the walk, more than
								// slowMove's 0.5 s, so a plan accepted here also passes slowMove's
								// check unless the ball moves in between.
								var timeRun1 = Mathf.Abs (a3) / speedmove + 0.61f;
								// Either way the coroutine ends here, so the dodge check below
								// runs only when no receive was planned. fastCheck records whether
								// the slow plan was too late.
								if (ControlScript.getTimeRecive() >= timeRun1) {
									GetComponent<Animator> ().SetBool ("Dive_F", false);
									fastCheck = false;
									StartCoroutine (stepSt ("slowMove", 0.01f));
									yield break;
								} else {
									GetComponent<Animator> ().SetBool ("Dive_F", false);
									fastCheck = true;
									yield break;
								}
							}
						}
					} 
				}
				// A dodge is considered only for a ball coming from beyond the player toward them
				// (ball x above 19.5 and below the player's x, landing beyond 25.3), with the
				// player idle, no hits yet and the passer more than 2.5 units away.
				if (!fastCheck && Mathf.Abs (passor.transform.position.x - transform.position.x) > 2.5f && GetComponent<Animator> ().GetBool ("Idle_ON") && ball.transform.position.x > 19.5f
				   && ControlScript.getxEarthPosBall() > 25.3f && ball.transform.position.x < transform.position.x && ControlScript.TwoHit == 0) {//fast
					g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					theta = Mathf.Atan2 (ball.GetComponent<Rigidbody2D> ().velocity.y,Mathf.Abs( ball.GetComponent<Rigidbody2D> ().velocity.x));
					// Same prediction as checkReciveOk but at the player's own x, without the 0.4
					// offset.
					var tn11 = Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
					var yk11 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * tn11 + g * tn11 * tn11 / 2); 
					// The dodge plays only if the ball would pass within 0.8 above the player's y
					// and no dodge is already running.
					if(yk11 > transform.position.y && yk11 <= transform.position.y+0.8f && !GetComponent<Animator>().GetBool("Dodge")){
						GetComponent<Animator>().speed = 1;
						GetComponent<Animator> ().SetBool ("Idle_ON", false);
						GetComponent<Animator>().SetBool("Walk_F", false);
						GetComponent<Animator> ().SetBool ("Walk_B", false);
						GetComponent<Animator>().SetBool("Dodge", true);
						// Dodge runs 0.84 s before the player returns to idle.
						yield return new WaitForSeconds (0.84f);
						GetComponent<Animator>().SetBool("Idle_ON", true);
						GetComponent<Animator>().SetBool("ReceiveConst", false);
						GetComponent<Animator>().SetBool("Dodge", false);
					}
				}
			} else {
				// Mirror of the left-side check with ranges 11.7 to 18.2 and below 11.8. This side
				// also sets state to Receive before the coroutine ends.
				if (PassorAI.state != "sendToRight" && PassorAI.state != "sendLeft" && ControlScript.TwoHit < 3) {
					if ((ControlScript.getxEarthPosBall() <= 18.2f && ControlScript.getxEarthPosBall() >= 11.7f)
						|| (ControlScript.getxEarthPosBall() < 11.8f && (ControlScript.lastTouch == "spiker4"
							|| ControlScript.lastTouch == "spiker5" || ControlScript.lastTouch == "Passor 1"))) {
						if (!reciveMove && ssd && (ControlScript.getyToor () >= 14.1f || ball.transform.position.x <= 18.2f)) {
							if (ControlScript.stateP2 != "serve") {
								ssd = false;
								var a2 = transform.position.x - ControlScript.getBallInRecive().x ;
								xMove= ControlScript.getBallInRecive().x;
								var timeRun1 = Mathf.Abs (a2) / speedmove + 0.61f;
								if (ControlScript.getTimeRecive() >= timeRun1) {
									state = "Receive";
									GetComponent<Animator> ().SetBool ("Dive_F", false);
									fastCheck = false;
									StartCoroutine (stepSt ("slowMove", 0.01f));
									yield break;
								} else {
									state = "Receive";
									GetComponent<Animator> ().SetBool ("Dive_F", false);
									fastCheck = true;
									yield break;
								}
							}
						}
					}
				}
				// Mirror of the left-side dodge: ball x below 17.5 and above the player's x,
				// landing below 11.5.
				if (!fastCheck && Mathf.Abs (passor.transform.position.x - transform.position.x) > 2.5f && GetComponent<Animator> ().GetBool ("Idle_ON") && ball.transform.position.x < 17.5f
				   && ControlScript.getxEarthPosBall() < 11.5f && ball.transform.position.x > transform.position.x && ControlScript.TwoHit == 0) {//fast
					g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
					theta = Mathf.Atan2 (ball.GetComponent<Rigidbody2D> ().velocity.y,Mathf.Abs( ball.GetComponent<Rigidbody2D> ().velocity.x));
					var tn11 = Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
					var yk11 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * tn11 + g * tn11 * tn11 / 2); 
					if(yk11 > transform.position.y && yk11 <= transform.position.y+0.8f && !GetComponent<Animator>().GetBool("Dodge")){
						GetComponent<Animator>().speed = 1;
						GetComponent<Animator> ().SetBool ("Idle_ON", false);
						GetComponent<Animator>().SetBool("Walk_F", false);
						GetComponent<Animator> ().SetBool ("Walk_B", false);
						GetComponent<Animator>().SetBool("Dodge", true);
						yield return new WaitForSeconds (0.84f);
						GetComponent<Animator>().SetBool("Idle_ON", true);
						GetComponent<Animator>().SetBool("ReceiveConst", false);
						GetComponent<Animator>().SetBool("Dodge", false);
					}
				}
			}
		}
	}
}
