/*
 * Predicts where the ball will be at a series of fixed horizontal positions and rates that
 * prediction against the height of the object this component sits on. The one method reads the
 * ball's Rigidbody2D velocity and gravityScale, and stores the derived gravity and launch angle in
 * the fields g and theta. It picks one of two point sets from the shared string
 * ControlScript3.player1. For each listed x it works out a flight time and a predicted height,
 * then tests that height against a band around this object's y and returns a code on the first
 * hit. Correct-path bands are tested before wrong-throw bands, and the order of the blocks decides
 * which code wins when several would fit.
 */
using ArabicSupport;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class ReciveScript3 : MonoBehaviour
{
    /// <summary>
    /// Rates the ball's predicted flight against this object's height. It returns 1, 2 or 3 for the
    /// correct-path kinds, 4 or 6 for the two wrong-throw kinds, and 0 when no reference point
    /// fits. Checks run in order and the first match returns, so the order of the blocks is their
    /// priority.
    /// </summary>
    private int passorRecive()
    {
        // Only gravityScale is read, times a fixed -9.8. The prediction does not follow changes to
        // the project's 2D gravity setting.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
        // Only the exact, case-sensitive string "right" selects this set of points. Any other
        // value, null included, uses the second set.
        if (ControlScript3.player1 == "right")
        {
            // The angle uses the absolute horizontal speed, so cos(theta) * speed equals |vx| up
            // to float rounding. Each t below is then |dx| / |vx|. Distances are absolute too, so
            // a point behind the ball is timed as if the ball were heading to it. theta and g are
            // fields, so after the call they hold the last values computed here.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));

            //check for correct path
            float t = Mathf.Abs(Mathf.Abs(18.82f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // speed * sin(theta) equals vy, so the term inside Mathf.Abs is vy * t + g * t² / 2,
            // the signed vertical displacement of a projectile after time t. Example, falling:
            // velocity (4, -2), gravityScale 1, ball at (17.82, 3). Then dx = 1, t = 0.25, and
            // -0.5 - 0.30625 = -0.80625, so y = 3 - 0.80625 = 2.19375.
            float y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // The correct band is open at the bottom and closed at the top: (y - 0.15, y + 0.24]
            // around this object. 0.24 has no f suffix, so this comparison runs in double. Lines
            // that use 0.24f compare in float, so the top edge can differ by float rounding
            // between blocks.
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                // Code 1 covers the points from 18.66 to 18.82 on this side.
                return 1;
            }

            // Every block reads the Rigidbody2D and the ball's transform again, but the physics
            // engine does not step during this synchronous call, so all blocks see the same
            // velocity and position. Within code 1 the points are tried from 18.82 down to 18.66,
            // in steps of 0.02 to 0.03.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // The size of the vertical displacement is subtracted, so on these checks the
            // predicted height never exceeds the ball's current height, rising or falling.
            // Example: velocity (5, 3), gravityScale 1, ball at (16.8, 2). Then dx = 2, t = 2 / 5
            // = 0.4, and 3 * 0.4 - 9.8 * 0.16 / 2 = 0.416, so y = 1.584. With this object at y 1.6
            // the band is (1.45, 1.84], so this returns 1.
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // The predicted height is at most the ball's current height. A ball that is already at
            // or below this object's y - 0.15 can therefore never enter the correct band at any
            // point, and the call can only return 4, 6 or 0.
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                // Returning here skips all later blocks. g and theta were already written at the
                // top, so they are set whatever the result.
                return 1;
            }

            // When a listed point equals the ball's x and the divisor is not zero, dx and t are 0
            // and no displacement is added. The check then tests the ball's current height
            // directly.
            t = Mathf.Abs(Mathf.Abs(18.77f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Only the listed x positions are tested. If a flight's predicted height is inside the
            // band only between two neighbouring points and outside it at both, neither point
            // matches it.
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(18.75f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(18.720001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            // If the ball moves straight up or down, vx is 0, theta is a right angle and
            // cos(theta) is zero or nearly so. For any point away from the ball's x, t is then
            // huge or infinite. The predicted height is either far below both bands or NaN, so no
            // band matches there.
            t = Mathf.Abs(Mathf.Abs(18.69f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            // 18.66 is the last of the seven code 1 points on this side. A flight that misses all
            // of them moves on to the code 2 group.
            t = Mathf.Abs(Mathf.Abs(18.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 1;
            }

            // Example: ball at (18.93, 1.7), velocity (5, 0), gravityScale 1, this object at y
            // 1.849, so the band is (1.699, 2.089]. Every code 1 point lies behind the ball, and
            // the highest of their predictions, 1.6976 at 18.82, fails. Here dx = 0, t = 0 and y =
            // 1.7, which is inside the band, so the call returns 2.
            t = Mathf.Abs(Mathf.Abs(18.93f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                // Code 2 covers 18.93 to 19.09. It is reached only when no code 1 point fits, so a
                // flight that fits points of both groups is rated 1.
                return 2;
            }

            // The code 2 points are also 0.02 to 0.03 apart, but they are tried in rising x, from
            // 18.93 to 19.09.
            t = Mathf.Abs(Mathf.Abs(18.949999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18.98f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            // Any hit inside one group returns the same code. Reordering points within a group
            // changes only how many blocks run before the return, not the result. Moving a point
            // into another group's run would change the result.
            t = Mathf.Abs(Mathf.Abs(19f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(19.029999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // The vertical term uses the same t as the horizontal distance. A larger |vx| shortens
            // t and pulls every prediction toward the ball's current height. Example: doubling
            // |vx| from 5 to 10 halves t at each point, and the gravity term drops to a quarter.
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(19.06f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(19.09f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 2;
            }

            // No point lies between 19.09 and 19.13, so code 3 starts at the next listed position.
            // Its seven points end at 19.29, the last correct-path point on this side.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                // Code 3 covers 19.13 to 19.29 and is checked after codes 1 and 2.
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(19.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(19.18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // When gravityScale is 0, g is 0 and the prediction is the ball's height minus |vy *
            // t|, so it follows a straight line.
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // A negative gravityScale makes g positive. The displacement is still taken as an
            // absolute value and subtracted, so the prediction still never rises above the ball.
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(19.23f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            // Up to 31 points are evaluated on each side, each with its own GetComponent lookups.
            // A call that matches nothing does the most work.
            t = Mathf.Abs(Mathf.Abs(19.26f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(19.29f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y  - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 3;
            }

            //wrong throws
            t = Mathf.Abs(Mathf.Abs(18.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // The wrong-throw checks run only after every correct-path point has failed. A flight
            // that is in the correct band at any point is never rated 4 or 6. Their band lies just
            // below the correct one.
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // This band is closed at both ends: [y - 0.46, y - 0.15]. A prediction exactly at y -
            // 0.15 lands here, because the correct band excludes that value. The two bands meet
            // there without a gap.
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                // Example: this object at y 1.8, ball at (18.92, 1.5), velocity (5, 0),
                // gravityScale 1. The ball is already below 1.65, so all 21 correct-path points
                // fail. Here t = 0 and y = 1.5, which is inside [1.34, 1.65], so the call returns
                // 4.
                return 4;
            }


            t = Mathf.Abs(Mathf.Abs(18.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // The code 4 points are not tried in x order (18.92, 18.73, 18.85, 18.80, 18.67). All
            // five return 4, so the order among them does not change the result.
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            t = Mathf.Abs(Mathf.Abs(18.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            // 18.800001 is also a code 1 point. The bands are disjoint, so at this x the predicted
            // height alone decides between 1 and 4.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            t = Mathf.Abs(Mathf.Abs(18.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            // Code 6 is reached only when all five code 4 points fail. Move the code 4 example's
            // ball to (19.2, 1.5): at 18.92 dx = 0.28, t = 0.056 and y = 1.5 - 0.0154 = 1.4846.
            // That is inside the lower band, so the call still returns 4 and not 6.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                // Code 6 uses points from 19.13 to 19.38, on the far side of the code 4 points
                // (18.67 to 18.92). 19.130001 and 19.2 are also code 3 points, so the same x rates
                // 3 or 6 by height.
                return 6;
            }

            // To be rated 6, a flight needs a predicted height inside the lower band at one of
            // these x positions and outside it at all five code 4 positions.
            t = Mathf.Abs(Mathf.Abs(19.32f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            t = Mathf.Abs(Mathf.Abs(19.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            t = Mathf.Abs(Mathf.Abs(19.380001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                // A flight that fits none of the 31 checks on this side passes the else branch and
                // reaches the final return 0.
                return 6;
            }
        }
        else
        {
            // The timing rules for this side are the same as above: |vx| from the angle, and
            // absolute distances.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));

            //check for correct path
            float t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // This side's points run from 17.56 to 18.13, below the first side's set. The fall is
            // subtracted here as well, so the prediction is at or below the ball's current height.
            float y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Example: ball at (17.82, 2), velocity (4, -2), gravityScale 1, this object at y 1.8.
            // At 17.92, dx = 0.1, t = 0.025, and -0.05 - 0.0030625 = -0.0530625, so y = 1.9469.
            // That is inside (1.65, 2.04], and the call returns 1.
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            // Each code 1 point here is 0.9 lower in x than the matching code 1 point on the first
            // side, from 17.92 down to 17.76.
            t = Mathf.Abs(Mathf.Abs(17.900002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.87f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.820002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.79f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.76f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 1;
            }

            t = Mathf.Abs(Mathf.Abs(17.72f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // On this side code 3 is checked before code 2. A flight that fits points of both is
            // rated 3, the reverse of the first side's priority.
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            // Code 3 points here run from 17.72 down to 17.56, on the low-x side of the code 1
            // group. On the first side, code 3 lies beyond code 2 at higher x.
            t = Mathf.Abs(Mathf.Abs(17.7f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(17.65f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(17.62f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 3;
            }

            t = Mathf.Abs(Mathf.Abs(17.59f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 3;
            }

            // 17.56 closes the code 3 group. The code 2 group that follows starts at 17.93, just
            // above the highest code 1 point.
            t = Mathf.Abs(Mathf.Abs(17.56f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 3;
            }

            // Code 2 covers 17.93 to 18.09 here and is reached only after all code 1 and code 3
            // points fail.
            t = Mathf.Abs(Mathf.Abs(17.93f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            // 17.949999 and the code 4 point 17.95 are almost the same x, so at that position the
            // height decides between 2 and 4.
            t = Mathf.Abs(Mathf.Abs(17.949999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(17.98f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18.029999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18.06f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18.09f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // 18.09 is the last correct-path point on this side. After it only the lower band is
            // tested.
            if (y > transform.position.y - 0.15f && y <= transform.position.y + 0.24f)
            {
                return 2;
            }

            //wrong throws

            t = Mathf.Abs(Mathf.Abs(17.880001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // The wrong-throw checks on this side are also reached only after every correct-path
            // point fails, and they use the same closed band [y - 0.46, y - 0.15].
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Example: this object at y 1.8, ball at (17.88, 1.5), velocity (-5, 0), gravityScale
            // 1. The ball is below 1.65, so all 21 correct-path points fail. At 17.880001, t is
            // close to 0 and y is close to 1.5, inside [1.34, 1.65], so the call returns 4. Only
            // |vx| is used, so a leftward velocity is timed the same as a rightward one.
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }


            // As on the first side, these five code 4 points are tried out of x order. Each
            // returns 4, so the order cannot change the result.
            t = Mathf.Abs(Mathf.Abs(18.07f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            t = Mathf.Abs(Mathf.Abs(17.95f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            // 18 is also a code 2 point. Which code applies depends only on whether the predicted
            // height falls in the correct band or in the lower one.
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            t = Mathf.Abs(Mathf.Abs(18.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 4;
            }

            t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                // Code 6 here uses 17.67 to 17.92, below the code 4 points (17.88 to 18.13). 17.92
                // is also a code 1 point and 17.67 a code 3 point.
                return 6;
            }

            // On this side too, code 6 is reached only after all five code 4 points fail.
            // 17.730001 sits 0.01 from the code 3 point 17.72, but only the lower band is tested
            // here.
            t = Mathf.Abs(Mathf.Abs(17.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            // 17.800001 lies between the code 1 points 17.82 and 17.79. Only the predicted height
            // at this exact x is tested.
            t = Mathf.Abs(Mathf.Abs(17.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                return 6;
            }

            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            y = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (y >= transform.position.y - 0.46f && y <= transform.position.y - 0.15f)
            {
                // If none of the ten lower-band points on this side match, the else branch ends
                // and the method returns 0.
                return 6;
            }


        }


        // This value is also returned when the ball has zero velocity. The divisor is then 0 and 0
        // * t gives NaN, so every band comparison is false.
        return 0;
    }
}
