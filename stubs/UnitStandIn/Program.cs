// Stand-in for the telephone system (a device that is not rebuilt): starts UnitServer on 127.0.0.1.
using System;

namespace UnitStandIn
{
    /// <summary>
    /// Usage: mono UnitStandIn.exe [port] [password] [config file]. Port 0 (default 6969)
    /// picks a free one; the port in use is printed. Enter (or a kill, when input is closed) ends it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            UnitServer server = new UnitServer(args.Length > 0 ? int.Parse(args[0]) : 6969);
            if (args.Length > 1)
                server.Password = args[1];
            if (args.Length > 2)
                server.Config = System.IO.File.ReadAllBytes(args[2]);
            server.Start();
            Console.WriteLine("Unit stand-in '{0}' on 127.0.0.1:{1}; Enter stops it.", server.Name, server.Port);
            if (Console.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            server.Stop();
        }
    }
}
