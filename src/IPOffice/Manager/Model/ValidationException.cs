using System;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Messages of the model's validation rules.
    /// </summary>
    public static class ValidationException
    {
        /// <summary>
        /// The localised text of a validation message, or its key when no text is held for it.
        /// </summary>
        public static string ErrorMessage(string key)
        {
            return LocalisedString.GetString(key);
        }
    }
}
