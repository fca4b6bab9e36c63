/*
 * Shows a system's or ARS's short codes as a four-column list (code, telephone number, feature,
 * line group) and edits them in three ways: right-click pop-ups that change one cell in place, the
 * inherited edit panel bound to a clone of the selected record, or a modal ShortCodeEditDlg when
 * EditInDialog is set. ShortCodes loads and reads back the whole set, and codes beginning *DSS or
 * *SK are held aside unshown and appended again on read. Each list item's Tag holds the
 * ManagedCfgShortCode it shows, and each editing path ends with the edited object in that Tag and
 * the four cell texts refreshed. Line groups are shown and parsed as alternate route names, LRQ
 * group names or plain numbers. Under an ARS parent, Add is disabled at 120 entries. Many methods
 * dereference Tag as the ManagedCfgSystem, so it must be set before records are loaded or edited.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
	public class ListViewShortCodeEdit : ListViewItemEditBase
	{
		/// <summary>
		/// Entry cap, applied only when ContainingParent is a ManagedCfgARS: reaching it disables
		/// Add in SetShortCodesList and btnOK_Click, and Remove, Cancel or UpdateUI re-enable Add
		/// once the count is below it.
		/// </summary>
		const int MAX_ENTRIES = 120;
		/// <summary>
		/// Item under edit: an existing list item, or, after a right-click on empty space, a fresh
		/// item that joins the list only once its code is committed. It is set to null after each
		/// commit.
		/// </summary>
		private System.Windows.Forms.ListViewItem _itemBeingEdit = null;
		/// <summary>
		/// Clones of *DSS and *SK short codes kept out of the list view; GetShortCodesList appends
		/// them after the visible entries, so they are returned although never shown.
		/// </summary>
		private ArrayList _hiddenShortCodes;
        /// <summary>
        /// When either of these two is set, CanEdit allows every entry and SetShortCodesList draws
        /// no marker icon; when both are null, codes provided by user rights are marked and
        /// read-only.
        /// </summary>
        private ManagedCfgUserRights _userrights;
        private ManagedCfgUserRestrictions _userrestrictions;
        private ValidatedRecord _containingParent;
        /// <summary>
        /// Original record passed to DataRecord; the panel edits a clone, and OK copies the clone's
        /// values back into this one with CopyRecord.
        /// </summary>
        private ManagedCfgShortCode _currentRecord;
        /// <summary>
        /// Cached pixel width of the widest feature name, 0 until GetMaxShortCodeWidth first
        /// measures it.
        /// </summary>
        private int _width = 0;
        /// <summary>
        /// When true, UpdateUI runs edits in a modal ShortCodeEditDlg instead of the inline panel.
        /// </summary>
        private bool use_dialog = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LocaleLabel;
        private System.Windows.Forms.Label LineGroupIdLabel;
        private System.Windows.Forms.Label FeatureLabel;
        private System.Windows.Forms.Label TelephoneNumLabel;
        private System.Windows.Forms.Label CodeLabel;
        private NoLabelCheckBox ForceAccountCodeCheckBox;
        private System.Windows.Forms.ComboBox LineGroupIdComboBox;
        private System.Windows.Forms.ComboBox cbFeature;
        private System.Windows.Forms.TextBox TelephoneNumTextBox;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.Label ForceAccountCodeLabel;
		private System.Windows.Forms.BindingSource managedCfgShortCodeBindingSource;
        private System.Windows.Forms.BindingSource controlLimitsBindingSource;
        private System.Windows.Forms.ComboBox LocaleCB;
        private NoLabelCheckBox ForceAuthCodeCheckBox;
        private System.Windows.Forms.Label ForceAuthCodeLabel;

        [System.ComponentModel.Browsable(false)]
        public object DataRecord
		{
			// Returns the clone currently bound to the panel, not _currentRecord.
			get { return managedCfgShortCodeBindingSource.DataSource; }
			set
			{
				// Null or any other type is ignored and the previous binding stays. _currentRecord
				// is set before Init because filling cbFeature there can raise
				// cbFeature_SelectedIndexChanged, which reads it; Init also fills the combo lists
				// before the clone's values are bound to them.
				if ( value != null && value is ManagedCfgShortCode ) 
				{
					_currentRecord = (ManagedCfgShortCode)value;
					Init(_currentRecord);
					managedCfgShortCodeBindingSource.DataSource = ((ManagedCfgShortCode)_currentRecord).Clone();
				}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public ArrayList ShortCodes
		{
			get { return GetShortCodesList(); }
			set
			{
				// Rebuilds the list from the given records, then refreshes button and panel state.
				SetShortCodesList(value);
				UpdateUI();
			}
		}

        [System.ComponentModel.Browsable(false)]
        public ValidatedRecord ContainingParent
        {
            get { return _containingParent; }
            set { _containingParent = value; }
        }

        public bool EditInDialog
        {
            get { return use_dialog; }
            set { use_dialog = value; }
        }

        public override Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            get { return Galdevia.IPOffice.Help.HelpContextEnum.Shortcodes; }
        }

        public ListViewShortCodeEdit()
		{
            bool allowAuthCodes = false;

            if(MainForm._appData != null)
                if(MainForm._appData.EnableAuthorisationCodes == false)
                    allowAuthCodes = false;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			EnableImagelist( true );

            // The auth-code checkbox and label start hidden here; AllowAuthcodes shows them when
            // called with true while the application data enables authorisation codes.
            if(allowAuthCodes == false)
            {
                this.ForceAuthCodeCheckBox.Visible = false;
                this.ForceAuthCodeLabel.Visible = false;
            }
            else
            {
                this.ForceAuthCodeCheckBox.Visible = true;
                this.ForceAuthCodeLabel.Visible = true;
            }

            // Supplies the MaxLength values bound to the code and telephone number text boxes.
            controlLimitsBindingSource.DataSource = new ControlLimits();
            ListSortOrder = SortOrder.Ascending;
			// Init creates the hidden-code store and hooks the list's click handlers;
			// SetShortCodesList clears that store, so this must run before ShortCodes is first
			// set.
			Init();
            this.MouseClick += new MouseEventHandler(MyMouseClick);
            this.tableLayoutPanel1.MouseClick += new MouseEventHandler(MyMouseClick);
            this.EditPanelGroupBox.MouseClick += new MouseEventHandler(MyMouseClick);
            this.EditPanel.MouseClick += new MouseEventHandler(MyMouseClick);
            this.EditPanel.Leave += new EventHandler(MyLeave);
            this.EditPanel.Enter += new EventHandler(MyEnter);
            // Chinese UI cultures get a 7.5-point generic sans-serif font on the feature and
            // locale combos.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "zh")
            {
                float fsize = 0F;
                float.TryParse("7.5", out fsize);
                cbFeature.Font = new System.Drawing.Font(
                                        new System.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif),
                                        fsize);
                LocaleCB.Font = new System.Drawing.Font(
                                        new System.Drawing.FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif),
                                        fsize);
            }
        }

        /// <summary>
        /// Shows the authorisation-code controls only when allow is true and the application data
        /// enables authorisation codes; MainForm._appData is read only when allow is true.
        /// </summary>
        public void AllowAuthcodes(bool allow)
        {
            if(allow == false ||
                MainForm._appData.EnableAuthorisationCodes == false)
            {
                this.ForceAuthCodeCheckBox.Visible = false;
                this.ForceAuthCodeLabel.Visible = false;
            }
            else
            {
                this.ForceAuthCodeCheckBox.Visible = true;
                this.ForceAuthCodeLabel.Visible = true;
            }
        }

		private void Init()
		{
			_hiddenShortCodes = new ArrayList();
			lvEntries.MouseClick += new MouseEventHandler(lvEntries_MouseClick);
			// Both MouseUp and MouseClick lead to lvEntries_MouseClick. MouseUp goes through
			// lvEntries_MouseDown, which drops right-clicks over existing cells, so those reach it
			// only through MouseClick.
			lvEntries.MouseUp += new MouseEventHandler(lvEntries_MouseDown);
		}

		/// <summary>
		/// Refreshes the panel's feature, locale and line group choices for one record. Tag must be
		/// a ManagedCfgSystem, since sys is used without a check.
		/// </summary>
		private void Init( ManagedCfgShortCode sc )
		{
			if (sc != null)
			{
				// Locale and feature lists are filled only for the first record. The non-hardware
				// list below replaces the features on every call when IsGaldeviaInside() is above
				// zero.
				if ( cbFeature.Items.Count == 0) 
				{
                    if(LocaleCB.DataSource == null)
                        LocaleCB.DataSource = sc.ObjectsManagedSystem().SupportedLocales(true,true,false);

                    cbFeature.DataSource = sc.ManagedFeatures();

                }

                ManagedCfgSystem sys = Tag as ManagedCfgSystem;
                if(sys.IsGaldeviaInside() > 0)
                {
                    cbFeature.DataSource = sc.NonHardwareFeatures();
                }

                // Line group choices are rebuilt on every call in this order: outgoing group ids,
                // alternate route names (only outside an ARS), then LRQ groups by extended name. A
                // later match on LineGroupId replaces an earlier selection.
                LineGroupIdComboBox.Items.Clear();
                foreach (string lgid in sys.GetOutgoingGroupIds())
                {
                    LineGroupIdComboBox.Items.Add(lgid);
                }
                ManagedCfgARS ars = ContainingParent as ManagedCfgARS;
                if ( ars == null ) 
                {
                    ArrayList altRoutes = sys.AlternateRoutes();
                    foreach ( ManagedCfgARS rt in altRoutes ) 
                    {
                        LineGroupIdComboBox.Items.Add(rt.ToString());
                        if ( sc.LineGroupId == rt.Id ) 
                             LineGroupIdComboBox.SelectedItem = rt.ToString();
                    }
                }

                ArrayList list = sys.DialByLRQGroups();
                foreach (ManagedCfgH323LRQSettings v in list)
                {
                    LineGroupIdComboBox.Items.Add(v.ToExtendedString());
                    if (sc.LineGroupId == v.Id)
                        LineGroupIdComboBox.SelectedItem = v.ToExtendedString();
                }
                // No named entry matched: select the plain number if it is an outgoing group id,
                // otherwise show it as free text. Example: LineGroupId 7 with no group "7" listed
                // leaves Text "7" and no selection.
                if (LineGroupIdComboBox.SelectedItem == null)
                {
                    if (LineGroupIdComboBox.Items.Contains(sc.LineGroupId.ToString()))
                    {
                        LineGroupIdComboBox.SelectedItem = sc.LineGroupId.ToString();
                    }
                    else
                    {
                        LineGroupIdComboBox.Text = sc.LineGroupId.ToString();
                    }
                }
			}
		}

		/// <summary>
		/// Handler wired to MouseUp. Right-clicks on an existing cell return because the MouseClick
		/// event already handles them; all other clicks are forwarded, and left clicks then do
		/// nothing there.
		/// </summary>
		private void lvEntries_MouseDown( object sender, MouseEventArgs e )
		{
            if (read_only == true) return;

			// This test is made so that if the mouse is clicked at invalid location in the header then
			// we don't Edit/Add any new sub item.
			if ( e.Button == MouseButtons.Right )
			{
				ListViewHitTestInfo hitTestInfo = lvEntries.HitTest( e.Location );
				if ( hitTestInfo.SubItem != null && hitTestInfo.Item != null )
					return;
			}

			lvEntries_MouseClick(sender, e);
		}

		/// <summary>
		/// Opens a one-field pop-up for the right-clicked cell; ctxtLabelMenu_Closing writes the
		/// value back. A right-click on a cell edits that item, and one on empty space starts a new
		/// unsaved item, but only when Tag is set. Left clicks and read-only mode do nothing.
		/// </summary>
		private void lvEntries_MouseClick( object sender, MouseEventArgs e )
		{
            if (read_only == true) return;

			if ( e.Button == MouseButtons.Right ) 
			{
				ListViewHitTestInfo hitTestInfo = lvEntries.HitTest( e.Location );
				if ( hitTestInfo.SubItem != null && hitTestInfo.Item != null ) 
				{
					_newEntry = false;
					_itemBeingEdit = hitTestInfo.Item;
				}
				else
				{
					if ( Tag != null )
					{
						_newEntry = true;
						_itemBeingEdit = new ListViewItem();
					}
					else
					{
						_newEntry = false;
						_itemBeingEdit = null;
						return;
					}
				}

				if ( _itemBeingEdit != null ) 
				{
					ManagedCfgShortCode sc = _itemBeingEdit.Tag as ManagedCfgShortCode;
					// A new item has no short code in its Tag, so it always gets the code field
					// first. Otherwise the clicked column picks the field: 0 code, 1 number, 2
					// feature, 3 line group.
					if ( hitTestInfo.Item == null || sc == null || hitTestInfo.Item.SubItems.IndexOf(hitTestInfo.SubItem ) == 0 ) 
					{
						ToolStripTextBox tsTBCode = new ToolStripTextBox("tsTBCode");
						tsTBCode.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);

						if ( sc != null ) 
						{
							tsTBCode.TextBox.Text = sc.Code;
							// The 33-character limit applies only when editing an existing code; a
							// new code's box keeps the default length.
							tsTBCode.TextBox.MaxLength = 33;

						}

						ToolStripLabel tsLabel = new ToolStripLabel( Manager.Properties.Resources.CODE );
						ContextMenuStrip ctxtLabelMenu = new ContextMenuStrip();
						ctxtLabelMenu.Items.Add( tsLabel );
						ctxtLabelMenu.Items.Add( tsTBCode );
						ctxtLabelMenu.Closing += new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
						ctxtLabelMenu.ShowImageMargin = false;
						ctxtLabelMenu.Show( this, e.Location, ToolStripDropDownDirection.Right );
						tsTBCode.Focus();
					}
					else if ( hitTestInfo.Item.SubItems.IndexOf(hitTestInfo.SubItem) == 1 )
					{
						ToolStripTextBox tstb = new ToolStripTextBox("tsTBNumber");
						tstb.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);
						tstb.TextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(TextBox_PreviewKeyDown);
						tstb.TextBox.Text = sc.TelephoneNumber;		// Need this to set edited value
						// Telephone number limit of 67 characters.
						tstb.TextBox.MaxLength = 67;
						ToolStripLabel tsLabel = new ToolStripLabel( Manager.Properties.Resources.TELEPHONENUMBER );
						ContextMenuStrip ctxtLabelMenu = new ContextMenuStrip();
						ctxtLabelMenu.Items.Add( tsLabel );
						ctxtLabelMenu.Items.Add( tstb );
						ctxtLabelMenu.Closing += new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
						ctxtLabelMenu.ShowImageMargin = false;
						ctxtLabelMenu.Show( this, e.Location, ToolStripDropDownDirection.Right );
						tstb.Focus();
					}
					else if ( hitTestInfo.Item.SubItems.IndexOf(hitTestInfo.SubItem) == 2 )
					{
						ToolStripComboBox tstb = new ToolStripComboBox("tsCBFeature");
						tstb.AutoSize = false;
						tstb.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
						// AutoSize is off, so the width is set by hand: the widest feature name,
						// measured once, plus room for a scroll bar.
						tstb.Width = GetMaxShortCodeWidth(sc) + SystemInformation.VerticalScrollBarWidth;
						tstb.ComboBox.Sorted = true;


                        // Under an ARS only these ten routing and directory features are offered;
                        // elsewhere the full feature list is.
                        ManagedCfgARS ars1 = ContainingParent as ManagedCfgARS;
                        if (ars1 != null)
                        {
                            foreach (ManagedFeatureId msi in sc.ManagedFeatures())
                            {
                                if (msi.featureId == ShortCodeFeature.AlternateRoute ||
                                    msi.featureId == ShortCodeFeature.OfferHotline ||
                                    msi.featureId == ShortCodeFeature.NetHuntGroup ||
                                    msi.featureId == ShortCodeFeature.NetFRL ||
                                    msi.featureId == ShortCodeFeature.NetAlternate ||
                                    msi.featureId == ShortCodeFeature.InterGroupDialling ||
                                    msi.featureId == ShortCodeFeature.DialByName ||
                                    msi.featureId == ShortCodeFeature.DialByLocation ||
                                    msi.featureId == ShortCodeFeature.DialByOrganisation ||
                                    msi.featureId == ShortCodeFeature.ShowDialByName)
                                {
                                    tstb.ComboBox.Items.Add(msi);
                                }
                            }
                        }
                        else
                        {
                            tstb.ComboBox.Items.AddRange(sc.ManagedFeatures().ToArray());
                        }
						// Preselects the current feature; ctxtLabelMenu_Closing keeps the old
						// feature if nothing is selected when the pop-up closes.
						tstb.SelectedItem = sc.Feature;
						tstb.KeyDown += new KeyEventHandler(TextBox_KeyDown);
						tstb.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
						ToolStripLabel tsLabel = new ToolStripLabel( Manager.Properties.Resources.FEATURE );
						ContextMenuStrip ctxtLabelMenu = new ContextMenuStrip();
						ctxtLabelMenu.Items.Add( tsLabel );
						ctxtLabelMenu.Items.Add( tstb );
						ctxtLabelMenu.ShowImageMargin = false;
						ctxtLabelMenu.Closing += new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
						ctxtLabelMenu.Show( this, e.Location, ToolStripDropDownDirection.BelowRight );
						tstb.Focus();
					}
					else if ( hitTestInfo.Item.SubItems.IndexOf(hitTestInfo.SubItem) == 3 )
					{
                        ToolStripComboBox tscb = new ToolStripComboBox("tsCBGroupId");
                        tscb.ComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                        tscb.ComboBox.Sorted = true;
                        // A line group under an ARS takes at most 5 characters, elsewhere 28.
                        // NumberOnlyTextBox_KeyPress limits typing to digits, but named entries
                        // can still be picked from the list.
                        tscb.MaxLength = ContainingParent is ManagedCfgARS ? 5 : 28;

                        // Same order as Init(sc): group ids, alternate routes outside an ARS, then
                        // LRQ groups; the last match wins the selection.
                        ManagedCfgSystem obj = Tag as ManagedCfgSystem;
                        foreach (string gid in obj.GetOutgoingGroupIds())
                        {
                            tscb.Items.Add(gid);
                            if (sc != null)
                            {
                                if (gid.Equals(sc.LineGroupId.ToString()))
                                {
                                    tscb.SelectedItem = gid;
                                }
                            }
                        }

                        ManagedCfgARS ars = ContainingParent as ManagedCfgARS;
                        if (ars == null)
                        {
                            ArrayList altRoutes = obj.AlternateRoutes();
                            foreach (ManagedCfgARS rt in altRoutes)
                            {
                                tscb.Items.Add(rt.ToString());
                                if (sc != null)
                                {
                                    if (sc.LineGroupId == rt.Id)
                                    {
                                        tscb.SelectedItem = rt.ToString();
                                    }
                                }
                            }
                        }

                        ArrayList list = obj.DialByLRQGroups();
                        foreach (ManagedCfgH323LRQSettings v in list)
                        {
                            tscb.Items.Add(v.ToExtendedString());
                            if (sc != null)
                            {
                                if (sc.LineGroupId == v.Id)
                                {
                                    tscb.SelectedItem = v.ToExtendedString();
                                }
                            }
                        }

                        // With no matching entry, the raw number is shown as editable text.
                        if (sc != null && tscb.SelectedItem == null)
                        {
                            tscb.Text = Convert.ToString(sc.LineGroupId);
                        }
                        tscb.KeyDown += new KeyEventHandler(TextBox_KeyDown);
					    tscb.KeyPress += new KeyPressEventHandler(NumberOnlyTextBox_KeyPress);
						ToolStripLabel tsLabel = new ToolStripLabel( Manager.Properties.Resources.LINE_GROUP_ID );
						ContextMenuStrip ctxtLabelMenu = new ContextMenuStrip();
						ctxtLabelMenu.Items.Add( tsLabel );
						ctxtLabelMenu.Items.Add( tscb );
						ctxtLabelMenu.Closing += new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
						ctxtLabelMenu.ShowImageMargin = false;
						ctxtLabelMenu.Show( this, e.Location, ToolStripDropDownDirection.BelowRight );
						tscb.Focus();
					}
				}
			}
		}

		/// <summary>
		/// Marks Alt and Ctrl as input keys for the number box, so those presses reach the text box
		/// rather than being handled by the menu.
		/// </summary>
		private void TextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if ( e.KeyCode == Keys.Menu || e.KeyCode == Keys.ControlKey ) e.IsInputKey = true;
		}

		/// <summary>
		/// Removes the first *FWD entry whose code equals key. Nothing happens for a null or empty
		/// key or when nothing matches, and the loop stops after one removal.
		/// </summary>
		public void DeleteFwdNumberFromList( string key )
		{
			if ( !string.IsNullOrEmpty( key ) ) 
			{
				foreach ( ListViewItem lvi in lvEntries.Items ) 
				{
					ManagedCfgShortCode sc = lvi.Tag as ManagedCfgShortCode;
					if ( sc != null ) 
					{
						if ( sc.Code.StartsWith( "*FWD" ) ) 
						{
							if ( sc.Code == key ) 
							{
								lvEntries.Items.Remove( lvi );
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the forward number for an alias among *FWD entries, whose telephone number has the
		/// form number=alias. Example: code *FWD3 holding "201=Sales" with alias "Sales" returns
		/// "201" and sets key to "*FWD3". Values without exactly one '=' are skipped; no match
		/// returns an empty string and leaves key empty.
		/// </summary>
		public string GetFwdNumber( string alias, out string key )
		{
			key = string.Empty;

			foreach ( ListViewItem lvi in lvEntries.Items ) 
			{
				ManagedCfgShortCode sc = lvi.Tag as ManagedCfgShortCode;
				if ( sc != null ) 
				{
					if ( sc.Code.StartsWith( "*FWD" ) ) 
					{
						string[] aliasNum = sc.TelephoneNumber.Split('=');
						if ( aliasNum.Length == 2 && aliasNum[ 1 ] == alias ) 
						{
							key = sc.Code;
							return aliasNum[ 0 ];
						}
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Writes fwdNumber=alias into an existing *FWD entry, matched by code key or else by the
		/// same alias, taking the first match in list order. With an empty key or no match, it adds
		/// a new Forward entry using the next free *FWDn code.
		/// </summary>
		public void UpdateFwdNumber( string key, string alias, string fwdNumber )
		{
			if ( !string.IsNullOrEmpty( key ) ) 
			{
				foreach ( ListViewItem lvi in lvEntries.Items ) 
				{
					ManagedCfgShortCode sc = lvi.Tag as ManagedCfgShortCode;
					if ( sc != null ) 
					{
						if ( sc.Code.StartsWith( "*FWD" ) ) 
						{
							if ( sc.Code == key ) 
							{
								sc.TelephoneNumber = string.Format("{0}={1}", fwdNumber, alias);
								lvi.SubItems[ 1 ].Text = sc.TelephoneNumber;
								return;
							}
							else
							{
								string[] aliasNum = sc.TelephoneNumber.Split('=');
								if ( aliasNum.Length == 2 && aliasNum[ 1 ] == alias ) 
								{
									sc.TelephoneNumber = string.Format("{0}={1}", fwdNumber, alias);
									lvi.SubItems[ 1 ].Text = sc.TelephoneNumber;
									return;
								}
							}
						}
					}
				}
			}

			// no matching entry so add a new fwd number
			{
				// Find next available *FWDx code
				string s = GetNextFwdShortCode();

				// If all 99 codes are in use, s is empty and nothing is added.
				if ( !string.IsNullOrEmpty( s ) ) 
				{
					ManagedCfgShortCode sc = new ManagedCfgShortCode(Tag as ManagedCfgSystem, this.ContainingParent );
					sc.Code = s;
					sc.TelephoneNumber = string.Format("{0}={1}", fwdNumber, alias);
					sc.Feature = new ManagedFeatureId(ShortCodeFeature.Forward);
					// This column gets the raw number, not the group name LineGroupIdAsString
					// would give.
					ListViewItem lvi = lvEntries.Items.Add(sc.Code);
					lvi.SubItems.Add(sc.TelephoneNumber);
					lvi.SubItems.Add(sc.Feature.ToString());
                    lvi.SubItems.Add(Convert.ToString(sc.LineGroupId));
					// The Tag receives a clone taken after Update has run on the new object.
					sc.Update();
					lvi.Tag = sc.Clone();
				}
			}
		}

		/// <summary>
		/// Returns the first of *FWD0 to *FWD98 not used by any listed code, scanning the whole
		/// list for each candidate. Example: with *FWD0 and *FWD2 listed, it returns *FWD1; with
		/// all 99 taken, an empty string.
		/// </summary>
		private string GetNextFwdShortCode()
		{
			bool inUse = false;
			for ( int i = 0; i < 99; i++ ) 
			{
				string code = string.Format("*FWD{0}", (  i ));
				inUse = false;
				foreach ( ListViewItem lvi in lvEntries.Items ) 
				{
					ManagedCfgShortCode sc = lvi.Tag as ManagedCfgShortCode;
					if ( sc.Code == code ) 
					{
						inUse = true;
						break;
					}
				}
				if ( !inUse ) return code;
			}

			return string.Empty;
		}

		/// <summary>
		/// Measures every feature name in the list font once and caches the widest; later calls
		/// return _width whatever sc is passed. Example: names measuring 80, 142 and 95 px give
		/// 142.
		/// </summary>
		private int GetMaxShortCodeWidth(ManagedCfgShortCode sc)
		{
			if ( _width == 0 ) 
			{
				foreach( ManagedFeatureId si in sc.ManagedFeatures().ToArray() )
				{
					int w = TextRenderer.MeasureText( si.ToString(), lvEntries.Font ).Width;
					if ( w > _width ) _width = w;
				}
			}

			return _width;
		}

		/// <summary>
		/// Return closes the pop-up that owns the field, found directly or by walking OwnerItem
		/// links up from a submenu, and suppresses the key press. Close raises Closing with reason
		/// CloseCalled, so the value is committed; Escape closes with reason Keyboard, which the
		/// Closing handler skips, discarding the edit.
		/// </summary>
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			Control parent = null;
			TextBox tb = sender as TextBox;
			if ( tb != null ) 
			{
				parent = tb.Parent as Control;
			}
			else
			{
				ToolStripItem tsi = sender as ToolStripItem;
				if ( tsi != null ) 
				{
					parent = tsi.Owner as Control;
				}
			}

			if ( parent != null ) 
			{
				ContextMenuStrip menu = null;
				if ( parent is ContextMenuStrip ) 
				{
					menu = (ContextMenuStrip)parent;
				}
				else if ( parent is ToolStripDropDownMenu ) 
				{
					for ( ToolStripItem item = ((ToolStripDropDownMenu)parent).OwnerItem; item != null; item = item.OwnerItem ) 
					{
						if ( item.Owner is ContextMenuStrip ) 
						{
							menu = (ContextMenuStrip)item.Owner;
							break;
						}
					}
				}

				if ( menu != null ) 
				{
					if ( e.KeyCode == Keys.Return ) 
					{
						menu.Close();
						e.SuppressKeyPress = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Commits a pop-up edit into the edited item's short code, refreshes its four cells and
		/// raises OnItemChanged. The field is found by name: text boxes tsTBCode or tsTBNumber
		/// first, else combos tsCBFeature or tsCBGroupId. Nothing is written when _itemBeingEdit is
		/// null or the close came from the keyboard.
		/// </summary>
		private void ctxtLabelMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
		{
			ContextMenuStrip ctxtLabelMenu = sender as ContextMenuStrip;
			if ( _itemBeingEdit != null && ctxtLabelMenu != null && e.CloseReason != ToolStripDropDownCloseReason.Keyboard ) 
			{
				ToolStripItem[] items = ctxtLabelMenu.Items.Find( "tsTBCode", true );
				if ( items.Length == 0 )
					items = ctxtLabelMenu.Items.Find( "tsTBNumber", true );
				if ( items.Length > 0 ) 
				{
					ToolStripTextBox tstb = items[ 0 ] as ToolStripTextBox;
					if ( tstb != null ) 
					{
						ManagedCfgShortCode sc;
						if ( _newEntry ) 
						{
							// An empty code for a new item is dropped without adding anything to
							// the list.
							if ( string.IsNullOrEmpty( tstb.TextBox.Text ) ) 
							{
								return;
							}

							// The new item's Tag gets a clone, and the edits below go into that
							// clone.
							sc = new ManagedCfgShortCode(Tag as ManagedCfgSystem, this.ContainingParent );
							_itemBeingEdit.Tag = sc.Clone();
						}

						sc = _itemBeingEdit.Tag as ManagedCfgShortCode;
						if ( sc != null ) 
						{
							if ( tstb.Name == "tsTBCode" )  
							{
								sc.Code = tstb.TextBox.Text;
							}
							else if ( tstb.Name == "tsTBNumber" ) 
							{
								sc.TelephoneNumber = tstb.TextBox.Text;
							}
							if ( _newEntry ) 
							{
								// The new item joins the list only now, once its code is known,
								// and gets its other three cells here.
								lvEntries.Items.Add( _itemBeingEdit );
								_itemBeingEdit.Text = sc.Code;
								_itemBeingEdit.SubItems.Add(sc.TelephoneNumber);
								_itemBeingEdit.SubItems.Add(sc.Feature.ToString());
								_itemBeingEdit.SubItems.Add(LineGroupIdAsString(sc));
							}
							else
							{
								_itemBeingEdit.SubItems[ 0 ].Text = sc.Code;
								_itemBeingEdit.SubItems[ 1 ].Text = sc.TelephoneNumber;
								_itemBeingEdit.SubItems[ 2 ].Text = sc.Feature.ToString();
								_itemBeingEdit.SubItems[ 3 ].Text = LineGroupIdAsString(sc);
							}
						}

						_newEntry = false;
						_itemBeingEdit = null;
						OnItemChanged();
					}
				}
				else
				{
					items = ctxtLabelMenu.Items.Find( "tsCBFeature", true );
					if ( items.Length == 0 )
						items = ctxtLabelMenu.Items.Find( "tsCBGroupId", true );
					if ( items.Length > 0 ) 
					{
						ToolStripComboBox tscb = items[ 0 ] as ToolStripComboBox;
						if ( tscb != null ) 
						{
							ManagedCfgShortCode sc = _itemBeingEdit.Tag as ManagedCfgShortCode;
							if ( sc != null ) 
							{
								if ( tscb.Name == "tsCBFeature" )  
								{
									if ( tscb.SelectedItem != null ) 
									{
										sc.Feature = (ManagedFeatureId)tscb.SelectedItem;
									}
								}
								else if (tscb.Name == "tsCBGroupId" )
								{
									ManagedCfgSystem managedCfgSystem = Tag as ManagedCfgSystem;
									if ( tscb.SelectedItem != null ) 
									{
                                        // A picked entry is resolved by name, alternate routes
                                        // first, then LRQ groups; anything else is an outgoing
                                        // group id string and is parsed as a number.
                                        bool found = false;
                                        ArrayList list = managedCfgSystem.AlternateRoutes();
                                        foreach (ManagedCfgARS alt in list)
                                        {
                                            if (alt.ToString().Equals(tscb.SelectedItem.ToString()))
                                            {
                                                sc.LineGroupId = (int)alt.Id;
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (found == false)
                                        {
                                            list = managedCfgSystem.DialByLRQGroups();
                                            foreach (ManagedCfgH323LRQSettings v in list)
                                            {
                                                if (v.ToExtendedString().Equals(tscb.SelectedItem.ToString()))
                                                {
                                                    sc.LineGroupId = (int)v.Id;
                                                    found = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (found == false)
                                        {
                                            sc.LineGroupId = Convert.ToInt32(tscb.SelectedItem.ToString());
                                        }

									}
									else if ( tscb.Text != string.Empty ) 
									{
                                        // Typed text is parsed as an int; text that fails, such as
                                        // a digit string beyond the Int32 range like 99999999999,
                                        // sets both the id and the box to 0.
                                        try
                                        {
										    sc.LineGroupId = Convert.ToInt32( tscb.Text );
                                        }
                                        catch 
                                        {
                                            sc.LineGroupId = 0;
                                            tscb.Text = "0";
                                        }
                                    }
								}

								_itemBeingEdit.SubItems[ 0 ].Text	= sc.Code;
								_itemBeingEdit.SubItems[ 1 ].Text	= sc.TelephoneNumber;
								_itemBeingEdit.SubItems[ 2 ].Text	= sc.Feature.ToString();
								_itemBeingEdit.SubItems[ 3 ].Text	= LineGroupIdAsString(sc);
							}

							_itemBeingEdit = null;
							OnItemChanged();
						}
					}
				}
			}
		}

        /// <summary>
        /// Stores the rights reference and returns true only when it differs from the stored one.
        /// The new value affects CanEdit at once and the list icons on the next load.
        /// </summary>
        public bool ResetUserRights(ManagedCfgUserRights value)
        {
            if(value != _userrights)
            {
                _userrights = value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same as ResetUserRights, for the restrictions reference.
        /// </summary>
        public bool ResetUserRestrictions(ManagedCfgUserRestrictions value)
        {
            if(value != _userrestrictions)
            {
                _userrestrictions = value;
                return true;
            }

            return false;
        }


		/// <summary>
		/// Replaces the list contents with one item per visible record, each tagged with a clone. A
		/// null value empties the list but keeps the previous hidden codes.
		/// </summary>
		private void SetShortCodesList( ArrayList value )
		{
			lvEntries.BeginUpdate();
			lvEntries.Items.Clear();

			if ( value != null )
			{
				_hiddenShortCodes.Clear();
				foreach ( ManagedCfgShortCode sc in value ) 
				{
					if ( sc.Code.StartsWith("*DSS") || sc.Code.StartsWith("*SK") ) 
					{
						_hiddenShortCodes.Add( sc.Clone() );
					}
					else
					{
						ListViewItem lvi = lvEntries.Items.Add( sc.Code );
						// Image 1 marks codes supplied by user rights, but only when neither user
						// rights nor restrictions are set here.
						if(_userrights == null && _userrestrictions == null && sc.UserRightProvidedShortCode)
						    lvi.ImageIndex = 1;
						lvi.SubItems.Add(sc.TelephoneNumber);
						lvi.SubItems.Add(sc.Feature.ToString());
                        lvi.SubItems.Add(LineGroupIdAsString(sc));
						lvi.Tag = sc.Clone();
					}
				}
			}
			lvEntries.EndUpdate();
            // Loading an ARS with 120 or more entries disables Add.
            if (ContainingParent is ManagedCfgARS && lvEntries.Items.Count >= MAX_ENTRIES) btnAdd.Enabled = false;
        }
		/// <summary>
		/// Returns the visible items' short codes in list order followed by the hidden *DSS and *SK
		/// ones; these are the stored objects themselves, not fresh copies.
		/// </summary>
		private ArrayList GetShortCodesList()
		{
			ArrayList sc = new ArrayList();
			foreach ( ListViewItem lvi in  lvEntries.Items ) 
			{
				sc.Add( lvi.Tag as ManagedCfgShortCode );
			}
			sc.AddRange(_hiddenShortCodes);
			return sc;
		}

        protected override void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            if (read_only == true) return;
			DoEditShortCode(sender, e);
		}

		/// <summary>
		/// Starts a new entry with a fresh record for the system and parent and switches to edit
		/// mode; without Tag nothing happens.
		/// </summary>
		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			if ( Tag != null ) 
			{
				_newEntry = true;
				ManagedCfgShortCode sc = new ManagedCfgShortCode(Tag as ManagedCfgSystem, ContainingParent );
				DataRecord = sc;
				Editing = true;
				btnCopy.Enabled = true;
				btnPaste.Enabled = true;
			}
		}

		protected override void btnRemove_Click(object sender, EventArgs e)
		{
			base.btnRemove_Click(sender, e);
            // Falling below the ARS cap re-enables Add.
            if (ContainingParent is ManagedCfgARS && lvEntries.Items.Count < MAX_ENTRIES) btnAdd.Enabled = true;
        }

		protected override void btnEdit_Click(object sender, EventArgs e)
		{
			DoEditShortCode(sender, e);
			btnCopy.Enabled = true;
			btnPaste.Enabled = true;
		}

		/// <summary>
		/// Allows editing a selected short code whenever user rights or restrictions are set;
		/// otherwise entries provided by user rights are read-only. No selection, or a Tag that is
		/// not a short code, gives false.
		/// </summary>
		protected override bool CanEdit()
		{
			if ( lvEntries.SelectedItems.Count > 0 ) 
			{
                ManagedCfgShortCode sc;
                bool isendUserMonitor = false;

                sc = lvEntries.SelectedItems[0].Tag as ManagedCfgShortCode;
                if (sc != null)
                {
                    if (_userrights != null || _userrestrictions != null)
                    {
                        if (isendUserMonitor)
                        {
                            sc = null;
                        }
                        return true;
                    }
                    else
                    {
                        if (sc.UserRightProvidedShortCode)
                        {
                            if (isendUserMonitor)
                            {
                                sc = null;
                            }
                            return false;
                        }
                        else
                        {
                            if (isendUserMonitor)
                            {
                                sc = null;
                            }
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
			}

			return false;
		}

		/// <summary>
		/// Loads the first selected item into the panel through DataRecord and remembers it; the
		/// base edit runs whether or not anything is selected.
		/// </summary>
		private void DoEditShortCode( object sender, EventArgs e )
		{
			if ( lvEntries.SelectedItems.Count > 0 ) 
			{
				_itemBeingEdit = lvEntries.SelectedItems[ 0 ];
				DataRecord = _itemBeingEdit.Tag;
			}

			base.btnEdit_Click( sender, e );
		}

		/// <summary>
		/// EndEdit pushes the panel's values into the bound clone, which is then stored in the
		/// list.
		/// </summary>
		public override void btnOK_Click(object sender, EventArgs e)
		{
			managedCfgShortCodeBindingSource.EndEdit();

			ManagedCfgShortCode sc = DataRecord as ManagedCfgShortCode;
            
            // Clicks coming from ShortCodeEditDlg skip reading the line group from this control's
            // combo box.
            ShortCodeEditDlg sced = sender is Control ? (sender as Control).Parent as ShortCodeEditDlg : null;
            if (sced == null)
            {
                ManagedCfgSystem managedCfgSystem = Tag as ManagedCfgSystem;
                ArrayList list = managedCfgSystem.AlternateRoutes();
                // Empty combo text leaves LineGroupId unchanged. Otherwise the text is matched as
                // an alternate route name, then as an LRQ group name, then parsed as a number,
                // with 0 on failure.
                if (LineGroupIdComboBox.Text != string.Empty)
                {
                    bool found = false;
                    foreach (ManagedCfgARS alt in list)
                    {
                        if (LineGroupIdComboBox.Text.Equals(alt.ToString()))
                        {
                            sc.LineGroupId = (int)alt.Id;
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        list = managedCfgSystem.DialByLRQGroups();
                        foreach (ManagedCfgH323LRQSettings v in list)
                        {
                            if (LineGroupIdComboBox.Text.Equals(v.ToExtendedString()))
                            {
                                sc.LineGroupId = (int)v.Id;
                                found = true;
                                break;
                            }
                        }
                    }
                    if (found == false)
                    {
                        try
                        {
                            sc.LineGroupId = Convert.ToInt32(LineGroupIdComboBox.Text);
                        }
                        catch
                        {
                            sc.LineGroupId = 0;
                            LineGroupIdComboBox.Text = "0";
                        }
                    }
                }
            }

			// A new entry is appended with the clone as its Tag, while an edit updates
			// _itemBeingEdit; in both cases the clone's values are also copied into
			// _currentRecord.
			if ( _newEntry ) 
			{
				ListViewItem lvi = lvEntries.Items.Add(sc.Code);
				lvi.SubItems.Add( sc.TelephoneNumber );
				lvi.SubItems.Add( sc.Feature.ToString() );
                lvi.SubItems.Add(LineGroupIdAsString(sc));
				lvi.Tag = sc;
                _currentRecord.CopyRecord(sc);
			}
			else
			{
				if ( _itemBeingEdit != null ) 
				{
					_itemBeingEdit.SubItems[ 0 ].Text = sc.Code;
					_itemBeingEdit.SubItems[ 1 ].Text = sc.TelephoneNumber;
					_itemBeingEdit.SubItems[ 2 ].Text = sc.Feature.ToString();
                    _itemBeingEdit.SubItems[3].Text = LineGroupIdAsString(sc);
                    _itemBeingEdit.Tag = sc;
					_itemBeingEdit = null;
                    _currentRecord.CopyRecord(sc);
				}
			}

			base.btnOK_Click(sender, e);
            // Reaching the ARS cap after an add disables Add.
            if (ContainingParent is ManagedCfgARS && lvEntries.Items.Count >= MAX_ENTRIES) btnAdd.Enabled = false;
        }

		/// <summary>
		/// Discards the panel edit: clearing the binding drops the clone, and for a new entry
		/// RemoveFromList is called on the record Add created.
		/// </summary>
		public override void btnCancel_Click(object sender, EventArgs e)
		{
			_itemBeingEdit = null;
			managedCfgShortCodeBindingSource.Clear();
			base.btnCancel_Click(sender, e);

			if ( _newEntry ) 
			{
				_currentRecord.RemoveFromList();
			}
            if (ContainingParent is ManagedCfgARS && lvEntries.Items.Count < MAX_ENTRIES) btnAdd.Enabled = true;
        }

		/// <summary>
		/// Lets digits and control characters such as Backspace through and drops every other typed
		/// character; pasted text is not filtered here.
		/// </summary>
		protected void NumberOnlyTextBox_KeyPress( object sender, KeyPressEventArgs e )
		{
			if ( !char.IsDigit( e.KeyChar ) && !char.IsControl( e.KeyChar ) ) 
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Adds the four columns with localised titles, or plain English ones in the designer, and
		/// sizes the first three to fit 20, 30 and 20 digits in the list font; the last fits its
		/// header.
		/// </summary>
		private void ListViewShortCodeEdit_Load(object sender, EventArgs e)
		{
			if ( ! this.DesignMode ) 
			{
				lvEntries.Columns.Add( Localise.LocalisedString.GetString("Code") );
				lvEntries.Columns.Add( Localise.LocalisedString.GetString("Telephone Number") );
				lvEntries.Columns.Add( Localise.LocalisedString.GetString("Feature") );
                lvEntries.Columns.Add(Localise.LocalisedString.GetString("Line Group ID"));
                EditEntryCaption = Localise.LocalisedString.GetString("Edit Shortcode");
				NewEntryCaption = Localise.LocalisedString.GetString("New Shortcode");
			}
			else
			{
				lvEntries.Columns.Add( "Code" );
				lvEntries.Columns.Add( "Telephone Number" );
				lvEntries.Columns.Add( "Feature" );
                lvEntries.Columns.Add( "Line Group ID" );
                EditEntryCaption = "Edit Shortcode";
				NewEntryCaption = "New Shortcode";
			}

			lvEntries.Columns[ 0 ].Width = TextRenderer.MeasureText("99999999999999999999", lvEntries.Font ).Width;
			lvEntries.Columns[ 1 ].Width = TextRenderer.MeasureText("999999999999999999999999999999", lvEntries.Font ).Width;
			lvEntries.Columns[ 2 ].Width = TextRenderer.MeasureText("99999999999999999999", lvEntries.Font ).Width;
			lvEntries.Columns[ 3 ].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		/// <summary>
		/// When a text box has focus, clipboard text replaces its contents before the base paste
		/// runs.
		/// </summary>
		protected override void Paste()
		{
			if ( this.ActiveControl is TextBox )
			{
				this.ActiveControl.Text = Clipboard.GetText();
			}
			base.Paste();
		}

		/// <summary>
		/// When a text box has focus, its text goes to the clipboard before the base copy runs.
		/// </summary>
		protected override void Copy()
		{
			if ( this.ActiveControl is TextBox )
			{
				Clipboard.SetText( this.ActiveControl.Text );
			}
			base.Copy();
		}

		protected override int Copybuffersize()
		{
			return 1;
		}

        /// <summary>
        /// Lets ShortCodeEditDlg route its Cancel through btnCancel_Click.
        /// </summary>
        public void CancelFromDlg(object sender, EventArgs e)
        {
            this.btnCancel_Click(sender, e);
        }

        /// <summary>
        /// In dialog mode, starting an edit locks the list and buttons and blocks in a modal
        /// ShortCodeEditDlg until it closes. Leaving edit mode re-enables the list. Add is
        /// re-enabled here unless an ARS is at the cap.
        /// </summary>
        protected override void UpdateUI()
        {
            if (EditInDialog == true)
            {
                if (_editing == true)
                {
                    this.btnAdd.Enabled = false;
                    this.btnRemove.Enabled = false;
                    this.btnEdit.Enabled = false;
                    this.btnCopy.Enabled = false;
                    this.btnPaste.Enabled = false;
                    this.lvEntries.Enabled = false;

                    ShortCodeEditDlg shortcodeedit = new ShortCodeEditDlg();
                    if (_newEntry == true)
                        shortcodeedit.Text = _newEntryCaption;
                    else
                        shortcodeedit.Text = _editEntryCaption;
                    shortcodeedit.MainSystem = this.Tag as ManagedCfgSystem;
                    shortcodeedit.ShortCodeEdit = this;
                    // ShowDialog blocks here until the dialog closes.
                    if (shortcodeedit.ShowDialog() == DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    // Add stays disabled only for an ARS at the cap; the selection-changed handler
                    // then runs for the current selection.
                    if (!(ContainingParent is ManagedCfgARS) || lvEntries.Items.Count < MAX_ENTRIES) btnAdd.Enabled = true;
                    this.btnRemove.Enabled = false;
                    this.btnEdit.Enabled = false;
                    this.btnCopy.Enabled = false;
                    this.btnPaste.Enabled = false;
                    this.lvEntries.Enabled = true;
                    lvEntries_SelectedIndexChanged(null, new EventArgs());
                }
            }
            else
            {
                base.UpdateUI();
            }
        }

        /// <summary>
        /// Display text for a line group id: an alternate route name (looked up only under an ARS
        /// parent), then an LRQ group's extended name, else the number. Example: id 5 with no match
        /// gives "5".
        /// </summary>
        private string LineGroupIdAsString(ManagedCfgShortCode sc)
        {
            ManagedCfgARS containingParent = ContainingParent as ManagedCfgARS;
            ManagedCfgSystem managedCfgSystem = Tag as ManagedCfgSystem;
            if (containingParent != null)
            {
                ArrayList list1 = managedCfgSystem.AlternateRoutes();
                foreach (ManagedCfgARS alt in list1)
                {
                    if (sc.LineGroupId == (int)alt.Id)
                        return alt.ToString();
                }
            }
            ArrayList list2 = managedCfgSystem.DialByLRQGroups();
            foreach (ManagedCfgH323LRQSettings v in list2)
            {
                if (sc.LineGroupId == (int)v.Id)
                    return v.ToExtendedString();
            }
            return sc.LineGroupId.ToString();
        }

        void MyEnter(object sender, EventArgs e)
        {
            
        }

        bool ControlFocused(Control c)
        {
            return false;
        }
        void MyLeave(object sender, EventArgs e)
        {
        }

        void MyMouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the line group choices in step with the chosen feature, outside an ARS only: Net
        /// Alternate removes alternate route names, and any other feature restores missing ones and
        /// reselects the current record's route. It reads _currentRecord, so DataRecord must set
        /// that before cbFeature is filled.
        /// </summary>
        private void cbFeature_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManagedFeatureId featureId = cbFeature.SelectedItem as ManagedFeatureId;
            ManagedCfgSystem sys = Tag as ManagedCfgSystem;
            if (featureId != null)
            {
                if (featureId.featureId != ShortCodeFeature.NetAlternate)
                {
                    ManagedCfgARS ars = ContainingParent as ManagedCfgARS;
                    if (ars == null)
                    {
                        ArrayList altRoutes = sys.AlternateRoutes();
                        foreach (ManagedCfgARS rt in altRoutes)
                        {
                            if (!LineGroupIdComboBox.Items.Contains(rt.ToString()))
                            {
                                LineGroupIdComboBox.Items.Add(rt.ToString());
                            }
                            if (_currentRecord.LineGroupId == rt.Id)
                            {
                                LineGroupIdComboBox.SelectedItem = rt.ToString();
                            }
                        }
                    }
                }
                else
                {
                    //If Net Alternate then remove associate Alternate routes from LineGroupIdComboBox
                    ManagedCfgARS ars = ContainingParent as ManagedCfgARS;
                    if (ars == null)
                    {
                        ArrayList altRoutes = sys.AlternateRoutes();
                        foreach (ManagedCfgARS rt in altRoutes)
                        {
                            LineGroupIdComboBox.Items.Remove(rt.ToString());
                        }
                    }
                }

                // With nothing selected, pick the record's number if it is listed, else show 0.
                if (LineGroupIdComboBox.SelectedItem == null)
                {
                    if (LineGroupIdComboBox.Items.Contains(_currentRecord.LineGroupId.ToString()))
                    {
                        LineGroupIdComboBox.SelectedItem = _currentRecord.LineGroupId.ToString();
                    }
                    else
                    {
                        LineGroupIdComboBox.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Widens the drop-down to the widest item text, adding a scroll bar's width when there are
        /// more items than MaxDropDownItems, and never narrower than the box. Example: box 120 px,
        /// widest item 150 px, scroll bar 17 px with overflow gives 167 px.
        /// </summary>
        private void combo_DropDown(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            int totalMaxWidth = box.Width;
            System.Drawing.Graphics gr = box.CreateGraphics();
            System.Drawing.Font fnt = box.Font;

            int scrollBarWidth = (box.Items.Count > box.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;
            foreach (object o in ((ComboBox)sender).Items)
            {
                int lnMaxWidth = (int)gr.MeasureString(o.ToString(), fnt).Width + scrollBarWidth;
                if (totalMaxWidth < lnMaxWidth) totalMaxWidth = lnMaxWidth;
            }
            box.DropDownWidth = totalMaxWidth;
            gr.Dispose();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewShortCodeEdit));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.LineGroupIdLabel = new System.Windows.Forms.Label();
            this.LocaleLabel = new System.Windows.Forms.Label();
            this.LineGroupIdComboBox = new System.Windows.Forms.ComboBox();
            this.LocaleCB = new System.Windows.Forms.ComboBox();
            this.managedCfgShortCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.controlLimitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ForceAccountCodeCheckBox = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.ForceAccountCodeLabel = new System.Windows.Forms.Label();
            this.ForceAuthCodeCheckBox = new Galdevia.IPOffice.Manager.NoLabelCheckBox();
            this.ForceAuthCodeLabel = new System.Windows.Forms.Label();
            this.TelephoneNumTextBox = new System.Windows.Forms.TextBox();
            this.cbFeature = new System.Windows.Forms.ComboBox();
            this.TelephoneNumLabel = new System.Windows.Forms.Label();
            this.FeatureLabel = new System.Windows.Forms.Label();
            this.EditPanel.SuspendLayout();
            this.EditPanelGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgShortCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // EditPanel
            // 
            resources.ApplyResources(this.EditPanel, "EditPanel");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            // 
            // EditPanelGroupBox
            // 
            resources.ApplyResources(this.EditPanelGroupBox, "EditPanelGroupBox");
            this.EditPanelGroupBox.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1", System.Globalization.CultureInfo.InvariantCulture);
            this.tableLayoutPanel1.Controls.Add(this.CodeLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LineGroupIdLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LocaleLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LineGroupIdComboBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LocaleCB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CodeTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ForceAccountCodeCheckBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ForceAccountCodeLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ForceAuthCodeCheckBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ForceAuthCodeLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.TelephoneNumTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbFeature, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.TelephoneNumLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.FeatureLabel, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // CodeLabel
            // 
            resources.ApplyResources(this.CodeLabel, "CodeLabel");
            this.CodeLabel.Name = "CodeLabel";
            // 
            // LineGroupIdLabel
            // 
            resources.ApplyResources(this.LineGroupIdLabel, "LineGroupIdLabel");
            this.LineGroupIdLabel.Name = "LineGroupIdLabel";
            // 
            // LocaleLabel
            // 
            resources.ApplyResources(this.LocaleLabel, "LocaleLabel");
            this.LocaleLabel.Name = "LocaleLabel";
            // 
            // LineGroupIdComboBox
            // 
            resources.ApplyResources(this.LineGroupIdComboBox, "LineGroupIdComboBox");
            this.LineGroupIdComboBox.Name = "LineGroupIdComboBox";
            this.LineGroupIdComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberOnlyTextBox_KeyPress);
            // 
            // LocaleCB
            // 
            resources.ApplyResources(this.LocaleCB, "LocaleCB");
            this.LocaleCB.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgShortCodeBindingSource, "DisplayLocale", true));
            this.LocaleCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocaleCB.FormattingEnabled = true;
            this.LocaleCB.Name = "LocaleCB";
            this.LocaleCB.Sorted = true;
            this.LocaleCB.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // managedCfgShortCodeBindingSource
            // 
            this.managedCfgShortCodeBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ManagedCfgShortCode);
            // 
            // CodeTextBox
            // 
            resources.ApplyResources(this.CodeTextBox, "CodeTextBox");
            this.CodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgShortCodeBindingSource, "Code", true));
            this.CodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxShortcodeLen", true));
            this.CodeTextBox.Name = "CodeTextBox";
            // 
            // controlLimitsBindingSource
            // 
            this.controlLimitsBindingSource.DataSource = typeof(Galdevia.IPOffice.Manager.ControlLimits);
            // 
            // ForceAccountCodeCheckBox
            // 
            resources.ApplyResources(this.ForceAccountCodeCheckBox, "ForceAccountCodeCheckBox");
            this.ForceAccountCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgShortCodeBindingSource, "ForceAccountCode", true));
            this.ForceAccountCodeCheckBox.Name = "ForceAccountCodeCheckBox";
            this.ForceAccountCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForceAccountCodeLabel
            // 
            resources.ApplyResources(this.ForceAccountCodeLabel, "ForceAccountCodeLabel");
            this.ForceAccountCodeLabel.Name = "ForceAccountCodeLabel";
            // 
            // ForceAuthCodeCheckBox
            // 
            resources.ApplyResources(this.ForceAuthCodeCheckBox, "ForceAuthCodeCheckBox");
            this.ForceAuthCodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.managedCfgShortCodeBindingSource, "ForceAuthorizationCode", true));
            this.ForceAuthCodeCheckBox.Name = "ForceAuthCodeCheckBox";
            this.ForceAuthCodeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ForceAuthCodeLabel
            // 
            resources.ApplyResources(this.ForceAuthCodeLabel, "ForceAuthCodeLabel");
            this.ForceAuthCodeLabel.Name = "ForceAuthCodeLabel";
            // 
            // TelephoneNumTextBox
            // 
            resources.ApplyResources(this.TelephoneNumTextBox, "TelephoneNumTextBox");
            this.TelephoneNumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.managedCfgShortCodeBindingSource, "TelephoneNumber", true));
            this.TelephoneNumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("MaxLength", this.controlLimitsBindingSource, "MaxShortCodeTelephoneNumberLen", true));
            this.TelephoneNumTextBox.Name = "TelephoneNumTextBox";
            // 
            // cbFeature
            // 
            resources.ApplyResources(this.cbFeature, "cbFeature");
            this.cbFeature.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.managedCfgShortCodeBindingSource, "Feature", true));
            this.cbFeature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeature.FormattingEnabled = true;
            this.cbFeature.Name = "cbFeature";
            this.cbFeature.Sorted = true;
            this.cbFeature.SelectedIndexChanged += new System.EventHandler(this.cbFeature_SelectedIndexChanged);
            this.cbFeature.DropDown += new System.EventHandler(this.combo_DropDown);
            // 
            // TelephoneNumLabel
            // 
            resources.ApplyResources(this.TelephoneNumLabel, "TelephoneNumLabel");
            this.TelephoneNumLabel.Name = "TelephoneNumLabel";
            // 
            // FeatureLabel
            // 
            resources.ApplyResources(this.FeatureLabel, "FeatureLabel");
            this.FeatureLabel.Name = "FeatureLabel";
            // 
            // ListViewShortCodeEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ListViewShortCodeEdit";
            this.Load += new System.EventHandler(this.ListViewShortCodeEdit_Load);
            this.EditPanel.ResumeLayout(false);
            this.EditPanelGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managedCfgShortCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlLimitsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
