/*
 * Builds localized text from the encoded code field and writes it into the text component on the
 * same GameObject. It rebuilds that text whenever the global language changes. SetText splits the
 * code into segments, DecodeString turns each segment into literal text or a table lookup, and
 * AddString resolves a lookup against the language component on the GameObject named Game. All
 * pieces are appended to the shared finalstring field, which SetText clears first and assigns to
 * the component last. Awake builds the text once, and Update polls globals.language every frame to
 * rebuild it after a switch.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class languageSet : MonoBehaviour {
    /// <summary>
    /// Chooses which text component SetText writes to; that component is expected on the same
    /// GameObject as this script.
    /// </summary>
    public enum enumPopupType
    {
        /// <summary>
        /// Unity stores the serialized type field by these numeric values, so reordering or
        /// renumbering would change what existing objects select.
        /// </summary>
        TextMeshProUGUI = 0,
        TextMeshPro,
        Text
    };

    public enumPopupType    type;
    /// <summary>
    /// Segments are separated by ※, and each is either literal text or a group|number reference.
    /// For example, "Level ※200|3" yields "Level " followed by LoadTextMain(3) in the current
    /// language.
    /// </summary>
    public string           code;

    /// <summary>
    /// Hold the component from the most recent lookup for each language; AddString fetches it again
    /// on every call and overwrites the field rather than reusing it.
    /// </summary>
    language_english        english;
    language_greek          greek;
    language_german         german;
    language_french         french;
    language_spanish        spanish;
    language_italian        italian;
    language_portuguese     portuguese;
    language_russian        russian;

    /// <summary>
    /// Language value the current text was built for; Update compares it with globals.language to
    /// detect a switch.
    /// </summary>
    int  language = 0;
    /// <summary>
    /// Accumulator shared by SetText and DecodeString; every decoded segment is appended here, so
    /// it must be cleared before each rebuild or the old text would repeat.
    /// </summary>
    string  finalstring = string.Empty;

	void Start () {
	
	}
	
    /// <summary>
    /// Looks up one entry in the language chosen by globals.language: 0 and 1 both use English, and
    /// 2 to 8 map to Greek, German, French, Spanish, Italian, Portuguese and Russian. Any group up
    /// to 128, including zero and negatives, goes to LoadTextSay with both numbers. Groups 200,
    /// 201, 203 and 204 select Main, Univ, Achiev and New with the number alone. Any other group,
    /// or a language outside 0 to 8, returns an empty string.
    /// </summary>
    string AddString(int tgroup, int tnumber)
    {
        string s = string.Empty;

        if (globals.language == 0 || globals.language == 1)
        {
            // The component is located by searching the scene for the GameObject named Game on
            // every call, so that object must exist whenever text is built.
            english = GameObject.Find("Game").GetComponent<language_english>();
            
            if (tgroup <= 128)
                s = english.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = english.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = english.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = english.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = english.LoadTextNew(tnumber);
        }
        else if (globals.language == 2)
        {
            greek = GameObject.Find("Game").GetComponent<language_greek>();

            if (tgroup <= 128)
                s = greek.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = greek.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = greek.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = greek.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = greek.LoadTextNew(tnumber);
        }
        else if (globals.language == 3)
        {
            german = GameObject.Find("Game").GetComponent<language_german>();

            if (tgroup <= 128)
                s = german.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = german.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = german.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = german.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = german.LoadTextNew(tnumber);
        }
         else if (globals.language == 4)
        {
            french = GameObject.Find("Game").GetComponent<language_french>();

            if (tgroup <= 128)
                s = french.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = french.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = french.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = french.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = french.LoadTextNew(tnumber);
        }
        else if (globals.language == 5)
        {
            spanish = GameObject.Find("Game").GetComponent<language_spanish>();

            if (tgroup <= 128)
                s = spanish.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = spanish.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = spanish.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = spanish.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = spanish.LoadTextNew(tnumber);
        }
        else if (globals.language == 6)
        {
            italian = GameObject.Find("Game").GetComponent<language_italian>();

            if (tgroup <= 128)
                s = italian.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = italian.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = italian.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = italian.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = italian.LoadTextNew(tnumber);
        }
        else if (globals.language == 7)
        {
            portuguese = GameObject.Find("Game").GetComponent<language_portuguese>();

            if (tgroup <= 128)
                s = portuguese.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = portuguese.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = portuguese.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = portuguese.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = portuguese.LoadTextNew(tnumber);
        }
        else if (globals.language == 8)
        {
            russian = GameObject.Find("Game").GetComponent<language_russian>();

            if (tgroup <= 128)
                s = russian.LoadTextSay(tgroup, tnumber);
            else if (tgroup == 200)
                s = russian.LoadTextMain(tnumber);
            else if (tgroup == 201)
                s = russian.LoadTextUniv(tnumber);
            else if (tgroup == 203)
                s = russian.LoadTextAchiev(tnumber);
            else if (tgroup == 204)
                s = russian.LoadTextNew(tnumber);
        }

        return s;
    }

    /// <summary>
    /// Appends one segment to finalstring and returns an empty string; callers rely only on the
    /// append. A segment such as "201|7" becomes AddString(201, 7), anything without | is copied
    /// literally, and an empty segment adds nothing.
    /// </summary>
    string DecodeString(string substring)
    {
        string s = string.Empty;
 
        if (substring.Length > 0)
        {
            // Any | in a segment marks it as a reference, so literal text cannot contain that
            // character.
            if (substring.IndexOf("|") >= 0)
            {
                string[] values = null;

                // Only the first two parts are read, so "200|3|9" behaves like "200|3"; a segment
                // ending in | such as "12|" gives an empty second part.
                values = substring.Split('|');
                int tgroup = 0;
                int tnumber = 0;

                // A part that is not a number leaves its value at 0, so "abc|2" reads as group 0
                // and calls LoadTextSay(0, 2), and a lone "|" becomes LoadTextSay(0, 0).
                int.TryParse(values[0], out tgroup);
                int.TryParse(values[1], out tnumber);

                finalstring += AddString(tgroup, tnumber);
            }
            else
                finalstring += substring;
        }

        return s;
    }

    /// <summary>
    /// Rebuilds the displayed text from code and assigns it to the component named by type. Because
    /// it is public, it can be called after code changes at runtime to refresh the text.
    /// </summary>
    public void SetText()
    {
        // Clearing first keeps a rebuild from appending to the previous result.
        finalstring = string.Empty;

        if (code.Length == 0)
        {
            // An empty code only logs here; finalstring stays empty and is still assigned below,
            // which blanks the component.
            Debug.Log("languageSet:empty string code");
        }
        else if (code.IndexOf("※") >= 0)
        {
            string[] substrings = null;

            // Split keeps empty entries. For example, "※200|1※ / ※200|2" gives "", "200|1", " / "
            // and "200|2", and the leading empty segment contributes nothing.
            substrings = code.Split('※');

            int size = substrings.Length;

            // Segments are decoded in order, one index at a time, up to index 100. With a code of
            // 120 segments, indexes 101 to 119 are never read and that text is dropped.
            if(size > 0)
                DecodeString(substrings[0]);
            if (size > 1)
                DecodeString(substrings[1]);
            if (size > 2)
                DecodeString(substrings[2]);
            if (size > 3)
                DecodeString(substrings[3]);
            if (size > 4)
                DecodeString(substrings[4]);
            if (size > 5)
                DecodeString(substrings[5]);
            if (size > 6)
                DecodeString(substrings[6]);
            if (size > 7)
                DecodeString(substrings[7]);
            if (size > 8)
                DecodeString(substrings[8]);
            if (size > 9)
                DecodeString(substrings[9]);

            if (size > 10)
                DecodeString(substrings[10]);
            if (size > 11)
                DecodeString(substrings[11]);
            if (size > 12)
                DecodeString(substrings[12]);
            if (size > 13)
                DecodeString(substrings[13]);
            if (size > 14)
                DecodeString(substrings[14]);
            if (size > 15)
                DecodeString(substrings[15]);
            if (size > 16)
                DecodeString(substrings[16]);
            if (size > 17)
                DecodeString(substrings[17]);
            if (size > 18)
                DecodeString(substrings[18]);
            if (size > 19)
                DecodeString(substrings[19]);

            if (size > 20)
                DecodeString(substrings[20]);
            if (size > 21)
                DecodeString(substrings[21]);
            if (size > 22)
                DecodeString(substrings[22]);
            if (size > 23)
                DecodeString(substrings[23]);
            if (size > 24)
                DecodeString(substrings[24]);
            if (size > 25)
                DecodeString(substrings[25]);
            if (size > 26)
                DecodeString(substrings[26]);
            if (size > 27)
                DecodeString(substrings[27]);
            if (size > 28)
                DecodeString(substrings[28]);
            if (size > 29)
                DecodeString(substrings[29]);

            if (size > 30)
                DecodeString(substrings[30]);
            if (size > 31)
                DecodeString(substrings[31]);
            if (size > 32)
                DecodeString(substrings[32]);
            if (size > 33)
                DecodeString(substrings[33]);
            if (size > 34)
                DecodeString(substrings[34]);
            if (size > 35)
                DecodeString(substrings[35]);
            if (size > 36)
                DecodeString(substrings[36]);
            if (size > 37)
                DecodeString(substrings[37]);
            if (size > 38)
                DecodeString(substrings[38]);
            if (size > 39)
                DecodeString(substrings[39]);

            if (size > 40)
                DecodeString(substrings[40]);
            if (size > 41)
                DecodeString(substrings[41]);
            if (size > 42)
                DecodeString(substrings[42]);
            if (size > 43)
                DecodeString(substrings[43]);
            if (size > 44)
                DecodeString(substrings[44]);
            if (size > 45)
                DecodeString(substrings[45]);
            if (size > 46)
                DecodeString(substrings[46]);
            if (size > 47)
                DecodeString(substrings[47]);
            if (size > 48)
                DecodeString(substrings[48]);
            if (size > 49)
                DecodeString(substrings[49]);

            if (size > 50)
                DecodeString(substrings[50]);
            if (size > 51)
                DecodeString(substrings[51]);
            if (size > 52)
                DecodeString(substrings[52]);
            if (size > 53)
                DecodeString(substrings[53]);
            if (size > 54)
                DecodeString(substrings[54]);
            if (size > 55)
                DecodeString(substrings[55]);
            if (size > 56)
                DecodeString(substrings[56]);
            if (size > 57)
                DecodeString(substrings[57]);
            if (size > 58)
                DecodeString(substrings[58]);
            if (size > 59)
                DecodeString(substrings[59]);

            if (size > 60)
                DecodeString(substrings[60]);
            if (size > 61)
                DecodeString(substrings[61]);
            if (size > 62)
                DecodeString(substrings[62]);
            if (size > 63)
                DecodeString(substrings[63]);
            if (size > 64)
                DecodeString(substrings[64]);
            if (size > 65)
                DecodeString(substrings[65]);
            if (size > 66)
                DecodeString(substrings[66]);
            if (size > 67)
                DecodeString(substrings[67]);
            if (size > 68)
                DecodeString(substrings[68]);
            if (size > 69)
                DecodeString(substrings[69]);

            if (size > 70)
                DecodeString(substrings[70]);
            if (size > 71)
                DecodeString(substrings[71]);
            if (size > 72)
                DecodeString(substrings[72]);
            if (size > 73)
                DecodeString(substrings[73]);
            if (size > 74)
                DecodeString(substrings[74]);
            if (size > 75)
                DecodeString(substrings[75]);
            if (size > 76)
                DecodeString(substrings[76]);
            if (size > 77)
                DecodeString(substrings[77]);
            if (size > 78)
                DecodeString(substrings[78]);
            if (size > 79)
                DecodeString(substrings[79]);

            if (size > 80)
                DecodeString(substrings[80]);
            if (size > 81)
                DecodeString(substrings[81]);
            if (size > 82)
                DecodeString(substrings[82]);
            if (size > 83)
                DecodeString(substrings[83]);
            if (size > 84)
                DecodeString(substrings[84]);
            if (size > 85)
                DecodeString(substrings[85]);
            if (size > 86)
                DecodeString(substrings[86]);
            if (size > 87)
                DecodeString(substrings[87]);
            if (size > 88)
                DecodeString(substrings[88]);
            if (size > 89)
                DecodeString(substrings[89]);

            if (size > 90)
                DecodeString(substrings[90]);
            if (size > 91)
                DecodeString(substrings[91]);
            if (size > 92)
                DecodeString(substrings[92]);
            if (size > 93)
                DecodeString(substrings[93]);
            if (size > 94)
                DecodeString(substrings[94]);
            if (size > 95)
                DecodeString(substrings[95]);
            if (size > 96)
                DecodeString(substrings[96]);
            if (size > 97)
                DecodeString(substrings[97]);
            if (size > 98)
                DecodeString(substrings[98]);
            if (size > 99)
                DecodeString(substrings[99]);

            // Last index handled; this is the hard limit on segments per code.
            if (size > 100)
                DecodeString(substrings[100]);
        }
        else
            DecodeString(code);

        // Only the component matching type is fetched and written; the other two kinds are left
        // untouched even if present.
        if (type == enumPopupType.TextMeshProUGUI)
            gameObject.GetComponent<TextMeshProUGUI>().text = finalstring;
        else if (type == enumPopupType.TextMeshPro)
            gameObject.GetComponent<TextMeshPro>().text = finalstring;
        else if (type == enumPopupType.Text)
            gameObject.GetComponent<Text>().text = finalstring;
    }

    /// <summary>
    /// Awake runs before the first frame, so the text is in place when the object first shows. The
    /// language is recorded before building so that Update does not rebuild again straight away.
    /// </summary>
    private void Awake()
    {
        language = globals.language;
        SetText();
    }

	// Update is called once per frame
	void Update () {
        // A change of globals.language made anywhere triggers one rebuild. The new value is then
        // stored, so later frames skip the rebuild until the next switch.
        if (language != globals.language)
        {
            SetText();
            language = globals.language;
        }
	}
}
