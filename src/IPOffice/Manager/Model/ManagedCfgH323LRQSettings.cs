using System.Collections;
using System.Net;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// ManagedCfgH323LRQSettings record of the configuration.
    /// </summary>
    public class ManagedCfgH323LRQSettings : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgH323LRQSettings Clone()
        {
            return (ManagedCfgH323LRQSettings)base.Clone();
        }
        public int Id { get; set; }
        public ArrayList LRQAddressList { get; set; }
        public int LRQTimeout { get; set; }
        public string ToExtendedString()
        {
            return Id + ": " + string.Join(", ", (string[])LRQAddressList.ToArray(typeof(string)));
        }
    }
}
