/*
 * Holds the app's French text and hands it out by integer index through five lookup methods, one
 * per category: general and purchase messages, achievements, main-menu text, shared screen text,
 * and the per-topic questions and results. Each method starts with the literal string "null" and
 * replaces it only when the index matches a case, so an unknown index returns that four-letter
 * word instead of throwing. The methods keep no state, so they can be called in any order and any
 * number of times. The indices are a fixed contract with the calling code: renumbering or removing
 * a case changes what appears on screen.
 */
using UnityEngine;

/// <summary>
/// Unity component with no fields. Every method depends only on its arguments, so one instance can
/// serve any number of callers, and Start and Update add no setup that the lookups rely on. Callers
/// need a reference to this component on a GameObject to reach the methods, because none of them is
/// static.
/// </summary>
public class language_french : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Looks up general, network, licensing and purchase messages for indices 0 to 40, with no gaps
    /// in that range. Any other index, including negative ones, matches no case and returns "null".
    /// For example, LoadTextNew(40) returns "Gratuit pour 3 jours." and LoadTextNew(41) returns
    /// "null". Adding a message safely means taking index 41 or higher, so no existing caller gets
    /// a different text.
    /// </summary>
    public string LoadTextNew(int no)
    {
        // The fallback is the string literal "null", not a null reference. Every path assigns a
        // non-null string, so callers can use the result without a null check. They can only spot
        // an unknown index by comparing the result with the text "null".
        string text = "null";
        // Every case assigns one literal and breaks, so no case falls through into the next. The
        // order of the cases does not matter; only the index values count.
        switch (no)
        {
            // Cases 0 and 15 are similar labels that differ by one word ("amusants"). They are
            // separate entries, so a caller asking for one never gets the other.
            case 0: text = "Plus de tests"; break;
            case 1: text = "Conclusion d'exportation"; break;
            // Cases 2 to 8 cover entering an email and a name and the errors from that step. Cases
            // 5 and 6 separate a missing connection on the device from a problem on the server's
            // side.
            case 2: text = "Entrer email"; break;
            case 3: text = "Veuillez entrer votre email."; break;
            case 4: text = "Veuillez entrer un email valide."; break;
            case 5: text = "Vous n’êtes probablement pas connecté à Internet."; break;
            case 6: text = "Notre serveur éprouve présentement des problèmes. Veuillez réessayer ultérieurement."; break;
            // The minimum length of 3 in cases 8, 14 and 17 is only part of the message text.
            // Nothing in this class checks any length, so if the limit changes, these strings must
            // be edited by hand to match.
            case 7: text = "Veuillez entrer un nom."; break;
            case 8: text = "Votre nom doit comporter au moins 3 caractères."; break;
            // Cases 9 to 13 and 39 are hand-over prompts that end in a colon with no trailing
            // space. Whatever text is shown after them has to supply its own spacing. Case 39 is a
            // shorter form of case 9 without the DUALSHOCK®4 brand name. It sits at the end of the
            // range, not beside case 9, because indices are appended.
            case 9: text = "Merci de donner le Manette sans fil DUALSHOCK®4 à:"; break;
            case 10: text = "Merci de donner la télécommande à:"; break;
            case 11: text = "Merci de donner la souris à:"; break;
            case 12: text = "Merci de donner le téléphone à:"; break;
            case 13: text = "Merci de donner la tablette à:"; break;
            case 14: text = "Votre prénom doit comporter au moins 3 caractères."; break;
            case 15: text = "Plus de tests amusants"; break;
            case 16: text = "Test:"; break;
            case 17: text = "Votre texte doit comporter au moins 3 caractères."; break;
            //new updated//
            case 18: text = "Abonnez-vous à notre newsletter."; break;
            // The <color=red>...</color> pair is passed through unchanged inside the returned
            // string. The method does no rendering, so an edit that drops either half of the tag
            // leaves unbalanced markup for the text component that displays it. The quoted button
            // names use French guillemets with inner spaces, while cases 28 and 29 use straight
            // single quotes. Neither kind needs escaping inside a C# double-quoted string.
            case 19: text = "<color=red> Nous avons besoin d'un accès internet </color> pour vérifier si il s'agit d'un téléchargement légitime. Cela ne durera que quelques secondes et ne sera possible qu'une fois. Activer internet et cliquez sur « ok » ou cliquez sur « x » pour quitter. Désolé du désagrément, mais il est nécessaire en raison de la piraterie."; break;
            // The coloured span here starts right after "à" with no space before the tag, so the
            // words joined across it are spaced only by what the string contains.
            case 20: text = "Il semble que vous n'avez pas une licence valide pour exécuter cette application ! Si vous avez déjà payé pour cela, contactez-nous à<color=red>(info@vendor.example)</color> pour résoudre ce problème, sinon, vous pouvez payer PayPal."; break;
            // Cases 21 and 40 give different trial lengths as fixed text. No day count is computed
            // or passed in, so the caller chooses which message applies by choosing the index.
            case 21: text = "Gratuit pour 5 jours."; break;
            //extra free//
            case 22: text = "Restez Lite !"; break;
            // Cases 22 to 27 are short purchase-screen labels. In the text, 26 (cancel any time)
            // goes with the subscription choice and 27 (keep forever) with the one-off purchase.
            case 23: text = "Abonnez-vous !"; break;
            case 24: text = "Achetez-le !"; break;
            case 25: text = "Multijoueur"; break;
            case 26: text = "(Annuler à tout moment)"; break;
            case 27: text = "(Garder pour toujours)"; break;
            // Cases 28 to 32 are ad and subscription-check prompts that refer to on-screen buttons
            // by quoted names such as 'ok', 'x', 'touche play' and 'touche recharger'. Renaming
            // those buttons in the interface does not update this text.
            case 28: text = "<color=red>Nous avons besoin d'un accès Internet</color> pour activer et montrer les annonces. Activez Internet et cliquez sur 'ok' ou cliquez sur 'x' pour quitter. Internet est nécessaire dans la version Lite, mise à niveau pour désactiver les annonces."; break;
            case 29: text = "<color=red> Nous avons besoin d'un accès Internet </color> pour vérifier l'état de votre abonnement. Activez Internet et cliquez sur 'ok' ou cliquez sur 'x' pour quitter."; break;
            case 30: text = "Pour continuer à utiliser cette application, veuillez cliquer sur la 'touche play' pour regarder une annonce. Cela se produit parce que cette version Lite est offerte gratuitement."; break;
            case 31: text = "On dirait que vous n'êtes pas connecté à Internet. Internet est nécessaire pour les annonces. Veuillez-vous connecter et cliquez sur la 'touche recharger'."; break;
            case 32: text = "Ou cliquez sur la 'touche acheter' pour voir notre tarification."; break;
            // Cases 33 to 35 are platform headings that each end with a <br> tag, so text joined
            // after them starts on a new line. By their content they pair with the step lists in
            // cases 36 (Google Play), 37 (iOS Settings) and 38 (iTunes on Mac).
            case 33: text = "<color=red>Annuler l'abonnement Android :</color><br>"; break;
            case 34: text = "<color=red>Annuler l'abonnement iOS :</color><br>"; break;
            case 35: text = "<color=red>Annuler l'abonnement Mac :</color><br>"; break;
            // Each step list numbers its steps in the text and separates them with <br> tags.
            // Adding or removing a step means renumbering the rest of the steps in the string by
            // hand.
            case 36: text = "1) Ouvrez Google Play Store.<br>2) Appuyez sur 'Menu' puis sur 'Abonnements'<br>3) Appuyez sur l'abonnement que vous souhaitez annuler.<br>4) Appuyez sur 'Annuler l'abonnement'."; break;
            case 37: text = "1) Lancez l'application Paramètres.<br>2) Appuyez sur iTunes & App Store.<br>3) Appuyez sur votre ID Apple.<br>4) Appuyez sur Afficher ID Apple.<br>5) Entrez le mot de passe de votre ID Apple.<br>6) Appuyez sur Abonnements.<br>7) Appuyez sur l'Abonnement que vous souhaitez annuler. <br>8) Appuyez sur Annuler l'abonnement."; break;
            case 38: text = "1) Ouvrez iTunes sur votre Mac.<br>2) Allez dans la section Store de votre bibliothèque musicale.<br>3) Cliquez sur le lien Comptes dans la colonne de droite.<br>4) Connectez-vous, si nécessaire.<br>5) Faites défiler vers le bas jusqu'à l'en-tête Paramètres et cliquez sur Gestion à côté d'Abonnements.<br>6) Trouvez l'abonnement que vous souhaitez annuler et appuyez sur Modifier.<br>7) Appuyez sur Annuler Abonnement."; break;
            case 39: text = "Merci de donner le Manette sans fil à:"; break;
            case 40: text = "Gratuit pour 3 jours."; break;
        }
        // Returns either the matched literal or the "null" fallback; no other value is possible.
        return text;
    }

    /// <summary>
    /// Looks up achievement text for indices 0 to 32, with no gaps. Indices 0 to 31 are title and
    /// description pairs: achievement k has its title at 2k and its description at 2k+1. For
    /// example, k = 3 gives 6, "Maître de ligne de Saturne", and 7, the description naming 'Saturn
    /// Line'. Index 32 is the shared "unlocked" banner, and anything outside 0 to 32 returns
    /// "null".
    /// </summary>
    public string LoadTextAchiev(int no)
    {
        // Same "null" text fallback as the other lookups, so an out-of-range achievement index
        // shows that word instead of failing.
        string text = "null";
        switch (no)
        {
            // The six line achievements (0 to 11) follow the same order as the line topics
            // elsewhere in this class: heart, head, life, Saturn, Apollo, Mercury.
            case 0: text = "Maître de ligne de coeur"; break;
            // The descriptions keep English section names inside single quotes, such as 'Heart
            // Line', instead of translating them. These quoted names are fixed text and are not
            // looked up from anywhere.
            case 1: text = "Terminez les tests 'Heart Line'."; break;
            case 2: text = "Maître de ligne de tête"; break;
            case 3: text = "Terminez les tests 'Head Line'."; break;
            case 4: text = "Maître de vie"; break;
            case 5: text = "Terminez les tests 'Life Line'."; break;
            case 6: text = "Maître de ligne de Saturne"; break;
            case 7: text = "Terminez les tests 'Saturn Line'."; break;
            case 8: text = "Maître de ligne Apollo"; break;
            case 9: text = "Terminez les tests 'Apollo Line'."; break;
            case 10: text = "Maître de ligne Mercure"; break;
            case 11: text = "Terminez les tests 'Mercury Line'."; break;
            // Indices 12 to 23 are the six finger-section achievements, keeping the same
            // even-title, odd-description layout. For example, the Jupiter title is at 16 and its
            // description at 17.
            case 12: text = "Maître général des doigts"; break;
            case 13: text = "Terminez les tests de doigts de palme de la 'General Section'."; break;
            case 14: text = "Maître de pouce"; break;
            case 15: text = "Terminez les tests de doigts de paume de la 'Thumb Section'."; break;
            case 16: text = "Maître du doigt de Jupiter"; break;
            case 17: text = "Terminez les tests de doigts de palme de la 'Jupiter Section'."; break;
            case 18: text = "Maître du doigt de Saturne"; break;
            case 19: text = "Terminez les tests de doigts de palme de la 'Saturn Section'."; break;
            case 20: text = "Maître du doigt d’Apollo"; break;
            case 21: text = "Terminez les tests de doigts de palme de la 'Apollo Section'."; break;
            case 22: text = "Maître du doigt de Mercure"; break;
            case 23: text = "Terminez les tests de doigts de palme de la 'Mercury Section'."; break;
            // Indices 24 to 29 cover the three extra sections: gifts and marks, hand shapes and
            // compatibility. Their descriptions use "extras" or "suppléments" wording instead of
            // the finger wording.
            case 24: text = "Maître des cadeaux et des marques"; break;
            case 25: text = "Terminez les tests des suppléments de palme de la section 'Gifts and Marks Section'."; break;
            case 26: text = "Maître des formes de main"; break;
            case 27: text = "Terminez les tests des extras de la paume de la 'Hand Shapes Section'."; break;
            case 28: text = "Maître de la compatibilité des mains"; break;
            case 29: text = "Terminez les tests supplémentaires de la 'Hand Compatibility Section'."; break;
            // Index 30 is the overall title and 31 its description, which refers to finishing all
            // tests, so this pair follows all the section achievements above.
            case 30: text = "Gourou de lecture de paume"; break;
            case 31: text = "Terminez tous les tests disponibles dans ce logiciel de lecture de paume."; break;
            // The banner sits right after the last pair, so adding a new achievement pair at 32
            // and 33 would shift it. Any caller still using 32 for the banner would then get a
            // title instead.
            case 32: text = "TROPHÉE DÉBLOQUÉE"; break;
        }
        return text;
    }

    /// <summary>
    /// Looks up main-menu text. The defined indices are 0 to 9, 20 to 22 and 33 to 36. Every other
    /// value, including the gaps 10 to 19 and 23 to 32, returns "null". For example,
    /// LoadTextMain(21) returns the prompt to pick a test, while LoadTextMain(15) returns "null".
    /// </summary>
    public string LoadTextMain(int no)
    {
        // A caller that uses an index from one of the gaps gets the word "null" shown as text, so
        // new entries should use free numbers that callers actually pass.
        string text = "null";
        switch (no)
        {
            case 0: text = "Voulez-vous quitter l’appli?"; break;
            // Cases 1 and 2 are the two opposite messages for a display-mode change: full screen
            // and windowed. Both say the change only shows after the app is closed and reopened.
            case 1: text = "La prochaine fois que vous chargerez l’appli, elle s’affichera en plein écran. Fermez et rechargez pour le voir."; break;
            case 2: text = "La prochaine fois que vous chargerez l’appli, elle s’affichera dans une fenêtre. Fermez et rechargez pour le voir."; break;
            case 3: text = "Remplissez ce champ, il ne peut pas être vide."; break;
            // Case 4 is the fallback display name, "sans nom". Cases 5 to 8 are the three test
            // groups plus the results label.
            case 4: text = "sans nom"; break;
            case 5: text = "Lignes (paume)"; break;
            case 6: text = "Doigts (paume)"; break;
            case 7: text = "Extra (paume)"; break;
            case 8: text = "Résultats"; break;
            // Case 9 asks whether to restart a test that is already finished. Cases 20 to 22 are
            // the results screen: the completed-tests label, a prompt to choose a test, and the
            // not-finished notice.
            case 9: text = "Vous avez déjà fini ces questions! Voulez-vous recommencer?"; break;
            case 20: text = "Tests terminés :"; break;
            case 21: text = "Veuillez sélectionner un test parmi les boutons ci-dessous pour voir les résultats."; break;
            case 22: text = "Ce test n'est pas encore terminé."; break;
            // Cases 33 to 36 are two spellings of the same pair of words. 33 and 34 are upper
            // case, 35 and 36 are title case, and within each spelling the singular comes before
            // the plural. A caller switching between one and several players picks 33/34 or 35/36
            // to match the case of the surrounding text.
            case 33: text = "JOUEUR"; break;
            case 34: text = "JOUEURS"; break;
            case 35: text = "Joueur"; break;
            case 36: text = "Joueurs"; break;
        }
        return text;
    }

    /// <summary>
    /// Looks up text shared across screens for indices 0 to 64, with no gaps. The existing group
    /// markers split them into exit, info, profile, topic descriptions and miscellaneous labels.
    /// Any index outside 0 to 64 returns "null".
    /// </summary>
    public string LoadTextUniv(int no)
    {
        // Same "null" text fallback as the other lookups.
        string text = "null";
        switch (no)
        {
            //pop up to go out//
            case 0: text = "Sauvegarder et quitter?"; break;

            //info text//
            case 1: text = "Au sujet de..."; break;
            // Case 3 uses <br><br> to leave an empty line between the two paragraphs, and it
            // states the left-hand versus right-hand reading rule that case 59 repeats.
            case 2: text = "Aide:"; break;
            case 3: text = "Ce logiciel de lecture des lignes de la main vous amènera à la compréhension de soi au travers de nombreuses images simples et amusantes.<br><br>Tester la main gauche et vous verrez ce que vous êtes. La main droite vous montrera comment vous voulez être perçu par les autres."; break;
            //profiles management//
            case 4: text = "Profils"; break;
            // Cases 4 to 8 are the profile list screen and its headings, and cases 9 to 13 are the
            // field labels on the profile form. Case 13 is a fixed hint that goes with the gender
            // field.
            case 5: text = "S'il vous plait, parlez nous de vous."; break;
            case 6: text = "Cliquez et choisissez votre profil. Si vous n'en avez pas, éditez le."; break;
            case 7: text = "Retour"; break;
            case 8: text = "Création de Profil"; break;
            case 9: text = "Nom :"; break;
            case 10: text = "Prénom :"; break;
            case 11: text = "Naissance :"; break;
            case 12: text = "Genre :"; break;
            case 13: text = "ou : Femme"; break;
            // Case 14 is the confirmation before a profile is deleted, and case 18 is the notice
            // after it. Cases 15 to 17 are the three birth-date field prompts.
            case 14: text = "Voulez vous effacer ce profil?"; break;
            case 15: text = "Jour de naissance"; break;
            case 16: text = "Mois de naissance"; break;
            case 17: text = "Année de naissance"; break;
            case 18: text = "Profil effacé"; break;
            // Cases 19 to 24 are profile validation messages. Cases 21 to 23 include sample values
            // (24, 3, 1980) as fixed text. Nothing here checks any range or length; the messages
            // only describe the rules.
            case 19: text = "Le nom est trop long!"; break;
            case 20: text = "Le prénom est trop long !"; break;
            case 21: text = "Entrez le jour de naissance ! Ex:24"; break;
            case 22: text = "Entrez le mois de naissance ! Ex:3"; break;
            case 23: text = "Entrez l'année de naissance ! Ex:1980"; break;
            case 24: text = "Le Genre est trop long !"; break;

            //texts for showing lines//
            case 25: text = "Ligne de coeur"; break;
            // Cases 25 to 54 are fifteen pairs of a short title at the odd index and a long
            // description at the next even index. For example, 25 is "Ligne de coeur" and 26 its
            // description. The first pair ends at 26 and the last runs 53 to 54, so the title of
            // pair p (counting from 1) is at 23 + 2p.
            case 26: text = "<size=50>LA LIGNE DE COEUR :</size><br><br>Cette ligne montre tout sur vos relations. Elle donne des indices sur comment vous allez gérer ces relations dans le futur. Il s'agit de tout ce qui est intimité et amour durant votre vie."; break;
            case 27: text = "Ligne de tête"; break;
            // Each description starts with a <size=50> heading, then <br><br>, then the body, so
            // the heading shows larger and a blank line separates it from the text. An edit must
            // keep the <size> tag closed before the line breaks, or the larger size runs on into
            // the body.
            case 28: text = "<size=50>LA LIGNE DE TETE :</size><br><br>Cette ligne ne montre pas votre Q.I. Elle montre comment votre intelligence est utilisée. Les énergies de cette ligne ont à voir avec les pensées que vous avez dans votre vie de tous les jours. Il s'agit de l'utilisation quotidienne de l'intelligence."; break;
            case 29: text = "Ligne de vie"; break;
            case 30: text = "<size=50>LA LIGNE DE VIE :</size><br><br>Cette ligne donne des indices sur les problèmes dans votre vie. Elle n'indique pas combien d'années vous vivrez bien qu'elle montre combien vous vous battrez Durant votre vie. Si la ligne est paisible vos problèmes seront paisibles aussi."; break;
            case 31: text = "Ligne de Saturne"; break;
            case 32: text = "<size=50>LA LIGNE DE SATURNE :</size><br><br>Cette ligne concerne l'estime de soi et votre perception de l'objectif. Elle montre comment vous vous sentez par rapport à votre carrière et votre vie. Cette ligne est liée au doigt de Saturne et est une des principales lignes verticales de la main."; break;
            case 33: text = "Ligne d'Apollon"; break;
            case 34: text = "<size=50>LA LIGNE D'APOLLON :</size><br><br>Le travail de cette ligne est de stocker les énergies de votre doigt d'Apollon dans le mont d'Apollon. Ces énergies parlent de créativité, reconnaissance personnelle, amitié et l'expression de soi."; break;
            case 35: text = "Ligne de Mercure"; break;
            case 36: text = "<size=50>LA LIGNE DE MERCURE :</size><br><br>Cette ligne concerne les besoins de communication. Ces besoins comprennent la philosophie, les croyances et vérité propres. Cette ligne n'apparait pas toujours. Ce besoin intérieur peut s'exprimer par l'auto-communication aussi bien que la communication vers les autres."; break;
            // From here the pairs move from the palm lines to the fingers: general, thumb,
            // Jupiter, Saturn, Apollo and Mercury. The same title-then-description layout holds.
            case 37: text = "Général"; break;
            case 38: text = "<size=50>GENERAL :</size><br><br>Les doigts de votre main gauche  vous montreront votre monde intérieur alors que les doigts de la main droite vous montreront comment vous voulez être vu par les autres. En général vos doigts révèleront votre vie personnelle."; break;
            case 39: text = "Pouce"; break;
            case 40: text = "<size=50>LE POUCE :</size><br><br>Le Pouce parle de comment réaliser les choses et obtenir des résultats dans la vie de tous les jours. Il montre comment vous contrôlez vos activités. Des activités qui ont trait à votre famille, vos amis, vos collègues de travail et les personnes que vous connaissez."; break;
            case 41: text = "Jupiter"; break;
            case 42: text = "<size=50>LE DOIGT DE JUPITER :</size><br><br>Ce doigt montre comment vous utilisez votre pouvoir personnel dans le monde extérieur. Il s'agit de pouvoir personnel, leadership, fierté, ambition et autorité. Si vous avez toutes ces capacités et si vous pouvez les utiliser."; break;
            case 43: text = "Saturne"; break;
            case 44: text = "<size=50>LE DOIGT DE SATURNE :</size><br><br>Ce doigt concerne l'estime de soi, la structure, la sécurité et l'accomplissement. Des doigts forts indiqueront un grand sens de l'engagement, devoir et fiabilité. Ce doigt parle d'équilibre et d'harmonie et pas de rigolade et jeux."; break;
            case 45: text = "Apollon"; break;
            case 46: text = "<size=50>LE DOIGT D'APOLLON :</size><br><br>Ce doigt concerne la créativité et l'auto-expression. Il montre comment vous apparaissez aux autres."; break;
            case 47: text = "Mercure"; break;
            case 48: text = "<size=50>LE DOIGT DE MERCURE :</size><br><br>Ce doigt indique indépendance et liberté sexuelle dans certaines cultures à l fin du siècle dernier. Il était aussi utilisé pour conclure un accord en entrelaçant les petits doigts."; break;
            // The last three pairs, 49 to 54, cover special marks, hand shapes and compatibility
            // between two people, with the same <size=50> heading format as the pairs above.
            case 49: text = "Talents - Marques"; break;
            case 50: text = "<size=50>TALENTS ET MARQUES SPECIALES :</size><br><br>Certaines mains ont des marques spéciales qui donnent des informations et des talents complémentaires. Ils sont généralement appelés talents. Si ces talents étaient utilisés actuellement vous aurez à payer quelque chose."; break;
            case 51: text = "Formes de main"; break;
            case 52: text = "<size=50>FORMES DE MAIN :</size><br><br>Les formes de main peuvent nous donner plus de détails sur une personne particulière. Nous les utilisons pour former une image parlante de quelqu'un. Il y a des multiples indicateurs qui nous renseignent sur la vie de la personne que nous analysons.."; break;
            case 53: text = "Compatibilité"; break;
            case 54: text = "<size=50>INDICATEURS DE COMPATIBILITE :</size><br><br>Nous pouvons utiliser l'analyse des mains pour voir si 2 personnes sont compatibles pour une relation. Nous pouvons le faire en comparant leurs mains. Ceci nous montrera leurs similitudes et leurs différences."; break;

            //misc texts//
            case 55: text = "Information:"; break;
            // Case 56 is a lone short word with no spaces around it. Any caller that places it
            // between other values has to add the spacing itself.
            case 56: text = "de"; break;
            // Case 57 asks the user to answer a question, and case 64 asks them to type something.
            // These are separate prompts for different kinds of input.
            case 57: text = "Merci de donner une réponse..."; break;
            case 58: text = "Résumé"; break;
            // Case 59 is the parenthesised left-hand and right-hand reminder shown with results.
            // Cases 60 to 63 are the profile label and the three section names.
            case 59: text = "(Rappelez vous, la main gauche montre ce que vous êtes et la main droite comment vous voulez être vu par les autres)"; break;
            case 60: text = "Profil :"; break;
            case 61: text = "Lignes de la main"; break;
            case 62: text = "Doigts"; break;
            case 63: text = "Extras"; break;
            case 64: text = "Veuillez écrire quelque chose."; break;
        }
        // Returns the matched literal or the "null" fallback.
        return text;
    }

    /// <summary>
    /// Two-level lookup. num picks a topic block from 1 to 15 through the if/else-if chain, and no
    /// picks a string inside that block's switch. There are two ways to get "null": a num outside 1
    /// to 15 reaches the final else, and a valid num whose switch has no matching no keeps the
    /// initial value. For example, (1, 31) returns "AU SUJET DU STRESS", (1, 32) returns "null",
    /// and (16, 0) returns "null". Most blocks start with question prompts, followed by an
    /// upper-case heading and result sentences, sometimes with a second heading further on.
    /// </summary>
    public string LoadTextSay(int num, int no)
    {
        // This starting value is what comes back when a valid num's switch finds no match for no.
        // It is the only way an unknown no is reported.
        string text = "null";
        // Only one branch of the chain runs for a given num. Each block numbers its own cases from
        // 0, so the same no means unrelated text in different blocks.
        if (num == 1)
        {
            switch (no)
            {
                //line of heart//
                case 0: text = "Choisissez l'origine de votre Ligne de Cœur :"; break;
                // Block 1 uses indices 0 to 31. Cases 0 to 5 are questions, 6 is a heading, and 7
                // to 30 are results. The heading about stress is stored at 31, after the stress
                // sentences 23 to 30, so position in this block does not follow the order of
                // headings and text.
                case 1: text = "Choisissez la destination de votre Ligne de Cœur :"; break;
                case 2: text = "Des ruptures dans la Ligne de Cœur ?"; break;
                case 3: text = "Des marques spéciales dans la Ligne de Cœur ?"; break;
                case 4: text = "Des embranchements à la fin de la Ligne ?"; break;
                case 5: text = "Ligne en forme de plume ou crantée ?"; break;
                case 6: text = "PROBLEMES DE COEUR"; break;
                case 7: text = "Vous êtes une personne très arrangeuse et avez besoin d'amour et d'affection."; break;
                case 8: text = "Vous êtes bien quand vous êtes avec vos amis et avec des relations suivies."; break;
                case 9: text = "Vous ne ressentez pas un fort besoin pour l'amour ou pour vous engager dans une relation."; break;
                case 10: text = "Vous ne pouvez aimer personne car vous aimez l'argent."; break;
                // Cases 11 to 16 each end by naming two kinds of partner the person looks for.
                // These kind names match the types listed in block 15, cases 17 to 28.
                case 11: text = "Vous avez besoin d'excitation et d'activité. Vous détestez le travail routinier et la prédictibilité. Vous êtes énergique et entier. Vous chercher un partenaire arrangeur ou penseur. Essayez de comprendre les sentiments des autres."; break;
                case 12: text = "Vous avez besoin d'acceptation et détestez la malhonnêteté. Vous êtes sensible et généreux. Vous cherchez un partenaire indépendant ou humaniste. Essayez de donner en premier aux autres au lieu de recevoir d'eux."; break;
                case 13: text = "Vous avez besoin de paix et de solitude. Vous détestez être dérangé dans votre routine. Vous êtes pratique et loyal. Vous cherchez un partenaire nourricier ou arrangeur. Essayez de lâcher prise quelquefois et ouvrez-vous."; break;
                case 14: text = "Vous avez besoin de comprendre les relation autour de vous. Vous détestez les arguments et le manque d'harmonie. Vous êtes responsable et prévenant. Vous cherchez un partenaire arrangeur ou expressif. Essayez d'être un peu plus spontané dans vos sentiments."; break;
                case 15: text = "Vous avez besoin de paix et d'acceptation. Vous détestez les accusations et la désapprobation. Vous êtes adaptable et cherchez un partenaire nourricier ou indépendant. Faites confiance à vos sentiments et essayez d'être moins manipulé par les autres."; break;
                case 16: text = "Vous voulez aider les gens dans le besoin. Vous détestez voir les autres souffrir. Vous rendez service aux gens sans rien attendre en retour. Vous cherchez un partenaire indépendant ou penseur. Essayez de ne pas négliger votre partenaire ou vous-même."; break;
                case 17: text = "Vous avez suffisamment d'énergie amour pour aimer plus d'une personne."; break;
                case 18: text = "Votre énergie d'amour va vers de nombreux groupes de personnes et de buts humanitaires."; break;
                case 19: text = "Vous êtes une personne profondément intellectuelle et avez besoin d'une relation profondément significative."; break;
                case 20: text = "Vous avez une grande capacité d'amour et voulez la distribuer dans toutes les directions vers vos amis, votre communauté, votre foyer."; break;
                case 21: text = "Vous aimez flirter. Vous êtes plus concerné à gagner de nouvelles relations que de les garder."; break;
                case 22: text = "Vous semblez avoir une forte influence sur les relations d'autres personnes."; break;
                case 23: text = "Dans le passé, un évènement stressant en amour contrarie encore vos relations. Pour le dépasser, vous devez pardonner et laisser partir accusation et colère."; break;
                case 24: text = "Vous êtes stressé par vos relations avec vos amis ou votre famille."; break;
                case 25: text = "Vous êtes stressé par vos responsabilités, sécurité et carrière."; break;
                case 26: text = "Vous êtres stressé par vos problèmes de relation. Ces problèmes ont trait avec la fierté, les idéaux et l'ambition."; break;
                case 27: text = "Vous avez un stress du passé enfoui. Il n'est pas résolu mais il ne vous affecte pas quotidiennement."; break;
                case 28: text = "Vous pensez trop à la relation. Essayez d'agir plus avec votre cœur plutôt que votre tête."; break;
                case 29: text = "Vous avez eu des problèmes de relations pendant une certaine période. Ce trouble affecte toujours vos relations."; break;
                case 30: text = "Vous avez de nombreux hauts et bas dans vos relations qui vous affectent énormément."; break;
                case 31: text = "AU SUJET DU STRESS"; break;
            }
        }else if(num == 2)
        {
            // Block 2 uses indices 0 to 26. Cases 0 to 4 are questions, 5 is a heading, 6 to 15
            // are results, 16 is a second heading, and 17 to 26 are more results.
            switch (no)
            {
                //line of head//
                case 0: text = "Choisissez l'origine de votre Ligne de Tête :"; break;
                case 1: text = "Choisissez la destination de votre Ligne de Tête :"; break;
                case 2: text = "Choisissez la longueur de votre Ligne de Tête :"; break;
                case 3: text = "Choisissez la profondeur de votre Ligne de Tête :"; break;
                case 4: text = "Est ce que la longueur de votre ligne est comme celles-ci ?"; break;
                case 5: text = "PROBLEMES DE CARACTERE"; break;
                // Cases 6 to 11 run from most to least ambitious, and cases 12 to 15 from most
                // rational to most imaginative. These are two separate scales on the same line.
                case 6: text = "Vous préparez de nombreux projets ambitieux et tenez les rôles de leader."; break;
                case 7: text = "Vous êtes indépendant, obstiné et un petit peu ambitieux."; break;
                case 8: text = "Vous êtes indépendant. Vous pensez généralement à l'ambition et au leadership mais ne recherchez pas d'opportunités pour le faire."; break;
                case 9: text = "Vous êtes une personne équilibrée. Vous n'êtes pas tellement ambitieux ou leader."; break;
                case 10: text = "Vous êtes sensible, sur la défensive, cherchant la sécurité. Vous êtes un suiveur, cherchant un leader."; break;
                case 11: text = "Vous êtes prudent et motivé par la famille. Vous évitez tout ce qui a trait avec le leadership et l'indépendance."; break;
                case 12: text = "Vous êtes rationnel et impassible. Vous traitez toutes les situations comme un travail important."; break;
                case 13: text = "Vous êtes analytique, droit et rationnel. Vous avez besoin de gros problèmes complexes et importants à résoudre."; break;
                case 14: text = "Votre esprit est partagé entre imagination et rationalité."; break;
                case 15: text = "Vous avez une grande imagination et intuition. Vous pourriez aussi être psychique."; break;
                case 16: text = "ENERGIES DE L'ESPRIT"; break;
                case 17: text = "Vous êtes un actif pas un penseur. Vous réagissez plus par instinct que par planning. Ouvrez vos yeux et essayez de ne pas perdre les opportunités de la vie."; break;
                case 18: text = "Votre esprit est actif. Vous êtes intellectuel et aimez faire des recherches. Vous aimez explorer et penser à de nouvelles idées. Essayez de montrer un peu plus d'émotion avec les autres"; break;
                case 19: text = "Vous pouvez concentrer votre esprit sur un sujet. Vous aimez résoudre les problèmes difficiles."; break;
                case 20: text = "Vous ne pouvez pas vous concentrer beaucoup. Vous pouvez facilement être mentalement fatigué."; break;
                case 21: text = "Généralement vous agissez avant de penser et souvent le regrettez. Vous ne planifiez jamais vos actes."; break;
                case 22: text = "Votre concentration n'est pas stable. Vous pouvez démarrer un projet à fond et au fur et à mesure que le temps passe votre concentration peut décroitre."; break;
                case 23: text = "Il semble que votre attention ne soit pas importante du tout. Vous ne voyez que ce dont vous avez besoin."; break;
                case 24: text = "Vous êtes analytique, mathématique, rationnel et mentalement actif."; break;
                case 25: text = "Vous avez une grande imagination. Vous êtes créatif, avec des idées artistiques, de l'intuition et des capacités physiques."; break;
                case 26: text = "Vous avez énormément de capacités mais êtes aussi enclin à la dépression. Vous pouvez facilement être taxé de scientifique fou, génie créatif, artiste excentrique ou bizarre."; break;
            }
        }else if(num == 3)
        {
            // Block 3 uses indices 0 to 16. Cases 0 to 3 are questions, 4 is a heading, 5 to 11
            // are results, 12 is a second heading, and 13 to 16 are more results.
            switch (no)
            {
                //line of life//
                case 0: text = "Choisissez le début de votre Ligne de Vie :"; break;
                case 1: text = "La destination de Votre Ligne de Vie ?"; break;
                case 2: text = "Est ce que votre ligne de vie est brisée ?"; break;
                case 3: text = "Est ce que votre ligne présente un de ces cas ?"; break;
                case 4: text = "PROBLEMES DE VIE"; break;
                case 5: text = "Vous êtes ambitieux avec de grands idéaux. Votre mode de vie a plein d'énergie offensive à disposition."; break;
                case 6: text = "Vous avez peu d'ambition et une approche fermée de la vie. Essayez d'être plus ouvert et aimez plus les autres."; break;
                case 7: text = "Vous êtes aventureux et plein d'amour et sympathie. Essayez de vivre votre vie sans limites, au maximum."; break;
                case 8: text = "Vous pouvez montrer facilement amour et sympathie pour les autres. Votre vie est partagée entre sentiments et réalisme."; break;
                case 9: text = "Vous avez besoin de sureté, sécurité et du support familial. Vous n'aimez pas du tout l'aventure. Essayez de faire confiance en vos sentiments et prenez un peu plus de risques."; break;
                case 10: text = "Vous avez un sens frénétique de la vie. Vous ne pouvez vous arrêter un peu pour passer en revue votre vie; vous avez besoin de bouger constamment pour de nouveaux défis."; break;
                case 11: text = "Après un challenge de la vie, vous avez la capacité de faire une pause et vous reposer, passant en revue vos efforts. Cela vous procure de la satisfaction et du confort."; break;
                case 12: text = "ENERGIES DE VIE"; break;
                case 13: text = "Vous êtes excessivement prudent quand vous prenez des décisions. Essayez de lâcher prise sur les influences familiales et décidez sur la base de votre propre jugement."; break;
                case 14: text = "Vous vous sentez confiant et pouvez même prendre des risques pour de nouvelles possibilités parce que vous avez du support dans la vie. Ce support est généralement donné par les membres de la famille."; break;
                case 15: text = "Votre carrière a pris le dessus dans votre vie. Votre sens de l'objectif dépend entièrement de votre travail. Essayez de mettre des priorités dans votre vie différentes de votre travail."; break;
                case 16: text = "Vous avez des capacités de sympathie, amour ou émotion petites et limitées pour les autres."; break;
            }
        }else if (num == 4)
        {
            // Block 4 uses indices 0 to 23. Cases 0 to 2 are questions, 3 is a heading, 4 to 11
            // are results, 12 is a second heading, and 13 to 23 are more results.
            switch (no)
            {
                //line of saturn//
                case 0: text = "Choisissez l'origine de votre ligne de Saturne :"; break;
                case 1: text = "La destination de votre Ligne de Saturne ?"; break;
                case 2: text = " Est ce que votre ligne présente un de ces cas ?"; break;
                case 3: text = "ESTIME DE SOI"; break;
                case 4: text = "Pour achever votre but dans la vie, vous devez utiliser votre intuition et vos capacités psychiques."; break;
                case 5: text = "Vos choix de carrière sont faits par chance et avec l'aide des autres. Vous êtes aventureux et passionnant. Essayez de contrôler votre vie et votre sens de l'objectif."; break;
                case 6: text = "Vous êtes autonome et plein de ressource quand vous décidez au sujet de votre but dans la vie et votre carrière. Essayez d'être indépendant de votre passé et de l'influence de votre famille."; break;
                case 7: text = "Vos décisions quotidiennes dans votre carrière sont influencées par votre famille et les valeurs du passé."; break;
                case 8: text = "Vous avez toujours eu un grand support familial du coup vous n'avez pas développé une confiance en vous quand vous étiez jeune."; break;
                case 9: text = "Il semble que vous avez des énergies artistiques et créatives pour votre carrière ou votre objectif personnel."; break;
                case 10: text = "Vous avez un grand besoin de terminer chaque tache. Essayez de vous relaxer et de profiter de la vie car vous pourriez finir en drogué du travail."; break;
                case 11: text = "Vous êtes ambitieux et vraiment bon dans votre travail. Toutes vos actions et efforts sont faits pour votre carrière."; break;
                case 12: text = "LIGNE ET AGE"; break;
                // Case 13 describes the age scale along the line, from the bottom up to about 60
                // near the fingers. Cases 14, 15 and 17 tie an event to the age at a break, an end
                // or a branch. The class does no age calculation, so any age shown with these
                // sentences comes from the caller.
                case 13: text = "Votre âge est montré symétriquement sur la Ligne de Saturne. Il démarre du bas et se termine vers 60 ans près des doigts."; break;
                case 14: text = "Des changements importants dans votre carrière auront lieu à l'âge indiqué par une rupture sur votre ligne."; break;
                case 15: text = "Vous serez totalement ennuyé par votre travail à l'âge où votre ligne s'arrête."; break;
                case 16: text = "Il semble que vous changerez de travail de nombreuses fois dans votre vie car vous vous ennuyez très facilement."; break;
                case 17: text = "Vous aurez un second travail ou passe-temps à l'âge où vous voyez la ligne faire une branche sur votre main."; break;
                case 18: text = "Vous aurez de multiples carrières ou projets en même temps. Essayez d'être productif et prenez le temps de vous relaxer."; break;
                case 19: text = "Vous ne dirigez par vous même la direction de votre carrière, vous attendez plutôt que quelque chose arrive de lui-même."; break;
                case 20: text = "Vous avez démarré une carrière classique mais allez prendre maintenant une nouvelle direction. Vous allez devoir être mieux et avancer."; break;
                case 21: text = "A un moment de votre vie, vous allez rompre les valeurs et responsabilités familiales pour mettre e place votre quête personnelle."; break;
                case 22: text = "Vous laissez vos émotions diriger vos décisions professionnelles. Tentez d'être plus équitable quand vous prenez vos décisions."; break;
                case 23: text = "Vous êtes extra créatif et ambitieux. Je parierai que vous avez beaucoup de succès dans votre carrière."; break;
            }
        }else if (num == 5)
        {
            // Block 5 uses indices 0 to 14. Cases 0 to 2 are questions, 3 is a heading, 4 to 9 are
            // results, 10 is a second heading, and 11 to 14 are more results.
            switch (no)
            {
                //line of apollo//
                case 0: text = "Choisissez l'origine de votre Ligne d'Apollon"; break;
                case 1: text = "La destination de votre Ligne d'Apollon ?"; break;
                case 2: text = "La Condition de votre Ligne d'Apollon ?"; break;
                case 3: text = "CREATIVITE"; break;
                case 4: text = "Vous êtes extra imaginative et créatif. Il est certain que vous aurez du succès dans votre carrière."; break;
                case 5: text = "Vous avez beaucoup d'expression de soi, créativité et reconnaissance. Cela rend votre succès professionnel beaucoup plus facile."; break;
                case 6: text = "L'influence de votre famille est la vraie origine de votre expression de soi, créativité et reconnaissance."; break;
                case 7: text = "Vous êtes communicatif et intime. Vous tirez l'inspiration de votre spiritualité."; break;
                case 8: text = "Vous préférez vous exprimer avec créativité et ensuite être reconnu."; break;
                case 9: text = "Votre créativité disparait généralement avant la fin d'un projet. Cela pourrait contrarier votre succès."; break;
                case 10: text = "EXTRAORDINAIRE"; break;
                // Cases 11 and 12 are mirror images: strong at the start and weak at the end,
                // versus weak at the start and growing stronger. A result meant for one must not
                // be paired with the other's index.
                case 11: text = "Vous êtes généralement fort et créatif au départ d'un projet, mais faible et sans imagination quand vous le finissez. Essayez de vous assurez que vous pouvez terminer un projet avant de le démarrer."; break;
                case 12: text = "Il semble que vous êtes faible au départ d'un projet, mais que vous devenez de plus en plus fort au fur et à mesure de sa progression. Vous achevez toujours ce que vous initiez."; break;
                case 13: text = "Vous avez beaucoup de centres d'intérêts différents. Cela est peut être la raison pour laquelle vous ne pouvez réussir ne serait ce que dans un domaine."; break;
                case 14: text = "Vous n'avez aucune énergie créatrice en ce moment. Essayez de trouver quelque chose qui vous intéresse réellement pour faire croître vos talents créatifs."; break;
            }
        }else if (num == 6)
        {
            // Block 6 is the smallest, indices 0 to 8. Cases 0 to 2 are questions, 3 is its only
            // heading, and 4 to 8 are results. Any no from 9 up returns "null".
            switch (no)
            {
                //line of mercury//
                case 0: text = "Choisissez l'origine de votre Ligne de Mercure :"; break;
                case 1: text = "La destination de votre Ligne de Mercure ?"; break;
                case 2: text = "Avez vous cet arc ?"; break;
                case 3: text = "COMMUNICATION"; break;
                case 4: text = "Vous êtes intuitif et imaginatif. Vous pouvez aussi être très psychique."; break;
                case 5: text = "Vous êtes influencé par les valeurs et les membres de votre famille. Essayez de vous exprimer à partir de vous-même sans influences extérieures."; break;
                case 6: text = "Vous pouvez communiquer facilement mais vos conversations sont probablement ce que vous avez entendu d'autres personnes et ne viennent pas de vous. Essayez de chercher en vous ce qui est important à vos yeux."; break;
                case 7: text = "Vous avez des pensées et sentiments profonds mais ne pouvez les exprimer aisément aux autres. Cherchez un moyen d'exprimer ces pensées aux autres."; break;
                case 8: text = "Vous avez une Ligne de Mercure rare dans votre main. Cela signifie que vous avez des pouvoirs psychiques et que vous pouvez facilement les utiliser, faites attention car si vous n'utilisez pas cette capacité, vous aurez des influences négatives dans vos relations et communication."; break;
            }
        }else if (num == 7)
        {
            // Block 7 uses indices 0 to 15. Cases 0 to 3 are questions, 4 is a heading, 5 to 8 are
            // results, 9 is a second heading, and 10 to 15 are more results.
            switch (no)
            {
                //fingers//
                case 0: text = "Doigts longs ou doigts courts ?"; break;
                case 1: text = "Séparés ou collés les uns aux autres ?"; break;
                case 2: text = "Avez vous les doigts courbés/noueux ?"; break;
                case 3: text = "Choisissez la forme de votre bout de doigt:"; break;
                case 4: text = "DECISIONS"; break;
                // Cases 5 and 6 match the long-or-short finger question at 0, and cases 7 and 8
                // match the spread-or-close question at 1, going by their content. Each pair holds
                // the two opposite outcomes of one question.
                case 5: text = "Vous aimez avoir beaucoup d'informations avant de prendre une décision. Vous aimez les détails et êtes extraverti. Essayez de prendre des décisions plus vite afin de ne pas perdre d'opportunités."; break;
                case 6: text = "Vous prenez des décisions basées sur votre intuition. Vous êtes intériorisé et préférez agir rapidement. Essayez de ne pas sauter sur les conclusions."; break;
                case 7: text = "Vous êtes ouvert d'esprit et pouvez agir en toute liberté. Les règles de la société ne vous influencent pas."; break;
                case 8: text = "Vous n'êtes pas rassurés par les nouvelles idées et les changements. Essayez de vous ouvrir un petit peu et profitez des surprises et des changements."; break;
                case 9: text = "AU SUJET DE VOTRE ESPRIT"; break;
                case 10: text = "Vous êtes sensible et émotionnel. Toutes vos énergies ont à voir avec votre spiritualité."; break;
                case 11: text = "Vous êtes conservateur au sujet de vos capacités et talents. Vous essayez de passer inaperçu."; break;
                case 12: text = "Vous êtes pratique et structuré dans votre vie. La logique est toujours plus importante que les émotions."; break;
                case 13: text = "Vos capacités et talents sont accrus par la forme de votre doigt. Vous êtes plein d'énergie et de passion."; break;
                case 14: text = "Il semble que vous êtes toujours sur vos gardes parce que vous vous sentez vulnérable. Vous avez peur du monde. Essayez de vous ouvrir pour laissez les gens venir dans votre monde."; break;
                case 15: text = "Votre esprit est très analytique. Vous vous arrêtez toujours pour analyser la situation avant de poursuivre. Cela vous prend beaucoup de temps avant d'agir."; break;
            }
        }else if (num == 8)
        {
            // Block 8 uses indices 0 to 34. Cases 0 to 7 are questions, 8 is a heading, 9 to 20
            // are results, 21 is a second heading, and 22 to 34 are more results. This block has
            // more questions than any other, and its result range is the longest.
            switch (no)
            {
                //thumbs//
                case 0: text = "L'angle d'opposition de votre pouce ?"; break;
                case 1: text = "Quelle est la configuration de votre main ?"; break;
                case 2: text = "Pliez les pouces et comparez :"; break;
                case 3: text = "De quelle épaisseur est le bout de votre pouce ?"; break;
                case 4: text = "Le bout se plie-t-il facilement en arrière ?"; break;
                case 5: text = "Choisissez la forme du bout de votre pouce :"; break;
                case 6: text = "Est ce que vous avez un de ces cas ?"; break;
                case 7: text = "Condition de la ligne ?"; break;
                case 8: text = "FAIRE AVANCER LES CHOSES"; break;
                // Cases 9 to 11 go from thinker to balanced to doer. Cases 15 to 17 describe the
                // balance of logic and action, and cases 18 to 20 go from weak to extremely strong
                // willpower. Each group is a scale read by its position.
                case 9: text = "Vous êtes un 'penseur' pas un 'faiseur'. Vous êtes prudent et loyal mais pas du type leader."; break;
                case 10: text = "Vous êtes très équilibré. Vous n'êtes pas extrême dans votre comportement."; break;
                case 11: text = ".Vous êtes plein de ressources, indépendant extraverti. Vous êtes un 'faiseur'"; break;
                case 12: text = "Il semble que vous ayez besoin de support avant de faire des changements dans votre vie. Ceci est parce que vous vous sentez incompétent."; break;
                case 13: text = "Vous êtes indépendant et adaptable. Vous pouvez prendre des décisions sans assistance extérieure."; break;
                case 14: text = "Vous êtes optimiste et confiant. Vous prenez des risques et vous attendez à remporter vos défis quotidiens."; break;
                case 15: text = "Vous êtes partagés entre la logique et la détermination. C'est parfait!"; break;
                case 16: text = "Vous êtes plein de raisonnement et logique mais très peu dans l'action. Essayez d'agir aussi."; break;
                case 17: text = "Vous êtes plein d'actions mais pas trop dans le raisonnement et la logique. Essayez de trouver les raisons qui vous font faire les choses que vous faites."; break;
                case 18: text = "Il semble que vous êtes nerveux avec peu de détermination et d'énergie dans la vie. Essayez de trouver ce qui épuise votre énergie et votre pouvoir de décision."; break;
                case 19: text = "Il semble que vous êtes plein de détermination et de pouvoir de décision. Essayez d'utiliser cette énergie de façon positive."; break;
                case 20: text = "Il semble que vous ayez un pouvoir de décision extrêmement fort. Vous avez besoin d'obtenir ce que vous voulez, quoique cela coute ! Essayez de contrôler votre pouvoir de décisions et votre humeur."; break;
                case 21: text = "PLUS SUR LE POUCE"; break;
                case 22: text = "Vous êtes entêté et rejetez généralement l'aide qui pourrait vous être utile. Essayez de vous détendre un peu et acceptez l'aide."; break;
                case 23: text = "Vous êtes un bon négociateur et pacificateur. Vous aimez plaire et aider les autres. Essayez de penser à vos besoins et ne pas être trop un auto-sacrifié."; break;
                case 24: text = "Vous êtes intuitif et poétique. Vous cherchez généralement des objectifs irréalistes."; break;
                case 25: text = "Vous réduisez souvent votre fort caractère et votre tendance à l'indépendance. Vous voulez être normal."; break;
                case 26: text = "Vous êtes sceptique et soupçonneux des nouvelles idées. Vous aimez être pratique et réalistique."; break;
                case 27: text = "Vous êtes dynamique et aventureux. Vous avez énormément d'énergie pour réaliser les choses, utilisez la pour le meilleur."; break;
                case 28: text = "Vous n'avez aucune intuition, logique et sagesse. Vous pouvez être impulsif mais de l'autre côté vous êtes très diplomatique."; break;
                case 29: text = "Vous aimez sur-analyser les choses avant de faire quelque chose. Vous aimez planifier chaque chose soigneusement mais vous oubliez généralement d'agir."; break;
                case 30: text = "Vous pouvez trouver difficile de communiquer avec les gens. Vous pouvez aussi avoir des difficultés à comprendre les problèmes et même vous même."; break;
                case 31: text = "Vous essayez généralement de contrôler le résultat de vos actions en pensant à chaque chose avant d'agir."; break;
                case 32: text = "Vous aimez parler de tout et les autres écoutent ce que vous avez à dire."; break;
                case 33: text = "Vous n'avez pas le courage de dire ce que vous voulez."; break;
                case 34: text = "Vous ne pouvez pas exprimer vos émotions par des mots."; break;
            }
        }else if (num == 9)
        {
            // Block 9 uses indices 0 to 22. Cases 0 to 4 are questions, 5 is a heading, 6 to 16
            // are results, 17 is a second heading, and 18 to 22 are more results.
            switch (no)
            {
                //jupiter//
                case 0: text = "Vérifiez vos doigts comme indiqué ci-dessous :"; break;
                case 1: text = "Comment est votre zone supérieure de Jupiter ?"; break;
                case 2: text = "Choisissez la forme du dessus de Jupiter :"; break;
                case 3: text = "Comment est la partie inférieure de votre Jupiter ?"; break;
                case 4: text = "S'éloignant ou vers Saturne ?"; break;
                case 5: text = "POUVOIR PERSONNEL"; break;
                case 6: text = "Vous êtes une personne équilibrée. Vous avez du pouvoir personnel et n'avez pas besoin du respect des autres."; break;
                case 7: text = "Vous avez besoin de respect sous peine de devenir hostile. Essayez de ne pas être dépassé par un orgueil excessif."; break;
                case 8: text = "Vous n'avez pas le respect de vous même ni de pouvoir personnel. Essayez d'apprécier votre valeur."; break;
                case 9: text = "Vous êtes un rêveur et un visionnaire. Vous avez les plus grands des idéaux."; break;
                case 10: text = "Vos qualités sont normales. Vous êtes juste et fier."; break;
                case 11: text = "Vous êtes honnête et juste. Vous traitez correctement les autres et gagnez leur respect."; break;
                case 12: text = "Vous avez énormément de pouvoir personnel et pouvez l'utiliser pour de bonnes ou mauvaises causes. Cela dépend de vous."; break;
                case 13: text = "Vous avez besoin des honneurs et de la pompe. Vous pouvez être aussi sybarite et appréciez les biens matériels."; break;
                case 14: text = "Vous avez un immense désir pour les biens matériels. Vous ne pouvez jamais être heureux, car vous avez toujours besoin de plus."; break;
                case 15: text = "Vous allez toujours après ce que vous voulez, quelque soit la difficulté. Après l'avoir obtenu vous êtes prêt à le protéger."; break;
                case 16: text = "Les gens vous utilisent et abusent de vous tout le temps. Vous n'aimez pas les honneurs et les traditions familiales."; break;
                case 17: text = "PLUS SUR JUPITER"; break;
                case 18: text = "Vous êtes indépendant et un leader qui fait se réaliser les choses."; break;
                case 19: text = "Vous avez besoin du support des autres pour vous sentir personnellement fort. Vous n'avez pas d'estime de vous ni de responsabilité."; break;
                case 20: text = "Vous passez énormément de temps pour de grand objectifs idéalistes."; break;
                case 21: text = "Vous ne prêtez pas beaucoup d'attention à vos grand objectifs idéalistes. Vous passez peu de temps et d'énergie sur eux."; break;
                case 22: text = "Il semble que vous utilisez mal votre pouvoir personnel. Vous avez besoin de responsabilité et de logique. Vous pourriez être stressé parce que vous sentez que vous ne vivez pas selon vos idéaux."; break;
            }
        }
        else if (num == 10)
        {
            // Block 10 uses indices 0 to 18. Cases 0 to 4 are questions, 5 is a heading, 6 to 13
            // are results, 14 is a second heading, and 15 to 18 are more results.
            switch (no)
            {
                //saturn//
                case 0: text = "Le doigt de Saturne est il fort ou faible ?"; break;
                case 1: text = "Zone supérieure longue ou courte ?"; break;
                case 2: text = "Choisissez la forme du haut du Saturne:"; break;
                case 3: text = "Zone du milieu longue ou courte ?"; break;
                case 4: text = "Zone inférieure longue ou courte ?"; break;
                case 5: text = "SENTIMENT DE SECURITE"; break;
                case 6: text = "Vous avez besoin de sécurité ou alors vous vous sentez coupable d'avoir mal fait quelque chose. Essayez d'apprécier ce que vous avez accompli jusqu'à maintenant."; break;
                case 7: text = "Vous êtes pessimiste et vous n'appréciez pas la vie et l'amusement. Vous travaillez dur mais avez des problèmes avec l'argent et les relations. Essayez d'être moins dur avec vous même."; break;
                case 8: text = "Vous êtes sérieux, compulsif et drogué du travail. Vous n'aimez pas l'amusement et généralement perdez le contact avec le monde extérieur."; break;
                case 9: text = "Vous n'aimez pas planifier le futur. Essayez d'équilibrer votre vie avec de l'énergie positive allez doucement avec vous même."; break;
                case 10: text = "Vous avez besoin de réaliser que les choses arrivent comme elle sont, alors, sachant cela essayez d'être plus pratique qu'idéaliste."; break;
                // Cases 11 to 13 rise from normally to extremely organised, so a caller mapping a
                // measured length to this text moves up one index per step.
                case 11: text = "Vous êtes normalement organisé et équilibré."; break;
                case 12: text = "Vous êtes très organisé et pratique. Vous voyez toutes les choses d'une façon réaliste et pratique."; break;
                case 13: text = "Vous êtes extrêmement organisé et responsable. Essayez de vous relâcher un peu ou on pourra vous considérer comme obsessif."; break;
                case 14: text = "PLUS SUR SATURNE"; break;
                case 15: text = "Vous trouvez plaisir à gagner de l'argent et le dépenser. Vous valorisez beaucoup la sécurité matérielle."; break;
                case 16: text = "Vous ne prêtez pas beaucoup d'importance à la sécurité matérielle dans la vie. Vous voyez les choses de façon pratique."; break;
                case 17: text = "Vous êtes compréhensif et tolérant. Vous ne jugez pas les gens, vous les acceptez comme ils sont."; break;
                case 18: text = "Généralement vous jugez la façon de vivre des autres personnes. Essayez d'abord de vous accepter et ensuite vous accepterez les autres."; break;
            }
        }
        else if (num == 11)
        {
            // Block 11 uses indices 0 to 12. Cases 0 to 3 are questions, and 4 is its only
            // heading; it is the one heading in this method written in English. Cases 5 to 12 are
            // results, in pairs of opposites: 5 and 6, 9 and 10, 11 and 12.
            switch (no)
            {
                //apollon//
                case 0: text = "Zone supérieure, longue ou courte ?"; break;
                case 1: text = "Zone du milieu longue ou courte ?"; break;
                case 2: text = "Zone inférieure longue ou courte ?"; break;
                case 3: text = "Vers quel côté penche Apollon?"; break;
                case 4: text = "SELF-EXPRESSION"; break;
                case 5: text = "Vous êtes créatif et artistique. Vous créez de nouvelles idées tout le temps."; break;
                case 6: text = "Vous n'êtes ni créatif ni artistique. Vous n'aimez pas participer à de nouvelles idées innovantes."; break;
                case 7: text = "Vous exprimez votre affection matériellement et pas émotionnellement. Votre style de vie est très important pour vous."; break;
                case 8: text = "Vous avez besoin d'être accepté par les gens. Vous consacrez la majorité de votre temps à chercher des groupes de gens qui vous accepteront."; break;
                case 9: text = "Vous avez besoin de paraitre parce que vous avez besoin de popularité. Vous faites cela avec des vêtements élégants et en développant un corps athlétique."; break;
                case 10: text = "Vous êtes timide et vous n'attirerez jamais l'attention. Vous évitez les discussions banales et les évènements mondains."; break;
                case 11: text = "Vous n'organisez absolument pas votre vie. Vous ne faites pas cas de votre futur et cela peut se voir dans votre vie quotidienne."; break;
                case 12: text = "Vous êtres très responsable et personne de confiance. Vous prenez les conséquences de vos actes très sérieusement."; break;

            }
        }
        else if (num == 12)
        {
            // Block 12 uses indices 0 to 19. Cases 0 to 4 are questions, 5 is a heading, 6 to 12
            // are results, 13 is a second heading, and 14 to 19 are more results.
            switch (no)
            {
                //mercury//
                case 0: text = "Avez vous un de ceux-ci sur la partie supérieure ?"; break;
                case 1: text = "Long ou court dans la zone médiane ?"; break;
                case 2: text = "Long ou court dans la partie basse ?"; break;
                case 3: text = "Avez vous un de ceux-ci ?"; break;
                case 4: text = "Se penchant ou peut être nodule ?"; break;
                case 5: text = "SEXE"; break;
                case 6: text = "Vous pensez au sexe et à l'intimité tout le temps. Vous avez engrangé plein d'énergie sexuelle."; break;
                case 7: text = "Vous préférez avoir du sexe plutôt qu'y penser. Vous pensez que la chasse est la meilleure partie dans une relation."; break;
                case 8: text = "Vous désirez vous ouvrir à l'intimité mais quelque chose continue de le bloquer."; break;
                case 9: text = "Vous avez peur que votre partenaire ne vous abandonne parce votre parent du sexe opposé n'était pas assez là pour vous."; break;
                case 10: text = "Vous avez des inquiétudes sur le sexe et des difficultés de communication."; break;
                case 11: text = "Vous avez peur de vous ouvrir intimement à quelqu'un d'autre. La raison pourrait être une expérience passée qui vous a fait mal."; break;
                case 12: text = "Vous avez des problèmes de confiance avec votre partenaire, votre amour ou les membres proches de votre famille."; break;
                case 13: text = "CERVEAU"; break;
                case 14: text = "Vous être vraiment bon à trouver la valeur des biens matériels. Vous êtes bon aussi pour persuader les gens, vous pourriez être un vendeur."; break;
                case 15: text = "Vous n'êtes pas bon pour les négociations et les relations. Cela se conclue généralement par de l'hostilité et de la colère. Essayez de négocier pour ce que vous désirez."; break;
                case 16: text = "Vous pouvez devenir un bon orateur ou écrivain parce que vous exprimez vos idées parfaitement."; break;
                case 17: text = "Votre esprit est vif et acéré. Vous créez des idées intelligentes et des impulsions."; break;
                case 18: text = "Vous avez des pensées indépendantes. Vos idées sont uniques et révolutionnaires."; break;
                case 19: text = "Vous avez une grande curiosité, vous pourriez être un inventeur."; break;
            }
        }
        else if (num == 13)
        {
            // Block 13 uses indices 0 to 38. Cases 0 to 5 are questions, and 6 is the only
            // heading. From 7 to 38 the entries are not all full sentences: some are lead-ins
            // ending in a colon, and some are short lists that follow them.
            switch (no)
            {
                //extras//
                case 0: text = "Avez vous une grille de Salomon ?"; break;
                case 1: text = "Avez vous une grille ?"; break;
                case 2: text = "Avez vous ces gaines ?"; break;
                case 3: text = "Y a-t-il des croisements de 3 lignes (étoiles) ?"; break;
                case 4: text = "Y a-t-il des lignes de fuite ?"; break;
                case 5: text = "Y a-t-il des lignes d'opportunité ?"; break;
                case 6: text = "TALENTS ADDITIONNELS"; break;
                case 7: text = "Vous n'avez aucun talent additionnel."; break;
                case 8: text = "Vous pouvez utiliser la logique pour trouver la vérité chez les autres, même si elle est cachée."; break;
                case 9: text = "Vous pouvez utiliser vos émotions pour trouver la vérité chez les autres, même si elle est cachée."; break;
                case 10: text = "Vous êtes un professeur né. Vous utilisez cette capacité pour trouver la vérité chez les autres."; break;
                // Case 11 is a lead-in ending with a colon, and cases 12 to 17 are noun lists that
                // can follow it. Case 18 starts a second lead-in, and cases 19 to 22 are its list
                // entries. These fragments have no subject, so showing one without its lead-in
                // leaves an incomplete phrase.
                case 11: text = "Vous avez du stress, de la confusion et le combattez :"; break;
                case 12: text = "Communication, intimité."; break;
                case 13: text = "Reconnaissance, créativité, expression de soi, amitié."; break;
                case 14: text = "Self-estime, responsabilité, digne de confiance et sécurité."; break;
                case 15: text = "Leadership, ambition, pouvoir personnel et autorité."; break;
                case 16: text = "Intuition, imagination et capacités psychiques."; break;
                case 17: text = "Amour, sympathie et compassion."; break;
                case 18: text = "Vous faites attention à la façon de traiter les problèmes:"; break;
                case 19: text = "Leadership, pouvoir personnel, autorité et ambition."; break;
                case 20: text = "Valeur personnelle, responsabilité et digne de confiance."; break;
                case 21: text = "Créativité, reconnaissance, amitié et expression de soi."; break;
                case 22: text = "Spiritualité, communication et intimité."; break;
                // Cases 23 to 26 describe possible success, cases 27 to 31 forms of escape, and
                // cases 32 to 38 lessons still to learn. They are whole sentences that stand
                // alone, unlike the list fragments just above.
                case 23: text = "Vous pouvez faire fortune avec votre don de leardership. Essayez d'utiliser ce pouvoir personnel de la bonne façon."; break;
                case 24: text = "Vous pouvez devenir quelqu'un de fameux et riche. Faites la promotion de votre capacité."; break;
                case 25: text = "Vous pouvez avoir du succès par l'expression de votre créativité. Essayez d'oublier les critiques et faites le."; break;
                case 26: text = "Vous pouvez réussir par votre grand courage. Essayez d'accepter aussi les conséquences de vos actions."; break;
                case 27: text = "Vous avez besoin de stimulation et d'excitation. Essayez de trouver un partenaire compatible."; break;
                case 28: text = "Vous avez besoin de chocolat et de caféine. Essayez de ne pas dépendre de la nourriture et de la boisson."; break;
                case 29: text = "Vous avez besoin de vous évader de tout. Essayez de ne pas développer une accoutumance à la drogue."; break;
                case 30: text = "Vous voulez échapper à vos besoins en prenant soin des autres."; break;
                case 31: text = "Vous voulez vous échapper en vous isolant. Essayez de rester en contact avec la réalité."; break;
                case 32: text = "Essayez de ne pas être négatif et pessimiste parce que vous allez rencontrer des problèmes de responsabilité, self-estime et sécurité jusqu'à ce que vous appreniez votre leçon."; break;
                case 33: text = "Essayez d'apprendre à faire face aux critiques ou alors vous n'utiliserez jamais votre plein potentiel en créativité."; break;
                case 34: text = "Vous devez essayer et dépasser votre peur de trop d'intimité."; break;
                case 35: text = "Vous devez apprendre à lâcher prise sur une relation que vous avez arrêté."; break;
                case 36: text = "Vous devez essayer de contrôler votre colère."; break;
                case 37: text = "Vous devez essayer de résoudre vos problèmes sur votre sens des objectifs."; break;
                case 38: text = "Essayez de résoudre vos besoins fondamentaux."; break;
            }
        }
        else if (num == 14)
        {
            // Block 14 uses indices 0 to 18. Cases 0 to 2 are questions about palm colour, palm
            // shape and nail shape, 3 is the only heading, and 4 to 18 are results.
            switch (no)
            {
                //g&m//
                case 0: text = "Quelle est la couleur de votre paume ?"; break;
                case 1: text = "Quelle est la forme de votre paume ?"; break;
                case 2: text = "Choisissez la forme de votre ongle :"; break;
                case 3: text = "VOTRE IMAGE"; break;
                // By content, cases 4 to 9 answer the palm-colour question, 10 to 13 the palm
                // shape, and 14 to 18 the nail shape, so each result group follows the order of
                // the questions at 0 to 2.
                case 4: text = "Vous avez une vie heureuse. Votre corps est en bonne santé et vous êtes joyeux."; break;
                case 5: text = "Vous ressentez de la tristesse suite aux problèmes d'amour, compassion et sympathie."; break;
                case 6: text = "Vous avez épuisé votre corps. Prenez soin de votre corps avant qu'il ne soit trop tard."; break;
                case 7: text = "Vous êtes stressé. Vous n'aimez pas la façon dont votre vie se passe. Essayez d'équilibrer très vite votre vie."; break;
                case 8: text = "Vous avez beaucoup d'énergie inutilisée. Trouvez une activité ou un sport pour utiliser votre énergie."; break;
                case 9: text = "Vous avez une vie stressée. Vous passez d'un problème à un autre. Essayez de prendre des vacances en paix et tranquillité."; break;
                case 10: text = "Vous êtes loyal, pratique et traditionnel. Vous aimez le travail et les rythmes lents. Essayez de vous ouvrir à de nouvelles idées."; break;
                case 11: text = "Vous êtes un grand communicateur. Vous aimez parler, plaisanter et être curieux. Vous êtes juste, organisé et plein de discernement."; break;
                case 12: text = "Vous êtes enthousiaste, actif, expressif et imprévisible. Vous êtes un innovateur et les gens ne s'ennuient jamais autour de vous."; break;
                case 13: text = "Vous êtes émotionnellement introverti, intuitif et sensible. Vous êtes profondément compréhensif et nourricier. Essayez d'être un petit plus pratique."; break;
                case 14: text = "Vous êtes joyeux, spontané avec beaucoup de force physique."; break;
                case 15: text = "Vous êtes efficace et pratique. Vous voulez faire ce que vous devez faire maintenant."; break;
                case 16: text = "Vous êtes sensitive et plein de grâce. Vous aimez les arts, la musique, le théatre et d'autres choses délicates de la vie."; break;
                case 17: text = "Vous êtes analytique et critique, spécialement envers vous même. Essayez d'être moins critique."; break;
                case 18: text = "Vous avez plus d'énergie que vous n'en avez besoin. Vous devez faire tout le temps quelque chose. Vous êtes aventureux et passionnant."; break;
            }
        }else if (num == 15)
        {
            // Block 15 uses indices 0 to 50 and compares two people. Cases 0 to 7 are questions in
            // pairs of you and partner. Case 8 is the overall title, and cases 9, 16, 29 and 38
            // are the section headings. Between the headings, each "Vous" line comes just before
            // its "Votre partenaire" line. For example, 23 is the thinker type for you and 24 the
            // same type for the partner. The parity changes from section to section, but the
            // partner line is always at the "you" index plus one.
            switch (no)
            {
                //matching//
                case 0: text = "Quel est l'angle de votre pouce ?"; break;
                case 1: text = "Quel est l'angle du pouce de votre partenaire ?"; break;
                case 2: text = "Où votre ligne de Cœur se termine t'elle ?"; break;
                case 3: text = "Où la ligne de votre partenaire se termine t'elle ?"; break;
                case 4: text = "Avez vous des lignes de sélection ?"; break;
                case 5: text = "Est ce que votre partenaire a des lignes de sélection ?"; break;
                case 6: text = "La destination de la votre ligne de tête ?"; break;
                case 7: text = "La destination de la ligne de votre partenaire ?"; break;
                case 8: text = "COMPATIBILITE PARTENAIRE"; break;
                case 9: text = "ACTIONS"; break;
                // In the actions section, 10 and 11, 12 and 13, and 14 and 15 are cautious,
                // balanced and doer, each given for you and then for the partner.
                case 10: text = "Vous agissez uniquement quand vous vous sentez en sécurité selon vos termes."; break;
                case 11: text = "Votre partenaire agit seulement quand il se sent en sécurité selon ses termes."; break;
                case 12: text = "Vous êtes une personne équilibrée. Vous agissez et attendez aussi jusqu'à ce que vous vous sentiez en sécurité."; break;
                case 13: text = "Votre partenaire est une personne équilibrée. Il/elle agit et aussi attend jusqu'à ce qu'il/elle se sente en sécurité."; break;
                case 14: text = "Vous êtes un 'faiseur'. Vous avez besoin d'agir maintenant."; break;
                case 15: text = "Votre partenaire est un 'faiseur'. Il/elle a besoin d'agir maintenant."; break;
                case 16: text = "TYPE"; break;
                // The type section runs from 17 to 28 as six you-and-partner pairs. The type names
                // here are the same words block 1 uses when it names the partner a person looks
                // for.
                case 17: text = "Vous êtes de type expressif : Pratique, rationnel, et émotionnel."; break;
                case 18: text = "Votre partenaire est de type expressif : Pratique, rationnel, et émotionnel."; break;
                case 19: text = "Vous êtes de type nourricier : Idéaliste et sentimental."; break;
                case 20: text = "Votre partenaire est de type nourricier : Idéaliste et sentimental."; break;
                case 21: text = "Vous êtes du type ermite : Loyal, pratique et sur."; break;
                case 22: text = "Votre partenaire est de type ermite : Loyal, pratique et sur."; break;
                case 23: text = "Vous êtes du type penseur : Analyse, pense et diagnostique avant d'agir."; break;
                case 24: text = "Votre partenaire est du type penseur : Analyse, pense et diagnostique avant d'agir."; break;
                case 25: text = "Vous êtes du type arrangeur : la Paix à n'importe quel prix."; break;
                case 26: text = "Votre partenaire est de type arrangeur : la Paix à n'importe quel prix."; break;
                case 27: text = "Vous êtes de type humaniste : Prendre soin de tout les êtres."; break;
                case 28: text = "Votre partenaire est de type humaniste : Prendre soin de tout les êtres."; break;
                case 29: text = "CHERCHER"; break;
                // The search section runs from 30 to 37 as four you-and-partner pairs. Case 30 is
                // the "does not know" case, and the other three name a kind of partner sought.
                case 30: text = "Vous ne savez pas quel type de partenaire vous recherchez."; break;
                case 31: text = "Votre partenaire ne sait pas quel type de personne il/elle recherche."; break;
                case 32: text = "Vous cherchez un partenaire avec un fort pouvoir personnel."; break;
                case 33: text = "Votre partenaire recherche une personne avec un fort pouvoir personnel."; break;
                case 34: text = "Vous cherchez un partenaire qui attaque la vie de façon agressive."; break;
                case 35: text = "Votre partenaire recherche une personne qui attaque la vie ed façon agressive."; break;
                case 36: text = "Vous cherchez un partenaire qui est imaginatif, intuitif et psychique."; break;
                case 37: text = "Votre partenaire cherche quelqu'un qui est imaginatif, intuitif et psychique."; break;
                case 38: text = "ESPRIT"; break;
                // The mind section runs from 39 to 50 as six you-and-partner pairs, the last in
                // the block. A no from 51 up falls through the switch and returns "null".
                case 39: text = "Vous pouvez prendre des décisions rapides, rationnelles et sans émotivité."; break;
                case 40: text = "Votre partenaire prend des décisions rapides, rationnelles et sans émotivité."; break;
                case 41: text = "Vous êtes un esprit rationnel, droit et analytique."; break;
                case 42: text = "Votre partenaire est un esprit rationnel, droit et analytique."; break;
                case 43: text = "Vous êtes équilibré entre imagination et rationalité."; break;
                case 44: text = "Votre partenaire est équilibré entre imagination et rationalité."; break;
                case 45: text = "Vous êtes très intuitif, imaginatif et peut être psychique."; break;
                case 46: text = "Votre partenaire est très intuitif, imaginatif et peut être psychique."; break;
                case 47: text = "Vous êtes un bon communicateur et très pratique."; break;
                case 48: text = "Votre partenaire est un bon communicateur et très pratique."; break;
                case 49: text = "Vous pouvez être pratique et imaginatif en même temps."; break;
                case 50: text = "Votre partenaire peut être pratique et imaginatif en même temps."; break;

            }
        }
        else
        {
            // Reached only when num is outside 1 to 15, including zero and negative values. It
            // gives the same "null" text as an unmatched no inside a valid block, so callers
            // cannot tell the two cases apart from the result.
            text = "null";
        }

        // Single exit for every branch, so the result is always either a block's literal or
        // "null".
        return text;
    }
}
