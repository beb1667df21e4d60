// The clip table: for each animator (by its object's name) and trigger, the state tag the clip
// enters and the animation events it calls on that object's components, with their times.
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Keys read owner:trigger, where the owner comes from Owner. A key may end in /in or /out for
    /// a trigger that toggles a card.
    /// </summary>
    public static class Clips
    {
        static AnimClip Clip(string tag, params (float, string)[] events) => new AnimClip { tag = tag, events = events };

        static readonly Dictionary<string, AnimClip> table = new Dictionary<string, AnimClip>
        {
            ["Logo:loading"] = Clip(null, (0.5f, "StartBara")),
            ["Canvas:starting=2"] = Clip(null, (0.5f, "Play_Slide"), (1f, "ShowMainButtons"), (1f, "ShowSideButtons"), (1f, "ShowLocker"), (1.2f, "Buttons_Poke")),
            ["Canvas:starting=1"] = Clip(null, (0.5f, "Play_Slide"), (0.75f, "ShowMainButtons"), (0.75f, "ShowSideButtons"), (0.75f, "ShowLocker"), (1f, "Buttons_Poke")),
            ["Canvas:hanging=1"] = Clip("move"),
            ["Canvas:hanging=2"] = Clip("ok"),
            ["Canvas:buttons_click1"] = Clip(null, (0.3f, "ClickSetPlayers2")),
            ["Canvas:buttons_click2"] = Clip(null, (0.2f, "HideSideButtons"), (0.3f, "ClickPalmLines2"), (0.3f, "HideMainButtons")),
            ["Canvas:buttons_click3"] = Clip(null, (0.2f, "HideSideButtons"), (0.3f, "ClickPalmFingers2"), (0.3f, "HideMainButtons")),
            ["Canvas:buttons_click4"] = Clip(null, (0.2f, "HideSideButtons"), (0.3f, "ClickPalmExtras2"), (0.3f, "HideMainButtons")),
            ["Canvas:buttons_click5"] = Clip(null, (0.3f, "ClickResults2")),
            ["testing_card:card_up"] = Clip("in", (0.5f, "CardJustStarted")),
            ["testing_card:card_next"] = Clip("in", (0.25f, "SetCorrectQuestion"), (0.5f, "ClickNextFinished")),
            ["testing_card:card_previous"] = Clip("in", (0.25f, "SetCorrectQuestion"), (0.5f, "ClickPreviousFinished")),
            ["testing_card:card_exit"] = Clip("out", (0.5f, "CardJustDown")),
            ["testing_card:card_upleave"] = Clip("out", (0.5f, "CardJustUp")),
            ["outcome:card_up/in"] = Clip("in", (0.5f, "FinishComingIn")),
            ["outcome:card_up/out"] = Clip("out", (0.5f, "FinishGoingOut")),
            ["outcome:reset"] = Clip("out"),
            ["outcome:hand_start"] = Clip(null, (2f, "StopHand")),
            ["hand_outcome:comein"] = Clip(null, (0.25f, "MiddleComingIn"), (0.5f, "FinishComingIn")),
            ["hand_outcome:leave"] = Clip(null, (0.25f, "MiddleLeave"), (0.5f, "FinishLeave")),
            ["info_box:comein"] = Clip(null, (0.5f, "FinishComingIn")),
            ["info_box:leave"] = Clip(null, (0.5f, "FinishLeave")),
            ["multiplayer:comein"] = Clip(null, (0.5f, "FinishComing")),
            ["multiplayer:leave"] = Clip(null, (0.5f, "FinishLeaving")),
            ["multiplayer_controller:playin"] = Clip("playing"),
            ["multiplayer_controller:comein"] = Clip("in", (0.3f, "JustCameOut")),
            ["multiplayer_controller:leave"] = Clip("out", (0.3f, "JustReturned")),
            ["keyboard:comein"] = Clip(null, (0.3f, "FinishComeIn")),
            ["keyboard:goout"] = Clip(null, (0.3f, "FinishGoOut")),
            ["input_emails:comein"] = Clip(null, (0.5f, "JustCameIn")),
            ["input_emails:goback"] = Clip(null, (0.5f, "ClickExitFinish")),
            ["input_emails:send"] = Clip(null, (0.5f, "ClickEmailFinish")),
            ["demo_dialog:come2"] = Clip(null, (0.2f, "PlaySlide"), (0.5f, "JustCameIn2")),
            ["demo_dialog:come3"] = Clip(null, (0.2f, "PlaySlide"), (0.5f, "JustCameIn3")),
            ["demo_dialog:leave2"] = Clip(null, (0.5f, "JustCameOut2")),
            ["demo_dialog:leave3"] = Clip(null, (0.5f, "JustCameOut3")),
        };

        /// <summary>
        /// Animators listed here start with this tag. Every other one starts with null.
        /// </summary>
        static readonly Dictionary<string, string> initialTags = new Dictionary<string, string>
        {
            ["Canvas"] = "ok", ["outcome"] = "out", ["multiplayer_controller"] = "out",
        };

        /// <summary>The animator's name in the table: its object's name, an outcome card as "outcome".</summary>
        static string Owner(Animator a)
        {
            // Copies made at run time carry (Clone) in their name. It is dropped so that they
            // match the same keys.
            string name = a.gameObject.name.Replace("(Clone)", "");
            // Any animator on an object with an outcome component counts as outcome, so Coutcome
            // and outcomeM1 to outcomeM5 share one set of keys.
            return a.GetComponent<outcome>() != null ? "outcome" : name;
        }

        public static AnimClip Lookup(Animator a, string trigger)
        {
            // Example: outcome:card_up has no plain entry, so with the tag in the lookup below
            // tries outcome:card_up/out. The result is null when neither key exists.
            string key = Owner(a) + ":" + trigger;
            if (table.TryGetValue(key, out AnimClip clip)) return clip;
            // A trigger that toggles a card: in when it is out, out when it is in.
            return table.TryGetValue(key + (a.Tag == "in" ? "/out" : "/in"), out clip) ? clip : null;
        }

        /// <summary>
        /// Null for an owner that is not listed.
        /// </summary>
        public static string InitialTag(Animator a) => initialTags.TryGetValue(Owner(a), out string t) ? t : null;
    }
}
