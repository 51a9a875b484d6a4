/*
 * One of the receiver's body-part triggers; it registers a receive when the ball touches it. On a
 * valid touch it nudges the ball's spin by side and picks a contact sound from the ball's speed.
 * It then sets rs.ReciveOk, clears ReciveScript.firstRecive, switches the home state to "passor",
 * zeroes TwoHit and increments OneHit. The per-collider ready flag blocks repeat touches until the
 * ball exits, and the exit also clears rs.animPlay.
 */
using UnityEngine;
using System;

public class ReciveCollider : MonoBehaviour {

	public GameObject pos;
	public float power = 2f;
	/// <summary>
	/// Per instance: false from a registered touch until the ball leaves this collider.
	/// </summary>
	bool ready=true;
	ReciveScript rs;
	ControlScript csc;

	public GameObject Mcamera;
	public GameObject Libero;

	void Start ()
	{
		csc = Mcamera.GetComponent<ControlScript> ();
		rs = Libero.GetComponent<ReciveScript> ();
	}

	void OnTriggerEnter2D(Collider2D c)
	{
		// reciveSelected == 0 lets only the first body part touched count. It is set to 1 straight
		// away, so other colliders touched in the same contact are ignored. A foot counts only
		// while the receiver is in the "Foot" state with its animation playing.
		if (c.gameObject.name == "Ball" && ready && ControlScript.gameStart && !ReciveHead.runFall && ControlScript.state == "recive" && rs.reciveSelected == 0 && (ReciveScript.state == "Foot" && rs.animPlay || gameObject.name != "R-Foot-Down" && gameObject.name != "L-Foot-Down"))
		{
			rs.reciveSelected = 1;
			// The torque sign follows the side: +1 when player1 is "left", -1 otherwise.
			// fixedAngle is restored to false right after.
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = true;
			if (ControlScript.player1 == "left")
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (1);
			else
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque ((-1));
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = false;
			// Foot colliders register only while ReciveScript.state is "Foot" and rs.animPlay is
			// true. For these, the outer condition already required the same check.
			if (gameObject.name == "R-Foot-Down" || gameObject.name == "L-Foot-Down") {
				if (ReciveScript.state == "Foot" && rs.animPlay) {
					// Speed bands: below 7 is soft, 7 to below 10 is medium, 10 and up is hard.
					// Random.Range with ints excludes the top, so soft and medium pick suffix 1 to
					// 3 and hard picks 1 to 4. A speed of 8 gives "blockmedium" plus 1, 2 or 3.
					if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
						BallScript.nameAudio = "blocksoft"+UnityEngine.Random.Range(1,4).ToString();
						BallScript.playAudio = true;
					} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
						BallScript.nameAudio = "blockmedium"+UnityEngine.Random.Range(1,4).ToString();
						BallScript.playAudio = true;
					} else {
						BallScript.nameAudio = "blockhard"+UnityEngine.Random.Range(1,5).ToString();
						BallScript.playAudio = true;
					}
					ready = false;
					rs.ReciveOk = true;
					ReciveScript.firstRecive = false;
					ControlScript.changeStateHome ("passor");
					// A foot receive stops the ball dead. In this Enter handler, other body parts
					// leave its velocity as it was.
					c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
				}
			} else {

				if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
					BallScript.nameAudio = "blocksoft"+UnityEngine.Random.Range(1,4).ToString();
					BallScript.playAudio = true;
				} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
					BallScript.nameAudio = "blockmedium"+UnityEngine.Random.Range(1,4).ToString();
					BallScript.playAudio = true;
				} else {
					BallScript.nameAudio = "blockhard"+UnityEngine.Random.Range(1,5).ToString();
					BallScript.playAudio = true;
				}
				ready = false;
				rs.ReciveOk = true;
				ReciveScript.firstRecive = false;
				ControlScript.changeStateHome ("passor");
			}
			// PassorSelect's side-2 branch acts only while TwoHit is 0.
			ControlScript.TwoHit = 0;
			ControlScript.OneHit++;
						
		}

	}

	/// <summary>
	/// Repeats the Enter logic for a ball already inside the trigger once the conditions become
	/// true. Unlike Enter, it does not test ControlScript.state, and it also zeroes the velocity
	/// for non-foot parts.
	/// </summary>
	void OnTriggerStay2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && ready && ControlScript.gameStart && !ReciveHead.runFall && rs.reciveSelected == 0 && (ReciveScript.state == "Foot" && rs.animPlay || gameObject.name != "R-Foot-Down" && gameObject.name != "L-Foot-Down"))
		{
			rs.reciveSelected = 1;
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = true;
			if (ControlScript.player1 == "left")
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (1);
			else
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque ((-1));
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = false;
			if (gameObject.name == "R-Foot-Down" || gameObject.name == "L-Foot-Down") {
				if (ReciveScript.state == "Foot" && rs.animPlay) {
					if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
						BallScript.nameAudio = "blocksoft"+UnityEngine.Random.Range(1,4).ToString();
						BallScript.playAudio = true;
					} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
						BallScript.nameAudio = "blockmedium"+UnityEngine.Random.Range(1,4).ToString();
						BallScript.playAudio = true;
					} else {
						BallScript.nameAudio = "blockhard"+UnityEngine.Random.Range(1,5).ToString();
						BallScript.playAudio = true;
					}
					ready = false;
					rs.ReciveOk = true;
					ReciveScript.firstRecive = false;
					ControlScript.changeStateHome ("passor");
					c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
				}
			} else {
				if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 7) {
					BallScript.nameAudio = "blocksoft"+UnityEngine.Random.Range(1,4).ToString();
					BallScript.playAudio = true;
				} else if (c.gameObject.GetComponent<Rigidbody2D> ().velocity.magnitude < 10) {
					BallScript.nameAudio = "blockmedium"+UnityEngine.Random.Range(1,4).ToString();
					BallScript.playAudio = true;
				} else {
					BallScript.nameAudio = "blockhard"+UnityEngine.Random.Range(1,5).ToString();
					BallScript.playAudio = true;
				}
				ready = false;
				rs.ReciveOk = true;
				ReciveScript.firstRecive = false;
				ControlScript.changeStateHome ("passor");
				c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
			}
			ControlScript.TwoHit = 0;
			ControlScript.OneHit++;

		}

	}
	/// <summary>
	/// Re-arms this collider only; other colliders keep their own ready flag.
	/// </summary>
	void OnTriggerExit2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && ready == false)
		{
			ready = true;
			rs.animPlay = false;
		}

	}
}
