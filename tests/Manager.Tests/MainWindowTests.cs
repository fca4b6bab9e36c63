using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

// The tests share Windows Forms under Mono (one X display, not thread-safe) and the unit
// stand-in's static address: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Manager.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            FreshPreferences.Use();
        }

        [Fact]
        public void CommandLineGivesTheLaunchModeAndItsValues()
        {
            ManagerMode mode = new ManagerMode();
            mode.CommandLine = CommandLine.Parse(new[] { "Manager.exe", "/launch:Template", "/action:edit", "/input:\"C:\\a b.cfg\"", "/select:1" });

            Assert.Equal(LaunchType.TEMPLATE, mode.LaunchType);
            Assert.Equal(ActionType.EDIT, mode.ActionType);
            Assert.Equal("C:\\a b.cfg", mode.CommandLine.InputFile);
            Assert.True(mode.CommandLine.IsSelect);

            mode.resetToDefault();
            Assert.Equal(LaunchType.UNKNOWN, mode.LaunchType);
        }

        [Fact]
        public void CreateNewConfigBuildsAConfigurationThatTheTreeShows()
        {
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();

                form.createNewToolStripMenuItem_Click(form, EventArgs.Empty);
                Application.DoEvents();
                OfflineConfig page = form.StandardView.RightPane.Controls.OfType<OfflineConfig>().Single();
                Func<string, Control> find = name => page.Controls.Find(name, true).Single();
                ComboBox controlUnit = (ComboBox)find("ControlUnitComboBox");
                controlUnit.SelectedItem = controlUnit.Items.Cast<ControlUnitInfo>().Single(c => c.controlUnitEnum == Hardware.ControlUnitEnum.IP500V2);
                ((ComboBox)find("Slot1ComboBox")).SelectedItem = new ExpansionModule(Hardware.ExpModuleEnum.DS16);
                ((ComboBox)find("Slot2ComboBox")).SelectedItem = new ExpansionModule(Hardware.ExpModuleEnum.ATM16);
                ((ComboBox)find("Slot0ExtnCB")).SelectedItem = "IP500 Phone 8";
                ((ComboBox)find("cmbLocale")).SelectedItem = "English (United Kingdom)";
                Button ok = (Button)find("btnOk");
                Application.DoEvents();
                // Ok and Quit lie inside the window, where a user can click them.
                Assert.True(form.RectangleToScreen(form.ClientRectangle).Contains(ok.RectangleToScreen(ok.ClientRectangle)));
                Assert.True(form.RectangleToScreen(form.ClientRectangle).Contains(find("btnQuit").RectangleToScreen(find("btnQuit").ClientRectangle)));
                ok.PerformClick();
                Application.DoEvents();

                ManagedCfgSystem created = Assert.Single(form.Systems);
                // A key system's IP500 configuration opens in admin tasks; View | Advanced view shows its tree, on its system.
                Assert.Equal(ApplicationView.AdminTasks, form.StandardView.CurrentView);
                ((ToolStripMenuItem)typeof(MainForm).GetField("AdvViewtoolStripAdminTaskMenuItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).PerformClick();
                form.StandardView.TreeView.DisplayDefaultPage();
                Application.DoEvents();
                Assert.Equal("eng", created.Telephony.Locale);
                // The DS 16 module and the Phone 8 base card bring 24 extensions, each with a user.
                Assert.Equal(24, created.Extensions().Count);
                Assert.Equal(8, created.Extensions().Cast<ManagedCfgExtn>().Count(e => e.Module == "BP1" && e.TypeInfo.Type == ExtnType.Analog));
                Assert.All(created.Extensions().Cast<ManagedCfgExtn>(), e => Assert.NotNull(created.GetUserRecordByExtn(e.Extn)));
                // The ATM16 module brings 16 analogue trunks.
                Assert.Equal(16, created.Lines().Cast<ManagedCfgLine>().Count(l => l.line_type.line_type == LineTypeInfo.AnalogTrunk));
                TreeNode systemNode = Assert.Single(form.StandardView.TreeView.CurrentTree.Nodes.Cast<TreeNode>());
                Assert.Equal("000000000000", systemNode.Text);
                Assert.Equal(created.Name, Assert.Single(((ListView)form.StandardView.TreeView.Entries.Controls.Find("lvEntries", true).Single()).Items.Cast<ListViewItem>()).Text);
                TreeNode users = systemNode.Nodes.Cast<TreeNode>().Single(n => ManagedRecord.ManagedRecordType.User.Equals(n.Tag));
                Assert.EndsWith("(" + created.Users().Count + ")", users.Text);
                Assert.NotEmpty(created.Users());

                // With the System page's system tab shown, File | Exit ends the window (the unsaved configuration is not kept).
                Control locale = form.Controls.Find("LocaleCB", true).Single();
                TabPage systemTab = (TabPage)locale.Parent.Parent;
                ((TabControl)systemTab.Parent).SelectedTab = systemTab;
                Application.DoEvents();
                Timer answer = new Timer { Interval = 300 };
                answer.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.No);
                answer.Start();
                form.Close();
                answer.Dispose();
                Assert.True(form.IsDisposed);
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void ToolsSysTemplateNewOpensTheTemplateDialogWithNothingOpen()
        {
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                Func<string, ToolStripMenuItem> item = name => (ToolStripMenuItem)typeof(MainForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

                // The Tools menu opens with nothing loaded; only its items that need no configuration are enabled.
                Assert.True(item("toolsToolStripMenuItem").Enabled);
                item("toolsToolStripMenuItem").ShowDropDown();
                Application.DoEvents();
                Assert.True(item("createNewConfigurationToolStripMenuItem").Enabled);
                Assert.False(item("toolStripMenuItemRenumber").Enabled);
                Assert.True(item("sysTemplateToolStripMenuItem").Enabled);
                item("newSystemTemplateToolStripMenuItem").PerformClick();
                Application.DoEvents();
                TemplateForm template = Assert.Single(Application.OpenForms.OfType<TemplateForm>());
                template.Close();
            }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void MainFormShowsAnOpenedConfigurationAndOpensAUsersPage()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Bob";
            saved.SaveConfigFile(path);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();

                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();

                TreeView tree = form.StandardView.TreeView.CurrentTree;
                TreeNode systemNode = Assert.Single(tree.Nodes.Cast<TreeNode>());
                Assert.Equal("Site1", systemNode.Text);
                TreeNode users = systemNode.Nodes.Cast<TreeNode>().Single(n => ManagedRecord.ManagedRecordType.User.Equals(n.Tag));
                Assert.EndsWith("(2)", users.Text);

                ManagedRecord bob = form.CurrentSystem.ManagedList(ManagedRecord.ManagedRecordType.User).Cast<ManagedCfgUser>().Single(u => u.Name == "Bob");
                form.StandardView.TreeView.DisplayPage(form.CurrentSystem.GetKey(), ManagedRecord.ManagedRecordType.User, bob.GetKey(), true);
                DetailsPaneBase details = Assert.IsType<DetailsPaneBase>(form.StandardView.TreeView.DetailsPane.Controls[0]);
                Assert.Equal("UserPages", details.DetailsControl.GetType().Name);
                Assert.Equal(bob, form.StandardView.TreeView.GetSelectedItem());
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
