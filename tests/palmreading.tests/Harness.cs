using System;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;

namespace PalmReading.Tests
{
    /// <summary>A fresh app on a temporary data folder, started as the host starts it.</summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Data;
        public readonly StringWriter Output = new StringWriter();
        public readonly App App;

        static System.Collections.Generic.Dictionary<System.Reflection.FieldInfo, object> start;

        static object Copy(object value) => value is System.Array a ? a.Clone() : value;

        /// <param name="data">a data folder of an earlier run, for a restart</param>
        /// <param name="device">the setting PALMREADING_DEVICE: pc, phone or tv</param>
        public Harness(string scene, bool offline = false, string data = null, string device = "pc")
        {
            Environment.SetEnvironmentVariable("PALMREADING_DEVICE", device);
            Data = data ?? Path.Combine(Path.GetTempPath(), "palmreading-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Data);
            App = new App(Data, Output, offline);
            // A fresh process: every static of globals as a new process with no saved data finds
            // it, and the ad and store stand-ins likewise.
            var fields = typeof(globals).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            start ??= fields.ToDictionary(f => f, f => Copy(f.GetValue(null)));
            foreach (var f in fields) f.SetValue(null, Copy(start[f]));
            globals.load_globals();
            foreach (var type in new[] { typeof(AppodealAds.Unity.Api.Appodeal), typeof(UnityEngine.Purchasing.Store) })
                foreach (var f in type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
                    f.SetValue(null, f.FieldType.IsValueType ? System.Activator.CreateInstance(f.FieldType) : null);
            if (scene != null) App.Start(scene);
        }

        public Harness Do(params string[] commands)
        {
            foreach (string c in commands) App.Run(c);
            return this;
        }

        public string Show() => App.Show();

        /// <summary>From the main menu to test button n of the fingers page (the page the lite version opens).</summary>
        public Harness OpenFingerTest(int button) =>
            Do("wait 2", "tap app_0_main.Touch_ClickPalmFingers", "wait 3", "tap app_1_tests.Touch_ClickTextButton " + button, "wait 6");

        /// <summary>Test 7 (the first finger test) answered, its reading on screen.</summary>
        public Harness FinishTest7() => OpenFingerTest(1).Answer(1, 2, 2, 3);

        /// <summary>The export envelope of the reading on screen, with the privacy policy accepted.</summary>
        public Harness OpenEnvelope() =>
            Do("tap outcome.Touch_ClickExportEmail", "wait 3", "tap input_emails.Touch_AcceptPrivacyPolicy", "wait 2");

        public string[] Outbox() => Directory.GetFiles(Path.Combine(Data, "outbox"));

        /// <summary>Taps answer image k of each question in turn and goes on with next.</summary>
        public Harness Answer(params int[] answers)
        {
            foreach (int a in answers)
                Do("mouse answer" + a + " down", "wait 0.5", "tap app_2_testing.Touch_ClickNextArrow", "wait 1");
            return Do("wait 2");
        }

        public bool Keep;

        public void Dispose()
        {
            App.Dispose();
            if (Keep) return;
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }
    }
}
