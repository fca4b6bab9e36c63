/*
 * Builds the clickable picture of a phone and its expansion modules for button programming, and
 * keeps it in step with the feature list. ShowButtonProgrammingPOP is the entry point: it loads
 * the phone bitmap, clears old grids and controls, draws the main grid, zeroes the shared
 * counters, and falls back to the plain list view on any failure. DisplayExpansionGrid then adds
 * one expansion panel per call. It reads the layout from the phone-type XML, creates a label per
 * cell, and numbers labels and buttons onward from the shared buttonIndex and labelIndex counters.
 * POPFeatures maps label numbers to ManagedDSSKey entries; UpdatePOPFeaturesList rebuilds it from
 * lvEntries, and both the grid and UpdateToolTips read from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserControlButtonProgramming : UserControl
    {
        /// <summary>
        /// Gives ExpPanel the expansion-module bitmap for the current phone type and sizes the
        /// panel to match. It tags the panel "ExpansionPanel", which is how UpdateToolTips and
        /// RemoveOldExpansionGrid find it later.
        /// </summary>
        private void ShowExpansionModule(ref POPPanel ExpPanel)
        {
            try
            {
                // These style flags are set on the user control itself, not on ExpPanel, so the
                // whole control paints double-buffered and redraws on resize.
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.UserPaint, true);
                // A PhoneTypeForButtonProgramming override longer than two characters wins;
                // otherwise the type reported by GetPhoneType is used. The same choice is repeated
                // in DisplayExpansionGrid so both build the same names.
                string phoneTypeForButtonProgramming = (PhoneTypeForButtonProgramming.Length > 2) ? PhoneTypeForButtonProgramming : GetPhoneType().ToString();
                string photoImageName = "PhoneImages\\" + phoneTypeForButtonProgramming + "_Expansion.bmp";
                // The path is relative to the working directory. If the file is missing, the
                // Bitmap constructor throws and control jumps to the catch below.
                Bitmap bmp = new Bitmap(photoImageName, true);
                ExpPanel.Width = bmp.Width;
                ExpPanel.Height = bmp.Height;
                ExpPanel.BackgroundImage = bmp;
                ExpPanel.Tag = "ExpansionPanel";
                // This counts only successful loads, because it sits after the bitmap is set. A
                // failed load leaves ExpPanelCount unchanged, and DisplayExpansionGrid then picks
                // its numbering branch from that unchanged value.
                ExpPanelCount++;
            }
            catch
            {
                // On failure the panel keeps whatever size it had; only the image is dropped.
                ExpPanel.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Fills ExpPanel with a table of feature labels laid out from the phone type's XML node,
        /// then names every label "lblFeatureN" and binds it to the matching POPFeatures entry. On
        /// the first panel with a complete LabelNumbering map, names come from that map. Otherwise
        /// labels are numbered column by column, continuing from labelIndex. The panel is finally
        /// added to ContainerPanel if it is not already there.
        /// </summary>
        private void DisplayExpansionGrid(ref POPPanel ExpPanel)
        {
            string Phonetype = (PhoneTypeForButtonProgramming.Length > 2) ? PhoneTypeForButtonProgramming : GetPhoneType().ToString();
            bool isexpansionsupported = false;
            int width = 0;
            int height = 0;
            Hashtable exp_tt = new Hashtable();
            ArrayList exp_points = new ArrayList();
            bool incorrectDefinition = false;
            // This must run first: it increments ExpPanelCount, and the numbering below branches
            // on that count.
            ShowExpansionModule(ref ExpPanel);
            htExpSoftButtonList.Clear();
            expPoints.Clear();

            Point p;
            p = new Point();
            // A "+" in the type becomes "PLUS" so the element name is valid XML; a type of "9508",
            // for example, selects "PhoneTypes/PT9508" followed by whatever GetPostFix returns. A
            // null result skips the whole layout, leaves isexpansionsupported false and leads to
            // the message at the end.
            XmlNode xSelectedPhoneNode = Validation.PhoneTypeConfigDocument.SelectSingleNode("PhoneTypes/PT" + Phonetype.Replace("+", "PLUS") + GetPostFix(Phonetype));
            // On the first expansion panel, numbering continues right after the main phone's own
            // feature buttons. Both counters start at that count and are pre-incremented before
            // each use.
            if (ExpPanelCount == 1)
            {
                labelIndex = GetFeatureButtonCountOnMainPhone(Phonetype);
                buttonIndex = labelIndex;
            }
            else if (phone_type == SupportedPhoneTypes.galdevia9508)
            {
                // Later panels of this phone type skip every main-phone page and every earlier
                // expansion panel. With 8 main buttons, PageCount 3, ExpPageCount 2,
                // FeaturesPerExpPage 12 and the second panel, the result is 8*3 + 2*12*1 = 48, so
                // that panel's first label is 49. Other phone types keep whatever the counters
                // already hold.
                labelIndex = (GetFeatureButtonCountOnMainPhone(Phonetype) * UserControlButtonProgramming.PageCount) + (UserControlButtonProgramming.ExpPageCount * UserControlButtonProgramming.FeaturesPerExpPage * (ExpPanelCount - 1));
                buttonIndex = labelIndex;
            }

            if (xSelectedPhoneNode != null)
            {
                // Child elements are handled by name: "Expansion" builds the label table,
                // "ExpNavigator" adds navigation controls, and a SoftButton flagged
                // isexpansion="Y" adds a button. Any other element is ignored.
                foreach (XmlNode xExpNode in xSelectedPhoneNode)
                {
                    if (xExpNode.Name == "Expansion")
                    {
                        CellPositionLabelNumber.Clear();
                        POPTableLayoutPanel tablelayoutpanel = new POPTableLayoutPanel();
                        tablelayoutpanel.Tag = "Expansion";
                        tablelayoutpanel.AutoSize = true;
                        tablelayoutpanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        tablelayoutpanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                        tablelayoutpanel.ForeColor = SystemColors.MenuText;
                        tablelayoutpanel.BackColor = stringToColor("EFF0F4");
                        isexpansionsupported = true;
                        tablelayoutpanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                        tablelayoutpanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        // Elements are read in document order. Point p is shared across all
                        // Expansion elements, so a missing X or Y keeps the previous element's
                        // value.
                        foreach (XmlNode xSoftBtnNode in xExpNode)
                        {
                            switch (xSoftBtnNode.Name)
                            {
                                case "X":
                                    p.X = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "Y":
                                    p.Y = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "Rows":
                                    tablelayoutpanel.RowCount = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "Columns":
                                    tablelayoutpanel.ColumnCount = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "Width":
                                    width = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "Height":
                                    height = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                case "ExpansionCount":
                                    NumberOfExpansionModulesSupported = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    break;
                                // Each PageCount element replaces lblExpPage with a new, unplaced
                                // Label.
                                case "PageCount":
                                    ExpPageCount = Convert.ToInt32(xSoftBtnNode.InnerXml);
                                    lblExpPage = new Label();
                                    break;
                                case "LabelNumbering":
                                    // Each child maps a (Row, Column) cell to a label number. Note
                                    // that the key is built as (column, row), matching
                                    // TableLayoutPanelCellPosition's (column, row) order. A
                                    // repeated cell makes Hashtable/Dictionary Add throw, and a
                                    // missing attribute makes GetNamedItem return null.
                                    foreach (XmlNode xCellPosition in xSoftBtnNode)
                                    {
                                        String row, column, labelNumber;
                                        row = xCellPosition.Attributes.GetNamedItem("Row").Value;
                                        column = xCellPosition.Attributes.GetNamedItem("Column").Value;
                                        labelNumber = xCellPosition.Attributes.GetNamedItem("LabelNumber").Value;
                                        CellPositionLabelNumber.Add(new TableLayoutPanelCellPosition(Convert.ToInt32(column), Convert.ToInt32(row)), labelNumber);
                                    }
                                    break;
                            }
                        }

                        // Location must be set before the loop, because each cell's screen point
                        // below is computed from it.
                        tablelayoutpanel.Location = p;
                        tablelayoutpanel.Controls.Clear();
                        // Add the labels
                        for (int i = 0; i < tablelayoutpanel.ColumnCount; ++i)
                        {
                            // Columns are the outer loop, so cells are created and recorded column
                            // by column, top to bottom within each column.
                            for (int j = 0; j < tablelayoutpanel.RowCount; ++j)
                            {
                                Label lb = new Label();
                                lb.Margin = new Padding(0);
                                lb.Padding = new Padding(0);
                                // The extra 6 pixels widen the label beyond the configured cell
                                // width. The same widened width is used for the screen points
                                // below.
                                lb.Width = width + 6;
                                lb.Height = height;
                                lb.Enabled = false;

                                // Phone types listed in LabelFontForPhone get a pixel-sized font;
                                // the rest keep the default font.
                                if (LabelFontForPhone.ContainsKey(phone_type))
                                {
                                    lb.Font = new Font(lb.Font.FontFamily, LabelFontForPhone[phone_type], lb.Font.Style, GraphicsUnit.Pixel);
                                }

                                // Any font that ends up under 10 units is made bold to stay
                                // readable.
                                if (lb.Font.Size < 10)
                                    lb.Font = new Font(lb.Font, lb.Font.Style | FontStyle.Bold);

                                lb.ForeColor = Color.Black;
                                lb.BackColor = Color.White;

                                // A label gets its configured name only while every cell so far
                                // was mapped and this is at most the first panel. The first
                                // unmapped cell, or any later panel, sets incorrectDefinition for
                                // good, so the rest of the table is numbered positionally below.
                                if (CellPositionLabelNumber.ContainsKey(new TableLayoutPanelCellPosition(i, j)) && incorrectDefinition == false && ExpPanelCount <= 1)
                                {
                                    lb.Name = "lblFeature" + CellPositionLabelNumber[new TableLayoutPanelCellPosition(i, j)];
                                }
                                else
                                {
                                    incorrectDefinition = true;
                                }
                                tablelayoutpanel.Controls.Add(lb, i, j);
                                // The point is the cell's top-left corner in panel coordinates.
                                // With Location (20, 40), cell width 50 and height 30, cell (1, 2)
                                // is at (70, 100).
                                Point temppoint = new Point(tablelayoutpanel.Location.X + tablelayoutpanel.GetColumn(lb) * lb.Width, tablelayoutpanel.Location.Y + tablelayoutpanel.GetRow(lb) * lb.Height);
                                exp_points.Add(temppoint);
                                // The point is also the key into exp_tt, so every cell must
                                // produce a distinct point; Hashtable.Add throws on a repeat, for
                                // example when Height stays 0 and every row of a column lands on
                                // the same point.
                                exp_tt.Add(temppoint, lb);
                            }
                        }

                        // Add the table layout to the panel
                        ExpPanel.Controls.Add(tablelayoutpanel);
                    }
                    else if (xExpNode.Name == "ExpNavigator")
                    {
                        // The node is passed as is; DisplayNavControls reads the navigation layout
                        // from it.
                        DisplayNavControls(xExpNode, ExpPanel);
                    }
                    else if (xExpNode.Name == "SoftButton" && xExpNode.Attributes.GetNamedItem("isexpansion").Value == "Y")
                    {
                        // A missing isexpansion attribute makes GetNamedItem return null here.
                        DisplayPhoneButtons(xExpNode, true, ExpPanel);
                    }
                }
            }
            // Renames the point-keyed labels in htExpSoftButtonList to "btnFeatureN", sorted into
            // column bands from left to right and numbered onward from buttonIndex. expPoints is
            // drained in the process.
            if (incorrectDefinition == true || ExpPanelCount > 1)
            {
                while (expPoints.Count != 0)
                {
                    ArrayList xvalues = new ArrayList();
                    int min = 0;
                    // Finds the smallest X still waiting. The min == 0 test lets the first point
                    // seed the minimum.
                    foreach (Point tempPoint in expPoints)
                    {
                        if (tempPoint.X < min || min == 0)
                        {
                            min = tempPoint.X;
                        }
                    }

                    foreach (Point tempPoint in expPoints)
                    {
                        // Takes every point within 10 pixels to the right of the minimum as one
                        // column, so slightly uneven X values still group together; with X 100,
                        // 105 and 130, the first pass takes 100 and 105. For galdevia9508 every
                        // remaining point is taken in a single pass.
                        if (tempPoint.X == min || tempPoint.X - 10 <= min || phone_type == SupportedPhoneTypes.galdevia9508)
                        {
                            xvalues.Add(tempPoint);
                        }
                    }

                    foreach (Point tempPoint in xvalues)
                    {
                        expPoints.Remove(tempPoint);
                    }

                    // The order within a band comes from sortPoints, and that order sets which
                    // label gets the next number.
                    Point[] keys = sortPoints(xvalues);

                    foreach (Point key in keys)
                    {
                        // The label is looked up in htExpSoftButtonList by the same point, and the
                        // cast assumes that entry is a Label.
                        buttonIndex++;
                        ((Label)htExpSoftButtonList[key]).Name = "btnFeature" + buttonIndex.ToString();
                    }
                }
            }

            // This array is only used by the else branch below, which re-creates it.
            Point[] Newkeys = new Point[exp_points.Count];

            // Positional numbering: exp_points is consumed in column bands like the button loop
            // above. Each label is renamed to "lblFeatureN" from labelIndex and bound to
            // POPFeatures[N].
            if (incorrectDefinition == true || ExpPanelCount > 1)
            {
                //add label ids
                while (exp_points.Count != 0)
                {
                    ArrayList xvalues = new ArrayList();
                    int min = 0;
                    foreach (Point tempPoint in exp_points)
                    {
                        if (tempPoint.X < min || min == 0)
                        {
                            min = tempPoint.X;
                        }
                    }

                    foreach (Point tempPoint in exp_points)
                    {
                        // Groups points whose X lies between the minimum and the minimum plus 10,
                        // as one column.
                        if (tempPoint.X == min || tempPoint.X - 10 <= min || tempPoint.X + 10 <= min)
                        {
                            xvalues.Add(tempPoint);
                        }
                    }

                    foreach (Point tempPoint in xvalues)
                    {
                        exp_points.Remove(tempPoint);
                    }

                    Point[] keys = sortPoints(xvalues);

                    ManagedDSSKey LabelTag = null;
                    foreach (Point key in keys)
                    {
                        labelIndex++;
                        ((Label)exp_tt[key]).Name = "lblFeature" + labelIndex.ToString();
                        // If POPFeatures has no entry for this number, the Hashtable returns null
                        // and null is passed on as the key.
                        LabelTag = (ManagedDSSKey)POPFeatures[labelIndex];
                        UpdateFeatureLabelProperties((Label)exp_tt[key], LabelTag, true);
                    }
                }
            }
            else
            {
                // Configured naming: labels are visited in creation order, column by column.
                // labelIndex still advances once per label, so the counter ends past this panel
                // for any panel added later.
                Newkeys = new Point[exp_points.Count];
                exp_points.CopyTo(Newkeys, 0);
                ManagedDSSKey LabelTag = null;
                foreach (Point key in Newkeys)
                {
                    labelIndex++;
                    int number;
                    // When every cell was mapped, the number is read back from the name given from
                    // LabelNumbering, so "lblFeature12" binds to POPFeatures[12] whatever
                    // labelIndex holds.
                    if (incorrectDefinition == false)
                    {
                        number = Convert.ToInt32(ExtractNumber(((Label)exp_tt[key]).Name));
                    }
                    else
                    {
                        number = labelIndex;
                    }
                    if (incorrectDefinition == true)
                    {
                        ((Label)exp_tt[key]).Name = "lblFeature" + labelIndex.ToString();
                    }
                    // The lookup key is the int number; a number with no entry yields null.
                    LabelTag = (ManagedDSSKey)POPFeatures[number];
                    UpdateFeatureLabelProperties((Label)exp_tt[key], LabelTag, true);

                    // Raises the label above other controls added to the panel, such as the
                    // buttons added during the XML walk.
                    if ((Label)exp_tt[key] != null)
                    {
                        ((Label)exp_tt[key]).BringToFront();
                    }
                }
            }

            // No "Expansion" element was found, or the phone-type node was missing, so the bitmap
            // is dropped and the user is told.
            if (!isexpansionsupported)
            {
                ExpPanel.BackgroundImage = null;
                MessageBox.Show("Expansion module not available/configured");
            }
            else
            {
                prevExpPanel = ExpPanel;
            }

            // The container grows only the first time a given panel is added, so calling this
            // again for a panel already shown does not widen it twice.
            if (!ContainerPanel.Controls.Contains(ExpPanel))
            {
                ContainerPanel.AutoScroll = true;
                ContainerPanel.WrapContents = false;
                ContainerPanel.AutoSize = false;
                // Each new panel widens the container by its own width plus a 100-pixel gap,
                // because WrapContents is off and panels sit side by side.
                ContainerPanel.Width = ContainerPanel.Width + ExpPanel.Width + 100;
                // The height becomes the taller of the container and the panel, plus 10 pixels.
                // For example, a container of 400 and a panel of 450 give 460.
                ContainerPanel.Height = ((ContainerPanel.Height > ExpPanel.Height) ? ContainerPanel.Height + 10 : ExpPanel.Height + 10);
                ContainerPanel.Controls.Add(ExpPanel);
            }
            ExpPanel.Visible = true;
        }

        /// <summary>
        /// Returns how many programmable feature buttons the main phone of each known type has,
        /// matched on the exact type string. The result is used as the label-number offset for the
        /// first expansion panel. Any unlisted type returns 0.
        /// </summary>
        private int GetFeatureButtonCountOnMainPhone(string Phone_type)
        {
            int buttonCount = 0;

            switch (Phone_type)
            {
                case "1503":
                case "1403": buttonCount = 3; break;
                case "1508":
                case "1408": buttonCount = 8; break;
                case "1516":
                case "1416": buttonCount = 16; break;
                case "nortelM7100":
                case "nortelM7100N":
                case "nortelT7100": buttonCount = 1; break;
                case "9504":
                case "nortelT7000": buttonCount = 4; break;
                case "nortelT7406":
                case "nortelT7406E": buttonCount = 6; break;
                case "nortelM7208":
                case "nortelM7208N":
                case "nortelT7208": buttonCount = 7; break;
                case "9508": buttonCount = 8; break;
                case "nortelM7310":
                case "nortelM7310N": buttonCount = 21; break;
                case "nortelM7324":
                case "nortelM7324N":
                case "nortelT7316": buttonCount = 23; break;
                case "nortelT7316E": buttonCount = 24; break;
                case "partnerETR6":
                case "partnerETR6D": buttonCount = 6; break;
                case "partnerETR18":
                case "partnerETR18D": buttonCount = 22; break;
                case "partnerETR34":
                case "partnerETR34D": buttonCount = 38; break;
            }

            return buttonCount;
        }
        /// <summary>
        /// Rebuilds POPFeatures from the tags of lvEntries, keyed by each ManagedDSSKey's
        /// KeyNumber. Rows with no tag are skipped. When two rows share a KeyNumber, the first one
        /// in list order is kept.
        /// </summary>
        private void UpdatePOPFeaturesList()
        {
            ManagedDSSKey tagKey = null;
            if (POPFeatures == null)
            {
                POPFeatures = new Hashtable();
            }
            // Clearing on every call means entries removed from the list also disappear from the
            // lookup.
            POPFeatures.Clear();

            for (int i = 0; i < lvEntries.Items.Count; i++)
            {
                tagKey = (ManagedDSSKey)lvEntries.Items[i].Tag;
                if (tagKey != null)
                {
                    if (!POPFeatures.ContainsKey(tagKey.KeyNumber))
                        POPFeatures.Add(tagKey.KeyNumber, tagKey);
                }
            }
        }
        /// <summary>
        /// Shows the phone picture for Phonetype and its button grid in ContainerPanel, replacing
        /// any earlier grids and expansion panels. The container is hidden and its layout suspended
        /// while it is rebuilt. Every exit path, including the catch, resumes layout and shows it
        /// again.
        /// </summary>
        private void ShowButtonProgrammingPOP(string Phonetype)
        {
            try
            {
                ContainerPanel.Visible = false;
                ContainerPanel.SuspendLayout();

                // An empty type, or one from which ExtractNumber gets nothing, shows the list view
                // instead of a picture.
                if (Phonetype.Length == 0 || ExtractNumber(Phonetype).Length == 0)
                {
                    ShowButtonProgrammingGrid();
                    ContainerPanel.ResumeLayout();
                    ContainerPanel.Visible = true;
                    return;
                }
                // The panel object is reused across calls; only its image and children change.
                if (PhotoImagePanel == null)
                {
                    PhotoImagePanel = new POPPanel();
                }

                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.UserPaint, true);

                // As with the expansion image, a missing file makes the Bitmap constructor throw,
                // and the catch falls back to the list view.
                string photoImageName = "PhoneImages\\" + Phonetype + ".bmp";
                Bitmap bmp = new Bitmap(photoImageName, true);
                PhotoImagePanel.Width = bmp.Width;
                PhotoImagePanel.Height = bmp.Height;
                PhotoImagePanel.BackgroundImage = bmp;

                // Old grids and controls are removed before DisplayGrid builds the new ones.
                // RemoveOldExpansionGrid also decrements ExpPanelCount, buttonIndex and
                // labelIndex.
                RemoveOldPhoneGrid();
                RemoveOldExpansionGrid();
                RemoveOldControls();

                DisplayGrid(Phonetype);

                // The counters are zeroed after DisplayGrid has run, so the first expansion panel
                // added later sees ExpPanelCount 1. It then takes its numbering from the
                // main-phone button count.
                PhonePanelCount = 0;
                buttonIndex = 0;
                labelIndex = 0;
                ExpPanelCount = 0;


                // Only the phone panel is put back. Expansion panels must be re-added through
                // DisplayExpansionGrid.
                ContainerPanel.Controls.Clear();
                if (ContainerPanel.Width < PhotoImagePanel.Width)
                {
                    ContainerPanel.Width = PhotoImagePanel.Width + 50;
                }
                // The container is made 70 pixels taller than the phone image. It is widened only
                // when it is narrower than the image.
                ContainerPanel.Height = PhotoImagePanel.Height + 70;
                ContainerPanel.Controls.Add(PhotoImagePanel);
                ContainerPanel.Refresh();
                ContainerPanel.ResumeLayout();
                ContainerPanel.Visible = true;
                ContainerPanel.Update();
                ContainerPanel.Invalidate();
                ContainerPanel.PerformLayout();
                ContainerPanel.BringToFront();
                // Forces each child to paint and lay out now, after the container is visible
                // again.
                foreach (Control phone_controls in ContainerPanel.Controls)
                {
                    phone_controls.Refresh();
                    phone_controls.Update();
                    phone_controls.PerformLayout();
                }
                // Tooltips read POPFeatures, so it should be current before this runs.
                UpdateToolTips();
            }
            catch
            {
                // Any failure drops the image, removes the partial controls and shows the plain
                // list view instead.
                PhotoImagePanel.BackgroundImage = null;
                RemoveOldControls();
                ShowButtonProgrammingGrid();
                ContainerPanel.ResumeLayout();
                ContainerPanel.Visible = true;
            }

        }
        /// <summary>
        /// Sets a tooltip on every "lblFeatureN" label, in both the main phone panels and the
        /// expansion tables. The tooltip shows Action, Data and Label from POPFeatures[N]. Labels
        /// with no matching entry keep whatever tooltip they had.
        /// </summary>
        private void UpdateToolTips()
        {
            string labelName = "lblFeature";
            int labelNumberInt;
            ManagedDSSKey tagKey = null;
            string toolTipString;

            // Main-phone labels are looked for only inside children of PhotoImagePanel tagged
            // "PhonePanel", one level down.
            foreach (Control PhonePanelControl in PhotoImagePanel.Controls)
            {
                if (PhonePanelControl.Tag != null && PhonePanelControl.Tag.ToString() == "PhonePanel")
                {
                    foreach (Control c in PhonePanelControl.Controls)
                    {
                        tagKey = null;
                        if (c.Name.Contains(labelName))
                        {
                            // Any control whose name contains "lblFeature" is expected to end in a
                            // number. The text from ExtractNumber goes straight to
                            // Convert.ToInt32.
                            labelNumberInt = Convert.ToInt32(ExtractNumber(c.Name));
                            tagKey = (ManagedDSSKey)POPFeatures[labelNumberInt];
                            if (tagKey != null)
                            {
                                // On a system where ManagedCfgSystem.PartnerSystem is set, a
                                // FAX_RX emulation key whose Data is "*" shows an empty Data field
                                // instead of the asterisk.
                                if (ManagedCfgSystem.PartnerSystem
                                    && tagKey.ActionObject != null
                                    && tagKey.ActionObject is ManagedEmulationFunction
                                    && ((ManagedEmulationFunction)tagKey.ActionObject).eFunction == EmulationFunction.FAX_RX
                                    && tagKey.Data != null
                                    && tagKey.Data == "*")
                                {
                                    toolTipString = "Action: " + tagKey.Action + " , Data:  , Label: " + tagKey.Label;
                                }
                                else
                                {
                                    toolTipString = "Action: " + tagKey.Action + " , Data: " + tagKey.Data + " , Label: " + tagKey.Label;
                                }
                                LabelsToolTip.SetToolTip(c, toolTipString);
                            }
                        }
                    }
                }
            }
            // Expansion labels sit two levels down: ContainerPanel, then a panel tagged
            // "ExpansionPanel", then a table tagged "Expansion".
            foreach (Control ExpPanel_Control in ContainerPanel.Controls)
            {
                // A direct cast is used here, so this relies on every control in ContainerPanel
                // having either a string Tag or none.
                if ((string)ExpPanel_Control.Tag == "ExpansionPanel")
                {
                    foreach (Control table in ExpPanel_Control.Controls)
                    {
                        if (table.Tag != null && table.Tag.ToString() == "Expansion")
                        {
                            foreach (Control c in table.Controls)
                            {
                                if (c.Name.Contains(labelName))
                                {
                                    labelNumberInt = Convert.ToInt32(ExtractNumber(c.Name));
                                    tagKey = (ManagedDSSKey)POPFeatures[labelNumberInt];
                                    if (tagKey != null)
                                    {
                                        if (ManagedCfgSystem.PartnerSystem
                                            && tagKey.ActionObject != null
                                            && tagKey.ActionObject is ManagedEmulationFunction
                                            && ((ManagedEmulationFunction)tagKey.ActionObject).eFunction == EmulationFunction.FAX_RX
                                            && tagKey.Data != null
                                            && tagKey.Data == "*")
                                        {
                                            toolTipString = "Action: " + tagKey.Action + " , Data:  , Label: " + tagKey.Label;
                                        }
                                        else
                                        {
                                            toolTipString = "Action: " + tagKey.Action + " , Data: " + tagKey.Data + " , Label: " + tagKey.Label;
                                        }
                                        LabelsToolTip.SetToolTip(c, toolTipString);
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Replaces the container's contents with the list view alone and sizes the container to
        /// the list plus 10 pixels. This is the fallback whenever no phone picture can be shown.
        /// </summary>
        private void ShowButtonProgrammingGrid()
        {
            ContainerPanel.Controls.Clear();
            ContainerPanel.Controls.Add(lvEntries);
            ContainerPanel.Width = lvEntries.Width + 10;
            lvEntries.View = System.Windows.Forms.View.Details;
        }
        /// <summary>
        /// Strips expansion tables and soft-phone buttons from every panel tagged "ExpansionPanel"
        /// and clears their images, keeping the shared counters in step. Unnamed expansion panels
        /// are then removed from the container. Panels that have a Name stay in the container,
        /// empty.
        /// </summary>
        private void RemoveOldExpansionGrid()
        {
            Control c;
            ArrayList arrContainer_panel = new ArrayList();
            foreach (Control ExpPanel_Control in ContainerPanel.Controls)
            {
                if (ExpPanel_Control.Tag != null && ExpPanel_Control.Tag.ToString() == "ExpansionPanel")
                {
                    arrContainer_panel.Add(ExpPanel_Control);
                    // Walks backwards so removing a child does not shift the children still to be
                    // visited.
                    for (int i = ExpPanel_Control.Controls.Count - 1; i >= 0; i--)
                    {
                        c = ExpPanel_Control.Controls[i];
                        if (c.Tag != null && c.Tag.ToString() == "Expansion")
                        {
                            ExpPanel_Control.Controls.Remove(c);
                            // One table per module, so this undoes the increment
                            // ShowExpansionModule made for it.
                            ExpPanelCount--;
                        }
                        else if (c.Tag != null && c.Tag.ToString() == "SoftPhoneButton")
                        {
                            // Each soft-phone button removed takes back one button number and one
                            // label number.
                            ExpPanel_Control.Controls.Remove(c);
                            buttonIndex--;
                            labelIndex--;
                        }
                    }
                    ExpPanel_Control.BackgroundImage = null;
                }
            }
            // Panels are collected first and removed here, because removing them inside the
            // foreach above would change the collection it iterates.
            for (int i = 0; i < arrContainer_panel.Count; i++)
            {
                if (((Panel)arrContainer_panel[i]).Name == "")
                    ContainerPanel.Controls.Remove((Control)arrContainer_panel[i]);
            }
        }
    }
}
