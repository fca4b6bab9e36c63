using System;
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
