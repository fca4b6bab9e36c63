using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The kind and weight of a validation error shown in the error pane.
    /// </summary>
    public enum ValidationErrorType
    {
        None,
        Undefined,
        Any,
        Information,
        Warning,
        Error,
        Fatal,
        INVALID,
        Required,
        Field,
        Record,
        File,
        ControlSpecific
    }
}
