/*
 * Loads a ManagedCfgVoIP record into the VoIP editing control and forwards changes from the
 * advanced codec selector to the control's change notification. Init first detaches the control's
 * change handlers so that filling widgets in code raises none of them. It then binds the data
 * source, fills the combo boxes, copies each setting from the record into its widget, and applies
 * rules that depend on system version and on the voipType field. Finally it restores the handlers,
 * caches the enclosing details control once, and in SCN mode checks the location and media
 * security of line records.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Provides the user control for VoIP editing
    /// </summary>
    public partial class VoipControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Initialises the voip line
        /// </summary>
        /// <param name="voip">Voip object to be displayed</param>
        private void Init( ManagedCfgVoIP voip )
        {
            // Disable event raising while we are initialising.
            Gateway_ipAddressControl.TextChanged -= Gateway_ipAddressControl_TextChanged;
            // Each handler detached here is attached again near the end. A -= of a handler that is
            // not subscribed does nothing, so calling Init more than once does not stack duplicate
            // subscriptions.
            Gateway_ipAddressControl.Validating -= Gateway_ipAddressControl_Validating;
            reinviteCheckBox.CheckedChanged -= reinviteCheckBox_CheckedChanged;
            VoiceNetworking_cb.CheckedChanged -= VoiceNetworking_cb_CheckedChanged;
            LRQSupport_chb.CheckedChanged -= LRQSupport_chb_CheckedChanged;
            FaxTransportSupportchb.CheckedChanged -= FaxTransportSupportchb_CheckedChanged;
            VoIPGainCombo.SelectedIndexChanged -= VoIPGainCombo_SelectedIndexChanged;
            cbTxGain.SelectedIndexChanged -= cbTxGain_SelectedIndexChanged;
            CompressionMode_cb.SelectedIndexChanged -= CompressionMode_cb_SelectedIndexChanged;
            FaxTransportMethod_cb.SelectedIndexChanged -= FaxTransportMethod_cb_SelectedIndexChanged;
            SupplementaryServices_combo.SelectedIndexChanged -= SupplementaryServices_combo_SelectedIndexChanged;
            DTMFSupport_combo.SelectedIndexChanged -= DTMFSupport_combo_SelectedIndexChanged;
            cbTxGain.SelectionChangeCommitted -= cbTxGain_SelectionChangeCommitted;
            VoIPGainCombo.SelectionChangeCommitted -= VoIPGainCombo_SelectionChangeCommitted;
            CompressionMode_cb.SelectionChangeCommitted-= cbCompressionMode_SelectionChangeCommitted;            
            SupplementaryServices_combo.SelectionChangeCommitted -= SupplementaryServices_combo_SelectionChangeCommitted;            

            // cbLocation is detached and reattached with the same pairing as the handlers above.
            cbLocation.SelectedIndexChanged -= new System.EventHandler(this.cbLocation_SelectedIndexChanged);

            

            // The binding source takes the _currentRecord field, not the voip argument, so a null
            // voip still leaves the control bound.
            this.managedCfgVoIPBindingSource.DataSource = _currentRecord;

            // The combo boxes are filled before any SelectedItem or SelectedIndex is assigned
            // below, because those assignments can only pick entries already in the lists.
            PopulateComboBoxes();

            // InitialiseAdvCodecs receives true only when there is no voip object to display.
            if(voip != null)
                InitialiseAdvCodecs(false);
            else
                InitialiseAdvCodecs(true);

            if ( voip != null )
            {
                // _mySystem is taken from the record only when it is not already set, and later
                // version checks all guard against it still being null.
                if(_mySystem == null)
                    _mySystem = voip.ObjectsManagedSystem();

                this.SilenceSuppressionchb.Checked = voip.SilenceSuppression;
                this.FaxTransportSupportchb.Checked = voip.FaxTransportSupport;
                this.LocalToneschb.Checked = voip.LocalTones;
                LocalHoldMusic_cb.Checked = voip.LocalHoldMusic;
                this.AnnexFsup_cb.Checked = voip.AnnexFSupported;
                this.AllowDirectMediachb.Checked = voip.AllowDirectMediaPath;
                this.EarlyH245Chk.Checked = voip.EarlyH245Supported;
                this.GetNameFromDisplay_chb.Checked = voip.GetNameFromDisplay;
                this.H245Chk.Checked = voip.H245Supported;
                this.LRQSupport_chb.Checked = voip.LRQSupport;
                this.MediaWaitChk.Checked = voip.MediaWait;
                this.OOBDTMFchb.Checked = voip.OutOfBandDTMF;

                this.OverlapMediaChk.Checked = voip.OverlapMedia;
                
                this.ParallelChk.Checked = voip.ParallelH245;
                this.PauseChk.Checked = voip.PauseRequired;
                this.PauseOnEndChk.Checked = voip.PauseOnEndRequired;
                this.ProgressEndsOverlapSend_cb.Checked = voip.ProgressEndsOverlapSend;
                this.RenegPreConnectChk.Checked = voip.Renegotiate;
                this.RenegSupChk.Checked = voip.RenegotiationSupported;
                this.RFC2833Chk.Checked = voip.RFC2833;
                this.UseVocoderChk.Checked = voip.UseVocoder;
                // On version 9 and higher the offerer's codec box is always cleared, whatever
                // voip.UseOfferersCodec holds.
                if (_mySystem != null && _mySystem.Version9AndHigher)
                {
                    this.UserOfferersCodec.Checked = false;
                }
                else
                    this.UserOfferersCodec.Checked = voip.UseOfferersCodec;

                // For D100 and SIPDECT line types the offerer's codec box is locked. On 9.1 and
                // higher the re-invite box is also forced on and locked, which later lets the fax
                // combo and codec lockdown follow the stored values.
                if (voipType == VoipType.VOIP_LINE_D100 || voipType == VoipType.VOIP_LINE_SIPDECT)
                {
                    UserOfferersCodec.Enabled = false;
                    if (voip.Version9p1AndHigher)
                    {
                        reinviteCheckBox.Checked = true;
                        reinviteCheckBox.Enabled = false;
                    }
                }

                this.VoiceNetworking_cb.Checked = voip.VoiceNetworkingBool;
                this.LrqSubnet_ipAddressControl.IPAddress = voip.LRQSubnetMask;
                this.Gateway_ipAddressControl.IPAddress = voip.IPAddr;
                this.GKPrimary_ipAddressControl.IPAddress = voip.GateKeeperPrimaryIPAddr;
                this.gkSecondary_ipAddressControl.IPAddress = voip.GateKeeperSecondaryIPAddr;
                this.OOBDTMFchb.Checked = voip.OutOfBandDTMF;
                this.CallInitTimeout_nud.Value = voip.CallTimeout;
                this.macAddressControl1.MacAddress = voip.Mac;
                this.lbFlagVal.Text = voip.VoipFlagsText;
                this.FaxTransportMethod_cb.SelectedItem = voip.FaxTransportMethod;

                // This block reaches the fax combo only if re-invite is enabled or renegotiation
                // is supported. For example, re-invite enabled but unchecked with
                // RenegotiationSupported false gives the value-3 default. Re-invite disabled with
                // RenegotiationSupported false leaves the combo untouched.
                if(voip.Version7AndHigher)
                {
                    if(reinviteCheckBox.Enabled || voip.RenegotiationSupported) // for line level checkbox support either is enough to proceed.
                    {

                        if(reinviteCheckBox.Checked || voip.RenegotiationSupported)// for example for lines like SIP trunk or SM lines Re-Invite flags determines the supported mode
                        {
                            FaxTransportSupport_Combo.SelectedItem = voip.FaxTransportMethod;
                        }
                        else
                        {
                            FAXMethodTypeId fax = new FAXMethodTypeId();
                            fax.SetValue(3);
                            FaxTransportSupport_Combo.SelectedItem = fax;// default to  fax over Jalvano G711 
                        }
                    }
                }

                // For SIP lines and SIP extensions, a stored method equal to translation 1 or 0 is
                // shown as the value-3 method instead.
                if(voipType == VoipType.VOIP_LINE_SIP || voipType == VoipType.VOIP_EXTN_SIP)
                {

                    // Remove native settings for fax.
                    if(voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(1).Native ||
                        voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(0).Native)
                    {
                        FAXMethodTypeId fax = new FAXMethodTypeId();
                        fax.SetValue(3);
                        FaxTransportSupport_Combo.SelectedItem = fax;// default to  fax over Jalvano G711
                    }
                }

                // These checks run after the general rules above, so they override them. IPO lines
                // on 9.1 and higher always show the stored method.
                if(voip.Version9p1AndHigher && voipType == VoipType.VOIP_LINE_IPO)
                {
                    FaxTransportSupport_Combo.SelectedItem = voip.FaxTransportMethod;
                }
                // A new ACO record prefers the value-2 method, but only if the combo holds it;
                // otherwise the earlier selection stays.
                if(IsNewRecord && voipType == VoipType.VOIP_LINE_ACO)
                {
                    FAXMethodTypeId fax = new FAXMethodTypeId();
                    fax.SetValue(2);
                    if (FaxTransportSupport_Combo.Items.Contains(fax))
                    {
                        FaxTransportSupport_Combo.SelectedItem = fax;

                    }
                }

                // IPO lines do not load supplementary services from the record.
                if ( voipType != VoipType.VOIP_LINE_IPO ) this.SupplementaryServices_combo.SelectedItem = voip.SupServices;
                this.H450Support_cb.SelectedItem = voip.H450Support;

                // DTMF translations 0, 1 and 2 map to combo indexes 0, 1 and 2. Any other stored
                // value leaves the selection as PopulateComboBoxes set it.
                ManagedDtmfSuport suppnull = new ManagedDtmfSuport();
                if ( voip.DTMFSupport.Native == suppnull.Translate2( 0 ).Native )
                    this.DTMFSupport_combo.SelectedIndex = 0;
                else if ( voip.DTMFSupport.Native == suppnull.Translate2( 1 ).Native )
                    this.DTMFSupport_combo.SelectedIndex = 1;
                else if ( voip.DTMFSupport.Native == suppnull.Translate2( 2 ).Native )
                    this.DTMFSupport_combo.SelectedIndex = 2;

              

                // Gains of 0 or -32 are shown as the localised Default entry. Any other gain is
                // matched by its text: an InputGain of 3 selects "3 " followed by the localised dB
                // unit.
                if ( voip.InputGain == 0 || voip.InputGain==-32)
                {
                    LocalisedString.GetString( "Default" );
                    this.VoIPGainCombo.SelectedItem = LocalisedString.GetString("Default");
                }
                else
                {
                    this.VoIPGainCombo.SelectedItem=voip.InputGain.ToString() + " " + LocalisedString.GetString("dB");
                }

                if ( voip.OutputGain == 0 || voip.OutputGain == -32)
                {
                    LocalisedString.GetString( "Default" );
                    this.cbTxGain.SelectedItem = LocalisedString.GetString("Default");
                }
                else
                {
                    this.cbTxGain.SelectedItem = voip.OutputGain.ToString() + " " + LocalisedString.GetString("dB");
                }

                    this.CompressionMode_cb.SelectedItem = voip.Compression;
                // The commit logic is called directly because assigning SelectedItem in code does
                // not raise SelectionChangeCommitted.
                cbCompressionModeChangeCommit();
                // The additional VoIP group is enabled only when bit 8192 of VoipFlags is clear.
                AdditionalVoip_Grp.Enabled = (voip.VoipFlags & 8192u) == 0u;
                SetFaxMethod();

                // for JalvaNo lines data records of VCM, Rconnect and resilience can be propagated 
                if (parentsManagedRecord is ManagedCfgVoIPLine)
                {
                    // The backup options follow CanProvideBackup only when the parent record is a
                    // ManagedCfgVoIPLine. For other parents their enabled state is left as it was.
                    bool backupState = ((ManagedCfgVoIPLine)parentsManagedRecord).CanProvideBackup();
                    BackupPhones_cb.Enabled = backupState;
                    BackupHuntgroups_cb.Enabled = backupState;
                    BackupVoicemail_cb.Enabled = backupState;
                    SCNBackupOptions_Label.Enabled = backupState;
                }
       

                if (_mySystem != null && _mySystem.Version8AndHigher )
                {
                    // ItemChanged is detached while DataRecord is assigned, so any ItemChanged
                    // raised during that assignment does not reach OnItemChanged. It is attached
                    // again once the record is in place.
                    this.AdvancedCodecSelectionCtrl.ItemChanged -= AdvancedCodecSelectionCtrl_ItemChanged;
                    // On 8.1 and higher, D100 lines allow only G711. From 11.1 FP1 the D100 rule
                    // is replaced below by the SIP-DECT line type, where DECT lifts the
                    // restriction and any other type keeps it.
                    this.AdvancedCodecSelectionCtrl.OnlyG711Allowed = (_mySystem.Version81AndHigher && voipType== VoipType.VOIP_LINE_D100 );

                    if (_mySystem != null && _mySystem.Version11p1Fp1AndHigher)
                    {
                        if(voipType == VoipType.VOIP_LINE_D100)
                        {
                            ManagedCfgD100Line d100Line = parentsManagedRecord as ManagedCfgD100Line;
                            if (d100Line.SIPDectlnTypeInfo.Native == SIPDectLineTypeInfo.DECT)
                                AdvancedCodecSelectionCtrl.OnlyG711Allowed = false;
                            else
                                AdvancedCodecSelectionCtrl.OnlyG711Allowed = true;
                        }
                    }


                    this.AdvancedCodecSelectionCtrl.DataRecord = voip;
                    this.AdvancedCodecSelectionCtrl.ItemChanged +=AdvancedCodecSelectionCtrl_ItemChanged;
                }

                EnableForceDirectMedia();

                // The G711 fax ECAN box is shown by version and line type. On 10 and higher that
                // means SIP on IP500V2, SM, AXP, and MS Teams from 11.1 FP2. On 9.x it means SIP
                // or SM, and on earlier versions it is hidden. Where shown, it is enabled only
                // when the stored method matches translation 4 or 5.
                if (_mySystem != null && _mySystem.Version10AndHigher)
                {
                    if (_mySystem != null &&
                        ((voipType == VoipType.VOIP_LINE_SIP && _mySystem.IP500V2Platform) || voipType == VoipType.VOIP_LINE_SM || (_mySystem.Version11p1Fp2AndHigher && voipType == VoipType.VOIP_LINE_MSTEAM) || voipType == VoipType.VOIP_LINE_AXP))
                    {
                        chkG711FaxECAN.Visible = true;
                        chkG711FaxECAN.Enabled = (voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(4).Native) || (voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(5).Native);
                    }
                    else
                        chkG711FaxECAN.Visible = false;
                }
                else if (_mySystem != null && _mySystem.Version9AndHigher)
                {
                    if (voipType == VoipType.VOIP_LINE_SIP || voipType == VoipType.VOIP_LINE_SM)
                    {
                        chkG711FaxECAN.Visible = true;
                        chkG711FaxECAN.Enabled = (voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(4).Native) || (voip.FaxTransportMethod.Native == new FAXMethodTypeId().Translate2(5).Native);
                    }
                    else
                        chkG711FaxECAN.Visible = false;
                }
                else
                    chkG711FaxECAN.Visible = false;
            }

            // This runs even when voip is null, so codec lockdown always follows the current
            // re-invite state.
            chkCodecLockdown.Enabled = reinviteCheckBox.Checked;


            // Visibility is applied while the handlers are still detached, so changes it makes do
            // not trigger them.
            Visibility();

            // Restore event raising.
            Gateway_ipAddressControl.Validating += Gateway_ipAddressControl_Validating;
            // From here on, user edits and changes made in code raise the handlers again.
            reinviteCheckBox.CheckedChanged += reinviteCheckBox_CheckedChanged;
            VoiceNetworking_cb.CheckedChanged += VoiceNetworking_cb_CheckedChanged;
            LRQSupport_chb.CheckedChanged += LRQSupport_chb_CheckedChanged;
            FaxTransportSupportchb.CheckedChanged += FaxTransportSupportchb_CheckedChanged;
            VoIPGainCombo.SelectedIndexChanged += VoIPGainCombo_SelectedIndexChanged;
            cbTxGain.SelectedIndexChanged += cbTxGain_SelectedIndexChanged;
            CompressionMode_cb.SelectedIndexChanged += CompressionMode_cb_SelectedIndexChanged;
            FaxTransportMethod_cb.SelectedIndexChanged += FaxTransportMethod_cb_SelectedIndexChanged;
            DTMFSupport_combo.SelectedIndexChanged += DTMFSupport_combo_SelectedIndexChanged;
            SupplementaryServices_combo.SelectedIndexChanged += SupplementaryServices_combo_SelectedIndexChanged;
            cbTxGain.SelectionChangeCommitted += cbTxGain_SelectionChangeCommitted;
            VoIPGainCombo.SelectionChangeCommitted += VoIPGainCombo_SelectionChangeCommitted;
            CompressionMode_cb.SelectionChangeCommitted += cbCompressionMode_SelectionChangeCommitted;
            Gateway_ipAddressControl.TextChanged += Gateway_ipAddressControl_TextChanged;
            this.SupplementaryServices_combo.SelectionChangeCommitted += new System.EventHandler(this.SupplementaryServices_combo_SelectionChangeCommitted);            


            

            this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);

            // Get the parent control.
            if (_parentCtrl == null && Parent != null && Parent.Name != "VoIPTabTemplate")
            {
                // The enclosing details control is looked up only once, and not when the parent is
                // named VoIPTabTemplate. The upward walk needs a DetailsPaneBase ancestor to stop.
                Control parent = Parent;
                if (parent != null)
                {
                    while (!(parent.Parent is DetailsPaneBase))
                        parent = parent.Parent;
                    _parentCtrl = ((DetailsPaneBase)parent.Parent).DetailsControl;
                }
            }

            #region SCN Feature

            // Handle Media Security level with SCN mode on an existing line.
            if (MainForm.Instance.SCNMode)
            {
                // In SCN mode, only records of type Line get their location and media security
                // checked.
                ManagedRecord currentManagedRecord = this.DataRecord as ManagedRecord;
                if (currentManagedRecord.Type == ManagedRecord.ManagedRecordType.Line)
                {
                    ManagedCfgLine lineRecord = currentManagedRecord as ManagedCfgLine;

                    // Location is checked before media security, in that order.
                    ValidateLineLocation(lineRecord);
                    //Enable or disable Media Security based on Line type
                    ValidateLineMediaSecurity(lineRecord);
                }                
            }
            #endregion SCN Feature
        }

        /// <summary>
        /// Changes in the advanced codec selector are reported as changes to this control. The
        /// handler is attached only on systems of version 8 and higher.
        /// </summary>
        private void AdvancedCodecSelectionCtrl_ItemChanged(object sender, EventArgs e)
        {
            this.OnItemChanged();
        }


    }
}
