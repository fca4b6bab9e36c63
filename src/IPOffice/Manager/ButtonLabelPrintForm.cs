/*
 * Builds a grid of users from the current configuration, lets the user choose each phone type and
 * expansion-module set, and lets them tick which label sheets to print. It then writes a CSV of
 * button labels and starts an external label program found through the Windows App Paths registry
 * key. Each grid row is a BoundBLPU in printBindingList, shown through the binding source, so grid
 * row i and list item i are the same user. Grid events keep the tri-state header checkboxes and
 * the Print button current, and header clicks reach the PrintAll setters. On print, static lookups
 * supply button counts and type codes, and AddLineForButton and SplitText wrap each label to its
 * button area.
 */
namespace Galdevia.IPOffice.Manager
{
    using Galdevia.IPOffice.Help;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using System.IO;
    using Microsoft.Win32;
    using Galdevia.IPOffice.Localise;
    using System.Collections.Generic;

    public partial class ButtonLabelPrintForm : Form
    {
        /// <summary>
        /// Flag read by EnableCallbacks: its detach branch runs only when this is true, and its
        /// attach branch only when it is false.
        /// </summary>
        private bool callbacksenabled = false;

        // The checkbox height for draw the column header checkboxes
        public static int checkboxsize = 16;

        /// <summary>
        /// Shared parser from a phone type string to PhoneTypes. It is static because the static
        /// PrintEnableStateFromPhoneType needs it; the other lookups here create their own
        /// ManagedPhoneTypeId each call.
        /// </summary>
        private static ManagedPhoneTypeId mptid = new ManagedPhoneTypeId();

        /// <summary>
        /// One BoundBLPU per configured user. It is filled in the constructor before it becomes the
        /// binding source's data. The PrintAll setters index it by grid row, so the grid must keep
        /// the same row order as this list.
        /// </summary>
        public BindingList<BoundBLPU> printBindingList = new BindingList<BoundBLPU>();

        // Holds the button ID mapping
        private Hashtable htButtonMappingForM7310;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForM7324;

        // Holds the expansion module button ID mapping for a module of a 7324 base set
        private Hashtable htButtonMappingForM7324KLM;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForT7000;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForT7316;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForT7316E;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForT7406;

        // Holds the button ID mapping
        private Hashtable htButtonMappingForT7406E;

        // Holds the button ID mapping
        private Hashtable htButtonMappingFor7208;

        // the config fileinstance with the current configuraion
        private ManagedCfgSystem _mySystem = null;
        /// <summary>
        /// User list built from _mySystem. The constructor wraps each of its entries in a BoundBLPU
        /// for binding and keeps no other reference to the entries.
        /// </summary>
        private ManagedButtonLabelPrintingList _mybpl;

        #region Callback methods

        /// <summary>
        /// Attaches or detaches the grid's click, value-changed and dirty-state handlers. The
        /// choice depends on the enable argument together with callbacksenabled: it detaches only
        /// when the flag is set and enable is false, and it attaches only when the flag is clear
        /// and enable is true.
        /// </summary>
        private void EnableCallbacks(bool enable)
        {
            // for disabling we need to check if something is active
            if (callbacksenabled && !enable)
            {
                this.ButtonLabelPrinting_DGV.CellClick -= new DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellClick);
                this.ButtonLabelPrinting_DGV.CellValueChanged -= new DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellValueChanged);
                this.ButtonLabelPrinting_DGV.CurrentCellDirtyStateChanged -= new EventHandler(this.ButtonLabelPrinting_DGV_CurrentCellDirtyStateChanged);
                return;
            }
            // the other case if only if we're not active then...
            if (!callbacksenabled)
            {
                // so enable?
                if (enable) // Yes? then register the handlers
                {
                    this.ButtonLabelPrinting_DGV.CurrentCellDirtyStateChanged += new EventHandler(this.ButtonLabelPrinting_DGV_CurrentCellDirtyStateChanged);
                    this.ButtonLabelPrinting_DGV.CellValueChanged += new DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellValueChanged);
                    this.ButtonLabelPrinting_DGV.CellClick += new DataGridViewCellEventHandler(this.ButtonLabelPrinting_DGV_CellClick);
                }
            }
        }

        #endregion Callback methods

        #region Constructors and Destructors

        /// <summary>
        /// The order here matters. InitializeComponent must run before any column is touched. The
        /// custom header cells and column widths are set before rows exist. Both combo lists are
        /// filled before binding, so every bound PhoneType and BMDeviceType value can find a
        /// matching item. The binding source gets printBindingList only after every row has been
        /// added.
        /// </summary>
        public ButtonLabelPrintForm(ManagedCfgSystem system)
        {
            // Get access to the System.
            _mySystem = system;

            // Initialise the form elements.
            InitializeComponent();
            // One screen Graphics serves all the text measuring in this setup and is disposed once
            // the print column widths are known.
            Graphics g = this.CreateGraphics();
            // Replaces the static default of 16 with the height of the current theme's checked
            // checkbox glyph. Because the field is static, every instance of the form shares this
            // value, and it is read again at the end of this setup to size the header row.
            checkboxsize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal).Height;
            #region Set up Grid Columns

            // Header text is anchored top-left. The extra height added to the header row at the
            // end of this setup therefore lies below the text.
            this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // With resizing disabled, the grid keeps the header height computed here and the user
            // cannot drag it.
            this.ButtonLabelPrinting_DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Starts from the height of one line of column 4's header text, the first print
            // column, measured in the grid font. Checkbox room is added later: for example, 13 px
            // of text plus a 13 px glyph plus 10 px of spacing gives a 36 px header row.
            this.ButtonLabelPrinting_DGV.ColumnHeadersHeight =
                (int)(g.MeasureString(this.ButtonLabelPrinting_DGV.Columns[4].HeaderText.ToString(), this.ButtonLabelPrinting_DGV.Font).Height);

            // Each designer print column gets its DGVCheckBoxColumnHeaderCell. The header text and
            // the grid's default header style are copied across first, so the replacement shows
            // the same caption. The next four columns repeat the same three steps.
            this.PrintExtnColHeader.Text = this.PrintExtnCol.HeaderText;
            this.PrintExtnColHeader.Style =  this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle;
            this.PrintExtnCol.HeaderCell = this.PrintExtnColHeader;

            this.PrintBM1ColHeader.Text = this.PrintBM1Col.HeaderText;
            this.PrintBM1ColHeader.Style = this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle;
            this.PrintBM1Col.HeaderCell = this.PrintBM1ColHeader;

            this.PrintBM2ColHeader.Text = this.PrintBM2Col.HeaderText;
            this.PrintBM2ColHeader.Style = this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle;
            this.PrintBM2Col.HeaderCell = this.PrintBM2ColHeader;

            this.PrintBM3ColHeader.Text = this.PrintBM3Col.HeaderText;
            this.PrintBM3ColHeader.Style = this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle;
            this.PrintBM3Col.HeaderCell = this.PrintBM3ColHeader;

            this.PrintBM4ColHeader.Text = this.PrintBM4Col.HeaderText;
            this.PrintBM4ColHeader.Style = this.ButtonLabelPrinting_DGV.ColumnHeadersDefaultCellStyle;
            this.PrintBM4Col.HeaderCell = this.PrintBM4ColHeader;

            // Setting up the event handling
            this.PrintExtnColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            // All five header checkboxes share one handler, which tells them apart by comparing
            // the sender with each header cell field.
            this.PrintBM1ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            this.PrintBM2ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            this.PrintBM3ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            this.PrintBM4ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            // The Extn column, index 1, stops auto-sizing and gets a fixed width of 60 px.
            this.ButtonLabelPrinting_DGV.Columns[1].AutoSizeMode =  DataGridViewAutoSizeColumnMode.None;
            this.ButtonLabelPrinting_DGV.Columns[1].Width = 60;

            // Columns from index 4 to the end are the five print columns in designer order. Each
            // is sized from its own header caption rather than its contents.
            for (int i = 4; i<this.ButtonLabelPrinting_DGV.Columns.Count; i++)
            {
                this.ButtonLabelPrinting_DGV.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Every column from index 4 on must carry a DGVCheckBoxColumnHeaderCell, because
                // the next line reads its Text directly.
                DGVCheckBoxColumnHeaderCell dgvcc = this.ButtonLabelPrinting_DGV.Columns[i].HeaderCell as DGVCheckBoxColumnHeaderCell;

                int coltextlength = (int)(g.MeasureString(dgvcc.Text, this.ButtonLabelPrinting_DGV.Font).Width);
                // Width is the measured caption width plus 6 px; for example, a caption measuring
                // 48 px gives a 54 px column. Auto-sizing was switched off just above, so the grid
                // keeps this width.
                this.ButtonLabelPrinting_DGV.Columns[i].Width = coltextlength + 6;
            }
            g.Dispose();
            // Adds the checkbox glyph height and 10 px of spacing under the caption height
            // measured earlier, so the header row holds both the text and the checkbox.
            this.ButtonLabelPrinting_DGV.ColumnHeadersHeight += (checkboxsize + 10);
            #endregion

            EnableCallbacks(false);

            // first we must populate some combo boxes
            DataGridViewComboBoxColumn dgvcomboboxcolumn;
            // Column 2 is the phone-type combo. Its items are localised display strings of the
            // PhoneTypes names. A bound PhoneType value that matches none of them makes the grid
            // raise DataError for that cell.
            dgvcomboboxcolumn = (DataGridViewComboBoxColumn)ButtonLabelPrinting_DGV.Columns[2];
            ManagedPhoneTypeId ptype = new ManagedPhoneTypeId();

            // pt++ steps through the integer values from PhoneTypes.MIN up to, but not including,
            // PhoneTypes.Unknown. The three D variants named below are left out of the list,
            // although DesiTypeCodeFromPhoneDevString and the other lookups still handle them.
            for (PhoneTypes pt = PhoneTypes.MIN; pt < PhoneTypes.Unknown; pt++)
            {
                if ((pt != PhoneTypes.Galdevia1603D) && (pt != PhoneTypes.Galdevia1608D) && (pt != PhoneTypes.Galdevia1616D))
                {
                    // these types are not offered for selection
                    dgvcomboboxcolumn.Items.Add(LocalisedString.GetString(pt.ToString()));
                }
            }

            DataGridViewComboBoxColumn dgvccolumn;

            // Column 3 holds the expansion-module choices. Every PhoneTypeConnection value from
            // None through BM32_3 inclusive is added as a localised string, in enum order.
            dgvccolumn = (DataGridViewComboBoxColumn)ButtonLabelPrinting_DGV.Columns[3];
            for (PhoneTypeConnection pt = PhoneTypeConnection.None; pt <= PhoneTypeConnection.BM32_3; pt++)
            {
                dgvccolumn.Items.Add(LocalisedString.GetString(pt.ToString()));
            }

            // Builds the user list from the configuration passed in; each of its entries becomes
            // one grid row.
            _mybpl = new ManagedButtonLabelPrintingList(_mySystem);

            int myRow = 0;
            foreach (ManagedButtonLabelPrintingUser mbplu in _mybpl.List)
            {
                // BoundBLPU exposes the properties that the designer columns name in
                // DataPropertyName: Name, Extn, PhoneType, BMDeviceType and the five Print flags.
                BoundBLPU bblp = new BoundBLPU(mbplu);
                printBindingList.Add(bblp);
                myRow++;
            }
            // Stops the binding source from creating rows of its own, matching the grid's
            // AllowUserToAddRows = false.
            this.managedButtonLabelPrintingListBindingSource.AllowNew = false;
            //  Now we have finished adding the rows, turn on
            //  the form's event handling functions...
            EnableCallbacks(true);

            // Binding happens only now, so the grid builds all rows in one pass from the completed
            // list.
            this.managedButtonLabelPrintingListBindingSource.DataSource = this.printBindingList;

            // The Print button starts disabled whatever the initial flags are. EnableState turns
            // it on after a change leaves at least one print flag set.
            this.PrintDESI_button.Enabled = false;

        }
        #endregion
        #region EventHandlers

        //checkChanged is the Cell value change callback
        public void PrintAllCheckedEventHandler(
            Object sender,
            bool bchecked)
        {
            // Sends a header checkbox click to the matching PrintAll setter. Checked becomes
            // ButtonState.Checked and unchecked becomes ButtonState.Normal, so the setter ticks or
            // clears every enabled cell in that column. A sender that matches none of the five
            // header cells changes nothing.
            if (sender == (Object)this.PrintExtnColHeader)
            {
                this.PrintAllExtnsBS = bchecked ? ButtonState.Checked : ButtonState.Normal;

            }
            else if (sender == (Object)this.PrintBM1ColHeader)
            {
                this.PrintAllBM1SBS = bchecked ? ButtonState.Checked : ButtonState.Normal;
            }
            else if (sender == (Object)this.PrintBM2ColHeader)
            {
                this.PrintAllBM2SBS = bchecked ? ButtonState.Checked : ButtonState.Normal;
            }
            else if (sender == (Object)this.PrintBM3ColHeader)
            {
                this.PrintAllBM3SBS = bchecked ? ButtonState.Checked : ButtonState.Normal;
            }
            else if (sender == (Object)this.PrintBM4ColHeader)
            {
                this.PrintAllBM4SBS = bchecked ? ButtonState.Checked : ButtonState.Normal;
            }
        }

        /// <summary>
        /// Tri-state summary of the PrintExtn column for its header checkbox. The getter summarises
        /// the rows, and the setter writes one value into every enabled row.
        /// </summary>
        protected ButtonState PrintAllExtnsBS
        {
            // Only rows whose AllowPrintExtn is true are counted. Checked means every counted row
            // prints, and Normal means none does. Inactive covers both a mix and the case of no
            // counted rows. For example, allowed rows with flags true, false, true give Inactive,
            // and a list where no row is allowed also gives Inactive.
            get
            {
                bool bAnyChecked = false;
                bool bAnyUnchecked = false;
                for (int i = 0; i < this.printBindingList.Count; i++)
                {
                    BoundBLPU bBLP = this.printBindingList[i];
                    if (bBLP.AllowPrintExtn)  // The Checkbox is enabled for this item in the row
                    {
                        if (bBLP.PrintExtn)
                        {
                            bAnyChecked = true;
                        }
                        else
                        {
                            bAnyUnchecked = true;
                        }
                        // Once both a ticked and an unticked row have been seen, the answer can
                        // only be Inactive, so the scan stops early.
                        if (bAnyChecked && bAnyUnchecked)
                        {
                            break;
                        }
                    }
                }
                // Equal flags arise in two ways: both true means a mix, and both false means no
                // row allows extension printing.
                if (bAnyChecked == bAnyUnchecked)
                {
                    return ButtonState.Inactive;
                }
                if (bAnyChecked)
                {
                    return ButtonState.Checked;
                }
                // bAnyUnchecked
                return ButtonState.Normal;
            }

            // Inactive carries no direction, so assigning it changes nothing. Otherwise the
            // Checked bit decides the new flag; Normal has no bits set and therefore clears every
            // enabled row.
            set
            {
                if ((value & ButtonState.Inactive) == ButtonState.Inactive)
                {
                    return;
                }
                bool newValue = ((value & ButtonState.Checked) == ButtonState.Checked);

                // Walks the grid rows and writes to printBindingList[i]. This relies on grid row i
                // being list item i, which the binding and the disabled add and delete rows keep
                // true.
                for (int i = 0; i < this.ButtonLabelPrinting_DGV.Rows.Count; i++)
                {
                    // The grid cell's Enabled flag, not the AllowPrintExtn property that the
                    // getter reads, decides which rows change here.
                    if (((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTEXTN, i]).Enabled)  // can only "turn on/off" where col_EnableFlag is on for this row
                    {
                        // Writes through the bound object. The grid shows the new value when the
                        // cell repaints, which InvalidateCell below forces.
                        this.printBindingList[i].PrintExtn = newValue;
                        // refresh the display
                        if (this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTEXTN, i] == this.ButtonLabelPrinting_DGV.CurrentCell)
                        {
                            // It can't get the value from CurrentCellDirtyStateChange, so need to force it
                            ((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTEXTN, i]).EditingCellFormattedValue = newValue;
                        }
                        // Repaints the cell so the new tick state appears even though no grid edit
                        // took place.
                        this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTEXTN, i);
                    }
                }
                // Re-evaluates the Print button after the bulk change, because the change may have
                // set the first flag or cleared the last one.
                this.EnableState();
            }
        }

        /// <summary>
        /// Tri-state summary for the first module column, built the same way as PrintAllExtnsBS
        /// from AllowPrintBM1 and PrintBM1. One difference: when no row allows module printing, the
        /// getter returns Normal rather than Inactive.
        /// </summary>
        protected ButtonState PrintAllBM1SBS
        {
            get
            {
                bool bAnyChecked = false;
                bool bAnyUnchecked = false;
                for (int i = 0; i < this.printBindingList.Count; i++)
                {
                    BoundBLPU bBLP = this.printBindingList[i];
                    if (bBLP.AllowPrintBM1)  // The Checkbox is enabled for this item in the row
                    {
                        if (bBLP.PrintBM1)
                        {
                            bAnyChecked = true;
                        }
                        else
                        {
                            bAnyUnchecked = true;
                        }
                        if (bAnyChecked && bAnyUnchecked)
                        {
                            break;
                        }
                    }
                }
                // Only a mix yields Inactive. For example, allowed rows false, false give Normal;
                // true, false give Inactive; true, true give Checked; and no allowed rows give
                // Normal.
                if (bAnyChecked && bAnyUnchecked)
                {
                    return ButtonState.Inactive;
                }
                if (bAnyChecked)
                {
                    return ButtonState.Checked;
                }
                return ButtonState.Normal;
            }

            // Same rule as the extension setter: Inactive leaves every row alone, and any other
            // state writes its Checked bit into each enabled PRINTBM1 cell's row.
            set
            {
                if ((value & ButtonState.Inactive) == ButtonState.Inactive)
                {
                    return;
                }
                bool newValue = ((value & ButtonState.Checked) == ButtonState.Checked);

                for (int i = 0; i < this.ButtonLabelPrinting_DGV.Rows.Count; i++)
                {
                    // Only enabled module-1 cells change. Row i of the grid must be
                    // printBindingList[i] for the write below to reach the right user.
                    if (((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM1, i]).Enabled)  // can only "turn on/off" where col_EnableFlag is on for this row
                    {
                        this.printBindingList[i].PrintBM1 = newValue;
                        // The current cell's editing value is set by hand as well; otherwise it
                        // would keep showing the old tick after the bound value changes.
                        if (this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM1, i] == this.ButtonLabelPrinting_DGV.CurrentCell)
                        {
                            ((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM1, i]).EditingCellFormattedValue = newValue;
                        }
                        this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM1, i);
                    }
                }
                // The Print button may need to switch on or off after the whole column changes.
                this.EnableState();
            }
        }

        /// <summary>
        /// Mirrors PrintAllBM1SBS for the second module column, reading AllowPrintBM2 and PrintBM2
        /// and writing the PRINTBM2 grid column.
        /// </summary>
        protected ButtonState PrintAllBM2SBS
        {
            get
            {
                bool bAnyChecked = false;
                bool bAnyUnchecked = false;
                for (int i = 0; i < this.printBindingList.Count; i++)
                {
                    BoundBLPU bBLP = this.printBindingList[i];
                    if (bBLP.AllowPrintBM2)  // The Checkbox is enabled for this item in the row
                    {
                        if (bBLP.PrintBM2)
                        {
                            bAnyChecked = true;
                        }
                        else
                        {
                            bAnyUnchecked = true;
                        }
                        if (bAnyChecked && bAnyUnchecked)
                        {
                            break;
                        }
                    }
                }
                // Mixed ticks among allowed rows give Inactive; no allowed rows, or none ticked,
                // give Normal.
                if (bAnyChecked && bAnyUnchecked)
                {
                    return ButtonState.Inactive;
                }
                if (bAnyChecked)
                {
                    return ButtonState.Checked;
                }
                return ButtonState.Normal;
            }

            // Inactive is ignored. Checked ticks every enabled PRINTBM2 cell's row, and Normal
            // clears it.
            set
            {
                if ((value & ButtonState.Inactive) == ButtonState.Inactive)
                {
                    return;
                }
                bool newValue = ((value & ButtonState.Checked) == ButtonState.Checked);

                for (int i = 0; i < this.ButtonLabelPrinting_DGV.Rows.Count; i++)
                {
                    if (((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM2, i]).Enabled)  // can only "turn on/off" where col_EnableFlag is on for this row
                    {
                        this.printBindingList[i].PrintBM2 = newValue;
                        // Keeps the grid's editing value in step when the changed cell is the
                        // current cell.
                        if (this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM2, i] == this.ButtonLabelPrinting_DGV.CurrentCell)
                        {
                            ((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM2, i]).EditingCellFormattedValue = newValue;
                        }
                        this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM2, i);
                    }
                }
                // Print button state follows any change this bulk update made.
                this.EnableState();
            }
        }

        /// <summary>
        /// Mirrors PrintAllBM1SBS for the third module column, reading AllowPrintBM3 and PrintBM3
        /// and writing the PRINTBM3 grid column.
        /// </summary>
        protected ButtonState PrintAllBM3SBS
        {
            get
            {
                bool bAnyChecked = false;
                bool bAnyUnchecked = false;
                for (int i = 0; i < this.printBindingList.Count; i++)
                {
                    BoundBLPU bBLP = this.printBindingList[i];
                    if (bBLP.AllowPrintBM3)  // The Checkbox is enabled for this item in the row
                    {
                        if (bBLP.PrintBM3)
                        {
                            bAnyChecked = true;
                        }
                        else
                        {
                            bAnyUnchecked = true;
                        }
                        if (bAnyChecked && bAnyUnchecked)
                        {
                            break;
                        }
                    }
                }
                // Mixed ticks give Inactive; otherwise the result is Checked if any allowed row is
                // ticked, else Normal.
                if (bAnyChecked && bAnyUnchecked)
                {
                    return ButtonState.Inactive;
                }
                if (bAnyChecked)
                {
                    return ButtonState.Checked;
                }
                return ButtonState.Normal;
            }

            // Inactive is ignored. Checked or Normal is written into each enabled PRINTBM3 cell's
            // row.
            set
            {
                if ((value & ButtonState.Inactive) == ButtonState.Inactive)
                {
                    return;
                }
                bool newValue = ((value & ButtonState.Checked) == ButtonState.Checked);

                for (int i = 0; i < this.ButtonLabelPrinting_DGV.Rows.Count; i++)
                {
                    if (((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM3, i]).Enabled)  // can only "turn on/off" where col_EnableFlag is on for this row
                    {
                        this.printBindingList[i].PrintBM3 = newValue;
                        // Keeps the grid's editing value in step when the changed cell is the
                        // current cell.
                        if (this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM3, i] == this.ButtonLabelPrinting_DGV.CurrentCell)
                        {
                            ((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM3, i]).EditingCellFormattedValue = newValue;
                        }
                        this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM3, i);
                    }
                }
                this.EnableState();
            }
        }

        /// <summary>
        /// Mirrors PrintAllBM1SBS for the fourth module column, reading AllowPrintBM4 and PrintBM4
        /// and writing the PRINTBM4 grid column.
        /// </summary>
        protected ButtonState PrintAllBM4SBS
        {
            get
            {
                bool bAnyChecked = false;
                bool bAnyUnchecked = false;
                for (int i = 0; i < this.printBindingList.Count; i++)
                {
                    BoundBLPU bBLP = this.printBindingList[i];
                    if (bBLP.AllowPrintBM4)  // The Checkbox is enabled for this item in the row
                    {
                        if (bBLP.PrintBM4)
                        {
                            bAnyChecked = true;
                        }
                        else
                        {
                            bAnyUnchecked = true;
                        }
                        if (bAnyChecked && bAnyUnchecked)
                        {
                            break;
                        }
                    }
                }
                // Mixed ticks give Inactive; otherwise the result is Checked if any allowed row is
                // ticked, else Normal.
                if (bAnyChecked && bAnyUnchecked)
                {
                    return ButtonState.Inactive;
                }
                if (bAnyChecked)
                {
                    return ButtonState.Checked;
                }
                return ButtonState.Normal;
            }

            // Inactive is ignored. Checked or Normal is written into each enabled PRINTBM4 cell's
            // row, followed by a repaint and a Print button check.
            set
            {
                if ((value & ButtonState.Inactive) == ButtonState.Inactive)
                {
                    return;
                }
                bool newValue = ((value & ButtonState.Checked) == ButtonState.Checked);

                for (int i = 0; i < this.ButtonLabelPrinting_DGV.Rows.Count; i++)
                {
                    if (((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM4, i]).Enabled)  // can only "turn on/off" where col_EnableFlag is on for this row
                    {
                        this.printBindingList[i].PrintBM4 = newValue;
                        if (this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM4, i] == this.ButtonLabelPrinting_DGV.CurrentCell)
                        {
                            ((DataGridViewDisableCheckBoxCell)this.ButtonLabelPrinting_DGV[(int)DLCD.PRINTBM4, i]).EditingCellFormattedValue = newValue;
                        }
                        this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM4, i);
                    }
                }
                this.EnableState();
            }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Fixed help context for this form. btnHelp_Click passes the same enum value directly
        /// instead of reading this property.
        /// </summary>
        public Galdevia.IPOffice.Help.HelpContextEnum HelpContext
        {
            get
            {
                return HelpContextEnum.FIND_DLCD;
            }
        }
        /// <summary>
        /// Turns a phone or module type string into the type code written after the '=' on a CSV
        /// line. The string is first parsed as a PhoneTypes value, and all variants of one model
        /// share a code. Anything not listed is parsed again as a PhoneTypeConnection, so module
        /// strings resolve on that second pass. If neither pass matches, the result is the empty
        /// string.
        /// </summary>
        public static string DesiTypeCodeFromPhoneDevString(string phonedevstring)
        {
            string DesiTypeCode = "";

            ManagedPhoneTypeId pti = new ManagedPhoneTypeId();
            PhoneTypes phonetype = pti.FromString(phonedevstring);
            switch (phonetype)
            {
                case PhoneTypes.Galdevia1603:
                case PhoneTypes.Galdevia1603D:
                case PhoneTypes.Galdevia1603E:
                case PhoneTypes.Galdevia1603SW:
                case PhoneTypes.Galdevia1603SWE:
                    DesiTypeCode = "AIP1603";
                    break;
                case PhoneTypes.Galdevia1608:
                case PhoneTypes.Galdevia1608D:
                case PhoneTypes.Galdevia1608E:
                case PhoneTypes.Galdevia1608SW:
                case PhoneTypes.Galdevia1608SWE:
                    DesiTypeCode = "AIP1608";
                    break;
                case PhoneTypes.Galdevia1616:
                case PhoneTypes.Galdevia1616D:
                case PhoneTypes.Galdevia1616E:
                case PhoneTypes.Galdevia1616SW:
                case PhoneTypes.Galdevia1616SWE:
                    DesiTypeCode = "AIP1616";
                    break;
                case PhoneTypes.Galdevia1550:
                case PhoneTypes.Galdevia1550SWE:
                    DesiTypeCode = "AIP1550";
                    break;
                case PhoneTypes.IPSection_6:
                    DesiTypeCode = "AIP-606";
                    break;
                case PhoneTypes.IPSection_12:
                    DesiTypeCode = "AIP-612";
                    break;
                case PhoneTypes.IPSection_24:
                    DesiTypeCode = "AIP-624";
                    break;
                case PhoneTypes.Definity_8:
                    DesiTypeCode = "DEF-6408";
                    break;
                case PhoneTypes.Definity_16:
                    DesiTypeCode = "DEF-6416";
                    break;
                case PhoneTypes.Definity_24:
                    DesiTypeCode = "DEF-6424";
                    break;
                case PhoneTypes.MLX6_Module:
                    DesiTypeCode = "MGX-406";
                    break;
                case PhoneTypes.MLX12_Module:
                    DesiTypeCode = "MGX-412";
                    break;
                case PhoneTypes.MLX20_Module:
                case PhoneTypes.MLX28_Module:
                    DesiTypeCode = "MGX-424";
                    break;
                case PhoneTypes.BM_One_18:
                    DesiTypeCode = "PAR-18";
                    break;
                case PhoneTypes.Parity_18:
                    DesiTypeCode = "P05-18D";
                    break;
                case PhoneTypes.BM_One_36:
                    DesiTypeCode = "PAR-34";
                    break;
                case PhoneTypes.Parity_36:
                    DesiTypeCode = "P05-34D";
                    break;
                case PhoneTypes.BM_One_8:
                    DesiTypeCode = "PAR-6";
                    break;
                case PhoneTypes.Parity_8:
                    DesiTypeCode = "P05-6D";
                    break;
                case PhoneTypes.NortelM7100:   
                case PhoneTypes.NortelM7100N:           
                    DesiTypeCode = "NOR-7100";
                    break;
                case PhoneTypes.NortelM7208:
                case PhoneTypes.NortelM7208N:
                    DesiTypeCode = "NOR-7208";
                    break;
                case PhoneTypes.NortelM7310:
                    DesiTypeCode = "NOR-7310";
                    break;
                case PhoneTypes.NortelM7324:
                    DesiTypeCode = "NOR-7324";
                    break;
                case PhoneTypes.NortelT7100:
                    DesiTypeCode = "NLT-7100";
                    break;
                case PhoneTypes.NortelT7208:
                    DesiTypeCode = "NLT-7208";
                    break;
                case PhoneTypes.NortelT7316:
                case PhoneTypes.NortelT7316E:
                    DesiTypeCode = "NLT-7316";
                    break;
                case PhoneTypes.NortelT7406:
                    DesiTypeCode = "NLT-7406";
                    break;
                case PhoneTypes.NortelT7406E:
                    DesiTypeCode = "NLT7406E";
                    break;
                default:   // there's no point doing further tests if we already know what it is
                    {
                        // The same input string is reinterpreted as a module connection. Every
                        // count variant of one module family maps to the same code, so BM32_1 and
                        // BM32_3 give identical codes.
                        ManagedPhoneConnectionTypeId ptci = new ManagedPhoneConnectionTypeId();
                        PhoneTypeConnection PhoneConType = ptci.FromString(phonedevstring);
                        switch (PhoneConType)
                        {
                            case PhoneTypeConnection.None:
                            case PhoneTypeConnection.EU24_1:
                            case PhoneTypeConnection.EU24_2:
                            // None, EU24 and any unlisted connection leave the code as the empty
                            // string.
                            default:
                                break;
                            case PhoneTypeConnection.DSS4450_1:
                                DesiTypeCode = "MGX-450";
                                break;
                            case PhoneTypeConnection.DSS4450_2:
                                DesiTypeCode = "MGX-4502";
                                break;
                            case PhoneTypeConnection.BM32_1:
                            case PhoneTypeConnection.BM32_2:
                            case PhoneTypeConnection.BM32_3:
                                DesiTypeCode = "AIPBM32";
                                break;
                            case PhoneTypeConnection.XM24_1:
                            case PhoneTypeConnection.XM24_2:
                                DesiTypeCode = "DEF-XM24";
                                break;
                            case PhoneTypeConnection.KLM_1:
                            case PhoneTypeConnection.KLM_2:
                                DesiTypeCode = "NOR-KLM";
                                break;
                            case PhoneTypeConnection.KIM_1:
                            case PhoneTypeConnection.KIM_2:
                            case PhoneTypeConnection.KIM_3:
                            case PhoneTypeConnection.KIM_4:
                            case PhoneTypeConnection.KIM_5:
                            case PhoneTypeConnection.KIM_6:
                            case PhoneTypeConnection.KIM_7:
                            case PhoneTypeConnection.KIM_8:
                            case PhoneTypeConnection.KIM_9:
                                DesiTypeCode = "NLT-24";
                                break;
                        }
                        break;
                    }
            }
            return DesiTypeCode;
        }
        /// <summary>
        /// Works out from a phone type string and its module string whether the base set's labels
        /// can be printed and how many module sheets are allowed. Each Supported output holds a
        /// module limit for the single module family that phone type accepts, and 0 otherwise.
        /// allowprintbms is the module count parsed from bm_type_string, and it is kept only when
        /// BM32Supported is nonzero.
        /// </summary>
        public static void PrintEnableStateFromPhoneType(
            string phone_type_string,
            string bm_type_string,
            out bool allowprintextn,
            out int EU24Supported,
            out int BM32Supported,
            out int DSS4450Supported,
            out int XM24Supported,
            out int KLMSupported,
            out int KIMSupported,
            out int allowprintbms)
        {
            // Uses the static parser, so this static method needs no form instance.
            PhoneTypes phoneType = mptid.FromString(phone_type_string);
            allowprintextn = false;
            EU24Supported = 0;
            BM32Supported = 0;
            DSS4450Supported = 0;
            XM24Supported = 0;
            KLMSupported = 0;
            KIMSupported = 0;

            // Phone types not listed leave every output at its default: no base-label printing, no
            // supported modules, and allowprintbms 0.
            switch (phoneType)
            {
                case PhoneTypes.Galdevia1603:
                case PhoneTypes.Galdevia1603D:
                case PhoneTypes.Galdevia1603E:
                case PhoneTypes.Galdevia1603SW:
                case PhoneTypes.Galdevia1603SWE:
                case PhoneTypes.Galdevia1608:
                case PhoneTypes.Galdevia1608D:
                case PhoneTypes.Galdevia1608E:
                case PhoneTypes.Galdevia1608SW:
                case PhoneTypes.Galdevia1608SWE:
                    allowprintextn = true;
                    break;
                case PhoneTypes.Galdevia4620:
                case PhoneTypes.Galdevia5620:
                case PhoneTypes.Galdevia4621:
                case PhoneTypes.Galdevia5621:
                case PhoneTypes.Galdevia4625:
                case PhoneTypes.Galdevia4620SW:
                    EU24Supported = 2;
                    break;
                case PhoneTypes.Definity_16:
                case PhoneTypes.Definity_24:
                    XM24Supported = 2;
                    break;
                case PhoneTypes.MLX20_Module:
                case PhoneTypes.MLX28_Module:
                    DSS4450Supported = 2;
                    break;
                case PhoneTypes.Galdevia1616:
                case PhoneTypes.Galdevia1616D:
                case PhoneTypes.Galdevia1616E:
                case PhoneTypes.Galdevia1616SW:
                case PhoneTypes.Galdevia1616SWE:
                case PhoneTypes.Galdevia1550:
                case PhoneTypes.Galdevia1550SWE:
                    // This group is the only one that gets both base-label printing and a nonzero
                    // module limit.
                    BM32Supported = 3;
                    allowprintextn = true;
                    break;
                case PhoneTypes.NortelM7324:
                    KLMSupported = 2;
                    break;
                case PhoneTypes.NortelT7316E:
                    KIMSupported = 4;
                    break;
            }

            allowprintbms = 0;

            // The module string is parsed only when the phone type supports some module family.
            if (EU24Supported > 0 ||
                XM24Supported > 0 ||
                DSS4450Supported > 0 ||
                (BM32Supported > 0) ||
                KLMSupported > 0 ||
                KIMSupported > 0 )
            {
                // For example, a phone in the BM32 group with a module string parsing to BM32_2
                // gets 2 here and keeps it. A phone with EU24Supported = 2 and a string parsing to
                // EU24_1 gets 1 here, and the next check sets it back to 0.
                allowprintbms = GetNumberOfModules(bm_type_string);
                if (BM32Supported == 0)
                {
                    allowprintbms = 0;
                }
            }
        }
        /// <summary>
        /// Enables the Print button when at least one row has any of its five print flags set.
        /// Otherwise, including when the list is empty, the button is disabled.
        /// </summary>
        private void EnableState()
        {
            bool bEnable = false;

            foreach (BoundBLPU bblpu in this.printBindingList)
            {
                if (bblpu.PrintExtn ||
                    bblpu.PrintBM1 ||
                    bblpu.PrintBM2 ||
                    bblpu.PrintBM3 ||
                    bblpu.PrintBM4)
                {
                    bEnable = true;
                }
            }
               // The button is set on every call, so it also switches off again once the last
               // ticked flag is cleared.
               this.PrintDESI_button.Enabled = bEnable;

        }
        //  This function looks at the phone or module type
        //  and returns the label area of a button in mm
        //  phonedevstring is a phone type - eg 1603 - or a module - eg BM32
        //  returns false if there is no label area
        private bool ButtonDetails(string phonedevstring, ref int height, ref int width)
        {
            // Both outputs are zeroed below before the lookup, so any type without a listed area
            // reports 0 by 0 and the method returns false.
            ManagedPhoneTypeId pti = new ManagedPhoneTypeId();
            PhoneTypes phonetype = pti.FromString(phonedevstring);

            height = 0;
            width = 0;
            switch (phonetype)
            {
                case PhoneTypes.Galdevia1603:
                case PhoneTypes.Galdevia1603D:
                case PhoneTypes.Galdevia1603E:
                case PhoneTypes.Galdevia1603SW:
                case PhoneTypes.Galdevia1603SWE:
                    width = 19;
                    height = 11;
                    break;
                case PhoneTypes.Galdevia1608:
                case PhoneTypes.Galdevia1608D:
                case PhoneTypes.Galdevia1608E:
                case PhoneTypes.Galdevia1608SW:
                case PhoneTypes.Galdevia1608SWE:
                    width = 23;
                    height = 6;
                    break;
                case PhoneTypes.Galdevia1616:
                case PhoneTypes.Galdevia1616D:
                case PhoneTypes.Galdevia1616E:
                case PhoneTypes.Galdevia1616SW:
                case PhoneTypes.Galdevia1616SWE:
                    width = 19;
                    height = 12;
                    break;
                // These types are listed only to keep them out of the module lookup in default.
                // They stay at 0 by 0, so no label wrapping is done for them.
                case PhoneTypes.Parity_8:
                case PhoneTypes.Parity_18:
                case PhoneTypes.Parity_36:
                case PhoneTypes.BM_One_8:
                case PhoneTypes.BM_One_18:
                case PhoneTypes.BM_One_36:
                    break;
                default:   // there's no point doing further tests if we already know what it is
                    {
                        // Unlisted phone types are retried as connection strings. Only the BM32
                        // choices have an area, the same 19 by 12 mm given to one of the phone
                        // groups above.
                        ManagedPhoneConnectionTypeId ptci = new ManagedPhoneConnectionTypeId();
                        PhoneTypeConnection PhoneConType = ptci.FromString(phonedevstring);
                        switch (PhoneConType)
                        {
                            default:
                                break;
                            case PhoneTypeConnection.BM32_1:
                            case PhoneTypeConnection.BM32_2:
                            case PhoneTypeConnection.BM32_3:
                                width = 19;
                                height = 12;
                                break;
                        }
                        break;
                    }
            }

            // Only width is tested, because every listed case sets width and height together.
            return (width != 0);
        }
        //  s is the text which will be checked for breaking
        //  width and height are the picPort dimensions in mm
        //  result is all s broken up with \n ... this is still one big string
        //  if the function returns true then drawn text was too long and needed
        //  to be "..." truncated. The result is too long for its bounds...
        private bool AddLineForButton(string phonedevstring, string buttonString, ref string result)
        {
            // When the type has no label area or the label is empty, the label comes back
            // unchanged and no truncation is reported.
            int height = 0;
            int width = 0;
            // result is assigned before anything else, so a caller that reuses one variable across
            // buttons never sees the previous button's text.
            result = buttonString;
            bool bRes = false;

            // The bool result of ButtonDetails is not read; the test on width and height below
            // makes the same decision.
            ButtonDetails(phonedevstring, ref height, ref width);

            if (width > 0 && height > 0 && buttonString.Length > 0)
            {
                List<string> slist=new List<string>();
                // SplitText returns true when it had to cut the text and add an ellipsis, and that
                // flag is passed straight back to the caller.
                bRes = SplitText(buttonString, width, height,ref slist);
                if (slist != null && slist.Count>0)
                {
                    result = "";
                    // Lines are joined with the two characters backslash and n rather than a real
                    // newline, so the whole label stays inside one quoted CSV field. For example,
                    // the lines Call and Park become the ten characters Call\nPark.
                    for (int i = 0;i<slist.Count;i++)
                    {
                        result += slist[i];
                        if (i < (slist.Count - 1))
                        {
                            result += "\\n";     
                        }
                    }
                }
            }
            return bRes;
        }
        //  s is the text which will be checked for breaking
        //  width and height are the picPort dimensions in mm
        //  result is all s broken up with \n ... this is still one big string
        //  if the function returns true then drawn text was too long and needed
        //  to be "..." truncated. The result is too long for its bounds...
        private bool SplitText(string buttontext, int widthinmm, int heightinmm, ref List<string> result)
        {
            // Works in three stages. It measures the area in points and works out how many lines
            // fit, cuts the text into word and separator tokens, then fills lines token by token.
            // Along the way it splits or hyphenates long words and ends the text with an ellipsis
            // when the last line overflows.
            bool bRes = false;
            
            // The single ellipsis character appended to any line that has been cut short.
            string txt = "…";
            // Empties the caller's list, so its earlier contents never mix into the result.
            result.Clear();

            Graphics g = this.CreateGraphics();
            // Point units make MeasureString report widths in points, which can be compared with
            // the millimetre sizes converted below.
            g.PageUnit = GraphicsUnit.Point;

            int s_len = buttontext.Length;
            // Regular 8-point Arial is the font used for every measurement in this method.
            Font fnt = new Font("Arial", 8, FontStyle.Regular);

            // One point is 1/72 inch, about 0.3528 mm, so dividing by this converts millimetres to
            // points. A 19 mm area is about 53.9 points, which becomes 53 in the integer
            // comparisons below; 23 mm is about 65.2 points, which becomes 65.
            float mmtopoints = (float)(0.3527777778);
            float width = (float)widthinmm / mmtopoints;
            float height = (float)heightinmm / mmtopoints;
            // The font's Height, its line spacing, is taken as the height of one text line.
            float psize = (float)(fnt.Height);
            // Number of whole lines of that spacing that fit in the area height, never fewer than
            // one. For example, 12 mm is about 34 points, and with a line spacing of 13 that gives
            // 2 lines.
            int maxlines = (int)(height / psize);
            if (maxlines < 1)
            { maxlines = 1; }

            // Each of these characters ends a word and becomes a token of its own. The test looks
            // at one character at a time, so the run of spaces acts the same as a single space.
            string splitters = " ,;:=    \n\r\\/-";

            int startpos = 0;
            List<string> words=new List<string>();
            // Tokenising example: "Call Park" gives "Call", " ", "Park". "A--B" gives "A", "-",
            // "", "-", "B", with an empty word between adjacent separators. Text after the last
            // separator is added only when its last character is reached.
            for (int i = 0; i < s_len; i++)
            {
                string current = buttontext.Substring(i,1);
                if (splitters.Contains(current))
                {
                    string newword = buttontext.Substring(startpos, i - startpos);
                    words.Add(newword);
                    words.Add(current);

                    startpos = i + 1;
                }
                else
                {
                    // If the text ends with a separator, no final word follows it.
                    if (i == (s_len - 1))
                    {
                        string newword = buttontext.Substring(startpos, i - startpos+1);
                        words.Add(newword);
                    }
                }
                
                
            }

            // curLine is the line being built, linecount counts lines including that one, and
            // txttest is the text not yet placed, starting at the current token.
            string curLine = "";
            int linecount = 1;
            string txttest = buttontext;
            for (int i = 0; i < words.Count; i++)
            {
                string curword=words[i];
		        // first_width is the width of the current line, second_width the width with this
		        // token added, and leftsize the width of all text still to place.
		        SizeF av1 = g.MeasureString(curLine, fnt); 
                int first_width = (int)av1.Width;

                SizeF av2 = g.MeasureString(curLine + curword, fnt);
                int second_width = (int)av2.Width;

                SizeF av3 = g.MeasureString(txttest, fnt);
                int leftsize = (int)av3.Width;

                // A space token at the start of an empty line is skipped, unless the remaining
                // text already needs the full width of every line left. All other tokens are
                // processed.
                if (curLine.Length !=0 || (!curword.Equals(" ")&&!curword.Equals("    ")) || leftsize>=((int)width * (maxlines - linecount + 1)))
                {
                    // The token fits on the current line, so it is appended there.
                    if (second_width < (int)width)
                    {
                        curLine += curword;
                    }
                    else if (linecount < maxlines)
                    {
                        // A break is due and more lines remain. The token is split inside itself
                        // when the line is still empty, when the token alone is wider than a line,
                        // or when the remaining text would not fit in the lines after this one.
                        // Otherwise the current line is closed and the whole token starts the next
                        // line.
                        bool b2 = false;
                        if (curLine.Length == 0)
                            b2 = true;
                        else if (second_width - first_width > (int)width)
                            b2 = true;
                        else if (leftsize > (int)width * (maxlines - linecount))
                            b2 = true;

                        if (b2)
                        {
                            // A hyphen is used only if the remaining text plus a hyphen still fits
                            // in the total width of the remaining lines, and the current line has
                            // room for the hyphen.
                            SizeF av4 = g.MeasureString(curLine + "-" + txttest, fnt);
                            bool b3 = ((int)av4.Width < ((int)width * (maxlines - linecount + 1)));
                            if (b3)
                            {
                                SizeF av5 = g.MeasureString(curLine + "-", fnt);
                                b3 = ((int)av5.Width < (int)width);
                            }
                            bool bHyphenate = b3;

                            string res = curword;
                            string rem = "";
                            string remaining = txttest.Substring(curword.Length);
                            // Characters are dropped from the end of the token until the line with
                            // that part, plus the hyphen when one is used, is no wider than the
                            // area. The cut-off part of the token then starts the next line.
                            while (second_width > (int)width && res.Length > 0)
                            {
                                rem = txttest.Substring(res.Length);
                                res = res.Substring(0, res.Length - 1);
                                SizeF av6 = g.MeasureString(curLine + res + (bHyphenate ? "-" : ""), fnt);
                                second_width = (int)av6.Width;
                                SizeF av7 = g.MeasureString(remaining + rem, fnt);
                                leftsize = (int)av7.Width;
                            }
                            result.Add(curLine + res + (bHyphenate ? "-" : ""));
                            linecount++;
                            curLine = curword.Substring(res.Length);
                        }
                        else
                        {
                            // No split is needed: the current line is stored as it stands and the
                            // whole token begins the next line.
                            result.Add(curLine);
                            curLine = curword;
                            linecount++;
                        }
                    }
                    else // (linecount == maxlines)
                    {
                        //  Concat the text
                       bRes = true;

                        // On the last allowed line the token is appended anyway. Characters are
                        // then removed from the end until the line plus the ellipsis fits, the
                        // ellipsis is added, and the line is stored. The loop is then left, so any
                        // later tokens are dropped.
                        curLine += (words[i]);
                        while (true)
                        {
                            if (curLine.Length > 0)
                            {
                                SizeF av8 = g.MeasureString(curLine + txt, fnt);
                                if ((int)av8.Width > (int)width)
                                {
                                    curLine = curLine.Substring(0, curLine.Length - 1);
                                    continue;
                                }
                            }
                            break; // if we reach here there's nothing more to do
                        }
                        curLine += (txt);
                        result.Add(curLine);
                        break;
                    }
                }
                // Moves the unplaced text past this token, including tokens that were skipped as
                // leading spaces.
                txttest = txttest.Substring(curword.Length);
            }

            if (result.Count < maxlines) // the last line has not been added yet
            {
                // Any text still in curLine is stored if it fits. If it does not, it is cut back
                // with an ellipsis in the same way as on the last line, and the truncation flag is
                // set.
                if (curLine.Length > 0)
                {
                    SizeF av9 = g.MeasureString(curLine, fnt);
                    int first_width = (int)av9.Width;

                    if (first_width < (int)width)
                    {
                        result.Add(curLine);
                    }
                    else
                    {
                        while (true)
                        {
                            if (curLine.Length > 0)
                            {
                                SizeF av10 = g.MeasureString(curLine + txt, fnt);
                                if ((int)av10.Width > (int)width)
                                {
                                    curLine = curLine.Substring(0, curLine.Length - 1);
                                    continue;
                                }
                            }
                            break; // if we reach here there's nothing more to do
                        }
                        curLine += txt;
                        result.Add(curLine);
                        bRes = true;
                    }
                }
            }
            // The Graphics created at the start is released before returning.
            g.Dispose();
            return bRes;
        }

        #endregion

        /// <summary>
        /// Fills the per-model tables that turn a button position j (0, 1, 2 and so on, the order
        /// in which labels are written to the CSV) into the key index passed to ButtonLabelForKey.
        /// Each table is created on first use, then cleared and refilled, so calling this again
        /// rebuilds all of them. PrintDESI_button_Click calls it whenever the table for the model
        /// in hand is still null.
        /// </summary>
        private void SetButtonMappings()
        {
            if (htButtonMappingForM7310 == null)
            {
                htButtonMappingForM7310 = new Hashtable();
            }
            // M7310 table: 21 positions, 0 to 20, matching the 21 that GetButtonCount gives for
            // that model. For example, position 0 reads key 9 and position 19 reads key 0.
            htButtonMappingForM7310.Clear();
            htButtonMappingForM7310.Add(0, 9);
            htButtonMappingForM7310.Add(1, 13);
            htButtonMappingForM7310.Add(2, 17);
            htButtonMappingForM7310.Add(3, 10);
            htButtonMappingForM7310.Add(4, 14);
            htButtonMappingForM7310.Add(5, 18);
            htButtonMappingForM7310.Add(6, 11);
            htButtonMappingForM7310.Add(7, 15);
            htButtonMappingForM7310.Add(8, 19);
            htButtonMappingForM7310.Add(9, 12);
            htButtonMappingForM7310.Add(10, 16);
            htButtonMappingForM7310.Add(11, 20);
            htButtonMappingForM7310.Add(12, 8);
            htButtonMappingForM7310.Add(13, 3);
            htButtonMappingForM7310.Add(14, 7);
            htButtonMappingForM7310.Add(15, 2);
            htButtonMappingForM7310.Add(16, 6);
            htButtonMappingForM7310.Add(17, 1);
            htButtonMappingForM7310.Add(18, 5);
            htButtonMappingForM7310.Add(19, 0);
            htButtonMappingForM7310.Add(20, 4);

            if (htButtonMappingForM7324 == null)
            {
                htButtonMappingForM7324 = new Hashtable();
            }
            // M7324 table: positions 0 to 22, matching its count of 23 base buttons.
            htButtonMappingForM7324.Clear();
            htButtonMappingForM7324.Add(0, 22);
            htButtonMappingForM7324.Add(1, 10);
            htButtonMappingForM7324.Add(2, 21);
            htButtonMappingForM7324.Add(3, 9);
            htButtonMappingForM7324.Add(4, 20);
            htButtonMappingForM7324.Add(5, 8);
            htButtonMappingForM7324.Add(6, 19);
            htButtonMappingForM7324.Add(7, 7);
            htButtonMappingForM7324.Add(8, 18);
            htButtonMappingForM7324.Add(9, 6);
            htButtonMappingForM7324.Add(10, 17);
            htButtonMappingForM7324.Add(11, 5);
            htButtonMappingForM7324.Add(12, 16);
            htButtonMappingForM7324.Add(13, 4);
            htButtonMappingForM7324.Add(14, 15);
            htButtonMappingForM7324.Add(15, 3);
            htButtonMappingForM7324.Add(16, 14);
            htButtonMappingForM7324.Add(17, 2);
            htButtonMappingForM7324.Add(18, 13);
            htButtonMappingForM7324.Add(19, 1);
            htButtonMappingForM7324.Add(20, 12);
            htButtonMappingForM7324.Add(21, 0);
            htButtonMappingForM7324.Add(22, 11);

            if (htButtonMappingForM7324KLM == null)
            {
                htButtonMappingForM7324KLM = new Hashtable();
            }
            // M7324 module table: positions 23 to 70, the 48 buttons of one KLM module that follow
            // the 23 base positions. Only the first module's loop in PrintDESI_button_Click reads
            // this table.
            htButtonMappingForM7324KLM.Clear();
            htButtonMappingForM7324KLM.Add(23, 23);
            htButtonMappingForM7324KLM.Add(24, 35);
            htButtonMappingForM7324KLM.Add(25, 24);
            htButtonMappingForM7324KLM.Add(26, 36);
            htButtonMappingForM7324KLM.Add(27, 25);
            htButtonMappingForM7324KLM.Add(28, 37);
            htButtonMappingForM7324KLM.Add(29, 26);
            htButtonMappingForM7324KLM.Add(30, 38);
            htButtonMappingForM7324KLM.Add(31, 27);
            htButtonMappingForM7324KLM.Add(32, 39);
            htButtonMappingForM7324KLM.Add(33, 28);
            htButtonMappingForM7324KLM.Add(34, 40);
            htButtonMappingForM7324KLM.Add(35, 29);
            htButtonMappingForM7324KLM.Add(36, 41);
            htButtonMappingForM7324KLM.Add(37, 30);
            htButtonMappingForM7324KLM.Add(38, 42);
            htButtonMappingForM7324KLM.Add(39, 31);
            htButtonMappingForM7324KLM.Add(40, 43);
            htButtonMappingForM7324KLM.Add(41, 32);
            htButtonMappingForM7324KLM.Add(42, 44);
            htButtonMappingForM7324KLM.Add(43, 33);
            htButtonMappingForM7324KLM.Add(44, 45);
            htButtonMappingForM7324KLM.Add(45, 34);
            htButtonMappingForM7324KLM.Add(46, 46);
            htButtonMappingForM7324KLM.Add(47, 47);
            htButtonMappingForM7324KLM.Add(48, 59);
            htButtonMappingForM7324KLM.Add(49, 48);
            htButtonMappingForM7324KLM.Add(50, 60);
            htButtonMappingForM7324KLM.Add(51, 49);
            htButtonMappingForM7324KLM.Add(52, 61);
            htButtonMappingForM7324KLM.Add(53, 50);
            htButtonMappingForM7324KLM.Add(54, 62);
            htButtonMappingForM7324KLM.Add(55, 51);
            htButtonMappingForM7324KLM.Add(56, 63);
            htButtonMappingForM7324KLM.Add(57, 52);
            htButtonMappingForM7324KLM.Add(58, 64);
            htButtonMappingForM7324KLM.Add(59, 53);
            htButtonMappingForM7324KLM.Add(60, 65);
            htButtonMappingForM7324KLM.Add(61, 54);
            htButtonMappingForM7324KLM.Add(62, 66);
            htButtonMappingForM7324KLM.Add(63, 55);
            htButtonMappingForM7324KLM.Add(64, 67);
            htButtonMappingForM7324KLM.Add(65, 56);
            htButtonMappingForM7324KLM.Add(66, 68);
            htButtonMappingForM7324KLM.Add(67, 57);
            htButtonMappingForM7324KLM.Add(68, 69);
            htButtonMappingForM7324KLM.Add(69, 58);
            htButtonMappingForM7324KLM.Add(70, 70);


            if (htButtonMappingForT7316 == null)
            {
                htButtonMappingForT7316 = new Hashtable();
            }
            // T7316 table: 23 positions, matching the count GetButtonCount gives for that model.
            htButtonMappingForT7316.Clear();
            htButtonMappingForT7316.Add(0, 15);
            htButtonMappingForT7316.Add(1, 16);
            htButtonMappingForT7316.Add(2, 17);
            htButtonMappingForT7316.Add(3, 18);
            htButtonMappingForT7316.Add(4, 19);
            htButtonMappingForT7316.Add(5, 20);
            htButtonMappingForT7316.Add(6, 27);
            htButtonMappingForT7316.Add(7, 28);
            htButtonMappingForT7316.Add(8, 9);
            htButtonMappingForT7316.Add(9, 10);
            htButtonMappingForT7316.Add(10, 11);
            htButtonMappingForT7316.Add(11, 8);
            htButtonMappingForT7316.Add(12, 7);
            htButtonMappingForT7316.Add(13, 6);
            htButtonMappingForT7316.Add(14, 5);
            htButtonMappingForT7316.Add(15, 4);
            htButtonMappingForT7316.Add(16, 12);
            htButtonMappingForT7316.Add(17, 13);
            htButtonMappingForT7316.Add(18, 14);
            htButtonMappingForT7316.Add(19, 3);
            htButtonMappingForT7316.Add(20, 2);
            htButtonMappingForT7316.Add(21, 1);
            htButtonMappingForT7316.Add(22, 0);

            if (htButtonMappingForT7316E == null)
            {
                htButtonMappingForT7316E = new Hashtable();
            }
            // T7316E table: 24 positions. Positions 0 to 7 read keys 16 to 23, and positions 8 to
            // 23 read keys 15 down to 0.
            htButtonMappingForT7316E.Clear();
            htButtonMappingForT7316E.Add(0, 16);
            htButtonMappingForT7316E.Add(1, 17);
            htButtonMappingForT7316E.Add(2, 18);
            htButtonMappingForT7316E.Add(3, 19);
            htButtonMappingForT7316E.Add(4, 20);
            htButtonMappingForT7316E.Add(5, 21);
            htButtonMappingForT7316E.Add(6, 22);
            htButtonMappingForT7316E.Add(7, 23);
            htButtonMappingForT7316E.Add(8, 15);
            htButtonMappingForT7316E.Add(9, 14);
            htButtonMappingForT7316E.Add(10, 13);
            htButtonMappingForT7316E.Add(11, 12);
            htButtonMappingForT7316E.Add(12, 11);
            htButtonMappingForT7316E.Add(13, 10);
            htButtonMappingForT7316E.Add(14, 9);
            htButtonMappingForT7316E.Add(15, 8);
            htButtonMappingForT7316E.Add(16, 7);
            htButtonMappingForT7316E.Add(17, 6);
            htButtonMappingForT7316E.Add(18, 5);
            htButtonMappingForT7316E.Add(19, 4);
            htButtonMappingForT7316E.Add(20, 3);
            htButtonMappingForT7316E.Add(21, 2);
            htButtonMappingForT7316E.Add(22, 1);
            htButtonMappingForT7316E.Add(23, 0);

            if (htButtonMappingForT7406 == null)
            {
                htButtonMappingForT7406 = new Hashtable();
            }
            // T7406 table: 6 positions, matching its count. The keys read are 0, 1, 2, 6, 7 and 8.
            htButtonMappingForT7406.Clear();
            htButtonMappingForT7406.Add(0, 8);
            htButtonMappingForT7406.Add(1, 7);
            htButtonMappingForT7406.Add(2, 6);
            htButtonMappingForT7406.Add(3, 2);
            htButtonMappingForT7406.Add(4, 1);
            htButtonMappingForT7406.Add(5, 0);

            if (htButtonMappingForT7406E == null)
            {
                htButtonMappingForT7406E = new Hashtable();
            }
            // T7406E uses the same six keys as T7406, in an interleaved order.
            htButtonMappingForT7406E.Clear();
            htButtonMappingForT7406E.Add(0, 8);
            htButtonMappingForT7406E.Add(1, 2);
            htButtonMappingForT7406E.Add(2, 7);
            htButtonMappingForT7406E.Add(3, 1);
            htButtonMappingForT7406E.Add(4, 6);
            htButtonMappingForT7406E.Add(5, 0);
            if (htButtonMappingFor7208 == null)
            {
                htButtonMappingFor7208 = new Hashtable();
            }
            // Shared by M7208, M7208N and T7208: seven positions reading keys 6 down to 0.
            htButtonMappingFor7208.Clear();
            htButtonMappingFor7208.Add(0, 6);
            htButtonMappingFor7208.Add(1, 5);
            htButtonMappingFor7208.Add(2, 4);
            htButtonMappingFor7208.Add(3, 3);
            htButtonMappingFor7208.Add(4, 2);
            htButtonMappingFor7208.Add(5, 1);
            htButtonMappingFor7208.Add(6, 0);

            if (htButtonMappingForT7000 == null)
            {
                htButtonMappingForT7000 = new Hashtable();
            }
            // T7000 table: four positions reading keys 4 to 7.
            htButtonMappingForT7000.Clear();
            htButtonMappingForT7000.Add(0, 4);
            htButtonMappingForT7000.Add(1, 5);
            htButtonMappingForT7000.Add(2, 6);
            htButtonMappingForT7000.Add(3, 7);

        }

        /// <summary>
        /// Writes every row's ticked labels to a CSV beside the external label program, then starts
        /// that program on the file. Nothing happens when the program's App Paths registry entry is
        /// missing. For each row, the base set is written when PrintExtn is set, and each module
        /// sheet when its PrintBM flag is set. Each becomes one line of the form key=typecode
        /// followed by quoted fields, with the button labels in position order.
        /// </summary>
        private void PrintDESI_button_Click(object sender, EventArgs e)
        {
            // only proceed if we find DESI in the registry
            RegistryKey desiregkey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\DESI.EXE", false);
            string Desi_InstallPath = "";
            if (desiregkey != null)
            {
                // The key's unnamed default value holds the program's full path, converted to a
                // string here.
                Desi_InstallPath = Convert.ToString(desiregkey.GetValue("", 0));
            }
            else
            {
                // Without the registry entry the method returns at once: no file is written and
                // nothing starts.
                return;
            }

            // truncate the install path to get scp folder
            // (i.e. remove DESI.EXE from the path)
            // create a temporary .CSV file to be used
            string reportpath = Desi_InstallPath.Substring(0, Desi_InstallPath.Length - 8) + "Desi.csv";

            // The CSV path is the program path with its last eight characters, the file name,
            // replaced by Desi.csv. The file is written in Windows code page 1252 and replaces any
            // earlier file of that name.
            System.IO.StreamWriter desiCSV = new System.IO.StreamWriter(reportpath, false, System.Text.Encoding.GetEncoding(1252));
            // Two header lines come first, and [EOF] closes the file after all rows have been
            // written.
            desiCSV.WriteLine("[File]");
            desiCSV.WriteLine("Version=CSV1");

            foreach (BoundBLPU bblpu in printBindingList)
            {
                // Base-set button count. The module string passed is empty, so GetButtonCount adds
                // module buttons only if that string parses to a listed connection. The module
                // loops start at this count.
                int buttoncountmax = GetButtonCount(bblpu.PhoneType, "");
                // Buttons on one module of the chosen kind. Module k covers positions from
                // buttoncountmax + (k - 1) × buttonspermodule up to, but not including,
                // buttoncountmax + k × buttonspermodule.
                int buttonspermodule = GetButtonsPerModule(bblpu.BMDeviceType);
                int j = 0;

                if (bblpu.PrintExtn)
                {
                    bool bOverlong = false;
                    string base_buttons = "";
                    string printLabel="";
                    string printLabelTest = "";
                    int buttoncode;

                    // For each base position j, the switch gives the key index to read. Models
                    // with a table map through it, the one-button models use key 3 for j = 0, and
                    // every other type reads key j. A value of -1 means the position has no key,
                    // so it prints an empty label.
                    for (; j < buttoncountmax; j++) // for each logical button in the phones list
                    {
                        printLabel = "";
                        switch (bblpu.PhoneType)
                        {
                            case "M7310":
                                if (htButtonMappingForM7310 == null)
                                {
                                    // Tables are built on the first row whose model needs one.
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForM7310.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForM7310[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "M7324":
                                if (htButtonMappingForM7324 == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForM7324.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForM7324[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "T7316":
                                if (htButtonMappingForT7316 == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForT7316.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForT7316[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "T7316E":
                                if (htButtonMappingForT7316E == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForT7316E.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForT7316E[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "T7406":
                                if (htButtonMappingForT7406 == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForT7406.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForT7406[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "T7406E":
                                if (htButtonMappingForT7406E == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForT7406E.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForT7406E[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "T7000":
                                if (htButtonMappingForT7000 == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingForT7000.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingForT7000[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            case "M7100":
                            case "M7100N":
                            case "T7100":
                                if (j == 0)
                                {
                                    // Single-button models have only position 0, and it reads key
                                    // 3.
                                    buttoncode = 3;
                                }
                                else
                                {
                                    buttoncode = -1;
                                }
                                break;
                            case "M7208":
                            case "M7208N":
                            case "T7208":
                                if (htButtonMappingFor7208 == null)
                                {
                                    SetButtonMappings();
                                }
                                if (htButtonMappingFor7208.Contains(j))
                                {
                                    buttoncode = (int)htButtonMappingFor7208[j];
                                }
                                else { buttoncode = -1; }
                                break;
                            default:
                                // Types without a table read the key with the same index as the
                                // position.
                                buttoncode = j;
                                break;
                        }
                        if (buttoncode >= 0)
                        {
                            // Default label for the key. A matching call-appearance key below may
                            // replace it.
                            printLabel = bblpu.user.ButtonLabelForKey(bblpu.PhoneType, buttoncode);
                            foreach (ManagedDSSKey m in bblpu.user._user.DSSKeys)
                            {
                                
                                // DSS key numbers start at 1, so key index buttoncode matches
                                // KeyNumber buttoncode + 1. Only call-appearance keys replace the
                                // label. Their own label is used unless it is empty or equals the
                                // localised default intercom text for that key number, in which
                                // case the key's Data is printed instead. The first match ends the
                                // search.
                                if (m.KeyNumber == (buttoncode + 1) && m.IsCallAppearance) 
                                {
                                    switch (m.KeyNumber)
                                    { 
                                        case 1:
                                            if (m.IsCallAppearance)
                                            {
                                                printLabel = m.Label != "" && m.Label != LocalisedString.GetString("INTERCOM1") ? m.Label : m.Data;
                                            }
                                            break;
                                        case 2:
                                            if (m.IsCallAppearance)
                                            {
                                                printLabel = m.Label != "" && m.Label != LocalisedString.GetString("INTERCOM2") ? m.Label : m.Data;
                                            }
                                            break;
                                        default:
                                            if (m.IsCallAppearance)
                                            {
                                                printLabel = m.Label != "" && m.Label != LocalisedString.GetString("INTERCOMUNNOWN") ? m.Label : m.Data;
                                            }
                                                break;
                                    }
                                    break;
                               }

                            }
                        }
                        // Quotes are removed because each label is written inside double quotes in
                        // the CSV.
                        printLabel = printLabel.Replace("\"", "");//Remove double quotes
                        // Wraps the label to the phone's button area. Truncation on any one button
                        // sets bOverlong for the whole line.
                        bOverlong |= AddLineForButton(bblpu.PhoneType, printLabel, ref printLabelTest);
                        // Each label becomes one more ,"…" field; for example, labels A and B give
                        // ,"A","B".
                        base_buttons = base_buttons + ",\"" + printLabelTest + "\"";
                    }
                    // The header label is Name : Extn. When any button was cut, it is followed by
                    // the literal backslash-n and Overlong!.
                    string labelEXT = bblpu.Name + " : " + bblpu.Extn + (bOverlong ? "\\nOverlong!" : "");
                    string basetypecode = DesiTypeCodeFromPhoneDevString(bblpu.PhoneType);
                    string outputline;
                    // For types where the TrunksHelper check is true, except any containing T7406,
                    // the header-label field is left out and the line reads Extn=code,"Name"
                    // followed by the buttons. All other types write Extn=code,"Name","Name :
                    // Extn" followed by the buttons.
                    if (TrunksHelper.isNortelPhone(bblpu.PhoneType) && !bblpu.PhoneType.Contains("T7406"))
                    {
                        outputline = bblpu.Extn + "=" + basetypecode + ",\"" + bblpu.Name + "\"" + base_buttons;
                    }
                    else
                    {
                        outputline = bblpu.Extn + "=" + basetypecode + ",\"" + bblpu.Name + "\",\"" + labelEXT + "\"" + base_buttons;
                    }
                    desiCSV.WriteLine(outputline);
                }
                // First module sheet: positions buttoncountmax to buttoncountmax +
                // buttonspermodule - 1. Labels are wrapped to the module's area, taken from
                // BMDeviceType, not the phone's.
                if (bblpu.PrintBM1) // for each expansion module connected to the phone i.e only 1
                {
                    bool bOverlong = false;
                    string module_buttons = "";
                    string printLabelTest = "";
                    string buttonName = "";
                    int buttoncode;
                    for (j = buttoncountmax; j < buttoncountmax + (buttonspermodule); j++)
                    {
                        buttonName = "";
                        switch (bblpu.PhoneType)
                        {
                            // M7324 module keys come from the KLM table, and a position outside
                            // that table prints an empty label. Every other type reads key j
                            // directly.
                            case "M7324":
                                {
                                    if (htButtonMappingForM7324KLM == null)
                                    {
                                        SetButtonMappings();
                                    }
                                    if (htButtonMappingForM7324KLM.Contains(j))
                                    {
                                        buttoncode = (int)htButtonMappingForM7324KLM[j];
                                    }
                                    else { buttoncode = -1; }
                                }
                                break;
                            default:
                                buttoncode = j;
                                break;
                        }
                        if (buttoncode >= 0)
                        {
                            buttonName = bblpu.user.ButtonLabelForKey(bblpu.PhoneType, buttoncode);
                        }
                        buttonName = buttonName.Replace("\"", "");//Remove double quotes
                        bOverlong |= AddLineForButton(bblpu.BMDeviceType, buttonName, ref printLabelTest);
                        module_buttons = module_buttons + ",\"" + printLabelTest + "\"";
                    }
                    // The label prefix is KIM1 when the module string starts with T7316E, and BM1
                    // otherwise.
                    string prefix = bblpu.BMDeviceType.StartsWith("T7316E") ? "KIM1 " : ("BM1 ");
                    string labelEXTENSION = prefix + bblpu.Name + " : " + bblpu.Extn + (bOverlong ? "\\nOverlong!" : "");
                    // Type code of the module, looked up from the module string rather than the
                    // phone type.
                    string moduletypecode = DesiTypeCodeFromPhoneDevString(bblpu.BMDeviceType);
                    // A code whose second-to-last character is a lowercase x loses its last two
                    // characters.
                    if(moduletypecode.Length >= 2 && moduletypecode[moduletypecode.Length - 2] == 'x') //DESI's notation for lit/unlit, not relevant for Norstar lower density modules
                    {
                        moduletypecode = moduletypecode.Substring(0, moduletypecode.Length - 2);
                    }
                    string outputline;
                    // The phone type is compared with the localised string for the M7324 key. For
                    // that type the label field is omitted, giving Extn_1=code,"Module1 For Name"
                    // followed by the buttons; the _1 suffix keeps each module's key distinct from
                    // the base line's.
                    if (bblpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                    {
                        outputline = bblpu.Extn + "_1=" + moduletypecode + ",\"Module1 For " + bblpu.Name + "\"" + module_buttons;
                    }
                    else
                    {
                        outputline = bblpu.Extn + "_1=" + moduletypecode + ",\"Module1 For " + bblpu.Name + "\",\"" + labelEXTENSION + "\"" + module_buttons;
                    }
                    desiCSV.WriteLine(outputline);
                }
                // Second module sheet: positions shift by one more module. For example, a
                // 16-button base with 32-button modules covers positions 48 to 79.
                if (bblpu.PrintBM2) // for each expansion module connected to the phone i.e only 1
                {
                    bool bOverlong = false;
                    string module_buttons = "";
                    string printLabelTest = "";
                    for (j = buttoncountmax+buttonspermodule; j < buttoncountmax + (buttonspermodule * 2); j++)
                    {
                        // Labels come straight from ButtonLabelForKey with key j; this sheet uses
                        // no mapping table for any type.
                        bOverlong |= AddLineForButton(bblpu.BMDeviceType, bblpu.user.ButtonLabelForKey(bblpu.PhoneType, j), ref printLabelTest);
                        module_buttons = module_buttons + ",\"" + printLabelTest + "\"";
                    }
                    // Prefix KIM2 for modules whose string starts with T7316E, otherwise BM2.
                    string prefix = bblpu.BMDeviceType.StartsWith("T7316E") ? "KIM2 " : ("BM2 ");
                    string labelEXTENSION = prefix + bblpu.Name + " : " + bblpu.Extn + (bOverlong ? "\\nOverlong!" : "");
                    string moduletypecode = DesiTypeCodeFromPhoneDevString(bblpu.BMDeviceType);
                    if (moduletypecode.Length >= 2 && moduletypecode[moduletypecode.Length - 2] == 'x') //DESI's notation for lit/unlit, not relevant for Norstar lower density modules
                    {
                        moduletypecode = moduletypecode.Substring(0, moduletypecode.Length - 2);
                    }
                    string outputline;
                    if (bblpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                    {
                        outputline = bblpu.Extn + "_2=" + moduletypecode + ",\"Module2 For " + bblpu.Name + "\"" + module_buttons;
                    }
                    else
                    {
                        outputline = bblpu.Extn + "_2=" + moduletypecode + ",\"Module2 For " + bblpu.Name + "\",\"" + labelEXTENSION + "\"" + module_buttons;
                    }
                    desiCSV.WriteLine(outputline);
                }
                // Third sheet: positions from buttoncountmax + 2 × buttonspermodule onward; for
                // example, 16 + 64 = 80 up to 111 for 32-button modules.
                if (bblpu.PrintBM3) // for each expansion module connected to the phone i.e only 1
                {
                    bool bOverlong = false;
                    string module_buttons = "";
                    string printLabelTest = "";
                    for (j = buttoncountmax + (buttonspermodule * 2); j < buttoncountmax + (buttonspermodule * 3); j++)
                    {
                        bOverlong |= AddLineForButton(bblpu.BMDeviceType, bblpu.user.ButtonLabelForKey(bblpu.PhoneType, j), ref printLabelTest);
                        module_buttons = module_buttons + ",\"" + printLabelTest + "\"";
                    }
                    string prefix = bblpu.BMDeviceType.StartsWith("T7316E") ? "KIM3 " : ("BM3 ");
                    string labelEXTENSION = prefix + bblpu.Name + " : " + bblpu.Extn + (bOverlong ? "\\nOverlong!" : "");
                    string moduletypecode = DesiTypeCodeFromPhoneDevString(bblpu.BMDeviceType);
                    if (moduletypecode.Length >= 2 && moduletypecode[moduletypecode.Length - 2] == 'x')
                    {
                        moduletypecode = moduletypecode.Substring(0, moduletypecode.Length - 2);
                    }
                    string outputline;
                    if (bblpu.PhoneType == LocalisedString.GetString("NORTELM7324"))
                    {
                        outputline = bblpu.Extn + "_3=" + moduletypecode + ",\"Module3 For " + bblpu.Name + "\"" + module_buttons;
                    }
                    else
                    {
                        outputline = bblpu.Extn + "_3=" + moduletypecode + ",\"Module3 For " + bblpu.Name + "\",\"" + labelEXTENSION + "\"" + module_buttons;
                    }
                    desiCSV.WriteLine(outputline);
                }
                // Fourth sheet. Unlike the other sheets, its line always includes the label field,
                // whatever the phone type.
                if (bblpu.PrintBM4) // for each expansion module connected to the phone i.e only 1
                {
                    bool bOverlong = false;
                    string module_buttons = "";
                    string printLabelTest = "";
                    for (j = buttoncountmax + (buttonspermodule * 3); j < buttoncountmax + (buttonspermodule * 4); j++)
                    {
                        bOverlong |= AddLineForButton(bblpu.BMDeviceType, bblpu.user.ButtonLabelForKey(bblpu.PhoneType, j), ref printLabelTest);
                        module_buttons = module_buttons + ",\"" + printLabelTest + "\"";
                    }
                    string prefix = bblpu.BMDeviceType.StartsWith("T7316E") ? "KIM4 " : ("BM4 ");
                    string labelEXTENSION = prefix + bblpu.Name + " : " + bblpu.Extn + (bOverlong ? "\\nOverlong!" : "");
                    string moduletypecode = DesiTypeCodeFromPhoneDevString(bblpu.BMDeviceType);
                    if (moduletypecode.Length >= 2 && moduletypecode[moduletypecode.Length - 2] == 'x')
                    {
                        moduletypecode = moduletypecode.Substring(0, moduletypecode.Length - 2);
                    }
                    string outputline = bblpu.Extn + "_4=" + moduletypecode + ",\"Module4 For " + bblpu.Name + "\",\"" + labelEXTENSION + "\"" + module_buttons;
                    desiCSV.WriteLine(outputline);
                }
            }
            desiCSV.WriteLine("[EOF]");
            desiCSV.Flush();
            // Closing flushes and releases the file before the program is started on it.
            desiCSV.Close();

            // create the command to start DESI
            string desiStartCommand = "/I:";
            // The command line is /I: followed by the quoted CSV path, then the /NODELETE switch.
            desiStartCommand += "\"" + reportpath + "\"";
            desiStartCommand += " /NODELETE";//fix for the issue with deleting temp file

            //Apply start parameters
            ProcessStartInfo start = new ProcessStartInfo(Desi_InstallPath, desiStartCommand);


           // create the process structure
            Process extprog = new Process();

            // launch the exe

            extprog.StartInfo = start;
            // Lets the Process raise Exited when the program ends. The form does not wait for the
            // program to finish.
            extprog.EnableRaisingEvents = true;
            extprog.Start();
            extprog.Exited += new EventHandler(PrintDESIProcess_Exited);
        }

        /// <summary>
        /// Module count encoded in a connection choice: the _1 to _9 suffix gives 1 to 9. None and
        /// unlisted strings give 0.
        /// </summary>
        public static int GetNumberOfModules(string expansion_modules)
        {
            ManagedPhoneConnectionTypeId ptci = new ManagedPhoneConnectionTypeId();
            PhoneTypeConnection PhoneConType = ptci.FromString(expansion_modules);
            int buttoncount = 0;
            switch (PhoneConType)
            {
                case PhoneTypeConnection.EU24_1:
                case PhoneTypeConnection.XM24_1:
                case PhoneTypeConnection.DSS4450_1:
                case PhoneTypeConnection.BM32_1:
                case PhoneTypeConnection.SBM24_1:
                case PhoneTypeConnection.BM12_1:
                case PhoneTypeConnection.KIM_1:
                case PhoneTypeConnection.KLM_1:
                case PhoneTypeConnection.BM18_1:
                case PhoneTypeConnection.DSS12_1:
                case PhoneTypeConnection.DSS18_1:
                    buttoncount = 1;
                    break;
                case PhoneTypeConnection.EU24_2:
                case PhoneTypeConnection.XM24_2:
                case PhoneTypeConnection.DSS4450_2:
                case PhoneTypeConnection.BM32_2:
                case PhoneTypeConnection.SBM24_2:
                case PhoneTypeConnection.BM12_2:
                case PhoneTypeConnection.KIM_2:
                case PhoneTypeConnection.KLM_2:
                case PhoneTypeConnection.BM18_2:
                case PhoneTypeConnection.DSS12_2:
                case PhoneTypeConnection.DSS18_2:
                    buttoncount = 2 ;
                    break;
                case PhoneTypeConnection.BM32_3:
                case PhoneTypeConnection.SBM24_3:
                case PhoneTypeConnection.BM12_3:
                case PhoneTypeConnection.KIM_3:
                case PhoneTypeConnection.BM18_3:
                case PhoneTypeConnection.DSS12_3:
                    buttoncount = 3;
                    break;
                case PhoneTypeConnection.KIM_4:
                case PhoneTypeConnection.DSS12_4:
                    buttoncount = 4;
                    break;
                case PhoneTypeConnection.KIM_5:
                case PhoneTypeConnection.DSS12_5:
                    buttoncount = 5;
                    break;
                case PhoneTypeConnection.KIM_6:
                case PhoneTypeConnection.DSS12_6:
                    buttoncount = 6;
                    break;
                case PhoneTypeConnection.KIM_7:
                case PhoneTypeConnection.DSS12_7:
                    buttoncount = 7;
                    break;
                case PhoneTypeConnection.KIM_8:
                    buttoncount = 8;
                    break;
                case PhoneTypeConnection.KIM_9:
                    buttoncount = 9;
                    break;
            }

            return buttoncount;
        }
        /// <summary>
        /// Buttons on one module of the chosen family, whatever the number fitted; for example,
        /// every BM32 choice gives 32 and every KIM choice 24. Unlisted choices give 0, which
        /// leaves the module loops in PrintDESI_button_Click with no button fields to write.
        /// </summary>
        public static int GetButtonsPerModule(string expansion_modules)
        {
            ManagedPhoneConnectionTypeId ptci = new ManagedPhoneConnectionTypeId();
            PhoneTypeConnection PhoneConType = ptci.FromString(expansion_modules);
            int buttoncount = 0;

            switch (PhoneConType)
            {
                case PhoneTypeConnection.EU24_1:
                case PhoneTypeConnection.EU24_2:
                    buttoncount = 24;
                    break;
                case PhoneTypeConnection.XM24_1:
                case PhoneTypeConnection.XM24_2:
                    buttoncount = 24;
                    break;
                case PhoneTypeConnection.DSS4450_1:
                case PhoneTypeConnection.DSS4450_2:
                    buttoncount = 60;
                    break;
                case PhoneTypeConnection.BM32_1:
                case PhoneTypeConnection.BM32_2:
                case PhoneTypeConnection.BM32_3:
                    // Adding to the zero start is the same as assignment here.
                    buttoncount += 32;
                    break;
                case PhoneTypeConnection.SBM24_1:
                case PhoneTypeConnection.SBM24_2:
                case PhoneTypeConnection.SBM24_3:
                    buttoncount += 24;
                    break;
                case PhoneTypeConnection.BM12_1:
                case PhoneTypeConnection.BM12_2:
                case PhoneTypeConnection.BM12_3:
                    buttoncount += 12;
                    break;
                case PhoneTypeConnection.KLM_1:
                case PhoneTypeConnection.KLM_2: 
                    buttoncount += 48;
                    break;
                case PhoneTypeConnection.KIM_1:
                case PhoneTypeConnection.KIM_2:
                case PhoneTypeConnection.KIM_3:
                case PhoneTypeConnection.KIM_4:
                case PhoneTypeConnection.KIM_5:
                case PhoneTypeConnection.KIM_6:
                case PhoneTypeConnection.KIM_7:
                case PhoneTypeConnection.KIM_8:
                case PhoneTypeConnection.KIM_9:
                    buttoncount += 24;
                    break;
                case PhoneTypeConnection.DSS12_1:
                case PhoneTypeConnection.DSS12_2:
                case PhoneTypeConnection.DSS12_3:
                case PhoneTypeConnection.DSS12_4:
                case PhoneTypeConnection.DSS12_5:
                case PhoneTypeConnection.DSS12_6:
                case PhoneTypeConnection.DSS12_7:
                    buttoncount += 12;
                    break;
                case PhoneTypeConnection.BM18_1:
                case PhoneTypeConnection.BM18_2:
                case PhoneTypeConnection.BM18_3:
                case PhoneTypeConnection.DSS18_1:
                case PhoneTypeConnection.DSS18_2:
                    buttoncount += 18;
                    break;
            }

            return buttoncount;
        }

        /// <summary>
        /// Total buttons on a phone plus its modules: a base count from the phone type, then module
        /// buttons from the connection choice. For every choice listed, the module part equals the
        /// module count times the GetButtonsPerModule value. For example, a 16-button phone with
        /// BM32_2 gives 16 + 64 = 80, and an M7324 with KLM_1 gives 23 + 48 = 71.
        /// </summary>
        public static int GetButtonCount(string phone_type_str, string expansion_modules)
        {
            ManagedPhoneConnectionTypeId ptci = new ManagedPhoneConnectionTypeId();
            PhoneTypeConnection PhoneConType = ptci.FromString(expansion_modules);
            ManagedPhoneTypeId pti = new ManagedPhoneTypeId();
            PhoneTypes phone_type = pti.FromString(phone_type_str);
            int buttoncount = 0;

            // Phone types not listed contribute 0 base buttons.
            switch (phone_type)
            {
                case PhoneTypes.Galdevia4601:
                case PhoneTypes.Galdevia4602:
                case PhoneTypes.Galdevia2402:
                case PhoneTypes.Galdevia5402:
                case PhoneTypes.Galdevia5601:
                case PhoneTypes.Galdevia5602:
                    buttoncount = 2;
                    break;
                case PhoneTypes.Galdevia1603:
                case PhoneTypes.Galdevia1603D:
                case PhoneTypes.Galdevia1603E:
                case PhoneTypes.Galdevia1603SWE:
                case PhoneTypes.Galdevia1603SW:
                case PhoneTypes.Galdevia1403:
                case PhoneTypes.Galdevia1403SW:
                    buttoncount = 3;
                    break;
                case PhoneTypes.Galdevia1405:
                    buttoncount = 5;
                    break;
                case PhoneTypes.MLX6_Module:
                case PhoneTypes.IPSection_6:
                    buttoncount = 6;
                    break;
                case PhoneTypes.Definity_8:
                case PhoneTypes.Galdevia1608:
                case PhoneTypes.Galdevia1608D:
                case PhoneTypes.Galdevia1608E:
                case PhoneTypes.Galdevia1608SWE:
                case PhoneTypes.Galdevia1608SW:
                    buttoncount = 8;
                    break;
                case PhoneTypes.Galdevia1409:
                    buttoncount = 9;
                    break;
                case PhoneTypes.Galdevia2410:
                    buttoncount = 11;
                    break;
                case PhoneTypes.Galdevia4610:
                case PhoneTypes.Galdevia5610:
                case PhoneTypes.IPSection_12:
                    buttoncount = 12;
                    break;
                case PhoneTypes.Definity_16:
                case PhoneTypes.Galdevia1616:
                case PhoneTypes.Galdevia1616D:
                case PhoneTypes.Galdevia1616E:
                case PhoneTypes.Galdevia1616SWE:
                case PhoneTypes.Galdevia1616SW:
                    buttoncount = 16;
                    break;
                case PhoneTypes.Galdevia4620:
                case PhoneTypes.Galdevia5620:
                case PhoneTypes.MLX12_Module:
                case PhoneTypes.MLX20_Module:
                case PhoneTypes.MLX28_Module:
                case PhoneTypes.Galdevia4630:
                case PhoneTypes.Galdevia4621:
                case PhoneTypes.IPSection_24:
                case PhoneTypes.Galdevia4622:
                case PhoneTypes.Galdevia5621:
                case PhoneTypes.Definity_24:
                case PhoneTypes.Galdevia4625:
                case PhoneTypes.Galdevia4620SW:
                case PhoneTypes.Galdevia2420:
                    buttoncount = 24;
                    break;
                case PhoneTypes.Galdevia1550:
                case PhoneTypes.Galdevia1550SWE:
                    buttoncount = 50;
                    break;
                case PhoneTypes.Parity_18:
                case PhoneTypes.BM_One_18:
                    buttoncount = 18;
                    break;
                case PhoneTypes.Parity_36:
                case PhoneTypes.BM_One_36:
                    buttoncount = 34;
                    break;
                case PhoneTypes.Parity_8:
                case PhoneTypes.BM_One_8:
                    buttoncount = 6;
                    break;
                case PhoneTypes.NortelT7100:
                case PhoneTypes.NortelM7100:
                case PhoneTypes.NortelM7100N:
                    buttoncount = 1;
                    break;
                case PhoneTypes.NortelT7208:
                case PhoneTypes.NortelM7208:
                case PhoneTypes.NortelM7208N:
                    buttoncount = 7;
                    break;
                case PhoneTypes.NortelM7310:
                case PhoneTypes.NortelM7310N:
                    buttoncount = 21;
                    break;
                case PhoneTypes.NortelT7316:
                case PhoneTypes.NortelM7324:
                case PhoneTypes.NortelM7324N:
                    buttoncount = 23;
                    break;
                case PhoneTypes.NortelT7316E:
                    buttoncount = 24;
                    break;
                case PhoneTypes.NortelT7406E:
                case PhoneTypes.NortelT7406:
                    buttoncount = 6;
                    break;
                default:       // none of the special ones
                    break;
            }

            // Module buttons are added on top of the base count; an empty or unlisted string adds
            // nothing.
            switch (PhoneConType)
            {
                case PhoneTypeConnection.BM12_1:
                case PhoneTypeConnection.DSS12_1:
                    buttoncount += 12;
                    break;
                case PhoneTypeConnection.BM18_1:
                case PhoneTypeConnection.DSS18_1:
                    buttoncount += 18;
                    break;
                case PhoneTypeConnection.EU24_1:
                case PhoneTypeConnection.XM24_1:
                case PhoneTypeConnection.SBM24_1:
                case PhoneTypeConnection.BM12_2:
                case PhoneTypeConnection.KIM_1:
                case PhoneTypeConnection.DSS12_2:
                    buttoncount += 24;
                    break;
                case PhoneTypeConnection.BM32_1:
                    buttoncount += 32;
                    break;
                case PhoneTypeConnection.BM12_3:
                case PhoneTypeConnection.BM18_2:
                case PhoneTypeConnection.DSS12_3:
                case PhoneTypeConnection.DSS18_2:
                    buttoncount += 36;
                    break;
                case PhoneTypeConnection.EU24_2:
                case PhoneTypeConnection.XM24_2:
                case PhoneTypeConnection.SBM24_2:
                case PhoneTypeConnection.KLM_1:
                case PhoneTypeConnection.KIM_2:
                case PhoneTypeConnection.DSS12_4:
                    buttoncount += 48;
                    break;
                case PhoneTypeConnection.BM18_3:
                    buttoncount += 54;
                    break;
                case PhoneTypeConnection.DSS4450_1:
                case PhoneTypeConnection.DSS12_5:
                    buttoncount += 60;
                    break;
                case PhoneTypeConnection.BM32_2:
                    buttoncount += 64;
                    break;
                case PhoneTypeConnection.SBM24_3:
                case PhoneTypeConnection.KIM_3:
                case PhoneTypeConnection.DSS12_6:
                    buttoncount += 72;
                    break;
                case PhoneTypeConnection.DSS12_7:
                    buttoncount += 84;
                    break;
                case PhoneTypeConnection.BM32_3:
                case PhoneTypeConnection.KLM_2:
                case PhoneTypeConnection.KIM_4:
                    buttoncount += 96;
                    break;
                case PhoneTypeConnection.DSS4450_2:
                case PhoneTypeConnection.KIM_5:
                    buttoncount += 120;
                    break;
                case PhoneTypeConnection.KIM_6:
                    buttoncount += 144;
                    break;
                case PhoneTypeConnection.KIM_7:
                    buttoncount += 168;
                    break;
                case PhoneTypeConnection.KIM_8:
                    buttoncount += 192;
                    break;
                case PhoneTypeConnection.KIM_9:
                    buttoncount += 216;
                    break;
                default:
                    break;
            }
            return buttoncount;
        }

        public void PrintDESIProcess_Exited(object sender, EventArgs e)
        {
        }

        #region GridEventHandling

        /// <summary>
        /// Recomputes the tri-state of the header checkboxes that a change in column col can
        /// affect. A print column updates its own header, a phone-type change updates all five, and
        /// a module change updates the four module headers. The click handler is detached while
        /// MyButtonState is assigned, so any OnCheckBoxClicked raised by that assignment cannot
        /// reach a PrintAll setter and rewrite the column.
        /// </summary>
        private void UpdatePrintColHeader(int col)
        {

            if (col == (int)DLCD.PRINTEXTN || col == (int)DLCD.LOC_PHONE)
            {
                this.PrintExtnColHeader.OnCheckBoxClicked -= PrintAllCheckedEventHandler;
                this.PrintExtnColHeader.MyButtonState = this.PrintAllExtnsBS;
                this.PrintExtnColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            }
            if (col == (int)DLCD.PRINTBM1 || col == (int)DLCD.LOC_PHONE || col == (int)DLCD.LOC_EXPM)
            {
                this.PrintBM1ColHeader.OnCheckBoxClicked -= PrintAllCheckedEventHandler;
                this.PrintBM1ColHeader.MyButtonState = this.PrintAllBM1SBS;
                this.PrintBM1ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            }
            if (col == (int)DLCD.PRINTBM2 || col == (int)DLCD.LOC_PHONE || col == (int)DLCD.LOC_EXPM)
            {
                this.PrintBM2ColHeader.OnCheckBoxClicked -= PrintAllCheckedEventHandler;
                this.PrintBM2ColHeader.MyButtonState = this.PrintAllBM2SBS;
                this.PrintBM2ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            }
            if (col == (int)DLCD.PRINTBM3 || col == (int)DLCD.LOC_PHONE || col == (int)DLCD.LOC_EXPM)
            {
                this.PrintBM3ColHeader.OnCheckBoxClicked -= PrintAllCheckedEventHandler;
                this.PrintBM3ColHeader.MyButtonState = this.PrintAllBM3SBS;
                this.PrintBM3ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            }
            if (col == (int)DLCD.PRINTBM4 || col == (int)DLCD.LOC_PHONE || col == (int)DLCD.LOC_EXPM)
            {
                this.PrintBM4ColHeader.OnCheckBoxClicked -= PrintAllCheckedEventHandler;
                this.PrintBM4ColHeader.MyButtonState = this.PrintAllBM4SBS;
                this.PrintBM4ColHeader.OnCheckBoxClicked += PrintAllCheckedEventHandler;
            }
        }

        private void ButtonLabelPrinting_DGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The row is -1 for header events, which the check below filters out.
            int row = e.RowIndex;
            int col = e.ColumnIndex;
            // All but row and column header events will be handled here
            if (row >= 0 && row <= this.printBindingList.Count)
            {
                if (e.ColumnIndex == (int)DLCD.LOC_PHONE) // Dependency exists between expansion modules and phone value
                {
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.LOC_EXPM, row);
                }

                if (e.ColumnIndex == (int)DLCD.LOC_PHONE || e.ColumnIndex == (int)DLCD.LOC_EXPM)
                {
                    // dependency exists between expansion modules and phone button availability (enabled flag)
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTEXTN, row);
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM1, row);
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM2, row);
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM3, row);
                    this.ButtonLabelPrinting_DGV.InvalidateCell((int)DLCD.PRINTBM4, row);
                }

                // Columns past LOC_EXPM are the print checkboxes, so every phone, module or print
                // change refreshes the headers and the Print button.
                if (e.ColumnIndex == (int)DLCD.LOC_PHONE || e.ColumnIndex == (int)DLCD.LOC_EXPM || e.ColumnIndex > (int)DLCD.LOC_EXPM)
                {
                    // update the column header
                    UpdatePrintColHeader(col);
                    this.EnableState();
                }
            }
        }
        private void ButtonLabelPrinting_DGV_DataError(
            Object sender,
            DataGridViewDataErrorEventArgs e)
        {
            int col = e.ColumnIndex;
            int row = e.RowIndex;
            string problem = this.ButtonLabelPrinting_DGV[col, row].Value.ToString();
        }

        // handles combo box changes
        private void ButtonLabelPrinting_DGV_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // respond to checkboxes changing or a combo selection change
            if (this.ButtonLabelPrinting_DGV.IsCurrentCellDirty)
            {

                // Commits the edit at once, so a checkbox tick or combo choice raises
                // CellValueChanged immediately instead of waiting until the cell loses focus.
                this.ButtonLabelPrinting_DGV.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

        }
        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help goes through the main form's single instance, using this form's fixed context.
            MainForm.Instance.ProvideHelp(HelpContextEnum.FIND_DLCD);
        }

        // handles combo box changes

        private void ButtonLabelPrinting_DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) // top row = -1
            {
                // Only the phone-type and module combo cells respond to clicks here.
                if ((e.ColumnIndex == (int)DLCD.LOC_EXPM) || (e.ColumnIndex == (int)DLCD.LOC_PHONE))
                {
                    // The phone-type cell is always editable. The module cell is editable only
                    // when its custom cell reports Enabled, and its ReadOnly flag is set to match
                    // before editing starts.
                    bool enabled  = e.ColumnIndex == (int)DLCD.LOC_PHONE;
                    if (e.ColumnIndex == (int)DLCD.LOC_EXPM)
                    {
                        DataGridViewDisableComboBoxCell dgvdccb = (DataGridViewDisableComboBoxCell)this.ButtonLabelPrinting_DGV[e.ColumnIndex, e.RowIndex];
                        enabled = (dgvdccb != null && dgvdccb.Enabled);
                        dgvdccb.ReadOnly = !enabled;
                    }

                    if (enabled)
                    {

                        // BeginEdit(true) opens the editor on the first click. The combo is then
                        // limited to picking from its list and dropped down, so a single click
                        // shows the choices.
                        this.ButtonLabelPrinting_DGV.BeginEdit(true);
                        DataGridViewComboBoxEditingControl tNumericEditingControl = (DataGridViewComboBoxEditingControl)this.ButtonLabelPrinting_DGV.EditingControl;
                        if (tNumericEditingControl != null)
                        {
                            tNumericEditingControl.DropDownStyle = ComboBoxStyle.DropDownList;
                            tNumericEditingControl.DroppedDown = true;
                        }
                    }
                }
            }
        }
    }
 }
