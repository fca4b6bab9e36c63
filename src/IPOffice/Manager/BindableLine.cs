using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;
using Galdevia.IPOffice.Manager;
using Galdevia.IPOffice.Manager.Properties;
using UpgdWiz;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Used in the databingings of the line grid in the sip trunk admin task with in the manager 
    /// application.
    /// </summary>
    class BindableLine
    {
        /// <summary>
        /// Every setter below writes through to this line as well as to its own cached field, so
        /// grid edits change the configuration at once.
        /// </summary>
        private ManagedCfgSIPLine sipLine = null;

        // class level strings to represent grid collumns.
        private String descriptiveName = null;
        private String domainName = null;
        private String authenticationName = null;
        private String password = null;
        private String noOfChannels = null;
        private String transportProtocol = null;
        private UInt32 sendPort = new UInt32();
        private UInt32 listenPort = new UInt32();

        UserControl parentTaskControl = null;
        
        //IP Office 8.0-Min-Support-Channel
        public static bool IsMaxLineAppIdReached = false;
        //IP Office 8.0-Min-Support-Channel

        /// <summary>
        /// The parent class must call this method whilst iterating his IPO Line list, implementing a filter to select sip lines only.
        /// </summary>
        /// <param name="line">The instance of the actual sip line.</param>
        public BindableLine(UserControl parentCtrl, ManagedCfgSIPLine line)
        {
            // The parent control is later cast to SipTrunkAdministration when channels are added
            // or removed, so it must be that type.
            parentTaskControl = parentCtrl;
            sipLine = line;
            descriptiveName = sipLine.telephone_number;
            domainName = sipLine.ITSPName;
                        
            // line credentials
            if (sipLine.SIPCredentialList.Count > 0)
            {
                // Only the first credential entry is read or written; any further entries in the
                // list are left untouched.
                ManagedCfgSIPTrunkParams param = (ManagedCfgSIPTrunkParams)sipLine.SIPCredentialList[0];
                authenticationName = param.Username;
                password = param.Password;
            }

            // The protocol is cached as its ToString text, while the TransportProtocol setter
            // compares against localised names.
            transportProtocol = sipLine.Protocol.ToString();
            sendPort = sipLine.SendPort;
            listenPort = sipLine.ListenPort;

            // calculate the number of managed channels.
            Int32 count = 0;
            // Channels whose appearance is "DID" are call-by-call entries, not numbered channels,
            // so they are left out of the count.
            foreach (ManagedSIPChannel channel in sipLine.Channels)
            {
                if (channel.AppearanceId != "DID")
                {
                    count++;
                }
            }
            noOfChannels = count.ToString();
        }

        /// <summary>
        /// Public property to expose unique identifier.
        /// </summary>
        public string Key
        {
            get
            {
                return sipLine.GetKey();
            }
        }

        /// <summary>
        /// Public property to return the actual sip line.
        /// </summary>
        public ManagedCfgSIPLine RefSipLine
        {
            get
            {
                return sipLine;
            }
        }

        /// <summary>
        /// Public property to expose line descriptive name.
        /// </summary>
        public String DescriptiveName
        {
            get
            {
                return descriptiveName;
            }

            set
            {
                descriptiveName = (string)value;
                sipLine.telephone_number = descriptiveName;
            }
        }

        /// <summary>
        /// Public property to expose the domain name.
        /// </summary>
        public String DomainName
        {
            get
            {
                return domainName;
            }

            set
            {
                // set damain name
                domainName = value;
                sipLine.ITSPName = domainName;
            }
        }

        /// <summary>
        /// Public property to expose the authentication name.
        /// </summary>
        public String AuthenticationName
        {
            get
            {
                return authenticationName;
            }

            set
            {
                authenticationName = value;
                if (sipLine.SIPCredentialList.Count > 0)
                {
                    // An existing first credential is updated in place, even when the new name is
                    // empty.
                    ManagedCfgSIPTrunkParams param = (ManagedCfgSIPTrunkParams)sipLine.SIPCredentialList[0];
                    param.Username = authenticationName;
                }
                else
                {
                    // No credential entry is created just to hold an empty name; when one is
                    // created, its password is left unset.
                    if (authenticationName != String.Empty)
                    {
                        ManagedCfgSIPTrunkParams param = new ManagedCfgSIPTrunkParams();
                        ArrayList paramList = new ArrayList();

                        param.Username = authenticationName;
                        paramList.Add(param);
                        sipLine.SIPCredentialList = paramList;
                    }
                }
            }
        }

        /// <summary>
        /// Public property to expose the password.
        /// </summary>
        public String Password
        {
            get
            {
                //IPOffice-Security-Password
                if (MainForm.Instance.IsProductionBuild)
                {
                    // Production builds always mask, whatever the development setting; the mask
                    // keeps the real length and is empty if no password was read.
                    return new String('*', (password ?? String.Empty).Length);
                }

                if (MainForm.Instance.CurrentSystem.DevelopmentOn)
                {
                    return password;
                }
                else
                {
                    return new String('*', (password ?? String.Empty).Length);
                }
                //IPOffice-Security-Password
            }

            set
            {
                password = value;
                if (sipLine.SIPCredentialList.Count > 0)
                {
                    ManagedCfgSIPTrunkParams param = (ManagedCfgSIPTrunkParams)sipLine.SIPCredentialList[0];
                    param.Password = password;
                }
                else
                {
                    // As with the name, a fresh credential list holds only the password and
                    // replaces whatever list the line had.
                    if (password != String.Empty)
                    {
                        ManagedCfgSIPTrunkParams param = new ManagedCfgSIPTrunkParams();
                        ArrayList paramList = new ArrayList();
                        param.Password = password;
                        paramList.Add(param);
                        sipLine.SIPCredentialList = paramList;
                    }
                }
            }
        }

        /// <summary>
        /// Public property to determine the sip line number of channels.
        /// </summary>
        public String NoOfChannels
        {
            get
            {
                return noOfChannels;
            }

            set
            {
                int noOfChannelsToBeSave = 0;
                // Non-numeric or negative input is dropped silently and the cached count stays as it was.
                if (!int.TryParse(value, out noOfChannelsToBeSave) || noOfChannelsToBeSave < 0)
                {
                    return;
                }

                // Counts above 24 are refused with a message box and nothing changes.
                if (int.TryParse(value, out noOfChannelsToBeSave) && Convert.ToInt32(value) > Convert.ToInt32(24))
                {
                    UpgradeWiz.ShowMessageBox(parentTaskControl, Resources.MAX_SIP_CHANNELS_EXCEEDED, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Entering the current count again does nothing, so no channels are added or
                // deleted.
                if (int.TryParse(value, out noOfChannelsToBeSave) && int.TryParse(noOfChannels, out noOfChannelsToBeSave) && Convert.ToInt32(noOfChannels) == Convert.ToInt32(value))
                {
                    return;
                }

                if (int.TryParse(value, out noOfChannelsToBeSave) && int.TryParse(noOfChannels, out noOfChannelsToBeSave) && sipLine.Channels != null && Convert.ToInt32(noOfChannels) < Convert.ToInt32(value))
                {
                    // One channel is added per missing slot, renumbering and reloading the grid
                    // after each addition so the next group ID check sees the new maximum.
                    for (int i = 0; i < (Convert.ToInt32(value) - Convert.ToInt32(noOfChannels)); i++)
                    {
                        //E3-P-C1000-CLI-E3-P-TC1003
                        //IP Office 8.0-Min-Support-Channel
                        if (((SipTrunkAdministration)parentTaskControl).GetMaxICRLineGroupID() + 1 <= 64)//E3-P-C1000-CLI-E3-P-TC1003
                        {
                            // Line group IDs are capped at 64; adding stops at the first channel
                            // that would go past the cap.
                            IsMaxLineAppIdReached = false;
                            ((SipTrunkAdministration)parentTaskControl).AddNewSIPChannel();
                            ((SipTrunkAdministration)parentTaskControl).RequestRenumberSIPICR();
                            ((SipTrunkAdministration)parentTaskControl).LoadSipChannels();
                        }
                        else
                        {
                            // When the cap is hit, the count is recorded as the channels actually
                            // added. For example, going from 2 to 10 after 3 additions leaves "5".
                            // The return also skips the final assignment of the requested value.
                            int number = i + Convert.ToInt32(noOfChannels);
                            noOfChannels = number.ToString();
                            value = number.ToString();
                            IsMaxLineAppIdReached = true;
                            return;
                        }
                        //IP Office 8.0-Min-Support-Channel
                    }
                }
                else
                {
                    // This branch also runs when the new count is higher but Channels is null; the
                    // difference is then negative, no rows are selected, and the delete still
                    // runs.
                    int count = 0;
                    if (int.TryParse(value, out noOfChannelsToBeSave) && int.TryParse(noOfChannels, out noOfChannelsToBeSave))
                    {
                        count = Convert.ToInt32(noOfChannels) - Convert.ToInt32(value);

                    }
                    else
                    {
                        return;
                    }

                    IsMaxLineAppIdReached = false;
                    // Channels are removed from the bottom of the grid upward. The range check
                    // stops the walk at the first row, so asking to drop more rows than exist just
                    // removes them all.
                    int lastRowIndex = ((SipTrunkAdministration)parentTaskControl).SipChannelsGrid.Rows.Count - 1;
                    for (int i = 1; i <= count; i++)
                    {
                        if (lastRowIndex >= 0 && lastRowIndex < ((SipTrunkAdministration)parentTaskControl).SipChannelsGrid.Rows.Count)
                        {
                            ((SipTrunkAdministration)parentTaskControl).SipChannelsGrid.Rows[lastRowIndex].Selected = true;
                            lastRowIndex = lastRowIndex - 1;
                        }
                    }

                    ((SipTrunkAdministration)parentTaskControl).DeleteSelectedSipChannels();
                    // The selection is cleared afterwards so later grid actions do not act on
                    // leftover selected rows.
                    foreach (DataGridViewRow row in ((SipTrunkAdministration)parentTaskControl).SipChannelsGrid.Rows)
                    {
                        row.Selected = false;
                    }
                }

                noOfChannels = value;
            }
        }

        /// <summary>
        /// Return the channel that uniquely identifies a specified appearance ID and LocalURI.
        /// </summary>
        /// <param name="appearanceId"></param>
        /// <return>The managed channel or null if there is no match.</return>
        public ManagedSIPChannel GetChannel(string appearanceId, string localUri)
        {
            // The first channel that matches both the appearance and the local URI (the channel
            // Name) wins; null is returned when none match.
            foreach (ManagedSIPChannel channel in sipLine.Channels)
            {
                if (channel.AppearanceId == appearanceId && channel.Name == localUri)
                {
                    return channel;
                }
            }

            return null;
        }

        /// <summary>
        /// Public property to expose the transport protocol used.
        /// </summary>
        public String TransportProtocol
        {
            get
            {
                return transportProtocol;
            }

            set
            {
                transportProtocol = value;

                ManagedSIPProtocol protocol = new ManagedSIPProtocol();

                // The text is compared with localised names, so an unmatched value updates the
                // cache but leaves the line's protocol as it was.
                if (this.transportProtocol == LocalisedString.GetString("TCP"))
                {
                    sipLine.Protocol = (ManagedSIPProtocol)protocol.Translate2(1);
                }
                else if ((this.transportProtocol == LocalisedString.GetString("UDP")))
                {
                    sipLine.Protocol = (ManagedSIPProtocol)protocol.Translate2(2);
                }
                else if (this.transportProtocol == LocalisedString.GetString("DNS"))
                {
                    sipLine.Protocol = (ManagedSIPProtocol)protocol.Translate2(17);
                }

                protocol = null;
            }
        }

        /// <summary>
        /// Public property to expose the send port.
        /// </summary>
        public UInt32 SendPort
        {
            get
            {
                return sendPort;
            }

            set
            {
                sendPort = value;
                sipLine.SendPort = sendPort;
            }
        }

        /// <summary>
        /// Public property to expose the listen port.
        /// </summary>
        public UInt32 ListenPort
        {
            get
            {
                return listenPort;
            }

            set
            {
                listenPort = value;
                sipLine.ListenPort = listenPort;
            }
        }
    }
}
