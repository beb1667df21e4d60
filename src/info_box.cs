/*
 * Shows a localized text card chosen by button_pressed and globals.inittest, lets the user scroll
 * it, and either closes it or sends its text to the email input. prepare_Info saves
 * globals.dialogue_open and globals.joystickno, claims dialogue_open 50 and starts the "comein"
 * animation. FinishLeave writes the saved values back and deactivates the object, so the two calls
 * must come in pairs. While dialogue_open is 50 and movingnow is false, Update routes keys and
 * axes through myTouchJoystick and scrolls the text with MovingScrollerNow. globals.joystickno
 * tracks the highlighted button: 1 is exit, 2 is email.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

public class info_box : MonoBehaviour
{
	public RectTransform main_email_butt;

	public TextMeshProUGUI scroller_intext;
				

	public GameObject Canvas;

	public Animator CAnimator;
	public RectTransform rect_card;
	public CanvasGroup cvg_all;
	public Image img_back;

	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	public Scrollbar scr_big_text;

	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_wrong;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	public Image img_button_exit;
    public Image img_button_email;
    public Color but_normal;
    public Color but_selected;
    public Color but_pressed;

	/// <summary>
	/// Yellow with zero alpha. MovingScrollerNow raises only its alpha to tint img_big_text while
	/// the text scrolls.
	/// </summary>
	Color colorb = new Color(1, 1, 0, 0);

	public Image img_big_text;
	public RectTransform rct_big_text;
	public RectTransform rct_big_text_content;
	Vector2 textcontent_place = new Vector2(0, 0);

	public input_emails_internet Cinput_emails_internet;

	/// <summary>
	/// True while the card comes in, a button press is pending, or the card leaves. Update and both
	/// Touch_ handlers ignore input while it is set.
	/// </summary>
	bool movingnow = false;

	/// <summary>
	/// The value of globals.joystickno saved by prepare_Info and restored by FinishLeave.
	/// </summary>
	int joystickno;
	/// <summary>
	/// The value of globals.dialogue_open saved by prepare_Info and restored by FinishLeave.
	/// </summary>
	int dialogue_open;

	float UpDownAxisValue;
	float UpDownAxisValue2;

	float butNo;

	int button_pressed;

	/// <summary>
	/// Real time before which Update ignores further axis steps. Each accepted step pushes it
	/// AXIS_FREEZE_DELAY ahead.
	/// </summary>
	float waituntil;
	float AXIS_FREEZE_DELAY = 0.3f;	// how many seconds to wait 


	/// <summary>
	/// Calls method after time seconds of scaled game time, which keeps the pressed color visible
	/// briefly before acting.
	/// </summary>
	IEnumerator WaitAndDo(float time, DelayedMethod method)
	{
		yield return new WaitForSeconds(time);
		method();
	}

	public void Event_LoseJoystick()
	{
		// Switches from joystick mode to mode 2 and clears the highlight. It is skipped on Android
		// TV and when already in mouse or touch mode, so the click sound plays only on the switch.
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 2;
			SelectButton(0);	

		if (globals.sound_mute == 0) {sound_click.Play ();}	
		}
	}
		
	public void Event_Exit_Enter()
	{
		Event_LoseJoystick();
		img_button_exit.color = but_selected;
	}
	public void Event_Exit_Exit()
	{
		img_button_exit.color = but_normal;
	}
	public void Event_Exit_click()
	{
		if (globals.sound_mute == 0) {sound_click.Play ();}	
		
		img_button_exit.color = but_pressed;
	}

    public void Event_Export_Enter()
    {
        Event_LoseJoystick();
        img_button_email.color = but_selected;
    }
    public void Event_Export_Exit()
    {
        img_button_email.color = but_normal;
    }
    public void Event_Export_click()
    {
        if (globals.sound_mute == 0) { sound_click.Play(); }

        img_button_email.color = but_pressed;
    }

	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}

	void Activated_Joystick()
	{
		// In mouse or touch mode, a key or axis press switches back to joystick mode and highlights exit.
		if (globals.GL_INPUT != 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 0;
            SelectButton(1);	
		}
	}

	void Awake()
	{


		// Sets the layout for GUI sizes 1 and 2. Any other value keeps the layout from the scene.
		if (globals.GL_GUISIZE == 1)
		{
			scroller_intext.fontSize = 38;
		
			img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f, 0.4f, 1);
			main_email_butt.localScale = new Vector3(0.4f, 0.4f, 1);

			img_button_exit.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(240, 100, 1);
			main_email_butt.anchoredPosition = new Vector3(120, 100, 1);

			rect_card.sizeDelta = new Vector2(800, 880);
			rct_big_text.sizeDelta = new Vector2(580, 530);

		}
		else if (globals.GL_GUISIZE == 2)
		{
			scroller_intext.fontSize = 46;
		
			img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f, 0.45f, 1);
			main_email_butt.localScale = new Vector3(0.45f, 0.45f, 1);

			img_button_exit.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(260, 100, 1);
			main_email_butt.anchoredPosition = new Vector3(140, 100, 1);

			rect_card.sizeDelta = new Vector2(800, 980);
			rct_big_text.sizeDelta = new Vector2(580, 620);
		}
	}

	public void PlaySlide() {if (globals.sound_mute == 0) {sound_slide.Play ();}}

	void Start()
	{
		
	}

	/// <summary>
	/// Highlights exit only in joystick mode. It then clears movingnow, which re-enables the input
	/// that prepare_Info blocked.
	/// </summary>
	void SelectInitialButton()
	{
		if (globals.GL_INPUT == 0)
		{
			SelectButton (1);	
		}
		movingnow = false;
	}

	public void FinishComingIn()
	{
		SelectInitialButton();
	}

	public void FinishLeave()
	{
		// Hands back the dialogue state saved in prepare_Info, then zeroes the local copies so a
		// later prepare_Info saves fresh values.
		globals.dialogue_open = dialogue_open;
		globals.joystickno = joystickno;
		dialogue_open = 0;
		joystickno = 0;
		movingnow = false;
		// Closed with the keys after a touch or mouse opened it, the chooser gets mode 0 with nothing
		// lit back, so it lights its first choice as its own switch to the keys does.
		if (globals.GL_INPUT == 0 && globals.joystickno == 0 && globals.dialogue_open == 0) {
			app_1_tests chooser = GameObject.Find("Game").GetComponent<app_1_tests>();
			chooser.ShowFirstMenu();
			chooser.Event_ShowJoystickTrails();
		}

		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Only 11 to 16 map to a text code, and only 11 to 13 when inittest is 2. Any other value
	/// leaves the code empty.
	/// </summary>
	public void prepare_Info(int which)
	{
		button_pressed = which;

        // Turning a players value of 0 into 1 makes the scrollbar reset in prepare_InfoCo apply.
        if (globals.players == 0) { globals.players = 1; }

		movingnow = true;
		joystickno = globals.joystickno;
		dialogue_open = globals.dialogue_open;
			// Update acts only while dialogue_open holds 50. Handlers such as image_collider
			// ignore mouse events because the value is not zero.
			globals.dialogue_open = 50;
			globals.joystickno = 0;
            StartCoroutine("prepare_InfoCo");

	}

	IEnumerator prepare_InfoCo()
	{
		
		// espa nwsoume ola tis isotimws tou koumpiou pou epilexame
		string ToExoume = string.Empty;

		// Builds the text code for each inittest and button pair. ToExoume stays empty for any
		// unmatched pair.
		if (globals.inittest == 0)
		{
			if (button_pressed == 11)
			{
				ToExoume += "201|26";
			}
			else if (button_pressed == 12)
			{
				ToExoume += "201|28";
			}
			else if (button_pressed == 13)
			{
				ToExoume += "201|30";
			}
			else if (button_pressed == 14)
			{
				ToExoume += "201|32";
			}
			else if (button_pressed == 15)
			{
				ToExoume += "201|34";
			}
			else if (button_pressed == 16)
			{
				ToExoume += "201|36";
			}
		
		}
		else if (globals.inittest == 1)
		{
			if (button_pressed == 11)
			{
				ToExoume += "201|38";
			}
			else if (button_pressed == 12)
			{
				ToExoume += "201|40";
			}
			else if (button_pressed == 13)
			{
				ToExoume += "201|42";
			}
			else if (button_pressed == 14)
			{
				ToExoume += "201|44";
			}
			else if (button_pressed == 15)
			{
				ToExoume += "201|46";
			}
			else if (button_pressed == 16)
			{
				ToExoume += "201|48";
			}
		}
		else if (globals.inittest == 2)
		{
			if (button_pressed == 11)
			{
				ToExoume += "201|50";
			}
			else if (button_pressed == 12)
			{
				ToExoume += "201|52";
			}
			else if (button_pressed == 13)
			{
				ToExoume += "201|54";
			}
		}

		// The code must be set before SetText so that the new text is loaded.
		lng_big_text.code = ToExoume;
		lng_big_text.SetText();

        // Resets the scroll position so the card doesn't open where the previous text was left.
        if (globals.players <= 1) { scr_big_text.value = 1; }

		CAnimator.SetTrigger("comein");

		yield return null;
	}

	/// <summary>
	/// 1 highlights exit and 2 highlights email, and both play the select sound. 0 clears both
	/// highlights silently. globals.joystickno records the choice.
	/// </summary>
	void SelectButton(int which)
	{
		if (which == 1)
		{ 
			if (globals.sound_mute == 0) {sound_select.Play ();}	
			
			img_button_email.color = but_normal;
			img_button_exit.color = but_selected;		
			 
			globals.joystickno = 1;
		} 
		else if (which == 2)
		{
			if (globals.sound_mute == 0) {sound_select.Play ();}	
					
			img_button_email.color = but_selected;
			img_button_exit.color = but_normal;		
			
			globals.joystickno = 2;  
		}
		else if (which == 0)
		{
			img_button_email.color = but_normal;
			img_button_exit.color = but_normal;	
			globals.joystickno = 0;
		}
	}

	/// <summary>
	/// Directions are 1 to 4 for up, down, left and right, 10 for enter and 11 for escape. In mouse
	/// or touch mode, enter does nothing and escape exits at once. Any other direction only
	/// switches to joystick mode, so the first arrow press restores the highlight without moving
	/// it.
	/// </summary>
	void myTouchJoystick(int direction)
	{
		bool DoNormal = true;

		
		
		if (globals.GL_INPUT != 0)
		{
			if (direction == 10)
			{
				DoNormal = false;
			}
			else if (direction == 11)
			{
				Touch_ClickExit();
				DoNormal = false;
			}
			else
			{
				Activated_Joystick();
				DoNormal = false;
			}
		}
		if (DoNormal)
		{


			// With exit highlighted, left moves to email, and both enter and escape close the
			// card.
			if (globals.joystickno == 1)//epilegmenoei to exit
			{
				if (direction == 1)
				{
				}
				else if (direction == 2)//down
				{
				}
				else if (direction == 3)//left
				{
					SelectButton(2);
				}
				else if (direction == 4)//right

				{
				}
				else if (direction == 10) //ENTER
				{
					ClickExit();

				}
				else  if (direction == 11)
				{
                    
                    ClickExit();
				}
		   
			}
            else if (globals.joystickno == 2)//epilegmenoei
            {

                // With email highlighted, right returns to exit and enter opens the email input.
                // Escape moves the highlight to exit instead of closing.
                if (direction == 1)
                {
                }
                else if (direction == 2)//down
                {
                }
                else if (direction == 3)//left

                {
                }
                else if (direction == 4)//right
                {
                    SelectButton(1); 
                }
                else if (direction == 10) //ENTER
                {
                    ClickExportEmail();

                }
                else  if (direction == 11)
                {
                    
                        SelectButton(1);
                    
                }

            }


        }
	}

	/// <summary>
	/// Scrolls by moving the content rect: y drops by axis * 20 each frame. A vertical axis of 0.5
	/// moves the text 10 units down and sets the tint alpha to 0.1. An axis of -1 moves it 20 up
	/// with an alpha of 0.2. UpDownAxisValue takes priority over UpDownAxisValue2, whose alpha
	/// factor is 0.1.
	/// </summary>
	void MovingScrollerNow()
	{
		if (UpDownAxisValue > 0)
		{
			butNo = UpDownAxisValue * 0.2f;
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue < 0)
		{
			butNo = -(UpDownAxisValue * 0.2f); 
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;

		}
		else if (UpDownAxisValue2 > 0)
		{
			butNo = UpDownAxisValue2 * 0.1f;
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if (UpDownAxisValue2 < 0)
		{
			butNo = -(UpDownAxisValue2 * 0.1f); 
			colorb.a = butNo;
			img_big_text.color = colorb;

			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 * 20;
			rct_big_text_content.anchoredPosition = textcontent_place;

		}
		//so the area is faded out if not touched
		if (UpDownAxisValue == 0 && UpDownAxisValue2 == 0)
		{
			// Writes the color only when the alpha is not already zero, so idle frames don't touch
			// it.
			if (colorb.a != 0)
			{
				colorb.a= 0;
				img_big_text.color = colorb;
			}	
		}
	}

/// <summary>
/// Ignored while movingnow is set. On Android TV the exit highlight is set before clicking;
/// elsewhere Activated_Touch switches to touch mode first.
/// </summary>
public void Touch_ClickExit()
{
		if (movingnow == false)
		{
			if (globals.is_android_tv == 1)
			{
				SelectButton (1);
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
	/// Blocks input and shows the pressed color for 0.1 s, then ClickExit2 starts "leave".
	/// movingnow stays true until FinishLeave clears it.
	/// </summary>
	public void ClickExit()
	{		
		if (globals.sound_mute == 0) {sound_ok.Play ();}	
		movingnow = true;
		img_button_exit.color = but_pressed;
	StartCoroutine(WaitAndDo(0.1f, new DelayedMethod( ClickExit2)));
	}


	void ClickExit2()
	{
		img_button_exit.color = but_normal;
		CAnimator.SetTrigger ("leave");
	}



	/// <summary>
	/// The subject is globals.CL_TITLE, a space, and a string from the language component on the
	/// "Game" object chosen by globals.language, where 0 and 1 both use English. An unmatched
	/// button passes wwww 0. An unknown language leaves only the title and the space.
	/// </summary>
	string ReturnEmailSubject()
	{
		string wh = globals.CL_TITLE + " ";

		int wwww = 0;
	if (globals.inittest == 0) 
		{
			if (button_pressed == 11)
			{
				wwww = 25;
			}
			else if (button_pressed == 12)
			{
				wwww = 27;
			}
			else if (button_pressed == 13)
			{
				wwww = 29;
			}
			else if (button_pressed == 14)
			{
				wwww = 31;
			}
			else if (button_pressed == 15)
			{
				wwww = 33;
			}
			else if (button_pressed == 16)
			{
				wwww = 35;
			}
		}
	else if (globals.inittest == 1) 
		{
			if (button_pressed == 11)
			{
				wwww = 37;
			}
			else if (button_pressed == 12)
			{
				wwww = 39;
			}
			else if (button_pressed == 13)
			{
				wwww = 41;
			}
			else if (button_pressed == 14)
			{
				wwww = 43;
			}
			else if (button_pressed == 15)
			{
				wwww = 45;
			}
			else if (button_pressed == 16)
			{
				wwww = 47;
			}
		}
		else if (globals.inittest == 2)
		{
			if (button_pressed == 11)
			{
				wwww = 49;
			}
			else if (button_pressed == 12)
			{
				wwww = 51;
			}
			else if (button_pressed == 13)
			{
				wwww = 53;
			}
		}


	
		if (globals.language == 0 || globals.language == 1)
		{
			language_english L_Ekane = GameObject.Find("Game").GetComponent<language_english>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 2)
		{
			language_greek L_Ekane = GameObject.Find("Game").GetComponent<language_greek>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 3)
		{
			language_german L_Ekane = GameObject.Find("Game").GetComponent<language_german>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 4)
		{
			language_french L_Ekane = GameObject.Find("Game").GetComponent<language_french>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 5)
		{
			language_spanish L_Ekane = GameObject.Find("Game").GetComponent<language_spanish>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 6)
		{
			language_italian L_Ekane = GameObject.Find("Game").GetComponent<language_italian>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
		else if (globals.language == 7)
		{
			language_portuguese L_Ekane = GameObject.Find("Game").GetComponent<language_portuguese>();
			wh += L_Ekane.LoadTextUniv(wwww);
		}
        else if (globals.language == 8)
        {
            language_russian L_Ekane = GameObject.Find("Game").GetComponent<language_russian>();
            wh += L_Ekane.LoadTextUniv(wwww);
        }

        return wh;
	}

	/// <summary>
	/// The body is the displayed text followed by globals.CL_FOOTER.
	/// </summary>
	string ReturnEmailMessage()
	{
		string wh = string.Empty;
		wh += txt_big_text.text;
		wh += globals.CL_FOOTER;
		return wh;
	}

    /// <summary>
    /// Mirrors Touch_ClickExit: on Android TV it highlights email first, elsewhere it switches to
    /// touch mode.
    /// </summary>
    public void Touch_ClickExportEmail()
    {
        if (movingnow == false)
        {
            if (globals.is_android_tv == 1)
            {
                SelectButton(2);
                ClickExportEmail();
            }
            else
            {
                Activated_Touch();
                ClickExportEmail();
            }
        }
    }

    /// <summary>
    /// ClickExportEmail2 clears movingnow itself, because the card stays open under the email
    /// input.
    /// </summary>
    public void ClickExportEmail()
    {

        if (globals.sound_mute == 0) { sound_ok.Play(); }
        movingnow = true;
        img_button_email.color = but_pressed;
        StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickExportEmail2)));
    }

    void ClickExportEmail2()
    {

        // In joystick mode, joystickno is still 2, so the email button goes back to selected. In
        // other modes nothing stays highlighted.
        if (globals.GL_INPUT == 0)
        {
            img_button_email.color = but_selected;
        }
        else
        {
            img_button_email.color = but_normal;
        }

        Cinput_emails_internet.gameObject.SetActive(true);
        Cinput_emails_internet.Open_Input_Email(ReturnEmailSubject(), ReturnEmailMessage());
        movingnow = false;
    }

    void Update()
    {

	if (globals.dialogue_open == 50) 
	{
		if (movingnow == false) 
		{

			// Stored every frame for MovingScrollerNow, so vertical scrolling is continuous rather
			// than stepped.
			UpDownAxisValue = Input.GetAxis("Vertical");

			float actualtime = Time.realtimeSinceStartup;
			if (actualtime > waituntil)
			{
				float mousedownaxis = Input.GetAxis("Vertical");
				float mousedownaxishr = Input.GetAxis("Horizontal");

				// A vertical push past 0.1 only starts the 0.3 s freeze, which blocks horizontal
				// steps during a scroll. Horizontal maps to directions 3 and 4, one step per
				// freeze. For example, holding right from t = 1.0 steps at 1.0, and the next step
				// comes after 1.3.
				if (mousedownaxis > 0.1f) {waituntil = (actualtime + AXIS_FREEZE_DELAY);} 
				else if (mousedownaxis < -0.1f) {waituntil = (actualtime + AXIS_FREEZE_DELAY);} 
				else if (mousedownaxishr > 0.1f) 
				{
					myTouchJoystick(4);
					waituntil = (actualtime + AXIS_FREEZE_DELAY);
				} 
				else if (mousedownaxishr < -0.1f) 
				{
					myTouchJoystick(3);
					waituntil = (actualtime + AXIS_FREEZE_DELAY);
				}

			}




			// Keys are read every frame, outside the axis freeze. Enter or joystick button 0 sends
			// direction 10, and Escape sends 11.
			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
			{
				myTouchJoystick(10);
			}
			else if (Input.GetKeyDown (KeyCode.Escape)) 
			{
				myTouchJoystick(11);
			}
		}

	}



    // Checked again after the key handling, so a click that set movingnow this frame also stops
    // the scroll in the same frame.
    if (globals.dialogue_open == 50)
    {
        if (movingnow == false)
        {
            MovingScrollerNow();
        }
    }

	}

    /// <summary>
    /// Signature of the callbacks that WaitAndDo runs.
    /// </summary>
    private delegate void DelayedMethod();
}
