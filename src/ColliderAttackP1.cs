/*
 * Turns a ball touch during a hit animation into an attack, raising the shared attack flag and
 * slowing the ball's fall.
 */
using UnityEngine;

public class ColliderAttackP1 : MonoBehaviour
{
    public GameObject Passor;

    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && GameObject.Find("Passor").GetComponent<PassorScriptP1>().enable)
        {
            // Reads the hit flags from the Animator three parents up; any one of the three counts.
            if (transform.parent.parent.parent.GetComponent<Animator>().GetBool("Simple_S2_Hit") ||
                transform.parent.parent.parent.GetComponent<Animator>().GetBool("Hit") ||
                transform.parent.parent.parent.GetComponent<Animator>().GetBool("Simple_S3_Hit"))
            {
                PassorScriptP1.attack = true;
                c.gameObject.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            }
        }
    }
}
