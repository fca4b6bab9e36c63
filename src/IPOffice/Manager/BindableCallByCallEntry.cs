/*
 * Wraps one call-by-call entry, made of a managed SIP channel and its incoming call route, as a
 * grid row whose properties write each edit straight back into those managed objects. The
 * constructor and Update read values from the channel, the route and an optional ARS record into
 * fields. Most setters then push the value back out. Destinations are shown in display form, with
 * a "#" prefix when the target is not a real extension; the Destination setter strips that prefix
 * before converting back. The parent control must be a SipTrunkAdministration, since the
 * constructor and Update cast to it.
 */
using System;
using System.Text;
using Galdevia.IPOffice.Localise;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    public class BindableCallByCallEntry
    {
        private String key = null;           // unique identifier for the object

        public ManagedCfgInCallRoute RefICR = null;
        public ManagedSIPChannel RefSipChannel = null;
        private String ringPattern;
        
        // class level vars
        private String localUri = String.Empty;
        private String password = String.Empty;
        private String displayName = String.Empty;
        private String destination = String.Empty;
        private UserControl parentControl = null;
        //IPOffice 8.0 UI Enhancements
        private String _arsId;
        /// <summary>
        /// Stays null until a caller assigns it; the ARSId and LocalUri setters skip it while null,
        /// and Update in quick mode falls back to the NONE text.
        /// </summary>
        public ManagedCfgARS RefARS = null;

        private bool registrationRequired;
        private String authenticationName;
        private String pAssertID;

        // construction
        public BindableCallByCallEntry(UserControl parentCtrl, ManagedSIPChannel sipChannel, ManagedCfgInCallRoute icr)
        {
            parentControl = parentCtrl;
            // Both references must be set before the property setters below run, because LocalUri,
            // Password, DisplayName and Destination write into them.
            this.RefICR = icr;
            this.RefSipChannel = sipChannel;

            key = Guid.NewGuid().ToString();

            // Property setters are used here rather than fields, so construction also writes back.
            // The route's incoming number becomes the channel's Name as well, aligning the two.
            LocalUri = icr.IncomingNumber;
            Password = RefSipChannel.Password;
            DisplayName = RefSipChannel.DisplayName;

            // Method to find Destination "Name:5", instead of "5"
            string dest = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination,
              ((SipTrunkAdministration)parentCtrl).CurrentSystem.Users());
            // Only a destination that does not start with "76::", is not a real extension (with an
            // extension list present) and contains "::" gets the "#" prefix. For example,
            // "Name::5" becomes "#Name::5". Every other case keeps the display text unchanged.
            if (!dest.StartsWith("76::"))
            {
                if (((SipTrunkAdministration)parentControl).extensions != null &&
                    !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination,
                    ((SipTrunkAdministration)parentControl).extensions))
                {
                    if (dest.Contains("::"))
                        Destination = "#" + dest;
                    else// Not needed. But safe
                        Destination = dest;
                }
                else
                {
                    Destination = dest;
                }
            }
            else
            {
                Destination = dest;
            }

            // The text is the localised label, a space and the route's number. For pattern 3 it is
            // "<label> 3"; the setter extracts 3 and writes it back unchanged.
            RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + icr.PartnerConfig.RingPattern.ToString();
            // The NONE text does not parse as a number, so passing it to the ARSId setter would
            // leave ARS untouched.
            this._arsId = LocalisedString.GetString("NONE");

            authenticationName = RefSipChannel.AuthName;
            pAssertID = RefSipChannel.PAIName;
            // Bit 0 of UseProfile clear means registration is required; a value of 2 gives true.
            // Other bits are ignored here.
            if ((RefSipChannel.UseProfile & 1) == 0)
            {
                registrationRequired = true;
            }
            else
            {
                registrationRequired = false;
            }
        }

        /// <summary>
        /// Public method to allow the bindable call by call entry to maintain synchronisation with its supporting 
        /// managed object instance. This must be called by the (parent) task control each time it enters its correspoinding
        /// action state - load or activate.
        /// </summary>
        public void Update()
        {
            // Fields are assigned directly, so these values are not written back. The local URI
            // comes from the channel Name, not the route's incoming number as in the constructor.
            localUri = RefSipChannel.Name;
            password = RefSipChannel.Password;
            displayName = RefSipChannel.DisplayName;

            // Method to find Destination "Name:5", instead of "5"
            string dest = TrunksHelper.GetDisplayDestination(RefICR.ManagedICRTargets[0].Destination,
              ((SipTrunkAdministration)parentControl).CurrentSystem.Users());
            // Same prefix choice as the constructor, but this goes through the Destination setter,
            // so Update also rewrites the route's targets.
            if (!dest.StartsWith("76::"))
            {
                if (((SipTrunkAdministration)parentControl).extensions != null &&
                    !TrunksHelper.IsRealExtn(RefICR.ManagedICRTargets[0].Destination,
                    ((SipTrunkAdministration)parentControl).extensions))
                {
                    if (dest.Contains("::"))
                        Destination = "#" + dest;
                    else// Not needed. But safe
                        Destination = dest;
                }
                else
                {
                    Destination = dest;
                }
            }
            else
            {
                Destination = dest;
            }
            

            //IPOffice 8.0 UIEnchancements
            ringPattern = LocalisedString.GetString("RINGPATTERN") + " " + RefICR.PartnerConfig.RingPattern.ToString();
            // Outside quick mode, _arsId keeps whatever it held before. In quick mode an empty
            // destination is replaced by the first coverage option naming the operator group,
            // written to the route through the setter.
            if (((SipTrunkAdministration)parentControl).CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.QuickMode)
            {
                if (RefARS != null)
                {
                    _arsId = RefARS.Id.ToString();
                }
                else
                {
                    _arsId = LocalisedString.GetString("NONE");
                }

                //IPOffice 9.1 QuickMode bug fix
                if (string.IsNullOrEmpty(this.Destination))
                {
                    foreach (string option in ((SipTrunkAdministration)parentControl).CoverageExtnsOptions)
                    {
                        if (option.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
                        {
                            this.Destination = option;
                            break;
                        }
                    }
                }
                //IPOffice 9.1 QuickMode bug fix
            }

            authenticationName = RefSipChannel.AuthName;
            pAssertID = RefSipChannel.PAIName;
            if ((RefSipChannel.UseProfile & 1) == 0)
            {
                registrationRequired = true;
            }
            else
            {
                registrationRequired = false;
            }
        }

        //IPOffice 8.0 UI Enhancements
        public string ARSId
        {
            get
            {
                return _arsId;
            }

            set
            {
                _arsId = value;

                // A failed parse leaves 0, so only a positive number with an ARS record present
                // changes the ARS Id and sets its Name to that number's text. _arsId stores the
                // raw string either way.
                uint arsId = 0;
                uint.TryParse(value, out arsId);
                if (arsId > 0 && RefARS != null)
                {
                    RefARS.Id = arsId;
                    RefARS.Name = arsId.ToString();
                }
            }
        }

        // class level methods to expose our public properties
        public String Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public String LocalUri
        {
            get
            {
                return localUri;
            }

            set
            {
                localUri = value;

                RefICR.IncomingNumber = localUri;
                RefSipChannel.Name = localUri;

                // The first ARS short code dials ".S" followed by the local URI, so it follows URI
                // edits; this only happens when an ARS record has at least one short code.
                if (RefARS != null && RefARS.ShortCodeList.Count > 0)
                {
                    ((ManagedCfgShortCode)RefARS.ShortCodeList[0]).TelephoneNumber = ".S" + localUri;
                }
            }
        }

        public String Password
        {
            // The real password is returned only on non-production builds with development mode
            // on. Otherwise it is asterisks of the same length, so "abc" shows as "***".
            get
            {
                //IPOffice-Security-Password
                if (MainForm.Instance.IsProductionBuild)
                {
                    return new String('*', password.Length);
                }

                if (MainForm.Instance.CurrentSystem.DevelopmentOn)
                {
                    return password;
                }
                else
                {
                    return new String('*', password.Length);
                }
                //IPOffice-Security-Password
            }

            set
            {
                password = value;

                // assign to the supporting managed channel.
                RefSipChannel.Password = password;
            }
        }

        public String DisplayName
        {
            get
            {
                return displayName;
            }

            set
            {
                displayName = value;
                RefSipChannel.DisplayName = displayName;
            }
        }

        public String Destination
        {
            get
            {
                return destination;

            }

            set
            {
                destination = value;
                // Replace removes every "#", not just the leading one. The same converted value
                // goes to the first target and to the route's own Destination, keeping them equal;
                // the target list must have at least one entry.
                RefICR.ManagedICRTargets[0].Destination = TrunksHelper.GetDestination(destination.Replace("#", ""));
                RefICR.Destination = TrunksHelper.GetDestination(destination.Replace("#", ""));
            }
        }

        public String RingPattern
        {
            get
            {
                return ringPattern;
            }

            set
            {

                // assign the selected choice to our class member.
                ringPattern = value;

                // assign to the managed data model.
                RefICR.PartnerConfig.RingPattern = Convert.ToUInt32(TrunksHelper.ExtractNumber(ringPattern));
            }
        }

        public bool RegistrationRequired
        {
            get
            {
                return registrationRequired;
            }

            // UseProfile is replaced as a whole by 0 or 1, so any other bits read in the
            // constructor are cleared when this is set.
            set
            {
                // assign the selected choice to our class member.
                registrationRequired = value;

                // assign to the supporting managed channel.
                if (registrationRequired)
                {
                    RefSipChannel.UseProfile = 0;
                }
                else
                {
                    RefSipChannel.UseProfile = 1;
                }
            }
        }

        public String AuthenticationName
        {
            get
            {
                return authenticationName;
            }

            // Stored locally and copied to the channel's AuthName; Update and the constructor read
            // it back from there.
            set
            {
                authenticationName = value;

                // assign to the supporting managed channel.
                RefSipChannel.AuthName = authenticationName;
            }
        }

        public String PAssertID
        {
            get
            {
                return pAssertID;
            }

            // Stored locally and copied to the channel's PAIName, which is the source the
            // constructor and Update read.
            set
            {
                pAssertID = value;

                // assign to the supporting managed channel.
                RefSipChannel.PAIName = pAssertID;
            }
        }     
    }
    //IPOffice 8.0 UIEnhancements
}
