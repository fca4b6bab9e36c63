using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Options of the shell autocomplete object (IAutoComplete2.SetOptions); flags, with the shell's values.
    /// </summary>
    [Flags]
    public enum ACO
    {
        ACO_AUTOSUGGEST = 0x1,
        ACO_UPDOWNKEYDROPSLIST = 0x20
    }
}
