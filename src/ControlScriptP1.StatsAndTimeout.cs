/*
 * Fills the pause menu's per-set statistics table, plays point-end audio and team celebration
 * animations, and closes the timeout panel. AmarPS copies the current set's counters into UI Text
 * cells. The happyAnim coroutine handles local events by string key. For "phome" and "paway" it
 * waits for the passer's animation to finish, then tells the other device "anmp1" or "anmp2", then
 * animates the scoring team. showHappy and showHappy2 are the receiving side: "anmp1" animates the
 * Away group and "anmp2" the Home group, without sending anything back. Both paths hand the
 * libero's celebration walk to ReciveScriptP1 or ReciveP2 through their xMove/disBall,
 * startMovehappy and startHappyanim fields, and request audio through BallScript2.nameAudio and
 * playAudio.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using UnityEngine.SceneManagement;

public partial class ControlScriptP1 : MonoBehaviour {

	/// <summary>
	/// Writes the set counters into the four rows under GUIPuaseMenu1's child 1. Row 0 is serve
	/// points, row 1 spike points, row 2 def points, and row 3 each side's serve-plus-spike lost
	/// counts, shown in the opponent's column. Within a row, child 1 and child 2 are the two team
	/// columns. Only language values 0, 1 and 2 are handled; any other GS_GameLanguage leaves the
	/// existing texts unchanged.
	/// </summary>
	void AmarPS(){
		// On the "left" side Home counters go in column 1 and Away in column 2. Any other player1
		// value takes the else branch, which swaps the columns.
		if(player1 == "left"){
			int getLng = GGD.GS_GameLanguage;
			switch(getLng){
			case 0:
				// Language 0 shows plain ToString digits, for example serveCountPointHomeSet 7
				// becomes "7".
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = serveCountPointHomeSet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(2).GetComponent<Text>().text = serveCountPointAwaySet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = spikeCountPointHomeSet.ToString();

				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(2).GetComponent<Text>().text = spikeCountPointAwaySet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text = defCountPointHomeSet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(2).GetComponent<Text>().text = defCountPointAwaySet.ToString();
				// Row 3 combines Away's lost counts and puts them in Home's column. For example,
				// serveCountLostAwaySet 2 plus spikeCountLostAwaySet 3 shows "5" beside Home.
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(1).GetComponent<Text>().text = (serveCountLostAwaySet+spikeCountLostAwaySet).ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(2).GetComponent<Text>().text = (serveCountLostHomeSet+spikeCountLostHomeSet).ToString();
				break;
			// Languages 1 and 2 share one branch. The already formatted digit string is passed
			// through Fa.faConvertnum before display.
			case 1:
			case 2:
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(serveCountPointHomeSet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(serveCountPointAwaySet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(spikeCountPointHomeSet.ToString());
				
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(spikeCountPointAwaySet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(defCountPointHomeSet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(defCountPointAwaySet.ToString());
				
				
				// The sum is formatted first and then converted, so the whole number "5" goes to
				// faConvertnum as one string.
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum((serveCountLostAwaySet+spikeCountLostAwaySet).ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum((serveCountLostHomeSet+spikeCountLostHomeSet).ToString());
				break;
			}
		}else{
			// This is the mirror of the left branch. Every GetChild(1) and GetChild(2) column
			// index is swapped, so Home values land in column 2.
			int getLng = GGD.GS_GameLanguage;
			switch(getLng){
			case 0:
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(2).GetComponent<Text>().text = serveCountPointHomeSet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = serveCountPointAwaySet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(2).GetComponent<Text>().text = spikeCountPointHomeSet.ToString();
				
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = spikeCountPointAwaySet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(2).GetComponent<Text>().text = defCountPointHomeSet.ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text = defCountPointAwaySet.ToString();
				// Away's lost total still goes in the column opposite Home, which in this branch
				// is column 1's partner, column 2.
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(2).GetComponent<Text>().text = (serveCountLostAwaySet+spikeCountLostAwaySet).ToString();
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(1).GetComponent<Text>().text = (serveCountLostHomeSet+spikeCountLostHomeSet).ToString();
				break;
			case 1:
			case 2:
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(serveCountPointHomeSet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(0).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(serveCountPointAwaySet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(spikeCountPointHomeSet.ToString());
				
				GUIPuaseMenu1.transform.GetChild(1).GetChild(1).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(spikeCountPointAwaySet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum(defCountPointHomeSet.ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(2).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum(defCountPointAwaySet.ToString());
				
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(2).GetComponent<Text>().text = Fa.faConvertnum((serveCountLostAwaySet+spikeCountLostAwaySet).ToString());
				GUIPuaseMenu1.transform.GetChild(1).GetChild(3).GetChild(1).GetComponent<Text>().text = Fa.faConvertnum((serveCountLostHomeSet+spikeCountLostHomeSet).ToString());
				break;
			}
		}
	}
	
	/// <summary>
	/// Coroutine that selects its behaviour by string key; an unrecognised key ends without doing
	/// anything. The audio branches wait a short delay, then set nameAudio before raising
	/// playAudio, so whatever reacts to the flag reads the new clip name.
	/// </summary>
	IEnumerator happyAnim(string s){
		if(s == "playerhappy"){
			yield return new WaitForSeconds(0.2f);
			// GS_ShowPlayerName chooses between the two clip names after the 0.2 s delay.
			if(GGD.GS_ShowPlayerName){
				BallScript2.nameAudio = "playerhappy1";
				BallScript2.playAudio = true;
			}else{
				BallScript2.nameAudio = "playerhappy2";
				BallScript2.playAudio = true;
			}
		}else if(s == "setpoint"){
			// Set-point audio waits 0.4 s, longer than the other cues.
			yield return new WaitForSeconds(0.4f);
			BallScript2.nameAudio = "setpoint1";
			BallScript2.playAudio = true;
		}else if(s == "MissBall"){
			yield return new WaitForSeconds(0.1f);
			BallScript2.nameAudio = "MissBall";
			BallScript2.playAudio = true;
		}else if(s == "sot"){
			yield return new WaitForSeconds(0.1f);
			BallScript2.nameAudio = "sot";
			BallScript2.playAudio = true;
		}else if(s == "phome"){
			// Polls once per frame until the passer's PlayerClass.animPlay clears. If it never
			// clears, the coroutine stays here and nothing below runs, including the network
			// notice.
			while(passorHome.GetComponent<PlayerClass>().animPlay)
				yield return null;
			
			// When typeTwoPlayers is 1, the notice goes into coiCreScript.messageBuffer under a
			// getKeyBuffer key, wrapped as "@$anmp1#@". Any other value sends the bare "anmp1"
			// through SendWifiDirectMessage. On the other device this key arrives in showHappy2
			// and drives that device's Away group.
			if(typeTwoPlayers==1){
				coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$"+"anmp1"+"#@");
			}else{
				coiCreScript.SendWifiDirectMessage("anmp1");
			}
			// The x scale sign sets which way each player faces. sp3Home always gets the opposite
			// sign of the passer, sp1 and sp2, and the whole set flips with player1's side.
			if(player1 == "right"){
				passorHome.transform.localScale = new Vector3(1f,1f,1f);
				sp1Home.transform.localScale = new Vector3(1f,1f,1f);
				sp2Home.transform.localScale = new Vector3(1f,1f,1f);
				sp3Home.transform.localScale = new Vector3(-1f,1f,1f);
			}else{
				passorHome.transform.localScale = new Vector3(-1f,1f,1f);
				sp1Home.transform.localScale = new Vector3(-1f,1f,1f);
				sp2Home.transform.localScale = new Vector3(-1f,1f,1f);
				sp3Home.transform.localScale = new Vector3(1f,1f,1f);
			}
			
			// Each player is switched to Happy and its idle flag cleared. sp1Home's controller is
			// addressed as "Idle-ON" here and in the anmsp1 branch, while the other players use
			// "Idle_ON".
			passorHome.GetComponent<Animator>().SetBool("Happy",true);
			passorHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			sp1Home.GetComponent<Animator>().SetBool("Happy",true);
			sp1Home.GetComponent<Animator>().SetBool("Idle-ON",false);
			
			sp2Home.GetComponent<Animator>().SetBool("Happy",true);
			sp2Home.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			sp3Home.GetComponent<Animator>().SetBool("Happy",true);
			sp3Home.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			// The server is put into idle first and switched to Happy only after the 0.1 s wait,
			// so its transition passes through idle.
			serveHome.GetComponent<Animator>().SetBool("Idle_ON",true);
			
			yield return new WaitForSeconds(0.1f);
			
			serveHome.GetComponent<Animator>().SetBool("Happy",true);
			serveHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			// These values choose the libero's walk target and direction for ReciveScriptP1. For
			// example, with player1 "left" and liberoHome at x = 16, 16 − 15 = 1 > 0 gives "left"
			// with xMove 15.3. At x = 14, the result is "right".
			if(player1 == "left"){
				ReciveScriptP1.xMove = 15.3f;
				if(liberoHome.transform.position.x-15f>0){
					ReciveScriptP1.disBall = "left";
				}else{
					ReciveScriptP1.disBall = "right";
				}
			}else{
				// On the right side the target is 21.5 and the threshold 21.4. For example,
				// liberoHome at x = 21.45 gives 0.05 > 0, so the result is "left".
				ReciveScriptP1.xMove = 21.5f;
				if(liberoHome.transform.position.x-21.4f>0){
					ReciveScriptP1.disBall = "left";
				}else{
					ReciveScriptP1.disBall = "right";
				}
			}
			
			// A libero still in another state is given 0.5 s, then every movement, receive, dive
			// and sad flag is cleared and idle is raised. This puts it back in idle before the
			// celebration walk starts. A libero already idle skips the wait entirely.
			if(!liberoHome.GetComponent<Animator>().GetBool("Idle_ON")){
				yield return new WaitForSeconds(0.5f);
				liberoHome.GetComponent<Animator>().SetBool("Idle_ON",true);
				liberoHome.GetComponent<Animator>().SetBool("Walk_F",false);
				liberoHome.GetComponent<Animator>().SetBool("Walk_B",false);
				liberoHome.GetComponent<Animator>().SetBool("Receive",false);
				liberoHome.GetComponent<Animator>().SetBool("Stand",false);
				liberoHome.GetComponent<Animator>().SetBool("Foot",false);
				liberoHome.GetComponent<Animator>().SetBool("Dive_F",false);
				liberoHome.GetComponent<Animator>().SetBool("Dive_B",false);
				liberoHome.GetComponent<Animator>().SetBool("Sad",false);
			}
			
			// This starts the libero's walk in ReciveScriptP1. The Happy animation and
			// startHappyanim = 1 follow 0.5 s later, so the walk begins before the celebration
			// flag.
			ReciveScriptP1.startMovehappy = true;
			
			yield return new WaitForSeconds(0.5f);
			
			liberoHome.GetComponent<Animator>().SetBool("Happy",true);
			liberoHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			ReciveScriptP1.startHappyanim = 1;

		}else if(s == "sp3Idle"){
			// After a 0.02 s delay, all three of sp3Home's spike flags are cleared and idle is
			// raised, returning it from any spike variant.
			yield return new WaitForSeconds(0.02f);
			sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit",false);
			sp3Home.GetComponent<Animator>().SetBool("Simple_S3",false);
			sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit",false);
			sp3Home.GetComponent<Animator>().SetBool("Idle_ON",true);
		}else if(s == "paway"){
			// Away celebration: the same sequence as "phome", with the opposite facing signs and
			// sending "anmp2".
			while(passorAway.GetComponent<PlayerClass>().animPlay)
				yield return null;

			if(typeTwoPlayers==1){
				coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$"+"anmp2"+"#@");
			}else{
				coiCreScript.SendWifiDirectMessage("anmp2");
			}
			if(player1 == "right"){
				passorAway.transform.localScale = new Vector3(-1f,1f,1f);
				sp1Away.transform.localScale = new Vector3(-1f,1f,1f);
				sp2Away.transform.localScale = new Vector3(-1f,1f,1f);
				sp3Away.transform.localScale = new Vector3(1f,1f,1f);
			}else{
				passorAway.transform.localScale = new Vector3(1f,1f,1f);
				sp1Away.transform.localScale = new Vector3(1f,1f,1f);
				sp2Away.transform.localScale = new Vector3(1f,1f,1f);
				sp3Away.transform.localScale = new Vector3(-1f,1f,1f);
			}
			
			passorAway.GetComponent<Animator>().SetBool("Happy",true);
			passorAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			sp1Away.GetComponent<Animator>().SetBool("Happy",true);
			sp1Away.GetComponent<Animator>().SetBool("Idle-ON",false);
			
			sp2Away.GetComponent<Animator>().SetBool("Happy",true);
			sp2Away.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			sp3Away.GetComponent<Animator>().SetBool("Happy",true);
			sp3Away.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			serveAway.GetComponent<Animator>().SetBool("Idle_ON",true);
			
			yield return new WaitForSeconds(0.1f);
			
			serveAway.GetComponent<Animator>().SetBool("Happy",true);
			serveAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			  
			// The Away libero uses the swapped targets, 21.5 when player1 is "left". It compares
			// with < 0, so the direction sense is reversed from Home's. For example, liberoAway at
			// x = 20 gives 20 − 21.4 < 0, so disBall33 is "left".
			if(player1 == "left"){
				ReciveP2.xMove33 = 21.5f;
				if(liberoAway.transform.position.x-21.4f<0){
					ReciveP2.disBall33 = "left";
				}else{
					ReciveP2.disBall33 = "right";
				}
			}else{
				ReciveP2.xMove33 = 15.3f;
				if(liberoAway.transform.position.x-15f<0){
					ReciveP2.disBall33 = "left";
				}else{
					ReciveP2.disBall33 = "right";
				}
			}
			
			if(!liberoAway.GetComponent<Animator>().GetBool("Idle_ON")){
				yield return new WaitForSeconds(0.5f);
				liberoAway.GetComponent<Animator>().SetBool("Idle_ON",true);
				liberoAway.GetComponent<Animator>().SetBool("Walk_F",false);
				liberoAway.GetComponent<Animator>().SetBool("Walk_B",false);
				liberoAway.GetComponent<Animator>().SetBool("Receive",false);
				liberoAway.GetComponent<Animator>().SetBool("Stand",false);
				liberoAway.GetComponent<Animator>().SetBool("Foot",false);
				liberoAway.GetComponent<Animator>().SetBool("Dive_F",false);
				liberoAway.GetComponent<Animator>().SetBool("Dive_B",false);
				liberoAway.GetComponent<Animator>().SetBool("Sad",false);
			}
			
			
			ReciveP2.startMovehappy = true;
			
			yield return new WaitForSeconds(0.5f);
			
			liberoAway.GetComponent<Animator>().SetBool("Happy",true);
			liberoAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			ReciveP2.startHappyanim = 1;

		}else if(s == "sp6Idle"){
			// The Away mirror of "sp3Idle"; it resets sp3Away.
			yield return new WaitForSeconds(0.02f);
			sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit",false);
			sp3Away.GetComponent<Animator>().SetBool("Simple_S3",false);
			sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit",false);
			sp3Away.GetComponent<Animator>().SetBool("Idle_ON",true);
		}
		
	}
	
	/// <summary>
	/// Public entry used to apply a received animation key. It starts the coroutine and returns at
	/// once, so the caller does not wait for the celebration's delays.
	/// </summary>
	public void showHappy(string ss){
		StartCoroutine(showHappy2(ss));
	}
	
	/// <summary>
	/// Receiver-side counterpart of happyAnim. It skips the animPlay wait and sends no message, so
	/// a received key does not produce a reply.
	/// </summary>
	IEnumerator showHappy2(string s){
		
		// "anmp1" is what the other device sends for its Home team, and here it drives this
		// device's Away group. It runs the same steps as the "paway" branch, including the
		// libero's xMove33/disBall33 choice.
		if(s == "anmp1"){
			if(player1 == "right"){
				passorAway.transform.localScale = new Vector3(-1f,1f,1f);
				sp1Away.transform.localScale = new Vector3(-1f,1f,1f);
				sp2Away.transform.localScale = new Vector3(-1f,1f,1f);
				sp3Away.transform.localScale = new Vector3(1f,1f,1f);
			}else{
				passorAway.transform.localScale = new Vector3(1f,1f,1f);
				sp1Away.transform.localScale = new Vector3(1f,1f,1f);
				sp2Away.transform.localScale = new Vector3(1f,1f,1f);
				sp3Away.transform.localScale = new Vector3(-1f,1f,1f);
			}
			
			passorAway.GetComponent<Animator>().SetBool("Happy",true);
			passorAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			sp1Away.GetComponent<Animator>().SetBool("Happy",true);
			sp1Away.GetComponent<Animator>().SetBool("Idle-ON",false);
			
			sp2Away.GetComponent<Animator>().SetBool("Happy",true);
			sp2Away.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			sp3Away.GetComponent<Animator>().SetBool("Happy",true);
			sp3Away.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			serveAway.GetComponent<Animator>().SetBool("Idle_ON",true);
			
			yield return new WaitForSeconds(0.1f);
			
			serveAway.GetComponent<Animator>().SetBool("Happy",true);
			serveAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			// Same thresholds as "paway". For example, with player1 "right" and liberoAway at x =
			// 16, 16 − 15 > 0 gives "right" with xMove33 15.3.
			if(player1 == "left"){
				ReciveP2.xMove33 = 21.5f;
				if(liberoAway.transform.position.x-21.4f<0){
					ReciveP2.disBall33 = "left";
				}else{
					ReciveP2.disBall33 = "right";
				}
			}else{
				ReciveP2.xMove33 = 15.3f;
				if(liberoAway.transform.position.x-15f<0){
					ReciveP2.disBall33 = "left";
				}else{
					ReciveP2.disBall33 = "right";
				}
			}
			
			if(!liberoAway.GetComponent<Animator>().GetBool("Idle_ON")){
				yield return new WaitForSeconds(0.5f);
				liberoAway.GetComponent<Animator>().SetBool("Idle_ON",true);
				liberoAway.GetComponent<Animator>().SetBool("Walk_F",false);
				liberoAway.GetComponent<Animator>().SetBool("Walk_B",false);
				liberoAway.GetComponent<Animator>().SetBool("Receive",false);
				liberoAway.GetComponent<Animator>().SetBool("Stand",false);
				liberoAway.GetComponent<Animator>().SetBool("Foot",false);
				liberoAway.GetComponent<Animator>().SetBool("Dive_F",false);
				liberoAway.GetComponent<Animator>().SetBool("Dive_B",false);
				liberoAway.GetComponent<Animator>().SetBool("Sad",false);
			}
			
			
			ReciveP2.startMovehappy = true;
			
			yield return new WaitForSeconds(0.5f);
			
			liberoAway.GetComponent<Animator>().SetBool("Happy",true);
			liberoAway.GetComponent<Animator>().SetBool("Idle_ON",false);
			ReciveP2.startHappyanim = 1;
		}else if(s == "anmp2"){
			if(player1 == "right"){
				passorHome.transform.localScale = new Vector3(1f,1f,1f);
				sp1Home.transform.localScale = new Vector3(1f,1f,1f);
				sp2Home.transform.localScale = new Vector3(1f,1f,1f);
				sp3Home.transform.localScale = new Vector3(-1f,1f,1f);
			}else{
				passorHome.transform.localScale = new Vector3(-1f,1f,1f);
				sp1Home.transform.localScale = new Vector3(-1f,1f,1f);
				sp2Home.transform.localScale = new Vector3(-1f,1f,1f);
				sp3Home.transform.localScale = new Vector3(1f,1f,1f);
			}
			
			passorHome.GetComponent<Animator>().SetBool("Happy",true);
			passorHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			sp1Home.GetComponent<Animator>().SetBool("Happy",true);
			sp1Home.GetComponent<Animator>().SetBool("Idle-ON",false);
			
			sp2Home.GetComponent<Animator>().SetBool("Happy",true);
			sp2Home.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			sp3Home.GetComponent<Animator>().SetBool("Happy",true);
			sp3Home.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			serveHome.GetComponent<Animator>().SetBool("Idle_ON",true);
			
			yield return new WaitForSeconds(0.1f);
			
			serveHome.GetComponent<Animator>().SetBool("Happy",true);
			serveHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			
			// Same rule as "phome": with player1 "left", the libero goes to xMove 15.3, and "left"
			// is chosen when its x exceeds 15.
			if(player1 == "left"){
				ReciveScriptP1.xMove = 15.3f;
				if(liberoHome.transform.position.x-15f>0){
					ReciveScriptP1.disBall = "left";
				}else{
					ReciveScriptP1.disBall = "right";
				}
			}else{
				ReciveScriptP1.xMove = 21.5f;
				if(liberoHome.transform.position.x-21.4f>0){
					ReciveScriptP1.disBall = "left";
				}else{
					ReciveScriptP1.disBall = "right";
				}
			}
			
			if(!liberoHome.GetComponent<Animator>().GetBool("Idle_ON")){
				yield return new WaitForSeconds(0.5f);
				liberoHome.GetComponent<Animator>().SetBool("Idle_ON",true);
				liberoHome.GetComponent<Animator>().SetBool("Walk_F",false);
				liberoHome.GetComponent<Animator>().SetBool("Walk_B",false);
				liberoHome.GetComponent<Animator>().SetBool("Receive",false);
				liberoHome.GetComponent<Animator>().SetBool("Stand",false);
				liberoHome.GetComponent<Animator>().SetBool("Foot",false);
				liberoHome.GetComponent<Animator>().SetBool("Dive_F",false);
				liberoHome.GetComponent<Animator>().SetBool("Dive_B",false);
				liberoHome.GetComponent<Animator>().SetBool("Sad",false);
			}
			
			ReciveScriptP1.startMovehappy = true;
			
			yield return new WaitForSeconds(0.5f);
			
			liberoHome.GetComponent<Animator>().SetBool("Happy",true);
			liberoHome.GetComponent<Animator>().SetBool("Idle_ON",false);
			ReciveScriptP1.startHappyanim = 1;
			
		}else if(s == "anmsp1"){
			if(!sp1Home.GetComponent<Animator>().GetBool("Happy")){
				sp1Home.GetComponent<Animator>().SetBool("Def_S",false);
				sp1Home.GetComponent<Animator>().SetBool("Def1_S",false);
				sp1Home.GetComponent<Animator>().SetBool("Def2_S",false);
				
				sp1Home.GetComponent<Animator>().SetBool("Hit",false);
				sp1Home.GetComponent<Animator>().SetBool("Not-Hit",false);
				sp1Home.GetComponent<Animator>().SetBool("Simple",false);
				
				sp1Home.GetComponent<Animator>().SetBool("Idle-ON",true);
				
				yield return new WaitForSeconds(0.02f);
				
				sp1Home.GetComponent<Animator>().SetBool("Happy",true);
				sp1Home.GetComponent<Animator>().SetBool("Idle-ON",false);
			}
		}else if(s == "anmsp2"){
			if(!sp2Home.GetComponent<Animator>().GetBool("Happy")){
				sp2Home.GetComponent<Animator>().SetBool("Def_S2",false);
				sp2Home.GetComponent<Animator>().SetBool("Def1_S2",false);
				sp2Home.GetComponent<Animator>().SetBool("Def2_S2",false);
				
				sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit",false);
				sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit",false);
				sp2Home.GetComponent<Animator>().SetBool("Simple_S2",false);
				sp2Home.GetComponent<Animator>().SetBool("Idle_ON",true);
				
				yield return new WaitForSeconds(0.02f);
				
				sp2Home.GetComponent<Animator>().SetBool("Happy",true);
				sp2Home.GetComponent<Animator>().SetBool("Idle_ON",false);
			}
		}else if(s == "anmsp4"){
			if(!sp1Away.GetComponent<Animator>().GetBool("Happy")){
				sp1Away.GetComponent<Animator>().SetBool("Def_S",false);
				sp1Away.GetComponent<Animator>().SetBool("Def1_S",false);
				sp1Away.GetComponent<Animator>().SetBool("Def2_S",false);
				
				sp1Away.GetComponent<Animator>().SetBool("Hit",false);
				sp1Away.GetComponent<Animator>().SetBool("Not-Hit",false);
				sp1Away.GetComponent<Animator>().SetBool("Simple",false);
				
				sp1Away.GetComponent<Animator>().SetBool("Idle-ON",true);
				
				yield return new WaitForSeconds(0.02f);
				
				sp1Away.GetComponent<Animator>().SetBool("Happy",true);
				sp1Away.GetComponent<Animator>().SetBool("Idle-ON",false);
			}
		}else if(s == "anmsp5"){
			if(!sp2Away.GetComponent<Animator>().GetBool("Happy")){
				sp2Away.GetComponent<Animator>().SetBool("Def_S2",false);
				sp2Away.GetComponent<Animator>().SetBool("Def1_S2",false);
				sp2Away.GetComponent<Animator>().SetBool("Def2_S2",false);
				
				sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit",false);
				sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit",false);
				sp2Away.GetComponent<Animator>().SetBool("Simple_S2",false);
				sp2Away.GetComponent<Animator>().SetBool("Idle_ON",true);
				
				yield return new WaitForSeconds(0.02f);
				
				sp2Away.GetComponent<Animator>().SetBool("Happy",true);
				sp2Away.GetComponent<Animator>().SetBool("Idle_ON",false);
			}
		}
		
	}
	
	/// <summary>
	/// Sets startToreq and clears Toreq, then closes the timeout panel at once. The "OpnTO" flag on
	/// the panel's first child is cleared while the panel is still active, and only then is the
	/// panel deactivated.
	/// </summary>
	public void timeoutReq(){
		startToreq = true;
		Toreq = false;
		
		timeoutpanel.transform.GetChild(0).GetComponent<Animator>().SetBool("OpnTO",false);
		timeoutpanel.SetActive(false);
		
	}
	
	/// <summary>
	/// Closes the panel the same way after a 3-second delay. Like any iterator method, it only runs
	/// when started with StartCoroutine; calling it directly does nothing.
	/// </summary>
	IEnumerator timeoutReqend(){
		yield return new WaitForSeconds(3);
		timeoutpanel.transform.GetChild(0).GetComponent<Animator>().SetBool("OpnTO",false);
		timeoutpanel.SetActive(false);
	}
}
