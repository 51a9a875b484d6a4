/*
 * When the ball enters during play, this collider hides itself and sets OneHit to 3 and TwoHit to
 * 0. When the ball leaves, it clears PassorScriptP1.hit.
 */
using UnityEngine;

public class PassorSpikeColliderP1 : MonoBehaviour {
	private PassorScriptP1 ps;
    private bool ready = true;
    public GameObject Passor;

	void Start () {
		ps = Passor.GetComponent<PassorScriptP1> ();
	}
	
	void OnTriggerEnter2D(Collider2D c){
		if(c.gameObject.name == "Ball" && ControlScriptP1.gameStart){
			this.gameObject.SetActive (false);
            ready = false;
			ControlScriptP1.OneHit =3;
			ControlScriptP1.TwoHit =0;
		}
	}
	void OnTriggerExit2D(Collider2D c){
		if(c.gameObject.name == "Ball" && !ready){
			ready=true;
			PassorScriptP1.hit = false;
		}
	}
}
