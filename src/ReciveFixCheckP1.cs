/*
 * Slows a fast attack arriving at the Libero and forces a reception fix. Only objects whose
 * grandparent is named Libero act. The check runs in the "recive" state after a spiker touch by
 * P2, with no fall running and no dive animation, for a ball moving faster than 5 horizontally.
 * Checks then pause for 2 seconds.
 */
using UnityEngine;
using System.Collections;

public class ReciveFixCheckP1 : MonoBehaviour {
	private  int nameCH;
	public GameObject rec;
	private ReciveScriptP1 rs;

    void Start () {
		rs = rec.GetComponent<ReciveScriptP1>();
		if(this.gameObject.transform.parent.parent.name=="Libero"){
			nameCH=1;
		}else{
			nameCH=2;
		}
	}

	IEnumerator resetCheck(){
		yield return new WaitForSeconds (2f);
		canCheck = true;
	}

	bool canCheck = true;
	void OnTriggerEnter2D(Collider2D c){
		if (c.gameObject.name == "Ball" && canCheck && ControlScriptP1.gameStart) {
			string tp2 = ControlScriptP1.lastTouchP2;
			if (nameCH == 1) {
				if (ControlScriptP1.state == "recive") {
					if (tp2 == "spiker4" || tp2 == "spiker5" || tp2 == "spiker6" || tp2 == "spiker62") {
						if (!ReciveHeadP1.runFall) {
							if (!rec.GetComponent<Animator> ().GetBool ("Dive_F") && !rec.GetComponent<Animator> ().GetBool ("Dive_B") && Mathf.Abs (c.gameObject.GetComponent<Rigidbody2D> ().velocity.x) > 5f) {
								canCheck = false;
								// At level 0, or while reciveRun1 is set, the velocity is halved,
								// for example (12, -6) becomes (6, -3), before fixRecive runs.
								// Otherwise only the pause applies.
								if (GlobalGameData.level == 0 || rs.reciveRun1) {
									c.gameObject.GetComponent<Rigidbody2D> ().velocity = new Vector2 (c.gameObject.GetComponent<Rigidbody2D> ().velocity.x / 2f, c.gameObject.GetComponent<Rigidbody2D> ().velocity.y / 2f);
									rs.fixRecive ();
								}
								StartCoroutine (resetCheck ());
							}
						}
					}
				}
			}
		}
	}
}
