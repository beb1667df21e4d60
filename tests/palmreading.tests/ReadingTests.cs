/*
 * Calls functions_testing directly on answer arrays, with no scene loaded, and compares the result
 * codes it returns. Answer writes a run of values into an array from a start index where a test's
 * questions begin. SetResultsText returns test|sentence codes for a finished test, or the 200|22
 * code when the test is unfinished.
 */
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class ReadingTests
    {
        /// <summary>
        /// Array.CopyTo starts writing at from; a run that goes past the end of the array throws.
        /// </summary>
        static void Answer(int[] answers, int from, params int[] values) => values.CopyTo(answers, from);

        [Fact]
        public void SingleChoiceAnswersSelectTheirSentences()
        {
            using var h = new Harness(null);
            var f = new functions_testing();
            // Test 14 (hand shape): colour option 2, shape option 1, nail option 5.
            Answer(globals.user0_answers, 138, 2, 1, 5);
            Assert.Equal("<b>※14|3※</b><br>※14|5※<br>※14|10※<br>※14|18※<br>※<br>※", f.SetResultsText(14));
            // Changing the second answer from 1 to 4 swaps one sentence: 14|10 gives way to 14|13.
            globals.user0_answers[139] = 4;
            Assert.Contains("※14|13※", f.SetResultsText(14));
            Assert.DoesNotContain("※14|10※", f.SetResultsText(14));
        }

        [Fact]
        public void EachPickedOptionOfAMultiSelectQuestionAddsItsSentence()
        {
            using var h = new Harness(null);
            var f = new functions_testing();
            // Test 13 (extras): ring option 1; grills: options 2 and 6 (with their lead-in line);
            // girdles, stars, escape and opportunity lines: "none".
            Answer(globals.user0_answers, 106, 1, 2, 0, 1, 0, 0, 0, 1, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal("<b>※13|6※</b><br>※13|7※<br>※13|11※<br>※13|13※<br>※13|17※<br>※<br>※", f.SetResultsText(13));
            // Setting index 107 to 1 drops the sentences 13|11, 13|13 and 13|17 and keeps only
            // 13|7 after the heading.
            globals.user0_answers[107] = 1;
            Assert.Equal("<b>※13|6※</b><br>※13|7※<br>※<br>※", f.SetResultsText(13));
        }

        [Fact]
        public void AnUnfinishedTestIsNotCompletedAndNotCounted()
        {
            using var h = new Harness(null);
            var f = new functions_testing();
            Answer(globals.user0_answers, 83, 1, 2, 3, 1);
            // Four answers of test 10 are set and index 87 is still 0, so the result is the
            // unfinished code and neither finished_Test nor TestsCompleted counts it.
            Assert.Equal("200|22", f.SetResultsText(10));
            Assert.Equal((0, 0), (f.finished_Test(10), f.TestsCompleted()));
            globals.user0_answers[87] = 2;
            // Filling index 87 finishes the test, so both methods now count it.
            Assert.Equal((1, 1), (f.finished_Test(10), f.TestsCompleted()));
            // TestsCompleted counts for the selected user; with user 1 selected, answers in
            // user0_answers no longer count.
            globals.user_selected = 1;
            Assert.Equal(0, f.TestsCompleted());
        }

        [Fact]
        public void AMultiplayerReadingReadsThatPlayersAnswers()
        {
            using var h = new Harness(null);
            var f = new functions_testing();
            globals.players = 2;
            Answer(globals.multiplayer2_answers, 88, 1, 2, 1, 2);
            // SetMultiUser chooses the array read: player 1 has no answers here and gets the
            // unfinished code, and player 2 reads multiplayer2_answers.
            f.SetMultiUser(1);
            Assert.Equal("200|22", f.SetResultsText(11));
            f.SetMultiUser(2);
            Assert.Equal("<b>※11|4※</b><br>※11|5※<br>※11|8※<br>※11|9※<br>※11|12※<br>※<br>※", f.SetResultsText(11));
        }
    }
}
