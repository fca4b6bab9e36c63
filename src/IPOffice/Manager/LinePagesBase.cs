using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The base of the line pages: a details page of a line record.
    /// </summary>
    public class LinePagesBase : DetailsPaneControl
    {
        /// <summary>The tabs of the page; each line page adds its own tab pages to it.</summary>
        protected TabControl LineBaseTabControl = new TabControl { Name = "LineBaseTabControl", Dock = DockStyle.Fill };

        public LinePagesBase()
        {
            Controls.Add(LineBaseTabControl);
        }

        public LinePagesBase(DetailsPaneBase parent, ManagedCfgSystem mSystem)
            : base(parent, ManagedRecord.ManagedRecordType.Line, mSystem)
        {
            Controls.Add(LineBaseTabControl);
        }

        /// <summary>Whether lines show their name, as the user's setting says.</summary>
        protected bool ShowLineName
        {
            get { return Properties.Settings.Default.ShowLineName; }
        }

        /// <summary>A field of the page changed: the page is marked changed.</summary>
        protected void ItemChanged(object sender, EventArgs e)
        {
            icCallback(sender, e);
        }

        /// <summary>Lets only digits (and editing keys) into a number field.</summary>
        protected void NumberOnlyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        public override void CreateInit()
        {
        }

        protected override void UpdateCaption()
        {
            ManagedRecord record = DataRecord as ManagedRecord;
            if (record != null)
            {
                Caption = record.ToString();
            }
        }
    }
}
