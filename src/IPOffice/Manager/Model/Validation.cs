using System.Xml;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Reference data of the model's checks.
    /// </summary>
    public static class Validation
    {
        private static XmlDocument _phoneTypes;

        /// <summary>
        /// The button layouts of the phone types (PhoneTypes/PT&lt;type&gt; elements) that have a picture. No layout
        /// ships (there is no phone art), so the document has none and the pages show the button list instead.
        /// </summary>
        public static XmlDocument PhoneTypeConfigDocument
        {
            get
            {
                if (_phoneTypes == null)
                {
                    _phoneTypes = new XmlDocument();
                    _phoneTypes.LoadXml("<PhoneTypes />");
                }
                return _phoneTypes;
            }
        }
    }
}
