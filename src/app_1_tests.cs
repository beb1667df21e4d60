/*
 * Runs a three-page test menu, where globals.inittest picks the page: page 0 has six buttons A1–A6
 * drawn with lines, page 1 six buttons B1–B6 drawn with fingers, and page 2 three buttons C1–C3
 * drawn with extras, and each button has a matching info button. Mouse hover, touch taps and
 * keyboard or joystick axes all lead to ChooseButton, which moves a virtual cursor and repaints
 * highlights. They also lead to the Click* methods, which run chains of WaitAndDo delays that fire
 * Animator triggers and then open a test, an info box, a popup, another page or the exit
 * transition. The movingnow flag locks input while a chain runs. globals.joystickno holds the
 * focused control: 1–6 for page buttons, 11–16 for info buttons, and 20, 21 and 22 for the exit,
 * left and right buttons. Shared static state in globals (input mode, page, players, mute,
 * selected test) is read and written throughout, so most methods depend on globals.inittest being
 * set first.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections;
using MirzaBeig.ParticleSystems.Demos;

/// <summary>
/// Most Inspector references below are used without a null test by Awake, Start or the handlers, so
/// each must be assigned in the scene.
/// </summary>
public class app_1_tests : MonoBehaviour {
	/// <summary>
	/// Parameterless callback run by WaitAndDo; each delayed step of an animation chain is wrapped
	/// in one, and that step starts the next one itself.
	/// </summary>
	private delegate void DelayedMethod();

	// Public Stuff usually set in unity.
	
	public demo	Cdemo;

	/// <summary>
	/// Containers of the page buttons; Awake shrinks them to 0.65 when globals.GL_GUISIZE is 1 and
	/// to 0.7 when it is 2, and leaves the scene scale for any other value.
	/// </summary>
	public RectTransform	menu_buttons1;
	public RectTransform	menu_buttons2;
	public RectTransform	menu_buttons3;

	/// <summary>
	/// Three alternative particle backgrounds; Awake leaves only one of them active, picked by
	/// globals.GL_DETAILS (2 or 3 high, 1 low, 0 low0).
	/// </summary>
	public GameObject	particles_back_high;
	public GameObject	particles_back_low; 
	public GameObject	particles_back_low0; 

	public outcome	Coutcome;
	/// <summary>
	/// Runs the chosen test through PrepairTest from GotoQuestions, and supplies the colour for the
	/// multiplayer side panel in PrepairAllCo.
	/// </summary>
	public app_2_testing Capp_2_testing;

	/// <summary>
	/// Reports completion for each test through finished_Test(1..15); PrepairAllCo treats a return
	/// value of 1 as finished.
	/// </summary>
	public functions_testing Cfunctions_testing;

	/// <summary>
	/// Status sprites for page buttons: button_ok marks a finished test, button_x an unfinished one
	/// (set only by HideDemoFromAll), button_multi goes on every button when globals.players is
	/// above 1, and button_locked is set by ShowDemoFromAll.
	/// </summary>
	public Sprite button_x;
	public Sprite button_ok;
	public Sprite button_multi;
	public Sprite button_locked;

	/// <summary>
	/// Panel that ClickInfoButton2 opens through prepare_Info; Start hides it.
	/// </summary>
	public info_box	Cinfo_box;
	
	/// <summary>
	/// Highlight colour pairs: line_* colours page 0 lines and the text labels of all three pages,
	/// finger_* colours page 1 fingers and page 2 extras, and cable_* colours the cable images,
	/// which only info-button focus lights.
	/// </summary>
	public Color	line_normal;
	public Color	line_selected;
	public Color	finger_normal;
	public Color	finger_selected;
	public Color	cable_normal;
	public Color	cable_selected;

	/// <summary>
	/// Hand image and button column, which Awake positions from the screen aspect ratio.
	/// </summary>
	public RectTransform	rect_bighand;
	public RectTransform	rect_bigbuttons;

	/// <summary>
	/// Side menu animator driven with the comein, leave, multi_in and multi_out triggers; the multi
	/// triggers fire only when globals.players is above 1.
	/// </summary>
	public Animator side_menu_animator;

	/// <summary>
	/// Button tints: the but_* trio is used for page, info and exit buttons, and the but_deactive_*
	/// trio only for the left and right arrows when sidemenu_left or sidemenu_right says there is
	/// no page that way.
	/// </summary>
	public Color	but_normal;
	public Color	but_selected;
	public Color	but_pressed;
	public Color	but_deactive_normal;
	public Color	but_deactive_selected;
	public Color	but_deactive_pressed;

	/// <summary>
	/// Exit, left and right buttons; Awake scales them to 1.3 or 1.5 for GUI sizes 1 and 2.
	/// </summary>
	public RectTransform	rect_button_exit;
	public RectTransform	rect_button_left;
	public RectTransform	rect_button_right;

	/// <summary>
	/// Spots the virtual cursor moves to when ChooseButton focuses exit (20), left (21) or right
	/// (22).
	/// </summary>
	public RectTransform	cursor_button_exit;
	public RectTransform	cursor_button_left;
	public RectTransform	cursor_button_right;
	

	public Button	button_exit;
	public Button	button_left;
	public Button	button_right;

	/// <summary>
	/// Tint targets for hover, click and focus; their colour is the only visual state these three
	/// buttons carry.
	/// </summary>
	public Image	img_button_exit;
	public Image	img_button_left;
	public Image	img_button_right;

	/// <summary>
	/// Page button images: A1–A6 belong to page 0, B1–B6 to page 1 and C1–C3 to page 2. Index n
	/// matches the n passed as whichnumber and stored in button_pressed.
	/// </summary>
	public Image	img_buttonA1;
	public Image	img_buttonA2;
	public Image	img_buttonA3;
	public Image	img_buttonA4;
	public Image	img_buttonA5;
	public Image	img_buttonA6;

	public Image	img_buttonB1;
	public Image	img_buttonB2;
	public Image	img_buttonB3;
	public Image	img_buttonB4;
	public Image	img_buttonB5;
	public Image	img_buttonB6;

	public Image	img_buttonC1;
	public Image	img_buttonC2;
	public Image	img_buttonC3;


	/// <summary>
	/// Info button images, reached by ids 11–16 (InfoA1 is 11); Awake scales them to 0.55 or 0.6
	/// for GUI sizes 1 and 2.
	/// </summary>
	public Image	img_buttonInfoA1; 
	public Image	img_buttonInfoA2; 
	public Image	img_buttonInfoA3; 
	public Image	img_buttonInfoA4; 
	public Image	img_buttonInfoA5; 
	public Image	img_buttonInfoA6; 

	public Image	img_buttonInfoB1; 
	public Image	img_buttonInfoB2; 
	public Image	img_buttonInfoB3; 
	public Image	img_buttonInfoB4; 
	public Image	img_buttonInfoB5; 
	public Image	img_buttonInfoB6;

	public Image	img_buttonInfoC1; 
	public Image	img_buttonInfoC2; 
	public Image	img_buttonInfoC3; 
	

	/// <summary>
	/// Cursor target spots for page buttons, read once at the moment ChooseButton focuses a button.
	/// </summary>
	public RectTransform	cursor_buttonA1;
	public RectTransform	cursor_buttonA2;
	public RectTransform	cursor_buttonA3;
	public RectTransform	cursor_buttonA4;
	public RectTransform	cursor_buttonA5;
	public RectTransform	cursor_buttonA6;

	public RectTransform	cursor_buttonB1;
	public RectTransform	cursor_buttonB2;
	public RectTransform	cursor_buttonB3;
	public RectTransform	cursor_buttonB4;
	public RectTransform	cursor_buttonB5;
	public RectTransform	cursor_buttonB6;

	public RectTransform	cursor_buttonC1;
	public RectTransform	cursor_buttonC2;
	public RectTransform	cursor_buttonC3;


	/// <summary>
	/// Cursor target spots for info buttons; in joystick mode Update re-reads the focused one every
	/// frame, so the cursor follows it if it moves.
	/// </summary>
	public RectTransform	cursor_buttonInfoA1;
	public RectTransform	cursor_buttonInfoA2;
	public RectTransform	cursor_buttonInfoA3;
	public RectTransform	cursor_buttonInfoA4;
	public RectTransform	cursor_buttonInfoA5;
	public RectTransform	cursor_buttonInfoA6;

	public RectTransform	cursor_buttonInfoB1;
	public RectTransform	cursor_buttonInfoB2;
	public RectTransform	cursor_buttonInfoB3;
	public RectTransform	cursor_buttonInfoB4;
	public RectTransform	cursor_buttonInfoB5;
	public RectTransform	cursor_buttonInfoB6;

	public RectTransform	cursor_buttonInfoC1;
	public RectTransform	cursor_buttonInfoC2;
	public RectTransform	cursor_buttonInfoC3;
	
	/// <summary>
	/// Button labels, tinted with line_normal and line_selected on every page.
	/// </summary>
	public TextMeshProUGUI textA1;
	public TextMeshProUGUI textA2;
	public TextMeshProUGUI textA3;
	public TextMeshProUGUI textA4;
	public TextMeshProUGUI textA5;
	public TextMeshProUGUI textA6;

	public TextMeshProUGUI textB1;
	public TextMeshProUGUI textB2;
	public TextMeshProUGUI textB3;
	public TextMeshProUGUI textB4;
	public TextMeshProUGUI textB5;
	public TextMeshProUGUI textB6;

	public TextMeshProUGUI textC1;
	public TextMeshProUGUI textC2;
	public TextMeshProUGUI textC3;

	/// <summary>
	/// Page 0 decorations, one for each button A1–A6.
	/// </summary>
	public Image	line1;
	public Image	line2;
	public Image	line3;
	public Image	line4;
	public Image	line5;
	public Image	line6;

	/// <summary>
	/// Page 1 has five finger images for six buttons: B1 lights all five, and B2 to B6 light
	/// finger1 to finger5 in turn.
	/// </summary>
	public Image	finger1;
	public Image	finger2;
	public Image	finger3;
	public Image	finger4;
	public Image	finger5;
	
	/// <summary>
	/// Page 2 decorations, one for each button C1–C3, coloured with the finger_* pair.
	/// </summary>
	public Image	extra1;
	public Image	extra2;
	public Image	extra3;

	/// <summary>
	/// Cable images for each page's decorations; they turn cable_selected only when the matching
	/// info button is hovered or focused, and ResetMainColors returns them to cable_normal.
	/// </summary>
	public Image	lineCable1;
	public Image	lineCable2;
	public Image	lineCable3;
	public Image	lineCable4;
	public Image	lineCable5;
	public Image	lineCable6;

	public Image	fingerCable1;
	public Image	fingerCable2;
	public Image	fingerCable3;
	public Image	fingerCable4;
	public Image	fingerCable5;
	public Image	fingerCable6;
	
	public Image	extraCable1;
	public Image	extraCable2;
	public Image	extraCable3;


	/// <summary>
	/// Hand and button-column animators; the triggers used here are comein, show_info, hide_info,
	/// leave and click1–click6.
	/// </summary>
	public Animator menu_hand_animator;
	public Animator menu_buttons_animator;
	public CanvasGroup cvs_testing_card;

	public GameObject obj_menu_hand;
	public GameObject obj_menu_buttons;

	/// <summary>
	/// Decoration groups; for pages 0–2, PrepairAllCo activates exactly one of them, and
	/// ClickTextButton4 hides all three before a test starts.
	/// </summary>
	public GameObject obj_menu_buttons_lines;
	public GameObject obj_menu_buttons_fingers;
	public GameObject obj_menu_buttons_extras;
	public GameObject obj_outcome1;

	public Animator multiplayer_scroller;

	public multiplayer_controller Cmultiplayer_controller;
	public multiplayer Cmultiplayer;

	public transitions Ctransitions;

	/// <summary>
	/// Popups are instantiated from Prefab_Popup and parented under Canvas with worldPositionStays
	/// false, so they take their layout from canvas space.
	/// </summary>
	public GameObject Canvas;
	public GameObject Prefab_Popup;

	/// <summary>
	/// Two pairs of cursor sprites. In joystick mode Update glides mouse1/mouse2 toward
	/// cursor_position; in mouse mode, which pair shows depends on cursonintheback.
	/// </summary>
	public GameObject mouseF1;
	public GameObject mouseF2;
	public GameObject mouse1;
	public GameObject mouse2;

	/// <summary>
	/// MouseFollow components on the cursor sprites, enabled only while globals.GL_INPUT is 1.
	/// </summary>
	public MouseFollow mousefollowF1;
	public MouseFollow mousefollowF2;
	public MouseFollow mousefollow1;
	public MouseFollow mousefollow2;
	
	/// <summary>
	/// Parking spot for the cursor when no control is focused; its position becomes
	/// cursor_position, with z set to 10.
	/// </summary>
	public RectTransform	mouse_out_spot;

	/// <summary>
	/// Each of these sounds plays only when globals.sound_mute is 0.
	/// </summary>
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_wrong;
	public AudioSource sound_click;

	/// <summary>
	/// Per-decoration objects toggled for each page in PrepairAllCo; obj_finger6 is toggled with
	/// the others, although page 1 has five finger images.
	/// </summary>
	public GameObject	obj_line1;
	public GameObject	obj_line2;
	public GameObject	obj_line3;
	public GameObject	obj_line4;
	public GameObject	obj_line5;
	public GameObject	obj_line6;

	public GameObject	obj_finger1;
	public GameObject	obj_finger2;
	public GameObject	obj_finger3;
	public GameObject	obj_finger4;
	public GameObject	obj_finger5;
	public GameObject	obj_finger6;

	public GameObject	obj_extra1;
	public GameObject	obj_extra2;
	public GameObject	obj_extra3;

	/// <summary>
	/// Multiplayer side panel, which PrepairAllCo fills and shows only when globals.players is
	/// above 1.
	/// </summary>
	public GameObject side_multiplayer_obj;
	public languageSet side_multiplayer_lang;
	public Image	side_multiplayer_color;

	//Private stuff.
	private bool sidemenu_right = true;
	/// <summary>
	/// Whether the left and right arrows lead to another page. PrepairAllCo sets them for each page
	/// (page 0 has no left, page 2 no right), and every focus change reads them to pick the normal
	/// or deactive arrow tints.
	/// </summary>
	private bool sidemenu_left = true;
		
	/// <summary>
	/// Input lock, set while an animation chain, popup step or transition runs. Update's input
	/// block and the Touch_* methods ignore input while it is true. ShowFirstMenu,
	/// ClickInfoButton2, the cancel handlers and dead-end arrow clicks clear it.
	/// </summary>
	private bool movingnow;
	/// <summary>
	/// Set by MoveCursorBack; the trail methods read it to choose which sprite pair to show in
	/// mouse mode.
	/// </summary>
	private int cursonintheback;
	/// <summary>
	/// Screen-space target of the virtual cursor. z is always set to 10 before use, because
	/// ScreenToWorldPoint in Update takes z as the distance from the camera.
	/// </summary>
	private Vector3 cursor_position = new Vector3(0f, 0f, 0f);
	
	/// <summary>
	/// Where ShowFirstMenu puts joystick focus after the next menu entrance: 0 means the first page
	/// button, 1 the left arrow (set by ClickLeft4), 2 the right arrow (set by ClickRight4).
	/// ShowFirstMenu resets it to 0.
	/// </summary>
	private int put_cursor_sides;

	/// <summary>
	/// Id of the control whose click chain is running: 1–6 for page buttons, 11–16 for info
	/// buttons. The delayed steps read it because WaitAndDo callbacks take no arguments.
	/// </summary>
	private int button_pressed;

	/// <summary>
	/// Completion flags for tests 1–15 (1 finished, 0 not), filled by PrepairAllCo; page 0 button n
	/// uses flag n, page 1 uses flag n+6 and page 2 flag n+12.
	/// </summary>
	private int buttoncompleted1;
	private int buttoncompleted2;
	private int buttoncompleted3;
	private int buttoncompleted4;
	private int buttoncompleted5;
	private int buttoncompleted6;
	
	private int buttoncompleted7;
	private int buttoncompleted8;
	private int buttoncompleted9;
	private int buttoncompleted10;
	private int buttoncompleted11;
	private int buttoncompleted12;
	
	private int buttoncompleted13;
	private int buttoncompleted14;
	private int buttoncompleted15;

	/// <summary>
	/// 1 while a test is running (set by GotoQuestions, cleared by ComeBackToHandAndMenu); while it
	/// is nonzero, Update ignores input and stops moving the cursor.
	/// </summary>
	private int testing_rightnow;
	
	/// <summary>
	/// Current multiplayer player number: GotoMultiplayerMenu with a reset sets it to 1, and 0
	/// means no round is active. A nonzero value also stops Update's input and cursor work.
	/// </summary>
	private int multiplayer_playing;
	
	private int MultiplayerMenu;

	/// <summary>
	/// Real-time moment before which axis input is ignored; AXIS_FREEZE_DELAY sets the gap, so a
	/// held stick repeats about every 0.3 seconds.
	/// </summary>
	private float waituntil; 
	private float AXIS_FREEZE_DELAY = 0.3f;

	/// <summary>
	/// Runs method after time seconds. WaitForSeconds counts scaled time, so with Time.timeScale at
	/// 0 the step waits. Deactivating this GameObject stops any pending step.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method) {
		yield return new WaitForSeconds(time);
		method();
	}

//UI Stuf for mouse/finger	
	//Mouse Normal screen	
	public void Event_LoseJoystickTrails() {

		// Only when globals.is_android_tv is 0: repaints the cursor sprites for mouse mode, or
		// hides them all and stops following in any other mode.
		if (globals.is_android_tv == 0)
		{

			if (globals.GL_INPUT == 1) {

				// In mouse mode one pair shows, chosen by cursonintheback: 0 shows
				// mouseF1/mouseF2, any other value shows mouse1/mouse2.
				if (cursonintheback == 0) {
					mouse1.SetActive (false);
					mouse2.SetActive (false);
					mouseF1.SetActive (true);
					mouseF2.SetActive (true);
				} else {
					mouse1.SetActive (true);
					mouse2.SetActive (true);
					mouseF1.SetActive (false);
					mouseF2.SetActive (false);
				}
			
				mousefollow1.enabled = true;
				mousefollow2.enabled = true;
				mousefollowF1.enabled = true;
				mousefollowF2.enabled = true;
			
			} else {
				mouse1.SetActive (false);
				mouse2.SetActive (false);
			
				mouseF1.SetActive (false);
				mouseF2.SetActive (false);
			
				mousefollow1.enabled = false;
				mousefollow2.enabled = false;
				mousefollowF1.enabled = false;
				mousefollowF2.enabled = false;
			}
		}
	}
	
	public void Event_ShowJoystickTrails() {

		// This has no globals.is_android_tv test. In joystick mode (0) it always shows
		// mouse1/mouse2. In mouse or touch mode it shows the mouseF pair when cursonintheback is
		// 0.
		if (cursonintheback == 0 && globals.GL_INPUT != 0) {
			mouse1.SetActive (false);
			mouse2.SetActive (false);
			mouseF1.SetActive (true);
			mouseF2.SetActive (true);
		} else {
			mouse1.SetActive (true);
			mouse2.SetActive (true);
			mouseF1.SetActive (false);
			mouseF2.SetActive (false);
		}	
		// MouseFollow runs only in mouse mode, even when a sprite pair is visible in touch or
		// joystick mode.
		if (globals.GL_INPUT == 1) {
			mousefollow1.enabled = true;
			mousefollow2.enabled = true;
			mousefollowF1.enabled = true;
			mousefollowF2.enabled = true;
		} else {
			mousefollow1.enabled = false;
			mousefollow2.enabled = false;
			mousefollowF1.enabled = false;
			mousefollowF2.enabled = false;
		}
	}


	
	
	//			Normal screen mouse	set:
	public void Event_LoseJoystick() {
		
		// Acts only while in joystick mode and when globals.is_android_tv is 0. It switches to
		// mouse (1) if globals.device_has_mouse is 1, else to touch (2), and repaints the sprites.
		// Later calls find GL_INPUT nonzero and return, so the click sound plays once per switch.
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0) {
			if (globals.device_has_mouse == 1) {
				globals.GL_INPUT = 1;
			} else {
				globals.GL_INPUT = 2;
			}
			Event_LoseJoystickTrails ();
			
			// Focus id 0 parks the cursor and clears every highlight, so hover tints start from a
			// clean page.
			ChooseButton (0);
			
			if (globals.sound_mute == 0) {
				sound_click.Play ();
			}
		}
	}

	/// <summary>
	/// Hovering the exit button first leaves joystick mode, then tints it; the exit and click
	/// handlers below only recolour and play a sound.
	/// </summary>
	public void Event_Leave_Enter(){ 
		Event_LoseJoystick();
		img_button_exit.color = but_selected;
	} 

	public void Event_Leave_Exit(){
		img_button_exit.color = but_normal;
	}

	public void Event_Leave_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		img_button_exit.color = but_pressed;
	}




	/// <summary>
	/// Right-arrow hover. On page 2 there is no next page, so the deactive tints are used; the exit
	/// and click handlers below follow the same rule.
	/// </summary>
	public void Event_Next_Enter(){
		Event_LoseJoystick();
		if (globals.inittest == 2) {
			img_button_right.color = but_deactive_selected;
		} else {
			img_button_right.color = but_selected;
		}
	}

	public void Event_Next_Exit(){
		if (globals.inittest == 2) {
			img_button_right.color = but_deactive_normal;
		} else {
			img_button_right.color = but_normal;
		}
	}
		
	public void Event_Next_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		if (globals.inittest == 2) {
			img_button_right.color = but_deactive_pressed;
		} else {
			img_button_right.color = but_pressed;
		}
	}





	
	/// <summary>
	/// Left-arrow hover. Page 0 has no previous page, so it uses the deactive tints, as do the exit
	/// and click handlers below.
	/// </summary>
	public void Event_Previous_Enter(){
		Event_LoseJoystick();
		if (globals.inittest == 0) {
			img_button_left.color = but_deactive_selected;
		} else {
			img_button_left.color = but_selected;
		}
	}

	public void Event_Previous_Exit(){
		if (globals.inittest == 0) {
			img_button_left.color = but_deactive_normal;
		} else {
			img_button_left.color = but_normal;
		}
	}
		
	public void Event_Previous_click(){
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}
		if (globals.inittest == 0) {
			img_button_left.color = but_deactive_pressed;
		} else {
			img_button_left.color = but_pressed;
		}
	}

//mouse UI
	public void Event_Button_Enter(int whichnumber){
		// whichnumber is the button index, 1–6 (1–3 on page 2), on the page in globals.inittest.
		// Hovering also leaves joystick mode, and values outside the page's range change nothing.
		Event_LoseJoystick();

		if (globals.inittest == 0) {
			if (whichnumber == 1) {
				img_buttonA1.color = but_selected;
				line1.color = line_selected;
				textA1.color = line_selected;
			} else if (whichnumber == 2) {
				img_buttonA2.color = but_selected;
				line2.color = line_selected;
				textA2.color = line_selected;
			} else if (whichnumber == 3) {
				img_buttonA3.color = but_selected;
				line3.color = line_selected;
				textA3.color = line_selected;
			} else if (whichnumber == 4) {
				img_buttonA4.color = but_selected;
				line4.color = line_selected;
				textA4.color = line_selected;
			} else if (whichnumber == 5) {
				img_buttonA5.color = but_selected;
				line5.color = line_selected;
				textA5.color = line_selected;
			} else if (whichnumber == 6) {
				img_buttonA6.color = but_selected;
				line6.color = line_selected;
				textA6.color = line_selected;
			}
		} else if (globals.inittest == 1) {
			// Page 1 mapping: B1 lights all five fingers, and B2–B6 light finger1–finger5, one
			// index below the button.
			if (whichnumber == 1) {
				img_buttonB1.color = but_selected;
				finger1.color = finger_selected;
				finger2.color = finger_selected;
				finger3.color = finger_selected;
				finger4.color = finger_selected;
				finger5.color = finger_selected;
				textB1.color = line_selected;
			} else if (whichnumber == 2) {
				img_buttonB2.color = but_selected;
				finger1.color = finger_selected;
				textB2.color = line_selected;
			} else if (whichnumber == 3) {
				img_buttonB3.color = but_selected;
				finger2.color = finger_selected;
				textB3.color = line_selected;
			} else if (whichnumber == 4) {
				img_buttonB4.color = but_selected;
				finger3.color = finger_selected;
				textB4.color = line_selected;
			} else if (whichnumber == 5) {
				img_buttonB5.color = but_selected;
				finger4.color = finger_selected;
				textB5.color = line_selected;
			} else if (whichnumber == 6) {
				img_buttonB6.color = but_selected;
				finger5.color = finger_selected;
				textB6.color = line_selected;
			}
		} else if (globals.inittest == 2) {
			if (whichnumber == 1) {
				img_buttonC1.color = but_selected;
				extra1.color = finger_selected;
				textC1.color = line_selected;
			} else if (whichnumber == 2) {
				img_buttonC2.color = but_selected;
				extra2.color = finger_selected;
				textC2.color = line_selected;
			} else if (whichnumber == 3) {
				img_buttonC3.color = but_selected;
				extra3.color = finger_selected;
				textC3.color = line_selected;
			}
		}
	}
	
	public void Event_Button_Exit(int whichnumber){
		// Each branch ends in ResetMainColors, which returns every button, decoration, cable and
		// label of the current page to normal. Leaving any button therefore clears all highlights,
		// including a joystick focus highlight.
		if (globals.inittest == 0) {
			if (whichnumber == 1) {
				img_buttonA1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonA2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonA3.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 4) {
				img_buttonA4.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 5) {
				img_buttonA5.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 6) {
				img_buttonA6.color = but_normal;
				ResetMainColors();
			}
		} else if (globals.inittest == 1) {
			if (whichnumber == 1) {
				img_buttonB1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonB2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonB3.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 4) {
				img_buttonB4.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 5) {
				img_buttonB5.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 6) {
				img_buttonB6.color = but_normal;
				ResetMainColors();
			}
		} else if (globals.inittest == 2) {
			if (whichnumber == 1) {
				img_buttonC1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonC2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonC3.color = but_normal;
				ResetMainColors();
			}
		}
	}
	
	public void Event_Button_click(int whichnumber){
		// Click tint and sound only; starting a test goes through Touch_ClickTextButton.
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}

		if (globals.inittest == 0) {
			if (whichnumber == 1) {
				img_buttonA1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonA2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonA3.color = but_pressed;
			} else if (whichnumber == 4) {
				img_buttonA4.color = but_pressed;
			} else if (whichnumber == 5) {
				img_buttonA5.color = but_pressed;
			} else if (whichnumber == 6) {
				img_buttonA6.color = but_pressed;
			}
		} else if (globals.inittest == 1) {
			if (whichnumber == 1) {
				img_buttonB1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonB2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonB3.color = but_pressed;
			} else if (whichnumber == 4) {
				img_buttonB4.color = but_pressed;
			} else if (whichnumber == 5) {
				img_buttonB5.color = but_pressed;
			} else if (whichnumber == 6) {
				img_buttonB6.color = but_pressed;
			}
		} else if (globals.inittest == 2) {
			if (whichnumber == 1) {
				img_buttonC1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonC2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonC3.color = but_pressed;
			}
		}
	}

//mouse info buttons UI
	public void Event_ButtonInfo_Enter(int whichnumber){
		// Info-button handlers receive ids 11–16 and subtract 10 to reuse the 1–6 layout. For
		// example, 13 becomes 3 and, on page 0, lights InfoA3, line3, textA3 and lineCable3.
		whichnumber -= 10;
		Event_LoseJoystick();

		if (globals.inittest == 0) {

			if (whichnumber == 1) {
				img_buttonInfoA1.color = but_selected;
				line1.color = line_selected;
				textA1.color = line_selected;
				lineCable1.color = cable_selected;
			} else if (whichnumber == 2) {
				img_buttonInfoA2.color = but_selected;
				line2.color = line_selected;
				textA2.color = line_selected;
				lineCable2.color = cable_selected;
			} else if (whichnumber == 3) {
				img_buttonInfoA3.color = but_selected;
				line3.color = line_selected;
				textA3.color = line_selected;
				lineCable3.color = cable_selected;
			} else if (whichnumber == 4) {
				img_buttonInfoA4.color = but_selected;
				line4.color = line_selected;
				textA4.color = line_selected;
				lineCable4.color = cable_selected;
			} else if (whichnumber == 5) {
				img_buttonInfoA5.color = but_selected;
				line5.color = line_selected;
				textA5.color = line_selected;
				lineCable5.color = cable_selected;
			} else if (whichnumber == 6) {
				img_buttonInfoA6.color = but_selected;
				line6.color = line_selected;
				textA6.color = line_selected;
				lineCable6.color = cable_selected;
			}

		} else if (globals.inittest == 1) {
			
			if (whichnumber == 1) {
				img_buttonInfoB1.color = but_selected;
				finger1.color = finger_selected;
				finger2.color = finger_selected;
				finger3.color = finger_selected;
				finger4.color = finger_selected;
				finger5.color = finger_selected;
				textB1.color = line_selected;
				fingerCable1.color = cable_selected;
			} else if (whichnumber == 2) {
				img_buttonInfoB2.color = but_selected;
				finger1.color = finger_selected;
				textB2.color = line_selected;
				fingerCable2.color = cable_selected;
			} else if (whichnumber == 3) {
				img_buttonInfoB3.color = but_selected;
				finger2.color = finger_selected;
				textB3.color = line_selected;
				fingerCable3.color = cable_selected;
			} else if (whichnumber == 4) {
				img_buttonInfoB4.color = but_selected;
				finger3.color = finger_selected;
				textB4.color = line_selected;
				fingerCable4.color = cable_selected;
			} else if (whichnumber == 5) {
				img_buttonInfoB5.color = but_selected;
				finger4.color = finger_selected;
				textB5.color = line_selected;
				fingerCable5.color = cable_selected;
			} else if (whichnumber == 6) {
				img_buttonInfoB6.color = but_selected;
				finger5.color = finger_selected;
				textB6.color = line_selected;
				fingerCable6.color = cable_selected;
			}
		
		} else if (globals.inittest == 2) {
			
			if (whichnumber == 1) {
				img_buttonInfoC1.color = but_selected;
				extra1.color = finger_selected;
				textC1.color = line_selected;
				extraCable1.color = cable_selected;
			} else if (whichnumber == 2) {
				img_buttonInfoC2.color = but_selected;
				extra2.color = finger_selected;
				textC2.color = line_selected;
				extraCable2.color = cable_selected;
			} else if (whichnumber == 3) {
				img_buttonInfoC3.color = but_selected;
				extra3.color = finger_selected;
				textC3.color = line_selected;
				extraCable3.color = cable_selected;
			}

		}
	}
	
	public void Event_ButtonInfo_Exit(int whichnumber){
		// Same id shift as Event_ButtonInfo_Enter; ResetMainColors also restores the cables lit on
		// enter.
		whichnumber -= 10;
		if (globals.inittest == 0) {
			if (whichnumber == 1) {
				img_buttonInfoA1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonInfoA2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonInfoA3.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 4) {
				img_buttonInfoA4.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 5) {
				img_buttonInfoA5.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 6) {
				img_buttonInfoA6.color = but_normal;
				ResetMainColors();
			}
		} else if (globals.inittest == 1) {
			if (whichnumber == 1) {
				img_buttonInfoB1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonInfoB2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonInfoB3.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 4) {
				img_buttonInfoB4.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 5) {
				img_buttonInfoB5.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 6) {
				img_buttonInfoB6.color = but_normal;
				ResetMainColors();
			}
		} else if (globals.inittest == 2) {
			if (whichnumber == 1) {
				img_buttonInfoC1.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 2) {
				img_buttonInfoC2.color = but_normal;
				ResetMainColors();
			} else if (whichnumber == 3) {
				img_buttonInfoC3.color = but_normal;
				ResetMainColors();
			}
		}
	}
	
	public void Event_ButtonInfo_click(int whichnumber){
		// Tint and sound only, after the same shift from 11–16 to 1–6; opening the info box goes
		// through Touch_ClickInfoButton.
		whichnumber -= 10;
		if (globals.sound_mute == 0) {
			sound_click.Play ();
		}

		if (globals.inittest == 0) {
			if (whichnumber == 1) {
				img_buttonInfoA1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonInfoA2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonInfoA3.color = but_pressed;
			} else if (whichnumber == 4) {
				img_buttonInfoA4.color = but_pressed;
			} else if (whichnumber == 5) {
				img_buttonInfoA5.color = but_pressed;
			} else if (whichnumber == 6) {
				img_buttonInfoA6.color = but_pressed;
			}
		} else if (globals.inittest == 1) {
			if (whichnumber == 1) {
				img_buttonInfoB1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonInfoB2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonInfoB3.color = but_pressed;
			} else if (whichnumber == 4) {
				img_buttonInfoB4.color = but_pressed;
			} else if (whichnumber == 5) {
				img_buttonInfoB5.color = but_pressed;
			} else if (whichnumber == 6) {
				img_buttonInfoB6.color = but_pressed;
			}
		} else if (globals.inittest == 2) {
			if (whichnumber == 1) {
				img_buttonInfoC1.color = but_pressed;
			} else if (whichnumber == 2) {
				img_buttonInfoC2.color = but_pressed;
			} else if (whichnumber == 3) {
				img_buttonInfoC3.color = but_pressed;
			}
		}
	}

//UI functions for mouse and joystick
	//If Mouse enters while using joystick.
	private void Activated_Touch(){
		// Touch or mouse activity on a control; Event_LoseJoystick leaves joystick mode if it is
		// active and otherwise does nothing.
		Event_LoseJoystick();
	}
	
	//If Joystick is used while using mouse.
	private void Activated_Joystick(){
		// A switch from mouse (1) or touch (2) to joystick gives focus back to the menu.
		if (globals.GL_INPUT != 0) {
		
			// Switching to joystick mode gives it focus at once: ShowFirstMenu focuses a control
			// chosen by put_cursor_sides and clears movingnow, and the trail call shows
			// mouse1/mouse2 and disables MouseFollow.
			globals.GL_INPUT = 0;

			ShowFirstMenu();

			Event_ShowJoystickTrails();

		}
	}

	/// <summary>
	/// Makes the three animator objects active, clears dialogue_open and sets movingnow, which
	/// stays set until the entrance chain reaches ShowFirstMenu. It then applies detail and
	/// GUI-size settings and places the hand and buttons for the aspect ratio.
	/// </summary>
	void Awake() {
		menu_hand_animator.gameObject.SetActive (true);
		menu_buttons_animator.gameObject.SetActive (true);
		side_menu_animator.gameObject.SetActive (true);
	
		globals.dialogue_open = 0;
		movingnow = true;
		
		//check if players is in the 0, which will bug everything
		if (globals.players == 0) {
			globals.players = 1;
		}

		// A GL_DETAILS value outside 0–3 leaves all three backgrounds as they are in the scene.
		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3) {
			particles_back_high.SetActive (true);
			particles_back_low.SetActive (false);
			particles_back_low0.SetActive (false);
		} else if (globals.GL_DETAILS == 1) {
			particles_back_high.SetActive (false);
			particles_back_low.SetActive (true);
			particles_back_low0.SetActive (false);
		} else if (globals.GL_DETAILS == 0) {
			particles_back_high.SetActive (false);
			particles_back_low.SetActive (false);
			particles_back_low0.SetActive (true);
		}

		// GUI size 1 or 2 enlarges the exit and arrow buttons and shrinks the button columns and
		// info buttons; size 0 or any other value keeps the scene scales.
		if (globals.GL_GUISIZE == 1) {
			rect_button_exit.localScale = new Vector3 (1.3f, 1.3f, 1f);
			rect_button_left.localScale = new Vector3 (1.3f, 1.3f, 1f);
			rect_button_right.localScale = new Vector3 (1.3f, 1.3f, 1f);
			
			menu_buttons1.localScale = new Vector3 (0.65f, 0.65f, 1f);
			menu_buttons2.localScale = new Vector3 (0.65f, 0.65f, 1f);
			menu_buttons3.localScale = new Vector3 (0.65f, 0.65f, 1f);
			
			img_buttonInfoA1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoA2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoA3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoA4.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoA5.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoA6.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			
			img_buttonInfoB1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoB2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoB3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoB4.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoB5.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoB6.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			
			img_buttonInfoC1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoC2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);
			img_buttonInfoC3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.55f, 0.55f, 1f);


		} else if (globals.GL_GUISIZE == 2) {
			rect_button_exit.localScale = new Vector3 (1.5f, 1.5f, 1f);
			rect_button_left.localScale = new Vector3 (1.5f, 1.5f, 1f);
			rect_button_right.localScale = new Vector3 (1.5f, 1.5f, 1f);
			
			menu_buttons1.localScale = new Vector3 (0.7f, 0.7f, 1f);
			menu_buttons2.localScale = new Vector3 (0.7f, 0.7f, 1f);
			menu_buttons3.localScale = new Vector3 (0.7f, 0.7f, 1f);
			
			img_buttonInfoA1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoA2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoA3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoA4.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoA5.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoA6.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			
			img_buttonInfoB1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoB2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoB3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoB4.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoB5.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoB6.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			
			img_buttonInfoC1.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoC2.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
			img_buttonInfoC3.gameObject.GetComponent<RectTransform>().localScale = new Vector3 (0.6f, 0.6f, 1f);
		}	
		
		// Width over height; for example, 1920×1080 gives 1.7778 and 1024×768 gives 1.3333.
		float wd3 = ((float)Screen.width/(float)Screen.height);

		// Extra leftward shift for larger GUI sizes: increaseit moves the hand and increaseit2 the
		// button column, by 10 and 20 for size 1, 20 and 40 for size 2, and 0 otherwise.
		float increaseit = 0;
		float increaseit2 = 0;
		if (globals.GL_GUISIZE == 2) {
			increaseit = 20f;
			increaseit2 = 40f;
		} else if (globals.GL_GUISIZE == 1) {
			increaseit = 10f;
			increaseit2 = 20f;
		}

		//4 to 3	1.3333333333f	1024 to 768		750
			
		//16 to 10	1.6f			1280 to 800	934
		//16 to 9	1.77777777f		1280 to 720	120	758
			
		//21 to 9	2.3333333333f	1239 to 529	
		//21 to 9	2.4f			2560 to 1080
			
		//5:4		1.25f	
		//4:3		1.33333333333f	
		//16:10		1.60f

		if (wd3 > 1.877778f) {

			// The bands cover every ratio with no gaps, and the hand's y stays -405. Trace:
			// 1920×1080 (1.7778) with size 2 gives hand x -290-20 = -310 and buttons x 70-40 = 30;
			// 1024×768 (1.3333) with size 1 gives -190-10 = -200 and 50-20 = 30. The Vector3
			// converts to a Vector2 anchoredPosition.
			rect_bighand.anchoredPosition = new Vector3 (-296f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (100f-increaseit2, 0f);
			
		} else if (wd3 >= 1.65f && wd3 <= 1.877778f) {

			rect_bighand.anchoredPosition = new Vector3 (-290f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (70f-increaseit2, 0f);
			
		} else if (wd3 >= 1.55f && wd3 < 1.65f) {
			
			rect_bighand.anchoredPosition = new Vector3 (-250f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (70f-increaseit2, 0f);
			
		} else if (wd3 >= 1.4f && wd3 < 1.55f) {
			
			rect_bighand.anchoredPosition = new Vector3 (-230f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (70f-increaseit2, 0f);
			
		} else if (wd3 >= 1.3f && wd3 < 1.4f) {

			rect_bighand.anchoredPosition = new Vector3 (-190f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (50f-increaseit2, 0f);
			
		} else if (wd3 < 1.3f) {

			rect_bighand.anchoredPosition = new Vector3 (-180f-increaseit, -405f);
			rect_bigbuttons.anchoredPosition = new Vector2 (30f-increaseit2, 0f);
			
		}
	}
	
//On Click actions
	//Multiplayer's leave button Click event
	public void ClickExitMultiplayer() {

		// Clears joystick focus before the popup opens; movingnow is cleared as soon as the popup
		// is shown, not when it is answered.
		globals.joystickno = 0;

		// Builds a Yes/No popup under Canvas, with popupname multiplayer_exit and the text code
		// shown.
		GameObject popu = Instantiate(Prefab_Popup);
		popu.transform.SetParent(Canvas.transform, false);
		popu.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
		popu.GetComponent<popup>().code = "201|0";
		popu.GetComponent<popup>().popupname = "multiplayer_exit";
		
		popu.SetActive(true);
		movingnow = false;
			
	}	

	/// <summary>
	/// Parks the cursor at mouse_out_spot, using the same 10-unit camera distance as everywhere
	/// else.
	/// </summary>
	public void MousePositionOut(){
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;
	}
	
	/// <summary>
	/// Returns localized text for the selected test. globals.language 0 and 1 use the English
	/// component, 2–8 use the others, all taken from the object named Game. The entry is 23 + 2 ×
	/// test_selected, so test 7 reads entry 37. A test_selected outside 1–15, or a language outside
	/// 0–8, returns an empty string.
	/// </summary>
	public string ReturnBaraText(){
		string codee = string.Empty;
		
		if (globals.language == 0 || globals.language == 1) {
			
			language_english txx = GameObject.Find ("Game").GetComponent<language_english> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 2) {
			
			language_greek txx = GameObject.Find ("Game").GetComponent<language_greek> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 3) {
			
			language_german txx = GameObject.Find ("Game").GetComponent<language_german> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 4) {
			
			language_french txx = GameObject.Find ("Game").GetComponent<language_french> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 5) {
			
			language_spanish txx = GameObject.Find ("Game").GetComponent<language_spanish> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 6) {
			
			language_italian txx = GameObject.Find ("Game").GetComponent<language_italian> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 7) {
			
			language_portuguese txx = GameObject.Find ("Game").GetComponent<language_portuguese> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		} else if (globals.language == 8) {
			
			language_russian txx = GameObject.Find ("Game").GetComponent<language_russian> ();
			
			if (globals.test_selected == 1) {
				codee = txx.LoadTextUniv (25);
			} else if (globals.test_selected == 2) {
				codee = txx.LoadTextUniv (27);
			} else if (globals.test_selected == 3) {
				codee = txx.LoadTextUniv (29);
			} else if (globals.test_selected == 4) {
				codee = txx.LoadTextUniv (31);
			} else if (globals.test_selected == 5) {
				codee = txx.LoadTextUniv (33);
			} else if (globals.test_selected == 6) {
				codee = txx.LoadTextUniv (35);
			} else if (globals.test_selected == 7) {
				codee = txx.LoadTextUniv (37);
			} else if (globals.test_selected == 8) {
				codee = txx.LoadTextUniv (39);
			} else if (globals.test_selected == 9) {
				codee = txx.LoadTextUniv (41);
			} else if (globals.test_selected == 10) {
				codee = txx.LoadTextUniv (43);
			} else if (globals.test_selected == 11) {
				codee = txx.LoadTextUniv (45);
			} else if (globals.test_selected == 12) {
				codee = txx.LoadTextUniv (47);
			} else if (globals.test_selected == 13) {
				codee = txx.LoadTextUniv (49);
			} else if (globals.test_selected == 14) {
				codee = txx.LoadTextUniv (51);
			} else if (globals.test_selected == 15) {
				codee = txx.LoadTextUniv (53);
			}
			
		}

		// codee is still empty here when no language or test branch matched.
		return codee;
	}
	
	/// <summary>
	/// Sets button_locked on page buttons. In single player, B1–B6 keep their sprites; in
	/// multiplayer all fifteen are locked.
	/// </summary>
	public void ShowDemoFromAll(){
		if (globals.players <= 1) {
			
			img_buttonA1.sprite = button_locked;
			img_buttonA2.sprite = button_locked;
			img_buttonA3.sprite = button_locked;
			img_buttonA4.sprite = button_locked;
			img_buttonA5.sprite = button_locked;
			img_buttonA6.sprite = button_locked;
			
			img_buttonC1.sprite = button_locked;
			img_buttonC2.sprite = button_locked;
			img_buttonC3.sprite = button_locked;
			
		} else if (globals.players > 1) {
			img_buttonA1.sprite = button_locked;
			img_buttonA2.sprite = button_locked;
			img_buttonA3.sprite = button_locked;
			img_buttonA4.sprite = button_locked;
			img_buttonA5.sprite = button_locked;
			img_buttonA6.sprite = button_locked;

			img_buttonB1.sprite = button_locked;
			img_buttonB2.sprite = button_locked;
			img_buttonB3.sprite = button_locked;
			img_buttonB4.sprite = button_locked;
			img_buttonB5.sprite = button_locked;
			img_buttonB6.sprite = button_locked;
			
			img_buttonC1.sprite = button_locked;
			img_buttonC2.sprite = button_locked;
			img_buttonC3.sprite = button_locked;
			
		}
	}
	
	/// <summary>
	/// Puts status sprites back after ShowDemoFromAll. Single player shows button_ok or button_x
	/// for the A and C buttons from the completion flags and leaves B1–B6 untouched; multiplayer
	/// puts button_multi on all fifteen. PrepairAllCo must have filled the flags first.
	/// </summary>
	public void HideDemoFromAll(){
		if (globals.players <= 1) {
			
			if (buttoncompleted1 == 1) {img_buttonA1.sprite = button_ok;} else{img_buttonA1.sprite = button_x;}
			if (buttoncompleted2 == 1) {img_buttonA2.sprite = button_ok;} else{img_buttonA2.sprite = button_x;}
			if (buttoncompleted3 == 1) {img_buttonA3.sprite = button_ok;} else{img_buttonA3.sprite = button_x;}
			if (buttoncompleted4 == 1) {img_buttonA4.sprite = button_ok;} else{img_buttonA4.sprite = button_x;}
			if (buttoncompleted5 == 1) {img_buttonA5.sprite = button_ok;} else{img_buttonA5.sprite = button_x;}
			if (buttoncompleted6 == 1) {img_buttonA6.sprite = button_ok;} else{img_buttonA6.sprite = button_x;}
			
			if (buttoncompleted13 == 1) {img_buttonC1.sprite = button_ok;} else{img_buttonC1.sprite = button_x;}
			if (buttoncompleted14 == 1) {img_buttonC2.sprite = button_ok;} else{img_buttonC2.sprite = button_x;}
			if (buttoncompleted15 == 1) {img_buttonC3.sprite = button_ok;} else{img_buttonC3.sprite = button_x;}
			
		} else if (globals.players > 1) {
			img_buttonA1.sprite = button_multi;
			img_buttonA2.sprite = button_multi;
			img_buttonA3.sprite = button_multi;
			img_buttonA4.sprite = button_multi;
			img_buttonA5.sprite = button_multi;
			img_buttonA6.sprite = button_multi;
			
			img_buttonB1.sprite = button_multi;
			img_buttonB2.sprite = button_multi;
			img_buttonB3.sprite = button_multi;
			img_buttonB4.sprite = button_multi;
			img_buttonB5.sprite = button_multi;
			img_buttonB6.sprite = button_multi;
			
			img_buttonC1.sprite = button_multi;
			img_buttonC2.sprite = button_multi;
			img_buttonC3.sprite = button_multi;
		}
	}
	
	// Check Which tests are done, and active correct UI
	private void PrepairAll(int which) {
		// globals.inittest is written first because the coroutine, and every later handler,
		// branches on it.
		globals.inittest = which;
		
		// Started by name, which Unity resolves to PrepairAllCo on this component. Its body runs
		// inside this call up to its final yield, so sprites, page objects and arrow flags are
		// already set when PrepairAll returns.
		StartCoroutine ("PrepairAllCo");
	}

	/// <summary>
	/// Refreshes the page in globals.inittest: status sprites, the one active decoration group,
	/// arrow availability and tints, and the multiplayer side panel, then calls Cdemo.FixDemoMenus
	/// last.
	/// </summary>
	IEnumerator PrepairAllCo() {

		if (globals.players <= 1) {
			
			// Flags are cleared before querying, so a test no longer reported finished counts as
			// not done in ClickTextButton.
			buttoncompleted1 = 0;
			buttoncompleted2 = 0;
			buttoncompleted3 = 0;
			buttoncompleted4 = 0;
			buttoncompleted5 = 0;
			buttoncompleted6 = 0;
			
			buttoncompleted7 = 0;
			buttoncompleted8 = 0;
			buttoncompleted9 = 0;
			buttoncompleted10 = 0;
			buttoncompleted11 = 0;
			buttoncompleted12 = 0;
			
			buttoncompleted13 = 0;
			buttoncompleted14 = 0;
			buttoncompleted15 = 0;
	
			// Only a return value of exactly 1 marks a test finished; tests 1–6 belong to page 0,
			// 7–12 to page 1 and 13–15 to page 2.
			if (Cfunctions_testing.finished_Test(1) == 1) {buttoncompleted1 = 1;} 
			if (Cfunctions_testing.finished_Test(2) == 1) {buttoncompleted2 = 1;}
			if (Cfunctions_testing.finished_Test(3) == 1) {buttoncompleted3 = 1;}
			if (Cfunctions_testing.finished_Test(4) == 1) {buttoncompleted4 = 1;}
			if (Cfunctions_testing.finished_Test(5) == 1) {buttoncompleted5 = 1;}
			if (Cfunctions_testing.finished_Test(6) == 1) {buttoncompleted6 = 1;}
			
			if (Cfunctions_testing.finished_Test(7) == 1) {buttoncompleted7 = 1;}
			if (Cfunctions_testing.finished_Test(8) == 1) {buttoncompleted8 = 1;}
			if (Cfunctions_testing.finished_Test(9) == 1) {buttoncompleted9 = 1;}
			if (Cfunctions_testing.finished_Test(10) == 1) {buttoncompleted10 = 1;}
			if (Cfunctions_testing.finished_Test(11) == 1) {buttoncompleted11 = 1;}
			if (Cfunctions_testing.finished_Test(12) == 1) {buttoncompleted12 = 1;}
						
			if (Cfunctions_testing.finished_Test(13) == 1) {buttoncompleted13 = 1;}
			if (Cfunctions_testing.finished_Test(14) == 1) {buttoncompleted14 = 1;}
			if (Cfunctions_testing.finished_Test(15) == 1) {buttoncompleted15 = 1;}

			// Only finished tests get a sprite here; unfinished ones keep whatever sprite they
			// already show.
			if (buttoncompleted1 == 1) {img_buttonA1.sprite = button_ok;} 
			if (buttoncompleted2 == 1) {img_buttonA2.sprite = button_ok;}
			if (buttoncompleted3 == 1) {img_buttonA3.sprite = button_ok;}
			if (buttoncompleted4 == 1) {img_buttonA4.sprite = button_ok;}
			if (buttoncompleted5 == 1) {img_buttonA5.sprite = button_ok;}
			if (buttoncompleted6 == 1) {img_buttonA6.sprite = button_ok;}
			
			if (buttoncompleted7 == 1) {img_buttonB1.sprite = button_ok;} 
			if (buttoncompleted8 == 1) {img_buttonB2.sprite = button_ok;}
			if (buttoncompleted9 == 1) {img_buttonB3.sprite = button_ok;}
			if (buttoncompleted10 == 1) {img_buttonB4.sprite = button_ok;}
			if (buttoncompleted11 == 1) {img_buttonB5.sprite = button_ok;}
			if (buttoncompleted12 == 1) {img_buttonB6.sprite = button_ok;}
			
			if (buttoncompleted13 == 1) {img_buttonC1.sprite = button_ok;}
			if (buttoncompleted14 == 1) {img_buttonC2.sprite = button_ok;}
			if (buttoncompleted15 == 1) {img_buttonC3.sprite = button_ok;}
			
		} else if (globals.players > 1) {
			
			img_buttonA1.sprite = button_multi;
			img_buttonA2.sprite = button_multi;
			img_buttonA3.sprite = button_multi;
			img_buttonA4.sprite = button_multi;
			img_buttonA5.sprite = button_multi;
			img_buttonA6.sprite = button_multi;
			
			img_buttonB1.sprite = button_multi;
			img_buttonB2.sprite = button_multi;
			img_buttonB3.sprite = button_multi;
			img_buttonB4.sprite = button_multi;
			img_buttonB5.sprite = button_multi;
			img_buttonB6.sprite = button_multi;
			
			img_buttonC1.sprite = button_multi;
			img_buttonC2.sprite = button_multi;
			img_buttonC3.sprite = button_multi;
			
		}
		
		// Page 0: the lines group and line objects are on, fingers and extras off.
		if (globals.inittest == 0) {
			obj_menu_buttons.SetActive(true);
			
			obj_menu_buttons_lines.SetActive(true);
			obj_menu_buttons_fingers.SetActive(false);
			obj_menu_buttons_extras.SetActive(false);
			
			obj_line1.SetActive(true);
			obj_line2.SetActive(true);
			obj_line3.SetActive(true);
			obj_line4.SetActive(true);
			obj_line5.SetActive(true);
			obj_line6.SetActive(true);
			
			obj_finger1.SetActive(false);
			obj_finger2.SetActive(false);
			obj_finger3.SetActive(false);
			obj_finger4.SetActive(false);
			obj_finger5.SetActive(false);
			obj_finger6.SetActive(false);
		
			obj_extra1.SetActive(false);
			obj_extra2.SetActive(false);
			obj_extra3.SetActive(false);
			
			// The arrow flags are set before the tints that read them: page 0 has no previous
			// page, so the left arrow gets but_deactive_normal. ChooseButton reads the same flags
			// on every focus change.
			sidemenu_left = false;
			sidemenu_right = true;
			
			if (sidemenu_left) {
				img_button_left.color = but_normal;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_normal;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_normal;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_normal;
			}
		} else if (globals.inittest == 1) {
			// Page 1: the finger group is on, and both arrows lead to another page.
			obj_menu_buttons.SetActive(true);
			
			obj_menu_buttons_lines.SetActive(false);
			obj_menu_buttons_fingers.SetActive(true);
			obj_menu_buttons_extras.SetActive(false);
			
			obj_line1.SetActive(false);
			obj_line2.SetActive(false);
			obj_line3.SetActive(false);
			obj_line4.SetActive(false);
			obj_line5.SetActive(false);
			obj_line6.SetActive(false);
			
			obj_finger1.SetActive(true);
			obj_finger2.SetActive(true);
			obj_finger3.SetActive(true);
			obj_finger4.SetActive(true);
			obj_finger5.SetActive(true);
			obj_finger6.SetActive(true);

			obj_extra1.SetActive(false);
			obj_extra2.SetActive(false);
			obj_extra3.SetActive(false);
			
			sidemenu_left = true;
			sidemenu_right = true;
			
			if (sidemenu_left) {
				img_button_left.color = but_normal;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_normal;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_normal;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_normal;
			}
		} else if (globals.inittest == 2) {
			// Page 2: the extras group is on; there is no next page, so the right arrow is drawn
			// as unavailable.
			obj_menu_buttons.SetActive(true);
			
			obj_menu_buttons_lines.SetActive(false);
			obj_menu_buttons_fingers.SetActive(false);
			obj_menu_buttons_extras.SetActive(true);
			
			obj_line1.SetActive(false);
			obj_line2.SetActive(false);
			obj_line3.SetActive(false);
			obj_line4.SetActive(false);
			obj_line5.SetActive(false);
			obj_line6.SetActive(false);
			
			obj_finger1.SetActive(false);
			obj_finger2.SetActive(false);
			obj_finger3.SetActive(false);
			obj_finger4.SetActive(false);
			obj_finger5.SetActive(false);
			obj_finger6.SetActive(false);
			
			obj_extra1.SetActive(true);
			obj_extra2.SetActive(true);
			obj_extra3.SetActive(true);
			
			sidemenu_left = true;
			sidemenu_right = false;
			
			if (sidemenu_left) {
				img_button_left.color = but_normal;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_normal;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_normal;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_normal;
			}
		}
		
		if (globals.players > 1) {
			// The panel colour comes from Capp_2_testing. The text code is built from the code
			// string, the U+203B character, a literal :<br> and the player count, so with 3
			// players the code ends in :<br>3; SetText then renders it.
			side_multiplayer_color.color = Capp_2_testing.ReturnUserColor ();
			side_multiplayer_lang.code = "200|36" + '\u203B' + ":<br>";
			side_multiplayer_lang.code += (globals.players.ToString());
			side_multiplayer_lang.SetText();
			side_multiplayer_obj.SetActive(true);
		}

		Cdemo.FixDemoMenus ();

		// The single yield ends the coroutine one frame later; no work follows it.
		yield return null;
	}
	
	void Start() {
		// Hides the outcome and info panels, parks the cursor, prepares cursor sprites, rebuilds
		// the page already in globals.inittest and starts the entrance chain. That chain reaches
		// ShowFirstMenu 1.8 s after Start (0.2 + 0.2 + 0.5 + 0.4 + 0.5) and only then clears the
		// lock set in Awake.
		obj_outcome1.SetActive(false);

		Cinfo_box.gameObject.SetActive(false);
		Coutcome.gameObject.SetActive(false);

		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;

		// Joystick mode (0) shows the mouse1/mouse2 pair that Update glides between controls, and
		// mouse mode (1) paints the trail state. Touch mode (2) leaves the sprites as they are in
		// the scene.
		if (globals.GL_INPUT == 0) {
			mouse1.SetActive (true);
			mouse2.SetActive (true);
		} else if (globals.GL_INPUT == 1) {
			Event_ShowJoystickTrails();
		}
		
		PrepairAll (globals.inittest);

		StartCoroutine(WaitAndDo(0.2f, new DelayedMethod(BringHandPlusMenusUp)));

		// The screen transition starts at once and runs alongside the 0.2 s delay.
		Ctransitions.StartTransitionIn();
	}

	public void MoveCursorBack (int goback){
		// Stores goback in cursonintheback, then swaps sprite pairs: 0 shows mouse1/mouse2 and
		// hides mouseF1/mouseF2, while 1 and 2 do the reverse. Any other value is stored without
		// changing sprites.
		cursonintheback = goback;

		if (goback == 0) {
			mouse1.SetActive (true);
			mouse2.SetActive (true);
		
			mouseF1.SetActive (false);
			mouseF2.SetActive (false);
		}

		if (goback == 1) {
			mouse1.SetActive (false);
			mouse2.SetActive (false);
		
			mouseF1.SetActive (true);
			mouseF2.SetActive (true);
		} else if (goback == 2) {
			mouse1.SetActive (false);
			mouse2.SetActive (false);
		
			mouseF1.SetActive (true);
			mouseF2.SetActive (true);
		}
	}
	
	public void ComeBackToHandAndMenu(){

		// Return path after a test. It parks the cursor, clears testing_rightnow so Update
		// resumes, and reactivates the hand and side menu objects that ClickTextButton4
		// deactivated. It then refreshes status sprites through PrepairAll and replays the
		// entrance chain, which unlocks input at ShowFirstMenu.
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;

		// In touch mode the cursor sprites stay as they are; otherwise MoveCursorBack(0) shows the
		// mouse1/mouse2 pair.
		if (globals.GL_INPUT != 2) {
			MoveCursorBack(0);
		}

		// Input stays locked until the chain reaches ShowFirstMenu.
		movingnow = true;
		testing_rightnow = 0;
		
		menu_hand_animator.gameObject.SetActive (true);
		side_menu_animator.gameObject.SetActive (true);
		
		PrepairAll (globals.inittest);

		StartCoroutine(WaitAndDo(0.2f, new DelayedMethod(BringHandPlusMenusUp)));		
	}
	
	private void BringHandPlusMenusUp() {
		// Entrance chain; each step fires a trigger and schedules the next: hand comein, +0.2 s
		// buttons comein, +0.5 s hand show_info, +0.4 s side menus, +0.5 s ShowFirstMenu. Input
		// unlocks 1.6 s after this step runs.
		menu_hand_animator.SetTrigger ("comein");

		StartCoroutine(WaitAndDo(0.2f, new DelayedMethod(BringHandPlusMenusUp2)));
	}

	private void BringHandPlusMenusUp2() {
		menu_buttons_animator.SetTrigger ("comein");
	
		StartCoroutine(WaitAndDo(0.5f, new DelayedMethod(BringHandPlusMenusUp3)));
	}

	private void BringHandPlusMenusUp3() {
		menu_hand_animator.SetTrigger ("show_info");

		StartCoroutine(WaitAndDo(0.4f, new DelayedMethod(ShowSideMenus)));
	}
	
	public void ShowSideMenus(){
		// comein and, in multiplayer, multi_in are fired in the same frame, just after
		// ShowFirstMenu is scheduled 0.5 s ahead.
		side_menu_animator.SetTrigger ("comein");
		
		StartCoroutine(WaitAndDo(0.5f, new DelayedMethod(ShowFirstMenu)));

		if (globals.players > 1) {
			side_menu_animator.SetTrigger ("multi_in");
		}
	}

	public void ShowFirstMenu(){

		// Ends every entrance. In joystick mode it focuses the first button, the left arrow or the
		// right arrow according to put_cursor_sides; in mouse or touch mode it sets no focus.
		// Activated_Joystick also calls it to hand focus to a newly used joystick.
		if (globals.GL_INPUT == 0) {
			if (put_cursor_sides == 0) {
				ChooseButton (1);
			} else if (put_cursor_sides == 1) {
				ChooseButton (21);
			} else if (put_cursor_sides == 2) {
				ChooseButton (22);
			}
		}

		// Resetting put_cursor_sides means only the entrance right after an arrow click starts on
		// that arrow.
		put_cursor_sides = 0;
		movingnow = false;
	}

	public void SetCursorPosition(Vector3 theposition){
		// Cursor spots come from RectTransform.position, and Update reads them as screen points at
		// a 10-unit camera distance.
		cursor_position = theposition;
		cursor_position.z = 10f;
	}
	
	private void ResetMainColors() {
		// Resets every page button, info button, decoration, cable and label on the page in
		// globals.inittest to normal. Exit and arrow buttons are not touched, so callers repaint
		// them. Page 1 resets six cables but five fingers, matching the five finger images.
		if (globals.inittest == 0) {
			
			img_buttonA1.color = but_normal;
			img_buttonA2.color = but_normal;
			img_buttonA3.color = but_normal;
			img_buttonA4.color = but_normal;
			img_buttonA5.color = but_normal;
			img_buttonA6.color = but_normal;
			
			img_buttonInfoA1.color = but_normal;
			img_buttonInfoA2.color = but_normal;
			img_buttonInfoA3.color = but_normal;
			img_buttonInfoA4.color = but_normal;
			img_buttonInfoA5.color = but_normal;
			img_buttonInfoA6.color = but_normal;
		
			line1.color = line_normal;
			line2.color = line_normal;
			line3.color = line_normal;
			line4.color = line_normal;
			line5.color = line_normal;
			line6.color = line_normal;

			lineCable1.color = cable_normal;
			lineCable2.color = cable_normal;
			lineCable3.color = cable_normal;
			lineCable4.color = cable_normal;
			lineCable5.color = cable_normal;
			lineCable6.color = cable_normal;
		
			textA1.color = line_normal;
			textA2.color = line_normal;
			textA3.color = line_normal;
			textA4.color = line_normal;
			textA5.color = line_normal;
			textA6.color = line_normal;
		} else if (globals.inittest == 1) {

			img_buttonB1.color = but_normal;
			img_buttonB2.color = but_normal;
			img_buttonB3.color = but_normal;
			img_buttonB4.color = but_normal;
			img_buttonB5.color = but_normal;
			img_buttonB6.color = but_normal;
	
			img_buttonInfoB1.color = but_normal;
			img_buttonInfoB2.color = but_normal;
			img_buttonInfoB3.color = but_normal;
			img_buttonInfoB4.color = but_normal;
			img_buttonInfoB5.color = but_normal;
			img_buttonInfoB6.color = but_normal;
			
			finger1.color = finger_normal;
			finger2.color = finger_normal;
			finger3.color = finger_normal;
			finger4.color = finger_normal;
			finger5.color = finger_normal;
	
			fingerCable1.color = cable_normal;
			fingerCable2.color = cable_normal;
			fingerCable3.color = cable_normal;
			fingerCable4.color = cable_normal;
			fingerCable5.color = cable_normal;
			fingerCable6.color = cable_normal;

			textB1.color = line_normal;
			textB2.color = line_normal;
			textB3.color = line_normal;
			textB4.color = line_normal;
			textB5.color = line_normal;
			textB6.color = line_normal;
	
		} else if (globals.inittest == 2) {
			
			img_buttonC1.color = but_normal;
			img_buttonC2.color = but_normal;
			img_buttonC3.color = but_normal;
			
			img_buttonInfoC1.color = but_normal;
			img_buttonInfoC2.color = but_normal;
			img_buttonInfoC3.color = but_normal;
			
			extra1.color = finger_normal;
			extra2.color = finger_normal;
			extra3.color = finger_normal;
			
			extraCable1.color = cable_normal;
			extraCable2.color = cable_normal;
			extraCable3.color = cable_normal;
			
			textC1.color = line_normal;
			textC2.color = line_normal;
			textC3.color = line_normal;
			
		}
	}
	
	private void ChooseButton(int which){

		// Central focus setter for hover, TV taps, joystick moves and click chains. It moves
		// cursor_position to the control's spot, clears the page with ResetMainColors and paints
		// the chosen control selected. It also repaints exit and arrows from sidemenu_left/right,
		// plays sound_select and stores the id in globals.joystickno. Ids other than 0–6, 11–16
		// and 20–22 change nothing.
		if (which == 0) {
			// Id 0 clears focus: the same steps run on every page, no sound plays, and joystickno
			// becomes 0, so joystick moves have no current control until a new focus is set.
			if (globals.inittest == 0) {
				cursor_position = mouse_out_spot.position;
				cursor_position.z = 10f;

				ResetMainColors ();
				
				img_button_exit.color = but_normal;
		
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}
		
			} else if (globals.inittest == 1) {
				cursor_position = mouse_out_spot.position;
				cursor_position.z = 10f;

				ResetMainColors ();
				
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}
		
				
			} else if (globals.inittest == 2) {
				cursor_position = mouse_out_spot.position;
				cursor_position.z = 10f;

				ResetMainColors ();
				
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}
		
			}
			
			globals.joystickno = 0;
		
		} else if (which == 1) {

			// Page 0 lights line1 and textA1, page 1 all five fingers with textB1, and page 2
			// extra1 with textC1; ids 2–6 follow the same pattern, one decoration further each
			// time.
			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA1.position);
				ResetMainColors ();
	
				img_buttonA1.color = but_selected;
				img_button_exit.color = but_normal;

				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line1.color = line_selected;
				textA1.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB1.position);
				ResetMainColors ();
	
				img_buttonB1.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger1.color = finger_selected;
				finger2.color = finger_selected;
				finger3.color = finger_selected;
				finger4.color = finger_selected;
				finger5.color = finger_selected;
				textB1.color = line_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition (cursor_buttonC1.position);
				ResetMainColors ();
	
				img_buttonC1.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra1.color = finger_selected;
				textC1.color = line_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
	
			// The stored id is what myTouchJoystick navigates from, and what Update uses to track
			// info buttons.
			globals.joystickno = 1;
		
		} else if (which == 2) {
			
			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA2.position);
				ResetMainColors ();
	
				img_buttonA2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line2.color = line_selected;
				textA2.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB2.position);
				ResetMainColors ();
	
				img_buttonB2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger1.color = finger_selected;
				textB2.color = line_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition(cursor_buttonC2.position);
				ResetMainColors();

				img_buttonC2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra2.color = finger_selected;
				textC2.color = line_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 2;
	
		} else if (which == 3) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA3.position);
				ResetMainColors ();
	
				img_buttonA3.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line3.color = line_selected;
				textA3.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB3.position);
				ResetMainColors ();
	
				img_buttonB3.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger2.color = finger_selected;
				textB3.color = line_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition (cursor_buttonC3.position);
				ResetMainColors ();
	
				img_buttonC3.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra3.color = finger_selected;
				textC3.color = line_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 3;
	
		} else if (which == 4) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA4.position);
				ResetMainColors ();

				img_buttonA4.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line4.color = line_selected;
				textA4.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB4.position);
				ResetMainColors ();
	
				img_buttonB4.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger3.color = finger_selected;
				textB4.color = line_selected;
			} else if (globals.inittest == 2) {

			}
			
			// Page 2 has only three buttons, so ids 4–6 paint nothing there but still play the
			// sound and set joystickno; the navigation map never sends page 2 to these ids.
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 4;
	
		} else if (which == 5) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA5.position);
				ResetMainColors ();
	
				img_buttonA5.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line5.color = line_selected;
				textA5.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB5.position);
				ResetMainColors ();
	
				img_buttonB5.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger4.color = finger_selected;
				textB5.color = line_selected;
			} else if (globals.inittest == 2) {
				
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 5;
	
		} else if (which == 6) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonA6.position);
				ResetMainColors ();
	
				img_buttonA6.color = but_selected;
				img_button_exit.color = but_normal;

				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line6.color = line_selected;
				textA6.color = line_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonB6.position);
				ResetMainColors ();
	
				img_buttonB6.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger5.color = finger_selected;
				textB6.color = line_selected;
			} else if (globals.inittest == 2) {
			
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 6;
	
		} else if (which == 11) {

			// Info ids 11–16 light the same decorations as buttons 1–6, plus the matching cable.
			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA1.position);
				ResetMainColors ();
	
				img_buttonInfoA1.color = but_selected;
				img_button_exit.color = but_normal;

				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line1.color = line_selected;
				textA1.color = line_selected;
				lineCable1.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB1.position);
				ResetMainColors ();
	
				img_buttonInfoB1.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger1.color = finger_selected;
				finger2.color = finger_selected;
				finger3.color = finger_selected;
				finger4.color = finger_selected;
				finger5.color = finger_selected;
				textB1.color = line_selected;
				fingerCable1.color = cable_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition (cursor_buttonInfoC1.position);
				ResetMainColors ();
				
				img_buttonInfoC1.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra1.color = finger_selected;
				textC1.color = line_selected;
				extraCable1.color = cable_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 11;
	
		} else if (which == 12) {


			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA2.position);
				ResetMainColors ();

				img_buttonInfoA2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line2.color = line_selected;
				textA2.color = line_selected;
				lineCable2.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB2.position);
				ResetMainColors ();
	
				img_buttonInfoB2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger1.color = finger_selected;
				textB2.color = line_selected;
				fingerCable2.color = cable_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition (cursor_buttonInfoC2.position);
				ResetMainColors ();
				
				img_buttonInfoC2.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra2.color = finger_selected;
				textC2.color = line_selected;
				extraCable2.color = cable_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 12;
	
		} else if (which == 13) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA3.position);
				ResetMainColors ();
	
				img_buttonInfoA3.color = but_selected;
				img_button_exit.color = but_normal;

				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line3.color = line_selected;
				textA3.color = line_selected;
				lineCable3.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB3.position);
				ResetMainColors ();
	
				img_buttonInfoB3.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger2.color = finger_selected;
				textB3.color = line_selected;
				fingerCable3.color = cable_selected;
			} else if (globals.inittest == 2) {
				SetCursorPosition (cursor_buttonInfoC3.position);
				ResetMainColors ();
			
				img_buttonInfoC3.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				extra3.color = finger_selected;
				textC3.color = line_selected;
				extraCable3.color = cable_selected;
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 13;
	
		} else if (which == 14) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA4.position);
				ResetMainColors ();
	
				img_buttonInfoA4.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line4.color = line_selected;
				textA4.color = line_selected;
				lineCable4.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB4.position);
				ResetMainColors ();
	
				img_buttonInfoB4.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger3.color = finger_selected;
				textB4.color = line_selected;
				fingerCable4.color = cable_selected;
			} else if (globals.inittest == 2) {

			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 14;
	
		} else if (which == 15) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA5.position);
				ResetMainColors ();
	
				img_buttonInfoA5.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line5.color = line_selected;
				textA5.color = line_selected;
				lineCable5.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB5.position);
				ResetMainColors ();
	
				img_buttonInfoB5.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger4.color = finger_selected;
				textB5.color = line_selected;
				fingerCable5.color = cable_selected;
			} else if (globals.inittest == 2) {
				
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 15;
	
		} else if (which == 16) {

			if (globals.inittest == 0) {
				SetCursorPosition (cursor_buttonInfoA6.position);
				ResetMainColors ();
	
				img_buttonInfoA6.color = but_selected;
				img_button_exit.color = but_normal;

				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				line6.color = line_selected;
				textA6.color = line_selected;
				lineCable6.color = cable_selected;
			} else if (globals.inittest == 1) {
				SetCursorPosition (cursor_buttonInfoB6.position);
				ResetMainColors ();
	
				img_buttonInfoB6.color = but_selected;
				img_button_exit.color = but_normal;
				
				if (sidemenu_left) {
					img_button_left.color = but_normal;
				} else if (!sidemenu_left) {
					img_button_left.color = but_deactive_normal;
				}
				
				if (sidemenu_right) {
					img_button_right.color = but_normal;
				} else if (!sidemenu_right) {
					img_button_right.color = but_deactive_normal;
				}

				finger5.color = finger_selected;
				textB6.color = line_selected;
				fingerCable6.color = cable_selected;
			} else if (globals.inittest == 2) {
				
			}
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			globals.joystickno = 16;
	
		} else if (which == 20) {

			// Exit focus: the exit button turns selected, and the arrows keep their normal or
			// deactive tints.
			SetCursorPosition (cursor_button_exit.position);
			
			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			ResetMainColors ();
			
			img_button_exit.color = but_selected;

			if (sidemenu_left) {
				img_button_left.color = but_normal;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_normal;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_normal;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_normal;
			}
			
			globals.joystickno = 20;
		} else if (which == 21) {
		
			// Left-arrow focus uses the deactive selected tint on page 0, where sidemenu_left is
			// false; the right arrow (22) below does the same on page 2.
			SetCursorPosition (cursor_button_left.position);

			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			ResetMainColors ();
			
			img_button_exit.color = but_normal;

			if (sidemenu_left) {
				img_button_left.color = but_selected;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_selected;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_normal;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_normal;
			}

			globals.joystickno = 21;
		} else if (which == 22) {
			
			SetCursorPosition (cursor_button_right.position);

			if (globals.sound_mute == 0) {
				sound_select.Play ();
			}
			
			ResetMainColors ();
			
			img_button_exit.color = but_normal;

			if (sidemenu_left) {
				img_button_left.color = but_normal;
			} else if (!sidemenu_left) {
				img_button_left.color = but_deactive_normal;
			}
			
			if (sidemenu_right) {
				img_button_right.color = but_selected;
			} else if (!sidemenu_right) {
				img_button_right.color = but_deactive_selected;
			}

			globals.joystickno = 22;
		
		} 
	}

	// Clicking text buttons and right and left
	public void Touch_ClickTextButton(int which){ 
		// Ignored while movingnow is set. When globals.is_android_tv is 1, the tapped button is
		// focused first, which moves the cursor and sets joystickno; otherwise the tap leaves
		// joystick mode. Both paths then click with the already-done check on.
		if (!movingnow) {

			if (globals.is_android_tv == 1)
			{
				ChooseButton(which);
				ClickTextButton(which, true);
			}
			else
			{
				Activated_Touch();
				ClickTextButton(which, true);
			}

		}
	}
	
	private void ClickTextButton(int which, bool checkalreadydoneit){ 

		// Starts a page button's click; which is 1–6 on the page in globals.inittest. A finished
		// single-player test leads to the already_done popup. Any other test plays the click
		// animation, and ClickTextButton2, 3 and 4 take the menu down and open the test or
		// multiplayer menu 0.9 s later.
		int is_this_done = 0;
		if (globals.inittest == 0) {
			if (which == 1) {if (buttoncompleted1 == 1) {is_this_done = 1;}} 
			else if (which == 2) {if (buttoncompleted2 == 1) {is_this_done = 1;}}
			else if (which == 3) {if (buttoncompleted3 == 1) {is_this_done = 1;}}
			else if (which == 4) {if (buttoncompleted4 == 1) {is_this_done = 1;}}
			else if (which == 5) {if (buttoncompleted5 == 1) {is_this_done = 1;}}
			else if (which == 6) {if (buttoncompleted6 == 1) {is_this_done = 1;}}

		} else if (globals.inittest == 1) {
			// Page 1 button n reads flag n+6, so B2 reads buttoncompleted8; page 2 reads flag
			// n+12.
			if (which == 1) {if (buttoncompleted7 == 1) {is_this_done = 1;}} 
			else if (which == 2) {if (buttoncompleted8 == 1) {is_this_done = 1;}}
			else if (which == 3) {if (buttoncompleted9 == 1) {is_this_done = 1;}}
			else if (which == 4) {if (buttoncompleted10 == 1) {is_this_done = 1;}}
			else if (which == 5) {if (buttoncompleted11 == 1) {is_this_done = 1;}}
			else if (which == 6) {if (buttoncompleted12 == 1) {is_this_done = 1;}}

		} else if (globals.inittest == 2) {
			if (which == 1) {if (buttoncompleted13 == 1) {is_this_done = 1;}} 
			else if (which == 2) {if (buttoncompleted14 == 1) {is_this_done = 1;}}
			else if (which == 3) {if (buttoncompleted15 == 1) {is_this_done = 1;}}

		}


		// checkalreadydoneit false, passed by AlreadyDoneGontinue, skips the already-done prompt.
		if (!checkalreadydoneit) {
			is_this_done = 0;
		}

		if (globals.players <= 1) {
			
		} else if (globals.players > 1) {
			// In multiplayer the done state is always ignored, so every button takes the new-test
			// path.
			is_this_done = 0;
		}

		// Already-done path: pages 0 and 2 require Cdemo.Check_Can_See_This(false) to return true,
		// page 1 does not. When it returns false nothing happens and input stays unlocked.
		if (is_this_done == 1) {

			if (globals.inittest == 0) {
				if (Cdemo.Check_Can_See_This (false) == true) {

					button_pressed = which;

					if (globals.sound_mute == 0) {
						sound_ok.Play();
					}

					movingnow = true;
					
					if (which == 1) {
						img_buttonA1.color = but_pressed;

					} else if (which == 2) {
						img_buttonA2.color = but_pressed;
					} else if (which == 3) {
						img_buttonA3.color = but_pressed;
					} else if (which == 4) {
						img_buttonA4.color = but_pressed;
					} else if (which == 5) {
						img_buttonA5.color = but_pressed;
					} else if (which == 6) {
						img_buttonA6.color = but_pressed;
					}
					
					// No click animation here; after 0.1 s ClickTextButtonDone2 restores the tint
					// and opens the popup.
					StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickTextButtonDone2)));
				}
			} else if (globals.inittest == 1) {
					
				button_pressed = which;

				if (globals.sound_mute == 0) {
					sound_ok.Play();
				}

				movingnow = true;
				if (which == 1) {
					img_buttonB1.color = but_pressed;
				} else if (which == 2) {
					img_buttonB2.color = but_pressed;
				} else if (which == 3) {
					img_buttonB3.color = but_pressed;
				} else if (which == 4) {
					img_buttonB4.color = but_pressed;
				} else if (which == 5) {
					img_buttonB5.color = but_pressed;
				} else if (which == 6) {
					img_buttonB6.color = but_pressed;
				}
				StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickTextButtonDone2)));

			} else if (globals.inittest == 2) {
				if (Cdemo.Check_Can_See_This (false) == true) {
				
				
					button_pressed = which;

					if (globals.sound_mute == 0) {
						sound_ok.Play();
					}

					movingnow = true;
					if (which == 1) {
						img_buttonC1.color = but_pressed;
					} else if (which == 2) {
						img_buttonC2.color = but_pressed;
					} else if (which == 3) {
						img_buttonC3.color = but_pressed;
					}
					StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickTextButtonDone2)));
				}
			}
			
		} else if (globals.inittest == 0) {
			// New-test path. Page 0 needs Check_Can_See_This, page 1 needs it only in multiplayer,
			// page 2 always; a false result does nothing. The clickN trigger animates the chosen
			// button, and button_pressed carries its index to the delayed steps.
			if (Cdemo.Check_Can_See_This (false) == true) {
				
				button_pressed = which;

				if (globals.sound_mute == 0) {
					sound_ok.Play();
				}

				movingnow = true;
				
				if (which == 1) {
					img_buttonA1.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click1");
				} else if (which == 2) {
					img_buttonA2.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click2");
				} else if (which == 3) {
					img_buttonA3.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click3");
				} else if (which == 4) {
					img_buttonA4.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click4");
				} else if (which == 5) {
					img_buttonA5.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click5");
				} else if (which == 6) {
					img_buttonA6.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click6");
				}
				
				// After 0.1 s, ClickTextButton2 starts the leave animations.
				StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickTextButton2)));
			}
		} else if (globals.inittest == 1) {
			
			if (globals.players <= 1) {
				
				button_pressed = which;

				if (globals.sound_mute == 0) {
					sound_ok.Play();
				}

				movingnow = true;
				if (which == 1) {
					img_buttonB1.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click1");
				} else if (which == 2) {
					img_buttonB2.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click2");
				} else if (which == 3) {
					img_buttonB3.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click3");
				} else if (which == 4) {
					img_buttonB4.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click4");
				} else if (which == 5) {
					img_buttonB5.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click5");
				} else if (which == 6) {
					img_buttonB6.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click6");
				}
				StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickTextButton2)));
			} else if (globals.players > 1) {
				
				if (Cdemo.Check_Can_See_This (false) == true) {
					
					button_pressed = which;
				
					if (globals.sound_mute == 0) {
						sound_ok.Play();
					}

					movingnow = true;
					if (which == 1) {
						img_buttonB1.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click1");
					} else if (which == 2) {
						img_buttonB2.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click2");
					} else if (which == 3) {
						img_buttonB3.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click3");
					} else if (which == 4) {
						img_buttonB4.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click4");
					} else if (which == 5) {
						img_buttonB5.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click5");
					} else if (which == 6) {
						img_buttonB6.color = but_pressed;
						menu_buttons_animator.SetTrigger ("click6");
					}
					StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickTextButton2)));
				}
			}
			

		} else if (globals.inittest == 2) {
						
			if (Cdemo.Check_Can_See_This (false) == true) {
				button_pressed = which;
				
				if (globals.sound_mute == 0) {
					sound_ok.Play();
				}
				
				movingnow = true;
				if (which == 1) {
					img_buttonC1.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click1");
				} else if (which == 2) {
					img_buttonC2.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click2");
				} else if (which == 3) {
					img_buttonC3.color = but_pressed;
					menu_buttons_animator.SetTrigger ("click3");
				}
				StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickTextButton2)));
			}
			
		}

	}
	
	private void ClickTextButtonDone2() {
		
		// Ends the 0.1 s press on a finished test. In joystick mode the button returns to
		// selected, since joystickno still points at it; otherwise it returns to normal.
		if (globals.GL_INPUT == 0) {
			if (globals.inittest == 0) {
				if (button_pressed == 1) {
					img_buttonA1.color = but_selected;
				} else if (button_pressed == 2) {
					img_buttonA2.color = but_selected;
				} else if (button_pressed == 3) {
					img_buttonA3.color = but_selected;
				} else if (button_pressed == 4) {
					img_buttonA4.color = but_selected;
				} else if (button_pressed == 5) {
					img_buttonA5.color = but_selected;
				} else if (button_pressed == 6) {
					img_buttonA6.color = but_selected;
				}
			} else if (globals.inittest == 1) {
				if (button_pressed == 1) {
					img_buttonB1.color = but_selected;
				} else if (button_pressed == 2) {
					img_buttonB2.color = but_selected;
				} else if (button_pressed == 3) {
					img_buttonB3.color = but_selected;
				} else if (button_pressed == 4) {
					img_buttonB4.color = but_selected;
				} else if (button_pressed == 5) {
					img_buttonB5.color = but_selected;
				} else if (button_pressed == 6) {
					img_buttonB6.color = but_selected;
				}
			} else if (globals.inittest == 2) {
				if (button_pressed == 1) {
					img_buttonC1.color = but_selected;
				} else if (button_pressed == 2) {
					img_buttonC2.color = but_selected;
				} else if (button_pressed == 3) {
					img_buttonC3.color = but_selected;
				}
			}
		} else if (globals.inittest == 0) {
			if (button_pressed == 1) {
				img_buttonA1.color = but_normal;
			} else if (button_pressed == 2) {
				img_buttonA2.color = but_normal;
			} else if (button_pressed == 3) {
				img_buttonA3.color = but_normal;
			} else if (button_pressed == 4) {
				img_buttonA4.color = but_normal;
			} else if (button_pressed == 5) {
				img_buttonA5.color = but_normal;
			} else if (button_pressed == 6) {
				img_buttonA6.color = but_normal;
			}
		} else if (globals.inittest == 1) {
			if (button_pressed == 1) {
				img_buttonB1.color = but_normal;
			} else if (button_pressed == 2) {
				img_buttonB2.color = but_normal;
			} else if (button_pressed == 3) {
				img_buttonB3.color = but_normal;
			} else if (button_pressed == 4) {
				img_buttonB4.color = but_normal;
			} else if (button_pressed == 5) {
				img_buttonB5.color = but_normal;
			} else if (button_pressed == 6) {
				img_buttonB6.color = but_normal;
			}
		} else if (globals.inittest == 2) {
			if (button_pressed == 1) {
				img_buttonC1.color = but_normal;
			} else if (button_pressed == 2) {
				img_buttonC2.color = but_normal;
			} else if (button_pressed == 3) {
				img_buttonC3.color = but_normal;
			}
		}
		

		if (globals.sound_mute == 0) {
			sound_wrong.Play();
		}

		// Plays sound_wrong before this and opens a Yes/No popup named already_done. movingnow
		// stays set until AlreadyDoneCancel or AlreadyDoneGontinue runs.
		GameObject popu = Instantiate(Prefab_Popup);
		popu.transform.SetParent(Canvas.transform, false);
		popu.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
		popu.GetComponent<popup>().code = "200|9";
		popu.GetComponent<popup>().popupname = "already_done";	
		popu.SetActive(true);
	}
	
	public void AlreadyDoneCancel(){
		// Cancel answer to already_done: restores joystickno to the button that opened the popup
		// and unlocks input.
		globals.joystickno = button_pressed;
		movingnow = false;
	}
	
	public void AlreadyDoneGontinue(){
		// Continue answer: restores joystickno and reruns the click with the done check off, so a
		// finished test can be taken again; pages 0 and 2 still need Check_Can_See_This.
		globals.joystickno = button_pressed;
		ClickTextButton(button_pressed, false);
	}
			
	private void ClickTextButton2() {

		// Second step of the start-test chain: the side menu leaves, the hand hides its info, and
		// in multiplayer the side panel leaves too; the pressed button returns to selected.
		side_menu_animator.SetTrigger ("leave");
		menu_hand_animator.SetTrigger ("hide_info");
		if (globals.players > 1) {
			side_menu_animator.SetTrigger ("multi_out");
		}
		
		if (globals.inittest == 0) {
			if (button_pressed == 1) {
				img_buttonA1.color = but_selected;
			} else if (button_pressed == 2) {
				img_buttonA2.color = but_selected;
			} else if (button_pressed == 3) {
				img_buttonA3.color = but_selected;
			} else if (button_pressed == 4) {
				img_buttonA4.color = but_selected;
			} else if (button_pressed == 5) {
				img_buttonA5.color = but_selected;
			} else if (button_pressed == 6) {
				img_buttonA6.color = but_selected;
			}
		} else if (globals.inittest == 1) {
			if (button_pressed == 1) {
				img_buttonB1.color = but_selected;
			} else if (button_pressed == 2) {
				img_buttonB2.color = but_selected;
			} else if (button_pressed == 3) {
				img_buttonB3.color = but_selected;
			} else if (button_pressed == 4) {
				img_buttonB4.color = but_selected;
			} else if (button_pressed == 5) {
				img_buttonB5.color = but_selected;
			} else if (button_pressed == 6) {
				img_buttonB6.color = but_selected;
			}
		} else if (globals.inittest == 2) {
			if (button_pressed == 1) {
				img_buttonC1.color = but_selected;
			} else if (button_pressed == 2) {
				img_buttonC2.color = but_selected;
			} else if (button_pressed == 3) {
				img_buttonC3.color = but_selected;
			}
		}
		
		StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickTextButton3)));
	}
	
	private void ClickTextButton3() {
		// Parks the cursor and sends the hand and button column off; the 0.7 s wait before
		// ClickTextButton4 gives the leave animations time to play.
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;
		
		menu_hand_animator.SetTrigger ("leave");
		menu_buttons_animator.SetTrigger ("leave");
		
		StartCoroutine(WaitAndDo(0.7f, new DelayedMethod(ClickTextButton4)));
	}

	private void ResetMultiplayerValues() {

		// Clears five players' genders and answers. The loop writes indices 0–154, so each
		// multiplayer answers array must hold at least 155 entries.
		globals.multiplayer1_gender = 0;
		globals.multiplayer2_gender = 0;
		globals.multiplayer3_gender = 0;
		globals.multiplayer4_gender = 0;
		globals.multiplayer5_gender = 0;

		for (int i = 0; i < 155; i++) {
			globals.multiplayer1_answers[i] = 0;
			globals.multiplayer2_answers[i] = 0;
			globals.multiplayer3_answers[i] = 0;
			globals.multiplayer4_answers[i] = 0;
			globals.multiplayer5_answers[i] = 0;
		}
	}
	
	private void ClickTextButton4() {
		// Final step: clears focus, hides every decoration group and deactivates the hand and side
		// menu objects, which ComeBackToHandAndMenu reactivates. It then opens the test in single
		// player, or the multiplayer menu with a full reset.
		ChooseButton(0);
		
		obj_menu_buttons_lines.SetActive(false);
		obj_menu_buttons_fingers.SetActive(false);
		obj_menu_buttons_extras.SetActive(false);
		menu_hand_animator.gameObject.SetActive (false);
		side_menu_animator.gameObject.SetActive (false);
		
		if (globals.players <= 1) {
			
			GotoQuestions();
			
		} else if (globals.players > 1) {
			
			GotoMultiplayerMenu(true);
			
		}
	}
	
	public int ReturnMultiplayer_playing(){
		// Read and set from outside; setting 0 lets Update take input again.
		return multiplayer_playing;
	}
	
	public void SetMultiplayer_playing(int num){
		multiplayer_playing = num;
	}
	
	public void GotoMultiplayerMenu(bool resetall){
		// Locks input and shows the multiplayer panel for a player. resetall true clears all
		// player data and starts at player 1; false keeps the data and shows multiplayer_playing
		// as it stands.
		movingnow = true;

		if (resetall) {
			ResetMultiplayerValues ();
			multiplayer_playing = 1;
		}
		
		Cmultiplayer.gameObject.SetActive (true);
		Cmultiplayer.ShowMessage (multiplayer_playing);
	}
	
	private void GotoQuestions(){
		
		// Hands control to Capp_2_testing: testing_rightnow 1 stops Update, focus and dialogue
		// flags are cleared, and globals.test_selected becomes the test number 1–15.
		testing_rightnow = 1;
		movingnow = true;

		globals.joystickno = 0;
		globals.dialogue_open = 0;

		
		// Page offset: page 0 button n is test n, page 1 is test n+6 and page 2 is test n+12. For
		// example, page 1 button 3 is test 9, and page 2 button 2 is test 14.
		if (globals.inittest == 0) {
			globals.test_selected = button_pressed;
		} else if (globals.inittest == 1) {
			globals.test_selected = button_pressed + 6;
		} else if (globals.inittest == 2) {
			globals.test_selected = button_pressed + 12;
		}

		Capp_2_testing.PrepairTest();
	}
	
	public void StartMultiplayerQuestions() {
		// Starts the test for the page and button_pressed already stored.
		GotoQuestions();
	}
	
	public void Touch_ClickInfoButton(int which){ 
		// Same gating as Touch_ClickTextButton; which is the info id 11–16.
		if (!movingnow) {

			if (globals.is_android_tv == 1)
			{
				ChooseButton(which);
				ClickInfoButton(which);
			}
			else
			{
				Activated_Touch();
				ClickInfoButton(which);
			}

		}
	}
	
	public void ClickInfoButton(int which){ 
		
		// Does not test movingnow itself; the touch entry and Update's gate do. It stores the id,
		// tints the info button pressed, locks input and runs ClickInfoButton2 after 0.1 s.
		if (globals.inittest == 0) {
			button_pressed = which;
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			if (which == 11) {
				img_buttonInfoA1.color = but_pressed;
			} else if (which == 12) {
				img_buttonInfoA2.color = but_pressed;
			} else if (which == 13) {
				img_buttonInfoA3.color = but_pressed;
			} else if (which == 14) {
				img_buttonInfoA4.color = but_pressed;
			} else if (which == 15) {
				img_buttonInfoA5.color = but_pressed;
			} else if (which == 16) {
				img_buttonInfoA6.color = but_pressed;
			}
			StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickInfoButton2)));
			
		} else if (globals.inittest == 1) {
			button_pressed = which;
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			if (which == 11) {
				img_buttonInfoB1.color = but_pressed;
			} else if (which == 12) {
				img_buttonInfoB2.color = but_pressed;
			} else if (which == 13) {
				img_buttonInfoB3.color = but_pressed;
			} else if (which == 14) {
				img_buttonInfoB4.color = but_pressed;
			} else if (which == 15) {
				img_buttonInfoB5.color = but_pressed;
			} else if (which == 16) {
				img_buttonInfoB6.color = but_pressed;
			}
			StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickInfoButton2)));
			
		} else if (globals.inittest == 2) {
			button_pressed = which;
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			if (which == 11) {
				img_buttonInfoC1.color = but_pressed;
			} else if (which == 12) {
				img_buttonInfoC2.color = but_pressed;
			} else if (which == 13) {
				img_buttonInfoC3.color = but_pressed;
			}
			StartCoroutine (WaitAndDo (0.1f, new DelayedMethod (ClickInfoButton2)));
		}
	}
	
	private void ClickInfoButton2() {
		
		// Restores the info tint (selected in joystick mode, normal otherwise) before the box
		// opens.
		if (globals.GL_INPUT == 0) {
			if (globals.inittest == 0) {
				if (button_pressed == 11) {
					img_buttonInfoA1.color = but_selected;
				} else if (button_pressed == 12) {
					img_buttonInfoA2.color = but_selected;
				} else if (button_pressed == 13) {
					img_buttonInfoA3.color = but_selected;
				} else if (button_pressed == 14) {
					img_buttonInfoA4.color = but_selected;
				} else if (button_pressed == 15) {
					img_buttonInfoA5.color = but_selected;
				} else if (button_pressed == 16) {
					img_buttonInfoA6.color = but_selected;
				}
			} else if (globals.inittest == 1) {
				if (button_pressed == 11) {
					img_buttonInfoB1.color = but_selected;
				} else if (button_pressed == 12) {
					img_buttonInfoB2.color = but_selected;
				} else if (button_pressed == 13) {
					img_buttonInfoB3.color = but_selected;
				} else if (button_pressed == 14) {
					img_buttonInfoB4.color = but_selected;
				} else if (button_pressed == 15) {
					img_buttonInfoB5.color = but_selected;
				} else if (button_pressed == 16) {
					img_buttonInfoB6.color = but_selected;
				}
			} else if (globals.inittest == 2) {
				if (button_pressed == 11) {
					img_buttonInfoC1.color = but_selected;
				} else if (button_pressed == 12) {
					img_buttonInfoC2.color = but_selected;
				} else if (button_pressed == 13) {
					img_buttonInfoC3.color = but_selected;
				}
			}
		} else if (globals.inittest == 0) {
			if (button_pressed == 11) {
				img_buttonInfoA1.color = but_normal;
			} else if (button_pressed == 12) {
				img_buttonInfoA2.color = but_normal;
			} else if (button_pressed == 13) {
				img_buttonInfoA3.color = but_normal;
			} else if (button_pressed == 14) {
				img_buttonInfoA4.color = but_normal;
			} else if (button_pressed == 15) {
				img_buttonInfoA5.color = but_normal;
			} else if (button_pressed == 16) {
				img_buttonInfoA6.color = but_normal;
			}
		} else if (globals.inittest == 1) {
			if (button_pressed == 11) {
				img_buttonInfoB1.color = but_normal;
			} else if (button_pressed == 12) {
				img_buttonInfoB2.color = but_normal;
			} else if (button_pressed == 13) {
				img_buttonInfoB3.color = but_normal;
			} else if (button_pressed == 14) {
				img_buttonInfoB4.color = but_normal;
			} else if (button_pressed == 15) {
				img_buttonInfoB5.color = but_normal;
			} else if (button_pressed == 16) {
				img_buttonInfoB6.color = but_normal;
			}
		} else if (globals.inittest == 2) {
			if (button_pressed == 11) {
				img_buttonInfoC1.color = but_normal;
			} else if (button_pressed == 12) {
				img_buttonInfoC2.color = but_normal;
			} else if (button_pressed == 13) {
				img_buttonInfoC3.color = but_normal;
			}
		}

		// Cinfo_box receives the raw id 11–16, not the 1–6 index; input unlocks as soon as it is
		// shown.
		Cinfo_box.gameObject.SetActive (true);
		Cinfo_box.prepare_Info(button_pressed); 

		movingnow = false;
	}
	
	private void GoToExitButton() {
		// Escape on most controls only moves focus to exit; a second Escape there runs ClickExit.
		ChooseButton(20);
	}
	
	private void EnterHandFromLeft() {
		// Left from a page button enters the info buttons at a fixed id: 16 on pages 0 and 1, 13
		// on page 2, which has only three.
		if (globals.inittest == 0) {
			ChooseButton (16);
		} else if (globals.inittest == 1) {
			ChooseButton (16);
		} else if (globals.inittest == 2) {
			ChooseButton (13);
		}
	}
	

//click Leave button and return
	public void Touch_ClickExit(){ 
		// Same gating as the other touch entries; ClickExit tests movingnow again.
		if (!movingnow) {

			if (globals.is_android_tv == 1)
			{
				ChooseButton(20);
				ClickExit();
			}
			else
			{
				Activated_Touch();
				ClickExit();
			}

		}
	}
	
	public void ClickExit(){ 
		// Starts the exit chain: press tint, then ClickExit2 after 0.1 s, ClickExit3 0.3 s later
		// and ClickExit4 0.2 s after that, 0.6 s in all.
		if (!movingnow) {

			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			img_button_exit.color = but_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickExit2)));
		}
	}
	
	private void ClickExit2() {

		// Clears focus and parks the cursor before the menus leave.
		ChooseButton(0);
		
		side_menu_animator.SetTrigger ("leave");
		menu_hand_animator.SetTrigger ("hide_info");

		if (globals.players > 1) {
			side_menu_animator.SetTrigger ("multi_out");
		}
		StartCoroutine(WaitAndDo(0.3f, new DelayedMethod(ClickExit3)));
	}
	
	private void ClickExit3() {

		menu_hand_animator.SetTrigger ("leave");
		menu_buttons_animator.SetTrigger ("leave");
		
		StartCoroutine(WaitAndDo(0.2f, new DelayedMethod(ClickExit4)));
	}
	
	private void ClickExit4() {
		// Resets players to 1 and clears the selected test and focus before the transition out
		// with the argument start; movingnow stays set, so no input is taken during it.
		globals.players = 1;
		globals.test_selected = 0;
		globals.joystickno = 0;

		Ctransitions.GotoPistaTransitionOut ("start");

		movingnow = true;
	}
	

//click left button
	public void Touch_ClickLeft(){ 
		// Same gating as the other touch entries; on the globals.is_android_tv path the left arrow
		// is focused first.
		if (!movingnow) {

			if (globals.is_android_tv == 1)
			{
				ChooseButton(21);
				ClickLeft();
			}
			else
			{
				Activated_Touch();
				ClickLeft();
			}

		}
	}
	
	public void ClickLeft(){ 
		// Page 0 has no previous page, so the press plays sound_wrong, shows the deactive tint,
		// and ClickLeft2 only unlocks. Pages 1 and 2 run the page-change chain.
		if (globals.inittest == 0) {

			if (globals.sound_mute == 0) {
				sound_wrong.Play();
			}
			
			movingnow = true;
			img_button_left.color = but_deactive_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickLeft2)));
		} else if (globals.inittest == 1) {

			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			img_button_left.color = but_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickLeft2)));
		} else if (globals.inittest == 2) {

			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			img_button_left.color = but_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickLeft2)));
		}
	}
	
	private void ClickLeft2() {
		
		// Page 0 ends here with the deactive selected tint. Pages 1 and 2 park the cursor, send
		// the side menu and hand info away, and run ClickLeft3 0.3 s later.
		if (globals.inittest == 0) {
				
			img_button_left.color = but_deactive_selected;
			movingnow = false;
			
		} else if (globals.inittest == 1) {
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;

			img_button_left.color = but_normal;
			
			side_menu_animator.SetTrigger ("leave");
			menu_hand_animator.SetTrigger ("hide_info");
			
			if (globals.players > 1) {
				side_menu_animator.SetTrigger ("multi_out");
			}
			
			StartCoroutine(WaitAndDo(0.3f, new DelayedMethod(ClickLeft3)));
		} else if (globals.inittest == 2) {
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;

			img_button_left.color = but_normal;

			side_menu_animator.SetTrigger ("leave");
			menu_hand_animator.SetTrigger ("hide_info");
			
			if (globals.players > 1) {
				side_menu_animator.SetTrigger ("multi_out");
			}
			
			StartCoroutine(WaitAndDo(0.3f, new DelayedMethod(ClickLeft3)));
		}
	}
	
	private void ClickLeft3() {
		
		// Page 0 does nothing; pages 1 and 2 send the hand and buttons off and wait 0.7 s for
		// ClickLeft4.
		if (globals.inittest == 0) {
			
		} else if (globals.inittest == 1) {
			
			menu_hand_animator.SetTrigger ("leave");
			menu_buttons_animator.SetTrigger ("leave");
			
			StartCoroutine(WaitAndDo(0.7f, new DelayedMethod(ClickLeft4)));
		} else if (globals.inittest == 2) {
			
			menu_hand_animator.SetTrigger ("leave");
			menu_buttons_animator.SetTrigger ("leave");
			
			StartCoroutine(WaitAndDo(0.7f, new DelayedMethod(ClickLeft4)));
		}
	}
	
	private void ClickLeft4() {
		
		// Switches to the previous page while the menu is off screen and replays the entrance;
		// put_cursor_sides 1 makes ShowFirstMenu focus the left arrow in joystick mode. From the
		// click, input unlocks after 0.1 + 0.3 + 0.7 + 0.1 + 1.6 = 2.8 s.
		if (globals.inittest == 0) {
			
		} else if (globals.inittest == 1) {
			
			put_cursor_sides = 1;
			PrepairAll (0);
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(BringHandPlusMenusUp)));
		} else if (globals.inittest == 2) {
			
			put_cursor_sides = 1;
			PrepairAll (1);
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(BringHandPlusMenusUp)));
		}
	}
	

	//click right button
	public void Touch_ClickRight(){ 
		// Same gating as the other touch entries; on the globals.is_android_tv path the right
		// arrow is focused first.
		if (!movingnow) {

			if (globals.is_android_tv == 1)
			{
				ChooseButton(22);
				ClickRight();
			}
			else
			{
				Activated_Touch();
				ClickRight();
			}

		}
	}
	
	public void ClickRight(){ 
		// Mirror of ClickLeft: pages 0 and 1 move forward, while page 2 has no next page, plays
		// sound_wrong and only unlocks in ClickRight2.
		if (globals.inittest == 0) {
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			img_button_right.color = but_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickRight2)));
		} else if (globals.inittest == 1) {
			
			if (globals.sound_mute == 0) {
				sound_ok.Play();
			}
			
			movingnow = true;
			img_button_right.color = but_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickRight2)));
		} else if (globals.inittest == 2) {
			
			if (globals.sound_mute == 0) {
				sound_wrong.Play();
			}
			
			movingnow = true;
			img_button_right.color = but_deactive_pressed;
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickRight2)));
		}

	}
	
	private void ClickRight2() {
		
		// Pages 0 and 1 park the cursor and send the side menu and hand info away; page 2 returns
		// to the deactive selected tint and unlocks.
		if (globals.inittest == 0) {

			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;

			img_button_right.color = but_normal;
			
			side_menu_animator.SetTrigger ("leave");
			menu_hand_animator.SetTrigger ("hide_info");
			
			if (globals.players > 1) {
				side_menu_animator.SetTrigger ("multi_out");
			}
			
			StartCoroutine(WaitAndDo(0.3f, new DelayedMethod(ClickRight3)));
			
		} else if (globals.inittest == 1) {
			
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;

			img_button_right.color = but_normal;
			
			side_menu_animator.SetTrigger ("leave");
			menu_hand_animator.SetTrigger ("hide_info");
			
			if (globals.players > 1) {
				side_menu_animator.SetTrigger ("multi_out");
			}
			
			StartCoroutine(WaitAndDo(0.3f, new DelayedMethod(ClickRight3)));
		} else if (globals.inittest == 2) {
			
			img_button_right.color = but_deactive_selected;
			movingnow = false;
			
		}
	}
	
	private void ClickRight3() {
		
		// Hand and buttons leave on pages 0 and 1, with 0.7 s before ClickRight4 swaps the page;
		// page 2 does nothing.
		if (globals.inittest == 0) {
			
			menu_hand_animator.SetTrigger ("leave");
			menu_buttons_animator.SetTrigger ("leave");
			
			StartCoroutine(WaitAndDo(0.7f, new DelayedMethod(ClickRight4)));
		} else if (globals.inittest == 1) {
			
			menu_hand_animator.SetTrigger ("leave");
			menu_buttons_animator.SetTrigger ("leave");
			
			StartCoroutine(WaitAndDo(0.7f, new DelayedMethod(ClickRight4)));
		} else if (globals.inittest == 2) {
			
		}
	}
	
	private void ClickRight4() {

		// Moves to the next page (0 to 1, 1 to 2) and replays the entrance; put_cursor_sides 2
		// makes ShowFirstMenu focus the right arrow in joystick mode.
		if (globals.inittest == 0) {

			put_cursor_sides = 2;
			PrepairAll (1);
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(BringHandPlusMenusUp)));
		} else if (globals.inittest == 1) {
			
			put_cursor_sides = 2;
			PrepairAll (2);
			
			StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(BringHandPlusMenusUp)));
		} else if (globals.inittest == 2) {
			
		}
	}
	
//Joystick function.
	private void myTouchJoystick(int direction) {
		
		// Handles one event: direction 1 up, 2 down, 3 left, 4 right, 10 Enter, 11 Escape, as
		// Update maps them. It moves focus or clicks from the control in globals.joystickno by a
		// fixed map for each control; a focus id with no entry, such as 0, ignores the event.
		bool goon = true;

		// Outside joystick mode, Enter is swallowed, Escape runs the exit chain, and a direction
		// switches to joystick mode. Except for Enter, the event then also goes through the map
		// below from the newly set focus: in mouse mode, a down press focuses button 1 and then
		// moves on to button 2.
		if (globals.GL_INPUT != 0) {
			if (direction == 10) {
				goon = false;
			} else if (direction == 11) {
				PressEscapeKey ();
			} else {
				Activated_Joystick();
			}
		}
		
		if (goon == true) {
			// Page buttons: up and down step through 1–6, and up from 1 goes to exit. Left enters
			// the info buttons, right goes to the right arrow, Enter clicks, and Escape focuses
			// exit.
			if (globals.joystickno == 1) {
				if (direction == 1) {
					ChooseButton (20);
				} else if (direction == 2) {
					ChooseButton (2);
				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (1, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 2) {
				if (direction == 1) {
					ChooseButton (1);
				} else if (direction == 2) {
					ChooseButton (3);
				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (2, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 3) {
				if (direction == 1) {
					ChooseButton (2);
				} else if (direction == 2) {
					// Page 2 has three buttons, so down from 3 goes nowhere there.
					if (globals.inittest != 2) {
						ChooseButton (4);	
					}
				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (3, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 4) {
				if (direction == 1) {
					ChooseButton (3);
				} else if (direction == 2) {
					ChooseButton (5);
				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (4, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 5) {
				if (direction == 1) {
					ChooseButton (4);
				} else if (direction == 2) {
					ChooseButton (6);
				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (5, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 6) {
				if (direction == 1) {
					ChooseButton (5);
				} else if (direction == 2) {

				} else if (direction == 3) {
					EnterHandFromLeft ();
				} else if (direction == 4) {
					ChooseButton (22);
				} else if (direction == 10) {
					ClickTextButton (6, true);
				} else if (direction == 11) {
					GoToExitButton ();
				}
				
			} else if (globals.joystickno == 20) {
				// Exit: down goes to the left arrow, right into the page's info buttons (15, 14 or
				// 11 by page); Enter and Escape both run ClickExit.
				if (direction == 1) {

				} else if (direction == 2) {
					ChooseButton (21);
				} else if (direction == 3) {

				} else if (direction == 4) {

					if (globals.inittest == 0){
						ChooseButton (15);
					}else if (globals.inittest == 1){
						ChooseButton (14);
					}else if (globals.inittest == 2){
						ChooseButton (11);
					}
				} else if (direction == 10) {
					ClickExit ();
				} else if (direction == 11) {
					ClickExit ();
				}
				
			} else if (globals.joystickno == 21) {
				// Left arrow: up goes to exit, right into the info buttons (13, 12 or 11 by page),
				// and Enter clicks it.
				if (direction == 1) {
					ChooseButton (20);
				} else if (direction == 2) {

				} else if (direction == 3) {

				} else if (direction == 4) {
					if (globals.inittest == 0){
						ChooseButton (13);
					}else if (globals.inittest == 1){
						ChooseButton (12);
					}else if (globals.inittest == 2){
						ChooseButton (11);
					}
				} else if (direction == 10) {
					ClickLeft ();
				} else if (direction == 11) {
					GoToExitButton ();
				}
			} else if (globals.joystickno == 22) {
				// Right arrow: up and left both return to button 1; Enter runs ClickRight.
				if (direction == 1) {
					ChooseButton (1);
				} else if (direction == 2) {

				} else if (direction == 3) {
					ChooseButton (1);
				} else if (direction == 4) {

				} else if (direction == 10) {
					ClickRight();
				} else if (direction == 11) {
					GoToExitButton ();
				}
			}
			//left, right -| Normal phase |- Hands up click and output.
			else if (globals.joystickno > 10 && globals.joystickno < 20) {
				// Info-button moves are mapped for each page rather than by one rule; for example,
				// on page 0 from 11, up goes to 16, down to 12, left to 13 and right to button 1.
				// Enter opens the info box for the focused id.
				if (globals.inittest == 0) {
					if (globals.joystickno == 11) {
						if (direction == 1) {
							ChooseButton (16);
						} else if (direction == 2) {
							ChooseButton (12);
						} else if (direction == 3) {
							ChooseButton (13);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (11);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 12) {
						if (direction == 1) {
							ChooseButton (11);
						} else if (direction == 2) {
							
						} else if (direction == 3) {
							ChooseButton (13);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (12);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 13) {
						if (direction == 1) {
							ChooseButton (14);
						} else if (direction == 2) {
							
						} else if (direction == 3) {
							ChooseButton (21);
						} else if (direction == 4) {
							ChooseButton (11);
						} else if (direction == 10) {
							ClickInfoButton (13);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 14) {
						if (direction == 1) {
							ChooseButton (15);
						} else if (direction == 2) {
							ChooseButton (13);
						} else if (direction == 3) {
							ChooseButton (20);
						} else if (direction == 4) {
							ChooseButton (16);
						} else if (direction == 10) {
							ClickInfoButton (14);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 15) {
						if (direction == 1) {
							
						} else if (direction == 2) {
							ChooseButton (14);
						} else if (direction == 3) {
							ChooseButton (20);
						} else if (direction == 4) {
							ChooseButton (16);
						} else if (direction == 10) {
							ClickInfoButton (15);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 16) {
						if (direction == 1) {
							
						} else if (direction == 2) {
							ChooseButton (11);
						} else if (direction == 3) {
							ChooseButton (15);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (16);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					}
				} else if (globals.inittest == 1) {
					if (globals.joystickno == 11) {
						if (direction == 1) {
							ChooseButton (15);
						} else if (direction == 2) {
							
						} else if (direction == 3) {
							ChooseButton (12);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (11);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 12) {
						if (direction == 1) {
							ChooseButton (13);
						} else if (direction == 2) {
							ChooseButton (21);
						} else if (direction == 3) {
							ChooseButton (21);
						} else if (direction == 4) {
							ChooseButton (15);
						} else if (direction == 10) {
							ClickInfoButton (12);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 13) {
						if (direction == 1) {
							ChooseButton (14);
						} else if (direction == 2) {
							ChooseButton (12);
						} else if (direction == 3) {
							ChooseButton (20);
						} else if (direction == 4) {
							ChooseButton (14);
						} else if (direction == 10) {
							ClickInfoButton (13);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 14) {
						if (direction == 1) {
							
						} else if (direction == 2) {
							ChooseButton (13);
						} else if (direction == 3) {
							ChooseButton (20);
						} else if (direction == 4) {
							ChooseButton (16);
						} else if (direction == 10) {
							ClickInfoButton (14);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 15) {
						if (direction == 1) {
							ChooseButton (16);
						} else if (direction == 2) {
							ChooseButton (11);
						} else if (direction == 3) {
							ChooseButton (12);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (15);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 16) {
						if (direction == 1) {
							
						} else if (direction == 2) {
							ChooseButton (15);
						} else if (direction == 3) {
							ChooseButton (13);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (16);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					}
				} else if (globals.inittest == 2) {
					// Page 2 has info ids 11–13 only, and none of its moves leads to 14–16.
					if (globals.joystickno == 11) {
						if (direction == 1) {
							ChooseButton (20);
						} else if (direction == 2) {
							ChooseButton (21);
						} else if (direction == 3) {
							ChooseButton (21);
						} else if (direction == 4) {
							ChooseButton (12);
						} else if (direction == 10) {
							ClickInfoButton (11);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 12) {
						if (direction == 1) {
							ChooseButton (13);
						} else if (direction == 2) {
							
						} else if (direction == 3) {
							ChooseButton (11);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (12);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					} else if (globals.joystickno == 13) {
						if (direction == 1) {
							
						} else if (direction == 2) {
							ChooseButton (12);
						} else if (direction == 3) {
							ChooseButton (20);
						} else if (direction == 4) {
							ChooseButton (1);
						} else if (direction == 10) {
							ClickInfoButton (13);
						} else if (direction == 11) {
							GoToExitButton ();
						}
					}
				}
			}
		}
	}
	
	//Pause apply button 
	private void PressEscapeKey() {
		// Escape outside joystick mode runs the exit chain directly; ClickExit ignores it while
		// movingnow is set.
		ClickExit ();
	}
	
	public void PressEscapeKeyGo(){
		// Saves globals, then quits. Application.Quit is ignored in the editor, so execution there
		// reaches the next line, which clears the lock.
		globals.save_globals ();
		
		Application.Quit();
		movingnow = false;
	}
	
	public void PressEscapeKeyCancel(){
		// Dismisses without quitting; it only unlocks input.
		movingnow = false;
	}

	//update. checking axis.
	void Update() {
		
		// Input is read only when no dialogue is open, no chain is running, no test is active and
		// no multiplayer round is active.
		if (globals.dialogue_open == 0 && movingnow == false && testing_rightnow == 0 && multiplayer_playing == 0) {			
			// Real time drives the repeat gate, so Time.timeScale does not affect it.
			float tempo = Time.realtimeSinceStartup;
			if (tempo > waituntil) {
				float vetical = Input.GetAxis("Vertical");
				float horizontal = Input.GetAxis("Horizontal");
				// Vertical wins over horizontal, so a diagonal with both axes past 0.1 moves up or
				// down only. Each accepted move blocks the axes for AXIS_FREEZE_DELAY, so a held
				// down input steps once every 0.3 s.
				if (vetical > 0.1f) {
					myTouchJoystick (1);
					waituntil = tempo + AXIS_FREEZE_DELAY;
				} else if (vetical < -0.1f) {
					myTouchJoystick (2);
					waituntil = tempo + AXIS_FREEZE_DELAY;
				} else if (horizontal > 0.1f) {
					myTouchJoystick (4);
					waituntil = tempo + AXIS_FREEZE_DELAY;
				} else if (horizontal < -0.1f) {
					myTouchJoystick (3);
					waituntil = tempo + AXIS_FREEZE_DELAY;
				}
			}
			
			// Keys are read as single presses and are not held back by waituntil, so Enter or
			// Escape works right after a stick move.
			if (Input.GetKeyDown (KeyCode.Return) || Input.GetKeyDown (KeyCode.KeypadEnter)) {
				myTouchJoystick (10);
			} else if (Input.GetKeyDown (KeyCode.Escape)) {
				myTouchJoystick (11);
			}
				
						
		}

		// Cursor motion runs even while movingnow is set, so the cursor keeps gliding during
		// animation chains; it stops only during a test or multiplayer round.
		if (testing_rightnow == 0 && multiplayer_playing == 0) {
			// just moving joystick cursor
			if (globals.GL_INPUT == 0) {
				// Focused info buttons are re-sampled every frame, while page buttons and arrows
				// keep the spot ChooseButton set; page 2 has no entries for 14–16.
				if (globals.joystickno > 10 && globals.joystickno < 20) {
					if (globals.joystickno == 11) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA1.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB1.position);
						} else if (globals.inittest == 2) {
							SetCursorPosition(cursor_buttonInfoC1.position);
						}
					} else if (globals.joystickno == 12) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA2.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB2.position);
						} else if (globals.inittest == 2) {
							SetCursorPosition(cursor_buttonInfoC2.position);
						}
					} else if (globals.joystickno == 13) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA3.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB3.position);
						} else if (globals.inittest == 2) {
							SetCursorPosition(cursor_buttonInfoC3.position);
						}
					} else if (globals.joystickno == 14) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA4.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB4.position);
						}
					} else if (globals.joystickno == 15) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA5.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB5.position);
						}
					} else if (globals.joystickno == 16) {
						if (globals.inittest == 0) {
							SetCursorPosition(cursor_buttonInfoA6.position);
						} else if (globals.inittest == 1) {
							SetCursorPosition(cursor_buttonInfoB6.position);
						}
					}
				}
				
				// cursor_position is taken as a screen point, with z 10 as the distance in front
				// of Camera.main.
				Vector3 pos = Camera.main.ScreenToWorldPoint (cursor_position);
				float deltaTime = Time.unscaledDeltaTime;
				// Frame-rate-independent smoothing: each frame covers 1 − e^(−16·dt) of the
				// remaining gap, about 23% at 60 fps, so after 0.25 s about 2% remains (e^−4 ≈
				// 0.018). Unscaled time keeps it moving when Time.timeScale is 0.
				Vector3 go2 = Vector3.Lerp (mouse1.transform.position, pos, 1f - Mathf.Exp (-16f * deltaTime));
				Vector3 go1 = Vector3.Lerp (mouse2.transform.position, pos, 1f - Mathf.Exp (-16f * deltaTime));
				mouse1.transform.position = go2;
				mouse2.transform.position = go1;
			}
			
		}
	}
}
