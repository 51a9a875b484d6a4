/*
 * Predicts how high a falling ball will be at a series of fixed x positions, and reports the first
 * prediction that lands in a height band around this object as a small integer code. The single
 * method reads the ball's Rigidbody2D velocity and gravity scale and builds a constant-gravity
 * projectile estimate for each candidate x. It compares each predicted height with an upper band
 * and a lower band measured from this object's own y. The static string ControlScript3.player1
 * picks one of two hand-tuned lists of x positions: one near 18.7–19.4 and one near 17.6–18.1.
 * Each call overwrites the fields g and theta, and its result depends only on the ball's current
 * state, this object's position and that string.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using GoogleMobileAds.Api;
using UnityEngine.Networking;

public partial class ReciveAI2 : MonoBehaviour
{

    /// <summary>
    /// Returns 1, 2 or 3 when a predicted height falls in the upper band, 4 or 6 when it falls in
    /// the lower band, and 0 when no candidate matches. No path returns 5. Candidates are tested
    /// one at a time in source order, and the first hit returns. The order of the blocks therefore
    /// decides which code wins when a trajectory crosses a band at several x positions.
    /// </summary>
    private int passorRecive()
    {
        // Vertical acceleration for this ball is gravityScale times -9.8, so a scale of 1 gives
        // -9.8 and a scale of 2 gives -19.6. It is negative for any positive scale, which makes
        // the displacement in the height formula below bend downward. It is stored in a field, not
        // a local, so it stays set after the call.
        g = ball.GetComponent<UnityEngine.Rigidbody2D>().gravityScale * -9.8f;
        // This is an exact string comparison. Only the value "left" takes this branch; any other
        // value, including null, runs the second list of positions in the else branch.
        if (ControlScript3.player1 == "left")
        {

            // This is the velocity angle measured after folding vx to its absolute value. It lies
            // between -π/2 and +π/2 and is the same whether the ball travels left or right.
            // Example: a velocity of (-3, 4) gives atan2(4, 3) ≈ 0.927 rad.
            theta = Mathf.Atan2(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.x));
            // This is the time for the ball to cover the horizontal gap to x = 18.82. Because
            // theta was built from |vx|, speed × cos(theta) equals |vx|, so t is simply |18.82 −
            // x| / |vx|. The gap is an absolute value, so a ball moving away from 18.82 gets the
            // same t as one moving toward it. Example: a ball at x = 16.82 with velocity (4, 0)
            // gives t = 2 / 4 = 0.5 s.
            float t = Mathf.Abs(Mathf.Abs(18.82f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // This is the predicted height at that x. Speed × sin(theta) equals vy, so the bracket
            // is the projectile displacement vy·t + g·t²/2, and its magnitude is subtracted from
            // the ball's current y. B is therefore never above the ball's present height.
            // Continuing the example with g = -9.8 and the ball at y = 3.0: the displacement is 0
            // − 9.8 × 0.25 / 2 = −1.225, so B = 3.0 − 1.225 = 1.775.
            float B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // In the upper band, B must be strictly above this object's y − 0.15 and at most y +
            // 0.24. With this object at y = 1.7, the band is (1.55, 1.94]. The example's B = 1.775
            // matches, so the method returns 1 without testing any other position.
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            // The code-1 candidates step down from 18.82 to 18.66 by about 0.02–0.03. This samples
            // the same band at neighbouring x positions, so a prediction that just misses at one x
            // can still hit at the next. Each block recomputes t and B from scratch, with only the
            // target x changed.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(18.77f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(18.75f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(18.720001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(18.69f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            // This is the last code-1 candidate. If none of the seven matched, control moves on to
            // the code-2 positions.
            t = Mathf.Abs(Mathf.Abs(18.66f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 1;
            }

            // The code-2 candidates run from 18.93 up to 19.09, beyond the code-1 range in the +x
            // direction, and use the same upper band. They are reached only when every code-1 test
            // failed. A trajectory that enters the band at both 18.75 and 19.0 is therefore
            // reported as 1.
            t = Mathf.Abs(Mathf.Abs(18.93f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.949999f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.98f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(19f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(19.029999f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(19.06f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(19.09f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 2;
            }
            // The code-3 candidates cover 19.13 to 19.29, the farthest upper-band positions in
            // this branch. They are tried only after codes 1 and 2 have both missed.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(19.15f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(19.18f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(19.23f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(19.26f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            // This is the last upper-band candidate in this branch; after it, only lower-band
            // tests remain.
            t = Mathf.Abs(Mathf.Abs(19.29f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 3;
            }

            // The lower-band tests start here and run only when no upper-band candidate matched.
            // Code 4 checks x = 18.92, 18.73, 18.85, 18.80 and 18.67, in that unsorted order.
            // Every match returns the same code, so the order among these five does not change the
            // result.
            t = Mathf.Abs(Mathf.Abs(18.92f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            // In the lower band, B runs from y − 0.46 to y − 0.15, with both ends inclusive. The
            // two bands share the edge y − 0.15, which the upper test excludes and this test
            // includes, so a B exactly there can only count as a lower-band hit. Example: with
            // this object at y = 1.7, the band is [1.24, 1.55].
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(18.730001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(18.85f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            // 18.800001 was already tried against the upper band for code 1. Here the same x gives
            // the same B, and only the height band decides whether it counts as code 1 or code 4.
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(18.67f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            // The code-6 candidates, 19.13 to 19.38 in unsorted order, also use the lower band.
            // 19.13 and 19.2 were tested for code 3 in the upper band, so at those x positions the
            // band alone separates 3 from 6.
            t = Mathf.Abs(Mathf.Abs(19.130001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(19.32f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(19.2f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(19.25f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            // This is the last candidate in this branch. A miss here falls out of the if block to
            // the final return 0.
            t = Mathf.Abs(Mathf.Abs(19.380001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }

        }

        else
        {
            // The second side uses the same angle formula, so with |vx> folded to a positive value
            // a ball moving in −x is handled like one moving in +x. Example: a ball at x = 19.92
            // with velocity (−4, 0) gives theta = 0. For target 17.92 that gives t = 2 / 4 = 0.5
            // s, mirroring the first branch's example.
            theta = Mathf.Atan2(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.x));
            // The code-1 candidates on this side run from 17.92 down to 17.76, about one unit
            // below the first branch's 18.82–18.66. They use the same upper band.
            float t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            float B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(17.900002f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(17.87f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }

            // The code-1 list continues from 17.82 to 17.76 in the same small steps.
            t = Mathf.Abs(Mathf.Abs(17.820002f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(17.79f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 1;
            }
            t = Mathf.Abs(Mathf.Abs(17.76f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 1;
            }

            // Code 3 here covers 17.72 down to 17.56, further in −x than code 1, whereas in the
            // first branch code 3 lay further in +x. Code 3 is also tested before code 2 on this
            // side, so a trajectory that hits the band in both ranges yields 3.
            t = Mathf.Abs(Mathf.Abs(17.72f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(17.7f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(17.65f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(17.62f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }

            // These are the remaining code-3 positions, 17.59 and 17.56.
            t = Mathf.Abs(Mathf.Abs(17.59f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 3;
            }
            t = Mathf.Abs(Mathf.Abs(17.56f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 3;
            }

            // Code 2 on this side covers 17.98 to 18.14, further in +x than code 1. It is reached
            // only after both code 1 and code 3 have missed.
            t = Mathf.Abs(Mathf.Abs(17.980001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }

            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.03f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.050001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.08f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.11f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24)
            {
                return 2;
            }
            t = Mathf.Abs(Mathf.Abs(18.140001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B > transform.position.y - 0.15f && B <= transform.position.y + 0.24f)
            {
                return 2;
            }
            // These are the lower-band tests for this side. Code 4 uses x = 17.88 to 18.13, toward
            // the +x end of this side's candidates. In the first branch, code 4 sat around the
            // code-1 positions instead.
            t = Mathf.Abs(Mathf.Abs(17.880001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(18.07f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(17.95f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            // 18 was tested above for code 2 against the upper band; here the same x is tested
            // against the lower band.
            t = Mathf.Abs(Mathf.Abs(18f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            t = Mathf.Abs(Mathf.Abs(18.130001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 4;
            }
            // Code 6 on this side covers 17.67 to 17.92 and overlaps the code-1 and code-3
            // positions. 17.92 and 17.85 were tried for code 1, and 17.67 for code 3, all in the
            // upper band.
            t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(17.730001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(17.85f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            t = Mathf.Abs(Mathf.Abs(17.800001f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
            // This is the last candidate on either side. 17.67 was also a code-3 position in the
            // upper band.
            t = Mathf.Abs(Mathf.Abs(17.67f - ball.transform.position.x) / (ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            B = ball.transform.position.y - Mathf.Abs(ball.GetComponent<UnityEngine.Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
            if (B >= transform.position.y - 0.46f && B <= transform.position.y - 0.15f)
            {
                return 6;
            }
        }
        // This is reached when no candidate on the chosen side put B inside a band. It also covers
        // a ball moving nearly vertically: with nonzero gravity, t grows so large that the g·t²
        // term drives B far below both bands. A ball at rest gives a NaN B, which fails every
        // comparison.
        return 0;
    }
}
