/*
 * Runs a results panel inside an animated hand dialog: fifteen numbered buttons, an email-export
 * button and an exit button. prepare_Outcome marks each number on or off from
 * Cfunctions_testing.finished_Test, counts the finished ones and shows a summary text. Clicking a
 * number fades the text out, swaps in that number's text (or the summary again if the same number
 * is clicked twice) and fades it back in. Touch, mouse and joystick/keyboard input all pass
 * through SelectButton and the Click methods; globals.GL_INPUT (0 is joystick mode) and
 * globals.joystickno track the input mode and the highlighted control. The private movingnow flag
 * blocks input while a press, fade or leave sequence runs, and Update reads input only while
 * globals.dialogue_open is 50.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using UnityEngine.UI;

public class hand_outcome : MonoBehaviour {

	/// <summary>
	/// Scaled together with the exit button in Awake, so both keep the same size for each GUI size.
	/// </summary>
	public RectTransform main_email_butt;
	/// <summary>
	/// Only its font size is touched here, chosen in Awake from globals.GL_GUISIZE.
	/// </summary>
	public TextMeshProUGUI scroller_intext;
	public GameObject Canvas;
	public app_0_main Capp_0_main;

	public Animator CAnimator;

	public GameObject mouse1;
	public GameObject mouse2;

	public RectTransform rect_card;

	public CanvasGroup cvg_all;
	public Image img_back;
	/// <summary>
	/// Text is shown by writing a string to its code field and then calling SetText;
	/// prepare_OutcomeCo, ClickButtonNoDissapear and the re-click path all use that same two-step
	/// order.
	/// </summary>
	public languageSet lng_big_text;
	/// <summary>
	/// ReturnEmailMessage reads this component's current text, not the code string given to
	/// lng_big_text, so the email body matches what is on screen.
	/// </summary>
	public TextMeshProUGUI txt_big_text;
	/// <summary>
	/// Set to 1 after each text change when globals.players is 1 or less, so a new text starts from
	/// the same scroll position.
	/// </summary>
	public Scrollbar scr_big_text;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_wrong;
	public AudioSource sound_slide;
	public AudioSource sound_rechnormal;
	public AudioSource sound_click;

	/// <summary>
	/// The spot_ transforms are only used for their world position, which SelectButton passes to
	/// Capp_0_main.SetCursorPosition to place the joystick cursor.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_email;
	public RectTransform spot_no1;
	public RectTransform spot_no2;
	public RectTransform spot_no3;
	public RectTransform spot_no4;
	public RectTransform spot_no5;
	public RectTransform spot_no6;
	public RectTransform spot_no7;
	public RectTransform spot_no8;
	public RectTransform spot_no9;
	public RectTransform spot_no10;
	public RectTransform spot_no11;
	public RectTransform spot_no12;
	public RectTransform spot_no13;
	public RectTransform spot_no14;
	public RectTransform spot_no15;

	public Image img_button_exit;
	public Image img_button_email;
	/// <summary>
	/// The three tint states for every button: normal when idle, selected when hovered or
	/// highlighted by joystick, pressed for the short moment after a click.
	/// </summary>
	public Color but_normal;
	public Color but_selected;
	public Color but_pressed;
	/// <summary>
	/// Tinted with colorb by MovingScrollerNow, so its alpha follows how hard the vertical axis is
	/// pushed.
	/// </summary>
	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;

	public input_emails_internet Cinput_emails_internet;

	public Image im_no1;
	public Image im_no2;
	public Image im_no3;
	public Image im_no4;
	public Image im_no5;
	public Image im_no6;
	public Image im_no7;
	public Image im_no8;
	public Image im_no9;
	public Image im_no10;
	public Image im_no11;
	public Image im_no12;
	public Image im_no13;
	public Image im_no14;
	public Image im_no15;
	/// <summary>
	/// Sprites that mark a number as finished (button_on) or not (button_off); set once per
	/// prepare_Outcome.
	/// </summary>
	public Sprite button_off;
	public Sprite button_on;

	public functions_testing Cfunctions_testing;

	/// <summary>
	/// Moved onto the clicked number's anchored position and shown while that number's text is
	/// open; hidden on re-click, exit and SelectButton(0).
	/// </summary>
	public RectTransform back_button;

	/// <summary>
	/// Its alpha is tweened to 0 and back to 1 around each text swap, so the change of text happens
	/// while it is invisible.
	/// </summary>
	public CanvasGroup canvas_text;
	public CanvasGroup canvas_hand;

	/// <summary>
	/// True from the start of a click or prepare_Outcome until its sequence ends; the Touch_
	/// handlers and Update ignore input while it is set, so sequences cannot overlap.
	/// </summary>
	private bool movingnow;
	/// <summary>
	/// Yellow with zero alpha; MovingScrollerNow changes only its alpha before copying it to
	/// img_big_text.
	/// </summary>
	private Color colorb = new Color(1.0f, 1.0f, 0.0f, 0.0f);
	/// <summary>
	/// Vertical axis sampled by Update each frame it runs, then used by MovingScrollerNow to scroll
	/// the text.
	/// </summary>
	private float UpDownAxisValue;
	private float UpDownAxisValue2;
	/// <summary>
	/// Holds the alpha computed from the axis before it is written to colorb.
	/// </summary>
	private float butNo;

	/// <summary>
	/// Count of numbers whose buttonactive flag is 1, so it ranges from 0 to 15; shown in the
	/// summary and in the email subject.
	/// </summary>
	private int tests_completed;
	/// <summary>
	/// Each buttonactive flag is 1 when finished_Test returned 1 for that number and 0 otherwise;
	/// they are summed, so no other values may be stored.
	/// </summary>
	private int buttonactive1;
	private int buttonactive2;
	private int buttonactive3;
	private int buttonactive4;
	private int buttonactive5;
	private int buttonactive6;
	private int buttonactive7;
	private int buttonactive8;
	private int buttonactive9;
	private int buttonactive10;
	private int buttonactive11;
	private int buttonactive12;
	private int buttonactive13;
	private int buttonactive14;
	private int buttonactive15;

	/// <summary>
	/// clickedNumber is the number the running click sequence acts on; isatNumber is the number
	/// whose text is open, with 0 meaning the summary is shown.
	/// </summary>
	private int clickedNumber;
	private int isatNumber;
	
	/// <summary>
	/// Real-time moment before which another horizontal step is ignored; compared with
	/// Time.realtimeSinceStartup, so it is not affected by time scale.
	/// </summary>
	private float waituntil;
	
	private Vector2 textcontent_place = new Vector2(0, 0);
	/// <summary>
	/// Example: a stick held right at time 10.0 moves one step, and the next step can only come
	/// after 10.3.
	/// </summary>
	float AXIS_FREEZE_DELAY = 0.3f;//seconds
	
	/// <summary>
	/// Calls the given method after the delay; WaitForSeconds uses scaled time, unlike the
	/// real-time axis throttle in Update.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method){
		yield return new WaitForSeconds(time);
		method();
	}
	private delegate void DelayedMethod();
	
	/// <summary>
	/// Leaves joystick mode (0) for mode 2 unless on Android TV, clearing every highlight and
	/// hiding back_button through SelectButton(0). Because GL_INPUT is no longer 0 afterwards,
	/// further calls do nothing until Activated_Joystick switches back.
	/// </summary>
	public void Event_LoseJoystick(){
		if(globals.GL_INPUT==0 && globals.is_android_tv==0){
			globals.GL_INPUT = 2;  
			SelectButton(0);
			if(globals.sound_mute == 0){sound_click.Play();}
			Capp_0_main.Event_LoseJoystickTrails();
		}
	}
	
	/// <summary>
	/// The pointer handlers only tint: Enter first leaves joystick mode and then highlights, Exit
	/// restores normal, and click shows pressed with a sound. The actual exit and export are
	/// started by Touch_ClickExit and Touch_ClickExportEmail.
	/// </summary>
	public void Event_Exit_Enter(){
		Event_LoseJoystick();
		img_button_exit.color = but_selected;
	}
	public void Event_Exit_Exit(){
		img_button_exit.color = but_normal;
	}
	public void Event_Exit_click(){
		if(globals.sound_mute == 0){sound_click.Play();}
		img_button_exit.color = but_pressed;
	}
	public void Event_Export_Enter(){
		Event_LoseJoystick();
		img_button_email.color = but_selected;
	}
	public void Event_Export_Exit(){
		img_button_email.color = but_normal;
	}
	public void Event_Export_click(){
		if(globals.sound_mute == 0){sound_click.Play();}
		img_button_email.color = but_pressed;
	}

		
	/// <summary>
	/// Values outside 1 to 15 change no tint, though joystick mode is still left.
	/// </summary>
	public void Event_Number_Enter(int whichnumber){
		Event_LoseJoystick();
		if(whichnumber==1){im_no1.color = but_selected;}
		if(whichnumber==2){im_no2.color = but_selected;}
		if(whichnumber==3){im_no3.color = but_selected;}
		if(whichnumber==4){im_no4.color = but_selected;}
		if(whichnumber==5){im_no5.color = but_selected;}
		if(whichnumber==6){im_no6.color = but_selected;}
		if(whichnumber==7){im_no7.color = but_selected;}
		if(whichnumber==8){im_no8.color = but_selected;}
		if(whichnumber==9){im_no9.color = but_selected;}
		if(whichnumber==10){im_no10.color = but_selected;}
		if(whichnumber==11){im_no11.color = but_selected;}
		if(whichnumber==12){im_no12.color = but_selected;}
		if(whichnumber==13){im_no13.color = but_selected;}
		if(whichnumber==14){im_no14.color = but_selected;}
		if(whichnumber==15){im_no15.color = but_selected;}
	}
	/// <summary>
	/// Restores only the button that was left; other highlights stay as they are.
	/// </summary>
	public void Event_Number_Exit(int whichnumber){
		if(whichnumber==1){im_no1.color = but_normal;}
		if(whichnumber==2){im_no2.color = but_normal;}
		if(whichnumber==3){im_no3.color = but_normal;}
		if(whichnumber==4){im_no4.color = but_normal;}
		if(whichnumber==5){im_no5.color = but_normal;}
		if(whichnumber==6){im_no6.color = but_normal;}
		if(whichnumber==7){im_no7.color = but_normal;}
		if(whichnumber==8){im_no8.color = but_normal;}
		if(whichnumber==9){im_no9.color = but_normal;}
		if(whichnumber==10){im_no10.color = but_normal;}
		if(whichnumber==11){im_no11.color = but_normal;}
		if(whichnumber==12){im_no12.color = but_normal;}
		if(whichnumber==13){im_no13.color = but_normal;}
		if(whichnumber==14){im_no14.color = but_normal;}
		if(whichnumber==15){im_no15.color = but_normal;}
	}
	/// <summary>
	/// Only tints and plays a sound; the text change comes from Touch_ClickButtonNo.
	/// </summary>
	public void Event_Number_click(int whichnumber){
		if(globals.sound_mute == 0){sound_click.Play();}
		if(whichnumber==1){im_no1.color = but_pressed;}
		if(whichnumber==2){im_no2.color = but_pressed;}
		if(whichnumber==3){im_no3.color = but_pressed;}
		if(whichnumber==4){im_no4.color = but_pressed;}
		if(whichnumber==5){im_no5.color = but_pressed;}
		if(whichnumber==6){im_no6.color = but_pressed;}
		if(whichnumber==7){im_no7.color = but_pressed;}
		if(whichnumber==8){im_no8.color = but_pressed;}
		if(whichnumber==9){im_no9.color = but_pressed;}
		if(whichnumber==10){im_no10.color = but_pressed;}
		if(whichnumber==11){im_no11.color = but_pressed;}
		if(whichnumber==12){im_no12.color = but_pressed;}
		if(whichnumber==13){im_no13.color = but_pressed;}
		if(whichnumber==14){im_no14.color = but_pressed;}
		if(whichnumber==15){im_no15.color = but_pressed;}
	}
	
	
	public void Activated_Touch(){
		Event_LoseJoystick();
	}
	/// <summary>
	/// Switches back to joystick mode and puts the cursor on the exit button (21); not on Android
	/// TV, where GL_INPUT stays as it is.
	/// </summary>
	private void Activated_Joystick(){
		if(globals.GL_INPUT!=0 && globals.is_android_tv==0){
			globals.GL_INPUT = 0;
			SelectButton(21);
		}
	}

	/// <summary>
	/// Writes 1 into indexes 0 to 154, so 155 entries; globals.user0_answers must hold at least
	/// that many or the loop throws IndexOutOfRangeException.
	/// </summary>
	public void FakeResults(){
		for(int i=0; i<=154; i++){
			globals.user0_answers[i] = 1;
		}
	}
	/// <summary>
	/// Only GUI sizes 1 and 2 change the layout; any other value keeps what the scene set.
	/// </summary>
	void Awake () {
		if(globals.GL_GUISIZE == 1){
			scroller_intext.fontSize = 38;
			img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f,0.4f,1f);
			main_email_butt.localScale = new Vector3(0.4f,0.4f,1f);
			// anchoredPosition is a Vector2, so the z of this Vector3 is dropped by the implicit
			// conversion.
			img_button_exit.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(250.0f,180.0f,1f);
		}
		else if(globals.GL_GUISIZE == 2){ //if... big
			scroller_intext.fontSize = 46;
			img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f,0.45f,1f);
			main_email_butt.localScale = new Vector3(0.45f,0.45f,1f);
			img_button_exit.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(260.0f,180.0f,1f);
		}		
	}

	public void PlaySlide(){
		if(globals.sound_mute == 0){sound_slide.Play();}
	}
	void Start () {
	}
	
	/// <summary>
	/// Ends the opening: dialogue_open 50 and movingnow false let Update read input again; in
	/// joystick mode the cursor starts on the exit button.
	/// </summary>
	private void SelectInitialButton(){
		//cursor is set to Exit, if... joystick.
		if(globals.GL_INPUT==0){SelectButton(21);}
		globals.dialogue_open = 50;
		movingnow = false; //dialogue is completely open
	}
	
	/// <summary>
	/// The open sequence is StartComeIn, MiddleComingIn, FinishComingIn, each firing the next
	/// animator trigger; only the last one calls SelectInitialButton and re-enables input.
	/// </summary>
	public void StartComeIn(){
		CAnimator.SetTrigger("comein");
	}
	public void MiddleComingIn(){
		CAnimator.SetTrigger("hand_open"); 
	}
	public void FinishComingIn(){
		CAnimator.SetTrigger("hand_moving"); 
		SelectInitialButton();
	}
	/// <summary>
	/// The leave sequence is StartLeave, MiddleLeave, FinishLeave; ClickExit2 starts it with
	/// movingnow still true.
	/// </summary>
	public void MiddleLeave(){
		CAnimator.SetTrigger("hand_close");
	}
	public void StartLeave(){
		CAnimator.SetTrigger("leave");
	}
	/// <summary>
	/// Deactivating the object stops its coroutines, but the rest of this method still runs; it
	/// hands focus back to Capp_0_main with joystickno 5, and in joystick mode it also calls
	/// ChooseButton(5).
	/// </summary>
	public void FinishLeave(){
		gameObject.SetActive(false);
		globals.dialogue_open = 0;
		globals.joystickno = 5;
		if(globals.GL_INPUT==0){Capp_0_main.ChooseButton(5);}
		Capp_0_main.ReturnFromResults();
		movingnow = false;
	}
	
	/// <summary>
	/// Ignored while a sequence runs. On Android TV the cursor first jumps to the tapped number so
	/// joystick state matches; elsewhere a tap leaves joystick mode before clicking.
	/// </summary>
	public void Touch_ClickButtonNo(int tnumber){
		if(!movingnow){
			if(globals.is_android_tv==1){
				SelectButton(tnumber);
				ClickButtonNo(tnumber);
			}
			else{
				Activated_Touch();
				ClickButtonNo(tnumber);
			}
		}
	}
	/// <summary>
	/// The click sequence runs: pressed tint, 0.1 s wait, selected tint and a 0.1 s fade-out, text
	/// swap, 0.1 s wait, a 0.1 s fade-in, then movingnow false, so about 0.4 s in all.
	/// </summary>
	public void ClickButtonNo(int number){
		if(globals.sound_mute == 0){sound_ok.Play();}
		movingnow = true;
		clickedNumber = number;
		if(clickedNumber==1){im_no1.color = but_pressed;}
		if(clickedNumber==2){im_no2.color = but_pressed;}
		if(clickedNumber==3){im_no3.color = but_pressed;}
		if(clickedNumber==4){im_no4.color = but_pressed;}
		if(clickedNumber==5){im_no5.color = but_pressed;}
		if(clickedNumber==6){im_no6.color = but_pressed;}
		if(clickedNumber==7){im_no7.color = but_pressed;}
		if(clickedNumber==8){im_no8.color = but_pressed;}
		if(clickedNumber==9){im_no9.color = but_pressed;}
		if(clickedNumber==10){im_no10.color = but_pressed;}
		if(clickedNumber==11){im_no11.color = but_pressed;}
		if(clickedNumber==12){im_no12.color = but_pressed;}
		if(clickedNumber==13){im_no13.color = but_pressed;}
		if(clickedNumber==14){im_no14.color = but_pressed;}
		if(clickedNumber==15){im_no15.color = but_pressed;}
		StartCoroutine(WaitAndDo(0.1f, ClickButtonNo2));
	}
	
	/// <summary>
	/// The tween starts from the current alpha, so a panel that is already partly faded still ends
	/// at 0 after 0.1 s.
	/// </summary>
	private void ClickButtonNo2(){
		if(clickedNumber==1){im_no1.color = but_selected;}
		if(clickedNumber==2){im_no2.color = but_selected;}
		if(clickedNumber==3){im_no3.color = but_selected;}
		if(clickedNumber==4){im_no4.color = but_selected;}
		if(clickedNumber==5){im_no5.color = but_selected;}
		if(clickedNumber==6){im_no6.color = but_selected;}
		if(clickedNumber==7){im_no7.color = but_selected;}
		if(clickedNumber==8){im_no8.color = but_selected;}
		if(clickedNumber==9){im_no9.color = but_selected;}
		if(clickedNumber==10){im_no10.color = but_selected;}
		if(clickedNumber==11){im_no11.color = but_selected;}
		if(clickedNumber==12){im_no12.color = but_selected;}
		if(clickedNumber==13){im_no13.color = but_selected;}
		if(clickedNumber==14){im_no14.color = but_selected;}
		if(clickedNumber==15){im_no15.color = but_selected;}
		LeanTween.value(canvas_text.gameObject, canvas_text.alpha, 0f, 0.1f).setOnUpdate((float val) => {canvas_text.alpha = val;}).setEase(LeanTweenType.easeInOutSine).setOnComplete(ClickButtonNoDissapear); 
	}
	/// <summary>
	/// Acts as a toggle. Example: with isatNumber 0, clicking 4 moves back_button onto button 4,
	/// fires "no4", shows the text for 4 and sets isatNumber to 4. Clicking 4 again hides
	/// back_button, fires "no0", shows the summary and resets isatNumber to 0. Clicking 7 while at
	/// 4 goes straight to 7.
	/// </summary>
	private void ClickButtonNoDissapear(){
		if(isatNumber==clickedNumber){ //clicked on the same button again...
			back_button.gameObject.SetActive(false);
			CAnimator.SetTrigger("no0");
			// TextForAll uses the tests_completed value that prepare_OutcomeCo last computed.
			lng_big_text.code = TextForAll();
			lng_big_text.SetText();
			isatNumber = 0;
		}
		else{
			if(clickedNumber==1){back_button.anchoredPosition = im_no1.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==2){back_button.anchoredPosition = im_no2.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==3){back_button.anchoredPosition = im_no3.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==4){back_button.anchoredPosition = im_no4.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==5){back_button.anchoredPosition = im_no5.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==6){back_button.anchoredPosition = im_no6.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==7){back_button.anchoredPosition = im_no7.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==8){back_button.anchoredPosition = im_no8.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==9){back_button.anchoredPosition = im_no9.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==10){back_button.anchoredPosition = im_no10.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==11){back_button.anchoredPosition = im_no11.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==12){back_button.anchoredPosition = im_no12.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==13){back_button.anchoredPosition = im_no13.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==14){back_button.anchoredPosition = im_no14.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			if(clickedNumber==15){back_button.anchoredPosition = im_no15.gameObject.GetComponent<RectTransform>().anchoredPosition;}
			// back_button is placed before it is shown, so it never appears at its old spot.
			back_button.gameObject.SetActive(true);
			// An else-if chain, so at most one animator trigger fires per click.
			if(clickedNumber==1){CAnimator.SetTrigger("no1");}
			else if(clickedNumber==2){CAnimator.SetTrigger("no2");}
			else if(clickedNumber==3){CAnimator.SetTrigger("no3");}
			else if(clickedNumber==4){CAnimator.SetTrigger("no4");}
			else if(clickedNumber==5){CAnimator.SetTrigger("no5");}
			else if(clickedNumber==6){CAnimator.SetTrigger("no6");}
			else if(clickedNumber==7){CAnimator.SetTrigger("no7");}
			else if(clickedNumber==8){CAnimator.SetTrigger("no8");}
			else if(clickedNumber==9){CAnimator.SetTrigger("no9");}
			else if(clickedNumber==10){CAnimator.SetTrigger("no10");}
			else if(clickedNumber==11){CAnimator.SetTrigger("no11");}
			else if(clickedNumber==12){CAnimator.SetTrigger("no12");}
			else if(clickedNumber==13){CAnimator.SetTrigger("no13");}
			else if(clickedNumber==14){CAnimator.SetTrigger("no14");}
			else if(clickedNumber==15){CAnimator.SetTrigger("no15");}
			// The text for one number comes from Cfunctions_testing.SetResultsText, and isatNumber
			// records it so the next click on the same number can toggle back.
			string TheText = Cfunctions_testing.SetResultsText(clickedNumber);
			lng_big_text.code = TheText;
			lng_big_text.SetText();
			isatNumber = clickedNumber;
		}
		// The text is swapped while canvas_text is at alpha 0; the short wait comes before the
		// fade-in starts.
		StartCoroutine(WaitAndDo(0.1f, ClickButtonNoDissapearLater));
	}
	/// <summary>
	/// The scrollbar is reset before the fade-in, so the new text appears already at that position.
	/// </summary>
	private void ClickButtonNoDissapearLater(){
		if(globals.players<=1){//single player
			scr_big_text.value = 1f;
		}
		LeanTween.value(canvas_text.gameObject, canvas_text.alpha, 1f, 0.1f).setOnUpdate((float val) => {canvas_text.alpha = val;}).setEase(LeanTweenType.easeInOutSine).setOnComplete(ClickButtonNoAppeared); 
	}
	/// <summary>
	/// End of the click sequence; only here does input open again after a number click.
	/// </summary>
	private void ClickButtonNoAppeared(){
		movingnow = false;
	}
	
	/// <summary>
	/// Chooses the language component on the object named Game from globals.language, with 0 and 1
	/// both using English, and loads its main text 20. Any other language value loads no text, and
	/// only the count is appended. Example: 7 tests completed gives the loaded text followed by "
	/// 7/15.".
	/// </summary>
	private string ReturnTestCompleted(){
		string This_string = string.Empty;
		if(globals.language == 0 || globals.language== 1){
			language_english Clanguages = GameObject.Find("Game").GetComponent<language_english>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 2){
			language_greek Clanguages = GameObject.Find("Game").GetComponent<language_greek>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 3){
			language_german Clanguages = GameObject.Find("Game").GetComponent<language_german>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 4){
			language_french Clanguages = GameObject.Find("Game").GetComponent<language_french>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 5){
			language_spanish Clanguages = GameObject.Find("Game").GetComponent<language_spanish>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 6){
			language_italian Clanguages = GameObject.Find("Game").GetComponent<language_italian>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 7){
			language_portuguese Clanguages = GameObject.Find("Game").GetComponent<language_portuguese>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		else if(globals.language == 8){
			language_russian Clanguages = GameObject.Find("Game").GetComponent<language_russian>();
			This_string = Clanguages.LoadTextMain(20);			
		}
		This_string += " ";
		This_string += tests_completed.ToString();
		This_string += "/15.";
		return This_string;
	}
	
	/// <summary>
	/// players 0 is raised to 1 so the later single-player checks apply. movingnow true and
	/// dialogue_open 50 keep Update idle until FinishComingIn clears movingnow; the coroutine is
	/// started by name.
	/// </summary>
	public void prepare_Outcome(){
		if(globals.players==0){globals.players = 1;}
		movingnow = true;
		globals.dialogue_open = 50;
		StartCoroutine("prepare_OutcomeCo");
	}
	/// <summary>
	/// Builds the summary from marker tokens joined with &lt;br&gt; breaks, the name from
	/// GetKartelaName and the count. Example: 9 finished tests puts "9/15." after the third token.
	/// </summary>
	public string TextForAll(){
		string stringx = "<size=50>※200|8※</size>";
		stringx += "<br><br>";
		stringx +="※200|35※: " + Capp_0_main.GetKartelaName() + ".";
		stringx +="<br>";
		stringx +="※200|20※";
		stringx += " ";
		stringx += tests_completed.ToString();
		stringx += "/15.";
		stringx += "<br><br>";
		stringx +="※200|21";
		return stringx;
	}
	/// <summary>
	/// There is only one yield, at the very end, so all of this runs inside the StartCoroutine call
	/// in prepare_Outcome before it returns.
	/// </summary>
	private IEnumerator prepare_OutcomeCo(){
		back_button.gameObject.SetActive(false);
		// All flags are reset first, so numbers finished on an earlier opening but not now turn
		// off.
		tests_completed = 0;
		buttonactive1 = 0;
		buttonactive2 = 0;
		buttonactive3 = 0;
		buttonactive4 = 0;
		buttonactive5 = 0;
		buttonactive6 = 0;
		buttonactive7 = 0;
		buttonactive8 = 0;
		buttonactive9 = 0;
		buttonactive10 = 0;
		buttonactive11 = 0;
		buttonactive12 = 0;
		buttonactive13 = 0;
		buttonactive14 = 0;
		buttonactive15 = 0;
		// Only a return value of exactly 1 counts as finished; any other value leaves the flag at
		// 0.
		if(Cfunctions_testing.finished_Test(1)==1){buttonactive1 = 1;}
		if(Cfunctions_testing.finished_Test(2)==1){buttonactive2 = 1;}
		if(Cfunctions_testing.finished_Test(3)==1){buttonactive3 = 1;}
		if(Cfunctions_testing.finished_Test(4)==1){buttonactive4 = 1;}
		if(Cfunctions_testing.finished_Test(5)==1){buttonactive5 = 1;}
		if(Cfunctions_testing.finished_Test(6)==1){buttonactive6 = 1;}
		if(Cfunctions_testing.finished_Test(7)==1){buttonactive7 = 1;}
		if(Cfunctions_testing.finished_Test(8)==1){buttonactive8 = 1;}
		if(Cfunctions_testing.finished_Test(9)==1){buttonactive9 = 1;}
		if(Cfunctions_testing.finished_Test(10)==1){buttonactive10 = 1;}
		if(Cfunctions_testing.finished_Test(11)==1){buttonactive11 = 1;}
		if(Cfunctions_testing.finished_Test(12)==1){buttonactive12 = 1;}
		if(Cfunctions_testing.finished_Test(13)==1){buttonactive13 = 1;}
		if(Cfunctions_testing.finished_Test(14)==1){buttonactive14 = 1;}
		if(Cfunctions_testing.finished_Test(15)==1){buttonactive15 = 1;}
		
		// The sprite shows finished or not, while tints from but_* show hover and press, so the
		// two do not interfere.
		if(buttonactive1==1){im_no1.sprite = button_on;}
		else{im_no1.sprite = button_off;}
		if(buttonactive2==1){im_no2.sprite = button_on;}
		else{im_no2.sprite = button_off;}
		if(buttonactive3==1){im_no3.sprite = button_on;}
		else{im_no3.sprite = button_off;}
		if(buttonactive4==1){im_no4.sprite = button_on;}
		else{im_no4.sprite = button_off;}
		if(buttonactive5==1){im_no5.sprite = button_on;}
		else{im_no5.sprite = button_off;}
		if(buttonactive6==1){im_no6.sprite = button_on;}
		else{im_no6.sprite = button_off;}
		if(buttonactive7==1){im_no7.sprite = button_on;}
		else{im_no7.sprite = button_off;}
		if(buttonactive8==1){im_no8.sprite = button_on;}
		else{im_no8.sprite = button_off;}
		if(buttonactive9==1){im_no9.sprite = button_on;}
		else{im_no9.sprite = button_off;}
		if(buttonactive10==1){im_no10.sprite = button_on;}
		else{im_no10.sprite = button_off;}
		if(buttonactive11==1){im_no11.sprite = button_on;}
		else{im_no11.sprite = button_off;}
		if(buttonactive12==1){im_no12.sprite = button_on;}
		else{im_no12.sprite = button_off;}
		if(buttonactive13==1){im_no13.sprite = button_on;}
		else{im_no13.sprite = button_off;}
		if(buttonactive14==1){im_no14.sprite = button_on;}
		else{im_no14.sprite = button_off;}
		if(buttonactive15==1){im_no15.sprite = button_on;}
		else{im_no15.sprite = button_off;}
		// Example: if only tests 1, 2 and 5 are finished, the sum is 3 and the summary shows 3/15.
		tests_completed = buttonactive1 + buttonactive2 + buttonactive3 + buttonactive4 + buttonactive5 + buttonactive6 + buttonactive7 + buttonactive8 + buttonactive9 + buttonactive10 + buttonactive11 + buttonactive12 + buttonactive13 + buttonactive14 + buttonactive15;
		
		// The summary is set after tests_completed is summed, so it shows the new count.
		lng_big_text.code = TextForAll();
		lng_big_text.SetText();
		if(globals.players<=1){ //single player
			scr_big_text.value = 1f;
		}
		yield return null;
	}
	
	/// <summary>
	/// Codes are 1 to 15 for the numbers, 20 for email and 21 for exit; each moves the cursor,
	/// plays the select sound, highlights only that control and stores the code in
	/// globals.joystickno. Code 0 clears all highlights and hides back_button without moving the
	/// cursor or making a sound, and leaves joystickno as it is; other values do nothing.
	/// </summary>
	private void SelectButton(int which){
		if(which>=1 && which<=15){
			if(which==1){Capp_0_main.SetCursorPosition(spot_no1.position);}
			else if(which==2){Capp_0_main.SetCursorPosition(spot_no2.position);}
			else if(which==3){Capp_0_main.SetCursorPosition(spot_no3.position);}
			else if(which==4){Capp_0_main.SetCursorPosition(spot_no4.position);}
			else if(which==5){Capp_0_main.SetCursorPosition(spot_no5.position);}
			else if(which==6){Capp_0_main.SetCursorPosition(spot_no6.position);}
			else if(which==7){Capp_0_main.SetCursorPosition(spot_no7.position);}
			else if(which==8){Capp_0_main.SetCursorPosition(spot_no8.position);}
			else if(which==9){Capp_0_main.SetCursorPosition(spot_no9.position);}
			else if(which==10){Capp_0_main.SetCursorPosition(spot_no10.position);}
			else if(which==11){Capp_0_main.SetCursorPosition(spot_no11.position);}
			else if(which==12){Capp_0_main.SetCursorPosition(spot_no12.position);}
			else if(which==13){Capp_0_main.SetCursorPosition(spot_no13.position);}
			else if(which==14){Capp_0_main.SetCursorPosition(spot_no14.position);}
			else if(which==15){Capp_0_main.SetCursorPosition(spot_no15.position);}
			// The sound plays for every step, including a move onto the button already selected.
			if(globals.sound_mute == 0){sound_select.Play();}
			//numbers
			if(which==1){im_no1.color = but_selected;}
			else{im_no1.color = but_normal;}
			if(which==2){im_no2.color = but_selected;}
			else{im_no2.color = but_normal;}
			if(which==3){im_no3.color = but_selected;}
			else{im_no3.color = but_normal;}
			if(which==4){im_no4.color = but_selected;}
			else{im_no4.color = but_normal;}
			if(which==5){im_no5.color = but_selected;}
			else{im_no5.color = but_normal;}
			if(which==6){im_no6.color = but_selected;}
			else{im_no6.color = but_normal;}
			if(which==7){im_no7.color = but_selected;}
			else{im_no7.color = but_normal;}
			if(which==8){im_no8.color = but_selected;}
			else{im_no8.color = but_normal;}
			if(which==9){im_no9.color = but_selected;}
			else{im_no9.color = but_normal;}
			if(which==10){im_no10.color = but_selected;}
			else{im_no10.color = but_normal;}
			if(which==11){im_no11.color = but_selected;}
			else{im_no11.color = but_normal;}
			if(which==12){im_no12.color = but_selected;}
			else{im_no12.color = but_normal;}
			if(which==13){im_no13.color = but_selected;}
			else{im_no13.color = but_normal;}
			if(which==14){im_no14.color = but_selected;}
			else{im_no14.color = but_normal;}
			if(which==15){im_no15.color = but_selected;}
			else{im_no15.color = but_normal;}
			// Clearing email and exit here keeps exactly one control highlighted.
			img_button_email.color = but_normal;
			img_button_exit.color = but_normal;
			globals.joystickno = which;
		}
		else if(which==20){
			Capp_0_main.SetCursorPosition(spot_button_email.position);
			if(globals.sound_mute == 0){sound_select.Play();}
			//numbers
			im_no1.color = but_normal;
			im_no2.color = but_normal;
			im_no3.color = but_normal;
			im_no4.color = but_normal;
			im_no5.color = but_normal;
			im_no6.color = but_normal;
			im_no7.color = but_normal;
			im_no8.color = but_normal;
			im_no9.color = but_normal;
			im_no10.color = but_normal;
			im_no11.color = but_normal;
			im_no12.color = but_normal;
			im_no13.color = but_normal;
			im_no14.color = but_normal;
			im_no15.color = but_normal;
			img_button_email.color = but_selected;
			img_button_exit.color = but_normal;
			globals.joystickno = 20;
		}
		else if(which==21){
			Capp_0_main.SetCursorPosition(spot_button_exit.position);
			if(globals.sound_mute == 0){sound_select.Play();}
			//numbers
			im_no1.color = but_normal;
			im_no2.color = but_normal;
			im_no3.color = but_normal;
			im_no4.color = but_normal;
			im_no5.color = but_normal;
			im_no6.color = but_normal;
			im_no7.color = but_normal;
			im_no8.color = but_normal;
			im_no9.color = but_normal;
			im_no10.color = but_normal;
			im_no11.color = but_normal;
			im_no12.color = but_normal;
			im_no13.color = but_normal;
			im_no14.color = but_normal;
			im_no15.color = but_normal;
			img_button_email.color = but_normal;
			img_button_exit.color = but_selected;
			globals.joystickno = 21;
		}
		else if(which==0){
			//numbers
			im_no1.color = but_normal;
			im_no2.color = but_normal;
			im_no3.color = but_normal;
			im_no4.color = but_normal;
			im_no5.color = but_normal;
			im_no6.color = but_normal;
			im_no7.color = but_normal;
			im_no8.color = but_normal;
			im_no9.color = but_normal;
			im_no10.color = but_normal;
			im_no11.color = but_normal;
			im_no12.color = but_normal;
			im_no13.color = but_normal;
			im_no14.color = but_normal;
			im_no15.color = but_normal;
			img_button_email.color = but_normal;
			img_button_exit.color = but_normal;
			back_button.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Direction codes are 1 up, 2 down, 3 left, 4 right, 10 enter and 11 escape. Outside joystick
	/// mode the first input only switches modes: Enter is dropped, Escape exits at once, and any
	/// other direction turns joystick mode on without moving.
	/// </summary>
	private void myTouchJoystick(int direction){
		bool goOn = true;
		if(globals.GL_INPUT!=0){ //TV is always 0
			if(direction==10){
					goOn = false;//press enter => dont activate joystick.
			}
			else if(direction==11){
				Touch_ClickExit();
				goOn = false;//escape => exit, dont activate joystick.
			}
			else{
				Activated_Joystick();
				goOn = false;
			}
		}
		
		// Left and right walk a ring 1, 2, ..., 15, 20 (email), 21 (exit), then back to 1. Escape
		// jumps to exit from anywhere, and up and down do nothing.
		if(goOn){
			if(globals.joystickno==1){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(21);}//left
				if(direction==4){SelectButton(2);}//right
				if(direction==10){ClickButtonNo(1);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==2){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(1);}//left
				if(direction==4){SelectButton(3);}//right
				if(direction==10){ClickButtonNo(2);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==3){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(2);}//left
				if(direction==4){SelectButton(4);}//right
				if(direction==10){ClickButtonNo(3);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==4){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(3);}//left
				if(direction==4){SelectButton(5);}//right
				if(direction==10){ClickButtonNo(4);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==5){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(4);}//left
				if(direction==4){SelectButton(6);}//right
				if(direction==10){ClickButtonNo(5);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==6){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(5);}//left
				if(direction==4){SelectButton(7);}//right
				if(direction==10){ClickButtonNo(6);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==7){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(6);}//left
				if(direction==4){SelectButton(8);}//right
				if(direction==10){ClickButtonNo(7);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==8){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(7);}//left
				if(direction==4){SelectButton(9);}//right
				if(direction==10){ClickButtonNo(8);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==9){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(8);}//left
				if(direction==4){SelectButton(10);}//right
				if(direction==10){ClickButtonNo(9);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==10){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(9);}//left
				if(direction==4){SelectButton(11);}//right
				if(direction==10){ClickButtonNo(10);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==11){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(10);}//left
				if(direction==4){SelectButton(12);}//right
				if(direction==10){ClickButtonNo(11);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==12){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(11);}//left
				if(direction==4){SelectButton(13);}//right
				if(direction==10){ClickButtonNo(12);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==13){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(12);}//left
				if(direction==4){SelectButton(14);}//right
				if(direction==10){ClickButtonNo(13);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==14){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(13);}//left
				if(direction==4){SelectButton(15);}//right
				if(direction==10){ClickButtonNo(14);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==15){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(14);}//left
				// Right from the last number goes to the email button, not back to 1.
				if(direction==4){SelectButton(20);}//right
				if(direction==10){ClickButtonNo(15);}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==20){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(15);}//left
				if(direction==4){SelectButton(21);}//right
				// Enter on email starts the export directly, without the movingnow check the touch
				// path makes.
				if(direction==10){ClickExportEmail();}//enter
				if(direction==11){SelectButton(21);}//esc
			}
			else if(globals.joystickno==21){
				if(direction==1){}//up
				if(direction==2){}//down
				if(direction==3){SelectButton(20);}//left
				// Right from exit wraps to the first number, closing the ring.
				if(direction==4){SelectButton(1);}//right
				if(direction==10){ClickExit();}//enter
				// On the exit button both Enter and Escape leave, so pressing Escape twice from
				// any number closes the dialog.
				if(direction==11){ClickExit();}//esc
			}
		}
	}
	
	/// <summary>
	/// Each frame, with the vertical axis at v, the tint alpha becomes |v| * 0.2 and the content y
	/// decreases by v * 20. Example: v = 0.5 gives alpha 0.1 and moves y down 10 units; v = -1
	/// gives alpha 0.2 and moves y up 20. The step is per frame, so scroll speed follows frame
	/// rate.
	/// </summary>
	private void MovingScrollerNow(){ 
			if(UpDownAxisValue>0){
				butNo = UpDownAxisValue * 0.2f;
				colorb.a = butNo;
				img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue * 20f;
				rct_big_text_content.anchoredPosition = textcontent_place;
				
			}
			else if(UpDownAxisValue<0){
				butNo = -(UpDownAxisValue * 0.2f);
				colorb.a = butNo;
				img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue * 20f;
				rct_big_text_content.anchoredPosition = textcontent_place;
			}
			else if(UpDownAxisValue2>0){
				butNo = UpDownAxisValue2 * 0.1f;
				colorb.a = butNo;
				img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue2 * 20f;
				rct_big_text_content.anchoredPosition = textcontent_place;
			}
			else if(UpDownAxisValue2<0){
				butNo = -(UpDownAxisValue2 * 0.1f);
				colorb.a = butNo;
				img_big_text.color = colorb;
				textcontent_place = rct_big_text_content.anchoredPosition;
				textcontent_place.y -= UpDownAxisValue2 * 20f;
				rct_big_text_content.anchoredPosition = textcontent_place;
			}
			// Once both axes are at rest, the tint is hidden; the colorb.a check avoids writing
			// the same color every idle frame.
			if(UpDownAxisValue==0 && UpDownAxisValue2==0 && colorb.a!=0){
				colorb.a = 0;
				img_big_text.color = colorb;
			}
	}
	
	/// <summary>
	/// Same pattern as Touch_ClickButtonNo: ignored while a sequence runs, and the cursor is synced
	/// first on Android TV.
	/// </summary>
	public void Touch_ClickExit(){
		if(!movingnow){
			if(globals.is_android_tv==1){
				SelectButton(21);
				ClickExit();
			}
			else{
				Activated_Touch();
				ClickExit();
			}
		}
	}
	/// <summary>
	/// movingnow stays true from here through the leave animation; only FinishLeave clears it, so
	/// input stays blocked until the dialog is gone.
	/// </summary>
	public void ClickExit(){
		if(globals.sound_mute == 0){sound_ok.Play();}
		movingnow = true;
		img_button_exit.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExit2));
	}
	/// <summary>
	/// MousePositionOut is called only in joystick mode; back_button is hidden before the leave
	/// animation starts.
	/// </summary>
	private void ClickExit2(){
		img_button_exit.color = but_normal;
		if(globals.GL_INPUT==0){Capp_0_main.MousePositionOut();}
		back_button.gameObject.SetActive(false);
		StartLeave();
	}

	/// <summary>
	/// Example: the title, a space, the name from GetKartelaName, ": ", then the completed text
	/// such as " 7/15.".
	/// </summary>
	private string ReturnEmailSubject(){
		string This_string = globals.CL_TITLE + " ";
		This_string += Capp_0_main.GetKartelaName();
		This_string += ": ";
		This_string += ReturnTestCompleted();
		return This_string;
	}
	/// <summary>
	/// The body is the shown text followed by globals.CL_FOOTER, with nothing between them.
	/// </summary>
	private string ReturnEmailMessage(){
		string This_string = string.Empty;
		This_string += txt_big_text.text;
		This_string += globals.CL_FOOTER;
		return This_string;
	}
	/// <summary>
	/// Ignored while a sequence runs; on Android TV the cursor is moved onto the email button
	/// first.
	/// </summary>
	public void Touch_ClickExportEmail(){
		if(!movingnow){
			if(globals.is_android_tv==1){
				SelectButton(20);
				ClickExportEmail();
			}
			else{
				Activated_Touch();
				ClickExportEmail();
			}
		}
	}
	/// <summary>
	/// Same press-then-wait pattern as ClickExit, so the pressed tint shows for 0.1 s before
	/// anything opens.
	/// </summary>
	public void ClickExportEmail(){
		if(globals.sound_mute == 0){sound_ok.Play();}
		movingnow = true;
		img_button_email.color = but_pressed;
		StartCoroutine(WaitAndDo(0.1f, ClickExportEmail2));
	}
	/// <summary>
	/// In joystick mode the button stays selected because the cursor still rests on it; otherwise
	/// it goes back to normal. movingnow is cleared right after the email input opens, with no
	/// animation to wait for.
	/// </summary>
	private void ClickExportEmail2(){
		if(globals.GL_INPUT==0){
			img_button_email.color = but_selected;
		}
		else{
			img_button_email.color = but_normal;
		}
		Cinput_emails_internet.gameObject.SetActive(true);
		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage());
		movingnow = false;
	}

	//TV-Platform Usage, or... Multiple PLatform Usage
	private void Update () {
		// Update runs only while the dialog is fully open and idle. The vertical axis feeds the
		// scroller every frame, while horizontal steps are limited to one per AXIS_FREEZE_DELAY of
		// real time.
		if(globals.dialogue_open==50 && !movingnow){
			UpDownAxisValue = Input.GetAxis("Vertical");
			float time = Time.realtimeSinceStartup;
			if(time>waituntil){
				float updown = Input.GetAxis("Vertical");
				float leftright = Input.GetAxis("Horizontal");
				// Vertical is tested first and only starts the delay, so while the stick pushes up
				// or down, left and right are ignored and the stick just scrolls.
				if(updown>0.1f){
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if(updown<-0.1f){
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if(leftright>0.1f){
					myTouchJoystick(4);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
				else if(leftright<-0.1f){
					myTouchJoystick(3);
					waituntil = time + AXIS_FREEZE_DELAY;
				}
			}
			//Keyboard
			if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)){ //pc & android
				myTouchJoystick(10);
			}
			else if(Input.GetKeyDown(KeyCode.Escape)){ //pc & android
				myTouchJoystick(11);
			}
		}
		// Checked again because myTouchJoystick may have started a click this frame and set
		// movingnow; the scroller then skips this frame.
		if(globals.dialogue_open==50 && !movingnow){
			MovingScrollerNow();
		}
	}
}
