// Stand-in for the telephone system (a device that is not rebuilt): starts UnitServer on 127.0.0.1.
using System;

namespace UnitStandIn
{
    /// <summary>
    /// Usage: mono UnitStandIn.exe [port] [password] [config file] [release]. Port 0 (default
    /// 6969) picks a free one; the port in use is printed. An empty config file argument keeps
    /// the configuration empty; release is the one announced (default 11.0 (1)). Enter (or a
    /// kill, when input is closed) ends it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            UnitServer server = new UnitServer(args.Length > 0 ? int.Parse(args[0]) : 6969);
            if (args.Length > 1)
                server.Password = args[1];
            if (args.Length > 3)
                server.Version = args[3];
            if (args.Length > 2 && args[2].Length > 0)
                server.Config = System.IO.File.ReadAllBytes(args[2]);
            server.Start();
            // The unit's web file service, on the port the Manager names for it.
            FileService files = new FileService(server, 8443);
            files.Start();
            Console.WriteLine("Unit stand-in '{0}' release {1} on 127.0.0.1:{2}, file service on {3}; Enter stops it.", server.Name, server.Version, server.Port, files.Port);
            if (Console.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            files.Stop();
            server.Stop();
        }
    }
}
