using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The notice shown after a template is exported: where the template is to be put for the
    /// system's release.
    /// </summary>
    public class ImportExportMessageBox : Form
    {
        public ImportExportMessageBox(bool version9p1AndHigher)
        {
            Label text = new Label();
            text.Dock = DockStyle.Fill;
            text.Text = LocalisedString.GetString(version9p1AndHigher ? "TEMPLATE_EXPORT_INFO_91" : "TEMPLATE_EXPORT_INFO");
            Button ok = new Button();
            ok.Text = Properties.Resources.OK;
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            Controls.Add(text);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = Properties.Resources.TEMPLATE_MSG_TITLE;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
