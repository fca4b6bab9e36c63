/*
 * Collects the settings for converting a WAV recording and hands them back to the caller through
 * read-only properties: the input file, the output file, the output file type, the codec format,
 * and a recording name or user extension. Every change handler copies its control's value into a
 * backing field and then calls CheckOK. CheckOK enables OK only while all five values are
 * non-empty. The output file type also limits the format: only Auto Attendant offers G723, and the
 * label beside the name box switches between recording name and user extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public partial class LVMGreeting : Form
    {
        private string _input;
        private string _output;
        private string _name;
        private string _format;
        /// <summary>
        /// Starts as the fixed, non-localised value for the Auto Attendant entry the constructor
        /// selects, so OutputFileType has a value before any type change is handled.
        /// </summary>
        private string _type = "Auto Attendant";

        public string InputFile
        {
            get { return _input; }
        }

        public string OutputFile
        {
            get { return _output; }
        }

        public string RecordingName
        {
            get { return _name; }
        }

        public string OutputFileType
        {
            get { return _type; }
        }

        public string Format
        {
            get { return _format; }
        }

        public LVMGreeting()
        {
            InitializeComponent();
            btnOK.Enabled = false;
            // The type list shows localised text, and the change handler maps that text back to a
            // fixed _type value, so the items added here and the comparisons there must use the
            // same LocalisedString keys.
            cbOutputFileType.Items.Clear();
            cbOutputFileType.Items.Add(LocalisedString.GetString("AUTOATTENDANT"));
            cbOutputFileType.Items.Add(LocalisedString.GetString("ANNOUNCEMENT1"));
            cbOutputFileType.Items.Add(LocalisedString.GetString("ANNOUNCEMENT2"));
            cbOutputFileType.Items.Add(LocalisedString.GetString("GREETING"));
            cbOutputFileType.Items.Add(LocalisedString.GetString("NAME"));
            cbOutputFileType.SelectedItem = LocalisedString.GetString("AUTOATTENDANT");

            // The format list is rebuilt after the type selection, so it ends with both G711 and
            // G723, which matches the default Auto Attendant type; selecting G711 raises
            // cbFormat_SelectedIndexChanged, which sets _format.
            cbFormat.Items.Clear();
            cbFormat.Items.Add("G711");
            cbFormat.Items.Add("G723");
            cbFormat.SelectedItem = "G711";
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = @"WAV Files (*.wav)|*.wav";
            openFileDialog1.Title = Properties.Resources.OPENINPUTFILE;
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting tbInput.Text also raises tbInput_TextChanged, which trims the path into
                // _input again; on Cancel the earlier path is kept and CheckOK just re-checks it.
                _input = openFileDialog1.FileName;
                tbInput.Text = _input;
            }
            CheckOK();
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The extension filter is not tied to cbFormat, so a .c11 name can be chosen while
            // G723 is selected.
            saveFileDialog1.Filter = @"G711 Files (*.c11)|*.c11|G723 Files (*.c23)|*.c23|All files (*.*)|*.*";
            saveFileDialog1.Title = Properties.Resources.SAVEOUTPUTFILE;
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _output = saveFileDialog1.FileName;
                tbOutput.Text = _output;
            }
            CheckOK();
        }

        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            _format = (string)cbFormat.SelectedItem;
            CheckOK();
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // Taken as typed without trimming, so a name made only of spaces still counts as
            // non-empty in CheckOK.
            _name = tbName.Text;
            CheckOK();
        }

        private void CheckOK()
        {
            // Re-reads the format from the combo box so the check never uses a stale _format, for
            // example after the type handler removes G723 and selects G711.
            _format = (string)cbFormat.SelectedItem;
            if(!string.IsNullOrEmpty(_input)
                &&  !string.IsNullOrEmpty(_output)
                &&  !string.IsNullOrEmpty(_format)
                &&  !string.IsNullOrEmpty(_type)
                &&  !string.IsNullOrEmpty(_name))
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        private void tbInput_TextChanged(object sender, EventArgs e)
        {
            // Trimmed so that a path made only of spaces leaves _input empty and keeps OK
            // disabled.
            _input = tbInput.Text.Trim();
            CheckOK();
        }

        private void tbOutput_TextChanged(object sender, EventArgs e)
        {
            _output = tbOutput.Text.Trim();
            CheckOK();
        }

        private void cbOutputFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the list has been cleared or nothing is selected, and then
            // nothing is changed.
            if (cbOutputFileType.SelectedItem != null)
            {
                if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("AUTOATTENDANT"))
                {
                    if (!cbFormat.Items.Contains("G723"))
                    {
                        cbFormat.Items.Add("G723");
                    }
                    lblRecExtnName.Text = LocalisedString.GetString("RECORDING_NAME");
                }
                else
                {
                    // Every type other than Auto Attendant allows G711 only, so G723 is removed if
                    // present and G711 is selected, which raises cbFormat_SelectedIndexChanged.
                    if (cbFormat.Items.Contains("G723"))
                    {
                        cbFormat.Items.Remove("G723");
                        cbFormat.SelectedItem = "G711";
                    }
                    lblRecExtnName.Text = LocalisedString.GetString("USER_EXTENSION");
                }

                // Maps the localised display text to the fixed English value returned by
                // OutputFileType; text that matches none of the five keys leaves _type at its
                // previous value.
                if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("AUTOATTENDANT"))
                {
                    _type = "Auto Attendant";
                }
                else if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("ANNOUNCEMENT1"))
                {
                    _type = "Announcement1";
                }
                else if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("ANNOUNCEMENT2"))
                {
                    _type = "Announcement2";
                }
                else if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("GREETING"))
                {
                    _type = "Greeting";
                }
                else if (cbOutputFileType.SelectedItem.ToString() == LocalisedString.GetString("NAME"))
                {
                    _type = "Name";
                }
                CheckOK();
            }
        }
    }
}
