using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A numeric up-down whose Minimum means "off" and shows the OffEntry text instead of a number.
    /// </summary>
    public class OffNumericUpDown : NumericUpDown
    {
        private string offEntry = "Off";

        public OffNumericUpDown(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>Text shown while the value is Minimum.</summary>
        public string OffEntry
        {
            get { return offEntry; }
            set { offEntry = value; UpdateEditText(); }
        }

        /// <summary>Stepping up past Maximum wraps round to off.</summary>
        public bool IncrementToOff { get; set; }

        /// <summary>The value; one below Minimum is off, so it is kept at Minimum (and above Maximum at Maximum).</summary>
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public bool IsOff()
        {
            return Value == Minimum;
        }

        public override void UpButton()
        {
            if (IncrementToOff && Value + Increment > Maximum)
            {
                Value = Minimum;
                return;
            }
            base.UpButton();
        }

        protected override void UpdateEditText()
        {
            if (IsOff() && !string.IsNullOrEmpty(offEntry))
            {
                ChangingText = true;
                Text = offEntry;
                return;
            }
            base.UpdateEditText();
        }

        protected override void ValidateEditText()
        {
            if (Text == offEntry)
            {
                Value = Minimum;
                UpdateEditText();
                return;
            }
            base.ValidateEditText();
        }
    }
}
