/*
 * Shows the result card for a finished test and handles its three buttons: export by email, more
 * tests and exit. prepare_Outcome builds the card in prepare_OutcomeCo. It picks the decorations
 * for globals.test_selected, a colour and name tag for the single-player profile or for seat
 * user_this in multiplayer, and the result text from Cfunctions_testing; in single player it then
 * raises the card with Animator triggers after a delay. Keyboard and stick input flows from Update
 * through myTouchJoystick to SelectButton, with globals.joystickno holding the highlighted button,
 * while pointer events switch globals.GL_INPUT out of cursor mode. The private flag movingnow
 * blocks input from prepare_Outcome until FinishComingIn, and each button press runs as timed
 * steps chained by WaitAndDo.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using TMPro;


//script for main outcome for tests

public class outcome : MonoBehaviour {

	/// <summary>
	/// Signature of every delayed step passed to WaitAndDo (BringUpCard, StartHand, GetScrollerUp,
	/// ClickExit2, ClickExitGo, ClickMoreTests2, BringMainHandButtonsIn, FinishGoingOut2,
	/// ClickExportEmail2): no arguments and no result.
	/// </summary>
	delegate void DelayedMethod();

	/// <summary>
	/// Read only in FinishComingIn, to show interstitial ads once a single-player result has come
	/// in.
	/// </summary>
	public demo Cdemo;

	
	/// <summary>
	/// Handed out by ReturnMainBox; nothing else in this class reads it.
	/// </summary>
	public RectTransform main_object;

	/// <summary>
	/// Only the multiplayer path switches these on: female when the seat's multiplayerN_gender is
	/// 1, male for any other value.
	/// </summary>
	public GameObject gender_male;
	public GameObject gender_female;
	/// <summary>
	/// Resized in the multiplayer path so that the card height grows with the number of lines in
	/// the result text.
	/// </summary>
	public RectTransform main_card;

	/// <summary>
	/// Asked to bring the hand and menu back after More Tests is pressed.
	/// </summary>
	public app_1_tests Capp_1_tests;

	/// <summary>
	/// Supplies the result text code for the selected test, the seat switch used in multiplayer,
	/// and the completed-test count that the last achievement checks.
	/// </summary>
	public functions_testing Cfunctions_testing;

	/// <summary>
	/// Rate in the exponent of the cursor smoothing in Update; the blend factor 1 -
	/// e^(cursor_speed·dt) lies between 0 and 1 only for a negative value.
	/// </summary>
	public float cursor_speed;
	/// <summary>
	/// Two cursor objects that Update eases toward cursor_position while GL_INPUT is 0.
	/// </summary>
	public GameObject mouseF1;
	public GameObject mouseF2;

	/// <summary>
	/// Scaled and sized in Awake for GUI sizes 1 and 2, together with the exit and again buttons.
	/// </summary>
	public RectTransform main_email_butt;

	/// <summary>
	/// Driven only by triggers: reset, card_up, buttons_up, buttons_down, hand_start and hand_stop.
	/// </summary>
	public Animator canimator;

	/// <summary>
	/// Used by ClickExitGo to move to the start scene.
	/// </summary>
	public transitions Ctransitions;

	/// <summary>
	/// When false, Update takes no axis, key or scroll input, and Awake skips the button layout
	/// changes.
	/// </summary>
	public bool updateWorking = true;
	
	/// <summary>
	/// True while the card is animating or a press is being handled; Update and the Touch_ handlers
	/// take no input while it is set. Awake, prepare_Outcome and every Click method set it;
	/// FinishComingIn, ClickExitGo, ClickExportEmail2 and FinishGoingOut2 clear it.
	/// </summary>
	private bool movingnow;
	/// <summary>
	/// Delay in seconds before BringUpCard runs; in single player a value of zero or less means the
	/// card is not raised from this class.
	/// </summary>
	private float timetostartbringup; //coming out
	/// <summary>
	/// Realtime instant before which new axis moves are ignored; each handled move pushes it
	/// AXIS_FREEZE_DELAY ahead.
	/// </summary>
	private float waituntil;

	/// <summary>
	/// With a stick held to one side, myTouchJoystick fires at most once per 0.3 s of real time,
	/// about three times a second.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f;


	/// <summary>
	/// The multiplayer seat this card shows, 1 to 5. It picks the tag colour, the name, the gender
	/// flag and, through SetMultiUser, the results; a value outside 1–5 leaves the name tag and
	/// gender markers untouched.
	/// </summary>
	public int user_this = 1; //1,2,3,4,5 for multiplayer

	
	public RectTransform rct_button_exit;
	public RectTransform rct_button_again;
	public RectTransform rct_button_email;
	
	/// <summary>
	/// Points the cursor target jumps to when SelectButton highlights a button with keyboard or
	/// stick.
	/// </summary>
	public RectTransform spot_button_exit;
	public RectTransform spot_button_again;
	public RectTransform spot_button_email;
	
	/// <summary>
	/// Each button's colour shows its state: but_normal, but_selected or but_pressed.
	/// </summary>
	public Image img_button_exit;
	public Image img_button_again;
	public Image img_button_email;
	
	public UnityEngine.Color but_normal;
	public UnityEngine.Color but_selected;
	public UnityEngine.Color but_pressed;
	
	/// <summary>
	/// Where MousePositionOut parks the cursor target: at start, and after a button press in cursor
	/// mode.
	/// </summary>
	public RectTransform mouse_out_spot;
	
	/// <summary>
	/// Tinted by MovingScrollerNow; its alpha rises with axis strength while scrolling and drops
	/// back to zero once both axes are idle.
	/// </summary>
	public Image img_big_text;
	public RectTransform rct_big_text;
	/// <summary>
	/// Moved directly by MovingScrollerNow to scroll the result text.
	/// </summary>
	public RectTransform rct_big_text_content;
	/// <summary>
	/// Receives the result text code; txt_big_text is read afterwards for the line count, the email
	/// body and ReturnBigText.
	/// </summary>
	public languageSet lng_big_text;
	public TextMeshProUGUI txt_big_text;
	public Scrollbar scr_big_text;
	
	/// <summary>
	/// Its code is either a fixed key or the player name between ※ marks; ReturnEmailSubject reads
	/// the shown text back from its TextMeshProUGUI.
	/// </summary>
	public languageSet txt_nametag;
	public Image img_nametag;

	/// <summary>
	/// Name tag colours. Single player picks one by globals.user_selected 0–4, multiplayer by
	/// user_this 1–5, so seat 1 uses color_user0.
	/// </summary>
	public UnityEngine.Color color_user0;
	public UnityEngine.Color color_user1;
	public UnityEngine.Color color_user2;
	public UnityEngine.Color color_user3;
	public UnityEngine.Color color_user4;

	/// <summary>
	/// Each sound plays only while globals.sound_mute is 0.
	/// </summary>
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;
	public AudioSource sound_reachnormal;
	
	/// <summary>
	/// The vertical axis, read on every frame that takes input; MovingScrollerNow scrolls the text
	/// with it.
	/// </summary>
	private float UpDownAxisValue;
	private float UpDownAxisValue2;
	
	/// <summary>
	/// Yellow with zero alpha; only the alpha changes as it is reused for img_big_text's tint while
	/// scrolling.
	/// </summary>
	UnityEngine.Color colorb = new UnityEngine.Color (1, 1, 0, 0);
	private float butNo;
	
	Vector2 textcontent_place = new Vector2(0, 0);
	/// <summary>
	/// Target of the cursor objects. Its z is set to 10 on every assignment, but Update's target
	/// uses only x and y.
	/// </summary>
	Vector3 cursor_position = new Vector3 (0, 0, 0);



	/// <summary>
	/// Switched on and opened with the subject and body by ClickExportEmail2.
	/// </summary>
	public input_emails_internet Cinput_emails_internet;


	
	/// <summary>
	/// Per-test decorations: line1–line6 for tests 1–6, marks with text1–text6 for tests 7–12, and
	/// extras with text7–text9 for tests 13–15. prepare_OutcomeCo hides all of them, then shows the
	/// set for globals.test_selected.
	/// </summary>
	public GameObject line1;
	public GameObject line2;
	public GameObject line3;
	public GameObject line4;
	public GameObject line5;
	public GameObject line6;
	
	
	public GameObject mark1;
	public GameObject mark2;
	public GameObject mark3;
	public GameObject mark4;
	public GameObject mark5;
	
	public GameObject text1;
	public GameObject text2;
	public GameObject text3;
	public GameObject text4;
	public GameObject text5;
	public GameObject text6;

	public GameObject text7;
	public GameObject text8;
	public GameObject text9;
	

	public GameObject extra1;
	public GameObject extra2;
	public GameObject extra3;


	void Awake()
	{
		leavingtostart = 0;

		// No input is taken until FinishComingIn or another step clears this.
		movingnow = true;

		// Parks the cursor target away from the buttons before anything is selected.
		MousePositionOut ();


		// GUI sizes 1 and 2 enlarge the fonts and rescale and move the buttons; any other size
		// keeps the scene layout. For example, size 2 gives the tag a maximum font size of 50 and
		// scales the buttons to 0.45.
		if(globals.GL_GUISIZE == 1)
		{
			
			txt_nametag.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 42;

			txt_big_text.fontSize = 42;
			
			//buttons
			if(updateWorking == true)
			{
				// Buttons are laid out only when updateWorking is set; the font sizes above change
				// either way.
				img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f,0.4f,1);
				img_button_again.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.4f,0.4f,1);
				main_email_butt.localScale = new Vector3(0.4f,0.4f,1);
				
				
				// At size 1 only the again button is moved, while size 2 also places the email
				// button at x -609.
				img_button_again.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-277, 72, 1);
				
				img_button_again.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(790, 240);
				
				main_email_butt.sizeDelta = new Vector2(790, 240);
				
			}
		}
		else if(globals.GL_GUISIZE == 2)
		{
			
			txt_nametag.gameObject.GetComponent<TextMeshProUGUI>().fontSizeMax = 50;

			txt_big_text.fontSize = 50;
			
			//buttons
			if(updateWorking == true)
			{
				img_button_exit.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f,0.45f,1);
				img_button_again.gameObject.GetComponent<RectTransform>().localScale = new Vector3(0.45f,0.45f,1);
				main_email_butt.localScale = new Vector3(0.45f,0.45f,1);


				img_button_again.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-285, 72, 1);
				
				main_email_butt.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(-609, 72, 1);
				
				img_button_again.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(700, 240);
				
				main_email_butt.sizeDelta = new Vector2(700, 240);
				
			}
		}
		
		
		
	}
	
	
	
	/// <summary>
	/// Fills indexes 1 to 31 of the five multiplayer answer arrays with fixed values. Player 1 gets
	/// 3 for 1–10, 2 for 11–20 and 1 for 21–31; player 2 gets all 2s; player 3 all 3s; player 4
	/// gets 1, 2, 3 by the same bands; player 5 all 1s. Index 0 is not written, so each array needs
	/// at least 32 slots.
	/// </summary>
	public void FakeResultsMultiplayer()
	{
		//1 test 15 players
		globals.multiplayer1_answers[01] = 3;
		globals.multiplayer1_answers[02] = 3;
		globals.multiplayer1_answers[03] = 3;
		globals.multiplayer1_answers[04] = 3;
		globals.multiplayer1_answers[05] = 3;
		globals.multiplayer1_answers[06] = 3;
		globals.multiplayer1_answers[07] = 3;
		globals.multiplayer1_answers[08] = 3;
		globals.multiplayer1_answers[09] = 3;
		globals.multiplayer1_answers[10] = 3;
		globals.multiplayer1_answers[11] = 2;
		globals.multiplayer1_answers[12] = 2;
		globals.multiplayer1_answers[13] = 2;
		globals.multiplayer1_answers[14] = 2;
		globals.multiplayer1_answers[15] = 2;
		globals.multiplayer1_answers[16] = 2;
		globals.multiplayer1_answers[17] = 2;
		globals.multiplayer1_answers[18] = 2;
		globals.multiplayer1_answers[19] = 2;
		globals.multiplayer1_answers[20] = 2;
		globals.multiplayer1_answers[21] = 1;
		globals.multiplayer1_answers[22] = 1;
		globals.multiplayer1_answers[23] = 1;
		globals.multiplayer1_answers[24] = 1;
		globals.multiplayer1_answers[25] = 1;
		globals.multiplayer1_answers[26] = 1;
		globals.multiplayer1_answers[27] = 1;
		globals.multiplayer1_answers[28] = 1;
		globals.multiplayer1_answers[29] = 1;
		globals.multiplayer1_answers[30] = 1;
		globals.multiplayer1_answers[31] = 1;
		
		globals.multiplayer2_answers[01] = 2;
		globals.multiplayer2_answers[02] = 2;
		globals.multiplayer2_answers[03] = 2;
		globals.multiplayer2_answers[04] = 2;
		globals.multiplayer2_answers[05] = 2;
		globals.multiplayer2_answers[06] = 2;
		globals.multiplayer2_answers[07] = 2;
		globals.multiplayer2_answers[08] = 2;
		globals.multiplayer2_answers[09] = 2;
		globals.multiplayer2_answers[10] = 2;
		globals.multiplayer2_answers[11] = 2;
		globals.multiplayer2_answers[12] = 2;
		globals.multiplayer2_answers[13] = 2;
		globals.multiplayer2_answers[14] = 2;
		globals.multiplayer2_answers[15] = 2;
		globals.multiplayer2_answers[16] = 2;
		globals.multiplayer2_answers[17] = 2;
		globals.multiplayer2_answers[18] = 2;
		globals.multiplayer2_answers[19] = 2;
		globals.multiplayer2_answers[20] = 2;
		globals.multiplayer2_answers[21] = 2;
		globals.multiplayer2_answers[22] = 2;
		globals.multiplayer2_answers[23] = 2;
		globals.multiplayer2_answers[24] = 2;
		globals.multiplayer2_answers[25] = 2;
		globals.multiplayer2_answers[26] = 2;
		globals.multiplayer2_answers[27] = 2;
		globals.multiplayer2_answers[28] = 2;
		globals.multiplayer2_answers[29] = 2;
		globals.multiplayer2_answers[30] = 2;
		globals.multiplayer2_answers[31] = 2;
		
		
		globals.multiplayer3_answers[01] = 3;
		globals.multiplayer3_answers[02] = 3;
		globals.multiplayer3_answers[03] = 3;
		globals.multiplayer3_answers[04] = 3;
		globals.multiplayer3_answers[05] = 3;
		globals.multiplayer3_answers[06] = 3;
		globals.multiplayer3_answers[07] = 3;
		globals.multiplayer3_answers[08] = 3;
		globals.multiplayer3_answers[09] = 3;
		globals.multiplayer3_answers[10] = 3;
		globals.multiplayer3_answers[11] = 3;
		globals.multiplayer3_answers[12] = 3;
		globals.multiplayer3_answers[13] = 3;
		globals.multiplayer3_answers[14] = 3;
		globals.multiplayer3_answers[15] = 3;
		globals.multiplayer3_answers[16] = 3;
		globals.multiplayer3_answers[17] = 3;
		globals.multiplayer3_answers[18] = 3;
		globals.multiplayer3_answers[19] = 3;
		globals.multiplayer3_answers[20] = 3;
		globals.multiplayer3_answers[21] = 3;
		globals.multiplayer3_answers[22] = 3;
		globals.multiplayer3_answers[23] = 3;
		globals.multiplayer3_answers[24] = 3;
		globals.multiplayer3_answers[25] = 3;
		globals.multiplayer3_answers[26] = 3;
		globals.multiplayer3_answers[27] = 3;
		globals.multiplayer3_answers[28] = 3;
		globals.multiplayer3_answers[29] = 3;
		globals.multiplayer3_answers[30] = 3;
		globals.multiplayer3_answers[31] = 3;
		
		
		
		globals.multiplayer4_answers[01] = 1;
		globals.multiplayer4_answers[02] = 1;
		globals.multiplayer4_answers[03] = 1;
		globals.multiplayer4_answers[04] = 1;
		globals.multiplayer4_answers[05] = 1;
		globals.multiplayer4_answers[06] = 1;
		globals.multiplayer4_answers[07] = 1;
		globals.multiplayer4_answers[08] = 1;
		globals.multiplayer4_answers[09] = 1;
		globals.multiplayer4_answers[10] = 1;
		globals.multiplayer4_answers[11] = 2;
		globals.multiplayer4_answers[12] = 2;
		globals.multiplayer4_answers[13] = 2;
		globals.multiplayer4_answers[14] = 2;
		globals.multiplayer4_answers[15] = 2;
		globals.multiplayer4_answers[16] = 2;
		globals.multiplayer4_answers[17] = 2;
		globals.multiplayer4_answers[18] = 2;
		globals.multiplayer4_answers[19] = 2;
		globals.multiplayer4_answers[20] = 2;
		globals.multiplayer4_answers[21] = 3;
		globals.multiplayer4_answers[22] = 3;
		globals.multiplayer4_answers[23] = 3;
		globals.multiplayer4_answers[24] = 3;
		globals.multiplayer4_answers[25] = 3;
		globals.multiplayer4_answers[26] = 3;
		globals.multiplayer4_answers[27] = 3;
		globals.multiplayer4_answers[28] = 3;
		globals.multiplayer4_answers[29] = 3;
		globals.multiplayer4_answers[30] = 3;
		globals.multiplayer4_answers[31] = 3;
		
		
		
		
		
		globals.multiplayer5_answers[01] = 1;
		globals.multiplayer5_answers[02] = 1;
		globals.multiplayer5_answers[03] = 1;
		globals.multiplayer5_answers[04] = 1;
		globals.multiplayer5_answers[05] = 1;
		globals.multiplayer5_answers[06] = 1;
		globals.multiplayer5_answers[07] = 1;
		globals.multiplayer5_answers[08] = 1;
		globals.multiplayer5_answers[09] = 1;
		globals.multiplayer5_answers[10] = 1;
		globals.multiplayer5_answers[11] = 1;
		globals.multiplayer5_answers[12] = 1;
		globals.multiplayer5_answers[13] = 1;
		globals.multiplayer5_answers[14] = 1;
		globals.multiplayer5_answers[15] = 1;
		globals.multiplayer5_answers[16] = 1;
		globals.multiplayer5_answers[17] = 1;
		globals.multiplayer5_answers[18] = 1;
		globals.multiplayer5_answers[19] = 1;
		globals.multiplayer5_answers[20] = 1;
		globals.multiplayer5_answers[21] = 1;
		globals.multiplayer5_answers[22] = 1;
		globals.multiplayer5_answers[23] = 1;
		globals.multiplayer5_answers[24] = 1;
		globals.multiplayer5_answers[25] = 1;
		globals.multiplayer5_answers[26] = 1;
		globals.multiplayer5_answers[27] = 1;
		globals.multiplayer5_answers[28] = 1;
		globals.multiplayer5_answers[29] = 1;
		globals.multiplayer5_answers[30] = 1;
		globals.multiplayer5_answers[31] = 1;
		
		

	}
	
	
	
	void Start () 
	{

		
	}
	
	

	/// <summary>
	/// Fires the same trigger that FinishGoingOut uses before hiding the card.
	/// </summary>
	public void ResetAnimation()
	{
		canimator.SetTrigger("reset");

	}

	void PlaySlide()
	{
		if(globals.sound_mute == 0)
		{
			sound_slide.Play();
		}
	}


	/// <summary>
	/// Entry point for showing a result. It stores the raise delay, blocks input, clears the
	/// highlighted button, then builds the card. StartCoroutine runs the coroutine body up to its
	/// first yield before returning, so the card is set up by the time this call ends.
	/// </summary>
	public void prepare_Outcome(float time)
	{

		timetostartbringup = time;
		movingnow = true;
		// joystickno 0 means no button is highlighted, so myTouchJoystick does nothing until
		// SelectButton sets 1, 2 or 3.
		globals.joystickno = 0;

		
		StartCoroutine ("prepare_OutcomeCo");
		
	}



	
	IEnumerator prepare_OutcomeCo()
	{
		// Exactly one player shows the stored profile. players 0 or below matches neither branch,
		// and nothing is set up.
		if(globals.players == 1)
		{
			
			
			// Everything is hidden first so that a reused card does not keep the previous test's
			// decorations.
			line1.SetActive (false);
			line2.SetActive (false);
			line3.SetActive (false);
			line4.SetActive (false);
			line5.SetActive (false);
			line6.SetActive (false);
			
			mark1.SetActive (false);
			mark2.SetActive (false);
			mark3.SetActive (false);
			mark4.SetActive (false);
			mark5.SetActive (false);
			
			text1.SetActive (false);
			text2.SetActive (false);
			text3.SetActive (false);
			text4.SetActive (false);
			text5.SetActive (false);
			text6.SetActive (false);
			text7.SetActive (false);
			text8.SetActive (false);
			text9.SetActive (false);
			
			extra1.SetActive (false);
			extra2.SetActive (false);
			extra3.SetActive (false);

			
			
			// A user_selected value outside 0–4 leaves the tag colour as it was.
			if(globals.user_selected == 0)
			{
				
				img_nametag.color = color_user0;
				
			}
			else if(globals.user_selected == 1)
			{
				
				img_nametag.color = color_user1;
				
			}
			else if(globals.user_selected == 2)
			{
				
				img_nametag.color = color_user2;
				
			}
			else if(globals.user_selected == 3)
			{
				
				img_nametag.color = color_user3;
				
			}
			else if(globals.user_selected == 4)
			{
				
				img_nametag.color = color_user4;
				
			}
			
			//name
			if(globals.user_name[globals.user_selected] == null || globals.user_name[globals.user_selected] == "no name")
			{
				// A null or "no name" profile name shows a fixed key instead of a name.
				txt_nametag.code = "200|4";
				
				txt_nametag.SetText();

				Debug.Log ("player name blank");

			}
			else
			{
				// Otherwise the stored name, placed between ※ marks, becomes the code.
				txt_nametag.code = "※" + globals.user_name[globals.user_selected] + "※";
				
				txt_nametag.SetText();
			}
			

			
			//other data
			
			FixCorrectOutcomeText();

			
			

			// test_selected 1–15 each shows its own decoration set; 0 or anything above 15 shows
			// none.
			if(globals.test_selected == 1)
			{
				line1.SetActive (true);
			}
			else if(globals.test_selected == 2)
			{
				line2.SetActive (true);
			}
			else if(globals.test_selected == 3)
			{
				line3.SetActive (true);
			}
			else if(globals.test_selected == 4)
			{
				line4.SetActive (true);
			}
			else if(globals.test_selected == 5)
			{
				line5.SetActive (true);
			}
			else if(globals.test_selected == 6)
			{
				line6.SetActive (true);
			}
			else if(globals.test_selected == 7)
			{
				// Test 7 shows all five marks; tests 8–12 show one mark each.
				mark1.SetActive (true);
				mark2.SetActive (true);
				mark3.SetActive (true);
				mark4.SetActive (true);
				mark5.SetActive (true);
				
				text1.SetActive (true);
			}
			else if(globals.test_selected == 8)
			{
				mark1.SetActive (true);
				
				text2.SetActive (true);
			}
			else if(globals.test_selected == 9)
			{
				mark2.SetActive (true);
				
				text3.SetActive (true);
			}
			else if(globals.test_selected == 10)
			{
				mark3.SetActive (true);
				
				text4.SetActive (true);
			}
			else if(globals.test_selected == 11)
			{
				mark4.SetActive (true);
				
				text5.SetActive (true);
			}
			else if(globals.test_selected == 12)
			{
				mark5.SetActive (true);
				
				text6.SetActive (true);
			}
			
			else if(globals.test_selected == 13)
			{
				extra1.SetActive (true);
				
				text7.SetActive (true);
			}
			else if(globals.test_selected == 14)
			{
				extra2.SetActive (true);
				
				text8.SetActive (true);
			}
			else if(globals.test_selected == 15)
			{
				extra3.SetActive (true);
				
				text9.SetActive (true);
			}

			// Single player raises the card itself after the stored delay. The multiplayer branch
			// never calls BringUpCard.
			if(timetostartbringup > 0)
			{
				StartCoroutine(WaitAndDo(timetostartbringup, BringUpCard));
			}



		}

		else if(globals.players > 1)
		{
			
			line1.SetActive (false);
			line2.SetActive (false);
			line3.SetActive (false);
			line4.SetActive (false);
			line5.SetActive (false);
			line6.SetActive (false);
			
			mark1.SetActive (false);
			mark2.SetActive (false);
			mark3.SetActive (false);
			mark4.SetActive (false);
			mark5.SetActive (false);
			
			text1.SetActive (false);
			text2.SetActive (false);
			text3.SetActive (false);
			text4.SetActive (false);
			text5.SetActive (false);
			text6.SetActive (false);
			text7.SetActive (false);
			text8.SetActive (false);
			text9.SetActive (false);
			
			extra1.SetActive (false);
			extra2.SetActive (false);
			extra3.SetActive (false);
			
			
			// Seat 1–5 maps to colour user0–4, name multiplayer0–4_name and gender
			// multiplayer1–5_gender. For example, user_this 3 reads multiplayer2_name and
			// multiplayer3_gender.
			if(user_this == 1)
			{
				img_nametag.color = color_user0;
				
				// An empty name falls back to a fixed key followed by the seat number. A null name
				// is not equal to string.Empty, so it takes the else branch.
				if(globals.multiplayer0_name == string.Empty)
				{

					txt_nametag.code = "200|35※ 1";
					txt_nametag.SetText();
				}
				else
				{
					
					txt_nametag.code = "※" + globals.multiplayer0_name + "※";
					txt_nametag.SetText();
				}
				
				// Gender 1 shows the female marker; any other value, including 0, shows the male
				// one.
				if(globals.multiplayer1_gender == 1)
				{
					gender_female.gameObject.SetActive(true);
				}
				else
				{
					gender_male.gameObject.SetActive(true);
				}
			}
			else if(user_this == 2)
			{
				img_nametag.color = color_user1;
				
				if(globals.multiplayer1_name == string.Empty)
				{
					txt_nametag.code = "200|35※ 2";
					txt_nametag.SetText();
				}
				else
				{
					
					txt_nametag.code = "※" + globals.multiplayer1_name + "※";
					txt_nametag.SetText();
				}
				
				if(globals.multiplayer2_gender == 1)
				{
					gender_female.gameObject.SetActive(true);
				}
				else
				{
					gender_male.gameObject.SetActive(true);
				}
			}
			else if(user_this == 3)
			{
				img_nametag.color = color_user2;
				
				if(globals.multiplayer2_name == string.Empty)
				{

					txt_nametag.code = "200|35※ 3";
					txt_nametag.SetText();
				}
				else
				{
					
					txt_nametag.code = "※" + globals.multiplayer2_name + "※";
					txt_nametag.SetText();
				}
				
				if(globals.multiplayer3_gender == 1)
				{
					gender_female.gameObject.SetActive(true);
				}
				else
				{
					gender_male.gameObject.SetActive(true);
				}
			}
			else if(user_this == 4)
			{
				img_nametag.color = color_user3;
				
				if(globals.multiplayer3_name == string.Empty)
				{

					txt_nametag.code = "200|35※ 4";
					txt_nametag.SetText();
				}
				else
				{
					
					txt_nametag.code = "※" + globals.multiplayer3_name + "※";
					txt_nametag.SetText();
				}
				
				if(globals.multiplayer4_gender == 1)
				{
					gender_female.gameObject.SetActive(true);
				}
				else
				{
					gender_male.gameObject.SetActive(true);
				}
			}
			else if(user_this == 5)
			{
				img_nametag.color = color_user4;
				
				if(globals.multiplayer4_name == string.Empty)
				{

					txt_nametag.code = "200|35※ 5";
					txt_nametag.SetText();
				}
				else
				{
					
					txt_nametag.code = "※" + globals.multiplayer4_name + "※";
					txt_nametag.SetText();
				}
				
				if(globals.multiplayer5_gender == 1)
				{
					gender_female.gameObject.SetActive(true);
				}
				else
				{
					gender_male.gameObject.SetActive(true);
				}
			}

			// The line count below is taken from txt_big_text, so the result text has to be set
			// before it.
			FixCorrectOutcomeText();

			

			// Extra card height for each text line after the first two; it is larger at the bigger
			// GUI sizes.
			float linebreaks_size = 37.14f;//default
			
			if(globals.GL_GUISIZE == 1)
			{
				linebreaks_size = 50.40f;
			}
			else if(globals.GL_GUISIZE == 2)
			{
				linebreaks_size = 60.50f;
			}
			
			
			TMP_TextInfo textInfo = txt_big_text.GetTextInfo (txt_big_text.text);
			
			
			// Example: 12 lines at GUI size 1 gives (12 - 2) · 50.40 = 504, so the card becomes
			// 660 × 1604. Fewer than two lines gives a negative value and a card shorter than
			// 1100.
			float total_lines = (textInfo.lineCount - 2) * linebreaks_size;
			

			

			// Keeps the tallest extra height across all player cards in globals; this code only
			// ever raises it.
			if(globals.multiplayer_extra_height < total_lines)
			{
				globals.multiplayer_extra_height = total_lines;
			}

			Vector2 temp_card = new Vector2 (660, 1100 + total_lines);
			
			
			main_card.sizeDelta = temp_card;
			
			
			
			
			if(globals.test_selected == 1)
			{
				line1.SetActive (true);
			}
			else if(globals.test_selected == 2)
			{
				line2.SetActive (true);
			}
			else if(globals.test_selected == 3)
			{
				line3.SetActive (true);
			}
			else if(globals.test_selected == 4)
			{
				line4.SetActive (true);
			}
			else if(globals.test_selected == 5)
			{
				line5.SetActive (true);
			}
			else if(globals.test_selected == 6)
			{
				line6.SetActive (true);
			}
			else if(globals.test_selected == 7)
			{
				mark1.SetActive (true);
				mark2.SetActive (true);
				mark3.SetActive (true);
				mark4.SetActive (true);
				mark5.SetActive (true);
				
				text1.SetActive (true);
			}
			else if(globals.test_selected == 8)
			{
				mark1.SetActive (true);
				
				text2.SetActive (true);
			}
			else if(globals.test_selected == 9)
			{
				mark2.SetActive (true);
				
				text3.SetActive (true);
			}
			else if(globals.test_selected == 10)
			{
				mark3.SetActive (true);
				
				text4.SetActive (true);
			}
			else if(globals.test_selected == 11)
			{
				mark4.SetActive (true);
				
				text5.SetActive (true);
			}
			else if(globals.test_selected == 12)
			{
				mark5.SetActive (true);
				
				text6.SetActive (true);
			}
			
			else if(globals.test_selected == 13)
			{
				extra1.SetActive (true);
				
				text7.SetActive (true);
			}
			else if(globals.test_selected == 14)
			{
				extra2.SetActive (true);
				
				text8.SetActive (true);
			}
			else if(globals.test_selected == 15)
			{
				extra3.SetActive (true);
				
				text9.SetActive (true);
			}

		}

		// This is the only yield, so all the work above runs at once inside StartCoroutine.
		yield return null;
		
	}





	

	/// <summary>
	/// Raises the card, then half a second later raises the buttons and starts the hand.
	/// </summary>
	void BringUpCard()
	{
		canimator.SetTrigger("card_up");

		StartCoroutine(WaitAndDo(0.5f, StartHand));
	}


	

	void StartHand()
	{
		canimator.SetTrigger("buttons_up");
		canimator.SetTrigger("hand_start");
	}



	void StopHand()
	{
		canimator.SetTrigger("hand_stop");
	}




	/// <summary>
	/// In single player the text comes from the saved results for test_selected, and the scrollbar
	/// is set to 1 after 0.1 s. In multiplayer SetMultiUser(user_this) runs first, then the same
	/// SetResultsText call, and the scrollbar is left alone.
	/// </summary>
	void FixCorrectOutcomeText()
	{
		if(globals.players <= 1)
		{

			string text_answ = Cfunctions_testing.SetResultsText(globals.test_selected);
			
			lng_big_text.code = text_answ;
			lng_big_text.SetText ();

			StartCoroutine(WaitAndDo(0.1f, GetScrollerUp));
			
		}
		else if(globals.players > 1)
		{
			Cfunctions_testing.SetMultiUser(user_this);
			
			string text_answ = Cfunctions_testing.SetResultsText(globals.test_selected);
			
			lng_big_text.code = text_answ;
			lng_big_text.SetText ();

		}


	}


	
	
	/// <summary>
	/// WaitForSeconds counts scaled time, so a Time.timeScale of 0 stalls every delayed step. If
	/// this object is deactivated before the wait ends, the coroutine stops and method never runs.
	/// </summary>
	IEnumerator WaitAndDo(float time, DelayedMethod method) 
	{
		yield return new WaitForSeconds(time);
		method();

	}




	/// <summary>
	/// The first pointer event in cursor mode (GL_INPUT 0) switches to mode 2, clears all
	/// highlights and plays a click. In mode 1 or 2, or on TV, it does nothing.
	/// </summary>
	public void Event_LoseJoystick()
	{
		if(globals.GL_INPUT == 0 && globals.is_android_tv == 0)
			{
				globals.GL_INPUT = 2;
				
				SelectButton (0);
				
				if(globals.sound_mute == 0)
				{
					sound_click.Play();
				}
			}
	}


	/// <summary>
	/// The highlight has to come after Event_LoseJoystick, because its SelectButton(0) resets every
	/// button colour.
	/// </summary>
	public void Event_Exit_Enter()
	{
		Event_LoseJoystick();
		
		img_button_exit.color = but_selected;
		
	}
	
	/// <summary>
	/// Returns to the normal colour even if the button was showing pressed.
	/// </summary>
	public void Event_Exit_Exit()
	{
		img_button_exit.color = but_normal;
	}
	
	/// <summary>
	/// Changes only the colour and plays a click; it starts no action.
	/// </summary>
	public void Event_Exit_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		
		img_button_exit.color = but_pressed;
	}
	
	
	public void Event_Again_Enter()
	{
		Event_LoseJoystick();
		
		img_button_again.color = but_selected;
		
	}
	
	public void Event_Again_Exit()
	{
		img_button_again.color = but_normal;
	}
	
	public void Event_Again_click()
	{
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		
		img_button_again.color = but_pressed;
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
		if(globals.sound_mute == 0)
		{
			sound_click.Play();
		}
		
		img_button_email.color = but_pressed;
	}
	
	
	

	/// <summary>
	/// Touch uses the same switch away from cursor mode as pointer hover.
	/// </summary>
	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}
	
	
	
	
	
	/// <summary>
	/// This is the reverse switch from mouse (1) or touch (2) back to cursor mode (0), with Exit
	/// preselected. It does nothing on TV.
	/// </summary>
	void Activated_Joystick()
	{
		if(globals.GL_INPUT != 0 && globals.is_android_tv == 0)
			{
				
				globals.GL_INPUT = 0;
				// SelectButton also moves the cursor target to the exit spot, plays the select
				// sound and sets joystickno to 3.
				SelectButton(3);
			}
	}
	
	
	
	
	/// <summary>
	/// Only sets the target; Update eases the cursor objects toward it over the following frames.
	/// </summary>
	void MousePositionOut()
	{
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10;
	}
	
	
	
	
	public RectTransform ReturnMainBox ()
	{
		return main_object;
	}
	
	


	/// <summary>
	/// Marks achievement which (0 to 15) as earned, in its ach flag and in its place in
	/// SV_ACHIEVEMENTS, and saves.
	/// </summary>
	public void ShowAchievement(int which)
	{
		switch (which)
		{
			case 0: globals.ach0 = 1; break;
			case 1: globals.ach1 = 1; break;
			case 2: globals.ach2 = 1; break;
			case 3: globals.ach3 = 1; break;
			case 4: globals.ach4 = 1; break;
			case 5: globals.ach5 = 1; break;
			case 6: globals.ach6 = 1; break;
			case 7: globals.ach7 = 1; break;
			case 8: globals.ach8 = 1; break;
			case 9: globals.ach9 = 1; break;
			case 10: globals.ach10 = 1; break;
			case 11: globals.ach11 = 1; break;
			case 12: globals.ach12 = 1; break;
			case 13: globals.ach13 = 1; break;
			case 14: globals.ach14 = 1; break;
			case 15: globals.ach15 = 1; break;
		}
		// SV_ACHIEVEMENTS must hold at least which+1 fields separated by '|', or the write below
		// throws. For example, "0|0|0" with which 1 becomes "0|1|0" before it is saved.
		string[] earned = globals.SV_ACHIEVEMENTS.Split('|');
		earned[which] = "1";
		globals.SV_ACHIEVEMENTS = string.Join("|", earned);
		globals.save_globals();
	}
	
	
	



	/// <summary>
	/// Set to 1 by Exit, so that FinishGoingOut leaves the object active for the scene transition;
	/// set to 0 by More Tests, so that it resets and hides.
	/// </summary>
	int leavingtostart;
	
	
	
	
	
	
	/// <summary>
	/// Runs 0.1 s after the single-player text is set in FixCorrectOutcomeText; with several
	/// players it changes nothing.
	/// </summary>
	void GetScrollerUp()
	{
		if(globals.players <= 1)
		{
			scr_big_text.value = 1;
		}
		
	}
	
	
	
	
	
	/// <summary>
	/// z is set to 10 on every assignment; Update's target ignores it.
	/// </summary>
	public void SetCursorPosition(Vector3 theposition)
	{
		cursor_position = theposition;
		cursor_position.z = 10;
	}
	
	

	/// <summary>
	/// 1 is email, 2 is again and 3 is exit. Each highlights exactly one button, moves the cursor
	/// to its spot and sets joystickno so that myTouchJoystick knows where the next move goes. 0
	/// only clears the colours and leaves joystickno and the cursor alone; any other value does
	/// nothing.
	/// </summary>
	void SelectButton(int which)
	{
		if(which == 1)
		{
			SetCursorPosition(spot_button_email.position);
			
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			img_button_email.color = but_selected;
			img_button_again.color = but_normal;
			img_button_exit.color = but_normal;
			
			
			globals.joystickno = 1;
		}
		else if(which == 2)
		{
			SetCursorPosition(spot_button_again.position);
			
			
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			img_button_email.color = but_normal;
			img_button_again.color = but_selected;
			img_button_exit.color = but_normal;
			
			globals.joystickno = 2;
		}
		else if(which == 3)
		{
			SetCursorPosition(spot_button_exit.position);
			
			
			if(globals.sound_mute == 0)
			{
				sound_select.Play();
			}
			
			img_button_email.color = but_normal;
			img_button_again.color = but_normal;
			img_button_exit.color = but_selected;
			
			globals.joystickno = 3;
		}
		else if(which == 0)
		{
			img_button_email.color = but_normal;
			img_button_again.color = but_normal;
			img_button_exit.color = but_normal;
			
			
		}
		
		
		
	}
	
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Scrolls the content by 20 units per frame at full axis and tints the overlay in proportion.
	/// For example, a vertical value of 0.5 sets alpha to 0.1 and lowers the content's y by 10 each
	/// frame, while -0.5 raises it by 10. The first axis wins when both are non-zero, and the speed
	/// follows the frame rate because no delta time is used.
	/// </summary>
	void MovingScrollerNow()
	{
		if(UpDownAxisValue > 0)
		{
			butNo = UpDownAxisValue * 0.20f;
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue *  20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if(UpDownAxisValue < 0)
		{
			butNo = -(UpDownAxisValue * 0.20f);
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue *  20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if(UpDownAxisValue2 > 0)
		{
			butNo = UpDownAxisValue2 * 0.1f; //up
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 *  20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		else if(UpDownAxisValue2 < 0)
		{
			butNo = -(UpDownAxisValue2 * 0.1f); //down
			colorb.a = butNo;
			img_big_text.color = colorb;
			
			textcontent_place = rct_big_text_content.anchoredPosition;
			textcontent_place.y -= UpDownAxisValue2 *  20;
			rct_big_text_content.anchoredPosition = textcontent_place;
		}
		
		// Alpha is reset only when both axes are idle, and only if it is not already 0, so the
		// colour is not rewritten every frame.
		if(UpDownAxisValue == 0 && UpDownAxisValue2 == 0)
		{
			
			if(colorb.a != 0)
			{
				colorb.a = 0;
				img_big_text.color = colorb;
			}
		}
		
	}	
	
	
	
	
	/// <summary>
	/// Ignored while movingnow is set. On TV it first highlights Exit through SelectButton;
	/// elsewhere it switches to touch mode. ClickExit runs in both cases. myTouchJoystick also
	/// calls this for Escape while in a pointer mode.
	/// </summary>
	public void Touch_ClickExit()
	{
		if(!movingnow)
		{
			if(globals.is_android_tv == 1)
			{
				
				SelectButton (3);
				
				ClickExit ();
				
			}
			else
			{
				Activated_Touch ();
				ClickExit ();
			}
		}
		
	}
	
	
	
	
	/// <summary>
	/// First of three steps: it blocks input and shows the pressed colour, ClickExit2 follows 0.1 s
	/// later, and ClickExitGo 0.2 s after that. It does not check movingnow itself; its callers do.
	/// </summary>
	public void ClickExit()
	{
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		
		movingnow = true;
		
		img_button_exit.color = but_pressed;
		
		StartCoroutine(WaitAndDo(0.1f, ClickExit2));
	}
	
	
	
	
	
	void ClickExit2()
	{
		
		img_button_exit.color = but_normal;
		
		if(globals.GL_INPUT == 0)
			{
				MousePositionOut ();
			}
		
		
		
		// Marks this as a leave to start, so FinishGoingOut skips the reset-and-hide.
		leavingtostart = 1;
		
		canimator.SetTrigger("card_up");
		canimator.SetTrigger("buttons_down");
		canimator.SetTrigger("hand_stop");
		
		StartCoroutine(WaitAndDo(0.2f, ClickExitGo));
		
	}
	
	
	

	
	/// <summary>
	/// Resets globals to one player with no test and no highlight, starts the transition to start,
	/// and unblocks input.
	/// </summary>
	public void ClickExitGo()
	{

		globals.players = 1;
		
		globals.test_selected = 0;
		
		globals.joystickno = 0;
		
		Ctransitions.GotoPistaTransitionOut("start");
		
		movingnow = false;
	}
	
	
	
	
	/// <summary>
	/// Same gate and TV/touch split as Touch_ClickExit, but it highlights Again and runs
	/// ClickMoreTests.
	/// </summary>
	public void Touch_ClickMoreTests()
	{
		if(!movingnow)
		{
			if(globals.is_android_tv == 1)
			{
				
				SelectButton (2);
				
				ClickMoreTests ();
				
			}
			else
			{
				Activated_Touch ();
				ClickMoreTests ();
			}
		}
		
	}
	
	
	
	/// <summary>
	/// Same three-step pattern as ClickExit, ending in BringMainHandButtonsIn instead of the scene
	/// change.
	/// </summary>
	public void ClickMoreTests()
	{
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		
		movingnow = true;
		
		img_button_again.color = but_pressed;
		
		StartCoroutine(WaitAndDo(0.1f, ClickMoreTests2));
	}
	
	
	
	
	
	void ClickMoreTests2()
	{
		
		img_button_again.color = but_normal;
		
		if(globals.GL_INPUT == 0)
			{
				MousePositionOut ();
			}
		
		
		
		// 0 means FinishGoingOut will later reset the Animator and hide this object.
		leavingtostart = 0;
		
		
		canimator.SetTrigger("card_up");
		canimator.SetTrigger("buttons_down");
		canimator.SetTrigger("hand_stop");
		
		
		StartCoroutine(WaitAndDo(0.2f, BringMainHandButtonsIn));
		
		
		
	}
	
	
	
	/// <summary>
	/// movingnow stays true here; FinishGoingOut2 clears it once the card is hidden.
	/// </summary>
	public void BringMainHandButtonsIn()
	{
		

		globals.test_selected = 0;
		globals.joystickno = 0;

		
		Capp_1_tests.ComeBackToHandAndMenu();
		
		movingnow = true;
		
	}
	
	

	/// <summary>
	/// Ends the card's entry. In cursor mode it preselects Exit and it always unblocks input. In
	/// single player it also awards the test's achievement, the all-tests achievement and an
	/// interstitial ad; multiplayer gets none of these.
	/// </summary>
	public void FinishComingIn()
	{
		if(globals.GL_INPUT == 0)
			{
				SelectButton (3);
			}
		
		
		movingnow = false;
		
		
		if(globals.players == 1)
		{

			// Test n maps to achievement n-1; for example, test 9 checks ach8 and calls
			// ShowAchievement(8). The flag check limits each award and save to the first time.
			if(globals.test_selected == 1)
			{
				if(globals.ach0 == 0)
				{
					ShowAchievement(0);
				}
			}
			else if(globals.test_selected == 2)
			{
				if(globals.ach1 == 0)
				{
					ShowAchievement(1);
				}
			}
			else if(globals.test_selected == 3)
			{
				if(globals.ach2 == 0)
				{
					ShowAchievement(2);
				}
			}
			else if(globals.test_selected == 4)
			{
				if(globals.ach3 == 0)
				{
					ShowAchievement(3);
				}
			}
			else if(globals.test_selected == 5)
			{
				if(globals.ach4 == 0)
				{
					ShowAchievement(4);
				}
			}
			else if(globals.test_selected == 6)
			{
				if(globals.ach5 == 0)
				{
					ShowAchievement(5);
				}
			}
			else if(globals.test_selected == 7)
			{
				if(globals.ach6 == 0)
				{
					ShowAchievement(6);
				}
			}
			else if(globals.test_selected == 8)
			{
				if(globals.ach7 == 0)
				{
					ShowAchievement(7);
				}
			}
			else if(globals.test_selected == 9)
			{
				if(globals.ach8 == 0)
				{
					ShowAchievement(8);
				}
			}
			else if(globals.test_selected == 10)
			{
				if(globals.ach9 == 0)
				{
					ShowAchievement(9);
				}
			}
			else if(globals.test_selected == 11)
			{
				if(globals.ach10 == 0)
				{
					ShowAchievement(10);
				}
			}
			else if(globals.test_selected == 12)
			{
				if(globals.ach11 == 0)
				{
					ShowAchievement(11);
				}
			}
			else if(globals.test_selected == 13)
			{
				if(globals.ach12 == 0)
				{
					ShowAchievement(12);
				}
			}
			else if(globals.test_selected == 14)
			{
				if(globals.ach13 == 0)
				{
					ShowAchievement(13);
				}
			}
			else if(globals.test_selected == 15)
			{
				if(globals.ach14 == 0)
				{
					ShowAchievement(14);
				}
			}

			
			int tests_now = Cfunctions_testing.TestsCompleted();
			// Only a count of exactly 15 awards this achievement; any other count, including a
			// higher one, does not.
			if(tests_now == 15)
			{
				if(globals.ach15 == 0)
				{
					ShowAchievement(15);
				}
			}
			
			// Called on every single-player arrival, whether or not an achievement was given.
			Cdemo.Show_Interstitial_Ads();

		}
		
	}




	/// <summary>
	/// After More Tests it resets the Animator and hides the object 0.2 s later; after Exit it only
	/// clears the flag. The flag is 0 afterwards in both cases.
	/// </summary>
	public void FinishGoingOut()
	{
		if(leavingtostart == 0)
		{
			canimator.SetTrigger("reset");
			
			StartCoroutine(WaitAndDo(0.2f, FinishGoingOut2));
		}
		leavingtostart = 0;
		
	}
	
	
	/// <summary>
	/// Deactivating the object also stops any of its coroutines that are still running.
	/// </summary>
	void FinishGoingOut2()
	{
		movingnow = false;
		
		gameObject.SetActive (false);
	}
	
	

	
	/// <summary>
	/// Same gate and TV/touch split as Touch_ClickExit, but it highlights Email and runs
	/// ClickExportEmail.
	/// </summary>
	public void Touch_ClickExportEmail()
	{
		if(!movingnow)
		{
			if(globals.is_android_tv == 1)
			{
				
				SelectButton (1);
				
				ClickExportEmail ();
			}
			else
			{
				Activated_Touch ();
				ClickExportEmail ();
			}
		}
		
	}
	
	
	
	/// <summary>
	/// Only two steps: after 0.1 s the email dialog opens and input is unblocked at once, while the
	/// card stays up.
	/// </summary>
	public void ClickExportEmail()
	{
		if(globals.sound_mute == 0)
		{
			sound_ok.Play();
		}
		
		movingnow = true;
		
		img_button_email.color = but_pressed;
		
		StartCoroutine(WaitAndDo(0.1f, ClickExportEmail2));
	}
	
	
	
	
	
	void ClickExportEmail2()
	{
		
		// Cursor mode keeps the email button highlighted; the pointer modes return it to normal.
		if(globals.GL_INPUT == 0)
			{
				img_button_email.color = but_selected;
			}
		else
		{
			img_button_email.color = but_normal;
		}
		
		
		Cinput_emails_internet.gameObject.SetActive (true);
		
		// Subject and body are built at this moment from the current name tag and result text.
		Cinput_emails_internet.Open_Input_Email (ReturnEmailSubject(), ReturnEmailMessage());
		
		movingnow = false;
		
		
	}
	
	
	
	public string ReturnBigText()
	{
		return txt_big_text.text;
	}
	
	
	/// <summary>
	/// The body is the result text as displayed by txt_big_text, followed by globals.CL_FOOTER.
	/// </summary>
	string ReturnEmailMessage()
	{
		string email_text = string.Empty;
		
		email_text += txt_big_text.text;
		
		email_text += globals.CL_FOOTER;
		
		return email_text;
	}
	
	

	/// <summary>
	/// Returns this seat's name, or the string from LoadTextMain(35) plus the seat number when the
	/// name is empty; for example, seat 2 with no name gives that string + " 2". Languages 0 and 1
	/// both use English. Any other language leaves the title empty, and any other seat gives an
	/// empty result.
	/// </summary>
	public string ReturnNameTagMultiplayer()
	{
		string title = string.Empty;
		
		if(globals.language == 0 || globals.language == 1)
		{
			// Each branch looks up the object named "Game" on every call, so it must exist in the
			// scene.
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english> ();
			
			title = Clanguage_english.LoadTextMain(35); 
		}
		else if(globals.language == 2)
		{
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek> ();
			
			title = Clanguage_greek.LoadTextMain(35);
		}
		else if(globals.language == 3)
		{
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german> ();
			
			title = Clanguage_german.LoadTextMain(35);
		}
		else if(globals.language == 4)
		{
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french> ();
			
			title = Clanguage_french.LoadTextMain(35);
		}
		else if(globals.language == 5)
		{
			language_spanish Clanguage_spanish = GameObject.Find("Game").GetComponent<language_spanish> ();
			
			title = Clanguage_spanish.LoadTextMain(35);
		}
		else if(globals.language == 6)
		{
			language_italian Clanguage_italian = GameObject.Find("Game").GetComponent<language_italian> ();
			
			title = Clanguage_italian.LoadTextMain(35);
		}
		else if(globals.language == 7)
		{
			language_portuguese Clanguage_portuguese = GameObject.Find("Game").GetComponent<language_portuguese> ();
			
			title = Clanguage_portuguese.LoadTextMain(35);
		}
		else if(globals.language == 8)
		{
			language_russian Clanguage_russian = GameObject.Find("Game").GetComponent<language_russian> ();
			
			title = Clanguage_russian.LoadTextMain(35);
		}
		
		
		
		string username = string.Empty;
		
		if(user_this == 1)
		{
			
			if(globals.multiplayer0_name == string.Empty)
			{
				username = title + " 1";
			}
			else
			{
				username = globals.multiplayer0_name;
			}
		}
		else if(user_this == 2)
		{
			
			if(globals.multiplayer1_name == string.Empty)
			{
				username = title + " 2";
			}
			else
			{
				username = globals.multiplayer1_name;
			}
		}
		else if(user_this == 3)
		{
			
			if(globals.multiplayer2_name == string.Empty)
			{
				username = title + " 3";
			}
			else
			{
				username = globals.multiplayer2_name;
			}
		}
		else if(user_this == 4)
		{
			
			if(globals.multiplayer3_name == string.Empty)
			{
				username = title + " 4";
			}
			else
			{
				username =  globals.multiplayer3_name;
			}
		}
		else if(user_this == 5)
		{
			
			if(globals.multiplayer4_name == string.Empty)
			{
				username = title + " 5";
			}
			else
			{
				username = globals.multiplayer4_name;
			}
		}
		
		
		
		
		return username;
	}

	
	
	
	/// <summary>
	/// The subject is CL_TITLE, a space, the name tag's shown text, ": ", the test title from
	/// LoadTextUniv and a final ".".
	/// </summary>
	string ReturnEmailSubject()
	{
		string email_subject = globals.CL_TITLE + " ";
		
		
		email_subject += txt_nametag.gameObject.GetComponent<TextMeshProUGUI>().text;
		
		email_subject += ": ";
		
		
		int title_number = 0;
		
		// inittest picks the test group and test_selected picks the title: tests 1–15 map to 25,
		// 27 and so on up to 53, that is 2·test + 23. A test outside the current group keeps 0;
		// inittest 0 with test 8 is one example.
		if(globals.inittest == 0)
		{
			if(globals.test_selected == 1)
			{
				title_number = 25;
			}
			else if(globals.test_selected == 2)
			{
				title_number = 27;
			}
			else if(globals.test_selected == 3)
			{
				title_number = 29;
			}
			else if(globals.test_selected == 4)
			{
				title_number = 31;
			}
			else if(globals.test_selected == 5)
			{
				title_number = 33;
			}
			else if(globals.test_selected == 6)
			{
				title_number = 35;
			}
		}
		else if(globals.inittest == 1)
		{
			if(globals.test_selected == 7)
			{
				title_number = 37;
			}
			else if(globals.test_selected == 8)
			{
				title_number = 39;
			}
			else if(globals.test_selected == 9)
			{
				title_number = 41;
			}
			else if(globals.test_selected == 10)
			{
				title_number = 43;
			}
			else if(globals.test_selected == 11)
			{
				title_number = 45;
			}
			else if(globals.test_selected == 12)
			{
				title_number = 47;
			}
		}
		else if(globals.inittest == 2)
		{
			
			if(globals.test_selected == 13)
			{
				title_number = 49;
			}
			else if(globals.test_selected == 14)
			{
				title_number = 51;
			}
			else if(globals.test_selected == 15)
			{
				title_number = 53;
			}
		}
		
		
		
		
		
		
		
		
		// Same language choice as ReturnNameTagMultiplayer. An unmatched language appends nothing,
		// so the subject ends in ": .".
		if(globals.language == 0 || globals.language == 1)
		{
			language_english Clanguage_english = GameObject.Find("Game").GetComponent<language_english> ();
			
			email_subject += Clanguage_english.LoadTextUniv(title_number); 
		}
		else if(globals.language == 2)
		{
			language_greek Clanguage_greek = GameObject.Find("Game").GetComponent<language_greek> ();
			
			email_subject += Clanguage_greek.LoadTextUniv(title_number);
		}
		else if(globals.language == 3)
		{
			language_german Clanguage_german = GameObject.Find("Game").GetComponent<language_german> ();
			
			email_subject += Clanguage_german.LoadTextUniv(title_number);
		}
		else if(globals.language == 4)
		{
			language_french Clanguage_french = GameObject.Find("Game").GetComponent<language_french> ();
			
			email_subject += Clanguage_french.LoadTextUniv(title_number);
		}
		else if(globals.language == 5)
		{
			language_spanish Clanguage_spanish = GameObject.Find("Game").GetComponent<language_spanish> ();
			
			email_subject += Clanguage_spanish.LoadTextUniv(title_number);
		}
		else if(globals.language == 6)
		{
			language_italian Clanguage_italian = GameObject.Find("Game").GetComponent<language_italian> ();
			
			email_subject += Clanguage_italian.LoadTextUniv(title_number);
		}
		else if(globals.language == 7)
		{
			language_portuguese Clanguage_portuguese = GameObject.Find("Game").GetComponent<language_portuguese> ();
			
			email_subject += Clanguage_portuguese.LoadTextUniv(title_number);
		}
		else if(globals.language == 8)
		{
			language_russian Clanguage_russian = GameObject.Find("Game").GetComponent<language_russian> ();
			
			email_subject += Clanguage_russian.LoadTextUniv(title_number);
		}
		
		
		
		
		email_subject += ".";
		
		
		return email_subject;
	}
	
	

	
	
	
	
	
	
	//direction=
	//1-up
	//2-right
	//3-down
	//4-left
	//10-center login
	//11-exit out
	void myTouchJoystick(int direction)
	{
		
		// go stays true only in cursor mode; in a pointer mode any input is handled in the block
		// below and goes no further.
		bool go = true;
		
		//###################
		if(globals.GL_INPUT != 0) 
		{
			//activate all
			
			if(direction == 10)
			{
				//skip
				go = false;
			}
			else if(direction == 11)
			{
				// In a pointer mode Escape still exits straight away, Enter is dropped, and a
				// direction only switches back to cursor mode with Exit selected.
				Touch_ClickExit();
				go = false;
			}
			else
			{
				Activated_Joystick();
				go = false;
			}
		}
		//###################
		
		if(go == true)
		{
			
			// Moves between the highlighted buttons: from email, 4 goes to again; from again, 3
			// goes to email and 4 to exit; from exit, 3 goes to again. Escape on email or again
			// selects exit, and on exit presses it. Enter presses the highlighted button, and
			// joystickno 0 ignores everything.
			if(globals.joystickno == 1)
			{
				
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{

				}
				else if(direction == 3)
				{

				}
				else if(direction == 4)
				{
					SelectButton(2);
				}
				else if(direction == 10)
				{
					ClickExportEmail ();
				}
				else if(direction == 11)
				{
					SelectButton(3);
				}
				
			}
			else if(globals.joystickno == 2)
			{
				
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SelectButton(1);
				}
				else if(direction == 4)
				{
					SelectButton(3);
				}
				else if(direction == 10)
				{
					ClickMoreTests ();
				}
				else if(direction == 11)
				{
					SelectButton(3);
				}
			}
			else if(globals.joystickno == 3)
			{
				
				if(direction == 1)
				{
				}
				else if(direction == 2)
				{
				}
				else if(direction == 3)
				{
					SelectButton(2);
				}
				else if(direction == 4)
				{
				}
				else if(direction == 10)
				{
					ClickExit ();
				}
				else if(direction == 11)
				{
					ClickExit ();
				}
			}
			
			
		}
		
	}
	
	
	
	
    
    
	/// <summary>
	/// Input is taken only when no dialogue is open, the card is idle and updateWorking is set.
	/// </summary>
	void Update() 
	{
		if(globals.dialogue_open == 0)
		{
			if(!movingnow)
			{
				if(updateWorking == true)
				{
              		UpDownAxisValue = Input.GetAxis("Vertical");
              
              		float tt = Time.realtimeSinceStartup;
              		// Axis moves are rate-limited on real time. Up and down only restart the
              		// delay, since the vertical axis scrolls through MovingScrollerNow; horizontal
              		// positive sends 4 and negative sends 3. For example, holding negative from
              		// Exit moves to Again, then 0.3 s later to Email, then stops.
              		if( tt > waituntil )
              		{
						
                		float UpVar = Input.GetAxis("Vertical");
                		float RightVar = Input.GetAxis("Horizontal");

                		if( UpVar > 0.1f )
                		{
							waituntil = tt + AXIS_FREEZE_DELAY;
                  		}
                		else if( UpVar < -0.1f )
               			{
							waituntil = tt + AXIS_FREEZE_DELAY;
               			}
                		else if( RightVar > 0.1f )
						{
							myTouchJoystick(4);
							waituntil = tt + AXIS_FREEZE_DELAY;
                  		}
						else if( RightVar < -0.1f )
						{
							 myTouchJoystick(3);
							waituntil = tt + AXIS_FREEZE_DELAY;
						}	
              		}
					
					// Keys are checked on every idle frame and are not held back by the axis
					// delay.
					if( Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter) )
					{
						myTouchJoystick(10);
					}
					else if( Input.GetKeyDown(KeyCode.Escape) )
					{
						myTouchJoystick(11);
					}
					
				}
			}
		}
		
		// Scrolling runs whenever the card is idle and enabled, even while a dialogue is open.
		if(!movingnow && updateWorking == true)
		{
			MovingScrollerNow();
		}
		
		if(globals.dialogue_open == 0)
		{
			// The cursor objects follow the target only in cursor mode. With cursor_speed -10 and
			// an unscaled dt of 0.016 the factor is 1 - e^-0.16 ≈ 0.15, so about 15% of the
			// remaining gap closes each frame. An exponential factor closes the same share per
			// second at any frame rate.
			if(globals.GL_INPUT == 0)
			{
				
				
				Vector3 target = new Vector3(cursor_position.x, cursor_position.y, 0);
				
				float dt = Time.unscaledDeltaTime;
				
				Vector3 newPosition1 = Vector3.Lerp(mouseF1.transform.position, target, 1f - Mathf.Exp(cursor_speed * dt)); 
				Vector3 newPosition2 = Vector3.Lerp(mouseF2.transform.position, target, 1f - Mathf.Exp(cursor_speed * dt)); 
				
				mouseF1.transform.position = newPosition1;
				mouseF2.transform.position = newPosition2;
				
				
				
			}
			
		}
	}
	
	
	

}
