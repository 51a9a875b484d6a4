/*
 * Predicts the ball's height at each of a fixed set of x positions and turns the first prediction
 * that falls in a height band around this object into a small integer code. The method reads the
 * ball's Rigidbody2D and transform, this object's own transform and the static
 * ControlScript.player1 string, and it writes the fields g and theta as it runs. Whether player1
 * equals "left" decides which list of x positions is tried. The candidates are checked one after
 * another in a fixed order and the first hit returns, so that order sets the priority between
 * codes; 0 means no candidate matched.
 */
using UnityEngine;

public partial class ReciveAI : MonoBehaviour
{
    /// <summary>
    /// Returns 1, 2 or 3 when the predicted height at some candidate x lies in the upper band, from
    /// 0.15 below to 0.24 above this object's y (lower end excluded). It returns 4 or 6 when the
    /// height lies in the lower band, from 0.46 below to 0.15 below (both ends included), and 0
    /// otherwise. Each candidate repeats the same three steps: the time to cover the horizontal
    /// gap, the height after that time, and the band test.
    /// </summary>
    int passorRecive()
    {
        // Gravity scale times -9.8 gives the ball's vertical acceleration: with gravityScale 1, g
        // is -9.8, and with gravityScale 0 the predicted path is a straight line. The value is
        // kept in the field g rather than a local, so it stays set after the call.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * (-9.8f);
        // This is an exact, case-sensitive string comparison. Any other value of player1, null
        // included, takes the else branch, whose x positions lie near 17.56–18.14 instead of
        // 18.66–19.38.
        if (ControlScript.player1 == "left")
        {
            // Taking the absolute value of vx keeps theta between -90 and 90 degrees, so
            // magnitude*cos(theta) works out to |vx| and magnitude*sin(theta) to vy, up to float
            // rounding. Because of this, the sign of vx plays no part in any prediction below.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // The time to reach x = 18.82 is the horizontal gap divided by |vx|, and the outer Abs
            // keeps t non-negative. Example: a ball at x 18.0 moving at (2, 1) gives t = 0.82 / 2
            // = 0.41. A ball with zero velocity makes this division infinite, or NaN when the gap
            // is also zero. Later products then become NaN, every band test fails and the method
            // reaches return 0.
            float t = Mathf.Abs((Mathf.Abs(18.82f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta))));
            // vy*t + g*t²/2 is the vertical displacement after time t, and its absolute value is
            // subtracted, so t_Y is never above the ball's current y. Continuing the example with
            // the ball at y 3.0 and g -9.8: 0.41 - 0.8237 = -0.4137, so t_Y ≈ 3.0 - 0.4137 =
            // 2.586.
            float t_Y = ball.transform.position.y - Mathf.Abs((ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2));
            // The literal 0.24 is a double, so this comparison runs in double precision, while the
            // lines that write 0.24f compare in float. In the example, an object at y 2.5 gives
            // the band (2.35, 2.74]; 2.586 falls inside, so the method returns 1.
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                // The first hit wins: once a candidate matches, no later x position or code is
                // examined.
                return 1;


            }
            // The code 1 candidates continue from 18.82 down to 18.66 in steps of about 0.02 to
            // 0.03. The t and t_Y locals are reused from the first candidate rather than declared
            // again.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(18.77f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(18.75f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(18.720001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // Each repeat looks up ball.GetComponent<Rigidbody2D>() again, but nothing in this
            // method changes the ball, so every candidate sees the same position and velocity.
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(18.69f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(18.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            // This candidate, like the last one of every upper-band run, compares against 0.24f
            // instead of the double 0.24; apart from that precision, the band is the same.
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 1;


            }
            // The code 2 candidates sample x from 18.93 up to 19.09, beyond the code 1 range. They
            // run only when none of the seven code 1 positions matched, so a trajectory that fits
            // both returns 1.
            t = Mathf.Abs(Mathf.Abs(18.93f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.949999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.98f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            // The tested x positions are absolute, so the same ball yields different codes
            // depending on where the ball is now; only the gap to each x matters for t.
            t = Mathf.Abs(Mathf.Abs(19f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(19.029999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(19.06f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(19.09f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            // The code 3 candidates go further out, from 19.13 to 19.29, still in the upper band,
            // and run after every code 1 and code 2 check has failed.
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {
                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.23f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.26f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(19.29f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 3;


            }
            // The code 4 candidates are 18.92, 18.73, 18.85, 18.80 and 18.67, in that unsorted
            // order. Their order cannot change the result, because each of them returns the same
            // code.
            t = Mathf.Abs(Mathf.Abs(18.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            // The band switches here to a range between 0.46 and 0.15 below this object's y, both
            // ends inclusive; with the object at y 2.5 it is [2.04, 2.35]. A t_Y of exactly y -
            // 0.15 failed every strict upper-band test above and can match only from here on.
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            // The code 6 candidates are 19.13, 19.32, 19.2, 19.25 and 19.38, and they are reached
            // only if no code 4 candidate matched. 19.13 and 19.2 repeat code 3 positions, but
            // because this band is lower they can match where code 3 did not.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(19.32f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(19.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(19.380001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
        }
        else
        {
            // These are the same steps as in the left branch, with theta recomputed the same way
            // and a separate candidate list about one unit lower in x.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // The code 1 candidates here run from 17.92 down to 17.76. Example: a ball at x 17.5,
            // y 3.0 moving at (-2, 1) uses |vx| = 2, so t = 0.42 / 2 = 0.21; then 0.21 - 0.2161 =
            // -0.0061, giving t_Y ≈ 2.994.
            float t = Mathf.Abs((Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta))));
            float t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.900002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.87f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.820002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.79f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 1;


            }
            t = Mathf.Abs(Mathf.Abs(17.76f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 1;


            }
            // Unlike the left branch, the second run here returns 3 and samples x below the code 1
            // range, from 17.72 down to 17.56.
            t = Mathf.Abs(Mathf.Abs(17.72f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.7f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.65f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.62f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.59f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 3;


            }
            t = Mathf.Abs(Mathf.Abs(17.56f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 3;


            }
            // The code 2 candidates sample x above the code 1 range, from 17.98 to 18.14. They are
            // reached only after every code 1 and code 3 check has failed, so in this branch 3
            // takes priority over 2.
            t = Mathf.Abs(Mathf.Abs(17.980001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.03f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.050001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.08f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.11f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24)
            {

                return 2;


            }
            t = Mathf.Abs(Mathf.Abs(18.140001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y > transform.position.y - 0.15f && t_Y <= transform.position.y + 0.24f)
            {

                return 2;


            }
            // The lower band applies again here, [y - 0.46, y - 0.15]. The code 4 candidates
            // 17.88, 18.07, 17.95, 18.00 and 18.13 all return 4, so their order does not affect
            // the result.
            t = Mathf.Abs(Mathf.Abs(17.880001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.07f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(17.95f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            t = Mathf.Abs(Mathf.Abs(18.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 4;


            }
            // The code 6 candidates are 17.92, 17.73, 17.85, 17.80 and 17.67. 17.92 and 17.85
            // repeat code 1 positions, but here they catch a predicted height that lies below the
            // band code 1 tests.
            t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(17.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {
                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(17.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            t_Y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + (g * t * t) / 2);
            if (t_Y >= transform.position.y - 0.46f && t_Y <= transform.position.y - 0.15f)
            {

                return 6;


            }
        }
        // This line is reached in either branch when no candidate's predicted height fell in its
        // band, including when every t_Y is NaN because the ball has no velocity.
        return 0;
    }
}
