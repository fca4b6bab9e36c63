using System.IO;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void KeyThatCannotBeVerifiedGrantsNothingEvenWhenTheFileClaimsOtherwise()
        {
            var system = new ManagedCfgSystem { Name = "Office" };
            var licence = (ManagedCfgLicence)system.NewItem(ManagedRecord.ManagedRecordType.Licence);
            licence.LicenceKey = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
            licence.Update();
            Assert.Equal((int)LicenceTypes.NotRecognised, licence.LicenceEnumType);
            Assert.False(system.LicenceExists(LicenceID.UMSUsers));
            var shown = new License(licence, system);
            Assert.Equal(licence.LicenceKey, shown.key);
            Assert.Equal(Galdevia.IPOffice.Localise.LocalisedString.GetString("LIC_MGM_INVALID"), shown.Status);
            Assert.Equal("0", shown.Quantity);

            string path = Path.GetTempFileName();
            try
            {
                system.SaveConfigFile(path);
                string text = File.ReadAllText(path);
                Assert.DoesNotContain("Status=", text);
                File.WriteAllText(path, text.Replace("LicenceKey=", "Status=Valid\nLicenceType=UMSUsers\nInstances=50\nLicenceKey="));

                ManagedCfgSystem reopened = ManagedCfgSystem.OpenConfigFile(path);
                var reread = (ManagedCfgLicence)Assert.Single(reopened.Licenses());
                Assert.Equal(licence.LicenceKey, reread.LicenceKey);
                Assert.False(reopened.LicenceIsValid(LicenceID.UMSUsers));
                Assert.Equal(0, reopened.LicenceAvailableInstances(LicenceID.UMSUsers));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
