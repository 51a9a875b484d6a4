/*
 * Handles the ball entering one trigger zone. When the game is running, ps.recive is true and
 * rs.reciveSelected is still 0, it sets that claim to 2, spins the ball and queues an impact
 * sound. It then asks the PassorScript for passorPass2 and updates the shared hit counters. canHit
 * then blocks further handling until the ball leaves the zone.
 */
using UnityEngine;
using UnityEngine.UI;

public class sp2Collider: MonoBehaviour {
    private bool canHit = true;

    private ReciveScript rs;
    private ControlScript csc;
    private PassorScript ps;

    public GameObject Mcamera;
    public GameObject Libero;
    public GameObject Passor;

    void Start() {
        csc = Mcamera.GetComponent<ControlScript>(); rs = Libero.GetComponent<ReciveScript>(); ps = Passor.GetComponent<PassorScript>();
    }
    void OnTriggerEnter2D(Collider2D c) {
        if (c.gameObject.name == "Ball" && canHit == true && ControlScript.gameStart == true && ps.recive == true) {
            if(rs.reciveSelected == 0) {

                    // Claimed first so any other zone that also requires reciveSelected to be 0
                    // skips this ball.
                    rs.reciveSelected = 2;
                c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = true;
                if (ControlScript.player1 == "left") {
                    c.gameObject.GetComponent<Rigidbody2D>().AddTorque(1);
                } else {
                    c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1);
                }
                c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = false;
                    
                // The sound tier comes from the ball's speed: 5 gives blocksoft, 8 blockmedium and
                // 12 blockhard. Integer Random.Range excludes its upper bound, so soft and medium
                // pick variants 1 to 3, and hard picks 1 to 4.
                if (c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude < 7f) {

                    BallScript.nameAudio = "blocksoft" + Random.Range(1, 4).ToString();
                    BallScript.playAudio = true;

                } else if (c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude < 10f) {

                    BallScript.nameAudio = "blockmedium" + Random.Range(1, 4).ToString();
                    BallScript.playAudio = true;

                } else {

                    BallScript.nameAudio = "blockhard" + Random.Range(1, 5).ToString();
                    BallScript.playAudio = true;
                }
                
               
                canHit = false;

                ps.passorPass2();
                ControlScript.TwoHit = 0;
                ControlScript.OneHit = ControlScript.OneHit + 1;
            }

        }
    }

    void OnTriggerExit2D(Collider2D c) {
        if (c.gameObject.name == "Ball") {
            if (canHit == false) {
                // Re-arms only if this zone handled the ball, and only then clears rs.animPlay.
                canHit = true;
                rs.animPlay = false;
            }
        }
    }


}
