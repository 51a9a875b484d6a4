/*
 * Predicts where the moving ball will be at a set of fixed horizontal sample positions, and turns
 * the result into an integer code for this object. passorRecive reads the ball's Rigidbody2D
 * velocity and gravity scale, and writes the shared fields g and theta. It picks one of two sets
 * of sample x positions by the static ControlScript.player1 string. At each sample it estimates
 * the ball's height and tests it against height bands around this object's own y position. The
 * first hit decides the code, and 0 means no sample hit.
 */
using UnityEngine;

public partial class ReciveScript : MonoBehaviour
{
    /// <summary>
    /// Returns 1, 2, 3, 4 or 6 for the first sample whose predicted height falls in a band, and 0
    /// otherwise. The checks run in a fixed order, so a ball that matches several samples gets the
    /// code of the earliest one. Every upper-band check runs before any lower-band check.
    /// </summary>
    private int passorRecive()
    {
		
        // With gravityScale 1 this gives -9.8. g is a field, so it keeps the value from the latest
        // call.
        g = ball.GetComponent<Rigidbody2D>().gravityScale * -9.8f;
        // Only the exact string "right" selects the first sample set; any other value, including
        // null, takes the else branch.
        if (ControlScript.player1 == "right")
        {
            // The x component is taken as an absolute value, so cos(theta) equals |vx| divided by
            // speed. Speed times cos(theta) in the time formula is therefore just |vx|, and the
            // same math works for a ball moving either way.
            theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            // t is the time the ball needs to cover the horizontal gap to a sample x. height is
            // the ball's y minus the absolute vertical displacement at that time, so the
            // prediction never lies above the current y. If vx is zero the divisor is zero, the
            // float math gives infinity or NaN, every band comparison is false, and the method
            // ends at 0.
            float t;
            float height;

            // 플레이어에게 패스하는거 가능한지
            t = Mathf.Abs(Mathf.Abs(18.82f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            // This first sample subtracts the vertical displacement, as every later one does.
            height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2); //음력
			
            // 공에 닿으면
			if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
			{
                // Example: the ball is at x 18.0, y 5 with velocity (4, 3) and gravityScale 1.
                // Then t = 0.82 / 4 = 0.205 and the displacement is 3 * 0.205 - 9.8 * 0.205² / 2 ≈
                // 0.409, so height ≈ 4.591. With this object at y 4.6 the band is (4.45, 4.84], so
                // the method returns 1.
                return 1;
            }


            // -1만큼 고려
            t = Mathf.Abs(Mathf.Abs(18.800001f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2); //음력
			
			// The upper band is open at the bottom and closed at the top, running from 0.15 below
			// this object's y to 0.24 above it. A height exactly 0.15 below misses here and can
			// only match the lower band later.
			if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
			{
                return 1;
            }

            foreach (float posX in new float[] { 18.77f, 18.75f, 18.720001f, 18.69f, 18.66f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    return 1;
                }
            }

            // 골대에 튕기는거
            foreach (float posX in new float[] { 18.93f, 18.949999f, 18.98f, 19f, 19.029999f, 19.06f, 19.09f }) {
                // In this branch, samples from 18.93 to 19.09 return 2.
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    return 2;
                }
            }

            // 골키퍼에게 패스하는거
            foreach (float posX in new float[] { 19.130001f, 19.15f, 19.18f, 19.2f, 19.23f, 19.26f, 19.29f }) {
                // Code 3 covers the farthest set of samples in this branch, from 19.13 to 19.29.
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    return 3;
                }
            }

            // 틀에 맞은거
            foreach (float posX in new float[] { 18.92f, 18.730001f, 18.85f, 18.800001f, 18.67f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                // The lower band runs from 0.46 to 0.15 below this object's y, closed at both
                // ends. It is tested only after every upper-band sample has missed. Its sample
                // lists overlap earlier ones; for example, 18.800001 was already tested against
                // the upper band.
                if (height >= base.transform.position.y - 0.46f && height <= base.transform.position.y - 0.15f)
                {
                    return 4;
                }
            }	

            // 틀에 맞은거
            foreach (float posX in new float[] { 19.130001f, 19.32f, 19.2f, 19.25f, 19.380001f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height >= base.transform.position.y - 0.46f && height <= base.transform.position.y - 0.15f)
                {
                    return 6;
                }
            }
		}
		else {
			// This branch repeats the same time and height formula and the same two bands, with
			// sample positions about 0.9 lower in x.
			theta = Mathf.Atan2(ball.GetComponent<Rigidbody2D>().velocity.y, Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.x));
            float t;
            float height;

            // 플레이어에게 패스하는거 가능한지
            t = Mathf.Abs(Mathf.Abs(17.92f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2); //음력
			
            // 공에 닿으면
			if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
			{
                return 1;
            }


            // -1만큼 고려
            t = Mathf.Abs(Mathf.Abs(17.900002f - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
            height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2); //음력
			
			if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
			{
                return 1;
            }

            foreach (float posX in new float[] { 17.87f, 17.85f, 17.820002f, 17.79f, 17.76f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    return 1;
                }
            }

            // 골대에 튕기는거
            foreach (float posX in new float[] { 17.72f, 17.7f, 17.67f, 17.65f, 17.62f, 17.59f, 17.56f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    // Here the samples from 17.72 down to 17.56 return 3, while the 17.93 to 18.09
                    // set below returns 2.
                    return 3;
                }
            }

            // 골키퍼에게 패스하는거
            foreach (float posX in new float[] { 17.93f, 17.949999f, 17.98f, 18f, 18.029999f, 18.06f, 18.09f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height > base.transform.position.y - 0.15f && height <= base.transform.position.y + 0.24)
                {
                    return 2;
                }
            }

            // 틀에 맞은거
            foreach (float posX in new float[] { 17.880001f, 18.07f, 17.95f, 18f, 18.130001f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height >= base.transform.position.y - 0.46f && height <= base.transform.position.y - 0.15f)
                {
                    return 4;
                }
            }	

            // 틀에 맞은거
            foreach (float posX in new float[] { 17.92f, 17.730001f, 17.85f, 17.800001f, 17.67f }) {
                t = Mathf.Abs(Mathf.Abs(posX - ball.transform.position.x) / (ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Cos(theta)));
                height = ball.transform.position.y - Mathf.Abs(ball.GetComponent<Rigidbody2D>().velocity.magnitude * Mathf.Sin(theta) * t + g * t * t / 2);
                if (height >= base.transform.position.y - 0.46f && height <= base.transform.position.y - 0.15f)
                {
                    return 6;
                }
            }
		}

		// Reached when no sample's height lands in any band, which includes every call where the
		// ball has no horizontal velocity.
		return 0;
    }
}
