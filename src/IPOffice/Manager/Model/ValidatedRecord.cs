using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A record that has a key and can check its own fields.
    /// </summary>
    public abstract class ValidatedRecord
    {
        /// <summary>
        /// The key that identifies the record among the records of its type.
        /// </summary>
        public abstract string GetKey();

        /// <summary>
        /// Checks one field (all fields when field is null) and returns the ValidationErrorInfo found.
        /// </summary>
        public virtual ArrayList Validate(string field)
        {
            return new ArrayList();
        }
    }
}
