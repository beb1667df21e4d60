/*
 * Runs a modal envelope dialog where the player types a new email address or picks one of up to
 * five saved ones, after a one-time privacy-policy step. ShowEnvelope loads the saved addresses
 * from globals, and JustCameIn fades the rows in and hands over to SelectStart, which shows the
 * policy panel while agreed_policy is 0. Update and the Touch_ and Event_ handlers then move a
 * shared cursor, globals.joystickno, through SelectButton, while movingnow blocks input during
 * tweens and coroutine steps. Sending ends in ClickEmailFinish and leaving ends in
 * ClickExitFinish; each reports to the input_emails_internet object, if one was set, and destroys
 * the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using UnityEngine.EventSystems;
using TMPro;


/// <summary>
/// Sits on the dialog's own GameObject, which both finish paths deactivate and then destroy, so
/// each shown dialog is used for one choice only.
/// </summary>
public class input_emails : MonoBehaviour {

 // Main box
 public RectTransform main_box;
 /// <summary>
 /// Receives the triggers comein, goback, send and reset; the dialog's entry and exit motion comes
 /// from the animator, while row fades and slides are LeanTween values.
 /// </summary>
 public Animator tanimator;
 /// <summary>
 /// Full-screen shade: ShowShadow tweens its colour to full_color and HideShadow back to
 /// empty_color, each over tholo (0.6) seconds.
 /// </summary>
 public Image hide_everything;
 public Color full_color;
 public Color empty_color;

 // Email input field
 public TextMeshProUGUI input_email_txt;
 /// <summary>
 /// Text box for a new address. SelectButton makes it interactable only while the input row (cursor
 /// 1) has focus, and Start hooks its select, deselect and end-edit events.
 /// </summary>
 public TMP_InputField input_email;
 /// <summary>
 /// Container of the input row and the five saved rows; sliding it to boxplace0 to boxplace5 brings
 /// the focused row into view.
 /// </summary>
 public RectTransform emails_box;
 /// <summary>
 /// Interactable and raycast-enabled whenever a saved row or the exit has focus, and switched off
 /// when the input row has it, the opposite of input_email.
 /// </summary>
 public Button email_button;
 public Image img_input;
 public Image img_input_text;
 /// <summary>
 /// Saved rows: row n is cursor value n+1 in SelectButton, and its text shows
 /// globals.string_email(n-1).
 /// </summary>
 public Image img_email1;
 public Image img_email2;
 public Image img_email3;
 public Image img_email4;
 public Image img_email5;
 public Image exit;
 public TextMeshProUGUI email1;
 public TextMeshProUGUI email2;
 public TextMeshProUGUI email3;
 public TextMeshProUGUI email4;
 public TextMeshProUGUI email5;
 /// <summary>
 /// Row alphas: the focused row is faded to 1, other visible rows to tholo, and all rows to 0 when
 /// the dialog sends or closes.
 /// </summary>
 public CanvasGroup cvg_input;
 public CanvasGroup cvg_email1;
 public CanvasGroup cvg_email2;
 public CanvasGroup cvg_email3;
 public CanvasGroup cvg_email4;
 public CanvasGroup cvg_email5;

 // Common colors
 public Color clr_normal;
 /// <summary>
 /// Highlight colour; SelectButton and ChangeSubscription2 apply it only when globals.GL_INPUT is
 /// 0, that is, in keyboard or joystick mode.
 /// </summary>
 public Color clr_selected;
 /// <summary>
 /// Shown briefly on the control being activated, for about 0.1 s, before the next step of the
 /// sequence runs.
 /// </summary>
 public Color clr_pressed;
 public Color inpt_normal;
 public Color inpt_selected;
 public Color inptin_selected;
 public Color inpt_pressed;

 // Audio
 public AudioSource sound_select;
 public AudioSource sound_ok;
 public AudioSource sound_slide;
 public AudioSource sound_wrong;
 public AudioSource sound_click;
 public AudioSource sound_completed;

 // Message
 public languageSet message;
 public TextMeshProUGUI message_text;
 /// <summary>
 /// Slides from wherever it rests up to y 80 while a message shows, and down to y 40 while it
 /// hides.
 /// </summary>
 public RectTransform rct_message;
 public CanvasGroup cvg_message;

 // Positions
 public Vector2 boxplace0;
 /// <summary>
 /// Anchored positions for emails_box: boxplace0 centres the input row and boxplaceN centres saved
 /// row N; each slide ends in a SetInput or SetEmailN callback that moves the cursor.
 /// </summary>
 public Vector2 boxplace1;
 public Vector2 boxplace2;
 public Vector2 boxplace3;
 public Vector2 boxplace4;
 public Vector2 boxplace5;

 // Privacy policy
 public CanvasGroup cvh_envelope;
 /// <summary>
 /// Panel with the policy text; it cross-fades with cvh_envelope over 0.2 s each way and is
 /// deactivated once the choice is made.
 /// </summary>
 public CanvasGroup cvh_privacy;
 public Image img_big_text;
 /// <summary>
 /// Moved directly by MovingScrollerNow, which shifts anchoredPosition.y by the vertical axis times
 /// 20 each frame.
 /// </summary>
 public RectTransform rct_big_text_content;
 public Scrollbar scr_big_text;
 /// <summary>
 /// Its sprite always mirrors subscribe_checkbox: checked for 1, unchecked for 0.
 /// </summary>
 public Image checkbox_image;
 public Sprite checkbox_sprite_checked;
 public Sprite checkbox_sprite_unchecked;
 public TextMeshProUGUI checkbox_text;
 public Image button_ok;
 public Image button_no;
 public Image button_subscribe;
 public Color sub_normal;
 public Color sub_selected;
 public Color sub_pressed;

 // Text policy
 public GameObject policy_en;
 /// <summary>
 /// Awake activates at most one of these policy texts, chosen by globals.language.
 /// </summary>
 public GameObject policy_fr;
 public GameObject policy_de;
 public GameObject policy_gr;
 public GameObject policy_it;
 public GameObject policy_pr;
 public GameObject policy_ru;
 public GameObject policy_sp;

 // Keyboard
 public GameObject Prefab_Keyboard;



 /// <summary>
 /// Seconds of real time during which further axis input is ignored after a navigation step, so a
 /// held stick moves focus about three times a second.
 /// </summary>
 private float AXIS_FREEZE_DELAY = 0.3f;
 /// <summary>
 /// Time.realtimeSinceStartup value after which axis input is read again; real time keeps the
 /// throttle independent of Time.timeScale.
 /// </summary>
 private float waituntil;
 /// <summary>
 /// True while a tween, coroutine step or text edit is running; Update and the Touch_ click
 /// handlers ignore input while it is set.
 /// </summary>
 private bool movingnow;
 /// <summary>
 /// Number of saved addresses shown, 0 to 5; it limits how far down navigation may go and which row
 /// alphas are tweened.
 /// </summary>
 private int emails_saved;
 /// <summary>
 /// Cursor value (1 to 6) to go back to when focus leaves the exit button by down or by horizontal
 /// value 4.
 /// </summary>
 private int remember_place;

 // Input Emails
 private input_emails_internet Cinput_emails_internet;

 // privacy policy
 private int show_privacy_policy;
 /// <summary>
 /// 1 when the subscribe box is ticked; it starts from GL_SUBSCRIBE_EMAIL and decides whether
 /// accepting stores agreed_policy 2 or 1.
 /// </summary>
 private int subscribe_checkbox;
 /// <summary>
 /// Vertical axis sampled each frame while the policy panel shows; MovingScrollerNow turns it into
 /// scrolling and overlay alpha.
 /// </summary>
 private float UpDownAxisValue;
 private float UpDownAxisValue2;
 /// <summary>
 /// Overlay alpha derived from the axis: 0.2 per unit of UpDownAxisValue, or 0.1 per unit of
 /// UpDownAxisValue2.
 /// </summary>
 private float butNo;
 /// <summary>
 /// Black with alpha 0 to start; MovingScrollerNow changes only its alpha and copies it to
 /// img_big_text.
 /// </summary>
 private Color colorb = new Color(0f, 0f, 0f, 0f);
 private Vector2 textcontent_place = new Vector2(0f, 0f);
 /// <summary>
 /// Copy of globals.joystickno taken when the policy panel opens; the policy buttons reuse the
 /// global cursor, so this value restores it afterwards.
 /// </summary>
 private int joystickno;
 /// <summary>
 /// Saved row (1 to 5) chosen in ClickEmail; ClickEmailFinish uses it to pick which
 /// agreed_subscribe flag to read and set.
 /// </summary>
 private int whichemail;

 // keyboard
 private int inputting;
 /// <summary>
 /// Field text before editing began; it is put back when the edit ends empty or invalid.
 /// </summary>
 private string remember_email = string.Empty;
 /// <summary>
 /// Scene object named Canvas, found once in Awake and used as the parent for the keyboard prefab.
 /// </summary>
 private GameObject Canvas;
 /// <summary>
 /// Alpha for unfocused rows, and also the duration in seconds of the shadow fade.
 /// </summary>
 private float tholo = 0.6f;




 /// <summary>
 /// Switches from keyboard or joystick mode (GL_INPUT 0) to pointer mode (2) and clears highlights.
 /// SelectButton(0) leaves the cursor where it was, while SetPrivacyButton(0) resets it to 1.
 /// Nothing happens on Android TV or when already in pointer mode, so the click sound plays only on
 /// the actual switch.
 /// </summary>
 public void Event_LoseJoystick()
 {
  if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
  {
   if (show_privacy_policy == 0)
   {
    globals.GL_INPUT = 2;
    SelectButton(0);
    if (globals.sound_mute == 0)
    {
     sound_click.Play();
    }
   }
   else if (show_privacy_policy == 1)
   {
    globals.GL_INPUT = 2;
    SetPrivacyButton(0);
    if (globals.sound_mute == 0)
    {
     sound_click.Play();
    }
   }
  }
 }

 public void Event_Leave_Enter()
 {
  Event_LoseJoystick();
  // Set after Event_LoseJoystick, whose SelectButton(0) has just painted the exit in clr_normal.
  exit.color = clr_selected;
 }

 public void Event_Leave_Exit()
 {
  exit.color = clr_normal;
 }

 /// <summary>
 /// Gives pointer feedback only; it changes no dialog state.
 /// </summary>
 public void Event_Leave_click()
 {
  if (globals.sound_mute == 0)
  {
   sound_click.Play();
  }
  exit.color = clr_pressed;
 }

 /// <summary>
 /// Hover highlight for the input row, applied only while the cursor is on it (1);
 /// Event_EmailButton_Enter covers the other cursor values, when the row acts through email_button.
 /// </summary>
 public void Event_Email_Enter()
 {
  // touch
  if (globals.joystickno == 1)
  {
   Event_LoseJoystick();

   img_input.color = inpt_selected;
   img_input_text.color = inptin_selected;

  }
 }

 public void Event_Email_Exit()
 {
  // touch
  if (globals.joystickno == 1)
  {
   img_input.color = Color.white;
   img_input_text.color = inpt_normal;
  }
 }

 /// <summary>
 /// Counterpart of Event_Email_Enter for when focus is on a saved row or the exit, the only times
 /// email_button is interactable.
 /// </summary>
 public void Event_EmailButton_Enter()
 {
  // touch
  if (globals.joystickno != 1)
  {
   Event_LoseJoystick();

   img_input.color = inpt_selected;
  }
 }

 public void Event_EmailButton_Exit()
 {
  // touch
  if (globals.joystickno != 1)
  {
   img_input.color = Color.white;
  }
 }

 /// <summary>
 /// Hover on saved row 1; the other four rows follow the same pattern with their own image and
 /// text.
 /// </summary>
 public void Event_Email1_Enter()
 {
  Event_LoseJoystick();
  img_email1.color = inpt_selected;
 }

 /// <summary>
 /// Also resets the row text to black, which the enter handler does not change.
 /// </summary>
 public void Event_Email1_Exit()
 {
  img_email1.color = Color.white;
  email1.color = Color.black;
 }

 public void Event_Email2_Enter()
 {
  Event_LoseJoystick();
  img_email2.color = inpt_selected;
 }

 public void Event_Email2_Exit()
 {
  img_email2.color = Color.white;
  email2.color = Color.black;
 }

 public void Event_Email3_Enter()
 {
  Event_LoseJoystick();
  img_email3.color = inpt_selected;
 }

 public void Event_Email3_Exit()
 {
  img_email3.color = Color.white;
  email3.color = Color.black;
 }

 public void Event_Email4_Enter()
 {
  Event_LoseJoystick();
  img_email4.color = inpt_selected;
 }

 public void Event_Email4_Exit()
 {
  img_email4.color = Color.white;
  email4.color = Color.black;
 }

 public void Event_Email5_Enter()
 {
  Event_LoseJoystick();
  img_email5.color = inpt_selected;
 }

 public void Event_Email5_Exit()
 {
  img_email5.color = Color.white;
  email5.color = Color.black;
 }

 public void Event_Subscribe_Enter()
 {
  Event_LoseJoystick();
  button_subscribe.color = sub_selected;
 }

 public void Event_Subscribe_Exit()
 {
  button_subscribe.color = sub_normal;
 }

 /// <summary>
 /// Pointer feedback only; the tick itself is toggled in ChangeSubscription2.
 /// </summary>
 public void Event_Subscribe_Click()
 {
  if (globals.sound_mute == 0)
  {
   sound_click.Play();
  }
  button_subscribe.color = sub_pressed;
 }

 public void Event_SubscribeOk_Enter()
 {
  Event_LoseJoystick();

  button_ok.color = clr_selected;
 }

 public void Event_SubscribeOk_Exit()
 {
  button_ok.color = clr_normal;
 }

 public void Event_SubscribeOk_click()
 {
  if (globals.sound_mute == 0)
  {
   sound_click.Play();
  }
  button_ok.color = clr_pressed;
 }

 public void Event_SubscribeNo_Enter()
 {
  Event_LoseJoystick();

  button_no.color = clr_selected;
 }

 public void Event_SubscribeNo_Exit()
 {
  button_no.color = clr_normal;
 }

 public void Event_SubscribeNo_click()
 {
  if (globals.sound_mute == 0)
  {
   sound_click.Play();
  }
  button_no.color = clr_pressed;
 }

 /// <summary>
 /// Lets the Touch_ handlers leave keyboard mode before acting, so no keyboard highlight remains.
 /// </summary>
 public void Activated_Touch()
 {
  // touch
  Event_LoseJoystick();
 }

 /// <summary>
 /// Returns from mouse or touch to navigation mode and highlights the item stored in joystickno. An unknown
 /// value falls back to the input field. On Android TV the mode never switches.
 /// </summary>
 private void Activated_Joystick()
 {
  if (globals.GL_INPUT != 0 && globals.is_android_tv == 0)
  {
   if (show_privacy_policy == 0)
   {
    globals.GL_INPUT = 0;
    if (globals.joystickno == 1)
    {
     SelectButton(1);
    }
    else if (globals.joystickno == 2)
    {
     SelectButton(2);
    }
    else if (globals.joystickno == 3)
    {
     SelectButton(3);
    }
    else if (globals.joystickno == 4)
    {
     SelectButton(4);
    }
    else if (globals.joystickno == 5)
    {
     SelectButton(5);
    }
    else if (globals.joystickno == 6)
    {
     SelectButton(6);
    }
    else
    {
     SelectButton(1);
    }
   }
   else if (show_privacy_policy == 1)
   {
    // The policy panel always restarts at OK, whatever the cursor held before.
    globals.GL_INPUT = 0;
    SetPrivacyButton(1);
   }
  }
 }

 /// <summary>
 /// Stores the object told about the outcome; without it both finish paths still close but report
 /// nothing.
 /// </summary>
 public void SetInputEmailsInternet(input_emails_internet this_input_emails_internet)
 {
  Cinput_emails_internet = this_input_emails_internet;
 }

 public void PlaySlide()
 {
  if (globals.sound_mute == 0)
  {
   sound_slide.Play();
  }
 }

 /// <summary>
 /// Fills the input field with text 2 of the language component on the object named Game. Languages
 /// 0 and 1 both use English, and any value outside 0 to 8 leaves the field empty.
 /// </summary>
 void SetDefaultMessage()
 {
  string tmessage = string.Empty;

  if (globals.language == 0 || globals.language == 1)
  {
   language_english english = GameObject.Find("Game").GetComponent<language_english>();
   tmessage = english.LoadTextNew(2);
  }
  else if (globals.language == 2)
  {
   language_greek greek = GameObject.Find("Game").GetComponent<language_greek>();
   tmessage = greek.LoadTextNew(2);
  }
  else if (globals.language == 3)
  {
   language_german german = GameObject.Find("Game").GetComponent<language_german>();
   tmessage = german.LoadTextNew(2);
  }
  else if (globals.language == 4)
  {
   language_french french = GameObject.Find("Game").GetComponent<language_french>();
   tmessage = french.LoadTextNew(2);
  }
  else if (globals.language == 5)
  {
   language_spanish spanish = GameObject.Find("Game").GetComponent<language_spanish>();
   tmessage = spanish.LoadTextNew(2);
  }
  else if (globals.language == 6)
  {
   language_italian italian = GameObject.Find("Game").GetComponent<language_italian>();
   tmessage = italian.LoadTextNew(2);
  }
  else if (globals.language == 7)
  {
   language_portuguese portuguese = GameObject.Find("Game").GetComponent<language_portuguese>();
   tmessage = portuguese.LoadTextNew(2);
  }
  else if (globals.language == 8)
  {
   language_russian russian = GameObject.Find("Game").GetComponent<language_russian>();
   tmessage = russian.LoadTextNew(2);
  }

  input_email.text = tmessage;
 }

 /// <summary>
 /// Scales the dialog for GUI size 1 (1.2x, OK and No buttons 0.6) or 2 (1.4x, buttons 0.7); other
 /// values keep the prefab sizes. It then activates the policy text for the current language,
 /// English for any value up to 1.
 /// </summary>
 void Awake()
 {
  Canvas = GameObject.Find("Canvas");

  if (globals.GL_GUISIZE == 1)
  {
   main_box.localScale = new Vector3(1.2f, 1.2f, 1.0f);
   message_text.fontSize = 28;
   checkbox_text.fontSize = 36;
   button_ok.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 1.0f);
   button_no.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.6f, 0.6f, 1.0f);
  }
  else if (globals.GL_GUISIZE == 2)
  {
   main_box.localScale = new Vector3(1.4f, 1.4f, 1.0f);
   message_text.fontSize = 36;
   checkbox_text.fontSize = 46;
   button_ok.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.7f, 0.7f, 1.0f);
   button_no.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.7f, 0.7f, 1.0f);
  }

  if (globals.language <= 1)
  {
   policy_en.SetActive(true);
  }
  else if (globals.language == 2)
  {
   policy_gr.SetActive(true);
  }
  else if (globals.language == 3)
  {
   policy_de.SetActive(true);
  }
  else if (globals.language == 4)
  {
   policy_fr.SetActive(true);
  }
  else if (globals.language == 5)
  {
   policy_sp.SetActive(true);
  }
  else if (globals.language == 6)
  {
   policy_it.SetActive(true);
  }
  else if (globals.language == 7)
  {
   policy_pr.SetActive(true);
  }
  else if (globals.language == 8)
  {
   policy_ru.SetActive(true);
  }
 }

 void Start()
 {
  // input field
  input_email.onSelect.AddListener(val => {
   movingnow = true;
   inputting = 1;
   Touch_RememberEmail(val);
  });

  // Runs only for an edit this script has started (inputting 1). inputting stays 2 for 0.5 s, so a
  // confirm press arriving in that window resets it to 0 in myTouchJoystick instead of reopening
  // the field.
  input_email.onDeselect.AddListener(val => {
   if (inputting == 1)
   {
    inputting = 2;
    input_email.DeactivateInputField();
    Touch_UpdateWroteEmail(val);
    movingnow = false;
    StartCoroutine(WaitAndDo(0.5f, InputLater));
   }
  });

  // Moves the EventSystem selection to this object unless a selection change is already under way;
  // that takes focus off the field and so fires onDeselect.
  input_email.onEndEdit.AddListener(val => {
   if (!EventSystem.current.alreadySelecting)
    EventSystem.current.SetSelectedGameObject(this.gameObject, null);
  });
 }

 /// <summary>
 /// Calls method after the given seconds of scaled time; used for the short pressed-colour pauses,
 /// the edit guard and the message hold.
 /// </summary>
 private IEnumerator WaitAndDo(float time, DelayedMethod method)
 {
  yield return new WaitForSeconds(time);
  method();
 }

 private delegate void DelayedMethod();

 /// <summary>
 /// Ends the 0.5 s guard set in the onDeselect listener.
 /// </summary>
 private void InputLater()
 {
  inputting = 0;
 }

 public void Touch_UpdateWroteEmail(string newname)
 {
  ExportEmailWroteNewEmail(newname);
 }

 /// <summary>
 /// Colours the typed text red while editing; ExportEmailWroteNewEmail sets it back to black, but
 /// only in pointer mode.
 /// </summary>
 public void Touch_RememberEmail(string tname)
 {
  input_email_txt.color = Color.red;
  remember_email = tname;
 }

 public void ShowEnvelope()
 {
  StartCoroutine("ShowEnvelopeCo");
 }

 /// <summary>
 /// Does all its work before its single yield, so the dialog is set up in the same frame.
 /// dialogue_open 1 enables Update's input handling, and movingnow stays true until SelectStart or
 /// the policy steps clear it.
 /// </summary>
 private IEnumerator ShowEnvelopeCo()
 {
  globals.dialogue_open = 1;
  movingnow = true;
  show_privacy_policy = 0;

  cvh_envelope.alpha = 1.0f;
  cvh_privacy.alpha = 0.0f;
  scr_big_text.value = 1.0f;

  SetDefaultMessage();

  // Counts the non-empty saved slots; slot globals.string_emailN fills text email(N+1).
  emails_saved = 0;
  if (globals.string_email0 != string.Empty)
  {
   email1.text = globals.string_email0;
   emails_saved = emails_saved + 1;
  }

  if (globals.string_email1 != string.Empty)
  {
   email2.text = globals.string_email1;
   emails_saved = emails_saved + 1;
  }

  if (globals.string_email2 != string.Empty)
  {
   email3.text = globals.string_email2;
   emails_saved = emails_saved + 1;
  }

  if (globals.string_email3 != string.Empty)
  {
   email4.text = globals.string_email3;
   emails_saved = emails_saved + 1;
  }

  if (globals.string_email4 != string.Empty)
  {
   email5.text = globals.string_email4;
   emails_saved = emails_saved + 1;
  }

  // Entry motion comes from the animator; the row fades are left to JustCameIn.
  tanimator.SetTrigger("comein");

  ShowShadow();

  yield return null;
 }

 /// <summary>
 /// Fades the input row to 1 and each saved row to tholo, staggered 0.1 s apart, and calls
 /// SelectStart when the last fade ends. With 3 saved, the input fades at 0, rows 1 to 3 start at
 /// 0.1, 0.2 and 0.3 s, and SelectStart runs at about 0.4 s. A count outside 0 to 5 starts no
 /// tween, so SelectStart is not reached.
 /// </summary>
 public void JustCameIn()
 {
  if (emails_saved == 0)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SelectStart);
  }
  else if (emails_saved == 1)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.0f);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.1f).setOnComplete(SelectStart);
  }
  else if (emails_saved == 2)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.0f);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.1f);
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f).setOnComplete(SelectStart);
  }
  else if (emails_saved == 3)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.0f);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.1f);
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f);
   LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.3f).setOnComplete(SelectStart);
  }
  else if (emails_saved == 4)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.0f);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.1f);
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f);
   LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.3f);
   LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.4f).setOnComplete(SelectStart);
  }
  else if (emails_saved == 5)
  {
   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.0f);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.1f);
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f);
   LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.3f);
   LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.4f);
   LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.5f).setOnComplete(SelectStart);
  }
 }

 /// <summary>
 /// While the policy is unanswered (agreed_policy 0), cross-fades to the policy panel with the tick
 /// taken from GL_SUBSCRIBE_EMAIL and the current cursor saved in joystickno; PrivacyAppeared then
 /// re-enables input. Otherwise focuses the input row, with a highlight in keyboard mode or by
 /// setting the cursor to 1 without one in pointer mode.
 /// </summary>
 void SelectStart()
 {
  if (globals.agreed_policy == 0)
  {
   joystickno = globals.joystickno;
   show_privacy_policy = 1;
   cvh_envelope.alpha = 1.0f;
   cvh_privacy.alpha = 0.0f;
   cvh_privacy.gameObject.SetActive(true);
   scr_big_text.value = 1.0f;

   // GL_SUBSCRIBE_EMAIL values other than 0 and 1 leave subscribe_checkbox and the sprite as they
   // were.
   if (globals.GL_SUBSCRIBE_EMAIL == 1)
   {
    subscribe_checkbox = 1;
    checkbox_image.sprite = checkbox_sprite_checked;
   }
   else if (globals.GL_SUBSCRIBE_EMAIL == 0)
   {
    subscribe_checkbox = 0;
    checkbox_image.sprite = checkbox_sprite_unchecked;
   }

   checkbox_text.color = clr_normal;
   button_no.color = clr_normal;
   button_ok.color = clr_normal;
   checkbox_image.color = clr_normal;

   // Overlay starts clear; MovingScrollerNow raises its alpha while scrolling.
   img_big_text.color = Color.clear;

   LeanTween.value(cvh_envelope.gameObject, cvh_envelope.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvh_envelope.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   LeanTween.value(cvh_privacy.gameObject, cvh_privacy.alpha, 1.0f, 0.2f).setOnUpdate((float val) => { cvh_privacy.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f).setOnComplete(PrivacyAppeared);
  }
  else if (globals.agreed_policy > 0)
  {
   if (globals.GL_INPUT == 0)
   {
    SelectButton(1);
   }
   else
   {
    globals.joystickno = 1;
   }
   movingnow = false;
  }
 }

 void ShowShadow()
 {
  LeanTween.value(hide_everything.gameObject, hide_everything.color, full_color, tholo).setOnUpdate((Color val) => { hide_everything.color = val; }).setEase(LeanTweenType.easeInOutSine);
 }

 void HideShadow()
 {
  LeanTween.value(hide_everything.gameObject, hide_everything.color, empty_color, tholo).setOnUpdate((Color val) => { hide_everything.color = val; }).setEase(LeanTweenType.easeInOutSine);
 }

 /// <summary>
 /// Moves the cursor: 1 is the input row, 2 to 6 are saved rows 1 to 5, and 10 is the exit. It
 /// stores the index in globals.joystickno, paints the target in clr_selected only in keyboard
 /// mode, resets the rows, and leaves only input_email active for 1 and only email_button for the
 /// rest. 0 clears highlights silently without touching the cursor; any other value does nothing.
 /// </summary>
 void SelectButton(int which)
 {
  if (which == 1)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }

   if (globals.GL_INPUT == 0)
   {
    img_input.color = clr_selected;
    img_input_text.color = inpt_selected;
   }
   else
   {
    img_input.color = clr_normal;
    img_input_text.color = inpt_normal;
   }

   img_email1.color = clr_normal;
   img_email2.color = clr_normal;
   img_email3.color = clr_normal;
   img_email4.color = clr_normal;
   img_email5.color = clr_normal;
   exit.color = clr_normal;

   globals.joystickno = 1;

   input_email.interactable = true;
   img_input_text.raycastTarget = true;
   email_button.interactable = false;
   email_button.targetGraphic.raycastTarget = false;
  }
  else if (which == 2)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;

   if (globals.GL_INPUT == 0)
   {
    img_email1.color = clr_selected;
   }
   else
   {
    img_email1.color = clr_normal;
   }

   img_email2.color = clr_normal;
   img_email3.color = clr_normal;
   img_email4.color = clr_normal;
   img_email5.color = clr_normal;
   exit.color = clr_normal;

   globals.joystickno = 2;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 3)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;

   if (globals.GL_INPUT == 0)
   {
    img_email2.color = clr_selected;
   }
   else
   {
    img_email2.color = clr_normal;
   }

   img_email3.color = clr_normal;
   img_email4.color = clr_normal;
   img_email5.color = clr_normal;
   exit.color = clr_normal;

   globals.joystickno = 3;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 4)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;
   img_email2.color = clr_normal;

   if (globals.GL_INPUT == 0)
   {
    img_email3.color = clr_selected;
   }
   else
   {
    img_email3.color = clr_normal;
   }

   img_email4.color = clr_normal;
   img_email5.color = clr_normal;
   exit.color = clr_normal;

   globals.joystickno = 4;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 5)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;
   img_email2.color = clr_normal;
   img_email3.color = clr_normal;

   if (globals.GL_INPUT == 0)
   {
    img_email4.color = clr_selected;
   }
   else
   {
    img_email4.color = clr_normal;
   }

   img_email5.color = clr_normal;

   globals.joystickno = 5;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 6)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;
   img_email2.color = clr_normal;
   img_email3.color = clr_normal;
   img_email4.color = clr_normal;

   if (globals.GL_INPUT == 0)
   {
    img_email5.color = clr_selected;
   }
   else
   {
    img_email5.color = clr_normal;
   }

   exit.color = clr_normal;

   globals.joystickno = 6;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 10)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;
   img_email2.color = clr_normal;
   img_email3.color = clr_normal;
   img_email4.color = clr_normal;
   img_email5.color = clr_normal;

   exit.color = clr_selected;

   globals.joystickno = 10;

   input_email.interactable = false;
   img_input_text.raycastTarget = false;
   email_button.interactable = true;
   email_button.targetGraphic.raycastTarget = true;
  }
  else if (which == 0)
  {
   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   img_email1.color = clr_normal;
   img_email2.color = clr_normal;
   img_email3.color = clr_normal;
   img_email4.color = clr_normal;
   img_email5.color = clr_normal;

   exit.color = clr_normal;
  }
 }

 /// <summary>
 /// Direction 1 moves up and 2 moves down. Up from the input row jumps to the exit and remembers 1;
 /// up from a saved row slides emails_box to the row above and swaps the two alphas. Down from the
 /// exit returns to the input row, and down from cursor j (1 to 5) needs at least j saved
 /// addresses, so cursor 3 with 2 saved stays put. The cursor changes in the SetInput or SetEmailN
 /// callback after the 0.1 s slide.
 /// </summary>
 void MovetoButton(int direction)
 {
  if (direction == 1)
  {
   if (globals.joystickno == 1)
   {
    remember_place = globals.joystickno;
    SelectButton(10);
   }
   else if (globals.joystickno == 2)
   {
    LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace0, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetInput);
   }
   else if (globals.joystickno == 3)
   {
    LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace1, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail1);
   }
   else if (globals.joystickno == 4)
   {
    LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace2, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail2);
   }
   else if (globals.joystickno == 5)
   {
    LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace3, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail3);
   }
   else if (globals.joystickno == 6)
   {
    LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace4, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail4);
   }
  }
  else if (direction == 2)
  {
   // Down from the exit always lands on the input row, not on remember_place.
   if (globals.joystickno == 10)
   {
    SelectButton(1);
   }
   else if (globals.joystickno == 1)
   {
    if (emails_saved >= 1)
    {
     LeanTween.value(cvg_input.gameObject, cvg_input.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace1, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail1);
    }
   }
   else if (globals.joystickno == 2)
   {
    if (emails_saved >= 2)
    {
     LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace2, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail2);
    }
   }
   else if (globals.joystickno == 3)
   {
    if (emails_saved >= 3)
    {
     LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace3, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail3);
    }
   }
   else if (globals.joystickno == 4)
   {
    if (emails_saved >= 4)
    {
     LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace4, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail4);
    }
   }
   else if (globals.joystickno == 5)
   {
    if (emails_saved >= 5)
    {
     LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace5, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail5);
    }
   }
   else if (globals.joystickno == 6)
   {
   }
  }
 }

 void SetInput()
 {
  SelectButton(1);
 }

 void SetEmail1()
 {
  SelectButton(2);
 }

 void SetEmail2()
 {
  SelectButton(3);
 }

 void SetEmail3()
 {
  SelectButton(4);
 }

 void SetEmail4()
 {
  SelectButton(5);
 }

 void SetEmail5()
 {
  SelectButton(6);
 }

 /// <summary>
 /// On Android TV the exit is selected first so its highlight matches the action; elsewhere the
 /// dialog switches to pointer mode before closing.
 /// </summary>
 public void Touch_ClickExit()
 {
  if (!movingnow)
  {
   if (globals.is_android_tv == 1)
   {
    SelectButton(10);
    ClickExit();
   }
   else
   {
    Activated_Touch();
    ClickExit();
   }
  }
 }

 /// <summary>
 /// Starts the close: movingnow blocks input, the rows that hold addresses fade to 0 and the box
 /// slides home over 0.2 s, then ClickExit2 plays goback and lifts the shadow.
 /// </summary>
 public void ClickExit()
 {
  movingnow = true;

  if (globals.sound_mute == 0)
  {
   sound_wrong.Play();
  }

  exit.color = clr_pressed;

  img_input.color = clr_normal;
  img_input_text.color = inpt_normal;
  img_email1.color = clr_normal;
  img_email2.color = clr_normal;
  img_email3.color = clr_normal;
  img_email4.color = clr_normal;
  img_email5.color = clr_normal;

  LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace0, 0.2f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(ClickExit2);
  LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);

  if (emails_saved >= 1)
  {
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 2)
  {
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 3)
  {
   LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 4)
  {
   LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 5)
  {
   LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }
 }

 void ClickExit2()
 {
  exit.color = clr_normal;
  tanimator.SetTrigger("goback");
  HideShadow();
 }

 /// <summary>
 /// Final close step: clears dialogue_open, reports a cancel to the internet object when one is
 /// set, and destroys the dialog object.
 /// </summary>
 public void ClickExitFinish()
 {
  this.gameObject.SetActive(false);
  globals.dialogue_open = 0;
  movingnow = false;

  if (Cinput_emails_internet != null)
  {
   // deselect the email
   Cinput_emails_internet.ReturnFromEnvelope_CancelEmail();
  }

  Destroy(this.gameObject);
 }

 /// <summary>
 /// Hides the envelope panel once the policy is fully shown and selects OK in keyboard mode; in
 /// pointer mode nothing is highlighted.
 /// </summary>
 void PrivacyAppeared()
 {
  cvh_envelope.gameObject.SetActive(false);
  if (globals.GL_INPUT == 0)
  {
   SetPrivacyButton(1);
  }
  movingnow = false;
 }

 /// <summary>
 /// Same wrapper pattern as Touch_ClickExit: selection on Android TV, pointer mode elsewhere,
 /// nothing while movingnow is set.
 /// </summary>
 public void Touch_AcceptPrivacyPolicy()
 {
  if (!movingnow)
  {
   if (globals.is_android_tv == 1)
   {
    SetPrivacyButton(1);
    AcceptPrivacyPolicy();
   }
   else
   {
    Activated_Touch();
    AcceptPrivacyPolicy();
   }
  }
 }

 /// <summary>
 /// Shows OK pressed for 0.1 s before cross-fading back to the envelope; Deny and
 /// ChangeSubscription follow the same three-step pattern.
 /// </summary>
 public void AcceptPrivacyPolicy()
 {
  if (globals.sound_mute == 0)
  {
   sound_ok.Play();
  }

  movingnow = true;

  button_ok.color = clr_pressed;

  StartCoroutine(WaitAndDo(0.1f, AcceptPrivacyPolicy2));
 }

 void AcceptPrivacyPolicy2()
 {
  button_ok.color = clr_normal;

  cvh_envelope.gameObject.SetActive(true);
  LeanTween.value(cvh_privacy.gameObject, cvh_privacy.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvh_privacy.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  LeanTween.value(cvh_envelope.gameObject, cvh_envelope.alpha, 1.0f, 0.2f).setOnUpdate((float val) => { cvh_envelope.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f).setOnComplete(AcceptPrivacyPolicy3);
 }

 /// <summary>
 /// Restores the cursor saved in SelectStart, stores agreed_policy 2 with the tick or 1 without,
 /// and saves globals, so the panel is skipped on later openings. Then it focuses the input row
 /// exactly as SelectStart does.
 /// </summary>
 void AcceptPrivacyPolicy3()
 {
  cvh_privacy.gameObject.SetActive(false);

  // Needed before the SelectButton below, because while the panel was open globals.joystickno held
  // a policy button index.
  globals.joystickno = joystickno;
  show_privacy_policy = 0;

  if (subscribe_checkbox == 1)
  {
   globals.agreed_policy = 2;
  }
  else if (subscribe_checkbox == 0)
  {
   globals.agreed_policy = 1;
  }
  globals.save_globals();

  if (globals.GL_INPUT == 0)
  {
   SelectButton(1);
  }
  else
  {
   globals.joystickno = 1;
  }
  movingnow = false;
 }

 public void Touch_DenyPrivacyPolicy()
 {
  if (!movingnow)
  {
   if (globals.is_android_tv == 1)
   {
    SetPrivacyButton(2);
    DenyPrivacyPolicy();
   }
   else
   {
    Activated_Touch();
    DenyPrivacyPolicy();
   }
  }
 }

 public void DenyPrivacyPolicy()
 {
  if (globals.sound_mute == 0)
  {
   sound_ok.Play();
  }

  movingnow = true;

  button_no.color = clr_pressed;

  StartCoroutine(WaitAndDo(0.1f, DenyPrivacyPolicy2));
 }

 void DenyPrivacyPolicy2()
 {
  button_no.color = clr_normal;

  cvh_envelope.gameObject.SetActive(true);
  LeanTween.value(cvh_privacy.gameObject, cvh_privacy.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvh_privacy.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  LeanTween.value(cvh_envelope.gameObject, cvh_envelope.alpha, 1.0f, 0.2f).setOnUpdate((float val) => { cvh_envelope.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setDelay(0.2f).setOnComplete(DenyPrivacyPolicy3);
 }

 /// <summary>
 /// Leaves agreed_policy at 0, so the panel appears again on the next opening, and closes the
 /// dialog through ClickExit.
 /// </summary>
 void DenyPrivacyPolicy3()
 {
  cvh_privacy.gameObject.SetActive(false);

  globals.joystickno = joystickno;
  show_privacy_policy = 0;

  // just exit this
  ClickExit();
 }

 public void Touch_ChangeSubscription()
 {
  if (!movingnow)
  {
   if (globals.is_android_tv == 1)
   {
    SetPrivacyButton(3);
    ChangeSubscription();
   }
   else
   {
    Activated_Touch();
    ChangeSubscription();
   }
  }
 }

 public void ChangeSubscription()
 {
  if (globals.sound_mute == 0)
  {
   sound_ok.Play();
  }

  movingnow = true;

  checkbox_image.color = clr_pressed;
  checkbox_text.color = clr_pressed;

  StartCoroutine(WaitAndDo(0.1f, ChangeSubscription2));
 }

 /// <summary>
 /// Flips the tick; only subscribe_checkbox changes here, and the choice takes effect when
 /// AcceptPrivacyPolicy3 stores it.
 /// </summary>
 void ChangeSubscription2()
 {
  if (globals.GL_INPUT == 0)
  {
   checkbox_image.color = clr_selected;
   checkbox_text.color = clr_selected;
  }
  else
  {
   checkbox_image.color = clr_normal;
   checkbox_text.color = clr_normal;
  }

  if (subscribe_checkbox == 1)
  {
   subscribe_checkbox = 0;
   checkbox_image.sprite = checkbox_sprite_unchecked;
  }
  else if (subscribe_checkbox == 0)
  {
   subscribe_checkbox = 1;
   checkbox_image.sprite = checkbox_sprite_checked;
  }
  movingnow = false;
 }

 /// <summary>
 /// Cursor for the policy panel: 1 is OK, 2 is No and 3 is the subscribe box, written to
 /// globals.joystickno. 0 clears every highlight and resets the cursor to 1 without a sound.
 /// </summary>
 void SetPrivacyButton(int which)
 {
  if (which == 1)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }

   button_ok.color = clr_selected;
   button_no.color = clr_normal;
   checkbox_image.color = clr_normal;
   checkbox_text.color = clr_normal;

   globals.joystickno = 1;
  }
  else if (which == 2)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }

   button_ok.color = clr_normal;
   button_no.color = clr_selected;
   checkbox_image.color = clr_normal;
   checkbox_text.color = clr_normal;

   globals.joystickno = 2;
  }
  else if (which == 3)
  {
   if (globals.sound_mute == 0)
   {
    sound_select.Play();
   }

   button_ok.color = clr_normal;
   button_no.color = clr_normal;
   checkbox_image.color = clr_selected;
   checkbox_text.color = clr_selected;

   globals.joystickno = 3;
  }
  else if (which == 0)
  {
   button_ok.color = clr_normal;
   button_no.color = clr_normal;
   checkbox_image.color = clr_normal;
   checkbox_text.color = clr_normal;

   globals.joystickno = 1;
  }
 }

 /// <summary>
 /// Pointer click on the input row while another row has focus: the input fades to 1, visible saved
 /// rows to tholo, and the box slides to boxplace0 before SetInput moves the cursor. A click while
 /// the row already has focus does nothing here.
 /// </summary>
 public void Touch_ClickEmailInput()
 {
  if (!movingnow && globals.dialogue_open == 1)
  {
   // touch
   Activated_Touch();

   if (globals.joystickno == 1)
   {
    return;
   }
   else if (globals.joystickno > 1)
   {
    LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);

    if (emails_saved >= 1)
    {
     LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    }

    if (emails_saved >= 2)
    {
     LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    }

    if (emails_saved >= 3)
    {
     LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    }

    if (emails_saved >= 4)
    {
     LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    }

    if (emails_saved >= 5)
    {
     LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
    }

    LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace0, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetInput);
   }
  }
 }

 /// <summary>
 /// which is the saved row, 1 to 5, matching cursor which+1. A click on the focused row sends it at
 /// once; otherwise the row is only brought into focus. For example cursor 2 and which 3: row 3
 /// fades to 1, the others to tholo, the box slides to boxplace3 and SetEmail3 sets cursor 4.
 /// </summary>
 public void Touch_ClickEmail(int which)
 {
  if (!movingnow && globals.dialogue_open == 1)
  {
   if (globals.is_android_tv == 0)
   {
    // touch
    Activated_Touch();
   }
   
   if (globals.joystickno == (which + 1))
   {
    ClickEmail(which, true);
   }
   else
   {
    LeanTween.value(cvg_input.gameObject, cvg_input.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);

    if (emails_saved >= 1)
    {
     if (which == 1)
     {
      LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
      LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace1, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail1);
     }
     else
     {
      LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     }
    }

    if (emails_saved >= 2)
    {
     if (which == 2)
     {
      LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
      LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace2, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail2);
     }
     else
     {
      LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     }
    }

    if (emails_saved >= 3)
    {
     if (which == 3)
     {
      LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
      LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace3, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail3);
     }
     else
     {
      LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     }
    }

    if (emails_saved >= 4)
    {
     if (which == 4)
     {
      LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
      LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace4, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail4);
     }
     else
     {
      LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     }
    }

    if (emails_saved >= 5)
    {
     if (which == 5)
     {
      LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
      LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace5, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(SetEmail5);
     }
     else
     {
      LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
     }
    }
   }
  }
 }

 /// <summary>
 /// Starts the send: records which row was chosen, shows it pressed and fades the input and every
 /// other saved row to 0 over 0.2 s; ClickEmailB then resets colours, plays send and lifts the
 /// shadow.
 /// </summary>
 public void ClickEmail(int which, bool playsound)
 {
  movingnow = true;

  if (globals.sound_mute == 0 && playsound)
  {
   sound_ok.Play();
  }

  whichemail = which;

  // set the color
  if (which == 1)
  {
   img_email1.color = clr_pressed;
  }
  else if (which == 2)
  {
   img_email2.color = clr_pressed;
  }
  else if (which == 3)
  {
   img_email3.color = clr_pressed;
  }
  else if (which == 4)
  {
   img_email4.color = clr_pressed;
  }
  else if (which == 5)
  {
   img_email5.color = clr_pressed;
  }

  if (which == 1)
  {
   img_email1.color = clr_pressed;
  }
  else if (which == 2)
  {
   img_email2.color = clr_pressed;
  }
  else if (which == 3)
  {
   img_email3.color = clr_pressed;
  }
  else if (which == 4)
  {
   img_email4.color = clr_pressed;
  }
  else if (which == 5)
  {
   img_email5.color = clr_pressed;
  }

  // The input fade carries the completion callback; all fades here last 0.2 s and end together.
  LeanTween.value(cvg_input.gameObject, cvg_input.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(ClickEmailB);

  if (emails_saved >= 1 && which != 1)
  {
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 2 && which != 2)
  {
   LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 3 && which != 3)
  {
   LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 4 && which != 4)
  {
   LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }

  if (emails_saved >= 5 && which != 5)
  {
   LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, 0.0f, 0.2f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
  }
 }

 void ClickEmailB()
 {
  img_input.color = clr_normal;
  img_input_text.color = inpt_normal;
  img_email1.color = clr_normal;
  img_email2.color = clr_normal;
  img_email3.color = clr_normal;
  img_email4.color = clr_normal;
  img_email5.color = clr_normal;

  tanimator.SetTrigger("send");

  HideShadow();
 }

 /// <summary>
 /// Reads the address from globals by cursor (2 to 6 give slots 0 to 4, anything else gives none),
 /// while the subscribe flag follows whichemail. On the first send from a slot its flag is set and
 /// saved, and the subscribe argument is 1 when agreed_policy is 2 and 0 when it is 1; later sends
 /// pass 0. With agreed_policy 0 on a first send, no send call is made.
 /// </summary>
 public void ClickEmailFinish()
 {
  emails_box.anchoredPosition = boxplace0;
  tanimator.SetTrigger("reset");

  string wemail = "none";
  if (globals.joystickno == 2)
  {
   wemail = globals.string_email0;
  }
  else if (globals.joystickno == 3)
  {
   wemail = globals.string_email1;
  }
  else if (globals.joystickno == 4)
  {
   wemail = globals.string_email2;
  }
  else if (globals.joystickno == 5)
  {
   wemail = globals.string_email3;
  }
  else if (globals.joystickno == 6)
  {
   wemail = globals.string_email4;
  }

  // Deactivated before the callback runs and destroyed after it.
  this.gameObject.SetActive(false);
  globals.dialogue_open = 0;
  movingnow = false;

  if (Cinput_emails_internet != null)
  {
   if (whichemail == 1)
   {
    if (globals.agreed_subscribe0 == 0)
    {
     globals.agreed_subscribe0 = 1;
     globals.save_globals();

     if (globals.agreed_policy == 2)
     {
      // subscribe 1, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 1);
     }
     else if (globals.agreed_policy == 1)
     {
      // do not subscribe, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
     }
    }
    else
    {
     // do not subscribe, send 0
     Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
    }
   }
   else if (whichemail == 2)
   {
    if (globals.agreed_subscribe1 == 0)
    {
     globals.agreed_subscribe1 = 1;
     globals.save_globals();

     if (globals.agreed_policy == 2)
     {
      // subscribe 1, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 1);
     }
     else if (globals.agreed_policy == 1)
     {
      // do not subscribe, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
     }
    }
    else
    {
     // do not subscribe, send 0
     Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
    }
   }
   else if (whichemail == 3)
   {
    if (globals.agreed_subscribe2 == 0)
    {
     globals.agreed_subscribe2 = 1;
     globals.save_globals();

     if (globals.agreed_policy == 2)
     {
      // subscribe 1, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 1);
     }
     else if (globals.agreed_policy == 1)
     {
      // do not subscribe, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
     }
    }
    else
    {
     // do not subscribe, send 0
     Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
    }
   }
   else if (whichemail == 4)
   {
    if (globals.agreed_subscribe3 == 0)
    {
     globals.agreed_subscribe3 = 1;
     globals.save_globals();

     if (globals.agreed_policy == 2)
     {
      // subscribe 1, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 1);
     }
     else if (globals.agreed_policy == 1)
     {
      // do not subscribe, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
     }
    }
    else
    {
     // do not subscribe, send 0
     Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
    }
   }
   else if (whichemail == 5)
   {
    if (globals.agreed_subscribe4 == 0)
    {
     globals.agreed_subscribe4 = 1;
     globals.save_globals();

     if (globals.agreed_policy == 2)
     {
      // subscribe 1, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 1);
     }
     else if (globals.agreed_policy == 1)
     {
      // do not subscribe, send 1
      Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
     }
    }
    else
    {
     // do not subscribe, send 0
     Cinput_emails_internet.ReturnFromEnvelope_SendEmail(wemail, 0);
    }
   }
  }

  Destroy(this.gameObject);
 }

 /// <summary>
 /// tcode selects the text through the languageSet component. dialogue_open 3 pauses Update's input
 /// until ShowMessageFinish sets it back to 1; the sequence is 0.2 s in, a 1.5 s hold and 0.2 s
 /// out.
 /// </summary>
 public void ShowMessage(string tcode)
 {
  globals.dialogue_open = 3;
  rct_message.gameObject.SetActive(true);
  message.code = tcode;
  message.SetText();


  if (globals.sound_mute == 0)
  {
   sound_wrong.Play();
  }

  LeanTween.value(this.gameObject, cvg_message.alpha, 1.0f, 0.1f).setOnUpdate((float val2) => { cvg_message.alpha = val2; }).setEase(LeanTweenType.easeOutSine);
  LeanTween.value(rct_message.gameObject, rct_message.anchoredPosition, new Vector2(0.0f, 80.0f), 0.2f).setOnUpdate((Vector2 val) => { rct_message.anchoredPosition = val; }).setEase(LeanTweenType.easeOutSine).setOnComplete(ShowMessage2);
 }

 void ShowMessage2()
 {
  StartCoroutine(WaitAndDo(1.5f, ShowMessage3));
 }

 void ShowMessage3()
 {
  LeanTween.value(this.gameObject, cvg_message.alpha, 0.0f, 0.2f).setOnUpdate((float val2) => { cvg_message.alpha = val2; }).setEase(LeanTweenType.easeOutSine);
  LeanTween.value(rct_message.gameObject, rct_message.anchoredPosition, new Vector2(0.0f, 40.0f), 0.2f).setOnUpdate((Vector2 val) => { rct_message.anchoredPosition = val; }).setEase(LeanTweenType.easeOutSine).setOnComplete(ShowMessageFinish);
 }

 void ShowMessageFinish()
 {
  globals.dialogue_open = 1;
  movingnow = false;
  rct_message.gameObject.SetActive(false);
 }

 public bool IsValidEmailAddress(string s)
 {
  Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?");
  return regex.IsMatch(s);
 }

 /// <summary>
 /// Handles a finished edit. Empty text restores the previous field text and shows message 204|3,
 /// and text failing IsValidEmailAddress does the same with 204|4. A valid address goes into slot 0
 /// of both the visible rows and globals, older ones move down, the fifth drops off, its subscribe
 /// flag starts at 0, and globals are saved.
 /// </summary>
 public void ExportEmailWroteNewEmail(string temail)
 {
  if (globals.GL_INPUT != 0)
  {
   input_email_txt.color = Color.black;
  }

  movingnow = true;
  globals.dialogue_open = 1;

  if (string.Compare(temail, string.Empty) == 0)
  {
   input_email.text = remember_email;
   ShowMessage("204|3");
  }
  else if (IsValidEmailAddress(temail))
  { 
   if (globals.sound_mute == 0)
   {
    sound_completed.Play();
   }

   // whichtween is the newly filled row: with 2 saved, emails_saved becomes 3 and row 3 fades in
   // to tholo. With 5 already saved it stays 0, since no new row appears.
   int whichtween = 0;

   if (emails_saved < 5)
   {
    emails_saved = emails_saved + 1;
    whichtween = emails_saved;
   }

   img_input.color = clr_normal;
   img_input_text.color = inpt_normal;
   email5.text = email4.text;
   email4.text = email3.text;
   email3.text = email2.text;
   email2.text = email1.text;
   email1.text = temail;

   // globals slots mirror the visible rows, with slot 0 behind row 1.
   globals.string_email4 = globals.string_email3;
   globals.string_email3 = globals.string_email2;
   globals.string_email2 = globals.string_email1;
   globals.string_email1 = globals.string_email0;
   globals.string_email0 = email1.text;

   // Subscribe flags move with their addresses, so each flag stays paired with its slot.
   globals.agreed_subscribe4 = globals.agreed_subscribe3;
   globals.agreed_subscribe3 = globals.agreed_subscribe2;
   globals.agreed_subscribe2 = globals.agreed_subscribe1;
   globals.agreed_subscribe1 = globals.agreed_subscribe0;
   globals.agreed_subscribe0 = 0;

   globals.save_globals();

   SetDefaultMessage();

   LeanTween.value(cvg_input.gameObject, cvg_input.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_input.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   LeanTween.value(cvg_email1.gameObject, cvg_email1.alpha, 1.0f, 0.1f).setOnUpdate((float val) => { cvg_email1.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   // Focus moves to row 1, which now holds the new address; InputtedEmail selects it and releases
   // input.
   LeanTween.value(emails_box.gameObject, emails_box.anchoredPosition, boxplace1, 0.1f).setOnUpdate((Vector2 val) => { emails_box.anchoredPosition = val; }).setEase(LeanTweenType.easeInOutSine).setOnComplete(InputtedEmail);

   if (whichtween == 2)
   {
    LeanTween.value(cvg_email2.gameObject, cvg_email2.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email2.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   }
   else if (whichtween == 3)
   {
    LeanTween.value(cvg_email3.gameObject, cvg_email3.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email3.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   }
   else if (whichtween == 4)
   {
    LeanTween.value(cvg_email4.gameObject, cvg_email4.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email4.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   }
   else if (whichtween == 5)
   {
    LeanTween.value(cvg_email5.gameObject, cvg_email5.alpha, tholo, 0.1f).setOnUpdate((float val) => { cvg_email5.alpha = val; }).setEase(LeanTweenType.easeInOutSine);
   }
  }
  else
  {
   input_email.text = remember_email;
   ShowMessage("204|4");
  }
 }

 void InputtedEmail()
 {
  SelectButton(2);
  movingnow = false;
 }

 /// <summary>
 /// Opens the on-screen keyboard prefab under Canvas for the input field, titled with language text
 /// 2 through the same mapping as SetDefaultMessage; the current text is copied to
 /// globals.keyboard_input_string and remember_email first. Any other whichone does nothing.
 /// </summary>
 private void MyKeyboard(string whichone)
 {
  if (whichone == "input_email")
  {
   string thescreen = string.Empty;
   if (globals.language == 0 || globals.language == 1)
   {
    language_english english = GameObject.Find("Game").GetComponent<language_english>();
    thescreen = english.LoadTextNew(2);
   }
   else if (globals.language == 2)
   {
    language_greek greek = GameObject.Find("Game").GetComponent<language_greek>();
    thescreen = greek.LoadTextNew(2);
   }
   else if (globals.language == 3)
   {
    language_german german = GameObject.Find("Game").GetComponent<language_german>();
    thescreen = german.LoadTextNew(2);
   }
   else if (globals.language == 4)
   {
    language_french french = GameObject.Find("Game").GetComponent<language_french>();
    thescreen = french.LoadTextNew(2);
   }
   else if (globals.language == 5)
   {
    language_spanish spanish = GameObject.Find("Game").GetComponent<language_spanish>();
    thescreen = spanish.LoadTextNew(2);
   }
   else if (globals.language == 6)
   {
    language_italian italian = GameObject.Find("Game").GetComponent<language_italian>();
    thescreen = italian.LoadTextNew(2);
   }
   else if (globals.language == 7)
   {
    language_portuguese portuguese = GameObject.Find("Game").GetComponent<language_portuguese>();
    thescreen = portuguese.LoadTextNew(2);
   }
   else if (globals.language == 8)
   {
    language_russian russian = GameObject.Find("Game").GetComponent<language_russian>();
    thescreen = russian.LoadTextNew(2);
   }

   globals.keyboard_input_string = input_email.text;
   remember_email = input_email.text;
   GameObject newk = Instantiate(Prefab_Keyboard);
   newk.transform.SetParent(Canvas.transform, false);
   newk.GetComponent<keyboard>().keyboardSide = keyboard.enumKeyboardSide.Left;
   newk.GetComponent<keyboard>().Set_Canvas(Canvas);
   newk.GetComponent<keyboard>().Set_InputFiled(input_email);
   newk.GetComponent<keyboard>().hasLabel = true;
   newk.GetComponent<keyboard>().hasTitle = true;
   newk.GetComponent<keyboard>().theTitle = thescreen;
   newk.GetComponent<keyboard>().prepare_ComeIn();
  }
 }

 /// <summary>
 /// Single dispatcher for keyboard, pad and Android TV input. In pointer mode the first direction
 /// only returns to keyboard mode, confirm (10) is dropped and cancel (11) closes. Update passes a
 /// positive horizontal axis as 4 and a negative one as 3; on the email rows both 3 and cancel jump
 /// to the exit, remembering where focus was.
 /// </summary>
 void myTouchJoystick(int direction)
 {
  // joystick
  // 1 - up
  // 2 - down
  // 3 - right
  // 4 - left
  // 10 - yes
  // 11 - no

  // joystick
  bool allowed_to_go_on = true;

  if (globals.GL_INPUT != 0)
  {
   if (direction == 10)
   {
    allowed_to_go_on = false;
   }
   else if (direction == 11)
   {
    ClickExit();
    allowed_to_go_on = false;
   }
   else
   {
    // Any direction from pointer mode only restores the highlight; a second press is needed to
    // move.
    Activated_Joystick();
    allowed_to_go_on = false;
   }
  }

  if (allowed_to_go_on)
  {
   if (show_privacy_policy == 0)
   {
    if (globals.joystickno == 1)
    {
     if (direction == 1)
     {
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      // move to email 1
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      if (inputting == 0)
      {
       // Android TV has no touch keyboard: the on-screen keyboard opens instead.
       if (globals.is_android_tv == 1) { MyKeyboard("input_email"); } else { input_email.ActivateInputField(); }
      }

      // A confirm arriving while inputting is 1 or 2 is absorbed here and clears the guard.
      if (inputting > 0)
      {
       inputting = 0;
      }
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 12)
     {
      // Direction 12 submits a fixed address on editor platforms and on the Windows player; other
      // platforms ignore it.
      if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
      {
       ExportEmailWroteNewEmail("info@gamestudio.example");
      }
      else if (Application.platform == RuntimePlatform.WindowsPlayer)
      {
       ExportEmailWroteNewEmail("idgames@xbox.com");
      }
     }
    }
    else if (globals.joystickno == 2)
    {
     if (direction == 1)
     {
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      ClickEmail(1, true);
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
    }
    else if (globals.joystickno == 3)
    {
     if (direction == 1)
     {
      // move to email 1
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      ClickEmail(2, true);
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
    }
    else if (globals.joystickno == 4)
    {
     if (direction == 1)
     {
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      ClickEmail(3, true);
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
    }
    else if (globals.joystickno == 5)
    {
     if (direction == 1)
     {
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      ClickEmail(4, true);
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
    }
    else if (globals.joystickno == 6)
    {
     if (direction == 1)
     {
      MovetoButton(1);
     }
     else if (direction == 2)
     {
      MovetoButton(2);
     }
     else if (direction == 3)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
     else if (direction == 10)
     {
      // touch
      ClickEmail(5, true);
     }
     else if (direction == 11)
     {
      // exit button
      remember_place = globals.joystickno;
      SelectButton(10);
     }
    }
    else if (globals.joystickno == 10)
    {
     // From the exit, down or value 4 returns to remember_place, up and 3 do nothing, and confirm
     // and cancel both close.
     if (direction == 1)
     {
     }
     else if (direction == 2)
     {
      SelectButton(remember_place);
     }
     else if (direction == 3)
     {
     }
     else if (direction == 4)
     {
      SelectButton(remember_place);
     }
     else if (direction == 10)
     {
      // touch
      ClickExit();
     }
     else if (direction == 11)
     {
      ClickExit();
     }
    }
   }
   else if (show_privacy_policy == 1)
   {
    // Policy panel: horizontal input moves between OK, No and the box, up and down are left to
    // scrolling, and cancel moves to No rather than denying.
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
      SetPrivacyButton(2);
     }
     else if (direction == 4)
     {
      SetPrivacyButton(3);
     }
     else if (direction == 10)
     {
      AcceptPrivacyPolicy();
     }
     else if (direction == 11)
     {
      SetPrivacyButton(2);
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
      SetPrivacyButton(3);
     }
     else if (direction == 4)
     {
      SetPrivacyButton(1);
     }
     else if (direction == 10)
     {
      DenyPrivacyPolicy();
     }
     else if (direction == 11)
     {
      SetPrivacyButton(2);
     }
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
      SetPrivacyButton(2);
     }
     else if (direction == 4)
     {
      SetPrivacyButton(1);
     }
     else if (direction == 10)
     {
      ChangeSubscription();
     }
     else if (direction == 11)
     {
      SetPrivacyButton(2);
     }
    }
   }
  }
 }

 /// <summary>
 /// Scrolls the policy text each frame: content y drops by axis times 20 and the overlay alpha is
 /// 0.2 times the absolute axis. At full tilt (1.0) it moves 20 units per frame with alpha 0.2; the
 /// step is per frame, so speed follows the frame rate. UpDownAxisValue2 is used only when the
 /// first axis is exactly 0, with alpha 0.1 per unit; when both are 0 the overlay is cleared.
 /// </summary>
 private void MovingScrollerNow()
 {
  if (UpDownAxisValue > 0f)
  {
   butNo = UpDownAxisValue * 0.2f;
   colorb.a = butNo;

   img_big_text.color = colorb;

   textcontent_place = rct_big_text_content.anchoredPosition;
   textcontent_place.y = textcontent_place.y - UpDownAxisValue * 20f;
   rct_big_text_content.anchoredPosition = textcontent_place;
  }
  else if (UpDownAxisValue < 0f)
  {
   butNo = -(UpDownAxisValue * 0.2f);
   colorb.a = butNo;

   img_big_text.color = colorb;

   textcontent_place = rct_big_text_content.anchoredPosition;
   textcontent_place.y = textcontent_place.y - UpDownAxisValue * 20f;
   rct_big_text_content.anchoredPosition = textcontent_place;
  }
  else if (UpDownAxisValue2 > 0)
  {
   butNo = UpDownAxisValue2 * 0.1f;
   colorb.a = butNo;

   img_big_text.color = colorb;

   textcontent_place = rct_big_text_content.anchoredPosition;
   textcontent_place.y = textcontent_place.y - UpDownAxisValue2 * 20f;
   rct_big_text_content.anchoredPosition = textcontent_place;
  }
  else if (UpDownAxisValue2 < 0)
  {
   butNo = -(UpDownAxisValue2 * 0.1f);
   colorb.a = butNo;

   img_big_text.color = colorb;

   textcontent_place = rct_big_text_content.anchoredPosition;
   textcontent_place.y = textcontent_place.y - UpDownAxisValue2 * 20f;
   rct_big_text_content.anchoredPosition = textcontent_place;
  }

  if (UpDownAxisValue == 0f && UpDownAxisValue2 == 0f && colorb.a != 0f)
  {
   colorb.a = 0.0f;
   img_big_text.color = colorb;
  }

 }

 /// <summary>
 /// Acts only while dialogue_open is 1 and nothing is animating. Axis moves are throttled by
 /// AXIS_FREEZE_DELAY with vertical taking priority; Return or joystick button 0 sends confirm (10)
 /// and Escape sends cancel (11) on every key press, outside the throttle.
 /// </summary>
 void Update()
 {
  if (globals.dialogue_open == 1 && !movingnow)
  {
   if (show_privacy_policy == 0)
   {
    float tim = Time.realtimeSinceStartup;

    if (tim > waituntil)
    {
     // joystick
     float UpDownAxisValue = Input.GetAxis("Vertical");
     float LeftRghtAxisValue = Input.GetAxis("Horizontal");

     if (UpDownAxisValue > 0.1f)
     {
      myTouchJoystick(1);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (UpDownAxisValue < -0.1f)
     {
      myTouchJoystick(2);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (LeftRghtAxisValue > 0.1f)
     {
      myTouchJoystick(4);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (LeftRghtAxisValue < -0.1f)
     {
      myTouchJoystick(3);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
    }

    if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
    {
     myTouchJoystick(10);
    }
    else if (Input.GetKeyDown(KeyCode.Escape))
    {
     myTouchJoystick(11);
    }
   }
   else if (show_privacy_policy == 1)
   {
    // Sampled every frame, outside the throttle, because MovingScrollerNow scrolls continuously.
    UpDownAxisValue = Input.GetAxis("Vertical");

    float tim = Time.realtimeSinceStartup;

    if (tim > waituntil)
    {
     // joystick
     float UpDownAxisValue = Input.GetAxis("Vertical");
     float LeftRghtAxisValue = Input.GetAxis("Horizontal");

     // Vertical input only starts the delay here; it does not move the button cursor.
     if (UpDownAxisValue > 0.1f)
     {
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (UpDownAxisValue < -0.1f)
     {
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (LeftRghtAxisValue > 0.1f)
     {
      myTouchJoystick(4);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
     else if (LeftRghtAxisValue < -0.1f)
     {
      myTouchJoystick(3);
      waituntil = tim + AXIS_FREEZE_DELAY;
     }
    }

    if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
    {
     myTouchJoystick(10);
    }
    else if (Input.GetKeyDown(KeyCode.Escape))
    {
     myTouchJoystick(11);
    }

    // Checked again because a confirm or cancel above may have started a sequence this frame.
    if (!movingnow)
    {
     MovingScrollerNow();
    }
   }
  }
 }
}
