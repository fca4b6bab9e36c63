namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A check box column header whose clicks are told with CheckBoxHeaderCellEventArgs.
    /// </summary>
    public class CheckBoxHeaderCell : DGVCheckBoxColumnHeaderCell
    {
        public CheckBoxHeaderCell()
        {
            OnCheckBoxClicked += delegate(object sender, bool bchecked)
            {
                OnCheckBoxHeaderClick?.Invoke(new CheckBoxHeaderCellEventArgs(bchecked));
            };
        }

        public event CheckBoxHeaderClickHandler OnCheckBoxHeaderClick;

        /// <summary>Ticks or clears the header's check box without raising the click.</summary>
        public void CheckHeader(bool check)
        {
            MyButtonState = check ? System.Windows.Forms.ButtonState.Checked : System.Windows.Forms.ButtonState.Normal;
        }
    }
}
