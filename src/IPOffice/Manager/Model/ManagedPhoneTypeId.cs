using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A phone model.
    /// </summary>
    public class ManagedPhoneTypeId : GenericEnumClass<PhoneTypes>
    {
        /// <summary>The phone model whose name or display text is given; NotKnown when none is.</summary>
        public PhoneTypes FromString(string text)
        {
            foreach (PhoneTypes type in Enum.GetValues(typeof(PhoneTypes)))
            {
                if (string.Equals(type.ToString(), text, StringComparison.OrdinalIgnoreCase) || Translate2(type).ToString() == text)
                {
                    return type;
                }
            }
            return default(PhoneTypes);
        }

        /// <summary>A wrapper holding the phone type of the same name as the device kind (NotKnown, Normal).</summary>
        public object Translate2(ExtnDeviceType type)
        {
            return Translate2((PhoneTypes)Enum.Parse(typeof(PhoneTypes), type.ToString()));
        }
    }
}
