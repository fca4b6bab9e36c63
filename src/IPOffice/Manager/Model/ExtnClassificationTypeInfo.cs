namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The role of an extension for auxiliary equipment.
    /// </summary>
    public class ExtnClassificationTypeInfo : GenericEnumClass<ExtnClassificationType>
    {
    }
}
