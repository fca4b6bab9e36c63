namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Text field shown for a key.
    /// </summary>
    public enum MKeyDataType
    {
        TextField_Group,
        TextField_Name
    }
}
