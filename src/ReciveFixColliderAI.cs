/*
 * Handles one fixed receive point of the AI defender. While its public flag a is set and the
 * global game flags allow, a ball entering the trigger gets a side-dependent spin nudge and has
 * its speed stored in ReciveAI.vBall. A block sound is then chosen by that speed, the ball is
 * stopped and the hit counters advance.
 */
using UnityEngine;

public class ReciveFixColliderAI : MonoBehaviour {
    public bool a;
    private ReciveAI rs;
    public GameObject Libero1;

    void Start () {
        rs = Libero1.GetComponent<ReciveAI>();
    }

    void OnTriggerEnter2D(Collider2D c){
        if((c.gameObject.name == "Ball") && ReciveAI.oneCh && a && !PassorAI.ActicPassor && ControlScript.gameStart && !ReciveHeadAI.runFall){
            c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = true;
            if(ControlScript.player1 == "left"){
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1);
            }else{
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque( 1  );
            }
            c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = false;
            ReciveAI.vBall = c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude;
            if(c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude < 7){
                BallScript.nameAudio = "blocksoft" + Random.Range( 1, 4).ToString();
                BallScript.playAudio = true;
            }else if(c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude < 10){
                BallScript.nameAudio = "blockmedium" + Random.Range( 1, 4).ToString();
                BallScript.playAudio = true;
            }else {
                BallScript.nameAudio = "blockhard" + Random.Range( 1, 5).ToString();
                BallScript.playAudio = true;
            }
            // Clearing a disarms this point, and nothing in this class sets it back to true, so it
            // receives at most once per arming.
            a = false;
            ReciveAI.ReciveOk = true;
            c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;

            ControlScript.OneHit = 0;
            ControlScript.TwoHit++;
        }
    }

    void OnTriggerExit2D(Collider2D c){
        // An exit clears animPlay only once this point has fired.
        if(c.gameObject.name == "Ball" && a == false){
            rs.animPlay = false;
        }
    }
}
