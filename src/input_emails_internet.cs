/*
 * Shows a slide-in panel that either reports that there is no connection or sends an email through
 * a web form and reports the outcome. The string field sync drives every step, and Update carries
 * out one step at a time. Open_Input_Email picks the first state from the reachability check. With
 * a connection it spawns the envelope prefab and waits in "working_input" until that prefab calls
 * one of the two ReturnFromEnvelope methods. Sending queues a slide-in, posts the form and loops a
 * three-frame indicator until the reply or the timeout sets the next state, while LeanTween and
 * WaitAndDo callbacks write each following state back into sync.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class input_emails_internet : MonoBehaviour
{

    /// <summary>
    /// The panel's hidden position is (BaseX, BaseY) and its shown position is (BaseX, GotoY), so
    /// every slide only moves it vertically.
    /// </summary>
    public float BaseX;
    public float BaseY;
    public float GotoY;
    /// <summary>
    /// Z rotations this object tweens to: BaseRotation when hiding and GotoRotation when showing,
    /// over the same 0.2 s as the slide.
    /// </summary>
    public float BaseRotation;
    public float GotoRotation;
    /// <summary>
    /// Alpha of the whole panel; each slide-in sets it to 0 and fades it to 1 over 0.1 s, and each
    /// hide fades it back to 0 after a 0.2 s delay.
    /// </summary>
    public CanvasGroup int_all_cvg;
    public GameObject Canvas;
    public RectTransform inter_rct;
    public GameObject inter_obj;
    /// <summary>
    /// inter1 to inter3 are shown one at a time as ticking frames, interno marks a failure and
    /// interok a success; every step that touches them leaves exactly one of the five active.
    /// </summary>
    public GameObject inter1;
    public GameObject inter2;
    public GameObject inter3;
    public GameObject interno;
    public GameObject interok;
    /// <summary>
    /// Failure text, chosen by setting code and calling SetText; the no-connection state uses one
    /// code, while timeout and server error share another.
    /// </summary>
    public languageSet int_message;
    public RectTransform int_box;
    /// <summary>
    /// Alpha of the failure message; every slide-in sets it to 0, the failure states fade it in,
    /// and only hide_both fades it back out.
    /// </summary>
    public CanvasGroup int_message_cvg;
    public AudioSource sound_tick;
    public AudioSource sound_ok;
    public AudioSource sound_wrong;
    public AudioSource sound_slide;
    public AudioSource sound_rechnormal;

    public GameObject Prefab_Input_Emails;

    /// <summary>
    /// Values posted by SendEmail; temail comes from the envelope prefab, while subject and body
    /// come from Open_Input_Email.
    /// </summary>
    public string temail = string.Empty;
    public string tsubject = string.Empty;
    public string tmaintext = string.Empty;

    /// <summary>
    /// Copies of globals.joystickno and globals.dialogue_open taken on open and written back by
    /// both ReturnFromEnvelope methods, so the globals return to their values at open time whatever
    /// was written to them in between.
    /// </summary>
    int joystickno;
    int dialogue_open;

    /// <summary>
    /// Seconds the timeout clock may run before a send counts as failed; public, so a scene can set
    /// its own value.
    /// </summary>
    public float timeout_sec = 15;
    /// <summary>
    /// Time gathered since the last state step; a step runs only once this passes 0.3 s.
    /// </summary>
    float secondsWaiting = 0;
    /// <summary>
    /// Current panel state, and empty means idle; "working" and "working_input" match no case, so
    /// they hold the panel still until a callback or a ReturnFromEnvelope call writes a new state.
    /// </summary>
    string sync = string.Empty;

    /// <summary>
    /// Timeout clock: 0 means off, and any positive value counts up each frame; starting it at 0.1
    /// rather than 0 lets the greater-than-zero test in Update see it as running.
    /// </summary>
    float expireSecondsWaiting = 0;

    /// <summary>
    /// 1 when the envelope's subscribe option was chosen, and any other value skips the
    /// subscription; it is checked only after a successful send.
    /// </summary>
    int subscribe_checkbox = 0;

    GameObject prefab_created_input = null;

    private delegate void DelayedMethod();

    /// <summary>
    /// Calls method after time seconds of scaled game time; the failure states wait 2.5 s and the
    /// success state 1 s before moving on.
    /// </summary>
    IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }    

    void Awake()
    {

    }

    private static Dictionary<string, int> lg;

    void Start()
    {
    }

    /// <summary>
    /// Resetting both timers keeps a leftover timeout or a half-gathered step delay from an earlier
    /// run out of this one; the globals are saved here so the ReturnFromEnvelope methods can
    /// restore them.
    /// </summary>
    public void Open_Input_Email(string subject, string maintext)
    {

        secondsWaiting = 0;
        expireSecondsWaiting = 0;

        tsubject = subject;
        tmaintext = maintext;

        joystickno = globals.joystickno;
        dialogue_open = globals.dialogue_open;

        StartCoroutine("Open_Input_EmailCo");
    }

    /// <summary>
    /// Chooses the first state, and a missing reachability verifier counts as connected; the state
    /// is only written while sync is empty, so a call made while the panel is busy leaves the
    /// running sequence alone.
    /// </summary>
    IEnumerator Open_Input_EmailCo()
    {

        bool netVerified = true;
        if (InternetReachabilityVerifier.Instance != null)
        {
            netVerified = (InternetReachabilityVerifier.Instance.status == InternetReachabilityVerifier.Status.NetVerified);
        }

        if (netVerified == false)
        {
            // no internet
            if (sync == string.Empty)
            {
                sync = "appear";
            }
        }
        else
        {
            // we have connection
            if (sync == string.Empty)
            {
                sync = "show_input_email"; 
            }
        }

        yield return null;

    }

    /// <summary>
    /// The user backed out: the saved globals are restored and the panel returns to idle without
    /// ever sliding in.
    /// </summary>
    public void ReturnFromEnvelope_CancelEmail()
    {
        // enable left and right
        globals.joystickno = joystickno;
        globals.dialogue_open = dialogue_open;

        sync = string.Empty;
    }

    public void ReturnFromEnvelope_SendEmail( string email, int thesubscribe_checkbox)
    {
        temail = email;
        subscribe_checkbox = thesubscribe_checkbox;

        // enable left and right
        globals.joystickno = joystickno;
        globals.dialogue_open = dialogue_open;

        // The loading panel is queued before the request starts. Update shows it on a later frame,
        // while the request is already under way; the reply waits for it.
        sync = "appear_loading";
        SendEmail();
    }

    /// <summary>
    /// The slide-in on the no-connection path has finished, and the three tick frames start from
    /// here.
    /// </summary>
    void after_appear()
    {
        sync = "lines1_no";
    }
    /// <summary>
    /// These three wait callbacks all end in hide_both, the only exit that also fades out the
    /// failure message.
    /// </summary>
    void no_internet_later()
    {
        sync = "hide_both";
    }
    void timeout_later()
    {
        sync = "hide_both";
    }
    void error_later()
    {
        sync = "hide_both";
    }
    /// <summary>
    /// Subscribing starts once the success mark has shown for 1 s and runs alongside the hide; its
    /// reply never changes sync.
    /// </summary>
    void sent_later()
    {
        sync = "hide";

        // subscribe email
        if (subscribe_checkbox == 1)
        {
            SubscribeEmail();
        }

    }

    /// <summary>
    /// Every hide ends here and returns the panel to idle, so the next Open_Input_Email can choose
    /// a state again.
    /// </summary>
    void after_hide()
    {
        sync = string.Empty;
    }





    void after_appear_loading()
    {
        // A response that arrived during the slide-in has already set the next state.
        if (sync != "working")
        {
            return;
        }
        sync = "lines1";
        // Starts the timeout clock only once the panel is in place; with the default 15 s the
        // clock grows from 0.1 past 15 after just over 14.9 s, and Update then switches to
        // timeout.
        expireSecondsWaiting = 0.1f;
    }



    /// <summary>
    /// Called from the reply coroutine; these override whatever state is current, including the
    /// ticking loop.
    /// </summary>
    void StopBlinkErrorWithMessage()
    {
        sync = "error";
    }

    void StopBlinkOk()
    {
        sync = "sent";
    }

    /// <summary>
    /// Runs the timeout clock first, then at most one state step. Example: at a steady deltaTime of
    /// 0.04, secondsWaiting is 0.28 after seven frames and 0.32 after eight, so a step fires every
    /// eighth frame. The delay keeps gathering in the waiting states and resets through the default
    /// branch, so a state set by a callback starts anywhere from the next frame to 0.3 s later.
    /// </summary>
    void Update()
    {

        if (expireSecondsWaiting > 0)
        {
            expireSecondsWaiting += Time.deltaTime * 1f;

            // Setting timeout here replaces the ticking lines state, and zeroing the clock makes
            // the timeout fire only once.
            if (expireSecondsWaiting > timeout_sec)
            {
                sync = "timeout";
                expireSecondsWaiting = 0;
            }
        }

        if (sync != string.Empty)
        {
            secondsWaiting += Time.deltaTime * 1f;
            if (secondsWaiting > 0.3f)
            {
                switch (sync)
                {
                    // Spawns the envelope under Canvas while keeping its local layout (false),
                    // hands it this component so it can call back, and then waits in
                    // working_input.
                    case "show_input_email":
                        sync = "working_input";


                        // -------------------------------------
                        // opens input email
                        // -------------------------------------
                        prefab_created_input = Instantiate(Prefab_Input_Emails);
                        prefab_created_input.transform.SetParent(Canvas.transform, false);

                        input_emails p = prefab_created_input.GetComponent<input_emails>();
                        p.SetInputEmailsInternet(gameObject.GetComponent<input_emails_internet>());

                        prefab_created_input.SetActive(true);

                        p.ShowEnvelope();
                        break;
                    // No-connection path: the panel slides in from hidden, fades in and rotates
                    // into place, and after_appear then starts the three tick frames that end in
                    // the no_internet message.
                    case "appear":
                        sync = "working";
                        int_all_cvg.alpha = 0;
                        int_message_cvg.alpha = 0;
                        inter1.SetActive(true);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        if (globals.sound_mute == 0)
                        {
                            sound_slide.Play();
                        }

                        Vector2 wantedPositioninter = new Vector2(BaseX, GotoY);
                        LeanTween.value(inter_rct.gameObject, inter_rct.anchoredPosition, wantedPositioninter, 0.2f).setOnUpdate((Vector2 val) => {
                            inter_rct.anchoredPosition = val;
                        }).setEase(LeanTweenType.easeOutSine);

                        LeanTween.value(int_all_cvg.gameObject, int_all_cvg.alpha, 1, 0.1f).setOnUpdate((float val) => {
                            int_all_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);

                        LeanTween.rotateZ(gameObject, GotoRotation, 0.2f).setEase(LeanTweenType.easeOutSine).setOnComplete(after_appear);

                        break;
                    // Sending path: the same slide-in, but its callback starts the looping
                    // indicator and the timeout clock, unless a reply has already set the result.
                    case "appear_loading":
                        sync = "working";
                        int_all_cvg.alpha = 0;
                        int_message_cvg.alpha = 0;
                        inter1.SetActive(true);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        if (globals.sound_mute == 0)
                        {
                            sound_slide.Play();
                        }

                        Vector2 wantedPositioninter2 = new Vector2(BaseX, GotoY);
                        LeanTween.value(inter_rct.gameObject, inter_rct.anchoredPosition, wantedPositioninter2, 0.2f).setOnUpdate((Vector2 val) => {
                            inter_rct.anchoredPosition = val;
                        }).setEase(LeanTweenType.easeOutSine);

                        LeanTween.value(int_all_cvg.gameObject, int_all_cvg.alpha, 1, 0.1f).setOnUpdate((float val) => {
                            int_all_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);

                        LeanTween.rotateZ(gameObject, GotoRotation, 0.2f).setEase(LeanTweenType.easeOutSine).setOnComplete(after_appear_loading);

                        break;
                    // Failure exit: the message fades out over 0.2 s first, and the slide, fade
                    // and rotation back to the hidden pose are delayed 0.2 s so that they start
                    // after it.
                    case "hide_both":
                        sync = "working";
                        if (globals.sound_mute == 0)
                        {
                            sound_slide.Play();
                        }
                        // start animation towards bottom
                        LeanTween.value(int_message_cvg.gameObject, int_message_cvg.alpha, 0, 0.2f).setOnUpdate((float val) => {
                            int_message_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);

                        Vector2 wantedPositioninterhideboth = new Vector2(BaseX, BaseY);
                        LeanTween.value(inter_rct.gameObject, inter_rct.anchoredPosition, wantedPositioninterhideboth, 0.2f).setOnUpdate((Vector2 val) => {
                            inter_rct.anchoredPosition = val;
                        }).setEase(LeanTweenType.easeOutSine).setDelay(0.2f);

                        LeanTween.value(int_all_cvg.gameObject, int_all_cvg.alpha, 0, 0.1f).setOnUpdate((float val) => {
                            int_all_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine).setDelay(0.2f);

                        LeanTween.rotateZ(gameObject, BaseRotation, 0.2f).setEase(LeanTweenType.easeOutSine).setDelay(0.2f).setOnComplete(after_hide);
                        break;
                    // Success exit: the same as hide_both without the message fade, because the
                    // message is never shown on this path; the 0.2 s delay is kept.
                    case "hide":
                        sync = "working";
                        if (globals.sound_mute == 0)
                         {
                            sound_slide.Play();
                        }
                        // start animation towards bottom

                        Vector2 wantedPositioninterhide = new Vector2(BaseX, BaseY);
                        LeanTween.value(inter_rct.gameObject, inter_rct.anchoredPosition, wantedPositioninterhide, 0.2f).setOnUpdate((Vector2 val) => {
                            inter_rct.anchoredPosition = val;
                        }).setEase(LeanTweenType.easeOutSine).setDelay(0.2f);

                        LeanTween.value(int_all_cvg.gameObject, int_all_cvg.alpha, 0, 0.1f).setOnUpdate((float val) => {
                            int_all_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine).setDelay(0.2f);
                        LeanTween.rotateZ(gameObject, BaseRotation, 0.2f).setEase(LeanTweenType.easeOutSine).setDelay(0.2f).setOnComplete(after_hide);
                        break;
                    // lines1_no to lines3_no run once, each about 0.3 s apart, and then hand over
                    // to no_internet.
                    case "lines1_no":
                        sync = "lines2_no";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(true);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    case "lines2_no":
                        sync = "lines3_no";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(true);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    case "lines3_no":
                        sync = "no_internet";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(true);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    // Shows the failure mark and message, then hides the panel through hide_both
                    // after 2.5 s.
                    case "no_internet":
                        sync = "working";
                        if (globals.sound_mute == 0)
                        {
                            sound_wrong.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(true);
                        interok.SetActive(false);
                        int_message.code = "204|5";
                        int_message.SetText();
                        LeanTween.value(int_message_cvg.gameObject, int_message_cvg.alpha, 1, 0.2f).setOnUpdate((float val) => {
                            int_message_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);
                        StartCoroutine(WaitAndDo(2.5f, no_internet_later));
                        break;
                    // lines1 to lines3 cycle with no exit of their own; only the reply coroutine
                    // or the timeout replaces the state.
                    case "lines1":
                        sync = "lines2";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(true);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    case "lines2":
                        sync = "lines3";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(true);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    case "lines3":
                        sync = "lines1";
                        if (globals.sound_mute == 0)
                        {
                            sound_tick.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(true);
                        interno.SetActive(false);
                        interok.SetActive(false);
                        break;
                    // Timeout and server error look the same to the user: the same message code
                    // and the same 2.5 s before hide_both.
                    case "timeout":
                        sync = "working";
                        if (globals.sound_mute == 0)
                        {
                            sound_wrong.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(true);
                        interok.SetActive(false);
                        int_message.code = "204|6";
                        int_message.SetText();
                        LeanTween.value(int_message_cvg.gameObject, int_message_cvg.alpha, 1, 0.2f).setOnUpdate((float val) => {
                            int_message_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);
                        StartCoroutine(WaitAndDo(2.5f, timeout_later));
                        break;
                    case "error":
                        sync = "working";
                        if (globals.sound_mute == 0)
                        {
                            sound_wrong.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(true);
                        interok.SetActive(false);
                        int_message.code = "204|6";
                        int_message.SetText();
                        LeanTween.value(int_message_cvg.gameObject, int_message_cvg.alpha, 1, 0.2f).setOnUpdate((float val) => {
                            int_message_cvg.alpha = val;
                        }).setEase(LeanTweenType.easeOutSine);
                        StartCoroutine(WaitAndDo(2.5f, error_later));
                        break;
                    // Shows the success mark for 1 s, after which sent_later hides the panel and
                    // starts any subscription.
                    case "sent":
                        sync = "working";
                        if (globals.sound_mute == 0)
                        {
                            sound_rechnormal.Play();
                        }
                        inter1.SetActive(false);
                        inter2.SetActive(false);
                        inter3.SetActive(false);
                        interno.SetActive(false);
                        interok.SetActive(true);
                        StartCoroutine(WaitAndDo(1, sent_later));
                        break;
                    default:
                        break;
                }

                secondsWaiting = 0;
            }
        }

    }



  

    /// <summary>
    /// The current user's name is sent only when it is set and is not the literal "no name";
    /// otherwise the name field goes out empty.
    /// </summary>
    void SubscribeEmail()
    {

        string fullname = string.Empty;
        if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
        {
            fullname = string.Empty;
        }
        else
        {
            fullname = globals.user_name[globals.user_selected];
        }

        WWWForm form = new WWWForm();
        form.AddField("api_key", "YOUR_API_KEY");
        form.AddField("name", fullname);
        form.AddField("email", temail);
        form.AddField("boolean", "true");
        form.AddField("gdpr", "true");
        form.AddField("hp", string.Empty);
        form.AddField("list", "YOUR_LIST_ID");
        string simple_url = "https://mail-service.example/email/subscribe";
        WWW www = new WWW(simple_url, form);
        StartCoroutine(AddToNewList_waitForRequest(www));
    }

    /// <summary>
    /// Waits for the subscription reply and only reads its text; nothing here changes sync or the
    /// panel.
    /// </summary>
    IEnumerator AddToNewList_waitForRequest(WWW www)
    {
        yield return www;

        // check for errors
        if (www.error == null)
        {
            if (www.text.IndexOf("true") >= 0 || www.text.IndexOf("1") >= 0)
            {
                // --------------------------
                // SUBSCRIBED
                // --------------------------                

            }
            else if (www.text.IndexOf("Already subscribed.") >= 0 || www.text.IndexOf("Invalid email address.") >= 0)
            {

            }
        }
    }

    /// <summary>
    /// Posts the hash from globals together with the stored address, subject and body;
    /// SendEmail_waitForRequest handles the reply.
    /// </summary>
    public void SendEmail()
    {

        WWWForm form = new WWWForm();
        form.AddField("myform_hash", globals.CL_HASHCODE);
        form.AddField("myform_email", temail);
        form.AddField("myform_subject", tsubject);
        form.AddField("myform_message", tmaintext);
        string simple_url = "https://cloud-service.example/cloud/palmreading/palmreading_email.php";
        WWW www = new WWW(simple_url, form);
        StartCoroutine(SendEmail_waitForRequest(www));
    }

    IEnumerator SendEmail_waitForRequest(WWW www)
    {
        yield return www;
        // A reply that comes before Update has started the queued slide-in waits for it, so the
        // panel slides in before it shows the result.
        while (sync == "appear_loading")
        {
            yield return null;
        }

        // check for errors
        bool servererror = false;

        if (www.error == null)
        {
            // The order of the checks matters: a body containing "error|" counts as a failure even
            // if it also contains "|sent|", and a body with neither marker fails too, as does any
            // transport error.
            if (www.text.IndexOf("error|") >= 0)
            {
                servererror = true;
            }
            else if (www.text.IndexOf("|sent|") >= 0)
            {
                StopBlinkOk();
                // Zeroing the clock in the same step as setting sent stops a later timeout from
                // replacing the result.
                expireSecondsWaiting = 0;

            }
            else
            {
                servererror = true;
            }

        }
        else
        {
            servererror = true;
        }

        if (servererror == true)
        {
            StopBlinkErrorWithMessage();
            expireSecondsWaiting = 0;
        }
    }

}
