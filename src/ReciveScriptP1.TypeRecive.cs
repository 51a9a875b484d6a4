/*
 * Predicts where a moving ball will cross a set of reach points beside the player and picks a
 * reaction state from that prediction. typeRecive reads the ball's Rigidbody2D velocity and
 * position, the player's transform, the position of an object held in passor, and the static side
 * flag ControlScriptP1.player1. It writes its answer into shared fields: state names the move, xM
 * the reach distance used, yM the predicted ball height there, and TimeRecive the predicted time
 * until the ball gets there. Each probe turns a horizontal offset into a flight time and a height,
 * then tests that height against a window measured from the player's y. Almost every matching
 * window returns at once, so probe order is order of preference. The two halves of the method
 * mirror each other: one places reach points at X + offset, the other at X - offset.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ReciveScriptP1 : MonoBehaviour
{
    /// <summary>
    /// Fills state, xM, yM and TimeRecive from the ball's current motion. Probes run in this order:
    /// hand reach near the body, a standing reach sweep, a high-ball check giving Dive_B, a foot
    /// fallback, a foot sweep, then Dive_F targets from a branching search and a linear sweep. If
    /// no test matches, state keeps the "Receive" set at the start, with TimeRecive and yM at 0. xM
    /// is not reset at the start, so any path that does not write it leaves the value from an
    /// earlier call or other code.
    /// </summary>
    void typeRecive()
    {
        // g is the signed vertical acceleration used in every height prediction. With a
        // gravityScale of 1 it is -9.8, and a scale of 2 gives -19.6. It is read again on each
        // call, so a change to the ball's gravityScale affects the next prediction.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
        // These resets define the fallback result. If every later test fails, the method ends with
        // "Receive", TimeRecive 0 and yM 0. The Dive_B and untargeted Dive_F exits also leave
        // TimeRecive and yM at these values.
        state = "Receive";
        TimeRecive = 0;
        yM = 0;
        // Only the exact string "left" selects the half that adds offsets to the player's x. Any
        // other value, including null, runs the mirrored half further down.
        if (ControlScriptP1.player1 == "left")
        {
            // Measuring the angle against the absolute horizontal speed keeps theta between -π/2
            // and π/2. Cos(theta) is therefore never negative, so V*Cos(theta) equals |vx| and
            // V*Sin(theta) equals vy. For a velocity of (-2, 0), theta is 0. The value goes into
            // the field theta, which every probe in this call reuses.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // TR is the time the ball needs to cover the horizontal gap to the point 0.28 right of
            // the player: gap divided by |vx|. Example: X = 0 and the ball at x = 1 moving at (-2,
            // 0) give a gap of 0.72 and TR = 0.72 / 2 = 0.36. The gap is an absolute value, so a
            // reach point on the far side of the ball still gets a positive time. The divisor is
            // zero when the ball has no horizontal speed.
            float TR = Mathf.Abs(Mathf.Abs(transform.position.x + 0.28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // Predicted height at time TR, from y = yb - |vy*TR + g*TR²/2|. In the example, with
            // yb = 1.6 and g = -9.8, vy*TR is 0 and g*TR²/2 = -9.8*0.1296/2 = -0.635, so y = 1.6 -
            // 0.635 = 0.965. Because the displacement is wrapped in Mathf.Abs, y never exceeds yb.
            // With vy = 3 and TR = 0.1 the displacement is 0.3 - 0.049 = 0.251, and y = yb -
            // 0.251.
            float y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
            // X, Y and V cache the player position and ball speed for the dive search further
            // down. The hand, stand and foot probes read the same quantities directly from the
            // transforms and the Rigidbody2D.
            float X = transform.position.x; float Y = transform.position.y; float V = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            // xb and yb are the starting point of every later prediction. Nothing in this method
            // moves the ball or the player, so they stay valid for the whole call.
            float xb = ball.transform.position.x; float yb = ball.transform.position.y;
            // This half analyses only a ball at or to the right of the player. A ball already to
            // the left goes straight to Dive_B in the final else. With X = 0, a ball at x = 0
            // passes the >= test, while one at x = -0.01 does not.
            if (xb >= X)
            {
                // manoH marks that the first probe found the ball at foot height. The result is
                // held only as a fallback: later hand and stand probes can still return something
                // else. It is acted on only after the high-ball check.
                bool manoH = false; 
                //Manos
                if (y > transform.position.y - .15f && y <= transform.position.y + .04f)
                {
                    // The .28 probe has three windows. The hands take (Y - .15, Y + .04] and
                    // return Receive; Stand takes (Y + .084, Y + .235]; foot height [Y - .46, Y -
                    // .15] is recorded without returning. The running example gives y = 0.965 with
                    // Y = 1, which lies in (0.85, 1.04], so the call ends as Receive with xM .28,
                    // yM .965 and TimeRecive .36. A ball at y = 1.165 (yb = 1.8) would instead end
                    // as Stand at .28.
                    state = "Receive"; xM = .28f; yM = y; TimeRecive = TR; return;
                }
                else if (y > transform.position.y + .084f && y <= transform.position.y + .235f)
                { state = "Stand"; xM = .28f; yM = y; TimeRecive = TR; return; }
                else if (y >= transform.position.y - .460f && y <= transform.position.y - .15f) { state = "Foot"; xM = .28f; yM = y; TimeRecive = TR; manoH = true; }

                // Control reaches this line when the .28 height fit no window, or only the foot
                // window. A height in (Y + .04, Y + .084] fits none of the three .28 windows, so
                // such a ball moves on to these wider probes. Foot example: X = 0, Y = 1, ball at
                // x = 1 with yb = 1.3 moving at (-2, 0) gives y = 0.665 at .28. That is inside
                // [0.54, 0.85], so manoH is set and the search continues here.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                // Each step from here moves the reach point toward the ball, which shortens TR.
                // For a ball with vy <= 0 and g <= 0, a shorter TR means a smaller drop, so y
                // rises from probe to probe.
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                // From 0.30 on, the hand window's top is Y + .084, which covers the gap left open
                // at 0.28. In the foot example the 0.30 probe gives TR = 0.35 and y = 1.3 -
                // 4.9*0.1225 = 0.700. That is still at or below 0.85, so it falls through.
                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .3f; yM = y; TimeRecive = TR; return;
                }
                // At 0.33 the foot example gives TR = 0.335 and y ≈ 0.750, still too low for the
                // hand window.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .33f; yM = y; TimeRecive = TR; return;
                }

                //=====================================0.35-----------
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                // At 0.35 the foot example gives TR = 0.325 and y = 1.3 - 4.9*0.1056 ≈ 0.782.
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .35f; yM = y; TimeRecive = TR; return;
                }
                // At 0.38 the foot example gives TR = 0.31 and y ≈ 0.829, just below the window's
                // open bottom at 0.85.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .38f; yM = y; TimeRecive = TR; return;
                }
                // Same hand window as the previous probes, tested 0.41 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                // In the foot example the 0.41 probe gives TR = 0.295 and y = 1.3 - 4.9*0.087 ≈
                // 0.874, inside (0.85, 1.084]. The call therefore returns Receive with xM .41,
                // even though manoH was set. A later hand match replaces the recorded foot
                // fallback.
                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .41f; yM = y; TimeRecive = TR; return;
                }
                // 0.44 is the last and farthest hand probe.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);


                // This window is the widest of the hand windows, reaching up to Y + .24. A ball
                // that misses all hand probes moves on to reach points closer to the player's own
                // x.
                if (y > transform.position.y - .15f && y <= transform.position.y + .240f)
                {
                    state = "Receive"; xM = .44f; yM = y; TimeRecive = TR; return;
                }
                // The standing sweep starts here. Offsets step back toward the player (.229, .061,
                // .031, .004) while the windows move up. For these four probes, xM equals the
                // offset that matched.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                // Window (Y + .119, Y + .247] at .229. Both ends are above the Stand window used
                // at .28, so the two overlap only in (Y + .119, Y + .235].
                if (y > transform.position.y + .119f && y <= transform.position.y + .247f)
                { state = "Stand"; xM = .229f; yM = y; TimeRecive = TR; return; }
                // Example: X = 0, Y = 1, ball at x = 0.5 with yb = 1.5 moving at (-2, 0). Every
                // earlier probe predicts between about 1.41 and 1.50, above their windows. Here TR
                // = 0.439 / 2 = 0.2195 and y = 1.5 - 4.9*0.0482 ≈ 1.264.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                // In the example, 1.264 lies in (1.22, 1.319], so the call returns Stand with xM
                // .061, yM ≈ 1.264 and TimeRecive ≈ 0.22.
                if (y > transform.position.y + .22f && y <= transform.position.y + .319f)
                { state = "Stand"; xM = .061f; yM = y; TimeRecive = TR; return; }
                // At .031 the window is (Y + .233, Y + .34].
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.233f && y <= transform.position.y + .34f)
                { state = "Stand"; xM = .031f; yM = y; TimeRecive = TR; return; }
                // At .004 the window is (Y + .248, Y + .394]. It is the highest standing window,
                // and it is tested with the reach point almost over the player's own x.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.248f && y <= transform.position.y + .394f)
                { state = "Stand"; xM = .004f; yM = y; TimeRecive = TR; return; }
                // Offset 0 predicts the ball's height at the player's own x, with TR = |X - xb| /
                // |vx|. This probe and the six after it (.05, .1, .15, .2, .25 and -.02) share the
                // window (Y + .194, Y + .268]. All seven store xM = .51 whatever offset matched;
                // only yM and TimeRecive carry that probe's own values.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // Second of the shared-window probes, 0.05 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // Same window again, at 0.1 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // Same window again, at 0.15 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // Same window again, at 0.2 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // Same window again, at 0.25 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; } 
                // -.02 puts the reach point slightly left of the player, on the side away from a
                // ball at xb >= X, which gives the longest TR of this sweep. The y computed here
                // is reused by the high-ball check that follows.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // High-ball check, using the -.02 prediction. A height at or above Y + .3 gives
                // Dive_B with TimeRecive from that probe; xM and yM are not written, so yM stays
                // 0. Example: X = 0, Y = 1, ball at x = 0.1 with yb = 1.5 moving at (-2, 0) misses
                // every earlier window. Here it gives TR = 0.06 and y ≈ 1.482 ≥ 1.3, so it returns
                // Dive_B. This check runs before the manoH test, so it overrides a recorded foot
                // result.
                if (y >= transform.position.y + .3f) { state = "Dive_B"; TimeRecive = TR; return; }

                // Foot fallback from the .28 probe. state, xM (.28), yM and TimeRecive were
                // written when manoH was set. Every write made since then is followed by a return,
                // so those values are still in place.
                if (manoH) { state = "Foot"; return; }

                //reporte de pies
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                // Foot sweep over offsets .47, .35, .40, .53, .60 and .66, all with the window [Y
                // - .46, Y - .15]. Unlike the hand windows, this one is closed at both ends. The
                // first match wins, so .47 is chosen over the closer .35 when both fit.
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .47f; yM = y; TimeRecive = TR; return; }
                // Second foot probe, 0.35 right of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .35f; yM = y; TimeRecive = TR; return; }
                // Third foot probe, at 0.40; xM is stored as .4.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .40f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .4f; yM = y; TimeRecive = TR; return; }
                // Fourth foot probe, at 0.53.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .53f; yM = y; TimeRecive = TR; return; }
                // Fifth foot probe, at 0.60.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .60f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .6f; yM = y; TimeRecive = TR; return; }
                // .66 is the last foot probe. If it misses, its TR and y are the values the dive
                // test below starts from.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .66f; yM = y; TimeRecive = TR; return; }

                //Caidas____________________________________________________________________________________________
                //Caida hacia el piso izquierdo
                if (y < (Y + .09f) && Mathf.Abs(X - passor.transform.position.x) > 2.47f)
                {
                    // The dive block is entered only when the .66 height is below Y + .09 and the
                    // player is more than 2.47 units from passor horizontally. Otherwise the
                    // method ends with the reset result: "Receive", TimeRecive 0. With X = 0,
                    // passor at x = 3 passes (3 > 2.47) and passor at x = 2 does not. Inside, a
                    // .66 height within [Y - .18, Y + .09] gives an immediate Dive_F with xM .66
                    // and the .66 TR.
                    if (y >= (Y - .18f) && y <= (Y + .09f))
                    { state = "Dive_F"; xM = .66f; yM = y; TimeRecive = TR; return; }
                    //Avance
                    TR = Mathf.Abs(X + 1.844f - xb) / (V * Mathf.Cos(theta));
                    // The search starts at offset 1.844 with the narrow landing window [Y - .485,
                    // Y - .464]. Each node tests one offset and branches. If the ball is still
                    // above the node's window there, the search moves to smaller offsets nearer
                    // the player; otherwise it moves to larger ones. Example: X = 0, Y = 1, ball
                    // at x = 3 with yb = 1.2 moving at (-4, 0). At 1.844, TR = 1.156 / 4 = 0.289
                    // and y = 1.2 - 4.9*0.0835 ≈ 0.791.
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // In the example, 0.791 misses [0.515, 0.536].
                    if (y >= Y - .485f && y <= Y - .464f)
                    { state = "Dive_F"; xM = 1.844f; yM = y; TimeRecive = TR; return; }
                    // In the example, 0.791 is above 0.536, so the search continues toward the
                    // player at 1.426. A ball already below the window at 1.844 takes the else
                    // branch toward 2.283.
                    if (y > Y - .464f)
                    {
                        // In the example, TR = 1.574 / 4 ≈ 0.394 and y = 1.2 - 4.9*0.155 ≈ 0.441.
                        TR = Mathf.Abs(X + 1.426f - xb) / (V * Mathf.Cos(theta));
                        y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                        // This node's window [Y - .485, Y - .334] is taller than the one at 1.844.
                        // The example's 0.441 is below 0.515, so it misses.
                        if (y >= Y - .485f && y <= Y - .334f)
                        { state = "Dive_F"; xM = 1.426f; yM = y; TimeRecive = TR; return; }
                        // In the example, 0.441 is not above Y - .334 = 0.666, so control goes to
                        // the else node at 1.557 rather than to 1.076.
                        if (y > Y - .334f)
                        {
                            // Node 1.076, reached when the ball is still above Y - .334 at 1.426.
                            // Its window is [Y - .288, Y - .073].
                            TR = Mathf.Abs(X + 1.076f - xb) / (V * Mathf.Cos(theta));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            // A height above Y - .073 sends the search to .91; anything lower goes
                            // to the group starting at 1.229.
                            if (y >= Y - .288f && y <= Y - .073f)
                            { state = "Dive_F"; xM = 1.076f; yM = y; TimeRecive = TR; return; }
                            // The else of this test is the .928 group, not a node further out.
                            if (y > Y - .073f)
                            {
                                // Node .91, with window [Y - .241, Y - .036].
                                TR = Mathf.Abs(X + .910f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                // A hit at .91 stores xM .91, matching the probe.
                                if (y >= Y - .241f && y <= Y - .036f)
                                { state = "Dive_F"; xM = .91f; yM = y; TimeRecive = TR; return; }
                                // A height above Y - .036 at .91 leads to the short-reach group
                                // from .594 to .833. A lower height leads to the group from .928
                                // to 1.061.
                                if (y > Y - .036f)
                                {
                                    // Leaf group: offsets .594, .65, .70, .708, .777, .809, .817
                                    // and .833 are tested in order. Each has its own window with a
                                    // top at Y or Y - .011, and none branches further. If none
                                    // fits, control leaves the whole search and reaches the linear
                                    // sweep.
                                    TR = Mathf.Abs(X + .594f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .230f && y <= Y)
                                    { state = "Dive_F"; xM = .594f; yM = y; TimeRecive = TR; return; }
                                    // The window at .65 is [Y - .168, Y], narrower at the bottom
                                    // than the .594 window.
                                    TR = Mathf.Abs(X + .65f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .168f && y <= Y)
                                    { state = "Dive_F"; xM = .65f; yM = y; TimeRecive = TR; return; }
                                    // The window at .70 is [Y - .194, Y].
                                    TR = Mathf.Abs(X + .70f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .194f && y <= Y)
                                    { state = "Dive_F"; xM = .7f; yM = y; TimeRecive = TR; return; }
                                    // The window at .708 is [Y - .177, Y].
                                    TR = Mathf.Abs(X + .708f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .177f && y <= Y)
                                    { state = "Dive_F"; xM = .708f; yM = y; TimeRecive = TR; return; }
                                    // The window at .777 is [Y - .174, Y].
                                    TR = Mathf.Abs(X + .777f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .174f && y <= Y)
                                    { state = "Dive_F"; xM = .777f; yM = y; TimeRecive = TR; return; }
                                    // From .809 on, the window top drops to Y - .011.
                                    TR = Mathf.Abs(X + .809f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .210f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .809f; yM = y; TimeRecive = TR; return; }
                                    // The window at .817 is [Y - .240, Y - .011].
                                    TR = Mathf.Abs(X + .817f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .240f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .817f; yM = y; TimeRecive = TR; return; }
                                    // The last probe of this leaf group is at .833, with window [Y
                                    // - .241, Y - .011].
                                    TR = Mathf.Abs(X + .833f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .241f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .833f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group for a ball not above Y - .036 at .91. Offsets
                                    // .928, .933, .985, 1.021, 1.043, 1.052 and 1.061 are tried in
                                    // order, each with a window whose top is between Y - .035 and
                                    // Y - .069.
                                    TR = Mathf.Abs(X + .928f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .270f && y <= Y - .036f)
                                    { state = "Dive_F"; xM = .928f; yM = y; TimeRecive = TR; return; }
                                    // The window at .933 is [Y - .254, Y - .049].
                                    TR = Mathf.Abs(X + .933f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .254f && y <= Y - .049f)
                                    { state = "Dive_F"; xM = .933f; yM = y; TimeRecive = TR; return; }
                                    // At .985 the window narrows to [Y - .196, Y - .035].
                                    TR = Mathf.Abs(X + .985f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .196f && y <= Y - .035f)
                                    { state = "Dive_F"; xM = .985f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.021 is [Y - .237, Y - .069].
                                    TR = Mathf.Abs(X + 1.021f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .237f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.021f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.043 is [Y - .280, Y - .069].
                                    TR = Mathf.Abs(X + 1.043f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .280f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.043f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.052 is [Y - .282, Y - .063].
                                    TR = Mathf.Abs(X + 1.052f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .282f && y <= Y - .063f)
                                    { state = "Dive_F"; xM = 1.052f; yM = y; TimeRecive = TR; return; }
                                    // The last probe of the group is at 1.061. A miss here falls
                                    // out to the linear sweep.
                                    TR = Mathf.Abs(X + 1.061f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .285f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.061f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else
                            {
                                // Node 1.229, reached when the ball is below Y - .334 at 1.426 is
                                // not the case but it is at or below Y - .073 at 1.076. Its window
                                // is [Y - .297, Y - .142].
                                TR = Mathf.Abs(X + 1.229f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                // A hit stores xM 1.229, with the probe's own yM and TimeRecive.
                                if (y >= Y - .297f && y <= Y - .142f)
                                { state = "Dive_F"; xM = 1.229f; yM = y; TimeRecive = TR; return; }
                                // Above Y - .142 at 1.229, the search goes to the group from 1.087
                                // to 1.202, offsets nearer the player. Otherwise it goes to the
                                // group from 1.282 to 1.424.
                                if (y > Y - .142f)
                                {
                                    // Leaf group from 1.087 to 1.202. The windows sit between Y -
                                    // .321 and Y - .075 and are tried in order.
                                    TR = Mathf.Abs(X + 1.087f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .292f && y <= Y - .075f)
                                    { state = "Dive_F"; xM = 1.0877f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.094f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .286f && y <= Y - .080f)
                                    { state = "Dive_F"; xM = 1.094f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.114 is [Y - .297, Y - .090].
                                    TR = Mathf.Abs(X + 1.114f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .297f && y <= Y - .090f)
                                    { state = "Dive_F"; xM = 1.114f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.119f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .249f && y <= Y - .092f)
                                    { state = "Dive_F"; xM = 1.119f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.152 is [Y - .232, Y - .107], the narrowest
                                    // of this group.
                                    TR = Mathf.Abs(X + 1.152f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .232f && y <= Y - .107f)
                                    { state = "Dive_F"; xM = 1.152f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.184f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .321f && y <= Y - .125f)
                                    { state = "Dive_F"; xM = 1.184f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.202f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .287f && y <= Y - .148f)
                                    { state = "Dive_F"; xM = 1.202f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.282 to 1.424 for a ball not above Y - .142
                                    // at 1.229. Its windows reach lower, down to Y - .489 at
                                    // 1.409.
                                    TR = Mathf.Abs(X + 1.282f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .315f && y <= Y - .194f)
                                    { state = "Dive_F"; xM = 1.282f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.285f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .386f && y <= Y - .19f)
                                    { state = "Dive_F"; xM = 1.285f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.296 is [Y - .377, Y - .192].
                                    TR = Mathf.Abs(X + 1.296f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - 0.377f && y <= Y - .192f)
                                    { state = "Dive_F"; xM = 1.296f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.35f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .388f && y <= Y - .236f)
                                    { state = "Dive_F"; xM = 1.35f; yM = y; TimeRecive = TR; return; }
                                    // The window at 1.376 is [Y - .471, Y - .376], a lower band
                                    // than its neighbours.
                                    TR = Mathf.Abs(X + 1.376f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .471f && y <= Y - .376f)
                                    { state = "Dive_F"; xM = 1.376f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.409f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .489f && y <= Y - .326f)
                                    { state = "Dive_F"; xM = 1.409f; yM = y; TimeRecive = TR; return; }
                                    // The last probe of the group is at 1.424, with window [Y -
                                    // .485, Y - .338].
                                    TR = Mathf.Abs(X + 1.424f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .338f)
                                    { state = "Dive_F"; xM = 1.424f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 1.557, reached when the ball is not above Y - .334 at 1.426. In
                            // the example, TR = 1.443 / 4 ≈ 0.361 and y ≈ 1.2 - 0.638 = 0.562.
                            TR = Mathf.Abs(X + 1.557f - xb) / (V * Mathf.Cos(theta));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            // The example's 0.562 misses [0.515, 0.536].
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 1.557f; yM = y; TimeRecive = TR; return; }
                            // In the example, 0.562 is above 0.536, so the search moves to the
                            // 1.498 node. A ball below the window here goes to 1.69.
                            if (y > Y - .464f)
                            {
                                // In the example, TR = 1.502 / 4 ≈ 0.3755 and y = 1.2 - 4.9*0.141
                                // ≈ 0.509.
                                TR = Mathf.Abs(X + 1.498f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                // The window at 1.498 is [Y - .485, Y - .400]. The example's 0.509
                                // is below 0.515, so it misses.
                                if (y >= Y - .485f && y <= Y - .400f)
                                { state = "Dive_F"; xM = 1.498f; yM = y; TimeRecive = TR; return; }
                                // In the example, 0.509 is not above Y - .4 = 0.6, so control goes
                                // to the else group starting at 1.511.
                                if (y > Y - .400f)
                                {
                                    // Leaf group from 1.442 to 1.491. All windows start at Y -
                                    // .485, and their tops step down from Y - .358 to Y - .393 as
                                    // the offset grows.
                                    TR = Mathf.Abs(X + 1.442f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .358f)
                                    { state = "Dive_F"; xM = 1.442f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.459f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .373f)
                                    { state = "Dive_F"; xM = 1.459f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.472f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .386f)
                                    { state = "Dive_F"; xM = 1.472f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.485f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .393f)
                                    { state = "Dive_F"; xM = 1.485f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.491f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .393f)
                                    { state = "Dive_F"; xM = 1.491f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.511 to 1.538. In the example, TR = 1.489 /
                                    // 4 ≈ 0.372 and y = 1.2 - 4.9*0.1386 ≈ 0.521.
                                    TR = Mathf.Abs(X + 1.511f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    // The example's 0.521 lies in [0.515, 0.6], so the call
                                    // returns Dive_F with xM 1.511, yM ≈ 0.521 and TimeRecive ≈
                                    // 0.372.
                                    if (y >= Y - .485f && y <= Y - .400f)
                                    { state = "Dive_F"; xM = 1.511f; yM = y; TimeRecive = TR; return; }
                                    // The window top drops to Y - .417 at 1.524, then to Y - .433
                                    // for the remaining probes.
                                    TR = Mathf.Abs(X + 1.524f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .417f)
                                    { state = "Dive_F"; xM = 1.524f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.534f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.534f; yM = y; TimeRecive = TR; return; }
                                    // 1.536 and 1.538 are 0.002 apart and share the same window.
                                    TR = Mathf.Abs(X + 1.536f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.536f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.538f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.538f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else
                            {
                                // Node 1.69, reached when the ball is below the window at 1.557.
                                // Like 1.557, it uses the narrow window [Y - .485, Y - .464].
                                TR = Mathf.Abs(X + 1.69f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 1.69f; yM = y; TimeRecive = TR; return; }
                                // Above the window at 1.69, the search goes to the group from
                                // 1.576 to 1.672. Otherwise it goes to the group from 1.714 to
                                // 1.841.
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 1.576 to 1.672, each with window [Y - .485,
                                    // Y - .433], tried in the listed order.
                                    TR = Mathf.Abs(X + 1.576f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.576f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.594f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.594f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.625f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.625f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.632f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.632f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.641f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.641f; yM = y; TimeRecive = TR; return; }

                                    // The window at 1.657 matches the rest of this group.
                                    TR = Mathf.Abs(X + 1.657f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.657f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.674f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.674f; yM = y; TimeRecive = TR; return; }
                                    // 1.672 is tested after 1.674, so of the two, 1.674 is chosen
                                    // when both fit.
                                    TR = Mathf.Abs(X + 1.672f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.672f; yM = y; TimeRecive = TR; return; }
                                }
                                else   ///////1.714f
                                {
                                    // Leaf group from 1.714 to 1.841 for a ball below the window
                                    // at 1.69. It uses the same window [Y - .485, Y - .433].
                                    TR = Mathf.Abs(X + 1.714f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.714f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.751f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.751f; yM = y; TimeRecive = TR; return; }
                                    // 1.75 is tested after 1.751, so 1.751 wins a tie between
                                    // them.
                                    TR = Mathf.Abs(X + 1.75f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.75f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.80f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.8f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.817f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.817f; yM = y; TimeRecive = TR; return; }

                                    // The last three probes, at 1.837, 1.839 and 1.841, are 0.002
                                    // apart. A miss after 1.841 falls out to the linear sweep.
                                    TR = Mathf.Abs(X + 1.837f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.837f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.839f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.839f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.841f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.841f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch runs for a ball already below the window at 1.844, so it
                        // searches larger offsets, farther from the player. Node 2.283 keeps the
                        // narrow window [Y - .485, Y - .464].
                        TR = Mathf.Abs(X + 2.283f - xb) / (V * Mathf.Cos(theta));
                        y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                        if (y >= Y - .485f && y <= Y - .464f)
                        { state = "Dive_F"; xM = 2.283f; yM = y; TimeRecive = TR; return; }
                        // Above the window at 2.283, the search steps back toward 2.046; below it,
                        // it goes to 2.407.
                        if (y > Y - .464f)
                        {
                            // Node 2.046, between the first node at 1.844 and 2.283.
                            TR = Mathf.Abs(X + 2.046f - xb) / (V * Mathf.Cos(theta));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 2.046f; yM = y; TimeRecive = TR; return; }
                            // Above the window at 2.046, the search goes to node 1.935; below it,
                            // to node 2.192.
                            if (y > Y - .464f)
                            {
                                // Node 1.935. It splits into the group from 1.857 to 1.931 and the
                                // group from 1.943 to 2.023.
                                TR = Mathf.Abs(X + 1.935f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 1.935f; yM = y; TimeRecive = TR; return; }
                                // Above the window at 1.935, the search takes the smaller offsets
                                // from 1.857.
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 1.857 to 1.931. All from here to the end of
                                    // the tree use [Y - .485, Y - .464].
                                    TR = Mathf.Abs(X + 1.857f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.857f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.871f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.871f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.90f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.9f; yM = y; TimeRecive = TR; return; }
                                    // Same window, at 1.91.
                                    TR = Mathf.Abs(X + 1.91f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.91f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.913f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.913f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.923f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.923f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.931f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.931f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.943 to 2.023, for a ball below the window
                                    // at 1.935.
                                    TR = Mathf.Abs(X + 1.943f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.943f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.963f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.963f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.969f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.969f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.977f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.977f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 1.988f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.988f; yM = y; TimeRecive = TR; return; }
                                    // Same window, at 2.007.
                                    TR = Mathf.Abs(X + 2.007f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.007f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.023f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.023f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else//2.192
                            {
                                // Node 2.192, for a ball below the window at 2.046.
                                TR = Mathf.Abs(X + 2.192f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.192f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.069 to 2.163, for a ball above the window
                                    // at 2.192.
                                    TR = Mathf.Abs(X + 2.069f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.069f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.083f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.083f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.118f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.118f; yM = y; TimeRecive = TR; return; }
                                    // 2.12 follows 2.118 only 0.002 further out.
                                    TR = Mathf.Abs(X + 2.12f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.12f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.129f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.129f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.142f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.142f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.159f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.159f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.163f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.163f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.195 to 2.26, for a ball below the window
                                    // at 2.192.
                                    TR = Mathf.Abs(X + 2.195f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.195f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.218f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.218f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.227f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.227f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.233f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.233f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.251f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.251f; yM = y; TimeRecive = TR; return; }
                                    // 2.247 is tested after 2.251, so 2.251 wins a tie between
                                    // them.
                                    TR = Mathf.Abs(X + 2.247f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.247f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.26f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.26f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                        else //2.407
                        {
                            // Node 2.407, for a ball below the window at 2.283.
                            TR = Mathf.Abs(X + 2.407f - xb) / (V * Mathf.Cos(theta));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 2.407f; yM = y; TimeRecive = TR; return; }
                            if (y > Y - .464f)
                            {
                                // Node 2.34, for a ball above the window at 2.407.
                                TR = Mathf.Abs(X + 2.34f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.34f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.281 to 2.331, for a ball above the window
                                    // at 2.34.
                                    TR = Mathf.Abs(X + 2.281f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.281f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.3f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.3f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.317f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.317f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.322f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.322f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.326f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.326f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.331f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.331f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.346 to 2.398, for a ball below the window
                                    // at 2.34.
                                    TR = Mathf.Abs(X + 2.346f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.346f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.363f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.363f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.371f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.371f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.375f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.375f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.378f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.378f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.392f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.392f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.398f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.398f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else//2.452
                            {
                                // Node 2.452, for a ball below the window at 2.407. It is the
                                // farthest node of the tree.
                                TR = Mathf.Abs(X + 2.452f - xb) / (V * Mathf.Cos(theta));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.452f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.418 to 2.448, for a ball above the window
                                    // at 2.452.
                                    TR = Mathf.Abs(X + 2.418f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.418f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.426f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.426f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.432f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.432f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.441f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.441f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.445f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.445f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.448f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.448f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.459 to 2.51, for a ball below the window
                                    // at 2.452. 2.51 is the largest offset the tree tests.
                                    TR = Mathf.Abs(X + 2.459f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.459f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.468f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.468f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.473f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.473f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.483f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.483f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.490f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.490f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs(X + 2.495f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.495f; yM = y; TimeRecive = TR; return; }
                                    // Last tree probe. After a miss, control falls through every
                                    // closing brace to the linear sweep.
                                    TR = Mathf.Abs(X + 2.51f - xb) / (V * Mathf.Cos(theta));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.51f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                    }

                    // Linear sweep, reached when no tree probe matched. Offsets run from .75 to
                    // 2.55, and the windows widen and drop with distance: from [Y - .21, Y + .04]
                    // at .75 down to [Y - .63, Y - .42] from 1.78 on. Each hit stores its own
                    // offset as xM.
                    TR = Mathf.Abs(X + .75f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .21f && y <= Y + .04f)
                    { state = "Dive_F"; xM = .75f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + .85f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .25f && y <= Y + .02f)
                    { state = "Dive_F"; xM = .85f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .25f && y <= Y)
                    { state = "Dive_F"; xM = 1f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.1f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // Some upper bounds from here on are double literals such as Y - .04, so the
                    // float values are widened to double for those comparisons.
                    if (y >= Y - .27f && y <= Y - .04)
                    { state = "Dive_F"; xM = 1.1f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.200f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .32f && y <= Y - .120)
                    { state = "Dive_F"; xM = 1.2f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.300f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .4f && y <= Y - .190)
                    { state = "Dive_F"; xM = 1.3f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.400f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .480f && y <= Y - .260)
                    { state = "Dive_F"; xM = 1.4f; yM = y; TimeRecive = TR; return; }
                    // From 1.5 on, the window bottom reaches Y - .6, lower than any window in the
                    // tree.
                    TR = Mathf.Abs(X + 1.50f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .6f && y <= Y - .34)
                    { state = "Dive_F"; xM = 1.5f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.54f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .38)
                    { state = "Dive_F"; xM = 1.54f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.58f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.58f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.64f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.64f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.7f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.7f; yM = y; TimeRecive = TR; return; }
                    // From 1.78 to 2.55, every probe shares the window [Y - .63, Y - .42].
                    TR = Mathf.Abs(X + 1.78f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.78f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.85f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.85f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 1.93f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.93f; yM = y; TimeRecive = TR; return; }

                    // Same window, at 2.0.
                    TR = Mathf.Abs(X + 2f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.08f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.08f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.15f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.15f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.21f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.21f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.28f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.28f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.33f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.33f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.37f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.37f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.41f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.41f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.44f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.44f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.480f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.48f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.500f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.5f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs(X + 2.53f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.53f; yM = y; TimeRecive = TR; return; }
                    // The last sweep probe is at 2.55. Its y is reused by the next test.
                    TR = Mathf.Abs(X + 2.55f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.55f; yM = y; TimeRecive = TR; return; }
                    // If the 2.55 height is below Y - .5 and the ball started more than .47 right
                    // of the player, the result is Dive_F with no target. xM, yM and TimeRecive
                    // are not written, so TimeRecive and yM stay 0 and xM keeps its old value.
                    // With X = 0, a ball at xb = 0.5 qualifies and one at xb = 0.4 does not.
                    if (y < (Y - .5f) && xb > X + .47f)
                    { state = "Dive_F"; return; }
                    // Final probe at .5. A height below Y - .15 still gives Dive_F, with xM and
                    // TimeRecive set to 0 and yM left at 0.
                    TR = Mathf.Abs(X + .5f - xb) / (V * Mathf.Cos(theta));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // Any other height ends the method with the reset result: "Receive",
                    // TimeRecive 0, yM 0.
                    if (y < Y - .15f)
                    { state = "Dive_F"; xM = 0; TimeRecive = 0; return; }
                }
            }
            else
            {
                // Reached for a ball left of the player (xb < X). Dive_B is chosen without any
                // prediction. TimeRecive and yM stay 0, and xM is unchanged.
                state = "Dive_B"; return;
            }
        }
        else//Atras inicio
        {
            // Mirror half, for any side value other than "left". theta is computed the same way.
            // Reach points are X - offset, on the player's left, and xM still stores the unsigned
            // offset.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // TR for the point .28 left of the player. Example: X = 0, ball at x = -1 moving at
            // (2, 0) with yb = 1.6. The gap is |-0.28 + 1| = 0.72 and TR = 0.36, giving y = 0.965,
            // a Receive at .28 as on the other side.
            float TR = Mathf.Abs(Mathf.Abs(transform.position.x - .28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // Same height formula as the other half, so y can never come out above yb.
            float y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
            // The cached values are used by the dive search of this half.
            float X = transform.position.x; float Y = transform.position.y; float V = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            float xb = ball.transform.position.x; float yb = ball.transform.position.y;
            // This half handles a ball at or left of the player; a ball to its right goes to
            // Dive_B. The test reads the transforms directly; the values equal xb and X.
            if (ball.transform.position.x <= transform.position.x)
            {
                // manoH plays the same fallback role here as in the other half.
                bool manoH = false;
                //Manos
                if (y > transform.position.y - .15f && y <= transform.position.y + .04f)
                {
                    // The .28 windows are the same as on the other side: hands (Y - .15, Y + .04],
                    // Stand (Y + .084, Y + .235], foot [Y - .46, Y - .15] without a return.
                    state = "Receive"; xM = .28f; yM = y; TimeRecive = TR; return;
                }
                else if (y > transform.position.y + .084f && y <= transform.position.y + .235f)
                { state = "Stand"; xM = .28f; yM = y; TimeRecive = TR; return; }
                else if (y >= transform.position.y - .460f && y <= transform.position.y - .15f) { state = "Foot"; xM = .28f; yM = y; TimeRecive = TR; manoH = true; }

                // Hand probes continue at .30, .33, .35, .38 and .41 left of the player, all with
                // window (Y - .15, Y + .084].
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                // The mirrored foot example (ball at x = -1, yb = 1.3, moving at (2, 0)) gives y =
                // 0.700 at .30 and misses, as on the other side.
                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .3f; yM = y; TimeRecive = TR; return;
                }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .33f; yM = y; TimeRecive = TR; return;
                }
                // The 0.35 hand probe, placed left of the player.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .35f; yM = y; TimeRecive = TR; return;
                }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .38f; yM = y; TimeRecive = TR; return;
                }
                // At .41 the mirrored foot example reaches y ≈ 0.874 and returns Receive,
                // replacing the foot fallback.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);

                if (y > transform.position.y - .15f && y <= transform.position.y + .084f)
                {
                    state = "Receive"; xM = .41f; yM = y; TimeRecive = TR; return;
                }
                // The last hand probe is at .44.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);


                // This window is the widest hand window, reaching up to Y + .24.
                if (y > transform.position.y - .15f && y <= transform.position.y + .240f)
                {
                    state = "Receive"; xM = .44f; yM = y; TimeRecive = TR; return;
                }
                // The standing sweep starts at .229, with windows that match the other half.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + .119f && y <= transform.position.y + .247f)
                { state = "Stand"; xM = .229f; yM = y; TimeRecive = TR; return; }
                // The mirrored stand example (ball at x = -0.5, yb = 1.5, moving at (2, 0)) gives
                // y ≈ 1.264 here and returns Stand with xM .061.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + .22f && y <= transform.position.y + .319f)
                { state = "Stand"; xM = .061f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.233f && y <= transform.position.y + .34f)
                { state = "Stand"; xM = .031f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.248f && y <= transform.position.y + .394f)
                { state = "Stand"; xM = .004f; yM = y; TimeRecive = TR; return; }
                // This probe and the six after it share the window (Y + .194, Y + .268] and store
                // xM .51, as on the other side.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // X + .02 puts the reach point slightly right of the player, away from a ball at
                // xb <= X. It mirrors the -.02 probe of the other half, and its y feeds the
                // high-ball check.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x + .02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y > transform.position.y + 0.194f && y <= transform.position.y + .268f)
                { state = "Stand"; xM = .51f; yM = y; TimeRecive = TR; return; }
                // A height at or above Y + .3 at the +.02 point gives Dive_B. This check takes
                // priority over the manoH fallback below.
                if (y >= transform.position.y + .3f) { state = "Dive_B"; TimeRecive = TR; return; }

                // The foot fallback keeps xM .28 and the yM and TimeRecive written by the first
                // probe.
                if (manoH) { state = "Foot"; return; }

                //reporte de pies
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                // The foot sweep tests .47, .35, .40, .53, .60 and .66 left of the player, each
                // with window [Y - .46, Y - .15].
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .47f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .35f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .40f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .4f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .53f; yM = y; TimeRecive = TR; return; }
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .60f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .6f; yM = y; TimeRecive = TR; return; }
                // .66 is the last foot probe; its y and TR feed the dive test.
                TR = Mathf.Abs(Mathf.Abs(transform.position.x - .66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                if (y >= transform.position.y - .46f && y <= transform.position.y - .15f)
                { state = "Foot"; xM = .66f; yM = y; TimeRecive = TR; return; }

                //Caidas____________________________________________________________________________________________
                //Caida hacia el piso izquierdo
                if (y < (Y + .09f) && Mathf.Abs(X - passor.transform.position.x) > 2.47f)
                {
                    // The entry test is the same as in the other half: a .66 height below Y + .09
                    // and a player more than 2.47 from passor. Without both, the reset "Receive"
                    // result stands. A .66 height in [Y - .18, Y + .09] gives Dive_F at .66 at
                    // once.
                    if (y >= (Y - .18f) && y <= (Y + .09f))
                    { state = "Dive_F"; xM = .66f; yM = y; TimeRecive = TR; return; }
                    //Avance
                    TR = Mathf.Abs((X - 1.844f - xb) / (V * Mathf.Cos(theta)));
                    // Here Mathf.Abs wraps the whole quotient, but the divisor V*Cos(theta) is
                    // never negative, so TR equals the other half's value. Mirrored example: ball
                    // at x = -3 with yb = 1.2 moving at (4, 0). At 1.844, TR = |0 - 1.844 + 3| / 4
                    // = 0.289 and y ≈ 0.791.
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // Node windows and branch directions match the other half. In the mirrored
                    // example, 0.791 misses [0.515, 0.536].
                    if (y >= Y - .485f && y <= Y - .464f)
                    { state = "Dive_F"; xM = 1.844f; yM = y; TimeRecive = TR; return; }
                    // The example's 0.791 is above the window, so the search moves to 1.426.
                    if (y > Y - .464f)
                    {
                        // In the mirrored example this gives y ≈ 0.441, which misses [0.515,
                        // 0.666] and is not above it, so control goes to node 1.557.
                        TR = Mathf.Abs((X - 1.426f - xb) / (V * Mathf.Cos(theta)));
                        y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                        if (y >= Y - .485f && y <= Y - .334f)
                        { state = "Dive_F"; xM = 1.426f; yM = y; TimeRecive = TR; return; }
                        if (y > Y - .334f)
                        {
                            // Node 1.076, for a ball still above Y - .334 at 1.426.
                            TR = Mathf.Abs((X - 1.076f - xb) / (V * Mathf.Cos(theta)));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .288f && y <= Y - .073f)
                            { state = "Dive_F"; xM = 1.076f; yM = y; TimeRecive = TR; return; }
                            if (y > Y - .073f)
                            {
                                // Node .91, splitting into the group from .594 to .833 and the
                                // group from .928 to 1.061.
                                TR = Mathf.Abs((X - .910f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .241f && y <= Y - .036f)
                                { state = "Dive_F"; xM = .91f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .036f)
                                {
                                    // The leaf group from .594 to .833 has windows topped at Y or
                                    // Y - .011, as on the other side.
                                    TR = Mathf.Abs((X - .594f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .230f && y <= Y)
                                    { state = "Dive_F"; xM = .594f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .65f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .168f && y <= Y)
                                    { state = "Dive_F"; xM = .65f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .7f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .194f && y <= Y)
                                    { state = "Dive_F"; xM = .7f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .708f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .177f && y <= Y)
                                    { state = "Dive_F"; xM = .708f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .777f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .174f && y <= Y)
                                    { state = "Dive_F"; xM = .777f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .809f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .210f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .809f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .817f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .240f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .817f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .833f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .241f && y <= Y - .011f)
                                    { state = "Dive_F"; xM = .833f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from .928 to 1.061, for a ball not above Y - .036
                                    // at .91.
                                    TR = Mathf.Abs((X - .928f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .270f && y <= Y - .036f)
                                    { state = "Dive_F"; xM = .928f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .933f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .254f && y <= Y - .049f)
                                    { state = "Dive_F"; xM = .933f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - .985f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .196f && y <= Y - .035f)
                                    { state = "Dive_F"; xM = .985f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.021f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .237f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.021f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.043f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .280f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.043f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.052f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .282f && y <= Y - .063f)
                                    { state = "Dive_F"; xM = 1.052f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.061f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .285f && y <= Y - .069f)
                                    { state = "Dive_F"; xM = 1.061f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else
                            {
                                // Node 1.229, window [Y - .297, Y - .142].
                                TR = Mathf.Abs((X - 1.229f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .297f && y <= Y - .142f)
                                { state = "Dive_F"; xM = 1.229f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .142f)
                                {
                                    // Leaf group from 1.087 to 1.202, for a ball above Y - .142 at
                                    // 1.229.
                                    TR = Mathf.Abs((X - 1.087f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .292f && y <= Y - .075f)
                                    { state = "Dive_F"; xM = 1.0877f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.094f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .286f && y <= Y - .080f)
                                    { state = "Dive_F"; xM = 1.094f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.114f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .297f && y <= Y - .090f)
                                    { state = "Dive_F"; xM = 1.114f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.119f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .249f && y <= Y - .092f)
                                    { state = "Dive_F"; xM = 1.119f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.152f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .232f && y <= Y - .107f)
                                    { state = "Dive_F"; xM = 1.152f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.184f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .321f && y <= Y - .125f)
                                    { state = "Dive_F"; xM = 1.184f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.202f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .287f && y <= Y - .148f)
                                    { state = "Dive_F"; xM = 1.202f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.282 to 1.424, with windows reaching down
                                    // to Y - .489.
                                    TR = Mathf.Abs((X - 1.282f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .315f && y <= Y - .194f)
                                    { state = "Dive_F"; xM = 1.282f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.285f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .386f && y <= Y - .19f)
                                    { state = "Dive_F"; xM = 1.285f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.296f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - 0.377f && y <= Y - .192f)
                                    { state = "Dive_F"; xM = 1.296f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.35f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .388f && y <= Y - .236f)
                                    { state = "Dive_F"; xM = 1.35f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.376f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .471f && y <= Y - .376f)
                                    { state = "Dive_F"; xM = 1.376f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.409f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .489f && y <= Y - .326f)
                                    { state = "Dive_F"; xM = 1.409f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.424f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .338f)
                                    { state = "Dive_F"; xM = 1.424f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 1.557. In the mirrored example, y ≈ 0.562 misses [0.515, 0.536]
                            // and is above it, so the search goes to 1.498.
                            TR = Mathf.Abs((X - 1.557f - xb) / (V * Mathf.Cos(theta)));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 1.557f; yM = y; TimeRecive = TR; return; }
                            if (y > Y - .464f)
                            {
                                // In the mirrored example, y ≈ 0.509 at 1.498 misses [0.515, 0.6]
                                // and is not above it, so control goes to the group starting at
                                // 1.511.
                                TR = Mathf.Abs((X - 1.498f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .400f)
                                { state = "Dive_F"; xM = 1.498f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .400f)
                                {
                                    // Leaf group from 1.442 to 1.491, with window tops stepping
                                    // from Y - .358 to Y - .393.
                                    TR = Mathf.Abs((X - 1.442f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .358f)
                                    { state = "Dive_F"; xM = 1.442f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.459f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .373f)
                                    { state = "Dive_F"; xM = 1.459f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.472f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .386f)
                                    { state = "Dive_F"; xM = 1.472f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.485f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .393f)
                                    { state = "Dive_F"; xM = 1.485f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.491f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .393f)
                                    { state = "Dive_F"; xM = 1.491f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // In the mirrored example, y ≈ 0.521 at 1.511 lies in [0.515,
                                    // 0.6], so the call returns Dive_F with xM 1.511 and
                                    // TimeRecive ≈ 0.372.
                                    TR = Mathf.Abs((X - 1.511f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .400f)
                                    { state = "Dive_F"; xM = 1.511f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.524f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .417f)
                                    { state = "Dive_F"; xM = 1.524f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.534f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.534f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.536f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.536f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.538f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.538f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else
                            {
                                // Node 1.69, for a ball below the window at 1.557.
                                TR = Mathf.Abs((X - 1.69f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 1.69f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 1.576 to 1.672, window [Y - .485, Y - .433].
                                    TR = Mathf.Abs((X - 1.576f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.576f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.594f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.594f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.625f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.625f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.632f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.632f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.641f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.641f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.657f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.657f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.674f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.674f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.672f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.672f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.714 to 1.841, window [Y - .485, Y - .433].
                                    TR = Mathf.Abs((X - 1.714f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.714f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.751f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.751f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.75f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.75f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.80f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.8f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.817f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.817f; yM = y; TimeRecive = TR; return; }

                                    TR = Mathf.Abs((X - 1.837f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.837f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.839f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.839f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.841f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .433f)
                                    { state = "Dive_F"; xM = 1.841f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Node 2.283 opens the far branch, for a ball already below the window at
                        // 1.844.
                        TR = Mathf.Abs((X - 2.283f - xb) / (V * Mathf.Cos(theta)));
                        y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                        if (y >= Y - .485f && y <= Y - .464f)
                        { state = "Dive_F"; xM = 2.283f; yM = y; TimeRecive = TR; return; }
                        if (y > Y - .464f)
                        {
                            // Node 2.046. Above the window the search goes to 1.935; below it, to
                            // 2.192.
                            TR = Mathf.Abs((X - 2.046f - xb) / (V * Mathf.Cos(theta)));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 2.046f; yM = y; TimeRecive = TR; return; }
                            if (y > Y - .464f)
                            {
                                // Node 1.935, splitting into the groups from 1.857 to 1.931 and
                                // from 1.943 to 2.023.
                                TR = Mathf.Abs((X - 1.935f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 1.935f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 1.857 to 1.931. From here to the end of the
                                    // tree, every window is [Y - .485, Y - .464].
                                    TR = Mathf.Abs((X - 1.857f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.857f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.871f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.871f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.90f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.9f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.91f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.91f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.913f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.913f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.923f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.923f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.931f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.931f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 1.943 to 2.023.
                                    TR = Mathf.Abs((X - 1.943f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.943f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.963f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.963f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.969f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.969f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.977f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.977f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 1.988f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 1.988f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.007f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.007f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.023f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.023f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else//2.192
                            {
                                // Node 2.192, splitting into the groups from 2.069 to 2.163 and
                                // from 2.195 to 2.26.
                                TR = Mathf.Abs((X - 2.192f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.192f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.069 to 2.163.
                                    TR = Mathf.Abs((X - 2.069f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.069f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.083f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.083f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.118f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.118f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.12f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.12f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.129f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.129f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.142f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.142f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.159f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.159f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.163f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.163f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.195 to 2.26.
                                    TR = Mathf.Abs((X - 2.195f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.195f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.218f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.218f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.227f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.227f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.233f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.233f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.251f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.251f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.247f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.247f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.26f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.26f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                        else //2.407
                        {
                            // Node 2.407, for a ball below the window at 2.283.
                            TR = Mathf.Abs((X - 2.407f - xb) / (V * Mathf.Cos(theta)));
                            y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                            if (y >= Y - .485f && y <= Y - .464f)
                            { state = "Dive_F"; xM = 2.407f; yM = y; TimeRecive = TR; return; }
                            if (y > Y - .464f)
                            {
                                // Node 2.34, splitting into the groups from 2.281 to 2.331 and
                                // from 2.346 to 2.398.
                                TR = Mathf.Abs((X - 2.34f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.34f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.281 to 2.331.
                                    TR = Mathf.Abs((X - 2.281f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.281f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.3f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.3f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.317f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.317f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.322f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.322f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.326f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.326f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.331f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.331f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.346 to 2.398.
                                    TR = Mathf.Abs((X - 2.346f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.346f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.363f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.363f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.371f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.371f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.375f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.375f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.378f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.378f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.392f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.392f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.398f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.398f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                            else//2.452
                            {
                                // Node 2.452, the farthest node of this half.
                                TR = Mathf.Abs((X - 2.452f - xb) / (V * Mathf.Cos(theta)));
                                y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                if (y >= Y - .485f && y <= Y - .464f)
                                { state = "Dive_F"; xM = 2.452f; yM = y; TimeRecive = TR; return; }
                                if (y > Y - .464f)
                                {
                                    // Leaf group from 2.418 to 2.448.
                                    TR = Mathf.Abs((X - 2.418f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.418f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.426f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.426f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.432f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.432f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.441f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.441f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.445f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.445f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.448f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.448f; yM = y; TimeRecive = TR; return; }
                                }
                                else
                                {
                                    // Leaf group from 2.459 to 2.51. A miss at 2.51 falls through
                                    // to the linear sweep.
                                    TR = Mathf.Abs((X - 2.459f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.459f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.468f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.468f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.473f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.473f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.483f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.483f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.49f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.49f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.495f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.495f; yM = y; TimeRecive = TR; return; }
                                    TR = Mathf.Abs((X - 2.51f - xb) / (V * Mathf.Cos(theta)));
                                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                                    if (y >= Y - .485f && y <= Y - .464f)
                                    { state = "Dive_F"; xM = 2.51f; yM = y; TimeRecive = TR; return; }
                                }
                            }
                        }
                    }

                    // The linear sweep runs from .75 to 2.55 left of the player, with the same
                    // windows as the other half, down to [Y - .63, Y - .42].
                    TR = Mathf.Abs((X - .75f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .21f && y <= Y + .04f)
                    { state = "Dive_F"; xM = .75f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - .85f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .25f && y <= Y + .02f)
                    { state = "Dive_F"; xM = .85f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .25f && y <= Y)
                    { state = "Dive_F"; xM = 1f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.1f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // This bound, and several after it, are double literals, so the comparison is
                    // done in double.
                    if (y >= Y - .27f && y <= Y - .04)
                    { state = "Dive_F"; xM = 1.1f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.200f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .32f && y <= Y - .120)
                    { state = "Dive_F"; xM = 1.2f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.300f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .4f && y <= Y - .190)
                    { state = "Dive_F"; xM = 1.3f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.400f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .480f && y <= Y - .260)
                    { state = "Dive_F"; xM = 1.4f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.50f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .6f && y <= Y - .34)
                    { state = "Dive_F"; xM = 1.5f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.54f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .38)
                    { state = "Dive_F"; xM = 1.54f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.58f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.58f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.64f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.64f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.7f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .41)
                    { state = "Dive_F"; xM = 1.7f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.78f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.78f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.85f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.85f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 1.93f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 1.93f; yM = y; TimeRecive = TR; return; }

                    // Same window, at 2.0 left of the player.
                    TR = Mathf.Abs((X - 2f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.08f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.08f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.15f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.15f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.21f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.21f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.28f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.28f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.33f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.33f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.37f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.37f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.41f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.41f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.44f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.44f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.480f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.48f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.500f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .630f && y <= Y - .420)
                    { state = "Dive_F"; xM = 2.5f; yM = y; TimeRecive = TR; return; }
                    TR = Mathf.Abs((X - 2.53f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.53f; yM = y; TimeRecive = TR; return; }
                    // The last sweep probe is at 2.55; its y feeds the untargeted Dive_F test.
                    TR = Mathf.Abs((X - 2.55f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    if (y >= Y - .63f && y <= Y - .42)
                    { state = "Dive_F"; xM = 2.55f; yM = y; TimeRecive = TR; return; }
                    // Mirrored condition: the ball must start more than .47 left of the player (xb
                    // < X - .47). With X = 0, xb = -0.5 qualifies and xb = -0.4 does not. xM, yM
                    // and TimeRecive are not written.
                    if (y < (Y - .5f) && xb < X - .47f)
                    { state = "Dive_F"; return; }
                    // Final probe .5 left of the player.
                    TR = Mathf.Abs((X - .5f - xb) / (V * Mathf.Cos(theta)));
                    y = yb - Mathf.Abs(V * Mathf.Sin(theta) * TR + g * TR * TR / 2);
                    // A height below Y - .15 gives Dive_F with xM and TimeRecive set to 0. Any
                    // other height leaves the reset "Receive" result.
                    if (y < Y - .15f)
                    { state = "Dive_F"; xM = 0f; TimeRecive = 0f; return; }
                }
            }
            else
            {
                // Reached for a ball right of the player on this side. Dive_B is chosen without
                // prediction, and TimeRecive and yM remain 0.
                state = "Dive_B"; return;
            }
        }
    }
}
