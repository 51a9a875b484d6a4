/*
 * Registers a receive when the ball touches one of this receiver's body-part triggers. A hit spins
 * the ball, picks an impact sound by speed, stops the ball and moves the home state to passor.
 * canHit then blocks further hits from this part until the ball leaves.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReciveCollider3 : MonoBehaviour {
	public float power = 2f;
	bool canHit = true;
	public GameObject pos;
	ReciveScript3 rs;
	ControlScript3 csc;
	public GameObject Libero;
	public GameObject Mcamera;

	void Start () {
		csc = Mcamera.GetComponent<ControlScript3> ();
		rs = Libero.GetComponent<ReciveScript3> ();
	}

	void OnTriggerEnter2D(Collider2D c)
	{
		// Foot parts pass only during the Foot receive animation, and reciveSelected keeps a
		// second part from registering the same receive.
		if (c.gameObject.name == "Ball" && canHit && ControlScript3.gameStart && !ReciveHead3.runFall && ControlScript3.state=="recive" && (rs.reciveSelected == 0) && (ReciveScript3.state == "Foot" && ReciveScript3.animPlay == true || gameObject.name != "R-Foot-Down" && gameObject.name != "L-Foot-Down")) {
			rs.reciveSelected = 1;
			// fixedAngle is cleared again right after, so the torque, whose sign depends on
			// player1's side, gives the ball a spin.
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = true;
			if (ControlScript3.player1 == "left") {
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (1f);
			} else {
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (-1f);
			}
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = false;

			if (gameObject.name == "R-Foot-Down" || gameObject.name == "L-Foot-Down") {
				// Foot parts count only while the foot receive animation is playing; otherwise the
				// ball passes through.
				if (ReciveScript3.state == "Foot" && ReciveScript3.animPlay == true) {
					// Sound tier by speed: 5 gives blocksoft1-3, 8 gives blockmedium1-3 and 12
					// gives blockhard1-4, since the upper bound of the int Random.Range is
					// exclusive.
					if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
						BallScript3.nameAudio = "blocksoft" + Random.Range (1, 4).ToString ();
						BallScript3.playAudio = true;
					} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
						BallScript3.nameAudio = "blockmedium" + Random.Range (1, 4).ToString ();
						BallScript3.playAudio = true;
					} else {
						BallScript3.nameAudio = "blockhard" + Random.Range (1, 5).ToString ();
						BallScript3.playAudio = true;
					}
					canHit = false;
					ReciveScript3.ReciveOk = true;
					ReciveScript3.firstRecive = false;
					ControlScript3.changeStateHome("passor");
					c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
				} 
			} else if (gameObject.name != "R-Foot-Down" && gameObject.name != "L-Foot-Down") {
				if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
					BallScript3.nameAudio = "blocksoft" + Random.Range (1, 4).ToString ();
					BallScript3.playAudio = true;
				} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
					BallScript3.nameAudio = "blockmedium" + Random.Range (1, 4).ToString ();
					BallScript3.playAudio = true;
				} else {
					BallScript3.nameAudio = "blockhard" + Random.Range (1 ,5).ToString ();
					BallScript3.playAudio = true;
				}
				canHit = false;
				ReciveScript3.ReciveOk = true;
				ReciveScript3.firstRecive = false;
				ControlScript3.changeStateHome("passor");
				c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
			} 			ControlScript3.TwoHit = 0;
			ControlScript3.OneHit++;
			
		}
	}

	void OnTriggerExit2D(Collider2D c){
		if (c.gameObject.name == "Ball" && canHit == false) {
			canHit = true;
			// Leaving also clears the foot animation flag, so a foot part cannot take the ball
			// again until animPlay is set again.
			ReciveScript3.animPlay = false;
			
		}
	}
}
