/*
 * Settles a rally once a landing position (xCalc, yCalc) is known. checkPointNotCheck derives two
 * bounds, a and b, from yCalc, then tests a home-scoring condition and after it an away-scoring
 * condition. These are built from xCalc, the live ball position, the hit counters, the last-touch
 * names and the serve and passing states. The winning branch shows the message panel, places the
 * ballPoint marker, bumps per-set counters and PlayerClass flags, appends to OnePoint or TwoPoint,
 * recolours a point label and hands the serve over. Every call, whether or not it credits anyone,
 * ends by clearing the rally flags and starting ReloadGame. changeStateHome is a separate static
 * switch that stores a state name and sets the matching flags on ps, sr, rs and df.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
public partial class ControlScript : MonoBehaviour {
    /// <summary>
    /// Home scoring is tested first and away scoring sits in an else-if, so when both conditions
    /// would hold the home side gets the point; when neither holds, only the reset at the bottom
    /// runs.
    /// </summary>
    void checkPointNotCheck()
    {
        // a and b keep these defaults unless yCalc is above 12.28f and is not 999f; only one of
        // the two is ever moved, a when xCalc is below 18.32f and b otherwise.
        float a = 11.63f;
        float b = 25.14f;
        if (yCalc != 999f && yCalc > 12.28f)
        {
            if (xCalc < 18.32f)
            {
                // Above 12.47f the bound takes a fixed value; between 12.28f and 12.47f it is
                // derived from how far yCalc exceeds 12.28f.
                if (yCalc > 12.47f)
                {
                    a = 11.79f;
                }
                else
                {
                    // c is that excess in thousandths, truncated toward zero, and c * 160 / 190 is
                    // integer arithmetic added to a float; for c = 100 the term is 16000 / 190 =
                    // 84, so a becomes 95.63f, and c = 0 leaves a at 11.63f.
                    int c = (int)((yCalc - 12.28f) * 1000);
                    a = 11.63f + c * 160 / 190;
                }
            }
            else if (yCalc > 12.47f)
            {
                b = 24.98f;
            }
            else
            {
                // Same integer derivation subtracted from b; d = 100 gives 84, so b becomes 25.14f
                // - 84 = -58.86f.
                int d = (int)((yCalc - 12.28f) * 1000);
                b = 25.14f - d * 160 / 190;
            }
        }
        // 999f in yCalc is replaced only after a and b are settled, so the ballPoint position
        // below never uses 999f for y; xCalc is not replaced and is screened by its own 999f
        // tests.
        if (yCalc == 999f)
        {
            yCalc = 12.28f;
        }

        // && binds tighter than ||, so each line of the bracketed list is one alternative. The
        // list must then pair with player1 == "left" and with xCalc lying outside the closed range
        // a to 18.32f. Example: with b = 25.14f and xCalc = 20, the first alternative holds and 20
        // is above 18.32f, so the flag is true.
        bool homeScoresLeft =
            (xCalc >= 18.5f && xCalc <= b
            || xCalc != 999f && xCalc > b && TwoHit > 0
            || PassorAI.state == "sendToRight" || PassorAI.state == "sendLeft"
            || xCalc != 999f && xCalc < a && OneHit == 0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D"
            || (xCalc == 8.5f || xCalc == 28f) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D"
            || (ball.transform.position.x < a || ball.transform.position.x > b) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")
            || xCalc > 18.4f && stateP2 == "serve")
            && player1 == "left" && (!(xCalc >= a) || !(xCalc <= 18.32f));
        // Mirror of homeScoresLeft for player1 == "right": the spans a..18.32f and 18.5f..b swap
        // roles, as do the tests against a and b, and xCalc must lie outside 18.5f..b. In both
        // flags the PassorAI.state alternatives need no particular xCalc inside the list.
        bool homeScoresRight =
            (xCalc >= a && xCalc <= 18.32f
            || xCalc != 999f && xCalc < a && TwoHit > 0
            || PassorAI.state == "sendToRight" || PassorAI.state == "sendLeft"
            || xCalc != 999f && xCalc > b && OneHit == 0 && state != "serve" && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D"
            || (xCalc == 8.5f || xCalc == 28f) && OneHit == 0 && lastTouchP1 != "PassorD" && lastTouchP1 != "spiker1D" && lastTouchP1 != "spiker2D"
            || (ball.transform.position.x > b || ball.transform.position.x < a) && (lastTouchP2 == "recive" && OneHit > 0 || lastTouch == "spiker4" || lastTouch == "spiker5" || lastTouch == "Passor 1")
            || xCalc < 18.4f && stateP2 == "serve")
            && player1 == "right" && (!(xCalc >= 18.5f) || !(xCalc <= b));

        if (homeScoresLeft || homeScoresRight)
        {
            StartCoroutine(happyAnim("phome"));
            StartCoroutine(happyAnim("playerhappy"));

            GUIMassage.SetActive(true);
            // The home side's name is HomeNameTeam when player1 is "left", otherwise AwayNameTeam;
            // a GS_GameLanguage value other than 0, 1 or 2 leaves TxtMassage as it was.
            string teamName = player1 == "left" ? HomeNameTeam.text : AwayNameTeam.text;
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TxtMassage.text = teamName + " SCORES";
                    break;
                case 1:
                    TxtMassage.text = teamName + " " + Fa.faConvert("امتیاز برای");
                    break;
                case 2:
                    TxtMassage.text = teamName + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                    break;
            }
            GUIMassage.GetComponent<Animator>().SetBool("Openm", true);

            // The marker is skipped for xCalc values of 999f, 28f and 8.5f; the exact values 8.5f
            // and 28f also appear as their own alternatives in the scoring tests.
            if (xCalc != 999f && xCalc != 28f && xCalc != 8.5f)
            {
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0f);
            }
            // Credits a home serve point only when the home side served (serveAllow 1 and
            // lastTouchP1 "serve"), TwoHit is at most 1, and none of the listed away touches came
            // last.
            if (TwoHit <= 1 && serveAllow == 1 && lastTouchP1 == "serve")
            {
                if (lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" && lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1")
                {
                    serveCountPointHomeSet++;
                    serveHome.gameObject.SetActive(true);
                    // pointPlayer is overwritten by any later block that matches, so the last
                    // matching credit in this branch decides its final value.
                    pointPlayer = serveHome.name;
                    // ServeScript.servePlayer 1 to 5 picks serveHome, passorHome, sp1Home, sp2Home
                    // or sp3Home; the flag is assigned 1 rather than incremented, and any other
                    // index sets no player flag.
                    if (ServeScript.servePlayer == 1)
                        serveHome.GetComponent<PlayerClass>().servePointCount = 1;
                    else if (ServeScript.servePlayer == 2)
                        passorHome.GetComponent<PlayerClass>().servePointCount = 1;
                    else if (ServeScript.servePlayer == 3)
                        sp1Home.GetComponent<PlayerClass>().servePointCount = 1;
                    else if (ServeScript.servePlayer == 4)
                        sp2Home.GetComponent<PlayerClass>().servePointCount = 1;
                    else if (ServeScript.servePlayer == 5)
                        sp3Home.GetComponent<PlayerClass>().servePointCount = 1;
                }
            }
            // The libero gets a defence point only when PassorScript.state is "sendToHome" and
            // xCalc lies in 18.5f..b for left or in a..18.32f for right.
            if (PassorScript.state == "sendToHome")
            {
                if (xCalc >= 18.5f && xCalc <= b && player1 == "left" || xCalc >= a && xCalc <= 18.32f && player1 == "right")
                {
                    pointPlayer = liberoHome.name;
                    defCountPointHomeSet++;
                    liberoHome.GetComponent<PlayerClass>().defPointCount = 1;
                }
            }
            // An away serve error: the away side served (serveAllow 2 and lastTouchP2 "serve") and
            // no home spiker or Passor touched last. It counts a lost serve, clears pointPlayer
            // and switches liberoHome's Animator to Happy.
            if (PassorScript.state != "sendToHome" && serveAllow == 2 && lastTouchP2 == "serve" && lastTouchP1 != "spiker1" && lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" && lastTouchP1 != "spiker32" && lastTouchP1 != "Passor")
            {
                serveCountLostAwaySet++;
                pointPlayer = "";
                liberoHome.GetComponent<Animator>().SetBool("Happy", true);
                liberoHome.GetComponent<Animator>().SetBool("Idle_ON", false);
                // ServeAI.servePlayer chooses the away PlayerClass in the same 1 to 5 order as the
                // home lookup: serve, passor, sp1, sp2, sp3.
                if (ServeAI.servePlayer == 1)
                    serveAway.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeAI.servePlayer == 2)
                    passorAway.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeAI.servePlayer == 3)
                    sp1Away.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeAI.servePlayer == 4)
                    sp2Away.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeAI.servePlayer == 5)
                    sp3Away.GetComponent<PlayerClass>().serveLostCount = 1;
            }
            // Spike points for the home player named in lastTouchP1; the else-if chain credits at
            // most one, and a TwoHit above 1 blocks all of them.
            if (lastTouchP1 == "spiker1" && TwoHit <= 1)
            {
                pointPlayer = sp1Home.name;
                spikeCountPointHomeSet++;
                sp1Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker2" && TwoHit <= 1)
            {
                pointPlayer = sp2Home.name;
                spikeCountPointHomeSet++;
                sp2Home.GetComponent<PlayerClass>().spikePointCount = 1;
            }
            else if (lastTouchP1 == "spiker3" && TwoHit <= 1)
            {
                pointPlayer = sp3Home.name;
                spikeCountPointHomeSet++;
                sp3Home.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "spiker32" && TwoHit <= 1)
            {
                pointPlayer = sp3Home.name;
                spikeCountPointHomeSet++;
                serveHome.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp3Idle"));
                sp3Home.SetActive(true);
            }
            else if (lastTouchP1 == "Passor" && TwoHit <= 1)
            {
                pointPlayer = passorHome.name;
                spikeCountPointHomeSet++;
                passorHome.GetComponent<PlayerClass>().spikePointCount = 1;
            }

            // awaySpikeOut is true when xCalc falls outside a..18.5f for left, or outside 18.3f..b
            // for right. For example, left with a = 11.63f and xCalc = 10 gives true.
            bool awaySpikeOut = (xCalc < a || xCalc > 18.5f) && player1 == "left" || (xCalc < 18.3f || xCalc > b) && player1 == "right";
            // An away spike counts as lost only when TwoHit is above 1, OneHit is at most 1 and
            // awaySpikeOut holds. The loss goes to the away player named in lastTouchP2, and
            // pointPlayer is cleared.
            if (lastTouchP2 == "spiker4" && OneHit <= 1 && TwoHit > 1)
            {
                if (awaySpikeOut)
                {
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp1Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker5" && OneHit <= 1 && TwoHit > 1)
            {
                if (awaySpikeOut)
                {
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp2Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker6" && OneHit <= 1 && TwoHit > 1)
            {
                if (awaySpikeOut)
                {
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    sp3Away.GetComponent<PlayerClass>().spikeLostCount = 1;
                    sp3Away.SetActive(true);
                    // These four Animator bools set only Idle_ON true on sp3Away after it is
                    // re-activated.
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "spiker62" && OneHit <= 1 && TwoHit > 1)
            {
                if (awaySpikeOut)
                {
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    serveAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    sp3Away.SetActive(true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3", false);
                    sp3Away.GetComponent<Animator>().SetBool("Idle_ON", true);
                    sp3Away.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }
            else if (lastTouchP2 == "Passor 1" && OneHit <= 1 && TwoHit > 1)
            {
                if (awaySpikeOut)
                {
                    pointPlayer = "";
                    spikeCountLostAwaySet++;
                    passorAway.GetComponent<PlayerClass>().spikeLostCount = 1;
                    StartCoroutine(happyAnim("playerhappy"));
                }
            }

            // Home defence points from the names ending in D; this chain runs after the spike
            // chain, so a match here replaces pointPlayer set there.
            if (lastTouchP1 == "spiker1D" && TwoHit <= 1)
            {
                defCountPointHomeSet++;
                pointPlayer = sp1Home.name;
                sp1Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "spiker2D" && TwoHit <= 1)
            {
                defCountPointHomeSet++;
                pointPlayer = sp2Home.name;
                sp2Home.GetComponent<PlayerClass>().defPointCount = 1;
            }
            else if (lastTouchP1 == "PassorD" && TwoHit <= 1)
            {
                defCountPointHomeSet++;
                pointPlayer = passorHome.name;
                passorHome.GetComponent<PlayerClass>().defPointCount = 1;
            }
            // OnePoint gains one "H" entry per home point; the away branch appends "A" to TwoPoint
            // instead.
            OnePoint.Add("H");
            // The label turned to RGB (0, 0.6, 0) is AwayPoint when player1 is not "left" and
            // HomePoint when it is; the away branch uses the opposite pairing.
            if (player1 != "left")
            {
                AwayPoint.color = new Color(0f, 0.6f, 0f);
            }
            if (player1 == "left")
            {
                HomePoint.color = new Color(0f, 0.6f, 0f);
            }
            // If the away side had served, ServeAI.servePlayer advances by one, with 5 wrapping to
            // 1 (for example 3 becomes 4). serveAllow is then set to 1, so a point won on the home
            // serve leaves the index unchanged.
            if (serveAllow == 2)
            {
                if (ServeAI.servePlayer < 5)
                    ServeAI.servePlayer++;
                else
                    ServeAI.servePlayer = 1;
            }
            serveAllow = 1;
            // Toreq is raised only when TimeOutnum is non-zero.
            if (TimeOutnum != 0)
            {
                Toreq = true;
            }
        }
        else if ((xCalc >= a && xCalc <= 18.32f
            || (xCalc == 8.5f || xCalc == 28f) && TwoHit == 0
            || PassorScript.state == "sendToRight" || PassorScript.state == "sendLeft"
            || xCalc != 999f && xCalc < a && OneHit > 0
            || xCalc != 999f && xCalc > b && TwoHit == 0 && stateP2 != "serve"
            || (ball.transform.position.x > b || ball.transform.position.x < a) && (lastTouchP1 == "recive" && OneHit > 0 || lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")
            || xCalc < 18.4f && state == "serve") && player1 == "left"
            || (xCalc >= 18.5f && xCalc <= b
            || (xCalc == 8.5f || xCalc == 28f) && TwoHit == 0
            || PassorScript.state == "sendToRight" || PassorScript.state == "sendLeft"
            || xCalc != 999f && xCalc > b && OneHit > 0
            || xCalc != 999f && xCalc < a && TwoHit == 0 && stateP2 != "serve"
            || (ball.transform.position.x < a || ball.transform.position.x > b) && (lastTouchP1 == "recive" && OneHit > 0 || lastTouch == "spiker1" || lastTouch == "spiker2" || lastTouch == "Passor")
            || xCalc > 18.4f && state == "serve") && player1 == "right")
        {
            // Away-scoring branch. Its condition mirrors the home one using PassorScript.state,
            // lastTouchP1 and state == "serve". It is grouped as (list && player1 == "left") ||
            // (list && player1 == "right") and has no outside-range test of its own.
            GUIMassage.SetActive(true);
            // The name choice is inverted from the home branch: AwayNameTeam when player1 is
            // "left", otherwise HomeNameTeam.
            string teamName = player1 != "left" ? HomeNameTeam.text : AwayNameTeam.text;
            switch (GGD.GS_GameLanguage)
            {
                case 0:
                    TxtMassage.text = teamName + " SCORES";
                    break;
                case 1:
                    TxtMassage.text = teamName + " " + Fa.faConvert("امتیاز برای");
                    break;
                case 2:
                    TxtMassage.text = teamName + " " + Ku.kuConvert("خاڵ ﺑﯚ");
                    break;
            }
            GUIMassage.GetComponent<Animator>().SetBool("Openm", true);

            StartCoroutine(happyAnim("paway"));
            if (xCalc != 999f && xCalc != 28f && xCalc != 8.5f)
            {
                ballPoint.SetActive(true);
                ballPoint.transform.position = new Vector3(xCalc, yCalc, 0f);
            }
            // Away libero defence point, mirroring the home libero test: PassorAI.state must be
            // "sendToHome", with the xCalc spans swapped between left and right.
            if (PassorAI.state == "sendToHome")
            {
                if (xCalc >= 18.5f && xCalc <= b && player1 == "right" || xCalc >= a && xCalc <= 18.32f && player1 == "left")
                {
                    pointPlayer = liberoAway.name;
                    defCountPointAwaySet++;
                    liberoAway.GetComponent<PlayerClass>().defPointCount = 1;
                    StartCoroutine(happyAnim("MissBall"));
                }
            }
            // Home serve error: the home side served and no listed away touch came last. It counts
            // serveCountLostHomeSet, and ServeScript.servePlayer chooses which home PlayerClass
            // gets serveLostCount.
            if (PassorAI.state != "sendToHome" && serveAllow == 1 && lastTouchP1 == "serve" && lastTouchP2 != "spiker6" && lastTouchP2 != "spiker62" && lastTouchP2 != "spiker4" && lastTouchP2 != "spiker5" && lastTouchP2 != "Passor 1")
            {
                StartCoroutine(happyAnim("MissBall"));
                serveCountLostHomeSet++;
                pointPlayer = "";
                liberoAway.GetComponent<Animator>().SetBool("Happy", true);
                liberoAway.GetComponent<Animator>().SetBool("Idle_ON", false);
                if (ServeScript.servePlayer == 1)
                    serveHome.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeScript.servePlayer == 2)
                    passorHome.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeScript.servePlayer == 3)
                    sp1Home.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeScript.servePlayer == 4)
                    sp2Home.GetComponent<PlayerClass>().serveLostCount = 1;
                else if (ServeScript.servePlayer == 5)
                    sp3Home.GetComponent<PlayerClass>().serveLostCount = 1;
            }
            // Away serve point; unlike the home serve point, the hit limit here is on OneHit
            // rather than TwoHit.
            if (OneHit <= 1 && serveAllow == 2 && lastTouchP2 == "serve" && lastTouchP1 != "spiker1" && lastTouchP1 != "spiker2" && lastTouchP1 != "spiker3" && lastTouchP1 != "spiker32" && lastTouchP1 != "Passor")
            {
                serveCountPointAwaySet++;
                serveAway.gameObject.SetActive(true);
                pointPlayer = serveAway.name;
                StartCoroutine(happyAnim("MissBall"));
                if (ServeAI.servePlayer == 1)
                    serveAway.GetComponent<PlayerClass>().servePointCount = 1;
                else if (ServeAI.servePlayer == 2)
                    passorAway.GetComponent<PlayerClass>().servePointCount = 1;
                else if (ServeAI.servePlayer == 3)
                    sp1Away.GetComponent<PlayerClass>().servePointCount = 1;
                else if (ServeAI.servePlayer == 4)
                    sp2Away.GetComponent<PlayerClass>().servePointCount = 1;
                else if (ServeAI.servePlayer == 5)
                    sp3Away.GetComponent<PlayerClass>().servePointCount = 1;
            }
            // Away spike points need only OneHit at most 1; there is no TwoHit test, unlike the
            // home spike chain.
            if (lastTouchP2 == "spiker4" && OneHit <= 1)
            {
                pointPlayer = sp1Away.name;
                spikeCountPointAwaySet++;
                sp1Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker5" && OneHit <= 1)
            {
                pointPlayer = sp2Away.name;
                spikeCountPointAwaySet++;
                sp2Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker6" && OneHit <= 1)
            {
                pointPlayer = sp3Away.name;
                spikeCountPointAwaySet++;
                sp3Away.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp6Idle"));
                sp3Away.SetActive(true);
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker62" && OneHit <= 1)
            {
                pointPlayer = sp3Away.name;
                spikeCountPointAwaySet++;
                serveAway.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("sp6Idle"));
                StartCoroutine(happyAnim("MissBall"));
                sp3Away.SetActive(true);
            }
            else if (lastTouchP2 == "Passor 1" && OneHit <= 1)
            {
                pointPlayer = passorAway.name;
                spikeCountPointAwaySet++;
                passorAway.GetComponent<PlayerClass>().spikePointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            // While the home state is "attack", the point always counts as a home spike loss.
            // PassorScript.state picks the player whose spikeLostCount is set, falling back to
            // passorHome only when lastTouchP1 is "Passor"; otherwise only the set counter moves.
            if (state == "attack")
            {
                pointPlayer = "";
                spikeCountLostHomeSet++;
                StartCoroutine(happyAnim("MissBall"));
                if (PassorScript.state == "poshtKh")
                    sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                else if (PassorScript.state == "poshtKhDown")
                    serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                else if (PassorScript.state == "simpleSp1" || PassorScript.state == "fastSp1")
                    sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                else if (PassorScript.state == "simpleSp2" || PassorScript.state == "fastSp2")
                    sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                else if (lastTouchP1 == "Passor")
                    passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
            }
            else
            {
                // homeSpikeOut is awaySpikeOut with the player1 sides swapped; these losses need
                // OneHit above 1 and TwoHit at most 1.
                bool homeSpikeOut = (xCalc < a || xCalc > 18.5f) && player1 == "right" || (xCalc < 18.3f || xCalc > b) && player1 == "left";
                if (lastTouchP1 == "spiker1" && TwoHit <= 1 && OneHit > 1)
                {
                    if (homeSpikeOut)
                    {
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp1Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker2" && TwoHit <= 1 && OneHit > 1)
                {
                    if (homeSpikeOut)
                    {
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp2Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker3" && TwoHit <= 1 && OneHit > 1)
                {
                    if (homeSpikeOut)
                    {
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        sp3Home.GetComponent<PlayerClass>().spikeLostCount = 1;
                        sp3Home.SetActive(true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "spiker32" && TwoHit <= 1 && OneHit > 1)
                {
                    if (homeSpikeOut)
                    {
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        serveHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                        sp3Home.SetActive(true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_Hit", false);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3", false);
                        sp3Home.GetComponent<Animator>().SetBool("Idle_ON", true);
                        sp3Home.GetComponent<Animator>().SetBool("Simple_S3_NOTHit", false);
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
                else if (lastTouchP1 == "Passor" && TwoHit <= 1 && OneHit > 1)
                {
                    if (homeSpikeOut)
                    {
                        pointPlayer = "";
                        spikeCountLostHomeSet++;
                        passorHome.GetComponent<PlayerClass>().spikeLostCount = 1;
                        StartCoroutine(happyAnim("MissBall"));
                    }
                }
            }
            // Away defence points from the lastTouchP2 names ending in D, each limited to OneHit
            // at most 1.
            if (lastTouchP2 == "spiker4D" && OneHit <= 1)
            {
                defCountPointAwaySet++;
                pointPlayer = sp1Away.name;
                sp1Away.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "spiker5D" && OneHit <= 1)
            {
                defCountPointAwaySet++;
                pointPlayer = sp2Away.name;
                sp2Away.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            else if (lastTouchP2 == "Passor 1D" && OneHit <= 1)
            {
                defCountPointAwaySet++;
                pointPlayer = passorAway.name;
                passorAway.GetComponent<PlayerClass>().defPointCount = 1;
                StartCoroutine(happyAnim("MissBall"));
            }
            TwoPoint.Add("A");
            if (player1 == "left")
            {
                AwayPoint.color = new Color(0f, 0.6f, 0f);
            }
            if (player1 != "left")
            {
                HomePoint.color = new Color(0f, 0.6f, 0f);
            }
            // Serve passes to away: if the home side had served, ServeScript.servePlayer advances
            // with 5 wrapping to 1, then serveAllow becomes 2.
            if (serveAllow == 1)
            {
                if (ServeScript.servePlayer < 5)
                    ServeScript.servePlayer++;
                else
                    ServeScript.servePlayer = 1;
            }
            serveAllow = 2;
            if (TimeOutnum != 0)
            {
                Toreq = true;
            }
        }
        // Runs after either branch and also when neither matched. It clears the rally flags,
        // zeroes OneHit and TwoHit so the next rally's hit tests start fresh, increments jj and
        // starts ReloadGame.
        DefenceScript.passorJump = false;
        gameStart = false;
        ReciveAI.ssd = true;
        calcPoint = false;
        OneHit = 0;
        TwoHit = 0;
        ServeAI.enableServe = false;
        jj++;
        StartCoroutine(ReloadGame());
    }

    /// <summary>
    /// Stores state2 in the static state, then sets the flags on ps, sr, rs and df that match it.
    /// Each branch returns early, and a string matching no branch changes state only.
    /// </summary>
    public static void changeStateHome(string state2)
    {
        state = state2;
        if (state2 == "serve")
        {
            ps.ActicAttack = false;
            ps.ActicPassor = false;
            sr.enableServe = true;
            rs.activeRecive = false;
            df.enableDeffence = false;
            df.allowDeffence = false;
            return;
        }
        if (state2 == "recive")
        {
            ps.ActicAttack = false;
            ps.ActicPassor = false;
            sr.enableServe = false;
            rs.activeRecive = true;
            df.enableDeffence = false;
            df.allowDeffence = false;
            return;
        }
        if (state2 == "passor")
        {
            ps.ActicAttack = false;
            sr.enableServe = false;
            ps.ActicPassor = true;
            rs.activeRecive = false;
            df.enableDeffence = false;
            df.allowDeffence = false;
            return;
        }
        // The "deffence" branch leaves df.allowDeffence untouched, and the "attack" branch leaves
        // rs.activeRecive untouched, so those keep whatever the previous state set.
        if (state2 == "deffence")
        {
            ps.ActicAttack = false;
            df.enableDeffence = true;
            sr.enableServe = false;
            ps.ActicPassor = false;
            rs.activeRecive = false;
            return;
        }
        // "attack" is the only branch that sets ps.ActicAttack true; every other named state sets
        // it false.
        if (state2 == "attack")
        {
            ps.ActicAttack = true;
            df.enableDeffence = false;
            sr.enableServe = false;
            ps.ActicPassor = false;
            df.allowDeffence = false;
        }
    }
}
