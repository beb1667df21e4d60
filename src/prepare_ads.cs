/*
 * Shows a modal prompt before an advertisement. On start it checks internet reachability and
 * slides in one of two panels: a ready panel (watch the ad or buy) or a not-ready panel (reload or
 * buy). It also fades a backdrop to clr_black. Awake saves the global dialogue_open value and
 * replaces it with 5000 while the prompt is up, and each closing path puts the saved value back
 * before the object destroys itself. The private flag movingnow blocks the touch handlers while a
 * panel is animating. Watching calls globals.ads_show after teardown, reload reruns the
 * reachability check, and buying in the tests scene hands control to the demo component.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class prepare_ads : MonoBehaviour
{
    public Image black_back;
    public Color clr_black;
    public RectTransform ready_box;
    public RectTransform notready_box;
    public RectTransform button_ready1;
    public RectTransform button_ready2;
    public RectTransform button_notready1;
    public RectTransform button_notready2;
    public TextMeshProUGUI ready_title;
    public TextMeshProUGUI ready_text;
    public TextMeshProUGUI notready_title;
    public TextMeshProUGUI notready_text;
    public AudioSource sound_select;
    public AudioSource sound_wrong;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_click;
    public CanvasGroup ready_cgroup;
    public CanvasGroup notready_cgroup;

    /// <summary>
    /// Input lock: true from Awake and during every show or hide tween, so a second tap cannot
    /// start another transition. ReadyShown, NotReadyShown and the close paths clear it.
    /// </summary>
    private bool movingnow;
    /// <summary>
    /// Value of globals.dialogue_open captured in Awake and written back when the prompt closes
    /// through WatchAd2 or Buy2.
    /// </summary>
    private int dialogue_open;
    /// <summary>
    /// Result of the last reachability check. It starts true, so with no
    /// InternetReachabilityVerifier instance the ready panel is used. Touch_Click_Buy and Buy2 read
    /// it to know which panel is on screen.
    /// </summary>
    bool netVerified = true;

    private delegate void DelayedMethod();
    /// <summary>
    /// Coroutine helper: yields a WaitForSeconds of the given time, then calls the delegate once.
    /// It runs only when started with StartCoroutine.
    /// </summary>
    IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }

    private void Awake()
    {
        // Locks input before Start plays the opening animation.
        movingnow = true;
        dialogue_open = globals.dialogue_open;
        // Replaces the shared dialogue marker with 5000 for as long as this prompt exists.
        globals.dialogue_open = 5000;
        // Panel sizes depend on both GUI size (0, 1 or 2) and language (1 to 8). A language
        // outside 1..8 keeps whatever size the boxes already had, and a GUI size outside 0..2
        // changes nothing. The Vector3 values are converted to the Vector2 sizeDelta, so only x
        // and y matter.
        if (globals.GL_GUISIZE == 0)
        {
            if (globals.language == 1)
            {
                ready_box.sizeDelta = new Vector3(650, 673);
                notready_box.sizeDelta = new Vector3(650, 673);
            }
            else if (globals.language == 2)
            {
                ready_box.sizeDelta = new Vector3(650, 673);
                notready_box.sizeDelta = new Vector3(650, 673);
            }
            else if (globals.language == 3)
            {
                ready_box.sizeDelta = new Vector3(650, 700);
                notready_box.sizeDelta = new Vector3(650, 700);
            }
            else if (globals.language == 4)
            {
                // Here the two panels differ in height: language 4 at GUI size 0 gives the ready
                // panel 750 against 673 for the not-ready one.
                ready_box.sizeDelta = new Vector3(650, 750);
                notready_box.sizeDelta = new Vector3(650, 673);
            }
            else if (globals.language == 5)
            {
                ready_box.sizeDelta = new Vector3(650, 700);
                notready_box.sizeDelta = new Vector3(650, 665);
            }
            else if (globals.language == 6)
            {
                ready_box.sizeDelta = new Vector3(650, 700);
                notready_box.sizeDelta = new Vector3(650, 673);
            }
            else if (globals.language == 7)
            {
                ready_box.sizeDelta = new Vector3(650, 700);
                notready_box.sizeDelta = new Vector3(650, 673);
            }
            else if (globals.language == 8)
            {
                ready_box.sizeDelta = new Vector3(650, 740);
                notready_box.sizeDelta = new Vector3(650, 700);
            }
        }
        else if (globals.GL_GUISIZE == 1)
        {
            if (globals.language == 1)
            {
                ready_box.sizeDelta = new Vector3(790, 735);
                notready_box.sizeDelta = new Vector3(790, 735);
            }
            else if (globals.language == 2)
            {
                ready_box.sizeDelta = new Vector3(790, 735);
                notready_box.sizeDelta = new Vector3(790, 735);
            }
            else if (globals.language == 3)
            {
                ready_box.sizeDelta = new Vector3(790, 780);
                notready_box.sizeDelta = new Vector3(790, 780);
            }
            else if (globals.language == 4)
            {
                ready_box.sizeDelta = new Vector3(790, 785);
                notready_box.sizeDelta = new Vector3(790, 740);
            }
            else if (globals.language == 5)
            {
                ready_box.sizeDelta = new Vector3(790, 740);
                notready_box.sizeDelta = new Vector3(790, 740);
            }
            else if (globals.language == 6)
            {
                ready_box.sizeDelta = new Vector3(790, 740);
                notready_box.sizeDelta = new Vector3(790, 695);
            }
            else if (globals.language == 7)
            {
                ready_box.sizeDelta = new Vector3(790, 740);
                notready_box.sizeDelta = new Vector3(790, 730);
            }
            else if (globals.language == 8)
            {
                ready_box.sizeDelta = new Vector3(790, 780);
                notready_box.sizeDelta = new Vector3(790, 740);
            }
            // GUI size 1 also sets the text to 42 and the buttons to 70% scale. Size 0 leaves
            // fonts and button scales as authored.
            ready_title.fontSize = 42;
            ready_text.fontSize = 42;
            button_ready1.localScale = new Vector3(0.7f, 0.7f, 1);
            button_ready2.localScale = new Vector3(0.7f, 0.7f, 1);
            notready_title.fontSize = 42;
            notready_text.fontSize = 42;
            button_notready1.localScale = new Vector3(0.7f, 0.7f, 1);
            button_notready2.localScale = new Vector3(0.7f, 0.7f, 1);
        }
        else if (globals.GL_GUISIZE == 2)
        {
            if (globals.language == 1)
            {
                ready_box.sizeDelta = new Vector3(925, 835);
                notready_box.sizeDelta = new Vector3(925, 835);
            }
            else if (globals.language == 2)
            {
                ready_box.sizeDelta = new Vector3(925, 835);
                notready_box.sizeDelta = new Vector3(925, 835);
            }
            else if (globals.language == 3)
            {
                ready_box.sizeDelta = new Vector3(925, 885);
                notready_box.sizeDelta = new Vector3(925, 885);
            }
            else if (globals.language == 4)
            {
                ready_box.sizeDelta = new Vector3(925, 890);
                notready_box.sizeDelta = new Vector3(925, 820);
            }
            else if (globals.language == 5)
            {
                ready_box.sizeDelta = new Vector3(925, 835);
                notready_box.sizeDelta = new Vector3(925, 830);
            }
            else if (globals.language == 6)
            {
                ready_box.sizeDelta = new Vector3(925, 820);
                notready_box.sizeDelta = new Vector3(925, 775);
            }
            else if (globals.language == 7)
            {
                ready_box.sizeDelta = new Vector3(925, 830);
                notready_box.sizeDelta = new Vector3(925, 830);
            }
            else if (globals.language == 8)
            {
                ready_box.sizeDelta = new Vector3(925, 890);
                notready_box.sizeDelta = new Vector3(925, 830);
            }
            // GUI size 2 uses font 50 and 80% button scale.
            ready_title.fontSize = 50;
            ready_text.fontSize = 50;
            button_ready1.localScale = new Vector3(0.8f, 0.8f, 1);
            button_ready2.localScale = new Vector3(0.8f, 0.8f, 1);
            notready_title.fontSize = 50;
            notready_text.fontSize = 50;
            button_notready1.localScale = new Vector3(0.8f, 0.8f, 1);
            button_notready2.localScale = new Vector3(0.8f, 0.8f, 1);
        }
    }

    /// <summary>
    /// Entry point for showing a panel, called from Start and again from Reload2. It locks input,
    /// rechecks the network and plays the matching entrance.
    /// </summary>
    public void StartEverything()
    {
        movingnow = true;
        // Reset to true before the check, so a missing verifier instance counts as online on every
        // run.
        netVerified = true;
        if (InternetReachabilityVerifier.Instance != null)
        {
            // Only the NetVerified status counts as online. Any other status leads to the
            // not-ready panel.
            netVerified = InternetReachabilityVerifier.Instance.status == InternetReachabilityVerifier.Status.NetVerified;
        }
        if (netVerified)
        {
            if (globals.sound_mute == 0)
            {
                sound_slide.Play();
            }
            // The panel starts 60 units above its rest position with zero alpha. It fades in over
            // 0.1 s and slides to (0,0) over 0.2 s, and input unlocks only when the slide
            // completes.
            ready_box.anchoredPosition = new Vector2(0, 60);
            ready_cgroup.alpha = 0;
            ready_box.gameObject.SetActive(true);
            LeanTween.value(gameObject, ready_cgroup.alpha, 1f, 0.1f).setOnUpdate((float val2) =>
            {
                ready_cgroup.alpha = val2;
            }).setEase(LeanTweenType.easeOutSine);
            LeanTween.value(ready_box.gameObject, ready_box.anchoredPosition, new Vector2(0, 0), 0.2f).setOnUpdate((Vector2 val) =>
            {
                ready_box.anchoredPosition = val;
            }).setEase(LeanTweenType.easeOutSine).setOnComplete(ReadyShown);
            // The backdrop fade is skipped when the backdrop is already clr_black, as on a rerun
            // from Reload2, which does not clear it.
            if (black_back.color != clr_black)
            {
                LeanTween.value(black_back.gameObject, black_back.color, clr_black, 0.2f).setOnUpdate((Color val) =>
                {
                    black_back.color = val;
                }).setEase(LeanTweenType.easeInOutSine);
            }
        }
        else if (!netVerified)
        {
            if (globals.sound_mute == 0)
            {
                sound_slide.Play();
            }
            // Same entrance as the ready panel, but completion goes to NotReadyShown.
            notready_box.anchoredPosition = new Vector2(0, 60);
            notready_cgroup.alpha = 0;
            notready_box.gameObject.SetActive(true);
            LeanTween.value(gameObject, notready_cgroup.alpha, 1f, 0.1f).setOnUpdate((float val2) =>
            {
                notready_cgroup.alpha = val2;
            }).setEase(LeanTweenType.easeOutSine);
            LeanTween.value(notready_box.gameObject, notready_box.anchoredPosition, new Vector2(0, 0), 0.2f).setOnUpdate((Vector2 val) =>
            {
                notready_box.anchoredPosition = val;
            }).setEase(LeanTweenType.easeOutSine).setOnComplete(NotReadyShown);
            if (black_back.color != clr_black)
            {
                LeanTween.value(black_back.gameObject, black_back.color, clr_black, 0.2f).setOnUpdate((Color val) =>
                {
                    black_back.color = val;
                }).setEase(LeanTweenType.easeInOutSine);
            }
        }
    }

    /// <summary>
    /// Runs when the not-ready slide finishes, so the wrong sound follows the slide sound that
    /// started the entrance.
    /// </summary>
    private void NotReadyShown()
    {
        if (globals.sound_mute == 0)
        {
            sound_wrong.Play();
        }
        movingnow = false;
    }

    private void ReadyShown()
    {
        movingnow = false;
    }

    private void Start()
    {
        StartEverything();
    }

    /// <summary>
    /// Ready panel button; ignored while movingnow is set. It fades the ready group out over 0.1 s
    /// and continues in WatchAd2.
    /// </summary>
    public void Touch_Click_WatchAd()
    {
        if (!movingnow)
        {
            movingnow = true;
            if (globals.sound_mute == 0)
            {
                sound_ok.Play();
            }
            LeanTween.value(gameObject, ready_cgroup.alpha, 0f, 0.1f).setOnUpdate((float val2) =>
            {
                ready_cgroup.alpha = val2;
            }).setEase(LeanTweenType.easeOutSine).setOnComplete(WatchAd2);
        }
    }

    private void WatchAd2()
    {
        // Teardown order: hide the panel, start the backdrop fade to clear, restore dialogue_open,
        // clear the lock, destroy this object, then request the ad.
        ready_cgroup.gameObject.SetActive(false);
        LeanTween.value(black_back.gameObject, black_back.color, Color.clear, 0.2f).setOnUpdate((Color val) =>
        {
            black_back.color = val;
        }).setEase(LeanTweenType.easeInOutSine);
        // Restored before ads_show, so the marker is back to its earlier value when the ad is
        // requested.
        globals.dialogue_open = dialogue_open;

        movingnow = false;
        Destroy(gameObject);
        globals.ads_show();
    }

    /// <summary>
    /// Not-ready panel button: fades that group out, and Reload2 then repeats the whole check and
    /// entrance.
    /// </summary>
    public void Touch_Click_Reload()
    {
        if (!movingnow)
        {
            movingnow = true;
            if (globals.sound_mute == 0)
            {
                sound_ok.Play();
            }
            LeanTween.value(gameObject, notready_cgroup.alpha, 0f, 0.1f).setOnUpdate((float val2) =>
            {
                notready_cgroup.alpha = val2;
            }).setEase(LeanTweenType.easeOutSine).setOnComplete(Reload2);
        }
    }

    private void Reload2()
    {
        notready_cgroup.gameObject.SetActive(false);
        // movingnow stays true here. StartEverything sets it again and the next show callback
        // clears it. If the network is still unverified, the not-ready panel slides in again with
        // the wrong sound.
        StartEverything();
    }

    /// <summary>
    /// Handles the buy button on both panels. netVerified from the last check decides which group
    /// is faded out before Buy2.
    /// </summary>
    public void Touch_Click_Buy()
    {
        if (!movingnow)
        {
            movingnow = true;
            if (globals.sound_mute == 0)
            {
                sound_ok.Play();
            }
            if (netVerified)
            {
                LeanTween.value(gameObject, ready_cgroup.alpha, 0f, 0.1f).setOnUpdate((float val2) =>
                {
                    ready_cgroup.alpha = val2;
                }).setEase(LeanTweenType.easeOutSine).setOnComplete(Buy2);
            }
            else if (!netVerified)
            {
                LeanTween.value(gameObject, notready_cgroup.alpha, 0f, 0.1f).setOnUpdate((float val2) =>
                {
                    notready_cgroup.alpha = val2;
                }).setEase(LeanTweenType.easeOutSine).setOnComplete(Buy2);
            }
        }
    }

    private void Buy2()
    {
        // Uses the same netVerified value as Touch_Click_Buy, so the group hidden here is the one
        // that was just faded.
        if (netVerified)
        {
            ready_cgroup.gameObject.SetActive(false);
        }
        else if (!netVerified)
        {
            notready_cgroup.gameObject.SetActive(false);
        }
        LeanTween.value(black_back.gameObject, black_back.color, Color.clear, 0.2f).setOnUpdate((Color val) =>
        {
            black_back.color = val;
        }).setEase(LeanTweenType.easeInOutSine);
        globals.dialogue_open = dialogue_open;

        // Buying has a follow-up only in the scene named tests: the GameObject named demo is
        // looked up and asked to open its choices. In other scenes the prompt just closes.
        string scene = SceneManager.GetActiveScene().name;
        if (scene == "tests")
        {
            demo scp1 = GameObject.Find("demo").GetComponent<demo>();
            scp1.open_DemoChoicesFromAds();
        }

        // Same ending as WatchAd2, but no ad is requested.
        movingnow = false;
        Destroy(gameObject);
    }

    /// <summary>
    /// Empty per-frame callback; all motion is driven by LeanTween callbacks.
    /// </summary>
    private void Update()
    {

    }
}
