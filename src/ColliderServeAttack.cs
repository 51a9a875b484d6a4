using UnityEngine;

/// <summary>
/// The home server's striking hand (the player's GetChild(0).GetChild(3).GetChild(1)): the hit
/// animation brings it to the tossed ball, and the touch releases the serve (ServeScript.moveBall),
/// except in the jump serve, whose ball is carried in this hand.
/// </summary>
public class ColliderServeAttack : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && !transform.parent.parent.parent.GetComponent<Animator>().GetBool("Pareshi"))
        {
            ServeScript.moveBall = true;
        }
    }
}
