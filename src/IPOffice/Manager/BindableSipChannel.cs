using System;
using System.Text;
using Galdevia.IPOffice.Localise;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Grid row for one SIP channel. It mirrors the managed channel and reads and writes its
    /// incoming call route, found by matching the numeric appearance to LineGroupId.
    /// </summary>
    public class BindableSipChannel
    {
        public ManagedSIPChannel RefSipChannel = null;
        private UserControl parentTaskControl = null;

        // class level variables
        private String key = string.Empty;
        private int channel;
        private String appearance = string.Empty;
        private String direction = string.Empty;
        private String displayName = string.Empty;
        private String localUri = string.Empty;
        private String password = string.Empty;
        private bool anonymous;
        private String coverageExtension = string.Empty;
        private String ringPattern;
        private bool registrationRequired;
        private String authenticationName;
        private String pAssertID;

        // construction
        public BindableSipChannel(UserControl parentCtrl, ManagedSIPChannel managedSipChannel)
        {
            // The key is a new GUID each time, so it identifies this wrapper, not the underlying
            // channel.
            key = Guid.NewGuid().ToString();
            this.parentTaskControl = parentCtrl;

            // store the supporting managed channel
            this.RefSipChannel = managedSipChannel;
            //IP Office 8.0-Min-Support-Channel-Start

            if (string.IsNullOrEmpty(RefSipChannel.AppearanceId) && !RefSipChannel.DIDIncoming)
            {
                // A channel with no appearance that is not call-by-call gets a new incoming call
                // route, numbered one above the current maximum group ID. The local appearance
                // field takes the new group ID, so the route lookup below finds it.
                ManagedCfgInCallRoute icr = (ManagedCfgInCallRoute)((SipTrunkAdministration)parentTaskControl).CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.IncomingCallRoute, ManagedRecord.ManagedRecordSubType.Default);
                //IP Office 8.0-Min-Support-channel
                icr.LineGroupId = ((SipTrunkAdministration)parentTaskControl).GetMaxICRLineGroupID() + 1;
                this.RefSipChannel.AppearanceId = icr.LineGroupId.ToString();
                appearance = RefSipChannel.AppearanceId;
                ((SipTrunkAdministration)parentTaskControl).IncomingCallRoutes.Add(icr);
            }
            else
            {
                appearance = RefSipChannel.AppearanceId;
            }
            //IP Office 8.0-Min-Support-Channel-End

            // CallbyCall-PreFix
            // set direction property based on the DID flag.
            if (RefSipChannel.DIDIncoming)
            {
                //IPOffice 8.0 UI Enhancements
                this.direction = ((SipTrunkAdministration)parentTaskControl)._system.Version8AndHigher &&
                                  ((SipTrunkAdministration)parentTaskControl)._system.PartnerEmulation.SystemModeProp.Native == MSystemMode.QuickMode ?
                                  LocalisedString.GetString("CALLBYCALL") :
                                    LocalisedString.GetString("INCOMING_CALL_BY_CALL");
            }
            else
            {
                this.direction = LocalisedString.GetString("BOTHWAY");
            }


            // set displayname from sipChannel.
            this.displayName = RefSipChannel.DisplayName;

            // set localUri from sipChannel.
            this.localUri = RefSipChannel.Name;

            // set password from sipChannel.
            this.password = RefSipChannel.Password;

            // set privacy flag from sipChannel.
            this.anonymous = RefSipChannel.Privacy;
            
            // iterate the list of incoming call routes to disover the appearance, 
            // coverage extn and ring pattern values.
            foreach (ManagedCfgInCallRoute icr in ((SipTrunkAdministration)parentTaskControl).IncomingCallRoutes)
            {
                // Convert.ToInt32 throws if the appearance is neither empty, "DID" nor numeric.
                // Only the first target of the matched route is used.
                if (this.appearance != string.Empty && this.appearance != "DID" && icr.LineGroupId == Convert.ToInt32(this.appearance))
                {
                    // ring pattern
                    this.RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + icr.PartnerConfig.RingPattern.ToString();


                    // CallbyCall-PreFix
                    // coverage extension
                    string coverage = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination,
                      ((SipTrunkAdministration)parentTaskControl).CurrentSystem.Users());
                    // Method to find Destination "Name:16::SIP2", instead of "SIP2"
                    if (((SipTrunkAdministration)parentTaskControl).extensions != null
                        && !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination, ((SipTrunkAdministration)parentTaskControl).extensions))
                    {
                        // Names that are not real extensions and contain "::" get a "#" prefix so
                        // they match the coverage option text; the CoverageExtension setter strips
                        // it again.
                        if (coverage.Contains("::"))
                        {
                            coverage = "#" + coverage;
                        }
                    }

                    // Finding the value  
                    foreach (string option in ((SipTrunkAdministration)parentTaskControl).CoverageExtnsOptions)
                    {
                        if (coverage == option)
                        {
                            coverageExtension = option;
                            break;
                        }
                    }
                    
                    // A destination with no matching option shows as NONE rather than as blank.
                    if (string.IsNullOrEmpty(coverageExtension))
                    {
                        coverageExtension = LocalisedString.GetString("NONE");
                    }
                    //CallbyCall-PreFix


                    if (RingPattern == "") // in case patter not found
                    {
                        RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + (1).ToString();
                    }

                    break;  // exit as we matched the appearance.
                }
            }

            // CallbyCall-PreFix
            if (this.appearance == string.Empty)
            {
                this.coverageExtension = LocalisedString.GetString("NONE");

                // ring pattern
                this.ringPattern = LocalisedString.GetString("RINGPATTERN") + " " + 1.ToString();
            }

            //IP Office 9.1 Beta QuickMode Change : Set Operator as a default in case of Quick Mode
            if (((SipTrunkAdministration)parentTaskControl).CurrentSystem.Version7AndHigher &&
                ((SipTrunkAdministration)parentTaskControl).CurrentSystem.PartnerEmulation.SystemModeProp.Native == MSystemMode.QuickMode &&
                direction == LocalisedString.GetString("BOTHWAY") &&
                coverageExtension == LocalisedString.GetString("NONE"))
            {
                // There is no break here, so if several options contain the operator group text,
                // the last one wins. This only changes the displayed value, not the route.
                foreach (string option in ((SipTrunkAdministration)parentTaskControl).CoverageExtnsOptions)
                {
                    if (option.Contains(LocalisedString.GetString("SM_QUICKMODE_OPERATOR_GROUP")))
                    {
                        coverageExtension = option;
                    }
                }
            }
            //IP Office 9.1 Beta QuickMode Change : Set Operator as a default in case of Quick Mode

            // authentication name
            this.authenticationName = RefSipChannel.AuthName;

            // protocol P-Asserted Identity 
            this.pAssertID = RefSipChannel.PAIName;
            // Bit 0 of UseProfile set means registration is not required. The setter writes the
            // whole value as 0 or 1, clearing any other bits.
            if ((RefSipChannel.UseProfile & 1) == 0)
            {
                this.registrationRequired = true;
            }
            else
            {
                this.registrationRequired = false;
            }
        }

        /// <summary>
        /// Public method to allow the bindable channel to maintain synchronisation with its supporting 
        /// managed object instance. This must be called by the (parent) task control each time it enters its correspoinding
        /// action state - load or activate.
        /// </summary>
        public void Update()
        {
            // Unlike the constructor, Update never creates a route for a channel without an
            // appearance.
            this.appearance = RefSipChannel.AppearanceId;

            // set direction property based on the DID flag.
            if (RefSipChannel.DIDIncoming)
            {
                //IPOffice 8.0 UI Enhancements
                this.direction = ((SipTrunkAdministration)parentTaskControl)._system.Version8AndHigher &&
                                  ((SipTrunkAdministration)parentTaskControl)._system.PartnerEmulation.SystemModeProp.Native == MSystemMode.QuickMode ?
                                  LocalisedString.GetString("CALLBYCALL") :
                                    LocalisedString.GetString("INCOMING_CALL_BY_CALL");
            }
            else
            {
                this.direction = LocalisedString.GetString("BOTHWAY");
            }

            // set displayname from sipChannel.
            this.displayName = RefSipChannel.DisplayName;

            // set localUri from sipChannel.
            this.localUri = RefSipChannel.Name;

            // set password from sipChannel.
            this.password = RefSipChannel.Password;

            // set privacy flag from sipChannel.
            this.anonymous = RefSipChannel.Privacy;

            // iterate the list of incoming call routes to disover the appearance, 
            // coverage extn and ring pattern values.
            foreach (ManagedCfgInCallRoute icr in ((SipTrunkAdministration)parentTaskControl).IncomingCallRoutes)
            {
                // When no route matches, the previous coverage and ring pattern values are kept
                // rather than reset.
                if ((this.appearance != string.Empty && this.appearance != "DID") && (Convert.ToInt32(this.appearance) == icr.LineGroupId))
                {

                    // ring pattern
                    this.RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + icr.PartnerConfig.RingPattern.ToString();

                    // coverage extension
                    // CallbyCall-PreFix
                    string coverage = TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination,
                          ((SipTrunkAdministration)parentTaskControl).CurrentSystem.Users());
                    // Method to find Destination "Name:5", instead of "5"
                    if (((SipTrunkAdministration)parentTaskControl).extensions != null &&
                        !TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination,
                        ((SipTrunkAdministration)parentTaskControl).extensions))
                    {
                        if (coverage.Contains("::"))
                        {
                            coverage = "#" + coverage;
                        }
                    }

                    // Finding the value  
                    foreach (string option in ((SipTrunkAdministration)parentTaskControl).CoverageExtnsOptions)
                    {
                        if (coverage == option)
                        {
                            coverageExtension = option;
                            break;
                        }
                    }
                    if (string.IsNullOrEmpty(coverageExtension))
                    {
                        coverageExtension = LocalisedString.GetString("NONE");
                    }
                    //CallbyCall-PreFix

                    break;  // exit as we matched the appearance.
                }
            }

            // authentication name
            this.authenticationName = RefSipChannel.AuthName;

            // protocol P-Asserted Identity 
            this.pAssertID = RefSipChannel.PAIName;
            if ((RefSipChannel.UseProfile & 1) == 0)
            {
                this.registrationRequired = true;
            }
            else
            {
                this.registrationRequired = false;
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

        public int Channel  // CallbyCall-PreFix
        {
            get
            {
                return channel;
            }
            set
            {
                channel = value;
                
                // CallbyCall-PreFix
                if (RefSipChannel.AppearanceId != "DID")
                {
                    // assign to the supporting managed channel.
                    RefSipChannel.LineNumber = value;
                    RefSipChannel.NumChannels = 1;
                }
                else
                {
                    // assign to the supporting managed channel.
                    RefSipChannel.LineNumber = 0;
                    RefSipChannel.NumChannels = 0;
                }
                //CallbyCall-PreFix
            }
        }

        public String Appearance
        {
            get
            {
                return appearance;
            }

            set
            {
                appearance = value;

                // assign to the supporting managed channel.
                RefSipChannel.AppearanceId = appearance;

                int incominggroupIDValue = 0;
                // A non-numeric appearance, such as "DID" or empty, clears the incoming group ID
                // to 0.
                if (int.TryParse(appearance, out incominggroupIDValue))
                {
                    RefSipChannel.IncomingGroupID = incominggroupIDValue; //E3-P-330938
                }
                else
                {
                    RefSipChannel.IncomingGroupID = 0;
                }

                if (appearance == string.Empty)
                {
                    this.coverageExtension = LocalisedString.GetString("NONE");

                    // ring pattern
                    this.ringPattern = LocalisedString.GetString("RINGPATTERN") + " " + (1).ToString();
                }
            }
        }

        public String Direction
        {
            get
            {
                return direction;
            }

            set
            {
                direction = value;

                //IPOffice-8.0-UIEnhancements
                if ((direction == LocalisedString.GetString("INCOMING_CALL_BY_CALL")) ||
                    (direction == LocalisedString.GetString("CALLBYCALL")))
                //IPOffice-8.0-UIEnhancements
                {
                    // manager doesn't support both-way DID so assume incoming.
                    // assign to the supporting managed channel.
                    this.RefSipChannel.DIDIncoming = true;
                }
                else
                {
                    // assign to the supporting managed channel.
                    this.RefSipChannel.DIDIncoming = false;
                }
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

                // assign to the supporting managed channel.
                RefSipChannel.DisplayName = displayName;
            }
        }

        public String LocalUri
        {
            get
            {

                // An empty URI shows placeholder text; the managed channel still holds the empty
                // value.
                if (string.IsNullOrEmpty(localUri))
                {
                    return Resources.SIPTRUNKADMIN_LOCALURI_DEFAULT_TEXT;
                }

                return localUri;
            }

            set
            {
                localUri = value;

                // assign to the supporting managed channel.
                RefSipChannel.Name = localUri;
            }
        }

        public String Password
        {
            get
            {
                //IPOffice-Security-Password
                if (MainForm.Instance.IsProductionBuild)
                {
                    // Production builds always mask; the mask keeps the real length, so a null
                    // password throws here.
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

        public bool Anonymous
        {
            get
            {
                return anonymous;
            }

            set
            {
                anonymous = value;

                // assign to the supporting managed channel.
                RefSipChannel.Privacy = anonymous;
            }
        }

        public String CoverageExtension
        {
            get
            {
                return coverageExtension;
            }

            set
            {

                // assign the selected choice to our class member.
                coverageExtension = value;

                // CallbyCall-PreFix
                // assign to the supporting call-by-call route.
                foreach (ManagedCfgInCallRoute icr in ((SipTrunkAdministration)parentTaskControl).IncomingCallRoutes)
                {
                    if (this.appearance != string.Empty && this.appearance != "DID" && Convert.ToInt32(this.appearance) == icr.LineGroupId)
                    {
                        // Clearing the coverage empties both the first target and the route's own
                        // destination.
                        if (string.IsNullOrEmpty(coverageExtension))
                        {
                            icr.ManagedICRTargets[0].Destination = string.Empty;
                            icr.Destination = string.Empty;
                        }
                        else
                        {
                            // The "#" added for display is removed before the destination is
                            // turned back into configuration form.
                            icr.ManagedICRTargets[0].Destination = TrunksHelper.GetDestination(coverageExtension.Replace("#", ""));
                            icr.Destination = TrunksHelper.GetDestination(coverageExtension.Replace("#", ""));
                        }
                        break;
                    }
                }
                // CallbyCall-PreFix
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


                // assign to the supporting call-by-call route.
                foreach (ManagedCfgInCallRoute icr in ((SipTrunkAdministration)parentTaskControl).IncomingCallRoutes)
                {
                    int appNum = 0;
                    // Pattern text such as "<RINGPATTERN> 3" is reduced to its number before being
                    // stored. Without a numeric appearance, nothing is written.
                    if (int.TryParse(this.appearance, out appNum) && icr.LineGroupId == Convert.ToInt32(this.appearance))
                    {
                        // assign to the managed data model.
                        icr.PartnerConfig.RingPattern = Convert.ToUInt32(TrunksHelper.ExtractNumber(ringPattern));
                        break;
                    }
                }

            }
        }

        public bool RegistrationRequired
        {
            get
            {
                return registrationRequired;
            }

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

            set
            {
                pAssertID = value;

                // assign to the supporting managed channel.
                RefSipChannel.PAIName = pAssertID;
            }
        }
    }
}
