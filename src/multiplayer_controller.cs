/*
 * Runs the multiplayer results screen: a card with an email-export button and an exit button, laid
 * out for the GUI size, over scrollable results content. While globals.dialogue_open is 20 and
 * movingnow is false, Update reads keyboard and joystick input. It either scrolls the content
 * directly or moves a focus index, globals.joystickno, where 1 is the scroller, 2 is email and 3
 * is exit. Touch and pointer handlers switch the input mode to touch and reuse the same click
 * methods. The tags of the card animator's current state ("out", "playing", "in") decide whether a
 * press brings the card in or acts on it. Each click sets movingnow, waits 0.1 s through
 * WaitAndDo, then either hands the exit to Capp_1_tests or opens the email panel with text built
 * from the outcome components.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;

public class multiplayer_controller : MonoBehaviour
{


  /// <summary>
  /// Receives the exit request in ClickExit2 and supplies the bold heading of the email body.
  /// </summary>
  public app_1_tests Capp_1_tests;

  public RectTransform rct_email;
  public RectTransform rct_exit;
  public TextMeshProUGUI text_message;
  public Scrollbar multi_scrollbar;
  /// <summary>
  /// Card animator; the tags of its current state on layer 0 are read everywhere to choose between
  /// sending "comein", "playin" or "leave" and acting on a button.
  /// </summary>
  public Animator canimator;
  /// <summary>
  /// Only receives "leave", in ClickExitFinishOk.
  /// </summary>
  public Animator multiplayer_scroller;
  /// <summary>
  /// A value of exactly 0 here is the scroll position that lets the card be pulled in by touch
  /// (Touch_MovingScrollerNow) or by pushing the stick (MovingScrollerNow).
  /// </summary>
  public Scrollbar big_scrollbar;

	public RectTransform card_box;
  public transitions Ctransitions;
  public GameObject Canvas;
  public Image img_email;
  public Image img_exit;
  public languageSet lng_message;
  public RectTransform spot_email;
  public RectTransform spot_exit;
  /// <summary>
  /// Button tints: normal is unfocused, selected is hovered or joystick-focused, and pressed is
  /// shown during the 0.1 s click delay.
  /// </summary>
  public Color clr_normal;
  public Color clr_selected;
  public Color clr_pressed;
  public AudioSource sound_select;
  public AudioSource sound_ok;
  public AudioSource sound_slide;
  public AudioSource sound_wrong;
  public AudioSource sound_rechnormal;
  public AudioSource sound_click;
  public RectTransform scroll_content;

  public input_emails_internet Cinput_emails_internet;

	/// <summary>
	/// One outcome per player slot; the email code reads only the first globals.players of them,
	/// for counts 2 to 5.
	/// </summary>
	public outcome CoutcomeM1;
	public outcome CoutcomeM2;
	public outcome CoutcomeM3;
	public outcome CoutcomeM4;
	public outcome CoutcomeM5;



  /// <summary>
  /// Scratch vector reused to read scroll_content.anchoredPosition, offset it and write it back.
  /// </summary>
  Vector2 outcome_place = new Vector2(0f , 0f);

  float UpDownAxisValue;
  float UpDownAxisValue2;
	/// <summary>
	/// Real-time seconds during which further axis steps are ignored after one is handled, so a
	/// held stick moves focus once every 0.3 s.
	/// </summary>
	float AXIS_FREEZE_DELAY = 0.3f;
  float LeftRightAxisValue;
  float LeftRightAxisValue2;

  /// <summary>
  /// Frame counter of pushing down while big_scrollbar is at 0: reaching 20 plays the card in,
  /// reaching 40 brings it in; it falls by one per frame otherwise.
  /// </summary>
  float pressure_down;
  /// <summary>
  /// Zero means idle; once the scrollbar reaches 0 it starts at 0.001 and counts up to a 3 second
  /// timeout.
  /// </summary>
  float secondsWaiting;
  /// <summary>
  /// Accumulates time so the scrollbar is sampled every 0.1 s.
  /// </summary>
  float secondsWaiting2;
	float old_scoller_value;
	/// <summary>
	/// Net count of 0.1 s samples in which the scrollbar value changed, floored at 0.
	/// </summary>
	float moving_scoller;
  /// <summary>
  /// Real-time moment before which Update ignores axis steps.
  /// </summary>
  float waituntil;
  /// <summary>
  /// True between a button press and its delayed second stage; Update and the touch handlers ignore
  /// input while it is set.
  /// </summary>
  bool movingnow;

  int timeswait;
  int timeswait2;


  /// <summary>
  /// Only GL_GUISIZE values 1 and 2 change the layout; any other value keeps the sizes set on the
  /// objects.
  /// </summary>
  private void Awake(){
    if(globals.GL_GUISIZE == 1){
      card_box.sizeDelta = new Vector2(1200f,450f);

      text_message.fontSizeMax = (28f * 1.4f);//39.2
      text_message.lineSpacing = -15f;


      rct_email.localScale = new Vector3(0.4f , 0.4f , 1f);
      rct_exit.localScale = new Vector3(0.4f , 0.4f , 1f);
      rct_email.anchoredPosition = new Vector3(-68f , -113f , 1f);
      rct_exit.anchoredPosition = new Vector3(172f , -113f , 1f);


    }else if(globals.GL_GUISIZE == 2){
      card_box.sizeDelta = new Vector2(1380f,450f);

      text_message.fontSizeMax = 45f;
      text_message.lineSpacing = -25f;


      rct_email.localScale = new Vector3(0.45f , 0.45f , 1f);
      rct_exit.localScale = new Vector3(0.45f , 0.45f , 1f);
      rct_email.anchoredPosition = new Vector3(-78f , -113f , 1f);
      rct_exit.anchoredPosition = new Vector3(192f , -113f , 1f);
    }
	}


	// Use this for initialization
	void Start () {

	}


  public void  JustCameOut(){
  }
  public void JustReturned(){
  }

  public void InitController() {
    StartCoroutine("InitControllerCo");

  }

  /// <summary>
  /// The assignments run as soon as the coroutine starts: dialogue_open 20 is the value Update
  /// needs before it reads input, focus goes to the scroller, and movingnow is cleared so a press
  /// left pending cannot block input.
  /// </summary>
  IEnumerator InitControllerCo() {
	globals.dialogue_open = 20;
	globals.joystickno = 1;
	movingnow = false;
	yield return null;
  }



	/// <summary>
	/// Touch path. Every 0.1 s the scrollbar value is compared with the previous sample. When more
	/// than 5 net samples have changed (about 0.6 s of dragging) while the card is "in", the card
	/// is sent back. Reaching value 0 while the card is "out" plays it in and starts a 3 second
	/// timer.
	/// </summary>
	private void Touch_MovingScrollerNow()
	{


		secondsWaiting2 += Time.deltaTime * 1f;

		if (secondsWaiting2 > 0.1f)
		{
			secondsWaiting2 = 0f;
			if (old_scoller_value != big_scrollbar.value)
			{
				moving_scoller += 1f;
			}
			else
			{
				moving_scoller -= 1f;
				if (moving_scoller < 0f)
				{
					moving_scoller = 0f;
				}
			}
			old_scoller_value = big_scrollbar.value;
			if (moving_scoller > 5f)
			{
				moving_scoller = 0f;
				if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in"))
				{
					Touch_ClickBackToScoller();
				}
			}
		}


		// Checking secondsWaiting == 0 allows only one "playin" per timer cycle.
		if (big_scrollbar.value == 0f && secondsWaiting == 0f)
		{
			if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("out"))
			{

				this.canimator.SetTrigger("playin");
				secondsWaiting = 0.001f;


			}
		}



		if (secondsWaiting > 0f)
		{
			secondsWaiting += Time.deltaTime * 1f;
			if (secondsWaiting > 3f)
			{

				secondsWaiting = 0f;
				if (big_scrollbar.value == 0f)
				{
					// Nudges the scrollbar off 0 so the check above does not fire again at once.
					big_scrollbar.value = 0.01f;
				}


				if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("playing"))
				{
					this.canimator.SetTrigger("leave");
				}
			}
		}

	}


	/// <summary>
	/// Joystick path. Each frame the content moves by axis times 20 units, subtracted, so an
	/// up/down value of 0.5 moves y by -10 and -1 moves it by +20. Pushing negative with the
	/// scrollbar at 0 raises pressure_down by one per frame, with no cap.
	/// </summary>
	private void MovingScrollerNow()
	{

		if (UpDownAxisValue > 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.y -= UpDownAxisValue * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}
		else if (UpDownAxisValue < 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.y -= UpDownAxisValue * 20f;
			scroll_content.anchoredPosition = outcome_place;
			if (big_scrollbar.value == 0f)
			{
				pressure_down += 1f;
				// The 40 check comes first, so frames 20 to 39 only play the card in, and frame 40
				// and later bring it in with the exit button focused in joystick mode.
				if (pressure_down >= 40f)
				{

					if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("playing"))
					{
						this.canimator.SetTrigger("comein");
						if (globals.GL_INPUT == 0)
						{
							SetButtons(3);
						}
					}
				}
				else if (pressure_down >= 20f)
				{
					if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("out"))
					{
						this.canimator.SetTrigger("playin");
					}
				}
			}
		}


		if (LeftRightAxisValue > 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.x -= LeftRightAxisValue * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}
		else if (LeftRightAxisValue < 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.x -= LeftRightAxisValue * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}

		// The second axis pair follows the same rules as the first and shares the same
		// pressure_down.
		if (UpDownAxisValue2 > 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.y -= UpDownAxisValue2 * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}
		else if (UpDownAxisValue2 < 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.y -= UpDownAxisValue2 * 20f;
			scroll_content.anchoredPosition = outcome_place;
			if (big_scrollbar.value == 0f)
			{
				pressure_down += 1f;
				if (pressure_down >= 40f)
				{

					if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("playing"))
					{
						this.canimator.SetTrigger("comein");
						if (globals.GL_INPUT == 0)
						{
							SetButtons(3);
						}
					}
				}
				else if (pressure_down >= 20f)
				{
					if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("out"))
					{
						this.canimator.SetTrigger("playin");
					}
				}
			}
		}


		if (LeftRightAxisValue2 > 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.x -= LeftRightAxisValue2 * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}
		else if (LeftRightAxisValue2 < 0f)
		{

			outcome_place = scroll_content.anchoredPosition;
			outcome_place.x -= LeftRightAxisValue2 * 20f;
			scroll_content.anchoredPosition = outcome_place;
		}



		// Runs whenever neither up/down axis is negative. Because pressure_down has no cap, a long
		// push takes as many frames to decay, and "leave" is sent only when it returns to 0.
		if (UpDownAxisValue >= 0f && UpDownAxisValue2 >= 0f && pressure_down > 0f)
		{

			pressure_down -= 1f;
			if (pressure_down <= 0f)
			{
				pressure_down = 0f;
				if (this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("playing"))
				{
					this.canimator.SetTrigger("leave");
				}
			}
		}
	}

	/// <summary>
	/// 1 clears both tints and focuses the scroller, 2 tints email, and 3 tints exit; each of these
	/// plays the select sound unless muted. 0 clears the tints silently and keeps joystickno. Any
	/// other value does nothing.
	/// </summary>
	public void SetButtons(int which){

		if(which==1){
			if(globals.sound_mute==0){sound_select.Play();}
			img_exit.color = clr_normal;
			img_email.color = clr_normal;
			globals.joystickno=1;

  	}else if(which==2){
			if(globals.sound_mute==0){sound_select.Play();}
			img_exit.color = clr_normal;
			img_email.color = clr_selected;
			globals.joystickno=2;

  	}else if(which==3){
			if(globals.sound_mute==0){sound_select.Play();}
			img_exit.color = clr_selected;
			img_email.color = clr_normal;
			globals.joystickno=3;

  	}else if(which==0){
			img_exit.color = clr_normal;
			img_email.color = clr_normal;

  	}

	}

  /// <summary>
  /// Switches from joystick mode (GL_INPUT 0) to touch mode 2 and clears the focus tints; it has no
  /// effect on Android TV or when touch mode is already set.
  /// </summary>
  public void Event_LoseJoystick(){
    if(globals.GL_INPUT==0 && globals.is_android_tv == 0){


      globals.GL_INPUT=2;
   		SetButtons(0);

    	if(globals.sound_mute == 0){sound_click.Play();}


    }
  }



	/// <summary>
	/// Event_LoseJoystick runs first because its SetButtons(0) resets the tints; setting the hover
	/// tint afterwards keeps it visible.
	/// </summary>
	public void Event_Leave_Enter(){
		Event_LoseJoystick();
    	img_exit.color = clr_selected;
  	}
  	public void Event_Leave_Exit(){
    	img_exit.color = clr_normal;
  	}
  	public void Event_Leave_click(){

			if(globals.sound_mute == 0){sound_click.Play();}
    	img_exit.color = clr_pressed;
  	}





	public void Event_Export_Enter(){
		Event_LoseJoystick();
    	img_email.color = clr_selected;
   	}
  	public void Event_Export_Exit(){
    	img_email.color = clr_normal;
 	}
  	public void Event_Export_click(){

			if(globals.sound_mute == 0){sound_click.Play();}
    	img_email.color = clr_pressed;
  	}




  public void Activated_Touch(){
    Event_LoseJoystick();
  }
  /// <summary>
  /// The reverse of Event_LoseJoystick: it returns to joystick mode with exit focused and
  /// re-enables Update's input gate. It is used when a direction key arrives while in touch mode.
  /// </summary>
  private void Activated_Joystick(){
    if(globals.GL_INPUT!=0 && globals.is_android_tv == 0){
      globals.GL_INPUT=0;
      SetButtons(3);
      globals.dialogue_open = 20;



    }
  }




  public void PlaySlide(){
    	if(globals.sound_mute == 0){sound_slide.Play();}
  	}


  /// <summary>
  /// Ignored while a press is pending; outside Android TV it first drops joystick mode.
  /// </summary>
  public void Touch_ClickBackToScoller(){
    if(movingnow==false){
      if(globals.is_android_tv==1){
        ClickBackToScoller();
      }else{
	     Activated_Touch();
	     ClickBackToScoller();
      }
    }
  }

  /// <summary>
  /// Joystick mode refocuses the scroller through SetButtons(1), which clears the tints with a
  /// sound; touch mode only resets the index.
  /// </summary>
  public void ClickBackToScoller(){
		canimator.SetTrigger("leave");
 		if(globals.GL_INPUT==0){
			SetButtons(1);
		}else{
			globals.joystickno=1;
		}
	}


  /// <summary>
  /// Acts only when the card is "in"; otherwise the first tap brings the card in with exit focused,
  /// so a second tap is needed.
  /// </summary>
  public void Touch_ClickExit() {
    if(globals.is_android_tv==1){
      if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
      	SetButtons(3);
        ClickExit();

      }else{
      	SetButtons(3);
		    this.canimator.SetTrigger("comein");
        globals.joystickno=3;
      }

    }else{
      if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
      	Activated_Touch();
        ClickExit();

      }else{
      	Activated_Touch();
		    this.canimator.SetTrigger("comein");
        globals.joystickno=3;
      }
    }
  }
	/// <summary>
	/// First stage of a two-stage press: the pressed tint shows and movingnow blocks input for 0.1
	/// s before ClickExit2 runs.
	/// </summary>
	public void ClickExit(){

   		if(globals.sound_mute == 0){
		sound_ok.Play();
	 		}
	 		movingnow = true;
		img_exit.color = clr_pressed;
  		StartCoroutine(WaitAndDo(0.1f,ClickExit2));

	}





	/// <summary>
	/// Restores the tint and the input gate, then hands the exit decision to Capp_1_tests.
	/// </summary>
	private void ClickExit2(){
		img_exit.color = clr_normal;
		movingnow = false;
    Capp_1_tests.ClickExitMultiplayer();
	}
  /// <summary>
  /// Puts focus back on exit and sets dialogue_open to 20 so Update takes input again.
  /// </summary>
  public void ClickExitFinishCancel(){
    if(globals.GL_INPUT==0){
      SetButtons(3);
    }else{
      globals.joystickno=3;
    }
    globals.dialogue_open = 20;
		movingnow = false;
  }
  /// <summary>
  /// dialogue_open 0 stops Update's input handling. The player and test globals are reset,
  /// multi_scrollbar is tweened to 1 over 0.3 s, both animators leave, and the screen transitions
  /// to "start".
  /// </summary>
  public void ClickExitFinishOk(){
		movingnow = false;
		globals.dialogue_open = 0;

		globals.inittest = 0;

		globals.players = 0;
		globals.test_selected = 0;
	  	LeanTween.value(multi_scrollbar.gameObject , multi_scrollbar.value , 1f , 0.3f).setOnUpdate( (float val2) => { multi_scrollbar.value = val2;} ).setEase(LeanTweenType.easeInOutSine);
    canimator.SetTrigger("leave");
    multiplayer_scroller.SetTrigger("leave");
   	if(globals.sound_mute == 0){sound_slide.Play();}
		Ctransitions.GotoPistaTransitionOut("start");

	}





	/// <summary>
	/// Same pattern as Touch_ClickExit, with a guard on movingnow: export only when the card is
	/// "in", otherwise bring it in with exit focused.
	/// </summary>
	public void Touch_ClickExportEmail(){
    if(movingnow==false){
      if(globals.is_android_tv==1){
        if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
          SetButtons(2);
        	ClickExportEmail();
        }else{
          SetButtons(3);
   		    this.canimator.SetTrigger("comein");
          globals.joystickno=3;
        }
      }else{
        if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
          Activated_Touch();
        	ClickExportEmail();
        }else{
          Activated_Touch();
   		    this.canimator.SetTrigger("comein");
          globals.joystickno=3;
        }
      }
    }

	}
  /// <summary>
  /// Only brings the card in; when it is already "in" it does nothing.
  /// </summary>
  public void Touch_ClickArrow(){
    if(movingnow==false){
      if(globals.is_android_tv==1){
        if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
        }else{
          Activated_Touch();
   		    this.canimator.SetTrigger("comein");
          globals.joystickno=3;
        }
      }else{
        if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
        }else{
          Activated_Touch();
   		    this.canimator.SetTrigger("comein");
          globals.joystickno=3;
        }
      }
    }
	}

	public void ClickExportEmail(){

  	 if(globals.sound_mute == 0){
		 sound_ok.Play();
 		}
 		movingnow = true;
		img_email.color = clr_pressed;
  		StartCoroutine(WaitAndDo(0.1f,ClickExportEmail2));

	}
	/// <summary>
	/// In joystick mode the email button keeps focus, so its tint returns to selected rather than
	/// normal. The panel object is activated before Open_Input_Email is called, and the subject is
	/// built before the body.
	/// </summary>
	private void ClickExportEmail2(){
		if(globals.GL_INPUT==0){
			img_email.color = clr_selected;
		}else{
			img_email.color = clr_normal;
		}
		Cinput_emails_internet.gameObject.SetActive(true);

		Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject() , ReturnEmailMessage());
		movingnow = false;
	}


	/// <summary>
	/// Clears the stored axes and pressure so stale stick values do not move content or retrigger
	/// the card. It then brings the card in from "out" or "playing"; when the card is "in" nothing
	/// changes.
	/// </summary>
	public void ClickController(){

		pressure_down = 0f;
		UpDownAxisValue = 0f;
		UpDownAxisValue2 = 0f;
		LeftRightAxisValue = 0f;
		LeftRightAxisValue2 = 0f;
		if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("out")){
   		this.canimator.SetTrigger("comein");
			if(globals.GL_INPUT==0){
				SetButtons(3);
			}else{
				globals.joystickno=3;
			}
		}else if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("playing")){
			this.canimator.SetTrigger("comein");
			if(globals.GL_INPUT==0){
				SetButtons(3);
			}else{
				globals.joystickno=3;
			}

		}
	}


  /// <summary>
  /// Direction codes are 1 up, 2 down, 3 left, 4 right, 10 select and 11 escape. In touch mode,
  /// select is swallowed, escape toggles the card, and any direction returns to joystick mode.
  /// Otherwise the code dispatches on focus: for example, with focus 2, right calls SetButtons(3),
  /// and with focus 3, left calls SetButtons(2).
  /// </summary>
  private void myTouchJoystick(int direction){
    // Stays true only in joystick mode, which lets the focus dispatch below run.
    bool donothing=true;
    //touch!
    if(globals.GL_INPUT!=0){
      if(direction==10){ //select!
        donothing=false;
      }else if(direction==11){ //exit!
        if(this.canimator.GetCurrentAnimatorStateInfo(0).IsTag("in")){
      		Touch_ClickBackToScoller();
        }else{
      		ClickController();
        }
        donothing=false;
      }else{ // generic key..
        Activated_Joystick();
        donothing=false;
      }
    }
    if(donothing==true){
      //from scroller menu elements

      if(globals.joystickno==1){

        if(direction==10){ //select!
          ClickController();
        }else if(direction==11){ //exit!
          ClickController();
        }
     }else if(globals.joystickno==2){
      if(direction==1){ // if touch menu....
       ClickBackToScoller();
      }else if(direction==10){ //select!
       ClickExportEmail();
      }else if(direction==11){ //exit!
       ClickBackToScoller();
      }else if(direction==4){ //right!
        SetButtons(3);
      }

      //from top menu elements
     }else if(globals.joystickno==3){
      if(direction==1){ // if touch menu....
        ClickBackToScoller();
      }else if(direction==3){ //left!
       SetButtons(2);
      }else if(direction==10){ //select!
       ClickExit();
      }else if(direction==11){ //exit!
       ClickBackToScoller();
      }
     }
    }
  }





//--------------------------------------------------------------------------
	//create email
	//-----------------------
	// return html text to email sent
	private string ReturnEmailMessage(){
		// Builds an HTML body: a bold heading, then for 2 to 5 players one separator before each
		// player and one after the last. Each player block is an underlined name tag, a colon and
		// the outcome text. Three players give four separators. Any other count yields only the
		// heading and the footer.
		string email_body = "<b>";
		email_body += Capp_1_tests.ReturnBaraText();


		email_body += "</b><br><br>";

    if(globals.players==2){



      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM1.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM1.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM2.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM2.ReturnBigText();
      email_body += "<br>";


      email_body += "-------------------------------------<br>";

      email_body += "<br>";

      // Uses the text currently shown on the lng_message object's TextMeshProUGUI.
      email_body += lng_message.gameObject.GetComponent<TextMeshProUGUI>().text;


    }else if(globals.players==3){

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM1.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM1.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM2.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM2.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM3.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM3.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<br>";

      email_body += lng_message.gameObject.GetComponent<TextMeshProUGUI>().text;

    }else if(globals.players==4){

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM1.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM1.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM2.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM2.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM3.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM3.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM4.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM4.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<br>";

      email_body += lng_message.gameObject.GetComponent<TextMeshProUGUI>().text;

    }else if(globals.players==5){
      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM1.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM1.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM2.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM2.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM3.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM3.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM4.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM4.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<u>"+CoutcomeM5.ReturnNameTagMultiplayer();
      email_body += ":</u> ";
      email_body += CoutcomeM5.ReturnBigText();
      email_body += "<br>";

      email_body += "-------------------------------------<br>";

      email_body += "<br>";

      email_body += lng_message.gameObject.GetComponent<TextMeshProUGUI>().text;

    }


		email_body += globals.CL_FOOTER ;
		return email_body;
	}
//--------------------------------------------------------------------------
	//create email
	//-----------------------
	// return html text to email Subject
	private string ReturnEmailSubject(){

  // The subject is CL_TITLEM, a space, then the name tags joined by ", "; for two players that is
  // title, space, tag1, ", ", tag2. Counts outside 2 to 5 leave only the title and the trailing
  // space.
  string em_sub = globals.CL_TITLEM+" ";
	if(globals.players==2){
			em_sub += CoutcomeM1.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM2.ReturnNameTagMultiplayer();

	}else if(globals.players==3){
			em_sub += CoutcomeM1.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM2.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM3.ReturnNameTagMultiplayer();

	}else if(globals.players==4){
			em_sub += CoutcomeM1.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM2.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM3.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM4.ReturnNameTagMultiplayer();

	}else if(globals.players==5){
			em_sub += CoutcomeM1.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM2.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM3.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM4.ReturnNameTagMultiplayer();
			em_sub += ", ";
			em_sub += CoutcomeM5.ReturnNameTagMultiplayer();
	}
	return em_sub;
	}



	// Update is called once per frame
	void Update () {

//----------Joystick

    if(globals.dialogue_open ==20 && movingnow==false){

      // With focus on the scroller, raw axis values are stored for continuous scrolling. Otherwise
      // axis input becomes discrete steps with a 0.1 dead zone, gated by real time so a zero time
      // scale does not affect it.
      if(globals.joystickno == 1){
        UpDownAxisValue=Input.GetAxis("Vertical");
        LeftRightAxisValue=Input.GetAxis("Horizontal");
      }else if(globals.joystickno > 1){
        float tempo2 = Time.realtimeSinceStartup;
        if(tempo2 > waituntil){
          float updown=Input.GetAxis("Vertical");
          float leftright=Input.GetAxis("Horizontal");
          // Only one step is taken per poll, with priority up, down, right, left.
          if (updown > 0.1f){ // up
            myTouchJoystick(1);
            waituntil=tempo2+AXIS_FREEZE_DELAY;
          }else if (updown < -0.1f){ // down
            myTouchJoystick(2);
            waituntil=tempo2+AXIS_FREEZE_DELAY;
          }else if (leftright > 0.1f){ // right
            myTouchJoystick(4);
            waituntil=tempo2+AXIS_FREEZE_DELAY;
          }else if (leftright < -0.1f){ //left
            myTouchJoystick(3);
            waituntil=tempo2+AXIS_FREEZE_DELAY;
          }
        }
      }

      // Return or joystick button 0 acts as select and Escape as exit; key presses are not
      // throttled by the axis delay.
      if(Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
      {
        myTouchJoystick(10);
      }else if(Input.GetKeyDown(KeyCode.Escape)){
        myTouchJoystick(11);
      }
    }

    // movingnow is checked again because a select handled above can start a press in this same
    // frame. Android TV runs both scroll paths, joystick mode with scroller focus runs only stick
    // scrolling, and everything else runs the touch monitor.
    if(globals.dialogue_open ==20 && movingnow==false){
      if(globals.is_android_tv==1){
        MovingScrollerNow();
        Touch_MovingScrollerNow();
      }else if(globals.joystickno == 1 && globals.GL_INPUT==0){
        MovingScrollerNow();
      }else{
        Touch_MovingScrollerNow();
      }
    }


  }


  /// <summary>
  /// WaitForSeconds uses scaled time, so the delayed stage does not run while Time.timeScale is 0.
  /// </summary>
  IEnumerator WaitAndDo(float time, DelayedMethod method) {
     yield return new WaitForSeconds(time);
     method();
  }
  delegate void DelayedMethod();

  }
