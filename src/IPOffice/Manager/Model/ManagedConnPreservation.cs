namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of ConnPreservation for a record field and its combo box.
    /// </summary>
    public class ManagedConnPreservation : GenericEnumClass<ConnPreservation>
    {
    }
}
