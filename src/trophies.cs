/*
 * Runs the achievements popup. AppearTrophies reads 16 pipe-separated flags from
 * globals.SV_ACHIEVEMENTS, shows a completion percent in the title, lights earned entries and
 * tweens the panel in. It coordinates with app_0_main and other screens only through shared
 * globals: dialogue_open marks a dialog as open, GL_INPUT holds the input mode, joystickno picks
 * who answers the stick, and sound_mute gates every sound. Closing runs ClickHideTrophies, a 0.1 s
 * pause, the ClickHideTrophies2 fade-out, then Hide3, while movingnow blocks input during each
 * tween.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Lean.Transition;
using Lean.Transition.Method;
using TMPro;

public class trophies : MonoBehaviour {

	public CanvasGroup cgroup;
	public RectTransform thebox;
	public app_0_main Capp_0_main;
	/// <summary>
	/// This is the popup's only button, and its Image color shows clr_normal, clr_selected or
	/// clr_pressed depending on the input mode and on clicks.
	/// </summary>
	public GameObject button_yes;
	
	public Image black_back;

	/// <summary>
	/// iconN and textN show the flag at index N-1 of SV_ACHIEVEMENTS.
	/// </summary>
	public Image icon1;
	public Image icon2;
	public Image icon3;
	public Image icon4;
	public Image icon5;
	public Image icon6;
	public Image icon7;
	public Image icon8;
	public Image icon9;
	public Image icon10;
	public Image icon11;
	public Image icon12;
	public Image icon13;
	public Image icon14;
	public Image icon15;
	public Image icon16;
	
	public languageSet title;
	public TextMeshProUGUI text1;
	public TextMeshProUGUI text2;
	public TextMeshProUGUI text3;
	public TextMeshProUGUI text4;
	public TextMeshProUGUI text5;
	public TextMeshProUGUI text6;
	public TextMeshProUGUI text7;
	public TextMeshProUGUI text8;
	public TextMeshProUGUI text9;
	public TextMeshProUGUI text10;
	public TextMeshProUGUI text11;
	public TextMeshProUGUI text12;
	public TextMeshProUGUI text13;
	public TextMeshProUGUI text14;
	public TextMeshProUGUI text15;
	public TextMeshProUGUI text16;

	public Color color_active;
	public Color color_icondeactive;
	public Color color_textdeactive;
	public Color clr_normal;
	public Color clr_selected;
	public Color clr_pressed;
	
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;
	
	
	/// <summary>
	/// Waits in scaled time, so a zero Time.timeScale holds the callback; the coroutine also stops
	/// if this object is deactivated first.
	/// </summary>
	private IEnumerator WaitAndDo(float time, DelayedMethod method) {
		yield return new WaitForSeconds(time);
		method();
	}

	/// <summary>
	/// True from the start of a show or hide until its last tween completes; Update and
	/// Touch_ClickHideTrophies ignore input meanwhile.
	/// </summary>
	private bool movingnow = false;
	/// <summary>
	/// After an axis direction fires, further axis reads are ignored for this many seconds,
	/// measured with realtimeSinceStartup so time scale has no effect.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f;
	private float waituntil = 0;

	private void Awake(){}

	private void Start(){}
	
	
	/// <summary>
	/// Switches from joystick mode 0 to mouse mode 1 when globals.device_has_mouse is 1, else to
	/// touch mode 2. It does nothing outside joystick mode, so the sound and the app_0_main call
	/// happen only on the switch.
	/// </summary>
	public void Event_LoseJoystick(){
		if (globals.GL_INPUT == 0){
			if (globals.device_has_mouse == 1){
				globals.GL_INPUT = 1;
			}else{
				globals.GL_INPUT = 2;
			}
			button_yes.GetComponent<Image>().color = clr_normal;
			if (globals.sound_mute == 0){sound_click.Play();}
			Capp_0_main.Event_LoseJoystickTrails();
		}
	}
	
	/// <summary>
	/// The switch comes first because Event_LoseJoystick resets the button to clr_normal; the
	/// highlight then overrides it.
	/// </summary>
	public void Event_Ok_Enter(){
		Event_LoseJoystick();
		button_yes.GetComponent<Image>().color = clr_selected;
	}
	
	public void Event_Ok_Exit(){
		button_yes.GetComponent<Image>().color = clr_normal;
	}
	
	public void Event_Ok_click(){
		if (globals.sound_mute == 0){sound_click.Play();}
		button_yes.GetComponent<Image>().color = clr_pressed;
	}
	
	public void Activated_Touch(){//when we touch an interface element like a checkbox or a slider we want the joystick to die
		Event_LoseJoystick();
	}
	
	/// <summary>
	/// Switches from mouse mode 1 or touch mode 2, so a stick move takes the joystick back.
	/// </summary>
	void Activated_Joystick(){
		// Acts only on the first stick input after mouse or touch use; joystickno 1 is the value
		// that myTouchJoystick needs before it routes confirm and cancel here.
		if (globals.GL_INPUT != 0){
			globals.GL_INPUT = 0;
			Capp_0_main.ActivateJoystick();
			button_yes.GetComponent<Image>().color = clr_selected;
			globals.joystickno = 1;
		}
	}




	//translations
	void UpdateEverything(){
		//update text
		int value1 = 0;
		int value2 = 0;
		int value3 = 0;

		int value4 = 0;
		int value5 = 0;
		int value6 = 0;
		int value7 = 0;
		int value8 = 0;

		int value9 = 0;
		int value10 = 0;
		int value11 = 0;

		int value12 = 0;
		int value13 = 0;
		int value14 = 0;
		int value15 = 0;
		int value16 = 0;

		// SV_ACHIEVEMENTS must hold at least 16 '|'-separated fields or an index throws; a field
		// that fails to parse counts as 0.
		string[] SVList = globals.SV_ACHIEVEMENTS.Split('|');
		int.TryParse(SVList[0], out value1);
		int.TryParse(SVList[1], out value2);
		int.TryParse(SVList[2], out value3);

		int.TryParse(SVList[3], out value4);
		int.TryParse(SVList[4], out value5);
		int.TryParse(SVList[5], out value6);
		int.TryParse(SVList[6], out value7);
		int.TryParse(SVList[7], out value8);

		int.TryParse(SVList[8], out value9);
		int.TryParse(SVList[9], out value10);
		int.TryParse(SVList[10], out value11);
		
		int.TryParse(SVList[11], out value12);
		int.TryParse(SVList[12], out value13);
		int.TryParse(SVList[13], out value14);
		int.TryParse(SVList[14], out value15);
		int.TryParse(SVList[15], out value16);

		// Integer division truncates, so 5 earned flags give 5 * 100 / 16 = 31 and all 16 give
		// 100. The clamps keep the result in 0..100 if fields hold other values.
		int tottrophies = value1 + value2 + value3 + value4 + value5 + value6 + value7 + value8 + value9 + value10 + value11 + value12 + value13 + value14 + value15 + value16;
		int completed = tottrophies * 100 / 16;
		if (completed < 0){completed = 0;}
		if (completed > 100){completed = 100;}
		title.code = "203" + "|" + "32※" + " ("+ completed.ToString() +"%)";
		title.SetText();

		// Only a value of exactly 1 lights an entry; entries without it keep whatever color they
		// already had, since nothing here resets them.
		if (value1 == 1){
			icon1.color = color_active;
			text1.color = Color.black;
		}

		if (value2 == 1){
			icon2.color = color_active;
			text2.color = Color.black;
		}
		if (value3 == 1){
			icon3.color = color_active;
			text3.color = Color.black;
		}
		if (value4 == 1){
			icon4.color = color_active;
			text4.color = Color.black;
		}
		if (value5 == 1){
			icon5.color = color_active;
			text5.color = Color.black;
		}
		if (value6 == 1){
			icon6.color = color_active;
			text6.color = Color.black;
		}
		if (value7 == 1){
			icon7.color = color_active;
			text7.color = Color.black;
		}
		if (value8 == 1){
			icon8.color = color_active;
			text8.color = Color.black;
		}
		if (value9 == 1){
			icon9.color = color_active;
			text9.color = Color.black;
		}
		if (value10 == 1){
			icon10.color = color_active;
			text10.color = Color.black;
		}
		if (value11 == 1){
			icon11.color = color_active;
			text11.color = Color.black;
		}
		if (value12 == 1){
			icon12.color = color_active;
			text12.color = Color.black;
		}
		if (value13 == 1){
			icon13.color = color_active;
			text13.color = Color.black;
		}
		if (value14 == 1){
			icon14.color = color_active;
			text14.color = Color.black;
		}
		if (value15 == 1){
			icon15.color = color_active;
			text15.color = Color.black;
		}
		if (value16 == 1){
			icon16.color = color_active;
			text16.color = Color.black;
		}

	}

	
	/// <summary>
	/// movingnow and dialogue_open are set and alpha is zeroed before the object activates, so
	/// Update cannot act on a half-visible panel.
	/// </summary>
	public void AppearTrophies(){
		movingnow = true;
		globals.dialogue_open = 1;
		cgroup.alpha = 0;
		this.gameObject.SetActive(true);
		
		UpdateEverything();
		
		//this is important cause update everything changes things
		Vector2 initialpos = new Vector2 (0, 50);
		thebox.anchoredPosition = initialpos;
		if (globals.sound_mute == 0){sound_slide.Play();}
		LeanTween.value(this.gameObject, cgroup.alpha, 1, 0.1f).setOnUpdate((float val2) => {
			cgroup.alpha = val2;
		} ).setEase(LeanTweenType.easeInOutSine);
		
		LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,0.7843f), 0.25f).setOnUpdate((Color val) => {
			black_back.color = val;
		}  ).setEase(LeanTweenType.easeInOutSine);
		
		// Shown2 hangs on this 0.4 s tween, the longest of the three, so input stays blocked after
		// the 0.1 s fade ends.
		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 10), 0.4f).setOnUpdate((Vector2 val) => {
			thebox.anchoredPosition = val;
		}  ).setEase(LeanTweenType.easeOutBounce).setOnComplete(Shown2);
		
		
	}
	
	/// <summary>
	/// Highlights the button only in joystick mode; joystickno 1 hands stick and key routing to
	/// this popup.
	/// </summary>
	void Shown2(){
		if (globals.GL_INPUT == 0){
			if (globals.sound_mute == 0){sound_select.Play();}//weird thing about the sound
			button_yes.GetComponent<Image>().color = clr_selected;
		}else{
			button_yes.GetComponent<Image>().color = clr_normal;
		}
		globals.joystickno = 1;
		movingnow = false;
	}
	
	/// <summary>
	/// Taps during a tween are dropped; otherwise touch mode is set before closing.
	/// </summary>
	public void Touch_ClickHideTrophies(){
		if (movingnow == false){
			Activated_Touch ();
			ClickHideTrophies();
		}
	}
	
	
	/// <summary>
	/// movingnow is set at once, so further presses in the 0.1 s before ClickHideTrophies2 are
	/// ignored.
	/// </summary>
	public void ClickHideTrophies(){
		movingnow = true;
		button_yes.GetComponent<Image>().color = clr_pressed;
		if (globals.sound_mute == 0){sound_ok.Play();}//weird thing about the sound
		StartCoroutine(WaitAndDo(0.1f,
		                         delegate { ClickHideTrophies2(); } )
		               );
	}
	
	/// <summary>
	/// All three tweens last 0.4 s, so Hide3, hooked to the box tween, runs once the panel is fully
	/// faded.
	/// </summary>
	void ClickHideTrophies2(){
		
		button_yes.GetComponent<Image>().color = clr_normal;
		if (globals.sound_mute == 0){sound_slide.Play();}
		LeanTween.value(this.gameObject, cgroup.alpha, 0, 0.4f).setOnUpdate((float val2) => {
			cgroup.alpha = val2;
		} ).setEase(LeanTweenType.easeOutSine);
		
		LeanTween.value(black_back.gameObject, black_back.color, new Color(0,0,0,0), 0.4f).setOnUpdate((Color val) => {
			black_back.color = val;
		}  ).setEase(LeanTweenType.easeOutSine);
		
		LeanTween.value(thebox.gameObject, thebox.anchoredPosition, new Vector2(0, 50), 0.4f).setOnUpdate((Vector2 val) => {
			thebox.anchoredPosition = val;
		}  ).setEase(LeanTweenType.easeOutSine).setOnComplete(Hide3);
	}
	
	/// <summary>
	/// dialogue_open is cleared last, after which Update stops polling; joystickno 7 is not a value
	/// handled here.
	/// </summary>
	void Hide3(){
		globals.joystickno = 7;
		this.gameObject.SetActive(false);
		movingnow = false;	
		globals.dialogue_open = 0;
	}
	
	
	/// <summary>
	/// Update sends 1 up, 2 down, 3 left, 4 right, 10 for Return or joystick button 0, and 11 for
	/// Escape. Outside joystick mode, 10 is ignored and 11 closes through the touch path, which
	/// causes no mode change because GL_INPUT is already nonzero. A stick move there only switches
	/// back to joystick mode. In joystick mode with joystickno 1, both 10 and 11 close.
	/// </summary>
	void myTouchJoystick(int direction){
		bool allowed = true;
		if (globals.GL_INPUT != 0){
			if (direction == 10){allowed = false;}//these are the buttons
			else if (direction == 11){
				Touch_ClickHideTrophies();
				allowed = false;
			}else{
				Activated_Joystick();
				allowed = false;
			}
		}
		
		if (allowed == true){
			if (globals.joystickno == 1){
				if (direction == 1){

				}else if (direction == 2){

				}else if (direction == 3){

				}else if (direction == 4){

				}else if (direction == 10){
					ClickHideTrophies();
				}else if (direction == 11){
					ClickHideTrophies();
				}
			}
		}
	}
	

	
	/// <summary>
	/// Polls only while a dialog is open, no tween runs, and the panel is fully opaque.
	/// </summary>
	void Update () {
		if (globals.dialogue_open == 1){
			if (movingnow == false){
				if (cgroup.alpha == 1){
					//use the joystick
					float timenow = Time.realtimeSinceStartup;
					if (timenow > waituntil){
						var axisY = Input.GetAxis("Vertical");
						var axisX = Input.GetAxis("Horizontal");
						// One direction per read, checked in the order up, down, right, left, with
						// a 0.1 dead zone; each hit restarts the cooldown.
						if (axisY > 0.1f){
							myTouchJoystick(1);
							waituntil = timenow + AXIS_FREEZE_DELAY;
						}else if (axisY < -0.1f){
							myTouchJoystick(2);
							waituntil = timenow + AXIS_FREEZE_DELAY;
						}else if (axisX > 0.1f){
							myTouchJoystick(4);
							waituntil = timenow + AXIS_FREEZE_DELAY;
						}else if (axisX < -0.1f){
							myTouchJoystick(3);
							waituntil = timenow + AXIS_FREEZE_DELAY;
						}
					}
					//keyboard and joystick buttons
					if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.Joystick1Button0)){
						myTouchJoystick(10);
					}else if (Input.GetKeyDown(KeyCode.Escape)){
						myTouchJoystick(11);
					}
				}
			}
		}
	}
	
	private delegate void DelayedMethod();




}
