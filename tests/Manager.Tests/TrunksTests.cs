using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class TrunksTests
    {
        [Fact]
        public void PRIRenumberingMovesInServiceChannelsAndSkipsOutOfServiceOnes()
        {
            var line = new ManagedCfgUSPRILine();
            line.line_type.line_type = LineTypeInfo.T1;
            line.line_subtype.Native = LineSubType.USP;
            var inService = new ManagedUSPRIChannel { AdminState = 1, LineAppearanceID = "07" };
            var outOfService = new ManagedUSPRIChannel { AdminState = 2, LineAppearanceID = "08" };
            line.USPRIChannels.Add(inService);
            line.USPRIChannels.Add(outOfService);
            var route7 = new ManagedCfgInCallRoute { LineGroupId = 7 };
            var route8 = new ManagedCfgInCallRoute { LineGroupId = 8 };
            var lines = new ArrayList { line };
            var routes = new ArrayList { route7, route8 };
            int start = 5, sip = 0;

            TrunksHelper.RenumberPRIICR(ref start, ref sip, ref lines, ref routes, 21504);

            Assert.Equal("05", inService.LineAppearanceID);
            Assert.Equal(5, route7.LineGroupId);
            Assert.Equal("08", outOfService.LineAppearanceID);
            Assert.Equal(8, route8.LineGroupId);
        }

        [Fact]
        public void AnalogueRenumberingPassesOverALineWithoutAnIdAndRenumbersTheNextLine()
        {
            var noId = new ManagedCfgAnalogueLine();
            var line9 = new ManagedCfgAnalogueLine { LineAppearanceId = "09" };
            var route5 = new ManagedCfgInCallRoute { LineGroupId = 5 };
            var route9 = new ManagedCfgInCallRoute { LineGroupId = 9 };
            var lines = new ArrayList { noId, line9 };
            var routes = new ArrayList { route5, route9 };
            int start = 5, bri = 0, t1 = 0, pri30 = 0, pri = 0, sip = 0;

            TrunksHelper.RenumberAnalogueICR(ref start, ref bri, ref t1, ref pri30, ref pri, ref sip, ref lines, ref routes, 21504);

            Assert.Equal("", noId.LineAppearanceId);
            Assert.Equal("05", line9.LineAppearanceId);
            Assert.Equal(5, route9.LineGroupId);
        }

        [Fact]
        public void TheT1ChannelGridShowsADisabledChannelAsDisabled()
        {
            var line = new ManagedCfgUSPRILine();
            line.line_subtype.Native = LineSubType.T1;
            var disabled = new ManagedT1Channel();
            disabled.T1Type.Native = TrunkType.Disabled;
            line.T1Channels.Add(new ManagedT1Channel());
            line.T1Channels.Add(disabled);
            var setup = new T1ChannelSetup();
            using (Form form = new Form())
            {
                form.Controls.Add(setup);
                form.Show();

                setup.LoadT1Channels(new ArrayList { line }, line, new ArrayList(), new ManagedCfgSystem(), 0);

                DataGridView grid = setup.Controls.OfType<DataGridView>().Single();
                Assert.Equal(new object[] { "In service", "Disabled" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["T1Type"].Value));
            }
        }

        [Fact]
        public void TheTrunkSetupPageShowsAnInServicePRIChannelWithoutAnId()
        {
            FreshPreferences.Use();
            MainForm form = Program.CreateMainForm(new string[0]);
            typeof(TaskController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            bool partner = ManagedCfgSystem._partnerSystem;
            try
            {
                ManagedCfgSystem system = new ManagedCfgSystem();
                var line = new ManagedCfgPRILine { line_number = 1 };
                line.line_subtype.Native = LineSubType.PRI;
                line.USPRIChannels.Add(new ManagedUSPRIChannel { AdminState = 1, LineAppearanceID = "" });
                line.USPRIChannels.Add(new ManagedUSPRIChannel { AdminState = 1, LineAppearanceID = "5" });
                system.Add(line);
                system.Add(new ManagedCfgInCallRoute { LineGroupId = 5 });
                ManagedCfgSystem._partnerSystem = true;
                TaskController.Instance.CurrentSystem = system;
                TrunkSetup page = new TrunkSetup(TaskController.Instance.TaskPane, TaskController.Instance);
                form.Controls.Add(page);
                form.Show();

                page.Initialize();

                DataGridView channels = (DataGridView)page.Controls.Find("dgvPRIChannels", true).Single();
                Assert.Equal(new object[] { "", "5" }, channels.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            }
            finally
            {
                ManagedCfgSystem._partnerSystem = partner;
                form.Close();
                typeof(TaskController).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }
    }
}
