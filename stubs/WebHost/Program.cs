// Stand-in for the web server the application normally runs under: listens with HttpListener on
// 127.0.0.1 and hands every request to System.Web's HttpRuntime in an ASP.NET application domain.
// Usage: mono WebHost.exe --root DIR [--port N]   (port default: env WEB_PORT, else 8080)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Remoting;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Microsoft.Win32.SafeHandles;

namespace WebHost
{
    public static class Program
    {
        static string root;
        static Host host;
        static readonly object hostLock = new object();

        public static int Main(string[] args)
        {
            string rootArg = null, portArg = Environment.GetEnvironmentVariable("WEB_PORT");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--root") rootArg = args[i + 1];
                else if (args[i] == "--port") portArg = args[i + 1];
                else { Console.Error.WriteLine("unknown argument " + args[i]); return 2; }
            }
            if (rootArg == null || !Directory.Exists(rootArg))
            {
                Console.Error.WriteLine("usage: WebHost.exe --root DIR [--port N]  (DIR holds web.config and bin/)");
                return 2;
            }
            int port = string.IsNullOrEmpty(portArg) ? 8080 : int.Parse(portArg);
            root = Path.GetFullPath(rootArg).TrimEnd('/') + "/";

            // CreateApplicationHost loads this exe in the new domain from the web root's bin/.
            string self = typeof(Program).Assembly.Location, bin = Path.Combine(root, "bin");
            string copy = Path.Combine(bin, Path.GetFileName(self));
            Directory.CreateDirectory(bin);
            if (Path.GetFullPath(self) != Path.GetFullPath(copy) &&
                (!File.Exists(copy) || !File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(self))))
                File.Copy(self, copy, true);

            GetHost(null);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("WebHost: serving " + root + " on http://127.0.0.1:" + port + "/");
            while (true)
            {
                var ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        // Creates the application domain's host, or a new one when 'dead' (an unloaded domain's) is the current.
        static Host GetHost(Host dead)
        {
            lock (hostLock)
            {
                if (host == null || host == dead)
                    host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
                return host;
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            var rq = ctx.Request;
            var res = ctx.Response;
            try
            {
                string raw = rq.RawUrl.StartsWith("/") ? rq.RawUrl : rq.Url.PathAndQuery;
                int qm = raw.IndexOf('?');
                var q = new Req
                {
                    Method = rq.HttpMethod,
                    RawUrl = raw,
                    Path = Uri.UnescapeDataString(qm < 0 ? raw : raw.Substring(0, qm)),
                    Query = qm < 0 ? "" : raw.Substring(qm + 1),
                    Version = "HTTP/" + rq.ProtocolVersion,
                    RemoteAddress = rq.RemoteEndPoint.Address.ToString(),
                    RemotePort = rq.RemoteEndPoint.Port,
                    LocalPort = rq.LocalEndPoint.Port,
                    Headers = rq.Headers.AllKeys.SelectMany(k => rq.Headers.GetValues(k).Select(v => new[] { k, v })).ToArray(),
                };
                using (var ms = new MemoryStream()) { if (rq.HasEntityBody) rq.InputStream.CopyTo(ms); q.Body = ms.ToArray(); }

                Resp r;
                var h = GetHost(null);
                try { r = h.Process(q); }
                catch (Exception e) when (e is AppDomainUnloadedException || e is RemotingException) { r = GetHost(h).Process(q); }

                res.StatusCode = r.Status;
                if (!string.IsNullOrEmpty(r.Description)) res.StatusDescription = r.Description;
                foreach (var hv in r.Headers)
                {
                    switch (hv[0].ToLowerInvariant())
                    {
                        // System.Web's own values for these headers are dropped here. HttpListener
                        // then supplies length, framing, connection, date and server headers
                        // itself, setting the length from ContentLength64.
                        case "content-length": case "transfer-encoding": case "connection": case "keep-alive": case "date": case "server": break;
                        case "content-type": res.ContentType = hv[1]; break;
                        case "location": res.RedirectLocation = hv[1]; break;
                        default: res.Headers.Add(hv[0], hv[1]); break;
                    }
                }
                res.ContentLength64 = r.Body.Length;
                if (rq.HttpMethod != "HEAD") res.OutputStream.Write(r.Body, 0, r.Body.Length);
                Console.WriteLine(q.Method + " " + raw + " -> " + r.Status);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(rq.HttpMethod + " " + rq.RawUrl + " failed: " + e);
                try { res.StatusCode = 500; } catch { }
            }
            finally { try { res.Close(); } catch { } }
        }
    }

    [Serializable]
    public class Req
    {
        public string Method, RawUrl, Path, Query, Version, RemoteAddress;
        public int RemotePort, LocalPort;
        public string[][] Headers;
        public byte[] Body;
    }

    [Serializable]
    public class Resp
    {
        public int Status = 200;
        public string Description;
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body = new byte[0];
    }

    // Lives in the ASP.NET application domain; the listener's domain calls Process for each request.
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        public Resp Process(Req q)
        {
            var r = new Resp();
            var w = new Worker(q, r, HttpRuntime.AppDomainAppPath);
            HttpRuntime.ProcessRequest(w);
            if (!w.Done.WaitOne(TimeSpan.FromMinutes(10))) { r.Status = 504; r.Headers.Clear(); return r; }
            r.Body = w.Output.ToArray();
            // System.Web frames a response in chunks itself when it streams one (e.g. TransmitFile); the listener frames its own.
            if (r.Headers.Any(h => h[0].Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase) && h[1].Contains("chunked")))
                r.Body = Dechunk(r.Body);
            return r;
        }

        static byte[] Dechunk(byte[] b)
        {
            var o = new MemoryStream();
            for (int i = 0; i < b.Length;)
            {
                int eol = Array.IndexOf(b, (byte)'\n', i);
                if (eol < 0) break;
                string line = Encoding.ASCII.GetString(b, i, eol - i).Split(';')[0].Trim();
                i = eol + 1;
                if (line.Length == 0) continue;  // it may put an extra CRLF between chunks
                int size = Convert.ToInt32(line, 16);
                if (size == 0) break;
                o.Write(b, i, Math.Min(size, b.Length - i));
                i += size;
            }
            return o.ToArray();
        }
    }

    public class Worker : HttpWorkerRequest
    {
        readonly Req q;
        readonly Resp r;
        readonly string root, filePath, pathInfo;
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly MemoryStream Output = new MemoryStream();

        public Worker(Req q, Resp r, string root)
        {
            this.q = q; this.r = r; this.root = root;
            // "/page.aspx/extra" -> file path "/page.aspx", path info "/extra"
            filePath = q.Path; pathInfo = "";
            var segs = q.Path.Split('/');
            for (int i = 1, at = 0; i < segs.Length - 1; i++)
            {
                at += segs[i].Length + 1;
                if (segs[i].Contains('.') && !Directory.Exists(MapPath(q.Path.Substring(0, at))))
                { filePath = q.Path.Substring(0, at); pathInfo = q.Path.Substring(at); break; }
            }
        }

        string Header(string name) => q.Headers.FirstOrDefault(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))?[1];

        public override string GetUriPath() => q.Path;
        public override string GetQueryString() => q.Query;
        public override byte[] GetQueryStringRawBytes() => q.Query.Length == 0 ? null : Encoding.UTF8.GetBytes(q.Query);
        public override string GetRawUrl() => q.RawUrl;
        public override string GetHttpVerbName() => q.Method;
        public override string GetHttpVersion() => q.Version;
        public override string GetRemoteAddress() => q.RemoteAddress;
        public override int GetRemotePort() => q.RemotePort;
        public override string GetLocalAddress() => "127.0.0.1";
        public override int GetLocalPort() => q.LocalPort;
        public override string GetServerName() => (Header("Host") ?? "127.0.0.1").Split(':')[0];
        public override string GetProtocol() => "http";
        /// <summary>
        /// This stub never reports HTTPS: IsSecure is always false and GetProtocol always returns
        /// http, because the listener only takes plain http on 127.0.0.1. A real server reports
        /// true for requests that came in over TLS.
        /// </summary>
        public override bool IsSecure() => false;
        public override string GetAppPath() => "/";
        public override string GetAppPathTranslated() => root;
        public override string GetFilePath() => filePath;
        public override string GetFilePathTranslated() => MapPath(filePath);
        public override string GetPathInfo() => pathInfo;
        public override string MapPath(string virtualPath) =>
            Path.Combine(root, (virtualPath ?? "").TrimStart('~').TrimStart('/').Replace('/', Path.DirectorySeparatorChar));

        public override string GetKnownRequestHeader(int index) => Header(GetKnownRequestHeaderName(index));
        public override string GetUnknownRequestHeader(string name) => Header(name);
        public override string[][] GetUnknownRequestHeaders() => q.Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

        public override byte[] GetPreloadedEntityBody() => q.Body;
        public override int GetPreloadedEntityBodyLength() => q.Body.Length;
        public override int GetTotalEntityBodyLength() => q.Body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription) { r.Status = statusCode; r.Description = statusDescription; }
        public override void SendKnownResponseHeader(int index, string value) => r.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
        public override void SendUnknownResponseHeader(string name, string value) => r.Headers.Add(new[] { name, value });
        public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) Copy(fs, offset, length);
        }
        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var fs = new FileStream(new SafeFileHandle(handle, false), FileAccess.Read)) Copy(fs, offset, length);
        }
        void Copy(Stream s, long offset, long length)
        {
            s.Seek(offset, SeekOrigin.Begin);
            if (length < 0) length = s.Length - offset;
            var buf = new byte[81920];
            for (int n; length > 0 && (n = s.Read(buf, 0, (int)Math.Min(buf.Length, length))) > 0; length -= n) Output.Write(buf, 0, n);
        }
        /// <summary>
        /// Does nothing in this stub, so no part of a response reaches the client before
        /// EndOfRequest; the whole body waits in Output and is sent at once. A server such as IIS
        /// instead sends the buffered output to the client when System.Web flushes.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() => Done.Set();
    }
}
