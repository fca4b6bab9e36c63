/*
 * Exception for a task page that cannot be built: CreateTaskPage traces it and then throws it when
 * the task's type lacks the needed constructor.
 */
using System;

namespace Galdevia.IPOffice.Manager
{
    public class PageNotCreatedException : Exception
    {
        public PageNotCreatedException()
            : base()
        {
        }

        public PageNotCreatedException(string message)
            : base(message)
        {
        }

        public PageNotCreatedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
