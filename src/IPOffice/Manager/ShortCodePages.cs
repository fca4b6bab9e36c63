/*
 * Provides the details-pane editor for a single short-code record. Assigning DataRecord stores the
 * live record, binds a clone of it to the controls and fills the feature, locale and line-group
 * lists from the owning system. In mid-market SCN view it also gathers the matching short code
 * from each SCN system into CommonShortCodes. btnOK_Click maps the line-group text back to an ID
 * and checks the record size. It then commits the clone either to this system alone or, when an
 * SCN node at All level is selected, to every short code in CommonShortCodes, and reloads the page
 * from the original record. In partial-template mode, per-tab group state drives owner-drawn tab
 * colours and clears template flags after a save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;
using System.Linq;
using System.Drawing;

namespace Galdevia.IPOffice.Manager
{
    public class ShortCodePages: DetailsPaneControl
    {
        /// <summary>
        /// The record handed in through DataRecord, not the bound clone. btnOK_Click reassigns it
        /// to the edited clone before saving. The combo handlers read LineGroupId from it, so they
        /// see the stored value rather than unsaved edits.
        /// </summary>
        private ManagedCfgShortCode _currentRecord = null;
        private delegate void lcHandler( object sender, System.ComponentModel.ListChangedEventArgs e );
        /// <summary>
        /// InitializeComponent must run first because CreateInit and the event hookups touch the
        /// controls it creates. CreateInit runs before any record exists, so SetFeatureList fills
        /// the list but selects nothing.
        /// </summary>
        public ShortCodePages( DetailsPaneBase parent, ManagedCfgSystem mSystem )
            : base( parent, ManagedRecord.ManagedRecordType.ShortCode, mSystem )
        {
            InitializeComponent();
            CreateInit();
            tableLayoutPanel1.MouseClick +=
                new MouseEventHandler( ShortCodePages_MouseClick );
            tabPage1.MouseClick +=
                new MouseEventHandler( ShortCodePages_MouseClick );

            // Supplies the MaxLength values that tbCode and tbTelephoneNum bind to. The designer
            // only assigns the type.
            controlLimitsBindingSource.DataSource = new ControlLimits();

            managedCfgShortCodeBindingSource.ListChanged +=
                new System.ComponentModel.ListChangedEventHandler( lcCallback );
            // The page starts disabled until a record arrives.
            EnablePage( this, false );
        }

        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.ol_shortcode_page;
            }
        }

        public override Object DataRecord
        {
            get
            {
                // Returns the bound clone, not _currentRecord, so readers such as
                // cbLocale_SelectedIndexChanged write into unsaved edits.
                return managedCfgShortCodeBindingSource.DataSource;
            }
            set
            {
                // Hidden on every assignment and only shown again by the mid-market branches
                // below.
                lbSharedShortCode.Visible = false;
                if ( value != null )
                {
                    _currentRecord = value as ManagedCfgShortCode;
                    if ( _currentRecord != null )
                    {
                        // Edits go to a clone, so Cancel can discard them by reassigning the
                        // original record. The original is left untouched until btnOK_Click
                        // commits.
                        managedCfgShortCodeBindingSource.DataSource =
                            ((ManagedRecord) _currentRecord).Clone();
                        // _currentRecord is already set at this point, and SetFeatureList inside
                        // Init reads the field to choose the selection.
                        Init( _currentRecord );
                    }
                    if ( MainForm.Instance.MidMarketMode )
                    {
                        // With the SCN short-code node selected, collects the matching short code
                        // from every system. The entry for this page's system is the live record
                        // itself and the others are clones, which btnOK_Click later copies the
                        // edits into.
                        if ( MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected( ManagedRecord.ManagedRecordType.ShortCode ) )
                        {
                            lbSharedShortCode.Visible = true;
                            CommonShortCodes.Clear();
                            List<ManagedCfgShortCode> CommonSCLists = Utilities.CommonShortCodesFromAllSystems( _currentRecord );
                            foreach( ManagedCfgShortCode record in CommonSCLists )
                            {
                                if ( record.ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem() )
                                {
                                    CommonShortCodes.Add( _currentRecord );
                                }
                                else
                                {
                                    CommonShortCodes.Add( (ManagedCfgShortCode)record.Clone() );
                                }
                            }
                        }
                        else if ( MainForm.Instance.SCNSystems.Count > 1 &&
                                  Utilities.CommonShortCodesFromAllSystems( _currentRecord ).Count == MainForm.Instance.SCNSystems.Count )
                        {
                            lbSharedShortCode.Visible = true;
                        }
                    }
                    // Must follow the _currentRecord assignment because PartialTemplateGroupCheck
                    // reads that record's template flags.
                    FillPartialGroupDetails();
                }
                // The base class receives the original value, not the clone, after the local state
                // is prepared.
                base.DataRecord = value;
            }
        }

        public override void CreateInit()
        {
            // The authorisation-code checkbox shows when either Version32AndHigher or
            // RapidResponseForCala is true, but the application-wide EnableAuthorisationCodes
            // switch hides it regardless.
            bool _showAuthCode = false;

            if( _mySystem.Version32AndHigher)
                _showAuthCode = true;

            if ( _mySystem.RapidResponseForCala )
                _showAuthCode = true;

            if( !MainForm._appData.EnableAuthorisationCodes)
                _showAuthCode = false;

            chkboxForceAuthCode.Visible = _showAuthCode;
            ForceAuthCodeLabel.Visible = _showAuthCode;
            
            SetFeatureList();
            // Chinese UI cultures get a 7.5 point sans-serif font on the locale combo. TryParse
            // uses the current culture, which here is a zh culture.
            if ( System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "zh" )
            {
                float newFontSize = 0;
                float.TryParse( "7.5", out newFontSize );
                cbLocale.Font = new System.Drawing.Font( new System.Drawing.FontFamily( System.Drawing.Text.GenericFontFamilies.SansSerif ), newFontSize );
            }
            cbLocale.DataSource = _mySystem.SupportedLocales(true, true, false);
            lbSharedShortCode.Visible = false;
        }

        /// <summary>
        /// Rebuilds cbFeature from scratch. The source list is MidMarketFeatures when the SCN
        /// short-code node is selected in mid-market mode. Otherwise it is NonHardwareFeatures when
        /// the system check returns a positive value, and ManagedFeatures when it does not.
        /// </summary>
        private void SetFeatureList()
        {
            // A throwaway short code on this system, used only to query the feature lists.
            ManagedCfgShortCode sCode = new ManagedCfgShortCode(_mySystem, _mySystem);
            cbFeature.Items.Clear();

            ArrayList features = null;
            if ( MainForm.Instance.MidMarketMode && MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected( ManagedRecord.ManagedRecordType.ShortCode ) )
            {
                features = sCode.MidMarketFeatures();
            }
            else
            {
                if( _mySystem.IsGaldeviaInside() > 0 )
                    features = sCode.NonHardwareFeatures();
                else
                    features = sCode.ManagedFeatures();
            }

            // For a fully consolidated SCN outside the SCN short-code node, every feature whose ID
            // also appears in the mid-market list is removed. For example, features {A, B, C} with
            // mid-market {B} leave {A, C}.
            if ( MainForm.Instance.CanFullyConsolidateSCN && (!MainForm.Instance.StandardView.TreeView.IsSCNRecordTypeSelected( ManagedRecord.ManagedRecordType.ShortCode )) )
            {
                // Remove "MidMarket" entries for entirly consolidated SCN
                ArrayList restricted = new ArrayList();
                foreach( ManagedFeatureId feature in features )
                {
                    bool bAllow = true;
                    foreach( ManagedFeatureId fi in sCode.MidMarketFeatures() )
                    {
                        if ( fi.featureId == feature.featureId )
                        {
                            bAllow = false;
                            break;
                        }
                    }
                    if ( bAllow )
                    {
                        restricted.Add( feature );
                    }
                }
                // Clear features
                features.Clear();
                features = restricted;
            }

            if( features != null )
            {
                foreach ( ManagedFeatureId feature in features )
                {
                    // freeCall is never offered, and the four CSR-related features are skipped
                    // when the system lacks CSR user configuration.
                    if( (ShortCodeFeature)feature.featureId == ShortCodeFeature.freeCall )
                        continue;
                    if ( !_mySystem.SupportsCSRUserConfiguration &&
                        ((ShortCodeFeature)feature.featureId == ShortCodeFeature.csrLoginAgentExtensionLock || (ShortCodeFeature)feature.featureId == ShortCodeFeature.csrLogin || (ShortCodeFeature)feature.featureId == ShortCodeFeature.setUsersExtensionMobileEditable || (ShortCodeFeature)feature.featureId == ShortCodeFeature.setUsersExtensionMobileNonEditable)
                        )
                    {
                        continue;
                    }
                    cbFeature.Items.Add( feature );
                }

                if ( _currentRecord != null )
                {
                    // A record that already holds csrLoginAgentExtensionLock or csrLogin cannot be
                    // selected once those entries are filtered out. The matching
                    // setUsersExtensionMobile entry (Editable or NonEditable respectively) is
                    // added and selected in its place.
                    if ( !_mySystem.SupportsCSRUserConfiguration )
                    {
                        if ( _currentRecord.Feature.featureId == ShortCodeFeature.csrLoginAgentExtensionLock )
                        {
                            ManagedFeatureId featureId = new ManagedFeatureId( ShortCodeFeature.setUsersExtensionMobileEditable );
                            cbFeature.Items.Add( featureId );
                            cbFeature.SelectedItem = featureId;
                        }
                        else if ( _currentRecord.Feature.featureId == ShortCodeFeature.csrLogin )
                        {
                            ManagedFeatureId featureId = new ManagedFeatureId( ShortCodeFeature.setUsersExtensionMobileNonEditable );
                            cbFeature.Items.Add( featureId );
                            cbFeature.SelectedItem = featureId;
                        }
                        else
                        {
                            cbFeature.SelectedItem = _currentRecord.Feature;
                        }
                    }
                    else
                    {
                        cbFeature.SelectedItem = _currentRecord.Feature;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. DataRecord passes the field itself, so
        /// both refer to the same record here.
        /// </summary>
        private void Init( ManagedCfgShortCode _currentRecord )
        {
            SetFeatureList();
            cbFeature.SelectedItem = _currentRecord.Feature;

            // Null when no feature ends up selected. The ARS groups are then left out of the
            // line-group list.
            ManagedFeatureId _featureId = cbFeature.SelectedItem as ManagedFeatureId;
            cbLocale.SelectedItem = _currentRecord.DisplayLocale;

            // List order is outgoing group IDs as plain strings, then ARS names (except for the
            // transfer feature), then LRQ groups in their extended form. An ARS or LRQ entry is
            // selected when its Id equals LineGroupId.
            cbLineGroupId.Items.Clear();

            foreach( String lineGroup in _mySystem.GetOutgoingGroupIds() )
            {
                cbLineGroupId.Items.Add( lineGroup );
            }

            {
                ArrayList groups = new ArrayList();
                if (( _featureId != null ) && ( (ShortCodeFeature) _featureId.featureId != ShortCodeFeature.transfer ))
                {
                    groups = _mySystem.AlternateRoutes();
                    foreach ( ManagedCfgARS Ars in groups )
                    {
                        cbLineGroupId.Items.Add( Ars.ToString() );
                        if ( _currentRecord.LineGroupId == Ars.Id )
                        {
                            cbLineGroupId.SelectedItem = Ars.ToString();
                        }
                    }
                }
                groups = _mySystem.DialByLRQGroups();
                foreach ( ManagedCfgH323LRQSettings Lrq in groups )
                {
                    cbLineGroupId.Items.Add( Lrq.ToExtendedString() );
                    if ( _currentRecord.LineGroupId == Lrq.Id )
                    {
                        cbLineGroupId.SelectedItem = Lrq.ToExtendedString();
                    }
                }
                                
                // When no ARS or LRQ entry matched, the raw number is shown. For example, a
                // LineGroupId of 5 with no matching group shows "5".
                if ( cbLineGroupId.SelectedItem == null )
                {
                    cbLineGroupId.Text = _currentRecord.LineGroupId.ToString();
                }
            }
        }

        protected override void UpdateCaption()
        {
            if ( _currentRecord != null )
            {
                // Caption is the record's string, a colon, then its group label.
                Caption = _currentRecord.ToString() +
                    Resources.COLON +
                    _currentRecord.GetGroupLabel();
            }
        }

        public override void btnOK_Click( object sender, System.ComponentModel.CancelEventArgs e )
        {
            bool _CommonHandlingRequired = false;
            // An SCN node at All level means the edit must be applied to the same short code on
            // every system via CommonShortCodes.
            if ( MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected( SCNRecordLevel.All ) )
            {
                _CommonHandlingRequired = true;
            }
            // Otherwise, in SCN mode with several systems or a single non-primary one, the user is
            // asked to confirm when the record matches a shared short code. The comparison still
            // uses the unedited live record, because _currentRecord is not switched to the clone
            // until later.
            if ( !_CommonHandlingRequired && MainForm.Instance.SCNMode &&
                ( MainForm.Instance.SCNSystems.Count != 1 || !MainForm.Instance.SCNSystems[0].IsPrimaryServer ) )
            {
                List<ManagedCfgShortCode> sharedShortCodeList = Utilities.SharedShortCodes( MainForm.Instance.SCNSystems );
                foreach ( ManagedCfgShortCode sShortCode in sharedShortCodeList )
                {
                    if ( Utilities.CompareTwoShortCodes( _currentRecord, sShortCode ) )
                    {
                        string messageString = LocalisedString.GetString( "SCN_CHANGE_IN_SHORTCODE" );
                        if ( UpgradeWiz.ShowMessageBox( this,
                                    messageString,
                                    LocalisedString.GetString( "MANAGER_TITLE" ),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No )
                        {
                            // Answering No sets Cancel and still calls the base handler with it
                            // before returning, so nothing is committed.
                            e.Cancel = true;
                            base.btnOK_Click( sender, e );
                            return;
                        }
                    }
                }
            }
            // From here on _currentRecord is the edited clone, and it is the object that gets
            // committed.
            _currentRecord = ( ManagedCfgShortCode )managedCfgShortCodeBindingSource.DataSource;
            // cbLineGroupId is not data-bound, so its text is turned into an ID here. An ARS name
            // gives the ARS Id and an LRQ extended string gives the LRQ Id. Anything else is
            // parsed as an integer: "12" gives 12, while "abc" gives 0 and resets the text to "0".
            // Empty text leaves LineGroupId as it was.
            if ( cbLineGroupId.Text != string.Empty )
            {
                bool found = false;
                ArrayList groups = _mySystem.AlternateRoutes();
                foreach ( ManagedCfgARS Ars in groups )
                {
                    if ( cbLineGroupId.Text.Equals( Ars.ToString() ) )
                    {
                        _currentRecord.LineGroupId = ( int )Ars.Id;
                        found = true;
                        break;
                    }
                }
                if ( !found )
                {
                    groups = _mySystem.DialByLRQGroups();
                    foreach ( ManagedCfgH323LRQSettings Lrq in groups )
                    {
                        if ( cbLineGroupId.Text.Equals( Lrq.ToExtendedString() ) )
                        {
                            _currentRecord.LineGroupId = ( int )Lrq.Id;
                            found = true;
                            break;
                        }
                    }
                }
                if ( !found )
                {
                    try
                    {
                        _currentRecord.LineGroupId = Convert.ToInt32( cbLineGroupId.Text );
                    }
                    catch
                    {
                        _currentRecord.LineGroupId = 0;
                        cbLineGroupId.Text = "0";
                    }
                }

            }

            // When the record is too large, an error is shown (with separate wording for a new
            // record), Cancel is set and nothing is saved.
            if( EntriesPane.CheckForMaxRecordSize( _currentRecord ))
            {
                string strErrMsg = Resources.MAXIMUMBUFFERSIZEEXCEEDED;
                if( RecStatus == RecordStatus.New)
                    strErrMsg = Resources.MAXIMUMBUFFERSIZEEXCEEDED_ADD_MSG;

                UpgradeWiz.ShowMessageBox( this, string.Format( strErrMsg , _mySystem.GetListName( _currentRecord.Type, true )),
                                Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand );
                e.Cancel = true;
            }
            else
            {
                if ( _CommonHandlingRequired )
                {
                    if ( CommonShortCodes != null )
                    {
                        // Each system's short code receives the edits. The entry for this page's
                        // system uses the clone directly, and the others have the clone's fields
                        // copied in. Only the first SCN system's record refreshes the entries
                        // pane.
                        for ( int i = 0; i < CommonShortCodes.Count; i++ )
                        {
                            ManagedCfgShortCode record = CommonShortCodes[i];
                            if ( record.ObjectsManagedSystem() == _currentRecord.ObjectsManagedSystem() )
                            {
                                record = _currentRecord;
                            }
                            else
                            {
                                Utilities.CopyShortCode( record, _currentRecord );
                            }
                            bool isPrimarySCN = MainForm.Instance.SCNSystems[0] == record.ObjectsManagedSystem() ? true : false;
                            // The consolidated SCN view is told to refresh only on the last
                            // record, so it redraws once rather than once per system. The flag is
                            // set back to true after the loop.
                            if ( i == CommonShortCodes.Count - 1 )
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                                UpdateShortCode( record.ObjectsManagedSystem(), record, isPrimarySCN );
                            }
                            else
                            {
                                MainForm.Instance.UpdateSCNConsolidatedNodeView = false;
                                UpdateShortCode( record.ObjectsManagedSystem(), record, isPrimarySCN );
                            }
                        }
                        MainForm.Instance.UpdateSCNConsolidatedNodeView = true;
                    }
                }
                else
                {
                    // Single-system save always updates the entries pane.
                    UpdateShortCode( _mySystem, _currentRecord, true );
                }
                // After saving, the entries pane is refreshed and the binding is cleared. Template
                // flags are then pushed onto the original record, and the page reloads from
                // _origDataRecord, which rebuilds the clone.
                EntriesPane.UpdateEntry( _currentRecord );
                managedCfgShortCodeBindingSource.Clear();
                UpdatePartialGroupFlags();
                DataRecord = _origDataRecord;
            }

        }

        public override void btnCancel_Click( object sender, System.ComponentModel.CancelEventArgs e )
        {
            // Unbinds the clone so its pending edits are dropped.
            managedCfgShortCodeBindingSource.Clear();
            if ( RecStatus == RecordStatus.New )
            {
                // A cancelled new record is removed from every system that holds the matching
                // short code when the SCN All node is selected, otherwise only from this system.
                if ( MainForm.Instance.StandardView.TreeView.IsSCNNodeSelected( SCNRecordLevel.All ) )
                {
                    List<ManagedCfgShortCode> CommonSCLists = Utilities.CommonShortCodesFromAllSystems( _currentRecord );
                    foreach ( ManagedCfgShortCode record in CommonSCLists )
                    {
                        CleanUpCanceledNewRecord( record );
                    }
                }
                else
                {
                    CleanUpCanceledNewRecord( _currentRecord );
                }
            }
            else
            {
                // For an existing record _currentRecord is still the live record, so reassigning
                // it rebuilds a fresh clone and discards the edits.
                DataRecord = _currentRecord;
            }
            base.btnCancel_Click( sender, e );
        }

        /// <summary>
        /// One entry per SCN system holding this short code. It is filled by the DataRecord setter
        /// and consumed by btnOK_Click.
        /// </summary>
        private List<ManagedCfgShortCode> CommonShortCodes = new List<ManagedCfgShortCode>();

        /// <summary>
        /// Commits the record and marks the system that owns sCode as modified. When updateEntry is
        /// set, it adds and selects a new entry or refreshes an existing one. The tree is refreshed
        /// for sys in every case.
        /// </summary>
        private void UpdateShortCode( ManagedCfgSystem sys, ManagedCfgShortCode sCode, bool updateEntry )
        {
            sCode.Update();
            sCode.ObjectsManagedSystem().AnyModifications = true;

            if ( updateEntry )
            {
                if ( RecStatus == RecordStatus.New )
                {
                    EntriesPane.DisplayRecordEntry( sCode );
                    EntriesPane.SelectRecordEntry( ManagedRecord.ManagedRecordType.ShortCode, sCode.GetKey(), true );
                }
                else
                {
                    EntriesPane.UpdateEntry( sCode );
                }
            }
            // Get TreeView to update what it is displaying for the current record
            EntriesPane.UpdateTreeView( sys, sCode.Type );
        }

        protected override void PrvDataBindRecord( ManagedRecord rec )
        {
            if ( rec is ManagedCfgShortCode )
            {
                ManagedCfgShortCode shortCode = rec as ManagedCfgShortCode;

                // Make sure we get a unique name

                ArrayList shortCodeList = _mySystem.ShortCodes();

                // The system's current short codes, the property name "Code" and the "sc" string
                // are passed to GetUniqueName so a new record's code does not clash with existing
                // ones.
                string shortCodeName = GetUniqueName( shortCodeList, "Code", "sc" );

                shortCode.Code = shortCodeName;
            }
        }

         protected override void PostDataBindRecord(ManagedRecord rec)
        {
            tbCode.Focus();
            // Marked dirty so a new record can be saved even when the user changes nothing.
            IsDirty = true;
        }

        private void DataChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Shared by the editable line-group combo, so typed line-group values can only contain
        /// digits. Names picked from the list still come through as text.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key that is neither a digit nor a control character.
            if( !(Char.IsDigit( e.KeyChar) || Char.IsControl( e.KeyChar )) )
                e.Handled = true;
            // Escape runs the cancel path with a fresh CancelEventArgs.
            if( e.KeyChar == (char)Keys.Escape )
                btnCancel_Click(this, new System.ComponentModel.CancelEventArgs() );

            // Every key except Enter marks the page dirty, including keys swallowed above.
            if ( e.KeyChar != (char)Keys.Enter )
                IsDirty = true;
        }

        private void ShortCodePages_Enter(object sender, EventArgs e)
        {
        }

        private bool ControlFocused( Control c )
        {
            return false;
        }

        private void ShortCodePages_Leave(object sender, EventArgs e)
        {

        }

        private void ShortCodePages_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the line-group list consistent with the feature. The transfer feature removes all
        /// ARS names. Any other feature re-adds missing ARS names and reselects the one matching
        /// the stored LineGroupId. If nothing is selected, the raw number is shown.
        /// </summary>
        private void cbFeature_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedFeatureId _feature = cbFeature.SelectedItem as ManagedFeatureId;
            if ( _feature != null )
            {
                ArrayList groups = _mySystem.AlternateRoutes();
                if ( _feature.featureId != (ShortCodeFeature) ShortCodeFeature.transfer )
                {
                    foreach ( ManagedCfgARS Ars in groups )
                    {
                        if ( !cbLineGroupId.Items.Contains( Ars.ToString() ) )
                        {
                            cbLineGroupId.Items.Add( Ars.ToString() );
                        }
                        if ( _currentRecord.LineGroupId == Ars.Id )
                        {
                            cbLineGroupId.SelectedItem = Ars.ToString();
                        }
                    }
                }
                else
                {
                    foreach ( ManagedCfgARS Ars in groups )
                    {
                        cbLineGroupId.Items.Remove( Ars.ToString() );
                    }
                }
                if ( cbLineGroupId.SelectedItem == null )
                {
                    cbLineGroupId.Text = _currentRecord.LineGroupId.ToString();
                }
            }
            DataChanged( sender, e );
        }

        private void cbLocale_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Clears any earlier locale error before validating again.
            SetError( cbLocale, string.Empty );
            if ( cbLocale.SelectedItem != null && cbLocale.SelectedItem.ToString().Trim() != string.Empty )
            {
                // Writes the locale into the bound clone and shows any errors from validating
                // "DisplayLocale". Before a record is bound, DataRecord is still the design-time
                // Type, so the cast throws and the exception is caught here.
                try
                {
                    ( ( ManagedCfgShortCode )DataRecord ).DisplayLocale = cbLocale.SelectedItem.ToString();
                    ArrayList errors = ( ( ManagedCfgShortCode )DataRecord ).Validate( "DisplayLocale" );
                    DisplayErrorInformation( cbLocale, errors, true );
                }
                catch ( Exception )
                {
                    // Do nothing. No point trying to recover if its failed here.
                }
            }
            DataChanged( sender, e );
        }
        private void cbFeature_Validated( object sender, EventArgs e )
        {
            // Re-runs locale validation once the feature field has validated.
            cbLocale_SelectedIndexChanged( cbLocale, new EventArgs() );
        }

        /// <summary>
        /// For the voicemail-node feature, surrounding double quotes are stripped. Each Text
        /// assignment raises TextChanged again, so the handler re-enters until neither end is a
        /// quote. For example, "\"\"7\"" becomes "7".
        /// </summary>
        private void tbTelephoneNum_TextChanged( object sender, EventArgs e )
        {
            if ( _currentRecord != null )
            {
                if ( cbFeature.SelectedItem != null && cbFeature.SelectedItem.ToString() == LocalisedString.GetString( "VOICEMAILNODE" ) )
                {
                    if ( tbTelephoneNum.Text.StartsWith( "\"" ) )
                    {
                        tbTelephoneNum.Text = tbTelephoneNum.Text.Substring( 1, tbTelephoneNum.Text.Length - 1 );
                    }
                    if ( tbTelephoneNum.Text.EndsWith( "\"" ) )
                    {
                        tbTelephoneNum.Text = tbTelephoneNum.Text.Substring( 0, tbTelephoneNum.Text.Length - 1 );
                    }
                }
            }
        }

        public override void PartialTemplateCheckBox_CheckedChanged( object sender, EventArgs e )
        {
            // Ticking the box marks the selected tab's group as Current and unticking marks it
            // None. The tab is then repainted to show the new colour.
            if ( ManagedCfgSystem.PartialTemplateMode )
            {
                CheckBox CheckBox = sender as CheckBox;
                // Set changed status
                TabPage tabPage = tabControl1.SelectedTab;
                if ( tabPage != null )
                {
                    if ( PartialGroupDetails.ContainsKey( tabPage.Name ) )
                    {
                        clsGroupDetail groupDetail;
                        PartialGroupDetails.TryGetValue( tabPage.Name, out groupDetail );
                        if ( groupDetail != null )
                        {
                            if ( CheckBox.Checked )
                                groupDetail.Modified = clsGroupDetail.ModificationType.Current;
                            else
                                groupDetail.Modified = clsGroupDetail.ModificationType.None;

                            tabControl1.Invalidate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In partial-template mode, one group detail keyed by tabPage1.Name covers ShortCode and
        /// ShortCode001 to ShortCode006. It starts as Previous if the record already carries any of
        /// those flags, otherwise None. Owner-draw is switched on so tabControl1_DrawItem can
        /// colour the tab.
        /// </summary>
        private void FillPartialGroupDetails()
        {
            if ( ManagedCfgSystem.PartialTemplateMode )
            {
                PartialGroupDetails.Clear();
                List<PartialSysTemplate> GroupList = new List<PartialSysTemplate>( new PartialSysTemplate[] { PartialSysTemplate.ShortCode, PartialSysTemplate.ShortCode001, PartialSysTemplate.ShortCode002, PartialSysTemplate.ShortCode003, PartialSysTemplate.ShortCode004, PartialSysTemplate.ShortCode005, PartialSysTemplate.ShortCode006 } );
                PartialGroupDetails.Add( tabPage1.Name, new clsGroupDetail( tabPage1, PartialTemplateGroupCheck( GroupList ), GroupList ) );

                tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
                tabControl1.Invalidate();
            }
            else
            {
                tabControl1.DrawMode = TabDrawMode.Normal;
            }
        }

        /// <summary>
        /// Returns Previous as soon as the first set flag is found, and None when not in
        /// partial-template mode or when no record is loaded.
        /// </summary>
        private clsGroupDetail.ModificationType PartialTemplateGroupCheck( List<PartialSysTemplate> _GroupList )
        {
            if( ManagedCfgSystem.PartialTemplateMode && _currentRecord != null )
            {
                foreach ( PartialSysTemplate group in _GroupList )
                {
                    if ( _currentRecord.CheckGroupTemplateFlags( group ) )
                    {
                        return clsGroupDetail.ModificationType.Previous;
                    }
                }
            }
            return clsGroupDetail.ModificationType.None;
        }

        /// <summary>
        /// Colours a tab by its group state. For the selected tab it also syncs the checkbox and
        /// page enablement, bracketed by PartialTemplateCBEvent(true) and
        /// PartialTemplateCBEvent(false). The text is drawn manually whenever partial-template mode
        /// has made the tabs owner-drawn.
        /// </summary>
        private void tabControl1_DrawItem( object sender,
                                     System.Windows.Forms.DrawItemEventArgs e )
        {
            TabControl tabControl = sender as TabControl;
            TabPage tabPage = null;
            if ( tabControl.TabPages.Count > e.Index )
                tabPage = tabControl.TabPages[e.Index];

            if ( ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial )
            {
                clsGroupDetail groupDetail = null;
                if ( tabPage != null )
                {
                    if ( PartialGroupDetails.ContainsKey( tabPage.Name ) )
                    {
                        PartialGroupDetails.TryGetValue( tabPage.Name, out groupDetail );
                        if ( groupDetail != null )
                        {
                            if ( groupDetail.Modified == clsGroupDetail.ModificationType.Previous )
                            {
                                e.Graphics.FillRectangle( new SolidBrush( groupDetail.PreviousModColor ), e.Bounds );
                            }
                            else if ( groupDetail.Modified == clsGroupDetail.ModificationType.Current )
                            {
                                e.Graphics.FillRectangle( new SolidBrush( groupDetail.CurrentModColor ), e.Bounds );
                            }
                        }
                    }
                }
                PartialTemplateCBEvent( true );
                if ( tabPage != null && tabControl.SelectedIndex == e.Index )
                {
                    if ( groupDetail != null &&
                        ( groupDetail.Modified == clsGroupDetail.ModificationType.Current ||
                          groupDetail.Modified == clsGroupDetail.ModificationType.Previous ) )
                    {
                        PartialTemplateCheckBox.Checked = true;
                        EnablePage( groupDetail.TemplateTabPage, true );
                    }
                    else
                    {
                        PartialTemplateCheckBox.Checked = false;
                        if ( groupDetail != null )
                        {
                            EnablePage( groupDetail.TemplateTabPage, false );
                        }
                    }
                }
                PartialTemplateCBEvent( false );
            }

            if ( ManagedCfgSystem.PartialTemplateMode )
            {
                if ( tabPage != null )
                {
                    Rectangle paddedBounds = e.Bounds;
                    // A selected tab's text shifts up 2 pixels and any other tab's text shifts
                    // down 1 pixel, both moved 1 pixel right.
                    int yOffset = ( e.State == DrawItemState.Selected ) ? -2 : 1;
                    paddedBounds.Offset( 1, yOffset );
                    TextRenderer.DrawText( e.Graphics, tabPage.Text, Font, paddedBounds, tabPage.ForeColor );
                }
            }
        }

        private void UpdatePartialGroupFlags()
        {
            // For each group needing an update whose state is None, every template flag in that
            // group is cleared on the original record. For example, unticking the box clears
            // ShortCode through ShortCode006.
            if ( ManagedCfgSystem.PartialTemplateMode && _mySystem.IsTemplatePartial )
            {
                ManagedCfgShortCode shortCode = _origDataRecord as ManagedCfgShortCode;
                if ( shortCode != null )
                {
                    foreach ( KeyValuePair<string, clsGroupDetail> entry in PartialGroupDetails )
                    {
                        clsGroupDetail group = entry.Value;
                        if ( group.UpdateRequired )
                        {
                            if ( group.Modified == clsGroupDetail.ModificationType.None )
                            {
                                foreach ( PartialSysTemplate flag in group.PartialGroupIdList )
                                {
                                    shortCode.ClearGroupTemplateFlags( flag );
                                }
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Holds the binding sources so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label LocaleLabel;
        private Label LineGroupIdLabel;
        private Label FeatureLabel;
        private Label TelephoneNumLabel;
        private ComboBox cbLineGroupId;
        private ComboBox cbFeature;
        private BindingSource managedCfgShortCodeBindingSource;
        private TableLayoutPanel tableLayoutPanel1;
        private Label CodeLabel;
        private TextBox tbCode;
        private NoLabelCheckBox chkboxForceAccountCode;
        private NoLabelCheckBox chkboxForceAuthCode;
        private CheckboxLabel ForceAccountCodeLabel;
        private CheckboxLabel ForceAuthCodeLabel;
        private BindingSource controlLimitsBindingSource;
        private TextBox tbTelephoneNum;
        private ComboBox cbLocale;
        private Label lbSharedShortCode;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Rows are: code 0, shared label 1, feature 2, telephone 3, line group 4, locale 5, force
        /// account code 6, force authorisation code 7. Bound controls use OnPropertyChanged, so the
        /// clone changes as the user edits. cbLineGroupId is unbound and is applied in btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ShortCodePages ) );
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            LocaleLabel = new Label();
            LineGroupIdLabel = new Label();
            cbLineGroupId = new ComboBox();
            chkboxForceAccountCode = new NoLabelCheckBox();
            managedCfgShortCodeBindingSource = new BindingSource( components );
            ForceAccountCodeLabel = new CheckboxLabel();
            CodeLabel = new Label();
            TelephoneNumLabel = new Label();
            FeatureLabel = new Label();
            cbFeature = new ComboBox();
            tbCode = new TextBox();
            controlLimitsBindingSource = new BindingSource( components );
            chkboxForceAuthCode = new NoLabelCheckBox();
            ForceAuthCodeLabel = new CheckboxLabel();
            tbTelephoneNum = new TextBox();
            cbLocale = new ComboBox();
            lbSharedShortCode = new Label();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )managedCfgShortCodeBindingSource ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )controlLimitsBindingSource ).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add( tabPage1 );
            resources.ApplyResources( tabControl1, "tabControl1" );
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.DrawItem += new DrawItemEventHandler( tabControl1_DrawItem );
            // 
            // tabPage1
            // 
            resources.ApplyResources( tabPage1, "tabPage1" );
            tabPage1.Controls.Add( tableLayoutPanel1 );
            tabPage1.Name = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources( tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture );
            tableLayoutPanel1.Controls.Add( LocaleLabel, 0, 5 );
            tableLayoutPanel1.Controls.Add( LineGroupIdLabel, 0, 4 );
            tableLayoutPanel1.Controls.Add( cbLineGroupId, 1, 4 );
            tableLayoutPanel1.Controls.Add( chkboxForceAccountCode, 1, 6 );
            tableLayoutPanel1.Controls.Add( ForceAccountCodeLabel, 0, 6 );
            tableLayoutPanel1.Controls.Add( CodeLabel, 0, 0 );
            tableLayoutPanel1.Controls.Add( TelephoneNumLabel, 0, 3 );
            tableLayoutPanel1.Controls.Add( FeatureLabel, 0, 2 );
            tableLayoutPanel1.Controls.Add( cbFeature, 1, 2 );
            tableLayoutPanel1.Controls.Add( tbCode, 1, 0 );
            tableLayoutPanel1.Controls.Add( chkboxForceAuthCode, 1, 7 );
            tableLayoutPanel1.Controls.Add( ForceAuthCodeLabel, 0, 7 );
            tableLayoutPanel1.Controls.Add( tbTelephoneNum, 1, 3 );
            tableLayoutPanel1.Controls.Add( cbLocale, 1, 5 );
            tableLayoutPanel1.Controls.Add( lbSharedShortCode, 1, 1 );
            tableLayoutPanel1.MinimumSize = new Size( 453, 179 );
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // LocaleLabel
            // 
            resources.ApplyResources( LocaleLabel, "LocaleLabel" );
            LocaleLabel.Name = "LocaleLabel";
            // 
            // LineGroupIdLabel
            // 
            resources.ApplyResources( LineGroupIdLabel, "LineGroupIdLabel" );
            LineGroupIdLabel.Name = "LineGroupIdLabel";
            // 
            // cbLineGroupId
            // 
            resources.ApplyResources( cbLineGroupId, "cbLineGroupId" );
            cbLineGroupId.Name = "cbLineGroupId";
            cbLineGroupId.SelectedIndexChanged += new EventHandler( DataChanged );
            cbLineGroupId.KeyPress += new KeyPressEventHandler( NumberOnlyTextBox_KeyPress );
            // 
            // chkboxForceAccountCode
            // 
            resources.ApplyResources( chkboxForceAccountCode, "chkboxForceAccountCode" );
            chkboxForceAccountCode.DataBindings.Add( new Binding( "Checked", managedCfgShortCodeBindingSource, "ForceAccountCode", true, DataSourceUpdateMode.OnPropertyChanged ) );
            chkboxForceAccountCode.Name = "chkboxForceAccountCode";
            chkboxForceAccountCode.UseVisualStyleBackColor = true;
            // 
            // managedCfgShortCodeBindingSource
            // 
            managedCfgShortCodeBindingSource.DataSource = typeof( ManagedCfgShortCode );
            // 
            // ForceAccountCodeLabel
            // 
            resources.ApplyResources( ForceAccountCodeLabel, "ForceAccountCodeLabel" );
            ForceAccountCodeLabel.LinkedCheckBox = chkboxForceAccountCode;
            ForceAccountCodeLabel.Name = "ForceAccountCodeLabel";
            ForceAccountCodeLabel.TabStop = true;
            // 
            // CodeLabel
            // 
            resources.ApplyResources( CodeLabel, "CodeLabel" );
            CodeLabel.Name = "CodeLabel";
            // 
            // TelephoneNumLabel
            // 
            resources.ApplyResources( TelephoneNumLabel, "TelephoneNumLabel" );
            TelephoneNumLabel.Name = "TelephoneNumLabel";
            // 
            // FeatureLabel
            // 
            resources.ApplyResources( FeatureLabel, "FeatureLabel" );
            FeatureLabel.Name = "FeatureLabel";
            // 
            // cbFeature
            // 
            resources.ApplyResources( cbFeature, "cbFeature" );
            cbFeature.DataBindings.Add( new Binding( "SelectedItem", managedCfgShortCodeBindingSource, "Feature", true, DataSourceUpdateMode.OnPropertyChanged ) );
            cbFeature.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFeature.FormattingEnabled = true;
            cbFeature.Name = "cbFeature";
            cbFeature.Sorted = true;
            cbFeature.SelectedIndexChanged += new EventHandler( cbFeature_SelectedIndexChanged );
            cbFeature.Validated += new EventHandler( cbFeature_Validated );
            // 
            // tbCode
            // 
            resources.ApplyResources( tbCode, "tbCode" );
            tbCode.DataBindings.Add( new Binding( "Text", managedCfgShortCodeBindingSource, "Code", true, DataSourceUpdateMode.OnPropertyChanged ) );
            tbCode.DataBindings.Add( new Binding( "MaxLength", controlLimitsBindingSource, "MaxShortcodeLen", true ) );
            tbCode.Name = "tbCode";
            // 
            // controlLimitsBindingSource
            // 
            controlLimitsBindingSource.DataSource = typeof( ControlLimits );
            // 
            // chkboxForceAuthCode
            // 
            resources.ApplyResources( chkboxForceAuthCode, "chkboxForceAuthCode" );
            chkboxForceAuthCode.DataBindings.Add( new Binding( "Checked", managedCfgShortCodeBindingSource, "ForceAuthorizationCode", true, DataSourceUpdateMode.OnPropertyChanged ) );
            chkboxForceAuthCode.Name = "chkboxForceAuthCode";
            chkboxForceAuthCode.UseVisualStyleBackColor = true;
            // 
            // ForceAuthCodeLabel
            // 
            resources.ApplyResources( ForceAuthCodeLabel, "ForceAuthCodeLabel" );
            ForceAuthCodeLabel.LinkedCheckBox = chkboxForceAuthCode;
            ForceAuthCodeLabel.Name = "ForceAuthCodeLabel";
            ForceAuthCodeLabel.TabStop = true;
            // 
            // tbTelephoneNum
            // 
            resources.ApplyResources( tbTelephoneNum, "tbTelephoneNum" );
            tbTelephoneNum.DataBindings.Add( new Binding( "Text", managedCfgShortCodeBindingSource, "TelephoneNumber", true, DataSourceUpdateMode.OnPropertyChanged ) );
            tbTelephoneNum.DataBindings.Add( new Binding( "MaxLength", controlLimitsBindingSource, "MaxShortCodeTelephoneNumberLen", true ) );
            tbTelephoneNum.Name = "tbTelephoneNum";
            tbTelephoneNum.TextChanged += new EventHandler( tbTelephoneNum_TextChanged );
            // 
            // cbLocale
            // 
            resources.ApplyResources( cbLocale, "cbLocale" );
            cbLocale.DataBindings.Add( new Binding( "SelectedItem", managedCfgShortCodeBindingSource, "DisplayLocale", true, DataSourceUpdateMode.OnPropertyChanged ) );
            cbLocale.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLocale.FormattingEnabled = true;
            cbLocale.Name = "cbLocale";
            cbLocale.Sorted = true;
            cbLocale.SelectedIndexChanged += new EventHandler( cbLocale_SelectedIndexChanged );
            // 
            // lbSharedShortCode
            // 
            resources.ApplyResources( lbSharedShortCode, "lbSharedShortCode" );
            lbSharedShortCode.ForeColor = Color.Red;
            lbSharedShortCode.Name = "lbSharedShortCode";
            // 
            // ShortCodePages
            // 
            resources.ApplyResources( this, "$this" );
            Controls.Add( tabControl1 );
            Name = "ShortCodePages";
            Leave += new EventHandler( ShortCodePages_Leave );
            MouseClick += new MouseEventHandler( ShortCodePages_MouseClick );
            Enter += new EventHandler( ShortCodePages_Enter );
            tabControl1.ResumeLayout( false );
            tabPage1.ResumeLayout( false );
            tabPage1.PerformLayout();
            tableLayoutPanel1.ResumeLayout( false );
            tableLayoutPanel1.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )managedCfgShortCodeBindingSource ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )controlLimitsBindingSource ).EndInit();
            ResumeLayout( false );
        }
		
    }
}
