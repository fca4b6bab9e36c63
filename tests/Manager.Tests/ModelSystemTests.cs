using System.Collections;
using System.Linq;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ModelSystemTests
    {
        [Fact]
        public void EditedE911ZoneListIsWrittenBackAsAWhole()
        {
            var system = new ManagedCfgSystem();
            var kept = (ManagedCfgE911Zone)system.NewItem(ManagedRecord.ManagedRecordType.E911ZoneTable);
            kept.Name = "North";
            ((ManagedCfgE911Zone)system.NewItem(ManagedRecord.ManagedRecordType.E911ZoneTable)).Name = "South";
            var edited = (ManagedCfgE911Zone)kept.Clone();
            edited.Name = "North 2";

            system.E911Zones(new ArrayList { edited, new ManagedCfgE911Zone(system) { Name = "East" } });

            Assert.Equal(new[] { "East", "North 2" }, system.E911Zones().Cast<ManagedCfgE911Zone>().Select(z => z.Name).OrderBy(n => n));
            Assert.Contains(kept, system.E911Zones().Cast<object>());
        }

        [Fact]
        public void SurvivableUsersAreThoseWhoseExtensionIsCentralized()
        {
            var system = new ManagedCfgSystem();
            foreach (string number in new[] { "201", "202" })
            {
                ((ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User)).Extn = number;
                ((ManagedCfgExtn)system.NewItem(ManagedRecord.ManagedRecordType.Extension)).Extn = number;
            }
            system.GetExtnRecordByExtn("202").IsExtnCentralized = true;

            Assert.Equal(1, system.NoOfSurvivableUsersConfigured());
        }

        [Fact]
        public void AnalogueLinesTakeTheImpedanceTheirLocaleDefaultsTo()
        {
            var system = new ManagedCfgSystem();
            var line = new ManagedCfgAnalogueLine();
            system.Add(line);

            system.UpdateAnalogDefaults("ptb");
            Assert.Equal(AnalogueImpedanceType.IMP_1_600r_1MF, line.ImpedanceType.Native);
            system.UpdateAnalogDefaults("kor");
            Assert.Equal(AnalogueImpedanceType.IMP_2_600r_AMB, line.ImpedanceType.Native);
            line.ImpedanceType.Native = AnalogueImpedanceType.IMP_3_600C;
            system.UpdateAnalogDefaults("enu");
            Assert.Equal(AnalogueImpedanceType.IMP_3_600C, line.ImpedanceType.Native);
        }
    }
}
