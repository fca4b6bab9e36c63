/*
 * Provides a modal form for editing one short-code record that is held by a ListViewShortCodeEdit.
 * MainSystem must be assigned before ShortCodeEdit, because the ShortCodeEdit setter calls
 * Populate at once and Populate reads line group choices from mSystem. Populate fills the controls
 * from the record's current values. On OK, btnOK_Click writes the control values back into the
 * same record and then hands control to the list view's own OK handler. Cancel goes to the list
 * view's cancel handler, Enter and Escape in the fields start the same two paths, and a static
 * helper maps a feature to its help context.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Globalization;
#endregion

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// Dialog for editing a short code.
	/// </summary>
	public class ShortCodeEditDlg : Form
	{
        /// <summary>
        /// Editor that owns the record being edited. Populate and btnOK_Click both read its
        /// DataRecord, and the OK and Cancel handlers pass control back to it.
        /// </summary>
        private ListViewShortCodeEdit short_code_edit;
        /// <summary>
        /// Configuration system that supplies outgoing group ids, LRQ groups and alternate routes.
        /// Populate uses it to build the line group list, and btnOK_Click uses it to turn the
        /// chosen text back into an id. If it is null when a record is populated, a
        /// NullReferenceException is thrown.
        /// </summary>
        private ManagedCfgSystem mSystem;

        /// <summary>
        /// Decides whether the authorisation-code row is shown, and gives two combos a smaller font
        /// under a Chinese UI culture.
        /// </summary>
        public ShortCodeEditDlg()
        {
            // Authorisation codes count as in use unless app data exists and has them switched
            // off. If MainForm._appData is null, the value is true, so the row stays visible.
            bool authCodesInuse = (MainForm._appData != null && MainForm._appData.EnableAuthorisationCodes == false) ? false : true;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Both the check box and its label are toggled together, so the row disappears as a
            // whole. A hidden check box is still read in btnOK_Click.
            if (authCodesInuse == false)
            {
                this.ForceAuthCodeCheckBox.Visible = false;
                this.ForceAuthCodeLabel.Visible = false;
            }
            else
            {
                this.ForceAuthCodeCheckBox.Visible = true;
                this.ForceAuthCodeLabel.Visible = true;
            }

            // Only the two-letter language "zh" matches, which covers every Chinese regional
            // culture. All other cultures keep the fonts from the resources.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "zh")
            {
                float fsize = 7.5F;
                float.TryParse("7.5", out fsize);

                this.cbFeature.Font = new Font(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif), fsize);
                this.LocaleCB.Font = new Font(new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif), fsize);
            }
        }

        /// <summary>
        /// Assigning this property immediately repopulates the dialog from the editor's DataRecord.
        /// For that reason, MainSystem must already be set.
        /// </summary>
        public ListViewShortCodeEdit ShortCodeEdit
        {
            set
            {
                short_code_edit = value;
                Populate();
            }

            get
            {
                return short_code_edit;
            }
        }

        /// <summary>
        /// Plain accessor. It has no side effects, unlike ShortCodeEdit.
        /// </summary>
        public ManagedCfgSystem MainSystem
        {
            get
            {
                return mSystem;
            }

            set
            {
                mSystem = value;
            }
        }

        /// <summary>
        /// Copies the record's values into the controls. It does nothing if DataRecord is not a
        /// ManagedCfgShortCode.
        /// </summary>
        private void Populate()
        {
            ManagedCfgShortCode sc = short_code_edit.DataRecord as ManagedCfgShortCode;
            if (sc != null)
            {
                // The feature list and locale list are filled only on the first call, while
                // cbFeature is still empty. Setting ShortCodeEdit again therefore does not add
                // duplicate features.
                if (cbFeature.Items.Count == 0)
                {
                    // Locales come from the record's own system, not from mSystem.
                    LocaleCB.DataSource = ((ManagedRecord)sc).ObjectsManagedSystem().SupportedLocales(true, true, false);
                    foreach (ManagedFeatureId feat in sc.ManagedFeatures())
                    {
                        // Only these ten features are offered in the combo, and every other
                        // feature is left out.
                        if (feat.featureId == ShortCodeFeature.CFBONIII ||
                            feat.featureId == ShortCodeFeature.CFNI ||
                            feat.featureId == ShortCodeFeature.CFBONWTOI ||
                            feat.featureId == ShortCodeFeature.CFBONWTO ||
                            feat.featureId == ShortCodeFeature.INCCALLFILTER ||
                            feat.featureId == ShortCodeFeature.IGNRYLN ||
                            feat.featureId == ShortCodeFeature.CFBONWTOII ||
                            feat.featureId == ShortCodeFeature.CFBONWTOIII ||
                            feat.featureId == ShortCodeFeature.CFN ||
                            feat.featureId == ShortCodeFeature.CFNWTO)
                        {
                            cbFeature.Items.Add(feat);
                        }
                    }
                }

                // Unlike the feature list, the line group list is cleared and rebuilt on every
                // call. It holds three kinds of entries in order: plain outgoing group ids, LRQ
                // group extended strings and alternate route strings.
                LineGroupIdComboBox.Items.Clear();
                foreach (string groupId in mSystem.GetOutgoingGroupIds())
                {
                    LineGroupIdComboBox.Items.Add(groupId);
                    // A group id matches when its text equals the record's LineGroupId written as
                    // a decimal string. For example, a LineGroupId of 5 selects the entry "5".
                    if (groupId.Equals(sc.LineGroupId.ToString()))
                    {
                        LineGroupIdComboBox.SelectedItem = groupId;
                    }
                }

                ArrayList lrqGroups = mSystem.DialByLRQGroups();
                foreach (ManagedCfgH323LRQSettings lrq in lrqGroups)
                {
                    string lrqText = lrq.ToExtendedString();
                    LineGroupIdComboBox.Items.Add(lrqText);
                    // Each match overwrites SelectedItem. If an id appears in more than one list,
                    // the entry added last wins, which makes an alternate route take precedence
                    // over an LRQ group or a plain group id.
                    if (lrq.Id == sc.LineGroupId)
                    {
                        LineGroupIdComboBox.SelectedItem = lrqText;
                    }
                }

                ArrayList routes = mSystem.AlternateRoutes();
                foreach (ManagedCfgARS ars in routes)
                {
                    LineGroupIdComboBox.Items.Add(ars.ToString());
                    if (sc.LineGroupId == ars.Id)
                    {
                        LineGroupIdComboBox.SelectedItem = ars.ToString();
                    }
                }

                // When no entry matched, the raw id is shown as free text in the editable combo. A
                // LineGroupId of 42 with no matching entry therefore shows "42", and btnOK_Click
                // later parses it back.
                if (LineGroupIdComboBox.SelectedItem == null)
                {
                    LineGroupIdComboBox.Text = sc.LineGroupId.ToString();
                }

                // These direct assignments set what the user sees, independently of the designer
                // bindings.
                CodeTextBox.Text = sc.Code;
                // If the record's feature is not among the ten offered items, the combo ends up
                // with no selection. btnOK_Click relies on that to keep the stored feature.
                cbFeature.SelectedItem = sc.Feature;
                TelephoneNumTextBox.Text = sc.TelephoneNumber;
                LocaleCB.SelectedItem = sc.DisplayLocale;
                // Both flags are loaded even when the authorisation-code row is hidden, so the
                // stored value survives a round trip through OK.
                ForceAccountCodeCheckBox.Checked = sc.ForceAccountCode;
                ForceAuthCodeCheckBox.Checked = sc.ForceAuthorizationCode;
            }
        }

        /// <summary>
        /// Returns the help context for a short-code feature. Both a null feature and any feature
        /// without a case get the general Shortcodes context. Several features share one context,
        /// for example CALLCOSTR and SECAD2 both give Overhead, so a context cannot be mapped back
        /// to a single feature. The method is static and needs no dialog instance.
        /// </summary>
        public static HelpContextEnum ShortcodeFeatureToHelpEnum(ManagedFeatureId feat)
        {
            if (feat == null)
            {
                return (HelpContextEnum.Shortcodes);
            }
            switch (feat.featureId)
            {
                case ShortCodeFeature.ABCOFF:
                    return (HelpContextEnum.ABCOff);
                case ShortCodeFeature.ABCON:
                    return (HelpContextEnum.ABCOn);
                case ShortCodeFeature.AUTOCB:
                    return (HelpContextEnum.AutoCB);
                case ShortCodeFeature.AUTOCBC:
                    return (HelpContextEnum.AutoCBClearAll);
                case ShortCodeFeature.AUTOCBD:
                    return (HelpContextEnum.AutoCBCancels);
                case ShortCodeFeature.AUTOCBO:
                    return (HelpContextEnum.AutoCBActivate);
                case ShortCodeFeature.AUTOCBSL:
                    return (HelpContextEnum.AutoCBSilent);
                case ShortCodeFeature.BUSYALL:
                    return (HelpContextEnum.SystemBusyOption);
                case ShortCodeFeature.CALLCOSTA:
                    return (HelpContextEnum.CallCosts);
                case ShortCodeFeature.CALLCOSTA1:
                    return (HelpContextEnum.CallCostsPulsse);
                case ShortCodeFeature.CALLCOSTE:
                    return (HelpContextEnum.ExtendedOutOfHours);
                case ShortCodeFeature.CALLCOSTO:
                    return (HelpContextEnum.OutOfHoursOff);
                case ShortCodeFeature.CALLCOSTO1:
                    return (HelpContextEnum.OutOfHoursOn);
                case ShortCodeFeature.CALLCOSTO2:
                    return (HelpContextEnum.OutOfHoursEnd);
                case ShortCodeFeature.CALLCOSTR:
                    return (HelpContextEnum.Overhead);
                case ShortCodeFeature.CALLCOSTR1:
                    return (HelpContextEnum.OverheadCost);
                case ShortCodeFeature.CALLPARL:
                    return (HelpContextEnum.Parlk);
                case ShortCodeFeature.CALLPARQ:
                    return (HelpContextEnum.ParkQueued);
                case ShortCodeFeature.FOLLOWOFF:
                    return (HelpContextEnum.FollowMe);
                case ShortCodeFeature.FOLLOWON:
                    return (HelpContextEnum.FollowMeActivated);
                case ShortCodeFeature.CANCELRYHF:
                    return (HelpContextEnum.HuntGroupNoAnswerCancel);
                case ShortCodeFeature.CANCELRYIM:
                    return (HelpContextEnum.ImmediatyHuntCancel);
                case ShortCodeFeature.CANCELRYWA:
                    return (HelpContextEnum.WaitTimeCancel);
                case ShortCodeFeature.CANCELRYWAC:
                    return (HelpContextEnum.CoverageGroupCancel);
                case ShortCodeFeature.CFA:
                    return (HelpContextEnum.ForwardAllCalls);
                case ShortCodeFeature.CFAOFF:
                    return (HelpContextEnum.ForwardAllCallsOff);
                case ShortCodeFeature.CFACFNR:
                    return (HelpContextEnum.ForwaneOnNoAnswerOn);
                case ShortCodeFeature.CFBOFF:
                    return (HelpContextEnum.ForwardBusyOff);
                case ShortCodeFeature.CFBON:
                    return (HelpContextEnum.ForwardBusy);
                case ShortCodeFeature.CFBONI:
                    return (HelpContextEnum.ForwardBusyInternalONOnOff);
                case ShortCodeFeature.CFBONII:
                    return (HelpContextEnum.ForwardInternalBusyON);
                case ShortCodeFeature.CFBONIII:
                    return (HelpContextEnum.ForwardInternalBusyONTel);
                case ShortCodeFeature.CFBONWTO:
                    return (HelpContextEnum.ForwardBusyOnNoAnswerOn);
                case ShortCodeFeature.CFBONWTOI:
                    return (HelpContextEnum.ForwardBusyInternalONNoAnswerONOnOff);
                case ShortCodeFeature.CFBONWTOII:
                    return (HelpContextEnum.ForwardInternalBusyNoAnswerON);
                case ShortCodeFeature.CFBONWTOIII:
                    return (HelpContextEnum.ForwardInternalBusyNoAnswerONTel);
                case ShortCodeFeature.CFN:
                    return (HelpContextEnum.ForwardOnNoAnswer);
                case ShortCodeFeature.CFNI:
                    return (HelpContextEnum.ForwardOnNoAnswerInternalON);
                case ShortCodeFeature.CFNII:
                    return (HelpContextEnum.ForwardInternalNoAnswerON);
                case ShortCodeFeature.CFNIII:
                    return (HelpContextEnum.ForwardInternalNoAnswerONTel);
                case ShortCodeFeature.CFNOFF:
                    return (HelpContextEnum.ForwardOnNoAnswerOff);
                case ShortCodeFeature.CFNWTO:
                    return (HelpContextEnum.ForwardOnNoAnswerNoAnswerOn);
                case ShortCodeFeature.CHGHUNTGRPS:
                    return (HelpContextEnum.HuntGroupState);
                case ShortCodeFeature.CODEBLOCKCHG:
                    return (HelpContextEnum.CodeBlockChange);
                case ShortCodeFeature.CONFERENCE:
                    return (HelpContextEnum.Conference);
                case ShortCodeFeature.DELDEVICE:
                    return (HelpContextEnum.DeleteDevice);
                case ShortCodeFeature.DELUSER:
                    return (HelpContextEnum.DeleteUser);
                case ShortCodeFeature.DELVU:
                    return (HelpContextEnum.DeleteVoiceUnitMailbox);
                case ShortCodeFeature.DIRECTRYCALL:
                    return (HelpContextEnum.DirectoryDial);
                case ShortCodeFeature.DND:
                    return (HelpContextEnum.DoNotDisturbOn);
                case ShortCodeFeature.DNDOFF:
                    return (HelpContextEnum.DoNotDisturbOff);
                case ShortCodeFeature.DTMFOFF:
                    return (HelpContextEnum.DTMFOff);
                case ShortCodeFeature.EXTNSBLOCK:
                    return (HelpContextEnum.EnableBlock);
                case ShortCodeFeature.EXTNSCHG:
                    return (HelpContextEnum.ExtensionChange);
                case ShortCodeFeature.FORWARDURGNT:
                    return (HelpContextEnum.Fallback);
                case ShortCodeFeature.FORWARDURGNTLCL:
                    return (HelpContextEnum.FallbackLocal);
                case ShortCodeFeature.FORWARDURGNTOFF:
                    return (HelpContextEnum.FalbakOff);
                case ShortCodeFeature.FORWARDURGNTON:
                    return (HelpContextEnum.FallbakOn);
                case ShortCodeFeature.FORWARDURGNTRMT:
                    return (HelpContextEnum.FallbackRemote);
                case ShortCodeFeature.FORWARDURGNTRTC:
                    return (HelpContextEnum.FallbackRTCM);
                case ShortCodeFeature.HTURNGRPOFF:
                    return (HelpContextEnum.HuntGroupDisableOneCall);
                case ShortCodeFeature.HUNTGRPDIS:
                    return (HelpContextEnum.HuntGroupDisable);
                case ShortCodeFeature.HUNTGRPENA:
                    return (HelpContextEnum.HuntGroupEnable);
                case ShortCodeFeature.HUNTGRPEXT:
                    return (HelpContextEnum.HuntGroupExtension);
                case ShortCodeFeature.IGNRYHF:
                    return (HelpContextEnum.IgnoreNextCallHuntGroup);
                case ShortCodeFeature.IGNRYIM:
                    return (HelpContextEnum.IgnoreImmediatelyRingHuntGroup);
                case ShortCodeFeature.IGNRYLN:
                    return (HelpContextEnum.IgnoreLineCallCoverage);
                case ShortCodeFeature.IGNRYWA:
                    return (HelpContextEnum.IgnoreWaitRingHuntGroup);
                case ShortCodeFeature.IGNRYWAC:
                    return (HelpContextEnum.IgnoreWaitRingCoverage);
                case ShortCodeFeature.INCCALLFILTER:
                    return (HelpContextEnum.IncomingCallBarred);
                case ShortCodeFeature.LAST007MS:
                    return (HelpContextEnum.QueueCallbackSet);
                case ShortCodeFeature.LAST007MW:
                    return (HelpContextEnum.QueueCallbackWhisperPage);
                case ShortCodeFeature.LINECHG:
                    return (HelpContextEnum.LineChange);
                case ShortCodeFeature.LOGINOUT:
                    return (HelpContextEnum.LoginLogout);
                case ShortCodeFeature.MCPEOFF:
                    return (HelpContextEnum.ManualCampOnOff);
                case ShortCodeFeature.MEETME:
                    return (HelpContextEnum.MeetMeConference);
                case ShortCodeFeature.NEWDEVICE:
                    return (HelpContextEnum.NewDevice);
                case ShortCodeFeature.NEWUSER:
                    return (HelpContextEnum.NewUser);
                case ShortCodeFeature.NEWVU:
                    return (HelpContextEnum.NewVoiceUnitMailbox);
                case ShortCodeFeature.OUTCALLFILTER:
                    return (HelpContextEnum.OutgoingCallBarred);
                case ShortCodeFeature.PAGPAUSE:
                    return (HelpContextEnum.PagingEnable);
                case ShortCodeFeature.PAGPAUSEOFF:
                    return (HelpContextEnum.PagingEnableOff);
                case ShortCodeFeature.PARLKRECLAIM:
                    return (HelpContextEnum.ParkTimeout);
                case ShortCodeFeature.PARLAST:
                    return (HelpContextEnum.ParkLast);
                case ShortCodeFeature.PLKRECLAIMREL:
                    return (HelpContextEnum.ParkReleaseTime);
                case ShortCodeFeature.PLKUSER:
                    return (HelpContextEnum.ParkUser);
                case ShortCodeFeature.RECNOTSPCL:
                    return (HelpContextEnum.RecordingNotify);
                case ShortCodeFeature.RECNOTSPCLOFF:
                    return (HelpContextEnum.RecordingNotifyOff);
                case ShortCodeFeature.RCHDISCON:
                    return (HelpContextEnum.RestrictConnect);
                case ShortCodeFeature.RCHDISCONOFF:
                    return (HelpContextEnum.RestrictConnectOff);
                case ShortCodeFeature.RCHDISCONON:
                    return (HelpContextEnum.RestrictConnectOn);
                case ShortCodeFeature.RCHISCONTEL:
                    return (HelpContextEnum.AutoCBSilent);
                case ShortCodeFeature.RLSENIGHTS:
                    return (HelpContextEnum.NightServiceSchedReset);
                case ShortCodeFeature.RLSGRPAFTERNIGHT:
                    return (HelpContextEnum.GroupAfterNight);
                case ShortCodeFeature.RLSGRPDAY:
                    return (HelpContextEnum.GroupUnlock);
                case ShortCodeFeature.RLSGRPNIGHT:
                    return (HelpContextEnum.NightServiceActivate);
                case ShortCodeFeature.RLSGRPOUTHRS:
                    return (HelpContextEnum.GroupOutOfHours);
                case ShortCodeFeature.RLSOUTHRS:
                    return (HelpContextEnum.SystemOutOfHours);
                case ShortCodeFeature.RLSOUTHRSONTEL:
                    return (HelpContextEnum.SystemOutOfHoursOnTel);
                case ShortCodeFeature.SECAD1:
                    return (HelpContextEnum.UnsecuredUserAccount);
                case ShortCodeFeature.SECAD2:
                    return (HelpContextEnum.Overhead);
                case ShortCodeFeature.SECAD3:
                    return (HelpContextEnum.OverheadCost);
                case ShortCodeFeature.SUPULT:
                    return (HelpContextEnum.AutoLogin);
                case ShortCodeFeature.SUPULTOFF:
                    return (HelpContextEnum.AutoLoginOff);
                case ShortCodeFeature.SWITCHBOARD:
                    return (HelpContextEnum.SwitchboardAnswer);
                case ShortCodeFeature.SWITCHINGOFF:
                    return (HelpContextEnum.SwitchingOff);
                case ShortCodeFeature.SYSPW:
                    return (HelpContextEnum.ChangeSystemPass);
                case ShortCodeFeature.SYSTEMPHNOFF:
                    return (HelpContextEnum.SystemPhoneOff);
                case ShortCodeFeature.SYSTEMPHNON:
                    return (HelpContextEnum.SystemPhoneOn);
                case ShortCodeFeature.TRAN:
                    return (HelpContextEnum.CallTransferActivateNoAnswer);
                case ShortCodeFeature.TRANIMM:
                    return (HelpContextEnum.CallTransferActivate);
                case ShortCodeFeature.TRANQ:
                    return (HelpContextEnum.CallTransferQueued);
                case ShortCodeFeature.TRANQIMM:
                    return (HelpContextEnum.CallTransferQueue);
                case ShortCodeFeature.TRANSIG:
                    return (HelpContextEnum.CallTransferSet);
                case ShortCodeFeature.UNSEC:
                    return (HelpContextEnum.MailboxAccessAccount);
                case ShortCodeFeature.USERPW:
                    return (HelpContextEnum.UserPassword);
                case ShortCodeFeature.UQANS:
                    return (HelpContextEnum.QueueCallback);
                case ShortCodeFeature.VMRECON:
                    return (HelpContextEnum.TrunkToTrunkAutoAttendant);
                case ShortCodeFeature.VMRECOFF:
                    return (HelpContextEnum.AutoAttendantOff);
                case ShortCodeFeature.WANPORT:
                    return (HelpContextEnum.WANPort);
                case ShortCodeFeature.PARLASTSWAP:
                    return (HelpContextEnum.ParkLastSwap);
                case ShortCodeFeature.QUEUECALLPARK:
                    return (HelpContextEnum.QueueCallPark);
                case ShortCodeFeature.HOTDESKINGLOGON:
                    return (HelpContextEnum.HotDeskingLogon);
                case ShortCodeFeature.HOTDESKINGLOGOFF:
                    return (HelpContextEnum.HotDeskingLogoff);
                case ShortCodeFeature.DIVERTSALLOFF:
                    return (HelpContextEnum.DivertFaxEmailOff);
                case ShortCodeFeature.DIVERTSALLON:
                    return (HelpContextEnum.DivertFaxEmailOn);
                case ShortCodeFeature.PARKSLT:
                    return (HelpContextEnum.ParkTypeSpectTimeout);
                case ShortCodeFeature.AUTOINTON:
                    return (HelpContextEnum.AutoIntercomOn);
                case ShortCodeFeature.AUTOINTOFF:
                    return (HelpContextEnum.CallTransferActivateNoAnswer);
                case ShortCodeFeature.SYSPS:
                    return (HelpContextEnum.ChangeSystemPassSpectel);
                case ShortCodeFeature.AUTOCSPL:
                    return (HelpContextEnum.AutoCBSpecialShortCode);
                case ShortCodeFeature.VMRECONTRAN:
                    return (HelpContextEnum.DivertFaxEmail);
                case ShortCodeFeature.DIVERTTOFAXEMAIL:
                    return (HelpContextEnum.DivertToFaxEmail);
                case ShortCodeFeature.ACCOUNTCODEENTRY:
                    return (HelpContextEnum.AccountCode);
                case ShortCodeFeature.INTRUDE:
                    return (HelpContextEnum.Intrude);

                // This covers every feature value not listed above, including features added
                // later. They get the general short-code help rather than an error.
                default:
                    return (HelpContextEnum.Shortcodes);
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose. The finaliser path, with
			// disposing false, leaves managed objects alone.
			if( disposing )
			{
				// The container holds the two binding sources created in InitializeComponent, so
				// disposing it releases them too.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposes its child controls and window handle, so this call runs in
			// both paths.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortCodeEditDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.LineGroupIdLabel = new System.Windows.Forms.Label();
            this.LocaleLabel = new System.Windows.Forms.Label();
            this.LineGroupIdComboBox = new System.Windows.Forms.ComboBox();
            this.LocaleCB = new System.Windows.Forms.ComboBox();
            this.managedCfgShortCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ForceAccountCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.ForceAccountCodeLabel = new System.Windows.Forms.Label();
            this.ForceAuthCodeCheckBox = new System.Windows.Forms.CheckBox();
            this.ForceAuthCodeLabel = new System.Windows.Forms.Label();
            this.TelephoneNumTextBox = new System.Windows.Forms.TextBox();
            this.cbFeature = new System.Windows.Forms.ComboBox();
            this.TelephoneNumLabel = new System.Windows.Forms.Label();
            this.FeatureLabel = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgShortCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.CodeLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LineGroupIdLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LocaleLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LineGroupIdComboBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LocaleCB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CodeTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ForceAccountCodeCheckBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ForceAccountCodeLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ForceAuthCodeCheckBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ForceAuthCodeLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.TelephoneNumTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbFeature, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.TelephoneNumLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.FeatureLabel, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // CodeLabel
            // 
            resources.ApplyResources(this.CodeLabel, "CodeLabel");
            this.CodeLabel.Name = "CodeLabel";
            // 
            // LineGroupIdLabel
            // 
            resources.ApplyResources(this.LineGroupIdLabel, "LineGroupIdLabel");
            this.LineGroupIdLabel.Name = "LineGroupIdLabel";
            // 
            // LocaleLabel
            // 
            resources.ApplyResources(this.LocaleLabel, "LocaleLabel");
            this.LocaleLabel.Name = "LocaleLabel";
            // 
            // LineGroupIdComboBox
            // 
            resources.ApplyResources(this.LineGroupIdComboBox, "LineGroupIdComboBox");
            this.LineGroupIdComboBox.Name = "LineGroupIdComboBox";
            this.LineGroupIdComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // LocaleCB
            // 
            resources.ApplyResources(this.LocaleCB, "LocaleCB");
            this.LocaleCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgShortCodeBindingSource, "Locale", true));
            this.LocaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocaleCB.FormattingEnabled = true;
            this.LocaleCB.Name = "LocaleCB";
            this.LocaleCB.Sorted = true;
            this.LocaleCB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            this.LocaleCB.DropDown += new System.EventHandler(this.LocaleCB_DropDown);
            // 
            // managedCfgShortCodeBindingSource
            // 
            this.managedCfgShortCodeBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgShortCode);
            // 
            // CodeTextBox
            // 
            resources.ApplyResources(this.CodeTextBox, "CodeTextBox");
            this.CodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgShortCodeBindingSource, "Code", true));
            this.CodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxShortcodeLen", true));
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // ForceAccountCodeCheckBox
            // 
            resources.ApplyResources(this.ForceAccountCodeCheckBox, "ForceAccountCodeCheckBox");
            this.ForceAccountCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgShortCodeBindingSource, "ForceAccountCode", true));
            this.ForceAccountCodeCheckBox.Name = "ForceAccountCodeCheckBox";
            this.ForceAccountCodeCheckBox.UseVisualStyleBackColor = true;
            this.ForceAccountCodeCheckBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // ForceAccountCodeLabel
            // 
            resources.ApplyResources(this.ForceAccountCodeLabel, "ForceAccountCodeLabel");
            this.ForceAccountCodeLabel.Name = "ForceAccountCodeLabel";
            // 
            // ForceAuthCodeCheckBox
            // 
            resources.ApplyResources(this.ForceAuthCodeCheckBox, "ForceAuthCodeCheckBox");
            this.ForceAuthCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgShortCodeBindingSource, "ForceAuthorizationCode", true));
            this.ForceAuthCodeCheckBox.Name = "ForceAuthCodeCheckBox";
            this.ForceAuthCodeCheckBox.UseVisualStyleBackColor = true;
            this.ForceAuthCodeCheckBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // ForceAuthCodeLabel
            // 
            resources.ApplyResources(this.ForceAuthCodeLabel, "ForceAuthCodeLabel");
            this.ForceAuthCodeLabel.Name = "ForceAuthCodeLabel";
            // 
            // TelephoneNumTextBox
            // 
            resources.ApplyResources(this.TelephoneNumTextBox, "TelephoneNumTextBox");
            this.TelephoneNumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgShortCodeBindingSource, "TelephoneNumber", true));
            this.TelephoneNumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxTelephoneNumberLen", true));
            this.TelephoneNumTextBox.Name = "TelephoneNumTextBox";
            this.TelephoneNumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // cbFeature
            // 
            resources.ApplyResources(this.cbFeature, "cbFeature");
            this.cbFeature.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgShortCodeBindingSource, "Feature", true));
            this.cbFeature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeature.FormattingEnabled = true;
            this.cbFeature.Name = "cbFeature";
            this.cbFeature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // TelephoneNumLabel
            // 
            resources.ApplyResources(this.TelephoneNumLabel, "TelephoneNumLabel");
            this.TelephoneNumLabel.Name = "TelephoneNumLabel";
            // 
            // FeatureLabel
            // 
            resources.ApplyResources(this.FeatureLabel, "FeatureLabel");
            this.FeatureLabel.Name = "FeatureLabel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ShortCodeEditDlg
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortCodeEditDlg";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgShortCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Container that owns the components registered with it by InitializeComponent, here the
        /// two binding sources.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label LineGroupIdLabel;
        private System.Windows.Forms.Label LocaleLabel;
        private System.Windows.Forms.CheckBox ForceAccountCodeCheckBox;
        private System.Windows.Forms.Label ForceAccountCodeLabel;
        private System.Windows.Forms.CheckBox ForceAuthCodeCheckBox;
        private System.Windows.Forms.Label ForceAuthCodeLabel;
        private System.Windows.Forms.Label TelephoneNumLabel;
        private System.Windows.Forms.Label FeatureLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Supplies the MaxLength limits for the code and telephone number text boxes through data
        /// binding.
        /// </summary>
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        /// <summary>
        /// The designer binds code, telephone number, locale, feature and both check boxes to this
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource managedCfgShortCodeBindingSource;
        /// <summary>
        /// These five controls are public, unlike the rest of the form, so code outside the dialog
        /// can read or set them directly.
        /// </summary>
        public System.Windows.Forms.ComboBox LocaleCB;
        public System.Windows.Forms.ComboBox cbFeature;
        public System.Windows.Forms.ComboBox LineGroupIdComboBox;
        public System.Windows.Forms.TextBox CodeTextBox;
        public System.Windows.Forms.TextBox TelephoneNumTextBox;

        /// <summary>
        /// Writes every editable field back into the record and then lets the list view finish its
        /// own OK handling. If DataRecord is not a ManagedCfgShortCode, sc is null and the first
        /// assignment throws.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is the same record that Populate read, so the changes apply to it in place.
            ManagedCfgShortCode sc = short_code_edit.DataRecord as ManagedCfgShortCode;
            sc.Code = CodeTextBox.Text;
            // A feature outside the offered list leaves the combo without a selection, so the
            // stored feature is kept as it is.
            if (cbFeature.SelectedItem != null)
            {
                sc.Feature = (ManagedFeatureId)cbFeature.SelectedItem;
            }
            sc.TelephoneNumber = TelephoneNumTextBox.Text;
            // The locale is taken from the combo's Text rather than SelectedItem, so what is
            // stored is the displayed string of the chosen locale.
            sc.DisplayLocale = LocaleCB.Text;
            sc.ForceAccountCode = ForceAccountCodeCheckBox.Checked;
            sc.ForceAuthorizationCode = ForceAuthCodeCheckBox.Checked;
            // if the user has not selected a line group id, we don't want to update the current value, might be one we don't
            // recognise and want to retain.
            if (this.LineGroupIdComboBox.Text != string.Empty)
            {
                // The text is resolved in a fixed order: first alternate routes, then LRQ groups
                // by their extended string, then a plain integer. Plain outgoing group ids are not
                // looked up here and reach the integer conversion instead. Each search stops at
                // the first exact text match.
                bool conversion_done = false;
                ArrayList arl = mSystem.AlternateRoutes();
                foreach (ManagedCfgARS ars in arl)
                {
                    if (this.LineGroupIdComboBox.Text.Equals(ars.ToString()))
                    {
                        sc.LineGroupId = (int)ars.Id;
                        conversion_done = true;
                        break;
                    }
                }
                // The LRQ groups are searched only when no alternate route string matched.
                if (conversion_done == false)
                {
                    arl = mSystem.DialByLRQGroups();
                    foreach (ManagedCfgH323LRQSettings lrq in arl)
                    {
                        if (this.LineGroupIdComboBox.Text.Equals(lrq.ToExtendedString()))
                        {
                            sc.LineGroupId = (int)lrq.Id;
                            conversion_done = true;
                            break;
                        }
                    }
                }
                // When neither list matched, the text is treated as a number. For example, "12"
                // stores 12.
                if (conversion_done == false)
                {
                    // Non-numeric text raises FormatException, and a value beyond the int range,
                    // such as "99999999999", raises OverflowException. In either case the id
                    // becomes 0, and the combo shows "0" so the dialog matches what was stored.
                    try
                    {
                        sc.LineGroupId = Convert.ToInt32(this.LineGroupIdComboBox.Text);
                    }
                    catch
                    {
                        sc.LineGroupId = 0;
                        this.LineGroupIdComboBox.Text = "0";
                    }
                }
            }
            // This runs only after the record holds the new values, so the list view sees the
            // edited record. Calling it directly from a key handler does not go through the OK
            // button, so the button's DialogResult is not applied by that call.
            short_code_edit.btnOK_Click(sender, e);
        }

        /// <summary>
        /// Leaves the record untouched and hands the cancel over to the list view.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            short_code_edit.CancelFromDlg(sender, e);
        }

        /// <summary>
        /// Used by the line group combo, whose typed text is later parsed as an integer.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Printable characters other than digits are swallowed. Control characters such as
            // Backspace still pass, which is why Enter and Escape can reach the checks below.
            if ((!char.IsDigit(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

            // Enter, character 13, runs the full OK path, including the line group conversion.
            if ((int)e.KeyChar == (int)13)//enter
            {
                btnOK_Click(this, new EventArgs());
            }
            // Escape, character 27, runs the cancel path. Both checks run after the digit filter,
            // and control characters are never marked as handled.
            if ((int)e.KeyChar == (int)27)//esc
            {
                btnCancel_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Same Enter and Escape shortcuts as the number-only handler, but without filtering. It is
        /// wired to the code, telephone, locale and feature fields and to both check boxes.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == (int)13)//enter
            {
                btnOK_Click(this, new EventArgs());
            }
            if ((int)e.KeyChar == (int)27)//esc
            {
                btnCancel_Click(this, new EventArgs());
            }
        }

        
        /// <summary>
        /// Widens the locale drop-down list so that the longest locale name fits, without changing
        /// the width of the combo itself. The list is never narrower than the combo.
        /// </summary>
        private void LocaleCB_DropDown(object sender, EventArgs e)
        {
            ComboBox comboBox1 = (ComboBox)sender;
            int widestItem = comboBox1.Width;
            // The Graphics object is created only to measure text and is disposed when the block
            // ends.
            using (Graphics createGraphics = ((ComboBox)sender).CreateGraphics())
            {
                Font font = ((ComboBox)sender).Font;               
                // Room for a vertical scrollbar is added only when there are more items than
                // MaxDropDownItems. Only then does the list scroll.
                int desiredHeightScrollBar = ((((ComboBox)sender).Items.Count > ((ComboBox)sender).MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0);
                foreach (object obj in ((ComboBox)sender).Items)
                {
                    // Each item is measured in the combo's own font, so the smaller Chinese font
                    // set in the constructor yields narrower widths. For example, with a combo 120
                    // px wide, a widest item measuring 150 px and a 17 px scrollbar, the result is
                    // 167 px.
                    int myItemWidth = (int)createGraphics.MeasureString(obj.ToString(), font).Width + desiredHeightScrollBar;
                    if (widestItem < myItemWidth)
                    {
                        widestItem = myItemWidth;
                    }                    
                }
                // The drop-down is resized only after every item has been measured, so the widest
                // item decides the final width.
                comboBox1.DropDownWidth = widestItem;           
            }

        }
    }
}
