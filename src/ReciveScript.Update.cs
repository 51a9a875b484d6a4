/*
 * Drives one player character each frame from touch input: an optional scripted walk toward xMove
 * that ends in a Sad pose, a multi-finger swipe reader that turns vertical finger travel into up
 * and down power and starts a receive or attack through the startRecive coroutine, one-finger
 * horizontal walking inside court limits with replay recording, an idle reset, and a one-shot
 * handoff when ReciveOk is raised. The gesture reader and the walk code share fingerStart and
 * fingerEnd and run in that order within a frame, so the walk code's reset of fingerStart affects
 * the next frame's power reading. getTime turns TimeRecive and the chosen state into a start delay
 * plus an animation speed in speedAnim for startRecive, and fixRecive starts a receive at once
 * with no delay. The active, reciveRun1 and allowBeforRecive flags link these paths: while active
 * is set the idle reset is skipped, and walking is skipped unless allowBeforRecive is on.
 */
using UnityEngine;

public partial class ReciveScript : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Scripted walk that runs only while startMovehappy is set: the character steps toward the
        // x stored in xMove, in the direction named by disBall, then settles in idle and, once
        // startHappyanim reaches 1, moves on to the Sad pose and turns itself off. Walking is
        // skipped while the Animator's Fall flag is on.
        if (startMovehappy)
        {
            // DDD is the signed gap to the target; for example x = 12 and xMove = 10 give DDD = 2,
            // so with disBall "left" the first branch walks left until the gap drops below zero.
            float DDD = transform.position.x - xMove;
            // Both sides run the same movement; only the Walk_F and Walk_B flags are swapped, so
            // on the "left" side a step toward smaller x plays the forward walk and on the other
            // side it plays the backward walk.
            if (ControlScript.player1 == "left")
            {
                if (DDD >= 0 && disBall == "left" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    // The target is a fixed 3 units away, so MoveTowards moves by the full step of
                    // Time.deltaTime * 5, that is 5 units per second, unless a frame is longer
                    // than 0.6 seconds.
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3f, transform.position.y), Time.deltaTime * 5f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                    GetComponent<Animator>().SetBool("Walk_F", true);
                }
                else if (DDD <= 0 && disBall == "right" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3f, transform.position.y), Time.deltaTime * 5f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                    GetComponent<Animator>().SetBool("Walk_B", true);
                }
                else if (startHappyanim == 0)
                {
                    // When not walking, startHappyanim selects the finishing stage: 0 holds idle
                    // for as long as it stays 0, 1 sets idle for one frame and advances to 2, and
                    // 2 plays Sad. The Idle_ON check keeps the three flags from being rewritten
                    // every frame once idle is already set.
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
                    // Advancing here means the Sad stage runs on the next frame, not this one, so
                    // idle is shown for at least one frame.
                    startHappyanim = 2;
                }
                else if (startHappyanim == 2)
                {
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                    // Clearing startMovehappy ends this block, so Sad is set once and the walk
                    // does not restart until startMovehappy is set again.
                    GetComponent<Animator>().SetBool("Sad", true);
                    startMovehappy = false;
                }

            }
            else
            {
                // Same stages as the "left" side above with Walk_F and Walk_B exchanged.
                if (DDD >= 0 && disBall == "left" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3f, transform.position.y), Time.deltaTime * 5f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_B", true);
                    GetComponent<Animator>().SetBool("Walk_F", false);
                }
                else if (DDD <= 0 && disBall == "right" && !GetComponent<Animator>().GetBool("Fall"))
                {
                    transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3f, transform.position.y), Time.deltaTime * 5f);
                    GetComponent<Animator>().SetBool("Idle_ON", false);
                    GetComponent<Animator>().SetBool("Walk_F", true);
                    GetComponent<Animator>().SetBool("Walk_B", false);
                }
                else if (startHappyanim == 0)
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

        }//only for enjoying and happy score 1



        // Gesture reading for a receive or an attack. It runs while either activeRecive or
        // activeAttack is set, the game has started, OneHit is below 3 and oneAclick is on. The
        // number of fingers decides the shot family: three fingers give poshtKh or poshtKhDown,
        // two give simpleSp2 or fastSp2, one gives simpleSp1 or fastSp1.
        if (activeRecive || activeAttack)
        {
            if (ControlScript.OneHit < 3 && ControlScript.gameStart)
            {
                if (oneAclick)
                {
                    // The three-finger branch is entered either with exactly three touches or,
                    // after a three-finger gesture has started (threeTouch), with fewer, so the
                    // release of the last fingers is still handled here rather than by the two- or
                    // one-finger branches.
                    if (Input.touchCount == 3 || (threeTouch && Input.touchCount <= 3))
                    {
                        if (Input.touchCount == 3)//starting whit 3 fingerStart then count finger to 1
                        {
                            // A new gesture starts only when the third finger begins; start and
                            // end positions of all three are recorded, the two-finger gesture is
                            // cancelled and the power totals are zeroed, so power from an earlier
                            // gesture does not carry over.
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
                                // checkThreeTouch counts fingers still down and is lowered by one
                                // for each finger that ends.
                                checkThreeTouch = 3;
                                powerU = 0;//u=up---D=down*******to determine finge up---down
                                powerD = 0;
                            }

                            // Power is added only on frames where all three fingers report Moved;
                            // if any one is still, that frame adds nothing.
                            if (Input.GetTouch(0).phase == TouchPhase.Moved)//geting finger power up  and down
                            {
                                if (Input.GetTouch(1).phase == TouchPhase.Moved)
                                {
                                    if (Input.GetTouch(2).phase == TouchPhase.Moved)
                                    {
                                        fingerEnd = Input.GetTouch(0).position;
                                        fingerEnd2 = Input.GetTouch(1).position;
                                        fingerEnd3 = Input.GetTouch(2).position;
                                        // fingerStart is not moved during the gesture, so each
                                        // Moved frame adds the full travel since the start, not
                                        // the travel since the last frame. Screen.height / 200 is
                                        // integer division: on a 1080-pixel screen it is 5, so a
                                        // finger 52 pixels above its start rounds 10.4 to 10 and
                                        // adds 10 * 10.1 = 101 to powerU. Upward travel goes to
                                        // powerU and downward to powerD.
                                        if ((fingerEnd.y - fingerStart.y) > 0)
                                        {
                                            powerU = powerU + (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                        else if ((fingerEnd.y - fingerStart.y) < 0)
                                        {
                                            powerD = powerD + (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                        if ((fingerEnd2.y - fingerStart2.y) > 0)
                                        {
                                            powerU = powerU + (Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                        else if ((fingerEnd2.y - fingerStart2.y) < 0)
                                        {
                                            powerD = powerD + (Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                        if ((fingerEnd3.y - fingerStart3.y) > 0)
                                        {
                                            powerU = powerU + (Mathf.Round((fingerEnd3.y - fingerStart3.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                        else if ((fingerEnd3.y - fingerStart3.y) < 0)
                                        {
                                            powerD = powerD + (Mathf.Round((fingerStart3.y - fingerEnd3.y) / (Screen.height / 200)) * 10.1f);
                                        }
                                    }
                                }

                            }

                            // A finger that ends has its positions zeroed and is taken off
                            // checkThreeTouch.
                            if (Input.GetTouch(0).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                fingerStart = Vector2.zero;
                                fingerEnd = Vector2.zero;
                                checkThreeTouch = checkThreeTouch - 1;
                            }
                            if (Input.GetTouch(1).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                fingerStart2 = Vector2.zero;
                                fingerEnd2 = Vector2.zero;
                                checkThreeTouch = checkThreeTouch - 1;
                            }
                            if (Input.GetTouch(2).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                fingerStart3 = Vector2.zero;
                                fingerEnd3 = Vector2.zero;
                                checkThreeTouch = checkThreeTouch - 1;
                            }

                        }
                        else if (Input.touchCount == 2)//starting whit 3 fingerStart then count finger to 2 then 1 
                        {
                            // With two fingers left the count is set back to 2 before subtracting
                            // the fingers that end in this frame, so it tracks the fingers
                            // actually down rather than the earlier tally.
                            checkThreeTouch = 2;
                            if (Input.GetTouch(0).phase == TouchPhase.Ended)
                            {
                                checkThreeTouch = checkThreeTouch - 1;
                            }
                            if (Input.GetTouch(1).phase == TouchPhase.Ended)
                            {
                                checkThreeTouch = checkThreeTouch - 1;
                            }
                        }
                        else if (checkThreeTouch > 0)
                        {
                            // All fingers lifted while checkThreeTouch is still positive cancels
                            // the gesture without any shot.
                            if (Input.touchCount == 0)
                            {
                                checkThreeTouch = 0f;
                                threeTouch = false;
                            }
                            else if (Input.GetTouch(0).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                // When the last finger ends, the result is chosen from the totals.
                                // With activeRecive set, more up than down gives a receive with
                                // PassorScript.state "poshtKh"; otherwise any down power gives
                                // "poshtKhDown", so equal nonzero totals count as down. If both
                                // totals are zero no receive starts, but the gesture flags are
                                // still reset below.
                                if (powerU > powerD && activeRecive)//u = up,    D=down***************to state recive the ball
                                {
                                    if (powerU > powerD && activeRecive)
                                    {
                                        PassorScript.state = "poshtKh";
                                        activeAttack = false;
                                        active = true;
                                        typeRecive();
                                        // getTime reads and changes TimeRecive and sets speedAnim,
                                        // and its result is the delay handed to the "step1"
                                        // coroutine; reciveRun1 is set so that a new touch in the
                                        // walking code can cancel this receive while
                                        // allowBeforRecive is on.
                                        float waitTime = getTime();
                                        reciveRun1 = true;
                                        StartCoroutine(startRecive("step1", waitTime));
                                    }



                                }
                                else if (powerD > 0f && activeRecive)
                                {
                                    if (powerD > 0f && activeRecive)
                                    {

                                        PassorScript.state = "poshtKhDown";
                                        activeAttack = false;
                                        active = true;
                                        typeRecive();
                                        float waitTime = getTime();
                                        reciveRun1 = true;
                                        StartCoroutine(startRecive("step1", waitTime));
                                    }



                                }
                                else if (powerU > powerD && powerU / 10 > 2)
                                {
                                    // Without activeRecive the shot name itself goes to
                                    // startRecive after 0.1 seconds. powerU / 10 > 2 needs more
                                    // than 20, which with steps of 10.1 means at least two rounded
                                    // units, for example 20.2.
                                    StartCoroutine(startRecive("poshtKh", 0.1f));
                                }
                                else if (powerU < powerD && powerD / 10 > 2)
                                {
                                    StartCoroutine(startRecive("poshtKhDown", 0.1f));
                                }
                                // Both gesture fields are cleared after the release so the next
                                // three-finger touch starts fresh.
                                checkThreeTouch = 0f;
                                threeTouch = false;

                            }
                        }
                        else
                        {
                            // Reached when checkThreeTouch has already fallen to zero or below,
                            // for example when the last two fingers end in the same frame; the
                            // next frame with one or no touch decides the shot with the same rules
                            // as above.
                            if (powerU > powerD && activeRecive)
                            {
                                PassorScript.state = "poshtKh";

                                activeAttack = false;
                                active = true;
                                typeRecive();
                                float waitTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", waitTime));
                            }
                            else if (powerD > 0f && activeRecive)
                            {
                                PassorScript.state = "poshtKhDown";
                                activeAttack = false;
                                active = true;
                                typeRecive();
                                float waitTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", waitTime));
                            }
                            else if (powerU > powerD && powerU / 10 > 2)
                            {
                                StartCoroutine(startRecive("poshtKh", 0.1f));
                            }
                            else if (powerU < powerD && powerD / 10 > 2)
                            {
                                StartCoroutine(startRecive("poshtKhDown", 0.1f));
                            }
                            // Only threeTouch is cleared here; checkThreeTouch is set again by the
                            // next gesture's start.
                            threeTouch = false;
                        }
                    }
                    else if (Input.touchCount == 2 || (twoTouch && Input.touchCount <= 2))
                    {
                        // Two-finger gesture, built the same way as the three-finger one but with
                        // its own twoTouch and checkTwoTouch state and the simpleSp2 and fastSp2
                        // shots. It is reached only when the three-finger branch is not taken.
                        if (Input.touchCount == 2)//starting whit 2 fingerStart then count finger to 1
                        {
                            // The gesture starts when the second finger begins; powers are zeroed
                            // here.
                            if (Input.GetTouch(1).phase == TouchPhase.Began)
                            {
                                fingerStart = Input.GetTouch(0).position;
                                fingerEnd = Input.GetTouch(0).position;
                                fingerStart2 = Input.GetTouch(1).position;
                                fingerEnd2 = Input.GetTouch(1).position;
                                twoTouch = true;
                                checkTwoTouch = 2;
                                powerU = 0;//u=up---D=down*******to determine finge up---down
                                powerD = 0;
                            }

                            // As in the three-finger case, power accrues only when both fingers
                            // move in the same frame and is measured from the fixed start
                            // positions.
                            if (Input.GetTouch(0).phase == TouchPhase.Moved)//geting finger power up  and down
                            {
                                if (Input.GetTouch(1).phase == TouchPhase.Moved)
                                {
                                    fingerEnd = Input.GetTouch(0).position;
                                    fingerEnd2 = Input.GetTouch(1).position;
                                    if ((fingerEnd.y - fingerStart.y) > 0)
                                    {
                                        powerU = powerU + (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    else if ((fingerEnd.y - fingerStart.y) < 0)
                                    {
                                        powerD = powerD + (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    if ((fingerEnd2.y - fingerStart2.y) > 0)
                                    {
                                        powerU = powerU + (Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                    else if ((fingerEnd2.y - fingerStart2.y) < 0)
                                    {
                                        powerD = powerD + (Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 10.1f);
                                    }
                                }

                            }

                            if (Input.GetTouch(0).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                fingerStart = Vector2.zero;
                                fingerEnd = Vector2.zero;
                                checkTwoTouch = checkTwoTouch - 1;
                            }
                            if (Input.GetTouch(1).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                fingerStart2 = Vector2.zero;
                                fingerEnd2 = Vector2.zero;
                                checkTwoTouch = checkTwoTouch - 1;
                            }
                        }
                        else if (checkTwoTouch > 0)
                        {
                            // The decision is made on the frame the remaining finger reports
                            // Ended.
                            if (Input.GetTouch(0).phase == TouchPhase.Ended)//starting this condition whit count 2
                            {
                                // Up beats down for "simpleSp2" and down beats up for "fastSp2";
                                // both comparisons are strict, so equal totals start no receive.
                                if (powerU > powerD && activeRecive)//u = up,    D=down***************to state recive the ball
                                {
                                    if (powerU > powerD && activeRecive)
                                    {
                                        PassorScript.state = "simpleSp2";

                                        activeAttack = false;
                                        active = true;
                                        typeRecive();
                                        float waitTime = getTime();
                                        reciveRun1 = true;
                                        StartCoroutine(startRecive("step1", waitTime));
                                    }



                                }
                                else if (powerU < powerD && activeRecive)
                                {
                                    if (powerU < powerD && activeRecive)
                                    {

                                        PassorScript.state = "fastSp2";
                                        activeAttack = false;
                                        active = true;
                                        typeRecive();
                                        float waitTime = getTime();
                                        reciveRun1 = true;
                                        StartCoroutine(startRecive("step1", waitTime));
                                    }



                                }
                                else if (powerU > powerD && powerU / 10 > 2)
                                {
                                    // Attack path as in the three-finger branch, with the same
                                    // more-than-20 threshold.
                                    StartCoroutine(startRecive("simpleSp2", 0.1f));
                                }
                                else if (powerU < powerD && powerD / 10 > 2)
                                {
                                    StartCoroutine(startRecive("fastSp2", 0.1f));
                                }
                                // Clearing both fields ends this gesture; the else branch below
                                // covers the case where the count reached zero first.
                                checkTwoTouch = 0f;
                                twoTouch = false;
                            }
                        }
                        else
                        {
                            // Fallback for a finished two-finger gesture whose count is zero or
                            // below, with the same shot rules.
                            if (powerU > powerD && activeRecive)
                            {
                                PassorScript.state = "simpleSp2";

                                activeAttack = false;
                                active = true;
                                typeRecive();
                                float waitTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", waitTime));
                            }
                            else if (powerU < powerD && activeRecive)
                            {
                                PassorScript.state = "fastSp2";
                                activeAttack = false;
                                active = true;
                                typeRecive();
                                float waitTime = getTime();
                                reciveRun1 = true;
                                StartCoroutine(startRecive("step1", waitTime));
                            }
                            else if (powerU > powerD && powerU / 10 > 2)
                            {
                                StartCoroutine(startRecive("simpleSp2", 0.1f));
                            }
                            else if (powerU < powerD && powerD / 10 > 2)
                            {
                                StartCoroutine(startRecive("fastSp2", 0.1f));
                            }
                            twoTouch = false;
                        }
                    }
                    else if (Input.touchCount == 1)//starting whit 1 fingerStart then count finger to 0
                    {
                        // Single-finger gesture; a new touch zeroes the powers and records the
                        // start.
                        if (Input.GetTouch(0).phase == TouchPhase.Began)
                        {
                            fingerStart = Input.GetTouch(0).position;
                            fingerEnd = Input.GetTouch(0).position;
                            powerU = 0;//u=up---D=down*******to determine finge up---down
                            powerD = 0;
                        }

                        if (Input.GetTouch(0).phase == TouchPhase.Moved)//geting finger power up  and down
                        {
                            fingerEnd = Input.GetTouch(0).position;
                            // Only moves that are more vertical than horizontal add power, which
                            // leaves sideways swipes to the walking code below. The walking code
                            // also runs in the same frame when active is off or allowBeforRecive
                            // is set, and it moves fingerStart to the current position on every
                            // Moved frame, so in that case each frame here measures only the
                            // travel since the previous frame.
                            if (Mathf.Abs(fingerStart.x - fingerEnd.x) < Mathf.Abs(fingerStart.y - fingerEnd.y))
                            {
                                if ((fingerEnd.y - fingerStart.y) > 0)
                                {
                                    powerU = powerU + (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f);
                                }
                                else if ((fingerEnd.y - fingerStart.y) < 0)
                                {
                                    powerD = powerD + (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f);
                                }
                            }

                        }

                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;

                            // A receive needs activeRecive, up above down and powerU above 2;
                            // since power grows in steps of 10.1, any rounded upward travel of at
                            // least one unit is enough.
                            if (powerU > powerD && powerU > 2 && activeRecive)//u = up,    D=down***************to state recive the ball
                            {
                                if (powerU > powerD && activeRecive)
                                {
                                    PassorScript.state = "simpleSp1";

                                    activeAttack = false;
                                    active = true;
                                    typeRecive();
                                    float waitTime = getTime();
                                    reciveRun1 = true;
                                    StartCoroutine(startRecive("step1", waitTime));
                                }


                            }
                            else if (powerU < powerD && powerD > 2 && activeRecive)
                            {
                                if (powerU < powerD && activeRecive)
                                {

                                    PassorScript.state = "fastSp1";

                                    activeAttack = false;
                                    active = true;
                                    typeRecive();
                                    float waitTime = getTime();
                                    reciveRun1 = true;
                                    StartCoroutine(startRecive("step1", waitTime));
                                }



                            }
                            else if (powerU > powerD && powerU / 10 > 2)
                            {
                                // For an attack the bar is higher: powerU / 10 > 2, so 10.1 fails
                                // while 20.2 passes.
                                StartCoroutine(startRecive("simpleSp1", 0.1f));
                            }
                            else if (powerU < powerD && powerD / 10 > 2)
                            {
                                StartCoroutine(startRecive("fastSp1", 0.1f));
                            }
                        }
                    }
                }
            }

        }

        // touchHandled marks a frame where the one-finger movement block ran, which keeps the idle
        // reset further down from overriding its walk animation.
        bool touchHandled = false;//moving by finger skips the idle reset below
        // Walking is allowed when no receive is running, or while allowBeforRecive still lets the
        // player change position before the receive happens.
        if (ControlScript.gameStart && ((!active) || allowBeforRecive))
        {
            if (Input.touchCount == 1)
            {
                // Movement is handled only in the "deffence", "recive" and "passor" states of
                // ControlScript.
                if (ControlScript.state == "deffence" || ControlScript.state == "recive" || ControlScript.state == "passor")
                {
                    touchHandled = true;
                    if (Input.touchCount == 1)
                    {

                        if (Input.GetTouch(0).phase == TouchPhase.Began)
                        {
                            fingerStart = Input.GetTouch(0).position;
                            fingerEnd = Input.GetTouch(0).position;
                            // A new touch while a receive is queued and still cancellable clears
                            // reciveRun1, allowBeforRecive and active, so the player can move
                            // again and later frames fall through to normal walking.
                            if (reciveRun1 && allowBeforRecive)//for not allowing change recive direction before recive happend
                            {
                                reciveRun1 = false;
                                allowBeforRecive = false;


                                active = false;
                            }
                        }

                        if (Input.GetTouch(0).phase == TouchPhase.Moved)
                        {

                            fingerEnd = Input.GetTouch(0).position;
                            // Only moves that are more horizontal than vertical walk the player,
                            // the opposite split from the one-finger gesture above.
                            if (Mathf.Abs(fingerStart.x - fingerEnd.x) > Mathf.Abs(fingerStart.y - fingerEnd.y))
                            {
                                if (ControlScript.player1 == "left")
                                {
                                    // For the "left" side, x may grow while the player is at or
                                    // left of PassorScript.startPosition.x, and may shrink while x
                                    // is at least both startPosition.x - 9.8 and 8.4. With
                                    // startPosition.x = 15, the lower limit is max(5.2, 8.4) =
                                    // 8.4, so the player walks between about 8.4 and 15. The
                                    // limits are tested before the step, and walking stops while
                                    // Fall is on.
                                    if (fingerEnd.x - fingerStart.x > 0 && transform.position.x <= PassorScript.startPosition.x && !GetComponent<Animator>().GetBool("Fall"))
                                    {
                                        // speedmove sets the speed; the 3-unit target only gives
                                        // the direction. Each walking frame is passed to
                                        // ControlScript.setReplay with the animation name and the
                                        // new x.
                                        transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3f, transform.position.y), Time.deltaTime * speedmove);
                                        GetComponent<Animator>().SetBool("Idle_ON", false);
                                        GetComponent<Animator>().SetBool("Walk_F", true);
                                        GetComponent<Animator>().SetBool("Walk_B", false);
                                        ControlScript.setReplay("lhw", "Walk_F", transform.position.x);
                                    }
                                    else if (fingerEnd.x - fingerStart.x < 0 && transform.position.x >= PassorScript.startPosition.x - 9.8f && transform.position.x >= 8.4f && !GetComponent<Animator>().GetBool("Fall"))//limit end court
                                    {
                                        transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3f, transform.position.y), Time.deltaTime * speedmove);
                                        GetComponent<Animator>().SetBool("Idle_ON", false);
                                        GetComponent<Animator>().SetBool("Walk_B", true);
                                        GetComponent<Animator>().SetBool("Walk_F", false);
                                        ControlScript.setReplay("lhw", "Walk_B", transform.position.x);
                                    }
                                }
                                else
                                {
                                    // The other side mirrors the limits: x may grow while it is at
                                    // most both startPosition.x + 9.8 and 28, and shrink while it
                                    // is at or right of startPosition.x. With startPosition.x = 20
                                    // that gives a range from 20 up to min(29.8, 28) = 28.
                                    if (fingerEnd.x - fingerStart.x > 0 && transform.position.x <= PassorScript.startPosition.x + 9.8f && transform.position.x <= 28f && !GetComponent<Animator>().GetBool("Fall"))
                                    {
                                        transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x + 3f, transform.position.y), Time.deltaTime * speedmove);
                                        GetComponent<Animator>().SetBool("Idle_ON", false);
                                        GetComponent<Animator>().SetBool("Walk_F", false);
                                        GetComponent<Animator>().SetBool("Walk_B", true);
                                        ControlScript.setReplay("lhw", "Walk_B", transform.position.x);
                                    }
                                    else if (fingerEnd.x - fingerStart.x < 0 && transform.position.x >= PassorScript.startPosition.x && !GetComponent<Animator>().GetBool("Fall"))
                                    {
                                        transform.position = Vector2.MoveTowards(transform.position, new Vector2(transform.position.x - 3f, transform.position.y), Time.deltaTime * speedmove);
                                        GetComponent<Animator>().SetBool("Idle_ON", false);
                                        GetComponent<Animator>().SetBool("Walk_B", false);
                                        GetComponent<Animator>().SetBool("Walk_F", true);
                                        ControlScript.setReplay("lhw", "Walk_F", transform.position.x);
                                    }

                                }
                            }
                            // Moving the start to the current position after each Moved frame
                            // makes the next frame's direction depend only on the latest movement,
                            // so reversing the finger reverses the walk at once.
                            fingerStart = Input.GetTouch(0).position;

                        }

                        // A finger held still shows idle and records it for replay with the
                        // Animator's current speed.
                        if (Input.GetTouch(0).phase == TouchPhase.Stationary && !GetComponent<Animator>().GetBool("Fall"))
                        {
                            GetComponent<Animator>().SetBool("Idle_ON", true);
                            GetComponent<Animator>().SetBool("Walk_F", false);
                            GetComponent<Animator>().SetBool("Walk_B", false);
                            ControlScript.setReplay("lh", "Idle_ON", GetComponent<Animator>().speed);
                        }

                        // Lifting the finger clears the stored positions and returns to idle
                        // unless the player is falling.
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;
                            if (!GetComponent<Animator>().GetBool("Fall"))
                            {
                                GetComponent<Animator>().SetBool("Idle_ON", true);
                                GetComponent<Animator>().SetBool("Walk_F", false);
                                GetComponent<Animator>().SetBool("Walk_B", false);
                                ControlScript.setReplay("lh", "Idle_ON", GetComponent<Animator>().speed);
                            }
                        }
                    }


                }
            }

        }

        // When no one-finger movement ran this frame and no receive is active, every receive, dive
        // and walk flag is cleared and idle is set each frame; a falling player is left alone so
        // the Fall animation is not cut off.
        if (!touchHandled && ControlScript.gameStart && !active && !GetComponent<Animator>().GetBool("Fall"))
        {
            GetComponent<Animator>().SetBool("Idle_ON", true);
            GetComponent<Animator>().SetBool("Walk_F", false);
            GetComponent<Animator>().SetBool("Walk_B", false);
            GetComponent<Animator>().SetBool("Receive", false);
            GetComponent<Animator>().SetBool("Stand", false);
            GetComponent<Animator>().SetBool("Foot", false);
            GetComponent<Animator>().SetBool("Dive_F", false);
            GetComponent<Animator>().SetBool("Dive_B", false);
            ControlScript.setReplay("lh", "Idle_ON", GetComponent<Animator>().speed);
        }

        // One-shot handoff, run once per raise of ReciveOk because the flag is cleared at the end.
        if (ReciveOk)
        {
            // After an AI serve hit the camera's comballx ends at 0, the flag is cleared and
            // rs1.restoreFace is called.
            if (serveAIHit)
            {
                if (CameraScript.comballx > 0f)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        CameraScript.comballx = CameraScript.comballx - 0.1f;
                    }
                }
                CameraScript.comballx = 0f;
                serveAIHit = false;
                rs1.restoreFace();
            }

            // These writes to ReciveAI and ControlScript happen before passRun(ball), so the other
            // side is already marked as moving and in the "recive" state when the pass starts.
            ReciveAI.ssd = false;
            firstRecive = false;
            ReciveAI.startMove = true;//ok ready             

            ControlScript.stateP2 = "recive";

            passRun(ball);//starting
            ReciveOk = false;

        }

    }

    /// <summary>
    /// Returns the delay in seconds before the receive animation starts and sets speedAnim, chosen
    /// by the current state and the remaining time TimeRecive. Where the time left is shorter than
    /// the animation, the delay is 0 and a different speed is used instead. States not listed below
    /// return 0 and leave speedAnim as it was. TimeRecive is changed in place, so calling this
    /// twice for one receive gives a different second answer.
    /// </summary>
    float getTime()
    {
        float time = 0;
        // After Abs, the <= 0 tests below only catch an exact zero.
        TimeRecive = Mathf.Abs(TimeRecive);//for very small value and its print '-'
        // "Receive" plays at speed 1 with no delay in every case.
        if (state == "Receive")
        {
            speedAnim = 1f;
            if (TimeRecive <= 0f)
            {
                speedAnim = 1f;
                return 0f;
            }

            float time1 = ((Mathf.Abs(yM - transform.position.y) + 0.15f) * 0.5f) / 0.39f;
            return 0f;
        }
        if (state == "Stand")
        {
            // For "Stand", 0.04 seconds are set aside first; with that or less left, the animation
            // starts at once at normal speed.
            if (TimeRecive <= 0.04f)
            {
                speedAnim = 1f;
                return 0f;
            }
            TimeRecive = TimeRecive - 0.04f;
            float time1 = 0f;
            // timeDi maps xM to the animation length; an xM missing from it gives no delay and
            // normal speed.
            if (timeDi.ContainsKey(xM))
            {
                time1 = timeDi[xM];
                // Worked example: TimeRecive 0.54 leaves 0.50 after the 0.04; with timeDi[xM] =
                // 0.30 the wait is 0.20, so the animation ends as the time runs out.
                if (TimeRecive - time1 >= 0)
                {
                    speedAnim = 1f;
                    return TimeRecive - time1;
                }
                else
                {
                    // If the time is short, the animation speeds up by length over time left: 0.30
                    // over 0.20 gives 1.5. Ratios above 3.1 fall back to speed 1 rather than an
                    // extreme speedup.
                    speedAnim = time1 / TimeRecive;
                    if (speedAnim > 3.1f)
                    {
                        speedAnim = 1f;
                    }
                    return 0;
                }
            }
            else
            {
                speedAnim = 1f;
                return 0f;
            }
        }
        // "Foot" works like "Stand" but with a base speed of 1.3 and a length computed from
        // height.
        if (state == "Foot")
        {
            if (TimeRecive <= 0.04f)
            {
                speedAnim = 1.3f;
                return 0f;
            }
            TimeRecive = TimeRecive - 0.04f;

            // Length grows with the vertical gap: 0.2 plus 0.15/0.19 seconds per unit of |yM - y +
            // 0.46|. For a gap term of 0.38, it is 0.2 + 0.38 * 0.15 / 0.19 = 0.5 seconds.
            float time1 = 0.2f + (Mathf.Abs(yM - transform.position.y + 0.46f) * 0.15f) / 0.19f;//for middlenet player y=3.6---for change y should be change 0.46
            if (TimeRecive - time1 >= 0)
            {
                speedAnim = 1.3f;
                return TimeRecive - time1;

            }
            else
            {
                // Here too a ratio over 3.1 falls back to the base speed, 1.3 for this state.
                speedAnim = time1 / TimeRecive;
                if (speedAnim > 3.1f)
                {
                    speedAnim = 1.3f;
                }
                return 0;
            }

        }
        // "Dive_B" uses a fixed 0.2-second animation and no 0.04 lead.
        if (state == "Dive_B")
        {
            if (TimeRecive <= 0)
            {
                speedAnim = 1;
                return 0f;
            }
            if (TimeRecive - 0.2f >= 0)
            {
                speedAnim = 1;
                return TimeRecive - 0.2f;
            }
            else
            {
                // Short of 0.2 seconds, the speed is 1 plus the fraction of 0.2 available:
                // TimeRecive 0.1 gives 1.5, TimeRecive 0.02 gives 1.1, so this speed stays between
                // 1 and 2.
                speedAnim = 1f + (TimeRecive / 0.2f);
                return 0;
            }
        }
        if (state == "Dive_F")
        {
            // "Dive_F" follows the "Stand" rules, and also starts at once at speed 1 when xM is 0.
            if (TimeRecive <= 0.04f || xM == 0f)
            {
                speedAnim = 1f;
                return 0f;
            }
            TimeRecive = TimeRecive - 0.04f;
            float time1 = 0f;
            if (timeDi.ContainsKey(xM))
            {
                time1 = timeDi[xM];
                if (TimeRecive - time1 >= 0)
                {
                    speedAnim = 1f;
                    return TimeRecive - time1;
                }
                else
                {
                    speedAnim = time1 / TimeRecive;
                    if (speedAnim > 3.1f)
                    {
                        speedAnim = 1f;
                    }
                    return 0;
                }
            }
            else
            {
                speedAnim = 1f;
                return 0f;
            }
        }

        // time stays 0 here, so any other state gets no delay.
        return time;
    }


    /// <summary>
    /// Starts a receive at once, bypassing the gesture and getTime: it sets the flag a on the
    /// ReciveFixCollider component of FixCollider, ends any attack, marks the receive active and
    /// running, and sets state to "ReceiveConst".
    /// </summary>
    public void fixRecive()
    {
        FixCollider.GetComponent<ReciveFixCollider>().a = true;
        activeAttack = false;
        fixRun = true;
        active = true;
        // "ReceiveConst" is not one of the states getTime handles.
        state = "ReceiveConst";
        reciveRun1 = true;

        // The "step1" coroutine starts with a 0-second delay. Setting active first keeps the idle
        // reset in Update from running while the receive plays, and blocks walking unless
        // allowBeforRecive is on.
        StartCoroutine(startRecive("step1", 0f));//we dont need timeMove
    }
}
