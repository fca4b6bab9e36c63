/*
 * Edits three DTMF breakout slots of a voicemail reception setting on a system record, a user
 * record or a user-rights record. Each slot holds a number or name, Park & Page, Centrex Transfer
 * or, for non-system records, the system default. The DataRecord setter fills each slot's
 * drop-down, maps the stored untranslated value to its localised label, shows the matching
 * sub-controls and loads a clone of the slot's park-and-page record into a PageNParkOptions
 * control. Event handlers keep that visibility and a per-slot Tag marker (empty, SysDefault or
 * UserRights) in step with edits, and raise ItemChanged. SaveParkAndPageData writes combo text,
 * transfer numbers and options back into the record, so it must follow a DataRecord assignment.
 * Text set by code is wrapped in RemoveHandlers and AddHandlers so it does not re-enter the
 * handlers.
 */
using System;
using System.Collections.Generic; 
using System.Data; 
using System.Drawing; 
using System.Text; 
using System.Windows.Forms; 
using Galdevia.IPOffice.Localise;
using System.Text.RegularExpressions;

namespace Galdevia.IPOffice.Manager.UserControls 
{
  public partial class PageNParkDTMFBreakout : UserControl
  {
    /// <summary>
    /// Backing delegate for the ItemChanged event; it is null until a listener subscribes, which
    /// OnItemChanged checks before invoking it.
    /// </summary>
    private EventHandler onItemChanged;
    /// <summary>
    /// System that owns the loaded record, taken from ObjectsManagedSystem in the DataRecord
    /// setter. It supplies the version check, the system slot values used as fallbacks, and the
    /// hunt groups and users listed in the drop-downs.
    /// </summary>
    private ManagedCfgSystem _mySystem;
    /// <summary>
    /// Record being edited. Its Type (System, UserEntry or UserRestriction) picks the branch taken
    /// by the setter, the selection handler and SaveParkAndPageData.
    /// </summary>
    private ManagedRecord data;
    /// <summary>
    /// Untranslated value stored in the record for Park &amp; Page. The combos show the localised
    /// form, so loading maps this string to the localised one and saving maps the localised text
    /// back. A stored "Park &amp; Page" appears as the PARK_N_PAGE text and is saved again as "Park
    /// &amp; Page".
    /// </summary>
    private string _mStrParkNPage = "Park & Page";
    private string _mStrParkNPageLocalised = LocalisedString.GetString("PARK_N_PAGE");
    /// <summary>
    /// Stored and displayed forms of Centrex Transfer, mapped between record and combo the same way
    /// as the Park &amp; Page pair.
    /// </summary>
    private string _mStrCentXfer = "Centrex Transfer";
    private string _mStrCentXferLocalised = LocalisedString.GetString("CENTREX_TRANSFER");
    /// <summary>
    /// Placeholder shown in a combo of a user or rights record when the slot follows the system,
    /// built from the SYSTEM_DEFAULT format with an empty argument. When this text is saved, the
    /// reception value is written as an empty string.
    /// </summary>
    private string _mStrSystemDefaultLocalised = string.Format(LocalisedString.GetString("SYSTEM_DEFAULT"), "");
    /// <summary>
    /// Set by KeyPress and cleared at the end of every TextChanged. Only a text change that follows
    /// a key press gets the choice matching and digit validation; text set without a preceding key
    /// press skips them.
    /// </summary>
    private bool TextTyping;

    public PageNParkDTMFBreakout()
    {
      // The designer binds each combo's MaxLength to ControlLimits.MaxTelephoneNumberLen through
      // controlLimitsBindingSource, whose data source is only a type at this point.
      InitializeComponent();
      // An actual ControlLimits instance replaces the type-only data source, so the MaxLength
      // bindings read a real MaxTelephoneNumberLen value.
      controlLimitsBindingSource.DataSource = new ControlLimits();
      // Handlers are attached once here. Every later RemoveHandlers in this class is followed by
      // AddHandlers, which keeps a single subscription per event.
      AddHandlers();
      // Every per-slot sub-control and condition combo starts hidden. ShowHideControls and the
      // rights branch of the setter reveal them once a record is loaded.
      PageNParkOptions1.Visible = false;
      PageNParkOptions2.Visible = false;
      PageNParkOptions3.Visible = false;
      lblTransferNumber1.Visible = false;
      lblTransferNumber2.Visible = false;
      lblTransferNumber3.Visible = false;
      tbTransferNumber1.Visible = false;
      tbTransferNumber2.Visible = false;
      tbTransferNumber3.Visible = false;
      Breakout1_condition_combo.Visible = false;
      Breakout2_condition_combo.Visible = false;
      Breakout3_condition_combo.Visible = false;
    }

    #region AddingRemovingEventHandlers & e.t.c.
    /// <summary>
    /// Subscribes one shared handler per event to all three slots. The handlers tell the slots
    /// apart by the sender's Name. Each call adds another subscription, so calls must alternate
    /// with RemoveHandlers or each event would run its handler twice.
    /// </summary>
    private void AddHandlers()
    {
      cbBreakoutNumber1Edit.SelectedIndexChanged += new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber2Edit.SelectedIndexChanged += new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber3Edit.SelectedIndexChanged += new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber1Edit.TextChanged += new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber2Edit.TextChanged += new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber3Edit.TextChanged += new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber1Edit.KeyPress += new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber2Edit.KeyPress += new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber3Edit.KeyPress += new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber1Edit.Enter += new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber2Edit.Enter += new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber3Edit.Enter += new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber1Edit.Leave += new EventHandler(cbBreakoutNumberEdit_Leave);
      cbBreakoutNumber2Edit.Leave += new EventHandler(cbBreakoutNumberEdit_Leave);
      cbBreakoutNumber3Edit.Leave += new EventHandler(cbBreakoutNumberEdit_Leave);
      PageNParkOptions1.ItemChanged += new EventHandler(PageNParkOptions_ItemChanged);
      PageNParkOptions2.ItemChanged += new EventHandler(PageNParkOptions_ItemChanged);
      PageNParkOptions3.ItemChanged += new EventHandler(PageNParkOptions_ItemChanged);
      tbTransferNumber1.KeyPress += new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber2.KeyPress += new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber3.KeyPress += new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber1.TextChanged += new EventHandler(tbTransferNumber_TextChanged);
      tbTransferNumber2.TextChanged += new EventHandler(tbTransferNumber_TextChanged);
      tbTransferNumber3.TextChanged += new EventHandler(tbTransferNumber_TextChanged);
    }
    /// <summary>
    /// Undoes AddHandlers. New delegate instances still match the ones added, because delegate
    /// equality compares target and method. It is used around code that sets Text or DataRecord, so
    /// those changes are not treated as user edits.
    /// </summary>
    private void RemoveHandlers()
    {
      cbBreakoutNumber1Edit.SelectedIndexChanged -= new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber2Edit.SelectedIndexChanged -= new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber3Edit.SelectedIndexChanged -= new EventHandler(cbBreakoutNumberEdit_SelectedIndexChanged);
      cbBreakoutNumber1Edit.TextChanged -= new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber2Edit.TextChanged -= new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber3Edit.TextChanged -= new EventHandler(cbBreakoutNumberEdit_TextChanged);
      cbBreakoutNumber1Edit.KeyPress -= new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber2Edit.KeyPress -= new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber3Edit.KeyPress -= new KeyPressEventHandler(cbBreakoutNumberEdit_KeyPress);
      cbBreakoutNumber1Edit.Enter -= new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber2Edit.Enter -= new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber3Edit.Enter -= new EventHandler(cbBreakoutNumberEdit_Enter);
      cbBreakoutNumber1Edit.Leave -= new EventHandler(cbBreakoutNumberEdit_Leave);
      cbBreakoutNumber2Edit.Leave -= new EventHandler(cbBreakoutNumberEdit_Leave);
      cbBreakoutNumber3Edit.Leave -= new EventHandler(cbBreakoutNumberEdit_Leave);
      PageNParkOptions1.ItemChanged -= new EventHandler(PageNParkOptions_ItemChanged);
      PageNParkOptions2.ItemChanged -= new EventHandler(PageNParkOptions_ItemChanged);
      PageNParkOptions3.ItemChanged -= new EventHandler(PageNParkOptions_ItemChanged);
      tbTransferNumber1.KeyPress -= new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber2.KeyPress -= new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber3.KeyPress -= new KeyPressEventHandler(tbTransferNumber_KeyPress);
      tbTransferNumber1.TextChanged -= new EventHandler(tbTransferNumber_TextChanged);
      tbTransferNumber2.TextChanged -= new EventHandler(tbTransferNumber_TextChanged);
      tbTransferNumber3.TextChanged -= new EventHandler(tbTransferNumber_TextChanged);
    }
    #endregion

    #region EventHandling
    /// <summary>
    /// Raised after a slot's choice, transfer number, park-and-page options or condition changes,
    /// so an owner can tell that the record has been modified.
    /// </summary>
    public event EventHandler ItemChanged
    {
      add { onItemChanged += value; }
      remove { onItemChanged -= value; }
    }

    /// <summary>
    /// Raises ItemChanged with this control as sender and empty arguments. It does nothing when no
    /// listener has subscribed.
    /// </summary>
    protected virtual void OnItemChanged()
    {
      if (onItemChanged != null) onItemChanged(this, new EventArgs());
    }
    #endregion

    #region Values
    /// <summary>
    /// The setter does all the loading. Edits made in the control reach the record only when
    /// SaveParkAndPageData writes them back.
    /// </summary>
    public object DataRecord
    {
      get { return data; }
      set
      {
        // A null value only clears data. No controls are reset, and the handlers stay attached.
        if (value != null)
        {
          // Handlers stay off while loading. Otherwise, setting the combo and transfer box text
          // below would re-run the selection logic, clear the system-default marker and raise
          // ItemChanged.
          RemoveHandlers();
          SuspendLayout();
          data = (ManagedRecord)value;
          // The system for the fallback values comes from the record itself. With no system,
          // nothing else is loaded and only layout and handlers are restored.
          _mySystem = data.ObjectsManagedSystem();

          if (_mySystem != null)
          {
            // Slots are only loaded for branch edition systems or version 9 and higher. Otherwise
            // the controls keep whatever state they already had.
            if (_mySystem.IsBranchEdition() || _mySystem.Version9AndHigher)
            {
              // Drop-downs are filled after data is assigned, because their first entry and the
              // Park & Page entry depend on the record type.
              PopulateBreakoutNumberDropDown(cbBreakoutNumber1Edit);
              PopulateBreakoutNumberDropDown(cbBreakoutNumber2Edit);
              PopulateBreakoutNumberDropDown(cbBreakoutNumber3Edit);
              // The condition combos apply only to rights records; the UserRestriction branch
              // below shows them again.
              Breakout1_condition_combo.Visible = false;
              Breakout2_condition_combo.Visible = false;
              Breakout3_condition_combo.Visible = false;
              // Clears the enable state, icons and Tags left by a previously loaded record, before
              // the new record applies its own locks and markers.
              DefaultLocks();
              // Each options control is given the system before any slot assigns its DataRecord.
              PageNParkOptions1.Init(_mySystem);
              PageNParkOptions2.Init(_mySystem);
              PageNParkOptions3.Init(_mySystem);

              //The record type is the System
              if (data.Type == ManagedRecord.ManagedRecordType.System)
              {
                // System record: the three slots come from the voice services object. There is no
                // system-default marker here, so an unmatched value is shown exactly as stored.
                ManagedCfgVoiceServices voice = ((ManagedCfgSystem)data).Voice;
                // Slot 1 mapping. A stored "Park & Page" shows the localised label and the options
                // control. "Centrex Transfer" shows its localised label plus the stored transfer
                // number. Anything else (a number, a name or an empty string) is shown verbatim
                // with no sub-controls.
                if (voice.VoicemailReception1 == this._mStrParkNPage)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 1);
                }
                else if (voice.VoicemailReception1 == this._mStrCentXfer)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber1.Text = voice.ParkAndPage1.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 1);
                }
                else
                {
                  cbBreakoutNumber1Edit.Text = voice.VoicemailReception1;
                  ShowHideControls(DTMFRecordType.SystemDefault, 1);
                }
                // The options control receives a clone, so edits made there leave the record
                // unchanged until SaveParkAndPageData assigns the control's record back.
                PageNParkOptions1.DataRecord = voice.ParkAndPage1.Clone();

                // Slots 2 and 3 repeat the slot 1 mapping, each with its own reception value and
                // park-and-page record.
                if (voice.VoicemailReception2 == this._mStrParkNPage)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 2);
                }
                else if (voice.VoicemailReception2 == this._mStrCentXfer)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber2.Text = voice.ParkAndPage2.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 2);
                }
                else
                {
                  cbBreakoutNumber2Edit.Text = voice.VoicemailReception2;
                  ShowHideControls(DTMFRecordType.SystemDefault, 2);
                }
                PageNParkOptions2.DataRecord = voice.ParkAndPage2.Clone();

                if (voice.VoicemailReception3 == this._mStrParkNPage)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 3);
                }
                else if (voice.VoicemailReception3 == this._mStrCentXfer)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber3.Text = voice.ParkAndPage3.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 3);
                }
                else
                {
                  cbBreakoutNumber3Edit.Text = voice.VoicemailReception3;
                  ShowHideControls(DTMFRecordType.SystemDefault, 3);
                }
                PageNParkOptions3.DataRecord = voice.ParkAndPage3.Clone();
              }
              else if (data.Type == ManagedRecord.ManagedRecordType.UserEntry)
              {
                // User record: same mapping as for the system. Each slot then gets either a
                // user-rights lock or, when its stored value is empty, the system-default marker.
                ManagedCfgUser userRecord = (ManagedCfgUser)data;

                if (userRecord.VoicemailReception1 == this._mStrParkNPage)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 1);
                }
                else if (userRecord.VoicemailReception1 == this._mStrCentXfer)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber1.Text = userRecord.ParkAndPage1.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 1);
                }
                else
                {
                  cbBreakoutNumber1Edit.Text = userRecord.VoicemailReception1;
                  ShowHideControls(DTMFRecordType.SystemDefault, 1);
                }
                PageNParkOptions1.DataRecord = userRecord.ParkAndPage1.Clone();
                // When the user's rights object locks slot 1, the Tag becomes UserRights, which
                // makes SaveParkAndPageData write an empty reception for it. Otherwise an empty
                // stored value marks the slot SysDefault and shows its icon.
                // LockControlsForUserRights checks all three slots each time, so later calls only
                // reapply the same locks.
                if (userRecord.UserRightsObject != null && !userRecord.UserRightsObject.unlocked_VoicemailReception)
                {
                  PageNParkOptions1.Tag = "UserRights";
                  LockControlsForUserRights();
                }
                else if (userRecord.IsVoicemailReception1Empty)
                  SystemDefaultSettingIcon(PageNParkOptions1, true);

                if (userRecord.VoicemailReception2 == this._mStrParkNPage)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 2);
                }
                else if (userRecord.VoicemailReception2 == this._mStrCentXfer)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber2.Text = userRecord.ParkAndPage2.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 2);
                }
                else
                {
                  cbBreakoutNumber2Edit.Text = userRecord.VoicemailReception2;
                  ShowHideControls(DTMFRecordType.SystemDefault, 2);
                }
                PageNParkOptions2.DataRecord = userRecord.ParkAndPage2.Clone();
                // Slot 2 uses its own unlocked_VoicemailReception2 flag and
                // IsVoicemailReception2Empty test, with the same UserRights and SysDefault
                // outcomes as slot 1.
                if (userRecord.UserRightsObject != null && !userRecord.UserRightsObject.unlocked_VoicemailReception2)
                {
                  PageNParkOptions2.Tag = "UserRights";
                  LockControlsForUserRights();
                }
                else if (userRecord.IsVoicemailReception2Empty)
                  SystemDefaultSettingIcon(PageNParkOptions2, true);

                if (userRecord.VoicemailReception3 == this._mStrParkNPage)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 3);
                }
                else if (userRecord.VoicemailReception3 == this._mStrCentXfer)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber3.Text = userRecord.ParkAndPage3.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 3);
                }
                else
                {
                  cbBreakoutNumber3Edit.Text = userRecord.VoicemailReception3;
                  ShowHideControls(DTMFRecordType.SystemDefault, 3);
                }
                PageNParkOptions3.DataRecord = userRecord.ParkAndPage3.Clone();
                // Slot 3 follows the same pattern with unlocked_VoicemailReception3 and
                // IsVoicemailReception3Empty.
                if (userRecord.UserRightsObject != null && !userRecord.UserRightsObject.unlocked_VoicemailReception3)
                {
                  PageNParkOptions3.Tag = "UserRights";
                  LockControlsForUserRights();
                }
                else if (userRecord.IsVoicemailReception3Empty)
                  SystemDefaultSettingIcon(PageNParkOptions3, true);

                // An empty stored value leaves the combo empty after the mapping above, and the
                // system-default placeholder is put in its place. For a user record, the slot's
                // sub-controls stay hidden instead of showing the system's own choice.
                if (cbBreakoutNumber1Edit.Text == string.Empty)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrSystemDefaultLocalised;
                }
                if (cbBreakoutNumber2Edit.Text == string.Empty)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrSystemDefaultLocalised;
                }
                if (cbBreakoutNumber3Edit.Text == string.Empty)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrSystemDefaultLocalised;
                }

              }//end of  if type = UserEntry
              else if (data.Type == ManagedRecord.ManagedRecordType.UserRestriction)
              {
                // Rights record: the only branch where the condition combos are visible.
                Breakout1_condition_combo.Visible = true;
                Breakout2_condition_combo.Visible = true;
                Breakout3_condition_combo.Visible = true;

                ManagedCfgUserRights user = (ManagedCfgUserRights)data;
                // Pointing the binding source at this record connects each condition combo's
                // Conditon binding to the matching *_conditions property. The binding updates the
                // record on every property change.
                managedCfgUserRightsBindingSource.DataSource = user;
                // The rights object's own options are loaded first. They are replaced by the
                // system's options below when the slot's value is empty.
                PageNParkOptions1.DataRecord = user.ParkAndPage1.Clone();
                // For a rights record, slot 1 is the VoicemailReception property without a digit;
                // slots 2 and 3 use VoicemailReception2 and VoicemailReception3.
                if (user.VoicemailReception == this._mStrParkNPage)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 1);
                }
                else if (user.VoicemailReception == this._mStrCentXfer)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber1.Text = user.ParkAndPage1.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 1);
                }
                else if (user.VoicemailReception == string.Empty)
                {
                  // An empty rights value makes the slot display the system's slot 1 setting,
                  // including its transfer number and a clone of its options, and marks the slot
                  // SysDefault. With the system slot on "Centrex Transfer", the combo shows the
                  // localised Centrex label and the system's number, and saving writes an empty
                  // value back.
                  if (_mySystem.Voice.VoicemailReception1 == this._mStrParkNPage)
                  {
                    cbBreakoutNumber1Edit.Text = this._mStrParkNPageLocalised;
                    ShowHideControls(DTMFRecordType.ParkAndPage, 1);
                  }
                  else if (_mySystem.Voice.VoicemailReception1 == this._mStrCentXfer)
                  {
                    cbBreakoutNumber1Edit.Text = this._mStrCentXferLocalised;
                    tbTransferNumber1.Text = _mySystem.Voice.ParkAndPage1.TransferNumber;
                    ShowHideControls(DTMFRecordType.CentrexTransfer, 1);
                  }
                  else
                  {
                    cbBreakoutNumber1Edit.Text = _mySystem.Voice.VoicemailReception1;
                    ShowHideControls(DTMFRecordType.SystemDefault, 1);
                  }
                  PageNParkOptions1.DataRecord = _mySystem.Voice.ParkAndPage1.Clone();
                  SystemDefaultSettingIcon(PageNParkOptions1, true);
                }
                else
                {
                  cbBreakoutNumber1Edit.Text = user.VoicemailReception;
                  ShowHideControls(DTMFRecordType.SystemDefault, 1);
                }

                // Slot 2 follows the slot 1 pattern, using VoicemailReception2 and the system's
                // slot 2 value and options.
                PageNParkOptions2.DataRecord = user.ParkAndPage2.Clone();
                if (user.VoicemailReception2 == this._mStrParkNPage)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 2);
                }
                else if (user.VoicemailReception2 == this._mStrCentXfer)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber2.Text = user.ParkAndPage2.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 2);
                }
                else if (user.VoicemailReception2 == string.Empty)
                {
                  if (_mySystem.Voice.VoicemailReception2 == this._mStrParkNPage)
                  {
                    cbBreakoutNumber2Edit.Text = this._mStrParkNPageLocalised;
                    ShowHideControls(DTMFRecordType.ParkAndPage, 2);
                  }
                  else if (_mySystem.Voice.VoicemailReception2 == this._mStrCentXfer)
                  {
                    cbBreakoutNumber2Edit.Text = this._mStrCentXferLocalised;
                    tbTransferNumber2.Text = _mySystem.Voice.ParkAndPage2.TransferNumber;
                    ShowHideControls(DTMFRecordType.CentrexTransfer, 2);
                  }
                  else
                  {
                    cbBreakoutNumber2Edit.Text = _mySystem.Voice.VoicemailReception2;
                    ShowHideControls(DTMFRecordType.SystemDefault, 2);
                  }
                  PageNParkOptions2.DataRecord = _mySystem.Voice.ParkAndPage2.Clone();
                  SystemDefaultSettingIcon(PageNParkOptions2, true);
                }
                else
                {
                  cbBreakoutNumber2Edit.Text = user.VoicemailReception2;
                  ShowHideControls(DTMFRecordType.SystemDefault, 2);
                }

                // Slot 3 follows the same pattern, using VoicemailReception3 and the system's slot
                // 3 value and options.
                PageNParkOptions3.DataRecord = user.ParkAndPage3.Clone();
                if (user.VoicemailReception3 == this._mStrParkNPage)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrParkNPageLocalised;
                  ShowHideControls(DTMFRecordType.ParkAndPage, 3);
                }
                else if (user.VoicemailReception3 == this._mStrCentXfer)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrCentXferLocalised;
                  tbTransferNumber3.Text = user.ParkAndPage3.TransferNumber;
                  ShowHideControls(DTMFRecordType.CentrexTransfer, 3);
                }
                else if (user.VoicemailReception3 == string.Empty)
                {
                  if (_mySystem.Voice.VoicemailReception3 == this._mStrParkNPage)
                  {
                    cbBreakoutNumber3Edit.Text = this._mStrParkNPageLocalised;
                    ShowHideControls(DTMFRecordType.ParkAndPage, 3);
                  }
                  else if (_mySystem.Voice.VoicemailReception3 == this._mStrCentXfer)
                  {
                    cbBreakoutNumber3Edit.Text = this._mStrCentXferLocalised;
                    tbTransferNumber3.Text = _mySystem.Voice.ParkAndPage3.TransferNumber;
                    ShowHideControls(DTMFRecordType.CentrexTransfer, 3);
                  }
                  else
                  {
                    cbBreakoutNumber3Edit.Text = _mySystem.Voice.VoicemailReception3;
                    ShowHideControls(DTMFRecordType.SystemDefault, 3);
                  }
                  PageNParkOptions3.DataRecord = _mySystem.Voice.ParkAndPage3.Clone();
                  SystemDefaultSettingIcon(PageNParkOptions3, true);
                }
                else
                {
                  cbBreakoutNumber3Edit.Text = user.VoicemailReception3;
                  ShowHideControls(DTMFRecordType.SystemDefault, 3);
                }


                // A combo can only be empty here when the shown value, from the rights object or
                // from the system fallback, was empty; it then shows the placeholder.
                if (cbBreakoutNumber1Edit.Text == string.Empty)
                {
                  cbBreakoutNumber1Edit.Text = this._mStrSystemDefaultLocalised;
                }
                if (cbBreakoutNumber2Edit.Text == string.Empty)
                {
                  cbBreakoutNumber2Edit.Text = this._mStrSystemDefaultLocalised;
                }
                if (cbBreakoutNumber3Edit.Text == string.Empty)
                {
                  cbBreakoutNumber3Edit.Text = this._mStrSystemDefaultLocalised;
                }

              }//end of  if type = UserRestrictions
            }
          }
          // Layout and handlers are restored only for a non-null value, matching the removal at
          // the start of the setter.
          ResumeLayout();
          AddHandlers();
        }
        else data = null;
      }
    }

    /// <summary>
    /// Forwards the change. Then, for a slot of a non-system record still marked SysDefault, it
    /// re-runs the selection logic for the matching combo, which clears the marker because the
    /// combo shows a resolved choice. Example: the system's slot 1 is "Park &amp; Page" and the
    /// user's is empty. Editing the paging number comes here, the localised Park &amp; Page text
    /// matches, the Tag becomes empty, and saving stores "Park &amp; Page" with the edited options.
    /// </summary>
    private void PageNParkOptions_ItemChanged(object sender, EventArgs e)
    {
      OnItemChanged();
      if (((PageNParkOptions)sender).Tag != null && ((PageNParkOptions)sender).Tag.ToString() == "SysDefault" &&
          data != null && data.Type != ManagedRecord.ManagedRecordType.System)
      {
        if (((UserControl)sender).Name == "PageNParkOptions1")
        {
          cbBreakoutNumberEdit_SelectedIndexChanged(cbBreakoutNumber1Edit, new EventArgs());
        }
        if (((UserControl)sender).Name == "PageNParkOptions2")
        {
          cbBreakoutNumberEdit_SelectedIndexChanged(cbBreakoutNumber2Edit, new EventArgs());
        }
        if (((UserControl)sender).Name == "PageNParkOptions3")
        {
          cbBreakoutNumberEdit_SelectedIndexChanged(cbBreakoutNumber3Edit, new EventArgs());
        }
      } 
    }

    /// <summary>
    /// Applies a new combo choice. For a system record it only toggles the slot's sub-controls
    /// based on the trimmed localised text. For user and rights records, OnBreakoutNumberChanged
    /// also resolves the placeholder. data.Type is read first, so a record must already be loaded.
    /// </summary>
    private void cbBreakoutNumberEdit_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Text that matches neither localised label (a number, a name or an empty string) hides all
      // of the slot's sub-controls.
      if (data.Type == ManagedRecord.ManagedRecordType.System)
      {
        ManagedCfgVoiceServices voice = ((ManagedCfgSystem)data).Voice;
        if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
        {
          if (((ComboBox)sender).Text.Trim() == this._mStrParkNPageLocalised)
          {
            ShowHideControls(DTMFRecordType.ParkAndPage, 1);
          }
          else if (((ComboBox)sender).Text.Trim() == this._mStrCentXferLocalised)
          {
            ShowHideControls(DTMFRecordType.CentrexTransfer, 1);
          }
          else
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 1);
          }
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
        {
          if (((ComboBox)sender).Text.Trim() == this._mStrParkNPageLocalised)
          {
            ShowHideControls(DTMFRecordType.ParkAndPage, 2);
          }
          else if (((ComboBox)sender).Text.Trim() == this._mStrCentXferLocalised)
          {
            ShowHideControls(DTMFRecordType.CentrexTransfer, 2);
          }
          else
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 2);
          }
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
        {
          if (((ComboBox)sender).Text.Trim() == this._mStrParkNPageLocalised)
          {
            ShowHideControls(DTMFRecordType.ParkAndPage, 3);
          }
          else if (((ComboBox)sender).Text.Trim() == this._mStrCentXferLocalised)
          {
            ShowHideControls(DTMFRecordType.CentrexTransfer, 3);
          }
          else
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 3);
          }
        }
      }
      else if (data.Type == ManagedRecord.ManagedRecordType.UserEntry)
      {
        // Handlers are detached because OnBreakoutNumberChanged sets combo and transfer box text.
        // Without this, tbTransferNumber_TextChanged would clear the SysDefault marker that was
        // just set.
        RemoveHandlers();
        if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
        {
          // The system's value and options for the same slot are passed in, so the placeholder
          // choice can display them.
          OnBreakoutNumberChanged(cbBreakoutNumber1Edit, PageNParkOptions1, _mySystem.Voice.VoicemailReception1, _mySystem.Voice.ParkAndPage1, tbTransferNumber1, 1);
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
        {
          OnBreakoutNumberChanged(cbBreakoutNumber2Edit, PageNParkOptions2, _mySystem.Voice.VoicemailReception2, _mySystem.Voice.ParkAndPage2, tbTransferNumber2, 2);
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
        {
          OnBreakoutNumberChanged(cbBreakoutNumber3Edit, PageNParkOptions3, _mySystem.Voice.VoicemailReception3, _mySystem.Voice.ParkAndPage3, tbTransferNumber3, 3);
        }
        AddHandlers();
      }
      else if (data.Type == ManagedRecord.ManagedRecordType.UserRestriction)
      {
        // Rights records take the same path as user records, with the same system values for each
        // slot.
        RemoveHandlers();
        if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
        {
          OnBreakoutNumberChanged(cbBreakoutNumber1Edit, PageNParkOptions1, _mySystem.Voice.VoicemailReception1, _mySystem.Voice.ParkAndPage1, tbTransferNumber1, 1);
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
        {
          OnBreakoutNumberChanged(cbBreakoutNumber2Edit, PageNParkOptions2, _mySystem.Voice.VoicemailReception2, _mySystem.Voice.ParkAndPage2, tbTransferNumber2, 2);
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
        {
          OnBreakoutNumberChanged(cbBreakoutNumber3Edit, PageNParkOptions3, _mySystem.Voice.VoicemailReception3, _mySystem.Voice.ParkAndPage3, tbTransferNumber3, 3);
        }
        AddHandlers();
      }
      // Raised for every record type after the slot has been updated.
      OnItemChanged();
    }

    /// <summary>
    /// Applies one slot's combo choice for a user or rights record. Park &amp; Page and Centrex
    /// Transfer drop the SysDefault marker and show their sub-controls. The placeholder marks the
    /// slot SysDefault and swaps in the system slot's label, transfer number and options, so the
    /// placeholder text does not stay in the combo. Any other text counts as the record's own
    /// number or name.
    /// </summary>
    private void OnBreakoutNumberChanged(ComboBox cbBreakoutNumberXEdit, PageNParkOptions PageNParkOptionsX, String SystemVoicemailReceptionX, ManagedCfgParkAndPage SystemParkAndPageX, TextBox tbTransferNumberX, Byte RecNo)
    {
      if (cbBreakoutNumberXEdit.Text.Trim() == this._mStrParkNPageLocalised)
      {
        ShowHideControls(DTMFRecordType.ParkAndPage, RecNo);
        SystemDefaultSettingIcon(PageNParkOptionsX, false);
      }
      else if (cbBreakoutNumberXEdit.Text.Trim() == this._mStrCentXferLocalised)
      {
        // The transfer number comes from the options control's current record, which holds the
        // value loaded from the record or from the system.
        tbTransferNumberX.Text = ((Galdevia.IPOffice.Manager.ManagedCfgParkAndPage)PageNParkOptionsX.DataRecord).TransferNumber;
        ShowHideControls(DTMFRecordType.CentrexTransfer, RecNo);
        SystemDefaultSettingIcon(PageNParkOptionsX, false);
      }
      else if (cbBreakoutNumberXEdit.Text.Trim() == this._mStrSystemDefaultLocalised)
      {
        // The marker is set before the text changes, and the caller has detached the handlers, so
        // replacing the combo and transfer text does not clear it.
        SystemDefaultSettingIcon(PageNParkOptionsX, true);
        if (SystemVoicemailReceptionX == this._mStrParkNPage)
        {
          cbBreakoutNumberXEdit.Text = this._mStrParkNPageLocalised;
          ShowHideControls(DTMFRecordType.ParkAndPage, RecNo);
        }
        else if (SystemVoicemailReceptionX == this._mStrCentXfer)
        {
          cbBreakoutNumberXEdit.Text = this._mStrCentXferLocalised;
          tbTransferNumberX.Text = SystemParkAndPageX.TransferNumber;
          ShowHideControls(DTMFRecordType.CentrexTransfer, RecNo);
        }
        else
        {
          cbBreakoutNumberXEdit.Text = SystemVoicemailReceptionX;
          ShowHideControls(DTMFRecordType.SystemDefault, RecNo);
        }
        // A clone of the system's park-and-page record replaces the options the slot had before.
        PageNParkOptionsX.DataRecord = SystemParkAndPageX.Clone();
      }
      else
      {
        // A number or name of the record's own: no sub-controls and no system-default marker.
        ShowHideControls(DTMFRecordType.SystemDefault, RecNo);
        SystemDefaultSettingIcon(PageNParkOptionsX, false);
      }
    }

    /// <summary>
    /// After a key press, text equal to one of the three localised choices is handled as a
    /// selection. Any other text may contain only 0-9, # and *, checked one character at a time.
    /// The first other character shows an error, empties the combo and returns focus to it; typing
    /// "12a" stops at "a". ItemChanged is raised for every text change, whether typed or not.
    /// </summary>
    private void cbBreakoutNumberEdit_TextChanged(object sender, EventArgs e)
    {
      if(TextTyping)
      {
        if (((ComboBox)sender).Text.Trim() == this._mStrParkNPageLocalised
            || ((ComboBox)sender).Text.Trim() == this._mStrCentXferLocalised
            || ((ComboBox)sender).Text.Trim() == this._mStrSystemDefaultLocalised)
        {
          cbBreakoutNumberEdit_SelectedIndexChanged(sender, new EventArgs());
        }
        else
        {
          // Always true for the three combos this handler is attached to. It limits the digit
          // check to those names.
          if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit" || ((ComboBox)sender).Name == "cbBreakoutNumber2Edit" || ((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
          {
            // The pattern matches a single allowed character, so each character is tested as its
            // own one-character string.
            Regex isDto = new Regex(@"[0-9#\*]");
            char charend;
            string theString = ((ComboBox)sender).Text;
            for (int i = 0; i < theString.Length; i++)
            {
              charend = theString[i];
              if (!isDto.IsMatch(charend.ToString()))
              {
                MessageBox.Show(LocalisedString.GetString("INVALID_DTMF_BREAKOUT") , LocalisedString.GetString("MANAGER_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((ComboBox)sender).Text = "";
                ((ComboBox)sender).Focus();
                // Clearing the text raises TextChanged again inside this call while TextTyping is
                // still set. That nested call handles the empty text and resets the flag before
                // this call goes on.
                break;
              }
            }
          }
          // Text that is not a listed choice becomes the record's own value, so the slot hides its
          // sub-controls and loses any SysDefault marker.
          if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 1);
            SystemDefaultSettingIcon(PageNParkOptions1, false);
          }
          else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 2);
            SystemDefaultSettingIcon(PageNParkOptions2, false);
          }
          else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
          {
            ShowHideControls(DTMFRecordType.SystemDefault, 3);
            SystemDefaultSettingIcon(PageNParkOptions3, false);
          }
        }      
      }
      OnItemChanged();
      // Reset on every change, so the next change only counts as typed if another key press comes
      // first.
      TextTyping = false;
    }

    /// <summary>
    /// Only records that the next text change came from the keyboard; the key itself is not
    /// filtered.
    /// </summary>
    private void cbBreakoutNumberEdit_KeyPress(object sender, KeyPressEventArgs e)
    {
      TextTyping = true;
    }

    /// <summary>
    /// Transfer numbers accept digits and control characters such as Backspace. Any other key press
    /// is marked handled and dropped.
    /// </summary>
    private void tbTransferNumber_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar))
      {
        return;
      }
      else
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Any change to a transfer number while handlers are attached makes that slot the record's own
    /// setting, by clearing its SysDefault marker.
    /// </summary>
    private void tbTransferNumber_TextChanged(object sender, EventArgs e)
    {
      if (((TextBox)sender).Name == "tbTransferNumber1")
      {
        SystemDefaultSettingIcon(PageNParkOptions1, false);
      }
      else if (((TextBox)sender).Name == "tbTransferNumber2")
      {
        SystemDefaultSettingIcon(PageNParkOptions2, false);
      }
      else if (((TextBox)sender).Name == "tbTransferNumber3")
      {
        SystemDefaultSettingIcon(PageNParkOptions3, false);
      }
      OnItemChanged();
    }

    /// <summary>
    /// Blanks the paging fields of a park-and-page record for a slot that is not Park &amp; Page:
    /// empty paging number, zero retries and a "0:15" retry timeout. It changes the object passed
    /// in and returns that same object.
    /// </summary>
    private ManagedCfgParkAndPage ResetParkNPageParameters(ManagedCfgParkAndPage managedCfgParkAndPage)
    {
      managedCfgParkAndPage.PagingNumber = string.Empty;
      managedCfgParkAndPage.RetryCount = 0;
      managedCfgParkAndPage.RetryTimeout = "0:15";
      return managedCfgParkAndPage;
    }

    /// <summary>
    /// Writes all three slots back into the loaded record, mapping localised labels to stored
    /// values. Park &amp; Page stores the options record as it stands. Every other choice stores
    /// reset options, and Centrex Transfer also stores the transfer box text. data.Type and the
    /// options Tags are read, so a DataRecord must already have been assigned.
    /// </summary>
    public void SaveParkAndPageData()
    {
      // System record: there is no placeholder here, so an empty or free-text combo is stored
      // trimmed as the reception value.
      if (data.Type == ManagedRecord.ManagedRecordType.System)
      {
        ManagedCfgVoiceServices voice = ((ManagedCfgSystem)data).Voice;
        if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrParkNPageLocalised)
        {
          voice.VoicemailReception1 = this._mStrParkNPage;
          voice.ParkAndPage1 = PageNParkOptions1.DataRecord as ManagedCfgParkAndPage;
        }
        else if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrCentXferLocalised)
        {
          voice.VoicemailReception1 = this._mStrCentXfer;
          // The transfer number is set after the reset, on the object just stored; Reset returns
          // the same instance it was given.
          voice.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
          voice.ParkAndPage1.TransferNumber = tbTransferNumber1.Text;
        }
        else
        {
          voice.VoicemailReception1 = cbBreakoutNumber1Edit.Text.Trim();
          voice.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
        }
        if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrParkNPageLocalised)
        {
          voice.VoicemailReception2 = this._mStrParkNPage;
          voice.ParkAndPage2 = PageNParkOptions2.DataRecord as ManagedCfgParkAndPage;
        }
        else if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrCentXferLocalised)
        {
          voice.VoicemailReception2 = this._mStrCentXfer;
          voice.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
          voice.ParkAndPage2.TransferNumber = tbTransferNumber2.Text;
        }
        else
        {
          voice.VoicemailReception2 = cbBreakoutNumber2Edit.Text.Trim();
          voice.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
        }
        if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrParkNPageLocalised)
        {
          voice.VoicemailReception3 = this._mStrParkNPage;
          voice.ParkAndPage3 = PageNParkOptions3.DataRecord as ManagedCfgParkAndPage;
        }
        else if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrCentXferLocalised)
        {
          voice.VoicemailReception3 = this._mStrCentXfer;
          voice.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
          voice.ParkAndPage3.TransferNumber = tbTransferNumber3.Text;
        }
        else
        {
          voice.VoicemailReception3 = cbBreakoutNumber3Edit.Text.Trim();
          voice.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
        }
      }
      else if (data.Type == ManagedRecord.ManagedRecordType.UserEntry)
      {
        // User record: a slot marked SysDefault or UserRights stores an empty reception and reset
        // options, whatever the combo shows, so it keeps following the system or the rights
        // object.
        ManagedCfgUser user = data as ManagedCfgUser;
        // Tag is compared as a string. The loader's DefaultLocks call sets it to an empty string
        // before any marker is applied.
        if (PageNParkOptions1.Tag.ToString() != "SysDefault" && PageNParkOptions1.Tag.ToString() != "UserRights")
        {
          if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception1 = this._mStrParkNPage;
            user.ParkAndPage1 = PageNParkOptions1.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception1 = this._mStrCentXfer;
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage1.TransferNumber = tbTransferNumber1.Text;
          }
          else if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            // Choosing the placeholder without the marker also stores an empty reception value.
            user.VoicemailReception1 = string.Empty;
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception1 = cbBreakoutNumber1Edit.Text.Trim();
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          // A marked slot's combo shows the system's resolved choice, which is not written back;
          // only an empty value is saved.
          user.VoicemailReception1 = string.Empty;
          user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
        }
        if (PageNParkOptions2.Tag.ToString() != "SysDefault" && PageNParkOptions2.Tag.ToString() != "UserRights")
        {
          if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception2 = this._mStrParkNPage;
            user.ParkAndPage2 = PageNParkOptions2.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception2 = this._mStrCentXfer;
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage2.TransferNumber = tbTransferNumber2.Text;
          }
          else if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            user.VoicemailReception2 = string.Empty;
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception2 = cbBreakoutNumber2Edit.Text.Trim();
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          user.VoicemailReception2 = string.Empty;
          user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
        }
        if (PageNParkOptions3.Tag.ToString() != "SysDefault" && PageNParkOptions3.Tag.ToString() != "UserRights")
        {
          if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception3 = this._mStrParkNPage;
            user.ParkAndPage3 = PageNParkOptions3.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception3 = this._mStrCentXfer;
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage3.TransferNumber = tbTransferNumber3.Text;
          }
          else if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            user.VoicemailReception3 = string.Empty;
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception3 = cbBreakoutNumber3Edit.Text.Trim();
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          user.VoicemailReception3 = string.Empty;
          user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
        }

      }
      else if (data.Type == ManagedRecord.ManagedRecordType.UserRestriction)
      {
        // Rights record: handled like a user record, except that only SysDefault is checked and
        // slot 1 writes VoicemailReception.
        ManagedCfgUserRights user = data as ManagedCfgUserRights;
        if (PageNParkOptions1.Tag.ToString() != "SysDefault")
        {
          if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception = this._mStrParkNPage;
            user.ParkAndPage1 = PageNParkOptions1.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception = this._mStrCentXfer;
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage1.TransferNumber = tbTransferNumber1.Text;
          }
          else if (cbBreakoutNumber1Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            user.VoicemailReception = string.Empty;
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception = cbBreakoutNumber1Edit.Text.Trim();
            user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          // A slot still following the system saves empty, so the rights object keeps deferring to
          // the system value.
          user.VoicemailReception = string.Empty;
          user.ParkAndPage1 = ResetParkNPageParameters(PageNParkOptions1.DataRecord as ManagedCfgParkAndPage);
        }

        if (PageNParkOptions2.Tag.ToString() != "SysDefault")
        {
          if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception2 = this._mStrParkNPage;
            user.ParkAndPage2 = PageNParkOptions2.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception2 = this._mStrCentXfer;
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage2.TransferNumber = tbTransferNumber2.Text;
          }
          else if (cbBreakoutNumber2Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            user.VoicemailReception2 = string.Empty;
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception2 = cbBreakoutNumber2Edit.Text.Trim();
            user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          user.VoicemailReception2 = string.Empty;
          user.ParkAndPage2 = ResetParkNPageParameters(PageNParkOptions2.DataRecord as ManagedCfgParkAndPage);
        }
        if (PageNParkOptions3.Tag.ToString() != "SysDefault")
        {
          if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrParkNPageLocalised)
          {
            user.VoicemailReception3 = this._mStrParkNPage;
            user.ParkAndPage3 = PageNParkOptions3.DataRecord as ManagedCfgParkAndPage;
          }
          else if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrCentXferLocalised)
          {
            user.VoicemailReception3 = this._mStrCentXfer;
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
            user.ParkAndPage3.TransferNumber = tbTransferNumber3.Text;
          }
          else if (cbBreakoutNumber3Edit.Text.Trim() == this._mStrSystemDefaultLocalised)
          {
            user.VoicemailReception3 = string.Empty;
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
          }
          else
          {
            user.VoicemailReception3 = cbBreakoutNumber3Edit.Text.Trim();
            user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
          }
        }
        else
        {
          user.VoicemailReception3 = string.Empty;
          user.ParkAndPage3 = ResetParkNPageParameters(PageNParkOptions3.DataRecord as ManagedCfgParkAndPage);
        }
        

      }
    }

    /// <summary>
    /// Sets visibility of one slot's sub-controls. ParkAndPage shows the options control,
    /// CentrexTransfer shows the transfer label and box, and SystemDefault hides all three. A RecNo
    /// other than 1, 2 or 3 changes nothing.
    /// </summary>
    private void ShowHideControls(DTMFRecordType DTMFRecType, Byte RecNo)
    {
      if (RecNo == 1)
      {
        if (DTMFRecType == DTMFRecordType.ParkAndPage)
        {
          PageNParkOptions1.Visible = true;
          lblTransferNumber1.Visible = false;
          tbTransferNumber1.Visible = false;
        }
        else if (DTMFRecType == DTMFRecordType.CentrexTransfer)
        {
          PageNParkOptions1.Visible = false;
          lblTransferNumber1.Visible = true;
          tbTransferNumber1.Visible = true;
        }
        else if (DTMFRecType == DTMFRecordType.SystemDefault)
        {
          PageNParkOptions1.Visible = false;
          lblTransferNumber1.Visible = false;
          tbTransferNumber1.Visible = false;
        }
      }
      else if (RecNo == 2)
      {
        if (DTMFRecType == DTMFRecordType.ParkAndPage)
        {
          PageNParkOptions2.Visible = true;
          lblTransferNumber2.Visible = false;
          tbTransferNumber2.Visible = false;
        }
        else if (DTMFRecType == DTMFRecordType.CentrexTransfer)
        {
          PageNParkOptions2.Visible = false;
          lblTransferNumber2.Visible = true;
          tbTransferNumber2.Visible = true;
        }
        else if (DTMFRecType == DTMFRecordType.SystemDefault)
        {
          PageNParkOptions2.Visible = false;
          lblTransferNumber2.Visible = false;
          tbTransferNumber2.Visible = false;
        }
      }
      else if (RecNo == 3)
      {
        if (DTMFRecType == DTMFRecordType.ParkAndPage)
        {
          PageNParkOptions3.Visible = true;
          lblTransferNumber3.Visible = false;
          tbTransferNumber3.Visible = false;
        }
        else if (DTMFRecType == DTMFRecordType.CentrexTransfer)
        {
          PageNParkOptions3.Visible = false;
          lblTransferNumber3.Visible = true;
          tbTransferNumber3.Visible = true;
        }
        else if (DTMFRecType == DTMFRecordType.SystemDefault)
        {
          PageNParkOptions3.Visible = false;
          lblTransferNumber3.Visible = false;
          tbTransferNumber3.Visible = false;
        }
      }
    }

    /// <summary>
    /// Rebuilds all three drop-downs for the loaded record. It does nothing when no record is
    /// loaded or the record has been disposed.
    /// </summary>
    public void PopulateBreakoutNumberDropDown()
    {
      if (data != null && !data.IsDisposed)
      {
        PopulateBreakoutNumberDropDown(cbBreakoutNumber1Edit);
        PopulateBreakoutNumberDropDown(cbBreakoutNumber2Edit);
        PopulateBreakoutNumberDropDown(cbBreakoutNumber3Edit);
      }
    }

    /// <summary>
    /// Rebuilds one drop-down in this order: a follow-system entry, Park &amp; Page when the
    /// voicemail type allows it, Centrex Transfer, hunt groups that have an extension, then user
    /// strings. The follow-system entry is the placeholder for user and rights records and an empty
    /// string for a system record.
    /// </summary>
    private void PopulateBreakoutNumberDropDown(ComboBox cbBreakoutNumber)
    {
      cbBreakoutNumber.Items.Clear();
      if (data != null && data.Type != ManagedRecord.ManagedRecordType.System)
      {
        cbBreakoutNumber.Items.Add(_mStrSystemDefaultLocalised);
      }
      if (data != null && data.Type == ManagedRecord.ManagedRecordType.System)
      {
        cbBreakoutNumber.Items.Add("");
      }

      //Add 'Park & Page' to drop down options if the voicemail type supports it.
      if (data is ManagedCfgSystem)
      {
        // For a system record, the voicemail type is read from the record's own voice services.
        // Three type values exclude Park & Page.
        VoicemailTypeInfo voicemailType = ((ManagedCfgSystem)data).Voice.VoicemailType;
        if (((voicemailType.Native != (mVoicemailType)1) &&
             (voicemailType.Native != (mVoicemailType)6) &&
             (voicemailType.Native != (mVoicemailType)2)))
        {
          cbBreakoutNumber.Items.Add(this._mStrParkNPageLocalised);
        }
        else
        {
          // When Park & Page is not offered, a combo still showing it is reset to the
          // follow-system entry for its record type.
          if (cbBreakoutNumber.Text == this._mStrParkNPageLocalised) //if the record was PaP we reset the drop down list
          {
            if (data != null && data.Type != ManagedRecord.ManagedRecordType.System)
            {
              cbBreakoutNumber.Text = this._mStrSystemDefaultLocalised;
            }
            if (data != null && data.Type == ManagedRecord.ManagedRecordType.System)
            {
              cbBreakoutNumber.Text = "";
            }
          }
          // Every real user whose matching slot stores "Park & Page" gets a clone with that slot
          // emptied, and Update is called on the clone. The combo's Name decides which of the
          // three slots is checked.
          foreach (ManagedCfgUser managedCfgUser in _mySystem.Users())
          {
            if (managedCfgUser.IsRealUser)
            {
              if (cbBreakoutNumber.Name == "cbBreakoutNumber1Edit")
              {
                // The user's stored value is compared with the untranslated "Park & Page" constant,
                // which is what the load and save paths store and compare.
                if (managedCfgUser.VoicemailReception1 == this._mStrParkNPage)
                {
                  // The clone is changed and updated; the user object from the list is not
                  // modified directly.
                  ManagedCfgUser user = (ManagedCfgUser)managedCfgUser.Clone();
                  user.VoicemailReception1 = string.Empty;
                  user.Update();
                }
              }
              else if (cbBreakoutNumber.Name == "cbBreakoutNumber2Edit")
              {
                if (managedCfgUser.VoicemailReception2 == this._mStrParkNPage)
                {
                  ManagedCfgUser user = (ManagedCfgUser)managedCfgUser.Clone();
                  user.VoicemailReception2 = string.Empty;
                  user.Update();
                }
              }
              else if (cbBreakoutNumber.Name == "cbBreakoutNumber3Edit")
              {
                if (managedCfgUser.VoicemailReception3 == this._mStrParkNPage)
                {
                  ManagedCfgUser user = (ManagedCfgUser)managedCfgUser.Clone();
                  user.VoicemailReception3 = string.Empty;
                  user.Update();
                }
              }
            }
          }
          // Rights objects are swept the same way, but they are taken from MainForm's current
          // system rather than _mySystem, and every object is cloned before its slot is tested.
          foreach (ManagedCfgUserRights managedCfgUserRights in MainForm.Instance.CurrentSystem.UserRestrictions())
          {
            ManagedCfgUserRights user = (ManagedCfgUserRights)managedCfgUserRights.Clone();
            if (cbBreakoutNumber.Name == "cbBreakoutNumber1Edit" && user.VoicemailReception == this._mStrParkNPage)
            {
              user.VoicemailReception = string.Empty;
              user.Update();
            }
            if (cbBreakoutNumber.Name == "cbBreakoutNumber2Edit" && user.VoicemailReception2 == this._mStrParkNPage)
            {
              user.VoicemailReception2 = string.Empty;
              user.Update();
            }
            if (cbBreakoutNumber.Name == "cbBreakoutNumber3Edit" && user.VoicemailReception3 == this._mStrParkNPage)
            {
              user.VoicemailReception3 = string.Empty;
              user.Update();
            }
          }
        }
      }
      else
      {
        // Non-system records read the voicemail type from MainForm's current system. This only
        // decides whether Park & Page is listed; nothing is swept.
        if ((MainForm.Instance.CurrentSystem.Voice.VoicemailType.Native != (mVoicemailType)1) &&
            (MainForm.Instance.CurrentSystem.Voice.VoicemailType.Native != (mVoicemailType)6) &&
            (MainForm.Instance.CurrentSystem.Voice.VoicemailType.Native != (mVoicemailType)2))
        {
          cbBreakoutNumber.Items.Add(this._mStrParkNPageLocalised);
        }
      }
      // Centrex Transfer is listed for every record type and voicemail type.
      cbBreakoutNumber.Items.Add(this._mStrCentXferLocalised);

      //Add hunt groups and users to the drop down options.
      if (this._mySystem != null)
      {
        // Only hunt groups with a non-empty extension are listed, by name.
        if (_mySystem.HuntGroups() != null)
        {
          foreach (ManagedCfgHuntGroup managedFrmHuntGroups in _mySystem.HuntGroups())
          {
            if (!string.IsNullOrEmpty(managedFrmHuntGroups.Extn))
            {
              cbBreakoutNumber.Items.Add(string.Format("{0}", managedFrmHuntGroups.Name.ToString()));
            }
          }
        }

        // Entries from UserStrings(true, false) are appended. When there are more than 1000,
        // auto-complete is enabled on the combo through ManagerAutoComplete.
        string[] items = (_mySystem.UserStrings(true, false).ToArray(typeof(String))) as string[];
        cbBreakoutNumber.Items.AddRange(items);
        if (items.Length > 1000)
        {
          ManagerAutoComplete.Instance.EnableAutoCompleteOnControl(cbBreakoutNumber);
        }
      }

    }

    /// <summary>
    /// Condition changes reach the rights record through data binding with OnPropertyChanged
    /// updates; here they are only forwarded as ItemChanged.
    /// </summary>
    private void Breakout_condition_ConditionChanged(object sender, EventArgs e)
    {
      OnItemChanged();
    }

    /// <summary>
    /// Leaving an empty combo on a user or rights record puts the placeholder back. Handlers are
    /// detached, so this does not run the selection logic or raise ItemChanged. It pairs with the
    /// Enter handler, which blanks the placeholder.
    /// </summary>
    private void cbBreakoutNumberEdit_Leave(object sender, EventArgs e)
    {
      if (data != null && data.Type != ManagedRecord.ManagedRecordType.System && string.IsNullOrEmpty(((ComboBox)sender).Text))
      {
        RemoveHandlers();
        if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
        {
          cbBreakoutNumber1Edit.Text = this._mStrSystemDefaultLocalised;
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
        {
          cbBreakoutNumber2Edit.Text = this._mStrSystemDefaultLocalised;
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
        {
          cbBreakoutNumber3Edit.Text = this._mStrSystemDefaultLocalised;
        }
        AddHandlers();
      }
    }

    /// <summary>
    /// Entering a combo that shows the placeholder blanks it so typing starts from an empty field;
    /// the slot's Tag is left unchanged. System records are skipped because they have no
    /// placeholder.
    /// </summary>
    private void cbBreakoutNumberEdit_Enter(object sender, EventArgs e)
    {
      if (data != null && data.Type != ManagedRecord.ManagedRecordType.System && ((ComboBox)sender).Text == _mStrSystemDefaultLocalised)
      {
        RemoveHandlers();
        if (((ComboBox)sender).Name == "cbBreakoutNumber1Edit")
        {
          cbBreakoutNumber1Edit.Text = "";
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber2Edit")
        {
          cbBreakoutNumber2Edit.Text = "";
        }
        else if (((ComboBox)sender).Name == "cbBreakoutNumber3Edit")
        {
          cbBreakoutNumber3Edit.Text = "";
        }
        AddHandlers();
      }
    }

    /// <summary>
    /// Marks or unmarks a slot as following the system. SaveParkAndPageData and
    /// PageNParkOptions_ItemChanged read the Tag string set here. Each slot has its own
    /// ErrorProvider that shows the PNPSYSTEMDEFAULT text beside its lblDTMF label, and Clear
    /// removes it. The slot is found by the options control's Name; for any other control only the
    /// Tag changes.
    /// </summary>
    private void SystemDefaultSettingIcon(PageNParkOptions sender, bool SysDefault)
    {
      if (SysDefault)
      {
        sender.Tag = "SysDefault";
        if (sender.Name == "PageNParkOptions1")
        {
          SystemDefaultsProvider1.SetError(lblDTMF1, LocalisedString.GetString("PNPSYSTEMDEFAULT"));
        }
        else if (sender.Name == "PageNParkOptions2")
        {
          SystemDefaultsProvider2.SetError(lblDTMF2, LocalisedString.GetString("PNPSYSTEMDEFAULT"));
        }
        else if (sender.Name == "PageNParkOptions3")
        {
          SystemDefaultsProvider3.SetError(lblDTMF3, LocalisedString.GetString("PNPSYSTEMDEFAULT"));
        }
      }
      else
      {
        sender.Tag = string.Empty;
        if (sender.Name == "PageNParkOptions1")
        {
          SystemDefaultsProvider1.Clear();
        }
        else if (sender.Name == "PageNParkOptions2")
        {
          SystemDefaultsProvider2.Clear();
        }
        else if (sender.Name == "PageNParkOptions3")
        {
          SystemDefaultsProvider3.Clear();
        }
      }
    }

    /// <summary>
    /// Disables the combo, options control and transfer box of each slot that the user's rights
    /// object locks, and shows a note built from the slot's label text and "provided by User
    /// Right". It acts only on a loaded user record that has a rights object, and leaves Tags
    /// alone; the setter sets UserRights itself.
    /// </summary>
    internal void LockControlsForUserRights()
    {
      if (data != null && data.Type == ManagedRecord.ManagedRecordType.UserEntry)
      {
        ManagedCfgUser user = data as ManagedCfgUser;
        if (user.UserRightsObject != null)
        {
          if (!user.UserRightsObject.unlocked_VoicemailReception)
          {
            // UserRightsProvider is shared by all three slots, each note attached to its own
            // lblDTMF label.
            UserRightsProvider.SetError(lblDTMF1, BreakoutNumber1Label.Text + " " + LocalisedString.GetString("provided by User Right"));
            cbBreakoutNumber1Edit.Enabled = false;
            PageNParkOptions1.Enabled = false;
            tbTransferNumber1.Enabled = false;
          }
          if (!user.UserRightsObject.unlocked_VoicemailReception2)
          {
            UserRightsProvider.SetError(lblDTMF2, BreakoutNumber2Label.Text + " " + LocalisedString.GetString("provided by User Right"));
            cbBreakoutNumber2Edit.Enabled = false;
            PageNParkOptions2.Enabled = false;
            tbTransferNumber2.Enabled = false;
          }
          if (!user.UserRightsObject.unlocked_VoicemailReception3)
          {
            UserRightsProvider.SetError(lblDTMF3, BreakoutNumber3Label.Text + " " + LocalisedString.GetString("provided by User Right"));
            cbBreakoutNumber3Edit.Enabled = false;
            PageNParkOptions3.Enabled = false;
            tbTransferNumber3.Enabled = false;
          }
        }
      }
    }

    /// <summary>
    /// Returns every slot to an editable, unmarked state: lock notes cleared, controls enabled,
    /// Tags set to an empty string and system-default icons cleared. Runs at each load, before the
    /// record's own locks and markers are applied.
    /// </summary>
    private void DefaultLocks()
    {
      this.SuspendLayout();
      this.UserRightsProvider.Clear();
      cbBreakoutNumber1Edit.Enabled = true;
      PageNParkOptions1.Enabled = true;
      cbBreakoutNumber2Edit.Enabled = true;
      PageNParkOptions2.Enabled = true;
      cbBreakoutNumber3Edit.Enabled = true;
      PageNParkOptions3.Enabled = true;
      SystemDefaultSettingIcon(PageNParkOptions1, false);
      SystemDefaultSettingIcon(PageNParkOptions2, false);
      SystemDefaultSettingIcon(PageNParkOptions3, false);
      tbTransferNumber1.Enabled = true;
      tbTransferNumber2.Enabled = true;
      tbTransferNumber3.Enabled = true;
      this.ResumeLayout();
    }

    /// <summary>
    /// Moves focus to the first slot, in order 1 to 3, whose options control is visible, can take
    /// focus and has an empty page number. Does nothing when no slot qualifies.
    /// </summary>
    public void SetFocus()
    {
      if (PageNParkOptions1.Visible && PageNParkOptions1.CanFocus && PageNParkOptions1.PageNumberEmpty)
      {
        PageNParkOptions1.SetFocus();
        return;
      }
      if (PageNParkOptions2.Visible && PageNParkOptions2.CanFocus && PageNParkOptions2.PageNumberEmpty)
      {
        PageNParkOptions2.SetFocus();
        return;
      }
      if (PageNParkOptions3.Visible && PageNParkOptions3.CanFocus && PageNParkOptions3.PageNumberEmpty)
      {
        PageNParkOptions3.SetFocus();
        return;
      }
    }

    /// <summary>
    /// True only when slot 1 is set to Park &amp; Page and its options have no page number; a slot
    /// on any other choice never reports empty.
    /// </summary>
    public bool PnPPageNumber1Empty
    {
      get
      {
        return cbBreakoutNumber1Edit.Text.Trim() == this._mStrParkNPageLocalised
            && PageNParkOptions1.PageNumberEmpty;
      }
    }

    /// <summary>
    /// Same test for slot 2.
    /// </summary>
    public bool PnPPageNumber2Empty
    {
      get
      {
        return cbBreakoutNumber2Edit.Text.Trim() == this._mStrParkNPageLocalised
            && PageNParkOptions2.PageNumberEmpty;
      }
    }

    /// <summary>
    /// Same test for slot 3.
    /// </summary>
    public bool PnPPageNumber3Empty
    {
      get
      {
        return cbBreakoutNumber3Edit.Text.Trim() == this._mStrParkNPageLocalised
            && PageNParkOptions3.PageNumberEmpty;
      }
    }
    #endregion
    /// <summary>
    /// Sub-control layout for a slot. SystemDefault also covers a plain number or name, not only
    /// the follow-system choice.
    /// </summary>
    private enum DTMFRecordType
    {
      SystemDefault,
      ParkAndPage,
      CentrexTransfer
    }
    #region Dispose
    /// <summary>
    /// Disposes the icons of the four error providers before the components container. An exception
    /// during that step ends it and is ignored, so components.Dispose and base.Dispose still run.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        try
        {
          this.UserRightsProvider.Icon.Dispose();
          this.SystemDefaultsProvider1.Icon.Dispose();
          this.SystemDefaultsProvider2.Icon.Dispose();
          this.SystemDefaultsProvider3.Icon.Dispose();
        }
        catch { }
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion
  }
}
