/*
 * Handles a tap on an answer option in the current test question. It plays a confirmation sound
 * unless muted, remembers the tapped index, tints that option's image with the pressed colour, and
 * writes the answer through SaveTestStoredResults into numbered slots picked by
 * globals.test_selected and test_having. Single-answer questions store the option number itself in
 * one slot. Multi-answer questions use a run of slots: a header holding 1 for "none" or 2 for
 * "some option chosen", then one 0/1 flag per option, read first through ReturnTestStoredResults
 * and kept consistent after each tap. Every call ends by starting the WaitAndDo coroutine with
 * ClickResult2.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class app_2_testing : MonoBehaviour {


	/// <summary>
	/// The parameter is the 1-based option index of the tapped button. In most multi-answer
	/// questions the highest index is the "none" choice, but the airflow question puts "none"
	/// first. The method only sets colours to but_pressed and restores no other option's colour. If
	/// test_selected or test_having match no branch, only the sound, movingnow, whichclicked and
	/// the coroutine take effect, and nothing is saved. Saved slot numbers run contiguously from 0
	/// to 154, and each slot is written by exactly one question.
	/// </summary>
	public void ClickResult (int which) { 

		
// Only an exact 0 plays the sound; any other value of globals.sound_mute keeps it silent. The
// sound plays before the question is identified, so a tap that matches no question still sounds.
if (globals.sound_mute == 0)
			{
			sound_ok.Play();
			}



			// Set on every call, before any branch is chosen, so it holds even when no question
			// matches and nothing is saved.
			movingnow = true;
			// The tapped index is copied into a field, and every branch below reads the field
			// rather than the parameter; the value stays in the object after this call returns.
			whichclicked = which;

		// globals.test_selected picks the test and test_having picks the question within it.
		// Together they fix which images may be tinted and which result slots are written. Adding
		// a question needs slot numbers no other question writes, because the stored results are
		// addressed only by these numbers.
		if (globals.test_selected == 1) //driving
		{
			// Single-answer question: options 1 to 4 are saved as is into slot 0. Tapping another
			// option later simply overwrites the earlier value.
			if (test_having == 1) //result
			{
				// Only the tapped option's image is tinted here; an image tinted by an earlier tap
				// keeps its colour, since nothing in this method resets it.
				if (whichclicked == 1) {arrow1_1TL.color = but_pressed;}
				if (whichclicked == 2) {arrow1_1TR.color = but_pressed;}
				if (whichclicked == 3) {arrow1_1BL.color = but_pressed;}
				if (whichclicked == 4) {arrow1_1BR.color = but_pressed;}
				SaveTestStoredResults (0, whichclicked);
			}
			else if (test_having == 2) //results
			{
				// Six options are laid out as two rows of three images, and slot 1 receives the
				// index 1 to 6.
				if (whichclicked == 1) {arrow1_2T1.color = but_pressed;}
				if (whichclicked == 2) {arrow1_2T2.color = but_pressed;}
				if (whichclicked == 3) {arrow1_2T3.color = but_pressed;}
				if (whichclicked == 4) {arrow1_2B1.color = but_pressed;}
				if (whichclicked == 5) {arrow1_2B2.color = but_pressed;}
				if (whichclicked == 6) {arrow1_2B3.color = but_pressed;}
				SaveTestStoredResults (1, whichclicked);
			}
			else if (test_having == 3) //industry
			{
				// First multi-answer group. Options 1 to 4 are toggles and option 5 is "none".
				// Slot 2 is the header (1 means none, 2 means at least one option) and slots 3 to
				// 6 hold one 0/1 flag for options 1 to 4, so option k uses slot k+2.
				if (whichclicked == 1) {arrow1_3T1.color = but_pressed;}
				if (whichclicked == 2) {arrow1_3T2.color = but_pressed;}
				if (whichclicked == 3) {arrow1_3B1.color = but_pressed;}
				if (whichclicked == 4) {arrow1_3B2.color = but_pressed;}
				if (whichclicked == 5) {arrow1_3none.color = but_pressed;}

				// Every slot of the group is read before anything is written. The checks below
				// therefore see the state from before this tap, and only the tapped option's local
				// copy is updated as it is toggled.
				int q2 = ReturnTestStoredResults (2);
				int q3 = ReturnTestStoredResults (3);
				int q4 = ReturnTestStoredResults (4);
				int q5 = ReturnTestStoredResults (5);
				int q6 = ReturnTestStoredResults (6);

				// Tapping "none" clears every flag and sets the header to 1, unless the header
				// already reads 1, in which case nothing is written in this branch.
				if (whichclicked == 5)
				{
					if (q2 != 1)
					{
						SaveTestStoredResults (2, 1);
						SaveTestStoredResults (3, 0);
						SaveTestStoredResults (4, 0);
						SaveTestStoredResults (5, 0);
						SaveTestStoredResults (6, 0);
					}
				}
				else if (whichclicked == 1)
				{
					// A real option first marks the header as 2, then flips its own flag. Example:
					// header 1 and all flags 0, tap option 1: slot 2 becomes 2 and slot 3 becomes
					// 1. A stored flag other than 0 or 1 is left unchanged, though the header is
					// still set to 2.
					SaveTestStoredResults (2, 2);
					if (q3 == 0)
					{
						q3 = 1;
						SaveTestStoredResults (3, q3);
					}
					else if (q3 == 1)
					{
						q3 = 0;
						SaveTestStoredResults (3, q3);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (2, 2);
					if (q4 == 0)
					{
						q4 = 1;
						SaveTestStoredResults (4, q4);
					}
					else if (q4 == 1)
					{
						q4 = 0;
						SaveTestStoredResults (4, q4);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (2, 2);
					if (q5 == 0)
					{
						q5 = 1;
						SaveTestStoredResults (5, q5);
					}
					else if (q5 == 1)
					{
						q5 = 0;
						SaveTestStoredResults (5, q5);
					}
				}
				else if (whichclicked == 4)
				{
					// Option 4 flips slot 6. Each real option owns exactly one flag slot, and the
					// header is rewritten to 2 on every real-option tap, even when it already
					// holds 2.
					SaveTestStoredResults (2, 2);
					if (q6 == 0)
					{
						q6 = 1;
						SaveTestStoredResults (6, q6);
					}
					else if (q6 == 1)
					{
						q6 = 0;
						SaveTestStoredResults (6, q6);
					}
				}

				// Runs after the toggle, using the updated copy of the tapped flag and the pre-tap
				// values of the others. If every flag is now 0 the question falls back to the
				// "none" state. Example: header 2 and only slot 3 set, tap option 1 again: slot 3
				// goes to 0, all copies are 0, so slot 2 is rewritten to 1 and the flags to 0.
				// After a "none" tap that cleared set flags, the copies still hold the old
				// non-zero values, so the reset is not repeated.
				if (q3 == 0 && q4 == 0 && q5 == 0 && q6 == 0)
				{
					SaveTestStoredResults (2, 1);
					SaveTestStoredResults (3, 0);
					SaveTestStoredResults (4, 0);
					SaveTestStoredResults (5, 0);
					SaveTestStoredResults (6, 0);
				}
			}
			else if (test_having == 4) //business
			{
				// Same header-plus-flags scheme as the industry question, with slot 7 as the
				// header, slots 8 to 11 as the flags for options 1 to 4, and option 5 as "none".
				if (whichclicked == 1) {arrow1_4T1.color = but_pressed;}
				if (whichclicked == 2) {arrow1_4T2.color = but_pressed;}
				if (whichclicked == 3) {arrow1_4B1.color = but_pressed;}
				if (whichclicked == 4) {arrow1_4B2.color = but_pressed;}
				if (whichclicked == 5) {arrow1_4none.color = but_pressed;}

				int q7 = ReturnTestStoredResults (7);
				int q8 = ReturnTestStoredResults (8);
				int q9 = ReturnTestStoredResults (9);
				int q10 = ReturnTestStoredResults (10);
				int q11 = ReturnTestStoredResults (11);

				if (whichclicked == 5)
				{
					// Example: header 2 with slots 8 and 10 set, tap option 5: slot 7 becomes 1
					// and slots 8 to 11 become 0. The final check still sees the old copies of 1,
					// so it adds nothing.
					if (q7 != 1)
					{
						SaveTestStoredResults (7, 1);
						SaveTestStoredResults (8, 0);
						SaveTestStoredResults (9, 0);
						SaveTestStoredResults (10, 0);
						SaveTestStoredResults (11, 0);
					}
				}
				else if (whichclicked == 1)
				{
					// Option k of this group flips slot k+7. The header copy q7 is consulted only
					// by the "none" branch.
					SaveTestStoredResults (7, 2);
					if (q8 == 0)
					{
						q8 = 1;
						SaveTestStoredResults (8, q8);
					}
					else if (q8 == 1)
					{
						q8 = 0;
						SaveTestStoredResults (8, q8);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (7, 2);
					if (q9 == 0)
					{
						q9 = 1;
						SaveTestStoredResults (9, q9);
					}
					else if (q9 == 1)
					{
						q9 = 0;
						SaveTestStoredResults (9, q9);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (7, 2);
					if (q10 == 0)
					{
						q10 = 1;
						SaveTestStoredResults (10, q10);
					}
					else if (q10 == 1)
					{
						q10 = 0;
						SaveTestStoredResults (10, q10);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (7, 2);
					if (q11 == 0)
					{
						q11 = 1;
						SaveTestStoredResults (11, q11);
					}
					else if (q11 == 1)
					{
						q11 = 0;
						SaveTestStoredResults (11, q11);
					}
				}

				// Only the four flags decide the fallback; the header's own stored value plays no
				// part. Tapping option 2 twice from a clean start leaves slot 9 at 0 and returns
				// slot 7 to 1.
				if (q8 == 0 && q9 == 0 && q10 == 0 && q11 == 0)
				{
					SaveTestStoredResults (7, 1);
					SaveTestStoredResults (8, 0);
					SaveTestStoredResults (9, 0);
					SaveTestStoredResults (10, 0);
					SaveTestStoredResults (11, 0);
				}
			}
			else if (test_having == 5) //memory
			{
				// Although it has a "none" image, this question is single-answer: the tapped index
				// 1 to 5 goes straight into slot 12 with no flag slots, so the value 5 stands for
				// none.
				if (whichclicked == 1) {arrow1_5T1.color = but_pressed;}
				if (whichclicked == 2) {arrow1_5T2.color = but_pressed;}
				if (whichclicked == 3) {arrow1_5B1.color = but_pressed;}
				if (whichclicked == 4) {arrow1_5B2.color = but_pressed;}
				if (whichclicked == 5) {arrow1_5none.color = but_pressed;}
				SaveTestStoredResults (12, whichclicked);
			}
			else if (test_having == 6) //family
			{
				// Smaller multi-answer group: slot 13 is the header, slots 14 and 15 are the flags
				// for options 1 and 2, and option 3 is "none".
				if (whichclicked == 1) {arrow1_6T1.color = but_pressed;}
				if (whichclicked == 2) {arrow1_6T2.color = but_pressed;}
				if (whichclicked == 3) {arrow1_6none.color = but_pressed;}

				int q13 = ReturnTestStoredResults (13);
				int q14 = ReturnTestStoredResults (14);
				int q15 = ReturnTestStoredResults (15);

				// "None" here is index 3, so a tap on option 3 resets slots 13 to 15 when the
				// header is not already 1.
				if (whichclicked == 3)
				{
					if (q13 != 1)
					{
						SaveTestStoredResults (13, 1);
						SaveTestStoredResults (14, 0);
						SaveTestStoredResults (15, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (13, 2);
					if (q14 == 0)
					{
						q14 = 1;
						SaveTestStoredResults (14, q14);
					}
					else if (q14 == 1)
					{
						q14 = 0;
						SaveTestStoredResults (14, q14);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (13, 2);
					if (q15 == 0)
					{
						q15 = 1;
						SaveTestStoredResults (15, q15);
					}
					else if (q15 == 1)
					{
						q15 = 0;
						SaveTestStoredResults (15, q15);
					}
				}

				// With only two flags, clearing the last chosen one reverts the header. Example:
				// slot 14 is 1 and slot 15 is 0, tap option 1: q14 becomes 0, both copies are 0,
				// and slot 13 is set back to 1.
				if (q14 == 0 && q15 == 0)
				{
					SaveTestStoredResults (13, 1);
					SaveTestStoredResults (14, 0);
					SaveTestStoredResults (15, 0);
				}
			}
		}
		else if (globals.test_selected == 2) //vision
		{
			// Every question of this test is single-answer except the fifth. Here the raw index 1
			// to 6 goes into slot 16.
			if (test_having == 1) //syouhin_name
			{
				if (whichclicked == 1) {arrow2_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow2_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow2_1c.color = but_pressed;}
				if (whichclicked == 4) {arrow2_1d.color = but_pressed;}
				if (whichclicked == 5) {arrow2_1e.color = but_pressed;}
				if (whichclicked == 6) {arrow2_1f.color = but_pressed;}
				SaveTestStoredResults (16, whichclicked);
			}
			else if (test_having == 2) //hakkasha
			{
				// Four options saved as 1 to 4 into slot 17.
				if (whichclicked == 1) {arrow2_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow2_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow2_2c.color = but_pressed;}
				if (whichclicked == 4) {arrow2_2d.color = but_pressed;}
				SaveTestStoredResults (17, whichclicked);
			}
			else if (test_having == 3) //node_kensa
			{
				// Only two images exist; any other index is still saved to slot 18 but tints
				// nothing.
				if (whichclicked == 1) {arrow2_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow2_3b.color = but_pressed;}
				SaveTestStoredResults (18, whichclicked);
			}
			else if (test_having == 4) //meter_kakunin
			{
				// Four options, saved as 1 to 4 into slot 19.
				if (whichclicked == 1) {arrow2_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow2_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow2_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow2_4d.color = but_pressed;}
				SaveTestStoredResults (19, whichclicked);
			}
			else if (test_having == 5) //Tu_no_shimbun
			{
				// Multi-answer group on slot 20 (header) and slots 21 to 24 (flags for options 1
				// to 4), with option 5 as "none".
				if (whichclicked == 1) {arrow2_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow2_5b.color = but_pressed;}
				if (whichclicked == 3) {arrow2_5c.color = but_pressed;}
				if (whichclicked == 4) {arrow2_5d.color = but_pressed;}
				if (whichclicked == 5) {arrow2_5none.color = but_pressed;}
				

				// Read before any write, so q20 reflects the header as it was before this tap.
				int q20 = ReturnTestStoredResults (20);
				int q21 = ReturnTestStoredResults (21);
				int q22 = ReturnTestStoredResults (22);
				int q23 = ReturnTestStoredResults (23);
				int q24 = ReturnTestStoredResults (24);

				if (whichclicked == 5)
				{
					if (q20 != 1)
					{
						SaveTestStoredResults (20, 1);
						SaveTestStoredResults (21, 0);
						SaveTestStoredResults (22, 0);
						SaveTestStoredResults (23, 0);
						SaveTestStoredResults (24, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (20, 2);
					if (q21 == 0)
					{
						q21 = 1;
						SaveTestStoredResults (21, q21);
					}
					else if (q21 == 1)
					{
						q21 = 0;
						SaveTestStoredResults (21, q21);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (20, 2);
					if (q22 == 0)
					{
						q22 = 1;
						SaveTestStoredResults (22, q22);
					}
					else if (q22 == 1)
					{
						q22 = 0;
						SaveTestStoredResults (22, q22);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (20, 2);
					if (q23 == 0)
					{
						q23 = 1;
						SaveTestStoredResults (23, q23);
					}
					else if (q23 == 1)
					{
						q23 = 0;
						SaveTestStoredResults (23, q23);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (20, 2);
					if (q24 == 0)
					{
						q24 = 1;
						SaveTestStoredResults (24, q24);
					}
					else if (q24 == 1)
					{
						q24 = 0;
						SaveTestStoredResults (24, q24);
					}
				}

				// Example: header 2 with slots 21 and 23 set, tap option 3: slot 23 goes to 0 but
				// q21 is still 1, so the reset is skipped and the header stays 2.
				if (q21 == 0 && q22 == 0 && q23 == 0 && q24 == 0)
				{
					SaveTestStoredResults (20, 1);					
					SaveTestStoredResults (21, 0);
					SaveTestStoredResults (22, 0);
					SaveTestStoredResults (23, 0);
					SaveTestStoredResults (24, 0);
				}
			}
		}
		else if (globals.test_selected == 3) //mhlw
		{
			// Three single-answer questions on slots 25 to 27, then a multi-answer group on slots
			// 28 to 32.
			if (test_having == 1) //sick
			{
				if (whichclicked == 1) {arrow3_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow3_1b.color = but_pressed;}

				SaveTestStoredResults (25, whichclicked);
			}
			else if (test_having == 2) //action
			{
				if (whichclicked == 1) {arrow3_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow3_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow3_2c.color = but_pressed;}

				SaveTestStoredResults (26, whichclicked);
			}
			else if (test_having == 3) //smartphone
			{
				if (whichclicked == 1) {arrow3_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow3_3b.color = but_pressed;}

				SaveTestStoredResults (27, whichclicked);
			}
			else if (test_having == 4) //checkpoint
			{
				// Header slot 28 with flags 29 to 32 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow3_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow3_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow3_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow3_4d.color = but_pressed;}
				if (whichclicked == 5) {arrow3_4none.color = but_pressed;}
				

				int q28 = ReturnTestStoredResults (28);
				int q29 = ReturnTestStoredResults (29);
				int q30 = ReturnTestStoredResults (30);
				int q31 = ReturnTestStoredResults (31);
				int q32 = ReturnTestStoredResults (32);

				// A "none" tap when the header already reads 1 writes nothing here. If the flags
				// also read 0, the final check rewrites the same none state, so the stored result
				// does not change.
				if (whichclicked == 5)
				{
					if (q28 != 1)
					{
						SaveTestStoredResults (28, 1);
						SaveTestStoredResults (29, 0);
						SaveTestStoredResults (30, 0);
						SaveTestStoredResults (31, 0);
						SaveTestStoredResults (32, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (28, 2);
					if (q29 == 0)
					{
						q29 = 1;
						SaveTestStoredResults (29, q29);
					}
					else if (q29 == 1)
					{
						q29 = 0;
						SaveTestStoredResults (29, q29);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (28, 2);
					if (q30 == 0)
					{
						q30 = 1;
						SaveTestStoredResults (30, q30);
					}
					else if (q30 == 1)
					{
						q30 = 0;
						SaveTestStoredResults (30, q30);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (28, 2);
					if (q31 == 0)
					{
						q31 = 1;
						SaveTestStoredResults (31, q31);
					}
					else if (q31 == 1)
					{
						q31 = 0;
						SaveTestStoredResults (31, q31);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (28, 2);
					if (q32 == 0)
					{
						q32 = 1;
						SaveTestStoredResults (32, q32);
					}
					else if (q32 == 1)
					{
						q32 = 0;
						SaveTestStoredResults (32, q32);
					}
				}

				// The fallback resets the header to 1 whenever the four flag copies are all 0,
				// including after a "none" tap on an already empty group.
				if (q29 == 0 && q30 == 0 && q31 == 0 && q32 == 0)
				{
					SaveTestStoredResults (28, 1);
					SaveTestStoredResults (29, 0);
					SaveTestStoredResults (30, 0);
					SaveTestStoredResults (31, 0);
					SaveTestStoredResults (32, 0);
				}
			}
		}
		else if (globals.test_selected == 4) //shouhinHyouji
		{
			// The first two questions of this test are single-answer: index 1 to 5 goes to slot
			// 33, then 1 to 3 to slot 34.
			if (test_having == 1) //change
			{
				if (whichclicked == 1) {arrow4_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow4_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow4_1c.color = but_pressed;}
				if (whichclicked == 4) {arrow4_1d.color = but_pressed;}
				if (whichclicked == 5) {arrow4_1e.color = but_pressed;}
				SaveTestStoredResults (33, whichclicked);
			}
			else if (test_having == 2) //name
			{
				if (whichclicked == 1) {arrow4_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow4_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow4_2c.color = but_pressed;}
				SaveTestStoredResults (34, whichclicked);
			}
			else if (test_having == 3) //kikaku_bangoo
			{
				// Widest toggle group: slot 35 is the header, slots 36 to 41 are the flags for
				// options 1 to 6, and option 7 is "none", so option k uses slot k+35.
				if (whichclicked == 1) {arrow4_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow4_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow4_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow4_3d.color = but_pressed;}
				if (whichclicked == 5) {arrow4_3e.color = but_pressed;}
				if (whichclicked == 6) {arrow4_3f.color = but_pressed;}
				if (whichclicked == 7) {arrow4_3none.color = but_pressed;}

				int q35 = ReturnTestStoredResults (35);
				int q36 = ReturnTestStoredResults (36);
				int q37 = ReturnTestStoredResults (37);
				int q38 = ReturnTestStoredResults (38);
				int q39 = ReturnTestStoredResults (39);
				int q40 = ReturnTestStoredResults (40);
				int q41 = ReturnTestStoredResults (41);

				// Tapping option 7 clears all six flags and sets the header to 1 unless it already
				// reads 1.
				if (whichclicked == 7)
				{
					if (q35 != 1)
					{
						SaveTestStoredResults (35, 1);
						SaveTestStoredResults (36, 0);
						SaveTestStoredResults (37, 0);
						SaveTestStoredResults (38, 0);
						SaveTestStoredResults (39, 0);
						SaveTestStoredResults (40, 0);
						SaveTestStoredResults (41, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (35, 2);
					if (q36 == 0)
					{
						q36 = 1;
						SaveTestStoredResults (36, q36);
					}
					else if (q36 == 1)
					{
						q36 = 0;
						SaveTestStoredResults (36, q36);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (35, 2);
					if (q37 == 0)
					{
						q37 = 1;
						SaveTestStoredResults (37, q37);
					}
					else if (q37 == 1)
					{
						q37 = 0;
						SaveTestStoredResults (37, q37);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (35, 2);
					if (q38 == 0)
					{
						q38 = 1;
						SaveTestStoredResults (38, q38);
					}
					else if (q38 == 1)
					{
						q38 = 0;
						SaveTestStoredResults (38, q38);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (35, 2);
					if (q39 == 0)
					{
						q39 = 1;
						SaveTestStoredResults (39, q39);
					}
					else if (q39 == 1)
					{
						q39 = 0;
						SaveTestStoredResults (39, q39);
					}
				}
				else if (whichclicked == 5)
				{
					SaveTestStoredResults (35, 2);
					if (q40 == 0)
					{
						q40 = 1;
						SaveTestStoredResults (40, q40);
					}
					else if (q40 == 1)
					{
						q40 = 0;
						SaveTestStoredResults (40, q40);
					}
				}
				else if (whichclicked == 6)
				{
					SaveTestStoredResults (35, 2);
					if (q41 == 0)
					{
						q41 = 1;
						SaveTestStoredResults (41, q41);
					}
					else if (q41 == 1)
					{
						q41 = 0;
						SaveTestStoredResults (41, q41);
					}
				}

				// All six flags must be 0 for the fallback. Example: only slot 41 is set, tap
				// option 6: q41 becomes 0, every copy is 0, so slot 35 returns to 1 and slots 36
				// to 41 are rewritten to 0.
				if (q36 == 0 && q37 == 0 && q38 == 0 && q39 == 0 && q40 == 0 && q41 == 0)
				{
					SaveTestStoredResults (35, 1);
					SaveTestStoredResults (36, 0);
					SaveTestStoredResults (37, 0);
					SaveTestStoredResults (38, 0);
					SaveTestStoredResults (39, 0);
					SaveTestStoredResults (40, 0);
					SaveTestStoredResults (41, 0);
				}
			}
			else if (test_having == 4) //kakaku
			{
				// Header slot 42 with flags 43 to 46 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow4_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow4_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow4_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow4_4d.color = but_pressed;}
				if (whichclicked == 5) {arrow4_4none.color = but_pressed;}

				int q42 = ReturnTestStoredResults (42);
				int q43 = ReturnTestStoredResults (43);
				int q44 = ReturnTestStoredResults (44);
				int q45 = ReturnTestStoredResults (45);
				int q46 = ReturnTestStoredResults (46);

				if (whichclicked == 5)
				{
					if (q42 != 1)
					{
						SaveTestStoredResults (42, 1);
						SaveTestStoredResults (43, 0);
						SaveTestStoredResults (44, 0);
						SaveTestStoredResults (45, 0);
						SaveTestStoredResults (46, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (42, 2);
					if (q43 == 0)
					{
						q43 = 1;
						SaveTestStoredResults (43, q43);
					}
					else if (q43 == 1)
					{
						q43 = 0;
						SaveTestStoredResults (43, q43);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (42, 2);
					if (q44 == 0)
					{
						q44 = 1;
						SaveTestStoredResults (44, q44);
					}
					else if (q44 == 1)
					{
						q44 = 0;
						SaveTestStoredResults (44, q44);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (42, 2);
					if (q45 == 0)
					{
						q45 = 1;
						SaveTestStoredResults (45, q45);
					}
					else if (q45 == 1)
					{
						q45 = 0;
						SaveTestStoredResults (45, q45);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (42, 2);
					if (q46 == 0)
					{
						q46 = 1;
						SaveTestStoredResults (46, q46);
					}
					else if (q46 == 1)
					{
						q46 = 0;
						SaveTestStoredResults (46, q46);
					}
				}

				// Deselecting the only remaining option, for instance slot 44 going from 1 to 0
				// with the rest 0, resets slot 42 to 1.
				if (q43 == 0 && q44 == 0 && q45 == 0 && q46 == 0)
				{
					SaveTestStoredResults (42, 1);
					SaveTestStoredResults (43, 0);
					SaveTestStoredResults (44, 0);
					SaveTestStoredResults (45, 0);
					SaveTestStoredResults (46, 0);
				}
			}
		}
		else if (globals.test_selected == 5) //map
		{
			// Two single-answer questions, each with three options, saved to slots 47 and 48.
			if (test_having == 1) //north
			{
				if (whichclicked == 1) {arrow5_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow5_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow5_1c.color = but_pressed;}
				SaveTestStoredResults (47, whichclicked);
			}
			else if (test_having == 2) //you_shiji
			{
				if (whichclicked == 1) {arrow5_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow5_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow5_2c.color = but_pressed;}
				SaveTestStoredResults (48, whichclicked);
			}
			else if (test_having == 3) //heiwa
			{
				// Header slot 49 with flags 50 to 53 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow5_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow5_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow5_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow5_3d.color = but_pressed;}
				if (whichclicked == 5) {arrow5_3none.color = but_pressed;}

				int q49 = ReturnTestStoredResults (49);
				int q50 = ReturnTestStoredResults (50);
				int q51 = ReturnTestStoredResults (51);
				int q52 = ReturnTestStoredResults (52);
				int q53 = ReturnTestStoredResults (53);

				if (whichclicked == 5)
				{
					if (q49 != 1)
					{
						SaveTestStoredResults (49, 1);
						SaveTestStoredResults (50, 0);
						SaveTestStoredResults (51, 0);
						SaveTestStoredResults (52, 0);
						SaveTestStoredResults (53, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (49, 2);
					if (q50 == 0)
					{
						q50 = 1;
						SaveTestStoredResults (50, q50);
					}
					else if (q50 == 1)
					{
						q50 = 0;
						SaveTestStoredResults (50, q50);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (49, 2);
					if (q51 == 0)
					{
						q51 = 1;
						SaveTestStoredResults (51, q51);
					}
					else if (q51 == 1)
					{
						q51 = 0;
						SaveTestStoredResults (51, q51);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (49, 2);
					if (q52 == 0)
					{
						q52 = 1;
						SaveTestStoredResults (52, q52);
					}
					else if (q52 == 1)
					{
						q52 = 0;
						SaveTestStoredResults (52, q52);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (49, 2);
					if (q53 == 0)
					{
						q53 = 1;
						SaveTestStoredResults (53, q53);
					}
					else if (q53 == 1)
					{
						q53 = 0;
						SaveTestStoredResults (53, q53);
					}
				}

				// The same post-toggle fallback, over slots 50 to 53, returns the header to 1 when
				// no option remains chosen.
				if (q50 == 0 && q51 == 0 && q52 == 0 && q53 == 0)
				{
					SaveTestStoredResults (49, 1);
					SaveTestStoredResults (50, 0);
					SaveTestStoredResults (51, 0);
					SaveTestStoredResults (52, 0);
					SaveTestStoredResults (53, 0);
				}
			}
		}
		else if (globals.test_selected == 6) //denki
		{
			// All three questions of this test are single-answer, on slots 54 to 56.
			if (test_having == 1) //anzen
			{
				if (whichclicked == 1) {arrow6_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow6_1b.color = but_pressed;}

				SaveTestStoredResults (54, whichclicked);
			}
			else if (test_having == 2) //battery
			{
				if (whichclicked == 1) {arrow6_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow6_2b.color = but_pressed;}

				SaveTestStoredResults (55, whichclicked);
			}
			else if (test_having == 3) //powersaving
			{
				// In this question index 1 tints the "none" image and index 2 the only real
				// option. Both are saved as plain numbers to slot 56, with no flag slots.
				if (whichclicked == 1) {arrow6_3none.color = but_pressed;}
				if (whichclicked == 2) {arrow6_3a.color = but_pressed;}

				SaveTestStoredResults (56, whichclicked);
			}
		}
		else if (globals.test_selected == 7) //airconditioner
		{
			// Each option here is drawn with four images, so one tap tints all four for option 1
			// or option 2. Slot 57 receives the option number.
			if (test_having == 1) //condition
			{
				if (whichclicked == 1) {arrow7_1a0.color = but_pressed; arrow7_1a1.color = but_pressed; arrow7_1a2.color = but_pressed;arrow7_1a3.color = but_pressed;}
				if (whichclicked == 2) {arrow7_1b0.color = but_pressed; arrow7_1b1.color = but_pressed; arrow7_1b2.color = but_pressed;arrow7_1b3.color = but_pressed;}

				SaveTestStoredResults (57, whichclicked);
			}
			else if (test_having == 2) //temperature
			{
				// Same idea with three images per option; slot 58 receives 1 or 2.
				if (whichclicked == 1) {arrow7_2a0.color = but_pressed; arrow7_2a1.color = but_pressed; arrow7_2a2.color = but_pressed;}
				if (whichclicked == 2) {arrow7_2b0.color = but_pressed; arrow7_2b1.color = but_pressed; arrow7_2b2.color = but_pressed;}

				SaveTestStoredResults (58, whichclicked);
			}
			else if (test_having == 3) //airflow
			{
				// Unlike most groups, "none" is option 1 here, and options 2 and 3 toggle slots 60
				// and 61 under header slot 59. Moving the "none" image to another index means
				// changing both these tint lines and the branch conditions below.
				if (whichclicked == 1) {arrow7_3none.color = but_pressed;}
				if (whichclicked == 2) {arrow7_3a.color = but_pressed;}
				if (whichclicked == 3) {arrow7_3b.color = but_pressed;}

				int q59 = ReturnTestStoredResults (59);
				int q60 = ReturnTestStoredResults (60);
				int q61 = ReturnTestStoredResults (61);

				// Option 1 clears both flags and sets the header to 1 unless it already reads 1.
				if (whichclicked == 1)
				{
					if (q59 != 1)
					{
						SaveTestStoredResults (59, 1);
						SaveTestStoredResults (60, 0);
						SaveTestStoredResults (61, 0);
					}
				}
				else if (whichclicked == 2)
				{
					// Option 2 maps to slot 60 and option 3 to slot 61, so option k uses slot
					// k+58.
					SaveTestStoredResults (59, 2);
					if (q60 == 0)
					{
						q60 = 1;
						SaveTestStoredResults (60, q60);
					}
					else if (q60 == 1)
					{
						q60 = 0;
						SaveTestStoredResults (60, q60);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (59, 2);
					if (q61 == 0)
					{
						q61 = 1;
						SaveTestStoredResults (61, q61);
					}
					else if (q61 == 1)
					{
						q61 = 0;
						SaveTestStoredResults (61, q61);
					}
				}

				// Example: slot 60 is 1 and slot 61 is 0, tap option 2: q60 becomes 0, both copies
				// are 0, so slot 59 goes back to 1.
				if (q60 == 0 && q61 == 0)
				{
					SaveTestStoredResults (59, 1);
					SaveTestStoredResults (60, 0);
					SaveTestStoredResults (61, 0);
				}
			}
			else if (test_having == 4) //mitegokorora
			{
				// Single-answer, four options, saved to slot 62.
				if (whichclicked == 1) {arrow7_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow7_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow7_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow7_4d.color = but_pressed;}

				SaveTestStoredResults (62, whichclicked);
			}
		}
		else if (globals.test_selected == 8) //washer
		{
			// Six single-answer questions on slots 63 to 68, a multi-answer group on 69 to 73,
			// then one more single answer on slot 74.
			if (test_having == 1) //housetype
			{
				if (whichclicked == 1) {arrow8_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_1c.color = but_pressed;}

				SaveTestStoredResults (63, whichclicked);
			}
			else if (test_having == 2) //familynumber
			{
				if (whichclicked == 1) {arrow8_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_2c.color = but_pressed;}

				SaveTestStoredResults (64, whichclicked);
			}
			else if (test_having == 3) //super
			{
				if (whichclicked == 1) {arrow8_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_3c.color = but_pressed;}

				SaveTestStoredResults (65, whichclicked);
			}
			else if (test_having == 4) //dryer
			{
				if (whichclicked == 1) {arrow8_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_4c.color = but_pressed;}

				SaveTestStoredResults (66, whichclicked);
			}
			else if (test_having == 5) //detergent
			{
				if (whichclicked == 1) {arrow8_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_5b.color = but_pressed;}

				SaveTestStoredResults (67, whichclicked);
			}
			else if (test_having == 6) //tatami
			{
				if (whichclicked == 1) {arrow8_6a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_6b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_6c.color = but_pressed;}
				if (whichclicked == 4) {arrow8_6d.color = but_pressed;}

				SaveTestStoredResults (68, whichclicked);
			}
			else if (test_having == 7) //other
			{
				if (whichclicked == 1) {arrow8_7a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_7b.color = but_pressed;}
				// Option 3 is drawn with two images, and both are tinted.
				if (whichclicked == 3) {arrow8_7c0.color = but_pressed;arrow8_7c1.color = but_pressed;}
				if (whichclicked == 4) {arrow8_7d.color = but_pressed;}
				if (whichclicked == 5) {arrow8_7none.color = but_pressed;}

				// Header slot 69 with flags 70 to 73 for options 1 to 4; option 5 is "none".
				int q69 = ReturnTestStoredResults (69);
				int q70 = ReturnTestStoredResults (70);
				int q71 = ReturnTestStoredResults (71);
				int q72 = ReturnTestStoredResults (72);
				int q73 = ReturnTestStoredResults (73);

				if (whichclicked == 5)
				{
					if (q69 != 1)
					{
						SaveTestStoredResults (69, 1);
						SaveTestStoredResults (70, 0);
						SaveTestStoredResults (71, 0);
						SaveTestStoredResults (72, 0);
						SaveTestStoredResults (73, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (69, 2);
					if (q70 == 0)
					{
						q70 = 1;
						SaveTestStoredResults (70, q70);
					}
					else if (q70 == 1)
					{
						q70 = 0;
						SaveTestStoredResults (70, q70);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (69, 2);
					if (q71 == 0)
					{
						q71 = 1;
						SaveTestStoredResults (71, q71);
					}
					else if (q71 == 1)
					{
						q71 = 0;
						SaveTestStoredResults (71, q71);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (69, 2);
					if (q72 == 0)
					{
						q72 = 1;
						SaveTestStoredResults (72, q72);
					}
					else if (q72 == 1)
					{
						q72 = 0;
						SaveTestStoredResults (72, q72);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (69, 2);
					if (q73 == 0)
					{
						q73 = 1;
						SaveTestStoredResults (73, q73);
					}
					else if (q73 == 1)
					{
						q73 = 0;
						SaveTestStoredResults (73, q73);
					}
				}

				// Same fallback over slots 70 to 73; it writes all five slots of the group when no
				// flag remains set.
				if (q70 == 0 && q71 == 0 && q72 == 0 && q73 == 0)
				{
					SaveTestStoredResults (69, 1);
					SaveTestStoredResults (70, 0);
					SaveTestStoredResults (71, 0);
					SaveTestStoredResults (72, 0);
					SaveTestStoredResults (73, 0);
				}
			}
			else if (test_having == 8) //usually
			{
				// Single-answer, three options, saved to slot 74.
				if (whichclicked == 1) {arrow8_8a.color = but_pressed;}
				if (whichclicked == 2) {arrow8_8b.color = but_pressed;}
				if (whichclicked == 3) {arrow8_8c.color = but_pressed;}

				SaveTestStoredResults (74, whichclicked);
			}
		}
		else if (globals.test_selected == 9) //lineup
		{
			if (test_having == 1) //talker
			{
				// Single-answer, three options, saved to slot 75.
				if (whichclicked == 1) {arrow9_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow9_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow9_1c.color = but_pressed;}

				SaveTestStoredResults (75, whichclicked);
			}
			else if (test_having == 2) //moviescene
			{
				// Three toggles under header slot 76 (flags 77 to 79), and option 4 is "none".
				if (whichclicked == 1) {arrow9_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow9_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow9_2c.color = but_pressed;}
				if (whichclicked == 4) {arrow9_2none.color = but_pressed;}

				int q76 = ReturnTestStoredResults (76);
				int q77 = ReturnTestStoredResults (77);
				int q78 = ReturnTestStoredResults (78);
				int q79 = ReturnTestStoredResults (79);

				if (whichclicked == 4)
				{
					if (q76 != 1)
					{
						SaveTestStoredResults (76, 1);
						SaveTestStoredResults (77, 0);
						SaveTestStoredResults (78, 0);
						SaveTestStoredResults (79, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (76, 2);
					if (q77 == 0)
					{
						q77 = 1;
						SaveTestStoredResults (77, q77);
					}
					else if (q77 == 1)
					{
						q77 = 0;
						SaveTestStoredResults (77, q77);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (76, 2);
					if (q78 == 0)
					{
						q78 = 1;
						SaveTestStoredResults (78, q78);
					}
					else if (q78 == 1)
					{
						q78 = 0;
						SaveTestStoredResults (78, q78);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (76, 2);
					if (q79 == 0)
					{
						q79 = 1;
						SaveTestStoredResults (79, q79);
					}
					else if (q79 == 1)
					{
						q79 = 0;
						SaveTestStoredResults (79, q79);
					}
				}

				// The fallback checks three flags. Example: slot 78 is the only flag set, tap
				// option 2: it clears, and slot 76 is set back to 1.
				if (q77 == 0 && q78 == 0 && q79 == 0)
				{
					SaveTestStoredResults (76, 1);
					SaveTestStoredResults (77, 0);
					SaveTestStoredResults (78, 0);
					SaveTestStoredResults (79, 0);
				}
			}
			else if (test_having == 3) //singer
			{
				// Three single-answer questions follow on slots 80, 81 and 82, with four, four and
				// two options.
				if (whichclicked == 1) {arrow9_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow9_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow9_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow9_3d.color = but_pressed;}

				SaveTestStoredResults (80, whichclicked);
			}
			else if (test_having == 4) //girl
			{
				if (whichclicked == 1) {arrow9_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow9_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow9_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow9_4d.color = but_pressed;}

				SaveTestStoredResults (81, whichclicked);
			}
			else if (test_having == 5) //sing
			{
				if (whichclicked == 1) {arrow9_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow9_5b.color = but_pressed;}

				SaveTestStoredResults (82, whichclicked);
			}
		}
		else if (globals.test_selected == 10) //water
		{
			// Every question of this test is single-answer: the tapped index goes to slots 83 to
			// 87 in question order.
			if (test_having == 1) //water_use
			{
				if (whichclicked == 1) {arrow10_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow10_1b.color = but_pressed;}

				SaveTestStoredResults (83, whichclicked);
			}
			else if (test_having == 2) //old
			{
				if (whichclicked == 1) {arrow10_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow10_2b.color = but_pressed;}

				SaveTestStoredResults (84, whichclicked);
			}
			else if (test_having == 3) //kanso
			{
				if (whichclicked == 1) {arrow10_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow10_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow10_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow10_3d.color = but_pressed;}

				SaveTestStoredResults (85, whichclicked);
			}
			else if (test_having == 4) //water_saving
			{
				if (whichclicked == 1) {arrow10_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow10_4b.color = but_pressed;}

				SaveTestStoredResults (86, whichclicked);
			}
			else if (test_having == 5) //ondan
			{
				if (whichclicked == 1) {arrow10_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow10_5b.color = but_pressed;}

				SaveTestStoredResults (87, whichclicked);
			}
		}
		else if (globals.test_selected == 11) //cabin
		{
			// Four single-answer questions with two options each, saved to slots 88 to 91.
			if (test_having == 1) //company
			{
				if (whichclicked == 1) {arrow11_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow11_1b.color = but_pressed;}

				SaveTestStoredResults (88, whichclicked);
			}
			else if (test_having == 2) //nisa
			{
				if (whichclicked == 1) {arrow11_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow11_2b.color = but_pressed;}

				SaveTestStoredResults (89, whichclicked);
			}
			else if (test_having == 3) //leather
			{
				if (whichclicked == 1) {arrow11_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow11_3b.color = but_pressed;}

				SaveTestStoredResults (90, whichclicked);
			}
			else if (test_having == 4) //change
			{
				if (whichclicked == 1) {arrow11_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow11_4b.color = but_pressed;}

				SaveTestStoredResults (91, whichclicked);
			}
		}
		else if (globals.test_selected == 12) //camera
		{
			if (test_having == 1) //it
			{
				// Header slot 92 with flags 93 to 95 for options 1 to 3; option 4 is "none".
				if (whichclicked == 1) {arrow12_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow12_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow12_1c.color = but_pressed;}
				if (whichclicked == 4) {arrow12_1none.color = but_pressed;}

				int q92 = ReturnTestStoredResults (92);
				int q93 = ReturnTestStoredResults (93);
				int q94 = ReturnTestStoredResults (94);
				int q95 = ReturnTestStoredResults (95);

				if (whichclicked == 4)
				{
					if (q92 != 1)
					{
						SaveTestStoredResults (92, 1);
						SaveTestStoredResults (93, 0);
						SaveTestStoredResults (94, 0);
						SaveTestStoredResults (95, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (92, 2);
					if (q93 == 0)
					{
						q93 = 1;
						SaveTestStoredResults (93, q93);
					}
					else if (q93 == 1)
					{
						q93 = 0;
						SaveTestStoredResults (93, q93);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (92, 2);
					if (q94 == 0)
					{
						q94 = 1;
						SaveTestStoredResults (94, q94);
					}
					else if (q94 == 1)
					{
						q94 = 0;
						SaveTestStoredResults (94, q94);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (92, 2);
					if (q95 == 0)
					{
						q95 = 1;
						SaveTestStoredResults (95, q95);
					}
					else if (q95 == 1)
					{
						q95 = 0;
						SaveTestStoredResults (95, q95);
					}
				}

				// Once flags 93 to 95 are all 0 after the toggle, the group is rewritten as the
				// "none" state.
				if (q93 == 0 && q94 == 0 && q95 == 0)
				{
					SaveTestStoredResults (92, 1);
					SaveTestStoredResults (93, 0);
					SaveTestStoredResults (94, 0);
					SaveTestStoredResults (95, 0);
				}
			}
			else if (test_having == 2) //dslr
			{
				// Two single-answer questions with two options each, on slots 96 and 97.
				if (whichclicked == 1) {arrow12_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow12_2b.color = but_pressed;}

				SaveTestStoredResults (96, whichclicked);
			}
			else if (test_having == 3) //photo
			{
				if (whichclicked == 1) {arrow12_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow12_3b.color = but_pressed;}

				SaveTestStoredResults (97, whichclicked);
			}
			else if (test_having == 4) //aftertaste
			{
				// Header slot 98 with flags 99 to 102 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow12_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow12_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow12_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow12_4d.color = but_pressed;}
				if (whichclicked == 5) {arrow12_4none.color = but_pressed;}

				int q98 = ReturnTestStoredResults (98);
				int q99 = ReturnTestStoredResults (99);
				int q100 = ReturnTestStoredResults (100);
				int q101 = ReturnTestStoredResults (101);
				int q102 = ReturnTestStoredResults (102);

				if (whichclicked == 5)
				{
					if (q98 != 1)
					{
						SaveTestStoredResults (98, 1);
						SaveTestStoredResults (99, 0);
						SaveTestStoredResults (100, 0);
						SaveTestStoredResults (101, 0);
						SaveTestStoredResults (102, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (98, 2);
					if (q99 == 0)
					{
						q99 = 1;
						SaveTestStoredResults (99, q99);
					}
					else if (q99 == 1)
					{
						q99 = 0;
						SaveTestStoredResults (99, q99);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (98, 2);
					if (q100 == 0)
					{
						q100 = 1;
						SaveTestStoredResults (100, q100);
					}
					else if (q100 == 1)
					{
						q100 = 0;
						SaveTestStoredResults (100, q100);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (98, 2);
					if (q101 == 0)
					{
						q101 = 1;
						SaveTestStoredResults (101, q101);
					}
					else if (q101 == 1)
					{
						q101 = 0;
						SaveTestStoredResults (101, q101);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (98, 2);
					if (q102 == 0)
					{
						q102 = 1;
						SaveTestStoredResults (102, q102);
					}
					else if (q102 == 1)
					{
						q102 = 0;
						SaveTestStoredResults (102, q102);
					}
				}

				// Same fallback over slots 99 to 102.
				if (q99 == 0 && q100 == 0 && q101 == 0 && q102 == 0)
				{
					SaveTestStoredResults (98, 1);
					SaveTestStoredResults (99, 0);
					SaveTestStoredResults (100, 0);
					SaveTestStoredResults (101, 0);
					SaveTestStoredResults (102, 0);
				}
			}
			else if (test_having == 5) //number
			{
				// Header slot 103 with flags 104 and 105 for options 1 and 2; option 3 is "none".
				if (whichclicked == 1) {arrow12_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow12_5b.color = but_pressed;}
				if (whichclicked == 3) {arrow12_5none.color = but_pressed;}

				int q103 = ReturnTestStoredResults (103);
				int q104 = ReturnTestStoredResults (104);
				int q105 = ReturnTestStoredResults (105);

				if (whichclicked == 3)
				{
					if (q103 != 1)
					{
						SaveTestStoredResults (103, 1);
						SaveTestStoredResults (104, 0);
						SaveTestStoredResults (105, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (103, 2);
					if (q104 == 0)
					{
						q104 = 1;
						SaveTestStoredResults (104, q104);
					}
					else if (q104 == 1)
					{
						q104 = 0;
						SaveTestStoredResults (104, q104);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (103, 2);
					if (q105 == 0)
					{
						q105 = 1;
						SaveTestStoredResults (105, q105);
					}
					else if (q105 == 1)
					{
						q105 = 0;
						SaveTestStoredResults (105, q105);
					}
				}

				// Two flags: clearing the last set one, e.g. slot 105 from 1 to 0 while slot 104
				// is 0, returns slot 103 to 1.
				if (q104 == 0 && q105 == 0)
				{
					SaveTestStoredResults (103, 1);
					SaveTestStoredResults (104, 0);
					SaveTestStoredResults (105, 0);
				}
			}
		}
		else if (globals.test_selected == 13) //meat
		{
			if (test_having == 1) //taste
			{
				// Single-answer despite the "none" image: index 1 to 4 goes straight to slot 106,
				// so 4 stands for none.
				if (whichclicked == 1) {arrow13_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_1c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_1none.color = but_pressed;}

				SaveTestStoredResults (106, whichclicked);
			}
			else if (test_having == 2) //many
			{
				// Header slot 107 with flags 108 to 113 for options 1 to 6; option 7 is "none".
				if (whichclicked == 1) {arrow13_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_2c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_2d.color = but_pressed;}
				if (whichclicked == 5) {arrow13_2e.color = but_pressed;}
				if (whichclicked == 6) {arrow13_2f.color = but_pressed;}
				if (whichclicked == 7) {arrow13_2none.color = but_pressed;}

				int q107 = ReturnTestStoredResults (107);
				int q108 = ReturnTestStoredResults (108);
				int q109 = ReturnTestStoredResults (109);
				int q110 = ReturnTestStoredResults (110);
				int q111 = ReturnTestStoredResults (111);
				int q112 = ReturnTestStoredResults (112);
				int q113 = ReturnTestStoredResults (113);

				if (whichclicked == 7)
				{
					if (q107 != 1)
					{
						SaveTestStoredResults (107, 1);
						SaveTestStoredResults (108, 0);
						SaveTestStoredResults (109, 0);
						SaveTestStoredResults (110, 0);
						SaveTestStoredResults (111, 0);
						SaveTestStoredResults (112, 0);
						SaveTestStoredResults (113, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (107, 2);
					if (q108 == 0)
					{
						q108 = 1;
						SaveTestStoredResults (108, q108);
					}
					else if (q108 == 1)
					{
						q108 = 0;
						SaveTestStoredResults (108, q108);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (107, 2);
					if (q109 == 0)
					{
						q109 = 1;
						SaveTestStoredResults (109, q109);
					}
					else if (q109 == 1)
					{
						q109 = 0;
						SaveTestStoredResults (109, q109);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (107, 2);
					if (q110 == 0)
					{
						q110 = 1;
						SaveTestStoredResults (110, q110);
					}
					else if (q110 == 1)
					{
						q110 = 0;
						SaveTestStoredResults (110, q110);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (107, 2);
					if (q111 == 0)
					{
						q111 = 1;
						SaveTestStoredResults (111, q111);
					}
					else if (q111 == 1)
					{
						q111 = 0;
						SaveTestStoredResults (111, q111);
					}
				}
				else if (whichclicked == 5)
				{
					SaveTestStoredResults (107, 2);
					if (q112 == 0)
					{
						q112 = 1;
						SaveTestStoredResults (112, q112);
					}
					else if (q112 == 1)
					{
						q112 = 0;
						SaveTestStoredResults (112, q112);
					}
				}
				else if (whichclicked == 6)
				{
					SaveTestStoredResults (107, 2);
					if (q113 == 0)
					{
						q113 = 1;
						SaveTestStoredResults (113, q113);
					}
					else if (q113 == 1)
					{
						q113 = 0;
						SaveTestStoredResults (113, q113);
					}
				}

				// All six flags must read 0 after the toggle for the group to fall back to "none".
				if (q108 == 0 && q109 == 0 && q110 == 0 && q111 == 0 && q112 == 0 && q113 == 0)
				{
					SaveTestStoredResults (107, 1);
					SaveTestStoredResults (108, 0);
					SaveTestStoredResults (109, 0);
					SaveTestStoredResults (110, 0);
					SaveTestStoredResults (111, 0);
					SaveTestStoredResults (112, 0);
					SaveTestStoredResults (113, 0);
				}
			}
			else if (test_having == 3) //experience
			{
				// Header slot 114 with flags 115 to 118 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow13_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_3d.color = but_pressed;}
				if (whichclicked == 5) {arrow13_3none.color = but_pressed;}

				int q114 = ReturnTestStoredResults (114);
				int q115 = ReturnTestStoredResults (115);
				int q116 = ReturnTestStoredResults (116);
				int q117 = ReturnTestStoredResults (117);
				int q118 = ReturnTestStoredResults (118);

				if (whichclicked == 5)
				{
					if (q114 != 1)
					{
						SaveTestStoredResults (114, 1);
						SaveTestStoredResults (115, 0);
						SaveTestStoredResults (116, 0);
						SaveTestStoredResults (117, 0);
						SaveTestStoredResults (118, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (114, 2);
					if (q115 == 0)
					{
						q115 = 1;
						SaveTestStoredResults (115, q115);
					}
					else if (q115 == 1)
					{
						q115 = 0;
						SaveTestStoredResults (115, q115);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (114, 2);
					if (q116 == 0)
					{
						q116 = 1;
						SaveTestStoredResults (116, q116);
					}
					else if (q116 == 1)
					{
						q116 = 0;
						SaveTestStoredResults (116, q116);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (114, 2);
					if (q117 == 0)
					{
						q117 = 1;
						SaveTestStoredResults (117, q117);
					}
					else if (q117 == 1)
					{
						q117 = 0;
						SaveTestStoredResults (117, q117);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (114, 2);
					if (q118 == 0)
					{
						q118 = 1;
						SaveTestStoredResults (118, q118);
					}
					else if (q118 == 1)
					{
						q118 = 0;
						SaveTestStoredResults (118, q118);
					}
				}

				// Same fallback over slots 115 to 118.
				if (q115 == 0 && q116 == 0 && q117 == 0 && q118 == 0)
				{
					SaveTestStoredResults (114, 1);
					SaveTestStoredResults (115, 0);
					SaveTestStoredResults (116, 0);
					SaveTestStoredResults (117, 0);
					SaveTestStoredResults (118, 0);
				}
			}
			else if (test_having == 4) //kind
			{
				// Header slot 119 with flags 120 to 123 for options 1 to 4; option 5 is "none".
				if (whichclicked == 1) {arrow13_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_4d.color = but_pressed;}
				if (whichclicked == 5) {arrow13_4none.color = but_pressed;}

				int q119 = ReturnTestStoredResults (119);
				int q120 = ReturnTestStoredResults (120);
				int q121 = ReturnTestStoredResults (121);
				int q122 = ReturnTestStoredResults (122);
				int q123 = ReturnTestStoredResults (123);

				if (whichclicked == 5)
				{
					if (q119 != 1)
					{
						SaveTestStoredResults (119, 1);
						SaveTestStoredResults (120, 0);
						SaveTestStoredResults (121, 0);
						SaveTestStoredResults (122, 0);
						SaveTestStoredResults (123, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (119, 2);
					if (q120 == 0)
					{
						q120 = 1;
						SaveTestStoredResults (120, q120);
					}
					else if (q120 == 1)
					{
						q120 = 0;
						SaveTestStoredResults (120, q120);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (119, 2);
					if (q121 == 0)
					{
						q121 = 1;
						SaveTestStoredResults (121, q121);
					}
					else if (q121 == 1)
					{
						q121 = 0;
						SaveTestStoredResults (121, q121);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (119, 2);
					if (q122 == 0)
					{
						q122 = 1;
						SaveTestStoredResults (122, q122);
					}
					else if (q122 == 1)
					{
						q122 = 0;
						SaveTestStoredResults (122, q122);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (119, 2);
					if (q123 == 0)
					{
						q123 = 1;
						SaveTestStoredResults (123, q123);
					}
					else if (q123 == 1)
					{
						q123 = 0;
						SaveTestStoredResults (123, q123);
					}
				}

				// Same fallback over slots 120 to 123.
				if (q120 == 0 && q121 == 0 && q122 == 0 && q123 == 0)
				{
					SaveTestStoredResults (119, 1);
					SaveTestStoredResults (120, 0);
					SaveTestStoredResults (121, 0);
					SaveTestStoredResults (122, 0);
					SaveTestStoredResults (123, 0);
				}
			}
			else if (test_having == 5) //CountryPlace
			{
				// Header slot 124 with flags 125 to 129 for options 1 to 5; option 6 is "none".
				if (whichclicked == 1) {arrow13_5a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_5b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_5c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_5d.color = but_pressed;}
				if (whichclicked == 5) {arrow13_5e.color = but_pressed;}
				if (whichclicked == 6) {arrow13_5none.color = but_pressed;}

				int q124 = ReturnTestStoredResults (124);
				int q125 = ReturnTestStoredResults (125);
				int q126 = ReturnTestStoredResults (126);
				int q127 = ReturnTestStoredResults (127);
				int q128 = ReturnTestStoredResults (128);
				int q129 = ReturnTestStoredResults (129);

				if (whichclicked == 6)
				{
					if (q124 != 1)
					{
						SaveTestStoredResults (124, 1);
						SaveTestStoredResults (125, 0);
						SaveTestStoredResults (126, 0);
						SaveTestStoredResults (127, 0);
						SaveTestStoredResults (128, 0);
						SaveTestStoredResults (129, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (124, 2);
					if (q125 == 0)
					{
						q125 = 1;
						SaveTestStoredResults (125, q125);
					}
					else if (q125 == 1)
					{
						q125 = 0;
						SaveTestStoredResults (125, q125);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (124, 2);
					if (q126 == 0)
					{
						q126 = 1;
						SaveTestStoredResults (126, q126);
					}
					else if (q126 == 1)
					{
						q126 = 0;
						SaveTestStoredResults (126, q126);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (124, 2);
					if (q127 == 0)
					{
						q127 = 1;
						SaveTestStoredResults (127, q127);
					}
					else if (q127 == 1)
					{
						q127 = 0;
						SaveTestStoredResults (127, q127);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (124, 2);
					if (q128 == 0)
					{
						q128 = 1;
						SaveTestStoredResults (128, q128);
					}
					else if (q128 == 1)
					{
						q128 = 0;
						SaveTestStoredResults (128, q128);
					}
				}
				else if (whichclicked == 5)
				{
					SaveTestStoredResults (124, 2);
					if (q129 == 0)
					{
						q129 = 1;
						SaveTestStoredResults (129, q129);
					}
					else if (q129 == 1)
					{
						q129 = 0;
						SaveTestStoredResults (129, q129);
					}
				}

				// Five flags; the header returns to 1 only when all of slots 125 to 129 read 0
				// after the toggle.
				if (q125 == 0 && q126 == 0 && q127 == 0 && q128 == 0 && q129 == 0)
				{
					SaveTestStoredResults (124, 1);
					SaveTestStoredResults (125, 0);
					SaveTestStoredResults (126, 0);
					SaveTestStoredResults (127, 0);
					SaveTestStoredResults (128, 0);
					SaveTestStoredResults (129, 0);
				}
			}
			else if (test_having == 6) //meal
			{
				// Header slot 130 with flags 131 to 137 for options 1 to 7; option 8 is "none".
				if (whichclicked == 1) {arrow13_6a.color = but_pressed;}
				if (whichclicked == 2) {arrow13_6b.color = but_pressed;}
				if (whichclicked == 3) {arrow13_6c.color = but_pressed;}
				if (whichclicked == 4) {arrow13_6d.color = but_pressed;}
				if (whichclicked == 5) {arrow13_6e.color = but_pressed;}
				if (whichclicked == 6) {arrow13_6f.color = but_pressed;}
				if (whichclicked == 7) {arrow13_6e.color = but_pressed;}
				if (whichclicked == 8) {arrow13_6none.color = but_pressed;}

				int q130 = ReturnTestStoredResults (130);
				int q131 = ReturnTestStoredResults (131);
				int q132 = ReturnTestStoredResults (132);
				int q133 = ReturnTestStoredResults (133);
				int q134 = ReturnTestStoredResults (134);
				int q135 = ReturnTestStoredResults (135);
				int q136 = ReturnTestStoredResults (136);
				int q137 = ReturnTestStoredResults (137);

				if (whichclicked == 8)
				{
					if (q130 != 1)
					{
						SaveTestStoredResults (130, 1);
						SaveTestStoredResults (131, 0);
						SaveTestStoredResults (132, 0);
						SaveTestStoredResults (133, 0);
						SaveTestStoredResults (134, 0);
						SaveTestStoredResults (135, 0);
						SaveTestStoredResults (136, 0);
						SaveTestStoredResults (137, 0);
					}
				}
				else if (whichclicked == 1)
				{
					SaveTestStoredResults (130, 2);
					if (q131 == 0)
					{
						q131 = 1;
						SaveTestStoredResults (131, q131);
					}
					else if (q131 == 1)
					{
						q131 = 0;
						SaveTestStoredResults (131, q131);
					}
				}
				else if (whichclicked == 2)
				{
					SaveTestStoredResults (130, 2);
					if (q132 == 0)
					{
						q132 = 1;
						SaveTestStoredResults (132, q132);
					}
					else if (q132 == 1)
					{
						q132 = 0;
						SaveTestStoredResults (132, q132);
					}
				}
				else if (whichclicked == 3)
				{
					SaveTestStoredResults (130, 2);
					if (q133 == 0)
					{
						q133 = 1;
						SaveTestStoredResults (133, q133);
					}
					else if (q133 == 1)
					{
						q133 = 0;
						SaveTestStoredResults (133, q133);
					}
				}
				else if (whichclicked == 4)
				{
					SaveTestStoredResults (130, 2);
					if (q134 == 0)
					{
						q134 = 1;
						SaveTestStoredResults (134, q134);
					}
					else if (q134 == 1)
					{
						q134 = 0;
						SaveTestStoredResults (134, q134);
					}
				}
				else if (whichclicked == 5)
				{
					SaveTestStoredResults (130, 2);
					if (q135 == 0)
					{
						q135 = 1;
						SaveTestStoredResults (135, q135);
					}
					else if (q135 == 1)
					{
						q135 = 0;
						SaveTestStoredResults (135, q135);
					}
				}
				else if (whichclicked == 6)
				{
					SaveTestStoredResults (130, 2);
					if (q136 == 0)
					{
						q136 = 1;
						SaveTestStoredResults (136, q136);
					}
					else if (q136 == 1)
					{
						q136 = 0;
						SaveTestStoredResults (136, q136);
					}
				}
				else if (whichclicked == 7)
				{
					SaveTestStoredResults (130, 2);
					if (q137 == 0)
					{
						q137 = 1;
						SaveTestStoredResults (137, q137);
					}
					else if (q137 == 1)
					{
						q137 = 0;
						SaveTestStoredResults (137, q137);
					}
				}

				// Seven flags. Example: slots 131 and 137 set, tap option 7: q137 becomes 0 but
				// q131 is still 1, so the header stays 2.
				if (q131 == 0 && q132 == 0 && q133 == 0 && q134 == 0 && q135 == 0 && q136 == 0 && q137 == 0)
				{
					SaveTestStoredResults (130, 1);
					SaveTestStoredResults (131, 0);
					SaveTestStoredResults (132, 0);
					SaveTestStoredResults (133, 0);
					SaveTestStoredResults (134, 0);
					SaveTestStoredResults (135, 0);
					SaveTestStoredResults (136, 0);
					SaveTestStoredResults (137, 0);
				}
			}
		}
		else if (globals.test_selected == 14) //laundry
		{
			// Three single-answer questions saved to slots 138 to 140, with six, four and five
			// options.
			if (test_having == 1) //housetype
			{
				if (whichclicked == 1) {arrow14_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow14_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow14_1c.color = but_pressed;}
				if (whichclicked == 4) {arrow14_1d.color = but_pressed;}
				if (whichclicked == 5) {arrow14_1e.color = but_pressed;}
				if (whichclicked == 6) {arrow14_1f.color = but_pressed;}

				SaveTestStoredResults (138, whichclicked);
			}
			else if (test_having == 2) //familynumber
			{
				if (whichclicked == 1) {arrow14_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow14_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow14_2c.color = but_pressed;}
				if (whichclicked == 4) {arrow14_2d.color = but_pressed;}

				SaveTestStoredResults (139, whichclicked);
			}
			else if (test_having == 3) //times
			{
				if (whichclicked == 1) {arrow14_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow14_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow14_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow14_3d.color = but_pressed;}
				if (whichclicked == 5) {arrow14_3e.color = but_pressed;}

				SaveTestStoredResults (140, whichclicked);
			}
		}
		else if (globals.test_selected == 15) //habit
		{
			// Questions 1 and 2 show the same images and options; only the target slot differs,
			// 141 for the first and 142 for the second.
			if (test_having == 1 || test_having == 2) //tooth
			{
				if (whichclicked == 1) {arrow15_1a.color = but_pressed;}
				if (whichclicked == 2) {arrow15_1b.color = but_pressed;}
				if (whichclicked == 3) {arrow15_1c.color = but_pressed;}

				if (test_having == 1) {SaveTestStoredResults (141, whichclicked);}
				else if (test_having == 2) {SaveTestStoredResults (142, whichclicked);}
			}
			else if (test_having == 3 || test_having == 4) //burracushing
			{
				// Questions 3 and 4 share six option images; the answer goes to slot 143 or 144.
				if (whichclicked == 1) {arrow15_2a.color = but_pressed;}
				if (whichclicked == 2) {arrow15_2b.color = but_pressed;}
				if (whichclicked == 3) {arrow15_2c.color = but_pressed;}
				if (whichclicked == 4) {arrow15_2d.color = but_pressed;}
				if (whichclicked == 5) {arrow15_2e.color = but_pressed;}
				if (whichclicked == 6) {arrow15_2f.color = but_pressed;}

				if (test_having == 3) {SaveTestStoredResults (143, whichclicked);}
				else if (test_having == 4) {SaveTestStoredResults (144, whichclicked);}
			}
			else if (test_having == 5 || test_having == 6) //snack
			{
				// Questions 5 and 6 share the images and one set of local variables. q145 to q148
				// hold the header and three flags, loaded from slots 145 to 148 for question 5 or
				// from slots 149 to 152 for question 6, and every write below branches on
				// test_having again to pick the matching slot.
				if (whichclicked == 1) {arrow15_3a.color = but_pressed;}
				if (whichclicked == 2) {arrow15_3b.color = but_pressed;}
				if (whichclicked == 3) {arrow15_3c.color = but_pressed;}
				if (whichclicked == 4) {arrow15_3none.color = but_pressed;}

				// C# requires definite assignment; the enclosing condition limits test_having to 5
				// or 6, so one of the two loads below always replaces these zeros.
				int q145 = 0;
				int q146 = 0;
				int q147 = 0;
				int q148 = 0;
				if (test_having == 5) {q145 = ReturnTestStoredResults (145);q146 = ReturnTestStoredResults (146);q147 = ReturnTestStoredResults (147);q148 = ReturnTestStoredResults (148);}
				else if (test_having == 6) {q145 = ReturnTestStoredResults (149);q146 = ReturnTestStoredResults (150);q147 = ReturnTestStoredResults (151);q148 = ReturnTestStoredResults (152);}

				// Option 4 is "none". Example for question 6: slot 149 reads 2 and slot 151 reads
				// 1, tap option 4: slot 149 becomes 1 and slots 150 to 152 become 0.
				if (whichclicked == 4)
				{
					if (q145 != 1)
					{
						if (test_having == 5)
						{
							SaveTestStoredResults (145, 1);
							SaveTestStoredResults (146, 0);
							SaveTestStoredResults (147, 0);
							SaveTestStoredResults (148, 0);
						}
						else if (test_having == 6)
						{
							SaveTestStoredResults (149, 1);
							SaveTestStoredResults (150, 0);
							SaveTestStoredResults (151, 0);
							SaveTestStoredResults (152, 0);
						}
					}
				}
				else if (whichclicked == 1)
				{
					if (test_having == 5)
					{
						SaveTestStoredResults (145, 2);
						if (q146 == 0)
						{
							q146 = 1;
							SaveTestStoredResults (146, q146);
						}
						else if (q146 == 1)
						{
							q146 = 0;
							SaveTestStoredResults (146, q146);
						}
					}
					else if (test_having == 6)
					{
						// For question 6 the flag for option 1 lives in slot 150, while the local
						// copy keeps the question-5 name q146.
						SaveTestStoredResults (149, 2);
						if (q146 == 0)
						{
							q146 = 1;
							SaveTestStoredResults (150, q146);
						}
						else if (q146 == 1)
						{
							q146 = 0;
							SaveTestStoredResults (150, q146);
						}
					}
				}
				else if (whichclicked == 2)
				{
					if (test_having == 5)
					{
						SaveTestStoredResults (145, 2);
						if (q147 == 0)
						{
							q147 = 1;
							SaveTestStoredResults (147, q147);
						}
						else if (q147 == 1)
						{
							q147 = 0;
							SaveTestStoredResults (147, q147);
						}
					}
					else if (test_having == 6)
					{
						// For question 6 the flag for option 2 is slot 151, again held in the
						// local q147.
						SaveTestStoredResults (149, 2);
						if (q147 == 0)
						{
							q147 = 1;
							SaveTestStoredResults (151, q147);
						}
						else if (q147 == 1)
						{
							q147 = 0;
							SaveTestStoredResults (151, q147);
						}
					}
				}
				else if (whichclicked == 3)
				{
					if (test_having == 5)
					{
						SaveTestStoredResults (145, 2);
						if (q148 == 0)
						{
							q148 = 1;
							SaveTestStoredResults (148, q148);
						}
						else if (q148 == 1)
						{
							q148 = 0;
							SaveTestStoredResults (148, q148);
						}
					}
					else if (test_having == 6)
					{
						// For question 6 the flag for option 3 is slot 152, held in q148.
						SaveTestStoredResults (149, 2);
						if (q148 == 0)
						{
							q148 = 1;
							SaveTestStoredResults (152, q148);
						}
						else if (q148 == 1)
						{
							q148 = 0;
							SaveTestStoredResults (152, q148);
						}
					}
				}

				// The fallback is shared: it tests the three local flags, then writes whichever
				// slot range belongs to the current question.
				if (q146 == 0 && q147 == 0 && q148 == 0)
				{
					if (test_having == 5)
					{
						SaveTestStoredResults (145, 1);
						SaveTestStoredResults (146, 0);
						SaveTestStoredResults (147, 0);
						SaveTestStoredResults (148, 0);
					}
					else if (test_having == 6)
					{
						SaveTestStoredResults (149, 1);
						SaveTestStoredResults (150, 0);
						SaveTestStoredResults (151, 0);
						SaveTestStoredResults (152, 0);
					}
				}
			}
			else if (test_having == 7 || test_having == 8) //life
			{
				// Questions 7 and 8 share four option images; the answer goes to slot 153 or 154.
				if (whichclicked == 1) {arrow15_4a.color = but_pressed;}
				if (whichclicked == 2) {arrow15_4b.color = but_pressed;}
				if (whichclicked == 3) {arrow15_4c.color = but_pressed;}
				if (whichclicked == 4) {arrow15_4d.color = but_pressed;}

				if (test_having == 7) {SaveTestStoredResults (153, whichclicked);}
				else if (test_having == 8) {SaveTestStoredResults (154, whichclicked);}
			}
		}



		// Reached on every path, including taps that matched no question, after all saves for this
		// tap have been issued. The routine built by WaitAndDo from 0.1f and ClickResult2 is run
		// by this MonoBehaviour.
		StartCoroutine(WaitAndDo(0.1f, ClickResult2));



	}



}
