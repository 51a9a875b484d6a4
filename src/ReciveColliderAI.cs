/*
 * Reacts to the ball entering one body part of an AI defender. When every global game flag allows
 * a receive, it nudges the ball's spin toward the AI's side, records the ball speed in
 * ReciveAI.vBall, queues a block sound graded by that speed, stops the ball and advances the
 * ControlScript hit counters. Each part keeps its own ballFree flag, while the shared ReciveAI
 * component keeps other parts of the same defender from acting twice.
 */
using UnityEngine;

public class ReciveColliderAI : MonoBehaviour {
    /// <summary>
    /// False from a receive by this part until the ball leaves this part's trigger.
    /// </summary>
    private bool ballFree = true;
    private ReciveAI rs;
    public GameObject Libero1;

    void Start () {
        // Every part of one defender should point Libero1 at the same object, since reciveSelected
        // and reciveR are shared through it.
        rs = Libero1.GetComponent<ReciveAI>();
    }

    void OnTriggerEnter2D(Collider2D c){
        // Only the first part to touch the ball acts: reciveSelected and reciveR are set below, so
        // later parts fail this check until they are cleared. A foot acts only while the foot
        // animation is playing.
        if((c.gameObject.name == "Ball") && ReciveAI.oneCh && ballFree && !PassorAI.ActicPassor && ControlScript.gameStart && !ReciveHeadAI.runFall && !rs.reciveR && (rs.reciveSelected == 0) && (ReciveAI.state == "Foot" && rs.animPlay || gameObject.name != "R-Foot-Down" && gameObject.name != "L-Foot-Down")){
            rs.reciveSelected = 1;
            c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = true;
            // The spin sign follows ControlScript.player1: -1 for "left", +1 otherwise.
            if(ControlScript.player1 == "left"){
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1);
            }else{
                c.gameObject.GetComponent<Rigidbody2D>().AddTorque( 1  );
            }
            c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = false;
            // Read before the ball is stopped below, so vBall holds the impact speed.
            ReciveAI.vBall = c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude;
            // A foot part counts only while the foot animation is playing.
            if(((gameObject.name == "R-Foot-Down") || (gameObject.name == "L-Foot-Down")) && ReciveAI.state == "Foot" && rs.animPlay){
                // For example, a speed of 8 fails < 7 but passes < 10, giving "blockmedium" with a
                // suffix of 1 to 3, because Random.Range on ints excludes its upper bound; hard
                // hits get 1 to 4.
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

                ballFree = false; 
                ReciveAI.ReciveOk = true;
               
                c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            }else if((gameObject.name != "R-Foot-Down") && (gameObject.name != "L-Foot-Down")){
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
                ReciveAI.vBall = c.gameObject.GetComponent<Rigidbody2D>().velocity.magnitude;
                ballFree = false;
                ReciveAI.ReciveOk = true;
                c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
            }
            // Blocks every part of this defender from receiving again.
            rs.reciveR = true;
            ControlScript.OneHit = 0;
            ControlScript.TwoHit++;
        }
    }

    void OnTriggerExit2D(Collider2D c){
        // Only a part that took the ball resets itself, so an exit from another part leaves
        // animPlay alone.
        if(c.gameObject.name == "Ball" && ballFree == false){
            ballFree = true;
            rs.animPlay = false;
        }
    }
}
