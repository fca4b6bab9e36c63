/*
 * Builds a report of configuration differences between the primary system and each attached
 * expansion system in the first SCN, then lets the user resolve them in either direction. The
 * constructor compares two call-log settings and six record kinds per expansion system, adding one
 * list row per difference with a DifferenceRecord in its Tag. btnReconsolidate_Click reads those
 * tags to push primary values out to the expansion systems, and btnUpdate_Click reads the same
 * tags to pull expansion values into the primary. Both handlers then enable saving, rebuild the
 * main tree unless opened from preferences, and close; Cancel instead clears the consolidated
 * flag.
 */
using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Displays reconsolidation information in a list.
    /// </summary>
    public class ConsolidationReportDlg : Form
    {
        /// <summary>
        /// Set true by the constructor once the report has at least one row and read back through
        /// DifferencesDetected; it stays false when there is no SCN list or every compared value
        /// matched.
        /// </summary>
        bool _differs = false;
        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose skips it; the tooltip is not
        /// held in it and is disposed on its own in OnClosed.
        /// </summary>
        IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnReconsolidate;
        private Button btnCancel;
        private Label lbAddress;
        private Button btnUpdate;
        private UpgdWiz.ListViewEX listViewEX1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        /// <summary>
        /// True when the dialog was opened from preferences. In that case no button handler
        /// rebuilds the main tree view, and Cancel leaves CfgPreference.CanSetConsolidation
        /// untouched.
        /// </summary>
        bool _fromPreferences;
        /// <summary>
        /// Shared by all three buttons. Its Tag holds the button whose tip was last shown, or null,
        /// so a second hover event on the same button does not show the tip again until MouseLeave
        /// clears it.
        /// </summary>
        private ToolTip _buttonTip = new ToolTip();
        /// <summary>
        /// The first SCN in the main form's list; only its nodes are compared.
        /// </summary>
        SCN _scn;
        /// <summary>
        /// Reference point for every comparison and the source or target of the copies in both
        /// button handlers. When it is null, no node passes the check in the loop and the report
        /// stays empty.
        /// </summary>
        ManagedCfgSystem _primarySystem;

        /// <summary>
        /// Checks the Differences Detected property.
        /// </summary>
        public bool DifferencesDetected
        {
            // Only the constructor changes the backing field, so the value is fixed once the
            // dialog has been built.
            get
            {
                return _differs;
            }
        }

        /// <summary>
        /// Constructor for reconsolidation form.
        /// </summary>
        /// <param name="fromPreferences"></param>
        public ConsolidationReportDlg(bool fromPreferences)
        {
            // Must run first, because every comparison below adds rows to listViewEX1, which
            // InitializeComponent creates.
            InitializeComponent();

            //Set Mainform of the app as the owner of the this dialog.            
            MainForm.SetOwner(this, MainForm.Instance);
            _fromPreferences = fromPreferences;

            // With no SCN list the dialog is left empty and DifferencesDetected stays false.
            if (MainForm.Instance.SCNList != null)
            {
                // get the data we need
                _scn = MainForm.Instance.SCNList.GetFirstSCN();
                _primarySystem = MainForm.Instance.SCNList.GetFirstSCN().PrimarySystem;

                // loop through each expansion system and look for differences
                foreach (SCNNode node in _scn.SCNElements)
                {
                    // Skips nodes without an attached system and the node whose attached system is
                    // the primary itself, so each node that passes is one expansion system
                    // compared against the primary. The test is by reference, so a separate object
                    // describing the same system would still be compared.
                    if (node.AttachedSystem != null && _primarySystem != null && node.AttachedSystem != _primarySystem)
                    {
                        //Checking for changes on AttachedSystem
                        if (node.AttachedSystem.Telephony.CallLogDefaultCentralOn != _primarySystem.Telephony.CallLogDefaultCentralOn ||
                            node.AttachedSystem.Telephony.CallLogLostGroupCalls != _primarySystem.Telephony.CallLogLostGroupCalls)                        
                        {
                            // Only the two call-log settings are compared at the system level; a
                            // difference in any other Telephony value produces no row. The second
                            // column shows the primary's list name for the System type and the
                            // third repeats the attached system's name.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(ManagedRecord.ManagedRecordType.System, true));
                            lvi.SubItems.Add(node.AttachedSystem.Name);
                            // The status column holds one of three resource strings: Differs, Not
                            // on primary or Only on primary, chosen by which records were found.
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(node.AttachedSystem, _primarySystem, null);
                            // The attached system goes in the first slot and the primary in the
                            // second, so both handlers take their both-present branch and copy
                            // just these two call-log settings.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }

                        // handle account codes
                        // known equal codes will get removed as they are found so what is left at the end of
                        // the search are codes that do not lexicographically equal.
                        List<ManagedCfgAccountCode> primaryAccountCodes = Utilities.PrimaryAccountCodes();
                        // The remaining list starts as a copy of the primary codes and loses each
                        // primary code an expansion code matches. Example: primary codes A, B, C
                        // and expansion codes B, D, with B's fields differing: B gives a Differs
                        // row, D a Not on primary row, and A and C stay behind to give Only on
                        // primary rows. The copy is rebuilt for each node, so every expansion
                        // system gets its own leftover rows.
                        List<ManagedCfgAccountCode> remaining191AccountCodeList = new List<ManagedCfgAccountCode>();
                        remaining191AccountCodeList.AddRange(primaryAccountCodes);

                        // Account codes match by their AccountCode value. Each expansion code is
                        // checked against the full primary list, not the shrinking copy, so two
                        // expansion codes with the same value both match the same primary code.
                        foreach (ManagedCfgAccountCode mcAccountCode in node.AttachedSystem.AccountCodes())
                        {                                                        
                            // notOnPrimary turns false on the first key match, while
                            // foundSystemRecord is set only when that match also differs in its
                            // fields. A match with equal fields therefore leaves notOnPrimary
                            // false and foundSystemRecord null, and no row is added.
                            bool notOnPrimary = true;
                            ManagedRecord foundSystemRecord = null;
                            foreach (ManagedCfgAccountCode accountCode in primaryAccountCodes)
                            {
                                if (accountCode.AccountCode.Equals(mcAccountCode.AccountCode))
                                {
                                    // its there, notOnPrimarySystem
                                    notOnPrimary = false;

                                    // compare all fields
                                    bool differences = !Utilities.CompareTwoAccountCodes(mcAccountCode, accountCode);

                                    if (differences)
                                    {
                                        foundSystemRecord = accountCode;
                                    }

                                    // remove from list count
                                    remaining191AccountCodeList.Remove(accountCode);

                                    // The search stops at the first primary code with the same
                                    // value. A second primary code with that value is never
                                    // removed from the copy and is later reported as Only on
                                    // primary.
                                    break;
                                }
                            }

                            // Three outcomes per expansion code: key found with different fields
                            // gives a Differs row paired with the primary record; key found with
                            // equal fields gives nothing; key not found gives a Not on primary row
                            // with no primary record.
                            if (foundSystemRecord != null)
                            {
                                ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                // display values
                                lvi.SubItems.Add(_primarySystem.GetListName(mcAccountCode.Type, true));
                                // Every row uses the same four columns: system name, the record
                                // type's list name taken from the primary, the record's own text,
                                // and the status string.
                                lvi.SubItems.Add(mcAccountCode.ToString());
                                lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                // retain actual values
                                DifferenceRecord differenceRec = new DifferenceRecord(mcAccountCode, foundSystemRecord, null);
                                // Expansion code first, matching primary code second:
                                // Reconsolidate copies the second onto the first, and Update
                                // copies the first onto the second.
                                lvi.Tag = differenceRec;

                                // add to list
                                listViewEX1.Items.Add(lvi);
                            }
                            else
                            {
                                // we are at the end so check if anything was found
                                if (notOnPrimary == true)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcAccountCode.Type, true));
                                    lvi.SubItems.Add(mcAccountCode.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcAccountCode, null, null);
                                    // No primary record and no system: Reconsolidate deletes this
                                    // code from its own system, and Update adds a copy to the
                                    // primary if no primary code with the value exists at that
                                    // time.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                            }
                        }

                        // display any code left over in the 191 array
                        foreach (ManagedCfgAccountCode acct191 in remaining191AccountCodeList)
                        {
                            // Each row here is a primary code that no expansion code of this node
                            // matched.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(acct191.Type, true));
                            lvi.SubItems.Add(acct191.ToString());
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(null, acct191, node.AttachedSystem);
                            // The attached system fills the third slot because there is no
                            // expansion record; Reconsolidate creates the new record in that
                            // system, while Update deletes this primary code.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }

                        // handle incoming call route
                        // known and equal routes from system will get removed as they are found so what is left at the end of the
                        // search are routes that do not lexicographically equal.
                        if( !_primarySystem.Version91AndHigher ) // Ignores the check if primary version is 9.1 and higher.
                        {
                            // Call routes match by HasMatchingKeyFields instead of one value, so
                            // which fields form the key is decided by the route class. The same
                            // remaining-list scheme as account codes applies.
                            List<ManagedCfgInCallRoute> primaryInCallRoutes = Utilities.PrimaryInCallRoutes();
                            List<ManagedCfgInCallRoute> remaining191InCallRouteList = new List<ManagedCfgInCallRoute>();
                            remaining191InCallRouteList.AddRange(primaryInCallRoutes);

                            foreach (ManagedCfgInCallRoute mcInCallRoute in node.AttachedSystem.InCallRoutes())
                            {
                                bool notOnPrimary = true;
                                ManagedRecord foundSystemRecord = null;
                                foreach (ManagedCfgInCallRoute inCallRoute in primaryInCallRoutes)
                                {
                                    // Called on the primary route with the expansion route as
                                    // argument; the add check in btnUpdate_Click calls it in the
                                    // same direction.
                                    if (inCallRoute.HasMatchingKeyFields(mcInCallRoute))
                                    {
                                        // its there, notOnPrimarySystem
                                        notOnPrimary = false;

                                        // compare all fields
                                        bool differences = !Utilities.CompareTwoInCallRoutes(mcInCallRoute, inCallRoute);

                                        if (differences)
                                        {
                                            foundSystemRecord = inCallRoute;
                                        }

                                        // remove from list count
                                        remaining191InCallRouteList.Remove(inCallRoute);

                                        // Only the first primary route with matching key fields is
                                        // paired and removed from the copy.
                                        break;
                                    }
                                }

                                // A non-null foundSystemRecord means the key matched and some
                                // field differed.
                                if (foundSystemRecord != null)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcInCallRoute.Type, true));
                                    lvi.SubItems.Add(mcInCallRoute.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcInCallRoute, foundSystemRecord, null);
                                    // Expansion route first, primary route second, the same
                                    // pairing as for account codes.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                                else
                                {
                                    // we are at the end so check if anything was found
                                    if (notOnPrimary == true)
                                    {
                                        ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                        // display values
                                        lvi.SubItems.Add(_primarySystem.GetListName(mcInCallRoute.Type, true));
                                        lvi.SubItems.Add(mcInCallRoute.ToString());
                                        lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);

                                        // retain actual values
                                        DifferenceRecord differenceRec = new DifferenceRecord(mcInCallRoute, null, null);
                                        // Both other slots stay null, so Reconsolidate deletes
                                        // this route from its own system and Update adds it to the
                                        // primary.
                                        lvi.Tag = differenceRec;

                                        // add to list
                                        listViewEX1.Items.Add(lvi);
                                    }
                                }
                            }

                            // display any incoming call route left over in the 191 array
                            foreach (ManagedCfgInCallRoute route191 in remaining191InCallRouteList)
                            {
                                // Primary routes left here had no route with matching key fields
                                // on this expansion system.
                                ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                // display values
                                lvi.SubItems.Add(_primarySystem.GetListName(route191.Type, true));
                                lvi.SubItems.Add(route191.ToString());
                                lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                                // retain actual values
                                DifferenceRecord differenceRec = new DifferenceRecord(null, route191, node.AttachedSystem);
                                // The attached system is kept so Reconsolidate can create the
                                // missing route there.
                                lvi.Tag = differenceRec;

                                // add to list
                                listViewEX1.Items.Add(lvi);
                            }
                        }

                        // handle short code
                        // known equal codes will get removed as they are found so what is left at the end of
                        // the search are codes that do not lexicographically equal.
                        List<ManagedCfgShortCode> primaryShortCodes = Utilities.PrimaryShortCodes();
                        // Short codes match by their Code value, using the same remaining-list
                        // scheme.
                        List<ManagedCfgShortCode> remaining191ShortCodeList = new List<ManagedCfgShortCode>();
                        remaining191ShortCodeList.AddRange(primaryShortCodes);

                        foreach (ManagedCfgShortCode mcShortCode in node.AttachedSystem.ShortCodes())
                        {
                            // screen out code types we don't want to deal with
                            if (Utilities.FeatureApplies(mcShortCode))
                            {
                                // Only expansion codes that pass FeatureApplies are compared;
                                // primary codes are not filtered. A primary code whose only match
                                // on this system was filtered out therefore stays in the remaining
                                // list and is reported as Only on primary.
                                bool notOnPrimary = true;
                                ManagedRecord foundSystemRecord = null;
                                foreach (ManagedCfgShortCode shortCode in primaryShortCodes)
                                {
                                    if (shortCode.Code.Equals(mcShortCode.Code))
                                    {
                                        // its there, notOnPrimarySystem
                                        notOnPrimary = false;

                                        // compare all fields
                                        bool differences = !Utilities.CompareTwoShortCodes(mcShortCode, shortCode);

                                        if (differences)
                                        {
                                            foundSystemRecord = shortCode;
                                        }

                                        // remove from list count
                                        remaining191ShortCodeList.Remove(shortCode);

                                        // Only the first primary code with the same Code is paired
                                        // and removed.
                                        break;
                                    }
                                }

                                // Differs row: key matched and some field differed.
                                if (foundSystemRecord != null)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcShortCode.Type, true));
                                    lvi.SubItems.Add(mcShortCode.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcShortCode, foundSystemRecord, null);
                                    // Expansion code first, primary code second.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                                else
                                {
                                    // we are at the end so check if anything was found
                                    if (notOnPrimary == true)
                                    {
                                        ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                        // display values
                                        lvi.SubItems.Add(_primarySystem.GetListName(mcShortCode.Type, true));
                                        lvi.SubItems.Add(mcShortCode.ToString());
                                        lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);
                                        
                                        // retain actual values
                                        DifferenceRecord differenceRec = new DifferenceRecord(mcShortCode, null, null);
                                        // Not on primary row; Reconsolidate deletes it, Update
                                        // adds it to the primary.
                                        lvi.Tag = differenceRec;

                                        // add to list
                                        listViewEX1.Items.Add(lvi);
                                    }
                                }
                            }
                        }

                        // display any code left over in the 191 array
                        foreach (ManagedCfgShortCode code191 in remaining191ShortCodeList)
                        {
                            // Primary short codes that no filtered expansion code matched.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(code191.Type, true));
                            lvi.SubItems.Add(code191.ToString());
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(null, code191, node.AttachedSystem);
                            // The attached system is the target for the add in Reconsolidate.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }

                        // time profile reconsolidation
                        // known equal codes will get removed as they are found so what is left at the end of
                        // the search are codes that do not lexicographically equal.
                        List<ManagedCfgTimeProfile> primaryTimeProfiles = Utilities.PrimaryTimeProfiles();
                        // Time profiles match by Name, so two profiles with the same name but
                        // other differences are paired and shown as Differs.
                        List<ManagedCfgTimeProfile> remaining191TimeProfileList = new List<ManagedCfgTimeProfile>();
                        remaining191TimeProfileList.AddRange(primaryTimeProfiles);

                        foreach (ManagedCfgTimeProfile mcTimeProfile in node.AttachedSystem.TimeProfiles())
                        {
                            bool notOnPrimary = true;
                            ManagedRecord foundSystemRecord = null;
                            foreach (ManagedCfgTimeProfile timeProfile in primaryTimeProfiles)
                            {
                                if (timeProfile.Name.Equals(mcTimeProfile.Name))
                                {
                                    // its there, notOnPrimarySystem
                                    notOnPrimary = false;

                                    // compare all fields
                                    bool differences = !Utilities.CompareTwoTimeProfiles(mcTimeProfile, timeProfile);

                                    if (differences)
                                    {
                                        foundSystemRecord = timeProfile;
                                    }

                                    // remove from list count
                                    remaining191TimeProfileList.Remove(timeProfile);

                                    // Only the first primary profile with the name is paired and
                                    // removed from the copy.
                                    break;
                                }
                            }

                            // Differs row for a same-named profile with different fields.
                            if (foundSystemRecord != null)
                            {
                                ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                // display values
                                lvi.SubItems.Add(_primarySystem.GetListName(mcTimeProfile.Type, true));
                                lvi.SubItems.Add(mcTimeProfile.ToString());
                                lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                // retain actual values
                                DifferenceRecord differenceRec = new DifferenceRecord(mcTimeProfile, foundSystemRecord, null);
                                // Expansion profile first, primary profile second.
                                lvi.Tag = differenceRec;

                                // add to list
                                listViewEX1.Items.Add(lvi);
                            }
                            else
                            {
                                // we are at the end so check if anything was found
                                if (notOnPrimary == true)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcTimeProfile.Type, true));
                                    lvi.SubItems.Add(mcTimeProfile.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcTimeProfile, null, null);
                                    // Not on primary: no profile of this name exists on the
                                    // primary.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                            }
                        }

                        // display any code left over in the 191 array
                        foreach (ManagedCfgTimeProfile profile191 in remaining191TimeProfileList)
                        {
                            // Primary profiles whose name no expansion profile of this node uses.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(profile191.Type, true));
                            lvi.SubItems.Add(profile191.ToString());
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(null, profile191, node.AttachedSystem);
                            // Holds the attached system so Reconsolidate can add the profile
                            // there.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }

                        // user right reconsolidation
                        //known equal codes will get removed as they are found so what is left at the end of
                        // the search are codes that do not lexicographically equal.
                        List<ManagedCfgUserRights> primaryUserRights = Utilities.PrimaryUserRights();
                        // User rights match by Name, with the same remaining-list scheme as the
                        // other record kinds.
                        List<ManagedCfgUserRights> remaining191UserRightList = new List<ManagedCfgUserRights>();
                        remaining191UserRightList.AddRange(primaryUserRights);

                        foreach (ManagedCfgUserRights mcUserRight in node.AttachedSystem.UserRights())
                        {
                            bool notOnPrimary = true;
                            ManagedRecord foundSystemRecord = null;
                            // Loop through the primary user rights.
                            foreach (ManagedCfgUserRights userRight in primaryUserRights)
                            {
                                if (userRight.Name.Equals(mcUserRight.Name))
                                {
                                    // its there, notOnPrimarySystem
                                    notOnPrimary = false;

                                    // compare all fields
                                    bool differences = !Utilities.CompareTwoUserRights(mcUserRight, userRight, false);

                                    if (differences)
                                    {
                                        foundSystemRecord = userRight;
                                    }

                                    // remove from list count
                                    remaining191UserRightList.Remove(userRight);

                                    // Only the first primary user right with the name is paired
                                    // and removed.
                                    break;
                                }
                            }

                            // Comparing if primarySystem and un-matching UserRights
                            if (foundSystemRecord != null)
                            {
                                ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                // display values
                                lvi.SubItems.Add(_primarySystem.GetListName(mcUserRight.Type, true));
                                lvi.SubItems.Add(mcUserRight.ToString());
                                lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                // retain actual values
                                DifferenceRecord differenceRec = new DifferenceRecord(mcUserRight, foundSystemRecord, null);
                                // Expansion user right first, primary user right second.
                                lvi.Tag = differenceRec;

                                // add to list
                                listViewEX1.Items.Add(lvi);
                            }
                            else
                            {
                                // we are at the end so check if anything was found
                                if (notOnPrimary == true)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcUserRight.Type, true));
                                    lvi.SubItems.Add(mcUserRight.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcUserRight, null, null);
                                    // Not on primary: no user right of this name on the primary.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                            }
                        }

                        // display any code left over in the 191 array
                        foreach (ManagedCfgUserRights ur191 in remaining191UserRightList)
                        {
                            // Primary user rights whose name no expansion user right of this node
                            // uses.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(ur191.Type, true));
                            lvi.SubItems.Add(ur191.ToString());
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(null, ur191, node.AttachedSystem);
                            // Holds the attached system so Reconsolidate can add the user right
                            // there.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }

                        // location reconsolidation
                        // known equal codes will get removed as they are found so what is left at the end of
                        // the search are codes that do not lexicographically equal.
                        List<ManagedCfgLocation> primaryLocations = Utilities.PrimaryLocations();
                        // Locations follow the same scheme, matching by name as noted below.
                        List<ManagedCfgLocation> remaining191LocationList = new List<ManagedCfgLocation>();
                        remaining191LocationList.AddRange(primaryLocations);

                        foreach (ManagedCfgLocation mcLocation in node.AttachedSystem.Locations())
                        {
                            bool notOnPrimary = true;
                            ManagedRecord foundSystemRecord = null;
                            foreach (ManagedCfgLocation location in primaryLocations)
                            {
                                // Locations are matched by Name here.
                                if (location.Name.Equals(mcLocation.Name))
                                {
                                    // its there, notOnPrimarySystem
                                    notOnPrimary = false;

                                    // compare all fields
                                    bool differences = !Utilities.CompareTwoLocations(mcLocation, location);

                                    if (differences)
                                    {
                                        foundSystemRecord = location;
                                    }

                                    // remove from list count
                                    remaining191LocationList.Remove(location);

                                    // Only the first primary location with the name is paired and
                                    // removed from the copy.
                                    break;
                                }
                            }

                            if (foundSystemRecord != null)
                            {
                                ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                // display values
                                lvi.SubItems.Add(_primarySystem.GetListName(mcLocation.Type, true));
                                lvi.SubItems.Add(mcLocation.ToString());
                                lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_DIFFERS);

                                // retain actual values
                                DifferenceRecord differenceRec = new DifferenceRecord(mcLocation, foundSystemRecord, null);
                                // Expansion location first, primary location second.
                                lvi.Tag = differenceRec;

                                // add to list
                                listViewEX1.Items.Add(lvi);
                            }
                            else
                            {
                                // we are at the end so check if anything was found
                                if (notOnPrimary == true)
                                {
                                    ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                                    // display values
                                    lvi.SubItems.Add(_primarySystem.GetListName(mcLocation.Type, true));
                                    lvi.SubItems.Add(mcLocation.ToString());
                                    lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_NOT_ON_PRIMARY);

                                    // retain actual values
                                    DifferenceRecord differenceRec = new DifferenceRecord(mcLocation, null, null);
                                    // Not on primary: no location of this name on the primary.
                                    lvi.Tag = differenceRec;

                                    // add to list
                                    listViewEX1.Items.Add(lvi);
                                }
                            }
                        }

                        // display any code left over in the 191 array
                        foreach (ManagedCfgLocation location191 in remaining191LocationList)
                        {
                            // Primary locations whose name no expansion location of this node
                            // uses.
                            ListViewItem lvi = new ListViewItem(node.AttachedSystem.Name);

                            // display values
                            lvi.SubItems.Add(_primarySystem.GetListName(location191.Type, true));
                            lvi.SubItems.Add(location191.ToString());
                            lvi.SubItems.Add(Resources.CONSOLIDATION_REPORT_ONLY_ON_PRIMARY);

                            // retain actual values
                            DifferenceRecord differenceRec = new DifferenceRecord(null, location191, node.AttachedSystem);
                            // Holds the attached system so Reconsolidate can add the location
                            // there.
                            lvi.Tag = differenceRec;

                            // add to list
                            listViewEX1.Items.Add(lvi);
                        }
                    }
                }

                // if there was any difference with the comparison, let the user know
                if (listViewEX1.Items.Count > 0)
                {
                    // Any row, from any node or record kind, marks the dialog as having
                    // differences.
                    _differs = true;

                    // format the list view
                    listViewEX1.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                    // Columns 0 and 1 are sized to their content, while columns 2 and 3 are sized
                    // to their headers only, so long record text in column 2 can be clipped.
                    listViewEX1.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
                    listViewEX1.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.HeaderSize);
                    listViewEX1.AutoResizeColumn(3, ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }                    
        }

        #region Button and listview events

        /// <summary>
        /// Fires only because OwnerDraw is on. Every header is filled dark gray and its text drawn
        /// in white from the header's top-left corner with the list's font.
        /// </summary>
        private void listViewEX1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.DimGray, e.Bounds);
            e.Graphics.DrawString(e.Header.Text, listViewEX1.Font, Brushes.White, e.Bounds.Location);
        }

        /// <summary>
        /// With OwnerDraw on, setting DrawDefault hands the items back to the standard rendering,
        /// so only the headers are custom drawn.
        /// </summary>
        private void listViewEX1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Pushes primary values to the expansion systems for every row in list order, choosing the
        /// branch by which of the two records is null. Rows whose Tag is not a DifferenceRecord are
        /// skipped. The button's DialogResult is OK, so a modal caller sees OK.
        /// </summary>
        private void btnReconsolidate_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewEX1.Items)
            {
                DifferenceRecord difRec = lvi.Tag as DifferenceRecord;
                if (difRec != null)
                {
                    // both records have equal lexicographical keys
                    if (difRec.RecordFromPrimary != null && difRec.RecordFromSystem != null)
                    {
                        // copy the values from the primary to the system
                        if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.System)
                        {
                            ((ManagedCfgSystem)difRec.RecordFromSystem).Telephony.CallLogDefaultCentralOn =
                                _primarySystem.Telephony.CallLogDefaultCentralOn;
                            ((ManagedCfgSystem)difRec.RecordFromSystem).Telephony.CallLogLostGroupCalls =
                                _primarySystem.Telephony.CallLogLostGroupCalls;
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.AccountCode)
                        {
                            // Each Copy helper takes the destination first and the source second,
                            // matching the direction comment above and the new-record branch
                            // below.
                            Utilities.CopyAccountCode((ManagedCfgAccountCode)difRec.RecordFromSystem, (ManagedCfgAccountCode)difRec.RecordFromPrimary);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                        {
                            Utilities.CopyInCallRoute((ManagedCfgInCallRoute)difRec.RecordFromSystem, (ManagedCfgInCallRoute)difRec.RecordFromPrimary);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.ShortCode)
                        {
                            Utilities.CopyShortCode((ManagedCfgShortCode)difRec.RecordFromSystem, (ManagedCfgShortCode)difRec.RecordFromPrimary);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.TimeProfile)
                        {
                            Utilities.CopyTimeProfile((ManagedCfgTimeProfile)difRec.RecordFromSystem, (ManagedCfgTimeProfile)difRec.RecordFromPrimary);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.UserRights)
                        {
                            Utilities.CopyUserRight((ManagedCfgUserRights)difRec.RecordFromSystem, (ManagedCfgUserRights)difRec.RecordFromPrimary, false);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.Location)
                        {
                            Utilities.CopyLocation((ManagedCfgLocation)difRec.RecordFromSystem, (ManagedCfgLocation)difRec.RecordFromPrimary);
                        }

                        // update the system
                        difRec.RecordFromSystem.Update();
                        // The modified flag goes on the system found from the changed record
                        // itself, so each expansion system is flagged only for its own rows.
                        difRec.RecordFromSystem.ObjectsManagedSystem().AnyModifications = true;
                    }
                    else if (difRec.RecordFromPrimary != null && difRec.RecordFromSystem == null)
                    {
                        // record is not on the expansion system so add one
                        // odd case where the global system record is passed in so check for null
                        if (difRec.System != null)
                        {
                            // Creates an empty record of the primary record's type inside the
                            // expansion system, which the copy below then fills. System rows never
                            // reach this branch because they always carry both records.
                            ManagedRecord recNew = difRec.System.NewItem(difRec.RecordFromPrimary.Type);

                            if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.AccountCode)
                            {
                                Utilities.CopyAccountCode((ManagedCfgAccountCode)recNew, (ManagedCfgAccountCode)difRec.RecordFromPrimary);
                            }
                            else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                            {
                                Utilities.CopyInCallRoute((ManagedCfgInCallRoute)recNew, (ManagedCfgInCallRoute)difRec.RecordFromPrimary);
                            }
                            else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.ShortCode)
                            {
                                Utilities.CopyShortCode((ManagedCfgShortCode)recNew, (ManagedCfgShortCode)difRec.RecordFromPrimary);
                            }
                            else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.TimeProfile)
                            {
                                Utilities.CopyTimeProfile((ManagedCfgTimeProfile)recNew, (ManagedCfgTimeProfile)difRec.RecordFromPrimary);
                            }
                            else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.UserRights)
                            {
                                Utilities.CopyUserRight((ManagedCfgUserRights)recNew, (ManagedCfgUserRights)difRec.RecordFromPrimary, false);
                            }
                            else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.Location)
                            {
                                Utilities.CopyLocation((ManagedCfgLocation)recNew, (ManagedCfgLocation)difRec.RecordFromPrimary);
                            }

                            // Update is called after the copy, the same order used for changed
                            // records above, and only then is the system marked modified.
                            recNew.Update();
                            difRec.System.AnyModifications = true;
                        }
                    }
                    else if (difRec.RecordFromPrimary == null && difRec.RecordFromSystem != null)
                    {
                        // A record reported as Not on primary is removed from its own system
                        // instead of being copied to the primary.
                        ManagedCfgSystem system1 = difRec.RecordFromSystem.ObjectsManagedSystem();

                        // remove the record and its object holder if one exists
                        system1.DeleteItem(difRec.RecordFromSystem);
                        system1.AnyModifications = true;
                    }
                }
            }

            // Runs after all rows, even when no row changed anything.
            MainForm.Instance.EnableSave();
            // The tree view is rebuilt only when the dialog was not opened from preferences.
            if (!_fromPreferences)
            {
                MainForm.Instance.StandardView.TreeView.Populate();
            }
            // Closing runs OnClosed, which hides and disposes the shared tooltip.
            this.Close();
        }

        /// <summary>
        /// Pulls expansion values into the primary for every row in list order: changed records are
        /// copied onto the primary, Only on primary records are deleted from it, and Not on primary
        /// records are added to it. The branch is chosen by which of the two records is null, as in
        /// btnReconsolidate_Click.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewEX1.Items)
            {
                DifferenceRecord difRec = lvi.Tag as DifferenceRecord;
                if (difRec != null)
                {
                    // both records have equal lexicographical keys
                    if (difRec.RecordFromPrimary != null && difRec.RecordFromSystem != null)
                    {
                        // copy the values from the system to the primary
                        if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.System)
                        {
                            // Copies the two call-log settings from the expansion system into the
                            // primary. With several expansion systems differing, each System row
                            // overwrites the last, so the final such row in the list decides the
                            // primary's values.
                            _primarySystem.Telephony.CallLogDefaultCentralOn =
                                ((ManagedCfgSystem)difRec.RecordFromSystem).Telephony.CallLogDefaultCentralOn;
                            _primarySystem.Telephony.CallLogLostGroupCalls =
                                ((ManagedCfgSystem)difRec.RecordFromSystem).Telephony.CallLogLostGroupCalls;
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.AccountCode)
                        {
                            // Destination first: here the primary record receives the expansion
                            // record's values.
                            Utilities.CopyAccountCode((ManagedCfgAccountCode)difRec.RecordFromPrimary, (ManagedCfgAccountCode)difRec.RecordFromSystem);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                        {
                            Utilities.CopyInCallRoute((ManagedCfgInCallRoute)difRec.RecordFromPrimary, (ManagedCfgInCallRoute)difRec.RecordFromSystem);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.ShortCode)
                        {
                            Utilities.CopyShortCode((ManagedCfgShortCode)difRec.RecordFromPrimary, (ManagedCfgShortCode)difRec.RecordFromSystem);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.TimeProfile)
                        {
                            Utilities.CopyTimeProfile((ManagedCfgTimeProfile)difRec.RecordFromPrimary, (ManagedCfgTimeProfile)difRec.RecordFromSystem);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.UserRights)
                        {
                            Utilities.CopyUserRight((ManagedCfgUserRights)difRec.RecordFromPrimary, (ManagedCfgUserRights)difRec.RecordFromSystem, false);
                        }
                        else if (difRec.RecordFromPrimary.Type == ManagedRecord.ManagedRecordType.Location)
                        {
                            Utilities.CopyLocation((ManagedCfgLocation)difRec.RecordFromPrimary, (ManagedCfgLocation)difRec.RecordFromSystem);
                        }

                        // update the primary system
                        difRec.RecordFromPrimary.Update();
                        // Flags whichever system owns the primary record, found through the
                        // record.
                        difRec.RecordFromPrimary.ObjectsManagedSystem().AnyModifications = true;
                    }
                    else if (difRec.RecordFromPrimary != null && difRec.RecordFromSystem == null)
                    {
                        // record is not on the expansion system so remove it from the primary
                        ManagedCfgSystem system = difRec.RecordFromPrimary.ObjectsManagedSystem();
                        // Primary records that this expansion system lacked are deleted from the
                        // primary rather than added to the expansion system.
                        system.DeleteItem(difRec.RecordFromPrimary);
                        system.AnyModifications = true;
                    }
                    else if (difRec.RecordFromPrimary == null && difRec.RecordFromSystem != null)
                    {
                        // record is not on the primary system and should be added

                        if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.AccountCode)
                        {
                            // loop through all the record and see if we find a match
                            bool differences = false;

                            // Here differences means a primary code with the same value was found,
                            // and a true value blocks the add.
                            ManagedCfgAccountCode accctCd = ((ManagedCfgAccountCode)difRec.RecordFromSystem);
                            // The primary list is fetched again for each row instead of reusing
                            // the one from the constructor.
                            List<ManagedCfgAccountCode> primaryAccountCodes = Utilities.PrimaryAccountCodes();
                            foreach (ManagedCfgAccountCode accountCode in primaryAccountCodes)
                            {
                                if (accountCode.AccountCode.Equals(accctCd.AccountCode))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // The new record is created in _primarySystem, filled from the
                            // expansion record, and then updated.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyAccountCode((ManagedCfgAccountCode)recNew, (ManagedCfgAccountCode)difRec.RecordFromSystem);
                                recNew.Update();
                            }
                        }
                        else if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.IncomingCallRoute)
                        {
                            // loop through all the record and see if we find a match
                            bool differences = false;

                            // Same key test as in the report, with the primary route as the object
                            // and the expansion route as the argument.
                            ManagedCfgInCallRoute inCallRut = ((ManagedCfgInCallRoute)difRec.RecordFromSystem);
                            List<ManagedCfgInCallRoute> primaryInCallRoutes = Utilities.PrimaryInCallRoutes();
                            foreach (ManagedCfgInCallRoute inCallRoute in primaryInCallRoutes)
                            {
                                if (inCallRoute.HasMatchingKeyFields(inCallRut))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // Adds only when no primary route has matching key fields.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyInCallRoute((ManagedCfgInCallRoute)recNew, (ManagedCfgInCallRoute)difRec.RecordFromSystem);
                                recNew.Update();
                            }
                        }
                        else if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.ShortCode)
                        {
                            // loop through all the record and see if we find a match
                            bool differences = false;

                            // Short codes are matched by Code, without the FeatureApplies filter
                            // used in the report.
                            ManagedCfgShortCode shtCd = ((ManagedCfgShortCode)difRec.RecordFromSystem);
                            List<ManagedCfgShortCode> primaryShortCodes = Utilities.PrimaryShortCodes();
                            foreach (ManagedCfgShortCode shortCode in primaryShortCodes)
                            {
                                if (shortCode.Code.Equals(shtCd.Code))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // Adds only when no primary short code has the same Code.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyShortCode((ManagedCfgShortCode)recNew, (ManagedCfgShortCode)difRec.RecordFromSystem);
                                recNew.Update();
                            }
                        }
                        else if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.TimeProfile)
                        {
                            // loop through all the record and see if we find a match
                            bool differences = false;

                            // Time profiles are matched by Name, as in the report.
                            ManagedCfgTimeProfile tmPrfl = ((ManagedCfgTimeProfile)difRec.RecordFromSystem);
                            List<ManagedCfgTimeProfile> primaryTimeProfiles = Utilities.PrimaryTimeProfiles();
                            foreach (ManagedCfgTimeProfile timeProfile in primaryTimeProfiles)
                            {
                                if (timeProfile.Name.Equals(tmPrfl.Name))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // Adds only when no primary profile has the same name.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyTimeProfile((ManagedCfgTimeProfile)recNew, (ManagedCfgTimeProfile)difRec.RecordFromSystem);
                                recNew.Update();
                            }
                        }
                        else if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.UserRights)
                        {
                            // loop through all the record and see if we find a match
                            bool differences = false;

                            // User rights are matched by Name, as in the report.
                            ManagedCfgUserRights usrRgt = ((ManagedCfgUserRights)difRec.RecordFromSystem);
                            List<ManagedCfgUserRights> primaryUserRights = Utilities.PrimaryUserRights();
                            foreach (ManagedCfgUserRights userRight in primaryUserRights)
                            {
                                if (userRight.Name.Equals(usrRgt.Name))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // Adds only when no primary user right has the same name; the copy
                            // uses the same false setting as the comparison.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyUserRight((ManagedCfgUserRights)recNew, (ManagedCfgUserRights)difRec.RecordFromSystem, false);
                                recNew.Update();
                            }
                        }
                        else if (difRec.RecordFromSystem.Type == ManagedRecord.ManagedRecordType.Location)
                        {
                            // loop through all the record and see if we find a match (via name)
                            bool differences = false;

                            // Locations are matched by Name, as in the report.
                            ManagedCfgLocation location = ((ManagedCfgLocation)difRec.RecordFromSystem);
                            List<ManagedCfgLocation> primaryLocations = Utilities.PrimaryLocations();
                            foreach (ManagedCfgLocation loc in primaryLocations)
                            {
                                // The report matched locations by Name, and this check matches them
                                // by Name too. A primary location with the same name blocks the add
                                // even when its Id differs.
                                if (loc.Name.Equals(location.Name))
                                {
                                    differences = true;
                                    break;
                                }
                            }
                            // Adds only when no primary location has the same name.
                            if (!differences)
                            {
                                // add new and then copy the values
                                ManagedRecord recNew = _primarySystem.NewItem(difRec.RecordFromSystem.Type);
                                Utilities.CopyLocation((ManagedCfgLocation)recNew, (ManagedCfgLocation)difRec.RecordFromSystem);
                                recNew.Update();
                            }
                        }

                        // the records is added to the primary system so set the flag
                        _primarySystem.AnyModifications = true;
                    }
                }
            }

            // Runs after all rows, even when no row changed anything.
            MainForm.Instance.EnableSave();
            // The tree view is rebuilt only when the dialog was not opened from preferences.
            if (!_fromPreferences)
            {
                MainForm.Instance.StandardView.TreeView.Populate();
            }
            // Closing runs OnClosed, which hides and disposes the shared tooltip.
            this.Close();
        }

        /// <summary>
        /// Does not call Close; the button's DialogResult of Cancel closes the form when it is
        /// shown modally. Because CancelButton is this button, pressing Escape also runs this
        /// handler. FullyConsolidatedSCN is cleared in both modes, while CanSetConsolidation is
        /// cleared and the tree rebuilt only outside preferences.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            MainForm._appData.FullyConsolidatedSCN = false;
            if (!_fromPreferences)
            {
                CfgPreference.CanSetConsolidation = false;
                MainForm.Instance.StandardView.TreeView.Populate();
            }
        }

        private void btnReconsolidate_MouseHover(object sender, EventArgs e)
        {
            // The tip is placed 10 pixels right of the pointer and 25 pixels below the button's
            // top, for 2000 ms. For example, a pointer 40 pixels into the button puts the tip at
            // (50, 25) in button coordinates.
            if (_buttonTip.Tag != btnReconsolidate)
            {
                Point location = this.btnReconsolidate.PointToClient(Control.MousePosition);
                string text = Resources.CONSOLIDATION_REPORT_RECONSOLIDATE;
                _buttonTip.Show(text, this.btnReconsolidate, location.X + 10, 25, 2000);
                _buttonTip.Tag = btnReconsolidate;
            }
        }

        private void btnReconsolidate_MouseLeave(object sender, EventArgs e)
        {
            // Clearing Tag lets the next hover show the tip again; a tip already shown is left to
            // its 2000 ms timeout.
            _buttonTip.Tag = null;
        }

        private void btnUpdate_MouseHover(object sender, EventArgs e)
        {
            // Same placement and timing as the Reconsolidate tip, with the update-primary text.
            if (_buttonTip.Tag != btnUpdate)
            {
                Point location = this.btnUpdate.PointToClient(Control.MousePosition);
                String text = Resources.CONSOLIDATION_REPORT_UPDATE_PRIMARY;
                _buttonTip.Show(text, this.btnUpdate, location.X + 10, 25, 2000);
                _buttonTip.Tag = btnUpdate;
            }
        }

        private void btnUpdate_MouseLeave(object sender, EventArgs e)
        {
            // Clears Tag so the next hover can show a tip again.
            _buttonTip.Tag = null;
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            // Same placement and timing as the other tips, with the cancel text.
            if (_buttonTip.Tag != btnCancel)
            {
                Point location = this.btnCancel.PointToClient(Control.MousePosition);
                String text = Resources.CONSOLIDATION_REPORT_CANCEL;
                _buttonTip.Show(text, this.btnCancel, location.X + 10, 25, 2000);
                _buttonTip.Tag = btnCancel;
            }
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Clears Tag so the next hover can show a tip again.
            _buttonTip.Tag = null;
        }
        
        private void listViewEX1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Undoes every selection as soon as it happens, so no row stays selected. The buttons
            // act on all rows regardless of selection.
            if (e.IsSelected == true)
            {
                e.Item.Selected = false;
            }
        }

        /// <summary>
        /// Override closing to remove tooltip immediately
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            // Tag is non-null only while a tip from the last hover is tracked, so Hide targets
            // that button.
            if (_buttonTip.Tag != null)
            {
                this._buttonTip.Hide(_buttonTip.Tag as Button);
            }
            // The tooltip is not part of components, so it is disposed here.
            _buttonTip.Dispose();
            base.OnClosed(e);
        }

        /// <summary>
        /// Dispose of any remaining resources after the form closes.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Clean up any components being used.
            if (disposing)
            {
                // Stays null because nothing in this class assigns it, so this branch does not
                // run.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the layout: the address label in row 1 and the list in row 2, both spanning four
        /// columns, with the Reconsolidate, Update and Cancel buttons in columns 1 to 3 of row 3.
        /// Text, sizes and positions come from the form's resources, and the table panel's
        /// resources are applied with the invariant culture. OwnerDraw on the list makes the two
        /// Draw handlers fire, and the ItemSelectionChanged handler clears selections.
        /// Reconsolidate and Update return OK, while Cancel returns Cancel and is the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConsolidationReportDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReconsolidate = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lbAddress = new System.Windows.Forms.Label();
            this.listViewEX1 = new UpgdWiz.ListViewEX();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            //tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnReconsolidate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnUpdate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.listViewEX1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            //btnCancel
            //
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            //
            //btnReconsolidate
            //
            resources.ApplyResources(this.btnReconsolidate, "btnReconsolidate");
            this.btnReconsolidate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnReconsolidate.Name = "btnReconsolidate";
            this.btnReconsolidate.UseVisualStyleBackColor = true;
            this.btnReconsolidate.Click += new System.EventHandler(this.btnReconsolidate_Click);
            this.btnReconsolidate.MouseLeave += new System.EventHandler(this.btnReconsolidate_MouseLeave);
            this.btnReconsolidate.MouseHover += new System.EventHandler(this.btnReconsolidate_MouseHover);
            //
            //btnUpdate
            //
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnUpdate_MouseLeave);
            this.btnUpdate.MouseHover += new System.EventHandler(this.btnUpdate_MouseHover);
            //
            //lbAddress
            //
            resources.ApplyResources(this.lbAddress, "lbAddress");
            this.tableLayoutPanel1.SetColumnSpan(this.lbAddress, 4);
            this.lbAddress.Name = "lbAddress";
            //
            //listViewEX1
            //
            this.listViewEX1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.tableLayoutPanel1.SetColumnSpan(this.listViewEX1, 4);
            resources.ApplyResources(this.listViewEX1, "listViewEX1");
            this.listViewEX1.FillLastColumn = false;
            this.listViewEX1.FullRowSelect = true;
            this.listViewEX1.GridLines = true;
            this.listViewEX1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEX1.MultiSelect = false;
            this.listViewEX1.Name = "listViewEX1";
            this.listViewEX1.OwnerDraw = true;
            this.listViewEX1.ShowGroups = false;
            this.listViewEX1.UseCompatibleStateImageBehavior = false;
            this.listViewEX1.View = System.Windows.Forms.View.Details;
            this.listViewEX1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewEX1_DrawColumnHeader);
            this.listViewEX1.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewEX1_DrawItem);
            this.listViewEX1.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listViewEX1_ItemSelectionChanged);
            //
            //columnHeader1
            //
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            //
            //columnHeader2
            //
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            //
            //columnHeader3
            //
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            //
            //columnHeader4
            //
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            //
            //ConsolidationReportDlg
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsolidationReportDlg";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
