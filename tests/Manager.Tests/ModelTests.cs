using System.Collections;
using System.IO;
using System.Net;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ConfigurationIsValidatedSavedAndReopenedWithItsRecords()
        {
            var system = new ManagedCfgSystem { Name = "Office" };
            system.FingerPrint(11, 1, 42);
            system.Lan1.IPAddress = IPAddress.Parse("192.168.42.1");
            var ras = (ManagedCfgRAS)system.NewItem(ManagedRecord.ManagedRecordType.RAS);
            ras.Name = "DialIn";
            ras.PPP = new ManagedCfgPPP();
            var route = (ManagedCfgIPRoute)system.NewItem(ManagedRecord.ManagedRecordType.IP_Route);
            route.IPAddr = IPAddress.Parse("10.0.0.0");
            route.Metric = 3;
            system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Alice";
            user.Extn = "201";
            var extn = (ManagedCfgExtn)system.NewItem(ManagedRecord.ManagedRecordType.Extension, ManagedRecord.ManagedRecordSubType.H323Extension);
            extn.Extn = "201";
            var group = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.HuntGroup);
            group.Name = "Sales";
            group.Extn = "300";
            system.Telephony.Locale = "enu";
            var unnamed = system.NewItem(ManagedRecord.ManagedRecordType.RAS);

            ArrayList errors = system.ValidateConfig();
            var error = Assert.IsType<ValidationErrorInfo>(Assert.Single(errors));
            Assert.Equal(ManagedRecord.ManagedRecordType.RAS, error.RecordType);
            Assert.Equal("Name", error.Field);
            Assert.Equal("Office", error.System);
            system.DeleteItem(unnamed);

            string path = Path.GetTempFileName();
            try
            {
                system.SaveConfigFile(path);
                Assert.False(system.AnyModifications);
                var probe = new ManagedCfgSystem();
                Assert.True(probe.FingerPrintFromFile(path));
                Assert.Equal(11, probe.GetFingerPrintMajor());

                ManagedCfgSystem reopened = ManagedCfgSystem.OpenConfigFile(path);
                Assert.Equal("Office", reopened.Name);
                Assert.Equal("192.168.42.1", reopened.Lan1.IPAddress.ToString());
                var reRas = (ManagedCfgRAS)Assert.Single(reopened.RASs());
                Assert.Equal("DialIn", reRas.Name);
                Assert.NotNull(reRas.PPP);
                Assert.Same(reopened, reRas.ObjectsManagedSystem());
                var reRoute = (ManagedCfgIPRoute)Assert.Single(reopened.IPRoutes());
                Assert.Equal(3, reRoute.Metric);
                Assert.Equal(route.GetGuidValueAsByteArray(), reRoute.GetGuidValueAsByteArray());
                Assert.IsType<ManagedCfgSIPLine>(Assert.Single(reopened.Lines()));
                Assert.Equal("Alice", reopened.GetUserRecordByExtn("201").Name);
                Assert.IsType<ManagedCfgExtnVPN>(reopened.GetExtnRecordByExtn("201"));
                Assert.Equal("300", reopened.GetHuntGroupRecord("Sales").Extn);
                Assert.True(reopened.IsSystemLocaleUS);
                Assert.Empty(reopened.ValidateConfig());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
