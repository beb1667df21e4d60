/*
 * Drives an on-screen keyboard that types into the shared buffer globals.keyboard_input_string
 * from touch, pointer or gamepad input, and hands the result to a TMP_InputField when it closes.
 * Awake snapshots the buffer, the open dialogue number and the gamepad selection, then writes 5000
 * into globals.dialogue_open so Update starts reading the pad; FinishGoOut puts those values back.
 * A key press has two steps: ClickButton colours the key, appends its character and sets
 * movingnow, and 0.1 seconds later ClickButton2 restores the colour, performs action keys and
 * copies the buffer into the field and label. Gamepad focus is an integer code in
 * globals.joystickno, written by SelectButtons and read by myTouchJoystick, whose branches hold
 * the neighbour map between keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Each key has an Image for its colour and, for letter keys, a TextMeshProUGUI caption that
/// Click_CapsLock relabels. Keys are identified by string in every handler: Event_Button_Enter,
/// Event_Button_Exit, Event_Button_click, ClickButton, ClickButton2 and SelectButtons all switch on
/// the same names. A new key therefore needs a case with the same string in each of those switches,
/// plus a focus code in SelectButtons and a neighbour branch in myTouchJoystick, or it will type
/// but not be reachable from the pad.
/// </summary>
public class keyboard : MonoBehaviour
{
    /// <summary>
    /// Parameterless callback type, so that WaitAndDo can run a private method after a delay;
    /// Click_Exit1 and ClickButton2 are the two methods scheduled through it.
    /// </summary>
    private delegate void DelayedMethod();
    /// <summary>
    /// Coroutine body that yields one WaitForSeconds, which counts scaled game time, and then
    /// invokes the callback once. Callers start it with StartCoroutine, so the callback runs in a
    /// later frame after the calling method has already returned; any state the callback needs,
    /// such as currentbutton, has to be stored in fields before the delay begins.
    /// </summary>
    private IEnumerator WaitAndDo(float time, DelayedMethod method)
    {
        yield return new WaitForSeconds(time);
        method();
    }	
    
	/// <summary>
	/// The two values compared with globals.GL_INPUT to tell whether the pad owns focus. Within
	/// this class only these two are written to it: INPUT_TOUCH by Event_LoseJoystick and
	/// INPUT_JOYSTICK by Activated_Joystick.
	/// </summary>
	private const int INPUT_JOYSTICK = 0;
	private const int INPUT_TOUCH = 2;
	
	/// <summary>
	/// Prefix shown before the typed text in label_text when hasTitle is set. A colon is added
	/// after it unless the title already contains one, both when the keyboard comes in and after
	/// every key press.
	/// </summary>
	public string theTitle = "";	
	public bool hasTitle = true;	
	
	/// <summary>
	/// Background image; prepare_ComeInCo switches its colour to clr_dark_keyboard_seethrough when
	/// globals.GL_DETAILS is 3 and leaves the Inspector colour otherwise.
	/// </summary>
	public Image keyboard_back;
	/// <summary>
	/// The letters and numbers layouts are separate CanvasGroups. Only one is active at a time, and
	/// Click_Numbers and Click_Letters swap them by tweening alpha down on one and up on the other.
	/// </summary>
	public CanvasGroup keyboard_letters;
	public CanvasGroup keyboard_numbers;
	/// <summary>
	/// Activated only when hasLabel is set; in that case prepare_ComeInCo also enlarges
	/// the_keyboard to 1920 by 890 to make room for it.
	/// </summary>
	public CanvasGroup keyboard_up;
	/// <summary>
	/// Field whose text is rewritten after every key press and again on close. Its GameObject name
	/// also selects who is notified in FinishGoOut, so it must be assigned in the Inspector or
	/// through Set_InputFiled before the first key press.
	/// </summary>
	public TMP_InputField selected_input_field;
	/// <summary>
	/// Receives the comein and goout triggers. The visible entry and exit run in the animator,
	/// while FinishComeIn and FinishGoOut are the public methods that end each phase and re-enable
	/// or tear down the keyboard.
	/// </summary>
	public Animator tanimator;
	
	public bool hasLabel = false;
	public TextMeshProUGUI label_text;
	
	public enum enumKeyboardSide
	{
		Left,
		Middle,
		Right
	}	
	/// <summary>
	/// Horizontal placement applied in prepare_ComeInCo. With the small GUI size, Left anchors at x
	/// = -435, Middle at 0 and Right at 435, all at y = -800.
	/// </summary>
	public enumKeyboardSide keyboardSide;
	public RectTransform the_keyboard;
	
	public Image black_back;
	
	public Color clr_dark_keyboard;
	public Color clr_dark_keyboard_seethrough;
	/// <summary>
	/// Rest colours. clr_normal is used for character keys and clr_normal2 for function keys such
	/// as back, return, numbers, letters and exit. Event_Button_Exit, ClickButton2 and
	/// SelectButtons all return keys to one of these two, so changing which colour a key rests at
	/// means changing all three places.
	/// </summary>
	public Color clr_normal;
	public Color clr_normal2;
	
	/// <summary>
	/// clr_selected marks pointer hover or gamepad focus; clr_pressed marks a key during the 0.1
	/// second press window between ClickButton and ClickButton2.
	/// </summary>
	public Color clr_selected;
	public Color clr_pressed;
	
	/// <summary>
	/// Colours used on the two caps keys while capslock is on, so the lock state stays visible
	/// whether the key is at rest, focused or pressed.
	/// </summary>
	public Color clr_enabled_normal;
	public Color clr_enabled_selected;
	public Color clr_enabled_pressed;
	
	/// <summary>
	/// sound_ok plays on every ClickButton, sound_click on focus moves, pointer clicks and
	/// input-mode changes, sound_wrong on cancel, and sound_slide on layout switches and PlaySlide.
	/// Each of these plays is guarded by globals.sound_mute being 0.
	/// </summary>
	public AudioSource sound_wrong;
	public AudioSource sound_select;
	public AudioSource sound_ok;
	public AudioSource sound_slide;
	public AudioSource sound_click;
	public AudioSource sound_completed;
	
	/// <summary>
	/// True while the keyboard is animating, fading between layouts or inside a key press.
	/// Touch_Button and Update ignore input while it is set. Awake sets it, so nothing is accepted
	/// until FinishComeIn clears it after the entrance.
	/// </summary>
	private bool movingnow;
	/// <summary>
	/// The dialogue number that was open before this keyboard claimed 5000. FinishGoOut writes it
	/// back; on cancel it may then be replaced by a fixed value chosen by the field's name.
	/// </summary>
	private int dialogue_open;
	GameObject Canvas;
	
	/// <summary>
	/// Copy of the shared buffer taken in Awake. On cancel, FinishGoOut writes this back into the
	/// field, discarding everything typed during this session, because each key press has already
	/// pushed the buffer into the field.
	/// </summary>
	private string keyboard_input_string = string.Empty;
	/// <summary>
	/// Switched only when a layout fade finishes, so during the fade SelectButtons still resets the
	/// colours of the old layout.
	/// </summary>
	private int keyboard_showing = 1; // 1 = letters, 2 = numbers
	
	// Letters 1
	public Image but_q;
	public Image but_w;
	public Image but_e;
	public Image but_r;
	public Image but_t;
	public Image but_y;
	public Image but_u;
	public Image but_i;
	public Image but_o;
	public Image but_p;
	public Image but_back1;
	
	public TextMeshProUGUI text_q;
	public TextMeshProUGUI text_w;
	public TextMeshProUGUI text_e;
	public TextMeshProUGUI text_r;
	public TextMeshProUGUI text_t;
	public TextMeshProUGUI text_y;
	public TextMeshProUGUI text_u;
	public TextMeshProUGUI text_i;
	public TextMeshProUGUI text_o;
	public TextMeshProUGUI text_p;
	
	public Image but_a;
	public Image but_s;
	public Image but_d;
	public Image but_f;
	public Image but_g;
	public Image but_h;
	public Image but_j;
	public Image but_k;
	public Image but_l;
	public Image but_return1;
	
	public TextMeshProUGUI text_a;
	public TextMeshProUGUI text_s;
	public TextMeshProUGUI text_d;
	public TextMeshProUGUI text_f;
	public TextMeshProUGUI text_g;
	public TextMeshProUGUI text_h;
	public TextMeshProUGUI text_j;
	public TextMeshProUGUI text_k;
	public TextMeshProUGUI text_l;
	
	public Image but_caps1;
	public Image but_z;
	public Image but_x;
	public Image but_c;
	public Image but_v;
	public Image but_b;
	public Image but_n;
	public Image but_m;
	/// <summary>
	/// Key that appends "@"; dot1 beside it appends ".".
	/// </summary>
	public Image but_papaki;
	public Image but_dot1;
	public Image but_caps2;
	
	public TextMeshProUGUI text_z;
	public TextMeshProUGUI text_x;
	public TextMeshProUGUI text_c;
	public TextMeshProUGUI text_v;
	public TextMeshProUGUI text_b;
	public TextMeshProUGUI text_n;
	public TextMeshProUGUI text_m;
	
	/// <summary>
	/// Function key that starts the fade to the numbers layout. It shares gamepad focus code 100
	/// with but_letters, which does the reverse on the numbers layout.
	/// </summary>
	public Image but_numbers;
	public Image but_space1;
	public Image but_line1a;
	public Image but_line2a;
	public Image but_exit1;
	
	// Numbers 2
	public Image but_1;
	public Image but_2;
	public Image but_3;
	public Image but_4;
	public Image but_5;
	public Image but_6;
	public Image but_7;
	public Image but_8;
	public Image but_9;
	public Image but_0;
	public Image but_back2;
	
	public Image but_quote;
	public Image but_verticalline;
	public Image but_parethesisleft;
	public Image but_parenthesisright;
	public Image but_percent;
	public Image but_arrowup;
	public Image but_asterisk;
	public Image but_pavlaright;
	public Image but_doublequote;
	public Image but_return2;
	
	public Image but_thafmastiko;
	public Image but_hash;
	public Image but_dollar;
	public Image but_and;
	public Image but_sea;
	public Image but_equal;
	public Image but_plus;
	public Image but_dot2;
	public Image but_comma;
	public Image but_question;
	public Image but_pavlaleft;
	public Image but_letters;
	
	public Image but_space2;
	public Image but_line1b;
	public Image but_line2b;
	public Image but_exit2;
	
	/// <summary>
	/// Affects letter keys only. While it is set, ClickButton appends upper-case letters and
	/// Click_CapsLock shows upper-case captions; digits and symbols are the same in both states.
	/// </summary>
	private bool capslock = false;
	
	private bool saveinputfield = false; // when exiting keyboard, save selected_input_field.text
	
	// joystick/hat
	private int joystickno;
	/// <summary>
	/// Real-time stamp, from Time.realtimeSinceStartup, before which Update ignores stick
	/// directions.
	/// </summary>
	private float waituntil = 0;
	/// <summary>
	/// Minimum seconds between repeated stick directions; holding the stick moves focus at most
	/// five times a second.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.2f;	
	/// <summary>
	/// Key name stored by ClickButton so that ClickButton2, which runs 0.1 seconds later with no
	/// arguments, knows which key to recolour and which action to run.
	/// </summary>
	private string currentbutton = string.Empty;
	
	/// <summary>
	/// Called from the hover and touch entry points to leave gamepad mode. SelectButtons with an
	/// empty name matches no case, so it only resets every key of the showing layout to its rest
	/// colour and sets globals.joystickno to 0; no branch of myTouchJoystick matches 0, so the next
	/// pad event first has to re-enter gamepad mode. When the input is already touch this does
	/// nothing and plays no sound.
	/// </summary>
	public void Event_LoseJoystick()
	{
		if (globals.GL_INPUT == INPUT_JOYSTICK) 
		{
			globals.GL_INPUT = INPUT_TOUCH;
			SelectButtons(string.Empty);
			
            if (globals.sound_mute == 0) 
            {
                sound_click.Play();
            }
		}
	}	
	/// <summary>
	/// Hover highlight. Gamepad mode is dropped first so the pad focus does not stay lit beside the
	/// pointer highlight, then the named key is painted clr_selected. Names not in the switch
	/// change nothing.
	/// </summary>
	public void Event_Button_Enter(string button)
	{
		Event_LoseJoystick();
		
		switch (button)
		{
			case "q":
				but_q.color = clr_selected;
				break;
				
			case "w":
				but_w.color = clr_selected;
				break;
				
			case "e":
				but_e.color = clr_selected;
				break;
				
			case "r":
				but_r.color = clr_selected;
				break;
				
			case "t":
				but_t.color = clr_selected;
				break;
				
			case "y":
				but_y.color = clr_selected;
				break;
				
			case "u":
				but_u.color = clr_selected;
				break;
				
			case "i":
				but_i.color = clr_selected;
				break;
				
			case "o":
				but_o.color = clr_selected;
				break;
				
			case "p":
				but_p.color = clr_selected;
				break;
				
			case "back1":
				but_back1.color = clr_selected;
				break;
				
			case "a":
				but_a.color = clr_selected;
				break;
				
			case "s":
				but_s.color = clr_selected;
				break;
				
			case "d":
				but_d.color = clr_selected;
				break;
				
			case "f":
				but_f.color = clr_selected;
				break;
				
			case "g":
				but_g.color = clr_selected;
				break;
				
			case "h":
				but_h.color = clr_selected;
				break;
				
			case "j":
				but_j.color = clr_selected;
				break;
				
			case "k":
				but_k.color = clr_selected;
				break;
				
			case "l":
				but_l.color = clr_selected;
				break;
				
			case "return1":
				but_return1.color = clr_selected;
				break;
				
			case "caps1":
				// Both caps keys read capslock here and in the matching Exit and click handlers,
				// because their colour shows two things at once: hover or focus, and whether the
				// lock is on.
				if (!capslock) 
				{
					but_caps1.color = clr_selected;
				}
				else 
				{
					but_caps1.color = clr_enabled_selected;
				}
				break;
				
			case "z":
				but_z.color = clr_selected;
				break;
				
			case "x":
				but_x.color = clr_selected;
				break;
				
			case "c":
				but_c.color = clr_selected;
				break;
				
			case "v":
				but_v.color = clr_selected;
				break;
				
			case "b":
				but_b.color = clr_selected;
				break;
				
			case "n":
				but_n.color = clr_selected;
				break;
				
			case "m":
				but_m.color = clr_selected;
				break;
				
			case "papaki":
				but_papaki.color = clr_selected;
				break;
				
			case "dot1":
				but_dot1.color = clr_selected;
				break;
				
			case "caps2":
				if (!capslock) 
				{
					but_caps2.color = clr_selected;
				}
				else 
				{
					but_caps2.color = clr_enabled_selected;
				}
				break;
				
			case "numbers":
				but_numbers.color = clr_selected;
				break;
				
			case "space1":
				but_space1.color = clr_selected;
				break;
				
			case "line1a":
				but_line1a.color = clr_selected;
				break;
				
			case "line2a":
				but_line2a.color = clr_selected;
				break;
				
			case "exit1":
				but_exit1.color = clr_selected;
				break;
				
			case "1":
				but_1.color = clr_selected;
				break;
				
			case "2":
				but_2.color = clr_selected;
				break;
				
			case "3":
				but_3.color = clr_selected;
				break;
				
			case "4":
				but_4.color = clr_selected;
				break;
				
			case "5":
				but_5.color = clr_selected;
				break;
				
			case "6":
				but_6.color = clr_selected;
				break;
				
			case "7":
				but_7.color = clr_selected;
				break;
				
			case "8":
				but_8.color = clr_selected;
				break;
				
			case "9":
				but_9.color = clr_selected;
				break;
				
			case "0":
				but_0.color = clr_selected;
				break;
				
			case "back2":
				but_back2.color = clr_selected;
				break;
				
			case "quote":
				but_quote.color = clr_selected;
				break;
				
			case "verticalline":
				but_verticalline.color = clr_selected;
				break;
				
			case "parethesisleft":
				but_parethesisleft.color = clr_selected;
				break;
				
			case "parenthesisright":
				but_parenthesisright.color = clr_selected;
				break;
				
			case "percent":
				but_percent.color = clr_selected;
				break;
				
			case "arrowup":
				but_arrowup.color = clr_selected;
				break;
				
			case "asterisk":
				but_asterisk.color = clr_selected;
				break;
				
			case "pavlaright":
				but_pavlaright.color = clr_selected;
				break;
				
			case "doublequote":
				but_doublequote.color = clr_selected;
				break;
				
			case "return2":
				but_return2.color = clr_selected;
				break;
				
			case "thafmastiko":
				but_thafmastiko.color = clr_selected;
				break;
				
			case "hash":
				but_hash.color = clr_selected;
				break;
				
			case "dollar":
				but_dollar.color = clr_selected;
				break;
				
			case "and":
				but_and.color = clr_selected;
				break;
				
			case "sea":
				but_sea.color = clr_selected;
				break;
				
			case "equal":
				but_equal.color = clr_selected;
				break;
				
			case "plus":
				but_plus.color = clr_selected;
				break;
				
			case "dot2":
				but_dot2.color = clr_selected;
				break;
				
			case "comma":
				but_comma.color = clr_selected;
				break;
				
			case "question":
				but_question.color = clr_selected;
				break;
				
			case "pavlaleft":
				but_pavlaleft.color = clr_selected;
				break;
				
			case "letters":
				but_letters.color = clr_selected;
				break;
				
			case "space2":
				but_space2.color = clr_selected;
				break;
				
			case "line1b":
				but_line1b.color = clr_selected;
				break;
				
			case "line2b":
				but_line2b.color = clr_selected;
				break;
				
			case "exit2":
				but_exit2.color = clr_selected;
				break;
		}
	}
	/// <summary>
	/// Reverses Event_Button_Enter: character keys go back to clr_normal and the back, return,
	/// numbers, letters and exit keys to clr_normal2. Unlike Enter, it leaves the input mode alone.
	/// </summary>
	public void Event_Button_Exit(string button)
	{
		switch (button)
		{
			case "q":
				but_q.color = clr_normal;
				break;
				
			case "w":
				but_w.color = clr_normal;
				break;
				
			case "e":
				but_e.color = clr_normal;
				break;
				
			case "r":
				but_r.color = clr_normal;
				break;
				
			case "t":
				but_t.color = clr_normal;
				break;
				
			case "y":
				but_y.color = clr_normal;
				break;
				
			case "u":
				but_u.color = clr_normal;
				break;
				
			case "i":
				but_i.color = clr_normal;
				break;
				
			case "o":
				but_o.color = clr_normal;
				break;
				
			case "p":
				but_p.color = clr_normal;
				break;
				
			// back1 rests at clr_normal2 like the other function keys, matching the colour
			// SelectButtons gives it.
			case "back1":
				but_back1.color = clr_normal2;
				break;
				
			case "a":
				but_a.color = clr_normal;
				break;
				
			case "s":
				but_s.color = clr_normal;
				break;
				
			case "d":
				but_d.color = clr_normal;
				break;
				
			case "f":
				but_f.color = clr_normal;
				break;
				
			case "g":
				but_g.color = clr_normal;
				break;
				
			case "h":
				but_h.color = clr_normal;
				break;
				
			case "j":
				but_j.color = clr_normal;
				break;
				
			case "k":
				but_k.color = clr_normal;
				break;
				
			case "l":
				but_l.color = clr_normal;
				break;
				
			case "return1":
				but_return1.color = clr_normal2;
				break;
				
			// While the lock is on the caps keys rest at clr_enabled_normal, the same rule
			// SelectButtons and Click_CapsLock apply.
			case "caps1":
				if (!capslock) 
				{
					but_caps1.color = clr_normal;
				}
				else 
				{
					but_caps1.color = clr_enabled_normal;
				}
				break;
				
			case "z":
				but_z.color = clr_normal;
				break;
				
			case "x":
				but_x.color = clr_normal;
				break;
				
			case "c":
				but_c.color = clr_normal;
				break;
				
			case "v":
				but_v.color = clr_normal;
				break;
				
			case "b":
				but_b.color = clr_normal;
				break;
				
			case "n":
				but_n.color = clr_normal;
				break;
				
			case "m":
				but_m.color = clr_normal;
				break;
				
			case "papaki":
				but_papaki.color = clr_normal;
				break;
				
			case "dot1":
				but_dot1.color = clr_normal;
				break;
				
			case "caps2":
				if (!capslock) 
				{
					but_caps2.color = clr_normal;
				}
				else 
				{
					but_caps2.color = clr_enabled_normal;
				}
				break;
				
			case "numbers":
				but_numbers.color = clr_normal2;
				break;
				
			case "space1":
				but_space1.color = clr_normal;
				break;
				
			case "line1a":
				but_line1a.color = clr_normal;
				break;
				
			case "line2a":
				but_line2a.color = clr_normal;
				break;
				
			case "exit1":
				but_exit1.color = clr_normal2;
				break;
				
			case "1":
				but_1.color = clr_normal;
				break;
				
			case "2":
				but_2.color = clr_normal;
				break;
				
			case "3":
				but_3.color = clr_normal;
				break;
				
			case "4":
				but_4.color = clr_normal;
				break;
				
			case "5":
				but_5.color = clr_normal;
				break;
				
			case "6":
				but_6.color = clr_normal;
				break;
				
			case "7":
				but_7.color = clr_normal;
				break;
				
			case "8":
				but_8.color = clr_normal;
				break;
				
			case "9":
				but_9.color = clr_normal;
				break;
				
			case "0":
				but_0.color = clr_normal;
				break;
				
			case "back2":
				but_back2.color = clr_normal2;
				break;
				
			case "quote":
				but_quote.color = clr_normal;
				break;
				
			case "verticalline":
				but_verticalline.color = clr_normal;
				break;
				
			case "parethesisleft":
				but_parethesisleft.color = clr_normal;
				break;
				
			case "parenthesisright":
				but_parenthesisright.color = clr_normal;
				break;
				
			case "percent":
				but_percent.color = clr_normal;
				break;
				
			case "arrowup":
				but_arrowup.color = clr_normal;
				break;
				
			case "asterisk":
				but_asterisk.color = clr_normal;
				break;
				
			case "pavlaright":
				but_pavlaright.color = clr_normal;
				break;
				
			case "doublequote":
				but_doublequote.color = clr_normal;
				break;
				
			case "return2":
				but_return2.color = clr_normal2;
				break;
				
			case "thafmastiko":
				but_thafmastiko.color = clr_normal;
				break;
				
			case "hash":
				but_hash.color = clr_normal;
				break;
				
			case "dollar":
				but_dollar.color = clr_normal;
				break;
				
			case "and":
				but_and.color = clr_normal;
				break;
				
			case "sea":
				but_sea.color = clr_normal;
				break;
				
			case "equal":
				but_equal.color = clr_normal;
				break;
				
			case "plus":
				but_plus.color = clr_normal;
				break;
				
			case "dot2":
				but_dot2.color = clr_normal;
				break;
				
			case "comma":
				but_comma.color = clr_normal;
				break;
				
			case "question":
				but_question.color = clr_normal;
				break;
				
			case "pavlaleft":
				but_pavlaleft.color = clr_normal;
				break;
				
			case "letters":
				but_letters.color = clr_normal2;
				break;
				
			case "space2":
				but_space2.color = clr_normal;
				break;
				
			case "line1b":
				but_line1b.color = clr_normal;
				break;
				
			case "line2b":
				but_line2b.color = clr_normal;
				break;
				
			case "exit2":
				but_exit2.color = clr_normal2;
				break;			
		}
	}
	/// <summary>
	/// Pointer-down feedback only: plays the click sound and paints the key clr_pressed. It appends
	/// nothing; characters are typed through Touch_Button and ClickButton. The colour set here is
	/// replaced by Event_Button_Exit or by the ClickButton2 that follows a typed press.
	/// </summary>
	public void Event_Button_click(string button)
	{
        if (globals.sound_mute == 0) 
        {
            sound_click.Play();
        }
		
		switch (button)
		{
			case "q":
				but_q.color = clr_pressed;
				break;
				
			case "w":
				but_w.color = clr_pressed;
				break;
				
			case "e":
				but_e.color = clr_pressed;
				break;
				
			case "r":
				but_r.color = clr_pressed;
				break;
				
			case "t":
				but_t.color = clr_pressed;
				break;
				
			case "y":
				but_y.color = clr_pressed;
				break;
				
			case "u":
				but_u.color = clr_pressed;
				break;
				
			case "i":
				but_i.color = clr_pressed;
				break;
				
			case "o":
				but_o.color = clr_pressed;
				break;
				
			case "p":
				but_p.color = clr_pressed;
				break;
				
			case "back1":
				but_back1.color = clr_pressed;
				break;
				
			case "a":
				but_a.color = clr_pressed;
				break;
				
			case "s":
				but_s.color = clr_pressed;
				break;
				
			case "d":
				but_d.color = clr_pressed;
				break;
				
			case "f":
				but_f.color = clr_pressed;
				break;
				
			case "g":
				but_g.color = clr_pressed;
				break;
				
			case "h":
				but_h.color = clr_pressed;
				break;
				
			case "j":
				but_j.color = clr_pressed;
				break;
				
			case "k":
				but_k.color = clr_pressed;
				break;
				
			case "l":
				but_l.color = clr_pressed;
				break;
				
			case "return1":
				but_return1.color = clr_pressed;
				break;
				
			case "caps1":
				if (!capslock) 
				{
					but_caps1.color = clr_pressed;
				}
				else 
				{
					but_caps1.color = clr_enabled_pressed;
				}
				break;
				
			case "z":
				but_z.color = clr_pressed;
				break;
				
			case "x":
				but_x.color = clr_pressed;
				break;
				
			case "c":
				but_c.color = clr_pressed;
				break;
				
			case "v":
				but_v.color = clr_pressed;
				break;
				
			case "b":
				but_b.color = clr_pressed;
				break;
				
			case "n":
				but_n.color = clr_pressed;
				break;
				
			case "m":
				but_m.color = clr_pressed;
				break;
				
			case "papaki":
				but_papaki.color = clr_pressed;
				break;
				
			case "dot1":
				but_dot1.color = clr_pressed;
				break;
				
			case "caps2":
				if (!capslock) 
				{
					but_caps2.color = clr_pressed;
				}
				else 
				{
					but_caps2.color = clr_enabled_pressed;
				}
				break;
				
			case "numbers":
				but_numbers.color = clr_pressed;
				break;
				
			case "space1":
				but_space1.color = clr_pressed;
				break;
				
			case "line1a":
				but_line1a.color = clr_pressed;
				break;
				
			case "line2a":
				but_line2a.color = clr_pressed;
				break;
				
			case "exit1":
				but_exit1.color = clr_pressed;
				break;
				
			case "1":
				but_1.color = clr_pressed;
				break;
				
			case "2":
				but_2.color = clr_pressed;
				break;
				
			case "3":
				but_3.color = clr_pressed;
				break;
				
			case "4":
				but_4.color = clr_pressed;
				break;
				
			case "5":
				but_5.color = clr_pressed;
				break;
				
			case "6":
				but_6.color = clr_pressed;
				break;
				
			case "7":
				but_7.color = clr_pressed;
				break;
				
			case "8":
				but_8.color = clr_pressed;
				break;
				
			case "9":
				but_9.color = clr_pressed;
				break;
				
			case "0":
				but_0.color = clr_pressed;
				break;
				
			case "back2":
				but_back2.color = clr_pressed;
				break;
				
			case "quote":
				but_quote.color = clr_pressed;
				break;
				
			case "verticalline":
				but_verticalline.color = clr_pressed;
				break;
				
			case "parethesisleft":
				but_parethesisleft.color = clr_pressed;
				break;
				
			case "parenthesisright":
				but_parenthesisright.color = clr_pressed;
				break;
				
			case "percent":
				but_percent.color = clr_pressed;
				break;
				
			case "arrowup":
				but_arrowup.color = clr_pressed;
				break;
				
			case "asterisk":
				but_asterisk.color = clr_pressed;
				break;
				
			case "pavlaright":
				but_pavlaright.color = clr_pressed;
				break;
				
			case "doublequote":
				but_doublequote.color = clr_pressed;
				break;
				
			case "return2":
				but_return2.color = clr_pressed;
				break;
				
			case "thafmastiko":
				but_thafmastiko.color = clr_pressed;
				break;
				
			case "hash":
				but_hash.color = clr_pressed;
				break;
				
			case "dollar":
				but_dollar.color = clr_pressed;
				break;
				
			case "and":
				but_and.color = clr_pressed;
				break;
				
			case "sea":
				but_sea.color = clr_pressed;
				break;
				
			case "equal":
				but_equal.color = clr_pressed;
				break;
				
			case "plus":
				but_plus.color = clr_pressed;
				break;
				
			case "dot2":
				but_dot2.color = clr_pressed;
				break;
				
			case "comma":
				but_comma.color = clr_pressed;
				break;
				
			case "question":
				but_question.color = clr_pressed;
				break;
				
			case "pavlaleft":
				but_pavlaleft.color = clr_pressed;
				break;
				
			case "letters":
				but_letters.color = clr_pressed;
				break;
				
			case "space2":
				but_space2.color = clr_pressed;
				break;
				
			case "line1b":
				but_line1b.color = clr_pressed;
				break;
				
			case "line2b":
				but_line2b.color = clr_pressed;
				break;
				
			case "exit2":
				but_exit2.color = clr_pressed;
				break;			
		}
	}
	
	/// <summary>
	/// Entry point for touch activity; it does exactly what Event_LoseJoystick does.
	/// </summary>
	public void Activated_Touch()
	{
		Event_LoseJoystick();
	}
	/// <summary>
	/// The opposite switch, from mouse or touch to gamepad. It always starts the selection at "g".
	/// </summary>
	private void Activated_Joystick()
	{
		// Only the first pad event after pointer use changes anything; while already in gamepad
		// mode this returns without moving the focus.
		if (globals.GL_INPUT != INPUT_JOYSTICK) 
		{
			globals.GL_INPUT = INPUT_JOYSTICK;
			SelectButtons("g");
		}
	}
	
	public void Set_Canvas(GameObject tobj)
	{
		Canvas = tobj;
	}
	
	/// <summary>
	/// Assigns the field that receives the typed text and whose GameObject name selects the
	/// hand-off in FinishGoOut; it has to be set before the first key press or close writes to it.
	/// </summary>
	public void Set_InputFiled(TMP_InputField input_fld)
	{
		selected_input_field = input_fld;
	}
    /// <summary>
    /// Awake runs when the keyboard object is created, before Start and the first Update, so the
    /// values saved here are the state to restore on close: the original buffer for cancel, the
    /// previous dialogue number and the previous gamepad selection. Writing 5000 into
    /// globals.dialogue_open is what lets Update read the pad; movingnow stays true until
    /// FinishComeIn.
    /// </summary>
    void Awake()
    {        
        movingnow = true;
        // The buffer is not cleared, so typing continues after whatever
        // globals.keyboard_input_string already holds, and this copy is what a cancel restores.
        keyboard_input_string = globals.keyboard_input_string;
        dialogue_open = globals.dialogue_open;
        globals.dialogue_open = 5000;
        joystickno = globals.joystickno;
    }
	
	void Start() 
	{	
		
	}
	
	/// <summary>
	/// Plays sound_slide unless globals.sound_mute is non-zero.
	/// </summary>
	public void PlaySlide()
	{
        if (globals.sound_mute == 0) 
        {
            sound_slide.Play();
        }
	}
	/// <summary>
	/// Starts the entrance; movingnow blocks input until FinishComeIn. The coroutine is started by
	/// its name as a string, so renaming prepare_ComeInCo needs this string changed too.
	/// </summary>
	public void prepare_ComeIn()
	{
		movingnow = true;
		
		StartCoroutine("prepare_ComeInCo");
	}
	/// <summary>
	/// Runs to completion in the frame it starts, since its only yield is at the end. It applies
	/// background colour, scale and position for the current settings, sizes and fills the label
	/// when there is one, and fires the comein trigger last so the animation starts from the
	/// configured layout.
	/// </summary>
	private IEnumerator prepare_ComeInCo()
    {
		// GL_DETAILS equal to 3 swaps the background to the see-through dark colour; any other
		// value keeps the colour set in the Inspector.
		if (globals.GL_DETAILS == 3) 
		{
			keyboard_back.color = clr_dark_keyboard_seethrough;
		}
		
		// GL_GUISIZE chooses the scale: 0.55 for 0, 0.75 for 1 and 0.9 for 2. Other values leave
		// scale and position as they are.
		if (globals.GL_GUISIZE == 0) // small
		{
			// Example: with size 0 and keyboardSide Right, the keyboard is drawn at 55 percent and
			// anchored at (435, -800).
			the_keyboard.localScale = new Vector3(0.55f, 0.55f, 1); 
			if (keyboardSide == enumKeyboardSide.Middle) 
			{
				the_keyboard.anchoredPosition = new Vector3(0, -800, 0); 
			}
			else if (keyboardSide == enumKeyboardSide.Right) 
			{
				the_keyboard.anchoredPosition = new Vector3(435, -800, 0); 
			}
			else if (keyboardSide == enumKeyboardSide.Left) 
			{
				the_keyboard.anchoredPosition = new Vector3(-435, -800, 0); 
			}
		}
		else if (globals.GL_GUISIZE == 1) // middle
		{
			the_keyboard.localScale = new Vector3(0.75f, 0.75f, 1); 
			if (keyboardSide == enumKeyboardSide.Middle) 
			{
				the_keyboard.anchoredPosition = new Vector3(0, -800, 0); 
			}
			else if (keyboardSide == enumKeyboardSide.Right) 
			{
			}
			else if (keyboardSide == enumKeyboardSide.Left) 
			{
			}			
		}
		else if (globals.GL_GUISIZE == 2) // large
		{
			the_keyboard.localScale = new Vector3(0.9f, 0.9f, 1); 
			if (keyboardSide == enumKeyboardSide.Middle) 
			{
				the_keyboard.anchoredPosition = new Vector3(0, -800, 0); 
			}
			else if (keyboardSide == enumKeyboardSide.Right) 
			{
			}
			else if (keyboardSide == enumKeyboardSide.Left) 
			{
			}			
		}
		
		// With a label the keyboard grows to 1920 by 890 to make room for keyboard_up, and the
		// label is filled now so the current buffer shows before the first key press.
		if (hasLabel) 
		{
			the_keyboard.sizeDelta = new Vector2(1920, 890);
			keyboard_up.gameObject.SetActive(true);
			
			if (hasTitle) 
			{
				// The title gets a colon unless it already contains one: theTitle "Name" gives
				// <color=#505050>Name:</color>, a space and the buffer, while "Name:" is used as
				// it is. The color tag is TextMeshPro rich text, so the title renders grey and the
				// typed text in the label's own colour.
				if (theTitle.Contains(":"))
				{
					label_text.text = "<color=#505050>" + theTitle + "</color>";
					label_text.text += " ";
					label_text.text += globals.keyboard_input_string;				
				}
				else
				{
					label_text.text = "<color=#505050>" + theTitle + ":</color>";
					label_text.text += " ";
					label_text.text += globals.keyboard_input_string;
				}
			}
			else if (!hasTitle) 
			{
				// Without a title the label shows only the buffer.
				label_text.text = globals.keyboard_input_string;
			}
		}
		
		tanimator.SetTrigger("comein");

        yield return null;
    }	
	/// <summary>
	/// Starts the exit for both save and cancel. Which of the two it is travels in saveinputfield,
	/// which FinishGoOut reads once the exit completes.
	/// </summary>
	public void prepare_GoOut()
	{
		movingnow = true;
		
		StartCoroutine("prepare_GoOutCo");
	}
	private IEnumerator prepare_GoOutCo()
    {
		tanimator.SetTrigger("goout");

        yield return null;
    }
	/// <summary>
	/// Ends the entrance. In gamepad mode focus starts on g; movingnow is cleared last, so no pad
	/// event can arrive before a key has focus.
	/// </summary>
	public void FinishComeIn()
	{
		if (globals.GL_INPUT == INPUT_JOYSTICK) 
		{
			SelectButtons("g");
		}
		
		movingnow = false;
	}
	/// <summary>
	/// Completes closing: restores the dialogue number and gamepad selection saved in Awake, writes
	/// the final text into the field, destroys the keyboard object, then passes the text to the
	/// owner of the field chosen by the field's GameObject name. On cancel, no text is passed on
	/// and the dialogue number is set by field name instead.
	/// </summary>
	public void FinishGoOut()
	{
        movingnow = false;
		
		string aa_string = string.Empty;
		
		globals.dialogue_open = dialogue_open;
		globals.joystickno = joystickno;
		
		// Save writes the shared buffer; cancel writes back the snapshot from Awake. Example: the
		// field held "Ann", "e" was typed and the keyboard was cancelled, so the field shows "Ann"
		// again even though the press of "e" had already written "Anne" into it.
		if (saveinputfield)
		{
			selected_input_field.text = globals.keyboard_input_string;
		}
		else if (!saveinputfield)
		{
			selected_input_field.text = keyboard_input_string;
		}
		
		// Unity defers Destroy to the end of the frame, so selected_input_field and the lookups
		// below still work during this call.
		Destroy(this.gameObject);
		
		if (saveinputfield) 
		{
			// Save hand-off: input_name and input_surname go to the karteles component on the
			// object named Karteles, input_email to input_emails on input_emails(Clone),
			// input_multiname to multiplayer on multiplayer. Each Find and GetComponent result is
			// null-checked, so a missing receiver just skips the call, and any other field name
			// gets no notification.
			switch (selected_input_field.name) 
			{
				case "input_name":
					aa_string = globals.keyboard_input_string;
					
					// GameObject.Find matches the exact object name; "(Clone)" is the suffix Unity
					// adds to the name of an instantiated prefab copy.
					GameObject karteles_ob55 = GameObject.Find("Karteles");
					if (karteles_ob55 != null) 
					{
						karteles karteles_script55 = karteles_ob55.GetComponent<karteles>();
						if (karteles_script55 != null) 
						{
							karteles_script55.UpdateWroteName(aa_string);
						}
					}
					break;
					
				case "input_surname":
					aa_string = globals.keyboard_input_string;
					
					GameObject karteles_ob = GameObject.Find("Karteles");
					if (karteles_ob != null) 
					{
						karteles karteles_script = karteles_ob.GetComponent<karteles>();
						if (karteles_script != null) 
						{
							karteles_script.UpdateWroteSurName(aa_string);
						}
					}
					break;
					
				case "input_email":
					aa_string = globals.keyboard_input_string;
					
					GameObject input_emails_ob = GameObject.Find("input_emails(Clone)");
					if (input_emails_ob != null) 
					{
						input_emails input_emails_script = input_emails_ob.GetComponent<input_emails>();
						if (input_emails_script != null) 
						{
							input_emails_script.ExportEmailWroteNewEmail(aa_string);
						}
					}
					break;
                    
                case "input_multiname":
                    aa_string = globals.keyboard_input_string;
                    
                    GameObject multiplay_ob = GameObject.Find("multiplayer");
                    if (multiplay_ob != null) 
                    {
                        multiplayer multiplay_script = multiplay_ob.GetComponent<multiplayer>();
                        if (multiplay_script != null) 
                        {
                            multiplay_script.InputNewName(aa_string);
                        }
                    }
                    break;
			}
		}
		else 
		{
			// Cancel path: rather than passing text on, it overwrites the dialogue number just
			// restored with a fixed value for the four known field names; enumDialogue.karteles
			// for both name fields, 1 for email and 11 for multiname. Other names keep the value
			// saved in Awake.
			switch (selected_input_field.name) 
			{
				case "input_name":
					globals.dialogue_open = (int)enumDialogue.karteles;
					break;
					
				case "input_surname":
					globals.dialogue_open = (int)enumDialogue.karteles;
					break;
					
				case "input_email":
					globals.dialogue_open = 1;
					break;
					
				case "input_multiname":
					globals.dialogue_open = 11;
					break;
			}
		}
	}
	
	
	/// <summary>
	/// Entry for touch keys. It is ignored while movingnow is set, which also drops taps made
	/// during the 0.1 second press window. Gamepad mode is dropped before typing, so ClickButton2
	/// returns the key to its rest colour rather than the focus colour.
	/// </summary>
	public void Touch_Button(string thebutton)
	{
		if (!movingnow) 
		{
			Activated_Touch();
            ClickButton(thebutton); 
		}
	}
	
	/// <summary>
	/// Cancel used by the pad's cancel event: clears the save flag, plays the wrong sound, blocks
	/// input and flashes the exit keys pressed. After 0.1 seconds Click_Exit1 restores their colour
	/// and closes without saving.
	/// </summary>
	public void Click_Exit0()
	{
        saveinputfield = false;
		
        if (globals.sound_mute == 0) 
        {
            sound_wrong.Play();
        }
		
		movingnow = true;
		
		// Both exit keys are painted because either layout may be the one showing.
		but_exit1.color = clr_pressed;	
		but_exit2.color = clr_pressed;	
		
		// The delay matches a normal key press, so the pressed colour is visible before the exit
		// animation starts.
		StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(Click_Exit1)));
	}	
	/// <summary>
	/// Returns both exit keys to their rest colour before starting the close, so the layout is not
	/// left showing a pressed key.
	/// </summary>
	private void Click_Exit1()
	{
		but_exit1.color = clr_normal2;	
		but_exit2.color = clr_normal2;	
		
		Click_Exit();
	}
	/// <summary>
	/// Shared cancel close, reached from the exit keys through ClickButton2 and from Click_Exit1;
	/// it always clears saveinputfield before prepare_GoOut.
	/// </summary>
	private void Click_Exit()
	{
		movingnow = true;
		saveinputfield = false;
		
		prepare_GoOut();
	}
	/// <summary>
	/// Deletes the last character of the shared buffer; on an empty buffer it does nothing.
	/// Example: "abc" becomes "ab". It does not refresh the field itself; callers either follow it
	/// with Update_Selected_Input_Field or reach it through ClickButton2, which refreshes at its
	/// end.
	/// </summary>
	private void Click_Back()
	{
		if (globals.keyboard_input_string.Length > 0) 
		{
			// Substring(0, Length - 1) removes one UTF-16 char, which is one whole character for
			// every key this keyboard can type.
			globals.keyboard_input_string = globals.keyboard_input_string.Substring(0, (globals.keyboard_input_string.Length-1));	
		}
	}
	
	/// <summary>
	/// First half of the switch to numbers: movingnow blocks input, the slide sound plays and
	/// LeanTween fades the letters group from its current alpha to 0 over 0.05 seconds with an
	/// ease-in-out curve; Click_Numbers2 runs when the tween completes.
	/// </summary>
	private void Click_Numbers()
	{
		movingnow = true;
		
        if (globals.sound_mute == 0) 
        {
            sound_slide.Play();
        }
				
		LeanTween.value(gameObject, keyboard_letters.alpha, 0, 0.05f).setOnUpdate( (float val2)=>{ keyboard_letters.alpha = val2; } ).setEase(LeanTweenType.easeInOutSine).setOnComplete (Click_Numbers2);		
	}	
	/// <summary>
	/// Swaps the groups. The hidden letters group is put back to alpha 1 so it is fully visible the
	/// next time it is activated, and the numbers group is activated at alpha 0 before fading up to
	/// 1.
	/// </summary>
	private void Click_Numbers2()
	{
		keyboard_letters.gameObject.SetActive(false);
		keyboard_letters.alpha = 1;
		
		keyboard_numbers.alpha = 0;
		keyboard_numbers.gameObject.SetActive(true);
		
		LeanTween.value(gameObject, keyboard_numbers.alpha, 1, 0.05f).setOnUpdate( (float val2)=>{ keyboard_numbers.alpha = val2; } ).setEase(LeanTweenType.easeInOutSine).setOnComplete (Click_Numbers3);
	}	
	/// <summary>
	/// Only here, after about 0.1 seconds of fading in total, is keyboard_showing switched and
	/// input enabled again.
	/// </summary>
	private void Click_Numbers3()
	{
		keyboard_showing = 2;
		movingnow = false;
	}
	
	/// <summary>
	/// Mirror of Click_Numbers for the way back: the numbers group fades out first, then
	/// Click_Letters2 swaps the groups.
	/// </summary>
	private void Click_Letters()
	{
		movingnow = true;
		
        if (globals.sound_mute == 0) 
        {
            sound_slide.Play();
        }

		LeanTween.value(gameObject, keyboard_numbers.alpha, 0, 0.05f).setOnUpdate( (float val2)=>{ keyboard_numbers.alpha = val2; } ).setEase(LeanTweenType.easeInOutSine).setOnComplete (Click_Letters2);	
	}	
	/// <summary>
	/// Same swap as Click_Numbers2 in the opposite direction; the numbers group is reset to alpha 1
	/// while hidden.
	/// </summary>
	private void Click_Letters2()
	{
		keyboard_numbers.gameObject.SetActive(false);
		keyboard_numbers.alpha = 1;
		
		keyboard_letters.alpha = 0;
		keyboard_letters.gameObject.SetActive(true);
		
		LeanTween.value(gameObject, keyboard_letters.alpha, 1, 0.05f).setOnUpdate( (float val2)=>{ keyboard_letters.alpha = val2; } ).setEase(LeanTweenType.easeInOutSine).setOnComplete (Click_Letters3);			
	}	
	/// <summary>
	/// From here on SelectButtons and the shared code-100 branch treat the letters layout as
	/// current.
	/// </summary>
	private void Click_Letters3()
	{
		keyboard_showing = 1;
		movingnow = false;
	}	
	
	/// <summary>
	/// Toggles capslock and rewrites all 26 letter captions to match, so what the keys show is what
	/// ClickButton will append. The caps keys are then recoloured from the enabled or plain
	/// palette. In gamepad mode the one whose code is in globals.joystickno, 22 for caps1 or 32 for
	/// caps2, keeps the focus colour so the pad selection does not disappear.
	/// </summary>
	private void Click_CapsLock()
	{
		if (!capslock) 
		{
			capslock = true;
			
			text_q.text = "Q";
			text_w.text = "W";
			text_e.text = "E";
			text_r.text = "R";
			text_t.text = "T";
			text_y.text = "Y";
			text_u.text = "U";
			text_i.text = "I";
			text_o.text = "O";
			text_p.text = "P";
			text_a.text = "A";
			text_s.text = "S";
			text_d.text = "D";
			text_f.text = "F";
			text_g.text = "G";
			text_h.text = "H";
			text_j.text = "J";
			text_k.text = "K";
			text_l.text = "L";
			text_z.text = "Z";
			text_x.text = "X";
			text_c.text = "C";
			text_v.text = "V";
			text_b.text = "B";
			text_n.text = "N";
			text_m.text = "M";
			
			// joystickno tells which caps key holds focus; any other code leaves both caps keys at
			// rest.
			if (globals.GL_INPUT == INPUT_JOYSTICK) 
			{
				if (globals.joystickno == 22)
				{
					but_caps1.color = clr_enabled_selected;
					but_caps2.color = clr_enabled_normal;
				}
				else if (globals.joystickno == 32)
				{
					but_caps1.color = clr_enabled_normal;
					but_caps2.color = clr_enabled_selected;
				}
				else 
				{
					but_caps1.color = clr_enabled_normal;
					but_caps2.color = clr_enabled_normal;
				}				
			}
			else 
			{
				but_caps1.color = clr_enabled_normal;
				but_caps2.color = clr_enabled_normal;				
			}
		}
		else if (capslock) 
		{
			capslock = false;
			
			text_q.text = "q";
			text_w.text = "w";
			text_e.text = "e";
			text_r.text = "r";
			text_t.text = "t";
			text_y.text = "y";
			text_u.text = "u";
			text_i.text = "i";
			text_o.text = "o";
			text_p.text = "p";
			text_a.text = "a";
			text_s.text = "s";
			text_d.text = "d";
			text_f.text = "f";
			text_g.text = "g";
			text_h.text = "h";
			text_j.text = "j";
			text_k.text = "k";
			text_l.text = "l";
			text_z.text = "z";
			text_x.text = "x";
			text_c.text = "c";
			text_v.text = "v";
			text_b.text = "b";
			text_n.text = "n";
			text_m.text = "m";

			if (globals.GL_INPUT == INPUT_JOYSTICK) 
			{
				if (globals.joystickno == 22)
				{
					but_caps1.color = clr_selected;
					but_caps2.color = clr_normal;
				}
				else if (globals.joystickno == 32)
				{
					but_caps1.color = clr_normal;
					but_caps2.color = clr_selected;
				}
				else 
				{
					but_caps1.color = clr_normal;
					but_caps2.color = clr_normal;
				}				
			}
			else 
			{
				but_caps1.color = clr_normal;
				but_caps2.color = clr_normal;
			}
		}
	}
	
	/// <summary>
	/// Save path: marks the text for saving and starts the exit; FinishGoOut then copies the buffer
	/// into the field and notifies the field's owner.
	/// </summary>
	private void Click_Return()
	{
		movingnow = true;
		saveinputfield = true;
		
		prepare_GoOut();
	}
	
	//-------------------  KEYBOARD  -------------------// Letters 1    
	public void ClickButton(string thebutton)
	{
        // First half of every key press, shared by touch and pad: plays sound_ok, blocks input
        // with movingnow, stores the key in currentbutton and paints it pressed. Character keys
        // append to globals.keyboard_input_string here. Action keys (back, return, caps, numbers,
        // letters, exit) only change colour here; their action runs in ClickButton2 after the 0.1
        // second delay scheduled at the end.
        if (globals.sound_mute == 0) 
        {
            sound_ok.Play();
        }

		movingnow = true;
		currentbutton = thebutton;
		
		switch (thebutton)
		{
			// Letter keys pick the case from capslock at the moment of the press: with capslock
			// on, q appends "Q".
			case "q":
				but_q.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "q"; }
				else { globals.keyboard_input_string += "Q"; }
				break;
				
			case "w":
				but_w.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "w"; }
				else { globals.keyboard_input_string += "W"; }
				break;
				
			case "e":
				but_e.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "e"; }
				else { globals.keyboard_input_string += "E"; }
				break;
				
			case "r":
				but_r.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "r"; }
				else { globals.keyboard_input_string += "R"; }
				break;
				
			case "t":
				but_t.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "t"; }
				else { globals.keyboard_input_string += "T"; }
				break;
				
			case "y":
				but_y.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "y"; }
				else { globals.keyboard_input_string += "Y"; }
				break;
				
			case "u":
				but_u.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "u"; }
				else { globals.keyboard_input_string += "U"; }
				break;
				
			case "i":
				but_i.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "i"; }
				else { globals.keyboard_input_string += "I"; }
				break;
				
			case "o":
				but_o.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "o"; }
				else { globals.keyboard_input_string += "O"; }
				break;
				
			case "p":
				but_p.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "p"; }
				else { globals.keyboard_input_string += "P"; }
				break;
				
			// back1 deletes nothing here; Click_Back runs in ClickButton2, so the deletion appears
			// after the press flash.
			case "back1":
				but_back1.color = clr_pressed;
				break;
				
			case "a":
				but_a.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "a"; }
				else { globals.keyboard_input_string += "A"; }
				break;
				
			case "s":
				but_s.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "s"; }
				else { globals.keyboard_input_string += "S"; }
				break;
				
			case "d":
				but_d.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "d"; }
				else { globals.keyboard_input_string += "D"; }
				break;
				
			case "f":
				but_f.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "f"; }
				else { globals.keyboard_input_string += "F"; }
				break;
				
			case "g":
				but_g.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "g"; }
				else { globals.keyboard_input_string += "G"; }
				break;
				
			case "h":
				but_h.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "h"; }
				else { globals.keyboard_input_string += "H"; }
				break;
				
			case "j":
				but_j.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "j"; }
				else { globals.keyboard_input_string += "J"; }
				break;
				
			case "k":
				but_k.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "k"; }
				else { globals.keyboard_input_string += "K"; }
				break;
				
			case "l":
				but_l.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "l"; }
				else { globals.keyboard_input_string += "L"; }
				break;
				
			// return1 and return2 close with saving, through Click_Return in ClickButton2.
			case "return1":
				but_return1.color = clr_pressed;
				break;
				
			// Caps keys only flash here; the toggle happens in ClickButton2 through
			// Click_CapsLock.
			case "caps1":
				but_caps1.color = clr_pressed;
				break;
				
			case "z":
				but_z.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "z"; }
				else { globals.keyboard_input_string += "Z"; }
				break;
				
			case "x":
				but_x.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "x"; }
				else { globals.keyboard_input_string += "X"; }
				break;
				
			case "c":
				but_c.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "c"; }
				else { globals.keyboard_input_string += "C"; }
				break;
				
			case "v":
				but_v.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "v"; }
				else { globals.keyboard_input_string += "V"; }
				break;
				
			case "b":
				but_b.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "b"; }
				else { globals.keyboard_input_string += "B"; }
				break;
				
			case "n":
				but_n.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "n"; }
				else { globals.keyboard_input_string += "N"; }
				break;
				
			case "m":
				but_m.color = clr_pressed;
				if (!capslock) { globals.keyboard_input_string += "m"; }
				else { globals.keyboard_input_string += "M"; }
				break;
				
			// Symbol keys append a fixed character whatever capslock is. dot1 and dot2 both append
			// ".", space1 and space2 a space, line1a and line1b "_", line2a and line2b "-", so the
			// two layouts type the same characters for these keys.
			case "papaki":
				but_papaki.color = clr_pressed;
				globals.keyboard_input_string += "@";
				break;
				
			case "dot1":
				but_dot1.color = clr_pressed;
				globals.keyboard_input_string += ".";
				break;
				
			case "caps2":
				but_caps2.color = clr_pressed;
				break;
				
			// The layout fade starts only in ClickButton2, after the press flash.
			case "numbers":
				but_numbers.color = clr_pressed;
				break;
				
			case "space1":
				but_space1.color = clr_pressed;
				globals.keyboard_input_string += " ";
				break;
				
			case "line1a":
				but_line1a.color = clr_pressed;
				globals.keyboard_input_string += "_";
				break;
				
			case "line2a":
				but_line2a.color = clr_pressed;
				globals.keyboard_input_string += "-";
				break;
				
			// exit1 and exit2 close without saving, through Click_Exit in ClickButton2.
			case "exit1":
				but_exit1.color = clr_pressed;
				break;
				
			case "1": // "1"
				but_1.color = clr_pressed;
				globals.keyboard_input_string += "1";
				break;
				
			case "2": // "2"
				but_2.color = clr_pressed;
				globals.keyboard_input_string += "2";
				break;
				
			case "3": // "3"
				but_3.color = clr_pressed;
				globals.keyboard_input_string += "3";
				break;
				
			case "4": // "4"
				but_4.color = clr_pressed;
				globals.keyboard_input_string += "4";
				break;
				
			case "5": // "5"
				but_5.color = clr_pressed;
				globals.keyboard_input_string += "5";
				break;
				
			case "6": // "6"
				but_6.color = clr_pressed;
				globals.keyboard_input_string += "6";
				break;
				
			case "7": // "7"
				but_7.color = clr_pressed;
				globals.keyboard_input_string += "7";
				break;
				
			case "8": // "8"
				but_8.color = clr_pressed;
				globals.keyboard_input_string += "8";
				break;
				
			case "9": // "9"
				but_9.color = clr_pressed;
				globals.keyboard_input_string += "9";
				break;
				
			case "0": // "0"
				but_0.color = clr_pressed;
				globals.keyboard_input_string += "0";
				break;
				
			case "back2":
				but_back2.color = clr_pressed;
				break;
				
			case "quote": // "'"
				but_quote.color = clr_pressed;
				globals.keyboard_input_string += "'";
				break;
				
			case "verticalline": // "|"
				but_verticalline.color = clr_pressed;
				globals.keyboard_input_string += "|";
				break;
				
			case "parethesisleft": // "("
				but_parethesisleft.color = clr_pressed;
				globals.keyboard_input_string += "(";
				break;
				
			case "parenthesisright": // ")"
				but_parenthesisright.color = clr_pressed;
				globals.keyboard_input_string += ")";
				break;
				
			case "percent": // "%"
				but_percent.color = clr_pressed;
				globals.keyboard_input_string += "%";
				break;
				
			case "arrowup": // "^"
				but_arrowup.color = clr_pressed;
				globals.keyboard_input_string += "^";
				break;
				
			case "asterisk": // "*"
				but_asterisk.color = clr_pressed;
				globals.keyboard_input_string += "*";
				break;
				
			case "pavlaright": // "/"
				but_pavlaright.color = clr_pressed;
				globals.keyboard_input_string += "/";
				break;
				
			case "doublequote": // "\""
				but_doublequote.color = clr_pressed;
				globals.keyboard_input_string += "\"";
				break;
				
			case "return2":
				but_return2.color = clr_pressed;
				break;
				
			case "thafmastiko": // "!"
				but_thafmastiko.color = clr_pressed;
				globals.keyboard_input_string += "!";
				break;
				
			case "hash": // "#"
				but_hash.color = clr_pressed;
				globals.keyboard_input_string += "#";
				break;
				
			case "dollar": // "$"
				but_dollar.color = clr_pressed;
				globals.keyboard_input_string += "$";
				break;
				
			case "and": // "&"
				but_and.color = clr_pressed;
				globals.keyboard_input_string += "&";
				break;
				
			case "sea": // "~"
				but_sea.color = clr_pressed;
				globals.keyboard_input_string += "~";
				break;
				
			case "equal": // "="
				but_equal.color = clr_pressed;
				globals.keyboard_input_string += "=";
				break;
				
			case "plus": // "+"
				but_plus.color = clr_pressed;
				globals.keyboard_input_string += "+";
				break;
				
			case "dot2":
				but_dot2.color = clr_pressed;
				globals.keyboard_input_string += ".";
				break;
				
			case "comma":
				but_comma.color = clr_pressed;
				globals.keyboard_input_string += ",";
				break;
				
			case "question": // "?"
				but_question.color = clr_pressed;
				globals.keyboard_input_string += "?";
				break;
				
			// The literal is an escaped backslash, so one backslash character is appended.
			case "pavlaleft": // "\"
				but_pavlaleft.color = clr_pressed;
				globals.keyboard_input_string += "\\";
				break;
				
			case "letters":
				but_letters.color = clr_pressed;
				break;
				
			case "space2":
				but_space2.color = clr_pressed;
				globals.keyboard_input_string += " ";
				break;
				
			case "line1b":
				but_line1b.color = clr_pressed;
				globals.keyboard_input_string += "_";
				break;
				
			case "line2b":
				but_line2b.color = clr_pressed;
				globals.keyboard_input_string += "-";
				break;
				
			case "exit2":
				but_exit2.color = clr_pressed;
				break;			
		}
		
		// Every call schedules ClickButton2. An unknown name changes no colour and appends
		// nothing, but still goes through the delay and the refresh.
		StartCoroutine(WaitAndDo(0.1f, new DelayedMethod(ClickButton2)));
	}	
	/// <summary>
	/// Second half of a press. In gamepad mode the key goes back to the focus colour so the pad
	/// selection stays visible; otherwise it goes back to its rest colour. Action keys run their
	/// action here, then movingnow is cleared and the field and label are rebuilt from the buffer.
	/// </summary>
	private void ClickButton2()
	{
		if (globals.GL_INPUT == INPUT_JOYSTICK) 
		{
			switch (currentbutton) 
			{
				case "q":
					but_q.color = clr_selected;
					break;
					
				case "w":
					but_w.color = clr_selected;
					break;
					
				case "e":
					but_e.color = clr_selected;
					break;
					
				case "r":
					but_r.color = clr_selected;
					break;
					
				case "t":
					but_t.color = clr_selected;
					break;
					
				case "y":
					but_y.color = clr_selected;
					break;
					
				case "u":
					but_u.color = clr_selected;
					break;
					
				case "i":
					but_i.color = clr_selected;
					break;
					
				case "o":
					but_o.color = clr_selected;
					break;
					
				case "p":
					but_p.color = clr_selected;
					break;
					
				// Back deletes here in both branches, after the press flash.
				case "back1":
					but_back1.color = clr_selected;
					Click_Back();
					break;
					
				case "a":
					but_a.color = clr_selected;
					break;
					
				case "s":
					but_s.color = clr_selected;
					break;
					
				case "d":
					but_d.color = clr_selected;
					break;
					
				case "f":
					but_f.color = clr_selected;
					break;
					
				case "g":
					but_g.color = clr_selected;
					break;
					
				case "h":
					but_h.color = clr_selected;
					break;
					
				case "j":
					but_j.color = clr_selected;
					break;
					
				case "k":
					but_k.color = clr_selected;
					break;
					
				case "l":
					but_l.color = clr_selected;
					break;
					
				case "return1":
					but_return1.color = clr_selected;
					Click_Return();
					break;
					
				// The colour is set from the current lock state, then Click_CapsLock flips the
				// lock and repaints both caps keys from the new state.
				case "caps1":
					if (!capslock) 
					{
						but_caps1.color = clr_selected;
					}
					else 
					{
						but_caps1.color = clr_enabled_selected;
					}
					Click_CapsLock();
					break;
					
				case "z":
					but_z.color = clr_selected;
					break;
					
				case "x":
					but_x.color = clr_selected;
					break;
					
				case "c":
					but_c.color = clr_selected;
					break;
					
				case "v":
					but_v.color = clr_selected;
					break;
					
				case "b":
					but_b.color = clr_selected;
					break;
					
				case "n":
					but_n.color = clr_selected;
					break;
					
				case "m":
					but_m.color = clr_selected;
					break;
					
				case "papaki":
					but_papaki.color = clr_selected;
				break;
					
				case "dot1":
					but_dot1.color = clr_selected;
					break;
					
				case "caps2":
					if (!capslock) 
					{
						but_caps2.color = clr_selected;
					}
					else 
					{
						but_caps2.color = clr_enabled_selected;
					}
					Click_CapsLock();
					break;
					
				// Starts the fade to numbers; focus code 100 stays valid across the switch because
				// the letters key on the other layout shares it.
				case "numbers":
					but_numbers.color = clr_selected;
					Click_Numbers();
					break;
					
				case "space1":
					but_space1.color = clr_selected;
					break;
					
				case "line1a":
					but_line1a.color = clr_selected;
					break;
					
				case "line2a":
					but_line2a.color = clr_selected;
					break;
					
				case "exit1":
					but_exit1.color = clr_selected;
					Click_Exit();
					break;
					
				case "1":
					but_1.color = clr_selected;
					break;
					
				case "2":
					but_2.color = clr_selected;
					break;
					
				case "3":
					but_3.color = clr_selected;
					break;
					
				case "4":
					but_4.color = clr_selected;
					break;
					
				case "5":
					but_5.color = clr_selected;
					break;
					
				case "6":
					but_6.color = clr_selected;
					break;
					
				case "7":
					but_7.color = clr_selected;
					break;
					
				case "8":
					but_8.color = clr_selected;
					break;
					
				case "9":
					but_9.color = clr_selected;
					break;
					
				case "0":
					but_0.color = clr_selected;
					break;
					
				case "back2":
					but_back2.color = clr_selected;
					Click_Back();
					break;
					
				case "quote":
					but_quote.color = clr_selected;
					break;
					
				case "verticalline":
					but_verticalline.color = clr_selected;
					break;
					
				case "parethesisleft":
					but_parethesisleft.color = clr_selected;
					break;
					
				case "parenthesisright":
					but_parenthesisright.color = clr_selected;
					break;
					
				case "percent":
					but_percent.color = clr_selected;
					break;
					
				case "arrowup":
					but_arrowup.color = clr_selected;
					break;
					
				case "asterisk":
					but_asterisk.color = clr_selected;
					break;
					
				case "pavlaright":
					but_pavlaright.color = clr_selected;
					break;
					
				case "doublequote":
					but_doublequote.color = clr_selected;
					break;
					
				case "return2":
					but_return2.color = clr_selected;
					Click_Return();
					break;
					
				case "thafmastiko":
					but_thafmastiko.color = clr_selected;
					break;
					
				case "hash":
					but_hash.color = clr_selected;
					break;
					
				case "dollar":
					but_dollar.color = clr_selected;
					break;
					
				case "and":
					but_and.color = clr_selected;
					break;
					
				case "sea":
					but_sea.color = clr_selected;
					break;
					
				case "equal":
					but_equal.color = clr_selected;
					break;
					
				case "plus":
					but_plus.color = clr_selected;
					break;
					
				case "dot2":
					but_dot2.color = clr_selected;
					break;
					
				case "comma":
					but_comma.color = clr_selected;
					break;
					
				case "question":
					but_question.color = clr_selected;
					break;
					
				case "pavlaleft":
					but_pavlaleft.color = clr_selected;
					break;
					
				case "letters":
					but_letters.color = clr_selected;
					Click_Letters();
					break;
					
				case "space2":
					but_space2.color = clr_selected;
					break;
					
				case "line1b":
					but_line1b.color = clr_selected;
					break;
					
				case "line2b":
					but_line2b.color = clr_selected;
					break;
					
				case "exit2":
					but_exit2.color = clr_selected;
					Click_Exit();
					break;			
			}
		}
		else 
		{
			// Pointer or touch mode: keys return to clr_normal, or clr_normal2 for function keys,
			// and the same actions run as in the gamepad branch.
			switch (currentbutton) 
			{
				case "q":
					but_q.color = clr_normal;
					break;
					
				case "w":
					but_w.color = clr_normal;
					break;
					
				case "e":
					but_e.color = clr_normal;
					break;
					
				case "r":
					but_r.color = clr_normal;
					break;
					
				case "t":
					but_t.color = clr_normal;
					break;
					
				case "y":
					but_y.color = clr_normal;
					break;
					
				case "u":
					but_u.color = clr_normal;
					break;
					
				case "i":
					but_i.color = clr_normal;
					break;
					
				case "o":
					but_o.color = clr_normal;
					break;
					
				case "p":
					but_p.color = clr_normal;
					break;
					
				case "back1":
					but_back1.color = clr_normal2;
					Click_Back();
					break;
					
				case "a":
					but_a.color = clr_normal;
					break;
					
				case "s":
					but_s.color = clr_normal;
					break;
					
				case "d":
					but_d.color = clr_normal;
					break;
					
				case "f":
					but_f.color = clr_normal;
					break;
					
				case "g":
					but_g.color = clr_normal;
					break;
					
				case "h":
					but_h.color = clr_normal;
					break;
					
				case "j":
					but_j.color = clr_normal;
					break;
					
				case "k":
					but_k.color = clr_normal;
					break;
					
				case "l":
					but_l.color = clr_normal;
					break;
					
				case "return1":
					but_return1.color = clr_normal2;
					Click_Return();
					break;
					
				case "caps1":
					if (!capslock) 
					{
						but_caps1.color = clr_normal;
					}
					else 
					{
						but_caps1.color = clr_enabled_normal;
					}
					Click_CapsLock();
					break;
					
				case "z":
					but_z.color = clr_normal;
					break;
					
				case "x":
					but_x.color = clr_normal;
					break;
					
				case "c":
					but_c.color = clr_normal;
					break;
					
				case "v":
					but_v.color = clr_normal;
					break;
					
				case "b":
					but_b.color = clr_normal;
					break;
					
				case "n":
					but_n.color = clr_normal;
					break;
					
				case "m":
					but_m.color = clr_normal;
					break;
					
				case "papaki":
					but_papaki.color = clr_normal;
					break;
					
				case "dot1":
					but_dot1.color = clr_normal;
					break;
					
				case "caps2":
					if (!capslock) 
					{
						but_caps2.color = clr_normal;
					}
					else 
					{
						but_caps2.color = clr_enabled_normal;
					}
					Click_CapsLock();
					break;
					
				case "numbers":
					but_numbers.color = clr_normal2;
					Click_Numbers();
					break;
					
				case "space1":
					but_space1.color = clr_normal;
					break;
					
				case "line1a":
					but_line1a.color = clr_normal;
					break;
					
				case "line2a":
					but_line2a.color = clr_normal;
					break;
					
				case "exit1":
					but_exit1.color = clr_normal2;
					Click_Exit();
					break;
					
				case "1":
					but_1.color = clr_normal;
					break;
					
				case "2":
					but_2.color = clr_normal;
					break;
					
				case "3":
					but_3.color = clr_normal;
					break;
					
				case "4":
					but_4.color = clr_normal;
					break;
					
				case "5":
					but_5.color = clr_normal;
					break;
					
				case "6":
					but_6.color = clr_normal;
					break;
					
				case "7":
					but_7.color = clr_normal;
					break;
					
				case "8":
					but_8.color = clr_normal;
					break;
					
				case "9":
					but_9.color = clr_normal;
					break;
					
				case "0":
					but_0.color = clr_normal;
					break;
					
				case "back2":
					but_back2.color = clr_normal2;
					Click_Back();
					break;
					
				case "quote":
					but_quote.color = clr_normal;
					break;
					
				case "verticalline":
					but_verticalline.color = clr_normal;
					break;
					
				case "parethesisleft":
					but_parethesisleft.color = clr_normal;
					break;
					
				case "parenthesisright":
					but_parenthesisright.color = clr_normal;
					break;
					
				case "percent":
					but_percent.color = clr_normal;
					break;
					
				case "arrowup":
					but_arrowup.color = clr_normal;
					break;
					
				case "asterisk":
					but_asterisk.color = clr_normal;
					break;
					
				case "pavlaright":
					but_pavlaright.color = clr_normal;
					break;
					
				case "doublequote":
					but_doublequote.color = clr_normal;
					break;
					
				case "return2":
					but_return2.color = clr_normal2;
					Click_Return();
					break;
					
				case "thafmastiko":
					but_thafmastiko.color = clr_normal;
					break;
					
				case "hash":
					but_hash.color = clr_normal;
					break;
					
				case "dollar":
					but_dollar.color = clr_normal;
					break;
					
				case "and":
					but_and.color = clr_normal;
					break;
					
				case "sea":
					but_sea.color = clr_normal;
					break;
					
				case "equal":
					but_equal.color = clr_normal;
					break;
					
				case "plus":
					but_plus.color = clr_normal;
					break;
					
				case "dot2":
					but_dot2.color = clr_normal;
					break;
					
				case "comma":
					but_comma.color = clr_normal;
					break;
					
				case "question":
					but_question.color = clr_normal;
					break;
					
				case "pavlaleft":
					but_pavlaleft.color = clr_normal;
					break;
					
				case "letters":
					but_letters.color = clr_normal2;
					Click_Letters();
					break;
					
				case "space2":
					but_space2.color = clr_normal;
					break;
					
				case "line1b":
					but_line1b.color = clr_normal;
					break;
					
				case "line2b":
					but_line2b.color = clr_normal;
					break;
					
				case "exit2":
					but_exit2.color = clr_normal2;
					Click_Exit();
					break;			
			}		
		}
		
		// The field refresh comes last, so a deletion made by a back key is already in the buffer
		// it copies.
		movingnow = false;
		
		Update_Selected_Input_Field();
	}
	
	/// <summary>
	/// Copies the shared buffer into the field and rebuilds the label with the same rule
	/// prepare_ComeInCo uses: a grey title, a colon added unless one is present, a space, then the
	/// typed text, or the text alone when there is no title.
	/// </summary>
	private void Update_Selected_Input_Field()
	{
		selected_input_field.text = globals.keyboard_input_string;
		
		if (hasTitle) 
		{
			if (theTitle.Contains(":"))
			{
				label_text.text = "<color=#505050>" + theTitle + "</color>";
				label_text.text += " ";
				label_text.text += globals.keyboard_input_string;				
			}
			else
			{
				label_text.text = "<color=#505050>" + theTitle + ":</color>";
				label_text.text += " ";
				label_text.text += globals.keyboard_input_string;
			}
		}
		else if (!hasTitle) 
		{
			label_text.text = globals.keyboard_input_string;
		}
	}
	
	/// <summary>
	/// Moves gamepad focus. It first resets joystickno to 0 and every key of the layout named by
	/// keyboard_showing to its rest colour, then, when the name matches, plays the click sound,
	/// paints that key selected and stores its code. Codes are 1 to 36 on the letters layout, 50 to
	/// 85 on the numbers layout and 100 for the shared numbers/letters key. An empty or unknown
	/// name leaves nothing focused and joystickno at 0.
	/// </summary>
	private void SelectButtons(string whichbutton)
	{
		// Reset first so that a name outside the switch leaves no stale code behind for
		// myTouchJoystick to act on.
		globals.joystickno = 0;
		
		if (keyboard_showing == 1) 
		{
			but_q.color = clr_normal;	
			but_w.color = clr_normal;	
			but_e.color = clr_normal;	
			but_r.color = clr_normal;	
			but_t.color = clr_normal;	
			but_y.color = clr_normal;	
			but_u.color = clr_normal;	
			but_i.color = clr_normal;	
			but_o.color = clr_normal;	
			but_p.color = clr_normal;	
			but_back1.color = clr_normal2;	
			but_a.color = clr_normal;	
			but_s.color = clr_normal;	
			but_d.color = clr_normal;	
			but_f.color = clr_normal;	
			but_g.color = clr_normal;	
			but_h.color = clr_normal;	
			but_j.color = clr_normal;	
			but_k.color = clr_normal;	
			but_l.color = clr_normal;	
			but_return1.color = clr_normal2;	
			
			// Caps keys rest at clr_enabled_normal while the lock is on.
			if (!capslock) 
			{
				but_caps1.color = clr_normal;	
			}
			else 
			{
				but_caps1.color = clr_enabled_normal;	
			}
			
			but_z.color = clr_normal;	
			but_x.color = clr_normal;	
			but_c.color = clr_normal;	
			but_v.color = clr_normal;	
			but_b.color = clr_normal;	
			but_n.color = clr_normal;	
			but_m.color = clr_normal;	
			but_papaki.color = clr_normal;	
			but_dot1.color = clr_normal;	
			
			if (!capslock) 
			{
				but_caps2.color = clr_normal;	
			}
			else 
			{
				but_caps2.color = clr_enabled_normal;
			}
			
			// The numbers and letters keys are reset in both layouts because they share code 100
			// and may both have been painted.
			but_numbers.color = clr_normal2;	
			but_letters.color = clr_normal2;	
			but_space1.color = clr_normal;	
			but_line1a.color = clr_normal;	
			but_line2a.color = clr_normal;	
			but_exit1.color = clr_normal2;	
		} 
		else if (keyboard_showing == 2) 
		{
			but_1.color = clr_normal;	
			but_2.color = clr_normal;	
			but_3.color = clr_normal;	
			but_4.color = clr_normal;	
			but_5.color = clr_normal;	
			but_6.color = clr_normal;	
			but_7.color = clr_normal;	
			but_8.color = clr_normal;	
			but_9.color = clr_normal;	
			but_0.color = clr_normal;	
			but_back2.color = clr_normal2;	
			but_quote.color = clr_normal;	
			but_verticalline.color = clr_normal;	
			but_parethesisleft.color = clr_normal;	
			but_parenthesisright.color = clr_normal;	
			but_percent.color = clr_normal;	
			but_arrowup.color = clr_normal;	
			but_asterisk.color = clr_normal;	
			but_pavlaright.color = clr_normal;	
			but_doublequote.color = clr_normal;	
			but_return2.color = clr_normal2;	
			but_thafmastiko.color = clr_normal;	
			but_hash.color = clr_normal;	
			but_dollar.color = clr_normal;	
			but_and.color = clr_normal;	
			but_sea.color = clr_normal;	
			but_equal.color = clr_normal;	
			but_plus.color = clr_normal;	
			but_dot2.color = clr_normal;	
			but_comma.color = clr_normal;	
			but_question.color = clr_normal;	
			but_pavlaleft.color = clr_normal;	
			but_numbers.color = clr_normal2;	
			but_letters.color = clr_normal2;	
			but_space2.color = clr_normal;	
			but_line1b.color = clr_normal;	
			but_line2b.color = clr_normal;	
			but_exit2.color = clr_normal2;	
		}
		
		switch (whichbutton) 
		{
			case "q":
				Play_select();
				but_q.color = clr_selected;
				globals.joystickno = 1;
				break;
				
			case "w":
				Play_select();
				but_w.color = clr_selected;
				globals.joystickno = 2;
				break;
				
			case "e":
				Play_select();
				but_e.color = clr_selected;
				globals.joystickno = 3;
				break;
				
			case "r":
				Play_select();
				but_r.color = clr_selected;
				globals.joystickno = 4;
				break;
				
			case "t":
				Play_select();
				but_t.color = clr_selected;
				globals.joystickno = 5;
				break;
				
			case "y":
				Play_select();
				but_y.color = clr_selected;
				globals.joystickno = 6;
				break;
				
			case "u":
				Play_select();
				but_u.color = clr_selected;
				globals.joystickno = 7;
				break;
				
			case "i":
				Play_select();
				but_i.color = clr_selected;
				globals.joystickno = 8;
				break;
				
			case "o":
				Play_select();
				but_o.color = clr_selected;
				globals.joystickno = 9;
				break;
				
			case "p":
				Play_select();
				but_p.color = clr_selected;
				globals.joystickno = 10;
				break;
				
			case "back1":
				Play_select();
				but_back1.color = clr_selected;
				globals.joystickno = 11;
				break;
				
			case "a":
				Play_select();
				but_a.color = clr_selected;
				globals.joystickno = 12;
				break;
				
			case "s":
				Play_select();
				but_s.color = clr_selected;
				globals.joystickno = 13;
				break;
				
			case "d":
				Play_select();
				but_d.color = clr_selected;
				globals.joystickno = 14;
				break;
				
			case "f":
				Play_select();
				but_f.color = clr_selected;
				globals.joystickno = 15;
				break;
				
			case "g":
				Play_select();
				but_g.color = clr_selected;
				globals.joystickno = 16;
				break;
				
			case "h":
				Play_select();
				but_h.color = clr_selected;
				globals.joystickno = 17;
				break;
				
			case "j":
				Play_select();
				but_j.color = clr_selected;
				globals.joystickno = 18;
				break;
				
			case "k":
				Play_select();
				but_k.color = clr_selected;
				globals.joystickno = 19;
				break;
				
			case "l":
				Play_select();
				but_l.color = clr_selected;
				globals.joystickno = 20;
				break;
				
			case "return1":
				Play_select();
				but_return1.color = clr_selected;
				globals.joystickno = 21;
				break;
				
			case "caps1":
				Play_select();
				
				if (!capslock) 
				{
					but_caps1.color = clr_selected;
				}
				else 
				{
					but_caps1.color = clr_enabled_selected;
				}
				
				globals.joystickno = 22;
				break;
				
			case "z":
				Play_select();
				but_z.color = clr_selected;
				globals.joystickno = 23;
				break;
				
			case "x":
				Play_select();
				but_x.color = clr_selected;
				globals.joystickno = 24;
				break;
				
			case "c":
				Play_select();
				but_c.color = clr_selected;
				globals.joystickno = 25;
				break;
				
			case "v":
				Play_select();
				but_v.color = clr_selected;
				globals.joystickno = 26;
				break;
				
			case "b":
				Play_select();
				but_b.color = clr_selected;
				globals.joystickno = 27;
				break;
				
			case "n":
				Play_select();
				but_n.color = clr_selected;
				globals.joystickno = 28;
				break;
				
			case "m":
				Play_select();
				but_m.color = clr_selected;
				globals.joystickno = 29;
				break;
				
			case "papaki":
				Play_select();
				but_papaki.color = clr_selected;
				globals.joystickno = 30;
				break;
				
			case "dot1":
				Play_select();
				but_dot1.color = clr_selected;
				globals.joystickno = 31;
				break;
				
			case "caps2":
				Play_select();
				
				if (!capslock) 
				{
					but_caps2.color = clr_selected;
				}
				else 
				{
					but_caps2.color = clr_enabled_selected;
				}
				
				globals.joystickno = 32;
				break;
				
			// Both keys are painted because they share code 100 and only the one on the visible
			// layout can be seen; the code-100 branch of myTouchJoystick picks the action from
			// keyboard_showing.
			case "numbers":
				Play_select();
				but_numbers.color = clr_selected;
				but_letters.color = clr_selected;
				globals.joystickno = 100;
				break;
				
			case "space1":
				Play_select();
				but_space1.color = clr_selected;
				globals.joystickno = 33;
				break;
				
			case "line1a":
				Play_select();
				but_line1a.color = clr_selected;
				globals.joystickno = 34;
				break;
				
			case "line2a":
				Play_select();
				but_line2a.color = clr_selected;
				globals.joystickno = 35;
				break;
				
			case "exit1":
				Play_select();
				but_exit1.color = clr_selected;
				globals.joystickno = 36;
				break;
				
			case "1":
				Play_select();
				but_1.color = clr_selected;
				globals.joystickno = 50;
				break;
				
			case "2":
				Play_select();
				but_2.color = clr_selected;
				globals.joystickno = 51;
				break;
				
			case "3":
				Play_select();
				but_3.color = clr_selected;
				globals.joystickno = 52;
				break;
				
			case "4":
				Play_select();
				but_4.color = clr_selected;
				globals.joystickno = 53;
				break;
				
			case "5":
				Play_select();
				but_5.color = clr_selected;
				globals.joystickno = 54;
				break;
				
			case "6":
				Play_select();
				but_6.color = clr_selected;
				globals.joystickno = 55;
				break;
				
			case "7":
				Play_select();
				but_7.color = clr_selected;
				globals.joystickno = 56;
				break;
				
			case "8":
				Play_select();
				but_8.color = clr_selected;
				globals.joystickno = 57;
				break;
				
			case "9":
				Play_select();
				but_9.color = clr_selected;
				globals.joystickno = 58;
				break;
				
			case "0":
				Play_select();
				but_0.color = clr_selected;
				globals.joystickno = 59;
				break;
				
			case "back2":
				Play_select();
				but_back2.color = clr_selected;
				globals.joystickno = 60;
				break;
				
			case "quote":
				Play_select();
				but_quote.color = clr_selected;
				globals.joystickno = 61;
				break;
				
			case "verticalline":
				Play_select();
				but_verticalline.color = clr_selected;
				globals.joystickno = 62;
				break;
				
			case "parethesisleft":
				Play_select();
				but_parethesisleft.color = clr_selected;
				globals.joystickno = 63;
				break;
				
			case "parenthesisright":
				Play_select();
				but_parenthesisright.color = clr_selected;
				globals.joystickno = 64;
				break;
				
			case "percent":
				Play_select();
				but_percent.color = clr_selected;
				globals.joystickno = 65;
				break;
				
			case "arrowup":
				Play_select();
				but_arrowup.color = clr_selected;
				globals.joystickno = 66;
				break;
				
			case "asterisk":
				Play_select();
				but_asterisk.color = clr_selected;
				globals.joystickno = 67;
				break;
				
			case "pavlaright":
				Play_select();
				but_pavlaright.color = clr_selected;
				globals.joystickno = 68;
				break;
				
			case "doublequote":
				Play_select();
				but_doublequote.color = clr_selected;
				globals.joystickno = 69;
				break;
				
			case "return2":
				Play_select();
				but_return2.color = clr_selected;
				globals.joystickno = 70;
				break;
				
			case "thafmastiko":
				Play_select();
				but_thafmastiko.color = clr_selected;
				globals.joystickno = 71;
				break;
				
			case "hash":
				Play_select();
				but_hash.color = clr_selected;
				globals.joystickno = 72;
				break;
				
			case "dollar":
				Play_select();
				but_dollar.color = clr_selected;
				globals.joystickno = 73;
				break;
				
			case "and":
				Play_select();
				but_and.color = clr_selected;
				globals.joystickno = 74;
				break;
				
			case "sea":
				Play_select();
				but_sea.color = clr_selected;
				globals.joystickno = 75;
				break;
				
			case "equal":
				Play_select();
				but_equal.color = clr_selected;
				globals.joystickno = 76;
				break;
				
			case "plus":
				Play_select();
				but_plus.color = clr_selected;
				globals.joystickno = 77;
				break;
				
			case "dot2":
				Play_select();
				but_dot2.color = clr_selected;
				globals.joystickno = 78;
				break;
				
			case "comma":
				Play_select();
				but_comma.color = clr_selected;
				globals.joystickno = 79;
				break;
				
			case "question":
				Play_select();
				but_question.color = clr_selected;
				globals.joystickno = 80;
				break;
				
			case "pavlaleft":
				Play_select();
				but_pavlaleft.color = clr_selected;
				globals.joystickno = 81;
				break;
				
			case "letters":
				Play_select();
				but_letters.color = clr_selected;
				but_numbers.color = clr_selected;
				globals.joystickno = 100;
				break;
				
			case "space2":
				Play_select();
				but_space2.color = clr_selected;
				globals.joystickno = 82;
				break;
				
			case "line1b":
				Play_select();
				but_line1b.color = clr_selected;
				globals.joystickno = 83;
				break;
				
			case "line2b":
				Play_select();
				but_line2b.color = clr_selected;
				globals.joystickno = 84;
				break;
				
			case "exit2":
				Play_select();
				but_exit2.color = clr_selected;
				globals.joystickno = 85;
				break;			
		}
	}
	
	/// <summary>
	/// Focus-move sound, also used for the pad's back event; it plays sound_click unless muted.
	/// </summary>
	private void Play_select()
	{
        if (globals.sound_mute == 0) 
        {
            sound_click.Play();
        }
	}
	
	/// <summary>
	/// Handles pad events from Update, passed as a globlevents value cast to int. The first event
	/// after pointer use only changes mode: target is dropped, cancel still closes, and any other
	/// event enters gamepad mode with focus on g. After that the branch for the focused code moves
	/// focus with SelectButtons, types with ClickButton, cancels with Click_Exit0 or deletes on
	/// back. A direction whose branch is empty is an edge of the grid and does nothing.
	/// </summary>
	private void myTouchJoystick(int direction)
	{
		// Set false when the event was used up by the mode switch, so one press does not both
		// change mode and move focus.
		bool aa_allowbuts = true;
		
		if (globals.GL_INPUT != INPUT_JOYSTICK)
		{	
			// target is dropped rather than typed, because outside gamepad mode no key holds
			// focus.
			if (direction == (int)globlevents.target) 
			{
				aa_allowbuts = false;
			}
			else if (direction == (int)globlevents.cancel)
			{
				Click_Exit0();
				aa_allowbuts = false;
			}
			else 
			{
				// Directions and back only enter gamepad mode with focus on g; the event's own
				// effect is not carried out.
				Activated_Joystick();
				aa_allowbuts = false;
			}
		}

		// Codes follow SelectButtons: 1 to 11 the top letter row with back1, 12 to 21 the middle
		// row with return1, 22 to 32 the bottom row from caps1 to caps2, 33 to 36 the bottom bar,
		// 100 the layout key, and 50 to 60, 61 to 70, 71 to 81 and 82 to 85 the rows of the
		// numbers layout.
		if (aa_allowbuts) 
		{
			// ---------------- QWERTY ------------------
			if (globals.joystickno == 1) // Q
			{
				// Up from the top row is an edge. Moving down keeps the column: Q goes to A, W to
				// S, and so on along the row.
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("a");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("w");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("q");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					// back deletes at once, without the 0.1 second press window the back keys use,
					// and refreshes the field itself; every branch below handles back with these
					// same three calls.
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 2) // W
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("s");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("q");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("e");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("w");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 3) // E
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("d");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("w");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("r");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("e");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 4) // R
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("f");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("e");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("t");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("r");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 5) // T
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("g");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("r");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("y");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("t");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 6) // Y
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("h");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("t");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("u");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("y");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 7) // U
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("j");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("y");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("i");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("u");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 8) // I
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("k");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("u");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("o");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("i");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 9) // O
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("l");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("i");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("p");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("o");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 10) // P
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					// Nothing sits under P in the middle row, so down from P goes to return1, the
					// same target as down from back1.
					SelectButtons("return1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("o");
				}
				else if (direction == (int)globlevents.right) 
				{
					// Right from P reaches back1, the last key of the row; right from back1 is an
					// edge.
					SelectButtons("back1");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("p");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 11) // back 1
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("return1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("p");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("back1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ---------------- ASDFGHJKL ------------------
			else if (globals.joystickno == 12) // A
			{
				// Left-hand column: left from A is an edge and down goes to caps1, which starts
				// the bottom row.
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("q");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("caps1");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("s");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("a");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 13) // S
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("w");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("z");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("a");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("d");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("s");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 14) // D
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("e");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("x");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("s");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("f");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("d");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 15) // F
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("r");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("c");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("d");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("g");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("f");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 16) // G
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("t");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("v");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("f");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("h");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("g");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 17) // H
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("y");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("b");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("g");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("j");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("h");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 18) // J
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("u");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("n");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("h");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("k");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("j");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 19) // K
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("i");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("m");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("j");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("l");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("k");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 20) // L
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("o");
				}
				else if (direction == (int)globlevents.down) 
				{
					// Down from L goes to papaki, and right from L to return1, the end of the
					// middle row.
					SelectButtons("papaki");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("k");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("return1");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("l");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 21) // return 1
			{
				// return1 up goes to back1 and down to caps2, linking the right-hand function keys
				// into a column.
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("back1");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("caps2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("l");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("return1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ---------------- ZXCVBNM ------------------
			else if (globals.joystickno == 22) // caps 1
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("a");
				}
				else if (direction == (int)globlevents.down) 
				{
					// Down from caps1 reaches the shared layout key, code 100, from which right
					// leads into the bottom bar.
					SelectButtons("numbers");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("z");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("caps1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 23) // Z
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("s");
				}
				else if (direction == (int)globlevents.down) 
				{
					// Every key from z to m goes down to space1, so the wide space key collects
					// several columns; up from space1 returns to b only.
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("caps1");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("x");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("z");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 24) // X
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("d");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("z");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("c");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("x");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 25) // C
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("f");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("x");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("v");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("c");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 26) // V
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("g");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("c");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("b");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("v");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 27) // B
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("h");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("v");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("n");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("b");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 28) // N
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("j");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("b");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("m");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("n");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 29) // M
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("k");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("n");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("papaki");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("m");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 30) // papaki
			{
				if (direction == (int)globlevents.up) 
				{
					// papaki up goes to l and down to line1a, in the bottom bar.
					SelectButtons("l");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("line1a");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("m");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("dot1");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("papaki");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 31) // dot 1
			{
				if (direction == (int)globlevents.up) 
				{
					// Up from dot1 and up from caps2 both lead to return1.
					SelectButtons("return1");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("line2a");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("papaki");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("caps2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("dot1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 32) // caps 2
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("return1");
				}
				else if (direction == (int)globlevents.down) 
				{
					// Down from caps2 reaches exit1, the last key of the letters grid.
					SelectButtons("exit1");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("dot1");
				}
				else if (direction == (int)globlevents.right) 
				{
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("caps2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ---------------- bottom bar ------------------
			else if (globals.joystickno == 33) // space 1
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("b");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					// Left from space1 returns to the shared layout key, code 100.
					SelectButtons("numbers");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("line1a");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("space1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 34) // line 1
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("papaki");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("space1");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("line2a");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("line1a");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 35) // line 2
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("dot1");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("line1a");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("exit1");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("line2a");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 36) // exit 1
			{
				if (direction == (int)globlevents.up) 
				{
					// exit1 up goes to caps2; right and down are edges.
					SelectButtons("caps2");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("line2a");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("exit1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ----------------------- MY TOP ROW BUTTONS ----------------------
			else if (globals.joystickno == 100) // my numbers/letters buttons
			{
				// Code 100 is shared by the numbers key and the letters key, so up, right and
				// target check keyboard_showing to act on the visible layout. Up goes to caps1 or
				// thafmastiko and right to space1 or space2; down and left are edges.
				if (direction == (int)globlevents.up) 
				{
					if (keyboard_showing == 1) 
					{
						SelectButtons("caps1");
					}
					else if (keyboard_showing == 2) 
					{
						SelectButtons("thafmastiko");
					}
				}
				else if (direction == (int)globlevents.down) 
				{
				}
				else if (direction == (int)globlevents.left) 
				{
				}
				else if (direction == (int)globlevents.right) 
				{
					if (keyboard_showing == 1) 
					{
						SelectButtons("space1");
					}
					else if (keyboard_showing == 2) 
					{
						SelectButtons("space2");
					}
				}
				else if (direction == (int)globlevents.target) 
				{
					// target sends the name of the visible key so ClickButton2 starts
					// Click_Numbers or Click_Letters.
					if (keyboard_showing == 1) 
					{
						ClickButton("numbers");
					}
					else if (keyboard_showing == 2) 
					{
						ClickButton("letters");
					}
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ----------------------- NUMBER COLUMNS ----------------------
			else if (globals.joystickno == 50) // 1
			{
				// Numbers layout top row: digits 1 to 0 then back2. Up is an edge and down goes to
				// the symbol directly beneath.
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("quote");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("1");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 51) // 2
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("verticalline");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("1");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("3");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 52) // 3
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("parethesisleft");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("2");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("4");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("3");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 53) // 4
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("parenthesisright");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("3");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("5");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("4");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 54) // 5
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("percent");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("4");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("6");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("5");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 55) // 6
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("arrowup");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("5");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("7");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("6");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 56) // 7
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("asterisk");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("6");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("8");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("7");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 57) // 8
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("pavlaright");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("7");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("9");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("8");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 58) // 9
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("doublequote");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("8");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("0");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("9");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 59) // 0
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					// Down from 0 goes to return2, as does down from back2.
					SelectButtons("return2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("9");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("back2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("0");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 60) // back 2
			{
				if (direction == (int)globlevents.up) 
				{
					
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("return2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("0");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("back2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// -------------------------- 0 -------------------------
			else if (globals.joystickno == 61) // quote
			{
				if (direction == (int)globlevents.up) 
				{
					// quote row: up returns to the digit above, down goes to the row that starts
					// at thafmastiko.
					SelectButtons("1");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("thafmastiko");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("verticalline");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("quote");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 62) // verticalline
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("2");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("hash");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("quote");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("parethesisleft");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("verticalline");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 63) // parethesisleft
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("3");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("dollar");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("verticalline");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("parenthesisright");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("parethesisleft");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 64) // parenthesisright
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("4");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("and");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("parethesisleft");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("percent");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("parenthesisright");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 65) // percent
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("5");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("sea");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("parenthesisright");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("arrowup");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("percent");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 66) // arrowup
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("6");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("equal");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("percent");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("asterisk");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("arrowup");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 67) // asterisk
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("7");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("plus");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("arrowup");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("pavlaright");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("asterisk");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 68) // pavlaright
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("8");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("dot2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("asterisk");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("doublequote");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("pavlaright");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 69) // doublequote
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("9");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("comma");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("pavlaright");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("return2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("doublequote");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 70) // return2
			{
				if (direction == (int)globlevents.up) 
				{
					// return2 up goes to back2 and down to pavlaleft; right is an edge.
					SelectButtons("back2");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("pavlaleft");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("doublequote");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("return2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ------------------------ 1 -------------------------
			else if (globals.joystickno == 71) // thafmastiko
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("quote");
				}
				else if (direction == (int)globlevents.down) 
				{
					// Down from thafmastiko reaches the shared layout key, which on this layout is
					// the letters key.
					SelectButtons("letters");
				}
				else if (direction == (int)globlevents.left) 
				{
					
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("hash");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("thafmastiko");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 72) // hash
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("verticalline");
				}
				else if (direction == (int)globlevents.down) 
				{
					// hash, dollar, and, sea, equal, plus and dot2 all go down to space2; up from
					// space2 returns to equal only.
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("thafmastiko");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("dollar");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("hash");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 73) // dollar
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("parethesisleft");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("hash");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("and");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("dollar");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 74) // and
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("parenthesisright");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("dollar");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("sea");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("and");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 75) // sea
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("percent");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("and");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("equal");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("sea");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 76) // equal
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("arrowup");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("sea");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("plus");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("equal");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 77) // plus
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("asterisk");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("equal");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("dot2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("plus");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 78) // dot
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("pavlaright");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("plus");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("comma");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("dot2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 79) // comma
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("doublequote");
				}
				else if (direction == (int)globlevents.down) 
				{
					// comma goes down to line1b; question goes down to line2b.
					SelectButtons("line1b");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("dot2");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("question");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("comma");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 80) // question
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("return2");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("line2b");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("comma");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("pavlaleft");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("question");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 81) // pavlaleft
			{
				if (direction == (int)globlevents.up) 
				{
					// pavlaleft up also leads to return2, and down to exit2.
					SelectButtons("return2");
				}
				else if (direction == (int)globlevents.down) 
				{
					SelectButtons("exit2");
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("question");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("pavlaleft");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			// ---------------------------- 2 -------------------------------
			else if (globals.joystickno == 82) // space 2
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("equal");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					// Left from space2 returns to the shared layout key, code 100.
					SelectButtons("letters");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("line1b");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("space2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 83) // line 1
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("comma");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("space2");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("line2b");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("line1b");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 84) // line 2
			{
				if (direction == (int)globlevents.up) 
				{
					SelectButtons("question");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("line1b");
				}
				else if (direction == (int)globlevents.right) 
				{
					SelectButtons("exit2");
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("line2b");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
			else if (globals.joystickno == 85) // exit 2
			{
				if (direction == (int)globlevents.up) 
				{
					// exit2 up goes to pavlaleft and left to line2b; right and down are edges.
					SelectButtons("pavlaleft");
				}
				else if (direction == (int)globlevents.down) 
				{
					
				}
				else if (direction == (int)globlevents.left) 
				{
					SelectButtons("line2b");
				}
				else if (direction == (int)globlevents.right) 
				{
					
				}
				else if (direction == (int)globlevents.target) 
				{
					ClickButton("exit2");
				}
				else if (direction == (int)globlevents.cancel) 
				{
					Click_Exit0();
				}
				else if (direction == (int)globlevents.back) 
				{
					Play_select();
					Click_Back();
					Update_Selected_Input_Field();
				}
			}
		}
	}
	
	/// <summary>
	/// Reads the pad as the other screens do, while the keyboard is the open dialogue (5000) and not
	/// moving: directions repeat at most every AXIS_FREEZE_DELAY, Return or joystick button 0 is
	/// target, Escape is cancel and Backspace is back.
	/// </summary>
	void Update() 
	{	
		// 5000 is the value Awake writes into globals.dialogue_open; if another dialogue replaces
		// it, this keyboard stops reading the pad until it is set back.
		if (globals.dialogue_open == 5000 && !movingnow)
		{
			// Real time is used so the repeat delay ignores Time.timeScale. Example: an up push at
			// 10.00 sets waituntil to 10.20, so a held stick gives its next up on the first frame
			// after 10.20.
			float timenow = Time.realtimeSinceStartup;
			if (timenow > waituntil)
			{
				// Vertical is tested before horizontal, so a diagonal push moves focus up or down;
				// readings within 0.1 of centre count as no push.
				float axisvertical = Input.GetAxis("Vertical");
				float axishorizontal = Input.GetAxis("Horizontal");
				if (axisvertical > 0.1f) { myTouchJoystick((int)globlevents.up); waituntil = timenow + AXIS_FREEZE_DELAY; }
				else if (axisvertical < -0.1f) { myTouchJoystick((int)globlevents.down); waituntil = timenow + AXIS_FREEZE_DELAY; }
				else if (axishorizontal > 0.1f) { myTouchJoystick((int)globlevents.right); waituntil = timenow + AXIS_FREEZE_DELAY; }
				else if (axishorizontal < -0.1f) { myTouchJoystick((int)globlevents.left); waituntil = timenow + AXIS_FREEZE_DELAY; }
			}
			// Buttons use GetKeyDown, which is true only on the frame the key goes down, so they
			// need no repeat delay and are not held back by waituntil; at most one of target,
			// cancel and back is handled per frame.
			if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0)) { myTouchJoystick((int)globlevents.target); }
			else if (Input.GetKeyDown(KeyCode.Escape)) { myTouchJoystick((int)globlevents.cancel); }
			else if (Input.GetKeyDown(KeyCode.Backspace)) { myTouchJoystick((int)globlevents.back); }
		}
	}
}
