using System;
using System.Collections;
using System.Linq;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.SecurityManager;
using UnitStandIn;
using UpgdWiz;
using Xunit;

namespace Manager.Tests
{
    [Collection("Unit stand-in")]
    public class SecuritySettingsTests : IDisposable
    {
        private readonly UnitServer unit = new UnitServer(0);

        public SecuritySettingsTests()
        {
            unit.Start();
            UpgradeWiz.UnitAddress = "127.0.0.1";
            UpgradeWiz.UnitPort = unit.Port;
        }

        public void Dispose()
        {
            unit.Stop();
        }

        [Fact]
        public void ServiceUserPasswordIsChangedAndSavedBackToTheUnit()
        {
            WISystems system = (WISystems)UpgradeWiz.Discover(UpgradeWiz.UnitAddress).Cast<object>().Single();
            system.UserName = unit.UserName;
            system.Password = unit.Password;
            MainForm form = Galdevia.IPOffice.Manager.Program.CreateMainForm(new string[0]);

            ManagedCfgSecurity security = form.LoadSecurityConfiguration(system);
            Assert.NotNull(security);
            ManagedCfgSecServiceUser administrator = security.ManagedCfgSecServiceUsers.Cast<ManagedCfgSecServiceUser>().Single(u => u.UserName == "Administrator");
            Assert.NotNull(SecurityManagerView.PasswordRuleBroken("abc", security.GlobalSecurity.ServiceUserPwdSize, 0));
            Assert.NotNull(SecurityManagerView.PasswordRuleBroken("abcdefgh", 8, 2));

            SecurityManagerView view = new SecurityManagerView();
            view.OpenSecurity(security);
            administrator.Password = "Str0ngerPass";
            Assert.True(view.SaveIPOSecurityData());
            Assert.Contains("Str0ngerPass", System.Text.Encoding.UTF8.GetString(unit.SecurityConfig));

            ManagedCfgSecurity reread = form.LoadSecurityConfiguration(system);
            Assert.Equal("Str0ngerPass", reread.ManagedCfgSecServiceUsers.Cast<ManagedCfgSecServiceUser>().Single(u => u.UserName == "Administrator").Password);
        }
    }
}
