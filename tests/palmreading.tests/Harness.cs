using System;
using System.IO;
using Host;
using UnityEngine;

namespace PalmReading.Tests
{
    /// <summary>A fresh app on a temporary data folder, started as the host starts it.</summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Data = Path.Combine(Path.GetTempPath(), "palmreading-test-" + Guid.NewGuid().ToString("N"));
        public readonly StringWriter Output = new StringWriter();
        public readonly App App;

        public Harness(string scene, bool offline = false)
        {
            Directory.CreateDirectory(Data);
            App = new App(Data, Output, offline);
            // A fresh process: every static of globals back to its start, then loaded.
            typeof(globals).TypeInitializer.Invoke(null, null);
            if (scene != null) App.Start(scene);
        }

        public Harness Do(params string[] commands)
        {
            foreach (string c in commands) App.Run(c);
            return this;
        }

        public string Show() => App.Show();

        public void Dispose()
        {
            App.Dispose();
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }
    }
}
