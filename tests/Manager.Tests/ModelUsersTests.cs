using System.IO;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class ModelUsersTests
    {
        [Fact]
        public void PinCheckFlagsEachBrokenRuleAndOnlyLengthWithoutComplexity()
        {
            Assert.Equal(ManagedAssistant.PinMinLengthError, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("12", 1, 4, 0, "", "", 1));
            Assert.Equal(ManagedAssistant.PinSequencingError, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("3456", 1, 4, 1, "", "", 1));
            Assert.Equal(ManagedAssistant.PinReverseSequencingError, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("6543", 1, 4, 1, "", "", 1));
            Assert.Equal(ManagedAssistant.PinRepeatedDigitInvalidError, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("7777", 1, 4, 1, "", "", 1));
            Assert.Equal(ManagedAssistant.PinCommonKeyPadPatternError, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("2580", 1, 4, 1, "", "", 1));
            Assert.Equal(0, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("7777", 1, 4, 0, "", "", 1));
            Assert.Equal(0, ManagedAssistant.PasswordComplexityCheckVersion10p1AndHigher("9274", 1, 4, 1, "", "", 1));
        }

        [Fact]
        public void IdleLinePositionsListKeysInPositionOrder()
        {
            var system = new ManagedCfgSystem();
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            for (int i = 1; i <= 3; i++)
            {
                user.DSSKeys.Add(new ManagedDSSKey(system, user, i, "", new ManagedEmulationFunction(EmulationFunction.LineAppearance), "70" + i, false));
            }
            user.SetIdlePos(2, (byte)user.NextIdlePos1());
            user.SetIdlePos(0, (byte)user.NextIdlePos1());

            Assert.Equal("703,701", user.InitializeIdlePos());
            user.ClearILP(2);
            Assert.Equal("701", user.InitializeIdlePos());
        }

        [Fact]
        public void HuntGroupTakesAUserOnceAndLetsItGo()
        {
            var system = new ManagedCfgSystem();
            var group = (ManagedCfgHuntGroup)system.NewItem(ManagedRecord.ManagedRecordType.HuntGroup);
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Alice";

            group.AddGroupMember(user, true);
            group.AddGroupMember(user, false);
            Assert.True(group.IsMember(user));
            Assert.Equal(new object[] { "Alice" }, group.GroupMemberStrings.ToArray());

            group.RemoveGroupMember(user);
            Assert.False(group.IsMember(user));
        }

        [Fact]
        public void PastedAutoAttendantTakesTheNextFreeNumberAndItsShortCodes()
        {
            var system = new ManagedCfgSystem();
            var first = (ManagedCfgAutoAttendant)system.NewItem(ManagedRecord.ManagedRecordType.AutoAttendant);
            first.AANumber = "01";
            var copy = (ManagedCfgAutoAttendant)system.NewItem(ManagedRecord.ManagedRecordType.AutoAttendant);

            copy.AANumber = ManagedCfgAutoAttendant.NextAANumber(system);
            copy.PrepareShortcodesForNewAA();

            Assert.Equal("02", copy.AANumber);
            Assert.Equal("7842", copy.GreetingShortCode);
            Assert.Equal("7802", copy.AccessCode);
        }

        [Fact]
        public void OnlyUsersOtherThanTheSystemsOwnAreReal()
        {
            var system = new ManagedCfgSystem();
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Bob";
            Assert.True(user.IsRealUser);
            user.Name = "NoUser";
            Assert.False(user.IsRealUser);
            user.Name = "RemoteManager";
            Assert.False(user.IsRealUser);
        }

        [Fact]
        public void EditedUserKeepsItsButtonFunctions()
        {
            var system = new ManagedCfgSystem();
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Carol";
            user.CreateDefaultCallApprearances();

            var copy = (ManagedCfgUser)user.Clone();
            ((ManagedDSSKey)copy.DSSKeys[0]).Label = "x";
            copy.Update();

            var key = (ManagedDSSKey)user.DSSKeys[0];
            Assert.Equal("x", key.Label);
            Assert.Equal(EmulationFunction.CallAppearance, Assert.IsType<ManagedEmulationFunction>(key.ActionObject).eFunction);
            Assert.Equal(3, user.NumberOfCallAppearances());
        }

        [Fact]
        public void SavedUserKeepsItsOwnShortCodesAndButtons()
        {
            var system = new ManagedCfgSystem { Name = "Office" };
            system.FingerPrint(11, 1, 42);
            var user = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
            user.Name = "Dave";
            user.Extn = "204";
            user.CreateDefaultCallApprearances();
            user.ShortCodes.Add(new ManagedCfgShortCode(system, user) { Code = "*99", TelephoneNumber = "5551234" });

            string path = Path.GetTempFileName();
            try
            {
                system.SaveConfigFile(path);
                ManagedCfgUser dave = ManagedCfgSystem.OpenConfigFile(path).GetUserRecordByExtn("204");
                Assert.Equal("5551234", ((ManagedCfgShortCode)Assert.Single(dave.ShortCodes)).TelephoneNumber);
                Assert.Equal(3, dave.NumberOfCallAppearances());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
