/*
 * A single-use receive trigger gated by the public flag a. On the first qualifying ball contact it
 * spins the ball by side and marks the receive, switching the home state to "passor" and updating
 * the hit counters. It plays a speed-based contact sound and stops the ball. The shown code only
 * ever sets a to false, so reuse depends on a being set to true again from outside.
 */
using UnityEngine;
using System;

public class ReciveFixCollider : MonoBehaviour {

	public bool a;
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
		// Needs ControlScript.state to be "recive", a check OnTriggerStay2D leaves out.
		if (c.gameObject.name == "Ball" && a && ControlScript.gameStart && !ReciveHead.runFall && ControlScript.state == "recive")
		{
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = true;
			if (ControlScript.player1 == "left")
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (1);
			else
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque ((-1));
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = false;
			// Cleared before any further step, so Stay calls on the same contact do not register
			// the receive again.
			a = false;
			if (PassorScript.state == "jakhali")
				PassorScript.state = new string[6]{ "poshtKhDown", "poshtKh", "simpleSp1", "simpleSp2", "fastSp2", "fastSp1" } [UnityEngine.Random.Range (0, 6)];
			rs.ReciveOk = true;
			ReciveScript.firstRecive = false;
			ControlScript.changeStateHome ("passor");
			ControlScript.TwoHit = 0;
			ControlScript.OneHit++;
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
			// Velocity is read for the sound band above before it is zeroed here.
			c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		}

	}


	/// <summary>
	/// Same as Enter, except it does not test ControlScript.state and never replaces a "jakhali"
	/// passer state.
	/// </summary>
	void OnTriggerStay2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && a && ControlScript.gameStart && !ReciveHead.runFall)
		{
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = true;
			if (ControlScript.player1 == "left")
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque (1);
			else
				c.gameObject.GetComponent<Rigidbody2D> ().AddTorque ((-1));
			c.gameObject.GetComponent<Rigidbody2D> ().fixedAngle = false;
			a = false;
			rs.ReciveOk = true;
			ReciveScript.firstRecive = false;
			ControlScript.changeStateHome ("passor");
			ControlScript.TwoHit = 0;
			ControlScript.OneHit++;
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
			c.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		}

	}
	/// <summary>
	/// Clears rs.animPlay but leaves a false.
	/// </summary>
	void OnTriggerExit2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && a == false)
		{
			rs.animPlay = false;
		}

	}
}
