/*
 * Completes a reception when the ball touches this zone while a is set, in the "recive" state with
 * no fall running. It spins the ball by one unit of torque, signed by player1's side. If
 * PassorScriptP1.state is "jakhali", it replaces it with a random attack. It then marks the
 * reception done, switches the home state to "passor", stops the ball, updates the hit counters
 * and queues a sound chosen by impact speed. Clearing a makes it fire once per arming.
 */
using UnityEngine;

public class ReciveFixColliderP1 : MonoBehaviour {
    public bool a;
	private ReciveScriptP1 rs;
    private ControlScriptP1 csc;
    public GameObject Mcamera;
    public GameObject Libero;
    void Start () {
        csc = Mcamera.GetComponent<ControlScriptP1>();
		rs = Libero.GetComponent<ReciveScriptP1>();
    }

	void OnTriggerEnter2D(Collider2D c){
		if(c.gameObject.name == "Ball" && a && ControlScriptP1.gameStart && !ReciveHeadP1.runFall && ControlScriptP1.state =="recive"){
			c.gameObject.GetComponent<Rigidbody2D>().fixedAngle =true;
            if (ControlScriptP1.player1== "left")
            {
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque(1f);
            }else {
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1f);
            }
			c.gameObject.GetComponent<Rigidbody2D>().fixedAngle =false;
			a=false;
				if(PassorScriptP1.state=="jakhali"){
				string ASD = "";
					// With integer bounds the upper limit is exclusive, so x is 1 to 6 and every
					// value has a case.
					int x =Random.Range(1,7);
				switch(x){
				case 1:
					ASD ="poshtKhDown";
					break;
				case 2:
					ASD="poshtKh";
					break;
				case 3:
					ASD="simpleSp1";
					break;
				case 4:
					ASD="simpleSp2";
					break;
				case 5:
					ASD="fastSp2";
					break;
				case 6:
					ASD="fastSp1";
					break;

				}
				PassorScriptP1.state = ASD;
			}
            ReciveScriptP1.ReciveOk = true;
            ReciveScriptP1.firstRecive = false;
            csc.changeStateHome("passor");
            // Speed is read before the ball is zeroed. For example, speed 8 gives blockmedium1 to
            // 3, while the hard set draws 1 to 4.
            float speed = c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude;
            c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            ControlScriptP1.TwoHit = 0;
			ControlScriptP1.OneHit ++;
            if (speed < 7f)
            {
                BallScript2.nameAudio = "blocksoft" + Random.Range(1, 4).ToString();
                BallScript2.playAudio = true;
            }
            else if (speed < 10f)
            {
                BallScript2.nameAudio = "blockmedium" + Random.Range(1, 4).ToString();
                BallScript2.playAudio = true;
            }
            else
            {
                BallScript2.nameAudio = "blockhard" + Random.Range(1, 5).ToString();
                BallScript2.playAudio = true;
            }
        }
	}
	/// <summary>
	/// A ball already inside when a turns true is handled as the enter handler does, state check
	/// and attack pick included.
	/// </summary>
	void OnTriggerStay2D(Collider2D c){
		OnTriggerEnter2D(c);
	}

	/// <summary>
	/// Exiting after a has been cleared resets rs.animPlay.
	/// </summary>
	void OnTriggerExit2D(Collider2D c){
        if(c.gameObject.name == "Ball" && !a){
            rs.animPlay = false;
        }
	}
}
