/*
 * Maps integer keys to fixed English interface strings for a Unity app built around a hand-reading
 * questionnaire. Five public methods each cover one group of text: general prompts and store
 * messages, achievement titles and descriptions, main-menu labels, shared screen labels with
 * section introductions, and per-section questions and results. The last of these picks a section
 * by number first, then a key. The class holds no fields, so each call depends only on its
 * arguments and calls may come in any order. Each method starts from the literal word "null" and
 * returns it when no case matches, so an unknown key shows that word instead of raising an error.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, so an instance exists only as a component on a GameObject, placed in
/// the editor or added with AddComponent rather than created with new. A caller needs a reference
/// to that component to reach the lookup methods. Nothing is cached or loaded, so the methods
/// return the same strings even while the component is disabled.
/// </summary>
public class language_english : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Returns the prompt, error, store or platform text for key no, and every value from 0 to 40
    /// has a case. Keys outside that range, negative ones included, keep the default. So
    /// LoadTextNew(41) yields the four letters "null" rather than a null reference, and a caller
    /// that tests the result against null will not notice the miss.
    /// </summary>
    public string LoadTextNew(int no)
    {
        // A string literal, not a null reference: callers can use the result without a null check,
        // but an unmatched key puts the word null on screen.
        string textload = "null";

        // Each case assigns one literal and breaks, so exactly one assignment runs for a matching
        // key. There is no default branch, which makes the initial value the only fallback.
        switch (no)
        {
            // Keys 0 and 15 are two wordings of a label pointing to more tests. Nothing here
            // chooses between them; the caller's key does.
            case 0: textload = "More tests"; break;
            // Keys 1 and 2 label an export action and an email entry. The method checks nothing
            // about the email itself; it only supplies the wording.
            case 1: textload = "Export conclusion"; break;
            case 2: textload = "Enter email"; break;
            // Key 3 is for an empty email field and key 4 for one that is filled but not valid.
            // The caller must decide which case applies before asking for the text.
            case 3: textload = "Please input your email."; break;
            case 4: textload = "Please input a valid email."; break;
            // Keys 5 and 6 separate two failures of a network request: no connection at all,
            // against a reachable server that reported a problem. Key 31 is a longer variant of
            // key 5 that also gives the reason the connection is needed.
            case 5: textload = "It looks like you are not connected to the Internet."; break;
            case 6: textload = "Our server is experiencing a problem right now. Please try again later."; break;
            // Keys 7, 8, 14 and 17 are validation messages for text fields. Keys 8, 14 and 17
            // state a three-character minimum, but that number lives only in the text, so changing
            // the limit in the caller's check means editing these strings too.
            case 7: textload = "Please input a name."; break;
            case 8: textload = "Your name must be at least 3 characters long."; break;
            // Keys 9 to 13 and 39 each end with a colon and read as a label for a name placed
            // after them. Each names a different input device, and 39 is a device-neutral wording
            // of the controller prompt at 9, so the key must match the device the caller means.
            case 9: textload = "Please give the DUALSHOCK®4 wireless controller to:"; break;
            case 10: textload = "Please give the remote to:"; break;
            case 11: textload = "Please give the mouse to:"; break;
            case 12: textload = "Please give the phone to:"; break;
            case 13: textload = "Please give the tablet to:"; break;
            // Key 14 is the surname counterpart of key 8 but sits among the device prompts. Keys
            // are not grouped by topic, so look them up by number, not by their position in this
            // list.
            case 14: textload = "Your surname must be at least 3 characters long."; break;
            case 15: textload = "More fun tests"; break;
            case 16: textload = "Test:"; break;
            case 17: textload = "Your text must be at least 3 characters long."; break;
            // Key 18 invites newsletter sign-up. Keys 19, 20, 28 and 29 embed rich-text color
            // tags, which show as literal markup unless the receiving text component has rich text
            // enabled.
            case 18: textload = "Subscribe to our newsletter."; break;
            // The red opening phrase is shared with keys 28 and 29. Each of these texts then gives
            // its own reason for needing the connection and ends with the same choice between 'ok'
            // and 'x', so those quoted names must stay in step with the buttons of the dialog that
            // shows them.
            case 19: textload = "<color=red>We need internet access</color> to check if this is a legitimate download. This will only last a few seconds and will only happen once. Enable the internet and click 'ok' or click 'x' to exit. We are really sorry for this small inconvenience but it is necessary due to piracy."; break;
            // Text for the case where no valid license is found. It highlights a contact address
            // in red and ends with an offer to buy, all in one string.
            case 20: textload = "It looks as if you don't have a valid license to run this app! If you have already paid for it, then please contact us <color=red>(info@studio.example)</color> to fix this issue, if not, you can buy it now with PayPal."; break;
            // Keys 21 and 40 state two different free periods, 5 and 3 days. The number is fixed
            // in each string, so the key chosen must match the period the app actually grants.
            case 21: textload = "Free for 5 days."; break;
            // Keys 22 to 24 are short button labels for keeping the free version, subscribing or
            // buying. Keys 26 and 27 are captions whose wording fits the subscribe and buy choices
            // respectively.
            case 22: textload = "Keep Lite!"; break;
            case 23: textload = "Subscribe!"; break;
            case 24: textload = "Buy it!"; break;
            // Key 25 sits between the purchase labels but labels a multiplayer choice. The
            // player-count words themselves are in LoadTextMain keys 33 to 36.
            case 25: textload = "Multiplayer"; break;
            case 26: textload = "(Cancel anytime)"; break;
            case 27: textload = "(Keep forever)"; break;
            case 28: textload = "<color=red>We need internet access</color> to activate and show ads. Enable the internet and click 'ok' or click 'x' to exit. Internet is needed in the Lite version, upgrade to disable ads."; break;
            case 29: textload = "<color=red>We need internet access</color> to check your subscription status. Enable the internet and click 'ok' or click 'x' to exit."; break;
            // Keys 30 to 32 are messages around showing an ad: 30 asks the user to press the play
            // button, 31 covers being offline and asks for a reload, and 32 adds the option to
            // buy. The quoted button names must match what those buttons show.
            case 30: textload = "To continue using this app please click the 'play button' to watch an ad. This happens because this Lite version is offered for free."; break;
            case 31: textload = "It looks like you are not connected to the Internet. Internet is needed for the ads. Please connect and click the 'reload button'."; break;
            case 32: textload = "Or click the 'buy button' to see our pricing options."; break;
            // Keys 33 to 35 are headings for cancelling a subscription on three platforms, each
            // ending in a <br> tag so the steps start on the next line. The steps for heading k
            // are at k + 3, so 33 pairs with 36, 34 with 37 and 35 with 38.
            case 33: textload = "<color=red>Cancel Android Subscription:</color><br>"; break;
            case 34: textload = "<color=red>Cancel iOS Subscription:</color><br>"; break;
            case 35: textload = "<color=red>Cancel Mac Subscription:</color><br>"; break;
            // The step lists number their lines by hand and separate them with <br>, so inserting
            // a step means renumbering every step after it. Key 36 has four steps, 37 has eight
            // and 38 has seven.
            case 36: textload = "1) Open the Google Play Store.<br>2) Tap 'Menu' and then 'Subscriptions'<br>3) Tap the subscription you want to cancel.<br>4) Tap 'Cancel subscription'."; break;
            case 37: textload = "1) Launch the Settings app.<br>2) Tap iTunes & App Store.<br>3) Tap on your Apple ID.<br>4) Tap View Apple ID.<br>5) Enter your Apple ID password.<br>6) Tap Subscriptions.<br>7) Tap the Subscription you want to cancel. <br>8) Tap Cancel Subscription."; break;
            case 38: textload = "1) Open iTunes on your Mac.<br>2) Go to the Store section of your Music library.<br>3) Click on the Accounts link in the right column.<br>4) Sign in, if necessary.<br>5) Scroll down to the Settings header and click Manage next to Subscriptions.<br>6) Find the subscription you wish to cancel and press Edit.<br>7) Press Cancel Subscription."; break;
            // Key 39 is the device-neutral form of key 9, and key 40 is the three-day counterpart
            // of key 21; both come last, so the key order here does not group related texts.
            case 39: textload = "Please give the wireless controller to:"; break;
            case 40: textload = "Free for 3 days."; break;
        }

        // Returns either the matched literal or the default. No trimming, formatting or tag
        // stripping happens here, so the caller receives the exact text, tags included.
        return textload;
    }

    /// <summary>
    /// Returns achievement text for key no from 0 to 32. Keys 0 to 31 come in pairs: the even key
    /// is a title and the following odd key its description, so achievement k uses 2k and 2k + 1.
    /// For k = 4, key 8 gives "Apollo Line Master" and key 9 its description. Key 32 is a single
    /// banner line, and any other key returns "null".
    /// </summary>
    public string LoadTextAchiev(int no)
    {
        // Same fallback as the other methods: an unknown key yields the four-letter word, which
        // would appear as a title or description without any error being raised.
        string textload = "null";

        // The fifteen pairs follow the section order of LoadTextSay. The pair for section num sits
        // at 2(num - 1) and 2num - 1, so num 7 maps to keys 12 and 13, the general fingers
        // achievement, and num 15 maps to 28 and 29.
        switch (no)
        {
            // Keys 0 to 11 cover the six palm lines in the order heart, head, life, Saturn,
            // Apollo, Mercury, which matches sections 1 to 6 of LoadTextSay.
            case 0: textload = "Heart Line Master"; break;
            case 1: textload = "Finish the 'Heart Line' tests."; break;

            case 2: textload = "Head Line Master"; break;
            case 3: textload = "Finish the 'Head Line' tests."; break;
            
            case 4: textload = "Life Line Master"; break;
            case 5: textload = "Finish the 'Life Line' tests."; break;

            case 6: textload = "Saturn Line Master"; break;
            case 7: textload = "Finish the 'Saturn Line' tests."; break;
            
            case 8: textload = "Apollo Line Master"; break;
            case 9: textload = "Finish the 'Apollo Line' tests."; break;
            
            case 10: textload = "Mercury Line Master"; break;
            case 11: textload = "Finish the 'Mercury Line' tests."; break;

            // Keys 12 to 23 cover finger sections 7 to 12. Their descriptions name a section of
            // the finger tests rather than a single line.
            case 12: textload = "General Fingers Master"; break;
            case 13: textload = "Finish the 'General Section' of the palm finger tests."; break;

            case 14: textload = "Thumb Finger Master"; break;
            case 15: textload = "Finish the 'Thumb Section' of the palm finger tests."; break;

            case 16: textload = "Jupiter Finger Master"; break;
            case 17: textload = "Finish the 'Jupiter Section' of the palm finger tests."; break;

            case 18: textload = "Saturn Finger Master"; break;
            case 19: textload = "Finish the 'Saturn Section' of the palm finger tests."; break;

            case 20: textload = "Apollo Finger Master"; break;
            case 21: textload = "Finish the 'Apollo Section' of the palm finger tests."; break;

            case 22: textload = "Mercury Finger Master"; break;
            case 23: textload = "Finish the 'Mercury Section' of the palm finger tests."; break;

            // Keys 24 to 29 cover the three extras sections, 13 to 15.
            case 24: textload = "Gifts and Marks Master"; break;
            case 25: textload = "Finish the 'Gifts and Marks Section' of the palm extras tests."; break;

            case 26: textload = "Hand Shapes Master"; break;
            case 27: textload = "Finish the 'Hand Shapes Section' of the palm extras tests."; break;

            case 28: textload = "Hand Compatibility Master"; break;
            case 29: textload = "Finish the 'Hand Compatibility Section' of the palm extras tests."; break;

            // Keys 30 and 31 are the achievement for finishing all tests. They sit outside the
            // section mapping, since LoadTextSay has no section 16.
            case 30: textload = "Palm Reading Guru"; break;
            case 31: textload = "Finish all the tests available in this palm reading software."; break;

            // Key 32 is an upper-case banner with no description pair, so it breaks the even/odd
            // pattern of the keys before it.
            case 32: textload = "TROPHY UNLOCKED"; break;
        }

        return textload;
    }

    /// <summary>
    /// Returns main-menu text for key no. Only keys 0 to 11, 20 to 22 and 33 to 36 have cases; 12
    /// to 19 and 23 to 32 fall to the default. So LoadTextMain(15) returns "null", while
    /// LoadTextMain(20) returns "Tests completed:".
    /// </summary>
    public string LoadTextMain(int no)
    {
        // The default covers both out-of-range keys and the unassigned numbers inside the range. A
        // caller can only tell the result is unmatched by seeing the returned word.
        string textload = "null";

        switch (no)
        {
            // Key 0 is a quit confirmation. Keys 1 and 2 are the two outcomes of switching between
            // full-screen and windowed mode, and both say the change applies only after a restart,
            // so whatever code changes the mode has to behave that way for the text to stay true.
            case 0: textload = "Do you want to quit the app?"; break;
            case 1: textload = "The next time you load this app it will run in full screen. Close and reload to see it."; break;
            case 2: textload = "The next time you load this app it will run as a window. Close and reload to see it."; break;
            // Key 3 is a general empty-field message and key 4 a placeholder name. LoadTextUniv
            // key 64 and LoadTextNew key 7 are separately worded prompts of a similar kind.
            case 3: textload = "Please input something in this field, it cannot be empty."; break;
            case 4: textload = "no name"; break;
            // Keys 5 to 7 name the three test groups. Key 5 matches LoadTextUniv key 61 exactly,
            // but 6 and 7 are longer than Univ keys 62 and 63, so the two methods are not
            // interchangeable for these labels.
            case 5: textload = "Palm Lines"; break;
            case 6: textload = "Palm Fingers"; break;
            case 7: textload = "Palm Extras"; break;
            case 8: textload = "Results"; break;
            // Key 9 asks whether to redo a finished set of questions. This method does not know
            // whether the set is finished; the caller decides when to show it.
            case 9: textload = "You have already finished those questions! Would you like to redo them?"; break;
            // Key 10 invites sign-in to upload and share achievements, and key 11 is the
            // achievements heading. The individual achievement wording is in LoadTextAchiev.
            case 10: textload = "Sign with Google to upload your achievements and share with friends."; break;
            case 11: textload = "Achievements"; break;
            // Keys 20 to 22 belong to a results view: a count label, an instruction to pick a
            // test, and the message for an unfinished test. Key 20 ends with a colon and contains
            // no number, so any count comes from the caller.
            case 20: textload = "Tests completed:"; break;
            case 21: textload = "Please select one test from the buttons below to see the results."; break;
            case 22: textload = "This test is not completed yet."; break;


            // Keys 33 to 36 are player-count words, with odd keys singular and even keys plural.
            // Keys 33 and 34 are in capitals and 35 and 36 in mixed case, so the plural of an odd
            // key is always the key after it.
            case 33: textload = "PLAYER"; break;
            case 34: textload = "PLAYERS"; break;

            case 35: textload = "Player"; break;
            case 36: textload = "Players"; break;
        }

        return textload;
    }

    /// <summary>
    /// Returns shared screen text for key no, and every value from 0 to 64 has a case. Besides
    /// profile labels and messages, keys 25 to 54 hold a name and an introduction for each of the
    /// fifteen sections, in LoadTextSay order. Section num has its name at 23 + 2num and its
    /// introduction at 24 + 2num, so num 9 gives key 41 "Jupiter" and key 42 its text. Other keys
    /// return "null".
    /// </summary>
    public string LoadTextUniv(int no)
    {
        // Same fallback as the other methods: keys below 0 or above 64 leave this word as the
        // result.
        string textload = "null";

        switch (no)
        {
            // Keys 0 to 3 are general dialog and help texts. Key 3 is the help body and uses
            // <br><br> to leave a blank line between its two paragraphs.
            case 0: textload = "Save and Exit?"; break;
            case 1: textload = "About..."; break;
            case 2: textload = "Help:"; break;
            case 3: textload = "This hand-reading software will guide you towards self-understanding with simple and entertaining image tests.<br><br>Test your left hand and you will see what you are. The right hand will show you how you want to be seen by others."; break;

            // Keys 4 to 14 label the profile list and the profile setup form. The field labels 9
            // to 12 end with colons, so the input fields come after them.
            case 4: textload = "Profiles"; break;
            case 5: textload = "Please tell us about yourself."; break;
            case 6: textload = "Click and choose your profile. If you don't have one, edit it."; break;
            case 7: textload = "Back"; break;
            case 8: textload = "Profile Setup"; break;
            case 9: textload = "Name:"; break;
            case 10: textload = "Surname:"; break;
            case 11: textload = "Birth date:"; break;
            case 12: textload = "Gender:"; break;
            case 13: textload = "or: Female"; break;
            // Key 14 is the delete confirmation and key 18 the notice shown after deletion. Their
            // order on screen is up to the caller, not this method.
            case 14: textload = "Would you like to delete this profile?"; break;

            // Keys 15 to 17 name the three parts of a birth date, and keys 21 to 23 are the
            // matching error prompts, each with an example value: day 24, month 3, year 1980. The
            // month example is a number, so the prompt expects a month number rather than a name.
            case 15: textload = "Day of birth"; break;
            case 16: textload = "Month of birth"; break;
            case 17: textload = "Year of birth"; break;

            case 18: textload = "Profile deleted"; break;

            // Keys 19, 20 and 24 are the too-long messages for name, surname and gender. The
            // length limits themselves are not in this method, only the messages.
            case 19: textload = "The name is too long!"; break;

            case 20: textload = "The surname is too long!"; break;
            case 21: textload = "Input birth day! Eg:24"; break;
            case 22: textload = "Input birth month! Eg:3"; break;
            case 23: textload = "Input birth year! Eg:1980"; break;
            case 24: textload = "The gender is too big!"; break;
            // Keys 25 to 54 alternate between a short section name and its introduction; in this
            // block name keys are odd and introduction keys even.
            case 25: textload = "Heart Line"; break;
            

            // Each introduction starts with an upper-case heading wrapped in <size=50>, followed
            // by <br><br>, so the heading size is fixed in the string rather than by the text
            // component. Editing a heading means keeping its tags balanced.
            case 26: textload = "<size=50>THE HEART LINE:</size><br><br>This line shows everything about your relationships. It shows clues to how you are going to handle these relationships in the future. It is all about intimacy and love during your lifetime."; break;
            
            case 27: textload = "Head Line"; break;
            

            case 28: textload = "<size=50>THE HEAD LINE:</size><br><br>This line does not show your I.Q. It shows the way your mind works. The energies of this line have to do with the thoughts you had in your daily life. It's all about your daily use of the mind."; break;
            
            case 29: textload = "Life Line"; break;
            

            case 30: textload = "<size=50>THE LIFE LINE:</size><br><br>This line shows clues about your life's troubles. It does not show how many years you will live but how much you will struggle in your life. If the line is smooth your troubles will also be smooth."; break;
            
            case 31: textload = "Saturn Line"; break;
            

            case 32: textload = "<size=50>THE SATURN LINE:</size><br><br>This line is about your self-worth and your sense of purpose. It shows how you feel about your life and career. This line relates to the Saturn finger and is one of the main vertical lines on your hand."; break;
            
            case 33: textload = "Apollo Line"; break;
            

            case 34: textload = "<size=50>THE APOLLO LINE:</size><br><br>This line's job is to store your Apollo finger's energies in the Apollo mount. These energies are about creativity, personal recognition, friendship and self-expression."; break;
            
            case 35: textload = "Mercury Line"; break;
            

            case 36: textload = "<size=50>THE MERCURY LINE:</size><br><br>This line is about a need for communication. This need includes philosophies, beliefs and personal truth. This line does not always appear. This inner need can be expressed with self-communication as well as communication with others."; break;
            
            // Keys 37 to 48 are the six finger sections: the general one at 37 and 38, then one
            // pair per finger from the thumb to Mercury.
            case 37: textload = "General"; break;
            

            case 38: textload = "<size=50>GENERAL:</size><br><br>Your left hand's fingers will show you your inner world, whereas your right hand's fingers will show you how you want to be seen by others. Generally, your fingers will reveal your personal life."; break;
            
            case 39: textload = "Thumb"; break;
            

            case 40: textload = "<size=50>THE THUMB:</size><br><br>The thumb finger is about getting things done and getting results from daily life. It shows how you control your life's activities, activities that have to do with family, friends, co-workers and other people you know."; break;
            
            case 41: textload = "Jupiter"; break;
            

            case 42: textload = "<size=50>THE JUPITER FINGER:</size><br><br>This finger shows how you use your personal power with the outer world. It's all about personal power, leadership, pride, ambition and authority. If you have all these abilities, you can use them."; break;
            
            case 43: textload = "Saturn"; break;
            

            case 44: textload = "<size=50>THE SATURN FINGER:</size><br><br>This finger is about self-worth, structure, security and completion. Strong fingers will show a high sense of obligation, duty and reliability. This finger is about balance and harmony but not fun and games."; break;
            
            case 45: textload = "Apollo"; break;
            

            case 46: textload = "<size=50>THE APOLLO FINGER:</size><br><br>This finger is about creativity and self-expression. It shows how you yourself appear to other people. It has to do with social skills, acceptance, appreciation of art, laughter and personal expression."; break;
            
            case 47: textload = "Mercury"; break;
            

            case 48: textload = "<size=50>THE MERCURY FINGER:</size><br><br>This finger meant sexual independence and sexual freedom in some cultures towards the end of the last century. It was also used to seal agreements by interlocking these little fingers."; break;
            
            // Keys 49 to 54 are the three extras sections. Their names are shorter than the
            // matching LoadTextAchiev titles; for example, 'Compatibility' here against 'Hand
            // Compatibility Master' there.
            case 49: textload = "Gifts & Marks"; break;
            
            case 50: textload = "<size=50>GIFTS & SPECIAL MARKS:</size><br><br>Some hands have special markings that show additional information and skills. These are usually called 'gifts'. If these special skills are now used, then you will have to pay a price."; break;
            
            case 51: textload = "Hand Shapes"; break;
            
            case 52: textload = "<size=50>HAND SHAPES:</size><br><br>Hand shapes can tell us more details about a person. We use them to build a comprehensive picture of a person. There are many indicators giving us clues about the life of the person we analyze."; break;
            
            case 53: textload = "Compatibility"; break;
            
            case 54: textload = "<size=50>COMPATIBILITY INDICATORS:</size><br><br>We can use hand analysis to see if two people are compatible in a relationship. We can do that by comparing their hands. This will show us their similarities and differences."; break;
            
            // Keys 55 to 57 are question-screen labels. Key 56 is only the connecting word 'of'
            // with no numbers of its own, so any values around it come from the caller.
            case 55: textload = "Information:"; break;
            case 56: textload = "of"; break;
            case 57: textload = "Please give an answer..."; break;

            // Keys 58 to 60 belong to a summary view. The parentheses of key 59 are part of the
            // string itself.
            case 58: textload = "Summary"; break;
            case 59: textload = "(Remember that the left hand shows you what you are and the right shows how you want to be seen by others)"; break;
            case 60: textload = "Profile:"; break;

            // Keys 61 to 63 are the short forms of the group labels; LoadTextMain keys 5 to 7 hold
            // the longer forms.
            case 61: textload = "Palm Lines"; break;
            case 62: textload = "Fingers"; break;
            case 63: textload = "Extras"; break;

            // Key 64 is one more empty-field prompt, shorter than LoadTextMain key 3.
            case 64: textload = "Please write something."; break;
        }

        return textload;
    }

    /// <summary>
    /// Returns questionnaire text for a section num from 1 to 15 and a key no within it. In each
    /// section the first keys are questions ending in '?' or ':', then comes an upper-case heading,
    /// then result sentences, sometimes split by a second heading. Keys restart at 0 in every
    /// section, so the same no means different text per section: no = 3 gives 'Any special marks in
    /// the Heart Line?' for num 1 but 'Choose your Head Line depth:' for num 2.
    /// </summary>
    public string LoadTextSay(int num, int no)
    {
        // Stays "null" when num is outside 1 to 15, because every section branch is skipped, or
        // when no is above that section's last key.
        string textload = "null";

        //num=1 = heart
        //num=2 = head
        //num=3 = life
        //num=4 = saturn
        //num=5 = apollo
        //num=6 = mercury

        //num=7 = Decision
        //num=8 = Thumb
        //num=9 = Jupiter
        //num=10 = Saturn
        //num=11 = Apollo
        //num=12 = Mercury

        //num=13 = Additional
        //num=14 = Hand Shape
        //num=15 = Hand Compat

        if (num == 1)//heart
        {
            // Heart section, keys 0 to 31: questions 0 to 5, heading 6 and results 7 to 30. The
            // second heading, 'ABOUT STRESS', is at 31, after the stress results 23 to 30 it
            // belongs to, so key order here differs from reading order.
            switch (no)
            {
                case 0: textload = "Choose your Heart Line origin:"; break;
                case 1: textload = "Choose your Heart Line destination:"; break;
                case 2: textload = "Any breaks in the Heart Line?"; break;
                case 3: textload = "Any special marks in the Heart Line?"; break;
                case 4: textload = "Any forks at the end of the Line?"; break;
                case 5: textload = "Feathered / Wavy Heart Line?"; break;

                case 6: textload = "HEART ISSUES"; break;

                // Results 7 to 10 are four statements about the need for love. Results 11 to 16
                // are six profiles, each naming a need, a dislike and the partner types sought.
                case 7: textload = "You are a very loving person and need love and affection."; break;
                case 8: textload = "You are comfortable being close to friends and with close relationships."; break;
                case 9: textload = "You do not feel a strong need for love or for making a commitment in a relationship."; break;
                case 10: textload = "You cannot love another person because you love money."; break;

                case 11: textload = "You need excitement and activity. You hate routine work and predictability. You are energetic and real. You seek a partner who is a pleaser or thinker. Try to understand other people's feelings."; break;
                case 12: textload = "You need acceptance and you hate dishonesty. You are sensitive and giving. You seek an independent or humanitarian partner. Try giving to others first instead of just receiving from them."; break;
                case 13: textload = "You need peace and time alone. You hate to be disrupted from your routine. You are practical and loyal. You seek a nurturer or pleaser partner. Try to let go sometimes and open up."; break;
                case 14: textload = "You need to understand the relationships around you. You hate arguments and disharmony. You are responsible and considerate. You seek a nurturer or expressive partner. Try to be a little more spontaneous with your feelings."; break;
                case 15: textload = "You need peace and acceptance. You hate guilt and disapproval. You are adaptable and you seek a nurturer or independent partner. Trust your feelings and try to be less manipulated by others."; break;
                case 16: textload = "You want to help others in need. You hate seeing others suffer. You give unselfish service to others. You seek an independent or thinker partner. Try not to neglect your mate or yourself."; break;
                // Keys 17 to 22 describe further ways of spreading loving energy and influencing
                // others, before the stress group begins.
                case 17: textload = "You have enough loving energy to love more than one person."; break;
                case 18: textload = "Your loving energy will go towards many groups of people and humanitarian ideals."; break;
                case 19: textload = "You are a deeply intellectual person and you need a deeply meaningful relationship."; break;
                case 20: textload = "You have a great capacity for love and you are willing to give it in all directions, like friends, community and home."; break;
                case 21: textload = "You are flirtatious. You are more concerned with acquiring a new love than keeping it."; break;
                case 22: textload = "You seem to have a strong influence on another person's relationship."; break;

                // Keys 23 to 30 are the stress results that the heading at 31 titles.
                case 23: textload = "A stressful event about love in the past is still messing with your relationships. To let go, you must forgive and release the guilt and anger."; break;
                case 24: textload = "You have stress from your friends or family relationships."; break;
                case 25: textload = "You have stress from your responsibilities, security and career."; break;
                case 26: textload = "You have stress from your relationship problems. These problems have to do with your pride, ideals and ambition."; break;
                case 27: textload = "You put your stress from the past on hold. It is not yet resolved but it does not affect you daily."; break;
                case 28: textload = "You think too much in a relationship. Try to use your heart more than your brain."; break;
                case 29: textload = "You had trouble with your relationship for a period of time. This trouble is still affecting your relationships."; break;
                case 30: textload = "You have numerous ups and downs in your relationships which have affected you severely."; break;

                case 31: textload = "ABOUT STRESS"; break;
            }
        }
        else if (num == 2)//head
        {
            // Head section, keys 0 to 26: questions 0 to 4, heading 5, results 6 to 15, heading
            // 16, results 17 to 26. Results 6 to 11 run from most to least leadership-driven, and
            // 12 to 15 from most rational to most imaginative.
            switch (no)
            {
                case 0: textload = "Choose your Head Line origin:"; break;
                case 1: textload = "Choose your Head Line destination:"; break;
                case 2: textload = "Choose your Head Line length:"; break;
                case 3: textload = "Choose your Head Line depth:"; break;
                case 4: textload = "Is your line's length like these?"; break;

                case 5: textload = "HEAD ISSUES"; break;

                case 6: textload = "You do a lot of planning of ambitious projects and you take the leadership role."; break;
                case 7: textload = "You are independent, headstrong and a little ambitious."; break;
                case 8: textload = "You are independent. You usually think about ambition and leadership but you do not seek opportunities to experience either of them."; break;
                case 9: textload = "You are a balanced person. You are not so ambitious or crave to be a leader."; break;
                case 10: textload = "You are sensitive, security-seeking and defensive. You are a follower, looking for a leader."; break;
                case 11: textload = "You are cautious and family-motivated. You avoid anything that has to do with leadership and independence."; break;
                case 12: textload = "You are rational and unemotional. You treat all situations like a serious business."; break;
                case 13: textload = "You are analytical, linear and rational. You need big, complex and important problems to solve."; break;
                case 14: textload = "Your mind is balanced between imagination and rationality."; break;
                case 15: textload = "You have a huge imagination and intuitiveness. You could also be psychic."; break;

                case 16: textload = "MIND ENERGIES"; break;

                case 17: textload = "You are a doer and not a thinker. You react more to instinct than to planning. Open your eyes and try not to lose opportunities in life."; break;
                case 18: textload = "Your mind is active. You are intellectual and you like to do research. You like to explore and to think about new ideas. Try to be a little more emotional to others."; break;
                case 19: textload = "You can concentrate your thinking on one thing. You like to solve difficult problems."; break;
                case 20: textload = "You really cannot concentrate your thinking. You can become mentally tired easily."; break;
                case 21: textload = "You usually take action first before you think things through and often regret your actions. You never plan your actions."; break;
                case 22: textload = "Your concentration is not focused. You can begin a project with great ideas but then, as time passes, your concentration may begin to wane."; break;
                case 23: textload = "It seems that your attention is not broad at all. You see only what you need to see."; break;
                case 24: textload = "You are analytical, mathematical, rational and mentally active."; break;
                case 25: textload = "You have a great imagination. You are creative, with artistic ideas, insight and psychic abilities."; break;
                case 26: textload = "You have huge abilities but you are also prone to depression. You can easily be called a mad scientist, creative genius, eccentric artist or even weird."; break;
            }
        }
        else if (num == 3)//life
        {
            // Life section, keys 0 to 16: questions 0 to 3, heading 4, results 5 to 11, heading
            // 12, results 13 to 16.
            switch (no)
            {
                case 0: textload = "Choose your Life Line origin:"; break;
                case 1: textload = "Your Life Line destination?"; break;
                case 2: textload = "Is your Life Line broken?"; break;
                case 3: textload = "Does your line have any of these?"; break;

                case 4: textload = "LIFE ISSUES"; break;

                case 5: textload = "You are ambitious with high ideals. Your life process still has aggressive energy available."; break;
                case 6: textload = "You have little ambition and a closed approach to life. Try to be more open and love others more."; break;
                case 7: textload = "You are adventurous and full of love and sympathy. Try to live your life without limits, to the fullest."; break;
                case 8: textload = "You can show love and sympathy to others easily. Your life is balanced between feelings and realism."; break;
                case 9: textload = "You need safety, security and family support. You don't like to be adventurous at all. Try to trust your feelings and risk a little more."; break;
                case 10: textload = "You have a frantic feeling about life. You cannot rest a little to review your life; you need to constantly move on to a new challenge."; break;
                case 11: textload = "After a challenge in life, you have the ability to stop for a while and rest, reviewing your efforts. This action gives you satisfaction and comfort."; break;

                case 12: textload = "LIFE ENERGIES"; break;

                case 13: textload = "You are super cautious when making decisions. Try to let go of family influences and decide based upon your own judgment."; break;
                case 14: textload = "You feel confident and may even take the risk on new possibilities because you have extra support in life. This support is usually given by family members."; break;
                case 15: textload = "Your career has taken over all your life. Your sense of purpose depends entirely on your job. Try to set priorities in life different from your profession."; break;
                case 16: textload = "You have little and limited ability to give sympathy, love and emotional support to others."; break;
            }
        }
        else if (num == 4)//saturn
        {
            // Saturn line section, keys 0 to 23: questions 0 to 2, heading 3, results 4 to 11,
            // heading 12, results 13 to 23. Key 13 explains reading age along the line, up to 60
            // near the fingers, and keys 14, 15 and 17 speak of the age at which a mark appears.
            switch (no)
            {
                case 0: textload = "Choose your Saturn Line origin:"; break;
                case 1: textload = "Your Saturn Line destination?"; break;
                case 2: textload = "Does your line have any of these?"; break;

                case 3: textload = "SELF-WORTH"; break;

                case 4: textload = "To complete your purpose in life, you will have to use your intuition and psychic abilities."; break;
                case 5: textload = "Your career choices are made by chance and with the help of others. You are adventurous and exciting. Try to control your life and your sense of purpose."; break;
                case 6: textload = "You are self-reliant and resourceful when deciding about your purpose in life and in your career. Try to be independent from your past and family influence."; break;
                case 7: textload = "Your daily decisions in your career are influenced by family upbringing and values from the past."; break;
                case 8: textload = "You have always had huge family support and thus did not develop a sense of yourself when young."; break;
                case 9: textload = "It seems that you have artistic and creative energies towards your career and personal purpose."; break;
                case 10: textload = "You have a huge need to complete every task. Try to relax and enjoy life because you could end up a workaholic."; break;
                case 11: textload = "You are ambitious and really good at your job. All your actions and efforts are towards your career."; break;

                case 12: textload = "LINE AND AGE"; break;

                case 13: textload = "Your age is shown symmetrically on the Saturn line. It starts from the bottom and ends at up to 60 years old, near the fingers."; break;
                case 14: textload = "Major changes concerning your career will happen as the age breaks appear on your line."; break;
                case 15: textload = "You will get bored in your job dramatically at the age your line stops."; break;
                case 16: textload = "It seems you will change jobs often in your lifetime since you get bored very easily."; break;
                case 17: textload = "You will get a second job or hobby at the age you see your line branches out on your hand."; break;
                case 18: textload = "You will have multiple careers or projects running at the same time. Try to be productive and take time to relax."; break;
                case 19: textload = "You do not set your own course in your career, instead you wait for something to happen on its own."; break;
                case 20: textload = "You started with a traditional career but now you have to take a new course. You will have to get better and move on."; break;
                case 21: textload = "At a certain time in your life, you will break away from your family values and responsibilities in order to set your own personal quest."; break;
                case 22: textload = "You let your emotions rule your career decisions. Try to be fairer when making decisions."; break;
                case 23: textload = "You are extra creative and ambitious. I bet you are really successful in your career."; break;
            }
        }
        else if (num == 5)//apollo
        {
            // Apollo line section, keys 0 to 14: questions 0 to 2, heading 3, results 4 to 9,
            // heading 10, results 11 to 14.
            switch (no)
            {
                case 0: textload = "Choose your Apollo Line origin:"; break;
                case 1: textload = "Your Apollo Line destination?"; break;
                case 2: textload = "Your Apollo Line Condition?"; break;

                case 3: textload = "CREATIVITY"; break;

                case 4: textload = "You are extra imaginative and creative. Success in your career is sure for you."; break;
                case 5: textload = "You have plenty of self-expression, creativity and recognition. This makes your success at work a lot easier."; break;
                case 6: textload = "Your family's influence is your true origin of self-expression, creativity and recognition."; break;
                case 7: textload = "You are communicative and intimate. You draw inspiration from your spirituality."; break;
                case 8: textload = "You prefer to express yourself with creativity and then get recognition."; break;
                case 9: textload = "Your creativity usually disappears before the end of a project. This could prevent you from success."; break;

                case 10: textload = "EXTRAORDINARY"; break;

                case 11: textload = "You are usually strong and creative when starting a project, but weak and unimaginative when finishing it. Try to be sure that you can finish a project before you start it."; break;
                case 12: textload = "It seems that you are weak upon starting a new project, but as you progress you become stronger and stronger. You always finish what you start."; break;
                case 13: textload = "You have many different interests. This may be the reason that you could not be successful in one field."; break;
                case 14: textload = "You don't have any creative energies at this time. Try to find something you are really interested in so that your creative talents can grow."; break;
            }
        }
        else if (num == 6)//mercury
        {
            // Mercury line section, keys 0 to 8, with one heading at 3. It is the only line
            // section whose results are not split by a second heading, so any no above 8 returns
            // "null".
            switch (no)
            {
                case 0: textload = "Choose your Mercury Line origin:"; break;
                case 1: textload = "Your Mercury Line destination?"; break;
                case 2: textload = "Do you have this arc?"; break;

                case 3: textload = "COMMUNICATION"; break;

                case 4: textload = "You are intuitive and imaginative. You can be very psychic too."; break;
                case 5: textload = "You are influenced by your family values and members. Try to speak your own mind without worrying about outside influences."; break;
                case 6: textload = "You can communicate easily but your conversations are probably material you heard from others and not your own. Try to search within and find what is important to you."; break;
                case 7: textload = "You have deep important thoughts and feelings but you cannot express them easily to others. Try to find a way to express these thoughts to others."; break;
                case 8: textload = "You have a rare Mercury line in your palm. This means that you have psychic powers and you can easily use them. Be careful because, if you do not use this ability, you will have negative influences in your relationships and communication."; break;
            }
        }
        else if (num == 7)//decisions
        {
            // Decision section for the fingers in general, keys 0 to 15: questions 0 to 3, heading
            // 4, results 5 to 8, heading 9, results 10 to 15. Results 5 and 6, and 7 and 8, are
            // opposite pairs.
            switch (no)
            {
                case 0: textload = "Long fingers or short fingers?"; break;
                case 1: textload = "Separated or held close together?"; break;
                case 2: textload = "Do you have curled/knotty fingers?"; break;
                case 3: textload = "Choose your fingertip shape:"; break;

                case 4: textload = "DECISIONS"; break;

                case 5: textload = "You like to have lots of data before making a decision. You love details and you are outer-directed. Try to take action faster so that you won't miss opportunities."; break;
                case 6: textload = "You make decisions based on your intuition. You are inner-directed and prefer to take action fast. Try not to jump to conclusions."; break;
                case 7: textload = "You are open-minded and you can act freely. Society rules do not influence you."; break;
                case 8: textload = "You feel unsafe with new ideas and changes. Try to open up a bit and enjoy surprises and changes."; break;
                case 9: textload = "ABOUT YOUR MIND"; break;
                case 10: textload = "You are sensitive and emotional. All your energies have to do with your spirituality."; break;
                case 11: textload = "You are conservative with your abilities and talents. You try to be unnoticed."; break;
                case 12: textload = "You are practical and structured in your life. Logic is always more important than emotions."; break;
                case 13: textload = "Your abilities and talents are increased by your finger's shape. You are full of energy and passion."; break;
                case 14: textload = "It seems that you are always protecting yourself because you feel vulnerable. You are afraid of the world. Try to open up so that you can let people into your world."; break;
                case 15: textload = "Your mind is very analytical. You always stop and analyze the situation before you move on. That takes you a very long time to take action."; break;
            }
        }
        else if (num == 8)//thumb
        {
            // Thumb section, keys 0 to 34: eight questions from 0 to 7, as many as section 15,
            // then heading 8, results 9 to 20, heading 21 and results 22 to 34.
            switch (no)
            {
                case 0: textload = "Your thumb angle of opposition?"; break;
                case 1: textload = "What is your hand set?"; break;
                case 2: textload = "Bend the thumbs and compare:"; break;
                case 3: textload = "How thick is your thumb end zone?"; break;
                case 4: textload = "End zone easily bends back?"; break;
                case 5: textload = "Choose your thumb tip shape:"; break;
                case 6: textload = "Do you have any of these?"; break;
                case 7: textload = "Throat line condition?"; break;

                case 8: textload = "GETTING THINGS DONE"; break;

                // Results 9 to 11 form a scale from thinker to doer. Results 18 to 20 grade will
                // power from little to excessive.
                case 9: textload = "You are a 'thinker' and not a 'doer'. You are cautious and loyal but not the leader-type."; break;
                case 10: textload = "You are very balanced. You are not extreme in behavior."; break;
                case 11: textload = "You are resourceful, independent and outer-directed. You are a 'doer'."; break;
                case 12: textload = "It seems that you need support before you can make changes in your life. This is because you feel that you are ineffective."; break;
                case 13: textload = "You are independent and adaptable. You can make decisions without outside help."; break;
                case 14: textload = "You are optimistic and confident. You take risks and expect to overcome your daily challenges."; break;
                case 15: textload = "You are balanced between logic and determination. This is perfect!"; break;
                case 16: textload = "You are full of reasoning and logic but not much action. Try to do some action too."; break;
                case 17: textload = "You are full of action but not much reasoning and logic. Try to find the reasons for doing the things you do."; break;
                case 18: textload = "It seems that you are nervous with little determination and energy in life. Try to find what is draining your energy and will power."; break;
                case 19: textload = "It seems that you are full of determination and will power. Try to use this energy in a positive way."; break;
                case 20: textload = "It seems that you have an excessively strong will power. You need to get what you want, no matter what it takes! Try to control your will power and temper."; break;

                case 21: textload = "MORE THUMB"; break;

                case 22: textload = "You are stubborn and usually block out valuable help. Try to loosen up and accept help."; break;
                case 23: textload = "You are a good negotiator and peacemaker. You like to please and help others. Try thinking about your needs and not be very self-sacrificial."; break;
                case 24: textload = "You are intuitive and poetic. You usually seek unrealistic goals."; break;
                case 25: textload = "You always soften your strong will and independent drive. You want to be normal."; break;
                case 26: textload = "You are skeptical and suspicious of new ideas. You like to be practical and realistic."; break;
                case 27: textload = "You are dynamic and adventurous. You have huge amounts of energy to do things, try to use it for good."; break;
                case 28: textload = "You don't have any insight, logic or wisdom. You may be impulsive but on the other hand you are very diplomatic."; break;
                case 29: textload = "You like to super-analyze things before you do something. You like to plan everything thoroughly but you usually forget to act."; break;
                case 30: textload = "You may find it difficult to communicate with people. You may also have difficulties understanding problems and even yourself."; break;
                case 31: textload = "You usually try to control the outcome of your actions by thinking of everything before you act."; break;
                // Keys 32 to 34 are three short statements about speaking out and putting emotions
                // into words, closing the section.
                case 32: textload = "You like to talk about everything and others will hear what you have to say."; break;
                case 33: textload = "You don't have the courage to say what you want to say."; break;
                case 34: textload = "You cannot express your emotions with words."; break;
            }
        }
        else if (num == 9)//jupiter
        {
            // Jupiter section, keys 0 to 22: questions 0 to 4, heading 5, results 6 to 16, heading
            // 17, results 18 to 22. Results 6 to 8 contrast a balanced, a prideful and a lacking
            // sense of personal power.
            switch (no)
            {
                case 0: textload = "Check your fingers as shown below:"; break;
                case 1: textload = "How is your Jupiter upper zone?"; break;
                case 2: textload = "Choose your Jupiter tip shape:"; break;
                case 3: textload = "How is your Jupiter lower zone?"; break;
                case 4: textload = "Leaning away or towards Saturn?"; break;

                case 5: textload = "PERSONAL POWER"; break;

                case 6: textload = "You are a balanced person. You have personal power and do not need respect from others."; break;
                case 7: textload = "You demand respect or else you become hostile. Try not to be overtaken by excessive pride."; break;
                case 8: textload = "You don't have self respect and personal power. Try to appreciate your own worth."; break;
                case 9: textload = "You are a dreamer and a visionary. You have the highest of ideals."; break;
                case 10: textload = "Your qualities are standard. You are fair and proud."; break;
                case 11: textload = "You are fair and just. You treat others fairly and gain their respect."; break;
                case 12: textload = "You have excessive personal power and you can use it for both good or bad. It's up to you."; break;
                case 13: textload = "You need honor and pomp. You can also be self-indulgent and appreciate material possessions."; break;
                case 14: textload = "You have a huge desire for material possessions. You can never be happy, since you always need more."; break;
                case 15: textload = "You always go after what you want, no matter the difficulty. After getting it you are also ready to protect it."; break;
                case 16: textload = "People are using and abusing you all the time. You don't like honor and family tradition."; break;

                case 17: textload = "MORE JUPITER"; break;

                case 18: textload = "You are independent and a leader who makes things happen."; break;
                case 19: textload = "You need support from others to feel personally powerful. You don't have self-worth or a sense of responsibility."; break;
                case 20: textload = "You spend a lot of time on high idealistic goals."; break;
                case 21: textload = "You don't give much attention to your highly idealistic goals. You spend little time and energy on them."; break;
                case 22: textload = "It seems that you use your personal power in a wrong way. You need responsibility and logic. You might be stressed because you feel that you are not living up to your ideals."; break;
            }
        }
        else if (num == 10)//saturn
        {
            // Saturn finger section, keys 0 to 18: questions 0 to 4, heading 5, results 6 to 13,
            // heading 14, results 15 to 18. Results 11 to 13 grade organization from average to
            // extreme, and 15 and 16, and 17 and 18, are opposite pairs.
            switch (no)
            {
                case 0: textload = "Is the Saturn finger strong or weak?"; break;
                case 1: textload = "Long or short upper zone?"; break;
                case 2: textload = "Choose your Saturn tip shape:"; break;
                case 3: textload = "Long or short middle zone?"; break;
                case 4: textload = "Long or short lower zone?"; break;

                case 5: textload = "FEELING SECURE"; break;

                case 6: textload = "You need security or else you feel guilty that you've done everything wrong. Try to appreciate what you have accomplished so far."; break;
                case 7: textload = "You are a pessimist and you don't appreciate life and fun. You work hard but you have difficulties with money and relationships. Try to go a bit more easy on yourself."; break;
                case 8: textload = "You are serious, compulsive and workaholic. You don't appreciate fun and you usually lose touch with the outside world."; break;
                case 9: textload = "You do not like to plan for the future. Try to balance your life with positive energy and go easy on yourself."; break;
                case 10: textload = "You need to realize why things happen the way they do, then try to be more practical than idealistic with this knowledge."; break;
                case 11: textload = "You are averagely organized and balanced."; break;
                case 12: textload = "You are very organized and practical. You see everything in a realistic and practical way."; break;
                case 13: textload = "You are extremely organized and responsible. Try to loosen up a little or else you may be considered obsessed."; break;

                case 14: textload = "MORE SATURN"; break;

                case 15: textload = "You find pleasure in earning money and buying things. You value materialistic security a lot."; break;
                case 16: textload = "You don't care much about materialistic security in life. You see things practically."; break;
                case 17: textload = "You are understanding and forgiving. You don't judge people; you accept them the way they are."; break;
                case 18: textload = "You usually judge the way other people live their lives. Try to accept yourself first and then you will accept others."; break;
            }
        }
        else if (num == 11)//apollo
        {
            // Apollo finger section, keys 0 to 12, with one heading at 4. Among results 5 to 12,
            // the pairs 5 and 6, 9 and 10, and 11 and 12 are opposites.
            switch (no)
            {
                case 0: textload = "Long or short upper zone?"; break;
                case 1: textload = "Long or short middle zone?"; break;
                case 2: textload = "Long or short lower zone?"; break;
                case 3: textload = "To which side is Apollo leaning?"; break;

                case 4: textload = "SELF-EXPRESSION"; break;

                case 5: textload = "You are creative and artistic. You create new ideas all the time."; break;
                case 6: textload = "You are not creative or artistic. You do not like to participate in new innovating ideas."; break;
                case 7: textload = "You express your affection physically and not emotionally. Your lifestyle is very important to you."; break;
                case 8: textload = "You need to be accepted by people. You devote most of your time trying to find groups of people that will accept you."; break;
                case 9: textload = "You like to show off because you need popularity. You do that with fancy clothes or by developing an athletic body."; break;
                case 10: textload = "You are shy and will never try to get attention. You avoid small talk and social affairs."; break;
                case 11: textload = "You do not organize your life at all. You don't care about your future and this can be seen in your daily life."; break;
                case 12: textload = "You are very responsible and accountable. You take the consequences of your actions very seriously."; break;
            }
        }
        else if (num == 12)//mercury
        {
            // Mercury finger section, keys 0 to 19: questions 0 to 4, heading 5, results 6 to 12,
            // heading 13, results 14 to 19.
            switch (no)
            {
                case 0: textload = "Have these on your upper zone?"; break;
                case 1: textload = "Long or short middle zone?"; break;
                case 2: textload = "Long or short lower zone?"; break;
                case 3: textload = "Do you have any of these?"; break;
                case 4: textload = "Leaned out or maybe curled?"; break;

                case 5: textload = "SEX"; break;

                case 6: textload = "You think about sex and intimacy all the time. You have lots of stored sexual energy."; break;
                case 7: textload = "You prefer to have sex than think about it. You believe that the chase is the best part of a relationship."; break;
                case 8: textload = "You long to open up for intimacy but something keeps blocking it."; break;
                case 9: textload = "You fear that your sex mate may abandon you because your opposite sex parent was not there sufficiently for you."; break;
                case 10: textload = "You have sexual worries and communication difficulties."; break;
                case 11: textload = "You are afraid to open up intimately to anyone. The reason may be a past experience that caused you pain."; break;
                case 12: textload = "You have trust issues with your mate, lover or close family member."; break;

                case 13: textload = "BRAIN"; break;

                case 14: textload = "You are really good at finding value in material things. You are good at persuading people too, you could be a salesperson."; break;
                case 15: textload = "You are bad at negotiations and relationships. You usually resort to hostility and anger. Try to negotiate for what you want."; break;
                case 16: textload = "You can become a good orator or writer because you can express your ideas perfectly."; break;
                case 17: textload = "You brain is quick and sharp. You create clever ideas and impulses."; break;
                case 18: textload = "You have independent thoughts. Your ideas are unique and revolutionary."; break;
                case 19: textload = "You have a huge curiosity, you could be an inventor."; break;
            }
        }
        else if (num == 13)//additional
        {
            // Additional section, keys 0 to 38: questions 0 to 5, heading 6, then skill results 7
            // to 10. The lead-in at 11 ends in a colon, and the topic lists 12 to 17 read as its
            // continuation; the second lead-in at 18 works the same way with lists 19 to 22.
            switch (no)
            {
                case 0: textload = "Do you have a ring of solomon?"; break;
                case 1: textload = "Do you have any grills?"; break;
                case 2: textload = "Do you have these girdles?"; break;
                case 3: textload = "Any 3 line crossings (stars)?"; break;
                case 4: textload = "Any escape lines?"; break;
                case 5: textload = "Any opportunity lines?"; break;

                case 6: textload = "ADDITIONAL SKILLS"; break;
                case 7: textload = "You don't have any additional skills."; break;
                case 8: textload = "You can use logic to find the truth about others, even if it's hidden."; break;
                case 9: textload = "You can use your emotions to find the truth about others, even if it's hidden."; break;
                case 10: textload = "You are a natural teacher. You use this ability to find out the truth about others."; break;

                case 11: textload = "You have stress, confusion and struggle about:"; break;

                case 12: textload = "Communication, intimacy."; break;
                case 13: textload = "Recognition, creativity, self-expression, friendship."; break;
                case 14: textload = "Self-worth, responsibility, accountability and security."; break;
                case 15: textload = "Leadership, ambition, personal power and authority."; break;
                case 16: textload = "Intuition, imagination and psychic ability."; break;
                case 17: textload = "Love, sympathy and compassion."; break;

                case 18: textload = "You are sensitive to issues dealing with:"; break;

                case 19: textload = "Leadership, personal power, authority and ambition."; break;
                case 20: textload = "Self-worth, responsibility and accountability."; break;
                case 21: textload = "Creativity, recognition, friendship and self-expression."; break;
                case 22: textload = "Spirituality, communication and intimacy."; break;

                // Keys 23 to 26 are success statements, 27 to 31 needs and ways of escape, and 32
                // to 38 lessons to learn. No heading in this section separates these groups.
                case 23: textload = "You can make a fortune with your leadership skill. Try to use this personal power in a good way."; break;
                case 24: textload = "You can make someone else famous and rich. Promote yourself with your ability."; break;
                case 25: textload = "You can be very successful through creative self-expression. Try to forget about criticism and go for it."; break;
                case 26: textload = "You can be very successful through indomitable courage. Try to accept the consequences of your actions too."; break;

                case 27: textload = "You need stimulation and excitement. Try to find a compatible partner."; break;
                case 28: textload = "You need chocolate and caffeine. Try not to depend on food or drink."; break;
                case 29: textload = "You need to escape from everything. Try not to develop a drug habit."; break;
                case 30: textload = "You want to escape from your needs by taking care of others."; break;
                case 31: textload = "You want to escape through isolation. Try to stay in touch with reality."; break;

                case 32: textload = "Try not to be negative and pessimistic because you will encounter issues of responsibility, self-worth and security until you learn your lesson."; break;
                case 33: textload = "Try learning to face criticism or else you will never release your full potential in creativity."; break;
                case 34: textload = "You need to try and overcome your fear of too much intimacy."; break;
                case 35: textload = "You must learn to let go of a relationship after you break up."; break;
                case 36: textload = "You must try to manage your anger."; break;
                case 37: textload = "You must try to resolve your sense of purpose issues."; break;
                case 38: textload = "Try to resolve you deep instinctual needs."; break;
            }
        }
        else if (num == 14)//hand shape
        {
            // Hand shape section, keys 0 to 18: three questions, heading 3, and results 4 to 18
            // with no second heading.
            switch (no)
            {
                case 0: textload = "What is your palm's color?"; break;
                case 1: textload = "What is your palm's shape?"; break;
                case 2: textload = "Choose your nail shape:"; break;

                case 3: textload = "PICTURE OF YOU"; break;

                case 4: textload = "You have a happy life. Your body is healthy and you are cheerful."; break;
                case 5: textload = "You feel sorrow because of issues about love, compassion and sympathy."; break;
                case 6: textload = "You have exhausted your body. Take care of your body before it's too late."; break;
                case 7: textload = "You have stress. You don't like the way your life is going. Try to balance your life fast."; break;
                case 8: textload = "You have lots of unused energy. Find an activity or sport to use up your energy."; break;
                case 9: textload = "You have a stressful life. You jump from one problem to another. Try to have some vacation, peace and quiet."; break;
                case 10: textload = "You are loyal, practical and traditional. You enjoy hard work and slow rhythms. Try and open up to new ideas."; break;
                case 11: textload = "You are a great communicator. You enjoy talking, humor and curiosity. You are fair, organized and discriminating."; break;
                case 12: textload = "You are enthusiastic, active, expressive and unpredictable. You are an innovator and people around you never get bored."; break;
                case 13: textload = "You are emotionally introverted, intuitive and sensitive. You are deeply understanding and nurturing. Try to be a little more practical."; break;
                case 14: textload = "You are cheerful, spontaneous with large amounts of physical strength."; break;
                case 15: textload = "You are efficient and practical. You want to do what you have to do right now."; break;
                case 16: textload = "You are sensitive and graceful. You like art, music, theater and other finer things in life."; break;
                case 17: textload = "You are analytical and critical, especially of yourself. Try to be less critical."; break;
                case 18: textload = "You have more energy than you need. You need to do something all the time. You are adventurous and exciting."; break;
            }
        }
        else if (num == 15)//hand compat
        {
            // Compatibility section, keys 0 to 50. Questions 0 to 7 come in pairs: the user's at
            // the even key and the mate's at the next odd key. Heading 8 titles the whole result,
            // and sub-headings 9, 16, 29 and 38 each open a run of pairs where the mate's sentence
            // is one key after the user's. Parity flips after each sub-heading, so under 'TYPE'
            // the user's text is at 17 and the mate's at 18.
            switch (no)
            {
                case 0: textload = "What is your thumb's angle?"; break;
                case 1: textload = "What is your mate's thumb angle?"; break;
                case 2: textload = "To where does your heart line end?"; break;
                case 3: textload = "To where does your mate's line end?"; break;
                case 4: textload = "Do you have selection lines?"; break;
                case 5: textload = "Has your mate selection lines?"; break;
                case 6: textload = "Your head line destination?"; break;
                case 7: textload = "Your mate's line destination?"; break;

                case 8: textload = "MATE COMPATIBILITY"; break;

                case 9: textload = "ACTIONS"; break;
                case 10: textload = "You act only when feeling safe on your own terms."; break;
                case 11: textload = "Your mate acts only when feeling safe on his/her own terms."; break;
                case 12: textload = "You are a balanced person. You take actions and also wait until you feel safe."; break;
                case 13: textload = "Your mate is a balanced person. S/he takes actions and also waits until s/he feels safe."; break;
                case 14: textload = "You are 'a doer'. You need to act now."; break;
                case 15: textload = "Your mate is 'a doer'. S/he needs to act now."; break;

                case 16: textload = "TYPE"; break;
                case 17: textload = "You are an expressive type: Practical, rational, and emotional."; break;
                case 18: textload = "Your mate is an expressive type: Practical, rational, and emotional."; break;
                case 19: textload = "You are a nurturer type: Idealistic and sentimental."; break;
                case 20: textload = "Your mate is a nurturer type: Idealistic and sentimental."; break;
                case 21: textload = "You are a hermit type: Loyal, practical and dependable."; break;
                case 22: textload = "Your mate is a hermit type: Loyal, practical and dependable."; break;
                case 23: textload = "You are a thinker type: Analyzes, thinks and diagnoses before acting."; break;
                case 24: textload = "Your mate is a thinker type: Analyzes, thinks and diagnoses before acting."; break;
                case 25: textload = "You are a pleaser type: Peace at any price."; break;
                case 26: textload = "Your mate is a pleaser type: Peace at any price."; break;
                case 27: textload = "You are a humanitarian type: Cares for all beings."; break;
                case 28: textload = "Your mate is a humanitarian type: Cares for all beings."; break;

                case 29: textload = "SEEKING"; break;
                case 30: textload = "You don't know what kind of mate you are seeking."; break;
                case 31: textload = "Your mate does not know what kind of person s/he is seeking."; break;
                case 32: textload = "You seek a mate with strong personal power."; break;
                case 33: textload = "Your mate is seeking a person with strong personal power."; break;
                case 34: textload = "You seek a mate who attacks life aggressively."; break;
                case 35: textload = "Your mate is seeking a person who attacks life aggressively."; break;
                case 36: textload = "You seek a mate who is imaginative, intuitive and psychic."; break;
                case 37: textload = "Your mate is seeking a person who is imaginative, intuitive and psychic."; break;

                case 38: textload = "MIND"; break;
                case 39: textload = "You can make quick, rational and unemotional decisions."; break;
                case 40: textload = "Your mate makes quick, rational and unemotional decisions."; break;
                case 41: textload = "You have a rational, linear and analytical mind."; break;
                case 42: textload = "Your mate has a rational, linear and analytical mind."; break;
                case 43: textload = "You are balanced between being imaginative and rational."; break;
                case 44: textload = "Your mate is balanced between being imaginative and rational."; break;
                case 45: textload = "You are very intuitive, imaginative and maybe psychic."; break;
                case 46: textload = "Your mate is very intuitive, imaginative and maybe psychic."; break;
                case 47: textload = "You are a good communicator and very practical."; break;
                case 48: textload = "Your mate is a good communicator and very practical."; break;
                case 49: textload = "You can be both practical and imaginative at the same time."; break;
                // The pair 49 and 50 holds the highest key of any section. A no of 51 or more
                // returns "null" here, as it does past the last key of every other section.
                case 50: textload = "Your mate can be both practical and imaginative at the same time."; break;
            }
        }

        // Single exit for all fifteen branches; the value is whichever case matched, or the
        // default.
        return textload;
    }
}
