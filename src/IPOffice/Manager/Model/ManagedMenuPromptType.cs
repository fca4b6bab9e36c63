namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Which menu prompt an auto attendant plays.
    /// </summary>
    public class ManagedMenuPromptType : GenericEnumClass<MMenuPromptType>
    {
    }
}
