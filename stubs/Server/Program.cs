// Stand-in for the back end that serves the "welbeza" and "hk" services, which cannot be had.
// Usage: dotnet run --project stubs/Server -- DATA_FILE [PORT] [KEY]
using System;
using System.Threading;

namespace Backend.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Server DATA_FILE [PORT] [KEY]");
                return 2;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 9090;
            string key = args.Length > 2 ? args[2] : "<client-key>";
            using (var server = new BackendServer(args[0], port, key, Console.Out))
            {
                server.Start();
                Console.WriteLine("Serving " + args[0] + " on http://127.0.0.1:" + port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
