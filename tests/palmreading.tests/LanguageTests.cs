/*
 * Checks that text codes on a languageSet component are looked up in the language table components
 * and that the shown text follows a change of globals.language. TextScene builds a two-object
 * scene through SceneManager.Builder and loads it. Each test then sets the language, steps the
 * world once so the text is refreshed, and compares the text with what a table object returns when
 * called directly.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace PalmReading.Tests
{
    /// <summary>
    /// All classes in the "app" collection share one collection, so xunit runs them one after
    /// another; they all reset and write the same statics of globals.
    /// </summary>
    [Collection("app")]
    public class LanguageTests
    {
        /// <summary>A scene of a "Game" object with the language tables and one text with a languageSet code.</summary>
        static TextMeshProUGUI TextScene(Harness h, string code)
        {
            TextMeshProUGUI shown = null;
            // The builder must be set before World.LoadNow so the "lookup" scene is made of these
            // objects; shown stays null unless the load calls the builder.
            SceneManager.Builder = s =>
            {
                var game = new GameObject("Game");
                game.AddComponent<language_english>();
                game.AddComponent<language_greek>();
                game.AddComponent<language_german>();
                game.AddComponent<language_french>();
                game.AddComponent<language_spanish>();
                game.AddComponent<language_italian>();
                game.AddComponent<language_portuguese>();
                game.AddComponent<language_russian>();
                var text = new GameObject("text");
                shown = text.AddComponent<TextMeshProUGUI>();
                text.AddComponent<languageSet>().code = code;
                return new[] { game, text };
            };
            World.LoadNow("lookup");
            return shown;
        }

        [Fact]
        public void ACodeIsLookedUpInTheCurrentLanguageAndFollowsASwitch()
        {
            using var h = new Harness(null);
            var english = new language_english();
            var german = new language_german();
            // As the expected string shows, each ※-delimited segment is a code: 200|n reads
            // LoadTextMain(n) and 201|n reads LoadTextUniv(n), and text between codes is kept as
            // it stands.
            TextMeshProUGUI text = TextScene(h, "200|5※: ※201|3");
            Assert.Equal(english.LoadTextMain(5) + ": " + english.LoadTextUniv(3), text.text);
            // Language 3 is German, matching index 3 of the table array in the next test; one
            // World.Step is enough for the text to pick up the switch.
            globals.language = 3;
            World.Step();
            Assert.Equal(german.LoadTextMain(5) + ": " + german.LoadTextUniv(3), text.text);
            Assert.NotEqual(english.LoadTextMain(5), german.LoadTextMain(5));
        }

        [Fact]
        public void EveryLanguageResolvesACodeInItsOwnWords()
        {
            using var h = new Harness(null);
            TextMeshProUGUI text = TextScene(h, "200|5※ ※201|3※ ※7|5");
            // Indexed by language number: 0 and 1 both use the English table, then Greek at 2 up
            // to Russian at 8, so the loop's 0 to 8 covers every entry.
            var tables = new MonoBehaviour[] { new language_english(), new language_english(), new language_greek(), new language_german(),
                new language_french(), new language_spanish(), new language_italian(), new language_portuguese(), new language_russian() };
            for (int language = 0; language <= 8; language++)
            {
                globals.language = language;
                World.Step();
                dynamic table = tables[language];
                Assert.Equal((string)table.LoadTextMain(5) + " " + table.LoadTextUniv(3) + " " + table.LoadTextSay(7, 5), text.text);
                // Only languages from 2 on must differ from English for LoadTextSay(7, 5), since 0
                // and 1 are English themselves.
                if (language >= 2) Assert.NotEqual(new language_english().LoadTextSay(7, 5), (string)table.LoadTextSay(7, 5));
            }
        }

        [Fact]
        public void GreekAndRussianAnswerEveryNumberOfTheEnglishTables()
        {
            var english = new language_english();
            foreach (dynamic table in new MonoBehaviour[] { new language_greek(), new language_russian() })
                for (int no = 0; no < 70; no++)
                {
                    // A number that English answers with "null" must be "null" in Greek and
                    // Russian too, and the reverse, for numbers 0 to 69 in each table and tests 1
                    // to 15 in the Say table.
                    Assert.Equal(english.LoadTextNew(no) == "null", (string)table.LoadTextNew(no) == "null");
                    Assert.Equal(english.LoadTextAchiev(no) == "null", (string)table.LoadTextAchiev(no) == "null");
                    Assert.Equal(english.LoadTextMain(no) == "null", (string)table.LoadTextMain(no) == "null");
                    Assert.Equal(english.LoadTextUniv(no) == "null", (string)table.LoadTextUniv(no) == "null");
                    for (int test = 1; test <= 15; test++)
                        Assert.Equal(english.LoadTextSay(test, no) == "null", (string)table.LoadTextSay(test, no) == "null");
                }
        }
    }
}
