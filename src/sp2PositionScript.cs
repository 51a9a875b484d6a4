/*
 * Watches for the ball entering a position zone and asks one receiver to run checkReciveSp2, at
 * most once per pass. Start fixes homeOrAway from the object's name and player1's side. When
 * homeOrAway is 1, the call goes to ReciveScript if ControlScript.state is recive and sp2H is
 * idle. When it is 2, the call goes to ReciveAI if TwoHit is 0 and sp2A is idle. checkSp2 stays
 * false until the ball exits, which blocks repeat calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class sp2PositionScript: MonoBehaviour {
    public bool checkSp2 = true;
    private ReciveScript rs;
    private ReciveAI rs2;
    private int homeOrAway;
    public GameObject sp2H;
    public GameObject sp2A;


    public GameObject Libero;
    public GameObject Libero1;

    void Start() {
        rs = Libero.GetComponent<ReciveScript>(); rs2 = Libero1.GetComponent<ReciveAI>();
        // recSpTwo1 with player1 on the left gets 1, and on the right gets 2; any other name gets
        // the reverse.
        if (gameObject.name == "recSpTwo1") {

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
        if (c.gameObject.name == "Ball" && ControlScript.gameStart == true) {
            if (checkSp2 == true) {
                
                    if (homeOrAway == 1) {
                        if (ControlScript.state == "recive") {
                            if (sp2H.GetComponent<Animator>().GetBool("Idle_ON") == true) {
                                checkSp2 = false;
                                rs.checkReciveSp2();
                            }
                        }
                    } else if (homeOrAway == 2) {
                        if (ControlScript.TwoHit == 0) {
                            if (sp2A.GetComponent<Animator>().GetBool("Idle_ON") == true) {
                                checkSp2 = false;
                                rs2.checkReciveSp2();
                            }
                        }
                    }

            }

        }
    }


    void OnTriggerExit2D(Collider2D c) {
        if (c.gameObject.name == "Ball") {
            if (checkSp2 == false) {
                checkSp2 = true;
            }
        }
    }



}
