// Stand-in for the game's report server: an HttpListener on 127.0.0.1 that answers each report with 200 "ok", keeps it and prints it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace ReportServer
{
    /// <summary>One report: the form fields of the query and body, in the order sent.</summary>
    public sealed class Report
    {
        public NameValueCollection Fields;

        public string Kind { get { return Fields["kind"]; } }

        public string this[string name] { get { return Fields[name]; } }

        /// <summary>The printed line: <c>report KIND name=value ...</c>.</summary>
        public override string ToString()
        {
            var line = new StringBuilder("report " + Kind);
            foreach (string name in Fields)
                if (name != "kind") line.Append(' ').Append(name).Append('=').Append(Fields[name]);
            return line.ToString();
        }
    }

    /// <summary>
    /// The report server. <c>ReportListener.Start(0)</c> listens on a free port; a test points TOUCHDOTA_REPORT_URL
    /// at <see cref="Url"/> + "report" and waits for the reports it expects.
    /// </summary>
    public sealed class ReportListener : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<Report> reports = new List<Report>();
        readonly Action<string> output;

        public string Url { get; }

        ReportListener(int port, Action<string> output)
        {
            this.output = output;
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>Listens on 127.0.0.1:<paramref name="port"/> (0 = a free port); each report line goes to <paramref name="output"/> when given.</summary>
        public static ReportListener Start(int port, Action<string> output = null)
        {
            if (port == 0)
            {
                // HttpListener cannot pick a port itself: take one the system hands out.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            return new ReportListener(port, output);
        }

        /// <summary>Waits (wall-clock) for a report that matches; null when none came in time.</summary>
        public Report WaitFor(Func<Report, bool> match, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            lock (reports)
            {
                while (true)
                {
                    foreach (Report r in reports)
                        if (match(r)) return r;
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return null;
                    Monitor.Wait(reports, left);
                }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // closed

                var report = new Report { Fields = HttpUtility.ParseQueryString(context.Request.Url.Query) };
                using (var body = new StreamReader(context.Request.InputStream))
                    report.Fields.Add(HttpUtility.ParseQueryString(body.ReadToEnd()));
                lock (reports)
                {
                    reports.Add(report);
                    Monitor.PulseAll(reports);
                }
                output?.Invoke(report.ToString());

                byte[] ok = Encoding.UTF8.GetBytes("ok");
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(ok, 0, ok.Length);
                context.Response.Close();
            }
        }
    }
}
