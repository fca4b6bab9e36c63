using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Tells that an operation of a CustomContainer was chosen; searchString is empty but for a search.
    /// </summary>
    public delegate void CustomContainerEventHandler(object sender, CustomOperationType operationType, string searchString, EventArgs e);
}
