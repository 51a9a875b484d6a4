/*
 * Predicts the ball's height at a series of horizontal offsets from this object and turns the
 * first prediction that fits into a reception choice. typeRecive reads the ball's Rigidbody2D
 * velocity and gravity scale. It converts each offset into a flight time, using horizontal
 * distance over horizontal speed, and then computes a height with the constant-acceleration
 * formula. Each predicted height is tested against a band measured from this object's y, and the
 * first band that fits writes state, xM, yM and TimeRecive and returns. ControlScript.player1
 * picks one of two mirrored halves, and reciveS and the x distance to the passor object gate some
 * of the choices.
 */
using UnityEngine;
public partial class ReciveAI : MonoBehaviour
{

    /// <summary>
    /// Writes its decision into the fields state, xM, yM and TimeRecive, and sets g and theta along
    /// the way; it returns nothing. state only ever receives one of five strings: Receive, Stand,
    /// Foot, Dive_F or Dive_B. Probes run in a fixed order and the first match returns. Where the
    /// bands of different moves overlap, the earlier probe wins, so reordering probes changes
    /// behaviour. If every probe on the analysed side misses, the method ends with state Receive
    /// and TimeRecive 0, and xM and yM keep whatever they held before the call.
    /// </summary>
    private void typeRecive()
    {

      
        // gravityScale times -9.8 gives a signed vertical acceleration, negative for a positive
        // scale. The -9.8 is a literal here and is not read from the physics settings, so changing
        // global 2D gravity does not change this prediction. With gravityScale 1, g is -9.8 and
        // g*t*t/2 below is -4.9*t*t. With gravityScale 0, the height formula reduces to
        // straight-line motion.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f ;
        // These two assignments are the default outcome. Any path that reaches the end of the
        // method without a matching probe leaves state as Receive and TimeRecive as 0. The Dive_B
        // branches for a ball on the other side also rely on TimeRecive having been cleared here.
        state = "Receive";
        // Clearing TimeRecive up front means the two zero-time outcomes (the fall-through and the
        // Dive_B for a ball on the far side) report 0 rather than a time left over from an earlier
        // call. xM and yM get no such reset, so they can still hold values from an earlier call.
        TimeRecive = 0;
        // This is an exact, case-sensitive string comparison. Any value other than "left",
        // including null, takes the second half. That half subtracts where this half adds and adds
        // where this half subtracts, and it reverses the side test on the ball's x.
        if (ControlScript.player1 == "left")
        {

            // Atan2 is given the absolute x velocity, so theta lies between -pi/2 and pi/2 and its
            // cosine is not negative; only the climb or fall angle survives, not the direction of
            // travel along x. Worked: velocity (3, 1) gives theta = atan2(1, 3) ≈ 0.3217 rad, cos
            // ≈ 0.9487 and sin ≈ 0.3162. A velocity of (-3, 1) gives the same theta.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // speed times cos(theta) equals the absolute x velocity, so t0 is horizontal gap
            // divided by horizontal speed. That is the time the ball needs to cover the gap to the
            // probe point. When the ball has no x velocity, the divisor is zero or vanishingly
            // small, and float division then yields a huge, infinite or NaN t0 instead of
            // throwing.
            float t0 = Mathf.Abs(this.transform.position.x - 0.13f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta));
            // speed times sin(theta) equals the y velocity, so the expression inside Abs is the
            // vertical displacement vy*t + g*t*t/2. Taking its absolute value and subtracting it
            // makes y0 never higher than the ball's current y: a rise is counted like a drop of
            // the same size. Worked: vy = 1, t0 = 0.1767 and g = -9.8 give 0.1767 - 0.1530 =
            // 0.0237, so y0 = bally - 0.0237.
            float y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
            // rx, ry, speed, ballx and bally cache values that many probes below still read in
            // full through transform and GetComponent. The method changes neither the ball nor
            // this transform, so the cached and the spelled-out reads see identical numbers and
            // the two styles can be mixed freely.
            float rx = this.transform.position.x;
            float ry = this.transform.position.y;
            float speed = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            float ballx = ball.transform.position.x;
            float bally = ball.transform.position.y;
              
            // Only a ball at or to the left of this object, with equal x included, is analysed in
            // this half. A ball to the right goes straight to the Dive_B at the end of this half
            // with no prediction. The second half uses >= for its own side, so a ball level with
            // rx in x is analysed in either half.
            if (ball.transform.position.x <= this.transform.position.x)
            {
                // ok remembers that a reciveS-gated Foot match was found at offset 0.47 or 0.28.
                // Those matches write state, xM, yM and TimeRecive but do not return. This lets
                // the Stand, Dive_B and heel-contact Receive probes that follow still override
                // them. Only after those probes is ok checked to keep the Foot result.
                bool ok = false;
                // الضربات القفزية الكعب
                t0 = Mathf.Abs(rx  - 0.47f - ballx) / (speed * Mathf.Cos(theta));
                // Continuing the example with bally = 1.2: the displacement is 1 * 0.1767 - 4.9 *
                // 0.0312 ≈ 0.0237, so y0 ≈ 1.2 - 0.0237 = 1.1763.
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The Receive band here runs from ry - 0.15 (exclusive) to ry + 0.24 (inclusive).
                // With ry = 1.0, the example's 1.1763 lies inside (0.85, 1.24]. So state becomes
                // Receive with xM 0.47, yM 1.1763 and TimeRecive ≈ 0.1767, and the method returns.
                // No test runs before this one, so a Receive at 0.47 beats every other outcome.
                if (y0 > ry - 0.15f && y0 <= ry + 0.24f) { state = "Receive"; xM = 0.47f; yM = y0; TimeRecive = t0; return; }
                // The Foot band [ry - 0.46, ry - 0.15] meets the Receive band at exactly ry -
                // 0.15. That height goes to Foot, because the Receive lower bound is exclusive and
                // this upper bound is inclusive. The match is only recorded (no return), and only
                // when reciveS equals 2.
                if (reciveS == 2 && y0 >= ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.47f; yM = y0; TimeRecive = t0; ok = true; }
               
               
                // Second heel probe, at the smaller offset 0.28. If both this probe and the 0.47
                // probe record a Foot match, this one's xM, yM and TimeRecive overwrite the
                // earlier values, while ok stays true.
                t0 = Mathf.Abs(rx  - 0.28f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // At 0.28 the Receive band is narrower: its top is ry + 0.04 instead of ry + 0.24,
                // so a ball between those heights here falls to the Stand test on the next line.
                if (y0 > ry - 0.15f && y0 <= ry + 0.04f) { state = "Receive"; xM = 0.28f; yM = y0; TimeRecive = t0; return; }
                // With reciveS equal to 2, a ball passing between ry + 0.24 (exclusive) and ry +
                // 0.43 at offset 0.28 is taken as Stand and returns at once. This happens before
                // the chest probes and replaces any Foot values recorded at 0.47.
                if (reciveS == 2 && y0 > ry + 0.24f && y0 <= ry + 0.43f) { state = "Stand"; xM = 0.28f; yM = y0; TimeRecive = t0; return; }
                // Same Foot band and same record-without-return rule as at 0.47. Whichever of the
                // two heel probes matched last supplies the values kept when ok is checked further
                // down.
                if (reciveS == 2 && y0 >=  ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.28f; yM = y0; TimeRecive = t0; ok = true; }
                // الصدر
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // Stand band for offset 0.229 is (ry + 0.119, ry + 0.247]. The chest probes are
                // tried from 0.229 inward to 0.004, each with its own band, and the first match
                // returns with xM set to that probe's offset.
                if (y0 > this.transform.position.y + 0.119f && y0 <= this.transform.position.y + 0.247f) { state = "Stand"; xM = 0.229f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.061: its band (ry + 0.22, ry + 0.319] sits higher than the 0.229 band.
                // A ball that is still high this close to rx can still be taken as Stand.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.22f && y0 <= this.transform.position.y + 0.319f) { state = "Stand"; xM = 0.061f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.031, band (ry + 0.233, ry + 0.34]. The lower and upper bounds keep
                // rising as the offset shrinks toward rx.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.233f && y0 <= this.transform.position.y + 0.34f) { state = "Stand"; xM = 0.031f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.004, the closest chest probe, with the highest band (ry + 0.248, ry +
                // 0.394]. After this, the probes switch to a single shared band.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.248f && y0 <= this.transform.position.y + 0.394f) { state = "Stand"; xM = 0.004f; yM = y0; TimeRecive = t0; return; }
                // From here on, the Stand probes step away from the ball in steps of 0.05, from rx
                // itself to rx + 0.3 and then rx + 0.02. They all share the band (ry + 0.194, ry +
                // 0.268]. Each one stores xM as 0.51 rather than the offset it tested, so xM is
                // the same 0.51 whichever of these probes matched, and only yM and TimeRecive
                // differ.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.05 with the same shared band. Because each probe recomputes t0 from
                // scratch, the order among these equal-band probes decides which time is stored
                // when several would match.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  + 0.05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.1. Worked with rx = 2, ballx = 1 and horizontal speed 3: t0 = |2 + 0.1
                // - 1| / 3 ≈ 0.367 s.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  + 0.1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.15, same shared Stand band.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  + 0.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.2. Worked: rx = 2, ballx = 1, velocity (3, 1) give t0 = 1.2 / 3 = 0.4.
                // The displacement is 0.4 - 4.9 * 0.16 = -0.384, whose absolute value is 0.384, so
                // y0 = 1.2 - 0.384 = 0.816. With ry = 1 that is below the band (1.194, 1.268], and
                // the probe misses.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  + 0.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.25, same shared Stand band and the same fixed xM of 0.51.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  + 0.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.3, the farthest of the stepped Stand probes on this side.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.02, written with the cached locals. Its y0 feeds two tests: the same
                // Stand band, and then the Dive_B height test.
                t0 = Mathf.Abs(rx + 0.02f- ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > ry + 0.194f && y0 <= ry + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // If the ball is predicted at or above ry + 0.45 at offset 0.02, the result is
                // Dive_B, and only TimeRecive is written. xM and yM keep earlier values. If a Foot
                // match was recorded above, those are the Foot values, because recording does not
                // return.
                if (y0 >= ry + 0.45f) { state = "Dive_B"; TimeRecive = t0; return; }

                // الصدر لإصطدام الكرة بالكعب
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.3f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.33f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // Offset 0.35, same band. The probes are spaced 0.02 to 0.03 apart, so a ball
                // crossing the band between two probe points can still be missed.
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.35f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.38f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.41f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The last heel-contact probe widens the top of the band to ry + 0.24, the same
                // upper bound as the 0.47 Receive probe at the start of this half.
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.24f) { state = "Receive"; xM = 0.44f; yM = y0; TimeRecive = t0; return; }
                // A recorded Foot match is returned here, keeping the xM, yM and TimeRecive stored
                // when it was recorded. Assigning state again leaves it as Foot. Every probe below
                // is therefore reached only when neither gated heel probe recorded a Foot match.
                if (ok) { state = "Foot"; return; }
                // Ungated Foot probes, tried in the order 0.47, 0.35, 0.4, 0.53, 0.6, all with the
                // band [ry - 0.46, ry - 0.15]. The first match returns with its own offset as xM.
                // These run whatever the value of reciveS.
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.47f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // Offset 0.35 comes second, ahead of 0.4. When several of these probes would
                // match, the order written here, not the size of the offset, decides the stored
                // offset.
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.35f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.4f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.53f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x  - 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.6f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.66, using the cached locals. Its single y0 feeds three tests: a
                // reciveS-gated Foot band, the entry test of the dive search, and the first dive
                // band. It must therefore be computed before all three.
                t0 = Mathf.Abs(rx - 0.66f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The last Foot chance, and only with reciveS equal to 2. With any other reciveS,
                // a ball in this band at 0.66 continues to the dive tests.
                if (reciveS == 2 && y0 >= ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.66f; yM = y0; TimeRecive = t0; return; }
                // The dive search is entered only when the ball is predicted below ry + 0.09 at
                // offset 0.66 and this object is more than 2.47 units from passor along x. If
                // either part fails, nothing else runs: the method ends with the state Receive and
                // TimeRecive 0 set at the top.
                if (y0 < ry + 0.09f && Mathf.Abs(rx - passor.transform.position.x) > 2.47f)
                {
                    // The nearest dive, with band [ry - 0.18, ry + 0.09] at 0.66. Its top equals
                    // the entry bound, so at this point any ball not below ry - 0.18 dives here.
                    if (y0 >= ry - 0.18f && y0 <= ry + 0.09f) { state = "Dive_F"; xM = 0.66f; yM = y0; TimeRecive = t0; return; }
                    // Root of a nested search over dive offsets. Each node probes one offset
                    // against its own band and returns on a match. If the ball is above the band,
                    // the search moves to smaller offsets whose bands sit higher; otherwise it
                    // moves to larger offsets. The leaves are short lists probed in order. If y0
                    // is NaN, every comparison is false, so each node takes its larger-offset arm.
                    t0 = Mathf.Abs(rx  - 1.844f - ballx) / (speed * Mathf.Cos(theta));
                    // Worked trace, assuming passor is far away: rx = 5, ballx = 2, velocity (4,
                    // 0), bally = ry = 1. At 1.844 the gap is 1.156, so t0 = 0.289, the drop is
                    // 4.9 * 0.0835 ≈ 0.409, and y0 ≈ 0.591.
                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                    // The root band [ry - 0.485, ry - 0.464] is only 0.021 high. In the trace,
                    // 0.591 is above its top of 0.536, so the search moves to the 1.426 node. The
                    // larger-offset arm is reached only when y0 is below ry - 0.485.
                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.844f; yM = y0; TimeRecive = t0; return; }
                    if (y0 > ry - 0.464f)
                    {
                        // Node 1.426, band [ry - 0.485, ry - 0.334]. Trace: the gap is 1.574, so
                        // t0 ≈ 0.3935 and y0 ≈ 1 - 0.759 = 0.241. That is below both bounds, so
                        // the search goes to the larger-offset node 1.557 and skips 1.076.
                        t0 = Mathf.Abs(rx - 1.426f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.485f && y0 <= ry - 0.334f) { state = "Dive_F"; xM = 1.426f; yM = y0; TimeRecive = t0; return; }
                        if (y0 > ry - 0.334f)
                        {
                            // Node 1.076, reached when the ball at 1.426 is above ry - 0.334. Band
                            // [ry - 0.288, ry - 0.073]: above it the search goes to 0.91, and
                            // below ry - 0.288 it goes to 1.229.
                            t0 = Mathf.Abs(rx - 1.076f - ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.288f && y0 <= ry - 0.073f) { state = "Dive_F"; xM = 1.076f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.073f)
                            {
                                // Node 0.91, band [ry - 0.241, ry - 0.036]. Above it, the search
                                // tries 0.594 and then the 0.65 to 0.833 list. Below ry - 0.241,
                                // it tries the 0.928 to 1.061 list.
                                t0 = Mathf.Abs(rx - 0.91f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.241f && y0 <= ry - 0.036f) { state = "Dive_F"; xM = 0.91f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.036f)
                                {
                                    // Offset 0.594 is tried before the list, with band [ry - 0.23,
                                    // ry]. Its top is ry itself, so a ball at or above the
                                    // object's own y is not taken here.
                                    t0 = Mathf.Abs(rx  - 0.594f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.23f && y0 <= ry) { state = "Dive_F"; xM = 0.594f; yM = y0; TimeRecive = t0; return; }
                                    // line 3
                                    t0 = Mathf.Abs(rx - 0.65f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.168f && y0 <= ry) { state = "Dive_F"; xM = 0.65f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.7f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.194f && y0 <= ry) { state = "Dive_F"; xM = 0.7f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.708f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.177f && y0 <= ry) { state = "Dive_F"; xM = 0.708f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.777f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.174f && y0 <= ry) { state = "Dive_F"; xM = 0.777f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.809f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    // From 0.809 onward the top drops to ry - 0.011, so a ball
                                    // exactly at ry no longer matches these last three probes.
                                    if (y0 >= ry - 0.21f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.809f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.817f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.24f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.817f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.833f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.241f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.833f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Reached when the ball at 0.91 is below ry - 0.241. The
                                    // offsets run from 0.928 to 1.061, with lower bounds between
                                    // ry - 0.196 and ry - 0.285 and upper bounds between ry -
                                    // 0.035 and ry - 0.069.
                                    t0 = Mathf.Abs(rx - 0.928f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.27f && y0 <= ry - 0.036f) { state = "Dive_F"; xM = 0.928f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.933f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.254f && y0 <= ry - 0.049f) { state = "Dive_F"; xM = 0.933f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 0.985f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.196f && y0 <= ry - 0.035f) { state = "Dive_F"; xM = 0.985f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.021f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.237f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.021f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.043f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.28f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.043f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.052f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.282f && y0 <= ry - 0.063f) { state = "Dive_F"; xM = 1.052f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.061f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.285f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.061f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 1.229, reached when the ball at 1.076 is below ry - 0.288.
                                // Band [ry - 0.297, ry - 0.142]: above it, the search tries the
                                // 1.087 to 1.202 list; below ry - 0.297, it tries the 1.282 to
                                // 1.424 list.
                                t0 = Mathf.Abs(rx - 1.229f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.297f && y0 <= ry - 0.142f) { state = "Dive_F"; xM = 1.229f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.142f)
                                {
                                    // The leaf list 1.087 to 1.202 has bands whose tops sink from
                                    // ry - 0.075 to ry - 0.148 as the offset grows.
                                    t0 = Mathf.Abs(rx - 1.087f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.292f && y0 <= ry - 0.075f) { state = "Dive_F"; xM = 1.0877f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.094f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.286f && y0 <= ry - 0.08f) { state = "Dive_F"; xM = 1.094f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.114f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.297f && y0 <= ry - 0.09f) { state = "Dive_F"; xM = 1.114f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.119f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.249f && y0 <= ry - 0.092f) { state = "Dive_F"; xM = 1.119f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.152f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.232f && y0 <= ry - 0.107f) { state = "Dive_F"; xM = 1.152f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.184f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.321f && y0 <= ry - 0.125f) { state = "Dive_F"; xM = 1.184f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.202f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.287f && y0 <= ry - 0.148f) { state = "Dive_F"; xM = 1.202f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Reached when the ball at 1.229 is below ry - 0.297. Offsets
                                    // 1.282 to 1.424, with lower bounds sinking to about ry -
                                    // 0.49. This is the lowest region reached through the 1.076
                                    // node.
                                    t0 = Mathf.Abs(rx - 1.282f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.315f && y0 <= ry - 0.194f) { state = "Dive_F"; xM = 1.282f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.285f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.386f && y0 <= ry - 0.19f) { state = "Dive_F"; xM = 1.285f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.296f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.377f && y0 <= ry - 0.192f) { state = "Dive_F"; xM = 1.296f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.35f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.388f && y0 <= ry - 0.236f) { state = "Dive_F"; xM = 1.35f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx - 1.376f  - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    // At 1.376 the band jumps to [ry - 0.471, ry - 0.376], much
                                    // lower than the 1.35 band just before it.
                                    if (y0 >= ry - 0.471f && y0 <= ry - 0.376f) { state = "Dive_F"; xM = 1.376f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx - 1.409f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.489f && y0 <= ry - 0.326f) { state = "Dive_F"; xM = 1.409f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx - 1.424f- ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.338f) { state = "Dive_F"; xM = 1.424f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 1.557, reached when the ball at 1.426 is below ry - 0.485.
                            // Trace: the gap is 1.443, so t0 ≈ 0.3608 and y0 ≈ 1 - 0.638 = 0.362.
                            // That is below 0.515, so the search moves on to the 1.69 node.
                            t0 = Mathf.Abs(rx - 1.557f- ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.557f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 1.498, band [ry - 0.485, ry - 0.4]. Above it, the search
                                // tries the 1.442 to 1.491 list; below ry - 0.485, it tries the
                                // 1.511 to 1.538 list.
                                t0 = Mathf.Abs(rx - 1.498f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.4f) { state = "Dive_F"; xM = 1.498f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.4f)
                                {
                                    t0 = Mathf.Abs(rx - 1.442f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    // All bands in this list start at ry - 0.485. Their tops step
                                    // down from ry - 0.358 to ry - 0.393 as the offset grows.
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.358f) { state = "Dive_F"; xM = 1.442f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.459f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.373f) { state = "Dive_F"; xM = 1.459f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.472f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.386f) { state = "Dive_F"; xM = 1.472f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.485f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.393f) { state = "Dive_F"; xM = 1.485f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.491f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.393f) { state = "Dive_F"; xM = 1.491f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Bands again start at ry - 0.485, with tops from ry - 0.4
                                    // down to ry - 0.433. The last three offsets are only 0.002
                                    // apart.
                                    t0 = Mathf.Abs(rx - 1.511f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.4f) { state = "Dive_F"; xM = 1.511f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.524f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.417f) { state = "Dive_F"; xM = 1.524f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.534f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.534f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.536f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.536f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.538f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.538f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 1.69. Trace: the gap is 1.31, so t0 = 0.3275 and y0 ≈ 1 -
                                // 0.526 = 0.474. That is below 0.515, so the search goes to the
                                // 1.714 to 1.841 list below, not the 1.576 list.
                                t0 = Mathf.Abs(rx - 1.69f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.69f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    // Leaf list 1.576 to 1.672, reached when the ball at 1.69 is
                                    // above ry - 0.464. Every band is [ry - 0.485, ry - 0.433].
                                    t0 = Mathf.Abs(rx - 1.576f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.576f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.594f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.594f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.625f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.625f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.632f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.632f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.641f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.641f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.657f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.657f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.674f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.674f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.672f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.672f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Trace: at 1.714 the gap is 1.286, so t0 ≈ 0.3215 and y0 ≈
                                    // 0.4935, which misses [0.515, 0.567]. At 1.751 the gap is
                                    // 1.249, so t0 = 0.31225 and y0 ≈ 1 - 0.4778 = 0.5222, which
                                    // fits. The result is Dive_F with xM 1.751 and TimeRecive
                                    // 0.31225.
                                    t0 = Mathf.Abs(rx - 1.714f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.714f; yM = y0; TimeRecive = t0; return; }
                                    // This probe ends the worked trace with Dive_F at 1.751. The
                                    // remaining probes in the list up to 1.841 would only run if
                                    // it had missed.
                                    t0 = Mathf.Abs(rx - 1.751f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.751f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.75f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.75f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.8f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.8f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.817f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.817f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.837f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.837f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.839f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.839f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.841f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.841f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                    }
                    else{
                        // The root's larger-offset half, reached when the ball at 1.844 is below
                        // ry - 0.485. Every node and leaf from here to 2.51 uses the same thin
                        // band [ry - 0.485, ry - 0.464]. So only a ball within about 0.02 of that
                        // height is matched.
                        t0 = Mathf.Abs(rx - 2.283f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.283f; yM = y0; TimeRecive = t0; return; }
                        if (y0 > ry - 0.464f)
                        {
                            // Node 2.046. Above the band, the search goes to the 1.935 node; below
                            // it, to the 2.192 node.
                            t0 = Mathf.Abs(rx - 2.046f- ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.046f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 1.935. Above the band, the search tries the 1.857 to 1.931
                                // list; below it, the 1.943 to 2.023 list.
                                t0 = Mathf.Abs(rx - 1.935f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.935f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    // Leaf list 1.857 to 1.931, in increasing order and with steps
                                    // of 0.003 to 0.029.
                                    t0 = Mathf.Abs(rx - 1.857f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.857f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.871f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.871f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.9f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.9f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.91f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.91f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.913f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.913f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.923f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.923f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.931f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.931f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 1.943 to 2.023, reached when the ball at 1.935 is
                                    // below ry - 0.485.
                                    t0 = Mathf.Abs(rx - 1.943f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.943f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.963f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.963f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.969f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.969f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.977f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.977f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 1.988f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.988f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.007f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.007f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.023f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.023f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 2.192, reached when the ball at 2.046 is below the band.
                                // Above it, the search tries 2.069 to 2.163; below it, 2.195 to
                                // 2.26.
                                t0 = Mathf.Abs(rx - 2.192f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.192f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    // Leaf list 2.069 to 2.163, tried in the order written.
                                    t0 = Mathf.Abs(rx - 2.069f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.069f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.083f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.083f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.118f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.118f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.12f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.12f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.129f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.129f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.142f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.142f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.159f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.159f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.163f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.163f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 2.195 to 2.26. Offset 2.251 is tried before 2.247,
                                    // so if both match, xM is 2.251.
                                    t0 = Mathf.Abs(rx - 2.195f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.195f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.218f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.218f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.227f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.227f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.233f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.233f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.251f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.251f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.247f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.247f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.26f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.26f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 2.407, reached when the ball at 2.283 is below the band. Above
                            // it, the search goes to the 2.34 node; below it, to the 2.452 node.
                            t0 = Mathf.Abs(rx - 2.407f- ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.407f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 2.34. Above the band, the search tries the 2.281 to 2.331
                                // list; below it, the 2.346 to 2.398 list.
                                t0 = Mathf.Abs(rx - 2.34f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.34f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(rx - 2.281f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.281f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.3f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.3f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.317f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.317f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.322f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.322f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.326f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.326f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.331f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.331f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 2.346 to 2.398, reached when the ball at 2.34 is
                                    // below ry - 0.485.
                                    t0 = Mathf.Abs(rx - 2.346f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.346f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.363f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.363f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.371f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.371f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx  - 2.375f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.375f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.378f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.378f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.392f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.392f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx- 2.398f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.398f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 2.452, which leads to the largest offsets of the search.
                                // Above the band, the search tries 2.418 to 2.448; below it, 2.459
                                // to 2.51.
                                t0 = Mathf.Abs(rx - 2.452f- ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.452f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(rx- 2.418f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.418f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx- 2.426f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.426f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.432f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.432f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx  - 2.441f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.441f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.445f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.445f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.448f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.448f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 2.459 to 2.51, the farthest offsets the nested
                                    // search probes. A miss here leaves the search for the
                                    // fallback scan.
                                    t0 = Mathf.Abs(rx - 2.459f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.459f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.468f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.468f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.473f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.473f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx- 2.483f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.483f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.49f  - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.49f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.495f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.495f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx - 2.51f  - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.51f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                    }
                        // Fallback scan, run when the nested search found nothing. It tries
                        // offsets 0.75 to 2.55 in increasing order, with bands that sink and widen
                        // with distance: [ry - 0.21, ry + 0.04] at 0.75 and [ry - 0.63, ry - 0.42]
                        // from 1.78 on. These bands are wider than the search's 0.021-high bands,
                        // so heights the search misses can match here.
                        t0 = Mathf.Abs(rx  - 0.75f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.21f && y0 <= ry + 0.04f) { state = "Dive_F"; xM = 0.75f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 0.85f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.25f && y0 <= ry + 0.02f) { state = "Dive_F"; xM = 0.85f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.25f && y0 <= ry) { state = "Dive_F"; xM = 1f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.1f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        // The upper bounds in this stretch (ry - 0.04 and the following ones) are
                        // double literals without the f suffix. ry is widened to double for the
                        // subtraction, and y0 is widened for the comparison, while the lower
                        // bounds stay float.
                        if (y0 >= ry - 0.27f && y0 <= ry - 0.04) { state = "Dive_F"; xM = 1.1f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.2f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.32f && y0 <= ry - 0.12) { state = "Dive_F"; xM = 1.2f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.3f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.4f && y0 <= ry - 0.19) { state = "Dive_F"; xM = 1.3f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx  - 1.4f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.48f && y0 <= ry - 0.26) { state = "Dive_F"; xM = 1.4f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.5f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        // At 1.5 the lower bound reaches ry - 0.6, below the ry - 0.485 floor
                        // shared by the nested search. From 1.54 on it is ry - 0.63.
                        if (y0 >= ry - 0.6f && y0 <= ry - 0.34) { state = "Dive_F"; xM = 1.5f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.54f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.38) { state = "Dive_F"; xM = 1.54f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.58f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.58f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.64f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.64f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.7f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.7f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.78f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        // From 1.78 to 2.55 the band stays [ry - 0.63, ry - 0.42]. Each probe
                        // differs only in the offset, and therefore in the time and height it
                        // predicts.
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.78f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.85f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.85f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 1.93f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.93f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2.08f  - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.08f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2.15f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.15f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2.21f  - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.21f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx  - 2.28f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.28f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2.33f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.33f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx - 2.37f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.37f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx  - 2.41f- ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.41f; yM = y0; TimeRecive = t0; return; }
                        // From 2.44 on, t0 gets a second Abs around the division, which keeps it
                        // non-negative even if the divisor is negative.
                        t0 = Mathf.Abs(Mathf.Abs(rx - 2.44f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.44f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx - 2.48f- ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.48f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx - 2.5f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.5f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx - 2.53f- ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.53f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx - 2.55f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.55f; yM = y0; TimeRecive = t0; return; }
                        // This is a last resort for a very low ball. y0 here is still the value
                        // from the 2.55 probe, and ballx must be more than 0.47 to the left of rx.
                        // Unlike every other Dive_F in this half, the result names no offset and
                        // no time.
                        if (y0 < ry - 0.5f && ballx < rx - 0.47f) { state = "Dive_F"; xM = 0; TimeRecive = 0; return; }
                        // The final probe is at 0.7. A ball predicted below ry - 0.15 there gets
                        // the same offset-free Dive_F. A ball at or above that height falls
                        // through, keeping the state Receive and TimeRecive 0 from the top.
                        t0 = Mathf.Abs(Mathf.Abs(rx  - 0.7f- ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 < ry - 0.15f) { state = "Dive_F"; xM = 0; TimeRecive = 0; return; }
                }
            }
            else
            {
                // The ball is to the right of this object, so Dive_B is chosen without any flight
                // prediction. TimeRecive stays 0 from the top, and xM and yM keep their previous
                // values.
                state = "Dive_B";
            }

        }else
         {
            // Second half, used when player1 is not "left". It runs the same probe sequence with
            // the sides swapped: offsets are added to rx where the first half subtracts them, and
            // the analysed ball is at or to the right of this object. theta ignores the sign of
            // the x velocity here too.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // Mirrored example: rx = 2, ballx = 3 and velocity (-3, 1) give the same theta ≈
            // 0.3217 as (3, 1), because Atan2 receives |vx|. The prediction therefore does not
            // depend on which way the ball travels along x.
            float t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.13f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            float y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
            float rx = this.transform.position.x;
            float ry = this.transform.position.y;
            float speed = ball.GetComponent<Rigidbody2D>().velocity.magnitude;
            float ballx = ball.transform.position.x;
            float bally = ball.transform.position.y;
            // The >= here pairs with <= in the first half. A ball whose x equals rx is analysed by
            // whichever half player1 selects.
            if (ball.transform.position.x >= this.transform.position.x)
            {
                // Same role as ok in the first half: it remembers a reciveS-gated Foot match at
                // 0.47 or 0.28 that was recorded without returning.
                bool ok = false;
                // الضربات القفزية الكعب
                t0 = Mathf.Abs(rx + 0.47f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The Receive band (ry - 0.15, ry + 0.24] has first priority here too. With bally
                // = 1.2, vy = 1 and ry = 1, y0 ≈ 1.1763 matches, giving Receive with xM 0.47.
                if (y0 > ry - 0.15f && y0 <= ry + 0.24f) { state = "Receive"; xM = 0.47f; yM = y0; TimeRecive = t0; return; }
                // Foot at 0.47 is recorded without returning when reciveS is 2. The Stand, Dive_B
                // and heel-contact Receive probes below can still replace it.
                if (reciveS == 2 && y0 >= ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.47f; yM = y0; TimeRecive = t0; ok = true; }


                // Offset 0.28 to the right, with the same three tests as the first half's 0.28
                // probe: a narrow Receive band, a gated Stand band and a gated Foot record.
                t0 = Mathf.Abs(rx + 0.28f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > ry - 0.15f && y0 <= ry + 0.04f) { state = "Receive"; xM = 0.28f; yM = y0; TimeRecive = t0; return; }
                // With reciveS equal to 2, a ball between ry + 0.24 (exclusive) and ry + 0.43
                // gives Stand at once and discards any Foot values recorded at 0.47.
                if (reciveS == 2 && y0 > ry + 0.24f && y0 <= ry + 0.43f) { state = "Stand"; xM = 0.28f; yM = y0; TimeRecive = t0; return; }
                if (reciveS == 2 && y0 >= ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.28f; yM = y0; TimeRecive = t0; ok = true; }

                // الصدر
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x - 0.229f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The 0.229 band (ry + 0.119, ry + 0.247] is the same as in the first half. Only
                // the direction of the offset differs.
                if (y0 > this.transform.position.y + 0.119f && y0 <= this.transform.position.y + 0.247f) { state = "Stand"; xM = 0.229f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x - 0.061f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The 0.061 band (ry + 0.22, ry + 0.319] sits higher, as in the first half, and xM
                // records 0.061.
                if (y0 > this.transform.position.y + 0.22f && y0 <= this.transform.position.y + 0.319f) { state = "Stand"; xM = 0.061f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x - 0.031f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The 0.031 band is (ry + 0.233, ry + 0.34].
                if (y0 > this.transform.position.y + 0.233f && y0 <= this.transform.position.y + 0.34f) { state = "Stand"; xM = 0.031f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x - 0.004f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // Offset 0.004 has the highest chest band, (ry + 0.248, ry + 0.394].
                if (y0 > this.transform.position.y + 0.248f && y0 <= this.transform.position.y + 0.394f) { state = "Stand"; xM = 0.004f; yM = y0; TimeRecive = t0; return; }
                // Starting at rx itself, these probes step away from the ball by 0.05 to rx - 0.3.
                // All share the Stand band (ry + 0.194, ry + 0.268] and store xM as 0.51.
                t0 = Mathf.Abs(Mathf.Abs(rx - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.05f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.1f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.2 to the left. Worked: rx = 2, ballx = 3 and speed 3 give t0 = |2 - 0.2
                // - 3| / 3 = 0.4, matching the first-half example.
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.25f- ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(rx - 0.3f- ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y + 0.194f && y0 <= this.transform.position.y + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.02 to the left of rx, using the cached locals. Its y0 serves both the
                // Stand test and the Dive_B test that follow.
                t0 = Mathf.Abs(rx - 0.02f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > ry + 0.194f && y0 <= ry + 0.268f) { state = "Stand"; xM = 0.51f; yM = y0; TimeRecive = t0; return; }
                // As in the first half, a ball at or above ry + 0.45 here gives Dive_B with only
                // TimeRecive written. Any Foot values recorded above stay in xM and yM.
                if (y0 >= ry + 0.45f) { state = "Dive_B"; TimeRecive = t0; return; }

                // الصدر لإصطدام الكرة بالكعب
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.3f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.3f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.33f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.33f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.35f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.38f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.38f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.41f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.084f) { state = "Receive"; xM = 0.41f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.44f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                // The last heel-contact band is widened to ry + 0.24, matching the top of the 0.47
                // Receive band.
                if (y0 > this.transform.position.y - 0.15f && y0 <= this.transform.position.y + 0.24f) { state = "Receive"; xM = 0.44f; yM = y0; TimeRecive = t0; return; }
                // This returns a recorded Foot match, with the values stored when it was recorded.
                // Nothing below runs after a gated heel-probe Foot match.
                if (ok) { state = "Foot"; return; }
                // Ungated Foot probes, tried in the order 0.47, 0.35, 0.4, 0.53, 0.6, all with the
                // band [ry - 0.46, ry - 0.15].
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.47f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.47f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.35f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.35f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.4f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.4f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.53f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.53f; yM = y0; TimeRecive = t0; return; }
                t0 = Mathf.Abs(Mathf.Abs(this.transform.position.x + 0.6f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                y0 = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (y0 >= this.transform.position.y - 0.46f && y0 <= this.transform.position.y - 0.15f) { state = "Foot"; xM = 0.6f; yM = y0; TimeRecive = t0; return; }
                // Offset 0.66 to the right. Its y0 feeds the gated Foot test, the dive-search
                // entry and the first dive band, as in the first half.
                t0 = Mathf.Abs(rx + 0.66f - ballx) / (speed * Mathf.Cos(theta));
                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                if (reciveS == 2 && y0 >= ry - 0.46f && y0 <= ry - 0.15f) { state = "Foot"; xM = 0.66f; yM = y0; TimeRecive = t0; return; }
                // The entry rule is the same as in the first half. The passor distance is taken
                // with Abs, so it does not depend on which side passor stands. A failed entry
                // leaves state Receive and TimeRecive 0.
                if (y0 < ry + 0.09f && Mathf.Abs(rx - passor.transform.position.x) > 2.47f)
                {
                    // First dive band [ry - 0.18, ry + 0.09] at 0.66. Its top equals the entry
                    // bound.
                    if (y0 >= ry - 0.18f && y0 <= ry + 0.09f) { state = "Dive_F"; xM = 0.66f; yM = y0; TimeRecive = t0; return; }
                    // Root of the mirrored nested search at 1.844, using the same nodes, bands and
                    // order as the first half. Mirrored trace with rx = 1, ballx = 4, velocity
                    // (-4, 0) and bally = ry = 1: the gap is |1 + 1.844 - 4| = 1.156, the same as
                    // before, so every step of the first-half trace repeats here.
                    t0 = Mathf.Abs(rx + 1.844f - ballx) / (speed * Mathf.Cos(theta));
                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                    // The thin root band [ry - 0.485, ry - 0.464]. Above it, the search goes to
                    // the smaller offset 1.426; below ry - 0.485, it goes to 2.283.
                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.844f; yM = y0; TimeRecive = t0; return; }
                    if (y0 > ry - 0.464f)
                    {
                        // Node 1.426, band [ry - 0.485, ry - 0.334]. In the mirrored trace, y0 ≈
                        // 0.241 misses the band and goes on to 1.557.
                        t0 = Mathf.Abs(rx + 1.426f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.485f && y0 <= ry - 0.334f) { state = "Dive_F"; xM = 1.426f; yM = y0; TimeRecive = t0; return; }
                        if (y0 > ry - 0.334f)
                        {
                            // Node 1.076, band [ry - 0.288, ry - 0.073]. Above it, the search goes
                            // to 0.91; below it, to 1.229.
                            t0 = Mathf.Abs(rx + 1.076f - ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.288f && y0 <= ry - 0.073f) { state = "Dive_F"; xM = 1.076f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.073f)
                            {
                                // Node 0.91, band [ry - 0.241, ry - 0.036]. Above it, the search
                                // tries 0.594 and the 0.65 to 0.833 list; below it, the 0.928 to
                                // 1.061 list.
                                t0 = Mathf.Abs(rx + 0.91f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.241f && y0 <= ry - 0.036f) { state = "Dive_F"; xM = 0.91f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.036f)
                                {
                                    // Offset 0.594, band [ry - 0.23, ry], tried before the leaf
                                    // list that follows the existing comment.
                                    t0 = Mathf.Abs(rx + 0.594f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.23f && y0 <= ry) { state = "Dive_F"; xM = 0.594f; yM = y0; TimeRecive = t0; return; }
                                    // line 3
                                    t0 = Mathf.Abs(rx + 0.65f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.168f && y0 <= ry) { state = "Dive_F"; xM = 0.65f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.7f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.194f && y0 <= ry) { state = "Dive_F"; xM = 0.7f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.708f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.177f && y0 <= ry) { state = "Dive_F"; xM = 0.708f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.777f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.174f && y0 <= ry) { state = "Dive_F"; xM = 0.777f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.809f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.21f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.809f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.817f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.24f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.817f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.833f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.241f && y0 <= ry - 0.011f) { state = "Dive_F"; xM = 0.833f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Reached when the ball at 0.91 is below ry - 0.241. The
                                    // offsets run from 0.928 to 1.061.
                                    t0 = Mathf.Abs(rx + 0.928f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.27f && y0 <= ry - 0.036f) { state = "Dive_F"; xM = 0.928f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.933f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.254f && y0 <= ry - 0.049f) { state = "Dive_F"; xM = 0.933f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 0.985f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.196f && y0 <= ry - 0.035f) { state = "Dive_F"; xM = 0.985f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.021f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.237f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.021f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.043f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.28f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.043f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.052f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.282f && y0 <= ry - 0.063f) { state = "Dive_F"; xM = 1.052f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.061f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.285f && y0 <= ry - 0.069f) { state = "Dive_F"; xM = 1.061f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 1.229, band [ry - 0.297, ry - 0.142]. Above it, the search
                                // tries 1.087 to 1.202; below it, 1.282 to 1.424.
                                t0 = Mathf.Abs(rx + 1.229f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.297f && y0 <= ry - 0.142f) { state = "Dive_F"; xM = 1.229f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.142f)
                                {
                                    // Leaf list 1.087 to 1.202, with tops sinking from ry - 0.075
                                    // to ry - 0.148.
                                    t0 = Mathf.Abs(rx + 1.087f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.292f && y0 <= ry - 0.075f) { state = "Dive_F"; xM = 1.0877f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.094f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.286f && y0 <= ry - 0.08f) { state = "Dive_F"; xM = 1.094f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.114f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.297f && y0 <= ry - 0.09f) { state = "Dive_F"; xM = 1.114f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.119f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.249f && y0 <= ry - 0.092f) { state = "Dive_F"; xM = 1.119f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.152f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.232f && y0 <= ry - 0.107f) { state = "Dive_F"; xM = 1.152f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.184f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.321f && y0 <= ry - 0.125f) { state = "Dive_F"; xM = 1.184f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.202f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.287f && y0 <= ry - 0.148f) { state = "Dive_F"; xM = 1.202f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 1.282 to 1.424. From 1.376 on, t0 carries an extra
                                    // outer Abs.
                                    t0 = Mathf.Abs(rx + 1.282f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.315f && y0 <= ry - 0.194f) { state = "Dive_F"; xM = 1.282f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.285f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.386f && y0 <= ry - 0.19f) { state = "Dive_F"; xM = 1.285f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.296f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.377f && y0 <= ry - 0.192f) { state = "Dive_F"; xM = 1.296f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 1.35f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.388f && y0 <= ry - 0.236f) { state = "Dive_F"; xM = 1.35f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.376f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.471f && y0 <= ry - 0.376f) { state = "Dive_F"; xM = 1.376f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.409f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.489f && y0 <= ry - 0.326f) { state = "Dive_F"; xM = 1.409f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.424f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.338f) { state = "Dive_F"; xM = 1.424f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 1.557, reached when the ball at 1.426 is below ry - 0.485. In
                            // the mirrored trace, y0 ≈ 0.362 misses and goes on to 1.69.
                            t0 = Mathf.Abs(Mathf.Abs(rx + 1.557f - ballx) / (speed * Mathf.Cos(theta)));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.557f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 1.498, band [ry - 0.485, ry - 0.4]. Above it, the search
                                // tries 1.442 to 1.491; below it, 1.511 to 1.538.
                                t0 = Mathf.Abs(Mathf.Abs(rx + 1.498f - ballx) / (speed * Mathf.Cos(theta)));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.4f) { state = "Dive_F"; xM = 1.498f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.4f)
                                {
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.442f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.358f) { state = "Dive_F"; xM = 1.442f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.459f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.373f) { state = "Dive_F"; xM = 1.459f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.472f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.386f) { state = "Dive_F"; xM = 1.472f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.485f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.393f) { state = "Dive_F"; xM = 1.485f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.491f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.393f) { state = "Dive_F"; xM = 1.491f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 1.511 to 1.538, with tops from ry - 0.4 down to ry
                                    // - 0.433.
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.511f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.4f) { state = "Dive_F"; xM = 1.511f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.524f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.417f) { state = "Dive_F"; xM = 1.524f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.534f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.534f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.536f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.536f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.538f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.538f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 1.69. In the mirrored trace, y0 ≈ 0.474 is below 0.515, so
                                // the search continues in the 1.714 to 1.841 list.
                                t0 = Mathf.Abs(Mathf.Abs(rx + 1.69f - ballx) / (speed * Mathf.Cos(theta)));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.69f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    // Leaf list 1.576 to 1.672, every band [ry - 0.485, ry -
                                    // 0.433]. Offset 1.674 is tried before 1.672.
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.576f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.576f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.594f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.594f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.625f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.625f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.632f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.632f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.641f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.641f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.657f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.657f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.674f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.674f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.672f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.672f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // In the mirrored trace, 1.714 gives y0 ≈ 0.4935 and misses.
                                    // Then 1.751, with gap |1 + 1.751 - 4| = 1.249 and t0 =
                                    // 0.31225, gives y0 ≈ 0.5222, a Dive_F with xM 1.751.
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.714f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.714f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.751f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.751f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.75f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.75f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.8f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.8f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.817f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.817f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.837f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.837f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.839f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.839f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.841f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.433f) { state = "Dive_F"; xM = 1.841f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The larger-offset half of the mirrored root, reached when the ball at
                        // 1.844 is below ry - 0.485. Every band from here to 2.51 is [ry - 0.485,
                        // ry - 0.464].
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.283f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.283f; yM = y0; TimeRecive = t0; return; }
                        if (y0 > ry - 0.464f)
                        {
                            // Node 2.046. Above the band, the search goes to 1.935; below it, to
                            // 2.192.
                            t0 = Mathf.Abs(Mathf.Abs(rx + 2.046f - ballx) / (speed * Mathf.Cos(theta)));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.046f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 1.935. Above the band, the search tries 1.857 to 1.931;
                                // below it, 1.943 to 2.023.
                                t0 = Mathf.Abs(Mathf.Abs(rx + 1.935f - ballx) / (speed * Mathf.Cos(theta)));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.935f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.857f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.857f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.871f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.871f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.9f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.9f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.91f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.91f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.913f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.913f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.923f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.923f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.931f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.931f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 1.943 to 2.023. The last probe drops the outer Abs
                                    // but keeps the inner one on the gap.
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.943f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.943f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.963f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.963f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.969f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.969f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.977f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.977f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 1.988f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 1.988f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 2.007f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.007f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.023f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.023f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 2.192. Above the band, the search tries 2.069 to 2.163;
                                // below it, 2.195 to 2.26.
                                t0 = Mathf.Abs(rx + 2.192f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.192f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(rx + 2.069f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.069f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.083f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.083f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.118f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.118f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.12f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.12f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.129f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.129f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.142f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.142f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.159f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.159f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.163f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.163f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 2.195 to 2.26. Here too 2.251 precedes 2.247.
                                    t0 = Mathf.Abs(rx + 2.195f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.195f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.218f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.218f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.227f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.227f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.233f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.233f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.251f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.251f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.247f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.247f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.26f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.26f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                        else
                        {
                            // Node 2.407, reached when the ball at 2.283 is below the band. Above
                            // it, the search goes to 2.34; below it, to 2.452.
                            t0 = Mathf.Abs(rx + 2.407f - ballx) / (speed * Mathf.Cos(theta));
                            y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                            if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.407f; yM = y0; TimeRecive = t0; return; }
                            if (y0 > ry - 0.464f)
                            {
                                // Node 2.34. Above the band, the search tries 2.281 to 2.331;
                                // below it, 2.346 to 2.398.
                                t0 = Mathf.Abs(rx + 2.34f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.34f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(rx + 2.281f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.281f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.3f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.3f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.317f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.317f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.322f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.322f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.326f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.326f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.331f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.331f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // Leaf list 2.346 to 2.398, reached when the ball at 2.34 is
                                    // below ry - 0.485.
                                    t0 = Mathf.Abs(rx + 2.346f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.346f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.363f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.363f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.371f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.371f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(Mathf.Abs(rx + 2.375f - ballx) / (speed * Mathf.Cos(theta)));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.375f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.378f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.378f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.392f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.392f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.398f- ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.398f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                            else
                            {
                                // Node 2.452. Above the band, the search tries 2.418 to 2.448;
                                // below it, 2.459 to 2.51, the farthest offsets probed on this
                                // side.
                                t0 = Mathf.Abs(rx + 2.452f - ballx) / (speed * Mathf.Cos(theta));
                                y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.452f; yM = y0; TimeRecive = t0; return; }
                                if (y0 > ry - 0.464f)
                                {
                                    t0 = Mathf.Abs(rx + 2.418f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.418f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.426f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.426f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.432f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.432f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.441f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.441f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.445f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.445f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.448f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.448f; yM = y0; TimeRecive = t0; return; }
                                }
                                else
                                {
                                    // The last leaf list of the mirrored search. A miss here
                                    // continues at the 0.75 fallback scan.
                                    t0 = Mathf.Abs(rx + 2.459f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.459f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.468f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.468f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.473f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.473f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.483f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.483f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.49f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.49f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.495f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.495f; yM = y0; TimeRecive = t0; return; }
                                    t0 = Mathf.Abs(rx + 2.51f - ballx) / (speed * Mathf.Cos(theta));
                                    y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                                    if (y0 >= ry - 0.485f && y0 <= ry - 0.464f) { state = "Dive_F"; xM = 2.51f; yM = y0; TimeRecive = t0; return; }
                                }
                            }
                        }
                    }
                        // Fallback scan to the right, with the same offsets and bands as the first
                        // half. Bands go from [ry - 0.21, ry + 0.04] at 0.75 down to [ry - 0.63,
                        // ry - 0.42] from 1.78 on.
                        t0 = Mathf.Abs(rx + 0.75f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.21f && y0 <= ry + 0.04f) { state = "Dive_F"; xM = 0.75f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 0.85f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.25f && y0 <= ry + 0.02f) { state = "Dive_F"; xM = 0.85f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.25f && y0 <= ry) { state = "Dive_F"; xM = 1f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.1f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        // Upper bounds without the f suffix from here to 1.78 are double literals,
                        // so these comparisons are made in double.
                        if (y0 >= ry - 0.27f && y0 <= ry - 0.04) { state = "Dive_F"; xM = 1.1f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.2f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.32f && y0 <= ry - 0.12) { state = "Dive_F"; xM = 1.2f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.3f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.4f && y0 <= ry - 0.19) { state = "Dive_F"; xM = 1.3f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.4f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.48f && y0 <= ry - 0.26) { state = "Dive_F"; xM = 1.4f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.5f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.6f && y0 <= ry - 0.34) { state = "Dive_F"; xM = 1.5f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.54f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.38) { state = "Dive_F"; xM = 1.54f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.58f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.58f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.64f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.64f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.7f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.41) { state = "Dive_F"; xM = 1.7f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.78f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        // From 1.78 to 2.55 the band stays fixed, and only the offset, and so the
                        // predicted time and height, changes.
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.78f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.85f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.85f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 1.93f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 1.93f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.08f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.08f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.15f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.15f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.21f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.21f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.28f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.28f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.33f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.33f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.37f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.37f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(rx + 2.41f - ballx) / (speed * Mathf.Cos(theta));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.41f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.44f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.44f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.48f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.48f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.5f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.5f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.53f- ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.53f; yM = y0; TimeRecive = t0; return; }
                        t0 = Mathf.Abs(Mathf.Abs(rx + 2.55f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 >= ry - 0.63f && y0 <= ry - 0.42) { state = "Dive_F"; xM = 2.55f; yM = y0; TimeRecive = t0; return; }
                        // xM and TimeRecive are set to zero here, and yM keeps the value it
                        // already had.
                        if (y0 < ry - 0.5f && ballx > rx + 0.47f) { state = "Dive_F"; xM = 0; TimeRecive = 0; return; }
                        // The final probe is 0.7 to the right of rx. A ball predicted below ry -
                        // 0.15 gets the offset-free Dive_F. Otherwise the method falls through
                        // with state Receive and TimeRecive 0.
                        t0 = Mathf.Abs(Mathf.Abs(rx + 0.7f - ballx) / (speed * Mathf.Cos(theta)));
                        y0 = bally - Mathf.Abs(speed * Mathf.Sin(theta) * t0 + g * t0 * t0 / 2);
                        if (y0 < ry - 0.15f) { state = "Dive_F"; xM = 0; TimeRecive = 0; return; }
                }
            }
            else
            {
                // The ball is to the left of this object in this half, so Dive_B is chosen without
                // prediction. TimeRecive is 0 from the top, and xM and yM are unchanged.
                state = "Dive_B";
            }

        }
    }
}
