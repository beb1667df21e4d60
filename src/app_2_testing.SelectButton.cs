/*
 * Moves one highlight among the answer choices of the current test page and the exit, previous and
 * next buttons, based on a numeric index. SelectButton first returns the three navigation buttons
 * to their idle tints. It then uses globals.test_selected and the class field test_having to pick
 * one group of arrow images, grays every arrow in that group, and turns only the arrow matching
 * `which` red. Indices 20, 21 and 22 stand for exit, previous and next. Each matched index moves
 * the cursor with SetCursorPosition, plays the select sound unless muted, and stores the index in
 * globals.joystickno, the shared record of the current selection.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class app_2_testing : MonoBehaviour {
    
	//function select red arrow between the choices of the test and the exit/previous/next buttons
	private void SelectButton(int which){
		// The navigation buttons are reset before anything else so that whichever of exit,
		// previous or next was lit by the last call loses its highlight. Only the which==20, 21 or
		// 22 branches at the end put a selected tint back. previousOn and nextOn choose between
		// the normal tint and but_deactivated, so a button that is switched off stays dimmed while
		// the cursor sits on an answer choice.
		exit_btn_img.color=but_normal;
		// previousOn is tested for both true and false, so exactly one of the two tints is applied
		// on every call. The same pairing is used for nextOn just below.
		if(previousOn==true){
			previous_btn_img.color=but_normal;
		}else if(previousOn==false){
			previous_btn_img.color=but_deactivated;
		}
		if(nextOn==true){
			next_btn_img.color=but_normal;
		}else if(nextOn==false){
			next_btn_img.color=but_deactivated;
		}
		// The outer chain keys on globals.test_selected, with values 1 to 15 handled, and the
		// inner chains key on test_having. Together they pick exactly one group of arrows to
		// touch. If test_selected is outside 1..15, or test_having matches no inner branch, no
		// arrow is reset or lit, and only the navigation part at the end can react to `which`.
		if(globals.test_selected==1){
			// Test 1, page 1 has four corner arrows, top-left, top-right, bottom-left and
			// bottom-right, each paired with a spot object that marks where the cursor goes.
			if(test_having==1){
				// All four corner arrows are grayed first so that at most one is red after the
				// call. Without this step the previously chosen corner would stay red beside the
				// new one. The reset runs for every value of `which`, including 20 to 22, so
				// moving the cursor to exit, previous or next also clears this page's arrow
				// highlight.
				arrow1_1TL.sprite=arrow_gray;arrow1_1BL.sprite=arrow_gray; arrow1_1TR.sprite=arrow_gray;arrow1_1BR.sprite=arrow_gray;
				// Index order here is TL=1, TR=2, BL=3, BR=4, reading each row left to right. This
				// differs from the order on the reset line above. For example, which=3 puts the
				// cursor on spot_arrow1_1BL, turns arrow1_1BL red and stores 3. A value such as 5
				// matches nothing, so all four arrows stay gray and joystickno keeps its previous
				// value.
				if(which==1){
					// SetCursorPosition receives the position of the spot object paired with the
					// arrow. The cursor therefore lands where the spot sits, which need not
					// coincide with the arrow image itself.
					SetCursorPosition(spot_arrow1_1TL.position);
					// The select sound plays only when globals.sound_mute is exactly 0, and any
					// other value silences it. The same check is repeated in every branch of this
					// method, so muting affects choices and navigation buttons alike.
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					// Highlighting works by swapping the sprite to arrow_red. The reset above
					// swapped it back to arrow_gray, so the sprites alone carry the selection
					// state on screen.
					arrow1_1TL.sprite=arrow_red;
					// In every branch of this method that matches, globals.joystickno receives the
					// same number as `which`. It can therefore be read elsewhere as the index of
					// the item that currently has the cursor.
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_1TR.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_1TR.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_1BL.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_1BL.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow1_1BR.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_1BR.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==2){
				// Test 1, page 2 has six arrows in two rows of three. The top row T1..T3 maps to
				// indices 1..3 and the bottom row B1..B3 to 4..6. For example, which=5 lights
				// arrow1_2B2, moves the cursor to spot_arrow1_2B2 and stores 5. Both rows are
				// grayed first, whatever the index.
				arrow1_2T1.sprite=arrow_gray;arrow1_2T2.sprite=arrow_gray; arrow1_2T3.sprite=arrow_gray;
				arrow1_2B1.sprite=arrow_gray;arrow1_2B2.sprite=arrow_gray; arrow1_2B3.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow1_2T1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2T1.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_2T2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2T2.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_2T3.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2T3.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow1_2B1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2B1.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow1_2B2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2B2.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow1_2B3.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_2B3.sprite=arrow_red;
					globals.joystickno=6;
				}
			}else if(test_having==3){
				// Test 1, page 3 has four arrows, two top and two bottom, plus a separate "none"
				// element. The arrows map T1=1, T2=2, B1=3, B2=4, and "none" is index 5.
				arrow1_3T1.sprite=arrow_gray;arrow1_3T2.sprite=arrow_gray; arrow1_3B1.sprite=arrow_gray; arrow1_3B2.sprite=arrow_gray;
				// The "none" element is not a sprite arrow. It is marked by tinting its color,
				// reset here to but_normal and set to but_selected only when index 5 is chosen.
				// Skipping this reset would leave "none" looking selected after the cursor moves
				// to an arrow.
				arrow1_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow1_3T1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_3T1.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_3T2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_3T2.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_3B1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_3B1.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow1_3B2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_3B2.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					// Choosing "none" leaves every arrow gray and only tints the "none" element,
					// so at most one item of the page appears selected.
					SetCursorPosition(spot_arrow1_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_3none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==4){
				// Test 1, page 4 repeats the layout of page 3 with its own image fields: four
				// arrows T1, T2, B1 and B2 at indices 1..4, and a color-tinted "none" element at
				// index 5, reset to but_normal first.
				arrow1_4T1.sprite=arrow_gray;arrow1_4T2.sprite=arrow_gray; arrow1_4B1.sprite=arrow_gray; arrow1_4B2.sprite=arrow_gray;
				arrow1_4none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow1_4T1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_4T1.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_4T2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_4T2.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_4B1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_4B1.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow1_4B2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_4B2.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow1_4none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_4none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==5){
				// Test 1, page 5 uses the same scheme again: arrows T1, T2, B1 and B2 are indices
				// 1..4, and "none" is index 5. For example, which=5 tints arrow1_5none with
				// but_selected and leaves the four arrows gray.
				arrow1_5T1.sprite=arrow_gray;arrow1_5T2.sprite=arrow_gray; arrow1_5B1.sprite=arrow_gray; arrow1_5B2.sprite=arrow_gray;
				arrow1_5none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow1_5T1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_5T1.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_5T2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_5T2.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_5B1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_5B1.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow1_5B2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_5B2.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow1_5none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_5none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==6){
				// Test 1, page 6 has only two top arrows plus "none", so "none" moves to index 3.
				// As in the other pages with a "none" item, its index is one past the last arrow.
				arrow1_6T1.sprite=arrow_gray;arrow1_6T2.sprite=arrow_gray; 
				arrow1_6none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow1_6T1.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_6T1.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow1_6T2.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_6T2.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow1_6none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow1_6none.color=but_selected;
					globals.joystickno=3;
				}
			}
		}else if (globals.test_selected==2){
			// Test 2, page 1 has six lettered arrows, a through f, mapped to 1 through 6 in letter
			// order. The reset line lists f before e, but that order does not matter because all
			// six are grayed before any one is lit. For example, which=6 lights arrow2_1f.
			if(test_having==1){
				arrow2_1a.sprite=arrow_gray; arrow2_1b.sprite=arrow_gray; arrow2_1c.sprite=arrow_gray; 
				arrow2_1d.sprite=arrow_gray; arrow2_1f.sprite=arrow_gray;  arrow2_1e.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow2_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow2_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow2_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow2_1d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow2_1e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow2_1f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_1f.sprite=arrow_red;
					globals.joystickno=6;
				}
			}else if (test_having==2){
				// Test 2, page 2 has four arrows, a to d, at indices 1 to 4 and no "none" element.
				// Any other index leaves all four gray.
				arrow2_2a.sprite=arrow_gray; arrow2_2b.sprite=arrow_gray; arrow2_2c.sprite=arrow_gray; arrow2_2d.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow2_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow2_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow2_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_2c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow2_2d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_2d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if (test_having==3){
				// Test 2, page 3 offers just two arrows, a=1 and b=2. Indices 3 and above match
				// nothing here, while 20 to 22 are still handled at the end.
				arrow2_3a.sprite=arrow_gray; arrow2_3b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow2_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow2_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_3b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if (test_having==4){
				// Test 2, page 4 has four arrows, a to d, at 1 to 4 with no "none" element. The
				// structure is the same as page 2 but uses its own image and spot fields.
				arrow2_4a.sprite=arrow_gray; arrow2_4b.sprite=arrow_gray; arrow2_4c.sprite=arrow_gray; arrow2_4d.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow2_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow2_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow2_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow2_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_4d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if (test_having==5){
				// Test 2, page 5 has four arrows, a to d, at 1..4 and a color-tinted "none" at 5.
				// The "none" tint is reset to but_normal together with the arrows, so it only
				// shows but_selected while index 5 is current.
				arrow2_5a.sprite=arrow_gray; arrow2_5b.sprite=arrow_gray; arrow2_5c.sprite=arrow_gray; arrow2_5d.sprite=arrow_gray;
				arrow2_5none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow2_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow2_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_5b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow2_5c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_5c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow2_5d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_5d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow2_5none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow2_5none.color=but_selected;
					globals.joystickno=5;
				}
			}
		}else if(globals.test_selected==3){
			// Test 3, page 1 has two arrows, a=1 and b=2. Both are grayed before the chosen one
			// turns red.
			if(test_having==1){
				arrow3_1a.sprite=arrow_gray; arrow3_1b.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow3_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow3_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_1b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==2){
				// Test 3, page 2 has three arrows, a to c, at indices 1 to 3.
				arrow3_2a.sprite=arrow_gray; arrow3_2b.sprite=arrow_gray; arrow3_2c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow3_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow3_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow3_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_2c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==3){
				// Test 3, page 3 has two arrows, a=1 and b=2, with the same handling as page 1 but
				// its own fields.
				arrow3_3a.sprite=arrow_gray; arrow3_3b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow3_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow3_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_3b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==4){
				// Test 3, page 4 has four arrows, a to d, at 1..4 and a "none" element at 5.
				// "none" is marked by its color rather than a sprite, so it is reset to but_normal
				// here.
				arrow3_4a.sprite=arrow_gray; arrow3_4b.sprite=arrow_gray; arrow3_4c.sprite=arrow_gray; arrow3_4d.sprite=arrow_gray;
				arrow3_4none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow3_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow3_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow3_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow3_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_4d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow3_4none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow3_4none.color=but_selected;
					globals.joystickno=5;
				}
			}
		}else if(globals.test_selected==4){
			// Test 4, page 1 has five arrows, a to e, at indices 1 to 5, all grayed on one line
			// before the selection.
			if(test_having==1){
				arrow4_1a.sprite=arrow_gray; arrow4_1b.sprite=arrow_gray; arrow4_1c.sprite=arrow_gray; arrow4_1d.sprite=arrow_gray; arrow4_1e.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow4_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow4_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow4_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_1c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow4_1d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_1d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow4_1e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_1e.sprite=arrow_red;
					globals.joystickno=5;
				}
			}else if(test_having==2){
				// Test 4, page 2 has three arrows, a to c, at 1 to 3.
				arrow4_2a.sprite=arrow_gray; arrow4_2b.sprite=arrow_gray; arrow4_2c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow4_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow4_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow4_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_2c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==3){
				// Test 4, page 3 has six arrows, a to f, over two reset lines, plus "none" at
				// index 7, the highest answer index in this test. For example, which=7 moves the
				// cursor to spot_arrow4_3none, tints arrow4_3none with but_selected and stores 7.
				arrow4_3a.sprite=arrow_gray; arrow4_3b.sprite=arrow_gray; arrow4_3c.sprite=arrow_gray; arrow4_3d.sprite=arrow_gray; arrow4_3e.sprite=arrow_gray; 
				arrow4_3f.sprite=arrow_gray; 
				arrow4_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow4_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow4_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow4_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow4_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow4_3e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow4_3f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3f.sprite=arrow_red;
					globals.joystickno=6;
				}else if(which==7){
					SetCursorPosition(spot_arrow4_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_3none.color=but_selected;
					globals.joystickno=7;
				}
			}else if(test_having==4){
				// Test 4, page 4 has four arrows, a to d, at 1..4 and "none" at 5. The "none"
				// element is reset to but_normal along with the arrows.
				arrow4_4a.sprite=arrow_gray; arrow4_4b.sprite=arrow_gray; arrow4_4c.sprite=arrow_gray; arrow4_4d.sprite=arrow_gray; 
				arrow4_4none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow4_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow4_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow4_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow4_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_4d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow4_4none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow4_4none.color=but_selected;
					globals.joystickno=5;
				}
			}
		}else if(globals.test_selected==5){
			// Test 5, page 1 has three arrows, a to c, at indices 1 to 3 and no "none" element.
			if(test_having==1){
				arrow5_1a.sprite=arrow_gray; arrow5_1b.sprite=arrow_gray; arrow5_1c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow5_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow5_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow5_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_1c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==2){
				// Test 5, page 2 has the same three-arrow layout as page 1, with its own image and
				// spot fields.
				arrow5_2a.sprite=arrow_gray; arrow5_2b.sprite=arrow_gray; arrow5_2c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow5_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow5_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow5_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_2c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==3){
				// Test 5, page 3 has four arrows, a to d, at 1..4 and a color-tinted "none"
				// element at 5.
				arrow5_3a.sprite=arrow_gray; arrow5_3b.sprite=arrow_gray; arrow5_3c.sprite=arrow_gray; arrow5_3d.sprite=arrow_gray;
				arrow5_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow5_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow5_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow5_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow5_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_3d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow5_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow5_3none.color=but_selected;
					globals.joystickno=5;
				}
			}
		}else if(globals.test_selected==6){
			// Test 6, page 1 has two arrows, a=1 and b=2.
			if(test_having==1){
				arrow6_1a.sprite=arrow_gray; arrow6_1b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow6_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow6_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_1b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==2){
				// Test 6, page 2 has two arrows, a=1 and b=2, handled exactly like page 1.
				arrow6_2a.sprite=arrow_gray; arrow6_2b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow6_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow6_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_2b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==3){
				// Test 6, page 3 has a single arrow plus "none", and the order is reversed
				// compared with other pages: "none" is index 1 and arrow a is index 2. Both are
				// reset first, the arrow to gray and "none" to but_normal.
				arrow6_3a.sprite=arrow_gray; 
				arrow6_3none.color=but_normal;
				if(which==1){
					// With which=1 the cursor goes to spot_arrow6_3none and "none" is tinted
					// but_selected, while arrow6_3a stays gray. Code that maps joystickno back to
					// an answer must account for index 1 meaning "none" on this page.
					SetCursorPosition(spot_arrow6_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_3none.color=but_selected;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow6_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow6_3a.sprite=arrow_red;
					globals.joystickno=2;
				}
			}
		}else if(globals.test_selected==7){
			// Test 7, page 1 draws each of its two choices with four arrow images, a0..a3 and
			// b0..b3. All eight are grayed first because a choice is shown by lighting its whole
			// group together.
			if(test_having==1){
				arrow7_1a0.sprite=arrow_gray;arrow7_1a1.sprite=arrow_gray;arrow7_1a2.sprite=arrow_gray;arrow7_1a3.sprite=arrow_gray;
				arrow7_1b0.sprite=arrow_gray;arrow7_1b1.sprite=arrow_gray;arrow7_1b2.sprite=arrow_gray;arrow7_1b3.sprite=arrow_gray;
				if(which==1){
					// Each group of four images shares one cursor spot, spot_arrow7_1a or
					// spot_arrow7_1b, so the cursor moves once per choice and not once per image.
					SetCursorPosition(spot_arrow7_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					// All four images of the chosen group turn red together. For example, which=2
					// lights b0, b1, b2 and b3, moves the cursor to spot_arrow7_1b and stores 2,
					// while a0..a3 stay gray from the reset.
					arrow7_1a0.sprite=arrow_red;arrow7_1a1.sprite=arrow_red;arrow7_1a2.sprite=arrow_red;arrow7_1a3.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow7_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_1b0.sprite=arrow_red;arrow7_1b1.sprite=arrow_red;arrow7_1b2.sprite=arrow_red;arrow7_1b3.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==2){
				// Test 7, page 2 follows the same grouped scheme with three images per choice:
				// a0..a2 for index 1 and b0..b2 for index 2. All six are grayed before a group is
				// lit.
				arrow7_2a0.sprite=arrow_gray;arrow7_2a1.sprite=arrow_gray;arrow7_2a2.sprite=arrow_gray; 
				arrow7_2b0.sprite=arrow_gray;arrow7_2b1.sprite=arrow_gray;arrow7_2b2.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow7_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_2a0.sprite=arrow_red;arrow7_2a1.sprite=arrow_red;arrow7_2a2.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow7_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_2b0.sprite=arrow_red;arrow7_2b1.sprite=arrow_red;arrow7_2b2.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==3){
				// Test 7, page 3 puts "none" first again: "none" is index 1, arrow a is 2 and
				// arrow b is 3. "none" is reset to but_normal along with the two arrows.
				arrow7_3a.sprite=arrow_gray; arrow7_3b.sprite=arrow_gray; 
				arrow7_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow7_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_3none.color=but_selected;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow7_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_3a.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow7_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_3b.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==4){
				// Test 7, page 4 has four single arrows, a to d, at indices 1 to 4 with no "none"
				// element.
				arrow7_4a.sprite=arrow_gray; arrow7_4b.sprite=arrow_gray; arrow7_4c.sprite=arrow_gray; arrow7_4d.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow7_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow7_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow7_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow7_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow7_4d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}
		}else if(globals.test_selected==8){
			// Test 8 has eight pages, the most of any test here. Page 1 has three arrows, a to c,
			// at indices 1 to 3.
			if(test_having==1){
				arrow8_1a.sprite=arrow_gray; arrow8_1b.sprite=arrow_gray; arrow8_1c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_1c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==2){
				// Test 8, page 2 has three arrows, a to c, at indices 1 to 3.
				arrow8_2a.sprite=arrow_gray; arrow8_2b.sprite=arrow_gray; arrow8_2c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_2c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==3){
				// Test 8, page 3 repeats the three-arrow layout, a to c, at indices 1 to 3.
				arrow8_3a.sprite=arrow_gray; arrow8_3b.sprite=arrow_gray; arrow8_3c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_3c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==4){
				// Test 8, page 4 also has three arrows, a to c, at 1 to 3.
				arrow8_4a.sprite=arrow_gray; arrow8_4b.sprite=arrow_gray; arrow8_4c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_4c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==5){
				// Test 8, page 5 has two arrows, a=1 and b=2.
				arrow8_5a.sprite=arrow_gray; arrow8_5b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_5b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==6){
				// Test 8, page 6 has four arrows, a to d, at indices 1 to 4.
				arrow8_6a.sprite=arrow_gray; arrow8_6b.sprite=arrow_gray; arrow8_6c.sprite=arrow_gray; arrow8_6d.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow8_6a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_6a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_6b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_6b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_6c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_6c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow8_6d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_6d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==7){
				// Test 8, page 7 has choices a, b, c and d at 1..4 and "none" at 5. Choice c is
				// drawn by two images, c0 and c1, which are reset and lit together. "none" is
				// reset to but_normal on the next line.
				arrow8_7a.sprite=arrow_gray; arrow8_7b.sprite=arrow_gray; arrow8_7c0.sprite=arrow_gray; arrow8_7c1.sprite=arrow_gray; arrow8_7d.sprite=arrow_gray;
				arrow8_7none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow8_7a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_7a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_7b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_7b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					// Choice 3 moves the cursor to the single shared spot_arrow8_7c, then both c0
					// and c1 turn red, so the pair reads as one option.
					SetCursorPosition(spot_arrow8_7c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_7c0.sprite=arrow_red;arrow8_7c1.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow8_7d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_7d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow8_7none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_7none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==8){
				// Test 8, page 8 has three arrows, a to c, at indices 1 to 3.
				arrow8_8a.sprite=arrow_gray; arrow8_8b.sprite=arrow_gray; arrow8_8c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow8_8a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_8a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow8_8b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_8b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow8_8c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow8_8c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}
		}else if(globals.test_selected==9){
			// Test 9, page 1 has three arrows, a to c, at indices 1 to 3.
			if(test_having==1){
				arrow9_1a.sprite=arrow_gray; arrow9_1b.sprite=arrow_gray; arrow9_1c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow9_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow9_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow9_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_1c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==2){
				// Test 9, page 2 has three arrows at 1..3 and "none" at 4. "none" is marked by
				// color, so it is reset to but_normal and only becomes but_selected when index 4
				// is chosen.
				arrow9_2a.sprite=arrow_gray; arrow9_2b.sprite=arrow_gray; arrow9_2c.sprite=arrow_gray; 
				arrow9_2none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow9_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow9_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow9_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_2c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow9_2none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_2none.color=but_selected;
					globals.joystickno=4;
				}
			}else if(test_having==3){
				// Test 9, page 3 has four arrows, a to d, at indices 1 to 4.
				arrow9_3a.sprite=arrow_gray; arrow9_3b.sprite=arrow_gray; arrow9_3c.sprite=arrow_gray; arrow9_3d.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow9_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow9_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow9_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow9_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_3d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==4){
				// Test 9, page 4 has four arrows, a to d, at 1 to 4, with the same handling as
				// page 3.
				arrow9_4a.sprite=arrow_gray; arrow9_4b.sprite=arrow_gray; arrow9_4c.sprite=arrow_gray; arrow9_4d.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow9_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow9_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow9_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow9_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_4d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==5){
				// Test 9, page 5 has two arrows, a=1 and b=2.
				arrow9_5a.sprite=arrow_gray; arrow9_5b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow9_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow9_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow9_5b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}
		}else if(globals.test_selected==10){
			// Test 10 has no "none" element on any page. Page 1 has two arrows, a=1 and b=2.
			if(test_having==1){
				arrow10_1a.sprite=arrow_gray; arrow10_1b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow10_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow10_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_1b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==2){
				// Test 10, page 2 has two arrows, a=1 and b=2.
				arrow10_2a.sprite=arrow_gray; arrow10_2b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow10_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow10_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_2b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==3){
				// Test 10, page 3 has four arrows, a to d, at indices 1 to 4.
				arrow10_3a.sprite=arrow_gray; arrow10_3b.sprite=arrow_gray; arrow10_3c.sprite=arrow_gray; arrow10_3d.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow10_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow10_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow10_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow10_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_3d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==4){
				// Test 10, page 4 has two arrows, a=1 and b=2.
				arrow10_4a.sprite=arrow_gray; arrow10_4b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow10_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow10_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_4b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==5){
				// Test 10, page 5 has two arrows, a=1 and b=2.
				arrow10_5a.sprite=arrow_gray; arrow10_5b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow10_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow10_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow10_5b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}
		}else if(globals.test_selected==11){
			// Test 11 has four pages, each with two arrows, a=1 and b=2, and no "none" element.
			// Any other answer index leaves both arrows of the page gray.
			if(test_having==1){
				arrow11_1a.sprite=arrow_gray; arrow11_1b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow11_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow11_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_1b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==2){
				// Test 11, page 2 has the same two-arrow handling with its own fields.
				arrow11_2a.sprite=arrow_gray; arrow11_2b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow11_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow11_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_2b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==3){
				// Test 11, page 3 has two arrows, a=1 and b=2.
				arrow11_3a.sprite=arrow_gray; arrow11_3b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow11_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow11_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_3b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==4){
				// Test 11, page 4 has two arrows, a=1 and b=2.
				arrow11_4a.sprite=arrow_gray; arrow11_4b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow11_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow11_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow11_4b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}
		}else if(globals.test_selected==12){
			// Test 12, page 1 has three arrows, a to c, at 1..3 and "none" at 4. Its tint is reset
			// to but_normal before the chosen item is marked.
			if(test_having==1){
				arrow12_1a.sprite=arrow_gray; arrow12_1b.sprite=arrow_gray; arrow12_1c.sprite=arrow_gray; 
				arrow12_1none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow12_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow12_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow12_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_1c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow12_1none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_1none.color=but_selected;
					globals.joystickno=4;
				}
			}else if(test_having==2){
				// Test 12, page 2 has two arrows, a=1 and b=2, and no "none" element.
				arrow12_2a.sprite=arrow_gray; arrow12_2b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow12_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow12_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_2b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==3){
				// Test 12, page 3 has two arrows, a=1 and b=2.
				arrow12_3a.sprite=arrow_gray; arrow12_3b.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow12_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow12_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_3b.sprite=arrow_red;
					globals.joystickno=2;
				}
			}else if(test_having==4){
				// Test 12, page 4 has four arrows, a to d, at 1..4 and "none" at 5.
				arrow12_4a.sprite=arrow_gray; arrow12_4b.sprite=arrow_gray; arrow12_4c.sprite=arrow_gray; arrow12_4d.sprite=arrow_gray; 
				arrow12_4none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow12_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow12_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow12_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow12_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_4d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow12_4none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_4none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==5){
				// Test 12, page 5 has two arrows and "none" at 3. For example, which=3 tints
				// arrow12_5none with but_selected, moves the cursor to spot_arrow12_5none and
				// stores 3.
				arrow12_5a.sprite=arrow_gray; arrow12_5b.sprite=arrow_gray; 
				arrow12_5none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow12_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow12_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_5b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow12_5none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow12_5none.color=but_selected;
					globals.joystickno=3;
				}
			}
		}else if(globals.test_selected==13){
			// Test 13 has a "none" element on every page, always at the index one past its last
			// arrow: 4, 7, 5, 5, 6 and 8 for pages 1 to 6. Page 1 has arrows a to c at 1..3.
			if(test_having==1){
				arrow13_1a.sprite=arrow_gray; arrow13_1b.sprite=arrow_gray; arrow13_1c.sprite=arrow_gray; 
				arrow13_1none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_1c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_1none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_1none.color=but_selected;
					globals.joystickno=4;
				}
			}else if(test_having==2){
				// Test 13, page 2 has six arrows, a to f, over two reset lines and "none" at 7.
				arrow13_2a.sprite=arrow_gray; arrow13_2b.sprite=arrow_gray; arrow13_2c.sprite=arrow_gray; arrow13_2d.sprite=arrow_gray; arrow13_2e.sprite=arrow_gray;
				arrow13_2f.sprite=arrow_gray;
				arrow13_2none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_2d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow13_2e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow13_2f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2f.sprite=arrow_red;
					globals.joystickno=6;
				}else if(which==7){
					SetCursorPosition(spot_arrow13_2none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_2none.color=but_selected;
					globals.joystickno=7;
				}
			}else if(test_having==3){
				// Test 13, page 3 has four arrows, a to d, at 1..4 and "none" at 5.
				arrow13_3a.sprite=arrow_gray; arrow13_3b.sprite=arrow_gray; arrow13_3c.sprite=arrow_gray; arrow13_3d.sprite=arrow_gray;
				arrow13_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_3d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow13_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_3none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==4){
				// Test 13, page 4 has four arrows, a to d, at 1..4 and "none" at 5.
				arrow13_4a.sprite=arrow_gray; arrow13_4b.sprite=arrow_gray; arrow13_4c.sprite=arrow_gray; arrow13_4d.sprite=arrow_gray; 
				arrow13_4none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_4d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow13_4none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_4none.color=but_selected;
					globals.joystickno=5;
				}
			}else if(test_having==5){
				// Test 13, page 5 has five arrows, a to e, at 1..5 and "none" at 6.
				arrow13_5a.sprite=arrow_gray; arrow13_5b.sprite=arrow_gray; arrow13_5c.sprite=arrow_gray; arrow13_5d.sprite=arrow_gray; 
				arrow13_5e.sprite=arrow_gray;
				arrow13_5none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_5a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_5b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_5c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_5d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow13_5e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow13_5none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_5none.color=but_selected;
					globals.joystickno=6;
				}
			}else if(test_having==6){
				// Test 13, page 6 has seven arrows, a to g, and "none" at 8. This is the largest
				// answer index handled anywhere in this method. For example, which=8 tints
				// arrow13_6none with but_selected and leaves all seven arrows gray.
				arrow13_6a.sprite=arrow_gray; arrow13_6b.sprite=arrow_gray; arrow13_6c.sprite=arrow_gray; arrow13_6d.sprite=arrow_gray; 
				arrow13_6e.sprite=arrow_gray; arrow13_6f.sprite=arrow_gray; arrow13_6g.sprite=arrow_gray;
				arrow13_6none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow13_6a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow13_6b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow13_6c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow13_6d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow13_6e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow13_6f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6f.sprite=arrow_red;
					globals.joystickno=6;
				}else if(which==7){
					SetCursorPosition(spot_arrow13_6g.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6g.sprite=arrow_red;
					globals.joystickno=7;
				}else if(which==8){
					SetCursorPosition(spot_arrow13_6none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow13_6none.color=but_selected;
					globals.joystickno=8;
				}
			}
		}else if(globals.test_selected==14){
			// Test 14, page 1 has six arrows, a to f, at indices 1 to 6 and no "none" element.
			if(test_having==1){
				arrow14_1a.sprite=arrow_gray; arrow14_1b.sprite=arrow_gray; arrow14_1c.sprite=arrow_gray; arrow14_1d.sprite=arrow_gray; 
				arrow14_1e.sprite=arrow_gray; arrow14_1f.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow14_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow14_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow14_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow14_1d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow14_1e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow14_1f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_1f.sprite=arrow_red;
					globals.joystickno=6;
				}
			}else if(test_having==2){
				// Test 14, page 2 has four arrows, a to d, at indices 1 to 4.
				arrow14_2a.sprite=arrow_gray; arrow14_2b.sprite=arrow_gray; arrow14_2c.sprite=arrow_gray; arrow14_2d.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow14_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow14_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow14_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_2c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow14_2d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_2d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}else if(test_having==3){
				// Test 14, page 3 has five arrows, a to e, at indices 1 to 5.
				arrow14_3a.sprite=arrow_gray; arrow14_3b.sprite=arrow_gray; arrow14_3c.sprite=arrow_gray; arrow14_3d.sprite=arrow_gray; 
				arrow14_3e.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow14_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow14_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow14_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow14_3d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_3d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow14_3e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow14_3e.sprite=arrow_red;
					globals.joystickno=5;
				}
			}
		}else if(globals.test_selected==15){
			// In test 15, test_having values come in pairs that share one arrow group: 1–2, 3–4,
			// 5–6 and 7–8. For example, test_having 3 and 4 both drive the arrow15_2 images.
			// Values 9 and above match none of the groups. The first group has arrows a to c at
			// 1..3.
			if(test_having==1||test_having==2){
				arrow15_1a.sprite=arrow_gray; arrow15_1b.sprite=arrow_gray; arrow15_1c.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow15_1a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_1a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow15_1b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_1b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow15_1c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_1c.sprite=arrow_red;
					globals.joystickno=3;
				}
			}else if(test_having==3||test_having==4){
				// The 3–4 group has six arrows, a to f, at indices 1 to 6.
				arrow15_2a.sprite=arrow_gray; arrow15_2b.sprite=arrow_gray; arrow15_2c.sprite=arrow_gray; arrow15_2d.sprite=arrow_gray; 
				arrow15_2e.sprite=arrow_gray;arrow15_2f.sprite=arrow_gray;
				if(which==1){
					SetCursorPosition(spot_arrow15_2a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow15_2b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow15_2c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow15_2d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2d.sprite=arrow_red;
					globals.joystickno=4;
				}else if(which==5){
					SetCursorPosition(spot_arrow15_2e.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2e.sprite=arrow_red;
					globals.joystickno=5;
				}else if(which==6){
					SetCursorPosition(spot_arrow15_2f.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_2f.sprite=arrow_red;
					globals.joystickno=6;
				}
			}else if(test_having==5||test_having==6){
				// The 5–6 group has three arrows, a to c, at 1..3 and a color-tinted "none" at 4,
				// reset to but_normal first.
				arrow15_3a.sprite=arrow_gray; arrow15_3b.sprite=arrow_gray; arrow15_3c.sprite=arrow_gray;
				arrow15_3none.color=but_normal;
				if(which==1){
					SetCursorPosition(spot_arrow15_3a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_3a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow15_3b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_3b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow15_3c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_3c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow15_3none.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_3none.color=but_selected;
					globals.joystickno=4;
				}
			}else if(test_having==7||test_having==8){
				// The 7–8 group has four arrows, a to d, at indices 1 to 4.
				arrow15_4a.sprite=arrow_gray; arrow15_4b.sprite=arrow_gray; arrow15_4c.sprite=arrow_gray; arrow15_4d.sprite=arrow_gray; 
				if(which==1){
					SetCursorPosition(spot_arrow15_4a.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_4a.sprite=arrow_red;
					globals.joystickno=1;
				}else if(which==2){
					SetCursorPosition(spot_arrow15_4b.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_4b.sprite=arrow_red;
					globals.joystickno=2;
				}else if(which==3){
					SetCursorPosition(spot_arrow15_4c.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_4c.sprite=arrow_red;
					globals.joystickno=3;
				}else if(which==4){
					SetCursorPosition(spot_arrow15_4d.position);
					if(globals.sound_mute==0){
						sound_select.Play();
					}
					arrow15_4d.sprite=arrow_red;
					globals.joystickno=4;
				}
			}
		}
		// The navigation indices are checked after the test block, whatever branch it took, so
		// they work even when test_selected or test_having matched nothing. The test block has
		// already grayed the current page's arrows, so when exit, previous or next gets the cursor
		// no answer stays highlighted.
		if(which==20){
			// Exit is selected by moving the cursor to exit_spot and tinting the exit image with
			// but_selected.
			SetCursorPosition(exit_spot.position);
			if(globals.sound_mute==0){
				sound_select.Play();
			}
			exit_btn_img.color=but_selected;
			// The previous and next tints are reapplied with the same rule as at the top of the
			// method, so this branch sets all three navigation buttons itself.
			if(previousOn==true){
				previous_btn_img.color=but_normal;
			}else if(previousOn==false){
				previous_btn_img.color=but_deactivated;
			}
			if(nextOn==true){
				next_btn_img.color=but_normal;
			}else if(nextOn==false){
				next_btn_img.color=but_deactivated;
			}
			// Storing 20 marks exit as the current item, and answer indices never reach 20.
			globals.joystickno=20;
		}else if(which==21){
			// Previous gets the cursor whether or not it is enabled. When previousOn is true it is
			// tinted but_selected. When previousOn is false it gets but_deselected rather than
			// but_deactivated, so a disabled previous button still shows that the cursor is on it.
			SetCursorPosition(previous_spot.position);
			if(globals.sound_mute==0){
				sound_select.Play();
			}
			// Exit is returned to but_normal here so that only the previous button shows the
			// cursor.
			exit_btn_img.color=but_normal;
			if(previousOn==true){
				previous_btn_img.color=but_selected;
			}else if(previousOn==false){
				previous_btn_img.color=but_deselected;
			}
			// Next keeps its idle tint, but_normal or but_deactivated, depending on nextOn.
			if(nextOn==true){
				next_btn_img.color=but_normal;
			}else if(nextOn==false){
				next_btn_img.color=but_deactivated;
			}
			// Storing 21 marks previous as the current item even when previousOn is false.
			globals.joystickno=21;
		}else if(which==22){
			// Next is handled symmetrically: the cursor goes to next_spot, exit returns to normal
			// and previous keeps its idle tint.
			SetCursorPosition(next_spot.position);
			if(globals.sound_mute==0){
				sound_select.Play();
			}
			exit_btn_img.color=but_normal;
			if(previousOn==true){
				previous_btn_img.color=but_normal;
			}else if(previousOn==false){
				previous_btn_img.color=but_deactivated;
			}
			// When nextOn is true the next button gets but_selected. Otherwise it gets
			// but_deselected, so the cursor is visible on a disabled next button too.
			if(nextOn==true){
				next_btn_img.color=but_selected;
			}else if(nextOn==false){
				next_btn_img.color=but_deselected;
			}
			// Storing 22 marks next as the current item.
			globals.joystickno=22;
		}
	}
}
