using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How an extension shows waiting messages.
    /// </summary>
    public class MessageLampTypeInfo : GenericEnumClass<MessageLampType>
    {
        /// <summary>The value held.</summary>
        public new MessageLampType Value
        {
            get { return Native; }
        }
    }
}
