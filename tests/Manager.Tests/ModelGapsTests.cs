using System.Collections;
using System.Linq;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ModelGapsTests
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
    }
}
