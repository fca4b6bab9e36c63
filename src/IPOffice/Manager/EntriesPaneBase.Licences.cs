namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The licence pages' user choices: each gives a user (or hunt group) the licensed feature, or
    /// takes it away, and tells whether that changed the record.
    /// </summary>
    public partial class EntriesPaneBase
    {
        private bool UpdateRecordUMS(ManagedRecord record, bool on)
        {
            ManagedCfgUser user = record as ManagedCfgUser;
            ManagedCfgHuntGroup group = record as ManagedCfgHuntGroup;
            bool old = user != null ? user.UMSWebServices : group != null && group.UMSWebServices;
            if (old == on || (user == null && group == null))
            {
                return false;
            }
            if (user != null)
                user.UMSWebServices = on;
            else
                group.UMSWebServices = on;
            record.Update();
            return true;
        }

        /// <summary>
        /// Gives a user a licensed package, or the essential package when taken away.
        /// </summary>
        private bool UpdatePackage(ManagedCfgUser user, UserPackage package, bool on)
        {
            bool has = user.AssignedPackage.Type == package;
            if (has == on)
            {
                return false;
            }
            user.AssignedPackage = new ManagedUserPackage(on ? package : UserPackage.Essential);
            user.Update();
            return true;
        }

        private bool UpdateTeleWorkerRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.Teleworker, on);
        }

        private bool UpdateMobileUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.MobileWorker, on);
        }

        private bool UpdatePowerUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.PowerUser, on);
        }

        private bool UpdateOfficeWorkerUserRecord(ManagedCfgUser user, bool on)
        {
            return UpdatePackage(user, UserPackage.OfficeWorker, on);
        }

        private bool UpdateReceptionistRecord(ManagedCfgUser user, bool on)
        {
            bool changed = user.Receptionist != on;
            user.Receptionist = on;
            user.Update();
            return changed;
        }

        private bool UpdateMobilityFeaturesRecord(ManagedCfgUser user, bool on)
        {
            bool changed = user.MobilityFeatures != on;
            user.MobilityFeatures = on;
            user.Update();
            return changed;
        }

        private bool UpdatePAServicesRecord(ManagedCfgUser user, bool on)
        {
            bool changed = user.PAServicesEnabled != on;
            user.PAServicesEnabled = on;
            user.Update();
            return changed;
        }
    }
}
