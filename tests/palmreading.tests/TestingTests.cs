/*
 * xUnit tests that drive the palm-reading app through a scripted harness and check what it
 * records. Each test starts at the "start" scene and feeds taps, key presses, stick moves and
 * waits as command strings through Do, OpenFingerTest and Answer. It then asserts on the text that
 * Show renders and on the static globals. Steps inside a test must stay in order, and the waits
 * give popups and scene changes time to finish before the next command.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace PalmReading.Tests
{
    /// <summary>
    /// Sharing the "app" collection keeps xUnit from running these tests in parallel with others in
    /// that collection, which matters because globals and UnityEngine.World are static state.
    /// </summary>
    [Collection("app")]
    public class TestingTests
    {
        /// <summary>
        /// Expected reading text for the answers 1, 2, 2, 3; only the first test uses it.
        /// </summary>
        const string Reading7 = "You like to have lots of data before making a decision.";

        [Fact]
        public void AnsweringATestShowsItsReadingAndEarnsItsTrophy()
        {
            using var h = new Harness("start");
            h.OpenFingerTest(1);
            Assert.Contains("General: 1 of 4", h.Show());
            h.Answer(1, 2, 2, 3);
            string shown = h.Show();
            Assert.Contains("<b>DECISIONS</b><br>" + Reading7, shown);
            Assert.Contains("You are sensitive and emotional.", shown);
            // The window of six slots from index 57 is compared exactly, so any change to where
            // these answers are stored fails here.
            Assert.Equal(new[] { 1, 2, 2, 1, 0, 3 }, globals.user0_answers.Skip(57).Take(6));
            Assert.Equal(1, globals.ach6);
            // Sixteen pipe-separated flags with only the seventh (index 6) set, which agrees with
            // ach6 being 1 above.
            Assert.Equal("0|0|0|0|0|0|1|0|0|0|0|0|0|0|0|0", globals.SV_ACHIEVEMENTS);
        }

        [Fact]
        public void AnUnansweredQuestionKeepsNextClosedAndExitAsksFirst()
        {
            using var h = new Harness("start");
            h.OpenFingerTest(1);
            // Next is tapped before any answer is given, so the popup text is asserted instead of
            // a move to question 2.
            h.Do("tap app_2_testing.Touch_ClickNextArrow", "wait 1");
            Assert.Contains("thetext: Please give an answer...", h.Show());
            h.Do("tap popup.Touch_ClickOk", "wait 1");
            Assert.Contains("General: 1 of 4", h.Show());
            h.Do("tap app_2_testing.Touch_ClickExit", "wait 1");
            Assert.Contains("thetext: Save and Exit?", h.Show());
            // The longer wait lets the scene change finish before the scene name is checked.
            h.Do("tap popup.Touch_ClickOk", "wait 3");
            Assert.Contains("[scene] start", h.Show());
        }

        [Fact]
        public void KeysAloneAnswerAQuestionAndMoveOn()
        {
            // A touch device with a gamepad: the first stick move hands the test over to it.
            using var h = new Harness("start", device: "phone");
            h.OpenFingerTest(1);
            h.Do("axis Horizontal 1", "wait 0.5");
            Assert.Equal(0, globals.GL_INPUT);
            Assert.Equal(1, globals.joystickno);
            // After the second move and Return, the answer stored in slot 57 is 2.
            h.Do("axis Horizontal 1", "wait 0.5", "key Return", "wait 1");
            Assert.Equal(2, globals.user0_answers[57]);
            h.Do("axis Vertical -1", "wait 0.5", "key Return", "wait 1");
            Assert.Contains("General: 2 of 4", h.Show());
            // A move during the wipe after the exit does nothing.
            h.Do("key Escape", "wait 1", "key Return", "wait 1", "axis Horizontal 1", "wait 3");
            Assert.Contains("[scene] start", h.Show());
            // Checked after the whole sequence, so nothing logged an error at any step, including
            // the move during the wipe.
            Assert.Empty(UnityEngine.World.Errors);
        }

        [Fact]
        public void OnAPcThePadTakesTheChooserFromTheMouseAndMovesAShownCursor()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickPalmFingers", "wait 3", "axis Vertical 1", "wait 0.5");
            Assert.Equal(0, globals.GL_INPUT);
            var chooser = UnityEngine.GameObject.Find("Game").GetComponent<app_1_tests>();
            // The pad shows mouse1 and hides mouseF1.
            Assert.True(chooser.mouse1.activeSelf);
            Assert.False(chooser.mouseF1.activeSelf);
        }

        [Fact]
        public void AnInfoBoxOpenedByTouchAndClosedByKeysLeavesTheChooserToTheKeys()
        {
            using var h = new Harness("start");
            // Info box 12 is opened by a tap but closed with a stick move and Return.
            h.Do("wait 2", "tap app_0_main.Touch_ClickPalmFingers", "wait 3", "tap app_1_tests.Touch_ClickInfoButton 12", "wait 2", "axis Horizontal 1", "wait 0.5", "key Return", "wait 2");
            Assert.Equal(0, globals.GL_INPUT);
            Assert.NotEqual(0, globals.joystickno);
        }

        [Fact]
        public void TheChooserMarksADoneTestAndAsksBeforeRedoingIt()
        {
            using var h = new Harness("start");
            h.OpenFingerTest(1).Answer(1, 2, 2, 3);
            h.Do("tap outcome.Touch_ClickMoreTests", "wait 4");
            string chooser = h.Show();
            // The button_ok image on the first button is the mark for a finished test.
            Assert.Contains("img_buttonB1: [button_ok]", chooser);
            h.Do("tap app_1_tests.Touch_ClickTextButton 1", "wait 2");
            Assert.Contains("You have already finished those questions!", h.Show());
            h.Do("tap popup.Touch_ClickOk", "wait 6");
            Assert.Contains("General: 1 of 4", h.Show());
            // Finishing it again earns nothing more.
            h.Answer(2, 1, 1, 1);
            Assert.Contains("You make decisions based on your intuition.", h.Show());
            // This is the same string the first test sees after one completion, so the second
            // completion changed no flag.
            Assert.Equal("0|0|0|0|0|0|1|0|0|0|0|0|0|0|0|0", globals.SV_ACHIEVEMENTS);
        }

        [Fact]
        public void AnotherTestOnTheSameCardShowsOnlyItsOwnMarker()
        {
            using var h = new Harness("start");
            globals.demo_subscribed = 1;
            h.Do("wait 2", "tap app_0_main.Touch_ClickPalmExtras", "wait 4", "tap app_1_tests.Touch_ClickTextButton 1", "wait 6");
            h.Answer(1, 1, 1, 1, 1, 1).Do("tap outcome.Touch_ClickMoreTests", "wait 4", "tap app_1_tests.Touch_ClickTextButton 2", "wait 6");
            h.Answer(1, 1, 1);
            var card = UnityEngine.GameObject.Find("Coutcome").GetComponent<outcome>();
            // Both markers are compared as one tuple; after the second extras test only extra2 is
            // active.
            Assert.Equal((false, true), (card.extra1.activeSelf, card.extra2.activeSelf));
        }

        [Fact]
        public void TheThumbReadingIsExportedUnderItsOwnTitle()
        {
            using var h = new Harness("start");
            // The second finger test takes eight answers.
            h.OpenFingerTest(2).Answer(1, 1, 1, 1, 1, 1, 1, 1);
            h.Do("tap outcome.Touch_ClickExportEmail", "wait 3", "tap input_emails.Touch_AcceptPrivacyPolicy", "wait 2",
                "type input_email someone@mail.example", "wait 2", "tap input_emails.Touch_ClickEmail 1", "wait 4");
            // Single throws unless the outbox holds exactly one file, so this also checks that
            // only one mail was written.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(h.Data, "outbox")).Single());
            Assert.Contains("To: someone@mail.example", mail);
            // The subject carries the test's own title, "Thumb.", rather than a general one.
            Assert.Contains("Subject: Palm Reading no name: Thumb.", mail);
            Assert.Contains("GETTING THINGS DONE", mail);
        }
    }
}
