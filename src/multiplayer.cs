/*
 * Runs the profile card for one of five multiplayer players: it shows the card, lets the player
 * edit a name of at least three characters and toggle a gender icon, then leaves and asks
 * Capp_1_tests for the next card. Input comes three ways: pointer events (Event_*), touch handlers
 * (Touch_*), and Update, which polls the axes, Enter and Escape and feeds codes into
 * myTouchJoystick. In joystick mode (globals.GL_INPUT == 0), focus moves between slot 1 (name),
 * slot 2 (gender) and slot 3 (exit), stored in globals.joystickno. The movingnow flag blocks input
 * during animations and short delays, and globals.dialogue_open == 11 is the gate for Update. The
 * expected order is ShowMessage, then FinishComing, then an exit click, then FinishLeaving.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// One card is reused for every player; the player field selects which globals slots are read and
/// written.
/// </summary>
public class multiplayer : MonoBehaviour
{
    /// <summary>
    /// Used only when leaving: ClickExit2 calls MousePositionOut and BringOtherCard calls
    /// StartMultiplayerQuestions.
    /// </summary>
    public app_1_tests Capp_1_tests;

    public RectTransform input_rect;
    public Animator tanimator;
    public transitions Ctransitions;
    public GameObject Canvas;
    public Image img_frame;
    /// <summary>
    /// Frame colors color_user0 to color_user4 belong to players 1 to 5 in that order.
    /// </summary>
    public Color color_user0;
    public Color color_user1;
    public Color color_user2;
    public Color color_user3;
    public Color color_user4;
    /// <summary>
    /// Exactly one of tab0 to tab4 is active, the one matching the current player (tab0 for player
    /// 1).
    /// </summary>
    public GameObject tab0;
    public GameObject tab1;
    public GameObject tab2;
    public GameObject tab3;
    public GameObject tab4;

    /// <summary>
    /// ShowMessageCo shows one of these controller icons according to the platform. On the
    /// platforms it does not handle, the icons are left as they were.
    /// </summary>
    public GameObject controller_ps4;
    public GameObject controller_xbox;
    public GameObject controller_switch;
    public GameObject controller_appletv;
    public GameObject controller_googletv;
    public GameObject controller_mouse;
    public GameObject controller_phone;
    public GameObject controller_tablet;

    /// <summary>
    /// input_no is visible while no name is stored for the player and input_yes once one is.
    /// </summary>
    public GameObject input_no;
    public GameObject input_yes;
    public TMP_InputField input_name;
    public Image img_input;
    public Image img_input_text;
    public Image exit;
    /// <summary>
    /// Both languageSet fields are driven by assigning a code string and calling SetText. The
    /// center code also carries the player's name after a "※ " separator.
    /// </summary>
    public languageSet top_message_code;
    public languageSet center_message_code;
    public TextMeshProUGUI top_message;
    public TextMeshProUGUI center_message;
    public CanvasGroup cvg_top_message;

    /// <summary>
    /// The clr_* colors tint the name text; the inpt_* colors tint the input background and the
    /// exit button.
    /// </summary>
    public Color clr_normal;
    public Color clr_selected;
    public Color clr_pressed;
    public Color inpt_normal;
    public Color inpt_selected;
    public Color inpt_pressed;

    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_wrong;
    public AudioSource sound_rechnormal;
    public AudioSource sound_click;

    public RectTransform spot_input;
	public RectTransform spot_exit;
	public RectTransform spot_gender;

    public Image gender_male;
    public Image gender_female;

    public Color color_man_normal;
    public Color color_man_selected;
    public Color color_man_clicked;
    public Color color_woman_normal;
    public Color color_woman_selected;
    public Color color_woman_clicked;

    /// <summary>
    /// waituntil is a realtime timestamp before which axis input is ignored. With AXIS_FREEZE_DELAY
    /// 0.3, a stick push at 10.0 s is acted on, and the next is accepted only after 10.3 s.
    /// </summary>
    private float waituntil;
	private float AXIS_FREEZE_DELAY = 0.3f;
    /// <summary>
    /// While true, Update and the touch handlers ignore input. It is set by ShowMessageCo, by
    /// editing and by clicks, and cleared by FinishComing, InputNewName, clickGender2 and
    /// FinishLeaving.
    /// </summary>
    private bool movingnow;
    /// <summary>
    /// Holds 1 to 5 and is set by ShowMessage. Player n reads and writes multiplayer(n-1)_name but
    /// multiplayer(n)_gender.
    /// </summary>
    private int player;
    /// <summary>
    /// 1 when the player already had a stored name when the card opened, else 0. FinishComing uses
    /// it to choose the first focused slot.
    /// </summary>
    private int hasname = 0;
    /// <summary>
    /// 0 means idle, 1 means the name field is being edited, 2 means it was just left. A value
    /// above 0 stops Enter from reopening the field; the value drops back to 0 after 0.5 s or on
    /// the next Enter.
    /// </summary>
    private int inputting = 0;
    /// <summary>
    /// Holds the name as it was before editing, so that InputNewName can put it back when the new
    /// entry is too short.
    /// </summary>
    private string remember_name = string.Empty;

    public GameObject Prefab_Keyboard;

    private delegate void DelayedMethod();

    /// <summary>
    /// Waits for time seconds and then calls method. WaitForSeconds uses scaled time, so this delay
    /// stretches if Time.timeScale changes.
    /// </summary>
    IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }
    /// <summary>
    /// Switches from joystick mode (0) to pointer mode (2) and removes every highlight, but not on
    /// Android TV, which stays in joystick mode. Each pointer-enter handler calls it first.
    /// </summary>
    public void Event_LoseJoystick()
    {
        if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
        {
            globals.GL_INPUT = 2;
            SelectButton(0);
            if (globals.sound_mute == 0) { sound_click.Play(); }
        }
    }
    public void Event_Leave_Enter()
    {
        Event_LoseJoystick();
        // This must come after Event_LoseJoystick, because SelectButton(0) inside it resets the
        // exit button to its normal color.
        exit.color = inpt_selected;
    }
    public void Event_Leave_Exit()
    {
        exit.color = inpt_normal;
    }
    public void Event_Leave_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        exit.color = inpt_pressed;
    }
    public void Event_Name_Enter()
    {
        // Same order as in Event_Leave_Enter: clear the joystick highlights first, then highlight
        // the hovered element.
        Event_LoseJoystick();
        img_input.color = inpt_selected;
        img_input_text.color = clr_selected;
    }
    public void Event_Name_Exit()
    {
        // The background is reset to plain white rather than inpt_normal, which is the same reset
        // InputNewName uses in pointer mode.
        img_input.color = Color.white;
        img_input_text.color = clr_normal;
    }
    public void Event_Gender_Enter()
    {
        Event_LoseJoystick();
        gender_male.color = color_man_selected;
        gender_female.color = color_woman_selected;
    }
    public void Event_Gender_Exit()
    {
        gender_male.color = color_man_normal;
        gender_female.color = color_woman_normal;
    }
    public void Event_Gender_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }
        gender_male.color = color_man_clicked;
        gender_female.color = color_woman_clicked;
    }






    /// <summary>
    /// A touch only needs to leave joystick mode; the click handlers call this before acting.
    /// </summary>
    public void Activated_Touch()
    {
        Event_LoseJoystick();
    }
    /// <summary>
    /// Enters joystick mode and focuses the name slot. It does nothing when already in joystick
    /// mode or on Android TV.
    /// </summary>
    private void Activated_Joystick()
    {
        if (globals.GL_INPUT != 0 && globals.is_android_tv == 0)
        {
            globals.GL_INPUT = 0;
            SelectButton(1);
        }
    }
    public void PlaySlide()
    {
        if (globals.sound_mute == 0) { sound_slide.Play(); }
    }
    /// <summary>
    /// Enlarges fonts and controls for GUI size 1 or 2. Any other value keeps the layout as
    /// authored. The Vector3 given to sizeDelta is converted to a Vector2, so its z is dropped.
    /// </summary>
    private void Awake()
    {
        if (globals.GL_GUISIZE == 1)
        {
            center_message.fontSize = 45;
            top_message.fontSize = 90;
            input_rect.localScale = new Vector3(1.1f, 1.1f, 1.0f);
            input_rect.sizeDelta = new Vector3(650, 104);
            exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1.0f);
            gender_male.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1.0f);
            gender_female.GetComponent<RectTransform>().localScale = new Vector3(1.7f, 1.7f, 1.0f);
        }
        else if (globals.GL_GUISIZE == 2)
        {
            center_message.fontSize = 50;
            top_message.fontSize = 95;
            input_rect.localScale = new Vector3(1.2f, 1.2f, 1.0f);
            input_rect.sizeDelta = new Vector3(600, 104);
            exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.9f, 1.9f, 1.0f);
            gender_male.GetComponent<RectTransform>().localScale = new Vector3(1.9f, 1.9f, 1.0f);
            gender_female.GetComponent<RectTransform>().localScale = new Vector3(1.9f, 1.9f, 1.0f);
        }
    }
    void Start()
    {
        // Opening the field locks the other input, marks editing, and saves the current text so
        // that a rejected entry can be undone.
        input_name.onSelect.AddListener((string val) => { // use val
            movingnow = true;
            inputting = 1;
            Touch_RememberName(val);
        });
        // Acts only while inputting is 1, so a deselect that had no matching select is ignored.
        // The field is validated, input is unlocked, and inputting returns to 0 after 0.5 s.
        input_name.onDeselect.AddListener((string val) => { // use val
            if (inputting == 1)
            {
                inputting = 2;
                input_name.DeactivateInputField();
                Touch_UpdateWroteName(val);
                movingnow = false;
                StartCoroutine(WaitAndDo(0.5f, InputLater));
            }
        });
        // When editing ends, selection moves back to this object, which deselects the field and
        // runs the handler above. The alreadySelecting check is needed because EventSystem rejects
        // SetSelectedGameObject during a selection change.
        input_name.onEndEdit.AddListener((string val) => {
            if (!UnityEngine.EventSystems.EventSystem.current.alreadySelecting) {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(this.gameObject);
            }
        });
    }

    private void InputLater()
    {
        inputting = 0;
    }

    public void Touch_UpdateWroteName(string newname)
    {
        InputNewName(newname);
    }
    /// <summary>
    /// Highlights the field the same way a hover does and keeps tname as the value to restore.
    /// </summary>
    public void Touch_RememberName(string tname)
    {
        img_input.color = inpt_selected;
        img_input_text.color = clr_selected;
        remember_name = tname;
    }
    
    /// <summary>
    /// Entry point for showing the card. For a player value outside 1 to 5, the card keeps its
    /// previous contents but the platform icons and the comein animation still run.
    /// </summary>
    public void ShowMessage(int which_player)
    {
        player = which_player;
        StartCoroutine("ShowMessageCo");
    }
    /// <summary>
    /// Builds the default label from localized main text 35 and the number, for example text 35
    /// plus " 3". Languages 0 and 1 both use English. Any other language leaves txt empty, which
    /// gives " 3".
    /// </summary>
    private string ReturnPlayer(int no)
    {
        string txt = string.Empty;
        if (globals.language == 0 || globals.language == 1)
        {
            language_english jj = GameObject.Find("Game").GetComponent<language_english>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 2)
        {
            language_greek jj = GameObject.Find("Game").GetComponent<language_greek>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 3)
        {
            language_german jj = GameObject.Find("Game").GetComponent<language_german>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 4)
        {
            language_french jj = GameObject.Find("Game").GetComponent<language_french>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 5)
        {
            language_spanish jj = GameObject.Find("Game").GetComponent<language_spanish>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 6)
        {
            language_italian jj = GameObject.Find("Game").GetComponent<language_italian>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 7)
        {
            language_portuguese jj = GameObject.Find("Game").GetComponent<language_portuguese>();
            txt = jj.LoadTextMain(35);
        }
        else if (globals.language == 8)
        {
            language_russian jj = GameObject.Find("Game").GetComponent<language_russian>();
            txt = jj.LoadTextMain(35);
        }
        return txt + " " + no.ToString();
    }
    /// <summary>
    /// Shows the top prompt asking for a name. ShowMessageCo uses it only when no name is stored.
    /// </summary>
    void Blink_InputName()
    {
        cvg_top_message.gameObject.SetActive(true);
        top_message_code.code = "204|7";
        top_message_code.SetText();
    }
    /// <summary>
    /// Shows the too-short warning with the wrong-answer sound. InputNewName uses it for names
    /// under three characters.
    /// </summary>
    void Blink_InputShort()
    {
        if (globals.sound_mute == 0) { sound_wrong.Play(); }
        cvg_top_message.gameObject.SetActive(true);
        top_message_code.code = "204|8";
        top_message_code.SetText();
    }
    /// <summary>
    /// Resets the card for the current player and sets dialogue_open to 11 so that Update starts
    /// listening. movingnow stays true until FinishComing runs, so no input is taken during the
    /// entry animation.
    /// </summary>
    IEnumerator ShowMessageCo()
    {
        hasname = 0;
        globals.dialogue_open = 11;
        movingnow = true;
        cvg_top_message.gameObject.SetActive(false);

        // The five player branches differ only in the frame color, the tab, and the globals slots
        // they read.
        if (player == 1)
        {
            img_frame.color = color_user0;
            tab0.SetActive(true);
            tab1.SetActive(false);
            tab2.SetActive(false);
            tab3.SetActive(false);
            tab4.SetActive(false);

            // With no stored name, the default label is placed in the field but not saved to
            // globals, and the name prompt is shown.
            if (globals.multiplayer0_name == string.Empty)
            {
                input_name.text = ReturnPlayer(1);
                input_no.SetActive(true);
                input_yes.SetActive(false);
                Blink_InputName();
                FixText(ReturnPlayer(1));
                hasname = 0;
            }
            else
            {
                input_name.text = globals.multiplayer0_name;
                input_no.SetActive(false);
                input_yes.SetActive(true);
                FixText(globals.multiplayer0_name);
                hasname = 1;
            }
            // A gender value of 1 shows the female icon; any other value, including 0, shows the
            // male icon.
            if (globals.multiplayer1_gender == 1) { gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
            else { gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
        }
        else if (player == 2)
        {
            img_frame.color = color_user1;
            tab0.SetActive(false);
            tab1.SetActive(true);
            tab2.SetActive(false);
            tab3.SetActive(false);
            tab4.SetActive(false);

            if (globals.multiplayer1_name == string.Empty)
            {
                input_name.text = ReturnPlayer(2);
                input_no.SetActive(true);
                input_yes.SetActive(false);
                Blink_InputName();
                FixText(ReturnPlayer(2));
                hasname = 0;
            }
            else
            {
                input_name.text = globals.multiplayer1_name;
                input_no.SetActive(false);
                input_yes.SetActive(true);
                FixText(globals.multiplayer1_name);
                hasname = 1;
            }
            if (globals.multiplayer2_gender == 1) { gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
            else { gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
        }
        else if (player == 3)
        {
            img_frame.color = color_user2;
            tab0.SetActive(false);
            tab1.SetActive(false);
            tab2.SetActive(true);
            tab3.SetActive(false);
            tab4.SetActive(false);

            if (globals.multiplayer2_name == string.Empty)
            {
                input_name.text = ReturnPlayer(3);
                input_no.SetActive(true);
                input_yes.SetActive(false);
                Blink_InputName();
                FixText(ReturnPlayer(3));
                hasname = 0;
            }
            else
            {
                input_name.text = globals.multiplayer2_name;
                input_no.SetActive(false);
                input_yes.SetActive(true);
                FixText(globals.multiplayer2_name);
                hasname = 1;
            }
            if (globals.multiplayer3_gender == 1) { gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
            else { gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
        }
        else if (player == 4)
        {
            img_frame.color = color_user3;
            tab0.SetActive(false);
            tab1.SetActive(false);
            tab2.SetActive(false);
            tab3.SetActive(true);
            tab4.SetActive(false);

            if (globals.multiplayer3_name == string.Empty)
            {
                input_name.text = ReturnPlayer(4);
                input_no.SetActive(true);
                input_yes.SetActive(false);
                Blink_InputName();
                FixText(ReturnPlayer(4));
                hasname = 0;
            }
            else
            {
                input_name.text = globals.multiplayer3_name;
                input_no.SetActive(false);
                input_yes.SetActive(true);
                FixText(globals.multiplayer3_name);
                hasname = 1;
            }
            if (globals.multiplayer4_gender == 1) { gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
            else { gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
        }
        else if (player == 5)
        {
            img_frame.color = color_user4;
            tab0.SetActive(false);
            tab1.SetActive(false);
            tab2.SetActive(false);
            tab3.SetActive(false);
            tab4.SetActive(true);

            if (globals.multiplayer4_name == string.Empty)
            {
                input_name.text = ReturnPlayer(5);
                input_no.SetActive(true);
                input_yes.SetActive(false);
                Blink_InputName();
                FixText(ReturnPlayer(5));
                hasname = 0;
            }
            else
            {
                input_name.text = globals.multiplayer4_name;
                input_no.SetActive(false);
                input_yes.SetActive(true);
                FixText(globals.multiplayer4_name);
                hasname = 1;
            }
            if (globals.multiplayer5_gender == 1) { gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
            else { gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
        }
        // The Editor shows the phone icon, PS4 the PS4 icon, and desktop players the mouse icon.
        // On Android, TV shows the Google TV icon; otherwise a screen under 7 inches shows the
        // phone icon and a larger one the tablet icon. WSA, iPhone, tvOS and unlisted platforms
        // are left unchanged.
        if (Application.platform == RuntimePlatform.WindowsEditor) { controller_ps4.SetActive(false); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(false); controller_mouse.SetActive(false); controller_phone.SetActive(true); controller_tablet.SetActive(false); }
        else if (Application.platform == RuntimePlatform.PS4) { controller_ps4.SetActive(true); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(false); controller_mouse.SetActive(false); controller_phone.SetActive(false); controller_tablet.SetActive(false); }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (globals.is_android_tv == 1) { controller_ps4.SetActive(false); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(true); controller_mouse.SetActive(false); controller_phone.SetActive(false); controller_tablet.SetActive(false); }
            else
            {
                float theInch = globals.ReturnScreenInches();
                if (theInch < 7f) { controller_ps4.SetActive(false); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(false); controller_mouse.SetActive(false); controller_phone.SetActive(true); controller_tablet.SetActive(false); }
                else { controller_ps4.SetActive(false); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(false); controller_mouse.SetActive(false); controller_phone.SetActive(false); controller_tablet.SetActive(true); }
            }
        }
        else if (Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerX64 || Application.platform == RuntimePlatform.WSAPlayerARM) { }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.tvOS) { }
        else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.LinuxPlayer) { controller_ps4.SetActive(false); controller_xbox.SetActive(false); controller_switch.SetActive(false); controller_appletv.SetActive(false); controller_googletv.SetActive(false); controller_mouse.SetActive(true); controller_phone.SetActive(false); controller_tablet.SetActive(false); }
        else if (Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerX64 || Application.platform == RuntimePlatform.WSAPlayerARM) { }
        // Starts the entry animation; the coroutine then ends one frame later.
        tanimator.SetTrigger("comein");
        yield return null;
    }
    /// <summary>
    /// Sets the center message code with the name appended after "※ ". The platform split matches
    /// ShowMessageCo, so the platforms with empty branches keep the previous message text.
    /// </summary>
    private void FixText(string tname)
    {
        if (Application.platform == RuntimePlatform.WindowsEditor) { center_message_code.code = "204|12※ " + tname; center_message_code.SetText(); }
        else if (Application.platform == RuntimePlatform.PS4) { center_message_code.code = "204|9※ " + tname; center_message_code.SetText(); }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (globals.is_android_tv == 1) { center_message_code.code = "204|10※ " + tname; center_message_code.SetText(); }
            else
            {
                float theInch = globals.ReturnScreenInches();
                if (theInch < 7f) { center_message_code.code = "204|12※ " + tname; center_message_code.SetText(); }
                else { center_message_code.code = "204|13※ " + tname; center_message_code.SetText(); }
            }
        }
        else if (Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerX64 || Application.platform == RuntimePlatform.WSAPlayerARM) { }
        else if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.tvOS) { }
        else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.LinuxPlayer) { center_message_code.code = "204|11※ " + tname; center_message_code.SetText(); }
        else if (Application.platform == RuntimePlatform.WSAPlayerX86 || Application.platform == RuntimePlatform.WSAPlayerX64 || Application.platform == RuntimePlatform.WSAPlayerARM) { }
    }

    /// <summary>
    /// In joystick mode, focus goes to the name slot when no name is stored, or to exit when one
    /// is. For example, a returning player with hasname 1 lands on exit. In every mode, input is
    /// then unlocked.
    /// </summary>
    public void FinishComing()
	{
        if (globals.GL_INPUT == 0)
        {
            if (hasname == 0) { SelectButton(1); }
            else if (hasname == 1) { SelectButton(3); }
        }
		movingnow = false;
	}
	/// <summary>
	/// which 1, 2 and 3 highlight the name, gender and exit controls, play the select sound and
	/// record the slot in globals.joystickno. which 0 removes all highlights silently and leaves
	/// joystickno unchanged; any other value does nothing.
	/// </summary>
	private void SelectButton(int which)
    {
        if (which == 1)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_input.color = inpt_selected;
            img_input_text.color = clr_selected;
            gender_male.color = color_man_normal;
            gender_female.color = color_woman_normal;
            exit.color = inpt_normal;
            globals.joystickno = 1;
        }
        else if (which == 2)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_input.color = inpt_normal;
            img_input_text.color = clr_normal;
            gender_male.color = color_man_selected;
            gender_female.color = color_woman_selected;
            exit.color = inpt_normal;
            globals.joystickno = 2;
        }
        else if (which == 3)
        {
            if (globals.sound_mute == 0) { sound_select.Play(); }
            img_input.color = inpt_normal;
            img_input_text.color = clr_normal;
            gender_male.color = color_man_normal;
            gender_female.color = color_woman_normal;
            exit.color = inpt_selected;
            globals.joystickno = 3;
        }
        else if (which == 0)
        {
            img_input.color = inpt_normal;
            img_input_text.color = clr_normal;
            gender_male.color = color_man_normal;
            gender_female.color = color_woman_normal;
            exit.color = inpt_normal;
        }
    }
    /// <summary>
    /// Accepts names of three or more characters. For example, "Al" is rejected and the field
    /// reverts to remember_name, while "Ali" is stored. Both outcomes keep dialogue_open at 11 and
    /// unlock input. In pointer mode the field highlight is cleared first.
    /// </summary>
    public void InputNewName(string newname)
    {
        if (globals.GL_INPUT != 0) { img_input.color = Color.white; img_input_text.color = clr_normal; }
        if (newname.Length < 3)
        {
            input_name.text = remember_name;
            Blink_InputShort();
            globals.dialogue_open = 11;
            movingnow = false;
        }
        else if (newname.Length >= 3)
        {
            if (globals.sound_mute == 0) { sound_rechnormal.Play(); }
            cvg_top_message.gameObject.SetActive(false);

            // Player n is written to multiplayer(n-1)_name, the same slot ShowMessageCo reads
            // back.
            if (player == 1) { globals.multiplayer0_name = newname; }
            else if (player == 2) { globals.multiplayer1_name = newname; }
            else if (player == 3) { globals.multiplayer2_name = newname; }
            else if (player == 4) { globals.multiplayer3_name = newname; }
            else if (player == 5) { globals.multiplayer4_name = newname; }

            input_name.text = newname;
            input_no.SetActive(false);
            input_yes.SetActive(true);
            FixText(newname);
            globals.dialogue_open = 11;
            movingnow = false;
        }
    }
    /// <summary>
    /// Ignored while locked. On Android TV the gender slot gets joystick focus first; elsewhere the
    /// touch switches to pointer mode. Either way the click goes to clickGender.
    /// </summary>
    public void Touch_ClickGender()
    {
        if (!movingnow)
        {
            if (globals.is_android_tv == 1) { SelectButton(2); clickGender(); }
            else { Activated_Touch(); clickGender(); }
        }
    }
    /// <summary>
    /// Locks input and shows the pressed color for 0.1 s before clickGender2 applies the toggle.
    /// </summary>
    public void clickGender()
    {
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        gender_male.color = color_man_clicked;
        gender_female.color = color_woman_clicked;
        StartCoroutine(WaitAndDo(0.1f, clickGender2));
    }
    /// <summary>
    /// Restores the highlighted color in joystick mode or the normal color otherwise, then toggles
    /// player n's gender slot. A value of 1 becomes 0, and any other value becomes 1; the visible
    /// icon follows the new value.
    /// </summary>
    private void clickGender2()
    {
        if (globals.GL_INPUT == 0) { gender_male.color = color_man_selected; gender_female.color = color_woman_selected; } else { gender_male.color = color_man_normal; gender_female.color = color_woman_normal; }
        if (player == 1)
        {
            if (globals.multiplayer1_gender == 1) { globals.multiplayer1_gender = 0; gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
            else { globals.multiplayer1_gender = 1; gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
        }
        else if (player == 2)
        {
            if (globals.multiplayer2_gender == 1) { globals.multiplayer2_gender = 0; gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
            else { globals.multiplayer2_gender = 1; gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
        }
        else if (player == 3)
        {
            if (globals.multiplayer3_gender == 1) { globals.multiplayer3_gender = 0; gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
            else { globals.multiplayer3_gender = 1; gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
        }
        else if (player == 4)
        {
            if (globals.multiplayer4_gender == 1) { globals.multiplayer4_gender = 0; gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
            else { globals.multiplayer4_gender = 1; gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
        }
        else if (player == 5)
        {
            if (globals.multiplayer5_gender == 1) { globals.multiplayer5_gender = 0; gender_male.gameObject.SetActive(true); gender_female.gameObject.SetActive(false); }
            else { globals.multiplayer5_gender = 1; gender_male.gameObject.SetActive(false); gender_female.gameObject.SetActive(true); }
        }
        movingnow = false;
    }
    /// <summary>
    /// Follows the same gating as Touch_ClickGender, but for the exit slot.
    /// </summary>
    public void Touch_ClickExit()
    {
        if (!movingnow)
        {
            if (globals.is_android_tv == 1) { SelectButton(3); clickExit(); }
            else { Activated_Touch(); clickExit(); }
        }
    }
    /// <summary>
    /// Input stays locked from here on, because ClickExit2 does not clear movingnow; only
    /// FinishLeaving does.
    /// </summary>
    public void clickExit()
    {
        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        exit.color = inpt_pressed;
        StartCoroutine(WaitAndDo(0.1f, ClickExit2));
    }
    /// <summary>
    /// Restores the button color, calls MousePositionOut, and starts the leave animation.
    /// </summary>
    private void ClickExit2()
    {
        exit.color = inpt_normal;
        Capp_1_tests.MousePositionOut();
        tanimator.SetTrigger("leave");
    }
    public void BringOtherCard()
    {
        Capp_1_tests.StartMultiplayerQuestions();
    }
    /// <summary>
    /// Hides the card and sets dialogue_open to 0 so that Update stops responding. It then asks
    /// Capp_1_tests for the next card and clears the lock for the next ShowMessage.
    /// </summary>
    public void FinishLeaving()
    {
        this.gameObject.SetActive(false);
        globals.dialogue_open = 0;
        BringOtherCard();
        movingnow = false;
    }
    /// <summary>
    /// Opens the on-screen keyboard for the name field, titled with localized universal text 7. Any
    /// other whichone value does nothing. The current text is copied to
    /// globals.keyboard_input_string and to remember_name before the keyboard appears.
    /// </summary>
    void MyKeyboard(string whichone)
    {
        if (whichone == "input_name")
        {
            string txt = string.Empty;
            if (globals.language == 0 || globals.language == 1)
            {
                language_english jj = GameObject.Find("Game").GetComponent<language_english>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 2)
            {
                language_greek jj = GameObject.Find("Game").GetComponent<language_greek>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 3)
            {
                language_german jj = GameObject.Find("Game").GetComponent<language_german>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 4)
            {
                language_french jj = GameObject.Find("Game").GetComponent<language_french>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 5)
            {
                language_spanish jj = GameObject.Find("Game").GetComponent<language_spanish>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 6)
            {
                language_italian jj = GameObject.Find("Game").GetComponent<language_italian>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 7)
            {
                language_portuguese jj = GameObject.Find("Game").GetComponent<language_portuguese>();
                txt = jj.LoadTextUniv(7);
            }
            else if (globals.language == 8)
            {
                language_russian jj = GameObject.Find("Game").GetComponent<language_russian>();
                txt = jj.LoadTextUniv(7);
            }
            globals.keyboard_input_string = input_name.text;
            remember_name = input_name.text;
            // The keyboard is parented to the card's canvas with worldPositionStays false, so its
            // local layout comes from the prefab.
            GameObject joe = Instantiate(Prefab_Keyboard);
            joe.transform.SetParent(Canvas.transform, false);
            joe.GetComponent<keyboard>().keyboardSide = keyboard.enumKeyboardSide.Left;
            joe.GetComponent<keyboard>().Set_Canvas(Canvas);
            joe.GetComponent<keyboard>().Set_InputFiled(input_name);
            joe.GetComponent<keyboard>().hasLabel = true;
            joe.GetComponent<keyboard>().hasTitle = true;
            joe.GetComponent<keyboard>().theTitle = txt;
            joe.GetComponent<keyboard>().prepare_ComeIn();

        }
    }
    /// <summary>
    /// Direction codes are 1 up, 2 down, 3 left, 4 right, 10 Enter and 11 Escape. Outside joystick
    /// mode, Enter is ignored, Escape clicks exit, and any direction only switches into joystick
    /// mode without moving focus. In joystick mode, name goes right to gender, gender goes left to
    /// name or right to exit, and exit goes left to gender.
    /// </summary>
    void myTouchJoystick(int direction)
    {
        bool nojoypadbuttons = true;
        if (globals.GL_INPUT != 0)
        {
            if (direction == 10) { nojoypadbuttons = false; }
            else if (direction == 11) { Touch_ClickExit(); nojoypadbuttons = false; }
            else { Activated_Joystick(); nojoypadbuttons = false; }
        }
        if (nojoypadbuttons)
        {
            if (globals.joystickno == 1)
            {
                if (direction == 1)
                {
                }
                else if (direction == 2)
                {
                }
                else if (direction == 3)
                {
                }
                else if (direction == 4)
                {
                    SelectButton(2);
                }
                else if (direction == 10)
                {
                    // Enter on the name slot opens the field only when inputting is 0. Android TV
                    // gets the on-screen keyboard; other platforms activate the field. A pending
                    // editing state is cleared instead of reopening the field.
                    if (inputting == 0) { if (globals.is_android_tv == 1) { MyKeyboard("input_name"); } else { input_name.ActivateInputField(); } }
                    if (inputting > 0) { inputting = 0; }
                }
                else if (direction == 11)
                {
                    SelectButton(3);
                }
                else if (direction == 12)
                {
                    // Code 12 picks a fixed name in the Editor or the Windows player. Random.Range
                    // with int bounds excludes the upper bound, so randomer is 0 to 6 and each
                    // value maps to one name.
                    if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsPlayer)
                    {
                        int randomer = UnityEngine.Random.Range(0, 7);
                        if (randomer == 0) { InputNewName("Alpha");       }
                        if (randomer == 1) { InputNewName("Bravo");        }
                        if (randomer == 2) { InputNewName("Charlie");      }
                        if (randomer == 3) { InputNewName("Delta");       }
                        if (randomer == 4) { InputNewName("Echo"); }
                        if (randomer == 5) { InputNewName("Foxtrot");    }
                        if (randomer == 6) { InputNewName("Tsoureki");     }
                    }
                }
            }
            else if (globals.joystickno == 2)
            {
                if (direction == 1)
                {
                }
                else if (direction == 2)
                {
                }
                else if (direction == 3)
                {
                    SelectButton(1);
                }
                else if (direction == 4)
                {
                    // From gender, right goes to exit; Escape also goes to exit rather than
                    // leaving directly.
                    SelectButton(3);
                }
                else if (direction == 10)
                {
                    clickGender();
                }
                else if (direction == 11)
                {
                    SelectButton(3);
                }
                else if (direction == 12)
                { }
            }
            else if (globals.joystickno == 3)
            {
                if (direction == 1)
                {
                }
                else if (direction == 2)
                {
                }
                else if (direction == 3)
                {
                    SelectButton(2);
                }
                else if (direction == 4)
                {
                }
                else if (direction == 10)
                {
                    // On the exit slot, both Enter and Escape leave the card.
                    clickExit();
                    
                }
                else if (direction == 11)
                {
                    clickExit();
                }
                else if (direction == 12)
                { }
            }
        }
    }
    /// <summary>
    /// Polls input only while this card's dialogue is open and nothing is animating. Vertical
    /// movement is checked before horizontal, with a dead zone of 0.1. Enter and Escape are read
    /// every unlocked frame, independent of the axis throttle.
    /// </summary>
    void Update()
    {
        if (globals.dialogue_open == 11)
        {
            if (!movingnow)
            {
                // Realtime is used so that the throttle still works when Time.timeScale is 0.
                float now = Time.realtimeSinceStartup;
                if (now > waituntil)
                {
                    float vert = Input.GetAxis("Vertical");
                    float hori = Input.GetAxis("Horizontal");
                    if (vert > 0.1f)
                    { myTouchJoystick(1); waituntil = now + AXIS_FREEZE_DELAY; }
                    else if (vert < -0.1f)
                    { myTouchJoystick(2); waituntil = now + AXIS_FREEZE_DELAY; }
                    else if (hori > 0.1f)
                    { myTouchJoystick(4); waituntil = now + AXIS_FREEZE_DELAY; }
                    else if (hori < -0.1f)
                    { myTouchJoystick(3); waituntil = now + AXIS_FREEZE_DELAY; }
                }
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)) { myTouchJoystick(10); }
                else if (Input.GetKeyDown(KeyCode.Escape)) { myTouchJoystick(11); }
            }
        }
    }
}
