/*
 * Decides whether a ball entering this trigger hands the play to a passer routine. Start fixes the
 * side: 1 drives passor and the ReciveScript on Libero, 2 drives passorAI and the ReciveAI on
 * Libero1. On entry, checkPassor is cleared so the trigger fires once. The handoff can depend on a
 * random roll. recheckPassor re-arms the trigger after 0.2 s if the passer has not taken the ball,
 * and the ball leaving the trigger also re-arms it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class PassorSelect : MonoBehaviour
{
	private ReciveScript rs;
	private ReciveAI rs2;

	public bool checkPassor =true;
	/// <summary>
	/// 1 selects passor/rs, 2 selects passorAI/rs2; set once in Start.
	/// </summary>
	int homeOrAway;

	public GameObject passor;
	public GameObject passorAI;
	private bool recheck;

	public GameObject Libero;
	public GameObject Libero1;


	void Start () {

		rs = Libero.GetComponent<ReciveScript> ();
		rs2 = Libero1.GetComponent<ReciveAI> ();

		// recPass1 is side 1 when player1 is "left" and side 2 otherwise; any other object name
		// gets the opposite mapping.
		if (gameObject.name == "recPass1")
		{
			if (ControlScript.player1 == "left")
				homeOrAway = 1;
			else
				homeOrAway = 2;
		}
		else
		{
			if (ControlScript.player1 == "left")
				homeOrAway = 2;
			else
				homeOrAway = 1;
		}
	}

	void OnTriggerEnter2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && ControlScript.gameStart && checkPassor)
		{
			if (homeOrAway == 1)
			{
				if (ControlScript.state == "recive" && passor.GetComponent<Animator> ().GetBool ("Idle_ON"))
				{
					if (ControlScript.lastTouchP2 == "recive")
					{
						// Random.Range(1, 101) returns 1 to 100. With level 2 and POW 8, temp is
						// 60 + 30 - 20 = 70, so rolls 1 to 69 succeed (69 in 100). A miss still
						// clears checkPassor, so this contact gets no handoff.
						float temp = 60 + (GlobalGameData.level * 15) - (passorAI.GetComponent<PlayerClass> ().POW - 6f) * 10f;
						if (temp > Random.Range (1, 101))
						{
							recheck = true;
							checkPassor = false;
							rs.checkRecivePassor ();
							StartCoroutine (recheckPassor("1"));
						}
						else
							checkPassor = false;
					}
					else
					{
						recheck = true;
						checkPassor = false;
						rs.checkRecivePassor ();
						StartCoroutine (recheckPassor("1"));
					}

				}
			}
			else
			{
				if (homeOrAway == 2 && ControlScript.TwoHit == 0 && passorAI.GetComponent<Animator> ().GetBool ("Idle_ON"))
				{
					if (ControlScript.lastTouchP1 == "recive")
					{
						// The POW term is scaled by percent/100. For example, level 1, POW 8 and
						// percent 50 give 60 + 15 - 10 = 65.
						float temp = 60 + (GlobalGameData.level * 15) - (passor.GetComponent<PlayerClass>().POW - 6f) * passor.GetComponent<PlayerClass>().percent / 100f * 10f;
						if (temp > Random.Range (1, 101))
						{
							recheck = true;
							checkPassor = false;
							rs2.checkRecivePassor ();
							StartCoroutine (recheckPassor("2"));
						}
						else
							checkPassor = false;
					}
					else
					{
						recheck = true;
						checkPassor = false;
						rs2.checkRecivePassor ();
						StartCoroutine (recheckPassor("2"));
					}
				}
			}

		}
	}

	/// <summary>
	/// recheck is cleared by OnTriggerExit2D, so if the ball already left, the coroutine does
	/// nothing.
	/// </summary>
	IEnumerator recheckPassor(string s)
	{
		yield return new WaitForSeconds (0.2f);
		if (recheck)
		{
			if (s == "1")
			{
				if (passor.GetComponent<PassorScript> ().recive == false)
				{
					checkPassor = true;
					recheck = false;
				}

			}
			else
			{
				if (passorAI.GetComponent<PassorAI> ().recive == false)
				{
					checkPassor = true;
					recheck = false;
				}

			}
		}
	}


	void OnTriggerExit2D(Collider2D c)
	{
		if (c.gameObject.name == "Ball" && checkPassor == false)
		{
			checkPassor = true;
			recheck = false;
		}
	}


}
