/*
 * Drives an upgrade dialog with two or three choice boxes, a lock icon on the start scene, and
 * interstitial ad pacing. Awake sets the box count and store badge from the platform and GUI size,
 * and Start fills prices from RemoteSettings. Opening saves globals.dialogue_open and joystickno,
 * sets dialogue_open to 5000, fades the backdrop and fires come2/come3. Closing fires
 * leave2/leave3; JustCameOut2/3 then fades the backdrop back and JustCameOutB restores the saved
 * globals. The movingnow flag blocks clicks and input between these steps, and Update moves
 * between buttons by axis and keys.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.Purchasing;

public class demo : MonoBehaviour {
    public app_0_main Capp_0_main;
    public app_1_tests Capp_1_tests;

    public RectTransform thebox;
    public Image black_back;
    public GameObject demo_object;
    public Animator tanimator;

    public Animator tanimator_locker;
    public RectTransform locker_demo;
    public Color locker_normal, locker_selected, locker_pressed;

    public GameObject lite_ads,lite_noads,lite_ads2, lite_noads2;
    
    public Color lite_normal, lite_selected, lite_pressed;
    public Color sub_normal, sub_selected, sub_pressed;
    public Color buy_normal, buy_selected, buy_pressed;
    public Color clr_back;

    public Image but_lite, but_sub, but_buy;

    public AudioSource sound_select, sound_ok, sound_slide, sound_wrong, sound_click, sound_good;

    public Image locker1, locker2;

    public GameObject demo_lite, demo_subscription, demo_premium;

    public GameObject icon_lite, icon_premium;

    public TMPro.TextMeshProUGUI premium_price;
    public languageSet subscription_price;

    public CanvasGroup itunes;
    public RectTransform itunes_rect;
    public CanvasGroup itunes2;

    /// <summary>
    /// True while an open or close transition or a delayed button press is running. Touch_*
    /// handlers and Update ignore input while it is set; JustCameIn2/3 and JustCameOutB clear it.
    /// </summary>
    private bool movingnow;

    /// <summary>
    /// Holds the caller's globals.dialogue_open, copied when the dialog opens and written back in
    /// JustCameOutB so the previous dialog state returns after closing.
    /// </summary>
    private int dialogue_open;
    /// <summary>
    /// Holds the caller's globals.joystickno, saved on open and restored in JustCameOutB, because
    /// ChooseButton overwrites the global while the dialog is up.
    /// </summary>
    private int joystickno;
    /// <summary>
    /// 0 shows no store badge, 1 fades the itunes group and 2 fades the itunes2 group; Awake picks
    /// the value from the platform and GL_GUISIZE.
    /// </summary>
    private int show_itunes=0;
    
    /// <summary>
    /// Set to 2 or 3 in Awake; it chooses the come/leave animator triggers and changes left/right
    /// navigation in myTouchJoystick.
    /// </summary>
    private int howmanyboxes=3;
    private bool startscreen = true;

    /// <summary>
    /// Countdown for Show_Interstitial_Ads, starting at 1 so the first eligible call reaches zero.
    /// With an interval of 3: call 1 goes 1→0, shows and resets to 3; calls 2 and 3 go to 2 and 1;
    /// call 4 reaches 0 and shows again.
    /// </summary>
    private int ads_counter = 1;

    public GameObject Canvas, Prefab_PrepareAds, Prefab_Popup;

    /// <summary>
    /// Set by Check_Can_See_This and open_DemoChoicesFromAds; JustCameOutB reads it after closing
    /// and, off the start scene, forces an interstitial before clearing it.
    /// </summary>
    private bool Cshowadsafterit=false;

    /// <summary>
    /// Waits the given seconds in scaled time, then calls method; the press handlers use it for a
    /// 0.1 s pressed-colour flash before acting.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method) {
        yield return new WaitForSeconds(time);
        method();
    }
    private delegate void DelayedMethod();

    /// <summary>
    /// Plays the hover click only when GL_INPUT is 0 and sound is not muted.
    /// </summary>
    public void Event_LoseJoystick() {
        if (globals.GL_INPUT == 0 && globals.sound_mute==0) {
            sound_click.Play();
        }
    }

    /// <summary>
    /// The locker hover and click handlers tint both locker images and do nothing outside the start
    /// scene.
    /// </summary>
    public void Event_Locker_Enter() {
        if (startscreen) {
            Event_LoseJoystick();
            locker1.color = locker_selected;
            locker2.color = locker_selected;
        }
    }
    public void Event_Locker_Exit() {
        if (startscreen) {
            locker1.color = locker_normal;
            locker2.color = locker_normal;
        }
    }
    public void Event_Locker_click() {
        if (startscreen) {
            if (globals.sound_mute == 0) {
                sound_click.Play();
            }
            locker1.color = locker_pressed;
            locker2.color = locker_pressed;
        }
    }

    /// <summary>
    /// The lite, sub and buy pointer handlers only recolour their button and play sounds; the
    /// actions themselves come from the press* and Touch_* methods.
    /// </summary>
    public void Event_Lite_Enter() {
        Event_LoseJoystick();
        but_lite.color = lite_selected;
    }
    public void Event_Lite_Exit() {
        but_lite.color = lite_normal;
    }
    public void Event_Lite_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        but_lite.color = lite_pressed;
    }

    public void Event_Sub_Enter() {
        Event_LoseJoystick();
        but_sub.color = sub_selected;
    }
    public void Event_Sub_Exit() {
        but_sub.color = sub_normal;
    }
    public void Event_Sub_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        but_sub.color = sub_pressed;
    }

    public void Event_Buy_Enter() {
        Event_LoseJoystick();
        but_buy.color = buy_selected;
    }
    public void Event_Buy_Exit() {
        but_buy.color = buy_normal;
    }
    public void Event_Buy_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        but_buy.color = buy_pressed;
    }

   
    public void Click_Terms () {
        Application.OpenURL("https://www.vendor.example/terms.php");
    }

    public void Click_Privacy () {
        Application.OpenURL("https://www.vendor.example/privacy_policy.php");
    }

    /// <summary>
    /// startscreen is true only when the active scene is named "start"; everything after depends on
    /// GL_DEMO being 1.
    /// </summary>
    private void Awake () {

        string sceneName = SceneManager.GetActiveScene().name;

        if (sceneName == "start")
        {
            startscreen = true;
        }
        else
        {
            startscreen = false;
        }



        /* DEMO ? */
        if (globals.GL_DEMO == 1) {
            bool havelite=false;

            havelite = true;

            if (!havelite) {
                lite_ads.SetActive(false);
                lite_ads2.SetActive(false);
                lite_noads.SetActive(true);
                lite_noads2.SetActive(true);
            }

            /* windows - mac */
            howmanyboxes = 2;
            // Editors show three boxes. The macOS editor also shows the store badge: widened to
            // 1470×240 for GUI size 1, or switched to itunes2 for size 2.
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor) {
                howmanyboxes = 3;
                if (howmanyboxes == 3 && Application.platform == RuntimePlatform.OSXEditor) {
                    show_itunes = 1;
                }
                if (show_itunes == 1) {
                    if (globals.GL_GUISIZE == 1) {
                        itunes_rect.sizeDelta = new Vector2(1470, 240);
                    } else if (globals.GL_GUISIZE == 2) {
                        if (howmanyboxes == 3) {
                            show_itunes = 2;
                        }
                    }
                }
            }
            /* android */
            else if (Application.platform == RuntimePlatform.Android) {
                // Android shows the subscription box only when CL_DEVICE is "google"; otherwise
                // the two-box default stays.
                if (globals.CL_DEVICE == "google") {     //**** for Google include subscription  
                    howmanyboxes = 3;
                }
            }
            /* ios */
            else if (Application.platform == RuntimePlatform.IPhonePlayer) {
                // iOS always uses three boxes. GUI sizes 0 and 1 use itunes, size 1 widening it to
                // 1470×240, and size 2 uses itunes2.
                howmanyboxes = 3;
                if (globals.GL_GUISIZE == 0) {
                    if (howmanyboxes == 3) {
                        show_itunes = 1;
                    }
                } else if (globals.GL_GUISIZE == 1) {
                    if (howmanyboxes == 3) {
                        show_itunes = 1;
                    }
                    itunes_rect.sizeDelta = new Vector2(1470, 240);
                } else if (globals.GL_GUISIZE == 2) {
                    if (howmanyboxes == 3) {
                        show_itunes = 2;
                    }
                }
            } 
            /* mac */
            else if (Application.platform == RuntimePlatform.OSXPlayer) {
                // The macOS player uses three boxes and the badge only when CL_DEVICE is "apple".
                if (globals.CL_DEVICE == "apple") {
                    howmanyboxes = 3;
                    if (howmanyboxes == 3) {
                        show_itunes = 1;
                    }
                }
            }
    
            // GUI size 0 scales the box to 0.6 and size 1 to 0.8; size 2 keeps it at full scale.
            // The locker is scaled only on the start scene, to 0.55 or 0.65.
            if (globals.GL_GUISIZE == 0) {
                thebox.localScale = new Vector3(0.6f, 0.6f, 1);
            } else if (globals.GL_GUISIZE == 1) {
                thebox.localScale = new Vector3(0.8f, 0.8f, 1);
                if (startscreen) {
                    locker_demo.localScale = new Vector3(0.55f, 0.55f, 1);
                }
            } else if (globals.GL_GUISIZE == 2) {
                if (startscreen) {
                    locker_demo.localScale = new Vector3(0.65f, 0.65f, 1);
                }
            }
            // In the two-box layout the subscription box is hidden, which is why myTouchJoystick
            // skips button 2 then.
            if (howmanyboxes == 2) {            
                demo_subscription.SetActive(false);
            }

            // An unsubscribed player on the start scene sees the lite icon in place of the premium
            // one.
            if (globals.demo_subscribed == 0 && startscreen) {
                icon_premium.SetActive(false);
                icon_lite.SetActive(true);
            }
        }
    }


    private void Start () {
        if (globals.GL_DEMO == 1) {
            // Calling the handler once right after subscribing fills the prices without waiting
            // for the first Updated event.
            RemoteSettings.Updated += RemoteSettingsUpdated;
            RemoteSettingsUpdated();
        }

        if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer) {
            // On macOS and iOS the subscription price may auto-size up to font size 100.
            subscription_price.gameObject.GetComponent<TMPro.TextMeshProUGUI>().fontSizeMax=100;
        } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            subscription_price.gameObject.GetComponent<TMPro.TextMeshProUGUI>().fontSizeMax=100;
        }
    }

    /// <summary>
    /// Reapplies the demo restrictions through Capp_1_tests, only in demo mode and while
    /// unsubscribed.
    /// </summary>
    public void FixDemoMenus () {
        if (globals.GL_DEMO == 1) {
            if (globals.demo_subscribed == 0) {
                Capp_1_tests.ShowDemoFromAll();
            }
        }
    }

    public void Show_Ad_Now () {
        // Setting the counter to 1 makes the next Show_Interstitial_Ads call reach zero and try to
        // show an ad.
        ads_counter = 1;
    }
    /// <summary>
    /// Returns true only when the countdown reaches zero and an ad can show; editors skip
    /// globals.ads_readytoshow. The counter is reset on every hit, even when no ad is ready, so the
    /// next try waits a full interval; if the interval is 0 or less, every later call reaches the
    /// threshold.
    /// </summary>
    public bool Show_Interstitial_Ads() {  
        bool retvalue = false;

        /* demo */
        if (globals.GL_DEMO == 1 && globals.demo_subscribed == 0) {
            ads_counter--;
            if (ads_counter <= 0) {
                ads_counter = globals.demo_adshown_every_thisno_tests;
                
                bool canitshow = false;
                if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor) {
                    canitshow = true;
                } else {
                    canitshow = globals.ads_readytoshow();
                }
                if (canitshow) {
                    retvalue = true;
                    // Showing means spawning Prefab_PrepareAds under Canvas; SetParent with false
                    // keeps the prefab's local layout.
                    GameObject prepareads = Instantiate (Prefab_PrepareAds); 
                    prepareads.transform.SetParent (Canvas.transform, false);
                    prepareads.SetActive (true); 
                } else {
                    retvalue = false;
                }
            }
        }
        return (retvalue);
    }    

    private void SyncwithUnityServer() {
        // The Android keys also serve the editors. The premium price goes in as raw text, while
        // the subscription price goes through the languageSet code and SetText.
        premium_price.text = RemoteSettings.GetString("Android_Premium");
        subscription_price.code = RemoteSettings.GetString("Android_Subscription2");
        subscription_price.SetText();

        // Only the Android and iOS paths change the ad interval; UWP and macOS leave it as it is.
        globals.demo_adshown_every_thisno_tests = RemoteSettings.GetInt("android_adshown_every_thisno_tests");
    }
    private void SyncwithUnityServerUWP() {
        premium_price.text = RemoteSettings.GetString("UWP_Premium");
    }
    private void SyncwithUnityServerMac() {
        premium_price.text = RemoteSettings.GetString("Mac_Premium");
        subscription_price.code = RemoteSettings.GetString("Mac_Subscription"); 
        subscription_price.SetText();
    }
    private void SyncwithUnityServerIOS() {
        premium_price.text = RemoteSettings.GetString("iOS_Premium");
        subscription_price.code = RemoteSettings.GetString("iOS_Subscription");
        subscription_price.SetText();

        globals.demo_adshown_every_thisno_tests = RemoteSettings.GetInt("ios_adshown_every_thisno_tests");
    }


    /// <summary>
    /// Picks the key set by platform; a platform not listed here keeps the price texts set in the
    /// scene.
    /// </summary>
    private void RemoteSettingsUpdated() {
        if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor) {
            SyncwithUnityServer();
        } else if (Application.platform == RuntimePlatform.Android) {
            SyncwithUnityServer();
        } else if ((Application.platform == RuntimePlatform.WSAPlayerX86) ||
                        (Application.platform == RuntimePlatform.WSAPlayerX64) ||
                            (Application.platform == RuntimePlatform.WSAPlayerARM)) {
            SyncwithUnityServerUWP();
        } else if (Application.platform == RuntimePlatform.OSXPlayer) {
            SyncwithUnityServerMac();
        } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            SyncwithUnityServerIOS();
        }
    }
    
    /// <summary>
    /// Only on the start scene; hides the locker object.
    /// </summary>
    public void DeactivateLocker () {
        if (startscreen) {
            tanimator_locker.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Enables the locker and plays the locked or unlocked entry animation from demo_subscribed; a
    /// negative value fires neither trigger.
    /// </summary>
    public void ActivateLocker () {
        if (startscreen) {
            tanimator_locker.gameObject.SetActive(true);
            if (globals.demo_subscribed == 0) {
                tanimator_locker.SetTrigger ("comein_locked");
            } else if (globals.demo_subscribed > 0) {
                tanimator_locker.SetTrigger ("comein_unlocked");
            }
        }
    }

    /// <summary>
    /// Same as ActivateLocker but also requires GL_DEMO to be 1.
    /// </summary>
    public void ShowLocker () {
        if (globals.GL_DEMO == 1 && startscreen) {
            tanimator_locker.gameObject.SetActive(true);
            if (globals.demo_subscribed == 0) {            
                tanimator_locker.SetTrigger("comein_locked");
            } else if (globals.demo_subscribed > 0) {
                tanimator_locker.SetTrigger("comein_unlocked");
            }
        }
    }

    /* Click of Buttons */
    public void Touch_BuySubscription () {
        // The movingnow guard drops repeated taps; the dialog starts closing before
        // globals.start_subscribe runs.
        if (movingnow == false) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }

            movingnow = true;
            close_DemoChoices();

            globals.start_subscribe();
        }
    }

    /// <summary>
    /// Plays the success sound in both cases, then marks the player subscribed and saves. On the
    /// start scene it swaps the icons and plays the locker's "unlock" animation; elsewhere it lifts
    /// the demo restrictions through Capp_1_tests.
    /// </summary>
    public void UnlockGame () {
        if (globals.sound_mute == 0)
        {
            sound_good.Play();
        }

        if (startscreen)
        { 
        globals.demo_subscribed = 1;
        globals.save_globals();
        icon_premium.SetActive(true);
        icon_lite.SetActive(false);
        tanimator_locker.SetTrigger ("unlock");
        }
        else if (!startscreen)
        {
        globals.demo_subscribed = 1;
        globals.save_globals();
        Capp_1_tests.HideDemoFromAll();
        }

    }

    /// <summary>
    /// Mirror of UnlockGame: clears the subscription, saves, and restores the lite icon with the
    /// "lock" animation, or the demo restrictions off the start scene.
    /// </summary>
    public void LockGame () {

        if (startscreen)
        { 
        globals.demo_subscribed = 0;
        globals.save_globals();
        icon_premium.SetActive(false);
        icon_lite.SetActive(true);
        tanimator_locker.SetTrigger("lock");
        }
        else if (!startscreen)
        {
        globals.demo_subscribed = 0;
        globals.save_globals();
        Capp_1_tests.ShowDemoFromAll();
        }

    }


    public void Touch_BuyPremium () {
        // Same guard and closing order as Touch_BuySubscription, then hands off to
        // globals.goto_buyapp.
        if (movingnow == false) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }

            movingnow = true;
            close_DemoChoices();

            globals.goto_buyapp();
        }
    }

    /// <summary>
    /// Closes the dialog without any purchase step.
    /// </summary>
    public void Touch_ExitChoices () {
        if (movingnow == false) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }

            movingnow = true;
            close_DemoChoices();
        }
    }

    /// <summary>
    /// Unsubscribed players get a 0.1 s pressed flash, then the dialog; clearing Cshowadsafterit
    /// keeps a stale ad request from an earlier Check_Can_See_This. Subscribed players get a popup
    /// with a single Yes button named "cancel_subscription". Its text code depends on the platform,
    /// and other platforms keep the prefab's code.
    /// </summary>
    public void Touch_ClickLocker () {
        if (movingnow == false && startscreen) {
            if (globals.demo_subscribed == 0) {

                Cshowadsafterit = false;

                if (globals.sound_mute == 0) {
                    sound_ok.Play();
                }

                movingnow = true;
                locker1.color = locker_pressed;
                locker2.color = locker_pressed;
                StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickLocker2l )));
            } else if (globals.demo_subscribed > 0) {
                GameObject theobject = Instantiate (Prefab_Popup); 
                theobject.transform.SetParent (Canvas.transform, false);
                theobject.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;      
                if (Application.platform == RuntimePlatform.WindowsEditor) {
                    theobject.GetComponent<popup>().code = "204|33※204|36";
                } else if (Application.platform == RuntimePlatform.Android) {
                    theobject.GetComponent<popup>().code = "204|33※204|36";
                } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
                    theobject.GetComponent<popup>().code = "204|34※204|37";
                } else if (Application.platform == RuntimePlatform.OSXPlayer) {
                    theobject.GetComponent<popup>().code = "204|35※204|38";
                } 
                theobject.GetComponent<popup>().popupname = "cancel_subscription";
                theobject.SetActive (true); 
            }
        }
    }
    /// <summary>
    /// Runs after the flash delay: restores the locker colour and opens the dialog, still only on
    /// the start scene.
    /// </summary>
    private void ClickLocker2l() {
        if (startscreen) {
            locker1.color = locker_normal;
            locker2.color = locker_normal;
            open_DemoChoices();
        }
    }

    public void close_DemoChoices () {
        // movingnow is set before the coroutine starts, so input stops at once.
        movingnow = true;
        StartCoroutine("close_DemoChoicesCo");
    }    
    private IEnumerator close_DemoChoicesCo() {  
        // The badge alpha is forced to 1 so the 0.1 s fade-out always starts from fully visible.
        if (show_itunes == 1) {
            itunes.alpha = 1;
            LeanTween.value(itunes.gameObject, itunes.alpha, 0, 0.1f).setOnUpdate((float val2) => {
                itunes.alpha = val2;
            }).setEase(LeanTweenType.easeInOutSine); 
        } else if (show_itunes == 2) {
            itunes2.alpha = 1;
            LeanTween.value(itunes2.gameObject, itunes2.alpha, 0, 0.1f).setOnUpdate((float val2) => {
                itunes2.alpha = val2;
            }).setEase(LeanTweenType.easeInOutSine);
        }

        // The leave trigger starts the exit animation; demo_animator forwards JustCameOut2/3 to
        // this class, and those finish the close.
        if (howmanyboxes == 3) {
            tanimator.SetTrigger("leave3");
        } else if (howmanyboxes == 2) {
            tanimator.SetTrigger("leave2");
        }

        yield return null;
    }    
    /// <summary>
    /// With GL_DETAILS 0 the background was deactivated on open, so it is restored first; the
    /// backdrop then fades to clear over 0.3 s and JustCameOutB runs at the end.
    /// </summary>
    public void JustCameOut3() {
        if (globals.GL_DETAILS == 0) {
            ActivateBackThings();
        }

        LeanTween.value(black_back.gameObject, black_back.color, Color.clear, 0.3f).setOnUpdate((Color val) => {
            black_back.color = val;
        }).setEase(LeanTweenType.easeInOutSine).setOnComplete(JustCameOutB);
    }
    public void JustCameOut2() {
        if (globals.GL_DETAILS == 0) {
            ActivateBackThings();
        }

        LeanTween.value(black_back.gameObject, black_back.color, Color.clear, 0.3f).setOnUpdate((Color val) => {
            black_back.color = val;
        }).setEase(LeanTweenType.easeInOutSine).setOnComplete(JustCameOutB);
    }

    /// <summary>
    /// True from the moment the dialog opens until JustCameOutB hides it.
    /// </summary>
    public bool IsActivated() { 
        return(demo_object.activeSelf);
    }

    /// <summary>
    /// Last step of closing: hides the dialog, restores the saved dialogue_open and joystickno, and
    /// clears movingnow so input works again.
    /// </summary>
    private void JustCameOutB () {
        black_back.color = Color.clear;
        demo_object.SetActive (false);

        globals.dialogue_open = dialogue_open;
        globals.joystickno = joystickno;
        movingnow = false;

        if (show_itunes == 1) {
            itunes.gameObject.SetActive(false);
        } else if (show_itunes == 2) {
            itunes2.gameObject.SetActive(false);
        }

        // Show_Ad_Now forces the countdown to hit, so the ad is tried now; Show_Interstitial_Ads
        // still needs demo mode, no subscription and a ready ad.
        if (Cshowadsafterit) {
            if (startscreen == false) {
                Show_Ad_Now();
                Show_Interstitial_Ads();
            }
            Cshowadsafterit = false;
        } 

    }


    /* returns true if we pass, else false and code opens the demo */
    public bool Check_Can_See_This(bool showadsafterit) {
        // Returns true and does nothing unless demo mode is on and the player is unsubscribed;
        // otherwise it opens the dialog and returns false. showadsafterit is stored either way.
        bool retvalue = true;

        Cshowadsafterit = showadsafterit;


        /* Only if demo is active and not subscribed */
        if (globals.GL_DEMO == 1 && globals.demo_subscribed == 0) {

            if (startscreen) {
                if (globals.sound_mute == 0) {
                    sound_ok.Play();
                }

                retvalue = false;

                open_DemoChoices();
            } else if(startscreen == false) {
                if (globals.sound_mute == 0) {
                    sound_ok.Play();
                }

                retvalue = false;

                open_DemoChoices();
            }
        }
        return(retvalue);
    }
    public void open_DemoChoicesFromAds () {
        // Dialogs opened from the ad path always try an interstitial after closing.
        Cshowadsafterit = true;
        open_DemoChoices();
    }
    public void open_DemoChoices () {
        // movingnow stays set until JustCameIn2/3 clears it after the entry animation.
        movingnow = true;
        StartCoroutine("open_DemoChoicesCo");
    }
    private IEnumerator open_DemoChoicesCo () {
        // The backdrop starts clear so each fade-in starts from transparent.
        black_back.color = Color.clear;
        demo_object.SetActive (true);

        dialogue_open = globals.dialogue_open;
        // 5000 marks this dialog as the open one; Update reads input only while this value is set.
        globals.dialogue_open = 5000;

        joystickno = globals.joystickno;

        // With GL_DETAILS 0 the backdrop fades to opaque black and then hides the background
        // content; otherwise it fades to clr_back and leaves the background active.
        if (globals.GL_DETAILS == 0) {
            LeanTween.value(black_back.gameObject, black_back.color, Color.black, 0.3f).setOnUpdate((Color val) => {
                black_back.color = val;
            }).setEase(LeanTweenType.easeInOutSine).setOnComplete(DeactivateBackThings);
        } else {
            LeanTween.value(black_back.gameObject, black_back.color, clr_back, 0.3f).setOnUpdate((Color val) => {
                black_back.color = val;
            }).setEase(LeanTweenType.easeInOutSine);
        }

        // The come trigger starts the entry animation, and demo_animator forwards JustCameIn2/3 to
        // this class.
        if (howmanyboxes == 3) {
            tanimator.SetTrigger("come3");
        } else if (howmanyboxes == 2) {
            tanimator.SetTrigger("come2");
        }

        yield return null;
    }

    /// <summary>
    /// Capp_0_main owns the background content only on the start scene, so nothing happens
    /// elsewhere.
    /// </summary>
    private void DeactivateBackThings() {
        if (startscreen) {
            Capp_0_main.DeactivateBackThings();
        }
    }
    private void ActivateBackThings() {
        if (startscreen) {
            Capp_0_main.ActivateBackThings();
        }
    }


    /// <summary>
    /// When GL_INPUT is 0, the mode where myTouchJoystick moves between buttons, the first button
    /// gets focus. The badge then fades in over 0.1 s and input is re-enabled.
    /// </summary>
    public void JustCameIn3 () {
        if (globals.GL_INPUT == 0) {
            ChooseButton(1);
        }

        if (show_itunes == 1) {
            itunes.alpha = 0;
            itunes.gameObject.SetActive(true);
            LeanTween.value(itunes.gameObject, itunes.alpha, 1, 0.1f).setOnUpdate((float val2) => {
                itunes.alpha = val2;
            }).setEase(LeanTweenType.easeInOutSine);
        } else if (show_itunes == 2) {
            itunes2.alpha = 0;
            itunes2.gameObject.SetActive(true);
            LeanTween.value(itunes2.gameObject, itunes2.alpha, 1, 0.1f).setOnUpdate((float val2) => {
                itunes2.alpha = val2;
            }).setEase(LeanTweenType.easeInOutSine);
        }

        movingnow = false;
    }
    /// <summary>
    /// Highlights one button and stores its number in globals.joystickno for myTouchJoystick: 1
    /// lite, 2 sub, 3 buy, 0 none. Any other value changes nothing and plays no sound.
    /// </summary>
    public void ChooseButton (int which) {
        if (which == 1) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            
            but_lite.color = lite_selected;
            but_sub.color = sub_normal;
            but_buy.color = buy_normal;

            globals.joystickno = 1;
        } else if (which == 2) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }

            but_lite.color = lite_normal;
            but_sub.color = sub_selected;
            but_buy.color = buy_normal;

            globals.joystickno = 2;
        } else if (which == 3) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }

            but_lite.color = lite_normal;
            but_sub.color = sub_normal;
            but_buy.color = buy_selected;

            globals.joystickno = 3;
        } else if (which == 0) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }

            but_lite.color = lite_normal;
            but_sub.color = sub_normal;
            but_buy.color = buy_normal;

            globals.joystickno = 0;
        }
    }
    /// <summary>
    /// Two-box version of JustCameIn3; Awake sets a badge only with three boxes, so there is none
    /// to fade.
    /// </summary>
    public void JustCameIn2 () {
        if (globals.GL_INPUT == 0) {
            ChooseButton(1);
        }

        movingnow = false;
    }

    
    /// <summary>
    /// Shows the lite button pressed for 0.1 s, then closes the dialog. Setting movingnow first
    /// blocks further input during the delay.
    /// </summary>
    public void pressExitButton () {
        if (globals.sound_mute == 0) {
            sound_ok.Play();
        }

        movingnow = true;
        but_lite.color = lite_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(pressExitButton2)));
    }
    private void pressExitButton2() {
        but_lite.color = lite_normal;
        close_DemoChoices();

    }

    public void pressSubButton () {
        if (globals.sound_mute == 0) {
            sound_ok.Play();
        }

        movingnow = true;
        but_sub.color = sub_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(pressSubButton2)));
    }
    /// <summary>
    /// Closing first starts the leave animation before the handoff to globals.
    /// </summary>
    private void pressSubButton2() {
        but_sub.color = sub_normal;
        close_DemoChoices();

        globals.goto_buyapp();
    }

    public void pressBuyButton () {
        if (globals.sound_mute == 0) {
            sound_ok.Play();
        }

        movingnow = true;
        but_buy.color = buy_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(pressBuyButton2)));
    }
    /// <summary>
    /// Same order as pressSubButton2: close, then hand off to globals.
    /// </summary>
    private void pressBuyButton2 () {
        but_buy.color = buy_normal;
        close_DemoChoices();

        globals.start_subscribe();
    }

    /// <summary>
    /// Direction codes from Update: 1 up, 2 down, 3 left, 4 right, 10 confirm, 11 back. When
    /// GL_INPUT is not 0, only back acts, through Touch_ExitChoices. Otherwise, right goes 1→2→3
    /// and left goes 3→2→1, skipping 2 in the two-box layout; up and down do nothing. Confirm
    /// presses the focused button, back always presses exit, and a joystickno of 0 ignores
    /// everything.
    /// </summary>
    private void myTouchJoystick(int direction) {

        bool okl = true;

        if (globals.GL_INPUT != 0) {
            if (direction == 10) {
                okl = false;
            } else if (direction == 11) {
                Touch_ExitChoices();
                okl = false;
            } else {
                okl = false;
            }
        } 

        if (okl) {
            if (globals.joystickno == 1) {
                if (direction == 1) {
                } else if (direction == 2) {
                } else if (direction == 3) {
                } else if (direction == 4) {
                    if (howmanyboxes == 2) {
                        ChooseButton(3);
                    } else {
                        ChooseButton(2);
                    }
                } else if (direction == 10) {
                    pressExitButton();
                } else if (direction == 11) {
                    pressExitButton();
                }
            } else if (globals.joystickno == 2) {
                if (direction == 1) {
                } else if (direction == 2) {
                } else if (direction == 3) {
                    ChooseButton(1);
                } else if (direction == 4) {
                    ChooseButton(3);
                } else if (direction == 10) {
                    pressSubButton();
                } else if (direction == 11) {
                    pressExitButton();
                }
            } else if (globals.joystickno == 3) {
                if (direction == 1) {
                } else if (direction == 2) {
                } else if (direction == 3) {
                    if (howmanyboxes == 2) {
                        ChooseButton(1);
                    } else {
                        ChooseButton(2);
                    }
                } else if (direction == 4) {
                } else if (direction == 10) {
                    pressBuyButton();
                } else if (direction == 11) {
                    pressExitButton();
                }
            }
        }
    }


    /// <summary>
    /// Minimum gap between axis-driven moves, measured in real time so it still works when
    /// timeScale is 0.
    /// </summary>
    private float AXIS_FREEZE_DELAY = 0.3f;
    private float waituntil;


    private void Update() {
        
        // Input is read only while this dialog holds dialogue_open 5000, no transition is running
        // and the dialog is visible.
        if (globals.dialogue_open == 5000 && movingnow == false && demo_object.activeSelf) {
            float timenow = Time.realtimeSinceStartup;

            if (timenow > waituntil) {
                float ctrlUpDown = Input.GetAxis("Vertical");
                float ctrlLeftRight = Input.GetAxis("Horizontal");
                // The 0.1 dead zone ignores drift, and vertical is checked first, so a diagonal
                // counts as up or down, which do nothing. Holding right at time 5.0 moves once,
                // and the next move comes no sooner than 5.3.
                if (ctrlUpDown > 0.1f) {
                    myTouchJoystick(1);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (ctrlUpDown < -0.1f) {
                    myTouchJoystick(2);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (ctrlLeftRight > 0.1f) {
                    myTouchJoystick(4);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (ctrlLeftRight < -0.1f) {
                    myTouchJoystick(3);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
            }
            // Keys fire on the frame they are pressed and are not throttled by waituntil.
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)) {
                myTouchJoystick(10);
            } else if (Input.GetKeyDown(KeyCode.Escape)) {
                myTouchJoystick(11);
            }
        }
    }


    /// <summary>
    /// Thin wrappers for UI buttons; they keep the movingnow guard of the Touch_* methods.
    /// </summary>
    public void ClickExitButton() { 
        Touch_ExitChoices();    
    }
    public void ClickSubscribeButton() { 
        Touch_BuySubscription(); 
    }
    public void ClickPremiumButton() { 
        Touch_BuyPremium(); 
    }


}
