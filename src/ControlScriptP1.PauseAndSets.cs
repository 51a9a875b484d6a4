/*
 * Turns a pending point result in pointSet into score messages, per-player stats and celebration
 * animations, and sends pause, resume, reload and exit commands to the other device. LateUpdate
 * handles the result only while showaPointSet is true. The token before the first '>' chooses the
 * side that scored, and each later token adds one stat. It then resets the rally state and clears
 * the flag, so each result is handled once. The pause and match methods change local state and
 * send a command, through coiCreScript.messageBuffer when typeTwoPlayers is 1 and through Wi-Fi
 * Direct otherwise. amarP2 runs showAmar, which closes a set on "re31" or "re32" and then always
 * reloads the "GamePlayMulti" scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


public partial class ControlScriptP1 : MonoBehaviour
{

	/// <summary>
	/// Unity calls LateUpdate after every Update of the frame. A result stored in pointSet during
	/// Update is therefore handled in the same frame.
	/// </summary>
	void LateUpdate()
	{

		// showaPointSet works as a one-shot flag. It is cleared at the end of this block, so the
		// same pointSet string is not counted again on the next frame.
		if (showaPointSet == true)
		{
			// Example: "s1>a>1" splits into ["s1", "a", "1"]. Index 0 picks the scoring side, and
			// "a" and "1" each credit one stat. A string without '>' gives one element, so the
			// token loop adds nothing. If index 0 is neither "s1" nor "s2", only the shared reset
			// at the end runs.
			string[] pointSetS = pointSet.Split('>');
			if (pointSetS[0] == "s1")
			{
				gameStart = false;

				StartCoroutine(happyAnim("sot"));
				GUIMassage.SetActive(true);
				// With player1 "left", an "s1" result names HomeNameTeam. Otherwise it names
				// AwayNameTeam. The "s2" branch uses the opposite mapping. GS_GameLanguage values
				// 0, 1 and 2 pick the English text or the text passed through Fa.faConvert or
				// Ku.kuConvert. Any other value leaves TxtMassage as it was.
				if (player1 == "left")
				{
					switch (GGD.GS_GameLanguage)
					{
						case 0:
							TxtMassage.text = HomeNameTeam.text + " SCORES";
							break;
						case 1:
							TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
							break;
						case 2:
							TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
							break;
					}
				}
				else
				{
					switch (GGD.GS_GameLanguage)
					{
						case 0:
							TxtMassage.text = AwayNameTeam.text + " SCORES";
							break;
						case 1:
							TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
							break;
						case 2:
							TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
							break;
					}
				}

				// The Openm parameter is set only after TxtMassage has its text, so the message
				// panel opens with the new text already in place.
				GUIMassage.GetComponent<Animator>().SetBool("Openm", true);



				// The loop starts at 1 to skip the side token, and tokens it does not know are
				// ignored. A repeated token raises the set counter again. The PlayerClass field is
				// always set to 1, not incremented, so it only marks that the player earned that
				// stat on this point.
				for (int i = 1; i < pointSetS.Length; i++)
				{
					if (pointSetS[i] == "a")
					{
						// The home server counts toward serveCountPointHomeSet.
						// ServeScriptP1.servePlayer then chooses which home player gets
						// servePointCount. Values outside 1 to 5 mark nobody.
						serveCountPointHomeSet++;
						serveHome.gameObject.SetActive(true);
						serveHome.GetComponent<Animator>().SetBool("Happy", true);
						serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
						// pointPlayer holds the name of the player credited by the last matching
						// token. Later tokens overwrite it, and tokens for the other side's errors
						// set it to an empty string.
						pointPlayer = serveHome.name.ToString();

						StartCoroutine(happyAnim("playerhappy"));

						if (ServeScriptP1.servePlayer == 1)
						{
							serveHome.GetComponent<PlayerClass>().servePointCount = 1;
						}
						else if (ServeScriptP1.servePlayer == 2)
						{
							passorHome.GetComponent<PlayerClass>().servePointCount = 1;
						}

						else if (ServeScriptP1.servePlayer == 3)
						{
							sp1Home.GetComponent<PlayerClass>().servePointCount = 1;
						}


						else if (ServeScriptP1.servePlayer == 4)
						{
							sp2Home.GetComponent<PlayerClass>().servePointCount = 1;

						}

						else if (ServeScriptP1.servePlayer == 5)
						{
							sp3Home.GetComponent<PlayerClass>().servePointCount = 1;
						}


					}
					else if (pointSetS[i] == "l")
					{

						pointPlayer = liberoHome.name.ToString();

						defCountPointHomeSet++;
						liberoHome.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("lib1"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "c")
					{
						// Token "c" counts a serve lost by the away side. ServeP2.servePlayer
						// picks which away player gets serveLostCount, using the same 1 to 5
						// mapping as the home serve.
						serveCountLostAwaySet++;

						pointPlayer = "";

						// Integer Random.Range(0, 2) returns 0 or 1. Each extra celebration
						// therefore has about an even chance, and the three draws are independent
						// of each other.
						int PPPP = UnityEngine.Random.Range(0, 2);
						StartCoroutine(happyAnim("playerhappy"));

						if (PPPP == 0)
						{
							StartCoroutine(happyAnim("p1"));
						}

						if (UnityEngine.Random.Range(0, 2) == 1)
						{
							StartCoroutine(happyAnim("sp1"));
						}
						if (UnityEngine.Random.Range(0, 2) == 0)
						{
							StartCoroutine(happyAnim("sp2"));
						}
						// The home libero is switched to Happy and taken out of idle for every "c"
						// token, whatever the random draws gave.
						liberoHome.GetComponent<Animator>().SetBool("Happy", true);
						liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);


						if (ServeP2.servePlayer == 1)
						{
							serveAway.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeP2.servePlayer == 2)
						{
							passorAway.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeP2.servePlayer == 3)
						{
							sp1Away.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeP2.servePlayer == 4)
						{
							sp2Away.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeP2.servePlayer == 5)
						{
							sp3Away.GetComponent<PlayerClass>().serveLostCount = 1;
						}



					}
					else if (pointSetS[i] == "1")
					{

						// Tokens "1", "2", "3" and "5" credit a spike point to sp1Home, sp2Home,
						// sp3Home and passorHome. Each one starts that player's celebration
						// together with "playerhappy".
						pointPlayer = sp1Home.name.ToString();

						spikeCountPointHomeSet++;
						sp1Home.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp1"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "2")
					{
						pointPlayer = sp2Home.name.ToString();

						spikeCountPointHomeSet++;
						sp2Home.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp2"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "3")
					{

						pointPlayer = sp3Home.name.ToString();

						spikeCountPointHomeSet++;
						sp3Home.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp3Idle"));
						StartCoroutine(happyAnim("sp3"));
						// sp3Home is activated here as well as animated. This is needed when that
						// player's object was inactive, since the celebration would not show
						// otherwise.
						sp3Home.SetActive(true);
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "4")
					{
						pointPlayer = sp3Home.name.ToString();

						spikeCountPointHomeSet++;
						serveHome.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp3Idle"));
						StartCoroutine(happyAnim("sp3"));
						sp3Home.SetActive(true);
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "5")
					{
						pointPlayer = passorHome.name.ToString();

						spikeCountPointHomeSet++;
						passorHome.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("p1"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "6")
					{
						// Tokens "6" to "0" count a spike lost by the away side. "6", "7", "8",
						// "9" and "0" mark sp1Away, sp2Away, sp3Away, serveAway and passorAway.
						// "8" and "9" also activate sp3Away.
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp1Away.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "7")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp2Away.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "8")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp3Away.GetComponent<PlayerClass>().spikeLostCount = 1;
						sp3Away.SetActive(true);
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "9")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						serveAway.GetComponent<PlayerClass>().spikeLostCount = 1;
						sp3Away.SetActive(true);
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "0")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						passorAway.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "r")
					{
						// Tokens "r", "s" and "t" add a defence point to sp1Home, sp2Home and
						// passorHome. "l", handled above, does the same for liberoHome.
						defCountPointHomeSet++;
						pointPlayer = sp1Home.name.ToString();
						sp1Home.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("sp1"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "s")
					{
						defCountPointHomeSet++;
						pointPlayer = sp2Home.name.ToString();
						sp2Home.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("sp2"));
						StartCoroutine(happyAnim("playerhappy"));
					}
					else if (pointSetS[i] == "t")
					{
						defCountPointHomeSet++;
						pointPlayer = passorHome.name.ToString();
						passorHome.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("p1"));
						StartCoroutine(happyAnim("playerhappy"));
					}



					else if (pointSetS[i] == "m")
					{
						// Tokens "m" to "q" add the same lost-spike counts as "6" to "0", but they
						// start no animation and activate nothing. Note the order: "p" marks
						// passorAway and "q" marks serveAway, while "9" marks serveAway and "0"
						// marks passorAway.
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp1Away.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "n")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp2Away.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "o")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						sp3Away.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "p")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						passorAway.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "q")
					{
						pointPlayer = "";

						spikeCountLostAwaySet++;
						serveAway.GetComponent<PlayerClass>().spikeLostCount = 1;


					}
				}

				// Only a libero caught walking forward or backward is returned to idle, so neither
				// libero keeps walking while the score message shows. A libero that is not walking
				// keeps its current flags, such as Happy.
				if (liberoHome.GetComponent<Animator>().GetBool("Walk_F") == true || liberoHome.GetComponent<Animator>().GetBool("Walk_B") == true)
				{
					liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);
					liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
					liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);

				}

				if (liberoAway.GetComponent<Animator>().GetBool("Walk_F") == true || liberoAway.GetComponent<Animator>().GetBool("Walk_B") == true)
				{
					liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
					liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
					liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);

				}

				// The point display of the scoring team turns green, using the same player1
				// mapping as the message text. Only the color is set here. Nothing in this block
				// sets it back.
				if (player1 != "left")
				{
					AwayPoint.color = new Color(0f, 0.6f, 0f);
				}
				else
				{
					HomePoint.color = new Color(0f, 0.6f, 0f);
				}


			}
			else if (pointSetS[0] == "s2")
			{
				// The "s2" branch mirrors "s1" for the away side. Each credited token starts
				// "MissBall" instead of "playerhappy", and the player celebrations use the away
				// names "p2", "sp4", "sp5", "sp6" and "lib2".
				gameStart = false;

				StartCoroutine(happyAnim("sot"));
				GUIMassage.SetActive(true);


				if (player1 != "left")
				{
					switch (GGD.GS_GameLanguage)
					{
						case 0:
							TxtMassage.text = HomeNameTeam.text + " SCORES";
							break;
						case 1:
							TxtMassage.text = HomeNameTeam.text + " " + Fa.faConvert("امتیاز برای");
							break;
						case 2:
							TxtMassage.text = HomeNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
							break;
					}
				}
				else
				{
					switch (GGD.GS_GameLanguage)
					{
						case 0:
							TxtMassage.text = AwayNameTeam.text + " SCORES";
							break;
						case 1:
							TxtMassage.text = AwayNameTeam.text + " " + Fa.faConvert("امتیاز برای");
							break;
						case 2:
							TxtMassage.text = AwayNameTeam.text + " " + Ku.kuConvert("خاڵ ﺑﯚ");
							break;
					}
				}


				GUIMassage.GetComponent<Animator>().SetBool("Openm", true);

				for (int i = 1; i < pointSetS.Length; i++)
				{
					if (pointSetS[i] == "a")
					{
						serveCountPointAwaySet++;
						serveAway.gameObject.SetActive(true);
						serveAway.GetComponent<Animator>().SetBool("Happy", true);
						serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
						// serveAway is credited as pointPlayer. ServeP2.servePlayer still decides
						// which away player gets servePointCount, in the same 1 to 5 mapping as
						// the home side.
						pointPlayer = serveAway.name.ToString();

						StartCoroutine(happyAnim("MissBall"));


						if (ServeP2.servePlayer == 1)
						{
							serveAway.GetComponent<PlayerClass>().servePointCount = 1;
						}
						else if (ServeP2.servePlayer == 2)
						{
							passorAway.GetComponent<PlayerClass>().servePointCount = 1;
						}

						else if (ServeP2.servePlayer == 3)
						{
							sp1Away.GetComponent<PlayerClass>().servePointCount = 1;
						}


						else if (ServeP2.servePlayer == 4)
						{
							sp2Away.GetComponent<PlayerClass>().servePointCount = 1;

						}

						else if (ServeP2.servePlayer == 5)
						{
							sp3Away.GetComponent<PlayerClass>().servePointCount = 1;



						}


					}
					else if (pointSetS[i] == "l")
					{

						pointPlayer = liberoAway.name.ToString();


						defCountPointAwaySet++;
						liberoAway.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("lib2"));
						StartCoroutine(happyAnim("MissBall"));


					}
					else if (pointSetS[i] == "c")
					{
						// As with the home "c", three independent 0-or-1 draws choose which away
						// celebrations also play. liberoAway always switches to Happy.
						StartCoroutine(happyAnim("MissBall"));
						serveCountLostHomeSet++;


						pointPlayer = "";


						if (UnityEngine.Random.Range(0, 2) == 1)
						{
							StartCoroutine(happyAnim("p2"));
						}

						if (UnityEngine.Random.Range(0, 2) == 0)
						{
							StartCoroutine(happyAnim("sp4"));
						}
						if (UnityEngine.Random.Range(0, 2) == 1)
						{
							StartCoroutine(happyAnim("sp5"));
						}
						liberoAway.GetComponent<Animator>().SetBool("Happy", true);
						liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);

						if (ServeScriptP1.servePlayer == 1)
						{
							serveHome.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeScriptP1.servePlayer == 2)
						{
							passorHome.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeScriptP1.servePlayer == 3)
						{
							sp1Home.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeScriptP1.servePlayer == 4)
						{
							sp2Home.GetComponent<PlayerClass>().serveLostCount = 1;
						}
						else if (ServeScriptP1.servePlayer == 5)
						{
							sp3Home.GetComponent<PlayerClass>().serveLostCount = 1;
						}



					}
					else if (pointSetS[i] == "1")
					{

						pointPlayer = sp1Away.name.ToString();

						spikeCountPointAwaySet++;
						sp1Away.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp4"));



						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "2")
					{
						pointPlayer = sp2Away.name.ToString();

						spikeCountPointAwaySet++;
						sp2Away.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp5"));

						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "3")
					{

						pointPlayer = sp3Away.name.ToString();

						spikeCountPointAwaySet++;
						sp3Away.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp6Idle"));
						StartCoroutine(happyAnim("sp6"));
						sp3Away.SetActive(true);
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "4")
					{
						pointPlayer = sp3Away.name.ToString();

						spikeCountPointAwaySet++;
						serveAway.GetComponent<PlayerClass>().spikePointCount = 1;
						StartCoroutine(happyAnim("sp6Idle"));
						StartCoroutine(happyAnim("sp6"));
						StartCoroutine(happyAnim("MissBall"));
						sp3Away.SetActive(true);
					}
					else if (pointSetS[i] == "5")
					{
						pointPlayer = passorAway.name.ToString();

						spikeCountPointAwaySet++;
						passorAway.GetComponent<PlayerClass>().spikePointCount = 1;

						StartCoroutine(happyAnim("p2"));
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "6")
					{
						// Tokens "6" to "0" and "m" to "q" here count home spike errors. They use
						// the same token-to-player mapping as the away tokens in the "s1" branch.
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "7")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "8")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
						sp3Home.SetActive(true);
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "9")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
						sp3Home.SetActive(true);
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "0")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "r")
					{
						defCountPointAwaySet++;
						pointPlayer = sp1Away.name.ToString();
						sp1Away.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("sp4"));
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "s")
					{
						defCountPointAwaySet++;
						pointPlayer = sp2Away.name.ToString();
						sp2Away.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("sp5"));
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "t")
					{
						defCountPointAwaySet++;
						pointPlayer = passorAway.name.ToString();
						passorAway.GetComponent<PlayerClass>().defPointCount = 1;
						StartCoroutine(happyAnim("p2"));
						StartCoroutine(happyAnim("MissBall"));
					}
					else if (pointSetS[i] == "m")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "n")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "o")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "p")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
					else if (pointSetS[i] == "q")
					{
						pointPlayer = "";

						spikeCountLostHomeSet++;
						serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;

					}
				}

				// In this branch the team colored green is the one named in the message above,
				// which is HomePoint when player1 is not "left".
				if (player1 != "left")
				{
					HomePoint.color = new Color(0f, 0.6f, 0f);
				}
				else
				{
					AwayPoint.color = new Color(0f, 0.6f, 0f);
				}

				if (liberoHome.GetComponent<Animator>().GetBool("Walk_F") == true || liberoHome.GetComponent<Animator>().GetBool("Walk_B") == true)
				{
					liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);
					liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
					liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);

				}

				if (liberoAway.GetComponent<Animator>().GetBool("Walk_F") == true || liberoAway.GetComponent<Animator>().GetBool("Walk_B") == true)
				{
					liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);
					liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
					liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);

				}

			}

			// This reset runs after either branch, and even when the side token matched neither.
			// It clears the rally state, so play resumes with zero hits and no pending point. jj
			// counts each handled result.
			DefenceScriptP1.passorJump = false;
			gameStart = false;
			calcPoint = false;
			OneHit = 0;
			TwoHit = 0;
			jj++;


			// Clearing the flag last means every step above ran on the same pointSet before
			// LateUpdate stops looking at it.
			showaPointSet = false;
		}

	}
	public void pausemenup2()
	{
		// A pause that the peer asked for (RecPM) is not sent back to it.
		bool fromPeer = RecPM;
		// Both flags are cleared on every call. A later local pause or resume is then treated as
		// local unless a new peer message sets the flag again.
		RecPM = false;
		RecNPM = false;

		switch (GGD.GS_GameLanguage)
		{
			case 0:
				TechnicalTime.text = "Game Paused";
				break;
			case 1:
				TechnicalTime.text = Fa.faConvert("منوی متوقف بازی");
				break;
			case 2:
				TechnicalTime.text = Ku.kuConvert("یاری راگیراوه");
				break;
		}






		// GameObject.Find runs once to test and again to fetch. When no "INDoorMusic" object
		// exists, the music step is skipped.
		if (GameObject.Find("INDoorMusic"))
		{
			GameObject.Find("INDoorMusic").GetComponent<AudioSource>().Pause();
		}

		GUIPuaseMenu2.SetActive(true);
		// A timeScale of 0 freezes scaled time. Physics, scaled deltaTime and the WaitForSeconds
		// coroutines used by showAmar stall until nopausemenup2 sets it back to 1.
		Time.timeScale = 0;
		// This unbraced if covers the whole if/else that follows, so neither channel is used when
		// the pause came from the peer.
		if (!fromPeer)
		if (typeTwoPlayers == (int)1)
		{
			coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$" + "PauseMenu" + "#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("PauseMenu");
		}


	}
	public void nopausemenup2()
	{
		// RecNPM is read before both flags are cleared. The check below uses the value from the
		// moment of the call.
		bool fromPeer = RecNPM;
		RecPM = false;
		RecNPM = false;

		if (GameObject.Find("INDoorMusic"))
		{
			GameObject.Find("INDoorMusic").GetComponent<AudioSource>().Play();

		}
		GUIPuaseMenu2.SetActive(false);
		Time.timeScale = 1;
		// typeTwoPlayers 1 sends through the buffered Bluetooth channel. The buffered message is
		// wrapped in "@$" and "#@", and getKeyBuffer supplies its key. Any other value sends the
		// plain command over Wi-Fi Direct. A resume that the peer sent is not sent back.
		if (!fromPeer)
		if (typeTwoPlayers == (int)1)
		{
			// Send Message
			int keyBuffer = getKeyBuffer();
			coiCreScript.messageBuffer.Add(keyBuffer, "@$" + "npy" + "#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("npy");
		}
	}
	public void sentResume()
	{
	}

	public void Reload2Sen()
	{

		if (typeTwoPlayers == (int)1)
		{
			// Send Message
			int keyBuffer = getKeyBuffer();
			coiCreScript.messageBuffer.Add(keyBuffer, "@$" + "reload2s" + "#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("reload2s");
		}
		// "reload2s" is queued or sent before the load is requested. The load itself happens
		// whatever the send does.
		UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlayMulti");

	}
	public void Exit2Game()
	{

		// "exitP" goes out first, while the link is still up. The Bluetooth or Wi-Fi Direct link
		// matching typeTwoPlayers is turned off only after that.
		if (typeTwoPlayers == (int)1)
		{
			// Send Message
			int keyBuffer = getKeyBuffer();
			coiCreScript.messageBuffer.Add(keyBuffer, "@$" + "exitP" + "#@");
		}
		else
		{
			coiCreScript.SendWifiDirectMessage("exitP");
		}
		if (GameObject.Find("INDoorMusic"))
		{
			GameObject.Find("INDoorMusic").GetComponent<AudioSource>().Stop();

		}
		// The current-scene names and both team IDs are cleared before the return to "Menu", so
		// the menu does not start from this match's selection.
		GGD.GS_CureentScene = "";
		chatMulti.G2C();

		GlobalGameData.IDTeam1 = 0;
		GlobalGameData.IDTeam2 = 0;
		GlobalGameData.CureentScene = "";



		if (typeTwoPlayers == (int)1)
		{
			chatMulti.disableBlueTooth();
		}
		else
		{
			chatMulti.disableWifiDirect();
		}
		UnityEngine.SceneManagement.SceneManager.LoadScene("Menu");
	}
	public void amarP2(string s)
	{
		// amarP2 lets a plain method call run showAmar, which needs StartCoroutine because it
		// waits between steps.
		StartCoroutine(showAmar(s));
	}
	IEnumerator showAmar(string s)
	{
		// "re31" closes a set won by the away side: TwoSet goes up and the away serve order
		// restarts at player 1. "re32" below does the same for OneSet and the home side. Any other
		// string skips both and goes straight to the scene load.
		if (s == "re31")
		{
			TwoSet++;
			ServeP2.servePlayer = 1;
			StartCoroutine(happyAnim("setpoint"));
			yield return new WaitForSeconds(0.2f);
			StartCoroutine(happyAnim("p2"));
			StartCoroutine(happyAnim("sp4"));
			StartCoroutine(happyAnim("sp5"));
			StartCoroutine(happyAnim("lib2"));
			GUIFade.GetComponent<Animator>().SetBool("Idle", true);
			GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
			GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
			// The waits of 0.2, 3.3 and 0.5 seconds use scaled time. The closing sequence takes
			// about 4 seconds plus the final 0.2, and it stalls while the game is paused.
			yield return new WaitForSeconds(3.3f);
			GUIFade.SetActive(true);
			GUIFade.GetComponent<Animator>().SetBool("Idle", false);
			GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
			yield return new WaitForSeconds(0.5f);


			// The sum is read after the increment, so it numbers the set that just ended. Example:
			// at 1 set to 0 it is 1, so Homeset1 and Awayset1 get the final points. Sums outside 1
			// to 5 store nothing. OnePoint always goes to the Home field and TwoPoint to the Away
			// field.
			int d1 = OneSet + TwoSet;
			switch (d1)
			{
				case 1:
					ReadAmarP2.Homeset1 = OnePoint.ToString();
					ReadAmarP2.Awayset1 = TwoPoint.ToString();

					break;
				case 2:
					ReadAmarP2.Homeset2 = OnePoint.ToString();
					ReadAmarP2.Awayset2 = TwoPoint.ToString();

					break;
				case 3:
					ReadAmarP2.Homeset3 = OnePoint.ToString();
					ReadAmarP2.Awayset3 = TwoPoint.ToString();

					break;
				case 4:
					ReadAmarP2.Homeset4 = OnePoint.ToString();
					ReadAmarP2.Awayset4 = TwoPoint.ToString();

					break;
				case 5:
					ReadAmarP2.Homeset5 = OnePoint.ToString();
					ReadAmarP2.Awayset5 = TwoPoint.ToString();

					break;
			}


			int dd = OneSet + TwoSet;
			// serveAllow depends on whether the sets played are even or odd. An even sum gives 1
			// when playerNum is 1 and 2 otherwise, and an odd sum swaps these. Example: sets 2 to
			// 1 give 3, so playerNum 1 gets 2. Sums of 5 or more leave serveAllow unchanged.
			switch (dd)
			{
				case 0:
					if (playerNum == 1)
					{
						serveAllow = 1;
					}
					else
					{
						serveAllow = 2;
					}
					break;

				case 1:
					if (playerNum == 1)
					{
						serveAllow = 2;
					}
					else
					{
						serveAllow = 1;
					}
					break;

				case 2:
					if (playerNum == 1)
					{
						serveAllow = 1;
					}
					else
					{
						serveAllow = 2;
					}
					break;

				case 3:
					if (playerNum == 1)
					{
						serveAllow = 2;
					}
					else
					{
						serveAllow = 1;
					}
					break;

				case 4:
					if (playerNum == 1)
					{
						serveAllow = 1;
					}
					else
					{
						serveAllow = 2;
					}
					break;
			}


			CameraScriptP1.FadeShow = true;
			// The substitution counters are reset and both set scores are zeroed only after they
			// have been copied into ReadAmarP2, so the stored set score is not lost.
			Change_Player_IN_GamePlay.ChangeLeft = 6;
			Change_Player_IN_GamePlay.ChangeLefttxt = 6;
			Change_Player_IN_GamePlay.TempChangeLeft = 0;
			OnePoint = 0;
			TwoPoint = 0;


			// The teams change ends after each set by swapping player1. This also swaps which team
			// name and point display the next LateUpdate result uses.
			if (player1 == "left")
			{
				player1 = "right";

			}
			else
			{
				player1 = "left";

			}
			yield return new WaitForSeconds(0.2f);
		}
		else if (s == "re32")
		{
			OneSet++;
			ServeScriptP1.servePlayer = 1;
			StartCoroutine(happyAnim("setpoint"));
			yield return new WaitForSeconds(0.2f);
			StartCoroutine(happyAnim("p1"));
			StartCoroutine(happyAnim("sp1"));
			StartCoroutine(happyAnim("sp2"));
			StartCoroutine(happyAnim("lib1"));
			GUIFade.GetComponent<Animator>().SetBool("Idle", true);
			GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
			GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
			yield return new WaitForSeconds(3.3f);
			GUIFade.SetActive(true);
			GUIFade.GetComponent<Animator>().SetBool("Idle", false);
			GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
			yield return new WaitForSeconds(0.5f);


			int d1 = OneSet + TwoSet;
			switch (d1)
			{
				case 1:
					ReadAmarP2.Homeset1 = OnePoint.ToString();
					ReadAmarP2.Awayset1 = TwoPoint.ToString();

					break;
				case 2:
					ReadAmarP2.Homeset2 = OnePoint.ToString();
					ReadAmarP2.Awayset2 = TwoPoint.ToString();

					break;
				case 3:
					ReadAmarP2.Homeset3 = OnePoint.ToString();
					ReadAmarP2.Awayset3 = TwoPoint.ToString();

					break;
				case 4:
					ReadAmarP2.Homeset4 = OnePoint.ToString();
					ReadAmarP2.Awayset4 = TwoPoint.ToString();

					break;
				case 5:
					ReadAmarP2.Homeset5 = OnePoint.ToString();
					ReadAmarP2.Awayset5 = TwoPoint.ToString();

					break;
			}


			// As in "re31", serveAllow is set from the parity of sets played and from playerNum.
			int d2 = OneSet + TwoSet;
			switch (d2)
			{
				case 0:
					serveAllow = (playerNum == 1) ? 1 : 2;
					break;

				case 1:
					serveAllow = (playerNum == 1) ? 2 : 1;
					break;

				case 2:
					serveAllow = (playerNum == 1) ? 1 : 2;
					break;

				case 3:
					serveAllow = (playerNum == 1) ? 2 : 1;
					break;

				case 4:
					serveAllow = (playerNum == 1) ? 1 : 2;
					break;
			}


			CameraScriptP1.FadeShow = true;
			Change_Player_IN_GamePlay.ChangeLeft = 6;
			Change_Player_IN_GamePlay.ChangeLefttxt = 6;
			Change_Player_IN_GamePlay.TempChangeLeft = 0;
			OnePoint = 0;
			TwoPoint = 0;

			if (player1 == "left")
			{
				player1 = "right";

			}
			else
			{
				player1 = "left";

			}
			yield return new WaitForSeconds(0.2f);
		}
		// The scene reloads on every call, after a set has closed or at once for any other string.
		UnityEngine.SceneManagement.SceneManager.LoadScene("GamePlayMulti");
	}

}
