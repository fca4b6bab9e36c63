using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using UnitServer = UnitStandIn.UnitServer;
using UpgdWiz;
using Xunit;

namespace Manager.Tests
{
    [Collection("Unit stand-in")]
    public class NetworkTests
    {
        public NetworkTests()
        {
            FreshPreferences.Use();
        }

        private static SCNNode Node(SCN scn, string address, string name)
        {
            SCNNode node = new SCNNode(address) { AttachedSystem = new ManagedCfgSystem { Name = name } };
            scn.AddSCNElements(node);
            return node;
        }

        /// <summary>Answers the dialogs the job opens: each open form of a type is handed to its action once.</summary>
        private static EventHandler OnDialogs(params Func<Form, bool>[] actions)
        {
            EventHandler idle = null;
            idle = delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open.Modal && open.Visible && actions.Any(action => action(open)))
                    {
                        return;
                    }
                }
            };
            Application.Idle += idle;
            return idle;
        }

        private static string SavedConfig(ManagedCfgSystem system)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            system.SaveConfigFile(path);
            return path;
        }

        /// <summary>The unit stand-in, holding a configuration named Remote, where discovery looks.</summary>
        private static UnitServer StartUnit()
        {
            UnitServer unit = new UnitServer(0) { Name = "Remote", Version = "11.0 (1)" };
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
            string remotePath = SavedConfig(new ManagedCfgSystem { Name = "Remote", IsPrimaryServer = false });
            unit.Config = File.ReadAllBytes(remotePath);
            File.Delete(remotePath);
            return unit;
        }

        /// <summary>Picks the unit in the select-unit dialog and logs in to it.</summary>
        private static Func<Form, bool> PickUnit(UnitServer unit)
        {
            return dialog =>
            {
                UpgradeWiz wizard = dialog as UpgradeWiz;
                if (wizard == null) return false;
                wizard.Controls.OfType<ListView>().Single().Items[0].Checked = true;
                TextBox[] boxes = wizard.Controls.OfType<TextBox>().ToArray();
                boxes[1].Text = unit.UserName;
                boxes[2].Text = unit.Password;
                wizard.AcceptButton.PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Opens the local configuration with the unit stand-in running, runs the job while the
        /// dialogs it opens are answered, then closes both.
        /// </summary>
        private static void OnOpenedConfig(ManagedCfgSystem local, Func<UnitServer, Func<Form, bool>[]> answers, Action<MainForm> job)
        {
            UnitServer unit = StartUnit();
            string localPath = SavedConfig(local);
            MainForm form = Program.CreateMainForm(new string[0]);
            EventHandler dialogs = null;
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(localPath, "", false));
                Application.DoEvents();
                dialogs = OnDialogs(answers(unit));
                job(form);
            }
            finally
            {
                Application.Idle -= dialogs;
                form.Close();
                form.Dispose();
                unit.Stop();
                File.Delete(localPath);
            }
        }

        /// <summary>
        /// Opens the local configuration, runs Tools | Connect To on the unit stand-in (picked in
        /// the select-unit dialog), answers the SCN line type dialog with the given button, then checks.
        /// </summary>
        private static void ConnectTo(ManagedCfgSystem local, bool fallback, string lineTypeButton, Action<MainForm> check, Func<Form, bool> linkToIp = null)
        {
            OnOpenedConfig(local, unit => new Func<Form, bool>[] { PickUnit(unit), dialog =>
            {
                if (!(dialog is DlgSCNLineType)) return false;
                ((RadioButton)dialog.Controls.Find("rbSCNFallback", true).Single()).Checked = fallback;
                ((Button)dialog.Controls.Find(lineTypeButton, true).Single()).PerformClick();
                return true;
            }, linkToIp ?? (dialog => false) }, form =>
            {
                typeof(MainForm).GetMethod("connectTotoolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

                Assert.Equal(2, form.Systems.Count);
                check(form);
            });
        }

        [Fact]
        public void ConnectToLinksAUnitToTheConfigurationAndTheNetworkViewShowsBoth()
        {
            ConnectTo(new ManagedCfgSystem { Name = "Local" }, true, "btnOk", form =>
            {
                NetworkViewer viewer = Assert.IsType<NetworkViewer>(form.StandardView.TreeView.ntool);
                Assert.Same(viewer, ((DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0]).DetailsControl);
                Assert.True(viewer.Visible);
                Assert.Equal(new[] { "Local", "Remote" }, viewer.graph.Nodes.Select(n => n.LabelNameText).OrderBy(n => n));
                Galdevia.IPOffice.Manager.Node local = viewer.graph.Nodes.Single(n => n.LabelNameText == "Local");
                Assert.Equal("Remote", Assert.Single(local.Neighbours.Keys).LabelNameText);
                Assert.True(local.Visible);
                Assert.True(form.Systems[0].Lines().OfType<ManagedCfgIPOLine>().Single().SupportsFallback);
                Assert.Equal(0, form.StandardView.ErrorCount());
            });
        }

        [Fact]
        public void ConnectToAConfigurationWithAPublicAddressLetsTheNewNodesLineCallTheAddressChosen()
        {
            ManagedCfgSystem local = new ManagedCfgSystem { Name = "Local", IPAddress = System.Net.IPAddress.Parse("192.168.42.1") };
            local.Lan1.IPAddress = local.IPAddress;
            local.Lan1.PublicIPAddr = System.Net.IPAddress.Parse("203.0.113.5");
            string[] offered = null;
            ConnectTo(local, false, "btnOk", form =>
            {
                Assert.Equal(new[] { "192.168.42.1", "203.0.113.5" }, offered);
                Assert.Equal("203.0.113.5", form.Systems.Single(s => s.Name == "Remote").Lines().OfType<ManagedCfgIPOLine>().Single().GatewayAddress);
            }, dialog =>
            {
                if (!(dialog is LinkToIpDlg)) return false;
                ComboBox primary = (ComboBox)dialog.Controls.Find("cmbPrimaryIp", true).Single();
                offered = primary.Items.Cast<string>().ToArray();
                primary.SelectedItem = "203.0.113.5";
                ((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
                return true;
            });
        }

        [Fact]
        public void ALineToTheConnectedUnitWithNoLineBackShowsInTheErrorPaneOnLoadAndOnValidation()
        {
            ManagedCfgSystem local = new ManagedCfgSystem { Name = "Local" };
            ManagedCfgIPOLine line = new ManagedCfgIPOLine();
            local.Add(line);
            line.GatewayAddress = "127.0.0.1";
            line.Update();
            ConnectTo(local, false, "btnCancel", form =>
            {
                Assert.Empty(form.Systems[1].Lines());
                for (int validation = 0; validation < 2; validation++)
                {
                    ValidationErrorInfo error = (ValidationErrorInfo)Assert.Single(form.StandardView.ErrorListView.Items.Cast<ListViewItem>()).Tag;
                    Assert.Equal(new[] { "Local", "GatewayAddress", line.GetKey() }, new[] { error.System, error.Field, error.Key });
                    // Validating again (Tools | Validate) keeps the network's error.
                    form.StandardView.ValidateSystems();
                }
            });
        }

        [Fact]
        public void InAServerEditionLaunchTheViewerListsTheNodesAddsAndLinksAnExpansionAndSetsTheNodesModes()
        {
            UnitServer unit = StartUnit();
            string path = SavedConfig(new ManagedCfgSystem { Name = "Site1", IsPrimaryServer = false });
            MainForm form = Program.CreateMainForm(new[] { "/launch:ServerEdition" });
            EventHandler dialogs = null;
            try
            {
                Assert.True(form.MidMarketMode);
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();

                AllToolStrips(form).SelectMany(strip => strip.Items.Cast<ToolStripItem>())
                    .First(item => item.Name == "homeToolStripButton").PerformClick();

                MidMarketViewer viewer = Assert.IsType<MidMarketViewer>(((DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0]).DetailsControl);
                Assert.True(viewer.Visible);
                ListView nodes = viewer.Controls.Find("listViewEX1", true).OfType<ListView>().Single();
                Assert.Equal("Site1", Assert.Single(nodes.Items.Cast<ListViewItem>()).Text);

                dialogs = OnDialogs(dialog =>
                {
                    if (!(dialog is AddNodeDlg)) return false;
                    dialog.Controls.Find("ipAddress", true).Single().Text = "192.168.42.2";
                    ((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
                    return true;
                }, PickUnit(unit));
                Link(viewer, "lnkAddExpansion_LinkClicked");

                Assert.Equal(new[] { "Remote", "Site1" }, nodes.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(name => name));

                Application.Idle -= dialogs;
                dialogs = OnDialogs(dialog =>
                {
                    if (!(dialog is LinkExpansions)) return false;
                    ((ComboBox)dialog.Controls.Find("cbFirstExp", true).Single()).SelectedItem = "Site1";
                    ((ComboBox)dialog.Controls.Find("cbSecondExp", true).Single()).SelectedItem = "Remote";
                    ((RadioButton)dialog.Controls.Find("rbLinkSCN", true).Single()).Checked = true;
                    ((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
                    return true;
                });
                Link(viewer, "lnkLinkExpansion_LinkClicked");
                ManagedCfgIPOLine link = form.Systems.Single(system => system.Name == "Site1").Lines().OfType<ManagedCfgIPOLine>().Single();
                Assert.Equal(new[] { "127.0.0.1", "Remote" }, new[] { link.GatewayAddress, link.RemoteSystemName });

                Application.Idle -= dialogs;
                string message = null;
                dialogs = OnDialogs(dialog =>
                {
                    if (dialog.GetType().Name != "MessageBoxForm") return false;
                    message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                    dialog.Controls.OfType<Button>().First().PerformClick();
                    return true;
                });
                ManagedCfgSystem remote = form.Systems.Single(system => system.Name == "Remote");
                remote.IsIP1000Expansion = true;
                form.Systems.Single(system => system.Name == "Site1").IsPrimaryServer = true;
                ManagedCfgIPOLine back = remote.Lines().OfType<ManagedCfgIPOLine>().Single();
                back.SupServices.Native = ManagedSupServicesType.TRUNKSTTALL;
                Link(viewer, "lnkResilience_LinkClicked");
                Assert.Equal(new System.Resources.ResourceManager("Galdevia.IPOffice.Manager.Properties.Resources", typeof(MainForm).Assembly).GetString("RESILIENCE_UPDATED"), message);
                Assert.True(back.VoipFields.BackupPhones && back.VoipFields.BackupHuntgroups && back.VoipFields.BackupVoicemail);

                Link(viewer, "linkSetAllNodesToSubscription_LinkClicked");
                Assert.All(form.Systems, system => Assert.True(system.IsSubscriptionMode && !system.IsGold));
                Link(viewer, "linkLabel1_LinkClicked");
                Assert.All(form.Systems, system => Assert.True(system.IsGold && !system.IsSubscriptionMode));
            }
            finally
            {
                Application.Idle -= dialogs;
                form.Close();
                form.Dispose();
                unit.Stop();
                File.Delete(path);
            }
        }

        private static void Link(MidMarketViewer viewer, string handler)
        {
            typeof(MidMarketViewer).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { viewer, null });
        }

        [Fact]
        public void LoadConfigInTheEntriesPaneReadsTheUnitOfAFileOpenedSystem()
        {
            ManagedCfgSystem site = new ManagedCfgSystem { Name = "Site1" };
            site.Lan1.IPAddress = System.Net.IPAddress.Parse("127.0.0.1");
            OnOpenedConfig(site, unit => new Func<Form, bool>[] { dialog =>
            {
                Login3p2 login = dialog as Login3p2;
                if (login == null) return false;
                login.UserName = unit.UserName;
                login.Controls.OfType<TextBox>().Last().Text = unit.Password;
                login.DialogResult = DialogResult.OK;
                return true;
            } }, form =>
            {
                // The unit was found by an earlier search; the system is selected in the tree.
                form.UpgradeWizard = new UpgradeWiz(MainForm.GetDummySystem()) { DiscoveredIPOList = UpgradeWiz.Discover("127.0.0.1") };
                form.StandardView.TreeView.CurrentTree.SelectedNode = form.StandardView.TreeView.CurrentTree.Nodes[0];

                typeof(EntriesPaneBase).GetMethod("fetchConfigMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.StandardView.TreeView.Entries, new object[] { form, EventArgs.Empty });

                Assert.Equal(new[] { "Remote", "Site1" }, form.Systems.Select(system => system.Name).OrderBy(name => name));
            });
        }

        [Fact]
        public void ANewRecordOfTheNetworksSharedTypeGoesToEverySystem()
        {
            string path = SavedConfig(new ManagedCfgSystem { Name = "Primary" });
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(path, "", false));
                form.StandardView.TreeView.AddSystem(new ManagedCfgSystem { Name = "Expansion" });
                TreeView tree = form.StandardView.TreeView.CurrentTree;
                TreeNode network = tree.Nodes[2];
                Assert.Equal(new object[] { form.Systems[0], form.Systems[1] }, new[] { tree.Nodes[0].Tag, tree.Nodes[1].Tag });

                tree.SelectedNode = network;
                Assert.True(form.StandardView.TreeView.IsSCNNodeSelected(SCNRecordLevel.SCNRootNode));
                Assert.IsType<NetworkViewer>(((DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0]).DetailsControl);

                tree.SelectedNode = network.Nodes.Cast<TreeNode>().Single(node => ManagedRecord.ManagedRecordType.ShortCode.Equals(node.Tag));
                Assert.True(form.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.ShortCode));
                Assert.False(form.StandardView.TreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.UserRights));
                int[] before = form.Systems.Select(system => system.ShortCodes().Count).ToArray();
                form.StandardView.TreeView.Entries.newToolStripMenuItem_Click(form, EventArgs.Empty);

                Assert.Equal(before.Select(count => count + 1), form.Systems.Select(system => system.ShortCodes().Count));
                Assert.Single(form.Systems.Select(system => system.ShortCodes().Cast<ManagedCfgShortCode>().Last().Code).Distinct());
            }
            finally
            {
                // The new record's page is left unsaved.
                EventHandler keep = OnDialogs(dialog =>
                {
                    if (dialog.GetType().Name != "MessageBoxForm") return false;
                    dialog.Close();
                    return true;
                });
                form.Close();
                form.Dispose();
                Application.Idle -= keep;
                File.Delete(path);
            }
        }

        [Fact]
        public void TheAdministrationReportOfTheMidMarketViewerReplacesANodeByItsOfflineCopy()
        {
            string path = SavedConfig(new ManagedCfgSystem { Name = "Site1", IsPrimaryServer = false });
            MainForm form = Program.CreateMainForm(new string[0]);
            EventHandler dialogs = null;
            try
            {
                form.MidMarketMode = true;
                form.Show();
                Application.DoEvents();
                Assert.True(form.DoOpenConfigFile(path, "", false));
                Application.DoEvents();
                AllToolStrips(form).SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(item => item.Name == "homeToolStripButton").PerformClick();
                MidMarketViewer viewer = Assert.IsType<MidMarketViewer>(((DetailsPaneBase)form.StandardView.TreeView.DetailsPane.Controls[0]).DetailsControl);
                ListView nodes = viewer.Controls.Find("listViewEX1", true).OfType<ListView>().Single();
                nodes.Items[0].Selected = true;
                SCNNode node = (SCNNode)nodes.Items[0].Tag;
                ((ToolStripMenuItem)typeof(MidMarketViewer).GetField("createOfflineConfigurationToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).PerformClick();
                ManagedCfgSystem offline = node.OfflineSystem;

                string[] listed = null;
                dialogs = OnDialogs(dialog =>
                {
                    if (!(dialog is AdministrationReportDlg)) return false;
                    ListView report = dialog.Controls.Find("listViewEX1", true).OfType<ListView>().Single();
                    listed = report.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
                    report.Items[0].Checked = true;
                    ((Button)dialog.Controls.Find("btnReplace", true).Single()).PerformClick();
                    return true;
                });
                ((ToolStripMenuItem)typeof(MidMarketViewer).GetField("viewAdministraToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).PerformClick();

                Assert.Equal(new[] { "Site1" }, listed);
                Assert.Same(offline, node.AttachedSystem);
                Assert.Null(node.OfflineSystem);
                Assert.True(offline.RequiresReboot);
            }
            finally
            {
                Application.Idle -= dialogs;
                form.Close();
                form.Dispose();
                File.Delete(path);
            }
        }

        private static System.Collections.Generic.IEnumerable<ToolStrip> AllToolStrips(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is ToolStrip) yield return (ToolStrip)child;
                foreach (ToolStrip strip in AllToolStrips(child)) yield return strip;
            }
        }

        [Fact]
        public void LinkedSystemsHaveLinesEachWayAndALineWithNoLineBackIsReported()
        {
            SCN scn = new SCN();
            SCNNode first = Node(scn, "127.0.0.1", "First");
            SCNNode second = Node(scn, "127.0.0.2", "Second");

            first.LinkExpansionTo(second, LineSubType.WebSocketClient, LineIPOSecurityLevel.Preferred, 99001, "secret");

            Assert.True(first.HasIPOfficeLineTo(second));
            Assert.True(second.HasIPOfficeLineTo(first));
            Assert.Empty(scn.Validate());

            ManagedCfgIPOLine back = second.AttachedSystem.Lines().OfType<ManagedCfgIPOLine>().Single();
            second.AttachedSystem.DeleteItem(back);
            ValidationErrorInfo error = Assert.IsType<ValidationErrorInfo>(Assert.Single(scn.Validate().Cast<object>()));
            Assert.Equal("GatewayAddress", error.Field);
            Assert.Equal("First", error.System);
        }
    }
}
