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
            Assert.Contains("Your name must be at least 3 characters long.", h.Show());
            h.Do("tap popup.Touch_ClickOk", "wait 1", "type input_name Anna", "wait 1", "type input_surname Smith", "wait 1",
                "tap karteles.Touch_ClickGender", "wait 1", "tap karteles.Touch_ClickBirthDate", "wait 1",
                "tap finddate.Touch_Minus3", "wait 1", "tap finddate.Touch_ClickExitDatePicker", "wait 2");
            Assert.Contains("input_birtdate_txt: 01/Jan/1979", h.Show());
            h.Do("tap karteles.Touch_SelectTab2", "wait 1");
            Assert.Contains("input_name: no name", h.Show());
            h.Do("tap karteles.Touch_SelectTab1", "wait 1", "tap karteles.Touch_LeaveKarteles", "wait 3");
            Assert.Contains("profile_hanging_lang: Anna", h.Show());

            UnityEngine.PlayerPrefs.Reload();
            globals.load_globals();
            Assert.Equal(("Anna", "Smith", 1, 1979), (globals.user_name[0], globals.user_surname[0], globals.user_gender[0], globals.user_birthYear[0]));
        }

        [Fact]
        public void OnAndroidTvTheOnScreenKeyboardTypesTheName()
        {
            using var h = new Harness("start");
            globals.is_android_tv = 1;
            globals.GL_INPUT = 0;
            h.Do("wait 2", "tap app_0_main.Touch_ClickKarteles", "wait 2");
            // Up four times reaches the name on the card; the press opens the keyboard on "g".
            h.Do("axis Vertical 1", "wait 0.5", "axis Vertical 1", "wait 0.5", "axis Vertical 1", "wait 0.5", "axis Vertical 1", "wait 0.5", "key Return", "wait 1");
            Assert.Contains("label_text: <color=#505050>Name:</color> no name", h.Show());
            h.Do("key Return", "wait 0.5");
            Assert.Contains("label_text: <color=#505050>Name:</color> no nameg", h.Show());
            // Cancel leaves the field as it was.
            h.Do("key Escape", "wait 2");
            Assert.DoesNotContain("label_text", h.Show());
            Assert.Contains("input_name: no name", h.Show());
            h.Do("key Return", "wait 1");
            for (int i = 0; i < 7; i++) h.Do("key Backspace", "wait 0.2");
            foreach (string key in new[] { "caps1", "m", "caps1", "a", "r", "a", "return1" })
                h.Do("tap keyboard.Touch_Button " + key, "wait 0.3");
            h.Do("wait 2");
            Assert.Equal("Mara", globals.user_name[0]);
            Assert.Contains("input_name: Mara", h.Show());
        }
    }
}
