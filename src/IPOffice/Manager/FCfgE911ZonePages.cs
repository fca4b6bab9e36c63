/*
 * Edits the E911 settings on two tabs, a system tab and a zones tab, working on a
 * `ClonedE911System`, which holds clones of the system's E911 record and zone list. `CreateInit`
 * builds a new clone and fills the controls from it: the enable checkbox, the alarm-station combo,
 * and the adjunct-trunk list with its check marks and current zones. It then hands the cloned zone
 * list to the zone editor. OK writes the checkbox, combo, checked trunks and the editor's zones
 * into `_mySystem`, then calls `CreateInit` again. Cancel also calls `CreateInit` again. The
 * `DataRecord` setter picks the tab: a zone opens the zones tab, and null opens the system tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice.Help;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
  public partial class FCfgE911ZonePages : DetailsPaneControl
  {
    private ManagedCfgE911Zone _currentRecord = null;
    private ClonedE911System _clonedE911System;

    public FCfgE911ZonePages( DetailsPaneBase parent, ManagedCfgSystem mSystem )
            : base(parent, ManagedRecord.ManagedRecordType.E911ZoneTable, mSystem)
    {
      InitializeComponent();

			listViewE911ZoneEdit1.ItemChanged += icCallback;
			listViewE911ZoneEdit1.EditingChanged += icCallback;

      TabE911.Selecting += Tab_Selecting_Callback;

      TabE911.SystemColorsChanged += PageSystemColorsChanged;
      // Called once directly so the checkbox colour matches the page before any colour-change
      // event fires.
      PageSystemColorsChanged( null, null );

      CreateInit();
    }

    protected override void Dispose(Boolean disposing)
    {
      if (disposing)
      {
        // Clearing the field after disposing stops a second `Dispose(true)` from disposing the
        // clone again.
        if (_clonedE911System != null)
        {
          _clonedE911System.Dispose();
          _clonedE911System = null;
        }
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// The clone must exist before both `Init` methods run, because they read from it. `IsDirty` is
    /// reset last because filling the controls sets it to true, through
    /// `chkbEnableE911_CheckedChanged` and the trunk check marks.
    /// </summary>
    public override void CreateInit()
    {
      listViewE911ZoneEdit1.the_system = _mySystem;

      _clonedE911System = new ClonedE911System( _mySystem );

      listViewE911ZoneEdit1.Tag = _clonedE911System;

      InitE911SystemTab();
      InitE911ZonesTab();

      IsDirty = false;
    }

    private void InitE911SystemTab()
    {
      // Columns are cleared first so repeated `CreateInit` calls don't add duplicate columns.
      lvAdjunctTrunks.Columns.Clear();
      lvAdjunctTrunks.Items.Clear();
      lvAdjunctTrunks.Columns.Add( LocalisedString.GetString( "Adjunct Trunks" ) );
      lvAdjunctTrunks.Columns.Add( LocalisedString.GetString( "Current Zone" ) );

      lvAdjunctTrunks.AutoResizeColumns( ColumnHeaderAutoResizeStyle.HeaderSize );

      ManagedCfgE911System e911System = _clonedE911System.E911System;
      if (e911System != null)
      {
        chkbEnableE911.Checked = e911System.Enable;
        cbAlarmStation.Sorted = false;
        cbAlarmStation.Items.Clear();
        // "None" sits at index 0, and `btnOK_Click` treats index 0 as "no alarm extension".
        cbAlarmStation.Items.Add(LocalisedString.GetString("None"));

        foreach (ManagedCfgExtn x in ManagedCfgExtn.AlogExtensions(_mySystem))
        {
          cbAlarmStation.Items.Add(x.Extn);
        }

        if (string.IsNullOrEmpty(e911System.AlarmExtn))
          cbAlarmStation.SelectedItem = LocalisedString.GetString("None");
        else
          cbAlarmStation.SelectedItem = e911System.AlarmExtn;

        RefreshAdjuntTrucks();
        // Setting `Checked` to the value it already has raises no event, so the handler is called
        // directly to enable or disable the group for the loaded value.
        chkbEnableE911_CheckedChanged(null, null);
      }
    }

    /// <summary>
    /// Runs in three passes. It adds one row per trunk, with the Tag set to the line number as a
    /// string. It checks rows whose Tag equals a stored adjunct trunk. It adds a Current Zone cell
    /// for each analogue line that matches a row's Tag.
    /// </summary>
    private void RefreshAdjuntTrucks()
    {
      lvAdjunctTrunks.Items.Clear();

      if (_clonedE911System != null)
      {
        if (_clonedE911System.E911System != null)
        {
          ManagedCfgE911System e911System = _clonedE911System.E911System;

          ArrayList alogTrunks;
          // When IsGaldeviaInside is above zero, the trunk list is the SIP lines plus the VoIP
          // lines. Otherwise it is the analogue lines.
          if (_mySystem.IsGaldeviaInside() > 0)
          {
            alogTrunks = _mySystem.SIPLines();
            ArrayList voipTrunks = _mySystem.VoipLines();
            alogTrunks.AddRange(voipTrunks);
          }
          else
            alogTrunks = ManagedCfgLine.AlogLines(_mySystem);

          foreach (ManagedCfgLine x in alogTrunks)
          {

            ListViewItem lvi = lvAdjunctTrunks.Items.Add("Line No." + x.line_number);
            lvi.Tag = x.LineNumber.ToString();
          }

          // Example: if `AdjuntTrunks` holds "5", the row tagged "5" is checked. Stored values
          // with no matching row are ignored. Each check raises `ItemChecked` and sets `IsDirty`,
          // which `CreateInit` then clears.
          alogTrunks = e911System.AdjuntTrunks;
          foreach (String s in alogTrunks)
          {
            foreach (ListViewItem lvi in lvAdjunctTrunks.Items)
            {
              if ((lvi.Tag as string) == s)
                lvi.Checked = true;
            }
          }

          alogTrunks = ManagedCfgLine.AlogLines(_mySystem);
          foreach (ManagedCfgLine x in alogTrunks)
          {
            string lineNumber = x.line_number.ToString();
            foreach (ListViewItem lvi in lvAdjunctTrunks.Items)
            {
              // `FindInZone` returns "" for a line in no zone, so every matched row still gets its
              // second cell.
              if ((lvi.Tag as string) == lineNumber)
                lvi.SubItems.Add(FindInZone(x));
            }
          }
        }
      }
    }

    private void InitE911ZonesTab()
    {
      // OK later reads the zones back from the editor, not from the clone.
      listViewE911ZoneEdit1.E911Zones = _clonedE911System.Zones;
    }

    /// <summary>
    /// Matches by `LineNumber` and returns the first zone in list order that contains the line.
    /// </summary>
    private string FindInZone( ManagedCfgLine l )
    {
      ManagedCfgE911Zone zone = _clonedE911System.ZoneByLine(l);
      if (zone != null)
        return zone.Name;

      return "";
    }

    /// <summary>
    /// Returns the Tags of checked rows in list order, or an empty list if none are checked. These
    /// are the same strings that `RefreshAdjuntTrucks` matches against, so saved trunks are checked
    /// again on reload.
    /// </summary>
    private ArrayList GetAdjunctTrunks()
    {
      ArrayList lines = new ArrayList();

      foreach (ListViewItem lvi in lvAdjunctTrunks.Items)
      {
        if (lvi.Checked && lvi.Tag is string)
          lines.Add(lvi.Tag as string);
      }

      return lines;
    }

    private void SelectZone(ManagedCfgE911Zone zone)
    {
			// Selection is by name, so `zone` must not be null.
			listViewE911ZoneEdit1.SelectedZone = zone.Name;
    }

    #region Events

    private void PageSystemColorsChanged( object sender, System.EventArgs e )
    {
      if (PageE911System.BackColor == SystemColors.Control)
      {
        chkbEnableE911.BackColor = SystemColors.Control;
      }
      else
      {
        chkbEnableE911.BackColor = SystemColors.ButtonHighlight;
      }
    }

    /// <summary>
    /// The getter always returns null. The setter first turns editing off. For a zone on version 9
    /// and higher, it rebuilds the clone if the zone counts differ (for example, 3 in the system
    /// against 2 in the clone). Other non-null types leave the tab as it is. `base.DataRecord` is
    /// set in every case.
    /// </summary>
    public override object DataRecord
    {
      get
      {
        return null;
      }
      set
      {
				listViewE911ZoneEdit1.Editing = false;
        if (value != null)
        {
          if (value is ManagedCfgE911Zone)
          {
            if (_mySystem.Version9AndHigher)
            {
              if (_mySystem.E911Zones().Count != _clonedE911System.Zones.Count)
              {
                CreateInit();
              }
            }
            _currentRecord = value as ManagedCfgE911Zone;
            TabE911.SelectedTab = PageE911Zones;
            SelectZone(_currentRecord);
          }
        }
        else
        {
          TabE911.SelectedTab = PageE911System;
        }
        
        base.DataRecord = value;
      }
    }
    #endregion

    /// <summary>
    /// New adds an empty zone to the system, but this page makes its zones with Add. The empty
    /// zone is left out of the list, so OK, which writes the listed zones back, drops it.
    /// </summary>
    protected override void PostDataBindRecord( ManagedRecord rec )
    {
      // The `break` matters: removing from an `ArrayList` inside its own `foreach` would throw on
      // the next step.
      foreach (ManagedCfgE911Zone zone in _clonedE911System.Zones)
      {
        if (zone.RecordGuid == rec.RecordGuid)
        {
          _clonedE911System.Zones.Remove(zone);
          break;
        }
      }
      // Hands the list to the editor again so it shows the zones without the removed one.
      InitE911ZonesTab();
      base.PostDataBindRecord(rec);
    }

    protected override void UpdateCaption()
    {
      // When no zone is current, the caption is left unchanged.
      if (_currentRecord != null)
        Caption = _currentRecord.ToString();
    }
    /// <summary>
    /// After the per-record step, `CreateInit` throws away all unsaved edits. `ZoneByName("")` then
    /// returns the default zone; if there is none, it returns null, which opens the system tab.
    /// </summary>
    public override void btnCancel_Click( Object sender, CancelEventArgs e )
    {
      if (RecStatus == RecordStatus.New)
      {
        // new 
        CleanUpCanceledNewRecord(_currentRecord);
      }
      else
      {
        DataRecord = _currentRecord;
      }
			
      CreateInit();
      DataRecord = _clonedE911System.ZoneByName("");

      base.btnCancel_Click( sender, e );
    }

    public override void btnOK_Click( object sender, CancelEventArgs e )
    {

      // System record
      ManagedCfgE911System e911 = _mySystem.E911;
      // These writes go straight to `_mySystem.E911`, not to the clone. They happen before
      // `base.btnOK_Click`, and the clone is rebuilt afterwards from the updated system.
      e911.Enable              = chkbEnableE911.Checked;
      e911.AlarmExtn           = (cbAlarmStation.SelectedIndex == 0) ? "" : cbAlarmStation.Text;
      e911.AdjuntTrunks        = GetAdjunctTrunks();

      _mySystem.E911Zones(listViewE911ZoneEdit1.E911Zones);

      base.btnOK_Click( sender, e );

      CreateInit();
      DataRecord = _clonedE911System.ZoneByName("");

      EntriesPane.PopulateRecordEntries();
      EntriesPane.UpdateTreeView(_mySystem, ManagedRecord.ManagedRecordType.E911ZoneTable);
    }

    private void chkbEnableE911_CheckedChanged( Object sender, EventArgs e )
    {
      // The checkbox sits inside `groupBox1`, so it is enabled again after the group is disabled;
      // otherwise E911 could not be switched back on.
      EnablePage( groupBox1, chkbEnableE911.Checked );
      chkbEnableE911.Enabled = true;
      IsDirty = true;
    }

    void ItemChanged( object sender, EventArgs e )
    {
      IsDirty = true;
    }

    private void lvAdjunctTrunks_ItemChecked( object sender, ItemCheckedEventArgs e )
    {
      IsDirty = true;
    }

    public override HelpContextEnum HelpContext
    {
      get
      {
        // The system-page topic is the default, used when neither tab is selected.
        HelpContextEnum hc = HelpContextEnum.IPO_Manager_Feature_E911SystemPage;

        if (this.TabE911.SelectedTab == PageE911System)
        {
          hc = HelpContextEnum.IPO_Manager_Feature_E911SystemPage;
        }
        else if (this.TabE911.SelectedTab == PageE911Zones)
        {
          hc = HelpContextEnum.IPO_Manager_Feature_E911Zones;
        }

        return hc;
      }
    }
  }

  #region ClonedE911System
  /// <summary>
  /// Owns clones of the E911 record and of every zone. `Dispose(true)` disposes each zone clone and
  /// then the system clone. The finalizer passes `false`, so it only sets the flag and touches no
  /// other object.
  /// </summary>
  public class ClonedE911System : IDisposable
  {
    ManagedCfgE911System _clonedE911System;
    System.Collections.ArrayList _clonedE911Zones = new ArrayList();
    private bool disposed;
    public ClonedE911System( ManagedCfgSystem sys )
    {
      _clonedE911System = sys.E911.Clone() as ManagedCfgE911System;
      foreach (ManagedCfgE911Zone zone in sys.E911Zones())
      {
        _clonedE911Zones.Add(zone.Clone());
      }
    }

    public void Dispose()
    {
      Dispose( true );
      GC.SuppressFinalize( this );
    }

    void Dispose( bool disposing )
    {
      if (!this.disposed)
      {
        if (disposing)
        {
          foreach (ManagedCfgE911Zone zone in _clonedE911Zones)
          {
            zone.Dispose();
          }
          _clonedE911Zones.Clear();
          _clonedE911System.Dispose();
          _clonedE911System = null;
        }
      }
      disposed = true;
    }

    ~ClonedE911System()
    {
      Dispose( false );
    }

    public ManagedCfgE911System E911System
    {
      get
      {
        return _clonedE911System;
      }
    }

    public ArrayList Zones
    {
      get
      {
        return _clonedE911Zones;
      }
    }

    /// <summary>
    /// Only the first zone other than `myZone` that holds the line by `LineNumber` is changed. The
    /// `return` also stops iterating `z.Trunks` after it has been modified.
    /// </summary>
    public void RemoveLineFromZone( ManagedCfgLine l, ManagedCfgE911Zone myZone)
    {
      foreach (ManagedCfgE911Zone z in _clonedE911Zones)
      {
        foreach (ManagedCfgLine x in z.Trunks)
        {
          if ((x.LineNumber == l.LineNumber) && (z != myZone))
          {
            z.RemoveLine(l);
            return;
          }

        }
      }

    }
    public ManagedCfgE911Zone ZoneByName( string name )
    {
      foreach (ManagedCfgE911Zone zone in _clonedE911Zones)
      {
        // A null or empty name also matches a default zone. Example: with zones [A(default), B],
        // the name "" returns A. The first match in list order wins.
        if (zone.Name == name || (string.IsNullOrEmpty(name) && zone.IsDefaultZone))
        {
          return zone;
        }
      }
      return null;
    }

    public ManagedCfgE911Zone ZoneByExtension( ManagedCfgExtn extn )
    {
      foreach (ManagedCfgE911Zone zone in _clonedE911Zones)
      {
        // Matches on `Extn` and returns the first zone in list order, or null.
        foreach (ManagedCfgExtn x in zone.Stations)
        {
          if (x.Extn == extn.Extn)
          {
            return zone;
          }
        }
      }
      return null;
    }

    public ManagedCfgE911Zone ZoneByLine( ManagedCfgLine trunk )
    {
      foreach (ManagedCfgE911Zone zone in _clonedE911Zones)
      {
        foreach (ManagedCfgLine x in zone.Trunks)
        {
          if (x.LineNumber == trunk.LineNumber)
          {
            return zone;
          }
        }
      }
      return null;
    }
  }
  #endregion
}
