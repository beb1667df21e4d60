/*
 * Drives the exit, next and previous buttons of a test card screen and the move to the results
 * view once the last test is done. Each Touch_ entry point runs only while movingnow is false,
 * then does one of two things: on Android TV it selects the joystick slot (20, 22 or 21),
 * otherwise it calls Activated_Touch. A Click method then sets movingnow as a lock, tints the
 * button and runs a second stage 0.1 s later through WaitAndDo. Methods such as
 * ClickExitChooseCancel, ClickNextCancel and ClickPreviousFinish clear the lock again. On the last
 * test, next calls GoToTestConclusion, which shows one outcome, returns to the multiplayer menu,
 * or lays out 2 to 5 outcome panels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class app_2_testing : MonoBehaviour {

	/// <summary>
	/// Slot 20 is the same joystickno value that ClickExitChooseCancel restores, so focus returns
	/// to this button after the popup.
	/// </summary>
	public void Touch_ClickExit(){
		if (movingnow==false) {
			if (globals.is_android_tv==1) {
				SelectButton (20);
				ClickExit ();
			} else {
				Activated_Touch ();
				ClickExit ();
			}
		}
	}
		/// <summary>
		/// Setting movingnow here blocks every Touch_ entry until the exit popup is answered.
		/// </summary>
		public void ClickExit(){
		if (movingnow==false) {
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			movingnow = true;
			exit_btn_img.color = but_pressed;
			// The 0.1 s delay lets the pressed tint show before the popup covers the screen.
			StartCoroutine (WaitAndDo (0.1f, ClickExit2));
		}
	}
	void ClickExit2(){
		// When GL_INPUT is 0 the button keeps the selected tint, the same case in which
		// ClickNextFinish and ClickPreviousFinish reselect their buttons.
		if (globals.GL_INPUT == 0) {
			exit_btn_img.color = but_selected;
		} else {
			exit_btn_img.color = but_normal;
		}

		// joystickno is set to 0 while the popup is open; ClickExitChooseCancel sets it back to
		// 20.
		globals.joystickno = 0;
		// The popup is parented with worldPositionStays false so it keeps its prefab layout inside
		// the canvas, and its fields are filled before SetActive(true).
		GameObject Popup=Instantiate (Prefab_Popup);
		Popup.transform.SetParent (Canvas.transform, false);
		Popup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes_No;
		Popup.GetComponent<popup>().code = "201|0";
		Popup.GetComponent<popup>().popupname = "tests_exit";
		Popup.SetActive (true);
	}
	/// <summary>
	/// Clears the lock that ClickExit set, so the screen takes input again.
	/// </summary>
	public void ClickExitChooseCancel(){
		globals.joystickno = 20;
		movingnow = false;
	}
	/// <summary>
	/// Leaving saves answers, parks the cursor at mouse_out_spot with z 10 and starts the card_exit
	/// animation; movingnow stays true, so no button responds afterwards.
	/// </summary>
	public void ClickExitChooseLeave(){
		globals.saveanswers ();
		cursor_position = mouse_out_spot.position;
		cursor_position.z = 10f;
		card_animator.SetTrigger ("card_exit");
	}

	//next
	public void Touch_ClickNextArrow(){
		if (movingnow==false) {
			if (globals.is_android_tv==1) {
				SelectButton (22);
				ClickNextArrow ();
			} else {
				Activated_Touch ();
				ClickNextArrow ();
			}
		}
	}
	/// <summary>
	/// This method does not check movingnow itself. Both branches lock and defer to
	/// ClickNextArrow2; the disabled case plays no sound here because the wrong sound plays in the
	/// second stage.
	/// </summary>
	public void ClickNextArrow() {
		if (nextOn==true) {
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			movingnow = true;
			next_btn_img.color = but_pressed;
			StartCoroutine (WaitAndDo (0.1f, ClickNextArrow2));
		} else if (nextOn == false) {
			movingnow = true;
			next_btn_img.color = but_depressed;
			StartCoroutine (WaitAndDo (0.1f, ClickNextArrow2));
		}
	}
	/// <summary>
	/// The flag is stored in a field because the coroutine, started by name, takes no arguments.
	/// </summary>
	public void GoToTestConclusion(bool testcardleave){
		needtestcardleave = testcardleave;
		movingnow = true;
		globals.joystickno = 0;
		StartCoroutine ("GoToTestConclusionCo");
		card_animator.SetTrigger ("card_upleave");
	}
	/// <summary>
	/// Only a single player gets this outcome panel; with more players the call does nothing.
	/// </summary>
	void FixOutCome(float time){
		if (globals.players==1){
			Coutcome.gameObject.SetActive (true);
			Coutcome.prepare_Outcome (time);
		} else if (globals.players > 1){
		}
	}
	void MoveBigScrollerUp(){
		multiplayer_scroller.SetTrigger ("comein");
		if (globals.sound_mute == 0) {
			sound_slide.Play ();
		}
	}

	/// <summary>
	/// All the work happens in the first frame; the coroutine yields once at the end.
	/// </summary>
	IEnumerator GoToTestConclusionCo(){
		DeactivateAllHands ();
		if (globals.players==1){
			if (needtestcardleave == true) {
				// The 0.2 s passed to prepare_Outcome applies only when the card leaves; otherwise
				// the outcome is prepared with 0.
				FixOutCome (0.2f);
			} else {
				FixOutCome (0f);
			}
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;
		} else if (globals.players > 1){
			// Outcome panels appear only when the play counter exceeds the player count. For
			// example, with 2 players a counter of 2 returns to the multiplayer menu after 0.2 s,
			// while 3 shows the panels.
			if (globals.players>=Capp_1_tests.ReturnMultiplayer_playing()) {
				StartCoroutine (WaitAndDo (0.2f, ShowMultiplayer));
			card_animator.SetTrigger ("card_upleave");
			cursor_position = mouse_out_spot.position;
			cursor_position.z = 10f;
			}
			else {
				card_animator.SetTrigger ("card_upleave");
				cursor_position = mouse_out_spot.position;
				cursor_position.z = 10f;

				//multiplayer outcomes
				if (globals.players == 2) {
				// The scroller slide-in sound and trigger run 0.3 s later through
				// MoveBigScrollerUp.
				multiplayer_scroller.gameObject.SetActive (true);
				multi_scrollbar.value = 1f;
				StartCoroutine (WaitAndDo (0.3f, MoveBigScrollerUp));
					outcomeM1.gameObject.SetActive (true);
					outcomeM1.prepare_Outcome (0f);
					outcomeM2.gameObject.SetActive (true);
					outcomeM2.prepare_Outcome (0f);

					// Content width grows with the player count: 1350 for 2, 1920 for 3, 2640 for
					// 4, 3300 for 5. Height is 1100 plus globals.multiplayer_extra_height.
					Vector2 d = multi_content.sizeDelta;
					d.x = 1350;
					d.y = 1100 + globals.multiplayer_extra_height;
					multi_content.sizeDelta = d;

					// Two panels sit symmetrically at x = -340 and 340 around the content centre.
					Vector2 p1 = new Vector2 (-340, 0);
					Vector2 p2 = new Vector2 (340, 0);
					outcomeM1.ReturnMainBox ().anchoredPosition = p1;
					outcomeM2.ReturnMainBox ().anchoredPosition = p2;

					// The controller is enabled and initialised only after every panel is placed.
					Cmultiplayer_controller.gameObject.SetActive (true);
					Cmultiplayer_controller.InitController ();
				} else if (globals.players == 3) {
					multiplayer_scroller.gameObject.SetActive (true);
					multi_scrollbar.value = 1f;
					StartCoroutine (WaitAndDo (0.3f, MoveBigScrollerUp));
					outcomeM1.gameObject.SetActive (true);
					outcomeM1.prepare_Outcome (0f);
					outcomeM2.gameObject.SetActive (true);
					outcomeM2.prepare_Outcome (0f);
					outcomeM3.gameObject.SetActive (true);
					outcomeM3.prepare_Outcome (0f);

					Vector2 d = multi_content.sizeDelta;
					d.x = 1920;
					d.y = 1100 + globals.multiplayer_extra_height;
					multi_content.sizeDelta = d;

					// Three panels are spaced 640 apart, with the middle one centred.
					Vector2 p1 = new Vector2 (-640, 0);
					Vector2  p2 = new Vector2 (0, 0);
					Vector2  p3 = new Vector2 (640, 0);
					outcomeM1.ReturnMainBox ().anchoredPosition = p1;
					outcomeM2.ReturnMainBox ().anchoredPosition = p2;
					outcomeM3.ReturnMainBox ().anchoredPosition = p3;

					Cmultiplayer_controller.gameObject.SetActive (true);
					Cmultiplayer_controller.InitController ();
				} else if (globals.players == 4) {
					multiplayer_scroller.gameObject.SetActive (true);
					multi_scrollbar.value = 1f;
					StartCoroutine (WaitAndDo (0.3f, MoveBigScrollerUp));
					outcomeM1.gameObject.SetActive (true);
					outcomeM1.prepare_Outcome (0f);
					outcomeM2.gameObject.SetActive (true);
					outcomeM2.prepare_Outcome (0f);
					outcomeM3.gameObject.SetActive (true);
					outcomeM3.prepare_Outcome (0f);
					outcomeM4.gameObject.SetActive (true);
					outcomeM4.prepare_Outcome (0f);

					Vector2 d = multi_content.sizeDelta;
					d.x = 2640;
					d.y = 1100 + globals.multiplayer_extra_height;
					multi_content.sizeDelta = d;

					// Four panels are spaced 660 apart, so none sits at the centre: -990, -330,
					// 330, 990.
					Vector2 p1 = new Vector2 (-990, 0);
					Vector2  p2 = new Vector2 (-330, 0);
					Vector2  p3 = new Vector2 (330, 0);
					Vector2  p4 = new Vector2 (990, 0);
					outcomeM1.ReturnMainBox ().anchoredPosition = p1;
					outcomeM2.ReturnMainBox ().anchoredPosition = p2;
					outcomeM3.ReturnMainBox ().anchoredPosition = p3;
					outcomeM4.ReturnMainBox ().anchoredPosition = p4;

					Cmultiplayer_controller.gameObject.SetActive (true);
					Cmultiplayer_controller.InitController ();
				} else if (globals.players == 5) {
					multiplayer_scroller.gameObject.SetActive (true);
					multi_scrollbar.value = 1f;
					StartCoroutine (WaitAndDo (0.3f, MoveBigScrollerUp));
					outcomeM1.gameObject.SetActive (true);
					outcomeM1.prepare_Outcome (0f);
					outcomeM2.gameObject.SetActive (true);
					outcomeM2.prepare_Outcome (0f);
					outcomeM3.gameObject.SetActive (true);
					outcomeM3.prepare_Outcome (0f);
					outcomeM4.gameObject.SetActive (true);
					outcomeM4.prepare_Outcome (0f);
					outcomeM5.gameObject.SetActive (true);
					outcomeM5.prepare_Outcome (0f);

					Vector2 d = multi_content.sizeDelta;
					d.x = 3300;
					d.y = 1100 + globals.multiplayer_extra_height;
					multi_content.sizeDelta = d;

					// Five panels are also spaced 660 apart, with the third panel at x = 0.
					Vector2 p1 = new Vector2 (-1320, 0);
					Vector2  p2 = new Vector2 (-660, 0);
					Vector2  p3 = new Vector2 (0, 0);
					Vector2  p4 = new Vector2 (660, 0);
					Vector2  p5 = new Vector2 (1320, 0);
					outcomeM1.ReturnMainBox ().anchoredPosition = p1;
					outcomeM2.ReturnMainBox ().anchoredPosition = p2;
					outcomeM3.ReturnMainBox ().anchoredPosition = p3;
					outcomeM4.ReturnMainBox ().anchoredPosition = p4;
					outcomeM5.ReturnMainBox ().anchoredPosition = p5;

					Cmultiplayer_controller.gameObject.SetActive (true);
					Cmultiplayer_controller.InitController ();
				}
			}
		}
		yield return null;
	}
	void ShowMultiplayer(){
		Capp_1_tests.GotoMultiplayerMenu (false);
	}


	/// <summary>
	/// test_having runs from 1 to totaltest. With totaltest 10, a value of 9 advances to 10 with
	/// card_next, and 10 goes to the conclusion.
	/// </summary>
	void ClickNextArrow2() {
		if (nextOn == true) {
			if (test_having < totaltest) {
				if (globals.GL_INPUT==0){
					next_btn_img.color = but_selected;
				} else {
					next_btn_img.color = but_normal;
				}
				test_having++;
				card_animator.SetTrigger ("card_next");
			} else if (test_having == totaltest) {
				// A single player saves answers and resets the play counter to 0. With several
				// players the counter is only incremented, which GoToTestConclusionCo compares
				// with the player count.
				if (globals.players <= 1) {
					globals.saveanswers ();
					Capp_1_tests.SetMultiplayer_playing (0);
					movingnow = true;
					next_btn_img.color = but_normal;
					GoToTestConclusion (true);
				} else if (globals.players > 1) {
					Capp_1_tests.SetMultiplayer_playing (Capp_1_tests.ReturnMultiplayer_playing () + 1);
					movingnow = true;
					next_btn_img.color = but_normal;
					GoToTestConclusion (true);
				}
			}
		} else if (nextOn==false) {
			// This is the disabled path: no page change, a wrong sound, and an information popup.
			if (globals.GL_INPUT==0){
				next_btn_img.color = but_deselected;
			} else {
				next_btn_img.color = but_deactivated;
			}
			globals.joystickno = 0;
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}
			// This popup offers only a Yes button; the numeric code and popupname identify it to
			// the popup component.
			GameObject Popup=Instantiate (Prefab_Popup);
			Popup.transform.SetParent (Canvas.transform, false);
			Popup.GetComponent<popup>().popupButtons = popup.enumPopupButtons.Yes;
			Popup.GetComponent<popup>().code = "201|57";
			Popup.GetComponent<popup>().popupname = "tests_next";
			Popup.SetActive (true);
			// Unlike the exit popup, the lock is released right away, so input is not blocked
			// while this popup is shown.
			movingnow = false;
		}
	}
	/// <summary>
	/// Sets focus back to slot 22, the next button, and unlocks input.
	/// </summary>
	public void ClickNextCancel(){
		globals.joystickno = 22;
		movingnow = false;
	}
	public void ClickNextFinish(){
		if (globals.GL_INPUT==0){
			SelectButton (22);
		} else {
			//if no joystick then nothing changes
		}
		movingnow = false;
	}

	//previous
	public void Touch_ClickPreviousArrow(){
		if (movingnow==false) {
			if (globals.is_android_tv==1) {
				SelectButton (21);
				ClickPreviousArrow ();
			} else {
				Activated_Touch ();
				ClickPreviousArrow ();
			}
		}
	}
	/// <summary>
	/// Unlike next, the disabled previous button plays the wrong sound immediately and shows no
	/// popup.
	/// </summary>
	public void ClickPreviousArrow() {
		if (previousOn==true) {
			if (globals.sound_mute == 0) {
				sound_ok.Play ();
			}
			movingnow = true;
			previous_btn_img.color = but_pressed;
			StartCoroutine (WaitAndDo (0.1f, ClickPreviousArrow2));
		} else if (previousOn == false) {
			movingnow = true;
			if (globals.sound_mute == 0) {
				sound_wrong.Play ();
			}
			previous_btn_img.color = but_depressed;
			StartCoroutine (WaitAndDo (0.1f, ClickPreviousArrow2));
		}
	}
	void ClickPreviousArrow2() {
		if (previousOn==true) {
			if (globals.GL_INPUT==0){
				previous_btn_img.color = but_selected;
			} else {
				previous_btn_img.color = but_normal;
			}
			// test_having never drops below 1, but card_previous still fires when it is already 1.
			if (test_having > 1) {
				test_having--;
			}
			card_animator.SetTrigger ("card_previous");
		} else if (previousOn==false) {
			if (globals.GL_INPUT==0){
				previous_btn_img.color = but_deselected;
			} else {
				previous_btn_img.color = but_deactivated;
			}
			// The disabled path unlocks here; the enabled path stays locked until
			// ClickPreviousFinish.
			movingnow = false;
		}
	}
	/// <summary>
	/// Reselecting slot 21 happens only when GL_INPUT is 0; in every case the lock is cleared.
	/// </summary>
	public void ClickPreviousFinish(){
		if (globals.GL_INPUT==0){
			SelectButton (21);
		} else {
			//if no joystick then nothing changes
		}
		movingnow = false;
	}
}
