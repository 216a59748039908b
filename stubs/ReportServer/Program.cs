// Stand-in for the game's report server: `dotnet run --project stubs/ReportServer [-- --port N]` prints one line per report; Ctrl-C stops it.
using System;
using System.Threading;

namespace ReportServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5080;
            if (args.Length > 0 && (args.Length != 2 || args[0] != "--port" || !int.TryParse(args[1], out port)))
            {
                Console.Error.WriteLine("usage: ReportServer [--port N]   (default 5080)");
                return 2;
            }
            ReportListener server = ReportListener.Start(port, Console.WriteLine);
            Console.WriteLine("ReportServer listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
