/*
 * Basket trigger: the first ball entry writes TypeAward to OnlineGameControl.WinBasket and raises
 * CameraSabad.WL; later entries are ignored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class awardColid : MonoBehaviour
{

    bool oneChange = true;

    public int TypeAward = 3;
    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && oneChange)
        { oneChange = false;
            OnlineGameControl.WinBasket = TypeAward;
            CameraSabad.WL = true;
        }
    }
}
