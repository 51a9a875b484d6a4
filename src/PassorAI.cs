/*
 * Runs one side's passer and its attackers sp1, sp2 and sp3 through a rally. It keeps this
 * object's position and facing in step with the ball, plays the ball either as a set toward an
 * attacker or as a direct push, and then times and launches the attack. Other scripts coordinate
 * with it through static flags. While ActicPassor is true, Update calls checkPassor, which waits
 * for ballInLocation, plays the ball and switches to ActicAttack. Under ActicAttack, Update slows
 * and tints the falling ball and, at the hit height, starts the "attack" coroutine, which picks
 * one of powerF, powerD or powerU and raises attack. LateUpdate then turns that power into a ball
 * velocity scaled by the hitter's POW and sets the home state back to "recive"; passorPass is a
 * second entry that sets the ball for sp3.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// The ball and sp1 to sp4 must be assigned in the inspector. sp1, sp2 and sp3 need Animator and
/// PlayerClass components, and sp4 needs only PlayerClass. The scene also needs objects named "Main
/// Camera", "Libero" and "Libero 1" carrying the components fetched in Start.
/// </summary>
public class PassorAI : MonoBehaviour {
	/// <summary>
	/// sp1 is driven through the "Simple"/"Hit"/"Not-Hit"/"Idle-ON" animator parameters, and sp2
	/// and sp3 through the "Simple_S2…" and "Simple_S3…" sets. sp4 is read only for PlayerClass
	/// stats and sprite paths when state is "poshtKhDown"; in that case sp3's renderer and animator
	/// still play the hit.
	/// </summary>
	public GameObject sp1;
	public GameObject sp2;
	public GameObject sp3;
	public GameObject sp4;

	public static string getPass = "pos2";
	/// <summary>
	/// These static handshake flags are shared with other classes. ballInLocation must become true
	/// before checkPassor acts. ActicPassor makes Update call checkPassor every frame, and both it
	/// and ballInLocation are cleared once the ball is played. ActicAttack enables the slow-fall
	/// and hit-timing block in Update.
	/// </summary>
	public static bool ballInLocation = false;
	public static bool ActicPassor = false;
	public static bool ActicAttack = false;

	/// <summary>
	/// Selects the attack. "simpleSp1"/"fastSp1" hit with sp1, "simpleSp2"/"fastSp2" with sp2, and
	/// "poshtKh"/"poshtKhDown" with sp3. checkPassor writes "jakhali" after a direct push. Every
	/// branch compares exact strings, so a new value needs matching branches in LateUpdate, Update,
	/// checkPassor and startAttack.
	/// </summary>
	public static string state = "simpleSp1";
	public GameObject ball;
	public static bool hit = false;
	/// <summary>
	/// Raised by the "attack" coroutine and consumed in the same frame by LateUpdate, which clears
	/// it after launching the ball.
	/// </summary>
	public static bool attack = false;
	public static bool allowattack = false;
	public static float theta = 0.0f;
	/// <summary>
	/// The "attack" coroutine zeroes all three and then makes exactly one of them non-zero.
	/// LateUpdate chooses the shot by comparing them, with powerU weighed times five, so setting
	/// two at once would change which shot is played.
	/// </summary>
	public static float powerF = 0.0f;
	public static float powerD = 0.0f;
	public static float powerU = 0.0f;
	public bool recive = false;
	/// <summary>
	/// Set true by passorPass and cleared when the "attack" coroutine fires.
	/// </summary>
	public bool passorRecieved = false;

	private bool activePass = false;
	/// <summary>
	/// When true at the moment checkPassor plays the ball, the ball is pushed straight on with
	/// AddForce instead of being set for an attacker. checkPassor clears it afterwards.
	/// </summary>
	public static bool jakhali = false;

	private Vector2 fingerStart;
	private Vector2 fingerEnd;

	public GameObject lineGO;
	/// <summary>
	/// Every target point, launch direction and range angle in this script is an offset from this
	/// position. Start overwrites it per side: x is 19.0 for "left" and 17.8 for "right". Because
	/// it is static, all instances share one value.
	/// </summary>
	public static Vector3 startPosition = new Vector3 (19.0f, 12.9f, 0.0f);

	/// <summary>
	/// Armed after each set. While it and ActicAttack are true, Update switches the falling ball to
	/// 0.05 gravity and tints it. It is cleared when the tint is undone or when LateUpdate launches
	/// the shot.
	/// </summary>
	bool slowSpeed = false;
	bool changeColor = false;

	int i = 0;

	private GlobalGameData GGD = new GlobalGameData();
	/// <summary>
	/// Set by the "attack" coroutine for a missed attack. LateUpdate then replaces the chosen power
	/// and aim height with fixed miss values and clears the flag.
	/// </summary>
	bool failAttack = false;

	private ReciveScript rs;
	private ReciveAI rs1;
	private ControlScript csc;
	/// <summary>
	/// Ensures Update starts the hit animation and the "attack" coroutine only once per set.
	/// LateUpdate sets it true again after the shot.
	/// </summary>
	private bool OneAttack = true;

	/// <summary>
	/// While true, Update does no positioning and the "rotatePassor" coroutine leaves the transform
	/// untouched.
	/// </summary>
	public bool defBadRecive = false;


	// Use this for initialization
	void Start () {
		// GameObject.Find returns null when no object has the name, so renaming any of these three
		// objects makes Start throw here.
		csc = GameObject.Find ("Main Camera").GetComponent<ControlScript> ();
		rs = GameObject.Find ("Libero").GetComponent<ReciveScript> ();
		rs1 = GameObject.Find ("Libero 1").GetComponent<ReciveAI> ();
		// The anchor x differs per side: 19.0 for "left", 17.8 for "right". All aim points below
		// shift with it.
		if (ControlScript.player1 == "left")
			startPosition=new Vector3 (19.0f, 12.9f, 0.0f);
		else
			startPosition=new Vector3 (17.8f, 12.9f, 0.0f);
	}

	void LateUpdate ()
	{
		// A coroutine resumed after WaitForSeconds runs after Update but before LateUpdate, so a
		// shot requested by the "attack" coroutine launches in the same frame. Every path through
		// this block ends with the shared resets at the bottom, even when no power is positive.
		if (attack) {
			// Outside learngame and for selectT other than 1 and 4, rs receives "1" when no finger
			// touches the screen and "2" otherwise.
			if (!ControlScript.learngame && ControlScript.selectT != 1 && ControlScript.selectT != 4) {
				if (Input.touchCount == 0) {
					rs.chSta ("1");
				} else {
					rs.chSta ("2");
				}
			}	
			ball.GetComponent<BallScript>().oneLowSpeed = true;
			// Removes the green tint that Update may have applied to mark the hit window.
			ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
			// baseP is the y of the point the launch direction is measured from on the "left"
			// side. The branches below overwrite it before use, and a higher value tilts the shot
			// further downward.
			float baseP = 20f;
			// Switches the hitter's animator to its hit clip. For "fastSp2", sp1 is also moved to
			// "Not-Hit".
			if (state == "fastSp2" || state == "simpleSp2") {
				sp2.GetComponent<Animator> ().speed = 1.0f;
				// For the four hitter states, TwoHit is raised here and again after the shot, so a
				// shot adds two.
				ControlScript.lastTouchP2 = "spiker5";
				ControlScript.TwoHit++;
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", true);
				sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				sp2.GetComponent<Animator> ().speed = 1.0f;
				if (state == "fastSp2") {
					sp1.GetComponent<Animator> ().SetBool ("Simple", false);
					sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
					sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
				}
			} else if (state == "fastSp1" || state == "simpleSp1") {
				ControlScript.lastTouchP2 = "spiker4";
				ControlScript.TwoHit++;
				sp1.GetComponent<Animator> ().speed = 1.0f;
				sp1.GetComponent<Animator> ().SetBool ("Simple", false);
				sp1.GetComponent<Animator> ().SetBool ("Hit", true);
				sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
			} else if (state == "poshtKh") {
				ControlScript.lastTouchP2 = "spiker6";
				ControlScript.TwoHit++;
				// sp3 is switched to its hit clip only if it is still in "Simple_S3"; otherwise
				// its animator is left as it is.
				if (sp3.GetComponent<Animator> ().GetBool ("Simple_S3")) {
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", true);
					sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				}
			} else if (state == "poshtKhDown") {
				ControlScript.lastTouchP2 = "spiker62";
				ControlScript.TwoHit++;
				if (sp3.GetComponent<Animator> ().GetBool ("Simple_S3")) {
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
					sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", true);
					sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				}
				sp1.GetComponent<Animator> ().speed = 1.0f;
				sp1.GetComponent<Animator> ().SetBool ("Simple", false);
				sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
				sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
			}
			// The forward shot wins when powerF beats powerD and five times powerU. Example:
			// powerF 10, powerD 0, powerU 0 takes this branch. Example: powerU 1.1 alone fails
			// here, and also fails the powerD test (0 > 5.5 is false), so it reaches the powerU
			// branch.
			if (powerF > powerD && powerF > powerU * 5) {
				float dis;
				if (state != "poshtKh" && state != "poshtKhDown") {
					if (failAttack) {
						baseP = 21f;
						// A miss by sp1 or sp2 replaces powerF with 14 to 15.5 and lowers baseP
						// from 22 to 21. The shot therefore flies long and flatter.
						powerF = new float[]{ 14f, 14.5f, 15f, 15.5f } [UnityEngine.Random.Range (0, 4)];
						failAttack = false;
					} else {
						baseP = 22f;
					}
					// Powers up to 12 play "hitmedium" and higher powers "hithard". Random.Range
					// with int arguments excludes the upper bound, so the suffix is 1 to 4.
					if (powerF <= 12f) {
						BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range (1, 5).ToString ();
						BallScript.playAudio = true;
					} else {
						BallScript.nameAudio = "hithard" + UnityEngine.Random.Range (1, 5).ToString ();
						BallScript.playAudio = true;
					}
					float n8 = 0.0f;
					// The shot aims at x = 1 - powerF up to 15 and at -(powerF + 2) above that.
					// The speed grows 0.4 per unit of power. Example: powerF 10 gives n8 -9 and
					// dis 16. Example: powerF 15.5 gives n8 -17.5 and dis 18.2.
					dis = 12f + (powerF * 8f / 20f);
					if (powerF <= 15.0f)
						n8 = 1.0f - powerF;
					else
						n8 = -1 * (powerF + 2f);
					// r1 is the projectile range v²·sin2a/g for the gravity the ball has now. That
					// gravity is 0.3, set by the "attack" coroutine. The next lines change gravity
					// and solve for the speed that keeps this range.
					float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, n8 - ball.transform.position.x);
					float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					float r1 = 0f;
					r1 = Mathf.Abs ((dis * dis * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
					if (state == "fastSp2" || state == "simpleSp2") {
						// Gravity rises linearly with POW: POW 7 gives 0.1, POW 8.5 gives 0.175
						// and POW 10 gives 0.25.
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.1f + ((sp2.GetComponent<PlayerClass> ().POW - 7) * 0.15f) / (10 - 7);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					} else {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.1f + ((sp1.GetComponent<PlayerClass> ().POW - 7) * 0.15f) / (10 - 7);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					}
					// Because the angle cancels, the new speed equals dis times the square root of
					// g_new/g_old. Example: POW 7 with old gravity 0.3 gives 16 × sqrt(0.1/0.3) ≈
					// 9.2. The angle only has to keep sin2a non-zero.
					dis = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
					// On "left" the shot heads from (startPosition.x, baseP) toward (n8,
					// startPosition.y). Example: n8 -9 and baseP 22 give the direction (-28,
					// -9.1), normalized to about (-0.95, -0.31). On "right" it heads from (n8, 22)
					// toward startPosition, which mirrors the shot to +x.
					if (ControlScript.player1 == "left")
						ball.GetComponent<Rigidbody2D> ().velocity = (new Vector3 (n8, startPosition.y, 0.0f) - new Vector3 (startPosition.x, baseP, 0.0f)).normalized *
							dis;
					else
						ball.GetComponent<Rigidbody2D> ().velocity = (startPosition - new Vector3 (n8, 22f, 0.0f)).normalized *
							dis;
				} else {
					// A miss by sp3 is equally likely to be a softer shot (powerF 8 to 10.5, baseP
					// 14.6 to 14.75) or a fixed one (powerF 12, baseP 13.7).
					if (failAttack) {
						if (UnityEngine.Random.Range (1, 3) == 1) {
							powerF = new float[]{ 8f, 9f, 10f, 10.5f } [UnityEngine.Random.Range (0, 4)];
							baseP = new float[]{ 14.6f, 14.65f, 14.7f, 14.75f } [UnityEngine.Random.Range (0, 4)];
						} else {
							powerF = 12f;
							baseP = 13.7f;
						}
						failAttack = false;
					} else {
						baseP = 14f;
					}
					// sp3's shot starts slower than sp1's or sp2's. Example: powerF 10 gives 7 + 4
					// = 11 before the POW rescale.
					dis = 7f + (powerF * 8f / 20f);
					if (ControlScript.player1 == "left") {
						float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, -10f - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r1 = Mathf.Abs ((dis * dis * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
						if (state != "poshtKhDown") {
							// For sp3 and sp4, gravity is 0.3 + (POW - 6) × 0.075. POW 6 keeps
							// 0.3, so the speed is unchanged, and POW 10 gives 0.6, which
							// multiplies the speed by about 1.41.
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp3.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						} else {
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp4.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						}
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						dis = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
						// Example: with baseP 14 the direction is (10 - 19, 12.9 - 14) = (-9,
						// -1.1). The shot is almost flat toward -x.
						ball.GetComponent<Rigidbody2D> ().velocity = (new Vector3 (10f, startPosition.y, 0.0f) - new Vector3 (startPosition.x, baseP, 0.0f)).normalized *
							dis;
					} else {
						float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, startPosition.x - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r1 = Mathf.Abs ((dis * dis * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
						if (state != "poshtKhDown") {
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp3.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						} else {
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp4.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
							// Only on "right" does this branch also record "spiker32" as
							// lastTouchP1.
							ControlScript.lastTouchP1 = "spiker32";
						}
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						dis = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
						// Example: startPosition (17.8, 12.9) minus (-10, 17) gives (27.8, -4.1).
						// The shot goes toward +x and slightly down.
						ball.GetComponent<Rigidbody2D> ().velocity = (startPosition - new Vector3 (-10.0f, 17f, 0.0f)).normalized *
							dis;
					}
				}
				attack = false;
				ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
				slowSpeed = false;
			} else if (powerD > powerU * 5 && (state != "poshtKh" && state != "poshtKhDown")) {
				if (failAttack) {
					powerD = 10f;
					// A missed powerD shot uses power 10 with baseP 25.6 to 26.2. The higher
					// launch point makes the direction steeper downward than the normal 22.
					baseP = new float[]{ 25.6f, 25.7f, 26f, 26.2f } [UnityEngine.Random.Range (0, 4)];
					failAttack = false;
				} else {
					baseP = 22f;
				}
				if (powerD <= 12f) {
					BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range (1, 5).ToString ();
					BallScript.playAudio = true;
				} else {
					BallScript.nameAudio = "hithard" + UnityEngine.Random.Range (1, 5).ToString ();
					BallScript.playAudio = true;
				}
				float n8 = 0.0f;
				// Halving powerD sets both the aim x and the speed. Example: powerD 8 becomes 4,
				// giving n8 7 and dis 9. Example: a miss with 10 becomes 5, giving n8 8 and dis
				// 10.
				powerD /= 2f;
				n8 = 3f + powerD;
				float dis = 5f + powerD;
				// Caps the aim x at 14. The powers set in this file give at most 8, so the cap is
				// not reached with them.
				if (n8 > 14f)
					n8 = 14f;
				float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, n8 - ball.transform.position.x);
				float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
				float r1 = Mathf.Abs ((dis * dis * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
				if (state == "fastSp2" || state == "simpleSp2") {
					ball.GetComponent<Rigidbody2D> ().gravityScale = 0.1f + ((sp2.GetComponent<PlayerClass> ().POW - 7) * 0.15f) / (10 - 7);
					g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
				} else {
					ball.GetComponent<Rigidbody2D> ().gravityScale = 0.1f + ((sp1.GetComponent<PlayerClass> ().POW - 7) * 0.15f) / (10 - 7);
					g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
				}
				dis = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
				// startPosition.z is 0 in both assignments, so this is the same planar direction
				// pattern as the powerF shot.
				if (ControlScript.player1 == "left")
					ball.GetComponent<Rigidbody2D> ().velocity = (new Vector3 (n8, startPosition.y, startPosition.z) - new Vector3 (startPosition.x, baseP, 0.0f)).normalized *
					dis;
				else
					ball.GetComponent<Rigidbody2D> ().velocity = (startPosition - new Vector3 (n8, 22f, 0.0f)).normalized *
					dis;
				attack = false;
				ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
				slowSpeed = false;
			} else if (powerU > 0.0f) {
				// The doubled powerU sets a short shot. Example: 0.5 becomes 1.0, giving distance
				// 2.5 and a "hitsoft" sound. Example: 1.1 becomes 2.2, giving distance 3.7 and
				// "hitmedium".
				powerU *= 2f;
				float distance = 0.0f;
				if (state != "poshtKh" && state != "poshtKhDown") {
					distance = 1.5f + powerU;
					if (distance <= 2.5f) {
						BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
						BallScript.playAudio = true;
					} else {
						BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range (1, 5).ToString ();
						BallScript.playAudio = true;
					}
				} else {
					// For sp3 the range starts at 3. Example: powerU 2 is doubled to 4, giving 3 +
					// 2 = 5.
					distance = 3f + (powerU / 2f);
					BallScript.nameAudio = "hitmedium" + UnityEngine.Random.Range (1, 5).ToString ();
					BallScript.playAudio = true;
				}
				if (ControlScript.player1 == "left") {
					// The shot aims at x = 1. On "left" it heads from (startPosition.x, 7) toward
					// (1, startPosition.y), so (1 - 19, 12.9 - 7) = (-18, 5.9) points toward -x
					// and upward. On "right" startPosition - (1, 7) = (16.8, 5.9) mirrors it.
					float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, 1f - ball.transform.position.x);
					float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					float r1 = Mathf.Abs ((distance * distance * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
					// Gravity here uses the 0.3 + (POW - 6) × 0.075 rule for every hitter, not the
					// lower sp1/sp2 rule of the harder shots.
					if (state == "poshtKh" || state == "poshtKhDown") {
						if (state != "poshtKhDown")
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp3.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						else
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp4.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
					} else if (state == "simpleSp1" || state == "fastSp1") {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp1.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
					} else {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp2.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
					}
					g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					distance = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
					ball.GetComponent<Rigidbody2D> ().velocity = (new Vector3 (1f, startPosition.y, startPosition.z) - new Vector3 (startPosition.x, 7f, 0.0f)).normalized *
						distance;
				} else {
					float a = Mathf.Atan2 (startPosition.y - ball.transform.position.y, startPosition.x - ball.transform.position.x);
					float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					float r1 = Mathf.Abs ((distance * distance * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
					if (state == "poshtKh" || state == "poshtKhDown") {
						if (state != "poshtKhDown")
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp3.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						else {
							ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp4.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
							ControlScript.lastTouchP1 = "spiker32";
						}
					} else if (state == "simpleSp1" || state == "fastSp1") {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp1.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
					} else {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((sp2.GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
					}
					g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
					distance = Mathf.Sqrt (Mathf.Abs ((r1 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
					ball.GetComponent<Rigidbody2D> ().velocity = (startPosition - new Vector3 (1f, 7f, 0.0f)).normalized *
						distance;
				}
				attack = false;
				ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
				slowSpeed = false;
			}
			// These resets run after any branch or after none. They re-arm OneAttack for the next
			// set and return the home side to "recive". spikeCountAwaySet counts every pass
			// through here.
			attack = false;
			OneAttack = true;
			ReciveScript.firstRecive = true;
			ControlScript.changeStateHome ("recive");
			ControlScript.TwoHit++;
			ControlScript.spikeCountAwaySet++;
		}
	}

	void Update () {
		// While the game runs and defBadRecive is false, this block places the passer at one of
		// two fixed spots and sets the facing sign from where the ball is. On "left" the spots are
		// 18.7 and 19.0, and on "right" 18.1 and 17.8.
		if (ControlScript.player1 == "left" && ControlScript.gameStart && !defBadRecive) {
			// While waiting to play the ball, and not jumping, the passer holds the 18.7 spot with
			// scale x = 1.
			if (ActicPassor && !DefenceAI.passorJump) {
				transform.localScale = new Vector3 (1, 1, 1);
				transform.position = new Vector3 (18.7f, 12.9f, 0.0f);
			} else if (ball.transform.position.x + 0.3f > transform.position.x && ControlScript.stateP2 != "serve") {
				if (!DefenceAI.passorJump) {
					transform.localScale = new Vector3 (1, 1, 1);
					transform.position = new Vector3 (18.7f, 12.9f, 0.0f);
				} else {
					StartCoroutine (startAttack ("rotatePassor", 1.75f));
				}
			} else if (ball.transform.position.x <= 18.2f && ControlScript.stateP2 == "serve") {
				transform.localScale = new Vector3 (-1, 1, 1);
				transform.position = new Vector3 (19.0f, 12.9f, 0.0f);
				ControlScript.stateP2 = "recive";
			} else if (transform.position.x - ball.transform.position.x >= 0.4f && !DefenceAI.passorJump) {
				transform.localScale = new Vector3 (-1, 1, 1);
				transform.position = new Vector3 (19.0f, 12.9f, 0.0f);
			} 
				
			// After one of these last touches, a ball moving toward +x past 18.5 while the home
			// state is "recive" switches the home side to "deffence" and clears firstRecive.
			if ((ControlScript.lastTouchP2 == "spiker4D" || ControlScript.lastTouchP2 == "spiker5D" || ControlScript.lastTouchP2 == "Passor 1")) {
				if (ball.GetComponent<Rigidbody2D> ().velocity.x > 0 && ball.transform.position.x > 18.5f && ControlScript.state == "recive") {
					ControlScript.changeStateHome ("deffence");
					ReciveScript.firstRecive = false;
				}
			}
		} else if(ControlScript.player1 == "right" && ControlScript.gameStart && !defBadRecive) {
			// This mirrors the "left" block with the spots 18.1 and 17.8, the serve threshold
			// 18.4, the handover threshold 18.3 and inverted velocity and distance signs.
			if (ActicPassor && !DefenceAI.passorJump) {
				transform.localScale = new Vector3 (-1, 1, 1);
				transform.position = new Vector3 (18.1f, 12.9f, 0.0f);
			}else if (ball.transform.position.x - 0.3f < transform.position.x && ControlScript.stateP2 != "serve") {
				if (!DefenceAI.passorJump) {
					transform.localScale = new Vector3 (-1, 1, 1);
					transform.position = new Vector3 (18.1f, 12.9f, 0.0f);
				} else {
					StartCoroutine (startAttack ("rotatePassor", 1.75f));
				}
			} else if (ball.transform.position.x >= 18.4f && ControlScript.stateP2 == "serve") {
				transform.localScale = new Vector3 (1, 1, 1);
				transform.position = new Vector3 (17.8f, 12.9f, 0.0f);
				ControlScript.stateP2 = "recive";
			} else if (ball.transform.position.x - transform.position.x >= 0.4f && !DefenceAI.passorJump) {
				transform.localScale = new Vector3 (1, 1, 1);
				transform.position = new Vector3 (17.8f, 12.9f, 0.0f);
			} 
				
			if (ControlScript.lastTouchP2 == "spiker4D" || ControlScript.lastTouchP2 == "spiker5D" || ControlScript.lastTouchP2 == "Passor 1") {
				if (ball.GetComponent<Rigidbody2D> ().velocity.x < 0 && ball.transform.position.x < 18.3f && ControlScript.state == "recive") {
					ControlScript.changeStateHome ("deffence");
					ReciveScript.firstRecive = false;
				}
			}
		}
		// The gravity tests compare floats for exact equality. They work because 0.3 and 0.05 are
		// only ever assigned from these same literals. Any other gravity, such as a POW-scaled
		// value, matches none of these branches.
		if (ActicAttack) {
			if (slowSpeed) {
				// Once the set ball falls faster than 1 unit per second at gravity 0.3, gravity
				// drops to 0.05 and the ball drifts down slowly toward the hit height.
				if (ball.GetComponent<Rigidbody2D> ().velocity.y <= -1f) {
					if (ball.GetComponent<Rigidbody2D> ().gravityScale == 0.3f) {
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.05f;
					}
				}
				// The branch order matters. Below 14.29 a ball that is already green gets gravity
				// 0.3 back and loses its tint. Between 14.29 and 14.6 it is painted green, or
				// between 14.6 and 14.85 for the poshtKh states, which restore below 14.6.
				if (ball.transform.position.y <= 14.29f && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f && state != "poshtKh") {
					if (ball.GetComponent<SpriteRenderer> ().material.color == new Color (0f, 0.6f, 0f)) {
						slowSpeed = false;
						ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
					}
				} else if(ball.transform.position.y <= 14.6f && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f && (state == "poshtKh" || state == "poshtKhDown")){
					if (ball.GetComponent<SpriteRenderer> ().material.color == new Color (0f, 0.6f, 0f)) {
						slowSpeed = false;
						ball.GetComponent<SpriteRenderer> ().material.color = Color.white;
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
					}
				} else if (state == "fastSp1" && ball.transform.position.y >= 14.29f && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.3f) {
					ball.GetComponent<SpriteRenderer> ().material.color = new Color (0f, 0.6f, 0f);
				} else if (ball.transform.position.y <= 14.6f && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f && state != "poshtKh" && state != "poshtKhDown") {
					ball.GetComponent<SpriteRenderer> ().material.color = new Color (0f, 0.6f, 0f);
				}else if (ball.transform.position.y <= 14.85f) {
					if (state == "poshtKh" || state == "poshtKhDown") {
						if (ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f) {
							ball.GetComponent<SpriteRenderer> ().material.color = new Color (0f, 0.6f, 0f);
						}
					}
				}
				if (OneAttack) {
					// && binds tighter than ||, so each line is one case. Slow sets trigger at y
					// 14.8 or below with gravity 0.05. "fastSp1" triggers rising at 14.2 or above
					// with gravity 0.3. The poshtKh states trigger at 15.07 or below with gravity
					// 0.05.
					if (ball.transform.position.y <= 14.8f && state!="poshtKh" && state!="fastSp1"&& state!="poshtKhDown" && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f || 
						(state == "fastSp1" && ball.transform.position.y >= 14.2f && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.3f)||
						(ball.transform.position.y <= 15.07f && (state== "poshtKh" || state=="poshtKhDown") && ball.GetComponent<Rigidbody2D> ().gravityScale == 0.05f))
					{
						OneAttack = false;
						if (state == "fastSp2" || state == "simpleSp2") {
							sp2.GetComponent<Animator> ().speed = 1.0f;
							sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
							sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
							sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", true);
							// The hit clip starts now, and 0.22 s later the "attack" coroutine
							// chooses the power and raises attack for LateUpdate.
							StartCoroutine (startAttack ("attack", 0.22f));
						} else if (state == "fastSp1" || state == "simpleSp1") {
							sp1.GetComponent<Animator> ().speed = 1.0f;
							sp1.GetComponent<Animator> ().SetBool ("Simple", false);
							sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
							sp1.GetComponent<Animator> ().SetBool ("Hit", true);
							StartCoroutine (startAttack ("attack", 0.22f));
						} else if (state == "poshtKh" || state == "poshtKhDown") {
							sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", true);
							sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
							sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
							sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
							StartCoroutine (startAttack ("attack", 0.22f));
						}
					}
				}
			}
		}
		if (ActicPassor) {
			checkPassor ();
		}
	}

	/// <summary>
	/// Sets the ball for sp3 and picks "poshtKhDown" or "poshtKh" with equal odds. s = 1 selects
	/// one target offset and any other value the second. In the "right"/"poshtKh" case both choices
	/// give the same x. Each path stops the ball, hands defence to the home side, schedules sp3's
	/// animation, fires a high arc and switches from ActicPassor to ActicAttack.
	/// </summary>
	public void passorPass (int s) {
		passorRecieved = true;
		// Resets sp3 to idle before "simpleSp3" starts its set-up clip 1.3 s later.
		sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
		sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
		sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
		sp3.GetComponent<Animator> ().SetBool ("Idle_ON", true);
		if (ControlScript.player1 == "right") {
			if (UnityEngine.Random.Range (1, 3) == 1) {
				state = "poshtKhDown";
				rs1.animPlay = false;
				rs.animPlay = false;
				rs.activeAttack = true;
				ReciveScript.firstRecive = false;
				ControlScript.TwoHit = 2;
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				ball.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
				BallScript.toorHit = false;
				ControlScript.lastTouchP1 = "";
				hit = true;
				ControlScript.OneHit = 0;
				csc.GetComponent<DefenceScript>().allowDeffence = true;
				ControlScript.changeStateHome ("deffence");
				float dx = 0f;
				float dy = 0f;
				float udp = 0f;
				// Timing after the set: at 1.3 s sp3 is shown and starts its set-up clip, at 1.5 s
				// allowattack is raised if the game is still on, and at 5 s sp3 returns to idle.
				StartCoroutine (startAttack ("allow", 1.5f));
				StartCoroutine (startAttack ("simpleSp3", 1.3f));
				StartCoroutine (startAttack ("sp3Idle", 5f));
				if (s == 1) {
					dx = (startPosition.x - 2.25f) - ball.transform.position.x;
				} else {
					dx = (startPosition.x - 2.45f) - ball.transform.position.x;
				}
				dy = (startPosition.y + 2.2f) - ball.transform.position.y;
				udp = 4.3F;
				// p4 is the discriminant of the projectile-angle equation v⁴ - 2v²g·dy - g²dx² for
				// hitting (dx, dy) at speed v. Example: v 4.3, g 0.3 × 9.8 = 2.94, dx -2, dy 2
				// gives 341.9 - 217.4 - 34.6 ≈ 89.9, which is above zero, so the target is
				// reachable.
				float r3 = ball.GetComponent<Rigidbody2D> ().gravityScale * 9.8F;
				float p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				// While the target is out of reach the speed rises in 0.01 steps. The loop ends
				// because v⁴ outgrows the other terms, and it yields the first speed on that grid
				// that reaches the target.
				while (p4 <= 0) {
					udp = udp + 0.01F;
					p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				}
				if (p4 > 0) {
					float t5 = Mathf.Sqrt (p4);
					// Taking + before the root gives the higher of the two arcs. When dx is
					// negative the angle comes out negative, and multiplying both components by -1
					// flips it. Example: from the numbers above the angle is about -78°, giving a
					// velocity of about (-0.89, 4.21).
					float at = Mathf.Atan ((udp * udp + t5) / (r3 * dx));
					ball.GetComponent<Rigidbody2D> ().velocity =
						new Vector2 ((dx > 0 ? 1 : -1) * udp * Mathf.Cos (at), (dx > 0 ? 1 : -1) * udp * Mathf.Sin (at));
				}
				// Arms the slow-fall logic in Update for this set and hands control from the pass
				// phase to the attack phase.
				slowSpeed = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
				BallScript.playAudio = true;
				ActicPassor = false;
				ActicAttack = true;
			} else {
				state = "poshtKh";
				rs1.animPlay = false;
				rs.animPlay = false;
				rs.activeAttack = true;
				ReciveScript.firstRecive = false;
				ControlScript.TwoHit = 2;
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				ball.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
				BallScript.toorHit = false;
				ControlScript.lastTouchP1 = "";
				hit = true;
				ControlScript.OneHit = 0;
				csc.GetComponent<DefenceScript>().allowDeffence = true;
				ControlScript.changeStateHome ("deffence");
				float dx = 0f;
				float dy = 0f;
				float udp = 0f;
				StartCoroutine (startAttack ("allow", 1.5f));
				StartCoroutine (startAttack ("simpleSp3", 1.3f));
				StartCoroutine (startAttack ("sp3Idle", 5f));
				if (s == 1) {
					dx = (startPosition.x - 2.22f) - ball.transform.position.x;
				} else {
					dx = (startPosition.x - 2.22f) - ball.transform.position.x;
				}
				dy = (startPosition.y + 1.9f) - ball.transform.position.y;
				udp = 4.3F;
				float r3 = ball.GetComponent<Rigidbody2D> ().gravityScale * 9.8F;
				float p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				while (p4 <= 0) {
					udp = udp + 0.01F;
					p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				}
				if (p4 > 0) {
					float t5 = Mathf.Sqrt (p4);
					float at = Mathf.Atan ((udp * udp + t5) / (r3 * dx));
					ball.GetComponent<Rigidbody2D> ().velocity =
						new Vector2 ((dx > 0 ? 1 : -1) * udp * Mathf.Cos (at), (dx > 0 ? 1 : -1) * udp * Mathf.Sin (at));
				} 
				slowSpeed = true;
				ActicPassor = false;
				ActicAttack = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
				BallScript.playAudio = true;
			}
		} else {
			// On "left" the targets sit at +2.25/+2.55 (poshtKhDown) or +2.22/+2.42 (poshtKh) from
			// startPosition.x, the mirror of the "right" offsets.
			if (UnityEngine.Random.Range (1, 3) == 1) {
				state = "poshtKhDown";
				rs1.animPlay = false;
				rs.animPlay = false;
				rs.activeAttack = true;
				ReciveScript.firstRecive = false;
				ControlScript.TwoHit = 2;
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				ball.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
				BallScript.toorHit = false;
				ControlScript.lastTouchP1 = "";
				hit = true;
				ControlScript.OneHit = 0;
				csc.GetComponent<DefenceScript>().allowDeffence = true;
				ControlScript.changeStateHome ("deffence");
				float dx = 0f;
				float dy = 0f;
				float udp = 0f;
				StartCoroutine (startAttack ("allow", 1.5f));
				StartCoroutine (startAttack ("simpleSp3", 1.3f));
				StartCoroutine (startAttack ("sp3Idle", 5f));
				if (s == 1) {
					dx = (startPosition.x + 2.25f) - ball.transform.position.x;
				} else {
					dx = (startPosition.x + 2.55f) - ball.transform.position.x;
				}
				dy = (startPosition.y + 2.2f) - ball.transform.position.y;
				udp = 4.3F;
				float r3 = ball.GetComponent<Rigidbody2D> ().gravityScale * 9.8F;
				float p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				while (p4 <= 0) {
					udp = udp + 0.01F;
					p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				}
				if (p4 > 0) {
					float t5 = Mathf.Sqrt (p4);
					float at = Mathf.Atan ((udp * udp + t5) / (r3 * dx));
					ball.GetComponent<Rigidbody2D> ().velocity =
						new Vector2 ((dx > 0 ? 1 : -1) * udp * Mathf.Cos (at), (dx > 0 ? 1 : -1) * udp * Mathf.Sin (at));
				} 
				slowSpeed = true;
				ActicPassor = false;
				ActicAttack = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
				BallScript.playAudio = true;
			} else {
				state = "poshtKh";
				rs1.animPlay = false;
				rs.animPlay = false;
				rs.activeAttack = true;
				ReciveScript.firstRecive = false;
				ControlScript.TwoHit = 2;
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				ball.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
				BallScript.toorHit = false;
				ControlScript.lastTouchP1 = "";
				hit = true;
				ControlScript.OneHit = 0;
				csc.GetComponent<DefenceScript>().allowDeffence = true;
				ControlScript.changeStateHome ("deffence");
				float dx = 0f;
				float dy = 0f;
				float udp = 0f;
				StartCoroutine (startAttack ("allow", 1.5f));
				StartCoroutine (startAttack ("simpleSp3", 1.3f));
				StartCoroutine (startAttack ("sp3Idle", 5f));
				if (s == 1) {
					dx = (startPosition.x + 2.22f) - ball.transform.position.x;
				} else {
					dx = (startPosition.x + 2.42f) - ball.transform.position.x;
				}
				dy = (startPosition.y + 1.9f) - ball.transform.position.y;
				udp = 4.3F;
				float r3 = ball.GetComponent<Rigidbody2D> ().gravityScale * 9.8F;
				float p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				while (p4 <= 0) {
					udp = udp + 0.01F;
					p4 = Mathf.Pow (udp, 4) - 2 * udp * udp * r3 * dy - r3 * r3 * dx * dx;
				}
				if (p4 > 0) {
					float t5 = Mathf.Sqrt (p4);
					float at = Mathf.Atan ((udp * udp + t5) / (r3 * dx));
					ball.GetComponent<Rigidbody2D> ().velocity =
						new Vector2 ((dx > 0 ? 1 : -1) * udp * Mathf.Cos (at), (dx > 0 ? 1 : -1) * udp * Mathf.Sin (at));
				} 
				slowSpeed = true;
				ActicPassor = false;
				ActicAttack = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
				BallScript.playAudio = true;
			}
		}
	}
	/// <summary>
	/// Does nothing until ballInLocation is true. Then it plays the ball once, as a direct push if
	/// jakhali is set or otherwise as a set, and finishes by clearing ballInLocation and
	/// ActicPassor and raising ActicAttack.
	/// </summary>
	void checkPassor () {
		if (ballInLocation) {
			rs1.animPlay = false;
			rs.animPlay = false;
			BallScript.toorHit = false;
			ControlScript.lastTouchP1 = "";
			hit = true;
			// Stopping the ball first means the AddForce or velocity below defines the whole new
			// motion.
			ball.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
			if(jakhali){
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				// ColliderPosPassorAI.pos decides the push. Any value other than "pos1" or "pos2"
				// plays no force, but the state changes and the recive handover below still run.
				if (ColliderPosPassorAI.pos == "pos1") {
					if (state == "fastSp1" || state == "poshtKhDown" || state == "fastSp2") {
						sp1.GetComponent<Animator> ().SetBool ("Simple", false);
						sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
						sp1.GetComponent<Animator> ().SetBool ("Hit", false);
						sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
					}
					// n9 is rescaled by sqrt(g_new/0.3) and applied to the unnormalized vector
					// (-15, startPosition.y + 25). The force therefore also scales with that
					// vector's length, about 40.8. Example: n9 3.5 with POW 8, gravity 0.45,
					// becomes about 4.29.
					float n9 = new float[]{ 3.2f, 3.3f, 3.4f, 3.5f, 3.6f, 3.7f, 3.8f, 3.9f }[UnityEngine.Random.Range (0, 8)];
					if (ControlScript.player1 == "left") {
						float a = Mathf.Atan2 (startPosition.y + 25f - ball.transform.position.y, -15f - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r16 = Mathf.Abs ((n9 * n9 * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						n9 = Mathf.Sqrt (Mathf.Abs ((r16 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
						ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-15, startPosition.y + 25f) * n9);
					} else {
						float a = Mathf.Atan2 (startPosition.y + 20f - ball.transform.position.y, (startPosition.x + 0.9f) - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r16 = Mathf.Abs ((n9 * n9 * 2 * Mathf.Sin (a) * Mathf.Cos (a)) / g);
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						n9 = Mathf.Sqrt (Mathf.Abs ((r16 * g) / (2 * Mathf.Sin (a) * Mathf.Cos (a))));
						ball.GetComponent<Rigidbody2D> ().AddForce (new Vector2 ((startPosition.x + 0.9f), startPosition.y + 20f) * n9);
					}
				} else if (ColliderPosPassorAI.pos == "pos2") {
					// The "pos2" push is purely horizontal, toward -x on "left" and +x on "right".
					// Its size is 100 to 140, rescaled by sqrt(g_new/0.3) for this object's POW.
					float n9 = new float[]{ 100f, 105f, 110f, 115f, 120f, 125f, 130f, 140f }[UnityEngine.Random.Range (0, 8)];
					if (ControlScript.player1 == "left") {
						float nn = Mathf.Atan2 (-1 * ball.transform.position.y, -1 * ((startPosition.x + 0.9f)) - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r16 = Mathf.Abs ((n9 * n9 * 2 * Mathf.Sin (nn) * Mathf.Cos (nn)) / g);
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						n9 = Mathf.Sqrt (Mathf.Abs ((r16 * g) / (2 * Mathf.Sin (nn) * Mathf.Cos (nn))));
						ball.GetComponent<Rigidbody2D> ().AddForce (-Vector2.right * n9);
					} else {
						float nn = Mathf.Atan2 (-1 * ball.transform.position.y, startPosition.x + 0.9f - ball.transform.position.x);
						float g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						float r16 = Mathf.Abs ((n9 * n9 * 2 * Mathf.Sin (nn) * Mathf.Cos (nn)) / g);
						ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f + ((GetComponent<PlayerClass> ().POW - 6) * 0.3f) / (10 - 6);
						g = (ball.GetComponent<Rigidbody2D> ().gravityScale) * -9.8f;
						n9 = Mathf.Sqrt (Mathf.Abs ((r16 * g) / (2 * Mathf.Sin (nn) * Mathf.Cos (nn))));
						ball.GetComponent<Rigidbody2D> ().AddForce (Vector2.right * n9);
					}
				}
				// Recording "Passor 1" as last touch lets Update switch the home side to
				// "deffence" once the ball crosses the handover threshold.
				state = "jakhali";
				jakhali = false;
				ControlScript.lastTouchP2 = "Passor 1";
				ControlScript.TwoHit++;
				ControlScript.spikeCountAwaySet++;
				BallScript.nameAudio = "hitsoftjakhali1";
				BallScript.playAudio = true;
				ReciveScript.firstRecive = true;
				ControlScript.changeStateHome ("recive");
			}else{
				// rs is fetched again by name if it is null before activeAttack is set on it.
				if (!ControlScript.learngame && ControlScript.selectT != 1 && ControlScript.selectT != 4) {
					if (rs == null) {
						rs = (ReciveScript)GameObject.Find ("Libero").GetComponent (typeof(ReciveScript));
					}
					rs.activeAttack = true;
				}
				ControlScript.TwoHit++;
				// Gravity is fixed at 0.3 before solving, so the arc matches the gravity the ball
				// flies with until Update slows it.
				ball.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
				float n8 = 0f;
				float r7 = 0f;
				float a = 0.0f;
				// Each state has its own target and start speed. The default sp1/sp2 target is
				// 0.13 along x and 1.63 up from startPosition, at speed 2.8. "fastSp1" uses 2.2
				// and "fastSp2" 2.6. The poshtKh states aim about 2.2 beyond with 3.5 or 3.8. The
				// speed search below raises any speed that is too low.
				if (ControlScript.player1 == "left") {
					n8 = (startPosition.x - 0.13f) - ball.transform.position.x;
					r7 = (startPosition.y + 1.63f) - ball.transform.position.y;
					a = 2.8f;
					if (state == "fastSp1") {
						a = 2.2f;
						if (!sp1.GetComponent<Animator> ().GetBool ("Simple")) {
							sp1.GetComponent<Animator> ().speed = 2.0f;
							sp1.GetComponent<Animator> ().SetBool ("Hit", false);
							sp1.GetComponent<Animator> ().SetBool ("Not-Hit", false);
							sp1.GetComponent<Animator> ().SetBool ("Simple", true);
							sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
						}
					} else if (state == "fastSp2") {
						a = 2.6f;
						// For a fast set to sp2, sp2's set-up clip is forced 0.1 s later and sp1
						// drops to "Not-Hit" at 0.6 s.
						StartCoroutine (startAttack ("reCheckSp2", 0.1f));
						StartCoroutine (startAttack ("sp1Idle1", 0.6f));
					} else if (state == "poshtKh") {
						n8 = (startPosition.x + 2.22f) - ball.transform.position.x;
						r7 = (startPosition.y + 1.9f) - ball.transform.position.y;
						a = 3.5f;
					} else if (state == "poshtKhDown") {
						n8 = (startPosition.x + 2.25f) - ball.transform.position.x;
						r7 = (startPosition.y + 2.2f) - ball.transform.position.y;
						a = 3.8f;
						StartCoroutine (startAttack ("sp1Idle1", 0.9f));
					}
				} else {
					n8 = (startPosition.x + 0.13f) - ball.transform.position.x;
					r7 = (startPosition.y + 1.63f) - ball.transform.position.y;
					a = 2.8f;
					if (state == "fastSp1") {
						a = 2.2f;
						if (!sp1.GetComponent<Animator> ().GetBool ("Simple")) {
							sp1.GetComponent<Animator> ().speed = 2.0f;
							sp1.GetComponent<Animator> ().SetBool ("Hit", false);
							sp1.GetComponent<Animator> ().SetBool ("Not-Hit", false);
							sp1.GetComponent<Animator> ().SetBool ("Simple", true);
							sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
						}
					} else if (state == "fastSp2") {
						a = 2.6f;
						StartCoroutine (startAttack ("reCheckSp2", 0.1f));
						StartCoroutine (startAttack ("sp1Idle1", 0.6f));
					} else if (state == "poshtKh") {
						n8 = (startPosition.x - 2.22f) - ball.transform.position.x;
						r7 = (startPosition.y + 1.9f) - ball.transform.position.y;
						a = 3.5f;
					} else if (state == "poshtKhDown") {
						n8 = (startPosition.x - 2.25f) - ball.transform.position.x;
						r7 = (startPosition.y + 2.2f) - ball.transform.position.y;
						a = 3.8f;
						StartCoroutine (startAttack ("sp1Idle1", 0.9f));
					}
				}
				// This is the same discriminant search and high-arc solution as in passorPass,
				// with a as the speed and (n8, r7) as the offset to the target.
				float r3 = ball.GetComponent<Rigidbody2D> ().gravityScale * 9.8F;
				float p4 = Mathf.Pow (a, 4) - 2 * a * a * r3 * r7 - r3 * r3 * n8 * n8;
				while (p4 <= 0) {
					a = a + 0.01F;
					p4 = Mathf.Pow (a, 4) - 2 * a * a * r3 * r7 - r3 * r3 * n8 * n8;
				}
				if (p4 > 0) {
					float t5 = Mathf.Sqrt (p4);
					float at = Mathf.Atan ((a * a + t5) / (r3 * n8));
					ball.GetComponent<Rigidbody2D> ().velocity =
						new Vector2 ((n8 > 0 ? 1 : -1) * a * Mathf.Cos (at), (n8 > 0 ? 1 : -1) * a * Mathf.Sin (at));
				} 
				slowSpeed = true;
				BallScript.nameAudio = "hitsoft" + UnityEngine.Random.Range (1, 6).ToString ();
				BallScript.playAudio = true;
			}
			ballInLocation = false;
			ActicPassor = false;
			ActicAttack = true;
			// ReciveAI.startMove is raised after either kind of play.
			ReciveAI.startMove = true;
		}
	}
	/// <summary>
	/// Each call waits `time` and then runs the branch named by s. An unknown s ends at once
	/// without waiting.
	/// </summary>
	IEnumerator startAttack(string s,float time){
		if (s == "sp1Idle1") {
			yield return new WaitForSeconds (time);
			// sp1 moves to "Not-Hit" only if it is not already there.
			if (!sp1.GetComponent<Animator> ().GetBool ("Not-Hit")) {
				sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
				sp1.GetComponent<Animator> ().SetBool ("Simple", false);
			}
		} else if (s == "reCheckSp2") {
			yield return new WaitForSeconds (time);
			// sp2's set-up clip is restarted at double speed only if sp2 is not already in
			// "Simple_S2".
			if (!sp2.GetComponent<Animator> ().GetBool ("Simple_S2")) {
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", false);
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", false);
				sp2.GetComponent<Animator> ().SetBool ("Simple_S2", true);
				sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				sp2.GetComponent<Animator> ().speed = 2.0f;
			}
		} else if (s == "speedSp2") {
			yield return new WaitForSeconds (time);
			sp2.GetComponent<Animator> ().speed = 1.0f;
		} else if (s == "rotatePassor") {
			yield return new WaitForSeconds (time);
			// Turns the passer to its facing spot after a jump, unless defBadRecive is set.
			if (ControlScript.player1 == "left" && !defBadRecive) {
				transform.localScale = new Vector3 (1, 1, 1);
				transform.position = new Vector3 (18.7f, 12.9f, 0.0f);
			} else if(ControlScript.player1 == "right" && !defBadRecive){
				transform.localScale = new Vector3 (-1, 1, 1);
				transform.position = new Vector3 (18.1f, 12.9f, 0.0f);
			}
		} else if (s == "attack") {
			yield return new WaitForSeconds (time);
			// LateUpdate's speed rescale assumes this 0.3 as the old gravity. Zeroing the powers
			// and the ball's velocity ensures only the power chosen below drives the shot.
			powerF = 0f;
			powerU = 0f;
			powerD = 0f;
			ball.gameObject.GetComponent<Rigidbody2D> ().gravityScale = 0.3f;
			ball.gameObject.GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
			// With int arguments Random.Range returns 1 to 100, so r2 >= 76 is a 25% chance.
			float r2=UnityEngine.Random.Range(1, 101);
			// In learngame with selectT 3 the hit is always a forward powerF shot, and no miss is
			// rolled.
			if (ControlScript.learngame && ControlScript.selectT == 3) {
				if (state != "poshtKh" && state!="poshtKhDown") {
					if (state == "fastSp1") {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13,14,15 } [UnityEngine.Random.Range (0, 15)];
					}
				} else {
					powerF = new float[]{ 4.5f,5,5.5f,6,6.5f,7,7.5f,8,8.5f,9,9.5f,10 } [UnityEngine.Random.Range (0, 12)];
				}
			} else if (r2 >= 76 && GlobalGameData.proAway["Atc"] == 1 || r2 >= 81 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 86 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 91 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 96 && GlobalGameData.proAway["Atc"] == 5) {
				//fail attack
				failAttack = true;
				// For sp1 or sp2 a miss is a powerD or a powerF shot with equal odds, and for sp3
				// always powerF. LateUpdate then replaces these tens with its miss values.
				if (state != "poshtKh" && state!= "poshtKhDown") {
					if(UnityEngine.Random.Range(1,3) == 1){
						powerD = 10;
					}else{
						powerF = 10;
					}
				} else {
					powerF = 10f;
				}
			}else if (DefenceScript.countDeffence == 3) {
				if (state != "poshtKh" && state!="poshtKhDown") {
					r2 = UnityEngine.Random.Range (0, 100);
					// With r2 from 0 to 99, a powerU shot has a chance of 2, 5, 7, 10 or 13% for
					// Atc 1 to 5. A powerD shot has a chance of 13, 15, 18, 20 or 27%. The rest
					// are powerF, with "fastSp1" capped at 13.
					if (r2 >= 98 && GlobalGameData.proAway["Atc"] == 1 || r2 >= 95 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 93 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 90 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 87 && GlobalGameData.proAway["Atc"] == 5) {
						powerU = new float[]{ 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f, 1.1f } [UnityEngine.Random.Range (0, 11)];
					} else if (r2 >= 85 && GlobalGameData.proAway["Atc"] == 1 || r2 >= 80 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 75 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 70 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 60 && GlobalGameData.proAway["Atc"] == 5) {
						powerD = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8 } [UnityEngine.Random.Range (0, 8)];
					} else if (state == "fastSp1") {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13,14,15 } [UnityEngine.Random.Range (0, 15)];
					}
				} else {
					// Range(0, 10) returns 0 to 9, so only 9 gives the powerU shot, a 10% chance.
					r2 = UnityEngine.Random.Range (0, 10);
					if (r2 == 9f) { // 10%
						powerU = new float[]{ 0.8f, 0.9f, 1f, 1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 1.7f, 1.8f, 1.9f, 2 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 4.5f,5,5.5f,6,6.5f,7,7.5f,8,8.5f,9,9.5f,10 } [UnityEngine.Random.Range (0, 12)];
					}
				}
			} else if (DefenceScript.countDeffence == 2) {
				if (state != "poshtKh" && state!="poshtKhDown") {
					r2 = UnityEngine.Random.Range (0, 100);
					// With two defenders, Atc 1 never plays powerU, and Atc 2 to 5 play it with 2,
					// 5, 7 or 10% chance. powerD follows with 10, 13, 18, 21 or 25% for Atc 1 to
					// 5.
					if (r2 >= 98 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 95 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 93 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 90 && GlobalGameData.proAway["Atc"] == 5) {
						powerU = new float[]{ 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f, 1.1f } [UnityEngine.Random.Range (0, 11)];
					} else if (r2 >= 90 && GlobalGameData.proAway["Atc"] == 1 || r2 >= 85 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 77 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 72 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 65 && GlobalGameData.proAway["Atc"] == 5) {
						powerD = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8 } [UnityEngine.Random.Range (0, 8)];
					} else if (state == "fastSp1") {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13,14,15 } [UnityEngine.Random.Range (0, 15)];
					}
				} else {
					// Range(0, 15) returns 0 to 14, so the powerU shot has a 1 in 15 chance.
					r2 = UnityEngine.Random.Range (0, 15);
					if (r2 == 14f) {
						powerU = new float[]{ 0.8f, 0.9f, 1f, 1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 1.7f, 1.8f, 1.9f, 2 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 4.5f,5,5.5f,6,6.5f,7,7.5f,8,8.5f,9,9.5f,10 } [UnityEngine.Random.Range (0, 12)];
					}
				}
			} else {
				if (state != "poshtKh" && state!="poshtKhDown") {
					r2 = UnityEngine.Random.Range (0, 100);
					// In the remaining case powerU is never chosen. powerD has a 20, 25, 30, 35 or
					// 50% chance for Atc 1 to 5.
					if (r2 >= 80 && GlobalGameData.proAway["Atc"] == 1 || r2 >= 75 && GlobalGameData.proAway["Atc"] == 2 || r2 >= 70 && GlobalGameData.proAway["Atc"] == 3 || r2 >= 65 && GlobalGameData.proAway["Atc"] == 4 || r2 >= 50 && GlobalGameData.proAway["Atc"] == 5) {
						powerD = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8 } [UnityEngine.Random.Range (0, 8)];
					} else if (state == "fastSp1") {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 } [UnityEngine.Random.Range (0, 13)];
					} else {
						powerF = new float[]{ 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13,14,15 } [UnityEngine.Random.Range (0, 15)];
					}
				} else {
					powerF = new float[]{ 4.5f,5,5.5f,6,6.5f,7,7.5f,8,8.5f,9,9.5f,10 } [UnityEngine.Random.Range (0, 12)];
				}
			}
			// Raising attack here makes LateUpdate launch the shot in this same frame.
			attack = true;
			passorRecieved = false;
		} else if (s == "simpleSp3") {
			yield return new WaitForSeconds (time);
			// If the game has stopped by now, only reciveSelected is reset.
			rs1.reciveSelected = 0;
			if (ControlScript.gameStart) {
				if (state != "poshtKhDown") {
					// The stat holder (sp3, or sp4 for "poshtKhDown") loses 1, 2 or 3 percent for
					// level 0, 1 or 2. Other levels leave it unchanged.
					if (GlobalGameData.level == 0) {
						sp3.GetComponent<PlayerClass> ().percent -= 1.0f;
					} else if (GlobalGameData.level == 1) {
						sp3.GetComponent<PlayerClass> ().percent -= 2.0f;
					} else if (GlobalGameData.level == 2) {
						sp3.GetComponent<PlayerClass> ().percent -= 3.0f;
					}					
				}else{
					if (GlobalGameData.level == 0) {
						sp4.GetComponent<PlayerClass> ().percent -= 1.0f;
					} else if (GlobalGameData.level == 1) {
						sp4.GetComponent<PlayerClass> ().percent -= 2.0f;
					} else if (GlobalGameData.level == 2) {
						sp4.GetComponent<PlayerClass> ().percent -= 3.0f;
					}
				}
				if (state != "poshtKhDown") {
					// Both renderers get the sprite at IDC + "/F/" + IDP. Resources.Load returns
					// null for a missing path, which blanks the sprite.
					sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load (sp3.GetComponent<PlayerClass> ().IDC + "/F/" + sp3.GetComponent<PlayerClass> ().IDP, typeof(Sprite));
					sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load (sp3.GetComponent<PlayerClass> ().IDC + "/F/" + sp3.GetComponent<PlayerClass> ().IDP, typeof(Sprite));
				} else {
					sp3.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load (sp4.GetComponent<PlayerClass> ().IDC + "/F/" + sp4.GetComponent<PlayerClass> ().IDP, typeof(Sprite));
					sp3.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer> ().sprite = (Sprite)Resources.Load (sp4.GetComponent<PlayerClass> ().IDC + "/F/" + sp4.GetComponent<PlayerClass> ().IDP, typeof(Sprite));
				}
				sp3.SetActive (true);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
				sp3.GetComponent<Animator> ().SetBool ("Idle_ON", false);
				sp3.GetComponent<Animator> ().SetBool ("Simple_S3", true);
				sp3.GetComponent<PlayerClass> ().animPlay = true;

				// For the poshtKh states only, a hitter still in its set-up clip plays its not-hit
				// clip for 0.3 s and then goes idle. This resumes the same coroutine across
				// frames.
				if (sp2.GetComponent<Animator> ().GetBool ("Simple_S2")) {
					if (state == "poshtKh" || state == "poshtKhDown") {
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_Hit", false);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", true);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2", false);
						sp2.GetComponent<Animator> ().SetBool ("Idle_ON", false);
						yield return new WaitForSeconds (0.3f);
						sp2.GetComponent<Animator> ().SetBool ("Simple_S2_NOTHit", false);
						sp2.GetComponent<Animator> ().SetBool ("Idle_ON", true);
					}
				}
				if (sp1.GetComponent<Animator> ().GetBool ("Simple")) {
					if (state == "poshtKh" || state == "poshtKhDown") {
						sp1.GetComponent<Animator> ().SetBool ("Hit", false);
						sp1.GetComponent<Animator> ().SetBool ("Not-Hit", true);
						sp1.GetComponent<Animator> ().SetBool ("Simple", false);
						sp1.GetComponent<Animator> ().SetBool ("Idle-ON", false);
						yield return new WaitForSeconds (0.3f);
						sp1.GetComponent<Animator> ().SetBool ("Not-Hit", false);
						sp1.GetComponent<Animator> ().SetBool ("Idle-ON", true);
					}
				}
			}
		}else if (s == "sp3Idle") {
			// After its 5 s wait sp3 is set to idle, and 0.2 s later its PlayerClass animPlay is
			// cleared.
			yield return new WaitForSeconds (time);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_Hit", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3", false);
			sp3.GetComponent<Animator> ().SetBool ("Simple_S3_NOTHit", false);
			sp3.GetComponent<Animator> ().SetBool ("Idle_ON", true);
			yield return new WaitForSeconds (0.2f);
			sp3.GetComponent<PlayerClass> ().animPlay = false;
		} else if (s == "allow") {
			// allowattack is raised only if the game is still running when the 1.5 s wait ends.
			yield return new WaitForSeconds (time);
			if (ControlScript.gameStart) {
				allowattack = true;
			}
		} 
	}
}
