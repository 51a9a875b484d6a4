/*
 * Chooses how a computer-controlled player reacts to an incoming ball. It predicts the ball's
 * height at a long, fixed list of horizontal offsets from the player and takes the first offset
 * whose height falls inside the band tied to one reaction. The single method reads the ball's
 * Rigidbody2D velocity and position, this player's position, the static ControlScript3.player1
 * side flag, the reciveS setting and the passor object. It writes its choice into the shared
 * fields state, xM, yM and TimeRecive, and for foot touches also animPlay. Every candidate uses
 * the same projectile formula, so each stored result carries the flight time to that offset and
 * the height predicted there. The two halves of the method run the same search, subtracting
 * toward-ball offsets from the player's x when player1 is "left" and adding them otherwise, and
 * the ball must carry a Rigidbody2D for any of it to run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class ReciveAI2 : MonoBehaviour
{
	/// <summary>
	/// Runs top to bottom and stops at the first candidate that fits, so the order of the blocks is
	/// the priority order. Close receives come first, then foot and standing touches, then a
	/// backward dive for a ball predicted well above the player, then wider receives and foot
	/// touches, and last the forward-dive search. When nothing fits, the method ends with state
	/// "Receive" and TimeRecive 0 from its first lines, while xM and yM keep whatever an earlier
	/// call left in them. Moving a block changes which reaction wins wherever two bands overlap.
	/// </summary>
	private void typeRecive()
	{
		// Effective vertical acceleration of the ball in world units per second squared, negative
		// for a positive gravity scale. With gravityScale 1 it is -9.8, and with 0.5 it is -4.9.
		// Every height prediction below uses this value, so the search follows whatever gravity
		// scale the ball's body has at the moment of the call.
		this.g = this.ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
		// Defaults that stand when no candidate fits: the reaction stays "Receive" and the flight
		// time is reset to 0. xM and yM are not reset here, so after a call without a match they
		// still hold the previous result.
		this.state = "Receive";
		this.TimeRecive = 0f;
		// Picks the search direction. With player1 exactly "left", the ball is looked for at
		// smaller x than this player and toward-ball offsets are subtracted from the player's x.
		// Any other value, including null, takes the second half, which adds them. The comparison
		// is ordinal and case-sensitive, so "Left" goes to the second half.
		if (ControlScript3.player1 == "left")
		{
			// Flight angle from the vertical velocity and the absolute horizontal velocity, so
			// theta lies between -pi/2 and pi/2 whichever way the ball travels. As a result,
			// magnitude * cos(theta) below equals the absolute horizontal speed and magnitude *
			// sin(theta) equals the vertical speed. For velocity (-3, -4), theta is about -0.927,
			// cos gives 0.6 and sin gives -0.8, which yields 3 and -4.
			this.theta = Mathf.Atan2(this.ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.x));
			// Flight time to a point 0.13 to the lower-x side of the player, computed as
			// horizontal distance over horizontal speed. With the ball 1.13 beyond that side and a
			// horizontal speed of 2, the time is 0.5. Every later block computes its num the same
			// way with its own offset.
			float num = Mathf.Abs(base.transform.position.x - 0.13f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta));
			// Predicted ball height after that time. The vertical displacement vy*t + g*t*t/2 is
			// taken as an absolute value and subtracted from the ball's current height, so the
			// prediction is never above the ball's present y. With vy 0, g -9.8 and t 0.5, the
			// displacement is -1.225 and the predicted height is 1.225 below the ball.
			float num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
			// Cached copies of the player's and the ball's positions and the ball's speed. Later
			// blocks use either these or fresh reads of transform and the Rigidbody2D. Nothing in
			// this method moves either object, so both forms give the same numbers within one
			// call.
			float x = base.transform.position.x;
			float y = base.transform.position.y;
			float magnitude = this.ball.GetComponent<Rigidbody2D>().velocity.magnitude;
			float x2 = this.ball.transform.position.x;
			float y2 = this.ball.transform.position.y;
			// The search runs only when the ball is level with the player or on its lower-x side.
			// A ball already past the player toward higher x goes straight to the backward dive at
			// the end of this half. Equal x values count as the search case.
			if (this.ball.transform.position.x <= base.transform.position.x)
			{
				// First candidate, 0.47 toward the ball. Worked case: player at x 0 and y 0, ball
				// at x -1.47 and y 1.2, velocity (-2, 0), gravity scale 1. The distance is |0 -
				// 0.47 + 1.47| = 1, so num = 1 / 2 = 0.5. The displacement is -9.8 * 0.25 / 2 =
				// -1.225, so num2 = 1.2 - 1.225 = -0.025.
				num = Mathf.Abs(x - 0.47f - x2) / (magnitude * Mathf.Cos(this.theta));
				num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				// The Receive band is open below and closed above: heights from just over y - 0.15
				// up to and including y + 0.24. The worked height -0.025 lies inside it, so that
				// case ends here as "Receive" with xM 0.47, yM -0.025 and TimeRecive 0.5.
				if (num2 > y - 0.15f && num2 <= y + 0.24f)
				{
					// Each match writes the reaction, the unsigned offset it was measured at (xM),
					// the predicted height (yM) and the flight time (TimeRecive), then returns, so
					// no later candidate is examined. xM is the size of the offset, not a world x,
					// and carries no sign; the side is given by player1.
					this.state = "Receive";
					this.xM = 0.47f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// A foot touch at this offset needs reciveS equal to 2. With any other value, a
				// ball between y - 0.46 and y - 0.15 here falls through to the next offset. The
				// edge y - 0.15 is excluded from the Receive band above and included here, so the
				// two bands meet without overlapping.
				if (this.reciveS == 2 && num2 >= y - 0.46f && num2 <= y - 0.15f)
				{
					this.state = "Foot";
					// animPlay is raised only together with a "Foot" result. No other reaction in
					// this method sets it, and none clears it.
					this.animPlay = true;
					this.xM = 0.47f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Second offset, 0.28, closer to the player than 0.47. For a ball still beyond
				// 0.47, the distance here is 0.19 longer, so the time grows by 0.19 over the
				// horizontal speed. With speed 2, that is 0.095 more than at 0.47.
				num = Mathf.Abs(x - 0.28f - x2) / (magnitude * Mathf.Cos(this.theta));
				num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				// This Receive band stops lower than the 0.47 one: its top is y + 0.04 instead of
				// y + 0.24.
				if (num2 > y - 0.15f && num2 <= y + 0.04f)
				{
					this.state = "Receive";
					this.xM = 0.28f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Stand at 0.28 needs reciveS 2 and a height from just over y + 0.24 to y + 0.43.
				// That band starts exactly where the 0.47 Receive band ends.
				if (this.reciveS == 2 && num2 > y + 0.24f && num2 <= y + 0.43f)
				{
					this.state = "Stand";
					this.xM = 0.28f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Same foot band as at 0.47, again gated on reciveS 2. It is reached only when
				// every earlier test at 0.28 has failed.
				if (this.reciveS == 2 && num2 >= y - 0.46f && num2 <= y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.28f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// From here the standing points are added to the player's x, so they lie on the
				// side away from the ball and take longer to reach than the player's own x. If the
				// ball's speed is zero, the time is infinite or NaN and the height is NaN, so
				// every band test fails and the method ends with the defaults.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.229f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				// Standing bands sit above the player's y. At 0.229 beyond the player, the ball
				// must be predicted from just over y + 0.119 up to y + 0.247.
				if (num2 > base.transform.position.y + 0.119f && num2 <= base.transform.position.y + 0.247f)
				{
					this.state = "Stand";
					// xM records 0.229, the offset at which this height was measured.
					this.xM = 0.229f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Offset 0.061 on the far side, with a band from just over y + 0.22 to y + 0.319.
				// Across 0.229, 0.061, 0.031 and 0.004, both edges rise as the offset shrinks, so
				// a ball must pass higher the nearer to the player it is met.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.061f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.22f && num2 <= base.transform.position.y + 0.319f)
				{
					this.state = "Stand";
					// xM keeps the measured offset 0.061, as the three neighbouring standing
					// candidates do.
					this.xM = 0.061f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Offset 0.031 with a band from just over y + 0.233 to y + 0.34.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.031f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.233f && num2 <= base.transform.position.y + 0.34f)
				{
					this.state = "Stand";
					this.xM = 0.031f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Offset 0.004, almost at the player's x, with a band from just over y + 0.248 to
				// y + 0.394, the highest of these four.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.004f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.248f && num2 <= base.transform.position.y + 0.394f)
				{
					this.state = "Stand";
					this.xM = 0.004f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Offset zero, the player's own x. This candidate, the offsets 0.05 through 0.3
				// below and the 0.02 test after them all share one band, from just over y + 0.194
				// to y + 0.268. All of them store xM 0.51 instead of the offset measured, so a
				// match anywhere in this run reports the same xM and differs only in yM and
				// TimeRecive.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					// The stored 0.51 is not the zero offset used to compute num and num2 above.
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.05 beyond the player, with the same band and the same stored xM as at offset
				// zero. The run steps outward by 0.05 up to 0.3. With a horizontal speed of 2,
				// each step adds 0.025 to the flight time.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.05f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.1 beyond the player; same band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.1f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.15 beyond the player; same band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.15f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.2 beyond the player; same band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.2f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.25 beyond the player; same band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.25f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Last of the 0.05 steps, 0.3 beyond the player. A miss here moves to the single
				// 0.02 point.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.3f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y + 0.194f && num2 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.02 beyond the player, computed from the cached locals. Its height is also the
				// value the backward-dive test right after it reads, so that test looks at the
				// ball 0.02 past the player's x.
				num = Mathf.Abs(x + 0.02f - x2) / (magnitude * Mathf.Cos(this.theta));
				num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > y + 0.194f && num2 <= y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// A ball predicted at or above y + 0.45 at that point becomes "Dive_B". Only
				// TimeRecive is written; xM and yM keep their previous values. Heights between y +
				// 0.268 and y + 0.45 do not trigger it and go on to the wider receive search. For
				// example, y + 0.5 dives, while y + 0.3 continues.
				if (num2 >= y + 0.45f)
				{
					this.state = "Dive_B";
					this.TimeRecive = num;
					return;
				}
				// Back on the ball side, Receive is retried at 0.3, 0.33, 0.35, 0.38, 0.41 and
				// 0.44. All use the band from just over y - 0.15 to y + 0.084, except 0.44, which
				// reaches y + 0.24. They run only after the close and standing candidates have all
				// failed.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.3f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.3f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.33 toward the ball, with the same Receive band as 0.3.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.33f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.33f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.35 toward the ball, with the same Receive band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.35f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.35f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.38 toward the ball, with the same Receive band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.38f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.38f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.41 toward the ball, with the same Receive band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.41f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.41f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.44f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				// 0.44 uses the taller top edge y + 0.24, the same as the first candidate at 0.47.
				if (num2 > base.transform.position.y - 0.15f && num2 <= base.transform.position.y + 0.24f)
				{
					this.state = "Receive";
					this.xM = 0.44f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Foot candidates from here need no reciveS check, unlike the ones at 0.47, 0.28
				// and 0.66. Each uses the inclusive band y - 0.46 to y - 0.15 and sets animPlay. A
				// ball that missed the reciveS-gated foot test at 0.47 can therefore still be
				// kicked here at the same offset.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.47f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 >= base.transform.position.y - 0.46f && num2 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.47f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// The foot offsets are tried in the order 0.47, 0.35, 0.4, 0.53, 0.6, which is not
				// sorted. When more than one of them fits, the earliest in this list is the one
				// stored.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.35f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 >= base.transform.position.y - 0.46f && num2 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.35f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.4 toward the ball with the same foot band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.4f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 >= base.transform.position.y - 0.46f && num2 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.4f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.53 toward the ball with the same foot band.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.53f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 >= base.transform.position.y - 0.46f && num2 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.53f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.6, the farthest ungated foot point.
				num = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.6f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num2 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				if (num2 >= base.transform.position.y - 0.46f && num2 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.6f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// 0.66 toward the ball. Its height num2 is reused by the gated foot test, the
				// forward-dive gate and the first forward-dive band below, so those three all
				// judge the ball at this one point.
				num = Mathf.Abs(x - 0.66f - x2) / (magnitude * Mathf.Cos(this.theta));
				num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
				// A foot touch at 0.66 again needs reciveS 2.
				if (this.reciveS == 2 && num2 >= y - 0.46f && num2 <= y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.66f;
					this.yM = num2;
					this.TimeRecive = num;
					return;
				}
				// Forward dives are considered only when the ball at 0.66 is predicted below y +
				// 0.09 and this player is more than 2.47 away in x from passor. With the player at
				// x 3 and passor at x 0, the distance of 3 passes; with passor at x 1, the
				// distance of 2 does not. If either condition fails, nothing else is tried and the
				// method ends with "Receive" and TimeRecive 0.
				if (num2 < y + 0.09f && Mathf.Abs(x - this.passor.transform.position.x) > 2.47f)
				{
					// A ball between y - 0.18 and y + 0.09 at 0.66 gives "Dive_F" at that offset
					// without further search.
					if (num2 >= y - 0.18f && num2 <= y + 0.09f)
					{
						this.state = "Dive_F";
						this.xM = 0.66f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// Start of a branching search over stored offsets, with 1.844 as the first
					// pivot. A height in its narrow band, y - 0.485 to y - 0.464, fits there. A
					// height above it sends the search to smaller offsets under the next if, and a
					// height below it to the else branch with larger offsets. For a ball still
					// farther out, a larger offset means a shorter distance and so a shorter
					// flight time.
					num = Mathf.Abs(x - 1.844f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// The pivot band is only 0.021 tall, so most balls pass through to one of the
					// two sides.
					if (num2 >= y - 0.485f && num2 <= y - 0.464f)
					{
						this.state = "Dive_F";
						this.xM = 1.844f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// Above the 1.844 band, the search tries offsets nearer the player, which take
					// longer to reach. Worked case: a height of y - 0.30 at 1.844 is above y -
					// 0.464, so 1.426 is tried next. If the height there is y - 0.40, it lies in
					// 1.426's band, y - 0.485 to y - 0.334, and the result is "Dive_F" with xM
					// 1.426.
					if (num2 > y - 0.464f)
					{
						// Second pivot, 1.426. Its band is much taller than the 1.844 one,
						// reaching up to y - 0.334.
						num = Mathf.Abs(x - 1.426f - x2) / (magnitude * Mathf.Cos(this.theta));
						num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
						if (num2 >= y - 0.485f && num2 <= y - 0.334f)
						{
							this.state = "Dive_F";
							this.xM = 1.426f;
							this.yM = num2;
							this.TimeRecive = num;
							return;
						}
						// Above 1.426's band, the search goes down to 1.076. A height below y -
						// 0.485 at 1.426 instead takes the else branch much further on, which
						// searches from 1.557 toward 1.844.
						if (num2 > y - 0.334f)
						{
							// Pivot 1.076, with band y - 0.288 to y - 0.073.
							num = Mathf.Abs(x - 1.076f - x2) / (magnitude * Mathf.Cos(this.theta));
							num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
							if (num2 >= y - 0.288f && num2 <= y - 0.073f)
							{
								this.state = "Dive_F";
								this.xM = 1.076f;
								this.yM = num2;
								this.TimeRecive = num;
								return;
							}
							// Above the 1.076 band, the search goes to 0.91. Below it, under y -
							// 0.288, it goes to the group led by 1.229.
							if (num2 > y - 0.073f)
							{
								// Pivot 0.91, with band y - 0.241 to y - 0.036.
								num = Mathf.Abs(x - 0.91f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.241f && num2 <= y - 0.036f)
								{
									this.state = "Dive_F";
									this.xM = 0.91f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								// Above 0.91's band, the list 0.594 to 0.833 is tried in order.
								// Below it, the list 0.928 to 1.061 in the else branch is tried.
								if (num2 > y - 0.036f)
								{
									// Leaf list: each entry is tried once with its own band, and
									// the first fit wins. If none fits, control leaves all the
									// nested branches and reaches the straight list that starts at
									// 0.75 further down.
									num = Mathf.Abs(x - 0.594f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									// The top edge is the player's own y, so the ball may be
									// predicted at most level with the player here.
									if (num2 >= y - 0.23f && num2 <= y)
									{
										this.state = "Dive_F";
										this.xM = 0.594f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.65 with band y - 0.168 to y.
									num = Mathf.Abs(x - 0.65f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.168f && num2 <= y)
									{
										this.state = "Dive_F";
										this.xM = 0.65f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.7 with band y - 0.194 to y.
									num = Mathf.Abs(x - 0.7f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.194f && num2 <= y)
									{
										this.state = "Dive_F";
										this.xM = 0.7f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.708 with band y - 0.177 to y.
									num = Mathf.Abs(x - 0.708f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.177f && num2 <= y)
									{
										this.state = "Dive_F";
										this.xM = 0.708f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.777 with band y - 0.174 to y.
									num = Mathf.Abs(x - 0.777f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.174f && num2 <= y)
									{
										this.state = "Dive_F";
										this.xM = 0.777f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// From 0.809 the top edge drops to y - 0.011, so a ball
									// exactly level with the player no longer fits.
									num = Mathf.Abs(x - 0.809f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.21f && num2 <= y - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.809f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.817 widens the floor to y - 0.24.
									num = Mathf.Abs(x - 0.817f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.24f && num2 <= y - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.817f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// Last entry of this leaf list. 0.833's band reaches down to y
									// - 0.241.
									num = Mathf.Abs(x - 0.833f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.241f && num2 <= y - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.833f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Else side of the 0.91 pivot, for a ball below y - 0.241
									// there. It tries offsets 0.928 to 1.061, which lie between
									// the pivots 0.91 and 1.076.
									num = Mathf.Abs(x - 0.928f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.27f && num2 <= y - 0.036f)
									{
										this.state = "Dive_F";
										this.xM = 0.928f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.933 with band y - 0.254 to y - 0.049.
									num = Mathf.Abs(x - 0.933f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.254f && num2 <= y - 0.049f)
									{
										this.state = "Dive_F";
										this.xM = 0.933f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 0.985 with band y - 0.196 to y - 0.035.
									num = Mathf.Abs(x - 0.985f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.196f && num2 <= y - 0.035f)
									{
										this.state = "Dive_F";
										this.xM = 0.985f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.021 with band y - 0.237 to y - 0.069.
									num = Mathf.Abs(x - 1.021f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.237f && num2 <= y - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.021f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.043 with band y - 0.28 to y - 0.069.
									num = Mathf.Abs(x - 1.043f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.28f && num2 <= y - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.043f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.052 with band y - 0.282 to y - 0.063.
									num = Mathf.Abs(x - 1.052f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.282f && num2 <= y - 0.063f)
									{
										this.state = "Dive_F";
										this.xM = 1.052f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// Last of the 0.928 to 1.061 list. A miss here also falls
									// through to the straight list below.
									num = Mathf.Abs(x - 1.061f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.285f && num2 <= y - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.061f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
							else
							{
								// Else side of the 1.076 pivot, for a ball under y - 0.288 there.
								// 1.229 is a further pivot, with band y - 0.297 to y - 0.142.
								num = Mathf.Abs(x - 1.229f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.297f && num2 <= y - 0.142f)
								{
									this.state = "Dive_F";
									this.xM = 1.229f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								// Above 1.229's band, the search tries offsets 1.087 to 1.202,
								// between 1.076 and 1.229. Below it, the else branch tries 1.282
								// to 1.424, between 1.229 and 1.426.
								if (num2 > y - 0.142f)
								{
									// First of the 1.087 to 1.202 list, with band y - 0.292 to y -
									// 0.075.
									num = Mathf.Abs(x - 1.087f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.292f && num2 <= y - 0.075f)
									{
										this.state = "Dive_F";
										this.xM = 1.0877f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.094 with band y - 0.286 to y - 0.08.
									num = Mathf.Abs(x - 1.094f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.286f && num2 <= y - 0.08f)
									{
										this.state = "Dive_F";
										this.xM = 1.094f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.114 with band y - 0.297 to y - 0.09.
									num = Mathf.Abs(x - 1.114f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.297f && num2 <= y - 0.09f)
									{
										this.state = "Dive_F";
										this.xM = 1.114f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.119 with band y - 0.249 to y - 0.092.
									num = Mathf.Abs(x - 1.119f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.249f && num2 <= y - 0.092f)
									{
										this.state = "Dive_F";
										this.xM = 1.119f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.152 with band y - 0.232 to y - 0.107.
									num = Mathf.Abs(x - 1.152f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.232f && num2 <= y - 0.107f)
									{
										this.state = "Dive_F";
										this.xM = 1.152f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.184 with band y - 0.321 to y - 0.125.
									num = Mathf.Abs(x - 1.184f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.321f && num2 <= y - 0.125f)
									{
										this.state = "Dive_F";
										this.xM = 1.184f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.202, the last before the 1.229 pivot, with band y - 0.287
									// to y - 0.148.
									num = Mathf.Abs(x - 1.202f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.287f && num2 <= y - 0.148f)
									{
										this.state = "Dive_F";
										this.xM = 1.202f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 1.282 to 1.424, reached when the ball is below y -
									// 0.297 at 1.229. Their floors go down to about y - 0.49,
									// close to the floor of the pivot bands further out.
									num = Mathf.Abs(x - 1.282f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.315f && num2 <= y - 0.194f)
									{
										this.state = "Dive_F";
										this.xM = 1.282f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.285 with band y - 0.386 to y - 0.19.
									num = Mathf.Abs(x - 1.285f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.386f && num2 <= y - 0.19f)
									{
										this.state = "Dive_F";
										this.xM = 1.285f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.296 with band y - 0.377 to y - 0.192.
									num = Mathf.Abs(x - 1.296f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.377f && num2 <= y - 0.192f)
									{
										this.state = "Dive_F";
										this.xM = 1.296f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.35 with band y - 0.388 to y - 0.236.
									num = Mathf.Abs(x - 1.35f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.388f && num2 <= y - 0.236f)
									{
										this.state = "Dive_F";
										this.xM = 1.35f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.376f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									// 1.376 has a short band, y - 0.471 to y - 0.376.
									if (num2 >= y - 0.471f && num2 <= y - 0.376f)
									{
										this.state = "Dive_F";
										this.xM = 1.376f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.409f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									// 1.409 reaches lowest of this list, down to y - 0.489.
									if (num2 >= y - 0.489f && num2 <= y - 0.326f)
									{
										this.state = "Dive_F";
										this.xM = 1.409f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.424f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									// 1.424, just short of the 1.426 pivot, with band y - 0.485 to
									// y - 0.338.
									if (num2 >= y - 0.485f && num2 <= y - 0.338f)
									{
										this.state = "Dive_F";
										this.xM = 1.424f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
						}
						else
						{
							// Else side of the 1.426 pivot, for a ball below y - 0.485 there.
							// 1.557 is the next pivot and shares 1.844's narrow band.
							num = Mathf.Abs(x - 1.557f - x2) / (magnitude * Mathf.Cos(this.theta));
							num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
							if (num2 >= y - 0.485f && num2 <= y - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 1.557f;
								this.yM = num2;
								this.TimeRecive = num;
								return;
							}
							// Above 1.557's band, the search goes to pivot 1.498. Below it, the
							// else branch goes to pivot 1.69.
							if (num2 > y - 0.464f)
							{
								// Pivot 1.498, with band y - 0.485 to y - 0.4.
								num = Mathf.Abs(x - 1.498f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.4f)
								{
									this.state = "Dive_F";
									this.xM = 1.498f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								// Above 1.498's band, the list 1.442 to 1.491 is tried. Below it,
								// the list 1.511 to 1.538 is tried.
								if (num2 > y - 0.4f)
								{
									// First of the 1.442 to 1.491 list, between the pivots 1.426
									// and 1.498. All share the floor y - 0.485 with tops from y -
									// 0.358 to y - 0.393.
									num = Mathf.Abs(x - 1.442f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.358f)
									{
										this.state = "Dive_F";
										this.xM = 1.442f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.459f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.373f)
									{
										this.state = "Dive_F";
										this.xM = 1.459f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.472 with top edge y - 0.386.
									num = Mathf.Abs(x - 1.472f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.386f)
									{
										this.state = "Dive_F";
										this.xM = 1.472f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.485 and the next entry, 1.491, share the band y - 0.485 to
									// y - 0.393.
									num = Mathf.Abs(x - 1.485f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.393f)
									{
										this.state = "Dive_F";
										this.xM = 1.485f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.491f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.393f)
									{
										this.state = "Dive_F";
										this.xM = 1.491f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 1.511 to 1.538, between the pivots 1.498 and 1.557.
									// The top edge tightens from y - 0.4 to y - 0.433 along the
									// list.
									num = Mathf.Abs(x - 1.511f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.4f)
									{
										this.state = "Dive_F";
										this.xM = 1.511f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.524 with top edge y - 0.417.
									num = Mathf.Abs(x - 1.524f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.417f)
									{
										this.state = "Dive_F";
										this.xM = 1.524f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.534, 1.536 and 1.538 share the band y - 0.485 to y -
									// 0.433.
									num = Mathf.Abs(x - 1.534f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.534f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.536f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.536f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.538f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.538f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
							else
							{
								// Else side of 1.557, for a ball below y - 0.485 there. Pivot 1.69
								// uses the same narrow band.
								num = Mathf.Abs(x - 1.69f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 1.69f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								// Above 1.69's band, offsets 1.576 to 1.672 are tried, all with
								// the band y - 0.485 to y - 0.433. Below it, offsets 1.714 to
								// 1.841 are tried with that same band, between 1.69 and 1.844.
								if (num2 > y - 0.464f)
								{
									// First of the 1.576 to 1.672 list, lying between the pivots
									// 1.557 and 1.69.
									num = Mathf.Abs(x - 1.576f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.576f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.594f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.594f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.625, continuing outward with the shared band.
									num = Mathf.Abs(x - 1.625f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.625f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.632f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.632f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.641f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.641f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.657f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.657f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.674f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.674f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.672 comes after 1.674 in this list. With a shared band,
									// whichever of the two fits first in list order is the one
									// stored.
									num = Mathf.Abs(x - 1.672f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.672f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// First of the 1.714 to 1.841 list, for a ball below y - 0.485
									// at 1.69.
									num = Mathf.Abs(x - 1.714f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.714f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.751f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.751f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.75 is listed after 1.751; order, not size, decides between
									// them.
									num = Mathf.Abs(x - 1.75f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.75f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.8f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.8f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.817f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.817f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.837f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.837f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.839f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.839f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// Last of the 1.714 to 1.841 list. A miss here ends the
									// branching search and control moves on to the straight list.
									num = Mathf.Abs(x - 1.841f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.841f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
						}
					}
					else
					{
						// Else side of the 1.844 pivot, for a ball below y - 0.485 there, so the
						// search moves to larger offsets with pivot 2.283. From here to the end of
						// the branching search, every pivot and leaf entry uses the same narrow
						// band, y - 0.485 to y - 0.464, so only the offset differs.
						num = Mathf.Abs(x - 2.283f - x2) / (magnitude * Mathf.Cos(this.theta));
						num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
						if (num2 >= y - 0.485f && num2 <= y - 0.464f)
						{
							this.state = "Dive_F";
							this.xM = 2.283f;
							this.yM = num2;
							this.TimeRecive = num;
							return;
						}
						// Above 2.283's band, the search goes to pivot 2.046 and then 1.935. Below
						// it, the else branch goes to pivot 2.407.
						if (num2 > y - 0.464f)
						{
							// Pivot 2.046, between 1.844 and 2.283.
							num = Mathf.Abs(x - 2.046f - x2) / (magnitude * Mathf.Cos(this.theta));
							num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
							if (num2 >= y - 0.485f && num2 <= y - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 2.046f;
								this.yM = num2;
								this.TimeRecive = num;
								return;
							}
							// Above 2.046's band, the search goes to 1.935. Below it, the else
							// branch goes to pivot 2.192.
							if (num2 > y - 0.464f)
							{
								// Pivot 1.935. Above its band, the list 1.857 to 1.931 is tried;
								// below it, the list 1.943 to 2.023.
								num = Mathf.Abs(x - 1.935f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 1.935f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								if (num2 > y - 0.464f)
								{
									// Offsets 1.857 to 1.931, between the pivots 1.844 and 1.935.
									num = Mathf.Abs(x - 1.857f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.857f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.871f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.871f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.9, continuing outward with the shared band.
									num = Mathf.Abs(x - 1.9f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.9f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.91f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.91f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.913f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.913f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.923f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.923f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.931, last before the 1.935 pivot.
									num = Mathf.Abs(x - 1.931f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.931f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 1.943 to 2.023, between 1.935 and 2.046, for a ball
									// under y - 0.485 at 1.935.
									num = Mathf.Abs(x - 1.943f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.943f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.963f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.963f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.969f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.969f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 1.977, continuing outward with the shared band.
									num = Mathf.Abs(x - 1.977f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.977f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 1.988f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.988f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.007f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.007f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.023, the last entry below the 2.046 pivot.
									num = Mathf.Abs(x - 2.023f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.023f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
							else
							{
								// Else side of 2.046. Pivot 2.192 is tried; above its band the
								// list 2.069 to 2.163 follows, below it the list 2.195 to 2.26.
								num = Mathf.Abs(x - 2.192f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.192f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								if (num2 > y - 0.464f)
								{
									// First of 2.069 to 2.163, between the pivots 2.046 and 2.192.
									num = Mathf.Abs(x - 2.069f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.069f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.083f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.083f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.118f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.118f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.12f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.12f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.129, continuing outward with the shared band.
									num = Mathf.Abs(x - 2.129f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.129f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.142f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.142f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.159f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.159f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.163, last of this list.
									num = Mathf.Abs(x - 2.163f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.163f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 2.195 to 2.26, between 2.192 and 2.283. Here 2.251
									// is listed before 2.247, so if both fit, 2.251 is stored.
									num = Mathf.Abs(x - 2.195f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.195f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.218f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.218f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.227f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.227f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.233f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.233f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.251, placed ahead of the smaller 2.247.
									num = Mathf.Abs(x - 2.251f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.251f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.247f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.247f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.26, last of this list.
									num = Mathf.Abs(x - 2.26f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.26f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
						}
						else
						{
							// Else side of 2.283, for a ball below y - 0.485 there. It tries pivot
							// 2.407.
							num = Mathf.Abs(x - 2.407f - x2) / (magnitude * Mathf.Cos(this.theta));
							num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
							if (num2 >= y - 0.485f && num2 <= y - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 2.407f;
								this.yM = num2;
								this.TimeRecive = num;
								return;
							}
							// Above 2.407's band, the search goes to pivot 2.34. Below it, the
							// else branch goes to pivot 2.452.
							if (num2 > y - 0.464f)
							{
								// Pivot 2.34, between 2.283 and 2.407.
								num = Mathf.Abs(x - 2.34f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.34f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								// Above 2.34's band, offsets 2.281 to 2.331 are tried; below it,
								// 2.346 to 2.398. The 2.281 entry sits just under the 2.283 pivot.
								if (num2 > y - 0.464f)
								{
									// First of 2.281 to 2.331.
									num = Mathf.Abs(x - 2.281f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.281f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.3f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.3f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.317f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.317f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.322f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.322f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.326, continuing outward with the shared band.
									num = Mathf.Abs(x - 2.326f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.326f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.331f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.331f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 2.346 to 2.398, between 2.34 and 2.407.
									num = Mathf.Abs(x - 2.346f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.346f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.363f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.363f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.371f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.371f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.375f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.375f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.378, continuing outward with the shared band.
									num = Mathf.Abs(x - 2.378f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.378f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.392f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.392f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.398, last before the 2.407 pivot.
									num = Mathf.Abs(x - 2.398f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.398f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
							else
							{
								// Pivot 2.452, the outermost branch. Above its band, 2.418 to
								// 2.448 are tried; below it, 2.459 to 2.51.
								num = Mathf.Abs(x - 2.452f - x2) / (magnitude * Mathf.Cos(this.theta));
								num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
								if (num2 >= y - 0.485f && num2 <= y - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.452f;
									this.yM = num2;
									this.TimeRecive = num;
									return;
								}
								if (num2 > y - 0.464f)
								{
									// First of 2.418 to 2.448, between 2.407 and 2.452.
									num = Mathf.Abs(x - 2.418f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.418f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.426f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.426f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.432f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.432f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.441f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.441f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.445, continuing outward with the shared band.
									num = Mathf.Abs(x - 2.445f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.445f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.448f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.448f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
								else
								{
									// Offsets 2.459 to 2.51, the largest in the branching search,
									// reached only after a ball has been predicted below y - 0.485
									// at 1.844, 2.283, 2.407 and 2.452.
									num = Mathf.Abs(x - 2.459f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.459f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.468f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.468f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.473f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.473f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// 2.483, continuing outward with the shared band.
									num = Mathf.Abs(x - 2.483f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.483f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.49f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.49f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									num = Mathf.Abs(x - 2.495f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.495f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
									// Last entry of the branching search. A miss in any leaf
									// reaches the straight list right after the branches.
									num = Mathf.Abs(x - 2.51f - x2) / (magnitude * Mathf.Cos(this.theta));
									num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
									if (num2 >= y - 0.485f && num2 <= y - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.51f;
										this.yM = num2;
										this.TimeRecive = num;
										return;
									}
								}
							}
						}
					}
					// Straight list, reached whenever the branching search above finds no fit. It
					// walks outward from 0.75 to 2.55 with wider bands than the branches, and the
					// floor settles at y - 0.63 from 1.54 on. Because it runs after every leaf, an
					// offset that missed in the branches can still fit here with a different band.
					num = Mathf.Abs(x - 0.75f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 0.75 accepts y - 0.21 to y + 0.04, reaching slightly above the player.
					if (num2 >= y - 0.21f && num2 <= y + 0.04f)
					{
						this.state = "Dive_F";
						this.xM = 0.75f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 0.85f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 0.85 accepts y - 0.25 to y + 0.02.
					if (num2 >= y - 0.25f && num2 <= y + 0.02f)
					{
						this.state = "Dive_F";
						this.xM = 0.85f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// At 1, the band is y - 0.25 to the player's own y.
					if (num2 >= y - 0.25f && num2 <= y)
					{
						this.state = "Dive_F";
						this.xM = 1f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.1f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// From here the top edges are double literals, so each right-hand side is
					// computed in double and the float height is widened for the comparison.
					if (num2 >= y - 0.27f && num2 <= y - 0.04)
					{
						this.state = "Dive_F";
						this.xM = 1.1f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.2f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 1.2 accepts y - 0.32 to y - 0.12. Each step outward from 1.1 to 1.5 lowers
					// both edges.
					if (num2 >= y - 0.32f && num2 <= y - 0.12)
					{
						this.state = "Dive_F";
						this.xM = 1.2f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.3f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 1.3 accepts y - 0.4 to y - 0.19.
					if (num2 >= y - 0.4f && num2 <= y - 0.19)
					{
						this.state = "Dive_F";
						this.xM = 1.3f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.4f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 1.4 accepts y - 0.48 to y - 0.26.
					if (num2 >= y - 0.48f && num2 <= y - 0.26)
					{
						this.state = "Dive_F";
						this.xM = 1.4f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.5f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 1.5 has the deepest floor before the shared one, y - 0.6.
					if (num2 >= y - 0.6f && num2 <= y - 0.34)
					{
						this.state = "Dive_F";
						this.xM = 1.5f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.54f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// From 1.54 on, the floor is y - 0.63. The ceiling drops from y - 0.38 here to
					// y - 0.41 at 1.58 and to y - 0.42 from 1.78, where it stays.
					if (num2 >= y - 0.63f && num2 <= y - 0.38)
					{
						this.state = "Dive_F";
						this.xM = 1.54f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.58f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					// 1.58 accepts y - 0.63 to y - 0.41.
					if (num2 >= y - 0.63f && num2 <= y - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.58f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.64f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.64f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// 1.7, the last with ceiling y - 0.41.
					num = Mathf.Abs(x - 1.7f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.7f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// 1.78 accepts y - 0.63 to y - 0.42; every later entry uses this band.
					num = Mathf.Abs(x - 1.78f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.78f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.85f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.85f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 1.93f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.93f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// 2 accepts y - 0.63 to y - 0.42.
					num = Mathf.Abs(x - 2f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.08f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.08f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.15f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.15f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.21f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.21f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// 2.28 accepts y - 0.63 to y - 0.42.
					num = Mathf.Abs(x - 2.28f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.28f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.33f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.33f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.37f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.37f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.41f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.41f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// 2.44 accepts y - 0.63 to y - 0.42.
					num = Mathf.Abs(x - 2.44f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.44f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.48f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.48f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.5f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.5f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					num = Mathf.Abs(x - 2.53f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.53f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// Last straight-list offset, 2.55. Its height num2 is the value the next test
					// reads.
					num = Mathf.Abs(x - 2.55f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 >= y - 0.63f && num2 <= y - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.55f;
						this.yM = num2;
						this.TimeRecive = num;
						return;
					}
					// A ball still predicted below y - 0.5 at 2.55, and more than 0.47 from the
					// player toward lower x, gives "Dive_F" with xM and TimeRecive both 0, while
					// yM keeps its previous value. Heights from y - 0.63 to y - 0.42 have already
					// matched at 2.55, so in practice this fires only for a ball below y - 0.63
					// there.
					if (num2 < y - 0.5f && x2 < x - 0.47f)
					{
						this.state = "Dive_F";
						this.xM = 0f;
						this.TimeRecive = 0f;
						return;
					}
					// Last check, at 0.7. A ball predicted below y - 0.15 there gives "Dive_F"
					// with xM and TimeRecive 0. Otherwise the method ends with the defaults,
					// "Receive" and TimeRecive 0.
					num = Mathf.Abs(x - 0.7f - x2) / (magnitude * Mathf.Cos(this.theta));
					num2 = y2 - Mathf.Abs(magnitude * Mathf.Sin(this.theta) * num + this.g * num * num / 2f);
					if (num2 < y - 0.15f)
					{
						this.state = "Dive_F";
						this.xM = 0f;
						this.TimeRecive = 0f;
						return;
					}
				}
			}
			else
			{
				// Ball past the player toward higher x: "Dive_B" is chosen without any prediction.
				// TimeRecive stays at the 0 set on entry, and xM and yM keep their earlier values.
				this.state = "Dive_B";
			}
		}
		else
		{
			// Same search for a player not marked "left". The ball is looked for at larger x, so
			// every toward-ball offset is added to the player's x and the far-side standing points
			// are subtracted. Offsets, bands, order and stored values are the same as in the first
			// half except where noted.
			this.theta = Mathf.Atan2(this.ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.x));
			// Initial time for 0.13 toward higher x, using the same distance-over-horizontal-speed
			// formula as the other half.
			float num3 = Mathf.Abs(base.transform.position.x + 0.13f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta));
			float num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
			// Cached positions and speed for this half; most of its blocks read these rather than
			// the components.
			float x3 = base.transform.position.x;
			float y3 = base.transform.position.y;
			float magnitude2 = this.ball.GetComponent<Rigidbody2D>().velocity.magnitude;
			float x4 = this.ball.transform.position.x;
			float y4 = this.ball.transform.position.y;
			// The search runs only when the ball is level with the player or at higher x. Equal x
			// values take the search here as well, so a ball exactly level with the player is
			// searched for on whichever side player1 selects.
			if (x4 >= x3)
			{
				// First candidate, 0.47 toward higher x. Worked case: player at x 0 and y 0, ball
				// at x 1.47 and y 1.2, velocity (2, 0), gravity scale 1. The distance is |0 + 0.47
				// - 1.47| = 1 and the time 0.5. The height is 1.2 - 1.225 = -0.025, which fits the
				// band below and gives "Receive" with xM 0.47.
				num3 = Mathf.Abs(x3 + 0.47f - x4) / (magnitude2 * Mathf.Cos(this.theta));
				num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				// Receive band from just over y - 0.15 up to y + 0.24, as in the other half.
				if (num4 > y3 - 0.15f && num4 <= y3 + 0.24f)
				{
					this.state = "Receive";
					this.xM = 0.47f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// A foot touch at 0.47 needs reciveS 2 and a height from y - 0.46 to y - 0.15
				// inclusive.
				if (this.reciveS == 2 && num4 >= y3 - 0.46f && num4 <= y3 - 0.15f)
				{
					this.state = "Foot";
					// animPlay is raised only with a "Foot" result, here as in the other half.
					this.animPlay = true;
					this.xM = 0.47f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.28 toward higher x. A ball beyond 0.47 is reached later here, by 0.19 over the
				// horizontal speed.
				num3 = Mathf.Abs(x3 + 0.28f - x4) / (magnitude2 * Mathf.Cos(this.theta));
				num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				// Narrower Receive band, topping out at y + 0.04.
				if (num4 > y3 - 0.15f && num4 <= y3 + 0.04f)
				{
					this.state = "Receive";
					this.xM = 0.28f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Stand at 0.28 needs reciveS 2 and a height from just over y + 0.24 to y + 0.43.
				if (this.reciveS == 2 && num4 > y3 + 0.24f && num4 <= y3 + 0.43f)
				{
					this.state = "Stand";
					this.xM = 0.28f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Gated foot band at 0.28, the last test at this offset.
				if (this.reciveS == 2 && num4 >= y3 - 0.46f && num4 <= y3 - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.28f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Far-side standing points are now subtracted (x3 - 0.229 and so on), because the
				// ball is on the higher-x side. The band here runs from just over y + 0.119 to y +
				// 0.247.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.229f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.119f && num4 <= base.transform.position.y + 0.247f)
				{
					this.state = "Stand";
					// xM keeps the measured offset 0.229.
					this.xM = 0.229f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.061 beyond the player, with a band from just over y + 0.22 to y + 0.319; both
				// edges rise as the offset shrinks.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.061f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.22f && num4 <= base.transform.position.y + 0.319f)
				{
					this.state = "Stand";
					this.xM = 0.061f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.031 beyond the player, with a band from just over y + 0.233 to y + 0.34.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.031f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.233f && num4 <= base.transform.position.y + 0.34f)
				{
					this.state = "Stand";
					this.xM = 0.031f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.004 beyond the player, with a band from just over y + 0.248 to y + 0.394.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.004f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.248f && num4 <= base.transform.position.y + 0.394f)
				{
					this.state = "Stand";
					this.xM = 0.004f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// The player's own x. From here through 0.3 beyond, plus the 0.02 test, every
				// standing candidate shares the band from just over y + 0.194 to y + 0.268 and
				// stores xM 0.51, whatever offset was measured.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.05 beyond the player toward lower x. With a horizontal speed of 2, each 0.05
				// step adds 0.025 to the time.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.05f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.1 beyond the player; same band and xM.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.1f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.15 beyond the player; same band and xM.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.15f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.2 beyond the player; same band and xM.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.2f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.25 beyond the player; same band and xM.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.25f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.3 beyond the player, the last of the 0.05 steps.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x - 0.3f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y + 0.194f && num4 <= base.transform.position.y + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.02 beyond the player, at x3 - 0.02. Its height feeds both this standing test
				// and the backward-dive test that follows.
				num3 = Mathf.Abs(x3 - 0.02f - x4) / (magnitude2 * Mathf.Cos(this.theta));
				num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > y3 + 0.194f && num4 <= y3 + 0.268f)
				{
					this.state = "Stand";
					this.xM = 0.51f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// At or above y + 0.45 at that point, the result is "Dive_B" with only TimeRecive
				// written. A ball at y + 0.3 there carries on into the wider receive search.
				if (num4 >= y3 + 0.45f)
				{
					this.state = "Dive_B";
					this.TimeRecive = num3;
					return;
				}
				// Receive is retried toward higher x at 0.3, 0.33, 0.35, 0.38, 0.41 and 0.44, with
				// the band from just over y - 0.15 to y + 0.084.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.3f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.3f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.33 toward higher x with the same band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.33f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.33f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.35 toward higher x with the same band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.35f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.35f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.38 toward higher x with the same band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.38f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.38f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.41 toward higher x with the same band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.41f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.084f)
				{
					this.state = "Receive";
					this.xM = 0.41f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.44f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				// 0.44 reaches up to y + 0.24, like the 0.47 candidate.
				if (num4 > base.transform.position.y - 0.15f && num4 <= base.transform.position.y + 0.24f)
				{
					this.state = "Receive";
					this.xM = 0.44f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Ungated foot candidates start here: no reciveS check, inclusive band y - 0.46 to
				// y - 0.15, and animPlay set on a match.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.47f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 >= base.transform.position.y - 0.46f && num4 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.47f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Foot offsets run 0.47, 0.35, 0.4, 0.53, 0.6, so an earlier listed offset wins
				// over a nearer or farther one that also fits.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.35f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 >= base.transform.position.y - 0.46f && num4 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.35f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.4 toward higher x, same foot band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.4f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 >= base.transform.position.y - 0.46f && num4 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.4f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.53 toward higher x, same foot band.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.53f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 >= base.transform.position.y - 0.46f && num4 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.53f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.6, the farthest ungated foot point.
				num3 = Mathf.Abs(Mathf.Abs(base.transform.position.x + 0.6f - this.ball.transform.position.x) / (this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(this.theta)));
				num4 = this.ball.transform.position.y - Mathf.Abs(this.ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				if (num4 >= base.transform.position.y - 0.46f && num4 <= base.transform.position.y - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.6f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// 0.66 toward higher x. This height decides the gated foot test, the forward-dive
				// gate and the first dive band.
				num3 = Mathf.Abs(x3 + 0.66f - x4) / (magnitude2 * Mathf.Cos(this.theta));
				num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
				// The foot touch at 0.66 needs reciveS 2.
				if (this.reciveS == 2 && num4 >= y3 - 0.46f && num4 <= y3 - 0.15f)
				{
					this.state = "Foot";
					this.animPlay = true;
					this.xM = 0.66f;
					this.yM = num4;
					this.TimeRecive = num3;
					return;
				}
				// Forward dives need the ball below y + 0.09 at 0.66 and more than 2.47 in x
				// between this player and passor. Player at x -3 with passor at x 0 passes (3 >
				// 2.47); with passor at x -1 the distance is 2 and the method ends with "Receive"
				// and TimeRecive 0.
				if (num4 < y3 + 0.09f && Mathf.Abs(x3 - this.passor.transform.position.x) > 2.47f)
				{
					// Height from y - 0.18 to y + 0.09 at 0.66 gives "Dive_F" there at once.
					if (num4 >= y3 - 0.18f && num4 <= y3 + 0.09f)
					{
						this.state = "Dive_F";
						this.xM = 0.66f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					// First pivot of the branching search, 1.844 toward higher x, with band y -
					// 0.485 to y - 0.464. A height above the band moves the search to smaller
					// offsets, which take longer to reach; a height below it moves the search to
					// larger offsets in the else branch.
					num3 = Mathf.Abs(x3 + 1.844f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
					{
						this.state = "Dive_F";
						this.xM = 1.844f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					// Above 1.844's band, the search goes to pivot 1.426. Worked case: y - 0.30 at
					// 1.844, then y - 0.40 at 1.426, gives "Dive_F" with xM 1.426.
					if (num4 > y3 - 0.464f)
					{
						// Pivot 1.426, with band y - 0.485 to y - 0.334.
						num3 = Mathf.Abs(x3 + 1.426f - x4) / (magnitude2 * Mathf.Cos(this.theta));
						num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
						if (num4 >= y3 - 0.485f && num4 <= y3 - 0.334f)
						{
							this.state = "Dive_F";
							this.xM = 1.426f;
							this.yM = num4;
							this.TimeRecive = num3;
							return;
						}
						// Above it, the search goes to 1.076. A ball below y - 0.485 at 1.426 goes
						// to pivot 1.557 in the else branch instead.
						if (num4 > y3 - 0.334f)
						{
							// Pivot 1.076, with band y - 0.288 to y - 0.073.
							num3 = Mathf.Abs(x3 + 1.076f - x4) / (magnitude2 * Mathf.Cos(this.theta));
							num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
							if (num4 >= y3 - 0.288f && num4 <= y3 - 0.073f)
							{
								this.state = "Dive_F";
								this.xM = 1.076f;
								this.yM = num4;
								this.TimeRecive = num3;
								return;
							}
							// Above 1.076's band, the search goes to 0.91. Below it, under y -
							// 0.288, it goes to pivot 1.229.
							if (num4 > y3 - 0.073f)
							{
								// Pivot 0.91, with band y - 0.241 to y - 0.036.
								num3 = Mathf.Abs(x3 + 0.91f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.241f && num4 <= y3 - 0.036f)
								{
									this.state = "Dive_F";
									this.xM = 0.91f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 0.91's band, the list 0.594 to 0.833 is tried. Below it,
								// the list 0.928 to 1.061 is tried.
								if (num4 > y3 - 0.036f)
								{
									// Leaf list where the first fit wins. A complete miss falls
									// through to the straight list starting at 0.75.
									num3 = Mathf.Abs(x3 + 0.594f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									// The top edge is the player's own y, so the ball may be at
									// most level with the player.
									if (num4 >= y3 - 0.23f && num4 <= y3)
									{
										this.state = "Dive_F";
										this.xM = 0.594f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.65 with band y - 0.168 to y.
									num3 = Mathf.Abs(x3 + 0.65f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.168f && num4 <= y3)
									{
										this.state = "Dive_F";
										this.xM = 0.65f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.7 with band y - 0.194 to y.
									num3 = Mathf.Abs(x3 + 0.7f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.194f && num4 <= y3)
									{
										this.state = "Dive_F";
										this.xM = 0.7f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.708 with band y - 0.177 to y.
									num3 = Mathf.Abs(x3 + 0.708f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.177f && num4 <= y3)
									{
										this.state = "Dive_F";
										this.xM = 0.708f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.777 with band y - 0.174 to y.
									num3 = Mathf.Abs(x3 + 0.777f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.174f && num4 <= y3)
									{
										this.state = "Dive_F";
										this.xM = 0.777f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// From 0.809 on, the top edge is y - 0.011.
									num3 = Mathf.Abs(x3 + 0.809f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.21f && num4 <= y3 - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.809f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 0.817f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.24f && num4 <= y3 - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.817f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.833, last of this list, with floor y - 0.241.
									num3 = Mathf.Abs(x3 + 0.833f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.241f && num4 <= y3 - 0.011f)
									{
										this.state = "Dive_F";
										this.xM = 0.833f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Below 0.91's band, offsets 0.928 to 1.061 are tried, between
									// the pivots 0.91 and 1.076.
									num3 = Mathf.Abs(x3 + 0.928f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.27f && num4 <= y3 - 0.036f)
									{
										this.state = "Dive_F";
										this.xM = 0.928f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 0.933f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.254f && num4 <= y3 - 0.049f)
									{
										this.state = "Dive_F";
										this.xM = 0.933f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 0.985 with band y - 0.196 to y - 0.035.
									num3 = Mathf.Abs(x3 + 0.985f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.196f && num4 <= y3 - 0.035f)
									{
										this.state = "Dive_F";
										this.xM = 0.985f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.021f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.237f && num4 <= y3 - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.021f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.043f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.28f && num4 <= y3 - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.043f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.052f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.282f && num4 <= y3 - 0.063f)
									{
										this.state = "Dive_F";
										this.xM = 1.052f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.061, last of this list.
									num3 = Mathf.Abs(x3 + 1.061f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.285f && num4 <= y3 - 0.069f)
									{
										this.state = "Dive_F";
										this.xM = 1.061f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
							else
							{
								// Below 1.076's band, pivot 1.229 is tried, with band y - 0.297 to
								// y - 0.142.
								num3 = Mathf.Abs(x3 + 1.229f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.297f && num4 <= y3 - 0.142f)
								{
									this.state = "Dive_F";
									this.xM = 1.229f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 1.229's band, offsets 1.087 to 1.202 are tried. Below it,
								// offsets 1.282 to 1.424 are tried.
								if (num4 > y3 - 0.142f)
								{
									// First of 1.087 to 1.202, with band y - 0.292 to y - 0.075.
									num3 = Mathf.Abs(x3 + 1.087f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.292f && num4 <= y3 - 0.075f)
									{
										this.state = "Dive_F";
										this.xM = 1.0877f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.094f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.286f && num4 <= y3 - 0.08f)
									{
										this.state = "Dive_F";
										this.xM = 1.094f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.114f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.297f && num4 <= y3 - 0.09f)
									{
										this.state = "Dive_F";
										this.xM = 1.114f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.119f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.249f && num4 <= y3 - 0.092f)
									{
										this.state = "Dive_F";
										this.xM = 1.119f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.152 with band y - 0.232 to y - 0.107.
									num3 = Mathf.Abs(x3 + 1.152f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.232f && num4 <= y3 - 0.107f)
									{
										this.state = "Dive_F";
										this.xM = 1.152f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.184f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.321f && num4 <= y3 - 0.125f)
									{
										this.state = "Dive_F";
										this.xM = 1.184f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.202, last before the 1.229 pivot.
									num3 = Mathf.Abs(x3 + 1.202f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.287f && num4 <= y3 - 0.148f)
									{
										this.state = "Dive_F";
										this.xM = 1.202f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 1.282 to 1.424 for a ball below y - 0.297 at 1.229;
									// the floors reach about y - 0.49.
									num3 = Mathf.Abs(x3 + 1.282f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.315f && num4 <= y3 - 0.194f)
									{
										this.state = "Dive_F";
										this.xM = 1.282f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.285f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.386f && num4 <= y3 - 0.19f)
									{
										this.state = "Dive_F";
										this.xM = 1.285f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.296f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.377f && num4 <= y3 - 0.192f)
									{
										this.state = "Dive_F";
										this.xM = 1.296f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.35f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.388f && num4 <= y3 - 0.236f)
									{
										this.state = "Dive_F";
										this.xM = 1.35f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.376 with the short band y - 0.471 to y - 0.376.
									num3 = Mathf.Abs(x3 + 1.376f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.471f && num4 <= y3 - 0.376f)
									{
										this.state = "Dive_F";
										this.xM = 1.376f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.409f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.489f && num4 <= y3 - 0.326f)
									{
										this.state = "Dive_F";
										this.xM = 1.409f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.424, last before the 1.426 pivot.
									num3 = Mathf.Abs(x3 + 1.424f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.338f)
									{
										this.state = "Dive_F";
										this.xM = 1.424f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
						}
						else
						{
							// Below 1.426's band, pivot 1.557 is tried with the narrow band y -
							// 0.485 to y - 0.464.
							num3 = Mathf.Abs(x3 + 1.557f - x4) / (magnitude2 * Mathf.Cos(this.theta));
							num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
							if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 1.557f;
								this.yM = num4;
								this.TimeRecive = num3;
								return;
							}
							// Above 1.557's band, the search goes to pivot 1.498. Below it, the
							// search goes to pivot 1.69.
							if (num4 > y3 - 0.464f)
							{
								// Pivot 1.498, with band y - 0.485 to y - 0.4.
								num3 = Mathf.Abs(x3 + 1.498f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.4f)
								{
									this.state = "Dive_F";
									this.xM = 1.498f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 1.498's band, offsets 1.442 to 1.491 are tried; below it,
								// 1.511 to 1.538.
								if (num4 > y3 - 0.4f)
								{
									// First of 1.442 to 1.491, all with floor y - 0.485.
									num3 = Mathf.Abs(x3 + 1.442f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.358f)
									{
										this.state = "Dive_F";
										this.xM = 1.442f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.459f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.373f)
									{
										this.state = "Dive_F";
										this.xM = 1.459f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.472f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.386f)
									{
										this.state = "Dive_F";
										this.xM = 1.472f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.485f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.393f)
									{
										this.state = "Dive_F";
										this.xM = 1.485f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.491 shares 1.485's band.
									num3 = Mathf.Abs(x3 + 1.491f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.393f)
									{
										this.state = "Dive_F";
										this.xM = 1.491f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 1.511 to 1.538, between 1.498 and 1.557, with the
									// top edge tightening to y - 0.433.
									num3 = Mathf.Abs(x3 + 1.511f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.4f)
									{
										this.state = "Dive_F";
										this.xM = 1.511f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.524f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.417f)
									{
										this.state = "Dive_F";
										this.xM = 1.524f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.534f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.534f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.536f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.536f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.538, last of this list.
									num3 = Mathf.Abs(x3 + 1.538f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.538f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
							else
							{
								// Below 1.557's band, pivot 1.69 is tried.
								num3 = Mathf.Abs(x3 + 1.69f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 1.69f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 1.69's band, offsets 1.576 to 1.672 are tried; below it,
								// 1.714 to 1.841, all with band y - 0.485 to y - 0.433.
								if (num4 > y3 - 0.464f)
								{
									// First of 1.576 to 1.672.
									num3 = Mathf.Abs(x3 + 1.576f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.576f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.594f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.594f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.625f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.625f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.632f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.632f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.641f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.641f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.657f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.657f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.674f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.674f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.672, listed after 1.674.
									num3 = Mathf.Abs(x3 + 1.672f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.672f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 1.714 to 1.841, between 1.69 and 1.844.
									num3 = Mathf.Abs(x3 + 1.714f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.714f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.751f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.751f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.75f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.75f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.8f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.8f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.817f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.817f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.837f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.837f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.839f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.839f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.841, last of this list; a miss moves on to the straight
									// list.
									num3 = Mathf.Abs(x3 + 1.841f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.433f)
									{
										this.state = "Dive_F";
										this.xM = 1.841f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
						}
					}
					else
					{
						// Below 1.844's band, the larger offsets start with pivot 2.283. All later
						// pivots and leaves use the band y - 0.485 to y - 0.464.
						num3 = Mathf.Abs(x3 + 2.283f - x4) / (magnitude2 * Mathf.Cos(this.theta));
						num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
						if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
						{
							this.state = "Dive_F";
							this.xM = 2.283f;
							this.yM = num4;
							this.TimeRecive = num3;
							return;
						}
						// Above 2.283's band, the search goes to pivot 2.046. Below it, the search
						// goes to pivot 2.407.
						if (num4 > y3 - 0.464f)
						{
							// Pivot 2.046.
							num3 = Mathf.Abs(x3 + 2.046f - x4) / (magnitude2 * Mathf.Cos(this.theta));
							num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
							if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 2.046f;
								this.yM = num4;
								this.TimeRecive = num3;
								return;
							}
							// Above 2.046's band, the search goes to pivot 1.935. Below it, the
							// search goes to pivot 2.192.
							if (num4 > y3 - 0.464f)
							{
								// Pivot 1.935.
								num3 = Mathf.Abs(x3 + 1.935f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 1.935f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 1.935's band, offsets 1.857 to 1.931 are tried; below it,
								// 1.943 to 2.023.
								if (num4 > y3 - 0.464f)
								{
									// First of 1.857 to 1.931, between the pivots 1.844 and 1.935.
									num3 = Mathf.Abs(x3 + 1.857f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.857f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.871f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.871f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.9f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.9f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.91f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.91f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.913f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.913f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.923f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.923f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 1.931, last of this list.
									num3 = Mathf.Abs(x3 + 1.931f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.931f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 1.943 to 2.023, between 1.935 and 2.046.
									num3 = Mathf.Abs(x3 + 1.943f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.943f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.963f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.963f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.969f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.969f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.977f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.977f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 1.988f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 1.988f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.007f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.007f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.023, last of this list.
									num3 = Mathf.Abs(x3 + 2.023f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.023f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
							else
							{
								// Pivot 2.192, reached below 2.046's band.
								num3 = Mathf.Abs(x3 + 2.192f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.192f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 2.192's band, offsets 2.069 to 2.163 are tried; below it,
								// 2.195 to 2.26.
								if (num4 > y3 - 0.464f)
								{
									// First of 2.069 to 2.163.
									num3 = Mathf.Abs(x3 + 2.069f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.069f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.083f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.083f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.118f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.118f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.12f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.12f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.129f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.129f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.142f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.142f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.159f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.159f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.163, last of this list.
									num3 = Mathf.Abs(x3 + 2.163f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.163f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 2.195 to 2.26; 2.251 is listed before 2.247.
									num3 = Mathf.Abs(x3 + 2.195f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.195f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.218f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.218f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.227f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.227f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.233f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.233f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.251f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.251f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.247f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.247f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.26, last of this list.
									num3 = Mathf.Abs(x3 + 2.26f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.26f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
						}
						else
						{
							// Pivot 2.407, reached below 2.283's band.
							num3 = Mathf.Abs(x3 + 2.407f - x4) / (magnitude2 * Mathf.Cos(this.theta));
							num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
							if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
							{
								this.state = "Dive_F";
								this.xM = 2.407f;
								this.yM = num4;
								this.TimeRecive = num3;
								return;
							}
							// Above 2.407's band, the search goes to pivot 2.34. Below it, the
							// search goes to pivot 2.452.
							if (num4 > y3 - 0.464f)
							{
								// Pivot 2.34.
								num3 = Mathf.Abs(x3 + 2.34f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.34f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 2.34's band, offsets 2.281 to 2.331 are tried; below it,
								// 2.346 to 2.398.
								if (num4 > y3 - 0.464f)
								{
									// First of 2.281 to 2.331.
									num3 = Mathf.Abs(x3 + 2.281f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.281f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.3f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.3f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.317f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.317f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.322f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.322f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.326f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.326f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.331, last of this list.
									num3 = Mathf.Abs(x3 + 2.331f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.331f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 2.346 to 2.398, between 2.34 and 2.407.
									num3 = Mathf.Abs(x3 + 2.346f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.346f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.363f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.363f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.371f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.371f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.375f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.375f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.378f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.378f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.392f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.392f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.398, last of this list.
									num3 = Mathf.Abs(x3 + 2.398f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.398f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
							else
							{
								// Pivot 2.452, the outermost branch.
								num3 = Mathf.Abs(x3 + 2.452f - x4) / (magnitude2 * Mathf.Cos(this.theta));
								num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
								if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
								{
									this.state = "Dive_F";
									this.xM = 2.452f;
									this.yM = num4;
									this.TimeRecive = num3;
									return;
								}
								// Above 2.452's band, offsets 2.418 to 2.448 are tried; below it,
								// 2.459 to 2.51.
								if (num4 > y3 - 0.464f)
								{
									// First of 2.418 to 2.448.
									num3 = Mathf.Abs(x3 + 2.418f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.418f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.426f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.426f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.432f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.432f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.441f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.441f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.445f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.445f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.448, last of this list.
									num3 = Mathf.Abs(x3 + 2.448f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.448f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
								else
								{
									// Offsets 2.459 to 2.51, the largest of the branching search.
									num3 = Mathf.Abs(x3 + 2.459f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.459f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.468f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.468f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.473f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.473f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.483f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.483f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.49f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.49f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									num3 = Mathf.Abs(x3 + 2.495f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.495f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
									// 2.51, the final branching entry; a miss moves on to the
									// straight list.
									num3 = Mathf.Abs(x3 + 2.51f - x4) / (magnitude2 * Mathf.Cos(this.theta));
									num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
									if (num4 >= y3 - 0.485f && num4 <= y3 - 0.464f)
									{
										this.state = "Dive_F";
										this.xM = 2.51f;
										this.yM = num4;
										this.TimeRecive = num3;
										return;
									}
								}
							}
						}
					}
					// Straight list, walking from 0.75 to 2.55 toward higher x with wider bands
					// than the branches. It is reached after any miss in the branching search.
					num3 = Mathf.Abs(x3 + 0.75f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 0.75 accepts y - 0.21 to y + 0.04.
					if (num4 >= y3 - 0.21f && num4 <= y3 + 0.04f)
					{
						this.state = "Dive_F";
						this.xM = 0.75f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 0.85f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 0.85 accepts y - 0.25 to y + 0.02.
					if (num4 >= y3 - 0.25f && num4 <= y3 + 0.02f)
					{
						this.state = "Dive_F";
						this.xM = 0.85f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1 accepts y - 0.25 up to the player's own y.
					if (num4 >= y3 - 0.25f && num4 <= y3)
					{
						this.state = "Dive_F";
						this.xM = 1f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.1f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// The top edges from here are double literals, so these comparisons are
					// evaluated in double.
					if (num4 >= y3 - 0.27f && num4 <= y3 - 0.04)
					{
						this.state = "Dive_F";
						this.xM = 1.1f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.2f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.2 accepts y - 0.32 to y - 0.12.
					if (num4 >= y3 - 0.32f && num4 <= y3 - 0.12)
					{
						this.state = "Dive_F";
						this.xM = 1.2f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.3f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.3 accepts y - 0.4 to y - 0.19.
					if (num4 >= y3 - 0.4f && num4 <= y3 - 0.19)
					{
						this.state = "Dive_F";
						this.xM = 1.3f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.4f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.4 accepts y - 0.48 to y - 0.26.
					if (num4 >= y3 - 0.48f && num4 <= y3 - 0.26)
					{
						this.state = "Dive_F";
						this.xM = 1.4f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.5f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.5 has floor y - 0.6.
					if (num4 >= y3 - 0.6f && num4 <= y3 - 0.34)
					{
						this.state = "Dive_F";
						this.xM = 1.5f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.54f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// From 1.54 on, the floor is y - 0.63 and the ceiling moves from y - 0.38 down
					// to y - 0.42.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.38)
					{
						this.state = "Dive_F";
						this.xM = 1.54f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.58f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.58 accepts y - 0.63 to y - 0.41.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.58f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.64f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.64f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.7f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.41)
					{
						this.state = "Dive_F";
						this.xM = 1.7f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.78f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 1.78 starts the shared band y - 0.63 to y - 0.42.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.78f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.85f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.85f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 1.93f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 1.93f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 2 with the shared band.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.08f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.08f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.15f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.15f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.21f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.21f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.28f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 2.28 with the shared band.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.28f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.33f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.33f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.37f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.37f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.41f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.41f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.44f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// 2.44 with the shared band.
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.44f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.48f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.48f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.5f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.5f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					num3 = Mathf.Abs(x3 + 2.53f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.53f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					// 2.55, the last straight-list offset; its height feeds the next test.
					num3 = Mathf.Abs(x3 + 2.55f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					if (num4 >= y3 - 0.63f && num4 <= y3 - 0.42)
					{
						this.state = "Dive_F";
						this.xM = 2.55f;
						this.yM = num4;
						this.TimeRecive = num3;
						return;
					}
					// Below y - 0.5 at 2.55, with the ball more than 0.47 from the player toward
					// higher x, the result is "Dive_F". Unlike the matching test in the other
					// half, this one writes neither xM nor TimeRecive, so TimeRecive keeps the 0
					// set on entry and xM and yM keep their previous values. Heights from y - 0.63
					// upward have already matched, so this fires only below y - 0.63.
					if (num4 < y3 - 0.5f && x4 > x3 + 0.47f)
					{
						this.state = "Dive_F";
						return;
					}
					// Last check at 0.7 toward higher x.
					num3 = Mathf.Abs(x3 + 0.7f - x4) / (magnitude2 * Mathf.Cos(this.theta));
					num4 = y4 - Mathf.Abs(magnitude2 * Mathf.Sin(this.theta) * num3 + this.g * num3 * num3 / 2f);
					// Below y - 0.15 at 0.7, the result is "Dive_F" with xM and TimeRecive 0.
					// Otherwise the method ends with "Receive" and TimeRecive 0.
					if (num4 < y3 - 0.15f)
					{
						this.state = "Dive_F";
						this.xM = 0f;
						this.TimeRecive = 0f;
						return;
					}
				}
			}
			else
			{
				// Ball at lower x than the player in this half: "Dive_B" with no prediction,
				// leaving TimeRecive at 0 and xM and yM unchanged.
				this.state = "Dive_B";
			}
		}
	}
}
