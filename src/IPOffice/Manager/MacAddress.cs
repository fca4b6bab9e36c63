using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A MAC address held as twelve upper-case hexadecimal digits; separators are dropped.
    /// </summary>
    [Serializable]
    public class MacAddress
    {
        private string address;

        public MacAddress(string address)
        {
            AsString = address;
        }

        /// <summary>The twelve digits, e.g. 00E0070A0B0C; "00:e0:07:0a:0b:0c" is read the same.</summary>
        public string AsString
        {
            get { return address; }
            set { address = (value ?? string.Empty).Replace(":", "").Replace("-", "").Replace(".", "").Replace(" ", "").ToUpperInvariant(); }
        }

        public MacAddress Clone()
        {
            return new MacAddress(address);
        }

        /// <summary>Equal to a MacAddress or a string of the same digits.</summary>
        public override bool Equals(object obj)
        {
            MacAddress other = obj as MacAddress ?? (obj is string ? new MacAddress((string)obj) : null);
            return other != null && other.address == address;
        }

        public override int GetHashCode()
        {
            return address.GetHashCode();
        }

        public override string ToString()
        {
            return address;
        }
    }
}
