namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The type of a line (its line_type field), shown as text.
    /// </summary>
    public class ManagedLineType : GenericEnumClass<LineTypeInfo>
    {
        /// <summary>The line type held.</summary>
        public LineTypeInfo line_type
        {
            get { return Native; }
            set { Native = value; }
        }
    }
}
