/*
 * Drives a main menu scene. Awake lays out the screen once by detail level, GUI size and aspect
 * ratio, and mouse, touch, Android TV and keyboard or joystick input all then lead into one shared
 * set of actions. Input mode lives in globals.GL_INPUT (0 keys or pad, 1 mouse, 2 touch) and the
 * highlighted item lives in globals.joystickno. Update turns axis and key presses into
 * myTouchJoystick directions, which move the highlight through ChooseButton or fire the Click
 * methods. The Click methods start chains of delays, animator triggers and LeanTween callbacks,
 * and the private movingnow flag blocks new input until the last step of the chain clears it or
 * hands over to Ctransitions. A smaller panel for choosing the player count is tracked by
 * MultiplayerMenu and reuses joystickno for its five rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MirzaBeig.ParticleSystems.Demos;
using TMPro;

/// <summary>
/// Most of the state this class reads and writes lives in static fields of globals, such as
/// GL_INPUT, joystickno, players, sound_mute and GL_DETAILS. The public fields below are scene
/// references and colours set from outside, and the private fields hold only this menu's timers and
/// flags.
/// </summary>
public class app_0_main : MonoBehaviour {
    /// <summary>
    /// ClickSetPlayers switches blocksRaycasts on when the player-count panel opens, and
    /// ReturnFromMultiplayerMenu2 switches it back off when the panel closes.
    /// </summary>
    public  CanvasGroup buttons_group;
    /// <summary>
    /// Awake picks among these four particle objects by GL_DETAILS: the high pair for 2 or 3, the
    /// low pair for 1, and only particles_back_low for 0. The low-detail paths later hide and show
    /// the low ones around full-screen panels.
    /// </summary>
    public  GameObject particles_lines_high;
    public  GameObject particles_lines_low;
    public  GameObject particles_back_high;
	public  GameObject particles_back_low;
	public  demo Cdemo;
	public  GameObject logo_premium;
	public  GameObject logo_lite;

	public  GameObject obj_settings;
	public  GameObject obj_karteles;
	public  GameObject obj_logo;
	public  GameObject obj_main_buttons;
	public  GameObject obj_side_buttons;
	/// <summary>
	/// Busy flag for animated sequences, set at the start of a click chain and cleared by its last
	/// callback. While it is true, Update reads no axis or key input and every Touch_ handler
	/// returns at once, so a second press cannot start an overlapping chain. Paths that hand over
	/// to Ctransitions leave it true.
	/// </summary>
	private bool movingnow = false;

    public  Image Black_back;
	
	public  GameObject Canvas;
	public  GameObject mouse1;
    public  GameObject mouse2;
    public  MouseFollow mousefollow1;
    public  MouseFollow mousefollow2;
    public  languageSet players_text;

    /// <summary>
    /// Target point for the two cursor trail objects in key or pad mode. Update passes it through
    /// Camera.main.ScreenToWorldPoint, so the z of 10 set wherever it is assigned is the distance
    /// in front of the camera.
    /// </summary>
    private Vector3 cursor_position = new Vector3(0f, 0f, 0f);
    /// <summary>
    /// Seconds of real time that must pass after one axis step before Update reads the axes again;
    /// without it, a held stick would move the highlight every frame.
    /// </summary>
    private float AXIS_FREEZE_DELAY = 0.3f;

    public  Image button1_img;
    public  Image button2_img;
    public  Image button3_img;
    public  Image button4_img;
    public  Image button5_img;
    public  Image louraki_img;
    public  Image carta_img;
    public  Image sidemenu_img;
    public  Image sidetrophies_img;

    public  RectTransform sidemenu;
    public  RectTransform sidetrophies;

    /// <summary>
    /// Three colour sets. but_* is for the five main buttons and the player rows, and side_* is for
    /// the side items. carta_* is used for louraki and carta when ChooseButton or SelectMainChoice
    /// resets or moves the highlight.
    /// </summary>
    public  Color but_normal;
    public  Color but_selected;
    public  Color but_pressed;
    public  Color side_normal;
    public  Color side_selected;
    public  Color side_pressed;
    public  Color carta_normal;
    public  Color carta_selected;
    public  Color carta_pressed;

    /// <summary>
    /// Anchors that the cursor trails are sent to when an item is highlighted in mode 0;
    /// mouse_out_spot is the resting place when nothing is highlighted.
    /// </summary>
    public  RectTransform button1_spot;
    public  RectTransform button2_spot;
    public  RectTransform button3_spot;
    public  RectTransform button4_spot;
    public  RectTransform button5_spot;
    public  RectTransform carta_spot;
    public  RectTransform sidemenu_spot;
    public  RectTransform sidetrophies_spot;
    public  RectTransform mouse_out_spot; 
    
    public  settings Csettings;

	public 	AudioSource sound_select;
	public 	AudioSource sound_ok;
	public 	AudioSource sound_wrong;
	public 	AudioSource sound_slide;
	public 	AudioSource sound_click;
    public 	AudioSource sound_neonon;
    public  AudioSource sound_neonoff;
    public  trophies Ctrophies;
    public  karteles Ckarteles;
    public  RectTransform profile_hanging;
    public  TextMeshProUGUI profile_hanging_text;
    public  languageSet profile_hanging_lang;
    public 	Animator theanimator;
    public  transitions Ctransitions;

    public  Image player1_img;
    public  Image player2_img;
    public  Image player3_img;
    public  Image player4_img;
    public  Image player5_img;
    public  RectTransform player1_rect;
    public  RectTransform player2_rect;
    public  RectTransform player3_rect;
    public  RectTransform player4_rect;
    public  RectTransform player5_rect;
    public  GameObject player1_tick;
    public  GameObject player2_tick;
    public  GameObject player3_tick;
    public  GameObject player4_tick;
    public  GameObject player5_tick;

    public  RectTransform player_rect;
    public  CanvasGroup player_canvas;

    public  hand_outcome Chand_outcome;
    public  functions_testing Cfunctions_testing;
    public  languageSet lastmenu;
    public  SpriteRenderer logo_light;

    /// <summary>
    /// neonlight is 1 while a logo flicker is running and 0 while waiting; secondsneon counts
    /// seconds toward the next random roll in PlayNeonLight.
    /// </summary>
    private int neonlight;
    private float secondsneon;

    /// <summary>
    /// Holds 1 while the player-count panel is open and 0 otherwise. myTouchJoystick and
    /// Activated_Touch branch on it, and while it is 1, joystickno indexes the five player rows
    /// instead of the main items.
    /// </summary>
    private int MultiplayerMenu;

    public  GameObject Prefab_Popup;
    public  GameObject Prefab_FindDate;

    /// <summary>
    /// Time.realtimeSinceStartup value before which Update ignores the axes; it starts at 0, so the
    /// first axis input is read at once.
    /// </summary>
    private float waituntil;

	/// <summary>
	/// Parameterless callback type used by WaitAndDo.
	/// </summary>
	private delegate void DelayedMethod();

    /// <summary>
    /// Coroutine that waits and then calls method once. It runs on this component, so
    /// WaitForSeconds uses scaled time, and the call is lost if the object is disabled or destroyed
    /// first.
    /// </summary>
    IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method.Invoke();
    }
	
	/// <summary>
	/// Keeps the cursor trails visible and following the mouse only in mode 1; in modes 0 and 2
	/// both trails are hidden and their MouseFollow components disabled.
	/// </summary>
	public void Event_LoseJoystickTrails(){
        if(globals.GL_INPUT==1){
            mouse1.SetActive(true);
            mouse2.SetActive(true);
            mousefollow1.enabled = true;
            mousefollow2.enabled = true;
        } else {
            mouse1.SetActive(false);
            mouse2.SetActive(false);
            mousefollow1.enabled = false;
            mousefollow2.enabled = false;
        }
    }	
    /// <summary>
    /// Unlike Event_LoseJoystickTrails, this keeps the trails visible in every mode; only following
    /// the mouse depends on mode 1.
    /// </summary>
    public void Event_ShowJoystickTrails(){
        mouse1.SetActive(true);
        mouse2.SetActive(true);
        if(globals.GL_INPUT==1){
            mousefollow1.enabled = true;
            mousefollow2.enabled = true;            
        } else {
            mousefollow1.enabled = false;
            mousefollow2.enabled = false;
        }
    }
    /// <summary>
    /// Every hover handler calls this first. When the menu is in mode 0 and not on Android TV, a
    /// pointer event switches to mouse mode 1 if globals.device_has_mouse is 1, or otherwise to
    /// touch mode 2, and shows or hides the trails to match. Otherwise it does nothing, so repeated
    /// hovers change nothing.
    /// </summary>
    public void Event_LoseJoystick(){
        if(globals.GL_INPUT==0 && globals.is_android_tv==0) {
            if(globals.device_has_mouse==1) {
                globals.GL_INPUT = 1;
                mouse1.SetActive(true);
                mouse2.SetActive(true);
                mousefollow1.enabled = true;
                mousefollow2.enabled = true;
            } else {
                globals.GL_INPUT = 2;
                mouse1.SetActive(false);
                mouse2.SetActive(false);
                mousefollow1.enabled = false;
                mousefollow2.enabled = false;
            }
            // Clears the highlight and sets joystickno to 0. GL_INPUT is already non-zero here, so
            // SetCursorPosition inside ChooseButton leaves the cursor target where it was; with
            // which 0 no select sound plays, leaving the click sound below as the only cue.
            ChooseButton(0);
            if(globals.sound_mute==0) {
                sound_click.Play();
            }
        }
    }
    /// <summary>
    /// Event_LoseJoystick runs before the colour is set because it may call ChooseButton(0), which
    /// paints every button normal. In the other order, the hovered button would lose its highlight
    /// on the first hover after the keys were used.
    /// </summary>
    public void Event_Button1_Enter(){
        Event_LoseJoystick();
        button1_img.color = but_selected;
    }
    public void Event_Button1_Exit(){
        button1_img.color = but_normal;
    }
    /// <summary>
    /// Gives only feedback: a click sound unless muted, and the pressed colour. The action itself
    /// is started by the matching Touch_ or Click method.
    /// </summary>
    public void Event_Button1_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        button1_img.color = but_pressed;
    }
    public void Event_Button2_Enter(){
        Event_LoseJoystick();
        button2_img.color = but_selected;
    }
    public void Event_Button2_Exit(){
        button2_img.color = but_normal;
    }
    public void Event_Button2_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        button2_img.color = but_pressed;
    }
    public void Event_Button3_Enter(){
        Event_LoseJoystick();
        button3_img.color = but_selected;
    }
    public void Event_Button3_Exit(){
        button3_img.color = but_normal;
    }
    public void Event_Button3_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        button3_img.color = but_pressed;
    }
    public void Event_Button4_Enter(){
        Event_LoseJoystick();
        button4_img.color = but_selected;
    }
    public void Event_Button4_Exit(){
        button4_img.color = but_normal;
    }
    public void Event_Button4_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        button4_img.color = but_pressed;
    }
    public void Event_Button5_Enter(){
        Event_LoseJoystick();
        button5_img.color = but_selected;
    }
    public void Event_Button5_Exit(){
        button5_img.color = but_normal;
    }
    public void Event_Button5_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        button5_img.color = but_pressed;
    }
    /// <summary>
    /// The Multi handlers apply the same hover, leave and press scheme to the five rows of the
    /// player-count panel, using the main button colours.
    /// </summary>
    public void Event_Multi1_Enter(){
        Event_LoseJoystick();
        player1_img.color = but_selected;
    }
    public void Event_Multi1_Exit(){
        player1_img.color = but_normal;
    }
    public void Event_Multi1_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        player1_img.color = but_pressed;
    }
    public void Event_Multi2_Enter(){
        Event_LoseJoystick();
        player2_img.color = but_selected;
    }
    public void Event_Multi2_Exit(){
        player2_img.color = but_normal;
    }
    public void Event_Multi2_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        player2_img.color = but_pressed;
    }
    public void Event_Multi3_Enter(){
        Event_LoseJoystick();
        player3_img.color = but_selected;
    }
    public void Event_Multi3_Exit(){
        player3_img.color = but_normal;
    }
    public void Event_Multi3_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        player3_img.color = but_pressed;
    }
    public void Event_Multi4_Enter(){
        Event_LoseJoystick();
        player4_img.color = but_selected;
    }
    public void Event_Multi4_Exit(){
        player4_img.color = but_normal;
    }
    public void Event_Multi4_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        player4_img.color = but_pressed;
    }
    public void Event_Multi5_Enter(){
        Event_LoseJoystick();
        player5_img.color = but_selected;
    }
    public void Event_Multi5_Exit(){
        player5_img.color = but_normal;
    }
    public void Event_Multi5_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        player5_img.color = but_pressed;
    }
    /// <summary>
    /// louraki and carta are coloured together and treated as one target, which ChooseButton
    /// numbers 6.
    /// </summary>
    public void Event_Karteles_Enter(){
        Event_LoseJoystick();
        louraki_img.color = side_selected;
        carta_img.color = side_selected;
    }
    public void Event_Karteles_Exit(){
        louraki_img.color = side_normal;
        carta_img.color = side_normal;
    }
    public void Event_Karteles_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        louraki_img.color = side_pressed;
        carta_img.color = side_pressed;
    }
    public void Event_Trophies_Enter(){
        Event_LoseJoystick();
        sidetrophies_img.color = side_selected;
    }
    public void Event_Trophies_Exit(){
        sidetrophies_img.color = side_normal;
    }
    public void Event_Trophies_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        sidetrophies_img.color = side_pressed;
    }
    public void Event_Menu_Enter(){
        Event_LoseJoystick();
        sidemenu_img.color = side_selected;
    }
    public void Event_Menu_Exit(){
        sidemenu_img.color = side_normal;
    }
    public void Event_Menu_click(){
        if(globals.sound_mute==0) {
            sound_click.Play();
        }
        sidemenu_img.color = side_pressed;
    }

	/// <summary>
	/// Shared gate for taps, which first lets Event_LoseJoystick switch away from mode 0. It
	/// returns true when the player-count panel was open, and a tap elsewhere (clickedmultimenu
	/// false) also closes the panel. Callers using !Activated_Touch(false) therefore only close the
	/// panel and skip their own action. Example: with the panel open, a tap on the menu button
	/// returns true, the panel slides away and ClickMenu is not called.
	/// </summary>
	public bool Activated_Touch(bool clickedmultimenu){
		bool interrupted = false;
		Event_LoseJoystick();
        if (MultiplayerMenu==1) {
            interrupted = true;
            if (clickedmultimenu==false) {
                ReturnFromMultiplayerMenu();
            }
        }
		return interrupted;
	}

	/// <summary>
	/// Leaves mouse mode 1 or touch mode 2 for mode 0 and restores the joystick highlight; on Android TV the input mode
	/// is never changed here.
	/// </summary>
	private void Activated_Joystick(){
		if (globals.is_android_tv == 0) {
			if (globals.GL_INPUT == 1 || globals.GL_INPUT == 2) {
				
				globals.GL_INPUT = 0;
				SelectChoiceNow ();
			}
			// Switching to the keys also closes the player-count panel, so key navigation restarts
			// on the main items.
			if (MultiplayerMenu == 1) {
				ReturnFromMultiplayerMenu ();
			}
		}
	}

	/// <summary>
	/// Parks the trail target at mouse_out_spot, in mode 0 only; in the other modes the trails
	/// follow the pointer or are hidden, so the target is not read.
	/// </summary>
	public void MousePositionOut(){
		if(globals.GL_INPUT==0) {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10f;
        }
	}

	/// <summary>
	/// Runs before Start, so it still sees globals.initapp and globals.test_selected before Start
	/// resets both to 0.
	/// </summary>
	void Awake(){
        // A player count of 0 is treated as unset and raised to 1.
        if (globals.players==0) {
            globals.players = 1;
        }
		// GL_DETAILS values outside 0 to 3 match no branch and leave the four particle objects as
		// the scene has them.
		if (globals.GL_DETAILS == 2 || globals.GL_DETAILS == 3) {
            //FULL LIGHTS
            particles_lines_high.SetActive(true);
            particles_lines_low.SetActive(false);
            particles_back_high.SetActive(true);
            particles_back_low.SetActive(false);
		} else if (globals.GL_DETAILS == 1) {
            //MED LIGHTS
            particles_lines_high.SetActive(false);
            particles_lines_low.SetActive(true);
            particles_back_high.SetActive(false);
            particles_back_low.SetActive(true);
		} else if (globals.GL_DETAILS == 0) {
            //LOW LIGHTS
            particles_lines_high.SetActive(false);
            particles_lines_low.SetActive(false);
            particles_back_high.SetActive(false);
            particles_back_low.SetActive(true);
        }
		// In mode 0 the trails start at the resting spot until the intro highlights a button.
		if (globals.GL_INPUT == 0) {
            cursor_position = mouse_out_spot.position;
            cursor_position.z = 10f;
        }
        // The trophies button is only ever switched on here, so its scene state decides whether it
        // shows when GL_HAVE_TROPHIES is not 1.
        if (globals.GL_HAVE_TROPHIES==1) {
            sidetrophies_img.gameObject.SetActive(true);
        }
        SetKartelaName();
        // GL_GUISIZE 1 and 2 enlarge the side buttons, the carta image and the main button group
        // by fixed factors, and move the trophies button to a matching lower anchor; other values
        // keep the scene sizes.
        if (globals.GL_GUISIZE==1) {
            sidemenu.localScale = new Vector3(1.3f,1.3f,1f);
            sidetrophies.localScale = new Vector3(1.3f,1.3f,1f);
            sidetrophies.anchoredPosition = new Vector3(20f,-140f,0f);
            carta_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.2f,1.2f,1f);
            obj_main_buttons.GetComponent<RectTransform>().localScale = new Vector3(1.1f,1.1f,1f);
        } else if (globals.GL_GUISIZE == 2) {
            sidemenu.localScale = new Vector3(1.5f,1.5f,1f);
            sidetrophies.localScale = new Vector3(1.5f,1.5f,1f);
            sidetrophies.anchoredPosition = new Vector3(20f,-160f,0f);
            carta_img.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.4f,1.4f,1f);
            obj_main_buttons.GetComponent<RectTransform>().localScale = new Vector3(1.2f,1.2f,1f);

        }

        // The intro runs only when no test is selected. With initapp 1, the animator gets the long
        // start (2), slide sounds play at 0.5 s and 0.75 s, and the first highlight comes at 1 s.
        // Otherwise the short start (1) has one slide at 0.5 s and the highlight at 0.75 s.
        if (globals.test_selected==0) {
            if (globals.initapp==1) {
                Debug.Log("animator long");
                theanimator.SetInteger("starting", 2);
                StartCoroutine(WaitAndDo(0.5f,PlaySlide));
                StartCoroutine(WaitAndDo(0.75f,PlaySlide));
                StartCoroutine(WaitAndDo(1f,SelectChoiceNow));
            } else {
                Debug.Log("animator short");
                theanimator.SetInteger("starting", 1);
                StartCoroutine(WaitAndDo(0.5f,PlaySlide));
                StartCoroutine(WaitAndDo(0.75f,SelectChoiceNow));
            }
            
        }

        // Picks logo and button offsets by screen width over height. Example: 1920x1080 gives
        // 1.7778, which falls in the 1.65 to 1.877778 band, so x is -0.75 and the buttons go to
        // 520. 2560x1080 gives 2.37, above 1.877778, so -0.88 and 544; 1024x768 gives 1.3333, so
        // -0.58 and 466.
        float aspectcheck = (float)Screen.width/(float)Screen.height;
        if (aspectcheck>1.877778f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.88f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(544f,-168f);

        } else if (aspectcheck>=1.65f && aspectcheck<=1.877778f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.75f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(520f,-168f);

        } else if (aspectcheck>=1.55f && aspectcheck<1.65f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.6f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(505f,-168f);

        } else if (aspectcheck>=1.4f && aspectcheck<1.55f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.6f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(505f,-168f);

        } else if (aspectcheck>=1.3f && aspectcheck<1.4f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.58f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(466f,-168f);

        } else if (aspectcheck<1.3f) {
            obj_logo.GetComponent<Transform>().localPosition = new Vector3(-0.5f,-1.15f,2.2f);
            obj_main_buttons.GetComponent<RectTransform>().anchoredPosition = new Vector2(483f,-168f);
        }
    }

    /// <summary>
    /// Shows the share of tests done as a whole percent, out of a fixed 15 and capped at 100.
    /// Example: 7 completed gives 7*100/15 = 46 by integer division, not 46.7, and 16 would give
    /// 106, which is capped to 100.
    /// </summary>
    public void UpdatePercentOnMenu(){
        int testscompleted = Cfunctions_testing.TestsCompleted();
        int percentage = testscompleted * 100 / 15;
        if (percentage>100) {
            percentage = 100;
        }
        lastmenu.code = "<sprite=4> ※200|8※ ("+percentage.ToString()+"%)";
        lastmenu.SetText();
    }
	
	/// <summary>
	/// Hides the settings and karteles panels, refreshes the percent label, then clears
	/// test_selected and initapp after Awake has read them. Unless something sets them again, the
	/// next Awake takes the short intro.
	/// </summary>
	void Start(){
        obj_settings.SetActive(false);
        obj_karteles.SetActive(false);
        UpdatePercentOnMenu();
        globals.test_selected = 0;
        globals.initapp = 0;

        Ctransitions.StartTransitionIn();
	}

    /// <summary>
    /// Plays the slide sound unless muted; WaitAndDo uses it as a callback during the intro.
    /// </summary>
    void PlaySlide(){
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
    }

	/// <summary>
	/// Parks the trail target at the resting spot and shows the trails with following off, which is
	/// the mode 0 look; GL_INPUT itself is not changed here.
	/// </summary>
	public void ActivateJoystick(){
        cursor_position = mouse_out_spot.position;
        cursor_position.z = 10f;
        mouse1.SetActive(true);
        mouse2.SetActive(true);
        mousefollow1.enabled = false;
        mousefollow2.enabled = false;
    }

	/// <summary>
	/// Restores the look of the current mode. In mode 0 the trails stop following the mouse and
	/// SelectMainChoice lights a default button; in mode 1 the trails follow the mouse; mode 2
	/// changes nothing.
	/// </summary>
	void SelectChoiceNow(){
		if(globals.GL_INPUT==0) {
            mouse1.SetActive(true);
            mouse2.SetActive(true);
            mousefollow1.enabled = false;
            mousefollow2.enabled = false;
            SelectMainChoice();
        } else if(globals.GL_INPUT==1) {
            mouse1.SetActive(true);
            mouse2.SetActive(true);
            mousefollow1.enabled = true;
            mousefollow2.enabled = true;
        }        
	}


    /// <summary>
    /// Builds a Yes-only popup from Prefab_Popup. SetParent with worldPositionStays false keeps the
    /// prefab's own local layout under Canvas instead of its world position.
    /// </summary>
    public void ShowPopup(){
        GameObject newpopup = Instantiate(Prefab_Popup);
        newpopup.transform.SetParent(Canvas.transform, false);
        newpopup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
        newpopup.GetComponent<popup>().code = "200|0";
        newpopup.GetComponent<popup>().popupname = "test";
        newpopup.SetActive(true);
    }

    /// <summary>
    /// Same pattern for the Prefab_FindDate prefab, with a fixed dateid.
    /// </summary>
    public void ShowFindDate(){
        GameObject newpopup = Instantiate(Prefab_FindDate);
        newpopup.transform.SetParent(Canvas.transform, false);
        newpopup.GetComponent<finddate>().dateid = "test";
        newpopup.SetActive(true);
    }

	/// <summary>
	/// Lights the default main button for mode 0 from globals.inittest: 0 picks button 2, 1 picks
	/// button 3 and 2 picks button 4. ClickPalmLines2, ClickPalmFingers2 and ClickPalmExtras2 store
	/// these same values before leaving, so the button that was used is lit again. Any other value
	/// changes no colours, and no select sound plays, unlike ChooseButton.
	/// </summary>
	public void SelectMainChoice(){
		if (globals.inittest == 0) {
            SetCursorPosition(button2_spot.position); 
            button1_img.color = but_normal;
            button2_img.color = but_selected;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 2;
        } else if (globals.inittest == 1) {
            SetCursorPosition(button3_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_selected;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 3;
        } else if (globals.inittest == 2) {
            SetCursorPosition(button4_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_selected;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 4;
        }
        // inittest is used up here, so after one call the default is button 2 again.
        globals.inittest = 0;
        
    }

    /// <summary>
    /// Moves the trail target only in mode 0 and ignores the call in mouse or touch mode, which is
    /// why ChooseButton can be used for colour resets in any mode.
    /// </summary>
    public void SetCursorPosition(Vector3 theposition){
        if(globals.GL_INPUT==0) {
            cursor_position = theposition;
            cursor_position.z = 10f;
        }
    }

    /// <summary>
    /// Sets the highlight for key navigation: 1 to 5 are the main buttons, 6 the louraki and carta
    /// pair, 7 the trophies button and 8 the menu button. Each case moves the trail target, plays
    /// the select sound unless muted, lights one item and resets the others. It then stores the
    /// index in globals.joystickno, which myTouchJoystick reads as the current position; values
    /// outside 0 to 8 do nothing.
    /// </summary>
    public void ChooseButton(int which){
        if (which==1) {
            SetCursorPosition(button1_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_selected;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 1;
        } else if (which==2) {
            SetCursorPosition(button2_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_selected;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 2;
        } else if (which==3) {
            SetCursorPosition(button3_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_selected;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 3;
        } else if (which==4) {
            SetCursorPosition(button4_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_selected;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 4;
        } else if (which==5) {
            SetCursorPosition(button5_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_selected;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 5;
        } else if (which==6) {
            SetCursorPosition(carta_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_selected;
            carta_img.color = carta_selected;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 6;
        } else if (which==7) {
            SetCursorPosition(sidetrophies_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_selected;
            globals.joystickno = 7;
        } else if (which==8) {
            SetCursorPosition(sidemenu_spot.position);
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_selected;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 8;
        } else if (which==0) {
            SetCursorPosition(mouse_out_spot.position);
            button1_img.color = but_normal;
            button2_img.color = but_normal;
            button3_img.color = but_normal;
            button4_img.color = but_normal;
            button5_img.color = but_normal;
            louraki_img.color = carta_normal;
            carta_img.color = carta_normal;
            sidemenu_img.color = side_normal;
            sidetrophies_img.color = side_normal;
            globals.joystickno = 0;
        }
    }

    /// <summary>
    /// Counterpart for the player-count panel: it lights one of the five rows and stores that row
    /// in joystickno, but does not move the trail target. Values outside 1 to 5 do nothing.
    /// </summary>
    public void ChooseMuliplayerButton(int which){
        if (which==1) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_selected;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 1;
        } else if (which==2) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_normal;
            player2_img.color = but_selected;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 2;
        } else if (which==3) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_selected;
            player4_img.color = but_normal;
            player5_img.color = but_normal;
            globals.joystickno = 3;
        } else if (which==4) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_selected;
            player5_img.color = but_normal;
            globals.joystickno = 4;
        } else if (which==5) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_normal;
            player2_img.color = but_normal;
            player3_img.color = but_normal;
            player4_img.color = but_normal;
            player5_img.color = but_selected;
            globals.joystickno = 5;
        }
    }

	/// <summary>
	/// Entry point for taps on the menu button, with the same shape as the other single-action
	/// Touch_ methods. It is ignored while movingnow is set. On Android TV the item is first
	/// highlighted with ChooseButton and then acted on; elsewhere the action runs only if
	/// Activated_Touch reports no open player-count panel.
	/// </summary>
	public void Touch_ClickMenu(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(8);
                ClickMenu();
            } else if(!Activated_Touch(false)) {
                ClickMenu();
            }		
		}
	}

	/// <summary>
	/// Opens settings in two steps. Now the panel object is enabled and the button shown pressed;
	/// after 0.1 s, ClickMenu2 resets the colour and calls Csettings.OpenSettings, with movingnow
	/// set for that gap.
	/// </summary>
	public void ClickMenu(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        obj_settings.SetActive(true);
        movingnow = true;
        sidemenu_img.color = side_pressed;
        StartCoroutine(WaitAndDo(0.1f,ClickMenu2));
	}
	void ClickMenu2(){
        sidemenu_img.color = side_normal; 
        Csettings.OpenSettings();
        movingnow = false;
	}
	public void Touch_ClickTrophies(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(7);
                ClickTrophies();
            } else if(!Activated_Touch(false)) {
                ClickTrophies();
            }		
		}
	}
	/// <summary>
	/// Same two-step pattern: the pressed colour now, then after 0.1 s ClickTrophies2 restores the
	/// colour and calls Ctrophies.AppearTrophies.
	/// </summary>
	public void ClickTrophies(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        sidetrophies_img.color = side_pressed; 
        StartCoroutine(WaitAndDo(0.1f,ClickTrophies2));
    }
    /// <summary>
    /// In mode 0 the button keeps the selected colour because the key highlight is still on it; in
    /// other modes it returns to normal.
    /// </summary>
    void ClickTrophies2(){
        if(globals.GL_INPUT==0) {
            sidetrophies_img.color = side_selected;
        } else {
            sidetrophies_img.color = side_normal;
        }
        Ctrophies.AppearTrophies();
        movingnow = false;
    }

    public string GetKartelaName(){
        return profile_hanging_text.text;
    }

    /// <summary>
    /// Fills the hanging profile label from globals.user_name at index globals.user_selected. A
    /// null entry or the literal "no name" gives the fixed code 200|4; any other name is placed
    /// between ※ marks in the code. It then drives animator layer 1: with no name it sets hanging
    /// to 1 if the current state is tagged ok, with a name it sets hanging to 2 if the state is
    /// tagged move, and in other states the parameter is left alone.
    /// </summary>
    public void SetKartelaName(){
        bool goingtolong = false;
        if (globals.user_name[globals.user_selected]==null || globals.user_name[globals.user_selected]=="no name") {
            goingtolong = true;
            profile_hanging_lang.code = "200|4";
            profile_hanging_lang.SetText();
        } else {
            profile_hanging_lang.code = "※"+globals.user_name[globals.user_selected]+"※";
            profile_hanging_lang.SetText();
        }
        if (goingtolong) {
            if (theanimator.GetCurrentAnimatorStateInfo(1).IsTag("ok")) {
                theanimator.SetInteger("hanging", 1);
            }
        } else {
            if (theanimator.GetCurrentAnimatorStateInfo(1).IsTag("move")) {
                theanimator.SetInteger("hanging", 2);
            }   
        }
    }

    public void Touch_ClickKarteles(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(6);
                ClickKarteles();
            } else if(!Activated_Touch(false)) {
                ClickKarteles();
            }		
		}
	}

	/// <summary>
	/// Opens the karteles panel in three steps. The pressed colour shows now; after 0.1 s,
	/// ClickKarteles2 slides the hanging profile up; when that slide ends, ClickKarteles3 swaps in
	/// the panel. movingnow stays set for the whole chain and is cleared only in ClickKarteles3.
	/// </summary>
	public void ClickKarteles(){
        if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        louraki_img.color = side_pressed; 
        carta_img.color = side_pressed; 
        StartCoroutine(WaitAndDo(0.1f,ClickKarteles2));
    }
    void ClickKarteles2(){
        if(globals.GL_INPUT==0) {
            louraki_img.color = side_selected;
            carta_img.color = side_selected;
        } else {
            louraki_img.color = side_normal;
            carta_img.color = side_normal;
        }
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
        
        // Slides from the current anchored position to (-300, 330) over 0.4 s. The start value is
        // read at call time, so the slide begins from wherever the profile currently is.
        LeanTween.value(profile_hanging.gameObject, profile_hanging.anchoredPosition, new Vector2(-300f,330f), 0.4f).setOnUpdate( (Vector2 val) => {
            profile_hanging.anchoredPosition = val;    
        }).setEase(LeanTweenType.easeInOutSine).setOnComplete(ClickKarteles3);
        // On low detail, a black cover fades in over the same 0.4 s. The colour is set to clear
        // first because LeanTween.value takes its start value from the argument at call time.
        if (globals.GL_DETAILS==0) {
            Black_back.color = Color.clear;
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.black, 0.4f).setOnUpdate( (Color val) => {
                Black_back.color = val;    
            }).setEase(LeanTweenType.easeInOutSine);
        }
    }
    /// <summary>
    /// On low detail, the background particles, logo and button groups are disabled while the
    /// karteles panel is shown, and Cdemo.DeactivateLocker is called when GL_DEMO is 1;
    /// ReturnKartelaHanging brings these back. The trail target moves to carta_spot, in mode 0
    /// only, before the panel takes over.
    /// </summary>
    void ClickKarteles3(){
        if (globals.GL_DETAILS==0) {
            particles_lines_low.SetActive(false);
            particles_back_low.SetActive(false);
            obj_logo.SetActive(false);
            obj_main_buttons.SetActive(false);
            obj_side_buttons.SetActive(false);
            Black_back.gameObject.SetActive(false);
            if (globals.GL_DEMO==1) {
                Cdemo.DeactivateLocker();
            }
        }
        SetCursorPosition(carta_spot.position); 
        profile_hanging.gameObject.SetActive(false);
        obj_karteles.SetActive(true);
        Ckarteles.ComeKarteles();

        movingnow = false;
    }
    /// <summary>
    /// Reverse of the karteles opening: the hanging profile is shown again and slid back to (-300,
    /// 0) over 0.4 s. On low detail the hidden background is re-enabled at once behind a black
    /// cover that fades to clear, and movingnow stays set until ReturnKartelaHanging2.
    /// </summary>
    public void ReturnKartelaHanging(){
        movingnow = true;        
        profile_hanging.gameObject.SetActive(true);
        if (globals.GL_DETAILS==0) {
            Black_back.color = Color.black; 
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.clear, 0.4f).setOnUpdate( (Color val) => {
                Black_back.color = val;    
            }).setEase(LeanTweenType.easeInOutSine);
            particles_back_low.SetActive(true);
            obj_logo.SetActive(true);
            obj_main_buttons.SetActive(true);
            obj_side_buttons.SetActive(true);

            if (globals.GL_DEMO==1) {
                Cdemo.ActivateLocker();
            }
        }
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
        louraki_img.color = side_normal;
        carta_img.color = side_normal;
        LeanTween.value(profile_hanging.gameObject, profile_hanging.anchoredPosition, new Vector2(-300f,0f), 0.4f).setOnUpdate( (Vector2 val) => {
            profile_hanging.anchoredPosition = val;    
        }).setEase(LeanTweenType.easeInOutSine).setOnComplete(ReturnKartelaHanging2);
    }
    /// <summary>
    /// Ends the return by removing the cover and, in mode 0, playing the select sound and putting
    /// the highlight back on the carta pair.
    /// </summary>
    void ReturnKartelaHanging2(){
        if (globals.GL_DETAILS==0) {
            Black_back.gameObject.SetActive(false);
        }
        if (globals.GL_INPUT==0) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            SetCursorPosition(carta_spot.position); 
            louraki_img.color = side_selected;
            carta_img.color = side_selected;
        } else {
            louraki_img.color = side_normal;
            carta_img.color = side_normal;
        }
        // joystickno is set to 6 in every mode, even when no highlight is drawn.
        globals.joystickno = 6;  
        movingnow = false;     
    }

    public void Touch_ClickSetPlayers(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(1);
                ClickSetPlayers();
            } else if(!Activated_Touch(false)) {
                ClickSetPlayers();
            }		
		}
	}
	/// <summary>
	/// First step of opening the player-count panel: pressed colour on button 1, the other main
	/// buttons normal, raycasts blocked through buttons_group, and the buttons_click1 animator
	/// trigger. movingnow stays set until ClickSetPlayers3, and ClickSetPlayers2 carries the
	/// sequence on.
	/// </summary>
	public void ClickSetPlayers(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        button1_img.color = but_pressed; 
        button2_img.color = but_normal;
        button3_img.color = but_normal; 
        button4_img.color = but_normal;
        button5_img.color = but_normal; 
        buttons_group.blocksRaycasts = true;
        theanimator.SetTrigger("buttons_click1");
	}
    /// <summary>
    /// Second step: fades player_canvas to alpha 1 and swings player_rect to rotation 0 over 0.3 s
    /// with a bouncing ease. Only the end of the rotation tween calls ClickSetPlayers3; the alpha
    /// tween runs alongside with no callback.
    /// </summary>
    public void ClickSetPlayers2(){
        if(globals.GL_INPUT==0) {
            button1_img.color = but_selected; 
        } else {
            button1_img.color = but_normal;
        }
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
        LeanTween.value(this.gameObject, player_canvas.alpha, 1f, 0.3f).setOnUpdate( (float val2) => {
            player_canvas.alpha = val2;    
        }).setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, 0f, 0.3f).setEase(LeanTweenType.easeOutBounce).setOnComplete(ClickSetPlayers3);
    }
    /// <summary>
    /// Final step, which marks the panel open. players is reset to 1, the row 1 tick is shown and
    /// row 1 is highlighted in mode 0, so the panel always opens on one player; then input is
    /// unlocked.
    /// </summary>
    void ClickSetPlayers3(){
        if(globals.GL_INPUT==0) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            player1_img.color = but_selected; 
        } else {
            player1_img.color = but_normal;
        }
        player1_tick.SetActive(true);
        globals.players = 1;
        globals.joystickno = 1;
        MultiplayerMenu = 1;
        movingnow = false;
    }

    /// <summary>
    /// Closes the panel without starting a game. Row colours and ticks go back to the one-player
    /// state, the canvas fades to 0 and player_rect swings to -20 degrees over 0.3 s, then
    /// ReturnFromMultiplayerMenu2 finishes. Choosing one player also ends here, through
    /// ClickMultiplayerMenuB1.
    /// </summary>
    public void ReturnFromMultiplayerMenu(){
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
        movingnow = true;

        player1_img.color = but_normal;
        player2_img.color = but_normal;
        player3_img.color = but_normal;
        player4_img.color = but_normal;
        player5_img.color = but_normal;
        player1_tick.SetActive(true);
        player2_tick.SetActive(false);
        player3_tick.SetActive(false);
        player4_tick.SetActive(false);
        player5_tick.SetActive(false);

        LeanTween.value(this.gameObject, player_canvas.alpha, 0f, 0.3f).setOnUpdate( (float val2) => {
            player_canvas.alpha = val2;    
        }).setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, -20f, 0.3f).setEase(LeanTweenType.easeInSine).setOnComplete(ReturnFromMultiplayerMenu2);
    }

    /// <summary>
    /// Puts the key highlight back on button 1 in mode 0, resets players to 1, clears the open
    /// flag, unblocks raycasts and fires buttons_poke. joystickno 1 matches button 1, so key
    /// navigation continues from there.
    /// </summary>
    void ReturnFromMultiplayerMenu2(){
        if(globals.GL_INPUT==0) {
            if(globals.sound_mute==0) {
                sound_select.Play();
            }
            button1_img.color = but_selected; 
        } else {
            button1_img.color = but_normal;
        }
        globals.players = 1;
        globals.joystickno = 1;
        MultiplayerMenu = 0;
        buttons_group.blocksRaycasts = false;
        movingnow = false;  
        theanimator.SetTrigger("buttons_poke");
    }

    /// <summary>
    /// Unlike the other Touch_ methods, this acts only when Activated_Touch(true) reports the panel
    /// open; the true argument stops the tap from closing the panel it belongs to.
    /// </summary>
    public void Touch_ClickMultiplayerMenu(int which){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseMuliplayerButton(which);
                ClickMultiplayerMenu(which);
            } else if(Activated_Touch(true)) {
                ClickMultiplayerMenu(which);
            }		
		}
	}

    /// <summary>
    /// Handles a row choice. Every row sets players, shows the pressed colour and shrinks the row
    /// to 0.9 over about 0.083 s, then a B callback grows it back to 1 over about 0.167 s. Row 1
    /// plays sound_wrong and only closes the panel; rows 2 to 5 play sound_ok, move the tick,
    /// update players_text and then leave for the tests. Values outside 1 to 5 do nothing and leave
    /// movingnow unchanged.
    /// </summary>
    public void ClickMultiplayerMenu(int which){
        if (which==1) {
            movingnow = true;
            globals.players = 1;
            if(globals.sound_mute==0) {
                sound_wrong.Play();
            }
            player1_img.color = but_pressed;
            Vector3 tempscale = new Vector3(0.9f,0.9f,1f);
            LeanTween.value(player1_rect.gameObject, player1_rect.localScale, tempscale, 0.08333f).setOnUpdate( (Vector3 val) => {
                player1_rect.localScale = val;    
            }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuB1);
        } else if (which==2) {
            movingnow = true;
            globals.players = 2;
            if(globals.sound_mute==0) {
                sound_ok.Play();
            }
            player2_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(true);
            player3_tick.SetActive(false);
            player4_tick.SetActive(false);
            player5_tick.SetActive(false);
            Vector3 tempscale = new Vector3(0.9f,0.9f,1f);
            LeanTween.value(player2_rect.gameObject, player2_rect.localScale, tempscale, 0.08333f).setOnUpdate( (Vector3 val) => {
                player2_rect.localScale = val;    
            }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuB2);
            // players_text shows the chosen count after the code prefix; for example, row 3 ends
            // the code with ": 3".
            players_text.code = "<sprite=0> ※200|36※: "+globals.players.ToString();
            players_text.SetText();
        } else if (which==3) {
            movingnow = true;
            globals.players = 3;
            if(globals.sound_mute==0) {
                sound_ok.Play();
            }
            player3_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(true);
            player4_tick.SetActive(false);
            player5_tick.SetActive(false);
            Vector3 tempscale = new Vector3(0.9f,0.9f,1f);
            LeanTween.value(player3_rect.gameObject, player3_rect.localScale, tempscale, 0.08333f).setOnUpdate( (Vector3 val) => {
                player3_rect.localScale = val;    
            }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuB3);
            players_text.code = "<sprite=0> ※200|36※: "+globals.players.ToString();
            players_text.SetText();
        } else if (which==4) {
            movingnow = true;
            globals.players = 4;
            if(globals.sound_mute==0) {
                sound_ok.Play();
            }
            player4_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(false);
            player4_tick.SetActive(true);
            player5_tick.SetActive(false);
            Vector3 tempscale = new Vector3(0.9f,0.9f,1f);
            LeanTween.value(player4_rect.gameObject, player4_rect.localScale, tempscale, 0.08333f).setOnUpdate( (Vector3 val) => {
                player4_rect.localScale = val;    
            }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuB4);
            players_text.code = "<sprite=0> ※200|36※: "+globals.players.ToString();
            players_text.SetText();
        } else if (which==5) {
            movingnow = true;
            globals.players = 5;
            if(globals.sound_mute==0) {
                sound_ok.Play();
            }
            player5_img.color = but_pressed;
            player1_tick.SetActive(false);
            player2_tick.SetActive(false);
            player3_tick.SetActive(false);
            player4_tick.SetActive(false);
            player5_tick.SetActive(true);
            Vector3 tempscale = new Vector3(0.9f,0.9f,1f);
            LeanTween.value(player5_rect.gameObject, player5_rect.localScale, tempscale, 0.08333f).setOnUpdate( (Vector3 val) => {
                player5_rect.localScale = val;    
            }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuB5);
            players_text.code = "<sprite=0> ※200|36※: "+globals.players.ToString();
            players_text.SetText();
        }

    }
    /// <summary>
    /// Row 1 ends in ReturnFromMultiplayerMenu, so choosing one player keeps players at 1 and stays
    /// on the main menu.
    /// </summary>
    void ClickMultiplayerMenuB1(){
        Vector3 tempscale = new Vector3(1f,1f,1f);
        LeanTween.value(player1_rect.gameObject, player1_rect.localScale, tempscale, 0.1666f).setOnUpdate( (Vector3 val) => {
            player1_rect.localScale = val;    
        }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ReturnFromMultiplayerMenu);
    }
    /// <summary>
    /// Rows 2 to 5 all continue into ClickMultiplayerMenuC after the bounce.
    /// </summary>
    void ClickMultiplayerMenuB2(){
        Vector3 tempscale = new Vector3(1f,1f,1f);
        LeanTween.value(player2_rect.gameObject, player2_rect.localScale, tempscale, 0.1666f).setOnUpdate( (Vector3 val) => {
            player2_rect.localScale = val;    
        }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuC);
    }
    void ClickMultiplayerMenuB3(){
        Vector3 tempscale = new Vector3(1f,1f,1f);
        LeanTween.value(player3_rect.gameObject, player3_rect.localScale, tempscale, 0.1666f).setOnUpdate( (Vector3 val) => {
            player3_rect.localScale = val;    
        }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuC);
    }
    void ClickMultiplayerMenuB4(){
        Vector3 tempscale = new Vector3(1f,1f,1f);
        LeanTween.value(player4_rect.gameObject, player4_rect.localScale, tempscale, 0.1666f).setOnUpdate( (Vector3 val) => {
            player4_rect.localScale = val;    
        }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuC);
    }
    void ClickMultiplayerMenuB5(){
        Vector3 tempscale = new Vector3(1f,1f,1f);
        LeanTween.value(player5_rect.gameObject, player5_rect.localScale, tempscale, 0.1666f).setOnUpdate( (Vector3 val) => {
            player5_rect.localScale = val;    
        }).setEase(LeanTweenType.easeInOutQuad).setOnComplete(ClickMultiplayerMenuC);
    }
    /// <summary>
    /// Closes the panel with the same fade and swing as ReturnFromMultiplayerMenu, but ends in
    /// ClickMultiplayerMenuD, which leaves the scene instead of returning to the main buttons.
    /// </summary>
    void ClickMultiplayerMenuC(){
        if(globals.sound_mute==0) {
            sound_slide.Play();
        }
        LeanTween.value(this.gameObject, player_canvas.alpha, 0f, 0.3f).setOnUpdate( (float val2) => {
            player_canvas.alpha = val2;    
        }).setEase(LeanTweenType.easeInOutSine);
        LeanTween.rotateZ(player_rect.gameObject, -20f, 0.3f).setEase(LeanTweenType.easeInSine).setOnComplete(ClickMultiplayerMenuD);
    }
    /// <summary>
    /// Resets the panel visuals to the one-player look, while globals.players keeps the chosen
    /// count. It then sets the test globals, with inittest 0 as ClickPalmLines2 does, and asks
    /// Ctransitions to go to tests.
    /// </summary>
    void ClickMultiplayerMenuD(){
        MultiplayerMenu = 0;
        player1_img.color = but_normal;
        player2_img.color = but_normal;
        player3_img.color = but_normal;
        player4_img.color = but_normal;
        player5_img.color = but_normal;
        player1_tick.SetActive(true);
        player2_tick.SetActive(false);
        player3_tick.SetActive(false);
        player4_tick.SetActive(false);
        player5_tick.SetActive(false);
        globals.test_selected = 0;
        globals.joystickno = 0;
        globals.inittest = 0;
        Ctransitions.GotoPistaTransitionOut("tests");
        // movingnow stays set so that no input is read during the outgoing transition.
        movingnow = true;

    }

	public void Touch_ClickPalmLines(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(2);
                ClickPalmLines();
            } else if(!Activated_Touch(false)) {
                ClickPalmLines();
            }		
		}
	}
	/// <summary>
	/// Starts the tests from button 2: sound, pressed colour and the buttons_click2 trigger, with
	/// movingnow set; ClickPalmLines2 completes it.
	/// </summary>
	public void ClickPalmLines(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        button1_img.color = but_normal; 
        button2_img.color = but_pressed; 
        button3_img.color = but_normal; 
        button4_img.color = but_normal;
        button5_img.color = but_normal; 
        theanimator.SetTrigger("buttons_click2");
	}
    /// <summary>
    /// Clears test_selected and joystickno and stores inittest 0, which SelectMainChoice later
    /// reads to light button 2 again, then starts the transition to tests with input still locked.
    /// </summary>
    public void ClickPalmLines2(){
        globals.test_selected = 0;
        globals.joystickno = 0;
        globals.inittest = 0;
        Ctransitions.GotoPistaTransitionOut("tests");
        movingnow = true;

    }

	public void Touch_ClickPalmFingers(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(3);
                ClickPalmFingers();
            } else if(!Activated_Touch(false)) {
                ClickPalmFingers();
            }		
		}
	}
	public void ClickPalmFingers(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        button1_img.color = but_normal; 
        button2_img.color = but_normal; 
        button3_img.color = but_pressed; 
        button4_img.color = but_normal;
        button5_img.color = but_normal; 
        theanimator.SetTrigger("buttons_click3");
	}
    /// <summary>
    /// Same as ClickPalmLines2 except that inittest is 1, so SelectMainChoice later lights button
    /// 3.
    /// </summary>
    public void ClickPalmFingers2(){
         
        globals.test_selected = 0;
        globals.joystickno = 0;
        globals.inittest = 1;
        Ctransitions.GotoPistaTransitionOut("tests");
        movingnow = true;

    }

	public void Touch_ClickPalmExtras(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(4);
                ClickPalmExtras();
            } else if(!Activated_Touch(false)) {
                ClickPalmExtras();
            }		
		}
	}
	public void ClickPalmExtras(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        button1_img.color = but_normal; 
        button2_img.color = but_normal;
        button3_img.color = but_normal; 
        button4_img.color = but_pressed; 
        button5_img.color = but_normal; 
        theanimator.SetTrigger("buttons_click4");
	}
    /// <summary>
    /// inittest 2 makes SelectMainChoice light button 4 later.
    /// </summary>
    public void ClickPalmExtras2(){
        
        globals.test_selected = 0;
        globals.joystickno = 0;
        globals.inittest = 2;
        Ctransitions.GotoPistaTransitionOut("tests");        
        movingnow = true;
    }
    /// <summary>
    /// Undoes the low-detail hiding done by ClickResults2. Background objects and the hanging
    /// profile are re-enabled at once under a black cover that fades to clear over 0.25 s, then
    /// ReturnFromResults2 disables the cover. On other detail levels it does nothing.
    /// </summary>
    public void ReturnFromResults(){
        if (globals.GL_DETAILS==0) {
            Black_back.color = Color.black;
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.clear, 0.25f).setOnUpdate( (Color val) => {
                Black_back.color = val;    
            }).setEase(LeanTweenType.easeInOutSine).setOnComplete(ReturnFromResults2);
            particles_back_low.SetActive(true);
            obj_logo.SetActive(true);
            obj_main_buttons.SetActive(true);
            obj_side_buttons.SetActive(true);
            profile_hanging.gameObject.SetActive(true);

            if (globals.GL_DEMO==1) {
                Cdemo.ActivateLocker();
            }
        }
    }
    void ReturnFromResults2(){
        Black_back.gameObject.SetActive(false);
    }

    public void Touch_ClickResults(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                ChooseButton(5);
                ClickResults();
            } else if(!Activated_Touch(false)) {
                ClickResults();
            }		
		}
	}
	/// <summary>
	/// Starts the results view: pressed colour on button 5 and the buttons_click5 trigger, and on
	/// low detail a black cover that fades in over 0.4 s. ClickResults2 completes it.
	/// </summary>
	public void ClickResults(){
		if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        button1_img.color = but_normal; 
        button2_img.color = but_normal;
        button3_img.color = but_normal; 
        button4_img.color = but_normal; 
        button5_img.color = but_pressed; 
        theanimator.SetTrigger("buttons_click5");

        if (globals.GL_DETAILS==0) {
            Black_back.color = Color.clear;
            Black_back.gameObject.SetActive(true);
            LeanTween.value(Black_back.gameObject, Black_back.color, Color.black, 0.4f).setOnUpdate( (Color val) => {
                Black_back.color = val;    
            }).setEase(LeanTweenType.easeInOutSine);
        }
        
    }
    /// <summary>
    /// On low detail this hides the background, buttons, hanging profile and the cover itself. It
    /// then enables Chand_outcome and calls prepare_Outcome before StartComeIn.
    /// </summary>
    public void ClickResults2(){
         
        if(globals.GL_INPUT==0) {
            button5_img.color = but_selected;
        } else {
            button5_img.color = but_normal;
        }

        if (globals.GL_DETAILS==0) {
            particles_lines_low.SetActive(false);
            particles_back_low.SetActive(false);
            obj_logo.SetActive(false);
            obj_main_buttons.SetActive(false);
            obj_side_buttons.SetActive(false);
            profile_hanging.gameObject.SetActive(false);
            Black_back.gameObject.SetActive(false);

            if (globals.GL_DEMO==1) {
                Cdemo.DeactivateLocker();
            }
        }
        // players is reset to 1 and joystickno to 0, so no main item stays highlighted while the
        // outcome view is up.
        globals.players = 1;
        globals.joystickno = 0;
        Chand_outcome.gameObject.SetActive(true);
        Chand_outcome.prepare_Outcome();
        Chand_outcome.StartComeIn();
        movingnow = false;
    }

    /// <summary>
    /// Low detail only: hides the background particles, logo, button groups and hanging profile,
    /// and ActivateBackThings is its counterpart. On other detail levels both do nothing.
    /// </summary>
    public void DeactivateBackThings(){
        if (globals.GL_DETAILS==0) {
            particles_lines_low.SetActive(false);
            particles_back_low.SetActive(false);
            obj_logo.SetActive(false);
            obj_main_buttons.SetActive(false);
            obj_side_buttons.SetActive(false);
            profile_hanging.gameObject.SetActive(false);
        }
    }
    
    public void ActivateBackThings(){
        if (globals.GL_DETAILS==0) {
            particles_lines_low.SetActive(true);
            obj_logo.SetActive(true);
            obj_main_buttons.SetActive(true);
            obj_side_buttons.SetActive(true);
            profile_hanging.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Key and pad navigation. In mouse or touch mode, a press only hands control back to the keys:
    /// a direction calls Activated_Joystick, back acts at once by closing the panel or opening the
    /// quit popup, and confirm is dropped. Each of these is skipped while Cdemo.IsActivated() is
    /// true. In mode 0 the tables below map the current joystickno to the next item or action.
    /// </summary>
    private void myTouchJoystick(int direction){
        bool continuecycle = true;
        //Direction: 1=UP
        //Direction: 2=DOWN
        //Direction: 3=LEFT
        //Direction: 4=RIGHT

        //Direction: 10=CLICK
        //Direction: 11=BACK (escape key)

        if (globals.GL_INPUT!=0) {
            if (direction==10) {
                continuecycle = false;
            } else if (direction==11) {
                if (MultiplayerMenu==1) {
                    if(Cdemo.IsActivated()==false) {
                        ReturnFromMultiplayerMenu();
                    }
                    continuecycle = false;
                } else {
                    if(Cdemo.IsActivated()==false) {
                        PressEscapeKey();
                    }
                    continuecycle = false;
                }
            } else {
                if(Cdemo.IsActivated()==false) {
                    Activated_Joystick();
                }
                continuecycle = false;
            }
        }

        if (continuecycle) {
            if(MultiplayerMenu==0) {
                // joystickno 0 means nothing is highlighted, as after ClickResults2 or a tests
                // transition; every direction is ignored until something highlights an item.
                if (globals.joystickno==0) {                
                    if (direction==1) {
                    } else if (direction==2) {            
                    } else if (direction==3) {            
                    } else if (direction==4) {            
                    } else if (direction==10) {
                    } else if (direction==11) {
                    } else if (direction==12) {
                    } else if (direction==13) {
                    }
                } else if (globals.joystickno==1) {                
                    // The main items form a column 6, 1, 2, 3, 4, 5 from top to bottom: up from 1
                    // reaches the carta pair and down from 5 does nothing. Left from any of them
                    // jumps to trophies when GL_HAVE_TROPHIES is 1, or else to the menu button,
                    // and right does nothing. Back re-lights the default button through
                    // SelectMainChoice.
                    if (direction==1) {
                        ChooseButton(6);
                    } else if (direction==2) {
                        ChooseButton(2);
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {
                    } else if (direction==10) {
                        ClickSetPlayers();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==2) {                
                    if (direction==1) {
                        ChooseButton(1);
                    } else if (direction==2) {
                        ChooseButton(3);
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {            
                    } else if (direction==10) {
                        ClickPalmLines();
                    } else if (direction==11) {
                        // On button 2, back on the Windows, macOS or Linux players or the Windows
                        // editor opens the quit popup; on other platforms it only re-lights the
                        // default button.
                        if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.LinuxPlayer || Application.platform == RuntimePlatform.WindowsEditor) {
                            PressEscapeKey();
                        } else {
                            SelectMainChoice();
                        }
                    }
                } else if (globals.joystickno==3) {
                    if (direction==1) {
                        ChooseButton(2);
                    } else if (direction==2) {
                        ChooseButton(4);
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {
                    } else if (direction==10) {
                        ClickPalmFingers();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==4) {
                    if (direction==1) {
                        ChooseButton(3);
                    } else if (direction==2) {
                        ChooseButton(5);
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {
                    } else if (direction==10) {
                        ClickPalmExtras();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==5) {
                    if (direction==1) {
                        ChooseButton(4);
                    } else if (direction==2) {
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {
                    } else if (direction==10) {
                        ClickResults();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==6) {
                    if (direction==1) {
                    } else if (direction==2) {
                        ChooseButton(1);
                    } else if (direction==3) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(8);
                        }
                    } else if (direction==4) {
                    } else if (direction==10) {
                        ClickKarteles();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==7) {
                    // Side column, with 8 above 7. From trophies, up goes to the menu button and
                    // down or right to button 1. From the menu button, down goes to trophies if
                    // they are shown, or else to button 1, and right goes to button 1.
                    if (direction==1) {
                        ChooseButton(8);
                    } else if (direction==2) {
                        ChooseButton(1);
                    } else if (direction==3) {
                    } else if (direction==4) {
                        ChooseButton(1);
                    } else if (direction==10) {
                        ClickTrophies();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                } else if (globals.joystickno==8) {
                    if (direction==1) {
                    } else if (direction==2) {
                        if (globals.GL_HAVE_TROPHIES==1) {
                            ChooseButton(7);
                        } else {
                            ChooseButton(1);
                        }
                    } else if (direction==3) {
                    } else if (direction==4) {
                        ChooseButton(1);
                    } else if (direction==10) {
                        ClickMenu();
                    } else if (direction==11) {
                        SelectMainChoice();
                    }
                }
            } else if(MultiplayerMenu==1) {
                // Player-count panel: up and down move between rows 1 to 5 without wrapping, and
                // confirm chooses the row. Left, right or back close the panel with players reset
                // to 1.
                if (globals.joystickno==1) {                
                    if (direction==1) {
                    } else if (direction==2) {
                        ChooseMuliplayerButton(2);
                    } else if (direction==3) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==4) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==10) {
                        ClickMultiplayerMenu(1);
                    } else if (direction==11) {
                        ReturnFromMultiplayerMenu();
                    }
                } else if (globals.joystickno==2) {                
                    if (direction==1) {
                        ChooseMuliplayerButton(1);
                    } else if (direction==2) {
                        ChooseMuliplayerButton(3);
                    } else if (direction==3) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==4) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==10) {
                        ClickMultiplayerMenu(2);
                    } else if (direction==11) {
                        ReturnFromMultiplayerMenu();
                    }
                } else if (globals.joystickno==3) {
                    if (direction==1) {
                        ChooseMuliplayerButton(2);
                    } else if (direction==2) {
                        ChooseMuliplayerButton(4);
                    } else if (direction==3) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==4) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==10) {
                        ClickMultiplayerMenu(3);
                    } else if (direction==11) {
                        ReturnFromMultiplayerMenu();
                    }
                } else if (globals.joystickno==4) {
                    if (direction==1) {
                        ChooseMuliplayerButton(3);
                    } else if (direction==2) {
                        ChooseMuliplayerButton(5);
                    } else if (direction==3) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==4) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==10) {
                        ClickMultiplayerMenu(4);
                    } else if (direction==11) {
                        ReturnFromMultiplayerMenu();
                    }
                } else if (globals.joystickno==5) {
                    if (direction==1) {
                        ChooseMuliplayerButton(4);
                    } else if (direction==2) {                        
                    } else if (direction==3) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==4) {
                        ReturnFromMultiplayerMenu();
                    } else if (direction==10) {
                        ClickMultiplayerMenu(5);
                    } else if (direction==11) {
                        ReturnFromMultiplayerMenu();
                    }
                }
            }
        }
    } 

    /// <summary>
    /// Same gate as the other Touch_ methods, applied to the escape action.
    /// </summary>
    public void Touch_PressEscapeKey(){
        if(movingnow==false) {
            if (globals.is_android_tv == 1) {
                PressEscapeKey();
            } else if(!Activated_Touch(false)) {
                PressEscapeKey();
            }
        }
    }
    /// <summary>
    /// Opens a Yes/No popup named escape_key0 and keeps movingnow set while it is up;
    /// PressEscapeKeyGo or PressEscapeKeyCancel clear it.
    /// </summary>
    private void PressEscapeKey(){
        if(globals.sound_mute==0) {
            sound_ok.Play();
        }
        movingnow = true;
        GameObject newpopup = Instantiate(Prefab_Popup);
        newpopup.transform.SetParent(Canvas.transform, false);
        newpopup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
        newpopup.GetComponent<popup>().code = "200|0";
        newpopup.GetComponent<popup>().popupname = "escape_key0";
        newpopup.SetActive(true);
    }
    /// <summary>
    /// Saves globals before Application.Quit, which does nothing in the editor; movingnow is
    /// cleared so the menu stays usable if the app keeps running.
    /// </summary>
    public void PressEscapeKeyGo(){
        globals.save_globals();
        Application.Quit();
        movingnow = false;
    }
    /// <summary>
    /// A popup answered with the keys hands back mode 0 with nothing lit when it was opened by mouse
    /// or touch, so the default button is lit as the menu's own switch to the keys does.
    /// </summary>
    public void PressEscapeKeyCancel(){
        movingnow = false;
        if (globals.GL_INPUT == 0 && globals.joystickno == 0) {
            SelectChoiceNow();
        }
    }

    /// <summary>
    /// Fades the logo light to clear over 0.3 s; when the fade ends, PlayNeonLightOff2 resets the
    /// flicker state so PlayNeonLight starts counting again.
    /// </summary>
    private void PlayNeonLightOff(){
        if(globals.sound_mute==0) {
            sound_neonoff.Play();
        }
        LeanTween.color(logo_light.gameObject,Color.clear,0.3f).setOnComplete(PlayNeonLightOff2);
    }
    private void PlayNeonLightOff2(){
        neonlight = 0;
        secondsneon = 0;
    }
    /// <summary>
    /// Update calls this each frame while no dialogue is open. While idle it adds frame time and,
    /// once past 1 s, rolls Random.Range(0, 15), an int from 0 to 14. A roll of 3 to 10 (8 of the
    /// 15 values) lights the logo at alpha roll/10 and schedules the fade-out after 0.5 to 1.5 s;
    /// any other roll waits another second. Example: a roll of 7 fades the light to alpha 0.7 over
    /// 0.3 s.
    /// </summary>
    private void PlayNeonLight(){
        if (neonlight==0) {
            secondsneon += Time.deltaTime * 1f;
            if (secondsneon>1f) {
                int random = UnityEngine.Random.Range(0, 15);
                if (random>=3 && random<=10) {
                    neonlight = 1;
                    Color assignopacity = Color.white;
                    assignopacity.a = (float)random/10f;
                    float timetocycle = UnityEngine.Random.Range(0.5f, 1.5f);
                    LeanTween.color(logo_light.gameObject,assignopacity,0.3f);
                    if(globals.sound_mute==0) {
                        sound_neonon.Play();
                    }
                    StartCoroutine(WaitAndDo(timetocycle,PlayNeonLightOff));
                }
                // The counter restarts after every roll, hit or miss, and while a flicker runs,
                // neonlight 1 stops the counting entirely.
                secondsneon = 0;
            }
        }
    }

    /// <summary>
    /// Each frame, it reads axes and keys into myTouchJoystick when no dialogue is open and no
    /// sequence is running. It also runs the logo flicker, and in mode 0 it eases both trail
    /// objects toward cursor_position.
    /// </summary>
    void Update(){
        if(globals.dialogue_open==0 && movingnow==false) {
            float realtimefromserver = Time.realtimeSinceStartup;
            // Axis steps are rate-limited in real time, so a held stick repeats every
            // AXIS_FREEZE_DELAY (0.3 s) regardless of time scale. Vertical is checked first, so a
            // diagonal moves only up or down; 0.1 is the dead zone.
            if (realtimefromserver>waituntil) {
                float vertical = Input.GetAxis ("Vertical");  
                float horizontal = Input.GetAxis ("Horizontal");
                if (vertical > 0.1f) {
                    myTouchJoystick(1);
                    waituntil = realtimefromserver + AXIS_FREEZE_DELAY;
                } else if (vertical < -0.1f) {
                    myTouchJoystick(2);
                    waituntil = realtimefromserver + AXIS_FREEZE_DELAY;
                } else if (horizontal > 0.1f) {
                    myTouchJoystick(4);
                    waituntil = realtimefromserver + AXIS_FREEZE_DELAY;
                } else if (horizontal < -0.1f) {
                    myTouchJoystick(3);
                    waituntil = realtimefromserver + AXIS_FREEZE_DELAY;
                }
            }
            // Confirm (Return or joystick button 0) and Escape are edge-triggered through
            // GetKeyDown and are not rate-limited by waituntil.
            if (Input.GetKeyDown (KeyCode.Return) || Input.GetKeyDown (KeyCode.JoystickButton0)) {
                myTouchJoystick(10);
            } else if (Input.GetKeyDown (KeyCode.Escape)) {
                myTouchJoystick(11);
            }
        }
		if (globals.dialogue_open==0) {
            PlayNeonLight();
        }
        // In mode 0 the trails are moved here; in mode 1, MouseFollow is enabled on them instead.
        if(globals.GL_INPUT==0) {
            Vector3 worldpos = Camera.main.ScreenToWorldPoint(cursor_position);
            float t = Time.unscaledDeltaTime;
            // Exponential smoothing with factor 1 - exp(-16 t) on unscaled frame time, so the
            // speed does not depend on frame rate and still works at time scale 0. Example: at 60
            // fps, t is about 0.0167 and the factor about 0.234, so each frame covers about 23
            // percent of the remaining gap.
            Vector3 mouselerp1 = Vector3.Lerp(mouse1.transform.position, worldpos, 1f - Mathf.Exp(-16f * t));
            Vector3 mouselerp2 = Vector3.Lerp(mouse2.transform.position, worldpos, 1f - Mathf.Exp(-16f * t));
            mouse1.transform.position = mouselerp1;
            mouse2.transform.position = mouselerp2;
        }
    }
}
