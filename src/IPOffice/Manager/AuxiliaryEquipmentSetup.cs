/*
 * Sets up a telephone system's auxiliary equipment from one task page: two door phones, two
 * contact closures, external music on hold and SMDR call record output over TCP. Initialize and
 * Cancel load working state from the current system record, cloning the hunt groups and users and
 * copying relay modes, the music-on-hold source and CDR settings into fields. Each link handler
 * first folds any pending edits from the shared selection list back into that state, then switches
 * the visible panel. Save writes the working state back to the system records and calls Update on
 * each. The pane's IsDirty flag is saved and restored around changes made in code, because the
 * control change handlers set it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;
using WindowsControlLibrary;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// A TaskControl page hosted in a TaskPane. The base constructor gets the same pane and
	/// controller that are also kept in the parent and taskController fields.
	/// </summary>
	public class AuxiliaryEquipmentSetup : TaskControl
    {
        private ITaskController taskController;
        private TaskPane parent;
        /// <summary>
        /// Current system record. UpdateSystem replaces it, and Cancel reads it again to rebuild
        /// every working copy.
        /// </summary>
        private ManagedCfgSystem system;    
        /// <summary>
        /// Holds the list returned by system.HuntGroups(). Save swaps its contents for the edited
        /// clones.
        /// </summary>
        ArrayList groups;
        ArrayList users;
        /// <summary>
        /// Read from the static ManagedCfgSystem.PartnerSystem. When it is false, LoadLists finds
        /// no door phone groups and the contact closure lists stay empty.
        /// </summary>
        bool partnerMode;      
        /// <summary>
        /// Hunt groups with extension D01 or D02, taken from clonedGroups in list order. Index 0 is
        /// used for Door Phone 1 and index 1 for Door Phone 2.
        /// </summary>
        ArrayList DoorPhones = new ArrayList();
        ArrayList ContactClosures = new ArrayList();
        /// <summary>
        /// Extensions assigned to each door phone. LoadLists seeds them from the AuxA and AuxB
        /// classifications, the extension combo changes them, and Save writes the classifications
        /// back.
        /// </summary>
        ManagedCfgExtn DoorPhone1Extension, DoorPhone2Extension;
        /// <summary>
        /// Working copies of the hunt groups. Membership edits go here, and the real group records
        /// only change in Save.
        /// </summary>
        ArrayList clonedGroups = new ArrayList();
        ArrayList clonedUsers = new ArrayList();
        /// <summary>
        /// Cloned extensions that have a user with the same number. They fill the extension combo
        /// and serve as the reference list for TrunksHelper.IsRealExtn.
        /// </summary>
        ArrayList clonedExtns = new ArrayList();
      
        /// <summary>
        /// Key of the item whose list is being edited: a door phone group extension such as D01, or
        /// CC1 or CC2 for the contact closures. It is copied into userMembershipControl.Tag.
        /// </summary>
        string selectedGroupExtn = "";
        /// <summary>
        /// Localized relay mode text last picked for each closure. Empty means the combo falls back
        /// to the relay mode stored on the system.
        /// </summary>
        string ContantClosure1TypeSelected = string.Empty;
        string ContantClosure2TypeSelected = string.Empty;
        /// <summary>
        /// List entries have the form extension, two colons, full name, e.g. 201::Front Desk. In
        /// the contact closure lists a leading # is added for non-real extensions when
        /// Version61AndHigher is set.
        /// </summary>
        List<string> availableUsers = new List<string>();
        List<string> selectedUsers = new List<string>();

        /// <summary>
        /// Pending relay modes for the two closures. Save copies them into system.PartnerEmulation.
        /// </summary>
        ManagedRelayMode ClonedRelayModeContactClosure1 = new ManagedRelayMode();
        ManagedRelayMode ClonedRelayModeContactClosure2 = new ManagedRelayMode();
        /// <summary>
        /// Set by DisplayRelaventControls. The combo handlers read it to know which door phone or
        /// closure an edit belongs to.
        /// </summary>
        Auxiliary currentTask;
        
        /// <summary>
        /// The six items that the link labels switch between.
        /// </summary>
        private enum Auxiliary
        {
            DoorPhone1,
            DoorPhone2,
            ContactClosure1,
            ContactClosure2,
            MusicOnHold,
            SMDR
        }
        /// <summary>
        /// Pending SMDR output settings. They hold the object returned by system.CDRSettings and
        /// are filled from the controls by UpdateSMDRDetails.
        /// </summary>
        ManagedCfgCDRSettings ClonedCDRSettings;
        /// <summary>
        /// Pending music-on-hold source, stored one above the cmbBoxStatus index: index 0 is kept
        /// as 1 and index 1 as 2.
        /// </summary>
        int ClonedExternalMoh = 1;
        /// <summary>
        /// Maps localized relay mode text to the MRelayMode name part after its first underscore.
        /// PopulateContactClosureTypeComboBox fills it as it lists the modes.
        /// </summary>
        Hashtable RelayModesHashTable = new Hashtable();

        private AdminTasksViewInfo viewInfo;
        /// <summary>
        /// Copied from the system in Initialize. It enables the # prefix for non-real extensions in
        /// the contact closure lists.
        /// </summary>
        bool Version61AndHigher = false;

        #region Controls
        /// <summary>
        /// Designer container that owns the tooltip and binding source, so that Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpContainerPanel;
        private Panel panel1;
        private LinkLabel linkLblSMDR;
        private LinkLabel linkLblMusicOnHold;
        private LinkLabel linkLblContactClosure2;
        private LinkLabel linkLblContactClosure1;
        private LinkLabel linkLblDoorPhone2;
        private LinkLabel linkLblDoorPhone1;
        private Panel panel2;
        private ComboBox cmbBoxExtn;
        private Label lblAssignExtn;
        private BindingSource managedCfgGroupsBindingSource;
        private GroupBox gbSetup;
        private Panel panelDoorPhone;
        private Panel panelContactClosure;
        private Panel panel7;
        private ComboBox cmbBoxContactClosureTypes;
        private Label lblContactClosureType;
        private Panel panelMusicOnHold;
        private Panel panel9;
        private ComboBox cmbBoxStatus;
        private Label lblStatus;
        private Panel panelSMDR;
        private CheckBox chkBoxSMDROutput;
        private Panel panelSMDRDetails;
        private ComboBox cmbBoxRecordToBuffer;
        private Label lblRecordToBuffer;
        private CheckBox chkBoxCallSplittingForDiverts;
        private TextBox txtBoxTCPPort;
        private Label lblCallSplittingForDiverts;
        private Label lblTCPPort;
        private Label lblIPAddrs;
        private ToolTip LinksToolTip;
        private IPAddressControl txtBoxIPAddress;
        private GroupBox gbExtensions;
        private SelectionControl userMembershipControl;
        private Panel plHelper;
        private TableLayoutPanel tlpHelper;
        private Label lblHelperHeader;
        private Label lblHelperContent;
        private PictureBox pbHelper;
        #endregion

        /// <summary>
        /// InitializeComponent must run first so that the link labels exist before their tooltips
        /// are set. Data is not loaded until Initialize.
        /// </summary>
        public AuxiliaryEquipmentSetup(TaskPane parentCtrl, ITaskController taskCtrl) : base(parentCtrl, taskCtrl)
        {
            InitializeComponent();
            SetToolTipforLinks();
            this.parent = parentCtrl;
            this.taskController = taskCtrl;
        }

        #region Help Context
        /// <summary>
        /// Tells the help system which topic belongs to this page.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get { return HelpContextEnum.AuxiliaryEquipmentSetup; }
        }
        #endregion Help Context

        #region Public Methods

        /// <summary>
        /// Loads working state from taskController.CurrentSystem, fills the controls and opens the
        /// Door Phone 1 view. The order matters: PopulateSMDRDetails needs the buffer items, and
        /// the Door Phone 1 handler needs DoorPhones and the door phone extensions that LoadLists
        /// sets.
        /// </summary>
        public override void Initialize()
        {
            UpdateCaption();
          
            // Get the current system record and its DoorPhone(Hunt Group) records.
            system = taskController.CurrentSystem;
            // Each group and user is cloned so that edits stay off the live records until Save.
            groups = system.HuntGroups();
            clonedGroups = new ArrayList();
            partnerMode = ManagedCfgSystem.PartnerSystem;

            users = system.Users();

            Version61AndHigher = system.Version61AndHigher;

            foreach (ManagedCfgHuntGroup group in groups)
            {
                clonedGroups.Add(group.Clone());
            }

            clonedUsers = new ArrayList();
            foreach (ManagedCfgUser user in users)
            {
                clonedUsers.Add(user.Clone());
            }

            // Clearing the pending picks makes the contact closure combos start from the system's
            // stored relay modes.
            selectedGroupExtn = "";
            ContantClosure1TypeSelected = string.Empty;
            ContantClosure2TypeSelected = string.Empty;
            ClonedRelayModeContactClosure1 = system.PartnerEmulation.RelayModeContactClosure1;
            ClonedRelayModeContactClosure2 = system.PartnerEmulation.RelayModeContactClosure2;

            //Generate the SMDR Buffer Size Select Box
            this.cmbBoxRecordToBuffer.Items.Clear();
            // One item per buffer size from 10 to 3000, 2991 items in all, so the item index is
            // always the value minus 10.
            for (int i = 10; i <= 3000; i++)
            {
                this.cmbBoxRecordToBuffer.Items.Add(i.ToString());
            }
            

            //Populate the SMDR Details for the selected Call Record and Output Type and set the current values into the controls
            ClonedCDRSettings = system.CDRSettings;
            // PopulateSMDRDetails reads ClonedCDRSettings, which the line above has just set.
            PopulateSMDRDetails();

            // chkBoxSMDROutput_CheckedChanged only runs when the value changes, so when the box
            // stays unchecked the details panel has to be disabled here.
            if (this.chkBoxSMDROutput.Checked == false)
            {
                this.chkBoxSMDROutput.Checked = false;
                this.panelSMDRDetails.Enabled = false;
            }

            // Only the NONE and OUTPUT_SMDR_TCP outputs set the checkbox. Any other output value
            // leaves it as it was.
            if (ClonedCDRSettings.CDROutput == (int)CDRROutputEnum.NONE)
            {
                chkBoxSMDROutput.Checked = false;
            }
            else if (ClonedCDRSettings.CDROutput == (int)CDRROutputEnum.OUTPUT_SMDR_TCP)
            {
                this.chkBoxSMDROutput.Checked = true;
            }

            // ExternalMOH.Native is turned into an int; the music-on-hold view subtracts 1 to get
            // the combo index.
            ClonedExternalMoh = Convert.ToInt32(system.Telephony.ExternalMOH.Native);
            // A move in the selection control only marks the page dirty. The moved entries are
            // read back later through SelectedItems.
            userMembershipControl.SelectionControlEvent += new SelectionControlEventHandler(userMembershipControl_SelectionControlEvent);
            userMembershipControl.AvailableItemsCaption = LocalisedString.GetString("AVAILABLEUSERS");
            userMembershipControl.SelectedItemsCaption = LocalisedString.GetString("SELECTEDUSERS");
            // A null Tag means no list is loaded yet, so the first populate call has no pending
            // membership to commit.
            userMembershipControl.Tag = null;

            // LoadLists needs clonedGroups and users, both built above.
            this.LoadLists();
            this.SetBindingSources();
            // Shows any stored validation errors for the hunt groups on this page's controls.
            DisplayErrors();
            // set the content area to the Door Phone 1 settings
            linkLblDoorPhone1_LinkClicked(linkLblDoorPhone1, new LinkLabelLinkClickedEventArgs(linkLblDoorPhone1.Links[0]));
            // The loading steps above and the simulated Door Phone 1 click fire change handlers
            // that set IsDirty, so it is cleared here. The click passes the link's first Link
            // object because the handler takes LinkLabelLinkClickedEventArgs.
            parent.IsDirty = false;
            // viewInfo can still be null if Initialize runs before the ViewInfo setter. The setter
            // applies the same tooltip flag itself.
            if (viewInfo != null)
            {
                LinksToolTip.Active = viewInfo.ShowToolTip;
            }
        }

        // set the title caption
        public override void UpdateCaption()
        {
            // Gets the page title from the localized string table.
            parent.Caption = LocalisedString.GetString("AUXILIARYEQUIPMENT_SETUP_CAPTION");
        }

        // No additional validation is required.
        public override void OnPageleave()
        {
        }

        /// <summary>
        /// Only swaps the system reference. The working copies stay as they are until Initialize or
        /// Cancel reloads them.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            system = sys;
        }

        // Save any updated configuration settings
        public override void Save()
        {
            //Check Errors in IpAddress control for SMDR   
            if (chkBoxSMDROutput.Checked)
            {
                // With SMDR output on, an invalid address stops the save: IsDirty stays true and
                // nothing below is written.
                bool result = ValidateIPAddressControl(this.txtBoxIPAddress, txtBoxIPAddress.Name);
                if (result == false)
                {
                    parent.IsDirty = true;
                    // Manager will continue when there no more errors
                    return;
                }
            }
            else
            {
                // With SMDR output off, any earlier address error for this field is removed so
                // that it no longer shows against the page.
                parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.System, ValidationErrorType.None, txtBoxIPAddress.Name.ToString(), system.GetKeyFieldValue());
            }


            // Commits membership edits that are still held only in the selection control for the
            // item on screen.
            if (userMembershipControl.Tag != null)
            {
                UpdateGroupMembers(userMembershipControl.Tag.ToString());
                UpdateContactClosureMembership(userMembershipControl.Tag.ToString());
            }
            // Copies the SMDR control values into ClonedCDRSettings before they are written to the
            // system below.
            UpdateSMDRDetails();

            managedCfgGroupsBindingSource.DataSource = clonedGroups;
            // The old entries are first copied to a separate list so that groups is not changed
            // while it is enumerated. Then every old entry is removed and the clones are put in
            // their place.
            ArrayList oldGroups = new ArrayList();
            foreach (ManagedCfgHuntGroup group in groups)
            {
                oldGroups.Add(group);
            }
            for (int i = 0; i < oldGroups.Count; i++)
            {
                groups.Remove((ManagedCfgHuntGroup)oldGroups[i]);
            }
            foreach (ManagedCfgHuntGroup group in clonedGroups)
            {
                groups.Add(group);
            }

            // After Update each group is cloned again, so later edits go to fresh copies and not
            // to the saved records.
            clonedGroups = new ArrayList();
            // Update the Hunt Group records.
            foreach (ManagedCfgHuntGroup group in groups)
            {
                group.Update();

                clonedGroups.Add(group.Clone());
            }

            // Update the Extension record which is used for the door phone.
            ArrayList extensions = system.Extensions();
            // Each extension gets AuxA if it is Door Phone 1's, AuxB if it is Door Phone 2's, and
            // NoRole if it held AuxA or AuxB but is no longer assigned; other extensions are left
            // alone. Example: moving Door Phone 1 from 201 to 202 sets 202 to AuxA and resets 201
            // to NoRole.
            foreach (ManagedCfgExtn extn in extensions)
            {
                ManagedCfgExtn clonedextn = (ManagedCfgExtn)extn.Clone();
                if (DoorPhone1Extension != null && DoorPhone1Extension.Extn == clonedextn.Extn)
                {
                    ExtnClassificationTypeInfo extnClassifn1 = new ExtnClassificationTypeInfo();
                    extnClassifn1.SetValue((int)ExtnClassificationType.AuxA);
                    DoorPhone1Extension.ExtnClassification = extnClassifn1;
                    DoorPhone1Extension.Update();
                    clonedextn.ExtnClassification = extnClassifn1;
                    clonedextn.Update();
                }
                else if (DoorPhone2Extension != null && DoorPhone2Extension.Extn == clonedextn.Extn)
                {
                    ExtnClassificationTypeInfo extnClassifn2 = new ExtnClassificationTypeInfo();
                    extnClassifn2.SetValue((int)ExtnClassificationType.AuxB);
                    DoorPhone2Extension.ExtnClassification = extnClassifn2;
                    DoorPhone2Extension.Update();

                    clonedextn.ExtnClassification = extnClassifn2;
                    clonedextn.Update();
                }
                else if (clonedextn.ExtnClassification.Value.ToString() == ExtnClassificationType.AuxA.ToString() || clonedextn.ExtnClassification.Value.ToString() == ExtnClassificationType.AuxB.ToString())
                {
                    // Reached for an extension that still carries AuxA or AuxB, compared by the
                    // classification's string name, but is assigned to neither door phone.
                    ExtnClassificationTypeInfo extnClassifn = new ExtnClassificationTypeInfo();
                    extnClassifn.SetValue((int)ExtnClassificationType.NoRole);
                    clonedextn.ExtnClassification = extnClassifn;
                    clonedextn.Update();
                }
            }
            
            // update the contact closure values
            system.PartnerEmulation.RelayModeContactClosure1 = ClonedRelayModeContactClosure1;
            // Both pending relay modes are written together with the membership flags below, so a
            // closure's type and its users are saved in the same pass.
            system.PartnerEmulation.RelayModeContactClosure2 = ClonedRelayModeContactClosure2;
            
            // Contact closure flags are copied from each cloned real user to the real user with
            // the same extension. Because of the break, only the first user with that extension
            // receives them.
            foreach (ManagedCfgUser ClonedUser in clonedUsers)
            {
                if (ClonedUser.IsRealUser)
                {
                    foreach (ManagedCfgUser user in users)
                    {
                        if (user.IsRealUser && ClonedUser.Extn == user.Extn)
                        {
                            user.PartnerUser.ContactClosure1 = ClonedUser.PartnerUser.ContactClosure1;
                            user.PartnerUser.ContactClosure2 = ClonedUser.PartnerUser.ContactClosure2;                          
                            user.Update();
                            break;
                        }
                    }
                }
            }

            // The user list is then rebuilt. The updated users are cloned, every entry of a fresh
            // system.Users() list is removed, clones of those clones are added, and Update is
            // called on each.
            ArrayList cloneUser = new ArrayList();
            foreach (ManagedCfgUser user in users)
            {
                cloneUser.Add(user.Clone());
            }

            ArrayList oldUsers = system.Users();
            ArrayList oldUsersForRemove = new ArrayList();
            oldUsersForRemove.Clear();
            foreach (ManagedCfgUser user in oldUsers)
            {
                oldUsersForRemove.Add(user);
            }
            
            int count = oldUsersForRemove.Count;
            for (int i = 0; i < count; i++)
            {
                oldUsers.Remove((ManagedCfgUser)oldUsersForRemove[i]);
            }

            foreach (ManagedCfgUser user in cloneUser)
            {
                oldUsers.Add(user.Clone());
            }

            foreach (ManagedCfgUser user in oldUsers)
            {
                user.Update();
            }


            // Update the device record.
            ManagedSysMOHSource ms = new ManagedSysMOHSource();
            // The music-on-hold source is written as a new ManagedSysMOHSource holding the stored
            // value, 1 or 2.
            ms.SetValue(ClonedExternalMoh);
            system.Telephony.ExternalMOH = ms;
            // ClonedCDRSettings is assigned back, and its output, address, port and buffer are set
            // again before system.Update.
            system.CDRSettings = ClonedCDRSettings;
            system.CDRSettings.CDROutputEnum = ClonedCDRSettings.CDROutputEnum;
            system.CDRSettings.SMDRIPAddress = ClonedCDRSettings.SMDRIPAddress;
            system.CDRSettings.SMDRPort = ClonedCDRSettings.SMDRPort;
            system.CDRSettings.SMDRBuffer = ClonedCDRSettings.SMDRBuffer;
            system.Update();

            // Rebuilds DoorPhones and the door phone extensions from the saved clones so the page
            // matches what was written.
            LoadLists();
        }

        /// <summary>
        /// Discards pending edits by rebuilding every working copy from the current system record,
        /// then reopens Door Phone 1. Unlike Initialize, it also clears both door phone extensions
        /// so that LoadLists sets them only from extensions still classified AuxA or AuxB.
        /// </summary>
        public override void Cancel()
        {
            // Get the current system record and its DoorPhone(Hunt Group) records.
            
            groups = system.HuntGroups();
            clonedGroups = new ArrayList();
            partnerMode = ManagedCfgSystem.PartnerSystem;
            users = system.Users();
            foreach (ManagedCfgHuntGroup group in groups)
            {
                clonedGroups.Add(group.Clone());
            }

            clonedUsers = new ArrayList();
            foreach (ManagedCfgUser user in users)
            {
                clonedUsers.Add(user.Clone());
            }
            ContantClosure1TypeSelected = string.Empty;
            ContantClosure2TypeSelected = string.Empty;
            // Reset so that the combo handlers do not file a change under the item that was on
            // screen before.
            currentTask = Auxiliary.DoorPhone1;
            ClonedRelayModeContactClosure1 = system.PartnerEmulation.RelayModeContactClosure1;
            ClonedRelayModeContactClosure2 = system.PartnerEmulation.RelayModeContactClosure2;
            ClonedExternalMoh = Convert.ToInt32(system.Telephony.ExternalMOH.Native);
            DoorPhone1Extension = null;
            DoorPhone2Extension = null;
            ClonedCDRSettings = system.CDRSettings;
            // Forcing the box off first means any stored output other than TCP leaves it
            // unchecked. Each actual change fires CheckedChanged, which enables or disables the
            // details panel.
            chkBoxSMDROutput.Checked = false;
            if (ClonedCDRSettings.CDROutput == (int)CDRROutputEnum.NONE)
            {
                chkBoxSMDROutput.Checked = false;
            }
            else if (ClonedCDRSettings.CDROutput == (int)CDRROutputEnum.OUTPUT_SMDR_TCP)
            {
                this.chkBoxSMDROutput.Checked = true;
            }

            PopulateSMDRDetails();

            // DataSource is set to null first so the binding source drops the old list before it
            // binds the new one.
            managedCfgGroupsBindingSource.DataSource = null;
            managedCfgGroupsBindingSource.DataSource = clonedGroups;
            userMembershipControl.Tag = null;
            selectedGroupExtn = "";
            // Clearing Tag and both lists means no edits from before the cancel are committed by
            // the next populate call.
            availableUsers.Clear();
            selectedUsers.Clear();
            LoadLists();

            // Cleared after every change made in code, because those handlers mark the page dirty.
            // The Door Phone 1 click that follows restores the flag around its own combo
            // selection.
            parent.IsDirty = false;
            // set the content area to the Door Phone 1 settings
            linkLblDoorPhone1_LinkClicked(linkLblDoorPhone1, new LinkLabelLinkClickedEventArgs(linkLblDoorPhone1.Links[0]));
        }

        /// <summary>
        /// Setting the view info also switches the link tooltips on or off from ShowToolTip.
        /// </summary>
        public override AdminTasksViewInfo ViewInfo
        {
            get
            {
                return viewInfo;
            }
            set
            {
                viewInfo = value;
                LinksToolTip.Active = viewInfo.ShowToolTip;
            }
        }
        #endregion

        /// <summary>
        /// Both door phone links share one tooltip text, and so do both contact closure links.
        /// </summary>
        private void SetToolTipforLinks()
        {
            LinksToolTip.SetToolTip(this.linkLblDoorPhone1, LocalisedString.GetString("DOOR_PHONE_TOOLTIP"));
            LinksToolTip.SetToolTip(this.linkLblDoorPhone2, LocalisedString.GetString("DOOR_PHONE_TOOLTIP"));
            LinksToolTip.SetToolTip(this.linkLblContactClosure1, LocalisedString.GetString("CONTACT_CLOSURE_TOOLTIP"));
            LinksToolTip.SetToolTip(this.linkLblContactClosure2, LocalisedString.GetString("CONTACT_CLOSURE_TOOLTIP"));
            LinksToolTip.SetToolTip(this.linkLblMusicOnHold, LocalisedString.GetString("MUSIC_ON_HOLD_TOOLTIP"));
            LinksToolTip.SetToolTip(this.linkLblSMDR, LocalisedString.GetString("SMDR_TOOLTIP"));
        }

        /// <summary>
        /// Asks the parent pane to show stored validation errors for each hunt group of the system,
        /// keyed by the group's key.
        /// </summary>
        private void DisplayErrors()
        {
            foreach (ManagedCfgHuntGroup group in system.HuntGroups())
            {
                parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.HuntGroup, this,  group.GetKey());
            }
        }

        /// <summary>
        /// Binds the binding source to the cloned groups once they exist.
        /// </summary>
        private void SetBindingSources()
        {
            if (clonedGroups != null)
            {
                managedCfgGroupsBindingSource.DataSource = clonedGroups;
            }
        }

        #region User Actions

        /// <summary>
        /// Load the door phone groups and the extensions.
        /// </summary>
        private void LoadLists()
        {
            // DoorPhones is rebuilt from clonedGroups. Outside partner mode it stays empty, so the
            // door phone views show no members.
            DoorPhones = new ArrayList();
            // Find the groups that are Hunt groups used for door phones
            // rather than queues for outgoing proxy use.
            foreach (ManagedCfgHuntGroup group in clonedGroups)
            {
                if (partnerMode)
                {
                    // Door phones, D01 or D02
                    switch (group.Extn)
                    {
                        case "D01":
                        case "D02":
                            DoorPhones.Add(group);
                            break;
                    }
                }
            }
            // Extensions are read fresh from the system and cloned. The door phone extensions are
            // set from the AuxA and AuxB classifications, and they keep their earlier values when
            // no extension carries one.
            ArrayList extns = system.Extensions();
            clonedExtns = new ArrayList();
            foreach (ManagedCfgExtn extnn in extns)
            {
                ManagedCfgExtn extn = (ManagedCfgExtn)extnn.Clone();
                if (extn.ExtnClassification.Value.ToString() == ExtnClassificationType.AuxA.ToString())
                {
                    DoorPhone1Extension = extn;
                }
                else if (extn.ExtnClassification.Value.ToString() == ExtnClassificationType.AuxB.ToString())
                {
                    DoorPhone2Extension = extn;
                }
                // An extension is added once for each user with the same number. Extensions
                // without a user are left out of the combo and the real-extension checks.
                foreach (ManagedCfgUser user in users)
                {
                    if (user.Extn == extn.Extn)
                    {
                        clonedExtns.Add(extn);
                    }
                }
            }
        }

        /// <summary>
        /// Fills cmbBoxExtn with None * and the sorted extensions, selects the extension assigned
        /// to the door phone on screen, then refreshes the member lists.
        /// </summary>
        private void PopulateDoorPhoneDetails()
        {
            this.cmbBoxExtn.Items.Clear();
            // i tracks the combo index of the next extension. It starts at 1 because index 0 is
            // the None * entry.
            int i = 0;
            this.cmbBoxExtn.Items.Add("None *");
            bool temp = false;
            i++;
            ManagedCfgExtn[] mc = new ManagedCfgExtn[clonedExtns.Count];
            mc.Initialize();
            int j = 0;
            foreach (ManagedCfgExtn _extn in clonedExtns)
            {
                mc.SetValue(_extn, j++);
            }
            // Sorted numerically with ExtensionSort. Example: 203, 201, 202 give the items None *,
            // 201, 202, 203, so Door Phone 1 on 202 selects index 2.
            Array.Sort(mc, new ExtensionSort());
            foreach (ManagedCfgExtn extn in mc)
            {
                this.cmbBoxExtn.Items.Add(extn.Extn);
               
                // Matching is limited to the door phone whose group is selectedGroupExtn, so Door
                // Phone 2's extension is not selected while Door Phone 1 is shown.
                if (DoorPhone1Extension != null && DoorPhone1Extension.Extn == extn.Extn && DoorPhones.Count>0 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[0]).Extn)
                {
                    this.DoorPhone1Extension = extn;
                    if (this.cmbBoxExtn.Items.Count >= i)
                    {
                        // Setting SelectedIndex fires cmbBoxExtn_SelectedIndexChanged, which sets
                        // IsDirty. The earlier value is put back so that loading alone does not
                        // mark the page changed.
                        temp = parent.IsDirty;
                        this.cmbBoxExtn.SelectedIndex = i;
                        if (temp == false)
                        {
                            parent.IsDirty = false;
                        }
                    }
                }
                else if (DoorPhone2Extension != null && DoorPhone2Extension.Extn == extn.Extn && DoorPhones.Count > 1 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[1]).Extn)
                {
                    this.DoorPhone2Extension = extn;
                    if (this.cmbBoxExtn.Items.Count >= i)
                    {
                        temp = parent.IsDirty;
                        this.cmbBoxExtn.SelectedIndex = i;
                        if (temp == false)
                        {
                            parent.IsDirty = false;
                        }
                    }
                }
                i++;
            }
            // When no extension matched, None * is selected.
            if (cmbBoxExtn.SelectedIndex < 0)
            {
                temp = parent.IsDirty;
                this.cmbBoxExtn.SelectedIndex = 0;
                if (temp == false)
                {
                    parent.IsDirty = false;
                }
            }
            // Rebuilds the member lists for the door phone on screen after the extension is known,
            // so that extension can be left out of them.
            PopulateDoorPhoneLists(currentTask);
        }

        /// <summary>
        /// Writes the selection control's chosen entries into the door phone group whose extension
        /// equals extn. A CC1 or CC2 tag matches no door phone and changes nothing. The group is
        /// rebuilt only when the member count differs or a member's extension::name entry is
        /// missing from the selection.
        /// </summary>
        private void UpdateGroupMembers(string extn)
        {
            bool notequal = false;
            foreach (ManagedCfgHuntGroup group in DoorPhones)
            {
                if (group.Extn == extn)
                {
                    if (group.GroupMembers.Count != userMembershipControl.SelectedItems.Count)
                        notequal = true;
                    else
                    {
                        foreach (ManagedGroupMember member in group.GroupMembers)
                        {
                            if (!userMembershipControl.SelectedItems.Contains(member.Extn + "::" + member.Name))
                            {
                                notequal = true;
                                break;
                            }
                        }
                    }
                    if (notequal)
                    {
                        // Members are copied to a separate list before removal so that removing
                        // them does not shift the list being walked.
                        ArrayList members = new ArrayList();
                        for (int i = 0; i < group.GroupMembers.Count; i++)
                        {
                            members.Add(group.GroupMembers[i]);
                        }
                        for (int i = 0; i < members.Count; i++)
                        {
                            group.RemoveGroupMember(((ManagedGroupMember)members[i]).User);
                        }
                        // Each selected entry is split at its first colon: 201::Front Desk gives
                        // extension 201 and name Front Desk. A user is added only if both match
                        // its Extn and FullName.
                        this.selectedUsers = userMembershipControl.SelectedItems;
                        for (int i = 0; i < this.selectedUsers.Count; i++)
                        {
                            string extnn = this.selectedUsers[i].Substring(0, selectedUsers[i].IndexOf(":"));
                            string user = this.selectedUsers[i].Substring(this.selectedUsers[i].IndexOf(":") + 2, this.selectedUsers[i].Length - (this.selectedUsers[i].IndexOf(":") + 2));
                            foreach (ManagedCfgUser u in users)
                            {
                                if (u.FullName == user && u.Extn == extnn)
                                {
                                    group.AddGroupMember(u, true);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ClearControls()
        {
        }

        /// <summary>
        /// Resets every link to blue and marks only the active one red.
        /// </summary>
        private void HighLightSelectedLink(LinkLabel linkLabel)
        {
            this.linkLblDoorPhone1.LinkColor = System.Drawing.Color.Blue;
            this.linkLblDoorPhone2.LinkColor = System.Drawing.Color.Blue;
            this.linkLblContactClosure1.LinkColor = System.Drawing.Color.Blue;
            this.linkLblContactClosure2.LinkColor = System.Drawing.Color.Blue;
            this.linkLblMusicOnHold.LinkColor = System.Drawing.Color.Blue;
            this.linkLblSMDR.LinkColor = System.Drawing.Color.Blue;
            linkLabel.LinkColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Populate the active users list box with the users who has the Contact Closure 1 or 2 is checked in sel;
        /// </summary>
        private void PopulateuserMembershipControl(Auxiliary auxiliary)
        {
            // Commits pending edits for the item currently in the selection control first. Then
            // the real users in clonedUsers are split for the chosen contact closure: users with
            // that closure's flag set go to the selected list and the rest to the available list.
            if (userMembershipControl.Tag != null)
            {
                //Update the group membership in Door Phone
                UpdateGroupMembers((string)userMembershipControl.Tag);
                //Update the Contact Closure Users
                UpdateContactClosureMembership((string)userMembershipControl.Tag);
            }

            availableUsers.Clear();
            selectedUsers.Clear();

            switch (auxiliary)
            {
                case Auxiliary.ContactClosure1:
                    if (partnerMode)
                    {
                        selectedGroupExtn = "CC1";
                        foreach (ManagedCfgUser user in clonedUsers)
                        {
                            if (user.IsRealUser)
                            {
                                // A user with no PartnerUser record goes to the available list.
                                if (user.PartnerUser != null && user.PartnerUser.ContactClosure1)
                                {
                                    // # marks users whose extension TrunksHelper.IsRealExtn does
                                    // not find in clonedExtns, and only when Version61AndHigher is
                                    // set. UpdateContactClosureMembership looks for the same
                                    // prefix.
                                    if ((Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, clonedExtns)))
                                    {
                                        selectedUsers.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else
                                    {
                                        selectedUsers.Add(user.Extn + "::" + user.FullName);
                                    }
                                }
                                else
                                {
                                    if ((Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, clonedExtns)))
                                    {
                                        availableUsers.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else
                                    {
                                        availableUsers.Add(user.Extn + "::" + user.FullName);
                                    }
                                }
                            }
                        }
                    }
                    break;

                case Auxiliary.ContactClosure2:
                    if (partnerMode)
                    {
                        selectedGroupExtn = "CC2";
                        foreach (ManagedCfgUser user in clonedUsers)
                        {
                            if (user.IsRealUser)
                            {
                                if (user.PartnerUser != null && user.PartnerUser.ContactClosure2)
                                {
                                    if ((Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, clonedExtns)))
                                    {
                                        selectedUsers.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else
                                    {
                                        selectedUsers.Add(user.Extn + "::" + user.FullName);
                                    }
                                }
                                else
                                {
                                    if ((Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, clonedExtns)))
                                    {
                                        availableUsers.Add("#" + user.Extn + "::" + user.FullName);
                                    }
                                    else
                                    {
                                        availableUsers.Add(user.Extn + "::" + user.FullName);
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            // The tag records which item the lists belong to, so the next switch commits them to
            // the right place. Outside partner mode both lists are empty, but the tag is still
            // set.
            userMembershipControl.Tag = selectedGroupExtn;
            userMembershipControl.AvailableItems = availableUsers;
            userMembershipControl.SelectedItems = selectedUsers;
            userMembershipControl.UpdateButtons();
        }

        /// <summary>
        /// For CC1 or CC2, stores the relay mode built from the picked type. It then sets each real
        /// cloned user's closure flag: true when the user is listed as selected, false when listed
        /// as available, and unchanged when in neither list. Any other tag does nothing.
        /// </summary>
        private void UpdateContactClosureMembership(string tag)
        {
            ManagedRelayMode relayMode = new ManagedRelayMode();
            if (tag == "CC1")
            {
                // The picked localized text is mapped back to its enum suffix, giving RelayMode_
                // followed by that suffix. With no pick, or with text that is not in the map,
                // GetValue returns an empty string, which leaves just RelayMode_.
                String str = "RelayMode_" + GetValue(ContantClosure1TypeSelected);
                relayMode.SetValue(str);
                ClonedRelayModeContactClosure1 = relayMode;

                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (user.IsRealUser)
                    {
                        // The # form is checked only when Version61AndHigher is set, the same
                        // condition used when the lists were built.
                        if (userMembershipControl.SelectedItems.Contains(user.Extn + "::" + user.FullName) || (Version61AndHigher && userMembershipControl.SelectedItems.Contains("#" + user.Extn + "::" + user.FullName)))
                        {
                            user.PartnerUser.ContactClosure1 = true;
                        }
                        else if (userMembershipControl.AvailableItems.Contains(user.Extn + "::" + user.FullName) || (Version61AndHigher && userMembershipControl.AvailableItems.Contains("#" + user.Extn + "::" + user.FullName)))
                        {
                            user.PartnerUser.ContactClosure1 = false;
                        }
                    }                 
                }
            }
            else if (tag == "CC2")
            {
                // Same steps as CC1, applied to the second closure's type pick and flag.
                relayMode.SetValue("RelayMode_" + GetValue(ContantClosure2TypeSelected));
                ClonedRelayModeContactClosure2 = relayMode;
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (user.IsRealUser)
                    {
                        if (userMembershipControl.SelectedItems.Contains(user.Extn + "::" + user.FullName) || (Version61AndHigher && userMembershipControl.SelectedItems.Contains("#" + user.Extn + "::" + user.FullName)))
                        {
                            user.PartnerUser.ContactClosure2 = true;
                        }
                        else if (userMembershipControl.AvailableItems.Contains(user.Extn + "::" + user.FullName) || (Version61AndHigher && userMembershipControl.AvailableItems.Contains("#" + user.Extn + "::" + user.FullName)))
                        {                                    
                            user.PartnerUser.ContactClosure2 = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The reverse of GetLocalizedString: turns localized text into the enum suffix, or returns
        /// an empty string when the text is not a key.
        /// </summary>
        string GetValue(string LocalizedString)
        {
            if (RelayModesHashTable.ContainsKey(LocalizedString))
            {
                return (string)RelayModesHashTable[LocalizedString];
            }
            return string.Empty;
        }

        /// <summary>
        /// Copies the SMDR controls into ClonedCDRSettings. It runs on most link clicks, so edits
        /// survive switching panels. An empty port field keeps the previous port, and the buffer is
        /// taken only when an item is selected.
        /// </summary>
        private void UpdateSMDRDetails()
        {   
            ManagedCDROutput cDROutput = new ManagedCDROutput();
            //If chkbx is checked set SMDR otherwise set NONE
            if (chkBoxSMDROutput.Checked)
            {
                cDROutput.SetValue((int)CDRROutputEnum.OUTPUT_SMDR_TCP);               
            }
            else
            {
                cDROutput.SetValue((int)CDRROutputEnum.NONE);
            }
            ClonedCDRSettings.CDROutputEnum = cDROutput;
            ClonedCDRSettings.SMDRIPAddress = IPAddress.Parse(txtBoxIPAddress.Text.Trim());       
            if (this.txtBoxTCPPort.Text.Length > 0)
            {
                ClonedCDRSettings.SMDRPort = Convert.ToUInt32(this.txtBoxTCPPort.Text.Trim());
            }
            if (this.cmbBoxRecordToBuffer.Items.Count > 0 && cmbBoxRecordToBuffer.SelectedItem != null)
            {
                ClonedCDRSettings.SMDRBuffer = Convert.ToUInt32(this.cmbBoxRecordToBuffer.SelectedItem.ToString());
            }
            ClonedCDRSettings.CallSplitting_Diverts = this.chkBoxCallSplittingForDiverts.Checked;
        }

        /// <summary>
        /// Lists every MRelayMode value by its localized suffix and selects one entry. It prefers
        /// the type already picked for the closure on screen; otherwise it uses the relay mode
        /// stored in system.PartnerEmulation, not the pending clone.
        /// </summary>
        private void PopulateContactClosureTypeComboBox(Auxiliary auxiliary)
        {
            string relaymode = string.Empty;
            bool temp = false;
            ManagedRelayMode RelayMode = new ManagedRelayMode();
            // Enum.GetValues returns the values in the enum's order, and the combo index i matches
            // the position in that array.
            Array relaymodes = Enum.GetValues(typeof(MRelayMode));
            bool isDirty;
            cmbBoxContactClosureTypes.Items.Clear();
            if (auxiliary == Auxiliary.ContactClosure1)
            {
                RelayMode = system.PartnerEmulation.RelayModeContactClosure1;
            }
            else if (auxiliary == Auxiliary.ContactClosure2)
            {
                RelayMode = system.PartnerEmulation.RelayModeContactClosure2;
            }

            for (int i = 0; i < relaymodes.Length; i++)
            {
                relaymode = relaymodes.GetValue(i).ToString();
                // Keeps the part of the name after the first underscore. A name without an
                // underscore is kept whole, because IndexOf returns -1 and Substring then starts
                // at 0.
                relaymode = relaymode.Substring(relaymode.IndexOf("_") + 1);
                // The map gets each localized text only once. A text that is already present keeps
                // the suffix it was first given.
                if (RelayModesHashTable[LocalisedString.GetString(relaymode)] == null)
                {
                    RelayModesHashTable.Add(LocalisedString.GetString(relaymode), relaymode);
                }
                
                cmbBoxContactClosureTypes.Items.Add(LocalisedString.GetString(relaymode));
                // Matching uses Contains rather than equality, and the loop does not stop at a
                // match, so the last matching entry stays selected.
                if (currentTask == Auxiliary.ContactClosure1 && ContantClosure1TypeSelected != string.Empty && ContantClosure1TypeSelected.Contains(GetLocalizedString(relaymode)))
                {
                    // Setting SelectedIndex fires cmbBoxContactClosureTypes_SelectedIndexChanged,
                    // which records the text as the closure's pick and sets IsDirty. The earlier
                    // dirty value is put back afterwards.
                    isDirty = parent.IsDirty;
                    cmbBoxContactClosureTypes.SelectedIndex = i;
                    if (isDirty == false)
                    {
                        parent.IsDirty = false;
                    }
                    temp = true;
                }
                else if (currentTask == Auxiliary.ContactClosure1 && ContantClosure1TypeSelected == string.Empty && RelayMode.ToString().Contains(relaymode))
                {
                    isDirty = parent.IsDirty;
                    cmbBoxContactClosureTypes.SelectedIndex = i;
                    if (isDirty == false)
                    {
                        parent.IsDirty = false;
                    }
                    temp = true;
                }
                else if (currentTask == Auxiliary.ContactClosure2 && ContantClosure2TypeSelected != string.Empty && ContantClosure2TypeSelected.ToString().Contains(GetLocalizedString(relaymode)))
                {
                    isDirty = parent.IsDirty;
                    cmbBoxContactClosureTypes.SelectedIndex = i;
                    if (isDirty == false)
                    {
                        parent.IsDirty = false;
                    }
                    temp = true;
                }
                else if (currentTask == Auxiliary.ContactClosure2 && ContantClosure2TypeSelected == string.Empty && RelayMode.ToString().Contains(relaymode))
                {
                    isDirty = parent.IsDirty;
                    cmbBoxContactClosureTypes.SelectedIndex = i;
                    if (isDirty == false)
                    {
                        parent.IsDirty = false;
                    }
                    temp = true;
                }
                else if (ContantClosure1TypeSelected == string.Empty && ContantClosure2TypeSelected == string.Empty && temp == false && RelayMode.ToString().Contains(relaymode))
                {
                    // This branch is the fallback when neither closure has a pick: the stored
                    // relay mode decides, but only if no entry has matched yet.
                    isDirty = parent.IsDirty;
                    cmbBoxContactClosureTypes.SelectedIndex = i;
                    if (isDirty == false)
                    {
                        parent.IsDirty = false;
                    }
                    temp = true;

                }
            }
            // When no entry matched, index 0 is selected under the conditions below.
            if ((!temp) && currentTask == Auxiliary.ContactClosure2 && ContantClosure2TypeSelected == string.Empty)
            {
                if (cmbBoxContactClosureTypes.Items.Count > 0)
                {
                    cmbBoxContactClosureTypes.SelectedIndex = 0;
                }
            }
            if ((!temp) && currentTask == Auxiliary.ContactClosure1 && ContantClosure2TypeSelected == string.Empty)
            {
                if (cmbBoxContactClosureTypes.Items.Count > 0)
                {
                    cmbBoxContactClosureTypes.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Searches the map for the first key whose value is enumVal. When none is found it returns
        /// an empty string, and String.Contains treats an empty string as found in any text.
        /// </summary>
        string GetLocalizedString(string enumVal)
        {
            string returnVal;
            foreach (DictionaryEntry entry in RelayModesHashTable)
            {
                if ((string)entry.Value == enumVal)
                {
                    returnVal = (string)entry.Key;
                    return returnVal;
                }
            }
            return string.Empty;
        }        

        /// <summary>
        /// Maintains the fields and populates it with the values in SMDR Details Panel
        /// </summary>
        private void PopulateSMDRDetails()
        {
            //Populate the IP address or FQDN for the selected Call Record and Output Type and set the current value into the textbox
            this.txtBoxIPAddress.Text = ClonedCDRSettings.SMDRIPAddress.ToString();

            //Populate the TCP Port for the selected Call Record and Output Type and set the current value into the textbox
            this.txtBoxTCPPort.Text = ClonedCDRSettings.SMDRPort.ToString();
                      
            //Populates the Record to Buffer for the selected Call Record and Output Type and set the current value into the combobox
            this.cmbBoxRecordToBuffer.SelectedIndex = ClonedCDRSettings.SMDRBuffer - 10 > 0 ? (int)ClonedCDRSettings.SMDRBuffer - 10 : 0;

            //Populate the Call Selecting for divert for the selected Call Record and Output Type and set the current value into check box
            chkBoxCallSplittingForDiverts.Checked = ClonedCDRSettings.CallSplitting_Diverts;
        }

        /// <summary>
        /// Returns true when the address is acceptable or the control is null. For a non-null
        /// control, earlier errors for the field are cleared first, so a corrected address stops
        /// showing the old error.
        /// </summary>
        private bool ValidateIPAddressControl(IPAddressControl ctrl, string fieldName)
        {
            if (ctrl != null)
            {
                parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.System, ValidationErrorType.None, fieldName, system.GetKeyFieldValue());
                parent.ClearErrorsForControl(ctrl);
                ArrayList errorList = new ArrayList();

                if (ctrl.IPAddress.ToString() == "0.0.0.0")
                {
                    return true;
                }
                // Each dotted part is checked by ValidationHelpers.ValidateIPAddressEntry together
                // with its position. The first failure is wrapped as an error for fieldName,
                // tagged with the current task control, shown on the control, and makes the method
                // return false.
                string[] ownAddressValues = ctrl.IPAddress.ToString().Split('.');
                for (int i = 0; i < ownAddressValues.Length; i++)
                {
                    ValidationErrorInfo errorInfo = ValidationHelpers.ValidateIPAddressEntry(system, ctrl.Name, ctrl.IPAddress, i, Convert.ToUInt16(ownAddressValues[i]), true, false);
                    if (errorInfo != null)
                    {
                        ValidationErrorInfo errorInfo2 = new ValidationErrorInfo(system, errorInfo.ErrorType, fieldName, errorInfo.Error);

                        errorList.Add(errorInfo2);
                        errorInfo2.Tag = TaskController.Instance.TaskPane.TaskControl;

                        parent.DisplayErrorInformation(ctrl, errorList, true, fieldName);
                        return false;
                    }
                }

                if (ctrl.IPAddress.ToString() == "255.255.255.255")
                {
                    ValidationErrorInfo errorInfo = new ValidationErrorInfo(system, ValidationErrorType.None, fieldName, Properties.Resources.sValueNot0orBroadcast);

                    errorList.Add(errorInfo);
                    errorInfo.Tag = TaskController.Instance.TaskPane.TaskControl;

                    parent.DisplayErrorInformation(ctrl, errorList, true, fieldName);
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Maintains the Panel Controls that should be displayed
        /// </summary>
        private void DisplayRelaventControls(Auxiliary auxiliary)
        {
            // Hides every panel, then shows the ones for the chosen item. Door phones and contact
            // closures share the selection control and differ only in the group box caption.
            // currentTask is set here, so any code that reads it must run after this call.
            panelDoorPhone.Visible = false;
            panelContactClosure.Visible = false;
            panelMusicOnHold.Visible = false;
            panelSMDR.Visible = false;
            userMembershipControl.Visible = false;
            gbExtensions.Visible = false;
            currentTask = auxiliary;
            switch (auxiliary)
            {
                case Auxiliary.DoorPhone1:
                case Auxiliary.DoorPhone2:
                    panelDoorPhone.Visible = true;
                    userMembershipControl.Visible = true;
                    gbExtensions.Visible = true;
                    gbExtensions.Text = LocalisedString.GetString("EXTENSIONSTOBEALERTED");
                    break;
                case Auxiliary.ContactClosure1:
                case Auxiliary.ContactClosure2:
                    panelContactClosure.Visible = true;
                    userMembershipControl.Visible = true;
                    gbExtensions.Visible = true;
                    gbExtensions.Text = LocalisedString.GetString("EXTENSIONSTOBEENABLED");
                    break;
                case Auxiliary.MusicOnHold:
                    panelMusicOnHold.Visible = true;
                    break;
                case Auxiliary.SMDR:
                    panelSMDR.Visible = true;
                    break;
            }
        }

        #endregion

        #region Events

        private void linkLblDoorPhone1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UpdateSMDRDetails runs before the view changes so that the SMDR control values reach
            // ClonedCDRSettings even though another panel is then shown.
            gbSetup.Text = linkLblDoorPhone1.Text + " " + LocalisedString.GetString("SETUP");
            UpdateSMDRDetails();
            DisplayRelaventControls(Auxiliary.DoorPhone1);
            HighLightSelectedLink((LinkLabel)sender);
            ClearControls();
            // With no door phone groups, selectedGroupExtn keeps its previous value.
            if (DoorPhones.Count > 0)
            {
                selectedGroupExtn = ((ManagedCfgHuntGroup)DoorPhones[0]).Extn;
            }
            // PopulateDoorPhoneDetails commits the previous item's pending list through the Tag,
            // which has not changed yet, before the new group is loaded. So setting
            // selectedGroupExtn first does not send those edits to the new group.
            PopulateDoorPhoneDetails();
        }

        private void linkLblDoorPhone2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gbSetup.Text = linkLblDoorPhone2.Text + " " + LocalisedString.GetString("SETUP");
            UpdateSMDRDetails();
            DisplayRelaventControls(Auxiliary.DoorPhone2);
            // Door Phone 2 needs a second D01 or D02 group. Without one, the view shows whatever
            // group selectedGroupExtn still names.
            if (DoorPhones.Count > 1)
            {
                selectedGroupExtn = ((ManagedCfgHuntGroup)DoorPhones[1]).Extn;
            }
            PopulateDoorPhoneDetails();          
            HighLightSelectedLink((LinkLabel)sender);
        }

        private void linkLblContactClosure1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gbSetup.Text = linkLblContactClosure1.Text + " " + LocalisedString.GetString("SETUP");
            UpdateSMDRDetails();
            DisplayRelaventControls(Auxiliary.ContactClosure1);
            ClearControls();
            // Set before PopulateuserMembershipControl, which stores it as the new Tag after
            // committing the old one.
            selectedGroupExtn = "CC1";
            // The type combo is filled before the lists. Its selection event records the closure's
            // type pick, which is used when the membership is committed.
            PopulateContactClosureTypeComboBox(Auxiliary.ContactClosure1);
            PopulateuserMembershipControl(Auxiliary.ContactClosure1);           
            HighLightSelectedLink((LinkLabel)sender);
        }

        private void linkLblContactClosure2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            gbSetup.Text = linkLblContactClosure2.Text + " " + LocalisedString.GetString("SETUP");
            UpdateSMDRDetails();
            DisplayRelaventControls(Auxiliary.ContactClosure2);
            ClearControls();
            selectedGroupExtn = "CC2";
            PopulateContactClosureTypeComboBox(Auxiliary.ContactClosure2);
            PopulateuserMembershipControl(Auxiliary.ContactClosure2);
            HighLightSelectedLink((LinkLabel)sender);
        }

        private void linkLblMusicOnHold_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool temp = false;
            gbSetup.Text = linkLblMusicOnHold.Text + " " + LocalisedString.GetString("SETUP");
            // Music on hold has no selection list, so pending edits are committed and the Tag is
            // cleared. Later switches then skip the commit.
            if (userMembershipControl.Tag != null)
            {
                UpdateGroupMembers((string)userMembershipControl.Tag);
                UpdateContactClosureMembership((string)userMembershipControl.Tag);
            }
            UpdateSMDRDetails();
            this.userMembershipControl.Tag = null;
            DisplayRelaventControls(Auxiliary.MusicOnHold);
            HighLightSelectedLink((LinkLabel)sender);
            temp = parent.IsDirty;
            // Example: a stored value of 2 selects index 1, and a value of 0 gives -1, which falls
            // back to index 1.
            this.cmbBoxStatus.SelectedIndex = ClonedExternalMoh - 1;
            if (this.cmbBoxStatus.SelectedIndex == -1)
            {
                this.cmbBoxStatus.SelectedIndex = 1;
            }
            if (temp == false)
            {
                parent.IsDirty = false;

            }
        }

        private void linkLblSMDR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            gbSetup.Text = this.linkLblSMDR.Text + " " + LocalisedString.GetString("SETUP");

            // Commits the pending list before the SMDR view is shown, since that view has no
            // selection list.
            if (userMembershipControl.Tag != null)
            {
                UpdateGroupMembers((string)userMembershipControl.Tag);
                UpdateContactClosureMembership((string)userMembershipControl.Tag);
            }
            // The SMDR controls are reloaded from ClonedCDRSettings, which earlier link clicks
            // have kept in step with the controls.
            PopulateSMDRDetails();
            userMembershipControl.Tag = null;
            DisplayRelaventControls(Auxiliary.SMDR);
            HighLightSelectedLink((LinkLabel)sender);
            this.chkBoxSMDROutput.Focus();           
        }

        /// <summary>
        /// Any move between the available and selected lists marks the page dirty.
        /// </summary>
        private void userMembershipControl_SelectionControlEvent(object sender, EventArgs e)
        {
           DataChanged(sender, e);
        }

        /// <summary>
        /// Called when the selected extn is changed
        /// </summary>
        private void cmbBoxExtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picked text is looked up as an extension. When the lookup returns null, the door
            // phone is left with no extension.
            ManagedCfgExtn extn = system.GetExtnRecordByExtn(this.cmbBoxExtn.SelectedItem.ToString());
            // An extension can serve only one door phone. Example: with Door Phone 2 on 202,
            // picking 202 for Door Phone 1 sets Door Phone 2 to null and gives Door Phone 1 a
            // clone of 202; the reverse works the same way.
            if (extn != null && DoorPhone2Extension != null && DoorPhones.Count > 0 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[0]).Extn)
            {
                if (extn.Extn == DoorPhone2Extension.Extn)
                {
                    DoorPhone2Extension = null;
                }
            }
            else if (extn != null && DoorPhone1Extension != null && DoorPhones.Count > 1 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[1]).Extn)
            {
                if (extn.Extn == DoorPhone1Extension.Extn)
                {
                    DoorPhone1Extension = null;
                }
            }
            if (DoorPhones.Count > 0 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[0]).Extn)
            {
                DoorPhone1Extension = (extn != null) ? (ManagedCfgExtn)extn.Clone() : null;
            }
            else if (DoorPhones.Count > 1 && selectedGroupExtn == ((ManagedCfgHuntGroup)DoorPhones[1]).Extn)
            {
                DoorPhone2Extension = (extn != null) ? (ManagedCfgExtn)extn.Clone() : null;
            }
            // Always marks the page dirty. Callers that change the combo in code save and restore
            // the earlier value themselves.
            parent.IsDirty = true;
            // Refreshes the lists so that the newly assigned extension drops out of them.
            PopulateDoorPhoneLists(currentTask);
        }

        /// <summary>
        /// BackColor Changes when the  check box gets the focus
        /// </summary>
        private void chkBox_Enter(object sender, EventArgs e)
        {
            (sender as CheckBox).BackColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// BackColor Changes when the  check box loses focus
        /// </summary>
        private void chkBox_Leave(object sender, EventArgs e)
        {
            (sender as CheckBox).BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Populate the door phone lists with the users who are members of the group with the specified extension. 
        /// </summary>
        private void PopulateDoorPhoneLists(Auxiliary SelectedTask)
        {
            // Commits pending edits for the previous tag. Then the real users, taken from users
            // rather than the clones, are split between selected and available for the group named
            // by selectedGroupExtn.
            bool temp = false;
            if (userMembershipControl.Tag != null)
            {
                //Update the group membership in Door Phone
                UpdateGroupMembers((string)userMembershipControl.Tag);
                //Update the Contact Closure Users
                UpdateContactClosureMembership((string)userMembershipControl.Tag);
            }
            availableUsers.Clear();
            selectedUsers.Clear();
            foreach (ManagedCfgHuntGroup doorphone in DoorPhones)
            {
                if (doorphone.Extn == selectedGroupExtn)
                {
                    foreach (ManagedCfgUser user in users)
                    {
                        if (user.IsRealUser)
                        {
                            temp = false;
                            foreach (ManagedGroupMember member in doorphone.GroupMembers)
                            {
                                if (member.Name == user.Name && member.Extn == user.Extn)
                                {
                                    // The door phone's own extension is left out of both lists,
                                    // even when it is a member of the group.
                                    if ((SelectedTask == Auxiliary.DoorPhone1 && DoorPhone1Extension != null && (user.Extn == DoorPhone1Extension.Extn)) || (SelectedTask == Auxiliary.DoorPhone2 && DoorPhone2Extension != null && (user.Extn == DoorPhone2Extension.Extn)))
                                    {
                                        temp = true;
                                        break;
                                    }
                                    else
                                    {
                                        selectedUsers.Add(user.Extn + "::" + user.FullName);
                                        temp = true;
                                        break;
                                    }
                                }
                            }
                            if (!temp)
                            {
                                // A non-member is offered only when it is not the door phone's
                                // extension and TrunksHelper.IsRealExtn finds it in clonedExtns.
                                if ((SelectedTask != Auxiliary.DoorPhone1 || DoorPhone1Extension == null || (user.Extn != DoorPhone1Extension.Extn)) && (SelectedTask != Auxiliary.DoorPhone2 || DoorPhone2Extension == null || (user.Extn != DoorPhone2Extension.Extn))&& TrunksHelper.IsRealExtn(user.Extn, clonedExtns))
                                {
                                    availableUsers.Add(user.Extn + "::" + user.FullName);
                                }
                            }
                        }
                    }
                    break;
                }
            }
            // When no group matches selectedGroupExtn, both lists end up empty, but the tag is
            // still set.
            userMembershipControl.Tag = selectedGroupExtn;
            userMembershipControl.AvailableItems = availableUsers;
            userMembershipControl.SelectedItems = selectedUsers;
            userMembershipControl.UpdateButtons();
        }

        /// <summary>
        /// Records the picked text for the closure on screen. The text is mapped back to a relay
        /// mode when the membership is committed.
        /// </summary>
        private void cmbBoxContactClosureTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currentTask == Auxiliary.ContactClosure1)
            {
                ContantClosure1TypeSelected = this.cmbBoxContactClosureTypes.SelectedItem.ToString();
            }
            else if (currentTask == Auxiliary.ContactClosure2)
            {
                ContantClosure2TypeSelected = this.cmbBoxContactClosureTypes.SelectedItem.ToString();
            }
            parent.IsDirty = true;
        }

        private void cmbBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is stored as 1 and index 1 as 2, the form Save writes into ExternalMOH.
            ClonedExternalMoh = this.cmbBoxStatus.SelectedIndex + 1;
            parent.IsDirty = true;
        }

        private void chkBoxSMDROutput_CheckedChanged(object sender, EventArgs e)
        {
            // The details panel is enabled only while output is on. Turning output off also
            // removes any address error so it no longer shows against the page.
            panelSMDRDetails.Enabled = chkBoxSMDROutput.Checked;
            ManagedCDROutput cDROutput = new ManagedCDROutput();
            if (chkBoxSMDROutput.Checked)
            {                
                cDROutput.SetValue((int)CDRROutputEnum.OUTPUT_SMDR_TCP);
                ValidateIPAddressControl(this.txtBoxIPAddress, txtBoxIPAddress.Name);
            }
            else
            {
                cDROutput.SetValue((int)CDRROutputEnum.NONE);
                parent.RemoveError(system.GetKey(), ManagedRecord.ManagedRecordType.System, ValidationErrorType.None, txtBoxIPAddress.Name.ToString(), system.GetKeyFieldValue());
            }
            ClonedCDRSettings.CDROutputEnum = cDROutput;
            parent.IsDirty = true;
        }

        private void txtBoxIPAddress_TextChanged(object sender, EventArgs e)
        {
            bool result = false;
            // Validates on every change and clears the control's errors when the address passes.
            result = ValidateIPAddressControl(((IPAddressControl)sender), txtBoxIPAddress.Name);
            if (result)
            {
                parent.ClearErrorsForControl((IPAddressControl)sender);
            }
            parent.IsDirty = true;
        }

        private void cmbBoxRecordToBuffer_SelectedIndexChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
        }

        private void chkBoxCallSplittingForDiverts_CheckedChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
        }

        private void txtBoxTCPPort_TextChanged(object sender, EventArgs e)
        {
            parent.IsDirty = true;
            // Text containing any non-numeric character, such as pasted text, is rejected and the
            // box is cleared.
            bool AllDigits = true;
            string textBoxContents =  txtBoxTCPPort.Text.ToString();

            foreach (char textChar in textBoxContents)
            {
                if (!Char.IsNumber(textChar))
                {
                    AllDigits = false;
                    break;
                }
            }

            if (!AllDigits)
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("VALUE_MUST_BE_LESS_THAN_LIMIT"), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);                
                txtBoxTCPPort.Text = String.Empty;
                return;
            }
            if (txtBoxTCPPort.Text.ToString() != String.Empty)
            {
                // Values above 34463 are replaced with 34463. For example, pasting 50000 leaves
                // 34463.
                if (AllDigits && Convert.ToInt32(txtBoxTCPPort.Text.ToString()) > 34463)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("VALUE_MUST_BE_LESS_THAN_LIMIT"), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);                    
                    txtBoxTCPPort.Text = "34463";
                }
            }
        }

        private void txtBoxTCPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit is refused if adding it to the end of the current text would exceed 34463.
            // For example, 3446 followed by 4 gives 34464 and is blocked, while 3446 followed by 3
            // passes.
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                if (Convert.ToInt32(txtBoxTCPPort.Text.ToString() + e.KeyChar.ToString()) > 34463)
                {
                    UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("VALUE_MUST_BE_LESS_THAN_LIMIT"), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    e.Handled = true;
                }
            }

            // only allow digits and control keys
            if (e.KeyChar.ToString() != "\b"
                 && e.KeyChar.ToString() != "\r"
                 && e.KeyChar.ToString() != "\u001b"
                 && e.KeyChar.ToString() != "\n")
                if (((e.KeyChar < '0') || (e.KeyChar > '9')))
                    e.Handled = true;
        }

        /// <summary>
        ///Called when the any value in the textbox is modified. This
        ///subroutine marks the task as dirty.
        /// </summary>
        private void DataChanged(object sender, EventArgs e)
        {
            // Shared handler that marks the page as changed.
            parent.IsDirty = true;
        }


        /// <summary>
        /// Used by PopulateDoorPhoneDetails to sort the extension combo.
        /// </summary>
        public class ExtensionSort : IComparer
        {
            /// <summary>
            /// Orders extensions by number when both are non-empty and all digits, so 9 sorts
            /// before 10 even though 10 comes first as text. Any pair with an empty or non-numeric
            /// extension compares as equal.
            /// </summary>
            int IComparer.Compare(object a, object b)
            {
                int iA, iB;
                ManagedCfgExtn c = (ManagedCfgExtn)a;
                ManagedCfgExtn d = (ManagedCfgExtn)b;

                // Check for numerical values
                if (c.Extn != String.Empty && IsNumeric(c.Extn)
                   && d.Extn != String.Empty && IsNumeric(d.Extn))
                {
                    iA = Convert.ToInt32(c.Extn);
                    iB = Convert.ToInt32(d.Extn);
                    if (iA > iB)
                    {
                        return 1;
                    }
                    else if (iA < iB)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Returns true for an empty string, which is why Compare checks for String.Empty
            /// first.
            /// </summary>
            private bool IsNumeric(string extension)
            {
                bool _bAllDigits = true;
                foreach (char _cLetter in extension)
                {
                    if (!Char.IsNumber(_cLetter))
                    {
                        _bAllDigits = false;
                        break;
                    }
                }
                return _bAllDigits;
            }
        }

        #endregion

        #region Component Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip and binding source, then
            // lets the base class dispose the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: link labels on the left and the setup group box on the
        /// right, holding one panel per item. It also wires the change handlers, so they fire for
        /// changes made in code as well as by the user.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuxiliaryEquipmentSetup));
            this.tlpContainerPanel = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLblSMDR = new System.Windows.Forms.LinkLabel();
            this.linkLblMusicOnHold = new System.Windows.Forms.LinkLabel();
            this.linkLblContactClosure2 = new System.Windows.Forms.LinkLabel();
            this.linkLblContactClosure1 = new System.Windows.Forms.LinkLabel();
            this.linkLblDoorPhone2 = new System.Windows.Forms.LinkLabel();
            this.linkLblDoorPhone1 = new System.Windows.Forms.LinkLabel();
            this.gbSetup = new System.Windows.Forms.GroupBox();
            this.panelDoorPhone = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbBoxExtn = new System.Windows.Forms.ComboBox();
            this.lblAssignExtn = new System.Windows.Forms.Label();
            this.panelSMDR = new System.Windows.Forms.Panel();
            this.chkBoxSMDROutput = new System.Windows.Forms.CheckBox();
            this.panelSMDRDetails = new System.Windows.Forms.Panel();
            this.LinksToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtBoxIPAddress = new WindowsControlLibrary.IPAddressControl();
            this.chkBoxCallSplittingForDiverts = new System.Windows.Forms.CheckBox();
            this.txtBoxTCPPort = new System.Windows.Forms.TextBox();
            this.lblCallSplittingForDiverts = new System.Windows.Forms.Label();
            this.lblTCPPort = new System.Windows.Forms.Label();
            this.lblIPAddrs = new System.Windows.Forms.Label();
            this.cmbBoxRecordToBuffer = new System.Windows.Forms.ComboBox();
            this.lblRecordToBuffer = new System.Windows.Forms.Label();
            this.panelContactClosure = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmbBoxContactClosureTypes = new System.Windows.Forms.ComboBox();
            this.lblContactClosureType = new System.Windows.Forms.Label();
            this.gbExtensions = new System.Windows.Forms.GroupBox();
            this.userMembershipControl = new SelectionControl();
            this.panelMusicOnHold = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmbBoxStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.managedCfgGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlpContainerPanel.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbSetup.SuspendLayout();
            this.panelDoorPhone.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelSMDR.SuspendLayout();
            this.panelSMDRDetails.SuspendLayout();
            this.panelContactClosure.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbExtensions.SuspendLayout();
            this.panelMusicOnHold.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgGroupsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContainerPanel
            // 
            resources.ApplyResources(this.tlpContainerPanel, "tlpContainerPanel", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpContainerPanel.Controls.Add(this.plHelper, 0, 2);
            this.tlpContainerPanel.Controls.Add(this.panel1, 0, 0);
            this.tlpContainerPanel.Controls.Add(this.gbSetup, 1, 0);
            this.tlpContainerPanel.Name = "tlpContainerPanel";
            // 
            // plHelper
            // 
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
            this.tlpHelper.MaximumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.MinimumSize = new System.Drawing.Size(188, 164);
            this.tlpHelper.Name = "tlpHelper";
            // 
            // lblHelperHeader
            // 
            resources.ApplyResources(this.lblHelperHeader, "lblHelperHeader");
            this.lblHelperHeader.ForeColor = System.Drawing.Color.White;
            this.lblHelperHeader.Name = "lblHelperHeader";
            // 
            // lblHelperContent
            // 
            resources.ApplyResources(this.lblHelperContent, "lblHelperContent");
            this.lblHelperContent.Name = "lblHelperContent";
            // 
            // pbHelper
            // 
            resources.ApplyResources(this.pbHelper, "pbHelper");
            this.pbHelper.Name = "pbHelper";
            this.pbHelper.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.linkLblSMDR);
            this.panel1.Controls.Add(this.linkLblMusicOnHold);
            this.panel1.Controls.Add(this.linkLblContactClosure2);
            this.panel1.Controls.Add(this.linkLblContactClosure1);
            this.panel1.Controls.Add(this.linkLblDoorPhone2);
            this.panel1.Controls.Add(this.linkLblDoorPhone1);
            this.panel1.Name = "panel1";
            this.tlpContainerPanel.SetRowSpan(this.panel1, 2);
            // 
            // linkLblSMDR
            // 
            resources.ApplyResources(this.linkLblSMDR, "linkLblSMDR");
            this.linkLblSMDR.Name = "linkLblSMDR";
            this.linkLblSMDR.TabStop = true;
            this.linkLblSMDR.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblSMDR_LinkClicked);
            // 
            // linkLblMusicOnHold
            // 
            resources.ApplyResources(this.linkLblMusicOnHold, "linkLblMusicOnHold");
            this.linkLblMusicOnHold.Name = "linkLblMusicOnHold";
            this.linkLblMusicOnHold.TabStop = true;
            this.linkLblMusicOnHold.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblMusicOnHold_LinkClicked);
            // 
            // linkLblContactClosure2
            // 
            resources.ApplyResources(this.linkLblContactClosure2, "linkLblContactClosure2");
            this.linkLblContactClosure2.Name = "linkLblContactClosure2";
            this.linkLblContactClosure2.TabStop = true;
            this.linkLblContactClosure2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblContactClosure2_LinkClicked);
            // 
            // linkLblContactClosure1
            // 
            resources.ApplyResources(this.linkLblContactClosure1, "linkLblContactClosure1");
            this.linkLblContactClosure1.Name = "linkLblContactClosure1";
            this.linkLblContactClosure1.TabStop = true;
            this.linkLblContactClosure1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblContactClosure1_LinkClicked);
            // 
            // linkLblDoorPhone2
            // 
            resources.ApplyResources(this.linkLblDoorPhone2, "linkLblDoorPhone2");
            this.linkLblDoorPhone2.Name = "linkLblDoorPhone2";
            this.linkLblDoorPhone2.TabStop = true;
            this.linkLblDoorPhone2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblDoorPhone2_LinkClicked);
            // 
            // linkLblDoorPhone1
            // 
            resources.ApplyResources(this.linkLblDoorPhone1, "linkLblDoorPhone1");
            this.linkLblDoorPhone1.Name = "linkLblDoorPhone1";
            this.linkLblDoorPhone1.TabStop = true;
            this.linkLblDoorPhone1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblDoorPhone1_LinkClicked);
            // 
            // gbSetup
            // 
            resources.ApplyResources(this.gbSetup, "gbSetup");
            this.gbSetup.Controls.Add(this.panelDoorPhone);
            this.gbSetup.Controls.Add(this.panelSMDR);
            this.gbSetup.Controls.Add(this.panelContactClosure);
            this.gbSetup.Controls.Add(this.gbExtensions);
            this.gbSetup.Controls.Add(this.panelMusicOnHold);
            this.gbSetup.Name = "gbSetup";
            this.tlpContainerPanel.SetRowSpan(this.gbSetup, 3);
            this.gbSetup.TabStop = false;
            // 
            // panelDoorPhone
            // 
            this.panelDoorPhone.Controls.Add(this.panel2);
            resources.ApplyResources(this.panelDoorPhone, "panelDoorPhone");
            this.panelDoorPhone.Name = "panelDoorPhone";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbBoxExtn);
            this.panel2.Controls.Add(this.lblAssignExtn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cmbBoxExtn
            // 
            this.cmbBoxExtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxExtn.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBoxExtn, "cmbBoxExtn");
            this.cmbBoxExtn.Name = "cmbBoxExtn";
            this.cmbBoxExtn.SelectedIndexChanged += new System.EventHandler(this.cmbBoxExtn_SelectedIndexChanged);
            // 
            // lblAssignExtn
            // 
            resources.ApplyResources(this.lblAssignExtn, "lblAssignExtn");
            this.lblAssignExtn.Name = "lblAssignExtn";
            // 
            // panelSMDR
            // 
            this.panelSMDR.Controls.Add(this.chkBoxSMDROutput);
            this.panelSMDR.Controls.Add(this.panelSMDRDetails);
            resources.ApplyResources(this.panelSMDR, "panelSMDR");
            this.panelSMDR.Name = "panelSMDR";
            // 
            // chkBoxSMDROutput
            // 
            resources.ApplyResources(this.chkBoxSMDROutput, "chkBoxSMDROutput");
            this.chkBoxSMDROutput.Name = "chkBoxSMDROutput";
            this.chkBoxSMDROutput.UseVisualStyleBackColor = true;
            this.chkBoxSMDROutput.Leave += new System.EventHandler(this.chkBox_Leave);
            this.chkBoxSMDROutput.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkBoxSMDROutput.CheckedChanged += new System.EventHandler(this.chkBoxSMDROutput_CheckedChanged);
            // 
            // panelSMDRDetails
            // 
            this.panelSMDRDetails.Controls.Add(this.txtBoxIPAddress);
            this.panelSMDRDetails.Controls.Add(this.chkBoxCallSplittingForDiverts);
            this.panelSMDRDetails.Controls.Add(this.txtBoxTCPPort);
            this.panelSMDRDetails.Controls.Add(this.lblCallSplittingForDiverts);
            this.panelSMDRDetails.Controls.Add(this.lblTCPPort);
            this.panelSMDRDetails.Controls.Add(this.lblIPAddrs);
            this.panelSMDRDetails.Controls.Add(this.cmbBoxRecordToBuffer);
            this.panelSMDRDetails.Controls.Add(this.lblRecordToBuffer);
            resources.ApplyResources(this.panelSMDRDetails, "panelSMDRDetails");
            this.panelSMDRDetails.Name = "panelSMDRDetails";
            // 
            // txtBoxIPAddress
            // 
            this.txtBoxIPAddress.AllowNetmaskInput = false;
            resources.ApplyResources(this.txtBoxIPAddress, "txtBoxIPAddress");
            this.txtBoxIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxIPAddress.DrawBorder = true;
            this.txtBoxIPAddress.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtBoxIPAddress.IPAddress = ((System.Net.IPAddress)(resources.GetObject("txtBoxIPAddress.IPAddress")));
            this.txtBoxIPAddress.Name = "txtBoxIPAddress";
            this.txtBoxIPAddress.ReadOnly = false;
            this.txtBoxIPAddress.TextChanged += new System.EventHandler(this.txtBoxIPAddress_TextChanged);
            // 
            // chkBoxCallSplittingForDiverts
            // 
            resources.ApplyResources(this.chkBoxCallSplittingForDiverts, "chkBoxCallSplittingForDiverts");
            this.chkBoxCallSplittingForDiverts.Name = "chkBoxCallSplittingForDiverts";
            this.chkBoxCallSplittingForDiverts.UseVisualStyleBackColor = true;
            this.chkBoxCallSplittingForDiverts.Leave += new System.EventHandler(this.chkBox_Leave);
            this.chkBoxCallSplittingForDiverts.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkBoxCallSplittingForDiverts.CheckedChanged += new System.EventHandler(this.chkBoxCallSplittingForDiverts_CheckedChanged);
            // 
            // txtBoxTCPPort
            // 
            resources.ApplyResources(this.txtBoxTCPPort, "txtBoxTCPPort");
            this.txtBoxTCPPort.Name = "txtBoxTCPPort";
            this.txtBoxTCPPort.TextChanged += new System.EventHandler(this.txtBoxTCPPort_TextChanged);
            this.txtBoxTCPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxTCPPort_KeyPress);
            // 
            // lblCallSplittingForDiverts
            // 
            resources.ApplyResources(this.lblCallSplittingForDiverts, "lblCallSplittingForDiverts");
            this.lblCallSplittingForDiverts.Name = "lblCallSplittingForDiverts";
            // 
            // lblTCPPort
            // 
            resources.ApplyResources(this.lblTCPPort, "lblTCPPort");
            this.lblTCPPort.Name = "lblTCPPort";
            // 
            // lblIPAddrs
            // 
            resources.ApplyResources(this.lblIPAddrs, "lblIPAddrs");
            this.lblIPAddrs.Name = "lblIPAddrs";
            // 
            // cmbBoxRecordToBuffer
            // 
            this.cmbBoxRecordToBuffer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxRecordToBuffer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBoxRecordToBuffer, "cmbBoxRecordToBuffer");
            this.cmbBoxRecordToBuffer.Name = "cmbBoxRecordToBuffer";
            this.cmbBoxRecordToBuffer.SelectedIndexChanged += new System.EventHandler(this.cmbBoxRecordToBuffer_SelectedIndexChanged);
            // 
            // lblRecordToBuffer
            // 
            resources.ApplyResources(this.lblRecordToBuffer, "lblRecordToBuffer");
            this.lblRecordToBuffer.Name = "lblRecordToBuffer";
            // 
            // panelContactClosure
            // 
            this.panelContactClosure.Controls.Add(this.panel7);
            resources.ApplyResources(this.panelContactClosure, "panelContactClosure");
            this.panelContactClosure.Name = "panelContactClosure";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmbBoxContactClosureTypes);
            this.panel7.Controls.Add(this.lblContactClosureType);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // cmbBoxContactClosureTypes
            // 
            this.cmbBoxContactClosureTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxContactClosureTypes.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBoxContactClosureTypes, "cmbBoxContactClosureTypes");
            this.cmbBoxContactClosureTypes.Name = "cmbBoxContactClosureTypes";
            this.cmbBoxContactClosureTypes.SelectedIndexChanged += new System.EventHandler(this.cmbBoxContactClosureTypes_SelectedIndexChanged);
            // 
            // lblContactClosureType
            // 
            resources.ApplyResources(this.lblContactClosureType, "lblContactClosureType");
            this.lblContactClosureType.Name = "lblContactClosureType";
            // 
            // gbExtensions
            // 
            this.gbExtensions.Controls.Add(this.userMembershipControl);
            resources.ApplyResources(this.gbExtensions, "gbExtensions");
            this.gbExtensions.Name = "gbExtensions";
            this.gbExtensions.TabStop = false;
            // 
            // userMembershipControl
            // 
            this.userMembershipControl.AvailableItems = ((System.Collections.Generic.List<string>)(resources.GetObject("userMembershipControl.AvailableItems")));
            this.userMembershipControl.AvailableItemsCaption = "Available Items";
            resources.ApplyResources(this.userMembershipControl, "userMembershipControl");
            this.userMembershipControl.Name = "userMembershipControl";
            this.userMembershipControl.SelectedItems = ((System.Collections.Generic.List<string>)(resources.GetObject("userMembershipControl.SelectedItems")));
            this.userMembershipControl.SelectedItemsCaption = "Selected Items";
            this.userMembershipControl.ShowAddAllOption = true;
            this.userMembershipControl.SortTheItems = true;
            // 
            // panelMusicOnHold
            // 
            this.panelMusicOnHold.Controls.Add(this.panel9);
            resources.ApplyResources(this.panelMusicOnHold, "panelMusicOnHold");
            this.panelMusicOnHold.Name = "panelMusicOnHold";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmbBoxStatus);
            this.panel9.Controls.Add(this.lblStatus);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // cmbBoxStatus
            // 
            this.cmbBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxStatus.FormattingEnabled = true;
            this.cmbBoxStatus.Items.AddRange(new object[] {
            resources.GetString("cmbBoxStatus.Items"),
            resources.GetString("cmbBoxStatus.Items1")});
            resources.ApplyResources(this.cmbBoxStatus, "cmbBoxStatus");
            this.cmbBoxStatus.Name = "cmbBoxStatus";
            this.cmbBoxStatus.SelectedIndexChanged += new System.EventHandler(this.cmbBoxStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // LinksToolTip
            // 
            this.LinksToolTip.AutomaticDelay = 100;
            this.LinksToolTip.AutoPopDelay = 10000;
            this.LinksToolTip.InitialDelay = 100;
            this.LinksToolTip.ReshowDelay = 20;
            this.LinksToolTip.ShowAlways = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpContainerPanel);
            this.Name = "AuxiliaryEquipmentSetup";
            this.tlpContainerPanel.ResumeLayout(false);
            this.tlpContainerPanel.PerformLayout();
            this.plHelper.ResumeLayout(false);
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbSetup.ResumeLayout(false);
            this.panelDoorPhone.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelSMDR.ResumeLayout(false);
            this.panelSMDR.PerformLayout();
            this.panelSMDRDetails.ResumeLayout(false);
            this.panelSMDRDetails.PerformLayout();
            this.panelContactClosure.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.gbExtensions.ResumeLayout(false);
            this.panelMusicOnHold.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgGroupsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion Component Designer Code
    }
}
