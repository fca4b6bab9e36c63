using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class SyspageTests
    {
        public SyspageTests()
        {
            FreshPreferences.Use();
        }

        private static Control Find(Control parent, string name)
        {
            foreach (Control control in parent.Controls)
            {
                Control found = control.Name == name ? control : Find(control, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>An editable record's page is enabled once shown; a read-only one (a control unit of a system before version 9) stays disabled.</summary>
        [Theory]
        [InlineData(11, true)]
        [InlineData(8, false)]
        public void OpeningARecordEnablesItsPageUnlessTheRecordIsReadOnly(int majorVersion, bool editable)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Site1", MajorVersion = majorVersion };
            saved.Add(new ManagedCfgARS { Id = 50, Name = "Main", in_service = true });
            saved.Add(new ManagedCfgUnit { Version = "11.1" });
            saved.SaveConfigFile(path);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(path, "", false));
                ManagedCfgSystem system = form.CurrentSystem;
                foreach (ManagedRecord.ManagedRecordType type in new[] { ManagedRecord.ManagedRecordType.ARSRecord, ManagedRecord.ManagedRecordType.Unit })
                {
                    ManagedRecord record = system.ManagedList(type).Cast<ManagedRecord>().Single();
                    form.StandardView.TreeView.DisplayPage(system.GetKey(), type, record.GetKey(), true);
                    Application.DoEvents();
                    DetailsPaneControl page = form.StandardView.TreeView.DetailsPane.Controls.OfType<DetailsPaneBase>().Single().DetailsControl;
                    bool expected = editable || type != ManagedRecord.ManagedRecordType.Unit;
                    Assert.Equal(expected, Find(page, type == ManagedRecord.ManagedRecordType.Unit ? "devnumedit" : "listViewShortCodeEdit").Enabled);
                    Assert.Equal(expected, page.LastEnableState());
                }
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(path);
            }
        }
    }
}
