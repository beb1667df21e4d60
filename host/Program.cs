// Plays a scene of the app ("companies" by default, as a built app starts) and reads typed
// commands from standard input. The data folder is PALMREADING_DATA, or ~/.palmreading;
// PALMREADING_OFFLINE=1 starts without the cloud stand-in, as a device without network;
// PALMREADING_DEVICE (pc, phone or tv) is the device that the stand-in engine reports.
using System;
using System.IO;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = Environment.GetEnvironmentVariable("PALMREADING_DATA");
            if (string.IsNullOrEmpty(data))
                data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".palmreading");
            Directory.CreateDirectory(data);
            using var app = new App(data, Console.Out, Environment.GetEnvironmentVariable("PALMREADING_OFFLINE") == "1");
            app.Start(args.Length > 0 ? args[0] : "companies");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    if (!app.Run(line)) break;
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + (e.InnerException ?? e).Message);
                    Console.Error.WriteLine(e.InnerException ?? e);
                }
            }
            return 0;
        }
    }
}
