using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace WindowsControlLibrary
{
    /// <summary>
    /// Edits an IPv4 address as four octet fields. Empty fields read as 0; Text is the dotted form.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] octets = new TextBox[4];
        private readonly Label[] dots = new Label[3];
        private bool drawBorder = true;
        private bool updating;

        public IPAddressControl()
        {
            SuspendLayout();
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.Fixed3D;
            for (int i = 0; i < 4; i++)
            {
                TextBox box = new TextBox { BorderStyle = BorderStyle.None, MaxLength = 3, TextAlign = HorizontalAlignment.Center, Tag = i };
                box.KeyPress += Octet_KeyPress;
                box.KeyDown += Octet_KeyDown;
                box.TextChanged += Octet_TextChanged;
                octets[i] = box;
                Controls.Add(box);
                if (i < 3)
                {
                    dots[i] = new Label { Text = ".", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Width = 6 };
                    Controls.Add(dots[i]);
                }
            }
            Size = new Size(120, 20);
            ResumeLayout();
        }

        /// <summary>Accepts a prefix length ("/24" or "24") for Text as the equivalent net mask.</summary>
        public bool AllowNetmaskInput { get; set; }

        /// <summary>Draws the sunken border round the fields.</summary>
        public bool DrawBorder
        {
            get { return drawBorder; }
            set { drawBorder = value; BorderStyle = value ? BorderStyle.Fixed3D : BorderStyle.None; }
        }

        public bool ReadOnly
        {
            get { return octets[0].ReadOnly; }
            set
            {
                foreach (TextBox box in octets)
                {
                    box.ReadOnly = value;
                    box.BackColor = BackColor;
                }
            }
        }

        /// <summary>The address shown; 0.0.0.0 when the fields are empty.</summary>
        public IPAddress IPAddress
        {
            get { return IPAddress.Parse(Text); }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        public override string Text
        {
            get
            {
                string[] parts = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    parts[i] = octets[i].Text.Length == 0 ? "0" : byte.Parse(octets[i].Text).ToString();
                }
                return string.Join(".", parts);
            }
            set
            {
                byte[] bytes = Parse(value, AllowNetmaskInput);
                updating = true;
                for (int i = 0; i < 4; i++)
                {
                    octets[i].Text = bytes == null ? string.Empty : bytes[i].ToString();
                }
                updating = false;
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads a dotted IPv4 address; with netmask input, also a prefix length 0-32. Null if neither.
        /// </summary>
        public static byte[] Parse(string text, bool allowNetmask)
        {
            text = (text ?? string.Empty).Trim();
            int prefix;
            if (allowNetmask && int.TryParse(text.TrimStart('/'), out prefix) && prefix >= 0 && prefix <= 32)
            {
                uint mask = prefix == 0 ? 0u : uint.MaxValue << (32 - prefix);
                return new byte[] { (byte)(mask >> 24), (byte)(mask >> 16), (byte)(mask >> 8), (byte)mask };
            }
            string[] parts = text.Split('.');
            if (parts.Length != 4)
            {
                return null;
            }
            byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                if (parts[i].Length == 0 || parts[i].Length > 3 || !byte.TryParse(parts[i], out bytes[i]))
                {
                    return null;
                }
            }
            return bytes;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            foreach (Control c in Controls)
            {
                c.BackColor = BackColor;
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            foreach (Control c in Controls)
            {
                c.ForeColor = ForeColor;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int width = Math.Max(12, (ClientSize.Width - 3 * 6) / 4);
            int height = octets[0].PreferredHeight;
            int top = Math.Max(0, (ClientSize.Height - height) / 2);
            int x = 0;
            for (int i = 0; i < 4; i++)
            {
                octets[i].SetBounds(x, top, width, height);
                x += width;
                if (i < 3)
                {
                    dots[i].SetBounds(x, top, 6, height);
                    x += 6;
                }
            }
        }

        private void Octet_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                e.Handled = true;
                if (box.Text.Length > 0 && index < 3)
                {
                    octets[index + 1].Focus();
                    octets[index + 1].SelectAll();
                }
            }
            else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Octet_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyCode == Keys.Back && box.SelectionStart == 0 && box.SelectionLength == 0 && index > 0)
            {
                octets[index - 1].Focus();
                octets[index - 1].SelectionStart = octets[index - 1].Text.Length;
            }
        }

        private void Octet_TextChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            ClampOctet(box);
            if (box.Focused && box.Text.Length == 3 && box.SelectionStart == 3 && index < 3)
            {
                octets[index + 1].Focus();
                octets[index + 1].SelectAll();
            }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Keeps an octet within 0-255.</summary>
        private void ClampOctet(TextBox box)
        {
            int value;
            if (int.TryParse(box.Text, out value) && value > 255)
            {
                box.Text = "255";
                box.SelectionStart = 3;
            }
        }
    }
}
