namespace Galdevia.IPOffice.Manager
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Galdevia.IPOffice.Help;
    using System.Runtime.InteropServices;

    public class TreeSelectionDlg : System.Windows.Forms.Form
    {
        public const UInt16 keyDownBit = 0x80;      // set while the key is pressed

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern UInt16 GetKeyState(int nVirtKey);

        private const int MAX_USERS_PER_HUNTGROUP = 750;
        public Filtered_SortableBindingList<BoundAvailableExtn> filtered_sorted_availableBindingList;
        public Filtered_SortableBindingList<BoundSelectedExtn> filtered_sorted_membersBindingList;
        public bool IsHGProfileXMPP { set => isHGProfileXMPP = value; }
        public BindingList<BoundAvailableExtn> availableBindingList = new BindingList<BoundAvailableExtn>();
        public BindingList<BoundSelectedExtn> membersBindingList = new BindingList<BoundSelectedExtn>();
        public SortableBindingList<BoundAvailableExtn> sorted_availableBindingList = new SortableBindingList<BoundAvailableExtn>();
        public SortableBindingList<BoundSelectedExtn> sorted_membersBindingList = new SortableBindingList<BoundSelectedExtn>();
        public bool clearAvSel = true;
        public bool clearSlSel = true;
        public ManagedCfgSystem _mySystem;
        public bool dropbefore = false;
        private System.Drawing.Rectangle dragBoxFromMouseDown;
        public bool defaultsort = false;
        public bool CalcResizeAll = false;
        private bool isHGProfileXMPP = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.BindingSource managedAvailableExtnsBindingSource;
        private System.Windows.Forms.BindingSource managedMembersBindingSource;
        private System.Windows.Forms.Timer ScrollTimer;
        private System.Windows.Forms.TableLayoutPanel TreeSelectionDlg_Main_TLP;
        private System.Windows.Forms.GroupBox Filters_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Filters_TLP;
        private System.Windows.Forms.Label ExtnNameFilter_label;
        private System.Windows.Forms.Label ExtnNumberFilter_label;
        private System.Windows.Forms.Label PBXNameFilter_label;
        private System.Windows.Forms.Label PBXAddressFilter_label;
        private System.Windows.Forms.ComboBox PBXNameFilter_tb;
        private System.Windows.Forms.TextBox ExtnNumberFilter_tb;
        private System.Windows.Forms.TextBox ExtnNameFilter_tb;
        public WindowsControlLibrary.IPAddressControl PBXAddressFilter_ipAddressControl;
        private System.Windows.Forms.TableLayoutPanel TreeSelection_TLP;
        private MyDataGridView AvailableExtns_dgv;
        private MyDataGridView SelectedExtns_dgv;
        private System.Windows.Forms.Button Remove_btn;
        private System.Windows.Forms.Button Append_btn;
        private System.Windows.Forms.Label lbSrc;
        private System.Windows.Forms.Label lbDest;
        private System.Windows.Forms.Button UP_btn;
        private System.Windows.Forms.Button Down_btn;
        private System.Windows.Forms.Button Add_Before_btn;
        private System.Windows.Forms.Button Add_After_btn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Extn_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBXName_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBXAddress_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Order_Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enabled_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Extn_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBXName_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBXAddress_Column1;
        private System.Windows.Forms.Button btnHelp;

        public class BoundAvailableExtn
        {
            public ManagedGroupMember my_mgm;
            public string myPBXName;

            public BoundAvailableExtn()
            {
                my_mgm = null;
                myPBXName = "";
            }
            public BoundAvailableExtn(ManagedGroupMember mgm)
            {
                my_mgm = mgm;
            }

            public string Name
            {
                get
                {
                    if ((my_mgm == null) || (my_mgm.Name == null))
                        return "";
                    return my_mgm.Name;
                }
            }
            public string Extn
            {
                get
                {
                    if ((my_mgm == null) || (my_mgm.Extn == null))
                        return "";
                    return my_mgm.Extn;
                }
            }
            public string PBXAddress
            {
                get
                {
                    if ((my_mgm == null) || (my_mgm.PBXAddress == null))
                        return "";
                    return my_mgm.PBXAddress;
                }
            }
            public string PBXName
            {
                get
                {
                    if ((my_mgm != null))
                    {
                        if ((my_mgm.User != null) &&
                            (my_mgm.User.ObjectsManagedSystem() != null))
                        {
                            return my_mgm.User.ObjectsManagedSystem().Name; // This is better than the  myPBXName assigned to the object (that might be an address)
                        }
                        else
                        {
                            return myPBXName;
                        }
                    }
                    return "";
                }
            }
            public bool MeetsFilter(string ExtnNameFilter, string ExtnNumberFilter, string PBXNameFilter, System.Net.IPAddress PBXAddressFilter)
            {
                if (PBXNameFilter.Length > 0)
                {
                    if (!PBXName.ToLower().Contains(PBXNameFilter.ToLower()))
                        return false;
                }
                if (ExtnNameFilter.Length > 0)
                {
                    if (!Name.ToLower().Contains(ExtnNameFilter.ToLower()))
                        return false;
                }
                if (ExtnNumberFilter.Length > 0)
                {
                    if (!Extn.StartsWith(ExtnNumberFilter))
                        return false;
                }
                if (!PBXAddressFilter.Equals(System.Net.IPAddress.Any))
                {
                    System.Net.IPAddress pbx = System.Net.IPAddress.Any;
                    if (!System.Net.IPAddress.TryParse(PBXAddress, out pbx))
                    {
                        pbx = System.Net.IPAddress.Any;
                    }
                    
                    for (int i = 0; i < 4; i++)
                    {
                        if (PBXAddressFilter.GetAddressBytes()[i] != pbx.GetAddressBytes()[i])
                            return false;
                    }
                }
                return true;
            }

        }
        public class BoundSelectedExtn : BoundAvailableExtn
        {
            public int myOrder;

            public BoundSelectedExtn()
            {
                myOrder = 0;
            }
            public BoundSelectedExtn(ManagedGroupMember mgm, int order)
            {
                my_mgm = mgm;
                myOrder = order;
            }

            public int Order
            {
                get { return myOrder; }
            }
            public bool Enabled
            {
                get
                {
                    if (my_mgm == null)
                    {
                        return false;
                    }
                    return my_mgm.Enabled;
                }
                set
                {
                    if (my_mgm != null)
                    {
                        my_mgm.Enabled = value;
                    }
                }
            }

        }

        private int indexOfItemUnderMouseToDrop = -1;
        private bool _orderImportant = true;
        private bool _showPBXIpaddress = true;
        private System.Collections.ArrayList _availableList;
        private System.Collections.ArrayList _selectedList;
        private System.Collections.ArrayList _availableTree;
        private bool _onlyAllowAddOnce;
        private bool _allowDuplicate;
        private bool _sort;
        public TreeSelectionDlg(ManagedCfgSystem mSystem)
        {
            InitializeComponent();
            this.PBXAddressFilter_ipAddressControl.IPAddress = System.Net.IPAddress.Any;
            _mySystem = mSystem;
            filtered_sorted_availableBindingList = new Filtered_SortableBindingList<BoundAvailableExtn>(sorted_availableBindingList, 
                                                                                                        ExtnNameFilter_tb, 
                                                                                                        ExtnNumberFilter_tb, 
                                                                                                        PBXNameFilter_tb, 
                                                                                                        PBXAddressFilter_ipAddressControl, 
                                                                                                        lbSrc, 
                                                                                                        Localise.LocalisedString.GetString("Available Users"));
            filtered_sorted_membersBindingList = new Filtered_SortableBindingList<BoundSelectedExtn>(sorted_membersBindingList, 
                                                                                                     ExtnNameFilter_tb, 
                                                                                                     ExtnNumberFilter_tb, 
                                                                                                     PBXNameFilter_tb, 
                                                                                                     PBXAddressFilter_ipAddressControl, 
                                                                                                     lbDest, 
                                                                                                     Localise.LocalisedString.GetString("Members"));
            this.managedAvailableExtnsBindingSource.DataSource = this.filtered_sorted_availableBindingList;
            this.managedMembersBindingSource.DataSource = this.filtered_sorted_membersBindingList;
            AvailableExtns_dgv.BackgroundColor = AvailableExtns_dgv.DefaultCellStyle.BackColor;
            SelectedExtns_dgv.BackgroundColor = SelectedExtns_dgv.DefaultCellStyle.BackColor;
            AvailableExtns_dgv._parent = this;
            SelectedExtns_dgv._parent = this;
            AvailableExtns_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            SelectedExtns_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TreeSelection_TLP.AutoSize = false;
            Down_btn.Visible = _orderImportant;
            UP_btn.Visible = _orderImportant;
            // The following filter depends on the active node.
            PBXNameFilter_tb.Items.Clear();
            PBXNameFilter_tb.Items.Add("");
            PBXNameFilter_tb.Items.Add(_mySystem.Name);
            int maxLength = _mySystem.Name.Length;

            Graphics g = Graphics.FromHwnd(this.Handle);
            SizeF textSize = g.MeasureString(this._mySystem.Name, PBXNameFilter_tb.Font);
            int maxWidth = (int)textSize.Width;
            ArrayList nodes = _mySystem.RemotePBXs();
            if (MainForm.Instance.MidMarketMode &&
                MainForm.Instance.SCNList != null)
            {
                SCN scn = MainForm.Instance.SCNList.GetFirstSCN();
                if (scn != null)
                {
                    nodes = scn.LinkedNodesForSystem(_mySystem);
                }
            }
            foreach (string remote in nodes)
            {
                string remotePBXName = remote;
                System.Net.IPAddress address;
                if (System.Net.IPAddress.TryParse(remote, out address))
                {
                    remotePBXName = _mySystem.GetSystemNameFromAddress(remote);
                }
                if (String.IsNullOrEmpty(remotePBXName))
                {
                    remotePBXName = remote;
                }
                textSize = g.MeasureString(remotePBXName, PBXNameFilter_tb.Font);
                int currWidth = (int)textSize.Width;
                PBXNameFilter_tb.Items.Add(remotePBXName);
                if (currWidth > maxLength)
                    maxLength = remotePBXName.Length;
                if (currWidth > maxWidth)
                    maxWidth = currWidth;
            }
            PBXNameFilter_tb.Width = maxWidth + PBXNameFilter_tb.Margin.Horizontal + PBXNameFilter_tb.Height; //Drop down image width
            textSize = g.MeasureString(_mySystem.Name + " < " + Localise.LocalisedString.GetString("Local") + " >", PBXNameFilter_tb.Font);
            int maxtextWidth = (int)textSize.Width;
            if (PBXNameFilter_tb.Width < maxtextWidth)
            {
                PBXNameFilter_tb.Width = maxtextWidth;
            }
            this.PBXNameFilter_tb.MaxLength = maxLength;

            this.Left = this.Width < (int)SystemInformation.PrimaryMonitorSize.Width ? ((int)SystemInformation.PrimaryMonitorSize.Width - this.Width) / 2 : 0; //move window to center of screen.
            this.Top = this.Height < (int)SystemInformation.PrimaryMonitorSize.Height ? ((int)SystemInformation.PrimaryMonitorSize.Height - this.Height) / 2 : 0;
            g.Dispose();
        }

        public bool Filtered()
        {
            if (PBXNameFilter_tb.Text.Length > 0)
                return true;
            if (ExtnNameFilter_tb.Text.Length > 0)
                return true;
            if (ExtnNumberFilter_tb.Text.Length > 0)
                return true;
            if (!PBXAddressFilter_ipAddressControl.IPAddress.Equals(System.Net.IPAddress.Any))
                return true;
            return false;
        }

        public bool AllowDragDropWithinSelMems
        {
            get
            {
                if (_orderImportant)
                {
                    if (SelectedExtns_dgv.SortedColumn != null && SelectedExtns_dgv.SortedColumn.Index == SelectedExtns_dgv.Columns["Order_Column1"].Index)
                        return true;
                }
                return false;
            }
        }

        public void CalcResize()
        {
            int startLeft =   this.Left;
            int startTop = this.Top;

            int start_width = this.Width;
            int start_height = this.Height;

            int screenHeight = SystemInformation.PrimaryMonitorSize.Height * 4 / 5;
            int screenWidth = SystemInformation.PrimaryMonitorSize.Width * 4 / 5;

            if (CalcResizeAll)
            {
                // May need to expand columns.
                Graphics g = Graphics.FromHwnd(this.Handle);
                SizeF destHeaderSize = g.MeasureString(filtered_sorted_membersBindingList.LabelString + " ( / )99" + _availableList.Count.ToString() + _availableList.Count.ToString(), lbDest.Font);
                SizeF scrHeaderSize = g.MeasureString(filtered_sorted_availableBindingList.LabelString + " ( / )" + _availableList.Count.ToString() + _availableList.Count.ToString(), lbSrc.Font);
                int headerLabelHeight = (destHeaderSize.Height > scrHeaderSize.Height) ? (int)destHeaderSize.Height : (int)scrHeaderSize.Height;

                TreeSelection_TLP.RowStyles[0].Height = headerLabelHeight;

                lbSrc.Height = headerLabelHeight;
                lbDest.Height = headerLabelHeight;

                lbSrc.Width = (int)scrHeaderSize.Width;
                lbDest.Width = (int)destHeaderSize.Width;

                System.Windows.Forms.TextFormatFlags flag = MakeFromCellStyle(AvailableExtns_dgv.DefaultCellStyle); // Just use this one cell style to calculate for all PBX column elements
                

                int cellMargins = 2 * PBXName_Column.DividerWidth + PBXName_Column.CellTemplate.Style.Padding.Horizontal + 10;
                int maxSize = DataGridViewCell.MeasureTextSize(g, this._mySystem.Name, this.AvailableExtns_dgv.Font, flag).Width;
                int maxIPSize = DataGridViewCell.MeasureTextSize(g, this._mySystem.IPAddress.ToString(), this.AvailableExtns_dgv.Font, flag).Width;

                ArrayList nodes = _mySystem.RemotePBXs();
                if (MainForm.Instance.MidMarketMode &&
                    MainForm.Instance.SCNList != null)
                {
                    SCN scn = MainForm.Instance.SCNList.GetFirstSCN();
                    if (scn != null)
                    {
                        nodes = scn.LinkedNodesForSystem(_mySystem);
                    }
                }
                foreach (string remote in nodes)
                {
                    string remotePBXName = remote;
                    System.Net.IPAddress address;
                    if (System.Net.IPAddress.TryParse(remote, out address))
                    {
                        remotePBXName = _mySystem.GetSystemNameFromAddress(remote);
                    }
                    
                    int thesize = DataGridViewCell.MeasureTextSize(g, remotePBXName, this.AvailableExtns_dgv.Font, flag).Width;
                    int thesizeippart2 = DataGridViewCell.MeasureTextSize(g, remote, this.AvailableExtns_dgv.Font, flag).Width;
                    if (string.IsNullOrEmpty(remotePBXName))
                        thesize = thesizeippart2; 
                    if (thesize > maxSize) maxSize = thesize;
                    if (thesizeippart2 > maxIPSize) maxIPSize = thesizeippart2;
                }
                PBXAddress_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                PBXAddress_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                PBXName_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                PBXName_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                PBXAddress_Column.Width = maxIPSize + cellMargins;
                PBXAddress_Column1.Width = maxIPSize + cellMargins;
                PBXName_Column.Width = maxSize + cellMargins;
                PBXName_Column1.Width = maxSize + cellMargins;

                int EName = DataGridViewCell.MeasureTextSize(g, Enabled_Column1.HeaderText, this.SelectedExtns_dgv.Font, flag).Width;
                Enabled_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Enabled_Column1.Width = EName + cellMargins;
                int ONamesize = DataGridViewCell.MeasureTextSize(g, Order_Column1.HeaderText, this.AvailableExtns_dgv.Font, flag).Width;
                Order_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Order_Column1.Width = ONamesize + cellMargins;
                int minNamesize = DataGridViewCell.MeasureTextSize(g, Name_Column.HeaderText, this.AvailableExtns_dgv.Font, flag).Width;
                int minExtnsize = DataGridViewCell.MeasureTextSize(g, Extn_Column.HeaderText, this.AvailableExtns_dgv.Font, flag).Width;
                foreach (ManagedGroupMember bn in _availableList)
                {
                    int thesize = DataGridViewCell.MeasureTextSize(g, bn.Name, this.AvailableExtns_dgv.Font, flag).Width;
                    int thesize2 = DataGridViewCell.MeasureTextSize(g, bn.Extn, this.AvailableExtns_dgv.Font, flag).Width;
                    if (thesize > minNamesize) minNamesize = thesize;
                    if (thesize2 > minExtnsize) minExtnsize = thesize2;
                }
                Name_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Name_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Extn_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Extn_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                Name_Column.Width = minNamesize + cellMargins;
                Name_Column1.Width = minNamesize + cellMargins;
                Extn_Column.Width = minExtnsize + cellMargins;
                Extn_Column1.Width = minExtnsize + cellMargins;
                g.Dispose();

                int selWidth = Name_Column.Width + Extn_Column.Width + SystemInformation.VerticalScrollBarWidth;
                int availExtnsWidth = selWidth + AvailableExtns_dgv.Margin.Horizontal + 3;
                if (_showPBXIpaddress)
                {
                    availExtnsWidth += PBXName_Column.Width + PBXAddress_Column.Width;
                }

                int treeSelectionWidth = availExtnsWidth;
                if (scrHeaderSize.Width + 6 > treeSelectionWidth)
                {
                    treeSelectionWidth = (int)scrHeaderSize.Width + 6;
                }

                int btnsWidth;
                int widest = Append_btn.Width + Append_btn.Margin.Horizontal + Append_btn.Padding.Horizontal;
                int temp = Remove_btn.Width + Remove_btn.Margin.Horizontal + Remove_btn.Padding.Horizontal;
                if (widest > temp)
                {
                    btnsWidth = widest;
                }
                else
                {
                    btnsWidth = temp;
                }
                if (_orderImportant)
                {
                    temp = Add_Before_btn.Width + Add_Before_btn.Margin.Horizontal + Add_Before_btn.Padding.Horizontal;
                    if (temp > btnsWidth)
                    {
                        btnsWidth = temp;
                    }
                    temp = Add_After_btn.Width + Add_After_btn.Margin.Horizontal + Add_After_btn.Padding.Horizontal;
                    if (temp > btnsWidth)
                    {
                        btnsWidth = temp;
                    }
                }

                int selMemsWidth = Name_Column.Width + Extn_Column.Width + SystemInformation.VerticalScrollBarWidth + Enabled_Column1.Width;
                selMemsWidth += SelectedExtns_dgv.Margin.Horizontal + 3;
                if (_orderImportant)
                {
                    selMemsWidth += Order_Column1.Width;
                }
                if (_showPBXIpaddress)
                {
                    selMemsWidth += PBXName_Column1.Width + PBXAddress_Column1.Width;
                }

                int selMemsHeaderWidth = selMemsWidth;
                if (destHeaderSize.Width + 6 > selMemsHeaderWidth)
                {
                    selMemsHeaderWidth = (int)destHeaderSize.Width + 6;
                }

                int treeSelectionDlgWidth = TreeSelectionDlg_Main_TLP.Margin.Horizontal + TreeSelectionDlg_Main_TLP.Padding.Horizontal + this.Padding.Horizontal + 2 * SystemInformation.FrameBorderSize.Width;
                int availableMembersWidth = treeSelectionWidth + btnsWidth + selMemsHeaderWidth;
                int treeSelectionTLPWidth = availableMembersWidth + TreeSelection_TLP.Margin.Horizontal + TreeSelection_TLP.Padding.Horizontal;

                if (treeSelectionTLPWidth + treeSelectionDlgWidth > screenWidth)
                {
                    treeSelectionTLPWidth = screenWidth - treeSelectionDlgWidth;
                    int availablePanelsWidth = treeSelectionTLPWidth - TreeSelection_TLP.Margin.Horizontal - TreeSelection_TLP.Padding.Horizontal - btnsWidth;
                    int treePanesTotalMargins = AvailableExtns_dgv.Margin.Horizontal + SelectedExtns_dgv.Margin.Horizontal;
                    int PaneAboveColumnWidths = availablePanelsWidth - treePanesTotalMargins;

                    int availableColWidth = PaneAboveColumnWidths - Enabled_Column1.Width;
                    if (_orderImportant)
                    {
                        availableColWidth -= Order_Column1.Width;
                    }
                    treeSelectionWidth = availableColWidth / 2;
                    selMemsHeaderWidth = availableColWidth / 2 + Enabled_Column1.Width;
                    if (_orderImportant)
                    {
                        selMemsHeaderWidth += Order_Column1.Width;
                    }
                }
                this.Width = treeSelectionDlgWidth + treeSelectionTLPWidth;

                TreeSelection_TLP.AutoSize = false;
                TreeSelection_TLP.Width = treeSelectionTLPWidth; // Increasing width to screen restrictions

                TreeSelection_TLP.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                TreeSelection_TLP.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                TreeSelection_TLP.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                TreeSelection_TLP.ColumnStyles[0].Width = treeSelectionWidth;
                TreeSelection_TLP.ColumnStyles[1].Width = btnsWidth;
                TreeSelection_TLP.ColumnStyles[2].Width = selMemsHeaderWidth;

                AvailableExtns_dgv.AutoSize = false;
                SelectedExtns_dgv.AutoSize = false;

                AvailableExtns_dgv.Dock = System.Windows.Forms.DockStyle.Left;
                SelectedExtns_dgv.Dock = System.Windows.Forms.DockStyle.Left;

                AvailableExtns_dgv.Width = availExtnsWidth;
                SelectedExtns_dgv.Width = selMemsWidth;
            }


            // Height
            this.HScroll = false;
            this.VScroll = false;

            int heightofform = this.Padding.Vertical + 2 * SystemInformation.FrameBorderSize.Height + SystemInformation.CaptionHeight;
            int heightofformmainTLP = TreeSelectionDlg_Main_TLP.Padding.Vertical + Filters_GroupBox.Height;
            int heightofforminterim = heightofformmainTLP + Filters_GroupBox.Padding.Vertical + Filters_GroupBox.Margin.Vertical + btnOK.Height + btnOK.Padding.Vertical + btnOK.Margin.Vertical;
            int heightofformmaintreesel = TreeSelection_TLP.Margin.Vertical + TreeSelection_TLP.Padding.Vertical + lbSrc.Height + lbSrc.Margin.Vertical + lbSrc.Padding.Vertical;
            int heightofinnerlabels = heightofform + heightofforminterim + heightofformmaintreesel;
            int rows_available = availableBindingList.Count < 10 ? 10 : availableBindingList.Count; //Make sure room for 10 rows
            int rows_selected = membersBindingList.Count < 10 ? 10 : membersBindingList.Count; //Make sure room for 10 rows
            int theActualAvailableHeight = rows_available * AvailableExtns_dgv.RowTemplate.Height + AvailableExtns_dgv.Margin.Vertical + AvailableExtns_dgv.Padding.Vertical + AvailableExtns_dgv.ColumnHeadersHeight+ SystemInformation.HorizontalScrollBarHeight ;
            int theActualSelectedHeight = rows_selected * SelectedExtns_dgv.RowTemplate.Height + SelectedExtns_dgv.Margin.Vertical + SelectedExtns_dgv.Padding.Vertical + SelectedExtns_dgv.ColumnHeadersHeight + SystemInformation.HorizontalScrollBarHeight;
            int theActualAvSelHeight = theActualAvailableHeight > theActualSelectedHeight ? theActualAvailableHeight : theActualSelectedHeight;
            int theActualHeight = heightofinnerlabels + theActualAvSelHeight;
            if (theActualHeight < screenHeight)
            {
                if (SelectedExtns_dgv.Height < theActualAvSelHeight || CalcResizeAll)
                {
                    this.Height = theActualHeight;
                    TreeSelectionDlg_Main_TLP.Height = theActualAvSelHeight + heightofforminterim + heightofformmaintreesel;
                    TreeSelection_TLP.Height = theActualAvSelHeight + heightofformmaintreesel;

                    AvailableExtns_dgv.Height = theActualAvSelHeight;
                    SelectedExtns_dgv.Height = theActualAvSelHeight;
                }
            }
            else
            { // will need scrolls
                if (SelectedExtns_dgv.Height < screenHeight - heightofinnerlabels || CalcResizeAll)
                {
                    this.Height = screenHeight;
                    TreeSelectionDlg_Main_TLP.Height = screenHeight - heightofinnerlabels + heightofforminterim + heightofformmaintreesel;
                    TreeSelection_TLP.Height = screenHeight - heightofinnerlabels + heightofformmaintreesel;
                    AvailableExtns_dgv.Height = screenHeight - heightofinnerlabels;
                    SelectedExtns_dgv.Height = screenHeight - heightofinnerlabels;
                }
            }


            int left = startLeft + (start_width - this.Width) / 2;
            int top = startTop + (start_height - this.Height) / 2;

            if (left < 0)
            {
                left = 0;
            }
            if (top < 0)
            {
                top = 0;
            }

            if (this.Left + this.Width > SystemInformation.PrimaryMonitorSize.Width)
            {
                this.Left = left;
            }
            if (this.Top + this.Height > SystemInformation.PrimaryMonitorSize.Height)
            {
                this.Top = top;
            }
        }

        System.Windows.Forms.TextFormatFlags MakeFromCellStyle(System.Windows.Forms.DataGridViewCellStyle style)
        {
            System.Windows.Forms.TextFormatFlags flags = System.Windows.Forms.TextFormatFlags.Default;

            switch (style.Alignment)
            {
                case System.Windows.Forms.DataGridViewContentAlignment.TopLeft: flags |= System.Windows.Forms.TextFormatFlags.Default; break;
                case System.Windows.Forms.DataGridViewContentAlignment.TopCenter: flags |= System.Windows.Forms.TextFormatFlags.HorizontalCenter; break;
                case System.Windows.Forms.DataGridViewContentAlignment.TopRight: flags |= System.Windows.Forms.TextFormatFlags.Right; break;

                case System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft: flags |= System.Windows.Forms.TextFormatFlags.HorizontalCenter; break;
                case System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter: flags |= System.Windows.Forms.TextFormatFlags.HorizontalCenter; break;
                case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight: flags |= System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.Right; break;

                case System.Windows.Forms.DataGridViewContentAlignment.BottomLeft: flags |= System.Windows.Forms.TextFormatFlags.Bottom; break;
                case System.Windows.Forms.DataGridViewContentAlignment.BottomCenter: flags |= System.Windows.Forms.TextFormatFlags.Bottom | System.Windows.Forms.TextFormatFlags.HorizontalCenter; break;
                case System.Windows.Forms.DataGridViewContentAlignment.BottomRight: flags |= System.Windows.Forms.TextFormatFlags.Bottom | System.Windows.Forms.TextFormatFlags.Right; break;
            }

            if (style.WrapMode == System.Windows.Forms.DataGridViewTriState.True) flags |= System.Windows.Forms.TextFormatFlags.WordBreak;

            return flags;
        }

        public bool OrderImportant
        {
            set
            {
                this._orderImportant = value;
                this._onlyAllowAddOnce = !this._orderImportant;
                SelectedExtns_dgv.Columns[0].Visible = value;
                Down_btn.Visible = _orderImportant;
                UP_btn.Visible = _orderImportant;
                Add_After_btn.Visible = _orderImportant;
                Add_Before_btn.Visible = _orderImportant;
                this.sorted_availableBindingList._isSorted = false;
                if (_orderImportant)
                {
                    SelectedExtns_dgv.Columns[0].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                    defaultsort = true;
                }
                else
                {
                    this.sorted_membersBindingList._isSorted = false;
                    defaultsort = false;
                }
            }
        }

        public bool DistributedHuntgroup
        {
            set
            {
                _showPBXIpaddress = value;
                AvailableExtns_dgv.Columns[2].Visible = _showPBXIpaddress;
                AvailableExtns_dgv.Columns[3].Visible = _showPBXIpaddress;
                SelectedExtns_dgv.Columns[4].Visible = _showPBXIpaddress;
                SelectedExtns_dgv.Columns[5].Visible = _showPBXIpaddress;
                PBXAddressFilter_ipAddressControl.Visible = _showPBXIpaddress;
                PBXAddressFilter_label.Visible = _showPBXIpaddress;
                PBXNameFilter_label.Visible = _showPBXIpaddress;
                PBXNameFilter_tb.Visible = _showPBXIpaddress;
            }
        }
        public bool AllowDuplicate
        {
            get { return _allowDuplicate; }
            set
            {
                this._allowDuplicate = value;
            }
        }
        public bool SortTrees
        {
            get { return _sort; }
            set
            {
                if (!this._allowDuplicate)
                {
                    this._sort = value;
                }
            }
        }
        public string Caption
        {
            get { return this.Text; }
            set
            {
                this.Text = value;
            }
        }
        public string CaptionSrc
        {
            get { return this.lbSrc.Text; }
            set
            {
                this.lbSrc.Text = value;
                this.filtered_sorted_availableBindingList.LabelString = value;
            }
        }
        public string CaptionDestination
        {
            get { return this.lbDest.Text; }
            set
            {
                this.lbDest.Text = value;
                this.filtered_sorted_membersBindingList.LabelString = value;
            }
        }

        public System.Collections.ArrayList AvailableList
        {
            get
            {
                _availableList.Clear();
                foreach (BoundAvailableExtn bn in this.availableBindingList)
                {
                    _availableList.Add(bn.my_mgm);
                }
                return _availableList;
            }
            set
            {
                filtered_sorted_availableBindingList.ignoreListChangedCallback = true;
                _availableList = value;

                this.availableBindingList.Clear();
                foreach (ManagedGroupMember mgm in _availableList)
                {
                    BoundAvailableExtn bn = new BoundAvailableExtn(mgm);
                    bn.myPBXName = GetSystemNameFromAddress(bn.PBXAddress);
                    bool alreadyin = false;
                    if (_onlyAllowAddOnce)
                    {
                        for (int i = 0; i < this.membersBindingList.Count; i++)
                        {
                            if (membersBindingList[i].my_mgm.Equals(mgm))
                            {
                                alreadyin = true;
                                i = 0xFFFFE;
                            }
                        }
                    }
                    if (!alreadyin)
                        this.availableBindingList.Add(bn);
                }
                this.sorted_availableBindingList._isSorted = false;
                AvailableExtnsUpdated();
                filtered_sorted_availableBindingList.ignoreListChangedCallback = false;
                filtered_sorted_availableBindingList.Filter();
                ClearAvSelection();
                ValidateAddRemoveButton();
            }
        }

        public System.Collections.ArrayList SelectedList
        {
            get
            {
                _selectedList.Clear();
                foreach (BoundSelectedExtn bn in this.membersBindingList)
                {
                    _selectedList.Add(bn.my_mgm);
                }

                return _selectedList;
            }
            set
            {
                filtered_sorted_availableBindingList.ignoreListChangedCallback = true;
                filtered_sorted_membersBindingList.ignoreListChangedCallback = true;
                _selectedList = value;
                this.membersBindingList.Clear();
                int cnt = 0;
                foreach (ManagedGroupMember mgm in _selectedList)
                {
                    cnt++;
                    BoundSelectedExtn bn = new BoundSelectedExtn(mgm, cnt);
                    bn.myPBXName = bn.PBXAddress != null ? GetSystemNameFromAddress(bn.PBXAddress) : this._mySystem.Name;
                    this.membersBindingList.Add(bn);
                    if (_onlyAllowAddOnce)
                    {
                        for (int i = 0; i < this.availableBindingList.Count; i++)
                        {
                            if (availableBindingList[i].my_mgm.Equals(bn.my_mgm))
                            {
                                availableBindingList.Remove(availableBindingList[i]);
                                i = 0xFFFFE;
                            }
                        }
                    }
                }
                if (_onlyAllowAddOnce)
                {
                    AvailableExtnsUpdated();
                }
                SelectedExtnsUpdated();
                filtered_sorted_availableBindingList.Filter();
                filtered_sorted_membersBindingList.Filter();
                filtered_sorted_availableBindingList.ignoreListChangedCallback = false;
                filtered_sorted_membersBindingList.ignoreListChangedCallback = false;
                if (_orderImportant)
                {
                    SelectedExtns_dgv.Columns[0].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                    defaultsort = true;
                    SelectedExtns_dgv.BindingContextChanged += new System.EventHandler(SelectedMembersBindingContextChanged);
                }
                else
                {
                    this.sorted_membersBindingList._isSorted = false;
                    defaultsort = false;
                }
                filtered_sorted_membersBindingList.Filter();
                ClearSlSelection();
                ValidateAddRemoveButton();
            }
        }

        public void SelectedMembersBindingContextChanged(object sender, EventArgs e)
        {
            if (defaultsort)
            {
                if (filtered_sorted_membersBindingList.Count > 0) // otherwise we just need a binding context change
                {
                    SelectedExtns_dgv.Sort(SelectedExtns_dgv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                    defaultsort = false;
                    SelectedExtns_dgv.BindingContextChanged -= new System.EventHandler(SelectedMembersBindingContextChanged);
                }
            }
        }

        public System.Collections.ArrayList AvailableTree
        {
            get { return _availableTree; }
            set
            {
                _availableTree = value;
                ValidateAddRemoveButton();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        { }

        private void btnOK_Click(object sender, EventArgs e)
        { }

        private bool IsSourceNodeSelected()
        {
            if (AvailableExtns_dgv.SelectedRows.Count > 0)
                return true;
            return false;
        }

        private bool IsDestinationNodeSelected()
        {
            if (SelectedExtns_dgv.SelectedRows.Count > 0)
                return true;
            return false;
        }

        private void ValidateAddRemoveButton()
        {
            bool canDelete = IsSourceNodeSelected();
            bool canAdd = IsDestinationNodeSelected();

            Append_btn.Enabled = canDelete;
            Remove_btn.Enabled = canAdd && !canDelete;

            bool hasSelMemHasOrder1 = false;
            bool hasSelMemHasMaxOrder = false;
            int numSelMemRows = SelectedExtns_dgv.SelectedRows.Count;
            Add_After_btn.Enabled = (numSelMemRows == 1) && (canDelete != false) && (canAdd != false) && _orderImportant;
            Add_Before_btn.Enabled = (numSelMemRows == 1) && (canDelete != false) && (canAdd != false) && _orderImportant;
            int lastRowOrder = membersBindingList.Count;
            for (int i = 0; i < numSelMemRows; i++)
            {
                int theOrder = filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[i].Index].myOrder;
                if (theOrder == 1)
                {
                    hasSelMemHasOrder1 = true;
                }
                if (theOrder == lastRowOrder)
                {
                    hasSelMemHasMaxOrder = true;
                }
            }

            bool selMemOrderButtonsShouldBeUsed = (canAdd && _orderImportant);
            UP_btn.Enabled = selMemOrderButtonsShouldBeUsed && !hasSelMemHasOrder1;
            Down_btn.Enabled = selMemOrderButtonsShouldBeUsed && !hasSelMemHasMaxOrder;
        }

        private void BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            ValidateAddRemoveButton();
        }

        private void OnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            ValidateAddRemoveButton();
            if ((Append_btn.Enabled) && (sender.Equals(AvailableExtns_dgv)))
            {
                Append_btn_Click(sender, e);
            }
            else if ((Remove_btn.Enabled) && (sender.Equals(SelectedExtns_dgv)))
            {
                Remove_btn_Click(sender, e);
            }
        }

        private void ForceOrderSort()
        {
            if (_orderImportant)
            {
                if ((SelectedExtns_dgv.SortedColumn != SelectedExtns_dgv.Columns[0]) ||
                    (SelectedExtns_dgv.SortOrder != System.Windows.Forms.SortOrder.Ascending))
                {
                    SelectedExtns_dgv.Sort(SelectedExtns_dgv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
        }

        bool up_or_down;

        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            if ((up_or_down) && (UP_btn.Enabled == true))
            {
                ScrollSelectedUp();
                ScrollTimer.Start();
            }
            else if ((!up_or_down) && (Down_btn.Enabled == true))
            {
                ScrollSelectedDown();
                ScrollTimer.Start();
            }
            else
            {
                ScrollTimer.Stop();
            }
        }

        private void ScrollSelectedUp()
        {
            filtered_sorted_membersBindingList.ignoreListChangedCallback = true;
            Down_btn.Enabled = false;
            UP_btn.Enabled = false;
            int sel_row_cnt = SelectedExtns_dgv.SelectedRows.Count;
            int lastRowOrder = membersBindingList.Count;
            List<int> orderIndexes = new List<int>();
            List<BoundSelectedExtn> savedExtns = new List<BoundSelectedExtn>();

            int sel_r = 0;
            int move_up_to_position = 0;
            int selectedMemberNum = 0;

            for (sel_r = 0; sel_r < sel_row_cnt; sel_r++)
            {
                orderIndexes.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[sel_r].Index].myOrder);
                savedExtns.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[sel_r].Index]);
            }

            int minRange = 0;
            int maxRange = lastRowOrder +1;

            for (sel_r = 0; sel_r < sel_row_cnt; sel_r++)
            {
                selectedMemberNum = 0;
                maxRange = lastRowOrder + 1;
                for (int k = 0; k < sel_row_cnt; k++)
                {
                    if ((orderIndexes[k] > minRange) && (orderIndexes[k] < maxRange))
                    {
                        maxRange = orderIndexes[k];
                        selectedMemberNum = k;
                    }
                }
                if (maxRange > sel_r + 1)
                {
                    move_up_to_position = maxRange - 1;
                    if (membersBindingList[maxRange - 1].my_mgm != savedExtns[selectedMemberNum].my_mgm)
                    {
                        //exchange positions if other available
                        for (int k = 0; k < lastRowOrder; k++)
                        {
                            if (membersBindingList[k].my_mgm != savedExtns[selectedMemberNum].my_mgm)
                            {
                                move_up_to_position = k;
                                k = lastRowOrder + 1;
                            }
                        }
                    }
                    BoundSelectedExtn move = membersBindingList[move_up_to_position];
                    membersBindingList.RemoveAt(move_up_to_position);
                    membersBindingList.Insert(move_up_to_position - 1, move);
                }
                minRange = maxRange;
            }

            for (sel_r = 0; sel_r < membersBindingList.Count; sel_r++)
            {
                membersBindingList[sel_r].myOrder = sel_r + 1;
            }

            SelectedExtnsUpdated();
            ClearSlSelection();
            for (int i = 0; i < filtered_sorted_membersBindingList.Count; i++)
            {
                SelectedExtns_dgv.Rows[i].Selected = false;
                for (int j = 0; j < savedExtns.Count; j++)
                {
                    if (filtered_sorted_membersBindingList[i].my_mgm == savedExtns[j].my_mgm)
                    {
                        SelectedExtns_dgv.Rows[i].Selected = true;
                        savedExtns.RemoveAt(j);
                        orderIndexes.RemoveAt(j);
                    }
                }
            }
            filtered_sorted_membersBindingList.ignoreListChangedCallback = false;
            ValidateAddRemoveButton();
        }

        private void ScrollSelectedDown()
        {
            filtered_sorted_membersBindingList.ignoreListChangedCallback = true;
            Down_btn.Enabled = false;
            UP_btn.Enabled = false;
            int sel_row_cnt = SelectedExtns_dgv.SelectedRows.Count;
            int lastRowOrder = membersBindingList.Count;
            List<int> orderIndexes = new List<int>();
            List<BoundSelectedExtn> savedExtns = new List<BoundSelectedExtn>();

            int sel_r = 0;
            int move_to_position = 0;
            int selectedMemberNum = 0;

            for (sel_r = 0; sel_r < sel_row_cnt; sel_r++)
            {
                orderIndexes.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[sel_r].Index].myOrder);
                savedExtns.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[sel_r].Index]);
            }

            int minRange = lastRowOrder + 1;
            int maxRange = 0;

            for (sel_r = 0; sel_r < sel_row_cnt; sel_r++)
            {
                selectedMemberNum = 0;
                maxRange = 0;
                for (int k = 0; k < sel_row_cnt; k++)
                {
                    if ((orderIndexes[k] < minRange) && (orderIndexes[k] > maxRange))
                    {
                        maxRange = orderIndexes[k];
                        selectedMemberNum = k;
                    }
                }

                if (maxRange < lastRowOrder - sel_r)
                {
                    move_to_position = maxRange - 1;
                    if (membersBindingList[maxRange - 1].my_mgm != savedExtns[selectedMemberNum].my_mgm)
                    {
                        //exchange positions if other available
                        for (int k = 0; k < lastRowOrder; k++)
                        {
                            if (membersBindingList[k].my_mgm != savedExtns[selectedMemberNum].my_mgm)
                            {
                                move_to_position = k;
                                k = lastRowOrder + 1;
                            }
                        }
                    }
                    BoundSelectedExtn move = membersBindingList[move_to_position];
                    membersBindingList.RemoveAt(move_to_position);
                    membersBindingList.Insert(move_to_position + 1, move);
                }
                minRange = maxRange;
            }

            for (sel_r = 0; sel_r < membersBindingList.Count; sel_r++)
            {
                membersBindingList[sel_r].myOrder = sel_r + 1;
            }

            SelectedExtnsUpdated();
            ClearSlSelection();
            for (int i = 0; i < filtered_sorted_membersBindingList.Count; i++)
            {
                SelectedExtns_dgv.Rows[i].Selected = false;
                for (int j = 0; j < savedExtns.Count; j++)
                {
                    if (filtered_sorted_membersBindingList[i].my_mgm == savedExtns[j].my_mgm)
                    {
                        SelectedExtns_dgv.Rows[i].Selected = true;
                        savedExtns.RemoveAt(j);
                        orderIndexes.RemoveAt(j);
                    }
                }
            }
            filtered_sorted_membersBindingList.ignoreListChangedCallback = false;
            ValidateAddRemoveButton();
        }

        private void AvailableExtnsUpdated()
        {
            sorted_availableBindingList.Clear();
            for (int j = 0; j < availableBindingList.Count; j++)
            {
                sorted_availableBindingList.Add(availableBindingList[j]);
            }
            this.SortAvailableExtns();
            filtered_sorted_availableBindingList.Filter();
        }

        private void SelectedExtnsUpdated()
        {
            sorted_membersBindingList.Clear();
            for (int j = 0; j < membersBindingList.Count; j++)
            {
                sorted_membersBindingList.Add(membersBindingList[j]);
            }
            this.SortSelectedExtns();
            filtered_sorted_membersBindingList.Filter();
        }

        private void SortAvailableExtns()
        {
            try
            {
                if (AvailableExtns_dgv.SortedColumn != null)
                {
                    if (AvailableExtns_dgv.SortOrder != System.Windows.Forms.SortOrder.None)
                    {
                        // Sort the DataGridView in the correct order.
                        AvailableExtns_dgv.Sort(AvailableExtns_dgv.SortedColumn,
                                                (AvailableExtns_dgv.SortOrder == System.Windows.Forms.SortOrder.Ascending) ?
                                                    System.ComponentModel.ListSortDirection.Ascending :
                                                    System.ComponentModel.ListSortDirection.Descending);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.Message);
            }
        }
        private void SortSelectedExtns()
        {
            try
            {
                if (SelectedExtns_dgv.SortedColumn != null && SelectedExtns_dgv.SortOrder != System.Windows.Forms.SortOrder.None)
                {
                    // Sort the DataGridView in the correct order.
                    SelectedExtns_dgv.Sort(SelectedExtns_dgv.SortedColumn,
                                            (SelectedExtns_dgv.SortOrder == System.Windows.Forms.SortOrder.Ascending) ?
                                                System.ComponentModel.ListSortDirection.Ascending :
                                                System.ComponentModel.ListSortDirection.Descending);
                }
                else if (_orderImportant && SelectedExtns_dgv.Visible)
                {
                    SelectedExtns_dgv.Sort(SelectedExtns_dgv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.Message);
            }
        }

        public bool SelectedSortedByOrder()
        {
            if ((SelectedExtns_dgv.SortedColumn == SelectedExtns_dgv.Columns[0]) &&
                (SelectedExtns_dgv.SortOrder != System.Windows.Forms.SortOrder.None))
                return true;
            return false;
        }

        private void SelectedExtns_dgv_Sorted(object sender, EventArgs e)
        {
        }

        private void UP_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            up_or_down = true;
            ScrollSelectedUp();
            if (UP_btn.Enabled == true)
                ScrollTimer.Start();
        }

        private void Down_btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            up_or_down = false;
            ScrollSelectedDown();
            if (Down_btn.Enabled == true)
                ScrollTimer.Start();
        }

        private void UP_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            ScrollTimer.Stop();
        }

        private void Down_btn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            ScrollTimer.Stop();
        }

        private void SelectedExtns_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void AvailableExtns_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ClearSlSelection()
        {
            SelectedExtns_dgv.ClearSelection();
            clearSlSel = true;
        }

        private void ClearAvSelection()
        {
            AvailableExtns_dgv.ClearSelection();
            clearAvSel = true;
        }

        private void SelectedExtns_dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0) && AllowDragDropWithinSelMems)
            {
                if ((indexOfItemUnderMouseToDrop >= 0) && (e.RowIndex >= 0))
                {
                    bool aboveRow = false;
                    bool belowRow = false;
                    if (((e.RowIndex == (indexOfItemUnderMouseToDrop - 1)) && (dropbefore)) ||
                        ((e.RowIndex == indexOfItemUnderMouseToDrop) && (!dropbefore)))
                        belowRow = true;
                    else if (((e.RowIndex == indexOfItemUnderMouseToDrop) && (dropbefore)) ||
                        ((e.RowIndex == (indexOfItemUnderMouseToDrop + 1)) && (!dropbefore)))
                        aboveRow = true;

                    if ((aboveRow) || (belowRow))
                    {
                        e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                        var myBrush = new SolidBrush(Color.FromArgb(100, Color.CornflowerBlue));
                        Rectangle r = SelectedExtns_dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                        Rectangle rect = new Rectangle(r.X, r.Y + (belowRow ? r.Height / 2 : 0), r.Width, r.Height / 2);
                        e.Graphics.FillRectangle(myBrush, rect);
                        if (e.ColumnIndex == 0)
                        {
                            int triDim = r.Height / 3;
                            Point[] p = new Point[3];
                            p[0] = new Point(r.X + r.Height, r.Y + (aboveRow ? 0 : r.Height));
                            p[1] = new Point(r.X + r.Height, r.Y + (aboveRow ? 0 : r.Height) + (aboveRow ? triDim: -triDim));
                            p[2] = new Point(r.X + r.Height + 2 * triDim, r.Y + (aboveRow ? 0 : r.Height));
                            var myBrush2 = new SolidBrush(Color.FromArgb(255, Color.Black));
                            e.Graphics.FillPolygon(myBrush2, p);
                        }
                        e.Handled = true;
                    }
                }
            }
        }
        private void AvailableExtns_dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (clearAvSel)
                {
                    AvailableExtns_dgv.Rows[e.RowIndex].Selected = false;
                }
                if ((AvailableExtns_dgv.Rows[e.RowIndex].Selected == true) && (!clearAvSel))
                {
                    e.CellStyle.BackColor = AvailableExtns_dgv.DefaultCellStyle.SelectionBackColor;
                    e.CellStyle.ForeColor = AvailableExtns_dgv.DefaultCellStyle.SelectionForeColor;
                }
                else
                {
                    e.CellStyle.BackColor = AvailableExtns_dgv.DefaultCellStyle.BackColor;
                    e.CellStyle.ForeColor = AvailableExtns_dgv.DefaultCellStyle.ForeColor;
                }
            }
        }

        private void SelectedExtns_dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                ValidateAddRemoveButton();
            }
        }

        public bool ControlDown()
        {
            int VK_LCONTROL = 0xA2;
            int VK_RCONTROL = 0xA3;

            bool ctrlDown = ((GetKeyState(VK_LCONTROL) & keyDownBit) == keyDownBit);
            if (!ctrlDown)
            {
                ctrlDown = ((GetKeyState(VK_RCONTROL) & keyDownBit) == keyDownBit);
            }
            return ctrlDown;
        }

        private void SelectedExtns_dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (!ControlDown())
                {
                    clearSlSel = false;
                    ClearAvSelection();
                }
            }
        }

        private void AvailableExtns_dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                ValidateAddRemoveButton();
            }
        }

        private void AvailableExtns_dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (!ControlDown())
                {
                    clearAvSel = false;
                    ClearSlSelection();
                }
            }
        }

        private void SEFilterChanged()
        {
            int selected_ind = SelectedExtns_dgv.SelectedRows.Count;
            List<ManagedGroupMember> placeList = new List<ManagedGroupMember>();
            clearAvSel = false;
            for (int i = 0; i < selected_ind; i++)
            {
                placeList.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[i].Index].my_mgm);
            }
            ClearSlSelection();
            filtered_sorted_membersBindingList.Filter();
            for (int i = 0; i < SelectedExtns_dgv.Rows.Count; i++)
            {
                if (placeList.Contains(filtered_sorted_membersBindingList[i].my_mgm))
                {
                    SelectedExtns_dgv.Rows[i].Selected = true;
                }
                else
                {
                    SelectedExtns_dgv.Rows[i].Selected = false;
                }
            }
            ValidateAddRemoveButton();
        }

        private void AEFilterChanged()
        {
            int selected_ind = AvailableExtns_dgv.SelectedRows.Count;
            List<ManagedGroupMember> placeList = new List<ManagedGroupMember>();
            for (int i = 0; i < selected_ind; i++)
            {
                placeList.Add(filtered_sorted_availableBindingList[AvailableExtns_dgv.SelectedRows[i].Index].my_mgm);
            }
            ClearAvSelection();
            filtered_sorted_availableBindingList.Filter();
            for (int i = 0; i < AvailableExtns_dgv.Rows.Count; i++)
            {
                if (placeList.Contains(filtered_sorted_availableBindingList[i].my_mgm))
                {
                    AvailableExtns_dgv.Rows[i].Selected = true;
                }
                else
                {
                    AvailableExtns_dgv.Rows[i].Selected = false;
                }
            }
            ValidateAddRemoveButton();
        }

        private void ExtnNameFilter_tb_TextChanged(object sender, EventArgs e)
        {
            AEFilterChanged();
            SEFilterChanged();
        }

        private void ExtnNumberFilter_tb_TextChanged(object sender, EventArgs e)
        {
            AEFilterChanged();
            SEFilterChanged();
        }

        private void PBXNameFilter_tb_TextChanged(object sender, EventArgs e)
        {
            AEFilterChanged();
            SEFilterChanged();
        }

        private void PBXAddressFilter_ipAddressControl_Leave(object sender, EventArgs e)
        {
            AEFilterChanged();
            SEFilterChanged();
        }

        private void AddEntriesAtPos(int pos)
        {
            if (pos > membersBindingList.Count)
            {
                pos = membersBindingList.Count + 1;
            }
            filtered_sorted_availableBindingList.ignoreListChangedCallback = true;
            filtered_sorted_membersBindingList.ignoreListChangedCallback = true;

            int av_row_cnt = AvailableExtns_dgv.SelectedRows.Count;
            List<BoundAvailableExtn> savedExtns = new List<BoundAvailableExtn>();
            clearSlSel = false;
            for (int ext_p = 0; ext_p < av_row_cnt; ext_p++)
            {
                savedExtns.Add(filtered_sorted_availableBindingList[AvailableExtns_dgv.SelectedRows[(av_row_cnt-1) - ext_p].Index]);
                BoundSelectedExtn be = new BoundSelectedExtn(savedExtns[ext_p].my_mgm, pos + ext_p);
                be.myPBXName = be.PBXAddress != null ? GetSystemNameFromAddress(be.PBXAddress) : this._mySystem.Name;
                this.membersBindingList.Insert(pos + ext_p, be);
            }
            if (this._onlyAllowAddOnce)
            {
                for (int ext_p = 0; ext_p < av_row_cnt; ext_p++)
                {
                    this.availableBindingList.Remove(savedExtns[ext_p]);
                }
            }
            for (int ext_p = 0; ext_p < membersBindingList.Count; ext_p++)
            {
                membersBindingList[ext_p].myOrder = ext_p + 1;
            }
            if (_onlyAllowAddOnce)
            {
                AvailableExtnsUpdated();
            }
            SelectedExtnsUpdated();
            filtered_sorted_availableBindingList.ignoreListChangedCallback = false;
            filtered_sorted_membersBindingList.ignoreListChangedCallback = false;
            ClearSlSelection();
            for (int row_num = 0; row_num < filtered_sorted_membersBindingList.Count; row_num++)
            {
                SelectedExtns_dgv.Rows[row_num].Selected = false;
                if ((filtered_sorted_membersBindingList[row_num].myOrder > pos) &&
                    (filtered_sorted_membersBindingList[row_num].myOrder <= (pos + av_row_cnt)))
                {
                    SelectedExtns_dgv.Rows[row_num].Selected = true;
                }
            }
            ClearAvSelection();
            ValidateAddRemoveButton();
        }

        private void Add_Before_btn_Click(object sender, EventArgs e)
        {
            if (SelectedExtns_dgv.SelectedRows.Count != 1)
            {
                return;
            }
            int av_selected_row_cnt = SelectedExtns_dgv.SelectedRows[0].Index;
            BoundSelectedExtn selBoundExtn = filtered_sorted_membersBindingList[av_selected_row_cnt];
            AddEntriesAtPos(selBoundExtn.myOrder - 1);
        }

        private void Add_After_btn_Click(object sender, EventArgs e)
        {
            if (SelectedExtns_dgv.SelectedRows.Count != 1)
            {
                return;
            }
            int av_selected_row_cnt = SelectedExtns_dgv.SelectedRows[0].Index;
            BoundSelectedExtn selBoundExtn = filtered_sorted_membersBindingList[av_selected_row_cnt];
            AddEntriesAtPos(selBoundExtn.myOrder);
        }

        private void Append_btn_Click(object sender, EventArgs e)
        {
            int av_lastdisplayindex = SelectedExtns_dgv.FirstDisplayedScrollingRowIndex;
            AddEntriesAtPos(membersBindingList.Count);
            if (av_lastdisplayindex > -1)
                SelectedExtns_dgv.FirstDisplayedScrollingRowIndex = av_lastdisplayindex;
        }

        private void Remove_btn_Click(object sender, EventArgs e)
        {

            filtered_sorted_availableBindingList.ignoreListChangedCallback = true;
            filtered_sorted_membersBindingList.ignoreListChangedCallback = true;

            int av_selected_row_cnt = SelectedExtns_dgv.SelectedRows.Count;
            List<BoundSelectedExtn> savedExtns = new List<BoundSelectedExtn>();
            clearAvSel = false;
            for (int ext_p = 0; ext_p < av_selected_row_cnt; ext_p++) 
            {
                savedExtns.Add(filtered_sorted_membersBindingList[SelectedExtns_dgv.SelectedRows[ext_p].Index]);
                BoundAvailableExtn aa = new BoundAvailableExtn(savedExtns[ext_p].my_mgm);
                aa.myPBXName = aa.PBXAddress != null ? GetSystemNameFromAddress(aa.PBXAddress) : this._mySystem.Name;
                if (this._onlyAllowAddOnce)
                {
                    this.availableBindingList.Add(aa);
                }
            }

            for (int ext_p = 0; ext_p < av_selected_row_cnt; ext_p++)
            {
                this.membersBindingList.Remove(savedExtns[ext_p]);
            }
            for (int ext_p = 0; ext_p < membersBindingList.Count; ext_p++)
            {
                membersBindingList[ext_p].myOrder = ext_p + 1;
            }
            if (_onlyAllowAddOnce)
            {
                AvailableExtnsUpdated();
            }
            SelectedExtnsUpdated();
            filtered_sorted_availableBindingList.ignoreListChangedCallback = false;
            filtered_sorted_membersBindingList.ignoreListChangedCallback = false;
            ClearAvSelection();
            ClearSlSelection();
            for (int avSel = 0; avSel < av_selected_row_cnt; avSel++)  // order to get back in correct order after sort 
            {
                for (int rw = 0; rw < AvailableExtns_dgv.Rows.Count; rw++)
                {
                    if (((AvailableExtns_dgv.Rows[rw].DataBoundItem) as BoundAvailableExtn).my_mgm.Equals(savedExtns[avSel].my_mgm))
                    {
                        AvailableExtns_dgv.Rows[rw].Selected = true;
                        rw = AvailableExtns_dgv.Rows.Count;
                    }
                }
            }
            ValidateAddRemoveButton();
        }

        private void PBXNameFilter_tb_DrawItem(object sender, DrawItemEventArgs e)
        { 
            System.Drawing.Rectangle rect;
            System.Drawing.Brush bgBrush;
            System.Drawing.Brush fontBrush;
            System.Drawing.Color bgcolor = e.BackColor;
            
            string thepbxname = "";
            if ((e.Index >= 0) && (e.Index < PBXNameFilter_tb.Items.Count))
            {
                thepbxname = PBXNameFilter_tb.Items[e.Index].ToString();
            }
            if (e.Index == 0)
            {
                // no change to basic color
                thepbxname += " < " + Localise.LocalisedString.GetString("All") + " >";
            }
            if (e.Index == 1)
            {
                if (bgcolor != System.Drawing.SystemColors.Highlight) bgcolor = System.Drawing.SystemColors.ControlLight;
                thepbxname += " < " + Localise.LocalisedString.GetString("Local") + " >";
            }
            rect = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            bgBrush = SystemBrushes.FromSystemColor(bgcolor);
            e.Graphics.FillRectangle(bgBrush, rect);
            fontBrush = System.Drawing.SystemBrushes.FromSystemColor(e.ForeColor);

            e.Graphics.DrawString(thepbxname, PBXNameFilter_tb.Font, fontBrush, e.Bounds.X, e.Bounds.Y);
            e.DrawFocusRectangle();
        }

        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);
            if (dgv != null)
            {
                DataGridView.HitTestInfo hit = dgv.HitTest(e.Location.X, e.Location.Y);
                if (AllowDragDropWithinSelMems && (hit.RowIndex >= 0) && !Filtered())
                {
                    Size dragSize = SystemInformation.DragSize;
                    dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
                }
                else
                    dragBoxFromMouseDown = Rectangle.Empty;

            }
        }

        private void dgv_MouseUp(object sender, MouseEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            dragBoxFromMouseDown = Rectangle.Empty;

            ChangeIndexofItemUnderDrop(-1, false);
        }

        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);
            if (dgv != null)
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                    dragBoxFromMouseDown != Rectangle.Empty && (!dragBoxFromMouseDown.Contains(e.X, e.Y)))
                {
                    // Calling DoDragDrop on the DataGridView with the control that is being dragged 
                    if (dgv.SelectedRows.Count > 0)
                    {
                        ArrayList selRows = new ArrayList(dgv.SelectedRows);
                        // The second parameter of DoDragDrop is the information being transfered with the operation.
                        dgv.DoDragDrop(selRows, DragDropEffects.Move);
                    }
                }
            }
        }

        private void ChangeIndexofItemUnderDrop(int newindex, bool newbefore)
        {
            if (newindex > (SelectedExtns_dgv.Rows.Count - 1))
            {
                newindex = SelectedExtns_dgv.Rows.Count - 1;
                newbefore = false;
            }
            int oldIndex = indexOfItemUnderMouseToDrop;
            bool oldbefore = dropbefore;

            int oldbeforeality = -1;
            int oldafterality = -1;
            if (oldIndex >= 0 ) 
            {
                oldbeforeality = indexOfItemUnderMouseToDrop - (oldbefore ? 1 : 0);
                oldafterality = indexOfItemUnderMouseToDrop + (oldbefore ? 0 : 1);
            }
            
            indexOfItemUnderMouseToDrop = newindex;
            dropbefore = newbefore;
            if ((indexOfItemUnderMouseToDrop != oldIndex) || (dropbefore != oldbefore))
            {
                int beforeality = -1;
                int afterality = -1;
                if (indexOfItemUnderMouseToDrop >= 0)
                {
                    beforeality = indexOfItemUnderMouseToDrop - (dropbefore ? 1 : 0);
                    afterality = indexOfItemUnderMouseToDrop + (dropbefore ? 0 : 1);
                }
                if (oldbeforeality > (SelectedExtns_dgv.Rows.Count - 1))
                {
                    oldbeforeality = (SelectedExtns_dgv.Rows.Count - 1);
                }
                if (beforeality > (SelectedExtns_dgv.Rows.Count - 1))
                {
                    beforeality = (SelectedExtns_dgv.Rows.Count - 1);
                }
                if (oldafterality > (SelectedExtns_dgv.Rows.Count - 1))
                {
                    oldafterality = (SelectedExtns_dgv.Rows.Count - 1);
                }
                if (afterality > (SelectedExtns_dgv.Rows.Count - 1))
                {
                    afterality = (SelectedExtns_dgv.Rows.Count - 1);
                }
                if ((oldbeforeality >= 0) && (oldbeforeality != beforeality) && (oldbeforeality != afterality))
                {
                    SelectedExtns_dgv.InvalidateRow(oldbeforeality);
                }
                if ((oldafterality >= 0) && (oldafterality != beforeality) && (oldafterality != afterality))
                {
                    SelectedExtns_dgv.InvalidateRow(oldafterality);
                }
                if (beforeality >= 0)
                {
                    SelectedExtns_dgv.InvalidateRow(beforeality);
                }
                if (afterality >= 0)
                {
                    SelectedExtns_dgv.InvalidateRow(afterality);
                }
            }
        }

        private void PostionChanged()
        {
            if ((this.SelectedExtns_dgv != null) && this.AllowDragDropWithinSelMems)
            {
                Rectangle selCntrlRect = SelectedExtns_dgv.RectangleToScreen(SelectedExtns_dgv.ClientRectangle);

                Point p = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                if (p.X < selCntrlRect.Left || p.X > selCntrlRect.Right)
                {
                    ChangeIndexofItemUnderDrop(-1, false);
                    return;
                }
                System.Drawing.Point clientp = SelectedExtns_dgv.PointToClient(p);

                int x = clientp.X;
                int y = SelectedExtns_dgv.PointToClient(p).Y;

                DataGridView.HitTestInfo hit = SelectedExtns_dgv.HitTest(x, y);
                int theindex = hit.RowIndex;
                if (theindex < 0)
                {
                    if (SelectedExtns_dgv.FirstDisplayedCell == null)
                    {
                        ChangeIndexofItemUnderDrop(-1, false);
                        return;
                    }
                    Rectangle firstrect = SelectedExtns_dgv.GetRowDisplayRectangle(SelectedExtns_dgv.FirstDisplayedCell.RowIndex, false);
                    Rectangle lastrect = SelectedExtns_dgv.GetRowDisplayRectangle(SelectedExtns_dgv.FirstDisplayedCell.RowIndex + SelectedExtns_dgv.DisplayedRowCount(false) - 1, false);
                    MyDataGridView scrollingDigview = SelectedExtns_dgv;
                    if (p.Y < SelectedExtns_dgv.RectangleToScreen(firstrect).Top)
                    {
                        ChangeIndexofItemUnderDrop(SelectedExtns_dgv.FirstDisplayedCell.RowIndex, true);
                        scrollingDigview.ScrollUp();
                    }
                    else if (p.Y > SelectedExtns_dgv.RectangleToScreen(lastrect).Bottom)
                    {
                        ChangeIndexofItemUnderDrop(SelectedExtns_dgv.FirstDisplayedCell.RowIndex + SelectedExtns_dgv.DisplayedRowCount(false) - 1, false);
                        scrollingDigview.ScrollDown();
                    }
                    else
                    {
                        ChangeIndexofItemUnderDrop(-1, false);
                    }
                    return;
                }
                Rectangle rect = SelectedExtns_dgv.GetRowDisplayRectangle(theindex, false);
                Point midPoint = new Point(rect.X, rect.Y + rect.Height / 2);
                if (midPoint.Y > y)// i.e. drop before the row
                {
                    ChangeIndexofItemUnderDrop(theindex, true);
                }
                else
                {
                    ChangeIndexofItemUnderDrop(theindex, false);
                }
            }
        }

        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);
            if (dgv != null)
            {
                if (this.AllowDragDropWithinSelMems)
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            PostionChanged();
        }

        private void AvailableExtns_dgv_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);
            if (dgv != null)
            {
                PostionChanged();
            }
        }

        private void SelectedExtns_dgv_DragDrop(object sender, DragEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);

            if (dgv != null)
            {
                if (!ControlDown())
                {
                    if (e.Data.GetDataPresent(typeof(ArrayList)))
                    {
                        if ((e.Effect == DragDropEffects.Copy) || (e.Effect == DragDropEffects.Move))
                        {
                            ArrayList dataObj = (ArrayList)e.Data.GetData(typeof(ArrayList));
                            Rectangle selCntrlRect = SelectedExtns_dgv.RectangleToScreen(SelectedExtns_dgv.ClientRectangle);
                            int selectRight = selCntrlRect.Right;
                            int selectLeft = selCntrlRect.Left;

                            if (this.AllowDragDropWithinSelMems && (((e.X) >= selectLeft) && ((e.X) <= selectRight) && ((e.Y) >= selCntrlRect.Top) && ((e.Y) <= selCntrlRect.Bottom)))
                            {
                                if (SelectedExtns_dgv.Rows.Count == 0)
                                {
                                    AddEntriesAtPos(0);
                                    ChangeIndexofItemUnderDrop(-1, false);
                                    return;
                                }
                                if (indexOfItemUnderMouseToDrop >= 0)
                                {
                                    BoundSelectedExtn beAtIndex = filtered_sorted_membersBindingList[indexOfItemUnderMouseToDrop];
                                    bool dropElemInDataList = dataObj.Contains(SelectedExtns_dgv.Rows[indexOfItemUnderMouseToDrop]);
                                    int offset = 0;
                                    if (dropElemInDataList)
                                    {
                                        for (int r = 0; r < indexOfItemUnderMouseToDrop; r++)
                                        {
                                            if (!dataObj.Contains(SelectedExtns_dgv.Rows[r]))
                                                offset++;
                                        }
                                        if ((offset == 0) && (!dropbefore))
                                        {
                                            dropbefore = true;
                                        }
                                        else if ((offset > 0) && (dropbefore))
                                        {
                                            dropbefore = false;
                                        }
                                    }
                                    if (dataObj.Count > 0 && (((DataGridViewRow)dataObj[0]).DataGridView == SelectedExtns_dgv))
                                    {
                                        Remove_btn_Click(sender, new EventArgs());
                                    }

                                    if (!dropElemInDataList)
                                    {
                                        offset = filtered_sorted_membersBindingList.IndexOf(beAtIndex);
                                    }
                                    AddEntriesAtPos(offset + (dropbefore ? 0 : 1));
                                    ChangeIndexofItemUnderDrop(-1, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SelectedExtns_dgv_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (SelectedExtns_dgv.ReadOnly)
                return;

            DataGridView dgv = (sender as DataGridView);
            if (dgv != null)
            {
                PostionChanged();
            }
        }

        private void SelectedExtns_dgv_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void PBXNameFilter_tb_SelectedIndexChanged(object sender, EventArgs e)
        {
            PBXNameFilter_tb_TextChanged(sender, e);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ProvideHelp(HelpContextEnum.ipo_ip_Hlpctx_TreeSelect);
        }

        private void TreeSelectionDlg_Shown(object sender, EventArgs e)
        {
            CalcResizeAll = true;
            CalcResize();
            CalcResizeAll = false;
            this.SelectedExtns_dgv.Columns["Enabled_Column1"].Visible = !isHGProfileXMPP;
        }

        private string GetSystemNameFromAddress(string pbxAddress)
        {
            if (MainForm.Instance.MidMarketMode && MainForm.Instance.SCNList != null && MainForm.Instance.SCNList.GetFirstSCN() != null)
            {
                return MainForm.Instance.SCNList.GetFirstSCN().GetSystemNameFromAddress(pbxAddress); 
            }
            return _mySystem.GetSystemNameFromAddress(pbxAddress);
        }

        private void AvailableExtns_dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAddRemoveButton();
        }

        private void SelectedExtns_dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAddRemoveButton();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeSelectionDlg));
            this.managedAvailableExtnsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.managedMembersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ScrollTimer = new System.Windows.Forms.Timer(this.components);
            this.TreeSelectionDlg_Main_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.TreeSelection_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.Add_After_btn = new System.Windows.Forms.Button();
            this.AvailableExtns_dgv = new MyDataGridView();
            this.Name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Extn_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBXName_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBXAddress_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedExtns_dgv = new MyDataGridView();
            this.Order_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Enabled_Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Name_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Extn_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBXName_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBXAddress_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove_btn = new System.Windows.Forms.Button();
            this.Append_btn = new System.Windows.Forms.Button();
            this.lbSrc = new System.Windows.Forms.Label();
            this.lbDest = new System.Windows.Forms.Label();
            this.UP_btn = new System.Windows.Forms.Button();
            this.Down_btn = new System.Windows.Forms.Button();
            this.Add_Before_btn = new System.Windows.Forms.Button();
            this.Filters_GroupBox = new System.Windows.Forms.GroupBox();
            this.Filters_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.ExtnNameFilter_label = new System.Windows.Forms.Label();
            this.ExtnNameFilter_tb = new System.Windows.Forms.TextBox();
            this.ExtnNumberFilter_label = new System.Windows.Forms.Label();
            this.ExtnNumberFilter_tb = new System.Windows.Forms.TextBox();
            this.PBXNameFilter_label = new System.Windows.Forms.Label();
            this.PBXNameFilter_tb = new System.Windows.Forms.ComboBox();
            this.PBXAddressFilter_label = new System.Windows.Forms.Label();
            this.PBXAddressFilter_ipAddressControl = new WindowsControlLibrary.IPAddressControl();
            this.btnHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.managedAvailableExtnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedMembersBindingSource)).BeginInit();
            this.TreeSelectionDlg_Main_TLP.SuspendLayout();
            this.TreeSelection_TLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableExtns_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedExtns_dgv)).BeginInit();
            this.Filters_GroupBox.SuspendLayout();
            this.Filters_TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ScrollTimer
            // 
            this.ScrollTimer.Tick += new System.EventHandler(this.ScrollTimer_Tick);
            // 
            // TreeSelectionDlg_Main_TLP
            // 
            resources.ApplyResources(this.TreeSelectionDlg_Main_TLP, "TreeSelectionDlg_Main_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.TreeSelectionDlg_Main_TLP.Controls.Add(this.TreeSelection_TLP, 0, 0);
            this.TreeSelectionDlg_Main_TLP.Controls.Add(this.Filters_GroupBox, 0, 0);
            this.TreeSelectionDlg_Main_TLP.Controls.Add(this.btnOK, 1, 2);
            this.TreeSelectionDlg_Main_TLP.Controls.Add(this.btnCancel, 2, 2);
            this.TreeSelectionDlg_Main_TLP.Controls.Add(this.btnHelp, 3, 2);
            this.TreeSelectionDlg_Main_TLP.Name = "TreeSelectionDlg_Main_TLP";
            // 
            // TreeSelection_TLP
            // 
            resources.ApplyResources(this.TreeSelection_TLP, "TreeSelection_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.TreeSelectionDlg_Main_TLP.SetColumnSpan(this.TreeSelection_TLP, 4);
            this.TreeSelection_TLP.Controls.Add(this.Add_After_btn, 0, 4);
            this.TreeSelection_TLP.Controls.Add(this.AvailableExtns_dgv, 0, 1);
            this.TreeSelection_TLP.Controls.Add(this.SelectedExtns_dgv, 2, 1);
            this.TreeSelection_TLP.Controls.Add(this.Remove_btn, 1, 6);
            this.TreeSelection_TLP.Controls.Add(this.Append_btn, 1, 5);
            this.TreeSelection_TLP.Controls.Add(this.lbSrc, 0, 0);
            this.TreeSelection_TLP.Controls.Add(this.lbDest, 2, 0);
            this.TreeSelection_TLP.Controls.Add(this.UP_btn, 1, 1);
            this.TreeSelection_TLP.Controls.Add(this.Down_btn, 1, 8);
            this.TreeSelection_TLP.Controls.Add(this.Add_Before_btn, 1, 3);
            this.TreeSelection_TLP.Name = "TreeSelection_TLP";
            // 
            // Add_After_btn
            // 
            resources.ApplyResources(this.Add_After_btn, "Add_After_btn");
            this.Add_After_btn.Name = "Add_After_btn";
            this.Add_After_btn.UseVisualStyleBackColor = true;
            this.Add_After_btn.Click += new System.EventHandler(this.Add_After_btn_Click);
            // 
            // AvailableExtns_dgv
            // 
            this.AvailableExtns_dgv.AllowUserToAddRows = false;
            this.AvailableExtns_dgv.AllowUserToDeleteRows = false;
            this.AvailableExtns_dgv.AllowUserToOrderColumns = true;
            this.AvailableExtns_dgv.AllowUserToResizeColumns = false;
            this.AvailableExtns_dgv.AllowUserToResizeRows = false;
            this.AvailableExtns_dgv.AutoGenerateColumns = false;
            this.AvailableExtns_dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.AvailableExtns_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AvailableExtns_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name_Column,
            this.Extn_Column,
            this.PBXName_Column,
            this.PBXAddress_Column});
            this.AvailableExtns_dgv.DataSource = this.managedAvailableExtnsBindingSource;
            resources.ApplyResources(this.AvailableExtns_dgv, "AvailableExtns_dgv");
            this.AvailableExtns_dgv.Name = "AvailableExtns_dgv";
            this.AvailableExtns_dgv.RowHeadersVisible = false;
            this.TreeSelection_TLP.SetRowSpan(this.AvailableExtns_dgv, 8);
            this.AvailableExtns_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AvailableExtns_dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AvailableExtns_dgv_CellMouseUp);
            this.AvailableExtns_dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.AvailableExtns_dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseMove);
            this.AvailableExtns_dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.AvailableExtns_dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.AvailableExtns_dgv_CellMouseDown);
            this.AvailableExtns_dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgv_DragOver);
            this.AvailableExtns_dgv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseUp);
            this.AvailableExtns_dgv.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.AvailableExtns_dgv_QueryContinueDrag);
            this.AvailableExtns_dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.AvailableExtns_dgv_DataBindingComplete);
            // 
            // Name_Column
            // 
            this.Name_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Name_Column.DataPropertyName = "Name";
            resources.ApplyResources(this.Name_Column, "Name_Column");
            this.Name_Column.Name = "Name_Column";
            this.Name_Column.ReadOnly = true;
            this.Name_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Extn_Column
            // 
            this.Extn_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Extn_Column.DataPropertyName = "Extn";
            resources.ApplyResources(this.Extn_Column, "Extn_Column");
            this.Extn_Column.Name = "Extn_Column";
            this.Extn_Column.ReadOnly = true;
            this.Extn_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PBXName_Column
            // 
            this.PBXName_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PBXName_Column.DataPropertyName = "PBXName";
            resources.ApplyResources(this.PBXName_Column, "PBXName_Column");
            this.PBXName_Column.Name = "PBXName_Column";
            this.PBXName_Column.ReadOnly = true;
            this.PBXName_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PBXAddress_Column
            // 
            this.PBXAddress_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PBXAddress_Column.DataPropertyName = "PBXAddress";
            resources.ApplyResources(this.PBXAddress_Column, "PBXAddress_Column");
            this.PBXAddress_Column.Name = "PBXAddress_Column";
            this.PBXAddress_Column.ReadOnly = true;
            this.PBXAddress_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SelectedExtns_dgv
            // 
            this.SelectedExtns_dgv.AllowDrop = true;
            this.SelectedExtns_dgv.AllowUserToAddRows = false;
            this.SelectedExtns_dgv.AllowUserToDeleteRows = false;
            this.SelectedExtns_dgv.AllowUserToOrderColumns = true;
            this.SelectedExtns_dgv.AllowUserToResizeColumns = false;
            this.SelectedExtns_dgv.AllowUserToResizeRows = false;
            this.SelectedExtns_dgv.AutoGenerateColumns = false;
            this.SelectedExtns_dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.SelectedExtns_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SelectedExtns_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Order_Column1,
            this.Enabled_Column1,
            this.Name_Column1,
            this.Extn_Column1,
            this.PBXName_Column1,
            this.PBXAddress_Column1});
            this.SelectedExtns_dgv.DataSource = this.managedMembersBindingSource;
            resources.ApplyResources(this.SelectedExtns_dgv, "SelectedExtns_dgv");
            this.SelectedExtns_dgv.Name = "SelectedExtns_dgv";
            this.SelectedExtns_dgv.RowHeadersVisible = false;
            this.SelectedExtns_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.TreeSelection_TLP.SetRowSpan(this.SelectedExtns_dgv, 8);
            this.SelectedExtns_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SelectedExtns_dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SelectedExtns_dgv_CellMouseUp);
            this.SelectedExtns_dgv.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SelectedExtns_dgv_Scroll);
            this.SelectedExtns_dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.SelectedExtns_dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseMove);
            this.SelectedExtns_dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.SelectedExtns_dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SelectedExtns_dgv_CellMouseDown);
            this.SelectedExtns_dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgv_DragOver);
            this.SelectedExtns_dgv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseUp);
            this.SelectedExtns_dgv.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.SelectedExtns_dgv_CellPainting);
            this.SelectedExtns_dgv.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.SelectedExtns_dgv_QueryContinueDrag);
            this.SelectedExtns_dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.SelectedExtns_dgv_DataBindingComplete);
            this.SelectedExtns_dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.SelectedExtns_dgv_DragDrop);
            // 
            // Order_Column1
            // 
            this.Order_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Order_Column1.DataPropertyName = "Order";
            resources.ApplyResources(this.Order_Column1, "Order_Column1");
            this.Order_Column1.Name = "Order_Column1";
            this.Order_Column1.ReadOnly = true;
            this.Order_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Enabled_Column1
            // 
            this.Enabled_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Enabled_Column1.DataPropertyName = "Enabled";
            this.Enabled_Column1.FalseValue = "false";
            resources.ApplyResources(this.Enabled_Column1, "Enabled_Column1");
            this.Enabled_Column1.Name = "Enabled_Column1";
            this.Enabled_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Enabled_Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Enabled_Column1.TrueValue = "true";
            // 
            // Name_Column1
            // 
            this.Name_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Name_Column1.DataPropertyName = "Name";
            resources.ApplyResources(this.Name_Column1, "Name_Column1");
            this.Name_Column1.Name = "Name_Column1";
            this.Name_Column1.ReadOnly = true;
            this.Name_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Extn_Column1
            // 
            this.Extn_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Extn_Column1.DataPropertyName = "Extn";
            resources.ApplyResources(this.Extn_Column1, "Extn_Column1");
            this.Extn_Column1.Name = "Extn_Column1";
            this.Extn_Column1.ReadOnly = true;
            this.Extn_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PBXName_Column1
            // 
            this.PBXName_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PBXName_Column1.DataPropertyName = "PBXName";
            resources.ApplyResources(this.PBXName_Column1, "PBXName_Column1");
            this.PBXName_Column1.Name = "PBXName_Column1";
            this.PBXName_Column1.ReadOnly = true;
            this.PBXName_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PBXAddress_Column1
            // 
            this.PBXAddress_Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PBXAddress_Column1.DataPropertyName = "PBXAddress";
            resources.ApplyResources(this.PBXAddress_Column1, "PBXAddress_Column1");
            this.PBXAddress_Column1.Name = "PBXAddress_Column1";
            this.PBXAddress_Column1.ReadOnly = true;
            this.PBXAddress_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Remove_btn
            // 
            resources.ApplyResources(this.Remove_btn, "Remove_btn");
            this.Remove_btn.Name = "Remove_btn";
            this.Remove_btn.UseVisualStyleBackColor = true;
            this.Remove_btn.Click += new System.EventHandler(this.Remove_btn_Click);
            // 
            // Append_btn
            // 
            resources.ApplyResources(this.Append_btn, "Append_btn");
            this.Append_btn.Name = "Append_btn";
            this.Append_btn.UseVisualStyleBackColor = true;
            this.Append_btn.Click += new System.EventHandler(this.Append_btn_Click);
            // 
            // lbSrc
            // 
            resources.ApplyResources(this.lbSrc, "lbSrc");
            this.lbSrc.Name = "lbSrc";
            // 
            // lbDest
            // 
            resources.ApplyResources(this.lbDest, "lbDest");
            this.lbDest.Name = "lbDest";
            // 
            // UP_btn
            // 
            resources.ApplyResources(this.UP_btn, "UP_btn");
            this.UP_btn.Name = "UP_btn";
            this.UP_btn.UseVisualStyleBackColor = true;
            this.UP_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UP_btn_MouseDown);
            this.UP_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UP_btn_MouseUp);
            // 
            // Down_btn
            // 
            resources.ApplyResources(this.Down_btn, "Down_btn");
            this.Down_btn.Name = "Down_btn";
            this.Down_btn.UseVisualStyleBackColor = true;
            this.Down_btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Down_btn_MouseDown);
            this.Down_btn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Down_btn_MouseUp);
            // 
            // Add_Before_btn
            // 
            resources.ApplyResources(this.Add_Before_btn, "Add_Before_btn");
            this.Add_Before_btn.Name = "Add_Before_btn";
            this.Add_Before_btn.UseVisualStyleBackColor = true;
            this.Add_Before_btn.Click += new System.EventHandler(this.Add_Before_btn_Click);
            // 
            // Filters_GroupBox
            // 
            resources.ApplyResources(this.Filters_GroupBox, "Filters_GroupBox");
            this.TreeSelectionDlg_Main_TLP.SetColumnSpan(this.Filters_GroupBox, 4);
            this.Filters_GroupBox.Controls.Add(this.Filters_TLP);
            this.Filters_GroupBox.Name = "Filters_GroupBox";
            this.Filters_GroupBox.TabStop = false;
            // 
            // Filters_TLP
            // 
            resources.ApplyResources(this.Filters_TLP, "Filters_TLP", System.Globalization.CultureInfo.InvariantCulture);
            this.Filters_TLP.Controls.Add(this.ExtnNameFilter_label, 1, 0);
            this.Filters_TLP.Controls.Add(this.ExtnNameFilter_tb, 1, 1);
            this.Filters_TLP.Controls.Add(this.ExtnNumberFilter_label, 3, 0);
            this.Filters_TLP.Controls.Add(this.ExtnNumberFilter_tb, 3, 1);
            this.Filters_TLP.Controls.Add(this.PBXNameFilter_label, 5, 0);
            this.Filters_TLP.Controls.Add(this.PBXNameFilter_tb, 5, 1);
            this.Filters_TLP.Controls.Add(this.PBXAddressFilter_label, 7, 0);
            this.Filters_TLP.Controls.Add(this.PBXAddressFilter_ipAddressControl, 7, 1);
            this.Filters_TLP.Name = "Filters_TLP";
            // 
            // ExtnNameFilter_label
            // 
            resources.ApplyResources(this.ExtnNameFilter_label, "ExtnNameFilter_label");
            this.ExtnNameFilter_label.Name = "ExtnNameFilter_label";
            // 
            // ExtnNameFilter_tb
            // 
            resources.ApplyResources(this.ExtnNameFilter_tb, "ExtnNameFilter_tb");
            this.ExtnNameFilter_tb.Name = "ExtnNameFilter_tb";
            this.ExtnNameFilter_tb.TextChanged += new System.EventHandler(this.ExtnNameFilter_tb_TextChanged);
            // 
            // ExtnNumberFilter_label
            // 
            resources.ApplyResources(this.ExtnNumberFilter_label, "ExtnNumberFilter_label");
            this.ExtnNumberFilter_label.Name = "ExtnNumberFilter_label";
            // 
            // ExtnNumberFilter_tb
            // 
            resources.ApplyResources(this.ExtnNumberFilter_tb, "ExtnNumberFilter_tb");
            this.ExtnNumberFilter_tb.Name = "ExtnNumberFilter_tb";
            this.ExtnNumberFilter_tb.TextChanged += new System.EventHandler(this.ExtnNumberFilter_tb_TextChanged);
            // 
            // PBXNameFilter_label
            // 
            resources.ApplyResources(this.PBXNameFilter_label, "PBXNameFilter_label");
            this.PBXNameFilter_label.Name = "PBXNameFilter_label";
            // 
            // PBXNameFilter_tb
            // 
            resources.ApplyResources(this.PBXNameFilter_tb, "PBXNameFilter_tb");
            this.PBXNameFilter_tb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PBXNameFilter_tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PBXNameFilter_tb.Name = "PBXNameFilter_tb";
            this.PBXNameFilter_tb.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.PBXNameFilter_tb_DrawItem);
            this.PBXNameFilter_tb.SelectedIndexChanged += new System.EventHandler(this.PBXNameFilter_tb_SelectedIndexChanged);
            this.PBXNameFilter_tb.TextChanged += new System.EventHandler(this.PBXNameFilter_tb_TextChanged);
            // 
            // PBXAddressFilter_label
            // 
            resources.ApplyResources(this.PBXAddressFilter_label, "PBXAddressFilter_label");
            this.PBXAddressFilter_label.Name = "PBXAddressFilter_label";
            // 
            // PBXAddressFilter_ipAddressControl
            // 
            this.PBXAddressFilter_ipAddressControl.AllowNetmaskInput = false;
            resources.ApplyResources(this.PBXAddressFilter_ipAddressControl, "PBXAddressFilter_ipAddressControl");
            this.PBXAddressFilter_ipAddressControl.BackColor = System.Drawing.SystemColors.Window;
            this.PBXAddressFilter_ipAddressControl.DrawBorder = true;
            this.PBXAddressFilter_ipAddressControl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.PBXAddressFilter_ipAddressControl.IPAddress = ((System.Net.IPAddress)(resources.GetObject("PBXAddressFilter_ipAddressControl.IPAddress")));
            this.PBXAddressFilter_ipAddressControl.Name = "PBXAddressFilter_ipAddressControl";
            this.PBXAddressFilter_ipAddressControl.ReadOnly = false;
            this.PBXAddressFilter_ipAddressControl.Leave += new System.EventHandler(this.PBXAddressFilter_ipAddressControl_Leave);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.CausesValidation = false;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // TreeSelectionDlg
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.TreeSelectionDlg_Main_TLP);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TreeSelectionDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.TreeSelectionDlg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.managedAvailableExtnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managedMembersBindingSource)).EndInit();
            this.TreeSelectionDlg_Main_TLP.ResumeLayout(false);
            this.TreeSelectionDlg_Main_TLP.PerformLayout();
            this.TreeSelection_TLP.ResumeLayout(false);
            this.TreeSelection_TLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableExtns_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedExtns_dgv)).EndInit();
            this.Filters_GroupBox.ResumeLayout(false);
            this.Filters_GroupBox.PerformLayout();
            this.Filters_TLP.ResumeLayout(false);
            this.Filters_TLP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
