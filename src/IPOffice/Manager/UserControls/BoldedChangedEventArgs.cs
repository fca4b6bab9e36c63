using System;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// A day of a UserCalender was bolded (Set) or unbolded.
    /// </summary>
    public class BoldedChangedEventArgs : EventArgs
    {
        public BoldedChangedEventArgs(bool set)
        {
            Set = set;
        }

        public bool Set { get; private set; }
    }
}
