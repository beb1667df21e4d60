/*
 * Exercises the profile card. It checks the minimum name length, surname, gender and birth date
 * entry, the switch between tabs, and the save when the card is left. It also covers pad entry on
 * a TV setting and a phone setting. PressNameWithPad starts a harness for the given device, opens
 * the card, sends the given number of upward axis moves and presses Return on the name field.
 */
using System.Linq;
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class ProfileTests
    {
        [Fact]
        public void AProfileCardKeepsNameSurnameGenderAndBirthDate()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickKarteles", "wait 2", "type input_name Al", "wait 1");
            // A two-letter name brings up the length popup, which must be dismissed before the
            // name is typed again.
            Assert.Contains("Your name must be at least 3 characters long.", h.Show());
            h.Do("tap popup.Touch_ClickOk", "wait 1", "type input_name Anna", "wait 1", "type input_surname Smith", "wait 1",
                "tap karteles.Touch_ClickGender", "wait 1", "tap karteles.Touch_ClickBirthDate", "wait 1",
                "tap finddate.Touch_Minus3", "wait 1", "tap finddate.Touch_ClickExitDatePicker", "wait 2");
            // The date picked with Touch_Minus3 must appear in the field and, after a reload, in
            // the saved birth year.
            Assert.Contains("input_birtdate_txt: 01/Jan/1979", h.Show());
            h.Do("tap karteles.Touch_SelectTab2", "wait 1");
            // The second tab shows no name, so what was typed on the first tab is not shared with
            // it.
            Assert.Contains("input_name: no name", h.Show());
            h.Do("tap karteles.Touch_SelectTab1", "wait 1", "tap karteles.Touch_LeaveKarteles", "wait 3");
            Assert.Contains("profile_hanging_lang: Anna", h.Show());

            UnityEngine.PlayerPrefs.Reload();
            globals.load_globals();
            // Reloading PlayerPrefs and globals shows the values were written, not only kept in
            // memory; gender 1 follows one tap on the gender button.
            Assert.Equal(("Anna", "Smith", 1, 1979), (globals.user_name[0], globals.user_surname[0], globals.user_gender[0], globals.user_birthYear[0]));
        }

        [Fact]
        public void AClickFromTheNameStraightIntoTheSurnameKeepsBoth()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickKarteles", "wait 2", "type input_name Anna");
            // The surname field gets focus directly, with no end of editing on the name field in
            // between, and the name typed before must still be kept.
            UnityEngine.GameObject.Find("input_surname").GetComponent<TMPro.TMP_InputField>().ActivateInputField();
            h.Do("wait 1", "type input_surname Smith", "wait 1", "tap karteles.Touch_LeaveKarteles", "wait 3");
            Assert.Contains("profile_hanging_lang: Anna", h.Show());
            Assert.Equal("Smith", globals.user_surname[0]);
        }

        /// <summary>
        /// Each axis move is followed by a short wait; for times 3 this gives six commands: axis,
        /// wait, axis, wait, axis, wait.
        /// </summary>
        static string[] Pad(string axis, int times) =>
            Enumerable.Repeat(new[] { "axis " + axis, "wait 0.3" }, times).SelectMany(x => x).ToArray();

        /// <summary>The profile card open and the pad's press on its name field.</summary>
        static Harness PressNameWithPad(string device, int moves) =>
            new Harness("start", device: device).Do("wait 2", "tap app_0_main.Touch_ClickKarteles", "wait 2").Do(Pad("Vertical 1", moves)).Do("key Return", "wait 1");

        [Fact]
        public void OnAndroidTvThePadTypesTheNameOnTheOnScreenKeyboard()
        {
            // The press on the name opens the keyboard on "g"; Return types it, Escape cancels.
            using var h = PressNameWithPad("tv", 4).Do("key Return", "wait 0.5");
            // The first Return types the key under the cursor, which is added after the field's
            // current text.
            Assert.Contains("label_text: <color=#505050>Name:</color> no nameg", h.Show());
            h.Do("key Escape", "wait 2");
            // Escape closes the keyboard without committing, so the field keeps its old text.
            Assert.DoesNotContain("label_text", h.Show());
            Assert.Contains("input_name: no name", h.Show());
            h.Do("key Return", "wait 1");
            // Seven backspaces clear the seven characters of "no name".
            for (int i = 0; i < 7; i++) h.Do("key Backspace", "wait 0.2");
            // d, a, d and the return key, left of "g" and right of "l".
            foreach (var (axis, times) in new[] { ("Horizontal -1", 2), ("Horizontal -1", 2), ("Horizontal 1", 2), ("Horizontal 1", 7) })
                h.Do(Pad(axis, times)).Do("key Return", "wait 0.3");
            h.Do("wait 2");
            Assert.Contains("input_name: dad", h.Show());
            // The first Escape closes the keyboard and the second leaves the card, which saves the
            // name.
            h.Do("key Escape", "wait 1", "key Escape", "wait 3");
            Assert.Contains("profile_hanging_lang: dad", h.Show());
            UnityEngine.PlayerPrefs.Reload();
            globals.load_globals();
            Assert.Equal("dad", globals.user_name[0]);
        }

        [Fact]
        public void APadEditOfTheNameIsCheckedAsATypedOne()
        {
            // A touch device: the first move hands the card to the pad, four more reach the name.
            using var h = PressNameWithPad("phone", 5).Do("type input_name Ma", "wait 1");
            // A pad edit goes through the same length check as typed input.
            Assert.Contains("Your name must be at least 3 characters long.", h.Show());
        }
    }
}
