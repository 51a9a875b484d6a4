/*
 * Decides whether a setter on one side gets to play the ball when it enters this trigger. Start
 * fixes the side from the object name and player1. OnTriggerEnter2D may roll a chance and hand off
 * to a receiver script. The coroutine or OnTriggerExit2D then reopens the check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PassorSelect3 : MonoBehaviour {

	/// <summary>
	/// Closed after each attempt so one entry of the ball counts once; reopened on exit or by the
	/// coroutine.
	/// </summary>
	public bool checkPassor = true;
	ReciveScript3 rs;
	ReciveAI2 rs2; 
	int homeOrAway;
	public GameObject passor;
	public GameObject passorAI;
	public GameObject Libero;
	public GameObject Libero1;
	bool recheck;
	// Use this for initialization
	void Start () {
		rs = Libero.GetComponent<ReciveScript3> ();
		rs2 = Libero1.GetComponent<ReciveAI2> ();
		// recPass1 is side 1 when player1 is on the left; the other trigger is side 1 when player1
		// is on the right.
		if (gameObject.name == "recPass1") {
			if (ControlScript3.player1 == "left") {
				homeOrAway = 1;
			} else {
				homeOrAway = 2;
			}
		} else {
			if (ControlScript3.player1 == "left") {
				homeOrAway = 2;
			} else {
				homeOrAway = 1;
			}
		}
	}
	
	void OnTriggerEnter2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && ControlScript3.gameStart && checkPassor)
		{
			if(homeOrAway == 1) {
				if(ControlScript3.state == "recive"){
				if (passor.GetComponent<Animator>().GetBool ("Idle_ON")) {
					if (ControlScript3.lastTouchP2 == "recive") {
						// Chance out of 100: at level 1 with POW 8, 60+15-20 = 55, so 54 of the
						// values 1..100 pass. A failed roll only closes checkPassor until the ball
						// leaves.
						if ((60f+GlobalGameData.level*15)-((passorAI.GetComponent<PlayerClass> ().POW-6f)*10f)>Random.Range(1,101)){ 
							recheck = true;
							checkPassor = false;
							rs.checkRecivePassor();
							StartCoroutine (recheckPassor ("1"));
						} else {
							checkPassor = false;
						}
					} else {
							recheck = true;
							checkPassor = false;
							rs.checkRecivePassor();
							StartCoroutine (recheckPassor ("1"));
					}
				}
			}
		} else if (homeOrAway == 2) {
				if (ControlScript3.TwoHit == 0) {
					if (passorAI.GetComponent<Animator> ().GetBool ("Idle_ON")) {
						if (ControlScript3.lastTouchP1 == "recive") {
							if((60f+GlobalGameData.level*15)-((passor.GetComponent<PlayerClass>().POW-6f)*10f)>Random.Range(1,101)){ 
		 						recheck = true;
								checkPassor = false;
								rs2.checkRecivePassor();
								StartCoroutine(recheckPassor("2"));
							} else {
								checkPassor = false;
							}
						} else {
							recheck = true;
							checkPassor = false;
							rs2.checkRecivePassor();
							StartCoroutine(recheckPassor("2"));
						}
					}
				}
			}
		}
	}
	IEnumerator recheckPassor(string s){
		yield return new WaitForSeconds (0.2f);
		// Reopens only if the setter's recive flag is still false after 0.2 seconds.
		if (recheck) {
			if (s == "1") {
				if (passor.GetComponent<PassorScript3> ().recive == false) {
					checkPassor = true;
					recheck = false;
				}
			} else {
				if (passorAI.GetComponent<PassorAI2> ().recive == false) {
					checkPassor = true;
					recheck = false;
				}
			}
		}
	}

	void OnTriggerExit2D(Collider2D c){
		if (c.gameObject.name == "Ball" && checkPassor==false) {
			checkPassor = true;
			recheck = false;
		
		}
	}

}
