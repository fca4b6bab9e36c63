using System;
using System.IO;
using System.Windows.Forms;

using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using Galdevia.IPOffice.SecurityManager.DataServices;
using UpgdWiz;

namespace Galdevia.IPOffice.SecurityManager
{
    /// <summary>
    /// The security settings mode: a system's security settings in a tree (general settings,
    /// services, service users) with the selected item's settings beside it, saved back to the
    /// system. A service user's password shorter than the settings' minimum is refused.
    /// </summary>
    public class SecurityManagerView : UserControl
    {
        private readonly TreeView _tree = new TreeView();
        private readonly PropertyGrid _grid = new PropertyGrid();
        private ManagedCfgSecurity _security;

        public SecurityManagerView()
        {
            _tree.Dock = DockStyle.Left;
            _tree.Width = 220;
            _tree.HideSelection = false;
            _tree.AfterSelect += (sender, e) => _grid.SelectedObject = e.Node.Tag;
            _grid.Dock = DockStyle.Fill;
            _grid.PropertyValueChanged += Grid_PropertyValueChanged;
            Controls.Add(_grid);
            Controls.Add(_tree);
        }

        /// <summary>The settings shown, null when security settings are closed.</summary>
        public ManagedCfgSecurity CfgSecurity
        {
            get { return _security; }
        }

        /// <summary>True when the settings were changed since they were read or sent.</summary>
        public bool NeedsSend { get; set; }

        /// <summary>Shows a system's security settings.</summary>
        public void OpenSecurity(ManagedCfgSecurity security)
        {
            _security = security;
            NeedsSend = false;
            _tree.Nodes.Clear();
            TreeNode general = _tree.Nodes.Add("General");
            general.Tag = security.GlobalSecurity;
            general.Nodes.Add("System").Tag = security.DomainSecurity;
            TreeNode services = _tree.Nodes.Add("Services");
            foreach (ManagedCfgSecService service in security.ManagedCfgSecServices)
            {
                services.Nodes.Add(service.ServiceType.ToString()).Tag = service;
            }
            TreeNode users = _tree.Nodes.Add("Service Users");
            foreach (ManagedCfgSecServiceUser user in security.ManagedCfgSecServiceUsers)
            {
                users.Nodes.Add(user.UserName).Tag = user;
            }
            _tree.ExpandAll();
            _tree.SelectedNode = general;
        }

        public void CloseSecurity()
        {
            _security = null;
            NeedsSend = false;
            _tree.Nodes.Clear();
            _grid.SelectedObject = null;
        }

        private void Grid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            ManagedCfgSecServiceUser user = _grid.SelectedObject as ManagedCfgSecServiceUser;
            string broken = user != null && e.ChangedItem.PropertyDescriptor.Name == "Password"
                ? PasswordRuleBroken(user.Password, _security.GlobalSecurity.ServiceUserPwdSize, 0) : null;
            if (broken != null)
            {
                user.Password = (string)e.OldValue;
                _grid.Refresh();
                MessageBox.Show(this, broken, Resources.SECURITY, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            NeedsSend = true;
        }

        /// <summary>
        /// The message of the rule a new password breaks, or null: at least minLength characters,
        /// and characters of at least complexity of the kinds upper case, lower case, digit, other.
        /// </summary>
        public static string PasswordRuleBroken(string password, int minLength, int complexity)
        {
            password = password ?? string.Empty;
            if (password.Length < minLength)
            {
                return string.Format(Resources.MIN_PASSLEN_SECURITY, minLength);
            }
            int kinds = 0;
            foreach (Func<char, bool> kind in new Func<char, bool>[] { char.IsUpper, char.IsLower, char.IsDigit, c => !char.IsLetterOrDigit(c) })
            {
                if (Array.Exists(password.ToCharArray(), c => kind(c)))
                {
                    kinds++;
                }
            }
            return kinds < complexity ? Resources.PASSWORD_COMPLEXITY_ERROR : null;
        }

        /// <summary>Sends the settings shown to the system they were read from.</summary>
        public bool SaveIPOSecurityData()
        {
            string error;
            bool saved = Save(_security, MainForm._appData.SecureCommunications, out error);
            if (!saved)
            {
                MessageBox.Show(this, Resources.FAILED_TO_SAVE_THE_SECURITY_SETTINGS_REPORTED_ERROR_IS + " " + error, Resources.SECURITY, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            NeedsSend = NeedsSend && !saved;
            return saved;
        }

        /// <summary>Writes security settings to the system they were read from, logging in with its credentials.</summary>
        public static bool Save(ManagedCfgSecurity security, bool secure, out string error)
        {
            error = string.Empty;
            ServiceAccessHost host = IPOSecurityServiceAccess.Login(security.WISystem, secure, 1);
            using (IPOSecurityServiceAccess access = host.ServiceAccess as IPOSecurityServiceAccess)
            {
                if (access == null || access.Result == null || access.Result.Status != eStatus.eOK)
                {
                    error = access != null && access.Result != null ? access.Result.CauseDescription : host.CertificateError;
                    return false;
                }
                using (Stream settings = security.GetAsStream())
                {
                    if (!access.SaveIPOSecurityData(settings))
                    {
                        error = access.GetLastError();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Asks for a new password for the unit's user, refuses one that breaks the rules, and
        /// changes it in the unit's security settings; the unit then takes the new password.
        /// </summary>
        public static bool ChangeServiceUserPassword(WISystems unit, ePasswordType type, bool secure, ref string failedCause, long data)
        {
            return ChangePassword(unit, secure, ref failedCause, 0, 0);
        }

        public static bool ChangeServiceUserPasswordViaSMA(WISystems unit, ePasswordType type, ref string failedCause, int minLength, int complexity)
        {
            return ChangePassword(unit, MainForm._appData.SecureCommunications, ref failedCause, minLength, complexity);
        }

        private static bool ChangePassword(WISystems unit, bool secure, ref string failedCause, int minLength, int complexity)
        {
            Login3p2 prompt = new Login3p2();
            prompt.IsSecurityLogin = true;
            prompt.UserName = unit.UserName;
            prompt.Text = Resources.SECURITY_LOGIN_CAPTION;
            if (prompt.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            ServiceAccessHost host = IPOSecurityServiceAccess.Login(unit, secure, 1);
            ManagedCfgSecurity security = new ManagedCfgSecurity();
            using (IPOSecurityServiceAccess access = host.ServiceAccess as IPOSecurityServiceAccess)
            {
                Stream settings = access == null || access.Result == null || access.Result.Status != eStatus.eOK ? null : access.LoadIPOSecurityData();
                if (settings == null)
                {
                    failedCause = access == null ? string.Empty : access.GetLastError();
                    return false;
                }
                security.OpenConfigStream(settings);
            }
            security.WISystem = unit;
            failedCause = PasswordRuleBroken(prompt.Password, Math.Max(minLength, security.GlobalSecurity.ServiceUserPwdSize), complexity);
            if (failedCause != null)
            {
                return false;
            }
            foreach (ManagedCfgSecServiceUser user in security.ManagedCfgSecServiceUsers)
            {
                if (user.UserName == unit.UserName)
                {
                    user.Password = prompt.Password;
                }
            }
            if (!Save(security, secure, out failedCause))
            {
                return false;
            }
            unit.Password = prompt.Password;
            return true;
        }
    }
}
