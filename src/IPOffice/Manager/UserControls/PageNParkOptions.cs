/*
 * Lets the user edit one park-and-page record through a paging-number combo box, a retry-count
 * spinner and a retry-timeout list. Init must be given the system first: it fills the combo with a
 * blank entry plus hunt groups and users that have an extension, and builds the timeout list. Only
 * then does setting DataRecord load a record into the controls, with the change handlers detached
 * so the loading neither writes back nor raises ItemChanged. Afterwards each handler writes the
 * user's edit straight into the bound ManagedCfgParkAndPage and raises ItemChanged.
 */
using System;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager.UserControls
{
    public partial class PageNParkOptions : UserControl
    {
        /// <summary>
        /// Backing delegate for ItemChanged; it stays null until the first subscriber is added.
        /// </summary>
        private EventHandler _onItemChanged;

        /// <summary>
        /// The managed system configuration
        /// </summary>
        private ManagedCfgSystem _mySystem = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public PageNParkOptions()
        {
            InitializeComponent();
            // Replaces the type-only data source set by the designer with an instance, so the
            // MaxLength binding on the paging combo gets a real MaxTelephoneNumberLen value.
            controlLimitsBindingSource.DataSource = new ControlLimits();
        }

        #region public properties

        /// <summary>
        /// PageNumberEmpty Property - Used to check if the Paging Number has been populated or not.
        /// </summary>
        public bool PageNumberEmpty
        {
            get
            {
                // True for null or empty text, which includes having the blank first entry
                // selected.
                return string.IsNullOrEmpty(cbPagingNumber.Text);
            }
        }

        /// <summary>
        /// Reattaches the same five handlers the designer wires up, so it is only called after
        /// RemoveHandlers; calling it on its own would make each handler run twice per event.
        /// </summary>
        private void AddHandlers()
        {
            this.cbPagingNumber.SelectedIndexChanged += new System.EventHandler(this.cbPagingNumber_SelectedIndexChanged);
            this.cbPagingNumber.TextChanged += new System.EventHandler(this.cbPagingNumber_TextChanged);
            this.UpdRetryTimeout.TextChanged += new System.EventHandler(this.UpdRetryTimeout_TextChanged);
            this.UpdRetryTimeout.SelectedItemChanged += new System.EventHandler(this.UpdRetryTimeout_SelectedItemChanged);
            this.updRetries.ValueChanged += new System.EventHandler(this.updRetries_ValueChanged);
        }

        /// <summary>
        /// Removal works with fresh delegate instances because delegates compare equal by target
        /// and method; removing a handler that is not attached does nothing.
        /// </summary>
        private void RemoveHandlers()
        {
            this.cbPagingNumber.SelectedIndexChanged -= new System.EventHandler(this.cbPagingNumber_SelectedIndexChanged);
            this.cbPagingNumber.TextChanged -= new System.EventHandler(this.cbPagingNumber_TextChanged);
            this.UpdRetryTimeout.TextChanged -= new System.EventHandler(this.UpdRetryTimeout_TextChanged);
            this.UpdRetryTimeout.SelectedItemChanged -= new System.EventHandler(this.UpdRetryTimeout_SelectedItemChanged);
            this.updRetries.ValueChanged -= new System.EventHandler(this.updRetries_ValueChanged);
        }

        /// <summary>
        /// Initialises the display.
        /// </summary>
        /// <param name="sys">The system.</param>
        public void Init(ManagedCfgSystem sys)
        {
            // A null system is stored too, and from then on the DataRecord setter ignores every
            // value.
            _mySystem = sys;

            if (_mySystem != null)
            {
                // Both lists must be filled before a record is set, because the setter selects its
                // values by looking them up in these items.
                PopulateUsersAndHuntGroups();
                PopulateRetryTimeoutUpDown();

            }
        }

        /// <summary>
        /// ItemChanged Event.
        /// </summary>
        public event EventHandler ItemChanged
        {
            add
            {
                _onItemChanged += value;
            }
            remove
            {
                _onItemChanged -= value;
            }
        }

        /// <summary>
        /// Triggers the OnItemChanged Event.
        /// </summary>
        protected virtual void OnItemChanged()
        {
            if (_onItemChanged != null)
            {
                _onItemChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns or sets the current record
        /// </summary>
        public object DataRecord
        {
            get
            {
                // Until a record is assigned, this returns the Type the designer gave the binding
                // source, not a record.
                return this.PageAndParkBindingSource.DataSource;
            }

            set
            {
                // If 'value' is null, we don't have a record in this form.
                // If mySystem is null, we haven't been initialised and
                // nothing we do here will work.

                if (value != null && _mySystem != null)
                {
                    // Without this, the selections below would write back into the record and
                    // raise ItemChanged for data that did not change.
                    RemoveHandlers();
                    this.SuspendLayout();

                    // The value must be a ManagedCfgParkAndPage, or the casts below throw
                    // InvalidCastException.
                    this.PageAndParkBindingSource.DataSource = value;

                    if (cbPagingNumber.Items.Contains(((ManagedCfgParkAndPage)PageAndParkBindingSource.DataSource).PagingNumber))
                    {
                        cbPagingNumber.SelectedItem = ((ManagedCfgParkAndPage)PageAndParkBindingSource.DataSource).PagingNumber;
                    }
                    else
                    {
                        // A stored number that is not in the list, such as one whose user or group
                        // no longer exists, is appended so the record's value still shows.
                        string pagingNo = ((ManagedCfgParkAndPage)PageAndParkBindingSource.DataSource).PagingNumber;
                        if (!cbPagingNumber.Items.Contains(pagingNo))
                        {
                            cbPagingNumber.Items.Add(pagingNo);
                        }
                        cbPagingNumber.SelectedItem = pagingNo;
                    }

                    // A timeout that is not in the list leaves the previous selection in place; a
                    // stored "0:00" or "5:15" is shown as is, since the wrap-around handler is
                    // detached.
                    if (UpdRetryTimeout.Items.Contains(((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).RetryTimeout))
                    {
                        UpdRetryTimeout.SelectedItem = ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).RetryTimeout;
                    }

                    // NumericUpDown throws ArgumentOutOfRangeException if RetryCount is outside 0
                    // to 5, the Minimum and Maximum in force.
                    updRetries.Value = ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).RetryCount;

                    this.ResumeLayout();
                    // Handlers come back only after all three controls hold the record's values.
                    AddHandlers();
                }
            }
        }
        #endregion public properties

        #region private methods

        /// <summary>
        /// Populate users and hunt groups combo box
        /// </summary>
        private void PopulateUsersAndHuntGroups()
        {
            if (_mySystem != null)
            {
                // Cleared so that calling Init again does not duplicate entries.
                cbPagingNumber.Items.Clear();

                //Empty Field
                cbPagingNumber.Items.Add("");

                //Add Hunt Groups
                foreach (ManagedCfgHuntGroup hg in _mySystem.HuntGroups())
                {
                    if (!string.IsNullOrEmpty(hg.Extn))
                    {
                        // Only groups with an extension are listed, and they are shown by name,
                        // not by extension.
                        cbPagingNumber.Items.Add(string.Format("{0}", hg.Name.ToString()));
                    }
                }

                // Add users
                foreach (ManagedCfgUser user in _mySystem.Users())
                {
                    if (!string.IsNullOrEmpty(user.Extn))
                    {
                        cbPagingNumber.Items.Add(user.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Populate Retry Timeout Up Down Box
        /// </summary>
        private void PopulateRetryTimeoutUpDown()
        {
            // Mono keeps the selected index through Clear, and selecting in the refilled list then throws.
            this.UpdRetryTimeout.SelectedIndex = -1;
            this.UpdRetryTimeout.Items.Clear();
            // The list runs downwards: index 0 is "5:15", then "5:00", "4:45" and so on down to
            // "0:15", with "0:00" at index 21, 22 items in all. The two end items exist only so
            // that UpdRetryTimeout_TextChanged can wrap around.
            this.UpdRetryTimeout.Items.Add("5:15");

            for (int i = 5; i > 0; i--)
            {
                // With i = 3 this gives "3:00"; the inner loop then adds "2:45", "2:30" and "2:15"
                // using i - 1.
                this.UpdRetryTimeout.Items.Add(string.Format("{0:d1}:{1:d2}", i, 0));

                for (int j = 45; j >= 15; j -= 15)
                {
                    this.UpdRetryTimeout.Items.Add(string.Format("{0:d1}:{1:d2}", i - 1, j));
                }
            }

            this.UpdRetryTimeout.Items.Add("0:00");
        }
        #endregion private methods

        #region event handlers

        /// <summary>
        /// Page Number Has Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbPagingNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, so there is nothing to store.
            if (this.cbPagingNumber.SelectedItem != null)
            {
                ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).PagingNumber = this.cbPagingNumber.SelectedItem.ToString();
                OnItemChanged();
            }
        }


        /// <summary>
        /// Page Number Has Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbPagingNumber_TextChanged(object sender, EventArgs e)
        {
            ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).PagingNumber = this.cbPagingNumber.Text.Trim();
            // Also runs when a new selection changes the text, so a single pick can raise
            // ItemChanged twice.
            OnItemChanged();
        }

        /// <summary>
        /// Retry Timeout Has Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpdRetryTimeout_SelectedItemChanged(object sender, EventArgs e)
        {
            // Stores the displayed string, for example "2:30".
            if (this.UpdRetryTimeout.SelectedItem != null)
            {
                ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).RetryTimeout = this.UpdRetryTimeout.SelectedItem.ToString();
                OnItemChanged();
            }
        }

        /// <summary>
        /// Retry Timeout Has Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpdRetryTimeout_TextChanged(object sender, EventArgs e)
        {
            // Stepping above "5:00" reaches "5:15" at index 0, which wraps to "0:15".
            if ((((DomainUpDown)sender).SelectedIndex == 0) && (((DomainUpDown)sender).SelectedItem.ToString() == "5:15"))
            {
                ((DomainUpDown)sender).SelectedItem = "0:15";
                // Setting SelectedItem raises TextChanged again, and that second call matches
                // neither condition and falls through.
                return;
            }

            // Stepping below "0:15" reaches "0:00" at index 21, which wraps to "5:00".
            if ((((DomainUpDown)sender).SelectedIndex == 21) && (((DomainUpDown)sender).SelectedItem.ToString() == "0:00"))
            {
                ((DomainUpDown)sender).SelectedItem = "5:00";
                return;
            }
        }

        /// <summary>
        /// Retries Value Has Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void updRetries_ValueChanged(object sender, EventArgs e)
        {
            ((ManagedCfgParkAndPage)this.PageAndParkBindingSource.DataSource).RetryCount =  Convert.ToInt32(this.updRetries.Value);
            // The value is a whole number from 0 to 5, so converting it to int loses nothing.
            OnItemChanged();
        }
        #endregion event handlers

        /// <summary>
        /// Sets Focus on Paging Number
        /// </summary>
        internal void SetFocus()
        {
            // CanFocus is false while the combo is hidden or disabled, and focus is then not
            // requested.
            if (cbPagingNumber.CanFocus)
            {
                cbPagingNumber.Focus();
            }
        }
    }
}
