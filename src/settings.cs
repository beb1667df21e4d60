/*
 * Drives the settings dialog: a panel slid by LeanTween that toggles music and sound mute flags,
 * picks one of eight languages from a sub-list, shows an info sub-panel and spawns a GDPR prefab.
 * Most actions first show the pressed colour, set movingnow and wait 0.1 s through WaitAndDo; a
 * second method then does the work, and a tween callback clears movingnow. Pointer events switch
 * globals.GL_INPUT away from joystick mode, while Update turns axes and keys into myTouchJoystick
 * calls that move focus by the number in globals.joystickno. The open layer is read from the
 * interactable flags of but_ok, but_lang and but_info.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The public fields are serialized Unity references that this class never assigns or null-checks,
/// so every one it touches must be set before Awake runs; all other state lives in the shared
/// globals class.
/// </summary>
public class settings : MonoBehaviour
{
    /// <summary>
    /// Backdrop whose colour is tweened from its current value to clr_back when the dialog opens
    /// and to Color.clear when it closes.
    /// </summary>
    public Image img_mainback;
    public Color clr_back;
    /// <summary>
    /// Only the y of this panel's anchoredPosition is animated: 0 is the closed position, -120
    /// shows the main button row and -620 is used while the language list or info text is shown.
    /// </summary>
    public RectTransform RectSettings;
    /// <summary>
    /// Its enabled flag marks the dialog as on screen: OpenSettings enables it, FinishedClosing
    /// disables it, and Update reads input only while it is enabled.
    /// </summary>
    public Image img_mainbox;
    /// <summary>
    /// Images of the six main buttons. Their colour, not the Button component, shows the normal,
    /// selected, pressed or deactivated look.
    /// </summary>
    public Image img_ok;
    public Image img_music;
    public Image img_sound;
    public Image img_lang;
    public Image img_info;
    public Image img_gdbr;
    /// <summary>
    /// Besides gating the pointer handlers, these interactable flags are the layer state: with the
    /// language list open only but_lang stays interactable, and with the info panel open only
    /// but_info does.
    /// </summary>
    public Button but_ok;
    public Button but_music;
    public Button but_sound;
    public Button but_lang;
    public Button but_info;
    public Button but_gdbr;
    /// <summary>
    /// Sub-panels switched on before the panel slides down to -620 and switched off only after it
    /// has slid back to -120, so they stay visible during both slides.
    /// </summary>
    public GameObject MoreLanguage;
    public GameObject MoreInfo;
    /// <summary>
    /// Checkboxes for the eight languages, in the order en, gr, de, fr, es, it, pr, ru that focus
    /// numbers 10 to 17 follow. The current language shows choiceon and the rest show choiceoff.
    /// </summary>
    public Image checkbox_en;
    public Image checkbox_gr;
    public Image checkbox_de;
    public Image checkbox_fr;
    public Image checkbox_es;
    public Image checkbox_it;
    public Image checkbox_pr;
    public Image checkbox_ru;
    /// <summary>
    /// Row labels paired with the checkboxes above; in joystick mode the focused row is tinted
    /// clr_selected.
    /// </summary>
    public TextMeshProUGUI text_en;
    public TextMeshProUGUI text_gr;
    public TextMeshProUGUI text_de;
    public TextMeshProUGUI text_fr;
    public TextMeshProUGUI text_es;
    public TextMeshProUGUI text_it;
    public TextMeshProUGUI text_pr;
    public TextMeshProUGUI text_ru;
    /// <summary>
    /// Sprite pairs swapped in Awake and in the click handlers to show the mute flags and which
    /// language is chosen.
    /// </summary>
    public Sprite soundon;
    public Sprite soundoff;
    public Sprite musicon;
    public Sprite musicoff;
    public Sprite choiceon;
    public Sprite choiceoff;
    /// <summary>
    /// State colours shared by every button and language row: resting, hovered or focused, held
    /// during the 0.1 s press flash, and greyed while a sub-panel is open.
    /// </summary>
    public Color clr_normal;
    public Color clr_selected;
    public Color clr_pressed;
    public Color clr_deactivated;
    /// <summary>
    /// sound_select plays on focus moves, sound_ok on activations, sound_slide with panel tweens
    /// and sound_click on pointer presses; every call is gated by globals.sound_mute == 0.
    /// </summary>
    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_wrong;
    public AudioSource sound_slide;
    public AudioSource sound_click;
    /// <summary>
    /// Game music started or stopped directly by ClickMusic when globals.music_mute flips.
    /// </summary>
    public AudioSource game_music;
    /// <summary>
    /// Receives cursor positions and trail show or hide requests while input modes change, and
    /// SelectMainChoice once the dialog closes in joystick mode.
    /// </summary>
    public app_0_main Capp_0_main;
    /// <summary>
    /// Anchors whose world positions are passed to SetCursorPosition in joystick mode. The GDPR
    /// button has no anchor because no focus number reaches it.
    /// </summary>
    public RectTransform cursor_ok;
    public RectTransform cursor_music;
    public RectTransform cursor_sound;
    public RectTransform cursor_lang;
    public RectTransform cursor_info;
    /// <summary>
    /// Info text box, resized in Awake along with its font cap to match the GUI size.
    /// </summary>
    public RectTransform info_text_rect;
    public TextMeshProUGUI info_text;
    /// <summary>
    /// Prefab instantiated under Canvas on each GDPR click; nothing in this class destroys the
    /// clones.
    /// </summary>
    public GameObject Prefab_gdpr;
    public GameObject Canvas;
    /// <summary>
    /// Busy flag set at the start of every animated or delayed step. The Touch_ wrappers and Update
    /// do nothing while it is true, so a second press cannot start a step that overlaps one still
    /// running.
    /// </summary>
    private bool movingnow;
    /// <summary>
    /// Realtime stamp before which Update ignores the axes; 0 at start, so the first axis move is
    /// read at once.
    /// </summary>
    private float waituntil;
    /// <summary>
    /// Seconds between repeated axis steps while a stick or arrow is held.
    /// </summary>
    private float AXIS_FREEZE_DELAY = 0.3f;

    /// <summary>
    /// Runs a parameterless method after a delay on this component's coroutine. WaitForSeconds
    /// counts scaled time, unlike the realtime clock Update uses for axis repeat.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }

//Dialogue settings - Animations settings - Events

    public void Event_LoseJoystick()
    {
        // Acts only when leaving joystick mode, and never on Android TV, where the dialog stays in
        // joystick mode.
        if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
        {
            // A device with a mouse goes to mode 1, any other to mode 2.
            if (globals.device_has_mouse == 1) { globals.GL_INPUT = 1; }
            else { globals.GL_INPUT = 2; }//mobile
            
            // The open layer is read from interactable flags: OK disabled with language enabled
            // means the language list, OK disabled with info enabled means the info panel. Each
            // branch clears the joystick highlight of that layer only.
            if (but_ok.interactable == false && but_lang.interactable == true)
            {
                img_lang.color = clr_normal;
                text_en.color = clr_normal;
                checkbox_en.color = clr_normal;
                text_gr.color = clr_normal;
                checkbox_gr.color = clr_normal;
                text_de.color = clr_normal;
                checkbox_de.color = clr_normal;
                text_fr.color = clr_normal;
                checkbox_fr.color = clr_normal;
                text_es.color = clr_normal;
                checkbox_es.color = clr_normal;
                text_it.color = clr_normal;
                checkbox_it.color = clr_normal;
                text_pr.color = clr_normal;
                checkbox_pr.color = clr_normal;
                text_ru.color = clr_normal;
                checkbox_ru.color = clr_normal;
            }
            else if (but_ok.interactable == false && but_info.interactable == true)
            {
                // In the info layer only the info button carries a highlight, so nothing else
                // needs resetting.
                img_info.color = clr_normal;
            }
            else
            {
                // Clears all six main buttons and sets joystickno to 0, which matches no case in
                // myTouchJoystick, so no focus survives the switch.
                SelectButton(0);
            }
            if (globals.sound_mute == 0) { sound_click.Play(); }
            // Hides the joystick trails kept by the main object, after the highlights above have
            // been cleared.
            Capp_0_main.Event_LoseJoystickTrails();
        }
    }
    /// <summary>
    /// Pointer-enter handlers follow one pattern: leave joystick mode first, then highlight. The
    /// order matters, since Event_LoseJoystick may call SelectButton(0) and would otherwise wipe
    /// the new highlight. A disabled button ignores the event, so greyed buttons keep
    /// clr_deactivated.
    /// </summary>
    public void Event_Back_Enter()
    {
        if (but_ok.interactable == true)
        {
            Event_LoseJoystick();
            img_ok.color = clr_selected;
        }
    }
    /// <summary>
    /// Restores the resting colour when the pointer leaves, unless the button is disabled and must
    /// stay greyed.
    /// </summary>
    public void Event_Back_Exit()
    {
        if (but_ok.interactable == true)
        {
            img_ok.color = clr_normal;
        }
    }
    /// <summary>
    /// Pointer-down feedback only: it plays the click and shows the pressed colour; the action
    /// itself runs through Touch_CloseSettings.
    /// </summary>
    public void Event_Back_click()
    {
        if (but_ok.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_ok.color = clr_pressed;
        }
    }

    /// <summary>
    /// Same enter, exit and press pattern as OK, for the music toggle.
    /// </summary>
    public void Event_Music_Enter()
    {
        if (but_music.interactable == true)
        {
            Event_LoseJoystick();
            img_music.color = clr_selected;
        }
    }
    public void Event_Music_Exit()
    {
        if (but_music.interactable == true)
        {
            img_music.color = clr_normal;
        }
    }
    public void Event_Music_click()
    {
        if (but_music.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_music.color = clr_pressed;
        }
    }

    /// <summary>
    /// Same pattern for the sound toggle.
    /// </summary>
    public void Event_Sound_Enter()
    {
        if (but_sound.interactable == true)
        {
            Event_LoseJoystick();
            img_sound.color = clr_selected;
        }
    }
    public void Event_Sound_Exit()
    {
        if (but_sound.interactable == true)
        {
            img_sound.color = clr_normal;
        }
    }
    public void Event_Sound_click()
    {
        if (but_sound.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_sound.color = clr_pressed;
        }
    }

    /// <summary>
    /// Same pattern for the language button, which stays interactable while its list is open
    /// because it then acts as the list's close control.
    /// </summary>
    public void Event_Language_Enter()
    {
        if (but_lang.interactable == true)
        {
            Event_LoseJoystick();
            img_lang.color = clr_selected;
        }
    }
    public void Event_Language_Exit()
    {
        if (but_lang.interactable == true)
        {
            img_lang.color = clr_normal;
        }
    }
    public void Event_Language_click()
    {
        if (but_lang.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_lang.color = clr_pressed;
        }
    }

    /// <summary>
    /// Same pattern for the info button, which likewise stays interactable as the info panel's
    /// close control.
    /// </summary>
    public void Event_Info_Enter()
    {
        if (but_info.interactable == true)
        {
            Event_LoseJoystick();
            img_info.color = clr_selected;
        }
    }
    public void Event_Info_Exit()
    {
        if (but_info.interactable == true)
        {
            img_info.color = clr_normal;
        }
    }
    public void Event_Info_click()
    {
        if (but_info.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_info.color = clr_pressed;
        }
    }

    /// <summary>
    /// Same pattern for the GDPR button, which is disabled while either sub-panel is open.
    /// </summary>
    public void Event_Gdbr_Enter()
    {
        if (but_gdbr.interactable == true)
        {
            Event_LoseJoystick();
            img_gdbr.color = clr_selected;
        }
    }
    public void Event_Gdbr_Exit()
    {
        if (but_gdbr.interactable == true)
        {
            img_gdbr.color = clr_normal;
        }
    }
    public void Event_Gdbr_click()
    {
        if (but_gdbr.interactable == true)
        {
            if (globals.sound_mute == 0) { sound_click.Play(); }
            img_gdbr.color = clr_pressed;
        }
    }

    /// <summary>
    /// Language rows have no interactable guard, since they are only reachable while the list is
    /// open. Event_LoseJoystick resets every row first, then this row is highlighted.
    /// </summary>
    public void Event_LangEn_Enter()
    {
        Event_LoseJoystick();
        text_en.color = clr_selected;
        checkbox_en.color = clr_selected;
    }
    /// <summary>
    /// Drops the hover tint on both the label and the checkbox.
    /// </summary>
    public void Event_LangEn_Exit()
    {
        text_en.color = clr_normal;
        checkbox_en.color = clr_normal;
    }
    /// <summary>
    /// Press feedback only; the choice itself is made by Touch_ClickButtonLanguage.
    /// </summary>
    public void Event_LangEn_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_en.color = clr_pressed;
        checkbox_en.color = clr_pressed;
    }
    
    public void Event_LangGr_Enter()
    {
        Event_LoseJoystick();
        text_gr.color = clr_selected;
        checkbox_gr.color = clr_selected;
    }
    public void Event_LangGr_Exit()
    {
        text_gr.color = clr_normal;
        checkbox_gr.color = clr_normal;
    }
    public void Event_LangGr_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_gr.color = clr_pressed;
        checkbox_gr.color = clr_pressed;
    }

    public void Event_LangDe_Enter()
    {
        Event_LoseJoystick();
        text_de.color = clr_selected;
        checkbox_de.color = clr_selected;
    }
    public void Event_LangDe_Exit()
    {
        text_de.color = clr_normal;
        checkbox_de.color = clr_normal;
    }
    public void Event_LangDe_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_de.color = clr_pressed;
        checkbox_de.color = clr_pressed;
    }

    public void Event_LangFr_Enter()
    {
        Event_LoseJoystick();
        text_fr.color = clr_selected;
        checkbox_fr.color = clr_selected;
    }
    public void Event_LangFr_Exit()
    {
        text_fr.color = clr_normal;
        checkbox_fr.color = clr_normal;
    }
    public void Event_LangFr_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_fr.color = clr_pressed;
        checkbox_fr.color = clr_pressed;
    }

    public void Event_LangEs_Enter()
    {
        Event_LoseJoystick();
        text_es.color = clr_selected;
        checkbox_es.color = clr_selected;
    }
    public void Event_LangEs_Exit()
    {
        text_es.color = clr_normal;
        checkbox_es.color = clr_normal;
    }
    public void Event_LangEs_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_es.color = clr_pressed;
        checkbox_es.color = clr_pressed;
    }

    public void Event_LangIt_Enter()
    {
        Event_LoseJoystick();
        text_it.color = clr_selected;
        checkbox_it.color = clr_selected;
    }
    public void Event_LangIt_Exit()
    {
        text_it.color = clr_normal;
        checkbox_it.color = clr_normal;
    }
    public void Event_LangIt_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_it.color = clr_pressed;
        checkbox_it.color = clr_pressed;
    }

    public void Event_LangPr_Enter()
    {
        Event_LoseJoystick();
        text_pr.color = clr_selected;
        checkbox_pr.color = clr_selected;
    }
    public void Event_LangPr_Exit()
    {
        text_pr.color = clr_normal;
        checkbox_pr.color = clr_normal;
    }
    public void Event_LangPr_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_pr.color = clr_pressed;
        checkbox_pr.color = clr_pressed;
    }

    public void Event_LangRu_Enter()
    {
        Event_LoseJoystick();
        text_ru.color = clr_selected;
        checkbox_ru.color = clr_selected;
    }
    public void Event_LangRu_Exit()
    {
        text_ru.color = clr_normal;
        checkbox_ru.color = clr_normal;
    }
    public void Event_LangRu_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        text_ru.color = clr_pressed;
        checkbox_ru.color = clr_pressed;
    }

    /// <summary>
    /// Run by every non-Android-TV Touch_ wrapper before its action, so a tap made while in
    /// joystick mode first clears the joystick focus and trails.
    /// </summary>
    public void Activated_Touch()
    {//For mobiles and mouse
        Event_LoseJoystick();
    }

    /// <summary>
    /// Enters joystick mode from mouse or mobile mode. It then focuses the language button, the info
    /// panel or OK, depending on which layer is open.
    /// </summary>
    private void Activated_Joystick()
    {//Only for joystick
        // Runs only when leaving pointer mode, and never on Android TV.
        if ((globals.GL_INPUT == 1 || globals.GL_INPUT == 2) && globals.is_android_tv == 0)
        {
            // Set before SelectButton(1) below, which moves the cursor only when GL_INPUT is 0.
            globals.GL_INPUT = 0;
            if (but_ok.interactable == false && but_lang.interactable == true)
            {
                // In the language layer focus goes to the language button (18), from where up
                // moves to the last language and OK closes the list, rather than to the first row.
                Capp_0_main.SetCursorPosition(cursor_lang.position);
                if (globals.sound_mute == 0) { sound_select.Play(); }
                img_lang.color = clr_selected;
                globals.joystickno = 18;
            }
            else if (but_ok.interactable == false && but_info.interactable == true)
            {
                Capp_0_main.SetCursorPosition(cursor_info.position);
                if (globals.sound_mute == 0) { sound_select.Play(); }
                img_info.color = clr_selected;
                // Focus number 20 is the info panel's close target; myTouchJoystick closes the
                // panel on OK or back from there.
                globals.joystickno = 20;
            }
            else
            {
                // With no sub-panel open, focus starts on OK (joystickno 1).
                SelectButton(1);
            }
            // Trails are shown after focus and cursor are set, matching the hide call in
            // Event_LoseJoystick.
            Capp_0_main.Event_ShowJoystickTrails();
        }
    }
///////////////////////////////////////////////////////////////////// BASIC

    private void Awake()
    {
        // Mute values other than 0 or 1 leave the sprite set in the scene.
        if (globals.music_mute == 0) { img_music.sprite = musicon; }
        else if (globals.music_mute == 1) { img_music.sprite = musicoff; }
        if (globals.sound_mute == 0) { img_sound.sprite = soundon; }
        else if (globals.sound_mute == 1) { img_sound.sprite = soundoff; }

        // Both 0 and 1 count as English; language codes 1 to 8 are the ones ClickButtonLanguage10
        // to 17 store. Any other value leaves the checkbox sprites as placed in the scene.
        if (globals.language == 0 || globals.language == 1)//english
        {
            // Exactly one checkbox shows choiceon; each branch sets all eight sprites so none is
            // left stale.
            checkbox_en.sprite = choiceon; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 2)//greek
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceon; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 3)//german
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceon;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 4)//french
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceon; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 5)//spanish
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceon; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 6)//italian
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceon;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 7)//portuguese
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceon; checkbox_ru.sprite = choiceoff;
        }
        else if (globals.language == 8)//russian
        {
            checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
            checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
            checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceon;
        }

        // Made visible at every Awake, whatever its state in the scene.
        img_gdbr.gameObject.SetActive(true);

        //////Prefab in Settings ///////////GUI SIZE
        if (globals.GL_GUISIZE == 1)
        {// medium
            // Medium size scales the buttons by 1.3 and spreads them 123 units apart: -245, -122,
            // then 125, 248, 371. Any GL_GUISIZE other than 1 or 2 keeps the scene layout.
            img_ok.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_music.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_sound.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_lang.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_info.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_ok.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-245f, 65f, 0);
            img_music.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-122, 65f, 0);
            img_lang.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(125f, 65f, 0);
            img_info.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(248f, 65f, 0);
            img_gdbr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.3f, 1.3f, 1);
            img_gdbr.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(371f, 65f, 0);
            // Caps the auto-sized label fonts at 40.
            text_en.fontSizeMax = 40; text_gr.fontSizeMax = 40; text_de.fontSizeMax = 40; text_fr.fontSizeMax = 40;
            text_es.fontSizeMax = 40; text_it.fontSizeMax = 40; text_pr.fontSizeMax = 40; text_ru.fontSizeMax = 40;
            // Checkboxes grow more than the buttons (1.5 against 1.3) to stay readable beside the
            // larger labels.
            checkbox_en.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_gr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_de.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_fr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_es.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_it.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_pr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            checkbox_ru.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            // Widens the info text box to 880 by 450 for the bigger font.
            info_text_rect.sizeDelta = new Vector2(880f, 450);
            info_text.fontSizeMax = 40;
        }
        else if (globals.GL_GUISIZE == 2)
        {// max
            // Max size scales the buttons by 1.5 with a 133-unit spacing: -265, -132, then 135,
            // 268, 401.
            img_ok.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            img_music.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            img_sound.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            img_lang.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            img_info.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            // y stays at 65 in both sizes; only the horizontal spacing changes.
            img_ok.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-265f, 65f, 0);
            img_music.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-132f, 65f, 0);
            img_lang.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(135f, 65f, 0);
            img_info.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(268f, 65f, 0);
            img_gdbr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.5f, 1.5f, 1);
            img_gdbr.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(401f, 65f, 0);
            text_en.fontSizeMax = 50; text_gr.fontSizeMax = 50; text_de.fontSizeMax = 50; text_fr.fontSizeMax = 50;
            text_es.fontSizeMax = 50; text_it.fontSizeMax = 50; text_pr.fontSizeMax = 50; text_ru.fontSizeMax = 50;
            checkbox_en.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_gr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_de.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_fr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_es.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_it.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_pr.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            checkbox_ru.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1);
            // 720 * 1.5 gives a width of 1080, with the same height of 450.
            info_text_rect.sizeDelta = new Vector2(720 * 1.5f, 450);
            info_text.fontSizeMax = 50;
        }
    }
///////////////////////////////////////////////////////////////////// BASIC

    private void Start()
    {
        
    }

    //Dialogue settings - Button 3 colors like Prefab trails

    private void SelectButton(int which)
    {
        // 1 to 5 focus OK, music, sound, language and info, each with the select sound and the
        // same number stored in joystickno. 0 clears all without sound, and any other value
        // changes nothing. The GDPR image is only ever reset here.
        if (which == 1)
        {
            // The cursor follows focus only in joystick mode; in pointer mode the highlight alone
            // changes.
            if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_ok.position); }
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_ok.color = clr_selected; img_music.color = clr_normal; img_sound.color = clr_normal;
            img_lang.color = clr_normal; img_info.color = clr_normal; img_gdbr.color = clr_normal;
            // myTouchJoystick reads this number on the next axis or key input to choose the
            // neighbour.
            globals.joystickno = 1;
        }
        else if (which == 2)
        {
            if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_music.position); }
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_ok.color = clr_normal; img_music.color = clr_selected; img_sound.color = clr_normal;
            img_lang.color = clr_normal; img_info.color = clr_normal; img_gdbr.color = clr_normal;
            globals.joystickno = 2;
        }
        else if (which == 3)
        {
            if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_sound.position); }
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_selected;
            img_lang.color = clr_normal; img_info.color = clr_normal; img_gdbr.color = clr_normal;
            globals.joystickno = 3;
        }
        else if (which == 4)
        {
            if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_lang.position); }
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
            img_lang.color = clr_selected; img_info.color = clr_normal; img_gdbr.color = clr_normal;
            globals.joystickno = 4;
        }
        else if (which == 5)
        {
            if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_info.position); }
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
            img_lang.color = clr_normal; img_info.color = clr_selected; img_gdbr.color = clr_normal;
            globals.joystickno = 5;
        }
        else if (which == 0)
        {
            // Silent reset used when switching to pointer mode; no cursor move and no sound.
            img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
            img_lang.color = clr_normal; img_info.color = clr_normal; img_gdbr.color = clr_normal;
            globals.joystickno = 0;
        }
    }

    //OPEN SETTINGS
    public void OpenSettings()
    {
        // Blocks touch and joystick input until FinishedOpening runs at the end of the slide.
        movingnow = true;
        // Lets Update start polling; FinishedClosing sets it back to 0.
        globals.dialogue_open = 1;
        if (globals.sound_mute == 0) { sound_slide.Play(); }
        // Enabled before the tween so Update's img_mainbox check passes once movingnow clears.
        img_mainbox.enabled = true;
        // Slides from wherever the panel is to y = -120 in 0.3 s, then calls FinishedOpening.
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, -120), 0.3f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedOpening);
        // Fades the backdrop to clr_back over the same 0.3 s, with no completion callback.
        LeanTween.value(img_mainback.gameObject, img_mainback.color, clr_back, 0.3f)
            .setOnUpdate((Color val) => { img_mainback.color = val; }).setEase(LeanTweenType.easeInOutSine);
    }
    /// <summary>
    /// End of the opening slide: in joystick mode focus lands on OK, in pointer mode nothing is
    /// highlighted.
    /// </summary>
    private void FinishedOpening()
    {
        if (globals.GL_INPUT == 0) { SelectButton(1); }
        movingnow = false;
    }
    /// <summary>
    /// Entry for the OK button and for taps outside the panel. On Android TV, OK is focused first
    /// so the press shows on it; elsewhere pointer mode is forced first.
    /// </summary>
    public void Touch_CloseSettings()
    {
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                SelectButton(1);
                CloseSettings();
            }
            else
            {
                Activated_Touch();
                CloseSettings();
            }
        }
    }
    /// <summary>
    /// No movingnow test here: the Touch_ wrapper and Update's gate keep it from running during
    /// another step.
    /// </summary>
    public void CloseSettings()
    {
        // Cursor moves to OK so the joystick cursor sits on the button being pressed.
        if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_ok.position); }
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        // Stays true through the 0.1 s flash and the 0.3 s slide, until FinishedClosing.
        movingnow = true;
        img_ok.color = clr_pressed; img_music.color = clr_normal; img_sound.color = clr_normal;
        img_lang.color = clr_normal; img_info.color = clr_normal;
        // The pressed colour stays for 0.1 s before CloseSettings2 starts the slide.
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(CloseSettings2)));
    }
    /// <summary>
    /// Last step of closing. The object is deactivated only after every step has run, and the
    /// settings are written through globals.save_globals at the very end.
    /// </summary>
    private void FinishedClosing()
    {
        img_mainbox.enabled = false;
        if (globals.sound_mute == 0) { sound_select.Play(); }
        // Hands joystick focus back to the main screen only in joystick mode.
        if (globals.GL_INPUT == 0) { Capp_0_main.SelectMainChoice(); }
        movingnow = false;
        // Update's gate is closed here, so Escape or Enter no longer reaches this dialog.
        globals.dialogue_open = 0;
        // Deactivating the object also stops any coroutine this component started; none is pending
        // at this point.
        gameObject.SetActive(false);
        globals.save_globals();
    }
    /// <summary>
    /// Slides back to y = 0 in 0.3 s and fades the backdrop to clear; FinishedClosing runs when the
    /// slide ends.
    /// </summary>
    private void CloseSettings2()
    {
        img_ok.color = clr_normal;
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, 0), 0.3f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedClosing);
        LeanTween.value(img_mainback.gameObject, img_mainback.color, Color.clear, 0.3f)
            .setOnUpdate((Color val) => { img_mainback.color = val; }).setEase(LeanTweenType.easeInOutSine);
        if (globals.sound_mute == 0) { sound_slide.Play(); }
    }

    //MUSIC
    public void Touch_ClickMusic()
    {
        // Android TV focuses music first so the press appears on it; other devices drop joystick
        // mode first.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                SelectButton(2);
                ClickMusic();
            }
            else
            {
                Activated_Touch();
                ClickMusic();
            }
        }
    }
    public void ClickMusic()
    {
        // The press sound is gated by the sound flag, not the music flag.
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        img_ok.color = clr_normal; img_music.color = clr_pressed; img_sound.color = clr_normal;
        img_lang.color = clr_normal; img_info.color = clr_normal;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickMusic2)));
        // The flip happens at once, before the 0.1 s delay, which only restores the colour and
        // clears movingnow. Values other than 0 or 1 flip nothing but still flash the button.
        if (globals.music_mute == 0)
        {
            globals.music_mute = 1;
            // isPlaying checks keep a muted track stopped and avoid restarting a track already
            // playing.
            if (game_music.isPlaying) { game_music.Stop(); }
            img_music.sprite = musicoff;
        }
        else if (globals.music_mute == 1)
        {
            globals.music_mute = 0;
            if (game_music.isPlaying == false) { game_music.Play(); }
            img_music.sprite = musicon;
        }
    }
    /// <summary>
    /// Returns the button to selected in joystick mode, where it still has focus, and to normal in
    /// pointer mode.
    /// </summary>
    public void ClickMusic2()
    {
        if (globals.GL_INPUT == 0)
        {
            img_music.color = clr_selected;
        }
        else
        {
            img_music.color = clr_normal;
        }
        movingnow = false;
    }

    //SOUNDS
    public void Touch_ClickSound()
    {
        // Same Android TV and pointer split as Touch_ClickMusic, for the sound toggle.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                SelectButton(3);
                ClickSound();
            }
            else
            {
                Activated_Touch();
                ClickSound();
            }
        }
    }
    public void ClickSound()
    {
        // Played before the flip below. Turning sound off (mute 0 to 1) still plays this
        // confirmation; turning it on (1 to 0) plays none, since the flag was 1 when tested.
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_pressed;
        img_lang.color = clr_normal; img_info.color = clr_normal;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickSound2)));
        // Only the flag and sprite change here; every sound in this class reads the flag each time
        // it plays.
        if (globals.sound_mute == 0)
        {
            globals.sound_mute = 1;
            img_sound.sprite = soundoff;
        }
        else if (globals.sound_mute == 1)
        {
            globals.sound_mute = 0;
            img_sound.sprite = soundon;
        }
    }
    /// <summary>
    /// Restores the colour like ClickMusic2 and releases movingnow.
    /// </summary>
    public void ClickSound2()
    {
        if (globals.GL_INPUT == 0)
        {
            img_sound.color = clr_selected;
        }
        else
        {
            img_sound.color = clr_normal;
        }
        movingnow = false;
    }

    //LANGUAGES
    public void Touch_OpenLanguages()
    {
        // Acts as a toggle: but_ok interactable means the main row is shown, so the list opens;
        // otherwise the list is open and closes.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                if (but_ok.interactable == true) //when settings are open
                {
                    SelectButton(4);
                    OpenLanguages();
                }
                else //when languge list are open
                {
                    // On Android TV this calls SelectButtonLanguage(16) before closing, which
                    // plays the select sound and stores 16 in joystickno; FinishedClosingLanguages
                    // resets focus to 4 only in joystick mode.
                    SelectButtonLanguage(16);
                    CloseLanguages();
                }
            }
            else
            {
                Activated_Touch();
                // The pointer path decides open or close by the same but_ok test.
                if (but_ok.interactable == true) { OpenLanguages(); }//when settings are open
                else { CloseLanguages(); }//when languge list are open
            }
        }
    }
    /// <summary>
    /// Press step: language button shown pressed for 0.1 s, then OpenLanguages2 does the work.
    /// </summary>
    public void OpenLanguages()
    {
        movingnow = true;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
        img_lang.color = clr_pressed; img_info.color = clr_normal;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(OpenLanguages2)));
    }
    /// <summary>
    /// Clears any checkbox tint left by hover or press, shows the list, then slides the panel to
    /// -620 in 0.4 s.
    /// </summary>
    private void OpenLanguages2()
    {
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        // The list is activated before the slide so it is visible while the panel moves.
        MoreLanguage.SetActive(true);
        if (globals.GL_INPUT == 0) { img_lang.color = clr_selected; }
        else { img_lang.color = clr_normal; }
        if (globals.sound_mute == 0) { sound_slide.Play(); }
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, -620), 0.4f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedOpeningLanguages);
    }
    /// <summary>
    /// Greys and disables every main button except language, which marks the language layer for the
    /// interactable tests and stays usable as the close control.
    /// </summary>
    private void FinishedOpeningLanguages()
    {
        if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_lang.position); }
        img_ok.color = clr_deactivated; img_music.color = clr_deactivated; img_sound.color = clr_deactivated;
        img_lang.color = clr_normal; img_info.color = clr_deactivated;
        // In joystick mode English is tinted here and again by SelectButtonLanguage(10) below,
        // whatever the current language is.
        if (globals.GL_INPUT == 0) { text_en.color = clr_selected; }
        else { text_en.color = clr_normal; }
        but_ok.interactable = false; but_music.interactable = false; but_sound.interactable = false;
        but_info.interactable = false;
        img_gdbr.color = clr_deactivated;
        but_gdbr.interactable = false;
        // Focus starts on English (10) with the select sound, only in joystick mode.
        if (globals.GL_INPUT == 0) { SelectButtonLanguage(10); }
        movingnow = false;
    }
    /// <summary>
    /// Resets every label tint before the press flash, so no row stays highlighted while the list
    /// slides away.
    /// </summary>
    public void CloseLanguages()
    {
        movingnow = true;
        text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
        text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
        text_pr.color = clr_normal; text_ru.color = clr_normal;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        img_lang.color = clr_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(CloseLanguages2)));
    }
    /// <summary>
    /// Re-enables the main buttons before the slide back to -120 starts. The pointer enter, exit
    /// and press handlers check only interactable, not movingnow, so they can recolour buttons
    /// during this 0.4 s slide.
    /// </summary>
    private void CloseLanguages2()
    {
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
        if (globals.GL_INPUT == 0) { img_lang.color = clr_selected; }
        else { img_lang.color = clr_normal; }
        img_info.color = clr_normal;
        but_ok.interactable = true; but_music.interactable = true; but_sound.interactable = true;
        but_info.interactable = true;
        img_gdbr.color = clr_normal;
        but_gdbr.interactable = true;
        if (globals.sound_mute == 0) { sound_slide.Play(); }
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, -120), 0.4f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedClosingLanguages);
    }
    /// <summary>
    /// The list is hidden only after the panel has returned, and joystick focus lands back on the
    /// language button (4).
    /// </summary>
    private void FinishedClosingLanguages()
    {
        if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_lang.position); }
        MoreLanguage.SetActive(false);
        if (globals.GL_INPUT == 0) { SelectButton(4); }
        movingnow = false;
    }

    /// <summary>
    /// 10 to 17 tint one language label and store that number; 18 tints the language button as the
    /// list's close target. Labels only: checkbox tints and the cursor are left as they are. Other
    /// values change nothing.
    /// </summary>
    private void SelectButtonLanguage(int which)
    {
        if (which == 10)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_selected; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 10;
        }
        else if (which == 11)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_selected; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 11;
        }
        else if (which == 12)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_selected;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 12;
        }
        else if (which == 13)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_selected; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 13;
        }
        else if (which == 14)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_selected; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 14;
        }
        else if (which == 15)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_selected;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 15;
        }
        else if (which == 16)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_selected; text_ru.color = clr_normal;
            img_lang.color = clr_normal;
            globals.joystickno = 16;
        }
        else if (which == 17)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_selected;
            img_lang.color = clr_normal;
            globals.joystickno = 17;
        }
        else if (which == 18)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            text_en.color = clr_normal; text_gr.color = clr_normal; text_de.color = clr_normal;
            text_fr.color = clr_normal; text_es.color = clr_normal; text_it.color = clr_normal;
            text_pr.color = clr_normal; text_ru.color = clr_normal;
            // With 18 every label is normal and only the language button is tinted.
            img_lang.color = clr_selected;
            globals.joystickno = 18;
        }
    }

    //GDPR
    public void Touch_Gdbr()
    {
        // The GDPR button only acts through pointer input; on Android TV the branch is empty and
        // nothing happens.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
            }
            else
            {
                Activated_Touch();
                ClickGdbr();
            }
        }
    }
    /// <summary>
    /// movingnow is set here and not cleared by either GDPR step, so touch and joystick input stay
    /// blocked until Return_ClickGdbr is called.
    /// </summary>
    public void ClickGdbr()
    {
        movingnow = true;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
        img_lang.color = clr_normal; img_info.color = clr_normal;  img_gdbr.color = clr_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickGdbr2)));
    }
    /// <summary>
    /// Restores the button colour, then spawns the prefab.
    /// </summary>
    private void ClickGdbr2()
    {
        if (globals.GL_INPUT == 0) { img_gdbr.color = clr_selected; }
        else { img_gdbr.color = clr_normal; }
        // A new clone is made on every call.
        GameObject clone = Instantiate(Prefab_gdpr);
        // With false the clone keeps its prefab-local position, rotation and scale under Canvas
        // instead of keeping its world placement.
        clone.transform.SetParent(Canvas.transform, false);
        clone.SetActive(true);
    }
    /// <summary>
    /// Sole place that ends the GDPR click's busy state; until it is called the dialog ignores
    /// Touch_ calls and Update input.
    /// </summary>
    public void Return_ClickGdbr()
    {
        movingnow = false;
    }

    //INFO
    public void Touch_OpenInfo()
    {
        // Same toggle as Touch_OpenLanguages, read from but_ok: open info from the main row, close
        // it when already open. On Android TV info is focused with SelectButton(5) in both cases.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                if (but_ok.interactable == true) //when settings are open
                {
                    SelectButton(5);
                    OpenInfo();
                }
                else //when info is open
                {
                    SelectButton(5);
                    CloseInfo();
                }
            }
            else
            {
                Activated_Touch();
                if (but_ok.interactable == true) { OpenInfo(); }//when settings are open
                else { CloseInfo(); }//when info is open
            }
        }
    }
    /// <summary>
    /// Press step for info: pressed colour for 0.1 s, then OpenInfo2.
    /// </summary>
    public void OpenInfo()
    {
        movingnow = true;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
        img_lang.color = clr_normal; img_info.color = clr_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(OpenInfo2)));
    }
    /// <summary>
    /// Shows the info panel before sliding to -620 in 0.4 s, so the text is visible during the
    /// slide.
    /// </summary>
    private void OpenInfo2()
    {
        MoreInfo.SetActive(true);
        if (globals.GL_INPUT == 0) { img_info.color = clr_selected; }
        else { img_info.color = clr_normal; }
        if (globals.sound_mute == 0) { sound_slide.Play(); }
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, -620), 0.4f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedOpeningInfo);
    }
    /// <summary>
    /// Disables every button except info, which marks the info layer and acts as its close control.
    /// </summary>
    private void FinishedOpeningInfo()
    {
        if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_info.position); }
        img_ok.color = clr_deactivated; img_music.color = clr_deactivated; img_sound.color = clr_deactivated;
        // Info is tinted here in every mode; SelectButtonInfo below turns it back to normal in
        // pointer mode.
        img_lang.color = clr_deactivated; img_info.color = clr_selected;
        but_ok.interactable = false; but_music.interactable = false; but_sound.interactable = false;
        but_lang.interactable = false;
        img_gdbr.color = clr_deactivated;
        but_gdbr.interactable = false;
        // Called in every input mode, unlike the language list, so joystickno becomes 20 and the
        // select sound plays even after a tap.
        SelectButtonInfo(20);
        movingnow = false;
    }
    /// <summary>
    /// Stores any number given into joystickno unchanged; the only caller passes 20.
    /// </summary>
    private void SelectButtonInfo(int which)
    {
        if (globals.sound_mute == 0) { sound_select.Play(); }
        if (globals.GL_INPUT == 0) { img_info.color = clr_selected; }
        else { img_info.color = clr_normal; }
        globals.joystickno = which;
    }
    /// <summary>
    /// Press step for closing info; CloseInfo2 runs 0.1 s later.
    /// </summary>
    public void CloseInfo()
    {
        movingnow = true;
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        img_info.color = clr_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(CloseInfo2)));
    }
    /// <summary>
    /// Re-enables all buttons before the 0.4 s slide back to -120; movingnow stays true until
    /// FinishedClosingInfo.
    /// </summary>
    private void CloseInfo2()
    {
        img_ok.color = clr_normal; img_music.color = clr_normal; img_sound.color = clr_normal;
        img_lang.color = clr_normal;
        but_ok.interactable = true; but_music.interactable = true; but_sound.interactable = true;
        but_lang.interactable = true;
        img_gdbr.color = clr_normal;
        but_gdbr.interactable = true;
        if (globals.GL_INPUT == 0) { img_info.color = clr_selected; }
        else { img_info.color = clr_normal; }
        if (globals.sound_mute == 0) { sound_slide.Play(); }
        LeanTween.value(RectSettings.gameObject, RectSettings.anchoredPosition, new Vector2(0, -120), 0.4f)
            .setOnUpdate((Vector2 val) => { RectSettings.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(FinishedClosingInfo);
    }
    /// <summary>
    /// Hides the info panel after the slide and, in joystick mode, puts focus back on the info
    /// button (5).
    /// </summary>
    private void FinishedClosingInfo()
    {
        if (globals.GL_INPUT == 0) { Capp_0_main.SetCursorPosition(cursor_info.position); }
        MoreInfo.SetActive(false);
        if (globals.GL_INPUT == 0) { SelectButton(5); }
        movingnow = false;
    }

    //Language buttons
    public void Touch_ClickButtonLanguage(int which)
    {
        // Entry for the language rows with focus numbers 10 to 17. Android TV focuses the row
        // first so the press shows on it; other devices drop joystick mode first.
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)//ATV
            {
                SelectButtonLanguage(which);
                ClickButtonLanguage(which);
            }
            else
            {
                Activated_Touch();
                ClickButtonLanguage(which);
            }
        }
    }
    public void ClickButtonLanguage(int which)
    {
        // Each value from 10 to 17 flashes its own row and schedules its own commit method. Any
        // other value returns without setting movingnow or scheduling anything.
        if (which == 10)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_en.color = clr_pressed; checkbox_en.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage10)));
        }
        else if (which == 11)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_gr.color = clr_pressed; checkbox_gr.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage11)));
        }
        else if (which == 12)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_de.color = clr_pressed; checkbox_de.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage12)));
        }
        else if (which == 13)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_fr.color = clr_pressed; checkbox_fr.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage13)));
        }
        else if (which == 14)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_es.color = clr_pressed; checkbox_es.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage14)));
        }
        else if (which == 15)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_it.color = clr_pressed; checkbox_it.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage15)));
        }
        else if (which == 16)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_pr.color = clr_pressed; checkbox_pr.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage16)));
        }
        else if (which == 17)
        {
            movingnow = true;
            if (globals.sound_mute == 0) { sound_ok.Play(); }
            text_ru.color = clr_pressed; checkbox_ru.color = clr_pressed;
            StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButtonLanguage17)));
        }
    }
    /// <summary>
    /// Commit for focus 10. Each of these methods stores focus number minus 9 in globals.language:
    /// 10 gives 1 (English), 17 gives 8 (Russian), the same codes Awake reads. The value is saved
    /// to storage only when the dialog finishes closing.
    /// </summary>
    private void ClickButtonLanguage10()
    {
        if (globals.GL_INPUT == 0) { text_en.color = clr_selected; }
        else { text_en.color = clr_normal; }
        globals.language = 1;
        // Exactly one checkbox shows choiceon; the other seven are reset.
        checkbox_en.sprite = choiceon;  checkbox_gr.sprite = choiceoff;  checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff;  checkbox_es.sprite = choiceoff;  checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff;  checkbox_ru.sprite = choiceoff;
        // Clears the pressed tint left on the checkbox by the flash and any hover tint on the
        // others.
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        // Ends the busy state begun in ClickButtonLanguage after the 0.1 s delay.
        movingnow = false;
    }
    private void ClickButtonLanguage11()
    {
        if (globals.GL_INPUT == 0) { text_gr.color = clr_selected; }
        else { text_gr.color = clr_normal; }
        // Focus 11 stores language code 2.
        globals.language = 2;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceon; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage12()
    {
        if (globals.GL_INPUT == 0) { text_de.color = clr_selected; }
        else { text_de.color = clr_normal; }
        // Focus 12 stores language code 3.
        globals.language = 3;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceon;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage13()
    {
        if (globals.GL_INPUT == 0) { text_fr.color = clr_selected; }
        else { text_fr.color = clr_normal; }
        // Focus 13 stores language code 4.
        globals.language = 4;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceon; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage14()
    {
        if (globals.GL_INPUT == 0) { text_es.color = clr_selected; }
        else { text_es.color = clr_normal; }
        // Focus 14 stores language code 5.
        globals.language = 5;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceon; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage15()
    {
        if (globals.GL_INPUT == 0) { text_it.color = clr_selected; }
        else { text_it.color = clr_normal; }
        // Focus 15 stores language code 6.
        globals.language = 6;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceon;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage16()
    {
        if (globals.GL_INPUT == 0) { text_pr.color = clr_selected; }
        else { text_pr.color = clr_normal; }
        // Focus 16 stores language code 7.
        globals.language = 7;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceon; checkbox_ru.sprite = choiceoff;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }
    private void ClickButtonLanguage17()
    {
        if (globals.GL_INPUT == 0) { text_ru.color = clr_selected; }
        else { text_ru.color = clr_normal; }
        // Focus 17 stores language code 8, the highest value Awake recognises.
        globals.language = 8;
        checkbox_en.sprite = choiceoff; checkbox_gr.sprite = choiceoff; checkbox_de.sprite = choiceoff;
        checkbox_fr.sprite = choiceoff; checkbox_es.sprite = choiceoff; checkbox_it.sprite = choiceoff;
        checkbox_pr.sprite = choiceoff; checkbox_ru.sprite = choiceon;
        checkbox_en.color = clr_normal; checkbox_gr.color = clr_normal; checkbox_de.color = clr_normal;
        checkbox_fr.color = clr_normal; checkbox_es.color = clr_normal; checkbox_it.color = clr_normal;
        checkbox_pr.color = clr_normal; checkbox_ru.color = clr_normal;
        movingnow = false;
    }

    //Normal end/return to main menu - Start animation - touch outside
    public void Touch_OutOfSettings()
    {
        // A tap outside closes the innermost layer first: the language list, then the info panel,
        // and only then the whole dialog. Both sub-panel calls act as toggles and close here
        // because but_ok is disabled.
        if (but_ok.interactable == false && but_lang.interactable == true)//Order/Priority Language/Info/Close
        {
            Touch_OpenLanguages();
        }
        else if (but_ok.interactable == false && but_info.interactable == true)
        {
            Touch_OpenInfo();
        }
        else { Touch_CloseSettings(); }
    }

    //AXIS
    private void myTouchJoystick(int direction)//1: up, 2: down, 3: left, 4: right, 10:ok, 11: back
    {
        // Direction codes: 1 up, 2 down, 3 left, 4 right, 10 confirm, 11 back.
        bool act = true;
        // In pointer mode the first input does not navigate: confirm is dropped, back closes the
        // innermost layer, and any direction switches to joystick mode through Activated_Joystick,
        // which does nothing on Android TV.
        if (globals.GL_INPUT != 0)//not joystick for first time (or mouse for mobile)
        {
            if (direction == 10) { act = false; }
            else if (direction == 11)
            {
                // With OK disabled a sub-panel is open, so back closes that panel rather than the
                // dialog.
                if (but_ok.interactable == false)
                {
                    if (but_lang.interactable == true) //Language Menu
                    {
                        Touch_OpenLanguages();
                        act = false;
                    }
                    else if (but_info.interactable == true) //Info Menu
                    {
                        Touch_OpenInfo();
                        act = false;
                    }
                    else { Touch_CloseSettings(); act = false; }
                }
                else { Touch_CloseSettings(); act = false; }
            }
            else { Activated_Joystick(); act = false; }
        }
        // Dispatch by the focused item. Main row: left and right step through 1 to 5, confirm
        // activates, back closes the dialog. Example: focus 3 (sound), right gives SelectButton(4)
        // and focus moves to language.
        if (act == true)//All the rest, normal like Prefabs
        {
            // OK sits at the left end, so only right moves; back and confirm both close the
            // dialog.
            if (globals.joystickno == 1)//OK
            {
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { }
                else if (direction == 4) { SelectButton(2); }
                else if (direction == 10) { CloseSettings(); }
                else if (direction == 11) { CloseSettings(); }
            }
            else if (globals.joystickno == 2)//Music
            {
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { SelectButton(1); }
                else if (direction == 4) { SelectButton(3); }
                else if (direction == 10) { ClickMusic(); }
                else if (direction == 11) { CloseSettings(); }
            }
            else if (globals.joystickno == 3)//Sound
            {
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { SelectButton(2); }
                else if (direction == 4) { SelectButton(4); }
                else if (direction == 10) { ClickSound(); }
                else if (direction == 11) { CloseSettings(); }
            }
            else if (globals.joystickno == 4)//Language
            {
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { SelectButton(3); }
                else if (direction == 4) { SelectButton(5); }
                else if (direction == 10) { OpenLanguages(); }
                else if (direction == 11) { CloseSettings(); }
            }
            else if (globals.joystickno == 5)//Info
            {
                // Info is the right end of the reachable row; right does nothing, so the GDPR
                // button has no joystick focus.
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { SelectButton(4); }
                else if (direction == 4) { }
                else if (direction == 10) { OpenInfo(); }
                else if (direction == 11) { CloseSettings(); }
            }
            else if (globals.joystickno == 10)//Language: en
            {
                // Language list: up and down step through 10 to 17, with 17 leading down to 18;
                // back jumps straight to the language button (18). Example: focus 12, down gives
                // SelectButtonLanguage(13).
                if (direction == 1) { }
                else if (direction == 2) { SelectButtonLanguage(11); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(10); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 11)//Language: gr
            {
                if (direction == 1) { SelectButtonLanguage(10); }
                else if (direction == 2) { SelectButtonLanguage(12); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(11); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 12)//Language: de
            {
                if (direction == 1) { SelectButtonLanguage(11); }
                else if (direction == 2) { SelectButtonLanguage(13); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(12); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 13)//Language: fr
            {
                if (direction == 1) { SelectButtonLanguage(12); }
                else if (direction == 2) { SelectButtonLanguage(14); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(13); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 14)//Language
            {
                if (direction == 1) { SelectButtonLanguage(13); }
                else if (direction == 2) { SelectButtonLanguage(15); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(14); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 15)//Language
            {
                if (direction == 1) { SelectButtonLanguage(14); }
                else if (direction == 2) { SelectButtonLanguage(16); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(15); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 16)//Language: pr
            {
                if (direction == 1) { SelectButtonLanguage(15); }
                else if (direction == 2) { SelectButtonLanguage(17); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(16); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 17)//Language
            {
                // Down from the last row lands on the language button, where confirm closes the
                // list.
                if (direction == 1) { SelectButtonLanguage(16); }
                else if (direction == 2) { SelectButtonLanguage(18); }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { ClickButtonLanguage(17); }
                else if (direction == 11) { SelectButtonLanguage(18); }
            }
            else if (globals.joystickno == 18)//Language
            {
                // From 18 up returns to row 17; confirm and back both close the list.
                if (direction == 1) { SelectButtonLanguage(17); }
                else if (direction == 2) { }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { CloseLanguages(); }
                else if (direction == 11) { CloseLanguages(); }
            }
            else if (globals.joystickno == 20)//Info
            { 
                // The info panel has a single target: confirm and back both close it, and
                // directions are ignored. Focus 0, set on leaving joystick mode, matches no
                // branch, so input then does nothing.
                if (direction == 1) { }
                else if (direction == 2) { }
                else if (direction == 3) { }
                else if (direction == 4) { }
                else if (direction == 10) { CloseInfo(); }
                else if (direction == 11) { CloseInfo(); }
            }
        }
    }
    /// <summary>
    /// Polls input only while the dialog is open, no step is running and the panel image is
    /// enabled.
    /// </summary>
    private void Update()//Joystick axis
    {
        if (globals.dialogue_open == 1 && movingnow == false)
        {
            if (img_mainbox.enabled == true)
            {
                // Realtime is unaffected by Time.timeScale, so axis repeat keeps working when the
                // game clock is scaled.
                float time = Time.realtimeSinceStartup;
                // Repeat throttle: a step made at 5.0 s sets waituntil to 5.3 s, so a held stick
                // steps at most once every 0.3 s.
                if (time > waituntil)
                {
                    float axisVertical = Input.GetAxis("Vertical");
                    float axisHorizontal = Input.GetAxis("Horizontal");
                    // Dead zone of 0.1 on each axis. Vertical wins over horizontal, so a diagonal
                    // moves up or down only; positive vertical is up (1) and positive horizontal
                    // is right (4).
                    if (axisVertical > 0.1f) { myTouchJoystick(1); waituntil = time + AXIS_FREEZE_DELAY; }
                    else if (axisVertical < -0.1f) { myTouchJoystick(2); waituntil = time + AXIS_FREEZE_DELAY; }
                    else if (axisHorizontal > 0.1f) { myTouchJoystick(4); waituntil = time + AXIS_FREEZE_DELAY; }
                    else if (axisHorizontal < -0.1f) { myTouchJoystick(3); waituntil = time + AXIS_FREEZE_DELAY; }
                }
                // Buttons bypass the axis throttle, and GetKeyDown fires once per press. movingnow
                // is tested only at the top, so a button press in the same frame as an axis step
                // is still handled. Return or joystick button 0 confirms, Escape goes back.
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)) { myTouchJoystick(10); }
                else if (Input.GetKeyDown(KeyCode.Escape)) { myTouchJoystick(11); }
            }
        }
    }

    /// <summary>
    /// Signature of the steps that WaitAndDo calls after its delay: no arguments, no return value.
    /// </summary>
    private delegate void DelayedMethod();
}
