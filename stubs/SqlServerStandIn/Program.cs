// Stand-in for SQL Server, used because SQL Server can't be had on this machine.
// Command line: mono SqlServerStandIn.exe <dataFolder> [port]   (port 1433 unless given; 0 = any free one)
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <dataFolder> [port]");
                return 2;
            }
            int port = 1433;
            if (args.Length == 2 && !int.TryParse(args[1], out port))
            {
                Console.Error.WriteLine("port must be a number: " + args[1]);
                return 2;
            }
            var server = new StandInServer(args[0], port);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port + ", databases in " + server.DataFolder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
