/*
 * Edits each user's programmable keys, idle line order and connected phone model in a task pane,
 * and prints their button labels through an external label program. Initialize clones every system
 * user, with its keys, into clonedUsers, so all editing happens on copies. Choosing a user makes
 * its copy clonedUser and hands it to userControlButtonProgramming; every later switch of user or
 * model first pulls the key control's keys back into that copy. Save merges the copies into fresh
 * clones of the system's users by list position and puts those clones into the list returned by
 * Users(), while Cancel simply reclones. UserPhoneTypeDictionary remembers the model picked per
 * extension and feeds both the combo selection logic and label printing, and PrintLabels writes a
 * CSV of per-button texts, ordered per model by the htButtonMapping tables and wrapped to button
 * size by SplitText, then starts the label program on it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Galdevia.IPOffice.Localise;
using Diag = System.Diagnostics;
using System.Drawing;
using Galdevia.IPOffice.Help;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    public partial class ButtonProgramming : TaskControl
    {
        #region Private variables

        /// <summary>
        /// Source of CurrentSystem, read once in Initialize; nothing else in this class calls it.
        /// </summary>
        private ITaskController taskController;
        /// <summary>
        /// The hosting pane. Its IsDirty flag is the only dirty state this control keeps (the
        /// IsDirty property below forwards to it), and UpdateCaption sets its Caption.
        /// </summary>
        private TaskPane parent;
        /// <summary>
        /// Maps each text shown in cmbBoxPhoneConnected to the upper-case enum name, plus any
        /// "+nBM", "+nKIM" or "+nKLM" suffix, that PhoneConnectedChanged hands to the key control.
        /// Entries are only ever added, each guarded by Contains because Hashtable.Add throws on a
        /// duplicate key, so the table keeps growing across repopulations of the combo.
        /// </summary>
        private Hashtable htPhoneTypes = new Hashtable();
        /// <summary>
        /// Remembers the model text chosen per user: an enum name, a combo text with a module
        /// suffix, or "potsphone" for the placeholder. Keys are user objects, but
        /// GetPhoneTypeFromDictionary and RemoveUserPhoneTypeFromDictionary match on Extn, so an
        /// entry keyed by an older copy of a user still answers for the same extension.
        /// </summary>
        private Dictionary<ManagedCfgUser, string> UserPhoneTypeDictionary = new Dictionary<ManagedCfgUser, string>();
        /// <summary>
        /// System being edited; Initialize sets it from the task controller and UpdateSystem
        /// replaces it.
        /// </summary>
        private ManagedCfgSystem mySystem;
        /// <summary>
        /// The working copy of the user picked in cmbBoxUser. GetUser hands back an element of
        /// clonedUsers, so this normally aliases an entry of that list. It is null after
        /// ResetControls and Cancel, which turns both flush helpers into no-ops because they test
        /// it first.
        /// </summary>
        private ManagedCfgUser clonedUser;
        /// <summary>
        /// Working copies of all system users, built in the same order as mySystem.Users(). Save
        /// pairs them with fresh clones by list position, so their order and count must match the
        /// system's list.
        /// </summary>
        private ArrayList clonedUsers;
        /// <summary>
        /// Set when an edit to the idle line sequence succeeds in AddLineToALSSequence or
        /// RemoveLineToALSSequence. UpdateALSFofClonedUser clears it once it finds the matching
        /// clonedUsers entry.
        /// </summary>
        private bool ALSSequenceChanged = false;

        // Flag to show whether the select/unselct all checkbox was explicitly selected/unselected or
        //  its state was changed because of the selection/un-selection of an extension. This will prevent
        //  the Item_Check_Changed event handler of the control to handle the event in the wrong manner
        private bool SelectAllUserChecked = false;

        // Flag that is used to avoid the CheckAllUser from selecting or unselecting all items when
        //  only a few items were selected/un-selected leaving the listview control with unselected items
        //  that we dont want to unselect while unselecting the checkbox or a few selected items when we
        //  select the checkbox.
        private bool UnselectedAsCoundDiffers = false;

        // Button Mappings
        private Hashtable htButtonMappingForETR18D;
        /// <summary>
        /// Each htButtonMapping table maps the running label counter i in PrintLabels to the
        /// zero-based key index handed to ButtonLabelForKey. A counter absent from a table gives
        /// index -1 and an empty label. SetButtonMappings fills the tables, and PrintLabels fills
        /// them on demand if one is still null.
        /// </summary>
        private Hashtable htButtonMappingForETR34D;
        private Hashtable htButtonMappingForETR6D;
        private Hashtable htButtonMappingForETR18;
        private Hashtable htButtonMappingForETR34;
        private Hashtable htButtonMappingForETR6;
        /// <summary>
        /// Keys 0 to 20. For the first twelve counters, PrintLabels adds 12 to the mapped index
        /// when the key control shows page 2.
        /// </summary>
        private Hashtable htButtonMappingForM7310;
        private Hashtable htButtonMappingForM7324;
        /// <summary>
        /// Used only for the first expansion module of the "M7324" type, so its keys start at 23
        /// rather than 0.
        /// </summary>
        private Hashtable htButtonMappingForM7324KLM;
        private Hashtable htButtonMappingForT7000;
        private Hashtable htButtonMappingForT7316;
        private Hashtable htButtonMappingForT7316E;
        private Hashtable htButtonMappingForT7406;
        private Hashtable htButtonMappingForT7406E;
        private Hashtable htButtonMappingFor7208;
        /// <summary>
        /// Stored view settings. Its ShowToolTip value drives the key control's label tooltip, both
        /// in the setter and again at the end of Initialize.
        /// </summary>
        private AdminTasksViewInfo viewInfo;
        /// <summary>
        /// Cached from the system in Initialize. When true, users whose extension is not a real
        /// extension are listed with a leading "#", which GetUser strips again.
        /// </summary>
        private bool Version61AndHigher = false;
        #endregion

        /// <summary>
        /// Wires the pane to its host and controller, then builds the working copies. Initialize
        /// and the feature list both need the designer controls and the system, so the order of the
        /// calls below matters.
        /// </summary>
        public ButtonProgramming(TaskPane Parent, ITaskController TaskController)
            : base(Parent, TaskController)
        {
            // Creates the designer controls first, because Initialize fills combos and sets
            // properties on the child controls.
            InitializeComponent();

            this.parent = Parent;
            this.taskController = TaskController;

            // Sets mySystem, which IntializeButtonProgrammingFeatures reads on the next line.
            Initialize();
            IntializeButtonProgrammingFeatures();

            // The single-extension print button starts enabled only when the label program's
            // executable is found on disk. cmbBoxPhoneConnected_SelectedIndexChanged revisits this
            // each time the model changes.
            btnPrintLabelsForThisExtension.Enabled = DESIInstalled();
        }

    
        /// <summary>
        /// Called from Initialize and Cancel, but it has an empty body, so those calls have no
        /// effect.
        /// </summary>
        public void DisplayErrors()
        {

        }

        /// <summary>
        /// Rebuilds all state from the controller's current system: working copies of every user
        /// with renumbered idle positions, the model dictionary, the combos and the mapping tables.
        /// Unsaved edits are dropped because clonedUsers is recreated.
        /// </summary>
        public override void Initialize()
        {
            // Starts clean. ResetControls later clears the flag again after its own selection
            // changes, which can mark the pane dirty.
            parent.IsDirty = false;

            UpdateCaption();

            this.mySystem = taskController.CurrentSystem;
            Version61AndHigher = mySystem.Version61AndHigher;
            // Both child controls get the same system, and each gets a back-reference to this
            // pane.
            this.userControlButtonProgramming.TheSystem = mySystem;
            this.userControlButtonProgramming.parent = this;
            this.alsSequenceProgramming.parent = this;

            // A new list, so earlier working copies and their unsaved edits are discarded.
            this.clonedUsers = new ArrayList();

            #region Populate Phone Types
            foreach (ManagedCfgUser user in this.mySystem.Users())
            {
                // Each user is cloned, then given a list built from key.Clone() results instead of
                // the original user's DSSKeys list object.
                ManagedCfgUser clonedUser = (ManagedCfgUser)user.Clone();
                ArrayList DSSKeys = new ArrayList();
                foreach (ManagedDSSKey key in user.DSSKeys)
                {
                    DSSKeys.Add(key.Clone());
                }


                // Read before the key list is replaced and before ClearILP runs below, so it
                // captures the idle line order as the copy had it. After that, every key's idle
                // position is cleared and reassigned in that order.
                string IdlePos = clonedUser.InitializeIdlePos();
                clonedUser.DSSKeys = DSSKeys;

                foreach (ManagedDSSKey key in clonedUser.DSSKeys)
                {
                    // ClearILP and SetIdlePos take zero-based positions, hence KeyNumber - 1: key
                    // 1 is position 0.
                    clonedUser.ClearILP(key.KeyNumber - 1);
                }

                // The order string is split on commas. For each entry, the text before the first
                // colon is the line name; when the colon is at position 0 or absent, the whole
                // entry is used. For example, "L1:x" gives "L1", while ":x" stays ":x".
                string[] Lines = IdlePos.Split(',');
                string Line = string.Empty;

                foreach (string l in Lines)
                {
                    if (l.IndexOf(":") > 0)
                    {
                        Line = l.Substring(0, l.IndexOf(":"));
                    }
                    else
                    {
                        Line = l;
                    }

                    // GetKey returns a clone of the first matching key, or null. Only its
                    // KeyNumber is used, so entries that match no key are skipped and leave no gap
                    // in the numbering.
                    ManagedDSSKey keyv = GetKey(Line, clonedUser.DSSKeys);
                    if (keyv != null)
                    {
                        // Positions come from NextIdlePos1 one after another in the order of the
                        // string, so the first matched entry gets the first value it returns, the
                        // next entry the next value, and so on. The value is cast to byte for
                        // SetIdlePos.
                        byte nextpos = (byte)clonedUser.NextIdlePos1();
                        clonedUser.SetIdlePos(keyv.KeyNumber - 1, nextpos);
                    }
                }

                clonedUsers.Add(clonedUser);
            }
            #endregion

            // Filled only on the first Initialize. Later runs keep the remembered models, which
            // still resolve because lookups compare Extn rather than the key object.
            if (UserPhoneTypeDictionary.Count == 0)
                PopulateUserPhoneTypeDictionary();


            // SetBindingSources has an empty body.
            SetBindingSources();

            DisplayErrors();
            // ResetControls repopulates both combos and selects the first user, which runs
            // cmbBoxUser_SelectedIndexChanged and loads that user into the key control.
            ResetControls();
            // Fills the label mapping tables; PrintLabels would also fill them on demand.
            SetButtonMappings();

            // No selection after ResetControls means the user list came out empty, so the key
            // control is disabled.
            if (cmbBoxUser.SelectedIndex < 0)
            {
                userControlButtonProgramming.Enabled = false;
            }

            // Re-applies the tooltip setting when a ViewInfo was assigned before this Initialize
            // ran.
            if (viewInfo != null && userControlButtonProgramming != null)
            {
                userControlButtonProgramming.LabelsToolTip.Active = viewInfo.ShowToolTip;
                userControlButtonProgramming.LabelsToolTip.ShowAlways = viewInfo.ShowToolTip;
            }
        }

        /// <summary>
        /// Rebuilds the dictionary from clonedUsers, storing each user's PhoneType text. When a
        /// copy has the same extension as the currently selected clonedUser, that selected object
        /// becomes the key instead of the list element. A null or empty clonedUsers leaves the
        /// dictionary empty.
        /// </summary>
        private void PopulateUserPhoneTypeDictionary()
        {

            UserPhoneTypeDictionary.Clear();

            if (clonedUsers != null && clonedUsers.Count > 0)
            {
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (clonedUser != null && user.Extn.Equals(clonedUser.Extn))
                    {
                        UserPhoneTypeDictionary.Add(clonedUser, clonedUser.PhoneType.ToString());
                    }
                    else
                    {
                        UserPhoneTypeDictionary.Add(user, user.PhoneType.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Fills the fifteen label mapping tables. Each table is created on first use and cleared
        /// before refilling, so calling this again yields the same contents instead of a
        /// duplicate-key exception from Hashtable.Add.
        /// </summary>
        private void SetButtonMappings()
        {
            if (htButtonMappingForETR6D == null)
                htButtonMappingForETR6D = new Hashtable();
            htButtonMappingForETR6D.Clear();
            // Counters 2 to 7 map to indexes 4, 5, 2, 3, 0, 1. Counters 0 and 1 are absent and
            // print as empty labels.
            htButtonMappingForETR6D.Add(2, 4);
            htButtonMappingForETR6D.Add(3, 5);
            htButtonMappingForETR6D.Add(4, 2);
            htButtonMappingForETR6D.Add(5, 3);
            htButtonMappingForETR6D.Add(6, 0);
            htButtonMappingForETR6D.Add(7, 1);

            if (htButtonMappingForETR6 == null)
                htButtonMappingForETR6 = new Hashtable();
            htButtonMappingForETR6.Clear();
            // Same pattern as the table above shifted by one counter: 3 to 8 map to 4, 5, 2, 3, 0,
            // 1.
            htButtonMappingForETR6.Add(3, 4);
            htButtonMappingForETR6.Add(4, 5);
            htButtonMappingForETR6.Add(5, 2);
            htButtonMappingForETR6.Add(6, 3);
            htButtonMappingForETR6.Add(7, 0);
            htButtonMappingForETR6.Add(8, 1);

            if (htButtonMappingForETR18D == null)
                htButtonMappingForETR18D = new Hashtable();
            htButtonMappingForETR18D.Clear();
            // Counters 2 to 23 map in groups of four ascending indexes, with the groups running
            // downward (18-21, 14-17, 10-13, 6-9, 2-5), followed by a last pair 0-1.
            htButtonMappingForETR18D.Add(2, 18);
            htButtonMappingForETR18D.Add(3, 19);
            htButtonMappingForETR18D.Add(4, 20);
            htButtonMappingForETR18D.Add(5, 21);
            htButtonMappingForETR18D.Add(6, 14);
            htButtonMappingForETR18D.Add(7, 15);
            htButtonMappingForETR18D.Add(8, 16);
            htButtonMappingForETR18D.Add(9, 17);
            htButtonMappingForETR18D.Add(10, 10);
            htButtonMappingForETR18D.Add(11, 11);
            htButtonMappingForETR18D.Add(12, 12);
            htButtonMappingForETR18D.Add(13, 13);
            htButtonMappingForETR18D.Add(14, 6);
            htButtonMappingForETR18D.Add(15, 7);
            htButtonMappingForETR18D.Add(16, 8);
            htButtonMappingForETR18D.Add(17, 9);
            htButtonMappingForETR18D.Add(18, 2);
            htButtonMappingForETR18D.Add(19, 3);
            htButtonMappingForETR18D.Add(20, 4);
            htButtonMappingForETR18D.Add(21, 5);
            htButtonMappingForETR18D.Add(22, 0);
            htButtonMappingForETR18D.Add(23, 1);

            if (htButtonMappingForETR18 == null)
                htButtonMappingForETR18 = new Hashtable();
            htButtonMappingForETR18.Clear();
            // Counters 4 to 21 follow the same grouping as the table above, from 14-17 down to
            // 0-1; counters below 4 are absent.
            htButtonMappingForETR18.Add(4, 14);
            htButtonMappingForETR18.Add(5, 15);
            htButtonMappingForETR18.Add(6, 16);
            htButtonMappingForETR18.Add(7, 17);
            htButtonMappingForETR18.Add(8, 10);
            htButtonMappingForETR18.Add(9, 11);
            htButtonMappingForETR18.Add(10, 12);
            htButtonMappingForETR18.Add(11, 13);
            htButtonMappingForETR18.Add(12, 6);
            htButtonMappingForETR18.Add(13, 7);
            htButtonMappingForETR18.Add(14, 8);
            htButtonMappingForETR18.Add(15, 9);
            htButtonMappingForETR18.Add(16, 2);
            htButtonMappingForETR18.Add(17, 3);
            htButtonMappingForETR18.Add(18, 4);
            htButtonMappingForETR18.Add(19, 5);
            htButtonMappingForETR18.Add(20, 0);
            htButtonMappingForETR18.Add(21, 1);

            if (htButtonMappingForETR34D == null)
                htButtonMappingForETR34D = new Hashtable();
            htButtonMappingForETR34D.Clear();
            // Counters 2 to 39 map in groups of six ascending indexes, with the groups running
            // downward from 32-37 to 2-7, then 0-1.
            htButtonMappingForETR34D.Add(2, 32);
            htButtonMappingForETR34D.Add(3, 33);
            htButtonMappingForETR34D.Add(4, 34);
            htButtonMappingForETR34D.Add(5, 35);
            htButtonMappingForETR34D.Add(6, 36);
            htButtonMappingForETR34D.Add(7, 37);
            htButtonMappingForETR34D.Add(8, 26);
            htButtonMappingForETR34D.Add(9, 27);
            htButtonMappingForETR34D.Add(10, 28);
            htButtonMappingForETR34D.Add(11, 29);
            htButtonMappingForETR34D.Add(12, 30);
            htButtonMappingForETR34D.Add(13, 31);
            htButtonMappingForETR34D.Add(14, 20);
            htButtonMappingForETR34D.Add(15, 21);
            htButtonMappingForETR34D.Add(16, 22);
            htButtonMappingForETR34D.Add(17, 23);
            htButtonMappingForETR34D.Add(18, 24);
            htButtonMappingForETR34D.Add(19, 25);
            htButtonMappingForETR34D.Add(20, 14);
            htButtonMappingForETR34D.Add(21, 15);
            htButtonMappingForETR34D.Add(22, 16);
            htButtonMappingForETR34D.Add(23, 17);
            htButtonMappingForETR34D.Add(24, 18);
            htButtonMappingForETR34D.Add(25, 19);
            htButtonMappingForETR34D.Add(26, 8);
            htButtonMappingForETR34D.Add(27, 9);
            htButtonMappingForETR34D.Add(28, 10);
            htButtonMappingForETR34D.Add(29, 11);
            htButtonMappingForETR34D.Add(30, 12);
            htButtonMappingForETR34D.Add(31, 13);
            htButtonMappingForETR34D.Add(32, 2);
            htButtonMappingForETR34D.Add(33, 3);
            htButtonMappingForETR34D.Add(34, 4);
            htButtonMappingForETR34D.Add(35, 5);
            htButtonMappingForETR34D.Add(36, 6);
            htButtonMappingForETR34D.Add(37, 7);
            htButtonMappingForETR34D.Add(38, 0);
            htButtonMappingForETR34D.Add(39, 1);

            if (htButtonMappingForETR34 == null)
                htButtonMappingForETR34 = new Hashtable();
            htButtonMappingForETR34.Clear();
            // Same contents as the table above.
            htButtonMappingForETR34.Add(2, 32);
            htButtonMappingForETR34.Add(3, 33);
            htButtonMappingForETR34.Add(4, 34);
            htButtonMappingForETR34.Add(5, 35);
            htButtonMappingForETR34.Add(6, 36);
            htButtonMappingForETR34.Add(7, 37);
            htButtonMappingForETR34.Add(8, 26);
            htButtonMappingForETR34.Add(9, 27);
            htButtonMappingForETR34.Add(10, 28);
            htButtonMappingForETR34.Add(11, 29);
            htButtonMappingForETR34.Add(12, 30);
            htButtonMappingForETR34.Add(13, 31);
            htButtonMappingForETR34.Add(14, 20);
            htButtonMappingForETR34.Add(15, 21);
            htButtonMappingForETR34.Add(16, 22);
            htButtonMappingForETR34.Add(17, 23);
            htButtonMappingForETR34.Add(18, 24);
            htButtonMappingForETR34.Add(19, 25);
            htButtonMappingForETR34.Add(20, 14);
            htButtonMappingForETR34.Add(21, 15);
            htButtonMappingForETR34.Add(22, 16);
            htButtonMappingForETR34.Add(23, 17);
            htButtonMappingForETR34.Add(24, 18);
            htButtonMappingForETR34.Add(25, 19);
            htButtonMappingForETR34.Add(26, 8);
            htButtonMappingForETR34.Add(27, 9);
            htButtonMappingForETR34.Add(28, 10);
            htButtonMappingForETR34.Add(29, 11);
            htButtonMappingForETR34.Add(30, 12);
            htButtonMappingForETR34.Add(31, 13);
            htButtonMappingForETR34.Add(32, 2);
            htButtonMappingForETR34.Add(33, 3);
            htButtonMappingForETR34.Add(34, 4);
            htButtonMappingForETR34.Add(35, 5);
            htButtonMappingForETR34.Add(36, 6);
            htButtonMappingForETR34.Add(37, 7);
            htButtonMappingForETR34.Add(38, 0);
            htButtonMappingForETR34.Add(39, 1);

            if (htButtonMappingForM7310 == null)
                htButtonMappingForM7310 = new Hashtable();
            htButtonMappingForM7310.Clear();
            // Counters 0 to 11 step through indexes 9, 13, 17, then 10, 14, 18, and so on up to
            // 20. Counters 12 to 20 cover indexes 0 to 8 in the order 8, 3, 7, 2, 6, 1, 5, 0, 4.
            htButtonMappingForM7310.Add(0, 9);
            htButtonMappingForM7310.Add(1, 13);
            htButtonMappingForM7310.Add(2, 17);
            htButtonMappingForM7310.Add(3, 10);
            htButtonMappingForM7310.Add(4, 14);
            htButtonMappingForM7310.Add(5, 18);
            htButtonMappingForM7310.Add(6, 11);
            htButtonMappingForM7310.Add(7, 15);
            htButtonMappingForM7310.Add(8, 19);
            htButtonMappingForM7310.Add(9, 12);
            htButtonMappingForM7310.Add(10, 16);
            htButtonMappingForM7310.Add(11, 20);
            htButtonMappingForM7310.Add(12, 8);
            htButtonMappingForM7310.Add(13, 3);
            htButtonMappingForM7310.Add(14, 7);
            htButtonMappingForM7310.Add(15, 2);
            htButtonMappingForM7310.Add(16, 6);
            htButtonMappingForM7310.Add(17, 1);
            htButtonMappingForM7310.Add(18, 5);
            htButtonMappingForM7310.Add(19, 0);
            htButtonMappingForM7310.Add(20, 4);

            if (htButtonMappingForM7324 == null)
                htButtonMappingForM7324 = new Hashtable();
            htButtonMappingForM7324.Clear();
            // Counters 0 to 22 alternate between two descending runs: even counters give 22, 21
            // ... 11 and odd counters give 10, 9 ... 0.
            htButtonMappingForM7324.Add(0, 22);
            htButtonMappingForM7324.Add(1, 10);
            htButtonMappingForM7324.Add(2, 21);
            htButtonMappingForM7324.Add(3, 9);
            htButtonMappingForM7324.Add(4, 20);
            htButtonMappingForM7324.Add(5, 8);
            htButtonMappingForM7324.Add(6, 19);
            htButtonMappingForM7324.Add(7, 7);
            htButtonMappingForM7324.Add(8, 18);
            htButtonMappingForM7324.Add(9, 6);
            htButtonMappingForM7324.Add(10, 17);
            htButtonMappingForM7324.Add(11, 5);
            htButtonMappingForM7324.Add(12, 16);
            htButtonMappingForM7324.Add(13, 4);
            htButtonMappingForM7324.Add(14, 15);
            htButtonMappingForM7324.Add(15, 3);
            htButtonMappingForM7324.Add(16, 14);
            htButtonMappingForM7324.Add(17, 2);
            htButtonMappingForM7324.Add(18, 13);
            htButtonMappingForM7324.Add(19, 1);
            htButtonMappingForM7324.Add(20, 12);
            htButtonMappingForM7324.Add(21, 0);
            htButtonMappingForM7324.Add(22, 11);

            if (htButtonMappingForM7324KLM == null)
                htButtonMappingForM7324KLM = new Hashtable();
            htButtonMappingForM7324KLM.Clear();
            // Counters 23 to 70 for the first expansion module. Counters 23, 46, 47 and 70 map to
            // themselves; between them, the counters alternate between two ascending runs, for
            // example 24→35, 25→24, 26→36.
            htButtonMappingForM7324KLM.Add(23, 23);
            htButtonMappingForM7324KLM.Add(24, 35);
            htButtonMappingForM7324KLM.Add(25, 24);
            htButtonMappingForM7324KLM.Add(26, 36);
            htButtonMappingForM7324KLM.Add(27, 25);
            htButtonMappingForM7324KLM.Add(28, 37);
            htButtonMappingForM7324KLM.Add(29, 26);
            htButtonMappingForM7324KLM.Add(30, 38);
            htButtonMappingForM7324KLM.Add(31, 27);
            htButtonMappingForM7324KLM.Add(32, 39);
            htButtonMappingForM7324KLM.Add(33, 28);
            htButtonMappingForM7324KLM.Add(34, 40);
            htButtonMappingForM7324KLM.Add(35, 29);
            htButtonMappingForM7324KLM.Add(36, 41);
            htButtonMappingForM7324KLM.Add(37, 30);
            htButtonMappingForM7324KLM.Add(38, 42);
            htButtonMappingForM7324KLM.Add(39, 31);
            htButtonMappingForM7324KLM.Add(40, 43);
            htButtonMappingForM7324KLM.Add(41, 32);
            htButtonMappingForM7324KLM.Add(42, 44);
            htButtonMappingForM7324KLM.Add(43, 33);
            htButtonMappingForM7324KLM.Add(44, 45);
            htButtonMappingForM7324KLM.Add(45, 34);
            htButtonMappingForM7324KLM.Add(46, 46);
            htButtonMappingForM7324KLM.Add(47, 47);
            htButtonMappingForM7324KLM.Add(48, 59);
            htButtonMappingForM7324KLM.Add(49, 48);
            htButtonMappingForM7324KLM.Add(50, 60);
            htButtonMappingForM7324KLM.Add(51, 49);
            htButtonMappingForM7324KLM.Add(52, 61);
            htButtonMappingForM7324KLM.Add(53, 50);
            htButtonMappingForM7324KLM.Add(54, 62);
            htButtonMappingForM7324KLM.Add(55, 51);
            htButtonMappingForM7324KLM.Add(56, 63);
            htButtonMappingForM7324KLM.Add(57, 52);
            htButtonMappingForM7324KLM.Add(58, 64);
            htButtonMappingForM7324KLM.Add(59, 53);
            htButtonMappingForM7324KLM.Add(60, 65);
            htButtonMappingForM7324KLM.Add(61, 54);
            htButtonMappingForM7324KLM.Add(62, 66);
            htButtonMappingForM7324KLM.Add(63, 55);
            htButtonMappingForM7324KLM.Add(64, 67);
            htButtonMappingForM7324KLM.Add(65, 56);
            htButtonMappingForM7324KLM.Add(66, 68);
            htButtonMappingForM7324KLM.Add(67, 57);
            htButtonMappingForM7324KLM.Add(68, 69);
            htButtonMappingForM7324KLM.Add(69, 58);
            htButtonMappingForM7324KLM.Add(70, 70);

            if (htButtonMappingForT7316 == null)
                htButtonMappingForT7316 = new Hashtable();
            htButtonMappingForT7316.Clear();
            // Counters 0 to 22 map as follows: 0-5 give 15-20, 6-7 give 27-28, 8-10 give 9-11,
            // 11-15 run down from 8 to 4, 16-18 give 12-14, and 19-22 run down from 3 to 0.
            htButtonMappingForT7316.Add(0, 15);
            htButtonMappingForT7316.Add(1, 16);
            htButtonMappingForT7316.Add(2, 17);
            htButtonMappingForT7316.Add(3, 18);
            htButtonMappingForT7316.Add(4, 19);
            htButtonMappingForT7316.Add(5, 20);
            htButtonMappingForT7316.Add(6, 27);
            htButtonMappingForT7316.Add(7, 28);
            htButtonMappingForT7316.Add(8, 9);
            htButtonMappingForT7316.Add(9, 10);
            htButtonMappingForT7316.Add(10, 11);
            htButtonMappingForT7316.Add(11, 8);
            htButtonMappingForT7316.Add(12, 7);
            htButtonMappingForT7316.Add(13, 6);
            htButtonMappingForT7316.Add(14, 5);
            htButtonMappingForT7316.Add(15, 4);
            htButtonMappingForT7316.Add(16, 12);
            htButtonMappingForT7316.Add(17, 13);
            htButtonMappingForT7316.Add(18, 14);
            htButtonMappingForT7316.Add(19, 3);
            htButtonMappingForT7316.Add(20, 2);
            htButtonMappingForT7316.Add(21, 1);
            htButtonMappingForT7316.Add(22, 0);

            if (htButtonMappingForT7316E == null)
                htButtonMappingForT7316E = new Hashtable();
            htButtonMappingForT7316E.Clear();
            // Counters 0 to 7 give 16 to 23, and counters 8 to 23 run down from 15 to 0.
            htButtonMappingForT7316E.Add(0, 16);
            htButtonMappingForT7316E.Add(1, 17);
            htButtonMappingForT7316E.Add(2, 18);
            htButtonMappingForT7316E.Add(3, 19);
            htButtonMappingForT7316E.Add(4, 20);
            htButtonMappingForT7316E.Add(5, 21);
            htButtonMappingForT7316E.Add(6, 22);
            htButtonMappingForT7316E.Add(7, 23);
            htButtonMappingForT7316E.Add(8, 15);
            htButtonMappingForT7316E.Add(9, 14);
            htButtonMappingForT7316E.Add(10, 13);
            htButtonMappingForT7316E.Add(11, 12);
            htButtonMappingForT7316E.Add(12, 11);
            htButtonMappingForT7316E.Add(13, 10);
            htButtonMappingForT7316E.Add(14, 9);
            htButtonMappingForT7316E.Add(15, 8);
            htButtonMappingForT7316E.Add(16, 7);
            htButtonMappingForT7316E.Add(17, 6);
            htButtonMappingForT7316E.Add(18, 5);
            htButtonMappingForT7316E.Add(19, 4);
            htButtonMappingForT7316E.Add(20, 3);
            htButtonMappingForT7316E.Add(21, 2);
            htButtonMappingForT7316E.Add(22, 1);
            htButtonMappingForT7316E.Add(23, 0);

            if (htButtonMappingForT7406 == null)
                htButtonMappingForT7406 = new Hashtable();
            htButtonMappingForT7406.Clear();
            // Counters 0 to 5 give 8, 7, 6, 2, 1, 0.
            htButtonMappingForT7406.Add(0, 8);
            htButtonMappingForT7406.Add(1, 7);
            htButtonMappingForT7406.Add(2, 6);
            htButtonMappingForT7406.Add(3, 2);
            htButtonMappingForT7406.Add(4, 1);
            htButtonMappingForT7406.Add(5, 0);

            if (htButtonMappingForT7406E == null)
                htButtonMappingForT7406E = new Hashtable();
            htButtonMappingForT7406E.Clear();
            // Same six indexes as the table above, interleaved: 8, 2, 7, 1, 6, 0.
            htButtonMappingForT7406E.Add(0, 8);
            htButtonMappingForT7406E.Add(1, 2);
            htButtonMappingForT7406E.Add(2, 7);
            htButtonMappingForT7406E.Add(3, 1);
            htButtonMappingForT7406E.Add(4, 6);
            htButtonMappingForT7406E.Add(5, 0);

            if (htButtonMappingFor7208 == null)
                htButtonMappingFor7208 = new Hashtable();
            htButtonMappingFor7208.Clear();
            // Counters 0 to 6 give the indexes in reverse, 6 down to 0.
            htButtonMappingFor7208.Add(0, 6);
            htButtonMappingFor7208.Add(1, 5);
            htButtonMappingFor7208.Add(2, 4);
            htButtonMappingFor7208.Add(3, 3);
            htButtonMappingFor7208.Add(4, 2);
            htButtonMappingFor7208.Add(5, 1);
            htButtonMappingFor7208.Add(6, 0);

            if (htButtonMappingForT7000 == null)
                htButtonMappingForT7000 = new Hashtable();
            htButtonMappingForT7000.Clear();
            // Counters 0 to 3 give 4 to 7.
            htButtonMappingForT7000.Add(0, 4);
            htButtonMappingForT7000.Add(1, 5);
            htButtonMappingForT7000.Add(2, 6);
            htButtonMappingForT7000.Add(3, 7);
        }

        /// <summary>
        /// Composes the caption from two localized strings joined by " - ".
        /// </summary>
        public override void UpdateCaption()
        {
            parent.Caption = LocalisedString.GetString("USER_SETUP_CAPTION") + " - " + LocalisedString.GetString("BUTTON_PROGRAMMING");
        }
      
        /// <summary>
        /// Swaps only the system reference, here and in the key control. clonedUsers, the combos
        /// and the version flag stay as Initialize left them.
        /// </summary>
        public override void UpdateSystem(ManagedCfgSystem system)
        {
            this.mySystem = system;
            this.userControlButtonProgramming.TheSystem = this.mySystem;
        }

        /// <summary>
        /// Writes the working copies back in these steps: flush the shown user's edits; clone every
        /// system user; copy the edited keys, idle order, phone settings and short codes from the
        /// matching working copy onto each real user's clone; empty the list from Users() and
        /// refill it with those clones; normalise labels and idle positions for every user in it;
        /// finally, rebuild clonedUsers.
        /// </summary>
        public override void Save()
        {
            // Pulls the key control's current keys into clonedUser and clonedUsers before anything
            // is copied; without this, the last edits on the shown user would be lost.
            UpdateALSFofClonedUser();

            UpdateDSSKeysforClonedUser();

            // Fresh clones of the current system users; these, not the working copies, end up in
            // the system's user list.
            ArrayList tempClonedUsers = new ArrayList();
            tempClonedUsers.Clear();

            foreach (ManagedCfgUser user in this.mySystem.Users())
            {
                tempClonedUsers.Add(user.Clone());
            }

            ManagedCfgUser orgUser = null;

            foreach (ManagedCfgUser user in tempClonedUsers)
            {
                orgUser = null;
                
                    // Pairs each fresh clone with the working copy at the same list position,
                    // relying on clonedUsers having been built from Users() in the same order.
                    orgUser = (ManagedCfgUser)clonedUsers[tempClonedUsers.IndexOf(user)];
               

                // Only real users take over the edited data; other users keep exactly what the
                // fresh clone holds.
                if (user.IsRealUser && orgUser != null)
                {
                    ArrayList DSSKeys = new ArrayList();
                    DSSKeys.Clear();
                    foreach (ManagedDSSKey key in orgUser.DSSKeys)
                    {
                        // A label equal to the default text stored in htKeys for that key number
                        // is blanked on the working copy before the key is cloned, so default
                        // texts are not saved as custom labels.
                        if (userControlButtonProgramming.htKeys.ContainsKey(key.KeyNumber) &&
                            key.Label == userControlButtonProgramming.htKeys[key.KeyNumber].ToString())
                            key.Label ="";

                        DSSKeys.Add(key.Clone());
                    }

                    // The idle order is read from the edited copy and reapplied to the fresh
                    // clone's new key list by the same clear-and-renumber loop as in Initialize.
                    string IdlePos = orgUser.InitializeIdlePos();
                    user.DSSKeys = DSSKeys;
                    foreach (ManagedDSSKey key in user.DSSKeys)
                    {
                        user.ClearILP(key.KeyNumber - 1);
                    }

                    string[] Lines = IdlePos.Split(',');
                    string Line = string.Empty;

                    foreach (string l in Lines)
                    {
                        if (l.IndexOf(":") > 0)
                        {
                            Line = l.Substring(0, l.IndexOf(":"));
                        }
                        else
                        {
                            Line = l;
                        }

                        ManagedDSSKey keyv = GetKey(Line, user.DSSKeys);
                        if (keyv != null)
                        {
                            byte nextpos = (byte)user.NextIdlePos1();
                            user.SetIdlePos(keyv.KeyNumber - 1, nextpos);
                        }
                    }

                    // Removes every "#" from the clone's extension.
                    user.Extn = user.Extn.Replace("#", "");

                    // Copies the settings this pane edits: the model override, the idle line
                    // preference, do not disturb, phone lock and partner user.
                    user.SpecificBstType = orgUser.SpecificBstType;
                    user.IdleLinePreference = orgUser.IdleLinePreference;


                    user.DoNotDisturb = orgUser.DoNotDisturb;

                    user.SetUserPhoneLocked(orgUser.UserPhoneLockedIsOn());

                    user.PartnerUser = orgUser.PartnerUser;

                    // On version 8 and higher, centralized voicemail screening is turned off
                    // unless some key carries that emulation function. The flag starts true and
                    // turns false at the first such key.
                    if (mySystem.Version8AndHigher)
                    {
                        bool Has600Screening = true;
                        foreach (ManagedDSSKey key in user.DSSKeys)
                        {
                            if (key.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.CentralizedVoicemailScreening)
                            {
                                Has600Screening = false;
                                break;
                            }
                        }
                        if (Has600Screening) user.VoicemailScreeningOff();
                    }
                    // Update runs once the keys and settings are in place, and runs again for
                    // every user in the final pass below.
                    user.Update();

                    // Short codes are cloned one by one from the working copy, and
                    // UpdateShortCodeList is called after the new list is set.
                    ArrayList shortCodes = new ArrayList();
                    foreach (ManagedCfgShortCode code in orgUser.ShortCodes)
                        shortCodes.Add(code.Clone());

                    user.ShortCodes = shortCodes;
                    user.UpdateShortCodeList();

                    // Every extension record with the same extension number takes over the user's
                    // SpecificBstType.
                    ArrayList extns = this.mySystem.Extensions();
                    foreach (ManagedCfgExtn extn in extns)
                    {
                        if (extn.Extn == user.Extn)
                            extn.SpecificBstType = user.SpecificBstType;
                    }

                }
            }

            orgUser = null;
            {
                // Empties the list returned by Users() by removing every element recorded in a
                // separate snapshot, since removing while enumerating the same list would throw.
                // It then adds the fresh clones in their order.
                ArrayList users = this.mySystem.Users();
                {
                    ArrayList users1 = new ArrayList();
                    users1.Clear();
                    foreach (ManagedCfgUser user in users)
                    {
                        users1.Add(user); 
                    }
                    {
                        for (int i = users1.Count, j = 0; j < i; j++)
                        {
                            users.Remove((ManagedCfgUser)users1[j]);
                        }
                        foreach (ManagedCfgUser user in tempClonedUsers)
                        {
                            users.Add(user);
                        }
                        {
                            // A second pass over every user in the list, real or not. Default
                            // labels are blanked again, each key list is rebuilt from clones, idle
                            // positions are cleared and renumbered in their stored order, and then
                            // Update and UpdateShortCodeList run.
                            foreach (ManagedCfgUser user in users)
                            {
                                ArrayList DSSKeys = new ArrayList();
                                foreach (ManagedDSSKey key in user.DSSKeys)
                                {
                                    if (userControlButtonProgramming.htKeys.ContainsKey(key.KeyNumber) &&
                                       key.Label == userControlButtonProgramming.htKeys[key.KeyNumber].ToString())
                                        key.Label = "";

                                    DSSKeys.Add(key.Clone());
                                }

                                string IdlePos = user.InitializeIdlePos();
                                user.DSSKeys = DSSKeys;

                                foreach (ManagedDSSKey key in user.DSSKeys)
                                {
                                    user.ClearILP(key.KeyNumber - 1);
                                }

                                string[] Lines = IdlePos.Split(',');
                                string Line = string.Empty;

                                foreach (string l in Lines)
                                {
                                    if (l.IndexOf(":") > 0)
                                    {
                                        Line = l.Substring(0, l.IndexOf(":"));
                                    }
                                    else
                                    {
                                        Line = l;
                                    }

                                    ManagedDSSKey key = GetKey(Line, user.DSSKeys);
                                    if (key != null)
                                    {
                                        byte nextpos = (byte)user.NextIdlePos1();
                                        user.SetIdlePos(key.KeyNumber - 1, nextpos);
                                    }
                                }

                                user.Update();
                                user.UpdateShortCodeList();
                            }
                            // Working copies are rebuilt from the users now in the system, so a
                            // later Save again pairs them by position with the system order. Each
                            // user's Update runs before it is cloned.
                            this.clonedUsers = new ArrayList();
                            foreach (ManagedCfgUser user in this.mySystem.Users())
                            {
                                user.Update();
                                this.clonedUsers.Add(user.Clone());
                            }
                            // Marks the pane clean only after the whole write-back has completed.
                            this.parent.IsDirty = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Discards edits by recloning every system user into clonedUsers. Unlike Initialize, it
        /// clones only the user objects, not each key, and does not renumber idle positions.
        /// ResetControls then reselects the first user.
        /// </summary>
        public override void Cancel()
        {
            // Clearing the selection first means that the selection changes inside ResetControls
            // cannot flush the abandoned edits into the new copies.
            this.clonedUser = null;
            this.clonedUsers.Clear();
            foreach (ManagedCfgUser user in this.mySystem.Users())
            {
                this.clonedUsers.Add(user.Clone());
            }
            DisplayErrors();
            ResetControls();
        }

        /// <summary>
        /// Refills the user combo, the model combo and the copy list, clears the key control, then
        /// selects the first user. The order matters: clonedUser is cleared first, and the key
        /// control's User is set to null before the user combo selection changes, so neither flush
        /// helper writes anything while the selection handler runs.
        /// </summary>
        private void ResetControls()
        {
            clonedUser = null;
            PopulateUserscombo();
            PopulatePhoneModelcombo();
            PopulateAvaiableUsers(null);
            if (cmbBoxPhoneConnected != null && cmbBoxPhoneConnected.Items.Count > 0)
            {
                // After PopulatePhoneModelcombo has cleared the items, setting index 0 raises
                // SelectedIndexChanged. At that point the user combo has also just been cleared
                // (index -1), so PhoneConnectedChanged skips its re-layout, and with clonedUser
                // null the handler leaves the dictionary alone.
                cmbBoxPhoneConnected.SelectedIndex = 0;
            }
            cmbBoxPhoneConnected.Enabled = true;
            // An empty phone type and no user blank the key control before the first user is
            // shown.
            this.userControlButtonProgramming.SetPhoneType(string.Empty);
            this.userControlButtonProgramming.User = null;

            if (cmbBoxUser != null && cmbBoxUser.Items.Count > 0)
            {
                // Raises cmbBoxUser_SelectedIndexChanged for the first user in sorted order.
                cmbBoxUser.SelectedIndex = 0;
            }

            // The selection handling above may have flagged the pane dirty; a freshly reset pane
            // is clean.
            parent.IsDirty = false;
        }

        /// <summary>
        /// The setter dereferences the new value, so it expects a non-null view info.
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
                userControlButtonProgramming.LabelsToolTip.Active = viewInfo.ShowToolTip;
                userControlButtonProgramming.LabelsToolTip.ShowAlways = viewInfo.ShowToolTip;
            }
        }
        /// <summary>
        /// Passes through to the host pane, so the selection handlers can save and restore the flag
        /// around programmatic combo changes.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return parent.IsDirty;
            }
            set
            {
                parent.IsDirty = value;
            }
        }

        /// <summary>
        /// Fixed help topic for this pane.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.ButtonProgramming;
            }
        }
        #region public methods

        #endregion public mrthods

        #region event handlers
        /// <summary>
        /// Switches the pane to the user picked in cmbBoxUser. It flushes the previous user's
        /// edits, resolves the new working copy and loads its idle line sequence. It then rebuilds
        /// the model combo (narrowed to one model family for some phone types) and selects the item
        /// matching the remembered or known model, including expansion module variants. Several
        /// early returns restore IsDirty, because setting SelectedItem raises
        /// cmbBoxPhoneConnected_SelectedIndexChanged, which may mark the pane dirty.
        /// </summary>
        private void cmbBoxUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool OnlyOneButtonIsActive = false;
            // The cell is read before Remove, because the control loses its position once removed;
            // it is then added back at the same column and row.
            TableLayoutPanelCellPosition ContainerPosition = tlpContainer.GetCellPosition(userControlButtonProgramming);

            tlpContainer.Controls.Remove(userControlButtonProgramming);
            tlpContainer.Controls.Add(userControlButtonProgramming, ContainerPosition.Column, ContainerPosition.Row);

            // A real selection re-enables the key control that Initialize may have disabled.
            if (cmbBoxUser.SelectedIndex >= 0)
            {
                userControlButtonProgramming.Enabled = true;
            }
            ManagedCfgUser user = null;

            // The key control holds a user only after one has been shown, so this flushes the
            // previous user's keys and idle order into that user's working copy before switching.
            if (userControlButtonProgramming.User != null)
            {
                UpdateALSFofClonedUser();

                UpdateDSSKeysforClonedUser();
            }

            if (cmbBoxUser.SelectedItem != null)
            {
                // Resolves the combo text, which has the form extension, two colons, full name, to
                // the matching element of clonedUsers.
                user = GetUser(cmbBoxUser.SelectedItem.ToString());
                bool bpi = false;

                // bpi becomes true when the user's extension record sits on module "BP1" or "BD1"
                // at port "1". The search stops at the first record with that extension and runs
                // only for real extensions.
                if (TrunksHelper.IsRealExtn(user.Extn, mySystem.Extensions()))
                {
                    foreach (ManagedCfgExtn ext in mySystem.Extensions())
                    {
                        if (ext.Extn == user.Extn)
                        {
                            if ((ext.Module == "BP1" || ext.Module == "BD1") && ext.Port == "1")
                                bpi = true;
                            break;
                        }
                    }
                }

                if (bpi)
                {
                    userControlButtonProgramming.IsFirstUser = true;
                }
                else
                {
                    userControlButtonProgramming.IsFirstUser = false;
                }
                // The copy/print list shows every other real user.
                PopulateAvaiableUsers(user);

                if (user != null)
                {
                    #region code for IDC help
                    // GetUser returned an element of clonedUsers, so the loop normally meets that
                    // same object and reassigns its own key list together with freshly cloned
                    // short codes.
                    clonedUser = user;

                    foreach (ManagedCfgUser chkUser in clonedUsers)
                    {
                        if (clonedUser.Equals(chkUser))
                        {
                            ArrayList shortCodes = new ArrayList();
                            foreach (ManagedCfgShortCode code in chkUser.ShortCodes)
                                shortCodes.Add(code.Clone());
                            clonedUser.DSSKeys = chkUser.DSSKeys;
                            clonedUser.ShortCodes = shortCodes;
                            clonedUser.UpdateShortCodeList();
                            break;
                        }
                    }
                    #endregion
                }

                // If the box was checked for the previous user, unchecking it hides the idle
                // sequence editor through chkBoxEnableALS_CheckedChanged.
                chkBoxEnableALS.Checked = false;
                // The sequence editor is loaded only when the user has idle line preference set.
                if (clonedUser != null && clonedUser.IdleLinePreference)
                {
                    this.alsSequenceProgramming.SetALS(clonedUser.InitializeIdlePos());
                }

                string phonetype = string.Empty;

                // The model text starts from the dictionary (empty when nothing is remembered) and
                // falls back to the digits of PhoneType. It is then replaced by SpecificBstType
                // for IsNortelPhone users, or by PhoneType for everyone else. The exception is a
                // text longer than two characters when PhoneType starts with "GALDEVIA" (ignoring
                // case): then a remembered text, such as one with a module suffix, is kept.
                phonetype = GetPhoneTypeFromDictionary(clonedUser);

                // Rebuilds the full model list, which clears the selection, so cmbselindex below
                // reads -1.
                PopulatePhoneModelcombo();
                if (clonedUser != null)
                {
                    if (phonetype == string.Empty)
                    {
                        // Used only when the dictionary had nothing: the digits of PhoneType, for
                        // example "7324" from "M7324N".
                        phonetype = ExtractNumber(clonedUser.PhoneType.ToString());
                    }
                    if (phonetype.Length > 2 && clonedUser.PhoneType.ToString().ToUpper().StartsWith("GALDEVIA"))
                    {
                    }
                    else
                    {
                        if (clonedUser.IsNortelPhone)
                            phonetype = clonedUser.SpecificBstType.ToString();
                        else
                            phonetype = clonedUser.PhoneType.ToString();
                    }


                }

                // The selection index right after the rebuild, normally -1. Later, a SelectedIndex
                // different from it means the code below has made a selection.
                int cmbselindex = cmbBoxPhoneConnected.SelectedIndex;
                bool connectedtype = false;
                OnlyOneButtonIsActive = false;
                // For types whose text contains one of these model names (most of them only on
                // version 7 and higher), the combo is narrowed to the placeholder plus the enum
                // names of the same family. For example, PhoneType "T7208" keeps only the three
                // 7208 names.
                if (clonedUser.PhoneType.ToString().Contains("Partner ETR 6D") ||
                    (mySystem.Version7AndHigher && ((clonedUser.PhoneType.ToString().Contains("7208")) ||
                    (clonedUser.PhoneType.ToString().Contains("M7310")) ||
                    (clonedUser.PhoneType.ToString().Contains("7406")) ||
                    (clonedUser.PhoneType.ToString().Contains("Audio Conf. Unit")) ||
                    (clonedUser.PhoneType.ToString().Contains("7100")) ||
                    (clonedUser.PhoneType.ToString().Contains("7324")) ||
                    (clonedUser.PhoneType.ToString() == "T7316")))
                    )
                {
                    OnlyOneButtonIsActive = true;
                    cmbBoxPhoneConnected.Items.Clear();
                    cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString("SELECT_PHONE_TYPE"));
                    // Each added text is registered in htPhoneTypes so that PhoneConnectedChanged
                    // can look it up.
                    if (!htPhoneTypes.Contains(LocalisedString.GetString("SELECT_PHONE_TYPE")))
                    {
                        htPhoneTypes.Add(LocalisedString.GetString("SELECT_PHONE_TYPE"), LocalisedString.GetString("SELECT_PHONE_TYPE"));
                    }
                    string[] cmbBoxItems = Enum.GetNames(typeof(SupportedPhoneTypes));
                    foreach (string item in cmbBoxItems)
                    {
                        // An enum name is admitted when its upper-case form names a member of the
                        // user's family and it contains a digit. For the 7100 family, the ACU name
                        // is admitted without the digit test.
                        if ((clonedUser.PhoneType.ToString().Contains("Partner ETR 6D") && ((item.ToUpper().Contains("PARTNERETR6D") || item.ToUpper().Contains("3920")) && ExtractNumber(item).Length > 0)) ||
                          ((clonedUser.PhoneType.ToString() == "M7208" || clonedUser.PhoneType.ToString() == "M7208N" || clonedUser.PhoneType.ToString() == "T7208") &&
                          ((item.ToUpper() == "NORTELM7208" || item.ToUpper() == "NORTELM7208N" || item.ToUpper() == "NORTELT7208") && ExtractNumber(item).Length > 0))
                          ||
                          ((clonedUser.PhoneType.ToString() == "M7310" || clonedUser.PhoneType.ToString() == "M7310N" || clonedUser.PhoneType.ToString() == "T7406" || clonedUser.PhoneType.ToString() == "T7406E") &&
                          ((item.ToUpper() == "NORTELM7310" || item.ToUpper() == "NORTELM7310N" || item.ToUpper() == "NORTELT7406" || item.ToUpper() == "NORTELT7406E") && ExtractNumber(item).Length > 0))
                           ||
                          ((clonedUser.PhoneType.ToString() == "M7310 BLF" || clonedUser.PhoneType.ToString() == "T7316") &&
                           ((item.ToUpper() == "NORTELM7310BLF" || item.ToUpper() == "NORTELT7316") && ExtractNumber(item).Length > 0))
                          ||
                          ((clonedUser.PhoneType.ToString() == "M7324N" || clonedUser.PhoneType.ToString() == "M7324") &&
                          ((item.ToUpper() == "NORTELM7324N" || item.ToUpper() == "NORTELM7324") && ExtractNumber(item).Length > 0))
                                    ||
                          (((clonedUser.PhoneType.ToString() == "Audio Conf. Unit") ||
                          (clonedUser.PhoneType.ToString() == "T7100") || (clonedUser.PhoneType.ToString() == "M7100") || (clonedUser.PhoneType.ToString() == "M7100N")) &&
                          ((item.ToUpper() == "NORTELACU") || ((item.ToUpper() == "NORTELT7100") || (item.ToUpper() == "NORTELM7100") || (item.ToUpper() == "NORTELM7100N")) && ExtractNumber(item).Length > 0)))
                        {
                            cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()));
                            if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper())))
                            {
                                htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()), item.ToUpper());
                            }
                        }
                    }
                    // With the placeholder plus at least two family members, the user's own model
                    // is selected. IsDirty is saved and restored because the resulting
                    // SelectedIndexChanged can mark the pane dirty.
                    if (cmbBoxPhoneConnected.Items.Count > 2)
                    {
                        bool isdirty = IsDirty;
                        if (clonedUser.IsNortelPhone) cmbBoxPhoneConnected.SelectedItem = clonedUser.SpecificBstType.ToString();
                        else cmbBoxPhoneConnected.SelectedItem = clonedUser.PhoneType.ToString();
                        IsDirty = isdirty;
                    }
                }
                bool lastConnected = false;
                if (clonedUser != null)
                {
                    bool isdirty = this.IsDirty;

                    // A PhoneType equal to the NotKnown translation disables copying and printing;
                    // before version 9, the key control and the idle line panel are disabled as
                    // well. Any other type enables all three.
                    ManagedPhoneTypeId mPhoneTypeId = new ManagedPhoneTypeId();
                    if (clonedUser.PhoneType.ToString() == ((ManagedPhoneTypeId)mPhoneTypeId.Translate2(ExtnDeviceType.NotKnown)).ToString())
                    {
                        grpBoxCopyandPrint.Enabled = false;
                        if (mySystem == null || (mySystem != null && !mySystem.Version9AndHigher))
                        {
                            userControlButtonProgramming.Enabled = false;
                            panel1.Enabled = false;
                        }
                    }
                    else
                    {
                        grpBoxCopyandPrint.Enabled = true;
                        userControlButtonProgramming.Enabled = true;
                        panel1.Enabled = true;
                    }

                    // Selects the first item whose text contains the model text. An empty model
                    // text matches the placeholder at index 0, since every string contains the
                    // empty string.
                    foreach (object item in cmbBoxPhoneConnected.Items)
                    {
                        if (item.ToString().Contains(phonetype))
                        {
                            cmbBoxPhoneConnected.SelectedItem = item;
                            // The combo is locked when PhoneType itself contains the model text,
                            // but it stays usable for the narrowed families.
                            if (clonedUser.PhoneType.ToString().Contains(phonetype))
                            {
                                cmbBoxPhoneConnected.Enabled = false;
                            }
                            if (OnlyOneButtonIsActive)
                                cmbBoxPhoneConnected.Enabled = true;

                            // A new selection was made. The combo is locked if
                            // UserHasPhoneConnected, and the user is handed to the key control.
                            // The method then returns, unless the last known connection is a
                            // module variant; in that case the loop is left so the matching "+n"
                            // item can be searched below.
                            if (cmbBoxPhoneConnected.SelectedIndex != cmbselindex)
                            {
                                if (UserHasPhoneConnected(clonedUser))
                                {
                                    cmbBoxPhoneConnected.Enabled = false;
                                }
                                else
                                {
                                    cmbBoxPhoneConnected.Enabled = true;
                                }
                                if (OnlyOneButtonIsActive)
                                    cmbBoxPhoneConnected.Enabled = true;

                                if (clonedUser != null)
                                {
                                    userControlButtonProgramming.User = clonedUser;
                                    // Module connections (BM32, the 9508's BM12, M7324 KLM and
                                    // T7316E KIM, any count) set lastConnected, so the loop is
                                    // left and the "+n" search below runs.
                                    if (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_1X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_2X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_3X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_1X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_2X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_3X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_1X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_2X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_1X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_2X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_3X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_4X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_5X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_6X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_7X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_8X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_9X)
                                    {
                                        lastConnected = true;
                                    }
                                }
                                if (lastConnected) break;
                                this.IsDirty = isdirty;
                                return;
                            }
                            else
                                connectedtype = true;
                            // Reached only when the match did not change the selection.
                            // connectedtype was set just before it, so the placeholder reset below
                            // is skipped.
                            break;
                        }
                    }

                    if (clonedUser != null)
                    {
                        // For users last seen with expansion modules, looks for the combo item
                        // that contains PhoneType and the matching "+n" count. 1X needs "+1" and
                        // 2X needs "+2". Three BM32 modules need "+3" on version 7 and higher, but
                        // "+2" before it. Four to nine KIM modules all map to "+4", the highest
                        // KIM item the combo offers.
                        if (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_1X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_2X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_3X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_1X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_2X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_3X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_1X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_2X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_1X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_2X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_3X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_4X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_5X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_6X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_7X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_8X ||
                            clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_9X
                                                )
                        {
                            foreach (object item in cmbBoxPhoneConnected.Items)
                            {
                                if ((item.ToString().Contains(clonedUser.PhoneType.ToString()))
                                    && ((item.ToString().Contains("+1") &&
                                      (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_1X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_1X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_1X ||
                                           clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_1X
                                                )) ||
                                         (item.ToString().Contains("+2") &&
                                       (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_2X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.M7324_KLM_2X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_2X ||
                                           clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_2X
                                                )) ||
                                                ((mySystem != null && !mySystem.Version7AndHigher) && item.ToString().Contains("+2") && (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_3X))
                                                || ((mySystem != null && mySystem.Version7AndHigher) && item.ToString().Contains("+3") && (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.BM32_3X ||
                                                  clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_3X ||
                                                    clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.GALDEVIA9508_BM12_3X
                                                    )) ||
                                         (item.ToString().Contains("+4") &&
                                       (clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_4X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_5X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_6X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_7X ||
                                        clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_8X ||
                                         clonedUser.LastKnownConnectedType.Native == PhoneTypeConnection.T7316E_KIM_9X
                                                ))))
                                {
                                    cmbBoxPhoneConnected.SelectedItem = item;
                                    if (clonedUser.PhoneType.ToString().Contains(phonetype))
                                    {
                                        cmbBoxPhoneConnected.Enabled = false;
                                    }
                                    // Returns once a module item has been newly selected,
                                    // restoring IsDirty; the combo stays locked for users that
                                    // UserHasPhoneConnected accepts.
                                    if (cmbBoxPhoneConnected.SelectedIndex != cmbselindex)
                                    {
                                        if (UserHasPhoneConnected(clonedUser))
                                        {
                                            cmbBoxPhoneConnected.Enabled = false;
                                        }
                                        else
                                        {
                                            cmbBoxPhoneConnected.Enabled = true;
                                        }
                                        this.IsDirty = isdirty;
                                        return;
                                    }
                                }
                            }
                        }
                    }


                    // Restores the dirty flag after any selection changes made above.
                    this.IsDirty = isdirty;
                }
                // When no match set connectedtype, the combo goes back to the placeholder and the
                // key control gets an empty type. This also happens when the module search above
                // found no item, undoing the selection made in the first loop.
                if (!connectedtype && cmbBoxPhoneConnected != null && cmbBoxPhoneConnected.Items.Count > 0)
                {
                    cmbBoxPhoneConnected.SelectedIndex = 0;
                }
                if (!connectedtype)
                {
                    cmbBoxPhoneConnected.Enabled = true;
                    this.userControlButtonProgramming.SetPhoneType(string.Empty);
                    connectedtype = false;
                }
                // Final lock state: locked when UserHasPhoneConnected, except that the narrowed
                // families always stay selectable.
                if (UserHasPhoneConnected(clonedUser))
                {
                    cmbBoxPhoneConnected.Enabled = false;
                }
                else
                {
                    cmbBoxPhoneConnected.Enabled = true;
                }
                if (OnlyOneButtonIsActive)
                    cmbBoxPhoneConnected.Enabled = true;

                // The user is assigned after the phone type has been settled above.
                if (clonedUser != null)
                {
                    this.userControlButtonProgramming.User = clonedUser;
                }
            }


        }
        /// <summary>
        /// Looks up the remembered model by extension. For IsNortelPhone users, the stored text is
        /// returned only when it carries a module suffix ("+"); otherwise SpecificBstType is
        /// returned instead. A null user, or an extension with no entry, gives an empty string.
        /// </summary>
        private string GetPhoneTypeFromDictionary(ManagedCfgUser user)
        {
            if (user != null)
            {
                foreach (KeyValuePair<ManagedCfgUser, string> pair in UserPhoneTypeDictionary)
                {
                    if (pair.Key.Extn.Equals(user.Extn))
                    {
                        if (user.IsNortelPhone)
                        {

                            if (pair.Value.Contains("+")) return pair.Value;
                            return user.SpecificBstType.ToString();
                        }
                        return pair.Value;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Rekeys dictionary entries to the selected working copy: any entry keyed by a clonedUsers
        /// element with the same extension is replaced by one keyed by clonedUser, holding its
        /// current PhoneType text. Does nothing when no user is selected.
        /// </summary>
        private void UpdateUserPhoneTypeDictionary()
        {
            if (clonedUser != null)
            {
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if ((UserPhoneTypeDictionary.ContainsKey(user)) && (clonedUser.Extn.Equals(user.Extn)))
                    {
                        UserPhoneTypeDictionary.Remove(user);
                        UserPhoneTypeDictionary.Add(clonedUser, clonedUser.PhoneType.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// True only when the PhoneType text equals the localized text of some SupportedPhoneTypes
        /// name. False for a null user and for the localized plain phone type.
        /// </summary>
        private bool UserHasPhoneConnected(ManagedCfgUser user)
        {
            if (user == null) return false;
            if (user.PhoneType.ToString() == LocalisedString.GetString(SupportedPhoneTypes.potsphone.ToString())) return false;
            string[] cmbBoxItems = Enum.GetNames(typeof(SupportedPhoneTypes));
            for (int i = 0; i < cmbBoxItems.Length; i++)
            {
                if (user.PhoneType.ToString().Equals(LocalisedString.GetString(cmbBoxItems[i])))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the selected model into clonedUser.SpecificBstType by comparing the combo text
        /// with the translated text of each listed PhoneTypes value; the first equal one wins.
        /// Texts carrying a module suffix, or any model not in the list, leave SpecificBstType
        /// unchanged. A selected item is required, since SelectedItem.ToString() is called without
        /// a null check.
        /// </summary>
        private void SetSpecificBstType()
        {
            ManagedPhoneTypeId mPhoneTypeId = new ManagedPhoneTypeId();
            GenericEnumClass<PhoneTypes> phoneTypeEnum = mPhoneTypeId;
            if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7208).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7208);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7208).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7208);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7208N).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7208N);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310N).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310N);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310BLF).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7310BLF);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7406).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7406);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7406E).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7406E);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7316).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7316);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7324).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7324);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7324N).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7324N);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7100).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7100);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7100).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7100);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7100N).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NorstarM7100N);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelAudioConfUnit).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelAudioConfUnit);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7316E).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7316E);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelDECT).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelDECT);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelDoorPhone).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelDoorPhone);
            }
            else if (cmbBoxPhoneConnected.SelectedItem.ToString() == phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7000).ToString())
            {
                clonedUser.SpecificBstType = (ManagedPhoneTypeId)phoneTypeEnum.Translate2((int)PhoneTypes.NortelT7000);
            }
        }
        /// <summary>
        /// Finds the key that an idle-order entry refers to. The key's Data is cut at its first
        /// colon, the same way the entries are. A line appearance matches when that text equals
        /// TrunksHelper.ExtractNumber of the entry; a call appearance matches when that text, or
        /// the key's label, equals the trimmed entry. Returns a clone of the first match in list
        /// order, or null.
        /// </summary>
        private ManagedDSSKey GetKey(string alsLine, ArrayList DSSKeys)
        {
            string nline = TrunksHelper.ExtractNumber(alsLine);
            string s = string.Empty;

            foreach (ManagedDSSKey key in DSSKeys)
            {
                if (key.Data.IndexOf(":") > 0)
                {
                    s = key.Data.Substring(0, key.Data.IndexOf(":"));
                }
                else
                {
                    s = key.Data;
                }
                if ((key.IsLineAppearance && s.Equals(nline)) ||
                    (key.IsCallAppearance && (s.Equals(alsLine.Trim()) || key.Label.Equals(alsLine.Trim()))))
                {
                    ManagedDSSKey key1 = (ManagedDSSKey)key.Clone();
                    return key1;
                }
            }

            return null;
        }

        /// <summary>
        /// Hides the key control while PhoneConnectedChanged rebuilds it. It then sets the print
        /// button, the model override, the enabled state of the panels and the dictionary entry for
        /// the selected user.
        /// </summary>
        private void cmbBoxPhoneConnected_SelectedIndexChanged(object sender, EventArgs e)
        {
            userControlButtonProgramming.Visible = false;

            PhoneConnectedChanged();

            userControlButtonProgramming.Visible = true;

            // The placeholder at index 0 disables single-extension printing; any other item
            // enables it when the label program is found.
            if (cmbBoxPhoneConnected.SelectedIndex == 0)
            {
                btnPrintLabelsForThisExtension.Enabled = false;
            }
            else
                btnPrintLabelsForThisExtension.Enabled = DESIInstalled();

            // On version 7 and higher, this overrides the line above: the listed localized models
            // disable the button, and every other model enables it without checking for the label
            // program.
            if (mySystem.Version7AndHigher && cmbBoxPhoneConnected.SelectedIndex != 0)
            {
                if (cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("GALDEVIA9504") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString().Contains(LocalisedString.GetString("GALDEVIA9508")) ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELT7000") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELM7310N") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELM7324N") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELACU") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELDECT") ||
                    cmbBoxPhoneConnected.SelectedItem.ToString() == LocalisedString.GetString("NORTELDOORPHONE"))
                {
                    btnPrintLabelsForThisExtension.Enabled = false;

                }
                else
                    btnPrintLabelsForThisExtension.Enabled = true;
            }

            if (clonedUser != null)
            {
                // Compared before SetSpecificBstType runs, so it reflects the override set by an
                // earlier choice rather than the new one.
                if (clonedUser.IsNortelPhone && clonedUser.SpecificBstType != clonedUser.PhoneType)
                {
                    IsDirty = true;
                }

                SetSpecificBstType();

                ManagedPhoneTypeId mPhoneTypeId = new ManagedPhoneTypeId();
                // Same enabling rule as in the user handler, except that here it applies only
                // while the placeholder is selected.
                if ((clonedUser.PhoneType.ToString() == ((ManagedPhoneTypeId)mPhoneTypeId.
                                      Translate2(ExtnDeviceType.NotKnown)).ToString()) && cmbBoxPhoneConnected.SelectedIndex == 0)
                {
                    grpBoxCopyandPrint.Enabled = false;
                    if (mySystem == null || (mySystem != null && !mySystem.Version9AndHigher))
                    {
                        userControlButtonProgramming.Enabled = false;
                        panel1.Enabled = false;
                    }
                }
                else
                {
                    grpBoxCopyandPrint.Enabled = true;
                    userControlButtonProgramming.Enabled = true;
                    panel1.Enabled = true;
                }

                // An unchanged entry is left alone and the method returns. Otherwise, the old
                // entry for this extension is removed and the new text is stored, with the
                // placeholder saved as "potsphone". The comparison goes through
                // GetPhoneTypeFromDictionary, so for IsNortelPhone users without a module suffix
                // it compares SpecificBstType, just updated above, with the combo text.
                if (GetPhoneTypeFromDictionary(clonedUser) != string.Empty || (UserPhoneTypeDictionary.ContainsKey(clonedUser)))
                {
                    if (GetPhoneTypeFromDictionary(clonedUser) == cmbBoxPhoneConnected.SelectedItem.ToString()) return;

                    RemoveUserPhoneTypeFromDictionary(clonedUser);
                }
                if (cmbBoxPhoneConnected.SelectedIndex == 0)
                    UserPhoneTypeDictionary.Add(clonedUser, SupportedPhoneTypes.potsphone.ToString());
                else
                    UserPhoneTypeDictionary.Add(clonedUser, cmbBoxPhoneConnected.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Finds the first entry with the same extension and removes it after the loop ends, since
        /// a Dictionary cannot be modified while it is being enumerated. No match leaves the
        /// dictionary as it was.
        /// </summary>
        private void RemoveUserPhoneTypeFromDictionary(ManagedCfgUser user)
        {
            KeyValuePair<ManagedCfgUser, string> pair = new KeyValuePair<ManagedCfgUser, string>();
            bool userFound = false;
            foreach (KeyValuePair<ManagedCfgUser, string> entry in UserPhoneTypeDictionary)
            {
                if (entry.Key.Extn.Equals(user.Extn))
                {
                    pair = entry;
                    userFound = true;
                    break;
                }
            }
            if (userFound) UserPhoneTypeDictionary.Remove(pair.Key);
        }


        /// <summary>
        /// Applies a new model choice. It flushes the shown user's keys and idle order, re-inserts
        /// the key control into its table cell and forces the table to lay out and redraw. It then
        /// gives the control the new phone type and the selected working copy.
        /// </summary>
        private void PhoneConnectedChanged()
        {

            if (userControlButtonProgramming.User != null)
            {
                UpdateDSSKeysforClonedUser();

                UpdateALSFofClonedUser();
            }

            // Skipped while the user combo has no selection, as happens during ResetControls.
            if (cmbBoxUser.SelectedIndex != -1)
            {
                TableLayoutPanelCellPosition ContainerPosition = tlpContainer.GetCellPosition(userControlButtonProgramming);

                tlpContainer.Controls.Remove(userControlButtonProgramming);
                tlpContainer.Controls.Add(userControlButtonProgramming, ContainerPosition.Column, ContainerPosition.Row);

                tlpContainer.Refresh();
                tlpContainer.Visible = true;
                tlpContainer.Update();
                tlpContainer.Invalidate();
                tlpContainer.PerformLayout();

                // The displayed text is mapped back through htPhoneTypes and stripped of spaces,
                // so an item registered as "NAME +2BM" reaches SetPhoneType as "NAME+2BM". The
                // item must be registered there, and every item this class adds to the combo is.
                userControlButtonProgramming.SetPhoneType(htPhoneTypes[cmbBoxPhoneConnected.SelectedItem.ToString()].ToString().Replace(" ", ""));
                userControlButtonProgramming.User = this.clonedUser;
            }
        }
        /// <summary>
        /// Applies the select-all box to every list item. SelectAllUserChecked is raised during the
        /// loop so that ListAvailableUsers_ItemChecked does not uncheck this box partway through.
        /// When UnselectedAsCoundDiffers is set, the change came from that handler, and the items
        /// are left as they are.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            SelectAllUserChecked = true;

            if (UnselectedAsCoundDiffers == true)
                return;

            foreach (ListViewItem item in ListAvailableUsers.Items)
            {
                item.Checked = chkSelectAll.Checked;
            }

            SelectAllUserChecked = false;
        }
        /// <summary>
        /// Reads the default value of the App Paths registry key for DESI.EXE, drops its last eight
        /// characters, appends "Desi.exe" and checks that this file exists. For a value ending in
        /// "\DESI.EXE", this leaves the folder with its trailing backslash. A missing key gives
        /// false.
        /// </summary>
        private bool DESIInstalled()
        {
            bool found = false;
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\DESI.EXE");
            string value = "";
            if (reg != null)
            {
                value = Convert.ToString(reg.GetValue("", 0));
                string desipath = value.Substring(0, value.Length - 8) + "Desi.exe";
                if (System.IO.File.Exists(desipath))
                {
                    found = true;
                }
                reg.Close();
            }
            return found;
        }
        #endregion event handlers

        #region private methods

        /// <summary>
        /// Empty body; Initialize calls it between building the copies and resetting the controls.
        /// </summary>
        private void SetBindingSources()
        {
        }

        /// <summary>
        /// Lists real users sorted by UserSort as "extension::full name", with a "#" prefix when
        /// version 6.1 handling is on and the extension is not a real extension. GetUser parses
        /// this text back, so the two formats must stay in step.
        /// </summary>
        private void PopulateUserscombo()
        {
            this.cmbBoxUser.Items.Clear();

            ManagedCfgUser[] users = new ManagedCfgUser[this.clonedUsers.Count];
            users.Initialize();

            int i = 0;
            foreach (ManagedCfgUser user in this.clonedUsers)
            {
                users.SetValue(user, i++);
            }

            Array.Sort(users, new UserSort());

            foreach (ManagedCfgUser user in users)
            {
                if (user.IsRealUser)
                {
                    if (Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, mySystem.Extensions()))
                    {
                        cmbBoxUser.Items.Add("#" + user.Extn + "::" + user.FullName);
                    }
                    else
                        cmbBoxUser.Items.Add(user.Extn + "::" + user.FullName);
                }
            }
        }

        /// <summary>
        /// Rebuilds the model combo: the placeholder first, then each SupportedPhoneTypes name
        /// whose upper-case form contains one of three name fragments and a digit, or that names
        /// one of three fixed device kinds. Each shown text is the localized string for the
        /// upper-case name and is registered in htPhoneTypes. Some models get extra items for one
        /// to three BM, one to four KIM or one KLM expansion module, with the same suffix on the
        /// text and on the registered value.
        /// </summary>
        private void PopulatePhoneModelcombo()
        {
            this.cmbBoxPhoneConnected.Items.Clear();
            string[] cmbBoxItems = Enum.GetNames(typeof(SupportedPhoneTypes));
            cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString("SELECT_PHONE_TYPE"));
            if (!htPhoneTypes.Contains(LocalisedString.GetString("SELECT_PHONE_TYPE")))
            {
                htPhoneTypes.Add(LocalisedString.GetString("SELECT_PHONE_TYPE"), LocalisedString.GetString("SELECT_PHONE_TYPE"));
            }
            foreach (string item in cmbBoxItems)
            {
                // Operator precedence groups this as (fragment test and digits) or (one of the
                // three fixed names).
                if ((item.ToUpper().Contains("GALDEVIA") || item.ToUpper().Contains("PARTNER") || (item.ToUpper().Contains("NORTEL"))) && ExtractNumber(item).Length > 0
                    ||
                    (item.ToUpper().Contains("NORTELACU") || item.ToUpper().Contains("NORTELDECT") || item.ToUpper().Contains("NORTELDOORPHONE")))
                {
                    //For Nortel and S100 systems Display partner phones but don't display 9504 or 9508.
                    if (!mySystem.NorstarSystem || (!item.ToUpper().Contains("PARTNER")))
                    {


                        //Do not display 9504 or 9508 while programming buttons
                        //for S4* systems.
                        if (mySystem.Version7AndHigher
                            ||
                            (
                                !mySystem.Version7AndHigher &&
                                !(
                                item.ToUpper().Contains("GALDEVIA9504")
                                || item.ToUpper().Contains("GALDEVIA9508")
                                || item.ToUpper().Contains("NORTEL")
                                 )
                             )
                             )
                        {
                            // Before version 7, names containing any of the three upper-case
                            // fragments tested here are left out; from version 7 onward,
                            // everything that passed the checks above is shown.
                            cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()));
                            if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper())))
                            {
                                htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()), item.ToUpper());
                            }
                            // Module variants: 1516 and 1416 get +1BM and +2BM, plus +3BM from
                            // version 7; 9508 gets +1BM to +3BM, only from version 7; T7316E gets
                            // +1KIM to +4KIM; M7324, but not M7324N, gets +1KLM.
                            if (item.ToUpper().Contains("GALDEVIA1516") || item.ToUpper().Contains("GALDEVIA1416") || item.ToUpper().Contains("GALDEVIA9508")
                                || item.ToUpper().Contains("NORTELT7316E") || item.ToUpper().Contains("NORTELM7324"))
                            {

                                if ((!item.ToUpper().Contains("NORTELM7324N")))
                                {
                                    if (item.ToUpper().Contains("GALDEVIA1516") || item.ToUpper().Contains("GALDEVIA1416"))
                                    {
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +1BM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +1BM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +1BM", item.ToUpper() + " +1BM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +2BM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +2BM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +2BM", item.ToUpper() + " +2BM");
                                        }
                                        if (mySystem.Version7AndHigher)
                                        {
                                            cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +3BM");
                                            if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +3BM"))
                                            {
                                                htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +3BM", item.ToUpper() + " +3BM");
                                            }
                                        }
                                    }
                                    else if (item.ToUpper().Contains("GALDEVIA9508") && mySystem != null && mySystem.Version7AndHigher)
                                    {
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +1BM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +1BM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +1BM", item.ToUpper() + " +1BM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +2BM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +2BM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +2BM", item.ToUpper() + " +2BM");
                                        }
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +3BM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +3BM", item.ToUpper() + " +3BM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +3BM");
                                    }
                                    else if (item.ToUpper().Contains("NORTELT7316E"))
                                    {
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +1KIM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +1KIM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +1KIM", item.ToUpper() + " +1KIM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +2KIM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +2KIM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +2KIM", item.ToUpper() + " +2KIM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +3KIM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +3KIM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +3KIM", item.ToUpper() + " +3KIM");
                                        }
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +4KIM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +4KIM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +4KIM", item.ToUpper() + " +4KIM");
                                        }
                                    }
                                    else if ((item.ToUpper().Contains("NORTELM7324")) && (!item.ToUpper().Contains("NORTELM7324N")))
                                    {
                                        cmbBoxPhoneConnected.Items.Add(LocalisedString.GetString(item.ToUpper()) + " +1KLM");
                                        if (!htPhoneTypes.Contains(LocalisedString.GetString(item.ToUpper()) + " +1KLM"))
                                        {
                                            htPhoneTypes.Add(LocalisedString.GetString(item.ToUpper()) + " +1KLM", item.ToUpper() + " +1KLM");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Maps combo or list text back to a working copy. The part before the first colon is the
        /// extension; on version 6.1 handling, its first character is dropped when it contains "#".
        /// The system's record for that extension is found and the clonedUsers element with the
        /// same RecordGuid is returned. No record, or no matching copy, gives null.
        /// </summary>
        private ManagedCfgUser GetUser(string User)
        {
            string[] userInfo = User.Split(':');
            string extn = userInfo[0];
            if (Version61AndHigher && extn.Contains("#"))
                extn = extn.Substring(1, extn.Length - 1);
            ManagedCfgUser realuser = mySystem.GetUserRecordByExtn(extn);
            if (realuser != null)
            {
                foreach (ManagedCfgUser user in this.clonedUsers)
                {
                    if (realuser.RecordGuid == user.RecordGuid) // a copy keeps its record's Guid
                    {
                        return user;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fills the copy/print list with every real user except selectedUser, sorted by UserSort
        /// and labelled like the user combo. Each item's Tag holds the clonedUsers element, which
        /// the copy and print handlers read back. The single column is sized to its header and then
        /// narrowed by three pixels.
        /// </summary>
        private void PopulateAvaiableUsers(ManagedCfgUser selectedUser)
        {
            ListAvailableUsers.Columns.Clear();
            ListAvailableUsers.Columns.Add(LocalisedString.GetString("LIST_MGM_AVAILABLE_USERS"));
            this.ListAvailableUsers.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.ListAvailableUsers.Columns[0].Width = this.ListAvailableUsers.Columns[0].Width - 3;
            this.ListAvailableUsers.CheckBoxes = true;

            ListAvailableUsers.Items.Clear();


            ListViewItem lvi;

            ManagedCfgUser[] users = new ManagedCfgUser[this.clonedUsers.Count];
            users.Initialize();

            int i = 0;
            foreach (ManagedCfgUser user in this.clonedUsers)
            {
                users.SetValue(user, i++);
            }

            Array.Sort(users, new UserSort());


            foreach (ManagedCfgUser user in users)
            {
                if (user.IsRealUser && !user.Equals(selectedUser))
                {
                    if (Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, mySystem.Extensions()))
                    {
                        lvi = ListAvailableUsers.Items.Add("#" + user.Extn + "::" + user.FullName);
                    }
                    else
                        lvi = ListAvailableUsers.Items.Add(user.Extn + "::" + user.FullName);

                    lvi.Tag = user;
                }
            }
        }

        /// <summary>
        /// Keeps only the digits: splitting on every non-digit character and joining the pieces
        /// with no separator turns "M7324N" into "7324". Text without digits gives an empty string.
        /// </summary>
        private String ExtractNumber(string expr)
        {
            return string.Join(null, System.Text.RegularExpressions.Regex.Split(expr, "[^\\d]"));
        }
        #endregion private methods

        #region public methods

        /// <summary>
        /// Shares the current system with the feature list singleton; runs after Initialize has set
        /// mySystem.
        /// </summary>
        private void IntializeButtonProgrammingFeatures()
        {
            ButtonProgrammingFeatureList.Instance.TheSystem = this.mySystem;
        }

        /// <summary>
        /// Copies the shown user's keys to every checked user after confirmation. Keys bound to the
        /// two intercom emulation functions are left out, each target receives its own list of
        /// clones, and the matching clonedUsers entry takes that list. Nothing happens without a
        /// selected user or a checked item.
        /// </summary>
        private void btnCopyButtontoUsers_Click(object sender, EventArgs e)
        {
            string copyConfirmationQueryText = string.Empty;

            // Flushes the key control first so that the copy includes unsaved edits on the shown
            // user.
            this.UpdateDSSKeysforClonedUser();

            if (this.clonedUser != null && ListAvailableUsers.CheckedItems.Count > 0)
            {

                copyConfirmationQueryText = string.Format(LocalisedString.GetString("COPYINGBUTTONPROGRAMMINGTOSELECTEDUSERS"), this.clonedUser.Extn, this.clonedUser.FullName);

                if (UpgradeWiz.ShowMessageBox(this, copyConfirmationQueryText, LocalisedString.GetString("COPYBUTTONSCAPTION"),
                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {

                    ManagedCfgUser selectedUser;
                    ArrayList dssKeys = new ArrayList();

                    foreach (ManagedDSSKey key in this.clonedUser.DSSKeys)
                    {
                        // Keys whose action is one of the two intercom emulation functions stay
                        // with the source user only.
                        if (!(key.ActionObject is ManagedEmulationFunction &&
                            (((ManagedEmulationFunction)(key.ActionObject)).eFunction == EmulationFunction.IntercomBaseCommAlertAll ||
                            ((ManagedEmulationFunction)(key.ActionObject)).eFunction == EmulationFunction.IntercomBaseCommOriginate)))
                        {
                            ManagedDSSKey dssKey = (ManagedDSSKey)key.Clone();
                            dssKeys.Add(dssKey);
                        }
                    }
                    {
                        foreach (ListViewItem item in ListAvailableUsers.CheckedItems)
                        {

                            selectedUser = (ManagedCfgUser)item.Tag;
                            if (selectedUser != null)
                            {
                                // Every checked user receives its own list of key clones.
                                ArrayList userKeys = new ArrayList();
                                foreach (ManagedDSSKey k in dssKeys)
                                    userKeys.Add(k.Clone());
                                // Tag already holds a clonedUsers element, so the loop below
                                // normally finds the same object again.
                                selectedUser.DSSKeys = userKeys;

                                foreach (ManagedCfgUser user in this.clonedUsers)
                                {
                                    if (selectedUser.Equals(user))
                                    {
                                        user.DSSKeys = selectedUser.DSSKeys;
                                        break;
                                    }
                                }
                            }
                        }
                        {
                            // Inside the confirmed branch the checked count was already above
                            // zero, so a confirmed copy marks the pane dirty.
                            if (ListAvailableUsers.CheckedItems.Count > 0)
                            {
                                this.parent.IsDirty = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the clonedUsers ArrayList with the updated DSSKeys reflecting
        /// to changes made, alongwith the ShortCodeList for the user.
        /// </summary>
        private void UpdateDSSKeysforClonedUser()
        {
            // Takes the key control's current key list into clonedUser, reclones its short codes
            // and refreshes the short code list. It then gives the clonedUsers element equal to it
            // the same keys, short codes and SpecificBstType. The key control must hold a user
            // whenever clonedUser is set, because its DSSKeys is read without a check.
            if (this.clonedUser != null)
            {

                ArrayList shortCodes = new ArrayList();
                foreach (ManagedCfgShortCode code in clonedUser.ShortCodes)
                    shortCodes.Add(code.Clone());

                this.clonedUser.DSSKeys = this.userControlButtonProgramming.User.DSSKeys;
                this.clonedUser.ShortCodes = shortCodes;
                this.clonedUser.UpdateShortCodeList();
                foreach (ManagedCfgUser user in this.clonedUsers)
                {
                    if (this.clonedUser.Equals(user))
                    {
                        user.DSSKeys = this.clonedUser.DSSKeys;
                        user.ShortCodes = shortCodes;
                        user.UpdateShortCodeList();
                        user.SpecificBstType = clonedUser.SpecificBstType;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when ALSSequenceChanged is set: scans clonedUsers for the entry with the
        /// selected extension and clears the flag on the first one found. The flag stays set if
        /// none matches.
        /// </summary>
        private void UpdateALSFofClonedUser()
        {
            if (this.clonedUser != null)
            {
                {
                    ManagedCfgUser orgUser = null;
                    for (int i = 0; i < this.clonedUsers.Count; i++)
                    {
                        orgUser = (ManagedCfgUser)(this.clonedUsers[i]);
                        if (orgUser.Extn.Equals(this.clonedUser.Extn) && ALSSequenceChanged)
                        {
                            orgUser = clonedUser;
                            orgUser.IdleLinePreference = this.clonedUser.IdleLinePreference;
                            ALSSequenceChanged = false;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the clonedUsers element that Equals the selected user, or null.
        /// </summary>
        private ManagedCfgUser GetCloneFromArrayList()
        {
            foreach (ManagedCfgUser user in this.clonedUsers)
            {
                if (user.Equals(this.clonedUser))
                {
                    return user;
                }
            }
            return null;
        }

        /// <summary>
        /// Shows or hides the idle sequence editor, sets the key control's ALSEnabled, and calls
        /// DisableLabelsForALS with the same flag.
        /// </summary>
        private void chkBoxEnableALS_CheckedChanged(object sender, EventArgs e)
        {
            this.alsSequenceProgramming.Visible = chkBoxEnableALS.Checked;
            this.userControlButtonProgramming.ALSEnabled = chkBoxEnableALS.Checked;
            userControlButtonProgramming.DisableLabelsForALS(chkBoxEnableALS.Checked);
        }

        /// <summary>
        /// Gives the key currently selected in the key control the next idle position, then asks
        /// the sequence editor to add the line. The change is flagged, and IdleLinePreference
        /// turned on, only when the editor accepts; the position is set even when the editor
        /// refuses. A selected user and a selected key are required.
        /// </summary>
        internal void AddLineToALSSequence(string Line)
        {

            ManagedDSSKey key = userControlButtonProgramming.Key;
            byte nextpos = (byte)clonedUser.NextIdlePos1();
            clonedUser.SetIdlePos(key.KeyNumber - 1, nextpos);
            if (this.alsSequenceProgramming.AddLineToALSSequence(Line))
            {
                this.ALSSequenceChanged = true;
                this.clonedUser.IdleLinePreference = true;
                this.parent.IsDirty = true;
            }
        }
        /// <summary>
        /// Refresh the ALS sequence based on the users initialised Idle Positions
        /// </summary>
        public void UpdateALS()
        {
            // Reloads the sequence editor from the order string that the selected user's idle
            // positions produce.
            alsSequenceProgramming.SetALS(clonedUser.InitializeIdlePos());
        }

        /// <summary>
        /// Clears the idle position of the selected key and compares the order string before and
        /// after. Only a change refreshes the editor, flags the sequence as changed and marks the
        /// pane dirty; an unchanged string leaves everything else untouched.
        /// </summary>
        internal void RemoveLineToALSSequence(string Line)
        {
            ManagedDSSKey key = userControlButtonProgramming.Key;
            string sOld = clonedUser.InitializeIdlePos();
            clonedUser.ClearILP(key.KeyNumber - 1);
            if (clonedUser.InitializeIdlePos() != sOld)
            {
                this.UpdateALS();
                this.ALSSequenceChanged = true;
                this.clonedUser.IdleLinePreference = true;
                this.parent.IsDirty = true;
            }
        }
        /// <summary>
        /// Clears the idle position of every key of the selected user and marks the pane dirty even
        /// if nothing was set; the sequence editor is not refreshed here.
        /// </summary>
        internal void ClearILP()
        {
            foreach (ManagedDSSKey key in clonedUser.DSSKeys)
            {
                clonedUser.ClearILP(key.KeyNumber - 1);
            }
            this.parent.IsDirty = true;
        }
        /// <summary>
        /// Enables copying and multi-label printing while at least one user is checked; printing
        /// also needs the label program. Outside a select-all pass, whenever not every item is
        /// checked, the select-all box is unchecked with the guard flag raised, so its handler
        /// leaves the items alone. For example, with five users all checked, unchecking one gives 4
        /// of 5 and clears the box without touching the other four.
        /// </summary>
        private void ListAvailableUsers_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

            if (ListAvailableUsers.CheckedItems.Count > 0)
            {

                btnCopyButtontoUsers.Enabled = true;
                btnPrintLabelsForSelectedExtensions.Enabled = DESIInstalled();
            }
            else
            {
                btnCopyButtontoUsers.Enabled = false;
                btnPrintLabelsForSelectedExtensions.Enabled = false;
            }

            // If any of the selected items are unchecked
            // and if the Check Item Count differs from the Virtual Item Count
            // then set the UnselectedAsCountsDiffers flag so that the CheckAllUser
            // netiher checks nor unchecks all items.
            if ((SelectAllUserChecked == false) &&
                (ListAvailableUsers.CheckedItems.Count != ListAvailableUsers.Items.Count))
            {
                UnselectedAsCoundDiffers = true;
                chkSelectAll.Checked = false;
                UnselectedAsCoundDiffers = false;
            }
        }
        /// <summary>
        /// Prints labels for the shown user only.
        /// </summary>
        private void btnPrintLabelsForThisExtension_Click(object sender, EventArgs e)
        {
            ArrayList BoundUsers = new ArrayList();
            BoundUsers.Clear();
            BoundUsers.Add(clonedUser);
            PrintLabels(BoundUsers);
        }
        /// <summary>
        /// Builds one label record per bound user from the system-wide label list and works out the
        /// model and module count for each. It then writes a CSV for the label program: a header,
        /// one line for the phone and one per expansion module with every button's text wrapped to
        /// fit, then "[EOF]". Finally it starts the program with that file. Without the registry
        /// entry nothing is written.
        /// </summary>
        private void PrintLabels(ArrayList BoundUsers)
        {
            BindingList<BoundBLPU> bindingList = new BindingList<BoundBLPU>();
            // BoundUsers.Contains decides, by Equals, which entries of the system-wide label list
            // are printed.
            ManagedButtonLabelPrintingList blpList = new ManagedButtonLabelPrintingList(mySystem);
            int userIndex = -1;
            // Holds the key list replaced below, so it can be put back after writing.
            ArrayList olduserkeys = new ArrayList();
            // First bind the column data.
            foreach (ManagedButtonLabelPrintingUser plu in blpList.List)
            {
                if (BoundUsers.Contains(plu._user))
                {
                    BoundBLPU blpu = new BoundBLPU(plu);

                    // Unmarshall phone type to 
                    //      a.  set BM0, BM1, BM2, BM3, and BM4 flag booleans.
                    //      b.  BM1-4 label device codes
                    //      c.  PrintExtn

                    // Defaults
                    bool bHasBM1 = false;
                    bool bHasBM2 = false;
                    bool bHasBM3 = false;
                    bool bHasBM4 = false;
                    bool phoneTypeFromSelection = false;

                    // For the shown user with an unknown or unknownDigital phone type, the label
                    // record temporarily takes the working copy's keys, and the model comes from
                    // the combo text. The number after "+" sets the module flags: for example, "X
                    // +3BM" turns on modules 1 to 3 and leaves "X" as the type.
                    if (plu._user.Equals(clonedUser))
                    {
                        if ((clonedUser.PhoneType.Value).ToString() == (PhoneTypes.NotKnown).ToString() ||
                        (clonedUser.PhoneType.Value).ToString() == "unknownDigital")
                        {
                            olduserkeys = plu._user.DSSKeys;
                            plu._user.DSSKeys = clonedUser.DSSKeys;
                            string phonetype = cmbBoxPhoneConnected.SelectedItem.ToString();
                            if (phonetype.Contains("+1"))
                            {
                                bHasBM1 = true;
                            }
                            else if (phonetype.Contains("+2"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                            }
                            else if (phonetype.Contains("+3"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                                bHasBM3 = true;
                            }
                            else if (phonetype.Contains("+4"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                                bHasBM3 = true;
                                bHasBM4 = true;
                            }
                            // Cuts at the first "+" and then trims, so "X +3BM" becomes "X".
                            phonetype = phonetype.Contains("+") ? phonetype.Substring(0, phonetype.IndexOf("+")) : phonetype;

                            blpu.PhoneType = phonetype.Trim();
                            phoneTypeFromSelection = true;
                        }
                    }


                    // Otherwise the model comes from the dictionary, with the same "+n" decoding;
                    // a plain "potsphone" entry sets no module flag.
                    if (!phoneTypeFromSelection)
                    {
                        userIndex = -1;
                        if (BoundUsers.IndexOf(plu._user) >= 0)
                        {
                            userIndex = BoundUsers.IndexOf(plu._user);
                        }
                        if (userIndex >= 0)
                        {
                            // IndexOf finds the equal working copy in BoundUsers, and that object
                            // is what the dictionary lookup receives.
                            string phonetype = GetPhoneTypeFromDictionary((ManagedCfgUser)BoundUsers[userIndex]);
                            if (phonetype.Contains("+1"))
                            {
                                bHasBM1 = true;
                            }
                            else if (phonetype.Contains("+2"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                            }
                            else if (phonetype.Contains("+3"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                                bHasBM3 = true;
                            }
                            else if (phonetype.Contains("+4"))
                            {
                                bHasBM1 = true;
                                bHasBM2 = true;
                                bHasBM3 = true;
                                bHasBM4 = true;
                            }
                            phonetype = phonetype.Contains("+") ? phonetype.Substring(0, phonetype.IndexOf("+")) : phonetype;

                            blpu.PhoneType = phonetype.Trim();
                        }
                    }

                    // The module flags set BMDeviceType one after another, so the highest one
                    // wins: a "T7316E" with three modules ends as "T7316Ex3", and an "M7324" with
                    // two ends as "M7324x2". Types not named in the switches keep whatever
                    // BoundBLPU set.
                    if (bHasBM1)
                    {
                        // Tweak BMDeviceType to be consistent with DESI
                        switch (blpu.PhoneType)
                        {
                            case "M7324":
                                blpu.BMDeviceType = "M7324x1";
                                break;
                            case "T7316E":
                                blpu.BMDeviceType = "T7316Ex1";
                                break;
                            case "Galdevia 1416":
                            case "Galdevia 1516":
                                blpu.BMDeviceType = "SAGEBM32x1";
                                break;

                        }
                    }
                    if (bHasBM2)
                    {
                        // Tweak BMDeviceType to be consistent with DESI
                        switch (blpu.PhoneType)
                        {
                            case "M7324":
                                blpu.BMDeviceType = "M7324x2";
                                break;
                            case "T7316E":
                                blpu.BMDeviceType = "T7316Ex2";
                                break;
                            case "Galdevia 1416":
                            case "Galdevia 1516":
                                blpu.BMDeviceType = "SAGEBM32x2";
                                break;

                        }
                    }
                    if (bHasBM3)
                    {
                        // Tweak BMDeviceType to be consistent with DESI
                        switch (blpu.PhoneType)
                        {

                            case "Galdevia 1416":
                            case "Galdevia 1516":
                                blpu.BMDeviceType = "SAGEBM32x3";
                                break;
                            case "T7316E":
                                blpu.BMDeviceType = "T7316Ex3";
                                break;

                        }
                    }
                    if (bHasBM4)
                    {
                        // Tweak BMDeviceType to be consistent with DESI
                        switch (blpu.PhoneType)
                        {
                            case "T7316E":
                                blpu.BMDeviceType = "T7316Ex4";
                                break;

                        }
                    }
                    // PrintExtn is always true, so every record gets a phone line; module lines
                    // follow their flags.
                    blpu.PrintBM1 = bHasBM1;
                    blpu.PrintBM2 = bHasBM2;
                    blpu.PrintBM3 = bHasBM3;
                    blpu.PrintBM4 = bHasBM4;
                    blpu.PrintExtn = true;

                    // Add to binding list
                    bindingList.Add(blpu);
                }
            }

            // Configure desi
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\DESI.EXE");

            // The label program's folder comes from the same registry value as in DESIInstalled;
            // without the key, the method returns before any file is written.
            string value="";

            if (reg != null)
            {
                value = Convert.ToString(reg.GetValue("", 0));
            }
            else
            {
              return;
            }
            // Same eight-character strip as DESIInstalled, so the file is written next to the
            // executable.
            string desipath = value.Substring(0, value.Length - 8) + "LabelsToPrint.csv";

            // Overwrites any earlier file, encoded in Windows code page 1252.
            StreamWriter sw = new StreamWriter(desipath, false/*Append*/, Encoding.GetEncoding(1252));

            sw.WriteLine("[File]");
            sw.WriteLine("Version=CSV1");

            // When no bound user matched, the file holds only the header, is closed, and the
            // program is not started.
            if (bindingList.Count == 0)
            {
                sw.Close();
                return;
            }
            // Each record yields one phone line and up to four module lines.
            foreach (BoundBLPU blpu in bindingList)
            {
                // count is the base key count for the model (no expansion string is passed), and
                // bpm is the number of keys per module of the device type. The module loops start
                // at count and advance in steps of bpm.
                int count = GetButtonCount(blpu.PhoneType, "");
                int bpm = GetButtonsPerModule(blpu.BMDeviceType);
                int i = 0;

                if (blpu.PrintExtn)
                {
                    bool tooLongExtn = false;
                    string phoneDevString = string.Empty;
                    string theLine = string.Empty;
                    string buttonLabels = string.Empty;
                    int index = 0;

                    // These types get extra counters because their mapping tables start above
                    // zero, and counters missing from a table print empty. With a base of 6,
                    // "Partner ETR 6D" walks i from 0 to 10, and only 2 to 7 hit its table.
                    if (blpu.PhoneType == "Partner ETR 6D") { count += 5; }

                    if (blpu.PhoneType == "Partner ETR 18D" || blpu.PhoneType == "Partner ETR 34D" || blpu.PhoneType == "Partner ETR34") { count += 7; }

                    if (blpu.PhoneType == "Partner ETR18") { count += 4; }

                    if (blpu.PhoneType == "Partner ETR6") { count += 3; }

                    // Counters run from 0 to count - 1. index is the key index to print for each
                    // counter, or -1 for an empty field.
                    for (i = 0; i < count; i++)
                    {
                        buttonLabels = string.Empty;

                        switch (blpu.PhoneType)
                        {
                            // When PartnerEmulation's system mode is Standard on version 7 and
                            // higher, or on older systems, these two models print in reverse: with
                            // a count of 16, counter 0 reads index 15 and counter 15 reads index
                            // 0. Otherwise indexes follow the counters.
                            case "Galdevia 1516":
                            case "Galdevia 1416":
                                if ((mySystem != null && mySystem.Version7AndHigher &&
                                    mySystem.PartnerEmulation != null &&
                                    mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                    (mySystem != null && !mySystem.Version7AndHigher)
                                    )
                                {
                                    index = count - 1 - i;
                                    break;
                                }
                                index = i;
                                break;
                            // In the same modes, these two models swap halves: with a count of 8,
                            // counters 0 to 3 read indexes 4 to 7, and counters 4 to 7 read
                            // indexes 0 to 3.
                            case "Galdevia 1508":
                            case "Galdevia 1408":
                                if ((mySystem != null && mySystem.Version7AndHigher &&
                                    mySystem.PartnerEmulation != null &&
                                    mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                    (mySystem != null && !mySystem.Version7AndHigher)
                                    )
                                {
                                    if (i < count / 2)
                                        index = count / 2 + i;
                                    else if (i < count / 2)
                                        index = i;
                                    else
                                        index = i - count / 2;
                                    break;
                                }
                                index = i;
                                break;
                            case "Partner ETR34":
                                // Each table case fills the tables on demand if SetButtonMappings
                                // has not run, then maps the counter, or yields -1 when the
                                // counter is not in the table.
                                if (htButtonMappingForETR34 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR34.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR34[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "Partner ETR 34D":
                                if (htButtonMappingForETR34D == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR34D.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR34D[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "Partner ETR18":
                                if (htButtonMappingForETR18 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR18.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR18[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "Partner ETR 18D":
                                if (htButtonMappingForETR18D == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR18D.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR18D[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "Partner ETR6":
                                if (htButtonMappingForETR6 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR6.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR6[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "Partner ETR 6D":
                                if (htButtonMappingForETR6D == null)
                                    SetButtonMappings();
                                if (htButtonMappingForETR6D.Contains(i))
                                {
                                    index = (int)htButtonMappingForETR6D[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "M7310":
                                if (htButtonMappingForM7310 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForM7310.Contains(i))
                                {
                                    // When the key control is on page 2, the first twelve counters
                                    // read twelve indexes further on: counter 0 maps to 9 and then
                                    // to 21.
                                    index = (((userControlButtonProgramming.PageNumber == 2) && (i < 12))) ? (int)htButtonMappingForM7310[i] + 12 : (int)htButtonMappingForM7310[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "M7324":
                                if (htButtonMappingForM7324 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForM7324.Contains(i))
                                {
                                    index = (int)htButtonMappingForM7324[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "T7316":
                                if (htButtonMappingForT7316 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForT7316.Contains(i))
                                {
                                    index = (int)htButtonMappingForT7316[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "T7316E":
                                if (htButtonMappingForT7316E == null)
                                    SetButtonMappings();
                                if (htButtonMappingForT7316E.Contains(i))
                                {
                                    index = (int)htButtonMappingForT7316E[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "T7406":
                                if (htButtonMappingForT7406 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForT7406.Contains(i))
                                {
                                    index = (int)htButtonMappingForT7406[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "T7406E":
                                if (htButtonMappingForT7406E == null)
                                    SetButtonMappings();
                                if (htButtonMappingForT7406E.Contains(i))
                                {
                                    index = (int)htButtonMappingForT7406E[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "T7000":
                                if (htButtonMappingForT7000 == null)
                                    SetButtonMappings();
                                if (htButtonMappingForT7000.Contains(i))
                                {
                                    index = (int)htButtonMappingForT7000[i];
                                }
                                else
                                    index = -1;
                                break;
                            case "M7100":
                            case "M7100N":
                            case "T7100":                                    
                                    // Only counter 0 prints, from index 3.
                                    index = (i == 0)?3:-1;
                                break;
                            case "M7208":
                            case "M7208N":
                            case "T7208":
                                if (htButtonMappingFor7208 == null)
                                    SetButtonMappings();
                                if (htButtonMappingFor7208.Contains(i))
                                {
                                    index = (int)htButtonMappingFor7208[i];
                                }
                                else
                                    index = -1;
                                break;
                            default:
                                // Unlisted types print indexes in counter order.
                                index = i;
                                break;
                        }

                        if (index >= 0)
                        {
                            // The label starts from ButtonLabelForKey and is overridden for call
                            // appearance keys whose KeyNumber is index + 1. In the Standard or
                            // older-system modes, key 1, key 2 and any other such key get fixed
                            // localized intercom texts. Otherwise they get their own label, or
                            // their Data when the label is empty or equals that fixed text.
                            buttonLabels = blpu.user.ButtonLabelForKey(blpu.PhoneType, index);

                            foreach (ManagedDSSKey key in blpu.user._user.DSSKeys)
                            {
                                if (key.KeyNumber == index + 1 && key.IsCallAppearance && key.KeyNumber == 1)
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                        mySystem.PartnerEmulation != null &&
                                        mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                    (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        buttonLabels = LocalisedString.GetString("INTERCOM1");
                                        break;
                                    }
                                    else
                                    {
                                        buttonLabels = ((key.Label == "") || (key.Label == LocalisedString.GetString("INTERCOM1"))) ? key.Data : key.Label;
                                        break;
                                    }
                                }
                                else if (key.KeyNumber == index + 1 && key.IsCallAppearance && key.KeyNumber == 2)
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                            mySystem.PartnerEmulation != null &&
                                            mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                        (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        buttonLabels = LocalisedString.GetString("INTERCOM2");
                                        break;
                                    }
                                    else
                                    {
                                        buttonLabels = ((key.Label == "") || (key.Label == LocalisedString.GetString("INTERCOM2"))) ? key.Data : key.Label;
                                        break;
                                    }
                                }
                                else if (key.KeyNumber == index + 1 && key.IsCallAppearance)
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                            mySystem.PartnerEmulation != null &&
                                            mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                        (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        buttonLabels = LocalisedString.GetString("INTERCOMUNNOWN");
                                        break;
                                    }
                                    else
                                    {
                                        buttonLabels = ((key.Label == "") || (key.Label == LocalisedString.GetString("INTERCOMUNNOWN"))) ? key.Data : key.Label;
                                        break;
                                    }
                                }
                            }
                        }

                        // Double quotes are dropped because each field is written inside quotes.
                        buttonLabels = buttonLabels.Replace("\"", "");

                        // AddLineForButton:
                        //      1. Splits button content as indicated by size.
                        //      2. Returns true if any content was too long to fit on button
                        tooLongExtn |= AddLineForButton(blpu.PhoneType, buttonLabels, ref theLine);

                        // Prepare to write sole Button 1 for every module
                        phoneDevString += ",\"" + theLine + "\"";
                    }

                    // The title field names the user and extension, and gains "\nOverlong!" (a
                    // backslash and an n, as written into the file) when any button's text was
                    // cut.
                    string lineTxt = blpu.Name + " : " + blpu.Extn + (tooLongExtn ? "\\nOverlong!" : "");
                    // Device code for the phone itself. Types accepted by isNortelPhone, other
                    // than T7406 types, get their line without the title field.
                    string myDeviceCode = DesiTypeCodeFromPhoneDevString(blpu.PhoneType);



                    // remove the redundant text as it serves no useful purpose and causes problems for desi.
                    if (TrunksHelper.isNortelPhone(blpu.PhoneType) && !blpu.PhoneType.Contains("T7406"))
                        sw.WriteLine(blpu.Extn + "=" + myDeviceCode + ",\"" + blpu.Name + "\"" + phoneDevString);
                    else
                        sw.WriteLine(blpu.Extn + "=" + myDeviceCode + ",\"" + blpu.Name + "\",\"" + lineTxt + "\"" + phoneDevString);

                }
                // First module: counters count to count + bpm - 1. "M7324" maps through the KLM
                // table. In the reversing modes, 1516 and 1416 reverse each half of the module:
                // with count 16 and bpm 32, counters 16 to 31 read 31 down to 16, and counters 32
                // to 47 read 47 down to 32. Other types read the counter itself.
                if (blpu.PrintBM1)
                {
                    bool tooLongExtn = false;
                    string phoneDevString = string.Empty;
                    string theLine = string.Empty;
                    string buttonLabels = string.Empty;
                    int index = 0;

                    for (i = count; i < count + bpm; i++)
                    {
                        buttonLabels = string.Empty;

                        switch (blpu.PhoneType)
                        {
                            case "M7324":
                                if (htButtonMappingForM7324KLM == null)
                                    SetButtonMappings();
                                if (htButtonMappingForM7324KLM.Contains(i))
                                {
                                    index = (int)htButtonMappingForM7324KLM[i];
                                }
                                else
                                    index = -1;
                                break;
                            default:
                                if ((blpu.PhoneType == "Galdevia 1516") || (blpu.PhoneType == "Galdevia 1416"))
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                        mySystem.PartnerEmulation != null &&
                                        mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                     (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        if (i < bpm)
                                            index = bpm - (i - count) - 1;
                                        else if (i < bpm)
                                            index = i;
                                        else
                                            index = count + bpm - (i - bpm) - 1;
                                        break;
                                    }
                                    else
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                                index = i;
                                break;
                        }

                        if (index >= 0)
                        {
                            buttonLabels = blpu.user.ButtonLabelForKey(blpu.PhoneType, index);
                        }

                        buttonLabels = buttonLabels.Replace("\"", "");

                        // AddLineForButton:
                        //      1. Splits button content as indicated by size.
                        //      2. Returns true if any content was too long to fit on button
                        tooLongExtn |= AddLineForButton(blpu.BMDeviceType, buttonLabels, ref theLine);

                        // Prepare to write sole Button 1 for every module
                        phoneDevString += ",\"" + theLine + "\"";
                    }

                    // The title prefix is "KIM1 " for T7316E module types and "BM1 " otherwise.
                    string lineTxt = (blpu.BMDeviceType.StartsWith("T7316E") ? "KIM1 " : "BM1 ") + blpu.Name + " : " + blpu.Extn + (tooLongExtn ? "\\nOverlong!" : "");
                    string myDeviceCode = DesiTypeCodeFromPhoneDevString(blpu.BMDeviceType);

                    // strip X1??
                    if (myDeviceCode.Length >= 2 && myDeviceCode[myDeviceCode.Length - 2] == 'x')
                    {
                        // A device code whose second-to-last character is 'x' loses its last two
                        // characters, so "ABCx1" becomes "ABC". The module line omits the title
                        // field when the phone type equals the localized M7324 text.
                        myDeviceCode = myDeviceCode.Substring(0, myDeviceCode.Length - 2);
                    }

                    // remove the redundant text as it serves no useful purpose and causes problems for desi.

                    if (blpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                        sw.WriteLine(blpu.Extn + "_1=" + myDeviceCode + ",\"Module1 For " + blpu.Name + "\"" + phoneDevString);
                    else
                        sw.WriteLine(blpu.Extn + "_1=" + myDeviceCode + ",\"Module1 For " + blpu.Name + "\",\"" + lineTxt + "\"" + phoneDevString);
                    }

                // Second module: counters count + bpm to count + 2 * bpm - 1. With count 16 and
                // bpm 32, the reversing modes read 63 down to 48 for counters 48 to 63, and 79
                // down to 64 for counters 64 to 79.
                if (blpu.PrintBM2)
                {
                    bool tooLongExtn = false;
                    string phoneDevString = string.Empty;
                    string theLine = string.Empty;
                    string buttonLabels = string.Empty;
                    int index = 0;

                    for (i = count + bpm; i < count + 2 * bpm; i++)
                    {
                        buttonLabels = string.Empty;

                        switch (blpu.PhoneType)
                        {
                            default:
                                if ((blpu.PhoneType == "Galdevia 1516") || (blpu.PhoneType == "Galdevia 1416"))
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                        mySystem.PartnerEmulation != null &&
                                        mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                      (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        if (i < bpm * 2)
                                            index = bpm * 2 - (i - (count + bpm)) - 1;
                                        else if (i < bpm * 2)
                                            index = i;
                                        else
                                            index = count + bpm + bpm - (i - (count + bpm + bpm / 2)) - 1;
                                        break;
                                    }
                                    else
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                                index = i;
                                break;
                        }
                        if (index >= 0)
                        {
                            buttonLabels = blpu.user.ButtonLabelForKey(blpu.PhoneType, index);
                        }
                        buttonLabels = buttonLabels.Replace("\"", "");

                        // AddLineForButton:
                        //      1. Splits button content as indicated by size.
                        //      2. Returns true if any content was too long to fit on button
                        tooLongExtn |= AddLineForButton(blpu.BMDeviceType, buttonLabels, ref theLine);

                        // Prepare to write sole Button 1 for every module
                        phoneDevString += ",\"" + theLine + "\"";
                    }

                    // Title prefix "KIM2 " or "BM2 ", chosen as for the first module.
                    string lineTxt = (blpu.BMDeviceType.StartsWith("T7316E") ? "KIM2 " : "BM2 ") + blpu.Name + " : " + blpu.Extn + (tooLongExtn ? "\\nOverlong!" : "");

                    string myDeviceCode = DesiTypeCodeFromPhoneDevString(blpu.BMDeviceType);

                    // strip X1??
                    if (myDeviceCode.Length >= 2 && myDeviceCode[myDeviceCode.Length - 2] == 'x')
                    {
                        // Same device code trim and title rule as for the first module; the line
                        // key ends in "_2".
                        myDeviceCode = myDeviceCode.Substring(0, myDeviceCode.Length - 2);
                    }

                    // remove the redundant text as it serves no useful purpose and causes problems for desi.
                    if (blpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                        sw.WriteLine(blpu.Extn + "_2=" + myDeviceCode + ",\"Module2 For " + blpu.Name + "\"" + phoneDevString);
                    else
                        sw.WriteLine(blpu.Extn + "_2=" + myDeviceCode + ",\"Module2 For " + blpu.Name + "\",\"" + lineTxt + "\"" + phoneDevString);
                }

                // Third module: counters count + 2 * bpm onward. With count 16 and bpm 32, the
                // reversing modes read 95 down to 80 for counters 80 to 95, and 111 down to 96 for
                // counters 96 to 111.
                if (blpu.PrintBM3)
                {
                    bool tooLongExtn = false;
                    string phoneDevString = string.Empty;
                    string theLine = string.Empty;
                    string buttonLabels = string.Empty;
                    int index = 0;

                    for (i = count + 2 * bpm; i < count + 3 * bpm; i++)
                    {
                        buttonLabels = string.Empty;

                        switch (blpu.PhoneType)
                        {
                            default:
                                if ((blpu.PhoneType == "Galdevia 1516") || (blpu.PhoneType == "Galdevia 1416"))
                                {
                                    if ((mySystem != null && mySystem.Version7AndHigher &&
                                        mySystem.PartnerEmulation != null &&
                                        mySystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Standard) ||
                                     (mySystem != null && !mySystem.Version7AndHigher))
                                    {
                                        if (i < bpm * 3)
                                            index = bpm * 3 - (i - (count + bpm + bpm)) - 1;
                                        else if (i < bpm * 3)
                                            index = i;
                                        else
                                            index = count + bpm + bpm + bpm - (i - (count + bpm + bpm + bpm / 2)) - 1;
                                        break;
                                    }
                                    else
                                    {
                                        index = i;
                                        break;
                                    }
                                }
                                index = i;
                                break;
                        }

                        if (index >= 0)
                        {
                            buttonLabels = blpu.user.ButtonLabelForKey(blpu.PhoneType, index);
                        }
                        buttonLabels = buttonLabels.Replace("\"", "");

                        // AddLineForButton:
                        //      1. Splits button content as indicated by size.
                        //      2. Returns true if any content was too long to fit on button
                        tooLongExtn |= AddLineForButton(blpu.BMDeviceType, buttonLabels, ref theLine);

                        // Prepare to write sole Button 1 for every module
                        phoneDevString += ",\"" + theLine + "\"";
                    }

                    string lineTxt = (blpu.BMDeviceType.StartsWith("T7316E") ? "KIM3 " : "BM3 ") + blpu.Name + " : " + blpu.Extn + (tooLongExtn ? "\\nOverlong!" : "");

                    string myDeviceCode = DesiTypeCodeFromPhoneDevString(blpu.BMDeviceType);

                    // strip X1??
                    if (myDeviceCode.Length >= 2 && myDeviceCode[myDeviceCode.Length - 2] == 'x')
                    {
                        // Same trim and title rule; the line key ends in "_3".
                        myDeviceCode = myDeviceCode.Substring(0, myDeviceCode.Length - 2);
                    }

                    // remove the redundant text as it serves no useful purpose and causes problems for desi.
                    if (blpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                        sw.WriteLine(blpu.Extn + "_3=" + myDeviceCode + ",\"Module3 For " + blpu.Name + "\"" + phoneDevString);
                    else
                        sw.WriteLine(blpu.Extn + "_3=" + myDeviceCode + ",\"Module3 For " + blpu.Name + "\",\"" + lineTxt + "\"" + phoneDevString);
                }

                // Fourth module: indexes equal the counters, with no mapping or reversal, and the
                // title field is always written.
                if (blpu.PrintBM4)
                {
                    bool tooLongExtn = false;
                    string phoneDevString = string.Empty;
                    string theLine = string.Empty;
                    string buttonLabels = string.Empty;
                    int index = 0;

                    for (i = count + 3 * bpm; i < count + 4 * bpm; i++)
                    {
                        buttonLabels = string.Empty;

                        index = i;

                        if (index >= 0)
                        {
                            buttonLabels = blpu.user.ButtonLabelForKey(blpu.PhoneType, index);
                        }
                        buttonLabels = buttonLabels.Replace("\"", "");

                        // AddLineForButton:
                        //      1. Splits button content as indicated by size.
                        //      2. Returns true if any content was too long to fit on button
                        tooLongExtn |= AddLineForButton(blpu.BMDeviceType, buttonLabels, ref theLine);

                        // Prepare to write sole Button 1 for every module
                        phoneDevString += ",\"" + theLine + "\"";
                    }

                    string lineTxt = (blpu.BMDeviceType.StartsWith("T7316E") ? "KIM4 " : "BM4 ") + blpu.Name + " : " + blpu.Extn + (tooLongExtn ? "\\nOverlong!" : "");

                    string myDeviceCode = DesiTypeCodeFromPhoneDevString(blpu.BMDeviceType);

                    // strip X1??
                    if (myDeviceCode.Length >= 2 && myDeviceCode[myDeviceCode.Length - 2] == 'x')
                    {
                        myDeviceCode = myDeviceCode.Substring(0, myDeviceCode.Length - 2);
                    }

                    sw.WriteLine(blpu.Extn + "_4=" + myDeviceCode + ",\"Module4 For " + blpu.Name + "\",\"" + lineTxt + "\"" + phoneDevString);
                }

            }
            // After writing, the key list saved before the shown user's keys were swapped in is
            // put back onto the bound users' records in the label list.
            if (olduserkeys.Count > 0)
            {
                foreach (ManagedButtonLabelPrintingUser plu in blpList.List)
                {
                    if (BoundUsers.Contains(plu._user))
                    {
                        plu._user.DSSKeys = olduserkeys;
                    }
                }
            }
            // Writes the footer, then flushes and closes the file before the program is started,
            // so it reads a complete file.
            sw.WriteLine("[EOF]");
            sw.Flush();
            sw.Close();


            // Start desi running
            string path = "/I:\"";                // quoted, so that spaces in the path do not cause a problem
            // The full argument string is /I:"<csv path>" [/NODELETE], passed unchanged to the
            // program.
            path += desipath;
            path += "\" [/NODELETE]";
            try
            {
                // The registered value is used as the executable path. Any exception shows an
                // error message naming the CSV path.
                StartDESI(value, path);
            }
            catch (Exception ) // any error - e.g. not installed
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("DESILOADERROR") + desipath, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Empty handler; StartDESI does not attach it.
        /// </summary>
        private void p_Exited(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Starts the program directly (no shell) with the given arguments and returns without
        /// waiting for it; the Process object is not kept.
        /// </summary>
        private void StartDESI(string desipath, string arguments)
        {
            Diag.Process desiProcess = new Diag.Process();

            desiProcess.EnableRaisingEvents = true;
            desiProcess.StartInfo = new Diag.ProcessStartInfo();
            desiProcess.StartInfo.FileName = desipath;
            desiProcess.StartInfo.Arguments = arguments;
            desiProcess.StartInfo.UseShellExecute = false;
            desiProcess.StartInfo.Verb = "open";
            desiProcess.StartInfo.CreateNoWindow = false;
            desiProcess.Start();
        }

        /// <summary>
        /// Maps a type string to the label program's device code. Phone types are tried first, then
        /// connection types for modules; a string matching neither gives an empty code.
        /// </summary>
        private string DesiTypeCodeFromPhoneDevString(string phonedevstring)
        {
            string devCode = "";
            ManagedPhoneTypeId type = new ManagedPhoneTypeId();
            PhoneTypes pt = type.FromString(phonedevstring);
            switch (pt)
            {
                case PhoneTypes.GALDEVIA1403:
                case PhoneTypes.NOVASINGLE1403:
                    devCode = "AIP1603";
                    break;
                case PhoneTypes.GALDEVIA1408:
                case PhoneTypes.NOVASINGLE1408:
                    devCode = "AIP1608";
                    break;
                case PhoneTypes.GALDEVIA1416:
                case PhoneTypes.NOVASINGLE1416:
                    devCode = "AIP1616";
                    break;

                case PhoneTypes.PARTNERETR18D:
                    devCode = "PAR-18";
                    break;
                case PhoneTypes.PARTNERETR18:
                    devCode = "P05-18D";
                    break;
                case PhoneTypes.PARTNERETR34:
                    devCode = "PAR-34";
                    break;
                case PhoneTypes.PARTNERETR34D:
                    devCode = "P05-34D";
                    break;
                case PhoneTypes.PARTNERETR6:
                    devCode = "PAR-6";
                    break;
                case PhoneTypes.PARTNERETR6D:
                    devCode = "P05-6D";
                    break;

                case PhoneTypes.NorstarM7100:
                case PhoneTypes.NorstarM7100N:
                    devCode = "NOR-7100";
                    break;
                case PhoneTypes.NorstarM7208:
                case PhoneTypes.NorstarM7208N:
                    devCode = "NOR-7208";
                    break;
                case PhoneTypes.NorstarM7310:
                    devCode = "NOR-7310";
                    break;
                case PhoneTypes.NorstarM7324:
                    devCode = "NOR-7324";
                    break;

                case PhoneTypes.NortelT7100:
                    devCode = "NLT-7100";
                    break;
                case PhoneTypes.NortelT7208:
                    devCode = "NLT-7208";
                    break;

                case PhoneTypes.NortelT7316:
                case PhoneTypes.NortelT7316E:
                    devCode = "NLT-7316";
                    break;

                case PhoneTypes.NortelT7406:
                    devCode = "NLT-7406";
                    break;
                case PhoneTypes.NortelT7406E:
                    devCode = "NLT7406E";
                    break;
                default:
                    break;
            }
            if (string.IsNullOrEmpty(devCode))
            {
                ManagedPhoneConnectionTypeId type1 = new ManagedPhoneConnectionTypeId();
                PhoneTypeConnection pc = type1.FromString(phonedevstring);
                switch (pc)
                {
                    case PhoneTypeConnection.S7100_KIM:
                        devCode = "MGX-450";
                        break;
                    case PhoneTypeConnection.S7100_KIM_1:
                        devCode = "MGX-4502";
                        break;
                    case PhoneTypeConnection.BM32_1X:
                    case PhoneTypeConnection.BM32_2X:
                    case PhoneTypeConnection.BM32_3X:
                        devCode = "AIPBM32";
                        break;
                    case PhoneTypeConnection.BM24_1X:
                    case PhoneTypeConnection.BM24_2X:
                        devCode = "DEF-XM24";
                        break;
                    case PhoneTypeConnection.M7324_KLM_1X:
                    case PhoneTypeConnection.M7324_KLM_2X:
                        devCode = "NOR-KLM";
                        break;
                    case PhoneTypeConnection.T7316E_KIM_1X:
                    case PhoneTypeConnection.T7316E_KIM_2X:
                    case PhoneTypeConnection.T7316E_KIM_3X:
                    case PhoneTypeConnection.T7316E_KIM_4X:
                    case PhoneTypeConnection.T7316E_KIM_5X:
                    case PhoneTypeConnection.T7316E_KIM_6X:
                    case PhoneTypeConnection.T7316E_KIM_7X:
                    case PhoneTypeConnection.T7316E_KIM_8X:
                    case PhoneTypeConnection.T7316E_KIM_9X:
                        devCode = "NLT-24";
                        break;
                    default:
                        break;
                }
            }
            return devCode;
        }

        // Updates the passed value 'result' with the content of the button splitting algorithm
        // Returns true if Button overflow occurred
        private bool AddLineForButton(string phonedevstring, string buttonString, ref string result)
        {
            int height = 0; // How many lines fit on the button
            int width = 0;  // How many characters fit on one line

            // The raw text is the default result; it is replaced only when ButtonDetails reports a
            // size.
            result = buttonString;


            bool overflow = false;
            ButtonDetails(phonedevstring, ref height, ref width);

            // Empty text, or a type with no size (everything except the 1403, 1408 and 1416
            // families and BM32 modules), is left unsplit, and no overflow is reported.
            if (width > 0 && height > 0 && buttonString.Length > 0)
            {
                List<string> retOutput = new List<string>();
                // Split lines are joined with a literal backslash-n, the line break marker written
                // into the CSV.
                overflow = SplitText(buttonString, width, height, ref retOutput);
                if (retOutput != null && retOutput.Count > 0)
                {
                    result = "";
                    for (int s = 0; s < retOutput.Count; s++)
                    {
                        result += retOutput[s];
                        if (s < retOutput.Count - 1)
                        {
                            result += "\\n";
                        }
                    }
                }
            }

            return overflow;
        }

        // Splits the string into words and lays them out over lines of the given width,
        // hyphenating words that do not fit, and limits the number of lines to the given height.
        // Text that does not fit is truncated and marked with an ellipsis.
        private bool SplitText(string buttontext, int widthinmm, int heightinmm, ref List<string> result)
        {
            // Lays text out in points, using an 8 point Arial font measured on this control's
            // Graphics. The button size is converted from millimetres at 72 / 25.4 points per mm,
            // and the line count is that height divided by the font height, at least one. Words
            // are placed greedily; a word that will not fit is cut, with a hyphen when there is
            // room, and the last line ends in an ellipsis when text is left over. Returns true
            // when anything was cut off.
            bool overflowedontoamg = false;

            string ellipsisText = "…";

            result.Clear();

            // PageUnit is set to points so that MeasureString widths can be compared with the
            // converted button width.
            System.Drawing.Graphics g = this.CreateGraphics();
            g.PageUnit = System.Drawing.GraphicsUnit.Point;

            int databuflen = buttontext.Length;

            System.Drawing.Font fontArial = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);

            // reduction factor from points (pt = 1/72 inch) to millimetres (mm = 1/25.4 inch) 
            // we have to convert our view of the world into one where a point is 25.4/72 mm
            // a width of a character in points = mm-width * 72 / 25.4
            float mmtopoint = (float)(25.4 / 72);


            //------------- width to mm
            float widthmm = ((float)widthinmm / mmtopoint);
            //-----------char height in points? to mm
            float heightmm = ((float)heightinmm / mmtopoint);

            // Both sizes were divided by 25.4/72, so widthmm and heightmm hold points despite
            // their names: a width of 19 gives about 53.9. maxlinecount is heightmm divided by the
            // font's Height, floored.
            float charheightpts = (float)(fontArial.Height * 1.0);
            int maxlinecount = (int)(heightmm / charheightpts);

            // A button shorter than one font line still gets one line.
            if (maxlinecount < 1) maxlinecount = 1; // we need at least 1 line to work

            // Break characters: space, comma, semicolon, colon, equals, CR, LF, backslash, slash
            // and hyphen. Each character of the text is tested on its own against this string.
            string termchars = " ,;:=    \n\r\\/-";

            int wordstart = 0;

            List<string> WidthCollection = new List<string>();

            int k2;
            // Splits the text into alternating words and break characters, keeping each break as
            // its own token. "Call Fwd" gives "Call", " ", "Fwd". Two breaks in a row give an
            // empty word between them, and a text ending in a break has no trailing word.
            for (k2 = 0; k2 < databuflen; k2++)
            {
                string c = buttontext.Substring(k2, 1);
                if (termchars.Contains(c))
                {
                    string word = buttontext.Substring(wordstart, k2 - wordstart);
                    WidthCollection.Add(word);
                    WidthCollection.Add(c);
                    wordstart = k2 + 1;
                }
                else if (k2 == databuflen - 1)
                {
                    string word = buttontext.Substring(wordstart, k2 - wordstart + 1);
                    WidthCollection.Add(word);

                    // and no terminator
                }
            }
            // We now have all the words, separated terminators (if any), that are in buttontext.

            int linecount = 1;   // starting line count for first pass
            string resultline = "";
            // currb is the text not yet placed. It shrinks by each token at the end of the loop
            // and is measured to judge whether the rest still fits in the lines left.
            string currb = buttontext;

            for (int k = 0; k < WidthCollection.Count; k++)
            {
                string currw = WidthCollection[k];

                System.Drawing.SizeF sza = g.MeasureString(resultline, fontArial);
                int lenSoFar = (int)sza.Width;

                System.Drawing.SizeF szb = g.MeasureString(resultline + currw, fontArial);
                int lenNext = (int)szb.Width;
                System.Drawing.SizeF szc = g.MeasureString(currb, fontArial);
                int lenRemain = (int)szc.Width;

                // A space token at the start of a line is skipped while the remaining text fits in
                // the lines left.
                if (resultline.Length == 0 && (currw.Equals(" ") || currw.Equals("    ")) && lenRemain < (int)widthmm * (maxlinecount - linecount + 1))
                {
                    // a leading space is dropped while the remaining text still fits
                }
                else
                {
                    // The token fits on the current line when the line with it is narrower than
                    // the button width.
                    if (lenNext < (int)widthmm)  // if we haven't got full then
                    {
                        resultline += currw;
                    }
                    else if (linecount < maxlinecount) // only if there are more and we have room - ok so far
                    {
                        // Place next line in
                        bool bringitdown = false;

                        // A token that does not fit is broken across lines when the line is empty,
                        // when the token alone is wider than the button, or when the rest of the
                        // text would not fit in the remaining lines. Otherwise the line is
                        // emitted, and the whole token starts the next one.
                        if (resultline.Length == 0 // always ok, if 1st
                            || lenNext - lenSoFar > (int)widthmm // if no more room left
                            || lenRemain > (int)widthmm * (maxlinecount - linecount))
                            bringitdown = true;

                        if (bringitdown == true)
                        {
                            // Attempt to append hyphen to the end of the resultline data just added
                            System.Drawing.SizeF szwordtest = g.MeasureString(resultline + "-" + currb, fontArial);
                            int lenRemwordtest = (int)szwordtest.Width;

                            System.Drawing.SizeF szwordposstest = g.MeasureString(resultline + "-", fontArial);
                            int lenRemwordpos = (int)szwordposstest.Width;

                            // A hyphen is used only if the line plus hyphen fits the width, and
                            // the line plus hyphen plus the rest fits in the remaining lines.
                            bool placeahyphenonit = lenRemwordtest < (int)widthmm * (maxlinecount - linecount + 1) && lenRemwordpos < (int)widthmm;

                            string word = currw;
                            String xlasbit = "";

                            String remaining = currb.Substring(currw.Length);

                            // Drops characters from the end of the token until the line plus the
                            // shortened token (and hyphen) fits the width.
                            while (lenNext > (int)widthmm && word.Length > 0)
                            {
                                xlasbit = currb.Substring(word.Length);
                                word = word.Substring(0, word.Length - 1);

                                System.Drawing.SizeF wordpos = g.MeasureString(resultline + word + (placeahyphenonit ? "-" : ""), fontArial);
                                lenNext = (int)wordpos.Width;

                                System.Drawing.SizeF xlpos = g.MeasureString(remaining + xlasbit, fontArial);
                                lenRemain = (int)xlpos.Width;
                            }
                            // The shortened token, plus a hyphen when allowed, closes the current
                            // line.
                            result.Add(resultline + word + (placeahyphenonit ? "-" : ""));
                            linecount++;
                            // The part of the token cut off above starts the next line.
                            resultline = currw.Substring(word.Length);
                        }
                        else
                        {
                            result.Add(resultline);
                            resultline = currw;
                            linecount++;
                        }
                    }
                    else
                    {

                        // No lines are left: the token is appended, characters are removed from
                        // the end until the text plus the ellipsis fits, and the ellipsis is added
                        // on the last line. This ends the layout with the overflow flag set.
                        overflowedontoamg = true;

                        resultline += WidthCollection[k];
                        // no room left for further content - final line is full
                        while (resultline.Length > 0)
                        {
                            System.Drawing.SizeF evenedupertest = g.MeasureString(resultline + ellipsisText, fontArial);
                            if ((int)evenedupertest.Width <= (int)widthmm) break;
                            resultline = resultline.Substring(0, resultline.Length - 1);
                        }

                        resultline += ellipsisText; // but show overflowing ellipses

                        result.Add(resultline);
                        break;
                    }
                }

                // Advances the pending text by the token's length, whether or not the token was
                // placed.
                currb = currb.Substring(currw.Length);
            }

            // Text still pending after the loop becomes one more line if there is room. If it is
            // too wide, it is trimmed to fit with an ellipsis and flagged as overflow.
            if (result.Count < maxlinecount && resultline.Length > 0) // didn't manage to fill the widget (but there is something to output)
            {
                System.Drawing.SizeF szwordt8 = g.MeasureString(resultline, fontArial);
                int twidth = (int)szwordt8.Width;

                if (twidth < (int)widthmm)
                {
                    result.Add(resultline);
                }
                else
                {
                    while (resultline.Length > 0)
                    {
                        System.Drawing.SizeF lastTest = g.MeasureString(resultline + ellipsisText, fontArial);
                        if ((int)lastTest.Width <= (int)widthmm) break;
                        resultline = resultline.Substring(0, resultline.Length - 1);
                    }

                    resultline += ellipsisText; // but show overflowing ellipses


                    result.Add(resultline);
                    overflowedontoamg = true;
                }
            }

            g.Dispose();

            return overflowedontoamg;
        }

        // type, phonedevstring value, height, width
        private bool ButtonDetails(string phonedevstring, ref int height, ref int width)
        {
            // Sets width and height in millimetres for the 1403, 1408 and 1416 families and for
            // BM32 modules. Everything else, including the six PARTNERETR types, gets zeros, which
            // makes AddLineForButton skip splitting. Returns whether a width was set.
            ManagedPhoneTypeId type = new ManagedPhoneTypeId();
            PhoneTypes pt = type.FromString(phonedevstring);
            // Sizes are reset first, so unmatched types return zeros.
            height = 0; width = 0;

            switch (pt)
            {
                case PhoneTypes.GALDEVIA1403:
                case PhoneTypes.NOVASINGLE1403:
                    width = 19;
                    height = 11;
                    break;
                case PhoneTypes.GALDEVIA1408:
                case PhoneTypes.NOVASINGLE1408:
                    width = 23;
                    height = 6;
                    break;
                case PhoneTypes.GALDEVIA1416:
                case PhoneTypes.NOVASINGLE1416:
                    width = 19;
                    height = 12;
                    break;
                case PhoneTypes.PARTNERETR18D:
                case PhoneTypes.PARTNERETR18:
                case PhoneTypes.PARTNERETR34:
                case PhoneTypes.PARTNERETR34D:
                case PhoneTypes.PARTNERETR6:
                case PhoneTypes.PARTNERETR6D:
                    break;
                default:
                    ManagedPhoneConnectionTypeId type1 = new ManagedPhoneConnectionTypeId();
                    PhoneTypeConnection pc = type1.FromString(phonedevstring);
                    switch (pc)
                    {
                        case PhoneTypeConnection.BM32_1X:
                        case PhoneTypeConnection.BM32_2X:
                        case PhoneTypeConnection.BM32_3X:
                            width = 19;
                            height = 12;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return width != 0;
        }

        /// <summary>
        /// Keys on one expansion module of the given kind, whatever the module count: BM32_3X gives
        /// 32 and M7324_KLM_2X gives 48. Unlisted kinds give 0, in which case PrintLabels writes
        /// module lines with no button fields.
        /// </summary>
        private int GetButtonsPerModule(string expansion_modules)
        {
            ManagedPhoneConnectionTypeId type = new ManagedPhoneConnectionTypeId();
            PhoneTypeConnection etype = type.FromString(expansion_modules);

            int btnCount = 0;
            switch (etype)
            {
                case PhoneTypeConnection.BM12_1X:
                case PhoneTypeConnection.BM12_2X:
                    btnCount = 24;
                    break;
                case PhoneTypeConnection.BM24_1X:
                case PhoneTypeConnection.BM24_2X:
                    btnCount = 24;
                    break;
                case PhoneTypeConnection.S7100_KIM:
                case PhoneTypeConnection.S7100_KIM_1:
                    btnCount = 60;
                    break;
                case PhoneTypeConnection.BM32_1X:
                case PhoneTypeConnection.BM32_2X:
                case PhoneTypeConnection.BM32_3X:
                    btnCount += 32;
                    break;
                case PhoneTypeConnection.SBM24_1X:
                case PhoneTypeConnection.SBM24_2X:
                case PhoneTypeConnection.SBM24_3X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.GALDEVIA9508_BM12_1X:
                case PhoneTypeConnection.GALDEVIA9508_BM12_2X:
                case PhoneTypeConnection.GALDEVIA9508_BM12_3X:
                    btnCount += 12;
                    break;
                case PhoneTypeConnection.M7324_KLM_1X:
                case PhoneTypeConnection.M7324_KLM_2X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.T7316E_KIM_1X:
                case PhoneTypeConnection.T7316E_KIM_2X:
                case PhoneTypeConnection.T7316E_KIM_3X:
                case PhoneTypeConnection.T7316E_KIM_4X:
                case PhoneTypeConnection.T7316E_KIM_5X:
                case PhoneTypeConnection.T7316E_KIM_6X:
                case PhoneTypeConnection.T7316E_KIM_7X:
                case PhoneTypeConnection.T7316E_KIM_8X:
                case PhoneTypeConnection.T7316E_KIM_9X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.EXP12_1X:
                case PhoneTypeConnection.EXP12_2X:
                case PhoneTypeConnection.EXP12_3X:
                case PhoneTypeConnection.EXP12_4X:
                case PhoneTypeConnection.EXP12_5X:
                case PhoneTypeConnection.EXP12_6X:
                case PhoneTypeConnection.EXP12_7X:
                    btnCount += 12;
                    break;
                case PhoneTypeConnection.NORTEL_T7100_1X:
                case PhoneTypeConnection.NORTEL_T7100_2X:
                case PhoneTypeConnection.NORTEL_T7100_2X_1X:
                case PhoneTypeConnection.EXP18_1X:
                case PhoneTypeConnection.EXP18_2X:
                    btnCount += 18;
                    break;
                default:
                    break;
            }
            return btnCount;
        }

        /// <summary>
        /// The base key count of the phone type plus the total keys of the expansion kind; for
        /// example, T7316E with T7316E_KIM_2X gives 24 + 48 = 72. A part adds nothing when it maps
        /// to none of the listed values. PrintLabels passes an empty expansion string.
        /// </summary>
        private int GetButtonCount(string phone_type_str, string expansion_modules)
        {
            ManagedPhoneConnectionTypeId type = new ManagedPhoneConnectionTypeId();
            PhoneTypeConnection etype = type.FromString(expansion_modules);
            ManagedPhoneTypeId ytype = new ManagedPhoneTypeId();
            PhoneTypes itype = ytype.FromString(phone_type_str);

            int btnCount = 0;
            switch (itype)
            {
                case PhoneTypes.GALDEVIA1403:
                case PhoneTypes.NOVASINGLE1403:
                    btnCount = 3;
                    break;
                case PhoneTypes.GALDEVIA1408:
                case PhoneTypes.NOVASINGLE1408:
                    btnCount = 8;
                    break;
                case PhoneTypes.GALDEVIA1416:
                case PhoneTypes.NOVASINGLE1416:
                    btnCount = 16;
                    break;
                case PhoneTypes.PARTNERETR18D:
                case PhoneTypes.PARTNERETR18:
                    btnCount = 18;
                    break;
                case PhoneTypes.PARTNERETR34D:
                case PhoneTypes.PARTNERETR34:
                    btnCount = 34;
                    break;
                case PhoneTypes.PARTNERETR6D:
                case PhoneTypes.PARTNERETR6:
                    btnCount = 6;
                    break;
                case PhoneTypes.NortelT7100:
                case PhoneTypes.NorstarM7100:
                case PhoneTypes.NorstarM7100N:
                    btnCount = 1;
                    break;
                case PhoneTypes.NortelT7208:
                case PhoneTypes.NorstarM7208:
                case PhoneTypes.NorstarM7208N:
                    btnCount = 7;
                    break;
                case PhoneTypes.NorstarM7310:
                case PhoneTypes.NorstarM7310N:
                    btnCount = 21;
                    break;
                case PhoneTypes.NortelT7316:
                case PhoneTypes.NorstarM7324:
                case PhoneTypes.NorstarM7324N:
                    btnCount = 23;
                    break;
                case PhoneTypes.NortelT7316E:
                    btnCount = 24;
                    break;
                case PhoneTypes.NortelT7406:
                case PhoneTypes.NortelT7406E:
                    btnCount = 6;
                    break;
                default:
                    break;
            }
            switch (etype)
            {
                case PhoneTypeConnection.BM12_1X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.BM12_2X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.BM24_1X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.BM24_2X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.S7100_KIM:
                    btnCount += 60;
                    break;
                case PhoneTypeConnection.S7100_KIM_1:
                    btnCount += 120;
                    break;
                case PhoneTypeConnection.BM32_1X:
                    btnCount += 32;
                    break;
                case PhoneTypeConnection.BM32_2X:
                    btnCount += 64;
                    break;
                case PhoneTypeConnection.BM32_3X:
                    btnCount += 96;
                    break;
                case PhoneTypeConnection.SBM24_1X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.SBM24_2X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.SBM24_3X:
                    btnCount += 72;
                    break;
                case PhoneTypeConnection.GALDEVIA9508_BM12_1X:
                    btnCount += 12;
                    break;
                case PhoneTypeConnection.GALDEVIA9508_BM12_2X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.GALDEVIA9508_BM12_3X:
                    btnCount += 36;
                    break;
                case PhoneTypeConnection.M7324_KLM_1X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.M7324_KLM_2X:
                    btnCount += 96;
                    break;
                case PhoneTypeConnection.T7316E_KIM_1X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.T7316E_KIM_2X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.T7316E_KIM_3X:
                    btnCount += 72;
                    break;
                case PhoneTypeConnection.T7316E_KIM_4X:
                    btnCount += 96;
                    break;
                case PhoneTypeConnection.T7316E_KIM_5X:
                    btnCount += 120;
                    break;
                case PhoneTypeConnection.T7316E_KIM_6X:
                    btnCount += 144;
                    break;
                case PhoneTypeConnection.T7316E_KIM_7X:
                    btnCount += 168;
                    break;
                case PhoneTypeConnection.T7316E_KIM_8X:
                    btnCount += 192;
                    break;
                case PhoneTypeConnection.T7316E_KIM_9X:
                    btnCount += 216;
                    break;
                case PhoneTypeConnection.NORTEL_T7100_1X:
                    btnCount += 18;
                    break;
                case PhoneTypeConnection.NORTEL_T7100_2X:
                    btnCount += 36;
                    break;
                case PhoneTypeConnection.NORTEL_T7100_2X_1X:
                    btnCount += 54;
                    break;
                case PhoneTypeConnection.EXP12_1X:
                    btnCount += 12;
                    break;
                case PhoneTypeConnection.EXP12_2X:
                    btnCount += 24;
                    break;
                case PhoneTypeConnection.EXP12_3X:
                    btnCount += 36;
                    break;
                case PhoneTypeConnection.EXP12_4X:
                    btnCount += 48;
                    break;
                case PhoneTypeConnection.EXP12_5X:
                    btnCount += 60;
                    break;
                case PhoneTypeConnection.EXP12_6X:
                    btnCount += 72;
                    break;
                case PhoneTypeConnection.EXP12_7X:
                    btnCount += 84;
                    break;
                case PhoneTypeConnection.EXP18_1X:
                    btnCount += 18;
                    break;
                case PhoneTypeConnection.EXP18_2X:
                    btnCount += 36;
                    break;
                default:
                    break;
            }

            return btnCount;
        }

        /// <summary>
        /// Prints labels for the checked users whose remembered model is supported: each needs a
        /// non-empty dictionary entry that PhoneTypeIsSupported accepts. If none qualifies, an
        /// error message is shown instead.
        /// </summary>
        private void btnPrintLabelsForSelectedExtensions_Click(object sender, EventArgs e)
        {
            ArrayList BoundUsers = new ArrayList();
            // The confirmation text starts with a localized prefix; each qualifying user adds
            // "extension::name, ", and a localized request to confirm closes it.
            String queryText = LocalisedString.GetString("LABEL_PRINTING_PREFIX");
            ManagedCfgUser user = null;
            string phonetype = string.Empty;
            queryText += " ";
            if (ListAvailableUsers.CheckedItems.Count > 0)
            {
                foreach (ListViewItem item in ListAvailableUsers.CheckedItems)
                {
                    user = null;
                    user = (ManagedCfgUser)item.Tag;
                    if (user != null)
                    {
                        phonetype = GetPhoneTypeFromDictionary(user);
                        if (phonetype != string.Empty && PhoneTypeIsSupported(phonetype))
                        {
                            queryText += user.Extn + "::" + user.FullName + ", ";
                            BoundUsers.Add(user);
                        }
                    }
                }
            }
            if (BoundUsers.Count > 0)
            {
                queryText += LocalisedString.GetString("PLEASE_CONFIRM");
                if (UpgradeWiz.ShowMessageBox(this, queryText, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PrintLabels(BoundUsers);
                }
            }
            else
            {
                UpgradeWiz.ShowMessageBox(this, LocalisedString.GetString("NO_EXTENSION_HAS_PHONE_CONNECTED"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Accepts an exact SupportedPhoneTypes name or, failing that, the text of any item after
        /// the placeholder currently in cmbBoxPhoneConnected. The answer for module variants
        /// therefore depends on which user's list the combo holds at the time. "potsphone" is
        /// rejected.
        /// </summary>
        private bool PhoneTypeIsSupported(string PhoneType)
        {
            bool found = false;
            if (PhoneType == SupportedPhoneTypes.potsphone.ToString()) return found;
            string[] cmbBoxItems = Enum.GetNames(typeof(SupportedPhoneTypes));
            foreach (string item in cmbBoxItems)
            {
                if (item.Equals(PhoneType))
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                // Starts at 1 to skip the placeholder.
                for (int i = 1; i < cmbBoxPhoneConnected.Items.Count; i++)
                {
                    if (PhoneType == cmbBoxPhoneConnected.Items[i].ToString())
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }

        #region Sysadmin launch

        /// <summary>
        /// Launches an application in the session of the user logged on at the console.
        /// </summary>
        /// <param name="fullPath"></param>
        private static void StartProcessAsCurrentUser(string fullPath)
        {
            try
            {
                // Gets the console session, obtains its user's token and starts the command line
                // in fullPath as that user. The return value of CreateProcessAsUser is not
                // examined and every exception is caught and ignored, so failures pass silently.
                int sessionId = WTSGetActiveConsoleSessionId();

                IntPtr hUserToken;

                if (WTSQueryUserToken((uint)sessionId, out hUserToken))
                {
                    STARTUPINFO si = new STARTUPINFO();
                    PROCESS_INFORMATION pi;

                    // No application name is given, so the first token of fullPath names the
                    // program; no handles are inherited and the default creation flags apply.
                    bool retval = CreateProcessAsUser(hUserToken, null, fullPath,
                        IntPtr.Zero, IntPtr.Zero, false, 0, IntPtr.Zero, null, ref si, out pi);

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sequential Unicode layout, so the fields line up with the native STARTUPINFO structure
        /// the API reads; field order and sizes must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct STARTUPINFO
        {
            public Int32 cb;
            public string lpReserved;
            public string lpDesktop;
            public string lpTitle;
            public Int32 dwX;
            public Int32 dwY;
            public Int32 dwXSize;
            public Int32 dwYSize;
            public Int32 dwXCountChars;
            public Int32 dwYCountChars;
            public Int32 dwFillAttribute;
            public Int32 dwFlags;
            public Int16 wShowWindow;
            public Int16 cbReserved2;
            public IntPtr lpReserved2;
            public IntPtr hStdInput;
            public IntPtr hStdOutput;
            public IntPtr hStdError;
        }

        /// <summary>
        /// Receives the handles and ids of the created process and its main thread.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PROCESS_INFORMATION
        {
            public IntPtr hProcess;
            public IntPtr hThread;
            public int dwProcessId;
            public int dwThreadId;
        }

        /// <summary>
        /// Returns the primary token of the user logged on to the given session.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true)]
        public static extern bool WTSQueryUserToken(UInt32 sessionId, out IntPtr Token);

        /// <summary>
        /// CharSet.Auto selects the Unicode entry point on NT-based Windows, which matches the
        /// Unicode STARTUPINFO above.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool CreateProcessAsUser(
            IntPtr hToken,
            String lpApplicationName,
            String lpCommandLine,
            IntPtr lpProcessAttributes,
            IntPtr lpThreadAttributes,
            bool bInheritHandles,
            Int32 dwCreationFlags,
            IntPtr lpEnvironment,
            String lpCurrentDirectory,
            ref STARTUPINFO lpStartupInfo,
            out PROCESS_INFORMATION lpProcessInformation);

        /// <summary>
        /// Returns the id of the session attached to the physical console.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int WTSGetActiveConsoleSessionId();

        #endregion
        #endregion private methods
    }

}
