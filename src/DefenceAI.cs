using System.Collections;
using UnityEngine;

/// <summary>
/// The computer's block, on "Main Camera": when the home side attacks (enableDeffence and
/// allowDeffence, set by the home setter and receiver), the away front row jumps as the ball comes
/// to the net, or as the home spike's moment comes. How many go up (countDeffence, 1 to 3) follows
/// the level and the away team's defence; against a setter's dump (defJakhali) only the setter
/// blocks. Each blocker's block collider is solid while it is up, as DefenceScript does for the
/// home side.
/// </summary>
public class DefenceAI : MonoBehaviour
{
    public static bool enableDeffence, allowDeffence, defJakhali, deffenceOn, passorJump;
    public static int countDeffence;

    public GameObject passor, sp1, sp2, ball;

    void Update()
    {
        if (!enableDeffence || !allowDeffence || !ControlScript.gameStart || ball.GetComponent<Rigidbody2D>() == null) return;
        Vector2 v = ball.GetComponent<Rigidbody2D>().velocity;
        float toNet = 18.4f - ball.transform.position.x;
        // The jump starts when the ball is less than 0.45 s from the net and coming to it, or when
        // the home set turns green (PassorScript: the spike's moment), as a spike crosses at once.
        if (ball.GetComponent<SpriteRenderer>().material.color != new Color(0f, 0.6f, 0f) && (v.x == 0 || toNet / v.x < 0 || toNet / v.x > 0.45f)) return;
        allowDeffence = false;
        deffenceOn = true;
        int def = GlobalGameData.proAway.ContainsKey("Def") ? GlobalGameData.proAway["Def"] : 5;
        countDeffence = defJakhali ? 1 : Mathf.Clamp(1 + GlobalGameData.level + (def >= 7 ? 1 : 0) - Random.Range(0, 2), 1, 3);
        passorJump = true;
        StartCoroutine(block(passor, "Def", "ph"));
        if (countDeffence >= 2) StartCoroutine(block(sp1, "Def_S", "sp4"));
        if (countDeffence >= 3) StartCoroutine(block(sp2, "Def_S2", "sp5"));
    }

    IEnumerator block(GameObject p, string anim, string tag)
    {
        Animator an = p.GetComponent<Animator>();
        an.SetBool(anim, true);
        an.SetBool("Idle_ON", false);
        p.GetComponent<PlayerClass>().animPlay = true;
        ControlScript.setReplay(tag, anim, an.speed);
        BoxCollider2D hands = p.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>();
        // Solid before the earliest spike from the green set reaches the net, and up past the
        // latest one.
        yield return new WaitForSeconds(0.1f);
        hands.isTrigger = false;
        yield return new WaitForSeconds(0.5f);
        hands.isTrigger = true;
        an.SetBool(anim, false);
        an.SetBool("Idle_ON", true);
        p.GetComponent<PlayerClass>().animPlay = false;
        // Blocking tires the player as the home blockers tire (DefenceScript).
        p.GetComponent<PlayerClass>().percent -= 0.5f * (GlobalGameData.level + 1);
        if (--countDeffence <= 0)
        {
            countDeffence = 0;
            deffenceOn = false;
            passorJump = false;
            defJakhali = false;
        }
    }

    /// <summary>
    /// A home receive that goes straight over the net (s = its touch count): the front row may
    /// block it.
    /// </summary>
    public void badReciveDeff(int s)
    {
        enableDeffence = true;
        allowDeffence = true;
    }
}
