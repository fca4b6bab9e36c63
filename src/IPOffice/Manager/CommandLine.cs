using System;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The Manager's command line: /name:value arguments, for example /launch:OfflineConfig
    /// /ip:192.168.42.1 /user:Administrator /input:"file.cfg". args[0] is the program itself.
    /// </summary>
    public class CommandLine
    {
        private Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static CommandLine Parse(string[] args)
        {
            CommandLine cl = new CommandLine();
            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i];
                int colon = arg.IndexOf(':');
                if (arg.StartsWith("/") && colon > 1)
                {
                    cl._values[arg.Substring(1, colon - 1)] = arg.Substring(colon + 1).Trim('"');
                }
            }
            return cl;
        }

        private string Get(string name)
        {
            string value;
            return _values.TryGetValue(name, out value) ? value : "";
        }

        public void ClearAll()
        {
            _values.Clear();
        }

        public string Launch { get { return Get("launch"); } }
        public string Action { get { return Get("action"); } set { _values["action"] = value; } }
        public string Type { get { return Get("type"); } }
        public string SystemType { get { return Get("systemtype"); } }
        public string ExtnType { get { return Get("extntype"); } }
        public string IP { get { return Get("ip"); } }
        public string UserName { get { return Get("user"); } }
        public string Password { get { return Get("password"); } }
        public string InputFile { get { return Get("input"); } }
        public string OutputFile { get { return Get("output"); } }
        public string CentralDirectory { get { return Get("centraldirectory"); } }
        /// <summary>Voicemail locale groups to send to the unit's memory card, separated by '|'.</summary>
        public string AddVMLocales { get { return Get("addvmlocales"); } }
        public bool IsPrimary { get { return Get("primary") == "true" || Get("primary") == "1"; } }
        public bool IsSelect { get { return Get("select") == "true" || Get("select") == "1"; } }
    }
}
