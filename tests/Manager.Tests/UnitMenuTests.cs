using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using UnitStandIn;
using UpgdWiz;
using Xunit;

namespace Manager.Tests
{
    [Collection("Unit stand-in")]
    public class UnitMenuTests : IDisposable
    {
        private readonly UnitServer unit = new UnitServer(0);
        private readonly MainForm form;
        private readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();

        public UnitMenuTests()
        {
            FreshPreferences.Use();
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
            form = Galdevia.IPOffice.Manager.Program.CreateMainForm(new string[0]);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            answers.ForEach(answer => answer.Dispose());
            form.Close();
            form.Dispose();
            form.UpgradeWizard?.Dispose();
            unit.Stop();
            // Forms the program leaves undisposed are finalized while the display is still up.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void Menu(string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Answers the select-unit dialog when it opens: ticks every unit found, logs in, OK.
        /// </summary>
        private void SelectUnitWhenAsked(string password)
        {
            WhenShown<UpgradeWiz>(wizard =>
            {
                foreach (ListViewItem item in wizard.Controls.OfType<ListView>().Single().Items) item.Checked = true;
                TextBox[] boxes = wizard.Controls.OfType<TextBox>().ToArray();
                boxes[1].Text = unit.UserName;
                boxes[2].Text = password;
                wizard.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            }, wizard => wizard.IsDiscoveryCompleted);
        }

        /// <summary>
        /// Runs answer on the first shown form of type T, once.
        /// </summary>
        private void WhenShown<T>(Action<T> answer, Func<T, bool> ready = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T shown = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (ready == null || ready(f)));
                if (shown == null) return;
                timer.Stop();
                answer(shown);
            };
            answers.Add(timer);
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with the file given.
        /// </summary>
        private void ChooseFileWhenAsked(string path)
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            WhenShown<Form>(dialog =>
            {
                FileDialog files = (FileDialog)dialog.GetType().GetField("owner", hidden).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", hidden).GetValue(files)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", hidden).GetValue(files)).PerformClick();
            }, dialog => dialog.GetType().Name == "DialogForm");
        }

        /// <summary>
        /// Takes the text of the next message box and closes it.
        /// </summary>
        private void MessageWhenShown(Action<string> take)
        {
            WhenShown<Form>(box =>
            {
                take((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                box.Controls.OfType<Button>().First().PerformClick();
            }, box => box.GetType().Name == "MessageBoxForm");
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true).Single()).PerformClick();
        }

        private void Receive(string name, Action<ManagedCfgSystem> set = null)
        {
            unit.Config = ConfigOf(name, set);
            SelectUnitWhenAsked(unit.Password);
            form.openToolStripMenuItem_Click_1(form, EventArgs.Empty);
            WaitFor(() => form.Systems.Count > 0 && form.StandardView.TreeView.CurrentTree.Nodes.Count > 0);
        }

        private static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private byte[] ConfigOf(string name, Action<ManagedCfgSystem> set = null)
        {
            ManagedCfgSystem system = new ManagedCfgSystem();
            system.Name = name;
            set?.Invoke(system);
            system.Add(new ManagedCfgAudit { Name = "Administrator", AccessType = "Configuration", Outcome = "Success" });
            ((ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            MemoryStream stream = new MemoryStream();
            system.SaveConfigStream(stream);
            return stream.ToArray();
        }

        [Fact]
        public void OpenConfigurationReceivesTheUnitsConfigurationIntoTheTree()
        {
            Receive("Site1");

            ManagedCfgSystem received = Assert.Single(form.Systems);
            Assert.Equal("Site1", received.Name);
            Assert.Equal("Site1", form.StandardView.TreeView.CurrentTree.Nodes[0].Text);
        }
    
        [Fact]
        public void RefusedLoginsSayWhyAndOpenNothing()
        {
            unit.Config = ConfigOf("Site1");
            SelectUnitWhenAsked("wrong");
            string said = null;
            MessageWhenShown(text => said = text);
            form.openToolStripMenuItem_Click_1(form, EventArgs.Empty);
            WaitFor(() => said != null);
            Assert.Contains("Access violation", said);
            WaitFor(() => !form.UseWaitCursor);
            Assert.Empty(form.Systems);

            said = null;
            SelectUnitWhenAsked("wrong");
            WhenShown<Form>(box =>
            {
                said = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
            }, box => box.GetType().Name == "MessageBoxForm");
            Menu("securityManagerToolStripMenuItem_Click");
            Assert.Contains("Invalid user name or password", said);
            Assert.Empty(WindowTest.AllControls(form).OfType<Galdevia.IPOffice.SecurityManager.SecurityManagerView>());
        }

        [Fact]
        public void UnitNewAddsTheDiscoveredWAN3UnitOnce()
        {
            Receive("Site1");
            unit.Type = "WAN3";
            ManagedCfgSystem system = form.Systems[0];
            form.StandardView.TreeView.DisplayPage(system.GetKey(), ManagedRecord.ManagedRecordType.Unit, null, false);
            string question = null;
            MessageWhenShown(text => question = text);
            form.StandardView.TreeView.Entries.newToolStripMenuItem_Click(form, EventArgs.Empty);

            Assert.Contains("WAN3", question);
            ManagedCfgUnit added = Assert.IsType<ManagedCfgUnit>(Assert.Single(system.Units().Cast<object>()));
            Assert.True(added.Mac.Equals(unit.MAC));
            Assert.Equal(20, added.DevNo);
            Assert.Equal(3, system.ManagedList(ManagedRecord.ManagedRecordType.SystemWANPort).Count);

            form.StandardView.TreeView.Entries.newToolStripMenuItem_Click(form, EventArgs.Empty);
            Assert.Single(system.Units().Cast<object>());
        }

        [Fact]
        public void SendConfigurationWritesTheEditedConfigurationAndRebootsTheUnit()
        {
            unit.Version = "3.2 (1)";
            Receive("Site1");
            form.Systems[0].Name = "Site2";
            WhenShown<IPOfficeSendConfigurationForm>(send =>
            {
                ((RadioButton)send.Controls.Find("RebootRadioButton", true).Single()).Checked = true;
                Click(send, "OKBtn");
            });
            WhenShown<Login3p2>(login =>
            {
                login.UserName = unit.UserName;
                login.Controls.OfType<TextBox>().Last().Text = unit.Password;
                login.DialogResult = DialogResult.OK;
            });
            Menu("sendFileToolStripMenuItem_Click");

            ManagedCfgSystem stored = new ManagedCfgSystem();
            stored.OpenConfigStream(new MemoryStream(unit.Config));
            Assert.Equal("Site2", stored.Name);
            Assert.Equal(1, unit.Reboots);
        }
    
        [Fact]
        public void AdvancedMenuCommandsActOnTheChosenUnit()
        {
            unit.Config = ConfigOf("Site1");
            unit.Files["greeting.wav"] = new byte[] { 1, 2 };
            var commands = new (string Handler, Func<bool> Done)[]
            {
                ("backupSystemFilesToolStripMenuItem_Click", () => unit.Backup != null),
                ("eraseConfigToolStripMenuItem_Click", () => unit.Config.Length == 0),
                ("rebootToolStripMenuItem_Click", () => unit.Reboots == 1),
                ("systemShutdownToolStripMenuItem_Click", () => unit.ShutDown),
                ("shutdownCardToolStripMenuItem_Click", () => unit.MemoryCardStopped),
                ("startupCardToolStripMenuItem_Click", () => !unit.MemoryCardStopped),
            };
            foreach (var command in commands)
            {
                SelectUnitWhenAsked(unit.Password);
                Menu(command.Handler);
                WaitFor(command.Done);
                Assert.True(command.Done(), command.Handler);
            }
            unit.Files.Clear();
            SelectUnitWhenAsked(unit.Password);
            Menu("restoreSystemFilesToolStripMenuItem_Click");
            WaitFor(() => unit.Files.Count == 1);
            Assert.Equal(new byte[] { 1, 2 }, unit.Files["greeting.wav"]);
        }
    
        [Fact]
        public void AuditTrailSystemStatusAndFileManagerShowTheUnit()
        {
            Receive("Site1");
            string[] audit = null;
            WhenShown<AuditTrailDlgForm>(dialog =>
            {
                audit = dialog.Controls.Find("AuditsLV", true).OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
                dialog.Close();
            });
            Menu("auditTrailToolStripMenuItem_Click");
            Assert.Equal(new[] { "Administrator Configuration" }, audit);

            string status = null;
            SelectUnitWhenAsked(unit.Password);
            MessageWhenShown(text => status = text);
            Menu("systemStatusToolStripMenuItem_Click");
            Assert.Contains("config=" + unit.Config.Length, status);

            unit.Files["greeting.wav"] = new byte[] { 1, 2, 3 };
            SelectUnitWhenAsked(unit.Password);
            Menu("fileManagerToolStripMenuItem_Click");
            ListView files = FileView.Instance.Controls.OfType<ListView>().Single();
            WaitFor(() => files.Items.Count > 0);
            Assert.Equal("greeting.wav", Assert.Single(files.Items.Cast<ListViewItem>()).Text);
            Menu("closeFileSettingsToolStripMenuItem_Click");
        }
    
        [Fact]
        public void TheAuditTrailShowsTheRecordOfTheRowSelectedAfterSkippedFailures()
        {
            Receive("Site1", system =>
            {
                system.Add(new ManagedCfgAudit { Name = "Eve", Outcome = "Failure", IsLastFailureAccess = true });
                system.Add(new ManagedCfgAudit { Name = "Eve", Outcome = "Failure", IsLastFailureAccess = true });
                system.Add(new ManagedCfgAudit { Name = "Bob", AccessType = "Configuration", Outcome = "Success" });
            });
            string shown = null;
            WhenShown<AuditTrailDlgForm>(dialog =>
            {
                ListView audits = dialog.Controls.Find("AuditsLV", true).OfType<ListView>().Single();
                audits.SelectedItems.Clear();
                audits.Items[1].Selected = true;
                shown = dialog.Controls.Find("UserNameTB", true).Single().Text;
                dialog.Close();
            });
            Menu("auditTrailToolStripMenuItem_Click");
            Assert.Equal("Bob", shown);
        }
    
        [Fact]
        public void UploadMenusSendTheChosenFileIntoTheirFolderOnTheUnit()
        {
            string file = Path.Combine(Path.GetTempPath(), "unit-upload.bin");
            File.WriteAllBytes(file, new byte[] { 4, 5, 6 });
            foreach (var upload in new[] { ("uploadPhoneFilesToolStripMenuItem_Click", "phone/"), ("uploadVoiceMailFilesToolStripMenuItem_Click", "voicemail/"), ("upgradeBinariesToolStripMenuItem_Click", "system/") })
            {
                ChooseFileWhenAsked(file);
                SelectUnitWhenAsked(unit.Password);
                Menu(upload.Item1);
                WaitFor(() => unit.Files.ContainsKey(upload.Item2 + "unit-upload.bin"));
                Assert.Equal(new byte[] { 4, 5, 6 }, unit.Files[upload.Item2 + "unit-upload.bin"]);
            }
        }
    
        [Fact]
        public void UpgradeSendsTheBinariesToTheChosenUnitAndRebootsIt()
        {
            string file = Path.Combine(Path.GetTempPath(), "ip500v2.bin");
            File.WriteAllBytes(file, new byte[] { 7, 8 });
            SelectUnitWhenAsked(unit.Password);
            ChooseFileWhenAsked(file);
            string message = null;
            MessageWhenShown(text => message = text);
            Menu("upgradeToolStripMenuItem_Click");

            Assert.Equal(unit.Name + ": upgraded.", message);
            Assert.Equal(new byte[] { 7, 8 }, unit.Files["ip500v2.bin"]);
            Assert.Equal(1, unit.Reboots);
        }
    
        [Fact]
        public void InitialInstallationUtilityOpensOnTheBranchUnitsSecuritySettings()
        {
            unit.Version = "9.1.0";
            Receive("Site1", s => { s.MajorVersion = 9; s.MinorVersion = 1; s.BranchOffice = true; });
            bool shown = false;
            WhenShown<ABGInitOnInstallation>(d => { shown = true; d.Close(); });
            Menu("launchInitialInstallationUtilityToolStripMenuItem_Click");
            Assert.True(shown);
        }

        [Fact]
        public void InitialConfigurationRerunReloadsTheUnitIntoTheInstallationDialog()
        {
            unit.Version = "9.1.0";
            Receive("Site1", s => { s.MajorVersion = 9; s.MinorVersion = 1; s.PlatformType = "IP 500 V2"; });
            MessageWhenShown(t => { });
            bool shown = false;
            WhenShown<InitialInstallationIP1000>(d => { shown = true; d.DialogResult = DialogResult.Cancel; });
            Menu("ICUToolStripMenuItemAdv_Click");
            Assert.True(shown);
        }
    
        [Fact]
        public void VoicemailLocalesAndGreetingUtilityOpenForTheReceivedConfiguration()
        {
            unit.Version = "9.1.0";
            Receive("Site1", s => { s.MajorVersion = 9; s.MinorVersion = 1; });
            List<string> listed = null;
            WhenShown<LVMailLocaleFilesUpload>(d =>
            {
                listed = ((ListView)d.Controls.Find("LocaleList", true).Single()).Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                d.Close();
            });
            Menu("ToolStripAddVMLocalesB_Click");
            Assert.Contains("ENG", listed);

            // The upload the dialog's Download starts: the chosen groups' prompts land on the unit's memory card.
            MainForm upload = Galdevia.IPOffice.Manager.Program.CreateMainForm(new[] { "/launch:FileUpload", "/ip:127.0.0.1", "/user:" + unit.UserName, "/password:" + unit.Password, "/addvmlocales:eng|fra" });
            upload.Show();
            Application.DoEvents();
            Assert.Equal(new[] { "system/lvmail/eng/prompt.wav", "system/lvmail/fra/prompt.wav" }, unit.Files.Keys.OrderBy(k => k));
            Assert.False(upload.Visible);
            bool shown = false;
            shown = false;
            bool convertible = false;
            WhenShown<LVMGreeting>(d =>
            {
                shown = true;
                // Paths typed into the boxes, not browsed to, are the ones converted.
                d.Controls.Find("tbInput", true).Single().Text = "/tmp/in.wav";
                d.Controls.Find("tbOutput", true).Single().Text = "/tmp/out.c11";
                d.Controls.Find("tbName", true).Single().Text = "Welcome";
                convertible = d.Controls.Find("btnOK", true).Single().Enabled && d.InputFile == "/tmp/in.wav" && d.OutputFile == "/tmp/out.c11";
                d.Close();
            });
            Menu("lVMGreetingUtilityToolStripMenuItem_Click");
            Assert.True(shown);
            Assert.True(convertible);
        }
    
        [Fact]
        public void ReceiveConfigSavesTheUnitsConfigurationToTheChosenFile()
        {
            unit.Config = ConfigOf("Site1");
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            SelectUnitWhenAsked(unit.Password);
            ChooseFileWhenAsked(file);
            Menu("receiveConfigToolStripMenuItem_Click");
            WaitFor(() => File.Exists(file) && new FileInfo(file).Length == unit.Config.Length);
            Assert.Equal(unit.Config, File.ReadAllBytes(file));
        }
    }
}
