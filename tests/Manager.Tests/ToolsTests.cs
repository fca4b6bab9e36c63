using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

using static Manager.Tests.WindowTest;

namespace Manager.Tests
{
    public class ToolsTests
    {
        public ToolsTests()
        {
            FreshPreferences.Use();
        }

        private static Exception answerFailure;

        private static void Click(MainForm form, string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
            Exception failure = answerFailure;
            answerFailure = null;
            if (failure != null)
            {
                throw new InvalidOperationException("A dialog of " + handler + " failed", failure);
            }
        }

        /// <summary>
        /// Answers each modal form the handler shows (a message box or dialog) once, with the
        /// first action that it takes; the action runs outside the timer, so that a dialog it
        /// opens in turn is answered too.
        /// </summary>
        private static Timer Answer(MainForm main, Func<Form, bool> act)
        {
            Timer timer = new Timer();
            var answered = new System.Collections.Generic.HashSet<Form>();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open != main && open.Visible && open.Modal && answered.Add(open))
                    {
                        open.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (!act(open)) answered.Remove(open);
                            }
                            catch (Exception e)
                            {
                                answerFailure = e; // Click throws it: the test fails instead of hanging
                                open.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private static Control Find(Form open, string name)
        {
            return open.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button of that text in a dialog (Mono's file dialogs have unnamed ones).</summary>
        private static bool Press(Form open, string text)
        {
            open.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            return true;
        }

        private static bool Reply(Form open, DialogResult result)
        {
            open.DialogResult = result;
            return true;
        }

        /// <summary>Closes the window without saving the changed configuration.</summary>
        private static void Shut(MainForm form)
        {
            using (Answer(form, f => Reply(f, DialogResult.No)))
            {
                form.Close();
            }
            form.Dispose();
        }

        private static TreeNode TypeNode(MainForm form, ManagedRecord.ManagedRecordType type)
        {
            TreeNode systemNode = form.StandardView.TreeView.CurrentTree.Nodes[0];
            return systemNode.Nodes.Cast<TreeNode>().Single(n => type.Equals(n.Tag));
        }

        [Fact]
        public void EditMenuCopiesPastesCutsDeletesAndAddsRecords()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                int users = system.Users().Count;
                ManagedRecord alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");
                form.StandardView.TreeView.DisplayPage(system.GetKey(), ManagedRecord.ManagedRecordType.User, alice.GetKey(), true);
                Click(form, "copyToolStripMenuItem_Click");
                Click(form, "pasteToolStripMenuItem_Click");
                Assert.Equal(users + 1, system.Users().Count);
                Assert.EndsWith("(" + (users + 1) + ")", TypeNode(form, ManagedRecord.ManagedRecordType.User).Text);
                ManagedRecord pasted = form.StandardView.TreeView.GetSelectedItem();
                Assert.NotSame(alice, pasted);

                using (Answer(form, f => Reply(f, DialogResult.Yes)))
                {
                    Click(form, "deleteToolStripMenuItem_Click");
                    Assert.DoesNotContain(pasted, system.Users().Cast<ManagedRecord>());
                    form.StandardView.TreeView.DisplayPage(system.GetKey(), ManagedRecord.ManagedRecordType.User, alice.GetKey(), true);
                    Click(form, "cutToolStripMenuItem_Click");
                }
                Assert.DoesNotContain(alice, system.Users().Cast<ManagedRecord>());
                Click(form, "pasteToolStripMenuItem_Click");
                Assert.Equal(users, system.Users().Count);

                ManagedCfgUser[] before = system.Users().Cast<ManagedCfgUser>().ToArray();
                form.StandardView.TreeView.Entries.newToolStripMenuItem_Click(form, EventArgs.Empty);
                Assert.Equal(users + 1, system.Users().Count);

                // The new user's number has no extension: OK offers one (AddNewExtnForUser).
                DetailsPaneBase details = (DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0];
                ManagedCfgUser bob = system.Users().Cast<ManagedCfgUser>().Single(u => !before.Contains(u));
                // The number typed on the page, as leaving the box writes it to the page's copy.
                TextBox number = AllControls(details).OfType<TextBox>().Single(t => t.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == "Extn"));
                number.Text = "250";
                number.DataBindings.Cast<Binding>().Single(b => b.BindingMemberInfo.BindingField == "Extn").WriteValue();
                using (Answer(form, f =>
                {
                    if (!(f is AddNewExtnForUser)) return false;
                    ((RadioButton)Find(f, "EXTNSIP_rb")).Checked = true;
                    Find(f, "txtPhonePassword").Text = "Pa55word";
                    Find(f, "txtConfirmPhonePassword").Text = "Pa55word";
                    ((Button)Find(f, "OKBtn")).PerformClick();
                    return true;
                }))
                {
                    details.btnOK_Click(form, EventArgs.Empty);
                    Application.DoEvents();
                }
                Assert.Equal("Pa55word", Assert.IsType<ManagedCfgExtnSIP>(system.GetExtnRecordByExtn("250")).AgentPhonePassword);
                // The tree counts the new user and the extension offered to it.
                Assert.EndsWith("(" + (users + 1) + ")", TypeNode(form, ManagedRecord.ManagedRecordType.User).Text);
                Assert.EndsWith("(" + system.Extensions().Count + ")", TypeNode(form, ManagedRecord.ManagedRecordType.Extension).Text);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        /// <summary>Presses a key combination in the main window, as its menus' shortcuts take it.</summary>
        private static void Key(MainForm form, Keys keys)
        {
            Message msg = Message.Create(form.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero);
            typeof(MainForm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { msg, keys });
            Application.DoEvents();
        }

        [Fact]
        public void CtrlCAndCtrlVPasteAUserOnTheNumberAfterTheNumberedGroupsOnly()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            ((ManagedCfgHuntGroup)saved.NewItem(ManagedRecord.ManagedRecordType.HuntGroup)).Extn = "900";
            // A new configuration's pickup groups are numbered P01 on: they take no number part.
            ((ManagedCfgHuntGroup)saved.NewItem(ManagedRecord.ManagedRecordType.HuntGroup)).Extn = "P01";
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                ManagedRecord alice = system.Users().Cast<ManagedCfgUser>().Single(u => u.Name == "Alice");
                form.StandardView.TreeView.DisplayPage(system.GetKey(), ManagedRecord.ManagedRecordType.User, alice.GetKey(), true);
                // The Edit menu, opened with nothing copied, left Paste disabled; the keys see the copy.
                Clipboard.Clear();
                Click(form, "editToolStripMenuItem_DropDownOpening");
                Key(form, Keys.Control | Keys.C);
                Key(form, Keys.Control | Keys.V);
                ManagedCfgUser pasted = Assert.IsType<ManagedCfgUser>(form.StandardView.TreeView.GetSelectedItem());
                Assert.NotSame(alice, pasted);
                Assert.Equal("901", pasted.Extn);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void NewVoicemailLineKeepsItsCodecsOnOk()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(system, ManagedRecord.ManagedRecordType.Line);
                ToolStripMenuItem menuNew = (ToolStripMenuItem)AllControls(entries).OfType<ListView>().First().ContextMenuStrip.Items["newToolStripMenuItem"];
                menuNew.DropDownItems.Cast<ToolStripItem>().Single(i => ManagedRecord.ManagedRecordSubType.Voicemail.Equals(i.Tag)).PerformClick();
                Application.DoEvents();
                var shown = new System.Collections.Generic.List<string>();
                using (Answer(form, f => { shown.Add(f.Text); return Reply(f, DialogResult.OK); }))
                {
                    entries.DetailsPane.btnOK_Click(form, EventArgs.Empty);
                    Application.DoEvents();
                }
                Assert.Empty(shown); // no "Codec list empty"
                Assert.IsType<LinePagesVPN>(entries.DetailsPane.DetailsControl);
                Assert.NotEmpty(((ManagedCfgLine)Assert.Single(system.Lines())).VoipFields.AdvCodecPref);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void NewBootPEntryIsListedWithItsFileAndAgainAfterARestart()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            MainForm form = OpenConfig(saved, path);
            ManagedRecord made;
            try
            {
                EntriesPaneBase entries = form.StandardView.TreeView.Entries;
                entries.SetEntries(form.CurrentSystem, ManagedRecord.ManagedRecordType.BootP);
                entries.newToolStripMenuItem_Click(form, EventArgs.Empty);
                Application.DoEvents();
                foreach (Binding binding in AllControls(entries.DetailsPane).SelectMany(c => c.DataBindings.Cast<Binding>()))
                {
                    string field = binding.BindingMemberInfo.BindingField;
                    if (field == "Filename" || field == "Mac")
                    {
                        binding.Control.Text = field == "Mac" ? "00E007112233" : "boot.bin";
                        binding.WriteValue();
                    }
                }
                using (Answer(form, f => Reply(f, DialogResult.OK)))
                {
                    entries.DetailsPane.btnOK_Click(form, EventArgs.Empty);
                    Application.DoEvents();
                }
                Assert.Contains(AllControls(entries).OfType<ListView>().First().Items.Cast<ListViewItem>(), i => i.Text == "00E007112233 boot.bin");
                made = form.CurrentSystem.ManagedList(ManagedRecord.ManagedRecordType.BootP).Cast<ManagedCfgBootP>().Single(b => b.Mac == "00E007112233");
            }
            finally
            {
                Shut(form);
            }
            MainForm._appData = null;
            form = OpenConfig(saved, path);
            try
            {
                ManagedCfgBootP read = form.CurrentSystem.ManagedList(ManagedRecord.ManagedRecordType.BootP).Cast<ManagedCfgBootP>().Single(b => b.Mac == "00E007112233");
                Assert.NotSame(made, read);
                Assert.Equal("boot.bin", read.Filename);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void ValidationListsErrorsInThePaneThatOpenTheirRecord()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Twin";
            ManagedCfgUser busy = (ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User);
            busy.Name = "Twin";
            busy.BusyOnHeld = true;
            MainForm form = OpenConfig(saved, path);
            try
            {
                object button = typeof(MainView).GetField("ValidateConfigurationButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form.StandardView);
                ((ToolStripButton)button).PerformClick();
                Application.DoEvents();

                ErrorListView pane = form.Controls.Find("errorListView1", true).OfType<ErrorListView>().Single();
                Assert.Equal(2, pane.Items.Count);
                Assert.Equal(2, form.StandardView.ErrorCount());
                pane.Items[1].Selected = true;
                ValidationErrorInfo error = (ValidationErrorInfo)pane.Items[1].Tag;
                typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { EventArgs.Empty });
                Assert.Equal(error.Key, form.StandardView.TreeView.GetSelectedItem().GetKey());
                Assert.Equal("UserPages", ((DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0]).DetailsControl.GetType().Name);

                using (Answer(form, f => Reply(f, DialogResult.Yes)))
                {
                    Click(form, "busyOnHeldValidationToolStripMenuItem_Click");
                }
                Assert.DoesNotContain(form.CurrentSystem.Users().Cast<ManagedCfgUser>(), u => u.BusyOnHeld);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void RenumberToolsRenumberExtensionsAndLines()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            foreach (string number in new[] { "201", "202", "203" })
            {
                ((ManagedCfgExtn)saved.NewItem(ManagedRecord.ManagedRecordType.Extension)).Extn = number;
                ManagedCfgUser user = (ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User);
                user.Name = "U" + number;
                user.Extn = number;
            }
            ((ManagedCfgLine)saved.NewItem(ManagedRecord.ManagedRecordType.Line)).line_number = 1;
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                using (Answer(form, f =>
                {
                    if (!(f is RenumberAdvanced) || !Find(f, "btnOK").Enabled) return false;
                    ((ComboBox)Find(f, "cbStartRange")).SelectedItem = "202";
                    Find(f, "tbRenumberTo").Text = "301";
                    ((Button)Find(f, "btnOK")).PerformClick();
                    return true;
                }))
                {
                    Click(form, "toolStripMenuItemRenumber_Click");
                }
                Assert.Equal(new[] { "201", "301", "302" }, system.Extensions().Cast<ManagedCfgExtn>().Select(x => x.Extn).OrderBy(x => x));
                Assert.Equal(new[] { "201", "301", "302" }, system.Users().Cast<ManagedCfgUser>().Where(u => u.Name.StartsWith("U")).Select(u => u.Extn).OrderBy(x => x));

                using (Answer(form, f =>
                {
                    f.Controls.OfType<TextBox>().Single().Text = "4";
                    f.AcceptButton.PerformClick();
                    return true;
                }))
                {
                    Click(form, "lineRenumberToolStripMenuItem_Click");
                }
                Assert.Equal(5, ((ManagedCfgLine)system.Lines()[0]).line_number);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void AdminTasksExtensionRenumberMovesABlockOfUsers()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            saved.PartnerEmulation.DialPlan = 3;
            foreach (string number in new[] { "201", "202", "203" })
            {
                ManagedCfgUser user = (ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User);
                user.Name = "U" + number;
                user.Extn = number;
            }
            // 201 is on the control unit's first port; the others have no extension record.
            ManagedCfgExtn first = (ManagedCfgExtn)saved.NewItem(ManagedRecord.ManagedRecordType.Extension);
            first.Extn = "201";
            first.Module = "0";
            first.Port = "1";
            MainForm form = OpenConfig(saved, path);
            try
            {
                using (Answer(form, f =>
                {
                    if (!(f is ExtensionRenumberDlg)) return Reply(f, DialogResult.OK);
                    ((ComboBox)Find(f, "cmbRenumberFromStartExtn")).SelectedItem = "202";
                    ((ComboBox)Find(f, "cmbRenumberFromEndExtn")).SelectedItem = "203";
                    Find(f, "cmbRenumberToStartExtn").Text = "301";
                    ((Button)Find(f, "btnOK")).PerformClick();
                    return true;
                }))
                {
                    Click(form, "adminTasksViewToolStripMenuItem_Click");
                    Click(form, "extensionRenumberToolStripMenuItem_Click");
                }
                Assert.Equal(new[] { "201", "301", "302" }, form.CurrentSystem.Users().Cast<ManagedCfgUser>().Where(u => u.Name.StartsWith("U")).Select(u => u.Extn).OrderBy(x => x));

                // Two-digit numbering chosen on this three-digit system can be started with OK.
                using (Answer(form, f =>
                {
                    if (!(f is ExtensionRenumberDlg)) return Reply(f, DialogResult.OK);
                    ((ComboBox)Find(f, "cmbDefaultNumbering")).SelectedItem = Galdevia.IPOffice.Localise.LocalisedString.GetString("_2_DIGIT");
                    Assert.True(Find(f, "btnOK").Enabled);
                    ((Button)Find(f, "btnOK")).PerformClick();
                    return true;
                }))
                {
                    Click(form, "extensionRenumberToolStripMenuItem_Click");
                }
                Assert.All(form.CurrentSystem.Users().Cast<ManagedCfgUser>().Where(u => u.Name.StartsWith("U")), u => Assert.Equal(2, u.Extn.Length));
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void MsnConfigurationAddsRoutesAndButtonLabelsListTheUsers()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            foreach (string number in new[] { "201", "202" })
            {
                ManagedCfgUser user = (ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User);
                user.Name = "U" + number;
                user.Extn = number;
                user.CreateDefaultCallApprearances();
            }
            MainForm form = OpenConfig(saved, path);
            try
            {
                ManagedCfgSystem system = form.CurrentSystem;
                using (Answer(form, f =>
                {
                    if (!(f is MSNConfigurationForm)) return false;
                    ComboBox destination = (ComboBox)Find(f, "cbDestination");
                    destination.SelectedItem = destination.Items.OfType<ManagedCfgUser>().Single(u => u.Extn == "201");
                    ((NumericUpDown)Find(f, "nudPresentationDigits")).Value = 4;
                    ((NumericUpDown)Find(f, "nudRange")).Value = 2;
                    Find(f, "cbLineGroupId").Text = "0";
                    Find(f, "tbMSNDDI").Text = "5551000";
                    ((Button)Find(f, "btnAdd")).PerformClick();
                    return Reply(f, DialogResult.OK);
                }))
                {
                    Click(form, "mSNConfigurationToolStripMenuItem_Click");
                }
                Assert.Equal(new[] { "1000>201", "1001>202" }, system.InCallRoutes().Cast<ManagedCfgInCallRoute>().Select(r => r.IncomingNumber + ">" + r.Destination).OrderBy(x => x));

                int rows = -1;
                using (Answer(form, f =>
                {
                    if (!(f is ButtonLabelPrintForm)) return false;
                    rows = ((DataGridView)Find(f, "ButtonLabelPrinting_DGV")).Rows.Count;
                    return Reply(f, DialogResult.Cancel);
                }))
                {
                    Click(form, "ButtonLabelPrint_MenuItem_Click");
                }
                Assert.Equal(2, rows);
            }
            finally
            {
                Shut(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void ExportWritesTheRecordsToCsvFilesThatImportReadsBackAndImportTemplatesCopiesFiles()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ManagedCfgUser alice = (ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User);
            alice.Name = "Alice";
            alice.Extn = "201";
            MainForm form = OpenConfig(saved, path);
            try
            {
                MainForm._appData.WorkingDirectory = folder;
                using (Answer(form, f => Press(f, "OK")))
                {
                    Click(form, "exportToolStripMenuItem_Click");
                }
                Assert.Contains("Alice", File.ReadAllText(Path.Combine(folder, "User.csv")));

                ManagedCfgSystem system = form.CurrentSystem;
                system.DeleteItem(system.GetUserRecordByExtn("201"));
                using (Answer(form, f =>
                {
                    f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "User.csv");
                    return Press(f, "Open");
                }))
                {
                    Click(form, "importToolStripMenuItem_Click");
                }
                Assert.Equal("Alice", system.GetUserRecordByExtn("201").Name);

                using (Answer(form, f =>
                {
                    f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(folder, "User.csv");
                    return Press(f, "Open");
                }))
                {
                    Click(form, "importTemplateInToolStripMenuItem_Click");
                }
                Assert.True(File.Exists(Path.Combine(folder, "Templates", "User.csv")));
            }
            finally
            {
                Shut(form);
                File.Delete(path);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TrunkTemplatesAreCreatedFromTheLinesOfTheEntriesPane()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ManagedCfgSIPLine sip = (ManagedCfgSIPLine)saved.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
            sip.line_number = 17;
            sip.telephone_number = "ITSP";
            sip.Proxy = "proxy.example";
            ManagedCfgAnalogueLine analogue = new ManagedCfgAnalogueLine();
            analogue.line_number = 18;
            saved.Add(analogue);
            MainForm form = OpenConfig(saved, path);
            string done = null;
            try
            {
                foreach (string[] run in new[] { new[] { "17", "generateSIPTrunkTemplateToolStripMenuItem_Click", "Template SIP template create success" }, new[] { "18", "generateAnalougeTrunkTemplateToolStripMenuItem_Click", "Template analog template create success" } })
                {
                    ManagedRecord line = form.CurrentSystem.Lines().Cast<ManagedCfgLine>().Single(l => l.line_number.ToString() == run[0]);
                    form.StandardView.TreeView.DisplayPage(form.CurrentSystem.GetKey(), ManagedRecord.ManagedRecordType.Line, line.GetKey(), true);
                    done = null;
                    using (Answer(form, f =>
                    {
                        if (f is SIPTrunkTemplate || f is AnalogueTrunkTemplate) ((Button)Find(f, "btnSave")).PerformClick();
                        else if (f is ImportExportSETemplateDlg)
                        {
                            Find(f, "cmbSP").Text = "ToolsTestITSP";
                            ((Button)Find(f, "btnImportExport")).PerformClick();
                        }
                        else if (f.Text == "Browse For Folder") Press(f, "OK");
                        else if (f is ImportExportMessageBox) Reply(f, DialogResult.OK);
                        else
                        {
                            done = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                            Reply(f, DialogResult.OK);
                        }
                        return true;
                    }))
                    {
                        typeof(EntriesPaneBase).GetMethod(run[1], BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.StandardView.TreeView.Entries, new object[] { form, EventArgs.Empty });
                    }
                    Assert.Equal(run[2], done);
                }
            }
            finally
            {
                Shut(form);
                File.Delete(path);
                // Mono's folder dialog starts at home: the template goes there (or beside it, as "home\name").
                string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                foreach (string folder in new[] { home, Path.GetDirectoryName(home) })
                {
                    Array.ForEach(Directory.GetFiles(folder, "*ToolsTestITSP*"), File.Delete);
                }
            }
        }
    }
}

