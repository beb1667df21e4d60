using UnityEngine;

/// <summary>
/// Builds each test's reading from the stored answers. The reading is a languageSet code string:
/// the test's section headers, each followed by the result sentences that the answers select, so
/// every language shows it in its own words.
/// </summary>
public class functions_testing : MonoBehaviour {

    /// <summary>
    /// One question: its first answer slot, whether it is a multi-select block (first slot 1 "none",
    /// 2 "some", then one 0/1 slot per option), and the sentences its options select. Option k
    /// selects sentence first + (k-1)*step; options past count (the "none" option) select nothing. lead is a line shown before the picked items of a block (0 none), and none the
    /// sentence of a block answered "none" (0 none).
    /// </summary>
    struct Question {
        public int slot, first, count, step, lead, none;
        public bool block;
    }

    struct Section {
        public int header;
        public Question[] questions;
        public int[] always;
    }

    static Question Q(int slot, int first, int count, int step = 1) {
        return new Question { slot = slot, first = first, count = count, step = step };
    }

    static Question B(int slot, int first, int count, int step = 1, int lead = 0, int none = 0) {
        return new Question { slot = slot, first = first, count = count, step = step, lead = lead, none = none, block = true };
    }

    static Section S(int header, params Question[] questions) {
        return new Section { header = header, questions = questions, always = new int[0] };
    }

    // Slot ranges as app_2_testing stores them; sentence ranges as the language tables group them.
    static readonly Section[][] tests = {
        /* 1 heart */   new[] { S(6, Q(0, 7, 4), Q(1, 11, 6), Q(12, 17, 4), B(13, 21, 2)), S(31, B(2, 23, 4), B(7, 27, 4)) },
        /* 2 head */    new[] { S(5, Q(16, 6, 6), Q(17, 12, 4)), S(16, Q(18, 17, 2), Q(19, 19, 4), B(20, 23, 4)) },
        /* 3 life */    new[] { S(4, Q(25, 5, 2), Q(26, 7, 3), Q(27, 10, 2)), S(12, B(28, 13, 4)) },
        /* 4 saturn */  new[] { S(3, Q(33, 4, 5), Q(34, 9, 3)), new Section { header = 12, questions = new[] { B(35, 14, 6), B(42, 20, 4) }, always = new[] { 13 } } },
        /* 5 apollo */  new[] { S(3, Q(47, 4, 3), Q(48, 7, 3)), S(10, B(49, 11, 4)) },
        /* 6 mercury */ new[] { S(3, Q(54, 4, 2), Q(55, 6, 2), Q(56, 8, 1)) },
        /* 7 fingers */ new[] { S(4, Q(57, 5, 2), Q(58, 7, 2)), S(9, B(59, 10, 2), Q(62, 12, 4)) },
        /* 8 thumb */   new[] { S(8, Q(63, 9, 3), Q(64, 12, 3), Q(65, 15, 3), Q(66, 18, 3)), S(21, Q(67, 22, 2), Q(68, 24, 4), B(69, 28, 4), Q(74, 32, 3)) },
        /* 9 jupiter */ new[] { S(5, Q(75, 6, 3), Q(80, 9, 4), Q(81, 13, 4)), S(17, Q(82, 18, 2), B(76, 20, 3)) },
        /* 10 saturn */ new[] { S(5, Q(83, 6, 2), Q(84, 8, 2), Q(85, 10, 4)), S(14, Q(86, 15, 2), Q(87, 17, 2)) },
        /* 11 apollo */ new[] { S(4, Q(88, 5, 2), Q(89, 7, 2), Q(90, 9, 2), Q(91, 11, 2)) },
        /* 12 mercury */new[] { S(5, B(92, 6, 3), Q(96, 9, 2), Q(97, 11, 2)), S(13, B(98, 14, 4), B(103, 18, 2)) },
        /* 13 extras */ new[] { S(6, Q(106, 7, 4), B(107, 12, 6, 1, 11), B(114, 19, 4, 1, 18), B(119, 23, 4), B(124, 27, 5), B(130, 32, 7)) },
        /* 14 shape */  new[] { S(3, Q(138, 4, 6), Q(139, 10, 4), Q(140, 14, 5)) },
        /* 15 compat */ new[] { S(8), S(9, Q(141, 10, 3, 2), Q(142, 11, 3, 2)), S(16, Q(143, 17, 6, 2), Q(144, 18, 6, 2)),
                                S(29, B(145, 32, 3, 2, 0, 30), B(149, 33, 3, 2, 0, 31)), S(38, Q(153, 39, 6, 2), Q(154, 40, 6, 2)) },
    };

    /// <summary>0 reads the selected profile's answers; 1 to 5 a multiplayer player's.</summary>
    private int multi_user = 0;

    public void SetMultiUser(int user) {
        multi_user = user;
    }

    int[] Answers() {
        if (globals.players > 1) {
            if (multi_user == 1) return globals.multiplayer1_answers;
            if (multi_user == 2) return globals.multiplayer2_answers;
            if (multi_user == 3) return globals.multiplayer3_answers;
            if (multi_user == 4) return globals.multiplayer4_answers;
            if (multi_user == 5) return globals.multiplayer5_answers;
        }
        if (globals.user_selected == 1) return globals.user1_answers;
        if (globals.user_selected == 2) return globals.user2_answers;
        if (globals.user_selected == 3) return globals.user3_answers;
        if (globals.user_selected == 4) return globals.user4_answers;
        return globals.user0_answers;
    }

    /// <summary>1 when every question of the test has an answer, else 0.</summary>
    public int finished_Test(int test) {
        if (test < 1 || test > 15) return 0;
        int[] answers = Answers();
        foreach (Section section in tests[test - 1])
            foreach (Question q in section.questions)
                if (answers[q.slot] == 0) return 0;
        return 1;
    }

    public int TestsCompleted() {
        int done = 0;
        for (int test = 1; test <= 15; test++)
            done += finished_Test(test);
        return done;
    }

    /// <summary>
    /// Within a section the selected sentences are shown in the order of their numbers. A finished
    /// test gives "header, sentences" per section; an unfinished one the "not completed" text.
    /// </summary>
    public string SetResultsText(int test) {
        if (finished_Test(test) == 0) return "200|22";
        int[] answers = Answers();
        string text = string.Empty;
        foreach (Section section in tests[test - 1]) {
            var lines = new System.Collections.Generic.SortedSet<int>(section.always);
            foreach (Question q in section.questions) {
                int answer = answers[q.slot];
                if (!q.block) {
                    if (answer >= 1 && answer <= q.count) lines.Add(q.first + (answer - 1) * q.step);
                } else if (answer == 1) {
                    if (q.none > 0) lines.Add(q.none);
                } else {
                    for (int k = 1; k <= q.count; k++)
                        if (answers[q.slot + k] == 1) {
                            lines.Add(q.first + (k - 1) * q.step);
                            if (q.lead > 0) lines.Add(q.lead);
                        }
                }
            }
            text += "<b>※" + test + "|" + section.header + "※</b><br>※";
            foreach (int line in lines)
                text += test + "|" + line + "※<br>※";
            text += "<br>※";
        }
        return text;
    }
}
