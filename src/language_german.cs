/*
 * Supplies the German interface text: every public method maps an integer index onto a fixed
 * German string through a switch statement and returns it. LoadTextNew, LoadTextAchiev,
 * LoadTextMain and LoadTextUniv each take one index. LoadTextSay takes a section number first and
 * then an index inside that section, so the same index gives different text in different sections.
 * No method reads or writes fields, so the calls can happen in any order and the same arguments
 * give the same text each time. An index with no matching case returns the four-letter string
 * "null" rather than a null reference. Start and Update have empty bodies and do nothing.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, so an instance comes from attaching the component to a GameObject.
/// The class declares no fields, so any two instances return identical text for identical
/// arguments.
/// </summary>
public class language_german : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Covers indexes 0 to 40 with no gaps. Any other value, including negatives and 41 or more,
    /// reaches the default branch and yields "null". The texts cover several needs: more tests,
    /// exporting results, email entry and its validation messages, connection and server errors,
    /// minimum-length rules, prompts to hand over a device, trial and purchase labels, advertising
    /// notices and subscription-cancellation steps. For example, LoadTextNew(8) returns the
    /// sentence saying the name must be at least 3 characters long.
    /// </summary>
    public string LoadTextNew(int no)
    {
        // The default branch also assigns "null", so every path through the switch overwrites this
        // initial value before the return. The value a caller receives for a missing index comes
        // from the default branch.
        string Lang = "null"; // not found

        // Each case assigns Lang and breaks, so no case falls through into the next. Reordering
        // the lines has no effect on which text an index returns.
        switch (no)
        {
            // Indexes 0 and 1 are short button-style labels: further tests and exporting the
            // result.
            case 0: Lang = "Weitere Tests"; break;
            case 1: Lang = "Ergebnis exportieren"; break;
            // Index 2 is a field label. Index 3 is the message for an empty email field, and index
            // 4 is the message for an entry that is not a valid address. The check that chooses
            // between them is not made in this method.
            case 2: Lang = "Email eingeben"; break;
            case 3: Lang = "Bitte gib deine Email ein."; break;
            case 4: Lang = "Bitte gib eine gültige Email ein."; break;
            // Index 5 reports a missing internet connection, while index 6 reports a server-side
            // problem and asks the user to try again later. The two keep network failure and
            // server failure as separate messages.
            case 5: Lang = "Es sieht so aus, als wenn Sie nicht mit dem Internet verbunden sind."; break;
            case 6: Lang = "Unser Server erfährt gerade ein Problem. Bitte versuchen Sie es später noch einmal..."; break;
            // Index 7 asks for a name. Indexes 8, 14 and 17 state a minimum of 3 characters for
            // the name, the surname and free text. That limit is written into the strings
            // themselves, so the text must be edited if the enforced minimum ever differs.
            case 7: Lang = "Bitte geben Sie einen Namen ein."; break;
            case 8: Lang = "Ihr Name muss mindestens 3 Zeichen lang sein."; break;
            // Indexes 9 to 13 and 39 are prompts that each end in a colon and name a device to
            // hand over. This suggests that a device-specific element is shown after them. Index 9
            // names the controller with a trademark and 39 without one.
            case 9: Lang = "Bitte gib den DUALSHOCK®4 Wireless-Controller:"; break;
            case 10: Lang = "Bitte gib die Fernbedienung:"; break;
            case 11: Lang = "Bitte gib die Maus:"; break;
            case 12: Lang = "Bitte gib das Telefon:"; break;
            case 13: Lang = "Bitte gib das Tablet:"; break;
            case 14: Lang = "Ihr Nachname muss mindestens 3 Zeichen lang sein."; break;
            // Index 15 is a variant of the further-tests label at index 0, and index 16 is a bare
            // "Test:" label that ends in a colon.
            case 15: Lang = "Weitere lustige Tests"; break;
            case 16: Lang = "Test:"; break;
            case 17: Lang = "Dein Text muss mindestens 3 Zeichen lang sein."; break;
            // A call-to-action label for subscribing to a newsletter.
            case 18: Lang = "Abonniere unseren Newsletter."; break;
            // The leading phrase is wrapped in <color=red> rich-text tags, so it shows in red only
            // when the displaying text component parses rich text. The message asks the user to
            // turn on the internet once so that the download can be checked as legitimate. It then
            // refers to an 'OK' button to continue and an 'x' button to quit.
            case 19: Lang = "<color=red>Wir brauchen Internetanschluss</color>, um zu prüfen, ob dies ein legitimes Download ist. Dies dauert nur ein paar Sekunden und wird nur einmal vorkommen. Aktivieren Sie das Internet und klicken Sie auf 'OK' oder klicken Sie auf 'x', um zu beenden. Es tut uns wirklich leid für diese kleine Unannehmlichkeit, aber es ist aufgrund von Piraterie notwendig."; break;
            // Reports that no valid licence was found. It includes a contact address marked in red
            // and offers payment as the alternative. The address is stored inside this string and
            // nowhere else in the method.
            case 20: Lang = "Es sieht so aus, als ob Sie nicht über eine gültige Lizenz für diese Anwendung verfügen. Wenn Sie bereits bezahlt haben, dann kontaktieren Sie uns bitte auf <color=red>(info@palmreader.example)</color> um dieses Problem zu lösen, falls nicht, können Sie jetzt mit PayPal bezahlen."; break;
            // Indexes 21 and 40 are trial-length labels of 5 and 3 days. They differ only in the
            // number of days.
            case 21: Lang = "5 Tage kostenlos."; break;
            // Indexes 22 to 25 are short purchase-screen labels: keep the lite version, subscribe,
            // buy and multiplayer.
            case 22: Lang = "Lite behalten!"; break;
            case 23: Lang = "Abonniere!"; break;
            case 24: Lang = "Kauf es dir!"; break;
            case 25: Lang = "Multiplayer"; break;
            // Indexes 26 and 27 are parenthesised sublines. They read as the captions under
            // subscribe (23, cancel anytime) and buy (24, keep forever).
            case 26: Lang = "(Jederzeit kündigen)"; break;
            case 27: Lang = "(Für immer behalten)"; break;
            // Index 28 asks for internet access so that advertising can be enabled and shown, and
            // points to the upgrade that removes ads. Index 29 asks for access to check the
            // subscription status. Both use the same red opening phrase and the same 'OK' and 'x'
            // wording.
            case 28: Lang = "<color=red>Wir benötigen Internetzugriff</color> um Werbung zu aktivieren und anzuzeigen. Verbinde dich mit dem Internet und klick 'OK' oder klick 'x' zum Schließen. Die Lite-Version benötigt Internetzugriff; hold dir das Upgrade und deaktiviere Werbung."; break;
            case 29: Lang = "<color=red>Wir benötigen Internetzugriff</color> um deinen Abonnementstatus zu prüfen. Verbinde dich mit dem Internet und klick 'OK' oder klick 'x' zum Schließen."; break;
            // Indexes 30 to 32 belong to the advertising screen. Index 30 asks the user to press
            // the play button to watch a clip. Index 31 covers the offline case and refers to a
            // refresh button. Index 32 points to the buy button as the alternative.
            case 30: Lang = "Um diese App weiterhin zu benutzen, klick auf die 'Wiedergabetaste', um dir einen Werbeclip anzusehen. Du bekommst das angezeigt, da dir diese Lite-Version kostenlos angeboten wird."; break;
            case 31: Lang = "Es scheint, als wärst du nicht mit dem Internet verbunden. Du benötigst eine Internetverbindung für Werbung. Verbinde dich bitte mit dem Internet und klick auf die 'Aktualisierungstaste'."; break;
            case 32: Lang = "Oder klick auf die 'Kaufen-Taste', um dir unsere Angebote anzusehen."; break;
            // Indexes 33 to 35 are red platform headers that end in <br>. Each pairs with the step
            // list exactly three indexes later (36 to 38). For example, LoadTextNew(34) +
            // LoadTextNew(37) gives the mobile-settings steps starting on the line below their
            // header.
            case 33: Lang = "<color=red>Abonnement für Andriod kündigen:</color><br>"; break;
            case 34: Lang = "<color=red>Abonnement für iOS kündigen:</color><br>"; break;
            case 35: Lang = "<color=red>Abonnement für Mac kündigen:</color><br>"; break;
            // Indexes 36 to 38 are numbered steps separated by <br> tags rather than newline
            // characters. The line breaks therefore appear only if the text component interprets
            // that tag.
            case 36: Lang = "1) Öffne den Google Play Store.<br>2) Klick auf 'Menü' und dann 'Abonnements'<br>3) Wähle das Abonnement, das du kündigen möchtest.<br>4) Klick auf 'Abonnement kündigen'."; break;
            case 37: Lang = "1) Öffne die Einstellungen.<br>2) Klick auf iTunes & App Store.<br>3) Klick auf deine Apple ID.<br>4) Klick auf Apple ID ansehen.<br>5) Gib das Password für deine Apple ID ein.<br>6) Klick auf Abonnements.<br>7) Wähle das Abonnement, das du kündigen möchtest. <br>8) Klick auf Abonnement kündigen."; break;
            case 38: Lang = "1) Öffne iTunes auf deinem Mac.<br>2) Geh zum Store-Bereich deiner Musikbibliothek.<br>3) Klick auf den Konten-Link in der rechten Spalte.<br>4) Log dich falls nötig ein.<br>5) Scrolle bis zu den Einstellungen und klick Verwalten neben den Abonnements.<br>6) Wähle das Abonnement, das du kündigen möchtest und klick Bearbeiten.<br>7) Klick auf Abonnement kündigen."; break;
            case 39: Lang = "Bitte gib den Wireless-Controller:"; break;
            case 40: Lang = "3 Tage kostenlos."; break;

            // Reached for every index outside 0 to 40. Because the result is the word "null" and
            // not a null reference, a caller that tests for null sees a non-null string that would
            // display as the word.
            default: Lang = "null"; break; // not found
        }

        // Returns the chosen text. The method has no side effects, so calling it repeatedly for
        // the same index is harmless.
        return Lang;
    }

    /// <summary>
    /// Indexes 0 to 31 form 16 pairs: the even index holds an achievement title and the following
    /// odd index holds its completion condition. The first 15 pairs follow the same topic order as
    /// the num sections of LoadTextSay, so the title for section num sits at 2 * (num - 1). For
    /// example, num 9 gives 16, the Jupiter-finger title, and 17 is its description. Indexes
    /// outside 0 to 32 return "null".
    /// </summary>
    public string LoadTextAchiev(int no)
    {
        // Every branch, including the default, overwrites this initial value, so it never reaches
        // the return unchanged.
        string Lang = "null"; // not found

        // Each case breaks, so no achievement index falls through into the next one's text.
        switch (no)
        {
            // The six line topics come first (0 to 11), in the order heart, head, life, Saturn,
            // Apollo, Mercury. This matches the order of the line introductions in LoadTextUniv.
            case 0: Lang = "Meister der Herzlinie"; break;
            case 1: Lang = "Beende die 'Herzlinien'-Tests."; break;
            case 2: Lang = "Meister der Kopflinie"; break;
            case 3: Lang = "Beende die 'Kopflinien'-Tests."; break;
            case 4: Lang = "Meister der Lebenslinie"; break;
            case 5: Lang = "Beende die 'Lebenslinien'-Tests"; break;
            case 6: Lang = "Meister der Saturnlinie"; break;
            case 7: Lang = "Beende die 'Saturnlinien'-Tests."; break;
            case 8: Lang = "Meister der Apollolinie"; break;
            case 9: Lang = "Beende die 'Apollolinien'-Tests."; break;
            case 10: Lang = "Meister der Merkurlinie"; break;
            case 11: Lang = "Beende die 'Merkurlinien'-Tests."; break;
            // Indexes 12 to 23 are the six finger topics: general, thumb, Jupiter, Saturn, Apollo
            // and Mercury. Each description names a section of the finger tests.
            case 12: Lang = "Meister der Finger im Allgemeinen"; break;
            case 13: Lang = "Beende den 'Allgemeinen Abschnitt' der Handflächen-Finger-Tests."; break;
            case 14: Lang = "Meister des Daumens"; break;
            case 15: Lang = "Beende den 'Daumen-Abschnitt' der Handflächen-Finger-Tests."; break;
            case 16: Lang = "Meister des Jupiter-Fingers"; break;
            case 17: Lang = "Beende den 'Jupiter-Abschnitt' der Handflächen-Finger-Tests."; break;
            case 18: Lang = "Meister des Saturn-Fingers"; break;
            case 19: Lang = "Beende den 'Saturn-Abschnitt' der Handflächen-Finger-Tests."; break;
            case 20: Lang = "Meister des Apollo-Fingers"; break;
            case 21: Lang = "Beende den 'Apollo-Abschnitt' der Handflächen-Finger-Tests."; break;
            case 22: Lang = "Meister des Merkur-Fingers"; break;
            case 23: Lang = "Beende den 'Merkur-Abschnitt' der Handflächen-Finger-Tests."; break;
            // Indexes 24 to 29 are the three extra topics: gifts and signs, hand shapes and hand
            // compatibility. They are described as sections of the extra tests.
            case 24: Lang = "Meister der Gaben und Zeichen"; break;
            case 25: Lang = "Beende den 'Gaben und Zeichen-Abschnitt' der Handflächen-Extra-Tests."; break;
            case 26: Lang = "Meister der Handformen"; break;
            case 27: Lang = "Beende den 'Handform-Abschnitt' der Handflächen-Extra-Tests."; break;
            case 28: Lang = "Meister der Handkompatibilität"; break;
            case 29: Lang = "Beende den 'Handkompatibilitäts-Abschnitt' der Handflächen-Extra-Tests."; break;
            // The pair at 30 and 31 is the overall title for finishing every available test, so it
            // is the 16th pair and has no matching LoadTextSay section.
            case 30: Lang = "Handlese-Guru"; break;
            case 31: Lang = "Beende alle verfügbaren Tests dieser Handlese-Software."; break;
            // Index 32 stands alone outside the title/description pairs. It is an uppercase banner
            // announcing that a trophy has been unlocked.
            case 32: Lang = "TROPHAE ENTSPERR"; break;

            // Catches negatives and every index from 33 upward, returning the word "null".
            default: Lang = "null"; break; // not found
        }

        return Lang;
    }


    /// <summary>
    /// The index range is sparse: only 0 to 9, 20 to 22 and 33 to 36 have text. Values from 10 to
    /// 19 and from 23 to 32 fall through to the default and return "null", the same as any value
    /// beyond 36. For example, LoadTextMain(15) returns "null" even though the indexes on both
    /// sides of it have text.
    /// </summary>
    public string LoadTextMain(int no)
    {
        // Overwritten on every path through the switch, the default branch included.
        string Lang = "null"; // not found

        switch (no)
        {

            // A yes/no prompt asking whether the user wants to leave the app.
            case 0: Lang = "Wollen Sie die App verlassen?"; break;
            // Indexes 1 and 2 describe the display mode after the next launch, full screen and
            // windowed. Both ask the user to close and reopen the app, because the change is
            // described as taking effect only on the next load.
            case 1: Lang = "Beim nächsten Laden dieser App, wird Sie in Vollbildanzeige dargestellt. Bitte schlieβen und neu laden, um dies zu sehen."; break;
            case 2: Lang = "Beim nächsten Laden dieser App wird diese in einem Fenster dargestellt. Bitte schlieβen und neu laden, um dies zu sehen."; break;
            // Index 3 is the required-field message. Index 4 is the placeholder text "no name",
            // used where a name is missing.
            case 3: Lang = "In diesem Feld ist eine Eingabe erforderlich."; break;
            case 4: Lang = "kein Name"; break;

            // Indexes 5 to 7 are the three test-category labels: palm lines, fingers and extras.
            // LoadTextUniv repeats the same three words at 61 to 63.
            case 5: Lang = "Handlinien"; break;
            case 6: Lang = "Finger"; break;
            case 7: Lang = "Extras"; break;

            // Label for the results area.
            case 8: Lang = "Ergebnisse"; break;

            // Asks whether already answered questions should be edited again. This makes it the
            // text for revisiting a finished test.
            case 9: Lang = "Sie haben diese Fragen bereits beantwortet! Würden Sie diese gern noch einmal bearbeiten?"; break;

            // Indexes 20 to 22 belong to a results overview: a completed-tests counter label
            // ending in a colon, an instruction to pick a test button to see its results, and a
            // notice that the chosen test is not finished yet.
            case 20: Lang = "Tests abgeschlossen:"; break;
            case 21: Lang = "Bitte wählen Sie aus den folgenden Schaltflächen einen Test aus, um die Ergebnisse zu sehen."; break;
            case 22: Lang = "Dieser Test ist noch nicht abgeschlossen."; break;

            // Indexes 33 and 34 both return the uppercase word for player, and 35 and 36 both
            // return the mixed-case form. Distinct indexes therefore produce identical text, and
            // changing one of a pair does not change the other.
            case 33: Lang = "SPIELER"; break;
            case 34: Lang = "SPIELER"; break;
            case 35: Lang = "Spieler"; break;
            case 36: Lang = "Spieler"; break;
            // Reached for all gaps and out-of-range indexes listed above.
            default: Lang = "null"; break; // not found
        }

        return Lang;
    }


    /// <summary>
    /// Covers indexes 0 to 64 with no gaps, and returns "null" for anything else. It holds the
    /// general menu texts, profile form labels and validation messages, and an introduction for
    /// each of the 15 test topics. It also holds labels for the results summary.
    /// </summary>
    public string LoadTextUniv(int no)
    {
        // Every branch assigns Lang, so this initial value is always replaced before the return.
        string Lang = "null"; // not found

        switch (no)
        {

            // Indexes 0 to 2 are menu texts: a save-and-quit prompt, an about heading and a help
            // heading.
            case 0: Lang = "Speichern und Beenden?"; break;
            case 1: Lang = "Über..."; break;
            case 2: Lang = "Hilfe:"; break;
            // The about text. Its two <br> tags make a paragraph break only where the text
            // component interprets them. The text explains that the left hand shows who you are
            // and the right hand how others see you, a point index 59 repeats.
            case 3: Lang = "Dieses Handleseprogramm wird dich mit einfachen und unterhaltsamen Bildertests zu mehr Selbstverständnis führen.<br><br>Deine Linke Hand zeigt, wer du bist. Die Rechte, wie du von anderen gesehen wirst."; break;

            // Indexes 4 to 8 belong to the profile selection screen: heading, an intro request, a
            // selection instruction, a back label and the settings heading.
            case 4: Lang = "Profile"; break;
            case 5: Lang = "Bitte erzähle uns etwas über dich."; break;
            case 6: Lang = "Wähle dein Profil aus. Bearbeite eines, falls du keines hast."; break;
            case 7: Lang = "Zurück"; break;
            case 8: Lang = "Profileinstellungen"; break;

            // Indexes 9 to 13 are form labels ending in colons, except 13. Index 13 offers "or:
            // female" as extra wording next to the gender field.
            case 9: Lang = "Name:"; break;
            case 10: Lang = "Nachname:"; break;
            case 11: Lang = "Geburtstag:"; break;
            case 12: Lang = "Geschlecht:"; break;
            case 13: Lang = "oder: weiblich"; break;
            // Index 14 asks for confirmation before a profile is deleted. Index 18 is the notice
            // shown afterwards.
            case 14: Lang = "Möchtest du das Profil löschen?"; break;
            // Index 15 ends in a trailing space and 16 and 17 do not. A caller concatenating text
            // after 15 therefore gets a gap that it would not get after the other two labels.
            case 15: Lang = "Tag der Geburt "; break;
            case 16: Lang = "Geburtsmonat"; break;
            case 17: Lang = "Geburtsjahr"; break;
            case 18: Lang = "Profil gelöscht"; break;
            // Indexes 19, 20 and 24 are too-long messages for name, surname and gender. The length
            // limits themselves are not in this method.
            case 19: Lang = "Der Name ist zu lang!"; break;
            case 20: Lang = "der Nachname ist zu lang!"; break;
            // Indexes 21 to 23 ask for the birth day, month and year. Each carries a sample value
            // (24, 3 and 1980) written into the string.
            case 21: Lang = "Gib den Tag deiner Geburt an! Z.B.:24"; break;
            case 22: Lang = "Gib deinen Geburtsmonat an! Z.B.:3"; break;
            case 23: Lang = "Gib deine Geburtsjahr an! Z.B.:1980"; break;
            case 24: Lang = "Dein Geschlecht ist zu lang!"; break;

            // From 25 to 54 the indexes form 15 pairs. The odd index holds a short topic name. The
            // next even index holds its introduction, which opens with a heading in <size=50> tags
            // followed by two <br> breaks. The pairs follow the order of the LoadTextSay sections,
            // so section num has its name at 23 + 2 * num and its introduction at 24 + 2 * num.
            // For example, num 1 gives 25 and 26, and num 15 gives 53 and 54.
            case 25: Lang = "Herzlinie"; break;
            case 26: Lang = "<size=50>DIE HERZLINIE:</size><br><br>Diese Linie zeigt alles über deine Beziehungen auf. Sie gibt Hinweise, wie du diese Beziehungen in Zukunft meisterst. Sie weist alles über Intimität und Liebe in deinem Leben auf. "; break;

            // The head-line pair, 27 and 28, lines up with LoadTextSay section 2. The introduction
            // says the line reflects how the mind is used and not intelligence.
            case 27: Lang = "Kopflinie"; break;
            case 28: Lang = "<size=50>DIE KOPFLINIE:</size><br><br>Diese Linie zeigt nicht deinen I.Q. Sie zeigt dir auf, wie du deinen Geist benutzt. Die Energie dieser Linie mit deinen Gedanken zu tun, welche du dir täglich machst."; break;

            // The life-line pair, 29 and 30, lines up with section 3. Its text says the line shows
            // how often life becomes unsteady rather than how many years are lived.
            case 29: Lang = "Lebenslinie"; break;
            case 30: Lang = "<size=50>DIE LEBENSLINIE:</size><br><br>Diese Linie weist dir Probleme in deinem Leben auf. Sie zeigt dir nicht, wie viele Jahre du lebst, eher, wie oft du ins Wanken in deinem Leben kommst. Ist diese Linie sanft, dann sind deine Schwierigkeiten auch sanft."; break;

            // The Saturn-line pair, 31 and 32, lines up with section 4. Section 10 covers the
            // Saturn finger and uses the separate pair at 43 and 44.
            case 31: Lang = "Saturnlinie"; break;
            case 32: Lang = "<size=50>DIE SATURNLINIE:</size><br><br>Diese Linie bezieht sich auf deine Selbstschätzung und Zielstrebigkeit. Sie zeigt, was du deinem Leben und deiner Karriere gegenüber empfindest. Diese Linie bezieht sich auf den Saturnfinger und ist eine der vertikalen HauptlinienT der Hand."; break;

            // The Apollo-line pair, 33 and 34, lines up with section 5. The introduction links the
            // line to the ring-finger mount and to creativity and recognition.
            case 33: Lang = "Apollolinie"; break;
            case 34: Lang = "<size=50>DIE APOLLOLOLINIE:</size><br><br>Die Aufgabe dieser Linie ist, die Energie des Apollofingers im Ringfingerberg (Apolloberg) zu speichern. Diese Energien beziehen sich auf Kreativität, persönliche Anerkennung, Freundschaft und Selbstausdruck."; break;

            // The Mercury-line pair, 35 and 36, lines up with section 6. Its text notes that this
            // line is not always visible.
            case 35: Lang = "Merkurlinie"; break;
            case 36: Lang = "<size=50>DIE MERKURLINIE:</size><br><br>Diese Linie zeigt dein Kommunikationsbedürfnis. Dieses Bedürfnis beinhaltet Philosophie, Glaube und persönliche Wahrheit. Diese Linie ist nicht immer sichtbar. Dieses innere Bedürfnis kann sich durch Kommunikation mit sich oder anderen ausgedrückt werden."; break;

            // Indexes 37 to 48 introduce the finger topics and match LoadTextSay sections 7 to 12.
            // The pair at 37 and 38 is fingers in general and lines up with section 7, whose
            // questions are about finger length, spacing and tip shape.
            case 37: Lang = "Allgemein"; break;
            case 38: Lang = "<size=50>ALLGEMEIN:</size><br><br>Die Finger an deiner linken Hand werden dir mehr über deine innere Welt sagen. Die Finger deiner Rechten zeigen dir hingegen, wie du von anderen gerne gesehen werden willst. Deine Finger werden hauptsächlich dein persönliches Leben offenbaren."; break;

            // The thumb pair, 39 and 40, lines up with section 8, which has the largest set of
            // questions in LoadTextSay.
            case 39: Lang = "Daumen"; break;
            case 40: Lang = "<size=50>DER DAUMEN:</size><br><br>Der Daumen steht für Erfolge im täglichen Leben und wie Dinge erledigt werden. Er zeigt, wie du Aktivitäten in deinem Leben kontrollierst. Dies sind Aktivitäten im Bereich Familie, Freunde, Kollegen und andere dir bekannte Personen."; break;

            // The Jupiter finger pair, 41 and 42, lines up with section 9.
            case 41: Lang = "Jupiter"; break;
            case 42: Lang = "<size=50>DER JUPITERFINGER:</size><br><br>Dieser Finger steht für die persönliche Kraft und wie du sie zeigst. Hierbei geht es um innere Stärke, Führung, Stolz, Ambitionen und Autorität. Hast du diese Fähigkeiten und wie setzt du sie ein."; break;

            // The Saturn finger pair, 43 and 44, lines up with section 10. It is a separate topic
            // from the Saturn line at 31 and 32 even though the short names are similar.
            case 43: Lang = "Saturn"; break;
            case 44: Lang = "<size=50>DER SATURNFINGER:</size><br><br>Dieser Finger zeigt deine Selbstachtung, Strukturen, Sicherheit und Selbsterfüllung. Starke Finger zeigen einen starken Sinn für Verbindlichkeit, Verpflichtung und Zuverlässigkeit. Dieser Finger steht für Gleichgewicht und Harmonie, nicht für Spaß und Spiel."; break;

            // The Apollo finger pair, 45 and 46, lines up with section 11.
            case 45: Lang = "Apollo"; break;
            case 46: Lang = "<size=50>DER APOLLOFINGER:</size><br><br>Dieser Finger steht für Kreativität und Selbstausdruck. Er zeigt, wie du auf andere wirkst. Hier sind soziale Eigenschaften, Akzeptanz, Kunstbetrachten, Lachen und persönliche Darstellung gemeint."; break;

            // The Mercury finger pair, 47 and 48, lines up with section 12.
            case 47: Lang = "Merkur"; break;
            case 48: Lang = "<size=50>DER MERKURFINGER:</size><br><br>Dieser Finger wird in Verbindung mit sexueller Unabhängigkeit und sexueller Freiheit in manchen Kulturen, vor Ende des letzten Jahrtausends gebracht. Dieser kleine Finger wurde früher benutzt, um Verträge abzuschließen, indem man ihn mit seinem Gegenüber verflechtet."; break;

            // Indexes 49 to 54 cover the three extra topics. The gifts-and-marks pair at 49 and 50
            // lines up with section 13, whose questions ask about special markings on the hand.
            case 49: Lang = "Gaben & Male"; break;
            case 50: Lang = "<size=50>GABEN & SPEZIELLE MALE:</size><br><br>Einige Hände haben spezielle Markierungen, welche zusätzliche Informationen über besondere Fähigkeiten geben. Dies nennt man für gewöhnlich ‚Gaben‘. Nutzt man diese Gaben hat man meist einen speziellen Preis zu zahlen."; break;

            // The hand-shapes pair, 51 and 52, lines up with section 14, which asks about hand
            // colour, hand shape and nail shape.
            case 51: Lang = "Handformen"; break;
            case 52: Lang = "<size=50>HANDFORMEN:</size><br><br>Handformen können uns mehr Details über eine Person erzählen. Wir benutzen sie, um ein umfassendes Bild einer Person zu gestalten. Viele Indikatoren geben uns Hinweise auf das Leben der Person, die wir analysieren."; break;

            // The compatibility pair, 53 and 54, lines up with section 15, whose questions
            // alternate between the user and a partner.
            case 53: Lang = "Vereinbarkeit"; break;
            case 54: Lang = "<size=50>INDIKATOREN DER VEREINBARKEIT:</size><br><br>Wir können Handlesen dazu benutzen, um zu sehen, ob zwei Menschen in einer Beziehung vereinbar sind. Dies erreichen wir, indem wir ihre Hände vergleichen, um Gemeinsamkeiten oder Unterschiede festzustellen."; break;

            // Index 55 is a heading that ends in a colon. Index 56 is a lone connective word
            // meaning "of" with no surrounding spaces, so any phrase built around it has to supply
            // its own spacing.
            case 55: Lang = "Information:"; break;
            case 56: Lang = "von"; break;

            // A prompt asking for an answer. It differs from the required-field text at
            // LoadTextMain(3) and the write-something text at 64.
            case 57: Lang = "Bitte gib eine Antwort..."; break;

            // Indexes 58 to 63 belong to a summary view. Index 58 is its heading. Index 59
            // restates the left-hand and right-hand reading in parentheses. Index 60 is the
            // profile label, and 61 to 63 repeat the category labels of LoadTextMain 5 to 7.
            case 58: Lang = "Zusammenfassung"; break;

            case 59: Lang = "(Denke daran, dass deine linke Hand zeigt, was du bist und deine Rechte, wie du von anderen gesehen werden willst)"; break;
            case 60: Lang = "Profil:"; break;
            case 61: Lang = "Handlinien"; break;
            case 62: Lang = "Finger"; break;
            case 63: Lang = "Extras"; break;
            // Asks the user, in the formal form of address, to write something. Most other texts
            // in this method use the informal form.
            case 64: Lang = "Schreiben Sie bitte etwas."; break;
            // Reached for negatives and for every index above 64.
            default: Lang = "null"; break; // not found
        }

        return Lang;
    }


    /// <summary>
    /// Selects a section with num through an if/else-if chain for the values 1 to 15, then selects
    /// a string within that section with no. Each section restarts its indexes at 0, so
    /// LoadTextSay(2, 5) is a head-section heading while LoadTextSay(3, 5) is a life-section result
    /// sentence. Within a section, question prompts come first, then an uppercase heading, then
    /// result sentences, and a later uppercase heading can start a second group. Any num outside 1
    /// to 15 returns "null", and any no outside a section's range returns "null" from that
    /// section's default.
    /// </summary>
    public string LoadTextSay(int num, int no)
    {
        // Survives to the return only when num has no matching branch, and even then the final
        // else assigns "null" again. Within a section, the inner default assigns it as well.
        string Lang = "null"; // not found

        // Questions occupy 0 to 5 and the heading sits at 6. Results run from 7 to 30, and index
        // 31 is a second heading.
        if (num == 1){ // heart

            switch (no)
            {
                case 0: Lang = "Wo beginnt deine Herzlinie?"; break;
                case 1: Lang = "Wo endet deine Herzlinie?"; break;
                case 2: Lang = "Irgendwelche Lücken in der Herzlinie?"; break;
                case 3: Lang = "Irgendwelche speziellen Markierungen in der Herzlinie?"; break;
                case 4: Lang = "Gabelt sich die Linie am Ende?"; break;
                case 5: Lang = "Gefiederte / wellige Herzline?"; break;

                // The first uppercase heading. Its index, one past the last question, marks where
                // this section's question prompts end.
                case 6: Lang = "HERZPROBLEME"; break;
                case 7: Lang = "Du bist eine sehr liebende Person. Du benötigst Liebe und Zuneigung."; break;
                case 8: Lang = "Du fühlst dich wohl in der Nähe deiner Freunde und engen Beziehungen."; break;
                case 9: Lang = "Du hast keine starke Neigungen zur Liebe oder der Hingabe in Beziehungen."; break;
                case 10: Lang = "Du kannst keine andere Person lieben, seitdem du dem Geld verfallen bist."; break;
                case 11: Lang = "Du braucht Aktivität und Aufregung. Du hasst Routine und Berechenbarkeit. Du bist energiegeladen und bodenständig. Du suchst einen Denker oder Schmeichler als Partner. Versuche die Gefühle anderer zu verstehen."; break;
                case 12: Lang = "Du brauchst Akzeptanz und hasst Unehrlichkeit. Du bist einfühlsam und gebend. Du suchst einen unabhängigen und humanitären Partner. Versuche anderen zuerst zu geben, anstatt von ihnen zu nehmen."; break;
                case 13: Lang = "Du brauchst Frieden und Zeit alleine. Du magst es nicht, wenn man dich aus deiner Routine herausreißt. Du bist praktisch und loyal veranlagt. Du suchst einen erziehenden und schmeichelnden Partner. Versuche dich mal gehen zu lassen und öffne dich."; break;
                case 14: Lang = "Du möchtest Beziehungen um dich herum verstehen. Du hasst Diskussionen und Disharmonie. Du bist verantwortungsvoll und aufmerksam. Du suchst einen erziehenden und ausdrucksvollen Partner. Versuche mit deinen Gefühlen etwas spontaner zu sein."; break;
                case 15: Lang = "Du hasst Schuld und Missfallen. Du bist anpassungsfähig und suchst einen erziehenden oder unabhängigen Partner. Vertraue auf deine Gefühle und versuche dich weniger von anderen beeinflussen zu lassen."; break;
                case 16: Lang = "Du möchtest anderen in Not helfen. Du hasst es andere leiden zu sehen. Du bist selbstlos anderen gegenüber. Du suchst einen unabhängigen Partner oder einen Denker. Versuche nicht deinen Partner oder dich zu missachten."; break;
                // Indexes 17 to 22 describe how love energy is spread or held. Indexes 23 to 30
                // each describe a particular source of stress.
                case 17: Lang = "Du hast genug Liebesenergie, um mehr als eine Person zu lieben."; break;
                case 18: Lang = "Deine Liebesenergie bezieht sich auf mehrere Gruppen und humanitäre Ideale."; break;
                case 19: Lang = "Du bist eine sehr intellektuelle Person und brauchst eine bedeutungsvolle Beziehung."; break;
                case 20: Lang = "Du hast eine große Menge an Liebe und bist gewillt diese in alle Richtungen zu geben, wie Freunde, Gemeinde und Heimat."; break;
                case 21: Lang = "Du bist kokett. Eher darauf bedacht eine neue Liebe zu finden, als eine zu halten."; break;
                case 22: Lang = "Es scheint, als hättest du einen starken Einfluss auf die Beziehung anderer Personen."; break;
                case 23: Lang = "Ein stressiges Liebesereignis in der Vergangenheit verfolgt dich immer noch in deiner Beziehung. Loszulassen bedeutet, dass du vergibst und deinen Ärger fallen lässt."; break;
                case 24: Lang = "Du hast Stress mit der Beziehung deiner Freunde oder Familie."; break;
                case 25: Lang = "Du hast Stress mit Verantwortung, Sicherheit und Karriere."; break;
                case 26: Lang = "Du hast Stress mit den Problemen in deiner Beziehung. Diese Probleme kommen von Stolz, Idealen und Ambitionen."; break;
                case 27: Lang = "Du hast Stress mit etwas aus der Vergangenheit. Etwas ist noch ungelöst, beeinflusst dich jedoch nicht täglich."; break;
                case 28: Lang = "Du denkst zu viel in einer Beziehung. Höre mehr auf dein Herz, als auf den Verstand."; break;
                case 29: Lang = "Du hattest vor einiger Zeit Probleme in deiner Beziehung. Dieses Problem beeinflusst deine Beziehung noch immer."; break;
                case 30: Lang = "Du hast einige Aufs und Abs in deiner Beziehung. Diese haben dich stark geprägt."; break;
                // The only heading in the section that comes after sentences on its theme (23 to
                // 30) instead of before them. Code that assumes every heading comes before its
                // results would misplace it.
                case 31: Lang = "ÜBER STRESS"; break;

                // Any index above 31 or below 0 in the heart section returns "null".
                default: Lang = "null"; break; // not found
            }

        } else if (num == 2) // head
        {

            // Questions run from 0 to 4 and the headings sit at 5 and 16. Results fill 6 to 15 and
            // 17 to 26, so LoadTextSay(2, 27) already returns "null".
            switch (no)
            {
                case 0: Lang = "Wähle den Ursprung deiner Kopflinie:"; break;
                case 1: Lang = "Wähle das Ende deiner Kopflinie:"; break;
                case 2: Lang = "Wähle die Länge deiner Kopflinie:"; break;
                case 3: Lang = "Wähle die tiefe deiner Kopflinie:"; break;
                case 4: Lang = "Entspricht die Länge dieser?"; break;

                case 5: Lang = "KOPFPROBLEME"; break;
                case 6: Lang = "Du planst viele anspruchsvolle Projekte und übernimmst die Führungsrolle."; break;
                case 7: Lang = "Du bist unabhängig, eigenwillig und ein wenig anspruchsvoll."; break;
                case 8: Lang = "Du bist unabhängig. Gewöhnlicher Weise denkst du an Ehrgeiz und Führung, doch suchst keine Möglichkeiten dies zu erfahren."; break;
                case 9: Lang = "Du bist eine ausgeglichene Person. Du bist nicht wirklich ehrgeizig oder eine Führungsperson."; break;
                case 10: Lang = "Du bist einfühlsam, Sicherheit suchend und abwehrend. Du bist ein Mitläufer und suchst Führung."; break;
                case 11: Lang = "Du bist vorsichtig und Familienbezogen. Du vermeidest alles, was mit Führung und Unabhängigkeit zu tun hat."; break;
                case 12: Lang = "Du bist vernünftig und nüchtern. Du behandelst alle Situationen, wie ein ernstes Geschäft."; break;
                case 13: Lang = "Du bist analytisch, linear und rational. Du musst große, komplexe und wichtige Probleme lösen."; break;
                case 14: Lang = "Dein Geist ist im Gleichgewicht zwischen Vorstellung und Realität."; break;
                case 15: Lang = "Du hast eine starke Vorstellungskraft und Intuition. Du könntest auch übernatürlich sein."; break;
                case 16: Lang = "ENERGIE DES GEISTES"; break;
                case 17: Lang = "Du bist ein Macher, statt ein Denker. Du agierst eher nach Instinkten, statt nach Planung. Öffne deine Augen und versuche nicht deine Möglichkeiten im Leben zu verlieren."; break;
                case 18: Lang = "Dein Geist ist aktiv. Du bist intellektuell und erforschend. Du magst es Neues zu erkunden und darüber nachzudenken. Versuche etwas mehr emotional zu anderen zu sein."; break;
                case 19: Lang = "Du kannst dich auf eine Sache konzentrieren. Du löst gerne schwere Probleme."; break;
                case 20: Lang = "Du kannst dich nicht gut konzentrieren. Du wirst geistig schnell müde."; break;
                case 21: Lang = "Du handelst gewöhnlicher Weise erst, bevor du darüber nachdenkst und bereust deine Taten oft. Du planst nie deine Handlungen."; break;
                case 22: Lang = "Deine Konzentration ist nicht stabil. Du beginnst ein Projekt mit großartigen Gedanken und dann, wenn die Zeit kommt, schwindet deine Konzentration."; break;
                case 23: Lang = "Es scheint, als sei deine Aufmerksamkeit nicht breit gefächert. Du siehst nur das, was nötig ist."; break;
                case 24: Lang = "Du bist analytisch, mathematisch, rational und mental aktiv."; break;
                case 25: Lang = "Du hast eine großartige Vorstellungskraft. Du bist kreativ, voller künstlerischer Ideen, einsichtig und übernatürlich begabt."; break;
                case 26: Lang = "Du hast enorme Fähigkeiten, neigst jedoch auch zu Depressionen. Man könnte dich auch verrückter Wissenschaftler, kreatives Genie, exzentrischen Künstler oder einfach nur verrückt nennen."; break;

                default: Lang = "null"; break; // not found
            }

        } else if (num == 3) // life
        {

            // Questions run from 0 to 3 and the headings sit at 4 and 12. Results fill 5 to 11 and
            // 13 to 16, making this one of the shorter sections.
            switch (no)
            {
                case 0: Lang = "Wähle den Ursprung deiner Lebenslinie:"; break;
                case 1: Lang = "Das Ende deiner Lebenslinie?"; break;
                case 2: Lang = "Ist deine Lebenslinie unterbrochen?"; break;
                case 3: Lang = "Hat deine Lebenslinie so etwas?"; break;

                case 4: Lang = "LEBENSPROBLEME"; break;
                case 5: Lang = "Du bist ehrgeizig und hast hohe Ideale. Dein Lebensprozess hat aggressive Energien übrig."; break;
                case 6: Lang = "Du hast wenig Ehrgeiz und bist dem Leben verschlossen. Versuche besser zu sein und liebe andere mehr."; break;
                case 7: Lang = "Du bist abenteuerlich, voller Mitgefühl und Liebe. Versuche dein Leben ohne Grenzen zu führen und genieße es in vollen Zügen."; break;
                case 8: Lang = "Du kannst leicht anderen Liebe und Mitgefühl zeigen. Dein Leben ist zwischen Gefühlen und Realismus ausgewogen."; break;
                case 9: Lang = "Du brauchst Sicherheit und Unterstützung durch die Familie. Du möchtest nicht abenteuerlich sein. Versuche deinen Gefühlen zu vertrauen und riskiere etwas mehr."; break;
                case 10: Lang = "Du hast ein verzweifelndes Gefühl im Leben. Du kannst dich im Leben nicht ein wenig ausruhen, du musst in Bewegung bleiben, um neue Herausforderungen anzunehmen."; break;
                case 11: Lang = "nach einer Herausforderung im Leben, hast du die Fähigkeit dich etwas auszuruhen, um deine Bemühungen zu veranschaulichen. Dies gibt dir Zufriedenheit und Komfort."; break;
                case 12: Lang = "LEBENSENERGIE"; break;
                case 13: Lang = "Sie sind extrem vorsichtig beim Treffen von Entscheidungen. Versuche familiäre Einflüsse beiseite zu lassen und entscheide mehr nach deinem Urteil."; break;
                case 14: Lang = "Du fühlst dich sicher und riskierst sogar etwas für neue Möglichkeiten, weil du hast zusätzliche Unterstützung im Leben. Diese Unterstützung wir meist von Familienangehörigen gegeben."; break;
                case 15: Lang = "Deine Karriere bestimmt dein Leben. Der Sinn deiner Vorhaben liegt ganz bei deinem Job. Versuche Prioritäten im Leben zu setzen, die nicht deinem Beruf entsprechen."; break;
                case 16: Lang = "Du hast eine kleine, begrenzte Fähigkeit anderen Mitgefühl, Liebe und emotionale Unterstützung zu geben."; break;
                default: Lang = "null"; break; // not found
            }

        } else if (num == 4) // saturn
        {

            // Questions run from 0 to 2 and the headings sit at 3 and 12. Results fill 4 to 11 and
            // 13 to 23. One source line holds both case 18 and case 19, each with its own break,
            // so 19 is easy to miss when scanning for an index.
            switch (no)
            {
                case 0: Lang = "Wähle den Ursprung deiner Saturnlinie:"; break;
                case 1: Lang = "Das Ende der Saturnlinie?"; break;
                case 2: Lang = "Hat deine Linie so etwas?"; break;

                case 3: Lang = "SELBSTWERT"; break;
                case 4: Lang = "Um deine Bemühungen im Leben zu verwirklichen, musst du deine Intuition und geistigen Fähigkeiten nutzen."; break;
                case 5: Lang = "Deine Karriereentscheidungen werden durch Zufall und durch Hilfe anderer getroffen. Du bist abenteuerlich und aufregend. Versuche dein Leben und deine Bemühungen selbst zu kontrollieren."; break;
                case 6: Lang = "Du bist selbstsicher und einfallsreich, wenn es um Bemühungen in deinem Leben und deine Karriere geht. Versuche unabhängiger vom Einfluss deiner Vergangenheit und deiner Familie zu sein."; break;
                case 7: Lang = "Deine täglichen Entscheidungen bezüglich Karriere, werden durch Erziehung und Werte aus der Vergangenheit beeinflusst."; break;
                case 8: Lang = "Du hast immer große Unterstützung von deiner Familie und dadurch konntest du kein Gefühl für dich selbst aufbauen, als du jung warst"; break;
                case 9: Lang = "Es scheint, dass du künstlerische und kreative Energien bezüglich deiner Karriere oder deinen persönlichen Erwartungen hast."; break;
                case 10: Lang = "Du hast ein großes verlangen jede Aufgabe zu lösen. Versuche zu entspannen und genieße das Leben, weil du als Workaholic enden könntest. "; break;
                case 11: Lang = "Du bist ehrgeizig und richtig gut in deinem Beruf. All deine Handlungen und Bemühungen beziehen sich auf deine Karriere."; break;

                case 12: Lang = "LINIE UND ALTER"; break;
                // Index 13 describes how age is spread along the line, from 0 at the start to 60
                // years near the finger. The sentences at 14 to 18 then refer to breaks, stops and
                // branches at positions on that scale.
                case 13: Lang = "Dein Alter wird symmetrisch auf der Saturnlinie dargestellt. Sie beginnt bei 0 und endet bei 60 Jahren, nahe dem Finger."; break;
                case 14: Lang = "Wesentliche Veränderungen deiner Karriere betreffend geschehen bei den Brüchen in der Linie. "; break;
                case 15: Lang = "Dein Job wird dich erheblich langweilen in dem Alter, wenn die Linie stoppt."; break;
                case 16: Lang = "Es scheint, dass du deinen Job sehr oft wechselst, da du dich schnell langweilst."; break;
                case 17: Lang = "Du erhältst einen zweiten Job oder ein Hobby im Alter, wo deine Linie auf der Hand abzweigt."; break;
                case 18: Lang = "Du wirst mehrere Karrieren oder Projekte zur selben Zeit am Laufen haben. Versuche produktiv zu sein und nimm dir Zeit zum Entspannen."; break; case 19: Lang = "Du setzt nicht deinen eigenen Karrierekurs, sondern wartest auf darauf, dass etwas von selbst geschieht."; break;
                case 20: Lang = "Du hast eine gewöhnliche Karriere gestartet, doch nun ist es Zeit einen neuen Kurs einzuschlagen. Du musst besser werden und weiter in Bewegung bleiben."; break;
                case 21: Lang = "Zu einer bestimmten Zeit wirst du deine familienwerte und Verantwortung von dir abwerfen, um deinen eigenen Weg zu gehen."; break;
                case 22: Lang = "Deine beruflichen Entscheidungen beherrschen deine Gefühle. Versuche gerechter zu sein, wenn du Entscheidungen triffst."; break;
                case 23: Lang = "Du bist sehr ehrgeizig und kreativ. Ich wette du bist beruflich sehr erfolgreich."; break;

                default: Lang = "null"; break; // not found
            }

        } else if (num == 5) // apollo
        {

            // Questions run from 0 to 2 and the headings sit at 3 and 10. Results fill 4 to 9 and
            // 11 to 14.
            switch (no)
            {
                case 0: Lang = "Wähle den Ursprung deiner Apollolinie:"; break;
                case 1: Lang = "Wo endet die Apollolinie?"; break;
                case 2: Lang = "Zustand der Apollolinie?"; break;

                case 3: Lang = "KREATIVITÄT"; break;
                case 4: Lang = "Du bist voller Fantasie und Kreativität. Erfolg in der Karriere ist dir gewiss."; break;
                case 5: Lang = "Du hast viel Selbstausdruck, Kreativität und Anerkennung. Die macht dir den Erfolg im Job wesentlich leichter."; break;
                case 6: Lang = "Dein Einfluss der Familie ist die wahre Herkunft deines Sebstausdrucks, deiner Kreativität und Anerkennung."; break;
                case 7: Lang = "Du bist kommunikativ und intim. Du ziehst deine Inspiration aus der Spiritualität."; break;
                case 8: Lang = "Du bevorzugst dich selbst über Kreativität auszudrücken und erhältst so Anerkennung."; break;
                case 9: Lang = "Deine Kreativität verschwindet für gewöhnlich bevor ein Projekt zu Ende ist. Dies könnte deinen Erfolg verhindern."; break;
                case 10: Lang = "AUSSERGEWÖHNLICHES"; break;
                case 11: Lang = "Du bist für gewöhnlich stark und kreativ, wenn du ein Projekt beginnst, doch schwach und fantasielos bei der Beendigung. Versuche dir sicher zu sein, dass du ein Projekt beendest, bevor du es anfängst."; break;
                case 12: Lang = "Es scheint, als bist du schwach, wenn du ein Projekt beginnst, doch je weiter du voran kommst, desto stärker wirst du. Du beendest alles, was du anfängst."; break;
                case 13: Lang = "Du hast viele, unterschiedliche Interessen. Dies könnte der Grund sein, dass du nicht in einer Sache erfolgreich bist."; break;
                case 14: Lang = "Im Augenblick hast du keine kreative Energie. Versuche etwas zu finden, dass dich interessiert, damit deine kreativen Talente wachsen können."; break;

                default: Lang = "null"; break; // not found
            }

        } else if (num == 6) // Mercur
        {

            // The smallest section. Questions run from 0 to 2, the single heading sits at 3 and
            // the results fill 4 to 8, so any no above 8 returns "null".
            switch (no)
            {
                case 0: Lang = "Wähle den Ursprung deiner Merkurlinie:"; break;
                case 1: Lang = "Wo endet deine Merkurlinie?"; break;
                case 2: Lang = "Hast du diesen Bogen?"; break;

                case 3: Lang = "KOMMUNIKATION"; break;
                case 4: Lang = "Du bist intuitiv und fantasievoll. Du kannst aber auch sehr psychisch sein."; break;
                case 5: Lang = "Du wirst von familiäre Werte und Verwandten beeinflusst. Versuche deine eigene Meinung, ohne äußere Einflüsse, auszusprechen."; break;
                case 6: Lang = "Du bist sehr gesprächig, doch deine Unterhaltung beruht auf Aussagen anderer und nicht deiner eigenen Meinung. Versuche in dich zu hören und finde, was dir wichtig ist."; break;
                case 7: Lang = "Du hast tiefgründige, wichtige Gedanken und Gefühle, doch du kannst sie gegenüber andere nicht ausdrücken. Versuche einen Weg zu finden deine Gedanken gegenüber anderen auszudrücken."; break;
                case 8: Lang = "Du hast eine seltene Merkurlinie in deiner Handfläche. Dies bedeutet, dass du übernatürliche Kräfte besitzt und diese auch einfach nutzen kannst. Sei vorsichtig, wenn du diese Kräfte nicht nutzt, wirst du negativ in deiner Beziehung und Kommunikation beeinflusst."; break;

                default: Lang = "null"; break; // not found
            }

        } else if (num == 7) // fingers
        {

            // Questions run from 0 to 3 and the headings sit at 4 and 9. Results fill 5 to 8 and
            // 10 to 15.
            switch (no)
            {
                case 0: Lang = "Lange oder kurze Finger?"; break;
                case 1: Lang = "Getrennt oder nahe beieinander?"; break;
                case 2: Lang = "Hast du krause / holzige Finger?"; break;
                case 3: Lang = "Wähle deine Fingerspitzenform:"; break;

                case 4: Lang = "ENTSCHEIDUNGEN"; break;
                case 5: Lang = "Du brauchst viele Informationen, bevor du eine Entscheidung triffst. Du liebst Details und äußerlich bestimmt. Versuche schneller zu Handeln, du wirst nichts verpassen."; break;
                case 6: Lang = "Du triffst Entscheidungen auf Grund deiner Intuition. Du bist innerlich bestimmt und bevorzugst es schnell zu handeln. Versuche nicht dich in Schlussfolgerungen zu verstricken."; break;
                case 7: Lang = "Du bist offen und kannst frei handeln. Gesellschaftliche Regeln beeinflussen dich nicht."; break;
                case 8: Lang = "Du bist unsicher bezügliche neuen Ideen oder Änderungen. Versuche dich zu öffnen und genieße Überraschungen und Veränderungen."; break;
                case 9: Lang = "ÜBER DEINEN GEIST"; break;
                case 10: Lang = "Du bist sensibel und emotional. All deine Energien beruhen auf deiner geistigen Ebene."; break;
                case 11: Lang = "Du bist zurückhalten deinen Fähigkeiten und Talenten gegenüber. Du versuchst unbemerkt zu bleiben."; break;
                case 12: Lang = "Du bist praktisch und strukturiert in deinem Leben. Logik ist immer wichtiger, als Emotion."; break;
                case 13: Lang = "Deine Fähigkeiten und Talente werden durch deine Fingerspitzen verfeinert. Du bist voller Energie und Leidenschaft."; break;
                case 14: Lang = "Es scheint, als bewachst du dich ständig selbst, weil du dich verwundbar fühlst. Du hast vor der Welt Angst. Versuche dich zu öffnen und lasse andere in deine Welt."; break;
                case 15: Lang = "Dein Geist ist sehr analytisch. Du stoppst immer, um eine Situation zu analysieren, bevor es weiter geht. Deswegen brauchst du sehr lange, um zu handeln."; break;
                default: Lang = "null"; break; // not found
            }

        } else if (num == 8) // thumb
        {

            // This section has the most question prompts, 0 to 7. The headings sit at 8 and 21,
            // and the results fill 9 to 20 and 22 to 34.
            switch (no)
            {
                case 0: Lang = "Dein Daumenwinkel zum Gegenüber?"; break;
                case 1: Lang = "Wie ist deine Handbeschaffenheit?"; break;
                case 2: Lang = "Beuge den Daumen und vergleiche:"; break;
                case 3: Lang = "Wie dick ist das Daumenende?"; break;
                case 4: Lang = "Beugt sich das Ende einfach zurück?"; break;

                case 5: Lang = "Wähle deine Daumenspitze:"; break;
                case 6: Lang = "Hast du eine von diesen?"; break;
                case 7: Lang = "Eigenschaft der Halslinie?"; break;

                case 8: Lang = "AUFGABEN ERLEDIGEN"; break;
                case 9: Lang = "Du bist ein ‘Denker’ und kein ‘Macher’. Du bist vorsichtig und loyal, doch kein Führungstyp."; break;
                case 10: Lang = "Du bist sehr ausgeglichen. Du verhältst dich normal."; break;
                case 11: Lang = "Du bist einfallsreich, unabhängig und äußerlich bestimmt. Du bist ein ‘Macher‘."; break;
                case 12: Lang = "Es scheint, dass du Unterstützung brauchst, bevor du Änderungen in deinem Leben machst. Dies ist, weil du glaubst du bist erfolglos."; break;
                case 13: Lang = "Du bist unabhängig und vielseitig. Du triffst Entscheidungen ohne Hilfe."; break;
                case 14: Lang = "Du bist optimistisch und zuversichtlich. Du riskierst etwas und erwartest, dass du deine tägliche Herausforderung gewinnst."; break;
                case 15: Lang = "Du bist im Gleichgewicht zwischen Logik und Entschlossenheit. Das ist perfekt!"; break;
                case 16: Lang = "Du bist voller Überlegungen und Logik, doch kaum Tatendrang. Versuche auch mehr zu Handeln."; break;
                case 17: Lang = "Du bist voller Tatendrang, doch kaum überlegend oder logisch. Versuche den Grund herauszufinden, warum du die Dinge machst."; break;
                case 18: Lang = "Es scheint, du bist nervös, unentschlossen und energielos im Leben. Versuche herauszufinden, was dir deine Energie und Willenskraft raubt."; break;
                case 19: Lang = "Es scheint, du bist voller Entschlossenheit und Willenskraft. Versuche diese Energie positiv einzusetzen."; break;
                case 20: Lang = "Es scheint, Du hast eine übermäßig starke Willenskraft. Du musst das erreichen, was du willst, egal, was es kostet! Versuche deinen Willen und dein Temperament zu zügeln."; break;

                case 21: Lang = "MEHR DAUMEN"; break;
                case 22: Lang = "Du bist stur und blockst wertvolle Hilfe ab. Versuche dich geschlagen zu geben und nimm Hilfe an."; break;
                case 23: Lang = "Du bist ein guter Verhandlungsführer und Friedensstifter. Dir gefällt es andere zu erfreuen und zu helfen. Versuche an deine Bedürfnisse zu denken und nicht zu sehr selbstaufopfernd zu sein."; break;
                case 24: Lang = "Du bist gefühlvoll und poetisch. Du suchst ständig unrealistische Ziele."; break;
                case 25: Lang = "Du spielst oft deinen starken Willen und deinen Unabhängigkeitsdrang herunter. Du willst normal sein."; break;
                case 26: Lang = "Du bist misstrauisch und skeptisch neuen Ideen gegenüber. Du bevorzugst es praktisch und realistisch zu sein."; break;
                case 27: Lang = "Du bist dynamisch und abenteuerlich. Du hast eine Menge Energie. Versuche dies gut zu nutzen."; break;
                case 28: Lang = "Du hast weder Einsicht, Logik noch Wissen. Du bist impulsiv auf der einen Seite, doch auf der anderen Seite sehr diplomatisch."; break;
                case 29: Lang = "Du magst es genau Dinge zu analysieren bevor du etwas beginnst. Du planst alles genauestens, doch meist vergisst du dann zu handeln."; break;
                case 30: Lang = "Du findest es schwierig mit anderen zu kommunizieren. Du scheinst Probleme damit zu haben Probleme und sogar dich selbst zu verstehen."; break;
                case 31: Lang = "Für gewöhnlich versuchst du das Ergebnis deiner Handlungen zu kontrollieren, indem du deine Handlungen genau überdenkst."; break;
                case 32: Lang = "Du redest gerne über alles und andere hören zu, was du zu sagen hast."; break;
                case 33: Lang = "Du hast nicht den Mut zu sagen, was du sagen willst."; break;
                case 34: Lang = "Du kannst deine Gefühle nicht in Worten ausdrücken."; break;
                default: Lang = "null"; break; // not found
            }

        } else if (num == 9) // jupiter
        {

            // Questions run from 0 to 4 and the headings sit at 5 and 17. Results fill 6 to 16 and
            // 18 to 22.
            switch (no)
            {
                case 0: Lang = "Prüfe deine Finger, wie unten gezeigt:"; break;
                case 1: Lang = "Wie sieht die obere Jupiterzone aus?"; break;
                case 2: Lang = "Wähle die Jupiterspitzenform aus:"; break;
                case 3: Lang = "Wie sieht die untere Jupiterzone aus?"; break;
                case 4: Lang = "Wendet sie sich Saturn zu oder von ihm ab?"; break;

                case 5: Lang = "PERSÖNLICHE STÄRKE"; break;
                case 6: Lang = "Du bist eine ausgeglichene Person. Du hast persönliche Macht und brauchst den keine Anerkennung von anderen."; break;
                case 7: Lang = "Du brauchst Anerkennung, ansonsten wirst du feindselig. Versuche dich nicht von extremen Stolz übermannen zu lassen."; break;
                case 8: Lang = "Du hast keinen Respekt dir und deiner inneren Kraft gegenüber. Versuche deinen Wert zu erkennen."; break;
                case 9: Lang = "Du bist ein Träumer und Visionär. Du hast das Höchste an Idealen."; break;
                case 10: Lang = "Deine Qualitäten sind normal. Du bist fair und stolz."; break;
                case 11: Lang = "Du bist fair und einfach. Du behandelst andere fair und wirst dadurch respektiert."; break;
                case 12: Lang = "Du hast starke innere Kraft, die du für gute oder schlechte Belange einsetzen kannst. Es liegt an dir."; break;
                case 13: Lang = "Du brauchst Ehre und Prunk. Du kannst auch maßlos und materialistisch sein."; break;
                case 14: Lang = "Du bist sehr materialistisch. Du kannst nie glücklich sein, da du immer mehr besitzen willst."; break;
                case 15: Lang = "Du machst immer das, was du willst, ohne Rücksicht darauf, wie schwer es ist. Hast du es erreicht, dann behütest du es."; break;
                case 16: Lang = "Menschen benutzen dich ständig. Du magst keinen Ruhm oder Familientraditionen."; break;

                case 17: Lang = "MEHR JUPITER"; break;
                case 18: Lang = "Du bist unabhängig und eine Führungskraft, wenn du etwas erledigen willst."; break;
                case 19: Lang = "Du brauchst Unterstützung von anderen, um dich stark zu fühlen. Du besitzt weder Selbstwertgefühl noch Verantwortung."; break;
                case 20: Lang = "Du investierst viel Zeit für idealistische Ziele."; break;
                case 21: Lang = "Du legst nicht viel Wert auf deine hohen idealistischen Ziele. Du investierst nur wenig Energie und Zeit für sie."; break;
                case 22: Lang = "Es scheint, dass du deine innere Kraft falsch einsetzt. Du brauchst Verantwortung und Logik. Du bist vermutlich gestresst, da du merkst, dass du nicht deine Ideale lebst."; break;

                default: Lang = "null"; break; // not found
            }

        }
        else if (num == 10) // saturn
        {

            // Covers the Saturn finger, a separate section from num 4 even though both are
            // labelled Saturn. Questions run from 0 to 4 and the headings sit at 5 and 14, with
            // results at 6 to 13 and 15 to 18.
            switch (no)
            {
                case 0: Lang = "Ist der Saturnfinger stark oder schwach?"; break;
                case 1: Lang = "Ist die obere Zone lang oder kurz?"; break;
                case 2: Lang = "Wähle deine Saturnspitzenform:"; break;
                case 3: Lang = "Ist die mittlere Zone lang oder kurz?"; break;
                case 4: Lang = "Ist die untere Zone lang oder kurz?"; break;

                case 5: Lang = "SICHER FÜHLEN"; break;
                case 6: Lang = "Du brauchst Sicherheit, ansonsten fühlst du dich schuldig dafür alles falsch gemacht zu haben. Versuche das zu schätzen, was du bis jetzt erreicht hast."; break;
                case 7: Lang = "Du bist ein Pessimist und schätzt weder Spaß noch das Leben. Du arbeitest hart, hast aber Schwierigkeiten mit Geld und Beziehungen umzugehen. Versuche nicht so streng mit dir zu sein."; break;
                case 8: Lang = "Du bist ernst, zwanghaft und ein Workaholic. Du legst keinen Wert auf Spaß und verlierst ständig den Kontakt zur äußeren Welt."; break;
                case 9: Lang = "Du planst nicht gern für die Zukunft. Versuche ausgeglichener zu werden, nutze positive Energien und sei nicht so streng mit dir."; break;

                case 10: Lang = "Du musst verstehen, wieso Dinge geschehen, wie sie geschehen und versuche dann praktisch anstatt idealistisch mit diesem Wissen umzugehen."; break;
                case 11: Lang = "Du bist organisiert und ausgewogen."; break;
                case 12: Lang = "Du bist gut organisiert und praktisch. Du betrachtest alles auf realistische und praktische Art."; break;
                case 13: Lang = "Du bist übermäßig organisiert und verantwortungsvoll. Versuche dies etwas zu reduzieren ansonsten wird das zur Besessenheit."; break;
                case 14: Lang = "MEHR SATURN"; break;
                case 15: Lang = "Dir gefällt es Geld zu verdienen und Dinge zu kaufen. Du legst viel Wert auf materielle Sicherheit."; break;
                case 16: Lang = "Materielle Sicherheit bedeutet dir nicht viel. Du siehst Dinge praktisch."; break;
                case 17: Lang = "Du bist verständnisvoll und vergebend. Du verurteilst niemanden und akzeptierst die Leute, wie sie sind."; break;
                case 18: Lang = "Du verurteilst den Lebensstil anderer. Versuche erst dich zu akzeptieren, damit du andere akzeptieren kannst."; break;

                default: Lang = "null"; break; // not found
            }

        }
        else if (num == 11) // apollo
        {

            // The Apollo finger, separate from the Apollo line at num 5. Questions run from 0 to
            // 3, the single heading sits at 4 and the results fill 5 to 12.
            switch (no)
            {
                case 0: Lang = "Ist die obere Zone lang oder kurz?"; break;
                case 1: Lang = "Ist die mittlere Zone lang oder kurz?"; break;
                case 2: Lang = "Ist die untere Zone lang oder kurz?"; break;
                case 3: Lang = "Wohin zeigt Apollo?"; break;

                case 4: Lang = "SEBSTAUSDRUCK"; break;
                case 5: Lang = "Du bist künstlerisch und kreativ. Du schaffst ständig neue Ideen."; break;
                case 6: Lang = "Du bist weder kreativ, noch künstlerisch veranlagt. Du nimmst nicht gern an neuen Innovationen teil."; break;
                case 7: Lang = "Zuneigung drückst du materiell und nicht emotional aus. Dein Lebensstil ist sehr wichtig für dich."; break;
                case 8: Lang = "Du brauchst Anerkennung. Du widmest die meiste Zeit damit Leute zu suchen, die dich akzeptieren."; break;
                case 9: Lang = "Du fällst gerne auf, weil du Beliebtheit brauchst. Dies erreichst du durch schrille Kleidung oder einem athletischem Körper."; break;
                case 10: Lang = "Du bist schüchtern und meidest Aufmerksamkeit zu erwecken. Du vermeidest Small-Talk und sozialen Beziehungen."; break;
                case 11: Lang = "Du organisierst weder dein Leben noch kümmert dich die Zukunft und dies kann man täglich sehen."; break;
                case 12: Lang = "Du bist sehr verantwortungsvoll und rechtschaffend. Du nimmst die Konsequenzen deiner Taten sehr ernst."; break;

                default: Lang = "null"; break; // not found
            }

        }
        else if (num == 12) // mercur
        {

            // The Mercury finger, separate from the Mercury line at num 6. Questions run from 0 to
            // 4 and the headings sit at 5 and 13, with results at 6 to 12 and 14 to 19.
            switch (no)
            {
                case 0: Lang = "Hast du so etwas auf der oberen Zone?"; break;
                case 1: Lang = "Ist die mittlere Zone lang oder kurz?"; break;
                case 2: Lang = "Ist die untere Zone lang oder kurz?"; break;
                case 3: Lang = "Hast du so etwas?"; break;
                case 4: Lang = "Herausragend oder eingeknickt?"; break;

                case 5: Lang = "SEX"; break;
                case 6: Lang = "Du denkst ständig an Intimität und Sex. Du hast viel sexuelle Energie gespeichert."; break;
                case 7: Lang = "Du hast lieber Sex, als darüber nachzudenken. Du glaubst, dass die „Jagd“ der beste Teil einer Beziehung ist."; break;
                case 8: Lang = "Du wünscht dir mehr Offenheit zur Intimität zu haben, doch irgendetwas blockiert dich."; break;
                case 9: Lang = "Du befürchtest, dass dein Sexpartner dich aufgibt, weil du nie genügend elterliche Aufmerksamkeit bekommen hast."; break;
                case 10: Lang = "Du hast sexuelle Sorgen und kommunikative Schwierigkeiten."; break;
                case 11: Lang = "Du hast angst dich sexuell jemandem zu öffnen. Der Grund könnte eine schmerzhafte Erfahrung sein."; break;
                case 12: Lang = "Du hast Schwierigkeiten dich deinem Freund, Liebhaber oder engem Familienmitglied anzuvertrauen."; break;

                case 13: Lang = "GEHIRN"; break;
                case 14: Lang = "Du bist ziemlich gut darin den Wert von Dingen zu schätzen. Auch deine Überredungskünste sind auch gut, du könntest Verkäufer sein."; break;
                case 15: Lang = "Du bist schlecht bei Verhandlungen und in Beziehungen. Dies liegt oft an Feindseligkeit und Zorn. Versuche dich für deine Ziele einzusetzen."; break;
                case 16: Lang = "Du könntest ein guter Redner oder Schriftsteller werden, da du deine Ideen perfekt ausdrücken kannst."; break;
                case 17: Lang = "Dein Verstand ist schnell und scharf. Du schaffst schlaue Ideen und Impulse."; break;
                case 18: Lang = "Du hast unabhängige Gedanken. Deine Ideen sind einzigartig und revolutionär."; break;
                case 19: Lang = "Du bist sehr neugierig, du könntest Erfinder sein."; break;

                default: Lang = "null"; break; // not found
            }

        }
        else if (num == 13) // finger combos
        {

            // Questions about special markings run from 0 to 5, and the heading sits at 6. Indexes
            // 7 to 10 name abilities, with 7 stating that there are none. The section then holds
            // two lead-in sentences with their list items, and 23 to 38 add further sentences
            // without a heading of their own.
            switch (no)
            {
                case 0: Lang = "Hast du einen Ring von Salomon?"; break;
                case 1: Lang = "Hast du Rauten?"; break;
                case 2: Lang = "Hast du solche Zeichen?"; break;
                case 3: Lang = "Irgendwelche 3 kreuzenden Linien (Sterne)?"; break;
                case 4: Lang = "Hast du absteigende Äste?"; break;
                case 5: Lang = "Hast du aufsteigende Äste?"; break;
                case 6: Lang = "ZUSÄTZLICHE FÄHIGKEITEN"; break;
                case 7: Lang = "Du hast keine zusätzlichen Fähigkeiten."; break;
                case 8: Lang = "Du kannst Logik einsetzen, um die Wahrheit anderer heraus zu finden, auch wenn sie verborgen ist."; break;
                case 9: Lang = "Du kannst Emotionen einsetzen, um die Wahrheit anderer heraus zu finden, auch wenn sie verborgen ist."; break;
                case 10: Lang = "Du bist ein natürlicher Lehrer. Dies nutzt du, um die Wahrheit anderer zu erkennen."; break;
                // Index 11 is a lead-in that ends in a colon. Indexes 12 to 17 are the items that
                // can follow it, each a list of themes ending in a full stop. Indexes 13 and 21
                // hold the same text, so editing one leaves the other unchanged.
                case 11: Lang = "Du bist gestresst, verwirrt und geknickt wegen:"; break;
                case 12: Lang = "Kommunikation, Intimität und Spiritualität."; break;
                case 13: Lang = "Aufmerksamkeit, Kreativität, Sebstausdruck, Freundschaft."; break;
                case 14: Lang = "Selbstwert, Verantwortung, Rechenschaft und Sicherheit."; break;
                case 15: Lang = "Führung, Ehrgeiz, persönliche Macht und Autorität."; break;
                case 16: Lang = "Intuition, Fantasie und psychische Fähigkeiten."; break;
                case 17: Lang = "Liebe, Sympathie und Mitleid."; break;
                // A second lead-in with no closing colon, unlike 11. Indexes 19 to 22 are its list
                // items.
                case 18: Lang = "Du bist empfindlich, wenn es um folgendes geht"; break;
                case 19: Lang = "Führung, persönliche Macht, Autorität und Ehrgeiz."; break;
                case 20: Lang = "Selbstwert, Verantwortung und Rechenschaft."; break;
                case 21: Lang = "Aufmerksamkeit, Kreativität, Sebstausdruck, Freundschaft."; break;
                case 22: Lang = "Spiritualität, Kommunikation und Intimität."; break;

                // Indexes 23 to 38 are standalone advice sentences with no heading above them in
                // this section. A lookup past 38 returns "null".
                case 23: Lang = "Deine Führungsqualitäten schaffen dir einen Vorteil. Versuche diese Fähigkeit gut zu nutzen."; break;
                case 24: Lang = "Du kannst jemanden reich und berühmt machen. Förder dich selbst mit dieser Fähigkeit."; break;
                case 25: Lang = "Du kannst sehr erfolgreich durch deinen Selbstausdruck und deine Kreativität werden. Vergess Kritik und strebe nach mehr."; break;
                case 26: Lang = "Du kannst sehr erfolgreich durch deinen großen Mut werden. Versuche die Konsequenzen deiner Taten zu akzeptieren."; break;
                case 27: Lang = "Du brauchst Aufregung und Stimulation. Suche einen passenden Partner."; break;
                case 28: Lang = "Du brauchst Schokolade und Koffein. Versuche nicht abhängig von Nahrung zu sein."; break;
                case 29: Lang = "Du möchtest vor allem fliehen. Vermeide eine Drogenabhängigkeit."; break;
                case 30: Lang = "Du fliehst vor deinen Bedürfnissen, indem du dich um andere kümmerst."; break;
                case 31: Lang = "Du fliehst, indem du dich Abkapselst. Versuche in der Realität zu bleiben."; break;
                case 32: Lang = "Versuche nicht so negativ und pessimistisch zu sein, denn du wirst dich Verantwortung, Selbstwert und Sicherheiten stellen müssen, bis du deine Lektion gelernt hast."; break;
                case 33: Lang = "Versuche Kritik zu ertragen, da du ansonsten nie deine volle Kreativität ausschöpfen wirst."; break;
                case 34: Lang = "Du musst versuchen deine Ängste bezüglich Intimität zu überwinden."; break;
                case 35: Lang = "Du musst lernen eine Beziehung fallen zu lassen, nachdem sie beendet wurde."; break;
                case 36: Lang = "Versuche deinen Zorn in den Griff zu bekommen."; break;
                case 37: Lang = "Du musst versuchen deine Bestimmung herauszufinden."; break;
                case 38: Lang = "Versuche deine innersten und instinktivsten Bedürfnisse zu erkennen."; break;

                default: Lang = "null"; break; // not found
            }

        }
        else if (num == 14) // general
        {

            // Questions run from 0 to 2, covering hand colour, hand shape and nail shape. The
            // single heading sits at 3 and the results fill 4 to 18.
            switch (no)
            {
                case 0: Lang = "Was ist deine Handfarbe?"; break;
                case 1: Lang = "Wie ist deine Handform?"; break;
                case 2: Lang = "Wähle deine Nagelform:"; break;

                case 3: Lang = "BILD VON DIR"; break;
                case 4: Lang = "Du hast ein glückliches Leben. Du bist gesund und fröhlich."; break;
                case 5: Lang = "Du hast Sorgen bezüglich Liebe, Mitleid und Sympathie."; break;
                case 6: Lang = "Du hast deinen Körper ausgelaugt. Pass auf deinen Körper auf, bevor es zu spät ist."; break;
                case 7: Lang = "Du hast Stress. Du bist unzufrieden, wie dein Leben läuft. Versuche schnellstmöglich dein Gleichgewicht in deinem Leben zu finden."; break;
                case 8: Lang = "Du hast viel ungenutzte Energie. Finde eine Aktivität oder einen Sport deine Energie zu nutzen."; break;
                case 9: Lang = "Du hast ein stressiges Leben. Du fällst von einem Problem ins nächste. Versuche dich zu erholen, finde Ruhe und Frieden."; break;
                case 10: Lang = "Du bist loyal, praktisch und traditionell. Du arbeitest gern hart und liebst langsame Rhythmen. Versuche für neue Ideen offen zu sein."; break;
                case 11: Lang = "Du bist ein großartiger Unterhalter. Du liebst zu reden, Humor und Neugier. Du bist fair, organisiert und diskriminierend."; break;
                case 12: Lang = "Du bist begeistert, aktiv, expressiv und unberechenbar. Du bist ein Innovator und Leuten um dich herum wird nie langweilig."; break;
                case 13: Lang = "Du bist emotional in dich gekehrt, gefühlvoll und sensibel. Du bist verständnisvoll und hingebend. Versuche etwas praktischer zu sein."; break;
                case 14: Lang = "Du bist fröhlich, spontan und hast jede Menge physische Stärke."; break;
                case 15: Lang = "Du bist effektiv und praktisch. Du möchtest deine Aufgaben gleich erledigen."; break;
                case 16: Lang = "Du bist sensibel und elegant. Du magst Kunst, Musik, Theater und andere künstlerische Dinge im Leben."; break;
                case 17: Lang = "Du bist analytisch und kritisch, vor allem dir gegenüber. Sei nicht zu streng mit dir."; break;
                case 18: Lang = "Du hast mehr Energie, als du benötigst. Du musst ständig etwas machen. Du bist abenteuerlich und aus dir rausgehend."; break;

                default: Lang = "null"; break; // not found
            }
        }
        else if (num == 15) // compatibility
        {

            // Questions run from 0 to 7 in self/partner pairs: each even index asks about the user
            // and the following odd index asks about the partner.
            switch (no)
            {
                case 0: Lang = "Wie ist der Daumenwinkel?"; break;
                case 1: Lang = "Wie ist der Daumenwinkel deines Partners?"; break;
                case 2: Lang = "Wo endet deine Herzlinie?"; break;
                case 3: Lang = "Wo endet die deines Partners?"; break;
                case 4: Lang = "Hast du eine Intuitionslinie?"; break;
                case 5: Lang = "Hat dein Partner eine Intuitionslinie?"; break;
                case 6: Lang = "Wo endet deine Kopflinie?"; break;
                case 7: Lang = "Wo endet die Kopflinie deines Partners?"; break;

                // Index 8 is the overall title. Indexes 9, 16, 29 and 38 are subheadings. Under
                // each subheading, the answers come in pairs: an odd index describes the user
                // ("Du") and the following even index describes the partner with the same trait.
                // For example, LoadTextSay(15, 23) gives the thinker type for the user and (15,
                // 24) gives it for the partner.
                case 8: Lang = "PARTNER VERTRÄGLICHKEIT"; break;
                case 9: Lang = "HANDLUNGEN"; break;
                case 10: Lang = "Du handelst nur, wenn du dir sicher bist."; break;
                case 11: Lang = "Dein Partner handelt nur, wenn er/sie sich sicher ist."; break;
                case 12: Lang = "Du bist eine ausgeglichene Person. Du handelst aber wartest auch bis du dir sicher bist."; break;
                case 13: Lang = "Dein Partner ist ausgeglichen. Er/Sie handelt aber wartet auch bis er/sie sich sicher ist."; break;
                case 14: Lang = "Du bist ein 'Macher'. Du musst gleich handeln."; break;
                case 15: Lang = "Dein Partner ist ein ‘Macher’. Er / Sie muss gleich handeln."; break;

                // Under this subheading, indexes 17 to 28 form six user/partner pairs of
                // personality types.
                case 16: Lang = "TYP"; break;
                case 17: Lang = "Du bist eine ausdrucksvolle Person: praktisch, rational und emotional."; break;
                case 18: Lang = "Dein Partner ist eine ausdrucksvolle Person: praktisch, rational und emotional."; break;
                case 19: Lang = "Du bist eine erziehender Typ: Idealistisch und sentimental."; break;
                case 20: Lang = "Dein Partner ist eine erziehender Typ: Idealistisch und sentimental "; break;
                case 21: Lang = "Du bist ein Einsiedlertyp: loyal, praktisch und verlässlich."; break;
                case 22: Lang = "Dein Partner ist ein Einsiedlertyp: loyal, praktisch und verlässlich."; break;
                case 23: Lang = "Du bist ein Denkertyp: analysiert, denkt und diagnostiziert, bevor gehandelt wird."; break;
                case 24: Lang = "Dein Partner ist ein Denkertyp: analysiert, denkt und diagnostiziert, bevor gehandelt wird."; break;
                case 25: Lang = "Du bist ein zufriedenstellender Typ: Friede um jeden Preis."; break;
                case 26: Lang = "Dein Partner ist ein zufriedenstellender Typ: Frieden um jeden Preis."; break;
                case 27: Lang = "Du bist ein humanitärer Typ: Kümmert sich um alles ‚sein‘."; break;
                case 28: Lang = "Dein Partner ist ein humanitärer Typ: Kümmert sich um alles ‚sein‘."; break;

                // Indexes 30 to 37 form four user/partner pairs about the kind of partner each
                // person is looking for.
                case 29: Lang = "SUCHE"; break;
                case 30: Lang = "Du weißt nicht, was für einen Partner du suchst."; break;
                case 31: Lang = "Dein Partner weiß nicht, was für eine Person er / sie sucht."; break;
                case 32: Lang = "Du suchst einen Partner mit starker persönlichen Macht."; break;
                case 33: Lang = "Dein Partner sucht eine Person mit starker persönlichen Macht."; break;
                case 34: Lang = "Du suchst einen Partner, der das Leben aggressiv angreift."; break;
                case 35: Lang = "Dein Partner sucht eine Person, die das Leben aggressiv angreift."; break;
                case 36: Lang = "Du suchst einen fantasievollen, geistreichen und gefühlvollen Partner."; break;
                case 37: Lang = "Dein Partner sucht eine fantasievolle, geistreiche und gefühlvolle Person."; break;

                // Indexes 39 to 50 form six user/partner pairs about ways of thinking. Index 50 is
                // the last text in the whole method, so LoadTextSay(15, 51) returns "null".
                case 38: Lang = "GEIST"; break;
                case 39: Lang = "Du kannst schnelle, rationale und emotionslose Entscheidungen treffen."; break;
                case 40: Lang = "Dein Partner kann schnelle, rationale und emotionslose Entscheidungen treffen."; break;
                case 41: Lang = "Du bist ein rationaler, geradliniger und analytischer Geist."; break;
                case 42: Lang = "Dein Partner ist ein rationaler, geradliniger und analytischer Geist."; break;
                case 43: Lang = "Du bist im Gleichgewicht zwischen Rationalität und Fantasie."; break;
                case 44: Lang = "Dein Partner ist im Gleichgewicht zwischen Rationalität und Fantasie."; break;
                case 45: Lang = "Du bist sehr gefühlvoll, fantasievoll und vielleicht übersinnlich."; break;
                case 46: Lang = "Dein Partner ist sehr gefühlvoll, fantasievoll und vielleicht übersinnlich."; break;
                case 47: Lang = "Du bist ein guter Unterhalter und sehr praktisch."; break;
                case 48: Lang = "Dein Partner ist ein guter Unterhalter und sehr praktisch."; break;
                case 49: Lang = "Du kannst zur selben Zeit praktisch und fantasievoll sein."; break;
                case 50: Lang = "Dein Partner kann zu selben Zeit praktisch und fantasievoll sein."; break;
                default: Lang = "null"; break; // not found
            }
        }
        else
        {
            // Handles every num outside 1 to 15, for example 0, 16 or a negative value, whatever
            // no is. The lookup returns "null" without reading no at all.
            Lang = "null";
        }

        // The single exit point for all sections. The value is either the matched text or the
        // "null" word set by one of the defaults or by the final else.
        return Lang;

    }
}
