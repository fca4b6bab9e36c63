using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kind of an extension.
    /// </summary>
    public class ExtnTypeInfo : GenericEnumClass<ExtnType>
    {
        /// <summary>The kind held.</summary>
        public ExtnType Type
        {
            get { return Native; }
        }
    }
}
