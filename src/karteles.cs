/*
 * Runs a slide-in card for editing the name, surname, birth date and gender of one of five users
 * stored in the globals arrays, with five tabs to switch between users. ComeKarteles fills the
 * card through SetEverythingOnActiveKartela and slides it in. Field edits pass through the
 * input-field listeners into UpdateWroteName and UpdateWroteSurName, which accept text of three or
 * more characters and write it to globals. LeaveKarteles saves and slides the card out in three
 * chained steps. The flags movingnow and inputting block input during animations and edits, and
 * globals.GL_INPUT picks pointer or gamepad mode. In gamepad mode, Update sends moves through
 * myTouchJoystick to SelectButtons, which keeps the focused element in globals.joystickno.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;

/// <summary>
/// The component sits on the card's own GameObject: ComeKarteles activates this.gameObject and
/// LeaveKarteles3 deactivates it. Update input and the WaitAndDo coroutines therefore run only
/// while the card is shown.
/// </summary>
public class karteles : MonoBehaviour {
    
    /// <summary>
    /// Parent for the popup, date picker and keyboard prefabs. Each is attached with SetParent(...,
    /// false), so it keeps its prefab layout instead of its world position.
    /// </summary>
    public GameObject Canvas;
    /// <summary>
    /// The panel the tweens move. It sits at y 1000 while hidden and settles at y -50 when shown.
    /// </summary>
    public RectTransform thekartela;
    /// <summary>
    /// Notified when gamepad mode ends, and when the card leaves so it can refresh the name and
    /// percent display and take the card back.
    /// </summary>
    public app_0_main Capp_0_main;
    /// <summary>
    /// True while the card is sliding, a text field has focus, or a birth-date pick is open. Update
    /// and every Touch_ handler ignore input while it is set.
    /// </summary>
    private bool movingnow;
	
	/// <summary>
	/// Full-screen backdrop. Its alpha is tweened up when the card opens and back to zero when it
	/// closes.
	/// </summary>
	public Image black_back;
    /// <summary>
    /// Each user index has two tab images. SetEverythingOnActiveKartela shows the tabdown image for
    /// the selected user and the tabup image for the other four, so only tabup images can be
    /// clicked for switching.
    /// </summary>
    public Image tabdown1;
    public Image tabdown2;
    public Image tabdown3;
    public Image tabdown4;
    public Image tabdown5;
    public Image tabup1;
    public Image tabup2;
    public Image tabup3;
    public Image tabup4;
    public Image tabup5;
    public Image ok_button;
    public Image face_image;
    public Sprite face_man;
    public Sprite face_woman;
    public TMP_InputField input_name;
    public TMP_InputField input_surname;
    public TextMeshProUGUI input_name_txt;
    public TextMeshProUGUI input_surname_txt;
    public TextMeshProUGUI input_birtdate_txt;
    /// <summary>
    /// Tints for the field backgrounds and tabs: normal, hovered or gamepad-focused, and pressed.
    /// The dark red tint is used only on the gender icons when clicked.
    /// </summary>
    public Color inp_normal;
    public Color inp_selected;
    public Color inp_pressed;
    public Color inp_darkred;
    public Image input_name_img;
    public Image input_surname_img;
    public Image input_birtdate_img;
    public Image input_male_img;
    public Image input_female_img;
    /// <summary>
    /// Tints for the field labels. SelectButtons sets the focused label to ttl_selected and all
    /// others to ttl_normal.
    /// </summary>
    public Color ttl_normal;
    public Color ttl_selected;
    public Color ttl_pressed;
    public TextMeshProUGUI input_name_text;
    public TextMeshProUGUI input_surname_text;
    public TextMeshProUGUI input_birtdate_text;
    public TextMeshProUGUI input_gender_text;
    public AudioSource sound_select;
    public AudioSource sound_ok;
    public AudioSource sound_slide;
    public AudioSource sound_click;
    public AudioSource sound_completed;
    /// <summary>
    /// Tints for the OK button, following the same normal, selected and pressed scheme.
    /// </summary>
    public Color clr_normal;
    public Color clr_selected;
    public Color clr_pressed;
    /// <summary>
    /// Prefabs created on demand under Canvas: the birth-date picker, the message popup for
    /// rejected names, and the on-screen keyboard.
    /// </summary>
    public GameObject Prefab_FindDate;
    public GameObject Prefab_Popup;
    public GameObject Prefab_Keyboard;
    /// <summary>
    /// Set when the stored name or surname is null or the literal "no name" and the localized text
    /// was shown in its place. Both flags reset on each refill.
    /// </summary>
    private bool blankname = false;
    private bool blanksurname = false;
    /// <summary>
    /// The field text captured when an edit begins. UpdateWroteName and UpdateWroteSurName put it
    /// back when the new text is too short.
    /// </summary>
    private string remember_name = string.Empty;
    private string remember_surname = string.Empty;
    /// <summary>
    /// Input field state: 0 = idle, 1 = a name or surname field has focus, 2 = focus just left and
    /// the value was committed. It drops back to 0 half a second later in InputLater, unless another
    /// edit has begun by then. While it is above 0, the press and cancel inputs do not reopen the
    /// field or close the card.
    /// </summary>
    private int inputting = 0;
    /// <summary>
    /// Minimum real-time gap between two stick or arrow moves, so a held stick steps through
    /// elements instead of racing.
    /// </summary>
    private float AXIS_FREEZE_DELAY = 0.3f;
    /// <summary>
    /// Time.realtimeSinceStartup value before which Update ignores the axes. Because real time is
    /// used, a changed Time.timeScale does not affect it.
    /// </summary>
    private float waituntil;
    
    /// <summary>
    /// Callback type for WaitAndDo.
    /// </summary>
    private delegate void DelayedMethod();
    /// <summary>
    /// Runs method after a delay measured by WaitForSeconds in scaled time. The coroutine belongs
    /// to this component, and Unity stops it if the card's GameObject is deactivated first, in
    /// which case method is not called.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }

    /// <summary>
    /// Resizes the OK button, text fields, label font limits and gender icons to the GUI size
    /// setting. Sizes 1 and 2 scale up in steps; any other value keeps the prefab layout.
    /// </summary>
    void Awake () {
        // Size 1: OK button at 1.1x, fields at 385x70 (the Vector3 becomes a Vector2 and z is
        // dropped), label fonts capped at 52 for auto-sizing, and gender icons at 0.45.
        if (globals.GL_GUISIZE == 1) {
            ok_button.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.1f, 1.1f, 1f);
            input_name.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 70f);
            input_surname.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 70f);
            input_birtdate_img.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 70f);
            input_name_text.fontSizeMax = 52;
            input_surname_text.fontSizeMax = 52;
            input_birtdate_text.fontSizeMax = 52;
            input_gender_text.fontSizeMax = 52;
            input_name_txt.fontSizeMax = 52;
            input_surname_txt.fontSizeMax = 52;
            input_birtdate_txt.fontSizeMax = 52;
            input_male_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f, 0.45f, 1f);
            input_female_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f, 0.45f, 1f);
        } else if (globals.GL_GUISIZE == 2) {
            ok_button.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.2f, 1.2f, 1f);
            input_name.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 80f);
            input_surname.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 80f);
            input_birtdate_img.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector3(385f, 80f);
            input_name_text.fontSizeMax = 60;
            input_surname_text.fontSizeMax = 60;
            input_birtdate_text.fontSizeMax = 60;
            input_gender_text.fontSizeMax = 60;
            input_name_txt.fontSizeMax = 60;
            input_surname_txt.fontSizeMax = 60;
            input_birtdate_txt.fontSizeMax = 60;
            input_male_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 1f);
            input_female_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 1f);
        }
    }
	
	/// <summary>
	/// Connects the name and surname fields to the edit cycle. Select starts an edit, deselect
	/// commits it, and end-edit moves selection away so that the deselect commit fires.
	/// </summary>
	void Start () {
        // Focus on the name field sets movingnow, which keeps Update from reading the keys being
        // typed as card navigation. It also marks an edit in progress and saves the current text
        // so it can be restored.
        input_name.onSelect.AddListener(delegate { 
            movingnow = true;
            inputting = 1;
            Touch_RememberName(input_name.text);
        });
        // Commits the name when focus leaves the field. It then releases input and schedules
        // inputting to fall back to 0 after half a second.
        input_name.onDeselect.AddListener(delegate {
            // Only an edit begun by onSelect is committed. A second deselect after inputting has
            // moved to 2 does nothing, so the value is not validated or stored twice.
            if (inputting == 1) {
                inputting = 2;
                input_name.DeactivateInputField();
                Touch_UpdateWroteName(input_name.text);
                movingnow = false;
                // The half-second pause keeps inputting above 0 while the key that ended the edit
                // can still reach myTouchJoystick, which would otherwise reopen the field or close
                // the card.
                StartCoroutine(WaitAndDo(0.5f, () => InputLater()));
            }
        });
        // When editing ends, selecting this card's own GameObject takes focus from the field,
        // which raises onDeselect and commits the value. The check skips this while the
        // EventSystem is already in the middle of a selection change, because
        // SetSelectedGameObject would be refused at that point.
        input_name.onEndEdit.AddListener(delegate {
            if (!EventSystem.current.alreadySelecting) {
                EventSystem.current.SetSelectedGameObject(this.gameObject);
            }
        });
        
        
        // The surname field follows the same select, deselect and end-edit cycle as the name
        // field, with its own saved text and validator.
        input_surname.onSelect.AddListener(delegate { 
            movingnow = true;
            inputting = 1;
            Touch_RememberSurName(input_surname.text);
        });
        input_surname.onDeselect.AddListener(delegate {
            if (inputting == 1) {
                inputting = 2;
                input_surname.DeactivateInputField();
                Touch_UpdateWroteSurName(input_surname.text);
                movingnow = false;
                StartCoroutine(WaitAndDo(0.5f, () => InputLater()));
            }
        });
        input_surname.onEndEdit.AddListener(delegate {
            if (!EventSystem.current.alreadySelecting) {
                EventSystem.current.SetSelectedGameObject(this.gameObject);
            }
        });
    }

    /// <summary>
    /// Ends the post-edit pause. It acts only if inputting is still 2: if a new edit has set it to
    /// 1, or a press has already reset it to 0, the value is left alone.
    /// </summary>
    private void InputLater() {
        if (inputting == 2) {
            inputting = 0;
        }
    }
    
    /// <summary>
    /// Public entry points used by the field listeners. Each calls the matching validator with the
    /// text as typed.
    /// </summary>
    public void Touch_UpdateWroteName(string newname) {
        UpdateWroteName(newname);
    }

    public void Touch_UpdateWroteSurName(string newname) {
        UpdateWroteSurName(newname);
    }

    /// <summary>
    /// Highlights the name label and text in red while editing and saves the text the field had
    /// before the edit.
    /// </summary>
    public void Touch_RememberName(string tname) {
        input_name_text.color = ttl_selected;
        input_name_txt.color = Color.red;
        remember_name = tname;
    }
    
    public void Touch_RememberSurName(string tsurname) {
        input_surname_text.color = ttl_selected;
        input_surname_txt.color = Color.red;
        remember_surname = tsurname;
    }

    /// <summary>
    /// Leaves gamepad mode when the pointer or touch is used. It does nothing unless gamepad mode
    /// is active, and never on Android TV, where gamepad mode stays.
    /// </summary>
    public void Event_LoseJoystick() {
        // The empty branch covers "not in gamepad mode" and "Android TV". Only the else branch
        // does the switch.
        if (globals.GL_INPUT != (int)enumInput.joystick || globals.is_android_tv != 0) {
        } else {
            // Returns to mouse input if the device has a mouse, and to touch otherwise.
            if (globals.device_has_mouse == 1) {
                globals.GL_INPUT = (int)enumInput.normal;
            } else {
                globals.GL_INPUT = (int)enumInput.hand;
            }
            SelectButtons((int)enumJoystick.none);
            if (globals.sound_mute == 0) {
                sound_click.Play();
            }
            // Clears every gamepad highlight on the card through SelectButtons(none), then lets
            // the main app clear its own.
            Capp_0_main.Event_LoseJoystickTrails();
        }
    }

    /// <summary>
    /// Pointer enter handlers all first call Event_LoseJoystick, so moving the pointer over any
    /// element ends gamepad mode before the hover tint is applied.
    /// </summary>
    public void Event_ExitButton_Enter() {
        Event_LoseJoystick();
        ok_button.color = clr_selected;
    }

    public void Event_ExitButton_Exit() {
        ok_button.color = clr_normal;
    }

    /// <summary>
    /// The click handlers only play a sound and show the pressed tint. The actions are in the
    /// Touch_ methods.
    /// </summary>
    public void Event_ExitButton_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        ok_button.color = clr_pressed;
    }

    /// <summary>
    /// Hovering a tab tints its tabup image. Only inactive users' tabs are visible as tabup, so the
    /// current user's tab gets no hover tint.
    /// </summary>
    public void Event_Tab1_Enter() {
        Event_LoseJoystick();
        tabup1.color = inp_selected;
    }

    public void Event_Tab1_Exit() {
        tabup1.color = inp_normal;
    }

    /// <summary>
    /// Shows the pressed tint. Touch_SelectTab1 resets all tabup tints after a switch, so this tint
    /// does not stay on the new layout.
    /// </summary>
    public void Event_Tab1_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        tabup1.color = inp_pressed;
    }

    public void Event_Tab2_Enter() {
        Event_LoseJoystick();
        tabup2.color = inp_selected;
    }

    public void Event_Tab2_Exit() {
        tabup2.color = inp_normal;
    }

    public void Event_Tab2_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        tabup2.color = inp_pressed;
    }

    public void Event_Tab3_Enter() {
        Event_LoseJoystick();
        tabup3.color = inp_selected;
    }

    public void Event_Tab3_Exit() {
        tabup3.color = inp_normal;
    }

    public void Event_Tab3_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        tabup3.color = inp_pressed;
    }

    public void Event_Tab4_Enter() {
        Event_LoseJoystick();
        tabup4.color = inp_selected;
    }

    public void Event_Tab4_Exit() {
        tabup4.color = inp_normal;
    }

    public void Event_Tab4_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        tabup4.color = inp_pressed;
    }

    public void Event_Tab5_Enter() {
        Event_LoseJoystick();
        tabup5.color = inp_selected;
    }

    public void Event_Tab5_Exit() {
        tabup5.color = inp_normal;
    }

    public void Event_Tab5_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        tabup5.color = inp_pressed;
    }

    /// <summary>
    /// Both icons are tinted, though SetEverythingOnActiveKartela keeps only the one for the
    /// current gender active.
    /// </summary>
    public void Event_Gender_Enter() {
        Event_LoseJoystick();
        input_male_img.color = Color.red;
        input_female_img.color = Color.red;
    }

    public void Event_Gender_Exit() {
        input_male_img.color = Color.black;
        input_female_img.color = Color.black;
    }

    public void Event_Gender_click() {
        if (globals.sound_mute == 0) {
            sound_click.Play();
        }
        input_male_img.color = inp_darkred;
        input_female_img.color = inp_darkred;
    }

    public void Event_Birthdate_Enter() {
        Event_LoseJoystick();
        input_birtdate_img.color = inp_selected;
    }

    /// <summary>
    /// Besides the background, resets the label and date text colours, which
    /// SelectButtons(TheDates) may have set in gamepad mode.
    /// </summary>
    public void Event_Birthdate_Exit() {
        input_birtdate_img.color = inp_normal;
        input_birtdate_text.color = ttl_normal;
        input_birtdate_txt.color = Color.black;
    }
    
    /// <summary>
    /// Hover tint on the name field background. The label colour is handled by Touch_RememberName
    /// and UpdateWroteName.
    /// </summary>
    public void Event_Name_Enter() {
        Event_LoseJoystick();
        input_name_img.color = inp_selected;
    }
    
    public void Event_Name_Exit() {
        input_name_img.color = inp_normal;
    }
    
    public void Event_Surname_Enter() {
        Event_LoseJoystick();
        input_surname_img.color = inp_selected;
    }
    
    public void Event_Surname_Exit() {
        input_surname_img.color = inp_normal;
    }

    /// <summary>
    /// Used by the Touch_ handlers off Android TV so that any tap first leaves gamepad mode.
    /// </summary>
    public void Activated_Touch() {
        Event_LoseJoystick();
    }

    /// <summary>
    /// Enters gamepad mode from normal (mouse) or hand (touch) input, not on Android TV. The OK
    /// button gets the initial focus.
    /// </summary>
    private void Activated_Joystick() {
        // Empty branch: already in gamepad mode, or on Android TV. Either way nothing changes.
        if (globals.GL_INPUT == (int)enumInput.joystick || globals.is_android_tv != 0) {
        } else {
            globals.GL_INPUT = (int)enumInput.joystick;
            SelectButtons((int)enumJoystick.Right);
        }
    }

    /// <summary>
    /// Builds a "DD/Mon/YYYY" label from day, month and year numbers. For example (7, 3, 1990)
    /// gives "07/Mar/1990". A day or month of 0 is written as "01" or "Jan". A day outside 0 to 31
    /// or a month outside 0 to 12 adds nothing, so (40, 3, 1990) gives "/Mar/1990".
    /// </summary>
    string return_date_string(int day, int month, int year) {
        string my_line = string.Empty;
        // The day is zero-padded to two digits: 1 becomes "01" and 31 stays "31".
        if (day == 0)
            my_line += "01";
        else if (day == 1)
            my_line += "01";
        else if (day == 2)
            my_line += "02";
        else if (day == 3)
            my_line += "03";
        else if (day == 4)
            my_line += "04";
        else if (day == 5)
            my_line += "05";
        else if (day == 6)
            my_line += "06";
        else if (day == 7)
            my_line += "07";
        else if (day == 8)
            my_line += "08";
        else if (day == 9)
            my_line += "09";
        else if (day == 10)
            my_line += "10";
        else if (day == 11)
            my_line += "11";
        else if (day == 12)
            my_line += "12";
        else if (day == 13)
            my_line += "13";
        else if (day == 14)
            my_line += "14";
        else if (day == 15)
            my_line += "15";
        else if (day == 16)
            my_line += "16";
        else if (day == 17)
            my_line += "17";
        else if (day == 18)
            my_line += "18";
        else if (day == 19)
            my_line += "19";
        else if (day == 20)
            my_line += "20";
        else if (day == 21)
            my_line += "21";
        else if (day == 22)
            my_line += "22";
        else if (day == 23)
            my_line += "23";
        else if (day == 24)
            my_line += "24";
        else if (day == 25)
            my_line += "25";
        else if (day == 26)
            my_line += "26";
        else if (day == 27)
            my_line += "27";
        else if (day == 28)
            my_line += "28";
        else if (day == 29)
            my_line += "29";
        else if (day == 30)
            my_line += "30";
        else if (day == 31)
            my_line += "31";
        my_line += "/";
        // Months are numbered from 1 for January. Index 0 shares January's abbreviation.
        if (month == 0)
            my_line += "Jan";
        else if (month == 1)
            my_line += "Jan";
        else if (month == 2)
            my_line += "Feb";
        else if (month == 3)
            my_line += "Mar";
        else if (month == 4)
            my_line += "Apr";
        else if (month == 5)
            my_line += "May";
        else if (month == 6)
            my_line += "Jun";
        else if (month == 7)
            my_line += "Jul";
        else if (month == 8)
            my_line += "Aug";
        else if (month == 9)
            my_line += "Sep";
        else if (month == 10)
            my_line += "Oct";
        else if (month == 11)
            my_line += "Nov";
        else if (month == 12)
            my_line += "Dec";
        my_line += "/";
        // A year of 0 writes the fixed text "1978" and logs the empty birth date. Any other year
        // is printed as is, without padding, so 5 gives "5".
        if (year == 0) {
            my_line += "1978";
            Debug.Log("birthdate blank");
        } else {
            my_line += year.ToString();
        }
        return my_line;
    }

    /// <summary>
    /// Refills the card for globals.user_selected. It sets which tab appears selected, the face and
    /// gender icon, the name and surname fields, and the birth-date label. An index outside 0 to 4
    /// changes only the two blank flags.
    /// </summary>
    private void SetEverythingOnActiveKartela() {
        blankname = false;
        blanksurname = false;
        string wstring = string.Empty;
        // Loads the text shown in empty name fields from the language component on the GameObject
        // named "Game", entry 4 of its main table. English and Latin share the English table. If
        // the language matches no branch, the text stays empty.
        if (globals.language == (int)enumLanguage.gameEnglish || globals.language == (int)enumLanguage.gameLatin) {
            language_english lang = GameObject.Find("Game").GetComponent<language_english>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameGreek) {
            language_greek lang = GameObject.Find("Game").GetComponent<language_greek>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameGermany) {
            language_german lang = GameObject.Find("Game").GetComponent<language_german>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameFrench) {
            language_french lang = GameObject.Find("Game").GetComponent<language_french>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameSpanish) {
            language_spanish lang = GameObject.Find("Game").GetComponent<language_spanish>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameItalian) {
            language_italian lang = GameObject.Find("Game").GetComponent<language_italian>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gamePortuguese) {
            language_portuguese lang = GameObject.Find("Game").GetComponent<language_portuguese>();
            wstring = lang.LoadTextMain(4);
        }
        else if (globals.language == (int)enumLanguage.gameRussian) {
            language_russian lang = GameObject.Find("Game").GetComponent<language_russian>();
            wstring = lang.LoadTextMain(4);
        }
        
        // Index 0: the first tab appears selected (tabdown) and the other four clickable (tabup).
        // The branches for indexes 1 to 4 differ only in which tab appears selected and which
        // gender slot they read.
        if (globals.user_selected == 0) {
            tabdown1.gameObject.SetActive(true);
            tabdown2.gameObject.SetActive(false);
            tabdown3.gameObject.SetActive(false);
            tabdown4.gameObject.SetActive(false);
            tabdown5.gameObject.SetActive(false);
            tabup1.gameObject.SetActive(false);
            tabup2.gameObject.SetActive(true);
            tabup3.gameObject.SetActive(true);
            tabup4.gameObject.SetActive(true);
            tabup5.gameObject.SetActive(true);
            
            // Gender 1 shows the woman face and female icon. Any other value shows the man face
            // and male icon.
            if (globals.user_gender[0] == 1) {
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            } else {
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            }
            
            // A null name, or one equal to the literal "no name", shows the localized text instead
            // and marks the name blank. The shown text is not written back to globals.
            if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected]=="no name") {
                blankname = true;
                input_name.text = wstring;
                Debug.Log("name1 blank");
            } else {
                input_name.text = globals.user_name[globals.user_selected];
            }
            if (globals.user_surname[globals.user_selected] == null || globals.user_surname[globals.user_selected]=="no name") {
                blanksurname = true;
                input_surname.text = wstring;
                Debug.Log("surname1 blank");
            } else {
                input_surname.text = globals.user_surname[globals.user_selected];
            }
            // Rebuilt from the three birth arrays at the same index. Zero values produce the
            // fallback text described in return_date_string.
            input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
        } else if (globals.user_selected == 1) {
            tabdown1.gameObject.SetActive(false);
            tabdown2.gameObject.SetActive(true);
            tabdown3.gameObject.SetActive(false);
            tabdown4.gameObject.SetActive(false);
            tabdown5.gameObject.SetActive(false);
            tabup1.gameObject.SetActive(true);
            tabup2.gameObject.SetActive(false);
            tabup3.gameObject.SetActive(true);
            tabup4.gameObject.SetActive(true);
            tabup5.gameObject.SetActive(true);
            
            if (globals.user_gender[1] == 1) {
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            } else {
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            }
            
            if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected]=="no name") {
                blankname = true;
                input_name.text = wstring;
                Debug.Log("name2 blank");
            } else {
                input_name.text = globals.user_name[globals.user_selected];
            }
            if (globals.user_surname[globals.user_selected] == null || globals.user_surname[globals.user_selected]=="no name") {
                blanksurname = true;
                input_surname.text = wstring;
                Debug.Log("surname2 blank");
            } else {
                input_surname.text = globals.user_surname[globals.user_selected];
            }
            input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
        } else if (globals.user_selected == 2) {
            tabdown1.gameObject.SetActive(false);
            tabdown2.gameObject.SetActive(false);
            tabdown3.gameObject.SetActive(true);
            tabdown4.gameObject.SetActive(false);
            tabdown5.gameObject.SetActive(false);
            tabup1.gameObject.SetActive(true);
            tabup2.gameObject.SetActive(true);
            tabup3.gameObject.SetActive(false);
            tabup4.gameObject.SetActive(true);
            tabup5.gameObject.SetActive(true);
            
            if (globals.user_gender[2] == 1) {
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            } else {
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            }
            
            if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected]=="no name") {
                blankname = true;
                input_name.text = wstring;
                Debug.Log("name3 blank");
            } else {
                input_name.text = globals.user_name[globals.user_selected];
            }
            if (globals.user_surname[globals.user_selected] == null || globals.user_surname[globals.user_selected]=="no name") {
                blanksurname = true;
                input_surname.text = wstring;
                Debug.Log("surname3 blank");
            } else {
                input_surname.text = globals.user_surname[globals.user_selected];
            }
            input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
        } else if (globals.user_selected == 3) {
            tabdown1.gameObject.SetActive(false);
            tabdown2.gameObject.SetActive(false);
            tabdown3.gameObject.SetActive(false);
            tabdown4.gameObject.SetActive(true);
            tabdown5.gameObject.SetActive(false);
            tabup1.gameObject.SetActive(true);
            tabup2.gameObject.SetActive(true);
            tabup3.gameObject.SetActive(true);
            tabup4.gameObject.SetActive(false);
            tabup5.gameObject.SetActive(true);
            
            if (globals.user_gender[3] == 1) {
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            } else {
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            }
            
            if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected]=="no name") {
                blankname = true;
                input_name.text = wstring;
                Debug.Log("name4 blank");
            } else {
                input_name.text = globals.user_name[globals.user_selected];
            }
            if (globals.user_surname[globals.user_selected] == null || globals.user_surname[globals.user_selected]=="no name") {
                blanksurname = true;
                input_surname.text = wstring;
                Debug.Log("surname4 blank");
            } else {
                input_surname.text = globals.user_surname[globals.user_selected];
            }
            input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
        } else if (globals.user_selected == 4) {
            tabdown1.gameObject.SetActive(false);
            tabdown2.gameObject.SetActive(false);
            tabdown3.gameObject.SetActive(false);
            tabdown4.gameObject.SetActive(false);
            tabdown5.gameObject.SetActive(true);
            tabup1.gameObject.SetActive(true);
            tabup2.gameObject.SetActive(true);
            tabup3.gameObject.SetActive(true);
            tabup4.gameObject.SetActive(true);
            tabup5.gameObject.SetActive(false);
            
            if (globals.user_gender[4] == 1) {
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            } else {
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            }
            
            if (globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected]=="no name") {
                blankname = true;
                input_name.text = wstring;
                Debug.Log("name5 blank");
            } else {
                input_name.text = globals.user_name[globals.user_selected];
            }
            if (globals.user_surname[globals.user_selected] == null || globals.user_surname[globals.user_selected]=="no name") {
                blanksurname = true;
                input_surname.text = wstring;
                Debug.Log("surname5 blank");
            } else {
                input_surname.text = globals.user_surname[globals.user_selected];
            }
            input_birtdate_txt.text = return_date_string(globals.user_birthDay[globals.user_selected], globals.user_birthMonth[globals.user_selected], globals.user_birthYear[globals.user_selected]);
        }
    }

    /// <summary>
    /// Re-reads the selected user's birth date into the label and clears movingnow.
    /// Touch_ClickBirthDate sets that flag before opening the picker, so input stays blocked until
    /// this method or another path clears it.
    /// </summary>
    public void UpdateBirthdayInput() {
        input_birtdate_txt.text = return_date_string(
        globals.user_birthDay[globals.user_selected],
        globals.user_birthMonth[globals.user_selected],
        globals.user_birthYear[globals.user_selected]);
        movingnow = false;
    }
    
    /// <summary>
    /// Checks and stores a new first name for the selected user. Text of fewer than three
    /// characters is rejected: "Al" restores the saved text and opens a popup, while "Ann" is
    /// stored.
    /// </summary>
    public void UpdateWroteName(string newname) {
        // In gamepad mode SelectButtons controls the label colours, so the red editing tint is
        // reset here only for pointer or touch.
        if (globals.GL_INPUT != (int)enumInput.joystick) {
            input_name_text.color = ttl_normal;
            input_name_txt.color = Color.black;
        }
        // Rejected input restores the text captured when the edit began, rather than keeping or
        // clearing the short entry.
        if (newname.Length < 3) {
            input_name.text = remember_name;
            // Sets gamepad focus to the OK button and shows a popup with a single Yes button,
            // identified by the name "karteles_name" and the code string shown.
            globals.joystickno = (int)enumJoystick.Right;
            GameObject go5 = Instantiate(Prefab_Popup);
            go5.transform.SetParent(Canvas.transform, false);
            go5.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
            go5.GetComponent<popup>().code = "204|8";
            go5.GetComponent<popup>().popupname = "karteles_name";
            go5.SetActive(true);
        } else if (newname.Length >= 3) {
            if (globals.sound_mute == 0) {
                sound_completed.Play();
            }
            input_name.text = newname;
            // Writes to the current user's slot. For an index outside 0 to 4 the field shows the
            // text but nothing is stored.
            if (globals.user_selected == 0) {
                globals.user_name[0] = input_name.text;
            } else if (globals.user_selected == 1) {
                globals.user_name[1] = input_name.text;
            } else if (globals.user_selected == 2) {
                globals.user_name[2] = input_name.text;
            } else if (globals.user_selected == 3) {
                globals.user_name[3] = input_name.text;
            } else if (globals.user_selected == 4) {
                globals.user_name[4] = input_name.text;
            }
            // Sets dialogue_open back to the card, which is the condition Update checks before it
            // reads input here.
            globals.dialogue_open = (int)enumDialogue.karteles;
        }
    }
    
    /// <summary>
    /// Same check and store as UpdateWroteName, for the surname array, with its own popup name and
    /// code. The restore reads remember_surname through GetRemember_surname.
    /// </summary>
    public void UpdateWroteSurName(string newname) {
        if (globals.GL_INPUT != (int)enumInput.joystick) {
            input_surname_text.color = ttl_normal;
            input_surname_txt.color = Color.black;
        }
        if (newname.Length < 3) {
            input_surname.text = GetRemember_surname();
            globals.joystickno = (int)enumJoystick.Right;
            GameObject go5 = Instantiate(Prefab_Popup);
            go5.transform.SetParent(Canvas.transform, false);
            go5.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
            go5.GetComponent<popup>().code = "204|14";
            go5.GetComponent<popup>().popupname = "karteles_surname";
            go5.SetActive(true);
        } else if (newname.Length >= 3) {
            if (globals.sound_mute == 0) {
                sound_completed.Play();
            }
            input_surname.text = newname;
            if (globals.user_selected == 0) {
                globals.user_surname[0] = input_surname.text;
            } else if (globals.user_selected == 1) {
                globals.user_surname[1] = input_surname.text;
            } else if (globals.user_selected == 2) {
                globals.user_surname[2] = input_surname.text;
            } else if (globals.user_selected == 3) {
                globals.user_surname[3] = input_surname.text;
            } else if (globals.user_selected == 4) {
                globals.user_surname[4] = input_surname.text;
            }
            globals.dialogue_open = (int)enumDialogue.karteles;
        }
    }

    /// <summary>
    /// Returns the surname saved at the start of the current edit, or the one MyKeyboard saved.
    /// </summary>
    string GetRemember_surname() {
        return remember_surname;
    }

	/// <summary>
	/// Opens the card: blocks input, marks the card as the open dialogue, puts the panel at y 1000,
	/// activates and fills it, then starts two tweens. The slide tween's completion in
	/// ComeKarteles2 releases input.
	/// </summary>
	public void ComeKarteles() {
        movingnow = true;
        globals.dialogue_open = (int)enumDialogue.karteles;
		// Position is set before activation, so the first visible frame shows the card at its
		// start point rather than where it was last left.
		thekartela.anchoredPosition = new Vector2(0, 1000);
		// Activation comes before filling, so Update, coroutines and the UI fields are live once
		// the data is written.
		this.gameObject.SetActive(true);
        SetEverythingOnActiveKartela();
        if (globals.sound_mute == 0) {
            sound_slide.Play();
        }
		// Fades the backdrop from its current colour to black at alpha 0.7843 (about 200 of 255)
		// over 0.3 seconds.
		LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,0.7843f),0.3f).setOnUpdate( (Color val)=> {
			black_back.color = val;
		}).setEase(LeanTweenType.easeInOutSine);
		// Slides the panel from y 1000 to y -50 over 0.5 seconds. Only this longer tween carries
		// the completion callback, so input returns after the panel has stopped.
		LeanTween.value(thekartela.gameObject, thekartela.anchoredPosition, new Vector2(0,-50),0.5f).setOnUpdate( (Vector2 val)=> {
			thekartela.anchoredPosition = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(ComeKarteles2);
	}
    /// <summary>
    /// Runs when the slide-in ends. In gamepad mode the OK button gets focus; after that, input is
    /// accepted.
    /// </summary>
    void ComeKarteles2() {
        if (globals.GL_INPUT == (int)enumInput.joystick) {
            SelectButtons((int)enumJoystick.Right);
        }
        movingnow = false;
    }
	/// <summary>
	/// Tap on OK: ignored while the card is moving. Android TV keeps gamepad mode and highlights
	/// OK; other devices leave gamepad mode first. Both then close the card.
	/// </summary>
	public void Touch_LeaveKarteles() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
                SelectButtons((int)enumJoystick.Right);
                LeaveKarteles();
            } else {
                Activated_Touch();
                LeaveKarteles();
            }
        }
    }
	/// <summary>
	/// Starts closing: blocks input, plays the OK sound and shows OK as pressed. After 0.1 seconds
	/// LeaveKarteles2 slides the card out. The main app refresh and the save run at once, before
	/// the animation.
	/// </summary>
	public void LeaveKarteles() {
        movingnow = true;
        if (globals.sound_mute == 0) {
            sound_ok.Play();
        }
        ok_button.color = clr_pressed;
        // The 0.1-second pause keeps the pressed tint visible before the slide starts. The card is
        // still active, so the coroutine is not stopped.
        StartCoroutine(WaitAndDo(0.1f, () => LeaveKarteles2()));
        Capp_0_main.SetKartelaName();
        Capp_0_main.UpdatePercentOnMenu();
        // Writes the edited globals to storage while the card is still on screen.
        globals.save_globals();
    }

    /// <summary>
    /// Resets the OK tint, fades the backdrop to fully transparent and slides the panel back to y
    /// 1000, both over 0.5 seconds. The slide completion runs LeaveKarteles3.
    /// </summary>
    void LeaveKarteles2() {
        ok_button.color = clr_normal;
        if (globals.sound_mute == 0) {
            sound_slide.Play();
        }
        LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,0),0.5f).setOnUpdate( (Color val)=> {
			black_back.color = val;
		}).setEase(LeanTweenType.easeInOutSine);
		LeanTween.value(thekartela.gameObject, thekartela.anchoredPosition, new Vector2(0,1000),0.5f).setOnUpdate( (Vector2 val)=> {
			thekartela.anchoredPosition = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete(LeaveKarteles3);
    }

    /// <summary>
    /// Final close step: hides the card, which also stops its coroutines, hands the card back to
    /// the main app, then releases movingnow and clears dialogue_open.
    /// </summary>
    void LeaveKarteles3() {
        this.gameObject.SetActive(false);
        Capp_0_main.ReturnKartelaHanging();
        movingnow = false;
        globals.dialogue_open = (int)enumDialogue.none;
    }
    
    /// <summary>
    /// Tap on the birth date. It sets movingnow before opening the picker, so the card ignores
    /// input until UpdateBirthdayInput or another path clears it. Android TV moves gamepad focus to
    /// the date field instead of leaving gamepad mode.
    /// </summary>
    public void Touch_ClickBirthDate() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
                movingnow = true;
                SelectButtons((int)enumJoystick.TheDates);
                ClickBirthDate();
            } else {
                movingnow = true;
                Activated_Touch();
                ClickBirthDate();
            }
        }
    }

    /// <summary>
    /// Opens the date picker under Canvas and tags it with "karteles" through its dateid field.
    /// This path does not set movingnow itself.
    /// </summary>
    public void ClickBirthDate() {
        GameObject go6 = Instantiate(Prefab_FindDate);
        go6.transform.SetParent(Canvas.transform, false);
        go6.GetComponent<finddate>().dateid = "karteles";
        go6.SetActive(true);
    }
    
    /// <summary>
    /// Tap on the gender icon. Ignored while moving. Android TV moves gamepad focus to the gender
    /// element; other devices leave gamepad mode. Both then toggle.
    /// </summary>
    public void Touch_ClickGender() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
                SelectButtons((int)enumJoystick.Gender);
                ClickGender();
            } else {
                Activated_Touch();
                ClickGender();
            }
        }
    }
    
    /// <summary>
    /// Toggles the selected user's gender and updates the face and icon to match. A value of 1
    /// becomes 0 and any other value becomes 1, so 0 or 2 becomes 1. An index outside 0 to 4 does
    /// nothing, not even the sound.
    /// </summary>
    public void ClickGender() {
        if (globals.user_selected == 0) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }
            // The branches for indexes 1 to 4 repeat this toggle on their own slot.
            if (globals.user_gender[0] == 1) {
                globals.user_gender[0] = 0;
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            } else {
                globals.user_gender[0] = 1;
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            }
        } else if (globals.user_selected == 1) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }
            if (globals.user_gender[1] == 1) {
                globals.user_gender[1] = 0;
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            } else {
                globals.user_gender[1] = 1;
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            }
        } else if (globals.user_selected == 2) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }
            if (globals.user_gender[2] == 1) {
                globals.user_gender[2] = 0;
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            } else {
                globals.user_gender[2] = 1;
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            }
        } else if (globals.user_selected == 3) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }
            if (globals.user_gender[3] == 1) {
                globals.user_gender[3] = 0;
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            } else {
                globals.user_gender[3] = 1;
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            }
        } else if (globals.user_selected == 4) {
            if (globals.sound_mute == 0) {
                sound_ok.Play();
            }
            if (globals.user_gender[4] == 1) {
                globals.user_gender[4] = 0;
                face_image.sprite = face_man;
                input_male_img.gameObject.SetActive(true);
                input_female_img.gameObject.SetActive(false);
            } else {
                globals.user_gender[4] = 1;
                face_image.sprite = face_woman;
                input_female_img.gameObject.SetActive(true);
                input_male_img.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Moves gamepad focus to one element. It first resets every tint on the card, then highlights
    /// the chosen element and stores it in globals.joystickno. Every target except none plays the
    /// select sound; a value that matches no branch changes nothing.
    /// </summary>
    void SelectButtons(int which) {
        // none: clears all highlights and focus. Used when leaving gamepad mode.
        if (which == (int)enumJoystick.none) {
            ok_button.color = clr_normal;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = Color.black;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.none;
        } else if (which == (int)enumJoystick.Right) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_selected;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = Color.black;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.Right;
        } else if (which == (int)enumJoystick.Gender) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_normal;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.red;
            input_female_img.color = Color.red;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_selected;
            input_name_txt.color = Color.black;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.Gender;
        } else if (which == (int)enumJoystick.TheDates) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_normal;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_selected;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_selected;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = Color.black;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = ttl_selected;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.TheDates;
        } else if (which == (int)enumJoystick.Surname) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_normal;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_selected;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_selected;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = Color.black;
            input_surname_txt.color = ttl_selected;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.Surname;
        } else if (which == (int)enumJoystick.Name) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_normal;
            input_name_img.color = inp_selected;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_selected;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = ttl_selected;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            globals.joystickno = (int)enumJoystick.Name;
        } else if (which == (int)enumJoystick.kartela_Name) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            ok_button.color = clr_normal;
            input_name_img.color = inp_normal;
            input_surname_img.color = inp_normal;
            input_birtdate_img.color = inp_normal;
            input_male_img.color = Color.black;
            input_female_img.color = Color.black;
            input_name_text.color = ttl_normal;
            input_surname_text.color = ttl_normal;
            input_birtdate_text.color = ttl_normal;
            input_gender_text.color = ttl_normal;
            input_name_txt.color = Color.black;
            input_surname_txt.color = Color.black;
            input_birtdate_txt.color = Color.black;
            tabdown1.color = inp_normal;
            tabdown2.color = inp_normal;
            tabdown3.color = inp_normal;
            tabdown4.color = inp_normal;
            tabdown5.color = inp_normal;
            // Tab numbers are user indexes plus one: user 0 uses tabdown1, user 4 uses tabdown5.
            if (globals.user_selected == 0) {
                tabdown1.color = inp_selected;
            } else if (globals.user_selected == 1) {
                tabdown2.color = inp_selected;
            } else if (globals.user_selected == 2) {
                tabdown3.color = inp_selected;
            } else if (globals.user_selected == 3) {
                tabdown4.color = inp_selected;
            } else if (globals.user_selected == 4) {
                tabdown5.color = inp_selected;
            }
            globals.joystickno = (int)enumJoystick.kartela_Name;
        }
    }

    /// <summary>
    /// Switches the card to user which - 1 for which from 1 to 5. For example, SelectTabs(3)
    /// selects user 2. Other values do nothing.
    /// </summary>
    void SelectTabs(int which) {
        if (which == 1) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            // Saving before changing user_selected stores the outgoing user's edits before the
            // card is refilled with another user.
            globals.save_globals();
            globals.user_selected = 0;
            SetEverythingOnActiveKartela();
            // In gamepad mode focus stays on the tab row after the switch, so further left and
            // right moves keep changing users.
            if (globals.GL_INPUT == (int)enumInput.joystick) {
                SelectButtons((int)enumJoystick.kartela_Name);
            }
        } else if (which == 2) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            globals.save_globals();
            globals.user_selected = 1;
            SetEverythingOnActiveKartela();
            if (globals.GL_INPUT == (int)enumInput.joystick) {
                SelectButtons((int)enumJoystick.kartela_Name);
            }
        } else if (which == 3) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            globals.save_globals();
            globals.user_selected = 2;
            SetEverythingOnActiveKartela();
            if (globals.GL_INPUT == (int)enumInput.joystick) {
                SelectButtons((int)enumJoystick.kartela_Name);
            }
        } else if (which == 4) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            globals.save_globals();
            globals.user_selected = 3;
            SetEverythingOnActiveKartela();
            if (globals.GL_INPUT == (int)enumInput.joystick) {
                SelectButtons((int)enumJoystick.kartela_Name);
            }
        } else if (which == 5) {
            if (globals.sound_mute == 0) {
                sound_select.Play();
            }
            globals.save_globals();
            globals.user_selected = 4;
            SetEverythingOnActiveKartela();
            if (globals.GL_INPUT == (int)enumInput.joystick) {
                SelectButtons((int)enumJoystick.kartela_Name);
            }
        }
    }

    /// <summary>
    /// Moves to the next user to the right. User 4 is the last and has no branch, so the tabs do
    /// not wrap.
    /// </summary>
    void SelectTabsRight() {
        if (globals.user_selected == 0) {
            SelectTabs(2);
        } else if (globals.user_selected == 1) {
            SelectTabs(3);
        } else if (globals.user_selected == 2) {
            SelectTabs(4);
        } else if (globals.user_selected == 3) {
            SelectTabs(5);
        }
    }

    /// <summary>
    /// Moves to the user on the left. At user 0 the empty branch stops the move; there is no wrap
    /// to user 4.
    /// </summary>
    void SelectTabsLeft() {
        if (globals.user_selected == 0) {
        } else if (globals.user_selected == 1) {
            SelectTabs(1);
        } else if (globals.user_selected == 2) {
            SelectTabs(2);
        } else if (globals.user_selected == 3) {
            SelectTabs(3);
        } else if (globals.user_selected == 4) {
            SelectTabs(4);
        }
    }
    
    /// <summary>
    /// Tap on the first tab. Ignored while moving; off Android TV it leaves gamepad mode first.
    /// Tapping the user already shown does nothing.
    /// </summary>
    public void Touch_SelectTab1() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
            } else {
                Activated_Touch();
            }
            if (globals.user_selected == 0) {
            } else {
                SelectTabs(1);
                // Clears every tabup tint after the switch, so no hover or pressed tint stays on a
                // tab that has just appeared or moved.
                tabup1.color = inp_normal;
                tabup2.color = inp_normal;
                tabup3.color = inp_normal;
                tabup4.color = inp_normal;
                tabup5.color = inp_normal;
            }
        }
    }

    public void Touch_SelectTab2() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
            } else {
                Activated_Touch();
            }
            if (globals.user_selected == 1) {
            } else {
                SelectTabs(2);
                tabup1.color = inp_normal;
                tabup2.color = inp_normal;
                tabup3.color = inp_normal;
                tabup4.color = inp_normal;
                tabup5.color = inp_normal;
            }
        }
    }
    
    public void Touch_SelectTab3() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
            } else {
                Activated_Touch();
            }
            if (globals.user_selected == 2) {
            } else {
                SelectTabs(3);
                tabup1.color = inp_normal;
                tabup2.color = inp_normal;
                tabup3.color = inp_normal;
                tabup4.color = inp_normal;
                tabup5.color = inp_normal;
            }
        }
    }
    
    public void Touch_SelectTab4() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
            } else {
                Activated_Touch();
            }
            if (globals.user_selected == 3) {
            } else {
                SelectTabs(4);
                tabup1.color = inp_normal;
                tabup2.color = inp_normal;
                tabup3.color = inp_normal;
                tabup4.color = inp_normal;
                tabup5.color = inp_normal;
            }
        }
    }
    
    public void Touch_SelectTab5() {
        if (!movingnow) {
            if (globals.is_android_tv == 1) {
            } else {
                Activated_Touch();
            }
            if (globals.user_selected == 4) {
            } else {
                SelectTabs(5);
                tabup1.color = inp_normal;
                tabup2.color = inp_normal;
                tabup3.color = inp_normal;
                tabup4.color = inp_normal;
                tabup5.color = inp_normal;
            }
        }
    }
    
    /// <summary>
    /// Opens the on-screen keyboard for the surname or name field. The myTouchJoystick press
    /// handlers call it on Android TV. A value other than the two field names does nothing.
    /// </summary>
    void MyKeyboard(string whichone) {
        if (whichone == "input_surname") {
            string line = "Surname:";
            // Title text is entry 10 of the shared table for the surname and entry 9 for the name,
            // from the "Game" language component. If no language branch matches, the English
            // literal set just above stays.
            if (globals.language == (int)enumLanguage.gameEnglish || globals.language == (int)enumLanguage.gameLatin) {
                language_english lang = GameObject.Find("Game").GetComponent<language_english>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameGreek) {
                language_greek lang = GameObject.Find("Game").GetComponent<language_greek>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameGermany) {
                language_german lang = GameObject.Find("Game").GetComponent<language_german>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameFrench) {
                language_french lang = GameObject.Find("Game").GetComponent<language_french>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameSpanish) {
                language_spanish lang = GameObject.Find("Game").GetComponent<language_spanish>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameItalian) {
                language_italian lang = GameObject.Find("Game").GetComponent<language_italian>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gamePortuguese) {
                language_portuguese lang = GameObject.Find("Game").GetComponent<language_portuguese>();
                line = lang.LoadTextUniv(10);
            }
            else if (globals.language == (int)enumLanguage.gameRussian) {
                language_russian lang = GameObject.Find("Game").GetComponent<language_russian>();
                line = lang.LoadTextUniv(10);
            }
            // Passes the current field text to the keyboard through globals.keyboard_input_string.
            globals.keyboard_input_string = input_surname.text;
            // Saves the pre-edit text, as the field's select listener does for touch, so a later
            // UpdateWroteSurName has a value to restore.
            remember_surname = input_surname.text;
            GameObject go6 = Instantiate(Prefab_Keyboard);
            go6.transform.SetParent(Canvas.transform, false);
            go6.GetComponent<keyboard>().keyboardSide = keyboard.enumKeyboardSide.Left;
            go6.GetComponent<keyboard>().Set_Canvas(Canvas);
            // The keyboard is given the actual input field object, not a copy of its text.
            go6.GetComponent<keyboard>().Set_InputFiled(input_surname);
            go6.GetComponent<keyboard>().hasLabel = true;
            go6.GetComponent<keyboard>().hasTitle = true;
            go6.GetComponent<keyboard>().theTitle = line;
            // Configures the keyboard for the left side with a label and the localized title, then
            // starts its entry animation.
            go6.GetComponent<keyboard>().prepare_ComeIn();
        } else if (whichone == "input_name") {
            string line = "Name:";
            if (globals.language == (int)enumLanguage.gameEnglish || globals.language == (int)enumLanguage.gameLatin) {
                language_english lang = GameObject.Find("Game").GetComponent<language_english>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameGreek) {
                language_greek lang = GameObject.Find("Game").GetComponent<language_greek>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameGermany) {
                language_german lang = GameObject.Find("Game").GetComponent<language_german>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameFrench) {
                language_french lang = GameObject.Find("Game").GetComponent<language_french>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameSpanish) {
                language_spanish lang = GameObject.Find("Game").GetComponent<language_spanish>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameItalian) {
                language_italian lang = GameObject.Find("Game").GetComponent<language_italian>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gamePortuguese) {
                language_portuguese lang = GameObject.Find("Game").GetComponent<language_portuguese>();
                line = lang.LoadTextUniv(9);
            }
            else if (globals.language == (int)enumLanguage.gameRussian) {
                language_russian lang = GameObject.Find("Game").GetComponent<language_russian>();
                line = lang.LoadTextUniv(9);
            }
            globals.keyboard_input_string = input_name.text;
            remember_name = input_name.text;
            GameObject go6 = Instantiate(Prefab_Keyboard);
            go6.transform.SetParent(Canvas.transform, false);
            go6.GetComponent<keyboard>().keyboardSide = keyboard.enumKeyboardSide.Left;
            go6.GetComponent<keyboard>().Set_Canvas(Canvas);
            go6.GetComponent<keyboard>().Set_InputFiled(input_name);
            go6.GetComponent<keyboard>().hasLabel = true;
            go6.GetComponent<keyboard>().hasTitle = true;
            go6.GetComponent<keyboard>().theTitle = line;
            go6.GetComponent<keyboard>().prepare_ComeIn();
        }
    }
    
    /// <summary>
    /// Handles one navigation move on the card. Outside gamepad mode, moves are only used to enter
    /// gamepad mode or close the card. In gamepad mode, the move is sent by the focused element in
    /// globals.joystickno along a vertical chain: tabs, name, surname, date, gender, OK. Left and
    /// right always change user.
    /// </summary>
    void myTouchJoystick(int direction) {
        bool back_to_main = true;
        // Pointer or touch mode: no move reaches the gamepad handlers below, because each branch
        // clears back_to_main.
        if (globals.GL_INPUT != (int)enumInput.joystick) {
            // A press is ignored, so Return or gamepad button 0 does not act in pointer mode.
            if (direction == (int)enumMove.press) {
                back_to_main = false;
            } else if (direction == (int)enumMove.escape) {
                // Escape closes the card, but not while a field edit is active or just ended.
                if (inputting > 0) {
                    back_to_main = false;
                }
                else {
                    Touch_LeaveKarteles();
                    back_to_main = false;
                }
            } else {
                // Any direction switches to gamepad mode with OK focused. That first move only
                // switches mode; it does not also move the focus.
                Activated_Joystick();
                back_to_main = false;
            }
        }
        // Gamepad mode. Escape on any element except OK moves focus back to OK. Escape on OK
        // closes the card.
        if (back_to_main) {
            if (globals.joystickno == (int)enumJoystick.Right) { 		//OK BUTTON ON KARTELA
                // On OK, up goes to gender and down has no target, so OK is the bottom of the
                // chain.
                if (direction == (int)enumMove.up) {
                    SelectButtons((int)enumJoystick.Gender);
                } else if (direction == (int)enumMove.down) {
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                    LeaveKarteles();
                }  else if (direction == (int)enumMove.escape) {
                    LeaveKarteles();
                }
            } else if (globals.joystickno == (int)enumJoystick.Gender) {		//GENDER ON KARTELA
                if (direction == (int)enumMove.up) {
                    SelectButtons((int)enumJoystick.TheDates);
                } else if (direction == (int)enumMove.down) {
                    SelectButtons((int)enumJoystick.Right);
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                    ClickGender();
                } else if (direction == (int)enumMove.escape) {
                    SelectButtons((int)enumJoystick.Right);
                }
            } else if (globals.joystickno == (int)enumJoystick.TheDates) {		//THE DATES ON KARTELA
                if (direction == (int)enumMove.up) {
                    SelectButtons((int)enumJoystick.Surname);
                } else if (direction == (int)enumMove.down) {
                    SelectButtons((int)enumJoystick.Gender);
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                    ClickBirthDate();
                } else if (direction == (int)enumMove.escape) {
                    SelectButtons((int)enumJoystick.Right);
                }
            } else if (globals.joystickno == (int)enumJoystick.Surname) {		//SURNAME NAME ON KARTELA
                if (direction == (int)enumMove.up) {
                    SelectButtons((int)enumJoystick.Name);
                } else if (direction == (int)enumMove.down) {
                    SelectButtons((int)enumJoystick.TheDates);
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                    // Opens the surname field on a press, but not while inputting is above 0. A
                    // press during that window only resets the flag, so the next press opens the
                    // field.
                    if (inputting == 0) {
                        // Android TV has no touch keyboard: the on-screen keyboard opens instead.
                        if (globals.is_android_tv == 1) { MyKeyboard("input_surname"); } else { input_surname.ActivateInputField(); }
                    }
                    if (inputting > 0) {
                        inputting = 0;
                    }
                } else if (direction == (int)enumMove.escape) {
                    SelectButtons((int)enumJoystick.Right);
                } else if (direction == (int)enumMove.happy) {
                    // Only in the Windows or macOS editor and the Windows player, the happy move
                    // fills a random surname through UpdateWroteSurName. The name is validated and
                    // stored the same way as typed text.
                    if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
                        // Random.Range with integers excludes the maximum, so the value is 0 to 6
                        // and one of the seven branches always runs.
                        int random = Random.Range(0, 7);
                        if (random == 0) {
                            UpdateWroteSurName("Fernwood");
                        } else if (random == 1) {
                            UpdateWroteSurName("Alderby");
                        } else if (random == 2) {
                            UpdateWroteSurName("Quillmore");
                        } else if (random == 3) {
                            UpdateWroteSurName("Brackstone");
                        } else if (random == 4) {
                            UpdateWroteSurName("Marrowfield");
                        } else if (random == 5) {
                            UpdateWroteSurName("Thistlewaite");
                        } else if (random == 6) {
                            UpdateWroteSurName("Oakhurst");
                        }
                    }
                }
            } else if (globals.joystickno == (int)enumJoystick.Name) {		//NAME NAME ON KARTELA
                if (direction == (int)enumMove.up) {
                    SelectButtons((int)enumJoystick.kartela_Name);
                } else if (direction == (int)enumMove.down) {
                    SelectButtons((int)enumJoystick.Surname);
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                    // Same press rules as the surname field: open on Android TV through the
                    // keyboard or elsewhere by focusing the field, and skip this while an edit is
                    // active or just ended.
                    if (inputting == 0) {
                        // Android TV has no touch keyboard: the on-screen keyboard opens instead.
                        if (globals.is_android_tv == 1) { MyKeyboard("input_name"); } else { input_name.ActivateInputField(); }
                    }
                    if (inputting > 0) {
                        inputting = 0;
                    }
                } else if (direction == (int)enumMove.escape) {
                    SelectButtons((int)enumJoystick.Right);
                } else if (direction == (int)enumMove.happy) {
                    // The same test-fill as the surname, with seven fixed first names, limited to
                    // the same platforms.
                    if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsPlayer) {
                        int random = Random.Range(0, 7);
                        if (random == 0) {
                            UpdateWroteName("Albin");
                        } else if (random == 1) {
                            UpdateWroteName("Corra");
                        } else if (random == 2) {
                            UpdateWroteName("Deven");
                        } else if (random == 3) {
                            UpdateWroteName("Elsin");
                        } else if (random == 4) {
                            UpdateWroteName("Farrow");
                        } else if (random == 5) {
                            UpdateWroteName("Galen");
                        } else if (random == 6) {
                            UpdateWroteName("Hollis");
                        }
                    }
                }
            } else if (globals.joystickno == (int)enumJoystick.kartela_Name) {		//THE TABS ON KARTELA
                // The tab row is the top of the chain: up and press do nothing, and down goes to
                // the name field.
                if (direction == (int)enumMove.up) {
                } else if (direction == (int)enumMove.down) {
                    SelectButtons((int)enumJoystick.Name);
                } else if (direction == (int)enumMove.left) {
                    SelectTabsLeft();
                } else if (direction == (int)enumMove.right) {
                    SelectTabsRight();
                } else if (direction == (int)enumMove.press) {
                } else if (direction == (int)enumMove.escape) {
                    SelectButtons((int)enumJoystick.Right);
                }
            }
        }
    }

    /// <summary>
    /// Reads gamepad and keyboard input each frame, but only while this card is the open dialogue,
    /// not moving, and active.
    /// </summary>
    void Update() {
        if (globals.dialogue_open == (int)enumDialogue.karteles && movingnow == false) {
            if (this.gameObject.activeSelf) {
                // Real time, so the repeat gap still holds when Time.timeScale changes.
                float rt = Time.realtimeSinceStartup;
                // Stick and arrow moves are limited to one per AXIS_FREEZE_DELAY. A move at 10.0 s
                // blocks further moves until after 10.3 s, so a held stick steps about three times
                // a second.
                if (rt > waituntil) {
                    float ver = Input.GetAxis("Vertical");
                    float hor = Input.GetAxis("Horizontal");
                    // Uses a 0.1 dead zone on each axis and reads only one direction per check, in
                    // this priority: up, down, right, left. A diagonal push is therefore read as
                    // vertical.
                    if (ver > 0.1f) {
                        myTouchJoystick((int)enumMove.up);
                        waituntil = rt + AXIS_FREEZE_DELAY;
                    } else if (ver < -0.1f) {
                        myTouchJoystick((int)enumMove.down);
                        waituntil = rt + AXIS_FREEZE_DELAY;
                    } else if (hor > 0.1f) {
                        myTouchJoystick((int)enumMove.right);
                        waituntil = rt + AXIS_FREEZE_DELAY;
                    } else if (hor < -0.1f) {
                        myTouchJoystick((int)enumMove.left);
                        waituntil = rt + AXIS_FREEZE_DELAY;
                    }
                }
                // Buttons are not throttled. GetKeyDown is true only on the frame of the press, so
                // holding the key does not repeat. Return or gamepad button 0 is a press; Escape
                // is sent only when neither of those was pressed that frame.
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)) {
                    myTouchJoystick((int)enumMove.press);
                } else if (Input.GetKeyDown(KeyCode.Escape)) {
                    myTouchJoystick((int)enumMove.escape);
                }
            }
        }
    }
}
