/*
 * Draws an IP Office system as pictures and marks the ports of one selected line in red.
 * LoadImageAndHighlightPorts is the entry point. It removes the expansion panels left from the
 * previous call and clears all tooltips, then walks the units list in order. For DevNo 1 it sets
 * the base unit picture, for DevNo 2 to 5 it rebuilds one of the four built-in slot panels through
 * LoadControlUnitImage, and for any other DevNo it appends a new panel through
 * LoadExpansionUnitImage. Both loaders lay a TableLayoutPanel of thin label cells over a picture
 * and number the cells column by column. The red cell is the one whose number equals the Port of a
 * line whose line_number text equals selectedLineNumber. A line is tied to a panel by comparing
 * the panel name's trailing characters with the line's CardOrModule.
 */
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public class ControlUnitAndExpansionDisplay : System.Windows.Forms.UserControl
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds plIPOfficeImage first, then one panel per expansion unit in the order
        /// LoadExpansionUnitImage is called; only plIPOfficeImage survives a reload.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowDevicePanel;
        /// <summary>
        /// Base unit picture. Its children are the four slot panels while the base type contains
        /// "IP 500", and none after a load with any other base type.
        /// </summary>
        private System.Windows.Forms.Panel plIPOfficeImage;
        /// <summary>
        /// The four slot panels. The last character of each Name ("1" to "4") is what
        /// LoadControlUnitImage compares with a line's CardOrModule, so renaming them stops
        /// highlighting.
        /// </summary>
        private System.Windows.Forms.Panel plControlUnit4;
        private System.Windows.Forms.Panel plControlUnit3;
        private System.Windows.Forms.Panel plControlUnit2;
        private System.Windows.Forms.Panel plControlUnit1;
        /// <summary>
        /// Created on components, so Dispose releases it; each reload clears it with RemoveAll
        /// before new tips are set.
        /// </summary>
        private System.Windows.Forms.ToolTip controlToolTip;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// All layout comes from InitializeComponent; no port is highlighted until
        /// LoadImageAndHighlightPorts is called.
        /// </summary>
        public ControlUnitAndExpansionDisplay()
        {
            this.InitializeComponent();
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Rebuilds one slot panel: it picks a background from devicetype, then adds a grid whose
        /// red cell marks the selected line's port. A "CARRIER" type gets 1 row by 4 columns; any
        /// other type gets 2 rows by 6 columns.
        /// </summary>
        public void LoadControlUnitImage(Panel plControlUnit, string devicetype, ArrayList lines, string selectedLineNumber)
        {
            //clear control panel child controls
            plControlUnit.Controls.Clear();
            // Cell counter, reset for each line; it holds the 1-based port number of the cell
            // being filled.
            int ctr = 0;

            #region  Setting Control Panel Back Ground Image
            // Tests run in order and use Contains, so the first match wins: a type holding both
            // "PHONE" and "VCM" gets the PHONE image. A type matching none keeps the panel's
            // previous background, because Controls.Clear does not reset it.
            if (devicetype.Contains("PHONE"))
            {
                plControlUnit.BackgroundImage = Resources.PHONE;
            }
            else if (devicetype.Contains("DIG"))
            {
                plControlUnit.BackgroundImage = Resources.DIG;
            }
            else if (devicetype.Contains("VCM"))
            {
                plControlUnit.BackgroundImage = Resources.VCMIMAGE;
            }
            else if (devicetype.Contains("CARRIER"))
            {
                plControlUnit.BackgroundImage = Resources.LEGACY;
            }
            else if (devicetype.Contains("ETR") || devicetype.Contains("COMBO") || devicetype.Contains("TCM8"))
            {
                plControlUnit.BackgroundImage = Resources.PHONE;
            }
            #endregion  Setting Control Panel Back Ground Image

            //Create table layout panel
            TableLayoutPanel tlpLayoutTable = new TableLayoutPanel();
            // AutoSize with GrowAndShrink makes the table's final size follow its cells, so the
            // Width and Height set here are only starting values.
            tlpLayoutTable.AutoSize = true;
            tlpLayoutTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpLayoutTable.Height = 14;
            tlpLayoutTable.BackColor = Color.Transparent;
            #region Setting Control Panel Layout
            // Carrier layout: one row of four cells at (7, 9), numbered 1 to 4 from left to right.
            if (devicetype.Contains("CARRIER"))
            {
                tlpLayoutTable.RowCount = 1;
                tlpLayoutTable.Width = 24;
                tlpLayoutTable.ColumnCount = 4;
                tlpLayoutTable.Location = new System.Drawing.Point(7, 9);
                // Only lines whose line_number text equals selectedLineNumber add cells. If none
                // matches, the table stays empty but is still added to the panel.
                foreach (ManagedCfgLine line in lines)
                {
                    ctr = 0;
                    if (line.line_number.ToString() == selectedLineNumber)
                    {
                        // "P1" and "P2" are not numbers, so they map to fixed cells: P1 to cell 1
                        // (column 0) and P2 to cell 3 (column 2), each drawn 12 wide instead of 5.
                        // For these two ports, nothing is added when the slot does not match,
                        // whereas the numeric branch still adds transparent cells.
                        if (line.Port == "P1")
                        {
                            // Slot match: the last character of the panel name, e.g. "3" for
                            // plControlUnit3, must equal CardOrModule.
                            if (plControlUnit.Name.Substring(plControlUnit.Name.Length - 1, 1) == line.CardOrModule)
                            {
                                for (int a = 0; a < tlpLayoutTable.ColumnCount; a++)
                                {
                                    for (int i = 0; i < tlpLayoutTable.RowCount; i++)
                                    {
                                        ctr++;
                                        if (ctr == 1)
                                        {
                                            System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                            lbLabel.BackColor = System.Drawing.Color.Red;
                                            lbLabel.Width = 12;
                                            lbLabel.Height = 7;
                                            lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                            tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                            controlToolTip.SetToolTip(lbLabel, line.Port);
                                        }
                                        else
                                        {
                                            System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                            lbLabel.BackColor = System.Drawing.Color.Transparent;
                                            lbLabel.Width = 1;
                                            lbLabel.Height = 7;
                                            lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                            tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                        }
                                    }
                                }
                            }
                        }
                        else if (line.Port == "P2")
                        {
                            if (plControlUnit.Name.Substring(plControlUnit.Name.Length - 1, 1) == line.CardOrModule)
                            {
                                for (int a = 0; a < tlpLayoutTable.ColumnCount; a++)
                                {
                                    for (int i = 0; i < tlpLayoutTable.RowCount; i++)
                                    {
                                        ctr++;
                                        if (ctr == 3)
                                        {
                                            System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                            lbLabel.BackColor = System.Drawing.Color.Red;
                                            lbLabel.Width = 12;
                                            lbLabel.Height = 7;
                                            lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                            tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                            controlToolTip.SetToolTip(lbLabel, line.Port);
                                        }
                                        else
                                        {
                                            System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                            lbLabel.BackColor = System.Drawing.Color.Transparent;
                                            lbLabel.Width = 1;
                                            lbLabel.Height = 7;
                                            lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                            tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int a = 0; a < tlpLayoutTable.ColumnCount; a++)
                            {
                                for (int i = 0; i < tlpLayoutTable.RowCount; i++)
                                {
                                    ctr++;
                                    // Any other Port must parse as an integer. The parse sits left
                                    // of && and so runs for every cell, even on a slot that does
                                    // not match. With Port "2" on the matching slot, cell 2
                                    // (column 1) turns red.
                                    if (Convert.ToInt32(line.Port) == ctr && plControlUnit.Name.Substring(plControlUnit.Name.Length - 1, 1) == line.CardOrModule)
                                    {
                                        System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                        lbLabel.BackColor = System.Drawing.Color.Red;
                                        lbLabel.Width = 5;
                                        lbLabel.Height = 7;
                                        lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                        tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                        controlToolTip.SetToolTip(lbLabel, line.Port);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                        lbLabel.BackColor = System.Drawing.Color.Transparent;
                                        lbLabel.Width = 1;
                                        lbLabel.Height = 7;
                                        lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                        tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Non-carrier layout: two rows by six columns, twelve cells. The outer loop walks
                // columns, so numbers run down each column: column 0 holds ports 1 and 2, column 3
                // holds 7 (top) and 8 (bottom), and column 5 holds 11 and 12.
                tlpLayoutTable.RowCount = 2;
                tlpLayoutTable.Width = 36;
                tlpLayoutTable.ColumnCount = 6;

                // VCM pictures place the grid one pixel lower, at y 6 instead of 5.
                if (devicetype.Contains("VCM"))
                {
                    tlpLayoutTable.Location = new System.Drawing.Point(0, 6);
                }
                else
                {
                    tlpLayoutTable.Location = new System.Drawing.Point(0, 5);
                }
                foreach (ManagedCfgLine line in lines)
                {
                    ctr = 0;
                    if (line.line_number.ToString() == selectedLineNumber)
                    {
                        for (int a = 0; a < tlpLayoutTable.ColumnCount; a++)
                        {
                            for (int i = 0; i < tlpLayoutTable.RowCount; i++)
                            {
                                ctr++;
                                // Here the slot check sits left of && and short-circuits, so Port
                                // is parsed only for cells on the matching slot.
                                if (plControlUnit.Name.Substring(plControlUnit.Name.Length - 1, 1) == line.CardOrModule && Convert.ToInt32(line.Port) == ctr)
                                {
                                    System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                    lbLabel.BackColor = System.Drawing.Color.Red;
                                    lbLabel.Width = 5;
                                    lbLabel.Height = 7;
                                    lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                    tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                    // Only the red cell gets its own tooltip, which shows the
                                    // port.
                                    controlToolTip.SetToolTip(lbLabel, line.Port);
                                }
                                else
                                {
                                    // Every other cell gets a transparent filler 1 wide. This
                                    // keeps each cell occupied, so the red one lands at its
                                    // computed column and row and the picture shows through.
                                    System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                    lbLabel.BackColor = System.Drawing.Color.Transparent;
                                    lbLabel.Width = 1;
                                    lbLabel.Height = 7;
                                    lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                    tlpLayoutTable.Controls.Add(lbLabel, a, i);
                                }
                            }
                        }
                    }
                }
            }

            #endregion Setting Control Panel Layout
            // The table is added once all its cells exist. The panel and the table both show
            // devicetype as a tooltip, while red cells show their port.
            plControlUnit.Controls.Add(tlpLayoutTable);
            controlToolTip.SetToolTip(plControlUnit, devicetype);
            controlToolTip.SetToolTip(tlpLayoutTable, devicetype);
        }

        /// <summary>
        /// Creates a new panel for one expansion unit and appends it to flowDevicePanel, so each
        /// call adds to what is already shown; LoadImageAndHighlightPorts removes earlier panels
        /// first. Status strips and port cells are added only when mode equals the localised
        /// "TRUNKS" string.
        /// </summary>
        public void LoadExpansionUnitImage(string modulenumber, string devicetype, ArrayList lines, string selectedLineNumber, string mode)
        {
            int ctr = 0;
            System.Windows.Forms.Panel plDeviceUnit = new System.Windows.Forms.Panel();
            // devicetype goes through Hardware into an enum and back out as a display name. The
            // switch and the panel tooltip use that name, while the ATM16 check and the strip and
            // table tooltips use the raw devicetype.
            string deviceName = Galdevia.IPOffice.Manager.Hardware.ExpModuleEnumToDisplayString(Galdevia.IPOffice.Manager.Hardware.StringToExpModuleEnum(devicetype)); //Replacing device name to display name

            #region Setting Control Panel BackSide Image

            // Exact display-name match. The RJ 45 variants reuse the V2 images, and any unlisted
            // name falls back to the Phone30 V2 picture.
            switch (deviceName)
            {
                case "ATM16":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.ATM16;
                    break;

                case "SO8":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.S08;
                    break;

                case "DS16":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS16;
                    break;

                case "DS16 V2":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS16_V2;
                    break;

                case "DS30":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS30;
                    break;

                case "DS30 V2":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS30_V2;
                    break;

                case "Phone8 V2":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone8_V2;
                    break;

                case "Phone8":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone8;
                    break;

                case "Phone16":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone16;
                    break;

                case "Phone16 V2":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone16_V2;
                    break;

                case "Phone30":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone30;
                    break;

                case "Phone30 V2":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone30_V2;
                    break;

                case "DS16A RJ 45":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS16_V2;
                    break;

                case "DS30A RJ 45":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS30_V2;
                    break;

                case "DS16A RJ 21":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS16A_RJ_21;
                    break;

                case "DS30A RJ 21":
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.DS30A_RJ_21;
                    break;

                default:
                    plDeviceUnit.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.Phone30_V2;
                    break;
            }
            #endregion Setting Control Panel BackSide Image

            //Setting Device Panel Properties
            plDeviceUnit.Padding = new Padding(0);
            plDeviceUnit.Margin = new Padding(0);
            plDeviceUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // Only the last character of modulenumber is used: one ending in "3" gives
            // "Expansion3". Port matching below compares this name with CardOrModule after
            // removing spaces, so "Expansion 3" matches.
            plDeviceUnit.Name = "Expansion" + modulenumber.Substring(modulenumber.Length - 1, 1);

            // Fixed 204 by 41 size; the status strips are placed inside it at absolute
            // coordinates.
            plDeviceUnit.Size = new System.Drawing.Size(204, 41);
            controlToolTip.SetToolTip(plDeviceUnit, deviceName);

            #region Adding Expansion Status Panel
            // In any other mode the unit shows only its picture and tooltip, with no status strip
            // and no port cells.
            if (mode == Galdevia.IPOffice.Localise.LocalisedString.GetString("TRUNKS"))
            {
                // First status strip, 60 by 9 at (15, 27); every unit gets one in this mode.
                System.Windows.Forms.Panel expPanel = new System.Windows.Forms.Panel();

                expPanel.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.EXPANSION;
                expPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                expPanel.Location = new Point(15, 27);
                expPanel.Name = "plExpansionUnit1";
                expPanel.Size = new System.Drawing.Size(60, 9);
                plDeviceUnit.Controls.Add(expPanel);
                controlToolTip.SetToolTip(expPanel, devicetype);
                // A raw type containing "ATM16" gets a second strip at (128, 27), which adds eight
                // more port cells.
                if (devicetype.Contains("ATM16"))
                {
                    System.Windows.Forms.Panel expPanel2 = new System.Windows.Forms.Panel();
                    expPanel2.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.EXPANSION;
                    expPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                    expPanel2.Location = new Point(128, 27);
                    expPanel2.Name = "plExpansionUnit2";
                    expPanel2.Size = new System.Drawing.Size(60, 9);
                    plDeviceUnit.Controls.Add(expPanel2);
                    controlToolTip.SetToolTip(expPanel2, devicetype);
                }

                #endregion Adding Expansion Status Panel

                #region Adding Line Panel

                // ctr is zeroed once here, not per strip or per line, so numbering runs on across
                // strips. With one matching line on an ATM16, the first strip holds ports 1 to 8
                // and the second holds 9 to 16; Port 12 lights column 3 of the second strip.
                ctr = 0;
                // plDeviceUnit.Controls holds only the strips added above. Each table goes into
                // its strip's own Controls, so the collection being enumerated does not change.
                foreach (System.Windows.Forms.Control childPanel in plDeviceUnit.Controls)
                {
                    System.Windows.Forms.TableLayoutPanel tlpLinkTable = new System.Windows.Forms.TableLayoutPanel();
                    tlpLinkTable.AutoSize = true;
                    tlpLinkTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    // One row of eight cells sized from the strip, one pixel shorter than the
                    // strip and placed one pixel down.
                    tlpLinkTable.Height = childPanel.Height - 1;
                    tlpLinkTable.BackColor = Color.Transparent;

                    tlpLinkTable.RowCount = 1;
                    tlpLinkTable.Width = childPanel.Width;
                    tlpLinkTable.ColumnCount = 8;
                    tlpLinkTable.Location = new System.Drawing.Point(0, 1);
                    foreach (ManagedCfgLine line in lines)
                    {
                        if (line.line_number.ToString() == selectedLineNumber)
                        {
                            for (int a = 0; a < tlpLinkTable.ColumnCount; a++)
                            {
                                for (int i = 0; i < tlpLinkTable.RowCount; i++)
                                {
                                    ctr++;
                                    // Port must parse as an integer; it is parsed only after the
                                    // name check passes. Cells on a unit that does not match are
                                    // still added as transparent fillers.
                                    if (plDeviceUnit.Name == line.CardOrModule.Replace(" ", "") && Convert.ToInt32(line.Port) == ctr)
                                    {
                                        System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                        lbLabel.BackColor = System.Drawing.Color.Red;
                                        lbLabel.Width = 6;
                                        lbLabel.Height = 7;
                                        lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                        tlpLinkTable.Controls.Add(lbLabel, a, i);
                                        controlToolTip.SetToolTip(lbLabel, line.Port);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.Label lbLabel = new System.Windows.Forms.Label();
                                        lbLabel.BackColor = System.Drawing.Color.Transparent;
                                        lbLabel.Width = 1;
                                        lbLabel.Height = 7;
                                        lbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
                                        tlpLinkTable.Controls.Add(lbLabel, a, i);
                                    }
                                }
                            }
                        }
                    }
                    // Added after the line loop; if no line matches selectedLineNumber, the table
                    // is empty.
                    childPanel.Controls.Add(tlpLinkTable);
                    controlToolTip.SetToolTip(tlpLinkTable, devicetype);
                }
                #endregion Adding Line Panel
            }
            // Appended last, so units appear in flowDevicePanel in the order they are loaded.
            flowDevicePanel.Controls.Add(plDeviceUnit);
        }

        /// <summary>
        /// Entry point. It clears earlier expansion panels and tooltips, then applies each unit in
        /// list order. units[0] decides whether slot panels are drawn, so it has to be the base
        /// unit for slot drawing to follow the base type.
        /// </summary>
        public void LoadImageAndHighlightPorts(System.Collections.ArrayList units, System.Collections.ArrayList lines, string selectedLineNumber, string mode)
        {
            // Panels to drop are first copied to a list and then removed in a second loop, so
            // flowDevicePanel.Controls is not changed while it is being enumerated.
            System.Collections.ArrayList controlList = new System.Collections.ArrayList();
            foreach (System.Windows.Forms.Control c in flowDevicePanel.Controls)
            {
                if (c.Name != "plIPOfficeImage")
                {
                    controlList.Add(c);
                }
            }

            for (int i = 0; i < controlList.Count; i++)
            {
                flowDevicePanel.Controls.Remove((System.Windows.Forms.Control)controlList[i]);
            }

            // Drops the tooltips from the previous load, including those on removed controls,
            // before new ones are set.
            controlToolTip.RemoveAll();
            controlToolTip.Active = true;
            foreach (ManagedCfgUnit unit in units)
            {
                switch (unit.DevNo)
                {
                    // Base unit: its tooltip is set and its picture chosen. A type without "IP
                    // 500" removes the four slot panels from the picture. An "IP 500" type puts
                    // them back if an earlier call removed them, in the same 4-to-1 order as
                    // InitializeComponent, and sets the IP_500 image.
                    case 1: //IPOffice Unit
                        controlToolTip.SetToolTip(plIPOfficeImage, unit.DevType);
                        if(!unit.DevType.Contains("IP 500"))
                        {
                            plIPOfficeImage.Controls.Clear();
                        }
                        else
                        {
                            if (plIPOfficeImage.Controls.Count == 0)
                            {
                                plIPOfficeImage.Controls.Add(plControlUnit4);
                                plIPOfficeImage.Controls.Add(plControlUnit3);
                                plIPOfficeImage.Controls.Add(plControlUnit2);
                                plIPOfficeImage.Controls.Add(plControlUnit1);
                            }
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_500;
                        }
                        // Exact matches only. Any other unlisted type keeps the current
                        // background image.
                        if (unit.DevType == "IP 406")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_406_V1;
                        }
                        else if (unit.DevType == "IP 406 DS")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_406_V2;
                        }
                        else if (unit.DevType == "IP 406 DT")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_406_V2;
                        }
                        else if (unit.DevType == "IP 412")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_412;
                        }
                        else if (unit.DevType == "IP 403")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_403;
                        }
                        else if (unit.DevType == "IP 403 DS")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_403_DS;
                        }
                        else if (unit.DevType == "IP 403 DT")
                        {
                            plIPOfficeImage.BackgroundImage = Galdevia.IPOffice.Manager.Properties.Resources.IP_403_DT;
                        }
                        break;
                    // Slot units are drawn only when the first unit's type contains "IP 500". Case
                    // 2 maps to plControlUnit1, and so on up to case 5, which maps to
                    // plControlUnit4.
                    case 2: //Control Unit 1 side
                        if (((ManagedCfgUnit)units[0]).DevType.Contains("IP 500"))
                            LoadControlUnitImage(plControlUnit1, unit.DevType, lines, selectedLineNumber);
                        break;
                    case 3: //Control Unit 2 side
                        if (((ManagedCfgUnit)units[0]).DevType.Contains("IP 500"))
                            LoadControlUnitImage(plControlUnit2, unit.DevType, lines, selectedLineNumber);
                        break;
                    case 4: //Control Unit 3 side
                        if (((ManagedCfgUnit)units[0]).DevType.Contains("IP 500"))
                            LoadControlUnitImage(plControlUnit3, unit.DevType, lines, selectedLineNumber);
                        break;
                    case 5: //Control Unit 4 side
                        if (((ManagedCfgUnit)units[0]).DevType.Contains("IP 500"))
                            LoadControlUnitImage(plControlUnit4, unit.DevType, lines, selectedLineNumber);
                        break;
                    // Every other DevNo, including 0 and values above 5, is treated as an
                    // expansion unit and gets a new panel.
                    default:
                        LoadExpansionUnitImage(unit.ModuleNumber, unit.DevType, lines, selectedLineNumber, mode);
                        break;
                }
            }
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// components owns controlToolTip, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Sizes and positions come from the resource file through ApplyResources. The four slot
        /// panels start transparent, with the Empty image, inside plIPOfficeImage, which starts
        /// with the IP_500 picture; this is the state shown until the first
        /// LoadImageAndHighlightPorts call.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUnitAndExpansionDisplay));
			this.flowDevicePanel = new System.Windows.Forms.FlowLayoutPanel();
			this.plIPOfficeImage = new System.Windows.Forms.Panel();
			this.plControlUnit4 = new System.Windows.Forms.Panel();
			this.plControlUnit3 = new System.Windows.Forms.Panel();
			this.plControlUnit2 = new System.Windows.Forms.Panel();
			this.plControlUnit1 = new System.Windows.Forms.Panel();
			this.controlToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.flowDevicePanel.SuspendLayout();
			this.plIPOfficeImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowDevicePanel
			// 
			resources.ApplyResources(this.flowDevicePanel, "flowDevicePanel");
			this.flowDevicePanel.Controls.Add(this.plIPOfficeImage);
			this.flowDevicePanel.Name = "flowDevicePanel";
			// 
			// plIPOfficeImage
			// 
			this.plIPOfficeImage.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.IP_500;
			resources.ApplyResources(this.plIPOfficeImage, "plIPOfficeImage");
			this.plIPOfficeImage.Controls.Add(this.plControlUnit4);
			this.plIPOfficeImage.Controls.Add(this.plControlUnit3);
			this.plIPOfficeImage.Controls.Add(this.plControlUnit2);
			this.plIPOfficeImage.Controls.Add(this.plControlUnit1);
			this.plIPOfficeImage.Name = "plIPOfficeImage";
			// 
			// plControlUnit4
			// 
			this.plControlUnit4.BackColor = System.Drawing.Color.Transparent;
			this.plControlUnit4.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.Empty;
			resources.ApplyResources(this.plControlUnit4, "plControlUnit4");
			this.plControlUnit4.Name = "plControlUnit4";
			// 
			// plControlUnit3
			// 
			this.plControlUnit3.BackColor = System.Drawing.Color.Transparent;
			this.plControlUnit3.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.Empty;
			resources.ApplyResources(this.plControlUnit3, "plControlUnit3");
			this.plControlUnit3.Name = "plControlUnit3";
			// 
			// plControlUnit2
			// 
			this.plControlUnit2.BackColor = System.Drawing.Color.Transparent;
			this.plControlUnit2.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.Empty;
			resources.ApplyResources(this.plControlUnit2, "plControlUnit2");
			this.plControlUnit2.Name = "plControlUnit2";
			// 
			// plControlUnit1
			// 
			this.plControlUnit1.BackColor = System.Drawing.Color.Transparent;
			this.plControlUnit1.BackgroundImage = global::Galdevia.IPOffice.Manager.Properties.Resources.Empty;
			resources.ApplyResources(this.plControlUnit1, "plControlUnit1");
			this.plControlUnit1.Name = "plControlUnit1";
			// 
			// controlToolTip
			// 
			this.controlToolTip.ShowAlways = true;
			// 
			// ControlUnitAndExpansionDisplay
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flowDevicePanel);
			this.Name = "ControlUnitAndExpansionDisplay";
			this.flowDevicePanel.ResumeLayout(false);
			this.plIPOfficeImage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion Private Methods
    }
}
