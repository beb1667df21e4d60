/*
 * Shows a modal birth-date picker (day, month, year) for the profile chosen by
 * globals.user_selected, and edits that profile's entries in the shared globals.user_birthDay,
 * user_birthMonth and user_birthYear arrays in place. Awake fills the three text fields from those
 * arrays, and Start fades the dialog in. Only when the fade-in finishes does movingnow drop to
 * false and input get accepted. Touch buttons, joystick axes and the Enter or Escape keys all step
 * the same values. Closing runs ClickExitDatePicker, then ClickExitDatePicker2 and then
 * ClickExitDatePicker3, which hands control back to the caller chosen by dateid and destroys the
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class finddate : MonoBehaviour {

	/// <summary>
	/// Faded from its starting alpha to 1 on open and to 0 on close; Update only reads input while
	/// alpha is exactly 1.0f, so input stays off until the fade-in tween has finished.
	/// </summary>
	public CanvasGroup cgroup;
	/// <summary>
	/// Scaled in Awake according to globals.GL_GUISIZE; other sizes keep the scale set on the
	/// object.
	/// </summary>
	public RectTransform thebox;
	public app_0_main Capp_0_main;

	/// <summary>
	/// Dimming backdrop behind the dialog; its colour is tweened to a partly transparent black on
	/// open and to fully transparent on close.
	/// </summary>
	public Image black_back;
	public Image plus1;
	public Image plus2;
	public Image plus3;
	public Image minus1;
	public Image minus2;
	public Image minus3;
	/// <summary>
	/// The suffixes 1, 2 and 3 mean the day, month and year columns in every group of fields below,
	/// matching text1 to text3.
	/// </summary>
	public Image white1;
	public Image white2;
	public Image white3;
	public TextMeshProUGUI text1;
	public TextMeshProUGUI text2;
	public TextMeshProUGUI text3;
	
	public Image ok_button;

	/// <summary>
	/// clr_* colours tint the plus, minus and OK images; wht_* colours tint the white boxes behind
	/// the texts when a column has joystick focus.
	/// </summary>
	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;
	public Color wht_normal;
	public Color wht_selected;
	
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;
	
	/// <summary>
	/// Set by whoever creates the dialog; ClickExitDatePicker3 compares it with "test" and
	/// "karteles" to decide which dialog and joystick state to restore.
	/// </summary>
	public string dateid = string.Empty;

	/// <summary>
	/// True while a fade is running or a close is pending; the Touch_* handlers and Update ignore
	/// input while it is set.
	/// </summary>
	private bool movingnow;
	/// <summary>
	/// Seconds the vertical axis has been held up (butup) or down (butdown) since the last step;
	/// MovingDatesNow compares them with a threshold, and SetButton resets both.
	/// </summary>
	private float butup;
	private float butdown;
	/// <summary>
	/// Vertical axis value, refreshed by Update only while a date column (joystickno 2 to 4) has
	/// focus.
	/// </summary>
	private float UpDownAxisValue;
	private float UpDownAxisValue2;
	/// <summary>
	/// Realtime timestamp before which Update ignores further axis navigation, so that one push
	/// moves focus only once.
	/// </summary>
	private float waituntil;
	/// <summary>
	/// Debounce in seconds between focus moves: a held stick moves focus at most about three times
	/// a second.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f;

	// a method without parameters and without a return value:
	private delegate void DelayedMethod();

	// IEnumerator as an accessory method:
	private IEnumerator WaitAndDo(float time, DelayedMethod method) {
		
		// wait the given time before doing anything in the rest 
		// of the method:
		yield return new WaitForSeconds(time);

		// Runs after the wait; WaitForSeconds counts scaled time, so a timeScale of 0 would keep
		// this from running.
		method();
	}
	

	/// <summary>
	/// Switches from joystick mode (GL_INPUT 0) to GL_INPUT 2 on the first pointer or touch action,
	/// clearing all joystick highlights through SetButton(0). Android TV stays in joystick mode,
	/// and if GL_INPUT is already nonzero nothing happens.
	/// </summary>
	public void Event_LoseJoystick() {
		if( globals.GL_INPUT == 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 2;
			SetButton(0);
			if (globals.sound_mute == 0) { sound_click.Play(); }
		}

	}

	/// <summary>
	/// Hover colours only; the click handlers below just play a sound and show the pressed colour,
	/// while the value itself is changed by the Touch_* methods.
	/// </summary>
	public void Event_Ok_Enter() {
		Event_LoseJoystick();
		ok_button.color = clr_selected;
	}
	
	public void Event_Ok_Exit() {
		ok_button.color = clr_normal;
	}
	
	public void Event_Ok_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		ok_button.color = clr_pressed;
	}
	
	//---
	
	public void Event_DayPlus_Enter() {
		Event_LoseJoystick();
		plus1.color = clr_selected;
	}
	
	public void Event_DayPlus_Exit() {
		plus1.color = clr_normal;
	}
	
	public void Event_DayPlus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		plus1.color = clr_pressed;
	}
	
	public void Event_DayMinus_Enter() {
		Event_LoseJoystick();
		minus1.color = clr_selected;
	}
	
	public void Event_DayMinus_Exit() {
		minus1.color = clr_normal;
	}
	
	public void Event_DayMinus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		minus1.color = clr_pressed;
	}
	
	//---
	
	public void Event_MonthPlus_Enter() {
		Event_LoseJoystick();
		plus2.color = clr_selected;
	}
	
	public void Event_MonthPlus_Exit() {
		plus2.color = clr_normal;
	}
	
	public void Event_MonthPlus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		plus2.color = clr_pressed;
	}
	
	public void Event_MonthMinus_Enter() {
		Event_LoseJoystick();
		minus2.color = clr_selected;
	}
	
	public void Event_MonthMinus_Exit() {
		minus2.color = clr_normal;
	}
	
	public void Event_MonthMinus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		minus2.color = clr_pressed;
	}
	
	//---
	
	public void Event_YearPlus_Enter() {
		Event_LoseJoystick();
		plus3.color = clr_selected;
	}
	
	public void Event_YearPlus_Exit() {
		plus3.color = clr_normal;
	}
	
	public void Event_YearPlus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		plus3.color = clr_pressed;
	}
	
	public void Event_YearMinus_Enter() {
		Event_LoseJoystick();
		minus3.color = clr_selected;
	}
	
	public void Event_YearMinus_Exit() {
		minus3.color = clr_normal;
	}
	
	public void Event_YearMinus_click() {
		if (globals.sound_mute == 0) { sound_click.Play(); }
		minus3.color = clr_pressed;
	}
	
	//---
	
	public void Activated_Touch()
	{
		// Touch input takes the same path as pointer hover: leave joystick mode if it is active.
		Event_LoseJoystick();
	}
	
	/// <summary>
	/// This is the reverse switch, from mouse or touch back to joystick, with the focus on OK.
	/// </summary>
	void Activated_Joystick()
	{
		// Puts focus on OK (joystickno 1) and plays the select sound; does nothing when already in
		// joystick mode or on Android TV.
		if( globals.GL_INPUT != 0 && globals.is_android_tv == 0)
		{
			globals.GL_INPUT = 0;
			SetButton(1);
		}
	}
	
	/// <summary>
	/// Formats a day as two digits, so 7 becomes "07". Zero also shows as "01", and anything
	/// outside 0 to 31 returns an empty string.
	/// </summary>
	string return_datepicker_day( int day )
	{
		string my_retval = string.Empty;
		
		if (day == 0)
		{	my_retval = "01"; }
		else if (day == 1 )
		{	my_retval = "01"; }
		else if (day == 2 )
		{	my_retval = "02"; }
		else if (day == 3 )
		{	my_retval = "03"; }
		else if (day == 4 )
		{	my_retval = "04"; }
		else if (day == 5 )
		{	my_retval = "05"; }
		else if (day == 6 )
		{	my_retval = "06"; }
		else if (day == 7 )
		{	my_retval = "07"; }
		else if (day == 8 )
		{	my_retval = "08"; }
		else if (day == 9 )
		{	my_retval = "09"; }
		else if (day == 10 )
		{	my_retval = "10"; }
		else if (day == 11 )
		{	my_retval = "11"; }
		else if (day == 12 )
		{	my_retval = "12"; }
		else if (day == 13 )
		{	my_retval = "13"; }
		else if (day == 14 )
		{	my_retval = "14"; }
		else if (day == 15 )
		{	my_retval = "15"; }
		else if (day == 16 )
		{	my_retval = "16"; }
		else if (day == 17 )
		{	my_retval = "17"; }
		else if (day == 18 )
		{	my_retval = "18"; }
		else if (day == 19 )
		{	my_retval = "19"; }
		else if (day == 20 )
		{	my_retval = "20"; }
		else if (day == 21 )
		{	my_retval = "21"; }
		else if (day == 22 )
		{	my_retval = "22"; }
		else if (day == 23 )
		{	my_retval = "23"; }
		else if (day == 24 )
		{	my_retval = "24"; }
		else if (day == 25 )
		{	my_retval = "25"; }
		else if (day == 26 )
		{	my_retval = "26"; }
		else if (day == 27 )
		{	my_retval = "27"; }
		else if (day == 28 )
		{	my_retval = "28"; }
		else if (day == 29 )
		{	my_retval = "29"; }
		else if (day == 30 )
		{	my_retval = "30"; }
		else if (day == 31 )
		{	my_retval = "31"; }

		return my_retval;
	}
	
	string return_datepicker_month( int month )
	{
		string my_retval = string.Empty;
		
		// Both 0 and 1 give "Jan", because the second check's else-if chain leaves the value set
		// here untouched for 0. Values outside 0 to 12 return an empty string.
		if (month == 0)
		{	my_retval = "Jan"; }
		if (month == 1)
		{	my_retval = "Jan"; }
		else if (month == 2)
		{	my_retval = "Feb"; }
		else if (month == 3)
		{	my_retval = "Mar"; }
		else if (month == 4)
		{	my_retval = "Apr"; }
		else if (month == 5)
		{	my_retval = "May"; }
		else if (month == 6)
		{	my_retval = "Jun"; }
		else if (month == 7)
		{	my_retval = "Jul"; }
		else if (month == 8)
		{	my_retval = "Aug"; }
		else if (month == 9)
		{	my_retval = "Sep"; }
		else if (month == 10)
		{	my_retval = "Oct"; }
		else if (month == 11)
		{	my_retval = "Nov"; }
		else if (month == 12)
		{	my_retval = "Dec"; }
		
		return my_retval;
	}
	
	string return_datepicker_year( int year )
	{
		string my_retval = string.Empty;
		
		// A year below 1920 is displayed as 1980 and logged, but the stored value is not changed
		// here.
		if (year < 1920)
		{
			year = 1980;
			Debug.Log("finddate birthdate blank");
		}

		my_retval = year.ToString();

		return my_retval;
	}
	
	// Use this for initialization
	void Awake () {
		// Blocks input until the fade-in started in Start completes and SelectInitArea clears this
		// flag.
		movingnow = true;

		// Update only processes input while dialogue_open is 2; ClickExitDatePicker3 sets it back.
		globals.dialogue_open = 2;
		
		// Only profiles 0 to 4 are handled; for any other user_selected the texts keep whatever
		// they had on the object.
		if ( globals.user_selected == 0 )
		{
			// Unlike return_datepicker_year, this writes 1980 back to the stored year, so a year
			// of 0 becomes 1980 before any stepping starts.
			if (globals.user_birthYear[0] < 1920)
			{
				globals.user_birthYear[0] = 1980;
			}
			text1.text = return_datepicker_day( globals.user_birthDay[ 0 ] );
			text2.text = return_datepicker_month( globals.user_birthMonth[ 0 ] );
			text3.text = return_datepicker_year( globals.user_birthYear[ 0 ] );
		}
		else if ( globals.user_selected == 1 )
		{
			if (globals.user_birthYear[1] < 1920)
			{
				globals.user_birthYear[1] = 1980;
			}
			text1.text = return_datepicker_day( globals.user_birthDay[ 1 ] );
			text2.text = return_datepicker_month( globals.user_birthMonth[ 1 ] );
			text3.text = return_datepicker_year( globals.user_birthYear[ 1 ] );
		}
		else if ( globals.user_selected == 2 )
		{
			if (globals.user_birthYear[2] < 1920)
			{
				globals.user_birthYear[2] = 1980;
			}
			text1.text = return_datepicker_day( globals.user_birthDay[ 2 ] );
			text2.text = return_datepicker_month( globals.user_birthMonth[ 2 ] );
			text3.text = return_datepicker_year( globals.user_birthYear[ 2 ] );
		}
		else if ( globals.user_selected == 3 )
		{
			if (globals.user_birthYear[3] < 1920)
			{
				globals.user_birthYear[3] = 1980;
			}
			text1.text = return_datepicker_day( globals.user_birthDay[ 3 ] );
			text2.text = return_datepicker_month( globals.user_birthMonth[ 3 ] );
			text3.text = return_datepicker_year( globals.user_birthYear[ 3 ] );
		}
		else if ( globals.user_selected == 4 )
		{
			if (globals.user_birthYear[4] < 1920)
			{
				globals.user_birthYear[4] = 1980;
			}
			text1.text = return_datepicker_day( globals.user_birthDay[ 4 ] );
			text2.text = return_datepicker_month( globals.user_birthMonth[ 4 ] );
			text3.text = return_datepicker_year( globals.user_birthYear[ 4 ] );
		}

		
		// GUI size 1 shrinks the box to 75% and size 2 to 90%; any other size leaves it at its
		// authored scale.
		if( globals.GL_GUISIZE == 1 )
		{
			thebox.localScale = new Vector3( 0.75f, 0.75f, 1f );
		}
		else if( globals.GL_GUISIZE == 2 )
		{
			thebox.localScale = new Vector3( 0.9f, 0.9f, 1f );
		}
	}
	
	// Use this for initialization
	void Start () {
		
		// Fades the backdrop and the canvas group in parallel over 0.2 s; only the canvas-group
		// tween has the completion callback that enables input.
		if (globals.sound_mute == 0) { sound_ok.Play(); }

		LeanTween.value( black_back.gameObject, black_back.color, new Color(0, 0, 0, 0.7843f), 0.2f).setOnUpdate( (Color val) =>
		{
			black_back.color = val;
			
		}).setEase(LeanTweenType.easeInOutSine);
		
		// Tweens from the current alpha rather than from 0, so the duration is fixed however
		// transparent the group starts.
		LeanTween.value( gameObject, cgroup.alpha, 1.0f, 0.2f).setOnUpdate( (float val) =>
		                                                              {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete( SelectInitArea );
	
	}
	
	/// <summary>
	/// Called when the fade-in completes. In joystick mode it starts focus on OK; in pointer mode
	/// nothing is highlighted. Clearing movingnow then enables input.
	/// </summary>
	void SelectInitArea()
	{
		if ( globals.GL_INPUT == 0 )
		{
			SetButton(1);
		}
		
		movingnow = false;
	}
	
	/// <summary>
	/// Entry point for the OK button and for Escape when not in joystick mode. On Android TV it
	/// highlights OK instead of leaving joystick mode. Ignored during fades.
	/// </summary>
	public void Touch_ClickExitDatePicker() {
		if ( movingnow == false )
		{
			if( globals.is_android_tv == 1) {
				SetButton(1);
				ClickExitDatePicker();
			} else {
				Activated_Touch();
				ClickExitDatePicker();
			}
		}
	}
	
	public void ClickExitDatePicker() {
		
		// Set before the 0.1 s pause so that no other input is handled between the press and the
		// destroy at the end of the close sequence.
		movingnow = true;
	
		if (globals.sound_mute == 0) { sound_ok.Play(); }
		ok_button.color = clr_pressed;

		// Short delay so the pressed colour on OK is visible before the fade-out starts.
		StartCoroutine(WaitAndDo(0.1f,ClickExitDatePicker2));
	}
	
	public void Touch_Plus1()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			plus1.color = clr_selected;		
			// Day steps 1 to 31 whatever the month; 31 wraps to 1, and any value of 31 or more
			// also becomes 1.
			if ( globals.user_birthDay[ globals.user_selected ] < 31 )
			{	globals.user_birthDay[ globals.user_selected ]++;  }
			else if ( globals.user_birthDay[ globals.user_selected ] >= 31 )
			{	globals.user_birthDay[ globals.user_selected ] = 1; }
			text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );	
		}
	}
	
	public void Touch_Plus2()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			plus2.color = clr_selected;					
			// Month steps 1 to 12; 12, or anything above it, wraps to 1.
			if ( globals.user_birthMonth[ globals.user_selected ] < 12 )
			{	globals.user_birthMonth[ globals.user_selected ]++;  }
			else if ( globals.user_birthMonth[ globals.user_selected ] >= 12 )
			{	globals.user_birthMonth[ globals.user_selected ] = 1;  }
			text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );	
		}
	}
	
	public void Touch_Plus3()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			plus3.color = clr_selected;					
			// No wrap for years: stepping happens while the year is at most 2030, so 2030 becomes
			// 2031 and then stops. The click plays only when the year actually changes.
			if( globals.user_birthYear[ globals.user_selected ] <= 2030 )
			{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]++;
				text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );	}
		}
	}
	
	public void Touch_Minus1()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			minus1.color = clr_selected;		
			// Day 1, or anything below it such as 0, wraps to 31.
			if ( globals.user_birthDay[ globals.user_selected ] > 1 )
			{	globals.user_birthDay[ globals.user_selected ]--;  }
			else if ( globals.user_birthDay[ globals.user_selected ] <= 1 )
			{	globals.user_birthDay[ globals.user_selected ] = 31; }
			text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );	
		}
	}
	
	public void Touch_Minus2()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			minus2.color = clr_selected;					
			// Month 1, or anything below it, wraps to 12.
			if ( globals.user_birthMonth[ globals.user_selected ] > 1 )
			{	globals.user_birthMonth[ globals.user_selected ]--;  }
			else if ( globals.user_birthMonth[ globals.user_selected ] <= 1 )
			{	globals.user_birthMonth[ globals.user_selected ] = 12; }
			text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );	
		}
	}
	
	public void Touch_Minus3()
	{
		if ( movingnow == false )
		{
			Activated_Touch();
			minus3.color = clr_selected;					
			// Years step down only while above 1920, so 1921 becomes 1920 and stops there.
			if( globals.user_birthYear[ globals.user_selected ] > 1920 )
			{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]--;
				text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );	}
		}
	}
	
	/// <summary>
	/// Second close stage: restores the OK colour and fades the backdrop and the group out over 0.2
	/// s, then calls ClickExitDatePicker3 when the group reaches 0.
	/// </summary>
	public void ClickExitDatePicker2() {
		
		ok_button.color = clr_normal;
		
		LeanTween.value( black_back.gameObject, black_back.color, new Color(0, 0, 0, 0f), 0.2f).setOnUpdate( (Color val) =>
		{
			black_back.color = val;
			
		}).setEase(LeanTweenType.easeInOutSine);

		
		LeanTween.value( gameObject, cgroup.alpha, 0.0f, 0.2f).setOnUpdate( (float val) =>
		                                                              {
			cgroup.alpha = val;
		}).setEase(LeanTweenType.easeInOutSine).setOnComplete( ClickExitDatePicker3 );
	}


	public void ClickExitDatePicker3() {
		
		// Clears the flag before the globals are restored; the object is destroyed at the end of
		// this method in any case.
		movingnow = false;

		// "test" returns to no dialog and no joystick focus. For any dateid other than the two
		// checked here, dialogue_open and joystickno are left as they are.
		if ( dateid == "test" )
		{
			globals.dialogue_open = 0;
			globals.joystickno = 0;
		}
		else if ( dateid == "karteles" )
		{
			// Returns to the karteles dialog with its date focus restored, then asks its component
			// to refresh the birthday display from the globals edited here. If no object named
			// "Karteles" exists, the refresh is skipped.
			globals.dialogue_open = (int)enumDialogue.karteles;
			globals.joystickno = (int)enumJoystick.TheDates;
			GameObject karteles = GameObject.Find ("Karteles");	
			if( karteles != null)
			{
				karteles.GetComponent<karteles>().UpdateBirthdayInput();
			}
		}
			
		// Destroys only this dialog object; pending tweens and coroutines were all finished before
		// this point.
		Destroy(gameObject);

	}


	/// <summary>
	/// Called every frame. While the vertical axis is held on a focused date column, it steps that
	/// column repeatedly at a rate set by how far the stick is pushed.
	/// </summary>
	void MovingDatesNow()
	{
		// Only one direction is handled per frame, so the first axis takes priority over
		// UpDownAxisValue2.
		if ( UpDownAxisValue > 0.0f )
		{
			butup += Time.deltaTime * 1.0f;
			// Repeat threshold is 1.1 minus the deflection: a full push (1.0) steps about every
			// 0.1 s, a half push (0.5) about every 0.6 s, and a light push of 0.2 about every 0.9
			// s.
			if ( butup > 1.1f-UpDownAxisValue )
			{
				if ( globals.joystickno == 2 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					// joystickno 2, 3 and 4 mean the day, month and year columns; the stepping and
					// wrap rules match the Touch_* methods.
					if ( globals.user_birthDay[ globals.user_selected ] < 31 )
					{	globals.user_birthDay[ globals.user_selected ]+=1;  }
					else if ( globals.user_birthDay[ globals.user_selected ] >= 31 )
					{	globals.user_birthDay[ globals.user_selected ] = 1; }
					text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 3 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthMonth[ globals.user_selected ] < 12 )
					{	globals.user_birthMonth[ globals.user_selected ]+=1;  }
					else if ( globals.user_birthMonth[ globals.user_selected ] >= 12 )
					{	globals.user_birthMonth[ globals.user_selected ] = 1;  }
					text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 4 )
				{
					if( globals.user_birthYear[ globals.user_selected ] <= 2030 )
					{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]+=1;
						text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );  }
				}
				// Reset after each step so that the next step waits a full threshold again.
				butup=0f;
			}
		}
		
		else if ( UpDownAxisValue < 0.0f )
		{
			// For a negative axis the threshold is 1.1 plus the (negative) value, so a value of
			// -1.0 again gives 0.1 s.
			butdown += Time.deltaTime * 1.0f;
			if ( butdown > 1.1f+UpDownAxisValue )
			{
				if ( globals.joystickno == 2 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthDay[ globals.user_selected ] > 1 )
					{	globals.user_birthDay[ globals.user_selected ]-=1;  }
					else if ( globals.user_birthDay[ globals.user_selected ] <= 1 )
					{	globals.user_birthDay[ globals.user_selected ] = 31; }
					text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 3 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthMonth[ globals.user_selected ] > 1 )
					{	globals.user_birthMonth[ globals.user_selected ]-=1;  }
					else if ( globals.user_birthMonth[ globals.user_selected ] <= 1 )
					{	globals.user_birthMonth[ globals.user_selected ] = 12; }
					text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 4 )
				{
					if( globals.user_birthYear[ globals.user_selected ] > 1920 )
					{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]-=1;
						text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );  }
				}
				butdown=0f;
			}
		}
		
		
		else if (UpDownAxisValue2 > 0.0f)
		{
			// Same stepping as above, driven by UpDownAxisValue2 instead, and reached only when
			// the first axis value is exactly 0.
			butup += Time.deltaTime * 1.0f;
			if ( butup > 1.1f-UpDownAxisValue2 )
			{
				if ( globals.joystickno == 2 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthDay[ globals.user_selected ] < 31 )
					{	globals.user_birthDay[ globals.user_selected ]+=1;  }
					else if ( globals.user_birthDay[ globals.user_selected ] >= 31 )
					{	globals.user_birthDay[ globals.user_selected ] = 1; }
					text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 3 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthMonth[ globals.user_selected ] < 12 )
					{	globals.user_birthMonth[ globals.user_selected ]+=1;  }
					else if ( globals.user_birthMonth[ globals.user_selected ] >= 12 )
					{	globals.user_birthMonth[ globals.user_selected ] = 1;  }
					text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 4 )
				{
					if( globals.user_birthYear[ globals.user_selected ] <= 2030 )
					{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]+=1;
						text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );  }
				}
				butup=0f;
			}
		}
		
		else if ( UpDownAxisValue2 < 0.0f )
		{
			butdown += Time.deltaTime * 1.0f;
			if ( butdown > 1.1f+UpDownAxisValue2 )
			{
				if ( globals.joystickno == 2 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthDay[ globals.user_selected ] > 1 )
					{	globals.user_birthDay[ globals.user_selected ]-=1;  }
					else if ( globals.user_birthDay[ globals.user_selected ] <= 1 )
					{	globals.user_birthDay[ globals.user_selected ] = 31; }
					text1.text = return_datepicker_day( globals.user_birthDay[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 3 )
				{
					if (globals.sound_mute == 0) { sound_click.Play(); }
					if ( globals.user_birthMonth[ globals.user_selected ] > 1 )
					{	globals.user_birthMonth[ globals.user_selected ]-=1;  }
					else if ( globals.user_birthMonth[ globals.user_selected ] <= 1 )
					{	globals.user_birthMonth[ globals.user_selected ] = 12; }
					text2.text = return_datepicker_month( globals.user_birthMonth[ globals.user_selected ] );
				}
				else if ( globals.joystickno == 4 )
				{
					if( globals.user_birthYear[ globals.user_selected ] > 1920 )
					{	if (globals.sound_mute == 0) {sound_click.Play(); } globals.user_birthYear[ globals.user_selected ]-=1;
						text3.text = return_datepicker_year( globals.user_birthYear[ globals.user_selected ] );  }
				}
				butdown=0f;
			}
		}
		
	}
	
	
	/// <summary>
	/// Sets the highlight for a focus index (0 none, 1 OK, 2 day, 3 month, 4 year) and stores it in
	/// globals.joystickno, which Update, MovingDatesNow and myTouchJoystick all read. Values
	/// outside 0 to 4 change nothing.
	/// </summary>
	void SetButton(int which) {
		
		if  ( which == 0 )
		{
			// Resetting the hold timers means a stick held while focus moves does not trigger an
			// immediate step on the new column.
			butup =0f;
			butdown =0f;
			ok_button.color = clr_normal;
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			// Index 0 is the pointer-mode state and is the only case that plays no select sound.
			globals.joystickno = 0;
		}
		else if  ( which == 1 )
		{
			butup =0f;
			butdown =0f;
			if (globals.sound_mute == 0) { sound_select.Play(); }
			ok_button.color = clr_selected;
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			globals.joystickno = 1;
		}
		else if  ( which == 2 )
		{
			butup =0f;
			butdown =0f;
			if (globals.sound_mute == 0) { sound_select.Play(); }
			ok_button.color = clr_normal;
			// Focus on a column tints both its plus and minus images, its white box and its text
			// red.
			plus1.color = clr_selected;
			minus1.color = clr_selected;
			white1.color = wht_selected;
			text1.color = Color.red;
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			globals.joystickno = 2;
		}
		else if  ( which == 3 )
		{
			butup =0f;
			butdown =0f;
			if (globals.sound_mute == 0) { sound_select.Play(); }
			ok_button.color = clr_normal;
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			plus2.color = clr_selected;
			minus2.color = clr_selected;
			white2.color = wht_selected;
			text2.color = Color.red;
			plus3.color = clr_normal;
			minus3.color = clr_normal;
			white3.color = wht_normal;
			text3.color = Color.black;
			globals.joystickno = 3;
		}
		else if  ( which == 4 )
		{
			butup =0f;
			butdown =0f;
			if (globals.sound_mute == 0) { sound_select.Play(); }
			ok_button.color = clr_normal;
			plus1.color = clr_normal;
			minus1.color = clr_normal;
			white1.color = wht_normal;
			text1.color = Color.black;
			plus2.color = clr_normal;
			minus2.color = clr_normal;
			white2.color = wht_normal;
			text2.color = Color.black;
			plus3.color = clr_selected;
			minus3.color = clr_selected;
			white3.color = wht_selected;
			text3.color = Color.red;
			globals.joystickno = 4;
		}
	}
	
	/// <summary>
	/// Takes direction codes 1 to 4 (named down, up, left, right in the branch comments below), 10
	/// for Enter and 11 for Escape.
	/// </summary>
	void myTouchJoystick( int direction )
	{
		bool fromjoystick = true;

		// When not in joystick mode, the first key or axis input only switches to joystick mode
		// with focus on OK, except Escape, which closes the dialog straight away.
		if( globals.GL_INPUT != 0 )
		{
			if( direction == 11 )
			{
				Touch_ClickExitDatePicker();
				fromjoystick = false;
			}
			else 
			{
				Activated_Joystick();
				fromjoystick = false;
			}
		}

		if( fromjoystick )
		{
			// Focus order on left and right is OK, day, month, year, OK: from OK, left goes to day
			// and right to year. On OK, code 1 moves focus to the month column.
			if ( globals.joystickno == 1 )
			{
				if( direction == 1 )
				{	SetButton(3); } // down
				else if( direction == 2 )
				{	} //up
				else if( direction == 3 )
				{	SetButton(2); } // left
				else if( direction == 4 )
				{	SetButton(4); } // right
				else if( direction == 10 )
				{	ClickExitDatePicker(); } // fire button
				else if( direction == 11 )
				{	ClickExitDatePicker(); } 
			}
			else if ( globals.joystickno == 2 )
			{
				// On a column, up and down do nothing here because MovingDatesNow steps the value;
				// Enter and Escape only return focus to OK.
				if( direction == 1 )
				{	 } // down
				else if( direction == 2 )
				{	} //up
				else if( direction == 3 )
				{	SetButton(1); } // left
				else if( direction == 4 )
				{	SetButton(3); } // right
				else if( direction == 10 )
				{	SetButton(1); } // fire button
				else if( direction == 11 )
				{	SetButton(1); } 
			}
			else if ( globals.joystickno == 3 )
			{
				if( direction == 1 )
				{	 } // down
				else if( direction == 2 )
				{	} //up
				else if( direction == 3 )
				{	SetButton(2); } // left
				else if( direction == 4 )
				{	SetButton(4); } // right
				else if( direction == 10 )
				{	SetButton(1); } // fire button
				else if( direction == 11 )
				{	SetButton(1); } 
			}
			else if ( globals.joystickno == 4 )
			{
				if( direction == 1 )
				{	 } // down
				else if( direction == 2 )
				{	} //up
				else if( direction == 3 )
				{	SetButton(3); } // left
				else if( direction == 4 )
				{	SetButton(1); } // right
				else if( direction == 10 )
				{	SetButton(1); } // fire button
				else if( direction == 11 )
				{	SetButton(1); } 
			}
		}
	}

	/// <summary>
	/// Input runs only while this dialog owns dialogue_open (value 2), no fade is running and the
	/// group is fully visible. MovingDatesNow still runs every frame, acting on the last stored
	/// axis value.
	/// </summary>
	void Update () {
		
		if ( globals.dialogue_open == 2 )
		{
			if ( movingnow == false && cgroup.alpha == 1.0f )
			{
				if ( globals.joystickno >= 2 )
				{
					UpDownAxisValue = Input.GetAxis("Vertical"); 
				}


				// Uses real time, so the navigation debounce still works when timeScale is 0.
				float stamp = Time.realtimeSinceStartup;
				if( stamp > waituntil ) 
				{
					float direction1 = Input.GetAxis("Vertical"); 
					float direction2 = Input.GetAxis("Horizontal");	
					
					// joystick
					if ( direction1 > 0.1f )
					{	//up

						// A positive vertical axis is turned into code 1 only while OK has focus,
						// which moves focus to the month column. On a column, vertical input is
						// left to MovingDatesNow, and the debounce is still armed.
						if ( globals.joystickno == 1) { myTouchJoystick( 1 ); }
	
						waituntil = stamp + AXIS_FREEZE_DELAY;
					}	
					else if ( direction1 < -0.1f )
					{	//down
						// Negative vertical input only arms the debounce; it does not move focus.
						waituntil = stamp + AXIS_FREEZE_DELAY;	
					}	
					else if ( direction2 > 0.1f )
					{	//right
						// The 0.1 dead zone keeps stick drift from moving focus; the vertical axis
						// is tested first, so a diagonal push acts only on its vertical part.
						myTouchJoystick(4);
						waituntil = stamp + AXIS_FREEZE_DELAY;
					}	
					else if ( direction2 < -0.1f )
					{	//left
						myTouchJoystick(3);
						waituntil = stamp + AXIS_FREEZE_DELAY;
					}
				}
				
				// fire button
				if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
				{ 
					// Enter and Escape are read on the key-down frame, so they are not subject to
					// the axis debounce.
					myTouchJoystick(10);
				}			
				// escape button
				else if (Input.GetKeyDown(KeyCode.Escape))
				{ 
					myTouchJoystick(11);
				}
			}
		}
			
		// Runs outside the input checks above; a value change needs a date column to have focus.
		MovingDatesNow();


	} // end of update
	
	// end of class
}
