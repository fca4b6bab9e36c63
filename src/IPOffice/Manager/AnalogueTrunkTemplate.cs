/*
 * Provides a fixed dialog for editing an analogue trunk line template. The constructor fills the
 * combo boxes according to the current system's locale, platform and version flags. It then binds
 * most controls to the given line through one binding source, and binds the busy-tone controls to
 * a clone of the current system's telephony settings through a second binding source. Combo items
 * must exist before the line becomes the data source, so they are filled first; the current values
 * are then selected by hand. Checkbox handlers enable or disable dependent panels, and the
 * busy-tone mode combo shows or enables only the inputs that mode uses. The transmit and receive
 * gain combos have no data binding, so their handlers and the Save button copy the selection into
 * the line.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Bindings write straight into the line passed to the constructor, since that object is the
    /// data source. Busy-tone edits go only to a private clone of the system, which is exposed
    /// through TemplateSystem.
    /// </summary>
    public class AnalogueTrunkTemplate : System.Windows.Forms.Form
    {
        /// <summary>
        /// The line being edited. It is the same object the line binding source points at, so every
        /// bound control changes it directly.
        /// </summary>
        private ManagedCfgLine _templateLine;
        /// <summary>
        /// Clone taken in the constructor. Its Telephony object backs the busy-tone controls, so
        /// those bindings never touch MainForm.Instance.CurrentSystem.
        /// </summary>
        private ManagedCfgSystem _templateSystem;
        /// <summary>
        /// Holds the two binding sources; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// The designer sets this source's data source to the ManagedCfgAnalogueLine type, and the
        /// constructor switches it to the real line. Until then the gain handlers' as-cast yields
        /// null, so they do nothing while the combos are being filled.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgAnalogueLineBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.GroupBox ringPersistencyGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Bound to RingPersistency; the designer sets a step of 10 and a maximum of 2550.
        /// </summary>
        private System.Windows.Forms.NumericUpDown RPersistUpDown;
        private System.Windows.Forms.Label RingPersistencyLabel;
        private System.Windows.Forms.GroupBox disconnectClearGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Bound to DisconnectClear with a step of 10 and a maximum of 2550. It sits in
        /// tableLayoutPanel9, whose children cbDisconnectClear_CheckedChanged enables or disables.
        /// </summary>
        private System.Windows.Forms.NumericUpDown DClearUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.ComboBox cbEchoDelay;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox ringOffMaxGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Bound to RingOffMaximum with a step of 100 and a maximum of 25500; ADialUpDown uses the
        /// same step and limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown RoffUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox flashPulseWidthGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.NumericUpDown FPulseWidthUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox awaitDialtoneGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.NumericUpDown ADialUpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox intermediateDigitPauseGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.NumericUpDown IDigitPulseUpDown;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox voiceRecordingLevelGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.ComboBox VoiceRecordingLevelComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox pulseWidthGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// PulseOffUpDown and PulseOnUpDown keep the default step of 1, with a maximum of 255; the
        /// DTMF mark and space inputs have the same limits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PulseOffUpDown;
        private System.Windows.Forms.NumericUpDown PulseOnUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox SecondaryDialToneBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Maximum 9, while the after-digit input below allows up to 10 and the await-time input
        /// steps by 100 up to 25500. All three live in tableLayoutPanel12, which the secondary dial
        /// tone checkbox toggles.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AlogSecondaryDialToneMatchingDigitUpDown;
        private System.Windows.Forms.NumericUpDown AlogSecondaryDialToneAfterDigitUpDown;
        private System.Windows.Forms.NumericUpDown AlogSecondaryDialToneAwaitTimeUpDown;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label AwaitTimetxt;
        private System.Windows.Forms.Label MatchingDigittxt;
        private System.Windows.Forms.Label AfterDigittxt;
        private System.Windows.Forms.GroupBox DTMFGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.NumericUpDown DTMFSpaceUpDown;
        private System.Windows.Forms.NumericUpDown DTMFMarkUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox AlogGainsGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        /// <summary>
        /// Unlike the other combos, the gain combos have no data binding. Their
        /// SelectedIndexChanged handlers write the chosen gain to the line.
        /// </summary>
        private System.Windows.Forms.ComboBox AlogRxCombo;
        private System.Windows.Forms.ComboBox AlogTxCombo;
        private System.Windows.Forms.Label alogrxtxt;
        private System.Windows.Forms.Label alogtxtxt;
        private System.Windows.Forms.GroupBox mainsHumFilterGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.ComboBox mainsHumFilterComboBox;
        private System.Windows.Forms.Label mainsHumingFiltarTxt;
        /// <summary>
        /// Bound to ImpedanceType. Its items depend on the locale and are rebuilt in
        /// PopulateComboBoxes.
        /// </summary>
        private System.Windows.Forms.ComboBox impedanceCombo;
        private System.Windows.Forms.CheckBox AlogSecondaryDialToneCheck;
        private System.Windows.Forms.CheckBox AlogLongCliLineCheck;
        /// <summary>
        /// Bound to DetectDisconnectClear. It is a direct child of the group box, not of
        /// tableLayoutPanel9, so it stays enabled when that panel's controls are disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox cbDisconnectClear;
        private System.Windows.Forms.CheckBox AlogLineModemEnabled;
        private System.Windows.Forms.Label lblReview;
        /// <summary>
        /// Bound to ModemPermitted with the default update mode, so the value is written back on
        /// validation rather than on every change.
        /// </summary>
        private System.Windows.Forms.CheckBox chkModemPermitted;
        /// <summary>
        /// Its data source is switched from the settings type to the clone's Telephony object in
        /// the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgTelephonySettingsBindingSource;
        private System.Windows.Forms.GroupBox GroupBoxBTD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label bdtLabel8;
        private System.Windows.Forms.Label Label10;
        private System.Windows.Forms.Label Label11;
        /// <summary>
        /// DualFreqNUD1 and DualFreqNUD2 both range from 32 to 68, start at 32, and are bound to
        /// the clone's dual busy-tone frequencies.
        /// </summary>
        private System.Windows.Forms.NumericUpDown DualFreqNUD2;
        /// <summary>
        /// Bound to BusyToneDetectionType with the default update mode; its selection drives
        /// UpdateBusyToneDetection.
        /// </summary>
        private System.Windows.Forms.ComboBox BusyToneDetectionModeCB;
        private System.Windows.Forms.Label bdtLabel9;
        private System.Windows.Forms.NumericUpDown DualFreqNUD1;
        /// <summary>
        /// Range 33 to 55, starting at 33, bound to SingleBusyToneFrequency.
        /// </summary>
        private System.Windows.Forms.NumericUpDown SingleFreqNUD;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// OnWidthNUD and OffWidthNUD both range from 10 to 200 and start at 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown OnWidthNUD;
        private System.Windows.Forms.NumericUpDown OffWidthNUD;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label impedanceTxt;

        /// <summary>
        /// The information held by this template for the analogue line.
        /// </summary>
        public ManagedCfgLine TemplateLine
        {
            get { return this._templateLine; }
        }

        /// <summary>
        /// The information held by this template for the system.
        /// </summary>
        public ManagedCfgSystem TemplateSystem
        {
            get { return this._templateSystem; }
        }

        /// <summary>
        /// Analogue Line Specific Constructor
        /// </summary>
        /// <param name="line">The analogue line for this template.</param>
        public AnalogueTrunkTemplate(ManagedCfgLine line)
        {
            InitializeComponent();
            this.Text = this.Text + " - (" + Properties.Resources.TEMPLATE_ANALOG_TRUNK + " - " + line.line_number.ToString() + ")";

            this._templateLine = line;

            // Runs before the data source is set, so each bound SelectedItem finds a matching
            // entry in an already-filled item list.
            CreateInit();

            // From this point every OnPropertyChanged binding pushes edits into the caller's line
            // object.
            managedCfgAnalogueLineBindingSource.DataSource = line;

            // Make a local clone
            this._templateSystem = (ManagedCfgSystem)MainForm.Instance.CurrentSystem.Clone();
            // Busy-tone bindings now target the clone's settings, so edits reach TemplateSystem
            // and not the live system.
            managedCfgTelephonySettingsBindingSource.DataSource = this._templateSystem.Telephony;

            // Must run last: it relies on the filled combos, the bound line and the current
            // system's locale.
            InitializeControls(line);
        }

        /// <summary>
        /// Selects the line's current values in the combos, sets the modem checkbox, picks a
        /// default impedance for some locales, and syncs the enabled state of the dependent panels.
        /// </summary>
        private void InitializeControls(ManagedCfgLine line)
        {
            // Throws InvalidCastException if the line is not a ManagedCfgAnalogueLine.
            ManagedCfgAnalogueLine analogueLine = (ManagedCfgAnalogueLine)line;
            this.impedanceCombo.SelectedItem = analogueLine.ImpedanceType;
            this.mainsHumFilterComboBox.SelectedItem = analogueLine.MainsHumFilter;
            this.VoiceRecordingLevelComboBox.SelectedItem = analogueLine.VMRecordingLevel;
            this.cbEchoDelay.SelectedItem = analogueLine.EchoDelay;
            // The old gain properties are used below version 70_31, or on version 8 systems below
            // 80_40; otherwise the high-version properties are used. PopulateComboBoxes fills the
            // lists by this test applied to the current system, while this test uses the line's
            // flags.
            if (!analogueLine.Version70_31AndHigher || (analogueLine.Version8AndHigher && !analogueLine.Version80_40AndHigher))
            {
                this.AlogTxCombo.SelectedItem = analogueLine.TXGain;
                this.AlogRxCombo.SelectedItem = analogueLine.RXGain;
            } 
            else
            {
                this.AlogTxCombo.SelectedItem = analogueLine.TXGainHighVer;
                this.AlogRxCombo.SelectedItem = analogueLine.RXGainHighVer;
            }
            


            // When modems are not permitted, the modem-enabled box is forced off and locked.
            // Otherwise it is unlocked and shows ModemEnabled.
            if (analogueLine.ModemPermitted == 0)
            {
                AlogLineModemEnabled.Enabled = false;
                AlogLineModemEnabled.Checked = false;
            }
            else
            {
                
                AlogLineModemEnabled.Enabled = analogueLine.ModemPermitted != 0;
                AlogLineModemEnabled.Checked = analogueLine.ModemEnabled != 0;
            }

            // The outer test matches "ptb" and "kor" by a case-insensitive prefix, or any
            // line-tester locale.
            if (MainForm.Instance.CurrentSystem.Telephony.Locale.StartsWith("ptb", StringComparison.CurrentCultureIgnoreCase)
                || MainForm.Instance.CurrentSystem.Telephony.Locale.StartsWith("kor", StringComparison.CurrentCultureIgnoreCase)
                || MainForm.Instance.CurrentSystem.IsLineTesterLocale(MainForm.Instance.CurrentSystem.Telephony.Locale))
            {
                // Line-tester locales and an exact "kor" default to IMP_2_600r_AMB; the remaining
                // matches of the outer test default to IMP_1_600r_1MF.
                if (MainForm.Instance.CurrentSystem.IsLineTesterLocale(MainForm.Instance.CurrentSystem.Telephony.Locale) ||
                    MainForm.Instance.CurrentSystem.Telephony.Locale == "kor")
                {
                    // A default is applied only when no impedance is showing, so a stored value is
                    // never overwritten.
                    if (string.IsNullOrEmpty(this.impedanceCombo.Text))
                    {
                        // The loop does not break, so the last item with that type wins; if none
                        // is in the list, nothing is selected.
                        for (int i = 0; i < this.impedanceCombo.Items.Count; i++)
                    {
                        ManagedImpedanceTypeId selected = (ManagedImpedanceTypeId)this.impedanceCombo.Items[i];
                        if (selected.Native == AnalogueImpedanceType.IMP_2_600r_AMB)
                        {
                            this.impedanceCombo.SelectedItem = selected;
                        }
                    }
                }
                }
                else
                {
                    if (string.IsNullOrEmpty(this.impedanceCombo.Text))
                    {
                        for (int i = 0; i < this.impedanceCombo.Items.Count; i++)
                    {
                        ManagedImpedanceTypeId selected = (ManagedImpedanceTypeId)this.impedanceCombo.Items[i];
                        if (selected.Native == AnalogueImpedanceType.IMP_1_600r_1MF)
                        {
                            this.impedanceCombo.SelectedItem = selected;
                        }
                    }
                }
            }
            }
            // Calling both handlers once here syncs the dependent panels with the values the
            // bindings have just loaded.
            cbDisconnectClear_CheckedChanged(this, new System.EventArgs());
            AlogSecondaryDialToneCheck_CheckedChanged(this, new System.EventArgs());
        }
        /// <summary>
        /// Fills every combo whose items depend on the current system, and shows or hides the
        /// impedance and mains hum groups.
        /// </summary>
        private void PopulateComboBoxes()
        {
            //Busy Tone Detection Mode

            BusyToneDetectionModeCB.DataSource = BusyToneDetectionTypeInfo.BusyToneDetectionTypes();

            // The impedance group is shown for "kor", "ptb" and "enu" prefixes, or for a
            // line-tester locale on a Version6AndHigher system. In all other cases it is hidden.
            if (MainForm.Instance.CurrentSystem.Telephony.Locale.StartsWith("kor", StringComparison.CurrentCultureIgnoreCase) ||
                MainForm.Instance.CurrentSystem.Telephony.Locale.StartsWith("ptb", StringComparison.CurrentCultureIgnoreCase) ||
                MainForm.Instance.CurrentSystem.Telephony.Locale.StartsWith("enu", StringComparison.CurrentCultureIgnoreCase) ||
                (MainForm.Instance.CurrentSystem.Version6AndHigher && MainForm.Instance.CurrentSystem.IsLineTesterLocale(MainForm.Instance.CurrentSystem.Telephony.Locale)))
            {
                this.groupBox2.Visible = true;
                impedanceTxt.Visible = true;
                impedanceTxt.Enabled = true;
                impedanceCombo.Visible = true;
                impedanceCombo.Enabled = true;

                // Cleared so the list contains only the types chosen below for this locale.
                this.impedanceCombo.Items.Clear();
                ManagedImpedanceTypeId impType = new ManagedImpedanceTypeId();
                ManagedImpedanceTypeId[] imp = (ManagedImpedanceTypeId[])impType.Values(false);
                foreach (ManagedImpedanceTypeId impedance in imp)
                {
                    // Impedances for Korea
                    if (MainForm.Instance.CurrentSystem.Telephony.Locale == "kor")
                    {
                        if (impedance.Native == AnalogueImpedanceType.IMP_2_600r_AMB || impedance.Native == AnalogueImpedanceType.IMP_3_600C)
                        {
                            this.impedanceCombo.Items.Add(impedance);
                        }
                    }
                    // Impedances for PTB
                    else if (MainForm.Instance.CurrentSystem.Telephony.Locale == "ptb")
                    {
                        if (impedance.Native == AnalogueImpedanceType.IMP_1_600r_1MF || impedance.Native == AnalogueImpedanceType.IMP_0_600r_2651nF)
                        {
                            this.impedanceCombo.Items.Add(impedance);
                        }
                    }
                    // Impedances for US
                    else if (MainForm.Instance.CurrentSystem.Telephony.Locale == "enu")
                    {
                        // "enu" always gets four types: IMP_2, IMP_3, IMP_4 and IMP_5. The ten
                        // types IMP_6 through IMP_15 are added unless the platform is exactly "IP
                        // 401 NG".
                        if (impedance.Native == AnalogueImpedanceType.IMP_2_600r_AMB || impedance.Native == AnalogueImpedanceType.IMP_3_600C ||
                            impedance.Native == AnalogueImpedanceType.IMP_4_720r || impedance.Native == AnalogueImpedanceType.IMP_5_900r ||
                            (!MainForm.Instance.CurrentSystem.PlatformType.Equals("IP 401 NG") &&
                            (impedance.Native == AnalogueImpedanceType.IMP_6_600may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_7_500may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_8_400may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_9_300may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_10_200may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_11_500may600r ||
                            impedance.Native == AnalogueImpedanceType.IMP_12_500may300r ||
                            impedance.Native == AnalogueImpedanceType.IMP_13_500may225r ||
                            impedance.Native == AnalogueImpedanceType.IMP_14_500may150r ||
                            impedance.Native == AnalogueImpedanceType.IMP_15_600may1000r)))
                        {
                            this.impedanceCombo.Items.Add(impedance);
                        }
                    }
                    else if (MainForm.Instance.CurrentSystem.IsLineTesterLocale(MainForm.Instance.CurrentSystem.Telephony.Locale))
                    {
                        if (impedance.Native == AnalogueImpedanceType.IMP_2_600r_AMB || impedance.Native == AnalogueImpedanceType.IMP_6_600may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_7_500may500r || impedance.Native == AnalogueImpedanceType.IMP_8_400may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_9_300may500r || impedance.Native == AnalogueImpedanceType.IMP_10_200may500r ||
                            impedance.Native == AnalogueImpedanceType.IMP_11_500may600r || impedance.Native == AnalogueImpedanceType.IMP_12_500may300r ||
                            impedance.Native == AnalogueImpedanceType.IMP_13_500may225r || impedance.Native == AnalogueImpedanceType.IMP_14_500may150r ||
                            impedance.Native == AnalogueImpedanceType.IMP_15_600may1000r)
                        {
                            this.impedanceCombo.Items.Add(impedance);
                        }
                    }
                }
            }
            else
            {
                // Hiding the group leaves ImpedanceType bound but gives it no items to select.
                impedanceTxt.Visible = false;
                impedanceTxt.Enabled = false;
                impedanceCombo.Visible = false;
                impedanceCombo.Enabled = false;
                this.groupBox2.Visible = false;
            }


            // The mains hum filter group is visible only on IsIP500Series systems that are also
            // Version42AndHigher.
            if (MainForm.Instance.CurrentSystem.IsIP500Series
                && MainForm.Instance.CurrentSystem.Version42AndHigher)
            {
                mainsHumFilterComboBox.Visible = true;
                mainsHumingFiltarTxt.Visible = true;
                mainsHumFilterGroupBox.Visible = true;
            }
            else
            {
                mainsHumFilterComboBox.Visible = false;
                mainsHumingFiltarTxt.Visible = false;
 
                mainsHumFilterGroupBox.Visible = false;
            }

            // The items are filled even when the group is hidden, so the bound MainsHumFilter
            // value can still resolve to an item.
            this.mainsHumFilterComboBox.Items.Clear();
            ManagedMainsHumFilterId mainsHum = new ManagedMainsHumFilterId();
            this.mainsHumFilterComboBox.Items.AddRange(mainsHum.Values(false));

            this.AlogTxCombo.Items.Clear();
            this.AlogRxCombo.Items.Clear();

            // Both gain combos get the same item type, chosen by the version test described in
            // InitializeControls. The gain handlers later cast SelectedItem back using the same
            // test.
            if (!MainForm.Instance.CurrentSystem.Version70_31AndHigher || (MainForm.Instance.CurrentSystem.Version8AndHigher && !MainForm.Instance.CurrentSystem.Version80_40AndHigher))
            {
                ManagedDBGainTypeId alogTxGain = new ManagedDBGainTypeId();
                this.AlogTxCombo.Items.AddRange(alogTxGain.Values(false));
                this.AlogRxCombo.Items.AddRange(alogTxGain.Values(false));
            }
            else
            {
                ManagedDBGainTypeIdHighVer alowTxGain = new ManagedDBGainTypeIdHighVer();
                this.AlogTxCombo.Items.AddRange(alowTxGain.Values(false));
                this.AlogRxCombo.Items.AddRange(alowTxGain.Values(false));
            }

            this.VoiceRecordingLevelComboBox.Items.Clear();
            ManagedRecordingLevelId recordLevel = new ManagedRecordingLevelId();
            this.VoiceRecordingLevelComboBox.Items.AddRange(recordLevel.Values(false));

            // The recording level and echo delay lists do not depend on locale or version.
            this.cbEchoDelay.Items.Clear();
            ManagedEchoDelayId echoDelay = new ManagedEchoDelayId();
            this.cbEchoDelay.Items.AddRange(echoDelay.Values(false));
        }

        /// <summary>
        /// Public entry point that fills the combo boxes; the constructor calls it before binding
        /// the line.
        /// </summary>
        public void CreateInit()
        {
            PopulateComboBoxes();
        }

        /// <summary>
        /// Shows and enables only the busy-tone inputs that the selected mode uses. Visibility
        /// changes only on Version7AndHigher systems; older systems see every input, with the
        /// unused ones disabled.
        /// </summary>
        private void UpdateBusyToneDetection()
        {
            BusyToneDetectionTypeInfo ttype = BusyToneDetectionModeCB.SelectedItem as BusyToneDetectionTypeInfo;

            // Nothing is selected while the data source is being attached, so the method returns
            // without changing the controls.
            if (ttype == null)
            {
                return;
            }

            switch (ttype.BusyToneType)
            {
                // HARRIS_MAC1 uses no frequency or width input, so all of them are disabled.
                case mBusyToneDetectionType.HARRIS_MAC1:
                    if (MainForm.Instance.CurrentSystem.Version7AndHigher)
                    {
                        Label10.Visible = false;
                        SingleFreqNUD.Visible = false;

                        Label11.Visible = false;
                        DualFreqNUD1.Visible = false;
                        bdtLabel9.Visible = false;
                        DualFreqNUD2.Visible = false;

                        Label12.Visible = false;
                        OnWidthNUD.Visible = false;
                        label1.Visible = false;
                        OffWidthNUD.Visible = false;
                    }
                    SingleFreqNUD.Enabled = false;
                    DualFreqNUD1.Enabled = false;
                    DualFreqNUD2.Enabled = false;

                    OnWidthNUD.Enabled = false;
                    OffWidthNUD.Enabled = false;
                    break;

                // HARRIS_MAC3 uses the single frequency plus the on and off widths.
                case mBusyToneDetectionType.HARRIS_MAC3:
                    if (MainForm.Instance.CurrentSystem.Version7AndHigher)
                    {
                        Label10.Visible = true;
                        SingleFreqNUD.Visible = true;

                        Label11.Visible = false;
                        DualFreqNUD1.Visible = false;
                        bdtLabel9.Visible = false;
                        DualFreqNUD2.Visible = false;

                        Label12.Visible = true;
                        OnWidthNUD.Visible = true;
                        label1.Visible = true;
                        OffWidthNUD.Visible = true;
                    }
                    SingleFreqNUD.Enabled = true;
                    DualFreqNUD1.Enabled = false;
                    DualFreqNUD2.Enabled = false;

                    OnWidthNUD.Enabled = true;
                    OffWidthNUD.Enabled = true;
                    break;

                // SPIRIT uses both dual frequencies plus the on and off widths. Any other mode
                // leaves the controls as they were.
                case mBusyToneDetectionType.SPIRIT:
                    if (MainForm.Instance.CurrentSystem.Version7AndHigher)
                    {
                        Label10.Visible = false;
                        SingleFreqNUD.Visible = false;

                        Label11.Visible = true;
                        DualFreqNUD1.Visible = true;
                        bdtLabel9.Visible = true;
                        DualFreqNUD2.Visible = true;

                        Label12.Visible = true;
                        OnWidthNUD.Visible = true;
                        label1.Visible = true;
                        OffWidthNUD.Visible = true;
                    }
                    SingleFreqNUD.Enabled = false;
                    DualFreqNUD1.Enabled = true;
                    DualFreqNUD2.Enabled = true;

                    OnWidthNUD.Enabled = true;
                    OffWidthNUD.Enabled = true;
                    break;
            }
        }

        private void BusyToneDetectionModeCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateBusyToneDetection();
        }

        private void chkModemPermitted_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking only unlocks the modem-enabled box. Unchecking also clears it, so a modem
            // cannot stay enabled without permission.
            if (chkModemPermitted.Checked)
            {
                AlogLineModemEnabled.Enabled = true;
            }
            else
            {
                AlogLineModemEnabled.Enabled = false;
                AlogLineModemEnabled.Checked = false;
            }
        }
        /*if this ckeckbox value is chacked will enable for the following control, 
        or disenable this group box*/
        private void AlogSecondaryDialToneCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            Control temp = null;
            // The panel is found by its designer name among the group box's direct children. If it
            // is renamed, nothing is found and the handler silently does nothing.
            foreach (Control c in SecondaryDialToneBox.Controls)
            {
                if (c is TableLayoutPanel && c.Name == "tableLayoutPanel12")
                {
                    temp = c;
                    break;
                }
            }
            if (temp != null)
            {
                foreach (Control c in temp.Controls)
                {
                    // Every child is toggled, labels included. The checkbox itself lives outside
                    // the panel, so it remains usable.
                    c.Enabled = this.AlogSecondaryDialToneCheck.Checked;
                }
            }
        }
        /*if this checkBox value was checked will enable this for following control,
         * or we need disenable this group box
         */
        private void cbDisconnectClear_CheckedChanged(object sender, System.EventArgs e)
        {
            Control temp = null;
            // Same lookup as the secondary dial tone handler, here for tableLayoutPanel9 by name.
            foreach (Control c in disconnectClearGroupBox.Controls)
            {
                if (c is TableLayoutPanel && c.Name == "tableLayoutPanel9")
                {
                    temp = c;
                    break;
                }
            }
            if (temp != null)
            {
                foreach (Control rl in temp.Controls)
                {
                    rl.Enabled = this.cbDisconnectClear.Checked;
                }
            }
        }

        /// <summary>
        /// Raised as bindings push values into controls. Re-running both handlers keeps the panels'
        /// enabled state matching the checkboxes after every data load.
        /// </summary>
        private void managedCfgAnalogueLineBindingSource_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            cbDisconnectClear_CheckedChanged(this, new System.EventArgs());
            AlogSecondaryDialToneCheck_CheckedChanged(this, new System.EventArgs());
        }

        private void AlogTxCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ManagedCfgAnalogueLine line = managedCfgAnalogueLineBindingSource.DataSource as ManagedCfgAnalogueLine;
            // SelectedItem is null after Items.Clear, and the binding source holds only a type
            // before the constructor attaches the line; both cases are skipped.
            if (line != null && AlogTxCombo.SelectedItem != null)
            {
                // This cast relies on the combo having been filled under the same system version
                // test. Otherwise the cast throws.
                if (!MainForm.Instance.CurrentSystem.Version70_31AndHigher || (MainForm.Instance.CurrentSystem.Version8AndHigher && !MainForm.Instance.CurrentSystem.Version80_40AndHigher))
                {
                    ManagedDBGainTypeId gain = (ManagedDBGainTypeId)AlogTxCombo.SelectedItem;
                    line.TXGain = gain;
                }
                else
                {
                    ManagedDBGainTypeIdHighVer gain = (ManagedDBGainTypeIdHighVer)AlogTxCombo.SelectedItem;
                    line.TXGainHighVer = gain;
                }
                
            }
        }

        private void AlogRxCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Mirrors AlogTxCombo_SelectedIndexChanged for the receive gain.
            ManagedCfgAnalogueLine line = managedCfgAnalogueLineBindingSource.DataSource as ManagedCfgAnalogueLine;
            if (line != null && AlogRxCombo.SelectedItem != null)
            {
                if (!MainForm.Instance.CurrentSystem.Version70_31AndHigher || (MainForm.Instance.CurrentSystem.Version8AndHigher && !MainForm.Instance.CurrentSystem.Version80_40AndHigher))
                {
                    ManagedDBGainTypeId gain = (ManagedDBGainTypeId)AlogRxCombo.SelectedItem;
                    line.RXGain = gain;
                }
                else
                {
                    ManagedDBGainTypeIdHighVer gain = (ManagedDBGainTypeIdHighVer)AlogRxCombo.SelectedItem;
                    line.RXGainHighVer = gain;
                }     
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so the dialog closes after this handler
        /// runs. The handler only rewrites the two gains; the other fields were already written by
        /// their bindings.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            ManagedCfgAnalogueLine line = managedCfgAnalogueLineBindingSource.DataSource as ManagedCfgAnalogueLine;
            // If either gain combo has no selection, neither gain is written.
            if (AlogTxCombo.SelectedItem != null && AlogRxCombo.SelectedItem != null)
            {
                // Unlike the combo handlers, this uses the line's own version flags to choose
                // which gain properties to set.
                if (!line.Version70_31AndHigher || (line.Version8AndHigher && !line.Version80_40AndHigher))
                {
                    line.TXGain = (ManagedDBGainTypeId)AlogTxCombo.SelectedItem;
                    line.RXGain = (ManagedDBGainTypeId)AlogRxCombo.SelectedItem;
                }
                else
                {
                    line.TXGainHighVer = (ManagedDBGainTypeIdHighVer)AlogTxCombo.SelectedItem;
                    line.RXGainHighVer = (ManagedDBGainTypeIdHighVer)AlogRxCombo.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only for an explicit dispose, then lets the base form release
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogueTrunkTemplate));
            this.managedCfgAnalogueLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.impedanceTxt = new System.Windows.Forms.Label();
            this.impedanceCombo = new System.Windows.Forms.ComboBox();
            this.ringPersistencyGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.RPersistUpDown = new System.Windows.Forms.NumericUpDown();
            this.RingPersistencyLabel = new System.Windows.Forms.Label();
            this.disconnectClearGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.DClearUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cbDisconnectClear = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.cbEchoDelay = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ringOffMaxGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.RoffUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.flashPulseWidthGroupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.FPulseWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.awaitDialtoneGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ADialUpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.intermediateDigitPauseGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.IDigitPulseUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.voiceRecordingLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.VoiceRecordingLevelComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pulseWidthGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.PulseOffUpDown = new System.Windows.Forms.NumericUpDown();
            this.PulseOnUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.SecondaryDialToneBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.AlogSecondaryDialToneMatchingDigitUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlogSecondaryDialToneAfterDigitUpDown = new System.Windows.Forms.NumericUpDown();
            this.AlogSecondaryDialToneAwaitTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.AwaitTimetxt = new System.Windows.Forms.Label();
            this.MatchingDigittxt = new System.Windows.Forms.Label();
            this.AfterDigittxt = new System.Windows.Forms.Label();
            this.AlogSecondaryDialToneCheck = new System.Windows.Forms.CheckBox();
            this.DTMFGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.DTMFSpaceUpDown = new System.Windows.Forms.NumericUpDown();
            this.DTMFMarkUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.AlogGainsGroup = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.AlogRxCombo = new System.Windows.Forms.ComboBox();
            this.AlogTxCombo = new System.Windows.Forms.ComboBox();
            this.alogrxtxt = new System.Windows.Forms.Label();
            this.alogtxtxt = new System.Windows.Forms.Label();
            this.mainsHumFilterGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.mainsHumFilterComboBox = new System.Windows.Forms.ComboBox();
            this.mainsHumingFiltarTxt = new System.Windows.Forms.Label();
            this.GroupBoxBTD = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.bdtLabel8 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.DualFreqNUD2 = new System.Windows.Forms.NumericUpDown();
            this.managedCfgTelephonySettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BusyToneDetectionModeCB = new System.Windows.Forms.ComboBox();
            this.bdtLabel9 = new System.Windows.Forms.Label();
            this.DualFreqNUD1 = new System.Windows.Forms.NumericUpDown();
            this.SingleFreqNUD = new System.Windows.Forms.NumericUpDown();
            this.Label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OnWidthNUD = new System.Windows.Forms.NumericUpDown();
            this.OffWidthNUD = new System.Windows.Forms.NumericUpDown();
            this.AlogLongCliLineCheck = new System.Windows.Forms.CheckBox();
            this.chkModemPermitted = new System.Windows.Forms.CheckBox();
            this.AlogLineModemEnabled = new System.Windows.Forms.CheckBox();
            this.lblReview = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgAnalogueLineBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.ringPersistencyGroupBox.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPersistUpDown)).BeginInit();
            this.disconnectClearGroupBox.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DClearUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.ringOffMaxGroupBox.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoffUpDown)).BeginInit();
            this.flashPulseWidthGroupBox1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FPulseWidthUpDown)).BeginInit();
            this.awaitDialtoneGroupBox.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ADialUpDown)).BeginInit();
            this.intermediateDigitPauseGroupBox.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDigitPulseUpDown)).BeginInit();
            this.voiceRecordingLevelGroupBox.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.pulseWidthGroupBox.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOnUpDown)).BeginInit();
            this.SecondaryDialToneBox.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneMatchingDigitUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneAfterDigitUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneAwaitTimeUpDown)).BeginInit();
            this.DTMFGroupBox.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTMFSpaceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTMFMarkUpDown)).BeginInit();
            this.AlogGainsGroup.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.mainsHumFilterGroupBox.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.GroupBoxBTD.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTelephonySettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleFreqNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnWidthNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffWidthNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // managedCfgAnalogueLineBindingSource
            // 
            this.managedCfgAnalogueLineBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgAnalogueLine);
            this.managedCfgAnalogueLineBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.managedCfgAnalogueLineBindingSource_BindingComplete);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblReview, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel17, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.GroupBoxBTD, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.AlogLongCliLineCheck, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.chkModemPermitted, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.AlogLineModemEnabled, 0, 8);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel17.Controls.Add(this.groupBox2, 0, 14);
            this.tableLayoutPanel17.Controls.Add(this.ringPersistencyGroupBox, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.disconnectClearGroupBox, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox1, 0, 12);
            this.tableLayoutPanel17.Controls.Add(this.ringOffMaxGroupBox, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.flashPulseWidthGroupBox1, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.awaitDialtoneGroupBox, 0, 6);
            this.tableLayoutPanel17.Controls.Add(this.intermediateDigitPauseGroupBox, 0, 8);
            this.tableLayoutPanel17.Controls.Add(this.voiceRecordingLevelGroupBox, 0, 10);
            this.tableLayoutPanel17.Controls.Add(this.pulseWidthGroupBox, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.SecondaryDialToneBox, 1, 5);
            this.tableLayoutPanel17.Controls.Add(this.DTMFGroupBox, 1, 12);
            this.tableLayoutPanel17.Controls.Add(this.AlogGainsGroup, 1, 9);
            this.tableLayoutPanel17.Controls.Add(this.mainsHumFilterGroupBox, 1, 15);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel17, 18);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tableLayoutPanel14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel14.Controls.Add(this.impedanceTxt, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.impedanceCombo, 1, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // impedanceTxt
            // 
            resources.ApplyResources(this.impedanceTxt, "impedanceTxt");
            this.impedanceTxt.Name = "impedanceTxt";
            // 
            // impedanceCombo
            // 
            resources.ApplyResources(this.impedanceCombo, "impedanceCombo");
            this.impedanceCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAnalogueLineBindingSource, "ImpedanceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.impedanceCombo.DropDownHeight = 135;
            this.impedanceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.impedanceCombo.DropDownWidth = 150;
            this.impedanceCombo.Name = "impedanceCombo";
            // 
            // ringPersistencyGroupBox
            // 
            resources.ApplyResources(this.ringPersistencyGroupBox, "ringPersistencyGroupBox");
            this.ringPersistencyGroupBox.Controls.Add(this.tableLayoutPanel4);
            this.ringPersistencyGroupBox.Name = "ringPersistencyGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.ringPersistencyGroupBox, 2);
            this.ringPersistencyGroupBox.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.RPersistUpDown, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.RingPersistencyLabel, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // RPersistUpDown
            // 
            resources.ApplyResources(this.RPersistUpDown, "RPersistUpDown");
            this.RPersistUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "RingPersistency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RPersistUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RPersistUpDown.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.RPersistUpDown.Name = "RPersistUpDown";
            // 
            // RingPersistencyLabel
            // 
            resources.ApplyResources(this.RingPersistencyLabel, "RingPersistencyLabel");
            this.RingPersistencyLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RingPersistencyLabel.Name = "RingPersistencyLabel";
            // 
            // disconnectClearGroupBox
            // 
            resources.ApplyResources(this.disconnectClearGroupBox, "disconnectClearGroupBox");
            this.disconnectClearGroupBox.Controls.Add(this.tableLayoutPanel9);
            this.disconnectClearGroupBox.Controls.Add(this.cbDisconnectClear);
            this.disconnectClearGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.disconnectClearGroupBox.Name = "disconnectClearGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.disconnectClearGroupBox, 2);
            this.disconnectClearGroupBox.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel9.Controls.Add(this.DClearUpDown, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // DClearUpDown
            // 
            this.DClearUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "DisconnectClear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DClearUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            resources.ApplyResources(this.DClearUpDown, "DClearUpDown");
            this.DClearUpDown.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.DClearUpDown.Name = "DClearUpDown";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbDisconnectClear
            // 
            resources.ApplyResources(this.cbDisconnectClear, "cbDisconnectClear");
            this.cbDisconnectClear.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAnalogueLineBindingSource, "DetectDisconnectClear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDisconnectClear.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.cbDisconnectClear.Name = "cbDisconnectClear";
            this.cbDisconnectClear.UseVisualStyleBackColor = true;
            this.cbDisconnectClear.CheckedChanged += new System.EventHandler(this.cbDisconnectClear_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel13);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel17.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel13.Controls.Add(this.cbEchoDelay, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // cbEchoDelay
            // 
            resources.ApplyResources(this.cbEchoDelay, "cbEchoDelay");
            this.cbEchoDelay.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAnalogueLineBindingSource, "EchoDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbEchoDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEchoDelay.Name = "cbEchoDelay";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // ringOffMaxGroupBox
            // 
            resources.ApplyResources(this.ringOffMaxGroupBox, "ringOffMaxGroupBox");
            this.ringOffMaxGroupBox.Controls.Add(this.tableLayoutPanel5);
            this.ringOffMaxGroupBox.Name = "ringOffMaxGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.ringOffMaxGroupBox, 2);
            this.ringOffMaxGroupBox.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.RoffUpDown, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // RoffUpDown
            // 
            resources.ApplyResources(this.RoffUpDown, "RoffUpDown");
            this.RoffUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "RingOffMaximum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RoffUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RoffUpDown.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.RoffUpDown.Name = "RoffUpDown";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // flashPulseWidthGroupBox1
            // 
            resources.ApplyResources(this.flashPulseWidthGroupBox1, "flashPulseWidthGroupBox1");
            this.flashPulseWidthGroupBox1.Controls.Add(this.tableLayoutPanel6);
            this.flashPulseWidthGroupBox1.Name = "flashPulseWidthGroupBox1";
            this.tableLayoutPanel17.SetRowSpan(this.flashPulseWidthGroupBox1, 2);
            this.flashPulseWidthGroupBox1.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.FPulseWidthUpDown, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // FPulseWidthUpDown
            // 
            resources.ApplyResources(this.FPulseWidthUpDown, "FPulseWidthUpDown");
            this.FPulseWidthUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "FlashPulseWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FPulseWidthUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.FPulseWidthUpDown.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.FPulseWidthUpDown.Name = "FPulseWidthUpDown";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // awaitDialtoneGroupBox
            // 
            resources.ApplyResources(this.awaitDialtoneGroupBox, "awaitDialtoneGroupBox");
            this.awaitDialtoneGroupBox.Controls.Add(this.tableLayoutPanel7);
            this.awaitDialtoneGroupBox.Name = "awaitDialtoneGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.awaitDialtoneGroupBox, 2);
            this.awaitDialtoneGroupBox.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.ADialUpDown, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // ADialUpDown
            // 
            resources.ApplyResources(this.ADialUpDown, "ADialUpDown");
            this.ADialUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "AwaitDialTone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ADialUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ADialUpDown.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.ADialUpDown.Name = "ADialUpDown";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // intermediateDigitPauseGroupBox
            // 
            resources.ApplyResources(this.intermediateDigitPauseGroupBox, "intermediateDigitPauseGroupBox");
            this.intermediateDigitPauseGroupBox.Controls.Add(this.tableLayoutPanel8);
            this.intermediateDigitPauseGroupBox.Name = "intermediateDigitPauseGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.intermediateDigitPauseGroupBox, 2);
            this.intermediateDigitPauseGroupBox.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel8.Controls.Add(this.IDigitPulseUpDown, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // IDigitPulseUpDown
            // 
            resources.ApplyResources(this.IDigitPulseUpDown, "IDigitPulseUpDown");
            this.IDigitPulseUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "InterDigitPause", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IDigitPulseUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.IDigitPulseUpDown.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.IDigitPulseUpDown.Name = "IDigitPulseUpDown";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // voiceRecordingLevelGroupBox
            // 
            resources.ApplyResources(this.voiceRecordingLevelGroupBox, "voiceRecordingLevelGroupBox");
            this.voiceRecordingLevelGroupBox.Controls.Add(this.tableLayoutPanel11);
            this.voiceRecordingLevelGroupBox.Name = "voiceRecordingLevelGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.voiceRecordingLevelGroupBox, 2);
            this.voiceRecordingLevelGroupBox.TabStop = false;
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel11.Controls.Add(this.VoiceRecordingLevelComboBox, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // VoiceRecordingLevelComboBox
            // 
            resources.ApplyResources(this.VoiceRecordingLevelComboBox, "VoiceRecordingLevelComboBox");
            this.VoiceRecordingLevelComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAnalogueLineBindingSource, "VMRecordingLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoiceRecordingLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VoiceRecordingLevelComboBox.Name = "VoiceRecordingLevelComboBox";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pulseWidthGroupBox
            // 
            resources.ApplyResources(this.pulseWidthGroupBox, "pulseWidthGroupBox");
            this.pulseWidthGroupBox.Controls.Add(this.tableLayoutPanel10);
            this.pulseWidthGroupBox.Name = "pulseWidthGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.pulseWidthGroupBox, 3);
            this.pulseWidthGroupBox.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Controls.Add(this.PulseOffUpDown, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.PulseOnUpDown, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // PulseOffUpDown
            // 
            this.PulseOffUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "PulseOffWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.PulseOffUpDown, "PulseOffUpDown");
            this.PulseOffUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PulseOffUpDown.Name = "PulseOffUpDown";
            // 
            // PulseOnUpDown
            // 
            this.PulseOnUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "PulseOnWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.PulseOnUpDown, "PulseOnUpDown");
            this.PulseOnUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PulseOnUpDown.Name = "PulseOnUpDown";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // SecondaryDialToneBox
            // 
            resources.ApplyResources(this.SecondaryDialToneBox, "SecondaryDialToneBox");
            this.SecondaryDialToneBox.Controls.Add(this.tableLayoutPanel12);
            this.SecondaryDialToneBox.Controls.Add(this.AlogSecondaryDialToneCheck);
            this.SecondaryDialToneBox.Name = "SecondaryDialToneBox";
            this.tableLayoutPanel17.SetRowSpan(this.SecondaryDialToneBox, 4);
            this.SecondaryDialToneBox.TabStop = false;
            // 
            // tableLayoutPanel12
            // 
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel12.Controls.Add(this.AlogSecondaryDialToneMatchingDigitUpDown, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.AlogSecondaryDialToneAfterDigitUpDown, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.AlogSecondaryDialToneAwaitTimeUpDown, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.label19, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.AwaitTimetxt, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.MatchingDigittxt, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.AfterDigittxt, 0, 1);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // AlogSecondaryDialToneMatchingDigitUpDown
            // 
            this.AlogSecondaryDialToneMatchingDigitUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "MatchingDigit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.AlogSecondaryDialToneMatchingDigitUpDown, "AlogSecondaryDialToneMatchingDigitUpDown");
            this.AlogSecondaryDialToneMatchingDigitUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.AlogSecondaryDialToneMatchingDigitUpDown.Name = "AlogSecondaryDialToneMatchingDigitUpDown";
            // 
            // AlogSecondaryDialToneAfterDigitUpDown
            // 
            this.AlogSecondaryDialToneAfterDigitUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "AfterDigitN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.AlogSecondaryDialToneAfterDigitUpDown, "AlogSecondaryDialToneAfterDigitUpDown");
            this.AlogSecondaryDialToneAfterDigitUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AlogSecondaryDialToneAfterDigitUpDown.Name = "AlogSecondaryDialToneAfterDigitUpDown";
            // 
            // AlogSecondaryDialToneAwaitTimeUpDown
            // 
            this.AlogSecondaryDialToneAwaitTimeUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "AwaitSecondaryDialTone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlogSecondaryDialToneAwaitTimeUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.AlogSecondaryDialToneAwaitTimeUpDown, "AlogSecondaryDialToneAwaitTimeUpDown");
            this.AlogSecondaryDialToneAwaitTimeUpDown.Maximum = new decimal(new int[] {
            25500,
            0,
            0,
            0});
            this.AlogSecondaryDialToneAwaitTimeUpDown.Name = "AlogSecondaryDialToneAwaitTimeUpDown";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // AwaitTimetxt
            // 
            resources.ApplyResources(this.AwaitTimetxt, "AwaitTimetxt");
            this.tableLayoutPanel12.SetColumnSpan(this.AwaitTimetxt, 2);
            this.AwaitTimetxt.Name = "AwaitTimetxt";
            // 
            // MatchingDigittxt
            // 
            resources.ApplyResources(this.MatchingDigittxt, "MatchingDigittxt");
            this.tableLayoutPanel12.SetColumnSpan(this.MatchingDigittxt, 2);
            this.MatchingDigittxt.Name = "MatchingDigittxt";
            // 
            // AfterDigittxt
            // 
            resources.ApplyResources(this.AfterDigittxt, "AfterDigittxt");
            this.AfterDigittxt.Name = "AfterDigittxt";
            // 
            // AlogSecondaryDialToneCheck
            // 
            resources.ApplyResources(this.AlogSecondaryDialToneCheck, "AlogSecondaryDialToneCheck");
            this.AlogSecondaryDialToneCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAnalogueLineBindingSource, "SecondaryDialTone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlogSecondaryDialToneCheck.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.AlogSecondaryDialToneCheck.Name = "AlogSecondaryDialToneCheck";
            this.AlogSecondaryDialToneCheck.CheckedChanged += new System.EventHandler(this.AlogSecondaryDialToneCheck_CheckedChanged);
            // 
            // DTMFGroupBox
            // 
            resources.ApplyResources(this.DTMFGroupBox, "DTMFGroupBox");
            this.DTMFGroupBox.Controls.Add(this.tableLayoutPanel16);
            this.DTMFGroupBox.Name = "DTMFGroupBox";
            this.tableLayoutPanel17.SetRowSpan(this.DTMFGroupBox, 3);
            this.DTMFGroupBox.TabStop = false;
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel16.Controls.Add(this.DTMFSpaceUpDown, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.DTMFMarkUpDown, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // DTMFSpaceUpDown
            // 
            this.DTMFSpaceUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "DTMFSpace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DTMFSpaceUpDown, "DTMFSpaceUpDown");
            this.DTMFSpaceUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DTMFSpaceUpDown.Name = "DTMFSpaceUpDown";
            // 
            // DTMFMarkUpDown
            // 
            this.DTMFMarkUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgAnalogueLineBindingSource, "DTMFMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.DTMFMarkUpDown, "DTMFMarkUpDown");
            this.DTMFMarkUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DTMFMarkUpDown.Name = "DTMFMarkUpDown";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // AlogGainsGroup
            // 
            resources.ApplyResources(this.AlogGainsGroup, "AlogGainsGroup");
            this.AlogGainsGroup.Controls.Add(this.tableLayoutPanel15);
            this.AlogGainsGroup.Name = "AlogGainsGroup";
            this.tableLayoutPanel17.SetRowSpan(this.AlogGainsGroup, 3);
            this.AlogGainsGroup.TabStop = false;
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel15.Controls.Add(this.AlogRxCombo, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.AlogTxCombo, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.alogrxtxt, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.alogtxtxt, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // AlogRxCombo
            // 
            this.AlogRxCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.AlogRxCombo, "AlogRxCombo");
            this.AlogRxCombo.Name = "AlogRxCombo";
            this.AlogRxCombo.SelectedIndexChanged += new System.EventHandler(this.AlogRxCombo_SelectedIndexChanged);
            // 
            // AlogTxCombo
            // 
            this.AlogTxCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.AlogTxCombo, "AlogTxCombo");
            this.AlogTxCombo.Name = "AlogTxCombo";
            this.AlogTxCombo.SelectedIndexChanged += new System.EventHandler(this.AlogTxCombo_SelectedIndexChanged);
            // 
            // alogrxtxt
            // 
            resources.ApplyResources(this.alogrxtxt, "alogrxtxt");
            this.alogrxtxt.Name = "alogrxtxt";
            // 
            // alogtxtxt
            // 
            resources.ApplyResources(this.alogtxtxt, "alogtxtxt");
            this.alogtxtxt.Name = "alogtxtxt";
            // 
            // mainsHumFilterGroupBox
            // 
            resources.ApplyResources(this.mainsHumFilterGroupBox, "mainsHumFilterGroupBox");
            this.mainsHumFilterGroupBox.Controls.Add(this.tableLayoutPanel18);
            this.mainsHumFilterGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainsHumFilterGroupBox.Name = "mainsHumFilterGroupBox";
            this.mainsHumFilterGroupBox.TabStop = false;
            // 
            // tableLayoutPanel18
            // 
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel18.Controls.Add(this.mainsHumFilterComboBox, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.mainsHumingFiltarTxt, 0, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // mainsHumFilterComboBox
            // 
            resources.ApplyResources(this.mainsHumFilterComboBox, "mainsHumFilterComboBox");
            this.mainsHumFilterComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgAnalogueLineBindingSource, "MainsHumFilter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mainsHumFilterComboBox.DropDownHeight = 135;
            this.mainsHumFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mainsHumFilterComboBox.DropDownWidth = 55;
            this.mainsHumFilterComboBox.Name = "mainsHumFilterComboBox";
            // 
            // mainsHumingFiltarTxt
            // 
            resources.ApplyResources(this.mainsHumingFiltarTxt, "mainsHumingFiltarTxt");
            this.mainsHumingFiltarTxt.Name = "mainsHumingFiltarTxt";
            // 
            // GroupBoxBTD
            // 
            resources.ApplyResources(this.GroupBoxBTD, "GroupBoxBTD");
            this.tableLayoutPanel2.SetColumnSpan(this.GroupBoxBTD, 2);
            this.GroupBoxBTD.Controls.Add(this.tableLayoutPanel21);
            this.GroupBoxBTD.Name = "GroupBoxBTD";
            this.tableLayoutPanel2.SetRowSpan(this.GroupBoxBTD, 6);
            this.GroupBoxBTD.TabStop = false;
            // 
            // tableLayoutPanel21
            // 
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel21.Controls.Add(this.bdtLabel8, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.Label10, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.Label11, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.DualFreqNUD2, 3, 2);
            this.tableLayoutPanel21.Controls.Add(this.BusyToneDetectionModeCB, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.bdtLabel9, 2, 2);
            this.tableLayoutPanel21.Controls.Add(this.DualFreqNUD1, 1, 2);
            this.tableLayoutPanel21.Controls.Add(this.SingleFreqNUD, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.Label12, 0, 3);
            this.tableLayoutPanel21.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel21.Controls.Add(this.OnWidthNUD, 1, 3);
            this.tableLayoutPanel21.Controls.Add(this.OffWidthNUD, 1, 4);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            // 
            // bdtLabel8
            // 
            resources.ApplyResources(this.bdtLabel8, "bdtLabel8");
            this.bdtLabel8.Name = "bdtLabel8";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // DualFreqNUD2
            // 
            resources.ApplyResources(this.DualFreqNUD2, "DualFreqNUD2");
            this.DualFreqNUD2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "DualBusyToneFrequency2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DualFreqNUD2.Maximum = new decimal(new int[] {
            68,
            0,
            0,
            0});
            this.DualFreqNUD2.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.DualFreqNUD2.Name = "DualFreqNUD2";
            this.DualFreqNUD2.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // managedCfgTelephonySettingsBindingSource
            // 
            this.managedCfgTelephonySettingsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgTelephonySettings);
            // 
            // BusyToneDetectionModeCB
            // 
            resources.ApplyResources(this.BusyToneDetectionModeCB, "BusyToneDetectionModeCB");
            this.tableLayoutPanel21.SetColumnSpan(this.BusyToneDetectionModeCB, 3);
            this.BusyToneDetectionModeCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgTelephonySettingsBindingSource, "BusyToneDetectionType", true));
            this.BusyToneDetectionModeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BusyToneDetectionModeCB.Name = "BusyToneDetectionModeCB";
            this.BusyToneDetectionModeCB.SelectedIndexChanged += new System.EventHandler(this.BusyToneDetectionModeCB_SelectedIndexChanged);
            // 
            // bdtLabel9
            // 
            resources.ApplyResources(this.bdtLabel9, "bdtLabel9");
            this.bdtLabel9.Name = "bdtLabel9";
            // 
            // DualFreqNUD1
            // 
            resources.ApplyResources(this.DualFreqNUD1, "DualFreqNUD1");
            this.DualFreqNUD1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "DualBusyToneFrequency1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DualFreqNUD1.Maximum = new decimal(new int[] {
            68,
            0,
            0,
            0});
            this.DualFreqNUD1.Minimum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.DualFreqNUD1.Name = "DualFreqNUD1";
            this.DualFreqNUD1.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // SingleFreqNUD
            // 
            resources.ApplyResources(this.SingleFreqNUD, "SingleFreqNUD");
            this.SingleFreqNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "SingleBusyToneFrequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SingleFreqNUD.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.SingleFreqNUD.Minimum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.SingleFreqNUD.Name = "SingleFreqNUD";
            this.SingleFreqNUD.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            // 
            // Label12
            // 
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // OnWidthNUD
            // 
            resources.ApplyResources(this.OnWidthNUD, "OnWidthNUD");
            this.OnWidthNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "BusyToneOnWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OnWidthNUD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OnWidthNUD.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.OnWidthNUD.Name = "OnWidthNUD";
            this.OnWidthNUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // OffWidthNUD
            // 
            resources.ApplyResources(this.OffWidthNUD, "OffWidthNUD");
            this.OffWidthNUD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.managedCfgTelephonySettingsBindingSource, "BusyToneOffWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OffWidthNUD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.OffWidthNUD.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.OffWidthNUD.Name = "OffWidthNUD";
            this.OffWidthNUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // AlogLongCliLineCheck
            // 
            resources.ApplyResources(this.AlogLongCliLineCheck, "AlogLongCliLineCheck");
            this.tableLayoutPanel2.SetColumnSpan(this.AlogLongCliLineCheck, 2);
            this.AlogLongCliLineCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAnalogueLineBindingSource, "longCliLine", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlogLongCliLineCheck.Name = "AlogLongCliLineCheck";
            // 
            // chkModemPermitted
            // 
            resources.ApplyResources(this.chkModemPermitted, "chkModemPermitted");
            this.tableLayoutPanel2.SetColumnSpan(this.chkModemPermitted, 2);
            this.chkModemPermitted.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAnalogueLineBindingSource, "ModemPermitted", true));
            this.chkModemPermitted.Name = "chkModemPermitted";
            this.chkModemPermitted.CheckedChanged += new System.EventHandler(this.chkModemPermitted_CheckedChanged);
            // 
            // AlogLineModemEnabled
            // 
            resources.ApplyResources(this.AlogLineModemEnabled, "AlogLineModemEnabled");
            this.tableLayoutPanel2.SetColumnSpan(this.AlogLineModemEnabled, 2);
            this.AlogLineModemEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.managedCfgAnalogueLineBindingSource, "ModemEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlogLineModemEnabled.Name = "AlogLineModemEnabled";
            // 
            // lblReview
            // 
            resources.ApplyResources(this.lblReview, "lblReview");
            this.lblReview.Name = "lblReview";
            // 
            // AnalogueTrunkTemplate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalogueTrunkTemplate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgAnalogueLineBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.ringPersistencyGroupBox.ResumeLayout(false);
            this.ringPersistencyGroupBox.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPersistUpDown)).EndInit();
            this.disconnectClearGroupBox.ResumeLayout(false);
            this.disconnectClearGroupBox.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DClearUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.ringOffMaxGroupBox.ResumeLayout(false);
            this.ringOffMaxGroupBox.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoffUpDown)).EndInit();
            this.flashPulseWidthGroupBox1.ResumeLayout(false);
            this.flashPulseWidthGroupBox1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FPulseWidthUpDown)).EndInit();
            this.awaitDialtoneGroupBox.ResumeLayout(false);
            this.awaitDialtoneGroupBox.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ADialUpDown)).EndInit();
            this.intermediateDigitPauseGroupBox.ResumeLayout(false);
            this.intermediateDigitPauseGroupBox.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDigitPulseUpDown)).EndInit();
            this.voiceRecordingLevelGroupBox.ResumeLayout(false);
            this.voiceRecordingLevelGroupBox.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.pulseWidthGroupBox.ResumeLayout(false);
            this.pulseWidthGroupBox.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOnUpDown)).EndInit();
            this.SecondaryDialToneBox.ResumeLayout(false);
            this.SecondaryDialToneBox.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneMatchingDigitUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneAfterDigitUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlogSecondaryDialToneAwaitTimeUpDown)).EndInit();
            this.DTMFGroupBox.ResumeLayout(false);
            this.DTMFGroupBox.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTMFSpaceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTMFMarkUpDown)).EndInit();
            this.AlogGainsGroup.ResumeLayout(false);
            this.AlogGainsGroup.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.mainsHumFilterGroupBox.ResumeLayout(false);
            this.mainsHumFilterGroupBox.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.GroupBoxBTD.ResumeLayout(false);
            this.GroupBoxBTD.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgTelephonySettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DualFreqNUD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SingleFreqNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnWidthNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffWidthNUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
