/*
 * Detects the ball reaching one of player 1's two passor reception zones, which are told apart by
 * GameObject name. A match flags ballInLocation and records the zone in the static pos.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColliderPosPassorP1 : MonoBehaviour
{
    string name1 = "";
    //Player1
    public static string pos = "";
    public static bool allowRecive = false;

    void Start()
    {
        name1 = gameObject.name;
    }

    void OnTriggerEnter2D(Collider2D c)
    {
        if (ControlScriptP1.gameStart && !PassorScriptP1.skip && allowRecive && c.gameObject.name == "Ball" && !PassorScriptP1.hit && ControlScriptP1.state == "passor")
        {
            // posPassor1 takes the fast and poshtKhDown states, posPassor2 the simple, jakhali and
            // poshtKh states; other names never match.
            if ((name1 == "posPassor1" && (PassorScriptP1.state == "fastSp1" || PassorScriptP1.state == "fastSp2" || PassorScriptP1.state == "poshtKhDown"))
                 || (name1 == "posPassor2" && (PassorScriptP1.state == "simpleSp1" || PassorScriptP1.state == "simpleSp2" || PassorScriptP1.state == "jakhali" || PassorScriptP1.state == "poshtKh")))
            {
                PassorScriptP1.ballInLocation = true;

                if (name1 == "posPassor1")
                {
                    pos = "pos1";
                }
                else if (name1 == "posPassor2")
                {
                    pos = "pos2";
                }
                // Disarms reception so a later zone entry is ignored until allowRecive is set true
                // again.
                allowRecive = false;
            }
        }
    }

    void OnTriggerExit2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && PassorScriptP1.hit)
        {
            PassorScriptP1.hit = false;
        }
    }
}
