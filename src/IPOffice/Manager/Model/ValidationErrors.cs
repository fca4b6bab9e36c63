using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Result of a validation that found nothing or something.
    /// </summary>
    public enum ValidationErrors
    {
        NoErrors,
        Errors
    }
}
