/*
 * Fills and restyles the feature-key cells of the button-programming view.
 * UpdateFeatureLabelProperties handles one cell and one DSS key. It may blank the cell, or replace
 * a TextBox with a read-only Label, or set the text and tooltip and replace a Label with an
 * editable TextBox in the same TableLayoutPanel cell. When a key has no label,
 * PopulateDefaultFeatureKeyLabel writes a default label into the key, and the result is cached in
 * htKeys by key number. HighlightSelectedFeature paints the "lblFeature" control that matches a
 * clicked label, and GoToExpPage refreshes one expansion page and searches it for a selected
 * entry. All of them share phone_type, the per-phone size tables, the lvEntries selection,
 * LabelsToolTip and _system.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// This function is called to display the phone images & the POP entries associated with Phone
    /// </summary>
    public partial class UserControlButtonProgramming : System.Windows.Forms.UserControl
    {
        #region Private Methods
        /// <summary>
        /// Returns false only when featureControl is null; every other path returns true, including
        /// the early return after a TextBox is swapped for a Label. IsAdded false means the key is
        /// treated as unassigned, so its text and tooltip end up empty.
        /// </summary>
        private bool UpdateFeatureLabelProperties(Control featureControl, ManagedDSSKey POPFeatureKey, bool IsAdded)
        {
            if (featureControl == null)
            {
                return false;
            }

            // At most one of label and txtbox is set. For any other control type both stay null,
            // and only the shared text, tooltip and parent steps further down apply.
            Label label = null;
            if (featureControl is Label)
                label = ((Label)featureControl);

            TextBox txtbox = null;
            if (featureControl is TextBox)
                txtbox = ((TextBox)featureControl);

            string featureText = "";
            // A Label with no key is just blanked. Because this is the if-branch, none of the
            // text, tooltip or swap logic below runs and the method returns true.
            if ((POPFeatureKey == null) && (label != null))
            {
                label.Text = "";
                label.Image = null;
                label.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                if (txtbox != null)
                {
                    // An existing TextBox whose key is missing or not added goes back to display
                    // form: a new Label takes its name, position and size. The TextBox text is
                    // cleared first, so the copied label text is empty.
                    if (POPFeatureKey == null || IsAdded != true)
                    {
                        txtbox.Text = "";
                        txtbox.Margin = new Padding(0);
                        txtbox.Padding = new Padding(0);

                        Label newLabel = new Label();
                        newLabel.Name = txtbox.Name;
                        newLabel.Text = txtbox.Text;
                        newLabel.Location = txtbox.Location;
                        newLabel.Size = txtbox.Size;

                        // The per-phone height can be overridden for some keys. For example, an
                        // M7310N key 5 gets 16 px and an M7310 key 5 gets 22 px. "M7310N" is
                        // tested before "M7310" because the longer name also contains the shorter
                        // one; in the other order M7310N keys would get 22.
                        if (LabelHeightForPhone.ContainsKey(phone_type))
                        {
                            newLabel.Height = LabelHeightForPhone[phone_type];
                            if ((phone_type.ToString().Contains("M7310N")) && POPFeatureKey != null && POPFeatureKey.KeyNumber < 10)
                            {
                                newLabel.Height = 16;
                            }

                            else if ((phone_type.ToString().Contains("M7310")) && POPFeatureKey != null && POPFeatureKey.KeyNumber < 10)
                            {
                                newLabel.Height = 22;
                            }
                            else if (phone_type.ToString().Contains("9508") && POPFeatureKey != null && POPFeatureKey.KeyNumber > 24)
                            {
                                newLabel.Height = 13;
                            }
                        }

                        // Adds back the 4 px that is taken off when a Label becomes a TextBox. For
                        // example, a 36 px textbox yields a 40 px label.
                        newLabel.Width = newLabel.Width + 4;

                        // M7310N labels get a minimum width of 27 for keys below 10 and 25 for
                        // keys from 10 up. Other M7310 labels are capped at 40. For example, a 21
                        // px M7310N textbox for key 3 becomes 25 after the +4, then 27.
                        if (phone_type.ToString().Contains("M7310N"))
                        {
                            if (POPFeatureKey != null && POPFeatureKey.KeyNumber < 10)
                            {
                                if (newLabel.Width < 27)
                                    newLabel.Width = 27;
                            }
                            else if (POPFeatureKey != null && POPFeatureKey.KeyNumber >= 10)
                            {
                                if (newLabel.Width < 25)
                                    newLabel.Width = 25;
                            }
                        }
                        else if (phone_type.ToString().Contains("M7310") && newLabel.Width > 40)
                        {
                            newLabel.Width = 40;
                        }

                        newLabel.Margin = new Padding(0);
                        newLabel.Padding = new Padding(0);

                        // The size comes from TextBoxFontForPhone and is applied in pixel units.
                        // Phones without an entry simply inherit the textbox font.
                        if (LabelFontForPhone.ContainsKey(phone_type))
                        {
                            newLabel.Font = new System.Drawing.Font(newLabel.Font.FontFamily, TextBoxFontForPhone[phone_type], newLabel.Font.Style, System.Drawing.GraphicsUnit.Pixel);
                        }
                        else
                        {
                            newLabel.Font = txtbox.Font;
                        }
                        // Only an exact 9.0 size gets 2 px horizontal margin and padding; every
                        // other size keeps zero on all sides.
                        if (newLabel.Font.Size == 9.0f)
                        {
                            newLabel.Margin = new Padding(2, 0, 2, 0);
                            newLabel.Padding = new Padding(2, 0, 2, 0);
                        }
                        newLabel.BorderStyle = BorderStyle.None;
                        // The display label is created disabled. HighlightSelectedFeature
                        // re-enables whichever label is selected and disables the rest.
                        newLabel.Enabled = false;
                        newLabel.ForeColor = Color.Black;
                        // Sizes under 10 are made bold by creating a new Font that ORs Bold into
                        // the current style.
                        if (newLabel.Font.Size < 10.0f)
                        {
                            newLabel.Font = new System.Drawing.Font(newLabel.Font, newLabel.Font.Style | System.Drawing.FontStyle.Bold);
                        }
                        newLabel.BackColor = System.Drawing.Color.White;

                        // The swap happens only inside a TableLayoutPanel, so the label can take
                        // the exact column and row of the textbox. With any other parent the new
                        // label is never added and the textbox stays in place.
                        if (txtbox.Parent is TableLayoutPanel)
                        {
                            TableLayoutPanel t_parent = (TableLayoutPanel)txtbox.Parent;
                            TableLayoutPanelCellPosition cell_position = t_parent.GetCellPosition(txtbox);
                            t_parent.Controls.Remove(txtbox);
                            t_parent.Controls.Add(newLabel, cell_position.Column, cell_position.Row);
                        }
                        return true;
                    }
                }
                // Keys without a label get a default from PopulateDefaultFeatureKeyLabel, which
                // writes into the key itself. A non-empty result is added to htKeys, or replaces
                // an earlier entry for the same key number. An empty result leaves htKeys
                // unchanged.
                if (string.IsNullOrEmpty(POPFeatureKey.Label))
                {
                    PopulateDefaultFeatureKeyLabel(ref POPFeatureKey);
                    if ((POPFeatureKey.Label != "") && (!htKeys.ContainsKey(POPFeatureKey.KeyNumber)))
                    {
                        htKeys.Add(POPFeatureKey.KeyNumber, POPFeatureKey.Label);
                    }
                    else if ((POPFeatureKey.Label != "") && (htKeys.ContainsKey(POPFeatureKey.KeyNumber)))
                    {
                        htKeys[POPFeatureKey.KeyNumber] = POPFeatureKey.Label;
                    }

                }

                // For call appearances, an empty label falls back to an intercom string for key 1,
                // key 2 or any other key. These strings are used on pre-7 systems, or on version
                // 7+ systems whose partner emulation is in native mode. Otherwise the key's Data
                // is shown, which includes the case where _system is null.
                if (POPFeatureKey.IsCallAppearance)
                {
                    featureText = POPFeatureKey.Label;
                    if (featureText == String.Empty)
                    {
                        if (POPFeatureKey.KeyNumber == 1)
                        {
                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                featureText = LocalisedString.GetString("INTERCOM1");
                            }
                            else
                            {
                                featureText = POPFeatureKey.Data;
                            }
                        }
                        else if (POPFeatureKey.KeyNumber == 2)
                        {
                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                featureText = LocalisedString.GetString("INTERCOM2");
                            }
                            else
                            {
                                featureText = POPFeatureKey.Data;
                            }
                        }
                        else
                        {
                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                featureText = LocalisedString.GetString("INTERCOMUNNOWN");
                            }
                            else
                            {
                                featureText = POPFeatureKey.Data;
                            }
                        }
                    }
                }
                else
                {
                    // For other keys with no label, the text depends on IsAdded, Action and Data.
                    // For example, Action "Dial" and Data "201" give "Dial 201". If Data already
                    // contains the trimmed Action, or Action is "Appearance", Data alone is shown.
                    // If the key is not added, the text is empty.
                    featureText = POPFeatureKey.Label;
                    if (string.IsNullOrEmpty(featureText))
                    {
                        // A partner-system group page with Data "*" shows only the Action, without
                        // appending Data.
                        if (ManagedCfgSystem.PartnerSystem && POPFeatureKey.ActionObject != null && POPFeatureKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)POPFeatureKey.ActionObject).eFunction == EmulationFunction.GroupPage && POPFeatureKey.Data != null && POPFeatureKey.Data == "*")
                        {
                            featureText = (IsAdded == true && (POPFeatureKey.Action == "Appearance" || POPFeatureKey.Data.Contains(POPFeatureKey.Action.Trim()))) ? POPFeatureKey.Data : (IsAdded == true) ? POPFeatureKey.Action : "";
                        }
                        else
                        {
                            featureText = (IsAdded == true && (POPFeatureKey.Action == "Appearance" || POPFeatureKey.Data.Contains(POPFeatureKey.Action.Trim()))) ? POPFeatureKey.Data : (IsAdded == true) ? POPFeatureKey.Action + " " + POPFeatureKey.Data : "";
                        }
                    }
                }
                // The tooltip is built only for added keys. It joins whichever of Action, Data and
                // Label are non-null; the partner group-page "*" form does not include the Data
                // value.
                string toolt = "";
                if (ManagedCfgSystem.PartnerSystem && POPFeatureKey.ActionObject != null && POPFeatureKey.ActionObject is ManagedEmulationFunction && ((ManagedEmulationFunction)POPFeatureKey.ActionObject).eFunction == EmulationFunction.GroupPage && POPFeatureKey.Data != null && POPFeatureKey.Data == "*")
                {
                    toolt = IsAdded ? ((POPFeatureKey.Action != null) ? ("Action: " + POPFeatureKey.Action.ToString()) : "") + " , Data:  " + ((POPFeatureKey.Label != null) ? (", Label: " + POPFeatureKey.Label.ToString()) : "") : "";
                }
                else
                {
                    toolt = IsAdded ? ((POPFeatureKey.Action != null) ? ("Action : " + POPFeatureKey.Action.ToString()) : "") + " " + ((POPFeatureKey.Data != null) ? (", Data: " + POPFeatureKey.Data.ToString()) : "") + " " + ((POPFeatureKey.Label != null) ? (", Label: " + POPFeatureKey.Label.ToString()) : "") : "";
                }

                // The text is set first and then cleared when the key is not added, so unassigned
                // keys always show blank.
                featureControl.Text = featureText;
                if (featureControl != null && IsAdded == false)
                    featureControl.Text = "";
                // The tooltip is rewritten only when it differs and is non-empty, and it is
                // cleared for unadded keys. The next statement casts the parent to
                // TableLayoutPanel, so the control must sit in one.
                if (LabelsToolTip.GetToolTip(featureControl).ToString() != toolt && (toolt.Length > 0))
                    LabelsToolTip.SetToolTip(featureControl, toolt);
                if (IsAdded == false)
                    LabelsToolTip.SetToolTip(featureControl, "");
                ((TableLayoutPanel)featureControl.Parent).MouseMove += UserControlButtonProgramming_MouseMove;
                // A button locked by user rights stays a Label. It gets the security icon, five
                // leading spaces to clear the icon, and a tooltip naming the rights. Its
                // background follows the list selection at index KeyNumber - 1; for example, key 3
                // is blue when row 2 is selected.
                if (POPFeatureKey.UserRightProvidedButton && label != null)
                {
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap("ButtonImages\\security.ico", true);
                    label.Image = bitmap;
                    label.ImageAlign = ContentAlignment.MiddleLeft;
                    label.Text = "     " + label.Text;
                    if (_user != null)
                        LabelsToolTip.SetToolTip(label, featureText + " : Locked By UserRights-> " + _user.UserRights);
                    if (lvEntries.SelectedIndices.Contains(POPFeatureKey.KeyNumber - 1))
                    {
                        label.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                    else
                    {
                        label.BackColor = System.Drawing.Color.White;
                    }
                    label.ForeColor = Color.Black;
                    if (label.Font.Size < 10.0f)
                    {
                        label.Font = new System.Drawing.Font(label.Font, label.Font.Style | System.Drawing.FontStyle.Bold);
                    }
                }
                else if ((featureControl is Label) && (label != null))
                {
                    // An unlocked Label becomes an editable TextBox with the same name, text,
                    // position and height. This lets later lookups by "lblFeature" name still find
                    // it.
                    TextBox newTxtbox = new TextBox();
                    newTxtbox.Name = label.Name;
                    newTxtbox.Text = label.Text;
                    newTxtbox.Location = label.Location;
                    newTxtbox.Size = label.Size;
                    newTxtbox.Height = label.Height;
                    newTxtbox.GotFocus += new System.EventHandler(this.txtbox_GotFocus);
                    newTxtbox.LostFocus += new System.EventHandler(this.txtbox_LostFocus);

                    // TabStop is off, so tabbing through the view skips the label editors.
                    newTxtbox.TabStop = false;
                    if (LabelsToolTip.GetToolTip(newTxtbox).ToString() != toolt && (toolt.Length > 0))
                        LabelsToolTip.SetToolTip(newTxtbox, toolt);

                    // Takes off 4 px, the reverse of the +4 in the textbox-to-label path. The
                    // M7310N minimum widths then match that path. Other M7310 editors for keys 10
                    // and up are widened to 40 when narrower.
                    newTxtbox.Width = newTxtbox.Width - 4;
                    if (phone_type.ToString().Contains("M7310N"))
                    {
                        if (POPFeatureKey != null && POPFeatureKey.KeyNumber >= 10)
                        {
                            if (newTxtbox.Width < 25)
                                newTxtbox.Width = 25;
                        }
                        else if (POPFeatureKey != null && POPFeatureKey.KeyNumber < 10)
                        {
                            if (newTxtbox.Width < 27)
                                newTxtbox.Width = 27;
                        }
                    }
                    else if (phone_type.ToString().Contains("M7310") && newTxtbox.Width < 40 && POPFeatureKey != null && POPFeatureKey.KeyNumber >= 10)
                    {
                        newTxtbox.Width = 40;
                    }

                    // 9508 keys above 24, and phone types with no entry in TextBoxFontForPhone,
                    // get a font fitted to the label height by GetFontForTextBoxHeight. All other
                    // types use the per-phone pixel size.
                    if (phone_type == SupportedPhoneTypes.galdevia9508 && POPFeatureKey != null && POPFeatureKey.KeyNumber > 24)
                    {
                        newTxtbox.Font = GetFontForTextBoxHeight((int)label.Height, newTxtbox.Font);
                    }
                    else if (TextBoxFontForPhone.ContainsKey(phone_type))
                    {
                        newTxtbox.Font = new System.Drawing.Font(newTxtbox.Font.FontFamily, TextBoxFontForPhone[phone_type], newTxtbox.Font.Style, System.Drawing.GraphicsUnit.Pixel);
                    }
                    else
                    {
                        newTxtbox.Font = GetFontForTextBoxHeight((int)label.Height, newTxtbox.Font);
                    }

                    if (newTxtbox.Font.Size == 9.0f)
                    {
                        newTxtbox.Margin = new Padding(2, 0, 2, 0);
                        newTxtbox.Padding = new Padding(2, 0, 2, 0);
                    }

                    newTxtbox.BorderStyle = BorderStyle.None;
                    newTxtbox.ForeColor = Color.Black;
                    if (newTxtbox.Font.Size < 10.0f)
                    {
                        newTxtbox.Font = new System.Drawing.Font(newTxtbox.Font, newTxtbox.Font.Style | System.Drawing.FontStyle.Bold);
                    }
                    // A zero-length selection at the start keeps the copied text from appearing
                    // highlighted when the editor is first shown.
                    newTxtbox.SelectionStart = 0;
                    newTxtbox.SelectionLength = 0;
                    newTxtbox.BackColor = System.Drawing.Color.White;
                    // The editor also gets the label-editing key and focus handlers, so its
                    // LostFocus event runs both txtbox_LostFocus and
                    // LabelEditingTextBox_LostFocus.
                    newTxtbox.KeyPress += new KeyPressEventHandler(LabelEditingTextBox_KeyPress);
                    newTxtbox.LostFocus += new EventHandler(LabelEditingTextBox_LostFocus);

                    // Replace label with the new text box
                    TableLayoutPanel parent = (TableLayoutPanel)label.Parent;
                    // The cell position is read before the label is removed, because
                    // GetCellPosition needs the control to be in the panel. The panel height is
                    // saved and put back so the swap does not resize it.
                    TableLayoutPanelCellPosition cell_pos = parent.GetCellPosition(label);
                    int prent_height = parent.Height;
                    parent.Controls.Remove(label);
                    parent.Controls.Add(newTxtbox, cell_pos.Column, cell_pos.Row);
                    parent.Height = prent_height;

                    // If the panel is still taller after the swap, every row is set to an absolute
                    // height equal to the label height. For example, six rows with a 20 px label
                    // become six rows of 20 px.
                    if (parent.Height > prent_height)
                    {
                        if (parent.Height > prent_height)
                        {
                            parent.RowStyles.Clear();
                            if (parent.RowStyles.Count == 0)
                            {
                                for (int row = 0; row < parent.RowCount; row++)
                                {
                                    parent.RowStyles.Add(
                                       new RowStyle(SizeType.Absolute, (int)label.Height));

                                }
                            }
                            else
                            {
                                foreach (RowStyle style in parent.RowStyles)
                                {
                                    style.SizeType = SizeType.Absolute;
                                    style.Height = (int)label.Height;
                                }
                            }
                        }
                    }
                }
                else if ((featureControl is TextBox) && txtbox != null)
                {
                    // An existing editor is reset to white unless its key is selected in
                    // lvEntries, in which case its current highlight is kept.
                    if (!lvEntries.SelectedIndices.Contains(POPFeatureKey.KeyNumber - 1))
                    {
                        txtbox.BackColor = System.Drawing.Color.White;
                    }
                    txtbox.ForeColor = Color.Black;
                    if (txtbox.Font.Size < 10.0f)
                    {
                        txtbox.Font = new System.Drawing.Font(txtbox.Font, txtbox.Font.Style | System.Drawing.FontStyle.Bold);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Updates the feature labels of the given expansion page and looks for a selected feature on it.
        /// </summary>
        private void GoToExpPage(UInt32 OnExpPage)
        {
            bool gotostartpage = false;
            // The literal is the name prefix that the feature cells share.
            string featurelbl = System.Convert.ToString("lblFeature");

            UpdateExpFeatureLabels(OnExpPage);

            foreach (Control ctrl in ContainerPanel.Controls)
            {
                // The flag is reset for each container control, so only a hit inside the current
                // expansion panel stops the outer loop.
                gotostartpage = false;
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "ExpansionPanel")
                {
                    // Page p covers key numbers (p-1)*FeaturesPerExpPage+1 through
                    // p*FeaturesPerExpPage, checked against list index key-1. For example, with 24
                    // keys per page, page 2 covers keys 25 to 48 and indices 24 to 47.
                    for (int i = (((int)OnExpPage - 1) * FeaturesPerExpPage) + 1; i < (((OnExpPage - 1) * FeaturesPerExpPage) + FeaturesPerExpPage + 1); i++)
                    {
                        if (lvEntries.SelectedIndices.Contains(i - 1))
                        {
                            string dssExplbl = featurelbl + (i - (FeaturesPerPage * (OnPage - 1))).ToString();
                            gotostartpage = true;
                            break;
                        }
                    }

                }

                // The first selected key found in the page range ends the search over the
                // remaining containers.
                if (gotostartpage == true)
                {
                    break;
                }
            }

        }
        /// <summary>
        /// Writes a default label into DSSKey.Label based on the kind of key. Cases that match
        /// nothing leave the label as it was, so the caller may still see it empty.
        /// </summary>
        private void PopulateDefaultFeatureKeyLabel(ref ManagedDSSKey DSSKey)
        {
            ManagedCfgHuntGroup HgRec = null;
            ManagedCfgUser Userec = null;

            // Call appearances use the LABEL_ intercom strings for key 1, key 2 and any other key.
            // They follow the same system-mode test as the display text, and otherwise copy Data.
            if (DSSKey.IsCallAppearance)
            {
                switch (DSSKey.KeyNumber)
                {
                    case 1:
                        {
                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                DSSKey.Label = LocalisedString.GetString("LABEL_INTERCOM1");
                            }
                            else
                            {
                                DSSKey.Label = DSSKey.Data;
                            }
                        }
                        break;
                    case 2:
                        {

                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                DSSKey.Label = LocalisedString.GetString("LABEL_INTERCOM2");
                            }
                            else
                            {
                                DSSKey.Label = DSSKey.Data;
                            }
                        }
                        break;

                    default:
                        {
                            if ((_system != null && _system.Version7AndHigher && _system.PartnerEmulation != null && _system.PartnerEmulation.SystemModeProp.Native == MSystemMode.Native) || (_system != null && !_system.Version7AndHigher))
                            {
                                DSSKey.Label = LocalisedString.GetString("LABEL_INTERCOMUNKNOWN");
                            }
                            else
                            {
                                DSSKey.Label = DSSKey.Data;
                            }
                        }
                        break;

                }
            }
            else if (DSSKey.IsLineAppearance)
            {
                // Line appearances combine a localised prefix with the first two characters of
                // Data, so Data must have at least two characters. For example, Data "0135" gives
                // the prefix followed by "01".
                DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYLINEAPPEARANCE") + " " + DSSKey.Data.Substring(0, 2);
            }
            else
            {
                // ActionObject must be non-null here because its ToString is called. Emulation
                // functions and short-code features are handled separately below.
                if (DSSKey.ActionObject.ToString() != String.Empty && DSSKey.ActionObject is ManagedEmulationFunction)
                {
                    EmulationFunction Function = ((ManagedEmulationFunction)DSSKey.ActionObject).eFunction;
                    switch (Function)
                    {
                        case EmulationFunction.AutoIntercomReply:
                        case EmulationFunction.Programmable1:
                        case EmulationFunction.HoldingAppearance:
                        case EmulationFunction.HoldCO:
                        case EmulationFunction.PrivateCo:
                        case EmulationFunction.IntrusionCoLinePage:
                        case EmulationFunction.AbcrsSearch:
                            {
                                // The resource key is built from the enum name in upper case; for
                                // example, HoldCO looks up "LABEL_HOLDCO".
                                DSSKey.Label = LocalisedString.GetString("LABEL_" + Function.ToString().ToUpper());
                            }
                            break;
                        case EmulationFunction.AutoDial:
                            {
                                // With a "*" in Data, quotes and stars are stripped to get the
                                // extension, and the key is labelled as a page. Without one, only
                                // quotes are stripped and it is labelled as a user key. A found
                                // user adds FullName, or Extn when FullName is empty.
                                if (DSSKey.Data.Contains("*"))
                                {
                                    Userec = _system.GetUserRecordByExtn(DSSKey.Data.Replace("\"", "").Replace("*", ""));
                                    if (Userec != null)
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYGRPPGAUTODIALICMPAGE") + " " + ((Userec.FullName != String.Empty) ? (Userec.FullName) : (Userec.Extn));
                                    }
                                    else
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYGRPPGAUTODIALICMPAGE");
                                    }
                                }
                                else
                                {
                                    Userec = _system.GetUserRecordByExtn(DSSKey.Data.Replace("\"", ""));
                                    if (Userec != null)
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYUSERBLF") + " " + ((Userec.FullName != String.Empty) ? (Userec.FullName) : (Userec.Extn));
                                    }
                                    else
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYUSERBLF");
                                    }
                                }
                            }
                            break;
                        case EmulationFunction.StationReminderZip:
                            {
                                HgRec = null;
                                // Data is first tried as a group extension, giving a hunt-group or
                                // calling-group ring label. Otherwise a leading "*" is dropped and
                                // the lookup is repeated; for example, "*300" looks up "300". In
                                // that retry only a hunt group gets a label.
                                HgRec = _system.GetHuntGroupRecordByExtn(DSSKey.Data);
                                if (HgRec != null)
                                {
                                    if (GetGroupType(HgRec.Extn) == GroupType.HuntGroup)
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYIDIALGROUPHUNTINGRING");

                                    }
                                    else if (GroupType.CallingGroup == GetGroupType(HgRec.Extn))
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYIDIALGROUPCALLINGRING");

                                    }
                                }
                                else if (DSSKey.Data.StartsWith("*"))
                                {
                                    HgRec = _system.GetHuntGroupRecordByExtn(DSSKey.Data.Substring(1, DSSKey.Data.Length - 1));
                                    if (HgRec != null)
                                    {
                                        if (GetGroupType(HgRec.Extn) == GroupType.HuntGroup)
                                        {
                                            DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYGRPPGGROUPHUNTINGPAGE");

                                        }
                                    }
                                }
                            }
                            break;
                        case EmulationFunction.GroupPage:
                            {
                                HgRec = null;
                                // A calling group gets the group-page label. Data "70" or "*" with
                                // no group record gets the simultaneous-page label. A found group
                                // of any other type leaves the label unchanged.
                                HgRec = _system.GetHuntGroupRecordByExtn(DSSKey.Data);
                                if (HgRec != null)
                                {
                                    if (GroupType.CallingGroup == GetGroupType(HgRec.Extn))
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYGRPPGGROUPCALLINGPAGE");
                                    }
                                }
                                else if (DSSKey.Data == Convert.ToString(70) || DSSKey.Data == "*")
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYGRPPGSIMULTANEOUSPAGE");
                                }
                            }
                            break;
                        case EmulationFunction.CallPickup:
                            {
                                // A user extension gets the call-pickup label. Otherwise only a
                                // group whose type is PickupGroup gets the group-pickup label.
                                Userec = _system.GetUserRecordByExtn(DSSKey.Data);
                                if (Userec != null)
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYDPKUPCALLPICKUP");
                                }
                                else
                                {
                                    HgRec = null;
                                    HgRec = _system.GetHuntGroupRecordByExtn(DSSKey.Data);
                                    if (HgRec != null && GroupType.PickupGroup == GetGroupType(HgRec.Extn))
                                    {
                                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYDPKUPGROUPPICKUP");
                                    }
                                }
                            }
                            break;
                        case EmulationFunction.RelayPulseContactClosure:
                        case EmulationFunction.StationLockUnlock:
                            // Both functions share one case and are split here. Relay Data "1" or
                            // "2" picks a contact label, and station Data "1" means lock and "0"
                            // unlock. Any other value leaves the label unchanged.
                            if (Function == EmulationFunction.RelayPulseContactClosure)
                            {
                                if (DSSKey.Data == "1")
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYRELAYPULSECONTACTCLOSURE1");
                                }
                                else if (DSSKey.Data == "2")
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYRELAYPULSECONTACTCLOSURE2");
                                }
                            }
                            else if (Function == EmulationFunction.StationLockUnlock)
                            {
                                if (DSSKey.Data == "1")
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYSTATIONLOCK");
                                }
                                else if (DSSKey.Data == "0")
                                {
                                    DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYSTATIONUNLOCK");
                                }
                            }
                            break;

                    }
                }
                else if (DSSKey.ActionObject.ToString() != String.Empty && DSSKey.ActionObject is ManagedFeatureId)
                {
                    // Only these five short-code features get a default; any other feature id
                    // leaves the label unchanged.
                    if (((ManagedFeatureId)DSSKey.ActionObject).featureId == ShortCodeFeature.VoicemailAnswerWN)
                    {
                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYAD");
                    }
                    else if (((ManagedFeatureId)DSSKey.ActionObject).featureId == ShortCodeFeature.VoicemailOn)
                    {
                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYVOICEMAILENABLE");
                    }
                    else if (((ManagedFeatureId)DSSKey.ActionObject).featureId == ShortCodeFeature.FlashHook)
                    {
                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYFLASHHOOK");
                    }
                    else if (((ManagedFeatureId)DSSKey.ActionObject).featureId == ShortCodeFeature.Lock)
                    {
                        DSSKey.Label = LocalisedString.GetString("LABEL_DEFINITYPRIVATECALL");
                    }
                    else if (((ManagedFeatureId)DSSKey.ActionObject).featureId == ShortCodeFeature.ManualExt)
                    {
                        DSSKey.Label = LocalisedString.GetString("LABEL_VOICEMAILCOLLECT");
                    }
                }
            }
        }
        /// <summary>
        /// Highlights the Selected Feature
        /// </summary>
        /// <param name="ClickedButton">
        /// The Label of Selected Feature
        /// </param>
        private void HighlightSelectedFeature(Label ClickedButton)
        {
            //Highlight the Label
            string labelname = System.Convert.ToString("lblFeature");
            // The target name is "lblFeature" followed by whatever ExtractNumber returns for the
            // clicked control's name. Any control with that name in the phone or expansion panels
            // is highlighted.
            string featureLabel = "";
            if (ClickedButton == null)
                return;
            featureLabel = labelname + ExtractNumber((string)ClickedButton.Name);
            //Loop thru Phone Panel
            foreach (Control ctrl in PhotoImagePanel.Controls)
            {
                // In the phone panel, the matching control turns light blue and is enabled. Its
                // font is rebuilt with the same style, so any bold is kept. Other feature controls
                // turn white, labels are disabled, and small fonts are made bold.
                if (ctrl.Tag != null && ctrl.Tag.ToString() == "PhonePanel")
                {
                    //Loop thru the Controls inside Phone Panel
                    foreach (Control subct in ctrl.Controls)
                    {
                        if (subct.Name == featureLabel)
                        {
                            subct.BackColor = System.Drawing.Color.LightSkyBlue;
                            subct.Enabled = true;
                            subct.Font = new System.Drawing.Font(subct.Font, subct.Font.Style);
                        }
                        else if (subct.Name.Contains(labelname))
                        {
                            if (subct is Label)
                            {
                                subct.Enabled = false;
                            }
                            subct.BackColor = System.Drawing.Color.White;
                            if (subct.Font.Size < 10.0f)
                            {
                                subct.Font = new System.Drawing.Font(subct.Font, subct.Font.Style | System.Drawing.FontStyle.Bold);
                            }
                        }
                        // Foreground is set to black for every child of the panel, including
                        // controls that are not feature cells.
                        subct.ForeColor = Color.Black;
                    }
                }
            }
            // To Paint selection in ExpansionPanel of POPs
            // Loop thru Expansion Panel
            foreach (Control ctrl in ContainerPanel.Controls)
            {
                // Expansion panels hold the feature cells one level deeper, inside children tagged
                // "Expansion", and receive the same highlight and reset as the phone panel.
                if ((string)ctrl.Tag == "ExpansionPanel")
                {
                    //Loop thru the Controls in each Expansion Panel
                    foreach (Control subctrl in ctrl.Controls)
                    {
                        if (subctrl.Tag != null && subctrl.Tag.ToString() == "Expansion")
                        {
                            foreach (Control label in subctrl.Controls)
                            {
                                // The exact name test comes before the prefix test, so the
                                // selected cell is not reset to white by the broader "lblFeature"
                                // match.
                                if (label.Name == featureLabel)
                                {
                                    label.BackColor = System.Drawing.Color.LightSkyBlue;
                                    label.Enabled = true;
                                    label.Font = new System.Drawing.Font(label.Font, label.Font.Style);
                                }
                                else if (label.Name.Contains(labelname))
                                {
                                    label.BackColor = System.Drawing.Color.White;
                                    if (label is Label)
                                    {
                                        label.Enabled = false;
                                    }
                                    if (label.Font.Size < 10.0f)
                                    {
                                        label.Font = new System.Drawing.Font(label.Font, label.Font.Style | System.Drawing.FontStyle.Bold);
                                    }
                                }
                                label.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }
        #endregion

    }
}

#pragma warning restore 1591
