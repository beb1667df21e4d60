// Stand-in for Unity's core value types and static services (math, time, input, platform,
// screen, debug log, player prefs). Only the members the app calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        /// <summary>
        /// Components are compared exactly here, as are those of Vector3 and Color below; Unity's
        /// == counts two values as equal when their difference is within a tiny tolerance.
        /// </summary>
        public static bool operator ==(Vector2 a, Vector2 b) => a.x == b.x && a.y == b.y;
        public static bool operator !=(Vector2 a, Vector2 b) => !(a == b);
        public override bool Equals(object o) => o is Vector2 v && v == this;
        public override int GetHashCode() => HashCode.Combine(x, y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
        public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object o) => o is Vector3 v && v == this;
        public override int GetHashCode() => HashCode.Combine(x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black => new Color(0, 0, 0, 1);
        public static Color white => new Color(1, 1, 1, 1);
        public static Color red => new Color(1, 0, 0, 1);
        public static Color clear => new Color(0, 0, 0, 0);
        /// <summary>
        /// t is not clamped here, so lerping red to black at t = 1.5 gives r = -0.5; Unity's
        /// Color.Lerp clamps t to 0..1.
        /// </summary>
        public static Color Lerp(Color a, Color b, float t) =>
            new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        public static bool operator ==(Color x, Color y) => x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
        public static bool operator !=(Color x, Color y) => !(x == y);
        public override bool Equals(object o) => o is Color c && c == this;
        public override int GetHashCode() => HashCode.Combine(r, g, b, a);
    }

    public static class Mathf
    {
        public static float Exp(float p) => (float)Math.Exp(p);
        public static float Clamp01(float v) => v < 0 ? 0 : v > 1 ? 1 : v;
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        /// <summary>
        /// A min above max throws ArgumentOutOfRangeException here, where Unity still returns a
        /// number.
        /// </summary>
        public static int Range(int min, int max) => rng.Next(min, max);
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
    }

    /// <summary>Simulated time: it advances only when the host steps a frame.</summary>
    public static class Time
    {
        public static float time, realtimeSinceStartup;
        /// <summary>
        /// deltaTime stays at 1/60 whatever timeScale holds; in Unity it is read-only and scaled by
        /// timeScale.
        /// </summary>
        public static float deltaTime = 1f / 60f, unscaledDeltaTime = 1f / 60f;
        public static float timeScale = 1f;
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8,
        Android = 11, LinuxPlayer = 13, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19,
        WSAPlayerARM = 20, PS4 = 25, tvOS = 31
    }

    public static class Application
    {
        /// <summary>The platform on which the app keeps every check in force.</summary>
        public static RuntimePlatform platform => RuntimePlatform.WindowsEditor;
        public static Action QuitHandler;
        public static readonly List<string> OpenedUrls = new List<string>();
        public static string persistentDataPath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PALMREADING_DATA");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".palmreading");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>
        /// Only records and prints the URL; Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { OpenedUrls.Add(url); Console.WriteLine("[open url] " + url); }
        public static void Quit() { Console.WriteLine("[quit]"); QuitHandler?.Invoke(); }
    }

    public struct Resolution { public int width, height; }

    public static class Screen
    {
        public static int width => 1920;
        public static int height => 1080;
        public static float dpi => 96f;
        public static Resolution currentResolution => new Resolution { width = width, height = height };
    }

    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    /// <summary>The device, from the setting PALMREADING_DEVICE: pc (the default), phone or tv.</summary>
    public static class SystemInfo
    {
        public static DeviceType deviceType =>
            Environment.GetEnvironmentVariable("PALMREADING_DEVICE") switch { "phone" => DeviceType.Handheld, "tv" => DeviceType.Console, _ => DeviceType.Desktop };
        public static string deviceModel => "Stand-in PC";
        public static string operatingSystem => Environment.OSVersion.ToString();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Return = 13, Escape = 27, KeypadEnter = 271,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        JoystickButton0 = 330, Joystick1Button0 = 350
    }

    /// <summary>Input as the host delivers it: keys down and axes hold for one frame.</summary>
    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition;
        public static bool mousePresent => SystemInfo.deviceType == DeviceType.Desktop;
        public static void PressKey(KeyCode key) => down.Add(key);
        public static void SetAxis(string name, float value) => axes[name] = value;
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        /// <summary>
        /// An axis never set reads 0 here; Unity throws for an axis name missing from its input
        /// settings.
        /// </summary>
        public static float GetAxis(string name) => axes.TryGetValue(name, out float v) ? v : 0f;
        internal static void EndFrame() { down.Clear(); axes.Clear(); }
    }

    /// <summary>PlayerPrefs kept in a key=value file in the data folder.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0) values[line.Substring(0, eq)] = Uri.UnescapeDataString(line.Substring(eq + 1));
                    }
                return values;
            }
        }

        /// <summary>Drops the cached values, so the next read loads the file again (a restart).</summary>
        public static void Reload() => values = null;
        public static void SetInt(string key, int v) => Values[key] = v.ToString(CultureInfo.InvariantCulture);
        public static void SetString(string key, string v) => Values[key] = v ?? "";
        /// <summary>
        /// A value stored by SetString that parses as an integer is returned here; Unity keeps ints
        /// and strings apart and gives def.
        /// </summary>
        public static int GetInt(string key, int def = 0) =>
            Values.TryGetValue(key, out string s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : def;
        public static string GetString(string key, string def = "") => Values.TryGetValue(key, out string s) ? s : def;
        /// <summary>
        /// Nothing reaches the file until Save; Unity also writes prefs when the application quits.
        /// </summary>
        public static void Save()
        {
            var lines = new List<string>();
            foreach (var kv in Values) lines.Add(kv.Key + "=" + Uri.EscapeDataString(kv.Value));
            File.WriteAllLines(FilePath, lines);
        }
    }
}
