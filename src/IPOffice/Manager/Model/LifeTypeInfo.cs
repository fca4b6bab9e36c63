namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of mLifeType for a record field and its combo box.
    /// </summary>
    public class LifeTypeInfo : GenericEnumClass<mLifeType>
    {
    }
}
