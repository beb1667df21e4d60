/*
 * Turns keyboard and gamepad input into direction codes, and myTouchJoystick uses those codes to
 * move a selection across a test's answer options and its exit, previous and next buttons. Update
 * also eases the on-screen cursor sprites toward cursor_position every frame. Axes and keys are
 * read only while no dialogue is open, movingnow is false and testing_right_now is 1.
 * options_per_question must hold, for every test and question, the same option count that
 * SelectButton numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public partial class app_2_testing : MonoBehaviour
{
    private delegate void DelayedMethod();

    /// <summary>
    /// Escape from either input mode comes through here, so exiting always goes through ClickExit.
    /// </summary>
    private void PressEscapeKey()
    {
        ClickExit();
    }

    public void PressEscapeKeyGo()
    {
        // Globals are saved before quitting. movingnow is cleared so Update accepts input again if
        // the program keeps running.
        globals.save_globals();
        Application.Quit();
        movingnow = false;
    }

    public void PressEscapeKeyCancel()
    {
        // Clearing movingnow turns the axis and key handling at the top of Update back on.
        movingnow = false;
    }

    private void Update()
    {
        if (globals.dialogue_open == 0 && !movingnow && testing_right_now==1)
        {
            float timenow = Time.realtimeSinceStartup;
            if (timenow > waituntil)//cannot skip more than a axis_freeze_delay
            {
                // Only one direction is sent per frame, and vertical wins over horizontal. A
                // deflection must pass 0.1 in either sign. Each send pushes waituntil forward by
                // AXIS_FREEZE_DELAY, so a held stick repeats at that rate, and real time keeps
                // this working when the time scale is zero.
                float axisvertical = Input.GetAxis("Vertical");
                float axishorizontal = Input.GetAxis("Horizontal");

                if (axisvertical > 0.1f)
                {
                    myTouchJoystick(1);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (axisvertical < -0.1f)
                {
                    myTouchJoystick(2);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (axishorizontal > 0.1f)
                {
                    myTouchJoystick(4);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
                else if (axishorizontal < -0.1f)
                {
                    myTouchJoystick(3);
                    waituntil = timenow + AXIS_FREEZE_DELAY;
                }
            }
            // Enter and Escape use GetKeyDown, so they fire once per press and are not held back
            // by waituntil.
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
            {
                myTouchJoystick(10);
            }
            else if (Input.GetKeyDown(KeyCode.Escape))
            {
                myTouchJoystick(11);
            }
        }

        if (globals.dialogue_open == 0 && globals.GL_INPUT == 0 && testing_right_now == 1)
        {
            // While an option numbered 1 to 19 is selected, the cursor target is reset from
            // ReturnPointerSpot each frame. Selections 20 to 22 leave cursor_position as it is.
            if (globals.joystickno > 0 && globals.joystickno < 20)
            {
                SetCursorPosition(ReturnPointerSpot());
            }

            // cursonintheback picks the sprite pair: 0 moves mouse1 and mouse2, 1 moves mouseF1
            // and mouseF2, and both take cursor_position as it stands. Values other than 0, 1 or 2
            // move nothing.
            if (cursonintheback == 0)
            {
                Vector3 nextpos = new Vector3(cursor_position.x, cursor_position.y, 0);
                float deltatimenow = Time.unscaledDeltaTime;
                // The factor 1 - exp(cursor_speed * dt) closes the same share of the gap per unit
                // of time whatever the frame rate. It stays between 0 and 1 only if cursor_speed
                // is negative.
                Vector3 nextpos1 = Vector3.Lerp(mouse1.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
                Vector3 nextpos2 = Vector3.Lerp(mouse2.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
                mouse1.transform.position = nextpos1;
                mouse2.transform.position = nextpos2;
            }
            else if (cursonintheback == 1)
            {
                Vector3 nextpos = new Vector3(cursor_position.x, cursor_position.y, 0);
                float deltatimenow = Time.unscaledDeltaTime;
                Vector3 nextpos1 = Vector3.Lerp(mouseF1.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
                Vector3 nextpos2 = Vector3.Lerp(mouseF2.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
                mouseF1.transform.position = nextpos1;
                mouseF2.transform.position = nextpos2;
            }
            else if (cursonintheback == 2)
            {
                // Here cursor_position is taken as screen coordinates and mapped through
                // Camera.main into world space, at a fixed rate of -16. At 60 frames per second,
                // dt is about 0.0167 and exp(-0.267) is about 0.766, so each frame closes about 23
                // percent of the remaining gap.
                Vector3 nextpos = Camera.main.ScreenToWorldPoint(cursor_position);
                float deltatimenow = Time.unscaledDeltaTime;
                Vector3 nextpos1 = Vector3.Lerp(mouseF1.transform.position, nextpos, 1 - Mathf.Exp(-16 * deltatimenow));
                Vector3 nextpos2 = Vector3.Lerp(mouseF2.transform.position, nextpos, 1 - Mathf.Exp(-16 * deltatimenow));
                mouseF1.transform.position = nextpos1;
                mouseF2.transform.position = nextpos2;
            }
        }
        else if (globals.dialogue_open == 20 && globals.GL_INPUT == 0)
        {
            Vector3 nextpos = new Vector3(cursor_position.x, cursor_position.y, 0);
            float deltatimenow = Time.unscaledDeltaTime;
            Vector3 nextpos1 = Vector3.Lerp(mouseF1.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
            Vector3 nextpos2 = Vector3.Lerp(mouseF2.transform.position, nextpos, 1 - Mathf.Exp(cursor_speed * deltatimenow));
            mouseF1.transform.position = nextpos1;
            mouseF2.transform.position = nextpos2;
        }
    }

    /// <summary>
    /// How many answer options each question (test_having) of each test has, as SelectButton
    /// numbers them. Four options sit in two rows of two and six in two rows of three; any other
    /// count is one row.
    /// </summary>
    private static readonly int[][] options_per_question = {
        new[] {4, 6, 5, 5, 5, 3}, new[] {6, 4, 2, 4, 5}, new[] {2, 3, 2, 5}, new[] {5, 3, 7, 5}, new[] {3, 3, 5},
        new[] {2, 2, 2}, new[] {2, 2, 3, 4}, new[] {3, 3, 3, 3, 2, 4, 5, 3}, new[] {3, 4, 4, 4, 2}, new[] {2, 2, 4, 2, 2},
        new[] {2, 2, 2, 2}, new[] {4, 2, 2, 5, 3}, new[] {4, 7, 5, 5, 6, 8}, new[] {6, 4, 5}, new[] {3, 3, 6, 6, 4, 4, 4, 4}
    };

    /// <summary>
    /// Directions: 1 up, 2 down, 3 left, 4 right, 10 press, 11 escape. Options are 1 to count,
    /// the buttons below them are exit 20, previous 21 and next 22. When the input mode is not 0,
    /// a press only switches modes and is consumed; Escape still exits.
    /// </summary>
    void myTouchJoystick(int direction)
    {
        // In this branch direction 10 reaches the return with no effect. Every move calls
        // Activated_Joystick instead of changing the selection.
        if (globals.GL_INPUT != 0)
        {
            if (direction == 11)
            {
                PressEscapeKey();
            }
            else if (direction != 10)
            {
                Activated_Joystick();
            }
            return;
        }
        // With no test on the card (its exit under way), a move does nothing.
        if (globals.test_selected == 0) { return; }

        // The table is indexed by test_selected - 1 and test_having - 1, so both must be at least
        // 1 and inside the table's bounds.
        int count = options_per_question[globals.test_selected - 1][test_having - 1];
        // Example with count 6: cols is 3, so options 1 2 3 sit above 4 5 6. From 5, up selects 2,
        // left selects 4 and right selects 6, while down finds 8 beyond 6 and drops to the button
        // row. With count 5, cols is 5, so up never applies and down always leaves the options.
        int cols = (count == 4 || count == 6) ? count / 2 : count;
        int no = globals.joystickno;

        if (direction == 11)
        {
            PressEscapeKey();
        }
        else if (no >= 1 && no <= count)
        {
            if (direction == 1 && no > cols) { SelectButton(no - cols); }
            else if (direction == 2 && no + cols <= count) { SelectButton(no + cols); }
            else if (direction == 2) { PlaySlide(); SelectButton(nextOn ? 22 : 20); }
            else if (direction == 3 && (no - 1) % cols > 0) { SelectButton(no - 1); }
            else if (direction == 4 && (no - 1) % cols < cols - 1 && no < count) { SelectButton(no + 1); }
            else if (direction == 10) { ClickResult(no); }
        }
        else if (no >= 20 && no <= 22)
        {
            // Up from any of the three buttons goes back to option 1, not to the option above that
            // button.
            if (direction == 1) { PlaySlide(); SelectButton(1); }
            else if (direction == 3 && no > 20) { SelectButton(no - 1); }
            else if (direction == 4 && no < 22) { SelectButton(no + 1); }
            else if (direction == 10 && no == 20) { ClickExit(); }
            else if (direction == 10 && no == 21) { ClickPreviousArrow(); }
            else if (direction == 10 && no == 22) { ClickNextArrow(); }
        }
        else if (direction != 10)
        {
            SelectButton(1);
        }
    }
}
