using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ModelRecordsTests
    {
        [Fact]
        public void NewLineTakesTheNextFreeLineNumber()
        {
            var system = new ManagedCfgSystem();
            var first = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
            first.line_number = 1;
            var second = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
            second.line_number = 0;

            Assert.Equal(2, second.FindNextFreeID(1));
        }

        [Fact]
        public void NewSipLineIsASipLine()
        {
            var system = new ManagedCfgSystem();
            var line = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);

            Assert.IsType<ManagedCfgSIPLine>(line);
            Assert.True(line.IsSipLine());
        }

        [Fact]
        public void PastedBootPTextGivesBackTheCopiedEntry()
        {
            var system = new ManagedCfgSystem();
            var copied = new ManagedCfgBootP(system) { Enabled = true, Filename = "a.bin", IpAddr = "10.0.0.5", Mac = "00e007030102", SystemName = "Lab", TimeOffset = "3600" };
            var pasted = new ManagedCfgBootP(system);

            pasted.ReadDelimitedText("", copied.WriteDelimitedText("", ","), ",");

            Assert.Equal(copied.WriteDelimitedText("", ","), pasted.WriteDelimitedText("", ","));
            Assert.Equal("00e007030102", pasted.Mac);
        }

        [Fact]
        public void SavedSipLineOpensWithItsFieldsAndChannels()
        {
            var system = new ManagedCfgSystem();
            var line = (ManagedCfgSIPLine)system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
            line.line_number = 17;
            line.ITSPName = "itsp.example";
            line.ITSPIPAddr = System.Net.IPAddress.Parse("127.0.0.1");
            line.SendCallerID = (ManagedSIPCallerIDMethod)line.SendCallerID.Translate2(SIPCallerIDMethod.SendPAI);
            line.Channels.Add(new ManagedSIPChannel(system) { AppearanceId = "701", RegAccount = true });

            var stream = new System.IO.MemoryStream();
            system.SaveConfigStream(stream);
            stream.Position = 0;
            var opened = new ManagedCfgSystem();
            opened.OpenConfigStream(stream);

            var read = (ManagedCfgSIPLine)opened.ManagedList(ManagedRecord.ManagedRecordType.Line)[0];
            Assert.Equal(17, read.LineNumber);
            Assert.Equal("itsp.example", read.ITSPName);
            Assert.Equal("127.0.0.1", read.ITSPIPAddr.ToString());
            Assert.Equal(SIPCallerIDMethod.SendPAI, read.SendCallerID.Native);
            Assert.True(read.IsSipLine());
            Assert.Equal("701", ((ManagedSIPChannel)read.Channels[0]).AppearanceId);
        }

        [Fact]
        public void LineAppearanceIdInUseOnAnotherChannelIsRefused()
        {
            var system = new ManagedCfgSystem();
            var first = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
            first.line_number = 1;
            first.LineChannels.Channels.Add(new ManagedChannel(system) { LineAppearanceID = "701" });
            var second = (ManagedCfgLine)system.NewItem(ManagedRecord.ManagedRecordType.Line);
            second.line_number = 2;

            Assert.True(ManagedCfgLine.HasAppearanceIdBeenUsed(system, "701", second, 1));
            Assert.False(ManagedCfgLine.HasAppearanceIdBeenUsed(system, "701", first, 1));
            Assert.False(ManagedCfgLine.HasAppearanceIdBeenUsed(system, "702", second, 1));
        }

        [Fact]
        public void ComboValuesAreWrappersOfTheCallersTypeAndMatchTheRecordValue()
        {
            var impedance = new ManagedImpedanceTypeId();
            var values = (ManagedImpedanceTypeId[])impedance.Values(false);

            Assert.Equal(System.Enum.GetValues(typeof(AnalogueImpedanceType)).Length, values.Length);
            var chosen = (ManagedImpedanceTypeId)impedance.Translate2(AnalogueImpedanceType.IMP_4_720r);
            Assert.Equal(AnalogueImpedanceType.IMP_4_720r, chosen.Native);
            Assert.Contains(chosen, values);

            var fromText = new ManagedImpedanceTypeId();
            fromText.SetValue(chosen.ToString());
            Assert.Equal(chosen, fromText);
        }
    }
}
