using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Frames a control (usually a grid) with a caption, a bar of add/delete/copy/paste/import/export/help
    /// buttons, an advanced link and a foot note; a chosen operation raises CustomContainerOperationEvent.
    /// </summary>
    public class CustomContainer : UserControl
    {
        private readonly Label captionLabel = new Label { Dock = DockStyle.Left, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStrip operations = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        private readonly Label footNoteLabel = new Label { Dock = DockStyle.Bottom, AutoSize = true, ForeColor = SystemColors.GrayText };
        private readonly LinkLabel advanceLinkLabel = new LinkLabel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
        private readonly Dictionary<CustomOperationType, ToolStripButton> buttons = new Dictionary<CustomOperationType, ToolStripButton>();
        private Control controlToWrap;

        public CustomContainer()
        {
            Panel header = new Panel { Dock = DockStyle.Top, Height = 25 };
            header.Controls.Add(operations);
            header.Controls.Add(captionLabel);
            Controls.Add(header);
            Controls.Add(advanceLinkLabel);
            Controls.Add(footNoteLabel);
            AddButton(CustomOperationType.Add, "Add");
            AddButton(CustomOperationType.Delete, "Delete");
            AddButton(CustomOperationType.Copy, "Copy");
            AddButton(CustomOperationType.Paste, "Paste");
            AddButton(CustomOperationType.Import, "Import");
            AddButton(CustomOperationType.Export, "Export");
            AddButton(CustomOperationType.Help, "Help");
            advanceLinkLabel.LinkClicked += delegate { Raise(CustomOperationType.AdvanceLink); };
        }

        public event CustomContainerEventHandler CustomContainerOperationEvent;

        public string Caption { get { return captionLabel.Text; } set { captionLabel.Text = value; } }
        public string FootNote { get { return footNoteLabel.Text; } set { footNoteLabel.Text = value; } }
        public bool ShowFootNote { get { return footNoteLabel.Visible; } set { footNoteLabel.Visible = value; } }
        public string AdvanceLink { get { return advanceLinkLabel.Text; } set { advanceLinkLabel.Text = value; advanceLinkLabel.Visible = !string.IsNullOrEmpty(value); } }
        public bool EnableAdvanceLink { get { return advanceLinkLabel.Enabled; } set { advanceLinkLabel.Enabled = value; } }
        public bool ShowCRUPOperations { get { return operations.Visible; } set { operations.Visible = value; } }
        public bool ShowAdd { get { return Shown(CustomOperationType.Add); } set { Show(CustomOperationType.Add, value); } }
        public bool ShowDelete { get { return Shown(CustomOperationType.Delete); } set { Show(CustomOperationType.Delete, value); } }
        public bool ShowCopy { get { return Shown(CustomOperationType.Copy); } set { Show(CustomOperationType.Copy, value); } }
        public bool ShowPaste { get { return Shown(CustomOperationType.Paste); } set { Show(CustomOperationType.Paste, value); } }
        public bool ShowImport { get { return Shown(CustomOperationType.Import); } set { Show(CustomOperationType.Import, value); } }
        public bool ShowExport { get { return Shown(CustomOperationType.Export); } set { Show(CustomOperationType.Export, value); } }
        public bool ShowHelp { get { return Shown(CustomOperationType.Help); } set { Show(CustomOperationType.Help, value); } }
        public bool EnableAdd { get { return buttons[CustomOperationType.Add].Enabled; } set { buttons[CustomOperationType.Add].Enabled = value; } }
        public bool EnableDelete { get { return buttons[CustomOperationType.Delete].Enabled; } set { buttons[CustomOperationType.Delete].Enabled = value; } }
        public bool EnableCopy { get { return buttons[CustomOperationType.Copy].Enabled; } set { buttons[CustomOperationType.Copy].Enabled = value; } }
        public bool EnablePaste { get { return buttons[CustomOperationType.Paste].Enabled; } set { buttons[CustomOperationType.Paste].Enabled = value; } }
        public bool EnableImport { get { return buttons[CustomOperationType.Import].Enabled; } set { buttons[CustomOperationType.Import].Enabled = value; } }
        public bool EnableExport { get { return buttons[CustomOperationType.Export].Enabled; } set { buttons[CustomOperationType.Export].Enabled = value; } }
        public bool EnableHelp { get { return buttons[CustomOperationType.Help].Enabled; } set { buttons[CustomOperationType.Help].Enabled = value; } }
        public string ImportToolTip { get { return buttons[CustomOperationType.Import].ToolTipText; } set { buttons[CustomOperationType.Import].ToolTipText = value; } }
        public string ExportToolTip { get { return buttons[CustomOperationType.Export].ToolTipText; } set { buttons[CustomOperationType.Export].ToolTipText = value; } }

        /// <summary>Alt with this key moves the focus into the wrapped control.</summary>
        public char ShortCutKey { get; set; }

        /// <summary>The framed control; it fills the space between header and foot note.</summary>
        public Control ControlToWrap
        {
            get { return controlToWrap; }
            set
            {
                if (controlToWrap != null)
                {
                    Controls.Remove(controlToWrap);
                }
                controlToWrap = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                    value.BringToFront();
                }
            }
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (ShortCutKey != '\0' && controlToWrap != null && ModifierKeys == Keys.Alt && char.ToUpperInvariant(charCode) == char.ToUpperInvariant(ShortCutKey))
            {
                controlToWrap.Focus();
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }

        private void AddButton(CustomOperationType type, string text)
        {
            ToolStripButton button = new ToolStripButton(text) { ToolTipText = text };
            button.Click += delegate { Raise(type); };
            buttons[type] = button;
            operations.Items.Add(button);
        }

        private bool Shown(CustomOperationType type)
        {
            return buttons[type].Available;
        }

        private void Show(CustomOperationType type, bool show)
        {
            buttons[type].Available = show;
        }

        private void Raise(CustomOperationType type)
        {
            CustomContainerOperationEvent?.Invoke(this, type, string.Empty, EventArgs.Empty);
        }
    }
}
