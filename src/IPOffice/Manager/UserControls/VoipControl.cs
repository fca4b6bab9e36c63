/*
 * A WinForms panel for editing VoIP settings, whose labels and derived flags depend on whether it
 * serves an extension or a line and on whether that uses SIP or H.323. A host first calls
 * SetVoipType, which stores the type and runs the private Init to derive those flags, relabel
 * controls and fill the gain combo boxes. Init(system) separately stores the configuration system
 * and runs Visibility(). The codec preference grid is bound once in the constructor, through a
 * BindingSource, to a public BindingList. SetPhoneType only stores a value, and the private Init
 * clears it for lines.
 */
using System;
using System.Windows.Forms;
using WindowsControlLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using Galdevia.IPOffice.Localise;
namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class VoipControl : UserControl
    {
        public event MediaSecChanged MediaSecurityChanged;
        public event LocChanged CACLocationChanged;
        public event FaxTransSupportChanged FaxTransportSupportChanged;
        public event reInviteSupportedCheckChanged reinviteSupportedCheckChanged;
        /// <summary>
        /// The signature matches CancelEventHandler, so a subscriber can set e.Cancel to reject the
        /// gateway IP value being validated.
        /// </summary>
        public delegate void fireGWIpValidating(object sender, CancelEventArgs e);
        public event fireGWIpValidating efireGWIpValidating;
        public const ushort keyDownBit = 0x80;
        /// <summary>
        /// GetKeyState from user32 reports the state of a virtual key as of the message being
        /// processed, not the live keyboard state.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern ushort GetKeyState(int nVirtKey);
        private bool hide_voicepacketsize = true;
        public bool dropbefore = false;
        private EventHandler onItemChanged;
        private DetailsPaneControl _parentCtrl;
        /// <summary>
        /// Starts as an empty rectangle, and is presumably replaced with a region around the
        /// mouse-down point when a drag gesture begins.
        /// </summary>
        private Rectangle dragBoxFromMouseDown = new Rectangle();
        /// <summary>
        /// Starts at -1, which is outside any valid row index, so no drop target is set until one
        /// is computed.
        /// </summary>
        private int indexOfItemUnderMouseToDrop = -1;
        private SIPorH323 siporh323;
        private ExtnoLine extnorline;
        private VoipType voipType;
        /// <summary>
        /// Public so the host can fill it directly. A BindingList raises ListChanged, so adds and
        /// removes show in SipAdvancedCodecSel_DGV through boundCodecPrefBindingSource without
        /// rebinding.
        /// </summary>
        public BindingList<BoundCodecPref> sipCodecPrefBindingList = new BindingList<BoundCodecPref>();
        private bool isExecutingVisibilityRoutine = false;
        private bool checkBoxState;
        private bool codeckLockdowncheckBoxState;
        private Dictionary<string, MEDIASecurityVal> dMediaSecurity = new Dictionary<string, MEDIASecurityVal>();
        private bool _isNewRecord = false;
        private bool blnLoading = false;
        /// <summary>
        /// Kept as text because it feeds txtSRTPWindowSize, which the constructor makes read-only.
        /// </summary>
        private string SRTPWindowSize = "64";

        /// <summary>
        /// Read-only pass-through to the embedded codec selection control, so callers need not
        /// reach into it.
        /// </summary>
        public bool CodecSelectedCustomListEmpty
        {
            get { return AdvancedCodecSelectionCtrl.CodecSelectedVoIPListEmpty; }
        }

        public bool IsNewRecord
        {
            get { return _isNewRecord; }
            set { _isNewRecord = value; }
        }

        public VoipControl()
        {
            InitializeComponent();
            // With auto-generation off, the grid shows only its designer columns (included
            // checkbox and codec). It does not add a column for every public BoundCodecPref
            // property.
            SipAdvancedCodecSel_DGV.AutoGenerateColumns = false;
            SipAdvancedCodecSel_DGV.AutoSize = false;
            // The chain is list, then binding source, then grid. The source gets its data before
            // the grid binds to it, so the grid binds to a source that is already connected.
            boundCodecPrefBindingSource.DataSource = sipCodecPrefBindingList;
            SipAdvancedCodecSel_DGV.DataSource = boundCodecPrefBindingSource;
            txtSRTPWindowSize.ReadOnly = true;
            // Puts the embedded codec selector into its VoIP mode before any record is loaded.
            AdvancedCodecSelectionCtrl.CodecSelectionVoIP = true;
        }

        private void Init()
        {
            // Only the two VOIP_EXTN_* cases yield EXTN, and every listed line type yields LINE.
            // There is no default branch, so a VoipType not listed here leaves extnorline and
            // siporh323 unchanged from the previous call, or at their enum defaults on the first
            // call. For example, VOIP_LINE_IPO gives LINE and H323, and VOIP_LINE_ACO gives LINE
            // and SIP.
            switch (voipType)
            {
                case VoipType.VOIP_EXTN_H323:
                    extnorline = ExtnoLine.EXTN;
                    siporh323 = SIPorH323.H323;
                    break;
                case VoipType.VOIP_EXTN_SIP:
                    extnorline = ExtnoLine.EXTN;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_H323:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.H323;
                    break;
                case VoipType.VOIP_LINE_IPO:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.H323;
                    break;
                case VoipType.VOIP_LINE_IPDECT:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.H323;
                    break;
                case VoipType.VOIP_LINE_SIP:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_SES:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_SM:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_D100:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_MSTEAM:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_ACO:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_SIPDECT:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
                case VoipType.VOIP_LINE_AXP:
                    extnorline = ExtnoLine.LINE;
                    siporh323 = SIPorH323.SIP;
                    break;
            }
            // Both labels are rewritten on every call, so switching the type back and forth
            // restores the correct text each time.
            if (extnorline == ExtnoLine.EXTN)
            {
                Faststartchb.Text = LocalisedString.GetString("ENABLEFASTSTARTNAIP");
                lbIPAddress.Text = LocalisedString.GetString("IPADDR");
            }
            else
            {
                // The phone type applies only to extensions. For a line, calling SetVoipType after
                // SetPhoneType discards the phone type set earlier.
                _phonetype = null;
                Faststartchb.Text = LocalisedString.GetString("ENABLEFASTSTART");
                // VOIP_LINE_D100 is the only line type that keeps the plain IP address caption.
                // Every other line type shows the gateway caption.
                lbIPAddress.Text = voipType == VoipType.VOIP_LINE_D100 ? LocalisedString.GetString("IPADDR") : LocalisedString.GetString("GATEWAYIPADDR");
            }

            // Runs on every SetVoipType call, after the flags above are set.
            PopulateGainComboBoxes();
        }

        /// <summary>
        /// Does not run the private Init, so extension/line and SIP/H.323 flags come only from
        /// SetVoipType. The system is stored before Visibility() runs.
        /// </summary>
        public void Init(ManagedCfgSystem system)
        {
            _mySystem = system;
            Visibility();
        }

        /// <summary>
        /// The single public entry that derives the type flags. It must run before labels and gain
        /// lists reflect a new type.
        /// </summary>
        public void SetVoipType(VoipType vt)
        {
            voipType = vt;
            Init();
        }

        /// <summary>
        /// Only stores the value, with no relabelling or visibility refresh.
        /// </summary>
        public void SetPhoneType(ManagedPhoneTypeId phonetype)
        {
            _phonetype = phonetype;
        }

        private IContainer components;
        /// <summary>
        /// The VoIP record being edited. Nothing in the constructor assigns it, so it is null until
        /// set.
        /// </summary>
        private ManagedCfgVoIP _currentRecord;
        private ManagedPhoneTypeId _phonetype;
        private ManagedCfgSystem _mySystem;
        /// <summary>
        /// Kept with its binding source so the control can work against the owning record as well
        /// as the VoIP record.
        /// </summary>
        private ManagedRecord parentsManagedRecord;
        private BindingSource parentsManagedBindingSource;
        private TableLayoutPanel VoIP_TLP;
        private TableLayoutPanel VOIP_TLP1;
        private TableLayoutPanel VOIP_TLP2;
        private TableLayoutPanel ADDVoip_TLP;
        private GroupBox AdditionalVoip_Grp;
        private NoLabelCheckBox SilenceSuppressionchb;
        private NoLabelCheckBox Faststartchb;
        private NoLabelCheckBox FaxTransportSupportchb;
        private NoLabelCheckBox OOBDTMFchb;
        private NoLabelCheckBox LocalToneschb;
        private NoLabelCheckBox AllowDirectMediachb;
        private Label LRQSubnet_Label;
        /// <summary>
        /// Public, unlike most controls here, so the host can reach the gateway address control
        /// directly.
        /// </summary>
        public IPAddressControl Gateway_ipAddressControl;
        private Label lbFlagVal;
        private Label VoicePayload_label;
        private Label CompressionMode_label;
        private Label H450Support_label;
        private CheckBox EarlyH245Chk;
        private CheckBox GetNameFromDisplay_chb;
        private CheckBox H245Chk;
        private CheckBox MediaWaitChk;
        private CheckBox OverlapMediaChk;
        private CheckBox ParallelChk;
        private CheckBox PauseChk;
        private CheckBox PauseOnEndChk;
        private CheckBox ProgressEndsOverlapSend_cb;
        private CheckBox RenegSupChk;
        private CheckBox RenegPreConnectChk;
        private CheckBox RFC2833Chk;
        private CheckBox UseVocoderChk;
        private CheckBox VoiceNetworking_cb;
        private CheckBox AnnexFsup_cb;
        private Label lbCallTimeout;
        private Label lbIPAddress;
        private Label lbGKPrimaryIPAddr;
        private Label lbGKSecondaryIPAddr;
        private Label lbGain;
        private Label lbTxGain;
        private Label lbMACAddress;
        private MacAddressControl macAddressControl1;
        private IPAddressControl GKPrimary_ipAddressControl;
        private IPAddressControl gkSecondary_ipAddressControl;
        private NumericUpDown CallInitTimeout_nud;
        private TextBox VoicePacketSize_txtbox;
        private ComboBox CompressionMode_cb;
        private ComboBox H450Support_cb;
        private ComboBox VoIPGainCombo;
        private ComboBox cbTxGain;
        private CheckBox reinviteCheckBox;
        private CheckBox LRQSupport_chb;
        private IPAddressControl LrqSubnet_ipAddressControl;
        /// <summary>
        /// These three providers start null, so error, warning and information marks cannot be
        /// shown until the providers are assigned.
        /// </summary>
        protected ErrorProvider _errorProvider = null;
        protected ErrorProvider _warningProvider = null;
        protected ErrorProvider _informationProvider = null;
        private ComboBox FaxTransportMethod_cb;
        private Label FaxTransportMethod_label;
        private NoLabelCheckBox LocalHoldMusic_cb;
        private ComboBox SupplementaryServices_combo;
        private Label SupplementaryServices_label;
        private CheckBox chbVPNExtn;
        private CheckBox CheckBoxH323Video;

        /// <summary>
        /// One binding source per record kind (VoIP, extension and D100 line), because a single
        /// instance may be configured as either an extension or a line.
        /// </summary>
        private BindingSource managedCfgVoIPBindingSource;
        private BindingSource managedCfgExtnBindingSource;
        private Label DTMFSupport_label;
        private ComboBox DTMFSupport_combo;
        private CheckBox UserOfferersCodec;
        private CheckBox BackupHuntgroups_cb;
        private CheckBox BackupPhones_cb;
        private CheckBox BackupVoicemail_cb;
        private Label SCNBackupOptions_Label;
        private CheckBox AdvancedCodecSelection_button;
        private TableLayoutPanel CompressionMode_TLP;
        private DataGridView SipAdvancedCodecSel_DGV;
        private BindingSource boundCodecPrefBindingSource;
        /// <summary>
        /// Public so the host can read or change the endpoint reservation choice without going
        /// through this control.
        /// </summary>
        public CheckBox chkGaldeviaIPEndpointReserve;
        private CheckBox chk3rdPartyEndpointReserve;
        private Label lbFaxTransportSupport;
        private ComboBox FaxTransportSupport_Combo;
        private CheckBox chkCodecLockdown;
        private Label label1;
        private Button btnMediaSecurity;
        private ComboBox cbMediaSecurity;
        private GroupBox grpAdvMedSecOptions;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox chkRTP_E;
        private CheckBox chkRTCP_E;
        private CheckBox chkRTP_A;
        private CheckBox chkRTCP_A;
        private Label lblEncryption;
        private Label lblAuthentication;
        private Label label4;
        private Label lblSRTPWinSize;
        /// <summary>
        /// Made read-only in the constructor. Its value comes from code such as the SRTPWindowSize
        /// default, not from typing.
        /// </summary>
        private TextBox txtSRTPWindowSize;
        private Label lblCryptoSuites;
        private CheckedListBox chkCryptoSuites;
        private CheckBox chk100RelSupported;
        private TableLayoutPanel tableLayoutPanel2;
        private AdvancedCodecSelection AdvancedCodecSelectionCtrl;
        private Label lblCodecSelection;
        private CheckBox cbAllowRemoteExtn;
        private CheckBox chkForceDirectMedia;
        private CheckBox chkG711FaxECAN;
        private Label lbLocation;
        private ComboBox cbLocation;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblPort;
        private NumericUpDown nupdPort;
        private Label lblReserveLicense;
        private ComboBox cbReserveLicense;
        private Label lblReserveLicenseD100;
        private ComboBox cbReserveLicenseD100;
        private BindingSource managedCfgD100LineBindingSource;
        /// <summary>
        /// The designer grid columns that remain because AutoGenerateColumns is turned off.
        /// </summary>
        private DataGridViewCheckBoxColumn includedDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn codecDataGridViewTextBoxColumn;
        private CheckBox chkMediaSecurityOptions;
        private Label lblThirdPartyAutoAns;
        private ComboBox cbThirdPartyAutoAns;
        private Label lbStandByIPAddress;
        /// <summary>
        /// A standby address entered next to the primary IP address control.
        /// </summary>
        private IPAddressControl ipStandByIPAddress;
        private Label lblMediaSecurityFeaturesDisabled;
        private NoLabelCheckBox chkRequiresDTMF;
        private TextBox tbFQDN;
        private Label lbFQDN;
        private Label IPAddressv6VoipLabel;
        /// <summary>
        /// An IPv6 address entered as free text in a TextBox, unlike the IPv4 fields, which use
        /// IPAddressControl.
        /// </summary>
        private TextBox IPAddressv6Voip;
    }
}
