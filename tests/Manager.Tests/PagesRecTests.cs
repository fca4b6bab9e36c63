using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Xunit;
using RecordType = Galdevia.IPOffice.Manager.ManagedRecord.ManagedRecordType;

namespace Manager.Tests
{
    public class PagesRecTests
    {
        public PagesRecTests()
        {
            Environment.SetEnvironmentVariable("MANAGER_APPDATA", Path.Combine(Path.GetTempPath(), "manager-tests-appdata.xml"));
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Opens a saved configuration in the main window and runs a check on it.</summary>
        private static void WithOpenedConfiguration(ManagedCfgSystem saved, Action<MainForm> check)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            saved.SaveConfigFile(path);
            var thrown = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler handler = (sender, e) => thrown.Add(e.Exception);
            Application.ThreadException += handler;
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();
                check(form);
                Assert.Empty(thrown);
            }
            finally
            {
                Application.ThreadException -= handler;
                foreach (DetailsPaneBase details in form.StandardView.TreeView.DetailsPane.Controls.OfType<DetailsPaneBase>())
                {
                    details.IsDirty = false;
                }
                form.Close();
                form.Dispose();
                File.Delete(path);
            }
        }

        private static DetailsPaneBase Display(MainForm form, ManagedRecord record)
        {
            form.StandardView.TreeView.DisplayPage(form.CurrentSystem.GetKey(), record.Type, record.GetKey(), true);
            Application.DoEvents();
            return Assert.IsType<DetailsPaneBase>(form.StandardView.TreeView.DetailsPane.Controls[0]);
        }

        [Fact]
        public void EachRecordTypesPageShowsItsRecordsAndAnEditReachesTheRecord()
        {
            // Record type, its page, the field a text box of the page shows, and a new value for it.
            var cases = new[]
            {
                Tuple.Create(RecordType.ShortCode, "ShortCodePages", "Code", "*55"),
                Tuple.Create(RecordType.Service, "NormalServicePages", "Name", "Dial out"),
                Tuple.Create(RecordType.RAS, "RASPages", "Name", "Remote"),
                Tuple.Create(RecordType.WanPort, "WanPortFrameRelayPages", "Name", "Port 2"),
                Tuple.Create(RecordType.Directory, "DirectoryPages", "Name", "Reception"),
                Tuple.Create(RecordType.TimeProfile, "TimeProfilePages", "Name", "Nights"),
                Tuple.Create(RecordType.IP_Route, "IPRoutePages", "IPAddr", "10.1.2.0"),
                Tuple.Create(RecordType.ARSRecord, "AlternateRouteSelectionPages", "Name", "Trunks"),
                Tuple.Create(RecordType.UserRights, "UserRights32Pages", "Name", "Barred"),
                Tuple.Create(RecordType.AuthorizationCode, "AuthorizationCodePages", "AuthorizationCode", "1234"),
                Tuple.Create(RecordType.E911ZoneTable, "FCfgE911ZonePages", (string)null, (string)null),
                Tuple.Create(RecordType.BootP, "BootPPages", (string)null, (string)null),
                Tuple.Create(RecordType.LRQSettingSubRecord, "LRQPages", (string)null, (string)null),
                Tuple.Create(RecordType.Conference, "ConferencePages", "Name", "Weekly"),
                Tuple.Create(RecordType.Location, "LocationPages", (string)null, (string)null),
            };
            var saved = new ManagedCfgSystem { Name = "Site1" };
            foreach (var c in cases)
            {
                for (int i = 0; i < 2; i++)
                {
                    ManagedRecord record = saved.NewItem(c.Item1);
                    if (record.GetType().GetProperty("Name") != null)
                    {
                        record.GetType().GetProperty("Name").SetValue(record, c.Item1 + " " + i);
                    }
                    if (record is ManagedCfgConference)
                    {
                        ((ManagedCfgConference)record).ConferenceID = "10" + i;
                    }
                }
            }
            ManagedRecord wan = saved.NewItem(RecordType.Service);
            ((ManagedCfgService)wan).SrvType = ServiceType.WAN;

            WithOpenedConfiguration(saved, form =>
            {
                foreach (var c in cases)
                {
                    // Both records in turn, each page's tabs in turn.
                    foreach (ManagedRecord record in form.CurrentSystem.ManagedList(c.Item1).Cast<ManagedRecord>().Where(r => !(r is ManagedCfgService) || ((ManagedCfgService)r).SrvType != ServiceType.WAN))
                    {
                        DetailsPaneBase details = Display(form, record);
                        Assert.Equal(c.Item2, details.DetailsControl.GetType().Name);
                        foreach (TabControl tabs in All(details.DetailsControl).OfType<TabControl>().ToList())
                        {
                            for (int tab = 0; tab < tabs.TabPages.Count; tab++)
                            {
                                tabs.SelectedIndex = tab;
                                Application.DoEvents();
                            }
                        }
                        string name = record.GetType().GetProperty("Name") != null ? (string)record.GetType().GetProperty("Name").GetValue(record) : null;
                        if (name != null)
                        {
                            Assert.Contains(name, details.Caption + string.Concat(All(details.DetailsControl).Select(x => x.Text)));
                        }
                    }
                    if (c.Item3 == null)
                    {
                        continue;
                    }
                    ManagedRecord edited = form.CurrentSystem.ManagedList(c.Item1).Cast<ManagedRecord>().First();
                    DetailsPaneBase page = Display(form, edited);
                    Control box = All(page.DetailsControl).First(x => x.DataBindings.Cast<Binding>().Any(b => b.PropertyName == "Text" && b.BindingMemberInfo.BindingField == c.Item3));
                    Assert.Equal(Convert.ToString(edited.GetType().GetProperty(c.Item3).GetValue(edited)), box.Text);
                    box.Text = c.Item4;
                    box.DataBindings.Cast<Binding>().First(b => b.PropertyName == "Text").WriteValue();
                    page.btnOK_Click(page, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Equal(c.Item4, Convert.ToString(edited.GetType().GetProperty(c.Item3).GetValue(edited)));
                }
                Assert.Equal("WANServicePages", Display(form, form.CurrentSystem.ManagedList(RecordType.Service).Cast<ManagedCfgService>().Single(s => s.SrvType == ServiceType.WAN)).DetailsControl.GetType().Name);
            });
        }

        [Fact]
        public void LicencePageListsTheConfigurationsLicencesWithTheirComputedStatus()
        {
            // A release before 10 lists the licence file's entries beside the keys.
            var saved = new ManagedCfgSystem { Name = "Site1", MajorVersion = 9 };
            var adi = (ManagedCfgLicence)saved.NewItem(RecordType.Licence);
            adi.LicenceKey = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
            saved.NewItem(RecordType.Licences_12_0);

            WithOpenedConfiguration(saved, form =>
            {
                ManagedRecord licence = Assert.Single(form.CurrentSystem.ManagedList(RecordType.Licence).Cast<ManagedRecord>());
                DetailsPaneBase details = Display(form, licence);
                Assert.IsType<LicencePageEnterprise>(details.DetailsControl);
                ListView list = All(details.DetailsControl).OfType<ListView>().First(l => l.Columns.Count > 3);
                // The key that can't be verified is not recognised, and the list leaves such keys
                // out; the licence file's entry is listed with the status computed for it.
                ListViewItem row = Assert.Single(list.Items.Cast<ListViewItem>());
                Assert.Contains(row.SubItems.Cast<ListViewItem.ListViewSubItem>(), s => s.Text == LocalisedString.GetString("LIC_MGM_INVALID"));
            });
        }

        /// <summary>Listing the entries again, as Copy settings does after its import, keeps the selected record selected.</summary>
        [Fact]
        public void RefillingTheEntriesKeepsTheSelectedRecord()
        {
            var saved = new ManagedCfgSystem { Name = "Site1" };
            saved.Add(new ManagedCfgAnalogueLine { LineNumber = 1 });
            saved.Add(new ManagedCfgAnalogueLine { LineNumber = 2 });
            WithOpenedConfiguration(saved, form =>
            {
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(form.CurrentSystem, RecordType.Line);
                ((ListView)entries.Controls.Find("lvEntries", true).Single()).Items[1].Selected = true;
                ManagedRecord selected = entries.GetSelectedItem();
                entries.PopulateRecordEntries();
                Assert.Same(selected, entries.GetSelectedItem());
            });
        }

        [Fact]
        public void UsersButtonOpensInTheButtonProgrammingDialogFromTheUserPage()
        {
            var saved = new ManagedCfgSystem { Name = "Site1" };
            var alice = (ManagedCfgUser)saved.NewItem(RecordType.User);
            alice.Name = "Alice";
            alice.CreateDefaultCallApprearances();

            WithOpenedConfiguration(saved, form =>
            {
                ManagedCfgUser user = form.CurrentSystem.Users().Cast<ManagedCfgUser>().Single();
                DetailsPaneBase details = Display(form, user);
                ListViewButtonProgrammingEdit buttons = All(details.DetailsControl).OfType<ListViewButtonProgrammingEdit>().Single();
                Control tab = buttons;
                while (!(tab is TabPage))
                {
                    tab = tab.Parent;
                }
                ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
                Application.DoEvents();
                Assert.Equal(3, buttons.lv.Items.Count);
                buttons.lv.Items[1].Selected = true;
                Application.DoEvents();
                string shown = null;
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ButtonProgrammingDlg);
                    if (dialog != null)
                    {
                        Application.Idle -= idle;
                        shown = All(dialog).Single(c => c.Name == "tbAction").Text;
                        ListBox actions = (ListBox)All(dialog).Single(c => c.Name == "listBox1");
                        actions.SelectedItem = actions.Items.Cast<object>().First(a => a.ToString() == "BlindTransfer");
                        ((Button)All(dialog).Single(c => c.Name == "btnOK")).PerformClick();
                    }
                };
                Application.Idle += idle;
                buttons.lv.ContextMenuStrip.Items[0].PerformClick();
                Application.Idle -= idle;
                Assert.Equal("CallAppearance", shown);
                Assert.True(details.IsDirty);
                details.btnOK_Click(details, EventArgs.Empty);
                Assert.Equal(3, user.DSSKeys.Count);
                Assert.Equal("BlindTransfer", ((ManagedDSSKey)user.DSSKeys[1]).Action);
            });
        }

        [Fact]
        public void AnAlternateRoutesDialShortCodeEditedInItsDialogKeepsItsFeature()
        {
            var saved = new ManagedCfgSystem { Name = "Site1" };
            var route = (ManagedCfgARS)saved.NewItem(RecordType.ARSRecord);
            route.Name = "Main";
            route.Id = 50;
            route.in_service = true;
            route.ShortCodeList.Add(new ManagedCfgShortCode(saved, route) { Code = "9N", TelephoneNumber = "N", Feature = new ManagedFeatureId(ShortCodeFeature.Dial) });

            WithOpenedConfiguration(saved, form =>
            {
                ManagedCfgARS opened = (ManagedCfgARS)Assert.Single(form.CurrentSystem.ManagedList(RecordType.ARSRecord));
                DetailsPaneBase details = Display(form, opened);
                ListViewShortCodeEdit codes = All(details.DetailsControl).OfType<ListViewShortCodeEdit>().Single();
                ListView list = All(codes).OfType<ListView>().Single();
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "9N").Selected = true;
                Application.DoEvents();
                bool shown = false;
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ShortCodeEditDlg);
                    if (dialog != null)
                    {
                        Application.Idle -= idle;
                        shown = true;
                        ((Button)All(dialog).Single(c => c.Name == "btnOK")).PerformClick();
                    }
                };
                Application.Idle += idle;
                Button edit = (Button)All(codes).Single(c => c.Name == "btnEdit");
                Assert.True(edit.Enabled);
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
                Application.Idle -= idle;
                Assert.True(shown);
                details.btnOK_Click(details, EventArgs.Empty);
                ManagedCfgShortCode code = opened.ShortCodeList.Cast<ManagedCfgShortCode>().Single(c => c.Code == "9N");
                Assert.Equal(ShortCodeFeature.Dial, code.Feature.featureId);
            });
        }

        [Fact]
        public void ATimeProfileEntryEditedOnItsPageIsKeptAsSavedOnCancel()
        {
            var saved = new ManagedCfgSystem { Name = "Site1" };
            var profile = (ManagedCfgTimeProfile)saved.NewItem(RecordType.TimeProfile);
            profile.Name = "Nights";
            profile.TimeEntries.Add(new ManagedCfgTimeEntry(profile) { TimeEntryFormat = ManagedTimeEntryFormat.WeeklyBased });

            WithOpenedConfiguration(saved, form =>
            {
                ManagedCfgTimeProfile opened = (ManagedCfgTimeProfile)Assert.Single(form.CurrentSystem.ManagedList(RecordType.TimeProfile));
                DetailsPaneBase details = Display(form, opened);
                CheckBox monday = (CheckBox)All(details.DetailsControl).Single(c => c.Name == "chkMonday");
                Assert.False(monday.Checked);
                // A click, as the user makes it, ticks Monday for the entry.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(monday, new object[] { EventArgs.Empty });
                Assert.True(monday.Checked);
                details.btnCancel_Click(details, EventArgs.Empty);
                Assert.False(((ManagedCfgTimeEntry)Assert.Single(opened.TimeEntries)).MondaySelected);
            });
        }

        [Fact]
        public void NewOffersTheKindsOfItsRecordTypeAndTheNewRecordsPageKeepsWhatIsTyped()
        {
            WithOpenedConfiguration(new ManagedCfgSystem { Name = "Site1" }, form =>
            {
                // The opened configuration is edited as an operator that may make records.
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(form.CurrentSystem, RecordType.TimeProfile);
                bool newItem = false, cut = false, copy = false, paste = false, delete = false;
                form.StandardView.CutCopyPasteConditions(ref newItem, ref cut, ref copy, ref paste, ref delete);
                Assert.True(newItem);
                ToolStripMenuItem menuNew = (ToolStripMenuItem)All(entries).OfType<ListView>().First().ContextMenuStrip.Items["newToolStripMenuItem"];
                menuNew.PerformClick();
                Application.DoEvents();
                DetailsPaneBase details = entries.DetailsPane;
                Assert.IsType<TimeProfilePages>(details.DetailsControl);
                Control box = All(details.DetailsControl).First(x => x.DataBindings.Cast<Binding>().Any(b => b.PropertyName == "Text" && b.BindingMemberInfo.BindingField == "Name"));
                box.Text = "Nights";
                box.DataBindings.Cast<Binding>().First(b => b.PropertyName == "Text").WriteValue();
                details.btnOK_Click(details, EventArgs.Empty);
                Assert.Equal("Nights", ((ManagedCfgTimeProfile)Assert.Single(form.CurrentSystem.ManagedList(RecordType.TimeProfile))).Name);

                // A type of several kinds waits for a kind; the IPsec tunnel opens its own page.
                entries.SetEntries(form.CurrentSystem, RecordType.Tunnel);
                menuNew.PerformClick();
                Assert.Empty(form.CurrentSystem.ManagedList(RecordType.Tunnel));
                menuNew.DropDownItems.Cast<ToolStripItem>().Single(i => (ManagedRecord.ManagedRecordSubType)i.Tag == ManagedRecord.ManagedRecordSubType.Tunnel_IPSec_Policy).PerformClick();
                Application.DoEvents();
                Assert.IsType<TunnelIPsecPages>(details.DetailsControl);
                Assert.IsType<ManagedCfgTunnelIPSecPolicy>(Assert.Single(form.CurrentSystem.ManagedList(RecordType.IPSecPolicy)));
            });
        }

        [Fact]
        public void NewOfAKindWithoutAPageMakesTheRecordAndLeavesTheShownPageAlone()
        {
            WithOpenedConfiguration(new ManagedCfgSystem { Name = "Site1" }, form =>
            {
                ManagedRecord system = form.CurrentSystem.ManagedList(RecordType.System).Cast<ManagedRecord>().Single();
                DetailsPaneBase details = Display(form, system);
                Assert.IsType<SystemPages>(details.DetailsControl);
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(form.CurrentSystem, RecordType.ICR);
                ((ToolStripMenuItem)All(entries).OfType<ListView>().First().ContextMenuStrip.Items["newToolStripMenuItem"]).PerformClick();
                Application.DoEvents();
                Assert.IsType<ManagedCfgInCallRoute>(Assert.Single(form.CurrentSystem.ManagedList(RecordType.ICR)));
                Assert.Null(details.DetailsControl);
                Assert.IsType<SystemPages>(Display(form, system).DetailsControl);
            });
        }

        [Fact]
        public void ANewE911ZoneTableKeepsOnlyTheZonesAddedOnItsPage()
        {
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Site1" };
            ((ManagedCfgExtn)saved.NewItem(RecordType.Extension)).Extn = "201";
            WithOpenedConfiguration(saved, form =>
            {
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(form.CurrentSystem, RecordType.E911ZoneTable);
                ToolStripMenuItem menuNew = (ToolStripMenuItem)All(entries).OfType<ListView>().First().ContextMenuStrip.Items["newToolStripMenuItem"];
                menuNew.PerformClick();
                Application.DoEvents();
                DetailsPaneBase details = entries.DetailsPane;
                ListViewE911ZonesEdit zones = All(details.DetailsControl).OfType<ListViewE911ZonesEdit>().Single();
                Assert.Empty(zones.E911Zones);

                // Add, name the zone, tick station 201 in the station dialog, OK; then the page's OK.
                ((Button)All(zones).Single(c => c.Name == "btnAdd")).PerformClick();
                All(zones).Single(c => c.Name == "tbZoneName").Text = "ZoneNorth";
                bool tick = true;
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    StationSelectionDlg dialog = Application.OpenForms.OfType<StationSelectionDlg>().FirstOrDefault();
                    if (dialog != null)
                    {
                        Application.Idle -= idle;
                        All(dialog).OfType<CheckedListBox>().Single().SetItemChecked(0, tick);
                        All(dialog).OfType<Button>().Single().PerformClick();
                    }
                };
                Application.Idle += idle;
                ((Button)All(zones).Single(c => c.Name == "btnStationAdd")).PerformClick();
                Application.Idle -= idle;
                ((Button)All(zones).Single(c => c.Name == "btnOK")).PerformClick();

                // Editing the zone, clearing its name and unticking its station, then Cancel leaves it as it was.
                All(zones).OfType<ListView>().Single(l => l.Name == "lvEntries").Items[0].Selected = true;
                ((Button)All(zones).Single(c => c.Name == "btnEdit")).PerformClick();
                All(zones).Single(c => c.Name == "tbZoneName").Text = "";
                tick = false;
                Application.Idle += idle;
                ((Button)All(zones).Single(c => c.Name == "btnStationAdd")).PerformClick();
                Application.Idle -= idle;
                ((Button)All(zones).Single(c => c.Name == "btnCancel")).PerformClick();
                details.btnOK_Click(details, EventArgs.Empty);
                ManagedCfgE911Zone kept = (ManagedCfgE911Zone)Assert.Single(form.CurrentSystem.E911Zones());
                Assert.Equal("ZoneNorth", kept.Name);
                Assert.Equal("201", ((ManagedCfgExtn)Assert.Single(kept.Stations)).Extn);
                Assert.DoesNotContain(form.StandardView.ErrorListView.Errors.Cast<ValidationErrorInfo>(), e => e.RecordType == RecordType.E911ZoneTable);

                // New then the page's Cancel leaves the zones as they were.
                menuNew.PerformClick();
                Application.DoEvents();
                details.btnCancel_Click(details, EventArgs.Empty);
                Assert.Same(kept, Assert.Single(form.CurrentSystem.E911Zones()));
            });
        }

        [Fact]
        public void AnEditInTheLocationPagesGridReachesTheRecord()
        {
            var saved = new ManagedCfgSystem { Name = "Site1" };
            ((ManagedCfgLocation)saved.NewItem(RecordType.Location)).Name = "North";
            WithOpenedConfiguration(saved, form =>
            {
                ManagedCfgLocation location = form.CurrentSystem.ManagedList(RecordType.Location).Cast<ManagedCfgLocation>().Single();
                DetailsPaneBase page = Display(form, location);
                PropertyGrid grid = All(page.DetailsControl).OfType<PropertyGrid>().Single();
                ManagedCfgLocation shown = Assert.IsType<ManagedCfgLocation>(grid.SelectedObject);
                Assert.Equal("North", shown.Name);
                shown.Name = "South";
                page.btnOK_Click(page, EventArgs.Empty);
                Assert.Equal("South", location.Name);
            });
        }
    }
}
