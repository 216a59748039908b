// Stand-in for the game's report server: `dotnet run --project stubs/ReportServer [-- --port N]`, prints one line per report.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace ReportServer
{
    public static class Program
    {
        /// <summary>Environment variable for the port when no --port is given.</summary>
        public const string PortVariable = "TOUCHDOTA_REPORT_PORT";

        public static int Main(string[] args)
        {
            int port = ReportListener.DefaultPort;
            string fromEnv = Environment.GetEnvironmentVariable(PortVariable);
            if (!string.IsNullOrEmpty(fromEnv) && !int.TryParse(fromEnv, out port))
            {
                Console.Error.WriteLine(PortVariable + " is not a port number: " + fromEnv);
                return 2;
            }
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string value = null;
                if (a == "--port" || a == "-p") value = i + 1 < args.Length ? args[++i] : null;
                else if (a.StartsWith("--port=")) value = a.Substring("--port=".Length);
                else if (a == "--help" || a == "-h")
                {
                    Console.WriteLine("usage: ReportServer [--port N]   (default " + PortVariable + " or " + ReportListener.DefaultPort + "; 0 = any free port)");
                    return 0;
                }
                else value = a;
                if (value == null || !int.TryParse(value, out port) || port < 0 || port > 65535)
                {
                    Console.Error.WriteLine("bad port: " + (value ?? "(none)"));
                    return 2;
                }
            }

            ReportListener server;
            try
            {
                server = ReportListener.Start(port, line =>
                {
                    lock (Console.Out) { Console.Out.WriteLine(line); Console.Out.Flush(); }
                });
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("cannot listen on 127.0.0.1:" + port + ": " + e.Message);
                return 1;
            }

            var done = new ManualResetEventSlim(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.Set(); });
            if (WatchStdin())
            {
                var reader = new Thread(() =>
                {
                    try { while (Console.In.ReadLine() != null) { } } catch (Exception) { }
                    done.Set();
                }) { IsBackground = true };
                reader.Start();
            }

            lock (Console.Out) { Console.Out.WriteLine("ReportServer listening on " + server.Url); Console.Out.Flush(); }
            done.Wait();
            server.Stop();
            lock (Console.Out) { Console.Out.WriteLine("ReportServer stopped"); Console.Out.Flush(); }
            return 0;
        }

        /// <summary>
        /// Stop when standard input closes, if it is a pipe (a parent process, such as a test, that may close it);
        /// not when it is a terminal (Ctrl-C stops it there) or /dev/null (started in the background with `&amp;`).
        /// </summary>
        private static bool WatchStdin()
        {
            if (!Console.IsInputRedirected) return false;
            try
            {
                string target = new FileInfo("/proc/self/fd/0").LinkTarget;
                return target != null && (target.StartsWith("pipe:") || target.StartsWith("socket:"));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
