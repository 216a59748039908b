// Stand-in for the game's report server: a small HTTP listener on 127.0.0.1 that answers each report with 200 "ok" and keeps and prints it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ReportServer
{
    /// <summary>One report as it arrived: its kind and its fields, in the order sent.</summary>
    public sealed class Report
    {
        public string Method { get; internal set; }
        public string Path { get; internal set; }
        public string Kind { get; internal set; }
        public List<KeyValuePair<string, string>> Fields { get; } = new List<KeyValuePair<string, string>>();

        /// <summary>The field's value, or null when the report has no such field.</summary>
        public string this[string name]
        {
            get
            {
                foreach (var f in Fields)
                    if (string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase)) return f.Value;
                return null;
            }
        }

        /// <summary>The printed line: <c>report KIND name=value ...</c>.</summary>
        public override string ToString()
        {
            var sb = new StringBuilder("report ").Append(Kind);
            foreach (var f in Fields)
            {
                if (f.Key == "kind") continue;
                sb.Append(' ').Append(f.Key).Append('=');
                string v = f.Value ?? "";
                if (v.Length == 0 || v.IndexOfAny(new[] { ' ', '\t', '"' }) >= 0) sb.Append('"').Append(v.Replace("\"", "\\\"")).Append('"');
                else sb.Append(v);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// The report server. <c>ReportListener.Start(0)</c> listens on a free port (see <see cref="Port"/> and <see cref="Url"/>);
    /// a test can start it in-process, point TOUCHDOTA_REPORT_URL at <see cref="Url"/> and read <see cref="Reports"/>.
    /// </summary>
    public sealed class ReportListener : IDisposable
    {
        public const int DefaultPort = 5080;

        private readonly TcpListener _listener;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private readonly List<Report> _reports = new List<Report>();
        private readonly Action<string> _output;
        private readonly Task _acceptLoop;

        public int Port { get; }
        public string Url => "http://127.0.0.1:" + Port + "/";

        /// <summary>Raised (on a pool thread) for each report, after it is kept.</summary>
        public event Action<Report> Received;

        private ReportListener(int port, Action<string> output)
        {
            _output = output;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptLoop = Task.Run(AcceptLoop);
        }

        /// <summary>Starts listening on 127.0.0.1:<paramref name="port"/> (0 = any free port). Each report line goes to <paramref name="output"/> when given.</summary>
        public static ReportListener Start(int port = 0, Action<string> output = null)
        {
            return new ReportListener(port, output);
        }

        /// <summary>A copy of the reports received so far.</summary>
        public List<Report> Reports
        {
            get { lock (_reports) return new List<Report>(_reports); }
        }

        /// <summary>Waits (wall-clock) for a report that matches; null when none came in time.</summary>
        public Report WaitFor(Func<Report, bool> match, TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            lock (_reports)
            {
                while (true)
                {
                    foreach (var r in _reports)
                        if (match(r)) return r;
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return null;
                    Monitor.Wait(_reports, left);
                }
            }
        }

        /// <summary>Waits for the first report of that kind.</summary>
        public Report WaitFor(string kind, TimeSpan timeout)
        {
            return WaitFor(r => string.Equals(r.Kind, kind, StringComparison.OrdinalIgnoreCase), timeout);
        }

        public void Stop()
        {
            if (_stop.IsCancellationRequested) return;
            _stop.Cancel();
            try { _listener.Stop(); } catch (Exception) { }
            try { _acceptLoop.Wait(2000); } catch (Exception) { }
        }

        public void Dispose()
        {
            Stop();
        }

        private async Task AcceptLoop()
        {
            while (!_stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync(_stop.Token).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    if (_stop.IsCancellationRequested) return;
                    continue;
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 10000;
                    client.SendTimeout = 10000;
                    var stream = client.GetStream();
                    using var timeout = CancellationTokenSource.CreateLinkedTokenSource(_stop.Token);
                    timeout.CancelAfter(TimeSpan.FromSeconds(10));
                    var report = await ReadRequest(stream, timeout.Token).ConfigureAwait(false);
                    if (report == null) return;
                    Keep(report);
                    byte[] answer = Encoding.ASCII.GetBytes(
                        "HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: 2\r\nConnection: close\r\n\r\n" +
                        (report.Method == "HEAD" ? "" : "ok"));
                    await stream.WriteAsync(answer, 0, answer.Length, timeout.Token).ConfigureAwait(false);
                    await stream.FlushAsync(timeout.Token).ConfigureAwait(false);
                    client.Client.Shutdown(SocketShutdown.Send);
                }
                catch (Exception)
                {
                    // a broken or slow connection: drop it
                }
            }
        }

        private void Keep(Report report)
        {
            lock (_reports)
            {
                _reports.Add(report);
                Monitor.PulseAll(_reports);
            }
            _output?.Invoke(report.ToString());
            Received?.Invoke(report);
        }

        // ---- a minimal HTTP/1.1 request reader ----

        private static async Task<Report> ReadRequest(NetworkStream stream, CancellationToken ct)
        {
            var buffer = new MemoryStream();
            var chunk = new byte[4096];
            int headerEnd = -1;
            while (headerEnd < 0)
            {
                int n = await stream.ReadAsync(chunk, 0, chunk.Length, ct).ConfigureAwait(false);
                if (n <= 0) return null;
                buffer.Write(chunk, 0, n);
                if (buffer.Length > 65536) return null;
                headerEnd = IndexOf(buffer.GetBuffer(), (int)buffer.Length, "\r\n\r\n");
            }
            byte[] all = buffer.ToArray();
            string head = Encoding.ASCII.GetString(all, 0, headerEnd);
            string[] lines = head.Split("\r\n");
            string[] requestLine = lines[0].Split(' ');
            if (requestLine.Length < 2) return null;

            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0) headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }

            var body = new MemoryStream();
            body.Write(all, headerEnd + 4, all.Length - headerEnd - 4);

            if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                await stream.WriteAsync(cont, 0, cont.Length, ct).ConfigureAwait(false);
            }

            byte[] bodyBytes;
            if (headers.TryGetValue("Transfer-Encoding", out var te) && te.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                bodyBytes = await ReadChunked(stream, body, ct).ConfigureAwait(false);
            }
            else
            {
                long length = 0;
                if (headers.TryGetValue("Content-Length", out var cl)) long.TryParse(cl, out length);
                if (length > 1 << 20) return null;
                while (body.Length < length)
                {
                    int n = await stream.ReadAsync(chunk, 0, chunk.Length, ct).ConfigureAwait(false);
                    if (n <= 0) break;
                    body.Write(chunk, 0, n);
                }
                bodyBytes = body.ToArray();
                if (bodyBytes.Length > length) Array.Resize(ref bodyBytes, (int)length);
            }

            var report = new Report { Method = requestLine[0].ToUpperInvariant() };
            string target = requestLine[1];
            int q = target.IndexOf('?');
            report.Path = q >= 0 ? target.Substring(0, q) : target;
            if (q >= 0) ParseForm(target.Substring(q + 1), report.Fields);

            headers.TryGetValue("Content-Type", out var contentType);
            if (bodyBytes.Length > 0 && (contentType == null || contentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase)
                || contentType.StartsWith("text/plain", StringComparison.OrdinalIgnoreCase)))
            {
                ParseForm(Encoding.UTF8.GetString(bodyBytes), report.Fields);
            }

            string kind = report["kind"];
            if (string.IsNullOrEmpty(kind))
            {
                string path = report.Path.Trim('/');
                int slash = path.LastIndexOf('/');
                kind = slash >= 0 ? path.Substring(slash + 1) : path;
            }
            report.Kind = string.IsNullOrEmpty(kind) ? "-" : Uri.UnescapeDataString(kind);
            return report;
        }

        private static async Task<byte[]> ReadChunked(NetworkStream stream, MemoryStream pending, CancellationToken ct)
        {
            var data = new List<byte>(pending.ToArray());
            var result = new MemoryStream();
            var chunk = new byte[4096];
            int pos = 0;
            async Task<bool> Need(int count)
            {
                while (data.Count - pos < count)
                {
                    int n = await stream.ReadAsync(chunk, 0, chunk.Length, ct).ConfigureAwait(false);
                    if (n <= 0) return false;
                    for (int i = 0; i < n; i++) data.Add(chunk[i]);
                    if (data.Count > (1 << 20)) return false;
                }
                return true;
            }
            async Task<string> Line()
            {
                while (true)
                {
                    for (int i = pos; i + 1 < data.Count; i++)
                    {
                        if (data[i] == '\r' && data[i + 1] == '\n')
                        {
                            string s = Encoding.ASCII.GetString(data.GetRange(pos, i - pos).ToArray());
                            pos = i + 2;
                            return s;
                        }
                    }
                    if (!await Need(data.Count - pos + 1)) return null;
                }
            }
            while (true)
            {
                string sizeLine = await Line().ConfigureAwait(false);
                if (sizeLine == null) break;
                int semi = sizeLine.IndexOf(';');
                if (semi >= 0) sizeLine = sizeLine.Substring(0, semi);
                if (!int.TryParse(sizeLine.Trim(), System.Globalization.NumberStyles.HexNumber, null, out int size)) break;
                if (size == 0) break;
                if (!await Need(size + 2).ConfigureAwait(false)) break;
                result.Write(data.GetRange(pos, size).ToArray(), 0, size);
                pos += size + 2;
            }
            return result.ToArray();
        }

        private static void ParseForm(string text, List<KeyValuePair<string, string>> into)
        {
            foreach (var part in text.Split('&'))
            {
                if (part.Length == 0) continue;
                int eq = part.IndexOf('=');
                string key = eq >= 0 ? part.Substring(0, eq) : part;
                string value = eq >= 0 ? part.Substring(eq + 1) : "";
                into.Add(new KeyValuePair<string, string>(Unescape(key.Trim()), Unescape(value.Trim())));
            }
        }

        private static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        private static int IndexOf(byte[] data, int length, string pattern)
        {
            for (int i = 0; i + pattern.Length <= length; i++)
            {
                int k = 0;
                while (k < pattern.Length && data[i + k] == pattern[k]) k++;
                if (k == pattern.Length) return i;
            }
            return -1;
        }
    }
}
