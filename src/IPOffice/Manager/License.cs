/*
 * Wraps a ManagedCfgLicence record as a set of display strings. The constructor copies the
 * record's key, type, status, instance count and expiry once, so later changes to the record do
 * not show up here. When the parent system reports Version10AndHigher, it also picks a localised
 * Source label. GetInterimLicenseStatus reads the same values for any key by adding a temporary
 * licence item to the current system, updating it, then deleting it.
 */
using System;
using Galdevia.IPOffice.Localise;

namespace Galdevia.IPOffice.Manager
{
    public class License
    {
        /// <summary>
        /// Holds null when the object was built with a null record.
        /// </summary>
        public ManagedCfgLicence RefRecord
        {
            get { return licenseRecord; }
            set { licenseRecord = value; }
        }

        public ManagedCfgSystem Parent
        {
            get { return licenseParent; }
            set { licenseParent = value; }
        }

        public String key
        {
            get { return licenseKey; }
            set { licenseKey = value; }
        }

        public String Type
        {
            get { return licenseType; }
            set { licenseType = value; }
        }

        public String Status
        {
            get { return licenseStatus; }
            set { licenseStatus = value; }
        }

        public String Quantity
        {
            get { return licenseQuantity; }
            set { licenseQuantity = value; }
        }
        public String Expiry
        {
            get { return licenseExpiry; }
            set { licenseExpiry = value; }
        }

        public String Source
        {
            get { return licenseSource; }
            set { licenseSource = value; }
        }

        /// <summary>
        /// If newLicense is null, only the parent is kept and every other field stays null.
        /// Otherwise parent must be non-null, because Version10AndHigher is read from it.
        /// </summary>
        public License(ManagedCfgLicence newLicense, ManagedCfgSystem parent)  // a parent is a MangedCfgSystem parent
        {
            if (newLicense != null)
            {
                licenseRecord  = newLicense;
                licenseParent = parent;
                licenseKey    = newLicense.LicenceKey;
                licenseType   = newLicense.LicenceType;
                licenseStatus = newLicense.Status.ToString();
                licenseQuantity = newLicense.Instances.ToString();
                licenseExpiry = newLicense.Expires;
                // Below version 10, Source stays null.
                if (parent.Version10AndHigher)
                {
                    // The checks run in order PLDS, virtual, nodal, so a licence that matches
                    // several gets the first matching label.
                    if (newLicense.IsFromPLDS)
                    {
                        licenseSource = LocalisedString.GetString("LICENCE_PLDS_NODAL");
                        // For a PLDS licence whose name equals the embedded voicemail channels
                        // resource, the displayed type is replaced by that resource string.
                        if (newLicense.LicenceName.Equals(Manager.Properties.Resources.LICENCEEMBEDDEDVOICEMAILCHANNELS))
                        {
                            licenseType = Manager.Properties.Resources.LICENCEEMBEDDEDVOICEMAILCHANNELS;
                        }
                    }
                    else if (newLicense.IsVirtual())
                    {
                        if (newLicense.IsGraceLicence)
                        {
                            licenseSource = LocalisedString.GetString("LICENSE_VIRTUAL_GRACE");
                        }
                        else
                        {
                            licenseSource = LocalisedString.GetString("LICENCE_VIRTUAL");
                        }

                    }
                    else if (newLicense.IsNodalLicence)
                    {
                        licenseSource = LocalisedString.GetString("LICENCE_ADI_NODAL");
                    }
                    else
                    {
                        licenseSource = LocalisedString.GetString("LICENCE_UNKNOWN");
                    }
                }
            }
            else
            {
                licenseParent = parent;
            }
        }

        /// <summary>
        /// Returns type, status, instance count and expiry in that order. The list is empty when
        /// there is no current system or NewItem gives null. The parameter shadows the licenseKey
        /// field, which is left unchanged.
        /// </summary>
        public System.Collections.ArrayList GetInterimLicenseStatus(string licenseKey)
        {
            System.Collections.ArrayList licenceStatus = new System.Collections.ArrayList();
            if (MainForm.Instance.CurrentSystem != null)
            {
                ManagedCfgLicence licence =
                   (ManagedCfgLicence)MainForm.Instance.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.eLicense);
                if (licence != null)
                {
                    licence.LicenceKey = licenseKey;
                    // Update is called after setting the key, so the type, status, instances and
                    // expiry read next come from it.
                    licence.Update();
                    licenceStatus.Add(licence.LicenceType);
                    licenceStatus.Add(licence.Status.ToString());
                    licenceStatus.Add(licence.Instances.ToString());
                    licenceStatus.Add(licence.Expires);
                    // Deletes the temporary item after its values are read, so it does not stay in
                    // the system.
                    MainForm.Instance.CurrentSystem.DeleteItem(licence);
                }
            }
            return licenceStatus;
        }

        private String licenseKey;
        private String licenseType;
        private String licenseStatus;
        private String licenseQuantity;
        private String licenseExpiry;
        /// <summary>
        /// Set only by the version 10 and higher branch of the constructor.
        /// </summary>
        private String licenseSource;
        private ManagedCfgSystem licenseParent;
        private ManagedCfgLicence licenseRecord;
    }
}
