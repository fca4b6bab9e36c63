/*
 * Switches a system's users and physical extensions between two-digit and three-digit extension
 * numbering, and moves a chosen run of three-digit extensions to a new starting number. The
 * numbering combo drives PopulateControlsForExtensionRenumberingBlock, which shows or hides the
 * renumber-from and renumber-to controls and fills the start list; picking a start then fills the
 * end list. On OK the handler first rejects duplicate real-user extensions, then runs the two- or
 * three-digit conversion, and, when a target start is typed, checks it with isValidRenumberToExtn
 * before rewriting extension records, users, DSS key data, idle positions and auto attendant alarm
 * extensions. The new dial plan value is written to the clone made in the constructor, while user
 * and extension changes go through records read from the live system and their Update calls.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;


using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager

{
    /// <summary>
    /// Modal form. Its DialogResult becomes OK only after a conversion or renumbering run finishes
    /// without a failed check. The Cancel result comes from the Cancel button or from the
    /// duplicate-extension check.
    /// </summary>
    public class ExtensionRenumberDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Configuration whose users, extensions, units and auto attendants are read and changed;
        /// every read of the current dial plan uses this object.
        /// </summary>
        private ManagedCfgSystem system = null;
        /// <summary>
        /// Copy taken in the constructor; the code here only sets its DialPlan and calls its
        /// Update, never reads it.
        /// </summary>
        private ManagedCfgSystem clonedSystem = null;
        /// <summary>
        /// Optional; when present it is re-initialised after a successful OK.
        /// </summary>
        private TaskControl taskControl = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its Enabled state is set by the numbering and target-text handlers; the button carries
        /// no DialogResult of its own, so the form closes on OK only when btnOK_Click assigns one.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Container whose child controls are shown or hidden as a group by
        /// PopulateControlsForExtensionRenumberingBlock.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExtnRenumbering;
        private System.Windows.Forms.Label lblRenumberTo;
        private System.Windows.Forms.Label lblDefaultNumbering;
        /// <summary>
        /// Holds the localised two-digit and three-digit items; its selection drives the OK state
        /// and the renumbering block.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDefaultNumbering;
        private System.Windows.Forms.Label lblRenumberFrom;
        private System.Windows.Forms.Label lblRenumberFromStartExtn;
        /// <summary>
        /// Source range start; choosing an item rebuilds the end list from it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRenumberFromStartExtn;
        private System.Windows.Forms.Label lblRenumberFromEndExtn;
        /// <summary>
        /// Source range end; filled only from the start selection handler.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRenumberFromEndExtn;
        private System.Windows.Forms.Label lblRenumberToStartExtn;
        /// <summary>
        /// Free-text target start (Simple style, digits only); it is read through Text, never
        /// SelectedItem.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRenumberToStartExtn;

        public ExtensionRenumberDlg(ManagedCfgSystem sys, TaskControl taskCtrl)
        {
            // Must run first: it creates the combos and wires their handlers, and
            // InitializeControls below relies on both.
            InitializeComponent();
            // Assigned before InitializeControls because setting the numbering selection there
            // raises SelectedIndexChanged, whose handler reads system.
            system = sys;
            // The clone is taken from the system as passed in, before any renumbering has run.
            clonedSystem = (ManagedCfgSystem)system.Clone();
            taskControl = taskCtrl;
            InitializeControls();
        }

        /// <summary>
        /// Initializes controls.
        /// </summary>
        private void InitializeControls()
        {
            cmbDefaultNumbering.Items.Clear();
            // The two-digit item is withheld only when the dial plan is already 3 and there are
            // more than 92 users; for example a three-digit system with 100 users offers only the
            // three-digit item.
            if (system.PartnerEmulation.DialPlan != 3 || system.Users().Count <= 92)
            {
                cmbDefaultNumbering.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("_2_DIGIT"));
            }
            cmbDefaultNumbering.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString("_3_DIGIT"));
            // The chosen item is always present in the list, because a dial plan other than 3
            // always adds the two-digit item. Setting SelectedItem raises SelectedIndexChanged, so
            // the OK state and the renumbering block are first set up through
            // cmbDefaultNumbering_SelectedIndexChanged.
            cmbDefaultNumbering.SelectedItem = (system.PartnerEmulation.DialPlan == 3) ?
                Galdevia.IPOffice.Localise.LocalisedString.GetString("_3_DIGIT") : Galdevia.IPOffice.Localise.LocalisedString.GetString("_2_DIGIT");
        }

        /// <summary>
        /// Gets the maximum and minimum extension.
        /// </summary>
        /// <param name="isMaxRequired">If true, the maximum extension will be returned else minimum.</param>
        /// <returns>The maximum or minimum extension.</returns>
        private int GetMaxMinExtension(bool isMaxRequired)
        {
            // Scans real users only. The maximum starts at 0 and the minimum at 579, so with no
            // real user above 99 the minimum returned is 579, and with no real users at all the
            // maximum returned is 0.
            int maxExtn = 0;
            int minExtn = 579;
            foreach (ManagedCfgUser user in system.Users())
            {
                if (user.IsRealUser)
                {
                    if (Convert.ToInt32(user.Extn) > maxExtn)
                    {
                        maxExtn = Convert.ToInt32(user.Extn);
                    }

                    // Extensions of 99 or less never become the minimum; for example real users
                    // 25, 120 and 131 give a minimum of 120 and a maximum of 131.
                    if (Convert.ToInt32(user.Extn) < minExtn && Convert.ToInt32(user.Extn) > 99)
                    {
                        minExtn = Convert.ToInt32(user.Extn);
                    }
                }
            }
            return (isMaxRequired) ? maxExtn : minExtn;
        }

        /// <summary>
        /// Populates the controls in the Extension Renumbering block.
        /// </summary>
        private void PopulateControlsForExtensionRenumberingBlock()
        {
            // Two-digit choice: every control in the block is hidden except the numbering label
            // and combo, and the range inputs are cleared and disabled. Clearing the target text
            // matters, because btnOK_Click runs the range move whenever that text is non-empty.
            if (cmbDefaultNumbering.SelectedItem.ToString() == Galdevia.IPOffice.Localise.LocalisedString.GetString("_2_DIGIT"))
            {
                foreach (Control ctrl in tableLayoutPanelExtnRenumbering.Controls)
                {
                    ctrl.Visible = (ctrl.Name == lblDefaultNumbering.Name || ctrl.Name == cmbDefaultNumbering.Name);
                }
                cmbRenumberFromStartExtn.Items.Clear();
                cmbRenumberFromEndExtn.Items.Clear();
                cmbRenumberFromEndExtn.Enabled = false;
                cmbRenumberToStartExtn.Text = "";
                cmbRenumberToStartExtn.Enabled = false;
                btnOK.Focus();
            }
            else
            {
                // The start list is rebuilt only while the start combo is hidden, so re-selecting
                // the three-digit item while the block is already shown leaves the current lists
                // and selections alone.
                if (!cmbRenumberFromStartExtn.Visible)
                {
                    cmbRenumberFromStartExtn.Items.Clear();
                    // Lists each number from the lowest three-digit extension to the highest
                    // real-user extension that has a user record. Both bounds are recomputed by
                    // scanning all users on every loop test.
                    for (int i = GetMaxMinExtension(false); i <= GetMaxMinExtension(true); i++)
                    {
                        if (system.GetUserRecordByExtn(i.ToString()) != null)
                        {
                            cmbRenumberFromStartExtn.Items.Add(i.ToString());
                        }
                    }

                    //The below code will be executed when 2 digit extensions already exist and the "Renumber
                    //from" dropdowns should list all possible extensions in 3 digits.
                    if (cmbRenumberFromStartExtn.Items.Count == 0)
                    {
                        // Offers 100 to 199, the same range that ChangeTo3DigitExtensionNumbering
                        // fills with users.
                        for (int i = 100; i <= 199; i++)
                        {
                            cmbRenumberFromStartExtn.Items.Add(i.ToString());
                        }
                    }
                    foreach (Control ctrl in tableLayoutPanelExtnRenumbering.Controls)
                    {
                        // Shows every control in the block, undoing the two-digit view.
                        ctrl.Visible = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Checks if the Renumber To extension is valid.
        /// </summary>
        /// <returns>Returns true if valid.</returns>
        private bool isValidRenumberToExtn()
        {
            // The target start must be exactly three characters and lie between 100 and 579
            // inclusive; anything else returns false without looking at users.
            bool isValid = true;
            //Check if the Renumber To extension is valid.
            if (cmbRenumberToStartExtn.Text.Length == 3)
            {
                if (Convert.ToInt32(cmbRenumberToStartExtn.Text) <= 99 || Convert.ToInt32(cmbRenumberToStartExtn.Text) > 579)
                {
                    isValid = false;
                }
                else
                {
                    // First test: the target start must not already belong to a real user, where a
                    // two-digit extension n counts as n + 90 (so 25 collides with 115). A
                    // collision is allowed only when the target lies strictly inside the source
                    // range and the range ends at the highest extension; for example moving
                    // 100-130 to 110 passes when 130 is the highest extension.
                    foreach (ManagedCfgUser user in system.Users())
                    {
                        if (user.IsRealUser) 
                        {
                            if (user.Extn == cmbRenumberToStartExtn.Text || (user.Extn.Length == 2 && (Convert.ToInt32(user.Extn) + 90) == Convert.ToInt32(cmbRenumberToStartExtn.Text)))
                            {
                                if (Convert.ToInt32(cmbRenumberFromStartExtn.Text) < Convert.ToInt32(cmbRenumberToStartExtn.Text) && Convert.ToInt32(cmbRenumberFromEndExtn.Text) > Convert.ToInt32(cmbRenumberToStartExtn.Text) && Convert.ToInt32(cmbRenumberFromEndExtn.Text) == this.GetMaxMinExtension(true))
                                {
                                    //This is a valid scenario. Not changing the flag value.                                    
                                }
                                else
                                {
                                    isValid = false;
                                    break;
                                } 
                            }
                        }
                    }

                    if (isValid)
                    {
                        int numberExtensionsToRenumber = 0;
                        // Works out how many target numbers are needed. Dial plan 3 counts the
                        // real users inside the source range, so users 100, 101 and 105 in range
                        // 100-110 give 3. Dial plan 2 uses the range width, so 100-110 gives 11.
                        // Any other plan leaves the count at 0 and the loop below checks nothing.
                        if (system.PartnerEmulation.DialPlan == 3)
                        {
                            foreach (ManagedCfgUser user in system.Users())
                            {
                                if (user.IsRealUser && Convert.ToInt32(user.Extn) >= Convert.ToInt32(cmbRenumberFromStartExtn.Text) && Convert.ToInt32(user.Extn) <= Convert.ToInt32(cmbRenumberFromEndExtn.Text))
                                {
                                    numberExtensionsToRenumber++;
                                }
                            }
                        }
                        else if (system.PartnerEmulation.DialPlan == 2)
                        {
                            //For 2 digit number dial plan, there need not be continuous extensions within the range specified by renumber from.
                            numberExtensionsToRenumber = (Convert.ToInt32(cmbRenumberFromEndExtn.Text) - Convert.ToInt32(cmbRenumberFromStartExtn.Text)) + 1;
                        }
                        int renumberToStartExtn = Convert.ToInt32(cmbRenumberToStartExtn.Text);

                        // Checks each of the needed target numbers in turn, for example 150, 151
                        // and 152 for start 150 and count 3. A number above 579 fails. A number
                        // held by a real user, directly or as two-digit n + 90, fails unless that
                        // user holds it as a three-digit extension inside the source range.
                        for (int i = renumberToStartExtn; i < (renumberToStartExtn + numberExtensionsToRenumber); i++)
                        {
                            if (i > 579)
                            {
                                isValid = false;
                                break;
                            }
                            foreach (ManagedCfgUser user in system.Users())
                            {
                                if (user.IsRealUser && (user.Extn == i.ToString() || (user.Extn.Length == 2 && (Convert.ToInt32(user.Extn) + 90) == Convert.ToInt32(i.ToString()))))
                                {
                                    // Either branch ends the user scan for this target number
                                    // only; the outer loop moves on to the next number.
                                    if (user.Extn == i.ToString() && Convert.ToInt32(user.Extn) >= Convert.ToInt32(cmbRenumberFromStartExtn.Text)
                                        && Convert.ToInt32(user.Extn) <= Convert.ToInt32(cmbRenumberFromEndExtn.Text))
                                    {
                                        //This is valid scenario. Continue with the check for the next extension to renumber.
                                        break;
                                    }
                                    else
                                    {
                                        isValid = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Empty text, or text of any length other than three, is invalid.
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Gets the sorted users.
        /// </summary>
        /// <returns>Returns an ArrayList of sorted users.</returns>
        private ArrayList GetSortedUsers()
        {
            // Returns every real user exactly once, because each add is guarded by Contains and
            // the final add below catches any user not yet placed. Phantom users are taken from a
            // queue in blocks and inserted ahead of the user that triggers the block.
            // ChangeTo2DigitExtensionNumbering assigns 10, 11, 12 and so on in this order, so the
            // order decides the new numbers.
            ArrayList sortedUsers = new ArrayList();
            ArrayList phantomUsers = new ArrayList();
            bool newTrunkNumber = true;
            // Counts MwiMaster extensions since the last reset; on the sixth, up to two phantom
            // users follow.
            int digitalCount = 0;
            // Counts Phone2 unit matches; on every second match, up to six phantom users follow.
            int analogCount = 0;
            // Number of the last module that had one, starting at 0; the comparisons and the
            // Phone2 DevNo test below read it.
            int trunkNumber = 0;
            string trkNumber;
            // Set once the first numeric module has been handled; after that neither the
            // numeric-module block nor the Phone2 counting runs again.
            bool aloginExtnProcessed = false;

            // get phantom extensions
            foreach (ManagedCfgUser user in system.Users())
            {
                // Phantom users are collected in Users() order first, and the blocks below consume
                // them from the front while any are left.
                if (user.IsRealUser && TrunksHelper.IsPhantomExtn(user.Extn, system.Users(), system.Extensions()))
                {
                    phantomUsers.Add(user);
                }
            }

            foreach (ManagedCfgUser user in system.Users())
            {
                if (user.IsRealUser)
                {
                    // get the associated extension
                    ManagedCfgExtn extn = system.GetExtnRecordByExtn(user.Extn);
                    if (extn != null)
                    {
                        // try to get a trunk number from the module name
                        trkNumber = TrunksHelper.ExtractNumber(extn.Module);
                        // A module name with no number leaves phantom placement untouched for this
                        // user.
                        if (trkNumber != "")
                        {
                            // A non-numeric module whose number is neither the current trunk
                            // number nor the next one moves up to eight queued phantom users into
                            // the order. For example, with trunkNumber 1 a module numbered 3
                            // triggers this block, while 1 or 2 do not.
                            if (!TrunksHelper.IsNumeric(extn.Module) && trunkNumber != Convert.ToInt32(trkNumber) && trunkNumber + 1 != Convert.ToInt32(trkNumber))
                            {
                                for (int i=0; i<8 && phantomUsers.Count > 0; i++)
                                {
                                    // remove next phantom unit
                                    if (!sortedUsers.Contains(phantomUsers[0]))
                                    {
                                        sortedUsers.Add(phantomUsers[0]);
                                    }
                                    phantomUsers.RemoveAt(0);
                                }
                                // The increment is overwritten further down by this module's own
                                // number, since trkNumber is non-empty here.
                                trunkNumber++;
                            }
                            else
                            {
                                // insert phantom units for analog external lines
                                if (!aloginExtnProcessed && TrunksHelper.IsNumeric(extn.Module))
                                {
                                    // Only for the first numeric module: the lower the trunk
                                    // number seen so far, the more phantom users go first, that is
                                    // 32 at 0, 24 at 1, 16 at 2, 8 at 3 and none above 3.
                                    int numberOfPhantomUsersToCopy = 0;
                                    switch (trunkNumber)
                                    {
                                        case 0 :
                                            numberOfPhantomUsersToCopy = 32;
                                            break;

                                        case 1 :
                                            numberOfPhantomUsersToCopy = 24;
                                            break;

                                        case 2 :
                                            numberOfPhantomUsersToCopy = 16;
                                            break;

                                        case 3 :
                                            numberOfPhantomUsersToCopy = 8;
                                            break;
                                    }
                        
                                    if (numberOfPhantomUsersToCopy > 0)
                                    {
                                        for (int i=0; i<numberOfPhantomUsersToCopy && phantomUsers.Count > 0; i++)
                                        {
                                            // remove next phantom unit
                                            if (!sortedUsers.Contains(phantomUsers[0]))
                                            {
                                                sortedUsers.Add(phantomUsers[0]);
                                            }
                                            phantomUsers.RemoveAt(0);
                                        }
                                    }

                                    // Set even when no phantom users were moved, so this block
                                    // runs at most once per call.
                                    aloginExtnProcessed = true;
                                }
                            }
                        }
                    }

                    // MwiMaster extensions are added in turn; every sixth one is followed by up to
                    // two queued phantom users, and the counter restarts.
                    if (extn != null && extn.TypeInfo.Type == ExtnType.MwiMaster)
                    {
                        digitalCount++;
                        if (newTrunkNumber)
                        {
                            newTrunkNumber = false;
                        }
                        // block trunk module
                        if (digitalCount == 6)
                        {
                            if (!sortedUsers.Contains(user))
                            {
                                sortedUsers.Add(user);
                            }
                            // remove next phantom unit
                            for (int i=0; i<2 && phantomUsers.Count > 0; i++)
                            {
                                if (!sortedUsers.Contains(phantomUsers[0]))
                                {
                                    sortedUsers.Add(phantomUsers[0]);
                                }
                                phantomUsers.RemoveAt(0);
                            }
                            newTrunkNumber = true;
                            digitalCount = 0;
                        }
                        else
                        {
                            if (!sortedUsers.Contains(user))
                            {
                                sortedUsers.Add(user);
                            }
                        }
                    }
                    else if (extn != null && !aloginExtnProcessed)
                    {
                        // Before the first numeric module, each unit whose DevNo equals
                        // trunkNumber + 1 and whose DevType contains the Phone2 card name counts
                        // once. One user can therefore advance the count several times when
                        // several units match.
                        foreach (ManagedCfgUnit unit in system.Units())
                        {
                            if (unit.DevNo == (trunkNumber+1) && unit.DevType.Contains(Hardware.ExtnCardEnumToString(Hardware.ExtnCardEnum.Phone2)))
                            {
                                analogCount++;
                                if (analogCount == 2)
                                {
                                    if (!sortedUsers.Contains(user))
                                    {
                                        sortedUsers.Add(user);
                                    }
                                    // remove next phantom unit
                                    for (int i=0; i<6 && phantomUsers.Count > 0; i++)
                                    {
                                        if (!sortedUsers.Contains(phantomUsers[0]))
                                        {
                                            sortedUsers.Add(phantomUsers[0]);
                                        }
                                        phantomUsers.RemoveAt(0);
                                    }
                                    analogCount = 0;
                                }
                                else
                                {
                                    if (!sortedUsers.Contains(user))
                                    {
                                        sortedUsers.Add(user);
                                    }
                                }
                            }
                        }
                    }
                    
                    // add to sortedUsers
                    if (!sortedUsers.Contains(user))
                    {
                        // This guarantees that no real user is left out, whatever the blocks above
                        // placed.
                        sortedUsers.Add(user);
                    }

                    // update trunk number
                    if (extn != null)
                    {
                        // Tracks the latest module number, which the next user's comparisons and
                        // the Phone2 DevNo test depend on.
                        trkNumber = TrunksHelper.ExtractNumber(extn.Module);
                        if (trkNumber != "")
                        {
                            trunkNumber = Convert.ToInt32(trkNumber);
                        }
                    }
                }
            }

            return sortedUsers;
        }

        /// <summary>
        /// Changes to 2 digit extension numbering.
        /// </summary>
        private void ChangeTo2DigitExtensionNumbering()
        {
            // Numbers users from 10 upward in GetSortedUsers order, so the third user in that
            // order becomes 12.
            int newNum = 10;
            foreach (ManagedCfgUser user in GetSortedUsers())
            {
                // Only users with a physical extension record get that record renamed; the first
                // record whose Extn matches is the one changed.
                if (TrunksHelper.IsRealExtn(user.Extn, system.Extensions()))
                {
                    foreach (ManagedCfgExtn extn in system.Extensions())
                    {
                        if (extn.Extn == user.Extn)
                        {
                            extn.Extn = newNum.ToString();
                            extn.Update();
                            break;
                        }
                    }
                }
                // Propagation and the name edit both read the old number from user.Extn, so they
                // must come before the Extn assignment; a name such as Extn115 becomes Extn10.
                user.PropagateUserExtnChange(user.Extn, newNum.ToString());
                user.Name = user.Name.Replace(user.Extn, newNum.ToString());
                user.Extn = newNum.ToString();                
                user.Update();

                newNum++;
            }
        }

        /// <summary>
        /// Changes to 3 digit extension numbering.
        /// </summary>
        private void ChangeTo3DigitExtensionNumbering()
        {
            // Snapshot of the real users, taken before new users are created further down, so both
            // passes below touch only the users that existed before.
            ArrayList users = new ArrayList();
            foreach (ManagedCfgUser user in system.Users())
            {
                if (user.IsRealUser)
                {
                    users.Add(user);
                }
            }

            // First pass: rewrites DSS key data on copies of each user's keys, adding 90 to
            // two-digit numbers, then rebuilds the idle positions. Extension numbers themselves
            // change only in the second pass.
            foreach (ManagedCfgUser user in users)
            {
                ArrayList newDSSKeys = new ArrayList();
                foreach (ManagedDSSKey dssKey in user.DSSKeys)
                {
                    newDSSKeys.Add(dssKey.Clone());
                }

                foreach (ManagedDSSKey dssKey in newDSSKeys)
                {
                    // Only emulation-function keys with non-empty data are changed; every other
                    // key is copied as it is.
                    if (dssKey.ActionObject is ManagedEmulationFunction && dssKey.Data != string.Empty)
                    {
                        switch (((ManagedEmulationFunction)dssKey.ActionObject).eFunction)
                        {
                            case EmulationFunction.CallPickup:
                            case EmulationFunction.CallPickupGroup:

                                // Pickup data of the form a-b gets 90 added to both ends, the
                                // second end read as two characters after the dash, so 12-25
                                // becomes 102-115. A single value, with or without a trailing
                                // dash, becomes the sum plus a dash, so 12 or 12- becomes 102-.
                                if (dssKey.Data.Contains("-") && !dssKey.Data.EndsWith("-"))
                                {
                                    dssKey.Data = dssKey.Data.Replace(dssKey.Data.Substring(0, dssKey.Data.IndexOf("-")),
                                        (Convert.ToInt32(dssKey.Data.Substring(0, dssKey.Data.IndexOf("-"))) + 90).ToString());
                                    dssKey.Data = dssKey.Data.Replace(dssKey.Data.Substring(dssKey.Data.IndexOf("-") + 1, 2),
                                        (Convert.ToInt32(dssKey.Data.Substring(dssKey.Data.IndexOf("-") + 1, 2)) + 90).ToString());
                                }
                                else
                                {
                                    dssKey.Data = (Convert.ToInt32(dssKey.Data.Replace("-", "")) + 90).ToString() + "-";
                                }
                                break;

                            case EmulationFunction.DoNotDisturbExtn:

                                // Do-not-disturb data keeps an optional leading star. Without
                                // Extn, the two characters at positions 1 and 2 of the
                                // star-stripped data get 90 added. With Extn, the two characters
                                // from position 5 are used, and the prefix is rebuilt as Extn or
                                // *Extn.
                                if (!dssKey.Data.Contains("Extn"))
                                {
                                    dssKey.Data = dssKey.Data.Contains("*") ? "*" + 
                                        (Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(1, 2)) + 90).ToString(): 
                                        (Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(1, 2)) + 90).ToString();
                                }
                                else
                                {
                                    dssKey.Data = dssKey.Data.Contains("*") ? "*Extn" +
                                        (Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(5, 2)) + 90).ToString() :
                                        "Extn" + (Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(5, 2)) + 90).ToString();
                                }
                                break;
                        }
                    }
                }
                // The idle-position string is read before the keys are replaced and each key's ILP
                // entry is cleared; its entries are then used to give matching keys new positions.
                string idlePosString = user.InitializeIdlePos();
                user.DSSKeys = newDSSKeys;

                foreach (ManagedDSSKey dssKey in user.DSSKeys)
                {
                    // KeyNumber is used minus one as the index for each key.
                    user.ClearILP((dssKey.KeyNumber - 1));
                }

                // Each comma-separated entry is cut at its first colon when that colon is past
                // position 0, so A:1 gives A; an entry without a colon is used whole.
                string[] alsLines = idlePosString.Split(',');

                string trunkNumber = string.Empty;
                foreach (string alsLine in alsLines)
                {
                    if (alsLine.IndexOf(":") > 0)
                        trunkNumber = alsLine.Substring(0, alsLine.IndexOf(":"));
                    else
                        trunkNumber = alsLine;

                    // GetKey returns a clone or null; only the clone's KeyNumber is used here.
                    ManagedDSSKey key = GetKey(trunkNumber, user.DSSKeys);

                    if (key != null)
                    {
                        // NextIdlePos1 supplies the next position, which is assigned to the
                        // matched key's index.
                        byte newIdlePos = (byte)user.NextIdlePos1();
                        user.SetIdlePos((key.KeyNumber - 1), newIdlePos);
                    }
                }

                user.Update();
            }

            // Second pass: adds 90 to each snapshot user's extension, so 25 becomes 115, after
            // first renaming that user's physical extension record when one exists.
            foreach (ManagedCfgUser user in users)
            {
                if (TrunksHelper.IsRealExtn(user.Extn, system.Extensions()))
                {
                    //Update the extension record first.
                    foreach (ManagedCfgExtn extn in system.Extensions())
                    {
                        if (extn.Extn == user.Extn)
                        {
                            extn.Extn = (Convert.ToInt32(user.Extn) + 90).ToString();
                            extn.Update();
                            break;
                        }
                    }
                }
                // As in the two-digit path, propagation and the name change read the old Extn, so
                // they come before the assignment.
                user.PropagateUserExtnChange(user.Extn, (Convert.ToInt32(user.Extn) + 90).ToString());
                user.Name = user.Name.Replace(user.Extn, (Convert.ToInt32(user.Extn) + 90).ToString());
                user.Extn = (Convert.ToInt32(user.Extn) + 90).ToString();
                user.Update();
            }
            //Add users whose extensions range from 100 to 199
            ArrayList newUsers = new ArrayList();
            // Collects the snapshot users' new extensions so that every number from 100 to 199 not
            // already taken gets a new user; users moved to 100 and 101 leave 102 to 199 to be
            // created.
            ArrayList existingUsers = new ArrayList();
            foreach (ManagedCfgUser user in users)
            {
                if (user.IsRealUser)
                {
                    existingUsers.Add(user.Extn);
                }
            }
            for (int i = 100; i <= 199; i++)
            {
                if (!existingUsers.Contains(i.ToString()))
                {
                    newUsers.Add(i);
                }
            }
            foreach (int newExtn in newUsers)
            {
                string newExtn1 = Convert.ToString(newExtn);
                // NewItem creates the user record. The code sets only its extension and a name
                // made of Extn plus the number, such as Extn150, and for the ita locale the two
                // intrusion flags.
                ManagedCfgUser mCfgUsr = (ManagedCfgUser)system.NewItem(ManagedRecord.ManagedRecordType.User);
                mCfgUsr.Extn = newExtn1;
                mCfgUsr.Name = "Extn" + mCfgUsr.Extn;
                //Setting the CanIntrude field to false for Italian locale.
                if (system.Telephony.Locale.Equals("ita"))
                {
                    mCfgUsr.CanIntrude = false;
                    mCfgUsr.CannotBeIntruded = true;
                }
            }

            // get all the AA's
            foreach (ManagedCfgAutoAttendant obj in system.AutoAttendants())
            {
                // Each auto attendant is cloned; a non-empty alarm extension gets 90 added, so 20
                // becomes 110, and the clone is written back with Update.
                ManagedCfgAutoAttendant autoattendant = (ManagedCfgAutoAttendant)obj.Clone();

                if (autoattendant.PartnerAttendant.AlarmExtensionNumber != "")
                {
                    autoattendant.PartnerAttendant.AlarmExtensionNumber = (Convert.ToInt32(autoattendant.PartnerAttendant.AlarmExtensionNumber) + 90).ToString();
                    autoattendant.Update();
                }
            }
        }
        
        /// <summary>
        /// Gets the DSS key for a given string of characters and ArrayList of DSS Keys.
        /// </summary>
        /// <param name="alsLine">Trunk number in the IdlePosn field.</param>
        /// <param name="DSSKeys">ArrayList of DSS Keys.</param>
        /// <returns>DSS key of type ManagedDSSKey.</returns>
        private ManagedDSSKey GetKey(string alsLine, ArrayList DSSKeys)
        {
            // The entry's digits are extracted once; for each key, the key data up to its first
            // colon past position 0 is compared against them.
            string trkNumber = TrunksHelper.ExtractNumber(alsLine);
            string strKeyTrkNumber = string.Empty;

            ManagedDSSKey key = null;

            foreach (ManagedDSSKey dssKey in DSSKeys)
            {
                if (dssKey.Data.IndexOf(":") > 0)
                    strKeyTrkNumber = dssKey.Data.Substring(0, dssKey.Data.IndexOf(":"));
                else
                    strKeyTrkNumber = dssKey.Data;

                // A line-appearance key matches on the extracted number; a call-appearance key
                // matches when its data prefix or its label equals the trimmed entry. The first
                // match wins and a clone of it is returned, or null when no key matches.
                if ((dssKey.IsLineAppearance && strKeyTrkNumber.Equals(trkNumber)) ||
                    (dssKey.IsCallAppearance && (strKeyTrkNumber.Equals(alsLine.Trim()) || dssKey.Label.Equals(alsLine.Trim()))))
                {
                    key = (ManagedDSSKey)dssKey.Clone();
                    break;
                }
            }

            return key;
        }

        /// <summary>
        /// Event handler for the cmbDefaultNumbering control.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        private void cmbDefaultNumbering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current digit length is judged from the third user record only, so there must be
            // more than two users. OK is enabled only when the choice differs from it. Choosing
            // two-digit otherwise disables OK.
            if ((TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "2" && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 3) ||
                (TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "3" && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 2))
            {
                btnOK.Enabled = true;
            }
            else if (TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "2")
            {
                btnOK.Enabled = false;
            }
            // Runs for every selection, so the renumbering block always follows the chosen item. A
            // three-digit choice on a system that is already three-digit falls through both
            // branches and leaves OK as it was, for example enabled later by typing a target
            // start.
            PopulateControlsForExtensionRenumberingBlock();
        }

        /// <summary>
        /// Event handler for the cmbRenumberFromStartExtn control.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        private void cmbRenumberFromStartExtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection is ignored, leaving the end list as it was.
            if (cmbRenumberFromStartExtn.SelectedItem != null)
            {
                // Remembers the current end so it can be kept after the list is rebuilt, as long
                // as it still lies in the new range.
                string previousSelectedValue = (cmbRenumberFromEndExtn.SelectedItem != null && cmbRenumberFromEndExtn.SelectedItem.ToString() != "") ? cmbRenumberFromEndExtn.SelectedItem.ToString() : "";

                cmbRenumberFromEndExtn.Items.Clear();
                // The end list runs from the chosen start up to the highest real-user extension,
                // keeping only numbers that have a user record; start 105 with users 105, 107 and
                // 110 gives 105, 107, 110.
                for (int i = Convert.ToInt32(cmbRenumberFromStartExtn.SelectedItem); i <= GetMaxMinExtension(true); i++)
                {
                    if (system.GetUserRecordByExtn(i.ToString()) != null)
                    {
                        cmbRenumberFromEndExtn.Items.Add(i.ToString());
                    }
                }

                //The below code will be executed when 2 digit extensions already exist and the "Renumber
                //from end" dropdown should list all possible extensions in 3 digits.
                if (cmbRenumberFromEndExtn.Items.Count == 0 && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 2)
                {
                    for (int i = Convert.ToInt32(cmbRenumberFromStartExtn.SelectedItem); i <= 199; i++)
                    {
                        cmbRenumberFromEndExtn.Items.Add(i.ToString());
                    }
                }
                // Falls back to the start value, which makes a one-extension range the default.
                cmbRenumberFromEndExtn.SelectedItem = (cmbRenumberFromEndExtn.Items.Contains(previousSelectedValue) ? previousSelectedValue : cmbRenumberFromStartExtn.SelectedItem.ToString());
                // Enabling the end and target inputs here is what makes the range usable again
                // after the two-digit view disabled them.
                cmbRenumberFromEndExtn.Enabled = true;
                cmbRenumberToStartExtn.Enabled = true;
            }
        }

        /// <summary>
        /// Hooked to the target combo's KeyPress event. Marking a keystroke as handled stops it
        /// reaching the text, so only digits and control keys such as backspace get through.
        /// </summary>
        private void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only allow numeric keys
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;    // kill this keystroke
            }
        }

        /// <summary>
        /// Event handler for the cmbRenumberToStartExtn control
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void cmbRenumberToStartExtn_TextChanged(object sender, EventArgs e)
        {
            // Any text change enables OK, including a change to empty text; whether the target is
            // valid is decided only in btnOK_Click through isValidRenumberToExtn.
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Eevnt handler for the combobox MouseDown event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void cmbRenumberToStartExtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Each right click gives the combo a new, empty ContextMenuStrip in place of its
            // current one.
            if (e.Button == MouseButtons.Right)
            {
                ((ComboBox)sender).ContextMenuStrip = new ContextMenuStrip();
            }
        }

        /// <summary>
        /// Event handler for the btnOK control.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //The below lines of code check if there are any duplicate extensions
            //in the quick mode config.
            bool successful = true;
            // Hashtable.Add throws when a key is already present, so two real users with the same
            // extension land in the catch. The table serves only as this probe and is cleared
            // afterwards.
            try
            {
                Hashtable hash = new Hashtable();
                foreach (ManagedCfgUser usr in system.Users())
                {
                    if (usr.IsRealUser) 
                    {
                        hash.Add(usr.Extn, usr);
                    }
                }
                hash.Clear();
            }
            catch 
            {
                successful = false;
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.SM_QUICKMODE_DUPLICATE_EXTNS, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // With duplicates present, the dialog closes with Cancel and nothing below runs,
                // because successful stays false.
                this.DialogResult = DialogResult.Cancel;
            }

            if (successful && system != null)
            {
                // Two-digit choice on a system that is still three-digit: convert, then record
                // dial plan 2 on the clone.
                if (TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "2" && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 3)
                {
                    ChangeTo2DigitExtensionNumbering();
                    clonedSystem.PartnerEmulation.DialPlan = 2;
                    clonedSystem.Update();
                }
                else if (TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "3" && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 2 && cmbRenumberToStartExtn.Text.Trim() == "")
                {
                    // The three-digit conversion runs here only when no target start is typed;
                    // with a target, it runs further down, after the target has been validated.
                    ChangeTo3DigitExtensionNumbering();
                    clonedSystem.PartnerEmulation.DialPlan = 3;
                    clonedSystem.Update();
                }
                
                // A typed target start triggers the range move. It is validated against the users
                // as they are at this point, before any extension in the range changes.
                if (cmbRenumberToStartExtn.Text.Trim() != "")
                {
                    successful = isValidRenumberToExtn();
                    if (!successful) 
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.INVALID_EXTN_RANGE, string.Empty, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (TrunksHelper.ExtractNumber(cmbDefaultNumbering.SelectedItem.ToString()) == "3" && system.Users().Count > 2 && ((ManagedCfgUser)system.Users()[2]).Extn.Length == 2)
                        {
                            //Need to change system to 3 digit numbering here as ChangeTo3DigitExtensionNumbering method will not allow renumbering missing extensions to free up space at the beginning.
                            ChangeTo3DigitExtensionNumbering();
                            clonedSystem.PartnerEmulation.DialPlan = 3;
                            clonedSystem.Update();
                        }

                        // hash maps each source extension held by a real user to its new number,
                        // assigned in ascending order from the target start; source users 100, 103
                        // and 104 with target 150 map to 150, 151 and 152. Its keys are ints,
                        // while the two tables below are keyed by strings.
                        Hashtable hash = new Hashtable();

                        int renumberToStartExtn = Convert.ToInt32(cmbRenumberToStartExtn.Text);

                        // Edits are made on clones of the real users, and each edited clone is
                        // written back through its own Update.
                        ArrayList clonedUsers = new ArrayList();
                        // Extension records found sitting at a target number when it is claimed,
                        // keyed by that target number.
                        Hashtable newExtensions = new Hashtable();
                        // Users found holding a target number when it is claimed, keyed by that
                        // number. Looking them up by source number later tells apart the record
                        // that was originally at i from one an earlier step has just moved onto i.
                        Hashtable processedUsers = new Hashtable();

                        for (int i = Convert.ToInt32(cmbRenumberFromStartExtn.Text); i <= Convert.ToInt32(cmbRenumberFromEndExtn.Text); i++)
                        {
                            foreach (ManagedCfgUser user in system.Users())
                            {
                                if (user.IsRealUser && Convert.ToInt32(user.Extn) == i)
                                {
                                    hash.Add(i, renumberToStartExtn.ToString());
                                    renumberToStartExtn++;
                                }
                            }
                        }

                        foreach (ManagedCfgUser user in system.Users())
                        {
                            if (user.IsRealUser)
                            {
                                clonedUsers.Add(user.Clone());
                            }
                        }

                        for (int i = Convert.ToInt32(cmbRenumberFromStartExtn.Text); i <= Convert.ToInt32(cmbRenumberFromEndExtn.Text); i++)
                        {
                            foreach (ManagedCfgUser user1 in clonedUsers)
                            {
                                // hash[i] is null for source numbers that have no real user, so
                                // those numbers are skipped.
                                if (user1.Extn == i.ToString() && hash[i] != null)
                                {
                                    bool isRenumberRecord = false;

                                    // Example: moving 100-130 to 110 first moves 100's clone to
                                    // 110 and records the original 110 user. At i = 110 two clones
                                    // then hold 110, and only the one equal to the recorded user
                                    // is renumbered.
                                    if (processedUsers[i.ToString()] == null || ((ManagedCfgUser)processedUsers[i.ToString()]).GuidEquals(user1))
                                    {
                                        isRenumberRecord = true;

                                        // Renames the physical extension record at the source
                                        // number; newExtensions plays the same role for extension
                                        // records that processedUsers plays for users.
                                        if (TrunksHelper.IsRealExtn(user1.Extn, system.Extensions()))
                                        {
                                            foreach (ManagedCfgExtn extn in system.Extensions())
                                            {
                                                if (extn.Extn == user1.Extn)
                                                {
                                                    if (newExtensions[i.ToString()] == null ||
                                                        ((ManagedCfgExtn)newExtensions[i.ToString()]).GuidEquals(extn))
                                                    {
                                                        if (newExtensions[i.ToString()] == null && processedUsers[i.ToString()] != null)
                                                        {
                                                            //This is a scenario where not all extensions to be renumbered have a physical extension equivalent
                                                            //and when the first physical extension has been processed, the physical
                                                            //extension above it should not be updated because this is actually a missing
                                                            //extension record. In this scenario we also need to skip updating the users.
                                                        }
                                                        else
                                                        {
                                                            // Before renaming, records any extension record
                                                            // already at the target number, so a later source
                                                            // step can tell it apart from the one moved here.
                                                            foreach (ManagedCfgExtn newExtn in system.Extensions()) 
                                                            {
                                                                if (newExtn.Extn == hash[i].ToString())
                                                                {
                                                                    newExtensions.Add(hash[i].ToString(), newExtn);
                                                                    break;
                                                                }
                                                            }
                                                            extn.Extn = hash[i].ToString();
                                                            extn.Update();
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // Records the user currently at the target number,
                                        // searching the live user list, before user1 itself is
                                        // changed.
                                        foreach (ManagedCfgUser newUser in system.Users())
                                        {
                                            if (newUser.Extn == hash[i].ToString()) 
                                            {
                                                processedUsers.Add(hash[i].ToString(), newUser);
                                                break;
                                            }
                                        }

                                        //Bug fix: SAP11183987 - Extension copy is not updated in the group
                                        //extensions and hunt group members list.
                                        user1.PropagateUserExtnChange(user1.Extn, hash[i].ToString());

                                        // The name and Extn change after propagation, which still
                                        // reads the old number.
                                        user1.Name = user1.Name.Replace(user1.Extn, hash[i].ToString());
                                        user1.Extn = hash[i].ToString();
                                
                                        // DSS keys are rewritten on copies using hash rather than
                                        // adding 90, so any number outside the mapped source
                                        // extensions stays as it is.
                                        ArrayList newDSSKeys = new ArrayList();
                                        foreach (ManagedDSSKey dssKey in user1.DSSKeys)
                                        {
                                            newDSSKeys.Add(dssKey.Clone());
                                        }
                                        foreach (ManagedDSSKey dssKey in newDSSKeys)
                                        {   
                                            if (dssKey.ActionObject is ManagedEmulationFunction && !string.IsNullOrEmpty(dssKey.Data))
                                            {
                                                switch (((ManagedEmulationFunction)dssKey.ActionObject).eFunction)
                                                {
                                                    case EmulationFunction.CallPickup:
                                                    case EmulationFunction.CallPickupGroup:

                                                        // Range data a-b has each end replaced when it is a
                                                        // mapped source extension, the second end read as
                                                        // three characters after the dash. With 100 mapped
                                                        // to 150, 100-120 becomes 150-120 when 120 is
                                                        // unmapped; a single 100 or 100- becomes 150-.
                                                        if (dssKey.Data.Contains("-") && !dssKey.Data.EndsWith("-"))
                                                        {
                                                            if (hash[Convert.ToInt32(dssKey.Data.Substring(0, dssKey.Data.IndexOf("-")))] != null)
                                                            {
                                                                dssKey.Data = dssKey.Data.Replace(dssKey.Data.Substring(0, dssKey.Data.IndexOf("-")), 
                                                                    hash[Convert.ToInt32(
                                                                        dssKey.Data.Substring(0, dssKey.Data.IndexOf("-")))].ToString());
                                                            }

                                                            if (hash[Convert.ToInt32(dssKey.Data.Substring(dssKey.Data.IndexOf("-") + 1, 3))] != null)
                                                            {
                                                                dssKey.Data = dssKey.Data.Replace(dssKey.Data.Substring(dssKey.Data.IndexOf("-") + 1, 3),
                                                                    hash[Convert.ToInt32(dssKey.Data.Substring(dssKey.Data.IndexOf("-") + 1, 3))].ToString());
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (hash[Convert.ToInt32(dssKey.Data.Replace("-", ""))] != null)
                                                            {
                                                                dssKey.Data = hash[Convert.ToInt32(dssKey.Data.Replace("-", ""))].ToString() + "-";
                                                            }
                                                        }
                                                        break;

                                                    // Do-not-disturb data uses the same positions as the
                                                    // three-digit conversion but reads three characters:
                                                    // from position 1 without Extn, and from position 5
                                                    // with it.
                                                    case EmulationFunction.DoNotDisturbExtn:

                                                        if (!dssKey.Data.Contains("Extn"))
                                                        {
                                                            if (hash[Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(1, 3))] != null)
                                                            {
                                                                dssKey.Data = dssKey.Data.Contains("*") ? "*" +
                                                                    hash[Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(1, 3))].ToString() :
                                                                    hash[Convert.ToInt32(dssKey.Data.Substring(1, 3))].ToString();
                                                            }
                                                        }
                                                        else if (hash[Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(5, 3))] != null)
                                                        {
                                                            dssKey.Data = dssKey.Data.Contains("*") ? "*Extn" +
                                                                hash[Convert.ToInt32(dssKey.Data.Replace("*", "").Substring(5, 3))].ToString() :
                                                                "Extn" + hash[Convert.ToInt32(dssKey.Data.Substring(5, 3))].ToString();
                                                        }

                                                        break;
                                                }
                                            }
                                        }
                                        // Idle positions are rebuilt the same way as in
                                        // ChangeTo3DigitExtensionNumbering.
                                        string idlePosString = user1.InitializeIdlePos();
                                        user1.DSSKeys = newDSSKeys;

                                        foreach (ManagedDSSKey dssKey in user1.DSSKeys)
                                        {
                                            user1.ClearILP((dssKey.KeyNumber - 1));
                                        }

                                        string[] alsLines = idlePosString.Split(',');
                                        string trunkNumber = string.Empty;
                                        foreach (string alsLine in alsLines)
                                        {
                                            if (alsLine.IndexOf(":") > 0)
                                                trunkNumber = alsLine.Substring(0, alsLine.IndexOf(":"));
                                            else
                                                trunkNumber = alsLine;

                                            ManagedDSSKey key = GetKey(trunkNumber, user1.DSSKeys);

                                            if (key != null)
                                            {
                                                byte newIdlePos = (byte)user1.NextIdlePos1();
                                                user1.SetIdlePos((key.KeyNumber - 1), newIdlePos);
                                            }
                                        }
                                        
                                    }
                                    // Only a renumbered clone is written back, and the break stops
                                    // the clone scan at the first match for this source number.
                                    if (isRenumberRecord)
                                    {
                                        user1.Update();
                                        break;
                                    }
                                }
                            }

                        }

                        // update Alarm Extension Number in all their Auto Attendants
                        foreach (ManagedCfgAutoAttendant obj in system.AutoAttendants())
                        {
                            // Each auto attendant is cloned; an alarm extension that lies in the
                            // source range is set to its mapped number and written back with
                            // Update.
                            ManagedCfgAutoAttendant autoattendant = (ManagedCfgAutoAttendant)obj.Clone();

                            for (int i = Convert.ToInt32(cmbRenumberFromStartExtn.Text); i <= Convert.ToInt32(cmbRenumberFromEndExtn.Text); i++)
                            {
                                if (autoattendant.PartnerAttendant.AlarmExtensionNumber == i.ToString())
                                {
                                    autoattendant.PartnerAttendant.AlarmExtensionNumber = hash[i].ToString();
                                    autoattendant.Update();
                                    break;
                                }
                            }                           
                        }

                    }
                }

                // When validation fails, no DialogResult is set, so the dialog stays open for
                // another attempt.
                if (successful) 
                {
                    this.DialogResult = DialogResult.OK;
                    if (taskControl != null) taskControl.Initialize(); // none when no task page is shown
                }
            }
        }

        /// <summary>
        /// Event handler for the btnCancel control.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button also has Cancel set in the designer and is the form's CancelButton, so
            // Escape gives the same result.
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Event handler for btnHelp control.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">EventArgs.</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {            
            // Opens this dialog's help topic through MainForm.Instance.
            MainForm.Instance.ProvideHelp(HelpContextEnum.IDH_Renumber_1);
        }
        
        /// <summary>
        /// Releases managed and unmanaged resources.
        /// </summary>
        /// <param name="disposing">If true managed resources get disposed as well.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists; base.Dispose then releases the form and
            // its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Initializes the dialog box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionRenumberDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelExtnRenumbering = new System.Windows.Forms.TableLayoutPanel();
            this.lblRenumberTo = new System.Windows.Forms.Label();
            this.lblDefaultNumbering = new System.Windows.Forms.Label();
            this.cmbDefaultNumbering = new System.Windows.Forms.ComboBox();
            this.lblRenumberFrom = new System.Windows.Forms.Label();
            this.lblRenumberFromStartExtn = new System.Windows.Forms.Label();
            this.cmbRenumberFromStartExtn = new System.Windows.Forms.ComboBox();
            this.lblRenumberFromEndExtn = new System.Windows.Forms.Label();
            this.cmbRenumberFromEndExtn = new System.Windows.Forms.ComboBox();
            this.lblRenumberToStartExtn = new System.Windows.Forms.Label();
            this.cmbRenumberToStartExtn = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelExtnRenumbering.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelExtnRenumbering, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnHelp, 3, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanelExtnRenumbering
            // 
            resources.ApplyResources(this.tableLayoutPanelExtnRenumbering, "tableLayoutPanelExtnRenumbering", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelExtnRenumbering, 4);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblRenumberTo, 0, 3);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblDefaultNumbering, 0, 0);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.cmbDefaultNumbering, 1, 0);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblRenumberFrom, 0, 1);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblRenumberFromStartExtn, 0, 2);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.cmbRenumberFromStartExtn, 1, 2);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblRenumberFromEndExtn, 2, 2);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.cmbRenumberFromEndExtn, 3, 2);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.lblRenumberToStartExtn, 0, 4);
            this.tableLayoutPanelExtnRenumbering.Controls.Add(this.cmbRenumberToStartExtn, 1, 4);
            this.tableLayoutPanelExtnRenumbering.Name = "tableLayoutPanelExtnRenumbering";
            // 
            // lblRenumberTo
            // 
            resources.ApplyResources(this.lblRenumberTo, "lblRenumberTo");
            this.tableLayoutPanelExtnRenumbering.SetColumnSpan(this.lblRenumberTo, 3);
            this.lblRenumberTo.Name = "lblRenumberTo";
            // 
            // lblDefaultNumbering
            // 
            resources.ApplyResources(this.lblDefaultNumbering, "lblDefaultNumbering");
            this.lblDefaultNumbering.Name = "lblDefaultNumbering";
            // 
            // cmbDefaultNumbering
            // 
            resources.ApplyResources(this.cmbDefaultNumbering, "cmbDefaultNumbering");
            this.cmbDefaultNumbering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultNumbering.FormattingEnabled = true;
            this.cmbDefaultNumbering.Name = "cmbDefaultNumbering";
            this.cmbDefaultNumbering.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultNumbering_SelectedIndexChanged);
            // 
            // lblRenumberFrom
            // 
            resources.ApplyResources(this.lblRenumberFrom, "lblRenumberFrom");
            this.tableLayoutPanelExtnRenumbering.SetColumnSpan(this.lblRenumberFrom, 3);
            this.lblRenumberFrom.Name = "lblRenumberFrom";
            // 
            // lblRenumberFromStartExtn
            // 
            resources.ApplyResources(this.lblRenumberFromStartExtn, "lblRenumberFromStartExtn");
            this.lblRenumberFromStartExtn.Name = "lblRenumberFromStartExtn";
            // 
            // cmbRenumberFromStartExtn
            // 
            resources.ApplyResources(this.cmbRenumberFromStartExtn, "cmbRenumberFromStartExtn");
            this.cmbRenumberFromStartExtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRenumberFromStartExtn.FormattingEnabled = true;
            this.cmbRenumberFromStartExtn.Name = "cmbRenumberFromStartExtn";
            this.cmbRenumberFromStartExtn.SelectedIndexChanged += new System.EventHandler(this.cmbRenumberFromStartExtn_SelectedIndexChanged);
            // 
            // lblRenumberFromEndExtn
            // 
            resources.ApplyResources(this.lblRenumberFromEndExtn, "lblRenumberFromEndExtn");
            this.lblRenumberFromEndExtn.Name = "lblRenumberFromEndExtn";
            // 
            // cmbRenumberFromEndExtn
            // 
            resources.ApplyResources(this.cmbRenumberFromEndExtn, "cmbRenumberFromEndExtn");
            this.cmbRenumberFromEndExtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRenumberFromEndExtn.FormattingEnabled = true;
            this.cmbRenumberFromEndExtn.Name = "cmbRenumberFromEndExtn";
            // 
            // lblRenumberToStartExtn
            // 
            resources.ApplyResources(this.lblRenumberToStartExtn, "lblRenumberToStartExtn");
            this.lblRenumberToStartExtn.Name = "lblRenumberToStartExtn";
            // 
            // cmbRenumberToStartExtn
            // 
            resources.ApplyResources(this.cmbRenumberToStartExtn, "cmbRenumberToStartExtn");
            this.cmbRenumberToStartExtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbRenumberToStartExtn.FormattingEnabled = true;
            this.cmbRenumberToStartExtn.Name = "cmbRenumberToStartExtn";
            this.cmbRenumberToStartExtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbRenumberToStartExtn_MouseDown);
            this.cmbRenumberToStartExtn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            this.cmbRenumberToStartExtn.TextChanged += new System.EventHandler(this.cmbRenumberToStartExtn_TextChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // ExtensionRenumberDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExtensionRenumberDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelExtnRenumbering.ResumeLayout(false);
            this.tableLayoutPanelExtnRenumbering.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
