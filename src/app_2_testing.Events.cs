using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class app_2_testing : MonoBehaviour {

	private bool needtestcardleave = true;

	// Global Variables
	private Vector3 cursor_position; 			// Adapt this vector in such a way, that in always represents the position of the cursor/hover
	/// <summary>
	/// Delay in seconds that WaitAndDo can be given before Activated_Joystick, so a stray axis
	/// value right after mouse use does not flip the input back at once.
	/// </summary>
	private float AXIS_FREEZE_DELAY = 0.3f; 	// Time it takes until joystick works again after the input was lost beforehand

	/// <summary>
	/// Small method for performing a delayed method.
	/// </summary>
	/// <param name="time">
	/// The time as float, after which the delayed method is going to be called.
	/// </param>
	/// <param name="method">
	/// A method that has been casted to a public delegate first of type void, class app_2_testing.DelayedMethod.
	/// </param>
	IEnumerator WaitAndDo(float time, DelayedMethod method) {
		// Must be started with StartCoroutine; the method runs one frame-step after the delay and
		// not at all if this object is disabled or destroyed first.
		yield return new WaitForSeconds(time);
		method();
	}

	/// <summary>
	/// Input via joystick is lost. Therefore the short trails showing the last direction is hidden.
	/// </summary>
	public void Event_LoseJoystickTrails() {
		Capp_1_tests.Event_LoseJoystickTrails();
	}

	/// <summary>
	/// Input via joystick is active. Therefore the short trails showing the last direction is shown.
	/// </summary>
	public void Event_ShowJoystickTrails() {
		Capp_1_tests.Event_ShowJoystickTrails();
	}


	/// <summary>
	/// Event: Losing the input capability of the joystick.
	///	Recall this method if mouse input is activated, e.g. when the mouse hovers over a button.
	/// </summary>
	public void Event_LoseJoystick() {
		// GL_INPUT 0 means joystick and 2 means mouse/touch. The switch only happens once per loss
		// and never on Android TV, so repeated hover events do not replay the click sound or clear
		// the selection again.
		if( globals.GL_INPUT == 0 && globals.is_android_tv == 0 ) {
			globals.GL_INPUT = 2;
			Event_LoseJoystickTrails();
			// -1 clears the joystick selection so no button stays highlighted while the mouse is
			// in control.
			SelectButton(-1);
			if( globals.sound_mute == 0 )
				sound_click.Play();
		}
	}

	#region Test specific questions

	/// <summary>
	/// Event: mouse enters button. Called upon by Leave_Button
	/// </summary>
	public void Event_Leave_Enter() {
		Event_LoseJoystick();
		exit_btn_img.color = but_selected;
	}

	/// <summary>
	/// Event: mouse leaves button. Called upon by Leave_Button
	/// </summary>
	public void Event_Leave_Exit() {
		exit_btn_img.color = but_normal;
	}

	/// <summary>
	/// Event: Leave button is clicked. Called upon by Leave_Button
	/// </summary>
	public void Event_Leave_click() {
		if( globals.sound_mute == 0 )
			sound_click.Play();
		exit_btn_img.color = but_pressed;
	}


	public void Event_Next_Enter() {
		Event_LoseJoystick();
		// When next is disabled it still reacts to hover, but with the deselected/deactivated
		// colours so the user sees it cannot be used.
		if( nextOn ) {
			next_btn_img.color = but_selected;
		} else if( !nextOn ) {
			next_btn_img.color = but_deselected;
		}
	}
	public void Event_Next_Exit() {
		if( nextOn ) {
			next_btn_img.color = but_normal;
		} else if( !nextOn ) {
			next_btn_img.color = but_deactivated;
		}
	}

	/// <summary>
	/// Clicking a disabled button still plays the sound and shows the depressed colour; this method
	/// itself does not move to another question.
	/// </summary>
	public void Event_Next_click() {
		if( globals.sound_mute == 0 )
			sound_click.Play();
		if( nextOn ) {
			next_btn_img.color = but_pressed;
		} else if( !nextOn ) {
			next_btn_img.color = but_depressed;
		}
	}
	public void Event_Previous_Enter() {
		Event_LoseJoystick();
		if( previousOn ) {
			previous_btn_img.color = but_selected;
		} else if( !previousOn ) {
			previous_btn_img.color = but_deselected;
		}
	}
	public void Event_Previous_Exit() {
		if( previousOn ) {
			previous_btn_img.color = but_normal;
		} else if( !previousOn ) {
			previous_btn_img.color = but_deactivated;
		}
	}

	public void Event_Previous_click() {
		if( globals.sound_mute == 0 )
			sound_click.Play();
		if( previousOn ) {
			previous_btn_img.color = but_pressed;
		} else if( !previousOn ) {
			previous_btn_img.color = but_depressed;
		}
	}
		
	/// <summary>
	/// Event: mouse enters button.
	/// </summary>
	public void Event_ImageTest_Enter(int which) {
		Event_LoseJoystick();
		SelectButton(which);
	}

	/// <summary>
	/// Event: mouse leaves button.
	/// </summary>
	public void Event_ImageTest_Exit(int which) {
		// Exit also drops joystick mode, so leaving a test image by mouse never hands selection
		// back to the joystick.
		Event_LoseJoystick();
		SelectButton(-1);
	}

	#endregion
	#region Protected and Massive

	/// <summary>
	/// Event: Losing the input capability of the joystick.
	///	This method is being called upon directly, when the test is being turned on via touch.
	/// </summary>
	void Activated_Touch() {
		Event_LoseJoystick();
	}
	/// <summary>
	/// Event: Gaining the input capability back via joystick.
	///	This method is being called upon after a delay upon switching back to the joystick.
	/// </summary>
	void Activated_Joystick() {
		// Only switches back from mouse/touch mode. Button 1 is selected so the joystick always
		// has a focused button to start from.
		if( globals.GL_INPUT != 0 && globals.is_android_tv == 0 ) {
			globals.GL_INPUT = 0;
			SelectButton(1);
			Event_ShowJoystickTrails();
		}
	}

	// Method being called once, before the rest of the game is set up
	void Awake() {
		// Everything starts hidden and marked as moving; the panels are expected to be shown later
		// once the test begins.
		testing_right_now = 0;
		movingnow = true;
		obj_mask.SetActive(false);
		obj_all_test.SetActive(false);
		obj_question.SetActive(false);
		obj_next.SetActive(false);
		obj_prev.SetActive(false);
		obj_exit.SetActive(false);
		obj_tab.SetActive(false);
		// scaling up
		if(globals.GL_GUISIZE == 1) {
			next_rect.localScale = new Vector3(1.3f, 1.3f, 1f);
			previous_rect.localScale = new Vector3(1.3f, 1.3f, 1f);
			exit_rect.localScale = new Vector3(1.3f, 1.3f, 1f);
			question_title_txt.fontSizeMax = 65;		// bigger
			// The main text gets a fixed size instead of a maximum, so this value is what appears,
			// e.g. 47 at size 1.
			question_main_txt.fontSize = 47;			// smaller
			bara_players_txt.fontSizeMax = 42;			// bigger for bara
		} else if(globals.GL_GUISIZE == 2) {
			next_rect.localScale = new Vector3(1.5f, 1.5f, 1f);
			previous_rect.localScale = new Vector3(1.5f, 1.5f, 1f);
			exit_rect.localScale = new Vector3(1.5f, 1.5f, 1f);
			question_title_txt.fontSizeMax = 70;		// bigger
			question_main_txt.fontSize = 52;			// smaller
			bara_players_txt.fontSizeMax = 50;			// bigger for bara
		}
	}


	public void MoveCursorBack( int goback ) {
		cursonintheback = goback;
		if( goback == 0 ) {
			mouse1.SetActive(true);
			mouse2.SetActive(true);
			mouseF1.SetActive(false);
			mouseF2.SetActive(false);
		}
		// Modes 1 and 2 show the same cursor objects; values other than 0 to 2 are stored but
		// change no objects.
		if( goback == 1 ) {
			mouse1.SetActive(false);
			mouse2.SetActive(false);
			mouseF1.SetActive(true);
			mouseF2.SetActive(true);
		} else if( goback == 2 ) {
			mouse1.SetActive(false);
			mouse2.SetActive(false);
			mouseF1.SetActive(true);
			mouseF2.SetActive(true);
		}
	}

	/// <summary>
	/// Returns the color of the selected user.
	/// </summary>
	public Color ReturnUserColor() {
		// Black is returned when user_selected is outside 0 to 4.
		Color returncolor = Color.black;
		if( globals.user_selected == 0 )
			returncolor = user0;
		else if( globals.user_selected == 1 )
			returncolor = user1;
		else if( globals.user_selected == 2 )
			returncolor = user2;
		else if( globals.user_selected == 3 )
			returncolor = user3;
		else if( globals.user_selected == 4 )
			returncolor = user4;
		return returncolor;
	}

	/// <summary>
	/// Single-player reads the answer array of the selected user (0 to 4); with more than one
	/// player it reads the participant index 1 to 5 reported by Capp_1_tests. Any other index falls
	/// through and returns 0, so 0 also stands for "no stored answer". whichtest is used unchecked
	/// as an array index.
	/// </summary>
	public int ReturnTestStoredResults(int whichtest) {
		int returnint = 0;
		if( globals.players <= 1 ) {
			if( globals.user_selected == 0 ) {
				returnint = globals.user0_answers[whichtest];
			} else if( globals.user_selected == 1 ) {
				returnint = globals.user1_answers[whichtest];
			} else if( globals.user_selected == 2 ) {
				returnint = globals.user2_answers[whichtest];
			} else if( globals.user_selected == 3 ) {
				returnint = globals.user3_answers[whichtest];
			} else if( globals.user_selected == 4 ) {
				returnint = globals.user4_answers[whichtest];
			}
		} else if( globals.players > 1 ) {
			if( Capp_1_tests.ReturnMultiplayer_playing() == 1 ) {
				returnint = globals.multiplayer1_answers[whichtest];
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 2 ) {
				returnint = globals.multiplayer2_answers[whichtest];
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 3 ) {
				returnint = globals.multiplayer3_answers[whichtest];
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 4 ) {
				returnint = globals.multiplayer4_answers[whichtest];
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 5 ) {
				returnint = globals.multiplayer5_answers[whichtest];
			}
		}
		return returnint;
	}

	/// <summary>
	/// Mirror of ReturnTestStoredResults with the same branching, so keep both in step. An index
	/// outside 0 to 4 or 1 to 5 silently stores nothing.
	/// </summary>
	public void SaveTestStoredResults(int whichtest, int saveint) {
		if( globals.players <= 1 ) {
			if( globals.user_selected == 0 ) {
				globals.user0_answers[whichtest] = saveint;
			} else if( globals.user_selected == 1 ) {
				globals.user1_answers[whichtest] = saveint;
			} else if( globals.user_selected == 2 ) {
				globals.user2_answers[whichtest] = saveint;
			} else if( globals.user_selected == 3 ) {
				globals.user3_answers[whichtest] = saveint;
			} else if( globals.user_selected == 4 ) {
				globals.user4_answers[whichtest] = saveint;
			}
		} else if( globals.players > 1 ) {
			if( Capp_1_tests.ReturnMultiplayer_playing() == 1 ) {
				globals.multiplayer1_answers[whichtest] = saveint;
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 2 ) {
				globals.multiplayer2_answers[whichtest] = saveint;
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 3 ) {
				globals.multiplayer3_answers[whichtest] = saveint;
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 4 ) {
				globals.multiplayer4_answers[whichtest] = saveint;
			} else if( Capp_1_tests.ReturnMultiplayer_playing() == 5 ) {
				globals.multiplayer5_answers[whichtest] = saveint;
			}
		}
	}

	#endregion
}
