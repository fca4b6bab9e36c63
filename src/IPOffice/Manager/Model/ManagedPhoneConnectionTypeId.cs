using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A phone model and how it is connected.
    /// </summary>
    public class ManagedPhoneConnectionTypeId : GenericEnumClass<PhoneTypeConnection>
    {
        /// <summary>The connection type whose name or display text is given; the first when none is.</summary>
        public PhoneTypeConnection FromString(string text)
        {
            foreach (PhoneTypeConnection type in Enum.GetValues(typeof(PhoneTypeConnection)))
            {
                if (string.Equals(type.ToString(), text, StringComparison.OrdinalIgnoreCase) || Translate2(type).ToString() == text)
                {
                    return type;
                }
            }
            return default(PhoneTypeConnection);
        }
    }
}
