/*
 * Handles label editing and selection for phone buttons, shown either as controls on a photo of
 * the phone and its expansion modules or as rows in the lvEntries list. The photo handlers turn a
 * button's on-screen number into a 1-based feature number and pass it to SelectFeature. The
 * list-click handler either pops up a small context menu for editing the label or, when ALS is
 * enabled, adds a line to the parent's ALS sequence. ctxtLabelMenu_Closing writes the edited text
 * or combo choice back into the row's ManagedDSSKey and refreshes the binding. GoToPage,
 * UpdateFeatureLabels and UpdateExpFeatureLabels copy the slice of POPFeatures that belongs to the
 * current page onto the photo controls. The RightButtonClicked and selectedItem fields carry state
 * from mouse-down to click to menu-close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Galdevia.IPOffice;
using Galdevia.IPOffice.Manager;
using UpgdWiz;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public partial class UserControlButtonProgramming : UserControl
    {
        /// <summary>
        /// Commits an in-place label edit on the phone photo when Return is pressed. It maps the
        /// text box's number to a feature and selects it, takes the resulting current record as
        /// LabelEditingRecord, copies the text box text into that record's Label, and then
        /// refreshes the feature list, the photo label and the DSS key binding.
        /// </summary>
        private void LabelEditingTextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Only Return commits the edit; other keys fall through to the dirty flag at the end.
            if (e.KeyChar == (char)Keys.Return)
            {
                int OnScreenButton;

                //
                // Select a feature button on the PowerOnPhoto
                //
                if (sender is TextBox)
                {
                    // The on-screen button number comes from the digits ExtractNumber takes from
                    // the control's Name, so the control names must carry the button number.
                    OnScreenButton = Convert.ToInt32(ExtractNumber(((System.Windows.Forms.TextBox)sender).Name));
                    int FeatureSelected = 0;

                    // Numbers up to the main phone's feature button count belong to the main phone
                    // and are mapped by page; higher numbers are expansion module buttons and use
                    // the mapping in the else branch.
                    if (OnScreenButton <= GetFeatureButtonCountOnMainPhone(PhoneTypeForButtonProgramming))
                    {
                        // This checks the Nortel M7310/M7310N
                        if (phone_type == SupportedPhoneTypes.nortelM7310 && OnPage == 2)
                        {
                            // On page 2 of the M7310, buttons 10 and up are shifted by 12, so
                            // button 10 selects feature 22; buttons 1 to 9 keep their own number.
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 12;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
                        {
                            // On page 2 of the M7310N the shift is only 1, so button 10 selects
                            // feature 11.
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 1;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else
                        {
                           // All other phones use a fixed page size: with FeaturesPerPage at 12,
                           // button 5 on page 3 selects feature 12 * 2 + 5 = 29.
                           FeatureSelected = (FeaturesPerPage * ((int)OnPage - 1)) + OnScreenButton;
                        }

                        SelectFeature(FeatureSelected);
                        // Reads _currentRecord after SelectFeature has run, so these two lines
                        // must stay in this order.
                        LabelEditingRecord = _currentRecord;
                    }
                    else
                    {
                        // The M7310N page 2 shift also applies to numbers above the main phone's
                        // button count.
                        if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
                        {
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 1;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else if (phone_type == SupportedPhoneTypes.galdevia9508 &&   // This checks the 9508
                            OnExpPage > 1 && // Exclude the main phone
                            (OnScreenButton > 24 && (OnScreenButton + 12 < 49)) ||
                            (phone_type == SupportedPhoneTypes.galdevia9508 &&
                            OnExpPage > 1 &&
                            (OnScreenButton > 48 && (OnScreenButton + 12 < 73))) ||
                            (phone_type == SupportedPhoneTypes.galdevia9508 &&
                            OnExpPage > 1 &&
                            (OnScreenButton > 72 && (OnScreenButton + 12 < 97))))
                        {
                            // Reached only on a 9508 with an expansion page after the first
                            // showing and a button number in 25-36, 49-60 or 73-84; each
                            // alternative repeats the phone and page test, so no other phone gets
                            // this shift. Button 30 selects feature 42, while button 40 keeps 40.
                            FeatureSelected = OnScreenButton + 12;
                        }
                        else
                            FeatureSelected = OnScreenButton;

                        SelectFeature(FeatureSelected);
                        LabelEditingRecord = _currentRecord;
                    }
                }

                //
                // If we have a record that is being edited, update it.
                //
                if (LabelEditingRecord != null)
                {
                    // The sender is cast to TextBox without a check; this handler only works when
                    // it is wired to text boxes.
                    LabelEditingRecord.Label = ((System.Windows.Forms.TextBox)sender).Text;
                    // The feature list is refreshed before UpdateFeatureLabel so the photo label
                    // and the list show the same new text.
                    UpdatePOPFeaturesList();

                    //
                    // Update the record.
                    //
                    UpdateFeatureLabel(LabelEditingRecord, true);

                    // Rebinding the source to the edited record lets the bound detail controls
                    // show the new label before UpdateDssKey runs.
                    managedDSSKeyBindingSource.DataSource = LabelEditingRecord;
                    UpdateDssKey();
                    
                    // Make the font bold again if the fontsize is small
                    ((System.Windows.Forms.TextBox)sender).BackColor = Color.White;
                    ((System.Windows.Forms.TextBox)sender).ForeColor = Color.Black;
                    // Small fonts below 10 points are made bold again; new Font keeps the family
                    // and size and adds Bold to the existing style.
                    if (((System.Windows.Forms.TextBox)sender).Font.Size < 10)
                        ((System.Windows.Forms.TextBox)sender).Font = new Font(((System.Windows.Forms.TextBox)sender).Font, ((System.Windows.Forms.TextBox)sender).Font.Style | FontStyle.Bold);
                    ((System.Windows.Forms.TextBox)sender).SelectionStart = 0;
                    ((System.Windows.Forms.TextBox)sender).SelectionLength = 0;
                    // Marks the enclosing ButtonProgramming form, two levels up the parent chain,
                    // as changed; the type test means nothing is flagged when the control is
                    // hosted elsewhere.
                    if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is ButtonProgramming)
                        ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
                }
            }
            // Runs for every key press, not only Return, so typing alone marks the owning form as
            // changed.
            if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is ButtonProgramming)
                ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
        }

        //
        // Button events to add/edit labels local to this afd setting.
        //
        private void SoftButton_MouseDown(Object sender, MouseEventArgs e)
        {
            // Bounds are in the parent's coordinates, so the parent converts them to screen
            // coordinates; POPSoftButtonBounds then holds the clicked control's screen rectangle.
            if (sender is Label)
                POPSoftButtonBounds = ((System.Windows.Forms.Label)sender).Parent.RectangleToScreen(((System.Windows.Forms.Label)sender).Bounds); // to determine if they clicked on the manager window or outside of it
            else if (sender is ListViewEX)
                POPSoftButtonBounds = ((ListViewEX)sender).Parent.RectangleToScreen(((ListViewEX)sender).Bounds);

            // Only a right press records a selection and opens the button update; any other button
            // clears RightButtonClicked, which lvEntries_MouseClick reads later.
            if (e.Button == MouseButtons.Right) // Right button pressed
            {
                // Keyboard focus moves to ContainerPanel before the selection changes.
                ContainerPanel.Focus();

                int OnScreenButton;
                int FeatureSelected = 0;


                // Label was clicked
                if (sender is Label)
                {
                    // A Label sender is mapped to a feature number by the same page and phone
                    // rules as LabelEditingTextBox_KeyPress, but without setting
                    // LabelEditingRecord.
                    OnScreenButton = Convert.ToInt32(ExtractNumber(((System.Windows.Forms.Label)sender).Name));

                    // Same split as in the key-press handler: main phone buttons first, expansion
                    // module buttons after.
                    if (OnScreenButton <= GetFeatureButtonCountOnMainPhone(PhoneTypeForButtonProgramming))
                    {
                        if (phone_type == SupportedPhoneTypes.nortelM7310 && OnPage == 2)
                        {
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 12;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
                        {
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 1;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else
                        {
                            FeatureSelected = (FeaturesPerPage * ((int)OnPage - 1)) + OnScreenButton;
                        }

                        SelectFeature(FeatureSelected);
                    }
                    else
                    {
                        if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
                        {
                            if (OnScreenButton > 9)
                                FeatureSelected = OnScreenButton + 1;
                            else
                                FeatureSelected = OnScreenButton;
                        }
                        else if (phone_type == SupportedPhoneTypes.galdevia9508 && // This checks the 9508
                            OnExpPage > 1 &&
                            (OnScreenButton > 24 && (OnScreenButton + 12 < 49)) ||
                            (phone_type == SupportedPhoneTypes.galdevia9508 &&
                            OnExpPage > 1 &&
                            (OnScreenButton > 48 && (OnScreenButton + 12 < 73))) ||
                            (phone_type == SupportedPhoneTypes.galdevia9508 &&
                            OnExpPage > 1 &&
                            (OnScreenButton > 72 && (OnScreenButton + 12 < 97))))
                        {
                            // Same 9508 expansion shift as in the key-press handler: for example,
                            // button 50 on a later expansion page selects feature 62.
                            FeatureSelected = OnScreenButton + 12;
                        }
                        else
                            FeatureSelected = OnScreenButton;

                        SelectFeature(FeatureSelected);
                    }

                }
                else if (sender is ListViewEX)
                {
                    // For a list sender the feature comes from the first selected row in
                    // lvEntries, not from the mouse position; with no selection FeatureSelected
                    // stays 0.
                    if (lvEntries.SelectedItems.Count > 0)
                    {
                        // Row indices are 0-based and feature numbers 1-based, so row 0 is feature
                        // 1.
                        FeatureSelected = lvEntries.SelectedItems[0].Index + 1;
                    }
                }
                // Set before the update so that the click handler that follows this mouse-down
                // knows a right press started it.
                RightButtonClicked = true;
                // A feature number of 0 means nothing was resolved, and UpdateFeatureButton is not
                // called.
                if (FeatureSelected > 0)
                {
                    UpdateFeatureButton(sender, e, FeatureSelected);
                }
            }
            else
                RightButtonClicked = false;
        }

        private void UserControlButtonProgramming_MouseMove(Object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Lets Enter close the label context menu from inside its text box.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            var textBox = sender as System.Windows.Forms.TextBox;
            if (textBox != null)
            {
                // A ToolStripTextBox's inner TextBox has the owning ContextMenuStrip as its
                // parent; text boxes elsewhere are ignored.
                ContextMenuStrip ownerMenu = textBox.Parent as ContextMenuStrip;
                if (ownerMenu != null)
                {
                    // Close() raises Closing with a reason other than Keyboard, so
                    // ctxtLabelMenu_Closing saves the text; closing with Escape uses the Keyboard
                    // reason and discards it.
                    if (e.KeyCode == Keys.Enter)
                    {
                        ownerMenu.Close();
                        // Suppressing the key press keeps the Enter character out of the text box
                        // and out of any KeyPress handler.
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------
        private void lvEntries_MouseClick(object sender, MouseEventArgs e)
        {
            
            // In read-only mode clicks neither change the selection nor start any edit.
            if (read_only)
                return;

            // The hit test finds which row and column were clicked.
            ListViewHitTestInfo HitInfo = lvEntries.HitTest(e.Location);
            selectedItem = HitInfo.Item;
            // selectedItem is stored and the selection change reported before the null check, so a
            // click on empty space sets selectedItem to null.
            SelectedRecordChanged();

            // Clicks outside any cell stop here.
            if (HitInfo.Item == null || HitInfo.SubItem == null)
                return;

            // The row's Tag holds its ManagedDSSKey, or null for a row with no key yet.
            ManagedDSSKey TargetDssKey = selectedItem.Tag as ManagedDSSKey;

            // Column 3 clicks are ignored when the key's emulation function or feature id marks
            // its data as forbidden.
            if (TargetDssKey != null
                && ((TargetDssKey.ActionObject is ManagedEmulationFunction && (TargetDssKey.ActionObject as ManagedEmulationFunction).DataIsForbidden)
                || (TargetDssKey.ActionObject is ManagedFeatureId && (TargetDssKey.ActionObject as ManagedFeatureId).DataIsForbidden))
                && (HitInfo.Item.SubItems.IndexOf(HitInfo.SubItem) == 3))
                return;

            // Label column clicked, so editing label
            if (HitInfo.Item.SubItems.IndexOf(HitInfo.SubItem) == 1)
            {
                // Column 1 is the label column; the label editor opens only when ALS is off, and
                // with ALS on a label click does nothing.
                if (!alsEnabled)
                    RightClick_SelectLabel(sender, TargetDssKey);
            }
            else if (alsEnabled)
            {
                // With ALS enabled, a click on any other column either acts on the matching photo
                // button or adds the row's line to the ALS sequence.
                Label LabelControl = null;
                int OnPanel = -1;
                string lblFeature = "btnFeature";
                string sFeature = String.Empty;

                // The panel number is the first selected row plus one, or -1 when no row is
                // selected.
                if (lvEntries.SelectedIndices.Count > 0)
                    OnPanel = lvEntries.SelectedIndices[0] + 1;

                // Photo buttons are looked up by name, such as "btnFeature3" for row index 2.
                sFeature = lblFeature + OnPanel.ToString();

                // When the photo has a control with that name, the click is passed on to it as a
                // button click.
                if (OnPanel > 0 && PhotoImagePanel != null && PhotoImagePanel.Controls[sFeature] != null)
                {
                    LabelControl = (System.Windows.Forms.Label)PhotoImagePanel.Controls[sFeature];
                    if (LabelControl != null)
                    {
                        SoftButton_Clicked(LabelControl, e);
                    }
                }
                // Else there is no Panel on the Photo
                else if (OnPanel > 0 && !RightButtonClicked && alsEnabled)
                {
                    // Without a photo control the row's own key is used, and only when this click
                    // did not start with a right press.
                    ManagedDSSKey keys = (ManagedDSSKey)lvEntries.Items[OnPanel - 1].Tag;
                    if (keys != null)
                    {
                        // Line appearances are added as the localised "LINE" text, a space and the
                        // key's data.
                        if (keys.IsLineAppearance && _parent != null)
                        {
                            _parent.AddLineToALSSequence(LocalisedString.GetString("LINE") + " " + keys.Data);
                        }
                        else if (keys.IsCallAppearance && _parent != null)
                        {
                            // Call appearances are named by key number: 1 and 2 are the two
                            // intercoms, and any other number is treated as unknown.
                            if (keys.KeyNumber == 1) // Intercom1
                            {
                                // The condition reads as: the system exists and is either older
                                // than version 7, or version 7 or later with a partner emulation
                                // whose native mode is not_specified. In those cases the fixed
                                // localised name is used; otherwise, including when _system is
                                // null, the key's own text is used.
                                if (_system != null && _system.Version7AndHigher &&
                                    _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.not_specified ||
                                    _system != null && !_system.Version7AndHigher)
                                {

                                    _parent.AddLineToALSSequence(LocalisedString.GetString("INTERCOM1"));
                                }
                                else
                                {
                                    // An empty label, or one equal to the default localised name,
                                    // falls back to the key's data; any other label is used as it
                                    // is.
                                    _parent.AddLineToALSSequence(keys.Label == String.Empty || keys.Label == LocalisedString.GetString("INTERCOM1") ? keys.Data : keys.Label);
                                }
                            }
                            else if (keys.KeyNumber == 2) // Intercom2
                            {
                                if (_system != null && _system.Version7AndHigher &&
                                    _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.not_specified ||
                                    _system != null && !_system.Version7AndHigher)
                                {

                                    _parent.AddLineToALSSequence(LocalisedString.GetString("INTERCOM2"));
                                }
                                else
                                {
                                    _parent.AddLineToALSSequence(keys.Label == String.Empty || keys.Label == LocalisedString.GetString("INTERCOM2") ? keys.Data : keys.Label);
                                }
                            }
                            else // Intercom Unknown
                            {
                                if (_system != null && _system.Version7AndHigher &&
                                    _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.not_specified ||
                                    _system != null && !_system.Version7AndHigher)
                                {

                                    _parent.AddLineToALSSequence(LocalisedString.GetString("INTERCOMUNNOWN"));
                                }
                                else
                                {
                                    _parent.AddLineToALSSequence(keys.Label == String.Empty || keys.Label == LocalisedString.GetString("INTERCOMUNNOWN") ? keys.Data : keys.Label);
                                }
                            }
                        }
                    }
                }
            }
            else if (RightButtonClicked)
            {
                SetContextMenu();
            }

        }

        //
        // Display edit box for label. This is a context menu
        // 
        private void RightClick_SelectLabel(Object sender, ManagedDSSKey key)
        {
            // Without a key there is nothing to edit, so no menu is shown.
            if (key == null)
                return;

            // A new menu is built on each call; it holds a caption and one text box.
            ContextMenuStrip ContextMenu = new ContextMenuStrip();

            // The name "tsTBLabel" is what ctxtLabelMenu_Closing searches for to find the edited
            // text.
            ToolStripTextBox ToolBoxLabel = new ToolStripTextBox("tsTBLabel");
            ToolBoxLabel.TextBox.KeyDown += new KeyEventHandler(TextBox_KeyDown);

            if (key != null)
            {
                ToolBoxLabel.TextBox.Text = key.Label;
                // The label is limited to 33 characters.
                ToolBoxLabel.TextBox.MaxLength = 33;
            }

            ToolStripLabel Label = new ToolStripLabel(Resources.LABEL);

            ContextMenu.Items.Add(Label);
            ContextMenu.Items.Add(ToolBoxLabel);
            ContextMenu.Closing += new ToolStripDropDownClosingEventHandler(ctxtLabelMenu_Closing);
            ContextMenu.ShowImageMargin = false;

            // The start point is the mouse position relative to the sender; it is replaced below
            // whenever the selected row has a valid index.
            Point pt = ((Control)sender).PointToClient(Control.MousePosition);

            // The menu is anchored at the bottom-left corner of the row's label cell (column 1),
            // in screen coordinates.
            if (selectedItem.Index >= 0)
            {
                Rectangle cellRect = lvEntries.RectangleToScreen(lvEntries.Items[selectedItem.Index].SubItems[1].Bounds);
                pt.X = cellRect.Left;
                pt.Y = cellRect.Bottom;
            }

            // The screen point is converted to this control's client coordinates, because Show
            // with a control expects coordinates relative to that control.
            ContextMenu.Show(this, this.PointToClient(pt), ToolStripDropDownDirection.Right);

            // Set the initial focus to the textbox.
            ToolBoxLabel.Focus();
        }

        /// <summary>
        /// Shared closing handler for label, data and combo-box menus: it saves the menu's single
        /// edit field into the selected row's ManagedDSSKey, creating the key when the row has none
        /// and the field is not empty.
        /// </summary>
        private void ctxtLabelMenu_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            ContextMenuStrip ContextMenu = sender as ContextMenuStrip;

            // Nothing is saved when no row is selected or the sender is not a ContextMenuStrip.
            if (selectedItem != null && ContextMenu != null)
            {
                // Closing through keyboard activity such as Escape discards the edit; clicking
                // away or the Close() call from TextBox_KeyDown saves it.
                if (e.CloseReason != ToolStripDropDownCloseReason.Keyboard)
                {

                    // Text box menus are found by the item names "tsTBLabel" and "tsTBData"; if
                    // neither is present, the combo-box names below are tried.
                    ToolStripItem[] tsiLabels = ContextMenu.Items.Find("tsTBLabel", true);
                    if (tsiLabels.Length == 0)
                    {
                        tsiLabels = ContextMenu.Items.Find("tsTBData", true);
                    }

                    if (tsiLabels.Length > 0)
                    {
                        ToolStripTextBox tsTBControl = tsiLabels[0] as ToolStripTextBox;

                        if (tsTBControl != null)
                        {
                            // The key is read from the row's Tag again, so it is the row's current
                            // key.
                            ManagedDSSKey key = selectedItem.Tag as ManagedDSSKey;

                            //
                            // Update the record if we have one.
                            //
                            if (key == null)
                            {
                                // An empty field on a row without a key closes the menu without
                                // creating anything.
                                if (string.IsNullOrEmpty(tsTBControl.TextBox.Text))
                                {
                                    // We have not previously created an entry and the user is
                                    // not asking us to create one.
                                    return;
                                }

                                // The new key's number is the row index plus one; it is created
                                // for _user when set, otherwise for _userrights, and stored in the
                                // row's Tag so later edits find it.
                                if (_user != null)
                                    key = new ManagedDSSKey(_system, _user, this.selectedItem.Index + 1, "", null, string.Empty, false);
                                else
                                    key = new ManagedDSSKey(_system, _userrights, this.selectedItem.Index + 1, "", null, string.Empty, false);

                                selectedItem.Tag = key;
                            }


                            // The text box's name decides whether the text becomes the key's Label
                            // or its Data.
                            if (tsTBControl.Name == "tsTBLabel") 
                            {           
                                key.Label = tsTBControl.TextBox.Text;
                            }
                            else if (tsTBControl.Name == "tsTBData")
                            {
                                key.Data = tsTBControl.TextBox.Text;

                            }
                            // After the update the row is redrawn, the binding is pointed at the
                            // key and refreshed, and OnItemChanged clears the selection and flags
                            // the form as dirty.
                            DisplayDSSKey(selectedItem);
                            managedDSSKeyBindingSource.DataSource = key;
                            UpdateDssKey();
                            OnItemChanged();
                        }
                    }
                    else
                    {
                        // Combo menus are searched in this order: users, hunt groups, then users
                        // and groups together; the first name found wins.
                        tsiLabels = ContextMenu.Items.Find("tsCBUsers", true);
                        if (tsiLabels.Length == 0)
                        {
                            tsiLabels = ContextMenu.Items.Find("tsCBHuntGroups", true);
                            if (tsiLabels.Length == 0)
                            {
                                tsiLabels = ContextMenu.Items.Find("tsCBUsersGroups", true);
                            }
                        }

                        // When no known item is found, the menu closes with nothing saved.
                        if (tsiLabels.Length > 0)
                        {
                            ToolStripComboBox tsTBControl = tsiLabels[0] as ToolStripComboBox;

                            if (tsTBControl != null)
                            {
                                ManagedDSSKey key = selectedItem.Tag as ManagedDSSKey;

                                //
                                // Update the record if we have one.
                                //
                                if (key == null)
                                {
                                    // As with the text box, an empty combo on a row without a key
                                    // creates nothing.
                                    if (string.IsNullOrEmpty(tsTBControl.ComboBox.Text))
                                    {
                                        // We have not previously created an entry and the user is not asking us to create one.
                                        return;
                                    }
                                    if (_user != null)
                                        key = new ManagedDSSKey(_system, _user, this.selectedItem.Index + 1, "", null, string.Empty, false);
                                    else
                                        key = new ManagedDSSKey(_system, _userrights, this.selectedItem.Index + 1, "", null, string.Empty, false);

                                    selectedItem.Tag = key;
                                }

                                //
                                // Update the record.
                                //
                                if (!string.IsNullOrEmpty(tsTBControl.ComboBox.Text) && (!(tsTBControl.ComboBox.Text.StartsWith("\""))))
                                {
                                    // A selected user or hunt group sets the data; otherwise the
                                    // typed text is used. Text that is empty or starts with a
                                    // double quote takes the else branch, which applies the same
                                    // mapping.
                                    bool UpdatedData = false;
                                    if (tsTBControl.ComboBox.SelectedItem is ManagedCfgUser)
                                    {
                                        ManagedCfgUser user = tsTBControl.ComboBox.SelectedItem as ManagedCfgUser;
                                        if (user != null)
                                        {
                                            // The key's DataType flags pick the form of the data:
                                            // with TextField_Name set a user gives their name,
                                            // otherwise their extension.
                                            if ((key.DataType & MKeyDataType.TextField_Name) == MKeyDataType.TextField_Name)
                                            {
                                                key.Data = user.Name;
                                            }
                                            else
                                            {
                                                key.Data = user.Extn;
                                            }
                                            UpdatedData = true;
                                        }
                                    }
                                    if (tsTBControl.ComboBox.SelectedItem is ManagedCfgHuntGroup)
                                    {
                                        ManagedCfgHuntGroup hunt = tsTBControl.ComboBox.SelectedItem as ManagedCfgHuntGroup;
                                        if (hunt != null)
                                        {
                                            // With TextField_Group set a hunt group gives its
                                            // name, otherwise its extension.
                                            if ((key.DataType & MKeyDataType.TextField_Group) == MKeyDataType.TextField_Group)
                                            {
                                                key.Data = hunt.Name;
                                            }
                                            else
                                            {
                                                key.Data = hunt.Extn;
                                            }
                                            UpdatedData = true;
                                        }
                                    }
                                    // Typed text that matches no list entry is stored as it
                                    // stands.
                                    if (!UpdatedData)
                                    {
                                        key.Data = tsTBControl.ComboBox.Text;
                                    }
                                }
                                else
                                {
                                    // Same user, hunt group and free-text mapping as the branch
                                    // above.
                                    bool UpdatedData = false;
                                    if (tsTBControl.ComboBox.SelectedItem is ManagedCfgUser)
                                    {
                                        ManagedCfgUser user = tsTBControl.ComboBox.SelectedItem as ManagedCfgUser;
                                        if (user != null)
                                        {
                                            if ((key.DataType & MKeyDataType.TextField_Name) == MKeyDataType.TextField_Name)
                                            {
                                                key.Data = user.Name;
                                            }
                                            else
                                            {
                                                key.Data = user.Extn;
                                            }
                                            UpdatedData = true;
                                        }
                                   }
                                   if (tsTBControl.ComboBox.SelectedItem is ManagedCfgHuntGroup)
                                   {
                                        ManagedCfgHuntGroup hunt = tsTBControl.ComboBox.SelectedItem as ManagedCfgHuntGroup;
                                        if (hunt != null)
                                        {
                                            if ((key.DataType & MKeyDataType.TextField_Group) == MKeyDataType.TextField_Group)
                                            {
                                                key.Data = hunt.Name;
                                            }
                                            else
                                            {
                                                key.Data = hunt.Extn;
                                            }
                                            UpdatedData = true;
                                        }
                                   }
                                   if (!UpdatedData)
                                   {
                                        key.Data = tsTBControl.ComboBox.Text;
                                   }
                                }

                                DisplayDSSKey(selectedItem);
                                managedDSSKeyBindingSource.DataSource = key;
                                UpdateDssKey();
                                // The combo path clears the selection and flags the form dirty
                                // directly instead of calling OnItemChanged, which has the same
                                // effect.
                                lvEntries.SelectedItems.Clear();

                                //
                                // Flag form as dirty
                                // 
                                if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is ButtonProgramming)
                                    ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list selection and flags the enclosing ButtonProgramming form as dirty;
        /// called after a label or data edit is saved.
        /// </summary>
        private void OnItemChanged()
        {
            // Deselect the Item
            lvEntries.SelectedItems.Clear();

            // Flag form as dirty
            if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is ButtonProgramming)
                ((ButtonProgramming)this.Parent.Parent).IsDirty = true;
        }

        //------------------------------------------------------------------------
        //
        // Cause label for next feature to be displayed. 
        private void GoToPage(uint OnPage)
        {
            // Switches the photo to a 1-based page: it updates the page caption, reloads the
            // labels for that page, then checks whether the selected list row falls on it.
            bool FoundPanel = false;

            // The caption text is built from "Page " and the number, and is set only when the
            // photo has an "lblPage" control.
            if (PhotoImagePanel.Controls["lblPage"] != null)
                ((Label)PhotoImagePanel.Controls["lblPage"]).Text = "Page " + OnPage.ToString();

            // The labels must be reloaded before the search below, since they make up the page's
            // content.
            UpdateFeatureLabels(OnPage);

            // Find whether the selected row in the list view is on this page
            foreach (Control pnl in PhotoImagePanel.Controls)
            {
                FoundPanel = false;
                if (pnl.Tag != null && pnl.Tag.ToString() == "PhonePanel")
                {
                    // Covers feature numbers FeaturesPerPage * (OnPage - 1) + 1 through
                    // FeaturesPerPage * OnPage; with 12 per page, page 2 checks rows 12 to 23
                    // (features 13 to 24).
                    for (int panel_count = ((int)OnPage - 1) * FeaturesPerPage + 1; panel_count < (((OnPage - 1) * FeaturesPerPage) + FeaturesPerPage + 1); panel_count++)
                    {
                        if (lvEntries.SelectedIndices.Contains(panel_count - 1))
                        {
                            FoundPanel = true;
                            break;
                        }
                    }
                }

                if (FoundPanel)
                    break;
            }
        }

        //------------------------------------------------------------------------
        // 
        private void UpdateFeatureLabels(uint OnPage)
        {
            // With no POPFeatures list, no labels are changed.
            if (POPFeatures != null)
            {
                // PanelIndex is the POPFeatures index of the page's first button: 22 for M7310
                // page 2, 11 for M7310N page 2, and FeaturesPerPage * (page - 1) + 1 otherwise, so
                // page 1 starts at index 1.
                int PanelIndex = 0;

                // The following section is necessary to make the Nortel buttons work on both pages
                if (phone_type == SupportedPhoneTypes.nortelM7310 && OnPage == 2)
                    PanelIndex = 22;
                else if (phone_type == SupportedPhoneTypes.nortelM7310N && OnPage == 2)
                    PanelIndex = 11;
                else
                    PanelIndex = FeaturesPerPage * ((int)OnPage - 1) + 1;

                // A page number of 0 gives a negative start, which is raised to 0.
                if (PanelIndex < 0)
                {
                    PanelIndex = 0;
                }
                // Labels are named "lblFeature" plus a number; on Nortel page 2 the numbering
                // starts at 10, otherwise at 1.
                string lblFeature = "lblFeature";
                ManagedDSSKey keys;

                // the following is necessary so the Nortels display the correct feature number on page 2
                int FeaturesPerPagePhone = ((phone_type == SupportedPhoneTypes.nortelM7310
                                        || phone_type == SupportedPhoneTypes.nortelM7310N) && OnPage == 2) ? 10 : 1;

                // For the M7310N this sets the shared FeaturesPerPage field to 33, which changes
                // later page sums in this and other handlers. This call's PanelIndex was already
                // computed with the earlier value.
                if (phone_type == SupportedPhoneTypes.nortelM7310N)
                {
                    FeaturesPerPage = 33;
                }

                // The loop runs FeaturesPerPage times: on M7310 page 2, lblFeature10 gets
                // POPFeatures[22], lblFeature11 gets [23], and so on.
                for (int panel_num = FeaturesPerPagePhone; panel_num <= FeaturesPerPagePhone + FeaturesPerPage - 1; panel_num++)
                {
                    // Elements are cast directly to ManagedDSSKey, so POPFeatures must hold only
                    // ManagedDSSKey entries or nulls.
                    keys = (ManagedDSSKey)POPFeatures[PanelIndex];

                    string sFeature = lblFeature + panel_num.ToString();

                    // Every child tagged "PhonePanel" is searched for the named label or text box,
                    // and the first panel holding it is updated.
                    foreach (Control pnl in PhotoImagePanel.Controls)
                    {
                        if (pnl.Tag != null && pnl.Tag.ToString() == "PhonePanel")
                        {
                            if (pnl.Controls[sFeature] is Label)
                                UpdateFeatureLabelProperties((System.Windows.Forms.Label)pnl.Controls[sFeature], keys, true);
                            else if (pnl.Controls[sFeature] is TextBox)
                                UpdateFeatureLabelProperties((System.Windows.Forms.TextBox)pnl.Controls[sFeature], keys, true);

                            // The search stops at the first phone panel that has a control with
                            // this name, so each feature label is updated once.
                            if (pnl.Controls[sFeature] != null)
                                break;
                        }
                    }
                    // The feature index advances by one for each label number.
                    PanelIndex += 1;
                }
            }
        }

        //------------------------------------------------------------------------
        // 
        private void UpdateExpFeatureLabels(uint OnExpPage)
        {
            if (POPFeatures != null)
            {
                int PanelIndex = 0;
                // The start index skips all main phone features (FeaturesPerPage * PageCount), the
                // earlier pages of this module, and the modules before it, with the module number
                // taken from lblExpPage.Tag. With 12 per page, 2 phone pages, 12 per expansion
                // page, 2 expansion pages, module 1 and page 2, the sum is 24 + 12 + 0 + 1 = 37.
                PanelIndex = FeaturesPerPage * PageCount + FeaturesPerExpPage * ((int)OnExpPage - 1) + FeaturesPerExpPage * ExpPageCount * (Convert.ToInt32(lblExpPage.Tag) - 1) + 1; // this is to account for the first phone

                // A negative start is raised to 0.
                if (PanelIndex < 0)
                {
                    PanelIndex = 0;
                }
                string lblFeature = "lblFeature";
                ManagedDSSKey keys;

                // On pages after the first, the label numbers start one expansion page below
                // PanelIndex: in the example above, labels lblFeature25 to lblFeature36 show
                // features 37 to 48.
                int FeaturesPerPagePhone = (OnExpPage == 1 ? PanelIndex : PanelIndex - FeaturesPerExpPage);
                for (int panel_num = FeaturesPerPagePhone; panel_num <= FeaturesPerPagePhone + FeaturesPerExpPage - 1; panel_num++)
                {
                    // POPFeatures must hold ManagedDSSKey entries or nulls at each index reached.
                    keys = (ManagedDSSKey)POPFeatures[PanelIndex];

                    string sFeature = lblFeature + panel_num.ToString();

                    // Labels are searched in "Expansion" sub-panels inside each "ExpansionPanel"
                    // child of ContainerPanel, not in the phone photo.
                    foreach (Control pnl in ContainerPanel.Controls)
                    {
                        if (pnl.Tag != null && pnl.Tag.ToString() == "ExpansionPanel")
                        {
                            foreach (Control pnlSub in pnl.Controls)
                            {
                                if (pnlSub.Tag != null && pnlSub.Tag.ToString() == "Expansion")
                                {
                                    if (pnlSub.Controls[sFeature] is Label)
                                        UpdateFeatureLabelProperties((System.Windows.Forms.Label)pnlSub.Controls[sFeature], keys, true);
                                    else if (pnlSub.Controls[sFeature] is TextBox)
                                        UpdateFeatureLabelProperties((System.Windows.Forms.TextBox)pnlSub.Controls[sFeature], keys, true);

                                    // This stops only the search of the current expansion panel's
                                    // sub-panels; the outer loop goes on to any other expansion
                                    // panels.
                                    if (pnlSub.Controls[sFeature] != null)
                                        break;
                                }
                            }
                        }
                    }
                    PanelIndex += 1;
                }
            }
        }


    }
}
