/*
 * Handles the ball reaching one receive zone. If the game is running and rs.reciveSelected is 0,
 * it claims it as 3, spins the ball and queues an impact sound. It then stops the ball and hands
 * play to the passer with a random pass style. The same steps run from OnTriggerEnter2D and
 * OnTriggerStay2D, so a ball already inside is still handled once the conditions turn true. canHit
 * then blocks both handlers until OnTriggerExit2D re-arms it.
 */
using UnityEngine;
using UnityEngine.UI;

public class sp3Collider: MonoBehaviour {
    private bool canHit = true;

    private ReciveScript rs;
    private ControlScript csc;
    

    public GameObject Mcamera;
    public GameObject Libero;
    

    void Start() {
        csc = Mcamera.GetComponent<ControlScript>(); rs = Libero.GetComponent<ReciveScript>();
    }

    void OnTriggerEnter2D(Collider2D c) {
        if (c.gameObject.name == "Ball" && canHit == true && ControlScript.gameStart == true ) {
            if (rs.reciveSelected ==0) {

                // Claiming first keeps other zones that test reciveSelected against 0 from also
                // handling this ball.
                rs.reciveSelected = 3;
                    c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = true;
                    if (ControlScript.player1 == "left") {
                        c.gameObject.GetComponent<Rigidbody2D>().AddTorque(1);
                    } else {
                        c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1);
                    }
                    c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = false;
                  
                    // The tier is taken from the incoming speed: 6 gives blocksoft, 9 blockmedium
                    // and 11 blockhard. Integer Random.Range excludes its maximum, so the variants
                    // run 1 to 3, or 1 to 4 for hard.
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

                    // Random.Range(0, 6) on ints yields 0 to 5, so any of the six styles can be
                    // picked.
                    var temp = new string[] { "poshtKhDown", "poshtKh", "simpleSp1", "simpleSp2", "fastSp2", "fastSp1" };
                    PassorScript.state = temp[Random.Range(0, 6)];
                    rs.ReciveOk = true;
                ReciveScript.firstRecive = false;
                    ControlScript.changeStateHome("passor");
                    // Zeroed only after the sound tier has been chosen; doing it earlier would
                    // always select blocksoft.
                    c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
                    ControlScript.TwoHit = 0;
                    ControlScript.OneHit = ControlScript.OneHit + 1;

            }

        }
    }

    void OnTriggerStay2D(Collider2D c) {
        // Runs every physics step while the ball overlaps. This covers a ball that entered while
        // gameStart was false or while reciveSelected was not 0. canHit keeps it to one run per
        // visit.
        if (c.gameObject.name == "Ball" && canHit == true && ControlScript.gameStart == true) {
            if(rs.reciveSelected == 0) {

                 rs.reciveSelected = 3;

                    c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = true;
                    if (ControlScript.player1 == "left") {
                        c.gameObject.GetComponent<Rigidbody2D>().AddTorque(1);
                    } else {
                        c.gameObject.GetComponent<Rigidbody2D>().AddTorque(-1);
                    }
                    c.gameObject.GetComponent<Rigidbody2D>().fixedAngle = false;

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

                    var temp = new string[] { "poshtKhDown", "poshtKh", "simpleSp1", "simpleSp2", "fastSp2", "fastSp1" };
                 
                    PassorScript.state = temp[Random.Range(0, 6)];
                    rs.ReciveOk = true;
                    ReciveScript.firstRecive = false;
                    ControlScript.changeStateHome("passor");
                    c.gameObject.GetComponent<Rigidbody2D>().velocity = Vector3.zero;
                    ControlScript.TwoHit = 0;
                    ControlScript.OneHit = ControlScript.OneHit + 1;

            }

        }
    }
    void OnTriggerExit2D(Collider2D c) {
        if (c.gameObject.name == "Ball") {
            if (canHit == false) {
                // Reset only when this zone handled the ball, so a ball that passes through leaves
                // rs.animPlay untouched.
                canHit = true;
                rs.animPlay = false;
            }
        }
    }


}
