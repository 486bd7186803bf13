// Stand-in for the betting platform's server: the command line. `mono Platform.exe <port>
// [dataFile] [issueSeconds]` serves on http://127.0.0.1:<port>/ until the process is killed;
// dataFile defaults to platform.json beside the program, issueSeconds to 60.
using System;
using System.Threading;

namespace Platform
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int iPort;
            if (args.Length < 1 || !int.TryParse(args[0], out iPort) || iPort <= 0 || iPort > 65535)
            {
                Console.Error.WriteLine("usage: Platform.exe <port> [dataFile] [issueSeconds]");
                return 2;
            }
            string stDataFile = args.Length > 1 ? args[1] : null;
            int iIssueSeconds = 60;
            if (args.Length > 2 && (!int.TryParse(args[2], out iIssueSeconds) || iIssueSeconds <= 0))
            {
                Console.Error.WriteLine("issueSeconds must be a positive whole number");
                return 2;
            }

            PlatformServer oServer = new PlatformServer(iPort, stDataFile, iIssueSeconds);
            oServer.Start();
            Console.WriteLine("Platform listening on " + oServer.Url + " (a new issue every " + iIssueSeconds + " s)");
            // No console input is read: without a terminal (CI, a background job) standard input is
            // empty, so the process simply waits until it is killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
