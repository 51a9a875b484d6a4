/*
 * Handles a fast ball striking a receiver's head trigger. When an object named Ball enters moving
 * faster than 12 units per second toward this side and the avatar three parents up is not diving,
 * the avatar is reset to idle and set falling. The ball is stopped and pushed back with force
 * scaled by its speed, its position and speed go into ControlP2, and the same data is sent to the
 * other device. runFall is a static flag that Start clears and a hit sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class ReciveHeadP2 : MonoBehaviour {
	public static bool runFall;
	private void Start(){
		runFall=false;
	}
	private void OnTriggerEnter2D(Collider2D c){
		if (c.gameObject.name == "Ball") {
				// && binds tighter than ||, so this reads as vx > 12 with player1 on the left, or
				// vx < -12 with player1 on the right; for example vx = 15 on the left passes.
				if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.x > 12f && ControlScriptP1.player1=="left" || c.gameObject.GetComponent<Rigidbody2D> ().velocity.x < -12f && ControlScriptP1.player1=="right") {
					// The Animator lives three transforms up; a Dive_B or Dive_F in progress
					// blocks the whole reaction.
					if (gameObject.transform.parent.parent.parent.GetComponent<Animator> ().GetBool ("Dive_B") == false && gameObject.transform.parent.parent.parent.GetComponent<Animator> ().GetBool ("Dive_F") == false) {
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Idle_ON", true);
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Walk_B", false);
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Walk_F", false);
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Receive", false);
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Foot", false);
						gameObject.transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Stand", false);
						StartCoroutine (fallRun ("fall"));

						// power is the ball's speed; a velocity of (12, 5) gives 13 and a push of
						// 260.
						float power = Mathf.Abs (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude);
						c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						// A right-side player pushes the ball toward +x and a left-side player
						// toward -x.
						if (ControlScriptP1.player1 == "right") {
							c.gameObject.GetComponent<Rigidbody2D> ().AddForce (Vector2.right * power * 20);
						} else {
							c.gameObject.GetComponent<Rigidbody2D> ().AddForce (-Vector2.right * power * 20);
						}
						ControlP2.ballPos = new Vector2 (c.gameObject.transform.position.x, c.gameObject.transform.position.y);
						ControlP2.power = power;
						// typeTwoPlayers 1 queues a framed @$fa1>x>y>power#@ message under a fresh
						// key; otherwise the unframed fa1>x>y>power string is sent directly.
						if (GlobalGameData.typeTwoPlayers == 1) {
							coiCreScript.messageBuffer.Add (getKeyBuffer (), "@$fa1>"+String.Format("{0:0.##}",c.gameObject.transform.position.x.ToString())+">"+String.Format("{0:0.##}",c.gameObject.transform.position.y.ToString())+">"+power.ToString()+"#@");

						} else {
							coiCreScript.SendWifiDirectMessage ("fa1>" + c.gameObject.transform.position.x + ">" + c.gameObject.transform.position.y + ">" + power);
						}
						ControlScriptP1.lastTouchP2 = "recive";
						ControlScriptP1.TwoHit++;
					runFall = true;
					BallScript2.nameAudio="hithard"+UnityEngine.Random.Range(1,5);
					BallScript2.playAudio=true;
					}
				}
		}
	}
	private int getKeyBuffer(){
		// Draws keys from 100 to 9999 and redraws until messageBuffer has no entry for the key.
		int k = UnityEngine.Random.Range (100, 10000);
		while (coiCreScript.messageBuffer.ContainsKey (k) == true) {
			k = UnityEngine.Random.Range (100, 10000);
		}
		return k;
	}
	IEnumerator fallRun(string s){
		if (s == "fall") {
			// The short wait sets Fall a moment after the idle reset made in OnTriggerEnter2D.
			yield return new WaitForSeconds (0.01f);
			transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Fall", true);
			transform.parent.parent.parent.GetComponent<Animator> ().SetBool ("Idle_ON", false);
		} 
	}
}
