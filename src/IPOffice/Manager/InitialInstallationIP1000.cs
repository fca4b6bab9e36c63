/*
 * Rebuilds the system mode combo box from localised mode names chosen by the offline mode, the
 * current system, whether it is at default, and its release, then selects the first entry. The
 * selection-changed handler is detached for the whole rebuild and reattached at the end.
 */
using System;
using System.Windows.Forms;
namespace Galdevia.IPOffice.Manager
{
    public partial class InitialInstallationIP1000 : System.Windows.Forms.Form
    {
        private void FillSystemModeCombo_IP500V2()
        {
            // Detaching first keeps Clear and the SelectedIndex assignment below from firing the
            // handler during the rebuild.
            cmbSystemMode.SelectedIndexChanged -= cmbSystemMode_SelectedIndexChanged;

            cmbSystemMode.Items.Clear();
            // In APPSERVER mode nothing is added, so the list stays empty.
            if (OfflineMode != InitialInstallationIP1000.OfflineConfigMode.APPSERVER)
            {
                // Expansion offline modes, or a current system flagged as IP1000 expansion, get
                // only the server expansion entry.
                if (OfflineMode != InitialInstallationIP1000.OfflineConfigMode.IP1000E &&
                    OfflineMode != InitialInstallationIP1000.OfflineConfigMode.IP500V2E &&
                    OfflineMode != InitialInstallationIP1000.OfflineConfigMode.IP500V2AE &&
                    OfflineMode != InitialInstallationIP1000.OfflineConfigMode.IP500V2BE &&
                    OfflineMode != InitialInstallationIP1000.OfflineConfigMode.IP500V3E &&
                    !_mCurrentSystem.IsIP1000Expansion)
                {
                    // Basic edition is listed only at default, so the preselected mode is basic
                    // edition at default and standard edition otherwise.
                    if (IsSystemDefault)
                    {
                        cmbSystemMode.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString(InitialInstallationIP1000.sysModeEnum.SYS_MODE_IPO_BASIC_EDITION.ToString()));
                    }
                    cmbSystemMode.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString(InitialInstallationIP1000.sysModeEnum.SYS_MODE_IPO_STD_EDITION.ToString()));
                    cmbSystemMode.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString(InitialInstallationIP1000.sysModeEnum.SYS_MODE_IPO_SUBSCRIPTION.ToString()));

                    // Appropriate release
                    if (_mCurrentSystem.Version11p1Fp2Sp3AndHigher)
                    {
                        cmbSystemMode.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString(InitialInstallationIP1000.sysModeEnum.SYS_MODE_IP_OFFICE_ACO_ATA_GATEWAY.ToString()));
                    }
                }
                // Server expansion is added in every mode except APPSERVER, and it is always the
                // last entry.
                cmbSystemMode.Items.Add(Galdevia.IPOffice.Localise.LocalisedString.GetString(InitialInstallationIP1000.sysModeEnum.SYS_MODE_SER_EXPANSION.ToString()));
            }
            // The first listed mode is preselected, including a single entry (server expansion
            // only); with none (APPSERVER), SelectedIndex stays unset.
            if (0 < cmbSystemMode.Items.Count)
            {
                cmbSystemMode.SelectedIndex = 0;
            }
           // This runs on every path, including the empty list.
           cmbSystemMode.SelectedIndexChanged += cmbSystemMode_SelectedIndexChanged;
       }
    }
}
