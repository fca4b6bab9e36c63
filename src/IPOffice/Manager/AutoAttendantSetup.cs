using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Manager task control for configuring auto attendants.
    /// </summary>
    public class AutoAttendantSetup : TaskControl 
    {
        /// <summary>
        /// Prefix for attendant record names and for transfer-to-attendant destinations:
        /// btnAddAutoAttendant_Click names attendant number "04" as "PEAA4", and
        /// SetMappedActionTypeInfoForPartner stores a chosen attendant destination as this prefix
        /// followed by the number TrunksHelper.ExtractNumber finds in the destination text.
        /// </summary>
        private const string PEAUTOATTENDANT = "PEAA";
        /// <summary>
        /// Profile names are this prefix plus the attendant number without its leading zero, so
        /// attendant "02" owns "PEMorning2". PopulateAutoAttendantFields, ValidateTimeProfiles and
        /// the profile check boxes all rely on that exact name, and the afternoon and evening
        /// prefixes below follow the same rule.
        /// </summary>
        private const string PEMORNING = "PEMorning";
        private const string PEAFTERNOON = "PEAfternoon";
        private const string PEEVENING = "PEEvening";
        /// <summary>
        /// Not a profile name: it is only stored in and compared with dgvKeyActions.Tag, where it
        /// means the grid shows the partner attendant's own key actions rather than a profile's.
        /// </summary>
        private const string PEOUTOFHOURS = "PEOutOfHours";

        /// <summary>
        /// Hosting pane; every edit is reported through its IsDirty flag, and it also shows the
        /// caption, validation warnings and the Back button state.
        /// </summary>
        private TaskPane _parent;

        /// <summary>
        /// Only used to reach TaskPane.CleanUpCanceledNewRecord, when Save drops deleted records or
        /// when Cancel drops records added in this session.
        /// </summary>
        private ITaskController _taskController;
        /// <summary>
        /// Snapshot taken by Initialize and read for version flags, locale, language and the record
        /// key used for error display. Edits are never written into it; Save commits
        /// MainForm.Instance.CurrentSystem instead.
        /// </summary>
        private ManagedCfgSystem clonnedSystem;
        /// <summary>
        /// Working copies of every attendant, replaced by Initialize and after Save. Save calls
        /// Update on each item, so an edit only persists when it is made on an object held in this
        /// list.
        /// </summary>
        private ArrayList clonedAutoAttendants = new ArrayList();
        /// <summary>
        /// Attendants created by btnAddAutoAttendant_Click in this session. They already exist in
        /// the live system, so Cancel passes each to CleanUpCanceledNewRecord, while Save simply
        /// forgets them.
        /// </summary>
        private ArrayList tempAddedAA = new ArrayList();
        /// <summary>
        /// Attendants taken off clonedAutoAttendants. Their live records stay until Save passes
        /// each to CleanUpCanceledNewRecord, so Cancel only has to forget them.
        /// </summary>
        private ArrayList tempDeletedAA = new ArrayList();
        /// <summary>
        /// Attendant shown in the controls. It is normally a reference to an item of
        /// clonedAutoAttendants, chosen by InitialiseControls or cmbAA_SelectedIndexChanged, so
        /// every handler that writes to it edits the object Save will update.
        /// </summary>
        private ManagedCfgAutoAttendant clonnedAA;
        /// <summary>
        /// Clones of the key actions for the menu the grid was last filled with by
        /// InitializeDataGrid or btnAddAutoAttendant_Click. Grid edits reach the records through
        /// keyActionList and dgvKeyActions_CellValueChanged, not through this list.
        /// </summary>
        private ArrayList clonnedAAActions;
        
        /// <summary>
        /// Working copies of every time profile, always found by name rather than by position;
        /// btnAddAutoAttendant_Click appends three and btnDeleteAutoAttendant_Click removes an
        /// attendant's three.
        /// </summary>
        private ArrayList clonedTimeProfiles = new ArrayList();
        /// <summary>
        /// Profiles created in this session and already updated in the live system; Cancel removes
        /// them again, Save forgets them.
        /// </summary>
        private ArrayList tempAddedTP = new ArrayList();
        /// <summary>
        /// Profiles of attendants deleted in this session; their live records are removed only by a
        /// successful Save.
        /// </summary>
        private ArrayList tempDeletedTP = new ArrayList();
        /// <summary>
        /// The current attendant's three profiles, pointing into clonedTimeProfiles.
        /// PopulateAutoAttendantFields resets all three to null and finds them again by name; if
        /// any of them stays null the main panel is disabled and no time edits are accepted.
        /// </summary>
        private ManagedCfgTimeProfile clonnedMorningTimeProfile;
        private ManagedCfgTimeProfile clonnedAfternoonTimeProfile;
        private ManagedCfgTimeProfile clonnedEveningTimeProfile;
       
        /// <summary>
        /// Rows bound to dgvKeyActions, replaced by every BuildCustomDataSource call.
        /// FindAndSetLocalAction and FindAndSetLocalDestination edit these objects, and
        /// dgvKeyActions_CellValueChanged maps every row back onto the record action with the same
        /// key.
        /// </summary>
        private System.Collections.Generic.List<KeyAction> keyActionList;
        
        /// <summary>
        /// Gate for the six time combos' TextChanged handlers: while false, text set during
        /// population is not parsed into time entries. Every caller of PopulateAutoAttendantFields
        /// sets it to false first, and it becomes true only when all three profiles were found.
        /// </summary>
        private bool controlsInitialised;
        /// <summary>
        /// Cached from the system clone in Initialize. When false only the attendant named PEAA1 is
        /// edited and its key actions live on the attendant itself; when true several attendants
        /// are listed and key actions live on PartnerAttendant and on each profile's
        /// PartnerTimeProfile.
        /// </summary>
        private bool Version61AndHigher;
        /// <summary>
        /// Localised label plus a trailing space. Selector items and attendant destinations are
        /// built as this prefix plus TrunksHelper.ExtractNumber of the record name, and are matched
        /// back to records by extracting the number again.
        /// </summary>
        private string AADisplayNamePrefix;
        /// <summary>
        /// Clones of one menu's key actions, refilled from the record by
        /// rdbAAActionType_CheckedChanged every time that menu's radio is checked, and then bound
        /// to the grid.
        /// </summary>
        private ArrayList clonedMorningKeyActions;
        private ArrayList clonedAfternoonKeyActions;
        private ArrayList clonedEveningKeyActions;
        private ArrayList clonedOutOfHoursKeyActions;
        /// <summary>
        /// Maps each text shown in cmbLanguage to the code stored in AAPrimaryLanguage.
        /// cmbLanguage_SelectedIndexChanged indexes it with the selected text, so every combo item
        /// must be a key here; Initialize fills both from the same keys.
        /// </summary>
        private Dictionary<string, string> localeList = new Dictionary<string, string>();
        private string prevSelectorCode = "";
        private ManagedCfgAutoAttendant prevAA = null;
        /// <summary>
        /// Copied from clonnedSystem.NorstarSystem; selects a different three-language set,
        /// different defaults and a different code-to-label mapping in Initialize,
        /// PopulateAutoAttendantFields and btnAddAutoAttendant_Click.
        /// </summary>
        private bool isNorstar;

        #region Constructors

        /// <summary>
        /// Constructs an Auto Attendant task control.
        /// </summary>
        /// <param name="parent">The TaskPane in which this task control will be displayed.</param>
        public AutoAttendantSetup(TaskPane parent,ITaskController taskController)
            : base(parent,taskController)
        {
            // Only builds the controls and wires their handlers. No record is loaded until
            // Initialize is called, and handlers such as numericUpDown2_ValueChanged read
            // clonnedAA, which is still null until then.
            InitializeComponent();
            _parent = parent;
            _taskController = taskController;
        }

        #endregion

        #region public methods

        /// <summary>
        /// The help id for the task.
        /// </summary>
        public override HelpContextEnum HelpContext
        {
            get {
                // A fixed help id; it does not change with the selected attendant or menu.
                return HelpContextEnum.CBHUNTOVERALL;
            }
        }

        /// <summary>
        /// Display any exisitng errors.
        /// </summary>
        public void DisplayErrors()
        {
            // Shows the warnings the parent holds for the system record's key, so it needs
            // clonnedSystem and can only run after Initialize has cloned it.
            _parent.DisplayErrorsForControls(
                ManagedRecord.ManagedRecordType.rtSystem, this, clonnedSystem.GetKey());
        }

        /// <summary>
        /// Initialize the task control.
        /// </summary>
        public override void Initialize()
        {
            // Clone the system record, its auto attendants and its time profiles
            clonnedSystem = (ManagedCfgSystem)MainForm.Instance.CurrentSystem.Clone();
            // The flags are read once here; later code tests the cached fields, so a change in the
            // live system is only seen after the next Initialize.
            isNorstar = clonnedSystem.NorstarSystem;
            Version61AndHigher = clonnedSystem.Version61AndHigher;
            // The trailing space separates the prefix from the attendant number appended later.
            AADisplayNamePrefix = LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";
            // Replaced rather than cleared, so objects from an earlier Initialize, such as those
            // edited before Cancel, are no longer reachable through the list.
            clonedAutoAttendants = new ArrayList();
            foreach (ManagedCfgAutoAttendant aa in MainForm.Instance.CurrentSystem.AutoAttendants())
            {
                // On 6.1 and higher the partner record is cloned as well and attached to the copy,
                // so menu prompt, language, emergency and key-action edits are made on objects
                // taken here rather than on the live attendant.
                ManagedCfgAutoAttendant clonedAA = (ManagedCfgAutoAttendant)aa.Clone();
                if (Version61AndHigher)
                {
                    clonedAA.PartnerAttendant = (ManagedCfgPartnerAutoAttendant)aa.PartnerAttendant.Clone();
                }
                clonedAutoAttendants.Add(clonedAA);
            }


            #region Clone TimeProfiles 
            //then time profiles linked to it
            clonedTimeProfiles = new ArrayList();
            // Same cloning for profiles; on 6.1 and higher each PartnerTimeProfile carries the key
            // actions of that profile's menu.
            foreach (ManagedCfgTimeProfile tp in MainForm.Instance.CurrentSystem.TimeProfiles())
            {
                ManagedCfgTimeProfile clonedTP = (ManagedCfgTimeProfile)tp.Clone();
                if (Version61AndHigher)
                {
                    clonedTP.PartnerTimeProfile = (ManagedCfgPartnerTimeProfile)tp.PartnerTimeProfile.Clone();
                }

                clonedTimeProfiles.Add(clonedTP);
            }
            #endregion

            #region Populate aa selection for control 1.3
            // From 6.1 the attendant selector and the partner-only controls are shown; older
            // systems drop the selector and move groupBox1 into its place instead.
            if (Version61AndHigher)
            {
                tlpAASelection.Visible = true;
                lblMenuPrompt.Visible = true;
                cmbMenuPrompt.Visible = true;
                // Cleared first because Cancel runs Initialize again and the items would otherwise
                // be added twice. PopulateAutoAttendantFields selects these items by the same
                // localised text.
                cmbMenuPrompt.Items.Clear();
                cmbMenuPrompt.Items.Add(LocalisedString.GetString("USE_MORNING_MENU_PROMPT"));
                cmbMenuPrompt.Items.Add(LocalisedString.GetString("USE_AFTERNOON_MENU_PROMPT"));
                cmbMenuPrompt.Items.Add(LocalisedString.GetString("USE_EVENING_MENU_PROMPT"));
                cmbMenuPrompt.Items.Add(LocalisedString.GetString("USE_OUTOFHOURS_MENU_PROMPT"));
                cmbMenuPrompt.Items.Add(LocalisedString.GetString("NO_MENU_PROMPT"));

                lblFollowNightService.Visible = true;
                chkFollowNightService.Visible = true;

                lblLanguage.Visible = true;
                cmbLanguage.Visible = true;

                cmbLanguage.Items.Clear();
                this.localeList.Clear();

                // Language source: before version 7, locales filtered to three labels, or a fixed
                // set when isNorstar is set; from 7, supported languages, all of them in operating
                // mode 7 or 8 and otherwise a three-language filter chosen by isNorstar.
                if (!clonnedSystem.Version7AndHigher)
                {
                    if (!isNorstar)
                    {
                        // A substring match against localised labels, so any locale text
                        // containing one of the three labels is kept. Dictionary.Add throws if the
                        // same display text comes back twice.
                        foreach (string language in clonnedSystem.SupportedLocales(true, false, true))
                        {
                            if (language.Contains(LocalisedString.GetString("ENU"))
                                || language.Contains(LocalisedString.GetString("FRC"))
                                || language.Contains(LocalisedString.GetString("ESM")))
                            {
                                localeList.Add(language, clonnedSystem.DisplayLocaleToIPOLocale(language));
                            }
                        }
                    }
                    else // (isNorstar)
                    {
                        // Fixed label and code pairs; PopulateAutoAttendantFields maps a stored
                        // code back to one of these three labels with a switch.
                        cmbLanguage.Items.Clear();
                        localeList.Clear();
                        localeList.Add(LocalisedString.GetString("ARABIC"), "ara");
                        localeList.Add(LocalisedString.GetString("UK_ENGLISH"), "eng");
                        localeList.Add(LocalisedString.GetString("EUROPEAN_FRENCH"), "fra");
                    }
                }
                else
                {
                    foreach (string language in clonnedSystem.SupportedLanguages(true, false))
                    {
                        // Operating mode 7 or 8 offers every supported language; other modes keep
                        // only three, picked according to isNorstar.
                        if (clonnedSystem.OperatingMode == 7u
                            || clonnedSystem.OperatingMode == 8u)
                        {
                            localeList.Add(language, MainForm.Instance.CurrentSystem.DisplayLocaleToIPOLocale(language));
                        }
                        else
                        {
                            if (!isNorstar)
                            {
                                // Exact comparison with the localised LANG_ labels here, unlike
                                // the substring match used before version 7.
                                if (language == LocalisedString.GetString("LANG_ENU")
                                    || language == LocalisedString.GetString("LANG_FRC")
                                    || language == LocalisedString.GetString("LANG_ESM"))
                                {
                                    localeList.Add(language, MainForm.Instance.CurrentSystem.DisplayLocaleToIPOLocale(language));
                                }
                            }
                            if (isNorstar)
                            {
                                if (language == LocalisedString.GetString("LANG_ARA")
                                    || language == LocalisedString.GetString("LANG_ENG")
                                    || language == LocalisedString.GetString("LANG_FRA"))
                                {
                                    localeList.Add(language, MainForm.Instance.CurrentSystem.DisplayLocaleToIPOLocale(language));
                                }
                            }
                        }
                    }
                }

                // cmbLanguage is Sorted in the designer, so the shown order is alphabetical
                // whatever order the dictionary returns its keys in.
                foreach (string language in localeList.Keys)
                {
                    cmbLanguage.Items.Add(language);
                }

                lblEmergencyGreeting.Visible = true;
                txtEmergencyGreeting.Visible = true;
                chkEmergencyGreeting.Visible = true;

                lblAlarmExtension.Visible = true;

                //user numbers followed by Forward names if available
                cmbAlarmExtension.Items.Clear();
                // Entries are "extension::full name"; the "::" separator is matched by StartsWith
                // in PopulateAutoAttendantFields and split off again in
                // cmbAlarmExtension_SelectedIndexChanged.
                ArrayList userData = new ArrayList();
                foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                {
                    if (user.IsRealUser)
                    {
                        userData.Add(user.Extn + "::" + user.FullName);
                    }
                }
                // Sorted as whole strings, not as numbers, so an entry starting "201::" comes
                // before one starting "30::".
                userData.Sort();
                for (int i = 0; i < userData.Count; i++)
                {
                    string data = userData[i].ToString();
                    // Only users whose extension part, the text before "::", is a real extension
                    // according to TrunksHelper.IsRealExtn are offered.
                    if (TrunksHelper.IsRealExtn(data.Substring(0, data.IndexOf("::")), MainForm.Instance.CurrentSystem.Extensions()))
                        cmbAlarmExtension.Items.Add(data);
                }
                
                cmbAlarmExtension.Visible = true;
                // Stays disabled until the emergency greeting is active;
                // PopulateAutoAttendantFields and chkEmergencyGreeting_CheckedChanged enable it.
                cmbAlarmExtension.Enabled = false;

                gbType.Visible = true;
                // The menu radios and the copy button only apply to the 6.1 model, where each
                // profile has its own key actions.
                btnCopyKeyActions.Visible = true;
            }
            else
            {
                // Older systems have a single attendant, so the selector row is removed and
                // groupBox1 takes column 1, row 0, spanning two rows.
                tblPanelMain.Controls.Remove(tlpAASelection);
                tblPanelMain.Controls.Remove(groupBox1);

                tblPanelMain.Controls.Add(groupBox1, 1, 0);
                tblPanelMain.SetRowSpan(groupBox1, 2);

                // The grid is moved to the top of its group box and given a fixed height of 175
                // pixels.
                dgvKeyActions.Location = new Point(6, 20);
                dgvKeyActions.Height = 175;
            }

            #endregion Populate aa selection for control 1.3



            // Order matters: the controls are filled from the fresh clones first, then warnings
            // are shown against them, then the caption is set.
            InitialiseControls();
            DisplayErrors();
            UpdateCaption();
        }

        /// <summary>
        /// Initialize controls based on the provided common ManagedRecord.
        /// </summary>
        private void InitialiseControls()
        {

            // Cleared before any control is filled so the time combos' TextChanged handlers ignore
            // the text set below.
            controlsInitialised = false;

            txtAutoAttendantName.Text = "";

            // Rebuilt from the working list on every call, e.g. after a delete or after Save
            // re-clones the records.
            cmbAA.Items.Clear();
            foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
            {
                // Before 6.1 only the record named "PEAA1" is used: its number is forced to "01",
                // its own KeyActions are cloned and the loop stops, and no selector items are
                // added. If no record has that name, clonnedAA is not changed by this loop.
                if (!Version61AndHigher)
                {
                    if (aa.Name == "PEAA1")
                    {
                        clonnedAAActions = new ArrayList();
                        if (!txtAutoAttendantName.Enabled)
                        {
                            txtAutoAttendantName.Text = AADisplayNamePrefix;

                        }
                        clonnedAA = aa;
                        // Setting "01" makes every derived name and short code below use the
                        // suffix 1, e.g. PEMorning1.
                        clonnedAA.AANumber = "01";
                        foreach (ManagedCfgAutoAttAction action in aa.KeyActions)
                        {
                            clonnedAAActions.Add(action.Clone());
                        }
                        break;

                    }
                }
                else
                {
                    // Every attendant gets a selector item: the display prefix plus the number
                    // extracted from its record name.
                    cmbAA.Items.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(aa.Name));
                    // clonnedAA is only assigned here while it is still null, i.e. on the first
                    // load; on later calls the selection below, through
                    // cmbAA_SelectedIndexChanged, points it at the matching item of the current
                    // list.
                    if (clonnedAA == null)
                    {
                        clonnedAA = aa;
                        clonnedAAActions = new ArrayList();
                        foreach (ManagedCfgAutoAttAction action in aa.PartnerAttendant.KeyActions)
                        {
                            clonnedAAActions.Add(action.Clone());
                        }
                    }
                }


            }

            // Selecting an item raises cmbAA_SelectedIndexChanged when the index changes, which
            // sets clonnedAA and repopulates the fields.
            if (Version61AndHigher && cmbAA.Items.Count > 0)
            {
                // With no prevAA the first item is chosen; Save sets prevAA so that the attendant
                // shown before saving is selected again.
                if (prevAA == null)
                {
                    cmbAA.SelectedItem = cmbAA.Items[0];
                }
                else
                {
                    foreach (string o in cmbAA.Items)
                    {
                        // Matched by extracted number rather than by reference, because after Save
                        // the list holds new clones and prevAA is an object from the old list.
                        if (TrunksHelper.ExtractNumber(o) == TrunksHelper.ExtractNumber(prevAA.Name))
                        {
                            cmbAA.SelectedItem = o;
                            break;
                        }
                    }
                }
                // The name box shows the selector text, not the record Name.
                txtAutoAttendantName.Text = cmbAA.Text;
            }


            // Runs even if the selection handler already populated the fields, so the pre-6.1
            // path, which has no selector, is filled too.
            PopulateAutoAttendantFields();
            // Cleared last because filling the controls runs change handlers that set IsDirty.
            _parent.IsDirty = false;
        }

        /// <summary>
        /// Copies clonnedAA into every control, rebuilds the time lists, finds the attendant's
        /// three profiles by name and rebinds the key-action grid. Every caller sets
        /// controlsInitialised to false first. Setting control values here raises their change
        /// handlers, which write the same values back and may set IsDirty, so callers clear or
        /// restore IsDirty afterwards.
        /// </summary>
        private void PopulateAutoAttendantFields()
        {
            if (clonnedAA != null)
            {
                //AA inactivity/ DialbyName Text

                numericUpDown2.Value = (decimal)clonnedAA.MaxInactivity;

                // Only two orders are offered; cmbDialByName_SelectedIndexChanged treats any text
                // other than the first label as last-name-first.
                cmbDialByName.Items.Clear();
                cmbDialByName.Items.Add(LocalisedString.GetString("DIAL_FIRST_THEN_LAST"));
                cmbDialByName.Items.Add(LocalisedString.GetString("DIAL_LAST_THEN_FIRST"));
                // Selects by the stored match-order text, so it must equal one of the two
                // localised labels for a selection to show.
                cmbDialByName.SelectedItem = clonnedAA.DialByNameMatchOrder;

                chkDialByDirect.Checked = clonnedAA.DirectDial;

                if (Version61AndHigher)
                {
                    if (clonnedAA.PartnerAttendant != null)
                    {

                        // Compares enum names as strings. A value matching none of the five leaves
                        // the previous selection in place.
                        if (clonnedAA.PartnerAttendant.MenuPromptType.ToString() == MMenuPromptType.USE_MORNING_MENU_PROMPT.ToString())
                        {
                            cmbMenuPrompt.SelectedItem = LocalisedString.GetString("USE_MORNING_MENU_PROMPT");
                        }
                        else if (clonnedAA.PartnerAttendant.MenuPromptType.ToString() == MMenuPromptType.USE_AFTERNOON_MENU_PROMPT.ToString())
                        {
                            cmbMenuPrompt.SelectedItem = LocalisedString.GetString("USE_AFTERNOON_MENU_PROMPT");
                        }
                        else if (clonnedAA.PartnerAttendant.MenuPromptType.ToString() == MMenuPromptType.USE_EVENING_MENU_PROMPT.ToString())
                        {
                            cmbMenuPrompt.SelectedItem = LocalisedString.GetString("USE_EVENING_MENU_PROMPT");
                        }
                        else if (clonnedAA.PartnerAttendant.MenuPromptType.ToString() == MMenuPromptType.USE_OUTOFHOURS_MENU_PROMPT.ToString())
                        {
                            cmbMenuPrompt.SelectedItem = LocalisedString.GetString("USE_OUTOFHOURS_MENU_PROMPT");
                        }
                        else if (clonnedAA.PartnerAttendant.MenuPromptType.ToString() == MMenuPromptType.NO_MENU_PROMPT.ToString())
                        {
                            cmbMenuPrompt.SelectedItem = LocalisedString.GetString("NO_MENU_PROMPT");
                        }



                        // chkFollowNightService_CheckedChanged only writes when the box differs
                        // from the record, so loading this value does not mark the page dirty.
                        chkFollowNightService.Checked = clonnedAA.PartnerAttendant.FollowNightService;

                        // A short language code; the branches below turn it back into one of the
                        // labels Initialize added to cmbLanguage.
                        string lng = clonnedAA.PartnerAttendant.AAPrimaryLanguage;

                        if (lng != "")
                        {

                            if (!isNorstar)
                            {
                                if (clonnedSystem.Version7AndHigher)
                                {
                                    // From version 7 the label key is "LANG_" plus the upper-cased
                                    // code, e.g. code "fra" selects the text of LANG_FRA; before 7
                                    // the upper-cased code itself is the key.
                                    cmbLanguage.SelectedItem = LocalisedString.GetString("LANG_" + lng.ToUpper());

                                }
                                else
                                {
                                    cmbLanguage.SelectedItem = LocalisedString.GetString(lng.ToUpper());
                                }
                            }
                            else
                            {
                                if (clonnedSystem.Version7AndHigher)
                                {
                                    cmbLanguage.SelectedItem = LocalisedString.GetString("LANG_" + lng.ToUpper());
                                }
                                else
                                {
                                    // Before 7 with isNorstar set, "fra" and "arm" both show the
                                    // European French label, "eng" shows UK English and any other
                                    // code shows Arabic.
                                    switch (lng)
                                    {
                                        case "fra":
                                        case "arm":
                                            cmbLanguage.SelectedItem = LocalisedString.GetString("EUROPEAN_FRENCH");
                                            break;
                                        case "eng":
                                            cmbLanguage.SelectedItem = LocalisedString.GetString("UK_ENGLISH");
                                            break;
                                        default:
                                            cmbLanguage.SelectedItem = LocalisedString.GetString("ARABIC");
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No stored language: before 7 the default is the UK English label
                            // when isNorstar is set and the ENU label otherwise; from 7 the system
                            // Language is used, or the locale's default language when that is
                            // empty.
                            if (!clonnedSystem.Version7AndHigher)
                            {
                                cmbLanguage.SelectedItem = isNorstar ?
                                    LocalisedString.GetString("UK_ENGLISH") : LocalisedString.GetString("ENU");
                            }
                            else
                            {
                                string default_lang = TrunksHelper.GetDefaultLanguageOfLocale(clonnedSystem.Telephony.Locale);
                                // With isNorstar set, a locale default of "trk" is shown as
                                // English instead.
                                if (default_lang == "trk" && isNorstar)
                                {
                                    default_lang = "eng";
                                }

                                cmbLanguage.SelectedItem = clonnedSystem.Language == "" ?
                                    LocalisedString.GetString("LANG_" + default_lang) :
                                    LocalisedString.GetString("LANG_" + clonnedSystem.Language.ToUpper());
                            }

                        }
                    }


                }

                // The box is checked when the attendant names a morning profile at all, whether or
                // not that profile exists in the working list.
                if (clonnedAA.AMTimeProfile != null && clonnedAA.AMTimeProfile!="")
                {
                    chkMorningProfile.Checked = true;
                }
                else
                    chkMorningProfile.Checked = false;

                // The short-code boxes only display values; no handler in this class writes them
                // back.
                txtMorningProfileGreeting.Text = clonnedAA.AMShortCode;


                if (clonnedAA.PMTimeProfile != null && clonnedAA.PMTimeProfile != "")
                
                {
                    chkAfternoonProfile.Checked = true;
                }
                else
                    chkAfternoonProfile.Checked = false;

                txtAfternoonProfileGreeting.Text = clonnedAA.PMShortCode;

                if (clonnedAA.EVTimeProfile != null && clonnedAA.EVTimeProfile!="")
                {
                    chkEveningProfile.Checked = true;
                }
                else
                    chkEveningProfile.Checked = false;

                txtEveningProfileGreeting.Text = clonnedAA.EVShortCode;

                // Shows the stored greeting code, or when it is empty "784" plus the attendant
                // number without its leading zero: number "03" gives "7843", number "12" gives
                // "78412".
                txtMenuOptions.Text = clonnedAA.GreetingShortCode == "" ? "784"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber)): clonnedAA.GreetingShortCode ;

                txtOutOfOfficeProfileGreeting.Text = clonnedAA.NightShortCode;


                if (Version61AndHigher)
                {
                    if (clonnedAA.PartnerAttendant != null)
                    {
                        // Only an active emergency greeting enables the alarm-extension list and
                        // selects the entry for the stored extension.
                        if (clonnedAA.PartnerAttendant.EmergencyActive)
                        {
                            chkEmergencyGreeting.Checked = true;
                            cmbAlarmExtension.Enabled = true;
                            // Cleared first so that, if the stored extension is not in the list,
                            // no entry from a previous attendant stays selected.
                            cmbAlarmExtension.SelectedItem = null;
                            foreach (string extn in cmbAlarmExtension.Items)
                            {
                                // Matching the extension followed by "::" keeps extension 20 from
                                // matching the entry of extension 201.
                                if (extn.StartsWith(clonnedAA.PartnerAttendant.AlarmExtensionNumber + "::"))

                                {
                                    cmbAlarmExtension.SelectedItem = extn;
                                    break;
                                }
                            }

                        }
                        else
                        {
                            chkEmergencyGreeting.Checked = false;
                            cmbAlarmExtension.Enabled = false;
                            cmbAlarmExtension.SelectedItem = null;
                        }

                        // An empty emergency code is filled with "786" plus the attendant number
                        // in the clone itself, e.g. "7862" for number "02", so Save stores it even
                        // if the user changes nothing.
                        if (clonnedAA.PartnerAttendant.EmergencyShortcode == "")
                        {
                            clonnedAA.PartnerAttendant.EmergencyShortcode = "786"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                        }

                        txtEmergencyGreeting.Text = clonnedAA.PartnerAttendant.EmergencyShortcode;

                    }
                    // Attendant "01" cannot be removed from here; any other number enables the
                    // delete button.
                    if (clonnedAA.AANumber == "01")
                        btnDeleteAutoAttendant.Enabled = false;
                    else
                        btnDeleteAutoAttendant.Enabled = true;
                }

                // Each list gets 48 half-hour steps from midnight to 23:30, formatted with
                // ToShortTimeString, so the text follows the current culture.
                cmbMorningFrom.Items.Clear();
                cmbMorningTo.Items.Clear();
                DateTime tempTime = DateTime.Today;
                // Only the time of day matters; the date is today's.
                tempTime = new DateTime(tempTime.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                for (int i = 0; i < 48; i++)
                {
                    cmbMorningFrom.Items.Add(ToTimeString(tempTime));
                    cmbMorningTo.Items.Add(ToTimeString(tempTime));
                    tempTime = tempTime.AddMinutes(30);
                }

                cmbAfternoonFrom.Items.Clear();
                cmbAfternoonTo.Items.Clear();
                tempTime = DateTime.Today;
                tempTime = new DateTime(tempTime.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                for (int i = 0; i < 48; i++)
                {
                    cmbAfternoonFrom.Items.Add(ToTimeString(tempTime));
                    cmbAfternoonTo.Items.Add(ToTimeString(tempTime));
                    tempTime = tempTime.AddMinutes(30);
                }

                cmbEveningFrom.Items.Clear();
                cmbEveningTo.Items.Clear();
                tempTime = DateTime.Today;
                tempTime = new DateTime(tempTime.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                for (int i = 0; i < 48; i++)
                {
                    cmbEveningFrom.Items.Add(ToTimeString(tempTime));
                    cmbEveningTo.Items.Add(ToTimeString(tempTime));
                    tempTime = tempTime.AddMinutes(30);
                }


                // Reset so that an attendant lacking one of its profiles does not keep the
                // previous attendant's profile.
                clonnedMorningTimeProfile = null;
                clonnedAfternoonTimeProfile = null;
                clonnedEveningTimeProfile = null;
                foreach (ManagedCfgTimeProfile tp in clonedTimeProfiles)
                {
                    // Name match on the prefix plus the number without its leading zero, e.g.
                    // number "02" matches "PEMorning2".
                    if (tp.Name == PEMORNING + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber)))
                    {
                        clonnedMorningTimeProfile = tp;
                        // The handlers are detached while the stored times are shown, so selecting
                        // them does not rebuild the profile's time entry; they are attached again
                        // right after.
                        cmbMorningFrom.TextChanged -= new EventHandler(cmbMorningFrom_TextChanged);
                        cmbMorningTo.TextChanged -= new EventHandler(cmbMorningTo_TextChanged);
                        // Only the first time entry is shown; a profile with an empty entry list
                        // would throw when indexed here.
                        AddAndSelectComboItem(cmbMorningFrom, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime));
                        AddAndSelectComboItem(cmbMorningTo, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime));
                        cmbMorningFrom.TextChanged += new EventHandler(cmbMorningFrom_TextChanged);
                        cmbMorningTo.TextChanged += new EventHandler(cmbMorningTo_TextChanged);

                    }
                    else if (tp.Name == PEAFTERNOON + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber)))
                    {
                        clonnedAfternoonTimeProfile = tp;
                        cmbAfternoonFrom.TextChanged -= new EventHandler(cmbAfternoonFrom_TextChanged);
                        cmbAfternoonTo.TextChanged -= new EventHandler(cmbAfternoonTo_TextChanged);
                        AddAndSelectComboItem(cmbAfternoonFrom, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime));
                        AddAndSelectComboItem(cmbAfternoonTo, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime));
                        cmbAfternoonFrom.TextChanged += new EventHandler(cmbAfternoonFrom_TextChanged);
                        cmbAfternoonTo.TextChanged += new EventHandler(cmbAfternoonTo_TextChanged);

                    }
                    else if (tp.Name == PEEVENING + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber)))
                    {
                        clonnedEveningTimeProfile = tp;
                        cmbEveningFrom.TextChanged -= new EventHandler(cmbEveningFrom_TextChanged);
                        cmbEveningTo.TextChanged -= new EventHandler(cmbEveningTo_TextChanged);
                        AddAndSelectComboItem(cmbEveningFrom, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime));
                        AddAndSelectComboItem(cmbEveningTo, ToTimeString(((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime));
                        cmbEveningFrom.TextChanged += new EventHandler(cmbEveningFrom_TextChanged);
                        cmbEveningTo.TextChanged += new EventHandler(cmbEveningTo_TextChanged);

                    }
                }

                // The grid is rebuilt only after the profiles are found, since InitializeDataGrid
                // reads the profile of the checked radio.
                InitializeDataGrid();

                //setting greeting button
                if (Version61AndHigher)
                {
                    // Any exception from choosing the menu, such as a null profile dereferenced
                    // inside the radio handler, is swallowed, and the grid keeps the rows
                    // InitializeDataGrid bound.
                    try
                    {
                        // The checked radio follows the greeting code prefix: "784" or empty is
                        // morning, "787" afternoon, "788" evening and "789" out of hours. The
                        // handler is called directly because checking an already checked radio
                        // raises no CheckedChanged, yet the grid must be rebound for the new
                        // attendant; when Checked does change, the handler runs twice.
                        if (clonnedAA.GreetingShortCode.StartsWith("784") || clonnedAA.GreetingShortCode == "")
                        {
                            rdbMorning.Checked = true;
                            rdbAAActionType_CheckedChanged(rdbMorning, new EventArgs());
                        }
                        else if (clonnedAA.GreetingShortCode.StartsWith("787"))
                        {
                            rdbAfternoon.Checked = true;
                            rdbAAActionType_CheckedChanged(rdbAfternoon, new EventArgs());
                        }
                        else if (clonnedAA.GreetingShortCode.StartsWith("788"))
                        {
                            rdbEvening.Checked = true;
                            rdbAAActionType_CheckedChanged(rdbEvening, new EventArgs());
                        }
                        else if (clonnedAA.GreetingShortCode.StartsWith("789"))
                        {
                            rdbOutOfHours.Checked = true;
                            rdbAAActionType_CheckedChanged(rdbOutOfHours, new EventArgs());
                        }
                    }
                    catch
                    {
                    }
                }

                // If any of the three profiles is missing, the panel is disabled and the method
                // returns before controlsInitialised becomes true and before the weekly-off boxes
                // are set.
                if (clonnedMorningTimeProfile == null || clonnedAfternoonTimeProfile == null ||
                    clonnedEveningTimeProfile == null)
                {
                    _parent.IsDirty = false;
                    tblPanelMain.Enabled = false;
                    return;
                }

                controlsInitialised = true;
            }
            else
            {
                // There is no attendant to show, so nothing on the panel can be edited.
                tblPanelMain.Enabled = false;
            }

            // From 10.1 the weekly-off boxes are shown and filled from the first entry of the
            // morning profile, or of the afternoon or evening one when an earlier one is missing.
            if (clonnedSystem.Version10p1AndHigher)
            {
                //Account for weeklyOff
                grpOutHours.Visible = true;
                bool morning_set = clonnedMorningTimeProfile != null ? true : false;
                bool afternoon_set = clonnedAfternoonTimeProfile != null ? true : false;

                ManagedCfgTimeProfile timeProfileEntry = null;

                if (morning_set)
                {
                    timeProfileEntry = clonnedMorningTimeProfile;
                }
                else if (afternoon_set)
                {
                    timeProfileEntry = clonnedAfternoonTimeProfile;
                }
                else
                {
                    timeProfileEntry = clonnedEveningTimeProfile;
                }
                
                // Detached so that setting the seven boxes does not rebuild all three profiles'
                // entries through SetTimeEntryWeeklyOff.
                chkMonday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkTuesday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkWednesday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkThursday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkFriday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkSaturday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);
                chkSunday.CheckedChanged -= new EventHandler(WeeklyOff_CheckedChanged);

                // A checked box means a day off, so each box is the inverse of the entry's day
                // flag: an entry without Saturday and Sunday shows those two boxes checked.
                chkMonday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).MondaySelected;
                chkTuesday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).TuesdaySelected;
                chkWednesday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).WednesdaySelected;
                chkThursday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).ThursdaySelected;
                chkFriday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).FridaySelected;
                chkSaturday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).SaturdaySelected;
                chkSunday.Checked = !((ManagedCfgTimeEntry)timeProfileEntry.TimeEntries[0]).SundaySelected;

                chkMonday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkTuesday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkWednesday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkThursday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkFriday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkSaturday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
                chkSunday.CheckedChanged += new EventHandler(WeeklyOff_CheckedChanged);
            }

        }

        /// <summary>
        /// Recreates the three grid columns in code, fills clonnedAAActions with clones of the menu
        /// the radios select and binds them through BuildCustomDataSource.
        /// </summary>
        private void InitializeDataGrid()
        {
            try
            {
                // Unbinding comes first because clearing the rows of a data-bound grid throws
                // InvalidOperationException.
                dgvKeyActions.DataSource = null;
                dgvKeyActions.Rows.Clear();
                dgvKeyActions.Columns.Clear();

                // Only the columns added below are shown; they bind to KeyAction properties
                // through DataPropertyName.
                dgvKeyActions.AutoGenerateColumns = false;

                //column Key
                DataGridViewTextBoxColumn columnKey = new DataGridViewTextBoxColumn();
                columnKey.DataPropertyName = "Key";
                // Column names are localised text, so other code addresses columns by index: 0
                // key, 1 action, 2 destination. The order of the Add calls fixes those indexes.
                columnKey.Name = LocalisedString.GetString("Key");
                columnKey.Width = 80;
                columnKey.SortMode =
                    DataGridViewColumnSortMode.Automatic;
                columnKey.ReadOnly = true;
                dgvKeyActions.Columns.Add(columnKey);

                //column Action
                DataGridViewComboBoxColumn columnAction = new DataGridViewComboBoxColumn();

                // Action cells offer the localised labels from PopulateActions; a bound value that
                // is not one of them raises DataError, which the empty dgvKeyActions_DataError
                // handler swallows.
                columnAction.DataSource = PopulateActions();
                columnAction.DataPropertyName = "Action";
                columnAction.Name = LocalisedString.GetString("Action");
                columnAction.Width = 225;
                columnAction.DropDownWidth = 230;
                columnAction.SortMode =
                    DataGridViewColumnSortMode.Automatic;

                dgvKeyActions.Columns.Add(columnAction);

                //Column Destination
                DataGridViewComboBoxColumn columnDestination = new DataGridViewComboBoxColumn();
                // The column-wide destination list; dgvKeyActions_DataBindingComplete and
                // dgvKeyActions_CurrentCellDirtyStateChanged later replace the items of individual
                // cells.
                PopulateDestinations(columnDestination);
                columnDestination.DataPropertyName = "Destination";
                columnDestination.Name = LocalisedString.GetString("Destination");
                columnDestination.Width = 120;
                columnDestination.MinimumWidth = 120;
                columnDestination.DropDownWidth = 178;
                columnDestination.SortMode =
                    DataGridViewColumnSortMode.Automatic;
                dgvKeyActions.Columns.Add(columnDestination);

                // clonnedAAActions receives clones of the menu chosen by the radios. When none of
                // the first three is checked, or its profile is missing, the attendant's own key
                // actions are used.
                clonnedAAActions.Clear();

                if (rdbMorning.Checked && clonnedMorningTimeProfile != null)
                {

                    foreach (ManagedCfgAutoAttAction action in
                     clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonnedAAActions.Add(action.Clone());
                    }
                }
                else if (rdbAfternoon.Checked && clonnedAfternoonTimeProfile != null)
                {
                    foreach (ManagedCfgAutoAttAction action in
                     clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonnedAAActions.Add(action.Clone());
                    }
                }
                else if (rdbEvening.Checked && clonnedEveningTimeProfile != null)
                {
                    foreach (ManagedCfgAutoAttAction action in
                     clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonnedAAActions.Add(action.Clone());
                    }
                }
                else if (!Version61AndHigher)
                {
                    // Before 6.1 the fallback is the attendant's own KeyActions; from 6.1 it is
                    // the partner attendant's list, the one the out-of-hours radio shows.
                    foreach (ManagedCfgAutoAttAction action in clonnedAA.KeyActions)
                    {
                        clonnedAAActions.Add(action.Clone());
                    }
                }
                else
                {
                    foreach (ManagedCfgAutoAttAction action in
                   clonnedAA.PartnerAttendant.KeyActions)
                    {
                        clonnedAAActions.Add(action.Clone());
                    }
                }

                // BuildCustomDataSource also replaces keyActionList, so the bound rows and that
                // field are the same objects.
                dgvKeyActions.DataSource = BuildCustomDataSource(clonnedAAActions);
                dgvKeyActions.Focus();
            }
            catch (InvalidOperationException ex)
            {
                // The error is only written to the console; the grid keeps whatever columns were
                // added before the exception.
                Console.WriteLine("Invalid Operation Exception - DataGridView: " + ex.ToString());
            }
        }

        private List<KeyAction> BuildCustomDataSource(ArrayList keyActions)
        {
            /* This method is used to create KeyActions list to populate the custom data source
            for the Key Actions data grid control. 
            */
            keyActionList = new List<KeyAction>();

            // Each row carries the key, the text of the action value and the display number; the
            // action text must equal one of the labels from PopulateActions for the combo cell to
            // show it.
            foreach (ManagedCfgAutoAttAction action in keyActions)
            {
                keyActionList.Add(
                    new KeyAction(
                    action.Key,
                    action.Action.Value.ToString(),
                    action.DisplayNumber));
            }

            // Stored in keyActionList as well, so edits made through the grid can later be found
            // by key.
            return keyActionList;
        }

        /// <summary>
        /// Labels offered in the action column, in display order; the transfer-to-attendant and
        /// emergency entries only appear on 6.1 and higher. SetMappedActionTypeInfoForPartner and
        /// the grid handlers compare against the same localised keys, so a label added here needs a
        /// matching branch there.
        /// </summary>
        private ArrayList PopulateActions()
        {
            ArrayList actions = new ArrayList();

            actions.Add(LocalisedString.GetString("AUTOATTENDANT_NO_ACTION"));
            actions.Add(LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NAME"));
            actions.Add(LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NUMBER"));
            actions.Add(LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER"));
            if (Version61AndHigher)
            {
                actions.Add(LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"));
                actions.Add(LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_EMERGENCY_GREETING"));
            }
            actions.Add(LocalisedString.GetString("AUTOATTENDANT_REPLAY_GREETING"));

            return actions;
        }

        /// <summary>
        /// Fills the column-wide destination list: sorted real users that have an extension, hunt
        /// groups that have an extension, voicemail collect, and on 6.1 and higher the modem entry
        /// and every other attendant.
        /// </summary>
        private void PopulateDestinations(DataGridViewComboBoxColumn columnDestination)
        {
            if (MainForm.Instance.CurrentSystem.Users() != null)
            {
                // Users are copied into an array so they can be ordered with UserSort before being
                // listed.
                ManagedCfgUser[] users = new ManagedCfgUser[MainForm.Instance.CurrentSystem.Users().Count];
                users.Initialize();
                int counter = 0;
                foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                {
                    users.SetValue(user, counter++);
                }

                System.Array.Sort(users, new UserSort());
                foreach (ManagedCfgUser user in users)
                {
                    //SoftPhoneOrGSMTask uses ManagedCfgUser.Extn==null check for gsm user extn, for detecting gsm user extn
                    //IsRealUser request has been introduced for support of Multi phone user
                    //so in case of gsm user extn set to "": ToString() returns null
                    if (user.IsRealUser && !String.IsNullOrEmpty(user.Extn))
                    {
                        if (Version61AndHigher)
                        {
                            // On 6.1 and higher a user whose extension is not a real extension is
                            // listed with a leading "#"; SetMappedActionTypeInfoForPartner removes
                            // it again before resolving the destination.
                            if (!TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()))
                            {
                                columnDestination.Items.Add("#" + user.ToString());
                            }
                            else
                            {
                                columnDestination.Items.Add(user.ToString());
                            }
                        }
                        else { columnDestination.Items.Add(user.ToString()); }
                    }

                }
            }
            if (MainForm.Instance.CurrentSystem.HuntGroups() != null)
            {
                foreach (ManagedCfgHuntGroup hg in MainForm.Instance.CurrentSystem.HuntGroups())
                {
                    // Only hunt groups with an extension are listed, in the order the system
                    // returns them.
                    if (!string.IsNullOrEmpty(hg.Extn))
                    {
                        columnDestination.Items.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                    }
                }
            }

            // VM collect
            columnDestination.Items.Add(LocalisedString.GetString("VOICEMAILCOLLECT"));

            if (Version61AndHigher)
            {
                columnDestination.Items.Add(LocalisedString.GetString("MODEM"));

                ArrayList alAA = new ArrayList();
                foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
                {
                    // The attendant being edited is excluded by number, so its menu does not offer
                    // a transfer to itself; the rest are sorted by display text.
                    if (aa.AANumber != clonnedAA.AANumber)
                    {
                        alAA.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(aa.Name));
                    }
                }
                if (alAA.Count > 0)
                {
                    alAA.Sort();
                    for (int i = 0; i < alAA.Count; i++)
                    {
                        columnDestination.Items.Add(alAA[i]);
                    }
                }
            }


        }


        /// <summary>
        /// This method attempts to set to select the item in combo box
        /// If can't finds the match, it sets Text of combo
        /// </summary>
        private void AddAndSelectComboItem(ComboBox cmb, string timeEntry)
        {
             
            // Selects the item whose text equals the time, e.g. "8:00 AM"; a time off the
            // half-hour grid, such as "8:15 AM", has no item and is written into the box as free
            // text instead.
            foreach (var item in cmb.Items)
            {
                if (item.ToString() == timeEntry)
                {
                    cmb.SelectedItem = timeEntry;
                    return;
                }
            }
            // Clearing first makes the next assignment a real change even when the box already
            // holds that text.
            cmb.Text = "";
            cmb.Text = timeEntry;
        }

        private string ToTimeString(object obj)
        {

            // Unboxes to DateTime, so a value of any other type throws. The short-time format
            // depends on the current culture, e.g. "8:00 AM" or "08:00", which is why the combo
            // items are built with this same call.
            return ((DateTime)obj).ToShortTimeString();
        }


        /// <summary>
        /// Update the caption on the taskpane the control is shown in.
        /// </summary>
        public override void UpdateCaption()
        {
            _parent.Caption = LocalisedString.GetString("AUTOATTENDANT_SETUP_CAPTION");
        }

        /// <summary>
        /// Event handler for when the control stops being displayed.
        /// </summary>
        public override void OnPageleave()
        {
            // no changes
            _parent.ShowBack(false);
        }

        /// <summary>
        /// To update the cloned system with the latest changes - 
        /// </summary>
        /// <param name="system"></param>
        public override void UpdateSystem(ManagedCfgSystem system)
        {
            // Writes nothing into the passed system; the edits held in the clones reach the live
            // system only through Save.
            _parent.IsDirty = false;
        }

        /// <summary>
        /// Saves the AA and Time Profile Changes to the OCM Memory.
        /// </summary>
        public override void Save()
        {
            // valid is set only inside the loop, so with no attendants it stays false and nothing
            // is saved.
            ManagedCfgAutoAttendant tempAA = null;
            bool valid = false;

            foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
            {
                tempAA = aa;

                if (tempAA != null)
                {
                    // The first attendant whose enabled profiles overlap shows a message and stops
                    // the whole save; nothing has been written yet at that point.
                    if (!ValidateTimeProfiles(aa))
                    {
                        UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.INVALID_TIMEPROFILES, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        valid = false;
                        break;
                    }
                    valid = true;
                }
            }


            //update entire Aa
            if (valid)
            {
                foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
                {
                    tempAA = aa;
                    if (Version61AndHigher)
                    {
                        tempAA.PartnerAttendant = aa.PartnerAttendant;
                    }

                    if (tempAA != null)
                    {
                        // Writes each working attendant, including its partner settings, into the
                        // system.
                        tempAA.Update();

                    }
                }

                //update all timeprofiles
                foreach (ManagedCfgTimeProfile tp in clonedTimeProfiles)
                {
                    // Every working profile is written, including the three created for each
                    // attendant added in this session.
                    tp.Update();
                }
                // Deleted records are cleaned up only after the updates, and only when the save
                // went ahead.
                foreach (ManagedCfgAutoAttendant aa in tempDeletedAA)
                {
                    _taskController.TaskPane.CleanUpCanceledNewRecord(aa);
                }
                foreach (ManagedCfgTimeProfile tp in tempDeletedTP)
                {
                    _taskController.TaskPane.CleanUpCanceledNewRecord(tp);
                }
                // Reset so that a later Cancel does not remove records that are now saved.
                tempAddedAA = new ArrayList();
                tempDeletedAA = new ArrayList();
                tempAddedTP = new ArrayList();
                tempDeletedTP = new ArrayList();

                // Commits the system as a whole after its records were updated.
                MainForm.Instance.CurrentSystem.Update();
                _parent.IsDirty = false;

                // Re-cloned exactly as in Initialize, so further edits start from the saved state
                // instead of from objects already written.
                clonedAutoAttendants = new ArrayList();
                foreach (ManagedCfgAutoAttendant aa in MainForm.Instance.CurrentSystem.AutoAttendants())
                {
                    ManagedCfgAutoAttendant clonedAA = (ManagedCfgAutoAttendant)aa.Clone();
                    if (Version61AndHigher)
                    {
                        clonedAA.PartnerAttendant = (ManagedCfgPartnerAutoAttendant)aa.PartnerAttendant.Clone();
                    }
                    clonedAutoAttendants.Add(clonedAA);
                }


                #region Clone TimeProfiles 
                //then time profiles linked to it
                clonedTimeProfiles = new ArrayList();
                foreach (ManagedCfgTimeProfile tp in MainForm.Instance.CurrentSystem.TimeProfiles())
                {
                    ManagedCfgTimeProfile clonedTP = (ManagedCfgTimeProfile)tp.Clone();
                    if (Version61AndHigher)
                    {
                        clonedTP.PartnerTimeProfile = (ManagedCfgPartnerTimeProfile)tp.PartnerTimeProfile.Clone();
                    }

                    clonedTimeProfiles.Add(clonedTP);
                }
                #endregion

                if (Version61AndHigher)
                {
                    // Remembered so InitialiseControls reselects the attendant with the same
                    // number; cleared afterwards so later calls select the first attendant again.
                    prevAA = clonnedAA;
                    if (dgvKeyActions.Tag != null)
                    {
                        prevSelectorCode = dgvKeyActions.Tag.ToString();
                    }
                    InitialiseControls();
                    prevAA = null;
                    
                    prevSelectorCode = "";

                }
                else
                {
                    prevAA = null;
                    prevSelectorCode = "";
                    InitialiseControls();
                }
            }

        }

        /// <summary>
        /// Writes one grid row back into a record action. The localised label is mapped to a key
        /// name, e.g. the transfer-to-number label to "BLINDTRANSFER" and any unknown text to
        /// "NOT_DEFINED"; the AutoAttActionTypeInfo value whose text equals that key's localised
        /// string is then assigned. If no value matches, neither the action nor the destination
        /// changes.
        /// </summary>
        private void SetMappedActionTypeInfoForPartner(string mappedAction, ManagedCfgAutoAttAction action, string destination)
        {
            string enumvalue = "";
            if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_NO_ACTION"))
            {
                enumvalue = "NOT_DEFINED";
            }
            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NAME"))
            {
                enumvalue = "DIALBYNAME";
            }
            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NUMBER"))
            {
                enumvalue = "DIALBYNUMBER";
            }

            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER"))
            {
                enumvalue = "BLINDTRANSFER";
            }
            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"))
            {
                enumvalue = "TRANSFERTOAUTOATTENDANT";
            }
            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_EMERGENCY_GREETING"))
            {
                enumvalue = "TRANSFERTOEMERGENCYGREETING";
            }
            else if (mappedAction == LocalisedString.GetString("AUTOATTENDANT_REPLAY_GREETING"))
            {
                enumvalue = "REPLAYGREETING";
            }
            else
            {
                enumvalue = "NOT_DEFINED";
            }

            AutoAttActionTypeInfo temp = new AutoAttActionTypeInfo();
            Array actions = temp.Values(false);
            for (int i = 0; i < actions.Length; i++)
            {
                if (LocalisedString.GetString(enumvalue) == actions.GetValue(i).ToString())
                {
                    action.Action = (AutoAttActionTypeInfo)actions.GetValue(i);
                    // Voicemail collect is stored as the fixed display number "778".
                    if (destination == LocalisedString.GetString("VOICEMAILCOLLECT"))
                    {
                        action.DisplayNumber = "778";
                    }
                    else if (destination != null)
                    {
                        // A null destination skips this block and leaves the display number as it
                        // was. A non-empty destination on a transfer-to-attendant row is stored as
                        // "PEAA" plus the extracted number, e.g. the display prefix plus "3"
                        // becomes "PEAA3".
                        if (destination != "" && mappedAction == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"))
                        {
                            action.DisplayNumber = PEAUTOATTENDANT + TrunksHelper.ExtractNumber(destination);
                        }
                        else
                        {

                            // Any other destination, including an empty one, drops the "#" marker
                            // PopulateDestinations adds and is resolved with
                            // TrunksHelper.GetDestination.
                            action.DisplayNumber = TrunksHelper.GetDestination(destination.Replace("#",""));
                        }
                    }

                    break;
                }
            }


        }

        /// <summary>
        /// Sets default actions in place for a new attendant or profile. Actions are visited in
        /// list order and the loop stops at the first key "6", so keys after it are untouched: key
        /// "0" gets action value 5 and display number "10", keys "1" to "5" get action value 6, and
        /// any other key before "6" keeps its values.
        /// </summary>
        internal static void PopulateDefaultKeyActions(ref ArrayList keyActions)
        {
            AutoAttActionTypeInfo temp = new AutoAttActionTypeInfo();
            foreach (ManagedCfgAutoAttAction action in keyActions)
            {
                if (action.Key == "6")
                {
                    break;
                }
                switch (action.Key)
                {
                    case "0":
                        action.Action = (AutoAttActionTypeInfo)temp.Translate2(5);
                        action.DisplayNumber = "10";
                        break;
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                        action.Action = (AutoAttActionTypeInfo)temp.Translate2(6);
                        break;
                }
            }
        }
        /// <summary>
        /// Undoes any editing done in this control.
        /// </summary>
        public override void Cancel()
        {
            // Cleared first; Initialize below re-clones everything, so all pending edits to the
            // clones are discarded.
            _parent.IsDirty = false;
            // Records added in this session were already written to the system, so they are
            // removed again; deleted ones were only taken off the working lists and need nothing
            // more.
            foreach (ManagedCfgAutoAttendant aa in tempAddedAA)
            {
                _taskController.TaskPane.CleanUpCanceledNewRecord(aa);
            }
            foreach (ManagedCfgTimeProfile tp in tempAddedTP)
            {
                _taskController.TaskPane.CleanUpCanceledNewRecord(tp);
            }
            tempAddedAA = new ArrayList();
            tempDeletedAA = new ArrayList();
            tempAddedTP = new ArrayList();
            tempDeletedTP = new ArrayList();

            if (Version61AndHigher)
            {
                prevAA = clonnedAA;
                
                //code to retain previous selected menu type greeting module before being saving
                if (dgvKeyActions.Tag != null)
                {
                    prevSelectorCode = dgvKeyActions.Tag.ToString();
                }
                prevAA = null;
                prevSelectorCode = "";
                // With prevAA null, Initialize selects the first attendant again.
                Initialize();

            }
            else
            {
                prevAA = null;
                prevSelectorCode = "";
                Initialize();
            }
            // Each call parses the combo text as if the user had typed it: a valid time clears
            // that combo's warning and rewrites the profile entry, an invalid one shows the
            // warning again, and every call sets IsDirty.
            SetTimeEntry(cmbMorningTo);
            SetTimeEntry(cmbMorningFrom);
            SetTimeEntry(cmbAfternoonTo);
            SetTimeEntry(cmbAfternoonFrom);
            SetTimeEntry(cmbEveningTo);
            SetTimeEntry(cmbMorningFrom);
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // Decimal.ToInt32 drops any fraction; the record and the dirty flag change only when
            // the whole-number value differs. The value cannot exceed the designer's Maximum of
            // 20.
            if (clonnedAA.MaxInactivity != Decimal.ToInt32(numericUpDown2.Value))
            {
                clonnedAA.MaxInactivity = Decimal.ToInt32(numericUpDown2.Value);
                _parent.IsDirty = true;
            }
        }

        private void cmbDialByName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared with the stored match-order text; when they differ, the boolean
            // DialByLastNameFirst is written: false for the first-then-last label and true for any
            // other.
            if (clonnedAA.DialByNameMatchOrder != cmbDialByName.SelectedItem.ToString())
            {
                if (cmbDialByName.SelectedItem.ToString() == LocalisedString.GetString("DIAL_FIRST_THEN_LAST"))
                {
                    clonnedAA.DialByLastNameFirst = false;
                }
                else
                {
                    clonnedAA.DialByLastNameFirst = true;
                }
                _parent.IsDirty = true;
            }
        }

        private void chkDialByDirect_CheckedChanged(object sender, EventArgs e)
        {
            // Written and marked dirty only on a real change.
            if (clonnedAA.DirectDial != chkDialByDirect.Checked)
            {
                clonnedAA.DirectDial = chkDialByDirect.Checked;
                _parent.IsDirty = true;
            }
        }

        private void chkMorningProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Checking stores the profile name, e.g. "PEMorning2", but only when that profile was
            // found; unchecking clears it. ValidateTimeProfiles only compares pairs whose boxes
            // are both checked, and IsDirty is set even when nothing changed.
            if (chkMorningProfile.Checked)
            {
                if (clonnedMorningTimeProfile != null)
                {
                    clonnedAA.AMTimeProfile = PEMORNING + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                }
            }
            else
            {
                clonnedAA.AMTimeProfile = "";
            }
            _parent.IsDirty = true;
        }

        private void chkAfternoonProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the morning box, for the afternoon profile name such as "PEAfternoon2".
            if (chkAfternoonProfile.Checked)
            {
                if (clonnedAfternoonTimeProfile != null)
                {
                    clonnedAA.PMTimeProfile = PEAFTERNOON + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                }
            }
            else
            {
                clonnedAA.PMTimeProfile = "";
            }
            _parent.IsDirty = true;
        }

        private void chkEveningProfile_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the morning box, for the evening profile name such as "PEEvening2".
            if (chkEveningProfile.Checked)
            {
                if (clonnedEveningTimeProfile != null)
                {
                    clonnedAA.EVTimeProfile = PEEVENING + (clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                }
            }
            else
            {
                clonnedAA.EVTimeProfile = "";
            }
            _parent.IsDirty = true;
        }

        private void cmbMorningFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting only marks the page dirty; parsing and storing the time is done by the
            // TextChanged handler.
            _parent.IsDirty = true;
        }

        private void cmbMorningTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        private void cmbAfternoonFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        private void cmbAfternoonTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        private void cmbEveningFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        private void cmbEveningTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _parent.IsDirty = true;
        }

        /// <summary>
        /// Handling the event, even with an empty body, keeps the grid from showing its default
        /// error dialog, so a bound value missing from a combo cell's items is tolerated silently.
        /// </summary>
        private void dgvKeyActions_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void cmbMorningFrom_TextChanged(object sender, EventArgs e)
        {
            // Ignored while the fields are being filled, so only user edits rewrite the morning
            // profile's entry.
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }

        }

        /// <summary>
        /// Rebuilds the single time entry of all three profiles from the six time combos and the
        /// seven day boxes. A checked day box means a day off, so with Saturday and Sunday checked
        /// each entry selects Monday to Friday. Each profile's entry list is replaced by a
        /// one-entry list, so any further entries are dropped.
        /// </summary>
        private void SetTimeEntryWeeklyOff(object sender)
        {
            // Only check-box senders are handled; anything else leaves the profiles unchanged.
            if (sender is CheckBox)
            {
                cmbMorningFrom.TextChanged -= new EventHandler(cmbMorningFrom_TextChanged);
                cmbMorningTo.TextChanged -= new EventHandler(cmbMorningTo_TextChanged);
                cmbAfternoonFrom.TextChanged -= new EventHandler(cmbAfternoonFrom_TextChanged);
                cmbAfternoonTo.TextChanged -= new EventHandler(cmbAfternoonTo_TextChanged);
                cmbEveningFrom.TextChanged -= new EventHandler(cmbEveningFrom_TextChanged);
                cmbEveningTo.TextChanged -= new EventHandler(cmbEveningTo_TextChanged);
                ArrayList milist = new ArrayList();
                ArrayList atlist = new ArrayList();
                ArrayList etlist = new ArrayList();

                DateTime temp;
                ManagedCfgTimeEntry mEntry = new ManagedCfgTimeEntry(clonnedMorningTimeProfile);
                mEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                // TryParse results are not checked; text that does not parse leaves
                // DateTime.MinValue, whose time of day is midnight.
                DateTime.TryParse(cmbMorningFrom.Text, out temp);
                mEntry.StartTime = temp;
                DateTime.TryParse(cmbMorningTo.Text, out temp);
                mEntry.EndTime = temp;

                mEntry.MondaySelected = !chkMonday.Checked;
                mEntry.TuesdaySelected = !chkTuesday.Checked;
                mEntry.WednesdaySelected = !chkWednesday.Checked;
                mEntry.ThursdaySelected = !chkThursday.Checked;
                mEntry.FridaySelected = !chkFriday.Checked;
                mEntry.SaturdaySelected = !chkSaturday.Checked;
                mEntry.SundaySelected = !chkSunday.Checked;

                milist.Add(mEntry);
                clonnedMorningTimeProfile.TimeEntries = milist;

                ManagedCfgTimeEntry aEntry = new ManagedCfgTimeEntry(clonnedMorningTimeProfile);
                aEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                DateTime.TryParse(cmbAfternoonFrom.Text, out temp);
                aEntry.StartTime = temp;
                DateTime.TryParse(cmbAfternoonTo.Text, out temp);
                aEntry.EndTime = temp;
                aEntry.MondaySelected = !chkMonday.Checked;
                aEntry.TuesdaySelected = !chkTuesday.Checked;
                aEntry.WednesdaySelected = !chkWednesday.Checked;
                aEntry.ThursdaySelected = !chkThursday.Checked;
                aEntry.FridaySelected = !chkFriday.Checked;
                aEntry.SaturdaySelected = !chkSaturday.Checked;
                aEntry.SundaySelected = !chkSunday.Checked;
                atlist.Add(aEntry);
                clonnedAfternoonTimeProfile.TimeEntries = atlist;

                ManagedCfgTimeEntry eEntry = new ManagedCfgTimeEntry(clonnedMorningTimeProfile);
                eEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                DateTime.TryParse(cmbEveningFrom.Text, out temp);
                eEntry.StartTime = temp;
                DateTime.TryParse(cmbEveningTo.Text, out temp);
                eEntry.EndTime = temp;
                eEntry.EndTime = temp;
                eEntry.MondaySelected = !chkMonday.Checked;
                eEntry.TuesdaySelected = !chkTuesday.Checked;
                eEntry.WednesdaySelected = !chkWednesday.Checked;
                eEntry.ThursdaySelected = !chkThursday.Checked;
                eEntry.FridaySelected = !chkFriday.Checked;
                eEntry.SaturdaySelected = !chkSaturday.Checked;
                eEntry.SundaySelected = !chkSunday.Checked;
                etlist.Add(eEntry);
                clonnedEveningTimeProfile.TimeEntries = etlist;

                cmbMorningFrom.TextChanged += new EventHandler(cmbMorningFrom_TextChanged);
                cmbMorningTo.TextChanged += new EventHandler(cmbMorningTo_TextChanged);
                cmbAfternoonFrom.TextChanged += new EventHandler(cmbAfternoonFrom_TextChanged);
                cmbAfternoonTo.TextChanged += new EventHandler(cmbAfternoonTo_TextChanged);
                cmbEveningFrom.TextChanged += new EventHandler(cmbEveningFrom_TextChanged);
                cmbEveningTo.TextChanged += new EventHandler(cmbEveningTo_TextChanged);
            }
        }

        /// <summary>
        /// Parses one time combo. A valid time removes that combo's warning and replaces the owning
        /// profile's entry list with one entry whose start and end come from this combo and its
        /// partner; invalid text adds an "Invalid Time Format!" warning and leaves the profile
        /// alone. Either way the page is marked dirty.
        /// </summary>
        private void SetTimeEntry(object sender)
        {
            if (sender is ComboBox)
            {
                ComboBox source = sender as ComboBox;
                DateTime temp;

                if (DateTime.TryParse(source.Text, out temp))
                {
                    // The warning is keyed by the system record and the combo's Name, the same
                    // name used when it is added in the else branch.
                    _parent.RemoveError(
                        clonnedSystem.GetKey(),
                        ManagedRecord.ManagedRecordType.rtSystem,
                        ValidationErrorType.Warning,
                        source.Name,
                        clonnedSystem.GetKeyFieldValue()
                        );
                    _parent.ClearErrorsForControl(source);

                    // The sender is identified by control Name, so each time combo must keep a
                    // unique name.
                    if (source.Name == cmbMorningFrom.Name)
                    {
                        ArrayList mlist = new ArrayList();
                        ManagedCfgTimeEntry mEntry = new ManagedCfgTimeEntry(clonnedMorningTimeProfile);
                        mEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        mEntry.StartTime = temp;
                        // The partner combo's text is parsed without a check; if it does not
                        // parse, the stored end is DateTime.MinValue, i.e. midnight.
                        DateTime.TryParse(cmbMorningTo.Text, out temp);
                        mEntry.EndTime = temp;
                        mlist.Add(mEntry);
                        clonnedMorningTimeProfile.TimeEntries = mlist;
                    }
                    else if (source.Name == cmbMorningTo.Name)
                    {

                        ArrayList mlist = new ArrayList();
                        ManagedCfgTimeEntry mEntry = new ManagedCfgTimeEntry(clonnedMorningTimeProfile);
                        mEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        mEntry.EndTime = temp;
                        DateTime.TryParse(cmbMorningFrom.Text, out temp);
                        mEntry.StartTime = temp;
                        mlist.Add(mEntry);
                        clonnedMorningTimeProfile.TimeEntries = mlist;
                    }
                    else if (source.Name == cmbAfternoonFrom.Name)
                    {
                        ArrayList alist = new ArrayList();
                        ManagedCfgTimeEntry aEntry = new ManagedCfgTimeEntry(clonnedAfternoonTimeProfile);
                        aEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        aEntry.StartTime = temp;
                        DateTime.TryParse(cmbAfternoonTo.Text, out temp);
                        aEntry.EndTime = temp;
                        alist.Add(aEntry);
                        clonnedAfternoonTimeProfile.TimeEntries = alist;
                    }
                    else if (source.Name == cmbAfternoonTo.Name)
                    {
                        ArrayList alist = new ArrayList();
                        ManagedCfgTimeEntry aEntry = new ManagedCfgTimeEntry(clonnedAfternoonTimeProfile);
                        aEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        aEntry.EndTime = temp;
                        DateTime.TryParse(cmbAfternoonFrom.Text, out temp);
                        aEntry.StartTime = temp;
                        alist.Add(aEntry);
                        clonnedAfternoonTimeProfile.TimeEntries = alist;
                    }
                    else if (source.Name == cmbEveningFrom.Name)
                    {
                        ArrayList elist = new ArrayList();
                        ManagedCfgTimeEntry eEntry = new ManagedCfgTimeEntry(clonnedEveningTimeProfile);
                        eEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        eEntry.StartTime = temp;
                        DateTime.TryParse(cmbEveningTo.Text, out temp);
                        eEntry.EndTime = temp;
                        elist.Add(eEntry);
                        clonnedEveningTimeProfile.TimeEntries = elist;
                    }
                    else if (source.Name == cmbEveningTo.Name)
                    {
                        ArrayList elist = new ArrayList();
                        ManagedCfgTimeEntry eEntry = new ManagedCfgTimeEntry(clonnedEveningTimeProfile);
                        eEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                        DateTime.TryParse(source.Text, out temp);
                        eEntry.EndTime = temp;
                        DateTime.TryParse(cmbEveningFrom.Text, out temp);
                        eEntry.StartTime = temp;
                        elist.Add(eEntry);
                        clonnedEveningTimeProfile.TimeEntries = elist;
                    }
                }
                else
                {
                    ArrayList validationErrors = new ArrayList();
                    ValidationErrorInfo veInfo = new ValidationErrorInfo(
                        clonnedSystem,
                        ValidationErrorType.Warning,
                        source.Name,
                        "Invalid Time Format!"
                        );
                    validationErrors.Add(veInfo);
                    // The current task control is attached to the warning as its Tag before the
                    // parent displays it.
                    veInfo.Tag = TaskController.Instance.TaskPane.TaskControl;
                    _parent.DisplayErrorInformation(source, validationErrors, true, source.Name);
                }
                _parent.IsDirty = true;
            }
        }

        /// <summary>
        /// This method checks whether morning and afternoon, evening timeprofiles are overlapping each other
        /// </summary>
        /// <returns>If validation success, it returns true, or false</returns>
        private bool ValidateTimeProfiles(ManagedCfgAutoAttendant aAttendant)
        {
            // ret starts true and is only ever set to false, so every check below runs and any
            // single failure makes the result false.
            bool ret = true;
            // base date the times are placed on
            DateTime today = new DateTime(2009, 1, 1);

            DateTime intVal;
            // get all start and end timeprofiles
            string msTime = "";
            string meTime = "";
            string asTime = "";
            string aeTime = "";
            string esTime = "";
            string eeTime = "";
            // Collects the start and end of the first entry of each of the attendant's three
            // profiles as DateTime.ToString text; a profile that is not found leaves its pair
            // empty.
            foreach (ManagedCfgTimeProfile tp in clonedTimeProfiles)
            {
                //Only existing CAN is checked for validation
                if ((PEMORNING + (aAttendant.AANumber.StartsWith("0") ? aAttendant.AANumber.Substring(1, 1) : (aAttendant.AANumber))) == tp.Name)
                {
                    msTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime.ToString();
                    meTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime.ToString();
                }
                else if ((PEAFTERNOON + (aAttendant.AANumber.StartsWith("0") ? aAttendant.AANumber.Substring(1, 1) : (aAttendant.AANumber))) == tp.Name)
                {
                    asTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime.ToString();
                    aeTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime.ToString();
                }
                else if ((PEEVENING + (aAttendant.AANumber.StartsWith("0") ? aAttendant.AANumber.Substring(1, 1) : (aAttendant.AANumber))) == tp.Name)
                {
                    esTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).StartTime.ToString();
                    eeTime = ((ManagedCfgTimeEntry)tp.TimeEntries[0]).EndTime.ToString();
                }
            }

            // ms/me, as1/ae and es/ee hold the morning, afternoon and evening start and end,
            // placed on a fixed base day.
            DateTime ms, me, ae, as1, es, ee;

            #region Date Parsing -msTime
            
            // Each time is rewritten as "hh:mm tt", e.g. "08:00 AM". In a culture without AM/PM
            // designators tt is empty and the text is only 6 characters, so "AM" or "PM" is
            // appended from the 24-hour short time: 17:30 gives "05:30 " plus "PM", i.e. "05:30
            // PM".
            if (DateTime.TryParse(msTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                msTime = temp.ToString("hh:mm tt");
                if (msTime.Length < 8)
                {
                    msTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? msTime + "AM" : msTime + "PM";
                }
            }
            #endregion Date Parsing - msTime

            #region Date Parsing -meTime
            
            // Same normalisation for the morning end time.
            if (DateTime.TryParse(meTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                meTime = temp.ToString("hh:mm tt");
                if (meTime.Length < 8)
                {
                    meTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? meTime + "AM" : meTime + "PM";
                }
            }
            #endregion Date parsing -meTime

            #region Date parsing -asTime
            
            // Same normalisation for the afternoon start time.
            if (DateTime.TryParse(asTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                asTime = temp.ToString("hh:mm tt");
                if (asTime.Length < 8)
                {
                    asTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? asTime + "AM" : asTime + "PM";
                }
            }
            #endregion Date parsing -asTime

            #region Date parsing -aeTime 
            
            // Same normalisation for the afternoon end time.
            if (DateTime.TryParse(aeTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                aeTime = temp.ToString("hh:mm tt");
                if (aeTime.Length < 8)
                {
                    aeTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? aeTime + "AM" : aeTime + "PM";
                }
            }
            #endregion Date parsing - aeTime

            #region Date parsing - esTime
            
            // Same normalisation for the evening start time.
            if (DateTime.TryParse(esTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                esTime = temp.ToString("hh:mm tt");
                if (esTime.Length < 8)
                {
                    esTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? esTime + "AM" : esTime + "PM";
                }
            }
            #endregion Date parsing - esTime

            #region Date Parsing -eeTime
            
            // Same normalisation for the evening end time.
            if (DateTime.TryParse(eeTime, out intVal))
            {
                DateTime temp = (DateTime.Parse(intVal.ToShortTimeString()));
                eeTime = temp.ToString("hh:mm tt");
                if (eeTime.Length < 8)
                {
                    eeTime = System.Convert.ToInt32(intVal.ToShortTimeString().Substring(0, intVal.ToShortTimeString().IndexOf(":"))) < 12 ? eeTime + "AM" : eeTime + "PM";
                }
            }
            #endregion Date Parsing - eeTime

            // A pair of periods is only compared when both of their boxes are checked.
            if (chkMorningProfile.Checked && chkAfternoonProfile.Checked)
            {
                #region year appending and converting to date entry
                // Back to a 24-hour time of day: AM keeps the hour except 12 AM, which becomes 0;
                // 12 PM stays 12; any other PM hour gets 12 added. Minutes are the text between
                // ":" and the space. E.g. "12:30 AM" gives 0:30, "12:15 PM" gives 12:15 and "05:30
                // PM" gives 17:30.
                ms = new DateTime(today.Year, today.Month, today.Day)
                    .Add(new TimeSpan(
                    ((msTime.Substring(msTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) == 12)) ?
                    (((msTime.Substring(msTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) == 12)) ?
                    0 : System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))))

                    : System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) + 12
                    , System.Convert.ToInt32(msTime.Substring(msTime.IndexOf(":") + 1, msTime.IndexOf(" ") - (msTime.IndexOf(":") + 1))), 0));

                // An end is placed on the following day when its start is PM and the end is AM,
                // e.g. 10:00 PM to 02:00 AM.
                me = new DateTime(today.Year, today.Month, (msTime.Substring(msTime.Length - 2, 2) == "PM")
                    && (meTime.Substring(meTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day)
                    .Add(new TimeSpan(
                    ((meTime.Substring(meTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) == 12)) ?
                    (((meTime.Substring(meTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) == 12)) ?
                    0 : System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))))

                    : System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) + 12
                    , System.Convert.ToInt32(meTime.Substring(meTime.IndexOf(":") + 1, meTime.IndexOf(" ") - (meTime.IndexOf(":") + 1))), 0));

                as1 = new DateTime(today.Year, today.Month, today.Day)
                    .Add(new TimeSpan(
                    ((asTime.Substring(asTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) == 12)) ?
                    (((asTime.Substring(asTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) == 12)) ?
                    0 : System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))))

                    : System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) + 12
                    , System.Convert.ToInt32(asTime.Substring(asTime.IndexOf(":") + 1, asTime.IndexOf(" ") - (asTime.IndexOf(":") + 1))), 0));

                ae = new DateTime(today.Year, today.Month, (asTime.Substring(asTime.Length - 2, 2) == "PM")
                    && (aeTime.Substring(aeTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day)
                    .Add(new TimeSpan(
                    ((aeTime.Substring(aeTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) == 12)) ?
                    (((aeTime.Substring(aeTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) == 12)) ?
                    0 : System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))))

                    : System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) + 12
                    , System.Convert.ToInt32(aeTime.Substring(aeTime.IndexOf(":") + 1, aeTime.IndexOf(" ") - (aeTime.IndexOf(":") + 1))), 0));


                #endregion year appending and converting to date entry

                // Shared boundaries fail too: a morning ending at 12:00 PM and an afternoon
                // starting at 12:00 PM are rejected, whereas the defaults
                // btnAddAutoAttendant_Click creates, ending at 11:59 AM and starting at 12:00 PM,
                // pass.
                if ((ms.TimeOfDay == as1.TimeOfDay) || (ms.TimeOfDay == ae.TimeOfDay) || (me.TimeOfDay == as1.TimeOfDay) || (me.TimeOfDay == ae.TimeOfDay))
                {
                    ret = false;
                }

                // An end still before its start, such as 03:00 PM to 01:00 PM, is moved a day
                // later; an end already moved by the PM-to-AM rule is after its start and stays
                // where it is.
                if (ae < as1)
                {
                    ae = ae.AddDays(1);
                }
                if (me < ms)
                {
                    me = me.AddDays(1);
                }

                #region validation for M ms me -- A as ae
                // The first matching case fails: afternoon start strictly inside the morning;
                // afternoon end strictly inside; afternoon starting before and ending after the
                // morning start; afternoon ending on a later day past the morning start's time; or
                // morning ending on a later day after the afternoon start's time. E.g. morning
                // 08:00–12:00 with afternoon 11:00–13:00 fails on the first case.
                if ((as1 > ms) && (as1 < me))
                {
                    ret = false;
                }
                else if ((ae > ms) && (ae < me))
                {
                    ret = false;
                }
                else if ((as1 < ms) && (ae > ms))
                {
                    ret = false;
                }
                else if (ae.Day > ms.Day)
                {
                    if (ae.TimeOfDay > ms.TimeOfDay)
                    {
                        ret = false;
                    }
                }
                else if (((me.Day > ae.Day) && (as1.TimeOfDay < me.TimeOfDay)))
                {
                    ret = false;
                }
                #endregion Date validation for M /A

            }

            // Same conversion and cases for morning against evening. With evening 10:00 PM–09:00
            // AM and morning 08:00–11:00, the evening end lands on the next day with a time after
            // 08:00, so the pair fails.
            if (chkMorningProfile.Checked && chkEveningProfile.Checked)
            {
                #region year appending and converting to date entry
                ms = new DateTime(today.Year, today.Month, today.Day).Add(new TimeSpan(((msTime.Substring(msTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) == 12)) ? (((msTime.Substring(msTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":")))) : System.Convert.ToInt32(msTime.Substring(0, msTime.IndexOf(":"))) + 12, System.Convert.ToInt32(msTime.Substring(msTime.IndexOf(":") + 1, msTime.IndexOf(" ") - (msTime.IndexOf(":") + 1))), 0));

                me = new DateTime(today.Year, today.Month, (msTime.Substring(msTime.Length - 2, 2) == "PM") && (meTime.Substring(meTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day).Add(new TimeSpan(((meTime.Substring(meTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) == 12)) ? (((meTime.Substring(meTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":")))) : System.Convert.ToInt32(meTime.Substring(0, meTime.IndexOf(":"))) + 12, System.Convert.ToInt32(meTime.Substring(meTime.IndexOf(":") + 1, meTime.IndexOf(" ") - (meTime.IndexOf(":") + 1))), 0));

                es = new DateTime(today.Year, today.Month, today.Day).Add(new TimeSpan(((esTime.Substring(esTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) == 12)) ? (((esTime.Substring(esTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":")))) : System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) + 12, System.Convert.ToInt32(esTime.Substring(esTime.IndexOf(":") + 1, esTime.IndexOf(" ") - (esTime.IndexOf(":") + 1))), 0));

                ee = new DateTime(today.Year, today.Month, (esTime.Substring(esTime.Length - 2, 2) == "PM") && (eeTime.Substring(eeTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day).Add(new TimeSpan(((eeTime.Substring(eeTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) == 12)) ? (((eeTime.Substring(eeTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":")))) : System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) + 12, System.Convert.ToInt32(eeTime.Substring(eeTime.IndexOf(":") + 1, eeTime.IndexOf(" ") - (eeTime.IndexOf(":") + 1))), 0));

                #endregion year appending and converting to date entry

                if ((ms.TimeOfDay == es.TimeOfDay) || (ms.TimeOfDay == ee.TimeOfDay) || (me.TimeOfDay == es.TimeOfDay) || (me.TimeOfDay == ee.TimeOfDay))
                {
                    ret = false;
                }

                if (ee < es)
                {
                    ee = ee.AddDays(1);
                }
                if (me < ms)
                {
                    me = me.AddDays(1);

                }

                #region validation for M ms me -- E es ee
                if ((es > ms) && (es < me))
                {
                    ret = false;
                }
                else if ((ee > ms) && (ee < me))
                {
                    ret = false;
                }
                else if ((es < ms) && (ee > ms))
                {
                    ret = false;
                }
                else if (ee.Day > ms.Day)
                {
                    if (ee.TimeOfDay > ms.TimeOfDay)
                    {
                        ret = false;
                    }
                }
                else if (me.Day > ee.Day && es.TimeOfDay < me.TimeOfDay)
                {
                    ret = false;
                }
                #endregion Date validation for M /A
            }

            // Afternoon against evening, with the afternoon taking the role the morning has in the
            // two blocks above.
            if (chkAfternoonProfile.Checked && chkEveningProfile.Checked)
            {
                #region year appending and converting to date entry
                as1 = new DateTime(today.Year, today.Month, today.Day).Add(new TimeSpan(((asTime.Substring(asTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) == 12)) ? (((asTime.Substring(asTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":")))) : System.Convert.ToInt32(asTime.Substring(0, asTime.IndexOf(":"))) + 12, System.Convert.ToInt32(asTime.Substring(asTime.IndexOf(":") + 1, asTime.IndexOf(" ") - (asTime.IndexOf(":") + 1))), 0));

                ae = new DateTime(today.Year, today.Month, (asTime.Substring(asTime.Length - 2, 2) == "PM") && (aeTime.Substring(aeTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day).Add(new TimeSpan(((aeTime.Substring(aeTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) == 12)) ? (((aeTime.Substring(aeTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":")))) : System.Convert.ToInt32(aeTime.Substring(0, aeTime.IndexOf(":"))) + 12, System.Convert.ToInt32(aeTime.Substring(aeTime.IndexOf(":") + 1, aeTime.IndexOf(" ") - (aeTime.IndexOf(":") + 1))), 0));

                es = new DateTime(today.Year, today.Month, today.Day).Add(new TimeSpan(((esTime.Substring(esTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) == 12)) ? (((esTime.Substring(esTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":")))) : System.Convert.ToInt32(esTime.Substring(0, esTime.IndexOf(":"))) + 12, System.Convert.ToInt32(esTime.Substring(esTime.IndexOf(":") + 1, esTime.IndexOf(" ") - (esTime.IndexOf(":") + 1))), 0));

                ee = new DateTime(today.Year, today.Month, (esTime.Substring(esTime.Length - 2, 2) == "PM") && (eeTime.Substring(eeTime.Length - 2, 2) == "AM") ? today.Day + 1 : today.Day).Add(new TimeSpan(((eeTime.Substring(eeTime.Length - 2, 2) == "AM") || (System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) == 12)) ? (((eeTime.Substring(eeTime.Length - 2, 2) == "AM") && (System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) == 12)) ? 0 : System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":")))) : System.Convert.ToInt32(eeTime.Substring(0, eeTime.IndexOf(":"))) + 12, System.Convert.ToInt32(eeTime.Substring(eeTime.IndexOf(":") + 1, eeTime.IndexOf(" ") - (eeTime.IndexOf(":") + 1))), 0));
                #endregion year appending and converting to date entry

                if ((as1.TimeOfDay == es.TimeOfDay) || (as1.TimeOfDay == ee.TimeOfDay) || (ae.TimeOfDay == es.TimeOfDay) || (ae.TimeOfDay == ee.TimeOfDay))
                {
                    ret = false;
                }

                if (ee < es)
                {
                    ee = ee.AddDays(1);

                }
                if (ae < as1)
                {
                    ae = ae.AddDays(1);
                }

                #region validation for E es ee -- A as ae
                if ((es > as1) && (es < ae))
                {
                    ret = false;
                }
                else if ((ee > as1) && (ee < ae))
                {
                    ret = false;
                }
                else if ((es < as1) && (ee > as1))
                {
                    ret = false;
                }
                else if (ee.Day > as1.Day)
                {
                    if (ee.TimeOfDay > as1.TimeOfDay)
                    {
                        ret = false;
                    }
                }
                else if (ae.Day > ee.Day && es.TimeOfDay < ae.TimeOfDay)
                {
                    ret = false;
                }
                #endregion Date validation for A / E

            }

            return ret;
        }

        private void cmbMorningTo_TextChanged(object sender, EventArgs e)
        {
            // Ignored while the fields are being filled, so only user edits rewrite the morning
            // profile's entry.
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }
        }

        /// <summary>
        /// Sets the action on the first row with the given key; nothing happens before the grid has
        /// been bound once. A transfer action whose destination is null gets an empty string
        /// instead.
        /// </summary>
        private void FindAndSetLocalAction(string key, string action)
        {
            if (keyActionList != null)
            {
                foreach (KeyAction keyActionCombo in keyActionList)
                {
                    if (keyActionCombo.key == key)
                    {
                        keyActionCombo.Action = action;
                        if ((keyActionCombo.Action == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER")
                            || keyActionCombo.Action == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA")) && keyActionCombo.Destination == null) //if destination is '' then its fine
                        {
                            //when key action is selected with transfer type we need to ensure dest is selected so we do this here
                            //for non transfer we just ignore it
                            keyActionCombo.Destination = "";
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same key search as FindAndSetLocalAction, for the destination column.
        /// </summary>
        private void FindAndSetLocalDestination(string key, string destination)
        {
            if (keyActionList != null)
            {
                foreach (KeyAction keyActionCombo in keyActionList)
                {
                    if (keyActionCombo.key == key)
                    {
                        keyActionCombo.Destination = destination;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// After each bind, locks and greys the destination cell of every row whose action is
        /// neither transfer type, and on 6.1 and higher gives transfer rows their own destination
        /// items. A row whose action cell is null stays editable.
        /// </summary>
        private void dgvKeyActions_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A copy of the column's default style, so only the background colour differs from the
            // other cells.
            DataGridViewCellStyle disabledStyle = new DataGridViewCellStyle(dgvKeyActions.Columns[2].DefaultCellStyle);
            disabledStyle.BackColor = Color.LightGray;

            foreach (DataGridViewRow keyAction in dgvKeyActions.Rows)
            {
                if (keyAction.Cells[1].Value != null && keyAction.Cells[1].Value.ToString()
                    != LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER")
                    && keyAction.Cells[1].Value.ToString() != LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"))
                {
                    keyAction.Cells[2].ReadOnly = true;
                    keyAction.Cells[2].Style = disabledStyle;
                }

                #region Version61AndHigher control coding 1.3
                if (Version61AndHigher)
                {
                    if (keyAction.Cells[1].Value.ToString() == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"))
                    {
                        // The row's current destination is kept so it can be restored after the
                        // items are replaced.
                        String tempVal = keyAction.Cells[2].Value != null ? keyAction.Cells[2].Value.ToString() : "";
                        ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Clear();
                        // With a single attendant there is no other one to pick, so an empty item
                        // is offered.
                        if (clonedAutoAttendants.Count == 1)
                        {
                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add("");
                        }
                        ArrayList alAA = new ArrayList();

                        foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
                        {

                            if (aa.AANumber != clonnedAA.AANumber)
                            {

                                alAA.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(aa.Name));
                            }
                        }
                        // A destination naming an attendant that no longer exists is kept as an
                        // item, so the existing value stays valid in the cell.
                        if (tempVal != "" && !alAA.Contains(tempVal))
                        {
                            alAA.Add(tempVal);
                        }
                        if (alAA.Count > 0)
                        {
                            alAA.Sort();
                            for (int i = 0; i < alAA.Count; i++)
                            {
                                ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(alAA[i]);
                            }

                        }
                        // The old value is restored when it is among the items; otherwise the cell
                        // is set to empty.
                        if (((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Count > 0 && ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Contains(tempVal))
                        {
                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Value = tempVal;
                        }
                        else
                        {
                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Value = "";
                        }

                    }
                    else if (keyAction.Cells[1].Value.ToString() == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER"))
                    {
                        String tempVal = keyAction.Cells[2].Value != null ? keyAction.Cells[2].Value.ToString() : "";
                        ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Clear();
                        // Transfer-to-number rows get the same list PopulateDestinations builds,
                        // without the other attendants.
                        if (MainForm.Instance.CurrentSystem.Users() != null)
                        {
                            ManagedCfgUser[] users = new ManagedCfgUser[MainForm.Instance.CurrentSystem.Users().Count];
                            users.Initialize();
                            int counter = 0;
                            foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                            {
                                users.SetValue(user, counter++);
                            }

                            System.Array.Sort(users, new UserSort());
                            foreach (ManagedCfgUser user in users)
                            {
                                //SoftPhoneOrGSMTask uses ManagedCfgUser.Extn==null check for gsm user extn, for detecting gsm user extn
                                //IsRealUser request has been introduced for support of Multi phone user
                                //so in case of gsm user extn set to "": ToString() returns null
                                if (user.IsRealUser && !String.IsNullOrEmpty(user.Extn))
                                {
                                    if (Version61AndHigher)
                                    {
                                        if (!TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()))
                                        {
                                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add("#" + user.ToString());
                                        }
                                        else
                                        {
                                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(user.ToString());
                                        }
                                    }
                                    else { ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(user.ToString()); }
                                }

                            }
                        }
                        if (MainForm.Instance.CurrentSystem.HuntGroups() != null)
                        {
                            foreach (ManagedCfgHuntGroup hg in MainForm.Instance.CurrentSystem.HuntGroups())
                            {
                                if (!string.IsNullOrEmpty(hg.Extn))
                                {
                                    ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                                }
                            }
                        }

                        // VM collect
                        ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(LocalisedString.GetString("VOICEMAILCOLLECT"));

                        if (Version61AndHigher)
                        {
                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Add(LocalisedString.GetString("MODEM"));

                        }

                        // The previous value is restored; if it is not among the new items, the
                        // grid raises DataError, which is swallowed.
                        if (((DataGridViewComboBoxCell)keyAction.Cells[2]).Items.Count > 0)
                        {
                            ((DataGridViewComboBoxCell)keyAction.Cells[2]).Value = tempVal;


                        }
                    }
                }
                #endregion Version61AndHigher control coding 1.3

            }

        }

        /// <summary>
        /// Ignored while the fields are being filled, so only user edits rewrite the afternoon
        /// profile's entry.
        /// </summary>
        private void cmbAfternoonFrom_TextChanged(object sender, EventArgs e)
        {
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }

        }

        /// <summary>
        /// Same gate for the afternoon end time.
        /// </summary>
        private void cmbAfternoonTo_TextChanged(object sender, EventArgs e)
        {
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }

        }

        /// <summary>
        /// Same gate for the evening start time.
        /// </summary>
        private void cmbEveningFrom_TextChanged(object sender, EventArgs e)
        {
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }

        }

        /// <summary>
        /// Same gate for the evening end time.
        /// </summary>
        private void cmbEveningTo_TextChanged(object sender, EventArgs e)
        {
            if (controlsInitialised)
            {
                SetTimeEntry(sender);
            }

        }

        /// <summary>
        /// Runs as soon as a cell is edited: commits the edit, records the change on the KeyAction
        /// row, adjusts the destination cell for the chosen action and marks the page dirty.
        /// </summary>
        private void dgvKeyActions_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            // CommitEdit applies the pending combo choice at once, so the code below reads the new
            // value rather than the one before the edit.
            dgvKeyActions.CommitEdit(DataGridViewDataErrorContexts.Commit);

            DataGridViewCellStyle disabledStyle = new DataGridViewCellStyle(dgvKeyActions.Columns[2].DefaultCellStyle);
            disabledStyle.BackColor = Color.LightGray;

            DataGridViewCellStyle enabledStyle = new DataGridViewCellStyle(dgvKeyActions.Columns[2].DefaultCellStyle);
            enabledStyle.BackColor = Color.White;

            // Action column: the KeyAction row is found by the key in column 0 of SelectedRows[0],
            // which relies on the grid's full-row selection with multi-select off.
            if (dgvKeyActions.CurrentCell.ColumnIndex == 1)
            {
                //If the value has changed update @local
                FindAndSetLocalAction((dgvKeyActions[0, dgvKeyActions.SelectedRows[0].Index].Value).ToString(), (dgvKeyActions.CurrentCell.Value).ToString());

                // Transfer to number unlocks the destination, and on 6.1 and higher rebuilds its
                // items and clears its value, so a destination has to be chosen again.
                if (dgvKeyActions.CurrentCell.Value.ToString() != ""
                    && dgvKeyActions.CurrentCell.Value.ToString() == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER"))
                {
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].ReadOnly = false;
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].Style = enabledStyle;

                    if (Version61AndHigher)
                    {
                        ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Clear();
                        if (MainForm.Instance.CurrentSystem.Users() != null)
                        {
                            ManagedCfgUser[] users = new ManagedCfgUser[MainForm.Instance.CurrentSystem.Users().Count];
                            users.Initialize();
                            int counter = 0;
                            foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                            {
                                users.SetValue(user, counter++);
                            }

                            System.Array.Sort(users, new UserSort());
                            foreach (ManagedCfgUser user in users)
                            {
                                //SoftPhoneOrGSMTask uses ManagedCfgUser.Extn==null check for gsm user extn, for detecting gsm user extn
                                //IsRealUser request has been introduced for support of Multi phone user
                                //so in case of gsm user extn set to "": ToString() returns null
                                if (user.IsRealUser && !String.IsNullOrEmpty(user.Extn))
                                {
                                    if (Version61AndHigher)
                                    {
                                        if (!TrunksHelper.IsRealExtn(user.Extn, MainForm.Instance.CurrentSystem.Extensions()))
                                        {
                                            ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add("#" + user.ToString());
                                        }
                                        else
                                        {
                                            ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(user.ToString());
                                        }
                                    }
                                    else { ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(user.ToString()); }
                                }

                            }
                        }
                        if (MainForm.Instance.CurrentSystem.HuntGroups() != null)
                        {
                            foreach (ManagedCfgHuntGroup hg in MainForm.Instance.CurrentSystem.HuntGroups())
                            {
                                if (!string.IsNullOrEmpty(hg.Extn))
                                {
                                    ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(TrunksHelper.GetDisplayHuntGroup(hg));
                                }
                            }
                        }

                        // VM collect
                        ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(LocalisedString.GetString("VOICEMAILCOLLECT"));

                        if (Version61AndHigher)
                        {
                            ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(LocalisedString.GetString("MODEM"));

                        }

                        ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Value = "";

                    }

                }
                else if (dgvKeyActions.CurrentCell.Value.ToString() != ""
                    && dgvKeyActions.CurrentCell.Value.ToString() == LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA"))
                {
                    // Transfer to attendant offers the other attendants, plus an empty item first
                    // when this is the only attendant, and selects the first item; with a single
                    // attendant that is the empty one.
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].ReadOnly = false;
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].Style = enabledStyle;

                    #region Version61AndHigher control coding 1.3
                    ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Clear();
                    if (clonedAutoAttendants.Count == 1)
                    {
                        ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add("");
                    }
                    ArrayList alAA = new ArrayList();

                    foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
                    {

                        if (aa.AANumber != clonnedAA.AANumber)
                        {

                            alAA.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(aa.Name));

                        }
                    }
                    if (alAA.Count > 0)
                    {
                        alAA.Sort();
                        for (int i = 0; i < alAA.Count; i++)
                        {

                            ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items.Add(alAA[i]);
                        }

                    }
                    ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Value = ((DataGridViewComboBoxCell)this.dgvKeyActions.CurrentRow.Cells[2]).Items[0];
                    #endregion Version61AndHigher control coding 1.3
                }
                else
                {
                    // Any other action locks, greys and empties the destination.
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].ReadOnly = true;
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].Style = disabledStyle;

                    //no action selected - set dest to ''
                    dgvKeyActions[2, dgvKeyActions.CurrentCell.RowIndex].Value = "";
                }
            }
            else if (dgvKeyActions.CurrentCell.ColumnIndex == 2)
            {
                // A cleared destination becomes an empty string, so ToString below works and the
                // row stores "".
                if (dgvKeyActions.CurrentCell.Value == null)
                {
                    dgvKeyActions.CurrentCell.Value = "";
                }
                FindAndSetLocalDestination((dgvKeyActions[0, dgvKeyActions.CurrentCell.RowIndex].Value).ToString(), (dgvKeyActions.CurrentCell.Value).ToString());
            }
            // Any edit in the grid marks the page dirty, even one that restores the old value.
            _parent.IsDirty = true;
        }

        private void numericUpDown2_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key except Up and Down is suppressed, so typing cannot change the value.
            if (e.KeyData != Keys.Up && e.KeyData != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void numericUpDown2_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking assigns an empty ContextMenuStrip, replacing the edit menu the box
            // would otherwise show.
            if (e.Button == MouseButtons.Right)
                ((NumericUpDown)sender).ContextMenuStrip = new ContextMenuStrip();
        }

        /// <summary>
        /// Grey while focused and white again on leaving, so the focused check box is visible.
        /// </summary>
        private void chkBox_Enter(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.LightGray;
        }

        private void chkBox_Leave(object sender, EventArgs e)
        {
            ((CheckBox)sender).BackColor = Color.White;
        }

        /// <summary>
        /// Renames the attendant when the box loses focus holding new text. An empty name shows a
        /// message and returns focus; a name used by an attendant with a different number shows a
        /// message and clears the box; otherwise the record Name is changed and the selector item
        /// replaced.
        /// </summary>
        private void txtAutoAttendantName_Leave(object sender, EventArgs e)
        {
            if (clonnedAA.Name != ((TextBox)sender).Text)
            {
                bool isDuplicateName = false;
                if (((TextBox)sender).Text == "")
                {
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.AUTOATTENDANT_BLANK_NAME, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ((TextBox)sender).Focus();
                    return;
                }
                foreach (ManagedCfgAutoAttendant aanames in clonedAutoAttendants)
                {
                    // Duplicates are only looked for among other attendants, told apart by number.
                    if (aanames.Name == ((TextBox)sender).Text && aanames.AANumber != clonnedAA.AANumber)
                    {
                        isDuplicateName = true;
                        break;
                    }
                }
                if (!isDuplicateName)
                {
                    string oldName = clonnedAA.Name;
                    clonnedAA.Name = ((TextBox)sender).Text;
                    cmbAA.Items.Remove(oldName);
                    cmbAA.Items.Add(clonnedAA.Name);
                    cmbAA.SelectedItem = clonnedAA.Name;
                    _parent.IsDirty = true;
                }
                else
                {
                    UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.AUTOATTENDANT_DUPLICATE_NAME, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ((TextBox)sender).Text = "";
                    ((TextBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// Switches the form to the attendant whose extracted number matches the selected text.
        /// IsDirty is saved and restored because repopulating the controls raises handlers that set
        /// it, which would otherwise count a mere selection as an edit.
        /// </summary>
        private void cmbAA_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool tempIsDirty;
            foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
            {
                if (TrunksHelper.ExtractNumber(aa.Name) == TrunksHelper.ExtractNumber(((ComboBox)sender).Text))
                {
                    clonnedAA = aa;
                    txtAutoAttendantName.Text = AADisplayNamePrefix + (TrunksHelper.ExtractNumber(clonnedAA.Name));
                    tempIsDirty = _parent.IsDirty;
                    // Cleared so the time combos ignore the text set while repopulating.
                    controlsInitialised = false;
                    PopulateAutoAttendantFields();
                    _parent.IsDirty = tempIsDirty;
                    break;
                }
            }
        }

        /// <summary>
        /// Creates a new attendant with three time profiles. The attendant and each profile are
        /// written to the live system with Update straight away and tracked in the temp lists, and
        /// the new attendant becomes the selected one.
        /// </summary>
        private void btnAddAutoAttendant_Click(object sender, EventArgs e)
        {
            // At most nine attendants; at nine a message is shown and nothing is created.
            if (clonedAutoAttendants.Count < 9)
            {
                ManagedCfgAutoAttendant temp = (ManagedCfgAutoAttendant)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.rtAutoAttend);
                ManagedCfgTimeEntry tEntry;
                DateTime temp2;
                ManagedCfgTimeProfile tp = null;
                ArrayList autoattendants = MainForm.Instance.CurrentSystem.AutoAttendants();
                ArrayList alist = new ArrayList();
                ArrayList tlist = new ArrayList();
                ArrayList keyactions;
                int jump = 1;
                foreach (ManagedCfgAutoAttendant autoattendant in clonedAutoAttendants)
                {
                    // Convert.ToInt32 reads the two-digit numbers, e.g. "03" as 3.
                    alist.Add(Convert.ToInt32(autoattendant.AANumber));
                }
                alist.Sort();
                // Finds the first gap after 1 in the sorted numbers, since jump only advances when
                // the next number follows it: with 1,2,3 the new number is 4; with 1,3 it is 2;
                // with 1,2,4 it is 3.
                foreach (int i in alist)
                {
                    if (i == jump + 1)
                    {
                        jump = i;

                    }
                }
                // Padded to two digits, e.g. 4 becomes "04"; 10 and above stay as they are.
                temp.AANumber = (jump + 1).ToString().Length == 1 ? "0" + (jump + 1).ToString() : (jump + 1).ToString();
                // The name and every short code use the number without its leading zero, e.g. "04"
                // gives "PEAA4" and codes "7804" to "7854".
                temp.Name = PEAUTOATTENDANT + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.AccessCode = "780" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.AMShortCode = "781" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.PMShortCode = "782" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.EVShortCode = "783" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.GreetingShortCode = "784" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.NightShortCode = "785" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));

                // Partner defaults: the primary language, five menu codes and default key actions.
                if (temp.PartnerAttendant != null)
                {
                    String primLocale;
                    // Before 7: a partner system with isNorstar unset takes the telephony locale
                    // as it is; with isNorstar set, locale "arm" gives "fra" and any other gives
                    // "eng"; in the remaining case the new record's own default is kept.
                    if (!clonnedSystem.Version7AndHigher)
                    {
                        if (ManagedCfgSystem.PartnerSystem && !isNorstar)
                        {
                            temp.PartnerAttendant.AAPrimaryLanguage = clonnedSystem.Telephony.Locale;
                        }
                        else if (isNorstar)
                        {
                            switch (clonnedSystem.Telephony.Locale)
                            {
                                case "arm":
                                    temp.PartnerAttendant.AAPrimaryLanguage = "fra";
                                    break;
                                default:
                                    temp.PartnerAttendant.AAPrimaryLanguage = "eng";
                                    break;
                            }
                        }

                    }
                    else
                    {
                        // From 7: the locale's default language, narrowed to "fra" or "eng" when
                        // isNorstar is set, unless the system Language is set, which wins; with
                        // isNorstar set, a Language of "ara" or "trk" becomes "eng".
                        primLocale = TrunksHelper.GetDefaultLanguageOfLocale(clonnedSystem.Telephony.Locale);
                        if (isNorstar)
                        {
                            switch (primLocale)
                            {
                                case "arm":
                                case "fra":
                                    primLocale = "fra";
                                    break;
                                default:
                                    primLocale = "eng";
                                    break;

                            }
                            temp.PartnerAttendant.AAPrimaryLanguage = clonnedSystem.Language == ""
                        ? primLocale : (clonnedSystem.Language != "ara" && clonnedSystem.Language != "trk" ? clonnedSystem.Language.ToLower() : "eng");
                        }
                        else
                        {
                            temp.PartnerAttendant.AAPrimaryLanguage = clonnedSystem.Language == ""
                           ? primLocale : clonnedSystem.Language.ToLower();
                        }
                    }
                    // The 784, 787, 788 and 789 prefixes are the ones
                    // rdbAAActionType_CheckedChanged writes and PopulateAutoAttendantFields reads
                    // to pick the checked menu radio.
                    temp.PartnerAttendant.AMMenuShortcode = "784" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                    temp.PartnerAttendant.EmergencyShortcode = "786" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                    temp.PartnerAttendant.PMMenuShortcode = "787" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                    temp.PartnerAttendant.EVMenuShortcode = "788" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                    temp.PartnerAttendant.NightMenuShortcode = "789" + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                    //populate defual actions
                    keyactions = temp.PartnerAttendant.KeyActions;
                    // KeyActions is read into a local because a property cannot be passed by ref;
                    // the actions are changed in place.
                    PopulateDefaultKeyActions(ref keyactions);
                }

                #region Time Profile Name Change + Addition to list
                // Each profile is created with NewItem, named after the attendant number, given
                // one time entry and default key actions, written with Update, and then cloned
                // into clonedTimeProfiles and tempAddedTP.
                tp = (ManagedCfgTimeProfile)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.rtTimeProfile);
                ArrayList tp_list = MainForm.Instance.CurrentSystem.TimeProfiles();

                tp.Name = PEMORNING + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.AMTimeProfile = tp.Name;
                tlist = new ArrayList();
                
                tEntry = new ManagedCfgTimeEntry(tp);
                tEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                // Default hours: morning 8:00 AM–11:59 AM, afternoon 12:00 PM–5:59 PM, evening
                // 6:00 PM–9:00 PM. TryParse depends on the current culture; text it cannot parse
                // leaves DateTime.MinValue, i.e. midnight.
                DateTime.TryParse("8:00 AM", out temp2);
                tEntry.StartTime = temp2;
                DateTime.TryParse("11:59 AM", out temp2);
                tEntry.EndTime = temp2;
                tlist.Add(tEntry);
                tp.TimeEntries = tlist;
                keyactions = tp.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref keyactions);
                tp.Update();
                // The clone, not the record just updated, goes into the working list, so later
                // edits are made on the clone.
                tp = (ManagedCfgTimeProfile)tp.Clone();
                clonedTimeProfiles.Add(tp);
                tempAddedTP.Add(tp);
                #region 2nd TP
                tp = (ManagedCfgTimeProfile)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.rtTimeProfile);
                tp_list = MainForm.Instance.CurrentSystem.TimeProfiles();
                tp.Name = PEAFTERNOON + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.PMTimeProfile = tp.Name;

                tlist = new ArrayList();

                tEntry = new ManagedCfgTimeEntry(tp);
                tEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                DateTime.TryParse("12:00 PM", out temp2);
                tEntry.StartTime = temp2;
                DateTime.TryParse("5:59 PM", out temp2);
                tEntry.EndTime = temp2;
                
                tlist.Add(tEntry);
                tp.TimeEntries = tlist;
                keyactions = tp.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref keyactions);
                tp.Update();
                tp = (ManagedCfgTimeProfile)tp.Clone();
                clonedTimeProfiles.Add(tp);
                tempAddedTP.Add(tp);


                #endregion
                #region Third TP
                tp = (ManagedCfgTimeProfile)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.rtTimeProfile);
                tp_list = MainForm.Instance.CurrentSystem.TimeProfiles();
                tp.Name = PEEVENING + (temp.AANumber.StartsWith("0") ? temp.AANumber.Substring(1, 1) : (temp.AANumber));
                temp.EVTimeProfile = tp.Name;

                tlist = new ArrayList();

                tEntry = new ManagedCfgTimeEntry(tp);
                tEntry.TimeEntryFormat = ManagedTimeEntryFormat.TEF_NONE;
                DateTime.TryParse("6:00 PM", out temp2);
                tEntry.StartTime = temp2;
                DateTime.TryParse("9:00 PM", out temp2);
                tEntry.EndTime = temp2;

                tlist.Add(tEntry);
                tp.TimeEntries = tlist;
                keyactions = tp.PartnerTimeProfile.KeyActions;
                PopulateDefaultKeyActions(ref keyactions);
                tp.Update();
                tp = (ManagedCfgTimeProfile)tp.Clone();
                clonedTimeProfiles.Add(tp);
                tempAddedTP.Add(tp);
                #endregion Third TP

                // The attendant is updated after its three profile names are set, so the stored
                // record already names them.
                temp.Update();

                #endregion Time Profile Name Change + Addition to list

                //after adding to system-temp is reassigned a different reference so clone from system
                clonnedAA = (ManagedCfgAutoAttendant)temp.Clone();
                clonnedAA.PartnerAttendant = (ManagedCfgPartnerAutoAttendant)temp.PartnerAttendant.Clone();

                //for populating combo box alone - don't give out intial events
                cmbAA.SelectedIndexChanged -= new EventHandler(cmbAA_SelectedIndexChanged);
                cmbAA.Items.Add(AADisplayNamePrefix + TrunksHelper.ExtractNumber(clonnedAA.Name));
                // Sorted keeps the selector in text order now that an item was appended.
                cmbAA.Sorted = true;
                cmbAA.SelectedItem = AADisplayNamePrefix + TrunksHelper.ExtractNumber(clonnedAA.Name);
                cmbAA.SelectedIndexChanged += new EventHandler(cmbAA_SelectedIndexChanged);


                //Clone action
                clonnedAAActions.Clear();
                // The grid's action clones are reloaded from the new partner attendant.
                foreach (ManagedCfgAutoAttAction actions in clonnedAA.PartnerAttendant.KeyActions)
                {
                    clonnedAAActions.Add(actions.Clone());
                }

                txtAutoAttendantName.Text = AADisplayNamePrefix + TrunksHelper.ExtractNumber(clonnedAA.Name);
                controlsInitialised = false;
                PopulateAutoAttendantFields();
                // The clone goes into the working list and into tempAddedAA, so Cancel can remove
                // the records already written to the system.
                clonedAutoAttendants.Add(clonnedAA);
                tempAddedAA.Add(clonnedAA);
                // Marked dirty because the live system now holds records that only Save keeps and
                // Cancel removes.
                _parent.IsDirty = true;
                return;

            }
            else
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.AUTOATTENDANT_MAXLIMIT, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

        }

        /// <summary>
        /// Removes the selected attendant and its three profiles from the working lists; the live
        /// records are only cleaned up by Save. When only one attendant exists, a message is shown
        /// instead.
        /// </summary>
        private void btnDeleteAutoAttendant_Click(object sender, EventArgs e)
        {
            ManagedCfgAutoAttendant temp = null;
            foreach (ManagedCfgAutoAttendant aa in clonedAutoAttendants)
            {
                // Found by the number extracted from the selected text.
                if (TrunksHelper.ExtractNumber(aa.Name) == TrunksHelper.ExtractNumber(cmbAA.SelectedItem.ToString()) && clonedAutoAttendants.Count != 1)
                {
                    temp = aa;
                    break;
                }
                else if (clonedAutoAttendants.Count == 1)
                {
                    MessageBox.Show("There should be at least one auto attendant.");
                    break;
                }


            }
            if (temp != null)
            {
                //TimeProfile of this auo attendant will be remoted too
                tempDeletedAA.Add(temp);

                clonedAutoAttendants.Remove(temp);
                ArrayList tp_list = new ArrayList();
                // Profiles are matched by the three names the attendant refers to and collected
                // first, because an ArrayList being enumerated cannot be changed.
                foreach (ManagedCfgTimeProfile tp in clonedTimeProfiles)
                {
                    if (tp.Name == temp.AMTimeProfile || tp.Name == temp.PMTimeProfile || tp.Name == temp.EVTimeProfile)
                    {
                        tp_list.Add(tp);
                    }
                }
                foreach (ManagedCfgTimeProfile tp in tp_list)
                {
                    tempDeletedTP.Add(tp);
                    clonedTimeProfiles.Remove(tp);
                }

                // Rebuilds the selector and fields from the shortened list.
                InitialiseControls();
                _parent.IsDirty = true;
            }
        }

        /// <summary>
        /// Returns a unique string based on the passed ArrayList and ManagedRecordType
        /// so the result will not conflict with any element within the list. 
        /// </summary>
        /// <param name="al">ArrayList containing ManagedRecords</param>
        /// <param name="strAttributeName">Name of the attribute to check for duplicate</param>
        /// <param name="strDefaultValue">Default value to be used to build unique string based on</param>
        /// <param name="recType">Type of ManagedRecord to be used as prefix for the unique string</param>
        /// <returns>Unique string</returns>
        public virtual String GetUniqueName(
            ArrayList al,
            string strAttributeName,
            string strDefaultValue,
            ManagedRecord.ManagedRecordType recType)
        {
            // Builds the name from the record type's list name rather than from the default value.
            return GetUniqueNameEx(al, strAttributeName, strDefaultValue, true, recType);
        }

        /// <summary>
        /// Returns a unique string based on the passed ArrayList, ManagedRecordType and Translator
        /// so the result will not conflict with any element within the list. 
        ///  This method should be only used in wizzards which are using AddingItemsArrayList to store the created objects.
        /// </summary>
        /// <param name="al">ArrayList containing ManagedRecords</param>
        /// <param name="strAttributeName">Name of the attribute to check for duplicate</param>
        /// <param name="strDefaultValue">Default value to be used to build unique string based on, if useTranslator==false</param>
        /// <param name="UseTranslator">Value indicating if the Translator class should be used. If true, parameter strDefaultValue will be ignored.</param>
        /// <param name="recType">Type of ManagedRecord to be used as prefix for the unique string, if useTranslator==true</param>
        /// <returns>Unique string</returns>
        public virtual String GetUniqueNameEx(
            ArrayList al,
            string strAttributeName,
            string strDefaultValue,
            bool UseTranslator,
            ManagedRecord.ManagedRecordType recType)
        {
            // Candidates look like "<name:0>", "<name:1>" and so on; the index grows until no
            // record in al has that value in the named property.
            string strFormat = "<{0:s}:{1:d}>";
            int iIndex = 0;
            // Returned unchanged when the list, the default value or the property name is empty.
            String strRetVal = "<?>";

            // The do/while(false) is a block that break can leave early.
            do
            {
                if (al.Count == 0)
                    break;

                if (string.IsNullOrEmpty(strDefaultValue))
                    break;

                if (string.IsNullOrEmpty(strAttributeName))
                    break;

                string strListName = clonnedSystem.GetListName(recType, true);

                // A list name longer than 11 characters is cut to its first 10, e.g. a
                // 12-character name keeps 10.
                if (strListName.Length > 11)
                    strListName = strListName.Substring(0, 10);

                if (UseTranslator)
                    strRetVal = string.Format(strFormat, strListName, iIndex);
                else
                    strRetVal = string.Format(strFormat, strDefaultValue, iIndex);

                try
                {
                    /* duplicate detection algorithm per default:
                    * iterating over til no duplicate is found, creating new name until unqiue using enumeration     
                    * Format: {ManagedRecordType:Index}
                    */
                    System.Reflection.PropertyInfo pi = null;
                    bool bIsUnique;
                    do
                    {
                        bIsUnique = true;
                        foreach (object recObj in al)
                        {
                            // The property is looked up by name through reflection on each record.
                            pi = recObj.GetType().GetProperty(strAttributeName);
                            if (pi != null && pi.PropertyType != strAttributeName.GetType())
                                break;

                            string strCurName = pi.GetValue(recObj, null) as string;
                            if (strCurName == strRetVal)
                            {
                                bIsUnique = false;
                                break;
                            }
                        }

                        if (!bIsUnique)
                        {
                            iIndex++;

                            if (UseTranslator)
                                strRetVal = string.Format(strFormat, strListName, iIndex);
                            else
                                strRetVal = string.Format(strFormat, strDefaultValue, iIndex);
                        }
                    }
                    while (!bIsUnique);
                }
                catch (System.Exception ex)
                {
                    // Any exception during the search is traced and the candidate reached so far
                    // is returned.
                    System.Diagnostics.Trace.WriteLine(ex.Message);
                }
            }
            while (false);

            return strRetVal;
        }
        #endregion

        /// <summary>
        /// Copies every grid row back onto the record action with the same key, choosing the record
        /// list by version and by dgvKeyActions.Tag. This is the path by which grid edits reach the
        /// records, since the bound rows themselves are built from clones.
        /// </summary>
        private void dgvKeyActions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            foreach (KeyAction keyActionCombo in keyActionList)
            {
                if (!Version61AndHigher)
                {
                    foreach (ManagedCfgAutoAttAction key in clonnedAA.KeyActions)
                    {
                        if (keyActionCombo.key == key.Key)
                        {
                            SetMappedActionTypeInfoForPartner(keyActionCombo.Action, key, keyActionCombo.Destination);
                            break;
                        }
                    }
                }
                else
                {
                    // A grid not yet tagged by a radio is treated as showing the morning menu.
                    if(dgvKeyActions.Tag==null)
                    {
                        dgvKeyActions.Tag = PEMORNING;
                    }
                    if (dgvKeyActions.Tag.ToString() == PEMORNING)
                    {
                        foreach (ManagedCfgAutoAttAction key in clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions)
                        {
                            if (keyActionCombo.key == key.Key)
                            {
                                SetMappedActionTypeInfoForPartner(keyActionCombo.Action, key, keyActionCombo.Destination);
                                break;
                            }
                        }
                    }
                    else if (dgvKeyActions.Tag.ToString() == PEAFTERNOON)
                    {
                        foreach (ManagedCfgAutoAttAction key in clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions)
                        {
                            if (keyActionCombo.key == key.Key)
                            {
                                SetMappedActionTypeInfoForPartner(keyActionCombo.Action, key, keyActionCombo.Destination);
                                break;
                            }
                        }
                    }
                    else if (dgvKeyActions.Tag.ToString() == PEEVENING)
                    {
                        foreach (ManagedCfgAutoAttAction key in clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions)
                        {
                            if (keyActionCombo.key == key.Key)
                            {
                                SetMappedActionTypeInfoForPartner(keyActionCombo.Action, key, keyActionCombo.Destination);
                                break;
                            }
                        }
                    }
                    else if (dgvKeyActions.Tag.ToString() == PEOUTOFHOURS)
                    {
                        // The out-of-hours menu is the partner attendant's own key actions.
                        foreach (ManagedCfgAutoAttAction key in clonnedAA.PartnerAttendant.KeyActions)
                        {
                            if (keyActionCombo.key == key.Key)
                            {
                                SetMappedActionTypeInfoForPartner(keyActionCombo.Action, key, keyActionCombo.Destination);
                                break;
                            }
                        }
                    }               
                }
            }
        }

        /// <summary>
        /// Looks the selected text up in localeList and stores its code when it differs; the
        /// indexer throws KeyNotFoundException for text that is not a key. Empty text clears the
        /// language.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbLanguage.SelectedItem != null)
            {
                if (cmbLanguage.SelectedItem.ToString() != "" && clonnedAA.PartnerAttendant.AAPrimaryLanguage != localeList[cmbLanguage.SelectedItem.ToString()])
                {
                    clonnedAA.PartnerAttendant.AAPrimaryLanguage = localeList[cmbLanguage.SelectedItem.ToString()];
                    _parent.IsDirty = true;
                }
                else if (cmbLanguage.SelectedItem.ToString() == "" && clonnedAA.PartnerAttendant.AAPrimaryLanguage != "")
                {
                    clonnedAA.PartnerAttendant.AAPrimaryLanguage = "";
                    _parent.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Maps the selected label to the matching prompt type. IsDirty is set even when the type
        /// is unchanged, and text matching none of the five labels changes only the flag.
        /// </summary>
        private void cmbMenuPrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMenuPrompt.SelectedItem != null)
            {
                ManagedMenuPromptType temp = new ManagedMenuPromptType();
                if (cmbMenuPrompt.SelectedItem.ToString() == LocalisedString.GetString("USE_MORNING_MENU_PROMPT"))
                {
                    clonnedAA.PartnerAttendant.MenuPromptType =
                        (ManagedMenuPromptType)temp.Translate2(MMenuPromptType.USE_MORNING_MENU_PROMPT);
                }
                else if (cmbMenuPrompt.SelectedItem.ToString() == LocalisedString.GetString("USE_AFTERNOON_MENU_PROMPT"))
                {
                    clonnedAA.PartnerAttendant.MenuPromptType =
                        (ManagedMenuPromptType)temp.Translate2(MMenuPromptType.USE_AFTERNOON_MENU_PROMPT);
                }
                else if (cmbMenuPrompt.SelectedItem.ToString() == LocalisedString.GetString("USE_EVENING_MENU_PROMPT"))
                {
                    clonnedAA.PartnerAttendant.MenuPromptType =
                        (ManagedMenuPromptType)temp.Translate2(MMenuPromptType.USE_EVENING_MENU_PROMPT);
                }
                else if (cmbMenuPrompt.SelectedItem.ToString() == LocalisedString.GetString("USE_OUTOFHOURS_MENU_PROMPT"))
                {
                    clonnedAA.PartnerAttendant.MenuPromptType =
                        (ManagedMenuPromptType)temp.Translate2(MMenuPromptType.USE_OUTOFHOURS_MENU_PROMPT);
                }
                else if (cmbMenuPrompt.SelectedItem.ToString() == LocalisedString.GetString("NO_MENU_PROMPT"))
                {
                    clonnedAA.PartnerAttendant.MenuPromptType =
                        (ManagedMenuPromptType)temp.Translate2(MMenuPromptType.NO_MENU_PROMPT);
                }

                _parent.IsDirty = true;
            }
        }

        private void chkFollowNightService_CheckedChanged(object sender, EventArgs e)
        {
            // Written and marked dirty only on a real change.
            if (clonnedAA.PartnerAttendant.FollowNightService != chkFollowNightService.Checked)
            {
                clonnedAA.PartnerAttendant.FollowNightService = chkFollowNightService.Checked;
                _parent.IsDirty = true;
            }
        }

        /// <summary>
        /// Turning the greeting on enables the alarm list and selects its first entry, if any;
        /// turning it off clears the selection. The stored alarm extension is left as it was,
        /// because cmbAlarmExtension_SelectedIndexChanged ignores a null selection.
        /// </summary>
        private void chkEmergencyGreeting_CheckedChanged(object sender, EventArgs e)
        {
            if (clonnedAA.PartnerAttendant.EmergencyActive != chkEmergencyGreeting.Checked)
            {
                clonnedAA.PartnerAttendant.EmergencyActive = chkEmergencyGreeting.Checked;
                cmbAlarmExtension.Enabled = chkEmergencyGreeting.Checked;
                if (chkEmergencyGreeting.Checked)
                {
                    if (cmbAlarmExtension.Items.Count>0)
                    {
                        cmbAlarmExtension.SelectedItem = cmbAlarmExtension.Items[0];
                    }
                }
                else
                {
                    cmbAlarmExtension.SelectedItem = null;
                }
                _parent.IsDirty = true;
            }
        }

        private void cmbAlarmExtension_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAlarmExtension.SelectedItem != null)
            {
                string selectedInfo = cmbAlarmExtension.SelectedItem.ToString();

                // The extension is the text before "::", e.g. "201::name" gives "201".
                string extension = (selectedInfo != "" ? selectedInfo.Substring(0, selectedInfo.IndexOf("::")) : "");
                if (clonnedAA.PartnerAttendant.AlarmExtensionNumber != extension)
                {

                    clonnedAA.PartnerAttendant.AlarmExtensionNumber = extension;
                    _parent.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Switches the grid to the menu of the checked radio and writes the matching greeting
        /// code, "784", "787", "788" or "789" plus the attendant number, into clonnedAA.
        /// </summary>
        private void rdbAAActionType_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises the event for the unchecked radio as well; only the newly
            // checked one does any work.
            if (((RadioButton)sender).Checked)
            {
                // Any radio label in the copy button's caption is replaced by "xxx" and then by
                // the label of the checked radio, so a caption naming the morning menu is
                // rewritten to name the evening menu when evening is chosen.
                this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace(this.rdbMorning.Text, "xxx");
                this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace(this.rdbAfternoon.Text, "xxx");
                this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace(this.rdbEvening.Text, "xxx");
                this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace(this.rdbOutOfHours.Text, "xxx");


                if (((RadioButton)sender).Name == rdbMorning.Name)
                {
                    // Fresh clones of the profile's partner key actions are bound, so the rows
                    // start from the record's current values.
                    clonedMorningKeyActions = new ArrayList();

                    foreach (ManagedCfgAutoAttAction action in
                     clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonedMorningKeyActions.Add(action.Clone());
                    }
                    try
                    {
                        this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace("xxx", this.rdbMorning.Text);
                        clonnedAA.GreetingShortCode = "784"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                        this.txtMenuOptions.Text = clonnedAA.GreetingShortCode;                        
                        // The Tag tells dgvKeyActions_CellValueChanged and btnCopyKeyActions_Click
                        // which menu the rows belong to.
                        dgvKeyActions.Tag = PEMORNING;
                        // Unbinding before rebinding makes the grid drop the old rows;
                        // dgvKeyActions_DataBindingComplete then sets up the destination cells.
                        this.dgvKeyActions.DataSource = null;

                        dgvKeyActions.DataSource = BuildCustomDataSource(clonedMorningKeyActions);
                        this.dgvKeyActions.Focus();
                    }
                    catch (InvalidOperationException ex)
                    {
                        Console.WriteLine("Invalid Operation Exception - DataGridView: " + ex.ToString());
                    }


                }
                else if (((RadioButton)sender).Name == rdbAfternoon.Name)
                {
                    clonedAfternoonKeyActions = new ArrayList();

                    foreach (ManagedCfgAutoAttAction action in
                     clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonedAfternoonKeyActions.Add(action.Clone());
                    }
                    try
                    {
                        this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace("xxx", this.rdbAfternoon.Text);
                        clonnedAA.GreetingShortCode = "787"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                        
                        this.txtMenuOptions.Text = clonnedAA.GreetingShortCode;
                        dgvKeyActions.Tag = PEAFTERNOON;
                        this.dgvKeyActions.DataSource = null;

                        dgvKeyActions.DataSource = BuildCustomDataSource(clonedAfternoonKeyActions);
                        this.dgvKeyActions.Focus();
                    }
                    catch (InvalidOperationException ex)
                    {
                        Console.WriteLine("Invalid Operation Exception - DataGridView: " + ex.ToString());
                    }

                }
                else if (((RadioButton)sender).Name == rdbEvening.Name)
                {
                    clonedEveningKeyActions = new ArrayList();

                    foreach (ManagedCfgAutoAttAction action in
                     clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions)
                    {
                        clonedEveningKeyActions.Add(action.Clone());
                    }

                    try
                    {
                        this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace("xxx", this.rdbEvening.Text);
                        clonnedAA.GreetingShortCode = "788"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                        this.txtMenuOptions.Text = clonnedAA.GreetingShortCode;
                        dgvKeyActions.Tag = PEEVENING;
                        this.dgvKeyActions.DataSource = null;

                        dgvKeyActions.DataSource = BuildCustomDataSource(clonedEveningKeyActions);
                        this.dgvKeyActions.Focus();
                    }
                    catch (InvalidOperationException ex)
                    {
                        Console.WriteLine("Invalid Operation Exception - DataGridView: " + ex.ToString());
                    }
                }
                else if (((RadioButton)sender).Name == rdbOutOfHours.Name)
                {
                    clonedOutOfHoursKeyActions = new ArrayList();

                    foreach (ManagedCfgAutoAttAction action in
                     clonnedAA.PartnerAttendant.KeyActions)
                    {
                        clonedOutOfHoursKeyActions.Add(action.Clone());
                    }

                    try
                    {
                        this.btnCopyKeyActions.Text = this.btnCopyKeyActions.Text.Replace("xxx", this.rdbOutOfHours.Text);
                        clonnedAA.GreetingShortCode = "789"+(clonnedAA.AANumber.StartsWith("0") ? clonnedAA.AANumber.Substring(1, 1) : (clonnedAA.AANumber));
                        this.txtMenuOptions.Text = clonnedAA.GreetingShortCode;
                        dgvKeyActions.Tag = PEOUTOFHOURS;
                        this.dgvKeyActions.DataSource = null;

                        dgvKeyActions.DataSource = BuildCustomDataSource(clonedOutOfHoursKeyActions);
                        this.dgvKeyActions.Focus();
                    }
                    catch (InvalidOperationException ex)
                    {
                        Console.WriteLine("Invalid Operation Exception - DataGridView: " + ex.ToString());
                    }
                }
                // Marked dirty even when the radio is checked by PopulateAutoAttendantFields
                // rather than by the user.
                _parent.IsDirty = true;
            }
        }

        /// <summary>
        /// Gives the other three menus the key-action list of the menu shown in the grid: a
        /// profile's list goes to the other two profiles and to the partner attendant, while the
        /// partner attendant's list goes to all three profiles.
        /// </summary>
        private void btnCopyKeyActions_Click(object sender, EventArgs e)
        {
            if (dgvKeyActions.Tag.ToString() == PEMORNING)
            {
                clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions = clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions;
                clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions = clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions;
                clonnedAA.PartnerAttendant.KeyActions = clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions;
            }
            else if (dgvKeyActions.Tag.ToString() == PEAFTERNOON)
            {
                clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions = clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions;
                clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions = clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions;

                clonnedAA.PartnerAttendant.KeyActions = clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions;
            }
            else if (dgvKeyActions.Tag.ToString() == PEEVENING)
            {
                clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions = clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions;
                clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions = clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions;
                clonnedAA.PartnerAttendant.KeyActions = clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions;
            }
            else if (dgvKeyActions.Tag.ToString() == PEOUTOFHOURS)
            {
                clonnedMorningTimeProfile.PartnerTimeProfile.KeyActions = clonnedAA.PartnerAttendant.KeyActions;
                clonnedAfternoonTimeProfile.PartnerTimeProfile.KeyActions = clonnedAA.PartnerAttendant.KeyActions;
                clonnedEveningTimeProfile.PartnerTimeProfile.KeyActions = clonnedAA.PartnerAttendant.KeyActions;
            }
            _parent.IsDirty = true;

        }

        /// <summary>
        /// Widens the drop-down to the widest item text, adding the scroll-bar width when there are
        /// more items than MaxDropDownItems; it is never made narrower than the combo itself.
        /// </summary>
        private void combo_DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int width = senderComboBox.Width;
            // The Graphics object is only needed to measure text and is disposed at the end.
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;

            // Checks if a scrollbar will be displayed.
            // If yes, then get its width to adjust the size of the drop down list.
            int vertScrollBarWidth =
            (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
            ? SystemInformation.VerticalScrollBarWidth : 0;

            // Loop through list items and check size of each items.
            // set the width of the drop down list to the width of the largest item name(length).
            foreach (string s in ((ComboBox)sender).Items)
            {
                int newWidth =
                (int)g.MeasureString(s, font).Width
                + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            senderComboBox.DropDownWidth = width;
            g.Dispose();
        }

        private void WeeklyOff_CheckedChanged(object sender, EventArgs e)
        {
            // Any day box change rebuilds all three profiles' entries.
            SetTimeEntryWeeklyOff(sender);
            _parent.IsDirty = true;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires every event handler; layout, text and sizes come from
        /// the resource file through ApplyResources. The time combos' TextChanged and the day
        /// boxes' CheckedChanged subscriptions made here are the ones other methods detach and
        /// reattach, so both sides must stay in step.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAttendantSetup));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tblPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.txtAutoAttendantName = new System.Windows.Forms.TextBox();
            this.cmbMenuPrompt = new System.Windows.Forms.ComboBox();
            this.lblMenuPrompt = new System.Windows.Forms.Label();
            this.chkFollowNightService = new System.Windows.Forms.CheckBox();
            this.lblFollowNightService = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.cmbDialByName = new System.Windows.Forms.ComboBox();
            this.lblDialByDirect = new System.Windows.Forms.Label();
            this.lblDialByName = new System.Windows.Forms.Label();
            this.lblInactivity = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.chkDialByDirect = new System.Windows.Forms.CheckBox();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkEmergencyGreeting = new System.Windows.Forms.CheckBox();
            this.lblAlarmExtension = new System.Windows.Forms.Label();
            this.txtEmergencyGreeting = new System.Windows.Forms.TextBox();
            this.lblEmergencyGreeting = new System.Windows.Forms.Label();
            this.txtMenuOptions = new System.Windows.Forms.TextBox();
            this.txtOutOfOfficeProfileGreeting = new System.Windows.Forms.TextBox();
            this.txtEveningProfileGreeting = new System.Windows.Forms.TextBox();
            this.txtAfternoonProfileGreeting = new System.Windows.Forms.TextBox();
            this.chkEveningProfile = new System.Windows.Forms.CheckBox();
            this.chkAfternoonProfile = new System.Windows.Forms.CheckBox();
            this.lblMenuOptions = new System.Windows.Forms.Label();
            this.lblOutOfOfficeProfile = new System.Windows.Forms.Label();
            this.lblEveningProfile = new System.Windows.Forms.Label();
            this.lblAfternoonProfile = new System.Windows.Forms.Label();
            this.lblMorningProfile = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chkMorningProfile = new System.Windows.Forms.CheckBox();
            this.txtMorningProfileGreeting = new System.Windows.Forms.TextBox();
            this.cmbAlarmExtension = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCopyKeyActions = new System.Windows.Forms.Button();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rdbOutOfHours = new System.Windows.Forms.RadioButton();
            this.rdbEvening = new System.Windows.Forms.RadioButton();
            this.rdbAfternoon = new System.Windows.Forms.RadioButton();
            this.rdbMorning = new System.Windows.Forms.RadioButton();
            this.dgvKeyActions = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbEveningTo = new System.Windows.Forms.ComboBox();
            this.lblEveningTo = new System.Windows.Forms.Label();
            this.lblEvening = new System.Windows.Forms.Label();
            this.cmbEveningFrom = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbAfternoonTo = new System.Windows.Forms.ComboBox();
            this.lblAfternoonTo = new System.Windows.Forms.Label();
            this.lblAfternoon = new System.Windows.Forms.Label();
            this.cmbAfternoonFrom = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMorningTo = new System.Windows.Forms.ComboBox();
            this.lblMorningTo = new System.Windows.Forms.Label();
            this.lblMorning = new System.Windows.Forms.Label();
            this.cmbMorningFrom = new System.Windows.Forms.ComboBox();
            this.tlpAASelection = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteAutoAttendant = new System.Windows.Forms.Button();
            this.cmbAA = new System.Windows.Forms.ComboBox();
            this.lblAutoAttendant = new System.Windows.Forms.Label();
            this.btnAddAutoAttendant = new System.Windows.Forms.Button();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.plHelper = new System.Windows.Forms.Panel();
            this.tlpHelper = new System.Windows.Forms.TableLayoutPanel();
            this.lblHelperHeader = new System.Windows.Forms.Label();
            this.lblHelperContent = new System.Windows.Forms.Label();
            this.pbHelper = new System.Windows.Forms.PictureBox();
            this.grpOutHours = new System.Windows.Forms.GroupBox();
            this.tblayoutDays = new System.Windows.Forms.TableLayoutPanel();
            this.lblWeekOff = new System.Windows.Forms.Label();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel5.SuspendLayout();
            this.tblPanelMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyActions)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tlpAASelection.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.plHelper.SuspendLayout();
            this.tlpHelper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).BeginInit();
            this.grpOutHours.SuspendLayout();
            this.tblayoutDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel5.Controls.Add(this.comboBox5, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.label5, 1, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // comboBox5
            // 
            resources.ApplyResources(this.comboBox5, "comboBox5");
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Name = "comboBox5";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tblPanelMain
            // 
            resources.ApplyResources(this.tblPanelMain, "tblPanelMain", System.Globalization.CultureInfo.InvariantCulture);
            this.tblPanelMain.Controls.Add(this.groupBox2, 2, 0);
            this.tblPanelMain.Controls.Add(this.groupBox3, 2, 2);
            this.tblPanelMain.Controls.Add(this.groupBox1, 1, 1);
            this.tblPanelMain.Controls.Add(this.tlpAASelection, 1, 0);
            this.tblPanelMain.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tblPanelMain.Name = "tblPanelMain";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tableLayoutPanel6);
            this.groupBox2.Name = "groupBox2";
            this.tblPanelMain.SetRowSpan(this.groupBox2, 2);
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel8, 0, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel7.Controls.Add(this.txtAutoAttendantName, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.cmbMenuPrompt, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblMenuPrompt, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.chkFollowNightService, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblFollowNightService, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblLanguage, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.numericUpDown2, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.cmbDialByName, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.lblDialByDirect, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblDialByName, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.lblInactivity, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.chkDialByDirect, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.cmbLanguage, 1, 4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // txtAutoAttendantName
            // 
            resources.ApplyResources(this.txtAutoAttendantName, "txtAutoAttendantName");
            this.tableLayoutPanel7.SetColumnSpan(this.txtAutoAttendantName, 3);
            this.txtAutoAttendantName.Name = "txtAutoAttendantName";
            this.txtAutoAttendantName.Leave += new System.EventHandler(this.txtAutoAttendantName_Leave);
            // 
            // cmbMenuPrompt
            // 
            resources.ApplyResources(this.cmbMenuPrompt, "cmbMenuPrompt");
            this.cmbMenuPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMenuPrompt.DropDownWidth = 386;
            this.cmbMenuPrompt.FormattingEnabled = true;
            this.cmbMenuPrompt.Name = "cmbMenuPrompt";
            this.cmbMenuPrompt.DropDown += new System.EventHandler(this.combo_DropDown);
            this.cmbMenuPrompt.SelectedIndexChanged += new System.EventHandler(this.cmbMenuPrompt_SelectedIndexChanged);
            // 
            // lblMenuPrompt
            // 
            resources.ApplyResources(this.lblMenuPrompt, "lblMenuPrompt");
            this.lblMenuPrompt.Name = "lblMenuPrompt";
            // 
            // chkFollowNightService
            // 
            resources.ApplyResources(this.chkFollowNightService, "chkFollowNightService");
            this.chkFollowNightService.Name = "chkFollowNightService";
            this.chkFollowNightService.UseVisualStyleBackColor = true;
            this.chkFollowNightService.CheckedChanged += new System.EventHandler(this.chkFollowNightService_CheckedChanged);
            this.chkFollowNightService.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkFollowNightService.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // lblFollowNightService
            // 
            resources.ApplyResources(this.lblFollowNightService, "lblFollowNightService");
            this.lblFollowNightService.Name = "lblFollowNightService";
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Name = "lblLanguage";
            // 
            // numericUpDown2
            // 
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            this.numericUpDown2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyDown);
            this.numericUpDown2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown2_MouseDown);
            // 
            // cmbDialByName
            // 
            resources.ApplyResources(this.cmbDialByName, "cmbDialByName");
            this.tableLayoutPanel7.SetColumnSpan(this.cmbDialByName, 3);
            this.cmbDialByName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDialByName.FormattingEnabled = true;
            this.cmbDialByName.Name = "cmbDialByName";
            this.cmbDialByName.SelectedIndexChanged += new System.EventHandler(this.cmbDialByName_SelectedIndexChanged);
            // 
            // lblDialByDirect
            // 
            resources.ApplyResources(this.lblDialByDirect, "lblDialByDirect");
            this.lblDialByDirect.Name = "lblDialByDirect";
            // 
            // lblDialByName
            // 
            resources.ApplyResources(this.lblDialByName, "lblDialByName");
            this.lblDialByName.Name = "lblDialByName";
            // 
            // lblInactivity
            // 
            resources.ApplyResources(this.lblInactivity, "lblInactivity");
            this.lblInactivity.Name = "lblInactivity";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // chkDialByDirect
            // 
            resources.ApplyResources(this.chkDialByDirect, "chkDialByDirect");
            this.chkDialByDirect.Name = "chkDialByDirect";
            this.chkDialByDirect.UseVisualStyleBackColor = true;
            this.chkDialByDirect.CheckedChanged += new System.EventHandler(this.chkDialByDirect_CheckedChanged);
            this.chkDialByDirect.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkDialByDirect.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.tableLayoutPanel7.SetColumnSpan(this.cmbLanguage, 3);
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Sorted = true;
            this.cmbLanguage.DropDown += new System.EventHandler(this.combo_DropDown);
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel8.Controls.Add(this.chkEmergencyGreeting, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.lblAlarmExtension, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtEmergencyGreeting, 2, 6);
            this.tableLayoutPanel8.Controls.Add(this.lblEmergencyGreeting, 0, 6);
            this.tableLayoutPanel8.Controls.Add(this.txtMenuOptions, 2, 5);
            this.tableLayoutPanel8.Controls.Add(this.txtOutOfOfficeProfileGreeting, 2, 4);
            this.tableLayoutPanel8.Controls.Add(this.txtEveningProfileGreeting, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.txtAfternoonProfileGreeting, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.chkEveningProfile, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.chkAfternoonProfile, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblMenuOptions, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.lblOutOfOfficeProfile, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.lblEveningProfile, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblAfternoonProfile, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblMorningProfile, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.chkMorningProfile, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtMorningProfileGreeting, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.cmbAlarmExtension, 3, 6);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // chkEmergencyGreeting
            // 
            resources.ApplyResources(this.chkEmergencyGreeting, "chkEmergencyGreeting");
            this.chkEmergencyGreeting.Name = "chkEmergencyGreeting";
            this.chkEmergencyGreeting.UseVisualStyleBackColor = true;
            this.chkEmergencyGreeting.CheckedChanged += new System.EventHandler(this.chkEmergencyGreeting_CheckedChanged);
            this.chkEmergencyGreeting.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkEmergencyGreeting.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // lblAlarmExtension
            // 
            resources.ApplyResources(this.lblAlarmExtension, "lblAlarmExtension");
            this.lblAlarmExtension.Name = "lblAlarmExtension";
            // 
            // txtEmergencyGreeting
            // 
            resources.ApplyResources(this.txtEmergencyGreeting, "txtEmergencyGreeting");
            this.txtEmergencyGreeting.Name = "txtEmergencyGreeting";
            // 
            // lblEmergencyGreeting
            // 
            resources.ApplyResources(this.lblEmergencyGreeting, "lblEmergencyGreeting");
            this.lblEmergencyGreeting.Name = "lblEmergencyGreeting";
            // 
            // txtMenuOptions
            // 
            resources.ApplyResources(this.txtMenuOptions, "txtMenuOptions");
            this.txtMenuOptions.Name = "txtMenuOptions";
            // 
            // txtOutOfOfficeProfileGreeting
            // 
            resources.ApplyResources(this.txtOutOfOfficeProfileGreeting, "txtOutOfOfficeProfileGreeting");
            this.txtOutOfOfficeProfileGreeting.Name = "txtOutOfOfficeProfileGreeting";
            // 
            // txtEveningProfileGreeting
            // 
            resources.ApplyResources(this.txtEveningProfileGreeting, "txtEveningProfileGreeting");
            this.txtEveningProfileGreeting.Name = "txtEveningProfileGreeting";
            // 
            // txtAfternoonProfileGreeting
            // 
            resources.ApplyResources(this.txtAfternoonProfileGreeting, "txtAfternoonProfileGreeting");
            this.txtAfternoonProfileGreeting.Name = "txtAfternoonProfileGreeting";
            // 
            // chkEveningProfile
            // 
            resources.ApplyResources(this.chkEveningProfile, "chkEveningProfile");
            this.chkEveningProfile.Name = "chkEveningProfile";
            this.chkEveningProfile.UseVisualStyleBackColor = true;
            this.chkEveningProfile.CheckedChanged += new System.EventHandler(this.chkEveningProfile_CheckedChanged);
            this.chkEveningProfile.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkEveningProfile.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // chkAfternoonProfile
            // 
            resources.ApplyResources(this.chkAfternoonProfile, "chkAfternoonProfile");
            this.chkAfternoonProfile.Name = "chkAfternoonProfile";
            this.chkAfternoonProfile.UseVisualStyleBackColor = true;
            this.chkAfternoonProfile.CheckedChanged += new System.EventHandler(this.chkAfternoonProfile_CheckedChanged);
            this.chkAfternoonProfile.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkAfternoonProfile.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // lblMenuOptions
            // 
            resources.ApplyResources(this.lblMenuOptions, "lblMenuOptions");
            this.lblMenuOptions.Name = "lblMenuOptions";
            // 
            // lblOutOfOfficeProfile
            // 
            resources.ApplyResources(this.lblOutOfOfficeProfile, "lblOutOfOfficeProfile");
            this.lblOutOfOfficeProfile.Name = "lblOutOfOfficeProfile";
            // 
            // lblEveningProfile
            // 
            resources.ApplyResources(this.lblEveningProfile, "lblEveningProfile");
            this.lblEveningProfile.Name = "lblEveningProfile";
            // 
            // lblAfternoonProfile
            // 
            resources.ApplyResources(this.lblAfternoonProfile, "lblAfternoonProfile");
            this.lblAfternoonProfile.Name = "lblAfternoonProfile";
            // 
            // lblMorningProfile
            // 
            resources.ApplyResources(this.lblMorningProfile, "lblMorningProfile");
            this.lblMorningProfile.Name = "lblMorningProfile";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // chkMorningProfile
            // 
            resources.ApplyResources(this.chkMorningProfile, "chkMorningProfile");
            this.chkMorningProfile.Name = "chkMorningProfile";
            this.chkMorningProfile.UseVisualStyleBackColor = true;
            this.chkMorningProfile.CheckedChanged += new System.EventHandler(this.chkMorningProfile_CheckedChanged);
            this.chkMorningProfile.Enter += new System.EventHandler(this.chkBox_Enter);
            this.chkMorningProfile.Leave += new System.EventHandler(this.chkBox_Leave);
            // 
            // txtMorningProfileGreeting
            // 
            resources.ApplyResources(this.txtMorningProfileGreeting, "txtMorningProfileGreeting");
            this.txtMorningProfileGreeting.Name = "txtMorningProfileGreeting";
            // 
            // cmbAlarmExtension
            // 
            resources.ApplyResources(this.cmbAlarmExtension, "cmbAlarmExtension");
            this.cmbAlarmExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmExtension.FormattingEnabled = true;
            this.cmbAlarmExtension.Name = "cmbAlarmExtension";
            this.cmbAlarmExtension.SelectedIndexChanged += new System.EventHandler(this.cmbAlarmExtension_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.btnCopyKeyActions);
            this.groupBox3.Controls.Add(this.gbType);
            this.groupBox3.Controls.Add(this.dgvKeyActions);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnCopyKeyActions
            // 
            resources.ApplyResources(this.btnCopyKeyActions, "btnCopyKeyActions");
            this.btnCopyKeyActions.Name = "btnCopyKeyActions";
            this.btnCopyKeyActions.UseVisualStyleBackColor = true;
            this.btnCopyKeyActions.Click += new System.EventHandler(this.btnCopyKeyActions_Click);
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.rdbOutOfHours);
            this.gbType.Controls.Add(this.rdbEvening);
            this.gbType.Controls.Add(this.rdbAfternoon);
            this.gbType.Controls.Add(this.rdbMorning);
            resources.ApplyResources(this.gbType, "gbType");
            this.gbType.Name = "gbType";
            this.gbType.TabStop = false;
            // 
            // rdbOutOfHours
            // 
            resources.ApplyResources(this.rdbOutOfHours, "rdbOutOfHours");
            this.rdbOutOfHours.Name = "rdbOutOfHours";
            this.rdbOutOfHours.TabStop = true;
            this.rdbOutOfHours.UseVisualStyleBackColor = true;
            this.rdbOutOfHours.CheckedChanged += new System.EventHandler(this.rdbAAActionType_CheckedChanged);
            // 
            // rdbEvening
            // 
            resources.ApplyResources(this.rdbEvening, "rdbEvening");
            this.rdbEvening.Name = "rdbEvening";
            this.rdbEvening.TabStop = true;
            this.rdbEvening.UseVisualStyleBackColor = true;
            this.rdbEvening.CheckedChanged += new System.EventHandler(this.rdbAAActionType_CheckedChanged);
            // 
            // rdbAfternoon
            // 
            resources.ApplyResources(this.rdbAfternoon, "rdbAfternoon");
            this.rdbAfternoon.Name = "rdbAfternoon";
            this.rdbAfternoon.TabStop = true;
            this.rdbAfternoon.UseVisualStyleBackColor = true;
            this.rdbAfternoon.CheckedChanged += new System.EventHandler(this.rdbAAActionType_CheckedChanged);
            // 
            // rdbMorning
            // 
            resources.ApplyResources(this.rdbMorning, "rdbMorning");
            this.rdbMorning.Name = "rdbMorning";
            this.rdbMorning.TabStop = true;
            this.rdbMorning.UseVisualStyleBackColor = true;
            this.rdbMorning.CheckedChanged += new System.EventHandler(this.rdbAAActionType_CheckedChanged);
            // 
            // dgvKeyActions
            // 
            this.dgvKeyActions.AllowUserToAddRows = false;
            this.dgvKeyActions.AllowUserToDeleteRows = false;
            this.dgvKeyActions.AllowUserToResizeRows = false;
            this.dgvKeyActions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKeyActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKeyActions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgvKeyActions, "dgvKeyActions");
            this.dgvKeyActions.MultiSelect = false;
            this.dgvKeyActions.Name = "dgvKeyActions";
            this.dgvKeyActions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKeyActions.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKeyActions_CellValueChanged);
            this.dgvKeyActions.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvKeyActions_CurrentCellDirtyStateChanged);
            this.dgvKeyActions.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvKeyActions_DataBindingComplete);
            this.dgvKeyActions.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvKeyActions_DataError);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.tableLayoutPanel10);
            this.panel6.Name = "panel6";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel10.Controls.Add(this.cmbEveningTo, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblEveningTo, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblEvening, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.cmbEveningFrom, 0, 2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // cmbEveningTo
            // 
            this.cmbEveningTo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEveningTo, "cmbEveningTo");
            this.cmbEveningTo.Name = "cmbEveningTo";
            this.cmbEveningTo.SelectedIndexChanged += new System.EventHandler(this.cmbEveningTo_SelectedIndexChanged);
            this.cmbEveningTo.TextChanged += new System.EventHandler(this.cmbEveningTo_TextChanged);
            // 
            // lblEveningTo
            // 
            resources.ApplyResources(this.lblEveningTo, "lblEveningTo");
            this.lblEveningTo.Name = "lblEveningTo";
            // 
            // lblEvening
            // 
            resources.ApplyResources(this.lblEvening, "lblEvening");
            this.lblEvening.Name = "lblEvening";
            // 
            // cmbEveningFrom
            // 
            this.cmbEveningFrom.FormattingEnabled = true;
            resources.ApplyResources(this.cmbEveningFrom, "cmbEveningFrom");
            this.cmbEveningFrom.Name = "cmbEveningFrom";
            this.cmbEveningFrom.SelectedIndexChanged += new System.EventHandler(this.cmbEveningFrom_SelectedIndexChanged);
            this.cmbEveningFrom.TextChanged += new System.EventHandler(this.cmbEveningFrom_TextChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tableLayoutPanel4);
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel4.Controls.Add(this.cmbAfternoonTo, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblAfternoonTo, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblAfternoon, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.cmbAfternoonFrom, 0, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // cmbAfternoonTo
            // 
            this.cmbAfternoonTo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAfternoonTo, "cmbAfternoonTo");
            this.cmbAfternoonTo.Name = "cmbAfternoonTo";
            this.cmbAfternoonTo.SelectedIndexChanged += new System.EventHandler(this.cmbAfternoonTo_SelectedIndexChanged);
            this.cmbAfternoonTo.TextChanged += new System.EventHandler(this.cmbAfternoonTo_TextChanged);
            // 
            // lblAfternoonTo
            // 
            resources.ApplyResources(this.lblAfternoonTo, "lblAfternoonTo");
            this.lblAfternoonTo.Name = "lblAfternoonTo";
            // 
            // lblAfternoon
            // 
            resources.ApplyResources(this.lblAfternoon, "lblAfternoon");
            this.lblAfternoon.Name = "lblAfternoon";
            // 
            // cmbAfternoonFrom
            // 
            this.cmbAfternoonFrom.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAfternoonFrom, "cmbAfternoonFrom");
            this.cmbAfternoonFrom.Name = "cmbAfternoonFrom";
            this.cmbAfternoonFrom.SelectedIndexChanged += new System.EventHandler(this.cmbAfternoonFrom_SelectedIndexChanged);
            this.cmbAfternoonFrom.TextChanged += new System.EventHandler(this.cmbAfternoonFrom_TextChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel3.Controls.Add(this.cmbMorningTo, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblMorningTo, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblMorning, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbMorningFrom, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // cmbMorningTo
            // 
            this.cmbMorningTo.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMorningTo, "cmbMorningTo");
            this.cmbMorningTo.Name = "cmbMorningTo";
            this.cmbMorningTo.SelectedIndexChanged += new System.EventHandler(this.cmbMorningTo_SelectedIndexChanged);
            this.cmbMorningTo.TextChanged += new System.EventHandler(this.cmbMorningTo_TextChanged);
            // 
            // lblMorningTo
            // 
            resources.ApplyResources(this.lblMorningTo, "lblMorningTo");
            this.lblMorningTo.Name = "lblMorningTo";
            // 
            // lblMorning
            // 
            resources.ApplyResources(this.lblMorning, "lblMorning");
            this.lblMorning.Name = "lblMorning";
            // 
            // cmbMorningFrom
            // 
            this.cmbMorningFrom.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMorningFrom, "cmbMorningFrom");
            this.cmbMorningFrom.Name = "cmbMorningFrom";
            this.cmbMorningFrom.SelectedIndexChanged += new System.EventHandler(this.cmbMorningFrom_SelectedIndexChanged);
            this.cmbMorningFrom.TextChanged += new System.EventHandler(this.cmbMorningFrom_TextChanged);
            // 
            // tlpAASelection
            // 
            resources.ApplyResources(this.tlpAASelection, "tlpAASelection", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpAASelection.Controls.Add(this.btnDeleteAutoAttendant, 3, 0);
            this.tlpAASelection.Controls.Add(this.cmbAA, 0, 0);
            this.tlpAASelection.Controls.Add(this.lblAutoAttendant, 0, 0);
            this.tlpAASelection.Controls.Add(this.btnAddAutoAttendant, 2, 0);
            this.tlpAASelection.Name = "tlpAASelection";
            // 
            // btnDeleteAutoAttendant
            // 
            resources.ApplyResources(this.btnDeleteAutoAttendant, "btnDeleteAutoAttendant");
            this.btnDeleteAutoAttendant.Name = "btnDeleteAutoAttendant";
            this.btnDeleteAutoAttendant.UseVisualStyleBackColor = true;
            this.btnDeleteAutoAttendant.Click += new System.EventHandler(this.btnDeleteAutoAttendant_Click);
            // 
            // cmbAA
            // 
            resources.ApplyResources(this.cmbAA, "cmbAA");
            this.cmbAA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAA.DropDownWidth = 230;
            this.cmbAA.FormattingEnabled = true;
            this.cmbAA.Name = "cmbAA";
            this.cmbAA.SelectedIndexChanged += new System.EventHandler(this.cmbAA_SelectedIndexChanged);
            // 
            // lblAutoAttendant
            // 
            resources.ApplyResources(this.lblAutoAttendant, "lblAutoAttendant");
            this.lblAutoAttendant.Name = "lblAutoAttendant";
            // 
            // btnAddAutoAttendant
            // 
            resources.ApplyResources(this.btnAddAutoAttendant, "btnAddAutoAttendant");
            this.btnAddAutoAttendant.Name = "btnAddAutoAttendant";
            this.btnAddAutoAttendant.UseVisualStyleBackColor = true;
            this.btnAddAutoAttendant.Click += new System.EventHandler(this.btnAddAutoAttendant_Click);
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9", System.Globalization.CultureInfo.InvariantCulture);
            this.tblPanelMain.SetColumnSpan(this.tableLayoutPanel9, 2);
            this.tableLayoutPanel9.Controls.Add(this.plHelper, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.grpOutHours, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // plHelper
            // 
            resources.ApplyResources(this.plHelper, "plHelper");
            this.plHelper.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.corneredSystem;
            this.plHelper.Controls.Add(this.tlpHelper);
            this.plHelper.Name = "plHelper";
            // 
            // tlpHelper
            // 
            resources.ApplyResources(this.tlpHelper, "tlpHelper", System.Globalization.CultureInfo.InvariantCulture);
            this.tlpHelper.BackColor = System.Drawing.Color.Transparent;
            this.tlpHelper.Controls.Add(this.lblHelperHeader, 1, 0);
            this.tlpHelper.Controls.Add(this.lblHelperContent, 1, 1);
            this.tlpHelper.Controls.Add(this.pbHelper, 0, 0);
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
            // grpOutHours
            // 
            resources.ApplyResources(this.grpOutHours, "grpOutHours");
            this.grpOutHours.Controls.Add(this.tblayoutDays);
            this.grpOutHours.Name = "grpOutHours";
            this.grpOutHours.TabStop = false;
            // 
            // tblayoutDays
            // 
            resources.ApplyResources(this.tblayoutDays, "tblayoutDays", System.Globalization.CultureInfo.InvariantCulture);
            this.tblayoutDays.Controls.Add(this.chkMonday, 1, 1);
            this.tblayoutDays.Controls.Add(this.chkTuesday, 1, 2);
            this.tblayoutDays.Controls.Add(this.chkWednesday, 1, 3);
            this.tblayoutDays.Controls.Add(this.chkThursday, 1, 4);
            this.tblayoutDays.Controls.Add(this.chkFriday, 1, 5);
            this.tblayoutDays.Controls.Add(this.chkSaturday, 1, 6);
            this.tblayoutDays.Controls.Add(this.chkSunday, 1, 7);
            this.tblayoutDays.Controls.Add(this.lblWeekOff, 1, 0);
            this.tblayoutDays.Name = "tblayoutDays";
            // 
            // lblWeekOff
            // 
            resources.ApplyResources(this.lblWeekOff, "lblWeekOff");
            this.lblWeekOff.Name = "lblWeekOff";
            // 
            // chkMonday
            // 
            resources.ApplyResources(this.chkMonday, "chkMonday");
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkTuesday
            // 
            resources.ApplyResources(this.chkTuesday, "chkTuesday");
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkWednesday
            // 
            resources.ApplyResources(this.chkWednesday, "chkWednesday");
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkThursday
            // 
            resources.ApplyResources(this.chkThursday, "chkThursday");
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkFriday
            // 
            resources.ApplyResources(this.chkFriday, "chkFriday");
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkSaturday
            // 
            resources.ApplyResources(this.chkSaturday, "chkSaturday");
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // chkSunday
            // 
            resources.ApplyResources(this.chkSunday, "chkSunday");
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.CheckedChanged += new System.EventHandler(this.WeeklyOff_CheckedChanged);
            // 
            // AutoAttendantSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblPanelMain);
            this.Name = "AutoAttendantSetup";
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tblPanelMain.ResumeLayout(false);
            this.tblPanelMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeyActions)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tlpAASelection.ResumeLayout(false);
            this.tlpAASelection.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.plHelper.ResumeLayout(false);
            this.plHelper.PerformLayout();
            this.tlpHelper.ResumeLayout(false);
            this.tlpHelper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelper)).EndInit();
            this.grpOutHours.ResumeLayout(false);
            this.grpOutHours.PerformLayout();
            this.tblayoutDays.ResumeLayout(false);
            this.tblayoutDays.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Root layout; disabling it locks every editing control when there is no attendant or one
        /// of its profiles is missing.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblPanelMain;
        private System.Windows.Forms.Panel plHelper;
        private System.Windows.Forms.TableLayoutPanel tlpHelper;
        private System.Windows.Forms.Label lblHelperHeader;
        private System.Windows.Forms.Label lblHelperContent;
        private System.Windows.Forms.PictureBox pbHelper;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.ComboBox cmbEveningTo;
        private System.Windows.Forms.Label lblEveningTo;
        private System.Windows.Forms.Label lblEvening;
        private System.Windows.Forms.ComboBox cmbEveningFrom;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ComboBox cmbAfternoonTo;
        private System.Windows.Forms.Label lblAfternoonTo;
        private System.Windows.Forms.Label lblAfternoon;
        private System.Windows.Forms.ComboBox cmbAfternoonFrom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox cmbMorningTo;
        private System.Windows.Forms.Label lblMorningTo;
        private System.Windows.Forms.Label lblMorning;
        private System.Windows.Forms.ComboBox cmbMorningFrom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Inactivity value, capped at 20 by the designer; numericUpDown2_ValueChanged copies it to
        /// MaxInactivity.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.ComboBox cmbDialByName;
        private System.Windows.Forms.Label lblDialByDirect;
        private System.Windows.Forms.Label lblDialByName;
        private System.Windows.Forms.Label lblInactivity;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.CheckBox chkDialByDirect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TextBox txtMenuOptions;
        private System.Windows.Forms.TextBox txtOutOfOfficeProfileGreeting;
        private System.Windows.Forms.TextBox txtEveningProfileGreeting;
        private System.Windows.Forms.TextBox txtAfternoonProfileGreeting;
        private System.Windows.Forms.CheckBox chkEveningProfile;
        private System.Windows.Forms.CheckBox chkAfternoonProfile;
        private System.Windows.Forms.Label lblMenuOptions;
        private System.Windows.Forms.Label lblOutOfOfficeProfile;
        private System.Windows.Forms.Label lblEveningProfile;
        private System.Windows.Forms.Label lblAfternoonProfile;
        private System.Windows.Forms.Label lblMorningProfile;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkMorningProfile;
        private System.Windows.Forms.TextBox txtMorningProfileGreeting;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Key-action grid; its Tag names the menu shown: PEMorning, PEAfternoon, PEEvening or
        /// PEOutOfHours.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvKeyActions;
        private System.Windows.Forms.Button btnAddAutoAttendant;
        private System.Windows.Forms.Button btnDeleteAutoAttendant;
        private System.Windows.Forms.TableLayoutPanel tlpAASelection;
        /// <summary>
        /// Attendant selector; its items are the display prefix plus each attendant's number.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAA;
        private System.Windows.Forms.Label lblAutoAttendant;
        private System.Windows.Forms.Label lblEmergencyGreeting;
        private System.Windows.Forms.TextBox txtEmergencyGreeting;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.RadioButton rdbMorning;
        private System.Windows.Forms.RadioButton rdbAfternoon;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.RadioButton rdbEvening;
        private System.Windows.Forms.RadioButton rdbOutOfHours;
        private System.Windows.Forms.Label lblFollowNightService;
        private System.Windows.Forms.CheckBox chkFollowNightService;
        private System.Windows.Forms.Label lblAlarmExtension;
        private System.Windows.Forms.ComboBox cmbAlarmExtension;
        private System.Windows.Forms.CheckBox chkEmergencyGreeting;
        /// <summary>
        /// Its caption is rewritten by rdbAAActionType_CheckedChanged to name the menu shown.
        /// </summary>
        private System.Windows.Forms.Button btnCopyKeyActions;
        private System.Windows.Forms.Label lblMenuPrompt;
        private System.Windows.Forms.ComboBox cmbMenuPrompt;
        private System.Windows.Forms.TextBox txtAutoAttendantName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// Weekly-off group; PopulateAutoAttendantFields makes it visible on 10.1 and higher.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOutHours;
        private System.Windows.Forms.TableLayoutPanel tblayoutDays;
        private System.Windows.Forms.Label lblWeekOff;
        /// <summary>
        /// The day boxes are checked for days off, the inverse of the time entry's day flags.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkSunday;

        #endregion
    }
}
