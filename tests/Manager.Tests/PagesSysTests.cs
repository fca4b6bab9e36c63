using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

using static Manager.Tests.WindowTest;

namespace Manager.Tests
{
    public class PagesSysTests
    {
        public PagesSysTests()
        {
            FreshPreferences.Use();
        }

        private static DetailsPaneBase Details(MainForm form)
        {
            return form.StandardView.TreeView.DetailsPane.Controls.OfType<DetailsPaneBase>().Single();
        }

        /// <summary>Opens a record's page as the tree does; the system's own page through its node.</summary>
        private static DetailsPaneControl Open(MainForm form, ManagedRecord record)
        {
            if (record is ManagedCfgSystem)
            {
                form.StandardView.TreeView.DisplayDefaultPage();
            }
            else
            {
                form.StandardView.TreeView.DisplayPage(form.CurrentSystem.GetKey(), record.Type, record.GetKey(), true);
            }
            Application.DoEvents();
            return Details(form).DetailsControl;
        }

        /// <summary>Types into a page's box, leaves it and presses the details pane's OK.</summary>
        private static void Edit(MainForm form, Control box, string text)
        {
            box.Focus();
            box.Text = text;
            Application.DoEvents();
            Details(form).btnOK_Click(form, EventArgs.Empty);
            Application.DoEvents();
        }

        [Fact]
        public void EachSystemLineUnitExtensionAndHuntGroupPageShowsItsRecordAndTakesAnEdit()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ManagedCfgExtnDS analogue = new ManagedCfgExtnDS();
            analogue.TypeInfo.Native = ExtnType.Analog;
            ManagedRecord[] records =
            {
                new ManagedCfgSIPLine { ITSPName = "itsp" }, new ManagedCfgD100Line { BaseName = "base" },
                new ManagedCfgVoIPLine { Description = "h323" }, new ManagedCfgIPOLine { Description = "scn" },
                new ManagedCfgPRILine(), new ManagedCfgUnit { Version = "11.1" },
                new ManagedCfgExtnDS(), analogue, new ManagedCfgExtnVPN(), new ManagedCfgExtnSIP(), new ManagedCfgExtnD100(), new ManagedCfgExtnADMM(),
                new ManagedCfgHuntGroup { Name = "Sales" }, new ManagedCfgSESLine { ITSPName = "ses" }
            };
            for (int i = 0; i < records.Length; i++)
            {
                saved.Add(records[i]);
                if (records[i] is ManagedCfgLine)
                {
                    ((ManagedCfgLine)records[i]).LineNumber = i + 1;
                    ((ManagedCfgLine)records[i]).number_of_channels = 10;
                    ((ManagedCfgLine)records[i]).VoipFields.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                }
                if (records[i] is ManagedCfgExtn)
                {
                    ((ManagedCfgExtn)records[i]).Extn = (201 + i).ToString();
                    ((ManagedCfgExtn)records[i]).Id = (uint)(i + 1);
                    if (records[i] is ManagedCfgExtnVPN) ((ManagedCfgExtnVPN)records[i]).Voip.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                    if (records[i] is ManagedCfgExtnSIP) ((ManagedCfgExtnSIP)records[i]).Voip.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                }
            }
            // Page, the box of a field, the value shown, the value typed, the field read back.
            var cases = new List<Tuple<string, string, string, string, Func<ManagedCfgSystem, int, string>>>
            {
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("SystemPages", "NameEdit", "Site1", "Site2", (s, i) => s.Name),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("LinePagesSIP", "ITSPNameText", "itsp", "itsp2", (s, i) => ((ManagedCfgSIPLine)s.Lines()[i]).ITSPName),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("LinePagesD100", "txtBaseName", "base", "base2", (s, i) => ((ManagedCfgD100Line)s.Lines()[i]).BaseName),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("LinePagesVPN", "H323DescriptionText", "h323", "h3232", (s, i) => ((ManagedCfgVoIPLine)s.Lines()[i]).Description),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("LinePagesVPN", "H323DescriptionText", "scn", "scn2", (s, i) => ((ManagedCfgVoIPLine)s.Lines()[i]).Description),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>(null, null, null, null, null),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("LinePagesSES", "ITSPNameText", "ses", "ses2", (s, i) => ((ManagedCfgSIPLine)s.Lines()[i]).ITSPName),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ControlUnitPages", "veredit", "11.1", null, null),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesDS", "tbExtn", "207", "307", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesAlog", "tbExtn", "208", "308", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesVPN", "tbExtn", "209", "309", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesSIP", "tbExtn", "210", "310", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesD100", "tbExtn", "211", "311", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("ExtensionPagesADMM", "tbExtn", "212", "312", (s, i) => ((ManagedCfgExtn)s.Extensions()[i]).Extn),
                Tuple.Create<string, string, string, string, Func<ManagedCfgSystem, int, string>>("HuntGroupPages", "tbHgName", "Sales", "Support", (s, i) => ((ManagedCfgHuntGroup)s.HuntGroups()[i]).Name),
            };
            MainForm form = OpenConfig(saved, path);
            // A message box that a refused OK raises is closed, so that the test fails instead of
            // waiting; closing the window does not save the edits.
            Timer watchdog = new Timer { Interval = 300 };
            watchdog.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    f.DialogResult = DialogResult.No;
                }
            };
            watchdog.Start();
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                List<ManagedRecord> opened = new List<ManagedRecord> { system };
                foreach (ManagedRecord.ManagedRecordType type in new[] { ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordType.Unit, ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordType.HuntGroup })
                {
                    opened.AddRange(system.ManagedList(type).Cast<ManagedRecord>());
                }
                Assert.Equal(cases.Count, opened.Count);
                for (int i = 0; i < cases.Count; i++)
                {
                    string page = cases[i].Item1;
                    ManagedRecord record = opened[i];
                    Assert.Equal(page, EntriesPaneBase.PageName(record.Type, record));
                    if (page == null)
                    {
                        continue;
                    }
                    DetailsPaneControl shown = Open(form, record);
                    Assert.Equal(page, shown.GetType().Name);
                    Control box = AllControls(shown).Single(c => c.Name == cases[i].Item2 && c.DataBindings.Count > 0);
                    for (Control tab = box.Parent; tab != null; tab = tab.Parent)
                    {
                        if (tab is TabPage)
                        {
                            ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
                        }
                    }
                    Application.DoEvents();
                    Assert.Equal(cases[i].Item3, box.Text);
                    foreach (TabControl tabs in AllControls(shown).OfType<TabControl>())
                    {
                        for (int tab = tabs.TabCount - 1; tab >= 0; tab--)
                        {
                            tabs.SelectedIndex = tab;
                            Application.DoEvents();
                        }
                    }
                    if (cases[i].Item4 != null)
                    {
                        int index = record is ManagedCfgSystem ? 0 : system.ManagedList(record.Type).IndexOf(record);
                        Edit(form, box, cases[i].Item4);
                        Assert.Equal(cases[i].Item4, cases[i].Item5(system, index));
                    }
                }
            }
            finally
            {
                form.Close();
                form.Dispose();
                watchdog.Dispose();
                File.Delete(path);
            }
        }

        /// <summary>Whether a control can be seen on its tab page: inside each parent's area and covered by no sibling in front of it.</summary>
        private static bool Shown(Control control)
        {
            for (Control c = control; !(c is TabPage); c = c.Parent)
            {
                Control parent = c.Parent;
                if (!c.Visible || !Rectangle.Intersect(parent.DisplayRectangle, c.Bounds).Equals(c.Bounds)
                    || parent.Controls.Cast<Control>().TakeWhile(s => s != c).Any(s => s.Visible && s.Bounds.IntersectsWith(c.Bounds)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Extensions, New > SIP Extension: the page opens enabled, OK keeps the number typed and a VoIP tab setting, and both are saved.</summary>
        [Fact]
        public void ANewSIPExtensionKeepsItsNumberAndVoIPSettingInTheSavedFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            MainForm form = OpenConfig(new ManagedCfgSystem { Name = "Site1" }, path);
            // A message box of a refused OK or of closing with the page unsaved is answered, so that the test fails instead of waiting.
            Timer watchdog = new Timer { Interval = 300 };
            watchdog.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList().ForEach(f => f.DialogResult = DialogResult.No);
            watchdog.Start();
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                form.StandardView.TreeView.DisplayPage(system.GetKey(), ManagedRecord.ManagedRecordType.Extension, null, false);
                ToolStripMenuItem menu = (ToolStripMenuItem)typeof(EntriesPaneBase).GetField("newToolStripMenuItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form.StandardView.TreeView.Entries);
                menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "SIP Extension").PerformClick();
                Application.DoEvents();
                DetailsPaneControl page = Details(form).DetailsControl;
                Assert.IsType<ExtensionPagesSIP>(page);
                Assert.All(AllControls(page).OfType<TabPage>(), tab => Assert.True(tab.Enabled, tab.Name));
                Control number = AllControls(page).Single(c => c.Name == "tbExtn");
                Assert.True(Shown(number));
                number.Focus();
                number.Text = "301";
                AllControls(page).OfType<TabControl>().First().SelectedIndex = 1;
                CheckBox setting = AllControls(page).OfType<CheckBox>().Single(c => c.Name == "LocalToneschb");
                Assert.True(Shown(setting));
                bool wanted = !setting.Checked;
                setting.Checked = wanted;
                Application.DoEvents();
                Details(form).btnOK_Click(form, EventArgs.Empty);
                Application.DoEvents();
                form.CurrentSystem.SaveConfigFile(path);
                ManagedCfgSystem read = new ManagedCfgSystem();
                using (FileStream stream = File.OpenRead(path))
                {
                    read.OpenConfigStream(stream);
                }
                ManagedCfgExtnSIP made = Assert.IsType<ManagedCfgExtnSIP>(read.GetExtnRecordByExtn("301"));
                Assert.Equal(wanted, made.Voip.LocalTones);
                Assert.True(made.IsExtnPersistent);
            }
            finally
            {
                form.Close();
                form.Dispose();
                watchdog.Dispose();
                File.Delete(path);
            }
        }

        /// <summary>A SIP extension opened from a file keeps the persistence it was saved with: only a persistent one's page has its tabs enabled.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AnOpenedSIPExtensionsTabsFollowItsSavedPersistence(bool persistent)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Site1" };
            saved.Add(new ManagedCfgExtnSIP { Extn = "201", Id = 1, IsExtnPersistent = persistent });
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgExtn opened = (ManagedCfgExtn)form.CurrentSystem.Extensions()[0];
                Assert.Equal(persistent, opened.IsExtnPersistent);
                Assert.All(AllControls(Open(form, opened)).OfType<TabPage>(), tab => Assert.Equal(persistent, tab.Enabled));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(path);
            }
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
            MainForm form = OpenConfig(saved, path);
            try
            {
                foreach (ManagedRecord record in new[] { form.CurrentSystem.AlternateRoutes()[0], form.CurrentSystem.ManagedList(ManagedRecord.ManagedRecordType.Unit)[0] })
                {
                    DetailsPaneControl page = Open(form, record);
                    bool expected = editable || !(record is ManagedCfgUnit);
                    Assert.Equal(expected, AllControls(page).Single(c => c.Name == (record is ManagedCfgUnit ? "devnumedit" : "listViewShortCodeEdit")).Enabled);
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

        /// <summary>Each page, once shown with every tab, lets the main window close (File | Exit and the window's close).</summary>
        [Fact]
        public void ClosingTheWindowEndsItAfterAnyPageWasShown()
        {
            var kinds = new List<Func<ManagedCfgSystem, ManagedRecord>> { s => s };
            foreach (ManagedRecord.ManagedRecordType type in new[]
            {
                ManagedRecord.ManagedRecordType.User, ManagedRecord.ManagedRecordType.HuntGroup, ManagedRecord.ManagedRecordType.ShortCode,
                ManagedRecord.ManagedRecordType.Service, ManagedRecord.ManagedRecordType.RAS, ManagedRecord.ManagedRecordType.WanPort,
                ManagedRecord.ManagedRecordType.Directory, ManagedRecord.ManagedRecordType.TimeProfile, ManagedRecord.ManagedRecordType.IP_Route,
                ManagedRecord.ManagedRecordType.ARSRecord, ManagedRecord.ManagedRecordType.Licence, ManagedRecord.ManagedRecordType.Licences_12_0,
                ManagedRecord.ManagedRecordType.UserRights, ManagedRecord.ManagedRecordType.AuthorizationCode, ManagedRecord.ManagedRecordType.E911ZoneTable,
                ManagedRecord.ManagedRecordType.BootP, ManagedRecord.ManagedRecordType.LRQSettingSubRecord, ManagedRecord.ManagedRecordType.Conference,
                ManagedRecord.ManagedRecordType.Location, ManagedRecord.ManagedRecordType.Unit
            })
            {
                kinds.Add(s => s.NewItem(type));
            }
            kinds.Add(s => s.NewItem(ManagedRecord.ManagedRecordType.Tunnel, ManagedRecord.ManagedRecordSubType.Tunnel_IPSec_Policy));
            kinds.Add(s => { var service = (ManagedCfgService)s.NewItem(ManagedRecord.ManagedRecordType.Service); service.SrvType = ServiceType.WAN; return service; });
            foreach (Func<ManagedRecord> make in new Func<ManagedRecord>[]
            {
                () => new ManagedCfgSIPLine(), () => new ManagedCfgSESLine(), () => new ManagedCfgD100Line(), () => new ManagedCfgVoIPLine(),
                () => new ManagedCfgIPOLine(), () => new ManagedCfgExtnDS(), () => { var a = new ManagedCfgExtnDS(); a.TypeInfo.Native = ExtnType.Analog; return a; },
                () => new ManagedCfgExtnVPN(), () => new ManagedCfgExtnSIP(), () => new ManagedCfgExtnD100(), () => new ManagedCfgExtnADMM()
            })
            {
                kinds.Add(s =>
                {
                    ManagedRecord record = make();
                    s.Add(record);
                    ManagedCfgLine line = record as ManagedCfgLine;
                    if (line != null)
                    {
                        line.LineNumber = 1;
                        line.number_of_channels = 10;
                        line.VoipFields.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                    }
                    ManagedCfgExtn extn = record as ManagedCfgExtn;
                    if (extn != null)
                    {
                        extn.Extn = "201";
                        extn.Id = 1;
                        (extn as ManagedCfgExtnVPN)?.Voip.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                        (extn as ManagedCfgExtnSIP)?.Voip.AdvCodecPref.Add(new ManagedVoiceCompId { Native = VoiceCompression.ALAW64K });
                    }
                    return record;
                });
            }
            var blocked = new List<string>();
            Timer answer = new Timer { Interval = 300 };
            answer.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList().ForEach(f => f.DialogResult = DialogResult.No);
            answer.Start();
            try
            {
                foreach (Func<ManagedCfgSystem, ManagedRecord> kind in kinds)
                {
                    string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
                    ManagedCfgSystem saved = new ManagedCfgSystem { Name = "Site1" };
                    ManagedRecord made = kind(saved);
                    int index = made is ManagedCfgSystem ? 0 : saved.ManagedList(made.Type).IndexOf(made);
                    MainForm form = OpenConfig(saved, path);
                    ManagedRecord record = made is ManagedCfgSystem ? form.CurrentSystem : (ManagedRecord)form.CurrentSystem.ManagedList(made.Type)[index];
                    DetailsPaneControl shown = Open(form, record);
                    foreach (TabControl tabs in AllControls(shown).OfType<TabControl>().ToList())
                    {
                        for (int tab = 0; tab < tabs.TabCount; tab++)
                        {
                            tabs.SelectedIndex = tab;
                            Application.DoEvents();
                        }
                    }
                    form.Close();
                    if (!form.IsDisposed)
                    {
                        blocked.Add(shown.GetType().Name);
                        foreach (DetailsPaneBase details in form.StandardView.TreeView.DetailsPane.Controls.OfType<DetailsPaneBase>())
                        {
                            details.Dispose();
                        }
                        form.Close();
                    }
                    form.Dispose();
                    File.Delete(path);
                }
            }
            finally
            {
                answer.Dispose();
            }
            Assert.Empty(blocked);
        }
    }
}
