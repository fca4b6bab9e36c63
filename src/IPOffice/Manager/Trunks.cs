/*
 * Edits trunk lines, incoming call routes (ICRs) and alternate routes (ARS) on working clones of
 * the system's records, and swaps child user controls into the tlpTrunks panel as the user moves
 * from the hardware trunk list to advanced, channel and provider pages. Initialize clones the
 * system lists and, on first use, checks that every line appearance ID points at an ICR, creating
 * blank ICRs where one does not, and writes the result straight back. Child controls raise events
 * that replace the clones and mark the page dirty. Save validates the clones and writes them into
 * the system; Cancel and OnPageleave rebuild the clones or undo ICR and ARS records created while
 * editing. Level, SubLevel, LineNo and LnSubType record which page is showing, so
 * LoadTrunkSettings can rebuild it after Save, Cancel or Back.
 */
using Galdevia.IPOffice.Localise;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    public partial class Trunks : TaskControl
    {
        #region Clone variables
        /// <summary>
        /// Working copies of the analogue, BRI, T1_ISDN, PRI, PRIU and SIP lines, sorted by line
        /// number. Child controls edit these, and their data-changed events replace the whole list.
        /// Only SaveLinesAndICRToSystem writes them into the system.
        /// </summary>
        private ArrayList clonedLines = new ArrayList();
        /// <summary>
        /// The system's ICR list as returned by InCallRoutes. SaveLinesAndICRToSystem empties it
        /// and refills it with newly created records, so it is handled as the live system list
        /// rather than as a copy.
        /// </summary>
        private ArrayList incomingCallRoutes = new ArrayList();
        /// <summary>
        /// Working copies of the ICRs, each given its own cloned PartnerConfig. Line appearance
        /// evaluation and EvaluateDefaultDIDForPBXMode append new blank ICRs here, and the hardware
        /// and channel controls hand back replacement lists.
        /// </summary>
        private ArrayList clonedIncomingCallRoutes = new ArrayList();
        /// <summary>
        /// The system's ARS list; SaveARSToSystem empties it and refills it from the clones.
        /// </summary>
        private ArrayList alternateRoutes = new ArrayList();
        /// <summary>
        /// Working copies of the ARS records edited on the PRI advanced page.
        /// </summary>
        private ArrayList clonedAlternateRoutes = new ArrayList();
        /// <summary>
        /// ICRs created during editing that UndoICRCreation takes out of the clones and cleans up
        /// in the system. It is filled from the hardware trunks control's newICRList, or by
        /// OnPageleave with blank routes, and reset after each save, cancel, back or leave.
        /// </summary>
        private ArrayList tempAddedICR = new ArrayList();
        /// <summary>
        /// Remembered grid rows, handed back to the controls whenever a page is rebuilt so the same
        /// row is selected again. They start at 1, and Initialize sets them back to 1.
        /// </summary>
        private int selectedT1ChannelIndex = 1;
        private int selectedT1AdvancedChannelIndex = 1;
        private int selectedPRIChannelIndex = 1;
        private int selectedPRIAdvancedChannelIndex = 1;
        private int selectedBRIAdvancedIndex = 1;
        /// <summary>
        /// Remembered DID row; empty means none, and only a non-empty value from
        /// HardwareTrunks_DataChanged replaces it.
        /// </summary>
        private string selectedDIDIndex = "";
        /// <summary>
        /// ARS records created on the PRI advanced page. UndoARSCreation removes them from the
        /// clones and cleans up their system records; SaveARSToSystem resets the list.
        /// </summary>
        private ArrayList tempAddedARS = new ArrayList();
        #endregion

        #region Private variables
        /// <summary>
        /// Source of the current system and of the task pane used to clean up cancelled new
        /// records.
        /// </summary>
        private ITaskController taskController;
        /// <summary>
        /// Hosting pane whose caption, dirty flag, back button and error display this page drives.
        /// </summary>
        private TaskPane parent;
        /// <summary>
        /// Configuration being edited; UpdateSystem replaces it, but the lists and clones are only
        /// reloaded from it by Initialize.
        /// </summary>
        private ManagedCfgSystem system;
        private int lineGroupIDFactor = 21504;

        /// <summary>
        /// The system's full line list; SaveLinesAndICRToSystem swaps the trunk-type entries in it
        /// for the clones.
        /// </summary>
        ArrayList lines;
        ArrayList extensions;
        ArrayList groups;
        /// <summary>
        /// Copied from the static ManagedCfgSystem.PartnerSystem on every Initialize.
        /// </summary>
        bool partnerMode;
        /// <summary>
        /// Row selected in the hardware trunks grid, updated by HardwareTrunk_SelectionChanged and
        /// passed to LoadTrunks so a rebuilt list keeps its selection.
        /// </summary>
        int selectedHardwareTrunkIndex;

        /// <summary>
        /// The advanced, channel and provider controls are created once and reused on every visit.
        /// Each Show method detaches its handlers before attaching them again, so a control shown
        /// many times still raises each event to this page only once.
        /// </summary>
        private T1AdvancedSetup uscT1Advanced = new T1AdvancedSetup();
        private T1AdvancedChannelSetup uscT1AdvancedChannels = new T1AdvancedChannelSetup();
        private PRIAdvancedSetup uscPRIAdvanced = new PRIAdvancedSetup();
        private PRIAdvancedChannelSetup uscPRIAdvancedChannels = new PRIAdvancedChannelSetup();
        private PRIAdvancedATAndTProviderSetup uscPRIAdvancedATAndTProvider = new PRIAdvancedATAndTProviderSetup();
        private AnalogueAdvancedSetup uscAnalogueAdvanced = new AnalogueAdvancedSetup();
        private BRIAdvancedSetup uscBRIAdvanced = new BRIAdvancedSetup();
        /// <summary>
        /// Controls this page has placed in tlpTrunks. LoadTrunkSettings and the Show methods take
        /// every control listed here out of the panel before adding another one, and HelpContext
        /// chooses its topic from the first entry.
        /// </summary>
        private List<UserControl> uscList = new List<UserControl>();

        /// <summary>
        /// LoadTrunkSettings reads this value one above what the Show methods set, because Save and
        /// Cancel increment it first. An advanced page (2) becomes 3 and is reopened as the
        /// advanced page; a channel or provider page (3) becomes 4 and is reopened as that page.
        /// </summary>
        private int level = 1;          // 1- main trunks page, 2- lower level pages, 3 - third level pages
        /// <summary>
        /// 1 selects the PRI advanced channel page and 2 selects the ATT provider page; both are
        /// set by the Show methods.
        /// </summary>
        private int subLevel = 1;       // Only required for PRI page level 3
        /// <summary>
        /// Holds the line's line_subtype string. LoadTrunkSettings reopens an advanced or channel
        /// page only while the line's subtype still equals it; if the subtype has since changed,
        /// the main trunk list is shown instead.
        /// </summary>
        private string lnSubType = "";  // Required for PRI and T1
        /// <summary>
        /// Highest appearance ID found across the cloned lines. The code here only ever raises it.
        /// Trunk-range ICRs with a line group ID above it have no line pointing at them and are
        /// dropped.
        /// </summary>
        private int lastSIPAppearanceID;
        /// <summary>
        /// Line number of the line whose advanced or channel page is showing; LoadTrunkSettings
        /// looks it up again in clonedLines.
        /// </summary>
        private int lineNo;

        //a bool to say back button is enabled by default if so dont clear that(always )
        bool backEnabledByDefault;
        /// <summary>
        /// False makes the next Initialize reset the dirty flag and, if line appearances have not
        /// been evaluated yet, evaluate them. OnPageleave, Save and Cancel clear it.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Set by DataChanged, cleared after a save, cancel or first-time initialization, and
        /// copied to parent.IsDirty by Initialize and Back.
        /// </summary>
        private bool isPageDirty;
        #endregion

        #region Public methods
        /// <summary>
        /// Builds the designer controls and keeps the pane and controller; no configuration data is
        /// read until Initialize runs.
        /// </summary>
        public Trunks(TaskPane parentCtrl, ITaskController taskCtrl)
            : base(parentCtrl, taskCtrl)
        {
            InitializeComponent();
            parent = parentCtrl;
            taskController = taskCtrl;
        }

        /// <summary>
        /// Runs each time the page is entered. It discards earlier edits by re-cloning the lines,
        /// ICRs and ARS from the system, runs first-time evaluation if needed, and then shows the
        /// main trunk list with every remembered selection reset.
        /// </summary>
        public override void Initialize()
        {
            UpdateCaption();
            // Every list below comes from this system object, so UpdateSystem has to be followed
            // by Initialize before the page shows the new system.
            this.system = taskController.CurrentSystem;

            // These references are kept; SaveLinesAndICRToSystem and SaveARSToSystem later change
            // the lists they point to in place.
            this.lines = system.Lines();
            this.incomingCallRoutes = system.InCallRoutes();
            this.extensions = system.Extensions();
            this.groups = system.HuntGroups();
            this.alternateRoutes = system.AlternateRoutes();

            // Fresh lists, so nothing from an earlier visit survives in the working copies.
            this.clonedLines = new ArrayList();
            this.clonedIncomingCallRoutes = new ArrayList();
            this.clonedAlternateRoutes = new ArrayList();

            this.partnerMode = ManagedCfgSystem.PartnerSystem;

            //Sort the clonedLines ArrayList
            System.Collections.Hashtable lineHash = new System.Collections.Hashtable();
            ArrayList lineNumberList = new ArrayList();
            foreach (ManagedCfgLine line in lines)
            {
                // Only these six line types are cloned, so other line types are neither shown nor
                // saved by this page. Line numbers must be unique: Hashtable.Add throws
                // ArgumentException on a repeated key.
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.SIP:
                        lineNumberList.Add(line.line_number);
                        lineHash.Add(line.line_number, line.Clone());
                        break;
                    default://Any future Local Lines type line to be defined explicitly here
                        break;
                }
            }//EO foreach line

            if (lineNumberList.Count > 0)
            {
                lineNumberList.Sort();
                for (int i = 0; i < lineNumberList.Count; i++)
                {
                    clonedLines.Add(lineHash[lineNumberList[i]]);
                }
            }

            foreach (ManagedCfgInCallRoute icr in incomingCallRoutes)
            {
                // Each working ICR is given its own clone of PartnerConfig explicitly, instead of
                // depending on what Clone does with that object.
                ManagedCfgInCallRoute clonedICR = (ManagedCfgInCallRoute)icr.Clone();
                clonedICR.PartnerConfig = (ManagedPartnerICR)icr.PartnerConfig.Clone();
                clonedIncomingCallRoutes.Add(clonedICR);
            }

            foreach (ManagedCfgARS ars in alternateRoutes)
            {
                ManagedCfgARS clonedARS = (ManagedCfgARS)ars.Clone();
                clonedAlternateRoutes.Add(clonedARS);
            }

            //In this system mode the line appearances are evaluated again
            if (system.Version7AndHigher && system.PartnerEmulation != null)
            {
                // In the AType native mode both flags are cleared, so line appearance evaluation
                // reruns on every Initialize rather than only the first time.
                if (system.PartnerEmulation.SystemModeProp.Native == MSystemMode.AType)
                {
                    this.isInitialized = false;
                    this.isLineAppearanceEvaluated = false;
                }
            }
            // Without AType mode the evaluation runs once per page instance; later visits only
            // reset the dirty flag here.
            if (!isInitialized) //First time initialization
            {
                if (!this.isLineAppearanceEvaluated)
                {
                    //Evaluate all line appearance IDs (to validate if pointing to an ICR) here
                    lineAppearanceCounter = 0;
                    // The counter is set to 0 first because the validators treat any appearance ID
                    // below it as invalid. The evaluation also calls SaveLinesAndICRToSystem, so
                    // its results are already in the system when the page is marked clean on the
                    // next line.
                    this.EvaluateLineAppearances();
                }
                this.isPageDirty = false;
                this.isInitialized = true;
            }

            
            
            //Assign the level here
            this.Level = 1;

            // Reports the page's dirty state to the pane; right after first-time evaluation it is
            // false.
            parent.IsDirty = this.isPageDirty;

            //***********************************************************************
            //Added for the delete rule and undorule*/
            tempAddedICR = new ArrayList();
            //***********************************************************************
            this.selectedHardwareTrunkIndex = 0;
            // Row selections start again at the first row each time the page is entered.
            this.selectedT1ChannelIndex = 1;
            this.selectedT1AdvancedChannelIndex = 1;
            this.selectedPRIChannelIndex = 1;
            this.selectedPRIAdvancedChannelIndex = 1;
            this.selectedBRIAdvancedIndex = 1;
            this.selectedDIDIndex = "";
            // Level is 1 at this point, so the hardware trunk list is shown.
            LoadTrunkSettings();
            // Errors are shown for the system's lines, not for the clones.
            DisplayErrors();
        }

        public override void UpdateCaption()
        {
            // The same caption key is used by LoadTrunksPage whenever the main list is shown.
            parent.Caption = LocalisedString.GetString("TRUNKS_SETUP_CAPTION");
        }

        /// <summary>
        /// When the user leaves, every trunk-range ICR (above lineGroupIDFactor) whose DID, CLI and
        /// destination are all empty is queued in tempAddedICR. UndoICRCreation then removes these
        /// from the clones and cleans up matching system records, together with ICRs whose IDs no
        /// line uses. For example, ICR 21505 with all three blank is removed, while one with DID
        /// "123" stays.
        /// </summary>
        public override void OnPageleave()
        {
            // Cleared so the next Initialize runs its first-time block again.
            this.isInitialized = false;
            foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
            {
                if (icr.LineGroupId > this.lineGroupIDFactor && icr.IncomingNumber == "" && icr.CLI == "" && icr.Destination == "")
                {
                    tempAddedICR.Add(icr);
                }
            }
            UndoICRCreation();
            UndoARSCreation();
            tempAddedICR = new ArrayList();
        }

        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            // Only the reference changes; the lists and clones keep the previous system's data
            // until Initialize reloads them.
            this.system = sys;
        }

        /// <summary>
        /// Runs four validations over the clones: ICR routes, ARS short codes, and the ATT
        /// special-service and call-by-call lists. At the first failure it shows one message and
        /// returns without writing anything. Otherwise the lines, ICRs and ARS are written to the
        /// system, and the current page is rebuilt from the newly saved data.
        /// </summary>
        public override void Save()
        {
            //***********************************************************************
            //Validation: DID/CLI and destination can not be blank in ICR
            //.....................................................................
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            // Used only to get the ATT service provider value for string comparison.
            ManagedServiceProviderId serviceProvider = new ManagedServiceProviderId();
            // Each break below leaves the whole loop, so only the first bad route is needed to
            // fail validation.
            bool isIncomingDestnSelected = true;
            foreach (ManagedCfgInCallRoute incomingRoute in this.clonedIncomingCallRoutes)
            {
                // Only trunk-range routes are checked here. In BType native mode, routes with line
                // group ID 0 are checked as well, further down.
                if (incomingRoute.LineGroupId > this.lineGroupIDFactor)
                {
                    // A route counts as used when it has a DID or CLI, or a destination other than
                    // empty, the OSDIALIN string or "75". A used route needs a DID or CLI and a
                    // destination. For example, DID "" and CLI "" with destination "200" fails;
                    // DID "100" with destination "" fails; all three blank is skipped.
                    if ((incomingRoute.IncomingNumber != "") || (incomingRoute.CLI != "") || ((incomingRoute.Destination != "") && (incomingRoute.Destination != LocalisedString.GetString("OSDIALIN")) && (incomingRoute.Destination != "75")))
                    {
                        if ((incomingRoute.IncomingNumber == "") && (incomingRoute.CLI == ""))  //DID and/or CLI can not be blank
                        {
                            isIncomingDestnSelected = false;
                            break;
                        }
                        if ((incomingRoute.Destination == "")) //Destnation can not be blank
                        {
                            isIncomingDestnSelected = false;
                            break;
                        }
                    }
                }
                // The same rules apply to routes with line group ID 0, but only on version 7 and
                // higher systems with partner emulation in the BType native mode.
                if (this.system.Version7AndHigher && this.system.PartnerEmulation != null)
                {
                    if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                    {
                        if (incomingRoute.LineGroupId == 0)
                        {
                            if ((incomingRoute.IncomingNumber != "") || (incomingRoute.CLI != "") || ((incomingRoute.Destination != "") && (incomingRoute.Destination != LocalisedString.GetString("OSDIALIN")) && (incomingRoute.Destination != "75")))
                            {
                                if ((incomingRoute.IncomingNumber == "") && (incomingRoute.CLI == ""))  //DID and/or CLI can not be blank
                                {
                                    isIncomingDestnSelected = false;
                                    break;
                                }
                                if ((incomingRoute.Destination == "")) //Destnation can not be blank
                                {
                                    isIncomingDestnSelected = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            //***********************************************************************
            //Validation: Short Codes can not be left blank in ARS
            //.....................................................................
            bool isARSShortCodeSelected = true;
            // Only ARS records with IDs above lineGroupIDFactor are checked.
            foreach (ManagedCfgARS alternateRoute in this.clonedAlternateRoutes)
            {
                if (alternateRoute.Id > this.lineGroupIDFactor)
                {
                    foreach (ManagedCfgShortCode shortCode in alternateRoute.ShortCodeList)
                    {
                        // Rules per short code, worked through the branches:
                        // Auto_Intercept_Absent_Dest with code "5" and a blank number passes, and
                        // with both blank it fails. Any other code with both blank is skipped,
                        // code blank but number "123" fails, and code "5" with a blank number
                        // fails.
                        if (shortCode.Feature.featureId == ShortCodeFeature.Auto_Intercept_Absent_Dest && shortCode.TelephoneNumber == "") // Telephone Feature can be left Blank for Auto_Intercept_Absent_Dest Feature code
                        {
                            if (shortCode.Code != "") // But only if Short Code Feature is typed
                            {
                                continue;
                            }
                            else //Both the fields are blank
                            {
                                isARSShortCodeSelected = false;
                                break;
                            }
                        }
                        if (shortCode.Code == "") // Short Code Feature can be left Blank
                        {
                            if (shortCode.TelephoneNumber != "") // But if Telephone Feature is typed or selected
                            {
                                isARSShortCodeSelected = false;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        if (shortCode.Feature.featureId != ShortCodeFeature.Auto_Intercept_Absent_Dest)
                        {
                            if (shortCode.TelephoneNumber == "") // Except Auto_Intercept_Absent_Dest Feature code, Telephone Feature can not be left Blank
                            {
                                isARSShortCodeSelected = false;
                                break;
                            }
                        }
                    }
                }
                // Leaves the outer loop as soon as one route's short codes have failed.
                if (!isARSShortCodeSelected)
                {
                    break;
                }
            }

            //***********************************************************************
            //Validation: PRI/T1 Merlin specific
            //.....................................................................
            bool isSpclSvcFirstEntrySelected = true;
            // Set false when an ATT call-by-call entry has only one of its two fields filled.
            bool isCallCallFirstEntrySelected = true;

            // Reused as the pruned entry list for each qualifying line.
            ArrayList trackedList = new ArrayList();
            
            foreach (ManagedCfgLine line in this.clonedLines)
            {
                // Applies only to PRIU, T1_ISDN and PRI lines whose subtype is ATT and whose
                // service provider is ATT; the cast to ManagedCfgUSPRILine depends on these
                // checks.
                if ((line.line_type.line_type == LineTypeInfo.PRIU) || (line.line_type.line_type == LineTypeInfo.T1_ISDN) || (line.line_type.line_type == LineTypeInfo.PRI))
                {
                    if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                    {
                        if (((ManagedCfgUSPRILine)line).ServiceProvider.ToString() == serviceProvider.Translate2(ServiceProvider.ATT).ToString())
                        {
                            // Remove any entry where both ShortCode and Telephone number are blank
                            trackedList = new ArrayList();
                            // Entries with both fields blank are dropped, and clones of the
                            // remaining entries replace the line's list. This pruning stays on the
                            // clones even if a message below stops the save.
                            foreach (ManagedCfgSSSEntry sss in ((ManagedCfgUSPRILine)line).GetSpecialServicesList)
                            {
                                if (sss.ShortCode != "" || sss.Number != "")
                                {
                                    trackedList.Add(sss.Clone());
                                }
                            }
                            ((ManagedCfgUSPRILine)line).GetSpecialServicesList = trackedList;

                            // Any remaining entry with only one field filled fails. For example,
                            // ("*1", "") and ("", "") leave ("*1", ""), which fails.
                            foreach (ManagedCfgSSSEntry sss in ((ManagedCfgUSPRILine)line).GetSpecialServicesList)
                            {
                                if ((sss.ShortCode == "" || sss.Number == ""))
                                {
                                    isSpclSvcFirstEntrySelected = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }//BO foreach line

            // Same pruning and check as above, applied to the call-by-call list.
            trackedList = new ArrayList();
            foreach (ManagedCfgLine line in this.clonedLines)
            {
                if ((line.line_type.line_type == LineTypeInfo.PRIU) || (line.line_type.line_type == LineTypeInfo.T1_ISDN) || (line.line_type.line_type == LineTypeInfo.PRI))
                {
                    if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                    {
                        if (((ManagedCfgUSPRILine)line).ServiceProvider.ToString() == serviceProvider.Translate2(ServiceProvider.ATT).ToString())
                        {
                            // Remove any entry where both ShortCode and Telephone number are blank
                            trackedList = new ArrayList();
                            foreach (ManagedCfgCBCEntry cbc in ((ManagedCfgUSPRILine)line).GetCallByCallList)
                            {
                                if (cbc.ShortCode != "" || cbc.Number != "")
                                {
                                    trackedList.Add(cbc.Clone());
                                }
                            }
                            ((ManagedCfgUSPRILine)line).GetCallByCallList = trackedList;
                            foreach (ManagedCfgCBCEntry cbc in ((ManagedCfgUSPRILine)line).GetCallByCallList)
                            {
                                if ((cbc.ShortCode == "" || cbc.Number == ""))
                                {
                                    isCallCallFirstEntrySelected = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }//BO foreach line

            // The messages are tested in a fixed order and only the first failing check is
            // reported: ICR, then ARS, then special services, then call-by-call.
            if (!isIncomingDestnSelected)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.DID_INVALID_VALUES, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isARSShortCodeSelected)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.ARS_SHORTCODE_INVALID_VALUES, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isSpclSvcFirstEntrySelected)
            {
                // Doubled ampersands in the resource text are collapsed to single ones before the
                // message is shown.
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.ATT_SPECIAL_INVALID_VALUES.Replace("&&", "&"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!isCallCallFirstEntrySelected)
            {
                UpgdWiz.UpgradeWiz.ShowMessageBox(this, Manager.Properties.Resources.ATT_CALLBYCALL_INVALID_VALUES.Replace("&&", "&"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //***********************************************************************

            SaveLinesAndICRToSystem();
            // Runs after lines and ICRs are saved; it only handles the ARS lists.
            SaveARSToSystem();

            //***********************************************************************
            //Added for the delete rule and undorule*/
            this.tempAddedICR = new ArrayList();
            //***********************************************************************
            this.isInitialized = false;
            // Increments the level so LoadTrunkSettings reopens the page being shown. For example,
            // on the PRI advanced page Level goes from 2 to 3, LoadTrunkSettings calls
            // HardwareTrunks_ShowPRIAdvancedSetup, and that sets it back to 2.
            this.Level++;
            // Rebuilds the page from the newly cloned data that the save methods left behind.
            LoadTrunkSettings();
            this.isPageDirty = false;
        }


        /// <summary>
        /// Throws away edits by re-cloning the lines from the system's current list, undoing ICRs
        /// and ARS created while editing, and re-cloning ICRs and ARS from the lists stored at the
        /// last load or save. Like Save, it then rebuilds the page the user is on.
        /// </summary>
        public override void Cancel()
        {
            this.clonedLines = new ArrayList();
            Hashtable lineHash = new Hashtable();
            ArrayList lineNumberList = new ArrayList();
            // Same filtering, uniqueness rule and sorting by line number as in Initialize.
            foreach (ManagedCfgLine line in system.Lines())
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.SIP:
                        lineNumberList.Add(line.line_number);
                        lineHash.Add(line.line_number, line.Clone());
                        break;

                    default://Any future Local Lines type line to be defined explicitly here
                        break;
                }
            }//EO foreach line

            if (lineNumberList.Count > 0)
            {
                lineNumberList.Sort();
                for (int i = 0; i < lineNumberList.Count; i++)
                {
                    this.clonedLines.Add(lineHash[lineNumberList[i]]);
                }
            }

            // Must run before the ICR clone list is replaced: it removes entries from the edited
            // list and cleans up system records created since the last save.
            UndoICRCreation();
            this.clonedIncomingCallRoutes = new ArrayList();
            // Rebuilt from the stored list, which is the system list as it stood at the last
            // Initialize or save.
            foreach (ManagedCfgInCallRoute icr in incomingCallRoutes)
            {
                ManagedCfgInCallRoute clonedICR = (ManagedCfgInCallRoute)icr.Clone();
                clonedICR.PartnerConfig = (ManagedPartnerICR)icr.PartnerConfig.Clone();
                this.clonedIncomingCallRoutes.Add(clonedICR);
            }

            // Cleans up ARS created on the PRI advanced page before the ARS clones are rebuilt.
            UndoARSCreation();
            this.clonedAlternateRoutes = new ArrayList();
            foreach (ManagedCfgARS ars in alternateRoutes)
            {
                ManagedCfgARS clonedARS = (ManagedCfgARS)ars.Clone();
                this.clonedAlternateRoutes.Add(clonedARS);
            }

            //***********************************************************************
            //Added for the delete rule and undorule*/
            tempAddedICR = new ArrayList();
            //***********************************************************************

            this.isInitialized = false;
            // Same increment-and-reload step as in Save, so the current page is shown again with
            // the restored data.
            this.Level++;
            LoadTrunkSettings();
            this.isPageDirty = false;
        }

        /// <summary>
        /// Goes up one page without changing Level itself, because LoadTrunkSettings maps each
        /// level to the page above it. From a T1 channel page (Level 3) it shows the T1 advanced
        /// page (Level 2); from there it shows the main list.
        /// </summary>
        public override void Back()
        {
            // The dirty flag is carried across navigation; going back discards nothing.
            parent.IsDirty = this.isPageDirty;

            //***********************************************************************
            //Added for the delete rule and undorule*/
            tempAddedICR = new ArrayList();
            //***********************************************************************

            LoadTrunkSettings();
            DisplayErrors();
        }

        /// <summary>
        /// Page depth used by LoadTrunkSettings and HelpContext; set by the Show methods and
        /// LoadTrunksPage.
        /// </summary>
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }

        /// <summary>
        /// Distinguishes the two PRI level-3 pages when LoadTrunkSettings rebuilds at level 4.
        /// </summary>
        public int SubLevel
        {
            get
            {
                return this.subLevel;
            }
            set
            {
                this.subLevel = value;
            }
        }

        /// <summary>
        /// Line number of the line whose sub-page is showing.
        /// </summary>
        public int LineNo
        {
            get
            {
                return this.lineNo;
            }
            set
            {
                this.lineNo = value;
            }
        }

        /// <summary>
        /// Subtype string of the line whose sub-page is showing; an empty string for analogue
        /// lines.
        /// </summary>
        public string LnSubType
        {
            get
            {
                return this.lnSubType;
            }
            set
            {
                this.lnSubType = value;
            }
        }

        /// <summary>
        /// Backing field for ViewInfo; not read anywhere else in this class.
        /// </summary>
        private AdminTasksViewInfo viewInfo;

        public override AdminTasksViewInfo ViewInfo
        {
            get { return this.viewInfo; }
            set { this.viewInfo = value; }
        }

        //Help
        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            // Chooses a help topic from the level and the type of the first control in uscList. At
            // level 1 it looks one step further, at the first control held by the HardwareTrunks
            // control. Whenever no case matches, the main hardware trunks topic is returned.
            get
            {
                if (this.level == 1)
                {
                    // The count checks come before indexing, so empty lists fall through to the
                    // default topic instead of throwing.
                    if (this.uscList.Count > 0 && this.uscList[0] is HardwareTrunks && ((HardwareTrunks)this.uscList[0]).uscList.Count > 0)
                    {
                        // The type tests run in this order and the first match wins.
                        if (((HardwareTrunks)this.uscList[0]).uscList[0] is AnalogueTrunkSetup)
                        {
                            return HelpContextEnum.Trunks_Analog_Trunk_Setup;
                        }
                        else if (((HardwareTrunks)this.uscList[0]).uscList[0] is BRIChannelSetup)
                        {
                            return HelpContextEnum.Trunks_BRI_Setup_Main_Page;
                        }
                        else if (((HardwareTrunks)this.uscList[0]).uscList[0] is T1ChannelSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_T1_Setup_Main_Page;
                        }
                        else if (((HardwareTrunks)this.uscList[0]).uscList[0] is PRI30ChannelSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_PRI_30_Setup_Main_Page;
                        }
                        else if (((HardwareTrunks)this.uscList[0]).uscList[0] is PRIChannelSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_PRI_Setup_Main_Page;
                        }
                    }

                    return HelpContextEnum.Trunks_Trunks_Hardware_Trunks_Main_Page;
                }
                else if (this.level == 2)
                {
                    // Level 2 holds one of the advanced setup controls.
                    if (this.uscList.Count > 0)
                    {
                        if (this.uscList[0] is T1AdvancedSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_T1_Advanced_Setup;
                        }
                        else if (this.uscList[0] is PRIAdvancedSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_PRI_Advanced_Setup;
                        }
                        else if (this.uscList[0] is AnalogueAdvancedSetup)
                        {
                            return HelpContextEnum.Trunks_Analog_Trunk_Setup_Advanced;
                        }
                        else if (this.uscList[0] is BRIAdvancedSetup)
                        {
                            return HelpContextEnum.Manager_tsk_QuickConfig_SM_ISDN_ConfigWizard_ISDN_BRI_Network;
                        }
                    }
                }
                else if (this.level == 3)
                {
                    // Level 3 holds a channel page or the ATT provider page.
                    if (this.uscList.Count > 0)
                    {
                        if (this.uscList[0] is T1AdvancedChannelSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_T1_Advanced_Channel_Setup;
                        }
                        else if (this.uscList[0] is PRIAdvancedChannelSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_PRI_Advanced_Channel_Setup;
                        }
                        else if (this.uscList[0] is PRIAdvancedATAndTProviderSetup)
                        {
                            return HelpContextEnum.Trunks_T1_ISDN_PRI_Advanced_ATT_Provider_Setup;
                        }
                    }
                }
                return HelpContextEnum.Trunks_Trunks_Hardware_Trunks_Main_Page;

            }
        }

        #endregion

        #region Private methods
        private void DisplayErrors()
        {
            // Uses the system's lines rather than the clones; each line's key tells the pane which
            // record's errors to show against this control.
            foreach (ManagedCfgLine line in system.Lines())
            {
                parent.DisplayErrorsForControls(ManagedRecord.ManagedRecordType.LINE, this, line.GetKey());
            }
        }

        /// <summary>
        /// Clears the panel and then shows the page that matches Level. Levels 1 and 2 show the
        /// main list, 3 an advanced page, and 4 a channel or provider page for the line numbered
        /// LineNo. If no cloned line has that number, nothing is added to the panel.
        /// </summary>
        private void LoadTrunkSettings()
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            foreach (UserControl thisControl in uscList)
            {
                // Only controls that are still in the panel are removed.
                if (tlpTrunks.Controls.Contains(thisControl))
                {
                    // The grid's SelectionChanged handler is detached around the removal and
                    // attached again afterwards, so it does not run while the control leaves the
                    // panel.
                    if (thisControl is HardwareTrunks)
                    {
                        ((HardwareTrunks)thisControl).HardwareTrunksDataGridView.SelectionChanged -= new EventHandler(((HardwareTrunks)thisControl).dgvHardwareTrunks_SelectionChanged);
                        tlpTrunks.Controls.Remove(thisControl);
                        ((HardwareTrunks)thisControl).HardwareTrunksDataGridView.SelectionChanged += new EventHandler(((HardwareTrunks)thisControl).dgvHardwareTrunks_SelectionChanged);
                    }
                    else
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }
                }
            }
            // Level 2 here means an advanced page was already shown or Save was run from the main
            // list; both go back to the main list.
            if (Level == 1 || Level == 2) // Load for both Level 1 and Level 2
            {
                LoadTrunksPage();
            }
            else if (Level == 3 )
            {
                // Level 3 reopens the advanced page for the line's type.
                foreach (ManagedCfgLine line in clonedLines)
                {
                    if (line.line_number == this.LineNo)
                    {
                        switch (line.line_type.line_type)
                        {
                            // SIP and local lines have no advanced page.
                            case LineTypeInfo.ETR_LOCAL:
                            case LineTypeInfo.SIP: //Not Applicable
                            case LineTypeInfo.SIP_LOCAL:
                                break;
                            case LineTypeInfo.ANALOGUE:
                                HardwareTrunks_ShowAnalogueAdvancedSetup(this, new EventArgs(), line);
                                break;
                            case LineTypeInfo.PRI:
                            case LineTypeInfo.PRIU:
                            case LineTypeInfo.T1_ISDN:
                                // An advanced page is reopened only if the line's subtype still
                                // matches LnSubType; otherwise the main list is shown. PRI-family
                                // lines whose subtype is neither T1_ISDN nor ATT show nothing.
                                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
                                {
                                    if (line.line_subtype.ToString() == this.LnSubType)
                                    {
                                        HardwareTrunks_ShowT1AdvancedSetup(this, new EventArgs(), line);
                                    }
                                    else
                                    {
                                        LoadTrunksPage();
                                    }
                                }
                                else if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                                {
                                    if (line.line_subtype.ToString() == this.LnSubType)
                                    {
                                        HardwareTrunks_ShowPRIAdvancedSetup(this, new EventArgs(), line);
                                    }
                                    else
                                    {
                                        LoadTrunksPage();
                                    }
                                }
                                break;

                            case LineTypeInfo.BRI:
                                // The remembered BRI row is passed so the same row is selected
                                // again.
                                HardwareTrunks_ShowBRIAdvancedSetup(this, new EventArgs(), line, clonedLines, selectedBRIAdvancedIndex);
                                break;
                        }//EO Switch Line Type
                    }//EO if Line Number Match
                }
            }
            else if (Level == 4)
            {
                // Level 4 reopens a channel or provider page; analogue and BRI lines have none, so
                // they show nothing.
                foreach (ManagedCfgLine line in clonedLines)
                {
                    if (line.line_number == this.LineNo)
                    {
                        switch (line.line_type.line_type)
                        {
                            case LineTypeInfo.ETR_LOCAL: //Not Applicable
                            case LineTypeInfo.SIP: //Not Applicable
                            case LineTypeInfo.SIP_LOCAL:
                                break;
                            case LineTypeInfo.PRI:
                            case LineTypeInfo.PRIU:
                            case LineTypeInfo.T1_ISDN:
                                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
                                {
                                    if (line.line_subtype.ToString() == this.LnSubType)
                                    {
                                        T1Advanced_ShowT1AdvancedChannelSetup(this, new EventArgs(), line);
                                    }
                                    else
                                    {
                                        LoadTrunksPage();
                                    }
                                }
                                else if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                                {
                                    if (line.line_subtype.ToString() == this.LnSubType)
                                    {
                                        // SubLevel chooses between the two PRI level-3 pages.
                                        if(this.SubLevel == 1)
                                        {
                                            PRIAdvanced_ShowPRIAdvancedChannelSetup(this, new EventArgs(), line);
                                        }
                                        else if (this.SubLevel == 2)
                                        {
                                            PRIAdvanced_ShowPRIATAndTProviderSetup(this, new EventArgs(), line);
                                        }
                                    }
                                    else
                                    {
                                        LoadTrunksPage();
                                    }
                                }
                                break;
                        }//EO Switch Line Type
                    }//EO if Line Number Match
                }
            }
        }

        /// <summary>
        /// Shows the hardware trunk list: Level is reset to 1, the control returns to column 1, its
        /// events are wired to this page again, and it is loaded with the clones and the remembered
        /// selections.
        /// </summary>
        private void LoadTrunksPage()
        {
            Level = 1;
            parent.Caption = LocalisedString.GetString("TRUNKS_SETUP_CAPTION");
            // The designer places the same control at column 1, row 0.
            this.tlpTrunks.Controls.Add(this.hardwareTrunksControl, 1, 0);

            // Load the page items.
            for (int i = 0; i < uscList.Count; i++)
            {
                uscList.RemoveAt(i);
            }
            // After this, the list names only the hardware trunks control.
            uscList.Add(hardwareTrunksControl);
            // Each handler is removed before being added, so calling this method many times leaves
            // exactly one subscription per event; -= matches delegates with the same target and
            // method.
            this.hardwareTrunksControl.HardwareTrunkSelectionChangedEvent -= new HardwareTrunksSelectionChangedEventHandler(HardwareTrunk_SelectionChanged);
            this.hardwareTrunksControl.HardwareTrunkDataChangedEvent -= new HardwareTrunksDataChangedEventHandler(HardwareTrunks_DataChanged);
            this.hardwareTrunksControl.ShowT1AdvancedSetupEvent -= new ShowT1AdvancedSetupEventHandler(HardwareTrunks_ShowT1AdvancedSetup);
            this.hardwareTrunksControl.ShowPRIAdvancedSetupEvent -= new ShowPRIAdvancedSetupEventHandler(HardwareTrunks_ShowPRIAdvancedSetup);
            this.hardwareTrunksControl.ShowAnalogueAdvancedSetupEvent -= new ShowAnalogueAdvancedSetupEventHandler(HardwareTrunks_ShowAnalogueAdvancedSetup);
            this.hardwareTrunksControl.ShowBRIAdvancedSetupEvent -= new ShowBRIAdvancedSetupEventHandler(HardwareTrunks_ShowBRIAdvancedSetup);
            this.hardwareTrunksControl.TemplateSettingsImportedEvent -= new TemplateSettingsImportedEventHandler(HardwareTrunks_TemplateSettingsImported);

            this.hardwareTrunksControl.HardwareTrunkSelectionChangedEvent += new HardwareTrunksSelectionChangedEventHandler(HardwareTrunk_SelectionChanged);
            this.hardwareTrunksControl.HardwareTrunkDataChangedEvent += new HardwareTrunksDataChangedEventHandler(HardwareTrunks_DataChanged);
            this.hardwareTrunksControl.ShowT1AdvancedSetupEvent += new ShowT1AdvancedSetupEventHandler(HardwareTrunks_ShowT1AdvancedSetup);
            this.hardwareTrunksControl.ShowPRIAdvancedSetupEvent += new ShowPRIAdvancedSetupEventHandler(HardwareTrunks_ShowPRIAdvancedSetup);
            this.hardwareTrunksControl.ShowAnalogueAdvancedSetupEvent += new ShowAnalogueAdvancedSetupEventHandler(HardwareTrunks_ShowAnalogueAdvancedSetup);
            this.hardwareTrunksControl.ShowBRIAdvancedSetupEvent += new ShowBRIAdvancedSetupEventHandler(HardwareTrunks_ShowBRIAdvancedSetup);
            this.hardwareTrunksControl.TemplateSettingsImportedEvent += new TemplateSettingsImportedEventHandler(HardwareTrunks_TemplateSettingsImported);
           
            // On version 7 and higher, a BRI row above 1 is passed in the argument that otherwise
            // carries the T1 channel row. For example, with selectedBRIAdvancedIndex 3 that
            // argument is 3, whatever selectedT1ChannelIndex holds.
            if (system.Version7AndHigher && this.selectedBRIAdvancedIndex > 1)
            {
                hardwareTrunksControl.LoadTrunks(this.clonedLines, this.clonedIncomingCallRoutes, this.system, this.tempAddedICR, this.selectedHardwareTrunkIndex, this.selectedBRIAdvancedIndex, this.selectedPRIChannelIndex, this.selectedDIDIndex);
            }
            else
            {
                hardwareTrunksControl.LoadTrunks(this.clonedLines, this.clonedIncomingCallRoutes, this.system, this.tempAddedICR, this.selectedHardwareTrunkIndex, this.selectedT1ChannelIndex, this.selectedPRIChannelIndex, this.selectedDIDIndex);
            }
            parent.ShowBack(this.backEnabledByDefault);
            // Brought forward and focused so the list is the visible, active control.
            hardwareTrunksControl.BringToFront();
            hardwareTrunksControl.Focus();
        }

        //UndoICRCreation and UndoARSCreation are used for the back and cancel operations
        private void UndoICRCreation()
        {
            //***********************************************************************
            //Added for the delete rule and undorule*/
            for (int i = 0; i < tempAddedICR.Count; i++)
            {
                // Each queued ICR is removed from the clones. The system's ICRs are then searched
                // for one with the same line group ID, DID, CLI, destination, first target
                // destination and ring pattern, and the first match is handed to
                // CleanUpCanceledNewRecord. Matching is by field values, so the queued object need
                // not be the system record itself.
                ManagedCfgInCallRoute icrUndoTemp = ((ManagedCfgInCallRoute)tempAddedICR[i]);
                clonedIncomingCallRoutes.Remove(icrUndoTemp);
                ManagedCfgInCallRoute canceledICR = null;
                foreach (ManagedCfgInCallRoute icrTemp in system.InCallRoutes())
                {
                    // Both routes must have an entry at index 0 in ManagedICRTargets for this
                    // comparison.
                    if (icrTemp.LineGroupId == icrUndoTemp.LineGroupId && icrTemp.IncomingNumber == icrUndoTemp.IncomingNumber && icrTemp.CLI == icrUndoTemp.CLI && icrTemp.Destination == icrUndoTemp.Destination
                        && icrTemp.ManagedICRTargets[0].Destination == icrUndoTemp.ManagedICRTargets[0].Destination
                        && icrTemp.PartnerConfig.RingPattern == icrUndoTemp.PartnerConfig.RingPattern)
                    {
                        canceledICR = icrTemp;
                        break;
                    }
                }
                // With no matching system record, the route is only dropped from the working list.
                if (canceledICR != null)
                {
                    taskController.TaskPane.CleanUpCanceledNewRecord(canceledICR);
                }
            }

            // Raises lastSIPAppearanceID to the highest appearance ID on any cloned line. For
            // example, an analogue "03" and BRI channels "04" and "05" give 5 if it was lower.
            // Convert.ToInt32 throws FormatException on non-numeric IDs, so every non-empty ID
            // must be a number.
            foreach (ManagedCfgLine line in this.clonedLines)
            {
                switch (line.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                        if (((ManagedCfgAnalogueLine)line).LineAppearanceId != "")
                        {
                            if (Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId) > this.lastSIPAppearanceID)
                            {
                                this.lastSIPAppearanceID = Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId);
                            }
                        }
                        break;
                    case LineTypeInfo.BRI:
                        // BRI and PRI channels are read by index through GetChannel.
                        int chLength = ((ManagedCfgBRILine)line).LineChannels.Count;
                        for (int i = 0; i < chLength; i++)
                        {
                            ManagedChannel ch = ((ManagedCfgBRILine)line).LineChannels.GetChannel(i);

                            if (ch.LineAppearanceID != "")
                            {
                                if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                {
                                    this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                }
                            }
                        }
                        break;
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.PRI:
                        // The subtype is compared here with the localised "T1" and "T1ISDN"
                        // strings rather than with Translate2 values.
                        if (line.line_subtype.ToString() == LocalisedString.GetString("T1"))
                        {
                            foreach (ManagedT1Channel ch in ((ManagedCfgUSPRILine)line).T1Channels)
                            {
                                if (ch.LineAppearanceID != "")
                                {
                                    if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                    {
                                        this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                    }
                                }
                            }
                        }
                        else if (line.line_subtype.ToString() == LocalisedString.GetString("T1ISDN"))
                        {
                            foreach (ManagedUSPRIChannel ch in line.USPRIChannels)
                            {
                                if (ch.LineAppearanceID != "")
                                {
                                    if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                    {
                                        this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The remaining branch reads LineChannels only for PRI lines; PRIU and
                            // T1_ISDN lines with other subtypes add nothing.
                            if (line.line_type.line_type == LineTypeInfo.PRI)
                            {
                                int length = ((ManagedCfgPRILine)line).LineChannels.Count;
                                for (int i = 0; i < length; i++)
                                {
                                    ManagedChannel ch = ((ManagedCfgPRILine)line).LineChannels.GetChannel(i);
                                    if (ch.LineAppearanceID != "")
                                    {
                                        if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                        {
                                            this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case LineTypeInfo.SIP:
                        foreach (ManagedSIPChannel ch in ((ManagedCfgSIPLine)line).Channels)
                        {
                            // SIP channels marked with the localised "DID" string carry no numeric
                            // appearance and are skipped.
                            if (ch.AppearanceId != "" && ch.AppearanceId != LocalisedString.GetString("DID"))
                            {
                                if (Convert.ToInt32(ch.AppearanceId) > this.lastSIPAppearanceID)
                                {
                                    this.lastSIPAppearanceID = Convert.ToInt32(ch.AppearanceId);
                                }
                            }
                        }
                        break;
                }//EO switch line type
            }
            // Routes above the highest appearance ID but below lineGroupIDFactor have no line
            // pointing at them. For example, with lastSIPAppearanceID 5, IDs 6 to 21503 are
            // dropped, while 5 and 21505 stay.
            ArrayList trackedICRs = new ArrayList();
            foreach (ManagedCfgInCallRoute incomingRoute in this.clonedIncomingCallRoutes)
            {
                if (incomingRoute.LineGroupId > this.lastSIPAppearanceID && incomingRoute.LineGroupId < this.lineGroupIDFactor)
                {
                    trackedICRs.Add(incomingRoute);
                }
            }
            // Collected first and removed afterwards, because removing from an ArrayList while
            // enumerating it throws InvalidOperationException.
            for (int i = 0; i < trackedICRs.Count; i++)
            {
                this.clonedIncomingCallRoutes.Remove(trackedICRs[i]);
                // The system record is looked up by its line group ID as a string and cleaned up
                // if found.
                ManagedCfgInCallRoute remRec = system.GetInCallRouteRecord((((ManagedCfgInCallRoute)trackedICRs[i]).LineGroupId).ToString());
                if (remRec != null)
                {
                    taskController.TaskPane.CleanUpCanceledNewRecord(remRec);
                }
            }
        }

        private void UndoARSCreation()
        {
            // Each recorded ARS is removed from the clones and its system record cleaned up; the
            // list itself is only reset by SaveARSToSystem.
            for (int i = 0; i < tempAddedARS.Count; i++)
            {
                this.clonedAlternateRoutes.Remove((ManagedCfgARS)tempAddedARS[i]);
                this.taskController.TaskPane.CleanUpCanceledNewRecord((ManagedCfgARS)tempAddedARS[i]);
            }
        }

        /// <summary>
        /// Writes the working state into the system in order. Trunk lines in the system list are
        /// swapped for the clones, updated and re-cloned. Every system ICR is then deleted, routes
        /// no line or rule supports are dropped, and each remaining working route is recreated as a
        /// new system record and re-cloned. Afterwards the clones and the system share no line or
        /// ICR objects.
        /// </summary>
        private void SaveLinesAndICRToSystem()
        {
            //Sort the Lines and save it appropriately
            ArrayList line = new ArrayList();
            // Working routes that are left out of the saved set.
            ArrayList orphanedIncomingCallRoutes = new ArrayList();

            //Remove the old records from the system
            foreach (ManagedCfgLine l in this.lines)
            {
                // Same six line types as in Initialize, so other lines in the system list are left
                // in place.
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.SIP:
                        line.Add(l);
                        break;
                    default://Any future Local Lines type line to be defined explicitly here
                        break;
                }
            }

            // Removed in a second pass, because changing an ArrayList while enumerating it throws
            // InvalidOperationException.
            for (int i = 0; i < line.Count; i++)
            {
                this.lines.Remove((ManagedCfgLine)line[i]);
            }

            //Add the cloned records back into the system
            foreach (ManagedCfgLine l in this.clonedLines)
            {
                // The working objects themselves become the system's line records.
                this.lines.Add(l);
            }

            // The next few lines take fresh clones so later edits do not touch the records just
            // saved.
            this.clonedLines = new ArrayList();

            //Sort the clonedLines ArrayList
            Hashtable lineHash = new Hashtable();
            ArrayList lineNumberList = new ArrayList();
            foreach (ManagedCfgLine l in this.lines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRI:
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.BRI:
                    case LineTypeInfo.SIP:
                        // Update is called on every trunk line before it is cloned again.
                        l.Update();
                        lineNumberList.Add(l.line_number);
                        lineHash.Add(l.line_number, l.Clone());
                        break;
                    default://Any future Local Lines type line to be defined explicitly here
                        break;
                }
            }
            if (lineNumberList.Count > 0)
            {
                // Sorted by line number, as in Initialize.
                lineNumberList.Sort();
                for (int i = 0; i < lineNumberList.Count; i++)
                {
                    this.clonedLines.Add(lineHash[lineNumberList[i]]);
                }
            }

            //Remove the old ICR records from the system
            line = new ArrayList();
            // The list is fetched again, and every ICR in it is deleted from the system, not only
            // trunk routes.
            this.incomingCallRoutes = this.system.InCallRoutes();
            foreach (ManagedCfgInCallRoute icr in this.incomingCallRoutes)
            {
                line.Add(icr);
            }

            // Copied first so deleting does not change the list being enumerated.
            for (int i = 0; i < line.Count; i++)
            {
                this.incomingCallRoutes.Remove((ManagedCfgInCallRoute)line[i]);
                this.system.DeleteItem((ManagedCfgInCallRoute)line[i]);
            }
            //Recalc the last SIP Appearance ID
            foreach (ManagedCfgLine l in this.clonedLines)
            {
                // Same highest-appearance scan as in UndoICRCreation, run over the newly saved
                // lines; it decides which routes count as orphaned below.
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.ANALOGUE:
                        if (((ManagedCfgAnalogueLine)l).LineAppearanceId != "")
                        {
                            if (Convert.ToInt32(((ManagedCfgAnalogueLine)l).LineAppearanceId) > this.lastSIPAppearanceID)
                            {
                                this.lastSIPAppearanceID = Convert.ToInt32(((ManagedCfgAnalogueLine)l).LineAppearanceId);
                            }
                        }
                        break;
                    case LineTypeInfo.BRI:
                        int chLength = ((ManagedCfgBRILine)l).LineChannels.Count;
                        for (int i = 0; i < chLength; i++)
                        {
                            ManagedChannel ch = ((ManagedCfgBRILine)l).LineChannels.GetChannel(i);

                            if (ch.LineAppearanceID != "")
                            {
                                if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                {
                                    this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                }
                            }
                        }
                        break;
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.T1_ISDN:
                    case LineTypeInfo.PRI:
                        if (l.line_subtype.ToString() == LocalisedString.GetString("T1"))
                        {
                            foreach (ManagedT1Channel ch in ((ManagedCfgUSPRILine)l).T1Channels)
                            {
                                if (ch.LineAppearanceID != "")
                                {
                                    if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                    {
                                        this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                    }
                                }
                            }
                        }
                        else if (l.line_subtype.ToString() == LocalisedString.GetString("T1ISDN"))
                        {
                            foreach (ManagedUSPRIChannel ch in l.USPRIChannels)
                            {
                                if (ch.LineAppearanceID != "")
                                {
                                    if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                    {
                                        this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (l.line_type.line_type == LineTypeInfo.PRI)
                            {
                                int length = ((ManagedCfgPRILine)l).LineChannels.Count;
                                for (int i = 0; i < length; i++)
                                {
                                    ManagedChannel ch = ((ManagedCfgPRILine)l).LineChannels.GetChannel(i);
                                    if (ch.LineAppearanceID != "")
                                    {
                                        if (Convert.ToInt32(ch.LineAppearanceID) > this.lastSIPAppearanceID)
                                        {
                                            this.lastSIPAppearanceID = Convert.ToInt32(ch.LineAppearanceID);
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case LineTypeInfo.SIP:
                        foreach (ManagedSIPChannel ch in ((ManagedCfgSIPLine)l).Channels)
                        {
                           
                            if (ch.AppearanceId != "" && ch.AppearanceId != LocalisedString.GetString("DID"))
                            {
                                if (Convert.ToInt32(ch.AppearanceId) > this.lastSIPAppearanceID)
                                {
                                    this.lastSIPAppearanceID = Convert.ToInt32(ch.AppearanceId);
                                }
                            }
                        }
                        break;
                }//EO Switch Line Type
            }

            //Retain all the Incoming Call Routes other than associated with valid TRUNKS (i.e lineGroupId <lineGroupIDFactor)
            //and lineGroupId > lastSIPAppearanceID to avoid similar kinda conflict in routing
            foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
            {
                // Worked example with lastSIPAppearanceID 6. ID 21505 with destination "200" but
                // no DID or CLI is dropped; ID 7 is dropped; ID 4 is kept. In BType mode, ID 0
                // with DID, CLI and destination all blank is dropped, while ID 0 with a DID is
                // kept.
                if (icr.LineGroupId > this.lineGroupIDFactor)
                {
                    if ((icr.IncomingNumber != "") || (icr.CLI != "") || ((icr.Destination != "") && (icr.Destination != LocalisedString.GetString("OSDIALIN")) && (icr.Destination != "75")))
                    {
                        if ((icr.IncomingNumber == "") && (icr.CLI == ""))  //DID and/or CLI can not be blank
                        {
                            orphanedIncomingCallRoutes.Add(icr);
                        }
                        else if ((icr.Destination == "")) //Destnation can not be blank
                        {
                            orphanedIncomingCallRoutes.Add(icr);
                        }
                    }
                }
                else if (icr.LineGroupId > this.lastSIPAppearanceID)
                {
                    orphanedIncomingCallRoutes.Add(icr);
                }
                else if (this.system.Version7AndHigher && this.system.PartnerEmulation != null)
                {
                    if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                    {
                        if (icr.LineGroupId == 0)
                        {
                            if ((icr.IncomingNumber == "") && (icr.CLI == "") && (icr.Destination == ""))  //DID, CLI, destination can not be blank
                            {
                                orphanedIncomingCallRoutes.Add(icr);
                            }
                        }
                    }
                }
            }
            // Removed after the scan so the list is not changed while it is enumerated.
            for (int i = 0; i < orphanedIncomingCallRoutes.Count; i++)
            {
                this.clonedIncomingCallRoutes.Remove(orphanedIncomingCallRoutes[i]);
            }

            //Add the retained ICRs to the system as new records
            foreach (ManagedCfgInCallRoute icr in this.clonedIncomingCallRoutes)
            {
                // Each remaining working route becomes a new system ICR through NewItem with its
                // fields copied over; PartnerConfig.Valid is set true on every saved route.
                ManagedCfgInCallRoute clonedICR = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE);
                clonedICR.LineGroupId = icr.LineGroupId;
                clonedICR.IncomingNumber = icr.IncomingNumber;
                clonedICR.CLI = icr.CLI;
                clonedICR.Destination = icr.Destination;
                clonedICR.PartnerConfig = icr.PartnerConfig;
                clonedICR.PartnerConfig.RingPattern = icr.PartnerConfig.RingPattern;
                clonedICR.PartnerConfig.Valid = true;
                clonedICR.PartnerConfig.VmsDelayDay = icr.PartnerConfig.VmsDelayDay;
                clonedICR.PartnerConfig.VmsDelayNight = icr.PartnerConfig.VmsDelayNight;
                clonedICR.PartnerConfig.VMSSchedule = icr.PartnerConfig.VMSSchedule;
                // The first target is assigned from the working route and its destination,
                // fallback and time profile are then set field by field.
                clonedICR.ManagedICRTargets[0] = icr.ManagedICRTargets[0];
                clonedICR.ManagedICRTargets[0].Destination = icr.ManagedICRTargets[0].Destination;
                clonedICR.ManagedICRTargets[0].Fallback = icr.ManagedICRTargets[0].Fallback;
                clonedICR.ManagedICRTargets[0].TimeProfile = icr.ManagedICRTargets[0].TimeProfile;
                clonedICR.AutoRecMailBox = icr.AutoRecMailBox;
                clonedICR.AutoRecTimeProfile = icr.AutoRecTimeProfile;
                clonedICR.AutoVRL = icr.AutoVRL;
                clonedICR.BearerCapability = icr.BearerCapability;
                clonedICR.DisplayLocale = icr.DisplayLocale;
                clonedICR.EnforceTranslation = icr.EnforceTranslation;
                clonedICR.ExemptionMode = icr.ExemptionMode;
                clonedICR.FallbackExtn = icr.FallbackExtn;
                clonedICR.FromTemplate = icr.FromTemplate;
                clonedICR.InboundAutoRecord = icr.InboundAutoRecord;
                clonedICR.Locale = icr.Locale;
                clonedICR.Modified = icr.Modified;
                clonedICR.MOHSource = icr.MOHSource;
                clonedICR.MultipleEditMode = icr.MultipleEditMode;
                clonedICR.Priority = icr.Priority;
                clonedICR.PriorityAsString = icr.PriorityAsString;
                clonedICR.RouteTag = icr.RouteTag;
                clonedICR.SubAddress = icr.SubAddress;
                // Added to the list fetched from InCallRoutes above, then committed with Update.
                this.incomingCallRoutes.Add(clonedICR);
                clonedICR.Update();
            }

            //Create the new list of ICRs
            this.system.UpdateICR(this.system.InCallRoutes(), ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, UpdateType.POST_CLONE);

            // The working copies are taken afresh from the saved records, so they share no objects.
            this.clonedIncomingCallRoutes = new ArrayList();
            // Each working copy is given its own PartnerConfig clone, as in Initialize.
            foreach (ManagedCfgInCallRoute icr in this.incomingCallRoutes)
            {
                ManagedCfgInCallRoute workingICR = (ManagedCfgInCallRoute)icr.Clone();
                workingICR.PartnerConfig = (ManagedPartnerICR)icr.PartnerConfig.Clone();
                this.clonedIncomingCallRoutes.Add(workingICR);
            }
        }

        /// <summary>
        /// Empties the system ARS list, prunes short codes with a blank code or blank number from
        /// ARS records above lineGroupIDFactor, puts every working ARS back, calls Update on each,
        /// and then takes fresh clones and clears tempAddedARS.
        /// </summary>
        private void SaveARSToSystem()
        {
            ArrayList arsList = new ArrayList();
            this.alternateRoutes = this.system.AlternateRoutes();
            foreach (ManagedCfgARS ars in this.alternateRoutes)
            {
                arsList.Add(ars);
            }

            // Removed in a separate pass so the list being enumerated is not changed.
            for (int i = 0; i < arsList.Count; i++)
            {
                this.alternateRoutes.Remove((ManagedCfgARS)arsList[i]);
            }
            
            ArrayList trackedList = new ArrayList();
            ArrayList shortCodes = new ArrayList();

            // Remove any short code with a blank code or telephone number.
            foreach (ManagedCfgARS ars in this.clonedAlternateRoutes)
            {
                if (ars.Id > this.lineGroupIDFactor)
                {
                    // Position of each short code, so blank entries can be removed by index
                    // afterwards.
                    int length = 0;
                    trackedList = new ArrayList();
                    shortCodes = new ArrayList();
                    foreach (ManagedCfgShortCode shortcode in ars.ShortCodeList)
                    {
                        ManagedCfgShortCode clonedShortCode = (ManagedCfgShortCode)shortcode.Clone();
                        // Entries with a blank code or a blank telephone number are marked for
                        // removal, including Auto_Intercept_Absent_Dest entries that passed Save's
                        // checks with an empty number.
                        if (shortcode.Code == "" || shortcode.TelephoneNumber == "")
                        {
                            trackedList.Add(length);
                        }
                        shortCodes.Add(clonedShortCode);
                        length++;
                    }

                    if (trackedList.Count > 0)
                    {
                        // Removed from the highest index down so earlier removals do not shift
                        // later ones. For example, with four codes and blanks at 1 and 3, index 3
                        // goes first and then 1, leaving codes 0 and 2.
                        trackedList.Sort();
                        for (int i = trackedList.Count - 1; i >= 0; i--)
                        {
                            shortCodes.RemoveAt((int)trackedList[i]);
                        }
                        // The list is replaced only when something was dropped; otherwise the
                        // route keeps its original list.
                        ars.ShortCodeList = shortCodes;
                    }
                trackedList = new ArrayList();
            }
            // Every working ARS goes back into the system list, including those at or below
            // lineGroupIDFactor, which were not pruned.
            this.alternateRoutes.Add(ars);
            }

            // Update the records in the system
            foreach (ManagedCfgARS ars in this.alternateRoutes)
            {
                // Commits every ARS in the system list.
                ars.Update();
            }

            this.clonedAlternateRoutes = new ArrayList();
            // Reload ars as old data has been cleared
            foreach (ManagedCfgARS ars in this.alternateRoutes)
            {
                ManagedCfgARS clonedARS = (ManagedCfgARS)ars.Clone();
                this.clonedAlternateRoutes.Add(clonedARS);
            }
            // ARS created during editing are now saved records, so there is nothing left to undo.
            this.tempAddedARS = new ArrayList();
        }

        private void EvaluateDefaultDIDForPBXMode(ManagedCfgLine line)
        {
            //Evaluate for the default DID (*) setting, indentify if a DID = '*' exists at start of base ICR
            //If not insert one
            bool baseDIDExists = false;
            ManagedLineSubTypeId subType = new ManagedLineSubTypeId();
            if (this.system.PartnerEmulation != null)
            {
                foreach (ManagedCfgInCallRoute icr in this.system.InCallRoutes())
                {
                    //Search for the ICR for the T1 lines (added line group ID factor)
                    if (line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.T1_ISDN)
                    {
                        // For T1 lines, continue skips the ID 0 test, so only the route at
                        // lineGroupIDFactor plus the line number counts for them.
                        if (line.line_subtype.ToString() == subType.Translate2(LineSubType.T1_ISDN).ToString())
                        {
                            if (icr.LineGroupId == this.lineGroupIDFactor + line.line_number && icr.Destination == "75" && icr.IncomingNumber == "" && icr.CLI == "")
                            {
                                baseDIDExists = true;
                                break;
                            }
                            continue;
                        }
                    }
                    if (icr.LineGroupId == 0 && icr.Destination == "75" && icr.IncomingNumber == "" && icr.CLI == "")
                    {
                       baseDIDExists = true;
                       break; 
                    }
                }

                if (!baseDIDExists) //Base DID = '*' is not existing so create one
                {
                    // Only the clone goes into the working list. SaveLinesAndICRToSystem, which
                    // the evaluation calls, deletes every system ICR and recreates the saved set
                    // from the working list.
                    ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                    newIncomingRoute.LineGroupId = ((line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.T1_ISDN) && line.line_subtype.ToString() == subType.Translate2(LineSubType.T1_ISDN).ToString()) ? this.lineGroupIDFactor + line.line_number : 0;
                    newIncomingRoute.PartnerConfig.RingPattern = 1;
                    newIncomingRoute.Destination = "75";
                    newIncomingRoute.ManagedICRTargets[0].Destination = "75";

                    ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                    tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                    this.clonedIncomingCallRoutes.Add(tmp2);
                }
            }
        }

        /* The following line appearance validation vision is as follows:
         * - Befor this call the line appearance IDs for the Hardware DS lines are set at the last line group ID + 1 are
         * - clonedIncomingCallRoutes should have the complete set of ICRs.
          */
        private int lineAppearanceCounter = 0;
        /// <summary>
        /// Start IDs passed by reference to TrunksHelper.RenumberAnalogueICR, which receives and
        /// can change all six.
        /// </summary>
        int startLineAppearanceIDForALOG = 1;
        int startLineAppearanceIDForBRI = 1;
        int startLineAppearanceIDForPRI30 = 1;
        int startLineAppearanceIDForT1 = 1;
        int startLineAppearanceIDForPRI = 1;
        int startLineAppearanceIDForSIP = 1;
        /// <summary>
        /// Set once evaluation finishes; only Initialize's AType branch clears it.
        /// </summary>
        bool isLineAppearanceEvaluated;


        /// <summary>
        /// Checks appearances in a fixed order: analogue, BRI, T1_ISDN-subtype, PRI, ATT-subtype,
        /// then SIP. The order matters because the counter grows at each appearance and every new
        /// ICR takes the next free ID. It then renumbers the ICRs through TrunksHelper and saves
        /// lines and ICRs to the system.
        /// </summary>
        private void EvaluateLineAppearances()
        {
            ArrayList tempLines = new ArrayList();
            ArrayList tempT1Channels = new ArrayList();
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            
            // Analogue Lines
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    // Analogue lines carry one appearance ID on the line itself.
                    case LineTypeInfo.ANALOGUE: //Not applicable for Supplimentary lines
                        ((ManagedCfgAnalogueLine)l).LineAppearanceId = this.ValidateAnalogueLineAppearances(l);
                        break;
                    default:
                        break;
                }
            }

            // In BType mode the default base route is set up only for the first BRI, T1 or PRI
            // line met, so one line's route is not repeated for every line.
            bool tempFlag = false;

            // BRI Lines
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.BRI:
                        // The validator changes the line's channels in place and returns that
                        // collection, which is then assigned back.
                        ManagedLineChannels tmpChannels = new ManagedLineChannels(system);
                        tmpChannels = this.ValidateLineChannelAppearances(l);
                        ((ManagedCfgBRILine)l).LineChannels = tmpChannels;

                        //Check only for one line in case of BRI..so it wont add Extra ICR's and Extra Incoming Numbers
                        if (!tempFlag)
                        {
                            if (system.Version7AndHigher && this.system.PartnerEmulation != null)
                            {
                                if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                                {
                                    tempFlag = true;
                                    EvaluateDefaultDIDForPBXMode(l);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // T1 channels
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.T1_ISDN:
                        tempLines = new ArrayList();
                        if (l.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
                        {
                            tempT1Channels = new ArrayList();
                            // The returned list is the line's own T1Channels; it is cloned entry
                            // by entry into a new list before being assigned back.
                            tempT1Channels = this.ValidatePRILineAppearances(l);
                            for (int i = 0; i < tempT1Channels.Count; i++)
                            {
                                tempLines.Add(((ManagedT1Channel)tempT1Channels[i]).Clone()); // Clone sub records
                            }
                            ((ManagedCfgUSPRILine)l).T1Channels = tempLines;

                            //Check only for one line in case of PRIU..so it wont add Extra ICR's and Extra Incoming Numbers
                            if (!tempFlag)
                            {
                                if (system.Version7AndHigher && this.system.PartnerEmulation != null)
                                {
                                    if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                                    {
                                        tempFlag = true;
                                        EvaluateDefaultDIDForPBXMode(l);
                                    }
                                }
                            }
                        }
                        break;
                }
            }

            // PRI channels
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.PRI: //Not applicable for Supplimentary lines
                        // PRI lines are checked the same way as BRI lines, channel by channel.
                        ManagedLineChannels tmpChannels = new ManagedLineChannels(system);
                        tmpChannels = this.ValidateLineChannelAppearances(l);
                        ((ManagedCfgPRILine)l).LineChannels = tmpChannels;

                        //Check only for one line in case of PRI..so it wont add Extra ICR's and Extra Incoming Numbers
                        if (!tempFlag)
                        {
                            if (system.Version7AndHigher && this.system.PartnerEmulation != null)
                            {
                                if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                                {
                                    tempFlag = true;
                                    EvaluateDefaultDIDForPBXMode(l);
                                }
                            }
                        }
                        break;
                }
            }

            //Merlin PRI30 channels
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.PRIU:
                    case LineTypeInfo.T1_ISDN:
                        tempLines = new ArrayList();
                        // ATT-subtype lines keep their channels in USPRIChannels, which are cloned
                        // and assigned back in the same way.
                        if (l.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                        {
                            tempT1Channels = new ArrayList();
                            tempT1Channels = this.ValidatePRILineAppearances(l);
                            for (int i = 0; i < tempT1Channels.Count; i++)
                            {
                                tempLines.Add(((ManagedUSPRIChannel)tempT1Channels[i]).Clone()); // Clone sub records
                            }
                            l.USPRIChannels = tempLines;

                            //Check only for one line in case of PRIU..so it wont add Extra ICR's and Extra Incoming Numbers
                            if (!tempFlag)
                            {
                                if (system.Version7AndHigher && this.system.PartnerEmulation != null)
                                {
                                    if (this.system.PartnerEmulation.SystemModeProp.Native == MSystemMode.BType)
                                    {
                                        tempFlag = true;
                                        EvaluateDefaultDIDForPBXMode(l);
                                    }
                                }
                            }
                        }
                        break;
                }
            }

            // SIP lines
            foreach (ManagedCfgLine l in clonedLines)
            {
                switch (l.line_type.line_type)
                {
                    case LineTypeInfo.SIP:
                        tempT1Channels = new ArrayList();
                        // SIP channels are validated, then cloned into a new list that replaces
                        // the line's channels.
                        tempT1Channels = this.ValidateSIPLineAppearances(l);
                        tempLines = new ArrayList();
                        for (int i = 0; i < tempT1Channels.Count; i++)
                        {
                            tempLines.Add(((ManagedSIPChannel)tempT1Channels[i]).Clone()); // Clone sub records
                        }
                        ((ManagedCfgSIPLine)l).Channels = tempLines;
                        ArrayList trackSipCredetial = new ArrayList();
                        // A SIP line without credentials is given one default
                        // ManagedCfgSIPTrunkParams entry.
                        if (((ManagedCfgSIPLine)l).SIPCredentialList.Count == 0)
                        {
                            ManagedCfgSIPTrunkParams sipCrd = new ManagedCfgSIPTrunkParams();
                            trackSipCredetial.Add(sipCrd);
                            ((ManagedCfgSIPLine)l).SIPCredentialList = trackSipCredetial;
                        }
                        break;
                }
            }

            // Re-number ICR lines to match the line appearance IDs
            TrunksHelper.RenumberAnalogueICR(ref startLineAppearanceIDForALOG, ref startLineAppearanceIDForBRI,
                ref startLineAppearanceIDForT1, ref startLineAppearanceIDForPRI30, ref startLineAppearanceIDForPRI,
                ref startLineAppearanceIDForSIP, ref clonedLines, ref clonedIncomingCallRoutes, lineGroupIDFactor);

            // Saving here puts the evaluated appearances and new ICRs into the system at once;
            // Initialize marks the page clean afterwards.
            SaveLinesAndICRToSystem();
            // The processing has been completed
            this.isLineAppearanceEvaluated = true;
        }

        /// <summary>
        /// An appearance is valid when it is non-blank, not below lineAppearanceCounter, and some
        /// working ICR has that line group ID, which then becomes incoming_group_id. Otherwise a
        /// blank ICR is created one above the highest ID and the line points at it, left-padded
        /// with '0' to two digits: with highest 7 the line gets "08", with 11 it gets "12".
        /// </summary>
        private string ValidateAnalogueLineAppearances(ManagedCfgLine line)
        {
            bool isValidLineAppearance = false;
            // Padding character, taken as ch[0].
            string ch = "0";
            if (((ManagedCfgAnalogueLine)line).LineAppearanceId == "") //Should not be blank
            {
                isValidLineAppearance = false;
            }
            else if (Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId) < this.lineAppearanceCounter)
            {
                isValidLineAppearance = false;
            }
            else
            {
                foreach (ManagedCfgInCallRoute temp in this.clonedIncomingCallRoutes)
                {
                    if (temp.LineGroupId == Convert.ToInt32(((ManagedCfgAnalogueLine)line).LineAppearanceId))
                    {
                        isValidLineAppearance = true;
                        ((ManagedCfgAnalogueLine)line).incoming_group_id = temp.LineGroupId;
                        break;
                    }
                }
            }

            if (!isValidLineAppearance)
            {
                ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                // The new ID is one above what TrunksHelper.GetMaxICRLineGroupID returns for the
                // working ICRs.
                newIncomingRoute.LineGroupId = TrunksHelper.GetMaxICRLineGroupID(this.clonedIncomingCallRoutes, lineGroupIDFactor) + 1;
                // New routes start with ring pattern 1 and an empty destination in both the route
                // and its first target.
                newIncomingRoute.PartnerConfig.RingPattern = 1;
                newIncomingRoute.Destination = "";
                newIncomingRoute.ManagedICRTargets[0].Destination = "";

                ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                // Only the clone is added to the working routes, and the line is pointed at its
                // ID.
                this.clonedIncomingCallRoutes.Add(tmp2);
                ((ManagedCfgAnalogueLine)line).LineAppearanceId = newIncomingRoute.LineGroupId.ToString().PadLeft(2, ch[0]);
                ((ManagedCfgAnalogueLine)line).incoming_group_id = newIncomingRoute.LineGroupId;
            }
            // Counts this line whether it was valid or newly assigned.
            this.lineAppearanceCounter++;
            return ((ManagedCfgAnalogueLine)line).LineAppearanceId;
        }

        /// <summary>
        /// Applies the analogue rules to each channel in LineChannels, counting one appearance per
        /// channel; the collection is returned after being changed in place.
        /// </summary>
        private ManagedLineChannels ValidateLineChannelAppearances(ManagedCfgLine line)
        {
            bool isValidLineAppearance = false;
            string ch = "0";
            int length = line.LineChannels.Count;
            for (int i = 0; i < length; i++)
            {
                ManagedChannel temp = line.LineChannels.GetChannel(i);
                // Reset for each channel so one channel's result does not carry into the next.
                isValidLineAppearance = false;
                if (temp.LineAppearanceID == "") //Should not be blank
                {
                    isValidLineAppearance = false;
                }
                else if (temp.LineAppearanceID == "" || Convert.ToInt32(temp.LineAppearanceID) < this.lineAppearanceCounter)
                {
                    isValidLineAppearance = false;
                }
                else
                {
                    foreach (ManagedCfgInCallRoute tem in this.clonedIncomingCallRoutes)
                    {
                        if (tem.LineGroupId == Convert.ToInt32(temp.LineAppearanceID))
                        {
                            isValidLineAppearance = true;
                            temp.IncomingGroupID = tem.LineGroupId;
                            break;
                        }
                    }
                }

                if (!isValidLineAppearance)
                {
                    ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                    newIncomingRoute.LineGroupId = TrunksHelper.GetMaxICRLineGroupID(this.clonedIncomingCallRoutes, lineGroupIDFactor) + 1;
                    newIncomingRoute.PartnerConfig.RingPattern = 1;
                    newIncomingRoute.Destination = "";
                    newIncomingRoute.ManagedICRTargets[0].Destination = "";

                    ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                    tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                    this.clonedIncomingCallRoutes.Add(tmp2);
                    temp.LineAppearanceID = newIncomingRoute.LineGroupId.ToString().PadLeft(2, ch[0]);
                    temp.IncomingGroupID = newIncomingRoute.LineGroupId;
                }
                this.lineAppearanceCounter++;
            }
            return (line.LineChannels);
        }

        /// <summary>
        /// T1_ISDN-subtype lines skip channels of TrunkType D: they get a blank appearance, group 0
        /// and are not counted. ATT-subtype lines skip channels in the excluded admin states. Every
        /// other channel follows the analogue rules. Any other subtype returns null, but
        /// EvaluateLineAppearances calls this only for those two.
        /// </summary>
        private ArrayList ValidatePRILineAppearances(ManagedCfgLine line)
        {
            bool isValidLineAppearance = false;
            string ch = "0";
            ManagedTrunkTypeId trunkType = new ManagedTrunkTypeId();
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
            {
                foreach (ManagedT1Channel temp in ((ManagedCfgUSPRILine)line).T1Channels)
                {
                    isValidLineAppearance = false;
                    if (temp.T1Type.ToString() != trunkType.Translate2(TrunkType.D).ToString())
                    {
                        if (temp.LineAppearanceID == "") //Should not be blank
                        {
                            isValidLineAppearance = false;
                        }
                        else if (Convert.ToInt32(temp.LineAppearanceID) < this.lineAppearanceCounter)
                        {
                            isValidLineAppearance = false;
                        }
                        else
                        {
                            foreach (ManagedCfgInCallRoute tem in this.clonedIncomingCallRoutes)
                            {
                                if (tem.LineGroupId == Convert.ToInt32(temp.LineAppearanceID))
                                {
                                    isValidLineAppearance = true;
                                    temp.IncomingGroupID = tem.LineGroupId;
                                    break;
                                }
                            }
                        }

                        if (!isValidLineAppearance)
                        {
                            ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                            newIncomingRoute.LineGroupId = TrunksHelper.GetMaxICRLineGroupID(this.clonedIncomingCallRoutes, lineGroupIDFactor) + 1;
                            newIncomingRoute.PartnerConfig.RingPattern = 1;
                            newIncomingRoute.Destination = "";
                            newIncomingRoute.ManagedICRTargets[0].Destination = "";

                            ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                            tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                            this.clonedIncomingCallRoutes.Add(tmp2);
                            temp.LineAppearanceID = newIncomingRoute.LineGroupId.ToString().PadLeft(2, ch[0]);
                            temp.IncomingGroupID = newIncomingRoute.LineGroupId;
                        }
                        this.lineAppearanceCounter++;
                    }
                    else
                    {
                        // D channels carry no appearance and point at no ICR.
                        temp.LineAppearanceID = "";
                        temp.IncomingGroupID = 0;
                    }
                }
                return ((ManagedCfgUSPRILine)line).T1Channels;
            }
            else if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
            {
                foreach (ManagedUSPRIChannel temp in line.USPRIChannels)
                {
                    isValidLineAppearance = false;
                    if(temp.AdminState != Convert.ToByte(2) && temp.AdminState != Convert.ToByte(4)) //Invalid(2) Normal(1), Busy(4) - Clear Only valid for sttate Normal Clear Busy
                    {
                        if (temp.LineAppearanceID == "") //Should not be blank
                        {
                            isValidLineAppearance = false;
                        }
                        else if (Convert.ToInt32(temp.LineAppearanceID) < this.lineAppearanceCounter)
                        {
                            isValidLineAppearance = false;
                        }
                        else
                        {
                            foreach (ManagedCfgInCallRoute tem in this.clonedIncomingCallRoutes)
                            {
                                if (tem.LineGroupId == Convert.ToInt32(temp.LineAppearanceID))
                                {
                                    isValidLineAppearance = true;
                                    temp.IncomingGroupID = tem.LineGroupId;
                                    break;
                                }
                            }
                        }

                        if (!isValidLineAppearance)
                        {
                            ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                            newIncomingRoute.LineGroupId = TrunksHelper.GetMaxICRLineGroupID(this.clonedIncomingCallRoutes, lineGroupIDFactor) + 1;
                            newIncomingRoute.PartnerConfig.RingPattern = 1;
                            newIncomingRoute.Destination = "";
                            newIncomingRoute.ManagedICRTargets[0].Destination = "";

                            ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                            tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                            this.clonedIncomingCallRoutes.Add(tmp2);
                            temp.LineAppearanceID = newIncomingRoute.LineGroupId.ToString().PadLeft(2, ch[0]);
                            temp.IncomingGroupID = newIncomingRoute.LineGroupId;
                        }
                        this.lineAppearanceCounter++;
                    }
                    else
                    {
                        // Excluded channels are cleared the same way and not counted.
                        temp.LineAppearanceID = "";
                        temp.IncomingGroupID = 0;
                    }
                }
                return (line.USPRIChannels);
            }
 
            return null;
        }

        /// <summary>
        /// Channels flagged DIDIncoming, marked "DID" or with an empty appearance are not checked
        /// or counted. Their group ID is set to 0 and their appearance cleared, except that "DID"
        /// is kept. Every other channel follows the analogue rules.
        /// </summary>
        private ArrayList ValidateSIPLineAppearances(ManagedCfgLine line)
        {
            bool isValidLineAppearance = false;
            string ch = "0";
            foreach (ManagedSIPChannel temp in ((ManagedCfgSIPLine)line).Channels)
            {
                if (!temp.DIDIncoming && temp.AppearanceId != "DID" && temp.AppearanceId != string.Empty)
                {
                    isValidLineAppearance = false;
                    if (temp.AppearanceId == "") //Should not be blank
                    {
                        isValidLineAppearance = false;
                    }
                    else if (Convert.ToInt32(temp.AppearanceId) < this.lineAppearanceCounter)
                    {
                        isValidLineAppearance = false;
                    }
                    else
                    {
                        foreach (ManagedCfgInCallRoute tem in this.clonedIncomingCallRoutes)
                        {
                            if (tem.LineGroupId == Convert.ToInt32(temp.AppearanceId))
                            {
                                isValidLineAppearance = true;
                                temp.IncomingGroupID = tem.LineGroupId;
                                break;
                            }
                        }
                    }

                    if (!isValidLineAppearance)
                    {
                        ManagedCfgInCallRoute newIncomingRoute = (ManagedCfgInCallRoute)this.system.NewItem(ManagedRecord.ManagedRecordType.IN_CALL_ROUTE, ManagedRecord.ManagedRecordSubType.NONE);
                        newIncomingRoute.LineGroupId = TrunksHelper.GetMaxICRLineGroupID(this.clonedIncomingCallRoutes, lineGroupIDFactor) + 1;
                        newIncomingRoute.PartnerConfig.RingPattern = 1;
                        newIncomingRoute.Destination = "";
                        newIncomingRoute.ManagedICRTargets[0].Destination = "";

                        ManagedCfgInCallRoute tmp2 = (ManagedCfgInCallRoute)newIncomingRoute.Clone();
                        tmp2.PartnerConfig = (ManagedPartnerICR)newIncomingRoute.PartnerConfig.Clone();

                        this.clonedIncomingCallRoutes.Add(tmp2);
                        temp.AppearanceId = newIncomingRoute.LineGroupId.ToString().PadLeft(2, ch[0]);
                        temp.IncomingGroupID = newIncomingRoute.LineGroupId;
                    }
                    this.lineAppearanceCounter++;
                }
                else
                {
                    if (temp.AppearanceId != "DID")
                    {
                        temp.AppearanceId = "";
                    }
                    temp.IncomingGroupID = 0;
                }
            }
            return (((ManagedCfgSIPLine)line).Channels);
        }
        #endregion

        #region Events
        /// <summary>
        /// Every data-changed handler ends here, marking both the pane and this page dirty.
        /// </summary>
        private void DataChanged(Object sender, EventArgs e)
        {
            parent.IsDirty = true;
            this.isPageDirty = true;
        }

        private void HardwareTrunk_SelectionChanged(Object sender, EventArgs e,int selectedRow)
        {
            // Stored so LoadTrunksPage can pass the same row back when the list is rebuilt.
            this.selectedHardwareTrunkIndex = selectedRow;
        }

        private void HardwareTrunks_DataChanged(Object sender, EventArgs e, ArrayList lines, ArrayList icr,ArrayList newICRList,int selectedT1Row,int selectedPRIRow,string selectedDIDRow)
        {
            // The control's lists become the working state; they replace the clones rather than
            // being merged into them.
            this.clonedLines = lines;
            this.clonedIncomingCallRoutes = icr;
            // A null list, a row of 0 or less, or an empty DID row leaves the remembered value
            // unchanged.
            if (newICRList != null)
            {
                tempAddedICR = newICRList;
            }
            if (selectedT1Row > 0)
            {
                this.selectedT1ChannelIndex = selectedT1Row;
            }
            if (selectedPRIRow > 0)
            {
                this.selectedPRIChannelIndex = selectedPRIRow;
            }
            if (selectedDIDRow != "")
            {
                this.selectedDIDIndex = selectedDIDRow;
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the T1 advanced page, but only for T1_ISDN-subtype lines of the PRI family. It
        /// sets Level 2 with the line's number and subtype, rewires the control's events once,
        /// loads it with the clones, and makes it the only control in the panel.
        /// </summary>
        private void HardwareTrunks_ShowT1AdvancedSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.T1_ISDN || line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.PRI)
            {
                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
                {
                    parent.Caption = LocalisedString.GetString("T1_ADVANCED_SETUP");
                    this.Level = 2;
                    this.LineNo = line.line_number;
                    this.LnSubType = line.line_subtype.ToString();

                    this.uscT1Advanced.T1AdvancedDataChangedEvent -= new T1AdvancedDataChangedEventHandler(T1Advanced_DataChanged);
                    this.uscT1Advanced.ShowT1AdvancedChannelSetupEvent -= new ShowT1AdvancedChannelSetupEventHandler(T1Advanced_ShowT1AdvancedChannelSetup);
                    this.uscT1Advanced.T1AdvancedDataChangedEvent += new T1AdvancedDataChangedEventHandler(T1Advanced_DataChanged);
                    this.uscT1Advanced.ShowT1AdvancedChannelSetupEvent += new ShowT1AdvancedChannelSetupEventHandler(T1Advanced_ShowT1AdvancedChannelSetup);
                    this.uscT1Advanced.LoadT1AdvancedParameters(this.clonedLines, (ManagedCfgUSPRILine)line);
                    foreach (UserControl thisControl in uscList)
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }

                    // Advanced pages sit at column 0 and span both columns; channel pages go in
                    // column 1.
                    this.tlpTrunks.Controls.Add(this.uscT1Advanced, 0, 0);
                    this.tlpTrunks.SetColumnSpan(this.uscT1Advanced, 2);
                    this.uscT1Advanced.Dock = DockStyle.Fill;

                    for (int i = 0; i < uscList.Count; i++)
                    {
                        uscList.RemoveAt(i);
                    }
                    uscList.Add(this.uscT1Advanced);
                    parent.ShowBack(true);
                    this.uscT1Advanced.BringToFront();
                    this.uscT1Advanced.Focus();
                }
            }
        }

        /// <summary>
        /// The T1 advanced page returns only lines, so the ICR clones stay as they are.
        /// </summary>
        private void T1Advanced_DataChanged(Object sender, EventArgs e, ArrayList lines)
        {
            this.clonedLines = lines;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the T1 channel page at Level 3, with the ICR clones and the remembered channel
        /// row.
        /// </summary>
        private void T1Advanced_ShowT1AdvancedChannelSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.T1_ISDN || line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.PRI)
            {
                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.T1_ISDN).ToString())
                {
                    parent.Caption = LocalisedString.GetString("T1_ADVANCED_CHANNEL_SETUP");
                    this.Level = 3;
                    this.LineNo = line.line_number;
                    this.LnSubType = line.line_subtype.ToString();

                    this.uscT1AdvancedChannels.T1AdvancedChannelsDataChangedEvent -= new T1AdvancedChannelsDataChangedEventHandler(T1AdvancedChannels_DataChangedEvent);
                    this.uscT1AdvancedChannels.T1AdvancedChannelsDataChangedEvent += new T1AdvancedChannelsDataChangedEventHandler(T1AdvancedChannels_DataChangedEvent);
                    this.uscT1AdvancedChannels.LoadT1AdvancedChannelParameters(this.clonedLines, (ManagedCfgUSPRILine)line, this.clonedIncomingCallRoutes, this.system, this.selectedT1AdvancedChannelIndex);
                    foreach (UserControl thisControl in uscList)
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }
                    // CallDataChange is false only while the control is added to the panel and set
                    // back to true right after.
                    uscT1AdvancedChannels.CallDataChange = false;
                    this.tlpTrunks.Controls.Add(this.uscT1AdvancedChannels, 1, 0);
                    uscT1AdvancedChannels.CallDataChange = true;
                    this.uscT1AdvancedChannels.Dock = DockStyle.Fill;

                    for (int i = 0; i < uscList.Count; i++)
                    {
                        uscList.RemoveAt(i);
                    }
                    uscList.Add(this.uscT1AdvancedChannels);
                    // Grid styles are refreshed after the control has joined the panel.
                    uscT1AdvancedChannels.RefreshDataGridStyles();
                    parent.ShowBack(true);
                    this.uscT1AdvancedChannels.BringToFront();
                    this.uscT1AdvancedChannels.Focus();
                }
            }
        }

        /// <summary>
        /// Unlike the hardware list handler, the row is stored even when it is 0.
        /// </summary>
        private void T1AdvancedChannels_DataChangedEvent(Object sender, EventArgs e, ArrayList lines,ArrayList icr,int selectedRow)
        {
            this.clonedLines = lines;
            this.clonedIncomingCallRoutes = icr;
            this.selectedT1AdvancedChannelIndex = selectedRow;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the PRI advanced page for ATT-subtype lines at Level 2, passing the ARS clones and
        /// tempAddedARS so ARS created there can be undone later.
        /// </summary>
        private void HardwareTrunks_ShowPRIAdvancedSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.T1_ISDN || line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.PRI)
            {
                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                {
                    parent.Caption = LocalisedString.GetString("PRI_ADVANCED_SETUP");
                    this.Level = 2;
                    this.LineNo = line.line_number;
                    this.LnSubType = line.line_subtype.ToString();

                    this.uscPRIAdvanced.PRIAdvancedDataChangedEvent -= new PRIAdvancedDataChangedEventHandler(PRIAdvanced_DataChanged);
                    this.uscPRIAdvanced.ShowPRIAdvancedChannelSetupEvent -= new ShowPRIAdvancedChannelSetupEventHandler(PRIAdvanced_ShowPRIAdvancedChannelSetup);
                    this.uscPRIAdvanced.ShowPRIATAndTProviderSetupEvent -= new ShowPRIATAndTProviderSetupEventHandler(PRIAdvanced_ShowPRIATAndTProviderSetup);
                    this.uscPRIAdvanced.PRIAdvancedDataChangedEvent += new PRIAdvancedDataChangedEventHandler(PRIAdvanced_DataChanged);
                    this.uscPRIAdvanced.ShowPRIAdvancedChannelSetupEvent += new ShowPRIAdvancedChannelSetupEventHandler(PRIAdvanced_ShowPRIAdvancedChannelSetup);
                    this.uscPRIAdvanced.ShowPRIATAndTProviderSetupEvent += new ShowPRIATAndTProviderSetupEventHandler(PRIAdvanced_ShowPRIATAndTProviderSetup);
                    uscPRIAdvanced.LoadPRIAdvancedParameters(this.clonedLines, (ManagedCfgUSPRILine)line, this.clonedAlternateRoutes, this.system, this.tempAddedARS);
                    foreach (UserControl thisControl in uscList)
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }

                    this.tlpTrunks.Controls.Add(this.uscPRIAdvanced, 0, 0);
                    this.tlpTrunks.SetColumnSpan(this.uscPRIAdvanced, 2);
                    this.uscPRIAdvanced.Dock = DockStyle.Fill;

                    for (int i = 0; i < uscList.Count; i++)
                    {
                        uscList.RemoveAt(i);
                    }
                    uscList.Add(this.uscPRIAdvanced);
                    uscPRIAdvanced.RefreshDataGridStyles();
                    parent.ShowBack(true);
                    this.uscPRIAdvanced.BringToFront();
                    this.uscPRIAdvanced.Focus();
                }
            }
        }

        /// <summary>
        /// A non-null new-ARS list replaces tempAddedARS so UndoARSCreation can clean those records
        /// up.
        /// </summary>
        private void PRIAdvanced_DataChanged(Object sender, EventArgs e, ArrayList lines, ArrayList ars, ArrayList newARSList)
        {
            this.clonedLines = lines;
            this.clonedAlternateRoutes = ars;
            if (newARSList != null)
            {
                tempAddedARS = newARSList;
            }
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the PRI channel page at Level 3 with SubLevel 1, so a rebuild at level 4 returns
        /// to this page.
        /// </summary>
        private void PRIAdvanced_ShowPRIAdvancedChannelSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.T1_ISDN || line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.PRI)
            {
                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                {
                    parent.Caption = LocalisedString.GetString("PRI_ADVANCED_CHANNEL_SETUP");
                    this.Level = 3;
                    this.SubLevel = 1;
                    this.LineNo = line.line_number;
                    this.LnSubType = line.line_subtype.ToString();

                    this.uscPRIAdvancedChannels.PRIAdvancedChannelsDataChangedEvent -= new PRIAdvancedChannelsDataChangedEventHandler(PRIAdvancedChannels_DataChangedEvent);
                    this.uscPRIAdvancedChannels.PRIAdvancedChannelsDataChangedEvent += new PRIAdvancedChannelsDataChangedEventHandler(PRIAdvancedChannels_DataChangedEvent);
                    this.uscPRIAdvancedChannels.LoadPRIAdvancedChannelParameters(this.clonedLines, (ManagedCfgUSPRILine)line, this.clonedIncomingCallRoutes, this.system, this.selectedPRIAdvancedChannelIndex);
                    foreach (UserControl thisControl in uscList)
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }
                    uscPRIAdvancedChannels.CallDataChange = false;
                    this.tlpTrunks.Controls.Add(this.uscPRIAdvancedChannels, 1, 0);
                    uscPRIAdvancedChannels.CallDataChange = true;
                    this.uscPRIAdvancedChannels.Dock = DockStyle.Fill;
                    for (int i = 0; i < uscList.Count; i++)
                    {
                        uscList.RemoveAt(i);
                    }
                    uscList.Add(this.uscPRIAdvancedChannels);
                    uscPRIAdvancedChannels.RefreshDataGridStyles();
                    parent.ShowBack(true);
                    this.uscPRIAdvancedChannels.BringToFront();
                    this.uscPRIAdvancedChannels.Focus();
                }
            }
        }

        /// <summary>
        /// Replaces the lines and ICR clones and stores the selected channel row.
        /// </summary>
        private void PRIAdvancedChannels_DataChangedEvent(Object sender, EventArgs e, ArrayList lines,ArrayList icr,int selectedRow)
        {
            this.clonedLines = lines;
            this.clonedIncomingCallRoutes = icr;
            this.selectedPRIAdvancedChannelIndex = selectedRow;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the ATT provider page at Level 3 with SubLevel 2, so a rebuild at level 4 returns
        /// here rather than to the channel page.
        /// </summary>
        private void PRIAdvanced_ShowPRIATAndTProviderSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            ManagedLineSubTypeId lineSubType = new ManagedLineSubTypeId();
            if (line.line_type.line_type == LineTypeInfo.T1_ISDN || line.line_type.line_type == LineTypeInfo.PRIU || line.line_type.line_type == LineTypeInfo.PRI)
            {
                if (line.line_subtype.ToString() == lineSubType.Translate2(LineSubType.ATT).ToString())
                {
                    parent.Caption = LocalisedString.GetString("PRI_ADVANCED_AT_T_PROVIDER_SETUP");
                    this.Level = 3;
                    this.SubLevel = 2;
                    this.LineNo = line.line_number;
                    this.LnSubType = line.line_subtype.ToString();

                    this.uscPRIAdvancedATAndTProvider.PRIAdvancedATAndTDataChangedEvent -= new PRIAdvancedATAndTDataChangedEventHandler(PRIAdvancedATTProvider_DataChangedEvent);
                    this.uscPRIAdvancedATAndTProvider.PRIAdvancedATAndTDataChangedEvent += new PRIAdvancedATAndTDataChangedEventHandler(PRIAdvancedATTProvider_DataChangedEvent);
                    this.uscPRIAdvancedATAndTProvider.LoadPRIAdvancedATAndTProviderParameters(this.clonedLines, (ManagedCfgUSPRILine)line, this.system);
                    foreach (UserControl thisControl in uscList)
                    {
                        tlpTrunks.Controls.Remove(thisControl);
                    }
                    this.tlpTrunks.Controls.Add(this.uscPRIAdvancedATAndTProvider, 1, 0);
                    this.uscPRIAdvancedATAndTProvider.Dock = DockStyle.Fill;
                    for (int i = 0; i < uscList.Count; i++)
                    {
                        uscList.RemoveAt(i);
                    }
                    uscList.Add(this.uscPRIAdvancedATAndTProvider);
                    parent.ShowBack(true);
                    this.uscPRIAdvancedATAndTProvider.BringToFront();
                    this.uscPRIAdvancedATAndTProvider.Focus();
                }
            }
        }

        /// <summary>
        /// The provider page returns only lines.
        /// </summary>
        private void PRIAdvancedATTProvider_DataChangedEvent(Object sender, EventArgs e, ArrayList lines)
        {
            this.clonedLines = lines;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the analogue advanced page at Level 2; LnSubType is cleared because analogue
        /// rebuilds do not check it.
        /// </summary>
        private void HardwareTrunks_ShowAnalogueAdvancedSetup(Object sender, EventArgs e, ManagedCfgLine line)
        {
            if (line.line_type.line_type == LineTypeInfo.ANALOGUE)
            {
                parent.Caption = LocalisedString.GetString("ANALOGUE_ADVANCED_SETUP");
                this.Level = 2;
                this.LineNo = line.line_number;
                this.LnSubType = "";

                this.uscAnalogueAdvanced.AnalogueAdvancedDataChangedEvent -= new AnalogueAdvancedDataChangedEventHandler(AnalogueAdvanced_DataChanged);
                this.uscAnalogueAdvanced.AnalogueAdvancedDataChangedEvent += new AnalogueAdvancedDataChangedEventHandler(AnalogueAdvanced_DataChanged);
                this.uscAnalogueAdvanced.LoadAnalogueAdvancedSetup(this.clonedLines, (ManagedCfgAnalogueLine)line, this.clonedIncomingCallRoutes, this.system);
                foreach (UserControl thisControl in uscList)
                {
                    tlpTrunks.Controls.Remove(thisControl);
                }
                uscAnalogueAdvanced.CallDataChange = false;
                this.tlpTrunks.Controls.Add(this.uscAnalogueAdvanced, 1, 0);
                uscAnalogueAdvanced.CallDataChange = true;
                this.uscAnalogueAdvanced.Dock = DockStyle.Fill;

                for (int i = 0; i < uscList.Count; i++)
                {
                    uscList.RemoveAt(i);
                }
                uscList.Add(this.uscAnalogueAdvanced);
                parent.ShowBack(true);
                this.uscAnalogueAdvanced.BringToFront();
                this.uscAnalogueAdvanced.Focus();
            }
        }

        /// <summary>
        /// Replaces the lines and ICR clones and marks the page dirty.
        /// </summary>
        private void AnalogueAdvanced_DataChanged(Object sender, EventArgs e, ArrayList lines, ArrayList icr)
        {
            this.clonedLines = lines;
            this.clonedIncomingCallRoutes = icr;
            DataChanged(sender, e);
        }

        /// <summary>
        /// Opens the BRI advanced page at Level 2 with the given row selected; there is no line
        /// type check here, and the lines argument is not used.
        /// </summary>
        private void HardwareTrunks_ShowBRIAdvancedSetup(Object sender, EventArgs e, ManagedCfgLine line, ArrayList lines, int selectedRow)
        {
            parent.Caption = LocalisedString.GetString("SM_QUICKMODE_BRI_ADVANCED_SETUP");
            this.Level = 2;
            this.LineNo = line.line_number;
            this.LnSubType = line.line_subtype.ToString();

            this.uscBRIAdvanced.BRIAdvancedDataChangedEvent -= new BRIAdvancedDataChangedEventHandler(BRIAdvanced_DataChanged);
            this.uscBRIAdvanced.BRIAdvancedDataChangedEvent += new BRIAdvancedDataChangedEventHandler(BRIAdvanced_DataChanged);
            this.uscBRIAdvanced.LoadBRIAdvancedParameters(this.clonedLines, selectedRow);
            foreach (UserControl thisControl in uscList)
            {
                tlpTrunks.Controls.Remove(thisControl);
            }

            this.tlpTrunks.Controls.Add(this.uscBRIAdvanced, 1, 0);
            this.uscBRIAdvanced.Dock = DockStyle.Fill;

            for (int i = 0; i < uscList.Count; i++)
            {
                uscList.RemoveAt(i);
            }
            uscList.Add(this.uscBRIAdvanced);
            parent.ShowBack(true);
            this.uscBRIAdvanced.BringToFront();
            this.uscBRIAdvanced.Focus();
        }
        /// <summary>
        /// The stored row is passed back when the page is rebuilt, and on version 7 and higher it
        /// also replaces the T1 row passed to LoadTrunks once it is above 1.
        /// </summary>
        private void BRIAdvanced_DataChanged(Object sender, EventArgs e, ArrayList lines,int selectedRow)
        {
            this.clonedLines = lines;
            this.selectedBRIAdvancedIndex = selectedRow;
            DataChanged(sender, e);
        
        }

        /// <summary>
        /// An imported template only marks the page dirty; the data itself arrives through
        /// HardwareTrunks_DataChanged.
        /// </summary>
        private void HardwareTrunks_TemplateSettingsImported(Object sender,EventArgs e)
        {
            DataChanged(sender, e);
        }

        #endregion
    }
}
