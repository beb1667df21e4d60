// The start: plays a scene on the stand-in engine and carries out typed commands (UI events,
// mouse, typing, keys, axes, waiting), printing what each did.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    public class App : IDisposable
    {
        public CloudServer Cloud { get; }
        public bool Quit { get; private set; }
        readonly TextWriter output;

        /// <summary>Data in dataFolder (PlayerPrefs, the cloud's outbox); the cloud stand-in runs unless offline.</summary>
        public App(string dataFolder, TextWriter output, bool offline = false)
        {
            this.output = output;
            // The folder goes into the environment before PlayerPrefs is reloaded and the globals
            // are loaded, so those two calls must stay after this line.
            Environment.SetEnvironmentVariable("PALMREADING_DATA", dataFolder);
            PlayerPrefs.Reload();
            globals.load_globals();
            // Offline leaves Cloud null and points the cloud base at a local port instead. Dispose
            // allows for the null.
            if (!offline)
            {
                Cloud = new CloudServer(dataFolder);
                WWW.CloudBase = Cloud.BaseUrl;
            }
            else WWW.CloudBase = "http://127.0.0.1:9";
            Application.QuitHandler = () => Quit = true;
            SceneManager.Builder = Scenes.Build;
            Animator.Clips = Clips.Lookup;
            Animator.InitialTag = Clips.InitialTag;
        }

        public void Start(string scene)
        {
            World.Reset();
            LeanTween.Reset();
            World.LoadNow(scene);
            output.WriteLine("[scene] " + scene);
        }

        public void Step(float seconds)
        {
            // At least one frame runs, even for a wait of 0. Example: with a deltaTime of 0.02, a
            // 1 s wait rounds to 50 frames.
            int frames = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
            for (int i = 0; i < frames && !Quit; i++) World.Step();
        }

        /// <summary>
        /// Matches the short type name. The last match wins. A disabled Behaviour is skipped, while
        /// any other component always counts.
        /// </summary>
        Component Active(string type) =>
            World.Active().SelectMany(g => g.AllComponents)
                .LastOrDefault(c => c.GetType().Name == type && !(c is Behaviour b && !b.enabled));

        /// <summary>Carries out one typed command; false when the app quits.</summary>
        public bool Run(string line)
        {
            // The line splits into at most three parts, so the third keeps its spaces, as typed
            // text needs. A blank line, or one starting with #, does nothing.
            string[] p = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0 || p[0].StartsWith("#")) return !Quit;
            switch (p[0])
            {
                case "tap":
                    // p[1] must read Type.Method. Without the dot, the index below throws and
                    // Program prints the error.
                    string[] cm = p[1].Split('.');
                    Component c = Active(cm[0]);
                    if (c == null) { output.WriteLine("no active " + cm[0]); break; }
                    MethodInfo m = c.GetType().GetMethod(cm[1], BindingFlags.Instance | BindingFlags.Public);
                    // Only UI events: the methods that the scene's buttons and colliders call.
                    if (m == null || !(m.Name.StartsWith("Event_") || m.Name.StartsWith("Touch_") || m.Name.StartsWith("Click")))
                    {
                        output.WriteLine("no UI event " + p[1]);
                        break;
                    }
                    // Every parameter is converted from the same third word, with the invariant
                    // culture. A method with parameters but no third word throws here.
                    object[] args = m.GetParameters().Select(pi => Convert.ChangeType(p[2], pi.ParameterType, CultureInfo.InvariantCulture)).ToArray();
                    try { m.Invoke(c, args); }
                    catch (TargetInvocationException e)
                    {
                        // As in Unity, an exception in a UI event is logged and the app goes on.
                        World.Errors.Add(e.InnerException);
                        output.WriteLine("error: " + e.InnerException.Message);
                    }
                    // Printed even when the event threw, and a frame still runs after it.
                    output.WriteLine("tapped " + p[1] + (p.Length > 2 ? " " + p[2] : ""));
                    World.Step();
                    break;
                case "mouse":
                    GameObject g = World.Active().FirstOrDefault(x => x.name == p[1]);
                    if (g == null) { output.WriteLine("no active object " + p[1]); break; }
                    // Any word other than enter or exit sends a mouse down.
                    string message = p[2] == "enter" ? "OnMouseEnter" : p[2] == "exit" ? "OnMouseExit" : "OnMouseDown";
                    World.SendToObject(g, message);
                    output.WriteLine("mouse " + p[2] + " " + p[1]);
                    World.Step();
                    break;
                case "type":
                    TMP_InputField field = World.Active().Where(x => x.name == p[1]).Select(x => x.AllComponents.OfType<TMP_InputField>().FirstOrDefault()).FirstOrDefault(x => x != null);
                    if (field == null) { output.WriteLine("no input field " + p[1]); break; }
                    field.Type(p.Length > 2 ? p[2] : "");
                    output.WriteLine("typed into " + p[1]);
                    World.Step();
                    break;
                case "key":
                    // An unknown key name makes Enum.Parse throw before any frame runs.
                    Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), p[1]));
                    World.Step();
                    output.WriteLine("key " + p[1]);
                    break;
                case "axis":
                    Input.SetAxis(p[1], float.Parse(p[2], CultureInfo.InvariantCulture));
                    World.Step();
                    output.WriteLine("axis " + p[1] + " " + p[2]);
                    break;
                case "wait":
                    Step(float.Parse(p[1], CultureInfo.InvariantCulture));
                    output.WriteLine("waited " + p[1] + " s");
                    break;
                case "show":
                    output.Write(Show());
                    break;
                case "quit":
                    Quit = true;
                    break;
                default:
                    output.WriteLine("unknown command " + p[0]);
                    break;
            }
            return !Quit;
        }

        /// <summary>The active scene and the text of every active text object.</summary>
        public string Show()
        {
            var sw = new StringWriter();
            sw.WriteLine("[scene] " + SceneManager.GetActiveScene().name);
            foreach (GameObject g in World.Active())
                foreach (Component c in g.AllComponents)
                {
                    // Each component gives at most one text. An Image shows its sprite name in
                    // brackets, and empty text is left out.
                    string text = c is TMP_Text t ? t.text : c is UnityEngine.UI.Text u ? u.text : c is TMP_InputField f ? f.text
                        : c is UnityEngine.UI.Image i && i.sprite != null ? "[" + i.sprite.name + "]" : null;
                    if (!string.IsNullOrEmpty(text)) sw.WriteLine("  " + g.name + ": " + text);
                }
            return sw.ToString();
        }

        public void Dispose() => Cloud?.Dispose();
    }
}
