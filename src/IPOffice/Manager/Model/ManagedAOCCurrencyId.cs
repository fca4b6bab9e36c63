namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a value of AOCCurrency for a record field and its combo box.
    /// </summary>
    public class ManagedAOCCurrencyId : GenericEnumClass<AOCCurrency>
    {
    }
}
