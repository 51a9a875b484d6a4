/*
 * Drives player one's character each frame in four stages that run in turn inside one Update call.
 * First, an automatic walk toward xMove ends in an idle or Sad pose. Second, a touch reader turns
 * one-, two- or three-finger vertical swipes into a PassorScriptP1 state or a startRecive call.
 * Third, a one-finger horizontal drag walks the character within court limits and reports its
 * position to the other device. Fourth, a one-shot hand-off calls passRun when ReciveOk is set.
 * The stages share fingerStart, fingerEnd, powerU and powerD, so one touch can feed two stages in
 * the same frame, and each branch that sets Idle_ON, Walk_F and Walk_B leaves at most one of them
 * true.
 */
using UnityEngine;

public partial class ReciveScriptP1 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // While startMovehappy is set, the character steps toward xMove on the side named by
        // disBall and then settles according to startHappyanim. This stage reads no touch input,
        // so it runs alongside the gesture and drag stages below.
        if (startMovehappy)
        {
            // x is the signed distance from xMove. For example, position 5 and xMove 2 give x = 3,
            // so with disBall "left" the first branch keeps walking left until x drops below 0.
            float x = transform.position.x - xMove;
            // Both sides run the same logic; only the Walk_F or Walk_B flag chosen for a given
            // screen direction is swapped between them.
            if (ControlScriptP1.player1 == "left")
            {
                // A set Fall flag sends control to the settle branch below even when the character
                // is far from xMove, as does a disBall that is neither "left" nor "right".
                if (x >= 0 && disBall == "left" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    // The target is 3 units away, but MoveTowards caps each step at Time.deltaTime
                    // * 5, so the character moves 5 units per second. At 0.02 seconds per frame
                    // that is 0.1 per frame, or 30 frames to close a gap of 3. Because x is tested
                    // before the step, the character can pass xMove by less than one step before x
                    // changes sign.
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3.0f, transform.position.y),
                                                            Time.deltaTime * 5.0f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                    GetComponent<Animator>().SetBool("Walk_F", true);
                }
                else if (x <= 0 && disBall == "right" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3.0f, transform.position.y),
                                                             Time.deltaTime * 5.0f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                    GetComponent<Animator>().SetBool("Walk_B", true);
                }
                else
                {
                    // In the settle branch, 0 holds the idle pose and keeps the stage running. A
                    // value of 1 holds idle for this frame and then advances to 2. A value of 2
                    // sets Sad and ends the stage, so a value of 1 gives exactly one idle frame
                    // before Sad.
                    if (startHappyanim == 0)
                    {
                        if (!GetComponent<Animator>().GetBool("Idle_ON"))
                        {
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                    }
                    else if (startHappyanim == 1)
                    {
                        if (!GetComponent<Animator>().GetBool("Idle_ON"))
                        {
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                        startHappyanim = 2;
                    }
                    else if (startHappyanim == 2)
                    {
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Walk_F", false);
                        GetComponent<Animator>().SetBool("Walk_B", false);
                        GetComponent<Animator>().SetBool("Sad", true);
                        // This line and its mirror on the other side are the only places in this
                        // method that clear startMovehappy. With startHappyanim at 0, the stage
                        // keeps running every frame.
                        startMovehappy = false;
                    }

                }
            }
            else
            {
                if (x >= 0 && disBall == "left" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3.0f, transform.position.y),
                                                             Time.deltaTime * 5.0f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_B", true);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                }
                else if (x <= 0 && disBall == "right" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3.0f, transform.position.y),
                                                             Time.deltaTime * 5.0f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_F", true);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                }
                else
                {
                    if (startHappyanim == 0)
                    {
                        if (!GetComponent<Animator>().GetBool("Idle_ON"))
                        {
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                    }
                    else if (startHappyanim == 1)
                    {
                        if (!GetComponent<Animator>().GetBool("Idle_ON"))
                        {
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                        startHappyanim = 2;
                    }
                    else if (startHappyanim == 2)
                    {
                        GetComponent<Animator>().SetBool("Idle_ON", false);
                        GetComponent<Animator>().SetBool("Walk_F", false);
                        GetComponent<Animator>().SetBool("Walk_B", false);
                        GetComponent<Animator>().SetBool("Sad", true);
                        startMovehappy = false;
                    }

                }
            }
        }

        // The gesture stage runs while a receive or attack window is open. activeRecive decides
        // the outcome of a swipe: either it sets PassorScriptP1.state and runs the receive
        // sequence, or it only starts startRecive with the gesture name after 0.1 seconds.
        if (activeRecive || activeAttack)
        {
            // OneHit below 3, a started game and oneAclick must all hold. Otherwise no finger data
            // is updated, and a half-read gesture keeps its flags until these conditions hold
            // again.
            if (ControlScriptP1.OneHit < 3 && ControlScriptP1.gameStart && oneAclick)
            {
                // This path also keeps control while threeTouch is set and fewer fingers remain.
                // Lifting fingers one by one therefore ends the gesture here, and it never falls
                // through to the two- or one-finger paths.
                if (Input.touchCount == 3 || (threeTouch && Input.touchCount <= 3))
                {
                    if (Input.touchCount == 3)
                    {
                        // Start points are captured only in the frame the third finger lands, at
                        // touch index 2 in the Began phase. Fingers placed earlier are measured
                        // from that moment, and checkThreeTouch starts at 3 to count lifted
                        // fingers.
                        if (Input.GetTouch(2).phase == TouchPhase.Began)
                        {
                            fingerStart = Input.GetTouch(0).position;
                            fingerEnd = Input.GetTouch(0).position;

                            fingerStart2 = Input.GetTouch(1).position;
                            fingerEnd2 = Input.GetTouch(1).position;

                            fingerStart3 = Input.GetTouch(2).position;
                            fingerEnd3 = Input.GetTouch(2).position;
                            threeTouch = true;
                            twoTouch = false;
                            checkThreeTouch = 3;
                            // Both powers are cleared when the third finger lands, as in the
                            // two-finger and one-finger paths, so only this gesture feeds the
                            // later comparisons.
                            powerU = 0;
                            powerD = 0;
                        }
                        // Power grows only in frames where all three fingers report Moved. Each
                        // finger's whole offset from its start point is added again in every such
                        // frame, so power grows with both distance and the number of moving
                        // frames.
                        if (Input.GetTouch(0).phase == TouchPhase.Moved)
                        {
                            if (Input.GetTouch(1).phase == TouchPhase.Moved)
                            {
                                if (Input.GetTouch(2).phase == TouchPhase.Moved)
                                {
                                    fingerEnd = Input.GetTouch(0).position;
                                    fingerEnd2 = Input.GetTouch(1).position;
                                    fingerEnd3 = Input.GetTouch(2).position;
                                    // Screen.height / 200 is integer division. On a 1080-pixel
                                    // screen it is 5, so a finger 50 pixels above its start adds
                                    // round(50 / 5) * 10.1 = 101 to powerU in that frame. A finger
                                    // with no vertical offset adds to neither power.
                                    if (fingerEnd.y - fingerStart.y > 0)
                                    {
                                        powerU += (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    else if (fingerEnd.y - fingerStart.y < 0)
                                    {
                                        powerD += (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                                    }

                                    if (fingerEnd2.y - fingerStart2.y > 0)
                                    {
                                        powerU += (Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    else if (fingerEnd2.y - fingerStart2.y < 0)
                                    {
                                        powerD += (Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 10.1f);
                                    }

                                    if (fingerEnd3.y - fingerStart3.y > 0)
                                    {
                                        powerU += (Mathf.Round((fingerEnd3.y - fingerStart3.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    else if (fingerEnd3.y - fingerStart3.y < 0)
                                    {
                                        powerD += (Mathf.Round((fingerStart3.y - fingerEnd3.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                }
                            }
                        }
                        // Each lifted finger clears its points and lowers checkThreeTouch. While
                        // all three fingers are still counted, no decision is made.
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;
                            checkThreeTouch--;
                        }
                        if (Input.GetTouch(1).phase == TouchPhase.Ended)
                        {
                            fingerStart2 = Vector2.zero;
                            fingerEnd2 = Vector2.zero;
                            checkThreeTouch--;
                        }
                        if (Input.GetTouch(2).phase == TouchPhase.Ended)
                        {
                            fingerStart3 = Vector2.zero;
                            fingerEnd3 = Vector2.zero;
                            checkThreeTouch--;
                        }
                    }
                    else if (Input.touchCount == 2)
                    {
                        // With two fingers left, checkThreeTouch is reset to 2 each frame and
                        // lowered for each finger lifting now. If both lift together it reaches 0,
                        // and the final else branch decides next frame. If only one lifts it stays
                        // at 1, and the one-finger wait below decides.
                        checkThreeTouch = 2;
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            checkThreeTouch--;
                        }
                        if (Input.GetTouch(1).phase == TouchPhase.Ended)
                        {
                            checkThreeTouch--;
                        }
                    }
                    else if (checkThreeTouch > 0)
                    {
                        // If no touches remain while checkThreeTouch is still positive, the
                        // gesture ends with no decision and its collected power is not used.
                        if (Input.touchCount == 0)
                        {
                            checkThreeTouch = 0;
                            threeTouch = false;
                        }
                        else if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {

                            // The last finger's lift makes the decision. With activeRecive, more
                            // up than down power gives "poshtKh"; otherwise any down power gives
                            // "poshtKhDown", so equal non-zero powers pick "poshtKhDown". Without
                            // activeRecive, the winning direction needs power over 20, which is at
                            // least two steps of 10.1: 20.2 / 10 = 2.02 passes, but 10.1 / 10 =
                            // 1.01 does not.
                            if (powerU > powerD && activeRecive)
                            {
                                // The receive path first clears activeAttack, sets the state and
                                // raises active, then runs typeRecive, and only after that reads
                                // the delay from getTime. active keeps the drag stage below from
                                // walking the character unless allowBeforRecive is also set.
                                activeAttack = false;
                                PassorScriptP1.state = "poshtKh";
                                active = true;
                                typeRecive();
                                var statTime = getTime();
                                // reciveRun1 marks that a receive has started. The drag stage
                                // clears it together with active when a new touch lands while
                                // allowBeforRecive is set.
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", statTime));
                            }
                            else if (powerD > 0 && activeRecive)
                            {
                                activeAttack = false;
                                PassorScriptP1.state = "poshtKhDown";
                                active = true;
                                typeRecive();
                                var statTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", statTime));
                            }
                            else if (powerU > powerD && (powerU / 10) > 2)
                            {

                                // Without an open receive, the gesture name itself goes to
                                // startRecive with a fixed 0.1-second delay, and this branch
                                // changes no flags.
                                StartCoroutine(startRecive("poshtKh", 0.1f));
                            }
                            else if (powerU < powerD && (powerD / 10) > 2)
                            {

                                StartCoroutine(startRecive("poshtKhDown", 0.1f));
                            }
                            // The counters are reset whatever was decided, so later frames use
                            // this path only if three fingers are down again.
                            checkThreeTouch = 0;
                            threeTouch = false;
                        }
                    }
                    else
                    {
                        // This branch is reached when threeTouch is still set but checkThreeTouch
                        // is 0, for example after the last fingers lift in the same frame. The
                        // same decision runs at once, and only threeTouch is cleared.
                        if (powerU > powerD && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "poshtKh";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerD > 0 && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "poshtKhDown";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {

                            StartCoroutine(startRecive("poshtKh", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {

                            StartCoroutine(startRecive("poshtKhDown", 0.1f));
                        }
                        threeTouch = false;
                    }
                }
                else if (Input.touchCount == 2 || (twoTouch && Input.touchCount <= 2))
                {
                    // The two-finger path is built like the three-finger one. It is tried only
                    // when the three-finger test fails, it keeps control while twoTouch is set,
                    // and it captures both fingers when the second one lands.
                    if (Input.touchCount == 2)
                    {
                        if (Input.GetTouch(1).phase == TouchPhase.Began)
                        {
                            fingerStart = Input.GetTouch(0).position;
                            fingerEnd = Input.GetTouch(0).position;

                            fingerStart2 = Input.GetTouch(1).position;
                            fingerEnd2 = Input.GetTouch(1).position;
                            twoTouch = true;
                            checkTwoTouch = 2;
                            powerU = 0;
                            powerD = 0;
                        }
                        if (Input.GetTouch(0).phase == TouchPhase.Moved)
                        {
                            if (Input.GetTouch(1).phase == TouchPhase.Moved)
                            {
                                fingerEnd = Input.GetTouch(0).position;
                                fingerEnd2 = Input.GetTouch(1).position;
                                if (fingerEnd.y - fingerStart.y > 0)
                                {
                                    // This uses the same scaling as the three-finger path: 28
                                    // pixels on an 800-pixel screen gives round(28 / 4) * 10.1 =
                                    // 70.7.
                                    powerU += (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                                }
                                else if (fingerEnd.y - fingerStart.y < 0)
                                {
                                    powerD += (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                                }

                                if (fingerEnd2.y - fingerStart2.y > 0)
                                {
                                    powerU += (Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 10.1f);
                                }
                                else if (fingerEnd2.y - fingerStart2.y < 0)
                                {
                                    powerD += (Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 10.1f);
                                }
                            }
                        }
                        // checkTwoTouch starts at 2 and drops for each lifted finger. When both
                        // lift together it reaches 0, and the final else branch decides next
                        // frame.
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;
                            checkTwoTouch--;
                        }
                        if (Input.GetTouch(1).phase == TouchPhase.Ended)
                        {
                            fingerStart2 = Vector2.zero;
                            fingerEnd2 = Vector2.zero;
                            checkTwoTouch--;
                        }
                    }
                    else if (checkTwoTouch > 0)
                    {
                        // With one finger left, the decision waits for that finger to lift.
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {

                            // Unlike the three-finger path, both receive choices here need one
                            // power strictly larger, so equal powers start nothing. Up gives
                            // "simpleSp2" and down gives "fastSp2".
                            if (powerU > powerD && activeRecive)
                            {
                                activeAttack = false;
                                PassorScriptP1.state = "simpleSp2";
                                active = true;
                                typeRecive();
                                var statTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", statTime));
                            }
                            else if (powerU < powerD && activeRecive)
                            {
                                activeAttack = false;
                                PassorScriptP1.state = "fastSp2";
                                active = true;
                                typeRecive();
                                var statTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", statTime));
                            }
                            else if (powerU > powerD && (powerU / 10) > 2)
                            {

                                StartCoroutine(startRecive("simpleSp2", 0.1f));
                            }
                            else if (powerU < powerD && (powerD / 10) > 2)
                            {

                                StartCoroutine(startRecive("fastSp2", 0.1f));
                            }
                            checkTwoTouch = 0;
                            twoTouch = false;
                        }
                    }
                    else
                    {
                        // This branch is reached once twoTouch is set, checkTwoTouch is 0 and at
                        // most one finger remains, as after both fingers lift in one frame.
                        if (powerU > powerD && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "simpleSp2";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerU < powerD && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "fastSp2";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {

                            StartCoroutine(startRecive("simpleSp2", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {

                            StartCoroutine(startRecive("fastSp2", 0.1f));
                        }
                        twoTouch = false;
                    }
                }
                else if (Input.touchCount == 1)
                {
                    // The one-finger path resets both powers when the finger lands, so each single
                    // swipe is judged on its own.
                    if (Input.GetTouch(0).phase == TouchPhase.Began)
                    {
                        fingerStart = Input.GetTouch(0).position;
                        fingerEnd = Input.GetTouch(0).position;
                        powerU = 0;
                        powerD = 0;
                    }
                    if (Input.GetTouch(0).phase == TouchPhase.Moved)
                    {
                        fingerEnd = Input.GetTouch(0).position;
                        // Only mostly vertical moves count here: a horizontal offset of 40 with a
                        // vertical offset of 30 adds nothing, and the drag stage handles that move
                        // instead. When the drag stage also runs, it resets fingerStart on every
                        // Moved frame, so each later frame here adds only the latest movement.
                        if (Mathf.Abs(fingerStart.x - fingerEnd.x) < Mathf.Abs(fingerStart.y - fingerEnd.y))
                        {
                            if (fingerEnd.y - fingerStart.y > 0)
                            {
                                powerU += (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                            }
                            else if (fingerEnd.y - fingerStart.y < 0)
                            {
                                powerD += (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                            }
                        }
                    }
                    if (Input.GetTouch(0).phase == TouchPhase.Ended)
                    {
                        fingerStart = Vector2.zero;
                        fingerEnd = Vector2.zero;

                        // The receive choices need a power over 2, which one step of 10.1 already
                        // meets. Without activeRecive the power must exceed 20, as in the
                        // multi-finger paths. A tap with no vertical movement leaves both powers
                        // at 0 and starts nothing.
                        if (powerU > powerD && powerU > 2 && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "simpleSp1";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerU < powerD && powerD > 2 && activeRecive)
                        {
                            activeAttack = false;
                            PassorScriptP1.state = "fastSp1";
                            active = true;
                            typeRecive();
                            var statTime = getTime();
                            reciveRun1 = true;
                            StartCoroutine(startRecive("step1", statTime));
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {

                            StartCoroutine(startRecive("simpleSp1", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {

                            StartCoroutine(startRecive("fastSp1", 0.1f));
                        }
                    }
                }
            }
        }

        // In the drag stage, with exactly one finger down, a mostly horizontal drag walks the
        // character. This needs ControlScriptP1.state to be "deffence", "recive" or "passor", and
        // either no receive active or allowBeforRecive set.
        if (ControlScriptP1.gameStart)
        {
            if ((ControlScriptP1.state == "deffence" || ControlScriptP1.state == "recive" || ControlScriptP1.state == "passor") &&
                (!active || allowBeforRecive) && Input.touchCount == 1)
            {
                if (Input.touchCount == 1)
                {
                    if (Input.GetTouch(0).phase == TouchPhase.Began)
                    {
                        fingerStart = Input.GetTouch(0).position;
                        fingerEnd = Input.GetTouch(0).position;
                        // A new touch during a started receive that allows early movement clears
                        // reciveRun1, allowBeforRecive and active together. From then on the
                        // character walks freely, and the allowance is used up.
                        if (reciveRun1 && allowBeforRecive)
                        {
                            reciveRun1 = false;
                            allowBeforRecive = false;
                            active = false;

                        }
                    }
                    if (Input.GetTouch(0).phase == TouchPhase.Moved)
                    {
                        fingerEnd = Input.GetTouch(0).position;
                        // Only moves with more horizontal than vertical offset walk the character;
                        // vertical moves are left to the gesture stage.
                        if (Mathf.Abs(fingerStart.x - fingerEnd.x) > Mathf.Abs(fingerStart.y - fingerEnd.y))
                        {
                            // For the left-side player, moving right is allowed up to
                            // PassorScriptP1.startPosition.x. Moving left is allowed down to
                            // startPosition.x - 9.8 but never below -26.0 + 34.4 = 8.4. For
                            // example, with startPosition.x at 15 the range is 8.4 to 15, because
                            // 5.2 is below that floor.
                            if (ControlScriptP1.player1 == "left")
                            {
                                if (fingerEnd.x - fingerStart.x > 0 && transform.position.x <= PassorScriptP1.startPosition.x &&
                                    !GetComponent<Animator>().GetBool("Fall"))
                                {
                                    // While Time.deltaTime * speedmove stays under 3, the
                                    // character moves speedmove units per second whatever the
                                    // finger distance. The limit is tested before the step, so the
                                    // character can pass it by up to one step.
                                    transform.position = Vector2.MoveTowards
                                    (transform.position, new Vector2(
                                           transform.position.x + 3.0f, transform.position.y),
                                                            Time.deltaTime * speedmove);
                                    GetComponent<Animator>().SetBool("Idle_ON", false);
                                    GetComponent<Animator>().SetBool("Walk_F", true);
                                    GetComponent<Animator>().SetBool("Walk_B", false);
                                    // ReciveP2.libPos is updated in every walking frame, whereas
                                    // the network message below is sent only while send2p is set.
                                    ReciveP2.libPos = transform.position;
                                    // send2p limits network traffic. It is cleared after one
                                    // message, and AnimPlay starts with "libAgain" and 0.5, so
                                    // later walking frames send nothing until send2p is set again.
                                    // The message tag follows the walk flag just set: "wf" goes
                                    // with Walk_F and "wb" with Walk_B.
                                    if (send2p)
                                    {
                                        // When typeTwoPlayers is 1, the message is queued in
                                        // coiCreScript.messageBuffer under a key from getKeyBuffer
                                        // and wrapped in "@$" and "#@". Any other value sends the
                                        // bare text at once through SendWifiDirectMessage. Both
                                        // forms carry the tag, x and y separated by ">".
                                        if (typeTwoPlayers == 1)
                                        {
                                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$wf>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                        }
                                        else
                                        {
                                            coiCreScript.SendWifiDirectMessage("wf>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                        }
                                        send2p = false;
                                        StartCoroutine(AnimPlay("libAgain", 0.5f));
                                    }

                                }
                                else if (fingerEnd.x - fingerStart.x < 0 && transform.position.x >=
                                         PassorScriptP1.startPosition.x - 9.8f && transform.position.x >= (-26.0f + 34.4f) &&
                                         !GetComponent<Animator>().GetBool("Fall"))
                                {
                                    transform.position = Vector2.MoveTowards
                                    (transform.position, new Vector2(
                                           transform.position.x - 3.0f, transform.position.y),
                                        Time.deltaTime * speedmove);
                                    GetComponent<Animator>().SetBool("Idle_ON", false);
                                    GetComponent<Animator>().SetBool("Walk_B", true);
                                    GetComponent<Animator>().SetBool("Walk_F", false);
                                    ReciveP2.libPos = transform.position;
                                    if (send2p)
                                    {
                                        if (typeTwoPlayers == 1)
                                        {
                                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$wb>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                        }
                                        else
                                        {
                                            coiCreScript.SendWifiDirectMessage("wb>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                        }
                                        send2p = false;
                                        StartCoroutine(AnimPlay("libAgain", 0.5f));
                                    }
                                }

                            }
                            else
                            {
                                // For the right-side player the limits mirror the left: moving
                                // right is allowed up to startPosition.x + 9.8 and never past 4.4
                                // + 23.6 = 28.0. Moving left is allowed down to startPosition.x.
                                if (fingerEnd.x - fingerStart.x > 0 && transform.position.x <= PassorScriptP1.startPosition.x + 9.8f &&
                                         transform.position.x <= 4.4f + 23.6f && !GetComponent<Animator>().GetBool("Fall"))
                                {
                                    transform.position = Vector2.MoveTowards
                                    (transform.position, new Vector2(
                                            transform.position.x + 3.0f, transform.position.y),
                                                             Time.deltaTime * speedmove);
                                    GetComponent<Animator>().SetBool("Idle_ON", false);
                                    GetComponent<Animator>().SetBool("Walk_F", false);
                                    GetComponent<Animator>().SetBool("Walk_B", true);
                                    ReciveP2.libPos = transform.position;
                                    if (send2p)
                                    {
                                        if (typeTwoPlayers == 1)
                                        {
                                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$wb>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                        }
                                        else
                                        {
                                            coiCreScript.SendWifiDirectMessage("wb>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                        }
                                        send2p = false;
                                        StartCoroutine(AnimPlay("libAgain", 0.5f));
                                    }

                                }
                                else if (fingerEnd.x - fingerStart.x < 0 && transform.position.x >=
                                         PassorScriptP1.startPosition.x && !GetComponent<Animator>().GetBool("Fall"))
                                {
                                    transform.position = Vector2.MoveTowards
                                    (transform.position, new Vector2(
                                        transform.position.x - 3.0f, transform.position.y),
                                         Time.deltaTime * speedmove);
                                    GetComponent<Animator>().SetBool("Idle_ON", false);
                                    GetComponent<Animator>().SetBool("Walk_B", false);
                                    GetComponent<Animator>().SetBool("Walk_F", true);
                                    ReciveP2.libPos = transform.position;
                                    if (send2p)
                                    {
                                        if (typeTwoPlayers == 1)
                                        {
                                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$wf>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                        }
                                        else
                                        {
                                            coiCreScript.SendWifiDirectMessage("wf>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                        }
                                        send2p = false;
                                        StartCoroutine(AnimPlay("libAgain", 0.5f));
                                    }
                                }


                            }
                        }
                        // fingerStart moves to the current point on each Moved frame, so the next
                        // frame compares only that frame's movement. A drag that turns from
                        // horizontal to vertical is judged by its latest motion, not its total.
                        fingerStart = Input.GetTouch(0).position;
                    }
                    // A finger held still stops the walk. "lid" is sent only on the change from
                    // walking to idle and only while send2p is set; the idle flags are then
                    // applied in every such frame.
                    if ((Input.GetTouch(0).phase == TouchPhase.Stationary && !GetComponent<Animator>().GetBool("Fall")))
                    {
                        if (!GetComponent<Animator>().GetBool("Idle_ON"))
                        {
                            ReciveP2.libPos = transform.position;
                            if (send2p)
                            {
                                if (typeTwoPlayers == 1)
                                {
                                    coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$lid>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                }
                                else
                                {
                                    coiCreScript.SendWifiDirectMessage("lid>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                }
                                send2p = false;
                                StartCoroutine(AnimPlay("libAgain", 0.5f));
                            }
                        }
                        GetComponent<Animator>().SetBool("Idle_ON", true);
                        GetComponent<Animator>().SetBool("Walk_F", false);
                        GetComponent<Animator>().SetBool("Walk_B", false);
                    }
                    // Lifting the finger also stops the walk. This "lid" message does not check
                    // send2p, so the stop is reported even right after a walk message cleared
                    // send2p.
                    if ((Input.GetTouch(0).phase == TouchPhase.Ended))
                    {
                        fingerStart = Vector2.zero;
                        fingerEnd = Vector2.zero;
                        if (!GetComponent<Animator>().GetBool("Fall"))
                        {
                            if (!GetComponent<Animator>().GetBool("Idle_ON"))
                            {
                                ReciveP2.libPos = transform.position;
                                if (typeTwoPlayers == 1)
                                {
                                    coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$lid>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                                }
                                else
                                {
                                    coiCreScript.SendWifiDirectMessage("lid>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                                }

                            }
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                    }
                }
            }
            else if (ControlScriptP1.gameStart && !active)
            {
                // This is the fallback when the drag stage does not apply and no receive is
                // active, for example with no finger or two fingers down. Unless Fall is set, the
                // character returns to idle and reports "lid" once on the change. The Receive,
                // Stand, Foot, Dive_F and Dive_B flags are cleared every frame.
                if (!GetComponent<Animator>().GetBool("Fall"))
                {
                    if (!GetComponent<Animator>().GetBool("Idle_ON"))
                    {
                        ReciveP2.libPos = transform.position;
                        if (typeTwoPlayers == 1)
                        {
                            coiCreScript.messageBuffer.Add(getKeyBuffer(), "@$lid>" + string.Format("{0:0.##}", transform.position.x.ToString()) + ">" + string.Format("{0:0.##}", transform.position.y.ToString()) + "#@");
                        }
                        else
                        {
                            coiCreScript.SendWifiDirectMessage("lid>" + transform.position.x.ToString() + ">" + transform.position.y.ToString());
                        }
                    }
                    GetComponent<Animator>().SetBool("Idle_ON", true);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                    GetComponent<Animator>().SetBool("Receive", false);
                    GetComponent<Animator>().SetBool("Stand", false);
                    GetComponent<Animator>().SetBool("Foot", false);
                    GetComponent<Animator>().SetBool("Dive_F", false);
                    GetComponent<Animator>().SetBool("Dive_B", false);
                }

            }
        }
        // ReciveOk causes one hand-off each time it is set: firstRecive is cleared, stateP2
        // becomes "recive" and passRun gets ball. The flag is then cleared so the hand-off does
        // not repeat next frame.
        if (ReciveOk)
        {
            // When serveAIHit is set, CameraScriptP1.comballx ends this block at 0 and serveAIHit
            // is cleared, so this runs once each time it is set.
            if (serveAIHit)
            {
                if (CameraScriptP1.comballx > 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        CameraScriptP1.comballx -= 0.1f;
                    }
                }
                CameraScriptP1.comballx = 0;

                serveAIHit = false;
            }
            firstRecive = false;
            ControlScriptP1.stateP2 = "recive";
            passRun(ball);
            ReciveOk = false;

        }
    }

}
