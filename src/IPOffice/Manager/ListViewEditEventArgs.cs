/*
 * Event arguments holding one Editing flag, fixed at construction and exposed read-only, so
 * handlers can read the editing state.
 */
using System;
using System.Windows.Forms;


namespace Galdevia.IPOffice.Manager
{
    public class ListViewEditEventArgs : EventArgs
    {
        private bool _editing;

        public bool Editing
        {
            get
            {
                return _editing;
            }
        }

        public ListViewEditEventArgs(bool editing)
        {
             _editing = editing;
        }
    }

}
