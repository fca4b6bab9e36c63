/*
 * Decides whether a voice-networking IP line may be deleted, and lays out the entries pane: a
 * context menu, a details-view list and a caption panel. The deletion check first reads a registry
 * flag. A missing key, or a true value, allows deletion at once. Otherwise the check looks for
 * another SCN line to the same gateway or remote system that is not itself being deleted. If there
 * is none, it looks up the line's IP in the first SCN to decide whether removing the line is still
 * allowed. A subclass for user rights reuses the layout and reorders its list view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    ///     Base implementation of ManagedEntriesPane
    ///     This defines the functionality provided by classes in IP Office Manager
    ///     that display entries in a ListViewEx, e.g. the section editor for Users
    ///     or Incoming Call Routes.
    /// </summary>
    public partial class EntriesPaneBase : UserControl
    {
        /// <summary>
        /// Returns false only when the registry flag is false, no surviving SCN line links to the
        /// same peer, and lastSystem stays false.
        /// </summary>
        private bool AllowDeleteIPOfficeSCNLine(ManagedCfgIPOLine vline, ArrayList deleteList)
        {
            try
            {
                bool unrestricted = true;
                var key = Registry.CurrentUser.OpenSubKey(ManagedCfgSystem.RegKey);
                if (key != null)
                {
                    // The key exists, so a missing value falls back to false and the check
                    // applies.
                    unrestricted = Convert.ToBoolean(key.GetValue("ServerEditionUnrestrictedSCN", false));
                    key.Close();
                }
                if (unrestricted == false)
                {
                    ManagedCfgSystem _system = _mySystem;
                    bool exists = false;
                    bool lastSystem = false;
                    // A match needs an SCN-level line other than vline. The line must share a
                    // non-empty gateway address (IP subtype only) or a non-empty remote system
                    // name.
                    foreach (ManagedCfgIPOLine item in _system.IPOfficeLines())
                    {
                        //see if other item is scn
                        if (!vline.GuidEquals(item) && item.IPOVoiceNetworking != null && item.IPOVoiceNetworking.Value != null 
                            && item.IPOVoiceNetworking.Native ==  LineIPONtwkingLevel.SCN && vline.line_subtype != null)
                            if ((vline.line_subtype.Native == LineSubType.IP && !string.IsNullOrEmpty(vline.GatewayAddress) && vline.GatewayAddress == item.GatewayAddress)
                                || (!string.IsNullOrEmpty(vline.RemoteSystemName) && vline.RemoteSystemName == item.RemoteSystemName))
                            {
                                // A matching line that is also in deleteList will disappear too,
                                // so it does not count. With a null deleteList, every match
                                // counts.
                                bool condition = false;
                                if (deleteList != null)
                                {
                                    foreach (ManagedCfgIPOLine lIPOLine in deleteList)
                                    {
                                        if (item.GuidEquals(lIPOLine))
                                        {
                                            condition = true;
                                            break;
                                        }
                                    }
                                }
                                if (condition == false)
                                {
                                    exists = true;
                                    break;
                                }
                            }
                    }
                    if (exists == false)
                    {
                        // lastSystem becomes true in three cases: the node is not found, the node
                        // is attached to this system, or this is an IP1000 expansion and the node
                        // is neither the primary nor the secondary address.
                        SCN scn = null;
                        if (MainForm.Instance.SCNList != null)
                            scn = MainForm.Instance.SCNList.GetFirstSCN();
                        var newSCN = scn != null ? scn.GetSCNNodeByIPAddress(vline.IPAddr.ToString().Trim()) : null;
                        if (newSCN == null)
                        {
                            lastSystem = true;
                        }
                        else
                        {
                            if (newSCN.AttachedSystem != null && newSCN.AttachedSystem == _mySystem)
                            {
                                lastSystem = true;
                            }
                            else
                            {
                                if (_mySystem.IsIP1000Expansion && scn != null)
                                {
                                    if (newSCN.IPAddress != scn.PrimaryAddress && newSCN.IPAddress != scn.SecondaryAddress)
                                    {
                                        lastSystem = true;
                                    }
                                }
                            }
                        }
                    }
                    if (exists == false && lastSystem == false)
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is only traced, and the method then returns true.
                System.Diagnostics.Trace.TraceError(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Builds each control and wires its handlers between SuspendLayout and ResumeLayout.
        /// ApplyResources takes text and layout from the resource file, and the AddRange order sets
        /// the menu order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntriesPaneBase));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFromUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.generateAnalougeTrunkTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFromTemplateXML = new System.Windows.Forms.ToolStripMenuItem();
            this.generateSIPTrunkTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.connectToIPOfficetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendLicenseToIPOfficetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLicenseFromIPOfficetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewFromTemplatetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportAsTemplatetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fetchConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.showInGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.customiseColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.applyTemplateToUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyUserRightValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addAutoAnswerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAutoAnswerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLineTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pri24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pri30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.e1r2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvEntries = new UpgdWiz.ListViewEX();
            this.RecordStateImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new Galdevia.IPOffice.Manager.PanelEX();
            this.lbCaption = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.newFromUserToolStripMenuItem,
            this.toolStripSeparator5,
            this.generateAnalougeTrunkTemplateToolStripMenuItem,
            this.newFromTemplateXML,
            this.generateSIPTrunkTemplateToolStripMenuItem,
            this.copySettingsToolStripMenuItem,
            this.toolStripSeparator1,
            this.cutStripMenuItem,
            this.copyStripMenuItem,
            this.pasteStripMenuItem,
            this.deleteToolStripMenuItem,
            this.validateToolStripMenuItem,
            this.swapToolStripMenuItem,
            this.toolStripSeparator4,
            this.connectToIPOfficetoolStripMenuItem,
            this.sendLicenseToIPOfficetoolStripMenuItem,
            this.deleteLicenseFromIPOfficetoolStripMenuItem,
            this.NewFromTemplatetoolStripMenuItem,
            this.ExportAsTemplatetoolStripMenuItem,
            this.fetchConfigMenuItem,
            this.toolStripMenuItem2,
            this.showInGroupsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.customiseColumnsToolStripMenuItem,
            this.toolStripSeparator2,
            this.applyTemplateToUserToolStripMenuItem,
            this.copyUserRightValuesToolStripMenuItem,
            this.toolStripSeparator3,
            this.addAutoAnswerToolStripMenuItem,
            this.removeAutoAnswerToolStripMenuItem,
            this.changeLineTypeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // newFromUserToolStripMenuItem
            // 
            this.newFromUserToolStripMenuItem.Name = "newFromUserToolStripMenuItem";
            resources.ApplyResources(this.newFromUserToolStripMenuItem, "newFromUserToolStripMenuItem");
            this.newFromUserToolStripMenuItem.Click += new System.EventHandler(this.newFromUserToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // generateAnalougeTrunkTemplateToolStripMenuItem
            // 
            this.generateAnalougeTrunkTemplateToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Template;
            this.generateAnalougeTrunkTemplateToolStripMenuItem.Name = "generateAnalougeTrunkTemplateToolStripMenuItem";
            resources.ApplyResources(this.generateAnalougeTrunkTemplateToolStripMenuItem, "generateAnalougeTrunkTemplateToolStripMenuItem");
            this.generateAnalougeTrunkTemplateToolStripMenuItem.Click += new System.EventHandler(this.generateAnalougeTrunkTemplateToolStripMenuItem_Click);
            // 
            // newFromTemplateXML
            // 
            this.newFromTemplateXML.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Template;
            this.newFromTemplateXML.Name = "newFromTemplateXML";
            resources.ApplyResources(this.newFromTemplateXML, "newFromTemplateXML");
            this.newFromTemplateXML.Click += new System.EventHandler(this.newFromTemplateXML_Click);
            // 
            // generateSIPTrunkTemplateToolStripMenuItem
            // 
            this.generateSIPTrunkTemplateToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.Template;
            this.generateSIPTrunkTemplateToolStripMenuItem.Name = "generateSIPTrunkTemplateToolStripMenuItem";
            resources.ApplyResources(this.generateSIPTrunkTemplateToolStripMenuItem, "generateSIPTrunkTemplateToolStripMenuItem");
            this.generateSIPTrunkTemplateToolStripMenuItem.Click += new System.EventHandler(this.generateSIPTrunkTemplateToolStripMenuItem_Click);
            // 
            // copySettingsToolStripMenuItem
            // 
            this.copySettingsToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.CopySettings;
            this.copySettingsToolStripMenuItem.Name = "copySettingsToolStripMenuItem";
            resources.ApplyResources(this.copySettingsToolStripMenuItem, "copySettingsToolStripMenuItem");
            this.copySettingsToolStripMenuItem.Click += new System.EventHandler(this.copySettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // cutStripMenuItem
            // 
            resources.ApplyResources(this.cutStripMenuItem, "cutStripMenuItem");
            this.cutStripMenuItem.Name = "cutStripMenuItem";
            this.cutStripMenuItem.Click += new System.EventHandler(this.cutStripMenuItem_Click);
            // 
            // copyStripMenuItem
            // 
            resources.ApplyResources(this.copyStripMenuItem, "copyStripMenuItem");
            this.copyStripMenuItem.Name = "copyStripMenuItem";
            this.copyStripMenuItem.Click += new System.EventHandler(this.copyStripMenuItem_Click);
            // 
            // pasteStripMenuItem
            // 
            resources.ApplyResources(this.pasteStripMenuItem, "pasteStripMenuItem");
            this.pasteStripMenuItem.Name = "pasteStripMenuItem";
            this.pasteStripMenuItem.Click += new System.EventHandler(this.pasteStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.delete_Menu;
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // validateToolStripMenuItem
            // 
            this.validateToolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.tick;
            resources.ApplyResources(this.validateToolStripMenuItem, "validateToolStripMenuItem");
            this.validateToolStripMenuItem.Name = "validateToolStripMenuItem";
            this.validateToolStripMenuItem.Click += new System.EventHandler(this.validateToolStripMenuItem_Click);
            // 
            // swapToolStripMenuItem
            // 
            this.swapToolStripMenuItem.Name = "swapToolStripMenuItem";
            resources.ApplyResources(this.swapToolStripMenuItem, "swapToolStripMenuItem");
            this.swapToolStripMenuItem.Click += new System.EventHandler(this.swapToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // connectToIPOfficetoolStripMenuItem
            // 
            this.connectToIPOfficetoolStripMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.ConnectTo;
            this.connectToIPOfficetoolStripMenuItem.Name = "connectToIPOfficetoolStripMenuItem";
            resources.ApplyResources(this.connectToIPOfficetoolStripMenuItem, "connectToIPOfficetoolStripMenuItem");
            this.connectToIPOfficetoolStripMenuItem.Click += new System.EventHandler(this.connectToIPOfficetoolStripMenuItem_Click);
            // 
            // sendLicenseToIPOfficetoolStripMenuItem
            // 
            this.sendLicenseToIPOfficetoolStripMenuItem.Name = "sendLicenseToIPOfficetoolStripMenuItem";
            resources.ApplyResources(this.sendLicenseToIPOfficetoolStripMenuItem, "sendLicenseToIPOfficetoolStripMenuItem");
            this.sendLicenseToIPOfficetoolStripMenuItem.Click += new System.EventHandler(this.sendLicenseToIPOfficetoolStripMenuItem_Click);
            // 
            // deleteLicenseFromIPOfficetoolStripMenuItem
            // 
            this.deleteLicenseFromIPOfficetoolStripMenuItem.Name = "deleteLicenseFromIPOfficetoolStripMenuItem";
            resources.ApplyResources(this.deleteLicenseFromIPOfficetoolStripMenuItem, "deleteLicenseFromIPOfficetoolStripMenuItem");
            this.deleteLicenseFromIPOfficetoolStripMenuItem.Click += new System.EventHandler(this.deleteLicenseFromIPOfficetoolStripMenuItem_Click);
            // 
            // NewFromTemplatetoolStripMenuItem
            // 
            this.NewFromTemplatetoolStripMenuItem.Name = "NewFromTemplatetoolStripMenuItem";
            resources.ApplyResources(this.NewFromTemplatetoolStripMenuItem, "NewFromTemplatetoolStripMenuItem");
            this.NewFromTemplatetoolStripMenuItem.DropDownClosed += new System.EventHandler(this.NewFromTemplatetoolStripMenuItem_DropDownClosed);
            this.NewFromTemplatetoolStripMenuItem.DropDownOpening += new System.EventHandler(this.NewFromTemplatetoolStripMenuItem_Click);
            // 
            // ExportAsTemplatetoolStripMenuItem
            // 
            this.ExportAsTemplatetoolStripMenuItem.Name = "ExportAsTemplatetoolStripMenuItem";
            resources.ApplyResources(this.ExportAsTemplatetoolStripMenuItem, "ExportAsTemplatetoolStripMenuItem");
            this.ExportAsTemplatetoolStripMenuItem.Click += new System.EventHandler(this.ExportAsTemplatetoolStripMenuItem_Click);
            // 
            // fetchConfigMenuItem
            // 
            this.fetchConfigMenuItem.Image = global::Galdevia.IPOffice.Manager.Properties.Resources.LoadConfig;
            this.fetchConfigMenuItem.Name = "fetchConfigMenuItem";
            resources.ApplyResources(this.fetchConfigMenuItem, "fetchConfigMenuItem");
            this.fetchConfigMenuItem.Click += new System.EventHandler(this.fetchConfigMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // showInGroupsToolStripMenuItem
            // 
            this.showInGroupsToolStripMenuItem.CheckOnClick = true;
            this.showInGroupsToolStripMenuItem.Name = "showInGroupsToolStripMenuItem";
            resources.ApplyResources(this.showInGroupsToolStripMenuItem, "showInGroupsToolStripMenuItem");
            this.showInGroupsToolStripMenuItem.Click += new System.EventHandler(this.showInGroupsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // customiseColumnsToolStripMenuItem
            // 
            this.customiseColumnsToolStripMenuItem.Name = "customiseColumnsToolStripMenuItem";
            resources.ApplyResources(this.customiseColumnsToolStripMenuItem, "customiseColumnsToolStripMenuItem");
            this.customiseColumnsToolStripMenuItem.Click += new System.EventHandler(this.customiseColumnsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // applyTemplateToUserToolStripMenuItem
            // 
            this.applyTemplateToUserToolStripMenuItem.Name = "applyTemplateToUserToolStripMenuItem";
            resources.ApplyResources(this.applyTemplateToUserToolStripMenuItem, "applyTemplateToUserToolStripMenuItem");
            this.applyTemplateToUserToolStripMenuItem.Click += new System.EventHandler(this.applyTemplateFromUserToolStripMenuItem_Click);
            // 
            // copyUserRightValuesToolStripMenuItem
            // 
            this.copyUserRightValuesToolStripMenuItem.Name = "copyUserRightValuesToolStripMenuItem";
            resources.ApplyResources(this.copyUserRightValuesToolStripMenuItem, "copyUserRightValuesToolStripMenuItem");
            this.copyUserRightValuesToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // addAutoAnswerToolStripMenuItem
            // 
            this.addAutoAnswerToolStripMenuItem.Name = "addAutoAnswerToolStripMenuItem";
            resources.ApplyResources(this.addAutoAnswerToolStripMenuItem, "addAutoAnswerToolStripMenuItem");
            this.addAutoAnswerToolStripMenuItem.Click += new System.EventHandler(this.addAutoAnswerToolStripMenuItem_Click);
            // 
            // removeAutoAnswerToolStripMenuItem
            // 
            this.removeAutoAnswerToolStripMenuItem.Name = "removeAutoAnswerToolStripMenuItem";
            resources.ApplyResources(this.removeAutoAnswerToolStripMenuItem, "removeAutoAnswerToolStripMenuItem");
            this.removeAutoAnswerToolStripMenuItem.Click += new System.EventHandler(this.removeAutoAnswerToolStripMenuItem_Click);
            // 
            // changeLineTypeToolStripMenuItem
            // 
            this.changeLineTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pri24ToolStripMenuItem,
            this.pri30ToolStripMenuItem,
            this.e1r2ToolStripMenuItem});
            this.changeLineTypeToolStripMenuItem.Name = "changeLineTypeToolStripMenuItem";
            resources.ApplyResources(this.changeLineTypeToolStripMenuItem, "changeLineTypeToolStripMenuItem");
            // 
            // pri24ToolStripMenuItem
            // 
            this.pri24ToolStripMenuItem.Name = "pri24ToolStripMenuItem";
            resources.ApplyResources(this.pri24ToolStripMenuItem, "pri24ToolStripMenuItem");
            this.pri24ToolStripMenuItem.Click += new System.EventHandler(this.pri24ToolStripMenuItem_Click);
            // 
            // pri30ToolStripMenuItem
            // 
            this.pri30ToolStripMenuItem.Name = "pri30ToolStripMenuItem";
            resources.ApplyResources(this.pri30ToolStripMenuItem, "pri30ToolStripMenuItem");
            this.pri30ToolStripMenuItem.Click += new System.EventHandler(this.pri30ToolStripMenuItem_Click);
            // 
            // e1r2ToolStripMenuItem
            // 
            this.e1r2ToolStripMenuItem.Name = "e1r2ToolStripMenuItem";
            resources.ApplyResources(this.e1r2ToolStripMenuItem, "e1r2ToolStripMenuItem");
            this.e1r2ToolStripMenuItem.Click += new System.EventHandler(this.e1r2ToolStripMenuItem_Click);
            // 
            // lvEntries
            // 
            resources.ApplyResources(this.lvEntries, "lvEntries");
            this.lvEntries.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvEntries.ContextMenuStrip = this.contextMenuStrip1;
            this.lvEntries.FillLastColumn = false;
            this.lvEntries.FullRowSelect = true;
            this.lvEntries.HideSelection = false;
            this.lvEntries.Name = "lvEntries";
            this.lvEntries.StateImageList = this.RecordStateImageList;
            this.lvEntries.TabStop = false;
            this.lvEntries.UseCompatibleStateImageBehavior = false;
            this.lvEntries.View = System.Windows.Forms.View.Details;
            this.lvEntries.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ColumnClick);
            this.lvEntries.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.lvEntries_ColumnReordered);
            this.lvEntries.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.lvEntries_ColumnWidthChanged);
            this.lvEntries.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvEntries_ItemSelectionChanged);
            this.lvEntries.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvEntries_MouseClick);
            this.lvEntries.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvEntries_MouseDoubleClick);
            // 
            // RecordStateImageList
            // 
            this.RecordStateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("RecordStateImageList.ImageStream")));
            this.RecordStateImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.RecordStateImageList.Images.SetKeyName(0, "blank.bmp");
            this.RecordStateImageList.Images.SetKeyName(1, "def.bmp");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbCaption);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lbCaption
            // 
            resources.ApplyResources(this.lbCaption, "lbCaption");
            this.lbCaption.AutoEllipsis = true;
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbCaption.Name = "lbCaption";
            // 
            // EntriesPaneBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvEntries);
            this.Controls.Add(this.panel1);
            this.Name = "EntriesPaneBase";
            
            this.VisibleChanged += new System.EventHandler(this.EntriesPaneBase_VisibleChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }


    /// <summary>
    /// View of Rights for a User
    /// </summary>
    public class UserRightsEntriesPane : EntriesPaneBase
    {


        private IContainer components = null;

        public UserRightsEntriesPane()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Index 0 puts the list view at the front of the child z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRightsEntriesPane));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserRightsEntriesPane";
            this.Controls.SetChildIndex(this.lvEntries, 0);
            this.ResumeLayout(false);

        }
    }
}
