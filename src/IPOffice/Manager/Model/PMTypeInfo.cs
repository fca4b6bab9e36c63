namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The phone manager kind of a user rights group, as listed in its combo.
    /// </summary>
    public class PMTypeInfo
    {
        public PMTypeInfo()
        {
        }

        public PMTypeInfo(PMType type)
        {
            Type = type;
        }

        public PMType Type { get; set; }

        /// <summary>One item for each phone manager kind.</summary>
        public static object[] PMTypes()
        {
            return new object[] { new PMTypeInfo(PMType.IP), new PMTypeInfo(PMType.PhoneManager2) };
        }

        /// <summary>Items are equal when they hold the same kind.</summary>
        public override bool Equals(object obj)
        {
            return obj is PMTypeInfo && ((PMTypeInfo)obj).Type == Type;
        }

        public override int GetHashCode()
        {
            return Type.GetHashCode();
        }

        public override string ToString()
        {
            return Type.ToString();
        }
    }
}
