// The scene table: which objects and components each scene and prefab of the app holds, how their
// inspector fields are joined, and the animation clips (state tag and events) of each trigger.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BeautifulTransitions.Scripts.Transitions.Components;
using TMPro;
using UnityEngine;

namespace Host
{
    public static class Scenes
    {
        /// <summary>
        /// Added to every Game object after its own components.
        /// </summary>
        static readonly Type[] Languages = {
            typeof(language_english), typeof(language_greek), typeof(language_german), typeof(language_french),
            typeof(language_spanish), typeof(language_italian), typeof(language_portuguese), typeof(language_russian) };

        /// <summary>
        /// Each component is made by its parameterless constructor, so every type listed must have
        /// one.
        /// </summary>
        static GameObject Obj(string name, params Type[] components)
        {
            var g = new GameObject(name);
            foreach (Type t in components)
            {
                var c = (Component)Activator.CreateInstance(t);
                // Unity serializes an unset string field as "".
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public))
                    if (f.FieldType == typeof(string) && f.GetValue(c) == null) f.SetValue(c, "");
                g.AddComponent(c);
            }
            return g;
        }

        static GameObject Child(GameObject parent, string name, params Type[] components)
        {
            GameObject g = Obj(name, components);
            g.transform.SetParent(parent.transform);
            return g;
        }

        /// <summary>
        /// Always named Game, which Place and the GameObject join look up by name.
        /// </summary>
        static GameObject Game(params Type[] main) => Obj("Game", main.Concat(Languages).ToArray());

        /// <summary>The prefabs, by the field that holds them.</summary>
        static Dictionary<string, GameObject> Prefabs()
        {
            // The popup's text fields are set here by hand. Join keeps any field that is already
            // set, so these stay on the popup's own child.
            GameObject popup = Obj("popup", typeof(popup));
            GameObject text = Child(popup, "thetext", typeof(TextMeshProUGUI), typeof(languageSet));
            popup.GetComponent<popup>().thetext = text.GetComponent<TextMeshProUGUI>();
            popup.GetComponent<popup>().ClanguageSet = text.GetComponent<languageSet>();
            return new Dictionary<string, GameObject>
            {
                ["Prefab_Popup"] = popup,
                ["Prefab_FindDate"] = Obj("finddate", typeof(finddate)),
                ["Prefab_Keyboard"] = Obj("keyboard", typeof(keyboard), typeof(Animator)),
                ["Prefab_gdpr"] = Obj("gdpr_consent", typeof(gdpr_consent)),
                ["Prefab_PrepareAds"] = Obj("prepare_ads", typeof(prepare_ads)),
                ["Prefab_Input_Emails"] = Obj("input_emails", typeof(input_emails), typeof(Animator)),
            };
        }

        /// <summary>The root objects of a scene, joined and ready to wake.</summary>
        public static IEnumerable<GameObject> Build(string scene)
        {
            // The Canvas is always roots[0], and the start scene adds components to it by that
            // index. An unknown scene name yields only the Canvas.
            var roots = new List<GameObject> { Obj("Canvas") };
            if (scene == "companies")
            {
                roots.Add(Game());
                roots.Add(Obj("Logo", typeof(companies), typeof(Animator)));
            }
            else if (scene == "start")
            {
                roots.Add(Game(typeof(app_0_main), typeof(functions_testing), typeof(transitions), typeof(music)));
                roots[0].AddComponent(new Animator());
                roots[0].AddComponent(new start_animator_helper());
                roots[0].AddComponent(new menu_animation());
                roots.Add(Obj("Settings", typeof(settings)));
                roots.Add(Obj("Karteles", typeof(karteles)));
                roots.Add(Obj("Trophies", typeof(trophies)));
                roots.Add(Obj("hand_outcome", typeof(hand_outcome), typeof(Animator)));
                roots.Add(Obj("input_emails_internet", typeof(input_emails_internet)));
                roots.AddRange(Demo());
            }
            else if (scene == "tests")
            {
                roots.Add(Game(typeof(app_1_tests), typeof(functions_testing), typeof(transitions), typeof(music)));
                GameObject card = Obj("testing_card", typeof(app_2_testing), typeof(Animator));
                // Each answer child carries its number, 1 to 8, in WhichOne.
                for (int i = 1; i <= 8; i++)
                    Child(card, "answer" + i, typeof(image_collider)).GetComponent<image_collider>().WhichOne = i;
                roots.Add(card);
                roots.Add(Obj("Coutcome", typeof(outcome), typeof(Animator)));
                // Coutcome keeps its default user_this. The five copies get 1 to 5.
                for (int i = 1; i <= 5; i++)
                {
                    GameObject m = Obj("outcomeM" + i, typeof(outcome), typeof(Animator));
                    m.GetComponent<outcome>().user_this = i;
                    roots.Add(m);
                }
                roots.Add(Obj("multiplayer", typeof(multiplayer), typeof(Animator)));
                roots.Add(Obj("multiplayer_controller", typeof(multiplayer_controller), typeof(Animator)));
                roots.Add(Obj("info_box", typeof(info_box), typeof(Animator)));
                roots.Add(Obj("input_emails_internet", typeof(input_emails_internet)));
                roots.AddRange(Demo());
            }
            // Join runs first, because Place moves and reads objects and fields that Join fills
            // in.
            Join(roots, Prefabs());
            Place(roots, scene);
            return roots;
        }

        static IEnumerable<GameObject> Demo()
        {
            GameObject demo = Obj("demo", typeof(demo));
            GameObject dialog = Obj("demo_dialog", typeof(Animator), typeof(demo_animator));
            demo.GetComponent<demo>().tanimator = dialog.GetComponent<Animator>();
            demo.GetComponent<demo>().demo_object = dialog;
            // The dialog starts hidden.
            dialog.SetActive(false);
            return new[] { demo, dialog };
        }

        /// <summary>Scene objects that the code holds by field and finds by name, joined here.</summary>
        static void Place(List<GameObject> roots, string scene)
        {
            // First throws when the name is missing, so each name used below must be a root of
            // that scene.
            GameObject Root(string name) => roots.First(r => r.name == name);
            // The keyboard tells the player-name field by this name.
            if (scene == "tests")
            {
                Root("multiplayer").GetComponent<multiplayer>().input_name.name = "input_multiname";
                // The chooser's buttons sit on their page, the question texts on the card's question.
                var chooser = Root("Game").GetComponent<app_1_tests>();
                var card = Root("testing_card").GetComponent<app_2_testing>();
                // Join made these buttons children of the Game object. They move under their page
                // by name prefix, e.g. img_buttonA and img_buttonInfoA go under
                // obj_menu_buttons_lines. ToList takes the children before any of them moves.
                foreach (var (page, letter) in new[] { (chooser.obj_menu_buttons_lines, "A"), (chooser.obj_menu_buttons_fingers, "B"), (chooser.obj_menu_buttons_extras, "C") })
                    foreach (GameObject button in chooser.gameObject.transform.Children.Select(t => t.gameObject).Where(g => g.name.StartsWith("img_button" + letter) || g.name.StartsWith("img_buttonInfo" + letter)).ToList())
                        button.transform.SetParent(page.transform);
                card.question_title_text.transform.SetParent(card.obj_question.transform);
                card.question_main_text.transform.SetParent(card.obj_question.transform);
            }
            // Panels that the code shows (SetActive(true)) start hidden, as in the saved scenes.
            foreach (string hidden in new[] { "Trophies", "hand_outcome", "multiplayer", "multiplayer_controller", "info_box", "Coutcome", "outcomeM1", "outcomeM2", "outcomeM3", "outcomeM4", "outcomeM5" })
                roots.FirstOrDefault(r => r.name == hidden)?.SetActive(false);
            if (scene == "start")
            {
                var main = Root("Game").GetComponent<app_0_main>();
                main.obj_settings = Root("Settings");
                main.obj_karteles = Root("Karteles");
                // Settings gets the same music object as Game's music component.
                Root("Settings").GetComponent<settings>().game_music = Root("Game").GetComponent<music>().ThisMusic;
                main.theanimator = Root("Canvas").GetComponent<Animator>();
                Root("Canvas").GetComponent<start_animator_helper>().canvas_animator = main.theanimator;
            }
        }

        /// <summary>The Animator fields that hold the animator on the component's own object, whose clips call its methods.</summary>
        static readonly HashSet<string> OwnAnimators = new HashSet<string> { "crazyanim", "card_animator", "canimator", "CAnimator", "tanimator" };

        static bool IsApp(Type t) => t.Assembly == typeof(globals).Assembly;
        static bool IsEngine(Type t) => t.Assembly == typeof(GameObject).Assembly;

        /// <summary>
        /// Joins every empty inspector field of the app's components, as the editor's saved scene
        /// does: app components to the scene's instance (by name first), languageSet fields to a
        /// text object of their own, prefab fields to the prefab, the animator whose clips call the
        /// component's methods to its own object, and every other engine field to a blank object named after it.
        /// </summary>
        static void Join(List<GameObject> roots, Dictionary<string, GameObject> prefabs)
        {
            // Each prefab is joined on its own first, so its fields resolve within the prefab. A
            // prefab tree has one root, so a GameObject field there always gets a new child, never
            // a root.
            foreach (GameObject prefab in prefabs.Values) JoinTree(new List<GameObject> { prefab }, prefabs);
            JoinTree(roots, prefabs);
            // When the wipe screen's out transition completes, the component's GotoPista runs.
            foreach (transitions t in All(roots).SelectMany(g => g.AllComponents).OfType<transitions>())
                t.WipeScreen.OnTransitionOutComplete.AddListener(t.GotoPista);
            // A text that the code reads back is the one its languageSet writes.
            foreach (Component c in All(roots).SelectMany(g => g.AllComponents).Where(c => IsApp(c.GetType())))
                foreach (var (lang, text) in new[] { ("lng_big_text", "txt_big_text"), ("lng_message", "text_message"), ("profile_hanging_lang", "profile_hanging_text") })
                {
                    FieldInfo l = c.GetType().GetField(lang), t = c.GetType().GetField(text);
                    // Both fields must exist on the type. The text field then points at the
                    // TextMeshProUGUI beside the languageSet, replacing whatever the join gave it.
                    if (l != null && t != null) t.SetValue(c, ((languageSet)l.GetValue(c)).GetComponent<TextMeshProUGUI>());
                }
        }

        static IEnumerable<GameObject> All(IEnumerable<GameObject> roots)
        {
            foreach (GameObject r in roots)
            {
                yield return r;
                // Depth first, with each object before its children.
                foreach (GameObject c in All(r.transform.Children.Select(t => t.gameObject).ToList())) yield return c;
            }
        }

        static void JoinTree(List<GameObject> roots, Dictionary<string, GameObject> prefabs)
        {
            // Listed once before joining, so components added during this pass are neither joined
            // nor chosen as targets.
            var components = All(roots).SelectMany(g => g.AllComponents).ToList();
            foreach (Component c in components.Where(c => IsApp(c.GetType())))
            {
                // Walks up from the type to MonoBehaviour, so every app component must derive from
                // it. DeclaredOnly visits each field once, on the type that declares it.
                for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        Type ft = f.FieldType;
                        // Only null UnityEngine.Object fields are filled. A field that is already
                        // set stays as it is.
                        if (!typeof(UnityEngine.Object).IsAssignableFrom(ft) || f.GetValue(c) != null) continue;
                        // The first rule that fits decides. A Prefab_ field takes its prefab table
                        // entry, which must exist or the lookup throws. A languageSet gets a new
                        // text child. An own-animator field takes the first Animator on the
                        // object, which must exist. A GameObject takes a root of its name only
                        // when there are several roots, and otherwise a new blank child.
                        // Transforms and other engine components get a new child. Any other type
                        // stays null.
                        object value;
                        if (f.Name.StartsWith("Prefab_")) value = prefabs[f.Name];
                        else if (ft == typeof(languageSet)) value = Child(c.gameObject, f.Name, typeof(TextMeshProUGUI), typeof(languageSet)).GetComponent<languageSet>();
                        else if (IsApp(ft))
                        {
                            var all = components.Where(x => ft.IsInstanceOfType(x)).ToList();
                            // Prefers an instance on an object named as the field, or as the field
                            // without its leading C, e.g. Cmultiplayer finds multiplayer.
                            // Otherwise the first instance of that type is used, and with none the
                            // field stays null.
                            value = all.FirstOrDefault(x => x.gameObject.name == f.Name || "C" + x.gameObject.name == f.Name) ?? all.FirstOrDefault();
                        }
                        else if (ft == typeof(Animator) && OwnAnimators.Contains(f.Name))
                            value = c.gameObject.AllComponents.OfType<Animator>().First();
                        else if (ft == typeof(GameObject))
                            value = roots.FirstOrDefault(r => r.name == f.Name && roots.Count > 1) ?? Child(c.gameObject, f.Name);
                        else if (ft == typeof(Sprite)) value = new Sprite { name = f.Name };
                        else if (ft == typeof(Transform) || ft == typeof(RectTransform)) value = Child(c.gameObject, f.Name).transform;
                        else if (IsEngine(ft) && typeof(Component).IsAssignableFrom(ft)) value = Child(c.gameObject, f.Name, ft).AllComponents.First(x => ft.IsInstanceOfType(x));
                        else continue;
                        f.SetValue(c, value);
                    }
            }
        }
    }
}
