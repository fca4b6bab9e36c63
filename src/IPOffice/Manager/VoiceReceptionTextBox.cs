using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A voicemail reception number of a user. From version 5 an empty number means the system's
    /// one, which is then shown greyed; BoundText is the user's own number.
    /// </summary>
    public class VoiceReceptionTextBox : TextBox
    {
        private string boundText = string.Empty;
        private string sysVal = string.Empty;
        private bool showing;

        public event EventHandler BoundTextChanged;

        /// <summary>The system supports the system default (version 5 and higher).</summary>
        public bool V5AndAbove { get; set; }

        /// <summary>The user's own number; empty for the system default.</summary>
        public string BoundText
        {
            get { return boundText; }
            set { boundText = value ?? string.Empty; ShowValue(); }
        }

        /// <summary>Sets the system's number, shown while the user has none.</summary>
        public void SetSysVal(string value)
        {
            sysVal = value ?? string.Empty;
            ShowValue();
        }

        private void ShowValue()
        {
            bool useSys = V5AndAbove && boundText.Length == 0;
            showing = true;
            Text = useSys ? sysVal : boundText;
            showing = false;
            ForeColor = useSys ? SystemColors.GrayText : SystemColors.WindowText;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing && boundText != Text)
            {
                boundText = Text;
                ForeColor = SystemColors.WindowText;
                BoundTextChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (boundText.Length == 0)
            {
                SelectAll();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (boundText.Length == 0)
            {
                ShowValue();
            }
        }
    }
}
