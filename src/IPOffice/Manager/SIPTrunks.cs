/*
 * Hosts two SIP trunk editors, an administration view and an advanced-parameters view, and shows
 * one of them at a time in the centre cell of a table layout. When the administration view raises
 * its advanced-settings event for a line, the page swaps in the advanced view, sets level 2 and
 * shows the parent's Back button. Back, Cancel and Initialize put the administration view back in
 * that cell. Initialize, Save, Cancel, UpdateCaption, OnPageleave and UpdateSystem each forward to
 * both child views, which share the parent pane, task controller and current system.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    public class SIPTrunks : TaskControl
    {
        private ITaskController taskController;
        private TaskPane parent;
        private ManagedCfgSystem system;
        /// <summary>
        /// Rebuilt by LoadTrunkSettings on each call, holding just the administration view.
        /// </summary>
        private ArrayList userControlList = new ArrayList();
        private bool partnerMode;
        private int level = 1; //1 - SIP Trunk Admintration & 2 - SIP Trunk Parameter
        /// <summary>
        /// Built in the constructor rather than by InitializeComponent, so it is outside the layout
        /// until the advanced-settings event swaps it in.
        /// </summary>
        SIPTrunkAdvancedParameters SIPTrunkAdvancedParametersControl;
        private System.ComponentModel.IContainer components;

        public SIPTrunks(TaskPane parentCtrl, ITaskController taskCtrl) : base(parentCtrl, taskCtrl)
       {
            InitializeComponent();
            parent = parentCtrl;
            taskController = taskCtrl;
            // The administration view already exists here because InitializeComponent ran first;
            // the advanced view is created afresh and given the same parent pane and task
            // controller.
            SIPTrunkAdvancedParametersControl = new SIPTrunkAdvancedParameters();
            SIPTrunkAdvancedParametersControl.parent = parentCtrl;
            SIPTrunkAdvancedParametersControl.taskController = taskCtrl;
            // Store the tasks controller and parent
            SIPTrunkAdministrationControl.parent = parentCtrl;
            SIPTrunkAdministrationControl.taskController = taskCtrl;
            // The handler receives the selected SIP line as a third argument and passes it to the
            // advanced view.
            SIPTrunkAdministrationControl.ShowSIPAdvanceSettings += SIPTrunkAdministrationControl_ShowSIPAdvanceSettings;
        }
        /// <summary>
        /// Gets the current trunk level.
        /// </summary>
        /// <value>
        /// The current trunk level.
        /// </value>
        public int Level
        {
            get
            {
                return level;
            }
        }
        /// <summary>
        /// Initialise the page for the current system.
        /// </summary>
        public override void Initialize()
        {
            UpdateCaption();
            //initialise the  tab controls
            system = taskController.CurrentSystem;

            // Each child gets the current system before its own Initialize runs.
            SIPTrunkAdministrationControl.CurrentSystem = system;
            SIPTrunkAdministrationControl.Initialize();
            SIPTrunkAdvancedParametersControl.CurrentSystem = system;
            SIPTrunkAdvancedParametersControl.Initialize();
            //load them
            partnerMode = ManagedCfgSystem.PartnerSystem;
            LoadTrunkSettings();
            // The administration view is added when the cell is empty, or swapped back when the
            // advanced view is still there from an earlier visit; otherwise the layout is left
            // unchanged.
            if (tlpContainerControl.Controls.Count == 0)
            {
                tlpContainerControl.Controls.Add((Control)SIPTrunkAdministrationControl, 1, 0);
                SIPTrunkAdministrationControl.Dock = DockStyle.Fill;
            }
            else if (tlpContainerControl.Controls.Contains(SIPTrunkAdvancedParametersControl))
            {
                tlpContainerControl.Controls.Remove(SIPTrunkAdvancedParametersControl);
                tlpContainerControl.Controls.Add((Control)SIPTrunkAdministrationControl, 1, 0);
                SIPTrunkAdministrationControl.Dock = DockStyle.Fill;
            }
            parent.ShowBack(false);
            // The page's dirty flag starts from the administration view's own flag.
            parent.IsDirty = SIPTrunkAdministrationControl.IsDirty;
        }

        public override void UpdateCaption()
        {
            parent.Caption = LocalisedString.GetString("TRUNKS_SETUP_CAPTION");
            SIPTrunkAdministrationControl.UpdateCaption();
            SIPTrunkAdvancedParametersControl.UpdateCaption();
        }

        public override void OnPageleave()
        {
            SIPTrunkAdministrationControl.OnPageLeave();
            SIPTrunkAdvancedParametersControl.OnPageleave();
        }

        public override void UpdateSystem(ManagedCfgSystem sys)
        {
            system = sys;
            SIPTrunkAdministrationControl.CurrentSystem = system;
            SIPTrunkAdvancedParametersControl.CurrentSystem = system;
        }
        /// <summary>
        /// Save the parameters that were editted on the screen to the configuration object.
        /// </summary>
        public override void Save()
        {
            // The advanced view saves first, then the administration view.
            SIPTrunkAdvancedParametersControl.Save();
            SIPTrunkAdministrationControl.Save();
        }
        /// <summary>
        /// Cancel any local changes.
        /// </summary>
        public override void Cancel()
        {
            SIPTrunkAdministrationControl.Cancel();
            SIPTrunkAdvancedParametersControl.Cancel();
            // Reloading after the cancel also redisplays validation errors for every line.
            LoadTrunkSettings();
            if (tlpContainerControl.Controls.Contains(SIPTrunkAdvancedParametersControl))
            {
                tlpContainerControl.Controls.Remove(SIPTrunkAdvancedParametersControl);
                tlpContainerControl.Controls.Add((Control)SIPTrunkAdministrationControl, 1, 0);
                SIPTrunkAdministrationControl.Dock = DockStyle.Fill;
            }
            parent.ShowBack(false);
        }
        /// <summary>
        /// Return the backup button callback
        /// </summary>
        public override void Back()
        {
            // Returning to level 1 also switches HelpContext back to the SIP trunks topic.
            level = 1;
            parent.ShowBack(false);
            LoadTrunkSettings();
            if (tlpContainerControl.Controls.Contains(SIPTrunkAdvancedParametersControl))
            {
                // UpdateClonedObject runs only when the advanced view is actually showing, and
                // before that view is removed.
                SIPTrunkAdvancedParametersControl.UpdateClonedObject();
                tlpContainerControl.Controls.Remove(SIPTrunkAdvancedParametersControl);
                tlpContainerControl.Controls.Add((Control)SIPTrunkAdministrationControl, 1, 0);
                SIPTrunkAdministrationControl.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Display any error messages returned by validation.
        /// </summary>
        private void DisplayErrors()
        {
            // Errors are shown per line record, keyed by each line's GetKey, for every line in the
            // system.
            foreach (ManagedCfgLine line in system.Lines())
            {
                parent.DisplayErrorsForControls(
                    ManagedRecord.ManagedRecordType.Line,
                    this,
                    line.GetKey());
            }
        }

        /// <summary>
        /// Request the user controls to load the relevant system information
        /// </summary>
        private void LoadTrunkSettings()
        {
            //
            // We get the controls to load information.
            //
            userControlList = new ArrayList();
            userControlList.Add(SIPTrunkAdministrationControl);
            // Error display happens on every load, so Initialize, Cancel and Back all refresh it.
            DisplayErrors();
        }
        private void SIPTrunkAdministrationControl_ShowSIPAdvanceSettings(object sender, EventArgs e, ManagedCfgSIPLine line)
        {
            // The parent's dirty flag is captured just before the details load and restored just
            // after, so loading a line into the advanced view does not by itself change whether
            // the page counts as edited.
            bool _isDirty = false;
            // Nothing happens if the advanced view is missing; the administration view stays in
            // place.
            if (SIPTrunkAdvancedParametersControl != null)
            {
                try
                {
                    // The swap happens before loading, so a failure in LoadSIPTrunkDetails leaves
                    // the advanced view in the layout for the catch block to undo.
                    tlpContainerControl.Controls.Remove(SIPTrunkAdministrationControl);
                    tlpContainerControl.Controls.Add((Control)SIPTrunkAdvancedParametersControl, 1, 0);
                    SIPTrunkAdvancedParametersControl.Dock = DockStyle.Fill;
                    _isDirty = parent.IsDirty;
                    SIPTrunkAdvancedParametersControl.LoadSIPTrunkDetails(line, SIPTrunkAdministrationControl.IncomingCallRoutes);
                    parent.IsDirty = _isDirty;
                    // Level and the Back button change only after the load succeeds.
                    level = 2;
                    parent.ShowBack(true);
                }
                catch
                {
                    // Any exception is swallowed here: the administration view is restored, level
                    // returns to 1 and Back is hidden.
                    if (tlpContainerControl.Controls.Contains(SIPTrunkAdvancedParametersControl))
                    {
                        tlpContainerControl.Controls.Remove(SIPTrunkAdvancedParametersControl);
                        tlpContainerControl.Controls.Add((Control)SIPTrunkAdministrationControl, 1, 0);
                        SIPTrunkAdministrationControl.Dock = DockStyle.Fill;
                    }
                    level = 1;
                    parent.ShowBack(false);
                }
            }
        }
        /// <summary>
        /// Gets the control's help context value.
        /// </summary>
        /// <value>
        /// The control's help context.
        /// </value>
        public override HelpContextEnum HelpContext
        {
            get
            {
                // Level 1 maps to the SIP trunks topic; any other value, in practice 2, maps to
                // the advanced parameters topic.
                if (level == 1)
                    return HelpContextEnum.SIPTrunks;
                else
                    return HelpContextEnum.SIPAdvancedParameters;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the advanced view is disposed through it only
            // if it was added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialise the controls on the SIP trunks view
        /// </summary>
        private void InitializeComponent()
        {
            this.SIPTrunkAdministrationControl = new SipTrunkAdministration();
            this.tlpContainerControl = new System.Windows.Forms.TableLayoutPanel();
            this.tlpContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // SIPTrunkAdministrationControl
            // 
            this.SIPTrunkAdministrationControl.CurrentSystem = null;
            this.SIPTrunkAdministrationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SIPTrunkAdministrationControl.Location = new System.Drawing.Point(0, 0);
            this.SIPTrunkAdministrationControl.Margin = new System.Windows.Forms.Padding(0);
            this.SIPTrunkAdministrationControl.Name = "SIPTrunkAdministrationControl";
            this.SIPTrunkAdministrationControl.Padding = new System.Windows.Forms.Padding(8, 0,0,0);
            this.SIPTrunkAdministrationControl.parent = null;
            this.SIPTrunkAdministrationControl.Size = new System.Drawing.Size(800, 600);
            this.SIPTrunkAdministrationControl.TabIndex = 0;
            this.SIPTrunkAdministrationControl.taskController = null;
            // 
            // tlpContainerControl
            // 
            this.tlpContainerControl.AutoScroll = true;
            this.tlpContainerControl.AutoScrollMinSize = new System.Drawing.Size(800, 600);
            this.tlpContainerControl.ColumnCount = 3;
            this.tlpContainerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContainerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 800F));
            this.tlpContainerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpContainerControl.Controls.Add(this.SIPTrunkAdministrationControl, 1, 0);
            this.tlpContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainerControl.Location = new System.Drawing.Point(0, 0);
            this.tlpContainerControl.Name = "tlpContainerControl";
            this.tlpContainerControl.RowCount = 1;
            this.tlpContainerControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContainerControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContainerControl.Size = new System.Drawing.Size(800, 523);
            this.tlpContainerControl.TabIndex = 1;
            // 
            // SIPTrunks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContainerControl);
            this.Name = "SIPTrunks";
            this.tlpContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Created and placed by InitializeComponent at column 1, row 0, the cell every swap
        /// targets.
        /// </summary>
        private SipTrunkAdministration SIPTrunkAdministrationControl;
        /// <summary>
        /// Three columns, two 50% columns around a fixed 800-pixel centre, keep the hosted view
        /// centred; with AutoScrollMinSize 800 by 600, a smaller pane scrolls instead of shrinking
        /// it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpContainerControl;
    }
}
