/*
 * Reads the receiving player's touches each frame in four stages that run in a fixed order. First,
 * when the guided lesson for selectT 2 is waiting at step 0, it fills the hint panel gM for the
 * current learnSubStep, sets PassorScript3.state to the gesture it expects and freezes time. Next,
 * while receiving or attacking is active, it adds one-, two- or three-finger vertical drags into
 * the shared totals powerU and powerD. When the fingers lift it picks an upward or downward
 * receive, resumes a waiting lesson and starts the startRecive coroutine. Then single-finger
 * horizontal drags walk the player within limits taken from PassorScript3.startPosition, or the
 * animator is reset to idle. Last, a pending ReciveOk flag is consumed by calling passRun on the
 * ball; finger points, power totals and flags such as active and reciveRun1 are shared between the
 * stages.
 */
using static System.Collections.Fa;
using static System.Collections.Ku;
using UnityEngine;
using UnityEngine.UI;

public partial class ReciveScript3 : MonoBehaviour
{
    /// <summary>
    /// The stages run in source order, and that order matters. The lesson prompt freezes
    /// Time.timeScale before the receive stage can set it back in the same frame. The receive stage
    /// also reads fingerStart before the walking code moves it to the current touch position.
    /// </summary>
    void Update()
    {
        //tutorial
        #region
        if (ControlScript3.learngame && ControlScript3.selectT == 2 && ReciveScript3.activeRecive && step == 0)
        {
            // Substep 1 asks for a one-finger downward drag. PassorScript3.state becomes fastSp1,
            // the value the one-finger downward receive branch accepts, so the lesson resumes once
            // that gesture is made. In exercise mode the state is not checked.
            if (ControlScript3.learnSubStep == 1)
            {
                // Child 2 of gM shows the hand hint, and its sprite is loaded from Resources by
                // path. Resources.Load returns null for a missing asset, and the as-cast keeps
                // that null.
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/D", typeof(Sprite)) as Sprite;
                // GS_GameLanguage 0 writes the English strings directly, 1 passes the strings
                // through faConvert and 2 through kuConvert. Any other value writes no text,
                // leaving whatever the labels held before.
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        // Child 1 of gM receives the short name of the move and child 0 the
                        // gesture instruction, as the English pair shows. Both are Text components
                        // one level below those children.
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Quick one for the first Spiker";
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "One finger and dragging down To Recieve";
                        break;
                    case 1:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت سرعتی برای اسپک زن اول");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت سرعتی برای اسپک زن اول دست خود را در حالت یک انگشتی به سمت پایین بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری ﯾﻪﻛﻪم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری ﯾﻪﻛﻪم دەﺳﯽ ﺧﯚﺗﺎن به ﯾﻪک ﭘﻪﻧﺠﻪی ﺑﻪﻻی ژ\uE005ﺮەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                // Downward-drag prompts place the hint at anchored y 90 and upward-drag prompts at
                // y -90, with x kept at 0 in every substep.
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, 90.0f);
                gM.SetActive(true);
                // Of the seven hint bools, Down alone is set true and the rest are cleared. Every
                // substep repeats this pattern with either Down or Up. A new substep should write
                // all seven, or a bool set by an earlier prompt stays on in the Animator.
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                // The one-finger downward receive branch compares PassorScript3.state with fastSp1
                // or jakhali1, so this assignment is what lets the expected gesture pass the
                // lesson gate.
                PassorScript3.state = "fastSp1";
                step = 1;
            }
            else if (ControlScript3.learnSubStep == 2)
            {
                // Substep 2 expects a one-finger upward drag. simpleSp1 is matched by the
                // one-finger upward branch, which also accepts jakhali2.
                PassorScript3.state = "simpleSp1";
                // The T/U sprite goes with the Up bool set below, as T/D goes with Down in substep
                // 1.
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/U", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "One finger and dragging up To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Simple one for the first Spiker";
                        break;
                    case 1:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت ساده برای اسپک زن اول");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت ساده برای اسپک زن اول دست خود را در حالت یک انگشتی به سمت بالا بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری ﯾﻪﻛﻪم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری ﯾﻪﻛﻪم دەﺳﯽ ﺧﯚﺗﺎن به ﯾﻪک ﭘﻪﻧﺠﻪی ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                // step 1 stops the prompt block from running again. The upward receive branch
                // later sets it to 2 and restores the game speed.
                step = 1;
            }
            else if (ControlScript3.learnSubStep == 3)
            {
                // Substep 3 moves to two fingers dragging down. fastSp2 is what the two-finger
                // downward branch accepts, besides jakhali1.
                PassorScript3.state = "fastSp2";
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/RD2", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Two fingers and dragging down To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Quick one for the second Spiker";
                        break;
                    case 1:
                        // Child 4 of gM carries its own label. Cases 1 and 2 set it here, while
                        // the English case leaves its text as it was.
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = faConvert("دریافت");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت سرعتی برای اسپک زن دوم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت سرعتی برای اسپک زن دوم دست خود را در حالت دو انگشتی به سمت پایین بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = kuConvert("گرتن");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دوھﻪم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دوھﻪم دەﺳﯽ ﺧﯚﺗﺎن به دوو ﭘﻪﻧﺠﻪی ﺑﻪﻻی ژ\uE005ﺮەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, 90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
                // Child 4 is shown for substeps 3 to 6 whatever the touch count. It is activated
                // again inside the check below.
                gM.transform.GetChild(4).gameObject.SetActive(true);
                // countTouch is called on jo with no arguments, and its int result is compared
                // with the number of fingers this gesture needs, 2 here. A smaller value records
                // actionskip and shows an alert through jo in the current language.
                if (jo.Call<int>("countTouch", new object[] { }) < 2)
                {
                    // actionskip is 0 for substep 3, 1 for substep 4, 2 for substep 5 and 3 for
                    // substep 6, one value per multi-finger prompt.
                    actionskip = 0;
                    gM.transform.GetChild(4).gameObject.SetActive(true);
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            // The alert call passes a title, a message and a button caption, in
                            // that order, for each language.
                            jo.Call("alert", "Not Suport", "Your device Multi-Touch not suported. ", "OK");
                            break;
                        case 1:
                            // The alert strings for cases 1 and 2 go to jo without faConvert or
                            // kuConvert, unlike the panel texts. Their message quotes the same
                            // word this substep writes into child 4's label.
                            jo.Call("alert", "والیبال حرفه ای", "متاسفانه دستگاه شما از قابلیت مالتی تاچ (لمس همزمان) پشتیبانی نمی کند.\n\nبرای ادامه مرحله روی دکمه 'دریافت' کلیک کنید.", "باشه");
                            break;
                        case 2:
                            jo.Call("alert", "تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو", "ئامێری ئێوە توانايى مەلتى تەچ (لەمسی هاوکات) نیه.\n\nتکایه بۆ بەردەوامى فێربوون دوکمەی 'گرتن' لێدن.", "باشه");
                            break;
                    }
                }
            }
            else if (ControlScript3.learnSubStep == 4)
            {
                // Substep 4 is the two-finger upward drag. simpleSp2 is matched by the two-finger
                // upward branch, which also accepts jakhali2.
                PassorScript3.state = "simpleSp2";
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/RU2", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Two fingers and dragging up To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Simple one for the second Spiker";
                        break;
                    case 1:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = faConvert("دریافت");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت ساده برای اسپک زن دوم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت ساده برای اسپک زن دوم دست خود را در حالت دو انگشتی به سمت بالا بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = kuConvert("گرتن");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دوھﻪم");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دوھﻪم دەﺳﯽ ﺧﯚﺗﺎن به دوو ﭘﻪﻧﺠﻪی ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
                gM.transform.GetChild(4).gameObject.SetActive(true);
                // This is the same touch-count test as in substep 3, recording actionskip 1 when
                // fewer than two touches are reported.
                if (jo.Call<int>("countTouch", new object[] { }) < 2)
                {
                    actionskip = 1;
                    gM.transform.GetChild(4).gameObject.SetActive(true);
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            jo.Call("alert", "Not Suport", "Your device Multi-Touch not suported. ", "OK");
                            break;
                        case 1:
                            jo.Call("alert", "والیبال حرفه ای", "متاسفانه دستگاه شما از قابلیت مالتی تاچ (لمس همزمان) پشتیبانی نمی کند.\n\nبرای ادامه مرحله روی دکمه 'دریافت' کلیک کنید.", "باشه");
                            break;
                        case 2:
                            jo.Call("alert", "تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو", "ئامێری ئێوە توانايى مەلتى تەچ (لەمسی هاوکات) نیه.\n\nتکایه بۆ بەردەوامى فێربوون دوکمەی 'گرتن' لێدن.", "باشه");
                            break;
                    }
                }
            }
            else if (ControlScript3.learnSubStep == 5)
            {
                // Substep 5 asks for three fingers dragging down. poshtKhDown is matched by the
                // three-finger downward branch, which also takes jakhali1.
                PassorScript3.state = "poshtKhDown";
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/RD3", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Three fingers and dragging down To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Quick one for the Back-Court Spiker";
                        break;
                    case 1:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = faConvert("دریافت");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت سرعتی برای پشت خط زن");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت سرعتی برای پشت خط زن دست خود را در حالت سه انگشتی به سمت پایین بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = kuConvert("گرتن");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دواو");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺧ\uE006ﺮا ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دواو دەﺳﯽ ﺧﯚﺗﺎن به ﺳ\uE004 ﭘﻪﻧﺠﻪی ﺑﻪﻻی ژ\uE005ﺮەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, 90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
                // Here actionskip is set before the touch-count test, so it holds 2 whether or not
                // the alert is shown. The assignment inside the test writes the same value.
                actionskip = 2;
                gM.transform.GetChild(4).gameObject.SetActive(true);
                // Three-finger prompts show the alert when countTouch reports fewer than 3.
                if (jo.Call<int>("countTouch", new object[] { }) < 3)
                {
                    actionskip = 2;
                    gM.transform.GetChild(4).gameObject.SetActive(true);
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            jo.Call("alert", "Not Suport", "Your device Multi-Touch not suported. ", "OK");
                            break;
                        case 1:
                            jo.Call("alert", "والیبال حرفه ای", "متاسفانه دستگاه شما از قابلیت مالتی تاچ (لمس همزمان) پشتیبانی نمی کند.\n\nبرای ادامه مرحله روی دکمه 'دریافت' کلیک کنید.", "باشه");
                            break;
                        case 2:
                            jo.Call("alert", "تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو", "ئامێری ئێوە توانايى مەلتى تەچ (لەمسی هاوکات) نیه.\n\nتکایه بۆ بەردەوامى فێربوون دوکمەی 'گرتن' لێدن.", "باشه");
                            break;
                    }
                }
            }
            else if (ControlScript3.learnSubStep == 6)
            {
                // Substep 6 is the three-finger upward drag, expected as poshtKh by the
                // three-finger upward branch.
                PassorScript3.state = "poshtKh";
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/RU3", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Three fingers and dragging up To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Simple one for Back-Court Spiker";
                        break;
                    case 1:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = faConvert("دریافت");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("دریافت ساده برای پشت خط زن");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت ساده برای پشت خط زن دست خود را در حالت سه انگشتی به سمت بالا بکشید");
                        break;
                    case 2:
                        gM.transform.GetChild(4).GetChild(0).GetComponent<Text>().text = kuConvert("گرتن");
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دواو");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ساده ﺑﯚ ھ\uE006ﺮﺷﺒﻪری دواو دەﺳﯽ ﺧﯚﺗﺎن به ﺳ\uE004 ﭘﻪﻧﺠﻪی ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
                // As in substep 5, actionskip (3 here) is written both before and inside the
                // touch-count test.
                actionskip = 3;
                gM.transform.GetChild(4).gameObject.SetActive(true);
                if (jo.Call<int>("countTouch", new object[] { }) < 3)
                {
                    actionskip = 3;
                    gM.transform.GetChild(4).gameObject.SetActive(true);
                    switch (GGD.GS_GameLanguage)
                    {
                        case 0:
                            jo.Call("alert", "Not Suport", "Your device Multi-Touch not suported. ", "OK");
                            break;
                        case 1:
                            jo.Call("alert", "والیبال حرفه ای", "متاسفانه دستگاه شما از قابلیت مالتی تاچ (لمس همزمان) پشتیبانی نمی کند.\n\nبرای ادامه مرحله روی دکمه 'دریافت' کلیک کنید.", "باشه");
                            break;
                        case 2:
                            jo.Call("alert", "تۆپی باﻟﻪی ﭘ\uE006ﺸﮑﻪوتوو", "ئامێری ئێوە توانايى مەلتى تەچ (لەمسی هاوکات) نیه.\n\nتکایه بۆ بەردەوامى فێربوون دوکمەی 'گرتن' لێدن.", "باشه");
                            break;
                    }
                }
            }
            else if (ControlScript3.learnSubStep == 7)
            {
                // Substep 7 sets jakhali1, which the downward branches of the one-, two- and
                // three-finger handlers all accept. Any finger count dragging down completes it,
                // matching the instruction text, and the jakhali flag is raised as well.
                PassorScript3.state = "jakhali1";
                jakhali = true;
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/D3", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "(1 or 2 or 3) fingers and dragging down To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Setter dodge";
                        break;
                    case 1:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("جاخالی ایستاده پاسور");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت دست خود را به سمت پایین بکشید.\n ) یک انگشتی یا دو انگشتی یا سه انگشتی ( ");
                        break;
                    case 2:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("ﺟ\uE004 ﺧﺎ\uE008ﯽ و\uE005ﺴﺎوی ﭘﺎﺳﯚر");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺗﯚپ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ژ\uE005ﺮەوە ڕاﺑﻜ\uE006ﺸﻦ\n ) ﯾﻪک ﭘﻪﻧﺠﻪی یا دوو ﭘﻪﻧﺠﻪی یا ﺳ\uE004 ﭘﻪﻧﺠﻪی (");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, 90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
            }
            else if (ControlScript3.learnSubStep == 8)
            {
                // Substep 8 is the upward counterpart. jakhali2 is accepted by the upward branch
                // of all three handlers, and jakhali is raised.
                PassorScript3.state = "jakhali2";
                jakhali = true;
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/U3", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "(1 or 2 or 3) fingers and dragging up To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Setter dodge";
                        break;
                    case 1:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("جاخالی پرشی پاسور");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت دست خود را به سمت بالا بکشید.\n ) یک انگشتی یا دو انگشتی یا سه انگشتی ( ");
                        break;
                    case 2:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("ﺟ\uE004 ﺧﺎ\uE008ﯽ بازدی ﭘﺎﺳﯚر");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺗﯚپ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ\n ) ﯾﻪک ﭘﻪﻧﺠﻪی یا دوو ﭘﻪﻧﺠﻪی یا ﺳ\uE004 ﭘﻪﻧﺠﻪی (");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
            }
            else if (ControlScript3.learnSubStep == 9)
            {
                // Substep 9 expects the same jakhali2 upward gesture as substep 8. It raises the
                // separate jakhali2 field instead of jakhali and shows a different move name.
                PassorScript3.state = "jakhali2";
                jakhali2 = true;
                gM.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load("T/U3", typeof(Sprite)) as Sprite;
                switch (GGD.GS_GameLanguage)
                {
                    case 0:
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "(1 or 2 or 3) fingers and dragging up To Recieve";
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Libero dodge";
                        break;
                    case 1:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = faConvert("جاخالی لیبرو به کمک پاسور");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = faConvert("برای دریافت دست خود را به سمت بالا بکشید.\n ) یک انگشتی یا دو انگشتی یا سه انگشتی ( ");
                        break;
                    case 2:
                        gM.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = kuConvert("ﺟ\uE004 ﺧﺎ\uE008ﯽ خیت دانی ﭘﺎﺳﯚر");
                        gM.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = kuConvert("ﺑﯚ گرتنی ﺗﯚپ دەﺳﯽ ﺧﯚﺗﺎن ﺑﻪﻻی ﺳﻪرەوە ڕاﺑﻜ\uE006ﺸﻦ\n ) ﯾﻪک ﭘﻪﻧﺠﻪی یا دوو ﭘﻪﻧﺠﻪی یا ﺳ\uE004 ﭘﻪﻧﺠﻪی (");
                        break;
                }
                gM.transform.GetChild(2).GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -90.0f);
                gM.SetActive(true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Idle", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Left", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Up", true);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Down", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Touch", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("Right", false);
                gM.transform.GetChild(2).GetComponent<Animator>().SetBool("RightUp", false);
                step = 1;
            }
            // This sits outside the substep chain, so time is frozen whenever the prompt condition
            // holds. For a learnSubStep outside 1 to 9, step stays 0 and the freeze repeats each
            // frame. Update and touch input keep running at timeScale 0, and the receive branches
            // below set it back to GGD.GS_GameSpeed when the lesson gesture is made. Until then
            // Time.deltaTime is 0, so the walking code cannot move the player.
            Time.timeScale = 0f;
        }
        #endregion

        // Receive gestures are read while receiving or attacking is active, with
        // ControlScript3.OneHit below 3, gameStart and oneAclick. The timed receives need
        // activeRecive. The short fallback receives at the end of each chain are reached only when
        // activeRecive is false: with it set, the earlier branches either match or stop the chain,
        // or the totals leave the fallback tests false.
        if ((ReciveScript3.activeRecive || ReciveScript3.activeAttack))
        {
            //Recieve
            #region
            if (ControlScript3.OneHit < 3 && ControlScript3.gameStart && oneAclick)
            {
                // Three-finger handling is checked first and keeps control while threeTouch is set
                // and no more than three fingers are down. As fingers lift one at a time, the two-
                // and one-finger handlers do not see them until threeTouch is cleared. The
                // two-finger handler uses twoTouch in the same way.
                if (Input.touchCount == 3 || (threeTouch && Input.touchCount <= 3))
                {
                    if (Input.touchCount == 3)
                    {
                        // The gesture starts when the third finger lands. The start and end points
                        // of all three touches are taken from their current positions, and
                        // checkThreeTouch counts 3 fingers down. twoTouch is cleared, so a
                        // two-finger gesture being tracked is dropped.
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
                            // Both power totals are cleared when a three-finger swipe begins.
                            powerU = 0;
                            powerD = 0;
                        }

                        // Power is added only in frames where all three fingers report Moved, and
                        // unlike the other handlers nothing tests that the drag is more vertical
                        // than horizontal. The start points are not moved here, so each such frame
                        // adds the whole displacement since touch-down, not just this frame's
                        // movement.
                        if (Input.GetTouch(0).phase == TouchPhase.Moved && Input.GetTouch(1).phase == TouchPhase.Moved && Input.GetTouch(2).phase == TouchPhase.Moved)
                        {
                            fingerEnd = Input.GetTouch(0).position;
                            fingerEnd2 = Input.GetTouch(1).position;
                            fingerEnd3 = Input.GetTouch(2).position;
                            if (fingerEnd.y - fingerStart.y > 0)
                            {
                                // Screen.height / 200 is integer division, e.g. 9 on a
                                // 1920-pixel-high screen, and the rounded quotient is scaled by
                                // 10.1. A finger 27 pixels up gives Round(27 / 9) = 3, adding
                                // 30.3. Over three moved frames at 9, 18 and 27 pixels up it adds
                                // 10.1 + 20.2 + 30.3 = 60.6. All three fingers add to the same
                                // total.
                                powerU += Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f;
                            }
                            else if (fingerEnd.y - fingerStart.y < 0)
                            {
                                // Downward movement fills powerD the same way. A finger whose y
                                // has not changed adds to neither total.
                                powerD += Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f;
                            }
                            if (fingerEnd2.y - fingerStart2.y > 0)
                            {
                                powerU += Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 10.1f;
                            }
                            else if (fingerEnd2.y - fingerStart2.y < 0)
                            {
                                powerD += Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 10.1f;
                            }
                            if (fingerEnd3.y - fingerStart3.y > 0)
                            {
                                powerU += Mathf.Round((fingerEnd3.y - fingerStart3.y) / (Screen.height / 200)) * 10.1f;
                            }
                            else if (fingerEnd3.y - fingerStart3.y < 0)
                            {
                                powerD += Mathf.Round((fingerStart3.y - fingerEnd3.y) / (Screen.height / 200)) * 10.1f;
                            }
                        }
                        // An ending finger zeroes its points and lowers checkThreeTouch, and
                        // several can end in one frame. Lifting all three together takes the count
                        // from 3 to 0, and the decision is then made on the next frame in the
                        // final else branch.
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
                        // With two fingers down the count is reset to 2 each frame and lowered for
                        // any that end, so it reflects the fingers still held rather than counting
                        // down from 3. No power is added while only two remain.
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
                        // If the touches vanish while fingers are still counted, the gesture is
                        // dropped with no receive. The power totals stay until the next gesture
                        // clears them.
                        if (Input.touchCount == 0)
                        {
                            checkThreeTouch = 0;
                            threeTouch = false;
                        }
                        else if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            // When the last finger lifts, upward wins only if powerU is strictly
                            // greater than powerD; otherwise any positive powerD takes the
                            // downward branch, so equal nonzero totals go down. The upward receive
                            // needs exercise mode, poshtKh or jakhali2 as the expected state, or
                            // lesson substep 6 with selectT 5. If none holds nothing happens, and
                            // the fallbacks are skipped because they sit on the same else-if
                            // chain.
                            if (powerU > powerD && ReciveScript3.activeRecive)
                            {
                                if (ControlScript3.exercis || PassorScript3.state == "poshtKh" || PassorScript3.state == "jakhali2" || (ControlScript3.learnSubStep == 6 && ControlScript3.learngame && ControlScript3.selectT == 5))
                                {
                                    // A lesson waiting for this gesture resumes here. The hint
                                    // panel is hidden, step 2 keeps the prompt block from
                                    // rebuilding it, and time goes back to the configured game
                                    // speed after the freeze.
                                    if (ControlScript3.learngame)
                                    {
                                        this.gM.SetActive(false);
                                        step = 2;
                                        Time.timeScale = GGD.GS_GameSpeed;
                                    }
                                    if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                    {
                                        // In the selectT 5 lesson the ball's Rigidbody2D gets
                                        // gravity scale 0.1 and the velocity stored in
                                        // ControlScript3.vBa before the receive starts.
                                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                        ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                    }
                                    // The walking code checks reciveRun1: a new single touch while
                                    // allowBeforRecive is set clears it, along with
                                    // allowBeforRecive and active. Setting active true here also
                                    // stops the walking code from moving the player during the
                                    // receive, unless allowBeforRecive is set.
                                    reciveRun1 = true;
                                    activeAttack = false;
                                    // The three-finger upward receive records poshtKh even when it
                                    // was let through by jakhali2 or by exercise mode.
                                    PassorScript3.state = "poshtKh";
                                    active = true;
                                    // typeRecive is called before getTime, and the value t from
                                    // getTime is handed to startRecive together with step1. Every
                                    // timed receive in this stage uses the same sequence.
                                    typeRecive();
                                    float t = getTime();
                                    StartCoroutine(startRecive("step1", t));
                                }
                            }
                            else if (powerD > 0 && ReciveScript3.activeRecive)
                            {
                                if (ControlScript3.exercis || PassorScript3.state == "poshtKhDown" || PassorScript3.state == "jakhali1" || (ControlScript3.learnSubStep == 5 && ControlScript3.learngame && ControlScript3.selectT == 5))
                                {
                                    if (ControlScript3.learngame)
                                    {
                                        this.gM.SetActive(false);
                                        step = 2;
                                        Time.timeScale = GGD.GS_GameSpeed;
                                    }
                                    if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                    {
                                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                        ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                    }
                                    reciveRun1 = true;
                                    activeAttack = false;
                                    PassorScript3.state = "poshtKhDown";
                                    active = true;
                                    typeRecive();
                                    float t = getTime();
                                    StartCoroutine(startRecive("step1", t));
                                }
                            }
                            else if (powerU > powerD && (powerU / 10) > 2)
                            {
                                // In this fallback, upward power must be above 20, because powerU
                                // / 10 has to exceed 2. It starts startRecive with the move name
                                // and a fixed 0.1, not step1 with a computed time. Power comes in
                                // steps of 10.1, so 20.2 already qualifies (2.02 > 2) while 10.1
                                // does not.
                                StartCoroutine(startRecive("poshtKh", 0.1f));
                            }
                            else if (powerU < powerD && (powerD / 10) > 2)
                            {
                                // The downward fallback needs powerD strictly above powerU and
                                // above 20, so equal totals start nothing here.
                                StartCoroutine(startRecive("poshtKhDown", 0.1f));
                            }
                            // Clearing both fields ends the three-finger gesture, so the two- and
                            // one-finger handlers take later touches.
                            checkThreeTouch = 0;
                            threeTouch = false;
                        }
                    }
                    else
                    {
                        // This branch is reached with threeTouch still set, no fingers counted and
                        // zero or one touches, for example on the frame after all three fingers
                        // lifted together. The same decision rules run at once, without waiting
                        // for a touch to end.
                        if (powerU > powerD && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "poshtKh" || PassorScript3.state == "jakhali2" || (ControlScript3.learnSubStep == 6 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                reciveRun1 = true;
                                activeAttack = false;
                                PassorScript3.state = "poshtKh";
                                active = true;
                                typeRecive();
                                float t = getTime();
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerD > 0 && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "poshtKhDown" || PassorScript3.state == "jakhali1" || (ControlScript3.learnSubStep == 5 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                reciveRun1 = true;
                                activeAttack = false;
                                PassorScript3.state = "poshtKhDown";
                                active = true;
                                typeRecive();
                                float t = getTime();
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {
                            StartCoroutine(startRecive("poshtKh", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {
                            StartCoroutine(startRecive("poshtKhDown", 0.1f));
                        }
                        // checkThreeTouch is already 0 or less on this path, so only threeTouch
                        // needs clearing.
                        threeTouch = false;
                    }
                }
                else if (Input.touchCount == 2 || (twoTouch && Input.touchCount <= 2))
                {
                    if (Input.touchCount == 2)
                    {
                        // The two-finger gesture starts when the second finger lands. The start
                        // points stay fixed for the whole gesture, and checkTwoTouch counts two
                        // fingers down. This handler runs only on frames the three-finger handler
                        // did not take.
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

                        // Power is added only when both fingers move in the same frame, each more
                        // vertically than horizontally and both in the same direction. Drags in
                        // opposite directions add nothing to either total.
                        if (Input.GetTouch(0).phase == TouchPhase.Moved && Input.GetTouch(1).phase == TouchPhase.Moved)
                        {
                            fingerEnd = Input.GetTouch(0).position;
                            fingerEnd2 = Input.GetTouch(1).position;
                            if ((Mathf.Abs(fingerStart.x - fingerEnd.x)) < (Mathf.Abs(fingerStart.y - fingerEnd.y)) && (Mathf.Abs(fingerStart2.x - fingerEnd2.x)) < (Mathf.Abs(fingerStart2.y - fingerEnd2.y)))
                            {
                                if (fingerEnd.y - fingerStart.y > 0 && fingerEnd2.y - fingerStart2.y > 0)
                                {
                                    // The first finger's rounded steps are weighted by 10.1 and
                                    // the second's by 0.1, and the sum is halved. With a divisor
                                    // of 9 and both fingers 27 pixels up, (3 × 10.1 + 3 × 0.1) / 2
                                    // = 15.3 is added this frame. The start points stay fixed, so
                                    // later frames add the full displacement again.
                                    powerU += (Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f + Mathf.Round((fingerEnd2.y - fingerStart2.y) / (Screen.height / 200)) * 0.1f) / 2;
                                }
                                else if (fingerEnd.y - fingerStart.y < 0 && fingerEnd2.y - fingerStart2.y < 0)
                                {
                                    powerD += (Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f + Mathf.Round((fingerStart2.y - fingerEnd2.y) / (Screen.height / 200)) * 0.1f) / 2;
                                }
                            }
                        }
                        // An ending finger zeroes its points and lowers checkTwoTouch. If both end
                        // together it reaches 0, and the next frame goes to the final else branch.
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
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            // When the remaining finger lifts, upward needs powerU above powerD
                            // and downward needs powerU below it, so equal totals start no
                            // receive. The lesson gate accepts simpleSp2 or jakhali2 upward and
                            // fastSp2 or jakhali1 downward, or substeps 4 and 3 with selectT 5.
                            if (powerU > powerD && ReciveScript3.activeRecive)
                            {
                                if (ControlScript3.exercis || PassorScript3.state == "simpleSp2" || PassorScript3.state == "jakhali2" || (ControlScript3.learnSubStep == 4 && ControlScript3.learngame && ControlScript3.selectT == 5))
                                {
                                    if (ControlScript3.learngame)
                                    {
                                        this.gM.SetActive(false);
                                        step = 2;
                                        Time.timeScale = GGD.GS_GameSpeed;
                                    }
                                    if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                    {
                                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                        ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                    }
                                    // This upward path writes simpleSp2 but leaves reciveRun1 and
                                    // activeAttack as they were, while the downward path below
                                    // sets both. The final else branch has the reverse
                                    // arrangement.
                                    PassorScript3.state = "simpleSp2";
                                    active = true;
                                    typeRecive();
                                    float t = getTime();
                                    StartCoroutine(startRecive("step1", t));
                                }
                            }
                            else if (powerU < powerD && ReciveScript3.activeRecive)
                            {
                                if (ControlScript3.exercis || PassorScript3.state == "fastSp2" || PassorScript3.state == "jakhali1" || (ControlScript3.learnSubStep == 3 && ControlScript3.learngame && ControlScript3.selectT == 5))
                                {
                                    if (ControlScript3.learngame)
                                    {
                                        this.gM.SetActive(false);
                                        step = 2;
                                        Time.timeScale = GGD.GS_GameSpeed;
                                    }
                                    if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                    {
                                        ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                        ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                    }
                                    PassorScript3.state = "fastSp2";
                                    active = true;
                                    typeRecive();
                                    reciveRun1 = true;
                                    activeAttack = false;
                                    float t = getTime();
                                    StartCoroutine(startRecive("step1", t));
                                }
                            }
                            else if (powerU > powerD && (powerU / 10) > 2)
                            {
                                // These fallbacks work as in the three-finger handler: the winning
                                // total must be above the other and above 20.
                                StartCoroutine(startRecive("simpleSp2", 0.1f));
                            }
                            else if (powerU < powerD && (powerD / 10) > 2)
                            {
                                StartCoroutine(startRecive("fastSp2", 0.1f));
                            }
                            // Both fields are cleared after the decision, whichever branch ran.
                            checkTwoTouch = 0;
                            twoTouch = false;
                        }
                    }
                    else
                    {
                        // This branch is reached with twoTouch set, no fingers counted and zero or
                        // one touches, e.g. on the frame after both fingers lifted together. The
                        // decision runs immediately with the same rules as above.
                        if (powerU > powerD && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "simpleSp2" || PassorScript3.state == "jakhali2" || (ControlScript3.learnSubStep == 4 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                PassorScript3.state = "simpleSp2";
                                active = true;
                                typeRecive();
                                reciveRun1 = true;
                                activeAttack = false;
                                float t = getTime();
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerU < powerD && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "fastSp2" || PassorScript3.state == "jakhali1" || (ControlScript3.learnSubStep == 3 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                PassorScript3.state = "fastSp2";
                                active = true;
                                typeRecive();
                                float t = getTime();
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {
                            StartCoroutine(startRecive("simpleSp2", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {
                            StartCoroutine(startRecive("fastSp2", 0.1f));
                        }
                        // checkTwoTouch is already 0 or less here, so only twoTouch is cleared.
                        twoTouch = false;
                    }
                }
                else if (Input.touchCount == 1)
                {
                    // A single-finger gesture clears the power totals on touch-down, so each
                    // one-finger receive is measured from zero.
                    if (Input.GetTouch(0).phase == TouchPhase.Began)
                    {
                        fingerStart = Input.GetTouch(0).position;
                        fingerEnd = Input.GetTouch(0).position;
                        powerU = 0;
                        powerD = 0;
                    }

                    // Only drags more vertical than horizontal are counted. fingerStart is not
                    // moved here, but the walking code later in this Update moves it to the
                    // current position on each moved frame it handles. When both handle the same
                    // touch, this therefore measures from the previous frame's position instead of
                    // from touch-down.
                    if (Input.GetTouch(0).phase == TouchPhase.Moved)
                    {
                        fingerEnd = Input.GetTouch(0).position;
                        if ((Mathf.Abs(fingerStart.x - fingerEnd.x)) < (Mathf.Abs(fingerStart.y - fingerEnd.y)))
                        {
                            if (fingerEnd.y - fingerStart.y > 0)
                            {
                                powerU += Mathf.Round((fingerEnd.y - fingerStart.y) / (Screen.height / 200)) * 10.1f;
                            }
                            else if (fingerEnd.y - fingerStart.y < 0)
                            {
                                powerD += Mathf.Round((fingerStart.y - fingerEnd.y) / (Screen.height / 200)) * 10.1f;
                            }
                        }
                    }
                    if (Input.GetTouch(0).phase == TouchPhase.Ended)
                    {
                        fingerStart = Vector2.zero;
                        fingerEnd = Vector2.zero;
                        // On lift, upward needs powerU above powerD and above 2. Each counted step
                        // is a multiple of 10.1, so any nonzero step passes the 2 test, and a tap
                        // leaves both totals at 0 and starts nothing. The lesson gate takes
                        // simpleSp1 or jakhali2 upward and fastSp1 or jakhali1 downward, or
                        // substeps 2 and 1 with selectT 5.
                        if (powerU > powerD && (powerU > 2) && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "simpleSp1" || PassorScript3.state == "jakhali2" || (ControlScript3.learnSubStep == 2 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                PassorScript3.state = "simpleSp1";
                                active = true;
                                typeRecive();
                                float t = getTime();
                                reciveRun1 = true;
                                activeAttack = false;
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerU < powerD && (powerD > 2) && ReciveScript3.activeRecive)
                        {
                            if (ControlScript3.exercis || PassorScript3.state == "fastSp1" || PassorScript3.state == "jakhali1" || (ControlScript3.learnSubStep == 1 && ControlScript3.learngame && ControlScript3.selectT == 5))
                            {
                                if (ControlScript3.learngame)
                                {
                                    this.gM.SetActive(false);
                                    step = 2;
                                    Time.timeScale = GGD.GS_GameSpeed;
                                }
                                if (ControlScript3.learngame && ControlScript3.selectT == 5)
                                {
                                    ball.GetComponent<Rigidbody2D>().gravityScale = 0.1f;
                                    ball.GetComponent<Rigidbody2D>().velocity = ControlScript3.vBa;
                                }
                                PassorScript3.state = "fastSp1";
                                active = true;
                                typeRecive();
                                float t = getTime();
                                reciveRun1 = true;
                                activeAttack = false;
                                StartCoroutine(startRecive("step1", t));
                            }
                        }
                        else if (powerU > powerD && (powerU / 10) > 2)
                        {
                            // In these fallbacks the winning total must be above the other and
                            // above 20, so at least 20.2, which is two 10.1 steps.
                            StartCoroutine(startRecive("simpleSp1", 0.1f));
                        }
                        else if (powerU < powerD && (powerD / 10) > 2)
                        {
                            StartCoroutine(startRecive("fastSp1", 0.1f));
                        }
                    }
                }
            }
            #endregion
        }

        //Forward-Backward
        #region
        if (ControlScript3.gameStart)
        {
            // touchMoved records that the walking code took this frame's single touch. While it
            // stays false, the idle reset after this block can run.
            bool touchMoved = false;
            // Walking is allowed before a receive is active, or during one while allowBeforRecive
            // is set.
            if (active == false || allowBeforRecive)
            {
                // Walking needs exactly one touch and ControlScript3.state deffence, recive or
                // passor. It is off during the selectT 2 lesson, so the lesson's prompt drags are
                // not read as steps. A one-finger drag can still be read by both this code and the
                // receive stage.
                if (UnityEngine.Input.touchCount == 1 && (ControlScript3.state == "deffence" || ControlScript3.state == "recive" || ControlScript3.state == "passor") && (!ControlScript3.learngame || ControlScript3.selectT != 2))
                {
                    touchMoved = true;
                    if (UnityEngine.Input.touchCount == 1)
                    {
                        if (UnityEngine.Input.GetTouch(0).phase == TouchPhase.Began)
                        {
                            fingerStart = Input.GetTouch(0).position;
                            fingerEnd = Input.GetTouch(0).position;
                            // A new touch while reciveRun1 and allowBeforRecive are both set
                            // clears all three flags. The player is left with active false, where
                            // walking and the idle reset apply again.
                            if (this.reciveRun1 && allowBeforRecive)
                            {
                                this.reciveRun1 = false;
                                this.allowBeforRecive = false;
                                this.active = false;
                            }
                        }

                        if (Input.GetTouch(0).phase == TouchPhase.Moved)
                        {
                            fingerEnd = Input.GetTouch(0).position;
                            // Only drags more horizontal than vertical move the player; vertical
                            // ones are left to the receive stage.
                            if (Mathf.Abs(fingerStart.x - fingerEnd.x) > Mathf.Abs(fingerStart.y - fingerEnd.y))
                            {
                                // For player1 "left", a right drag walks forward (Walk_F) while x
                                // is at most PassorScript3.startPosition.x, and a left drag walks
                                // back (Walk_B) while x is at least startPosition.x - 9.8 and at
                                // least 8.4. The other side mirrors this: a right drag walks back
                                // while x is at most startPosition.x + 9.8 and 28, and a left drag
                                // walks forward while x is at least startPosition.x. Limits are
                                // tested before the step, so the player can pass one by a single
                                // frame's step. No step is taken while Fall is set.
                                if (ControlScript3.player1 == "left")
                                {
                                    if ((fingerEnd.x - fingerStart.x) > 0 && (this.transform.position.x <= PassorScript3.startPosition.x && !this.GetComponent<Animator>().GetBool("Fall")))
                                    {
                                        // MoveTowards toward a point 3 units away advances by
                                        // Time.deltaTime × speedmove, capped at 3. With speedmove
                                        // 5 and a 0.02 s frame, the player moves 0.1 units. y is
                                        // kept, so walking is purely horizontal.
                                        this.transform.position = UnityEngine.Vector2.MoveTowards(this.transform.position, new Vector2(this.transform.position.x + 3, this.transform.position.y), UnityEngine.Time.deltaTime * speedmove);
                                        this.GetComponent<Animator>().SetBool("Idle_ON", false);
                                        this.GetComponent<Animator>().SetBool("Walk_F", true);
                                        this.GetComponent<Animator>().SetBool("Walk_B", false);
                                    }
                                    else if ((fingerEnd.x - fingerStart.x) < 0 && this.transform.position.x >= PassorScript3.startPosition.x - 9.8f && (this.transform.position.x >= 8.4f) && !this.GetComponent<Animator>().GetBool("Fall"))
                                    {
                                        this.transform.position = UnityEngine.Vector2.MoveTowards(this.transform.position, new Vector2(this.transform.position.x - 3, this.transform.position.y), UnityEngine.Time.deltaTime * speedmove);
                                        this.GetComponent<Animator>().SetBool("Idle_ON", false);
                                        this.GetComponent<Animator>().SetBool("Walk_B", true);
                                        this.GetComponent<Animator>().SetBool("Walk_F", false);
                                    }
                                }
                                else
                                {
                                    if ((fingerEnd.x - fingerStart.x) > 0 && (this.transform.position.x <= PassorScript3.startPosition.x + 9.8f && (this.transform.position.x <= 28) && !this.GetComponent<Animator>().GetBool("Fall")))
                                    {
                                        this.transform.position = UnityEngine.Vector2.MoveTowards(this.transform.position, new Vector2(this.transform.position.x + 3, this.transform.position.y), UnityEngine.Time.deltaTime * speedmove);
                                        this.GetComponent<Animator>().SetBool("Idle_ON", false);
                                        this.GetComponent<Animator>().SetBool("Walk_F", false);
                                        this.GetComponent<Animator>().SetBool("Walk_B", true);
                                    }
                                    else if ((fingerEnd.x - fingerStart.x) < 0 && this.transform.position.x >= PassorScript3.startPosition.x && !this.GetComponent<Animator>().GetBool("Fall"))
                                    {
                                        this.transform.position = UnityEngine.Vector2.MoveTowards(this.transform.position, new Vector2(this.transform.position.x - 3, this.transform.position.y), UnityEngine.Time.deltaTime * speedmove);
                                        this.GetComponent<Animator>().SetBool("Idle_ON", false);
                                        this.GetComponent<Animator>().SetBool("Walk_B", false);
                                        this.GetComponent<Animator>().SetBool("Walk_F", true);
                                    }
                                }
                            }
                            // fingerStart is moved to the current position on every moved frame.
                            // Direction therefore comes from this frame's movement alone, and
                            // reversing the drag reverses the walk at once.
                            fingerStart = Input.GetTouch(0).position;
                        }
                        if (Input.GetTouch(0).phase == TouchPhase.Stationary)
                        {
                            // A finger held still stops the walk animation while the touch is
                            // kept.
                            this.GetComponent<Animator>().SetBool("Idle_ON", true);
                            this.GetComponent<Animator>().SetBool("Walk_F", false);
                            this.GetComponent<Animator>().SetBool("Walk_B", false);
                        }
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            fingerStart = Vector2.zero;
                            fingerEnd = Vector2.zero;
                            // Lifting the finger returns to idle unless the Fall bool is set, in
                            // which case the animator bools are left as they are.
                            if (!this.GetComponent<Animator>().GetBool("Fall"))
                            {
                                this.GetComponent<Animator>().SetBool("Idle_ON", true);
                                this.GetComponent<Animator>().SetBool("Walk_F", false);
                                this.GetComponent<Animator>().SetBool("Walk_B", false);
                            }
                        }
                    }
                }
            }
            // This runs on frames where no single touch drove walking, no receive is active and
            // the player is not falling. It sets Idle_ON and clears the walk bools and the
            // Receive, Stand, Foot and dive bools, so any of these set elsewhere are switched off
            // on such a frame.
            if (ControlScript3.gameStart && !touchMoved && active == false && !this.GetComponent<Animator>().GetBool("Fall"))
            {
                this.GetComponent<Animator>().SetBool("Idle_ON", true);
                this.GetComponent<Animator>().SetBool("Walk_F", false);
                this.GetComponent<Animator>().SetBool("Walk_B", false);
                this.GetComponent<Animator>().SetBool("Receive", false);
                this.GetComponent<Animator>().SetBool("Stand", false);
                this.GetComponent<Animator>().SetBool("Foot", false);
                this.GetComponent<Animator>().SetBool("Dive_F", false);
                this.GetComponent<Animator>().SetBool("Dive_B", false);
            }
        }
        #endregion

        // ReciveOk works as a one-shot request: the block runs on the frame after it is set and
        // clears it at the end.
        if (ReciveOk)
        {
            // When serveAIHit is set, rs1.restoreFace() is called and CameraScript3.comballx is
            // brought to 0. The five 0.1 subtractions are followed by assigning 0, so the result
            // is 0 either way. serveAIHit is then cleared, so this part runs once per set.
            if (serveAIHit)
            {
                rs1.restoreFace();
                if (CameraScript3.comballx > 0)
                    for (int i = 0; i < 5; i++)
                        CameraScript3.comballx -= 0.1f;
                CameraScript3.comballx = 0;
                serveAIHit = false;
            }
            // These flags and ControlScript3.stateP2 are updated before passRun(ball) is called,
            // so passRun runs with ReciveAI2.startMove already set and stateP2 already "recive".
            ReciveAI2.ssd = false;
            firstRecive = false;
            ReciveAI2.startMove = true;
            ControlScript3.stateP2 = "recive";
            passRun(ball);
            // ReciveOk is cleared after passRun, so a passRun call that sets it again would have
            // that undone here.
            ReciveOk = false;
        }
    }
}
