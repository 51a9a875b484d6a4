 /*
  * Predicts the height of the ball at a series of horizontal points beside this object, and turns
  * the first point whose height falls inside that point's band into a labelled outcome. Each probe
  * turns a horizontal offset into a flight time using the ball's horizontal speed. It then turns
  * that time into a height with constant-gravity kinematics, scaled by the ball's Rigidbody2D
  * gravity scale. Probes run in a fixed priority order: chest-height Receive, Stand, a high-ball
  * Dive_B check, Foot, and then a layered search of Dive_F points; the first hit returns. Results
  * go only into the shared fields state, xM, yM and TimeRecive. ControlScript.player1 decides
  * whether the offsets are added to or subtracted from this object's x.
  */
 using System.Collections; using System.Collections.Generic; using UnityEngine; using System;

public partial class ReciveScript : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; its only outputs are the fields g, theta, state, xM,
    /// yM and TimeRecive. Every probe below has the same shape. First t = horizontal gap /
    /// horizontal speed, then y = ballY - |vy·t + g·t²/2|, and y is tested against a band measured
    /// from this object's y. On a match the method stores the label, the probe's offset as xM, the
    /// predicted height as yM and the time as TimeRecive, then returns. So the order of the blocks
    /// is the priority order of the outcomes, and reordering them changes results.
    /// </summary>
    private void typeRecive()
    {
        // Gravity as a signed acceleration: the ball's gravity scale times -9.80. A scale of 1
        // gives g = -9.8, and a scale of 0.5 gives -4.9. It is read fresh on every call, so a
        // changed scale takes effect the next time this runs. Every probe assumes g stays constant
        // over the whole flight and includes no drag or other force, so the predicted heights are
        // exact only for a ball acted on by gravity alone.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.80f;
        // Default outcome. Every later assignment to state either returns at once or, in the
        // single chest-Foot case, is followed by a return on every path. So when no band matches
        // anywhere, the method ends with state still "Receive", TimeRecive 0 and yM 0. A caller
        // therefore cannot tell a real chest Receive from a no-match result by state alone; a
        // TimeRecive of 0 is the only sign.
        state = "Receive";
        // TimeRecive and yM are cleared so that the paths that never set them leave 0 instead of a
        // value from an earlier call. Those paths are the Dive_B outcomes, the two last-resort
        // Dive_F outcomes and the no-match default. xM is not cleared anywhere at the top, so on
        // those same paths it keeps whatever the previous call stored. Only the final 0.50
        // fallback writes xM = 0 explicitly.
        TimeRecive = 0f;
        yM = 0f;
        // Chooses which mirror image of the geometry to use. With "left", every probe point lies
        // at this object's x plus an offset, and the ball must be level with or to the right of
        // it. Any other value, including null, takes the else branch: there offsets are subtracted
        // and the ball must be level with or to the left. The else branch repeats the same
        // sequence of offsets and bands with each offset's sign flipped. xM is stored as a
        // positive distance on both sides.
        if (ControlScript.player1 == "left")
        {
            // Angle of the velocity from the horizontal, with the horizontal part made
            // non-negative. So theta lies between -π/2 and π/2, and cos(theta) is never negative.
            // Since magnitude·cos(theta) equals |vx| and magnitude·sin(theta) equals vy, the
            // probes divide by the horizontal speed and use the raw vertical speed, whichever way
            // the ball moves sideways. Example: velocity (-4, 3) gives theta ≈ 0.6435 rad, cos 0.8
            // and sin 0.6, so v·cos = 4 and v·sin = 3.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));

            //front chest
            float t1 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // t1 above is the time the ball needs to cover the horizontal gap to the point 0.28
            // out from this object: |x + 0.28 - ballX| / |vx|. This line turns that time into a
            // height, ballY - |vy·t1 + g·t1²/2|. The absolute value keeps the predicted height at
            // or below the ball's current height. It equals the real parabola when the ball has
            // dropped overall by t1, and is reflected downward when it would still be higher.
            // Example: this object at (0,0), ball at (2,1) moving (-4,0), g -9.8: t1 = 1.72/4 =
            // 0.43 and y1 = 1 - 0.906 = 0.094.
            float y1 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t1 + g * t1 * t1 / 2);
            // Snapshots for the dive search further down: this object's x and y, the ball's speed
            // and the ball's x and y. Nothing in this method moves either object, so these hold
            // the same numbers the earlier probes read through transform and GetComponent. In the
            // dive formulas, v3·cos(theta) is again the horizontal speed and v3·sin(theta) the
            // vertical speed. RefObj2 plays the role that transform.position.y plays in the
            // earlier bands.
            float RefObj = transform.position.x;
            float RefObj2 = transform.position.y;
            float v3 = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            float x4 = ball.transform.position.x;
            float y4 = ball.transform.position.y;
            // Only a ball at or to the right of this object's x is searched; a ball already to the
            // left goes straight to Dive_B at the end of this branch, with TimeRecive and yM still
            // 0. Being on the correct side of this object does not put the ball beyond every probe
            // point. A ball at +0.3 is nearer than the +0.44 probe, and that probe still gets a
            // finite time because the gap is taken as an absolute value.
            if (x4 >= RefObj)
            {
                // Records that the chest probe matched the Foot band. That match does not return,
                // so every later Receive and Stand probe can still replace it. If none does, this
                // flag makes the chest Foot result final: the Dive_B check runs first, then the
                // separate foot probes and the whole dive search are skipped.
                bool isFoot2 = false;
                // Receive band at the chest point runs from strictly above 0.15 below this
                // object's y up to 0.04 above it. The Stand band in the next branch starts only
                // above +0.084, so a height in (+0.04, +0.084] matches neither and falls through
                // to the wider probes. Example: ball at (2, 0.8) moving (-4, 0), this object at
                // (0,0): y1 = 0.8 - 0.906 = -0.106, inside the band. The result is Receive with xM
                // 0.28, yM -0.106 and TimeRecive 0.43.
                if (y1 > transform.position.y - 0.15f && y1 <= transform.position.y + 0.04f)
                {
                    state = "Receive";
                    // xM stores the probe offset as a distance, not as a world x. The world point
                    // it stands for is this object's x plus xM on this branch, and minus xM on the
                    // mirrored branch. yM, by contrast, is a world height, because y1 is computed
                    // from the ball's world y.
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    return;
                }
                else if (y1 > transform.position.y + 0.084f && y1 <= transform.position.y + 0.235f)
                {
                    // Stand at the chest point when the predicted height is above +0.084 and at
                    // most +0.235. With this object at (0,0) and the ball at (2,1) moving (-4,0),
                    // y1 = 0.094 lies in this band. The method stores Stand, xM 0.28, yM 0.094 and
                    // TimeRecive 0.43 and returns, so no outer probe gets a chance even if it
                    // would also match.
                    state = "Stand";
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    return;
                }
                else if (y1 >= transform.position.y - 0.46f && y1 <= transform.position.y - 0.15f)
                {
                    // Foot takes the low band from 0.46 to 0.15 below this object, both ends
                    // included. Its top meets the Receive band's open lower edge at -0.15, so
                    // every chest height from -0.46 to +0.04 gets a label here, and only (+0.04,
                    // +0.084] is left out. Example: ball at (2, 0.5) moving (-4, 0) gives y1 = 0.5
                    // - 0.906 = -0.406, a Foot hit that is stored but not yet returned.
                    state = "Foot";
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    // No return here, so the Foot result is only provisional. With the ball at (2,
                    // 0.6) moving (-4, 0), y1 = -0.306 sets Foot. The probes at 0.30 to 0.41 then
                    // give -0.285, -0.254, -0.234, -0.204 and -0.174, all too low. The 0.44 probe
                    // gives -0.145, inside its Receive band, so the method ends with Receive, xM
                    // 0.44 and TimeRecive 0.39.
                    isFoot2 = true;
                }
                // Second Receive probe, 0.02 further out than the chest point. A point further
                // from this object is nearer the ball, so its flight time is shorter and, for a
                // ball with no upward speed, its predicted height is higher. Example: ball at (2,
                // 0.966) moving (-4, 0) gives y1 = 0.060, in the gap between the chest bands. Here
                // t2 = 1.70/4 = 0.425 and y2 = 0.966 - 0.885 = 0.081, a Receive hit with
                // TimeRecive 0.425.
                float t2 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.30f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y2 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t2 + g * t2 * t2 / 2);
                // The band here and at 0.33 to 0.41 is (-0.15, +0.084]: the same lower edge as the
                // chest band, but reaching up to where the chest Stand band begins. A chest height
                // stranded in the gap can therefore still be caught a little further out.
                if (y2 > transform.position.y - 0.15f && y2 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.30f;
                    yM = y2;
                    TimeRecive = t2;
                    return;
                }
                // Probe at 0.33. The Receive probes at 0.30, 0.33, 0.35, 0.38 and 0.41 share one
                // band and run in ascending order, so the smallest offset whose height fits wins.
                // For a ball at (3, 0.5) moving (-5, 0), t3 = 2.67/5 = 0.534 and y3 = 0.5 - 1.397
                // = -0.897, far below the band. That ball ends up in the dive search instead.
                float t3 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y3 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t3 + g * t3 * t3 / 2);
                if (y3 > transform.position.y - 0.15f && y3 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.33f;
                    yM = y3;
                    TimeRecive = t3;
                    return;
                }
                // Probe at 0.35. The time and height use the names t4 and y4_receive because y4 is
                // already taken in this scope by the ball-height snapshot that the dive search
                // reads. C# does not allow a second local with the same name in the same method
                // body. For the ball at (2, 0.6) moving (-4, 0): t4 = 1.65/4 = 0.4125 and
                // y4_receive = -0.234, still under the band.
                float t4 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y4_receive = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t4 + g * t4 * t4 / 2);
                if (y4_receive > transform.position.y - 0.15f && y4_receive <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.35f;
                    yM = y4_receive;
                    TimeRecive = t4;
                    return;
                }
                // Probe at 0.38. Moving outward trades flight time for height. For a ball falling
                // from level flight, each 0.03 step outward here shortens t by 0.03/|vx| and
                // raises the predicted height by g·(t² - t'²)/2. With the ball at (2, 0.6) moving
                // (-4, 0), this probe gives t5 = 0.405 and y5 = -0.204, about 0.03 higher than at
                // 0.35.
                float t5 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y5 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t5 + g * t5 * t5 / 2);
                if (y5 > transform.position.y - 0.15f && y5 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.38f;
                    yM = y5;
                    TimeRecive = t5;
                    return;
                }
                // Probe at 0.41, the last with the narrow +0.084 ceiling. With the ball at (1.5,
                // 0.3) moving (-4, 0), t6 = 1.09/4 = 0.2725. Then y6 = 0.3 - 4.9·0.0743 = -0.064,
                // which fits, so the result is Receive at 0.41 unless a nearer probe matched
                // first. Here it did not: the chest probe gives 0.3 - 4.9·(1.22/4)² = -0.156, just
                // under -0.15. That puts it in the Foot band, which is stored and then overridden
                // at 0.30, where the height is -0.142.
                float t6 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y6 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t6 + g * t6 * t6 / 2);
                if (y6 > transform.position.y - 0.15f && y6 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.41f;
                    yM = y6;
                    TimeRecive = t6;
                    return;
                }
                // Outermost Receive probe at 0.44. Its band reaches up to +0.24, so it overlaps
                // the Stand bands tested next, for example (0.119, 0.247] at 0.229. Because this
                // probe runs first, any height up to +0.24 here is labelled Receive before a Stand
                // probe can claim it. With the ball at (2, 0.6) moving (-4, 0): t7 = 0.39 and y7 =
                // -0.145, a Receive hit that replaces the provisional chest Foot.
                float t7 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y7 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t7 + g * t7 * t7 / 2);
                if (y7 > transform.position.y - 0.15f && y7 <= transform.position.y + 0.24f)
                {
                    state = "Receive";
                    xM = 0.44f;
                    yM = y7;
                    TimeRecive = t7;
                    return;
                }
                // The Stand probes start here and step back toward this object and past it: 0.229,
                // 0.061, 0.031, 0.004, then 0, 0.05, 0.1, 0.15, 0.2, 0.25, and last -0.02. Their
                // bands all sit above this object's y. Example: ball at (2, 1.2) moving (-4, 0).
                // The chest gives 0.294, and the Receive probes give 0.315 and up, so nothing
                // earlier fits. Here t = 1.771/4 = 0.4428 and y = 1.2 - 0.9605 = 0.2395, inside
                // (0.119, 0.247], so the result is Stand.
                float t1_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y1_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t1_cerebrospinal + g * t1_cerebrospinal * t1_cerebrospinal / 2);
                if (y1_cerebrospinal > transform.position.y + 0.119f && y1_cerebrospinal <= transform.position.y + 0.247f)
                {
                    state = "Stand";
                    xM = 0.229f;
                    yM = y1_cerebrospinal;
                    TimeRecive = t1_cerebrospinal;
                    return;
                }
                // Probe at 0.061 with band (0.22, 0.319]. It is nearer this object than 0.229, so
                // its flight time is longer, and its band is set higher to suit. Example: ball at
                // (2, 1.42) moving (-4, 0). At 0.229 the height is 1.42 - 0.9605 = 0.4595, too
                // high. Here t = 1.939/4 = 0.4848 and y = 1.42 - 1.1514 = 0.2686, so the result is
                // Stand with xM 0.061 and TimeRecive 0.4848.
                float t2_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y2_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t2_cerebrospinal + g * t2_cerebrospinal * t2_cerebrospinal / 2);
                if (y2_cerebrospinal > transform.position.y + 0.22f && y2_cerebrospinal <= transform.position.y + 0.319f)
                {
                    state = "Stand";
                    xM = 0.061f;
                    yM = y2_cerebrospinal;
                    TimeRecive = t2_cerebrospinal;
                    return;
                }
                // Probe at 0.031, band (0.233, 0.34]. Its band overlaps the one at 0.061, so a
                // height that fits both is settled by order and 0.061 wins. For the ball at (2,
                // 1.42) moving (-4, 0) the result was already decided above. A ball 0.05 higher,
                // at (2, 1.47), gives 0.3186 at 0.061, still inside that band, so it also stops
                // there.
                float t3_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y3_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t3_cerebrospinal + g * t3_cerebrospinal * t3_cerebrospinal / 2);
                if (y3_cerebrospinal > transform.position.y + 0.233f && y3_cerebrospinal <= transform.position.y + 0.34f)
                {
                    state = "Stand";
                    xM = 0.031f;
                    yM = y3_cerebrospinal;
                    TimeRecive = t3_cerebrospinal;
                    return;
                }
                // Probe at 0.004, band (0.248, 0.394], the tallest of the Stand bands. With the
                // ball at (2, 1.55) moving (-4, 0), the earlier Stand probes give 0.5895, 0.3986
                // and 0.3720, all above their bands. Here t = 1.996/4 = 0.499 and y = 1.55 -
                // 1.2201 = 0.3299, which fits, so the result is Stand with xM 0.004.
                float t4_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y4_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t4_cerebrospinal + g * t4_cerebrospinal * t4_cerebrospinal / 2);
                if (y4_cerebrospinal > transform.position.y + 0.248f && y4_cerebrospinal <= transform.position.y + 0.394f)
                {
                    state = "Stand";
                    xM = 0.004f;
                    yM = y4_cerebrospinal;
                    TimeRecive = t4_cerebrospinal;
                    return;
                }
                // The block of probes from here to 201 shares one band, (0.194, 0.268], and checks
                // the points 0, 0.05, 0.1, 0.15, 0.2 and 0.25 in that order. The point at offset 0
                // is directly at this object's x, so t is simply the whole horizontal gap to the
                // ball divided by |vx|. For the ball at (2, 1.2) moving (-4, 0) that is t = 0.5
                // and a height of 1.2 - 1.225 = -0.025.
                float t5_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0 - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y5_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t5_cerebrospinal + g * t5_cerebrospinal * t5_cerebrospinal / 2);
                if (y5_cerebrospinal > transform.position.y + 0.194f && y5_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y5_cerebrospinal;
                    TimeRecive = t5_cerebrospinal;
                    return;
                }
                // Probe at 0.05 with the shared (0.194, 0.268] band. Being 0.05 nearer the ball
                // than the previous point, it sees the ball 0.05/|vx| seconds earlier. For a ball
                // moving at |vx| = 4 that is 0.0125 s, which for a ball already falling at a few
                // metres per second raises the prediction by only a few hundredths. Adjacent
                // points in this run therefore often fall into the same band or miss it together.
                float t6_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y6_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t6_cerebrospinal + g * t6_cerebrospinal * t6_cerebrospinal / 2);
                if (y6_cerebrospinal > transform.position.y + 0.194f && y6_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y6_cerebrospinal;
                    TimeRecive = t6_cerebrospinal;
                    return;
                }
                // Probe at 0.1, same band. Example: ball at (2, 1.1) moving (-4, 0). Every earlier
                // probe misses: the chest gives 0.194 and the 0.44 point 0.355, both outside their
                // bands; 0.229 gives 0.1395, inside (0.119, 0.247]. So this ball actually stops at
                // 0.229, which shows that a point further out in the list of Stand probes only
                // matters when the earlier ones all fail.
                float t7_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y7_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t7_cerebrospinal + g * t7_cerebrospinal * t7_cerebrospinal / 2);
                if (y7_cerebrospinal > transform.position.y + 0.194f && y7_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y7_cerebrospinal;
                    TimeRecive = t7_cerebrospinal;
                    return;
                }
                // Probe at 0.15, same (0.194, 0.268] band. With g = -9.8 and a level ball at speed
                // 4 starting at x = 2, the height here is ballY - 4.9·(1.85/4)² = ballY - 1.048.
                // So any ball y from 1.242 to 1.316 fits this band, provided no earlier probe
                // claimed it first.
                float t8_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y8_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t8_cerebrospinal + g * t8_cerebrospinal * t8_cerebrospinal / 2);
                if (y8_cerebrospinal > transform.position.y + 0.194f && y8_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y8_cerebrospinal;
                    TimeRecive = t8_cerebrospinal;
                    return;
                }
                // Probe at 0.2, same band. When the earlier Stand bands reject a height as too
                // high and the shared band rejects it at 0, 0.05, 0.1 and 0.15, this and the next
                // point are the last outward chances before the check behind this object.
                float t9_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y9_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t9_cerebrospinal + g * t9_cerebrospinal * t9_cerebrospinal / 2);
                if (y9_cerebrospinal > transform.position.y + 0.194f && y9_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y9_cerebrospinal;
                    TimeRecive = t9_cerebrospinal;
                    return;
                }
                // Probe at 0.25, the outermost point of the shared-band run, named t10/y10 without
                // the suffix the neighbouring probes carry. For the level ball at speed 4 from x =
                // 2 its height is ballY - 4.9·(1.75/4)² = ballY - 0.938.
                float t10 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y10 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t10 + g * t10 * t10 / 2);
                if (y10 > transform.position.y + 0.194f && y10 <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y10;
                    TimeRecive = t10;
                    return;
                }
                // Last Stand probe, 0.02 on the far side of this object's x, the latest point in
                // the ball's flight this method checks on its own side. Its height is reused right
                // after: if it is at least 0.3 above this object, the ball is judged to pass too
                // high and the result becomes Dive_B.
                float t10_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x - 0.02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y10_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t10_cerebrospinal + g * t10_cerebrospinal * t10_cerebrospinal / 2);
                if (y10_cerebrospinal > transform.position.y + 0.194f && y10_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y10_cerebrospinal;
                    TimeRecive = t10_cerebrospinal;
                    return;
                }
                // High-ball outcome. With the ball at (2, 2.5) moving (-4, 0), nothing earlier
                // fits. Here t = 2.02/4 = 0.505 and y = 2.5 - 1.2496 = 1.25, well above +0.3, so
                // the result is Dive_B with TimeRecive 0.505. xM and yM are not written. yM
                // therefore stays 0, or holds the chest Foot height when isFoot2 is set; xM keeps
                // its earlier value.
                if (y10_cerebrospinal >= transform.position.y + 0.3f)
                {
                    state = "Dive_B";
                    TimeRecive = t10_cerebrospinal;
                    return;
                }
                else
                {
                    // Reached only when the ball is not too high at -0.02. A pending chest Foot
                    // becomes final, keeping xM 0.28 and the chest yM and TimeRecive. Example:
                    // ball at (2, 0.5) moving (-4, 0). The chest gives -0.406 (Foot), none of the
                    // Receive or Stand probes fit, and the -0.02 point gives -0.75. The method
                    // returns Foot with xM 0.28, yM -0.406 and TimeRecive 0.43, and the dive
                    // search is never reached.
                    if (isFoot2)
                    {
                        state = "Foot";
                        return;
                    }
                    // Separate Foot probes, used only when the chest probe did not hit Foot. All
                    // use the band [-0.46, -0.15] and are tried in the order 0.47, 0.35, 0.40,
                    // 0.53, 0.60, 0.66. Example: ball at (2, 0.4) moving (-4, 0). The chest gives
                    // -0.506, just below Foot, and no Receive probe fits. Here t8 = 1.53/4 =
                    // 0.3825 and y8 = 0.4 - 0.717 = -0.317, so the result is Foot with xM 0.47 and
                    // TimeRecive 0.3825.
                    float t8 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y8 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t8 + g * t8 * t8 / 2);
                    if (y8 >= transform.position.y - 0.46f && y8 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.47f;
                        yM = y8;
                        TimeRecive = t8;
                        return;
                    }
                    // Probe at 0.35, checked after 0.47 even though it is nearer this object. So
                    // when both points fit, the result is 0.47. For a ball at (2, 0.3) moving (-4,
                    // 0) the height at 0.47 is -0.417, which fits, so this probe never runs for
                    // it.
                    float t9 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y9 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t9 + g * t9 * t9 / 2);
                    if (y9 >= transform.position.y - 0.46f && y9 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.35f;
                        yM = y9;
                        TimeRecive = t9;
                        return;
                    }
                    // Probe at 0.40, between the two before it in distance, with the same band.
                    // With the ball at (2, 0.35) moving (-4, 0): 0.47 gives -0.367, which fits, so
                    // again the earlier point wins. This probe decides only when 0.47 and 0.35
                    // have both missed, which for a falling ball means the band is crossed between
                    // the two.
                    float t11 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.40f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y11 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t11 + g * t11 * t11 / 2);
                    if (y11 >= transform.position.y - 0.46f && y11 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.40f;
                        yM = y11;
                        TimeRecive = t11;
                        return;
                    }
                    // Probe at 0.53, the first Foot point beyond 0.47. For a level ball it gives a
                    // higher height than 0.47, so it can catch a ball that was already below -0.46
                    // at 0.47. Example: ball at (2, 0.15) moving (-4, 0): at 0.47 y = 0.15 - 0.717
                    // = -0.567, and here t = 1.47/4 = 0.3675 and y = 0.15 - 0.662 = -0.512, still
                    // low.
                    float t12 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y12 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t12 + g * t12 * t12 / 2);
                    if (y12 >= transform.position.y - 0.46f && y12 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.53f;
                        yM = y12;
                        TimeRecive = t12;
                        return;
                    }
                    // Probe at 0.60. Continuing the example of the ball at (2, 0.15) moving (-4,
                    // 0): t13 = 1.40/4 = 0.35 and y13 = 0.15 - 0.600 = -0.450, inside [-0.46,
                    // -0.15]. The result is Foot with xM 0.6 and TimeRecive 0.35.
                    float t13 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y13 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t13 + g * t13 * t13 / 2);
                    if (y13 >= transform.position.y - 0.46f && y13 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.6f;
                        yM = y13;
                        TimeRecive = t13;
                        return;
                    }
                    // Last Foot probe at 0.66. Its height y14 is kept after this test, because the
                    // dive search below uses it as its entry check. For the ball at (3, 0.5)
                    // moving (-5, 0), t14 = 2.34/5 = 0.468 and y14 = 0.5 - 1.073 = -0.573, under
                    // the Foot band, so the method moves on.
                    float t14 = Mathf.Abs(Mathf.Abs(transform.position.x + 0.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y14 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t14 + g * t14 * t14 / 2);
                    if (y14 >= transform.position.y - 0.46f && y14 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.66f;
                        yM = y14;
                        TimeRecive = t14;
                        return;
                    }
                    // Gate to the dive search. The search runs only when the height at 0.66 is
                    // below +0.09 and the horizontal distance between this object and passor is
                    // over 2.47. Otherwise the method falls off the end with the "Receive" default
                    // and TimeRecive 0. Since the Foot band at 0.66 has already been ruled out,
                    // any y14 that passes this gate is either in (-0.15, +0.09) or below -0.46.
                    if (y14 < RefObj2 + 0.09f && Mathf.Abs(RefObj - passor.transform.position.x) > 2.47f)
                    {
                        // Dive_F at 0.66 when y14 lies in [-0.18, +0.09]. The part from -0.18 to
                        // -0.15 was already taken by the Foot test, so this catches heights in
                        // (-0.15, +0.09] at the 0.66 point. The else branch is therefore entered
                        // only when y14 is below -0.46: the ball is already low by the time it
                        // reaches 0.66, and the search looks for an earlier point where it is
                        // still high enough.
                        if (y14 >= RefObj2 - 0.18f && y14 <= RefObj2 + 0.09f)
                        {
                            state = "Dive_F";
                            xM = 0.66f;
                            yM = y14;
                            TimeRecive = t14;
                            return;
                        }
                        else
                        {
                            // Start of a layered search along x for the point where the ball
                            // passes through a low Dive_F band. Each level probes one point. If
                            // the height is above that point's band, it moves to a smaller offset,
                            // which the ball reaches later and lower. If it is below, it moves to
                            // a larger offset, reached earlier and higher. The innermost lists
                            // then scan a bracketed range. Here the numerator alone is wrapped in
                            // Abs; the denominator is never negative, so this matches the earlier
                            // t formula.
                            float t15 = Mathf.Abs(RefObj + (1.844f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y15 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t15 + g * t15 * t15 / 2);
                            // First split point 1.844, band [-0.485, -0.464]. Example: this object
                            // at (0,0), ball at (3, 0.5) moving (-5, 0), passor more than 2.47
                            // away. Here t15 = 1.156/5 = 0.2312 and y15 = 0.5 - 0.262 = 0.238,
                            // above the band. That sends the search nearer, to 1.426. A y15 below
                            // -0.485 would send it outward to 2.283.
                            if (y15 >= RefObj2 - 0.485f && y15 <= RefObj2 - 0.464f)
                            {
                                state = "Dive_F";
                                xM = 1.844f;
                                yM = y15;
                                TimeRecive = t15;
                                return;
                            }
                            else if (y15 > RefObj2 - 0.464f)
                            {
                                // Reached when the ball is above its band at 1.844, so the
                                // crossing is nearer this object. Continuing the example of the
                                // ball at (3, 0.5) moving (-5, 0): t16 = 1.574/5 = 0.3148 and y16
                                // = 0.5 - 0.486 = 0.014. That is above this point's band top of
                                // -0.334, so the search moves in again, to 1.076.
                                float t16 = Mathf.Abs(RefObj + (1.426f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                float y16 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t16 + g * t16 * t16 / 2);
                                // Band at 1.426 is [-0.485, -0.334], taller than the 0.021-wide
                                // bands further out. Whether the search steps inward or outward
                                // after this point depends only on which side of this band y16
                                // falls. Above it the search goes to 1.076; below it, to 1.557,
                                // between this point and 1.844.
                                if (y16 >= RefObj2 - 0.485f && y16 <= RefObj2 - 0.334f)
                                {
                                    state = "Dive_F";
                                    xM = 1.426f;
                                    yM = y16;
                                    TimeRecive = t16;
                                    return;
                                }
                                else if (y16 > RefObj2 - 0.334f)
                                {
                                    // Reached when the ball is above its band at 1.426. In the
                                    // running example t17 = 1.924/5 = 0.3848 and y17 = 0.5 -
                                    // 0.7255 = -0.2255. That lies inside [-0.288, -0.073], so the
                                    // method returns Dive_F with xM 1.076, yM -0.2255 and
                                    // TimeRecive 0.3848 (the value 0.3848 is the time at this
                                    // point).
                                    float t17 = Mathf.Abs(RefObj + (1.076f - 0.000f) - x4) / (v3 * Mathf.Cos(theta));
                                    float y17 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t17 + g * t17 * t17 / 2);
                                    // Band at 1.076 is [-0.288, -0.073]. Above it, the search
                                    // moves in to 0.91. Below it, the crossing lies between 1.076
                                    // and 1.426 and the next split point is 1.229. Each of these
                                    // tests also bounds the leaf scans below, so changing a band
                                    // edge here shifts which range a leaf covers.
                                    if (y17 >= RefObj2 - 0.288f && y17 <= RefObj2 - 0.073f)
                                    {
                                        state = "Dive_F";
                                        xM = 1.076f;
                                        yM = y17;
                                        TimeRecive = t17;
                                        return;
                                    }
                                    else if (y17 > RefObj2 - 0.073f)
                                    {
                                        // Reached when the ball is above its band at 1.076. Split
                                        // point 0.91 with band [-0.241, -0.036]. Above it, the
                                        // leaf scan from 0.594 to 0.833 runs. Below it, the
                                        // crossing is bracketed between 0.91 and 1.076, and the
                                        // leaf from 0.928 to 1.061 runs instead.
                                        float t18 = Mathf.Abs(RefObj + (0.91f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y18 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t18 + g * t18 * t18 / 2);
                                        if (y18 >= RefObj2 - 0.241f && y18 <= RefObj2 - 0.036f)
                                        {
                                            state = "Dive_F";
                                            xM = 0.91f;
                                            yM = y18;
                                            TimeRecive = t18;
                                            return;
                                        }
                                        else if (y18 > RefObj2 - 0.036f)
                                        {
                                            // Leaf scan for a ball still above its band at 0.91,
                                            // the nearest split point. It tries 0.594, 0.65, 0.7,
                                            // 0.708, 0.777, 0.809, 0.817 and 0.833 in that order.
                                            // Their bands top out at 0 or -0.011 and bottom out
                                            // between -0.168 and -0.241. If none fits, control
                                            // drops out of every enclosing branch to the general
                                            // list of points starting at 0.75.
                                            float t19 = Mathf.Abs(RefObj + (0.594f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y19 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t19 + g * t19 * t19 / 2);
                                            if (y19 >= RefObj2 - 0.23f && y19 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.594f;
                                                yM = y19;
                                                TimeRecive = t19;
                                                return;
                                            }
                                            // Point 0.65 with band [-0.168, 0], the narrowest of
                                            // this leaf. This point is further out than 0.594, so
                                            // for a falling ball its height is higher. The scan
                                            // moves outward here, opposite to the split levels
                                            // above, so a ball that was too low at 0.594 can still
                                            // fit here.
                                            float t20 = Mathf.Abs(RefObj + (0.65f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y20 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t20 + g * t20 * t20 / 2);
                                            if (y20 >= RefObj2 - 0.168f && y20 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.65f;
                                                yM = y20;
                                                TimeRecive = t20;
                                                return;
                                            }
                                            // Point 0.7, band [-0.194, 0]. For a level ball at
                                            // |vx| = 5 the drop grows by roughly 2·4.9·t·0.05/5
                                            // per 0.05 step, about 0.04 near t = 0.45. So
                                            // successive points in this leaf rise by only a few
                                            // hundredths each. That is why the bands, which span
                                            // 0.17 to 0.24, overlap enough for a ball to fit at
                                            // least one of them when its crossing lies here.
                                            float t21 = Mathf.Abs(RefObj + (0.7f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y21 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t21 + g * t21 * t21 / 2);
                                            if (y21 >= RefObj2 - 0.194f && y21 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.7f;
                                                yM = y21;
                                                TimeRecive = t21;
                                                return;
                                            }
                                            // Point 0.708, only 0.008 beyond 0.7, band [-0.177,
                                            // 0]. A height that fitted at 0.7 has already returned
                                            // there, so this probe decides only for heights just
                                            // under -0.194 at 0.7 that rise into range 0.008
                                            // further out.
                                            float t22 = Mathf.Abs(RefObj + (0.708f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y22 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t22 + g * t22 * t22 / 2);
                                            if (y22 >= RefObj2 - 0.177f && y22 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.708f;
                                                yM = y22;
                                                TimeRecive = t22;
                                                return;
                                            }
                                            // Point 0.777, band [-0.174, 0]. Its lower edge is the
                                            // highest of this leaf, so it needs the ball at least
                                            // 0.174 above this object's y minus its band depth;
                                            // heights between -0.194 and -0.174 here miss it and
                                            // move on to 0.809.
                                            float t23 = Mathf.Abs(RefObj + (0.777f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y23 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t23 + g * t23 * t23 / 2);
                                            if (y23 >= RefObj2 - 0.174f && y23 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.777f;
                                                yM = y23;
                                                TimeRecive = t23;
                                                return;
                                            }
                                            // From 0.809 on, the band tops drop to -0.011 and the
                                            // lower edges deepen, to -0.21 here and -0.24 and
                                            // -0.241 at the next two. These outer points are
                                            // reached earliest, when the ball is highest, so a
                                            // slightly lower ceiling keeps a ball skimming at this
                                            // object's own height out of these bands.
                                            float t24 = Mathf.Abs(RefObj + (0.809f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y24 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t24 + g * t24 * t24 / 2);
                                            if (y24 >= RefObj2 - 0.21f && y24 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.809f;
                                                yM = y24;
                                                TimeRecive = t24;
                                                return;
                                            }
                                            // Point 0.817, band [-0.24, -0.011]. It and 0.833 are
                                            // the last tries of this leaf. If both miss, the
                                            // search has found no fitting point under 0.91, and
                                            // the general list below gets its turn.
                                            float t25 = Mathf.Abs(RefObj + (0.817f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y25 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t25 + g * t25 * t25 / 2);
                                            if (y25 >= RefObj2 - 0.24f && y25 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.817f;
                                                yM = y25;
                                                TimeRecive = t25;
                                                return;
                                            }
                                            // Point 0.833, band [-0.241, -0.011]. It lies between
                                            // 0.809 and the 0.91 split point, which was already
                                            // shown to be above its band. So a miss here usually
                                            // means the ball is falling too fast between 0.91 and
                                            // 0.594 for any of these bands to hold it at the
                                            // sampled points.
                                            float t26 = Mathf.Abs(RefObj + (0.833f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y26 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t26 + g * t26 * t26 / 2);
                                            if (y26 >= RefObj2 - 0.241f && y26 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.833f;
                                                yM = y26;
                                                TimeRecive = t26;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf for a ball above its band at 1.076 but below
                                            // its band at 0.91, so the crossing is bracketed
                                            // between them. It tries 0.928, 0.933, 0.985, 1.021,
                                            // 1.043, 1.052 and 1.061 in ascending order. Their
                                            // bands run from around -0.27 up to -0.036 or -0.069.
                                            // The first fitting point wins, and if none fits,
                                            // control falls through to the general list at 0.75.
                                            float t27 = Mathf.Abs(RefObj + (0.928f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y27 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t27 + g * t27 * t27 / 2);
                                            if (y27 >= RefObj2 - 0.27f && y27 <= RefObj2 - 0.036f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.928f;
                                                yM = y27;
                                                TimeRecive = t27;
                                                return;
                                            }
                                            // Point 0.933, only 0.005 beyond 0.928, band [-0.254,
                                            // -0.049]. The top is 0.013 lower than at 0.928 and
                                            // the bottom 0.016 higher, so this band sits inside
                                            // the previous one. A miss at 0.928 followed by a hit
                                            // here needs the ball to rise into the band across
                                            // that short step, so this point usually adds little.
                                            float t28 = Mathf.Abs(RefObj + (0.933f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y28 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t28 + g * t28 * t28 / 2);
                                            if (y28 >= RefObj2 - 0.254f && y28 <= RefObj2 - 0.049f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.933f;
                                                yM = y28;
                                                TimeRecive = t28;
                                                return;
                                            }
                                            // Point 0.985, band [-0.196, -0.035]. This is the
                                            // shallowest band in the leaf; a ball more than 0.196
                                            // below this object here misses and moves on to 1.021,
                                            // which accepts down to -0.237.
                                            float t29 = Mathf.Abs(RefObj + (0.985f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y29 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t29 + g * t29 * t29 / 2);
                                            if (y29 >= RefObj2 - 0.196f && y29 <= RefObj2 - 0.035f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.985f;
                                                yM = y29;
                                                TimeRecive = t29;
                                                return;
                                            }
                                            // Point 1.021 with band [-0.237, -0.069]. The leaf
                                            // bands from here on share the top edge -0.069 or
                                            // -0.063 while their lower edges drop to -0.28 and
                                            // -0.285, widening the net toward the 1.076 end of the
                                            // bracket.
                                            float t30 = Mathf.Abs(RefObj + (1.021f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y30 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t30 + g * t30 * t30 / 2);
                                            if (y30 >= RefObj2 - 0.237f && y30 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.021f;
                                                yM = y30;
                                                TimeRecive = t30;
                                                return;
                                            }
                                            // Point 1.043, band [-0.28, -0.069]. Together with
                                            // 1.052 and 1.061 these are the last points before
                                            // 1.076, where the ball was already shown to be above
                                            // its band.
                                            float t31 = Mathf.Abs(RefObj + (1.043f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y31 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t31 + g * t31 * t31 / 2);
                                            if (y31 >= RefObj2 - 0.28f && y31 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.043f;
                                                yM = y31;
                                                TimeRecive = t31;
                                                return;
                                            }
                                            float t32 = Mathf.Abs(RefObj + (1.052f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y32 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t32 + g * t32 * t32 / 2);
                                            if (y32 >= RefObj2 - 0.282f && y32 <= RefObj2 - 0.063f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.052f;
                                                yM = y32;
                                                TimeRecive = t32;
                                                return;
                                            }
                                            // Point 1.061, the last of this leaf, band [-0.285,
                                            // -0.069]. If the ball misses even here, control
                                            // leaves the nested branches and scans the general
                                            // list from 0.75 to 2.55.
                                            float t33 = Mathf.Abs(RefObj + (1.061f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y33 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t33 + g * t33 * t33 / 2);
                                            if (y33 >= RefObj2 - 0.285f && y33 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.061f;
                                                yM = y33;
                                                TimeRecive = t33;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the ball is below its band at 1.076 but
                                        // above it at 1.426, so the crossing lies between them.
                                        // Split point 1.229 with band [-0.297, -0.142]. Above it,
                                        // the leaf from 1.087 to 1.202 runs, between 1.076 and
                                        // 1.229. Below it, the leaf from 1.282 to 1.424 runs,
                                        // between 1.229 and 1.426.
                                        float t34 = Mathf.Abs(RefObj + (1.229f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y34 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t34 + g * t34 * t34 / 2);
                                        // Band at 1.229 is [-0.297, -0.142]. Compared with the
                                        // 1.076 band of [-0.288, -0.073], its top is lower, so the
                                        // target heights are lower here, although this point is
                                        // further out and reached earlier in the flight.
                                        if (y34 >= RefObj2 - 0.297f && y34 <= RefObj2 - 0.142f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.229f;
                                            yM = y34;
                                            TimeRecive = t34;
                                            return;
                                        }
                                        else if (y34 > RefObj2 - 0.142f)
                                        {
                                            // Leaf bracketed between 1.076, where the ball was
                                            // below its band, and 1.229, where it was above. It
                                            // scans 1.087, 1.094, 1.114, 1.119, 1.152, 1.184 and
                                            // 1.202, with bands whose tops fall from -0.075 to
                                            // -0.148. The first point that fits returns; if none
                                            // fits, the general list from 0.75 runs next.
                                            float t35 = Mathf.Abs(RefObj + (1.087f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y35 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t35 + g * t35 * t35 / 2);
                                            if (y35 >= RefObj2 - 0.292f && y35 <= RefObj2 - 0.075f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.0877f;
                                                yM = y35;
                                                TimeRecive = t35;
                                                return;
                                            }
                                            // Point 1.094, band [-0.286, -0.08]. The seven points
                                            // of this leaf are only 0.005 to 0.033 apart, a finer
                                            // step than the split levels. That is what lets the
                                            // scan land within a few hundredths of where the ball
                                            // crosses.
                                            float t36 = Mathf.Abs(RefObj + (1.094f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y36 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t36 + g * t36 * t36 / 2);
                                            if (y36 >= RefObj2 - 0.286f && y36 <= RefObj2 - 0.08f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.094f;
                                                yM = y36;
                                                TimeRecive = t36;
                                                return;
                                            }
                                            // Point 1.114, band [-0.297, -0.09]. The band tops
                                            // step down by about 0.01 from one point to the next
                                            // through this leaf, so a ball just above the band at
                                            // 1.094 can still fit here.
                                            float t37 = Mathf.Abs(RefObj + (1.114f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y37 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t37 + g * t37 * t37 / 2);
                                            if (y37 >= RefObj2 - 0.297f && y37 <= RefObj2 - 0.09f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.114f;
                                                yM = y37;
                                                TimeRecive = t37;
                                                return;
                                            }
                                            float t38 = Mathf.Abs(RefObj + (1.119f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y38 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t38 + g * t38 * t38 / 2);
                                            if (y38 >= RefObj2 - 0.249f && y38 <= RefObj2 - 0.092f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.119f;
                                                yM = y38;
                                                TimeRecive = t38;
                                                return;
                                            }
                                            // Point 1.152, band [-0.232, -0.107]. Its lower edge
                                            // is higher than at 1.119 or 1.184, so a ball more
                                            // than 0.232 below this object here misses it and may
                                            // still be caught at 1.184, where the floor is -0.321.
                                            float t39 = Mathf.Abs(RefObj + (1.152f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y39 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t39 + g * t39 * t39 / 2);
                                            if (y39 >= RefObj2 - 0.232f && y39 <= RefObj2 - 0.107f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.152f;
                                                yM = y39;
                                                TimeRecive = t39;
                                                return;
                                            }
                                            float t40 = Mathf.Abs(RefObj + (1.184f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y40 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t40 + g * t40 * t40 / 2);
                                            if (y40 >= RefObj2 - 0.321f && y40 <= RefObj2 - 0.125f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.184f;
                                                yM = y40;
                                                TimeRecive = t40;
                                                return;
                                            }
                                            // Point 1.202, last of this leaf, band [-0.287,
                                            // -0.148]. It lies just inside 1.229, where the ball
                                            // was shown to be above its band. So a miss here
                                            // usually means the ball falls through the narrow gap
                                            // between the sampled points and their bands.
                                            float t41 = Mathf.Abs(RefObj + (1.202f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y41 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t41 + g * t41 * t41 / 2);
                                            if (y41 >= RefObj2 - 0.287f && y41 <= RefObj2 - 0.148f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.202f;
                                                yM = y41;
                                                TimeRecive = t41;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.229 (ball below its band)
                                            // and 1.426 (ball above its band). It scans 1.282,
                                            // 1.285, 1.296, 1.35, 1.376, 1.409 and 1.424, whose
                                            // bands slide from [-0.315, -0.194] down to [-0.485,
                                            // -0.338]. Deeper bands at larger offsets keep the
                                            // target just above the 1.426 band at this end.
                                            float t42 = Mathf.Abs(RefObj + (1.282f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y42 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t42 + g * t42 * t42 / 2);
                                            if (y42 >= RefObj2 - 0.315f && y42 <= RefObj2 - 0.194f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.282f;
                                                yM = y42;
                                                TimeRecive = t42;
                                                return;
                                            }
                                            // Point 1.285, 0.003 beyond 1.282, band [-0.386,
                                            // -0.19]. Its lower edge is 0.071 deeper than at
                                            // 1.282, so this point mainly catches balls that were
                                            // too low for the first point of the leaf.
                                            float t43 = Mathf.Abs(RefObj + (1.285f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y43 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t43 + g * t43 * t43 / 2);
                                            if (y43 >= RefObj2 - 0.386f && y43 <= RefObj2 - 0.190f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.285f;
                                                yM = y43;
                                                TimeRecive = t43;
                                                return;
                                            }
                                            float t44 = Mathf.Abs(RefObj + (1.296f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y44 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t44 + g * t44 * t44 / 2);
                                            if (y44 >= RefObj2 - 0.377f && y44 <= RefObj2 - 0.192f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.296f;
                                                yM = y44;
                                                TimeRecive = t44;
                                                return;
                                            }
                                            // Point 1.35, band [-0.388, -0.236]. After this point
                                            // the leaf's bands drop sharply, to [-0.471, -0.376]
                                            // at 1.376, so the outer points of this leaf only
                                            // accept balls already close to half a unit below this
                                            // object.
                                            float t45 = Mathf.Abs(RefObj + (1.350f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y45 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t45 + g * t45 * t45 / 2);
                                            if (y45 >= RefObj2 - 0.388f && y45 <= RefObj2 - 0.236f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.350f;
                                                yM = y45;
                                                TimeRecive = t45;
                                                return;
                                            }
                                            float t46 = Mathf.Abs(RefObj + (1.376f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y46 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t46 + g * t46 * t46 / 2);
                                            if (y46 >= RefObj2 - 0.471f && y46 <= RefObj2 - 0.376f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.376f;
                                                yM = y46;
                                                TimeRecive = t46;
                                                return;
                                            }
                                            // Point 1.409 with band [-0.489, -0.326]. Its floor is
                                            // the lowest of any Dive_F band in this layered
                                            // search.
                                            float t47 = Mathf.Abs(RefObj + (1.409f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y47 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t47 + g * t47 * t47 / 2);
                                            if (y47 >= RefObj2 - 0.489f && y47 <= RefObj2 - 0.326f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.409f;
                                                yM = y47;
                                                TimeRecive = t47;
                                                return;
                                            }
                                            // Point 1.424, band [-0.485, -0.338], last of the leaf
                                            // and 0.002 short of the 1.426 split point. A miss
                                            // here drops to the general list from 0.75.
                                            float t48 = Mathf.Abs(RefObj + (1.424f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y48 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t48 + g * t48 * t48 / 2);
                                            if (y48 >= RefObj2 - 0.485f && y48 <= RefObj2 - 0.338f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.424f;
                                                yM = y48;
                                                TimeRecive = t48;
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the ball is above its band at 1.844 but below
                                    // it at 1.426, so the crossing lies between them. Split point
                                    // 1.557 with band [-0.485, -0.464]. Above it, the next split
                                    // is 1.498, nearer this object. Below it, the next is 1.690,
                                    // further out.
                                    float t49 = Mathf.Abs(RefObj + (1.557f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                    float y49 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t49 + g * t49 * t49 / 2);
                                    // Example of this path for a ball 3.5 from this object, 0.2
                                    // above it, moving 5 toward it, with g -9.8. The height at
                                    // 1.844 is -0.3375, above its band, and at 1.426 it is -0.643,
                                    // below its band. Here t49 = 1.943/5 = 0.3886 and y49 = 0.2 -
                                    // 0.74 = -0.540, again below the band, so the search moves out
                                    // to 1.690.
                                    if (y49 >= RefObj2 - 0.485f && y49 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 1.557f;
                                        yM = y49;
                                        TimeRecive = t49;
                                        return;
                                    }
                                    else if (y49 > RefObj2 - 0.464f)
                                    {
                                        // Reached when the ball is above its band at 1.557. Split
                                        // point 1.498 with band [-0.485, -0.4]. Above it, the leaf
                                        // from 1.442 to 1.491 runs, between 1.426 and 1.498. Below
                                        // it, the leaf from 1.511 to 1.538 runs, between 1.498 and
                                        // 1.557.
                                        float t50 = Mathf.Abs(RefObj + (1.498f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y50 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t50 + g * t50 * t50 / 2);
                                        if (y50 >= RefObj2 - 0.485f && y50 <= RefObj2 - 0.4f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.498f;
                                            yM = y50;
                                            TimeRecive = t50;
                                            return;
                                        }
                                        else if (y50 > RefObj2 - 0.4f)
                                        {
                                            // Leaf bracketed between 1.426 (ball below its band)
                                            // and 1.498 (ball above its band). It scans 1.442,
                                            // 1.459, 1.472, 1.485 and 1.491, all with floor -0.485
                                            // and ceilings stepping from -0.358 to -0.393. The
                                            // last two points share the same band, so a ball that
                                            // missed at 1.485 fits at 1.491 only if its height
                                            // shifts in those 0.006.
                                            float t51 = Mathf.Abs(RefObj + (1.442f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y51 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t51 + g * t51 * t51 / 2);
                                            if (y51 >= RefObj2 - 0.485f && y51 <= RefObj2 - 0.358f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.442f;
                                                yM = y51;
                                                TimeRecive = t51;
                                                return;
                                            }
                                            float t52 = Mathf.Abs(RefObj + (1.459f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y52 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t52 + g * t52 * t52 / 2);
                                            if (y52 >= RefObj2 - 0.485f && y52 <= RefObj2 - 0.373f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.459f;
                                                yM = y52;
                                                TimeRecive = t52;
                                                return;
                                            }
                                            float t53 = Mathf.Abs(RefObj + (1.472f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y53 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t53 + g * t53 * t53 / 2);
                                            if (y53 >= RefObj2 - 0.485f && y53 <= RefObj2 - 0.386f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.472f;
                                                yM = y53;
                                                TimeRecive = t53;
                                                return;
                                            }
                                            float t54 = Mathf.Abs(RefObj + (1.485f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y54 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t54 + g * t54 * t54 / 2);
                                            if (y54 >= RefObj2 - 0.485f && y54 <= RefObj2 - 0.393f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.485f;
                                                yM = y54;
                                                TimeRecive = t54;
                                                return;
                                            }
                                            float t55 = Mathf.Abs(RefObj + (1.491f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y55 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t55 + g * t55 * t55 / 2);
                                            if (y55 >= RefObj2 - 0.485f && y55 <= RefObj2 - 0.393f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.491f;
                                                yM = y55;
                                                TimeRecive = t55;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.498 (ball below its band)
                                            // and 1.557 (ball above its band). It scans 1.511,
                                            // 1.524, 1.534, 1.536 and 1.538, with floor -0.485 and
                                            // ceilings from -0.4 down to -0.433. The last three
                                            // points are 0.002 apart and share the band [-0.485,
                                            // -0.433].
                                            float t56 = Mathf.Abs(RefObj + (1.511f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y56 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t56 + g * t56 * t56 / 2);
                                            if (y56 >= RefObj2 - 0.485f && y56 <= RefObj2 - 0.4f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.511f;
                                                yM = y56;
                                                TimeRecive = t56;
                                                return;
                                            }
                                            float t57 = Mathf.Abs(RefObj + (1.524f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y57 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t57 + g * t57 * t57 / 2);
                                            if (y57 >= RefObj2 - 0.485f && y57 <= RefObj2 - 0.417f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.524f;
                                                yM = y57;
                                                TimeRecive = t57;
                                                return;
                                            }
                                            float t58 = Mathf.Abs(RefObj + (1.534f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y58 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t58 + g * t58 * t58 / 2);
                                            if (y58 >= RefObj2 - 0.485f && y58 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.534f;
                                                yM = y58;
                                                TimeRecive = t58;
                                                return;
                                            }
                                            float t59 = Mathf.Abs(RefObj + (1.536f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y59 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t59 + g * t59 * t59 / 2);
                                            if (y59 >= RefObj2 - 0.485f && y59 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.536f;
                                                yM = y59;
                                                TimeRecive = t59;
                                                return;
                                            }
                                            float t60 = Mathf.Abs(RefObj + (1.538f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y60 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t60 + g * t60 * t60 / 2);
                                            if (y60 >= RefObj2 - 0.485f && y60 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.538f;
                                                yM = y60;
                                                TimeRecive = t60;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the ball is below its band at 1.557 but
                                        // above it at 1.844. Split point 1.690. Continuing the
                                        // example of the ball 3.5 away, 0.2 up, moving 5 toward
                                        // this object: t61 = 1.81/5 = 0.362 and y61 = 0.2 - 0.642
                                        // = -0.442. That is above the band top of -0.464, so the
                                        // leaf from 1.576 to 1.672 runs.
                                        float t61 = Mathf.Abs(RefObj + (1.690f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y61 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t61 + g * t61 * t61 / 2);
                                        if (y61 >= RefObj2 - 0.485f && y61 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.690f;
                                            yM = y61;
                                            TimeRecive = t61;
                                            return;
                                        }
                                        else if (y61 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 1.557 (ball below its band)
                                            // and 1.690 (ball above its band), all with band
                                            // [-0.485, -0.433]. In the running example, 1.576
                                            // gives -0.526, 1.594 gives -0.512 and 1.625 gives
                                            // -0.489, all too low. Then 1.632 gives t = 0.3736 and
                                            // y = -0.484, so the result is Dive_F with xM 1.632
                                            // and TimeRecive 0.3736. The list tests 1.674 before
                                            // 1.672.
                                            float t62 = Mathf.Abs(RefObj + (1.576f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y62 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t62 + g * t62 * t62 / 2);
                                            if (y62 >= RefObj2 - 0.485f && y62 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.576f;
                                                yM = y62;
                                                TimeRecive = t62;
                                                return;
                                            }
                                            float t63 = Mathf.Abs(RefObj + (1.594f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y63 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t63 + g * t63 * t63 / 2);
                                            if (y63 >= RefObj2 - 0.485f && y63 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.594f;
                                                yM = y63;
                                                TimeRecive = t63;
                                                return;
                                            }
                                            float t64 = Mathf.Abs(RefObj + (1.625f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y64 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t64 + g * t64 * t64 / 2);
                                            if (y64 >= RefObj2 - 0.485f && y64 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.625f;
                                                yM = y64;
                                                TimeRecive = t64;
                                                return;
                                            }
                                            float t65 = Mathf.Abs(RefObj + (1.632f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y65 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t65 + g * t65 * t65 / 2);
                                            if (y65 >= RefObj2 - 0.485f && y65 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.632f;
                                                yM = y65;
                                                TimeRecive = t65;
                                                return;
                                            }
                                            float t66 = Mathf.Abs(RefObj + (1.641f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y66 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t66 + g * t66 * t66 / 2);
                                            if (y66 >= RefObj2 - 0.485f && y66 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.641f;
                                                yM = y66;
                                                TimeRecive = t66;
                                                return;
                                            }
                                            float t67 = Mathf.Abs(RefObj + (1.657f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y67 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t67 + g * t67 * t67 / 2);
                                            if (y67 >= RefObj2 - 0.485f && y67 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.657f;
                                                yM = y67;
                                                TimeRecive = t67;
                                                return;
                                            }
                                            float t68 = Mathf.Abs(RefObj + (1.674f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y68 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t68 + g * t68 * t68 / 2);
                                            if (y68 >= RefObj2 - 0.485f && y68 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.674f;
                                                yM = y68;
                                                TimeRecive = t68;
                                                return;
                                            }
                                            float t69 = Mathf.Abs(RefObj + (1.672f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y69 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t69 + g * t69 * t69 / 2);
                                            if (y69 >= RefObj2 - 0.485f && y69 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.672f;
                                                yM = y69;
                                                TimeRecive = t69;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.690 (ball below its band)
                                            // and 1.844 (ball above its band). It tries 1.714,
                                            // 1.751, 1.75, 1.8, 1.817, 1.837, 1.839 and 1.841, all
                                            // with band [-0.485, -0.433]. The order is as listed,
                                            // so 1.751 is tested before 1.750. A miss everywhere
                                            // falls through to the general list.
                                            float t70 = Mathf.Abs(RefObj + (1.714f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y70 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t70 + g * t70 * t70 / 2);
                                            if (y70 >= RefObj2 - 0.485f && y70 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.714f;
                                                yM = y70;
                                                TimeRecive = t70;
                                                return;
                                            }
                                            float t71 = Mathf.Abs(RefObj + (1.751f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y71 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t71 + g * t71 * t71 / 2);
                                            if (y71 >= RefObj2 - 0.485f && y71 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.751f;
                                                yM = y71;
                                                TimeRecive = t71;
                                                return;
                                            }
                                            float t72 = Mathf.Abs(RefObj + (1.750f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y72 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t72 + g * t72 * t72 / 2);
                                            if (y72 >= RefObj2 - 0.485f && y72 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.750f;
                                                yM = y72;
                                                TimeRecive = t72;
                                                return;
                                            }
                                            float t73 = Mathf.Abs(RefObj + (1.800f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y73 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t73 + g * t73 * t73 / 2);
                                            if (y73 >= RefObj2 - 0.485f && y73 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.800f;
                                                yM = y73;
                                                TimeRecive = t73;
                                                return;
                                            }
                                            float t74 = Mathf.Abs(RefObj + (1.817f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y74 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t74 + g * t74 * t74 / 2);
                                            if (y74 >= RefObj2 - 0.485f && y74 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.817f;
                                                yM = y74;
                                                TimeRecive = t74;
                                                return;
                                            }
                                            float t76 = Mathf.Abs(RefObj + (1.837f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y76 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t76 + g * t76 * t76 / 2);
                                            if (y76 >= RefObj2 - 0.485f && y76 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.837f;
                                                yM = y76;
                                                TimeRecive = t76;
                                                return;
                                            }
                                            float t77 = Mathf.Abs(RefObj + (1.839f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y77 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t77 + g * t77 * t77 / 2);
                                            if (y77 >= RefObj2 - 0.485f && y77 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.839f;
                                                yM = y77;
                                                TimeRecive = t77;
                                                return;
                                            }
                                            // Point 1.841, the last of this leaf, just 0.003
                                            // inside the 1.844 split point that started the
                                            // search.
                                            float t78 = Mathf.Abs(RefObj + (1.841f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y78 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t78 + g * t78 * t78 / 2);
                                            if (y78 >= RefObj2 - 0.485f && y78 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.841f;
                                                yM = y78;
                                                TimeRecive = t78;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the ball is already below its band at 1.844, so the
                                // crossing is further out, where the ball arrives earlier and
                                // higher. Example: ball at (4, 0.5) moving (-4, 0), this object at
                                // (0,0). The height at 1.844 is 0.5 - 1.424 = -0.924. Here t79 =
                                // 1.717/4 = 0.4293 and y79 = 0.5 - 0.903 = -0.403, above the band,
                                // so the search moves in to 2.046.
                                float t79 = Mathf.Abs(RefObj + (2.283f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                float y79 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t79 + g * t79 * t79 / 2);
                                if (y79 >= RefObj2 - 0.485f && y79 <= RefObj2 - 0.464f)
                                {
                                    state = "Dive_F";
                                    xM = 2.283f;
                                    yM = y79;
                                    TimeRecive = t79;
                                    return;
                                }
                                else if (y79 > RefObj2 - 0.464f)
                                {
                                    // Reached when the ball is below its band at 1.844 and above
                                    // it at 2.283. Split point 2.046. For the ball at (4, 0.5)
                                    // moving (-4, 0): t80 = 1.954/4 = 0.4885 and y80 = 0.5 - 1.169
                                    // = -0.669, below the band. So the search goes outward to
                                    // 2.192, between this point and 2.283.
                                    float t80 = Mathf.Abs(RefObj + (2.046f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                    float y80 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t80 + g * t80 * t80 / 2);
                                    if (y80 >= RefObj2 - 0.485f && y80 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 2.046f;
                                        yM = y80;
                                        TimeRecive = t80;
                                        return;
                                    }
                                    else if (y80 > RefObj2 - 0.464f)
                                    {
                                        // Reached when the ball is above its band at 2.046. Split
                                        // point 1.935, between 1.844 and 2.046. Above its band,
                                        // the leaf from 1.857 to 1.931 runs. Below it, the leaf
                                        // from 1.943 to 2.023 runs. Every band from here out to
                                        // 2.51 is the same 0.021-wide [-0.485, -0.464].
                                        float t81 = Mathf.Abs(RefObj + (1.935f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y81 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t81 + g * t81 * t81 / 2);
                                        if (y81 >= RefObj2 - 0.485f && y81 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.935f;
                                            yM = y81;
                                            TimeRecive = t81;
                                            return;
                                        }
                                        else if (y81 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 1.844 (ball below its band)
                                            // and 1.935 (ball above its band). It scans 1.857,
                                            // 1.871, 1.9, 1.91, 1.913, 1.923 and 1.931. Because
                                            // the band is only 0.021 tall, a ball falling fast can
                                            // pass between two sampled points without fitting
                                            // either.
                                            float t82 = Mathf.Abs(RefObj + (1.857f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y82 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t82 + g * t82 * t82 / 2);
                                            if (y82 >= RefObj2 - 0.485f && y82 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.857f;
                                                yM = y82;
                                                TimeRecive = t82;
                                                return;
                                            }
                                            float t83 = Mathf.Abs(RefObj + (1.871f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y83 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t83 + g * t83 * t83 / 2);
                                            if (y83 >= RefObj2 - 0.485f && y83 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.871f;
                                                yM = y83;
                                                TimeRecive = t83;
                                                return;
                                            }
                                            float t84 = Mathf.Abs(RefObj + (1.900f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y84 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t84 + g * t84 * t84 / 2);
                                            if (y84 >= RefObj2 - 0.485f && y84 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.900f;
                                                yM = y84;
                                                TimeRecive = t84;
                                                return;
                                            }
                                            float t85 = Mathf.Abs(RefObj + (1.910f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y85 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t85 + g * t85 * t85 / 2);
                                            if (y85 >= RefObj2 - 0.485f && y85 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.910f;
                                                yM = y85;
                                                TimeRecive = t85;
                                                return;
                                            }
                                            float t86 = Mathf.Abs(RefObj + (1.913f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y86 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t86 + g * t86 * t86 / 2);
                                            if (y86 >= RefObj2 - 0.485f && y86 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.913f;
                                                yM = y86;
                                                TimeRecive = t86;
                                                return;
                                            }
                                            float t87 = Mathf.Abs(RefObj + (1.923f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y87 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t87 + g * t87 * t87 / 2);
                                            if (y87 >= RefObj2 - 0.485f && y87 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.923f;
                                                yM = y87;
                                                TimeRecive = t87;
                                                return;
                                            }
                                            float t88 = Mathf.Abs(RefObj + (1.931f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y88 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t88 + g * t88 * t88 / 2);
                                            if (y88 >= RefObj2 - 0.485f && y88 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.931f;
                                                yM = y88;
                                                TimeRecive = t88;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.935 (ball below its band)
                                            // and 2.046 (ball above its band). It scans 1.943,
                                            // 1.963, 1.969, 1.977, 1.988, 2.007 and 2.023 with the
                                            // same narrow band.
                                            float t89 = Mathf.Abs(RefObj + (1.943f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y89 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t89 + g * t89 * t89 / 2);
                                            if (y89 >= RefObj2 - 0.485f && y89 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.943f;
                                                yM = y89;
                                                TimeRecive = t89;
                                                return;
                                            }
                                            float t90 = Mathf.Abs(RefObj + (1.963f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y90 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t90 + g * t90 * t90 / 2);
                                            if (y90 >= RefObj2 - 0.485f && y90 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.963f;
                                                yM = y90;
                                                TimeRecive = t90;
                                                return;
                                            }
                                            float t91 = Mathf.Abs(RefObj + (1.969f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y91 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t91 + g * t91 * t91 / 2);
                                            if (y91 >= RefObj2 - 0.485f && y91 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.969f;
                                                yM = y91;
                                                TimeRecive = t91;
                                                return;
                                            }
                                            float t92 = Mathf.Abs(RefObj + (1.977f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y92 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t92 + g * t92 * t92 / 2);
                                            if (y92 >= RefObj2 - 0.485f && y92 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.977f;
                                                yM = y92;
                                                TimeRecive = t92;
                                                return;
                                            }
                                            float t93 = Mathf.Abs(RefObj + (1.988f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y93 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t93 + g * t93 * t93 / 2);
                                            if (y93 >= RefObj2 - 0.485f && y93 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.988f;
                                                yM = y93;
                                                TimeRecive = t93;
                                                return;
                                            }
                                            float t94 = Mathf.Abs(RefObj + (2.007f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y94 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t94 + g * t94 * t94 / 2);
                                            if (y94 >= RefObj2 - 0.485f && y94 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.007f;
                                                yM = y94;
                                                TimeRecive = t94;
                                                return;
                                            }
                                            float t95 = Mathf.Abs(RefObj + (2.023f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y95 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t95 + g * t95 * t95 / 2);
                                            if (y95 >= RefObj2 - 0.485f && y95 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.023f;
                                                yM = y95;
                                                TimeRecive = t95;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the ball is below its band at 2.046 and at
                                        // 1.844, and above it at 2.283. Split point 2.192. For the
                                        // ball at (4, 0.5) moving (-4, 0): t96 = 1.808/4 = 0.452
                                        // and y96 = 0.5 - 1.001 = -0.501, still below, so the leaf
                                        // from 2.195 to 2.260 runs.
                                        float t96 = Mathf.Abs(RefObj + (2.192f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y96 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t96 + g * t96 * t96 / 2);
                                        if (y96 >= RefObj2 - 0.485f && y96 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.192f;
                                            yM = y96;
                                            TimeRecive = t96;
                                            return;
                                        }
                                        else if (y96 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.046 (ball below its band)
                                            // and 2.192 (ball above its band). It scans 2.069,
                                            // 2.083, 2.118, 2.12, 2.129, 2.142, 2.159 and 2.163
                                            // with the band [-0.485, -0.464].
                                            float t97 = Mathf.Abs(RefObj + (2.069f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y97 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t97 + g * t97 * t97 / 2);
                                            if (y97 >= RefObj2 - 0.485f && y97 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.069f;
                                                yM = y97;
                                                TimeRecive = t97;
                                                return;
                                            }
                                            float t98 = Mathf.Abs(RefObj + (2.083f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y98 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t98 + g * t98 * t98 / 2);
                                            if (y98 >= RefObj2 - 0.485f && y98 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.083f;
                                                yM = y98;
                                                TimeRecive = t98;
                                                return;
                                            }
                                            float t99 = Mathf.Abs(RefObj + (2.118f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y99 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t99 + g * t99 * t99 / 2);
                                            if (y99 >= RefObj2 - 0.485f && y99 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.118f;
                                                yM = y99;
                                                TimeRecive = t99;
                                                return;
                                            }
                                            float t100 = Mathf.Abs(RefObj + (2.120f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y100 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t100 + g * t100 * t100 / 2);
                                            if (y100 >= RefObj2 - 0.485f && y100 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.120f;
                                                yM = y100;
                                                TimeRecive = t100;
                                                return;
                                            }
                                            float t101 = Mathf.Abs(RefObj + (2.129f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y101 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t101 + g * t101 * t101 / 2);
                                            if (y101 >= RefObj2 - 0.485f && y101 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.129f;
                                                yM = y101;
                                                TimeRecive = t101;
                                                return;
                                            }
                                            float t102 = Mathf.Abs(RefObj + (2.142f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y102 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t102 + g * t102 * t102 / 2);
                                            if (y102 >= RefObj2 - 0.485f && y102 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.142f;
                                                yM = y102;
                                                TimeRecive = t102;
                                                return;
                                            }
                                            float t103 = Mathf.Abs(RefObj + (2.159f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y103 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t103 + g * t103 * t103 / 2);
                                            if (y103 >= RefObj2 - 0.485f && y103 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.159f;
                                                yM = y103;
                                                TimeRecive = t103;
                                                return;
                                            }
                                            float t104 = Mathf.Abs(RefObj + (2.163f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y104 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t104 + g * t104 * t104 / 2);
                                            if (y104 >= RefObj2 - 0.485f && y104 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.163f;
                                                yM = y104;
                                                TimeRecive = t104;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 2.192 (ball below its band)
                                            // and 2.283 (ball above its band). For the ball at (4,
                                            // 0.5) moving (-4, 0), 2.195 gives t = 0.4513 and y =
                                            // -0.498, just too low. Then 2.218 gives t = 0.4455
                                            // and y = 0.5 - 0.9725 = -0.4725, which fits. The
                                            // result is Dive_F with xM 2.218 and TimeRecive
                                            // 0.4455. The list tests 2.251 before 2.247.
                                            float t105 = Mathf.Abs(RefObj + (2.195f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y105 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t105 + g * t105 * t105 / 2);
                                            if (y105 >= RefObj2 - 0.485f && y105 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.195f;
                                                yM = y105;
                                                TimeRecive = t105;
                                                return;
                                            }
                                            float t106 = Mathf.Abs(RefObj + (2.218f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y106 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t106 + g * t106 * t106 / 2);
                                            if (y106 >= RefObj2 - 0.485f && y106 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.218f;
                                                yM = y106;
                                                TimeRecive = t106;
                                                return;
                                            }
                                            float t107 = Mathf.Abs(RefObj + (2.227f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y107 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t107 + g * t107 * t107 / 2);
                                            if (y107 >= RefObj2 - 0.485f && y107 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.227f;
                                                yM = y107;
                                                TimeRecive = t107;
                                                return;
                                            }
                                            float t108 = Mathf.Abs(RefObj + (2.233f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y108 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t108 + g * t108 * t108 / 2);
                                            if (y108 >= RefObj2 - 0.485f && y108 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.233f;
                                                yM = y108;
                                                TimeRecive = t108;
                                                return;
                                            }
                                            float t109 = Mathf.Abs(RefObj + (2.251f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y109 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t109 + g * t109 * t109 / 2);
                                            if (y109 >= RefObj2 - 0.485f && y109 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.251f;
                                                yM = y109;
                                                TimeRecive = t109;
                                                return;
                                            }
                                            float t110 = Mathf.Abs(RefObj + (2.247f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y110 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t110 + g * t110 * t110 / 2);
                                            if (y110 >= RefObj2 - 0.485f && y110 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.247f;
                                                yM = y110;
                                                TimeRecive = t110;
                                                return;
                                            }
                                            float t111 = Mathf.Abs(RefObj + (2.260f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y111 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t111 + g * t111 * t111 / 2);
                                            if (y111 >= RefObj2 - 0.485f && y111 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.260f;
                                                yM = y111;
                                                TimeRecive = t111;
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the ball is below its band at 2.283 as well, so
                                    // the crossing is further out still. Split point 2.407. Above
                                    // its band, the next split is 2.340, between 2.283 and 2.407.
                                    // Below it, the next is 2.452, the outermost split point.
                                    float t112 = Mathf.Abs(RefObj + (2.407f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                    float y112 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t112 + g * t112 * t112 / 2);
                                    if (y112 >= RefObj2 - 0.485f && y112 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 2.407f;
                                        yM = y112;
                                        TimeRecive = t112;
                                        return;
                                    }
                                    else if (y112 > RefObj2 - 0.464f)
                                    {
                                        // Reached when the ball is above its band at 2.407. Split
                                        // point 2.340. Above its band, the leaf from 2.281 to
                                        // 2.331 runs. Below it, the leaf from 2.346 to 2.398 runs.
                                        float t113 = Mathf.Abs(RefObj + (2.340f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y113 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t113 + g * t113 * t113 / 2);
                                        if (y113 >= RefObj2 - 0.485f && y113 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.340f;
                                            yM = y113;
                                            TimeRecive = t113;
                                            return;
                                        }
                                        else if (y113 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.283 (ball below its band)
                                            // and 2.340 (ball above its band). It scans 2.281,
                                            // 2.3, 2.317, 2.322, 2.326 and 2.331. The first point,
                                            // 2.281, lies slightly inside the 2.283 split point
                                            // that was already too low, so for a falling ball it
                                            // usually misses too.
                                            float t114 = Mathf.Abs(RefObj + (2.281f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y114 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t114 + g * t114 * t114 / 2);
                                            if (y114 >= RefObj2 - 0.485f && y114 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.281f;
                                                yM = y114;
                                                TimeRecive = t114;
                                                return;
                                            }
                                            float t115 = Mathf.Abs(RefObj + (2.300f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y115 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t115 + g * t115 * t115 / 2);
                                            if (y115 >= RefObj2 - 0.485f && y115 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.300f;
                                                yM = y115;
                                                TimeRecive = t115;
                                                return;
                                            }
                                            float t116 = Mathf.Abs(RefObj + (2.317f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y116 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t116 + g * t116 * t116 / 2);
                                            if (y116 >= RefObj2 - 0.485f && y116 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.317f;
                                                yM = y116;
                                                TimeRecive = t116;
                                                return;
                                            }
                                            float t117 = Mathf.Abs(RefObj + (2.322f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y117 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t117 + g * t117 * t117 / 2);
                                            if (y117 >= RefObj2 - 0.485f && y117 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.322f;
                                                yM = y117;
                                                TimeRecive = t117;
                                                return;
                                            }
                                            float t118 = Mathf.Abs(RefObj + (2.326f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y118 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t118 + g * t118 * t118 / 2);
                                            if (y118 >= RefObj2 - 0.485f && y118 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.326f;
                                                yM = y118;
                                                TimeRecive = t118;
                                                return;
                                            }
                                            float t119 = Mathf.Abs(RefObj + (2.331f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y119 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t119 + g * t119 * t119 / 2);
                                            if (y119 >= RefObj2 - 0.485f && y119 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.331f;
                                                yM = y119;
                                                TimeRecive = t119;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 2.340 (ball below its band)
                                            // and 2.407 (ball above its band). It scans 2.346,
                                            // 2.363, 2.371, 2.375, 2.378, 2.392 and 2.398.
                                            float t120 = Mathf.Abs(RefObj + (2.346f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y120 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t120 + g * t120 * t120 / 2);
                                            if (y120 >= RefObj2 - 0.485f && y120 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.346f;
                                                yM = y120;
                                                TimeRecive = t120;
                                                return;
                                            }
                                            float t121 = Mathf.Abs(RefObj + (2.363f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y121 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t121 + g * t121 * t121 / 2);
                                            if (y121 >= RefObj2 - 0.485f && y121 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.363f;
                                                yM = y121;
                                                TimeRecive = t121;
                                                return;
                                            }
                                            float t122 = Mathf.Abs(RefObj + (2.371f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y122 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t122 + g * t122 * t122 / 2);
                                            if (y122 >= RefObj2 - 0.485f && y122 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.371f;
                                                yM = y122;
                                                TimeRecive = t122;
                                                return;
                                            }
                                            float t123 = Mathf.Abs(RefObj + (2.375f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y123 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t123 + g * t123 * t123 / 2);
                                            if (y123 >= RefObj2 - 0.485f && y123 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.375f;
                                                yM = y123;
                                                TimeRecive = t123;
                                                return;
                                            }
                                            float t124 = Mathf.Abs(RefObj + (2.378f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y124 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t124 + g * t124 * t124 / 2);
                                            if (y124 >= RefObj2 - 0.485f && y124 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.378f;
                                                yM = y124;
                                                TimeRecive = t124;
                                                return;
                                            }
                                            float t125 = Mathf.Abs(RefObj + (2.392f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y125 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t125 + g * t125 * t125 / 2);
                                            if (y125 >= RefObj2 - 0.485f && y125 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.392f;
                                                yM = y125;
                                                TimeRecive = t125;
                                                return;
                                            }
                                            float t126 = Mathf.Abs(RefObj + (2.398f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y126 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t126 + g * t126 * t126 / 2);
                                            if (y126 >= RefObj2 - 0.485f && y126 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.398f;
                                                yM = y126;
                                                TimeRecive = t126;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the ball is below its band at 2.407. Split
                                        // point 2.452, the last level of the search. Above its
                                        // band, the leaf from 2.418 to 2.448 runs. Below it, the
                                        // open-ended leaf from 2.459 to 2.51 is the last try.
                                        float t127 = Mathf.Abs(RefObj + (2.452f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                        float y127 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t127 + g * t127 * t127 / 2);
                                        if (y127 >= RefObj2 - 0.485f && y127 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.452f;
                                            yM = y127;
                                            TimeRecive = t127;
                                            return;
                                        }
                                        else if (y127 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.407 (ball below its band)
                                            // and 2.452 (ball above its band). It scans 2.418,
                                            // 2.426, 2.432, 2.441, 2.445 and 2.448.
                                            float t128 = Mathf.Abs(RefObj + (2.418f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y128 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t128 + g * t128 * t128 / 2);
                                            if (y128 >= RefObj2 - 0.485f && y128 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.418f;
                                                yM = y128;
                                                TimeRecive = t128;
                                                return;
                                            }
                                            float t129 = Mathf.Abs(RefObj + (2.426f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y129 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t129 + g * t129 * t129 / 2);
                                            if (y129 >= RefObj2 - 0.485f && y129 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.426f;
                                                yM = y129;
                                                TimeRecive = t129;
                                                return;
                                            }
                                            float t130 = Mathf.Abs(RefObj + (2.432f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y130 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t130 + g * t130 * t130 / 2);
                                            if (y130 >= RefObj2 - 0.485f && y130 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.432f;
                                                yM = y130;
                                                TimeRecive = t130;
                                                return;
                                            }
                                            float t131 = Mathf.Abs(RefObj + (2.441f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y131 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t131 + g * t131 * t131 / 2);
                                            if (y131 >= RefObj2 - 0.485f && y131 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.441f;
                                                yM = y131;
                                                TimeRecive = t131;
                                                return;
                                            }
                                            float t132 = Mathf.Abs(RefObj + (2.445f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y132 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t132 + g * t132 * t132 / 2);
                                            if (y132 >= RefObj2 - 0.485f && y132 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.445f;
                                                yM = y132;
                                                TimeRecive = t132;
                                                return;
                                            }
                                            float t133 = Mathf.Abs(RefObj + (2.448f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y133 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t133 + g * t133 * t133 / 2);
                                            if (y133 >= RefObj2 - 0.485f && y133 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.448f;
                                                yM = y133;
                                                TimeRecive = t133;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Outermost leaf, for a ball below its band even at
                                            // 2.452. It has no outer bracket and scans 2.459,
                                            // 2.468, 2.473, 2.483, 2.49, 2.495 and 2.51, where the
                                            // ball arrives earliest. If it is still too low there,
                                            // control falls through to the general list below.
                                            float t134 = Mathf.Abs(RefObj + (2.459f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y134 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t134 + g * t134 * t134 / 2);
                                            if (y134 >= RefObj2 - 0.485f && y134 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.459f;
                                                yM = y134;
                                                TimeRecive = t134;
                                                return;
                                            }
                                            float t135 = Mathf.Abs(RefObj + (2.468f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y135 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t135 + g * t135 * t135 / 2);
                                            if (y135 >= RefObj2 - 0.485f && y135 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.468f;
                                                yM = y135;
                                                TimeRecive = t135;
                                                return;
                                            }
                                            float t136 = Mathf.Abs(RefObj + (2.473f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y136 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t136 + g * t136 * t136 / 2);
                                            if (y136 >= RefObj2 - 0.485f && y136 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.473f;
                                                yM = y136;
                                                TimeRecive = t136;
                                                return;
                                            }
                                            float t137 = Mathf.Abs(RefObj + (2.483f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y137 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t137 + g * t137 * t137 / 2);
                                            if (y137 >= RefObj2 - 0.485f && y137 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.483f;
                                                yM = y137;
                                                TimeRecive = t137;
                                                return;
                                            }
                                            float t138 = Mathf.Abs(RefObj + (2.49f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y138 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t138 + g * t138 * t138 / 2);
                                            if (y138 >= RefObj2 - 0.485f && y138 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.49f;
                                                yM = y138;
                                                TimeRecive = t138;
                                                return;
                                            }
                                            float t139 = Mathf.Abs(RefObj + (2.495f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y139 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t139 + g * t139 * t139 / 2);
                                            if (y139 >= RefObj2 - 0.485f && y139 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.495f;
                                                yM = y139;
                                                TimeRecive = t139;
                                                return;
                                            }
                                            // Point 2.51 stored as t150/y150; the name breaks the
                                            // numbering of the neighbouring probes but the value
                                            // is only used in this block. It is the furthest point
                                            // the layered search ever tests.
                                            float t150 = Mathf.Abs(RefObj + (2.510f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                                            float y150 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t150 + g * t150 * t150 / 2);
                                            if (y150 >= RefObj2 - 0.485f && y150 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.510f;
                                                yM = y150;
                                                TimeRecive = t150;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            // General list, run whenever the layered search above returns nothing,
                            // whichever branch it took. It steps outward from 0.75 to 2.55. The
                            // bands slide from [-0.21, +0.04] at 0.75 down to [-0.63, -0.42] from
                            // 1.58 onward, deeper and wider than those in the search. Here the
                            // first fitting point in ascending order wins, not a bracketed one.
                            float t140 = Mathf.Abs(RefObj + (0.75f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y140 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t140 + g * t140 * t140 / 2);
                            if (y140 >= RefObj2 - 0.21f && y140 <= RefObj2 + 0.04f)
                            {
                                state = "Dive_F";
                                xM = 0.75f;
                                yM = y140;
                                TimeRecive = t140;
                                return;
                            }
                            // Point 0.85, band [-0.25, +0.02]. Example: this object at (0,0), ball
                            // at (1.0, 0.3) moving (-2, -5), g -9.8. It skips every earlier test
                            // and the whole layered search. At 0.75 the time is 0.25/2 = 0.125 and
                            // the height 0.3 - 0.702 = -0.402, too low. Here t = 0.075 and y = 0.3
                            // - 0.403 = -0.103, so the result is Dive_F with xM 0.85 and
                            // TimeRecive 0.075.
                            float t141 = Mathf.Abs(RefObj + (0.85f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y141 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t141 + g * t141 * t141 / 2);
                            if (y141 >= RefObj2 - 0.25f && y141 <= RefObj2 + 0.02f)
                            {
                                state = "Dive_F";
                                xM = 0.85f;
                                yM = y141;
                                TimeRecive = t141;
                                return;
                            }
                            // Point 1.0, band [-0.25, 0]. In the example above the ball starts at
                            // x = 1.0, so this point is exactly where it is now: t142 is 0 and
                            // y142 equals the ball's own height. For points beyond the ball the
                            // absolute gap still gives a positive time, so those heights describe
                            // a point the ball has already passed.
                            float t142 = Mathf.Abs(RefObj + (1.000f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y142 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t142 + g * t142 * t142 / 2);
                            if (y142 >= RefObj2 - 0.25f && y142 <= RefObj2 - 0f)
                            {
                                state = "Dive_F";
                                xM = 1f;
                                yM = y142;
                                TimeRecive = t142;
                                return;
                            }
                            // Point 1.1, band [-0.27, -0.04]. Its upper edge is written as a
                            // double literal, so the comparison runs in double precision. The
                            // ceilings here and in the next few probes get lower as the points
                            // move out: -0.12 at 1.2, -0.19 at 1.3, -0.26 at 1.4.
                            float t143 = Mathf.Abs(RefObj + (1.1f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y143 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t143 + g * t143 * t143 / 2);
                            if (y143 >= RefObj2 - 0.27f && y143 <= RefObj2 - 0.04)
                            {
                                state = "Dive_F";
                                xM = 1.1f;
                                yM = y143;
                                TimeRecive = t143;
                                return;
                            }
                            float t144 = Mathf.Abs(RefObj + (1.2f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y144 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t144 + g * t144 * t144 / 2);
                            if (y144 >= RefObj2 - 0.32f && y144 <= RefObj2 - 0.12)
                            {
                                state = "Dive_F";
                                xM = 1.2f;
                                yM = y144;
                                TimeRecive = t144;
                                return;
                            }
                            float t145 = Mathf.Abs(RefObj + (1.3f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y145 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t145 + g * t145 * t145 / 2);
                            if (y145 >= RefObj2 - 0.4f && y145 <= RefObj2 - 0.19)
                            {
                                state = "Dive_F";
                                xM = 1.3f;
                                yM = y145;
                                TimeRecive = t145;
                                return;
                            }
                            // Point 1.4 with band [-0.48, -0.26]. From 1.5 on, the floors reach
                            // -0.6 and -0.63, deeper than anything the layered search accepts, so
                            // these outer points can catch a ball that fell below every earlier
                            // band.
                            float t146 = Mathf.Abs(RefObj + (1.4f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y146 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t146 + g * t146 * t146 / 2);
                            if (y146 >= RefObj2 - 0.48f && y146 <= RefObj2 - 0.26)
                            {
                                state = "Dive_F";
                                xM = 1.4f;
                                yM = y146;
                                TimeRecive = t146;
                                return;
                            }
                            float t147 = Mathf.Abs(RefObj + (1.5f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y147 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t147 + g * t147 * t147 / 2);
                            if (y147 >= RefObj2 - 0.6f && y147 <= RefObj2 - 0.34)
                            {
                                state = "Dive_F";
                                xM = 1.5f;
                                yM = y147;
                                TimeRecive = t147;
                                return;
                            }
                            // Point 1.54, band [-0.63, -0.38]. From 1.58 onward the ceiling
                            // settles at -0.41, then -0.42 from 1.78, and the floor stays at -0.63
                            // for every remaining point up to 2.55.
                            float t148 = Mathf.Abs(RefObj + (1.54f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y148 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t148 + g * t148 * t148 / 2);
                            if (y148 >= RefObj2 - 0.63f && y148 <= RefObj2 - 0.38)
                            {
                                state = "Dive_F";
                                xM = 1.54f;
                                yM = y148;
                                TimeRecive = t148;
                                return;
                            }
                            float t149 = Mathf.Abs(RefObj + (1.58f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y149 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t149 + g * t149 * t149 / 2);
                            if (y149 >= RefObj2 - 0.63f && y149 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.58f;
                                yM = y149;
                                TimeRecive = t149;
                                return;
                            }
                            // Point 1.64, stored as t151/y151. From here to 2.55 the points are
                            // 0.02 to 0.08 apart and the bands are 0.21 to 0.22 tall, so for a
                            // level ball one of them is likely to fit wherever it crosses that
                            // height range within the list.
                            float t151 = Mathf.Abs(RefObj + (1.64f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y151 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t151 + g * t151 * t151 / 2);
                            if (y151 >= RefObj2 - 0.63f && y151 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.64f;
                                yM = y151;
                                TimeRecive = t151;
                                return;
                            }
                            float t152 = Mathf.Abs(RefObj + (1.70f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y152 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t152 + g * t152 * t152 / 2);
                            if (y152 >= RefObj2 - 0.63f && y152 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.7f;
                                yM = y152;
                                TimeRecive = t152;
                                return;
                            }
                            float t153 = Mathf.Abs(RefObj + (1.78f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y153 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t153 + g * t153 * t153 / 2);
                            if (y153 >= RefObj2 - 0.63f && y153 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.78f;
                                yM = y153;
                                TimeRecive = t153;
                                return;
                            }
                            float t154 = Mathf.Abs(RefObj + (1.85f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y154 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t154 + g * t154 * t154 / 2);
                            if (y154 >= RefObj2 - 0.63f && y154 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.85f;
                                yM = y154;
                                TimeRecive = t154;
                                return;
                            }
                            float t155 = Mathf.Abs(RefObj + (1.93f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y155 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t155 + g * t155 * t155 / 2);
                            if (y155 >= RefObj2 - 0.63f && y155 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.93f;
                                yM = y155;
                                TimeRecive = t155;
                                return;
                            }
                            // Point 2.0, band [-0.63, -0.42]. It lies beyond every point of the
                            // split levels except the 2.046 to 2.51 ones, and it is reached here
                            // only after the whole search has failed.
                            float t156 = Mathf.Abs(RefObj + (2.000f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y156 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t156 + g * t156 * t156 / 2);
                            if (y156 >= RefObj2 - 0.63f && y156 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2f;
                                yM = y156;
                                TimeRecive = t156;
                                return;
                            }
                            float t157 = Mathf.Abs(RefObj + (2.08f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y157 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t157 + g * t157 * t157 / 2);
                            if (y157 >= RefObj2 - 0.63f && y157 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.08f;
                                yM = y157;
                                TimeRecive = t157;
                                return;
                            }
                            float t158 = Mathf.Abs(RefObj + (2.15f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y158 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t158 + g * t158 * t158 / 2);
                            if (y158 >= RefObj2 - 0.63f && y158 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.15f;
                                yM = y158;
                                TimeRecive = t158;
                                return;
                            }
                            float t159 = Mathf.Abs(RefObj + (2.21f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y159 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t159 + g * t159 * t159 / 2);
                            if (y159 >= RefObj2 - 0.63f && y159 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.21f;
                                yM = y159;
                                TimeRecive = t159;
                                return;
                            }
                            float t160 = Mathf.Abs(RefObj + (2.280f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y160 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t160 + g * t160 * t160 / 2);
                            if (y160 >= RefObj2 - 0.63f && y160 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.28f;
                                yM = y160;
                                TimeRecive = t160;
                                return;
                            }
                            // Point 2.33 with the shared deep band. The remaining points 2.37,
                            // 2.41, 2.44, 2.48, 2.5, 2.53 and 2.55 use the same band, so the scan
                            // takes the first of them that fits.
                            float t161 = Mathf.Abs(RefObj + (2.33f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y161 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t161 + g * t161 * t161 / 2);
                            if (y161 >= RefObj2 - 0.63f && y161 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.33f;
                                yM = y161;
                                TimeRecive = t161;
                                return;
                            }
                            float t162 = Mathf.Abs(RefObj + (2.37f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y162 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t162 + g * t162 * t162 / 2);
                            if (y162 >= RefObj2 - 0.63f && y162 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.37f;
                                yM = y162;
                                TimeRecive = t162;
                                return;
                            }
                            float t163 = Mathf.Abs(RefObj + (2.41f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y163 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t163 + g * t163 * t163 / 2);
                            if (y163 >= RefObj2 - 0.63f && y163 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.41f;
                                yM = y163;
                                TimeRecive = t163;
                                return;
                            }
                            float t164 = Mathf.Abs(RefObj + (2.44f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y164 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t164 + g * t164 * t164 / 2);
                            if (y164 >= RefObj2 - 0.63f && y164 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.44f;
                                yM = y164;
                                TimeRecive = t164;
                                return;
                            }
                            float t165 = Mathf.Abs(RefObj + (2.48f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y165 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t165 + g * t165 * t165 / 2);
                            if (y165 >= RefObj2 - 0.63f && y165 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.48f;
                                yM = y165;
                                TimeRecive = t165;
                                return;
                            }
                            float t166 = Mathf.Abs(RefObj + (2.50f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y166 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t166 + g * t166 * t166 / 2);
                            if (y166 >= RefObj2 - 0.63f && y166 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.5f;
                                yM = y166;
                                TimeRecive = t166;
                                return;
                            }
                            float t167 = Mathf.Abs(RefObj + (2.53f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y167 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t167 + g * t167 * t167 / 2);
                            if (y167 >= RefObj2 - 0.63f && y167 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.53f;
                                yM = y167;
                                TimeRecive = t167;
                                return;
                            }
                            // Point 2.55, the outermost point any probe in this method tests. Its
                            // height y168 is reused by the next check, so it has to be computed
                            // even when the band misses.
                            float t168 = Mathf.Abs(RefObj + (2.55f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y168 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t168 + g * t168 * t168 / 2);
                            if (y168 >= RefObj2 - 0.63f && y168 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.55f;
                                yM = y168;
                                TimeRecive = t168;
                                return;
                            }
                            // Last-resort Dive_F when even the earliest point, 2.55, finds the
                            // ball more than half a unit below this object and the ball is more
                            // than 0.47 out. No xM, yM or TimeRecive is written, so yM and
                            // TimeRecive stay 0 from the top and xM keeps its earlier value.
                            if (y168 < RefObj2 - 0.50f && x4 > RefObj + 0.47f)
                            {
                                state = "Dive_F";
                                return;
                            }
                            // Final probe at 0.50, just inside the 0.66 Foot point whose height
                            // opened the dive search.
                            float t169 = Mathf.Abs(RefObj + 0.50f - x4) / (v3 * Mathf.Cos(theta));
                            float y169 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t169 + g * t169 * t169 / 2);
                            // Any height more than 0.15 below this object at 0.50 gives Dive_F
                            // with xM and TimeRecive set to 0. Because the gate only let in balls
                            // below -0.46 at 0.66, this nearer point is usually lower still for a
                            // falling ball. A ball that is higher here falls off the end with the
                            // "Receive" default.
                            if (y169 < RefObj2 - 0.15f)
                            {
                                state = "Dive_F";
                                xM = 0f;
                                TimeRecive = 0f;
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Ball already left of this object's x on this side. The result is Dive_B with no
                // probe run, and yM and TimeRecive left at 0 from the top of the method.
                state = "Dive_B";
                return;
            }
        }
        else
        {
            // Mirrored branch for any player1 value other than "left". Theta is computed the same
            // way because it already uses |vx|, so the timing depends only on horizontal speed and
            // not on direction.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            //front chest
            float t1 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.28f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // Chest point at this object's x minus 0.28, the mirror of the left branch's +0.28.
            // Example: this object at (0,0), ball at (-1.5, 0.5) moving (5, 0), g -9.8. Here t1 =
            // |-0.28 + 1.5|/5 = 0.244 and y1 = 0.5 - 0.292 = 0.208.
            float y1 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t1 + g * t1 * t1 / 2);
            // Same snapshots as on the left. The side check just below reads the live positions
            // rather than these copies; nothing in this method moves either object, so both give
            // the same result.
            float RefObj = transform.position.x;
            float RefObj2 = transform.position.y;
            float v3 = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            float x4 = ball.transform.position.x;
            float y4 = ball.transform.position.y;
            // Only a ball at or to the left of this object's x is searched; a ball on the right
            // goes straight to Dive_B. When the ball's x equals this object's x, both branches
            // search rather than give up.
            if (ball.transform.position.x <= transform.position.x)
            {
                // Same role as isFoot2 on the left: it marks a provisional chest Foot hit that
                // later probes may override and that becomes final if nothing else fits first.
                bool isFoot = false;
                // Receive at the chest when the height is in (-0.15, +0.04]. Example: ball at
                // (-1.5, 0.3) moving (5, 0), this object at (0,0): t1 = 0.244 and y1 = 0.3 - 0.292
                // = 0.008. The result is Receive with xM 0.28, yM 0.008 and TimeRecive 0.244. xM
                // is stored positive, although the point is at x - 0.28.
                if (y1 > transform.position.y - 0.15f && y1 <= transform.position.y + 0.04f)
                {
                    state = "Receive";
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    return;
                }
                else if (y1 > transform.position.y + 0.084f && y1 <= transform.position.y + 0.235f)
                {
                    // Stand at the chest for heights in (+0.084, +0.235]. Example: ball at (-1.5,
                    // 0.5) moving (5, 0): y1 = 0.208 fits, so the result is Stand with xM 0.28 and
                    // TimeRecive 0.244.
                    state = "Stand";
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    return;
                }
                else if (y1 >= transform.position.y - 0.46f && y1 <= transform.position.y - 0.15f)
                {
                    // Provisional chest Foot. Example: ball at (-1.5, 0.1) moving (5, 0): y1 = 0.1
                    // - 0.292 = -0.192 fits [-0.46, -0.15]. Then 0.30, 0.33 and 0.35 give -0.182,
                    // -0.168 and -0.159, all too low. At 0.38, t = 0.224 and y = 0.1 - 0.246 =
                    // -0.146, a Receive hit that replaces the Foot with xM 0.38 and TimeRecive
                    // 0.224.
                    state = "Foot";
                    xM = 0.28f;
                    yM = y1;
                    TimeRecive = t1;
                    // Set together with the Foot values above; no return follows, so control
                    // continues into the Receive probes just as on the left.
                    isFoot = true;
                }
                // Probe at x - 0.30. Example: ball at (-1.5, 0.35) moving (5, 0). The chest height
                // is 0.35 - 0.292 = 0.058, in the gap between the chest Receive and Stand bands.
                // Here t2 = 1.2/5 = 0.24 and y2 = 0.35 - 0.282 = 0.068, which fits (-0.15,
                // +0.084]. The result is Receive with xM 0.3 and TimeRecive 0.24.
                float t2 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y2 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t2 + g * t2 * t2 / 2);
                if (y2 > transform.position.y - 0.15f && y2 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.300f;
                    yM = y2;
                    TimeRecive = t2;
                    return;
                }
                // Probe at x - 0.33, the next of the five Receive points that share the (-0.15,
                // +0.084] band. For the ball at (-1.5, 0.1) moving (5, 0), t3 = 1.17/5 = 0.234 and
                // y3 = -0.168, still 0.018 below the band.
                float t3 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y3 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t3 + g * t3 * t3 / 2);
                if (y3 > transform.position.y - 0.15f && y3 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.33f;
                    yM = y3;
                    TimeRecive = t3;
                    return;
                }
                // Probe at x - 0.35, using the same y4_receive name as on the left because y4 is
                // taken by the snapshot. For the ball at (-1.5, 0.1) moving (5, 0), t4 = 0.23 and
                // y4_receive = -0.159.
                float t4 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y4_receive = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t4 + g * t4 * t4 / 2);
                if (y4_receive > transform.position.y - 0.15f && y4_receive <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.35f;
                    yM = y4_receive;
                    TimeRecive = t4;
                    return;
                }
                // Probe at x - 0.38. For the ball at (-1.5, 0.1) moving (5, 0) this is the first
                // point above -0.15 (y5 = -0.146), so it returns Receive here even though the
                // chest probe had already marked Foot.
                float t5 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y5 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t5 + g * t5 * t5 / 2);
                if (y5 > transform.position.y - 0.15f && y5 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.38f;
                    yM = y5;
                    TimeRecive = t5;
                    return;
                }
                // Probe at x - 0.41. With |vx| = 5 each 0.03 step outward shortens t by 0.006, so
                // near t = 0.22 the height rises by about 2·4.9·0.22·0.006 ≈ 0.013 per step.
                float t6 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y6 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t6 + g * t6 * t6 / 2);
                if (y6 > transform.position.y - 0.15f && y6 <= transform.position.y + 0.084f)
                {
                    state = "Receive";
                    xM = 0.41f;
                    yM = y6;
                    TimeRecive = t6;
                    return;
                }
                // Outermost Receive probe at x - 0.44, whose band reaches up to +0.24. That
                // overlaps the Stand bands that follow, so a height fitting both is labelled
                // Receive.
                float t7 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y7 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t7 + g * t7 * t7 / 2);
                if (y7 > transform.position.y - 0.15f && y7 <= transform.position.y + 0.24f)
                {
                    state = "Receive";
                    xM = 0.44f;
                    yM = y7;
                    TimeRecive = t7;
                    return;
                }
                // Stand probes start at x - 0.229 and step in through -0.061, -0.031 and -0.004 to
                // the point directly at x. Then they go back out through -0.05, -0.1, -0.15, -0.2
                // and -0.25, with the same bands as on the left. For the ball at (-1.5, 0.5)
                // moving (5, 0) the chest Stand already won, so these matter only for higher
                // balls.
                float t1_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.229f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y1_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t1_cerebrospinal + g * t1_cerebrospinal * t1_cerebrospinal / 2);
                if (y1_cerebrospinal > transform.position.y + 0.119f && y1_cerebrospinal <= transform.position.y + 0.247f)
                {
                    state = "Stand";
                    xM = 0.229f;
                    yM = y1_cerebrospinal;
                    TimeRecive = t1_cerebrospinal;
                    return;
                }
                // Point x - 0.061, band (0.22, 0.319]. For a ball 1.5 away moving at 5 with no
                // vertical speed, the height here is ballY - 4.9·(1.439/5)² = ballY - 0.406. So
                // ball heights from 0.626 to 0.725 fit, unless an earlier probe fitted first.
                float t2_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.061f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y2_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t2_cerebrospinal + g * t2_cerebrospinal * t2_cerebrospinal / 2);
                if (y2_cerebrospinal > transform.position.y + 0.22f && y2_cerebrospinal <= transform.position.y + 0.319f)
                {
                    state = "Stand";
                    xM = 0.061f;
                    yM = y2_cerebrospinal;
                    TimeRecive = t2_cerebrospinal;
                    return;
                }
                // Point x - 0.031, band (0.233, 0.34]; for the same ball the height is ballY -
                // 0.423, so ball heights from 0.656 to 0.763 fit here if they missed at 0.229 and
                // 0.061.
                float t3_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.031f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y3_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t3_cerebrospinal + g * t3_cerebrospinal * t3_cerebrospinal / 2);
                if (y3_cerebrospinal > transform.position.y + 0.233f && y3_cerebrospinal <= transform.position.y + 0.34f)
                {
                    state = "Stand";
                    xM = 0.031f;
                    yM = y3_cerebrospinal;
                    TimeRecive = t3_cerebrospinal;
                    return;
                }
                // Point x - 0.004, band (0.248, 0.394], the tallest Stand band. For the same ball
                // the drop is 4.9·(1.496/5)² ≈ 0.439.
                float t4_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.004f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y4_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t4_cerebrospinal + g * t4_cerebrospinal * t4_cerebrospinal / 2);
                if (y4_cerebrospinal > transform.position.y + 0.248f && y4_cerebrospinal <= transform.position.y + 0.394f)
                {
                    state = "Stand";
                    xM = 0.004f;
                    yM = y4_cerebrospinal;
                    TimeRecive = t4_cerebrospinal;
                    return;
                }
                // Point directly at this object's x; the time is the whole horizontal gap divided
                // by |vx|. For a ball 1.5 away moving at 5 that is 0.3, a drop of 0.441 for a
                // level ball. The shared band (0.194, 0.268] holds for this point and the four
                // outer ones after it.
                float t5_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0 - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y5_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t5_cerebrospinal + g * t5_cerebrospinal * t5_cerebrospinal / 2);
                if (y5_cerebrospinal > transform.position.y + 0.194f && y5_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y5_cerebrospinal;
                    TimeRecive = t5_cerebrospinal;
                    return;
                }
                // Point x - 0.05 with the shared band. It and the next three points at -0.1, -0.15
                // and -0.2 move back out toward the ball, each seen 0.01 s earlier for a ball
                // moving at 5.
                float t6_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.05f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y6_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t6_cerebrospinal + g * t6_cerebrospinal * t6_cerebrospinal / 2);
                if (y6_cerebrospinal > transform.position.y + 0.194f && y6_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y6_cerebrospinal;
                    TimeRecive = t6_cerebrospinal;
                    return;
                }
                float t7_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.1f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y7_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t7_cerebrospinal + g * t7_cerebrospinal * t7_cerebrospinal / 2);
                if (y7_cerebrospinal > transform.position.y + 0.194f && y7_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y7_cerebrospinal;
                    TimeRecive = t7_cerebrospinal;
                    return;
                }
                float t8_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.15f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y8_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t8_cerebrospinal + g * t8_cerebrospinal * t8_cerebrospinal / 2);
                if (y8_cerebrospinal > transform.position.y + 0.194f && y8_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y8_cerebrospinal;
                    TimeRecive = t8_cerebrospinal;
                    return;
                }
                float t9_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.2f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y9_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t9_cerebrospinal + g * t9_cerebrospinal * t9_cerebrospinal / 2);
                if (y9_cerebrospinal > transform.position.y + 0.194f && y9_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y9_cerebrospinal;
                    TimeRecive = t9_cerebrospinal;
                    return;
                }
                // Point x - 0.25, the last of the shared-band group.
                float t10 = Mathf.Abs(Mathf.Abs(transform.position.x + (-0.25f) - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y10 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t10 + g * t10 * t10 / 2);
                if (y10 > transform.position.y + 0.194f && y10 <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y10;
                    TimeRecive = t10;
                    return;
                }
                // Point at x + 0.02, just past this object on the side away from the ball, the
                // mirror of the left branch's -0.02 point. Its height also drives the Dive_B check
                // next, so it must be computed before that check.
                float t10_cerebrospinal = Mathf.Abs(Mathf.Abs(transform.position.x + 0.02f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                float y10_cerebrospinal = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t10_cerebrospinal + g * t10_cerebrospinal * t10_cerebrospinal / 2);
                if (y10_cerebrospinal > transform.position.y + 0.194f && y10_cerebrospinal <= transform.position.y + 0.268f)
                {
                    state = "Stand";
                    xM = 0.51f;
                    yM = y10_cerebrospinal;
                    TimeRecive = t10_cerebrospinal;
                    return;
                }
                // Dive_B when the ball is still at least 0.3 above this object at x + 0.02.
                // Example: ball at (-1.5, 1.5) moving (5, 0) misses every earlier band. Here t =
                // 1.52/5 = 0.304 and y = 1.5 - 0.453 = 1.047, so the result is Dive_B with
                // TimeRecive 0.304 and yM and xM not written.
                if (y10_cerebrospinal >= transform.position.y + 0.3f)
                {
                    state = "Dive_B";
                    TimeRecive = t10_cerebrospinal;
                    return;
                }
                else if (isFoot == true)
                {
                    // Pending chest Foot becomes final, with xM 0.28 and the chest yM and
                    // TimeRecive kept. This check is reached only after Dive_B was ruled out, the
                    // same order as on the left.
                    state = "Foot";
                    return;
                }
                else
                {
                    // Foot probes at x - 0.47, -0.35, -0.40, -0.53, -0.60 and -0.66, in that
                    // order, band [-0.46, -0.15]. Example: ball at (-1.5, -0.2) moving (5, 0). The
                    // chest gives -0.492, just under Foot, and the -0.44 Receive point gives
                    // -0.420. Here t8 = 1.03/5 = 0.206 and y8 = -0.2 - 0.208 = -0.408, so the
                    // result is Foot with xM 0.47 and TimeRecive 0.206.
                    float t8 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y8 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t8 + g * t8 * t8 / 2);
                    if (y8 >= transform.position.y - 0.46f && y8 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.47f;
                        yM = y8;
                        TimeRecive = t8;
                        return;
                    }
                    // Point x - 0.35, tried after -0.47, so with both fitting the result is 0.47.
                    float t9 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y9 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t9 + g * t9 * t9 / 2);
                    if (y9 >= transform.position.y - 0.46f && y9 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.35f;
                        yM = y9;
                        TimeRecive = t9;
                        return;
                    }
                    float t11 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.40f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y11 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t11 + g * t11 * t11 / 2);
                    if (y11 >= transform.position.y - 0.46f && y11 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.4f;
                        yM = y11;
                        TimeRecive = t11;
                        return;
                    }
                    // Point x - 0.53, beyond 0.47, reached earlier and higher; it catches a ball
                    // that was already under -0.46 at 0.47.
                    float t12 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y12 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t12 + g * t12 * t12 / 2);
                    if (y12 >= transform.position.y - 0.46f && y12 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.53f;
                        yM = y12;
                        TimeRecive = t12;
                        return;
                    }
                    float t13 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y13 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t13 + g * t13 * t13 / 2);
                    if (y13 >= transform.position.y - 0.46f && y13 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.6f;
                        yM = y13;
                        TimeRecive = t13;
                        return;
                    }
                    // Point x - 0.66; its height y14 is kept for the dive gate, exactly as on the
                    // left.
                    float t14 = Mathf.Abs(Mathf.Abs(transform.position.x - 0.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                    float y14 = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta)) * t14 + g * t14 * t14 / 2);
                    if (y14 >= transform.position.y - 0.46f && y14 <= transform.position.y - 0.15f)
                    {
                        state = "Foot";
                        xM = 0.66f;
                        yM = y14;
                        TimeRecive = t14;
                        return;
                    }
                    // Same dive gate as on the left: the height at 0.66 must be below +0.09, and
                    // passor's horizontal distance from this object must be over 2.47. A gated-out
                    // ball keeps the "Receive" default.
                    if (y14 < RefObj2 + 0.09f && Mathf.Abs(RefObj - passor.transform.position.x) > 2.47f)
                    {
                        // Dive_F at 0.66 for heights in (-0.15, +0.09]; the lower part of the
                        // written band overlaps the Foot band already tested, so only y14 below
                        // -0.46 reaches the else branch.
                        if (y14 >= RefObj2 - 0.18f && y14 <= RefObj2 + 0.09f)
                        {
                            state = "Dive_F";
                            xM = 0.66f;
                            yM = y14;
                            TimeRecive = t14;
                            return;
                        }
                        else
                        {
                            // Start of the mirrored layered search. Each point sits at x minus the
                            // offset, and xM still stores the offset as a positive number.
                            // Example: this object at (0,0), ball at (-3, 0.5) moving (5, 0). Here
                            // t15 = |-1.844 + 3|/5 = 0.2312 and y15 = 0.238, above its band, so
                            // the search moves in to 1.426.
                            float t15 = Mathf.Abs(RefObj + (-(1.844f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y15 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t15 + g * t15 * t15 / 2);
                            if (y15 >= RefObj2 - 0.485f && y15 <= RefObj2 - 0.464f)
                            {
                                state = "Dive_F";
                                xM = 1.844f;
                                yM = y15;
                                TimeRecive = t15;
                                return;
                            }
                            else if (y15 > RefObj2 - 0.464f)
                            {
                                // Reached when the ball is above its band at 1.844. For the ball
                                // at (-3, 0.5) moving (5, 0): t16 = 0.3148 and y16 = 0.014, above
                                // the 1.426 band, so the search moves in to 1.076.
                                float t16 = Mathf.Abs(RefObj + (-(1.426f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                float y16 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t16 + g * t16 * t16 / 2);
                                if (y16 >= RefObj2 - 0.485f && y16 <= RefObj2 - 0.334f)
                                {
                                    state = "Dive_F";
                                    xM = 1.426f;
                                    yM = y16;
                                    TimeRecive = t16;
                                    return;
                                }
                                else if (y16 > RefObj2 - 0.334f)
                                {
                                    // For the ball at (-3, 0.5) moving (5, 0): t17 = 0.3848 and
                                    // y17 = -0.2255, inside [-0.288, -0.073]. The result is Dive_F
                                    // with xM 1.076, the same as the left-branch run of the
                                    // mirror-image ball.
                                    float t17 = Mathf.Abs(RefObj + (-(1.076f - 0.000f)) - x4) / (v3 * Mathf.Cos(theta));
                                    float y17 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t17 + g * t17 * t17 / 2);
                                    if (y17 >= RefObj2 - 0.288f && y17 <= RefObj2 - 0.073f)
                                    {
                                        state = "Dive_F";
                                        xM = 1.076f;
                                        yM = y17;
                                        TimeRecive = t17;
                                        return;
                                    }
                                    else if (y17 > RefObj2 - 0.073f)
                                    {
                                        // Split at 0.91. Above its band, the leaf at 0.594 to
                                        // 0.833 runs. Below it, the leaf at 0.928 to 1.061 runs,
                                        // between 0.91 and 1.076.
                                        float t18 = Mathf.Abs(RefObj + (-(0.91f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y18 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t18 + g * t18 * t18 / 2);
                                        if (y18 >= RefObj2 - 0.241f && y18 <= RefObj2 - 0.036f)
                                        {
                                            state = "Dive_F";
                                            xM = 0.91f;
                                            yM = y18;
                                            TimeRecive = t18;
                                            return;
                                        }
                                        else if (y18 > RefObj2 - 0.036f)
                                        {
                                            // Leaf for a ball still above its band at 0.91,
                                            // scanning 0.594 out to 0.833 on this object's left.
                                            // If all miss, control falls through to the general
                                            // list at 0.75.
                                            float t19 = Mathf.Abs(RefObj + (-(0.594f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y19 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t19 + g * t19 * t19 / 2);
                                            if (y19 >= RefObj2 - 0.23f && y19 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.594f;
                                                yM = y19;
                                                TimeRecive = t19;
                                                return;
                                            }
                                            float t20 = Mathf.Abs(RefObj + (-(0.65f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y20 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t20 + g * t20 * t20 / 2);
                                            if (y20 >= RefObj2 - 0.168f && y20 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.65f;
                                                yM = y20;
                                                TimeRecive = t20;
                                                return;
                                            }
                                            float t21 = Mathf.Abs(RefObj + (-(0.7f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y21 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t21 + g * t21 * t21 / 2);
                                            if (y21 >= RefObj2 - 0.194f && y21 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.7f;
                                                yM = y21;
                                                TimeRecive = t21;
                                                return;
                                            }
                                            float t22 = Mathf.Abs(RefObj + (-(0.708f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y22 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t22 + g * t22 * t22 / 2);
                                            if (y22 >= RefObj2 - 0.177f && y22 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.708f;
                                                yM = y22;
                                                TimeRecive = t22;
                                                return;
                                            }
                                            float t23 = Mathf.Abs(RefObj + (-(0.777f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y23 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t23 + g * t23 * t23 / 2);
                                            if (y23 >= RefObj2 - 0.174f && y23 <= RefObj2 - 0f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.777f;
                                                yM = y23;
                                                TimeRecive = t23;
                                                return;
                                            }
                                            float t24 = Mathf.Abs(RefObj + (-(0.809f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y24 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t24 + g * t24 * t24 / 2);
                                            if (y24 >= RefObj2 - 0.21f && y24 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.809f;
                                                yM = y24;
                                                TimeRecive = t24;
                                                return;
                                            }
                                            float t25 = Mathf.Abs(RefObj + (-(0.817f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y25 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t25 + g * t25 * t25 / 2);
                                            if (y25 >= RefObj2 - 0.24f && y25 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.817f;
                                                yM = y25;
                                                TimeRecive = t25;
                                                return;
                                            }
                                            float t26 = Mathf.Abs(RefObj + (-(0.833f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y26 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t26 + g * t26 * t26 / 2);
                                            if (y26 >= RefObj2 - 0.241f && y26 <= RefObj2 - 0.011f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.833f;
                                                yM = y26;
                                                TimeRecive = t26;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 0.91 (ball below its band)
                                            // and 1.076 (ball above its band), scanning 0.928 to
                                            // 1.061.
                                            float t27 = Mathf.Abs(RefObj + (-(0.928f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y27 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t27 + g * t27 * t27 / 2);
                                            if (y27 >= RefObj2 - 0.27f && y27 <= RefObj2 - 0.036f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.928f;
                                                yM = y27;
                                                TimeRecive = t27;
                                                return;
                                            }
                                            float t28 = Mathf.Abs(RefObj + (-(0.933f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y28 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t28 + g * t28 * t28 / 2);
                                            if (y28 >= RefObj2 - 0.254f && y28 <= RefObj2 - 0.049f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.933f;
                                                yM = y28;
                                                TimeRecive = t28;
                                                return;
                                            }
                                            float t29 = Mathf.Abs(RefObj + (-(0.985f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y29 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t29 + g * t29 * t29 / 2);
                                            if (y29 >= RefObj2 - 0.196f && y29 <= RefObj2 - 0.035f)
                                            {
                                                state = "Dive_F";
                                                xM = 0.985f;
                                                yM = y29;
                                                TimeRecive = t29;
                                                return;
                                            }
                                            float t30 = Mathf.Abs(RefObj + (-(1.021f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y30 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t30 + g * t30 * t30 / 2);
                                            if (y30 >= RefObj2 - 0.237f && y30 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.021f;
                                                yM = y30;
                                                TimeRecive = t30;
                                                return;
                                            }
                                            float t31 = Mathf.Abs(RefObj + (-(1.043f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y31 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t31 + g * t31 * t31 / 2);
                                            if (y31 >= RefObj2 - 0.28f && y31 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.043f;
                                                yM = y31;
                                                TimeRecive = t31;
                                                return;
                                            }
                                            float t32 = Mathf.Abs(RefObj + (-(1.052f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y32 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t32 + g * t32 * t32 / 2);
                                            if (y32 >= RefObj2 - 0.282f && y32 <= RefObj2 - 0.063f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.052f;
                                                yM = y32;
                                                TimeRecive = t32;
                                                return;
                                            }
                                            float t33 = Mathf.Abs(RefObj + (-(1.061f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y33 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t33 + g * t33 * t33 / 2);
                                            if (y33 >= RefObj2 - 0.285f && y33 <= RefObj2 - 0.069f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.061f;
                                                yM = y33;
                                                TimeRecive = t33;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split at 1.229, reached when the ball is below its band
                                        // at 1.076 and above it at 1.426. Above its band, the leaf
                                        // from 1.087 to 1.202 runs; below it, the leaf from 1.282
                                        // to 1.424.
                                        float t34 = Mathf.Abs(RefObj + (-(1.229f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y34 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t34 + g * t34 * t34 / 2);
                                        if (y34 >= RefObj2 - 0.297f && y34 <= RefObj2 - 0.142f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.229f;
                                            yM = y34;
                                            TimeRecive = t34;
                                            return;
                                        }
                                        else if (y34 > RefObj2 - 0.142f)
                                        {
                                            // Leaf bracketed between 1.076 (ball below its band)
                                            // and 1.229 (ball above its band), scanning 1.087 to
                                            // 1.202 with the same bands as the left branch.
                                            float t35 = Mathf.Abs(RefObj + (-(1.087f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y35 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t35 + g * t35 * t35 / 2);
                                            if (y35 >= RefObj2 - 0.292f && y35 <= RefObj2 - 0.075f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.0877f;
                                                yM = y35;
                                                TimeRecive = t35;
                                                return;
                                            }
                                            float t36 = Mathf.Abs(RefObj + (-(1.094f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y36 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t36 + g * t36 * t36 / 2);
                                            if (y36 >= RefObj2 - 0.286f && y36 <= RefObj2 - 0.08f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.094f;
                                                yM = y36;
                                                TimeRecive = t36;
                                                return;
                                            }
                                            float t37 = Mathf.Abs(RefObj + (-(1.114f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y37 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t37 + g * t37 * t37 / 2);
                                            if (y37 >= RefObj2 - 0.297f && y37 <= RefObj2 - 0.09f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.114f;
                                                yM = y37;
                                                TimeRecive = t37;
                                                return;
                                            }
                                            float t38 = Mathf.Abs(RefObj + (-(1.119f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y38 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t38 + g * t38 * t38 / 2);
                                            if (y38 >= RefObj2 - 0.249f && y38 <= RefObj2 - 0.092f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.119f;
                                                yM = y38;
                                                TimeRecive = t38;
                                                return;
                                            }
                                            float t39 = Mathf.Abs(RefObj + (-(1.152f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y39 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t39 + g * t39 * t39 / 2);
                                            if (y39 >= RefObj2 - 0.232f && y39 <= RefObj2 - 0.107f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.152f;
                                                yM = y39;
                                                TimeRecive = t39;
                                                return;
                                            }
                                            float t40 = Mathf.Abs(RefObj + (-(1.184f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y40 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t40 + g * t40 * t40 / 2);
                                            if (y40 >= RefObj2 - 0.321f && y40 <= RefObj2 - 0.125f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.184f;
                                                yM = y40;
                                                TimeRecive = t40;
                                                return;
                                            }
                                            float t41 = Mathf.Abs(RefObj + (-(1.202f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y41 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t41 + g * t41 * t41 / 2);
                                            if (y41 >= RefObj2 - 0.287f && y41 <= RefObj2 - 0.148f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.202f;
                                                yM = y41;
                                                TimeRecive = t41;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.229 (ball below its band)
                                            // and 1.426 (ball above its band), scanning 1.282 to
                                            // 1.424.
                                            float t42 = Mathf.Abs(RefObj + (-(1.282f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y42 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t42 + g * t42 * t42 / 2);
                                            if (y42 >= RefObj2 - 0.315f && y42 <= RefObj2 - 0.194f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.282f;
                                                yM = y42;
                                                TimeRecive = t42;
                                                return;
                                            }
                                            float t43 = Mathf.Abs(RefObj + (-(1.285f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y43 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t43 + g * t43 * t43 / 2);
                                            if (y43 >= RefObj2 - 0.386f && y43 <= RefObj2 - 0.190f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.285f;
                                                yM = y43;
                                                TimeRecive = t43;
                                                return;
                                            }
                                            float t44 = Mathf.Abs(RefObj + (-(1.296f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y44 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t44 + g * t44 * t44 / 2);
                                            if (y44 >= RefObj2 - 0.377f && y44 <= RefObj2 - 0.192f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.296f;
                                                yM = y44;
                                                TimeRecive = t44;
                                                return;
                                            }
                                            float t45 = Mathf.Abs(RefObj + (-(1.350f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y45 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t45 + g * t45 * t45 / 2);
                                            if (y45 >= RefObj2 - 0.388f && y45 <= RefObj2 - 0.236f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.350f;
                                                yM = y45;
                                                TimeRecive = t45;
                                                return;
                                            }
                                            float t46 = Mathf.Abs(RefObj + (-(1.376f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y46 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t46 + g * t46 * t46 / 2);
                                            if (y46 >= RefObj2 - 0.471f && y46 <= RefObj2 - 0.376f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.376f;
                                                yM = y46;
                                                TimeRecive = t46;
                                                return;
                                            }
                                            float t47 = Mathf.Abs(RefObj + (-(1.409f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y47 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t47 + g * t47 * t47 / 2);
                                            if (y47 >= RefObj2 - 0.489f && y47 <= RefObj2 - 0.326f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.409f;
                                                yM = y47;
                                                TimeRecive = t47;
                                                return;
                                            }
                                            float t48 = Mathf.Abs(RefObj + (-(1.424f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y48 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t48 + g * t48 * t48 / 2);
                                            if (y48 >= RefObj2 - 0.485f && y48 <= RefObj2 - 0.338f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.424f;
                                                yM = y48;
                                                TimeRecive = t48;
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Split at 1.557, reached when the ball is above its band at
                                    // 1.844 and below it at 1.426. Example: ball at (-3.5, 0.2)
                                    // moving (5, 0). The height at 1.844 is -0.3375 and at 1.426
                                    // it is -0.643. Here t49 = 0.3886 and y49 = -0.540, below the
                                    // band, so the search moves out to 1.690.
                                    float t49 = Mathf.Abs(RefObj + (-(1.557f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                    float y49 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t49 + g * t49 * t49 / 2);
                                    if (y49 >= RefObj2 - 0.485f && y49 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 1.557f;
                                        yM = y49;
                                        TimeRecive = t49;
                                        return;
                                    }
                                    else if (y49 > RefObj2 - 0.464f)
                                    {
                                        // Split at 1.498, reached when the ball is above its band
                                        // at 1.557. Above its band, the leaf from 1.442 to 1.491
                                        // runs; below it, the leaf from 1.511 to 1.538.
                                        float t50 = Mathf.Abs(RefObj + (-(1.498f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y50 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t50 + g * t50 * t50 / 2);
                                        if (y50 >= RefObj2 - 0.485f && y50 <= RefObj2 - 0.4f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.498f;
                                            yM = y50;
                                            TimeRecive = t50;
                                            return;
                                        }
                                        else if (y50 > RefObj2 - 0.4f)
                                        {
                                            // Leaf bracketed between 1.426 (ball below its band)
                                            // and 1.498 (ball above its band), scanning 1.442 to
                                            // 1.491.
                                            float t51 = Mathf.Abs(RefObj + (-(1.442f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y51 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t51 + g * t51 * t51 / 2);
                                            if (y51 >= RefObj2 - 0.485f && y51 <= RefObj2 - 0.358f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.442f;
                                                yM = y51;
                                                TimeRecive = t51;
                                                return;
                                            }
                                            float t52 = Mathf.Abs(RefObj + (-(1.459f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y52 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t52 + g * t52 * t52 / 2);
                                            if (y52 >= RefObj2 - 0.485f && y52 <= RefObj2 - 0.373f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.459f;
                                                yM = y52;
                                                TimeRecive = t52;
                                                return;
                                            }
                                            float t53 = Mathf.Abs(RefObj + (-(1.472f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y53 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t53 + g * t53 * t53 / 2);
                                            if (y53 >= RefObj2 - 0.485f && y53 <= RefObj2 - 0.386f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.472f;
                                                yM = y53;
                                                TimeRecive = t53;
                                                return;
                                            }
                                            float t54 = Mathf.Abs(RefObj + (-(1.485f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y54 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t54 + g * t54 * t54 / 2);
                                            if (y54 >= RefObj2 - 0.485f && y54 <= RefObj2 - 0.393f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.485f;
                                                yM = y54;
                                                TimeRecive = t54;
                                                return;
                                            }
                                            float t55 = Mathf.Abs(RefObj + (-(1.491f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y55 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t55 + g * t55 * t55 / 2);
                                            if (y55 >= RefObj2 - 0.485f && y55 <= RefObj2 - 0.393f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.491f;
                                                yM = y55;
                                                TimeRecive = t55;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.498 (ball below its band)
                                            // and 1.557 (ball above its band), scanning 1.511 to
                                            // 1.538.
                                            float t56 = Mathf.Abs(RefObj + (-(1.511f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y56 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t56 + g * t56 * t56 / 2);
                                            if (y56 >= RefObj2 - 0.485f && y56 <= RefObj2 - 0.4f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.511f;
                                                yM = y56;
                                                TimeRecive = t56;
                                                return;
                                            }
                                            float t57 = Mathf.Abs(RefObj + (-(1.524f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y57 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t57 + g * t57 * t57 / 2);
                                            if (y57 >= RefObj2 - 0.485f && y57 <= RefObj2 - 0.417f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.524f;
                                                yM = y57;
                                                TimeRecive = t57;
                                                return;
                                            }
                                            float t58 = Mathf.Abs(RefObj + (-(1.534f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y58 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t58 + g * t58 * t58 / 2);
                                            if (y58 >= RefObj2 - 0.485f && y58 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.534f;
                                                yM = y58;
                                                TimeRecive = t58;
                                                return;
                                            }
                                            float t59 = Mathf.Abs(RefObj + (-(1.536f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y59 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t59 + g * t59 * t59 / 2);
                                            if (y59 >= RefObj2 - 0.485f && y59 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.536f;
                                                yM = y59;
                                                TimeRecive = t59;
                                                return;
                                            }
                                            float t60 = Mathf.Abs(RefObj + (-(1.538f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y60 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t60 + g * t60 * t60 / 2);
                                            if (y60 >= RefObj2 - 0.485f && y60 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.538f;
                                                yM = y60;
                                                TimeRecive = t60;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split at 1.690. For the ball at (-3.5, 0.2) moving (5,
                                        // 0): t61 = 0.362 and y61 = -0.442. That is above the band
                                        // top of -0.464, so the leaf from 1.576 to 1.672 runs
                                        // next.
                                        float t61 = Mathf.Abs(RefObj + (-(1.690f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y61 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t61 + g * t61 * t61 / 2);
                                        if (y61 >= RefObj2 - 0.485f && y61 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.690f;
                                            yM = y61;
                                            TimeRecive = t61;
                                            return;
                                        }
                                        else if (y61 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 1.557 (ball below its band)
                                            // and 1.690 (ball above its band). For the ball at
                                            // (-3.5, 0.2) moving (5, 0), 1.576, 1.594 and 1.625
                                            // give -0.526, -0.512 and -0.489. At 1.632 the time is
                                            // 0.3736 and the height -0.484, so the result is
                                            // Dive_F with xM 1.632.
                                            float t62 = Mathf.Abs(RefObj + (-(1.576f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y62 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t62 + g * t62 * t62 / 2);
                                            if (y62 >= RefObj2 - 0.485f && y62 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.576f;
                                                yM = y62;
                                                TimeRecive = t62;
                                                return;
                                            }
                                            float t63 = Mathf.Abs(RefObj + (-(1.594f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y63 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t63 + g * t63 * t63 / 2);
                                            if (y63 >= RefObj2 - 0.485f && y63 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.594f;
                                                yM = y63;
                                                TimeRecive = t63;
                                                return;
                                            }
                                            float t64 = Mathf.Abs(RefObj + (-(1.625f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y64 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t64 + g * t64 * t64 / 2);
                                            if (y64 >= RefObj2 - 0.485f && y64 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.625f;
                                                yM = y64;
                                                TimeRecive = t64;
                                                return;
                                            }
                                            float t65 = Mathf.Abs(RefObj + (-(1.632f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y65 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t65 + g * t65 * t65 / 2);
                                            if (y65 >= RefObj2 - 0.485f && y65 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.632f;
                                                yM = y65;
                                                TimeRecive = t65;
                                                return;
                                            }
                                            float t66 = Mathf.Abs(RefObj + (-(1.641f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y66 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t66 + g * t66 * t66 / 2);
                                            if (y66 >= RefObj2 - 0.485f && y66 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.641f;
                                                yM = y66;
                                                TimeRecive = t66;
                                                return;
                                            }
                                            float t67 = Mathf.Abs(RefObj + (-(1.657f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y67 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t67 + g * t67 * t67 / 2);
                                            if (y67 >= RefObj2 - 0.485f && y67 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.657f;
                                                yM = y67;
                                                TimeRecive = t67;
                                                return;
                                            }
                                            float t68 = Mathf.Abs(RefObj + (-(1.674f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y68 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t68 + g * t68 * t68 / 2);
                                            if (y68 >= RefObj2 - 0.485f && y68 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.674f;
                                                yM = y68;
                                                TimeRecive = t68;
                                                return;
                                            }
                                            // Point 1.672, tested after 1.674 in this list.
                                            float t69 = Mathf.Abs(RefObj + (-(1.672f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y69 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t69 + g * t69 * t69 / 2);
                                            if (y69 >= RefObj2 - 0.485f && y69 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.672f;
                                                yM = y69;
                                                TimeRecive = t69;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.690 (ball below its band)
                                            // and 1.844 (ball above its band), scanning 1.714 to
                                            // 1.841 in the listed order, with 1.751 before 1.750.
                                            float t70 = Mathf.Abs(RefObj + (-(1.714f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y70 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t70 + g * t70 * t70 / 2);
                                            if (y70 >= RefObj2 - 0.485f && y70 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.714f;
                                                yM = y70;
                                                TimeRecive = t70;
                                                return;
                                            }
                                            float t71 = Mathf.Abs(RefObj + (-(1.751f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y71 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t71 + g * t71 * t71 / 2);
                                            if (y71 >= RefObj2 - 0.485f && y71 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.751f;
                                                yM = y71;
                                                TimeRecive = t71;
                                                return;
                                            }
                                            float t72 = Mathf.Abs(RefObj + (-(1.750f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y72 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t72 + g * t72 * t72 / 2);
                                            if (y72 >= RefObj2 - 0.485f && y72 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.750f;
                                                yM = y72;
                                                TimeRecive = t72;
                                                return;
                                            }
                                            float t73 = Mathf.Abs(RefObj + (-(1.800f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y73 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t73 + g * t73 * t73 / 2);
                                            if (y73 >= RefObj2 - 0.485f && y73 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.800f;
                                                yM = y73;
                                                TimeRecive = t73;
                                                return;
                                            }
                                            float t74 = Mathf.Abs(RefObj + (-(1.817f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y74 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t74 + g * t74 * t74 / 2);
                                            if (y74 >= RefObj2 - 0.485f && y74 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.817f;
                                                yM = y74;
                                                TimeRecive = t74;
                                                return;
                                            }
                                            float t76 = Mathf.Abs(RefObj + (-(1.837f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y76 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t76 + g * t76 * t76 / 2);
                                            if (y76 >= RefObj2 - 0.485f && y76 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.837f;
                                                yM = y76;
                                                TimeRecive = t76;
                                                return;
                                            }
                                            float t77 = Mathf.Abs(RefObj + (-(1.839f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y77 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t77 + g * t77 * t77 / 2);
                                            if (y77 >= RefObj2 - 0.485f && y77 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.839f;
                                                yM = y77;
                                                TimeRecive = t77;
                                                return;
                                            }
                                            float t78 = Mathf.Abs(RefObj + (-(1.841f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y78 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t78 + g * t78 * t78 / 2);
                                            if (y78 >= RefObj2 - 0.485f && y78 <= RefObj2 - 0.433f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.841f;
                                                yM = y78;
                                                TimeRecive = t78;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Split at 2.283, reached when the ball is already below its band
                                // at 1.844. Example: ball at (-4, 0.5) moving (4, 0): the height
                                // at 1.844 is -0.924, and here t79 = 0.4293 and y79 = -0.403,
                                // above the band, so the search moves in to 2.046.
                                float t79 = Mathf.Abs(RefObj + (-(2.283f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                float y79 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t79 + g * t79 * t79 / 2);
                                if (y79 >= RefObj2 - 0.485f && y79 <= RefObj2 - 0.464f)
                                {
                                    state = "Dive_F";
                                    xM = 2.283f;
                                    yM = y79;
                                    TimeRecive = t79;
                                    return;
                                }
                                else if (y79 > RefObj2 - 0.464f)
                                {
                                    // Split at 2.046. For the ball at (-4, 0.5) moving (4, 0): t80
                                    // = 0.4885 and y80 = -0.669, below the band, so the search
                                    // moves out to 2.192.
                                    float t80 = Mathf.Abs(RefObj + (-(2.046f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                    float y80 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t80 + g * t80 * t80 / 2);
                                    if (y80 >= RefObj2 - 0.485f && y80 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 2.046f;
                                        yM = y80;
                                        TimeRecive = t80;
                                        return;
                                    }
                                    else if (y80 > RefObj2 - 0.464f)
                                    {
                                        // Split at 1.935, reached when the ball is above its band
                                        // at 2.046. Above its band, the leaf from 1.857 to 1.931
                                        // runs; below it, the leaf from 1.943 to 2.023.
                                        float t81 = Mathf.Abs(RefObj + (-(1.935f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y81 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t81 + g * t81 * t81 / 2);
                                        if (y81 >= RefObj2 - 0.485f && y81 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 1.935f;
                                            yM = y81;
                                            TimeRecive = t81;
                                            return;
                                        }
                                        else if (y81 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 1.844 (ball below its band)
                                            // and 1.935 (ball above its band).
                                            float t82 = Mathf.Abs(RefObj + (-(1.857f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y82 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t82 + g * t82 * t82 / 2);
                                            if (y82 >= RefObj2 - 0.485f && y82 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.857f;
                                                yM = y82;
                                                TimeRecive = t82;
                                                return;
                                            }
                                            float t83 = Mathf.Abs(RefObj + (-(1.871f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y83 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t83 + g * t83 * t83 / 2);
                                            if (y83 >= RefObj2 - 0.485f && y83 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.871f;
                                                yM = y83;
                                                TimeRecive = t83;
                                                return;
                                            }
                                            float t84 = Mathf.Abs(RefObj + (-(1.900f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y84 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t84 + g * t84 * t84 / 2);
                                            if (y84 >= RefObj2 - 0.485f && y84 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.900f;
                                                yM = y84;
                                                TimeRecive = t84;
                                                return;
                                            }
                                            float t85 = Mathf.Abs(RefObj + (-(1.910f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y85 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t85 + g * t85 * t85 / 2);
                                            if (y85 >= RefObj2 - 0.485f && y85 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.910f;
                                                yM = y85;
                                                TimeRecive = t85;
                                                return;
                                            }
                                            float t86 = Mathf.Abs(RefObj + (-(1.913f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y86 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t86 + g * t86 * t86 / 2);
                                            if (y86 >= RefObj2 - 0.485f && y86 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.913f;
                                                yM = y86;
                                                TimeRecive = t86;
                                                return;
                                            }
                                            float t87 = Mathf.Abs(RefObj + (-(1.923f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y87 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t87 + g * t87 * t87 / 2);
                                            if (y87 >= RefObj2 - 0.485f && y87 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.923f;
                                                yM = y87;
                                                TimeRecive = t87;
                                                return;
                                            }
                                            float t88 = Mathf.Abs(RefObj + (-(1.931f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y88 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t88 + g * t88 * t88 / 2);
                                            if (y88 >= RefObj2 - 0.485f && y88 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.931f;
                                                yM = y88;
                                                TimeRecive = t88;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 1.935 (ball below its band)
                                            // and 2.046 (ball above its band).
                                            float t89 = Mathf.Abs(RefObj + (-(1.943f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y89 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t89 + g * t89 * t89 / 2);
                                            if (y89 >= RefObj2 - 0.485f && y89 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.943f;
                                                yM = y89;
                                                TimeRecive = t89;
                                                return;
                                            }
                                            float t90 = Mathf.Abs(RefObj + (-(1.963f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y90 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t90 + g * t90 * t90 / 2);
                                            if (y90 >= RefObj2 - 0.485f && y90 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.963f;
                                                yM = y90;
                                                TimeRecive = t90;
                                                return;
                                            }
                                            float t91 = Mathf.Abs(RefObj + (-(1.969f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y91 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t91 + g * t91 * t91 / 2);
                                            if (y91 >= RefObj2 - 0.485f && y91 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.969f;
                                                yM = y91;
                                                TimeRecive = t91;
                                                return;
                                            }
                                            float t92 = Mathf.Abs(RefObj + (-(1.977f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y92 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t92 + g * t92 * t92 / 2);
                                            if (y92 >= RefObj2 - 0.485f && y92 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.977f;
                                                yM = y92;
                                                TimeRecive = t92;
                                                return;
                                            }
                                            float t93 = Mathf.Abs(RefObj + (-(1.988f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y93 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t93 + g * t93 * t93 / 2);
                                            if (y93 >= RefObj2 - 0.485f && y93 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 1.988f;
                                                yM = y93;
                                                TimeRecive = t93;
                                                return;
                                            }
                                            float t94 = Mathf.Abs(RefObj + (-(2.007f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y94 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t94 + g * t94 * t94 / 2);
                                            if (y94 >= RefObj2 - 0.485f && y94 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.007f;
                                                yM = y94;
                                                TimeRecive = t94;
                                                return;
                                            }
                                            float t95 = Mathf.Abs(RefObj + (-(2.023f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y95 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t95 + g * t95 * t95 / 2);
                                            if (y95 >= RefObj2 - 0.485f && y95 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.023f;
                                                yM = y95;
                                                TimeRecive = t95;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split at 2.192. For the ball at (-4, 0.5) moving (4, 0):
                                        // t96 = 0.452 and y96 = -0.501, below the band, so the
                                        // leaf from 2.195 to 2.260 runs.
                                        float t96 = Mathf.Abs(RefObj + (-(2.192f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y96 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t96 + g * t96 * t96 / 2);
                                        if (y96 >= RefObj2 - 0.485f && y96 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.192f;
                                            yM = y96;
                                            TimeRecive = t96;
                                            return;
                                        }
                                        else if (y96 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.046 (ball below its band)
                                            // and 2.192 (ball above its band), scanning 2.069 to
                                            // 2.163.
                                            float t97 = Mathf.Abs(RefObj + (-(2.069f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y97 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t97 + g * t97 * t97 / 2);
                                            if (y97 >= RefObj2 - 0.485f && y97 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.069f;
                                                yM = y97;
                                                TimeRecive = t97;
                                                return;
                                            }
                                            float t98 = Mathf.Abs(RefObj + (-(2.083f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y98 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t98 + g * t98 * t98 / 2);
                                            if (y98 >= RefObj2 - 0.485f && y98 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.083f;
                                                yM = y98;
                                                TimeRecive = t98;
                                                return;
                                            }
                                            float t99 = Mathf.Abs(RefObj + (-(2.118f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y99 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t99 + g * t99 * t99 / 2);
                                            if (y99 >= RefObj2 - 0.485f && y99 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.118f;
                                                yM = y99;
                                                TimeRecive = t99;
                                                return;
                                            }
                                            float t100 = Mathf.Abs(RefObj + (-(2.120f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y100 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t100 + g * t100 * t100 / 2);
                                            if (y100 >= RefObj2 - 0.485f && y100 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.120f;
                                                yM = y100;
                                                TimeRecive = t100;
                                                return;
                                            }
                                            float t101 = Mathf.Abs(RefObj + (-(2.129f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y101 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t101 + g * t101 * t101 / 2);
                                            if (y101 >= RefObj2 - 0.485f && y101 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.129f;
                                                yM = y101;
                                                TimeRecive = t101;
                                                return;
                                            }
                                            float t102 = Mathf.Abs(RefObj + (-(2.142f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y102 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t102 + g * t102 * t102 / 2);
                                            if (y102 >= RefObj2 - 0.485f && y102 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.142f;
                                                yM = y102;
                                                TimeRecive = t102;
                                                return;
                                            }
                                            float t103 = Mathf.Abs(RefObj + (-(2.159f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y103 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t103 + g * t103 * t103 / 2);
                                            if (y103 >= RefObj2 - 0.485f && y103 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.159f;
                                                yM = y103;
                                                TimeRecive = t103;
                                                return;
                                            }
                                            float t104 = Mathf.Abs(RefObj + (-(2.163f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y104 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t104 + g * t104 * t104 / 2);
                                            if (y104 >= RefObj2 - 0.485f && y104 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.163f;
                                                yM = y104;
                                                TimeRecive = t104;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 2.192 (ball below its band)
                                            // and 2.283 (ball above its band). For the ball at
                                            // (-4, 0.5) moving (4, 0), 2.195 gives -0.498, just
                                            // too low. Then 2.218 gives t = 0.4455 and y =
                                            // -0.4725, so the result is Dive_F with xM 2.218.
                                            float t105 = Mathf.Abs(RefObj + (-(2.195f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y105 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t105 + g * t105 * t105 / 2);
                                            if (y105 >= RefObj2 - 0.485f && y105 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.195f;
                                                yM = y105;
                                                TimeRecive = t105;
                                                return;
                                            }
                                            float t106 = Mathf.Abs(RefObj + (-(2.218f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y106 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t106 + g * t106 * t106 / 2);
                                            if (y106 >= RefObj2 - 0.485f && y106 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.218f;
                                                yM = y106;
                                                TimeRecive = t106;
                                                return;
                                            }
                                            float t107 = Mathf.Abs(RefObj + (-(2.227f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y107 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t107 + g * t107 * t107 / 2);
                                            if (y107 >= RefObj2 - 0.485f && y107 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.227f;
                                                yM = y107;
                                                TimeRecive = t107;
                                                return;
                                            }
                                            float t108 = Mathf.Abs(RefObj + (-(2.233f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y108 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t108 + g * t108 * t108 / 2);
                                            if (y108 >= RefObj2 - 0.485f && y108 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.233f;
                                                yM = y108;
                                                TimeRecive = t108;
                                                return;
                                            }
                                            float t109 = Mathf.Abs(RefObj + (-(2.251f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y109 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t109 + g * t109 * t109 / 2);
                                            if (y109 >= RefObj2 - 0.485f && y109 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.251f;
                                                yM = y109;
                                                TimeRecive = t109;
                                                return;
                                            }
                                            float t110 = Mathf.Abs(RefObj + (-(2.247f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y110 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t110 + g * t110 * t110 / 2);
                                            if (y110 >= RefObj2 - 0.485f && y110 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.247f;
                                                yM = y110;
                                                TimeRecive = t110;
                                                return;
                                            }
                                            float t111 = Mathf.Abs(RefObj + (-(2.260f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y111 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t111 + g * t111 * t111 / 2);
                                            if (y111 >= RefObj2 - 0.485f && y111 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.260f;
                                                yM = y111;
                                                TimeRecive = t111;
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Split at 2.407, reached when the ball is below its band at
                                    // 2.283. Above its band the search moves to 2.340; below it,
                                    // out to 2.452.
                                    float t112 = Mathf.Abs(RefObj + (-(2.407f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                    float y112 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t112 + g * t112 * t112 / 2);
                                    if (y112 >= RefObj2 - 0.485f && y112 <= RefObj2 - 0.464f)
                                    {
                                        state = "Dive_F";
                                        xM = 2.407f;
                                        yM = y112;
                                        TimeRecive = t112;
                                        return;
                                    }
                                    else if (y112 > RefObj2 - 0.464f)
                                    {
                                        // Split at 2.340. Above its band, the leaf from 2.281 to
                                        // 2.331 runs; below it, the leaf from 2.346 to 2.398.
                                        float t113 = Mathf.Abs(RefObj + (-(2.340f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y113 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t113 + g * t113 * t113 / 2);
                                        if (y113 >= RefObj2 - 0.485f && y113 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.340f;
                                            yM = y113;
                                            TimeRecive = t113;
                                            return;
                                        }
                                        else if (y113 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.283 (ball below its band)
                                            // and 2.340 (ball above its band); its first point,
                                            // 2.281, lies just inside the already-too-low 2.283.
                                            float t114 = Mathf.Abs(RefObj + (-(2.281f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y114 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t114 + g * t114 * t114 / 2);
                                            if (y114 >= RefObj2 - 0.485f && y114 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.281f;
                                                yM = y114;
                                                TimeRecive = t114;
                                                return;
                                            }
                                            float t115 = Mathf.Abs(RefObj + (-(2.300f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y115 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t115 + g * t115 * t115 / 2);
                                            if (y115 >= RefObj2 - 0.485f && y115 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.300f;
                                                yM = y115;
                                                TimeRecive = t115;
                                                return;
                                            }
                                            float t116 = Mathf.Abs(RefObj + (-(2.317f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y116 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t116 + g * t116 * t116 / 2);
                                            if (y116 >= RefObj2 - 0.485f && y116 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.317f;
                                                yM = y116;
                                                TimeRecive = t116;
                                                return;
                                            }
                                            float t117 = Mathf.Abs(RefObj + (-(2.322f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y117 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t117 + g * t117 * t117 / 2);
                                            if (y117 >= RefObj2 - 0.485f && y117 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.322f;
                                                yM = y117;
                                                TimeRecive = t117;
                                                return;
                                            }
                                            float t118 = Mathf.Abs(RefObj + (-(2.326f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y118 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t118 + g * t118 * t118 / 2);
                                            if (y118 >= RefObj2 - 0.485f && y118 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.326f;
                                                yM = y118;
                                                TimeRecive = t118;
                                                return;
                                            }
                                            float t119 = Mathf.Abs(RefObj + (-(2.331f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y119 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t119 + g * t119 * t119 / 2);
                                            if (y119 >= RefObj2 - 0.485f && y119 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.331f;
                                                yM = y119;
                                                TimeRecive = t119;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Leaf bracketed between 2.340 (ball below its band)
                                            // and 2.407 (ball above its band).
                                            float t120 = Mathf.Abs(RefObj + (-(2.346f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y120 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t120 + g * t120 * t120 / 2);
                                            if (y120 >= RefObj2 - 0.485f && y120 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.346f;
                                                yM = y120;
                                                TimeRecive = t120;
                                                return;
                                            }
                                            float t121 = Mathf.Abs(RefObj + (-(2.363f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y121 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t121 + g * t121 * t121 / 2);
                                            if (y121 >= RefObj2 - 0.485f && y121 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.363f;
                                                yM = y121;
                                                TimeRecive = t121;
                                                return;
                                            }
                                            float t122 = Mathf.Abs(RefObj + (-(2.371f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y122 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t122 + g * t122 * t122 / 2);
                                            if (y122 >= RefObj2 - 0.485f && y122 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.371f;
                                                yM = y122;
                                                TimeRecive = t122;
                                                return;
                                            }
                                            float t123 = Mathf.Abs(RefObj + (-(2.375f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y123 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t123 + g * t123 * t123 / 2);
                                            if (y123 >= RefObj2 - 0.485f && y123 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.375f;
                                                yM = y123;
                                                TimeRecive = t123;
                                                return;
                                            }
                                            float t124 = Mathf.Abs(RefObj + (-(2.378f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y124 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t124 + g * t124 * t124 / 2);
                                            if (y124 >= RefObj2 - 0.485f && y124 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.378f;
                                                yM = y124;
                                                TimeRecive = t124;
                                                return;
                                            }
                                            float t125 = Mathf.Abs(RefObj + (-(2.392f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y125 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t125 + g * t125 * t125 / 2);
                                            if (y125 >= RefObj2 - 0.485f && y125 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.392f;
                                                yM = y125;
                                                TimeRecive = t125;
                                                return;
                                            }
                                            float t126 = Mathf.Abs(RefObj + (-(2.398f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y126 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t126 + g * t126 * t126 / 2);
                                            if (y126 >= RefObj2 - 0.485f && y126 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.398f;
                                                yM = y126;
                                                TimeRecive = t126;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Split at 2.452, the outermost split point. Above its
                                        // band, the leaf from 2.418 to 2.448 runs; below it, the
                                        // open-ended leaf from 2.459 to 2.51.
                                        float t127 = Mathf.Abs(RefObj + (-(2.452f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                        float y127 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t127 + g * t127 * t127 / 2);
                                        if (y127 >= RefObj2 - 0.485f && y127 <= RefObj2 - 0.464f)
                                        {
                                            state = "Dive_F";
                                            xM = 2.452f;
                                            yM = y127;
                                            TimeRecive = t127;
                                            return;
                                        }
                                        else if (y127 > RefObj2 - 0.464f)
                                        {
                                            // Leaf bracketed between 2.407 (ball below its band)
                                            // and 2.452 (ball above its band).
                                            float t128 = Mathf.Abs(RefObj + (-(2.418f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y128 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t128 + g * t128 * t128 / 2);
                                            if (y128 >= RefObj2 - 0.485f && y128 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.418f;
                                                yM = y128;
                                                TimeRecive = t128;
                                                return;
                                            }
                                            float t129 = Mathf.Abs(RefObj + (-(2.426f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y129 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t129 + g * t129 * t129 / 2);
                                            if (y129 >= RefObj2 - 0.485f && y129 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.426f;
                                                yM = y129;
                                                TimeRecive = t129;
                                                return;
                                            }
                                            float t130 = Mathf.Abs(RefObj + (-(2.432f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y130 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t130 + g * t130 * t130 / 2);
                                            if (y130 >= RefObj2 - 0.485f && y130 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.432f;
                                                yM = y130;
                                                TimeRecive = t130;
                                                return;
                                            }
                                            float t131 = Mathf.Abs(RefObj + (-(2.441f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y131 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t131 + g * t131 * t131 / 2);
                                            if (y131 >= RefObj2 - 0.485f && y131 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.441f;
                                                yM = y131;
                                                TimeRecive = t131;
                                                return;
                                            }
                                            float t132 = Mathf.Abs(RefObj + (-(2.445f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y132 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t132 + g * t132 * t132 / 2);
                                            if (y132 >= RefObj2 - 0.485f && y132 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.445f;
                                                yM = y132;
                                                TimeRecive = t132;
                                                return;
                                            }
                                            float t133 = Mathf.Abs(RefObj + (-(2.448f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y133 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t133 + g * t133 * t133 / 2);
                                            if (y133 >= RefObj2 - 0.485f && y133 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.448f;
                                                yM = y133;
                                                TimeRecive = t133;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Outermost leaf, with no outer bracket, for a ball
                                            // still below its band at 2.452.
                                            float t134 = Mathf.Abs(RefObj + (-(2.459f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y134 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t134 + g * t134 * t134 / 2);
                                            if (y134 >= RefObj2 - 0.485f && y134 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.459f;
                                                yM = y134;
                                                TimeRecive = t134;
                                                return;
                                            }
                                            float t135 = Mathf.Abs(RefObj + (-(2.468f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y135 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t135 + g * t135 * t135 / 2);
                                            if (y135 >= RefObj2 - 0.485f && y135 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.468f;
                                                yM = y135;
                                                TimeRecive = t135;
                                                return;
                                            }
                                            float t136 = Mathf.Abs(RefObj + (-(2.473f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y136 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t136 + g * t136 * t136 / 2);
                                            if (y136 >= RefObj2 - 0.485f && y136 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.473f;
                                                yM = y136;
                                                TimeRecive = t136;
                                                return;
                                            }
                                            float t137 = Mathf.Abs(RefObj + (-(2.483f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y137 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t137 + g * t137 * t137 / 2);
                                            if (y137 >= RefObj2 - 0.485f && y137 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.483f;
                                                yM = y137;
                                                TimeRecive = t137;
                                                return;
                                            }
                                            float t138 = Mathf.Abs(RefObj + (-(2.49f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y138 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t138 + g * t138 * t138 / 2);
                                            if (y138 >= RefObj2 - 0.485f && y138 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.49f;
                                                yM = y138;
                                                TimeRecive = t138;
                                                return;
                                            }
                                            float t139 = Mathf.Abs(RefObj + (-(2.495f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y139 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t139 + g * t139 * t139 / 2);
                                            if (y139 >= RefObj2 - 0.485f && y139 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.495f;
                                                yM = y139;
                                                TimeRecive = t139;
                                                return;
                                            }
                                            float t150 = Mathf.Abs(RefObj + (-(2.510f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                                            float y150 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t150 + g * t150 * t150 / 2);
                                            if (y150 >= RefObj2 - 0.485f && y150 <= RefObj2 - 0.464f)
                                            {
                                                state = "Dive_F";
                                                xM = 2.510f;
                                                yM = y150;
                                                TimeRecive = t150;
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            // General list for the mirrored side, run whenever the layered search
                            // finds nothing. It steps from x - 0.75 out to x - 2.55 with the same
                            // bands as the left branch. Example: this object at (0,0), ball at
                            // (-1.0, 0.3) moving (2, -5). At 0.75 the height is -0.402. At 0.85 it
                            // is -0.103, so the result is Dive_F with xM 0.85 and TimeRecive
                            // 0.075.
                            float t140 = Mathf.Abs(RefObj + (-(0.75f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y140 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t140 + g * t140 * t140 / 2);
                            if (y140 >= RefObj2 - 0.21f && y140 <= RefObj2 + 0.04f)
                            {
                                state = "Dive_F";
                                xM = 0.75f;
                                yM = y140;
                                TimeRecive = t140;
                                return;
                            }
                            float t141 = Mathf.Abs(RefObj + (-(0.85f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y141 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t141 + g * t141 * t141 / 2);
                            if (y141 >= RefObj2 - 0.25f && y141 <= RefObj2 + 0.02f)
                            {
                                state = "Dive_F";
                                xM = 0.85f;
                                yM = y141;
                                TimeRecive = t141;
                                return;
                            }
                            // Point x - 1.0. For a ball sitting exactly at x - 1.0 the time here
                            // is 0 and the height is the ball's own; points further out give
                            // positive times for places the ball has already passed.
                            float t142 = Mathf.Abs(RefObj + (-(1.000f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y142 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t142 + g * t142 * t142 / 2);
                            if (y142 >= RefObj2 - 0.25f && y142 <= RefObj2 - 0f)
                            {
                                state = "Dive_F";
                                xM = 1f;
                                yM = y142;
                                TimeRecive = t142;
                                return;
                            }
                            float t143 = Mathf.Abs(RefObj + (-(1.1f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y143 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t143 + g * t143 * t143 / 2);
                            if (y143 >= RefObj2 - 0.27f && y143 <= RefObj2 - 0.04)
                            {
                                state = "Dive_F";
                                xM = 1.1f;
                                yM = y143;
                                TimeRecive = t143;
                                return;
                            }
                            float t144 = Mathf.Abs(RefObj + (-(1.2f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y144 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t144 + g * t144 * t144 / 2);
                            if (y144 >= RefObj2 - 0.32f && y144 <= RefObj2 - 0.12)
                            {
                                state = "Dive_F";
                                xM = 1.2f;
                                yM = y144;
                                TimeRecive = t144;
                                return;
                            }
                            float t145 = Mathf.Abs(RefObj + (-(1.3f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y145 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t145 + g * t145 * t145 / 2);
                            if (y145 >= RefObj2 - 0.4f && y145 <= RefObj2 - 0.19)
                            {
                                state = "Dive_F";
                                xM = 1.3f;
                                yM = y145;
                                TimeRecive = t145;
                                return;
                            }
                            float t146 = Mathf.Abs(RefObj + (-(1.4f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y146 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t146 + g * t146 * t146 / 2);
                            if (y146 >= RefObj2 - 0.48f && y146 <= RefObj2 - 0.26)
                            {
                                state = "Dive_F";
                                xM = 1.4f;
                                yM = y146;
                                TimeRecive = t146;
                                return;
                            }
                            // Point x - 1.5, where the floors drop to -0.6 and then -0.63, deeper
                            // than any band in the layered search.
                            float t147 = Mathf.Abs(RefObj + (-(1.5f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y147 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t147 + g * t147 * t147 / 2);
                            if (y147 >= RefObj2 - 0.6f && y147 <= RefObj2 - 0.34)
                            {
                                state = "Dive_F";
                                xM = 1.5f;
                                yM = y147;
                                TimeRecive = t147;
                                return;
                            }
                            float t148 = Mathf.Abs(RefObj + (-(1.54f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y148 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t148 + g * t148 * t148 / 2);
                            if (y148 >= RefObj2 - 0.63f && y148 <= RefObj2 - 0.38)
                            {
                                state = "Dive_F";
                                xM = 1.54f;
                                yM = y148;
                                TimeRecive = t148;
                                return;
                            }
                            float t149 = Mathf.Abs(RefObj + (-(1.58f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y149 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t149 + g * t149 * t149 / 2);
                            if (y149 >= RefObj2 - 0.63f && y149 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.58f;
                                yM = y149;
                                TimeRecive = t149;
                                return;
                            }
                            float t151 = Mathf.Abs(RefObj + (-(1.64f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y151 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t151 + g * t151 * t151 / 2);
                            if (y151 >= RefObj2 - 0.63f && y151 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.64f;
                                yM = y151;
                                TimeRecive = t151;
                                return;
                            }
                            float t152 = Mathf.Abs(RefObj + (-(1.70f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y152 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t152 + g * t152 * t152 / 2);
                            if (y152 >= RefObj2 - 0.63f && y152 <= RefObj2 - 0.41)
                            {
                                state = "Dive_F";
                                xM = 1.7f;
                                yM = y152;
                                TimeRecive = t152;
                                return;
                            }
                            float t153 = Mathf.Abs(RefObj + (-(1.78f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y153 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t153 + g * t153 * t153 / 2);
                            if (y153 >= RefObj2 - 0.63f && y153 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.78f;
                                yM = y153;
                                TimeRecive = t153;
                                return;
                            }
                            float t154 = Mathf.Abs(RefObj + (-(1.85f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y154 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t154 + g * t154 * t154 / 2);
                            if (y154 >= RefObj2 - 0.63f && y154 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.85f;
                                yM = y154;
                                TimeRecive = t154;
                                return;
                            }
                            float t155 = Mathf.Abs(RefObj + (-(1.93f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y155 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t155 + g * t155 * t155 / 2);
                            if (y155 >= RefObj2 - 0.63f && y155 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 1.93f;
                                yM = y155;
                                TimeRecive = t155;
                                return;
                            }
                            // Point x - 2.0 with the shared band [-0.63, -0.42], used by every
                            // remaining point up to 2.55.
                            float t156 = Mathf.Abs(RefObj + (-(2.000f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y156 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t156 + g * t156 * t156 / 2);
                            if (y156 >= RefObj2 - 0.63f && y156 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2f;
                                yM = y156;
                                TimeRecive = t156;
                                return;
                            }
                            float t157 = Mathf.Abs(RefObj + (-(2.08f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y157 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t157 + g * t157 * t157 / 2);
                            if (y157 >= RefObj2 - 0.63f && y157 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.08f;
                                yM = y157;
                                TimeRecive = t157;
                                return;
                            }
                            float t158 = Mathf.Abs(RefObj + (-(2.15f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y158 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t158 + g * t158 * t158 / 2);
                            if (y158 >= RefObj2 - 0.63f && y158 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.15f;
                                yM = y158;
                                TimeRecive = t158;
                                return;
                            }
                            float t159 = Mathf.Abs(RefObj + (-(2.21f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y159 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t159 + g * t159 * t159 / 2);
                            if (y159 >= RefObj2 - 0.63f && y159 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.21f;
                                yM = y159;
                                TimeRecive = t159;
                                return;
                            }
                            float t160 = Mathf.Abs(RefObj + (-(2.280f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y160 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t160 + g * t160 * t160 / 2);
                            if (y160 >= RefObj2 - 0.63f && y160 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.28f;
                                yM = y160;
                                TimeRecive = t160;
                                return;
                            }
                            float t161 = Mathf.Abs(RefObj + (-(2.33f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y161 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t161 + g * t161 * t161 / 2);
                            if (y161 >= RefObj2 - 0.63f && y161 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.33f;
                                yM = y161;
                                TimeRecive = t161;
                                return;
                            }
                            float t162 = Mathf.Abs(RefObj + (-(2.37f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y162 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t162 + g * t162 * t162 / 2);
                            if (y162 >= RefObj2 - 0.63f && y162 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.37f;
                                yM = y162;
                                TimeRecive = t162;
                                return;
                            }
                            float t163 = Mathf.Abs(RefObj + (-(2.41f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y163 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t163 + g * t163 * t163 / 2);
                            if (y163 >= RefObj2 - 0.63f && y163 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.41f;
                                yM = y163;
                                TimeRecive = t163;
                                return;
                            }
                            float t164 = Mathf.Abs(RefObj + (-(2.44f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y164 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t164 + g * t164 * t164 / 2);
                            if (y164 >= RefObj2 - 0.63f && y164 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.44f;
                                yM = y164;
                                TimeRecive = t164;
                                return;
                            }
                            float t165 = Mathf.Abs(RefObj + (-(2.48f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y165 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t165 + g * t165 * t165 / 2);
                            if (y165 >= RefObj2 - 0.63f && y165 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.48f;
                                yM = y165;
                                TimeRecive = t165;
                                return;
                            }
                            float t166 = Mathf.Abs(RefObj + (-(2.50f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y166 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t166 + g * t166 * t166 / 2);
                            if (y166 >= RefObj2 - 0.63f && y166 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.5f;
                                yM = y166;
                                TimeRecive = t166;
                                return;
                            }
                            float t167 = Mathf.Abs(RefObj + (-(2.53f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y167 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t167 + g * t167 * t167 / 2);
                            if (y167 >= RefObj2 - 0.63f && y167 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.53f;
                                yM = y167;
                                TimeRecive = t167;
                                return;
                            }
                            // Point x - 2.55, the outermost point on this side; y168 is also
                            // needed by the fallback check just after.
                            float t168 = Mathf.Abs(RefObj + (-(2.55f - 0f)) - x4) / (v3 * Mathf.Cos(theta));
                            float y168 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t168 + g * t168 * t168 / 2);
                            if (y168 >= RefObj2 - 0.63f && y168 <= RefObj2 - 0.42)
                            {
                                state = "Dive_F";
                                xM = 2.55f;
                                yM = y168;
                                TimeRecive = t168;
                                return;
                            }
                            // Mirror of the left fallback: the ball must be more than 0.47 to the
                            // left of this object, and more than half a unit below it at 2.55.
                            // Dive_F is stored without writing xM, yM or TimeRecive.
                            if (y168 < RefObj2 - 0.50f && x4 < RefObj - 0.47f)
                            {
                                state = "Dive_F";
                                return;
                            }
                            // Final probe at x - 0.50, just inside the 0.66 Foot point whose
                            // height opened the dive search.
                            float t169 = Mathf.Abs(RefObj + (-0.50f - 0f) - x4) / (v3 * Mathf.Cos(theta));
                            float y169 = y4 - Mathf.Abs((v3 * Mathf.Sin(theta)) * t169 + g * t169 * t169 / 2);
                            // A height more than 0.15 below this object at 0.50 gives Dive_F with
                            // xM and TimeRecive zeroed; otherwise the method ends with the
                            // "Receive" default set at the top.
                            if (y169 < RefObj2 - 0.15f)
                            {
                                state = "Dive_F";
                                xM = 0f;
                                TimeRecive = 0f;
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Ball already right of this object's x on this side: Dive_B with no probes, and
                // yM and TimeRecive still 0 from the top.
                state = "Dive_B";
                return;
            }
        }
    }
}
