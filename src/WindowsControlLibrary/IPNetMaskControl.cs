using System;
using System.Net;

namespace WindowsControlLibrary
{
    /// <summary>
    /// Edits a net mask. Entered while empty, it proposes the class mask of its associated address.
    /// </summary>
    public class IPNetMaskControl : IPAddressControl
    {
        /// <summary>The address this mask belongs to.</summary>
        public IPAddress AssociatedIPAddress { get; set; }

        /// <summary>The class A, B or C mask of an address (255.255.255.0 above class B).</summary>
        public static string ClassMask(IPAddress address)
        {
            byte first = address.GetAddressBytes()[0];
            return first < 128 ? "255.0.0.0" : first < 192 ? "255.255.0.0" : "255.255.255.0";
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!ReadOnly && Text == "0.0.0.0" && AssociatedIPAddress != null && !IPAddress.Any.Equals(AssociatedIPAddress))
            {
                Text = ClassMask(AssociatedIPAddress);
            }
        }
    }
}
