using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The Manager's start.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Started under a Windows path (TemplateForm starts "...\\Manager.exe"), Mono misses the program's
            // folder and Manager.exe.config: the assemblies shipped beside Manager.exe are taken from there.
            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs e)
            {
                string file = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateMainForm(args));
        }

        /// <summary>
        /// Makes the main window for a command line (without the program's own name).
        /// </summary>
        public static MainForm CreateMainForm(string[] args)
        {
            string[] all = new string[args.Length + 1];
            args.CopyTo(all, 1);
            ManagerMode mode = new ManagerMode();
            mode.CommandLine = CommandLine.Parse(all);
            return new MainForm(mode);
        }
    }
}
