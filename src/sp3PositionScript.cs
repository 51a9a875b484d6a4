/*
 * On ball entry, asks either ReciveScript or ReciveAI to run checkReciveSp3, at most once per
 * pass. Start sets homeOrAway from the object name and player1's side. When homeOrAway is 1, the
 * call requires ControlScript.state to be recive and sp3H to be idle. When it is 2, the call
 * requires TwoHit to be 0 and sp3A to be idle. checkSp3 blocks repeats until the ball exits.
 */
using UnityEngine;
using UnityEngine.UI;

public class sp3PositionScript: MonoBehaviour {
    public bool checkSp3 = true;
   

    private ReciveScript rs;
   
    private ReciveAI rs2;
    private int homeOrAway;
    public GameObject sp3H;
    public GameObject sp3A;

    public GameObject Libero;
    public GameObject Libero1;

    void Start() {
        rs = Libero.GetComponent<ReciveScript>();
        rs2 = Libero1.GetComponent<ReciveAI>();
        // recSp1 with player1 on the left maps to 1, otherwise to 2; any other name gets the
        // reverse.
        if (gameObject.name == "recSp1") {

            if (ControlScript.player1 == "left") {
                homeOrAway = 1;
            } else {
                homeOrAway = 2;
            }
        } else {

            if (ControlScript.player1 == "left") {
                homeOrAway = 2;
            } else {
                homeOrAway = 1;
            }

        }
    }

    void OnTriggerEnter2D(Collider2D c) {
        if (c.gameObject.name == "Ball" && ControlScript.gameStart == true  ) {
            if (checkSp3 == true) {
               
                if (homeOrAway == 1) {
                    if (ControlScript.state == "recive") {
                        if (sp3H.GetComponent<Animator>().GetBool("Idle_ON") == true) {
                            checkSp3 = false;
                            rs.checkReciveSp3();
                        }
                    }
                } else if (homeOrAway == 2) {
                    if (ControlScript.TwoHit == 0) {
                        if (sp3A.GetComponent<Animator>().GetBool("Idle_ON") == true) {
                            checkSp3 = false;
                            rs2.checkReciveSp3();
                        }
                    }
                }

            }

        }
    }


    void OnTriggerExit2D(Collider2D c) {
        if (c.gameObject.name == "Ball") {
            if (checkSp3 == false) {
                checkSp3 = true;
            }
        }
    }

   

}
