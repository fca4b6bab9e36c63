using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Up-down control that edits a double value.
    /// </summary>
    public class DoubleNumericUpDown : System.Windows.Forms.UpDownBase
    {
        /// <summary>
        /// Defaults: Minimum 0, Maximum 100, Increment 1. The setters do not check the bounds
        /// against each other.
        /// </summary>
        private double max = 100;
        private double incr = 1;
        private System.EventHandler eValueChanged;
        private double val;
        private double min;
        private bool _digitEntered;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Occurs when the value of the control is changed.
        /// </summary>
        [
            Bindable(true),
            Browsable(true)
        ]
        public event System.EventHandler ValueChanged
        {
            add
            {
                eValueChanged += value;
            }
            remove
            {
                eValueChanged -= value;
            }
        }

        /// <summary>
        /// Raises the ValueChanged event.  Note that this is raised when the value changes, it is not raised when the
        /// control's Text property changes.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void OnValueChanged(EventArgs e)
        {
            if (eValueChanged != null)
            {
                eValueChanged(this, e);
            }
        }

        /// <summary>
        /// Gets or sets the value to increment or decrement the up-down control when the
        /// up or down buttons are clicked.
        /// </summary>
        public double Increment
        {
            get
            {
                return incr;
            }
            set
            {
                incr = value;
            }
        }

        /// <summary>
        /// Sets or gets the value assigned to the control.
        /// </summary>
        [Bindable(true)]
        public double Value
        {
            get
            {
                return val;
            }
            set
            {
                // Out-of-range values clamp to min or max. Other values snap to a multiple of
                // incr: a remainder below 0.3 rounds down, anything else rounds up. With incr 1,
                // 2.2 gives 2 and 2.5 gives 3. The 0.3 is absolute, not a fraction of incr. The
                // remainder is taken in decimal, so 2.3 with incr 0.5 has mod 0.3, as 1.3 has, and
                // 0.3 with incr 0.1 has none. C# % keeps the sign of the dividend, so with incr 1,
                // -2.5 has mod -0.5 and becomes -2.
                double oldvalue = val;
                if (value > max)
                {
                    val = max;
                }
                else if (value < min)
                {
                    val = min;
                }
                else if (((decimal)value % (decimal)incr) != 0)
                {
                    double mod = (double)((decimal)value % (decimal)incr);
                    if (mod < 0.3)
                    {
                        val = (value - mod);
                    }
                    else
                    {
                        val = (value + (incr - mod));
                    }
                }
                else
                {
                    val = value;
                }

                // "N1" always shows one decimal in the current culture, e.g. 1234 gives "1,234.0"
                // in en-US. ValueChanged fires only when the stored value actually differs.
                this.Text = val.ToString("N1");
                if (val != oldvalue)
                {
                    OnValueChanged(new System.EventArgs());
                }
            }
        }

        /// <summary>
        /// Sets or gets the minimum value for the control
        /// </summary>
        public double Minimum
        {
            get
            {
                return min;
            }
            set
            {
                min = value;
            }
        }

        /// <summary>
        /// Sets or gets the maximum value for the control
        /// </summary>
        public double Maximum
        {
            get
            {
                return max;
            }
            set
            {
                max = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DoubleNumericUpDown()
        {
            InitializeComponent();
            base.TextAlign = HorizontalAlignment.Left;
        }

        public DoubleNumericUpDown(System.ComponentModel.IContainer container)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);
            InitializeComponent();
            base.TextAlign = HorizontalAlignment.Left;
        }

        /// <summary>
        /// Increments the Value property of the control by the Increment
        /// </summary>
        public override void UpButton()
        {
            // Starts from the typed text if it parses, otherwise from Value. Nothing happens when
            // the step would pass max.
            double oldVal = this.Value;
            try
            {
                oldVal = Convert.ToDouble(Text);
            }
            catch
            { }
            if ((oldVal + incr) <= max)
            {
                if (oldVal + incr < min)
                {
                    Value = min;
                }
                else if (((decimal)oldVal % (decimal)incr) != 0)
                {
                    // The value is truncated to a multiple of incr before adding, e.g. 2.6 with
                    // incr 1 gives 2 + 1 = 3.
                    double newVal = Math.Truncate(oldVal / incr) * incr + incr;
                    Value = newVal;
                }
                else
                {
                    Value = oldVal + incr;
                }
            }
        }

        /// <summary>
        /// Decrements the Value property of the control by the Increment
        /// </summary>
        public override void DownButton()
        {
            double oldVal = this.Value;
            try
            {
                oldVal = Convert.ToDouble(Text);
            }
            catch
            { }

            // Unlike UpButton, a step below min clamps to min instead of doing nothing.
            if ((oldVal - incr) >= min)
            {
                if ((oldVal - incr) == min)
                {
                    Value = min;
                }
                else if ((oldVal % incr) != 0)
                {
                    // Truncated as in UpButton, e.g. 2.6 with incr 1 gives 1.
                    double newVal = Math.Truncate(oldVal / incr) * incr - incr;
                    Value = newVal;
                }
                else
                {
                    Value = oldVal - incr;
                }
            }
            else
            {
                Value = min;
            }
        }

        /// <summary>
        /// This method signals that we must update the edit text field because the current value
        /// has changed. We don't currently need this function in this control.
        /// </summary>
        protected override void UpdateEditText()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Validates the contents of the edit text.
        /// </summary>
        protected override void ValidateEditText()
        {
            base.ValidateEditText();
        }

        /// <summary>
        /// Returns the decimal separator character.  This will be affected by changes to the current culture.
        /// </summary>
        /// <returns>The decimal separator character.</returns>
        private char DecimalSeparator()
        {
            // Only the first character of the culture separator is used, e.g. ',' for de-DE.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Overrides the OnTextBoxKeyDown method.  We override this so that only numeric input is allowed.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected override void OnTextBoxKeyDown(object source, KeyEventArgs e)
        {
            // Key codes 48–57 are the top-row digits and 96–105 the numpad digits. KeyDown fires
            // before KeyPress for the same key, so this flag holds for the KeyPress that follows.
            _digitEntered = false;
            if (((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57) ||
                ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) ||
                e.KeyCode == Keys.Back ||
                e.KeyCode == Keys.Delete
                )
            {
                _digitEntered = true;
            }
            else
            {
                _digitEntered = false;
            }
        }

        /// <summary>
        /// Overrides the OnTextBoxKeyPress method.  We override this so that only numeric input is allowed.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected override void OnTextBoxKeyPress(object source, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Printable non-digit characters are swallowed unless they are the decimal separator.
            // Control characters pass through.
            if (!_digitEntered && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != DecimalSeparator())
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar != DecimalSeparator())
            {
                _digitEntered = true;
            }
        }

        /// <summary>
        /// Overrides the OnTextBoxTextChanged method.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            base.OnTextBoxTextChanged(source, e);
            // Moves the caret to the end after every text change.
            Select(Text.Length, 1);
        }

        /// <summary>
        /// Overrides the OnLostFocus method.  Takes the text into the value and validates the field.
        /// </summary>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        protected override void OnLostFocus(System.EventArgs e)
        {
            // validate the text into our value

            try
            {
                // Parses with the current culture. If parsing fails, the current value is
                // reapplied, which rewrites Text in "N1" form.
                Value = Convert.ToDouble(Text);
            }
            catch
            {
                Value = val;
            }

            if (_digitEntered)
            {
                _digitEntered = false;
            }
            ValidateEditText();
            base.OnLostFocus(e);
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion Component Designer generated code
    }
}
