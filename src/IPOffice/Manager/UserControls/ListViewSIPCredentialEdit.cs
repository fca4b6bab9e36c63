using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Galdevia.IPOffice.SecurityManager;

namespace Galdevia.IPOffice.Manager.UserControls
{
    /// <summary>
    /// Edits the SIP credentials of a SIP line in place: the list handed in is the line's own, and
    /// its order (index 1 up) is what the SIP URIs refer to.
    /// </summary>
    public class ListViewSIPCredentialEdit : ListViewItemEditBase
    {
        private readonly TextBox userName = new TextBox();
        private readonly TextBox authName = new TextBox();
        private readonly SecTextBox password = new SecTextBox { UseSystemPasswordChar = true };
        private readonly TextBox contact = new TextBox();
        private readonly NumericUpDown expires = new NumericUpDown { Maximum = 99999 };
        private readonly CheckBox register = new CheckBox();
        private ArrayList credentials;

        public ListViewSIPCredentialEdit()
        {
            TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddField(fields, "User Name", userName);
            AddField(fields, "Authentication Name", authName);
            AddField(fields, "Password", password);
            AddField(fields, "Contact", contact);
            AddField(fields, "Expiry (mins)", expires);
            AddField(fields, "Registration Required", register);
            EditPanelGroupBox.Controls.Add(fields);
            foreach (string column in new string[] { "Index", "User Name", "Authentication Name", "Contact", "Expiry (mins)", "Registration Required" })
            {
                lvEntries.Columns.Add(column, 100);
            }
        }

        /// <summary>The details pane that holds this list.</summary>
        public DetailsPaneControl ParentControl { get; set; }

        public ManagedCfgSIPLine SIPLine { get; set; }

        [Browsable(false)]
        public ArrayList SIPCredentialsList
        {
            get { return credentials; }
            set
            {
                credentials = value;
                lvEntries.Items.Clear();
                if (value != null)
                {
                    foreach (ManagedCfgSIPTrunkParams credential in value)
                    {
                        Show(lvEntries.Items.Add(string.Empty), credential);
                    }
                }
                UpdateUI();
            }
        }

        private static void AddField(TableLayoutPanel fields, string caption, Control editor)
        {
            fields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            editor.Dock = DockStyle.Fill;
            fields.Controls.Add(editor);
        }

        private void Show(ListViewItem row, ManagedCfgSIPTrunkParams credential)
        {
            row.Tag = credential;
            row.SubItems.Clear();
            row.Text = (row.Index + 1).ToString();
            row.SubItems.AddRange(new string[] { credential.Username, credential.AuthName, credential.Contact, credential.Expires.ToString(), credential.DoRegister.ToString() });
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            userName.Text = authName.Text = password.Text = contact.Text = string.Empty;
            expires.Value = 60;
            register.Checked = true;
            base.btnAdd_Click(sender, e);
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvEntries.SelectedItems.Count > 0)
            {
                ManagedCfgSIPTrunkParams credential = (ManagedCfgSIPTrunkParams)lvEntries.SelectedItems[0].Tag;
                userName.Text = credential.Username;
                authName.Text = credential.AuthName;
                password.Text = credential.Password;
                contact.Text = credential.Contact;
                expires.Value = Math.Min(expires.Maximum, credential.Expires);
                register.Checked = credential.DoRegister;
            }
            base.btnEdit_Click(sender, e);
        }

        public override void btnOK_Click(object sender, EventArgs e)
        {
            ListViewItem row = _newEntry ? lvEntries.Items.Add(string.Empty) : lvEntries.SelectedItems[0];
            ManagedCfgSIPTrunkParams credential = _newEntry ? new ManagedCfgSIPTrunkParams() : (ManagedCfgSIPTrunkParams)row.Tag;
            credential.Username = userName.Text;
            credential.AuthName = authName.Text;
            credential.Password = password.Text;
            credential.Contact = contact.Text;
            credential.Expires = (uint)expires.Value;
            credential.DoRegister = register.Checked;
            Show(row, credential);
            base.btnOK_Click(sender, e);
        }

        /// <summary>Writes the rows back to the line's list, in order, whenever they change.</summary>
        protected override void OnItemChanged()
        {
            if (credentials != null)
            {
                credentials.Clear();
                foreach (ListViewItem row in lvEntries.Items)
                {
                    row.Text = (row.Index + 1).ToString();
                    credentials.Add(row.Tag);
                }
            }
            base.OnItemChanged();
        }
    }
}
