using UnityEngine;

/// <summary>
/// A home spiker's hitting hand (the player's GetChild(0).GetChild(3).GetChild(1)): when the spike
/// animation brings it to the set ball while the setter's attack is on, it raises PassorScript.attack,
/// which launches the spike.
/// </summary>
public class ColliderAttack : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && GameObject.Find("Passor").GetComponent<PassorScript>().enable)
        {
            Animator a = transform.parent.parent.parent.GetComponent<Animator>();
            if (a.GetBool("Simple_S2_Hit") || a.GetBool("Hit") || a.GetBool("Simple_S3_Hit"))
            {
                PassorScript.attack = true;
                c.gameObject.GetComponent<Rigidbody2D>().gravityScale = 0.3f;
            }
        }
    }
}
