// Test helper: one platform stand-in for the whole run, hosted in-process. MP_SERVER points the
// program's HTTP helpers at it, and the working directory (where the program keeps its files) is
// a fresh temporary folder.
using System;
using System.IO;
using WeChatServer;

namespace MP.Tests
{
    public static class Platform
    {
        public static readonly PlatformServer Server;

        static Platform()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mp-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Server = new PlatformServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            Server.Start();
            Environment.SetEnvironmentVariable("MP_SERVER", Server.BaseUrl);
        }

        /// <summary>Logs the program's client in with the stand-in's account, as the login dialog does.</summary>
        public static void Login()
        {
            WeChatPublicClient.GetVerifyCode();
            string ret = WeChatPublicClient.Login(Server.UserName, Server.Password, Server.LastCaptcha);
            if (ret != "0")
                throw new InvalidOperationException("login refused: " + ret);
        }
    }
}
