/*
 * Wraps a configuration user object so a grid can bind to it. Most property setters keep the value
 * in a backing field and also write it to the wrapped user, so edits reach the configuration as
 * soon as they are made. Update reads the user's fields back through those same setters, turning
 * the extension, twinning forward number and locale into display form, and then rebuilds the
 * membership summaries. Group membership comes from scanning the parent setup control's cloned
 * hunt groups and sorting them by extension into calling, hunt, night service, pickup and operator
 * groups, while list membership comes from the partner user. The membership getters shorten those
 * multi-line texts to fit a cell, the tool-tip properties return them in full, and selections from
 * dialogs come back as "label:number" strings that UpdateUserListMembership and
 * UpdateUserHuntGroupMembership apply to the configuration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager.Properties; 

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Bindable representation of a system user
    /// </summary>
    public class BindableUser
    {
        #region Private Fields
        private string _key;
        /// <summary>
        /// The wrapped user. Most setters below write through to it, so it must be assigned before
        /// any of them runs.
        /// </summary>
        private ManagedCfgUser _originalUser;
        private string _extension;
        private string _name;
        /// <summary>
        /// Starts empty so the Language setter's change check has a value to compare against;
        /// assigning an empty string first does nothing.
        /// </summary>
        private string _language = string.Empty;
        private bool _exDirectory;
        private string _userCLI = string.Empty;
        /// <summary>
        /// Taken from the constructor argument, then replaced in Update by the controller's current
        /// system unless that system is a dummy.
        /// </summary>
        private ManagedCfgSystem currentSystem;
        private bool _outgoingCallBar;
        private bool _twinning;
        private string _twinnedMobileNumber = string.Empty;
        private bool _remoteCallForward;
        private string _listMembership = string.Empty;
        private string _groupMembership = string.Empty;
        /// <summary>
        /// One list instance that the HuntGroups getter clears and refills on each read.
        /// </summary>
        private List<ManagedCfgHuntGroup> huntGroups;
        /// <summary>
        /// Cast to UsersSetup throughout for the cloned hunt groups, the locale list, the Norstar
        /// flag and group number formatting; a parent of any other type makes those casts throw
        /// InvalidCastException.
        /// </summary>
        private TaskControl parent;
        /// <summary>
        /// Read once in the constructor; it decides whether an extension that is not a real
        /// extension is shown with a "#" prefix.
        /// </summary>
        private bool Version61AndHigher;
        /// <summary>
        /// The lines of the raw group text. The GroupMembership getter fills it and
        /// GetRecordFromHuntGroupDetails searches it.
        /// </summary>
        private string[] huntGroupDetails;
        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// The order matters: parent, currentSystem and Version61AndHigher must be set before
        /// Update runs, because Update's setters and its Norstar check read them.
        /// </summary>
        public BindableUser(ManagedCfgUser user, TaskControl parentCtrl, ManagedCfgSystem system)
        {
            parent = parentCtrl;
            currentSystem = system;
            Key = user.GetKey();
            Version61AndHigher = currentSystem.Version61AndHigher;
            Update(user);
        }
        #endregion Constructors

        /// <summary>
        /// Reloads the display fields from a user. The assignments go through the property setters,
        /// so each value is also written back into the user in its stored form, e.g. the extension
        /// loses its "#" again.
        /// </summary>
        public void Update(ManagedCfgUser user)
        {
            Key = user.GetKey();
            // Must come before the setters below, since they write to RefUser.
            _originalUser = user;
            if (!(TaskController.Instance.CurrentSystem is DummyManagedCfgSystem)) currentSystem = TaskController.Instance.CurrentSystem;
            // Example: on a 6.1-or-later system, extension "201" that is not among the real
            // extensions is shown as "#201", and the Extension setter then stores "201" back on
            // the user.
            this.Extension = Version61AndHigher && !TrunksHelper.IsRealExtn(user.Extn, currentSystem.Extensions()) ? "#" + user.Extn : user.Extn;
            this.Name = user.FullName;
            
            // A twinned mobile number is kept in the forward number behind a "*" or "*F" prefix,
            // which is removed here for display.
            if((TwinningType)user.TwinningType.Value == TwinningType.TWINNED_MOBILE)
            {
                if(user.ForwardNumber.StartsWith("*"))
                {
                    string number = string.Empty;
                    // Example: "*F85" becomes "85" and "*0790" becomes "0790"; a forward number
                    // without a leading "*" leaves the twinned number unchanged.
                    if(user.ForwardNumber.StartsWith("*F")) number=user.ForwardNumber.Remove(0,2);
                    else number=user.ForwardNumber.Remove(0,1);
                    // Clears unconditional forwarding on the user once the forward number has been
                    // taken as the twinned number.
                    RefUser.ForwardUnconditional = false;
                    // The setter runs while the user is still of the twinned mobile type, so it
                    // re-adds the prefix: "85" is written back as "*F85".
                    this.TwinnedMobileNumber = number;
                }
            }
            else
            {
                // If the user is not twinned and forwards unconditionally, the forward number is
                // not shown as a twinned number.
                if (user.ForwardUnconditional)
                {
                    this.TwinnedMobileNumber = string.Empty;
                }
                else
                {
                    this.TwinnedMobileNumber = user.ForwardNumber;
                }
            }
            this.OutgoingCallBar = user.OutgoingCallBar;
            this.ExDirectory = user.ExDir;
            // Twinning needs both mobility features and the twinned mobile type. This is set after
            // TwinnedMobileNumber, so that setter has already run under the user's original
            // twinning type, and a false value here then resets the type to NOT_ENABLED.
            this.Twinning = user.MobilityFeatures && (TwinningType)RefUser.TwinningType.Value == TwinningType.TWINNED_MOBILE;
            // Remote call forward is read only on version 8 or later; otherwise the field keeps
            // its earlier value.
            if(currentSystem != null && currentSystem.Version8AndHigher)
            {
                this.RemoteCallForward = user.PartnerUser.RemoteCallForward;
            }
            this.UserCLI = user.UserCLI;
            
            // Both branches resolve a display language in the same way and differ only in the
            // pre-7 default and the pre-7 locale codes they know.
            if (!((UsersSetup)this.parent).isNorstar)
            {
                // With no user locale the fallback order is: a fixed language before version 7,
                // then the telephony locale's default language when the system language is empty,
                // then the system language.
                if (string.IsNullOrEmpty(user.Locale))
                {
                    if (!currentSystem.Version7AndHigher)
                    {
                        this.Language = LocalisedString.GetString("US_ENGLISH");
                    }
                    else if(currentSystem.Language == "")
                    {
                        // The resource key is "LANG_" plus a language code, so a code with no
                        // resource gives whatever LocalisedString returns for a missing key.
                        this.Language = LocalisedString.GetString("LANG_" + TrunksHelper.GetDefaultLanguageOfLocale(currentSystem.Telephony.Locale));
                    }
                    else
                    {
                         this.Language = LocalisedString.GetString("LANG_" + currentSystem.Language.ToUpper());
                    }
                }
                else
                {
                    // From version 7 the key comes from the upper-cased locale, e.g. "fra" gives
                    // "LANG_FRA".
                    if (currentSystem.Version7AndHigher)
                    {
                        this.Language = LocalisedString.GetString("LANG_" + user.Locale.ToUpper());
                    }
                    else
                    {
                        // Before version 7 only three locale codes are mapped; any other code
                        // falls to the default case and leaves Language as it was.
                        switch (user.Locale)
                        {
                            case "frc":
                                this.Language = LocalisedString.GetString("CANADIAN_FRENCH");
                                break;
                            case "esm":
                                this.Language = LocalisedString.GetString("LATIN_SPANISH");
                                break;
                            case "enu":
                                this.Language = LocalisedString.GetString("US_ENGLISH");
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                // Norstar branch: same fallback order, with UK English as the pre-7 default.
                if (string.IsNullOrEmpty(user.Locale))
                {
                    if (!currentSystem.Version7AndHigher)
                    {
                        this.Language = LocalisedString.GetString("UK_ENGLISH");
                    }
                    else if (currentSystem.Language == "")
                    {
                        string telephonyLocale = TrunksHelper.GetDefaultLanguageOfLocale(currentSystem.Telephony.Locale);
                        if (telephonyLocale == "trk") { telephonyLocale = "eng"; }//handled for Norstar
                        this.Language = LocalisedString.GetString("LANG_" + telephonyLocale);
                    }
                    else
                    {
                        this.Language = LocalisedString.GetString("LANG_" + currentSystem.Language.ToUpper());
                    }
                }
                else
                {
                    if (currentSystem.Version7AndHigher)
                    {
                        this.Language = LocalisedString.GetString("LANG_" + user.Locale.ToUpper());
                    }
                    else
                    {
                        // Before version 7, "fra" and "arm" map to European French and "eng" to UK
                        // English, and any other code, unknown ones included, maps to Arabic.
                        switch (user.Locale)
                        {
                            case "fra":
                            case "arm":
                                this.Language = LocalisedString.GetString("EUROPEAN_FRENCH");
                                break;
                            case "eng":
                                this.Language = LocalisedString.GetString("UK_ENGLISH");
                                break;
                            default:
                                this.Language = LocalisedString.GetString("ARABIC");
                                break;
                        }
                    }
                }
            }
            // Runs last so the summaries reflect the current cloned hunt groups.
            UpdateListAndGroupMembershipDetails();
        }
        #region Public Properties
        /// <summary>
        /// The unique key field
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// return the system user that this is wrapping
        /// </summary>
        public ManagedCfgUser RefUser
        {
            // Setting this swaps the wrapped user without refreshing the cached fields; Update
            // both swaps and refreshes.
            get { return _originalUser; }
            set { _originalUser=value; }
        }

        /// <summary>
        /// Read from the partner user on every access; these two properties do no null check on
        /// PartnerUser.
        /// </summary>
        public ArrayList AllowedLists { get { return RefUser.PartnerUser.GetAllowedListsForUser(); } }

        public ArrayList DisAllowedLists { get { return RefUser.PartnerUser.GetDisallowedListsForUser(); } }

        /// <summary>
        /// Rebuilt on each read and returned as the same list instance, so a caller holding an
        /// earlier result sees it cleared and refilled. Unlike GetHuntGroupsForUser, it includes
        /// groups of every extension.
        /// </summary>
        public List<ManagedCfgHuntGroup> HuntGroups
        {
            get
            {
                if (huntGroups == null)
                {
                    huntGroups = new List<ManagedCfgHuntGroup>();
                }
                else
                {
                    huntGroups.Clear();
                }

                foreach (ManagedCfgHuntGroup huntgroup in ((UsersSetup)this.parent).ClonedHuntGroups)
                {
                    foreach (ManagedGroupMember member in huntgroup.GroupMembers)
                    {
                        // The Contains check stops a group being added twice when the user's
                        // extension appears more than once among its members.
                        if (member.Extn == RefUser.Extn && !huntGroups.Contains(huntgroup))
                        {
                            huntGroups.Add(huntgroup);
                        }
                    }
                }

                return huntGroups;
            }
        }
        

        /// <summary>
        /// The extension
        /// </summary>
        public string Extension
        {
            get { return _extension; }
            set
            {
                _extension = value;
                // Example: with Version61AndHigher, "#201" is stored on the user as "201" by
                // dropping the first character; on older systems the text is stored as given.
                RefUser.Extn = this.Version61AndHigher && _extension.Contains("#") ? _extension.Substring(1, _extension.Length - 1) : _extension;
            }
        }

        /// <summary>
        /// The name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RefUser.FullName = _name; 
            }
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                // Acts only when the text changes, so assigning the same language again does not
                // re-apply locale defaults.
                if (_language != value)
                {
                    _language = value;
                    // The display name is looked up in the parent's locale list to get the locale
                    // code, and the user's locale defaults are then applied from that code.
                    if (!string.IsNullOrEmpty(_language) && ((UsersSetup)this.parent).localeList.ContainsKey(_language))
                    {
                        RefUser.Locale = ((UsersSetup)this.parent).localeList[_language];
                        RefUser.SetUserLocaleDefaults(RefUser.Locale);
                    }
                    else
                    {
                        // An empty or unknown display name clears the user's locale.
                        RefUser.Locale = "";
                    }
                }
            }
        }

        public bool ExDirectory
        {
            get
            {
                return _exDirectory;
            }
            set
            {
                // Like Name, UserCLI and OutgoingCallBar, this writes straight through to the
                // wrapped user.
                _exDirectory = value;
                RefUser.ExDir = _exDirectory; 
            }
        }

        public string UserCLI
        {
            get
            {
                return _userCLI;
            }
            set
            {
                _userCLI = value;
                RefUser.UserCLI = _userCLI;
            }
        }

        public bool OutgoingCallBar
        {
            get
            {
                return _outgoingCallBar;
            }
            set
            {
                _outgoingCallBar = value;
                RefUser.OutgoingCallBar = _outgoingCallBar; 
            }
        }

        public bool Twinning
        {
            get
            {
                return _twinning;
            }
            set
            {
                // Enabling sets mobility features and the twinned mobile type together; disabling
                // sets the type to NOT_ENABLED, so a later TwinnedMobileNumber assignment takes
                // the non-twinned path.
                _twinning = value;
                RefUser.MobilityFeatures = _twinning;
                if (_twinning)
                {
                    RefUser.SetTwinningType((int)TwinningType.TWINNED_MOBILE);
                }
                else
                {
                    RefUser.SetTwinningType((int)TwinningType.NOT_ENABLED);
                }
            }
        }

        public string TwinnedMobileNumber
        {
            get
            {
                return _twinnedMobileNumber;
            }
            // How the number is stored depends on the twinning type on RefUser when this runs, so
            // the order in which Twinning and this property are set changes the stored forward
            // number.
            set
            {
                _twinnedMobileNumber = value;

                if ((TwinningType)RefUser.TwinningType.Value == TwinningType.TWINNED_MOBILE)
                {
                    int v = -1;
                    // Example: "85" is stored as "*F85" because it parses to a value from 80 to
                    // 99; "123" becomes "*123", "0790123" parses to 790123 and becomes "*0790123",
                    // and a non-numeric "abc" becomes "*abc".
                    if ((int.TryParse(_twinnedMobileNumber, out v)) && v >= 80 && v <= 99)
                    {
                        RefUser.ForwardNumber = "*F" + _twinnedMobileNumber;
                    }
                    else
                    {
                        RefUser.ForwardNumber = "*" + _twinnedMobileNumber;
                    }
                    
                }
                else
                {
                    // With unconditional forwarding on, the cached number is cleared and the
                    // user's forward number is left alone.
                    if (RefUser.ForwardUnconditional)
                    {
                        _twinnedMobileNumber = string.Empty;
                    }
                    else
                    {
                        // A prefixed value is unwrapped into both places, e.g. "*F85" leaves "85"
                        // in the forward number and in the cached field.
                        if (_twinnedMobileNumber.StartsWith("*"))
                        {
                            string number = string.Empty;
                            if (_twinnedMobileNumber.StartsWith("*F")) number = _twinnedMobileNumber.Remove(0, 2);
                            else number = _twinnedMobileNumber.Remove(0, 1);
                            RefUser.ForwardNumber = number;
                            _twinnedMobileNumber = number;
                        }
                        else
                        {
                            RefUser.ForwardNumber = _twinnedMobileNumber;
                        }
                    }
                }
            }
        }



        public bool RemoteCallForward
        {
            get
            {
                return _remoteCallForward;
            }
            set
            {
                _remoteCallForward = value;
                // Writes to the partner user, not to the user itself.
                RefUser.PartnerUser.RemoteCallForward = _remoteCallForward;
            }
        }

        /// <summary>
        /// Builds short cell text from the raw text built by UpdateListAndGroupMembershipDetails,
        /// e.g. "&lt;allowed label&gt;:1, 2\n&lt;disallowed label&gt;:3" becomes "&lt;allowed
        /// acronym&gt;:1, 2 &lt;disallowed acronym&gt;:3", which is then cut to 13 characters.
        /// </summary>
        public string ListMembership
        {
            get
            {
                string RequiredListMembership = string.Empty;
                //Min condition
                if (_listMembership.Contains(LocalisedString.GetString("NONE")))
                {
                    // The localised "none" text is returned untouched and is never truncated.
                    return _listMembership;
                }
                string viewListMembership = string.Empty;
                // The allowed line ends with "\n", so allowed lists alone give "<allowed label>:1,
                // 2\n", which splits into the line and an empty second element that the disallowed
                // check skips. Disallowed lists alone give text with no "\n" and use the other
                // branch.
                if (_listMembership.Contains("\n"))
                {
                    string[] arr = _listMembership.Split(new char[] { '\n' });
                    if (arr.Length > 0 && _listMembership.Contains(LocalisedString.GetString("LIST_MGM_ALLOWED")) && !string.IsNullOrEmpty(arr[0]))
                    {
                        // Keeps the text after the first colon, e.g. "<allowed label>:1, 2" gives
                        // "1, 2".
                        viewListMembership = LocalisedString.GetString("ALLOWEDLISTS_ACRONYM") + ":" + arr[0].Substring((arr[0].IndexOf(":") + 1), (arr[0].Length - (arr[0].IndexOf(":") + 1)));
                        viewListMembership += " ";
                    }
                    if (arr.Length > 1 && _listMembership.Contains(LocalisedString.GetString("LIST_MGM_DISALLOWED")) && !string.IsNullOrEmpty(arr[1]))
                    {
                        viewListMembership = viewListMembership + LocalisedString.GetString("DISALLOWEDLISTS_ACRONYM") + ":" + arr[1].Substring((arr[1].IndexOf(":") + 1), (arr[1].Length - (arr[1].IndexOf(":") + 1)));
                    }
                }
                else
                {
                    if (_listMembership.Contains(LocalisedString.GetString("LIST_MGM_ALLOWED")))
                    {
                        viewListMembership = LocalisedString.GetString("ALLOWEDLISTS_ACRONYM") + ":" + _listMembership.Substring((_listMembership.IndexOf(":") + 1), (_listMembership.Length - (_listMembership.IndexOf(":") + 1)));
                        viewListMembership += " ";
                    }
                    if (_listMembership.Contains(LocalisedString.GetString("LIST_MGM_DISALLOWED")))
                    {

                        viewListMembership = viewListMembership + LocalisedString.GetString("DISALLOWEDLISTS_ACRONYM") + ":" + _listMembership.Substring((_listMembership.IndexOf(":") + 1), (_listMembership.Length - (_listMembership.IndexOf(":") + 1)));
                    }
                }
                viewListMembership = viewListMembership.Replace("\n", string.Empty);
                // Example: a 20-character view keeps its first 13 characters and gains "...",
                // giving 16 characters in all.
                if (viewListMembership.Length > 13)
                {
                    RequiredListMembership = viewListMembership.Substring(0, 13) + "...";
                }
                else
                {
                    RequiredListMembership = viewListMembership;
                }

                return RequiredListMembership;
            }
            set
            {
                // Stores the raw multi-line text; the getter reformats it on every read.
                _listMembership = value;
            }
        }

        public string ListMembershipToolTip
        {
            // Returns the full raw text, line breaks included.
            get { return _listMembership; }
        }

        /// <summary>
        /// Uses the same scheme as ListMembership for five group kinds. In the multi-line case each
        /// kind's line is found by its label instead of by position.
        /// </summary>
        public string GroupMembership
        {
            get
            {
                //Min condition
                if (_groupMembership.Contains(LocalisedString.GetString("NONE")))
                {
                    return _groupMembership;
                }
                string viewGroupMembership = string.Empty;
                if (_groupMembership.Contains("\n"))
                {
                    string[] ary = new string[] { "\n" };

                    // Must be filled before GetRecordFromHuntGroupDetails is called below.
                    huntGroupDetails = _groupMembership.Split(ary, StringSplitOptions.None);

                    // The label is checked against the whole text first; the record lookup then
                    // returns the first line that contains it, or empty, which adds nothing.
                    if (_groupMembership.Contains(LocalisedString.GetString("CALLING_GROUPS")))
                    {
                        string record = GetRecordFromHuntGroupDetails(LocalisedString.GetString("CALLING_GROUPS"));
                        if (!string.IsNullOrEmpty(record))
                        {
                            viewGroupMembership = viewGroupMembership + LocalisedString.GetString("CALLINGGROUP_ACRONYM") + ":" + record.Substring((record.IndexOf(":") + 1), (record.Length - (record.IndexOf(":") + 1)));
                            viewGroupMembership += " ";
                        }
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("HUNTGROUP")))
                    {
                        string record = GetRecordFromHuntGroupDetails(LocalisedString.GetString("HUNTGROUP"));
                        if (!string.IsNullOrEmpty(record))
                        {
                            viewGroupMembership = viewGroupMembership + LocalisedString.GetString("HUNTGROUP_ACRONYM") + ":" + record.Substring((record.IndexOf(":") + 1), (record.Length - (record.IndexOf(":") + 1)));
                            viewGroupMembership += " ";
                        }
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("NIGHTSERVICE_GROUP")))
                    {
                        string record = GetRecordFromHuntGroupDetails(LocalisedString.GetString("NIGHTSERVICE_GROUP"));
                        if (!string.IsNullOrEmpty(record))
                        {
                            viewGroupMembership = viewGroupMembership + LocalisedString.GetString("NIGHTSERVICEGROUP_ACRONYM") + ":" + record.Substring((record.IndexOf(":") + 1), (record.Length - (record.IndexOf(":") + 1)));
                            viewGroupMembership += " ";
                        }
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("PICKUP_GROUPS")))
                    {
                        string record = GetRecordFromHuntGroupDetails(LocalisedString.GetString("PICKUP_GROUPS"));
                        if (!string.IsNullOrEmpty(record))
                        {
                            viewGroupMembership = viewGroupMembership + LocalisedString.GetString("PICKUPGROUP_ACRONYM") + ":" + record.Substring((record.IndexOf(":") + 1), (record.Length - (record.IndexOf(":") + 1)));
                        }
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
                    {
                        string record = GetRecordFromHuntGroupDetails(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP"));
                        if (!string.IsNullOrEmpty(record))
                        {
                            viewGroupMembership = viewGroupMembership + LocalisedString.GetString("SM_QUICKMODE_OPERATORGROUP_ACRONYM") + ":" + record.Substring((record.IndexOf(":") + 1), (record.Length - (record.IndexOf(":") + 1)));
                            viewGroupMembership += " ";
                        }
                    }
                }
                else
                {
                    // Text built by UpdateListAndGroupMembershipDetails ends each group line with
                    // "\n", so this branch is reached only for text without a line break, such as
                    // text assigned through the setter.
                    if (_groupMembership.Contains(LocalisedString.GetString("CALLING_GROUPS")))
                    {
                        viewGroupMembership = viewGroupMembership + LocalisedString.GetString("CALLINGGROUP_ACRONYM") + ":" + _groupMembership.Substring((_groupMembership.IndexOf(":") + 1), (_groupMembership.Length - (_groupMembership.IndexOf(":") + 1)));
                        viewGroupMembership += " ";
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("HUNTGROUP")))
                    {
                        viewGroupMembership = viewGroupMembership + LocalisedString.GetString("HUNTGROUP_ACRONYM") + ":" + _groupMembership.Substring((_groupMembership.IndexOf(":") + 1), (_groupMembership.Length - (_groupMembership.IndexOf(":") + 1)));
                        viewGroupMembership += " ";
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("NIGHTSERVICE_GROUP")))
                    {
                        viewGroupMembership = viewGroupMembership + LocalisedString.GetString("NIGHTSERVICEGROUP_ACRONYM") + ":" + _groupMembership.Substring((_groupMembership.IndexOf(":") + 1), (_groupMembership.Length - (_groupMembership.IndexOf(":") + 1)));
                        viewGroupMembership += " ";
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("PICKUP_GROUPS")))
                    {
                        viewGroupMembership = viewGroupMembership + LocalisedString.GetString("PICKUPGROUP_ACRONYM") + ":" + _groupMembership.Substring((_groupMembership.IndexOf(":") + 1), (_groupMembership.Length - (_groupMembership.IndexOf(":") + 1)));
                    }
                    if (_groupMembership.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
                    {
                        viewGroupMembership = viewGroupMembership + LocalisedString.GetString("SM_QUICKMODE_OPERATORGROUP_ACRONYM") + ":" + _groupMembership.Substring((_groupMembership.IndexOf(":") + 1), (_groupMembership.Length - (_groupMembership.IndexOf(":") + 1)));
                        viewGroupMembership += " ";
                    }
                }
                viewGroupMembership = viewGroupMembership.Replace("\n", string.Empty);
                // Same limit as ListMembership: more than 13 characters are cut to 13 and followed
                // by "...".
                if (viewGroupMembership.Length > 13)
                {
                    return viewGroupMembership.Substring(0, 13) + "...";
                }
                else
                {
                    return viewGroupMembership;
                }
            }
            set
            {
                _groupMembership = value;
            }
        }
        public string GroupMembershipToolTip
        {
            get
            {
                return _groupMembership;
            }
        }
        #endregion Public Properties

         /// <summary>
         /// Each non-empty block is a label, Resources.COLON, the items joined with ", " and a
         /// closing "\n". Outside partner system mode the list text keeps whatever value it had
         /// before.
         /// </summary>
         public void UpdateListAndGroupMembershipDetails()
        {
            // List text is built only in partner system mode; the group text is rebuilt from
            // empty on every call.
            _groupMembership = string.Empty;
            if (ManagedCfgSystem.PartnerSystem)
            {
                _listMembership = string.Empty;
                // Example: allowed lists 3 and 5 give "<allowed label><colon>3, 5\n"; with no
                // allowed lists the text stays empty before the disallowed part is added.
                if (_originalUser.PartnerUser != null && _originalUser.PartnerUser.GetAllowedListsForUser() != null)
                {
                    if (_originalUser.PartnerUser.GetAllowedListsForUser().Count > 0)
                    {
                        _listMembership = LocalisedString.GetString("LIST_MGM_ALLOWED") + Resources.COLON;

                        // The counter is compared with Count so that no separator follows the last
                        // item: with two items the first gets ", " and the second nothing.
                        int i = 1;
                        foreach (int item in _originalUser.PartnerUser.GetAllowedListsForUser())
                        {
                            if (_originalUser.PartnerUser.GetAllowedListsForUser().Count == i)
                            {
                                _listMembership += item;
                            }
                            else
                            {
                                _listMembership += item + ", ";
                            }
                            i++;
                        }
                        _listMembership += "\n";
                    }
                    else
                    {
                        _listMembership = string.Empty;
                    }
                }
                if (_originalUser.PartnerUser != null && _originalUser.PartnerUser.GetDisallowedListsForUser() != null)
                {
                    if (_originalUser.PartnerUser.GetDisallowedListsForUser().Count > 0)
                    {
                        // The disallowed part gets no closing "\n", which the ListMembership
                        // getter relies on when it splits the text.
                        _listMembership = _listMembership + LocalisedString.GetString("LIST_MGM_DISALLOWED") + Resources.COLON;
                        int i = 1;
                        foreach (int item in _originalUser.PartnerUser.GetDisallowedListsForUser())
                        {
                            if (_originalUser.PartnerUser.GetDisallowedListsForUser().Count == i)
                            {
                                _listMembership += item;
                            }
                            else
                            {
                                _listMembership += item + ", ";
                            }
                            i++;
                        }
                    }
                    else
                    {
                        _listMembership += string.Empty;
                    }
                }
                // An empty result becomes the localised "none" text, which the getter returns as
                // it is.
                if (_listMembership == string.Empty)
                {
                    _listMembership = LocalisedString.GetString("NONE");
                }
            }

            // Blocks are added in a fixed order: calling, hunt, night service, pickup, then
            // operator groups. Each helper rescans the cloned hunt groups every time it is called,
            // including once per loop pass for the Count check.
            if (GetCallingGroupsForUser(_originalUser).Count > 0)
            {
                _groupMembership = _groupMembership + LocalisedString.GetString("CALLING_GROUPS") + Resources.COLON;
                int i = 1;
                foreach (ManagedCfgHuntGroup item in GetCallingGroupsForUser(_originalUser))
                {
                    if (GetCallingGroupsForUser(_originalUser).Count == i)
                    {
                        // The parent formats each group's number for display.
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item);
                    }
                    else
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item) + ", ";
                    }
                    i++;
                }
                _groupMembership += "\n";
            }
            else
            {
                _groupMembership += string.Empty;
            }

            if (GetHuntGroupsForUser(_originalUser).Count > 0)
            {
                _groupMembership = _groupMembership + LocalisedString.GetString("HUNTGROUP") + Resources.COLON;
                int i = 1;
                foreach (ManagedCfgHuntGroup item in GetHuntGroupsForUser(_originalUser))
                {
                    if (GetHuntGroupsForUser(_originalUser).Count == i)
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item);
                    }
                    else
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item) + ", ";
                    }
                    i++;
                }
                _groupMembership += "\n";
            }
            else
            {
                _groupMembership += string.Empty;
            }

            if (GetNightServiceGroupsForUser(_originalUser).Count > 0)
            {
                _groupMembership = _groupMembership + LocalisedString.GetString("NIGHTSERVICE_GROUP") + Resources.COLON;
                int i = 1;
                foreach (ManagedCfgHuntGroup item in GetNightServiceGroupsForUser(_originalUser))
                {
                    if (GetNightServiceGroupsForUser(_originalUser).Count == i)
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item);
                    }
                    else
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item) + ", ";
                    }
                    i++;
                }
                _groupMembership += "\n";
            }
            else
            {
                _groupMembership += string.Empty;
            }

            if (GetPickupGroupsForUser(_originalUser).Count > 0)
            {
                _groupMembership = _groupMembership + LocalisedString.GetString("PICKUP_GROUPS") + Resources.COLON;
                int i = 1;
                foreach (ManagedCfgHuntGroup item in GetPickupGroupsForUser(_originalUser))
                {
                    if (GetPickupGroupsForUser(_originalUser).Count == i)
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item);
                    }
                    else
                    {
                        _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item) + ", ";
                    }
                    i++;
                }
                _groupMembership += "\n";
            }
            else
            {
                _groupMembership += string.Empty;
            }

            // Operator groups are listed only when the native system mode is Technician;
            // TranslateHuntGroups applies the same condition.
            if (currentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Technician)
            {
                if (GetOperatorGroupsForUser(_originalUser).Count > 0)
                {
                    _groupMembership = _groupMembership + LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP") + Resources.COLON;
                    int i = 1;
                    foreach (ManagedCfgHuntGroup item in GetOperatorGroupsForUser(_originalUser))
                    {
                        if (GetOperatorGroupsForUser(_originalUser).Count == i)
                        {
                            _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item);
                        }
                        else
                        {
                            _groupMembership += ((UsersSetup)this.parent).GetDisplayHuntGroupNumber(item) + ", ";
                        }
                        i++;
                    }
                    _groupMembership += "\n";
                }
                else
                {
                    _groupMembership += string.Empty;
                }
            }
            if (_groupMembership == string.Empty)
            {
                _groupMembership = LocalisedString.GetString("NONE");
            }
        }

        /// <summary>
        /// Each entry is "label:number", e.g. "&lt;allowed label&gt;:3" adds 3 to the allowed
        /// lists. A number that fails to parse leaves 0 and is skipped like an explicit 0, and an
        /// entry with no colon makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        internal void UpdateUserListMembership(List<string> selectedLists)
        {
            ArrayList allowed = new ArrayList();
            ArrayList disallowed = new ArrayList();
            string itemName = string.Empty; int i = 0;
            foreach (string item in selectedLists)
            {
                itemName = item.Substring(0, item.IndexOf(":"));
                int.TryParse(item.Substring(item.IndexOf(":") + 1, item.Length - (item.IndexOf(":") + 1)), out i);
                if (itemName.Contains(LocalisedString.GetString("LIST_MGM_ALLOWED")))
                {
                    if (i != 0)
                    {
                        allowed.Add(i);
                    }
                }
                else if (itemName.Contains(LocalisedString.GetString("LIST_MGM_DISALLOWED")))
                {
                    if (i != 0)
                    {
                        disallowed.Add(i);
                    }

                }
            }
            // Both lists are replaced as a whole, so an empty selection clears both allowed and
            // disallowed lists.
            RefUser.PartnerUser.SetAllowedListToUser(allowed);
            RefUser.PartnerUser.SetDisallowedListToUser(disallowed);
        }

        /// <summary>
        /// Removes the user from every group named in availableHuntGroups, then adds the user to
        /// each group named in selectedHuntGroups. A group that appears in both lists ends with the
        /// user as a member.
        /// </summary>
        internal void UpdateUserHuntGroupMembership(List<string> availableHuntGroups,List<string> selectedHuntGroups)
        {
            List<ManagedCfgHuntGroup> hgs =  TranslateHuntGroups(availableHuntGroups);
            foreach (ManagedCfgHuntGroup item in hgs)
            {
                foreach (ManagedGroupMember gm in item.GroupMembers)
                {
                    // Membership is matched by extension, not by object.
                    if (gm.Extn == RefUser.Extn)
                    {
                        item.RemoveGroupMember(RefUser);
                    }
                }

            }
            {
                // isAdd is true when the user's extension is already among the members, so the
                // user is not added a second time.
                List<ManagedCfgHuntGroup> hgs1 = TranslateHuntGroups(selectedHuntGroups); bool isAdd;
                foreach (ManagedCfgHuntGroup item in hgs1)
                {
                    isAdd = false;
                    foreach (ManagedGroupMember gm in item.GroupMembers)
                    {
                        if (gm.Extn == RefUser.Extn)
                        {
                            isAdd = true;
                        }
                    }
                    if (!isAdd)
                    {
                        item.AddGroupMember(RefUser, true);
                    }

                }
            }
        }

        /// <summary>
        /// Maps "label:number" strings to cloned hunt groups by building each group's extension
        /// from the label and number: hunt groups 770+n, pickup "P0"+n, calling 70+n, night service
        /// "N0"+n, and operator 74+n in Technician mode only. Only the first group with that
        /// extension is added, and an entry with no match adds nothing.
        /// </summary>
        public List<ManagedCfgHuntGroup> TranslateHuntGroups(List<string> huntGroups)
        {
            List<ManagedCfgHuntGroup> huntgrp=new List<ManagedCfgHuntGroup>();
            string itemName = string.Empty; int i = 0;
            foreach (string item in huntGroups)
            {
                itemName = item.Substring(0, item.IndexOf(":"));
                int.TryParse(item.Substring(item.IndexOf(":") + 1, item.Length - (item.IndexOf(":") + 1)), out i);
                if (itemName.Contains(LocalisedString.GetString("HUNTGROUP")))
                {
                    // Example: "<hunt group label>:3" looks for extension "773".
                    int u = 770;
                    foreach (ManagedCfgHuntGroup h in ((UsersSetup)this.parent).ClonedHuntGroups)
                    {
                        int s = u + i;
                        if (h.Extn == s.ToString())
                        {
                            huntgrp.Add(h);break;
                        }
                    }
                }

                            if (itemName.Contains(LocalisedString.GetString("PICKUP_GROUPS")))
                            {
                                // Example: n = 2 gives "P02"; n = 10 gives "P010".
                                string u = "P0";
                                foreach (ManagedCfgHuntGroup h in ((UsersSetup)this.parent).ClonedHuntGroups)
                                {
                                    if (h.Extn == u+i.ToString())
                                    {
                                        huntgrp.Add(h); break;
                                    }
                                }
                            }

                            if (itemName.Contains(LocalisedString.GetString("CALLING_GROUPS")))
                            {
                                // Example: n from 1 to 4 gives "71" to "74", the same extensions
                                // GetCallingGroupsForUser treats as calling groups.
                                int u = 70;
                                foreach (ManagedCfgHuntGroup h in ((UsersSetup)this.parent).ClonedHuntGroups)
                                {
                                    int s = u + i;
                                    if (h.Extn == s.ToString())
                                    {
                                        huntgrp.Add(h); break;
                                    }
                                }
                            }

                            if (itemName.Contains(LocalisedString.GetString("NIGHTSERVICE_GROUP")))
                            {
                                string u = "N0";
                                foreach (ManagedCfgHuntGroup h in ((UsersSetup)this.parent).ClonedHuntGroups)
                                {
                                    if (h.Extn == u + i.ToString())
                                    {
                                        huntgrp.Add(h); break;
                                    }
                                }
                            }

                            if (currentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.Technician)
                            {
                                if (itemName.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
                                {
                                    // Example: n = 1 gives "75", the extension
                                    // GetOperatorGroupsForUser looks for.
                                    int u = 74;
                                    foreach (ManagedCfgHuntGroup h in ((UsersSetup)this.parent).ClonedHuntGroups)
                                    {
                                        int s = u + i;
                                        if (h.Extn == s.ToString())
                                        {
                                            huntgrp.Add(h); break;
                                        }
                                    }
                                }
                            }
            }
            return huntgrp;
        }

        #region Private methods

        /// <summary>
        /// Pickup groups are the cloned groups with extensions P01 to P04 that list the user's
        /// extension among their members, each added only once.
        /// </summary>
        private ArrayList GetPickupGroupsForUser(ManagedCfgUser user)
        {
            ArrayList pickup = new ArrayList();
            foreach (ManagedCfgHuntGroup hg in ((UsersSetup)this.parent).ClonedHuntGroups)
            {
                switch (hg.Extn)
                {
                    case "P01":
                    case "P02":
                    case "P03":
                    case "P04":
                        foreach (ManagedGroupMember item in hg.GroupMembers)
                        {
                            if (item.Extn == user.Extn && !pickup.Contains(hg))
                            {
                                pickup.Add(hg);
                            }
                        }
                        break;
                }
            }
            return pickup;
        }

        /// <summary>
        /// Calling groups are those with extensions 71 to 74, matched the same way as pickup
        /// groups.
        /// </summary>
        private ArrayList GetCallingGroupsForUser(ManagedCfgUser user)
        {
            ArrayList pickup = new ArrayList();
            foreach (ManagedCfgHuntGroup hg in ((UsersSetup)this.parent).ClonedHuntGroups)
            {
                switch (hg.Extn)
                {
                    case "71":
                    case "72":
                    case "73":
                    case "74":
                        foreach (ManagedGroupMember item in hg.GroupMembers)
                        {
                            if (item.Extn == user.Extn && !pickup.Contains(hg))
                            {
                                pickup.Add(hg);
                            }
                        }
                        break;
                }
            }
            return pickup;
        }

        /// <summary>
        /// Only the group with extension N01 counts as a night service group.
        /// </summary>
        private ArrayList GetNightServiceGroupsForUser(ManagedCfgUser user)
        {
            ArrayList pickup = new ArrayList();
            foreach (ManagedCfgHuntGroup hg in ((UsersSetup)this.parent).ClonedHuntGroups)
            {
                switch (hg.Extn)
                {
                    case "N01":
                        foreach (ManagedGroupMember item in hg.GroupMembers)
                        {
                            if (item.Extn == user.Extn && !pickup.Contains(hg))
                            {
                                pickup.Add(hg);
                            }
                        }
                        break;
                }
            }
            return pickup;
        }

        /// <summary>
        /// Only the group with extension 75 counts as an operator group.
        /// </summary>
        private ArrayList GetOperatorGroupsForUser(ManagedCfgUser user)
        {
            ArrayList pickup = new ArrayList();
            foreach (ManagedCfgHuntGroup hg in ((UsersSetup)this.parent).ClonedHuntGroups)
            {
                switch (hg.Extn)
                {
                    case "75":
                        foreach (ManagedGroupMember item in hg.GroupMembers)
                        {
                            if (item.Extn == user.Extn && !pickup.Contains(hg))
                            {
                                pickup.Add(hg);
                            }
                        }
                        break;
                }
            }
            return pickup;
        }

        /// <summary>
        /// Every group whose extension is not in the list below counts as a hunt group. D01 and D02
        /// are skipped too, so they appear in no summary category, although the HuntGroups property
        /// still includes them.
        /// </summary>
        private ArrayList GetHuntGroupsForUser(ManagedCfgUser user)
        {
            ArrayList pickup = new ArrayList();
            foreach (ManagedCfgHuntGroup hg in ((UsersSetup)this.parent).ClonedHuntGroups)
            {
                switch (hg.Extn)
                {
                    case "P01":
                    case "P02":
                    case "P03":
                    case "P04":
                    case "N01":
                    case "71":
                    case "72":
                    case "73":
                    case "74":
                    case "75":
                    case "D01":
                    case "D02":
                        continue;
                }
                foreach (ManagedGroupMember item in hg.GroupMembers)
                {
                    if (item.Extn == user.Extn && !pickup.Contains(hg))
                    {
                        pickup.Add(hg);
                    }
                }
            }
            return pickup;
        }

        /// <summary>
        /// Returns the first line of huntGroupDetails that contains the label, or empty if none
        /// does. It is called only from the GroupMembership getter after that getter has filled the
        /// array.
        /// </summary>
        private string GetRecordFromHuntGroupDetails(string displayHuntGroupType)
        {
            foreach (string item in huntGroupDetails)
            {
                if (item.Contains(displayHuntGroupType))
                {
                    return item;
                }
            }
            return string.Empty;
        }
        #endregion Private methods
    }
}
