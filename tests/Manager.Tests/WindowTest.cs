using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    /// <summary>
    /// What the window tests share: the main window with a saved configuration opened, and every
    /// control of a window.
    /// </summary>
    internal static class WindowTest
    {
        public static MainForm OpenConfig(ManagedCfgSystem saved, string path)
        {
            saved.SaveConfigFile(path);
            MainForm form = Program.CreateMainForm(new string[0]);
            form.Show();
            Application.DoEvents();
            Assert.True(form.DoOpenConfigFile(path, "", false));
            Application.DoEvents();
            return form;
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
