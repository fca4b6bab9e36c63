/*
 * Wraps one ManagedCfgARS record as an editable row and derives its display type, details text,
 * class-of-call name and dialled-number list from short codes. Those values come from the record
 * itself and from a separate main ARS. The type comes from the first short code: a LineGroupId of
 * 21504 or more means SIP call-by-call. A LineGroupId of 0 with a telephone number of ".", ".WS"
 * or one starting ".S" means one of three ISDN services, and other cases fall to group of lines.
 * The constructor stores the flags and the main ARS before Initialize runs, because Initialize
 * reads them to seed default short codes for new entries. List changes are made by building a new
 * ArrayList of clones and assigning it back. A selector change is passed on to an
 * OutgoingCallHandling parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    class BindableARS
    {
        /// <summary>
        /// The wrapped record. Selector, ClassOfCall, Details, UpdateShortCodes,
        /// UpdateARSLineMembership and RemoveShortCodeFromARS all write into it.
        /// </summary>
        private ManagedCfgARS refARS;
        /// <summary>
        /// Cached copy of refARS.Id. The Selector setter is the only member here that changes both
        /// together.
        /// </summary>
        private uint _selector = 0;      
        /// <summary>
        /// Holds the localised display string, not the ARSType value. CanDelete, CanEdit, Details
        /// and callers of UpdateShortCodes therefore compare it against GetARSTypeDisplayString
        /// output.
        /// </summary>
        private string _type = string.Empty;
        private string _details = string.Empty;
        private string _classOfCall = string.Empty;
        private string _number = string.Empty;
        /// <summary>
        /// Filled by PopulateDetails only for class-of-call entries.
        /// </summary>
        private string _arsSelectors = string.Empty;
        private TaskControl parentCtrl = null;
        private bool _isNew = false;
        private bool _isClassOfCallEntry = false;

        /// <summary>
        /// Receives a clone of every short code that UpdateARSLineMembership creates. Nothing in
        /// this class clears it, so it grows across calls.
        /// </summary>
        public List<ManagedCfgShortCode> NewlyAddedAddedShortCodes = new List<ManagedCfgShortCode>();
        /// <summary>
        /// Its short code list holds entries whose LineGroupId equals this ARS's id. When it is
        /// null, Number and the default-code seeding in Initialize do nothing.
        /// </summary>
        public ManagedCfgARS mainARS = null;

        /// <summary>
        /// A first short code with a LineGroupId at or above this value classifies an ARS as SIP
        /// call-by-call.
        /// </summary>
        const int DID_START_LINE_APPEARANCE_ID = 21504;
        const int MAIN_ARS_ID = 50;
        /// <summary>
        /// Ids 65, 66 and 67 are fixed entries. CanDelete refuses all three and CanEdit refuses 66
        /// and 67. Id 65 also makes IsGroupOfLinesType true whatever the short codes hold.
        /// </summary>
        const uint FIXED_ARS_GROUP_OF_LINES = 65; //fixed id
        const uint FIXED_ARS_STANDARD_CALL = 66;
        const uint FIXED_ARS_NUMBER_WITHHELD = 67;

        /// <summary>
        /// Placeholder shown for an ISDN local-number entry with no number yet. It is assigned
        /// after Initialize, so details built during construction still see the empty initial
        /// value.
        /// </summary>
        string NEW_ISDN_LOCAL_NUMBER_TEXT = string.Empty;

        /// <summary>
        /// Flags and the main ARS must be set before Initialize, which reads _isNew,
        /// _isClassOfCallEntry and mainARS.
        /// </summary>
        public BindableARS(TaskControl parent, ManagedCfgARS ars, bool isNewARS, bool isClassOfCallEntry, ManagedCfgARS _mainARS)
        {
            parentCtrl = parent;
            _isNew = isNewARS;
            _isClassOfCallEntry = isClassOfCallEntry;
            mainARS = _mainARS;
            Initialize(ars);
            NEW_ISDN_LOCAL_NUMBER_TEXT = "<" + LocalisedString.GetString("SM_QUICKMODE_ENTER") + " " +
                                                     LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + ">";
        }

        public override string ToString()
        {
            // For example, an entry with id 50 gives "ARS Id:50".
            return "ARS Id:" + _selector;
        }

        //After removing the ARS, this api will remove all shortcodes associated with the removed ARS
        public void RemoveShortCodeFromMainARS()
        {
            if (mainARS != null)
            {
                // Keeps clones of every main-ARS code whose LineGroupId differs from this ARS's
                // id, then replaces the whole list. All codes that routed to this ARS are dropped
                // together.
                ArrayList tempSCList = new ArrayList();
                foreach (ManagedCfgShortCode sc in mainARS.ShortCodeList)
                {
                    if (sc.LineGroupId != refARS.Id)
                    {
                        tempSCList.Add(sc.Clone());
                    }
                }
                mainARS.ShortCodeList = tempSCList;
            }
        }

        /// <summary>
        /// Sets the cached fields from the record, then, for new entries only, adds short codes
        /// that match the entry's kind.
        /// </summary>
        private void Initialize(ManagedCfgARS ars)
        {
            refARS = ars;

            _selector = refARS.Id;      
            // The type is detected once here. Later changes to the short codes do not update _type
            // unless the Type setter is used.
            _type = GetARSTypeDisplayString(FindARSType(ars));

            _classOfCall = ars.Name;
            PopulateDetails();

            if (mainARS != null)
            {
                //Add a default shortcode while adding a new class of call
                if (_isNew && _isClassOfCallEntry)
                {
                    int found = -1;
                    // Converts the uint id to int through its text. CreateShortCode returns null
                    // for a negative id, and the null check below then skips the add.
                    int.TryParse(refARS.Id.ToString(), out found); //Convert the string into ARSID  
                    // Default code "N" with number "." on the main ARS, pointing at this new
                    // class-of-call entry.
                    ManagedCfgShortCode sc = CreateShortCode("N", ".", found);
                    ArrayList tempSCList = new ArrayList();
                    foreach (ManagedCfgShortCode scItem in mainARS.ShortCodeList)
                    {
                        tempSCList.Add(scItem.Clone());
                    }
                    if (sc != null)
                    {
                        tempSCList.Add(sc.Clone());
                    }
                    mainARS.ShortCodeList = tempSCList;
                }
                // A new non-class-of-call entry gets codes for its detected type. For example, an
                // empty record on a system with ISDN lines is typed StandardCall and gets one "N"
                // / "." code with line group 0.
                if (_isNew && !_isClassOfCallEntry)
                {
                    UpdateShortCodes(_type);
                }
            }
        }

        /// <summary>
        /// Rebuilds both the details text and the ARS selector text from the current short codes.
        /// The type checks below are mutually exclusive, so at most one of them sets _details.
        /// </summary>
        public void PopulateDetails()
        {
            _details = string.Empty;
            _arsSelectors = string.Empty;
            string arsId = string.Empty;
            string appearanceId = string.Empty;
            string localNumber = string.Empty;

            if (_isClassOfCallEntry)
            {
                foreach (ManagedCfgShortCode sc in this.RefARS.ShortCodeList)
                {
                    arsId = string.Empty;
                    // Single-digit ids are zero-padded, so ids 3 and 12 give "03 , 12".
                    if (sc.LineGroupId < 10)
                    {
                        arsId = "0" + sc.LineGroupId.ToString();
                    }
                    else
                    {
                       arsId = sc.LineGroupId.ToString();
                    }

                    _arsSelectors = _arsSelectors + arsId + " , "; //separated by ","
                }
                if (!string.IsNullOrEmpty(_arsSelectors))
                {
                    // Removes the trailing " , " left by the loop above.
                    _arsSelectors = _arsSelectors.Remove(_arsSelectors.LastIndexOf(" , "), 3);
                }
            }

            if (IsGroupOfLinesType(this.RefARS))
            {                
                // The label is added only when codes exist, so an empty group of lines shows an
                // empty details string.
                if (this.RefARS.ShortCodeList.Count > 0)
                {
                    _details = LocalisedString.GetString("SM_QUICKMODE_LINE_APP_IDS") + " = ";
                }

                 foreach (ManagedCfgShortCode sc in this.RefARS.ShortCodeList)
                 {
                     appearanceId = string.Empty;
                     if (sc.LineGroupId < 10)
                     {
                         appearanceId = "0" + sc.LineGroupId.ToString();
                     }
                     else
                     {
                         appearanceId = sc.LineGroupId.ToString();
                     }
                     
                     _details = _details + appearanceId + " , "; //separated by ","
                 }
                 if (!string.IsNullOrEmpty(_details))
                 {
                     _details = _details.Remove(_details.LastIndexOf(" , "), 3);
                 }
            }
            //For Call by Call the details should be the local uri sent by the user
            if (IsSIPCallByCallType(this.RefARS) && refARS.ShortCodeList.Count > 0 && refARS.ShortCodeList[0] != null && ((ManagedCfgShortCode)(refARS.ShortCodeList[0])).TelephoneNumber.Length > 3)
            {
                // Drops the first two characters of the first code's telephone number. The
                // condition requires more than three characters, so a six-character number shows
                // its last four.
                _details = LocalisedString.GetString("SM_QUICKMODE_LOCALURI") + " = " + ((ManagedCfgShortCode)(this.refARS.ShortCodeList[0])).TelephoneNumber.Substring(2, ((ManagedCfgShortCode)(this.refARS.ShortCodeList[0])).TelephoneNumber.Length - 2);
            }
            if (IsISDNLineType(this.RefARS, "STANDARDCALL"))
            {
                // Standard call shows a fixed localised text and does not read the number.
                _details = LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + " = " + LocalisedString.GetString("SM_QUICKMODE_DEFAULT"); //D:if user has selected this service.Telephone number that will be sent "." wild card
            }
            if (IsISDNLineType(this.RefARS, "NUMBERWITHHELD"))
            {
                // Number withheld likewise shows a fixed text.
                _details = LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + " = " + LocalisedString.GetString("SM_QUICKMODE_NUMBERWITHHELD"); //CW:if user has selected this service.Telephone number that will be sent "."
            }
            if (IsISDNLineType(this.RefARS,"ISDNLOCALNUMBER") && refARS.ShortCodeList.Count>0 && this.RefARS.ShortCodeList[0] != null && ((ManagedCfgShortCode)(this.RefARS.ShortCodeList[0])).TelephoneNumber.Length >= 2)
            {
                // The part after ".S" is the local number. ".S" alone shows the placeholder, and
                // ".S1234" shows the label followed by "= 1234".
                localNumber = ((ManagedCfgShortCode)(this.RefARS.ShortCodeList[0])).TelephoneNumber.Substring(2, ((ManagedCfgShortCode)(this.RefARS.ShortCodeList[0])).TelephoneNumber.Length - 2);
                if (string.IsNullOrEmpty(localNumber))
                {
                    _details = NEW_ISDN_LOCAL_NUMBER_TEXT;
                }
                else
                {
                    _details = LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + " = " + localNumber;
                }
            }
        }

        //Properties
        public bool IsClassOfCallEntry
        {
            get
            {
                return _isClassOfCallEntry;
            }
            set
            {
                _isClassOfCallEntry = value;
            }           
        }

        public bool IsNew
        {
            get
            {
                return _isNew;
            }
            set
            {
                _isNew = value;
            }
        }

        /// <summary>
        /// Blocks deletion of the three fixed ids, any SIP call-by-call entry and the six standard
        /// class-of-call names. Name matches are exact and case-sensitive.
        /// </summary>
        public bool CanDelete
        {
            get
            {
                 if (_selector == FIXED_ARS_GROUP_OF_LINES
                  || _selector == FIXED_ARS_STANDARD_CALL
                  || _selector == FIXED_ARS_NUMBER_WITHHELD)
                     return false;

                if (this.Type == LocalisedString.GetString("SM_QUICKMODE_SIP_CALLBYCALL"))
                    return false;

                if (this.ClassOfCall == "Local"
                    || this.ClassOfCall == "National"
                   || this.ClassOfCall == "International"
                   || this.ClassOfCall == "Emergency"
                   || this.ClassOfCall == "Cell"
                   || this.ClassOfCall == "TollFree")
                    return false;

                return true;
            }
        }

        public bool CanEdit
        {
            get
            {
                // Unlike CanDelete, the fixed group-of-lines id 65 stays editable, and
                // class-of-call names do not matter here.
                if (_selector == FIXED_ARS_STANDARD_CALL
                    || _selector == FIXED_ARS_NUMBER_WITHHELD)
                    return false;
                if (this.Type == LocalisedString.GetString("SM_QUICKMODE_SIP_CALLBYCALL"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Maps each ARSType to its localised text. A value not listed falls through to an empty
        /// string.
        /// </summary>
        public static string GetARSTypeDisplayString (ARSType arsType)
        {
            switch (arsType)
            {
                case ARSType.GroupOfLines:
                    return LocalisedString.GetString("SM_QUICKMODE_GROUP_OF_LINES");

                case ARSType.ISDNService_StandardCall:
                    return LocalisedString.GetString("SM_QUICKMODE_ISDNSERVICE_STANDARDCALL");

                case ARSType.ISDNService_NumberWithheld:
                    return LocalisedString.GetString("SM_QUICKMODE_ISDNSERVICE_NUMBERWITHHELD");

                case ARSType.ISDNService_ISDNLocalNumber:
                    return LocalisedString.GetString("SM_QUICKMODE_ISDNSERVICE_LOCALNUMBER");

                case ARSType.SIPCallByCall:
                    return LocalisedString.GetString("SM_QUICKMODE_SIP_CALLBYCALL");

                case ARSType.None:
                    return LocalisedString.GetString("NONE");
            }
            return string.Empty;
        }

        /// <summary>
        /// Check order matters. The SIP test runs first, so id 65 with a first code of 21504 or
        /// more is SIP call-by-call rather than group of lines.
        /// </summary>
        public ARSType FindARSType(ManagedCfgARS ars)
        {
            if(IsSIPCallByCallType(ars))
            {
                return ARSType.SIPCallByCall;
            }

            if (IsISDNLineType(ars, "STANDARDCALL"))
            {
                return ARSType.ISDNService_StandardCall;
            }

            if (IsISDNLineType(ars, "NUMBERWITHHELD"))
            {
                return ARSType.ISDNService_NumberWithheld;
            }

            if (IsISDNLineType(ars, "ISDNLOCALNUMBER"))
            {
                return ARSType.ISDNService_ISDNLocalNumber;
            }

            if (IsGroupOfLinesType(ars))
            {
                return ARSType.GroupOfLines;
            }

            //fallback logic based on short code count (for newly added types)
            if (ars.ShortCodeList.Count == 0)
            {
                // An empty list is typed from the current system: standard call if it has ISDN
                // lines, otherwise group of lines.
                if (TrunksHelper.ContainsISDNLines(TaskController.Instance.CurrentSystem))
                {
                    return ARSType.ISDNService_StandardCall;
                }

                return ARSType.GroupOfLines;
            }

            // A non-empty list reaches here only when its first element is null and the id is not
            // 65. That case shows an alert and returns None.
            if (ars.ShortCodeList.Count > 0 && ars.ShortCodeList[0] == null)
            {
                MessageBox.Show("ALERT: The ARS shortcodelist shud always contain a minimum of 1 shortcode");
            }
            return ARSType.None;
        }

        /// <summary>
        /// Only the first short code is inspected. Later codes do not affect the type.
        /// </summary>
        private bool IsSIPCallByCallType(ManagedCfgARS ars)
        {
            if (ars.ShortCodeList.Count > 0 && ars.ShortCodeList[0] != null && ((ManagedCfgShortCode)(ars.ShortCodeList[0])).LineGroupId >= DID_START_LINE_APPEARANCE_ID)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires line group 0 on the first code, then matches the number for the requested
        /// service. An unrecognised isdnType string returns false.
        /// </summary>
        private bool IsISDNLineType(ManagedCfgARS ars, string isdnType)
        {
            if (ars.ShortCodeList.Count > 0 && ars.ShortCodeList[0] != null && ((ManagedCfgShortCode)(ars.ShortCodeList[0])).LineGroupId == 0)
            {
                if (isdnType == "STANDARDCALL")
                {
                    return (((ManagedCfgShortCode)(ars.ShortCodeList[0])).TelephoneNumber == ".");
                }
                if (isdnType == "NUMBERWITHHELD")
                {
                    return (((ManagedCfgShortCode)(ars.ShortCodeList[0])).TelephoneNumber == ".WS");
                }
                if (isdnType == "ISDNLOCALNUMBER")
                {
                    // The length guard keeps Substring from throwing on numbers shorter than two
                    // characters.
                    return (((ManagedCfgShortCode)(ars.ShortCodeList[0])).TelephoneNumber.Length >= 2 && ((ManagedCfgShortCode)(ars.ShortCodeList[0])).TelephoneNumber.Substring(0, 2) == ".S");
                }
            }
            return false;
        }

        /// <summary>
        /// True for the fixed id 65, or for any non-empty list whose first code fits none of the
        /// other kinds.
        /// </summary>
        private bool IsGroupOfLinesType(ManagedCfgARS ars)
        {
            if (ars.Id == FIXED_ARS_GROUP_OF_LINES)
            {
                return true;
            }

            if (ars.ShortCodeList.Count > 0 && ars.ShortCodeList[0] != null
                && !IsSIPCallByCallType(ars)
                && !IsISDNLineType(ars, "STANDARDCALL")
                && !IsISDNLineType(ars, "NUMBERWITHHELD")
                && !IsISDNLineType(ars, "ISDNLOCALNUMBER"))
            {
                return true;
            }

            return false;
        }

        public ManagedCfgARS RefARS
        {
            get
            {
                return refARS;
            }
        }

        public string Key
        {
            // Returns the wrapped record's own key.
            get { return refARS.GetKey(); }
        }

        public uint Selector    
        {
            get
            {
                return _selector;
            }
            set
            {
                // The old id is captured before the record changes so the parent can map old to
                // new.
                uint OldID = refARS.Id;
                _selector = value;
                refARS.Id = _selector;

                // Standard class-of-call names are kept as they are. Any other route is renamed to
                // its numeric id, and every id change is passed on to the parent control.
                if ((this.refARS.Name != "Local") && (this.refARS.Name != "National") && (this.refARS.Name != "International") && (this.refARS.Name != "Emergency") && (this.refARS.Name != "Cell") && (this.refARS.Name != "TollFree"))
                {
                    // For example, a route with a non-standard name whose id becomes 12 is renamed
                    // "12".
                    refARS.Name = _selector.ToString();
                }
                // The parent hears only about real changes. Setting the same id still applies the
                // rename above.
                if (OldID != _selector)
                {
                    if (parentCtrl != null)
                    {
                        if (parentCtrl is OutgoingCallHandling)
                        {
                            ((OutgoingCallHandling)parentCtrl).UpdateARSId(OldID, _selector);
                        }
                    }
                }
            }
        }

        public string Type
        {
            get
            {
                return _type;
            }

            // Only stores the text. The short codes change only when UpdateShortCodes is called
            // with the new type.
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Replaces all of the wrapped record's codes with the one code for an ISDN type. Any other
        /// type text, such as group of lines, leaves the list empty. _type itself is not changed
        /// here.
        /// </summary>
        public void UpdateShortCodes(String type)
        {
            ArrayList updatedList = new ArrayList();
            if ((type == GetARSTypeDisplayString(ARSType.ISDNService_StandardCall)) ||
                (type == GetARSTypeDisplayString(ARSType.ISDNService_NumberWithheld)) ||
                (type == GetARSTypeDisplayString(ARSType.ISDNService_ISDNLocalNumber)))
            {
                if (type == GetARSTypeDisplayString(ARSType.ISDNService_StandardCall))
                {
                    updatedList.Add((ManagedCfgShortCode)(CreateShortCode("N", ".", 0).Clone()));
                }
                if (type == GetARSTypeDisplayString(ARSType.ISDNService_NumberWithheld))
                {
                    updatedList.Add((ManagedCfgShortCode)(CreateShortCode("?", ".WS", 0).Clone()));
                }
                if (type == GetARSTypeDisplayString(ARSType.ISDNService_ISDNLocalNumber))
                {
                    updatedList.Add((ManagedCfgShortCode)(CreateShortCode("?", ".S", 0).Clone()));
                }
            }               
            this.refARS.ShortCodeList = updatedList;
            // Refreshes the details text so it matches the new codes.
            PopulateDetails();
        }

        public string Details
        {
            get
            {
                return _details;
            }
            // Null becomes empty. For an ISDN local-number entry, the label prefix and the
            // placeholder are removed from the text. The rest is written as ".S" plus that text
            // into the first code, so the label followed by "= 1234" stores ".S1234". For other
            // types only the displayed text changes.
            set
            {
                if (value != null)                
                    _details = value;                
                else             
                    _details = string.Empty;               
                
                if (_type == GetARSTypeDisplayString(ARSType.ISDNService_ISDNLocalNumber) && refARS.ShortCodeList.Count > 0)
                {
                    if (_details.Contains(LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + " = "))
                    {
                        _details = _details.Replace(LocalisedString.GetString("SM_QUICKMODE_LOCALNUMBER") + " = ", string.Empty);
                    }
                    if (_details.Contains(NEW_ISDN_LOCAL_NUMBER_TEXT))
                    {
                        _details = _details.Replace(NEW_ISDN_LOCAL_NUMBER_TEXT, string.Empty);
                    }
                    ((ManagedCfgShortCode)(this.refARS.ShortCodeList[0])).TelephoneNumber = ".S" + _details;
                }
            }
        }

        public string ClassOfCall
        {
            get
            {
                return _classOfCall;
            }
            // Writes the name straight into the record, without the renaming rule used by the
            // Selector setter.
            set
            {
                _classOfCall = value;
                this.refARS.Name = _classOfCall;
            }
        }

        /// <summary>
        /// Builds a comma list from main-ARS codes that point at this ARS. "?" shows the localised
        /// default, and codes containing N have every N removed. For example, codes "9N" and "?"
        /// give "9," followed by the default text.
        /// </summary>
        public string Number
        {
            get
            {
                _number = string.Empty;
                if (mainARS != null)
                {
                    foreach (ManagedCfgShortCode sc in mainARS.ShortCodeList)
                    {
                        if (sc.LineGroupId == refARS.Id)
                        {
                            if (sc.Code == "?")
                            {
                                _number = _number + LocalisedString.GetString("SM_QUICKMODE_DEFAULT") + ",";
                            }
                            else if (sc.Code.Contains("N"))
                            {
                                _number = _number + sc.Code.Replace("N", string.Empty) + ",";
                            }
                            else
                            {
                                _number = _number + sc.Code + ",";
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(_number))
                    {
                        // Removes the trailing comma added after the last entry.
                        _number = _number.Remove(_number.LastIndexOf(","), 1);
                    }
                }
                return _number;
            }
            set
            {
                if (mainARS != null)
                {
                    if (value != null)
                    {
                        // Each comma-separated entry (the localised default becomes "?") becomes its own "<entry>N" code on the main
                        // route that dials through to this route. For example, "9,0" gives "9N"
                        // and "0N".
                        String[] tmpArr = value.Split(',');
                        
                        //Remove all the shortcodes associated with this ARS
                        foreach (ManagedCfgShortCode sc in mainARS.ShortCodeList)
                        {
                            if (sc.LineGroupId == refARS.Id)
                            {
                                // This call drops all of this ARS's codes from the main list at
                                // once.
                                RemoveShortCodeFromMainARS();
                            }
                        }

                        //Create/Update the shortcodes for each number
                        foreach (string s in tmpArr)
                        {
                            int found = -1;
                            int.TryParse(refARS.Id.ToString(), out found);

                            // A localised default entry maps to "?", and any other entry gets an
                            // "N" suffix. The number is always "." and the line group is this
                            // ARS's id.
                            ManagedCfgShortCode sc = CreateShortCode(s == LocalisedString.GetString("SM_QUICKMODE_DEFAULT") ? "?" : s + "N", ".", found);
                            // The whole main list is re-cloned for each entry, with the new code
                            // appended at the end.
                            ArrayList tempSCList = new ArrayList();
                            //Create a clone copy from the existing shortcode list array
                            foreach (ManagedCfgShortCode scItem in mainARS.ShortCodeList)
                            {
                                tempSCList.Add(scItem.Clone());
                            }
                            //For the new shortcode added also create a clone copy and add it to the list
                            tempSCList.Add(sc.Clone());                            
                            mainARS.ShortCodeList = tempSCList;
                        }
                    }
                    else
                    {
                        //Remove all the shortcodes associated with this ARS
                        foreach (ManagedCfgShortCode sc in mainARS.ShortCodeList)
                        {
                            if (sc.LineGroupId == refARS.Id)
                            {
                                RemoveShortCodeFromMainARS();
                            }
                        }
                    }
                }
            }
        }

        public string ARSSelectors
        {
            get
            {
                return _arsSelectors;
            }
            set
            {
                // Only stores the text and changes no short codes.
                _arsSelectors = value;
            }
        }

        /// <summary>
        /// Line strings are "id" or "id:text" and are parsed to ids. Selected ids with no code yet
        /// get a new "N" / "." code. Existing codes for ids in the available list are dropped, and
        /// all other existing codes are kept. For example, codes 1 and 2 with available ["2:x"] and
        /// selected ["1:x","3:x"] give codes 1 and 3.
        /// </summary>
        internal void UpdateARSLineMembership(List<string> availableLines, List<string> selectedLines)
        {
            List<int> availableIds = TranslateLines(availableLines);
            List<int> selectedIds = TranslateLines(selectedLines);

            List<ManagedCfgShortCode> retainedShortCodes = new List<ManagedCfgShortCode>();
            List<ManagedCfgShortCode> addedShortCodes = new List<ManagedCfgShortCode>();

            if (refARS != null)
            {
                foreach (int lineId in selectedIds)
                {
                    // Skips ids that already have a code, so a line is never added twice.
                    bool alreadyExists = false;
                    foreach (ManagedCfgShortCode existingSC in refARS.ShortCodeList)
                    {
                        if (existingSC.LineGroupId == lineId)
                        {
                            alreadyExists = true;
                            break;
                        }
                    }

                    if (!alreadyExists)
                    {
                        ManagedCfgShortCode scToAdd = CreateShortCode("N", ".", lineId);
                        NewlyAddedAddedShortCodes.Add((ManagedCfgShortCode)(scToAdd.Clone()));
                        addedShortCodes.Add(scToAdd);
                    }
                }

                foreach (ManagedCfgShortCode scCopy in refARS.ShortCodeList)
                {
                    if (availableIds.Contains(scCopy.LineGroupId))
                    {
                        retainedShortCodes.Add(scCopy);
                    }
                }
                ArrayList tempSCList = new ArrayList();
                foreach (ManagedCfgShortCode systemSC in refARS.ShortCodeList)
                {
                    // A code survives only if no retained entry shares its line group, which
                    // excludes codes for available lines.
                    ManagedCfgShortCode userSC = retainedShortCodes.Find(delegate(ManagedCfgShortCode sc) { return sc.LineGroupId == systemSC.LineGroupId; });
                    if (userSC == null)
                    {
                        tempSCList.Add(systemSC.Clone());
                    }
                }
                foreach (ManagedCfgShortCode newSC in addedShortCodes)
                {
                    tempSCList.Add(newSC.Clone());
                }
                refARS.ShortCodeList = tempSCList;
            }
        }

        private static bool ShortCodeEquals(ManagedCfgShortCode source, ManagedCfgShortCode target)
        {
            // Codes are equal when code, feature id, telephone number and line group all match.
            return (source.Code == target.Code) && (source.Feature.featureId == target.Feature.featureId) &&
                   (source.TelephoneNumber == target.TelephoneNumber) && (source.LineGroupId == target.LineGroupId);
        }

        /// <summary>
        /// Every code made here uses the BlindDial feature and is built against the current system
        /// and this record. A negative line group id returns null instead.
        /// </summary>
        private ManagedCfgShortCode CreateShortCode(string code, String telephoneNumber, int lineGroupId)
        {
            if (lineGroupId >= 0)
            {
                ManagedCfgShortCode newSC = new ManagedCfgShortCode(MainForm.Instance.CurrentSystem, refARS);
                newSC.Code = code;
                newSC.TelephoneNumber = telephoneNumber;
                newSC.Feature = new ManagedFeatureId(ShortCodeFeature.BlindDial);
                newSC.LineGroupId = lineGroupId;
                return newSC;
            }
            return null;
        }

        private List<int> TranslateLines(List<string> selectedLines)
        {
            List<int> lines = new List<int>();
            int found = -1;
            foreach (String line in selectedLines)
            {
                if (line.Contains(":"))
                {
                    int.TryParse(line.Substring(0, line.IndexOf(":")), out found);
                }
                else
                {
                    int.TryParse(line, out found);
                }

                if (found != -1)
                {
                    lines.Add(found);
                }                
            }
            return lines;
        }

        /// <summary>
        /// True when any alternate route in the current system has this id. The uint id is widened
        /// to long for the comparison.
        /// </summary>
        internal bool IsUsedARS(int arsId)
        {
            foreach (ManagedCfgARS ars in MainForm.Instance.CurrentSystem.AlternateRoutes())
            {
                if ((long)ars.Id == arsId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes every code on the wrapped record whose LineGroupId equals arsId. Class-of-call
        /// entries list those LineGroupId values as their ARS selectors.
        /// </summary>
        internal void RemoveShortCodeFromARS(uint arsId)
        {
            ArrayList tempSCList = new ArrayList();
            foreach (ManagedCfgShortCode arsSC in this.RefARS.ShortCodeList)
            {
                if (arsSC.LineGroupId != (long)arsId)
                {
                    tempSCList.Add(arsSC.Clone());
                }
            }
            this.RefARS.ShortCodeList = tempSCList;
        }
    }    
}
