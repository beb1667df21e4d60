/*
 * Drives the main menu through key and axis commands. Escape opens and closes the quit popup, and
 * Ok on it saves and quits. An axis move hands the menu from the mouse to the keys, and the
 * player-count menu opens the tests scene for the chosen number of players.
 */
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class MenuTests
    {
        [Fact]
        public void EscapeAsksToQuitThenSavesAndQuits()
        {
            using var h = new Harness("start");
            h.Do("wait 2");
            Assert.Contains("Results (0%)", h.Show());
            // Set only in memory; reloading PlayerPrefs after the quit shows that the quit path
            // saved it.
            globals.sound_mute = 1;
            h.Do("key Escape", "wait 1");
            Assert.Contains("Do you want to quit the app?", h.Show());
            h.Do("key Escape", "wait 1");
            Assert.DoesNotContain("Do you want to quit the app?", h.Show());
            Assert.False(h.App.Quit);
            h.Do("key Escape", "wait 1", "tap popup.Touch_ClickOk", "wait 1");
            Assert.True(h.App.Quit);
            UnityEngine.PlayerPrefs.Reload();
            Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("sound_mute"));
        }

        [Fact]
        public void OnAPcTheKeysTakeTheMenuFromTheMouseAndTheQuitPopupGivesItBack()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "axis Vertical -1", "wait 0.5");
            // After one axis move the test expects GL_INPUT 0 and a non-zero joystickno, the menu
            // item selected by the move.
            Assert.Equal(0, globals.GL_INPUT);
            int chosen = globals.joystickno;
            Assert.NotEqual(0, chosen);
            // Yes is preselected; a move to No and back, then cancel.
            h.Do("key Escape", "wait 1", "axis Horizontal -1", "wait 0.5", "axis Horizontal 1", "wait 0.5", "key Escape", "wait 1");
            Assert.DoesNotContain("Do you want to quit the app?", h.Show());
            // Cancelling the popup must give back the item the menu had selected before it opened.
            Assert.Equal(chosen, globals.joystickno);
        }

        [Fact]
        public void AQuitPopupOpenedByMouseAndCancelledByKeysLeavesTheMenuToTheKeys()
        {
            using var h = new Harness("start");
            // The popup is opened by key without any earlier axis move on the menu; Return after
            // two left moves must still leave the keys in control with an item selected.
            h.Do("wait 2", "key Escape", "wait 1", "axis Horizontal -1", "wait 0.5", "axis Horizontal -1", "wait 0.5", "key Return", "wait 1");
            Assert.Equal(0, globals.GL_INPUT);
            Assert.NotEqual(0, globals.joystickno);
        }

        [Fact]
        public void PlayerCountOpensTheTestsForThatManyPlayers()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickSetPlayers", "wait 1", "tap app_0_main.Touch_ClickMultiplayerMenu 3", "wait 3");
            // The button's argument 3 becomes globals.players, and the tests scene shows that
            // count.
            Assert.Equal(3, globals.players);
            Assert.Contains("[scene] tests", h.Show());
            Assert.Contains("Players:<br>3", h.Show());
        }
    }
}
