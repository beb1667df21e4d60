// Stand-in for the app maker's cloud server (licence registration, e-mail sending, newsletter
// subscription), served on 127.0.0.1 at a free port. The licence endpoints always refuse.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class CloudServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string dataFolder;
    int records;
    public string BaseUrl { get; }
    public string Outbox => Path.Combine(dataFolder, "outbox");

    public CloudServer(string dataFolder)
    {
        this.dataFolder = dataFolder;
        Directory.CreateDirectory(Outbox);
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        BaseUrl = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(BaseUrl);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = listener.GetContext(); } catch { return; }
            string reply;
            try { reply = Answer(ctx.Request.Url.AbsolutePath, Form(ctx.Request)); }
            catch (Exception e) { reply = "error|" + e.Message; }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }

    static Dictionary<string, string> Form(HttpListenerRequest r)
    {
        var form = new Dictionary<string, string>();
        if (!r.HasEntityBody) return form;
        using var reader = new StreamReader(r.InputStream, Encoding.UTF8);
        foreach (string pair in reader.ReadToEnd().Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] kv = pair.Split('=', 2);
            form[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
        }
        return form;
    }

    string Answer(string path, Dictionary<string, string> form)
    {
        lock (this)
        {
            if (path.EndsWith("_add_user.php"))
                return Interlocked.Increment(ref records) + "※|no license|";
            if (path.EndsWith("_get_user.php"))
                return "|cannot play|";
            if (path.EndsWith("_email.php"))
            {
                string file = Path.Combine(Outbox, DateTime.UtcNow.Ticks + ".txt");
                File.WriteAllText(file, "To: " + form.GetValueOrDefault("myform_email") + "\nSubject: "
                    + form.GetValueOrDefault("myform_subject") + "\n\n" + form.GetValueOrDefault("myform_message"));
                return "|sent|";
            }
            if (path.EndsWith("/subscribe"))
            {
                string file = Path.Combine(dataFolder, "subscribers.txt");
                var known = File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
                string email = form.GetValueOrDefault("email") ?? "";
                if (known.Contains(email)) return "Already subscribed.";
                File.AppendAllLines(file, new[] { email });
                return "true";
            }
            return "ok";
        }
    }

    public void Dispose() { try { listener.Stop(); listener.Close(); } catch { } }
}
