namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A unit's class (UnitClassType) as a record field holds it.
    /// </summary>
    public class UnitClassTypeInfo : GenericEnumClass<UnitClassType>
    {
    }
}
