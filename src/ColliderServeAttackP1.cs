/*
 * Sets ServeScriptP1.moveBall when the ball enters, unless the Animator three parents up has
 * Pareshi set.
 */
using UnityEngine;

public class ColliderServeAttackP1 : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && !transform.parent.parent.parent.GetComponent<Animator>().GetBool("Pareshi"))
        {
            ServeScriptP1.moveBall = true;
        }
    }
}
