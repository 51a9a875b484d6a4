/*
 * A trigger zone that, when the ball enters during the "recive" state while the passor is idle,
 * makes the Libero's ReciveScriptP1 check its reception and locks itself with checkPassor. Start
 * picks which side the zone acts for, and only homeOrAway 1 reacts. If the last P2 touch was
 * "recive", the check runs only on a random roll. The lock is released 0.2 seconds later if the
 * passor is not receiving, or when the ball leaves.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PassorSelectP1 : MonoBehaviour {
    private ReciveScriptP1 rs;
	private int homeOrAway;
	public GameObject passor;
	public GameObject passorAI;
	private bool recheck;
    public GameObject Libero;
    public GameObject Libero1;

    void Start () {
		rs = Libero.GetComponent<ReciveScriptP1>();
		// recPass1 gets 1 when player1 is on the left and 2 otherwise; any other object gets the
		// reverse.
		if(this.gameObject.name == "recPass1"){
            if (ControlScriptP1.player1 == "left")
            {
                homeOrAway = 1;
            }
            else
            {
                homeOrAway = 2;
            }
		}else{
            if (ControlScriptP1.player1 == "left")
            {
                homeOrAway = 2;
            }
            else
            {
                homeOrAway = 1;
            }
        }
    }

	public bool checkPassor=true;

	void OnTriggerEnter2D(Collider2D c){
		if(c.gameObject.name == "Ball" && ControlScriptP1.gameStart && checkPassor && homeOrAway ==1 && ControlScriptP1.state=="recive" && passor.GetComponent<Animator>().GetBool("Idle_ON")){
				if(ControlScriptP1.lastTouchP2=="recive"){
				// Random.Range(1,101) gives 1 to 100. At level 2 with POW 8 the threshold is
				// 60+30-20 = 70, so rolls 1 to 69 pass (69%).
				if(60+GlobalGameData.level*15-(passorAI.GetComponent<PlayerClass>().POW-6f)*10f > Random.Range(1,101)){
						recheck=true;
                        checkPassor =false;
                        rs.checkRecivePassor();
						StartCoroutine(recheckPassor("1"));
					}else{
						// A failed roll keeps the zone locked until the ball exits, so there is no
						// retry during this pass.
						checkPassor=false;
					}	
				}else{
						recheck=true;
						checkPassor=false;	
						rs.checkRecivePassor();
						StartCoroutine(recheckPassor("1"));
					
				}
		}
	}

	IEnumerator recheckPassor(string s){
		yield return new WaitForSeconds(0.2f);
		// If recheck is false, the exit handler has already released the lock.
		if(recheck){
			if(s=="1"){
			if(!passor.GetComponent<PassorScriptP1>().recive){
				checkPassor=true;
				recheck=false;
				}

			}

		}
	}

	void OnTriggerExit2D(Collider2D c){
		if(c.gameObject.name == "Ball" && !checkPassor){
			checkPassor=true;
			recheck=false;
		}	
	}

}
