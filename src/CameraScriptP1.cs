/*
 * Runs the camera and opening sequence of a two-player match scene. Awake and Start apply saved
 * settings from a GlobalGameData instance (zoom, camera height, volumes, language texts, team
 * flags and names, a localized date), move two scene objects to random heights, and start the
 * Startgame coroutine. Startgame tells the peer this player is ready and waits until both static
 * started flags are set. It then plays the loaded-game or start-window sequence, which drops the
 * ball and then puts it back in a server's hand, and finally enables ControlScriptP1 and points
 * the camera at ballini. From then on FixedUpdate eases the camera horizontally toward its target
 * and clamps x by screen aspect and zoom level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;

public class CameraScriptP1 : MonoBehaviour {

	/// <summary>
	/// Per-step speed toward the target, recomputed each FixedUpdate as distance times SpeedCam; it
	/// holds no state between frames.
	/// </summary>
	private float interpVelocity ;
	/// <summary>
	/// Object the camera follows: toor during setup, ballini once Startgame finishes.
	/// </summary>
	public GameObject target;
	public GameObject toor;
	public GameObject ball;
	public GameObject Libero;
	public GameObject Libero1;
	public GameObject Serve;
	public GameObject Serve1;

	public GameObject leftEarth;
	public GameObject rightEarth;
	public GameObject Earth;
	public GameObject Indoorsound;
	public GameObject SFXSound1;
	public GameObject SFXSound2;
	public GameObject SFXSound3;
	/// <summary>
	/// Stays false until Startgame completes, so FixedUpdate does not move the camera during the
	/// intro.
	/// </summary>
	bool startg=false;
	Vector3 targetPos;
	public float SpeedCam=25f;
	public GameObject GuiStartGame;
	public GameObject GuiStartPlan;
	public GameObject GuiPauseMenu;

	public Text HomeNametxt;
	public Text AwayNametxt;
	public Image HomeFlag;
	public Image AwayFlag;
	public Text StadiumName;
	public Text TimePlay;
	public GameObject GuiExitGame;
	public GameObject GuiExitGame1;
	public GameObject GuiExitGame2;
	public GameObject GuisetingsGame;
	public GameObject ballini;
	public Material MatLine;
	public List< Text> GUITEXT;
	public GameObject GUIFade;
	/// <summary>
	/// These static flags outlive the scene, so a later load of the same scene sees the values
	/// earlier runs left behind (for example, ShowStartWindow stays false after the first start
	/// window).
	/// </summary>
	public static bool ShowStartWindow=true;
	public static bool ShowSetNumber=true;
	public static bool FadeShow=true;
	public static bool videocheck=false;
	DateTime dt = DateTime.Now;
	PersianCalendar pc = new PersianCalendar();

	/// <summary>
	/// Readiness handshake flags; each instance sets only its own player's flag in Startgame, and
	/// Startgame waits until both are true.
	/// </summary>
	public static bool oneStarted = false;
	public static bool twoStarted = false;
	/// <summary>
	/// Horizontal offset added to the camera's aim point in both FixedUpdate branches.
	/// </summary>
	public static float comballx = 0f;
	GlobalGameData GGD = new GlobalGameData();

	/// <summary>
	/// Picks one integer ran in 0..270 (the int overload of Random.Range excludes 271) and uses it
	/// to raise Earth's collider offset and move leftEarth and rightEarth. Example with ran = 270:
	/// offset y = -2.5 + 0.27 = -2.23; left rx = 226, ry ≈ 332.5, position ≈ (11.637, 12.506);
	/// right rx = 235, ry ≈ 298.7, position ≈ (26.271, 12.157).
	/// </summary>
	void randomEarth(){
		float ran = UnityEngine.Random.Range (0,271);
		Earth.GetComponent<BoxCollider2D> ().offset = new Vector2 (0, -2.5f + (ran * 0.001f));


		// rx scales ran from 0..270 onto 0..226, and ry scales rx by 334/227, so the left object
		// moves up more than it moves right.
		float rx = (ran * 226) / 270;
		float ry = (rx * 334) / 227;
		float cx = 11.411f + (rx * 0.001f);
		float cy = 12.173f + (ry * 0.001f);
		leftEarth.transform.position = new Vector3 (cx, cy, 0);

		// Mirrored for the right object: x decreases with ran while y increases.
		rx = (ran * 235) / 270;
		ry = (rx * 300) / 236;
		cx = 26.506f - (rx * 0.001f);
		cy = 11.858f + (ry * 0.001f);
		rightEarth.transform.position = new Vector3 (cx, cy, 0);
	}

	/// <summary>
	/// Fills GUITEXT by index for language 1 or 2, so the list needs at least 18 entries for those
	/// languages; for any other value, 0 included, the texts keep whatever they already show.
	/// </summary>
	void ShowGUItxt(){
		switch (GGD.GS_GameLanguage) {
		case 1:
			GUITEXT [0].text = System.Collections.Fa.faConvert ("تیم میزبان");
			GUITEXT [1].text = System.Collections.Fa.faConvert (" تیم مهمان");
			GUITEXT [2].text = System.Collections.Fa.faConvert ("والیبال حرفه ای");
			GUITEXT [3].text = System.Collections.Fa.faConvert ("ویدیو چک");
			// Entries 4 and 13 hold a numeral that goes through the number converter rather than
			// the text converter.
			GUITEXT [4].text = System.Collections.Fa.faConvertnum ("2");
			GUITEXT [5].text = System.Collections.Fa.faConvert ("سرویس");
			GUITEXT [6].text = System.Collections.Fa.faConvert ("اسپک");
			GUITEXT [7].text = System.Collections.Fa.faConvert ("دفاع");
			GUITEXT [8].text = System.Collections.Fa.faConvert ("خطای حریف");
			GUITEXT [9].text = System.Collections.Fa.faConvert ("نتیجه بازی");
			GUITEXT [10].text = System.Collections.Fa.faConvert ("امتیاز بازی");
			GUITEXT [11].text = System.Collections.Fa.faConvert ("تکرار صحنه امتیاز");
			GUITEXT [12].text = System.Collections.Fa.faConvert ("زمان استراحت");
			GUITEXT [13].text = System.Collections.Fa.faConvertnum ("2");
			GUITEXT [14].text = System.Collections.Fa.faConvert ("ادامه");
			GUITEXT [15].text = System.Collections.Fa.faConvert ("ذخیره و خروج");
			GUITEXT [16].text = System.Collections.Fa.faConvert ("امتیاز پایانی");
			GUITEXT [17].text = System.Collections.Fa.faConvert ("امتیاز پایانی");
			break;
		case 2:
			GUITEXT [0].text = System.Collections.Ku.kuConvert ("تیپی ماڵ");
			GUITEXT [1].text = System.Collections.Ku.kuConvert ("تیپی ﻣ\uE006ﻮان");
			GUITEXT [2].text = System.Collections.Ku.kuConvert ("ﺗﯚپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو");
			GUITEXT [3].text = System.Collections.Ku.kuConvert ("ﭬﯿﺪﯾﻪو ﭼ\uE006ﮏ");
			GUITEXT [4].text = System.Collections.Fa.faConvertnum ("2");
			GUITEXT [5].text = System.Collections.Ku.kuConvert ("ناردن");
			GUITEXT [6].text = System.Collections.Ku.kuConvert ("ﺋ\uE006ﺴﭙﻪک");
			GUITEXT [7].text = System.Collections.Ku.kuConvert ("ﺑﻪرگری");
			GUITEXT [8].text = System.Collections.Ku.kuConvert ("ھﻪ\uE008ﻪی تیپی ﺑﻪراﻣﺒﻪر");
			GUITEXT [9].text = System.Collections.Ku.kuConvert ("ﺋﻪﻧﺠﺎﻣﯽ یاری");
			GUITEXT [10].text = System.Collections.Ku.kuConvert ("ﺧﺎ\uE008ﮑﺎنی ﮔ\uE006ﻢ");
			GUITEXT [11].text = System.Collections.Ku.kuConvert ("دووبارە کردﻧﻪوی ﺧﺎڵ");
			GUITEXT [12].text = System.Collections.Ku.kuConvert ("کاتی پشوو");
			GUITEXT [13].text = System.Collections.Fa.faConvertnum ("2");
			GUITEXT [14].text = System.Collections.Ku.kuConvert ("ﺑﻪردەوام");
			GUITEXT [15].text = System.Collections.Ku.kuConvert ("ﭼﻮوﻧﻪدەرەوه");
			GUITEXT [16].text = System.Collections.Ku.kuConvert ("خاڵ ﮐﯚتایی");
			GUITEXT [17].text = System.Collections.Ku.kuConvert ("خاڵ ﮐﯚتایی");
			break;

		}
	}

	/// <summary>
	/// Applies the saved zoom, camera height and volumes before any Start runs, then sets both
	/// liberos' animators to idle with every action flag cleared. Start applies the same settings
	/// again.
	/// </summary>
	void Awake () {

		Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
		transform.position = new Vector3 (transform.position.x, GGD.GS_ZoomCameraY, 0);
		Indoorsound.GetComponent<AudioSource> ().volume = GGD.GS_IndoorSound;
		SFXSound1.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;
		SFXSound2.GetComponent<AudioSource> ().volume = GGD.GS_IndoorSound;
		SFXSound3.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;
		Camera.main.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;


		// When the team introduction will play, any INDoorMusic object already in the scene is
		// stopped first.
		if (GGD.GS_IntroductionTeam) {
			if (GameObject.Find ("INDoorMusic")) {
				GameObject.Find ("INDoorMusic").GetComponent<AudioSource> ().Stop ();
			}
		}
		// The fade overlay is visible from the first frame only while FadeShow is still true;
		// Startgame clears it after the first fade.
		if (FadeShow)
			GUIFade.SetActive (true);
		else
			GUIFade.SetActive (false);

		Libero.GetComponent<Animator> ().SetBool ("Walk_F", false);
		Libero.GetComponent<Animator> ().SetBool ("Walk_B", false);
		Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
		Libero.GetComponent<Animator> ().SetBool ("Receive", false);
		Libero.GetComponent<Animator> ().SetBool ("Stand", false);
		Libero.GetComponent<Animator> ().SetBool ("Foot", false);
		Libero.GetComponent<Animator> ().SetBool ("Dive_F", false);
		Libero.GetComponent<Animator> ().SetBool ("Dive_B", false);
		Libero.GetComponent<Animator> ().SetBool ("Happy", false);
		Libero.GetComponent<Animator> ().SetBool ("Fall", false);
		Libero.GetComponent<Animator> ().SetBool ("Sad", false);

		Libero1.GetComponent<Animator> ().SetBool ("Walk_F", false);
		Libero1.GetComponent<Animator> ().SetBool ("Walk_B", false);
		Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
		Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
		Libero1.GetComponent<Animator> ().SetBool ("Stand", false);
		Libero1.GetComponent<Animator> ().SetBool ("Foot", false);
		Libero1.GetComponent<Animator> ().SetBool ("Dive_F", false);
		Libero1.GetComponent<Animator> ().SetBool ("Dive_B", false);
		Libero1.GetComponent<Animator> ().SetBool ("Happy", false);
		Libero1.GetComponent<Animator> ().SetBool ("Fall", false);
		Libero1.GetComponent<Animator> ().SetBool ("Sad", false);
	}
		
	/// <summary>
	/// Sets up the HUD (texts, flags, names, date, venue label), reapplies audio and camera
	/// settings, aims the camera at toor, then starts Startgame and randomizes the scene objects.
	/// Startgame is started by its string name, so it could be stopped the same way.
	/// </summary>
	void Start () {
		
		ShowGUItxt ();
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		string monthstr,daystr;

		// Home and away swap with the local side: on "left", team 1 is home; on "right", team 2's
		// flag and name fill the home slots. Any other value leaves both flags and names unset.
		if (ControlScriptP1.player1 == "left") {
			// Flag sprites load from Resources at "<id>/<id>".
			HomeFlag.GetComponent<Image> ().sprite = Resources.Load ((GGD.GS_IdTeam1)+"/"+ (GGD.GS_IdTeam1), typeof(Sprite)) as Sprite;
			AwayFlag.GetComponent<Image> ().sprite = Resources.Load ((GGD.GS_IdTeam2)+"/"+ (GGD.GS_IdTeam2), typeof(Sprite)) as Sprite;
			HomeNametxt.text = GGD.GS_HomeName;
			AwayNametxt.text = GGD.GS_AwayName;
		} else if(ControlScriptP1.player1 == "right") {
			HomeFlag.GetComponent<Image> ().sprite = Resources.Load ((GGD.GS_IdTeam2)+"/"+ (GGD.GS_IdTeam2), typeof(Sprite)) as Sprite;
			AwayFlag.GetComponent<Image> ().sprite = Resources.Load ((GGD.GS_IdTeam1)+"/"+ (GGD.GS_IdTeam1), typeof(Sprite)) as Sprite;
			AwayNametxt.text = GGD.GS_HomeName;
			HomeNametxt.text = GGD.GS_AwayName;
		}
		monthstr = pc.GetMonth(dt).ToString();
		daystr = pc.GetDayOfMonth(dt).ToString();

		// Zero-pads single-digit Persian month and day, so month 7 becomes "07".
		if (pc.GetMonth(dt) <= 9)
		{
			monthstr = "0" + pc.GetMonth(dt).ToString();
		}
		if (pc.GetDayOfMonth(dt) <= 9)
		{
			daystr = "0" + pc.GetDayOfMonth(dt).ToString();
		}
		switch (GGD.GS_GameLanguage) {
		case 0:
			// Language 0 shows the Gregorian date with no padding, for example 2024/3/5.
			TimePlay.text = DateTime.Today.Year+"/"+DateTime.Today.Month+"/"+DateTime.Today.Day;
			StadiumName.text = "MultiPlayer Friendly Match";
			break;
		case 1:
			TimePlay.text = System.Collections.Fa.faConvertnum (pc.GetYear(dt)+" / "+monthstr+" / "+daystr);
			StadiumName.text = System.Collections.Fa.faConvert ("بازی دوستانه دونفره");
			break;
		case 2:
			// Language 2 adds 1321 to the Persian year before converting the digits.
			TimePlay.text = System.Collections.Fa.faConvertnum ((pc.GetYear(dt)+1321)+" / "+monthstr+" / "+daystr);
			StadiumName.text = System.Collections.Ku.kuConvert ("یاری دۆﺳﺘﺎﻧﻪ دوو ﻧﻪﻓﻪره");
			break;
		}

		Indoorsound.GetComponent<AudioSource> ().volume = GGD.GS_IndoorSound;
		SFXSound1.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;
		SFXSound2.GetComponent<AudioSource> ().volume = GGD.GS_IndoorSound;
		SFXSound3.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;
		Camera.main.GetComponent<AudioSource> ().volume = GGD.GS_SFXSound;

		Camera.main.orthographicSize = GGD.GS_ZoomCameraS;
		transform.position = new Vector3 (transform.position.x, GGD.GS_ZoomCameraY, 0);
		// Seeds targetPos with the camera's starting position; FixedUpdate overwrites it every
		// step after startg is set.
		targetPos = transform.position;

		target= toor;

		StartCoroutine ("Startgame");
		randomEarth ();
	}
		

	/// <summary>
	/// Returns a random key in 100..9999 that is not yet in coiCreScript.messageBuffer, drawing
	/// again until it finds an unused one, so Add below never throws for a duplicate key.
	/// </summary>
	int getKeyBuffer()
	{
		int ran = UnityEngine.Random.Range (100, 10000);
		while (coiCreScript.messageBuffer.ContainsKey (ran)) {
			ran = UnityEngine.Random.Range (100, 10000);
		}
		return ran;

	}



	/// <summary>
	/// Runs the match opening: readiness handshake, then an optional loaded-game sequence, an
	/// optional start-window sequence, a fade or music switch, and finally hands control to
	/// ControlScriptP1. Each yield spreads the steps over real frames and seconds, so the order of
	/// the steps matters.
	/// </summary>
	IEnumerator Startgame ()
	{
		// Player 1 sets oneStarted and announces "oS"; the other player sets twoStarted and
		// announces "tS". When typeTwoPlayers is 1, the message is queued in messageBuffer under a
		// fresh key; otherwise it is sent with SendWifiDirectMessage.
		if (ControlScriptP1.playerNum == 1) {
			oneStarted = true;
			if(GlobalGameData.typeTwoPlayers == 1)
			{
				coiCreScript.messageBuffer.Add (getKeyBuffer (), "@$oS#@");
			}
			else
			{
				coiCreScript.SendWifiDirectMessage ("oS");
			}
		}
		else {
			twoStarted = true;
			if(GlobalGameData.typeTwoPlayers == 1)
			{
				coiCreScript.messageBuffer.Add (getKeyBuffer (), "@$tS#@");
			}
			else
			{
				coiCreScript.SendWifiDirectMessage ("tS");
			}
		}
			

		// Waits one frame at a time until both flags are true. This instance sets only its own
		// flag, so the other one has to be set from outside this method.
		while (!oneStarted || !twoStarted)
		{
			yield return null;
		}

		// Clears both flags once the wait ends, so a later run of this coroutine waits for a fresh
		// handshake.
		oneStarted = false;
		twoStarted = false;

		// Loaded-game path: hides the side objects, starts the fade-in, detaches the ball and
		// gives it a Rigidbody2D with gravity 0.3 so it falls. The libero's checkStart is called
		// several times with idle resets in between, and GameLoaded is cleared so the path runs
		// once.
		if (GlobalGameData.GameLoaded) {

			leftEarth.SetActive (false);
			rightEarth.SetActive (false);
			GlobalGameData.GameLoaded = false;
			GUIFade.SetActive (true);
			GUIFade.GetComponent<Animator>().SetBool("Idle",false);
			GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", true);
			target = toor;
			ball.transform.parent = null;
			// The Rigidbody2D added here is destroyed later, before the ball is parented to a
			// server; a ball with physics would not stay in the hand.
			ball.AddComponent<Rigidbody2D> ();

			ball.GetComponent<Rigidbody2D> ().gravityScale  = 0.3f;
			ball.transform.localScale = new Vector3 (1, 1, 1);

			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(1f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero.GetComponent<Animator> ().SetBool ("Happy", false);
			Libero.GetComponent<Animator> ().SetBool ("Fall", false);
			Libero1.GetComponent<Animator> ().SetBool ("Happy", false);
			Libero1.GetComponent<Animator> ().SetBool ("Fall", false);
			Libero.GetComponent<Animator> ().SetBool ("Sad", false);
			Libero1.GetComponent<Animator> ().SetBool ("Sad", false);

			yield return new WaitForSeconds(0.1f);
			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(0.5f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
			yield return new WaitForSeconds(1f);
			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(1f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
			yield return new WaitForSeconds(1f);
			Libero.GetComponent<ReciveScriptP1> ().checkStart ();

			yield return new WaitForSeconds(1f);
			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);

			// Removes the falling physics so the ball can be attached to a hand bone below.
			Destroy (ball.GetComponent<Rigidbody2D> ());

			// Chooses the server from the local side and serveAllow. Example: player1 "left" with
			// serveAllow 1 puts the ball at (9.905, 13.11) under Serve; player1 "right" with
			// serveAllow 2 puts it at the same spot under Serve1. Every other combination uses
			// (26.95, 13.1) under the other server.
			if (ControlScriptP1.player1 == "left") {
				if (ControlScriptP1.serveAllow == 1) {
					ball.transform.position = new Vector3 (9.905f, 13.11f, 0);
					ball.transform.localScale = new Vector3 (1, 1, 1);
					// GetChild(0).GetChild(2).GetChild(1) depends on the server prefab's child
					// order; reordering that hierarchy would attach the ball elsewhere.
					ball.transform.parent = Serve.transform.GetChild (0).GetChild (2).GetChild (1);
				} else {
					ball.transform.position = new Vector3 (26.95f, 13.1f, 0);
					ball.transform.localScale = new Vector3 (1, 1, 1);
					ball.transform.parent = Serve1.transform.GetChild (0).GetChild (2).GetChild (1);
				}
			} else {
				if (ControlScriptP1.serveAllow == 2) {
					ball.transform.position = new Vector3 (9.905f, 13.11f, 0);
					ball.transform.localScale = new Vector3 (1, 1, 1);
					ball.transform.parent = Serve1.transform.GetChild (0).GetChild (2).GetChild (1);
				} else {
					ball.transform.position = new Vector3 (26.95f, 13.1f, 0);
					ball.transform.localScale = new Vector3 (1, 1, 1);
					ball.transform.parent = Serve.transform.GetChild (0).GetChild (2).GetChild (1);
				}
			}


			// reciveRun1 is set on the libero's script after the ball is placed; the 3-second wait
			// then leaves time before the fade closes.
			Libero.GetComponent<ReciveScriptP1> ().reciveRun1 = true;
			yield return new WaitForSeconds(3f);

			GUIFade.SetActive (false);
			videocheck = false;



			leftEarth.SetActive (true);
			rightEarth.SetActive (true);

		}


		// First-time path: the same drop-and-idle sequence as above, but the fade closes part way
		// through, GuiStartGame shows for about 4 seconds, and the ball always ends up under Serve
		// at (9.905, 13.11), whatever the side or serveAllow.
		if (ShowStartWindow)
		{
			leftEarth.SetActive (false);
			rightEarth.SetActive (false);
			GUIFade.SetActive (true);
			GUIFade.GetComponent<Animator>().SetBool("Idle",false);
			GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", true);
			ball.transform.parent = null;
			ball.AddComponent<Rigidbody2D> ();

			ball.GetComponent<Rigidbody2D> ().gravityScale  = 0.3f;
			ball.transform.localScale = new Vector3 (1, 1, 1);

			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(1f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
			yield return new WaitForSeconds(0.1f);
			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(0.5f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);


			GUIFade.GetComponent<Animator>().SetBool("FadeIN",false);
			GUIFade.GetComponent<Animator>().SetBool("Idle",true);
			GUIFade.SetActive (false);
			// Clearing FadeShow here means the FadeShow block further down takes its else branch
			// in this same run, which switches the music instead of fading.
			FadeShow = false;
			GuiStartGame.SetActive (true);
			yield return new WaitForSeconds(1f);

			Libero.GetComponent<ReciveScriptP1> ().checkStart ();
			yield return new WaitForSeconds(1f);

			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);
			yield return new WaitForSeconds(1f);
			Libero.GetComponent<ReciveScriptP1> ().checkStart ();

			yield return new WaitForSeconds(1f);
			Libero.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero.GetComponent<Animator> ().SetBool ("Receive", false);
			Libero1.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			Libero1.GetComponent<Animator> ().SetBool ("Receive", false);

			Destroy (ball.GetComponent<Rigidbody2D> ());
			ball.transform.position = new Vector3 (9.905f, 13.11f, 0);
			ball.transform.localScale = new Vector3 (1, 1, 1);
			ball.transform.parent = Serve.transform.GetChild (0).GetChild (2).GetChild (1);

			yield return new WaitForSeconds(1f);
			GuiStartGame.SetActive (false);
			ShowStartWindow = false;



			// Team introduction: sets showHAPlan to "H", shows GuiStartPlan for 3 seconds, then
			// does the same with "A". The 0.1-second pauses around each flag change keep the value
			// set before the panel is activated. GS_IntroductionTeam is then cleared on this GGD
			// instance.
			if (GGD.GS_IntroductionTeam) {
				yield return new WaitForSeconds(0.1f);
				ControlScriptP1.showHAPlan= "H";
				yield return new WaitForSeconds(0.1f);
				GuiStartPlan.SetActive (true);

				yield return new WaitForSeconds(3f);

				GuiStartPlan.SetActive (false);
				yield return new WaitForSeconds(0.1f);
				ControlScriptP1.showHAPlan= "A";
				yield return new WaitForSeconds(0.1f);
				GuiStartPlan.SetActive (true);
				yield return new WaitForSeconds(3f);
				GuiStartPlan.SetActive (false);
				GGD.GS_IntroductionTeam = false;
			}
			leftEarth.SetActive (true);
			rightEarth.SetActive (true);
			yield return new WaitForSeconds(2f);


		}



		// When no earlier path cleared FadeShow, a 0.5-second fade-in plays; otherwise MusicBG
		// stops and INDoorMusic starts.
		if (FadeShow) {
			GUIFade.SetActive (true);
			GUIFade.GetComponent<Animator> ().SetBool ("FadeOut", false);
			GUIFade.GetComponent<Animator> ().SetBool ("Idle", false);
			GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", true);
			yield return new WaitForSeconds(0.5f);
			GUIFade.GetComponent<Animator>().SetBool("Idle",true);
			GUIFade.GetComponent<Animator> ().SetBool ("FadeIN", false);
			FadeShow = false;
			GUIFade.SetActive (false);
		} else {
			if (GameObject.Find ("MusicBG")) {
				GameObject.Find ("MusicBG").GetComponent<AudioSource> ().Stop ();
			}
			if (GameObject.Find ("INDoorMusic")) {
				GameObject.Find ("INDoorMusic").GetComponent<AudioSource> ().Play ();
			}
		}

		// MusicBG is stopped on both branches.
		if (GameObject.Find ("MusicBG")) {
			GameObject.Find ("MusicBG").GetComponent<AudioSource> ().Stop ();
		}
		// Hands the match over: enables and loads ControlScriptP1 on the main camera, activates
		// ballini, and sets startg and target so FixedUpdate starts following the ball. loadG is
		// called after GameON is set.
		Camera.main.GetComponent<ControlScriptP1> ().enabled = true;
		ballini.SetActive (true);
		startg=true;
		target=ballini;
		ControlScriptP1.GameON=true;
		Camera.main.GetComponent<ControlScriptP1> ().loadG ();
		GuiPauseMenu.SetActive (true);
		ShowStartWindow = false;

	}



	/// <summary>
	/// Moves the camera along x only. The step toward the target is direction × SpeedCam ×
	/// deltaTime, followed by a 0.2 lerp. Example: camera x 15, target x 17, SpeedCam 25, deltaTime
	/// 0.02 gives a step of 1.0, so targetPos.x is 16 and the camera ends at 15.2 (comballx 0).
	/// </summary>
	void FixedUpdate () {

		if (!videocheck) {
			// The camera does not move while target is missing or before Startgame sets startg.
			if (target&&startg) {
				Vector3 posNoZ = transform.position;
				posNoZ.z = target.transform.position.z;

				Vector3 targetDirection = (target.transform.position - posNoZ);

				interpVelocity = targetDirection.magnitude * SpeedCam;

				// Multiplying the normalized direction by interpVelocity cancels the magnitude, so
				// the step is just the offset times SpeedCam times deltaTime.
				targetPos = transform.position + (targetDirection.normalized) * interpVelocity * Time.deltaTime; 


				// y is pinned to GS_ZoomCameraY and z to 0; only x follows the target.
				transform.position = Vector3.Lerp (new Vector3 (transform.position.x, GGD.GS_ZoomCameraY, 0), new Vector3 (targetPos.x + comballx, GGD.GS_ZoomCameraY, 0), 0.2f);

				// Clamps x to a range chosen by aspect band (≤1.5, 1.5–1.8, 1.8–2, >2) and zoom;
				// wider screens and larger zooms get narrower ranges. Example: aspect 16/9 ≈ 1.78
				// at zoom 3 keeps x in 13.2..23.7.
				if (Camera.main.aspect <= 1.5f) {
					// The zoom matches by its string form, so only sizes that format exactly as
					// 2.5, 3, 3.2, 3.5, 4 or 4.23 get clamped; any other size leaves x free.
					switch (GGD.GS_ZoomCameraS.ToString()) {
					case "2.5":
						if (transform.position.x < 11.3f) {
							transform.position = new Vector3 (11.3f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 25.4f)
							transform.position = new Vector3 (25.4f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3":
						if (transform.position.x < 12) {
							transform.position = new Vector3 (12, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 24.6f)
							transform.position = new Vector3 (24.6f, GGD.GS_ZoomCameraY, 0);
						break;
				
					case "3.2":
						if (transform.position.x < 12.2f) {
							transform.position = new Vector3 (12.2f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 24.4f)
							transform.position = new Vector3 (24.4f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.5":
						if (transform.position.x < 12.8f) {
							transform.position = new Vector3 (12.8f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 24)
							transform.position = new Vector3 (24, GGD.GS_ZoomCameraY, 0);
						break;

					case "4":
						if (transform.position.x < 13.3f) {
							transform.position = new Vector3 (13.3f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.3f)
							transform.position = new Vector3 (23.3f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4.23":
						if (transform.position.x < 13.6f) {
							transform.position = new Vector3 (13.6f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.1f)
							transform.position = new Vector3 (23.1f, GGD.GS_ZoomCameraY, 0);
						break;
					}
				} else if (Camera.main.aspect > 1.5 && Camera.main.aspect<=1.8f) {
					switch (GGD.GS_ZoomCameraS.ToString ()) {
					case "2.5":
						if (transform.position.x < 12.3f) {
							transform.position = new Vector3 (12.3f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 24.4f)
							transform.position = new Vector3 (24.4f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3":
						if (transform.position.x < 13.2f) {
							transform.position = new Vector3 (13.2f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.7f)
							transform.position = new Vector3 (23.7f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.2":
						if (transform.position.x < 13.6f) {
							transform.position = new Vector3 (13.6f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.2f)
							transform.position = new Vector3 (23.2f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.5":
						if (transform.position.x < 14.1f) {
							transform.position = new Vector3 (14.1f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 22.7f)
							transform.position = new Vector3 (22.7f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4":
						if (transform.position.x < 15) {
							transform.position = new Vector3 (15, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 21.8f)
							transform.position = new Vector3 (21.8f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4.23":
						if (transform.position.x < 15.4f) {
							transform.position = new Vector3 (15.4f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 21.2f)
							transform.position = new Vector3 (21.2f, GGD.GS_ZoomCameraY, 0);
						break;
					}
				} else if (Camera.main.aspect > 1.8f && Camera.main.aspect <= 2) {
					switch (GGD.GS_ZoomCameraS.ToString ()) {
					case "2.5":
						if (transform.position.x < 12.9f) {
							transform.position = new Vector3 (12.9f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.8f)
							transform.position = new Vector3 (23.8f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3":
						if (transform.position.x < 14) {
							transform.position = new Vector3 (14, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 22.7f)
							transform.position = new Vector3 (22.7f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.2":
						if (transform.position.x < 14.3f) {
							transform.position = new Vector3 (14.3f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 22.3f)
							transform.position = new Vector3 (22.3f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.5":
						if (transform.position.x < 14.9f) {
							transform.position = new Vector3 (14.9f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 21.9f)
							transform.position = new Vector3 (21.9f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4":
						if (transform.position.x < 15.9f) {
							transform.position = new Vector3 (15.9f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 20.6f)
							transform.position = new Vector3 (20.6f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4.23":
						if (transform.position.x < 16.5f) {
							transform.position = new Vector3 (16.5f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 20.3f)
							transform.position = new Vector3 (20.3f, GGD.GS_ZoomCameraY, 0);
						break;
					}
				} else if(Camera.main.aspect > 2){
					switch (GGD.GS_ZoomCameraS.ToString ()) {
					case "2.5":
						if (transform.position.x < 13.5f) {
							transform.position = new Vector3 (13.5f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 23.6f)
							transform.position = new Vector3 (23.6f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3":
						if (transform.position.x < 14.4f) {
							transform.position = new Vector3 (14.4f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 22.4f)
							transform.position = new Vector3 (22.4f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.2":
						if (transform.position.x < 14.8f) {
							transform.position = new Vector3 (14.8f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 21.95f)
							transform.position = new Vector3 (21.95f, GGD.GS_ZoomCameraY, 0);
						break;

					case "3.5":
						if (transform.position.x < 15.5f) {
							transform.position = new Vector3 (15.5f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 21.4f)
							transform.position = new Vector3 (21.4f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4":
						if (transform.position.x < 16.5f) {
							transform.position = new Vector3 (16.5f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 20.3f)
							transform.position = new Vector3 (20.3f, GGD.GS_ZoomCameraY, 0);
						break;

					case "4.23":
						if (transform.position.x < 17.1f) {
							transform.position = new Vector3 (17.1f, GGD.GS_ZoomCameraY, 0);
						} else if (transform.position.x > 19.8f)
							transform.position = new Vector3 (19.8f, GGD.GS_ZoomCameraY, 0);
						break;
					}
				} 
			

			}
		}else{
			// Close-up mode while videocheck is set: the orthographic size is forced to 1, y is
			// fixed at 12.9, and the camera uses the same step-and-lerp rule as above, but without
			// the startg and null checks.
			Camera.main.orthographicSize = 1;
			Vector3 posNoZ = transform.position;
			posNoZ.z = target.transform.position.z;

			Vector3 targetDirection = (target.transform.position - posNoZ);

			interpVelocity = targetDirection.magnitude * SpeedCam;

			targetPos = transform.position + (targetDirection.normalized) * interpVelocity * Time.deltaTime; 


			transform.position = Vector3.Lerp (new Vector3 (transform.position.x,12.9f, 0), new Vector3 (targetPos.x + comballx,12.9f, 0), 0.2f);
			// Below x 11 the camera snaps to 10, and above 26 it snaps to 27.3.
			if (transform.position.x < 11) {
				transform.position = new Vector3 (10, 12.9f, 0);
			} else if (transform.position.x > 26)
				transform.position = new Vector3 (27.3f, 12.9f, 0);
		}
	}

}
