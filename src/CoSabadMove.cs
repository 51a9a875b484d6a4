using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger that releases the ball when it enters a basket area.
/// </summary>
public class CoSabadMove : MonoBehaviour
{

	    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball")
        {

            // No release while the basket's parent Animator has "Pareshi" set.
            if (!transform.parent.parent.parent.GetComponent<Animator>().GetBool("Pareshi"))
            {
                serveSabad.moveBall = true;
            }
        }
    }
}
