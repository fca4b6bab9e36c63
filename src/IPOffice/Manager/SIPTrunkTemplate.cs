/*
 * Builds and runs a dialog that edits a SIP trunk template record, with one set of controls shown
 * and filled according to the connected system's version flags on MainForm.Instance.CurrentSystem.
 * The constructor fills the combo boxes, points the binding sources at the record and its VoIP and
 * T38 sub-objects, then calls CreateInit for visibility and InitVPN for tab pages and unbound
 * selections. Most fields write straight to the record through data binding. Some combos have no
 * binding, so their values are read back by index or item in btnSave_Click or in a change handler.
 * Save closes the dialog with OK only when the descriptive name and proxy are both filled.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public partial class SIPTrunkTemplate : Form
    {   
        /// <summary>
        /// The record being edited; the same object becomes the SIP line binding source's
        /// DataSource, so writes through either path change one record.
        /// </summary>
        ManagedCfgLine _templateLine;

        /// <summary>
        /// Returns the record passed to the constructor, including any edits made in the dialog,
        /// whether or not Save succeeded.
        /// </summary>
        public ManagedCfgLine TemplateLine
        {
            get { return _templateLine; }
        }

        /// <summary>
        /// The line must be a ManagedCfgSIPLine at run time: the cast further down and the one in
        /// CreateInit throw InvalidCastException otherwise.
        /// </summary>
        public SIPTrunkTemplate(ManagedCfgLine line)
        {
            InitializeComponent();
            // Appends the template caption and the line number to the designer's title; with a
            // title "T" and line_number 5 the result is "T - (<template text> - 5)".
            Text = Text + " - (" + Resources.TEMPLATE_SIP_TRUNK + " - " + line.line_number + ")"; 
            // Stored before CreateInit runs, because CreateInit casts _templateLine to read
            // ReferSupported.
            _templateLine = line;

            //Updated the Control to off for version 9.1 and above
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // On 9.1 and later, the session timer spinner on the enhanced page shows this
                // localised text for its off value.
                numUpdSessionTimer_Enh.OffEntry = LocalisedString.GetString("ONDEMAND");
            }

            // Replaces the design-time type placeholder with a real ControlLimits object, so the
            // MaxLength bindings on the password, prefix, number and header boxes get actual
            // limits.
            this.controlLimitsBindingSource.DataSource = new ControlLimits();
            // The four prefix and code boxes accept only digits and control keys such as
            // Backspace; see NumberOnlyTextBox_KeyPress.
            this.txtPrefix.KeyPress += NumberOnlyTextBox_KeyPress;
            this.txtIntPrefix.KeyPress += NumberOnlyTextBox_KeyPress;
            this.tbNationalPrefix.KeyPress += NumberOnlyTextBox_KeyPress;
            this.tbCountryCode.KeyPress += NumberOnlyTextBox_KeyPress;

            // Combos are filled before the data sources are assigned, so the SelectedItem bindings
            // find matching items when the record's values are pushed into the controls.
            PopulateComboBoxes();
            // Runs after the combos are filled and before any real data source is attached.
            DetailsPaneBase.ConvertBindings(this);

            // The VoIP and T38 fields are separate sub-objects of the line, each with its own
            // binding source; several media checkboxes on the advanced page bind to the VoIP
            // source.
            ManagedCfgSIPLine ccl = (ManagedCfgSIPLine)line;
            this.managedCfgSIPLineBindingSource.DataSource = ccl;
            this.managedCfgVoIPBindingSource.DataSource = ccl.VoipFields;
            this.managedCfgT38FaxBindingSource.DataSource = ccl.T38FaxFields;

            // CreateInit calls PopulateComboBoxes again, which clears and refills the lists it
            // fills, then sets control visibility for this system's version.
            CreateInit();

            // The refer combos have no data binding. Their three items are NEVER, ALWAYS and AUTO,
            // in that order, so the stored number is used directly as an index: ReferIncoming 2
            // selects AUTO. 9.1 and later use the enhanced pair, and earlier 6.1+ systems use the
            // original pair.
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    this.cbIncoming_Enh.SelectedIndex = ccl.ReferIncoming;
                    this.cbOutgoing_Enh.SelectedIndex = ccl.ReferOutgoing;         
                }
                else
                {
                    this.cbIncoming.SelectedIndex = ccl.ReferIncoming;
                    this.cbOutgoing.SelectedIndex = ccl.ReferOutgoing;
                }
            }

            // Session refresh is also unbound. Selecting by item depends on the record's value
            // comparing equal to the object PopulateComboBoxes added. The property read follows
            // the version: RefreshSupport from 9.0, UpdateSupport on 8.1.
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version81AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    // Setting the selection raises cbUpdateSupport_Enh_SelectedIndexChanged, which
                    // writes the same value back to RefreshSupport.
                    this.cbUpdateSupport_Enh.SelectedItem = ccl.RefreshSupport;
                }
                else if (MainForm.Instance.CurrentSystem.Version9AndHigher)
                {
                    this.cbUpdateSupport.SelectedItem = ccl.RefreshSupport;
                }
                else if (MainForm.Instance.CurrentSystem.Version81AndHigher)
                {
                    this.cbUpdateSupport.SelectedItem = ccl.UpdateSupport;
                }
            }         

            //Initialize the SLIC control
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // On 9.1 and later, the SLIC list gets its one column and its editor captions
                // before InitVPN loads the items.
                this.lvSlics.Columns.Add(Resources.SLICS);
                this.lvSlics.EditEntryCaption = Resources.EDITSLICS;
                this.lvSlics.NewEntryCaption = Resources.NEWSLICS;
                this.lvSlics.EditTabItemLabel = Resources.SLIC;
                this.lvSlics.EditTabItemText = "";
                // Column width is set from the header text because the list is still empty at this
                // point.
                this.lvSlics.lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            // Must come after the SIP line binding source has its real DataSource, because InitVPN
            // reads the record back from it.
            InitVPN();
        }
        
        /// <summary>
        /// Adds or removes tab pages by version, pushes the record's values into unbound or
        /// duplicated controls, and hands the record to the embedded user controls. It runs once,
        /// from the constructor.
        /// </summary>
        private void InitVPN()
        {
            //Hide the T38Fax control for older IOS versions.
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.SupportsT38Fax)
            {
                // The designer already adds every page, so Add only runs when a page was removed
                // earlier; Add appends, so such a page goes after the others.
                if (!LineBaseTabControl.TabPages.Contains( T38FaxTab ))
                {
                    LineBaseTabControl.TabPages.Add(T38FaxTab);
                }    
            }
            else
            {
                if (LineBaseTabControl.TabPages.Contains(T38FaxTab))
                {
                    LineBaseTabControl.TabPages.Remove(T38FaxTab);
                }    
            }

            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                if (!LineBaseTabControl.TabPages.Contains(TransportPage))
                {
                    LineBaseTabControl.TabPages.Add(TransportPage);
                }
            }
            else
            {
                if (LineBaseTabControl.TabPages.Contains(TransportPage))
                {
                    LineBaseTabControl.TabPages.Remove(TransportPage);
                }
            }

            // The advanced and engineering pages exist only for 9.1 and later, where many
            // first-page fields move onto them.
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                if (!LineBaseTabControl.TabPages.Contains(SIPPage_Adv))
                {
                    LineBaseTabControl.TabPages.Add(SIPPage_Adv);
                }
                if (!LineBaseTabControl.TabPages.Contains(SIPPage_Engg))
                {
                    LineBaseTabControl.TabPages.Add(SIPPage_Engg);
                }
            }
            else
            {
                if (LineBaseTabControl.TabPages.Contains(SIPPage_Adv))
                {
                    LineBaseTabControl.TabPages.Remove(SIPPage_Adv);
                }
                if (LineBaseTabControl.TabPages.Contains(SIPPage_Engg))
                {
                    LineBaseTabControl.TabPages.Remove(SIPPage_Engg);
                }
            }

            // The same record as _templateLine, read back through the binding source.
            ManagedCfgSIPLine ccl = managedCfgSIPLineBindingSource.DataSource as ManagedCfgSIPLine;
            // Protocol and topology are set directly even though they are also bound, so the
            // selection matches the record right after the lists were rebuilt.
            cbProtocol.SelectedItem = ccl.Protocol;
            cbTopology.SelectedItem = ccl.TopologySource;

            // Caller ID goes to the forwarding group's combo on 9.1 and later and to the
            // first-page combo before that; both bind to SendCallerID.
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                cbSendCallerID_Enh.SelectedItem = ccl.SendCallerID;
            }
            else
            {
                cbCIDMethod.SelectedItem = ccl.SendCallerID;
            }

               
            // The transport page holds a second protocol and topology pair bound to the same
            // properties; it is filled only where that page is kept.
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                cbTransportProtocol.SelectedItem = ccl.Protocol;
                cbTransportTopology.SelectedItem = ccl.TopologySource;
            }

            // Runs after CreateInit's HideNonTemplateControls, so the network type row can show
            // again when the system is 4.2 or later and the telephony RestrictInterconnect flag is
            // on.
            lbNetworkType.Visible = (MainForm.Instance.CurrentSystem.Version42AndHigher &&
                                     MainForm.Instance.CurrentSystem.Telephony.RestrictInterconnect);
            cbNetworkType.Visible = (MainForm.Instance.CurrentSystem.Version42AndHigher &&
                                     MainForm.Instance.CurrentSystem.Telephony.RestrictInterconnect);
            // NetworkTypeIndex picks one of the two items loaded from resources in the designer.
            cbNetworkType.SelectedIndex = ccl.NetworkTypeIndex;

            cbCallRoutingMethod.Visible = MainForm.Instance.CurrentSystem.Version6AndHigher;
            lbCallRoutingMethod.Visible = MainForm.Instance.CurrentSystem.Version6AndHigher;
            // Call routing is an index into two designer items. It goes to the advanced combo on
            // 9.1 and later and to the first-page combo otherwise; btnSave_Click writes the same
            // index back.
            if (MainForm.Instance.CurrentSystem.Version6AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    cbCallRoutingMethod_Adv.SelectedIndex = ccl.CallRoutingMethod;
                }
                else
                {
                    cbCallRoutingMethod.SelectedIndex = ccl.CallRoutingMethod;
                }
                
            }

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // Index into the two designer items of the no-user-response combo; read back in
                // btnSave_Click.
                cbOnNoUserResponding_Adv.SelectedIndex = ccl.OnNoUserResponseSend;
            }

            // The VoIP and T38 user controls get the whole line as their data record.
            voipControl.DataRecord = ccl;
            T38FaxControl.DataRecord = ccl;

            // The credentials editor receives both the line and its credential list, and starts in
            // non-editing mode.
            listViewSIPCredentialEdit1.SIPLine = ccl;
            listViewSIPCredentialEdit1.SIPCredentialsList = ccl.SIPCredentialList;
            listViewSIPCredentialEdit1.Editing = false;

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // Cleared before ItemArray is assigned so that entries already in the list view
                // are dropped; GetSlics later reads the items back as text.
                lvSlics.Items.Clear();
                lvSlics.ItemArray = ccl.SipSlicList;
                lvSlics.Editing = false;
            }
            

            //Advance - Call Control
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // Service busy is matched by text: the first item whose string contains the stored
                // ServiceBusyResponse is selected, and the loop stops there; with no match the
                // selection stays as it was.
                foreach (string item in cbServiceBusy_Adv.Items)
                {
                    if (item.ToString().Contains(ccl.ServiceBusyResponse))
                    {
                        cbServiceBusy_Adv.SelectedItem = item;
                        break;
                    }
                }

                // Congestion action is selected by item; the match relies on the record's value
                // comparing equal to an item PopulateComboBoxes added.
                this.cbCACTargetCongestionAction_Adv.SelectedItem = ccl.CACTargetCongestionAction;
            }
            else
            {
                foreach (string item in cbServiceBusy.Items)
                {
                    if (item.ToString().Contains(ccl.ServiceBusyResponse))
                    {
                        cbServiceBusy.SelectedItem = item;
                        break;
                    }
                }

                this.cbCACTargetCongestionAction.SelectedItem = ccl.CACTargetCongestionAction;
            }

            //Advance - Session Timer
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // Repeats CreateInit's hiding of the first-page call routing row, because the 9.1
                // value now lives on the advanced page.
                this.lbCallRoutingMethod.Visible = false;
                this.cbCallRoutingMethod.Visible = false;
                this.cbConnectionPreservation_Adv.SelectedItem = ccl.ConnectPreservation;
            }

            // The first-page session timer and connection preservation rows show only from 9.0 up
            // to but not including 9.1; from 9.1 the enhanced group and the advanced page take
            // their place.
            if (MainForm.Instance.CurrentSystem.Version9AndHigher &&
                !MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                lblSessionTimer.Visible = true;
                numUpdSessionTimer.Visible = true;
                cbConnectionPreservation.Visible = true;
                lblConnectionPreservation.Visible = true;
                cbConnectionPreservation.SelectedItem = ccl.ConnectPreservation;
            }
            else
            {
                lblSessionTimer.Visible = false;
                numUpdSessionTimer.Visible = false;
                cbConnectionPreservation.Visible = false;
                lblConnectionPreservation.Visible = false;
            }

            // Calls the handler once by hand to set the first colour, then again whenever system
            // colours change.
            LineBaseTabControl.SystemColorsChanged += PageBackColorChanged;
            PageBackColorChanged(null, null);
        }        

        /// <summary>
        /// Chooses the refer checkbox background so that it blends with the tab page; the sender
        /// and arguments are not used, which allows the direct call with nulls.
        /// </summary>
        private void PageBackColorChanged(object sender, EventArgs e)
        {
            // When the OS version is 6.1, white is used whatever the tab control's colour.
            if ((Environment.OSVersion.Version.Major == 6) && (Environment.OSVersion.Version.Minor == 1))
            {
                chkReferSupport.BackColor = Color.White;
            }
            else
            {
                // Otherwise the tab control's colour decides: Control keeps Control, and any other
                // colour gives ButtonHighlight.
                if (LineBaseTabControl.BackColor == SystemColors.Control)
                {
                    chkReferSupport.BackColor = SystemColors.Control;
                }
                else
                {
                    chkReferSupport.BackColor = SystemColors.ButtonHighlight;
                }
            }
        }  

        
        /// <summary>
        /// Sets visibility by version in several passes, and later passes override earlier ones.
        /// Version thresholds first, then the 9.1 block, then the session refresh label text, and
        /// last HideNonTemplateControls, which hides every per-line field whatever the version.
        /// </summary>
        public void CreateInit()
        {
            // Clears and refills the combo lists a second time; item objects are recreated, so
            // selections are set only after this call.
            PopulateComboBoxes();
            this.lbCIDMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version5AndHigher;
            this.cbCIDMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version5AndHigher;

            this.lbPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.txtPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.lbIntPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.txtIntPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.lbNationalPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.tbNationalPrefix.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.lbCountryCode.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.tbCountryCode.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;

            // Before 6.0 the single pair of primary and secondary credentials lives on this page;
            // from 6.0 the credentials page replaces it.
            this.PrimAuthName_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.PrimaryNameText.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.PrimAuthPass_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.PrimaryPasswordText.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.PrimRegExp_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.PrimaryExpiryNum.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;

            this.SecAuthName_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.SecondaryNameText.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.SecAuthPass_Label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.SecondaryPasswordText.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.SecRegExp_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.SecondaryExpiryNum.Visible = !(bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            
            // A TabPage is not hidden by Visible, so the page is also added to or removed from
            // TabPages.
            SIPCredentialsPage.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            if (MainForm.Instance.CurrentSystem.Version6AndHigher)
            {
                if (!LineBaseTabControl.TabPages.Contains(SIPCredentialsPage))
                {
                    LineBaseTabControl.TabPages.Add(SIPCredentialsPage);
                }
            }
            else
            {
                if (LineBaseTabControl.TabPages.Contains(SIPCredentialsPage))
                {
                    LineBaseTabControl.TabPages.Remove(SIPCredentialsPage);
                }
            }

            this.lblAssociationMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version7AndHigher;
            this.cmbAssociationMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version7AndHigher;
            this.lblNamePriority.Visible = (bool)MainForm.Instance.CurrentSystem.Version8AndHigher;
            this.cbNamePriority.Visible = (bool)MainForm.Instance.CurrentSystem.Version8AndHigher;

            this.lblUpdateSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.cbUpdateSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;

            this.lblUserAgentServerHeader.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.tbUserAgentServerHeader.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.lblCallerIDfromFromheader.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.cbCallerIDfromFromheader.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.lblUserPrivacy.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
            this.cbUserPrivacy.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;

            this.lbCheckOOS.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;
            this.chkCheckOOS.Visible = (bool)MainForm.Instance.CurrentSystem.Version6AndHigher;

            // Before 6.1 the network group sits on the first page; from 6.1 the transport page
            // group is used instead.
            this.NetworkConfig_groupBox.Visible = !(bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            this.gbNetworkConfig.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;

            this.lbOriginatorNoForFrwdCalls.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            this.tbOriginatorNoForFrwdCalls.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;

            this.chkReferSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            this.gbReferSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            // The refer group starts enabled only if the record already has ReferSupported set;
            // later the checkbox handler keeps it in step.
            this.gbReferSupport.Enabled = (bool)((ManagedCfgSIPLine)_templateLine).ReferSupported;

            this.chbRegReq.Visible = !(bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            this.RegReq_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version61AndHigher;

            this.ipAddressControl.Visible = !(bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
            this.ITSPIPAddr_label.Visible = !(bool)MainForm.Instance.CurrentSystem.Version61AndHigher;

            // True on a branch edition at 8.0 or later, and on any system at 9.0 or later.
            // Example: 8.0 non-branch gives false, so the SIPS URI combo hides and the Tel URI
            // checkbox shows; 8.0 branch gives true and the reverse.
            bool supportspeeruris = (MainForm.Instance.CurrentSystem.Version8AndHigher && MainForm.Instance.CurrentSystem.IsBranchEdition()) ||
                                       MainForm.Instance.CurrentSystem.Version9AndHigher;
            this.lblSIPSURI.Visible = supportspeeruris;
            this.cbSIPSURI.Visible = supportspeeruris;
            // The branch-edition term is already covered by supportspeeruris, so Tel URI shows
            // exactly when supportspeeruris is false.
            this.UseTelURI_label.Visible = !(MainForm.Instance.CurrentSystem.Version8AndHigher && MainForm.Instance.CurrentSystem.IsBranchEdition()) && !supportspeeruris;
            this.chbTelURI.Visible = !(MainForm.Instance.CurrentSystem.Version8AndHigher && MainForm.Instance.CurrentSystem.IsBranchEdition()) && !supportspeeruris;

            //Handle 9.1
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // From 9.1 these first-page rows move into the enhanced groups or onto the
                // advanced page, so they are hidden here even if set visible above.
                this.lblAssociationMethod.Visible = false;
                this.cmbAssociationMethod.Visible = false;
                this.lblCallerIDfromFromheader.Visible = false;
                this.cbCallerIDfromFromheader.Visible = false;
                this.lblUserPrivacy.Visible = false;
                this.cbUserPrivacy.Visible = false;
                this.lblUserAgentServerHeader.Visible = false;
                this.tbUserAgentServerHeader.Visible = false;
                this.lbServiceBusy.Visible = false;
                this.cbServiceBusy.Visible = false;
                this.lbCACTargetCongestionAction.Visible = false;
                this.cbCACTargetCongestionAction.Visible = false;

                this.gbForwardingAndTwining_Enh.Visible = true;
                
                this.tbOriginatorNoForFrwdCalls.Visible = false;
                this.lbOriginatorNoForFrwdCalls.Visible = false;
                this.lbCIDMethod.Visible = false;
                this.cbCIDMethod.Visible = false;
                this.gbRedirectAndTransfer_Enh.Visible = true;

                this.gbReferSupport.Visible = false;

                this.gbSessionTimers_Enh.Visible = true;
                
                this.lblUpdateSupport.Visible = false;
                this.cbUpdateSupport.Visible = false;

                this.lbCallRoutingMethod.Visible = false;
                this.cbCallRoutingMethod.Visible = false;
            }
            else
            {
                // Before 9.1 the enhanced groups stay hidden and the first-page rows get back
                // their own version thresholds, repeating the values set above.
                this.gbForwardingAndTwining_Enh.Visible= false;

                this.tbOriginatorNoForFrwdCalls.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
                this.lbOriginatorNoForFrwdCalls.Visible = (bool)MainForm.Instance.CurrentSystem.Version61AndHigher;
                this.lbCIDMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version5AndHigher;
                this.cbCIDMethod.Visible = (bool)MainForm.Instance.CurrentSystem.Version5AndHigher;
                this.gbRedirectAndTransfer_Enh.Visible = false;

                this.gbReferSupport.Visible = true;

                this.gbSessionTimers_Enh.Visible= false;
                
                this.lblUpdateSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;
                this.cbUpdateSupport.Visible = (bool)MainForm.Instance.CurrentSystem.Version81AndHigher;

            }

            //The Update Support renamed to Session Refresh.
            if (MainForm.Instance.CurrentSystem.Version9AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    // From 9.0 the update support label reads as session refresh, on whichever
                    // combo is in use for the version.
                    lblUpdateSupport_Enh.Text = LocalisedString.GetString("SESSIONREFRESHTEXT_ENH");
                }
                else
                {
                    lblUpdateSupport.Text = LocalisedString.GetString("SESSIONREFRESHTEXT"); 
                }
                
            }

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // On 9.1 and later the save button is relabelled with the localised create text.
                btnSave.Text = LocalisedString.GetString("CREATE");
            }

            // Must run last, because it overrides visibility set earlier in this method.
            HideNonTemplateControls();
        }        

        /// <summary>
        /// Hides fields that only mean something for a real line (line number, credentials, network
        /// type, ITSP address, prefixes, in-service flag); these controls stay bound, so their
        /// record values are kept but cannot be edited here.
        /// </summary>
        private void HideNonTemplateControls()
        {
            this.LineNumberLabel.Visible = false;
            this.NUDLineNumber.Visible = false;
            this.PrimAuthName_label.Visible = false;
            this.PrimaryNameText.Visible = false;
            this.PrimAuthPass_label.Visible = false;
            this.PrimaryPasswordText.Visible = false;
            this.PrimRegExp_label.Visible = false;
            this.PrimaryExpiryNum.Visible = false;
            this.SecAuthName_label.Visible = false;
            this.SecondaryNameText.Visible = false;
            this.SecAuthPass_Label.Visible = false;
            this.SecondaryPasswordText.Visible = false;
            this.SecRegExp_label.Visible = false;
            this.SecondaryExpiryNum.Visible = false;
            this.lbNetworkType.Visible = false;
            this.cbNetworkType.Visible = false;
            this.NetworkConfig_groupBox.Visible = false;
            this.ITSPIPAddr_label.Visible = false;
            this.ipAddressControl.Visible = false;
            this.lbPrefix.Visible = false;
            this.txtPrefix.Visible = false;
            this.lbNationalPrefix.Visible = false;
            this.tbNationalPrefix.Visible = false;
            this.lbCountryCode.Visible = false;
            this.tbCountryCode.Visible = false;
            this.lbIntPrefix.Visible = false;
            this.txtIntPrefix.Visible = false;
            this.InService_label.Visible = false;
            this.chbInService.Visible = false;
        }   

        /// <summary>
        /// Clears and refills the lists for every combo whose items come from code, using
        /// Translate2 objects so that the SelectedItem bindings and the casts in btnSave_Click get
        /// typed values. Only the combos that match the current version are filled.
        /// </summary>
        private void PopulateComboBoxes()
        {
            /* protocol */
            cbProtocol.Items.Clear();
            cbTransportProtocol.Items.Clear();
            ManagedSIPProtocol protocol = new ManagedSIPProtocol();
            // Protocol values 1 and 2 are always offered; value 16 is added for 9.0 or for an 8.0
            // branch edition.
            cbProtocol.Items.Add(protocol.Translate2(1));
            cbProtocol.Items.Add(protocol.Translate2(2));

            if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                cbTransportProtocol.Items.Add(protocol.Translate2(1));
                cbTransportProtocol.Items.Add(protocol.Translate2(2));
            }

            if (MainForm.Instance.CurrentSystem != null &&
                (MainForm.Instance.CurrentSystem.Version9AndHigher || (MainForm.Instance.CurrentSystem.Version8AndHigher && MainForm.Instance.CurrentSystem.IsBranchEdition())))
            {
                cbProtocol.Items.Add(protocol.Translate2(16));
                cbTransportProtocol.Items.Add(protocol.Translate2(16));
            }



            /* topology */
            cbTopology.Items.Clear();
            cbTransportTopology.Items.Clear();
            // Values(true) gives the full topology list; the value 2 entry is then removed where
            // LAN2 does not apply.
            ManagedSIPTopologySource topology = new ManagedSIPTopologySource();
            cbTopology.Items.AddRange(topology.Values(true));

            if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                cbTransportTopology.Items.AddRange(topology.Values(true));
            }

            if (!MainForm.Instance.CurrentSystem.IsLan2Applicable)
            {
                ManagedSIPTopologySource ts = new ManagedSIPTopologySource();
                ts.SetValue((SIPTopologySource)2);
                // Items.Remove finds the entry through Equals, so this removal relies on a new
                // instance with the same value comparing equal to the listed one.
                cbTopology.Items.Remove(ts);

                if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version61AndHigher)
                {
                    cbTransportTopology.Items.Remove(ts);
                }
            }
            //CID Method
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // Caller ID items are added in the order 3 (from 6.0 only), 1, 0, 2. The combo
                // binds by item, so the order affects only what the user sees.
                cbSendCallerID_Enh.Items.Clear();

                ManagedSIPCallerIDMethod cidmethod_Enh = new ManagedSIPCallerIDMethod();
                if (MainForm.Instance.CurrentSystem.Version6AndHigher)
                {
                    cbSendCallerID_Enh.Items.Add(cidmethod_Enh.Translate2((SIPCallerIDMethod)3));     
                }

                cbSendCallerID_Enh.Items.Add(cidmethod_Enh.Translate2((SIPCallerIDMethod)1));
                cbSendCallerID_Enh.Items.Add(cidmethod_Enh.Translate2((SIPCallerIDMethod)0));
                cbSendCallerID_Enh.Items.Add(cidmethod_Enh.Translate2((SIPCallerIDMethod)2));
            }
            else
            {
                cbCIDMethod.Items.Clear();

                ManagedSIPCallerIDMethod cidmethod = new ManagedSIPCallerIDMethod();
                if (MainForm.Instance.CurrentSystem.Version6AndHigher)
                {
                    cbCIDMethod.Items.Add(cidmethod.Translate2((SIPCallerIDMethod)3));
                }

                cbCIDMethod.Items.Add(cidmethod.Translate2((SIPCallerIDMethod)1));
                cbCIDMethod.Items.Add(cidmethod.Translate2((SIPCallerIDMethod)0));
                cbCIDMethod.Items.Add(cidmethod.Translate2((SIPCallerIDMethod)2));
            }

            /* Refer Methods */
            if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version61AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    // Item order is fixed as NEVER, ALWAYS, AUTO because the constructor and
                    // btnSave_Click map list index to the stored refer number.
                    this.cbIncoming_Enh.Items.Clear();
                    this.cbIncoming_Enh.Items.Add(Resources.NEVER);
                    this.cbIncoming_Enh.Items.Add(Resources.ALWAYS);
                    this.cbIncoming_Enh.Items.Add(Resources.AUTO);

                    this.cbOutgoing_Enh.Items.Clear();
                    this.cbOutgoing_Enh.Items.Add(Resources.NEVER);
                    this.cbOutgoing_Enh.Items.Add(Resources.ALWAYS);
                    this.cbOutgoing_Enh.Items.Add(Resources.AUTO);
                }
                else
                {
                    this.cbIncoming.Items.Clear();
                    this.cbIncoming.Items.Add(Resources.NEVER);
                    this.cbIncoming.Items.Add(Resources.ALWAYS);
                    this.cbIncoming.Items.Add(Resources.AUTO);

                    this.cbOutgoing.Items.Clear();
                    this.cbOutgoing.Items.Add(Resources.NEVER);
                    this.cbOutgoing.Items.Add(Resources.ALWAYS);
                    this.cbOutgoing.Items.Add(Resources.AUTO);
                }
            }
            

            if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version7AndHigher)
            {
                // Nine association methods, ids 0 through 8, in id order, so an item's index
                // equals its id.
                this.cmbAssociationMethod.Items.Clear();
                ManagedAssociationMethod asocMeth = new ManagedAssociationMethod();
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)0));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)1));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)2));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)3));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)4));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)5));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)6));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)7));
                this.cmbAssociationMethod.Items.Add(asocMeth.Translate2((AssociationMethodId)8));
            }

            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // The advanced page holds the same nine entries; both combos bind to
                // AssociationMethod.
                this.cmbAssociationMethod_Adv.Items.Clear();
                ManagedAssociationMethod asocMeth = new ManagedAssociationMethod();
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)0));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)1));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)2));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)3));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)4));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)5));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)6));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)7));
                this.cmbAssociationMethod_Adv.Items.Add(asocMeth.Translate2((AssociationMethodId)8));
            }

            if (MainForm.Instance.CurrentSystem != null &&
                MainForm.Instance.CurrentSystem.Version8AndHigher)
            {
                this.cbNamePriority.Items.Clear();
                ManagedLineNamePriority namePriority = new ManagedLineNamePriority();
                this.cbNamePriority.Items.Add(namePriority.Translate2((LineNamePriorityId)0));
                this.cbNamePriority.Items.Add(namePriority.Translate2((LineNamePriorityId)1));
                this.cbNamePriority.Items.Add(namePriority.Translate2((LineNamePriorityId)2));
            }

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // The item type follows the version: ManagedRefreshSupport from 9.0 and
                // ManagedUpdateSupport on 8.1. btnSave_Click and the change handler cast with the
                // matching type.
                this.cbUpdateSupport_Enh.Items.Clear();
                ManagedRefreshSupport updateSupport = new ManagedRefreshSupport();
                this.cbUpdateSupport_Enh.Items.Add(updateSupport.Translate2((RefreshSupportId)0));
                this.cbUpdateSupport_Enh.Items.Add(updateSupport.Translate2((RefreshSupportId)1));
                this.cbUpdateSupport_Enh.Items.Add(updateSupport.Translate2((RefreshSupportId)2));
            }
            else if (MainForm.Instance.CurrentSystem.Version9AndHigher)
            {
                this.cbUpdateSupport.Items.Clear();
                ManagedRefreshSupport updateSupport = new ManagedRefreshSupport();
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((RefreshSupportId)0));
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((RefreshSupportId)1));
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((RefreshSupportId)2));
            }
            else if (MainForm.Instance.CurrentSystem.Version81AndHigher)
            {
                this.cbUpdateSupport.Items.Clear();
                ManagedUpdateSupport updateSupport = new ManagedUpdateSupport();
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((UpdateSupportId)0));
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((UpdateSupportId)1));
                this.cbUpdateSupport.Items.Add(updateSupport.Translate2((UpdateSupportId)2));
            }

            if (MainForm.Instance.CurrentSystem != null &&
               (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version9AndHigher || (MainForm.Instance.CurrentSystem.Version8AndHigher && MainForm.Instance.CurrentSystem.IsBranchEdition())))
            {
                // Three URI types, ids 0 to 2; the enum value goes through Convert.ToInt32 because
                // this Translate2 takes an int.
                this.cbSIPSURI.Items.Clear();
                ManagedURITypeId uriMethod = new ManagedURITypeId();
                this.cbSIPSURI.Items.Add(uriMethod.Translate2(Convert.ToInt32((SIPURIType)0)));
                this.cbSIPSURI.Items.Add(uriMethod.Translate2(Convert.ToInt32((SIPURIType)1)));
                this.cbSIPSURI.Items.Add(uriMethod.Translate2(Convert.ToInt32((SIPURIType)2)));
            }

            //Adv's should be same as above. Only some labels change.
            if (MainForm.Instance.CurrentSystem != null && MainForm.Instance.CurrentSystem.Version9AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    // Two congestion actions; only the combo used for the version gets them.
                    this.cbCACTargetCongestionAction_Adv.Items.Clear();
                    var congestTarget = new ManagedCACCongestionAction();
                    this.cbCACTargetCongestionAction_Adv.Items.Add(congestTarget.Translate2((CACCongestionActionId)0));
                    this.cbCACTargetCongestionAction_Adv.Items.Add(congestTarget.Translate2((CACCongestionActionId)1));
                }
                else
                {
                    this.cbCACTargetCongestionAction.Items.Clear();
                    var congestTarget = new ManagedCACCongestionAction();
                    this.cbCACTargetCongestionAction.Items.Add(congestTarget.Translate2((CACCongestionActionId)0));
                    this.cbCACTargetCongestionAction.Items.Add(congestTarget.Translate2((CACCongestionActionId)1));
                }    
            }

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                this.cbPEarlyMediaSupport_Adv.Items.Clear();
                var pEarlyMedia = new ManagedSipPEarlyMediaSuppType();
                // Three early media modes, ids 0 to 2, for the advanced page only.
                this.cbPEarlyMediaSupport_Adv.Items.Add(pEarlyMedia.Translate2((SipPEarlyMediaSupp)0));
                this.cbPEarlyMediaSupport_Adv.Items.Add(pEarlyMedia.Translate2((SipPEarlyMediaSupp)1));
                this.cbPEarlyMediaSupport_Adv.Items.Add(pEarlyMedia.Translate2((SipPEarlyMediaSupp)2));
            }

            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                this.cbConnectionPreservation_Adv.Items.Clear();
                ManagedConnPreservation connPreservation = new ManagedConnPreservation();
                // Connection preservation is listed in the order 2, 1, 0; the selection is by
                // item, so the order is display only.
                this.cbConnectionPreservation_Adv.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)2)));
                this.cbConnectionPreservation_Adv.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)1)));
                this.cbConnectionPreservation_Adv.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)0)));
            }
            else
            {
                this.cbConnectionPreservation.Items.Clear();
                ManagedConnPreservation connPreservation = new ManagedConnPreservation();
                this.cbConnectionPreservation.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)2)));
                this.cbConnectionPreservation.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)1)));
                this.cbConnectionPreservation.Items.Add(connPreservation.Translate2(Convert.ToInt32((ConnPreservation)0)));
            }
        }

        /// <summary>
        /// Widens the drop-down list, just as it opens, to fit the longest item. It is attached to
        /// the association method and name priority combos, and it replaces the fixed DropDownWidth
        /// set in the designer.
        /// </summary>
        private void combobox_DropDown(object sender, System.EventArgs e)
        {
	        // Cast the sender to the combobox that triggered it
	        ComboBox comboTemp = (ComboBox)sender;

	        // Store the default dropdown width of the combobox
	        int iWidth = comboTemp.Width;

	        // Get the combobox's graphics object
	        Graphics myGraphics = comboTemp.CreateGraphics();

	        // Get the combobox's font object
	        Font comboFont = comboTemp.Font;

	        // Determine if a vertical scrollbar will be present due to the
	        // number of items deplayed in the combobox. If so, then store its
	        // width which will be added to the width of each item.
	        int iVertScrollBarWidth;
	        // A scrollbar appears when there are more items than MaxDropDownItems, so its width is
	        // added to every item. Example: combo width 120, items measuring 90 and 160, scrollbar
	        // 17 gives 177.
	        if (comboTemp.Items.Count > comboTemp.MaxDropDownItems)
	        {
		        iVertScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
	        }
	        else
	        {
		        iVertScrollBarWidth = 0;
	        }
	        					
	        // For each object in the combobox
	        foreach (Object obj in ((ComboBox)sender).Items)
	        {
		        // Get the horizontal width of the object in pixels,
		        // plus space for a vertical scroll bar if needed
		        int itemWidth = (int)myGraphics.MeasureString(obj.ToString(),
			        comboFont).Width + iVertScrollBarWidth;
				
		        // Determine if this object has the widest horizontal width so far,
		        // If so, then save that as the new dropdown width.
		        if (iWidth < itemWidth)
		        {
			        // Width never drops below the combo's own width, because the search starts
			        // from it.
			        iWidth = itemWidth;
		        }
	        }

	        // Apply the newly calculated width to the dropdown.
	        comboTemp.DropDownWidth = iWidth;

	        // Dispose the combobox's graphics object
	        myGraphics.Dispose();
        }

        
        /// <summary>
        /// Drops any key that is neither a digit nor a control character by marking it handled;
        /// Backspace still works because it is a control character.
        /// </summary>
        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the unbound combo values into the record, then checks the two required fields.
        /// The copying happens before the check, so the record holds the new values even when the
        /// dialog stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ManagedCfgSIPLine ccl = (ManagedCfgSIPLine)_templateLine;

            string error_message = "";
            // Both missing fields are collected into one message so the user sees them together;
            // the first entry ends with a newline.
            if (ccl.telephone_number == "")
            {
                error_message += Resources.TEMPLATE_SIP_LINE_OPTIONS + " : " + Resources.TEMPLATE_DES_NAME + "\n";
            }

            if (ccl.Proxy == "")
            {
                error_message += Resources.TEMPLATE_TRANSPORT_OPTIONS + " : " + Resources.TEMPLATE_ITSP_PROXY;
            }

            /* Call Routing Method */
            if (MainForm.Instance.CurrentSystem.Version6AndHigher)
            {
                // The stored index comes from whichever call routing combo the version shows; -1
                // (no selection) leaves the record unchanged.
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    //Updated variable, as call routing methos from ADV page.
                    if (this.cbCallRoutingMethod_Adv.SelectedIndex != -1)
                    {
                        ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).CallRoutingMethod =
                            this.cbCallRoutingMethod_Adv.SelectedIndex;
                    }
                }        
                else
                {
                    if (this.cbCallRoutingMethod.SelectedIndex != -1)
                    {
                        ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).CallRoutingMethod =
                            this.cbCallRoutingMethod.SelectedIndex;
                    }
                }
                
            }

            /* Support for session refresh */
            if (MainForm.Instance.CurrentSystem.Version81AndHigher)
            {
                //Version 9.1
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).RefreshSupport =
                        (ManagedRefreshSupport)cbUpdateSupport_Enh.SelectedItem;
                }
                else if (MainForm.Instance.CurrentSystem.Version9AndHigher)
                {
                    ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).RefreshSupport =
                        (ManagedRefreshSupport)cbUpdateSupport.SelectedItem;
                }
                else
                {
                    ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).UpdateSupport =
                        (ManagedUpdateSupport)cbUpdateSupport.SelectedItem;
                }
            }

            /* Refer Support */
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).ReferIncoming =
                    this.cbIncoming_Enh.SelectedIndex;
                ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).ReferOutgoing =
                    this.cbOutgoing_Enh.SelectedIndex;   

                //Session Timer - Calls to stay connected if connection features are used, e.g. transfer, redirect.
                if (this.cbConnectionPreservation_Adv.SelectedItem != null)
                {
                    ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).ConnectPreservation =
                        this.cbConnectionPreservation_Adv.SelectedItem as ManagedConnPreservation;
                }
            }
            else
            {
                // Before 9.1, connection preservation is written only on 9.0, where the first-page
                // combo is shown; a null selection leaves the record as it is.
                if (MainForm.Instance.CurrentSystem.Version9AndHigher)
                {
                    if (this.cbConnectionPreservation.SelectedItem != null)
                    {
                        ((ManagedCfgSIPLine) this.managedCfgSIPLineBindingSource.DataSource).ConnectPreservation =
                            this.cbConnectionPreservation.SelectedItem as ManagedConnPreservation;
                    }
                }
            }

            // Call routing is copied a second time with the same rules as above, so the result is
            // the same.
            if (MainForm.Instance.CurrentSystem.Version6AndHigher)
            {
                if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
                {
                    //Updated variable, as call routing methos from ADV page.
                    if (this.cbCallRoutingMethod_Adv.SelectedIndex != -1)
                    {
                        ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).CallRoutingMethod =
                            this.cbCallRoutingMethod_Adv.SelectedIndex;
                    }
                }
                else
                {
                    if (this.cbCallRoutingMethod.SelectedIndex != -1)
                    {
                        ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).CallRoutingMethod =
                            this.cbCallRoutingMethod.SelectedIndex;
                    }
                }
            }

            /* Call Control - on no User Respoinse*/
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                // -1 means nothing is selected and keeps the record's existing value.
                if (this.cbOnNoUserResponding_Adv.SelectedIndex != -1)
                {
                    ((ManagedCfgSIPLine)managedCfgSIPLineBindingSource.DataSource).OnNoUserResponseSend = this.cbOnNoUserResponding_Adv.SelectedIndex;
                }
            }

            //Session Manager Line - SLIC
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                ((ManagedCfgSIPLine)managedCfgSIPLineBindingSource.DataSource).SipSlicList = GetSlics();
            }

            // On missing fields a message box is shown and DialogResult is left unset, so the
            // modal dialog stays open; the box's OK or Cancel result is ignored.
            if (error_message != "")
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Resources.TEMPLATE_FIELDS_MISSING + "\n\n" + error_message,
                Resources.TEMPLATE_MSG_TITLE,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
            else
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Keeps the refer group's enabled state in step with the checkbox bound to ReferSupported.
        /// </summary>
        private void chkReferSupport_CheckedChanged(object sender, EventArgs e)
        {
            this.gbReferSupport.Enabled = this.chkReferSupport.Checked;
        }

        /// <summary>
        /// Refreshes the T38 control's enabled state each time its tab is entered, since that state
        /// can depend on values edited on other pages.
        /// </summary>
        private void T38FaxTab_Enter(object sender, EventArgs e)
        {
            T38FaxControl.SetEnableState();
        }

        private void cbServiceBusy_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the text of every SLIC list item in display order; an empty list gives an empty
        /// ArrayList. btnSave_Click assigns it to SipSlicList on 9.1 and later.
        /// </summary>
        private System.Collections.ArrayList GetSlics()
        {
            System.Collections.ArrayList arrlist = new System.Collections.ArrayList();
            foreach (ListViewItem lvItem in lvSlics.Items)
            {
                arrlist.Add(lvItem.Text);
            }

            return arrlist;
        }

        /// <summary>
        /// Attached only to the enhanced session refresh combo, so RefreshSupport changes as soon
        /// as the selection does. The branch and cast follow the version; with no selection,
        /// SelectedItem is null and the cast stores null.
        /// </summary>
        private void cbUpdateSupport_Enh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainForm.Instance.CurrentSystem.Version9p1AndHigher)
            {
                ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).RefreshSupport =
                        (ManagedRefreshSupport)cbUpdateSupport_Enh.SelectedItem;
            }
            else if (MainForm.Instance.CurrentSystem.Version9AndHigher)
            {
                ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).RefreshSupport =
                        (ManagedRefreshSupport)cbUpdateSupport.SelectedItem;
            }
            else if (MainForm.Instance.CurrentSystem.Version81AndHigher)
            {
                ((ManagedCfgSIPLine)this.managedCfgSIPLineBindingSource.DataSource).UpdateSupport =
                        (ManagedUpdateSupport)cbUpdateSupport.SelectedItem;
            }
        }
    }
}
