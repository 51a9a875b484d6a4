/*
 * Turns taps on the screen into block jumps by up to three defenders (passor, sp1, sp2), with the
 * number of fingers deciding how many defenders go up. Update polls checkDeffence while
 * enableDeffence is set. Each counted finger lift raises the shared countDeffence and calls
 * moveDeffance, which picks a random animation variant and starts the next idle defender's timed
 * coroutines in changeSpeed. Those coroutines run the animation, switch the block collider on and
 * off, and on finishing lower countDeffence and clear the defender's jump flag. OnGUI shows a
 * one-time touch prompt in learning mode.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DefenceScript3 : MonoBehaviour {
    /// <summary>
    /// Gesture state of a one-finger touch: "fix" after Began, "right" after a mostly horizontal
    /// drag; only "fix" lets the lift count as a block.
    /// </summary>
    private string move = "";
    /// <summary>
    /// enableDeffence gates polling in Update; allowDeffence gates touch handling inside
    /// checkDeffence. Both are public static, so other scripts can switch them.
    /// </summary>
    public static bool enableDeffence, allowDeffence;
    public GameObject passor,sp1,sp2;       
    private GlobalGameData GGD = new GlobalGameData();       
    /// <summary>
    /// Number of defender actions in progress. It goes up once per counted touch, and only while
    /// below 3. Each passorEnd, sp1End or sp2End coroutine lowers it again.
    /// </summary>
    public static int countDeffence;
    /// <summary>
    /// True from the moment the passor is sent up until passorEnd clears it, so a second touch goes
    /// to sp1 or sp2 instead.
    /// </summary>
    public static bool passorJump = false;
    private bool sp1Jump = false, sp2Jump = false;
    /// <summary>
    /// Animation variant 1 to 4, re-rolled on every moveDeffance call and read again later by
    /// passorRun.
    /// </summary>
    private int choiseDef = 1;
    //////touch
    private Vector2 fingerStart;
    private Vector2 fingerEnd;
    /// <summary>
    /// Only its x position is used, by passorEnd, to decide which way the passor faces after
    /// landing.
    /// </summary>
    public GameObject ball;

    /// <summary>
    /// Fingers of a multi-touch gesture not yet counted. This lets the last finger of a two- or
    /// three-finger tap still count after touchCount has dropped to 1.
    /// </summary>
    private int tempCount = 0;
    public GameObject gM;
    /// <summary>
    /// Learning-mode gate: while ControlScript3.learngame is set, touches only count when this is
    /// 1.
    /// </summary>
    private int step = 1;
    /// <summary>
    /// Lets the prompt set-up in OnGUI run only once per instance.
    /// </summary>
    private bool show = true;
    
    // Use this for initialization
    void Start () {
	}
    
    // Update is called once per frame
    void Update () {
        // Input is only read while defence is enabled; allowDeffence is checked later.
        if (enableDeffence)
        {
            checkDeffence();
        } 
	}
    
    private void OnGUI()
    {       
        // The tutorial prompt only appears for selectT 3 in learning mode, while defence is
        // enabled.
        if (enableDeffence && ControlScript3.learngame && ControlScript3.selectT==3)
        {
            if (show)
            {
                /////only load T1
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/T1", typeof(Sprite)) as Sprite;
                // GS_GameLanguage picks the prompt text: case 0 writes English directly, cases 1
                // and 2 pass their strings through Fa.faConvert and Ku.kuConvert. Any other value
                // leaves the texts unchanged.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "(1 or 2 or 3) finger touch for count block";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Block";
                        break;
                    case 1:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = Fa.faConvert("برای دفاع کردن انگشت خود را روی صفحه بزنید\n ) یک نفره یک انگشت، دونفره دوانگشت، سه نفره سه انگشت (");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = Fa.faConvert("دفاع روی تور");               
                        break;
                    case 2:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺑﯚ ﺑﻪرﮔﺮی کردن دەس ﻟ\uE006ﺪﻧﻪ ﺑﺎن ﺷﺎﺷﻪﻛﻪو \n)ﯾﻪک ﭘﻪﻧﺠﻪی)ﺑﻪرﮔﺮی ﯾﻪک ﻧﻪﻓﻪرە (یا دوو ﭘﻪﻧﺠﻪی)ﺑﻪرﮔﺮی دوو ﻧﻪﻓﻪرە (یا ﺳ\uE004 ﭘﻪﻧﺠﻪی)ﺑﻪرﮔﺮی ﺳ\uE004 ﻧﻪﻓﻪرە( (");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = Ku.kuConvert("ﺑﻪرﮔﺮی کردن");
                        break;
                }
                // The panel is shown only after its texts are filled. The animator on child 2 is
                // then set so that only "Touch" is true, which selects the touch hint.
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                show = false;
            }
        }
    }

    /// <summary>
    /// Sends defenders up according to countDeffence, which has already been raised for this touch.
    /// At 1 it starts the passor. At 2 it starts the passor if idle, otherwise sp1, so only one
    /// defender per call. At 3 it starts every defender not yet jumping.
    /// </summary>
    void moveDeffance()
    {
        // Random.Range with integers excludes the upper bound, so choiseDef is 1, 2, 3 or 4, one
        // per Def animation bool.
        choiseDef = Random.Range(1, 5);
        if (countDeffence==1)
        {            
            /////passor
            passorJump = true;
            // Four coroutines per defender, each with its own delay: animation start, collider on,
            // collider off, and end with clean-up.
            StartCoroutine(changeSpeed("passorRun"));
            StartCoroutine(changeSpeed("CollidrPassor"));
            StartCoroutine(changeSpeed("CollidrPassorOff"));
            StartCoroutine(changeSpeed("passorEnd"));
        }
        else if (countDeffence == 2)
        {            
           
            if (!passorJump)
            {
                /////passor
                passorJump = true;
                StartCoroutine(changeSpeed("passorRun"));
                StartCoroutine(changeSpeed("CollidrPassor"));
                StartCoroutine(changeSpeed("CollidrPassorOff"));
                StartCoroutine(changeSpeed("passorEnd"));
            }
            else if (!sp1Jump)
            {
                
                if (choiseDef == 1)
                {
                    sp1.GetComponent<Animator>().SetBool("Def_S", true);
                }
                else if (choiseDef == 2)
                {
                    sp1.GetComponent<Animator>().SetBool("Def1_S", true);
                }
                else if (choiseDef == 3)
                {
                    sp1.GetComponent<Animator>().SetBool("Def2_S", true);
                }
                else if (choiseDef == 4)
                {
                    sp1.GetComponent<Animator>().SetBool("Def3_S", true);
                }
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                // sp1 starts at 1.2 times speed; sp1Run puts it back to 1 after one second.
                sp1.GetComponent<Animator>().speed = 1.2f;
                sp1Jump = true;
                /////sp1
                StartCoroutine(changeSpeed("sp1Run"));
                StartCoroutine(changeSpeed("CollidrSp1"));
                StartCoroutine(changeSpeed("CollidrSp1Off"));
                StartCoroutine(changeSpeed("sp1End"));
            }
        }
        else if (countDeffence == 3)
        {            
            if (!passorJump)
            {
                /////passor
                passorJump = true;
                StartCoroutine(changeSpeed("passorRun"));
                StartCoroutine(changeSpeed("CollidrPassor"));
                StartCoroutine(changeSpeed("CollidrPassorOff"));
                StartCoroutine(changeSpeed("passorEnd"));
            }
            if (!sp1Jump)
            {              
                
                if (choiseDef == 1)
                {
                    sp1.GetComponent<Animator>().SetBool("Def_S", true);
                }
                else if (choiseDef == 2)
                {
                    sp1.GetComponent<Animator>().SetBool("Def1_S", true);
                }
                else if (choiseDef == 3)
                {
                    sp1.GetComponent<Animator>().SetBool("Def2_S", true);
                }
                else if (choiseDef == 4)
                {
                    sp1.GetComponent<Animator>().SetBool("Def3_S", true);
                }
                sp1.GetComponent<Animator>().SetBool("Idle-ON", false);
                sp1.GetComponent<Animator>().speed = 1.2f;
                // Set before the coroutines start, so a touch in the same frame falls through to
                // sp2.
                sp1Jump = true;
                /////sp1
                StartCoroutine(changeSpeed("sp1Run"));
                StartCoroutine(changeSpeed("CollidrSp1"));
                StartCoroutine(changeSpeed("CollidrSp1Off"));
                StartCoroutine(changeSpeed("sp1End"));
            }
            if (!sp2Jump)
            {               
               
                if (choiseDef == 1)
                {
                    sp2.GetComponent<Animator>().SetBool("Def_S2", true);

                }
                else if (choiseDef == 2)
                {
                    sp2.GetComponent<Animator>().SetBool("Def1_S2", true);

                }
                else if (choiseDef == 3)
                {
                    sp2.GetComponent<Animator>().SetBool("Def2_S2", true);

                }
                else if (choiseDef == 4)
                {
                    sp2.GetComponent<Animator>().SetBool("Def3_S2", true);
                }
                sp2.GetComponent<Animator>().SetBool("Idle_ON", false);
                // sp2 starts faster (1.7); sp2Run also resets it to 1 after one second.
                sp2.GetComponent<Animator>().speed = 1.7f;
                sp2Jump = true;
                /////sp2
                StartCoroutine(changeSpeed("sp2Run"));
                StartCoroutine(changeSpeed("CollidrSp2"));
                StartCoroutine(changeSpeed("CollidrSp2Off"));
                StartCoroutine(changeSpeed("sp2End"));
            }
        }
    }
    
    /// <summary>
    /// Counts finger lifts, not presses. With one finger, a tap or a short drag counts, but a
    /// horizontal drag over 10 pixels does not. With two or three fingers, each finger that ends in
    /// the frame counts, and countDeffence is capped at 3.
    /// </summary>
    private void checkDeffence()
    {
        if (allowDeffence)
        {
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    fingerStart = Input.GetTouch(0).position;   //start touch
                    fingerEnd = Input.GetTouch(0).position;
                    move = "fix";
                }
                //move              
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    fingerEnd = Input.GetTouch(0).position;
                    //right
                    if (Mathf.Abs(fingerStart.x - fingerEnd.x) > Mathf.Abs(fingerStart.y - fingerEnd.y) && (Mathf.Abs(fingerEnd.x - fingerStart.x) > 10))
                    {
                        move = "right";                        
                    }
                    // reset fingerStart
                    fingerStart = Input.GetTouch(0).position;                    
                }
                if (Input.GetTouch(0).phase == TouchPhase.Ended)
                {
                    fingerStart = Vector2.zero;
                    fingerEnd = Vector2.zero;
                    // tempCount above 0 means a multi-touch gesture's last finger is lifting. It
                    // counts even if move is stale from an earlier touch, and is then reset to 0.
                    if ((move=="fix" || tempCount > 0) && countDeffence <3 && ((!ControlScript3.learngame)|| step==1))
                    {
                        gM.SetActive(false);
                        // Hides the prompt and sets Time.timeScale to GGD.GS_GameSpeed as soon as
                        // the tap counts.
                        Time.timeScale = GGD.GS_GameSpeed;                        
                        tempCount = 0;                        
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                }
            }
            else if (Input.touchCount == 2)
            {
                if ((!ControlScript3.learngame) || step == 1)
                {
                    gM.SetActive(false);
                    Time.timeScale = GGD.GS_GameSpeed;                    
                    // Set to 2 on every two-finger frame. If both fingers end in the same frame,
                    // it goes 2, 1, 0 and countDeffence rises by 2. If only one ends, it stays at
                    // 1, and the later single-finger lift counts through the tempCount check.
                    tempCount = 2;

                    if (Input.GetTouch(0).phase == TouchPhase.Ended && (countDeffence < 3))
                    {
                        tempCount = tempCount - 1;
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                    if (Input.GetTouch(1).phase == TouchPhase.Ended && (countDeffence < 3))
                    {
                        tempCount = tempCount - 1;
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                }
            }
            else if (Input.touchCount == 3)
            {
                if ((!ControlScript3.learngame) || step == 1)
                {
                    gM.SetActive(false);
                    Time.timeScale = GGD.GS_GameSpeed;                    
                    // Same scheme for three fingers: each finger ending this frame takes one from
                    // tempCount. Any left over is counted when fewer fingers remain.
                    tempCount = 3;

                    if (Input.GetTouch(0).phase == TouchPhase.Ended && (countDeffence < 3))
                    {
                        tempCount = tempCount - 1;
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                    if (Input.GetTouch(1).phase == TouchPhase.Ended && (countDeffence < 3))
                    {
                        tempCount = tempCount - 1;
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                    if (Input.GetTouch(2).phase == TouchPhase.Ended && (countDeffence < 3))
                    {
                        tempCount = tempCount - 1;
                        countDeffence = countDeffence + 1;
                        moveDeffance();
                    }
                }
            }           
        }        
    }

    /// <summary>
    /// One coroutine body for every timed step, chosen by the string given to StartCoroutine; an
    /// unknown string does nothing. Passor times from the touch: animation 0.3 s, collider 1.36 to
    /// 1.85 s, end 2.33 s. sp1: 1 s, 1.14 to 1.63 s, 2.23 s. sp2: 1 s, 1.02 to 1.51 s, 2.23 s.
    /// </summary>
    IEnumerator changeSpeed(string s)
    {
        if (s == "passorRun")
        {
            yield return new WaitForSeconds(0.3f);
            // choiseDef is read after the 0.3 s wait, so the passor uses the variant from the most
            // recent moveDeffance call.
            if (choiseDef == 1)
            {
                passor.GetComponent<Animator>().SetBool("Def", true);

            }
            else if (choiseDef == 2)
            {
                passor.GetComponent<Animator>().SetBool("Def1", true);

            }
            else if (choiseDef == 3)
            {
                passor.GetComponent<Animator>().SetBool("Def2", true);

            }
            else if (choiseDef == 4)
            {
                passor.GetComponent<Animator>().SetBool("Def3", true);
            }
            passor.GetComponent<Animator>().SetBool("Idle_ON", false);
            passor.GetComponent<PlayerClass>().animPlay = true;
        }
        else if (s == "sp1Run")
        {
            /////sp1
            yield return new WaitForSeconds(1f);
            sp1.GetComponent<Animator>().speed = 1;
            sp1.GetComponent<PlayerClass>().animPlay = true;
        }
        else if (s == "sp2Run")
        {
            /////sp2
            yield return new WaitForSeconds(1f);
            sp2.GetComponent<Animator>().speed = 1;
            sp2.GetComponent<PlayerClass>().animPlay = true;
        }
        else if (s == "passorEnd")
        {
            yield return new WaitForSeconds(2.33f);
            passor.GetComponent<Animator>().SetBool("Def", false);
            passor.GetComponent<Animator>().SetBool("Def1", false);
            passor.GetComponent<Animator>().SetBool("Def2", false);
            passor.GetComponent<Animator>().SetBool("Def3", false);
            // Frees one slot of the three-action cap and lets the next touch send the passor
            // again.
            countDeffence = countDeffence - 1;
            passorJump = false;
            // When player1 is "left" and the ball is left of the passor, x scale is set to -1 so
            // the passor faces the ball.
            if (ControlScript3.player1 == "left" && (ball.transform.position.x < passor.transform.position.x))
            {
                passor.transform.localScale = new Vector3(-1, 1, 1);
            }
            // If a long or short pass bool is set, the passor is not put back to idle and animPlay
            // is left as it is.
            if (!passor.GetComponent<Animator>().GetBool("Long_Pass") && !passor.GetComponent<Animator>().GetBool("Short_Pass"))
            {
                passor.GetComponent<Animator>().SetBool("Idle_ON", true);
                yield return new WaitForSeconds(0.2f);
                passor.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp1End")
        {
            yield return new WaitForSeconds(2.23f);
            sp1.GetComponent<Animator>().SetBool("Def_S", false);
            sp1.GetComponent<Animator>().SetBool("Def1_S", false);
            sp1.GetComponent<Animator>().SetBool("Def2_S", false);
            sp1.GetComponent<Animator>().SetBool("Def3_S", false);
            countDeffence = countDeffence - 1;
            sp1Jump = false;
            // sp1 goes back to idle only if its "Simple" bool is off.
            if (!sp1.GetComponent<Animator>().GetBool("Simple"))
            {
                sp1.GetComponent<Animator>().SetBool("Idle-ON", true);
                yield return new WaitForSeconds(0.2f);
                sp1.GetComponent<PlayerClass>().animPlay = false;
            }
        }
        else if (s == "sp2End")
        {
            yield return new WaitForSeconds(2.23f);
            sp2.GetComponent<Animator>().SetBool("Def_S2", false);
            sp2.GetComponent<Animator>().SetBool("Def1_S2", false);
            sp2.GetComponent<Animator>().SetBool("Def2_S2", false);
            sp2.GetComponent<Animator>().SetBool("Def3_S2", false);
            // sp2 always goes back to idle, unlike the other two defenders.
            sp2.GetComponent<Animator>().SetBool("Idle_ON", true);
            countDeffence = countDeffence - 1;
            sp2Jump = false;
            yield return new WaitForSeconds(0.2f);
            sp2.GetComponent<PlayerClass>().animPlay = false;
        }
        else if (s == "CollidrPassor")
        {
            yield return new WaitForSeconds(1.36f);
            // tmp is 0, 1 or 2, and countDeffence is read when the wait ends. The chance that the
            // collider blocks is 1 in 3 at 1, 2 in 3 at 2, and certain at 3.
            int tmp = Random.Range(0, 3);
            if ((countDeffence == 1 && tmp == 0) || (countDeffence == 2 && (tmp == 0 || tmp == 1)) || countDeffence == 3)
            {
                // With isTrigger false, the child BoxCollider2D becomes a solid collider, so the
                // ball can bounce off it. The Off step turns it back into a trigger.
                passor.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = false;
            }
        }
        else if (s == "CollidrPassorOff")
        {
            yield return new WaitForSeconds(1.85f);
            // Runs whether or not the collider was made solid, so every block window ends 0.49 s
            // after it opens.
            passor.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
        }
        else if (s == "CollidrSp1")
        {
            yield return new WaitForSeconds(1.14f);
            int tmp = Random.Range(0, 3);
            if ((countDeffence == 1 && tmp == 0) || (countDeffence == 2 && (tmp == 0 || tmp == 1)) || countDeffence == 3)
            {
                sp1.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = false;
            }
        }
        else if (s == "CollidrSp1Off")
        {
            yield return new WaitForSeconds(1.63f);
            sp1.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
        }
        else if (s == "CollidrSp2")
        {
            yield return new WaitForSeconds(1.02f);
            int tmp = Random.Range(0, 3);
            // Same chance rule as the passor and sp1, for sp2's collider.
            if ((countDeffence == 1 && tmp == 0) || (countDeffence == 2 && (tmp == 0 || tmp == 1)) || countDeffence == 3)
            {
                sp2.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = false;
            }
        }
        else if (s == "CollidrSp2Off")
        {
            yield return new WaitForSeconds(1.51f);
            sp2.transform.GetChild(0).GetChild(3).GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
        }
    }
}
