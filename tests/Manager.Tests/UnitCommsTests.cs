using System;
using System.Collections;
using System.IO;
using System.Linq;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.SecurityManager.DataServices;
using UnitStandIn;
using UpgdWiz;
using Xunit;

namespace Manager.Tests
{
    [Collection("Unit stand-in")]
    public class UnitCommsTests : IDisposable
    {
        private readonly UnitServer unit = new UnitServer(0);

        public UnitCommsTests()
        {
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
        }

        public void Dispose()
        {
            unit.Stop();
        }

        private WISystems DiscoverUnit(string password)
        {
            ArrayList found = UpgradeWiz.Discover(UpgradeWiz.UnitAddress);
            WISystems system = Assert.IsType<WISystems>(Assert.Single(found.Cast<object>()));
            system.Password = password;
            return system;
        }

        private static byte[] Bytes(int count)
        {
            return Enumerable.Range(0, count).Select(i => (byte)(i * 7)).ToArray();
        }

        [Fact]
        public void ReceivesTheConfigurationOfADiscoveredUnit()
        {
            // Two full blocks: the transfer ends with an empty third block.
            unit.Config = Bytes(1024);
            WISystems system = DiscoverUnit(unit.Password);
            Assert.Equal(unit.Name, system.Name);
            Assert.Equal(WISystems.IPOMode.IPOffice, system.SystemMode);
            Assert.Equal(unit.Version, system.Version);

            MemoryStream received = new MemoryStream();
            Assert.True(new TFTPClient(null, false).ReceiveConfig(system, received));
            Assert.Equal(unit.Config, received.ToArray());
        }

        [Fact]
        public void SendsAConfigurationAndRebootsTheUnit()
        {
            WISystems discovered = DiscoverUnit("");
            WISystems system = new WISystems(discovered.EndPoint.Address, discovered.MAC, unit.Password);
            TFTPClient client = new TFTPClient(null, true);
            byte[] config = Bytes(1300);

            // The send form hands over the stream just written, positioned at its end.
            MemoryStream written = new MemoryStream();
            written.Write(config, 0, config.Length);
            Assert.True(client.SendConfig(system, written));
            Assert.True(client.SendReboot(system, ""));
            Assert.Equal(config, unit.Config);
            Assert.Equal(1, unit.Reboots);
        }

        [Fact]
        public void ConfigurationServiceSavesLoadsAndReboots()
        {
            WISystems system = DiscoverUnit(unit.Password);
            system.UserName = unit.UserName;
            ServiceAccessHost host = IPOConfigServiceAccess.Login(system, false);
            IPOConfigServiceAccess service = Assert.IsType<IPOConfigServiceAccess>(host.ServiceAccess);
            Assert.Equal(eStatus.Success, service.Result.Status);
            Assert.True(IPOConfigServiceAccess.HasRights(service.GetConfigurationAccess(), ManagedConfigServiceAccessType.REBOOT_IMMEDIATE));

            byte[] config = Bytes(70000);
            byte[] request = new byte[4], reply;
            MemoryStream written = new MemoryStream();
            written.Write(config, 0, config.Length);
            Assert.True(service.SaveIPOConfigData(written));
            Assert.True(service.SwitchCommand(IPOServiceAccess.eConfigurationAdminMsgID.REBOOT, 0, ref request, out reply));
            Assert.Equal(config, ((MemoryStream)service.LoadIPOConfigData()).ToArray());
            service.Dispose();
            Assert.Equal(config, unit.Config);
            Assert.Equal(1, unit.Reboots);
        }

        [Fact]
        public void EraseClearsTheUnitsConfiguration()
        {
            unit.Config = Bytes(100);
            Assert.True(new TFTPClient(null, false).SendErase(DiscoverUnit(unit.Password)));
            Assert.Empty(unit.Config);
        }

        [Fact]
        public void FileManagementDeletesTheLicenceFilesOnly()
        {
            unit.Files["license/plds.xml"] = Bytes(600);
            unit.Files["greeting.wav"] = Bytes(10);
            FileView fileView = new FileView(null, null, true);
            fileView.SetLoggedInUserForFileUpload(DiscoverUnit(unit.Password));
            Assert.True(fileView.DeletePLDSLicenses());
            Assert.Equal(new[] { "greeting.wav" }, unit.Files.Keys.ToArray());
        }

        [Theory]
        [InlineData("3.1 (65)", false, false)]
        [InlineData("3.2 (1)", true, false)]
        [InlineData("9.1.0", true, true)]
        [InlineData("10.0 (5)", true, true)]
        [InlineData("", false, false)]
        public void VersionDecidesTheProtocol(string version, bool serviceProtocol, bool version9p1)
        {
            WISystems system = new WISystems(System.Net.IPAddress.Loopback, "", "") { Version = version };
            Assert.Equal(serviceProtocol, system.Version32AndHigher);
            Assert.Equal(version9p1, system.Version9p1AndHigher);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            unit.Config = Bytes(10);
            WISystems system = DiscoverUnit("wrong");
            TFTPClient client = new TFTPClient(null, false);
            Assert.False(client.ReceiveConfig(system, new MemoryStream()));
            Assert.False(client.SendConfig(system, new MemoryStream(Bytes(5))));
            system.UserName = unit.UserName;
            IPOConfigServiceAccess service = (IPOConfigServiceAccess)IPOConfigServiceAccess.Login(system, false).ServiceAccess;
            Assert.Equal(eStatus.Fail, service.Result.Status);
            Assert.False(service.SaveIPOConfigData(new MemoryStream(Bytes(5))));
            service.Dispose();
            Assert.Equal(Bytes(10), unit.Config);
        }
    }
}
