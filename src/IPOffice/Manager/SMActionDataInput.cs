/*
 * Edits one ManagedDSSKey in place. Setting the_system caches the version flag and a copied user
 * list. Setting DSSKey runs UpdateUI, which picks a layout from the key's kind: a free text box
 * for plain action data, or PrimaryActionParamComboBox filled with users, groups, lines or time
 * profiles, plus a bridged-button list and a ring-delay box. Event handlers write the user's
 * choice back into the key and raise efireValueChanged through ValueChanged. The setup methods
 * read _mySystem, so the_system must be set before DSSKey, and the public Filter methods need a
 * key already assigned.
 */
using Galdevia.IPOffice.Localise;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// DSS Button key editor control for normal system mode
    /// </summary>
    public partial class SMActionDataInput : UserControl
    {
        /// <summary>
        /// System configuration that every drop-down reads users, extensions, hunt groups, lines
        /// and time profiles from. Only the the_system setter assigns it.
        /// </summary>
        ManagedCfgSystem _mySystem;
        /// <summary>
        /// The key being edited. Handlers write to this object directly, so edits take effect as
        /// they happen.
        /// </summary>
        ManagedDSSKey _key;

        /// <summary>
        /// Handler signature for efireValueChanged; it matches EventHandler.
        /// </summary>
        public delegate void fireValueChanged(object sender, EventArgs e);

        /// <summary>
        /// Raised through ValueChanged after each handler has written a change into the key.
        /// </summary>
        public event fireValueChanged efireValueChanged;

        /// <summary>
        /// Holds the result of Clone for each real user. The '#' prefix for non-real extensions is
        /// written to these entries, never to the objects returned by Users(). Each setup and
        /// filter method clears and refills it before building its list.
        /// </summary>
        ArrayList clonedUsers = new ArrayList();

        /// <summary>
        /// Copied from the system in the the_system setter. It gates the '#' prefix on cloned users
        /// and the extra lookup by "#" plus extension.
        /// </summary>
        private bool Version61AndHigher;
        /// <summary>
        /// Maps a display label such as the PICKUP_GROUP string followed by " 1" to its hunt group
        /// record. It is filled by the Filter methods and GetGroupName.
        /// PrimaryActionParam_SelectedIndexChanged reads it when the selected item is a label
        /// string and not a group object.
        /// </summary>
        private Dictionary<string, ManagedCfgHuntGroup> HuntGroupMapping = new Dictionary<string, ManagedCfgHuntGroup>();

        /// <summary>
        /// Hunt groups sorted by name and split by LoadGroups. They stay null until LoadGroups
        /// first runs.
        /// </summary>
        ArrayList huntGroups, callingGroups, pickupGroups, nightServiceGroup;
        /// <summary>
        /// Set by LoadGroups. The Filter methods test it so the split runs once, but GetGroupName
        /// calls LoadGroups again whenever HuntGroupMapping is empty.
        /// </summary>
        bool GroupsLoaded;

        /// <summary>
        /// Setting the system does not refresh the display, so DSSKey has to be set, or UpdateUI
        /// called, afterwards.
        /// </summary>
        [Browsable(false)]
        public ManagedCfgSystem the_system
        {
            set
            {
                _mySystem = value;
                if (_mySystem != null)
                {
                    Version61AndHigher = _mySystem.Version61AndHigher;
                    // Cleared first so that setting the system a second time replaces the copied
                    // users rather than appending to them.
                    clonedUsers.Clear();
                    foreach(ManagedCfgUser user in _mySystem.Users())
                    {
                        if (user.IsRealUser)
                            clonedUsers.Add(user.Clone());
                    }
                    if(Version61AndHigher && _mySystem != null)
                    {
                        foreach(ManagedCfgUser user in clonedUsers)
                        {
                            // A cloned user whose extension TrunksHelper does not count as real
                            // gets a '#' prefix, so "201" becomes "#201". The Contains check keeps
                            // an extension that already holds '#' unchanged, so a second pass
                            // never produces "##201".
                            if (!TrunksHelper.IsRealExtn(user.Extn, _mySystem.Extensions()))
                            {
                                if (!user.Extn.Contains("#"))
                                    user.Extn = "#"+user.Extn;
                            }
                        }
                    }
                }
            }
            get
            {
                return _mySystem;
            }
        }
        /// <summary>
        /// The setter calls UpdateUI straight away, so the controls follow the new key. Assigning
        /// null gives the plain text-box layout.
        /// </summary>
        [Browsable(false)]
        public ManagedDSSKey DSSKey
        {
            set
            {
                _key = value;
                UpdateUI();
            }
            get
            {
                return _key;
            }
        }
        /// <summary>
        /// Orders users by Name with string.Compare, which compares according to the current
        /// culture. It is used to sort clonedUsers before the drop-downs are filled.
        /// </summary>
        public class UserCompare : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                ManagedCfgUser mcux = x as ManagedCfgUser;
                ManagedCfgUser mcuy = y as ManagedCfgUser;

                return string.Compare(mcux.Name, mcuy.Name);
            }
        }
        /// <summary>
        /// Same ordering by Name as UserCompare, but for hunt groups. SetupGroupDropDown,
        /// SetupUserGroupDropDown and LoadGroups sort with it.
        /// </summary>
        public class HGCompare : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                ManagedCfgHuntGroup mcux = x as ManagedCfgHuntGroup;
                ManagedCfgHuntGroup mcuy = y as ManagedCfgHuntGroup;

                return string.Compare(mcux.Name, mcuy.Name);
            }
        }
        /// <summary>
        /// The designer binds the text box's MaxLength to a ControlLimits type. Assigning an
        /// instance here supplies the actual MaxShortCodeTelephoneNumberLen value.
        /// </summary>
        public SMActionDataInput()
        {
            InitializeComponent();

            controlLimitsBindingSource.DataSource = new ControlLimits();
            // This KeyPress handler is attached here, not by InitializeComponent. It limits typing
            // when the ring-delay box is in its simple, editable form.
            RingDelayComboBox.KeyPress += new KeyPressEventHandler(RingDelayComboBox_KeyPress);

            // Runs with _key still null, so the control starts in the plain text-box layout.
            UpdateUI();
        }
        /// <summary>
        /// Tests the key's kinds in a fixed order: call appearance, coverage, bridged, line, users,
        /// groups, users and groups, then time profile. The first match sets up its layout and
        /// returns. The shared tail at the end runs only for a null key or a key with none of these
        /// kinds, and shows the free text box.
        /// </summary>
        public void UpdateUI()
        {
            if (_key != null)
            {
                // Runs for every non-null key before the kind checks. The coverage, bridged and
                // line branches call it a second time after building their lists.
                SetupRingDelayCombo(_key);
                PrimaryActionParamComboBox.Enabled = true;
                if (_key.IsCallAppearance)
                {
                    // show the line id option type box without a dropdown list
                    ActionDataStringComboBox.Text = _key.Data;
                    // Setting the text on the line before raises
                    // ActionDataStringComboBox_TextChanged, which writes the same Data back and
                    // raises ValueChanged before the box is hidden.
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    PrimaryActionParamComboBox.Enabled = false;
                    // The control at column 1, row 1 is BridgeApNumComboBox, as placed by
                    // InitializeComponent. Its span is set to 2 in the branches that hide it and
                    // to 1 when the bridged branch shows it.
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;
                    // The Simple style turns the combo into an editable field. From here on,
                    // PrimaryActionParam_TextChanged stores its text in UserLabel rather than
                    // Data.
                    PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.Simple; //key.User
                    // Because the style is already Simple, this assignment and the default below
                    // both pass through PrimaryActionParam_TextChanged into _key.UserLabel.
                    PrimaryActionParamComboBox.Text = _key.UserLabel;
                    // Keys 1 to 26 with no label get a default from their key number: 1 + 96 = 97
                    // gives "a=", and 26 + 96 = 122 gives "z=".
                    if (string.IsNullOrEmpty(_key.UserLabel) && _key.KeyNumber <= 26)
                        PrimaryActionParamComboBox.Text = Convert.ToChar(_key.KeyNumber + 96) + "=";
                    // A fresh ControlLimits gives the field the telephone-number length limit, not
                    // the shorter short-code limit bound to the text box.
                    PrimaryActionParamComboBox.MaxLength = new ControlLimits().MaxTelephoneNumberLen;
                    return;
                }

                // Coverage keys pick a user. CoverAppUser supplies the current choice, and the
                // bridged-button list stays hidden.
                if (_key.IsCoverageAppearance)
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;
                    SetupUserDropDown(_key);
                    SetupRingDelayCombo(_key);
                    return;
                }

                // Bridged keys need a user and one of that user's call-appearance buttons. This is
                // the only branch that shows BridgeApNumComboBox, and its span drops to 1 so the
                // ring-delay box fits beside it.
                if (_key.IsBridgedAppearance)
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 1);
                    BridgeApNumComboBox.Visible = true;
                    SetupUserDropDown(_key);
                    SetupRingDelayCombo(_key);
                    return;
                }

                // Line keys list line appearance IDs; the selection is stored in LineAppId.
                if (_key.IsLineAppearance)
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;
                    SetupLineDropDown(_key);
                    SetupRingDelayCombo(_key);
                    return;
                }

                // SetupUserDropDown already sets DropDownList. Setting it again after the call
                // ensures a key that was earlier shown as a call appearance with the Simple style
                // leaves this branch as a list.
                if (_key.SelectsFromUsers) // drop down for select a user
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;
                    SetupUserDropDown(_key);
                    PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList; //key.User
                    return;
                }

                // Group keys list hunt group records and select the group named by Data.
                if (_key.SelectsFromGroups) // drop down for select a group
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;
                    SetupGroupDropDown(_key);
                    return;
                }

                // Users come first in the list, then hunt groups. Data may name either.
                if (_key.SelectsFromUsersAndGroups) // drop down for select a user LIST CTRL
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;

                    SetupUserGroupDropDown(_key);
                    return;
                }

                // SetupTimeProfileDropDown only fills the list on systems at version 9.1 and
                // above. On older systems the combo keeps whatever items it had before.
                if (_key.SelectsFromTimeProfile) // drop down forn time profiles
                {
                    ActionDataStringComboBox.Visible = false;
                    PrimaryActionParamComboBox.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(tableLayoutPanel1.GetControlFromPosition(1, 1), 2);
                    BridgeApNumComboBox.Visible = false;

                    SetupTimeProfileDropDown(_key);
                    return;
                }

                // show action data text box
                ActionDataStringComboBox.Text = _key.Data;
            }

            // show action data text string
            ActionDataStringComboBox.Visible = true;
            // Shared tail for a null key and for plain data keys. Only the text box stays visible.
            PrimaryActionParamComboBox.Visible = false;
            BridgeApNumComboBox.Visible = false;
            // The override to 28 applies only on a partner system to an AutoIntercom emulation
            // function. In every other case MaxLength keeps the bound ControlLimits value.
            if(ManagedCfgSystem.PartnerSystem && _key != null && _key.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)_key.ActionObject).eFunction == EmulationFunction.AutoIntercom)
                ActionDataStringComboBox.MaxLength = 28; //change to allow max length for autointercom on Partner
        }
        /// <summary>
        /// The box is shown only for appearance keys on systems at version 3.2 and above. In the
        /// per-appearance mode it is an editable two-digit field holding the raw RingDelay. In the
        /// other mode it is a list of Immediate, an optional Delayed Ring and No Ring. The two
        /// branches read RingDelay from key but User and IsAnAppearance from _key; UpdateUI passes
        /// the same object for both.
        /// </summary>
        private void SetupRingDelayCombo(ManagedDSSKey key)
        {
            if (_mySystem.Version32AndHigher && _key.IsAnAppearance)
            {
                RingDelayComboBox.Visible = true;
                var num = key.RingDelay.ToString();
                if (MainForm._appData.SetRingDelayPerAppearance)
                {
                    // In the Simple style, assigning Text raises RingDelayTextChanged, which
                    // parses the number and writes it back to the key.
                    RingDelayComboBox.DropDownStyle = ComboBoxStyle.Simple;
                    RingDelayComboBox.MaxLength = 2;
                    RingDelayComboBox.Text = num;
                }
                else
                {
                    // hideDelayedRing is true for every key except one whose user has
                    // IsFentevexPhone set, and only when it is true is the "Delayed Ring" item
                    // added below. RingDelayTextChanged and RingDelaySelectedIndexChanged repeat
                    // this test, and all three must stay identical.
                    var hideDelayedRing = true;
                    if(_key.User != null && _key.User.IsFentevexPhone)
                        hideDelayedRing = false;
                    RingDelayComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    RingDelayComboBox.MaxLength = 10;
                    // The list is rebuilt from scratch on every call, so the second call made by
                    // the coverage, bridged and line branches does not duplicate items.
                    RingDelayComboBox.Items.Clear();
                    RingDelayComboBox.Items.Add(LocalisedString.GetString("Immediate"));
                    if (hideDelayedRing)
                        RingDelayComboBox.Items.Add(LocalisedString.GetString("Delayed Ring"));
                    RingDelayComboBox.Items.Add(LocalisedString.GetString("No Ring"));
                    
                    // Maps the stored delay to a list position: 0 gives Immediate, 99 gives the
                    // last item (index 2 with Delayed Ring, 1 without), and any other value gives
                    // Delayed Ring, or Immediate when it is absent. For example, 15 selects
                    // Delayed Ring for most users and Immediate when IsFentevexPhone is true.
                    if (num.Equals("0") || string.IsNullOrEmpty(num))
                        RingDelayComboBox.SelectedIndex = 0;
                    else if (num.Equals("99"))
                        RingDelayComboBox.SelectedIndex = hideDelayedRing ? 2 : 1;
                    else
                        RingDelayComboBox.SelectedIndex = hideDelayedRing ? 1 : 0;
                }
            }
            else
            {
                RingDelayComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Passes on the inner control as sender, not this UserControl, so subscribers see which
        /// box changed. Nothing is raised when there are no subscribers.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            if (efireValueChanged != null)
                efireValueChanged(sender, e);
        }

        /// <summary>
        /// Fills the combo with sorted copies of the real users and then selects the key's current
        /// user. Coverage keys select CoverAppUser. Bridged keys select the bridged user and also
        /// fill the button list. Keys that select from users match Data by name, then by extension.
        /// The coverage and bridged paths make their final selection with the combo handlers
        /// detached, so those paths write to the key themselves.
        /// </summary>
        private void SetupUserDropDown(ManagedDSSKey key)
        {
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.MaxLength = 64;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;

                // The copied users are rebuilt here rather than reused from the the_system setter,
                // so the list reflects the system's users at the time of the call.
                clonedUsers.Clear();
                foreach (ManagedCfgUser user in _mySystem.Users())
                {
                    if (user.IsRealUser)
                        clonedUsers.Add(user.Clone());
                }
                if(Version61AndHigher)
                {
                    foreach (ManagedCfgUser user in clonedUsers)
                    {
                        if (!TrunksHelper.IsRealExtn(user.Extn, _mySystem.Extensions()))
                        {
                            if (!user.Extn.Contains("#"))
                                user.Extn = "#" + user.Extn;
                        }
                    }
                }
                clonedUsers.Sort(new UserCompare());
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (user.IsRealUser)
                    {
                        // add all the extensions but exclude the currently selected user

                        var doAdd = false;
                        // The key's own user is left out of the list only when the key has a User
                        // and is either an appearance or a Pickup emulation whose eFuncString
                        // equals the localised PARTNERDEFINITYGRPPGAUTODIALICMPAGE text. The test
                        // compares Extn, and the clone's Extn may carry a '#' prefix that the
                        // key's user does not.
                        if (key.User == null)
                        {
                            doAdd = true;
                        }
                        else
                        {
                            var mef = key.ActionObject as ManagedEmulationFunction;
                            if(mef != null && ((mef.eFunction == EmulationFunction.Pickup && mef.eFuncString == LocalisedString.GetString("PARTNERDEFINITYGRPPGAUTODIALICMPAGE")) ||
                                               key.IsAnAppearance))
                                doAdd = !user.Extn.Equals(key.User.Extn);
                            else
                                doAdd = true;
                        }

                        if (doAdd)
                        {
                            // For bridged keys, users with no call appearances are dropped because
                            // they offer no button to bridge to.
                            if (key.IsBridgedAppearance)
                            {
                                if (user.NumberOfCallAppearances() > 0)
                                    PrimaryActionParamComboBox.Items.Add(user);
                            }
                            else
                            {
                                PrimaryActionParamComboBox.Items.Add(user);
                            }
                        }
                    }
                }

                ManagedCfgUser foundUser = null;
                if (key.IsCoverageAppearance)
                {
                    foundUser = _key.CoverAppUser;
                }
                else if (key.IsBridgedAppearance)
                {
                    // Lists every call-appearance key number of the bridged user, then selects the
                    // stored button by its text. If the stored button is not among them, the first
                    // call appearance is selected and written to BridgeAppButton. For example,
                    // call appearances at keys 1 and 2 with a stored button of 5 select "1" and
                    // set BridgeAppButton to 1.
                    foundUser = key.GetBridgedAppearanceUserInfo();

                    if (foundUser != null)
                    {
                        ArrayList alKeys = foundUser.DSSKeys;
                        int iKeys = alKeys.Count;
                        int buttonNumber = key.GetBridgedAppearanceUserButton();
                        BridgeApNumComboBox.Items.Clear();
                        int defButton = 0;
                        for (int i = 0; i < iKeys; i++)
                        {
                            ManagedDSSKey dssKey = (ManagedDSSKey)alKeys[i];
                            if (dssKey.IsCallAppearance)
                            {
                                int keyNum = dssKey.KeyNumber;
                                if (defButton == 0)
                                    defButton = keyNum;
                                BridgeApNumComboBox.Items.Add(keyNum.ToString());

                            }
                        }
                        // This selection runs with BridgeApNum_SelectedIndexChanged attached, so a
                        // matching button is also written back to the key.
                        BridgeApNumComboBox.SelectedItem = buttonNumber.ToString();
                        if (BridgeApNumComboBox.SelectedIndex == -1 && BridgeApNumComboBox.Items.Count > 0)
                        {
                            BridgeApNumComboBox.SelectedIndex = 0;
                            key.BridgeAppButton = defButton;
                        }
                    }
                }
                else
                {
                    if (_key.SelectsFromUsers)
                    {
                        string userName = _key.Data;
                        // Strips one pair of surrounding quotes, so "\"201\"" becomes "201". A
                        // lone quote character has length 1, passes both tests, and gives Length -
                        // 2 = -1, so it is left as it is.
                        if(userName.StartsWith("\"") && userName.EndsWith("\"") && (userName.Length - 2) >= 0)
                            userName = userName.Substring(1, userName.Length - 2);

                        // Data is tried first as a user name, then as an extension, then, on
                        // version 6.1 and above, as "#" followed by the extension. These
                        // selections run with the combo handlers attached, so a change of
                        // selection goes through PrimaryActionParam_SelectedIndexChanged.
                        foundUser = _mySystem.GetUserRecordByName(userName);
                        if (foundUser != null)
                        {
                            PrimaryActionParamComboBox.SelectedItem = foundUser;
                            return;
                        }

                        foundUser = _mySystem.GetUserRecordByExtn(userName);
                        if (foundUser == null && Version61AndHigher)
                            foundUser = _mySystem.GetUserRecordByExtn("#" + userName);
                        if (foundUser != null)
                        {
                            PrimaryActionParamComboBox.SelectedItem = foundUser;
                            return;
                        }
                        // When no user matches, the raw text is assigned and the method returns
                        // without the default first-item selection below.
                        PrimaryActionParamComboBox.Text = userName;
                        return;
                    }


                }

                // force these to be detached before making a selection so that we don't pick up the handler

                PrimaryActionParamComboBox.SelectedIndexChanged -= PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged -= PrimaryActionParam_TextChanged;

                if (foundUser != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = foundUser;
                }
                else if (PrimaryActionParamComboBox.Items.Count > 0)
                {
                    // Reached when no current user was found. The first listed user becomes the
                    // choice, and because the handlers are detached, this block writes it into the
                    // key directly: the bridged user and first button, the coverage user, or Data.
                    PrimaryActionParamComboBox.SelectedIndex = 0;

                    // previously wheren't correctly updating the text box
                    ManagedCfgUser item = PrimaryActionParamComboBox.SelectedItem as ManagedCfgUser;
                    if (item != null)
                    {
                        if (key.IsBridgedAppearance)
                        {
                            key.BridgeAppUser = item;
                            ArrayList alKeys = item.DSSKeys;
                            int iKeys = alKeys.Count;
                            int buttonNumber = key.GetBridgedAppearanceUserButton();
                            BridgeApNumComboBox.Items.Clear();
                            int defButton = 0;
                            for (int i = 0; i < iKeys; i++)
                            {
                                ManagedDSSKey dssKey = (ManagedDSSKey)alKeys[i];
                                if (dssKey.IsCallAppearance)
                                {
                                    int keyNum = dssKey.KeyNumber;
                                    if (defButton == 0)
                                        defButton = keyNum;
                                    BridgeApNumComboBox.Items.Add(keyNum.ToString());
                                }
                            }
                            BridgeApNumComboBox.SelectedIndex = 0;
                            key.BridgeAppButton = defButton;
                        }
                        else if (key.IsCoverageAppearance)
                            _key.CoverAppUser = item;
                        else
                            _key.Data = item.Extn.Replace("#", "");
                    }
                }
                // attach the event handler back in
                PrimaryActionParamComboBox.SelectedIndexChanged += PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged += PrimaryActionParam_TextChanged;
            }
        }
        /// <summary>
        /// Lists hunt group objects with a non-empty Extn, sorted by name, and then selects the
        /// group that Data names. The selection uses the label string from GetGroupName. When
        /// HuntGroupMapping is empty, GetGroupName first appends label strings for all groups to
        /// the same list. If no group matches, Data's text is assigned to the combo instead.
        /// </summary>
        private void SetupGroupDropDown(ManagedDSSKey key)
        {
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;

                ArrayList lstHuntGroups = new ArrayList();
                lstHuntGroups.AddRange(_mySystem.HuntGroups().ToArray());
                lstHuntGroups.Sort(new HGCompare());

                // UpdateUI only calls this method when SelectsFromGroups is true, so on that path
                // the list is always filled.
                if (_key.SelectsFromGroups)
                {
                    foreach (ManagedCfgHuntGroup ug in lstHuntGroups)
                    {
                        if (!string.IsNullOrEmpty(ug.Extn))
                            PrimaryActionParamComboBox.Items.Add(ug);
                    }
                    string groupExt = _key.Data;
                    if (groupExt.StartsWith("\"") && groupExt.EndsWith("\"") && (groupExt.Length - 2) >= 0)
                        groupExt = groupExt.Substring(1, groupExt.Length - 2);

                    // Data is tried as a hunt group record first and as a group extension second.
                    // Each successful lookup returns at once.
                    ManagedCfgHuntGroup huntGroup = _mySystem.GetHuntGroupRecord(groupExt);
                    if (huntGroup != null)
                    {
                        PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                        return;
                    }

                    // added the extensions as well for the huntgroup dropdown
                    else
                    {
                        huntGroup = _mySystem.GetHuntGroupRecordByExtn(groupExt);
                        if (huntGroup != null)
                        {
                            PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                            return;
                        }
                    }
                    PrimaryActionParamComboBox.Text = groupExt;
                }
            }
        }
        /// <summary>
        /// Builds one list of real users sorted by name followed by hunt groups with an extension,
        /// then selects what Data names. The lookup order is user name, user extension, "#" plus
        /// extension on version 6.1 and above, group record, then group extension, with the first
        /// item as the fallback. The handlers stay detached for the whole selection, and unlike
        /// SetupUserDropDown this method writes nothing back to the key, not even for the fallback.
        /// </summary>
        private void SetupUserGroupDropDown(ManagedDSSKey key)
        {
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.MaxLength = 64;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;

                clonedUsers.Clear();
                foreach (ManagedCfgUser user in _mySystem.Users())
                {
                    if (user.IsRealUser)
                        clonedUsers.Add(user.Clone());
                }
                if (Version61AndHigher)
                {
                    foreach (ManagedCfgUser user in clonedUsers)
                    {
                        if (!TrunksHelper.IsRealExtn(user.Extn, _mySystem.Extensions()))
                        {
                            if (!user.Extn.Contains("#"))
                                user.Extn = "#" + user.Extn;
                        }
                    }
                }
                
                clonedUsers.Sort(new UserCompare());
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    // Every entry in clonedUsers passed IsRealUser before being copied. This test
                    // therefore repeats the earlier filter on the copies.
                    if (user.IsRealUser)
                        PrimaryActionParamComboBox.Items.Add(user);
                }
                
                //add hunt groups
                ArrayList lstHuntGroups = new ArrayList();
                lstHuntGroups.AddRange(_mySystem.HuntGroups().ToArray());
                lstHuntGroups.Sort(new HGCompare());

                foreach (ManagedCfgHuntGroup ug in lstHuntGroups)
                {
                    if (!string.IsNullOrEmpty(ug.Extn))
                        PrimaryActionParamComboBox.Items.Add(ug);
                }

                // force these to be detached before making a selection so that we don't pick up the handler
                PrimaryActionParamComboBox.SelectedIndexChanged -= PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged -= PrimaryActionParam_TextChanged;

                string userName = _key.Data;
                if (userName.StartsWith("\"") && userName.EndsWith("\"") && (userName.Length - 2) >= 0)
                    userName = userName.Substring(1, userName.Length - 2);

                //check users 1st
                ManagedCfgUser foundUser = _mySystem.GetUserRecordByName(userName);
                if (foundUser != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = foundUser;
                }
                else
                {
                    foundUser = _mySystem.GetUserRecordByExtn(userName);
                    if (foundUser == null && Version61AndHigher)
                        foundUser = _mySystem.GetUserRecordByExtn("#" + userName);

                    if (foundUser != null)
                    {
                        PrimaryActionParamComboBox.SelectedItem = foundUser;
                    }
                    else
                    {
                        //check hunt groups
                        ManagedCfgHuntGroup huntGroup = _mySystem.GetHuntGroupRecord(userName);
                        if (huntGroup != null)
                            PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                        else
                        {
                            huntGroup = _mySystem.GetHuntGroupRecordByExtn(userName);
                            if(huntGroup != null)
                                PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                            else if (PrimaryActionParamComboBox.Items.Count > 0)
                                PrimaryActionParamComboBox.SelectedIndex = 0;
                        }
                    }
                }
                // attach the event handler back in
                PrimaryActionParamComboBox.SelectedIndexChanged += PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged += PrimaryActionParam_TextChanged;
            }
        }
        /// <summary>
        /// Adds every time profile in system order. Sorted is off, so Items.Add returns each
        /// profile's final position, and the profile whose Name equals Data is selected as it is
        /// added. That selection runs with the combo handlers attached.
        /// </summary>
        private void SetupTimeProfileDropDown(ManagedDSSKey key)
        {
            int combo_id = 0;

            if (_mySystem != null && _mySystem.Version9p1AndHigher)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.MaxLength = 64;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;

                ArrayList profiles = _mySystem.TimeProfiles();
                foreach (ManagedCfgTimeProfile profile in profiles)
                {
                    combo_id = PrimaryActionParamComboBox.Items.Add(profile);
                    if (_key.Data.Equals(profile.Name))
                    {
                        PrimaryActionParamComboBox.SelectedIndex = combo_id;
                    }
                }
            }
        }
        private void SetupLineDropDown(ManagedDSSKey key)
        {
            int combo_id = 0;

            // Each line contributes one ID per channel, from 1 to number_of_channels. Analogue
            // lines are skipped, and so are channels whose appearance ID is empty.
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.Items.Clear();
                // Sorted is on for lines, so Items.Add returns the item's sorted position rather
                // than a running count. Later adds can shift that position, so the selection is
                // made again once all lines are in.
                PrimaryActionParamComboBox.Sorted = true;
                string lineID = string.Empty;

                ArrayList lines = _mySystem.Lines();
                foreach (ManagedCfgLine line in lines)
                {
                    if (line.line_type.line_type == LineTypeInfo.TOPLINE_ANALOGUE)
                        continue;

                    for (int chan = 1; chan <= line.number_of_channels; chan++)
                    {
                        lineID = line.GetLineAppearanceId(chan);
                        if (!string.IsNullOrEmpty(lineID))
                        {
                            combo_id = PrimaryActionParamComboBox.Items.Add(lineID);
                            if (key.LineAppId.Equals(lineID))
                            {
                                PrimaryActionParamComboBox.SelectedIndex = combo_id;
                            }
                        }
                    }
                }
                // Matches LineAppId against the full sorted list, because positions taken during
                // the adds can be out of date.
                if (PrimaryActionParamComboBox.Items.Contains(key.LineAppId))
                    PrimaryActionParamComboBox.SelectedItem = key.LineAppId;


            }
        }
        /// <summary>
        /// Reads the ring delay from the typed text. An empty or unparsable value becomes 0, and so
        /// does anything Convert.ToInt16 rejects, such as "abc" or a value above 32767. Negative
        /// values also become 0, and anything above 98 becomes 99. For example, "98" stays 98 and
        /// "150" becomes 99. In the list style the key is left unchanged here, because
        /// RingDelaySelectedIndexChanged stores the value.
        /// </summary>
        private void RingDelayTextChanged(object sender, EventArgs e)
        {
            bool hideDelayedRing = true;
            if(_key.User != null && _key.User.IsFentevexPhone)
                hideDelayedRing = false;
            if (RingDelayComboBox.DropDownStyle == ComboBoxStyle.Simple)
            {
                // now will update while typing
                int new_delay = 0;
                // Make sure the res_value is a valid number.
                if ((string.IsNullOrEmpty(RingDelayComboBox.Text)) == false)
                {
                    try
                    {
                        new_delay = Convert.ToInt16(RingDelayComboBox.Text);
                    }
                    catch
                    {
                        new_delay = 0;
                    }
                }
                if (new_delay < 0)
                    new_delay = 0;
                if (new_delay > 98)
                    new_delay = 99; 
                // For a user whose IsFentevexPhone is true the list has no delayed choice, and a
                // typed value follows the same rule. Anything from 1 to 98 is stored as 0, so only
                // 0 or 99 survive. Example: "15" stores 15 for other users and 0 here.
                if(new_delay > 0 && new_delay < 99 && !hideDelayedRing)
                    new_delay = 0;

                _key.RingDelay = new_delay;
            }
            // for app only setting just fire changed event
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Applies only to the Simple style. Digits and control characters are accepted while the
        /// text is shorter than two characters. At two characters, only control characters such as
        /// Backspace get through. The check uses the whole text length, so typing over a selected
        /// "12" is also refused.
        /// </summary>
        private void RingDelayComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (RingDelayComboBox.DropDownStyle == ComboBoxStyle.Simple)
            {
                if (RingDelayComboBox.Text.Length < 2)
                {
                    if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
                else if (!Char.IsControl(e.KeyChar))
                {
                    // not control char but length >= 2
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Turns the chosen list item into a stored delay. Delayed Ring takes the key user's
        /// RingDelay, capped to 99 above 98. If there is no user or the value is 0 or less, it uses
        /// the system Telephony.RingDelay instead. For example, a user delay of 0 with a system
        /// delay of 3 stores 3. No Ring stores 99. Any other index, including -1, forces Immediate
        /// and stores 0.
        /// </summary>
        private void RingDelaySelectedIndexChanged(object sender, EventArgs e)
        {
            var hideDelayedRing = true;
            if(_key.User != null && _key.User.IsFentevexPhone)
                hideDelayedRing = false;
            if (hideDelayedRing && RingDelayComboBox.SelectedIndex == 1)
            {
                int ring_delay = 0;
                if (_key.User != null)
                    ring_delay = (int) _key.User.RingDelay;
                if (ring_delay > 98)
                    ring_delay = 99;
                if (ring_delay <= 0)
                    ring_delay = _mySystem.Telephony.RingDelay;
                _key.RingDelay = ring_delay;
            }
            else if (RingDelayComboBox.SelectedIndex == (hideDelayedRing ? 2 : 1))
            {
                _key.RingDelay = 99;
            }
            else
            {
                // Moving the index to 0 raises this handler again. The second pass takes the same
                // branch, but the index no longer changes, so the recursion stops there and
                // ValueChanged runs once for each pass.
                RingDelayComboBox.SelectedIndex = 0;
                _key.RingDelay = 0;
            }
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Writes the chosen item into the key according to its kind. Bridged keys take the user
        /// and a button. Coverage keys take CoverAppUser. Line keys take LineAppId. User and group
        /// keys take an extension in Data, and time-profile keys take the profile text.
        /// ValueChanged runs even when nothing is selected.
        /// </summary>
        void PrimaryActionParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PrimaryActionParamComboBox.SelectedItem != null)
            {
                if (_key.IsCoverageAppearance || _key.IsBridgedAppearance)
                {
                    ManagedCfgUser item = PrimaryActionParamComboBox.SelectedItem as ManagedCfgUser;

                    if (item != null)
                    {
                        if (_key.IsBridgedAppearance)
                        {
                            // The button list is rebuilt for the new user. If the key's stored
                            // button is one of that user's call appearances, it is selected. For
                            // example, with a stored button of 3 and call appearances at 1, 2 and
                            // 3, the counter gives position 2. Otherwise the first call appearance
                            // is selected and stored.
                            _key.BridgeAppUser = item;
                            int numAppearances = item.NumberOfCallAppearances();
                            if (numAppearances == 0)
                            {
                                BridgeApNumComboBox.Text = string.Empty; // new
                            }
                            ArrayList alKeys = item.DSSKeys;
                            int iKeys = alKeys.Count;
                            int buttonNumber = _key.GetBridgedAppearanceUserButton();
                            BridgeApNumComboBox.Items.Clear();
                            BridgeApNumComboBox.SelectedIndex = -1;
                            int defButton = 0;
                            int add = 0;
                            for (int i = 0; i < iKeys; i++)
                            {
                                ManagedDSSKey dssKey = (ManagedDSSKey)alKeys[i];
                                if (dssKey.IsCallAppearance)
                                {
                                    int keyNum = dssKey.KeyNumber;
                                    if (defButton == 0)
                                        defButton = keyNum;
                                    BridgeApNumComboBox.Items.Add(keyNum.ToString());
                                    add++;
                                    if (keyNum == buttonNumber)
                                        BridgeApNumComboBox.SelectedIndex = (add - 1);
                                }
                            }
                            if (BridgeApNumComboBox.SelectedIndex == -1)
                            {
                                BridgeApNumComboBox.SelectedIndex = 0;
                                _key.BridgeAppButton = defButton;
                            }
                        }
                        else
                        {
                            _key.CoverAppUser = item;
                        }
                    }
                }
                else if (_key.IsLineAppearance)
                {
                    _key.LineAppId = PrimaryActionParamComboBox.Text;
                }
                else
                {
                    // A user choice stores its extension without '#'. A group choice may be a
                    // group object from SetupGroupDropDown or a label string from the Filter
                    // methods, which HuntGroupMapping resolves to its group.
                    if (_key.SelectsFromUsers || _key.SelectsFromGroups)
                    {
                        ManagedCfgUser item = PrimaryActionParamComboBox.SelectedItem as ManagedCfgUser;
                        if (item != null)
                        {
                            _key.Data = item.Extn.Replace("#", "");
                        }
                        else
                        {
                            ManagedCfgHuntGroup huntG = PrimaryActionParamComboBox.SelectedItem as ManagedCfgHuntGroup;
                            if (huntG == null && HuntGroupMapping.ContainsKey(PrimaryActionParamComboBox.SelectedItem.ToString()))
                                huntG = HuntGroupMapping[PrimaryActionParamComboBox.SelectedItem.ToString()];
                            // For an Autohold emulation whose ToString equals the localised
                            // PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE text, the group extension is
                            // stored with a leading '*', so group "200" is stored as "*200".
                            // FilterGroupDropDown strips that star again when it reads Data.
                            if (huntG != null)
                                _key.Data = _key.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction) _key.ActionObject).eFunction == EmulationFunction.Autohold &&
                                            ((ManagedEmulationFunction) _key.ActionObject).ToString() == LocalisedString.GetString("PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE") ? "*" + huntG.Extn : huntG.Extn;
                        }
                    }
                    else if (_key.SelectsFromUsersAndGroups) // means 'List (Hunt Group)' for Hunt Group CTRL
                    {
                        // Same as the branch above, but without the '*' rule. A label string is
                        // looked up with the dictionary indexer, not ContainsKey.
                        ManagedCfgUser item = PrimaryActionParamComboBox.SelectedItem as ManagedCfgUser;
                        if (item != null)
                        {
                            _key.Data = item.Extn.Replace("#", "");
                        }
                        else
                        {
                            ManagedCfgHuntGroup huntG = PrimaryActionParamComboBox.SelectedItem as ManagedCfgHuntGroup;
                            if (huntG == null)
                                huntG = HuntGroupMapping[PrimaryActionParamComboBox.SelectedItem.ToString()];
                            if (huntG != null)
                                _key.Data = huntG.Extn;
                        }
                    }
                    else if (_key.SelectsFromTimeProfile)
                    {
                        _key.Data = PrimaryActionParamComboBox.Text;
                    }
                }
            }
            ValueChanged(sender, e);
        }
        /// <summary>
        /// The style tells which field the text belongs to. The Simple style is set only by the
        /// call-appearance layout, so its text goes to UserLabel. The list style copies the
        /// displayed item text into Data. The setup methods detach this handler while they select
        /// so that the display text does not overwrite Data.
        /// </summary>
        void PrimaryActionParam_TextChanged(object sender, EventArgs e)
        {
            if (PrimaryActionParamComboBox.DropDownStyle == ComboBoxStyle.Simple)
            {
                _key.UserLabel = PrimaryActionParamComboBox.Text;
            }
            else if (PrimaryActionParamComboBox.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                _key.Data = PrimaryActionParamComboBox.Text;
            }
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Converts the selected button text with Convert.ToInt16 and stores it in BridgeAppButton.
        /// If the text does not convert, the key keeps its previous button. ValueChanged runs in
        /// every case, including when nothing is selected.
        /// </summary>
        void BridgeApNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = BridgeApNumComboBox.SelectedIndex;
            if (index >= 0 && index < BridgeApNumComboBox.Items.Count)
            {
                string buttonX = BridgeApNumComboBox.Items[index].ToString();
                int buttonNumber = 0;
                try
                {
                    buttonNumber = Convert.ToInt16(buttonX);
                    _key.BridgeAppButton = buttonNumber;
                }
                catch
                {
                    buttonNumber = 0;
                }
            }
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Also runs for programmatic assignments, such as in UpdateUI, so setting the text always
        /// copies it into Data and notifies subscribers.
        /// </summary>
        void ActionDataStringComboBox_TextChanged(object sender, EventArgs e)
        {
            _key.Data = ActionDataStringComboBox.Text;
            ValueChanged(sender, e);
        }
        /// <summary>
        /// Unlike RingDelayComboBox_KeyPress, this handler makes no exception for control
        /// characters.
        /// </summary>
        void BridgeApNumComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if this was a non-digit then just let them edit only the numbers
            if (!Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
        /// <summary>
        /// Selects the first item whose text equals what was typed. Only an exact match counts, so
        /// "1" selects "1" but not "12". Text with no match leaves the selection as it was, and
        /// ValueChanged runs either way.
        /// </summary>
        void BridgeApNumComboBox_TextUpdate(object sender, EventArgs e)
        {
            // on the fly update to see what the user types
            if (BridgeApNumComboBox.Text != "")
            {
                for (int i = 0; i < BridgeApNumComboBox.Items.Count; i++)
                {
                    if (BridgeApNumComboBox.Items[i].ToString().Equals(BridgeApNumComboBox.Text))
                    {
                        BridgeApNumComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
            // for app only setting just fire changed event
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds the user list for the current key through FilterUserDropDown, so DSSKey must
        /// already be set.
        /// </summary>
        public void FilterExtensions()
        {
            FilterUserDropDown(_key);
        }
        /// <summary>
        /// Replaces the list with numbered hunt group labels through FilterGroupDropDown. DSSKey
        /// must already be set.
        /// </summary>
        public void FilterHuntGroups()
        {
            FilterGroupDropDown(_key);
        }
        /// <summary>
        /// Replaces the list with numbered pickup group labels. The mapping is cleared first, so
        /// GetGroupName looks only among these labels. If Data names a group that is not a pickup
        /// group, no label matches and the method returns without the first-item fallback.
        /// </summary>
        public void FilterPickupGroups()
        {
            HuntGroupMapping.Clear();
            if (!GroupsLoaded)
            {
                LoadGroups();
            }
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;
                int index = 0;
                foreach (ManagedCfgHuntGroup ug in pickupGroups)
                {
                    if (!string.IsNullOrEmpty(ug.Extn))
                    {
                        // The label is built twice with the same number. The first use reads index
                        // + 1 and the second post-increments, so both give "PICKUP_GROUP 1" before
                        // index becomes 1. Groups without an extension are skipped without using
                        // up a number, so labels stay consecutive.
                        HuntGroupMapping.Add(LocalisedString.GetString("PICKUP_GROUP") + " " + (index + 1), ug);
                        PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("PICKUP_GROUP") + " " + (index++ + 1));
                    }
                }
                // Quotes are stripped as in SetupUserDropDown, and Data is then tried as a group
                // record and as a group extension.
                string groupExt = _key.Data;
                if (groupExt.StartsWith("\"") && groupExt.EndsWith("\"") && (groupExt.Length - 2) >= 0)
                    groupExt = groupExt.Substring(1, groupExt.Length - 2);

                ManagedCfgHuntGroup huntGroup = _mySystem.GetHuntGroupRecord(groupExt);
                if (huntGroup != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                    return;
                }
                else
                {
                    // added the extensions as well for the huntgroup dropdown
                    huntGroup = _mySystem.GetHuntGroupRecordByExtn(groupExt);
                    if (huntGroup != null)
                    {
                        PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                        return;
                    }
                    
                    // Neither lookup matched, so the first pickup label is chosen when there is
                    // one. The handlers stay attached, so this choice is written into Data through
                    // the mapping.
                    if (PrimaryActionParamComboBox.Items.Count > 0)
                        PrimaryActionParamComboBox.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Works like FilterPickupGroups, but over the calling groups and with CALLING_GROUP
        /// labels.
        /// </summary>
        public void FilterCallingGroups()
        {
            HuntGroupMapping.Clear();
            if (!GroupsLoaded)
            {
                LoadGroups();
            }
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;
                int index = 0;
                foreach (ManagedCfgHuntGroup ug in callingGroups)
                {
                    if (!string.IsNullOrEmpty(ug.Extn))
                    {
                        // Same two-step numbering as the pickup labels: each calling group with an
                        // extension gets the next number from 1.
                        HuntGroupMapping.Add(LocalisedString.GetString("CALLING_GROUP") + " " + (index + 1), ug);
                        PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("CALLING_GROUP") + " " + (index++ + 1));
                    }
                }

                string groupExt = _key.Data;
                if (groupExt.StartsWith("\"") && groupExt.EndsWith("\"") && (groupExt.Length - 2) >= 0)
                    groupExt = groupExt.Substring(1, groupExt.Length - 2);

                ManagedCfgHuntGroup huntGroup = _mySystem.GetHuntGroupRecord(groupExt);
                if (huntGroup != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                    return;
                }

                // added the extensions as well for the huntgroup dropdown
                else
                {
                    huntGroup = _mySystem.GetHuntGroupRecordByExtn(groupExt);
                    if (huntGroup != null)
                    {
                        PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                        return;
                    }
                }
                // The first label is the fallback when Data matches no group. The attached handler
                // then writes that group's extension into Data.
                if (PrimaryActionParamComboBox.Items.Count > 0)
                    PrimaryActionParamComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works like FilterPickupGroups, but over the hunt groups and with HUNT_GROUP labels.
        /// There is one more case for Autohold keys whose Data starts with '*'.
        /// </summary>
        private void FilterGroupDropDown(ManagedDSSKey key)
        {
            if (!GroupsLoaded)
            {
                LoadGroups();
            }
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;
                int index = 0;
                HuntGroupMapping.Clear();
                foreach (ManagedCfgHuntGroup ug in huntGroups)
                {
                    if (!string.IsNullOrEmpty(ug.Extn))
                    {
                        HuntGroupMapping.Add(LocalisedString.GetString("HUNT_GROUP") + " " + (index + 1), ug);
                        PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("HUNT_GROUP") + " " + (index++ + 1));
                    }
                }

                string groupExt = _key.Data;
                if (groupExt.StartsWith("\"") && groupExt.EndsWith("\"") && (groupExt.Length - 2) >= 0)
                    groupExt = groupExt.Substring(1, groupExt.Length - 2);

                ManagedCfgHuntGroup huntGroup = _mySystem.GetHuntGroupRecord(groupExt);
                if (huntGroup != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                    return;
                }
                // Add support for autohold using extension numbers instead of first real extension
                else
                {
                    // For an Autohold emulation with the PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE text
                    // and Data starting with '*', the star is removed before the extension lookup,
                    // so "*200" is looked up as "200". This reverses the prefix added in
                    // PrimaryActionParam_SelectedIndexChanged.
                    huntGroup = (groupExt.StartsWith("*") && key.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction) key.ActionObject).eFunction == EmulationFunction.Autohold &&
                                   ((ManagedEmulationFunction) key.ActionObject).ToString() == LocalisedString.GetString("PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE"))
                                  ? _mySystem.GetHuntGroupRecordByExtn(groupExt.Substring(1, groupExt.Length - 1))
                                  : _mySystem.GetHuntGroupRecordByExtn(groupExt);
                    if (huntGroup != null)
                    {
                        PrimaryActionParamComboBox.SelectedItem = GetGroupName(huntGroup);
                        return;
                    }
                    if (PrimaryActionParamComboBox.Items.Count > 0)
                        PrimaryActionParamComboBox.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Follows SetupUserDropDown, with three differences. The '#' prefix is applied whatever
        /// the version. Stars and quotes are removed from Data before the extension lookup, so
        /// "*201" is looked up as "201". When nothing matches, the first user is selected instead
        /// of the raw text being shown.
        /// </summary>
        private void FilterUserDropDown(ManagedDSSKey managedDSSKey)
        {
            if (_mySystem != null)
            {
                PrimaryActionParamComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                PrimaryActionParamComboBox.MaxLength = 64;
                PrimaryActionParamComboBox.Items.Clear();
                PrimaryActionParamComboBox.Sorted = false;

                clonedUsers.Clear();
                foreach (ManagedCfgUser user in _mySystem.Users())
                {
                    if (user.IsRealUser)
                        clonedUsers.Add(user.Clone());
                }
                // Unlike the the_system setter and SetupUserDropDown, this pass does not check
                // Version61AndHigher.
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (!TrunksHelper.IsRealExtn(user.Extn, _mySystem.Extensions()))
                    {
                        if (!user.Extn.Contains("#"))
                            user.Extn = "#" + user.Extn;
                    }
                }
                clonedUsers.Sort(new UserCompare());
                foreach (ManagedCfgUser user in clonedUsers)
                {
                    if (user.IsRealUser)
                    {
                        // add all the extensions but exclude the currently selected user
                        var doAdd = false;
                        if (managedDSSKey.User == null)
                        {
                            doAdd = true;
                        }
                        else
                        {
                            var mef = managedDSSKey.ActionObject as ManagedEmulationFunction;
                            // The same exclusion test as in SetupUserDropDown, with the two
                            // conditions swapped; the result is the same.
                            if(mef != null && (managedDSSKey.IsAnAppearance || (mef.eFunction == EmulationFunction.Pickup && mef.eFuncString == LocalisedString.GetString("PARTNERDEFINITYGRPPGAUTODIALICMPAGE"))))
                                doAdd = !user.Extn.Equals(managedDSSKey.User.Extn);
                            else
                                doAdd = true;
                        }

                        if (doAdd)
                        {
                            if (managedDSSKey.IsBridgedAppearance)
                            {
                                if (user.NumberOfCallAppearances() > 0)
                                    PrimaryActionParamComboBox.Items.Add(user);
                            }
                            else
                            {
                                PrimaryActionParamComboBox.Items.Add(user);
                            }
                        }
                    }
                }

                ManagedCfgUser foundUser = null;
                if (managedDSSKey.IsCoverageAppearance)
                {
                    foundUser = _key.CoverAppUser;
                }
                else if (managedDSSKey.IsBridgedAppearance)
                {
                    foundUser = managedDSSKey.GetBridgedAppearanceUserInfo();

                    if (foundUser != null)
                    {
                        ArrayList alKeys = foundUser.DSSKeys;
                        int iKeys = alKeys.Count;
                        int buttonNumber = managedDSSKey.GetBridgedAppearanceUserButton();
                        BridgeApNumComboBox.Items.Clear();
                        int defButton = 0;
                        for (int i = 0; i < iKeys; i++)
                        {
                            ManagedDSSKey dssKey = (ManagedDSSKey)alKeys[i];
                            if (dssKey.IsCallAppearance)
                            {
                                int keyNum = dssKey.KeyNumber;
                                if (defButton == 0)
                                    defButton = keyNum;
                                BridgeApNumComboBox.Items.Add(keyNum.ToString());

                            }
                        }
                        BridgeApNumComboBox.SelectedItem = buttonNumber.ToString();
                        if (BridgeApNumComboBox.SelectedIndex == -1 && BridgeApNumComboBox.Items.Count > 0)
                        {
                            BridgeApNumComboBox.SelectedIndex = 0;
                            managedDSSKey.BridgeAppButton = defButton;
                        }
                    }
                }
                else
                {
                    if (_key.SelectsFromUsers)
                    {
                        string userName = _key.Data;
                        if(userName.StartsWith("\"") && userName.EndsWith("\"") && (userName.Length - 2) >= 0)
                            userName = userName.Substring(1, userName.Length - 2);

                        foundUser = _mySystem.GetUserRecordByName(userName);
                        if (foundUser != null)
                        {
                            PrimaryActionParamComboBox.SelectedItem = foundUser;
                            return;
                        }

                        if (userName.Contains("*"))
                        {
                            userName = userName.Replace("*", "").Replace("\"", "");
                        }
                        foundUser = _mySystem.GetUserRecordByExtn(userName);
                        if (foundUser == null && Version61AndHigher)
                            foundUser = _mySystem.GetUserRecordByExtn("#" + userName);
                        if (foundUser != null)
                        {
                            PrimaryActionParamComboBox.SelectedItem = foundUser;
                            return;
                        }
                        // This selection runs with the handlers attached, so the first user's
                        // extension, without '#', goes into Data through
                        // PrimaryActionParam_SelectedIndexChanged.
                        if (PrimaryActionParamComboBox.Items.Count > 0)
                            PrimaryActionParamComboBox.SelectedIndex = 0;
                        return;
                    }


                }

                // force these to be detached before making a selection so that we don't pick up the handler

                PrimaryActionParamComboBox.SelectedIndexChanged -= PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged -= PrimaryActionParam_TextChanged;

                if (foundUser != null)
                {
                    PrimaryActionParamComboBox.SelectedItem = foundUser;
                }
                else if (PrimaryActionParamComboBox.Items.Count > 0)
                {
                    // Same direct write-back as in SetupUserDropDown, because the handlers are
                    // detached here.
                    PrimaryActionParamComboBox.SelectedIndex = 0;

                    // previously wheren't correctly updating the text box
                    ManagedCfgUser item = PrimaryActionParamComboBox.SelectedItem as ManagedCfgUser;
                    if (item != null)
                    {
                        if (_key.IsBridgedAppearance)
                        {
                            _key.BridgeAppUser = item;
                            ArrayList alKeys = item.DSSKeys;
                            int iKeys = alKeys.Count;
                            int buttonNumber = managedDSSKey.GetBridgedAppearanceUserButton();
                            BridgeApNumComboBox.Items.Clear();
                            int defButton = 0;
                            for (int i = 0; i < iKeys; i++)
                            {
                                ManagedDSSKey dssKey = (ManagedDSSKey)alKeys[i];
                                if (dssKey.IsCallAppearance)
                                {
                                    int keyNum = dssKey.KeyNumber;
                                    if (defButton == 0)
                                        defButton = keyNum;
                                    BridgeApNumComboBox.Items.Add(keyNum.ToString());
                                }
                            }
                            BridgeApNumComboBox.SelectedIndex = 0;
                            managedDSSKey.BridgeAppButton = defButton;
                        }
                        else if (managedDSSKey.IsCoverageAppearance)
                            _key.CoverAppUser = item;
                        else
                            _key.Data = item.Extn.Replace("#", "");
                    }
                }
                // attach the event handler back in
                PrimaryActionParamComboBox.SelectedIndexChanged += PrimaryActionParam_SelectedIndexChanged;
                PrimaryActionParamComboBox.TextChanged += PrimaryActionParam_TextChanged;

            }
        }

        /// <summary>
        /// Returns the display label of a group by matching Extn and Name against HuntGroupMapping,
        /// or an empty string when none match. When the mapping is empty, it reloads the groups and
        /// adds labels for pickup, hunt and calling groups, in that order, to both the mapping and
        /// PrimaryActionParamComboBox.
        /// </summary>
        private string GetGroupName(ManagedCfgHuntGroup huntGroup)
        {
            if (HuntGroupMapping != null)
            {
                if (HuntGroupMapping.Count == 0)
                {
                    LoadGroups();
                    // One counter runs through all three kinds, so with two pickup groups and one
                    // hunt group the labels are PICKUP_GROUP 1, PICKUP_GROUP 2 and HUNT_GROUP 3.
                    // The Filter methods each number their own kind from 1.
                    int index = 0;
                    foreach (ManagedCfgHuntGroup ug in pickupGroups)
                    {
                        if (!string.IsNullOrEmpty(ug.Extn))
                        {
                            HuntGroupMapping.Add(LocalisedString.GetString("PICKUP_GROUP") + " " + (index + 1), ug);
                            PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("PICKUP_GROUP") + " " + (index++ + 1));
                        }
                    }
                    foreach (ManagedCfgHuntGroup ug in huntGroups)
                    {
                        if (!string.IsNullOrEmpty(ug.Extn))
                        {
                            HuntGroupMapping.Add(LocalisedString.GetString("HUNT_GROUP") + " " + (index + 1), ug);
                            PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("HUNT_GROUP") + " " + (index++ + 1));
                        }
                    }
                    foreach (ManagedCfgHuntGroup ug in callingGroups)
                    {
                        if (!string.IsNullOrEmpty(ug.Extn))
                        {
                            HuntGroupMapping.Add(LocalisedString.GetString("CALLING_GROUP") + " " + (index + 1), ug);
                            PrimaryActionParamComboBox.Items.Add(LocalisedString.GetString("CALLING_GROUP") + " " + (index++ + 1));
                        }
                    }
                }
            }
            // Matching on Extn and Name, rather than on the object itself, lets records taken from
            // fresh system lookups find labels built from earlier lists.
            foreach (KeyValuePair<string, ManagedCfgHuntGroup> item in HuntGroupMapping)
            {
                if (item.Value.Extn == huntGroup.Extn && item.Value.Name == huntGroup.Name)
                {
                    return item.Key;
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Rebuilds the group lists from a name-sorted copy of the system hunt groups and sets
        /// GroupsLoaded. On a non-partner system, every group goes into huntGroups. On a partner
        /// system, the switch sorts groups by extension into pickup, calling and night-service
        /// lists, drops a few listed extensions, and puts the rest into huntGroups.
        /// </summary>
        private void LoadGroups()
        {
            GroupsLoaded = true;
            huntGroups = new ArrayList();
            callingGroups = new ArrayList();
            pickupGroups = new ArrayList();
            nightServiceGroup = new ArrayList();
            ArrayList lstHuntGroups = new ArrayList();
            lstHuntGroups.AddRange(_mySystem.HuntGroups().ToArray());
            lstHuntGroups.Sort(new HGCompare());
            foreach (ManagedCfgHuntGroup ug in lstHuntGroups)
            {
                // Nothing follows the switch, so break and continue both end the pass for that
                // group. Extensions listed with only continue end up in no list, and the
                // night-service extension goes into nightServiceGroup alone.
                if (ManagedCfgSystem.PartnerSystem)
                {
                    switch (ug.Extn)
                    {
                        case "75":
                            continue; // Fax Call to Att.Con 
                        case "D01":
                            continue; // VMPRO AIC1
                        case "D02":
                            continue; // VMPRO AIC2
                        case "P01":
                        case "P02":
                        case "P03":
                        case "P04":
                            pickupGroups.Add(ug);
                            break;
                        case "N01":
                            nightServiceGroup.Add(ug);
                            continue; // Night Service Group
                        case "71":
                        case "72":
                        case "73":
                        case "74":
                            callingGroups.Add(ug);
                            break;
                        default:
                            huntGroups.Add(ug);
                            break;
                    }
                }
                else
                    huntGroups.Add(ug);
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the binding source, before the base class
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
