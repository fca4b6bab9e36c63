using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Whether a check box header was ticked or cleared.
    /// </summary>
    public class CheckBoxHeaderCellEventArgs : EventArgs
    {
        public CheckBoxHeaderCellEventArgs(bool isChecked)
        {
            IsChecked = isChecked;
        }

        public bool IsChecked { get; private set; }
    }
}
