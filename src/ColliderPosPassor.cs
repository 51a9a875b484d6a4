/*
 * Marks when the ball reaches a passer position. On trigger entry it checks static flags on
 * ControlScript and PassorScript, and if this zone's object name matches the current pass state,
 * it sets ballInLocation, records the position and closes the receive gate. Exit clears the hit
 * flag.
 */
using UnityEngine;

public class ColliderPosPassor : MonoBehaviour
{
    private string name1 = "";
    /// <summary>
    /// Static, so both position zones share it and the last accepted zone wins.
    /// </summary>
    public static string pos = "";
    public static bool allowRecive = false;

    // Start is called before the first frame update
    void Start()
    {
        name1 = gameObject.name;
    }

    void OnTriggerEnter2D(Collider2D c)
    {

        if(ControlScript.gameStart)
        {
            if (!PassorScript.skip && allowRecive)
            {
                if (c.gameObject.name == "Ball" && !PassorScript.hit && (ControlScript.state == "passor"))
                {
                    // && binds tighter than ||, so posPassor1 accepts only the first state list
                    // and posPassor2 only the second.
                    if (name1 == "posPassor1" && (PassorScript.state == "fastSp1" || PassorScript.state == "fastSp2" || PassorScript.state == "poshtKhDown") || name1 == "posPassor2" && (PassorScript.state == "simpleSp1" || PassorScript.state == "simpleSp2" || PassorScript.state == "jakhali" || PassorScript.state == "poshtKh"))
                    {
                        PassorScript.ballInLocation = true;
                        if (name1 == "posPassor1")
                        {
                            pos = "pos1";
                        }
                        else if (name1 == "posPassor2")
                        {
                            pos = "pos2";
                        }

                        // Shared gate: after one zone accepts, no zone accepts until allowRecive
                        // is set true again.
                        allowRecive = false;
                        if (PassorScript.jakhali)
                        {
                            DefenceAI.defJakhali = true;
                        }


                    }
                }

            }
                
        }
        
    }

    void OnTriggerExit2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && PassorScript.hit)
        {
            PassorScript.hit = false;
        }
    }




}
