using System.Collections;
using System.Linq;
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
            user.InboundAutoRecord.SetValue(1);
            user.OutboundAutoRecord.SetValue(1);
            var entry = (ManagedCfgDirectory)system.NewItem(ManagedRecord.ManagedRecordType.Directory);
            entry.Name = "Reception";
            entry.AssignToT3User(user);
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
                ManagedCfgUser alice = reopened.GetUserRecordByExtn("201");
                Assert.Equal("Alice", alice.Name);
                Assert.Equal(user.InboundAutoRecord, alice.InboundAutoRecord);
                Assert.Equal(user.OutboundAutoRecord, alice.OutboundAutoRecord);
                Assert.Same(Assert.Single(reopened.Directories(true)), Assert.Single(alice.T3DirectoryEntries));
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

        [Fact]
        public void EditsOfACloneReachTheRecordOnlyThroughUpdate()
        {
            var system = new ManagedCfgSystem { Name = "Office" };
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Alice";
            system.SaveConfigStream(new MemoryStream());
            system.ModifiedList.Clear();
            system.AnyModifications = false;

            var clone = (ManagedCfgUser)user.Clone();
            clone.Name = "Bob";
            Assert.True(clone.IsCloned);
            Assert.Equal("Alice", user.Name);
            Assert.False(system.AnyModifications);
            clone.Update();
            Assert.Equal("Bob", user.Name);
            Assert.True(system.AnyModifications);
            Assert.Same(user, Assert.Single(system.ModifiedList));

            var clonedSystem = (ManagedCfgSystem)system.Clone();
            clonedSystem.Lan1.DHCPAddressNumber = 77;
            Assert.Same(user, Assert.Single(clonedSystem.Users()));
            Assert.NotEqual(77, system.Lan1.DHCPAddressNumber);
            clonedSystem.Update();
            Assert.Equal(77, system.Lan1.DHCPAddressNumber);
        }

        [Fact]
        public void UnitUpdateGivesEachExtensionPortOneExtension()
        {
            var system = new ManagedCfgSystem();
            ((ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User)).Extn = "202";
            var card = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
            card.DevType = "IP500 Digital Station 8/PRI1";
            card.DevNo = 3;
            card.IClass.SetValue(UnitClassType.ExtensionCard);
            card.Update();
            card.Update();
            card.Clone().Update();

            // Eight digital ports of the card in slot 2, made once, numbered from 201 past the user's 202.
            var extensions = system.Extensions().Cast<ManagedCfgExtn>().ToList();
            Assert.Equal(8, extensions.Count);
            Assert.All(extensions, e => Assert.Equal("BD2", e.Module));
            Assert.All(extensions, e => Assert.Equal(ExtnType.Digital, e.TypeInfo.Type));
            Assert.Equal(new[] { "201", "203", "204", "205", "206", "207", "208", "209" }, extensions.Select(e => e.Extn));
            Assert.Equal(8, extensions.Select(e => e.Id).Distinct().Count());

            // A 2 digit plan numbers from 10; a trunk module brings no extensions.
            system.Telephony.LocalNumberLength = "2";
            var module = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
            module.DevType = "Phone 16";
            module.DevNo = 6;
            module.Update();
            var trunks = (ManagedCfgUnit)system.NewItem(ManagedRecord.ManagedRecordType.cfgUnit);
            trunks.DevType = "ATM 16";
            trunks.Update();
            var analogue = system.Extensions().Cast<ManagedCfgExtn>().Where(e => e.Module == "5").ToList();
            Assert.Equal(24, system.Extensions().Count);
            Assert.Equal(16, analogue.Count);
            Assert.Equal("10", analogue[0].Extn);
            Assert.All(analogue, e => Assert.Equal(ExtnType.Analog, e.TypeInfo.Type));
        }

        [Fact]
        public void RecordsCopiedToOneStreamArePastedBackInTurnOfTheirOwnClass()
        {
            var system = new ManagedCfgSystem();
            var line = (ManagedCfgSIPLine)system.NewItem(ManagedRecord.ManagedRecordType.Line, ManagedRecord.ManagedRecordSubType.LineSIP);
            line.line_number = 17;
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Sales\nDesk";
            var stream = new MemoryStream();
            line.GetAsStream().CopyTo(stream);
            user.GetAsStream().CopyTo(stream);
            stream.Position = 0;

            var pasted = new ArrayList();
            while (stream.Position < stream.Length)
            {
                long position = stream.Position;
                ManagedRecord.ManagedRecordType type = ManagedRecord.TypeFromStream(stream, false);
                stream.Position = position;
                ManagedRecord raw = system.NewItem(type);
                raw.SetAsStream(stream);
                pasted.Add(system.NewItem(type, raw));
                raw.Dispose();
            }

            var pastedLine = Assert.IsType<ManagedCfgSIPLine>(pasted[0]);
            Assert.Equal(17, pastedLine.line_number);
            Assert.Equal("Sales\nDesk", ((ManagedCfgUser)pasted[1]).Name);
            Assert.NotEqual(user.GetGuidValueAsByteArray(), ((ManagedRecord)pasted[1]).GetGuidValueAsByteArray());
            Assert.Equal(2, system.Lines().Count);
            Assert.Equal(2, system.Users().Count);
            Assert.Equal(2, system.ValidateConfig().Cast<ValidationErrorInfo>().Count(e => e.Key == "Sales\nDesk"));
            Assert.Equal(ManagedRecord.ManagedRecordType.BadManagedType, ManagedRecord.TypeFromStream(stream, false));
            Assert.Throws<InvalidDataException>(() => ManagedRecord.TypeFromStream(new MemoryStream(new byte[] { 1, 2 }), true));
        }

        [Fact]
        public void LicenceKeyThatIsNotRecognisedGrantsNothing()
        {
            var system = new ManagedCfgSystem();
            var licence = (ManagedCfgLicence)system.NewItem(ManagedRecord.ManagedRecordType.Licence);
            licence.LicenceKey = "ABCD-EFGH-IJKL";
            licence.Update();

            Assert.Single(system.Licenses());
            Assert.False(system.LicenceExists(LicenceID.Compatibility));
            Assert.False(system.LicenceIsValid(LicenceID.Receptionist));
            Assert.Equal(0, system.LicenceAvailableInstances(LicenceID.Receptionist));
        }

        [Fact]
        public void FileThatIsNoConfigurationIsRefused()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "Name,Extension\nAlice,201\n");
                var system = new ManagedCfgSystem();
                Assert.False(system.FingerPrintFromFile(path));
                Assert.Throws<InvalidDataException>(() => ManagedCfgSystem.OpenConfigFile(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
