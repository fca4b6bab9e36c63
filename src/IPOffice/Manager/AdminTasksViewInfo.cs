/*
 * Holds a tooltip flag whose setter stores the value and then pushes this object to the setup
 * controller and the task controller singletons, in that order.
 */
using Galdevia.IPOffice.Manager.Properties;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public class AdminTasksViewInfo
    {
        bool _showToolTip;
        public bool ShowToolTip
        {
            get { return _showToolTip; }
            set
            {
                _showToolTip = value;
                SetupController.Instance.UpdateViewInfo(this);
                TaskController.Instance.UpdateViewInfo(this);
            }
        }
    }
}
