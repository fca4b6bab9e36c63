using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ImportExportFileTests
    {
        public ImportExportFileTests()
        {
            FreshPreferences.Use();
        }

        [Fact]
        public void NewFromTemplateXmlMakesTheSipLineOnTheFirstFreeNumber()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            foreach (int number in new[] { 1, 2, 17, 18, 19 })
            {
                ManagedCfgSIPLine sip = (ManagedCfgSIPLine)saved.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
                sip.line_number = number;
                sip.Proxy = "proxy.example";
            }
            MainForm form = WindowTest.OpenConfig(saved, path);
            string templates = Path.Combine(Application.StartupPath, "Templates");
            bool madeTemplates = !Directory.Exists(templates);
            Directory.CreateDirectory(templates);
            string template = null;
            try
            {
                // Line 17's template is written as the export dialog writes it, into the folder New from template XML reads.
                ManagedCfgLine line17 = form.CurrentSystem.Lines().Cast<ManagedCfgLine>().Single(l => l.line_number == 17);
                using (ImportExportSETemplateDlg export = new ImportExportSETemplateDlg(SETemplateMode.SIP, SETemplateOperation.Export, new System.Collections.ArrayList(), null, line17.Clone(), null))
                {
                    export.Controls.Find("cmbSP", true).Single().Text = "ImportTestITSP";
                    template = (string)Call(export, "GetFilePath", Application.StartupPath + "\\Templates");
                    Assert.True((bool)Call(export, "SIPToXML", template, line17));
                }

                Timer answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.OfType<ImportExportSETemplateDlg>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        answer.Stop();
                        ComboBox providers = (ComboBox)dialog.Controls.Find("cmbSP", true).Single();
                        providers.SelectedItem = providers.Items.Cast<object>().Single(i => i.ToString().Contains("ImportTestITSP"));
                        ((Button)dialog.Controls.Find("btnImportExport", true).Single()).PerformClick();
                    }
                };
                answer.Start();
                Call(form.StandardView.TreeView.Entries, "newFromTemplateXML_Click", form, EventArgs.Empty);
                answer.Dispose();

                Assert.Equal(new[] { 1, 2, 3, 17, 18, 19 }, form.CurrentSystem.Lines().Cast<ManagedCfgLine>().Select(l => l.line_number).OrderBy(n => n));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(path);
                if (template != null) File.Delete(template.Replace('\\', Path.DirectorySeparatorChar));
                if (madeTemplates) Directory.Delete(templates, true);
            }
        }

        private static object Call(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic) == null) type = type.BaseType;
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void TextFileWritesUtf8WithByteOrderMarkAndReadsItBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                var file = new TextFile(path);
                file.OpenForWrite();
                file.WriteLine("Name,Extension");
                file.WriteLine("Zoë,201");
                file.Close();

                byte[] bytes = File.ReadAllBytes(path);
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new[] { bytes[0], bytes[1], bytes[2] });

                var reader = new TextFile(path);
                reader.OpenForRead();
                Assert.Equal("Name,Extension", reader.ReadLine());
                Assert.Equal("Zoë,201", reader.ReadLine());
                Assert.Null(reader.ReadLine());
                reader.Close();
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
