/*
 * Serves the Italian interface text for the palm-reading app, turning integer keys into display
 * strings. It has five lookup methods, each for one area: general prompts and licensing messages,
 * achievements, main-menu labels, shared screens and topic descriptions, and the per-topic
 * questions and readings, which need a second key that picks the topic section. Every method
 * starts from the literal text "null" and replaces it only when a case matches, so an unknown key
 * gives back that word rather than a null reference. No method reads or writes shared state, so
 * calls can come in any order and as often as needed. Many strings carry inline rich-text tags
 * such as color, size and br, which pass through unchanged to whatever displays them.
 */
using UnityEngine;

/// <summary>
/// Attached to a GameObject as a component, so a caller needs a reference to that component
/// instance to reach the lookup methods. None of them are static. The class holds no fields. Every
/// method is a pure function of its integer arguments, and the same key always yields the same
/// text. The 15 palm-reading topics appear in one fixed order in three tables: the topic n of
/// LoadTextSay section n matches the LoadTextUniv pair at keys 23 + 2n and 24 + 2n and the
/// LoadTextAchiev pair at keys 2n − 2 and 2n − 1.
/// </summary>
public class language_italian : MonoBehaviour {
    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
    /// <summary>
    /// Looks up a general message by key through a single switch on `no`. Keys run without gaps
    /// from 0 to 40. Any other value, including negatives, matches no case and returns the text
    /// "null". The keys cover export and email entry, network and server errors, name-length
    /// checks, device hand-off prompts, the licence and subscription screens, and
    /// subscription-cancellation steps.
    /// </summary>
    public string LoadTextNew(int no) {
        // Starts with the four-character word "null", not a null reference, so a missed key still
        // gives a printable string. A caller that checks the result with `== null` or
        // `string.IsNullOrEmpty` will never see a miss. It has to compare against the text "null"
        // instead. The same applies to all five methods.
        string returnText = "null";
        // Each case assigns one literal and breaks, so exactly one assignment happens or none at
        // all. No case falls through to the next. Adding a key means adding one more case. Reusing
        // a number that is already present is a compile error in C#, which keeps the keys unique.
        switch (no) {
            case 0:
                returnText = "Test più"; break;
            case 1:
                returnText = "Esporta conclusione"; break;
            case 2:
                // Keys 2 to 4 form an email-entry group: a field label, a prompt for an empty
                // field and a message for an invalid address. This method only supplies the
                // wording. Any rule that decides what counts as a valid address lives outside it.
                returnText = "Inserisci email"; break;
            case 3:
                returnText = "Inserisci la tua email."; break;
            case 4:
                returnText = "Inserisci una email valida."; break;
            case 5:
                // Keys 5 and 6 separate two failures: key 5 says the device seems to have no
                // connection, and key 6 says the server side had a problem. Picking between them
                // depends on what the caller detected. Nothing here inspects a network state.
                returnText = "Sembra tu non sia connesso a Internet."; break;
            case 6:
                returnText = "Si è verificato un problema sui nostri server. Riprova più tardi."; break;
            case 7:
                returnText = "Inserisci un nome"; break;
            case 8:
                // Keys 8, 14 and 17 each state a minimum of 3 characters for a first name, a
                // surname and a general text field. The number 3 exists only inside the text. If a
                // length check elsewhere uses a different limit, these strings have to be edited
                // by hand to match.
                returnText = "Il nome deve contenere almeno 3 caratteri."; break;
            case 9:
                // Keys 9 to 13 and key 39 are hand-off prompts that end in "a:" ("to:"), naming
                // the input device to pass on. The colon means a player name is expected to
                // follow. The method returns only the prefix, so joining it to the name is up to
                // the caller.
                returnText = "Dai il Controller wireless DUALSHOCK®4 a:"; break;
            case 10:
                returnText = "Dai il telecomando a:"; break;
            case 11:
                returnText = "Dai il mouse a:"; break;
            case 12:
                returnText = "Dai il telefono a:"; break;
            case 13:
                returnText = "Dai il tablet a:"; break;
            case 14:
                returnText = "Il cognome deve contenere almeno 3 caratteri."; break;
            case 15:
                // Keys 0 and 15 are two variants of a "more tests" label, and key 16 is the short
                // label "Test:" with a trailing colon for a value placed after it.
                returnText = "Test più divertenti"; break;
            case 16:
                returnText = "Test:"; break;
            case 17:
                returnText = "Il testo deve contenere almeno 3 caratteri."; break;
            case 18:
                returnText = "Iscriviti alla nostra newsletter."; break;
            case 19:
                // A long licence-check message that opens with a red color tag around its first
                // clause. It asks the user to enable the connection and press 'ok', or 'x' to
                // quit. The 'ok' and 'x' wording has to match the buttons that the screen shows.
                returnText = "<color=red>Serve l’accesso a internet</color> per controllare che questo sia un download valido. La procedura impiegherà pochi secondi e avverrà un’unica volta. Abilita la connessione e clicca 'ok' oppure 'x' per uscire. Ci spiace per questo piccolo inconveniente ma è necessario a causa della pirateria."; break;
            case 20:
                // Shown when no valid licence is found. It embeds a contact email address inside a
                // red color tag. Editing the address means changing this literal. No other key in
                // this class carries it.
                returnText = "Sembra tu non abbia una licenza valida per usare quest’applicazione. Se l’hai comprata, contattaci scrivendo a <color=red>(support@palmapp.example)</color> per risolvere la questione. Altrimenti, puoi acquistarla ora con PayPal."; break;
            case 21:
                // Keys 21 and 40 both announce a free trial, at 5 days and 3 days. As with the
                // length limits, the day count is only text here, so a change to the real trial
                // length does not update these strings.
                returnText = "Gratuito per 5 giorni."; break;
            case 22:
                returnText = "Tieniti leggero!"; break;
            case 23:
                // Keys 23 and 24 are purchase-button captions. Keys 26 and 27 are the matching
                // subtitles: cancel any time, and keep forever. They read as subscription versus
                // one-time purchase, so 23 pairs with 26 and 24 pairs with 27 in meaning.
                returnText = "Sottoscrivi!"; break;
            case 24:
                returnText = "Compralo!"; break;
            case 25:
                returnText = "Multiplayer"; break;
            case 26:
                returnText = "(Annulla in qualsiasi momento)"; break;
            case 27:
                returnText = "(Mantieni per sempre)"; break;
            case 28:
                // Keys 28 to 32 are messages for the ad-supported Lite mode. They cover needing a
                // connection for ads (28) and for checking a subscription (29), being asked to
                // watch an ad (30), a reload prompt when offline (31) and a pointer to the
                // purchase options (32). Keys 28 and 29 reuse the same red-tagged opening clause.
                returnText = "<color=red>Abbiamo bisogno di un accesso a Internet</color> per attivare e mostrare annunci. Abilita Internet e fai clic su 'ok' o fai clic su 'x' per uscire. Internet è necessario nella versione Lite, upgrade per disabilitare gli annunci."; break;
            case 29:
                returnText = "<color=red>Abbiamo bisogno di un accesso a Internet</color> per verificare lo stato dell'abbonamento. Abilita Internet e fai clic su 'ok' oppure fai clic su 'x' per uscire."; break;
            case 30:
                returnText = "Per continuare a utilizzare questa app, fai clic sul pulsante 'Riproduci' per guardare un annuncio. Ciò accade perché questa versione Lite è offerta gratuitamente."; break;
            case 31:
                returnText = "Sembra che tu non sia connesso a Internet. Internet è necessario per gli annunci. Connettiti e fai clic sul pulsante 'ricarica'."; break;
            case 32:
                returnText = "Oppure fai clic sul pulsante 'acquista' per vedere le nostre opzioni di prezzo."; break;

            case 33:
                // Keys 33 to 35 are red headings for cancelling a subscription on three different
                // store platforms. Each ends with a br tag so that its step list starts on a new
                // line. Judging by the text, the heading at key k goes with the step list at key k
                // + 3, so 33 pairs with 36, 34 with 37 and 35 with 38.
                returnText = "<color=red>Annulla abbonamento Android:</color><br>"; break;
            case 34:
                returnText = "<color=red>Annulla abbonamento iOS:</color><br>"; break;
            case 35:
                returnText = "<color=red>Annulla abbonamento Mac:</color><br>"; break;
            case 36:
                // Keys 36 to 38 are numbered step lists, with br tags between the steps. The
                // numbers are typed into the text and are not generated. Inserting a step means
                // renumbering every later step in the same literal by hand.
                returnText = "1) Apri Google Play Store.<br>2) Tocca 'Menu' e quindi 'Abbonamenti'<br> 3) Tocca l'abbonamento che desideri annullare.<br> 4) Tocca 'Annulla abbonamento'."; break;
            case 37:
                returnText = "1) Avvia l'app Impostazioni.<br>2) Tocca iTunes e App Store.<br>3) Tocca il tuo ID Apple.<br>4) Tocca Visualizza ID Apple.<br>5) Inserisci la tua password ID Apple.<br>6) Toccare Sottoscrizioni.<br>7) Toccare l'abbonamento che si desidera annullare.<br>8) Toccare Annulla abbonamento."; break;
            case 38:
                returnText = "1) Apri iTunes sul tuo Mac.<br>2) Vai alla sezione Store della tua libreria musicale.<br>3) Fai clic sul link Account nella colonna destra.<br>4) Accedi, se necessario.<br>5) Scorri verso il basso fino all'intestazione Impostazioni e fai clic su Gestisci accanto a Abbonamenti.<br>6) Trova l'abbonamento che desideri annullare e premi Modifica.<br>7) Premi Annulla abbonamento."; break;

            case 39:
                // Key 39 is the generic form of the controller hand-off prompt in key 9, without
                // the brand-specific device name. It was added at the end of the range rather than
                // next to keys 9 to 13, so keys 0 to 38 keep their numbers.
                returnText = "Dai il Controller wireless a:"; break;
            case 40:
                returnText = "Gratuito per 3 giorni."; break;
        }
        // Returns either the matched string or the "null" sentinel. There is no exception path,
        // because the switch cannot throw for any integer input.
        return returnText;
    }
    /// <summary>
    /// Looks up achievement text. Keys 0 to 29 form 15 pairs: each even key is an achievement title
    /// and the odd key after it is the description. For example, key 6 gives the Saturn Line title
    /// and key 7 tells the player to complete that test. Key 32 is a separate banner. Keys 30 and
    /// 31 form one more pair, for completing every test.
    /// </summary>
    public string LoadTextAchiev(int no) {
        string returnText = "null";
        // For the pair of topic n, counting from 1, the title is at key 2n − 2 and the description
        // at 2n − 1. Topic 15, compatibility, therefore uses keys 28 and 29. Inserting a topic in
        // the middle would shift every later pair, so appending at the end keeps existing keys
        // stable.
        switch (no) {
            case 0:
                // The titles for keys 0 to 10 and 14 to 22 stay in English, while those at 12 and
                // 24 to 30 are Italian. The method returns them exactly as written, so any
                // translation change is a change to the literal.
                returnText = "Heart Line Master"; break;
            case 1:
                returnText = "Completa i test 'Heart Line'."; break;
            case 2:
                returnText = "Head Line Master"; break;
            case 3:
                returnText = "Completa i test 'Head Line'."; break;
            case 4:
                returnText = "Life Line Master"; break;
            case 5:
                returnText = "Completa i test 'Life Line'."; break;
            case 6:
                returnText = "Saturn Line Master"; break;
            case 7:
                returnText = "Completa i test di 'Saturn Line'."; break;
            case 8:
                returnText = "Apollo Line Master"; break;
            case 9:
                returnText = "Completa i test 'Apollo Line'."; break;
            case 10:
                returnText = "Mercury Line Master"; break;
            case 11:
                returnText = "Completa i test 'Linea Mercury'."; break;
            case 12:
                // Key 12 is the title of the general-fingers topic, the seventh pair. It opens the
                // finger group that runs through key 23, just as keys 0 to 11 cover the six palm
                // lines.
                returnText = "Maestro delle dita generali"; break;
            case 13:
                returnText = "Completa la 'Sezione Generale' dei test del palmo della mano."; break;
            case 14:
                returnText = "Thumb Finger Master"; break;
            case 15:
                returnText = "Termina la sezione 'pollice' dei test del palmo della mano."; break;
            case 16:
                returnText = "Jupiter Finger Master"; break;
            case 17:
                returnText = "Termina la 'Sezione di Giove' dei test sul palmo della mano."; break;
            case 18:
                returnText = "Saturn Finger Master"; break;
            case 19:
                returnText = "Termina la 'sezione di Saturno' dei test sul palmo della mano."; break;
            case 20:
                returnText = "Apollo Finger Master"; break;
            case 21:
                returnText = "Completa la sezione 'Apollo' dei test sul palmo della mano."; break;
            case 22:
                returnText = "Mercury Finger Master"; break;
            case 23:
                returnText = "Completa la sezione 'Mercurio' dei test del palmo della mano."; break;
            case 24:
                // Keys 24 to 29 cover the three "extras" topics: gifts and signs, hand shapes and
                // hand compatibility. They match the last three sections of LoadTextSay (13, 14
                // and 15).
                returnText = "Dono di regali e segni"; break;
            case 25:
                returnText = "Completa la sezione 'Regali e segni' dei test di palma extra."; break;
            case 26:
                returnText = "Maestro di forme a mano"; break;
            case 27:
                returnText = "Completa la sezione 'Forme delle mani' dei test sui palmari."; break;
            case 28:
                returnText = "Maestro di compatibilità delle mani"; break;
            case 29:
                returnText = "Completa la 'sezione di compatibilità delle mani' dei test sui palm extras."; break;
            case 30:
                // Keys 30 and 31 are the overall achievement for finishing all available tests. It
                // sits after the 15 topic pairs and follows the same title-then-description
                // layout.
                returnText = "Guru della lettura delle palme"; break;
            case 31:
                returnText = "Completa tutti i test disponibili in questo software di lettura palmare."; break;

            case 32:
                // Key 32 is the uppercase "trophy unlocked" banner. It belongs to no pair. Keys 33
                // and up return "null".
                returnText = "TROFEO SBLOCCATO"; break;
        }
        return returnText;
    }
    /// <summary>
    /// Looks up main-menu text. Unlike the other methods, its keys are not contiguous: only 0 to 9,
    /// 20 to 22 and 33 to 36 have cases. For example, LoadTextMain(15) or LoadTextMain(25) matches
    /// nothing and returns "null", so any new key must avoid those gaps or be added as a new case
    /// in them.
    /// </summary>
    public string LoadTextMain(int no) {
        string returnText = "null";
        switch (no) {
            case 0:
                // Key 0 is the exit confirmation question. It only supplies the wording for a yes
                // or no dialog and does not quit anything itself.
                returnText = "Vuoi uscire dalla app?"; break;
            case 1:
                // Keys 1 and 2 tell the user that the next launch will run fullscreen or windowed,
                // and that a restart is needed to see it. This method changes no display setting.
                // It only returns the message that fits whichever mode the caller switched to.
                returnText = "La prossima volta che caricherai questa app verrà eseguita a schermo intero. Chiudi e ricarica per vederla."; break;
            case 2:
                returnText = "La prossima volta che caricherai questa app verrà eseguita in una finestra. Chiudi e ricarica per vederla."; break;
            case 3:
                // Key 3 is the generic "field cannot be empty" warning. LoadTextUniv key 64 is a
                // shorter "please write something" prompt with a similar purpose.
                returnText = "Cortesemente inserisci qualcosa in questo campo, non può essere vuoto."; break;
            case 4:
                // Key 4 is a lowercase placeholder meaning "no name", usable when a profile lacks
                // a name. It is ordinary text, not the "null" sentinel, so the two cannot be
                // confused.
                returnText = "nessun nome"; break;
            case 5:
                // Keys 5 to 7 name the three test groups: palm lines, palm fingers and palm
                // extras. Key 8 is the results label. They match LoadTextUniv keys 61 to 63 in
                // meaning: lines cover topics 1 to 6, fingers 7 to 12 and extras 13 to 15.
                returnText = "Linee Palmo"; break;
            case 6:
                returnText = "Dita Palmo"; break;
            case 7:
                returnText = "Extra Palmo"; break;
            case 8:
                returnText = "Risultati"; break;
            case 9:
                // Key 9 asks whether the user wants to redo questions already finished. It is the
                // last key before the 10 to 19 gap.
                returnText = "Hai già finito con quelle domande! Ti piacerebbe rifarle?"; break;

            case 20:
                // Keys 20 to 22 belong to the results screen: a completed-tests label ending in a
                // colon, an instruction to pick a test, and a not-yet-completed notice.
                returnText = "Test completati:"; break;
            case 21:
                returnText = "Seleziona un test dai pulsanti sottostanti per vedere i risultati."; break;
            case 22:
                returnText = "Questo test non è ancora stato completato."; break;
            case 33:
                // Keys 33 to 36 are singular and plural forms of "player": 33 and 34 are
                // uppercase, and 35 and 36 are normal case. A caller that shows a count picks the
                // singular for one player and the plural otherwise. For example, 1 maps to key 35
                // and 3 maps to key 36. This method does not make that choice.
                returnText = "GIOCATORE"; break;
            case 34:
                returnText = "GIOCATORI"; break;
            case 35:
                returnText = "Giocatore"; break;
            case 36:
                returnText = "Giocatori"; break;
        }
        return returnText;
    }
    /// <summary>
    /// Looks up shared screen text, with keys 0 to 64 and no gaps. Keys 0 to 24 cover dialogs, help
    /// and profile editing. Keys 25 to 54 are 15 topic pairs: the odd key holds the short topic
    /// name and the even key after it holds a long description. Keys 55 to 64 are labels for the
    /// results and summary screens.
    /// </summary>
    public string LoadTextUniv(int no) {
        string returnText = "null";
        switch (no) {
            case 0:
                returnText = "Salvare e Uscire?"; break;
            case 1:
                returnText = "Informazioni..."; break;
            case 2:
                returnText = "Aiuto:"; break;
            case 3:
                // The help text uses pairs of br tags to leave a blank line between paragraphs. It
                // explains the left-hand and right-hand reading rule that key 59 repeats in short
                // form.
                returnText = "Questo programmam di lettura di mano ti guidera' all' auto-comprensione con tanti semplici e divertenti test.<br><br>Esamina la mano sinistra e vedrai cosa sei. La mano destra ti dimostrera' il modo che vorresti essere visto dagli altri."; break;
            case 4:
                returnText = "Profili"; break;
            case 5:
                returnText = "Parlaci di te."; break;
            case 6:
                returnText = "Clicca e scegli il tuo profilo. Se non ne hai, crealo."; break;
            case 7:
                returnText = "Indietro"; break;
            case 8:
                returnText = "Impostazione Profilo"; break;
            case 9:
                returnText = "Nome:"; break;
            case 10:
                returnText = "Cognome:"; break;
            case 11:
                returnText = "Nascita:"; break;
            case 12:
                returnText = "Sesso:"; break;
            case 13:
                returnText = "o: femmina"; break;
            case 14:
                // Key 14 is the delete confirmation and key 18 is the notice after deletion. The
                // deletion itself happens elsewhere. This method only pairs the question with its
                // result message.
                returnText = "Vuoi eliminare questo profilo?"; break;
            case 15:
                returnText = "Giorno di nascita"; break;
            case 16:
                returnText = "Mese di nascita"; break;
            case 17:
                returnText = "Anno di nascita"; break;
            case 18:
                returnText = "Profilo eliminato"; break;
            case 19:
                // Keys 19 to 24 are profile-form validation messages. Keys 19, 20 and 24 say a
                // value is too long, without giving a limit. Keys 21 to 23 ask for the birth day,
                // month and year and include sample values (24, 3, 1980) as text that is not
                // checked here.
                returnText = "Il nome e' troppo lungo!"; break;
            case 20:
                returnText = "Il cognome e' troppo lungo!"; break;
            case 21:
                returnText = "Inserire giorno di nascita! Es:24"; break;
            case 22:
                returnText = "Inserire mese di nascita! Es:3"; break;
            case 23:
                returnText = "Inserire anno di nascita! Es:1980"; break;
            case 24:
                returnText = "Il sesso e' troppo lungo!"; break;
            case 25:
                // The topic pairs start here: for topic n, counting from 1, the name is at key 23
                // + 2n and the description at 24 + 2n. For example, topic 1 uses keys 25 and 26,
                // and topic 15, compatibility, uses keys 53 and 54. The order matches LoadTextSay
                // sections 1 to 15 and the achievement pairs, but no code ties them together.
                returnText = "Linea del Cuore"; break;
            case 26:
                // Every long description starts with its heading in a size-50 tag, followed by two
                // br tags and the body. Keeping that layout in any new description keeps the
                // rendered headings consistent, provided the display has rich text enabled.
                returnText = "<size=50>LA LINEA DEL CUORE:</size><br><br>Questa linea indica tutti i fatti sulle tue relazioni. Dimostra indizi sul come gestirai queste relazioni nel futuro. Qui si trovano tutte le storie intime e sentimentali della tua vita."; break;
            case 27:
                returnText = "Linea della Mente"; break;
            case 28:
                returnText = "<size=50>LA LINEA DELLA TESTA:</size><br><br>Questa line non dimostra il tuo I.Q. Presenta il modo che usi la tua mente. L'energia di questa linea ha che fare ocn pensieri che ti fai nella vita quotidiana. Qui si trova il modo che usi la tua mente ogni giorno."; break;
            case 29:
                returnText = "Linea della Vita"; break;
            case 30:
                returnText = "<size=50>LA LINEA DELLA VITA:</size><br><br>Questa linea da indicazione sui problemi della tua vita. Non dimostra gli anni che viverai, ma quanto dovrai lottare nella tua vita. Se la linea e' liscia anche i tuoi problemi passeranno lisci."; break;
            case 31:
                returnText = "Linea di Saturno"; break;
            case 32:
                returnText = "<size=50>LA LINEA DI SATURNO:</size><br><br>Questa line indica il valore che dai a te stesso e il tuo senso di obiettivi. Dimostra come pensi per la tua carriera e la tua vita. Questa linea si riferisce al dito di Saturno ed e' una delle principali linee verticali della mano."; break;
            case 33:
                returnText = "Linea di Apollo"; break;
            case 34:
                returnText = "<size=50>LA LINEA DI APOLLO:</size><br><br>Il compito di questa linea e' quello di conservare l'energia del dito di Apollo nel monte di Apollo. Queste energie hanno relazione con la creativita', il riconoscimento personale, amicizia e auto-espressione."; break;
            case 35:
                returnText = "Linea di Mercurio"; break;
            case 36:
                returnText = "<size=50>LA LINEA DI MERCURIO:</size><br><br>Questa line parla della comunicazione. Include filosofie, credo e le verita' personali. Questa linea non appare sempre. Questa esigenza interna puo' essere espressa con auto-comunicazione come con la comunicazione con altre persone."; break;
            case 37:
                // Key 37 starts the finger group, topics 7 to 12 at keys 37 to 48. Key 38
                // describes the left and right fingers in general, before the five single-finger
                // pairs.
                returnText = "Generalita'"; break;
            case 38:
                returnText = "<size=50>GENERALITA':</size><br><br>Le dita della tua mano sinistra ti indicano dettagli del tuo mondo interno, mentre le dita della tua mano destra ti indicheranno il modo che vuoi essere visto dagli altri. In generale, le tua dita riveleranno la tua vita personale."; break;
            case 39:
                returnText = "Pollice"; break;
            case 40:
                returnText = "<size=50>IL POLLICE:</size><br><br>Il pollice parla delle cose concrete e i risultati delle azioni quotidiane. Dimostra il modo che controlli le attivita' della tua vita, attivita' relative alla tua famiglia, amici, colleghi e altre persone che conosci."; break;
            case 41:
                returnText = "Giove"; break;
            case 42:
                returnText = "<size=50>IL DITO DI GIOVE:</size><br><br>Questo dito dimostra il modo che usi le tue forze personali verso fuori. Parla della tua forza e il tuo potere personale, l'orgoglio, le ambizioni e l'autorita'. Se hai tutte queste abilita' e se sei in grado di usarle."; break;
            case 43:
                returnText = "Saturno"; break;
            case 44:
                returnText = "<size=50>IL DITO DI SATURNO:</size><br><br>Questo dito e' circa l'autostima, struttura, sicurezza e completamento. Dita forti dimostrano alto senso di obligazione,dovere e affidabilita'. Questo dita parla della bilancia e l'armonia e no del divertimento e di giochi."; break;
            case 45:
                returnText = "Apollo"; break;
            case 46:
                returnText = "<size=50>IL DITO DI APOLLO:</size><br><br>Questo dito e' circa la creativita' e l'auto-espressione. Dimostra come appari davanti agli altri. Ha che fare con le abilita' sociali, l'accettazione, l'apprezzamento dell' arte, il ridere e l'apparenza personale."; break;
            case 47:
                returnText = "Mercurio"; break;
            case 48:
                returnText = "<size=50>IL DITO DI MERCURIO:</size><br><br>Questo dito in certe culture alla fine del secolo passato indicava indipendenza e liberta' sessuale. Era usato anche per chiudere accordi incrociando queste piccole dita."; break;
            case 49:
                // Keys 49 to 54 are the extras group, topics 13 to 15: gifts and marks, hand
                // shapes and compatibility.
                returnText = "Doti & Marchi"; break;
            case 50:
                returnText = "<size=50>DOTI & MARCHI SPECIALI:</size><br><br>Alcune mani hanno delle marcazioni speciali, rivelando informazioni e abilita' addizionali. Queste di solito sono chiamate 'doti'. Se queste abilita' speciali saranno usate, dovrai pagare un prezzo."; break;
            case 51:
                returnText = "Forme di mani"; break;
            case 52:
                returnText = "<size=50>FORME DI MANI:</size><br><br>La forma della mano ci puo' dare piu' dettagli sulla person. La usiamo per creare un quadro piu' completo di una persona. Ci sono molti indicatori che ci danno indizi sulla vita della persona che analizziamo."; break;
            case 53:
                returnText = "Compatibilita'"; break;
            case 54:
                returnText = "<size=50>INDICATORI DI COMPATIBILITA':</size><br><br>Possiamo usare l'analisi della mano per vedere se due persone sono compatibili in una relazione. Questo e' possibile comparando le loro mani per vedere se ci sono similarita' e differenze."; break;
            case 55:
                // Keys 55 to 64 are short interface labels. Key 56 is the single word "di" ("of"),
                // so any phrase built around it, such as a progress count, is assembled by the
                // caller.
                returnText = "Informazioni:"; break;
            case 56:
                returnText = "di"; break;
            case 57:
                returnText = "Rispondere per favore..."; break;
            case 58:
                returnText = "Riepilogo"; break;
            case 59:
                // Key 59 is a parenthetical reminder of the left-hand and right-hand meaning,
                // written as one plain string without tags.
                returnText = "(Ricordati che la mano sinistra dimostra cio che sei e la destra il modo che desideri essere visto dagli altri)"; break;
            case 60:
                returnText = "Profilo:"; break;
            case 61:
                returnText = "Linee del palmo"; break;
            case 62:
                returnText = "Dita"; break;
            case 63:
                returnText = "Extras"; break;
            case 64:
                returnText = "Scriva prego qualcosa."; break;
        }
        return returnText;
    }
    /// <summary>
    /// Does a two-level lookup: `num` picks one of 15 topic sections through an if-else chain, and
    /// `no` picks a string inside that section through its own switch. The same `no` gives
    /// unrelated text in different sections. For example, no = 5 gives a question in section 1 but
    /// a heading in section 2. A `num` outside 1 to 15 skips every branch and returns "null"
    /// whatever `no` is.
    /// </summary>
    public string LoadTextSay(int num, int no) {
        // Works like the other methods: the sentinel survives both a missing section and a missing
        // key within a valid section. LoadTextSay(1, 40) and LoadTextSay(0, 0) both return "null".
        string returnText = "null";
        // Section 1 is the heart line. Most sections share one layout: question prompts first,
        // then an uppercase heading, then result sentences, sometimes followed by a second heading
        // and more results. Here keys 0 to 5 are questions, key 6 is the first heading, 7 to 30
        // are results, and key 31 is a second heading with no results after it.
        if (num == 1) {
            switch (no) {
                case 0:
                    returnText = "Scegli l'origine della tua Linea del Cuore:"; break;
                case 1:
                    returnText = "Scegli la destinazione della tua Linea del Cuore:"; break;
                case 2:
                    returnText = "Ci sono delle interruzioni nella Linea del Cuore?"; break;
                case 3:
                    returnText = "Ci sono dei marchi speciali nella Linea del Cuore?"; break;
                case 4:
                    returnText = "Biforcazioni alla fine della Linea?"; break;
                case 5:
                    returnText = "La Linea del Cuore e' pennata / ondulata?"; break;
                case 6:
                    // Key 6 is the first section heading. Headings are plain uppercase words with
                    // no tags, unlike the size-tagged headings in LoadTextUniv, so any styling has
                    // to come from the caller.
                    returnText = "QUESTIONI DEL CUORE"; break;
                case 7:
                    returnText = "Sei una persona che ama molto e ha bisogno di amore e affezione."; break;
                case 8:
                    returnText = "Ti senti bene stando vicini agli amici e in rapporti stretti."; break;
                case 9:
                    returnText = "Non senti l'esigenza forte di amore o per prendere impegni in una relazione."; break;
                case 10:
                    returnText = "Non puoi amare altre persone, in quanto ami il denaro."; break;
                case 11:
                    // Keys 11 to 16 are six longer personality readings with the same shape: a
                    // need, a dislike, a trait, the kind of partner sought, and advice. The
                    // partner kinds they name match the type labels in section 15, keys 17 to 28.
                    returnText = "Hai bisogno di ecitazione e di attivita'. Odi il lavoro di routine e la prevedibilita'. Sei pieno di energia e reale. Cerchi un compagno che gli piace dare piacere o un pensatore. Cerca di comprendere meglio i sentimenti degli altri."; break;
                case 12:
                    returnText = "Hai bisogno di accettazione e odi la disonesta'. Sei sensibile e ti piace dare. Cerchi un compagno indipendente o umanitario. Cerca di dare prima agli altri invece di accettare solamente."; break;
                case 13:
                    returnText = "Hai bisogno di pace e tempo per te stesso. Odi quando la tua routine e' interrotta. Sei pratico e leale. Cerchi un compagno custode o piacente. Cerca di lasciarti andare qualche volta e apriti verso gli altri."; break;
                case 14:
                    returnText = "Hai bisogno di comprendere i rapporti intorno a te. Odi le discussioni e la disarmonia. Sei responsabile e considerante. Cerchi un compagno custode o espressivo. Cerca di essere un po piu' spontaneo con i tuoi sentimenti."; break;
                case 15:
                    returnText = "Hai bisogno di pace e accettanza. Odi le colpe e la disapprovazione. Ti adatti facilmente e cerchi il compagno custode o indipendente. Abbi fiducia ai tuoi sentimenti e cerca di lasciarti manipolare di meno dagli altri."; break;
                case 16:
                    returnText = "Vuoi aiutare chi ne ha bisogno. Odi vedere gli altri soffrire. Fai servizi senza chiedere qualcosa. Cerchi un compagno indipendente o pensatore. Cerca di non trascurare te stesso o il tuo compagno."; break;
                case 17:
                    returnText = "Hai abbastanza energia per amare piu' di una persona."; break;
                case 18:
                    returnText = "La tua energia d'amore si muove verso vari gruppi di persone e di ideali umanitari."; break;
                case 19:
                    returnText = "Sei una persona profondamente intellettuale e hai bisogno di una relazione profondamente significativa."; break;
                case 20:
                    returnText = "Hai una grande capacita' di amare e sei disposto di dare l'amore in tutte le direzioni, ad amici, comunita' e casa tua."; break;
                case 21:
                    returnText = "Ti piaciono i flirt. Ti e' piu' importante acquistare un nuovo amore che tenerlo."; break;
                case 22:
                    returnText = "Sembri avere una forte influenza sui rapporti di un' altra persona."; break;
                case 23:
                    // Keys 23 to 30 describe stress and relationship patterns. They sit before the
                    // STRESS heading at key 31 in numbering, so key order alone does not show
                    // which heading a result belongs under.
                    returnText = "Un evento stressanta circa l'amore nel passato ti fa ancora dei problemi nelle tue relazioni. Per lasciare andare, devi perdonare e mandare via colpe e rabbia."; break;
                case 24:
                    returnText = "Ti stressi per le tue relazioni con amici e familiari."; break;
                case 25:
                    returnText = "Ti stressi per le tue responsabilita', la sicurezza e la carriera."; break;
                case 26:
                    returnText = "Ti stressi per i tuoi problemi nei rapporti. Questi problemi hanno che fare con orgoglio, ideali e ambizioni."; break;
                case 27:
                    returnText = "Ti stressi per una cosa che e' successa nel passato. Non e' ancora risolta, pero' non ha nessun effetto sulla tua vita quotidiana."; break;
                case 28:
                    returnText = "Pensi troppo in un rapporto. Cerca di usare piu' il tuo cuore che il cervello."; break;
                case 29:
                    returnText = "Avevi problemi nella tua relazione per un po di tempo. Questi problemi fanno ancora effetto sui tuoi rapporti."; break;
                case 30:
                    returnText = "Le tue relazioni vanno su e giu e questo ha grande influenza sulla tua vita."; break;
                case 31:
                    returnText = "STRESS"; break;
            }
        } else if (num == 2) {
            // Section 2 is the head line. Questions are at keys 0 to 4, the first heading at 5,
            // results at 6 to 15, the second heading at 16 and results at 17 to 26. Key 27 and
            // above return "null".
            switch (no) {
                case 0:
                    returnText = "Scegli l'origine della tua Linea della Testa:"; break;
                case 1:
                    returnText = "Scegli la destinazione della tua Linea della Testa:"; break;
                case 2:
                    returnText = "Scegli la lunghezza della tua Linea della Testa:"; break;
                case 3:
                    returnText = "Scegli la profondita' della tua Linea della Testa:"; break;
                case 4:
                    returnText = "La lungheyya della tua linea e' come queste?"; break;
                case 5:
                    returnText = "QUESTIONI DELLA TESTA"; break;
                case 6:
                    returnText = "Ti occuppi di molti progetti ambiziosi e ti piace prendere il ruolo del capo."; break;
                case 7:
                    returnText = "Sei indipendente, forte di cervello e un po ambizioso."; break;
                case 8:
                    returnText = "Sei indipendente. Di solito fai pensieri su ambizioni e essere capo, pero' non cerchi le opportunita' per fare queste esperienze."; break;
                case 9:
                    returnText = "Sei una persona equilibrata. Non sei molto ambizioso o capo."; break;
                case 10:
                    returnText = "Sei una persona sensibile e difensiva che cerca sicurezza. Sei un seguitore che cerca il suo capo."; break;
                case 11:
                    returnText = "Sei attento e motivato dalla famiglia. Eviti tutte le cose che hanno che fare con essere capo e con indipendenza."; break;
                case 12:
                    // Keys 12 to 15 run from rational to highly intuitive. The same scale appears
                    // for a partner in section 15, keys 41 to 46.
                    returnText = "Sei razionale, non emozionale. Gestisci tutte le situazioni come affari seri."; break;
                case 13:
                    returnText = "Sei analitico, lineare e razionale. Hai bisogno di risolvere problemi grandi, complessi e importanti."; break;
                case 14:
                    returnText = "La tua mente e' equilibrata tra imaginazione e razionalita'."; break;
                case 15:
                    returnText = "Hai una grandissima imaginazione e intuizione. Potresti persino essere un psichico."; break;
                case 16:
                    returnText = "ENERGIE DELLA MENTE"; break;
                case 17:
                    returnText = "Sei un facente, non un pensatore. Reagisci piu' all' intuito che alla progettazione. Apri i tuoi occhi e cerca di non perdere le opportunita' che ti da' la vita."; break;
                case 18:
                    returnText = "La tua mente e' attiva. Sei un intellettuale e ti piace la ricerca. Ti piace esplorare e di pensare a nuove idee. Cerca di essere un po piu' emozionale con gli altri."; break;
                case 19:
                    returnText = "Sei capace di concentrare i tuoi pensieri a una sola cosa. Ti piace risolvere i problemi difficili."; break;
                case 20:
                    returnText = "Non puoi concentrare molto i tuoi pensieri. La tua mente si stanca facilmente."; break;
                case 21:
                    returnText = "Di solito agisci prima di pensare e spesso ti penti delle tue azioni. Non progetti mai le tue azioni."; break;
                case 22:
                    returnText = "La tua concentrazione non e' stabile. Inizi un progetto con fortissimi pensieri e poi, col passare del tempo, la tua concentrazione cala."; break;
                case 23:
                    returnText = "Sembra che la tua attenzione non sia molto grande. Vedi solo cio che ti pare necesasrio."; break;
                case 24:
                    returnText = "Sei analitico, matematico, razionale e mentalmente attivo."; break;
                case 25:
                    returnText = "Hai una grande imaginazione. Sei creativo, con idee artistiche, intuizione e abilita' fisiche."; break;
                case 26:
                    returnText = "Hai enormi capacita', pero' sei anche soggetto alle depressioni. Facilmente qualcuno ti puo chiamare scienzato pazzo, ingenio creativo, artista eccentrico o tipo strano."; break;
            }
        } else if (num == 3) {
            // Section 3 is the life line. Questions are at keys 0 to 3, the heading at 4, results
            // at 5 to 11, a second heading at 12 and results at 13 to 16. It is one of the shorter
            // sections, so keys from 17 return "null".
            switch (no) {
                case 0:
                    returnText = "Scegliere l'origine della tua Linea della Vita:"; break;
                case 1:
                    returnText = "La destinazione della tua Linea della Vita?"; break;
                case 2:
                    returnText = "La tua Linea della Vita e' interrotta?"; break;
                case 3:
                    returnText = "Ha di questi la tua linea?"; break;
                case 4:
                    returnText = "QUESTIONI DELLA VITA"; break;
                case 5:
                    returnText = "Sei ambizioso con alti ideali. Il processo della tua vita dispone di energia aggressiva."; break;
                case 6:
                    returnText = "Hai poche ambizioni e un approccio chiuso verso la vita. Cerca di essere piu' aperto e amare piu' gli altri."; break;
                case 7:
                    returnText = "Sei avventurioso e pieno di amore e simpatia. Cerca di vivere la tua vita senza limiti, in pieno."; break;
                case 8:
                    returnText = "Puoi facilmente dimostrare amore e simpatia per gli altri. La tua vita e' equilibrata tra sentimenti e realismo."; break;
                case 9:
                    returnText = "Hai bisogno di sicurezza, protezione e il sostegno della famiglia. Non ti piaciono le avventure. Cerca di fidarti dei tuoi sentimente e prendere qualche rischio ogni tanto."; break;
                case 10:
                    returnText = "Hai una sensazione frenetica della vita. Non puoi stare un po calmo per rivedere la tua vita. Hai bisogno di muoverti sempre verso nuove sfide."; break;
                case 11:
                    returnText = "Dopo una sfida, hai l'abilita' di fermarti per un po, rivedendo i tuoi sforzi. Questa azione ti da soddisfazione e ti fa sentire bene."; break;
                case 12:
                    returnText = "ENERGIE DELLA VITA"; break;
                case 13:
                    returnText = "Sei super attento quando prendi delle decisioni. Cerca di spostarti dalle influenze della famiglia e prendere le decisioni secondo il tuo giudizio."; break;
                case 14:
                    returnText = "Ti senti sicuro e puoi rischiare anche per nuove possibilita' perche' hai un sostegno addizionale nella vita. Questo sostegno di solito lo hai da membri della tua famiglia."; break;
                case 15:
                    returnText = "La tua carriera ha preso possesso di tutta la tua vita. Tutti i tuoi scopi dipendono dal tua lavoro. Cerca di mettere priorita' in vita altre della tua professione."; break;
                case 16:
                    returnText = "Hai una piccola, limitata abilita' di dare simpatia, amore e sostegno emozionale ad altri."; break;
            }
        } else if (num == 4) {
            // Section 4 is the Saturn line. Questions are at keys 0 to 2, the heading at 3,
            // results at 4 to 11, a second heading at 12 ("line and age") and results at 13 to 23.
            switch (no) {
                case 0:
                    returnText = "Scegliere l'origine della tua Linea di Saturno:"; break;
                case 1:
                    returnText = "La destinazione della tua Linea di Saturno?"; break;
                case 2:
                    returnText = "Ha di questi la tua linea?"; break;
                case 3:
                    returnText = "AUTOSTIMA"; break;
                case 4:
                    returnText = "Per completare lo scopo della tua vita, dovrai usare la tua intuizione e le tue abilita' psichiche."; break;
                case 5:
                    returnText = "La tua scelta di carriera e' sta fatta per caso e con l'aiuto di altri. Sei un avventuriere ed eccitante. Cerca di prendere il controllo della tua vita e del suo scopo."; break;
                case 6:
                    returnText = "Sei autosufficiente quando prendi decisione sulla tua vita e la tua carriera. Cerca di essere indipendente dal tuo passato e dall' influenza della tua famiglia."; break;
                case 7:
                    returnText = "Le tue decisioni quotidiane sul lavoro sono influenzate dal modi di pensare della tua famiglia e dai valori del passato."; break;
                case 8:
                    returnText = "Sempre hai avuto molto sostegno dalla tua famiglia e cosi' non si e' sviluppato in te il senso di te senso quando eri giovane."; break;
                case 9:
                    returnText = "Sembra che tu abbia energie artistiche e creative verso la tua carriera e i tuoi scopi personali."; break;
                case 10:
                    returnText = "Hai una grande esigenza di completare ogni compito. Cerca di rilassarti e di goderti della vita perche' potresti finire a essere un workaholic."; break;
                case 11:
                    returnText = "Sei ambizioso e molto bravo nel tuo lavoro. Tutte le tue azioni e i tuoi sforzi si consumano per la tua carriera."; break;
                case 12:
                    returnText = "LINEA ED ETA"; break;
                case 13:
                    // Key 13 says age runs along the Saturn line from the base up to 60 near the
                    // fingers. The number 60 is only descriptive text and nothing in this class
                    // computes from it.
                    returnText = "La tua eta' si vede simmetrica sulla linea di Saturno. Inizia in basso e finisce ai 60 anni, vicino alle dita."; break;
                case 14:
                    returnText = "Grandi cambiamenti riguardo il tuo lavoro succederanno alle interruzioni d'eta' che apparono sulla tua linea."; break;
                case 15:
                    returnText = "Ti sarai annoiato dramaticamente del tuo lavoro all' eta' dove finisce la tua linea."; break;
                case 16:
                    returnText = "Sembra che cambierai molti lavori durante la tua vita, perche' ti annoi facilmente."; break;
                case 17:
                    returnText = "Avrai un secondo lavoro o un hobby all' eta' che la tua linea si divide."; break;
                case 18:
                    returnText = "Avrai molte carriere e progetti allo stesso momento. Cerca di essere produttivo e di prenderti il tempo per rilassarti."; break;
                case 19:
                    returnText = "Non dai la strada tua alla tua carriera. Invece, aspetti che qualcosa succedesse da se stesso."; break;
                case 20:
                    returnText = "Dopo avere iniziato una carriera tradizionale, hai preso una nuova strada. Dovrai diventare sempre migliore e andare avanti."; break;
                case 21:
                    returnText = "In qualche punto della tua vita ti staccherai dai tuoi valori e le tue responsabilita' famigliari, per iniziare la tua ricerca personale."; break;
                case 22:
                    returnText = "Menti, le tue emozioni controllano le tue decisioni di lavoro. Cerca di essere piu' giusto nelle tue decisioni."; break;
                case 23:
                    returnText = "Sei extra creativo e ambizioso. Scometto che hai molto successo nel tuo lavoro."; break;
            }
        } else if (num == 5) {
            // Section 5 is the Apollo line. Questions are at keys 0 to 2, the heading at 3,
            // results at 4 to 9, a second heading at 10 and results at 11 to 14.
            switch (no) {
                case 0:
                    returnText = "Scegliere l'origine della tua Linea di Apollo:"; break;
                case 1:
                    returnText = "La destinazione della tua Linea di Apollo?"; break;
                case 2:
                    returnText = "La condizione della tua Linea di Apollo?"; break;
                case 3:
                    returnText = "CREATIVITA'"; break;
                case 4:
                    returnText = "Hai tantissima imaginazione e creativita'. Il successo nel lavoro ti e' certo."; break;
                case 5:
                    returnText = "Hai molta auto-espressione, creativita' e riconoscimento. Questo aiuta molto al tuo successo nel lavoro."; break;
                case 6:
                    returnText = "L'influenza della tua famiglia e' la vera origine della tua auto-espressione, creativita' e riconoscimento."; break;
                case 7:
                    returnText = "Sei comunicativo e intimo. Tiri l'ispirazione dalla tua spiritualita'."; break;
                case 8:
                    returnText = "Preferisci esprimerti con creativita' e poi avere il riconoscimento."; break;
                case 9:
                    returnText = "La tua creativita' di solito sparisce prima della fine del progetto. Questo potrebbe disturbare il tuo successo."; break;
                case 10:
                    returnText = "ECCEZIONALE"; break;
                case 11:
                    returnText = "Di solito sei forte e creativo quando inizi con un progetto, pero' debole e senza imaginazione quando lo finisci. Cerca di essere sicuro di potere finire un progetto, prima di iniziarlo."; break;
                case 12:
                    returnText = "Sembra tu sia debole all' inizio di un progetto, ma poi, diventi sempre piu' forte. Finisce sempre cio che inizi."; break;
                case 13:
                    returnText = "Ti interessi di tante cose diverse. Questa potrebbe essere la ragione che non hai successo in un campo."; break;
                case 14:
                    returnText = "Ora non hai nessuna energia creativa. Cerca di trovare qualcosa che veramente ti interessa, cosi' potranno crescere i tuoi talenti creativi."; break;
            }
        } else if (num == 6) {
            // Section 6 is the Mercury line and has a single heading. Questions are at keys 0 to
            // 2, the heading at 3 and results at 4 to 8. Key 8 is the longest reading in the
            // section, about a rare form of the line.
            switch (no) {
                case 0:
                    returnText = "Scegliere l'origine della tua Linea di Mercurio:"; break;
                case 1:
                    returnText = "La destinazione della tua Linea di Mercurio?"; break;
                case 2:
                    returnText = "Hai questo arco?"; break;
                case 3:
                    returnText = "COMUNICAZIONE"; break;
                case 4:
                    returnText = "Sei intuitivo e immaginativo. You are intuitive and imaginative. Puoi essere anche molto psichico."; break;
                case 5:
                    returnText = "Sei influenzato dai tuoi valori di famiglia e dai tuoi parenti. Cerca di esprimere te stesso senza lasciarti influenzare da fuori."; break;
                case 6:
                    returnText = "Comunichi facilmente, pero' le tue conversazioni sono probabilmente materiale che hai sentito da altri e non pensieri tuoi. Cerca in te per vedere cosa ti e' importante."; break;
                case 7:
                    returnText = "Hai dei pensieri e sentimenti profondi e importanti, pero' non li puoi esprimere facilmente. Cerca un modo di esprimere questi pensieri ad altri."; break;
                case 8:
                    returnText = "Hai una rara linea di Mercurio nel tuo palmo. Cio significa che hai potenza psichica che puoi usare facilmente. Fai attenzione, perche se non usi questa abilita' avrai influenze negative nelle tue relazioni e nella comunicazione."; break;
            }
        } else if (num == 7) {
            // Section 7 is the general fingers topic. Questions are at keys 0 to 3, the first
            // heading at 4, results at 5 to 8, a second heading at 9 and results at 10 to 15.
            switch (no) {
                case 0:
                    returnText = "Dita lunghe o dita corte?"; break;
                case 1:
                    returnText = "Separate o attaccate?"; break;
                case 2:
                    returnText = "Hai dita arricciate/nodose?"; break;
                case 3:
                    returnText = "Scegli la forma della tua punta del dito:"; break;
                case 4:
                    returnText = "DECISIONI"; break;
                case 5:
                    returnText = "Vuoi conoscere molti dettagli prima di prendere una decisione. Ami i dettagli e sei diretto verso l'esterno. Cerca di agire piu' velocemente per non perdere delle opportunita'."; break;
                case 6:
                    returnText = "Prendi decisioni a base della tua intuizione. Sei diretto verso l'interno e preferisci azioni veloci. Cerca di non saltere nelle conclusioni."; break;
                case 7:
                    returnText = "Hai la menten aperta e agisci liberamente. Le regole sociali non ti influenzano."; break;
                case 8:
                    returnText = "Senti incertezza per nuove idee e cambiamenti. Cerca di essere piu' aperto e di goderti le sorprese e i cambiamenti."; break;
                case 9:
                    returnText = "LA TUE MENTE"; break;
                case 10:
                    returnText = "Sei sensibile e emozionale. Tutte le tue energie sono collegate con spiritualita'."; break;
                case 11:
                    returnText = "Sei conservativo con le tue abilita' e i tuoi talenti. Tenti di non essere notato."; break;
                case 12:
                    returnText = "Sei pratico e strutturato nella tua vita. La logica e' sempre piu' importante delle emozioni."; break;
                case 13:
                    returnText = "Le tue abilita' e i tuoi talenti sono aumentati dalla forma delle tue dita. Sei pieno di energia e passione."; break;
                case 14:
                    returnText = "Sembra che stai sempre in guardia perche' ti senti vulnerabile. Hai paura del mondo. Cerca di essere piu' aperto cosi' le persone possono entrare nel tuo mondo."; break;
                case 15:
                    returnText = "La tua mente e' molto analitica. Sempre ti fermi per analizzare una situazione prima di muoverti avanti. Questa e' la causa che ritardi ad agire."; break;
            }
        } else if (num == 8) {
            // Section 8 is the thumb and has the most questions, at keys 0 to 7. The heading is at
            // key 8, results at 9 to 20, a second heading at 21 and results at 22 to 34. Key 34 is
            // the highest key in this section.
            switch (no) {
                case 0:
                    returnText = "Il tuo angolo del pollice di opposizione?"; break;
                case 1:
                    returnText = "Quale e' l'insieme delle tue mani?"; break;
                case 2:
                    returnText = "Piega i pollici e confronta:"; break;
                case 3:
                    returnText = "Quanto doppia e' la zona finale del tuo pollice?"; break;
                case 4:
                    returnText = "La zona finale si lascia piegare facilmente?"; break;
                case 5:
                    returnText = "Scegli la forma della tua punta di pollice:"; break;
                case 6:
                    returnText = "Hai qualcuno di questi?"; break;
                case 7:
                    returnText = "Condizione della linea del collo?"; break;
                case 8:
                    returnText = "FARE LE COSE"; break;
                case 9:
                    // Keys 9 to 11 form a three-step scale from thinker to balanced to doer. Keys
                    // 18 to 20 form a scale from weak to strong to excessive willpower. Each
                    // reading is one key, so a caller can show one entry per scale.
                    returnText = "Sei un pensatore, non un facente. Sei attento e leale, pero' non sei un leader."; break;
                case 10:
                    returnText = "Sei molto equilibrato. Non hai un comportamento estremo."; break;
                case 11:
                    returnText = "Hai molte risorse, sei indipendente e estroverso. Sei un 'facente'."; break;
                case 12:
                    returnText = "Sambra che tu abbia bisogno di sostegno per cambiare delle cose nella tua vita. Questo succede perche' ti senti essere inefficace."; break;
                case 13:
                    returnText = "Sei indipendente e ti adatti. Puoi prendere decisioni senza aiuto da fuori."; break;
                case 14:
                    returnText = "Sei ottimista e confidente. Prendi rischi e ti aspetti di vincere alle sfide quotidiane."; break;
                case 15:
                    returnText = "Sei equilibrato tra logica e determinazione. Questo e' perfetto!"; break;
                case 16:
                    returnText = "Sei ragionevole e logico, pero' non molto attivo. Cerca di agire pure."; break;
                case 17:
                    returnText = "Sei molto attivo, pero' non molto ragionevole e logico. Cerca di trovare le ragioni per le quali fai le cose che fai."; break;
                case 18:
                    returnText = "Sembra che tu sia nervoso e poco determinato, con poca energia. Cerca di trovare cose assorbisce la tua energia e la tua forza di volonta'."; break;
                case 19:
                    returnText = "Sembra che tu sia determinato e abbia forza di volonta'. Cerca di usare questa energia in modo positivo."; break;
                case 20:
                    returnText = "Sembra che tu abbia una forza di volonta' eccessivamente grande. Devi avere cio che vuoi, a tutto prezzo! Cerca di controllare la tua forza di volonta' e il tuo temperamento."; break;
                case 21:
                    returnText = "ANCORA POLLICE"; break;
                case 22:
                    returnText = "Sei testardo e usi bloccare prezioso aiuto. Cerca di essere piu 'sciolto' e accettare aiuto."; break;
                case 23:
                    returnText = "Sei un buon negoziatore e pacificatore Ti piace accontentare e aiutare altri. Cerca di pensare anche alle tue esigenze e non essere troppo auto-sacrificale."; break;
                case 24:
                    returnText = "Sei intuitivo e poetico. Di solito vivi per obiettivi irrealistici."; break;
                case 25:
                    returnText = "Ammorbidisci sempre la tua forte volonta' e vista d' indipendenza. Vuoi essere normale."; break;
                case 26:
                    returnText = "Sei scettico e sospettoso di nuove idee. Ti piace essere pratico e realista."; break;
                case 27:
                    returnText = "Sei dinamico e avventurioso. Hai moltissima energia, cerca di usarla per cose buone."; break;
                case 28:
                    returnText = "Non hai intuizione, logica e saggezza. Sarai impulsivo, pero' dall' altra parte sei molto diplomatico."; break;
                case 29:
                    returnText = "Ti piace analizzare esageratemente le cose prima di agire. Ami programmare tutto fino al punto finale, pero' di solito di scordi di agire."; break;
                case 30:
                    returnText = "Potresti avere delle difficolta' a comunicare con gli altri, e anche di comprendere i probleme e pure te stesso."; break;
                case 31:
                    returnText = "Di solito cerchi di controllare l'esito delle tue azioni pensando a tutto prima di agire."; break;
                case 32:
                    returnText = "Ti piace parlare di tutto e gli altri ascolteranno a cio che hai da dire."; break;
                case 33:
                    returnText = "Non hai il coraggio di dire cio che vorresti dire."; break;
                case 34:
                    returnText = "Non puoi esprimere le tue emozioni con parole."; break;
            }
        } else if (num == 9) {
            // Section 9 is the Jupiter finger. Questions are at keys 0 to 4, the heading at 5,
            // results at 6 to 16, a second heading at 17 and results at 18 to 22.
            switch (no) {
                case 0:
                    returnText = "Controlla le tue dita come descritto sotto:"; break;
                case 1:
                    returnText = "Come e' la tua zone superiore di Giove?"; break;
                case 2:
                    returnText = "Come e' la forma della tua punta di Giove:"; break;
                case 3:
                    returnText = "Come e' la tua zona inferiore di Giove?"; break;
                case 4:
                    returnText = "Pendono lontano da Saturno, o verso di esso?"; break;
                case 5:
                    returnText = "FORZA PERSONALE"; break;
                case 6:
                    returnText = "Sei una persona equilibrata. Hai forza personale non hai bisogno del rispetto degli altri."; break;
                case 7:
                    returnText = "Hai bisogno di rispetto per non diventare ostile. Cerca di non farti possedere da eccessivo orgoglio."; break;
                case 8:
                    returnText = "Non hai autostima e forza personale. Cerca di apprezzare il tuo proprio valore."; break;
                case 9:
                    returnText = "Sei un sognatore e visionario. Hai gli ideali piu' alti."; break;
                case 10:
                    returnText = "Le tue quantita' sono standard. Sei giusto e fiero."; break;
                case 11:
                    returnText = "Sei giusto e fiero. Tratti gli altri bene e hai il loro rispetto."; break;
                case 12:
                    returnText = "Hai una forza personale eccessiva che potrai usare per bene o per male. Dipende da te."; break;
                case 13:
                    returnText = "Hai bisogno di onore e ostentazione. Potresti anche essere auto-indulgente e apprezzare i beni materiali."; break;
                case 14:
                    returnText = "Hai un grande desiderio di beni materiali. Non potrai mai essere felice, perche' vuoi sempre di piu'."; break;
                case 15:
                    returnText = "Sempre tenti di avere quello che vuoi, nonostante le difficolta'. Una volta raggiuntolo, sei pronto di proteggerlo."; break;
                case 16:
                    returnText = "Gli altri ti usano e ti sfruttano tutto il tempo. Non ti piace l'onore e la tradizione di famiglia."; break;
                case 17:
                    returnText = "ANCORA GIOVE"; break;
                case 18:
                    returnText = "Sei indipendente e un leader quando fai succedere le cose."; break;
                case 19:
                    returnText = "Hai bisogno di sostegno da altri per sentirti forte. Non senti auto-stima e responsabilita'."; break;
                case 20:
                    returnText = "Spendi molto tempo per obiettivi di alti ideali."; break;
                case 21:
                    returnText = "Non dai molta attenzioni ai tuoi alti ideali. Spendi poco tempo e poca energia per questi."; break;
                case 22:
                    returnText = "Sembra che usi la tua forza personale in modo sbagliato. Hai bisogno di responsabilita' e logica. Potresti sentirti stressato perche' non puoi vivere secondo i tuoi ideali."; break;
            }
        } else if (num == 10) {
            // Section 10 is the Saturn finger. Questions are at keys 0 to 4, the heading at 5,
            // results at 6 to 13, a second heading at 14 and results at 15 to 18.
            switch (no) {
                case 0:
                    returnText = "Il dito di Saturno e' forte o debole?"; break;
                case 1:
                    returnText = "Ha la zone superiore lungan o corta?"; break;
                case 2:
                    returnText = "Scegli la forma della punta del tuo Saturno:"; break;
                case 3:
                    returnText = "Zona media lunga o corta?"; break;
                case 4:
                    returnText = "Zona inferiore lunga o corta?"; break;
                case 5:
                    returnText = "SENTIRSI SICURO"; break;
                case 6:
                    returnText = "Hai bisogno di sicurezza per non sentirti in colpa che hai sbagliato in tutto. Cerca di apprezzare le cose che sei riuscito a fare fino adesso."; break;
                case 7:
                    returnText = "Sei un pessimista e non apprezzi la vita e il divertimento. Lavori molto pero' hai delle difficolta con il denaro e con le relazioni. Cerca di essere piu' rilassato."; break;
                case 8:
                    returnText = "Sei serio, compulsivo e un workaholic. Non apprezzi il divertimento e di solito perdi il contatto con il mondo esterno."; break;
                case 9:
                    returnText = "Non ti piace progettare il futuro. Cerchi di bilanciare la tua vita con energia positiva e rilassamento."; break;
                case 10:
                    returnText = "Devi realizzare perche' le cose succedono nel modo che succedono, poi cerca di essere piu' pratico che idealista con queste conoscenze."; break;
                // Keys 11 to 13 rise in degree from moderately to very to extremely organized,
                // giving a three-level scale.
                case 11:
                    returnText = "Sei mediamente organizzato ed equilibrato."; break;
                case 12:
                    returnText = "Sei molto organizzato e pratico. Vedi tutto in modo realistico e pratico."; break;
                case 13:
                    returnText = "Sei estremamente organizzato e responsabile. Cerca di rilassarti un po perche' potresti essere considerato ossessionato."; break;
                case 14:
                    returnText = "ANCORA SATURNO"; break;
                case 15:
                    returnText = "Trovi piacere guadagnando soldi e comprando delle cose. Per te la sicurezza materiale e' molto importante."; break;
                case 16:
                    returnText = "Non ti interessi di sicurezza materiale nelle vita. Vedi le cose in modo pratico."; break;
                case 17:
                    returnText = "Sei comprensivo e perdoni. Non giudichi le persone; le accetto come sono."; break;
                case 18:
                    returnText = "Di solito giudichi il modo che altre persone vivono loro vite. Cerca di accettare prima te stesso e poi inizierai di accettare gli altri."; break;
            }
        } else if (num == 11) {
            // Section 11 is the Apollo finger, with one heading. Questions are at keys 0 to 3, the
            // heading at 4 and results at 5 to 12, which read as contrasting pairs: 5 and 6, 7 and
            // 8, 9 and 10, 11 and 12.
            switch (no) {
                case 0:
                    returnText = "Zona superiore lunga o corta?"; break;
                case 1:
                    returnText = "Zona media lunga o corta?"; break;
                case 2:
                    returnText = "Zona inferiore lunga o corta?"; break;
                case 3:
                    returnText = "Verso quale parte si piega Apollo?"; break;
                case 4:
                    returnText = "AUTO-ESPRESSIONE"; break;
                case 5:
                    returnText = "Sei creativo e artistico. Crei nuove idee tutto il tempo."; break;
                case 6:
                    returnText = "Non sei creativo o artistico. Non ti piace partecipare a idee innovative."; break;
                case 7:
                    returnText = "Esprimi il tuo affetto in modo materiale, non emozionale. Lo stile nella tua vita ti e' molto importante."; break;
                case 8:
                    returnText = "Hai bisogno di essere accettato dagli altri. Devoti molto tempo al trovare gruppi di persone che ti possano accettare."; break;
                case 9:
                    returnText = "Ti piace presentarti, perche' hai bisogno di essere popolare. Questo lo fai con indumenti straordinari o sviluppando un corpo atletico."; break;
                case 10:
                    returnText = "Sei timido e non tenterai mai a ottenere attenzione. Eviti small talk e incontri sociali."; break;
                case 11:
                    returnText = "Non organizzi la tua vita per niente. Non ti importa del futuro e questo si vede dalla tua vita quotidiana."; break;
                case 12:
                    returnText = "Sei molto responsabile e affidabile. Prendi molto seriamente le consequenze delle tue azioni."; break;
            }
        } else if (num == 12) {
            // Section 12 is the twelfth topic, the last of the finger group, placed after the
            // Apollo finger. Questions are at keys 0 to 4, a first heading at 5, results at 6 to
            // 12, a second heading at 13 and results at 14 to 19.
            switch (no) {
                case 0:
                    returnText = "Hai questi nella zona superiore?"; break;
                case 1:
                    returnText = "Zona media lunga o corta?"; break;
                case 2:
                    returnText = "Zona inferiore lunga o corta?"; break;
                case 3:
                    returnText = "Hai di questi?"; break;
                case 4:
                    returnText = "Si affaccia o forse e' arricciato?"; break;
                case 5:
                    returnText = "SESSO"; break;
                case 6:
                    returnText = "Pensi sul sesso e le cose intime tutto il tempo. Hai molta energia sessuale in te."; break;
                case 7:
                    returnText = "Preferisci avere sesso che pensarci. Credi che la caccia e' la migliore parte della relazione."; break;
                case 8:
                    returnText = "Desideri aprirti all' intimita', pero' qualcosa ti blocca."; break;
                case 9:
                    returnText = "Temi che il tuo compagno di sesso ti possa abbandonare perche' il tuo genitore del sesso opposto non ti stava abbastanza vicino."; break;
                case 10:
                    returnText = "Hai preoccupazioni sessuali e difficolta' di comunicazione."; break;
                case 11:
                    returnText = "Hai paura di aprirti a qualcuno riguardo discorsi intimi. La causa si dovra' cercare in un' esperianza passata che ti avra' ferito."; break;
                case 12:
                    returnText = "Hai problemi di fiducia con il tuo compagno, amante e parenti stretti."; break;
                case 13:
                    returnText = "CERVELLO"; break;
                case 14:
                    returnText = "Sei bravo a trovare il valore di cose materiali. Sei anche bravo a convincere le persone, potresti essere un venditore."; break;
                case 15:
                    returnText = "Non sei un bravo negoziante e non sei bravo nelle relazioni. Questo di solito porta a ostilita' e rabbia. Cerca di This usually resorts to hostility and anger. Prova di negoziare per cio che vuoi."; break;
                case 16:
                    returnText = "Potresti diventare un buon oratore o autore perche' esprimi le tue idee in modo perfetto."; break;
                case 17:
                    returnText = "Il tuo cervello e veloce e tagliente. Crei idee e impulsi intelligenti."; break;
                case 18:
                    returnText = "Hai un modo di pensare indipendente. Le tue idee sono uniche e rivoluzionarie."; break;
                case 19:
                    returnText = "Hai grandissima curiosita', potresti essere un inventore."; break;
            }
        } else if (num == 13) {
            // Section 13 is gifts and signs, with the largest key range of any section. Questions
            // are at keys 0 to 5, the heading at 6 and results at 7 to 38. Keys 11 and 18 are
            // lead-ins that end in a colon, each followed by a run of short list items.
            switch (no) {
                case 0:
                    returnText = "Hai un anello di Salomone?"; break;
                case 1:
                    returnText = "Hai dei grigli?"; break;
                case 2:
                    returnText = "Hai di queste guaine?"; break;
                case 3:
                    returnText = "Incroci di 3 linee (stelle)?"; break;
                case 4:
                    returnText = "Qualsiasi linee di fuga?"; break;
                case 5:
                    returnText = "Qualsiasi linee di opportunita'?"; break;
                case 6:
                    returnText = "ULTERIORI COMPETENZE"; break;
                case 7:
                    returnText = "Non possiedi ulteriori competenze."; break;
                case 8:
                    returnText = "Puoi usare la logica per trovare la verita' negli altri, anche se e' nascosta."; break;
                case 9:
                    returnText = "Puoi usare le tue emozioni per trovare la verita' negli altri, anche se e' nascosta."; break;
                case 10:
                    returnText = "Sei nato insegnante. Usi questa abilita' per trovare la verita' negli altri."; break;
                case 11:
                    // Key 11 is a lead-in ending in a colon, and keys 12 to 17 are short noun
                    // lists that read as its endings. Key 18 works the same way with keys 19 to
                    // 22. Each call returns only one of these strings, so combining a lead-in with
                    // an item is up to the caller.
                    returnText = "Senti stress, confusione e lotti per:"; break;
                case 12:
                    returnText = "Comunicazione, intimita'."; break;
                case 13:
                    returnText = "Riconoscimenti, creativita', auto-espressione, amicizia."; break;
                case 14:
                    returnText = "Autostima, responsabilita', affidabilita' e sicurezza."; break;
                case 15:
                    returnText = "Comando, ambizioni, potere personale e autorita'."; break;
                case 16:
                    returnText = "Intuizione, immaginazione e abilita' psichiche."; break;
                case 17:
                    returnText = "Amore, simpatia e compassione."; break;
                case 18:
                    returnText = "Sei sensibile in discorsi riguardo:"; break;
                case 19:
                    returnText = "Comando, potere personale, autorita' e ambizioni."; break;
                case 20:
                    returnText = "Autostima, responsabilita' e affidabilita'."; break;
                case 21:
                    returnText = "Creativita', riconoscimento, amicizia e auto-espressione."; break;
                case 22:
                    returnText = "Spiritualita', comunicazione e intimita'."; break;
                case 23:
                    // Keys 23 to 26 describe ways to succeed, keys 27 to 31 describe needs and
                    // escapes, and keys 32 to 38 give a lesson to learn each. All three groups
                    // come after the single heading at key 6.
                    returnText = "Puoi creare una fortuna con le tue abilita' da leader. Prova di usare questo potere personale in modo buono."; break;
                case 24:
                    returnText = "Puoi rendere qualcuno famoso e ricco. You can make someone else famous and rich. Promuovi te stesse sulle tue capacita'."; break;
                case 25:
                    returnText = "Puoi avere molto successo tramite auto-espressione creativa. Cerca di scordarti le critiche e vai avanti."; break;
                case 26:
                    returnText = "Poui avere molto successo tramite il tuo grande coraggio. Cerca di accettare anche le consequenze delle tue azioni."; break;
                case 27:
                    returnText = "Hai bisogno di stimolo e eccitazione. Prova di trovare un compagno compatibile."; break;
                case 28:
                    returnText = "Hai bisogno di cioccolato e caffeina. Prova di non dipendere da cibo e bevande."; break;
                case 29:
                    returnText = "Hai bisogno di fugire da tutto. Prova di non abituarti a qualche droga."; break;
                case 30:
                    returnText = "Vuoi fugire dalle tue esigenze prendendoti cura degli altri."; break;
                case 31:
                    returnText = "Vuoi fugire tramite l'isolazione. Prova di rimanere in contatto con la realta'."; break;
                case 32:
                    returnText = "Prova di non essere negativo e pessimista perche' avrai problemi di responsabilita', autostima e sicurezza fino quando imparerai la tua lezione."; break;
                case 33:
                    returnText = "Prova a imparare di affrontare la critica, altrimenti non potrai sviluppare mai il tuo intero potenziale di creativita'."; break;
                case 34:
                    returnText = "Devi provare di passare la tua paura da troppa intimita'."; break;
                case 35:
                    returnText = "Devi imparare di lasciare andare una relazione una volta finita."; break;
                case 36:
                    returnText = "Devi provare di gestire la tua rabbia."; break;
                case 37:
                    returnText = "Devi provare di risolvere i tuoi problemi con il senso degli obiettivi."; break;
                case 38:
                    returnText = "Cerca di risolvere le tue profonde esigenze instintive."; break;
            }
        } else if (num == 14) {
            // Section 14 is hand shapes. Questions are at keys 0 to 2 (palm colour, palm shape,
            // nail shape), the heading at 3 and results at 4 to 18.
            switch (no) {
                case 0:
                    returnText = "Che colore ha il tuo palmo?"; break;
                case 1:
                    returnText = "Che forma ha il tuo palmo?"; break;
                case 2:
                    returnText = "Scegli la forma delle tue unghie:"; break;
                case 3:
                    returnText = "IMAGINE TUA"; break;
                case 4:
                    // Keys 4 to 9 read as answers to the palm-colour question, keys 10 to 13 to
                    // the palm-shape question and keys 14 to 18 to the nail-shape question. They
                    // follow the order of questions 0 to 2, but that grouping comes only from the
                    // text.
                    returnText = "Hai una vita felice. Il tuo corpo e' sano e sei gioioso."; break;
                case 5:
                    returnText = "Senti dolore a causa di problemi di amore, compassione e simpatia."; break;
                case 6:
                    returnText = "Hai fatto esaurire il tuo corpo. Fai attenzione del tuo corpo prima di essere troppo tardi."; break;
                case 7:
                    returnText = "Sei stressato. Non ti piace il modo che sta andando la tua vita. Cerca di equilibrare la tua vita presto."; break;
                case 8:
                    returnText = "Hai molto energia che non usi. Trova un attivita' o uno sport per usare la tua energia."; break;
                case 9:
                    returnText = "Hai una vita stressante. Salti da un problema al prossimo. Prova di fare una vacanza in pace e tranquilita'."; break;
                case 10:
                    returnText = "Sei leale, pratico e tradizionale. Ti piace il lavoro duro e ritmi calmi. Prova di aprirti a nuove idee."; break;
                case 11:
                    returnText = "Sei un grande comunicatore. Ti piace parlare, scherzare e essere curioso. Sei giusto, organizzato e discriminante."; break;
                case 12:
                    returnText = "Sei un entusiasta, attivo, espressivo e imprevvedibile. Sei un innovatore e la gente intorno a te non si annoia mai."; break;
                case 13:
                    returnText = "Sei introverso emozionalmente, intuitivo e sensitivo. Sei molto comprensivo e ti piace curare. Cerca di essere un po piu pratico."; break;
                case 14:
                    returnText = "Sei allegro, spontaneo e hai moltissima forza fisica."; break;
                case 15:
                    returnText = "Sei efficiente e pratico. Vuoi fare cio che si deve fare, subito."; break;
                case 16:
                    returnText = "Sei sensibile e grazioso. Ti piace l'arte, musica, teatro e altre cose fine della vita."; break;
                case 17:
                    returnText = "Sei analitico e critico, specialmente con te stesso. Cerca di fare meno critica."; break;
                case 18:
                    returnText = "Hai piu' energia di quanto hai bisogno. Hai bisogno di fare qualcosa in ogni momento. Sei avventurioso e eccitante."; break;
            }
        } else if (num == 15) {
            // Section 15 is partner compatibility. Questions alternate between the user and the
            // partner: even keys 0 to 6 ask about the user, and each odd key after them asks the
            // same about the partner. For example, key 2 asks where your heart line ends and key 3
            // asks where your partner's does.
            switch (no) {
                case 0:
                    returnText = "Quale e' l'angolo del tuo pollice?"; break;
                case 1:
                    returnText = "Quale e' l'angolo del pollice del tuo compagno?"; break;
                case 2:
                    returnText = "Dove finisce la tua linea del Cuore?"; break;
                case 3:
                    returnText = "Dove finisce la linea del Cuore del tuo compagno?"; break;
                case 4:
                    returnText = "Hai delle linee di selezione?"; break;
                case 5:
                    returnText = "Il tuo compagno ha delle linee di selezione?"; break;
                case 6:
                    returnText = "La destinazione della tua linea della testa?"; break;
                case 7:
                    returnText = "La destinazione della linea del tuo compagno?"; break;
                case 8:
                    // The results come in blocks under five headings: keys 8, 9, 16, 29 and 38.
                    // Inside each block, the user's sentence at key k is followed by the partner's
                    // version at k + 1. For example, key 23 describes you as a thinker type and
                    // key 24 describes your partner that way. Because key 16 is even, user
                    // sentences are on odd keys from 17 onward.
                    returnText = "COMPATIBILITA' DEL COMPAGNO"; break;
                case 9:
                    returnText = "AZIONI"; break;
                case 10:
                    returnText = "Agisci solo quando ti senti sicuro sotto le tue condizioni."; break;
                case 11:
                    returnText = "Il tuo compagno agisce solo quando si sente sicuro con sotto le sue condizione."; break;
                case 12:
                    returnText = "Sei una persona equilibrata. Agisci e aspetti fino quando ti senti sicuro."; break;
                case 13:
                    returnText = "Il tuo compagno e' una persona equilibrata. Agisce e aspetta anche fino quando si sente sicuro."; break;
                case 14:
                    returnText = "Sei un 'facente'. Hai bisogno di agire subito."; break;
                case 15:
                    returnText = "Il tuo compagno e' un 'facente'. Ha bisogno di agire subito."; break;
                case 16:
                    returnText = "TIPO"; break;
                case 17:
                    returnText = "Sei un tipo espressivo: Practico, razionale e emozionale."; break;
                case 18:
                    returnText = "Il tuo compagno e' un tipo espressivo: Pratico, razionale e emozionale."; break;
                case 19:
                    returnText = "Sei un tipo curante: idealista e sentimentale."; break;
                case 20:
                    returnText = "Il tuo compagno e' un tipo curante: idealista e sentimentale."; break;
                case 21:
                    returnText = "Sei un tipo eremita: Leale, pratico e affidabile."; break;
                case 22:
                    returnText = "Il tuo compagno e' un tipo eremita: Leale, pratico e affidabile."; break;
                case 23:
                    returnText = "Sei un tipo pensatore: analizzi, pensi e fai diagnosi prima di agire."; break;
                case 24:
                    returnText = "Il tuo compagno e' un tipo pensatore: analizza, pensa e fa diagnosi prima di agire."; break;
                case 25:
                    returnText = "Sei un tipo piacente: Pace ad ogni costo."; break;
                case 26:
                    returnText = "Il tuo compagno e' un tipo piacente: Pace ad ogni costo."; break;
                case 27:
                    returnText = "Sei un tipo umanitario: Ti occupi di tutti gli esseri."; break;
                case 28:
                    returnText = "Il tuo compagno e' un tipo umanitario: Si occupa di tutti gli esseri."; break;
                case 29:
                    returnText = "CERCA"; break;
                case 30:
                    returnText = "Non sai che tipo di compagno stai cercando."; break;
                case 31:
                    returnText = "Il tou compagno non sa che tipo di compagno sta cercando."; break;
                case 32:
                    returnText = "Cerchi un compagno con grande forza personale."; break;
                case 33:
                    returnText = "Il tuo compagno cerca una persona con grande forza personale."; break;
                case 34:
                    returnText = "Cerchi un compagno che attacca la vita in modo aggressivo."; break;
                case 35:
                    returnText = "Il tuo compagno cerca una persona che attacca la vita in modo aggressivo."; break;
                case 36:
                    returnText = "Cerchi un compagnia imaginativo, intuitivo e psichico."; break;
                case 37:
                    returnText = "Il tuo compagno cerca una persona imaginativa, intuitiva e psichica."; break;
                case 38:
                    // Key 38 heads the last block, keys 39 to 50: three user and partner pairs for
                    // the mind and three for practical and imaginative balance. Key 51 and above
                    // return "null".
                    returnText = "MENTE"; break;
                case 39:
                    returnText = "Prendi decisioni veloci, razionali e non emozionali."; break;
                case 40:
                    returnText = "Il tuo compagno prende decisioni veloci, razionali e non emozionali."; break;
                case 41:
                    returnText = "Hai una mente razionale, lineare e analitica."; break;
                case 42:
                    returnText = "Il tuo compagno ha una mente razionale, lineare e analitica."; break;
                case 43:
                    returnText = "Sei equilibrato tra imaginazione e razionalita'."; break;
                case 44:
                    returnText = "Il tuo compagnio e' equilibrato tra imaginazione e razionalita'."; break;
                case 45:
                    returnText = "Sei molto intuitivo, immaginativo e forse psichico."; break;
                case 46:
                    returnText = "Il tuo compagno e' molto intuitivo, immaginativo e forse psichico."; break;
                case 47:
                    returnText = "Sei un buon comunicatore e molto pratico."; break;
                case 48:
                    returnText = "Il tuo compagno e' un buon comunicatore e molto pratico."; break;
                case 49:
                    returnText = "Puoi essere pratico e immaginativo allo stesso tempo."; break;
                case 50:
                    returnText = "Il tuo compagno puo essere pratico e immaginativo allo stesso tempo."; break;
            }
        }
        // The single exit for every path: a matched string, or "null" when `num` selects no
        // section or `no` is not a case in the chosen section.
        return returnText;
    }
}
