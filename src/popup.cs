/*
 * Runs a modal confirmation popup with either one Yes button or a Yes/No pair, operated by mouse,
 * touch, keyboard or gamepad. Start sets and measures the text, sizes the box and animates the
 * popup in, and PopupShown then unlocks input. Update turns axis and key presses into direction
 * codes for myTouchJoystick, while pointer events call the Event_ and Touch_ methods. Confirm runs
 * ClickOk, ClickOk2, ClickOkLeave and cancel runs ClickBack, ClickBack2, ClickBackLeave; each
 * animates out, then acts on popupname and destroys the object. State is shared through globals
 * dialogue_open, GL_INPUT and joystickno.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class popup : MonoBehaviour
{
	/// <summary>
	/// Chooses which buttons Start leaves active: Yes_No keeps button_yes and button_no, Yes keeps
	/// only button_yes_only.
	/// </summary>
	public enum enumPopupButtons
	{
		Yes_No,
		Yes
	}

	/// <summary>
	/// Passed to ClanguageSet in Start to choose the popup text.
	/// </summary>
	public string code = string.Empty;
	/// <summary>
	/// Key that ClickOkLeave and ClickBackLeave switch on to decide what happens after the popup
	/// closes; unknown names do nothing beyond destroying the popup.
	/// </summary>
	public string popupname = string.Empty;
	public Image black_back;
	public Color clr_black;

	public languageSet ClanguageSet;
	public TMPro.TextMeshProUGUI thetext;

	public GameObject button_yes_only;
	public GameObject button_yes;
	public GameObject button_no;
	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;

	public RectTransform thebox;
	public CanvasGroup cgroup;
	public popup.enumPopupButtons popupButtons;
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;

	/// <summary>
	/// True while the popup animates in or out; Update and the Touch_ handlers ignore input while
	/// it is set, so a second press cannot start a second close.
	/// </summary>
	private bool movingnow;
	private RectTransform cRectTransform;
	/// <summary>
	/// Value of globals.joystickno captured by the first SetButton call, restored by some
	/// ClickBackLeave cases; if SetButton never ran it stays 0 and 0 is what gets restored.
	/// </summary>
	private int joystickno;
	private bool joystickSaved;
	/// <summary>
	/// Real-time moment before which axis input is ignored, so a held stick moves the highlight at
	/// most once per AXIS_FREEZE_DELAY seconds.
	/// </summary>
	private float waituntil;
	private app_0_main Capp_0_main;
	private float AXIS_FREEZE_DELAY = 0.3f;

	private delegate void DelayedMethod ();

	/// <summary>
	/// Runs method once after a delay; WaitForSeconds counts scaled game time, so the delay follows
	/// Time.timeScale.
	/// </summary>
	private System.Collections.IEnumerator WaitAndDo (float time, DelayedMethod method)
	{
		yield return new WaitForSeconds (time);
		method ();
	}

	/// <summary>
	/// Leaves gamepad mode (GL_INPUT 0) for mouse mode (1) if the device has a mouse, otherwise
	/// touch mode (2), and clears all highlights. Nothing happens on Android TV or when already in
	/// a pointer mode, so the click sound plays only on the switch.
	/// </summary>
	public void Event_LoseJoystick ()
	{
		if (globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			if (globals.device_has_mouse == 1)
			{
				globals.GL_INPUT = 1;
			}
			else
			{
				globals.GL_INPUT = 2;
			}
			this.SetButton (0);
			if (globals.sound_mute == 0)
			{
				this.sound_click.Play ();
			}
		}
	}

	/// <summary>
	/// Hover handler for button_yes_only; entering also drops gamepad mode so the pointer highlight
	/// is not mixed with a gamepad one.
	/// </summary>
	public void Event_YesNo_Enter ()
	{
		this.Event_LoseJoystick ();
		this.button_yes_only.GetComponent<Image> ().color = this.clr_selected;
	}

	public void Event_YesNo_Exit ()
	{
		this.button_yes_only.GetComponent<Image> ().color = this.clr_normal;
	}

	/// <summary>
	/// Shows the pressed colour only; the action itself runs from ClickOk or ClickBack.
	/// </summary>
	public void Event_YesNo_click ()
	{
		if (globals.sound_mute == 0)
		{
			this.sound_click.Play ();
		}
		this.button_yes_only.GetComponent<Image> ().color = this.clr_pressed;
	}

	/// <summary>
	/// Hover handlers for the Yes button of a Yes/No popup, following the same pattern as the
	/// button_yes_only handlers above.
	/// </summary>
	public void Event_Yes_Enter ()
	{
		this.Event_LoseJoystick ();
		this.button_yes.GetComponent<Image> ().color = this.clr_selected;
	}

	public void Event_Yes_Exit ()
	{
		this.button_yes.GetComponent<Image> ().color = this.clr_normal;
	}

	public void Event_Yes_click ()
	{
		if (globals.sound_mute == 0)
		{
			this.sound_click.Play ();
		}
		this.button_yes.GetComponent<Image> ().color = this.clr_pressed;
	}

	/// <summary>
	/// Hover handlers for the No button, following the same pattern.
	/// </summary>
	public void Event_No_Enter ()
	{
		this.Event_LoseJoystick ();
		this.button_no.GetComponent<Image> ().color = this.clr_selected;
	}

	public void Event_No_Exit ()
	{
		this.button_no.GetComponent<Image> ().color = this.clr_normal;
	}

	public void Event_No_click ()
	{
		if (globals.sound_mute == 0)
		{
			this.sound_click.Play ();
		}
		this.button_no.GetComponent<Image> ().color = this.clr_pressed;
	}

	public void Activated_Touch ()
	{
		this.Event_LoseJoystick ();
	}

	/// <summary>
	/// Switches from mouse mode (1) or touch mode (2) back to gamepad mode.
	/// Because GL_INPUT is set to 0 first, the inner GL_INPUT checks are always true.
	/// </summary>
	private void Activated_Joystick ()
	{
		if (globals.GL_INPUT != 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 0;
			if (this.popupButtons == popup.enumPopupButtons.Yes)
			{
				if (globals.GL_INPUT == 0)
				{
					this.SetButton (1);
				}
			}
			else
			{
				if (this.popupButtons == popup.enumPopupButtons.Yes_No && globals.GL_INPUT == 0)
				{
					this.SetButton (2);
				}
			}
		}
	}

	/// <summary>
	/// movingnow starts true so no input is taken before the show animation finishes, and
	/// dialogue_open is set to 1 so Update starts polling.
	/// </summary>
	private void Awake ()
	{
		this.movingnow = true;
		globals.dialogue_open = 1;
		string name = SceneManager.GetActiveScene ().name;
		// The app_0_main reference is looked up only in the "start" scene.
		if (name == "start")
		{
			this.Capp_0_main = GameObject.Find ("Game").GetComponent<app_0_main> ();
		}
		this.cRectTransform = base.gameObject.GetComponent<RectTransform> ();
		GameObject hideEverything = GameObject.Find ("HideEverything(Clone)");
		// GUI size 1 or 2 enlarges the font and scales buttons to 0.6 or 0.7; other sizes keep the
		// prefab values.
		int gL_GUISIZE = globals.GL_GUISIZE;
		if (gL_GUISIZE == 1)
		{
			this.thebox.sizeDelta = new Vector3 (900f, 190f);
			this.thetext.fontSize = 42f;
			this.button_yes_only.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.6f, 0.6f, 1f);
			this.button_yes.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.6f, 0.6f, 1f);
			this.button_no.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.6f, 0.6f, 1f);
		}
		else
		{
			if (gL_GUISIZE == 2)
			{
				this.thebox.sizeDelta = new Vector3 (1000f, 190f);
				this.thetext.fontSize = 50f;
				this.button_yes_only.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.7f, 0.7f, 1f);
				this.button_yes.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.7f, 0.7f, 1f);
				this.button_no.gameObject.GetComponent<RectTransform> ().localScale = new Vector3 (0.7f, 0.7f, 1f);
			}
		}
	}

	private void Start ()
	{
		// Hides whichever buttons the chosen layout does not use.
		if (this.popupButtons == popup.enumPopupButtons.Yes_No)
		{
			this.button_yes_only.SetActive (false);
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes)
			{
				this.button_yes.SetActive (false);
				this.button_no.SetActive (false);
			}
		}
		// Width is 600, or 900 or 1000 for GUI size 1 or 2; this replaces the box size set in
		// Awake.
		Vector2 sizeDelta = new Vector2 (600f, 190f);
		if (globals.GL_GUISIZE == 1)
		{
			sizeDelta.x = 900f;
		}
		else
		{
			if (globals.GL_GUISIZE == 2)
			{
				sizeDelta.x = 1000f;
			}
		}
		this.thebox.sizeDelta = sizeDelta;
		// The text must be set before GetTextInfo so the line count measures the new text.
		this.ClanguageSet.code = this.code;
		this.ClanguageSet.SetText ();
		TMPro.TMP_TextInfo textInfo = this.thetext.GetTextInfo (this.thetext.text);
		float num = 42f;
		sizeDelta.y = 190f;
		// Each line beyond the first adds 42 to the height; for example 3 lines give 190 + 2 * 42
		// = 274.
		if (textInfo.lineCount > 1)
		{
			int num2 = textInfo.lineCount;
			num2--;
			sizeDelta.y += num2 * num;
		}
		this.thebox.sizeDelta = sizeDelta;
		if (globals.sound_mute == 0)
		{
			this.sound_slide.Play ();
		}
		// Fades in over 0.1 s while the popup slides to (0, 0) over 0.2 s and the backdrop tints
		// to clr_black; the slide's completion calls PopupShown, which unlocks input.
		LeanTween.value (base.gameObject, this.cgroup.alpha, 1f, 0.1f).setOnUpdate (delegate (float val2)
		{
			this.cgroup.alpha = val2;
		}).setEase (LeanTweenType.easeOutSine);
		LeanTween.value (this.cRectTransform.gameObject, this.cRectTransform.anchoredPosition, new Vector2 (0f, 0f), 0.2f).setOnUpdate (delegate (Vector2 val)
		{
			this.cRectTransform.anchoredPosition = val;
		}, null).setEase (LeanTweenType.easeOutSine).setOnComplete (new Action (this.PopupShown));
		LeanTween.value (this.black_back.gameObject, this.black_back.color, this.clr_black, 0.2f).setOnUpdate (delegate (Color val)
		{
			this.black_back.color = val;
		}).setEase (LeanTweenType.easeInOutSine);
	}

	private void CheckSize ()
	{
	}

	/// <summary>
	/// Highlights a button: 1 is button_yes_only, 2 is Yes, 3 is No, 0 clears all.
	/// globals.joystickno is saved once on the first call and then set to 1, 2 or 3 so
	/// myTouchJoystick knows which button has focus; 0 leaves it unchanged.
	/// </summary>
	private void SetButton (int which)
	{
		if (which == 1)
		{
			if (globals.sound_mute == 0)
			{
				this.sound_select.Play ();
			}
			this.button_yes_only.GetComponent<Image> ().color = this.clr_selected;
			if (!this.joystickSaved) { this.joystickno = globals.joystickno; this.joystickSaved = true; }
			globals.joystickno = 1;
		}
		else
		{
			if (which == 2)
			{
				if (globals.sound_mute == 0)
				{
					this.sound_select.Play ();
				}
				this.button_yes.GetComponent<Image> ().color = this.clr_selected;
				this.button_no.GetComponent<Image> ().color = this.clr_normal;
				if (!this.joystickSaved) { this.joystickno = globals.joystickno; this.joystickSaved = true; }
				globals.joystickno = 2;
			}
			else
			{
				if (which == 3)
				{
					if (globals.sound_mute == 0)
					{
						this.sound_select.Play ();
					}
					this.button_yes.GetComponent<Image> ().color = this.clr_normal;
					this.button_no.GetComponent<Image> ().color = this.clr_selected;
					if (!this.joystickSaved) { this.joystickno = globals.joystickno; this.joystickSaved = true; }
					globals.joystickno = 3;
				}
				else
				{
					if (which == 0)
					{
						this.button_yes_only.GetComponent<Image> ().color = this.clr_normal;
						this.button_yes.GetComponent<Image> ().color = this.clr_normal;
						this.button_no.GetComponent<Image> ().color = this.clr_normal;
						if (!this.joystickSaved) { this.joystickno = globals.joystickno; this.joystickSaved = true; }
					}
				}
			}
		}
	}

	/// <summary>
	/// In gamepad mode highlights the default button, Yes, so a controller user has a focus; then
	/// clears movingnow to accept input.
	/// </summary>
	private void PopupShown ()
	{
		if (this.popupButtons == popup.enumPopupButtons.Yes)
		{
			if (globals.GL_INPUT == 0)
			{
				this.SetButton (1);
			}
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes_No && globals.GL_INPUT == 0)
			{
				this.SetButton (2);
			}
		}
		this.movingnow = false;
	}

	/// <summary>
	/// Pointer or tap confirm. On Android TV it highlights Yes and stays in gamepad mode; elsewhere
	/// it switches to pointer mode first.
	/// </summary>
	public void Touch_ClickOk ()
	{
		if (!this.movingnow)
		{
			if (globals.is_android_tv == 1)
			{
				this.SetButton (2);
				this.ClickOk ();
			}
			else
			{
				this.Activated_Touch ();
				this.ClickOk ();
			}
		}
	}

	/// <summary>
	/// Does not check movingnow itself; callers do. It sets movingnow so no further input is
	/// handled, shows the pressed colour, and ClickOk2 runs after 0.1 s so the press stays visible.
	/// </summary>
	public void ClickOk ()
	{
		this.movingnow = true;
		if (this.popupButtons == popup.enumPopupButtons.Yes)
		{
			this.button_yes_only.GetComponent<Image> ().color = this.clr_pressed;
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes_No)
			{
				this.button_yes.GetComponent<Image> ().color = this.clr_pressed;
				this.button_no.GetComponent<Image> ().color = this.clr_normal;
			}
		}
		if (globals.sound_mute == 0)
		{
			this.sound_ok.Play ();
		}
		base.StartCoroutine (this.WaitAndDo (0.1f, new DelayedMethod (this.ClickOk2)));
	}

	/// <summary>
	/// Reverses the show animation: fades to 0, slides up to (0, 60) and clears the backdrop over
	/// 0.2 s, then ClickOkLeave runs on slide completion.
	/// </summary>
	private void ClickOk2 ()
	{
		if (this.popupButtons == popup.enumPopupButtons.Yes)
		{
			this.button_yes_only.GetComponent<Image> ().color = this.clr_normal;
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes_No)
			{
				this.button_yes.GetComponent<Image> ().color = this.clr_normal;
				this.button_no.GetComponent<Image> ().color = this.clr_normal;
			}
		}
		if (globals.sound_mute == 0)
		{
			this.sound_slide.Play ();
		}
		LeanTween.value (base.gameObject, this.cgroup.alpha, 0f, 0.2f).setOnUpdate (delegate (float val2)
		{
			this.cgroup.alpha = val2;
		}).setEase (LeanTweenType.easeOutSine);
		LeanTween.value (this.cRectTransform.gameObject, this.cRectTransform.anchoredPosition, new Vector2 (0f, 60f), 0.2f).setOnUpdate (delegate (Vector2 val)
		{
			this.cRectTransform.anchoredPosition = val;
		}, null).setEase (LeanTweenType.easeOutSine).setOnComplete (new Action (this.ClickOkLeave));
		LeanTween.value (this.black_back.gameObject, this.black_back.color, Color.clear, 0.2f).setOnUpdate (delegate (Color val)
		{
			this.black_back.color = val;
		}).setEase (LeanTweenType.easeInOutSine);
	}

	/// <summary>
	/// Pointer, tap or Escape cancel. On Android TV it first highlights the default button in
	/// gamepad mode; elsewhere it switches to pointer mode.
	/// </summary>
	public void Touch_ClickBack ()
	{
		if (!this.movingnow)
		{
			if (globals.is_android_tv == 1)
			{
				if (this.popupButtons == popup.enumPopupButtons.Yes)
				{
					if (globals.GL_INPUT == 0)
					{
						this.SetButton (1);
					}
				}
				else
				{
					if (this.popupButtons == popup.enumPopupButtons.Yes_No && globals.GL_INPUT == 0)
					{
						this.SetButton (2);
					}
				}
				this.ClickBack ();
			}
			else
			{
				this.Activated_Touch ();
				this.ClickBack ();
			}
		}
	}

	/// <summary>
	/// Marks No as pressed in a Yes/No popup, or button_yes_only in a Yes popup, then ClickBack2
	/// runs after 0.1 s.
	/// </summary>
	public void ClickBack ()
	{
		this.movingnow = true;
		if (this.popupButtons == popup.enumPopupButtons.Yes)
		{
			this.button_yes_only.GetComponent<Image> ().color = this.clr_pressed;
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes_No)
			{
				this.button_yes.GetComponent<Image> ().color = this.clr_normal;
				this.button_no.GetComponent<Image> ().color = this.clr_pressed;
			}
		}
		if (globals.sound_mute == 0)
		{
			this.sound_ok.Play ();
		}
		base.StartCoroutine (this.WaitAndDo (0.1f, new DelayedMethod (this.ClickBack2)));
	}

	/// <summary>
	/// Same close animation as ClickOk2, but completion calls ClickBackLeave.
	/// </summary>
	private void ClickBack2 ()
	{
		if (this.popupButtons == popup.enumPopupButtons.Yes)
		{
			this.button_yes_only.GetComponent<Image> ().color = this.clr_normal;
		}
		else
		{
			if (this.popupButtons == popup.enumPopupButtons.Yes_No)
			{
				this.button_yes.GetComponent<Image> ().color = this.clr_normal;
				this.button_no.GetComponent<Image> ().color = this.clr_normal;
			}
		}
		if (globals.sound_mute == 0)
		{
			this.sound_slide.Play ();
		}
		LeanTween.value (base.gameObject, this.cgroup.alpha, 0f, 0.2f).setOnUpdate (delegate (float val2)
		{
			this.cgroup.alpha = val2;
		}).setEase (LeanTweenType.easeOutSine);
		LeanTween.value (this.cRectTransform.gameObject, this.cRectTransform.anchoredPosition, new Vector2 (0f, 60f), 0.2f).setOnUpdate (delegate (Vector2 val)
		{
			this.cRectTransform.anchoredPosition = val;
		}, null).setEase (LeanTweenType.easeOutSine).setOnComplete (new Action (this.ClickBackLeave));
		LeanTween.value (this.black_back.gameObject, this.black_back.color, Color.clear, 0.2f).setOnUpdate (delegate (Color val)
		{
			this.black_back.color = val;
		}).setEase (LeanTweenType.easeInOutSine);
	}

	/// <summary>
	/// dialogue_open is reset to 0 before the switch because the karteles cases set it again to
	/// keep a dialogue state active.
	/// </summary>
	private void ClickBackLeave ()
	{
		this.movingnow = false;
		globals.dialogue_open = 0;
		if (this.popupname != null)
		{
            switch (this.popupname)
            {
                // The escape and input_text cases restore the joystickno saved by SetButton,
                // returning focus to what the caller had before the popup.
                case "escape_key0":
                    globals.joystickno = this.joystickno;
                    GameObject gameObject = GameObject.Find("Game");
                    if (gameObject != null)
                    {
                        gameObject.GetComponent<app_0_main>().PressEscapeKeyCancel();
                    }
                    break;
                case "escape_key":
                    globals.joystickno = this.joystickno;
                    GameObject gameObject2 = GameObject.Find("Game");
                    if (gameObject2 != null)
                    {
                        gameObject2.GetComponent<app_1_tests>().PressEscapeKeyCancel();
                    }
                    break;
                case "escape_key2":
                    globals.joystickno = this.joystickno;
                    GameObject gameObject3 = GameObject.Find("testing_card");
                    if (gameObject3 != null)
                    {
                        gameObject3.GetComponent<app_2_testing>().PressEscapeKeyCancel();
                    }
                    break;
                // The karteles cases set a fixed joystick slot instead of the saved one.
                case "karteles_name":
                    globals.joystickno = (int)enumJoystick.Name;
                    globals.dialogue_open = (int)enumDialogue.karteles;
                    break;
                case "karteles_surname":
                    globals.joystickno = (int)enumJoystick.Surname;
                    globals.dialogue_open = (int)enumDialogue.karteles;
                    break;
                case "input_text":
                    globals.joystickno = this.joystickno;
                    break;
                // These four names save globals and quit the application on cancel.
                case "warez":
                    globals.save_globals();
                    Application.Quit();
                    break;
                case "warez_server":
                    globals.save_globals();
                    Application.Quit();
                    break;
                case "warez_failed":
                    globals.save_globals();
                    Application.Quit();
                    break;
                case "ads":
                    globals.save_globals();
                    Application.Quit();
                    break;
                case "already_done":
                    GameObject gameObject4 = GameObject.Find("Game");
                    if (gameObject4 != null)
                    {
                        gameObject4.GetComponent<app_1_tests>().AlreadyDoneCancel();
                    }
                    break;
                case "tests_exit":
                    GameObject gameObject5 = GameObject.Find("testing_card");
                    if (gameObject5 != null)
                    {
                        gameObject5.GetComponent<app_2_testing>().ClickExitChooseCancel();
                    }
                    break;
                case "tests_next":
                    GameObject gameObject6 = GameObject.Find("testing_card");
                    if (gameObject6 != null)
                    {
                        gameObject6.GetComponent<app_2_testing>().ClickNextCancel();
                    }
                    break;
                case "multiplayer_exit":
                    GameObject gameObject7 = GameObject.Find("multiplayer_controller");
                    if (gameObject7 != null)
                    {
                        gameObject7.GetComponent<multiplayer_controller>().ClickExitFinishCancel();
                    }
                    break;
            }
        }
		// Destroyed last, after the callback, for every popupname.
		UnityEngine.Object.Destroy(base.gameObject);
	}

	/// <summary>
	/// Unlike ClickBackLeave, no case here restores joystickno, and names not listed, such as
	/// warez_server or input_text, only close the popup.
	/// </summary>
	private void ClickOkLeave ()
	{
		this.movingnow = false;
		globals.dialogue_open = 0;
		if (this.popupname != null)
		{
            switch (this.popupname)
            {
                case "escape_key0":
                    GameObject gameObject = GameObject.Find("Game");
                    if (gameObject != null)
                    {
                        gameObject.GetComponent<app_0_main>().PressEscapeKeyGo();
                    }
                    break;
                case "escape_key":
                    GameObject gameObject2 = GameObject.Find("Game");
                    if (gameObject2 != null)
                    {
                        gameObject2.GetComponent<app_1_tests>().PressEscapeKeyGo();
                    }
                    break;
                case "escape_key2":
                    GameObject gameObject3 = GameObject.Find("testing_card");
                    if (gameObject3 != null)
                    {
                        gameObject3.GetComponent<app_2_testing>().PressEscapeKeyGo();
                    }
                    break;
                case "multiplayer_exit":
                    GameObject gameObject4 = GameObject.Find("multiplayer_controller");
                    if (gameObject4 != null)
                    {
                        gameObject4.GetComponent<multiplayer_controller>().ClickExitFinishOk();
                    }
                    break;
                case "warez":
                    GameObject gameObject5 = GameObject.Find("Logo");
                    if (gameObject5 != null)
                    {
                        gameObject5.GetComponent<companies>().CheckWarez();
                    }
                    break;
                case "warez_failed":
                    globals.gotopaypal();
                    break;
                // ads acts only when the active scene is "companies".
                case "ads":
                    string name = SceneManager.GetActiveScene().name;
                    if (name == "companies")
                    {
                        GameObject gameObject6 = GameObject.Find("Logo");
                        if (gameObject6 != null)
                        {
                            gameObject6.GetComponent<companies>().Check_Ads_Gdpr();
                        }
                    }
                    break;
                case "already_done":
                    GameObject gameObject7 = GameObject.Find("Game");
                    if (gameObject7 != null)
                    {
                        gameObject7.GetComponent<app_1_tests>().AlreadyDoneGontinue();
                    }
                    break;
                case "tests_exit":
                    GameObject gameObject8 = GameObject.Find("testing_card");
                    if (gameObject8 != null)
                    {
                        gameObject8.GetComponent<app_2_testing>().ClickExitChooseLeave();
                    }
                    break;
            }
        }
		UnityEngine.Object.Destroy(base.gameObject);
	}

	/// <summary>
	/// Direction codes come from Update: 1 up, 2 down, 3 left, 4 right, 10 confirm key, 11 Escape.
	/// </summary>
	private void myTouchJoystick (int direction)
	{
		bool act = true;
		// In pointer mode confirm is ignored, Escape cancels, and any stick move only switches
		// back to gamepad mode and highlights the default without moving the highlight.
		if (globals.GL_INPUT != 0)
		{
			if (direction == 10)
			{
				act = false;
			}
			else
			{
				if (direction == 11)
				{
					this.Touch_ClickBack ();
					act = false;
				}
				else
				{
					this.Activated_Joystick ();
					act = false;
				}
			}
		}
		if (act)
		{
			// With a Yes popup, both the confirm key and Escape call ClickBack, so the cancel
			// branch of ClickBackLeave runs; Touch_ClickOk still reaches ClickOk.
			if (this.popupButtons == popup.enumPopupButtons.Yes)
			{
				if (globals.joystickno == 1)
				{
					if (!(direction == 1 || direction == 2 || direction == 3 || direction == 4))
					{
						if (direction == 10)
						{
							this.ClickBack ();
						}
						else
						{
							if (direction == 11)
							{
								this.ClickBack ();
							}
						}
					}
				}
			}
			else
			{
				if (this.popupButtons == popup.enumPopupButtons.Yes_No)
				{
					// With Yes focused, left moves the highlight to No, confirm calls ClickOk and
					// Escape calls ClickBack; vertical and right are ignored.
					if (globals.joystickno == 2)
					{
						if (!(direction == 1 || direction == 2))
						{
							if (direction == 3)
							{
								this.SetButton (3);
							}
							else
							{
								if (direction != 4)
								{
									if (direction == 10)
									{
										this.ClickOk ();
									}
									else
									{
										if (direction == 11)
										{
											this.ClickBack ();
										}
									}
								}
							}
						}
					}
					else
					{
						// With No focused, right returns to Yes, and both confirm and Escape call
						// ClickBack.
						if (globals.joystickno == 3)
						{
							if (!(direction == 1 || direction == 2 || direction == 3))
							{
								if (direction == 4)
								{
									this.SetButton (2);
								}
								else
								{
									if (direction == 10)
									{
										this.ClickBack ();
									}
									else
									{
										if (direction == 11)
										{
											this.ClickBack ();
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	private void Update ()
	{
		// Polls only while a dialogue is open and no animation runs; dialogue_open is a global, so
		// other dialogues can keep it above 0.
		if (globals.dialogue_open > 0 && !this.movingnow)
		{
			float realtimeSinceStartup = Time.realtimeSinceStartup;
			// Vertical wins over horizontal when both pass the 0.1 dead zone, and each accepted
			// move starts a new 0.3 s wait; for example a press at 5.00 s blocks axis input until
			// 5.30 s.
			if (realtimeSinceStartup > this.waituntil)
			{
				float axis = Input.GetAxis ("Vertical");
				float axis2 = Input.GetAxis ("Horizontal");
				if (axis > 0.1f)
				{
					this.myTouchJoystick (1);
					this.waituntil = realtimeSinceStartup + this.AXIS_FREEZE_DELAY;
				}
				else
				{
					if (axis < -0.1f)
					{
						this.myTouchJoystick (2);
						this.waituntil = realtimeSinceStartup + this.AXIS_FREEZE_DELAY;
					}
					else
					{
						if (axis2 > 0.1f)
						{
							this.myTouchJoystick (4);
							this.waituntil = realtimeSinceStartup + this.AXIS_FREEZE_DELAY;
						}
						else
						{
							if (axis2 < -0.1f)
							{
								this.myTouchJoystick (3);
								this.waituntil = realtimeSinceStartup + this.AXIS_FREEZE_DELAY;
							}
						}
					}
				}
			}
			// Keys are checked every frame regardless of the axis wait; GetKeyDown fires once per
			// press, and Return or the first joystick button take priority over Escape.
			if (Input.GetKeyDown (KeyCode.Return) || Input.GetKeyDown (KeyCode.JoystickButton0))
			{
				this.myTouchJoystick (10);
			}
			else
			{
				if (Input.GetKeyDown (KeyCode.Escape))
				{
					this.myTouchJoystick (11);
				}
			}
		}
	}
}
