/*
 * Walks the secondary screens through the harness and reads each result from the text dump of
 * Show. It checks that settings toggles are kept after a reload, and the trophy and results
 * percentages after one finished test. It also covers the hand reading with its per-test buttons
 * and email export to the outbox, a two-player reading, the info box, and the back and quit
 * popups.
 */
using Xunit;

namespace PalmReading.Tests
{
    [Collection("app")]
    public class ScreensTests
    {
        [Fact]
        public void SettingsSwitchMusicSoundLanguageAndConsentAndKeepThem()
        {
            using var h = new Harness("start");
            // The audio source is taken before the settings open so its playing state can be
            // checked before and after the music toggle.
            var music = UnityEngine.GameObject.Find("Game").GetComponent<music>().ThisMusic;
            h.Do("wait 2", "tap app_0_main.Touch_ClickMenu", "wait 2");
            Assert.True(music.isPlaying);
            h.Do("tap settings.Touch_ClickMusic", "wait 1", "tap settings.Touch_ClickSound", "wait 1");
            Assert.Contains("img_music: [musicoff]", h.Show());
            Assert.False(music.isPlaying);
            // Language button 12 sets globals.language to 3, checked below, and the menu label
            // changes to German at once.
            h.Do("tap settings.Touch_OpenLanguages", "wait 1", "tap settings.Touch_ClickButtonLanguage 12", "wait 1");
            Assert.Contains("lastmenu: <sprite=4> Ergebnisse (0%)", h.Show());
            // Agree and then Leave on the consent screen stores demo_gdpr_consent 1.
            h.Do("tap settings.Touch_Gdbr", "wait 1", "tap gdpr_consent.Touch_Click_Agree", "wait 1", "tap gdpr_consent.Touch_Click_Leave", "wait 1");
            h.Do("tap settings.Touch_CloseSettings", "wait 2");
            UnityEngine.PlayerPrefs.Reload();
            globals.load_globals();
            // All four values come back from PlayerPrefs through load_globals, so closing the
            // settings must have saved them.
            Assert.Equal((1, 1, 3, 1), (globals.music_mute, globals.sound_mute, globals.language, globals.demo_gdpr_consent));
        }

        [Fact]
        public void TrophiesShowWhatIsEarned()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickTrophies", "wait 2");
            // No trophy yet gives 0%; after test 7 both the trophy title and the menu read 6%.
            Assert.Contains("title: TROPHY UNLOCKED (0%)", h.Show());
            h.Do("tap trophies.Touch_ClickHideTrophies", "wait 2");
            h.FinishTest7().Do("tap outcome.Touch_ClickExit", "wait 4", "tap app_0_main.Touch_ClickTrophies", "wait 2");
            Assert.Contains("title: TROPHY UNLOCKED (6%)", h.Show());
            Assert.Contains("lastmenu: <sprite=4> Results (6%)", h.Show());
        }

        [Fact]
        public void TheHandReadingShowsEachDoneTest()
        {
            using var h = new Harness("start");
            h.FinishTest7().Do("tap outcome.Touch_ClickExit", "wait 4", "tap app_0_main.Touch_ClickResults", "wait 3");
            string hand = h.Show();
            // One finished test of fifteen: button 7 shows on and button 8 shows off.
            Assert.Contains("Tests completed: 1/15.", hand);
            Assert.Contains("im_no7: [button_on]", hand);
            Assert.Contains("im_no8: [button_off]", hand);
            // Button 7 opens the finished reading, and button 8 gives the not-completed text of a
            // test with no answers.
            h.Do("tap hand_outcome.Touch_ClickButtonNo 7", "wait 2");
            Assert.Contains("<b>DECISIONS</b>", h.Show());
            h.Do("tap hand_outcome.Touch_ClickButtonNo 8", "wait 2");
            Assert.Contains("lng_big_text: This test is not completed yet.", h.Show());
            h.Do("tap hand_outcome.Touch_ClickExportEmail", "wait 3", "tap input_emails.Touch_AcceptPrivacyPolicy", "wait 2",
                "type input_email someone@mail.example", "wait 2", "tap input_emails.Touch_ClickEmail 1", "wait 4");
            // One export writes exactly one file into the outbox folder under the data folder.
            Assert.Single(h.Outbox());
        }

        [Fact]
        public void EachPlayerGetsTheirOwnReading()
        {
            using var h = new Harness("start");
            // demo_subscribed 1 is set before the start, as a paid copy would have it.
            globals.demo_subscribed = 1;
            h.Do("wait 2", "tap app_0_main.Touch_ClickSetPlayers", "wait 1", "tap app_0_main.Touch_ClickMultiplayerMenu 2", "wait 3",
                "tap app_1_tests.Touch_ClickRight", "wait 5", "tap app_1_tests.Touch_ClickTextButton 1", "wait 4");
            // Each player first gets a handover page with a name entry, and then answers the test.
            Assert.Contains("Please give the phone to: Player 1", h.Show());
            h.Do("type input_multiname Ann", "wait 1", "tap multiplayer.Touch_ClickGender", "wait 1", "tap multiplayer.Touch_ClickExit", "wait 3");
            h.Answer(1, 1, 1, 1);
            Assert.Contains("Please give the phone to: Player 2", h.Show());
            h.Do("type input_multiname Bob", "wait 1", "tap multiplayer.Touch_ClickExit", "wait 3");
            h.Answer(2, 2, 2, 2).Do("wait 2");
            string shown = h.Show();
            Assert.Contains("txt_nametag: Ann", shown);
            Assert.Contains("txt_nametag: Bob", shown);
            Assert.Contains("You make decisions based on your intuition.", shown);
            // Player 1's entries land in the multiplayer0 fields and player 2's in the
            // multiplayer1 fields.
            Assert.Equal(("Ann", "Bob", 1), (globals.multiplayer0_name, globals.multiplayer1_name, globals.multiplayer1_gender));
            // The first tap brings the side panel in, the second exports.
            h.Do("tap multiplayer_controller.Touch_ClickExportEmail", "wait 1", "tap multiplayer_controller.Touch_ClickExportEmail", "wait 3", "tap input_emails.Touch_AcceptPrivacyPolicy", "wait 2",
                "type input_email team@mail.example", "wait 2", "tap input_emails.Touch_ClickEmail 1", "wait 4");
            // The single outbox file must contain the second player's name, so the export covers
            // both players.
            Assert.Contains("Bob", System.IO.File.ReadAllText(Assert.Single(h.Outbox())));
        }

        [Fact]
        public void TheInfoBoxShowsATestsDescriptionAndCloses()
        {
            using var h = new Harness("start");
            h.Do("wait 2", "tap app_0_main.Touch_ClickPalmFingers", "wait 4", "tap app_1_tests.Touch_ClickInfoButton 12", "wait 2");
            Assert.Contains("THE THUMB:", h.Show());
            // 50 is the dialogue_open value while the info box is up; closing it resets it to 0.
            Assert.Equal(50, globals.dialogue_open);
            h.Do("tap info_box.Touch_ClickExit", "wait 2");
            Assert.DoesNotContain("THE THUMB:", h.Show());
            Assert.Equal(0, globals.dialogue_open);
        }

        [Fact]
        public void PopupsGoBackOnNoAndOnYesDoWhatTheyAsk()
        {
            using var h = new Harness("start");
            h.OpenFingerTest(1);
            // Back on the exit popup keeps the test open at its first question.
            h.Do("tap app_2_testing.Touch_ClickExit", "wait 1", "tap popup.Touch_ClickBack", "wait 1");
            Assert.Contains("General: 1 of 4", h.Show());
            h.Do("mouse answer1 down", "wait 1");
            // A mouse press on answer image 1 records the answer at once, before any tap on next.
            Assert.Equal(1, globals.user0_answers[57]);
            // Ok on the exit popup leaves the test for the start scene.
            h.Do("tap app_2_testing.Touch_ClickExit", "wait 1", "tap popup.Touch_ClickOk", "wait 4");
            Assert.Contains("[scene] start", h.Show());
            // Escape on the test chooser leaves it for the menu.
            h.Do("tap app_0_main.Touch_ClickPalmFingers", "wait 5", "key Escape", "wait 4");
            Assert.Contains("[scene] start", h.Show());
            // On the start scene Escape brings up the quit popup, whose Ok sets App.Quit.
            h.Do("key Escape", "wait 1", "tap popup.Touch_ClickOk", "wait 1");
            Assert.True(h.App.Quit);
        }
    }
}
