/*
 * Redraws the answer markers for the current question after the user picks an option, then sets
 * whether the Next button can be used. The outer branch on globals.test_selected picks the test,
 * and the inner branch on test_having picks the question inside it. Single-choice questions hide
 * every marker box, reset the arrow colours and show only the box whose position equals
 * whichclicked. Multi-select questions with a "none" option instead show each box whose slot in
 * ReturnTestStoredResults reads 1, so several boxes can be visible at once. Each matched branch
 * sets testanswered, which the tail of the method uses to enable or grey out Next and to clear
 * movingnow.
 */
using UnityEngine;
using UnityEngine.UI;
using EasyMobile;
using UnityEngine.SceneManagement;

public partial class app_2_testing : MonoBehaviour
{
    /// <summary>
    /// Reads whichclicked (a 1-based option position), test_having (the question within the test)
    /// and globals.test_selected (the test), and writes testanswered, nextOn, movingnow and many
    /// box and arrow objects. For multi-select questions it reads ReturnTestStoredResults rather
    /// than whichclicked, so the stored answers must already reflect this click before the method
    /// runs. If no branch matches a test or question pair, no marker changes and testanswered keeps
    /// its earlier value.
    /// </summary>
    private void ClickResult2()
    {
        // The feedback sound plays only when globals.sound_mute is 0. Any other value silences it,
        // and the marker and Next-button updates below still run.
        if (globals.sound_mute == 0)
        {
            // The integer overload of Random.Range excludes its upper bound, so (1, 4) gives 1, 2
            // or 3 with equal chance. That makes each of the three choice sounds equally likely.
            int randnum = Random.Range(1, 4);
            // The final else covers randnum 3. Nothing else can reach it, because the range above
            // only yields 1 to 3.
            if (randnum == 1)
                sound_choice1.Play();
            else if (randnum == 2)
                sound_choice2.Play();
            else
                sound_choice3.Play();
        }

        // Test 1 has six question layouts. Questions 1, 2 and 5 are single-choice. Questions 3, 4
        // and 6 are multi-select with a "none" option whose boxes come from stored results.
        if (globals.test_selected == 1)
        {
            // Question 1 lays out four options as corners: TL, TR, BL, BR. whichclicked 1 to 4
            // maps in that order, with both top corners before the bottom ones.
            if (test_having == 1)
            {
                // Every box is hidden before one is shown, so a new click replaces the previous
                // marker instead of adding to it.
                box1_1TL.SetActive(false);
                box1_1BL.SetActive(false);
                box1_1TR.SetActive(false);
                box1_1BR.SetActive(false);
                // Arrows are reset to the normal colour here, and no branch in this method colours
                // an option arrow as selected. The visible box is the only per-option sign of the
                // choice.
                arrow1_1TL.color = but_normal;
                arrow1_1TR.color = but_normal;
                arrow1_1BL.color = but_normal;
                arrow1_1BR.color = but_normal;
                // A whichclicked value outside 1 to 4 leaves all four boxes hidden, but the
                // question still counts as answered below.
                if (whichclicked == 1)
                    box1_1TL.SetActive(true);
                else if (whichclicked == 2)
                    box1_1TR.SetActive(true);
                else if (whichclicked == 3)
                    box1_1BL.SetActive(true);
                else if (whichclicked == 4)
                    box1_1BR.SetActive(true);
                // The answered flag is set whether or not a box became visible. Only this flag
                // decides below whether Next is enabled.
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Question 2 has a top row and a bottom row of three. whichclicked 1 to 3 selects
                // T1 to T3, and 4 to 6 selects B1 to B3.
                box1_2T1.SetActive(false);
                box1_2T2.SetActive(false);
                box1_2T3.SetActive(false);
                box1_2B1.SetActive(false);
                box1_2B2.SetActive(false);
                box1_2B3.SetActive(false);
                arrow1_2T1.color = but_normal;
                arrow1_2T2.color = but_normal;
                arrow1_2T3.color = but_normal;
                arrow1_2B1.color = but_normal;
                arrow1_2B2.color = but_normal;
                arrow1_2B3.color = but_normal;
                // Six distinct positions map to six boxes. For example, whichclicked 5 shows only
                // box1_2B2.
                if (whichclicked == 1)
                    box1_2T1.SetActive(true);
                else if (whichclicked == 2)
                    box1_2T2.SetActive(true);
                else if (whichclicked == 3)
                    box1_2T3.SetActive(true);
                else if (whichclicked == 4)
                    box1_2B1.SetActive(true);
                else if (whichclicked == 5)
                    box1_2B2.SetActive(true);
                else if (whichclicked == 6)
                    box1_2B3.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Multi-select question. All boxes are hidden first so that only the stored
                // answers decide which become visible again.
                box1_3T1.SetActive(false);
                box1_3T2.SetActive(false);
                box1_3B1.SetActive(false);
                box1_3B2.SetActive(false);
                box1_3none.SetActive(false);
                arrow1_3T1.color = but_normal;
                arrow1_3T2.color = but_normal;
                arrow1_3B1.color = but_normal;
                arrow1_3B2.color = but_normal;
                // The "none" arrow is the only arrow that can turn selected here. It does so when
                // whichclicked is 5, the position one past the four regular options. Clicking any
                // other option returns it to normal.
                if (whichclicked == 5)
                    arrow1_3none.color = but_selected;
                else
                    arrow1_3none.color = but_normal;
                // Stored-result slots 2 to 6 map in order to none, T1, T2, B1 and B2. Each slot is
                // checked on its own, so several boxes can appear together. Which combinations the
                // stored results allow is decided elsewhere.
                if (ReturnTestStoredResults(2) == 1)
                    box1_3none.SetActive(true);

                if (ReturnTestStoredResults(3) == 1)
                    box1_3T1.SetActive(true);

                if (ReturnTestStoredResults(4) == 1)
                    box1_3T2.SetActive(true);

                if (ReturnTestStoredResults(5) == 1)
                    box1_3B1.SetActive(true);

                if (ReturnTestStoredResults(6) == 1)
                    box1_3B2.SetActive(true);
                // Set even when no stored slot reads 1 and every box stays hidden, so Next becomes
                // available after any click on this question.
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Same multi-select layout as question 3, using its own box and arrow objects and
                // the next block of stored-result slots.
                box1_4T1.SetActive(false);
                box1_4T2.SetActive(false);
                box1_4B1.SetActive(false);
                box1_4B2.SetActive(false);
                box1_4none.SetActive(false);
                arrow1_4T1.color = but_normal;
                arrow1_4T2.color = but_normal;
                arrow1_4B1.color = but_normal;
                arrow1_4B2.color = but_normal;
                // whichclicked 5 again marks the "none" arrow as selected, matching the
                // four-option layout above.
                if (whichclicked == 5)
                    arrow1_4none.color = but_selected;
                else
                    arrow1_4none.color = but_normal;
                // Slots 7 to 11 follow the same order as question 3: none first, then T1, T2, B1
                // and B2.
                if (ReturnTestStoredResults(7) == 1)
                    box1_4none.SetActive(true);

                if (ReturnTestStoredResults(8) == 1)
                    box1_4T1.SetActive(true);

                if (ReturnTestStoredResults(9) == 1)
                    box1_4T2.SetActive(true);

                if (ReturnTestStoredResults(10) == 1)
                    box1_4B1.SetActive(true);

                if (ReturnTestStoredResults(11) == 1)
                    box1_4B2.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                // Question 5 uses the same five objects as a multi-select question but treats them
                // as single-choice. Only the clicked box is shown, and stored results are not
                // consulted.
                box1_5T1.SetActive(false);
                box1_5T2.SetActive(false);
                box1_5B1.SetActive(false);
                box1_5B2.SetActive(false);
                box1_5none.SetActive(false);
                arrow1_5T1.color = but_normal;
                arrow1_5T2.color = but_normal;
                arrow1_5B1.color = but_normal;
                arrow1_5B2.color = but_normal;
                // Unlike the multi-select blocks, the "none" arrow here is simply reset along with
                // the others and never turned selected.
                arrow1_5none.color = but_normal;
                // whichclicked 1 to 4 selects T1, T2, B1 and B2, and 5 selects the "none" box.
                if (whichclicked == 1)
                    box1_5T1.SetActive(true);
                else if (whichclicked == 2)
                    box1_5T2.SetActive(true);
                else if (whichclicked == 3)
                    box1_5B1.SetActive(true);
                else if (whichclicked == 4)
                    box1_5B2.SetActive(true);
                else if (whichclicked == 5)
                    box1_5none.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 6)
            {
                // Question 6 is multi-select with only two regular options plus "none".
                box1_6T1.SetActive(false);
                box1_6T2.SetActive(false);
                box1_6none.SetActive(false);
                arrow1_6T1.color = but_normal;
                arrow1_6T2.color = but_normal;
                // With two regular options, the "none" option sits at position 3, so whichclicked
                // 3 selects its arrow.
                if (whichclicked == 3)
                    arrow1_6none.color = but_selected;
                else
                    arrow1_6none.color = but_normal;
                // Slots 13, 14 and 15 map to none, T1 and T2. Slot 12 is not read by this method.
                if (ReturnTestStoredResults(13) == 1)
                    box1_6none.SetActive(true);

                if (ReturnTestStoredResults(14) == 1)
                    box1_6T1.SetActive(true);

                if (ReturnTestStoredResults(15) == 1)
                    box1_6T2.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 2)
        {
            // Test 2 has five questions. Questions 1 to 4 are single-choice with options lettered
            // a onward, and question 5 is multi-select with a "none" option.
            if (test_having == 1)
            {
                box2_1a.SetActive(false);
                box2_1b.SetActive(false);
                box2_1c.SetActive(false);
                box2_1d.SetActive(false);
                box2_1e.SetActive(false);
                box2_1f.SetActive(false);
                arrow2_1a.color = but_normal;
                arrow2_1b.color = but_normal;
                arrow2_1c.color = but_normal;
                arrow2_1d.color = but_normal;
                arrow2_1e.color = but_normal;
                arrow2_1f.color = but_normal;
                // Six options a to f map to whichclicked 1 to 6. For example, 3 shows only
                // box2_1c.
                if (whichclicked == 1)
                    box2_1a.SetActive(true);
                else if (whichclicked == 2)
                    box2_1b.SetActive(true);
                else if (whichclicked == 3)
                    box2_1c.SetActive(true);
                else if (whichclicked == 4)
                    box2_1d.SetActive(true);
                else if (whichclicked == 5)
                    box2_1e.SetActive(true);
                else if (whichclicked == 6)
                    box2_1f.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Four-option single-choice question. Positions 1 to 4 map to a to d.
                box2_2a.SetActive(false);
                box2_2b.SetActive(false);
                box2_2c.SetActive(false);
                box2_2d.SetActive(false);
                arrow2_2a.color = but_normal;
                arrow2_2b.color = but_normal;
                arrow2_2c.color = but_normal;
                arrow2_2d.color = but_normal;
                if (whichclicked == 1)
                    box2_2a.SetActive(true);
                else if (whichclicked == 2)
                    box2_2b.SetActive(true);
                else if (whichclicked == 3)
                    box2_2c.SetActive(true);
                else if (whichclicked == 4)
                    box2_2d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Two-option single-choice question. Any whichclicked other than 1 or 2 leaves
                // both boxes hidden.
                box2_3a.SetActive(false);
                box2_3b.SetActive(false);
                arrow2_3a.color = but_normal;
                arrow2_3b.color = but_normal;
                if (whichclicked == 1)
                    box2_3a.SetActive(true);
                else if (whichclicked == 2)
                    box2_3b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                box2_4a.SetActive(false);
                box2_4b.SetActive(false);
                box2_4c.SetActive(false);
                box2_4d.SetActive(false);
                arrow2_4a.color = but_normal;
                arrow2_4b.color = but_normal;
                arrow2_4c.color = but_normal;
                arrow2_4d.color = but_normal;
                if (whichclicked == 1)
                    box2_4a.SetActive(true);
                else if (whichclicked == 2)
                    box2_4b.SetActive(true);
                else if (whichclicked == 3)
                    box2_4c.SetActive(true);
                else if (whichclicked == 4)
                    box2_4d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                // Multi-select with four lettered options plus "none"; its visible boxes come from
                // stored slots 20 to 24.
                box2_5a.SetActive(false);
                box2_5b.SetActive(false);
                box2_5c.SetActive(false);
                box2_5d.SetActive(false);
                box2_5none.SetActive(false);
                arrow2_5a.color = but_normal;
                arrow2_5b.color = but_normal;
                arrow2_5c.color = but_normal;
                arrow2_5d.color = but_normal;
                // Position 5, just past options a to d, is the "none" option, so only that click
                // makes its arrow selected.
                if (whichclicked == 5)
                    arrow2_5none.color = but_selected;
                else
                    arrow2_5none.color = but_normal;
                // Slot order is none, a, b, c, d. The "none" slot is always checked first, as in
                // every multi-select block in this method.
                if (ReturnTestStoredResults(20) == 1)
                    box2_5none.SetActive(true);

                if (ReturnTestStoredResults(21) == 1)
                    box2_5a.SetActive(true);

                if (ReturnTestStoredResults(22) == 1)
                    box2_5b.SetActive(true);

                if (ReturnTestStoredResults(23) == 1)
                    box2_5c.SetActive(true);

                if (ReturnTestStoredResults(24) == 1)
                    box2_5d.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 3)
        {
            // Test 3 has four questions. Questions 1 to 3 are single-choice with two or three
            // options, and question 4 is multi-select with "none".
            if (test_having == 1)
            {
                box3_1a.SetActive(false);
                box3_1b.SetActive(false);
                arrow3_1a.color = but_normal;
                arrow3_1b.color = but_normal;
                if (whichclicked == 1)
                    box3_1a.SetActive(true);
                else if (whichclicked == 2)
                    box3_1b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box3_2a.SetActive(false);
                box3_2b.SetActive(false);
                box3_2c.SetActive(false);
                arrow3_2a.color = but_normal;
                arrow3_2b.color = but_normal;
                arrow3_2c.color = but_normal;
                if (whichclicked == 1)
                    box3_2a.SetActive(true);
                else if (whichclicked == 2)
                    box3_2b.SetActive(true);
                else if (whichclicked == 3)
                    box3_2c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                box3_3a.SetActive(false);
                box3_3b.SetActive(false);
                arrow3_3a.color = but_normal;
                arrow3_3b.color = but_normal;
                if (whichclicked == 1)
                    box3_3a.SetActive(true);
                else if (whichclicked == 2)
                    box3_3b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Four lettered options plus "none". The structure matches test 2 question 5,
                // using this test's own objects.
                box3_4a.SetActive(false);
                box3_4b.SetActive(false);
                box3_4c.SetActive(false);
                box3_4d.SetActive(false);
                box3_4none.SetActive(false);
                arrow3_4a.color = but_normal;
                arrow3_4b.color = but_normal;
                arrow3_4c.color = but_normal;
                arrow3_4d.color = but_normal;
                // whichclicked 5 marks the "none" arrow as selected. Clicking a to d leaves it at
                // the normal colour.
                if (whichclicked == 5)
                    arrow3_4none.color = but_selected;
                else
                    arrow3_4none.color = but_normal;
                // Slots 28 to 32 map to none, a, b, c and d. Any slot not reading exactly 1 leaves
                // its box hidden.
                if (ReturnTestStoredResults(28) == 1)
                    box3_4none.SetActive(true);

                if (ReturnTestStoredResults(29) == 1)
                    box3_4a.SetActive(true);

                if (ReturnTestStoredResults(30) == 1)
                    box3_4b.SetActive(true);

                if (ReturnTestStoredResults(31) == 1)
                    box3_4c.SetActive(true);

                if (ReturnTestStoredResults(32) == 1)
                    box3_4d.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 4)
        {
            // Test 4 has four questions. Questions 1 and 2 are single-choice, and questions 3 and
            // 4 are multi-select with "none".
            if (test_having == 1)
            {
                box4_1a.SetActive(false);
                box4_1b.SetActive(false);
                box4_1c.SetActive(false);
                box4_1d.SetActive(false);
                box4_1e.SetActive(false);
                arrow4_1a.color = but_normal;
                arrow4_1b.color = but_normal;
                arrow4_1c.color = but_normal;
                arrow4_1d.color = but_normal;
                arrow4_1e.color = but_normal;
                if (whichclicked == 1)
                    box4_1a.SetActive(true);
                else if (whichclicked == 2)
                    box4_1b.SetActive(true);
                else if (whichclicked == 3)
                    box4_1c.SetActive(true);
                else if (whichclicked == 4)
                    box4_1d.SetActive(true);
                else if (whichclicked == 5)
                    box4_1e.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Three-option single-choice question mapping whichclicked 1 to 3 onto a to c.
                box4_2a.SetActive(false);
                box4_2b.SetActive(false);
                box4_2c.SetActive(false);
                arrow4_2a.color = but_normal;
                arrow4_2b.color = but_normal;
                arrow4_2c.color = but_normal;
                if (whichclicked == 1)
                    box4_2a.SetActive(true);
                else if (whichclicked == 2)
                    box4_2b.SetActive(true);
                else if (whichclicked == 3)
                    box4_2c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Largest multi-select layout in test 4: six lettered options a to f plus "none".
                box4_3a.SetActive(false);
                box4_3b.SetActive(false);
                box4_3c.SetActive(false);
                box4_3d.SetActive(false);
                box4_3e.SetActive(false);
                box4_3f.SetActive(false);
                box4_3none.SetActive(false);
                arrow4_3a.color = but_normal;
                arrow4_3b.color = but_normal;
                arrow4_3c.color = but_normal;
                arrow4_3d.color = but_normal;
                arrow4_3e.color = but_normal;
                arrow4_3f.color = but_normal;
                // With six regular options, "none" sits at position 7, so whichclicked 7 selects
                // its arrow.
                if (whichclicked == 7)
                    arrow4_3none.color = but_selected;
                else
                    arrow4_3none.color = but_normal;
                // Slots 35 to 41 map to none, then a through f. For example, slots 36 and 39 both
                // reading 1 would show box4_3a and box4_3d together.
                if (ReturnTestStoredResults(35) == 1)
                    box4_3none.SetActive(true);

                if (ReturnTestStoredResults(36) == 1)
                    box4_3a.SetActive(true);

                if (ReturnTestStoredResults(37) == 1)
                    box4_3b.SetActive(true);

                if (ReturnTestStoredResults(38) == 1)
                    box4_3c.SetActive(true);

                if (ReturnTestStoredResults(39) == 1)
                    box4_3d.SetActive(true);

                if (ReturnTestStoredResults(40) == 1)
                    box4_3e.SetActive(true);

                if (ReturnTestStoredResults(41) == 1)
                    box4_3f.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Four lettered options plus "none", with the "none" option at position 5.
                box4_4a.SetActive(false);
                box4_4b.SetActive(false);
                box4_4c.SetActive(false);
                box4_4d.SetActive(false);
                box4_4none.SetActive(false);
                arrow4_4a.color = but_normal;
                arrow4_4b.color = but_normal;
                arrow4_4c.color = but_normal;
                arrow4_4d.color = but_normal;
                if (whichclicked == 5)
                    arrow4_4none.color = but_selected;
                else
                    arrow4_4none.color = but_normal;
                // Slots 42 to 46 map to none, a, b, c and d. They follow directly after question
                // 3's slots.
                if (ReturnTestStoredResults(42) == 1)
                    box4_4none.SetActive(true);

                if (ReturnTestStoredResults(43) == 1)
                    box4_4a.SetActive(true);

                if (ReturnTestStoredResults(44) == 1)
                    box4_4b.SetActive(true);

                if (ReturnTestStoredResults(45) == 1)
                    box4_4c.SetActive(true);

                if (ReturnTestStoredResults(46) == 1)
                    box4_4d.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 5)
        {
            // Test 5 has three questions. The first two are three-option single-choice, and the
            // third is multi-select.
            if (test_having == 1)
            {
                box5_1a.SetActive(false);
                box5_1b.SetActive(false);
                box5_1c.SetActive(false);
                arrow5_1a.color = but_normal;
                arrow5_1b.color = but_normal;
                arrow5_1c.color = but_normal;
                if (whichclicked == 1)
                    box5_1a.SetActive(true);
                else if (whichclicked == 2)
                    box5_1b.SetActive(true);
                else if (whichclicked == 3)
                    box5_1c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box5_2a.SetActive(false);
                box5_2b.SetActive(false);
                box5_2c.SetActive(false);
                arrow5_2a.color = but_normal;
                arrow5_2b.color = but_normal;
                arrow5_2c.color = but_normal;
                if (whichclicked == 1)
                    box5_2a.SetActive(true);
                else if (whichclicked == 2)
                    box5_2b.SetActive(true);
                else if (whichclicked == 3)
                    box5_2c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Multi-select with options a to d plus "none" at position 5.
                box5_3a.SetActive(false);
                box5_3b.SetActive(false);
                box5_3c.SetActive(false);
                box5_3d.SetActive(false);
                box5_3none.SetActive(false);
                arrow5_3a.color = but_normal;
                arrow5_3b.color = but_normal;
                arrow5_3c.color = but_normal;
                arrow5_3d.color = but_normal;
                if (whichclicked == 5)
                    arrow5_3none.color = but_selected;
                else
                    arrow5_3none.color = but_normal;
                // Slots 49 to 53 map to none, a, b, c and d, in the same order as the other
                // multi-select questions.
                if (ReturnTestStoredResults(49) == 1)
                    box5_3none.SetActive(true);

                if (ReturnTestStoredResults(50) == 1)
                    box5_3a.SetActive(true);

                if (ReturnTestStoredResults(51) == 1)
                    box5_3b.SetActive(true);

                if (ReturnTestStoredResults(52) == 1)
                    box5_3c.SetActive(true);

                if (ReturnTestStoredResults(53) == 1)
                    box5_3d.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 6)
        {
            // Test 6 has three questions, all single-choice with two options each.
            if (test_having == 1)
            {
                box6_1a.SetActive(false);
                box6_1b.SetActive(false);
                arrow6_1a.color = but_normal;
                arrow6_1b.color = but_normal;
                if (whichclicked == 1)
                    box6_1a.SetActive(true);
                else if (whichclicked == 2)
                    box6_1b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box6_2a.SetActive(false);
                box6_2b.SetActive(false);
                arrow6_2a.color = but_normal;
                arrow6_2b.color = but_normal;
                if (whichclicked == 1)
                    box6_2a.SetActive(true);
                else if (whichclicked == 2)
                    box6_2b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // In this question the "none" option comes first. Its box and arrow are treated
                // like any other option, without stored results.
                box6_3none.SetActive(false);
                box6_3a.SetActive(false);
                arrow6_3none.color = but_normal;
                arrow6_3a.color = but_normal;
                // whichclicked 1 shows the "none" box and 2 shows box6_3a. This order is the
                // reverse of the multi-select layouts, where "none" is the last position.
                if (whichclicked == 1)
                    box6_3none.SetActive(true);
                else if (whichclicked == 2)
                    box6_3a.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 7)
        {
            // Test 7 has four questions. Questions 1 and 2 pair each of two boxes with several
            // arrows, question 3 is multi-select, and question 4 is four-option single-choice.
            if (test_having == 1)
            {
                box7_1a.SetActive(false);
                box7_1b.SetActive(false);
                // Each answer box here has four arrows, numbered 0 to 3, and all eight are reset
                // so none keeps an earlier highlight.
                arrow7_1a0.color = but_normal;
                arrow7_1a1.color = but_normal;
                arrow7_1a2.color = but_normal;
                arrow7_1a3.color = but_normal;
                arrow7_1b0.color = but_normal;
                arrow7_1b1.color = but_normal;
                arrow7_1b2.color = but_normal;
                arrow7_1b3.color = but_normal;
                // Only two positions exist, so whichclicked 1 shows box a and 2 shows box b,
                // whichever arrow led to them.
                if (whichclicked == 1)
                    box7_1a.SetActive(true);
                else if (whichclicked == 2)
                    box7_1b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Same two-box pattern as question 1, with three arrows per box instead of four.
                box7_2a.SetActive(false);
                box7_2b.SetActive(false);
                arrow7_2a0.color = but_normal;
                arrow7_2a1.color = but_normal;
                arrow7_2a2.color = but_normal;
                arrow7_2b0.color = but_normal;
                arrow7_2b1.color = but_normal;
                arrow7_2b2.color = but_normal;
                if (whichclicked == 1)
                    box7_2a.SetActive(true);
                else if (whichclicked == 2)
                    box7_2b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Multi-select with two options plus "none". Only the a and b arrows are reset
                // first because the "none" arrow is set just below.
                box7_3a.SetActive(false);
                box7_3b.SetActive(false);
                box7_3none.SetActive(false);
                arrow7_3a.color = but_normal;
                arrow7_3b.color = but_normal;
                // whichclicked 3, one past the two regular options, selects the "none" arrow.
                if (whichclicked == 3)
                    arrow7_3none.color = but_selected;
                else
                    arrow7_3none.color = but_normal;
                // Slots 59, 60 and 61 map to none, a and b.
                if (ReturnTestStoredResults(59) == 1)
                    box7_3none.SetActive(true);

                if (ReturnTestStoredResults(60) == 1)
                    box7_3a.SetActive(true);

                if (ReturnTestStoredResults(61) == 1)
                    box7_3b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Four-option single-choice question. whichclicked 1 to 4 maps to a to d.
                box7_4a.SetActive(false);
                box7_4b.SetActive(false);
                box7_4c.SetActive(false);
                box7_4d.SetActive(false);
                arrow7_4a.color = but_normal;
                arrow7_4b.color = but_normal;
                arrow7_4c.color = but_normal;
                arrow7_4d.color = but_normal;
                if (whichclicked == 1)
                    box7_4a.SetActive(true);
                else if (whichclicked == 2)
                    box7_4b.SetActive(true);
                else if (whichclicked == 3)
                    box7_4c.SetActive(true);
                else if (whichclicked == 4)
                    box7_4d.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 8)
        {
            // Test 8 has eight questions. All are single-choice except question 7, which is
            // multi-select with a "none" option.
            if (test_having == 1)
            {
                box8_1a.SetActive(false);
                box8_1b.SetActive(false);
                box8_1c.SetActive(false);
                arrow8_1a.color = but_normal;
                arrow8_1b.color = but_normal;
                arrow8_1c.color = but_normal;
                if (whichclicked == 1)
                    box8_1a.SetActive(true);
                else if (whichclicked == 2)
                    box8_1b.SetActive(true);
                else if (whichclicked == 3)
                    box8_1c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box8_2a.SetActive(false);
                box8_2b.SetActive(false);
                box8_2c.SetActive(false);
                arrow8_2a.color = but_normal;
                arrow8_2b.color = but_normal;
                arrow8_2c.color = but_normal;
                if (whichclicked == 1)
                    box8_2a.SetActive(true);
                else if (whichclicked == 2)
                    box8_2b.SetActive(true);
                else if (whichclicked == 3)
                    box8_2c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                box8_3a.SetActive(false);
                box8_3b.SetActive(false);
                box8_3c.SetActive(false);
                arrow8_3a.color = but_normal;
                arrow8_3b.color = but_normal;
                arrow8_3c.color = but_normal;
                if (whichclicked == 1)
                    box8_3a.SetActive(true);
                else if (whichclicked == 2)
                    box8_3b.SetActive(true);
                else if (whichclicked == 3)
                    box8_3c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                box8_4a.SetActive(false);
                box8_4b.SetActive(false);
                box8_4c.SetActive(false);
                arrow8_4a.color = but_normal;
                arrow8_4b.color = but_normal;
                arrow8_4c.color = but_normal;
                if (whichclicked == 1)
                    box8_4a.SetActive(true);
                else if (whichclicked == 2)
                    box8_4b.SetActive(true);
                else if (whichclicked == 3)
                    box8_4c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                box8_5a.SetActive(false);
                box8_5b.SetActive(false);
                arrow8_5a.color = but_normal;
                arrow8_5b.color = but_normal;
                if (whichclicked == 1)
                    box8_5a.SetActive(true);
                else if (whichclicked == 2)
                    box8_5b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 6)
            {
                // Four-option single-choice question, structured like test 7 question 4.
                box8_6a.SetActive(false);
                box8_6b.SetActive(false);
                box8_6c.SetActive(false);
                box8_6d.SetActive(false);
                arrow8_6a.color = but_normal;
                arrow8_6b.color = but_normal;
                arrow8_6c.color = but_normal;
                arrow8_6d.color = but_normal;
                if (whichclicked == 1)
                    box8_6a.SetActive(true);
                else if (whichclicked == 2)
                    box8_6b.SetActive(true);
                else if (whichclicked == 3)
                    box8_6c.SetActive(true);
                else if (whichclicked == 4)
                    box8_6d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 7)
            {
                // Multi-select whose option c has two arrows, c0 and c1, but a single box.
                box8_7a.SetActive(false);
                box8_7b.SetActive(false);
                box8_7c.SetActive(false);
                box8_7d.SetActive(false);
                box8_7none.SetActive(false);
                arrow8_7a.color = but_normal;
                arrow8_7b.color = but_normal;
                // Both c arrows are reset, so neither keeps a highlight from an earlier click.
                // There is still only one box for option c.
                arrow8_7c0.color = but_normal;
                arrow8_7c1.color = but_normal;
                arrow8_7d.color = but_normal;
                // Counting c as one option, the regular options are a to d, which puts "none" at
                // position 5.
                if (whichclicked == 5)
                    arrow8_7none.color = but_selected;
                else
                    arrow8_7none.color = but_normal;
                // Slots 69 to 73 map to none, a, b, c and d. The shared box for c is driven by
                // slot 72.
                if (ReturnTestStoredResults(69) == 1)
                    box8_7none.SetActive(true);

                if (ReturnTestStoredResults(70) == 1)
                    box8_7a.SetActive(true);

                if (ReturnTestStoredResults(71) == 1)
                    box8_7b.SetActive(true);

                if (ReturnTestStoredResults(72) == 1)
                    box8_7c.SetActive(true);

                if (ReturnTestStoredResults(73) == 1)
                    box8_7d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 8)
            {
                // Last question of test 8: three-option single-choice.
                box8_8a.SetActive(false);
                box8_8b.SetActive(false);
                box8_8c.SetActive(false);
                arrow8_8a.color = but_normal;
                arrow8_8b.color = but_normal;
                arrow8_8c.color = but_normal;
                if (whichclicked == 1)
                    box8_8a.SetActive(true);
                else if (whichclicked == 2)
                    box8_8b.SetActive(true);
                else if (whichclicked == 3)
                    box8_8c.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 9)
        {
            // Test 9 has five questions. Question 2 is multi-select, and the rest are
            // single-choice.
            if (test_having == 1)
            {
                box9_1a.SetActive(false);
                box9_1b.SetActive(false);
                box9_1c.SetActive(false);
                arrow9_1a.color = but_normal;
                arrow9_1b.color = but_normal;
                arrow9_1c.color = but_normal;
                if (whichclicked == 1)
                    box9_1a.SetActive(true);
                else if (whichclicked == 2)
                    box9_1b.SetActive(true);
                else if (whichclicked == 3)
                    box9_1c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Three lettered options plus "none", so the "none" option is at position 4.
                box9_2a.SetActive(false);
                box9_2b.SetActive(false);
                box9_2c.SetActive(false);
                box9_2none.SetActive(false);
                arrow9_2a.color = but_normal;
                arrow9_2b.color = but_normal;
                arrow9_2c.color = but_normal;
                // whichclicked 4 selects the "none" arrow, and clicks on a, b or c return it to
                // normal.
                if (whichclicked == 4)
                    arrow9_2none.color = but_selected;
                else
                    arrow9_2none.color = but_normal;
                // Slots 76 to 79 map to none, a, b and c.
                if (ReturnTestStoredResults(76) == 1)
                    box9_2none.SetActive(true);

                if (ReturnTestStoredResults(77) == 1)
                    box9_2a.SetActive(true);

                if (ReturnTestStoredResults(78) == 1)
                    box9_2b.SetActive(true);

                if (ReturnTestStoredResults(79) == 1)
                    box9_2c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Four-option single-choice question mapping positions 1 to 4 onto a to d.
                box9_3a.SetActive(false);
                box9_3b.SetActive(false);
                box9_3c.SetActive(false);
                box9_3d.SetActive(false);
                arrow9_3a.color = but_normal;
                arrow9_3b.color = but_normal;
                arrow9_3c.color = but_normal;
                arrow9_3d.color = but_normal;
                if (whichclicked == 1)
                    box9_3a.SetActive(true);
                else if (whichclicked == 2)
                    box9_3b.SetActive(true);
                else if (whichclicked == 3)
                    box9_3c.SetActive(true);
                else if (whichclicked == 4)
                    box9_3d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                box9_4a.SetActive(false);
                box9_4b.SetActive(false);
                box9_4c.SetActive(false);
                box9_4d.SetActive(false);
                arrow9_4a.color = but_normal;
                arrow9_4b.color = but_normal;
                arrow9_4c.color = but_normal;
                arrow9_4d.color = but_normal;
                if (whichclicked == 1)
                    box9_4a.SetActive(true);
                else if (whichclicked == 2)
                    box9_4b.SetActive(true);
                else if (whichclicked == 3)
                    box9_4c.SetActive(true);
                else if (whichclicked == 4)
                    box9_4d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                // Two-option single-choice question. Positions other than 1 or 2 leave both boxes
                // hidden.
                box9_5a.SetActive(false);
                box9_5b.SetActive(false);
                arrow9_5a.color = but_normal;
                arrow9_5b.color = but_normal;
                if (whichclicked == 1)
                    box9_5a.SetActive(true);
                else if (whichclicked == 2)
                    box9_5b.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 10)
        {
            // Test 10 has five single-choice questions, with two or four options each. No stored
            // results are read for this test.
            if (test_having == 1)
            {
                box10_1a.SetActive(false);
                box10_1b.SetActive(false);
                arrow10_1a.color = but_normal;
                arrow10_1b.color = but_normal;
                if (whichclicked == 1)
                    box10_1a.SetActive(true);
                else if (whichclicked == 2)
                    box10_1b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box10_2a.SetActive(false);
                box10_2b.SetActive(false);
                arrow10_2a.color = but_normal;
                arrow10_2b.color = but_normal;
                if (whichclicked == 1)
                    box10_2a.SetActive(true);
                else if (whichclicked == 2)
                    box10_2b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Four-option question in test 10. For example, whichclicked 4 shows only
                // box10_3d.
                box10_3a.SetActive(false);
                box10_3b.SetActive(false);
                box10_3c.SetActive(false);
                box10_3d.SetActive(false);
                arrow10_3a.color = but_normal;
                arrow10_3b.color = but_normal;
                arrow10_3c.color = but_normal;
                arrow10_3d.color = but_normal;
                if (whichclicked == 1)
                    box10_3a.SetActive(true);
                else if (whichclicked == 2)
                    box10_3b.SetActive(true);
                else if (whichclicked == 3)
                    box10_3c.SetActive(true);
                else if (whichclicked == 4)
                    box10_3d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                box10_4a.SetActive(false);
                box10_4b.SetActive(false);
                arrow10_4a.color = but_normal;
                arrow10_4b.color = but_normal;
                if (whichclicked == 1)
                    box10_4a.SetActive(true);
                else if (whichclicked == 2)
                    box10_4b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                box10_5a.SetActive(false);
                box10_5b.SetActive(false);
                arrow10_5a.color = but_normal;
                arrow10_5b.color = but_normal;
                if (whichclicked == 1)
                    box10_5a.SetActive(true);
                else if (whichclicked == 2)
                    box10_5b.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 11)
        {
            // Test 11 has four two-option single-choice questions, each following the same hide,
            // reset and show sequence.
            if (test_having == 1)
            {
                box11_1a.SetActive(false);
                box11_1b.SetActive(false);
                arrow11_1a.color = but_normal;
                arrow11_1b.color = but_normal;
                if (whichclicked == 1)
                    box11_1a.SetActive(true);
                else if (whichclicked == 2)
                    box11_1b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                box11_2a.SetActive(false);
                box11_2b.SetActive(false);
                arrow11_2a.color = but_normal;
                arrow11_2b.color = but_normal;
                if (whichclicked == 1)
                    box11_2a.SetActive(true);
                else if (whichclicked == 2)
                    box11_2b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                box11_3a.SetActive(false);
                box11_3b.SetActive(false);
                arrow11_3a.color = but_normal;
                arrow11_3b.color = but_normal;
                if (whichclicked == 1)
                    box11_3a.SetActive(true);
                else if (whichclicked == 2)
                    box11_3b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                box11_4a.SetActive(false);
                box11_4b.SetActive(false);
                arrow11_4a.color = but_normal;
                arrow11_4b.color = but_normal;
                if (whichclicked == 1)
                    box11_4a.SetActive(true);
                else if (whichclicked == 2)
                    box11_4b.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 12)
        {
            // Test 12 mixes multi-select questions 1, 4 and 5 with two-option single-choice
            // questions 2 and 3.
            if (test_having == 1)
            {
                box12_1a.SetActive(false);
                box12_1b.SetActive(false);
                box12_1c.SetActive(false);
                box12_1none.SetActive(false);
                arrow12_1a.color = but_normal;
                arrow12_1b.color = but_normal;
                arrow12_1c.color = but_normal;
                // With options a to c, "none" is at position 4, so whichclicked 4 selects its
                // arrow.
                if (whichclicked == 4)
                    arrow12_1none.color = but_selected;
                else
                    arrow12_1none.color = but_normal;
                // Slots 92 to 95 map to none, a, b and c.
                if (ReturnTestStoredResults(92) == 1)
                    box12_1none.SetActive(true);

                if (ReturnTestStoredResults(93) == 1)
                    box12_1a.SetActive(true);

                if (ReturnTestStoredResults(94) == 1)
                    box12_1b.SetActive(true);

                if (ReturnTestStoredResults(95) == 1)
                    box12_1c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Two-option single-choice question. Its arrows are reset and only the clicked box
                // is shown.
                box12_2a.SetActive(false);
                box12_2b.SetActive(false);
                arrow12_2a.color = but_normal;
                arrow12_2b.color = but_normal;
                if (whichclicked == 1)
                    box12_2a.SetActive(true);
                else if (whichclicked == 2)
                    box12_2b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                box12_3a.SetActive(false);
                box12_3b.SetActive(false);
                arrow12_3a.color = but_normal;
                arrow12_3b.color = but_normal;
                if (whichclicked == 1)
                    box12_3a.SetActive(true);
                else if (whichclicked == 2)
                    box12_3b.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Multi-select with four lettered options and "none" at position 5.
                box12_4a.SetActive(false);
                box12_4b.SetActive(false);
                box12_4c.SetActive(false);
                box12_4d.SetActive(false);
                box12_4none.SetActive(false);
                arrow12_4a.color = but_normal;
                arrow12_4b.color = but_normal;
                arrow12_4c.color = but_normal;
                arrow12_4d.color = but_normal;
                if (whichclicked == 5)
                    arrow12_4none.color = but_selected;
                else
                    arrow12_4none.color = but_normal;
                // Slots 98 to 102 map to none, a, b, c and d.
                if (ReturnTestStoredResults(98) == 1)
                    box12_4none.SetActive(true);

                if (ReturnTestStoredResults(99) == 1)
                    box12_4a.SetActive(true);

                if (ReturnTestStoredResults(100) == 1)
                    box12_4b.SetActive(true);

                if (ReturnTestStoredResults(101) == 1)
                    box12_4c.SetActive(true);

                if (ReturnTestStoredResults(102) == 1)
                    box12_4d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                // Multi-select with two options. "none" is at position 3.
                box12_5a.SetActive(false);
                box12_5b.SetActive(false);
                box12_5none.SetActive(false);
                arrow12_5a.color = but_normal;
                arrow12_5b.color = but_normal;
                // whichclicked 3 selects the "none" arrow, matching the position used by the other
                // two-option multi-select questions.
                if (whichclicked == 3)
                    arrow12_5none.color = but_selected;
                else
                    arrow12_5none.color = but_normal;
                // Slots 103, 104 and 105 map to none, a and b. They follow directly after question
                // 4's slots.
                if (ReturnTestStoredResults(103) == 1)
                    box12_5none.SetActive(true);

                if (ReturnTestStoredResults(104) == 1)
                    box12_5a.SetActive(true);

                if (ReturnTestStoredResults(105) == 1)
                    box12_5b.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 13)
        {
            // Test 13 has six questions. Question 1 is single-choice with "none" as an ordinary
            // fourth option, and questions 2 to 6 are multi-select.
            if (test_having == 1)
            {
                box13_1a.SetActive(false);
                box13_1b.SetActive(false);
                box13_1c.SetActive(false);
                box13_1none.SetActive(false);
                arrow13_1a.color = but_normal;
                arrow13_1b.color = but_normal;
                arrow13_1c.color = but_normal;
                // The "none" arrow is reset with the others and never turned selected. Like test 1
                // question 5, "none" here is just another single choice.
                arrow13_1none.color = but_normal;
                // Positions 1 to 3 select a to c, and 4 shows the "none" box.
                if (whichclicked == 1)
                    box13_1a.SetActive(true);
                else if (whichclicked == 2)
                    box13_1b.SetActive(true);
                else if (whichclicked == 3)
                    box13_1c.SetActive(true);
                else if (whichclicked == 4)
                    box13_1none.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Multi-select with six options a to f plus "none" at position 7.
                box13_2a.SetActive(false);
                box13_2b.SetActive(false);
                box13_2c.SetActive(false);
                box13_2d.SetActive(false);
                box13_2e.SetActive(false);
                box13_2f.SetActive(false);
                box13_2none.SetActive(false);
                arrow13_2a.color = but_normal;
                arrow13_2b.color = but_normal;
                arrow13_2c.color = but_normal;
                arrow13_2d.color = but_normal;
                arrow13_2e.color = but_normal;
                arrow13_2f.color = but_normal;
                // whichclicked 7 is the only value that selects the "none" arrow in this question.
                if (whichclicked == 7)
                    arrow13_2none.color = but_selected;
                else
                    arrow13_2none.color = but_normal;
                // Slots 107 to 113 map to none, then a through f. Slot 106 is not read by this
                // method.
                if (ReturnTestStoredResults(107) == 1)
                    box13_2none.SetActive(true);

                if (ReturnTestStoredResults(108) == 1)
                    box13_2a.SetActive(true);

                if (ReturnTestStoredResults(109) == 1)
                    box13_2b.SetActive(true);

                if (ReturnTestStoredResults(110) == 1)
                    box13_2c.SetActive(true);

                if (ReturnTestStoredResults(111) == 1)
                    box13_2d.SetActive(true);

                if (ReturnTestStoredResults(112) == 1)
                    box13_2e.SetActive(true);

                if (ReturnTestStoredResults(113) == 1)
                    box13_2f.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Multi-select with options a to d and "none" at position 5.
                box13_3a.SetActive(false);
                box13_3b.SetActive(false);
                box13_3c.SetActive(false);
                box13_3d.SetActive(false);
                box13_3none.SetActive(false);
                arrow13_3a.color = but_normal;
                arrow13_3b.color = but_normal;
                arrow13_3c.color = but_normal;
                arrow13_3d.color = but_normal;
                if (whichclicked == 5)
                    arrow13_3none.color = but_selected;
                else
                    arrow13_3none.color = but_normal;
                // Slots 114 to 118 map to none, a, b, c and d.
                if (ReturnTestStoredResults(114) == 1)
                    box13_3none.SetActive(true);

                if (ReturnTestStoredResults(115) == 1)
                    box13_3a.SetActive(true);

                if (ReturnTestStoredResults(116) == 1)
                    box13_3b.SetActive(true);

                if (ReturnTestStoredResults(117) == 1)
                    box13_3c.SetActive(true);

                if (ReturnTestStoredResults(118) == 1)
                    box13_3d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 4)
            {
                // Same four-option multi-select layout as question 3, with its own objects.
                box13_4a.SetActive(false);
                box13_4b.SetActive(false);
                box13_4c.SetActive(false);
                box13_4d.SetActive(false);
                box13_4none.SetActive(false);
                arrow13_4a.color = but_normal;
                arrow13_4b.color = but_normal;
                arrow13_4c.color = but_normal;
                arrow13_4d.color = but_normal;
                if (whichclicked == 5)
                    arrow13_4none.color = but_selected;
                else
                    arrow13_4none.color = but_normal;
                // Slots 119 to 123 map to none, a, b, c and d.
                if (ReturnTestStoredResults(119) == 1)
                    box13_4none.SetActive(true);

                if (ReturnTestStoredResults(120) == 1)
                    box13_4a.SetActive(true);

                if (ReturnTestStoredResults(121) == 1)
                    box13_4b.SetActive(true);

                if (ReturnTestStoredResults(122) == 1)
                    box13_4c.SetActive(true);

                if (ReturnTestStoredResults(123) == 1)
                    box13_4d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5)
            {
                // Multi-select with five options a to e. "none" is at position 6.
                box13_5a.SetActive(false);
                box13_5b.SetActive(false);
                box13_5c.SetActive(false);
                box13_5d.SetActive(false);
                box13_5e.SetActive(false);
                box13_5none.SetActive(false);
                arrow13_5a.color = but_normal;
                arrow13_5b.color = but_normal;
                arrow13_5c.color = but_normal;
                arrow13_5d.color = but_normal;
                arrow13_5e.color = but_normal;
                // whichclicked 6, one past option e, selects the "none" arrow.
                if (whichclicked == 6)
                    arrow13_5none.color = but_selected;
                else
                    arrow13_5none.color = but_normal;
                // Slots 124 to 129 map to none, then a through e.
                if (ReturnTestStoredResults(124) == 1)
                    box13_5none.SetActive(true);

                if (ReturnTestStoredResults(125) == 1)
                    box13_5a.SetActive(true);

                if (ReturnTestStoredResults(126) == 1)
                    box13_5b.SetActive(true);

                if (ReturnTestStoredResults(127) == 1)
                    box13_5c.SetActive(true);

                if (ReturnTestStoredResults(128) == 1)
                    box13_5d.SetActive(true);

                if (ReturnTestStoredResults(129) == 1)
                    box13_5e.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 6)
            {
                // Largest layout in the method: seven options a to g plus "none" at position 8.
                box13_6a.SetActive(false);
                box13_6b.SetActive(false);
                box13_6c.SetActive(false);
                box13_6d.SetActive(false);
                box13_6e.SetActive(false);
                box13_6f.SetActive(false);
                box13_6g.SetActive(false);
                box13_6none.SetActive(false);
                arrow13_6a.color = but_normal;
                arrow13_6b.color = but_normal;
                arrow13_6c.color = but_normal;
                arrow13_6d.color = but_normal;
                arrow13_6e.color = but_normal;
                arrow13_6f.color = but_normal;
                arrow13_6g.color = but_normal;
                // whichclicked 8 selects the "none" arrow. Any click on a to g returns it to
                // normal.
                if (whichclicked == 8)
                    arrow13_6none.color = but_selected;
                else
                    arrow13_6none.color = but_normal;
                // Slots 130 to 137 map to none, then a through g. For example, if only slot 137
                // reads 1, only box13_6g is shown.
                if (ReturnTestStoredResults(130) == 1)
                    box13_6none.SetActive(true);

                if (ReturnTestStoredResults(131) == 1)
                    box13_6a.SetActive(true);

                if (ReturnTestStoredResults(132) == 1)
                    box13_6b.SetActive(true);

                if (ReturnTestStoredResults(133) == 1)
                    box13_6c.SetActive(true);

                if (ReturnTestStoredResults(134) == 1)
                    box13_6d.SetActive(true);

                if (ReturnTestStoredResults(135) == 1)
                    box13_6e.SetActive(true);

                if (ReturnTestStoredResults(136) == 1)
                    box13_6f.SetActive(true);

                if (ReturnTestStoredResults(137) == 1)
                    box13_6g.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 14)
        {
            // Test 14 has three single-choice questions with six, four and five options. No stored
            // results are read.
            if (test_having == 1)
            {
                box14_1a.SetActive(false);
                box14_1b.SetActive(false);
                box14_1c.SetActive(false);
                box14_1d.SetActive(false);
                box14_1e.SetActive(false);
                box14_1f.SetActive(false);
                arrow14_1a.color = but_normal;
                arrow14_1b.color = but_normal;
                arrow14_1c.color = but_normal;
                arrow14_1d.color = but_normal;
                arrow14_1e.color = but_normal;
                arrow14_1f.color = but_normal;
                if (whichclicked == 1)
                    box14_1a.SetActive(true);
                else if (whichclicked == 2)
                    box14_1b.SetActive(true);
                else if (whichclicked == 3)
                    box14_1c.SetActive(true);
                else if (whichclicked == 4)
                    box14_1d.SetActive(true);
                else if (whichclicked == 5)
                    box14_1e.SetActive(true);
                else if (whichclicked == 6)
                    box14_1f.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 2)
            {
                // Four-option single-choice question mapping positions 1 to 4 onto a to d.
                box14_2a.SetActive(false);
                box14_2b.SetActive(false);
                box14_2c.SetActive(false);
                box14_2d.SetActive(false);
                arrow14_2a.color = but_normal;
                arrow14_2b.color = but_normal;
                arrow14_2c.color = but_normal;
                arrow14_2d.color = but_normal;
                if (whichclicked == 1)
                    box14_2a.SetActive(true);
                else if (whichclicked == 2)
                    box14_2b.SetActive(true);
                else if (whichclicked == 3)
                    box14_2c.SetActive(true);
                else if (whichclicked == 4)
                    box14_2d.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3)
            {
                // Five-option single-choice question. whichclicked 5 shows box14_3e.
                box14_3a.SetActive(false);
                box14_3b.SetActive(false);
                box14_3c.SetActive(false);
                box14_3d.SetActive(false);
                box14_3e.SetActive(false);
                arrow14_3a.color = but_normal;
                arrow14_3b.color = but_normal;
                arrow14_3c.color = but_normal;
                arrow14_3d.color = but_normal;
                arrow14_3e.color = but_normal;
                if (whichclicked == 1)
                    box14_3a.SetActive(true);
                else if (whichclicked == 2)
                    box14_3b.SetActive(true);
                else if (whichclicked == 3)
                    box14_3c.SetActive(true);
                else if (whichclicked == 4)
                    box14_3d.SetActive(true);
                else if (whichclicked == 5)
                    box14_3e.SetActive(true);
                testanswered = 1;
            }
        }
        else if (globals.test_selected == 15)
        {
            // In test 15, each pair of consecutive test_having values shares one set of boxes and
            // arrows. Questions 1 and 2 both use the box15_1 objects.
            if (test_having == 1 || test_having == 2)
            {
                box15_1a.SetActive(false);
                box15_1b.SetActive(false);
                box15_1c.SetActive(false);
                arrow15_1a.color = but_normal;
                arrow15_1b.color = but_normal;
                arrow15_1c.color = but_normal;
                if (whichclicked == 1)
                    box15_1a.SetActive(true);
                else if (whichclicked == 2)
                    box15_1b.SetActive(true);
                else if (whichclicked == 3)
                    box15_1c.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 3 || test_having == 4)
            {
                // Questions 3 and 4 share the six-option box15_2 objects. The click mapping is
                // identical for both.
                box15_2a.SetActive(false);
                box15_2b.SetActive(false);
                box15_2c.SetActive(false);
                box15_2d.SetActive(false);
                box15_2e.SetActive(false);
                box15_2f.SetActive(false);
                arrow15_2a.color = but_normal;
                arrow15_2b.color = but_normal;
                arrow15_2c.color = but_normal;
                arrow15_2d.color = but_normal;
                arrow15_2e.color = but_normal;
                arrow15_2f.color = but_normal;
                if (whichclicked == 1)
                    box15_2a.SetActive(true);
                else if (whichclicked == 2)
                    box15_2b.SetActive(true);
                else if (whichclicked == 3)
                    box15_2c.SetActive(true);
                else if (whichclicked == 4)
                    box15_2d.SetActive(true);
                else if (whichclicked == 5)
                    box15_2e.SetActive(true);
                else if (whichclicked == 6)
                    box15_2f.SetActive(true);
                testanswered = 1;
            }
            else if (test_having == 5 || test_having == 6)
            {
                // Questions 5 and 6 share one multi-select layout, with options a to c and "none"
                // at position 4.
                box15_3a.SetActive(false);
                box15_3b.SetActive(false);
                box15_3c.SetActive(false);
                box15_3none.SetActive(false);
                arrow15_3a.color = but_normal;
                arrow15_3b.color = but_normal;
                arrow15_3c.color = but_normal;
                // whichclicked 4 selects the shared "none" arrow for both question 5 and question
                // 6.
                if (whichclicked == 4)
                    arrow15_3none.color = but_selected;
                else
                    arrow15_3none.color = but_normal;
                // The boxes are shared, but each question reads its own stored slots. This keeps
                // the answers to questions 5 and 6 apart even though they are drawn on the same
                // objects.
                if (test_having == 5)
                {

                    // Slots 145 to 148 map to none, a, b and c for question 5.
                    if (ReturnTestStoredResults(145) == 1)
                        box15_3none.SetActive(true);

                    if (ReturnTestStoredResults(146) == 1)
                        box15_3a.SetActive(true);

                    if (ReturnTestStoredResults(147) == 1)
                        box15_3b.SetActive(true);

                    if (ReturnTestStoredResults(148) == 1)
                        box15_3c.SetActive(true);
                }
                else if (test_having == 6)
                {

                    // Slots 149 to 152 map to none, a, b and c for question 6, on the same boxes
                    // question 5 used.
                    if (ReturnTestStoredResults(149) == 1)
                        box15_3none.SetActive(true);

                    if (ReturnTestStoredResults(150) == 1)
                        box15_3a.SetActive(true);

                    if (ReturnTestStoredResults(151) == 1)
                        box15_3b.SetActive(true);

                    if (ReturnTestStoredResults(152) == 1)
                        box15_3c.SetActive(true);
                }
                // Set for both questions 5 and 6, after whichever inner block ran.
                testanswered = 1;
            }
            else if (test_having == 7 || test_having == 8)
            {
                // Questions 7 and 8 share a four-option single-choice layout, with positions 1 to
                // 4 mapping to a to d.
                box15_4a.SetActive(false);
                box15_4b.SetActive(false);
                box15_4c.SetActive(false);
                box15_4d.SetActive(false);
                arrow15_4a.color = but_normal;
                arrow15_4b.color = but_normal;
                arrow15_4c.color = but_normal;
                arrow15_4d.color = but_normal;
                if (whichclicked == 1)
                    box15_4a.SetActive(true);
                else if (whichclicked == 2)
                    box15_4b.SetActive(true);
                else if (whichclicked == 3)
                    box15_4c.SetActive(true);
                else if (whichclicked == 4)
                    box15_4d.SetActive(true);
                testanswered = 1;
            }
        }
        // testanswered is never cleared in this method. Once a question has set it, Next stays
        // enabled on later calls unless other code resets it.
        if (testanswered > 0)
        {
            // nextOn and the button colour are changed together, so the button's look matches
            // whether Next is active.
            nextOn = true;
            next_btn_img.color = but_normal;
        }
        else
        {
            // Reached only when testanswered is 0 or less, which happens when no branch above has
            // ever set it.
            nextOn = false;
            next_btn_img.color = but_deactivated;
        }
        // Cleared on every call, whichever branch ran or none at all.
        movingnow = false;
    }
}
