using UnityEngine;

/// <summary>
/// The computer's setter zones (posPassor1 / posPassor2 on its side of the net): the AI twin of
/// ColliderPosPassor. The receive aims the ball at one of them by the play chosen (PassorAI.state);
/// when the ball comes into the zone of that play while the setter waits for it (ActicPassor), the
/// setter takes it (PassorAI.ballInLocation) and knows from which zone (pos).
/// </summary>
public class ColliderPosPassorAI : MonoBehaviour
{
    private string name1 = "";
    public static string pos = "";

    void Start()
    {
        name1 = gameObject.name;
    }

    void OnTriggerEnter2D(Collider2D c)
    {
        if (ControlScript.gameStart && PassorAI.ActicPassor && c.gameObject.name == "Ball" && !PassorAI.hit)
        {
            if (name1 == "posPassor1" && (PassorAI.state == "fastSp1" || PassorAI.state == "fastSp2" || PassorAI.state == "poshtKhDown") || name1 == "posPassor2" && (PassorAI.state == "simpleSp1" || PassorAI.state == "simpleSp2" || PassorAI.state == "jakhali" || PassorAI.state == "poshtKh"))
            {
                PassorAI.ballInLocation = true;
                pos = name1 == "posPassor1" ? "pos1" : "pos2";
            }
        }
    }

    void OnTriggerExit2D(Collider2D c)
    {
        if (c.gameObject.name == "Ball" && PassorAI.hit)
        {
            PassorAI.hit = false;
        }
    }
}
