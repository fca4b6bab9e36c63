using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using UnitServer = UnitStandIn.UnitServer;
using UpgdWiz;
using Xunit;

using static Manager.Tests.WindowTest;

namespace Manager.Tests
{
    [Collection("Unit stand-in")]
    public class LaunchTests
    {
        public LaunchTests()
        {
            FreshPreferences.Use();
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem child in AllItems(((ToolStripDropDownItem)item).DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks a menu item of the main window by its name, as the user does.
        /// </summary>
        private static void ClickMenu(Form form, string name)
        {
            AllControls(form).OfType<MenuStrip>().SelectMany(m => AllItems(m.Items)).First(i => i.Name == name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that opens modal dialogs; each dialog, in turn, is handed to the next answer.
        /// </summary>
        private static void WithDialogs(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f) && !(f is UpgradeWiz && !((UpgradeWiz)f).IsDiscoveryCompleted));
                if (dialog != null && next < answers.Length)
                {
                    answered.Add(dialog);
                    answers[next++](dialog);
                }
            };
            timer.Start();
            try
            {
                action();
                // Dialogs that background work opens come later.
                for (DateTime end = DateTime.Now.AddSeconds(20); next < answers.Length && DateTime.Now < end; )
                {
                    Application.DoEvents();
                }
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(answers.Length, next);
        }

        private static void ClickButton(Form dialog, string text)
        {
            AllControls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        private static void TypeFileName(Form dialog, string path)
        {
            AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            ClickButton(dialog, dialog.Text.StartsWith("Save") ? "Save" : "Open");
        }

        /// <summary>
        /// The text of a message box (Mono's draws it, without a label).
        /// </summary>
        private static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
        }

        private static void AnswerPassword(Form dialog, string password)
        {
            foreach (TextBox box in AllControls(dialog).OfType<TextBox>())
            {
                box.Text = password;
            }
            ClickButton(dialog, "OK");
        }

        /// <summary>
        /// Answers the select-unit dialog: ticks the unit found, logs in to it, OK.
        /// </summary>
        private static Action<Form> SelectUnit(UnitServer unit, string password = null)
        {
            return wizard =>
            {
                foreach (ListViewItem item in wizard.Controls.OfType<ListView>().Single().Items) item.Checked = true;
                TextBox[] boxes = wizard.Controls.OfType<TextBox>().ToArray();
                boxes[1].Text = unit.UserName;
                boxes[2].Text = password ?? unit.Password;
                ClickButton(wizard, "OK");
            };
        }

        [Fact]
        public void SecuritySettingsAreResetFromTheUnitAndEraseSecurityDefaultClearsThemOrIsLoggedWhenRefused()
        {
            UnitServer unit = new UnitServer(0);
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "securitySettingsToolStripMenuItem"), SelectUnit(unit));
                ManagedCfgSecServiceUser administrator = form.SecureView.CfgSecurity.ManagedCfgSecServiceUsers.Cast<ManagedCfgSecServiceUser>().Single(u => u.UserName == "Administrator");
                administrator.Password = "Str0ngerPass";
                ClickMenu(form, "saveSecuritySettingsToolStripMenuItem");
                form.SecureView.CfgSecurity.ManagedCfgSecServiceUsers.Cast<ManagedCfgSecServiceUser>().Single(u => u.UserName == "Administrator").Password = "Unsaved123";

                WithDialogs(() => ClickMenu(form, "resetSecuritySettingsToolStripMenuItem"), SelectUnit(unit));
                Assert.Equal("Str0ngerPass", form.SecureView.CfgSecurity.ManagedCfgSecServiceUsers.Cast<ManagedCfgSecServiceUser>().Single(u => u.UserName == "Administrator").Password);

                // Refused with a wrong password: the TFTP log lists it.
                string said = null, log = null;
                WithDialogs(() => ClickMenu(form, "eraseSecurityDefaultToolStripMenuItem"), SelectUnit(unit, "wrong"), d => { said = MessageText(d); d.Close(); });
                Assert.Contains("Access violation", said);
                WithDialogs(() => ClickMenu(form, "tFTPLogToolStripMenuItem"), d => { log = AllControls(d).OfType<TextBox>().Single().Text; d.Close(); });
                Assert.Contains(unit.Name + ": Access violation", log);
                Assert.NotEmpty(unit.SecurityConfig);

                WithDialogs(() => ClickMenu(form, "eraseSecurityDefaultToolStripMenuItem"), SelectUnit(unit));
                for (DateTime end = DateTime.Now.AddSeconds(20); unit.SecurityConfig.Length > 0 && DateTime.Now < end; )
                {
                    Application.DoEvents();
                }
                Assert.Empty(unit.SecurityConfig);
            }
            finally
            {
                form.Close();
                form.Dispose();
                unit.Stop();
            }
        }

        [Fact]
        public void FileSaveSaveAsWithPasswordCloseAndReopenGoThroughTheFileMenu()
        {
            string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            string second = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            saved.SaveConfigFile(first);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "openFileToolStripMenuItem"), d => TypeFileName(d, first));
                Assert.Equal(first, form.CurrentFileName);
                ((ManagedCfgUser)form.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Bob";
                form.EnableSave();
                ClickMenu(form, "saveToolStripMenuItem");
                Assert.Equal(2, ManagedCfgSystem.OpenConfigFile(first).Users().Count);

                WithDialogs(() => ClickMenu(form, "saveAsToolStripMenuItem"), d => TypeFileName(d, second), d => AnswerPassword(d, "Secret123"));
                Assert.Equal(second, form.CurrentFileName);
                Assert.EndsWith(" - " + second, form.Caption);
                Assert.StartsWith("EncryptionType=", File.ReadAllText(second));
                ClickMenu(form, "closeToolStripMenuItem");
                Assert.Empty(form.Systems);

                WithDialogs(() => ClickMenu(form, "openFileToolStripMenuItem"), d => TypeFileName(d, second), d => AnswerPassword(d, "wrong"), d => AnswerPassword(d, "Secret123"));
                Assert.Equal(new[] { "Alice", "Bob" }, form.CurrentSystem.Users().Cast<ManagedCfgUser>().Select(u => u.Name).OrderBy(n => n));
                Assert.StartsWith("EncryptionType=", File.ReadAllText(second));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void PreferencesWorkingDirectoryAndViewComeFromTheirMenus()
        {
            string config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            string workDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            new ManagedCfgSystem { Name = "Site1" }.SaveConfigFile(config);
            MainForm form = Program.CreateMainForm(new string[0]);
            string previousWorkDir = MainForm._appData.WorkingDirectory;
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(config, "", false));

                WithDialogs(() => ClickMenu(form, "preferencesToolStripMenuItem"), d =>
                {
                    PropertyGrid grid = AllControls(d).OfType<PropertyGrid>().Single();
                    ((Galdevia.IPOffice.SecurityManager.AppData)grid.SelectedObject).ValidateConfigOnLoad = false;
                    d.Close();
                });
                Assert.False(Galdevia.IPOffice.SecurityManager.AppData.ReadAppData().ValidateConfigOnLoad);

                WithDialogs(() => ClickMenu(form, "changeWorkingDirectoryToolStripMenuItem"), d =>
                {
                    TextBox box = AllControls(d).OfType<TextBox>().Single(t => t.Name == "tbWorkDir");
                    box.Focus();
                    box.Text = workDir;
                    AllControls(d).OfType<Button>().Single(b => b.Name == "btnOK").Focus();
                    ClickButton(d, "OK");
                });
                Assert.Equal(workDir, Galdevia.IPOffice.SecurityManager.AppData.ReadAppData().WorkingDirectory);

                Assert.True(form.StandardView.ShowErrorPane);
                ClickMenu(form, "errorPaneToolStripMenuItem");
                Assert.False(form.ViewInfo.ShowErrorPane);
                Assert.False(form.StandardView.ShowErrorPane);

            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(config);
                MainForm._appData.ValidateConfigOnLoad = true;
                MainForm._appData.WorkingDirectory = previousWorkDir;
                MainForm._appData.ViewInfo.ShowErrorPane = true;
                MainForm._appData.WriteAppData();
            }
        }

        [Fact]
        public void HelpMenuSaysWhenNoHelpFileIsThere()
        {
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                string said = null;
                WithDialogs(() => ClickMenu(form, "HelpContents"), d => { said = MessageText(d); d.Close(); });
                Assert.Contains("Manager.chm", said);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>
        /// Starts the main window for a command line, as Program.Main does, and shows it.
        /// </summary>
        private static MainForm Launch(params string[] args)
        {
            MainForm form = Program.CreateMainForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void CommandLineLaunchesDoTheirWork()
        {
            string template = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            string export = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Site1" };
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            saved.SaveConfigFile(template);
            UnitServer unit = new UnitServer(0);
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
            unit.Files["phone/a.txt"] = new byte[3];
            MainForm form = Launch("/launch:OfflineConfig");
            try
            {
                Assert.Single(form.StandardView.RightPane.Controls.OfType<OfflineConfig>());
                form.Close();

                WithDialogs(() => form = Launch("/launch:FileUpload"), SelectUnit(unit));
                Application.DoEvents();
                Assert.Contains("a.txt", string.Join(",", AllControls(AllControls(form).OfType<FileView>().Single()).OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Select(i => i.Text)));
                form.Close();

                form = Launch("/launch:Template", "/action:edit", "/input:" + template);
                Assert.Equal("Site1", form.CurrentSystem.Name);
                ((ManagedCfgUser)form.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Bob";
                form.saveToolStripMenuItem_Click(form, EventArgs.Empty);
                Assert.Equal(2, ManagedCfgSystem.OpenConfigFile(template).Users().Count);
                Assert.False(form.Visible);

                // A new template (TemplateForm's /action:new) starts the new configuration's page and is saved to /output.
                form = Launch("/launch:Template", "/action:new", "/output:" + export + ".cfg");
                ((Button)form.StandardView.RightPane.Controls.OfType<OfflineConfig>().Single().Controls.Find("btnOk", true).Single()).PerformClick();
                form.saveToolStripMenuItem_Click(form, EventArgs.Empty);
                Assert.True(File.Exists(export + ".cfg"));
                Assert.False(form.Visible);
                File.Delete(export + ".cfg");

                unit.Config = File.ReadAllBytes(template);
                form = Launch("/launch:OnlineConfig", "/ip:" + UpgradeWiz.UnitAddress, "/user:" + unit.UserName, "/password:" + unit.Password);
                for (DateTime end = DateTime.Now.AddSeconds(20); form.Systems.Count == 0 && DateTime.Now < end; )
                {
                    Application.DoEvents();
                }
                Assert.Equal("Site1", Assert.Single(form.Systems).Name);
                form.Close();

                form = Launch("/launch:ExportConfig", "/input:" + template, "/output:" + export);
                Assert.Contains("Bob", File.ReadAllText(Path.Combine(export, "User.csv")));
                Assert.False(form.Visible);
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(template);
                unit.Stop();
            }
        }

        [Fact]
        public void EditionLaunchesShowTheUnitsConfigurationAndFetchItsFilesFromTheFileService()
        {
            UnitServer unit = new UnitServer(0) { Name = "Edition" + Path.GetRandomFileName().Substring(0, 4) };
            unit.Start();
            UnitStandIn.FileService files = new UnitStandIn.FileService(unit, 8443);
            files.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
            MemoryStream config = new MemoryStream();
            new ManagedCfgSystem { Name = unit.Name }.SaveConfigStream(config);
            unit.Config = config.ToArray();
            MainForm form = null;
            try
            {
                foreach (string launch in new[] { "BusinessEdition", "ServerEdition" })
                {
                    form = Launch("/launch:" + launch, "/ip:127.0.0.1", "/user:" + unit.UserName, "/password:" + unit.Password, "/centraldirectory:primary");
                    for (DateTime end = DateTime.Now.AddSeconds(20); form.StandardView.TreeView.CurrentTree.Nodes.Count == 0 && DateTime.Now < end; )
                    {
                        Application.DoEvents();
                    }
                    Assert.Equal(unit.Name, form.StandardView.TreeView.CurrentTree.Nodes[0].Text);
                    string fetched = Path.Combine(MainForm._appData.WorkingDirectory, "manager_files", "config", unit.Name + ".cfg");
                    Assert.Equal(unit.Config, File.ReadAllBytes(fetched));
                    form.Close();
                }

                // A file that the service doesn't give is reported, and the configuration is still shown.
                unit.Files["primary/config/site#2.cfg"] = new byte[1];
                string said = null;
                WithDialogs(() => form = Launch("/launch:BusinessEdition", "/ip:127.0.0.1", "/user:" + unit.UserName, "/password:" + unit.Password, "/centraldirectory:primary"), d => { said = MessageText(d); d.Close(); });
                Assert.Contains("404", said);
                Assert.Equal(unit.Name, form.StandardView.TreeView.CurrentTree.Nodes[0].Text);
            }
            finally
            {
                form?.Close();
                files.Stop();
                unit.Stop();
            }
        }

        [Fact]
        public void ANetworkThatDiffersFromItsPrimaryIsReportedOnLoadingAndInThePreferencesAndReconsolidated()
        {
            string expansion = Path.Combine(Path.GetTempPath(), "a" + Path.GetRandomFileName() + ".cfg");
            string primary = Path.Combine(Path.GetTempPath(), "b" + Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Expansion", IsPrimaryServer = false };
            ((ManagedCfgAccountCode)saved.NewItem(ManagedRecord.ManagedRecordType.AccountCode)).AccountCode = "12";
            saved.SaveConfigFile(expansion);
            saved = new ManagedCfgSystem { Name = "Primary", IsPrimaryServer = true };
            ((ManagedCfgAccountCode)saved.NewItem(ManagedRecord.ManagedRecordType.AccountCode)).AccountCode = "11";
            saved.SaveConfigFile(primary);
            MainForm form = Program.CreateMainForm(new string[0]);
            int rows = 0;
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "openFileSetMenuItem"), d => TypeFileName(d, "\"" + expansion + "\" \"" + primary + "\""), report =>
                {
                    rows = AllControls(report).OfType<ListView>().Single().Items.Count;
                    AllControls(report).OfType<Button>().Single(b => b.Name == "btnReconsolidate").PerformClick();
                });
                Assert.Equal(2, rows);
                Assert.Equal(new[] { "11" }, form.Systems.Single(s => s.Name == "Expansion").AccountCodes().Cast<ManagedCfgAccountCode>().Select(c => c.AccountCode));

                // Switched off, then on again in the preferences, full consolidation reports the records that differ again.
                MainForm._appData.FullyConsolidatedSCN = false;
                ((ManagedCfgAccountCode)form.Systems.Single(s => s.Name == "Expansion").NewItem(ManagedRecord.ManagedRecordType.AccountCode)).AccountCode = "13";
                WithDialogs(() => ClickMenu(form, "preferencesToolStripMenuItem"), preferences =>
                {
                    MainForm._appData.FullyConsolidatedSCN = true;
                    preferences.Close();
                }, report =>
                {
                    rows = AllControls(report).OfType<ListView>().Single().Items.Count;
                    AllControls(report).OfType<Button>().Single(b => b.Name == "btnUpdate").PerformClick();
                });
                Assert.Equal(1, rows);
                Assert.Equal(new[] { "11", "13" }, form.Systems.Single(s => s.Name == "Primary").AccountCodes().Cast<ManagedCfgAccountCode>().Select(c => c.AccountCode).OrderBy(c => c));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(expansion);
                File.Delete(primary);
            }
        }

        [Fact]
        public void UpdatingThePrimaryKeepsALocationThatALinkedSystemHoldsUnderAnotherId()
        {
            string expansion = Path.Combine(Path.GetTempPath(), "a" + Path.GetRandomFileName() + ".cfg");
            string primary = Path.Combine(Path.GetTempPath(), "b" + Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Expansion", IsPrimaryServer = false };
            ManagedCfgLocation location = (ManagedCfgLocation)saved.NewItem(ManagedRecord.ManagedRecordType.Location);
            location.Name = "HQ";
            location.Id = 2;
            saved.SaveConfigFile(expansion);
            saved = new ManagedCfgSystem { Name = "Primary", IsPrimaryServer = true };
            location = (ManagedCfgLocation)saved.NewItem(ManagedRecord.ManagedRecordType.Location);
            location.Name = "HQ";
            location.Id = 1;
            saved.SaveConfigFile(primary);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "openFileSetMenuItem"), d => TypeFileName(d, "\"" + expansion + "\" \"" + primary + "\""),
                    report => AllControls(report).OfType<Button>().Single(b => b.Name == "btnUpdate").PerformClick());
                Assert.Equal(new[] { "HQ" }, form.Systems.Single(s => s.Name == "Primary").Locations().Cast<ManagedCfgLocation>().Select(l => l.Name));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(expansion);
                File.Delete(primary);
            }
        }

        [Fact]
        public void OpenFileSetListsThePrimaryServerFirst()
        {
            string expansion = Path.Combine(Path.GetTempPath(), "a" + Path.GetRandomFileName() + ".cfg");
            string primary = Path.Combine(Path.GetTempPath(), "b" + Path.GetRandomFileName() + ".cfg");
            new ManagedCfgSystem { Name = "Expansion", IsPrimaryServer = false }.SaveConfigFile(expansion);
            new ManagedCfgSystem { Name = "Primary", IsPrimaryServer = true }.SaveConfigFile(primary);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "openFileSetMenuItem"), d => TypeFileName(d, "\"" + expansion + "\" \"" + primary + "\""));
                Assert.Equal(new[] { "Primary", "Expansion" }, form.Systems.Select(s => s.Name));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(expansion);
                File.Delete(primary);
            }
        }
    }
}
