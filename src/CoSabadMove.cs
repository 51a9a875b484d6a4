using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger on the server's hitting hand: the ball it meets during the hit is launched (serveSabad.moveBall).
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
