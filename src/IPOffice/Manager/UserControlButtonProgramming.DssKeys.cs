/*
 * Keeps a user's programmable buttons consistent after an edit. UpdateDssKey commits the key held
 * in managedDSSKeyBindingSource, or clears the selected button when the source holds none. It
 * calls RemoveKeyFromOldButton to drop another button that duplicates the key, redraws the list
 * row, and then calls UpdateCloneDSSKeys, which copies DSSKeys onto _user and rebuilds its idle
 * positions through GetKey. ConvertDSSKeysForPartner rewrites action objects with localised
 * display texts and uses GetGroupType to classify group extensions. The other helpers fit fonts to
 * a box height, enable or disable controls by tag, flag a fixed range of non-lamp keys, and route
 * menu actions, where MenuItemActionItems_Click feeds the feature dialog's result into
 * UpdateDssKey.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using Galdevia.IPOffice.Localise;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    //-------------------------------Class UserControlButtonProgramming -------------------------------
    public partial class UserControlButtonProgramming : UserControl
    {
        /// <summary>
        /// Commits whatever the binding source holds for the edited button. When a key is present
        /// and CanOk() passes, the key becomes _currentRecord, a duplicate on another button is
        /// removed, the list row is re-tagged and redrawn, the user's copy is rebuilt and the
        /// parent is marked dirty. When CanOk() fails, the binding source is reset to the previous
        /// _currentRecord. When no key is present and exactly one row is selected, that row's
        /// button is cleared instead.
        /// </summary>
        private void UpdateDssKey()
        {
            // Button numbers are 1-based, so this value is turned into a list index by subtracting
            // one further down.
            int OriginalKeyNumber = 0;
            // The as cast gives null both for an empty source and for a source holding another
            // type, and either case sends control to the clear branch.
            ManagedDSSKey BindingSourceDssKey = managedDSSKeyBindingSource.DataSource as ManagedDSSKey;

            if (BindingSourceDssKey != null)
            {
                OriginalKeyNumber = BindingSourceDssKey.KeyNumber;
                // CanOk is the gate for committing. When it fails, nothing is removed or redrawn,
                // and the binding source goes back to _currentRecord, which may still be null.
                if (CanOk())
                {
                    // From here on _currentRecord and BindingSourceDssKey are the same non-null
                    // object, so the null check on _currentRecord below is always true.
                    _currentRecord = BindingSourceDssKey;

                    if ((LabelEditingRecord != null) && (_currentRecord != null))
                    {
                        // When the record being label-edited is this same button but now carries a
                        // different action object, LabelEditingRecord is moved to the committed
                        // key rather than left on the replaced one.
                        if ((LabelEditingRecord.KeyNumber == _currentRecord.KeyNumber) && (_currentRecord.ActionObject != LabelEditingRecord.ActionObject))
                        {
                            LabelEditingRecord = _currentRecord;
                        }
                    }

                    if (_currentRecord != null)
                    {
                        // When ManagedCfgSystem.PartnerSystem is set, another button carrying the
                        // same line number is removed before the function checks run. The line
                        // number is the text before any ':' in the key's data.
                        if (ManagedCfgSystem.PartnerSystem)
                        {
                            if (_currentRecord.IsLineAppearance)
                                RemoveKeyFromOldButton(BindingSourceDssKey);
                        }
                        if (BindingSourceDssKey.ActionObject != null)
                        {
                            // The switch only chooses whether to look for a duplicate: some
                            // functions are checked only under PartnerSystem and some always.
                            // RemoveKeyFromOldButton then applies its own per-function rules to
                            // decide what counts as the same button.
                            if (BindingSourceDssKey.ActionObject is ManagedEmulationFunction)
                            {
                                ManagedEmulationFunction oFeature = (ManagedEmulationFunction)BindingSourceDssKey.ActionObject;
                                switch (((ManagedEmulationFunction)oFeature).eFunction)
                                {
                                    case EmulationFunction.Drop:
                                    case EmulationFunction.DoNotDisturb:
                                    case EmulationFunction.PickUp:
                                    case EmulationFunction.Callback:
                                    case EmulationFunction.Inspect:
                                    case EmulationFunction.GrpPgAutoDial:
                                    case EmulationFunction.FlashHook:
                                    case EmulationFunction.Voicemail:
                                    case EmulationFunction.Redial:
                                    case EmulationFunction.DefinityStationLock:
                                    case EmulationFunction.PickupGroup:
                                        //If pervious key has the same selection then remove the old key
                                        if (ManagedCfgSystem.PartnerSystem)
                                            RemoveKeyFromOldButton(BindingSourceDssKey);
                                        break;
                                    case EmulationFunction.Relay:
                                        if (ManagedCfgSystem.PartnerSystem)
                                            RemoveKeyFromOldButton(BindingSourceDssKey);
                                        break;
                                    case EmulationFunction.AutoWakeUp:
                                        // AutoWakeUp keys are checked only when their data starts
                                        // with '*'. This matches the '*' condition
                                        // RemoveKeyFromOldButton applies to this function.
                                        if (ManagedCfgSystem.PartnerSystem && BindingSourceDssKey.Data.StartsWith("*"))
                                        {
                                            RemoveKeyFromOldButton(BindingSourceDssKey);
                                        }
                                        break;
                                    // These functions are checked for duplicates on every system,
                                    // not just under PartnerSystem.
                                    case EmulationFunction.AutoIntercom:
                                    case EmulationFunction.Privacy:
                                    case EmulationFunction.UCDDialGroup:
                                    case EmulationFunction.DefinityCallPark:
                                    case EmulationFunction.DefinityCallUnpark:
                                    case EmulationFunction.DefinityConference:
                                    case EmulationFunction.DefinityTransfer:
                                    case EmulationFunction.ExtendedGroupCall:
                                    case EmulationFunction.Bridging:
                                    case EmulationFunction.DefinityAbbreviatedDial:
                                    case EmulationFunction.DefinityDirectory:
                                    case EmulationFunction.DefinityIntercomDial:
                                        //If pervious key has the same selection then remove the old key
                                        RemoveKeyFromOldButton(BindingSourceDssKey);
                                        break;
                                    case EmulationFunction.PartnerDialToneOff:
                                        //If pervious key has the same selection then remove the old key
                                        RemoveKeyFromOldButton(BindingSourceDssKey);
                                        // The removal runs first. SetMANOff is then called every
                                        // time this function is committed, whether or not a
                                        // duplicate existed.
                                        _user.PartnerUser.SetMANOff();
                                        break;
                                    case EmulationFunction.DefinityEmergency:
                                        // Change the displayed name to '911View'
                                        if (_system.IsSystemLocaleUS)
                                        {
                                            // The action object is replaced by a new one with the
                                            // same function value and the localised 911VIEW text.
                                            // On a non-US locale the original object stays, and
                                            // this function never triggers duplicate removal.
                                            ManagedEmulationFunction myFeature = new ManagedEmulationFunction(oFeature.eFunction, LocalisedString.GetString("911VIEW"));
                                            BindingSourceDssKey.ActionObject = myFeature;
                                        }
                                        break;
                                }//End of switch
                            }

                            else if (BindingSourceDssKey.ActionObject is ManagedFeatureId &&
                                ((ManagedFeatureId)BindingSourceDssKey.ActionObject).featureId == ShortCodeFeature.UserDND)
                            {
                                // Only the UserDND feature id is checked here; keys with other
                                // feature ids are committed without any duplicate search.
                                RemoveKeyFromOldButton(BindingSourceDssKey);
                            }
                        }

                        // Key 5 maps to list row 4. A key numbered beyond the list is still
                        // committed but no row is updated.
                        if (OriginalKeyNumber - 1 < ((ListView)lvEntries).Items.Count)
                        {
                            ((ListView)lvEntries).Items[OriginalKeyNumber - 1].Tag = _currentRecord;
                            // The Tag is set first, so the row already holds the committed key
                            // when DisplayDSSKey is called on it.
                            DisplayDSSKey(((ListView)lvEntries).Items[OriginalKeyNumber - 1]);
                        }
                    }

                    // This runs after all removals, so the copy pushed to _user reflects the final
                    // set of keys.
                    UpdateCloneDSSKeys(OriginalKeyNumber);

                    ((ListView)lvEntries).SelectedItems.Clear();

                    //Notify parent that we are dirty                
                    if ((this.Parent != null) && (this.Parent.Parent != null) && (this.Parent.Parent is ButtonProgramming))
                    {
                        ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
                    }

                }
                else
                {
                    //Restore binding source to the last saved record
                    managedDSSKeyBindingSource.DataSource = _currentRecord;
                }
            }
            else if (((ListView)lvEntries).SelectedItems.Count == 1)
            {
                ((ListView)lvEntries).SelectedItems[0].Tag = null;
                // The clear branch derives the 1-based button number from the selected row's
                // 0-based index; for example, row 3 gives button 4.
                int OriginalKeyNumberClone = ((ListView)lvEntries).SelectedItems[0].Index + 1;
                UpdateCloneDSSKeys(OriginalKeyNumberClone);
                // The Tag is nulled before the clone update and the redraw, so the row no longer
                // holds a key object when they run.
                DisplayDSSKey(((ListView)lvEntries).SelectedItems[0]);
                ((ListView)lvEntries).SelectedItems.Clear();
                // A null _currentRecord is how MenuItemActionItems_Click detects that the button
                // was cleared.
                _currentRecord = null;

                if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is ButtonProgramming)
                    ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
            }
        }

        /// <summary>
        /// Finds at most one other button that duplicates key, removes it from DSSKeys, and writes
        /// the list back through the property. Under PartnerSystem a line appearance is matched by
        /// line number; any other key is matched by function-specific rules. The key itself is
        /// recognised by its KeyNumber and is never removed. A null key does nothing.
        /// </summary>
        private void RemoveKeyFromOldButton(ManagedDSSKey key)
        {
            // Removals are made on the list obtained from DSSKeys, which is then assigned back so
            // the property setter runs.
            ArrayList keyList = this.DSSKeys;
            int index = 0;
            bool bFound = false;
            bool FoundCADuplicate = false;
            ManagedDSSKey RemoveKey = null;
            String Dssdata = String.Empty;
            String Keydata = String.Empty;

            if (key != null)
            {
                // Only the text before the first ':' is compared, so '201:2' becomes '201'. Data
                // with no ':' or with ':' at position 0 is compared whole.
                Dssdata = key.Data.IndexOf(":") > 0 ? key.Data.Substring(0, key.Data.IndexOf(":")) : key.Data;
                if (ManagedCfgSystem.PartnerSystem && key.IsLineAppearance)
                {
                    foreach (ManagedDSSKey dsskey in keyList)
                    {
                        // index is advanced before the match test, so on a match it equals the
                        // key's 0-based position plus one.
                        index++;
                        // Only other line-appearance keys are considered, and null entries are
                        // skipped.
                        if ((dsskey != null) && (dsskey.IsLineAppearance) && (dsskey.KeyNumber != key.KeyNumber))
                        {
                            Keydata = dsskey.Data.IndexOf(":") > 0 ? dsskey.Data.Substring(0, dsskey.Data.IndexOf(":")) : dsskey.Data;
                            if (Keydata == Dssdata)
                            {
                                RemoveKey = dsskey;
                                bFound = true;
                                break;
                            }
                        }
                    }
                    if (bFound)
                    {
                        if (RemoveKey != null)
                        {
                            // index is a count of visited keys, so it cannot exceed the list size
                            // here. Removal uses the found object rather than the index, after
                            // DisplayDSSKeyOnPOP is called with false for it.
                            if (index <= keyList.Count)
                            {
                                DisplayDSSKeyOnPOP(RemoveKey, false);

                                keyList.Remove(RemoveKey);

                                this.DSSKeys = keyList;
                            }
                        }
                        // Returning here skips the non-line rules. When no line duplicate is
                        // found, control falls through, but the !IsLineAppearance test below is
                        // false for a line appearance, so nothing else happens.
                        return;
                    }
                }
                // In this loop index rises only when a key is passed over. After a break it is
                // therefore the 0-based position of the duplicate; if the loop finishes without a
                // break, it equals keyList.Count and nothing is removed.
                if (!key.IsLineAppearance)
                {
                    bFound = false;
                    FoundCADuplicate = false;
                    index = 0;
                    foreach (ManagedDSSKey dsskey in keyList)
                    {
                        // The button being committed matches itself by number and is skipped.
                        if (key.KeyNumber == dsskey.KeyNumber)
                        {
                            index++;
                            continue;
                        }
                        bFound = false;
                        // Two UserDND feature keys are duplicates whatever their data.
                        if (key.ActionObject != null && key.ActionObject is ManagedFeatureId && dsskey.ActionObject != null && dsskey.ActionObject is ManagedFeatureId && ((ManagedFeatureId)key.ActionObject).featureId == ((ManagedFeatureId)dsskey.ActionObject).featureId && ((ManagedFeatureId)key.ActionObject).featureId == ShortCodeFeature.UserDND)
                        {
                            FoundCADuplicate = true;
                            break;
                        }
                        if (key.ActionObject != null && key.ActionObject is ManagedEmulationFunction && dsskey.ActionObject != null && dsskey.ActionObject is ManagedEmulationFunction)
                        {
                            // ExtendedGroupCall and Bridging may appear on only one button,
                            // whatever their data.
                            if (((ManagedEmulationFunction)key.ActionObject).eFunction == ((ManagedEmulationFunction)dsskey.ActionObject).eFunction && (((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.ExtendedGroupCall || ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.Bridging))
                            {
                                FoundCADuplicate = true;
                                break;
                            }
                            // For these functions the data decides. Identical Data is a duplicate;
                            // differing GrpPgAutoDial data is resolved to records; differing data
                            // for the other listed functions keeps both keys.
                            if (((ManagedEmulationFunction)key.ActionObject).eFunction == ((ManagedEmulationFunction)dsskey.ActionObject).eFunction && (((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.GrpPgAutoDial || ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.Relay || ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.DefinityStationLock || ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.Callback || (((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.AutoWakeUp && key.Data.StartsWith("*")) || ((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.PickUp))
                            {
                                //STVCCE-5457 & STVCM-5008: Duplicates are allowed if assigned to different user extn
                                if (key.Data == dsskey.Data)
                                {
                                    FoundCADuplicate = true;
                                    break;
                                }
                                else if (((ManagedEmulationFunction)key.ActionObject).eFunction == EmulationFunction.GrpPgAutoDial && ((ManagedEmulationFunction)dsskey.ActionObject).eFunction == EmulationFunction.GrpPgAutoDial)
                                {
                                    // The new key's data has '*' and quote characters stripped, so
                                    // *201 becomes 201. The other key's data goes through
                                    // ExtractNumber instead. Both are looked up as extensions, and
                                    // a duplicate needs the same Extn on both records.
                                    ManagedCfgExtn extn1 = _system.GetExtnRecordByExtn(key.Data.Replace("*", "").Replace("\"", ""));
                                    if (extn1 != null)
                                    {
                                        ManagedCfgExtn extn2 = _system.GetExtnRecordByExtn(ExtractNumber(dsskey.Data));
                                        if (extn2 != null && extn1.Extn == extn2.Extn)
                                        {
                                            FoundCADuplicate = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // When the new data matches no extension record, the
                                        // lookup falls back to user records and compares their
                                        // Extn values in the same way.
                                        ManagedCfgUser user1 = _system.GetUserRecordByExtn(key.Data.Replace("*", "").Replace("\"", ""));
                                        if (user1 != null)
                                        {
                                            ManagedCfgUser user2 = _system.GetUserRecordByExtn(ExtractNumber(dsskey.Data));
                                            if (user2 != null && user1.Extn == user2.Extn)
                                            {
                                                FoundCADuplicate = true;
                                                break;
                                            }
                                        }
                                    }
                                    // When no matching pair of records is found, both auto-dial
                                    // keys stay, and continue skips the generic same-function
                                    // check below.
                                    index++;
                                    continue;
                                }
                                else//STVCM-5878: More then one button that points to the same extension/voicemail
                                {
                                    // Differing data for the other listed functions keeps both
                                    // keys, and continue skips the generic check below.
                                    bFound = true;
                                    index++;
                                    continue;
                                }
                            }
                        }
                        // This is reached for functions outside the lists above, or when the two
                        // functions differ. Two keys with the same such function, for example two
                        // Privacy keys, count as duplicates.
                        if (key.ActionObject != null && key.ActionObject is ManagedEmulationFunction && dsskey.ActionObject != null && dsskey.ActionObject is ManagedEmulationFunction)
                        {
                            if (((ManagedEmulationFunction)key.ActionObject).eFunction == ((ManagedEmulationFunction)dsskey.ActionObject).eFunction && !bFound)
                            {
                                //STVCM-5878: More then one button that points to the same extension
                                FoundCADuplicate = true;
                                break;
                            }
                        }
                        index++;
                    }
                    if (index < keyList.Count)
                    {

                        if (FoundCADuplicate)
                        {
                            // The duplicate is shown through DisplayDSSKeyOnPOP with false, then
                            // removed by position, and the list is written back.
                            DisplayDSSKeyOnPOP((ManagedDSSKey)keyList[index], false);
                            keyList.RemoveAt(index);

                            this.DSSKeys = keyList;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes a copy of this control's DSSKeys to _user and rebuilds the user's idle positions.
        /// The string from InitializeIdlePos is read before ClearILP runs for each button. Each
        /// comma-separated entry is then matched back to a button by GetKey and given the next
        /// value from NextIdlePos1, in the order the entries appear. Afterwards _parent.UpdateALS
        /// runs, and errors are refreshed when a UserPages page is found.
        /// </summary>
        private void UpdateCloneDSSKeys(int keynumber)
        {

            if (this._user != null)
            {
                // The string is captured first because the ClearILP loop below runs before it is
                // parsed.
                string ILP = _user.InitializeIdlePos();
                ArrayList clone = new ArrayList();

                foreach (ManagedDSSKey key in this.DSSKeys)
                {
                    // Each key is cloned into a new ArrayList, so _user is given a different list
                    // object from this control's DSSKeys.
                    clone.Add(key.Clone());
                }

                _user.DSSKeys = clone;

                foreach (ManagedDSSKey createKey in DSSKeys)
                {
                    // Idle positions are indexed by button number minus one; for example, button 3
                    // uses slot 2.
                    _user.ClearILP(createKey.KeyNumber - 1);
                }

                string[] alsLines = ILP.Split(',');
                string alsData = string.Empty;

                foreach (string key in alsLines)
                {
                    if (key.IndexOf(":") > 0)
                    {
                        // An entry such as '201:1' is cut to '201' before the lookup. An entry
                        // without ':' is used as it is, including the single empty entry an empty
                        // string splits into.
                        alsData = key.Substring(0, key.IndexOf(":"));
                    }
                    else
                    {
                        alsData = key;
                    }

                    ManagedDSSKey manDSSKey = GetKey(alsData);

                    if (manDSSKey != null)
                    {
                        // Positions are handed out in entry order, and the byte cast keeps only
                        // the low 8 bits of the returned number.
                        byte nextIdlePos = (byte)(_user.NextIdlePos1());
                        _user.SetIdlePos(manDSSKey.KeyNumber - 1, nextIdlePos);
                    }
                }

                //Update all DSS keys error display in the pop up.
                _parent.UpdateALS();
            }

            // Call verification method to highlight the keys which have just been changed.
            if ((this.Parent != null) && (this.Parent.Parent != null) && (this.Parent.Parent.Parent != null) && (this.Parent.Parent.Parent is UserPages))
            {
                // This block runs even when _user is null. Errors are refreshed whenever the
                // control sits three parent levels below a UserPages page.
                UserPages up = this.Parent.Parent.Parent as UserPages;
                if (up != null)
                {
                    up.RefreshErrorsOnKeyChange(DSSKeys);
                }
            }

        }

        /// <summary>
        /// Returns a clone of the first button matching one entry of the idle-position string, or
        /// null if none matches. A line appearance matches when its data before ':' equals
        /// ExtractNumber of the entry. A call appearance matches when either its data before ':' or
        /// its Label equals the trimmed entry.
        /// </summary>
        private ManagedDSSKey GetKey(string alsLine)
        {
            string extn = ExtractNumber(alsLine);
            string Dssdata = string.Empty;

            foreach (ManagedDSSKey key in DSSKeys)
            {
                if (key.Data.IndexOf(":") > 0)
                {
                    Dssdata = key.Data.Substring(0, key.Data.IndexOf(":"));
                }
                else
                {
                    Dssdata = key.Data;
                }

                if ((key.IsLineAppearance && Dssdata.Equals(extn)) ||
                    (key.IsCallAppearance && ((Dssdata.Equals(alsLine.Trim()) || key.Label.Equals(alsLine.Trim())))))
                {
                    // A clone is returned rather than the list's own object; UpdateCloneDSSKeys
                    // reads only its KeyNumber.
                    return (ManagedDSSKey)key.Clone();
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the action object of each listed key in place with a new
        /// ManagedEmulationFunction. The new object keeps the same function but carries a localised
        /// text chosen from the function and, for some functions, the key's Data. Some feature-id
        /// keys become emulation functions. Where no case yields a new object, the key keeps its
        /// current action. The parameter hides the DSSKeys property inside this method.
        /// </summary>
        private void ConvertDSSKeysForPartner(System.Collections.ArrayList DSSKeys)
        {
            ManagedEmulationFunction myFeature;
            ManagedCfgHuntGroup aGHG = null;
            ManagedCfgExtn aExtn = null;
            ManagedCfgUser aUser = null;

            foreach (ManagedDSSKey key in DSSKeys)
            {
                myFeature = null;
                // The emulation branch also requires _system not to be disposed, because several
                // cases below look up records on it. The feature-id branch has no such test.
                if (key.ActionObject.ToString() != string.Empty && key.ActionObject is ManagedEmulationFunction && !_system.IsDisposed)
                {

                    EmulationFunction eF = ((ManagedEmulationFunction)key.ActionObject).eFunction;
                    switch (((ManagedEmulationFunction)key.ActionObject).eFunction)
                    {
                        case EmulationFunction.AutoIntercomDeluxe:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYAD"));
                            break;
                        case EmulationFunction.Redial:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYREDIAL"));
                            break;
                        case EmulationFunction.Voicemail:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYVOICEMAILENABLE"));
                            break;
                        case EmulationFunction.Relay:
                            // Only data '1' and '2' get a relay text; any other value leaves the
                            // key unchanged.
                            if (key.Data == "1")
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYRELAYPULSECONTACTCLOSURE1"));
                            }
                            else if (key.Data == "2")
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYRELAYPULSECONTACTCLOSURE2"));
                            }
                            break;
                        case EmulationFunction.GrpPgAutoDial:
                            //for station double click etc by the Upgrade wizard it will be *ext/Ext
                            //so we need to determine whether its a *ext and Ext to see what it is
                            //group or station
                            if (key.Data.Contains("*"))
                            {
                                // With '*' in the data, '*' and quotes are stripped and the result
                                // is looked up as an extension. When no extension exists and
                                // Version61AndHigher is false, the break leaves myFeature null and
                                // the key unchanged.
                                aExtn = _system.GetExtnRecordByExtn(key.Data.Replace("*", "").Replace("\"", ""));
                                if ((aExtn == null) && (!Version61AndHigher))
                                {
                                    //Since G10I have migrated the above boards using improved migration name according to the user table 
                                    //and if the key is station we are converting incorrectly hence we need to update it later
                                    break;
                                }
                                else
                                {
                                    myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYGRPPGAUTODIALICMPAGE"));
                                }
                            }
                            else
                            {
                                // Data without '*' always gets the PARTNERDEFINITYUSERBLF text,
                                // with no lookup.
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYUSERBLF"));
                            }
                            break;
                        case EmulationFunction.AutoWakeUp:
                            aGHG = null;
                            // The data is first looked up as a group extension as it stands. A
                            // group at 71 is a CallingGroup by GetGroupType and gets the
                            // calling-ring text; unlisted numbers are HuntGroups and get the
                            // hunting-ring text.
                            aGHG = _system.GetHuntGroupRecordByExtn(key.Data);
                            if (aGHG != null)
                            {
                                GroupType groupType = GetGroupType(aGHG.Extn);
                                switch (groupType)
                                {
                                    case GroupType.HuntGroup:
                                        myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYIDIALGROUPHUNTINGRING"));
                                        break;
                                    case GroupType.CallingGroup:
                                        myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYIDIALGROUPCALLINGRING"));
                                        break;
                                }
                            }
                            else if (key.Data.StartsWith("*"))
                            {
                                // Otherwise a leading '*' is dropped, so '*80' is looked up as
                                // '80', and only a HuntGroup result gets the paging text. For
                                // example, '*71' finds a CallingGroup and stays unchanged.
                                aGHG = _system.GetHuntGroupRecordByExtn(key.Data.Substring(1, key.Data.Length - 1));
                                if (aGHG != null)
                                {
                                    GroupType groupType = GetGroupType(aGHG.Extn);
                                    switch (groupType)
                                    {
                                        case GroupType.HuntGroup:
                                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYGRPPGGROUPHUNTINGPAGE"));
                                            break;
                                    }
                                }
                            }
                            break;
                        case EmulationFunction.Callback:
                            aGHG = null;
                            // A HuntGroup match leaves the key unchanged; only a CallingGroup gets
                            // a paging text. Data of exactly '*' with no group match gets the
                            // simultaneous-page text.
                            aGHG = _system.GetHuntGroupRecordByExtn(key.Data);
                            if (aGHG != null)
                            {
                                GroupType groupType = GetGroupType(aGHG.Extn);
                                switch (groupType)
                                {
                                    case GroupType.HuntGroup:
                                        break;
                                    case GroupType.CallingGroup:
                                        myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYGRPPGGROUPCALLINGPAGE"));
                                        break;
                                }
                            }
                            else if (key.Data == "*")
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYGRPPGSIMULTANEOUSPAGE"));
                            }
                            break;
                        case EmulationFunction.PickUp:
                            // User records are tried first. Only when none matches is the data
                            // looked up as a group, and then only a PickupGroup, such as P02, gets
                            // a label.
                            aUser = _system.GetUserRecordByExtn(key.Data);
                            if (aUser != null)
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYDPKUPCALLPICKUP"));
                            }
                            else
                            {
                                aGHG = null;
                                aGHG = _system.GetHuntGroupRecordByExtn(key.Data);
                                if (aGHG != null)
                                {
                                    GroupType groupType = GetGroupType(aGHG.Extn);
                                    switch (groupType)
                                    {
                                        case GroupType.PickupGroup:
                                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYDPKUPGROUPPICKUP"));
                                            break;
                                    }
                                }
                            }
                            break;
                        case EmulationFunction.Inspect:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYINSPT"));
                            break;
                        case EmulationFunction.Drop:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYDROP"));
                            break;
                        case EmulationFunction.DoNotDisturb:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYSAC"));
                            break;
                        case EmulationFunction.FlashHook:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYFLASHHOOK"));
                            break;
                        case EmulationFunction.DefinityStationLock:
                            // Data '1' chooses the lock text and '0' the unlock text; any other
                            // value leaves the key unchanged.
                            if (key.Data == "1")
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYSTATIONLOCKSTATIONLOCK"));
                            }
                            else if (key.Data == "0")
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PARTNERDEFINITYSTATIONLOCKSTATIONUNLOCK"));
                            }
                            break;
                        case EmulationFunction.Privacy:
                            myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("PRIVACY"));
                            break;
                        case EmulationFunction.DefinityEmergency:
                            if (_system.IsSystemLocaleUS)
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("911VIEW"));
                            }
                            else
                            {
                                myFeature = new ManagedEmulationFunction(eF, LocalisedString.GetString("DEFINITYEMERGENCYVIEW"));
                            }

                            break;
                        default:
                            //unhandled key so not convert
                            myFeature = (ManagedEmulationFunction)key.ActionObject;
                            break;
                    }
                    if (myFeature != null)
                    {
                        key.ActionObject = myFeature;
                    }
                }

                else if (key.ActionObject.ToString() != string.Empty && key.ActionObject is ManagedFeatureId)
                {
                    // Feature-id keys are turned into emulation functions carrying the same text
                    // the emulation branch gives that function, so converted keys display like
                    // native ones. Feature ids not tested here keep their action object.
                    if (((ManagedFeatureId)key.ActionObject).featureId == ShortCodeFeature.VertIsdnAutoAnswer)
                    {
                        myFeature = new ManagedEmulationFunction(EmulationFunction.AutoIntercomDeluxe, LocalisedString.GetString("PARTNERDEFINITYAD"));
                        key.ActionObject = myFeature;
                    }
                    else if (((ManagedFeatureId)key.ActionObject).featureId == ShortCodeFeature.SecSink)
                    {
                        myFeature = new ManagedEmulationFunction(EmulationFunction.Voicemail, LocalisedString.GetString("PARTNERDEFINITYVOICEMAILENABLE"));
                        key.ActionObject = myFeature;
                    }
                    else if (((ManagedFeatureId)key.ActionObject).featureId == ShortCodeFeature.Dismiss)
                    {
                        myFeature = new ManagedEmulationFunction(EmulationFunction.FlashHook, LocalisedString.GetString("PARTNERDEFINITYFLASHHOOK"));
                        key.ActionObject = myFeature;
                    }
                    else if ((int)((ManagedFeatureId)key.ActionObject).featureId == 158)
                    {
                        myFeature = new ManagedEmulationFunction(EmulationFunction.Privacy, LocalisedString.GetString("PRIVACY"));
                        key.ActionObject = myFeature;
                    }

                }
            }
        }

        /// <summary>
        /// Classifies a group extension by exact, case-sensitive string match. P01 to P04 are
        /// PickupGroup, 71 to 74 are CallingGroup, and 75, D01, D02 and N01 are UnKnown. Every
        /// other value, including an empty string, is HuntGroup, and a null string also reaches
        /// default in a C# switch.
        /// </summary>
        private GroupType GetGroupType(string Extn)
        {
            //check for agent group or not
            string data = Extn;
            switch (data)
            {
                case "P01":
                case "P02":
                case "P03":
                case "P04":
                    return GroupType.PickupGroup;
                case "71":
                case "72":
                case "73":
                case "74":
                    return GroupType.CallingGroup;
                case "75":
                    return GroupType.UnKnown;
                case "D01":
                case "D02":
                    return GroupType.UnKnown;
                case "N01":
                    return GroupType.UnKnown;
                default:
                    return GroupType.HuntGroup;
            }
        }

        /// <summary>
        /// Decides whether key can be a first appearance. Any call appearance qualifies. A line
        /// appearance qualifies on Version5AndHigher systems, or on Version42AndHigher systems when
        /// _user is set and the phone flag tested below is true. A null key, or any other kind of
        /// key, gives false.
        /// </summary>
        private bool FirstAppearance(ManagedDSSKey key)
        {
            if (key != null)
            {
                //First appearance must be a call appearance key.
                if (key.IsCallAppearance)
                {
                    return true;
                }
                else if (key.IsLineAppearance)
                {
                    //Also on IP500 v5 line appearances allowed and on
                    //IP400 v4.2 and above if configuring a phone 4620/4610
                    if (_system.Version5AndHigher ||
                        (_system.Version42AndHigher && _user != null &&
                        _user.IsTenovisPhone))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns an Arial pixel font sized so its line spacing fits the box height less 7 pixels,
        /// using the original family's ratio of em height to line spacing. For example, a 30-pixel
        /// box and a family with em height 2048 and line spacing 2400 give (30-7)*2048/2400, about
        /// 19.6 pixels. Fitted sizes under 10 pixels are replaced by 9-pixel bold.
        /// </summary>
        private System.Drawing.Font GetFontForTextBoxHeight(int TextBoxHeight, System.Drawing.Font OriginalFont)
        {
            //Get the formated height of textbox           
            float TextBoxHeightNew = TextBoxHeight;
            // This pixel-unit copy is used only to read family metrics; the returned font is
            // always a new Arial font.
            Font NewFont = new Font(OriginalFont.FontFamily, OriginalFont.Size, OriginalFont.Style, GraphicsUnit.Pixel);
            // Raising heights under 8 to 8 keeps the computed size positive, which the Font
            // constructor requires. Such small boxes end up at 9-pixel bold.
            if (TextBoxHeightNew < 8)
                TextBoxHeightNew = 8;

            float fontHeight = NewFont.FontFamily.GetEmHeight(NewFont.Style);
            float fontSpacing = NewFont.FontFamily.GetLineSpacing(NewFont.Style);
            //7 pixel is shifted from top of the text 3 and bottom 4
            float fitFontSize = (TextBoxHeightNew - 7) * fontHeight / fontSpacing;
            NewFont = new Font("Arial", fitFontSize, NewFont.Style, GraphicsUnit.Pixel);
            // Any fitted size below 10, even 9.9, becomes 9-pixel bold, so small boxes get a
            // slightly smaller but heavier font.
            if (NewFont.Size < 10)
            {
                NewFont = new Font("Arial", 9, NewFont.Style | FontStyle.Bold, GraphicsUnit.Pixel);
            }
            return NewFont;
        }

        //Disable Expansion Module panel and ALS 
        internal void DisableLabelsForALS(bool value)
        {
            // A value of true disables and false enables. Only direct children of PhotoImagePanel
            // tagged PhonePanel are touched, plus controls tagged Expansion inside direct children
            // of ContainerPanel tagged ExpansionPanel.
            if (PhotoImagePanel != null)
            {
                foreach (Control ctl in PhotoImagePanel.Controls)
                {
                    if (ctl.Tag != null && ctl.Tag.ToString() == "PhonePanel")
                        ctl.Enabled = !value;
                }
            }

            if (ContainerPanel != null)
            {
                foreach (Control panel in ContainerPanel.Controls)
                {
                    // The string cast compares by value, and a panel with a null Tag fails the
                    // test without error.
                    if ((String)panel.Tag == "ExpansionPanel")
                    {
                        foreach (Control ctl in panel.Controls)
                        {
                            if (ctl.Tag != null && ctl.Tag.ToString() == "Expansion")
                                ctl.Enabled = !value;
                        }
                    }
                }
            }
        }

        // These buttons are not designed for Lamps,Labels,LED and(or) Softkeys.
        // However we still can assign funtions/features/appearances to these buttons
        // except whose buttonType property is NotAssignable and LampOnly.
        private bool NonLampButtons(int keyNumber)
        {
            // Only the four listed phone types have such buttons: keys 34 to 37 on the two types
            // ending in 34 or 34D, and keys 19 to 22 on the two ending in 18 or 18D, bounds
            // included. For example, key 35 is true on the first pair but false on the second.
            // Every other phone type returns false.
            if (phone_type == SupportedPhoneTypes.partnerETR34D ||
                phone_type == SupportedPhoneTypes.partnerETR34 ||
                phone_type == SupportedPhoneTypes.partnerETR18D ||
                phone_type == SupportedPhoneTypes.partnerETR18)
            {
                if (phone_type == SupportedPhoneTypes.partnerETR34D || phone_type == SupportedPhoneTypes.partnerETR34)
                {
                    if (keyNumber >= 34 && keyNumber <= 37)
                        return true;
                }
                if (phone_type == SupportedPhoneTypes.partnerETR18D || phone_type == SupportedPhoneTypes.partnerETR18)
                {
                    if (keyNumber >= 19 && keyNumber <= 22)
                        return true;
                }
            }
            return false;
        }

        // Action items menu click (specific features e.g.DelayedRing, AutoIntercom)
        private void MenuItemActionItems_Click(object sender, EventArgs e)
        {
            // Loads the shared ButtonProgrammingFeatureList dialog and shows it modally. On OK,
            // its CurrentKey goes into the binding source and is committed through UpdateDssKey.
            // Settings tied to a replaced DoNotDisturb or DefinityStationLock function are reset
            // first. _currentRecord must be non-null before this runs, since its KeyNumber is
            // read.
            bool bUpdate = false; ;

            // The dialog is a single shared instance, so every property is set again on each
            // click, overwriting values left from an earlier button.
            ButtonProgrammingFeatureList.Instance.TheSystem = _system;
            ButtonProgrammingFeatureList.Instance.User = _user;
            ButtonProgrammingFeatureList.Instance.CurrentKey = _currentRecord;
            ButtonProgrammingFeatureList.Instance.IsFirstUser = this.isFirstUser;

            // Some buttons are LampOnly, Not Assignable, Labels LEDs, Softkeys
            //however we still can assign features/appearances to them. But Line Appearances are 
            // permitted only on Lamp buttons (USer & Group Programming dialog assignments)
            // Feature options are not disabled in the Features
            if (ManagedCfgSystem.PartnerSystem && NonLampButtons(_currentRecord.KeyNumber))
            {
                ButtonProgrammingFeatureList.Instance.LineAssignmentPermitted = false;
            }
            else
            {
                ButtonProgrammingFeatureList.Instance.LineAssignmentPermitted = true;
            }

            // Any result other than OK leaves the button, the binding source and the user settings
            // untouched.
            DialogResult DR = ButtonProgrammingFeatureList.Instance.ShowDialog();

            if (DR == DialogResult.OK)
            {
                managedDSSKeyBindingSource.DataSource = ButtonProgrammingFeatureList.Instance.CurrentKey;

                // _currentRecord still holds the key from before the dialog, since UpdateDssKey
                // has not run yet. bUpdate records whether that key was a line appearance.
                if (_currentRecord.IsLineAppearance)
                {
                    bUpdate = true;
                }
                else
                {
                    // Runs when the old key was DoNotDisturb and the dialog returned either no key
                    // or a different action object. The user's DoNotDisturb is then turned off.
                    if (_currentRecord.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)_currentRecord.ActionObject).eFunction == EmulationFunction.DoNotDisturb
                        && (ButtonProgrammingFeatureList.Instance.CurrentKey == null || ButtonProgrammingFeatureList.Instance.CurrentKey.ActionObject != _currentRecord.ActionObject))
                    {
                        _user.DoNotDisturb = false;
                    }
                    else if (_currentRecord.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)_currentRecord.ActionObject).eFunction == EmulationFunction.DefinityStationLock
                        && (ButtonProgrammingFeatureList.Instance.CurrentKey == null || ButtonProgrammingFeatureList.Instance.CurrentKey.ActionObject != _currentRecord.ActionObject))
                    {
                        // In the same way, replacing or clearing a DefinityStationLock key unlocks
                        // the user's phone.
                        _user.SetUserPhoneLocked(false);
                    }
                }
                UpdateDssKey();
                if (bUpdate)
                {
                    // UpdateDssKey leaves _currentRecord null when the dialog returned no key and
                    // one row was selected. So clearing a line appearance triggers
                    // parent.UpdateALS.
                    if (_currentRecord == null)
                    {
                        parent.UpdateALS();
                    }
                }
            }
        }

        // Copy menu click
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            // Copy works with one or more selected rows, while Paste and Cut below need exactly
            // one.
            if (((ListView)lvEntries).SelectedItems.Count > 0)
            {
                this.Copy(); //Call specific handler i.e UserControlDSSKeys event handler
            }
        }

        // Paste menu click 
        private void MenuItemPaste_Click(object sender, EventArgs e)
        {
            if (((ListView)lvEntries).SelectedItems.Count == 1)
            {
                this.Paste(); //Call specific handler i.e UserControlDSSKeys event handler
            }
        }

        // Cut menu click
        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            if (((ListView)lvEntries).SelectedItems.Count == 1)
            {
                // Cut is Copy followed by Remove on the same single selection, with bRemove set
                // between the two calls.
                this.Copy();//Call specific handler i.e UserControlDSSKeys event handler
                bRemove = true;
                this.Remove();//Call specific handler i.e UserControlDSSKeys event handler
            }
        }

    }// End of class

}// End of namespace
