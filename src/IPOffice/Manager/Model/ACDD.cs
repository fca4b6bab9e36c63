namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Drop-down status of the shell autocomplete object (IAutoCompleteDropDown.GetDropDownStatus): none shown.
    /// </summary>
    public enum ACDD
    {
        ACDD_NONE = 0
    }
}
