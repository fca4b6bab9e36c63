using System.Collections;
using Galdevia.IPOffice.Manager;
using WindowsControlLibrary;
using Xunit;

namespace Manager.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void IPAddressControlKeepsOnlyValidDottedAddresses()
        {
            var control = new IPAddressControl();
            control.Text = "192.168.42.1";
            Assert.Equal("192.168.42.1", control.IPAddress.ToString());

            control.Text = "10.0.0.256";
            Assert.Equal("0.0.0.0", control.Text);
            control.Text = "10.0.1";
            Assert.Equal("0.0.0.0", control.Text);

            control.Text = "/24";
            Assert.Equal("0.0.0.0", control.Text);
            control.AllowNetmaskInput = true;
            control.Text = "/20";
            Assert.Equal("255.255.240.0", control.Text);
        }

        [Fact]
        public void OffNumericUpDownShowsOffAtMinimumAndWrapsToOff()
        {
            var control = new OffNumericUpDown(null) { Minimum = 0, Maximum = 10, Increment = 5, OffEntry = "Off" };
            control.Value = 0;
            Assert.True(control.IsOff());
            Assert.Equal("Off", control.Text);

            control.Value = 10;
            control.UpButton();
            Assert.Equal(10, control.Value);
            control.IncrementToOff = true;
            control.UpButton();
            Assert.True(control.IsOff());
        }

        [Fact]
        public void DoubleNumericUpDownSnapsToItsStepsWhateverTheBinaryRemainder()
        {
            // The system page's QoS packet loss box: steps of 0.5 from 0.5 to 5.
            var control = new DoubleNumericUpDown { Increment = 0.5, Minimum = 0.5, Maximum = 5 };
            control.Value = 1.3;
            Assert.Equal(1.5, control.Value, 9);
            control.Value = 2.3;
            Assert.Equal(2.5, control.Value, 9);

            control.Minimum = 0;
            control.Increment = 0.1;
            control.Value = 0.3;
            Assert.Equal(0.3, control.Value, 9);
            control.UpButton();
            Assert.Equal(0.4, control.Value, 9);
        }

        [Fact]
        public void NoneComboReadsAndTakesTheNoneEntryAsEmpty()
        {
            var combo = new NoneCombo();
            combo.Items.Add("Day");
            combo.AddNoneEntry();
            Assert.Equal(combo.sNone, combo.Items[0]);

            combo.SelectedItem = "Day";
            Assert.Equal("Day", combo.SelectedItem);
            combo.SelectedItem = string.Empty;
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(string.Empty, combo.SelectedItem);
            combo.SelectedItem = null;
            Assert.Equal(0, combo.SelectedIndex);
        }

        [Fact]
        public void T38FaxLocksTheSettingsWhileDefaultsApply()
        {
            var line = new ManagedCfgSIPLine();
            line.T38FaxFields.Defaulted = true;
            var fax = new Galdevia.IPOffice.Manager.UserControls.T38Fax();
            fax.DataRecord = line;
            Assert.Same(line.T38FaxFields, fax.MyT38Fax);

            var editors = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.Control>();
            foreach (System.Windows.Forms.Control control in fax.Controls[0].Controls)
            {
                if (control.Tag is string)
                {
                    editors[(string)control.Tag] = control;
                }
            }
            Assert.True(editors["Defaulted"].Enabled);
            Assert.False(editors["EflagStartTimer"].Enabled);
            Assert.False(editors.ContainsKey("IsCopy"));

            line.T38FaxFields.Defaulted = false;
            fax.SetEnableState();
            Assert.True(editors["EflagStartTimer"].Enabled);
        }

        [Fact]
        public void ErrorListViewFiltersErrorsByRecordFieldAndKind()
        {
            var pane = new ErrorListView();
            pane.AddErrors(new ArrayList
            {
                new ValidationErrorInfo("sys", ManagedRecord.ManagedRecordType.ManagedCfgUser, ValidationErrorType.Error, "201", "Name", "a"),
                new ValidationErrorInfo("sys", ManagedRecord.ManagedRecordType.ManagedCfgUser, ValidationErrorType.Warning, "201", "Extn", "b"),
                new ValidationErrorInfo("sys", ManagedRecord.ManagedRecordType.ManagedCfgUser, ValidationErrorType.Fatal, "202", "Name", "c"),
            });
            Assert.Equal(1, pane.TotalErrorCount());
            Assert.Equal(1, pane.TotalWarningCount());
            Assert.Equal(1, pane.TotalCriticalCount());
            Assert.Equal(2, pane.CountErrorsForRecordType(ManagedRecord.ManagedRecordType.ManagedCfgUser, "201"));
            Assert.Single(pane.GetCriticalErrorsForRecord(ManagedRecord.ManagedRecordType.ManagedCfgUser, "201", ValidationErrorType.Error, null));
            Assert.Empty(pane.GetErrorsForControl(ManagedRecord.ManagedRecordType.ManagedCfgUser, "202", "Extn"));

            pane.RemoveError("sys", ManagedRecord.ManagedRecordType.ManagedCfgUser, ValidationErrorType.Any, "201", null);
            Assert.Single(pane.Errors);
            Assert.Equal("c", pane.GetFirstError().Error);
        }

        [Fact]
        public void MacAddressComparesDigitsWhateverTheSeparators()
        {
            var mac = new MacAddress("00:e0:07:0a:0b:0c");
            Assert.Equal("00E0070A0B0C", mac.AsString);
            Assert.True(mac.Equals("00-E0-07-0A-0B-0C"));
            Assert.True(mac.Equals(mac.Clone()));
            Assert.False(mac.Equals(new MacAddress("00E0070A0B0D")));
        }
    }
}
