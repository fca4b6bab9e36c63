/*
 * Handles the entries list's double-click and its context-menu commands. A left double-click on a
 * list item turns the item's RecordInfo tag into a managed record. For licence records of certain
 * licence types, and for location records, it opens a SelectionDlg that splits users, hunt groups
 * or extensions into an available list and a selected list. On OK each entry goes through an
 * update helper or is cloned, changed and Update()d, and any change enables saving. The
 * context-menu handlers connect to the selected system or fetch its configuration, export or
 * import analogue trunk templates built from clones of the current system's trunk lines, and
 * upload a licence XML file. The licence dialogs, the non-SCN location listing and the upload path
 * read the shared _mySystem field, which SetSelectedSystem sets; the rest goes through the
 * MainForm.Instance singleton.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{                      
	/// <summary>
	/// Base class for the Entries panels.
	/// </summary>
	public partial class EntriesPaneBase : System.Windows.Forms.UserControl
	{
	    #region GUI Event handlers

	    /// <summary>
	    /// Opens an assignment dialog for the record under the cursor. Only a left-button
	    /// double-click that lands on an item goes on. The item's Tag must be a RecordInfo, whose
	    /// Type and GuidAsString find the managed record through GetRecordEntry. The branch then
	    /// depends on this pane's _recordtype. Licence panes dispatch on the licence's LicenceType,
	    /// and location panes assign extensions to the location. Any other record type falls
	    /// through with no effect. The handler relies on sender being a ListView, because it casts
	    /// with as and then calls GetItemAt on the result.
	    /// </summary>
	    public void lvEntries_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            // Left button processing?
			if( e.Button == MouseButtons.Left )
			{
                // Was the click on an actual item?
				ListView lvEntries = sender as ListView;
				// GetItemAt returns null when the double-click lands on empty space below or
				// beside the rows, which is why the next check exists.
				ListViewItem selItem	= lvEntries.GetItemAt(e.X, e.Y);
				if( selItem != null )
				{
					// Items whose Tag is not a RecordInfo give null through the as cast, and the
					// click is then ignored.
					RecordInfo info = selItem.Tag as RecordInfo;
                    if (info != null)
                    {
                        // Get the associated managed object.
                        ManagedRecord record = this.GetRecordEntry(lvEntries, info.Type, info.GuidAsString);
                        // When no record matches the type and GUID, nothing is shown and Save
                        // stays as it was.
                        if (record != null)
                        {
                            // Collects whether any branch below changed configuration. Each
                            // helper's result is OR-ed in, so a single true anywhere is enough to
                            // enable Save at the end of the method.
                            bool bValuesModified = false;
                            // Both the pane and the clicked record must be licences. A licence
                            // pane whose record has another type falls to the location test, which
                            // then fails, so nothing happens.
                            if (((this._recordtype == ManagedRecord.ManagedRecordType.Licence) && (record.Type == ManagedRecord.ManagedRecordType.Licence)))
                            {
                                // A record of type Licence is taken to be a ManagedCfgLicence,
                                // because l is used directly after the as cast.
                                ManagedCfgLicence l = record as ManagedCfgLicence;
                                // LicenceType is compared by string equality against resource
                                // strings, and the branches are tried in order, so the first
                                // matching text wins. Licence types that match no branch leave
                                // bValuesModified false.
                                if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE53)
                                {
                                    // Every licence branch follows the same steps. It sets the
                                    // captions, forbids duplicates, caps MaxSelected by the
                                    // licence count, splits the candidates into two lists, shows
                                    // the dialog and, on OK, applies "off" to the available list
                                    // and then "on" to the selected list.
                                    SelectionDlg UMSWebServicesDlg = new SelectionDlg();
                                    UMSWebServicesDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_UMS_MAILBOXES;
                                    UMSWebServicesDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.SYSTEM_MAILBOXES;
                                    UMSWebServicesDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.MAILBOXES_UMS;
                                    UMSWebServicesDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.MAILBOXES_NO_UMS;
                                    UMSWebServicesDlg.AllowDuplicate = false;
                                    // MaxSelected limits how many entries the user can move to the
                                    // selected side. Here the limit is the number of available
                                    // UMSWebServices licence instances.
                                    UMSWebServicesDlg.MaxSelected = _mySystem.LicenceAvailableInstances(LicenceID.UMSWebServices);
                                    ArrayList UMSWebServices = new ArrayList();
                                    ArrayList NonUMSWebServices = new ArrayList();
                                    // A user counts as selected only when the UMSWebServices flag
                                    // is set and the profile does not already support UMS. A user
                                    // with both flags true goes to the available list, so only
                                    // users who actually consume this licence count against
                                    // MaxSelected.
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        if ((user.UMSWebServices) && (!user.ProfileSupportsUMS))
                                        {
                                            UMSWebServices.Add(user);
                                        }
                                        else
                                        {
                                            NonUMSWebServices.Add(user);
                                        }
                                    }
                                    // Hunt groups are offered as well, but only on
                                    // Version5AndHigher systems; older systems list users alone.
                                    if (_mySystem.Version5AndHigher)
                                    {
                                        foreach (ManagedCfgHuntGroup hunt in _mySystem.HuntGroups())
                                        {
                                            if (hunt.UMSWebServices)
                                            {
                                                UMSWebServices.Add(hunt);
                                            }
                                            else
                                            {
                                                NonUMSWebServices.Add(hunt);
                                            }
                                        }
                                    }
                                    // The dialog is given both lists and they are read back after
                                    // OK, so the user's final split is expected in AvaliableList
                                    // and SelectedList.
                                    UMSWebServicesDlg.AvaliableList = NonUMSWebServices;
                                    UMSWebServicesDlg.SelectedList = UMSWebServices;
                                    if (UMSWebServicesDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        // Entries are typed as ManagedRecord here because the
                                        // lists mix users and hunt groups. Unchanged entries are
                                        // passed to UpdateRecordUMS as well, and its boolean
                                        // result is OR-ed into the flag.
                                        foreach (ManagedRecord record1 in UMSWebServicesDlg.AvaliableList)
                                        {
                                            bValuesModified |= this.UpdateRecordUMS(record1, false);
                                        }
                                        foreach (ManagedRecord record2 in UMSWebServicesDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdateRecordUMS(record2, true);
                                        }
                                    }
                                }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE46)
                                {
                                    // This branch handles VPN extensions, capped by the available
                                    // VPNExtensions licence instances.
                                    SelectionDlg VPNExtnsDlg = new SelectionDlg();
                                    VPNExtnsDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_VPN_EXTNS;
                                    VPNExtnsDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.IP_EXTNS;
                                    VPNExtnsDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.VPN_ALLOWED;
                                    VPNExtnsDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.VPN_NOT_ALLOWED;
                                    VPNExtnsDlg.AllowDuplicate = false;
                                    VPNExtnsDlg.MaxSelected = _mySystem.LicenceAvailableInstances(LicenceID.VPNExtensions);
                                    ArrayList VPNExtns = new ArrayList();
                                    ArrayList NonVPNExtns = new ArrayList();
                                    // Only ManagedCfgExtnVPN instances are listed. Other extension
                                    // kinds appear in neither list, so this dialog cannot change
                                    // them.
                                    foreach (ManagedCfgExtn extn in _mySystem.Extensions())
                                    {
                                        if (extn is ManagedCfgExtnVPN)
                                        {
                                            if (extn.VPNExtn == true)
                                            {
                                                VPNExtns.Add(extn);
                                            }
                                            else
                                            {
                                                NonVPNExtns.Add(extn);
                                            }
                                        }
                                    }
                                    VPNExtnsDlg.AvaliableList = NonVPNExtns;
                                    VPNExtnsDlg.SelectedList = VPNExtns;
                                    if (VPNExtnsDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        // This branch changes entries inline instead of through a
                                        // helper. Only extensions whose VPNExtn flag differs from
                                        // the target are touched. For example, an extension left
                                        // in the available list with VPNExtn true is cloned, set
                                        // to false on the clone, and Update() is called.
                                        foreach (ManagedCfgExtn vpnextn in VPNExtnsDlg.AvaliableList)
                                        {
                                            if (vpnextn.VPNExtn == true)
                                            {
                                                // The clone is edited and Update() is called on it,
                                                // rather than setting the property on the listed
                                                // object. The location branch below uses the same
                                                // pattern.
                                                ManagedCfgExtn newvpnextn = vpnextn.Clone() as ManagedCfgExtn;
                                                newvpnextn.VPNExtn = false;
                                                newvpnextn.Update();
                                                bValuesModified = true;
                                            }
                                        }
                                        foreach (ManagedCfgExtn vpnextn in VPNExtnsDlg.SelectedList)
                                        {
                                            if (vpnextn.VPNExtn == false)
                                            {
                                                ManagedCfgExtn newvpnextn = vpnextn.Clone() as ManagedCfgExtn;
                                                newvpnextn.VPNExtn = true;
                                                newvpnextn.Update();
                                                bValuesModified = true;
                                            }
                                        }
                                    }
                                }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE65)
                                {
                                    SelectionDlg TeleWorkerDlg = new SelectionDlg();
                                    TeleWorkerDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_TELEWORKER_LICENSE_USERS;
                                    TeleWorkerDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.TELEWORKER_LICENSE_USERS;
                                    TeleWorkerDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_TELEWORKER_LICENSE;
                                    TeleWorkerDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_TELEWORKER_LICENSE;
                                    TeleWorkerDlg.AllowDuplicate = false;
                                    // The user-package licences count with
                                    // LicenceAvailableInstancesForUserPackages instead of
                                    // LicenceAvailableInstances.
                                    TeleWorkerDlg.MaxSelected = _mySystem.LicenceAvailableInstancesForUserPackages(LicenceID.Teleworker);
                                    ArrayList TeleWorkers = new ArrayList();
                                    ArrayList NonTeleWorkers = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        // Package types are compared through ToString on both
                                        // sides. Each user has one AssignedPackage, so every user
                                        // lands in exactly one of the two lists.
                                        if (user.AssignedPackage.Type.ToString() == UserPackage.Teleworker.ToString())
                                        {
                                            TeleWorkers.Add(user);
                                        }
                                        else
                                        {
                                            NonTeleWorkers.Add(user);
                                        }
                                    }
                                    TeleWorkerDlg.AvaliableList = NonTeleWorkers;
                                    TeleWorkerDlg.SelectedList = TeleWorkers;
                                    if (TeleWorkerDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        // Users left available are passed false and the selected
                                        // users are passed true. UpdateTeleWorkerRecord reports
                                        // whether it changed anything.
                                        foreach (ManagedCfgUser record1 in TeleWorkerDlg.AvaliableList)
                                        {
                                            bValuesModified |= this.UpdateTeleWorkerRecord(record1, false);
                                        }
                                        foreach (ManagedCfgUser record2 in TeleWorkerDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdateTeleWorkerRecord(record2, true);
                                        }
                                    }
                                }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE66)
                                {
                                    
                                    // The mobile-worker branch mirrors the teleworker branch, but
                                    // uses the MobileWorker package and UpdateMobileUserRecord.
                                    SelectionDlg MobileUserDlg = new SelectionDlg();
                                    MobileUserDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_MOBILE_LICENSE_USERS;
                                    MobileUserDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.MOBILE_LICENSE_USERS;
                                    MobileUserDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_MOBILE_LICENSE;
                                    MobileUserDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_MOBILE_LICENSE;
                                    MobileUserDlg.AllowDuplicate = false;
                                    MobileUserDlg.MaxSelected = _mySystem.LicenceAvailableInstancesForUserPackages(LicenceID.MobileWorker);
                                    ArrayList MobileUsers = new ArrayList();
                                    ArrayList NonMobileUsers = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        // Membership is decided by package type alone, with no
                                        // profile check as in the UMS branch.
                                        if (user.AssignedPackage.Type.ToString() == UserPackage.MobileWorker.ToString())
                                        {
                                            MobileUsers.Add(user);
                                        }
                                        else
                                        {
                                            NonMobileUsers.Add(user);
                                        }
                                    }
                                    MobileUserDlg.AvaliableList = NonMobileUsers;
                                    MobileUserDlg.SelectedList = MobileUsers;
                                    if (MobileUserDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        foreach (ManagedCfgUser record1 in MobileUserDlg.AvaliableList)
                                        {
                                            bValuesModified |= this.UpdateMobileUserRecord(record1, false);
                                        }
                                        foreach (ManagedCfgUser record2 in MobileUserDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdateMobileUserRecord(record2, true);
                                        }
                                    }
                                }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE67)
                                {
                                    // The power-user branch mirrors the teleworker branch, using
                                    // the PowerUser package and UpdatePowerUserRecord.
                                    SelectionDlg PowerUserDlg = new SelectionDlg();
                                    PowerUserDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_POWER_LICENSE_USERS;
                                    PowerUserDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.POWER_LICENSE_USERS;
                                    PowerUserDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_POWER_LICENSE;
                                    PowerUserDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_POWER_LICENSE;
                                    PowerUserDlg.AllowDuplicate = false;
                                    PowerUserDlg.MaxSelected = _mySystem.LicenceAvailableInstancesForUserPackages(LicenceID.PowerUser);
                                    ArrayList PowerUsers = new ArrayList();
                                    ArrayList NonPowerUsers = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        if (user.AssignedPackage.Type.ToString() == UserPackage.PowerUser.ToString())
                                    {
                                        PowerUsers.Add(user);
                                    }
                                    else
                                    {
                                        NonPowerUsers.Add(user);
                                    }
                                }
                                PowerUserDlg.AvaliableList = NonPowerUsers;
                                PowerUserDlg.SelectedList = PowerUsers;
                                if (PowerUserDlg.ShowDialog() == DialogResult.OK)
                                {
                                    // "Off" runs for the available list first, then "on" for the
                                    // selected list, as in every other licence branch.
                                    foreach (ManagedCfgUser record1 in PowerUserDlg.AvaliableList)
                                    {
                                        bValuesModified |= this.UpdatePowerUserRecord(record1, false);
                                    }
                                    foreach (ManagedCfgUser record2 in PowerUserDlg.SelectedList)
                                    {
                                        bValuesModified |= this.UpdatePowerUserRecord(record2, true);
                                    }
                                }
                            }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE69)
                                {
                                    // The office-worker branch follows the same pattern, but its
                                    // cap draws on two licence pools.
                                    SelectionDlg OfficeWorkerUserDlg = new SelectionDlg();
                                    OfficeWorkerUserDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_OFFICE_WORKER_LICENSE_USERS;
                                    OfficeWorkerUserDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.OFFICE_WORKER_LICENSE_USERS;
                                    OfficeWorkerUserDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_OFFICE_WORKER_LICENSE;
                                    OfficeWorkerUserDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_OFFICE_WORKER_LICENSE;
                                    OfficeWorkerUserDlg.AllowDuplicate = false;
                                    // The cap is the sum of two counts: available OfficeWorker
                                    // package instances plus Compatibility licence instances. For
                                    // example, 3 OfficeWorker instances and 2 Compatibility
                                    // instances allow up to 5 selected users.
                                    OfficeWorkerUserDlg.MaxSelected = _mySystem.LicenceAvailableInstancesForUserPackages(LicenceID.OfficeWorker) +
                                                                      _mySystem.LicenceAvailableInstances(LicenceID.Compatibility);
                                    ArrayList OfficeWorkerUsers = new ArrayList();
                                    ArrayList NonOfficeWorkerUsers = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        if (user.AssignedPackage.Type.ToString() == UserPackage.OfficeWorker.ToString())
                                        {
                                            OfficeWorkerUsers.Add(user);
                                        }
                                        else
                                        {
                                            NonOfficeWorkerUsers.Add(user);
                                        }
                                    }
                                    OfficeWorkerUserDlg.AvaliableList = NonOfficeWorkerUsers;
                                    OfficeWorkerUserDlg.SelectedList = OfficeWorkerUsers;
                                    if (OfficeWorkerUserDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        // UpdateOfficeWorkerUserRecord receives every user, with
                                        // false for those left available and true for those
                                        // selected.
                                        foreach (ManagedCfgUser record1 in OfficeWorkerUserDlg.AvaliableList)
                                        {
                                            bValuesModified |= this.UpdateOfficeWorkerUserRecord(record1, false);
                                        }
                                        foreach (ManagedCfgUser record2 in OfficeWorkerUserDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdateOfficeWorkerUserRecord(record2, true);
                                        }
                                    }
                                }
                                else if ((l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE16R6) && (!_mySystem.Version7AndHigher)) 
                                {
                                    // This branch runs only below Version7AndHigher. On newer
                                    // systems a LICENCE16R6 licence fails this test and goes on to
                                    // the remaining comparisons.
                                    SelectionDlg ReceptionistDlg = new SelectionDlg();
                                    ReceptionistDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_RECEPTIONIST_LICENSE_USERS;
                                    ReceptionistDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.RECEPTIONIST_LICENSE_USERS;
                                    ReceptionistDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_RECEPTIONIST_LICENSE;
                                    ReceptionistDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_RECEPTIONIST_LICENSE;
                                    ReceptionistDlg.AllowDuplicate = false;
                                    ReceptionistDlg.MaxSelected = _mySystem.LicenceAvailableInstances(LicenceID.Receptionist);
                                    ArrayList Receptionists = new ArrayList();
                                    ArrayList NonReceptionists = new ArrayList();
                                    foreach (ManagedCfgUser user in this._mySystem.Users())
                                    {
                                        // Receptionist assignment depends only on the Receptionist
                                        // flag, with no profile exception.
                                        if (user.Receptionist == true)
                                        {
                                            Receptionists.Add(user);
                                        }
                                        else
                                        {
                                            NonReceptionists.Add(user);
                                        }
                                    }
                                    ReceptionistDlg.AvaliableList = NonReceptionists;
                                    ReceptionistDlg.SelectedList = Receptionists;
                                    // On OK, UpdateReceptionistRecord is applied to both lists, as
                                    // in the branches above.
                                    if (ReceptionistDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        foreach (ManagedCfgUser record1 in ReceptionistDlg.AvaliableList)
                                        {
                                            bValuesModified |= this.UpdateReceptionistRecord(record1, false);
                                        }
                                        foreach (ManagedCfgUser record2 in ReceptionistDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdateReceptionistRecord(record2, true);
                                        }
                                    }
                                }
                                else if ((l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE39) && (!_mySystem.Version8AndHigher))  
                                {
                                    // The mobility-features dialog is offered only below
                                    // Version8AndHigher.
                                    SelectionDlg MobilityFeaturesDlg = new SelectionDlg();
                                    MobilityFeaturesDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_MOBILITY_FEATURES_LICENSE_USERS;
                                    MobilityFeaturesDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.MOBILE_TWINNING_LICENSE_USERS;
                                    MobilityFeaturesDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_MOBILITY_FEATURES_LICENSE;
                                    MobilityFeaturesDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_MOBILITY_FEATURES_LICENSE;
                                    MobilityFeaturesDlg.AllowDuplicate = false;
                                    MobilityFeaturesDlg.MaxSelected = _mySystem.LicenceAvailableInstances(LicenceID.MobilityFeatures);
                                    ArrayList MobilityFeatures = new ArrayList();
                                    ArrayList NonMobilityFeatures = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                {
                                    // This split matches the UMS rule: a user counts only when
                                    // MobilityFeatures is set and the profile does not already
                                    // supply mobility. For example, a user with MobilityFeatures
                                    // true and ProfileSupportsMobility true is listed as
                                    // available.
                                    if (user.MobilityFeatures && !user.ProfileSupportsMobility)
                                    {
                                        MobilityFeatures.Add(user);
                                    }
                                    else
                                    {
                                        NonMobilityFeatures.Add(user);
                                    }
                                }
                                MobilityFeaturesDlg.AvaliableList = NonMobilityFeatures;
                                MobilityFeaturesDlg.SelectedList = MobilityFeatures;
                                if (MobilityFeaturesDlg.ShowDialog() == DialogResult.OK)
                                {
                                    foreach (ManagedCfgUser record1 in MobilityFeaturesDlg.AvaliableList)
                                    {
                                        bValuesModified |= this.UpdateMobilityFeaturesRecord(record1, false);
                                    }
                                    foreach (ManagedCfgUser record2 in MobilityFeaturesDlg.SelectedList)
                                    {
                                        bValuesModified |= this.UpdateMobilityFeaturesRecord(record2, true);
                                    }
                                }
                            }
                                else if (l.LicenceType == Galdevia.IPOffice.Manager.Properties.Resources.LICENCE61)
                                {
                                    // This branch assigns the OneXPortalServices licence, capped
                                    // by its available instance count.
                                    SelectionDlg OneXPortalUserDlg = new SelectionDlg();
                                    OneXPortalUserDlg.Caption = Galdevia.IPOffice.Manager.Properties.Resources.SELECT_ONEX_PORTAL_LICENSE_USERS;
                                    OneXPortalUserDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.ONEX_PORTAL_LICENSE_USERS;
                                    OneXPortalUserDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITH_ONEX_PORTAL_LICENSE;
                                    OneXPortalUserDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.USERS_WITHOUT_ONEX_PORTAL_LICENSE;
                                    OneXPortalUserDlg.AllowDuplicate = false;
                                    OneXPortalUserDlg.MaxSelected = _mySystem.LicenceAvailableInstances(LicenceID.OneXPortalServices);
                                    ArrayList AssignedUsers = new ArrayList();
                                    ArrayList NonAssignedUsers = new ArrayList();
                                    foreach (ManagedCfgUser user in _mySystem.Users())
                                    {
                                        // A user counts as assigned when PAServicesEnabled is set
                                        // and the profile does not already support those services.
                                        if (user.PAServicesEnabled && !user.ProfileSupportsOneXServices)
                                        {
                                            AssignedUsers.Add(user);
                                        }
                                        else
                                        {
                                            NonAssignedUsers.Add(user);
                                        }
                                    }
                                    OneXPortalUserDlg.AvaliableList = NonAssignedUsers;
                                    OneXPortalUserDlg.SelectedList = AssignedUsers;
                                    if (OneXPortalUserDlg.ShowDialog() == DialogResult.OK)
                                    {
                                        foreach (ManagedCfgUser record1 in OneXPortalUserDlg.AvaliableList)
                                        {
                                            // UpdatePAServicesRecord receives false for users left
                                            // available and true for users selected.
                                            bValuesModified |= this.UpdatePAServicesRecord(record1, false);
                                        }
                                        foreach (ManagedCfgUser record2 in OneXPortalUserDlg.SelectedList)
                                        {
                                            bValuesModified |= this.UpdatePAServicesRecord(record2, true);
                                        }
                                    }
                                }
                            }
                            else if (_recordtype == ManagedRecord.ManagedRecordType.Location)
                            {
                                // The location branch does not check record.Type; a pane of type
                                // Location is taken to hold ManagedCfgLocation records, and
                                // location is used without a null check.
                                ManagedCfgLocation location = record as ManagedCfgLocation;
                                SelectionDlg ExtnsDlg = new SelectionDlg();
                                // The caption resource is a format string that receives the
                                // location's name.
                                ExtnsDlg.Caption = String.Format(Galdevia.IPOffice.Manager.Properties.Resources.SELECT_LOCATION_EXTNS, location.Name);
                                ExtnsDlg.CaptionTabPage = Galdevia.IPOffice.Manager.Properties.Resources.EXTNS;
                                ExtnsDlg.CaptionDestination = Galdevia.IPOffice.Manager.Properties.Resources.EXTNS_IN_LOCATION;
                                ExtnsDlg.CaptionSrc = Galdevia.IPOffice.Manager.Properties.Resources.EXTNS_OUTSIDE_LOCATION;
                                ExtnsDlg.AllowDuplicate = false;
                                ArrayList Extns = new ArrayList();
                                ArrayList nonExtns = new ArrayList();
                                // These are the systems whose extensions are offered. They are
                                // filled on the next few lines according to the tree selection.
                                ArrayList systems = new ArrayList();
                                // If Local node selected, only local configuration settings is used.
                                if (_mgrTreeView.IsSCNRecordTypeSelected(ManagedRecord.ManagedRecordType.Location))
                                {
                                    // When the SCN-level Location node is selected, extensions
                                    // from every SCN system are listed, and ShowSystemName is
                                    // turned on so the dialog displays which system each entry
                                    // belongs to.
                                    systems.AddRange(MainForm.Instance.SCNSystems);
                                    ExtnsDlg.ShowSystemName = true;

                                }
                                else
                                {
                                    // Otherwise only the pane's own _mySystem is used.
                                    systems.Add(_mySystem);
                                }
                                // Each extension is compared by Location against location.Id.
                                // Extensions that belong to other locations or have none also land
                                // in the available list.
                                foreach (ManagedCfgSystem system in systems)
                                    foreach (ManagedCfgExtn extn in system.Extensions())
                                    {
                                        if (extn.Location == location.Id)
                                        {
                                            Extns.Add(extn);
                                        }
                                        else
                                        {
                                            nonExtns.Add(extn);
                                        }
                                    }

                                ExtnsDlg.AvaliableList = nonExtns;
                                ExtnsDlg.SelectedList = Extns;
                                if (ExtnsDlg.ShowDialog() == DialogResult.OK)
                                {
                                    // Only extensions that still carry this location's Id are
                                    // reset. An available entry that belongs to another location,
                                    // say Location 4 while this location is 2, is skipped, so
                                    // removing extensions never disturbs other locations.
                                    foreach (ManagedCfgExtn extn in ExtnsDlg.AvaliableList)
                                    {
                                        if (extn.Location == location.Id)
                                        {
                                            ManagedCfgExtn newextn = extn.Clone() as ManagedCfgExtn;
                                            // special handling, if extension has its own location entry in the location tab,
                                            // set default according to system.
                                            newextn.SetDefaultLocation();
                                            // The clone with the reset location is written back
                                            // through Update().
                                            newextn.Update();
                                            bValuesModified = true;
                                        }
                                    }
                                    foreach (ManagedCfgExtn extn in ExtnsDlg.SelectedList)
                                {
                                    // Selected extensions already in this location are left alone.
                                    // Any others, whichever location they came from, are cloned,
                                    // given this location's Id and updated.
                                    if (extn.Location != location.Id)
                                    {
                                        ManagedCfgExtn newextn = extn.Clone() as ManagedCfgExtn;
                                        newextn.Location = location.Id;
                                        newextn.Update();
                                        bValuesModified = true;
                                    }
                                }
                            }
                        }
                        // Save is enabled only when at least one change was recorded. A cancelled
                        // dialog, or a licence type with no branch, leaves the flag false.
                        if (bValuesModified == true)
                        {
                            MainForm.Instance.EnableSave();
                        }
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Replaces the system that the licence dialogs, the non-SCN location listing and the licence
    /// upload read, so it has to be called before those paths run for a new system.
    /// </summary>
    internal void SetSelectedSystem(ManagedCfgSystem selectedSystem)
    {
        this._mySystem = selectedSystem;
    }

//context menu
#region "ContextMenu" 
public void connectToIPOfficetoolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The connect command needs a tree view, and either a system node selected or exactly one
        // loaded system. With a single system loaded, it connects whatever is selected in the
        // tree.
        if (MainForm.Instance.StandardView.TreeView != null)
        {
            if (MainForm.Instance.StandardView.TreeView.IsIPOfficeNodeSelected(true)
                || (MainForm.Instance.Systems.Count == 1))
            {
                if (MainForm.Instance.StandardView.CurrentSystem() != null)
                {
                    // Connecting is skipped when CurrentSystem() returns null or a
                    // DummyManagedCfgSystem. The method is called again for each check and again
                    // for the connect call.
                    if (!(MainForm.Instance.StandardView.CurrentSystem() is DummyManagedCfgSystem))
                    {
                        MainForm.Instance.StandardView.TreeView.ConnectToIPOffice(MainForm.Instance.StandardView.CurrentSystem());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fetching configuration requires a selected system node and has no single-system fallback.
    /// The selected SCN node is handed to FetchConfiguration.
    /// </summary>
    private void fetchConfigMenuItem_Click(object sender, EventArgs e)
        {
            if ((MainForm.Instance.StandardView.TreeView != null) &&
                MainForm.Instance.StandardView.TreeView.IsIPOfficeNodeSelected(true))
            {
                MainForm.Instance.StandardView.TreeView.FetchConfiguration(MainForm.Instance.StandardView.TreeView.GetSelectedSCNNode());
            }
        }

    /// <summary>
    /// Exports an analogue trunk template. The selected item is cast to ManagedCfgLine and cloned,
    /// so the template dialog edits a copy. On OK, the export dialog receives clones of every trunk
    /// line plus the template line and system chosen in the first dialog. The success message
    /// appears only when the export dialog also returns OK.
    /// </summary>
    private void generateAnalougeTrunkTemplateToolStripMenuItem_Click(object sender, EventArgs e)
    {
        AnalogueTrunkTemplate ATTemplateDlg = new AnalogueTrunkTemplate((ManagedCfgLine)this.GetSelectedItem().Clone());
        if (ATTemplateDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            ImportExportSETemplateDlg ImportExportDlg = new ImportExportSETemplateDlg(SETemplateMode.Analog,
                                                                                      SETemplateOperation.Export,
                                                                                      GetClonnedAnalogLines(), null, 
                                                                                      ATTemplateDlg.TemplateLine, ATTemplateDlg.TemplateSystem);
                      
            if (ImportExportDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_ANALOG_TEMPLATE_CREATE_SUCCESS, 
                                  Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    /// <summary>
    /// Builds clones of every line in MainForm.Instance.CurrentSystem whose line_type.line_type
    /// equals LineTypeInfo.Trunk, so the dialogs work on copies of the live lines. The list is
    /// empty when the system has no trunk lines. It reads MainForm's current system, not _mySystem.
    /// </summary>
    private ArrayList GetClonnedAnalogLines()
    {
        ArrayList SelectedLines = new ArrayList();
        foreach (ManagedCfgLine line in MainForm.Instance.CurrentSystem.Lines())
        {
            if (line.line_type.line_type == LineTypeInfo.Trunk)
            {
                ManagedRecord record = line.Clone() as ManagedRecord;
                SelectedLines.Add(record);
            }
        }
        return SelectedLines;
    }
    /// <summary>
    /// Imports template settings onto the selected line. The dialog receives the selected line
    /// itself rather than a clone, the trunk-line clones, and a clone of the current system.
    /// Nothing happens unless the dialog returns OK.
    /// </summary>
    private void copySettingsToolStripMenuItem_Click(object sender, EventArgs e)
    {

        ImportExportSETemplateDlg ImportExportDlg = new ImportExportSETemplateDlg(SETemplateMode.Analog,
                                                                                  SETemplateOperation.Import, GetClonnedAnalogLines(), 
                                                                                  null, (ManagedCfgLine)this.GetSelectedItem(),
                                                                                  MainForm.Instance.CurrentSystem.Clone() as ManagedCfgSystem);
        if (DialogResult.OK == ImportExportDlg.ShowDialog())
        {
            // After import, the order of steps matters. First the entry list is rebuilt. Then the
            // details pane is filled with the live record found by GetCurrentRecord. Then the
            // previous selection is restored. Last, the system is marked modified and Save is
            // enabled before the message is shown.
            PopulateRecordEntries();
            PopulateDetailsPane(_toolbar, GetCurrentRecord(this.GetSelectedItem()), true);
            ReSelectCurrentEntry(true);
            MainForm.Instance.CurrentSystem.AnyModifications = true;
            MainForm.Instance.EnableSave();
            UpgradeWiz.ShowMessageBox(this, Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_COPY_SETTINGS_SUCCESS, 
                Galdevia.IPOffice.Manager.Properties.Resources.TEMPLATE_MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Looks up the live line that has the same key as rec by walking the current system's lines
    /// and stopping at the first match. For example, a stale object with key K returns the system's
    /// own line with key K. If no line matches, rec itself is returned. The loop variable is typed
    /// ManagedCfgLine, so every entry of Lines() is cast to it.
    /// </summary>
    private ManagedRecord GetCurrentRecord(ManagedRecord rec)
    {
        ManagedRecord record = null;
        foreach (ManagedCfgLine analogLine in MainForm.Instance.CurrentSystem.Lines())
        {
            if (analogLine.GetKey() == rec.GetKey()) 
            {
                record = analogLine;
                break;
            }
        }

        if (record != null)
        {
            return record;
        }
        return rec;

    }

    /// <summary>
    /// Uploads a licence XML file. It does nothing unless _mySystem is set and is either a branch
    /// edition or Version9AndHigher. It asks for a file, rejects names that do not end in .XML, and
    /// checks the host ID on systems below 9.1. Then it uploads in-process on Version9p1AndHigher,
    /// or starts a second instance of this executable for older systems.
    /// </summary>
    public void sendLicenseToIPOfficetoolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (this._mySystem != null)
        {
            if (this._mySystem.IsBranchEdition() || _mySystem.Version9AndHigher)
            {
                using (OpenFileDialog dialogSystem = new OpenFileDialog())
                {
                // The dialog opens in the last folder used for these files, or in the working
                // directory when none is stored.
                if (!String.IsNullOrEmpty(MainForm._appData.PLDSFileRepository))
                {
                    dialogSystem.InitialDirectory = MainForm._appData.PLDSFileRepository;
                }
                else  // defaulting to Local folder
                {
                    dialogSystem.InitialDirectory = MainForm._appData.WorkingDirectory;
                }

                dialogSystem.RestoreDirectory = true;
                dialogSystem.Filter = Galdevia.IPOffice.Manager.Properties.Resources.XML_FILTER;
                dialogSystem.Multiselect = false;
                dialogSystem.Title = Galdevia.IPOffice.Manager.Properties.Resources.UPLOADFILES;

                // Any result other than Cancel continues. The FileNames length check then guards
                // against an empty selection.
                if (dialogSystem.ShowDialog() != DialogResult.Cancel)
                {
                    if (dialogSystem.FileNames.Length > 0)
                    {
                        string fileName = dialogSystem.FileNames[0];
                        // The extension test upper-cases the name first, so "licence.xml" passes
                        // and "licence.txt" is rejected with an error.
                        if (!fileName.ToUpper().EndsWith(".XML"))
                        {
                            UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("FileTypeNotXMLError"),
                                                            String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        try
                        {
                            // The host ID must match only below 9.1. If IsHostIdSame throws, the
                            // message is traced and the upload goes ahead as if the IDs matched.
                            if (!this._mySystem.Version9p1AndHigher && !IsHostIdSame(fileName))
                            {
                                UpgradeWiz.ShowMessageBox(this, ValidationException.ErrorMessage("BranchSysDifferentHostIDError"),
                                                        String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Do not do anything. Cannot get Host ID.
                            Trace.WriteLine(ex.Message);
                        }

                        // The WISystems object supplies the endpoint address and the password used
                        // by both upload paths.
                        WISystems wiSys = this._mySystem.WISystem as WISystems;
                        if (this._mySystem.Version9p1AndHigher)
                        {
                            // On 9.1 and later the file goes straight to the system through
                            // UploadPLDSFileToSystem.
                            UploadPLDSFileToSystem(wiSys, fileName);
                        }
                        else
                        {
                            // Older systems get a new process of this same executable with the
                            // switches /launch:FileUpload, /ip, /user:Administrator, /password and
                            // /input. The file name is quoted so a path containing spaces stays
                            // one argument. The process is started and not waited on.
                            Process proc = new Process();
                            proc.StartInfo = new ProcessStartInfo(Application.ExecutablePath,
                                                            @"/launch:FileUpload /ip:" + wiSys.EndPoint.Address.ToString() +
                                                            @" /user:Administrator /password:" + wiSys.Password + @" /input:""" + fileName + @"""");
                            proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            proc.StartInfo.CreateNoWindow = false;
                            proc.EnableRaisingEvents = true;
                            proc.StartInfo.UseShellExecute = false;
                            proc.StartInfo.RedirectStandardOutput = true;
                            proc.Start();
                        }

                            // The chosen folder is remembered for next time after either upload
                            // path starts, but not after an early return for a wrong extension or
                            // a host ID mismatch.
                            if (MainForm._appData.PLDSFileRepository != Path.GetDirectoryName(dialogSystem.FileName))
                            {
                                MainForm._appData.PLDSFileRepository = Path.GetDirectoryName(dialogSystem.FileName);
                            }


                    }
                }
                }
            }
        }
    }
}
    #endregion
}
