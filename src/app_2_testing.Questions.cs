/*
 * Shows one question screen of a multi-test questionnaire: for the test in globals.test_selected
 * and the question number in test_having, it picks the question panel to show, sets the header and
 * question text codes, and restores any answer saved earlier. Saved answers are read through
 * ReturnTestStoredResults with a slot index that runs on across all fifteen tests, from 0 for test
 * 1 question 1 up to 154 for test 15 question 8. The method writes testanswered and totaltest, and
 * the previous/next button state set at its end depends on them, so it has to run again whenever
 * test_having or test_selected changes. Two answer layouts recur: single-choice questions store
 * one number naming the chosen box, and multi-select questions store one flag per box, with the
 * first slot belonging to a "none" box.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using UnityEngine.Networking;
using TMPro;
using System.Xml.Serialization;

public partial class app_2_testing : MonoBehaviour
{
	
	/// <summary>
	/// Rebuilds the current question from scratch on every call. Each test branch first hides every
	/// panel of that test, so a panel from the previous question never stays visible. It then
	/// enables only the panel for test_having, clears that panel's answer boxes and lights the ones
	/// that match stored results. When test_selected is outside 1 to 15, only testanswered and the
	/// two button states change. When test_having matches no case, no panel is shown,
	/// question_main_text keeps the code from the last call, and next stays disabled.
	/// </summary>
	public void SetCorrectQuestion()
	{
		// Reset before any lookup so an answer restored for the previous question cannot carry
		// over. It stays 0 when nothing is stored, which leaves the next button disabled at the
		// bottom.
		testanswered = 0;

		// Test 1 has six questions and uses stored slots 0 to 15: slot 0 for question 1, slot 1
		// for question 2, 2 to 6 for question 3, 7 to 11 for question 4, 12 for question 5 and 13
		// to 15 for question 6.
		if(globals.test_selected == 1) {
			// totaltest is only used below in the header text. It is not compared with test_having
			// here, so an out-of-range question number simply matches no branch.
			totaltest = 6;
			// All six panels of test 1 are hidden before one is re-enabled, so moving between
			// questions leaves just the current panel on.
			TestLine1_1.SetActive(false);
			TestLine1_2.SetActive(false);
			TestLine1_3.SetActive(false);
			TestLine1_4.SetActive(false);
			TestLine1_5.SetActive(false);
			TestLine1_6.SetActive(false);

			// The header chains a per-test code, a colon, the question number, a second fixed code
			// 201|56 and the total, with ※ marks between the parts. The per-test code is 201|25
			// here and rises by 2 per test up to 201|53 for test 15. For question 3 of this test
			// the string is 201|25※: ※3 ※201|56※ 6.
			question_title_text.code = "201|25"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			// The question text code is the test number, a bar and the zero-based question index,
			// so question 4 of test 1 gets 1|3. Most test branches below follow the same pattern.
			if(test_having == 1) {
				question_main_text.code = "1|0";
			} else if(test_having == 2) {
				question_main_text.code = "1|1";
			} else if(test_having == 3) {
				question_main_text.code = "1|2";
			} else if(test_having == 4) {
				question_main_text.code = "1|3";
			} else if(test_having == 5) {
				question_main_text.code = "1|4";
			} else if(test_having == 6) {
				question_main_text.code = "1|5";
			}
			// Runs even when test_having matched none of the cases above; in that case the code
			// left from the previous call is applied again.
			question_main_text.SetText();			

			// Question 1 is single-choice with four boxes named by corner suffixes TL, TR, BL and
			// BR. The stored value 1 to 4 picks which one is lit.
			if(test_having == 1) {
				TestLine1_1.SetActive(true);
				// All four boxes are turned off first, so at most one stays lit after the restore
				// below.
				box1_1TL.SetActive(false);
				box1_1TR.SetActive(false);
				box1_1BL.SetActive(false);
				box1_1BR.SetActive(false);

				// Slot 0 holds the saved answer for this question. Zero or a negative value means
				// no choice is stored.
				int tempcheck = ReturnTestStoredResults(0);
				// Only a positive result replaces testanswered, so testanswered keeps the 0 set at
				// the top when nothing is stored.
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// A stored value above 4 lights no box but still counts as answered, because
				// testanswered is already positive. Example: a stored 2 lights box1_1TR and
				// enables next.
				if(testanswered == 1) {box1_1TL.SetActive(true);}
				else if(testanswered == 2) {box1_1TR.SetActive(true);}
				else if(testanswered == 3) {box1_1BL.SetActive(true);}
				else if(testanswered == 4) {box1_1BR.SetActive(true);}

			} else if(test_having == 2) {
				// Question 2 has six boxes and reads slot 1. Values 1 to 3 pick T1, T2 and T3, and
				// values 4 to 6 pick B1, B2 and B3.
				TestLine1_2.SetActive(true);
				box1_2T1.SetActive(false);
				box1_2T2.SetActive(false);
				box1_2T3.SetActive(false);
				box1_2B1.SetActive(false);
				box1_2B2.SetActive(false);
				box1_2B3.SetActive(false);

				int tempcheck = ReturnTestStoredResults(1);				
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// The else-if chain lets only one box light, matching the single stored value.
				if(testanswered == 1) {box1_2T1.SetActive(true);}
				else if(testanswered == 2) {box1_2T2.SetActive(true);}
				else if(testanswered == 3) {box1_2T3.SetActive(true);}
				else if(testanswered == 4) {box1_2B1.SetActive(true);}
				else if(testanswered == 5) {box1_2B2.SetActive(true);}
				else if(testanswered == 6) {box1_2B3.SetActive(true);}

			} else if(test_having == 3) {
				// Question 3 is multi-select with five slots, 2 to 6, one per box. Slot 2 belongs
				// to the none box, and slots 3 to 6 belong to T1, T2, B1 and B2 in that order.
				TestLine1_3.SetActive(true);
				box1_3T1.SetActive(false);
				box1_3T2.SetActive(false);
				box1_3B1.SetActive(false);
				box1_3B2.SetActive(false);
				// The none box is cleared with the others so that no state from an earlier visit
				// to this panel survives.
				box1_3none.SetActive(false);
				// Each slot is read separately, so the five reads return independent flags rather
				// than one choice number.
				int temp1 = ReturnTestStoredResults(2);
				int temp2 = ReturnTestStoredResults(3);
				int temp3 = ReturnTestStoredResults(4);
				int temp4 = ReturnTestStoredResults(5);
				int temp5 = ReturnTestStoredResults(6);
				// Only the first slot decides whether the question counts as answered. A 1 in any
				// of slots 3 to 6 while slot 2 is 0 lights that box but leaves testanswered at 0.
				if(temp1 > 0) {
					testanswered = 1;
				}
				// This runs before the per-box checks, so a slot 3 to 6 value of 1 still lights
				// its box afterwards. The off calls here repeat the reset above.
				if(temp1 == 1) {box1_3none.SetActive(true); box1_3T1.SetActive(false); box1_3T2.SetActive(false); box1_3B1.SetActive(false); box1_3B2.SetActive(false);}
				// Each box flag is tested on its own rather than in an else-if chain, so several
				// boxes can be lit together. Example: slots 3 and 5 both equal to 1 light T1 and
				// B1.
				if(temp2 == 1) {box1_3T1.SetActive(true);}
				if(temp3 == 1) {box1_3T2.SetActive(true);}
				if(temp4 == 1) {box1_3B1.SetActive(true);}
				if(temp5 == 1) {box1_3B2.SetActive(true);}

			} else if(test_having == 4) {
				// Question 4 repeats the question 3 layout on its own panel, with slot 7 as the
				// none flag and slots 8 to 11 for T1, T2, B1 and B2.
				TestLine1_4.SetActive(true);
				box1_4T1.SetActive(false);
				box1_4T2.SetActive(false);
				box1_4B1.SetActive(false);
				box1_4B2.SetActive(false);
				box1_4none.SetActive(false);
				int temp1 = ReturnTestStoredResults(7);
				int temp2 = ReturnTestStoredResults(8);
				int temp3 = ReturnTestStoredResults(9);
				int temp4 = ReturnTestStoredResults(10);
				int temp5 = ReturnTestStoredResults(11);
				// A positive slot 7 marks the question answered, but only exactly 1 lights the
				// none box. A slot 7 value of 2 therefore enables next without lighting anything
				// from that slot.
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box1_4none.SetActive(true); box1_4T1.SetActive(false); box1_4T2.SetActive(false); box1_4B1.SetActive(false); box1_4B2.SetActive(false);}
				if(temp2 == 1) {box1_4T1.SetActive(true);}
				if(temp3 == 1) {box1_4T2.SetActive(true);}
				if(temp4 == 1) {box1_4B1.SetActive(true);}
				if(temp5 == 1) {box1_4B2.SetActive(true);}

			} else if(test_having == 5) {
				// Question 5 is single-choice even though it has a none box. Slot 12 stores one
				// number, and 5 stands for the none box.
				TestLine1_5.SetActive(true);
				box1_5T1.SetActive(false);
				box1_5T2.SetActive(false);
				box1_5B1.SetActive(false);
				box1_5B2.SetActive(false);
				box1_5none.SetActive(false);
				int tempcheck = ReturnTestStoredResults(12);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// A stored 5 passes the first four cases and lights box1_5none. A stored 3 lights
				// box1_5B1.
				if(testanswered == 1) {box1_5T1.SetActive(true);}
				else if(testanswered == 2) {box1_5T2.SetActive(true);}
				else if(testanswered == 3) {box1_5B1.SetActive(true);}
				else if(testanswered == 4) {box1_5B2.SetActive(true);}
				else if(testanswered == 5) {box1_5none.SetActive(true);}
			} else if(test_having == 6) {
				// Question 6 is multi-select with three slots: 13 is the none flag, and 14 and 15
				// light T1 and T2.
				TestLine1_6.SetActive(true);
				box1_6T1.SetActive(false);
				box1_6T2.SetActive(false);
				box1_6none.SetActive(false);
				int temp1 = ReturnTestStoredResults(13);
				int temp2 = ReturnTestStoredResults(14);
				int temp3 = ReturnTestStoredResults(15);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// The none box lights when slot 13 is 1. T1 and T2 still depend only on slots 14
				// and 15 below.
				if(temp1 == 1) {box1_6none.SetActive(true); box1_6T1.SetActive(false); box1_6T2.SetActive(false);}
				if(temp2 == 1) {box1_6T1.SetActive(true);}
				if(temp3 == 1) {box1_6T2.SetActive(true);}
			}
		
		} else if(globals.test_selected == 2) {
			totaltest = 5;
			// All five test 2 panels are hidden here, for the same reason as in test 1.
			TestLine2_1.SetActive(false);
			TestLine2_2.SetActive(false);
			TestLine2_3.SetActive(false);
			TestLine2_4.SetActive(false);
			TestLine2_5.SetActive(false);
			
			// Test 2 uses 201|27. With test_having at 2 the header becomes 201|27※: ※2 ※201|56※ 5.
			question_title_text.code = "201|27"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "2|0";
			} else if(test_having == 2) {
				question_main_text.code = "2|1";
			} else if(test_having == 3) {
				question_main_text.code = "2|2";
			} else if(test_having == 4) {
				question_main_text.code = "2|3";
			} else if(test_having == 5) {
				question_main_text.code = "2|4";
			}
			question_main_text.SetText();
			
			// Question 1 offers six boxes, a to f, lit by stored values 1 to 6 from slot 16.
			if(test_having == 1) {
				TestLine2_1.SetActive(true);
				box2_1a.SetActive(false);
				box2_1b.SetActive(false);
				box2_1c.SetActive(false);
				box2_1d.SetActive(false);
				box2_1e.SetActive(false);
				box2_1f.SetActive(false);

				int tempcheck = ReturnTestStoredResults(16);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box2_1a.SetActive(true);}
				else if(testanswered == 2) {box2_1b.SetActive(true);}
				else if(testanswered == 3) {box2_1c.SetActive(true);}
				else if(testanswered == 4) {box2_1d.SetActive(true);}
				else if(testanswered == 5) {box2_1e.SetActive(true);}
				else if(testanswered == 6) {box2_1f.SetActive(true);}

			} else if(test_having == 2) {
				// Question 2 reads slot 17, and values 1 to 4 map to boxes a to d.
				TestLine2_2.SetActive(true);
				box2_2a.SetActive(false);
				box2_2b.SetActive(false);
				box2_2c.SetActive(false);
				box2_2d.SetActive(false);

				int tempcheck = ReturnTestStoredResults(17);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box2_2a.SetActive(true);}
				else if(testanswered == 2) {box2_2b.SetActive(true);}
				else if(testanswered == 3) {box2_2c.SetActive(true);}
				else if(testanswered == 4) {box2_2d.SetActive(true);}

			} else if(test_having == 3) {
				// Question 3 has only two boxes. A stored value of 3 or more marks the question
				// answered but lights nothing.
				TestLine2_3.SetActive(true);
				box2_3a.SetActive(false);
				box2_3b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(18);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box2_3a.SetActive(true);}
				else if(testanswered == 2) {box2_3b.SetActive(true);}

			} else if(test_having == 4) {
				// Question 4 reads slot 19 for four boxes, a to d.
				TestLine2_4.SetActive(true);
				box2_4a.SetActive(false);
				box2_4b.SetActive(false);
				box2_4c.SetActive(false);
				box2_4d.SetActive(false);

				int tempcheck = ReturnTestStoredResults(19);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box2_4a.SetActive(true);}
				else if(testanswered == 2) {box2_4b.SetActive(true);}
				else if(testanswered == 3) {box2_4c.SetActive(true);}
				else if(testanswered == 4) {box2_4d.SetActive(true);}

			} else if(test_having == 5) {
				// Question 5 is multi-select: slot 20 is the none flag, and slots 21 to 24 light a
				// to d independently.
				TestLine2_5.SetActive(true);
				box2_5a.SetActive(false);
				box2_5b.SetActive(false);
				box2_5c.SetActive(false);
				box2_5d.SetActive(false);
				box2_5none.SetActive(false);
				int temp1 = ReturnTestStoredResults(20);
				int temp2 = ReturnTestStoredResults(21);
				int temp3 = ReturnTestStoredResults(22);
				int temp4 = ReturnTestStoredResults(23);
				int temp5 = ReturnTestStoredResults(24);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// As in the other multi-select questions, a none value of 1 does not stop later
				// flags from lighting a to d.
				if(temp1 == 1) {box2_5none.SetActive(true); box2_5a.SetActive(false); box2_5b.SetActive(false); box2_5c.SetActive(false); box2_5d.SetActive(false);}
				if(temp2 == 1) {box2_5a.SetActive(true);}
				if(temp3 == 1) {box2_5b.SetActive(true);}
				if(temp4 == 1) {box2_5c.SetActive(true);}
				if(temp5 == 1) {box2_5d.SetActive(true);}
			}

		} else if(globals.test_selected == 3) {
			// Test 3 has four questions over slots 25 to 32. Questions 1 to 3 are single-choice in
			// slots 25, 26 and 27, and question 4 is multi-select in 28 to 32.
			totaltest = 4;
			TestLine3_1.SetActive(false);
			TestLine3_2.SetActive(false);
			TestLine3_3.SetActive(false);
			TestLine3_4.SetActive(false);
			
			// Test 3 uses 201|29 as its header code; the rest of the header string is built as in
			// test 1.
			question_title_text.code = "201|29"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "3|0";
			} else if(test_having == 2) {
				question_main_text.code = "3|1";
			} else if(test_having == 3) {
				question_main_text.code = "3|2";
			} else if(test_having == 4) {
				question_main_text.code = "3|3";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				// Question 1 has two boxes and reads slot 25.
				TestLine3_1.SetActive(true);
				box3_1a.SetActive(false);
				box3_1b.SetActive(false);

				int tempcheck = ReturnTestStoredResults(25);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box3_1a.SetActive(true);}
				else if(testanswered == 2) {box3_1b.SetActive(true);}
				
			} else if(test_having == 2) {
				// Question 2 has three boxes and reads slot 26.
				TestLine3_2.SetActive(true);
				box3_2a.SetActive(false);
				box3_2b.SetActive(false);
				box3_2c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(26);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box3_2a.SetActive(true);}
				else if(testanswered == 2) {box3_2b.SetActive(true);}
				else if(testanswered == 3) {box3_2c.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 has two boxes and reads slot 27.
				TestLine3_3.SetActive(true);
				box3_3a.SetActive(false);
				box3_3b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(27);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box3_3a.SetActive(true);}
				else if(testanswered == 2) {box3_3b.SetActive(true);}
				
			} else if(test_having == 4) {
				// Question 4 uses slot 28 as the none flag and slots 29 to 32 for a to d.
				TestLine3_4.SetActive(true);
				box3_4a.SetActive(false);
				box3_4b.SetActive(false);
				box3_4c.SetActive(false);
				box3_4d.SetActive(false);
				box3_4none.SetActive(false);
				int temp1 = ReturnTestStoredResults(28);
				int temp2 = ReturnTestStoredResults(29);
				int temp3 = ReturnTestStoredResults(30);
				int temp4 = ReturnTestStoredResults(31);
				int temp5 = ReturnTestStoredResults(32);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box3_4none.SetActive(true); box3_4a.SetActive(false); box3_4b.SetActive(false); box3_4c.SetActive(false); box3_4d.SetActive(false);}
				if(temp2 == 1) {box3_4a.SetActive(true);}
				if(temp3 == 1) {box3_4b.SetActive(true);}
				if(temp4 == 1) {box3_4c.SetActive(true);}
				if(temp5 == 1) {box3_4d.SetActive(true);}
			}

		} else if(globals.test_selected == 4) {
			// Test 4 has four questions over slots 33 to 46. Questions 1 and 2 are single-choice
			// (33, 34), and questions 3 and 4 are multi-select (35 to 41 and 42 to 46).
			totaltest = 4;
			TestLine4_1.SetActive(false);
			TestLine4_2.SetActive(false);
			TestLine4_3.SetActive(false);
			TestLine4_4.SetActive(false);
			
			question_title_text.code = "201|31"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "4|0";
			} else if(test_having == 2) {
				question_main_text.code = "4|1";
			} else if(test_having == 3) {
				// Questions 3 and 4 both set 4|2, so they show the same question text while their
				// panels and stored slots differ.
				question_main_text.code = "4|2";
			} else if(test_having == 4) {
				question_main_text.code = "4|2";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				// Question 1 has five boxes, a to e, picked by a value 1 to 5 from slot 33.
				TestLine4_1.SetActive(true);
				box4_1a.SetActive(false);
				box4_1b.SetActive(false);
				box4_1c.SetActive(false);
				box4_1d.SetActive(false);
				box4_1e.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(33);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box4_1a.SetActive(true);}
				else if(testanswered == 2) {box4_1b.SetActive(true);}
				else if(testanswered == 3) {box4_1c.SetActive(true);}
				else if(testanswered == 4) {box4_1d.SetActive(true);}
				else if(testanswered == 5) {box4_1e.SetActive(true);}
				
			} else if(test_having == 2) {
				// Question 2 has three boxes and reads slot 34.
				TestLine4_2.SetActive(true);
				box4_2a.SetActive(false);
				box4_2b.SetActive(false);
				box4_2c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(34);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box4_2a.SetActive(true);}
				else if(testanswered == 2) {box4_2b.SetActive(true);}
				else if(testanswered == 3) {box4_2c.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 has the widest layout in this test: six boxes a to f plus none. Slot
				// 35 is the none flag, and slots 36 to 41 belong to a to f.
				TestLine4_3.SetActive(true);
				box4_3a.SetActive(false);
				box4_3b.SetActive(false);
				box4_3c.SetActive(false);
				box4_3d.SetActive(false);
				box4_3e.SetActive(false);
				box4_3f.SetActive(false);
				box4_3none.SetActive(false);
				int temp1 = ReturnTestStoredResults(35);
				int temp2 = ReturnTestStoredResults(36);
				int temp3 = ReturnTestStoredResults(37);
				int temp4 = ReturnTestStoredResults(38);
				int temp5 = ReturnTestStoredResults(39);
				int temp6 = ReturnTestStoredResults(40);
				int temp7 = ReturnTestStoredResults(41);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// Every letter box is switched off here, but the six checks that follow can turn
				// them back on.
				if(temp1 == 1) {box4_3none.SetActive(true); box4_3a.SetActive(false); box4_3b.SetActive(false); box4_3c.SetActive(false); box4_3d.SetActive(false); box4_3e.SetActive(false); box4_3f.SetActive(false);}
				if(temp2 == 1) {box4_3a.SetActive(true);}
				if(temp3 == 1) {box4_3b.SetActive(true);}
				if(temp4 == 1) {box4_3c.SetActive(true);}
				if(temp5 == 1) {box4_3d.SetActive(true);}
				if(temp6 == 1) {box4_3e.SetActive(true);}
				if(temp7 == 1) {box4_3f.SetActive(true);}
				
			} else if(test_having == 4) {
				// Question 4 uses slot 42 as the none flag and slots 43 to 46 for a to d.
				TestLine4_4.SetActive(true);
				box4_4a.SetActive(false);
				box4_4b.SetActive(false);
				box4_4c.SetActive(false);
				box4_4d.SetActive(false);
				box4_4none.SetActive(false);
				int temp1 = ReturnTestStoredResults(42);
				int temp2 = ReturnTestStoredResults(43);
				int temp3 = ReturnTestStoredResults(44);
				int temp4 = ReturnTestStoredResults(45);
				int temp5 = ReturnTestStoredResults(46);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box4_4none.SetActive(true); box4_4a.SetActive(false); box4_4b.SetActive(false); box4_4c.SetActive(false); box4_4d.SetActive(false);}
				if(temp2 == 1) {box4_4a.SetActive(true);}
				if(temp3 == 1) {box4_4b.SetActive(true);}
				if(temp4 == 1) {box4_4c.SetActive(true);}
				if(temp5 == 1) {box4_4d.SetActive(true);}
			}

		} else if(globals.test_selected == 5) {
			// Test 5 has three questions over slots 47 to 53: two single-choice questions (47, 48)
			// and a multi-select third question (49 to 53).
			totaltest = 3;
			TestLine5_1.SetActive(false);
			TestLine5_2.SetActive(false);
			TestLine5_3.SetActive(false);
			
			question_title_text.code = "201|33"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "5|0";
			} else if(test_having == 2) {
				question_main_text.code = "5|1";
			} else if(test_having == 3) {
				question_main_text.code = "5|2";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				// Question 1 has three boxes and reads slot 47; question 2 below has the same
				// shape with slot 48.
				TestLine5_1.SetActive(true);
				box5_1a.SetActive(false);
				box5_1b.SetActive(false);
				box5_1c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(47);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box5_1a.SetActive(true);}
				else if(testanswered == 2) {box5_1b.SetActive(true);}
				else if(testanswered == 3) {box5_1c.SetActive(true);}
				
			} else if(test_having == 2) {
				TestLine5_2.SetActive(true);
				box5_2a.SetActive(false);
				box5_2b.SetActive(false);
				box5_2c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(48);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box5_2a.SetActive(true);}
				else if(testanswered == 2) {box5_2b.SetActive(true);}
				else if(testanswered == 3) {box5_2c.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 uses slot 49 as the none flag and slots 50 to 53 for a to d.
				TestLine5_3.SetActive(true);
				box5_3a.SetActive(false);
				box5_3b.SetActive(false);
				box5_3c.SetActive(false);
				box5_3d.SetActive(false);
				box5_3none.SetActive(false);
				int temp1 = ReturnTestStoredResults(49);
				int temp2 = ReturnTestStoredResults(50);
				int temp3 = ReturnTestStoredResults(51);
				int temp4 = ReturnTestStoredResults(52);
				int temp5 = ReturnTestStoredResults(53);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box5_3none.SetActive(true); box5_3a.SetActive(false); box5_3b.SetActive(false); box5_3c.SetActive(false); box5_3d.SetActive(false);}
				if(temp2 == 1) {box5_3a.SetActive(true);}
				if(temp3 == 1) {box5_3b.SetActive(true);}
				if(temp4 == 1) {box5_3c.SetActive(true);}
				if(temp5 == 1) {box5_3d.SetActive(true);}				
			}

		} else if(globals.test_selected == 6) {
			// Test 6 has three single-choice questions using slots 54, 55 and 56.
			totaltest = 3;
			TestLine6_1.SetActive(false);
			TestLine6_2.SetActive(false);
			TestLine6_3.SetActive(false);
			
			question_title_text.code = "201|35"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "6|0";
			} else if(test_having == 2) {
				question_main_text.code = "6|1";
			} else if(test_having == 3) {
				question_main_text.code = "6|2";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestLine6_1.SetActive(true);
				box6_1a.SetActive(false);
				box6_1b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(54);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box6_1a.SetActive(true);}
				else if(testanswered == 2) {box6_1b.SetActive(true);}
				
			} else if(test_having == 2) {
				TestLine6_2.SetActive(true);
				box6_2a.SetActive(false);
				box6_2b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(55);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box6_2a.SetActive(true);}
				else if(testanswered == 2) {box6_2b.SetActive(true);}
				
			} else if(test_having == 3) {
				// In question 3 the stored value 1 picks the none box and 2 picks box a. Here the
				// none box is chosen by value rather than by its own flag slot.
				TestLine6_3.SetActive(true);
				box6_3none.SetActive(false);
				box6_3a.SetActive(false);
				int tempcheck = ReturnTestStoredResults(56);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// Example: a stored 1 lights box6_3none and enables next; a stored 2 lights
				// box6_3a.
				if(testanswered == 1) {box6_3none.SetActive(true);}
				else if(testanswered == 2) {box6_3a.SetActive(true);}
			}

		} else if(globals.test_selected == 7) {
			// Test 7 switches to the TestFinger panel objects. Its four questions use slots 57 to
			// 62: single-choice 57, 58 and 62, and multi-select question 3 with 59 as the none
			// flag and 60 and 61 for a and b.
			totaltest = 4;
			TestFinger7_1.SetActive(false);
			TestFinger7_2.SetActive(false);
			TestFinger7_3.SetActive(false);
			TestFinger7_4.SetActive(false);
			
			// The header code for test 7 is 201|37, giving for example 201|37※: ※4 ※201|56※ 4 on
			// the last question.
			question_title_text.code = "201|37"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "7|0";
			} else if(test_having == 2) {
				question_main_text.code = "7|1";
			} else if(test_having == 3) {
				question_main_text.code = "7|2";
			} else if(test_having == 4) {
				question_main_text.code = "7|3";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestFinger7_1.SetActive(true);
				box7_1a.SetActive(false);
				box7_1b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(57);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box7_1a.SetActive(true);}
				else if(testanswered == 2) {box7_1b.SetActive(true);}
				
			} else if(test_having == 2) {
				TestFinger7_2.SetActive(true);
				box7_2a.SetActive(false);
				box7_2b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(58);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box7_2a.SetActive(true);}
				else if(testanswered == 2) {box7_2b.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 is multi-select on three slots read in order: none, a, b.
				TestFinger7_3.SetActive(true);
				box7_3a.SetActive(false);
				box7_3b.SetActive(false);
				box7_3none.SetActive(false);
				int temp1 = ReturnTestStoredResults(59);
				int temp2 = ReturnTestStoredResults(60);
				int temp3 = ReturnTestStoredResults(61);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box7_3none.SetActive(true); box7_3a.SetActive(false); box7_3b.SetActive(false);}
				if(temp2 == 1) {box7_3a.SetActive(true);}
				if(temp3 == 1) {box7_3b.SetActive(true);}
				
			} else if(test_having == 4) {
				// Question 4 is single-choice with four boxes and reads slot 62.
				TestFinger7_4.SetActive(true);
				box7_4a.SetActive(false);
				box7_4b.SetActive(false);
				box7_4c.SetActive(false);
				box7_4d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(62);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box7_4a.SetActive(true);}
				else if(testanswered == 2) {box7_4b.SetActive(true);}
				else if(testanswered == 3) {box7_4c.SetActive(true);}
				else if(testanswered == 4) {box7_4d.SetActive(true);}

			}

		} else if(globals.test_selected == 8) {
			// Test 8 has eight questions on slots 63 to 74. Only question 7 is multi-select (69 to
			// 73); every other question reads one slot.
			totaltest = 8;
			// Eight panels are hidden here, one per question.
			TestFinger8_1.SetActive(false);
			TestFinger8_2.SetActive(false);
			TestFinger8_3.SetActive(false);
			TestFinger8_4.SetActive(false);
			TestFinger8_5.SetActive(false);
			TestFinger8_6.SetActive(false);
			TestFinger8_7.SetActive(false);
			TestFinger8_8.SetActive(false);

			// With test_having at 5 the header becomes 201|39※: ※5 ※201|56※ 8.
			question_title_text.code = "201|39"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "8|0";
			} else if(test_having == 2) {
				question_main_text.code = "8|1";
			} else if(test_having == 3) {
				question_main_text.code = "8|2";
			} else if(test_having == 4) {
				question_main_text.code = "8|3";
			} else if(test_having == 5) {
				question_main_text.code = "8|4";
			} else if(test_having == 6) {
				question_main_text.code = "8|5";
			} else if(test_having == 7) {
				question_main_text.code = "8|6";
			} else if(test_having == 8) {
				question_main_text.code = "8|7";
			}
			question_main_text.SetText();

			if(test_having == 1) {
				// Questions 1 to 4 each have three boxes, reading slots 63, 64, 65 and 66 in turn.
				TestFinger8_1.SetActive(true);
				box8_1a.SetActive(false);
				box8_1b.SetActive(false);
				box8_1c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(63);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_1a.SetActive(true);}
				else if(testanswered == 2) {box8_1b.SetActive(true);}
				else if(testanswered == 3) {box8_1c.SetActive(true);}
				
			} else if(test_having == 2) {
				TestFinger8_2.SetActive(true);
				box8_2a.SetActive(false);
				box8_2b.SetActive(false);
				box8_2c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(64);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_2a.SetActive(true);}
				else if(testanswered == 2) {box8_2b.SetActive(true);}
				else if(testanswered == 3) {box8_2c.SetActive(true);}
				
			} else if(test_having == 3) {
				TestFinger8_3.SetActive(true);
				box8_3a.SetActive(false);
				box8_3b.SetActive(false);
				box8_3c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(65);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_3a.SetActive(true);}
				else if(testanswered == 2) {box8_3b.SetActive(true);}
				else if(testanswered == 3) {box8_3c.SetActive(true);}
				
			} else if(test_having == 4) {
				TestFinger8_4.SetActive(true);
				box8_4a.SetActive(false);
				box8_4b.SetActive(false);
				box8_4c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(66);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_4a.SetActive(true);}
				else if(testanswered == 2) {box8_4b.SetActive(true);}
				else if(testanswered == 3) {box8_4c.SetActive(true);}
				
			} else if(test_having == 5) {
				// Question 5 has two boxes and reads slot 67.
				TestFinger8_5.SetActive(true);
				box8_5a.SetActive(false);
				box8_5b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(67);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_5a.SetActive(true);}
				else if(testanswered == 2) {box8_5b.SetActive(true);}
				
			} else if(test_having == 6) {
				// Question 6 has four boxes and reads slot 68.
				TestFinger8_6.SetActive(true);
				box8_6a.SetActive(false);
				box8_6b.SetActive(false);
				box8_6c.SetActive(false);
				box8_6d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(68);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_6a.SetActive(true);}
				else if(testanswered == 2) {box8_6b.SetActive(true);}
				else if(testanswered == 3) {box8_6c.SetActive(true);}
				else if(testanswered == 4) {box8_6d.SetActive(true);}
				
			} else if(test_having == 7) {
				// Question 7 uses slot 69 as the none flag and slots 70 to 73 for a to d.
				TestFinger8_7.SetActive(true);
				box8_7a.SetActive(false);
				box8_7b.SetActive(false);
				box8_7c.SetActive(false);
				box8_7d.SetActive(false);
				box8_7none.SetActive(false);

				int temp1 = ReturnTestStoredResults(69);
				int temp2 = ReturnTestStoredResults(70);
				int temp3 = ReturnTestStoredResults(71);
				int temp4 = ReturnTestStoredResults(72);
				int temp5 = ReturnTestStoredResults(73);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box8_7none.SetActive(true); box8_7a.SetActive(false); box8_7b.SetActive(false); box8_7c.SetActive(false); box8_7d.SetActive(false);}
				if(temp2 == 1) {box8_7a.SetActive(true);}
				if(temp3 == 1) {box8_7b.SetActive(true);}
				if(temp4 == 1) {box8_7c.SetActive(true);}
				if(temp5 == 1) {box8_7d.SetActive(true);}

			} else if(test_having == 8) {
				// Question 8 has three boxes and reads slot 74.
				TestFinger8_8.SetActive(true);
				box8_8a.SetActive(false);
				box8_8b.SetActive(false);
				box8_8c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(74);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box8_8a.SetActive(true);}
				else if(testanswered == 2) {box8_8b.SetActive(true);}
				else if(testanswered == 3) {box8_8c.SetActive(true);}
				
			}

		} else if(globals.test_selected == 9) {
			// Test 9 has five questions on slots 75 to 82. Question 2 is multi-select (76 as the
			// none flag, 77 to 79 for a to c); the others read slots 75, 80, 81 and 82.
			totaltest = 5;
			TestFinger9_1.SetActive(false);
			TestFinger9_2.SetActive(false);
			TestFinger9_3.SetActive(false);
			TestFinger9_4.SetActive(false);
			TestFinger9_5.SetActive(false);
			
			question_title_text.code = "201|41"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "9|0";
			} else if(test_having == 2) {
				question_main_text.code = "9|1";
			} else if(test_having == 3) {
				question_main_text.code = "9|2";
			} else if(test_having == 4) {
				question_main_text.code = "9|3";
			} else if(test_having == 5) {
				question_main_text.code = "9|4";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestFinger9_1.SetActive(true);
				box9_1a.SetActive(false);
				box9_1b.SetActive(false);
				box9_1c.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(75);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box9_1a.SetActive(true);}
				else if(testanswered == 2) {box9_1b.SetActive(true);}
				else if(testanswered == 3) {box9_1c.SetActive(true);}
				
			} else if(test_having == 2) {
				// Question 2 has three letter boxes plus none, so it reads four slots instead of
				// five.
				TestFinger9_2.SetActive(true);
				box9_2a.SetActive(false);
				box9_2b.SetActive(false);
				box9_2c.SetActive(false);
				box9_2none.SetActive(false);
				int temp1 = ReturnTestStoredResults(76);
				int temp2 = ReturnTestStoredResults(77);
				int temp3 = ReturnTestStoredResults(78);
				int temp4 = ReturnTestStoredResults(79);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// A none flag of 1 switches a to c off, and the three checks below can still turn
				// them on.
				if(temp1 == 1) {box9_2none.SetActive(true); box9_2a.SetActive(false); box9_2b.SetActive(false); box9_2c.SetActive(false);}
				if(temp2 == 1) {box9_2a.SetActive(true);}
				if(temp3 == 1) {box9_2b.SetActive(true);}
				if(temp4 == 1) {box9_2c.SetActive(true);}
				
			} else if(test_having == 3) {
				TestFinger9_3.SetActive(true);
				box9_3a.SetActive(false);
				box9_3b.SetActive(false);
				box9_3c.SetActive(false);
				box9_3d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(80);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box9_3a.SetActive(true);}
				else if(testanswered == 2) {box9_3b.SetActive(true);}
				else if(testanswered == 3) {box9_3c.SetActive(true);}
				else if(testanswered == 4) {box9_3d.SetActive(true);}
				
			} else if(test_having == 4) {
				// Questions 3 and 4 share the four-box shape but read separate slots, 80 and 81.
				TestFinger9_4.SetActive(true);
				box9_4a.SetActive(false);
				box9_4b.SetActive(false);
				box9_4c.SetActive(false);
				box9_4d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(81);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box9_4a.SetActive(true);}
				else if(testanswered == 2) {box9_4b.SetActive(true);}
				else if(testanswered == 3) {box9_4c.SetActive(true);}
				else if(testanswered == 4) {box9_4d.SetActive(true);}
				
			} else if(test_having == 5) {
				TestFinger9_5.SetActive(true);
				box9_5a.SetActive(false);
				box9_5b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(82);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box9_5a.SetActive(true);}
				else if(testanswered == 2) {box9_5b.SetActive(true);}
				
			}

		} else if(globals.test_selected == 10) {
			// Test 10 has five single-choice questions on slots 83 to 87, with two or four boxes
			// each.
			totaltest = 5;
			TestFinger10_1.SetActive(false);
			TestFinger10_2.SetActive(false);
			TestFinger10_3.SetActive(false);
			TestFinger10_4.SetActive(false);
			TestFinger10_5.SetActive(false);
			
			question_title_text.code = "201|43"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "10|0";
			} else if(test_having == 2) {
				question_main_text.code = "10|1";
			} else if(test_having == 3) {
				question_main_text.code = "10|2";
			} else if(test_having == 4) {
				question_main_text.code = "10|3";
			} else if(test_having == 5) {
				question_main_text.code = "10|4";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestFinger10_1.SetActive(true);
				box10_1a.SetActive(false);
				box10_1b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(83);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box10_1a.SetActive(true);}
				else if(testanswered == 2) {box10_1b.SetActive(true);}
				
			} else if(test_having == 2) {
				TestFinger10_2.SetActive(true);
				box10_2a.SetActive(false);
				box10_2b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(84);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box10_2a.SetActive(true);}
				else if(testanswered == 2) {box10_2b.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 is the only four-box question in this test and reads slot 85.
				TestFinger10_3.SetActive(true);
				box10_3a.SetActive(false);
				box10_3b.SetActive(false);
				box10_3c.SetActive(false);
				box10_3d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(85);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box10_3a.SetActive(true);}
				else if(testanswered == 2) {box10_3b.SetActive(true);}
				else if(testanswered == 3) {box10_3c.SetActive(true);}
				else if(testanswered == 4) {box10_3d.SetActive(true);}
				
			} else if(test_having == 4) {
				TestFinger10_4.SetActive(true);
				box10_4a.SetActive(false);
				box10_4b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(86);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box10_4a.SetActive(true);}
				else if(testanswered == 2) {box10_4b.SetActive(true);}
				
			} else if(test_having == 5) {
				TestFinger10_5.SetActive(true);
				box10_5a.SetActive(false);
				box10_5b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(87);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box10_5a.SetActive(true);}
				else if(testanswered == 2) {box10_5b.SetActive(true);}
				
			}

		} else if(globals.test_selected == 11) {
			// Test 11 has four single-choice questions with two boxes each, on slots 88 to 91.
			totaltest = 4;
			TestFinger11_1.SetActive(false);
			TestFinger11_2.SetActive(false);
			TestFinger11_3.SetActive(false);
			TestFinger11_4.SetActive(false);
			
			question_title_text.code = "201|45"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "11|0";
			} else if(test_having == 2) {
				question_main_text.code = "11|1";
			} else if(test_having == 3) {
				question_main_text.code = "11|2";
			} else if(test_having == 4) {
				question_main_text.code = "11|3";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestFinger11_1.SetActive(true);
				box11_1a.SetActive(false);
				box11_1b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(88);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// Example: a stored 2 lights box11_1b, while a stored 0 leaves both boxes off and
				// next disabled.
				if(testanswered == 1) {box11_1a.SetActive(true);}
				else if(testanswered == 2) {box11_1b.SetActive(true);}
				
			} else if(test_having == 2) {
				TestFinger11_2.SetActive(true);
				box11_2a.SetActive(false);
				box11_2b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(89);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box11_2a.SetActive(true);}
				else if(testanswered == 2) {box11_2b.SetActive(true);}
				
			} else if(test_having == 3) {
				TestFinger11_3.SetActive(true);
				box11_3a.SetActive(false);
				box11_3b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(90);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box11_3a.SetActive(true);}
				else if(testanswered == 2) {box11_3b.SetActive(true);}
				
			} else if(test_having == 4) {
				TestFinger11_4.SetActive(true);
				box11_4a.SetActive(false);
				box11_4b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(91);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box11_4a.SetActive(true);}
				else if(testanswered == 2) {box11_4b.SetActive(true);}
				
			}

		} else if(globals.test_selected == 12) {
			// Test 12 has five questions on slots 92 to 105. Question 1 is multi-select (92 to
			// 95), questions 2 and 3 are single-choice (96, 97), and questions 4 and 5 are
			// multi-select (98 to 102 and 103 to 105).
			totaltest = 5;
			TestFinger12_1.SetActive(false);
			TestFinger12_2.SetActive(false);
			TestFinger12_3.SetActive(false);
			TestFinger12_4.SetActive(false);
			TestFinger12_5.SetActive(false);
			
			question_title_text.code = "201|47"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "12|0";
			} else if(test_having == 2) {
				question_main_text.code = "12|1";
			} else if(test_having == 3) {
				question_main_text.code = "12|2";
			} else if(test_having == 4) {
				question_main_text.code = "12|3";
			} else if(test_having == 5) {
				question_main_text.code = "12|4";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				// Unlike most tests, the first question here is multi-select, with slot 92 as the
				// none flag and 93 to 95 for a to c.
				TestFinger12_1.SetActive(true);
				box12_1a.SetActive(false);
				box12_1b.SetActive(false);
				box12_1c.SetActive(false);
				box12_1none.SetActive(false);
				int temp1 = ReturnTestStoredResults(92);
				int temp2 = ReturnTestStoredResults(93);
				int temp3 = ReturnTestStoredResults(94);
				int temp4 = ReturnTestStoredResults(95);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// If slot 92 is 1 and slot 94 is also 1, both the none box and box b end up lit,
				// because the checks run in sequence.
				if(temp1 == 1) {box12_1none.SetActive(true); box12_1a.SetActive(false); box12_1b.SetActive(false); box12_1c.SetActive(false);}
				if(temp2 == 1) {box12_1a.SetActive(true);}
				if(temp3 == 1) {box12_1b.SetActive(true);}
				if(temp4 == 1) {box12_1c.SetActive(true);}
				
			} else if(test_having == 2) {
				TestFinger12_2.SetActive(true);
				box12_2a.SetActive(false);
				box12_2b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(96);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box12_2a.SetActive(true);}
				else if(testanswered == 2) {box12_2b.SetActive(true);}
				
			} else if(test_having == 3) {
				TestFinger12_3.SetActive(true);
				box12_3a.SetActive(false);
				box12_3b.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(97);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box12_3a.SetActive(true);}
				else if(testanswered == 2) {box12_3b.SetActive(true);}
				
			} else if(test_having == 4) {
				// Question 4 uses slot 98 as the none flag and 99 to 102 for a to d.
				TestFinger12_4.SetActive(true);
				box12_4a.SetActive(false);
				box12_4b.SetActive(false);
				box12_4c.SetActive(false);
				box12_4d.SetActive(false);
				box12_4none.SetActive(false);
				int temp1 = ReturnTestStoredResults(98);
				int temp2 = ReturnTestStoredResults(99);
				int temp3 = ReturnTestStoredResults(100);
				int temp4 = ReturnTestStoredResults(101);
				int temp5 = ReturnTestStoredResults(102);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box12_4none.SetActive(true); box12_4a.SetActive(false); box12_4b.SetActive(false); box12_4c.SetActive(false); box12_4d.SetActive(false);}
				if(temp2 == 1) {box12_4a.SetActive(true);}
				if(temp3 == 1) {box12_4b.SetActive(true);}
				if(temp4 == 1) {box12_4c.SetActive(true);}
				if(temp5 == 1) {box12_4d.SetActive(true);}
				
			} else if(test_having == 5) {
				// Question 5 uses slot 103 as the none flag and 104 and 105 for a and b.
				TestFinger12_5.SetActive(true);
				box12_5a.SetActive(false);
				box12_5b.SetActive(false);
				box12_5none.SetActive(false);
				int temp1 = ReturnTestStoredResults(103);
				int temp2 = ReturnTestStoredResults(104);
				int temp3 = ReturnTestStoredResults(105);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box12_5none.SetActive(true); box12_5a.SetActive(false); box12_5b.SetActive(false);}
				if(temp2 == 1) {box12_5a.SetActive(true);}
				if(temp3 == 1) {box12_5b.SetActive(true);}
				
			}

		} else if(globals.test_selected == 13) {
			// Test 13 switches to the TestExtra panels. Its six questions use slots 106 to 137;
			// question 1 is single-choice and questions 2 to 6 are multi-select.
			totaltest = 6;
			TestExtra13_1.SetActive(false);
			TestExtra13_2.SetActive(false);
			TestExtra13_3.SetActive(false);
			TestExtra13_4.SetActive(false);
			TestExtra13_5.SetActive(false);
			TestExtra13_6.SetActive(false);
			
			question_title_text.code = "201|49"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "13|0";
			} else if(test_having == 2) {
				question_main_text.code = "13|1";
			} else if(test_having == 3) {
				question_main_text.code = "13|2";
			} else if(test_having == 4) {
				question_main_text.code = "13|3";
			} else if(test_having == 5) {
				question_main_text.code = "13|4";
			} else if(test_having == 6) {
				question_main_text.code = "13|5";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				// Question 1 is single-choice with a none box picked by the stored value 4 from
				// slot 106.
				TestExtra13_1.SetActive(true);
				box13_1a.SetActive(false);
				box13_1b.SetActive(false);
				box13_1c.SetActive(false);
				box13_1none.SetActive(false);

				int tempcheck = ReturnTestStoredResults(106);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box13_1a.SetActive(true);}
				else if(testanswered == 2) {box13_1b.SetActive(true);}
				else if(testanswered == 3) {box13_1c.SetActive(true);}
				else if(testanswered == 4) {box13_1none.SetActive(true);}
				
			} else if(test_having == 2) {
				// Question 2 reads seven slots: 107 as the none flag and 108 to 113 for a to f.
				TestExtra13_2.SetActive(true);
				box13_2a.SetActive(false);
				box13_2b.SetActive(false);
				box13_2c.SetActive(false);
				box13_2d.SetActive(false);
				box13_2e.SetActive(false);
				box13_2f.SetActive(false);
				box13_2none.SetActive(false);
				int temp1 = ReturnTestStoredResults(107);
				int temp2 = ReturnTestStoredResults(108);
				int temp3 = ReturnTestStoredResults(109);
				int temp4 = ReturnTestStoredResults(110);
				int temp5 = ReturnTestStoredResults(111);
				int temp6 = ReturnTestStoredResults(112);
				int temp7 = ReturnTestStoredResults(113);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box13_2none.SetActive(true); box13_2a.SetActive(false); box13_2b.SetActive(false); box13_2c.SetActive(false); box13_2d.SetActive(false); box13_2e.SetActive(false); box13_2f.SetActive(false);}
				if(temp2 == 1) {box13_2a.SetActive(true);}
				if(temp3 == 1) {box13_2b.SetActive(true);}
				if(temp4 == 1) {box13_2c.SetActive(true);}
				if(temp5 == 1) {box13_2d.SetActive(true);}
				if(temp6 == 1) {box13_2e.SetActive(true);}
				if(temp7 == 1) {box13_2f.SetActive(true);}
				
			} else if(test_having == 3) {
				// Question 3 uses slot 114 as the none flag and 115 to 118 for a to d.
				TestExtra13_3.SetActive(true);
				box13_3a.SetActive(false);
				box13_3b.SetActive(false);
				box13_3c.SetActive(false);
				box13_3d.SetActive(false);
				box13_3none.SetActive(false);
				int temp1 = ReturnTestStoredResults(114);
				int temp2 = ReturnTestStoredResults(115);
				int temp3 = ReturnTestStoredResults(116);
				int temp4 = ReturnTestStoredResults(117);
				int temp5 = ReturnTestStoredResults(118);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box13_3none.SetActive(true); box13_3a.SetActive(false); box13_3b.SetActive(false); box13_3c.SetActive(false); box13_3d.SetActive(false);}
				if(temp2 == 1) {box13_3a.SetActive(true);}
				if(temp3 == 1) {box13_3b.SetActive(true);}
				if(temp4 == 1) {box13_3c.SetActive(true);}
				if(temp5 == 1) {box13_3d.SetActive(true);}
				
			} else if(test_having == 4) {
				// Question 4 uses slot 119 as the none flag and 120 to 123 for a to d.
				TestExtra13_4.SetActive(true);
				box13_4a.SetActive(false);
				box13_4b.SetActive(false);
				box13_4c.SetActive(false);
				box13_4d.SetActive(false);
				box13_4none.SetActive(false);
				int temp1 = ReturnTestStoredResults(119);
				int temp2 = ReturnTestStoredResults(120);
				int temp3 = ReturnTestStoredResults(121);
				int temp4 = ReturnTestStoredResults(122);
				int temp5 = ReturnTestStoredResults(123);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box13_4none.SetActive(true); box13_4a.SetActive(false); box13_4b.SetActive(false); box13_4c.SetActive(false); box13_4d.SetActive(false);}
				if(temp2 == 1) {box13_4a.SetActive(true);}
				if(temp3 == 1) {box13_4b.SetActive(true);}
				if(temp4 == 1) {box13_4c.SetActive(true);}
				if(temp5 == 1) {box13_4d.SetActive(true);}
				
			} else if(test_having == 5) {
				// Question 5 uses slot 124 as the none flag and 125 to 129 for a to e.
				TestExtra13_5.SetActive(true);
				box13_5a.SetActive(false);
				box13_5b.SetActive(false);
				box13_5c.SetActive(false);
				box13_5d.SetActive(false);
				box13_5e.SetActive(false);
				box13_5none.SetActive(false);
				int temp1 = ReturnTestStoredResults(124);
				int temp2 = ReturnTestStoredResults(125);
				int temp3 = ReturnTestStoredResults(126);
				int temp4 = ReturnTestStoredResults(127);
				int temp5 = ReturnTestStoredResults(128);
				int temp6 = ReturnTestStoredResults(129);
				if(temp1 > 0) {
					testanswered = 1;
				}
				if(temp1 == 1) {box13_5none.SetActive(true); box13_5a.SetActive(false); box13_5b.SetActive(false); box13_5c.SetActive(false); box13_5d.SetActive(false); box13_5e.SetActive(false);}
				if(temp2 == 1) {box13_5a.SetActive(true);}
				if(temp3 == 1) {box13_5b.SetActive(true);}
				if(temp4 == 1) {box13_5c.SetActive(true);}
				if(temp5 == 1) {box13_5d.SetActive(true);}
				if(temp6 == 1) {box13_5e.SetActive(true);}
				
			} else if(test_having == 6) {
				// Question 6 has the widest layout of all: eight slots, with 130 as the none flag
				// and 131 to 137 for a to g.
				TestExtra13_6.SetActive(true);
				box13_6a.SetActive(false);
				box13_6b.SetActive(false);
				box13_6c.SetActive(false);
				box13_6d.SetActive(false);
				box13_6e.SetActive(false);
				box13_6f.SetActive(false);
				box13_6g.SetActive(false);
				box13_6none.SetActive(false);

				int temp1 = ReturnTestStoredResults(130);
				int temp2 = ReturnTestStoredResults(131);
				int temp3 = ReturnTestStoredResults(132);
				int temp4 = ReturnTestStoredResults(133);
				int temp5 = ReturnTestStoredResults(134);
				int temp6 = ReturnTestStoredResults(135);
				int temp7 = ReturnTestStoredResults(136);
				int temp8 = ReturnTestStoredResults(137);
				if(temp1 > 0) {
					testanswered = 1;
				}
				// Seven letter boxes are switched off alongside lighting none; the eight
				// independent checks below decide the final state.
				if(temp1 == 1) {box13_6none.SetActive(true); box13_6a.SetActive(false); box13_6b.SetActive(false); box13_6c.SetActive(false); box13_6d.SetActive(false); box13_6e.SetActive(false); box13_6f.SetActive(false); box13_6g.SetActive(false);}
				if(temp2 == 1) {box13_6a.SetActive(true);}
				if(temp3 == 1) {box13_6b.SetActive(true);}
				if(temp4 == 1) {box13_6c.SetActive(true);}
				if(temp5 == 1) {box13_6d.SetActive(true);}
				if(temp6 == 1) {box13_6e.SetActive(true);}
				if(temp7 == 1) {box13_6f.SetActive(true);}
				if(temp8 == 1) {box13_6g.SetActive(true);}
				
			}

		} else if(globals.test_selected == 14) {
			// Test 14 has three single-choice questions on slots 138, 139 and 140, with six, four
			// and five boxes.
			totaltest = 3;
			TestExtra14_1.SetActive(false);
			TestExtra14_2.SetActive(false);
			TestExtra14_3.SetActive(false);
			
			question_title_text.code = "201|51"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "14|0";
			} else if(test_having == 2) {
				question_main_text.code = "14|1";
			} else if(test_having == 3) {
				question_main_text.code = "14|2";
			}
			question_main_text.SetText();
			
			if(test_having == 1) {
				TestExtra14_1.SetActive(true);
				box14_1a.SetActive(false);
				box14_1b.SetActive(false);
				box14_1c.SetActive(false);
				box14_1d.SetActive(false);
				box14_1e.SetActive(false);
				box14_1f.SetActive(false);

				int tempcheck = ReturnTestStoredResults(138);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// Example: a stored 6 from slot 138 lights box14_1f, and any larger value lights
				// nothing but still enables next.
				if(testanswered == 1) {box14_1a.SetActive(true);}
				else if(testanswered == 2) {box14_1b.SetActive(true);}
				else if(testanswered == 3) {box14_1c.SetActive(true);}
				else if(testanswered == 4) {box14_1d.SetActive(true);}
				else if(testanswered == 5) {box14_1e.SetActive(true);}
				else if(testanswered == 6) {box14_1f.SetActive(true);}
				
			} else if(test_having == 2) {
				TestExtra14_2.SetActive(true);
				box14_2a.SetActive(false);
				box14_2b.SetActive(false);
				box14_2c.SetActive(false);
				box14_2d.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(139);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box14_2a.SetActive(true);}
				else if(testanswered == 2) {box14_2b.SetActive(true);}
				else if(testanswered == 3) {box14_2c.SetActive(true);}
				else if(testanswered == 4) {box14_2d.SetActive(true);}
				
			} else if(test_having == 3) {
				TestExtra14_3.SetActive(true);
				box14_3a.SetActive(false);
				box14_3b.SetActive(false);
				box14_3c.SetActive(false);
				box14_3d.SetActive(false);
				box14_3e.SetActive(false);
				
				int tempcheck = ReturnTestStoredResults(140);
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box14_3a.SetActive(true);}
				else if(testanswered == 2) {box14_3b.SetActive(true);}
				else if(testanswered == 3) {box14_3c.SetActive(true);}
				else if(testanswered == 4) {box14_3d.SetActive(true);}
				else if(testanswered == 5) {box14_3e.SetActive(true);}
				
			}

		} else if(globals.test_selected == 15) {
			// Test 15 counts eight questions but has only four panels. Each panel serves two
			// consecutive questions, and the question number picks which of slots 141 to 154 is
			// read.
			totaltest = 8;
			// Only four panels need hiding, because the questions pair up onto them.
			TestExtra15_1.SetActive(false);
			TestExtra15_2.SetActive(false);
			TestExtra15_3.SetActive(false);
			TestExtra15_4.SetActive(false);
			
			// With test_having at 8 the header becomes 201|53※: ※8 ※201|56※ 8, even though only
			// four panels exist.
			question_title_text.code = "201|53"+"※" + ": " + "※" + test_having.ToString() + " " + "※201|56※" + " " + totaltest.ToString();
			question_title_text.SetText();
			if(test_having == 1) {
				question_main_text.code = "15|0";
			} else if(test_having == 2) {
				question_main_text.code = "15|1";
			} else if(test_having == 3) {
				question_main_text.code = "15|2";
			} else if(test_having == 4) {
				question_main_text.code = "15|3";
			} else if(test_having == 5) {
				question_main_text.code = "15|4";
			} else if(test_having == 6) {
				question_main_text.code = "15|5";
			} else if(test_having == 7) {
				question_main_text.code = "15|6";
			} else if(test_having == 8) {
				question_main_text.code = "15|7";
			}
			question_main_text.SetText();
			
			// Questions 1 and 2 share TestExtra15_1 with three boxes; question 1 reads slot 141
			// and question 2 reads slot 142.
			if(test_having == 1 || test_having == 2) {
				TestExtra15_1.SetActive(true);
				box15_1a.SetActive(false);
				box15_1b.SetActive(false);
				box15_1c.SetActive(false);

				// tempcheck starts at 0 and the outer condition limits test_having to 1 or 2, so
				// exactly one of the two reads below runs.
				int tempcheck = 0;
				if(test_having == 1) {
					tempcheck = ReturnTestStoredResults(141);
				}  else if(test_having == 2) {
					tempcheck = ReturnTestStoredResults(142);
				}
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// Because the boxes are shared, the reset above clears marks left by the paired
				// question before this question's own answer is restored.
				if(testanswered == 1) {box15_1a.SetActive(true);}
				else if(testanswered == 2) {box15_1b.SetActive(true);}
				else if(testanswered == 3) {box15_1c.SetActive(true);}
				
			} else if(test_having == 3 || test_having == 4) {
				// Questions 3 and 4 share a six-box panel and read slots 143 and 144.
				TestExtra15_2.SetActive(true);
				box15_2a.SetActive(false);
				box15_2b.SetActive(false);
				box15_2c.SetActive(false);
				box15_2d.SetActive(false);
				box15_2e.SetActive(false);
				box15_2f.SetActive(false);
				
				int tempcheck = 0;
				if(test_having == 3) {
					tempcheck = ReturnTestStoredResults(143);
				} else if(test_having == 4) {
					tempcheck = ReturnTestStoredResults(144);
				}
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				if(testanswered == 1) {box15_2a.SetActive(true);}
				else if(testanswered == 2) {box15_2b.SetActive(true);}
				else if(testanswered == 3) {box15_2c.SetActive(true);}
				else if(testanswered == 4) {box15_2d.SetActive(true);}
				else if(testanswered == 5) {box15_2e.SetActive(true);}
				else if(testanswered == 6) {box15_2f.SetActive(true);}
				
			} else if(test_having == 5 || test_having == 6) {
				// Questions 5 and 6 share a multi-select panel. Question 5 uses 145 as its none
				// flag and 146 to 148 for a to c; question 6 uses 149 and 150 to 152.
				TestExtra15_3.SetActive(true);
				box15_3a.SetActive(false);
				box15_3b.SetActive(false);
				box15_3c.SetActive(false);
				box15_3none.SetActive(false);
				// Defaults of 0 light nothing and leave the question unanswered if neither inner
				// branch runs.
				int temp1 = 0;
				int temp2 = 0;
				int temp3 = 0;
				int temp4 = 0;
				if(test_having == 5) {
					temp1 = ReturnTestStoredResults(145);
					temp2 = ReturnTestStoredResults(146);
					temp3 = ReturnTestStoredResults(147);
					temp4 = ReturnTestStoredResults(148);
				} else if(test_having == 6) {
					temp1 = ReturnTestStoredResults(149);
					temp2 = ReturnTestStoredResults(150);
					temp3 = ReturnTestStoredResults(151);
					temp4 = ReturnTestStoredResults(152);
				}
				if(temp1 > 0) {
					testanswered = 1;
				}
				// The same shared none and a to c boxes show whichever of the two slot groups was
				// read above.
				if(temp1 == 1) {box15_3none.SetActive(true); box15_3a.SetActive(false); box15_3b.SetActive(false); box15_3c.SetActive(false);}
				if(temp2 == 1) {box15_3a.SetActive(true);}
				if(temp3 == 1) {box15_3b.SetActive(true);}
				if(temp4 == 1) {box15_3c.SetActive(true);}
				
			} else if(test_having == 7 || test_having == 8) {
				// Questions 7 and 8 share a four-box panel and read slots 153 and 154.
				TestExtra15_4.SetActive(true);
				box15_4a.SetActive(false);
				box15_4b.SetActive(false);
				box15_4c.SetActive(false);
				box15_4d.SetActive(false);

				int tempcheck = 0;
				if(test_having == 7) {
					tempcheck = ReturnTestStoredResults(153);
				} else if(test_having == 8) {
					tempcheck = ReturnTestStoredResults(154);
				}
				if(tempcheck > 0) {
					testanswered = tempcheck;
				}
				// Example: going from question 7 answered with 2 to an unanswered question 8
				// leaves all four shared boxes off and next disabled.
				if(testanswered == 1) {box15_4a.SetActive(true);}
				else if(testanswered == 2) {box15_4b.SetActive(true);}
				else if(testanswered == 3) {box15_4c.SetActive(true);}
				else if(testanswered == 4) {box15_4d.SetActive(true);}
				
			}

		}

		// Previous is available from question 2 onward. On question 1, previousOn is false and the
		// button takes the but_deactivated color.
		if(test_having > 1) {
			previousOn = true;
			previous_btn_img.color = but_normal;
		} else {
			previousOn = false;
			previous_btn_img.color = but_deactivated;
		}
		// Next depends only on testanswered as set above. Any positive single-choice value or a
		// positive first multi-select slot enables it; otherwise it stays deactivated.
		if(testanswered > 0) {
			// The flag and the image color are set together, so the stored state and the displayed
			// state of the button agree.
			nextOn = true;
			next_btn_img.color = but_normal;
		} else {
			nextOn = false;
			next_btn_img.color = but_deactivated;
		}
	}
}
