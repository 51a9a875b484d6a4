/*
 * Predicts how high a Rigidbody2D ball will be when it reaches each of a fixed list of x
 * positions, and compares that height with this object's own y position. The method reads the
 * ball's current velocity and gravity scale and projects a parabolic path to each candidate x. It
 * returns the code tied to the first candidate whose predicted height falls in one of two vertical
 * bands beside this transform. The x lists, their order and the codes depend on whether the static
 * ControlScriptP1.player1 equals "right". The method writes the class fields g and theta as a side
 * effect and returns 0 when nothing matches.
 */
using UnityEngine;

public partial class ReciveScriptP1 : MonoBehaviour
{
    /// <summary>
    /// Returns 1, 2 or 3 when a predicted height lands in the upper band, 4 or 6 when it lands in
    /// the lower band, and 0 otherwise; 5 is never returned. Checks run in source order and the
    /// first hit returns, so moving a block changes which code wins when several x positions match.
    /// Velocity is read again at each use, but nothing in this method changes it, so every check
    /// sees the same values.
    /// </summary>
    private int passorRecive()
    {
        // Vertical acceleration in world units per second squared: gravityScale 1 gives −9.8 and 2
        // gives −19.6. Because it is negative, the g·t²/2 term below bends the projected path
        // downward, and a gravity scale of 0 makes the path a straight line.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * - 9.8f;
        // Any other value, including null, takes the else branch with its own x list; C# string ==
        // here is ordinal and case-sensitive.
        if (ControlScriptP1.player1 == "right")
        {
            // Passing |vx| to Atan2 makes speed·cos(theta) work out to |vx| and speed·sin(theta)
            // to vy, whichever way the ball moves horizontally. Example: velocity (4, 2) gives
            // theta ≈ 0.4636, speed ≈ 4.472, speed·cos ≈ 4.0 and speed·sin ≈ 2.0.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // Time for the ball to cover the horizontal gap to x = 18.82 at its current horizontal
            // speed. The inner Abs makes the gap positive on either side of the ball, so t is the
            // same whether the ball moves toward that x or away from it. Continuing the example
            // with the ball at x = 18.0: t = 0.82 / 4.0 = 0.205 s. When vx is 0 the divisor is
            // zero or close to it, and t becomes huge or infinite instead of throwing.
            float t = Mathf.Abs(Mathf.Abs(18.82f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // Predicted height at time t. The vertical displacement vy·t + g·t²/2 is taken as an
            // absolute value and subtracted from the ball's y, so d is never above the ball's
            // current height, even when the displacement is upward. Example: 2·0.205 −
            // 9.8·0.042025/2 ≈ 0.410 − 0.206 = 0.204, so with the ball at y = 3.0, d ≈ 2.796.
            float d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Upper band: it excludes transform.y − 0.15 and includes transform.y + 0.24. Example:
            // with this object at y = 2.9 the band is (2.75, 3.14], so d ≈ 2.796 returns 1.
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            // Each following block repeats the same projection for the next x in the list,
            // stepping down from 18.82 to 18.66 for code 1. Only the target x changes; theta and g
            // are reused.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Both bands are measured from this object's transform, so moving it shifts every band
            // by the same amount while the predicted heights stay the same.
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(18.77f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(18.75f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(18.720001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(18.69f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(18.66f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 1;
            // Code 2 covers x from 18.93 up to 19.09 with the same upper band. Because the code 1
            // blocks run first, a path that fits the band at both 18.82 and 18.93 returns 1, not
            // 2.
            t = Mathf.Abs(Mathf.Abs(18.93f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(18.949999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(18.98f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(19f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(19.029999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(19.06f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(19.09f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 2;
            // Code 3 covers x from 19.13 up to 19.29, the largest x values among this branch's
            // upper-band checks. It is reached only after every code 1 and code 2 position has
            // missed.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.15f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.23f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.26f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(19.29f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 3;
            // Lower band, inclusive at both ends, from transform.y − 0.46 to transform.y − 0.15;
            // with this object at y = 2.9 that is [2.44, 2.75]. It shares only the value
            // transform.y − 0.15 with the upper band, and that value belongs here, so no d is
            // accepted by both bands. Code 4 uses five x positions between 18.67 and 18.92, not in
            // sorted order.
            t = Mathf.Abs(Mathf.Abs(18.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            // 18.800001 was already tested for code 1, and this check runs only after that
            // upper-band test failed. The same x therefore yields 1 or 4 depending only on which
            // band d falls in.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            // Code 6 uses x between 19.13 and 19.38 in the lower band. 19.130001 and 19.2 also
            // appear in the code 3 upper-band checks, which run earlier.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(19.32f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(19.25f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(19.380001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // If this last check of the right branch fails, control leaves the branch and the
            // method returns 0.
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
        }
        else
        {

            // Same projection as the right branch, but with a different x list between 17.56 and
            // 18.13 and a different block order.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // Code 1 on this side covers x from 17.92 down to 17.76.
            float t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            float d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.900002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.87f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.820002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.79f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 1;
            t = Mathf.Abs(Mathf.Abs(17.76f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 1;
            // In this branch the code 3 blocks, with x from 17.72 down to 17.56, run before the
            // code 2 blocks. That is the reverse of the right branch, so when both groups could
            // match, 3 wins here.
            t = Mathf.Abs(Mathf.Abs(17.72f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.7f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.65f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.62f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.59f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 3;
            t = Mathf.Abs(Mathf.Abs(17.56f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 3;
            // Code 2 covers x from 17.93 up to 18.09, the largest upper-band x values on this
            // side.
            t = Mathf.Abs(Mathf.Abs(17.93f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(17.949999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(17.98f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            // x = 18 is tested again further down against the lower band for code 4, so this
            // position can give 2 or 4 depending on the band d falls in.
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(18.029999f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(18.06f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24)
                return 2;
            t = Mathf.Abs(Mathf.Abs(18.09f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d > transform.position.y - 0.15f && d <= transform.position.y + 0.24f)
                return 2;
            // Lower band for code 4, with x between 17.88 and 18.13. As on the right side the
            // bands do not overlap, so when an x value is reused, only the band decides between
            // the codes.
            t = Mathf.Abs(Mathf.Abs(17.880001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18.07f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            // 17.95 here and 17.949999 in the code 2 checks project to almost the same d, one
            // tested against each band.
            t = Mathf.Abs(Mathf.Abs(17.95f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            t = Mathf.Abs(Mathf.Abs(18.130001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 4;
            // Code 6 covers x from 17.67 to 17.92. The values 17.92, 17.85 and 17.67 were already
            // tested against the upper band for codes 1 and 3, so here they only catch heights in
            // the lower band.
            t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(17.730001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(17.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            d = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // Last check of the left branch; on failure control falls through to return 0.
            if (d >= transform.position.y - 0.46f && d <= transform.position.y - 0.15f)
                return 6;
        }
        // Reached when no x in the chosen list puts d in either band. A stationary ball also ends
        // here: zero speed makes t infinite or NaN, d becomes NaN, and every comparison with NaN
        // is false.
        return 0;
    }
}
