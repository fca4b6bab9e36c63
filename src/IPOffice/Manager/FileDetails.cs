/*
 * Shows one flash file's details and the storage space used and remaining in a user control. The
 * File setter reads the totals stored by FileTotal to fill the used and remaining labels, so
 * FileTotal must be set before a named File. Setting FileTotal repaints the pie chart, which draws
 * from the same totals. A file with an empty name puts back the caption captured at construction
 * and hides the detail table, and that table's VisibleChanged handler shows or hides the
 * total-files labels with it.
 */
using Galdevia.IPOffice.Localise;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public partial class FileDetails : UserControl
    {
        private FileView.FlashFile file_m;
        private FileView.FlashFileTotal flashFileTotal_m;
        /// <summary>
        /// Holds the designer-loaded title so an empty file or a hidden page can put it back.
        /// </summary>
        private string caption_m = "";

        /// <summary>
        /// Write-only, and the count is shown without the culture-aware grouping used for sizes.
        /// </summary>
        public int TotalFilesInFolder
        {
            set
            {
                this.lblTotalFilesInFolder.Text = value.ToString();
            }
        }

        /// <summary>
        /// property to get or set file details
        /// </summary>
        public FileView.FlashFile File
        {
            get { return file_m; }
            set
            {
                // A null value is ignored, so the previous file and labels stay as they were.
                if (value != null)
                {
                    file_m = value;

                    // An empty name means nothing is selected: only the title and table visibility
                    // change, and the other labels keep their old text.
                    if (!string.IsNullOrEmpty(file_m.Name))
                    {
                        this.lblDetailsTitle.Text = file_m.Name;
                        this.tableLayoutPanel1.Visible = true;

                        lbNameValue.Text = file_m.Name;
                        // N0 gives whole numbers with group separators, e.g. 1234567 shows as
                        // 1,234,567 under an English culture.
                        lbSizeValue.Text = file_m.Size.ToString("N0", SetNumberFormat());
                        lbDateValue.Text = file_m.DateModified;
                        lbAnnLabelValue.Text = file_m.AnnouncementLabel;
                        lbAnnFormatValue.Text = file_m.AnnouncementFormat;
                        lbVMFormatValue.Text = file_m.VoicemailFormat;

                        grpAnnData.Visible = !string.IsNullOrEmpty(lbAnnLabelValue.Text);
                        grpVoicemailData.Visible = !string.IsNullOrEmpty(lbVMFormatValue.Text);

                        // Reads the totals from FileTotal, which must already be set here.
                        this.lbUsedValue.Text = flashFileTotal_m.SpaceUsed.ToString("N0", SetNumberFormat());
                        this.lbRemainingValue.Text = flashFileTotal_m.SpaceRemaining.ToString("N0", SetNumberFormat());

                        // Attributes are hidden for TFTP transfers; otherwise they are shown but
                        // disabled, so they only display state.
                        grpAttributes.Visible = !FileView.Instance.UseTFTP;
                        // Each box is checked when its flag bit is in the mask, e.g.
                        // ReadOnly|Archive checks only chkReadOnly and chkArchive.
                        chkReadOnly.Checked = ((file_m.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly);
                        chkHidden.Checked = ((file_m.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden);
                        chkArchive.Checked = ((file_m.Attributes & System.IO.FileAttributes.Archive) == System.IO.FileAttributes.Archive);
                        chkSystem.Checked = ((file_m.Attributes & System.IO.FileAttributes.System) == System.IO.FileAttributes.System);

                        if (grpAttributes.Visible)
                        {
                            grpAttributes.Enabled = false;
                        }
                    }
                    else
                    {
                        lblDetailsTitle.Text = caption_m;
                        tableLayoutPanel1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// property to get or set total file details
        /// </summary>
        public FileView.FlashFileTotal FileTotal
        {
            get { return flashFileTotal_m; }
            set
            {
                if (value != null)
                {
                    flashFileTotal_m = value;
                    // Only the chart is redrawn here; the File setter or SetFilePage refreshes the
                    // labels later.
                    picUsageChart.Invalidate();
                }
            }
        }

        /// <summary>
        /// class constructor
        /// </summary>
        public FileDetails()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which loads the designed title from resources.
            caption_m = lblDetailsTitle.Text;

            // Adds a spaced colon to each caption that lacks one, e.g. "Name" becomes "Name :",
            // while a text already ending in ":" is left alone.
            if (!label1.Text.EndsWith(":"))
            {
                label1.Text += " :";
            }

            if (!label2.Text.EndsWith(":"))
            {
                label2.Text += " :";
            }

            if (!label3.Text.EndsWith(":"))
            {
                label3.Text += " :";
            }

            if (!label4.Text.EndsWith(":"))
            {
                label4.Text += " :";
            }

            if (!label5.Text.EndsWith(":"))
            {
                label5.Text += " :";
            }

            if (!label6.Text.EndsWith(":"))
            {
                label6.Text += " :";
            }

            if (!label7.Text.EndsWith(":"))
            {
                label7.Text += " :";
            }

            if (!label8.Text.EndsWith(":"))
            {
                label8.Text += " :";
            }
        }
        
        // handle button click event
        private void btnPrevious_Click(object sender, EventArgs e)
        {
        }

        // handle button click event
        private void btnNext_Click(object sender, EventArgs e)
        {
        }

        
        // event for showing disk usage chart
        private void picUsageChart_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // With 300 used and 700 remaining, usage is 30 and the sweep is 108 degrees.
                float totalSpace = (flashFileTotal_m.SpaceUsed + flashFileTotal_m.SpaceRemaining);
                float usage = (flashFileTotal_m.SpaceUsed) / totalSpace * 100;
                float usageSweep = 360 * (usage / 100);
                g.FillEllipse(Brushes.LightGreen, new Rectangle(new Point(10, 10), new Size(100, 100)));
                if (usage > 0)
                {
                    // GDI+ angles run clockwise from the right, so a start of 450 - sweep/2
                    // centres the red slice on the bottom of the circle; for 108 degrees it spans
                    // 396 to 504.
                    g.FillPie(Brushes.Red, new Rectangle(new Point(10, 10), new Size(100, 100)), (float)(360 + 90 - (usageSweep / 2)), (float)usageSweep);
                    // At 100% the slice is the whole circle, which the ellipse drawn next already
                    // outlines.
                    if (usage < 100)
                        g.DrawPie(Pens.Black, new Rectangle(new Point(10, 10), new Size(100, 100)), (float)(360 + 90 - (usageSweep / 2)), (float)usageSweep);
                }
                g.DrawEllipse(Pens.Black, new Rectangle(new Point(10, 10), new Size(100, 100)));

                // The text is placed right of the 10..110 circle, near its vertical middle; 0.00
                // gives e.g. "30.00%".
                g.DrawString(LocalisedString.GetString("USED")+string.Format(" {0:0.00}%", usage), this.Font, Brushes.Black, 120, 50 + this.Font.Size /2);
            }
            catch (Exception)
            { 
                // Known problem with graphics and remote desktop, so ignore issues and carry on
            }
        }

        // method to retrieve the current number format in use
        private System.Globalization.NumberFormatInfo SetNumberFormat()
        {
            // A neutral UI culture falls back to invariant formatting, and a specific culture
            // supplies its own separators.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.IsNeutralCulture)
            {
                return System.Globalization.CultureInfo.InvariantCulture.NumberFormat;
            }
            else
            {
                return System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat;
            }
        }

        /// <summary>
        /// method to set file page to view or hide details
        /// </summary>
        /// <param name="visible"></param>
        public void SetFilePage(bool visible)
        {
            this.tableLayoutPanel1.Visible = visible;
            // Hiding puts back the designed caption, while showing keeps whatever title the last
            // named File set.
            if (!visible)
            {
                this.lblDetailsTitle.Text = caption_m;
            }

            // Unlike the File setter, this step skips the labels when no totals are set.
            if (flashFileTotal_m != null)
            {
                this.lbUsedValue.Text = flashFileTotal_m.SpaceUsed.ToString("N0", SetNumberFormat());
                this.lbRemainingValue.Text = flashFileTotal_m.SpaceRemaining.ToString("N0", SetNumberFormat());
            }
            this.panel1.Invalidate();
        }

        // force checkbox to receive focus
        private void checkbox_MouseDown(object sender, MouseEventArgs e)
        {
            // Focus moves to this control rather than the clicked box, and with AutoCheck off the
            // click never changes the box's state.
            this.Focus();
        }

        // show/hide total records
        private void tableLayoutPanel1_VisibleChanged(object sender, EventArgs e)
        {
            // Runs whenever File or SetFilePage changes the table, keeping the header rule and
            // total-file labels in step with it.
            this.label10.Visible = this.tableLayoutPanel1.Visible;
            this.lblTotalFilesHeader.Visible = this.tableLayoutPanel1.Visible;
            this.lblTotalFilesInFolder.Visible = this.tableLayoutPanel1.Visible;
        }
    }
}
