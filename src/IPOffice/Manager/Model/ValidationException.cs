using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Messages of the model's validation rules.
    /// </summary>
    public static class ValidationException
    {
        /// <summary>
        /// The text of a validation message, or its key when no text is held for it.
        /// </summary>
        public static string ErrorMessage(string key)
        {
            string text = null;
            try
            {
                text = Properties.Resources.ResourceManager.GetString(key);
            }
            catch (System.Resources.MissingManifestResourceException)
            {
            }
            return string.IsNullOrEmpty(text) ? key : text;
        }
    }
}
