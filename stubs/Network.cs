// Stand-in for Unity's WWW/WWWForm (a real HTTP POST with HttpClient), the
// InternetReachabilityVerifier asset and Unity RemoteSettings. The code's URLs name hosts that do
// not exist here: the setting PALMREADING_CLOUD (or WWW.CloudBase) rewrites scheme and host to the
// cloud stand-in on this machine; with no server there, www.error is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

public class WWWForm
{
    internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
    public void AddField(string name, string value) => fields.Add(new KeyValuePair<string, string>(name, value ?? ""));
    public void AddField(string name, int value) => AddField(name, value.ToString());
}

public class WWW : CustomYieldInstruction
{
    static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
    static string cloudBase;

    /// <summary>Where the code's hosts are pointed: the cloud stand-in's address.</summary>
    public static string CloudBase
    {
        get => cloudBase ?? Environment.GetEnvironmentVariable("PALMREADING_CLOUD") ?? "http://127.0.0.1:9";
        set => cloudBase = value;
    }

    public static string Rewrite(string url)
    {
        var u = new Uri(url);
        return CloudBase.TrimEnd('/') + u.PathAndQuery;
    }

    readonly Task<HttpResponseMessage> request;
    public string error { get; private set; }
    public string text { get; private set; } = "";
    public bool isDone { get; private set; }
    public override bool keepWaiting => !Poll();

    public WWW(string url, WWWForm form)
    {
        request = client.PostAsync(Rewrite(url), new FormUrlEncodedContent(form.fields));
    }

    bool Poll()
    {
        if (isDone) return true;
        try
        {
            // Simulated time runs faster than the network: the frame waits for the answer.
            request.Wait(TimeSpan.FromSeconds(10));
            HttpResponseMessage r = request.Result;
            text = r.Content.ReadAsStringAsync().Result;
            if (!r.IsSuccessStatusCode) error = ((int)r.StatusCode) + " " + r.ReasonPhrase;
        }
        catch (Exception e) { error = (e.InnerException ?? e).Message; }
        isDone = true;
        return true;
    }
}

public class InternetReachabilityVerifier
{
    public enum Status { Offline, PendingVerification, Error, Mismatch, NetVerified }

    public static InternetReachabilityVerifier Instance { get; } = new InternetReachabilityVerifier();

    /// <summary>NetVerified only when the cloud address answers.</summary>
    public Status status
    {
        get
        {
            try
            {
                using var c = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };
                c.GetAsync(WWW.CloudBase).Wait();
                return Status.NetVerified;
            }
            catch { return Status.Offline; }
        }
    }
}

namespace UnityEngine
{
    /// <summary>Remote settings read from remotesettings.txt (key=value) beside the program.</summary>
    public static class RemoteSettings
    {
        static Dictionary<string, string> values;
        public static event Action Updated;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                string file = Path.Combine(AppContext.BaseDirectory, "remotesettings.txt");
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0 && !line.StartsWith("#")) values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                return values;
            }
        }

        public static string GetString(string key) => Values.TryGetValue(key, out string v) ? v : "";
        public static int GetInt(string key) => int.TryParse(GetString(key), out int v) ? v : 0;
    }
}
