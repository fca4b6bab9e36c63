using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class AdminTasksTests : IDisposable
    {
        readonly MainForm form;
        readonly ManagedCfgSystem system;

        /// <summary>
        /// Creates a key system's configuration as File | New does, adds a user and her extension, a
        /// hunt group, a speed dial and a licence to it, and switches the main window to the admin
        /// tasks view through its View menu.
        /// </summary>
        public AdminTasksTests()
        {
            FreshPreferences.Use();
            ForgetControllers();
            form = Program.CreateMainForm(new string[0]);
            form.Show();
            Application.DoEvents();
            form.createNewToolStripMenuItem_Click(form, EventArgs.Empty);
            Application.DoEvents();
            OfflineConfig page = form.StandardView.RightPane.Controls.OfType<OfflineConfig>().Single();
            ((RadioButton)page.Controls.Find("radioBtnKey", true).Single()).Checked = true;
            ((Button)page.Controls.Find("btnOk", true).Single()).PerformClick();
            Application.DoEvents();

            system = form.CurrentSystem;
            system.Name = "Site1";
            ManagedCfgUser user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Alice";
            user.FullName = "Alice Smith";
            user.Extn = "301";
            ManagedCfgHuntGroup group = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.cfgHuntGroup);
            group.Name = "Sales";
            group.Extn = "779";
            ManagedCfgDirectory speedDial = (ManagedCfgDirectory)system.NewItem(ManagedRecord.ManagedRecordType.Directory);
            speedDial.Name = "Plumber";
            speedDial.Number = "0123456";
            ((ManagedCfgLicence)system.NewItem(ManagedRecord.ManagedRecordType.Licence)).LicenceKey = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
            ((ManagedCfgExtn)system.NewItem(ManagedRecord.ManagedRecordType.Extension)).Extn = "301";
            // View | Admin Tasks: the item is enabled once the new configuration is shown.
            ((ToolStripMenuItem)typeof(MainForm).GetField("AdminTaskViewToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The controllers are the program's singletons: each test's window gets its own.</summary>
        static void ForgetControllers()
        {
            typeof(TaskController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(SetupController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            ForgetControllers();
        }

        static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control descendant in All(child))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>The texts a page shows in its boxes, grids, lists and trees.</summary>
        static string Shown(Control page)
        {
            List<string> texts = new List<string>();
            foreach (Control control in All(page))
            {
                if (control is DataGridView)
                    texts.AddRange(((DataGridView)control).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)));
                else if (control is TreeView)
                    texts.AddRange(((TreeView)control).Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text));
                else if (control is TextBox || control is ComboBox)
                    texts.Add(control.Text);
            }
            return string.Join("|", texts);
        }

        /// <summary>Clicks a navigation button as the user does (Mono's PerformClick needs a focusable button).</summary>
        static void Click(Button button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static List<Button> Buttons<T>(Control container)
        {
            return All(container).OfType<Button>().Where(b => b.Tag is T).ToList();
        }

        [Fact]
        public void EachSetupAndTaskOfTheViewOpensAndShowsTheConfiguration()
        {
            TaskPane pane = TaskController.Instance.TaskPane;
            Assert.Equal(ApplicationView.AdminTasks, form.StandardView.CurrentView);
            Dictionary<string, string> shown = new Dictionary<string, string>();
            foreach (Button setupButton in Buttons<Setup>((Control)SetupController.Instance.SetupContainer))
            {
                Click(setupButton);
                Assert.IsType(((Setup)setupButton.Tag).Type, pane.TaskControl);
                shown[pane.TaskControl.GetType().Name] = Shown(pane.TaskControl);
                foreach (Button taskButton in Buttons<Task>(TaskController.Instance.TaskContainer))
                {
                    Assert.DoesNotContain("_CAPTION", taskButton.Text);
                    Click(taskButton);
                    Assert.IsType(((Task)taskButton.Tag).Type, pane.TaskControl);
                    shown[pane.TaskControl.GetType().Name] = Shown(pane.TaskControl);
                }
            }

            // View | Tool tips: every page built takes the admin tasks view's tool tip setting.
            bool toolTips = form.AdminTasksViewInfo.ShowToolTip;
            typeof(MainForm).GetMethod("toolTipStripAdminTaskMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            Assert.Equal(!toolTips, pane.TaskControl.ViewInfo.ShowToolTip);
            Assert.False(form.IsDisposed);
            Assert.Equal(new[] { "AdvancedParametersSetup", "AdvancedSettings", "AutoAttendantSetup", "AuxiliaryEquipmentSetup", "ButtonProgramming",
                "DoNotDisturbExceptionList", "GroupSetup", "Inventory", "LicenseManagement", "ListManagement", "SIPTrunks", "SpeedDial", "SystemSetup",
                "Trunks", "UsersSetup" }, shown.Keys.OrderBy(k => k));
            Assert.Contains("Site1", shown["SystemSetup"]);
            Assert.Contains("|301|Alice Smith", shown["UsersSetup"]);
            Assert.Contains("|779|", shown["GroupSetup"]);
            Assert.Contains("Plumber|0123456", shown["SpeedDial"]);
            Assert.Contains("ABCDEFGHIJKLMNOPQRSTUVWXYZ012345|", shown["LicenseManagement"]);
            Assert.Contains("|" + LocalisedString.GetString("LIC_MGM_INVALID") + "|", shown["LicenseManagement"]);
        }

        static Button PaneButton(string name)
        {
            return (Button)typeof(TaskPane).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TaskController.Instance.TaskPane);
        }

        [Fact]
        public void AnEditSavedInASetupPageReachesTheConfiguration()
        {
            Click(Buttons<Setup>((Control)SetupController.Instance.SetupContainer).Single(b => ((Setup)b.Tag).Type == typeof(AdvancedParametersSetup)));
            ComboBox holdReminder = (ComboBox)TaskController.Instance.TaskPane.TaskControl.Controls.Find("cbHoldReminderTime", true).Single();
            Assert.Equal(system.Telephony.HoldTimeout + " *", holdReminder.Text);

            holdReminder.SelectedItem = "15";
            Assert.True(PaneButton("btnSave").Enabled);
            Click(PaneButton("btnSave"));

            Assert.Equal(15u, system.Telephony.HoldTimeout);
            Assert.False(TaskController.Instance.TaskPane.IsDirty);
        }

        [Fact]
        public void ASetupOpensByNameFromTheHomePageAndHomeReturnsToIt()
        {
            TaskPane pane = TaskController.Instance.TaskPane;
            Assert.IsType<Inventory>(pane.TaskControl);
            Setup trunks = SetupController.Instance.Setups.Single(s => s.Type == typeof(Trunks));

            ((SetupContainer)SetupController.Instance.SetupContainer).SelectSetup(trunks.Name);
            Application.DoEvents();
            Assert.IsType<Trunks>(pane.TaskControl);
            Assert.Same(trunks.Tasks, TaskController.Instance.TaskContainer.DataSource);

            Click(PaneButton("btnHome"));
            Assert.IsType<Inventory>(pane.TaskControl);
        }

        static T MenuItem<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TheSetupButtonsAreOnScreenAndHideAdminTasksTogglesThem()
        {
            Control container = (Control)SetupController.Instance.SetupContainer;
            List<Button> setupButtons = Buttons<Setup>(container);
            Assert.Equal(7, setupButtons.Count);
            Assert.All(setupButtons, b => Assert.True(b.Visible && b.Bottom <= b.Parent.Height, b.Text));

            ToolStripMenuItem hide = MenuItem<ToolStripMenuItem>(form, "hideAdminTasksMenuItem");
            hide.PerformClick();
            Assert.False(form.StandardView.ShowNavigationPane);
            Assert.False(setupButtons[0].Visible);
            hide.PerformClick();
            Assert.True(form.StandardView.ShowNavigationPane);
            Assert.True(setupButtons[0].Visible);
        }

        static void OpenSetup(Type type)
        {
            Click(Buttons<Setup>((Control)SetupController.Instance.SetupContainer).Single(b => ((Setup)b.Tag).Type == type));
        }

        static void OpenTask(Type type)
        {
            Click(Buttons<Task>(TaskController.Instance.TaskContainer).Single(b => ((Task)b.Tag).Type == type));
        }

        [Fact]
        public void OnAPartnerSystemADndExceptionAndADoorPhoneAreKept()
        {
            Assert.True(ManagedCfgSystem.PartnerSystem);
            ManagedCfgUser alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");

            OpenSetup(typeof(UsersSetup));
            OpenTask(typeof(DoNotDisturbExceptionList));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            ComboBox user = (ComboBox)page.Controls.Find("comboBoxSelectUser", true).Single();
            user.SelectedItem = user.Items.Cast<object>().Single(i => i.ToString().StartsWith("301::"));
            DataGridView exceptions = (DataGridView)page.Controls.Find("dgvDnDExceptionList", true).Single();
            exceptions.Rows[0].Cells[0].Value = "5551234";
            All(page).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "Add").PerformClick();
            Assert.True(PaneButton("btnSave").Enabled);
            Click(PaneButton("btnSave"));
            Assert.Equal(new[] { "5551234" }, alice.DNDExceptions.Cast<string>());

            OpenSetup(typeof(AuxiliaryEquipmentSetup));
            page = TaskController.Instance.TaskPane.TaskControl;
            ComboBox doorPhone = (ComboBox)page.Controls.Find("cmbBoxExtn", true).Single();
            doorPhone.SelectedItem = doorPhone.Items.Cast<object>().Single(i => i.ToString() == "201");
            Assert.True(PaneButton("btnSave").Enabled);
            Click(PaneButton("btnSave"));
            Assert.Equal(ExtnClassificationType.AuxA.ToString(), system.GetExtnRecordByExtn("201").ExtnClassification.Value.ToString());
        }

        [Fact]
        public void GroupSetupTakesTheMembersLeftInAGroup()
        {
            ManagedCfgUser alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");
            ManagedCfgUser bob = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            bob.Name = "Bob";
            bob.FullName = "Bob #2";
            bob.Extn = "302";
            ((ManagedCfgExtn)system.NewItem(ManagedRecord.ManagedRecordType.Extension)).Extn = "302";
            ManagedCfgHuntGroup sales = system.HuntGroups().Cast<ManagedCfgHuntGroup>().Single(g => g.Name == "Sales");
            sales.AddGroupMember(bob, true);
            sales.AddGroupMember(alice, true);
            OpenSetup(typeof(GroupSetup));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            DataGridView groups = (DataGridView)page.Controls.Find("dgvGroups", true).Single();
            SelectionControl members = All(page).OfType<SelectionControl>().Single();
            Action<bool> selectSales = yes => groups.CurrentCell = groups.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[1].Value.ToString() == "779") == yes).Cells[0];

            // Passing through the group leaves its members in their order.
            selectSales(true);
            selectSales(false);
            Assert.Equal(new[] { "302", "301" }, sales.GroupMembers.Cast<ManagedGroupMember>().Select(m => m.Extn));

            // Alice leaves the group; Bob, whose full name holds a '#', stays in it.
            selectSales(true);
            ListBox chosen = (ListBox)typeof(SelectionControl).GetField("selectedList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(members);
            chosen.SelectedItem = "301::Alice Smith";
            ((Button)typeof(SelectionControl).GetField("removeButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(members)).PerformClick();
            selectSales(false);
            Assert.Equal(new[] { "302" }, sales.GroupMembers.Cast<ManagedGroupMember>().Select(m => m.Extn));
        }

        [Fact]
        public void AdvancedSettingsLeavesTheChannelsOfASipTrunk()
        {
            ManagedCfgSIPLine sip = (ManagedCfgSIPLine)system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
            sip.line_number = 17;
            sip.Channels.Add(new ManagedSIPChannel { AppearanceId = "1" });
            OpenSetup(typeof(UsersSetup));
            OpenTask(typeof(AdvancedSettings));
            Assert.IsType<AdvancedSettings>(TaskController.Instance.TaskPane.TaskControl);
            Assert.Single(sip.Channels);
        }

        [Fact]
        public void ADndExceptionTypedIntoTheNewRowOfASortedListIsKept()
        {
            ManagedCfgUser alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");
            OpenSetup(typeof(UsersSetup));
            OpenTask(typeof(DoNotDisturbExceptionList));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            ComboBox user = (ComboBox)page.Controls.Find("comboBoxSelectUser", true).Single();
            user.SelectedItem = user.Items.Cast<object>().Single(i => i.ToString().StartsWith("301::"));
            DataGridView exceptions = (DataGridView)page.Controls.Find("dgvDnDExceptionList", true).Single();
            ToolStripItem add = All(page).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "Add");
            exceptions.Rows[0].Cells[0].Value = "5551234";
            add.PerformClick();

            // Sorted by number, highest first, the new row comes first: the number typed there is added.
            exceptions.Sort(exceptions.Columns["colTelephoneNumber"], System.ComponentModel.ListSortDirection.Descending);
            exceptions.Rows[0].Cells[0].Value = "1112222";
            add.PerformClick();
            Click(PaneButton("btnSave"));
            Assert.Equal(new[] { "1112222", "5551234" }, alice.DNDExceptions.Cast<string>().OrderBy(n => n));
        }

        [Fact]
        public void AnAllowedListOpenedFromTheEmergencyViewTakesTheUserAdded()
        {
            ManagedCfgUser alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");
            system.PartnerEmulation.EmergencyList[0] = "911";
            OpenTask(typeof(ListManagement));
            ListManagement page = (ListManagement)TaskController.Instance.TaskPane.TaskControl;
            typeof(ListManagement).GetMethod("linkLabelEmergency_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, null });
            page.CurrentRecord = new CurrentRecordInfo { CustomType = CustomType.AllowedList, PropertyInfo = new Dictionary<string, string> { { "1", "3" } } };
            ListView available = (ListView)page.Controls.Find("lvAvailableUsers", true).Single();
            available.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("301")).Selected = true;
            Click((Button)page.Controls.Find("btnAdd", true).Single());
            Click(PaneButton("btnSave"));
            Assert.Equal(new[] { 3 }, alice.PartnerUser.GetAllowedListsForUser().Cast<int>());
        }

        [Fact]
        public void AnAnalogueTrunkIsListedAndItsEditReachesTheLineBesideASipLine()
        {
            system.Add(new ManagedCfgAnalogueLine { line_number = 1 });
            ((ManagedCfgSIPLine)system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP)).line_number = 17;
            // The SIP trunks task shows a placeholder entry; leaving it takes the entry's route away.
            OpenSetup(typeof(Trunks));
            OpenTask(typeof(SIPTrunks));
            OpenSetup(typeof(Trunks));
            Assert.DoesNotContain(system.InCallRoutes().Cast<ManagedCfgInCallRoute>(), r => r.IncomingNumber == LocalisedString.GetString("NEW_ITEM"));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            DataGridView trunks = All(page).OfType<HardwareTrunks>().Single().HardwareTrunksDataGridView;
            Assert.Equal(1, trunks.Rows.Count);
            All(page).OfType<NumericUpDown>().Single(n => (string)n.Tag == "InterDigitPause").Value = 9;
            Assert.True(PaneButton("btnSave").Enabled);
            Click(PaneButton("btnSave"));
            Assert.Equal(9, system.Lines().OfType<ManagedCfgAnalogueLine>().Single().InterDigitPause);
        }

        [Fact]
        public void ButtonProgrammingAddsACallAppearanceToTheAlsSequenceAndOkKeepsIt()
        {
            OpenSetup(typeof(UsersSetup));
            OpenTask(typeof(ButtonProgramming));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            Assert.Equal("201::", ((ComboBox)page.Controls.Find("cmbBoxUser", true).Single()).Text);
            ((CheckBox)page.Controls.Find("chkBoxEnableALS", true).Single()).Checked = true;
            Assert.True(page.Controls.Find("alsSequenceProgramming", true).Single().Visible);

            // The first key of a partner user is a call appearance: a click on its action adds it to the sequence.
            ListView keys = (ListView)page.Controls.Find("lvEntries", true).Single();
            Assert.True(keys.Height > 0);
            keys.Items[0].Selected = true;
            System.Drawing.Rectangle action = keys.Items[0].SubItems[2].Bounds;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(keys,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, action.X + 2, action.Y + 2, 0) });
            Assert.Equal("a=", page.Controls.Find("txtBoxALSSequence", true).Single().Text);
            Assert.True(PaneButton("btnSave").Enabled);
            Click(PaneButton("btnSave"));

            ManagedCfgUser user = system.Users().Cast<ManagedCfgUser>().Single(u => u.Extn == "201");
            Assert.True(user.IdleLinePreference);
            Assert.Equal("a=", user.InitializeIdlePos());
        }

        [Fact]
        public void AnAttendantWithoutItsTimeProfilesIsLockedAfterOneThatHasThem()
        {
            // The new configuration's attendant 1 has its morning, afternoon and evening profiles; attendant 2 has none.
            ManagedCfgAutoAttendant second = (ManagedCfgAutoAttendant)system.NewItem(ManagedRecord.ManagedRecordType.rtAutoAttend);
            second.Name = "PEAA2";
            second.AANumber = "02";
            OpenSetup(typeof(AutoAttendantSetup));
            Control page = TaskController.Instance.TaskPane.TaskControl;
            Control panel = page.Controls.Find("tblPanelMain", true).Single();
            Assert.True(panel.Enabled);

            ((ComboBox)page.Controls.Find("cmbAA", true).Single()).SelectedIndex = 1;
            Assert.False(panel.Enabled);
        }

        [Fact]
        public void ASecondFileOpenedInTheWindowShowsItsTasksInAdminTasks()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".cfg");
            try
            {
                system.SaveConfigFile(path);
                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();
                MenuItem<ToolStripMenuItem>(form, "AdminTaskViewToolStripMenuItem").PerformClick();
                Application.DoEvents();

                TaskPane pane = TaskController.Instance.TaskPane;
                Assert.Equal(ApplicationView.AdminTasks, form.StandardView.CurrentView);
                Assert.Same(form.StandardView.RightPane, pane.Parent);
                Assert.True(pane.Visible);
                Assert.All(form.StandardView.RightPane.Controls.OfType<DetailsPaneBase>(), d => Assert.False(d.Visible));
                OpenSetup(typeof(UsersSetup));
                Assert.IsType<UsersSetup>(pane.TaskControl);
                Assert.True(pane.TaskControl.Visible);
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void AnIp500PartnerFileOpensStraightIntoAdminTasksOnItsFirstSetup()
        {
            ManagedCfgUnit controlUnit = system.Units().Cast<ManagedCfgUnit>().Single(u => u.IClass.Native == UnitClassType.ControlUnit);
            controlUnit.DevType = "IP 500 V2";
            Assert.True(system.IsIP500Series);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName() + ".cfg");
            try
            {
                system.SaveConfigFile(path);
                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();

                TaskPane pane = TaskController.Instance.TaskPane;
                Assert.Equal(ApplicationView.AdminTasks, form.StandardView.CurrentView);
                Assert.Same(form.StandardView.RightPane, pane.Parent);
                Assert.True(pane.Visible);
                Assert.IsType<Inventory>(pane.TaskControl);
                Assert.All(form.StandardView.RightPane.Controls.OfType<DetailsPaneBase>(), d => Assert.False(d.Visible));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }
    }
}
