using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An H.323 location request (LRQ) group and its addresses.
    /// </summary>
    public class ManagedCfgH323LRQSettings : ManagedRecord
    {
        /// <summary>A copy of this record.</summary>
        public new ManagedCfgH323LRQSettings Clone()
        {
            return (ManagedCfgH323LRQSettings)base.Clone();
        }
        public int Id { get; set; }
        public ArrayList LRQAddressList { get; set; } = new ArrayList();
        public int LRQTimeout { get; set; } = 1;
        /// <summary>The LRQ group as listed in short code line group choices: its id and addresses.</summary>
        public string ToExtendedString()
        {
            string[] addresses = new string[LRQAddressList.Count];
            for (int i = 0; i < addresses.Length; i++)
            {
                addresses[i] = LRQAddressList[i].ToString();
            }
            return Id + ": " + string.Join(", ", addresses);
        }
    }
}
