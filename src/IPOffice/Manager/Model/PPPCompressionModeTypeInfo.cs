namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of PPPCompressionModeType for a record field and its combo box.
    /// </summary>
    public class PPPCompressionModeTypeInfo : GenericEnumClass<PPPCompressionModeType>
    {
    }
}
