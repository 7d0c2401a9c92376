/*
 * Stand-in for the WeChat public platform and the program's update server: the console entry.
 * Usage: WeChatServer.exe [port (8123)] [data file (data.json beside the program)] [--verbose]
 * It prints its base URL and serves until killed; --verbose also prints requests and captchas.
 */
using System;
using System.Linq;
using System.Threading;

namespace WeChatServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            bool verbose = args.Contains("--verbose");
            string[] rest = args.Where(a => a != "--verbose").ToArray();
            int port = rest.Length > 0 ? int.Parse(rest[0]) : 8123;
            PlatformServer server = new PlatformServer(rest.Length > 1 ? rest[1] : null) { Verbose = verbose };
            server.Start(port);
            Console.WriteLine(server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
