/*
 * Replays the last recorded rally, then moves the match on and reloads the GamePlay scene.
 * againReplay first runs every player's Animator at eight times normal speed and pushes any attack
 * state back to idle. It fades the screen, places both teams on the sides given by player1, and
 * applies the setup messages stored under key 0 of rep2. It then steps through rep one entry per
 * rendered frame, moving the ball and decoding that key's colon-separated messages from rep2,
 * while stateReplay lets other code restart (3) or stop (4) playback. Afterwards it clears static
 * AI state and handles a won set, an automatic home substitution, the deciding-set switch and
 * timeouts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Threading;
using UnityEngine.EventSystems;

using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using ArabicSupport;
using Random = UnityEngine.Random;

public partial class ControlScript : MonoBehaviour
{

    /// <summary>
    /// Coroutine, so it only runs when passed to StartCoroutine. Every path ends by loading
    /// GamePlay, except a restart through stateReplay 3, which hands over to a fresh copy. It reads
    /// rep, whose values are lists with a ball command in element 0, and rep2, whose values are
    /// lists of message strings. It expects every player object to carry Animator, SpriteRenderer
    /// children and PlayerClass components. A missing component throws outside the try blocks and
    /// ends the coroutine.
    /// </summary>
    IEnumerator againReplay()
    {

        // Marks playback as running. The frame loop only reacts to 3 and 4, and the end of the
        // method writes 5, so stateReplay stays 2 for the whole reset and playback phase unless
        // something else changes it.
        stateReplay = 2;


        // Takes away any Rigidbody2D so the ball goes only where recorded positions put it until a
        // "ball2" frame adds a new body. Unity carries out Destroy at the end of the current
        // frame, well before the first 0.5 second wait ends. A restart through stateReplay 3
        // therefore also removes the body added during the previous pass before "ball2" adds
        // another.
        Destroy(ball.GetComponent<Rigidbody2D>());

        // faceHome and faceAway are filled only by "fh" and "fa" setup messages. Each record
        // appended is three strings: the marker "2", then the folder and sprite name of the first
        // face pair. "rfh" and "rfa" read only entries 0 to 2, so the first record decides what is
        // restored. Both lists are local, so every restarted pass begins with them empty.
        List<string> faceHome = new List<string>();
        List<string> faceAway = new List<string>();

        // At speed 8, clips still playing from the live rally run out quickly while the flags are
        // being reset. Each Animator is set back to speed 1 before playback, and replay messages
        // then set their own speeds per player.
        passorHome.GetComponent<Animator>().speed = 8;
        sp1Home.GetComponent<Animator>().speed = 8;
        sp2Home.GetComponent<Animator>().speed = 8;
        sp3Home.GetComponent<Animator>().speed = 8;
        serveHome.GetComponent<Animator>().speed = 8;
        passorAway.GetComponent<Animator>().speed = 8;
        sp1Away.GetComponent<Animator>().speed = 8;
        sp2Away.GetComponent<Animator>().speed = 8;
        sp3Away.GetComponent<Animator>().speed = 8;
        serveAway.GetComponent<Animator>().speed = 8;
        liberoAway.GetComponent<Animator>().speed = 8;
        liberoHome.GetComponent<Animator>().speed = 8;

        // An sp1Away Animator still in Simple_S gets Not-Hit raised and its other action flags
        // cleared, which moves it out of the attack state. The same checks repeat after the 1.5
        // second wait to catch any Animator that reached an attack state in between.
        if (sp1Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
        {
            sp1Away.GetComponent<Animator>().SetBool("Hit", false);
            sp1Away.GetComponent<Animator>().SetBool("Not-Hit", true);
            sp1Away.GetComponent<Animator>().SetBool("Simple", false);
            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);
        }

        // sp1Home uses the same parameter names as sp1Away, including Idle-ON written with a
        // hyphen, so its check is a copy with only the object changed.
        if (sp1Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
        {
            sp1Home.GetComponent<Animator>().SetBool("Hit", false);
            sp1Home.GetComponent<Animator>().SetBool("Not-Hit", true);
            sp1Home.GetComponent<Animator>().SetBool("Simple", false);
            sp1Home.GetComponent<Animator>().SetBool("Idle-ON", false);
        }
        // The second and third spikers use their own names (Simple_S2_*, Simple_S3_*) and Idle_ON
        // with an underscore, unlike sp1's Idle-ON. Each role therefore needs its own block. Unity
        // only logs a warning for a SetBool on an unknown parameter name and changes nothing, so a
        // misspelt name fails quietly.
        if (sp2Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
        {
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
            sp2Home.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (sp2Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
        {
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        // For sp3, Simple_S3 is cleared before Simple_S3_NOTHit is raised; the order does not
        // matter, because the Animator only evaluates the new flag values on its next update.
        if (sp3Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3"))
        {
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (sp3Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3"))
        {
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
            sp3Home.GetComponent<Animator>().SetBool("Idle_ON", false);
        }

        // A server found in one of the four serve states (Moji-Pareshi, Pareshi, Simple, Hawai)
        // gets that state's _Hit flag and loses the state flag and Idle_ON. A layer has only one
        // current state, so at most one of the four tests per server can be true.
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Moji-Pareshi"))
        {
            serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
            serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Pareshi"))
        {
            serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
            serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple"))
        {
            serveAway.GetComponent<Animator>().SetBool("Simple", false);
            serveAway.GetComponent<Animator>().SetBool("Simple_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Hawai"))
        {
            serveAway.GetComponent<Animator>().SetBool("Hawai", false);
            serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        // serveHome is checked with the same four states and flags as serveAway, since both
        // servers share the same parameter names.
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Moji-Pareshi"))
        {
            serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
            serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Pareshi"))
        {
            serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
            serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple"))
        {
            serveHome.GetComponent<Animator>().SetBool("Simple", false);
            serveHome.GetComponent<Animator>().SetBool("Simple_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Hawai"))
        {
            serveHome.GetComponent<Animator>().SetBool("Hawai", false);
            serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        // The fade overlay is switched on before the wait so it is already active when its FadeOut
        // flag is raised after the pause.
        GUIFade.SetActive(true);

        // Half a second at Animator speed 8 equals 0.5 × 8 = 4 seconds of normal clip time, enough
        // for the forced Not-Hit and _Hit transitions to play out.
        yield return new WaitForSeconds(0.5f);

        // FadeOut is raised and Idle and FadeIN lowered together, so the overlay's Animator sees
        // only one of its three flags true.
        GUIFade.SetActive(true);
        GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
        GUIFade.GetComponent<Animator>().SetBool("Idle", false);
        GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);


        // Every action flag of every player is cleared and each Idle flag raised. This way no
        // trigger from the live rally is still set when replay messages start switching flags. The
        // flag list per role matches the list the matching replay case clears before raising its
        // own flag.
        sp1Away.GetComponent<Animator>().SetBool("Hit", false);
        sp1Away.GetComponent<Animator>().SetBool("Not-Hit", false);
        sp1Away.GetComponent<Animator>().SetBool("Simple", false);
        sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Happy", false);

        // sp1Home gets the same nine-flag reset as sp1Away, with Idle-ON the only flag left true.
        sp1Home.GetComponent<Animator>().SetBool("Hit", false);
        sp1Home.GetComponent<Animator>().SetBool("Not-Hit", false);
        sp1Home.GetComponent<Animator>().SetBool("Simple", false);
        sp1Home.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Happy", false);

        // Besides the serve flags, both servers also lose NOTHIT and Happy, which the serve-state
        // checks above leave alone.
        serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
        serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
        serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Simple_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Simple", false);
        serveAway.GetComponent<Animator>().SetBool("Hawai", false);
        serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("NOTHIT", false);
        serveAway.GetComponent<Animator>().SetBool("Happy", false);
        serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);

        // The sp2 reset also clears ReciveBall and the four Def*_S2 defence flags, none of which
        // the Simple_S2 check touches.
        sp2Away.GetComponent<Animator>().SetBool("Def_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def1_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def2_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def3_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2Away.GetComponent<Animator>().SetBool("Happy", false);
        sp2Away.GetComponent<Animator>().SetBool("ReciveBall", false);

        // sp3 has six flags; ReciveBall, the three Simple_S3 flags and Happy are cleared and
        // Idle_ON raised.
        sp3Away.GetComponent<Animator>().SetBool("ReciveBall", false);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
        sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
        sp3Away.GetComponent<Animator>().SetBool("Happy", false);

        // The passor's fourteen SetBool calls cover defence, both passes, dodges, reception,
        // SpikePassor and Happy; Idle_ON is the only one left true.
        passorAway.GetComponent<Animator>().SetBool("Def", false);
        passorAway.GetComponent<Animator>().SetBool("Def1", false);
        passorAway.GetComponent<Animator>().SetBool("Def2", false);
        passorAway.GetComponent<Animator>().SetBool("Def3", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorAway.GetComponent<Animator>().SetBool("Short_Pass", false);
        passorAway.GetComponent<Animator>().SetBool("Long_Pass", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
        passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
        passorAway.GetComponent<Animator>().SetBool("PassorRecive", false);
        passorAway.GetComponent<Animator>().SetBool("FootRecive", false);
        passorAway.GetComponent<Animator>().SetBool("SpikePassor", false);
        passorAway.GetComponent<Animator>().SetBool("Happy", false);

        // serveHome is reset with the same eleven flags as serveAway.
        serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
        serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
        serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Simple_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Simple", false);
        serveHome.GetComponent<Animator>().SetBool("Hawai", false);
        serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("NOTHIT", false);
        serveHome.GetComponent<Animator>().SetBool("Happy", false);
        serveHome.GetComponent<Animator>().SetBool("Idle_ON", true);

        sp2Home.GetComponent<Animator>().SetBool("Def_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def1_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def2_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def3_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2Home.GetComponent<Animator>().SetBool("Happy", false);
        sp2Home.GetComponent<Animator>().SetBool("ReciveBall", false);

        sp3Home.GetComponent<Animator>().SetBool("ReciveBall", false);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
        sp3Home.GetComponent<Animator>().SetBool("Happy", false);

        // passorHome mirrors passorAway's reset flag for flag.
        passorHome.GetComponent<Animator>().SetBool("Def", false);
        passorHome.GetComponent<Animator>().SetBool("Def1", false);
        passorHome.GetComponent<Animator>().SetBool("Def2", false);
        passorHome.GetComponent<Animator>().SetBool("Def3", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorHome.GetComponent<Animator>().SetBool("Short_Pass", false);
        passorHome.GetComponent<Animator>().SetBool("Long_Pass", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
        passorHome.GetComponent<Animator>().SetBool("Idle_ON", true);
        passorHome.GetComponent<Animator>().SetBool("PassorRecive", false);
        passorHome.GetComponent<Animator>().SetBool("FootRecive", false);
        passorHome.GetComponent<Animator>().SetBool("SpikePassor", false);
        passorHome.GetComponent<Animator>().SetBool("Happy", false);

        // The libero reset leaves ReceiveConst untouched, although the "la" and "lh" messages do
        // clear it.
        liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
        liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
        liberoHome.GetComponent<Animator>().SetBool("Receive", false);
        liberoHome.GetComponent<Animator>().SetBool("Stand", false);
        liberoHome.GetComponent<Animator>().SetBool("Foot", false);
        liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
        liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
        liberoHome.GetComponent<Animator>().SetBool("Dodge", false);
        liberoHome.GetComponent<Animator>().SetBool("Sad", false);
        liberoHome.GetComponent<Animator>().SetBool("Happy", false);
        liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);

        // liberoAway gets the same eleven-flag reset as liberoHome.
        liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
        liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
        liberoAway.GetComponent<Animator>().SetBool("Receive", false);
        liberoAway.GetComponent<Animator>().SetBool("Stand", false);
        liberoAway.GetComponent<Animator>().SetBool("Foot", false);
        liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
        liberoAway.GetComponent<Animator>().SetBool("Dive_B", false);
        liberoAway.GetComponent<Animator>().SetBool("Dodge", false);
        liberoAway.GetComponent<Animator>().SetBool("Sad", false);
        liberoAway.GetComponent<Animator>().SetBool("Happy", false);
        liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);

        // The wait runs while Animators are still at speed 8. The state checks that follow repeat
        // the first round exactly, so any Animator found in an attack state after the idle flags
        // were raised is pushed out the same way.
        yield return new WaitForSeconds(1.5f);

        if (sp1Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
        {
            sp1Away.GetComponent<Animator>().SetBool("Hit", false);
            sp1Away.GetComponent<Animator>().SetBool("Not-Hit", true);
            sp1Away.GetComponent<Animator>().SetBool("Simple", false);
            sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);
        }

        if (sp1Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S"))
        {
            sp1Home.GetComponent<Animator>().SetBool("Hit", false);
            sp1Home.GetComponent<Animator>().SetBool("Not-Hit", true);
            sp1Home.GetComponent<Animator>().SetBool("Simple", false);
            sp1Home.GetComponent<Animator>().SetBool("Idle-ON", false);
        }
        if (sp2Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
        {
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
            sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
            sp2Home.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (sp2Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S2"))
        {
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", true);
            sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
            sp2Away.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (sp3Away.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3"))
        {
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
            sp3Away.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (sp3Home.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple_S3"))
        {
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
            sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", true);
            sp3Home.GetComponent<Animator>().SetBool("Idle_ON", false);
        }

        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Moji-Pareshi"))
        {
            serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
            serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Pareshi"))
        {
            serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
            serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple"))
        {
            serveAway.GetComponent<Animator>().SetBool("Simple", false);
            serveAway.GetComponent<Animator>().SetBool("Simple_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveAway.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Hawai"))
        {
            serveAway.GetComponent<Animator>().SetBool("Hawai", false);
            serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", true);
            serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Moji-Pareshi"))
        {
            serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
            serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Pareshi"))
        {
            serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
            serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Simple"))
        {
            serveHome.GetComponent<Animator>().SetBool("Simple", false);
            serveHome.GetComponent<Animator>().SetBool("Simple_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }
        if (serveHome.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Hawai"))
        {
            serveHome.GetComponent<Animator>().SetBool("Hawai", false);
            serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", true);
            serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
        }

        // Another half second, then the overlay returns to Idle and is deactivated in the same
        // frame, so its next activation starts from the Idle flags.
        yield return new WaitForSeconds(0.5f);

        GUIFade.GetComponent<Animator>().SetBool("Idle", true);
        GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
        GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
        GUIFade.SetActive(false);


        // The full idle reset is repeated because the second round of state checks may have set
        // Not-Hit or _Hit flags to true. These must be false again before the first replay message
        // is applied.
        sp1Away.GetComponent<Animator>().SetBool("Hit", false);
        sp1Away.GetComponent<Animator>().SetBool("Not-Hit", false);
        sp1Away.GetComponent<Animator>().SetBool("Simple", false);
        sp1Away.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
        sp1Away.GetComponent<Animator>().SetBool("Happy", false);

        sp1Home.GetComponent<Animator>().SetBool("Hit", false);
        sp1Home.GetComponent<Animator>().SetBool("Not-Hit", false);
        sp1Home.GetComponent<Animator>().SetBool("Simple", false);
        sp1Home.GetComponent<Animator>().SetBool("Idle-ON", true);
        sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);
        sp1Home.GetComponent<Animator>().SetBool("Happy", false);

        serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
        serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
        serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Simple_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("Simple", false);
        serveAway.GetComponent<Animator>().SetBool("Hawai", false);
        serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", false);
        serveAway.GetComponent<Animator>().SetBool("NOTHIT", false);
        serveAway.GetComponent<Animator>().SetBool("Happy", false);
        serveAway.GetComponent<Animator>().SetBool("Idle_ON", true);

        sp2Away.GetComponent<Animator>().SetBool("Def_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def1_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def2_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Def3_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
        sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
        sp2Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2Away.GetComponent<Animator>().SetBool("Happy", false);
        sp2Away.GetComponent<Animator>().SetBool("ReciveBall", false);

        sp3Away.GetComponent<Animator>().SetBool("ReciveBall", false);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
        sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
        sp3Away.GetComponent<Animator>().SetBool("Happy", false);

        passorAway.GetComponent<Animator>().SetBool("Def", false);
        passorAway.GetComponent<Animator>().SetBool("Def1", false);
        passorAway.GetComponent<Animator>().SetBool("Def2", false);
        passorAway.GetComponent<Animator>().SetBool("Def3", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorAway.GetComponent<Animator>().SetBool("Short_Pass", false);
        passorAway.GetComponent<Animator>().SetBool("Long_Pass", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorAway.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
        passorAway.GetComponent<Animator>().SetBool("Idle_ON", true);
        passorAway.GetComponent<Animator>().SetBool("PassorRecive", false);
        passorAway.GetComponent<Animator>().SetBool("FootRecive", false);
        passorAway.GetComponent<Animator>().SetBool("SpikePassor", false);
        passorAway.GetComponent<Animator>().SetBool("Happy", false);

        serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
        serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
        serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Simple_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("Simple", false);
        serveHome.GetComponent<Animator>().SetBool("Hawai", false);
        serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", false);
        serveHome.GetComponent<Animator>().SetBool("NOTHIT", false);
        serveHome.GetComponent<Animator>().SetBool("Happy", false);
        serveHome.GetComponent<Animator>().SetBool("Idle_ON", true);

        sp2Home.GetComponent<Animator>().SetBool("Def_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def1_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def2_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Def3_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
        sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
        sp2Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp2Home.GetComponent<Animator>().SetBool("Happy", false);
        sp2Home.GetComponent<Animator>().SetBool("ReciveBall", false);

        sp3Home.GetComponent<Animator>().SetBool("ReciveBall", false);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
        sp3Home.GetComponent<Animator>().SetBool("Happy", false);

        passorHome.GetComponent<Animator>().SetBool("Def", false);
        passorHome.GetComponent<Animator>().SetBool("Def1", false);
        passorHome.GetComponent<Animator>().SetBool("Def2", false);
        passorHome.GetComponent<Animator>().SetBool("Def3", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorHome.GetComponent<Animator>().SetBool("Short_Pass", false);
        passorHome.GetComponent<Animator>().SetBool("Long_Pass", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
        passorHome.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
        passorHome.GetComponent<Animator>().SetBool("Idle_ON", true);
        passorHome.GetComponent<Animator>().SetBool("PassorRecive", false);
        passorHome.GetComponent<Animator>().SetBool("FootRecive", false);
        passorHome.GetComponent<Animator>().SetBool("SpikePassor", false);
        passorHome.GetComponent<Animator>().SetBool("Happy", false);

        liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
        liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
        liberoHome.GetComponent<Animator>().SetBool("Receive", false);
        liberoHome.GetComponent<Animator>().SetBool("Stand", false);
        liberoHome.GetComponent<Animator>().SetBool("Foot", false);
        liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
        liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
        liberoHome.GetComponent<Animator>().SetBool("Dodge", false);
        liberoHome.GetComponent<Animator>().SetBool("Sad", false);
        liberoHome.GetComponent<Animator>().SetBool("Happy", false);
        liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);

        liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
        liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
        liberoAway.GetComponent<Animator>().SetBool("Receive", false);
        liberoAway.GetComponent<Animator>().SetBool("Stand", false);
        liberoAway.GetComponent<Animator>().SetBool("Foot", false);
        liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
        liberoAway.GetComponent<Animator>().SetBool("Dive_B", false);
        liberoAway.GetComponent<Animator>().SetBool("Dodge", false);
        liberoAway.GetComponent<Animator>().SetBool("Sad", false);
        liberoAway.GetComponent<Animator>().SetBool("Happy", false);
        liberoAway.GetComponent<Animator>().SetBool("Idle_ON", true);

        // Normal speed returns only after every flag is reset. Speeds carried by replay messages
        // then override these values player by player.
        passorHome.GetComponent<Animator>().speed = 1;
        sp1Home.GetComponent<Animator>().speed = 1;
        sp2Home.GetComponent<Animator>().speed = 1;
        sp3Home.GetComponent<Animator>().speed = 1;
        serveHome.GetComponent<Animator>().speed = 1;
        passorAway.GetComponent<Animator>().speed = 1;
        sp1Away.GetComponent<Animator>().speed = 1;
        sp2Away.GetComponent<Animator>().speed = 1;
        sp3Away.GetComponent<Animator>().speed = 1;
        serveAway.GetComponent<Animator>().speed = 1;
        liberoAway.GetComponent<Animator>().speed = 1;
        liberoHome.GetComponent<Animator>().speed = 1;

        // Ball fire emission starts off for every pass; only FiOn and FiOf messages change it
        // during playback.
        ball.GetComponent<ParticleSystem>().enableEmission = false;

        // player1 decides the sides. When it is not "left", the away team takes the left half: x
        // from 9.5 for the server to 17.8 for the passor, localScale.x 1. The home team takes the
        // right half: x from 19 to 27.32, localScale.x -1. The else branch swaps the teams. Y
        // comes from PlayerClass.POSY, with 0.1 added for servers, the Y scale from
        // PlayerClass.HEIGHT, and z is 1.
        if (player1 != "left")
        {
            serveAway.transform.position = new Vector3(9.5f, serveAway.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveAway.transform.localScale = new Vector3(1, serveAway.GetComponent<PlayerClass>().HEIGHT, 1);
            passorAway.transform.position = new Vector3(17.8f, passorAway.GetComponent<PlayerClass>().POSY, 1);
            passorAway.transform.localScale = new Vector3(1, passorAway.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Away.transform.position = new Vector3(17.1f, sp1Away.GetComponent<PlayerClass>().POSY, 1);
            sp1Away.transform.localScale = new Vector3(1, sp1Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Away.transform.position = new Vector3(16.4f, sp2Away.GetComponent<PlayerClass>().POSY, 1);
            sp2Away.transform.localScale = new Vector3(1, sp2Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Away.transform.position = new Vector3(12.95f, sp3Away.GetComponent<PlayerClass>().POSY, 1);
            sp3Away.transform.localScale = new Vector3(1, sp3Away.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoAway.transform.position = new Vector3(13.72f, liberoAway.GetComponent<PlayerClass>().POSY, 1);
            liberoAway.transform.localScale = new Vector3(1, liberoAway.GetComponent<PlayerClass>().HEIGHT, 1);

            // posPassorAwayN1 and N2 are placed beside the away passor's x of 17.8 on this side,
            // at heights 13.71 and 14.309 and z 0, unlike the players' z of 1.
            posPassorAwayN1.transform.position = new Vector3(17.992f, 13.71f, 0f);
            posPassorAwayN2.transform.position = new Vector3(18.074f, 14.309f, 0f);

            // The home server stands at x 27.32, the far right end, and every home player gets
            // localScale.x -1, mirroring the away layout above.
            serveHome.transform.position = new Vector3(27.32f, serveHome.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveHome.transform.localScale = new Vector3(-1, serveHome.GetComponent<PlayerClass>().HEIGHT, 1);
            passorHome.transform.position = new Vector3(19, passorHome.GetComponent<PlayerClass>().POSY, 1);
            passorHome.transform.localScale = new Vector3(-1, passorHome.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Home.transform.position = new Vector3(19.76f, sp1Home.GetComponent<PlayerClass>().POSY, 1);
            sp1Home.transform.localScale = new Vector3(-1, sp1Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Home.transform.position = new Vector3(20.41f, sp2Home.GetComponent<PlayerClass>().POSY, 1);
            sp2Home.transform.localScale = new Vector3(-1, sp2Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Home.transform.position = new Vector3(23.81f, sp3Home.GetComponent<PlayerClass>().POSY, 1);
            sp3Home.transform.localScale = new Vector3(-1, sp3Home.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoHome.transform.position = new Vector3(23, liberoHome.GetComponent<PlayerClass>().POSY, 1);
            liberoHome.transform.localScale = new Vector3(-1, liberoHome.GetComponent<PlayerClass>().HEIGHT, 1);
        }
        else
        {
            // Mirror of the branch above: the away team moves to the right half with scale -1 and
            // the home team to the left half with scale 1, using the same x values.
            serveAway.transform.position = new Vector3(27.32f, serveAway.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveAway.transform.localScale = new Vector3(-1, serveAway.GetComponent<PlayerClass>().HEIGHT, 1);
            passorAway.transform.position = new Vector3(19, passorAway.GetComponent<PlayerClass>().POSY, 1);
            passorAway.transform.localScale = new Vector3(-1, passorAway.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Away.transform.position = new Vector3(19.76f, sp1Away.GetComponent<PlayerClass>().POSY, 1);
            sp1Away.transform.localScale = new Vector3(-1, sp1Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Away.transform.position = new Vector3(20.41f, sp2Away.GetComponent<PlayerClass>().POSY, 1);
            sp2Away.transform.localScale = new Vector3(-1, sp2Away.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Away.transform.position = new Vector3(23.81f, sp3Away.GetComponent<PlayerClass>().POSY, 1);
            sp3Away.transform.localScale = new Vector3(-1, sp3Away.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoAway.transform.position = new Vector3(23, liberoAway.GetComponent<PlayerClass>().POSY, 1);
            liberoAway.transform.localScale = new Vector3(-1, liberoAway.GetComponent<PlayerClass>().HEIGHT, 1);

            // On the right side the two away passor points move to x 18.81 and 18.73, near the
            // away passor's new x of 19.
            posPassorAwayN1.transform.position = new Vector3(18.81f, 13.71f, 0f);
            posPassorAwayN2.transform.position = new Vector3(18.73f, 14.31f, 0f);

            serveHome.transform.position = new Vector3(9.5f, serveHome.GetComponent<PlayerClass>().POSY + 0.1f, 1);
            serveHome.transform.localScale = new Vector3(1, serveHome.GetComponent<PlayerClass>().HEIGHT, 1);
            passorHome.transform.position = new Vector3(17.8f, passorHome.GetComponent<PlayerClass>().POSY, 1);
            passorHome.transform.localScale = new Vector3(1, passorHome.GetComponent<PlayerClass>().HEIGHT, 1);
            sp1Home.transform.position = new Vector3(17.1f, sp1Home.GetComponent<PlayerClass>().POSY, 1);
            sp1Home.transform.localScale = new Vector3(1, sp1Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp2Home.transform.position = new Vector3(16.4f, sp2Home.GetComponent<PlayerClass>().POSY, 1);
            sp2Home.transform.localScale = new Vector3(1, sp2Home.GetComponent<PlayerClass>().HEIGHT, 1);
            sp3Home.transform.position = new Vector3(12.95f, sp3Home.GetComponent<PlayerClass>().POSY, 1);
            sp3Home.transform.localScale = new Vector3(1, sp3Home.GetComponent<PlayerClass>().HEIGHT, 1);
            liberoHome.transform.position = new Vector3(13.72f, liberoHome.GetComponent<PlayerClass>().POSY, 1);
            liberoHome.transform.localScale = new Vector3(1, liberoHome.GetComponent<PlayerClass>().HEIGHT, 1);
        }

        // Both servers are made visible because "shh" or "sah" messages in a previous pass, or the
        // substitution display, can leave them inactive. Setup messages below may hide them again.
        serveHome.SetActive(true);
        serveAway.SetActive(true);

        // The camera follows the ball at SpeedCam 30 for the whole pass, including the frames
        // before "ball2" hands the ball to physics.
        Camera.main.GetComponent<CameraScript>().SpeedCam = 30;
        Camera.main.GetComponent<CameraScript>().target = ball;

        // rep2[0] holds setup messages applied once before the first frame. Each message is
        // "code:arg1:arg2", split on ':' into smassage; "sp1a:Hit:1.5", for example, raises
        // sp1Away's Hit flag and sets its speed to 1.5. Only this pass understands fh, fa, libh
        // and liba. If rep also contains key 0, these messages are applied a second time when that
        // frame plays.
        if (rep2.ContainsKey(0))
        {
            var line2 = rep2[0];

            for (int i = 0; i < line2.Count; i++)
            {

                // Split keeps empty fields, so "shh" gives a one-element array and "sp1sa::2"
                // gives ["sp1sa", "", "2"]. Cases that read smassage[1] or smassage[2] throw when
                // the message has fewer fields.
                string[] smassage = line2[i].Split(':');

                // The try wraps a single message. A message that throws, for example through a
                // missing field (IndexOutOfRangeException) or a number float.Parse rejects, is
                // dropped, and the next message still runs. Changes made before the failing call
                // in that case are kept.
                try
                {
                    switch (smassage[0])
                    {
                        // FiOn and FiOf turn the ball's particle emission on and off; the setting
                        // holds until the next such message or the next pass, which starts with
                        // emission off.
                        case "FiOn":
                            {
                                ball.GetComponent<ParticleSystem>().enableEmission = true;

                                break;
                            }
                        case "FiOf":
                            {
                                ball.GetComponent<ParticleSystem>().enableEmission = false;

                                break;
                            }
                        // libh and liba set only the x of a libero, from arg2; arg1 is not read,
                        // and y and z keep the layout values.
                        case "libh":
                            {
                                liberoHome.transform.position = new Vector3(float.Parse(smassage[2]), liberoHome.transform.position.y, liberoHome.transform.position.z);


                                break;
                            }
                        case "liba":
                            {
                                liberoAway.transform.position = new Vector3(float.Parse(smassage[2]), liberoAway.transform.position.y, liberoAway.transform.position.z);


                                break;
                            }
                        // shh and shs hide and show serveHome, sah and sas serveAway. A hidden
                        // server stays hidden until a matching show message or the next pass.
                        case "shh":
                            {
                                serveHome.SetActive(false);
                                break;
                            }
                        case "shs":
                            {
                                serveHome.SetActive(true);

                                break;
                            }
                        // fh swaps face sprites on home players. arg2 picks who is changed, and
                        // arg1 carries Resources paths as folder^name pairs. For "1", arg1 is one
                        // pair and only serveHome changes. For "2" to "5", arg1 is pairA@pairB.
                        // Pair A goes to serveHome, or sp2Home for "4". Pair B goes to passorHome
                        // for "2" and "4", sp1Home for "3" and sp3Home for "5". Any other arg2
                        // changes nothing.
                        case "fh":
                            {
                                switch (smassage[2])
                                {
                                    case "1":
                                        {

                                            // Each pair is split on '^' into folder and sprite
                                            // name, and the sprite is loaded from folder/F/name.
                                            string[] items4FFF = smassage[1].Split('^');

                                            // Each player has two face renderers, child 0 of the
                                            // first and second children of its first child, and
                                            // both get the same sprite. If no resource exists at
                                            // the path, Resources.Load returns null, the as-cast
                                            // keeps null, and the face renderer shows nothing.
                                            serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF[0] + "/F/" + items4FFF[1], typeof(Sprite)) as Sprite;
                                            serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF[0] + "/F/" + items4FFF[1], typeof(Sprite)) as Sprite;

                                            break;
                                        }
                                    case "2":
                                        {

                                            // Example: arg1 "T1^p7@T1^p9" with arg2 "2" splits on
                                            // '@' into "T1^p7" and "T1^p9". serveHome then gets
                                            // T1/F/p7 and passorHome T1/F/p9.
                                            string[] items4FFF2haa = smassage[1].Split('@');
                                            string[] items4FFF2h1a = items4FFF2haa[0].Split('^');
                                            string[] items4FFF2p1a = items4FFF2haa[1].Split('^');

                                            serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2h1a[0] + "/F/" + items4FFF2h1a[1], typeof(Sprite)) as Sprite;
                                            serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2h1a[0] + "/F/" + items4FFF2h1a[1], typeof(Sprite)) as Sprite;
                                            passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2p1a[0] + "/F/" + items4FFF2p1a[1], typeof(Sprite)) as Sprite;
                                            passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2p1a[0] + "/F/" + items4FFF2p1a[1], typeof(Sprite)) as Sprite;

                                            // Only pair A is recorded. In the example above
                                            // faceHome becomes ["2", "T1", "p7"], which "rfh"
                                            // later loads as T1/F/p7.
                                            faceHome.Add("2");
                                            faceHome.Add(items4FFF2h1a[0]);
                                            faceHome.Add(items4FFF2h1a[1]);

                                            break;
                                        }
                                    case "3":
                                        {

                                            string[] items4FFF3haa = smassage[1].Split('@');
                                            string[] items4FFF3h1a = items4FFF3haa[0].Split('^');
                                            string[] items4FFF3p1a = items4FFF3haa[1].Split('^');

                                            serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3h1a[0] + "/F/" + items4FFF3h1a[1], typeof(Sprite)) as Sprite;
                                            serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3h1a[0] + "/F/" + items4FFF3h1a[1], typeof(Sprite)) as Sprite;
                                            sp1Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3p1a[0] + "/F/" + items4FFF3p1a[1], typeof(Sprite)) as Sprite;
                                            sp1Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3p1a[0] + "/F/" + items4FFF3p1a[1], typeof(Sprite)) as Sprite;

                                            // The "3" layout records its pair A with the same "2"
                                            // marker as layout "2".
                                            faceHome.Add("2");
                                            faceHome.Add(items4FFF3h1a[0]);
                                            faceHome.Add(items4FFF3h1a[1]);

                                            break;
                                        }
                                    case "4":
                                        {

                                            // In layout "4", pair A goes to sp2Home instead of
                                            // serveHome, so serveHome keeps its current face.
                                            string[] items4FFF4haa = smassage[1].Split('@');
                                            string[] items4FFF4h1a = items4FFF4haa[0].Split('^');
                                            string[] items4FFF4p1a = items4FFF4haa[1].Split('^');

                                            sp2Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4h1a[0] + "/F/" + items4FFF4h1a[1], typeof(Sprite)) as Sprite;
                                            sp2Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4h1a[0] + "/F/" + items4FFF4h1a[1], typeof(Sprite)) as Sprite;
                                            passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4p1a[0] + "/F/" + items4FFF4p1a[1], typeof(Sprite)) as Sprite;
                                            passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4p1a[0] + "/F/" + items4FFF4p1a[1], typeof(Sprite)) as Sprite;

                                            faceHome.Add("2");
                                            faceHome.Add(items4FFF4h1a[0]);
                                            faceHome.Add(items4FFF4h1a[1]);

                                            break;
                                        }
                                    case "5":
                                        {

                                            // Layout "5" pairs serveHome with sp3Home and again
                                            // records pair A with the marker "2".
                                            string[] items4FFF5haa = smassage[1].Split('@');
                                            string[] items4FFF5h1a = items4FFF5haa[0].Split('^');
                                            string[] items4FFF5p1a = items4FFF5haa[1].Split('^');

                                            serveHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5h1a[0] + "/F/" + items4FFF5h1a[1], typeof(Sprite)) as Sprite;
                                            serveHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5h1a[0] + "/F/" + items4FFF5h1a[1], typeof(Sprite)) as Sprite;
                                            sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5p1a[0] + "/F/" + items4FFF5p1a[1], typeof(Sprite)) as Sprite;
                                            sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5p1a[0] + "/F/" + items4FFF5p1a[1], typeof(Sprite)) as Sprite;

                                            faceHome.Add("2");
                                            faceHome.Add(items4FFF5h1a[0]);
                                            faceHome.Add(items4FFF5h1a[1]);

                                            break;
                                        }
                                }

                                break;
                            }
                        // fa is the away copy of fh, using serveAway, passorAway, sp1Away, sp2Away
                        // and sp3Away, and records pair A in faceAway.
                        case "fa":
                            {
                                switch (smassage[2])
                                {
                                    case "1":
                                        {

                                            // Layout "1" changes only serveAway and, like its home
                                            // counterpart, records nothing in faceAway.
                                            string[] items4FFF = smassage[1].Split('^');

                                            serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF[0] + "/F/" + items4FFF[1], typeof(Sprite)) as Sprite;
                                            serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF[0] + "/F/" + items4FFF[1], typeof(Sprite)) as Sprite;

                                            break;
                                        }
                                    case "2":
                                        {

                                            // Layouts "2" to "5" need the '@' separator. Without
                                            // it, items4FFF2haa has one element, reading index 1
                                            // throws, and this try drops the message before any
                                            // sprite changes.
                                            string[] items4FFF2haa = smassage[1].Split('@');
                                            string[] items4FFF2h1a = items4FFF2haa[0].Split('^');
                                            string[] items4FFF2p1a = items4FFF2haa[1].Split('^');

                                            serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2h1a[0] + "/F/" + items4FFF2h1a[1], typeof(Sprite)) as Sprite;
                                            serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2h1a[0] + "/F/" + items4FFF2h1a[1], typeof(Sprite)) as Sprite;
                                            passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2p1a[0] + "/F/" + items4FFF2p1a[1], typeof(Sprite)) as Sprite;
                                            passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF2p1a[0] + "/F/" + items4FFF2p1a[1], typeof(Sprite)) as Sprite;

                                            faceAway.Add("2");
                                            faceAway.Add(items4FFF2h1a[0]);
                                            faceAway.Add(items4FFF2h1a[1]);

                                            break;
                                        }
                                    case "3":
                                        {

                                            string[] items4FFF3haa = smassage[1].Split('@');
                                            string[] items4FFF3h1a = items4FFF3haa[0].Split('^');
                                            string[] items4FFF3p1a = items4FFF3haa[1].Split('^');

                                            serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3h1a[0] + "/F/" + items4FFF3h1a[1], typeof(Sprite)) as Sprite;
                                            serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3h1a[0] + "/F/" + items4FFF3h1a[1], typeof(Sprite)) as Sprite;
                                            sp1Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3p1a[0] + "/F/" + items4FFF3p1a[1], typeof(Sprite)) as Sprite;
                                            sp1Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF3p1a[0] + "/F/" + items4FFF3p1a[1], typeof(Sprite)) as Sprite;

                                            faceAway.Add("2");
                                            faceAway.Add(items4FFF3h1a[0]);
                                            faceAway.Add(items4FFF3h1a[1]);

                                            break;
                                        }
                                    case "4":
                                        {

                                            string[] items4FFF4haa = smassage[1].Split('@');
                                            string[] items4FFF4h1a = items4FFF4haa[0].Split('^');
                                            string[] items4FFF4p1a = items4FFF4haa[1].Split('^');

                                            sp2Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4h1a[0] + "/F/" + items4FFF4h1a[1], typeof(Sprite)) as Sprite;
                                            sp2Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4h1a[0] + "/F/" + items4FFF4h1a[1], typeof(Sprite)) as Sprite;
                                            passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4p1a[0] + "/F/" + items4FFF4p1a[1], typeof(Sprite)) as Sprite;
                                            passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF4p1a[0] + "/F/" + items4FFF4p1a[1], typeof(Sprite)) as Sprite;

                                            faceAway.Add("2");
                                            faceAway.Add(items4FFF4h1a[0]);
                                            faceAway.Add(items4FFF4h1a[1]);

                                            break;
                                        }
                                    case "5":
                                        {

                                            string[] items4FFF5haa = smassage[1].Split('@');
                                            string[] items4FFF5h1a = items4FFF5haa[0].Split('^');
                                            string[] items4FFF5p1a = items4FFF5haa[1].Split('^');

                                            serveAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5h1a[0] + "/F/" + items4FFF5h1a[1], typeof(Sprite)) as Sprite;
                                            serveAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5h1a[0] + "/F/" + items4FFF5h1a[1], typeof(Sprite)) as Sprite;
                                            sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5p1a[0] + "/F/" + items4FFF5p1a[1], typeof(Sprite)) as Sprite;
                                            sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(items4FFF5p1a[0] + "/F/" + items4FFF5p1a[1], typeof(Sprite)) as Sprite;
                                            faceAway.Add("2");
                                            faceAway.Add(items4FFF5h1a[0]);
                                            faceAway.Add(items4FFF5h1a[1]);

                                            break;
                                        }
                                }
                                break;
                            }
                        // sah and sas are the away counterparts of shh and shs.
                        case "sah":
                            {
                                serveAway.SetActive(false);
                                break;
                            }
                        case "sas":
                            {
                                serveAway.SetActive(true);

                                break;
                            }

                        // sp1a clears all nine sp1Away flags, including Idle-ON, then raises the
                        // flag named in arg1 and sets the speed from arg2, so only one flag is
                        // true afterwards. An arg1 that is not a parameter leaves every flag
                        // false. SetBool runs before float.Parse, so a bad arg2 still leaves the
                        // new flag set.
                        case "sp1a":
                            {
                                sp1Away.GetComponent<Animator>().SetBool("Hit", false);
                                sp1Away.GetComponent<Animator>().SetBool("Not-Hit", false);
                                sp1Away.GetComponent<Animator>().SetBool("Simple", false);
                                sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Happy", false);

                                sp1Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp1ai drops Idle-ON and sets the speed from arg2 without raising a new
                        // flag. arg1 is not read, so "sp1ai:x:1" changes only the idle flag and
                        // the speed.
                        case "sp1ai":
                            {
                                sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);

                                sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp1da clears only the four defence flags and leaves any action or idle
                        // flag alone. It reads no fields, so the bare code "sp1da" is enough.
                        case "sp1da":
                            {
                                sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
                                sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
                                break;
                            }
                        // sp1sa changes only the speed. "sp1sa:x:0.5" plays sp1Away's current clip
                        // at half the normal rate, and 0 freezes it.
                        case "sp1sa":
                            {
                                sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                break;
                            }
                        // sp2a follows the sp1a pattern for sp2Away's ten flags, which include
                        // ReciveBall and the underscore spelling Idle_ON.
                        case "sp2a":
                            {
                                sp2Away.GetComponent<Animator>().SetBool("Def_S2", false);
                                sp2Away.GetComponent<Animator>().SetBool("Def1_S2", false);
                                sp2Away.GetComponent<Animator>().SetBool("Def2_S2", false);
                                sp2Away.GetComponent<Animator>().SetBool("Def3_S2", false);
                                sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                                sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                                sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
                                sp2Away.GetComponent<Animator>().SetBool("Idle_ON", false);
                                sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                                sp2Away.GetComponent<Animator>().SetBool("ReciveBall", false);
                                sp2Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp2Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp2sa, sp3sa and the other *s / *sa codes change only the Animator
                        // speed, read from arg2.
                        case "sp2sa":
                            {
                                sp2Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                break;
                            }
                        // sp3a clears sp3Away's six flags, raises arg1 and sets the speed.
                        case "sp3a":
                            {
                                sp3Away.GetComponent<Animator>().SetBool("ReciveBall", false);
                                sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                                sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                                sp3Away.GetComponent<Animator>().SetBool("Idle_ON", false);
                                sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                                sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                                sp3Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp3Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        case "sp3sa":
                            {
                                sp3Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                break;
                            }
                        // sp3fa loads sp3Away's face from Resources path arg2/F/arg1. The folder
                        // comes second here, the reverse of the folder^name pairs in fh and fa.
                        case "sp3fa":
                            {
                                sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                break;
                            }
                        // pa clears all fourteen passorAway flags before raising arg1, so a pass,
                        // dodge or reception flag from an earlier message never stays on alongside
                        // the new one.
                        case "pa":
                            {
                                passorAway.GetComponent<Animator>().SetBool("Def", false);
                                passorAway.GetComponent<Animator>().SetBool("Def1", false);
                                passorAway.GetComponent<Animator>().SetBool("Def2", false);
                                passorAway.GetComponent<Animator>().SetBool("Def3", false);
                                passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                passorAway.GetComponent<Animator>().SetBool("Short_Pass", false);
                                passorAway.GetComponent<Animator>().SetBool("Long_Pass", false);
                                passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                passorAway.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                                passorAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                passorAway.GetComponent<Animator>().SetBool("PassorRecive", false);
                                passorAway.GetComponent<Animator>().SetBool("FootRecive", false);
                                passorAway.GetComponent<Animator>().SetBool("SpikePassor", false);
                                passorAway.GetComponent<Animator>().SetBool("Happy", false);

                                passorAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                passorAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // pas sets only passorAway's speed from arg2.
                        case "pas":
                            {
                                passorAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // phla sets passorAway's x scale from arg1, for example -1 to face left.
                        // It places the passor at x arg2, y 12.9 and z 0, and its y scale becomes
                        // 1 in place of the HEIGHT value set by the layout.
                        case "phla":
                            {
                                passorAway.transform.localScale = new Vector3(float.Parse(smassage[1]), 1, 1);
                                passorAway.transform.position = new Vector3(float.Parse(smassage[2]), 12.9f / 1, 0);

                                break;
                            }
                        // phl2a sets only the x scale, reading arg2 rather than arg1 as phla does;
                        // the y and z scale become 1.
                        case "phl2a":
                            {
                                passorAway.transform.localScale = new Vector3(float.Parse(smassage[2]), 1, 1);

                                break;
                            }
                        // phsca blends from the localScale of the object running this script
                        // toward (arg2, 1, 1), with weight 2 × Time.deltaTime. At 60 frames per
                        // second the weight is about 0.033, so the result lies about 3% of the way
                        // toward the target.
                        case "phsca":
                            {
                                passorAway.transform.localScale = Vector3.Lerp(transform.localScale, new Vector3(float.Parse(smassage[2]), 1, 1), 2f * Time.deltaTime);
                                break;
                            }
                        // pad clears only passorAway's four defence flags.
                        case "pad":
                            {
                                passorAway.GetComponent<Animator>().SetBool("Def", false);
                                passorAway.GetComponent<Animator>().SetBool("Def1", false);
                                passorAway.GetComponent<Animator>().SetBool("Def2", false);
                                passorAway.GetComponent<Animator>().SetBool("Def3", false);

                                break;
                            }
                        // sa clears eleven serveAway flags, including Idle_ON and Happy, then
                        // raises arg1. "sa:Hawai:1", for example, starts the Hawai serve at normal
                        // speed.
                        case "sa":
                            {
                                serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                                serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
                                serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
                                serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
                                serveAway.GetComponent<Animator>().SetBool("Simple_Hit", false);
                                serveAway.GetComponent<Animator>().SetBool("Simple", false);
                                serveAway.GetComponent<Animator>().SetBool("Hawai", false);
                                serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", false);
                                serveAway.GetComponent<Animator>().SetBool("NOTHIT", false);
                                serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                serveAway.GetComponent<Animator>().SetBool("Happy", false);

                                serveAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                serveAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // la clears twelve liberoAway flags, including ReceiveConst, which the
                        // reset before playback does not touch, then raises arg1 and sets the
                        // speed.
                        case "la":
                            {
                                liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
                                liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
                                liberoAway.GetComponent<Animator>().SetBool("Receive", false);
                                liberoAway.GetComponent<Animator>().SetBool("Stand", false);
                                liberoAway.GetComponent<Animator>().SetBool("Foot", false);
                                liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
                                liberoAway.GetComponent<Animator>().SetBool("Dive_B", false);
                                liberoAway.GetComponent<Animator>().SetBool("Dodge", false);
                                liberoAway.GetComponent<Animator>().SetBool("Sad", false);
                                liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                                liberoAway.GetComponent<Animator>().SetBool("ReceiveConst", false);

                                liberoAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                liberoAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);



                                break;
                            }
                        // ladf clears only Dive_F. It reads no fields, so the bare code is enough.
                        case "ladf":
                            {
                                liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
                                break;
                            }
                        // law raises arg1 without clearing other flags. It moves liberoAway to x
                        // arg2 with y taken from liberoHome's position, and z becomes 0 through
                        // the Vector2 assignment.
                        case "law":
                            {
                                liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);

                                liberoAway.GetComponent<Animator>().SetBool(smassage[1], true);

                                liberoAway.transform.position = new Vector2(float.Parse(smassage[2]), liberoHome.transform.position.y);

                                break;
                            }
                        // las sets only liberoAway's speed from arg2.
                        case "las":
                            {
                                liberoAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // rfa restores an away face from faceAway and does nothing while the list
                        // is empty. faceAway[0] picks the target: "2" and "4" set passorAway, "3"
                        // sp1Away, "5" sp3Away. The sprite comes from folder faceAway[1], name
                        // faceAway[2].
                        case "rfa":
                            {
                                if (faceAway.Count > 0)
                                {
                                    switch (faceAway[0])
                                    {
                                        case "2":
                                            {
                                                passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "3":
                                            {
                                                sp1Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                sp1Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "4":
                                            {
                                                passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "5":
                                            {
                                                sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                    }
                                }

                                break;
                            }
                        // The cases from sp1 to rfh are the home versions of the away cases, with
                        // the trailing "a" dropped; sp1ai and ladf have no home counterpart.
                        case "sp1":
                            {
                                sp1Home.GetComponent<Animator>().SetBool("Hit", false);
                                sp1Home.GetComponent<Animator>().SetBool("Not-Hit", false);
                                sp1Home.GetComponent<Animator>().SetBool("Simple", false);
                                sp1Home.GetComponent<Animator>().SetBool("Idle-ON", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Happy", false);

                                sp1Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp1Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp1d clears sp1Home's four defence flags only, like sp1da for the away
                        // spiker.
                        case "sp1d":
                            {
                                sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
                                sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);

                                break;
                            }
                        case "sp1s":
                            {
                                sp1Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp2 clears the same ten flags for sp2Home as sp2a does for sp2Away.
                        case "sp2":
                            {
                                sp2Home.GetComponent<Animator>().SetBool("Def_S2", false);
                                sp2Home.GetComponent<Animator>().SetBool("Def1_S2", false);
                                sp2Home.GetComponent<Animator>().SetBool("Def2_S2", false);
                                sp2Home.GetComponent<Animator>().SetBool("Def3_S2", false);
                                sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                                sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                                sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
                                sp2Home.GetComponent<Animator>().SetBool("Idle_ON", false);
                                sp2Home.GetComponent<Animator>().SetBool("Happy", false);
                                sp2Home.GetComponent<Animator>().SetBool("ReciveBall", false);

                                sp2Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp2Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        case "sp2s":
                            {
                                sp2Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp3 clears sp3Home's six flags, raises arg1 and sets the speed.
                        case "sp3":
                            {
                                sp3Home.GetComponent<Animator>().SetBool("ReciveBall", false);
                                sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                                sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                                sp3Home.GetComponent<Animator>().SetBool("Idle_ON", false);
                                sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                                sp3Home.GetComponent<Animator>().SetBool("Happy", false);

                                sp3Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                sp3Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        case "sp3s":
                            {
                                sp3Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // ph clears all fourteen passorHome flags, raises arg1 and sets the speed.
                        case "ph":
                            {
                                passorHome.GetComponent<Animator>().SetBool("Def", false);
                                passorHome.GetComponent<Animator>().SetBool("Def1", false);
                                passorHome.GetComponent<Animator>().SetBool("Def2", false);
                                passorHome.GetComponent<Animator>().SetBool("Def3", false);
                                passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                passorHome.GetComponent<Animator>().SetBool("Short_Pass", false);
                                passorHome.GetComponent<Animator>().SetBool("Long_Pass", false);
                                passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                passorHome.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                                passorHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                passorHome.GetComponent<Animator>().SetBool("PassorRecive", false);
                                passorHome.GetComponent<Animator>().SetBool("FootRecive", false);
                                passorHome.GetComponent<Animator>().SetBool("SpikePassor", false);
                                passorHome.GetComponent<Animator>().SetBool("Happy", false);

                                passorHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                passorHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        case "phs":
                            {
                                passorHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // phl sets passorHome's x scale from arg1 and moves it to x arg2, y 12.9,
                        // z 0.
                        case "phl":
                            {
                                passorHome.transform.localScale = new Vector3(float.Parse(smassage[1]), 1, 1);
                                passorHome.transform.position = new Vector3(float.Parse(smassage[2]), 12.9f / 1, 0);

                                break;
                            }
                        case "phl2":
                        // phsc shares phl2's body, so on the home side it sets the x scale to arg2
                        // at once instead of blending as phsca does for the away passor.
                        case "phsc":
                            {
                                passorHome.transform.localScale = new Vector3(float.Parse(smassage[2]), 1, 1);

                                break;
                            }
                        // phd clears only passorHome's four defence flags.
                        case "phd":
                            {
                                passorHome.GetComponent<Animator>().SetBool("Def", false);
                                passorHome.GetComponent<Animator>().SetBool("Def1", false);
                                passorHome.GetComponent<Animator>().SetBool("Def2", false);
                                passorHome.GetComponent<Animator>().SetBool("Def3", false);

                                break;
                            }
                        // sh clears eleven serveHome flags, raises arg1 and sets the speed.
                        case "sh":
                            {
                                serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                                serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
                                serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
                                serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
                                serveHome.GetComponent<Animator>().SetBool("Simple_Hit", false);
                                serveHome.GetComponent<Animator>().SetBool("Simple", false);
                                serveHome.GetComponent<Animator>().SetBool("Hawai", false);
                                serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", false);
                                serveHome.GetComponent<Animator>().SetBool("NOTHIT", false);
                                serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                serveHome.GetComponent<Animator>().SetBool("Happy", false);

                                serveHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                serveHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // lh clears twelve liberoHome flags, ReceiveConst among them, raises arg1
                        // and sets the speed.
                        case "lh":
                            {
                                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
                                liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
                                liberoHome.GetComponent<Animator>().SetBool("Receive", false);
                                liberoHome.GetComponent<Animator>().SetBool("Stand", false);
                                liberoHome.GetComponent<Animator>().SetBool("Foot", false);
                                liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
                                liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
                                liberoHome.GetComponent<Animator>().SetBool("Dodge", false);
                                liberoHome.GetComponent<Animator>().SetBool("Sad", false);
                                liberoHome.GetComponent<Animator>().SetBool("Happy", false);
                                liberoHome.GetComponent<Animator>().SetBool("ReceiveConst", false);

                                liberoHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                liberoHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);



                                break;
                            }
                        // lhw raises arg1 without clearing flags and moves liberoHome to x arg2,
                        // keeping its own y.
                        case "lhw":
                            {
                                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);

                                liberoHome.GetComponent<Animator>().SetBool(smassage[1], true);

                                liberoHome.transform.position = new Vector2(float.Parse(smassage[2]), liberoHome.transform.position.y);

                                break;
                            }
                        case "lhs":
                            {
                                liberoHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                break;
                            }
                        // sp3f, like sp3fa, takes the folder from arg2 and the sprite name from
                        // arg1.
                        case "sp3f":
                            {
                                sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                break;
                            }
                        // rfh restores a home face from faceHome using the same target mapping as
                        // rfa: "2" and "4" passorHome, "3" sp1Home, "5" sp3Home.
                        case "rfh":
                            {
                                if (faceHome.Count > 0)
                                {
                                    switch (faceHome[0])
                                    {
                                        case "2":
                                            {
                                                passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "3":
                                            {
                                                sp1Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                sp1Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "4":
                                            {
                                                passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                        case "5":
                                            {
                                                sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                break;
                                            }
                                    }
                                }

                                break;
                            }
                    }
                }
                catch (Exception e)
                {

                }
            }
        }

        // ReplayPoint is shown only while GlobalGameData.replay is true. A restart through
        // stateReplay 3 skips the hide below, and the new pass shows it again at this point.
        if (GlobalGameData.replay)
        {
            ReplayPoint.SetActive(true);
        }

        // Each entry of rep is one replay frame, played in rep's enumeration order with one
        // rendered frame per entry. item[0] "ball" places the ball at item[1], item[2]. "ball2"
        // hands it to physics with gravity item[3] and velocity item[4], item[5]. Any other value
        // leaves the ball alone, but the frame's messages still run.
        foreach (KeyValuePair<int, List<object>> line in rep)
        {
            // Here the try covers the whole frame. An exception in the ball update or in any
            // message skips the rest of that frame's messages, but the wait and the stateReplay
            // checks below still run.
            try
            {


                var item = line.Value;

                // The cast to string throws InvalidCastException when element 0 is not a string,
                // which skips the whole frame.
                string ballMessage = (string)item[0];

                if (ballMessage == "ball")
                {
                    // The (float) casts unbox, so the values must have been stored as float; a
                    // boxed double or int throws and skips the frame. The Vector2 assignment also
                    // sets the ball's z to 0.
                    ball.transform.position = new Vector2((float)item[1], (float)item[2]);
                }
                else
                if (ballMessage == "ball2")
                {
                    // ball2 detaches the ball from its parent so it no longer moves with a player.
                    // It gives the ball a new Rigidbody2D and unit scale, then sets position,
                    // gravity scale and velocity. From this frame on physics moves the ball, and a
                    // later "ball" frame moves it to the recorded spot.
                    ball.transform.parent = null;
                    ball.AddComponent<Rigidbody2D>();
                    ball.transform.localScale = new Vector3(1, 1, 1);
                    ball.transform.position = new Vector2((float)item[1], (float)item[2]);
                    ball.GetComponent<Rigidbody2D>().gravityScale = (float)item[3];
                    ball.GetComponent<Rigidbody2D>().velocity = new Vector2((float)item[4], (float)item[5]);
                }

                // A frame's messages are found under the same key in rep2; a frame with no entry
                // there only moves the ball.
                if (rep2.ContainsKey(line.Key))
                {
                    var line2 = rep2[line.Key];

                    for (int i = 0; i < line2.Count; i++)
                    {

                        // Messages use the same "code:arg1:arg2" format as the setup messages.
                        string[] smassage = line2[i].Split(':');
                        // Before each message, a liberoHome whose Idle_ON is already true has its
                        // ten action flags cleared and Idle_ON raised again. "lh" is exempt
                        // because it sets liberoHome's flags itself. ReceiveConst is not part of
                        // this reset.
                        if (liberoHome.GetComponent<Animator>().GetBool("Idle_ON") && smassage[0] != "lh")
                        {
                            liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
                            liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
                            liberoHome.GetComponent<Animator>().SetBool("Receive", false);
                            liberoHome.GetComponent<Animator>().SetBool("Stand", false);
                            liberoHome.GetComponent<Animator>().SetBool("Foot", false);
                            liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
                            liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
                            liberoHome.GetComponent<Animator>().SetBool("Dodge", false);
                            liberoHome.GetComponent<Animator>().SetBool("Sad", false);
                            liberoHome.GetComponent<Animator>().SetBool("Happy", false);
                            liberoHome.GetComponent<Animator>().SetBool("Idle_ON", true);
                        }
                        // This switch has every setup case except fh, fa, libh and liba. Face
                        // swaps by pair and libero x placement therefore come only from rep2[0].
                        // Codes with no case are ignored.
                        switch (smassage[0])
                        {
                            // FiOn or FiOf here changes the fire effect in the middle of playback,
                            // on the frame that carries it.
                            case "FiOn":
                                {
                                    ball.GetComponent<ParticleSystem>().enableEmission = true;

                                    break;
                                }
                            case "FiOf":
                                {
                                    ball.GetComponent<ParticleSystem>().enableEmission = false;

                                    break;
                                }
                            // A server hidden here stays hidden for the rest of this pass unless a
                            // later shs or sas shows it; the next pass shows both before its setup
                            // messages.
                            case "shh":
                                {
                                    serveHome.SetActive(false);
                                    break;
                                }
                            case "shs":
                                {
                                    serveHome.SetActive(true);

                                    break;
                                }
                            case "sah":
                                {
                                    serveAway.SetActive(false);
                                    break;
                                }
                            case "sas":
                                {
                                    serveAway.SetActive(true);

                                    break;
                                }
                            // Frame messages run after the ball update in the same step, so a flag
                            // raised here takes effect in the same rendered frame as the ball's
                            // new position.
                            case "sp1a":
                                {
                                    sp1Away.GetComponent<Animator>().SetBool("Hit", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Not-Hit", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Simple", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Happy", false);

                                    sp1Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // If no action flag was true when sp1ai arrives, all of sp1Away's
                            // flags are false afterwards, because it only clears Idle-ON.
                            case "sp1ai":
                                {
                                    sp1Away.GetComponent<Animator>().SetBool("Idle-ON", false);

                                    sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // sp1da in a frame clears sp1Away's defence flags without touching the
                            // speed set earlier.
                            case "sp1da":
                                {
                                    sp1Away.GetComponent<Animator>().SetBool("Def_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def1_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def2_S", false);
                                    sp1Away.GetComponent<Animator>().SetBool("Def3_S", false);
                                    break;
                                }
                            case "sp1sa":
                                {
                                    sp1Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                    break;
                                }
                            // sp2a's arg1 must be one of sp2Away's parameter names, such as
                            // Simple_S2_Hit or ReciveBall; the sp1 names like Hit are not among
                            // them.
                            case "sp2a":
                                {
                                    sp2Away.GetComponent<Animator>().SetBool("Def_S2", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Def1_S2", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Def2_S2", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Def3_S2", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Simple_S2", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    sp2Away.GetComponent<Animator>().SetBool("Happy", false);
                                    sp2Away.GetComponent<Animator>().SetBool("ReciveBall", false);
                                    sp2Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp2Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp2sa":
                                {
                                    sp2Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                    break;
                                }
                            // A speed set by sp3a stays until another sp3a or sp3sa, or until the
                            // next pass resets all speeds to 1.
                            case "sp3a":
                                {
                                    sp3Away.GetComponent<Animator>().SetBool("ReciveBall", false);
                                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                                    sp3Away.GetComponent<Animator>().SetBool("Happy", false);
                                    sp3Away.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp3Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp3sa":
                                {
                                    sp3Away.GetComponent<Animator>().speed = float.Parse(smassage[2]);
                                    break;
                                }
                            // A face set by sp3fa stays after playback; the next pass changes
                            // faces only through its own messages.
                            case "sp3fa":
                                {
                                    sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                    sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                    break;
                                }
                            // pa in a frame replaces whatever flag the passor had, because all
                            // fourteen of its flags are cleared first.
                            case "pa":
                                {
                                    passorAway.GetComponent<Animator>().SetBool("Def", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def1", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def2", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def3", false);
                                    passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                    passorAway.GetComponent<Animator>().SetBool("Short_Pass", false);
                                    passorAway.GetComponent<Animator>().SetBool("Long_Pass", false);
                                    passorAway.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                    passorAway.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                                    passorAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    passorAway.GetComponent<Animator>().SetBool("PassorRecive", false);
                                    passorAway.GetComponent<Animator>().SetBool("FootRecive", false);
                                    passorAway.GetComponent<Animator>().SetBool("SpikePassor", false);
                                    passorAway.GetComponent<Animator>().SetBool("Happy", false);

                                    passorAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                    passorAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "pas":
                                {
                                    passorAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // A passor moved by phla keeps y 12.9 and z 0 until the layout at the
                            // start of the next pass places it again.
                            case "phla":
                                {
                                    passorAway.transform.localScale = new Vector3(float.Parse(smassage[1]), 1, 1);
                                    passorAway.transform.position = new Vector3(float.Parse(smassage[2]), 12.9f / 1, 0);

                                    break;
                                }
                            case "phl2a":
                                {
                                    passorAway.transform.localScale = new Vector3(float.Parse(smassage[2]), 1, 1);

                                    break;
                                }
                            // The result depends on Time.deltaTime in the frame that handles the
                            // message, so the same recording can give a different scale at a
                            // different frame rate.
                            case "phsca":
                                {
                                    passorAway.transform.localScale = Vector3.Lerp(transform.localScale, new Vector3(float.Parse(smassage[2]), 1, 1), 2f * Time.deltaTime);
                                    break;
                                }
                            case "pad":
                                {
                                    passorAway.GetComponent<Animator>().SetBool("Def", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def1", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def2", false);
                                    passorAway.GetComponent<Animator>().SetBool("Def3", false);

                                    break;
                                }
                            // sa in a frame raises the named serve flag; the serve-state checks at
                            // the start of the next pass look for the same four state names.
                            case "sa":
                                {
                                    serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                                    serveAway.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
                                    serveAway.GetComponent<Animator>().SetBool("Pareshi", false);
                                    serveAway.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
                                    serveAway.GetComponent<Animator>().SetBool("Simple_Hit", false);
                                    serveAway.GetComponent<Animator>().SetBool("Simple", false);
                                    serveAway.GetComponent<Animator>().SetBool("Hawai", false);
                                    serveAway.GetComponent<Animator>().SetBool("Hawai_Hit", false);
                                    serveAway.GetComponent<Animator>().SetBool("NOTHIT", false);
                                    serveAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    serveAway.GetComponent<Animator>().SetBool("Happy", false);

                                    serveAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                    serveAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // la's speed stays with liberoAway until another la or las, or until
                            // the next pass resets it to 1.
                            case "la":
                                {
                                    liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Walk_F", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Walk_B", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Receive", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Stand", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Foot", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Dive_B", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Dodge", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Sad", false);
                                    liberoAway.GetComponent<Animator>().SetBool("Happy", false);
                                    liberoAway.GetComponent<Animator>().SetBool("ReceiveConst", false);

                                    liberoAway.GetComponent<Animator>().SetBool(smassage[1], true);
                                    liberoAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);



                                    break;
                                }
                            case "ladf":
                                {
                                    liberoAway.GetComponent<Animator>().SetBool("Dive_F", false);
                                    break;
                                }
                            // law clears nothing but Idle_ON, so two law messages with different
                            // arg1 leave both flags true.
                            case "law":
                                {
                                    liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);

                                    liberoAway.GetComponent<Animator>().SetBool(smassage[1], true);

                                    liberoAway.transform.position = new Vector2(float.Parse(smassage[2]), liberoHome.transform.position.y);

                                    break;
                                }
                            case "las":
                                {
                                    liberoAway.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // faceAway only has content if an fa setup message with layout "2" to
                            // "5" ran in this pass; otherwise rfa does nothing.
                            case "rfa":
                                {
                                    if (faceAway.Count > 0)
                                    {
                                        switch (faceAway[0])
                                        {
                                            case "2":
                                                {
                                                    passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                    passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "3":
                                                {
                                                    sp1Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                    sp1Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "4":
                                                {
                                                    passorAway.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                    passorAway.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "5":
                                                {
                                                    sp3Away.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;
                                                    sp3Away.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceAway[1] + "/F/" + faceAway[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                        }
                                    }

                                    break;
                                }
                            // sp1 applies the sp1a pattern to sp1Home within the frame.
                            case "sp1":
                                {
                                    sp1Home.GetComponent<Animator>().SetBool("Hit", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Not-Hit", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Simple", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Idle-ON", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Happy", false);

                                    sp1Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp1Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp1d":
                                {
                                    sp1Home.GetComponent<Animator>().SetBool("Def_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def1_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def2_S", false);
                                    sp1Home.GetComponent<Animator>().SetBool("Def3_S", false);

                                    break;
                                }
                            case "sp1s":
                                {
                                    sp1Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp2":
                                {
                                    sp2Home.GetComponent<Animator>().SetBool("Def_S2", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Def1_S2", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Def2_S2", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Def3_S2", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Simple_S2_Hit", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Simple_S2_NOTHit", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Simple_S2", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    sp2Home.GetComponent<Animator>().SetBool("Happy", false);
                                    sp2Home.GetComponent<Animator>().SetBool("ReciveBall", false);

                                    sp2Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp2Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp2s":
                                {
                                    sp2Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // sp3 raises arg1 for sp3Home after clearing its six flags; an unknown
                            // name leaves them all false.
                            case "sp3":
                                {
                                    sp3Home.GetComponent<Animator>().SetBool("ReciveBall", false);
                                    sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                                    sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                                    sp3Home.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                                    sp3Home.GetComponent<Animator>().SetBool("Happy", false);

                                    sp3Home.GetComponent<Animator>().SetBool(smassage[1], true);
                                    sp3Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp3s":
                                {
                                    sp3Home.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // ph in a frame replaces every passorHome flag before raising arg1.
                            case "ph":
                                {
                                    passorHome.GetComponent<Animator>().SetBool("Def", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def1", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def2", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def3", false);
                                    passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                    passorHome.GetComponent<Animator>().SetBool("Short_Pass", false);
                                    passorHome.GetComponent<Animator>().SetBool("Long_Pass", false);
                                    passorHome.GetComponent<Animator>().SetBool("Dodge_Jump", false);
                                    passorHome.GetComponent<Animator>().SetBool("Dodge_Jump1", false);
                                    passorHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    passorHome.GetComponent<Animator>().SetBool("PassorRecive", false);
                                    passorHome.GetComponent<Animator>().SetBool("FootRecive", false);
                                    passorHome.GetComponent<Animator>().SetBool("SpikePassor", false);
                                    passorHome.GetComponent<Animator>().SetBool("Happy", false);

                                    passorHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                    passorHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "phs":
                                {
                                    passorHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // phl places passorHome at y 12.9, the same height PassorAI and
                            // PassorScript use for their start positions once playback is over.
                            case "phl":
                                {
                                    passorHome.transform.localScale = new Vector3(float.Parse(smassage[1]), 1, 1);
                                    passorHome.transform.position = new Vector3(float.Parse(smassage[2]), 12.9f / 1, 0);

                                    break;
                                }
                            case "phl2":
                            case "phsc":
                                {
                                    passorHome.transform.localScale = new Vector3(float.Parse(smassage[2]), 1, 1);

                                    break;
                                }
                            case "phd":
                                {
                                    passorHome.GetComponent<Animator>().SetBool("Def", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def1", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def2", false);
                                    passorHome.GetComponent<Animator>().SetBool("Def3", false);

                                    break;
                                }
                            // sh, like sa, clears Idle_ON, so a server that gets an unknown arg1
                            // here ends with no flag true.
                            case "sh":
                                {
                                    serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi", false);
                                    serveHome.GetComponent<Animator>().SetBool("Moji-Pareshi_Hit", false);
                                    serveHome.GetComponent<Animator>().SetBool("Pareshi", false);
                                    serveHome.GetComponent<Animator>().SetBool("Pareshi_Hit", false);
                                    serveHome.GetComponent<Animator>().SetBool("Simple_Hit", false);
                                    serveHome.GetComponent<Animator>().SetBool("Simple", false);
                                    serveHome.GetComponent<Animator>().SetBool("Hawai", false);
                                    serveHome.GetComponent<Animator>().SetBool("Hawai_Hit", false);
                                    serveHome.GetComponent<Animator>().SetBool("NOTHIT", false);
                                    serveHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    serveHome.GetComponent<Animator>().SetBool("Happy", false);

                                    serveHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                    serveHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            // lh is the one message exempt from the idle reset at the top of the
                            // message loop, because it sets liberoHome's flags itself.
                            case "lh":
                                {
                                    liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Walk_F", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Walk_B", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Receive", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Stand", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Foot", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Dive_F", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Dive_B", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Dodge", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Sad", false);
                                    liberoHome.GetComponent<Animator>().SetBool("Happy", false);
                                    liberoHome.GetComponent<Animator>().SetBool("ReceiveConst", false);

                                    liberoHome.GetComponent<Animator>().SetBool(smassage[1], true);
                                    liberoHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);



                                    break;
                                }
                            // lhw keeps liberoHome's own y, so only x changes, though the Vector2
                            // assignment still sets z to 0.
                            case "lhw":
                                {
                                    liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);

                                    liberoHome.GetComponent<Animator>().SetBool(smassage[1], true);

                                    liberoHome.transform.position = new Vector2(float.Parse(smassage[2]), liberoHome.transform.position.y);

                                    break;
                                }
                            case "lhs":
                                {
                                    liberoHome.GetComponent<Animator>().speed = float.Parse(smassage[2]);

                                    break;
                                }
                            case "sp3f":
                                {
                                    sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                    sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(smassage[2] + "/F/" + smassage[1], typeof(Sprite)) as Sprite;
                                    break;
                                }
                            // rfh here reads the faceHome list filled during the setup messages of
                            // this same pass.
                            case "rfh":
                                {
                                    if (faceHome.Count > 0)
                                    {
                                        switch (faceHome[0])
                                        {
                                            case "2":
                                                {
                                                    passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                    passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "3":
                                                {
                                                    sp1Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                    sp1Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "4":
                                                {
                                                    passorHome.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                    passorHome.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                            case "5":
                                                {
                                                    sp3Home.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;
                                                    sp3Home.transform.GetChild(0).GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load(faceHome[1] + "/F/" + faceHome[2], typeof(Sprite)) as Sprite;

                                                    break;
                                                }
                                        }
                                    }

                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }


            // WaitForEndOfFrame lets each entry render before the next, so playback speed follows
            // the frame rate, one entry per rendered frame. While Time.timeScale is 0 the loop
            // yields every frame, holding the replay during a pause.
            yield return new WaitForEndOfFrame();
            while (Time.timeScale == 0) yield return null;




            // stateReplay 3 starts a fresh copy of this coroutine and ends this one at once,
            // skipping everything below. The set, timeout and scene-load logic therefore runs only
            // in the copy that finishes.
            if (stateReplay == 3)
            {
                StartCoroutine(againReplay());
                yield break;

            }
            // stateReplay 4 leaves the frame loop early but still runs the rest of the method, so
            // the remaining frames are skipped while the match update still happens.
            if (stateReplay == 4)
            {
                break;
            }
        }


        // ReplayPoint is hidden only here, after the loop ends normally or through stateReplay 4.
        if (GlobalGameData.replay)
        {
            ReplayPoint.SetActive(false);
        }



        // One second passes between the last replay frame and the end-of-playback state change.
        yield return new WaitForSeconds(1);


        // stateReplay 5 marks playback as finished.
        stateReplay = 5;


        // The AI and player scripts keep rally state in static fields, which survive
        // SceneManager.LoadScene, so they are reset here before GamePlay is reloaded. PassorAI
        // starts at x 19 and PassorScript at x 17.8, the two passor x positions used by the layout
        // at the top of the method.
        pointPlayer = "";
        ReciveAI.activeRecive = false;
        ReciveAI.ReciveOk = false;
        ReciveAI.state = "Receive";
        ReciveAI.posForPassor = "";
        ReciveAI.getPos = false;
        ReciveAI.ssd = true;
        ReciveAI.oneMove = true;
        PassorAI.getPass = "pos2";
        PassorAI.ballInLocation = false;
        PassorAI.ActicPassor = false;
        PassorAI.ActicAttack = false;
        PassorAI.state = "simpleSp1";
        PassorAI.hit = false;
        PassorAI.attack = false;
        PassorAI.allowattack = false;
        PassorAI.theta = 0;
        PassorAI.powerF = 0;
        PassorAI.powerD = 0;
        PassorAI.powerU = 0;
        PassorAI.jakhali = false;
        PassorAI.startPosition = new Vector3(19f, 12.9f, 0f);
        DefenceAI.enableDeffence = false;
        DefenceAI.allowDeffence = false;
        DefenceAI.countDeffence = 0;
        DefenceAI.passorJump = false;
        ServeAI.enableServe = false;
        ServeAI.startattack = false;
        ServeAI.moveBall = false;

        // PassorScript, ReciveScript and ServeScript get the same kind of reset as their AI
        // counterparts, with state strings "simpleSp1" and "Receive" as the starting values.
        PassorScript.getPass = "pos2";
        PassorScript.ballInLocation = false;
        PassorScript.state = "simpleSp1";
        PassorScript.hit = false;
        PassorScript.allowattack = false;
        PassorScript.theta = 0;
        PassorScript.powerF = 0;
        PassorScript.powerD = 0;
        PassorScript.powerU = 0;
        PassorScript.jakhali = false;
        PassorScript.startPosition = new Vector3(17.8f, 12.9f, 0f);
        ReciveScript.state = "Receive";
        ReciveScript.posForPassor = "";
        ReciveScript.getPos = false;
        ServeScript.startattack = false;
        // FadeShow is cleared here and set to true again only when a set ends below; the
        // requested-timeout check reads it.
        CameraScript.FadeShow = false;
        ServeScript.moveBall = false;

        // Both set-point panels are hidden before the set check; nothing later in this method
        // shows them again.
        HomesetPintpanel.SetActive(false);
        AwaysetPintpanel.SetActive(false);

        // A set ends when a team has at least GS_ScoreNumber points and leads by more than one.
        // With 25, a score of 25-23 or 26-24 ends the set, but 25-24 does not. This branch tests
        // OnePoint, credits OneSet and plays "phome"; the next branch mirrors it for TwoPoint and
        // TwoSet.
        if (OnePoint.Count >= GGD.GS_ScoreNumber && ((OnePoint.Count - TwoPoint.Count) > 1))
        {
            // setPoint is replaced by an empty dictionary, so its count is 0 when the rotation
            // checks at the end of the method test it. oneRest returns to 1, which arms the first
            // technical timeout of the new set.
            GUImenu.transform.GetChild(1).gameObject.SetActive(false);
            setPoint = new Dictionary<int, List<int>>();
            oneRest = 1;
            OneSet += 1;
            // percentUp is called with "set" here and with "8point" at technical timeouts and
            // requested timeouts.
            percentUp("set");
            // The home branch sets ServeScript.servePlayer, and the away branch sets
            // ServeAI.servePlayer.
            ServeScript.servePlayer = 1;
            // happyAnim is started, not awaited; "phome" starts 0.2 seconds after "setpoint", and
            // both run during the 3.3 second wait below.
            StartCoroutine(happyAnim("setpoint"));
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(happyAnim("phome"));

            // The overlay sits at Idle during the celebration, then is activated with FadeOut so
            // the screen is covered before scores are recorded and cleared.
            GUIFade.GetComponent<Animator>().SetBool("Idle", true);
            GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
            GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
            yield return new WaitForSeconds(3.3f);
            GUIFade.SetActive(true);
            GUIFade.GetComponent<Animator>().SetBool("Idle", false);
            GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
            yield return new WaitForSeconds(0.5f);


            // OneSet + TwoSet already counts the set just won, so finishing the first set writes
            // Homeset1 and Awayset1. This must happen before OnePoint and TwoPoint are cleared
            // below. A total outside 1 to 5 records nothing.
            switch (OneSet + TwoSet)
            {
                case 1:
                    ReadAmar.Homeset1 = OnePoint.Count.ToString();
                    ReadAmar.Awayset1 = TwoPoint.Count.ToString();
                    break;
                case 2:
                    ReadAmar.Homeset2 = OnePoint.Count.ToString();
                    ReadAmar.Awayset2 = TwoPoint.Count.ToString();
                    break;
                case 3:
                    ReadAmar.Homeset3 = OnePoint.Count.ToString();
                    ReadAmar.Awayset3 = TwoPoint.Count.ToString();
                    break;
                case 4:
                    ReadAmar.Homeset4 = OnePoint.Count.ToString();
                    ReadAmar.Awayset4 = TwoPoint.Count.ToString();
                    break;
                case 5:
                    ReadAmar.Homeset5 = OnePoint.Count.ToString();
                    ReadAmar.Awayset5 = TwoPoint.Count.ToString();
                    break;
            }

            // serveAllow for the next set alternates with the number of finished sets. In Cup,
            // League, OlympicRio, PVBLeague and OnlineGame, playerPos "left" gives 2 for an odd
            // total and 1 for an even one, and "right" the reverse. Any other playerPos leaves it
            // unchanged. Other scenes follow the "left" pattern. A total of 5 matches no case.
            if (GGD.GS_CureentScene == "Cup" || GGD.GS_CureentScene == "League" || GGD.GS_CureentScene == "OlympicRio" || GGD.GS_CureentScene == "PVBLeague" || GGD.GS_CureentScene == "OnlineGame")
            {
                if (playerPos == "left")
                {
                    switch (OneSet + TwoSet)
                    {
                        case 1:
                            serveAllow = 2;
                            break;

                        case 2:
                            serveAllow = 1;
                            break;
                        case 3:
                            serveAllow = 2;
                            break;
                        case 4:
                            serveAllow = 1;
                            break;
                    }
                }
                else if (playerPos == "right")
                {
                    switch (OneSet + TwoSet)
                    {
                        case 1:
                            serveAllow = 1;
                            break;

                        case 2:
                            serveAllow = 2;
                            break;
                        case 3:
                            serveAllow = 1;
                            break;
                        case 4:
                            serveAllow = 2;
                            break;
                    }
                }
            }
            else
            {
                switch (OneSet + TwoSet)
                {
                    case 1:
                        serveAllow = 2;
                        break;

                    case 2:
                        serveAllow = 1;
                        break;
                    case 3:
                        serveAllow = 2;
                        break;
                    case 4:
                        serveAllow = 1;
                        break;
                }
            }

            // FadeShow true marks a set change. The requested-timeout check below only runs while
            // FadeShow is false, so a pending timeout request is cleared instead of taken when a
            // set ends.
            CameraScript.FadeShow = true;

            // Substitution counters go back to 6 remaining and 0 pending. Rest2HomeDB is called
            // while the point lists still hold the finished set's counts, and Amar2Full after they
            // are cleared.
            Change_Player_IN_GamePlay.ChangeLeft = 6;
            Change_Player_IN_GamePlay.ChangeLefttxt = 6;
            Change_Player_IN_GamePlay.TempChangeLeft = 0;
            Rest2HomeDB();
            OnePoint.Clear();
            TwoPoint.Clear();
            Amar2Full();
            // TimeOutnum returns to 2 and vCheck to 2. player1 flips so the teams change sides,
            // and the layout at the top of the next replay reads it.
            TimeOutnum = 2;
            vCheck = 2;
            if (player1 == "left")
            {
                player1 = "right";
            }
            else
            {
                player1 = "left";
            }

            // The match is saved with the saver for the current scene: an empty scene name uses
            // SaveGame, and a scene not listed saves nothing. The save comes after scores,
            // counters and sides are updated, so it captures the start of the new set.
            switch (GGD.GS_CureentScene)
            {
                case "":
                    var x = new SaveGame();
                    x.SaveGames();
                    break;
                case "Cup":
                    var x2 = new SaveCupGame();
                    x2.CupSaveGames();
                    break;
                case "League":
                    var x3 = new SaveLeagueGame();
                    x3.LeagueSaveGames();
                    break;
                case "OlympicRio":
                    var x4 = new SaveOlympicGame();
                    x4.OlympicSaveGames();
                    break;
                case "PVBLeague":
                    var x5 = new SavePVBLeagueGame();
                    x5.PVBLeagueSaveGames();
                    break;
                case "OnlineGame":
                    var x6 = new SaveGameOnline();
                    x6.SaveOnlineGames();
                    break;
            }

            // ChangePlayerinGame is raised after the save, followed by a 0.2 second wait.
            Change_Player_IN_GamePlay.ChangePlayerinGame = true;
            yield return new WaitForSeconds(0.2f);
        }


        else if (TwoPoint.Count >= GGD.GS_ScoreNumber && ((TwoPoint.Count - OnePoint.Count) > 1))
        {
            // Away set win: the same sequence as the home branch, crediting TwoSet, setting
            // ServeAI.servePlayer and playing "paway". Score recording, serve alternation,
            // counters, side flip and save follow the home branch unchanged.
            GUImenu.transform.GetChild(1).gameObject.SetActive(false);
            setPoint = new Dictionary<int, List<int>>();
            oneRest = 1;
            TwoSet += 1;
            percentUp("set");
            ServeAI.servePlayer = 1;
            StartCoroutine(happyAnim("setpoint"));
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(happyAnim("paway"));

            GUIFade.GetComponent<Animator>().SetBool("Idle", true);
            GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
            GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
            yield return new WaitForSeconds(3.3f);
            GUIFade.SetActive(true);
            GUIFade.GetComponent<Animator>().SetBool("Idle", false);
            GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
            yield return new WaitForSeconds(0.5f);


            // The total again includes the set just won. With the home side one set up, an away
            // win gives 2 and writes Homeset2 and Awayset2.
            switch (OneSet + TwoSet)
            {
                case 1:
                    ReadAmar.Homeset1 = OnePoint.Count.ToString();
                    ReadAmar.Awayset1 = TwoPoint.Count.ToString();
                    break;
                case 2:
                    ReadAmar.Homeset2 = OnePoint.Count.ToString();
                    ReadAmar.Awayset2 = TwoPoint.Count.ToString();
                    break;
                case 3:
                    ReadAmar.Homeset3 = OnePoint.Count.ToString();
                    ReadAmar.Awayset3 = TwoPoint.Count.ToString();
                    break;
                case 4:
                    ReadAmar.Homeset4 = OnePoint.Count.ToString();
                    ReadAmar.Awayset4 = TwoPoint.Count.ToString();
                    break;
                case 5:
                    ReadAmar.Homeset5 = OnePoint.Count.ToString();
                    ReadAmar.Awayset5 = TwoPoint.Count.ToString();
                    break;
            }

            // Same serveAllow table as the home branch, so which team won the set does not change
            // the next server, only the set total and playerPos do.
            if (GGD.GS_CureentScene == "Cup" || GGD.GS_CureentScene == "League" || GGD.GS_CureentScene == "OlympicRio" || GGD.GS_CureentScene == "PVBLeague" || GGD.GS_CureentScene == "OnlineGame")
            {
                if (playerPos == "left")
                {
                    switch (OneSet + TwoSet)
                    {
                        case 1:
                            serveAllow = 2;
                            break;

                        case 2:
                            serveAllow = 1;
                            break;
                        case 3:
                            serveAllow = 2;
                            break;
                        case 4:
                            serveAllow = 1;
                            break;
                    }
                }
                else if (playerPos == "right")
                {
                    switch (OneSet + TwoSet)
                    {
                        case 1:
                            serveAllow = 1;
                            break;

                        case 2:
                            serveAllow = 2;
                            break;
                        case 3:
                            serveAllow = 1;
                            break;
                        case 4:
                            serveAllow = 2;
                            break;
                    }
                }
            }
            else
            {
                switch (OneSet + TwoSet)
                {
                    case 1:
                        serveAllow = 2;
                        break;

                    case 2:
                        serveAllow = 1;
                        break;
                    case 3:
                        serveAllow = 2;
                        break;
                    case 4:
                        serveAllow = 1;
                        break;
                }
            }

            // As in the home branch, FadeShow true here blocks the requested timeout further down.
            CameraScript.FadeShow = true;

            Change_Player_IN_GamePlay.ChangeLeft = 6;
            Change_Player_IN_GamePlay.ChangeLefttxt = 6;
            Change_Player_IN_GamePlay.TempChangeLeft = 0;
            Rest2HomeDB();
            OnePoint.Clear();
            TwoPoint.Clear();
            Amar2Full();
            TimeOutnum = 2;
            vCheck = 2;
            if (player1 == "left")
            {
                player1 = "right";
            }
            else
            {
                player1 = "left";
            }

            // Same scene-based save as the home branch.
            switch (GGD.GS_CureentScene)
            {
                case "":
                    var x = new SaveGame();
                    x.SaveGames();
                    break;
                case "Cup":
                    var x2 = new SaveCupGame();
                    x2.CupSaveGames();
                    break;
                case "League":
                    var x3 = new SaveLeagueGame();
                    x3.LeagueSaveGames();
                    break;
                case "OlympicRio":
                    var x4 = new SaveOlympicGame();
                    x4.OlympicSaveGames();
                    break;
                case "PVBLeague":
                    var x5 = new SavePVBLeagueGame();
                    x5.PVBLeagueSaveGames();
                    break;
                case "OnlineGame":
                    var x6 = new SaveGameOnline();
                    x6.SaveOnlineGames();
                    break;
            }

            Change_Player_IN_GamePlay.ChangePlayerinGame = true;
            yield return new WaitForSeconds(0.2f);



        }
        else if (Change_Player_IN_GamePlay.ChangeLefttxt > 0)
        {


            // When no set ended and ChangeLefttxt is above 0, the home team may get an automatic
            // substitution. Each power value is (POW + SEP) × percent / 100, so POW 60, SEP 40 and
            // percent 50 give 50. Values are computed for the six starters and for the bench
            // objects ChPassorHome, ChliberoHome and ChP1Home to ChP4Home.
            float Ppow_PlanHome = ((passorHome.GetComponent<PlayerClass>().POW + passorHome.GetComponent<PlayerClass>().SEP) * passorHome.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChPassorHome = ((ChPassorHome.GetComponent<PlayerClass>().POW + ChPassorHome.GetComponent<PlayerClass>().SEP) * ChPassorHome.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanHomeSp1 = ((sp1Home.GetComponent<PlayerClass>().POW + sp1Home.GetComponent<PlayerClass>().SEP) * sp1Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChP1Home = ((ChP1Home.GetComponent<PlayerClass>().POW + ChP1Home.GetComponent<PlayerClass>().SEP) * ChP1Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanHomeSp2 = ((sp2Home.GetComponent<PlayerClass>().POW + sp2Home.GetComponent<PlayerClass>().SEP) * sp2Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChP2Home = ((ChP2Home.GetComponent<PlayerClass>().POW + ChP2Home.GetComponent<PlayerClass>().SEP) * ChP2Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanHomeSp3 = ((sp3Home.GetComponent<PlayerClass>().POW + sp3Home.GetComponent<PlayerClass>().SEP) * sp3Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChP3Home = ((ChP3Home.GetComponent<PlayerClass>().POW + ChP3Home.GetComponent<PlayerClass>().SEP) * ChP3Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanHomeServe = ((serveHome.GetComponent<PlayerClass>().POW + serveHome.GetComponent<PlayerClass>().SEP) * serveHome.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChP4Home = ((ChP4Home.GetComponent<PlayerClass>().POW + ChP4Home.GetComponent<PlayerClass>().SEP) * ChP4Home.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanHomelibero = ((liberoHome.GetComponent<PlayerClass>().POW + liberoHome.GetComponent<PlayerClass>().SEP) * liberoHome.GetComponent<PlayerClass>().percent) / 100;
            float Ppow_PlanChliberoHome = ((ChliberoHome.GetComponent<PlayerClass>().POW + ChliberoHome.GetComponent<PlayerClass>().SEP) * ChliberoHome.GetComponent<PlayerClass>().percent) / 100;
            // Plan2DB is called before HomeRec.AllRec is read. Indices 0, 3, 4 and 5 are read for
            // serveHome, sp1Home, sp2Home and sp3Home, and 8 to 11 for ChP1Home to ChP4Home. The
            // same numbers are written into indexp1 and indexp2 below, with 1 and 6 for the
            // passors and 2 and 7 for the liberos.
            Plan2DB();
            // Each string is rebuilt one character at a time with char.GetNumericValue, which
            // turns a digit from any Unicode script into its value. Arabic-Indic digits therefore
            // become ASCII, and plain "12" stays "12". A non-numeric character gives -1, so "a"
            // becomes "-1". Strings equal to "" or "-" are skipped.
            var enchange = "";
            // The starters' CHNUMP values and the bench players' NUMP values are normalized the
            // same way so the equality tests in the search below can match them.
            if (HomeRec.AllRec[0].CHNUMP != "" && HomeRec.AllRec[0].CHNUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[0].CHNUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[0].CHNUMP[i]);
                }

                HomeRec.AllRec[0].CHNUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[3].CHNUMP != "" && HomeRec.AllRec[3].CHNUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[3].CHNUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[3].CHNUMP[i]);
                }

                HomeRec.AllRec[3].CHNUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[4].CHNUMP != "" && HomeRec.AllRec[4].CHNUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[4].CHNUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[4].CHNUMP[i]);
                }

                HomeRec.AllRec[4].CHNUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[5].CHNUMP != "" && HomeRec.AllRec[5].CHNUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[5].CHNUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[5].CHNUMP[i]);
                }

                HomeRec.AllRec[5].CHNUMP = enchange;
                enchange = "";
            }



            // Indices 8 to 11 are normalized on NUMP; their CHNUMP values are only compared
            // against "" and "-" below.
            if (HomeRec.AllRec[8].NUMP != "" && HomeRec.AllRec[8].NUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[8].NUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[8].NUMP[i]);
                }

                HomeRec.AllRec[8].NUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[9].NUMP != "" && HomeRec.AllRec[9].NUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[9].NUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[9].NUMP[i]);
                }

                HomeRec.AllRec[9].NUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[10].NUMP != "" && HomeRec.AllRec[10].NUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[10].NUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[10].NUMP[i]);
                }

                HomeRec.AllRec[10].NUMP = enchange;
                enchange = "";
            }
            if (HomeRec.AllRec[11].NUMP != "" && HomeRec.AllRec[11].NUMP != "-")
            {
                for (var i = 0; i < HomeRec.AllRec[11].NUMP.Length; i++)
                {
                    enchange += char.GetNumericValue(HomeRec.AllRec[11].NUMP[i]);
                }

                HomeRec.AllRec[11].NUMP = enchange;
                enchange = "";
            }
            // The search runs up to six passes. my_break is false at the start of each pass. A
            // candidate that cannot be replaced gets its mylist key set and sets my_break, which
            // keeps the loop going; a match breaks out with play1 (starter), play2 (bench) and
            // indexp1/indexp2 set. A pass in which no block sets my_break ends the loop.
            bool my_break = true;
            Dictionary<string, bool> mylist = new Dictionary<string, bool>();
            mylist.Add("p", false);
            mylist.Add("l", false);
            mylist.Add("s1", false);
            mylist.Add("s2", false);
            mylist.Add("s3", false);
            mylist.Add("s4", false);
            for (int j = 0; (j < 6) && (my_break); j++)
            {
                my_break = false;

                // Passor block: the five nested tests need passorHome's percent to be no higher
                // than any other starter's. A starter whose mylist key is true is left out of the
                // comparison. Ties pass, so two starters both at 40 each count as lowest.
                if ((mylist["s4"]) || (serveHome.GetComponent<PlayerClass>().percent >= passorHome.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s3"]) || (sp3Home.GetComponent<PlayerClass>().percent >= passorHome.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s2"]) || (sp2Home.GetComponent<PlayerClass>().percent >= passorHome.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["s1"]) || (sp1Home.GetComponent<PlayerClass>().percent >= passorHome.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["l"]) || (liberoHome.GetComponent<PlayerClass>().percent >= passorHome.GetComponent<PlayerClass>().percent))
                                {
                                    // The passor is swapped only with ChPassorHome, and only when
                                    // the starter is under 60, the bench player over 60 and the
                                    // bench power higher. Starter 50% with power 40 and bench 80%
                                    // with power 72 swaps; equal powers do not.
                                    if ((passorHome.GetComponent<PlayerClass>().percent < 60) && (ChPassorHome.GetComponent<PlayerClass>().percent > 60))
                                    {
                                        if (Ppow_PlanHome < Ppow_PlanChPassorHome)
                                        {
                                            play1 = passorHome;
                                            play2 = ChPassorHome;
                                            indexp1 = 1;
                                            indexp2 = 6;
                                            break;
                                        }
                                        else
                                        {
                                            // A refused passor swap sets "p", so later comparisons
                                            // leave the passor out, and the loop goes straight to
                                            // the next pass without testing the blocks below in
                                            // this one.
                                            mylist["p"] = true;
                                            my_break = true;
                                            continue;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // Libero block: the same lowest-percent test against the other five, swapping only
                // with ChliberoHome under the same under-60, over-60 and higher-power rules.
                if ((mylist["s4"]) || (serveHome.GetComponent<PlayerClass>().percent >= liberoHome.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s3"]) || (sp3Home.GetComponent<PlayerClass>().percent >= liberoHome.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s2"]) || (sp2Home.GetComponent<PlayerClass>().percent >= liberoHome.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["s1"]) || (sp1Home.GetComponent<PlayerClass>().percent >= liberoHome.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["p"]) || (passorHome.GetComponent<PlayerClass>().percent >= liberoHome.GetComponent<PlayerClass>().percent))
                                {
                                    if ((liberoHome.GetComponent<PlayerClass>().percent < 60) && (ChliberoHome.GetComponent<PlayerClass>().percent > 60))
                                    {
                                        if (Ppow_PlanHomelibero < Ppow_PlanChliberoHome)
                                        {
                                            play1 = liberoHome;
                                            play2 = ChliberoHome;
                                            indexp1 = 2;
                                            indexp2 = 7;
                                            break;
                                        }
                                        else
                                        {
                                            mylist["l"] = true;
                                            my_break = true;
                                            continue;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // sp1Home block: after the same lowest-percent test, a swap needs sp1Home under 60
                // and a bench player over 70, the stricter limit used for all four ChP bench
                // players.
                if ((mylist["s4"]) || (serveHome.GetComponent<PlayerClass>().percent >= sp1Home.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s3"]) || (sp3Home.GetComponent<PlayerClass>().percent >= sp1Home.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s2"]) || (sp2Home.GetComponent<PlayerClass>().percent >= sp1Home.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["l"]) || (liberoHome.GetComponent<PlayerClass>().percent >= sp1Home.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["p"]) || (passorHome.GetComponent<PlayerClass>().percent >= sp1Home.GetComponent<PlayerClass>().percent))
                                {
                                    if ((sp1Home.GetComponent<PlayerClass>().percent < 60))
                                    {
                                        // With no link in AllRec[3].CHNUMP, ChP1Home to ChP4Home
                                        // are tried in order. Each must be over 70, have an empty
                                        // CHNUMP itself, and out-power every other bench player
                                        // whose CHNUMP is empty. Example: ChP1 at 55 and ChP2 at
                                        // 60, the others linked, both over 70 and unlinked. ChP1
                                        // fails against ChP2, and ChP2 is chosen.
                                        if ((HomeRec.AllRec[3].CHNUMP == "-") || (HomeRec.AllRec[3].CHNUMP == ""))
                                        {
                                            if ((ChP1Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP1Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP4Home) ||
                                                ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[8].CHNUMP == "-") || (HomeRec.AllRec[8].CHNUMP == "")))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP1Home;
                                                indexp1 = 3;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((ChP2Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP2Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP2Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != "")))
                                                && ((Ppow_PlanChP2Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[9].CHNUMP == "-") || (HomeRec.AllRec[9].CHNUMP == "")))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP2Home;
                                                indexp1 = 3;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((ChP3Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP3Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP3Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP3Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[10].CHNUMP == "-") || (HomeRec.AllRec[10].CHNUMP == "")))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP3Home;
                                                indexp1 = 3;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((ChP4Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP4Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP4Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP4Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((HomeRec.AllRec[11].CHNUMP == "-") || (HomeRec.AllRec[11].CHNUMP == "")))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP4Home;
                                                indexp1 = 3;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                // No bench player qualified, so "s1" is set and the
                                                // pass ends early.
                                                mylist["s1"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // With a link, only the bench player whose normalized
                                            // NUMP equals sp1Home's normalized CHNUMP can come in,
                                            // and only when over 70; power is not compared.
                                            if ((HomeRec.AllRec[3].CHNUMP == HomeRec.AllRec[8].NUMP) && (ChP1Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP1Home;
                                                indexp1 = 3;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[3].CHNUMP == HomeRec.AllRec[9].NUMP) && (ChP2Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP2Home;
                                                indexp1 = 3;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[3].CHNUMP == HomeRec.AllRec[10].NUMP) && (ChP3Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP3Home;
                                                indexp1 = 3;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[3].CHNUMP == HomeRec.AllRec[11].NUMP) && (ChP4Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp1Home;
                                                play2 = ChP4Home;
                                                indexp1 = 3;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s1"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // sp2Home block: the same rules as sp1, using AllRec[4] and indexp1 4.
                if ((mylist["s4"]) || (serveHome.GetComponent<PlayerClass>().percent >= sp2Home.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s3"]) || (sp3Home.GetComponent<PlayerClass>().percent >= sp2Home.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s1"]) || (sp1Home.GetComponent<PlayerClass>().percent >= sp2Home.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["l"]) || (liberoHome.GetComponent<PlayerClass>().percent >= sp2Home.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["p"]) || (passorHome.GetComponent<PlayerClass>().percent >= sp2Home.GetComponent<PlayerClass>().percent))
                                {
                                    if ((sp2Home.GetComponent<PlayerClass>().percent < 60))
                                    {
                                        if ((HomeRec.AllRec[4].CHNUMP == "-") || (HomeRec.AllRec[4].CHNUMP == ""))
                                        {
                                            if ((ChP1Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP1Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP4Home) ||
                                                ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[8].CHNUMP == "-") || (HomeRec.AllRec[8].CHNUMP == "")))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP1Home;
                                                indexp1 = 4;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((ChP2Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP2Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP2Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != "")))
                                                && ((Ppow_PlanChP2Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[9].CHNUMP == "-") || (HomeRec.AllRec[9].CHNUMP == "")))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP2Home;
                                                indexp1 = 4;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((ChP3Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP3Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP3Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP3Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[10].CHNUMP == "-") || (HomeRec.AllRec[10].CHNUMP == "")))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP3Home;
                                                indexp1 = 4;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((ChP4Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP4Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP4Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP4Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((HomeRec.AllRec[11].CHNUMP == "-") || (HomeRec.AllRec[11].CHNUMP == "")))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP4Home;
                                                indexp1 = 4;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s2"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // As with sp1, a linked sp2Home can only be replaced
                                            // by the bench player whose NUMP matches its CHNUMP.
                                            if ((HomeRec.AllRec[4].CHNUMP == HomeRec.AllRec[8].NUMP) && (ChP1Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP1Home;
                                                indexp1 = 4;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[4].CHNUMP == HomeRec.AllRec[9].NUMP) && (ChP2Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP2Home;
                                                indexp1 = 4;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[4].CHNUMP == HomeRec.AllRec[10].NUMP) && (ChP3Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP3Home;
                                                indexp1 = 4;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[4].CHNUMP == HomeRec.AllRec[11].NUMP) && (ChP4Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp2Home;
                                                play2 = ChP4Home;
                                                indexp1 = 4;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s2"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // sp3Home block: the same rules, using AllRec[5] and indexp1 5.
                if ((mylist["s4"]) || (serveHome.GetComponent<PlayerClass>().percent >= sp3Home.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s2"]) || (sp2Home.GetComponent<PlayerClass>().percent >= sp3Home.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s1"]) || (sp1Home.GetComponent<PlayerClass>().percent >= sp3Home.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["l"]) || (liberoHome.GetComponent<PlayerClass>().percent >= sp3Home.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["p"]) || (passorHome.GetComponent<PlayerClass>().percent >= sp3Home.GetComponent<PlayerClass>().percent))
                                {
                                    if ((sp3Home.GetComponent<PlayerClass>().percent < 60))
                                    {
                                        if ((HomeRec.AllRec[5].CHNUMP == "-") || (HomeRec.AllRec[5].CHNUMP == ""))
                                        {
                                            if ((ChP1Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP1Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP4Home) ||
                                                ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[8].CHNUMP == "-") || (HomeRec.AllRec[8].CHNUMP == "")))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP1Home;
                                                indexp1 = 5;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((ChP2Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP2Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP2Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != "")))
                                                && ((Ppow_PlanChP2Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[9].CHNUMP == "-") || (HomeRec.AllRec[9].CHNUMP == "")))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP2Home;
                                                indexp1 = 5;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((ChP3Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP3Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP3Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP3Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[10].CHNUMP == "-") || (HomeRec.AllRec[10].CHNUMP == "")))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP3Home;
                                                indexp1 = 5;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((ChP4Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP4Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP4Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP4Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((HomeRec.AllRec[11].CHNUMP == "-") || (HomeRec.AllRec[11].CHNUMP == "")))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP4Home;
                                                indexp1 = 5;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s3"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            if ((HomeRec.AllRec[5].CHNUMP == HomeRec.AllRec[8].NUMP) && (ChP1Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP1Home;
                                                indexp1 = 5;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[5].CHNUMP == HomeRec.AllRec[9].NUMP) && (ChP2Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP2Home;
                                                indexp1 = 5;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[5].CHNUMP == HomeRec.AllRec[10].NUMP) && (ChP3Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP3Home;
                                                indexp1 = 5;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[5].CHNUMP == HomeRec.AllRec[11].NUMP) && (ChP4Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = sp3Home;
                                                play2 = ChP4Home;
                                                indexp1 = 5;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s3"] = true;
                                                my_break = true;
                                                continue;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }

                // Server block: serveHome is compared against the other five starters and uses
                // AllRec[0] and indexp1 0. Its fallback sets "s4" and my_break without continue;
                // being the last block, it reaches the next pass either way.
                if ((mylist["s3"]) || (sp3Home.GetComponent<PlayerClass>().percent >= serveHome.GetComponent<PlayerClass>().percent))
                {
                    if ((mylist["s2"]) || (sp2Home.GetComponent<PlayerClass>().percent >= serveHome.GetComponent<PlayerClass>().percent))
                    {
                        if ((mylist["s1"]) || (sp1Home.GetComponent<PlayerClass>().percent >= serveHome.GetComponent<PlayerClass>().percent))
                        {
                            if ((mylist["l"]) || (liberoHome.GetComponent<PlayerClass>().percent >= serveHome.GetComponent<PlayerClass>().percent))
                            {
                                if ((mylist["p"]) || (passorHome.GetComponent<PlayerClass>().percent >= serveHome.GetComponent<PlayerClass>().percent))
                                {
                                    if ((serveHome.GetComponent<PlayerClass>().percent < 60))
                                    {
                                        if ((HomeRec.AllRec[0].CHNUMP == "-") || (HomeRec.AllRec[0].CHNUMP == ""))
                                        {
                                            if ((ChP1Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP1Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((Ppow_PlanChP1Home > Ppow_PlanChP4Home) ||
                                                ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[8].CHNUMP == "-") || (HomeRec.AllRec[8].CHNUMP == "")))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP1Home;
                                                indexp1 = 0;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((ChP2Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP2Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP2Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != "")))
                                                && ((Ppow_PlanChP2Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[9].CHNUMP == "-") || (HomeRec.AllRec[9].CHNUMP == "")))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP2Home;
                                                indexp1 = 0;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((ChP3Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP3Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP3Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP3Home > Ppow_PlanChP4Home) || ((HomeRec.AllRec[11].CHNUMP != "-") && (HomeRec.AllRec[11].CHNUMP != ""))) && ((HomeRec.AllRec[10].CHNUMP == "-") || (HomeRec.AllRec[10].CHNUMP == "")))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP3Home;
                                                indexp1 = 0;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((ChP4Home.GetComponent<PlayerClass>().percent > 70) && ((Ppow_PlanChP4Home > Ppow_PlanChP1Home) || ((HomeRec.AllRec[8].CHNUMP != "-") && (HomeRec.AllRec[8].CHNUMP != ""))) && ((Ppow_PlanChP4Home > Ppow_PlanChP2Home) || ((HomeRec.AllRec[9].CHNUMP != "-") && (HomeRec.AllRec[9].CHNUMP != "")))
                                                && ((Ppow_PlanChP4Home > Ppow_PlanChP3Home) || ((HomeRec.AllRec[10].CHNUMP != "-") && (HomeRec.AllRec[10].CHNUMP != ""))) && ((HomeRec.AllRec[11].CHNUMP == "-") || (HomeRec.AllRec[11].CHNUMP == "")))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP4Home;
                                                indexp1 = 0;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s4"] = true;
                                                my_break = true;
                                            }
                                        }
                                        else
                                        {
                                            // A linked server is paired only with the bench player
                                            // whose NUMP equals AllRec[0].CHNUMP.
                                            if ((HomeRec.AllRec[0].CHNUMP == HomeRec.AllRec[8].NUMP) && (ChP1Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP1Home;
                                                indexp1 = 0;
                                                indexp2 = 8;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[0].CHNUMP == HomeRec.AllRec[9].NUMP) && (ChP2Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP2Home;
                                                indexp1 = 0;
                                                indexp2 = 9;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[0].CHNUMP == HomeRec.AllRec[10].NUMP) && (ChP3Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP3Home;
                                                indexp1 = 0;
                                                indexp2 = 10;
                                                break;
                                            }
                                            else if ((HomeRec.AllRec[0].CHNUMP == HomeRec.AllRec[11].NUMP) && (ChP4Home.GetComponent<PlayerClass>().percent > 70))
                                            {
                                                play1 = serveHome;
                                                play2 = ChP4Home;
                                                indexp1 = 0;
                                                indexp2 = 11;
                                                break;
                                            }
                                            else
                                            {
                                                mylist["s4"] = true;
                                                my_break = true;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }


            // The substitution display runs only when both play1 and play2 are set. All twelve
            // players and the ball are hidden while it is up.
            if ((play1 != null) && (play2 != null))
            {
                passorHome.SetActive(false);
                sp1Home.SetActive(false);
                sp2Home.SetActive(false);
                sp3Home.SetActive(false);
                serveHome.SetActive(false);
                liberoHome.SetActive(false);
                passorAway.SetActive(false);
                sp1Away.SetActive(false);
                sp2Away.SetActive(false);
                sp3Away.SetActive(false);
                serveAway.SetActive(false);
                liberoAway.SetActive(false);
                ball.SetActive(false);
                // avgben is the mean of POW and SEP, so 70 and 80 give 75. The {0:0.##} format
                // shows at most two decimals: 75 prints as "75" and 72.456 as "72.46".
                double avgben = 0;
                // GS_GameLanguage picks the text source. 0 writes FLEN and plain numbers. 1 writes
                // FLFA through Fa.faConvert and numbers through Fa.faConvertnum. 2 writes FLKU
                // through Ku.kuConvert and numbers through Fa.faConvertnum. Any other value leaves
                // the panel text unchanged.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        avgben = (play1.GetComponent<PlayerClass>().POW + play1.GetComponent<PlayerClass>().SEP) / 2;

                        // PlayerGP[0] shows play1 and PlayerGP[1] play2. Child 0 holds the name
                        // and the IDC/IDC image, child 1 NUMP, child 2 the face IDC/F/IDP with a
                        // body image, and children 3 to 6 PH, POW, SEP and avgben.
                        PlayerGP[0].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = play1.GetComponent<PlayerClass>().FLEN;
                        PlayerGP[0].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/" + play1.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = play1.GetComponent<PlayerClass>().NUMP.ToString();
                        PlayerGP[0].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/F/" + play1.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        // The body image ends up with AdjustCloth.clotheSecond, the last of the
                        // body sprites assigned to this panel.
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        // The face block's scale is reset to (1, 1, 1) so a mirrored scale from
                        // earlier use does not flip the portrait.
                        PlayerGP[0].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[0].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = play1.GetComponent<PlayerClass>().PH;
                        PlayerGP[0].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().POW);
                        PlayerGP[0].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().SEP);
                        PlayerGP[0].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", avgben);
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        // avgben is reused for play2 after play1's panel has already copied its
                        // value into text.
                        avgben = (play2.GetComponent<PlayerClass>().POW + play2.GetComponent<PlayerClass>().SEP) / 2;

                        PlayerGP[1].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = play2.GetComponent<PlayerClass>().FLEN;
                        PlayerGP[1].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/" + play2.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = play2.GetComponent<PlayerClass>().NUMP.ToString();
                        PlayerGP[1].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/F/" + play2.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[1].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = play2.GetComponent<PlayerClass>().PH;
                        PlayerGP[1].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().POW);
                        PlayerGP[1].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().SEP);
                        PlayerGP[1].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = string.Format("{0:0.##}", avgben);
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        break;

                    case 1:
                        avgben = (play1.GetComponent<PlayerClass>().POW + play1.GetComponent<PlayerClass>().SEP) / 2;

                        // In language 1 the name comes from FLFA and every number, PH included,
                        // goes through Fa.faConvertnum after formatting.
                        PlayerGP[0].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvert(play1.GetComponent<PlayerClass>().FLFA);
                        PlayerGP[0].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/" + play1.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play1.GetComponent<PlayerClass>().NUMP.ToString());
                        PlayerGP[0].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/F/" + play1.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[0].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play1.GetComponent<PlayerClass>().PH);
                        PlayerGP[0].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().POW));
                        PlayerGP[0].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().SEP));
                        PlayerGP[0].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", avgben));
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        avgben = (play2.GetComponent<PlayerClass>().POW + play2.GetComponent<PlayerClass>().SEP) / 2;

                        PlayerGP[1].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvert(play2.GetComponent<PlayerClass>().FLFA);
                        PlayerGP[1].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/" + play2.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play2.GetComponent<PlayerClass>().NUMP.ToString());
                        PlayerGP[1].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/F/" + play2.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[1].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play2.GetComponent<PlayerClass>().PH);
                        PlayerGP[1].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().POW));
                        PlayerGP[1].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().SEP));
                        PlayerGP[1].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", avgben));
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        break;

                    case 2:
                        avgben = (play1.GetComponent<PlayerClass>().POW + play1.GetComponent<PlayerClass>().SEP) / 2;

                        // Language 2 converts only the name through Ku.kuConvert; numbers go
                        // through the same Fa.faConvertnum call as language 1.
                        PlayerGP[0].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Ku.kuConvert(play1.GetComponent<PlayerClass>().FLKU);
                        PlayerGP[0].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/" + play1.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play1.GetComponent<PlayerClass>().NUMP.ToString());
                        PlayerGP[0].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play1.GetComponent<PlayerClass>().IDC + "/F/" + play1.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[0].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[0].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play1.GetComponent<PlayerClass>().PH);
                        PlayerGP[0].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().POW));
                        PlayerGP[0].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play1.GetComponent<PlayerClass>().SEP));
                        PlayerGP[0].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", avgben));
                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        PlayerGP[0].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;

                        avgben = (play2.GetComponent<PlayerClass>().POW + play2.GetComponent<PlayerClass>().SEP) / 2;

                        PlayerGP[1].GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Ku.kuConvert(play2.GetComponent<PlayerClass>().FLKU);
                        PlayerGP[1].GetChild(0).GetChild(1).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/" + play2.GetComponent<PlayerClass>().IDC, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play2.GetComponent<PlayerClass>().NUMP.ToString());
                        PlayerGP[1].GetChild(2).GetChild(0).gameObject.GetComponent<Image>().sprite = Resources.Load(play2.GetComponent<PlayerClass>().IDC + "/F/" + play2.GetComponent<PlayerClass>().IDP, typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                Resources.Load(AdjustCloth.clothFirst + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                        PlayerGP[1].GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(play2.GetComponent<PlayerClass>().PH);
                        PlayerGP[1].GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().POW));
                        PlayerGP[1].GetChild(5).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", play2.GetComponent<PlayerClass>().SEP));
                        PlayerGP[1].GetChild(6).GetChild(0).gameObject.GetComponent<Text>().text = System.Collections.Fa.faConvertnum(string.Format("{0:0.##}", avgben));
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                    Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        PlayerGP[1].GetChild(2).GetChild(0).GetChild(0).gameObject.GetComponent<Image>().sprite =
                            Resources.Load(AdjustCloth.clotheSecond + "/Body", typeof(Sprite)) as Sprite;
                        break;
                }

                // The fitness bar's height is percent × 2.05, so 100% gives 205 units and 50%
                // gives 102.5, with a fixed width of 16.
                PlayerGP[0].GetChild(9).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(16, (play1.GetComponent<PlayerClass>().percent) * 2.05f);
                // Bar colour: green for 70 to 100, orange for 10 to 69 and red for 0 to 9. A
                // percent outside 0 to 100 keeps whatever colour the bar had.
                if ((play1.GetComponent<PlayerClass>().percent >= 70) && (play1.GetComponent<PlayerClass>().percent < 101))
                {
                    PlayerGP[0].GetChild(9).GetChild(0).GetComponent<Image>().color =
                        new Color(0f, 0.6f, 0f);
                }
                else if ((play1.GetComponent<PlayerClass>().percent >= 10) && (play1.GetComponent<PlayerClass>().percent < 70))
                {
                    PlayerGP[0].GetChild(9).GetChild(0).GetComponent<Image>().color =
                       new Color(1f, 0.7f, 0.1f);
                }
                else if ((play1.GetComponent<PlayerClass>().percent >= 0) && (play1.GetComponent<PlayerClass>().percent < 10))
                {
                    PlayerGP[0].GetChild(9).GetChild(0).GetComponent<Image>().color =
                       new Color(1f, 0.1f, 0.1f);
                }

                PlayerGP[1].GetChild(9).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(16, (play2.GetComponent<PlayerClass>().percent) * 2.05f);
                if ((play2.GetComponent<PlayerClass>().percent >= 70) && (play2.GetComponent<PlayerClass>().percent < 101))
                {
                    PlayerGP[1].GetChild(9).GetChild(0).GetComponent<Image>().color =
                        new Color(0f, 0.6f, 0f);
                }
                else if ((play2.GetComponent<PlayerClass>().percent >= 10) && (play2.GetComponent<PlayerClass>().percent < 70))
                {
                    PlayerGP[1].GetChild(9).GetChild(0).GetComponent<Image>().color =
                       new Color(1f, 0.7f, 0.1f);
                }
                else if ((play2.GetComponent<PlayerClass>().percent >= 0) && (play2.GetComponent<PlayerClass>().percent < 10))
                {
                    PlayerGP[1].GetChild(9).GetChild(0).GetComponent<Image>().color =
                       new Color(1f, 0.1f, 0.1f);
                }

                // The top-level parent of PlayerGP[2] is shown for five one-second waits, with
                // waitesubstitutions counting 0 through 4, then hidden; PlayerGP[2]'s Animator
                // runs at 1.5 speed meanwhile.
                PlayerGP[2].GetComponent<Animator>().speed = 1.5f;
                PlayerGP[2].parent.parent.parent.gameObject.SetActive(true);
                waitesubstitutions = 0;
                while (waitesubstitutions <= 4)
                {
                    yield return new WaitForSeconds(1);
                    waitesubstitutions++;
                }
                PlayerGP[2].parent.parent.parent.gameObject.SetActive(false);
            }



        }

        // Deciding-set switch: at two sets each, while the target is still 25, the rules change
        // once either side passes six points.
        if ((OneSet == 2) && (TwoSet == 2) && (GGD.GS_ScoreNumber == 25))
        {
            // Above six points, for example 7-3, the target becomes 15 and Fiveset true.
            // GS_ScoreNumber is no longer 25, so this block does not run again. The sides change
            // through player1 and ChangePlayerPOS while the screen fades out and back in.
            if ((OnePoint.Count > 6) || (TwoPoint.Count > 6))
            {
                Fiveset = true;
                GGD.GS_ScoreNumber = 15;
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
                yield return new WaitForSeconds(0.1f);
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", true);
                yield return new WaitForSeconds(0.5f);
                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);

                if (player1 == "left")
                {
                    player1 = "right";
                }
                else { player1 = "left"; }
                ChangePlayerPOS();
                // Both score texts return to white after the side change.
                HomePoint.color = Color.white;
                AwayPoint.color = Color.white;
                yield return new WaitForSeconds(0.2f);
                GUIFade.SetActive(true);
                GUIFade.GetComponent<Animator>().SetBool("FadeOut", false);
                GUIFade.GetComponent<Animator>().SetBool("Idle", false);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", true);
                yield return new WaitForSeconds(0.5f);

                GUIFade.GetComponent<Animator>().SetBool("Idle", true);
                GUIFade.GetComponent<Animator>().SetBool("FadeIN", false);
                GUIFade.SetActive(false);
            }
        }


        // Timeouts and automatic away changes happen only while GameON is true; otherwise the
        // method goes straight to the flag check and the scene reload.
        if (GameON == true)
        {
            if (GGD.GS_CureentScene != "OlympicRio")
            {
                // Technical timeouts run only outside OlympicRio, when GlobalGameData.ScoreN is 25
                // and both scores are below 17.
                if ((GlobalGameData.ScoreN == 25) && (OnePoint.Count < 17) && (TwoPoint.Count < 17))
                {
                    // && binds tighter than ||, so this reads (a team at 8 and oneRest 1) or (a
                    // team at 16 and oneRest 2). oneRest++ stops each timeout from firing twice,
                    // and a set end resets oneRest to 1.
                    if ((((OnePoint.Count == 8) || (TwoPoint.Count == 8)) && (oneRest == 1) || ((TwoPoint.Count == 16) || (OnePoint.Count == 16)) && (oneRest == 2)))
                    {
                        oneRest++;

                        // Language 0 shows English text; 1 and 2 pass fixed strings through
                        // Fa.faConvert and Ku.kuConvert, and other values leave the text
                        // unchanged.
                        switch (GGD.GS_GameLanguage)
                        {
                            case 0:
                                TechnicalTime.text = "Technical Timeout";
                                break;
                            case 1:
                                TechnicalTime.text = Fa.faConvert("زمان استراحت فنی");
                                break;
                            case 2:
                                TechnicalTime.text = Ku.kuConvert("کاتی پشووی ﺗﻪكنيكى");
                                break;
                        }
                        yield return new WaitForSeconds(2);

                        // Setting nameAudio and then playAudio asks BallScript to play the "TTime"
                        // sound; it is requested again when the timeout ends.
                        BallScript.nameAudio = "TTime";
                        BallScript.playAudio = true;

                        // With the players and scoreboard hidden, Time.timeScale is forced to 1 so
                        // the WaitForSeconds calls below, which use scaled time, keep counting
                        // even if the game had been paused.
                        percentUp("8point");
                        passorHome.SetActive(false);
                        sp1Home.SetActive(false);
                        sp2Home.SetActive(false);
                        sp3Home.SetActive(false);
                        serveHome.SetActive(false);
                        liberoHome.SetActive(false);
                        passorAway.SetActive(false);
                        sp1Away.SetActive(false);
                        sp2Away.SetActive(false);
                        sp3Away.SetActive(false);
                        serveAway.SetActive(false);
                        liberoAway.SetActive(false);
                        ScreenScoreboard.SetActive(false);
                        Time.timeScale = 1f;

                        // showLastPoint stays true for the length of the timeout and MenuNumber is
                        // set to 3 before AmarTTandGP fills the panel.
                        showLastPoint = true;
                        MenuNumber = 3;

                        AmarTTandGP();

                        // Technical children 2 and 3 are hidden and the first button is disabled,
                        // so the panel cannot be left before timeTechnical seconds pass.
                        Technical.transform.GetChild(2).gameObject.SetActive(false);
                        Technical.transform.GetChild(3).gameObject.SetActive(false);
                        Technical.transform.GetChild(0).GetChild(0).GetComponent<Button>().interactable = false;
                        // timeTechnical sets how long the technical timeout lasts; afterwards the
                        // text at child 4 of the panel's first button is cleared.
                        yield return new WaitForSeconds(timeTechnical);
                        showLastPoint = false;
                        Technical.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Text>().text = "";

                        BallScript.nameAudio = "TTime";
                        BallScript.playAudio = true;


                        // A timeout request pending during a technical timeout adds one to
                        // TimeOutnum.
                        if (startToreq)
                        {
                            TimeOutnum += 1;
                        }

                        yield return new WaitForSeconds(1.5f);
                        // The scene reloads 1.5 seconds after the closing sound.
                        SceneManager.LoadScene("GamePlay");
                    }
                }
            }



            // setPoint.Count drives automatic away changes. ChangePlayerAwayAuto runs on every
            // multiple of 7 outside OnlineGame and every multiple of 15 in it, and
            // MovePlayerAwayAuto on every multiple of 5. A count of 0 passes all three tests, so
            // right after a set end, when setPoint was just emptied, both routines run.
            if (GGD.GS_CureentScene != "OnlineGame")
            {
                if ((setPoint.Count % 7) == 0)
                {
                    ChangePlayerAwayAuto();
                }
            }
            else
            {
                if ((setPoint.Count % 15) == 0)
                {
                    ChangePlayerAwayAuto();
                }
            }
            if ((setPoint.Count % 5) == 0)
            {
                MovePlayerAwayAuto();
            }





            // A requested timeout is taken only while FadeShow is false, so a request made at a
            // set end is cleared in the else branch instead.
            if ((startToreq) && (CameraScript.FadeShow == false))
            {


                // TimeOutnum drops by one, and both request flags are cleared before the 1.5
                // second wait so the request is not counted twice.
                TimeOutnum -= 1;

                startToreq = false;
                Toreq = false;
                yield return new WaitForSeconds(1.5f);


                // Subs is hidden before the timeout screen takes over.
                Subs.SetActive(false);

                BallScript.nameAudio = "TTime";
                BallScript.playAudio = true;

                // The requested timeout hides the same players and scoreboard and forces the time
                // scale to 1, as the technical timeout does.
                percentUp("8point");
                passorHome.SetActive(false);
                sp1Home.SetActive(false);
                sp2Home.SetActive(false);
                sp3Home.SetActive(false);
                serveHome.SetActive(false);
                liberoHome.SetActive(false);
                passorAway.SetActive(false);
                sp1Away.SetActive(false);
                sp2Away.SetActive(false);
                sp3Away.SetActive(false);
                serveAway.SetActive(false);
                liberoAway.SetActive(false);
                ScreenScoreboard.SetActive(false);
                Time.timeScale = 1f;
                // showtimeout marks the requested timeout for as long as the panel is up, like
                // showLastPoint does for technical timeouts.
                showtimeout = true;

                MenuNumber = 3;

                // The label shows the plain timeout text in the chosen language.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        TechnicalTime.text = "Timeout";
                        break;
                    case 1:
                        TechnicalTime.text = Fa.faConvert("زمان استراحت");
                        break;
                    case 2:
                        TechnicalTime.text = Ku.kuConvert("کاتی پشوو");
                        break;
                }


                // The panel is filled and locked the same way as for a technical timeout, and it
                // stays up for timeTechnical seconds.
                AmarTTandGP();

                Technical.transform.GetChild(2).gameObject.SetActive(false);
                Technical.transform.GetChild(3).gameObject.SetActive(false);
                Technical.transform.GetChild(0).GetChild(0).GetComponent<Button>().interactable = false;
                yield return new WaitForSeconds(timeTechnical);

                showtimeout = false;
                Technical.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Text>().text = "";

                BallScript.nameAudio = "TTime";
                BallScript.playAudio = true;
                yield return new WaitForSeconds(1.5f);
                // The scene reloads after the closing sound, as at the end of a technical timeout.
                SceneManager.LoadScene("GamePlay");
            }
            else
            {
                // Without a timeout taken, any request is cleared so it does not carry over into
                // the reloaded scene.
                startToreq = false;
                Toreq = false;
            }
        }


        // showenenable, when true, is copied into GGD.GS_ShowPlayerName before the reload.
        if (showenenable == true)
        {
            GGD.GS_ShowPlayerName = true;
        }

        // Reloading GamePlay starts the next rally, with the static AI and player state already
        // reset above.
        SceneManager.LoadScene("GamePlay");
    }
}
