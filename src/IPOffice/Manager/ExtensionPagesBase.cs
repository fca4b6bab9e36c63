using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Galdevia.IPOffice.Help;

namespace Galdevia.IPOffice.Manager
{
    public partial class ExtensionPagesBase : DetailsPaneControl
    {
        protected System.Windows.Forms.TabControl ExtensionBaseTabControl;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor for form.
        /// Not used by form itself but may be subsequently used by inheriting forms.
        /// </summary>
        public ExtensionPagesBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for form creation from the form editor.
        /// </summary>
        public ExtensionPagesBase(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Extn, mSystem)
        {
            // Binds this pane to extension records of the given system, which
            // NavigateToRelatedRecord later uses through _mySystem.
            InitializeComponent();
        }

        /// <summary>
        /// Enable or Disable pages associated with auto 
        /// attendant - schedule service and security. 
        /// </summary>
        protected void SetServiceStatus(bool status)
        {
            // Only tabs held in ExtensionBaseTabControl are reached here. With no pages, nothing
            // changes.
            foreach (TabPage page in ExtensionBaseTabControl.TabPages)
            {
                foreach (Control control in page.Controls)
                {
                    // Only the direct children of each page are set. Nested controls appear
                    // disabled through their container, and the tabs stay selectable because the
                    // pages and the tab control are left unchanged.
                    control.Enabled = status;
                }
            }
        }

        // Override the method called when the user to navigate to the 'related' record.
        public override void NavigateToRelatedRecord()
        {
            // We are only interested if for an extension pane
            if (this.DataRecord is ManagedCfgExtn)
            {
                // The type check above means this cast never yields null.
                ManagedCfgExtn extension = this.DataRecord as ManagedCfgExtn;

                // Only bother if there is an extension - ie not untyped (like when used in hunt group records etc) and the
                // Managed System record is available (shouldn't be a problem) 
                if ((!String.IsNullOrEmpty(extension.Extn)) && (_mySystem != null))
                {
                    // Find the user associated with the extension
                    ManagedCfgUser user = _mySystem.GetUserRecordByExtn(extension.Extn);

                    // As long as the user is OK
                    if (user != null)
                    {
                        // Request that the associated user tree node is updated and selected.
                        // This will (for staic structure trees) 'Display' the associated configuration page.
                        MainForm.Instance.StandardView.TreeView.DisplayPageForProperty(this._mySystem.GetKey(), ManagedRecord.ManagedRecordType.User, user.GetKey(), "Extension", true);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base is always disposed, even when disposing is false and only the components
            // above were skipped.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionPagesBase));
            this.ExtensionBaseTabControl = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // ExtensionBaseTabControl
            // 
            resources.ApplyResources(this.ExtensionBaseTabControl, "ExtensionBaseTabControl");
            this.ExtensionBaseTabControl.Name = "ExtensionBaseTabControl";
            this.ExtensionBaseTabControl.SelectedIndex = 0;
            // 
            // ExtensionPagesBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExtensionBaseTabControl);
            this.Name = "ExtensionPagesBase";
            this.ResumeLayout(false);

        }
        #endregion

        public override HelpContextEnum HelpContext
        {
            get
            {
                // Every page built on this base reports the Extensions help topic unless it
                // overrides this property.
                HelpContextEnum contextEnum = HelpContextEnum.Extensions;
                return contextEnum;
            }
        }
    }
}
