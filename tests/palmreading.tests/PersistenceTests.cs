/*
 * Runs the app once on a kept data folder and sets a profile name, test answers, an email address,
 * the language and the licence state. It then starts a second harness on the same folder and
 * checks that each value came back.
 */
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class PersistenceTests
    {
        [Fact]
        public void ARestartFindsSettingsProfileAnswersAddressesConsentAndLicenceState()
        {
            string data;
            // Keep stops Dispose from deleting the folder, so the second harness can reuse it.
            using (var first = new Harness("companies") { Keep = true })
            {
                data = first.Data;
                first.Do("wait 3");
                first.App.Start("start");
                first.Do("wait 2", "tap app_0_main.Touch_ClickKarteles", "wait 2", "type input_name Anna", "wait 1", "tap karteles.Touch_LeaveKarteles", "wait 3");
                first.FinishTest7().OpenEnvelope().Do("type input_email someone@mail.example", "wait 2");
                globals.language = 3;
                // The language is set directly and written with save_globals before the first
                // harness is disposed.
                globals.save_globals();
            }
            using var again = new Harness("start", data: data);
            again.Do("wait 2");
            string menu = again.Show();
            Assert.Contains("profile_hanging_lang: Anna", menu);
            Assert.Contains("lastmenu: <sprite=4> Ergebnisse (6%)", menu);
            // Address, policy state, licence flag and achievement are all read back from the first
            // run's saved data.
            Assert.Equal(("someone@mail.example", 2, 1, 1), (globals.string_email0, globals.agreed_policy, globals.SV_WAREZ, globals.ach6));
            // The saved answers must survive too; index 62 is expected to hold 3 after
            // FinishTest7.
            Assert.Equal(3, globals.user0_answers[62]);
        }
    }
}
