using System;
using System.IO;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Environment.SetEnvironmentVariable("MANAGER_APPDATA", Path.Combine(Path.GetTempPath(), "manager-tests-appdata.xml"));
        }

        [Fact]
        public void CommandLineGivesTheLaunchModeAndItsValues()
        {
            ManagerMode mode = new ManagerMode();
            mode.CommandLine = CommandLine.Parse(new[] { "Manager.exe", "/launch:Template", "/action:edit", "/input:\"C:\\a b.cfg\"", "/select:1" });

            Assert.Equal(LaunchType.TEMPLATE, mode.LaunchType);
            Assert.Equal(ActionType.EDIT, mode.ActionType);
            Assert.Equal("C:\\a b.cfg", mode.CommandLine.InputFile);
            Assert.True(mode.CommandLine.IsSelect);

            mode.resetToDefault();
            Assert.Equal(LaunchType.UNKNOWN, mode.LaunchType);
        }
    }
}
