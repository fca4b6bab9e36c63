using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A page of the create configuration wizard: it reads its values from the wizard and writes
    /// them back.
    /// </summary>
    public class WizardPageBase : UserControl
    {
        public virtual void ReadData()
        {
        }

        public virtual void UpdateData()
        {
        }

        /// <summary>
        /// The extension card options depend on the locale: they are read again when it changes.
        /// </summary>
        public void UpdateExtnOptionsOnLocaleChange()
        {
            ReadData();
        }
    }
}
