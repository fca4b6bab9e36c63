/*
 * Turns one raw keypress entry into display text. The constructor keeps the key as given, swaps
 * the action code for a localised label, and rewrites the destination into a readable form using
 * the users, extensions and hunt groups of MainForm.Instance.CurrentSystem. The three properties
 * expose these values and can overwrite them with no further translation.
 */
using Galdevia.IPOffice.Localise;
using System;
using System.Linq;
using System.Text;

namespace Galdevia.IPOffice.Manager
{
    // Class containing a keypress and a action.

    public class KeyAction
    {
        private string strKey;        // Key pressed.
        private string strAction;     // Associated action.
        private string strDestination;// action destination.
        /// <summary>
        /// Built in the constructor from a localised string plus a trailing space, and used only to
        /// label auto-attendant destinations.
        /// </summary>
        private string AADisplayNamePrefix;

        // Property used to store the Key pressed.
        public string key
        {
            get { return strKey; }
            set { strKey = value; }
        }
        // Property used to store the action.
        public string Action
        {
            get { return strAction; }
            set { strAction = value; }
        }
        // Property used to store the action destination.
        public string Destination
        {
            get { return strDestination; }
            set { strDestination = value; }
        }
        /// <summary>
        /// Reads MainForm.Instance.CurrentSystem, so a system must be loaded before a KeyAction is
        /// built.
        /// </summary>
        public KeyAction(string key, string action, string destination)
        {

            strKey = key;

            AADisplayNamePrefix = LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";

            // Action codes are matched exactly and case-sensitively, so any unknown code,
            // including null, gets the same no-action label as Not_defined.
            if (action == "Not_defined")
                strAction = LocalisedString.GetString("AUTOATTENDANT_NO_ACTION");
            else
                if (action == "DialByName")
                strAction = LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NAME");
            else
                    if (action == "DialByNumber")
                strAction = LocalisedString.GetString("AUTOATTENDANT_DIAL_BY_NUMBER");
            else
                        if (action == "BlindTransfer")
                strAction = LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_NUMBER");
            else
                            if (action == "TransferToAutoAttendant")
                strAction = LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_AA");
            else
                                if (action == "TransferToEmergencyGreeting")
                strAction = LocalisedString.GetString("AUTOATTENDANT_TRANSFER_TO_EMERGENCY_GREETING");
            else
                                    if (action == "ReplayGreeting")
                strAction = LocalisedString.GetString("AUTOATTENDANT_REPLAY_GREETING");
            else strAction = LocalisedString.GetString("AUTOATTENDANT_NO_ACTION");
            // Destination rules are tried in this order. So "778" and anything starting with "76"
            // win even for an auto-attendant action, and the "::" check only sees values that
            // matched none of them.
            if (destination == "778")
            { strDestination = LocalisedString.GetString("VOICEMAILCOLLECT"); }
            else if (destination.StartsWith("76"))
                strDestination = LocalisedString.GetString("MODEM");
            else if ((destination != "") && (action == "TransferToAutoAttendant"))
            {
                // The result is the prefix, one space, then whatever number
                // TrunksHelper.ExtractNumber returns for the destination.
                strDestination =AADisplayNamePrefix + TrunksHelper.ExtractNumber(destination);
            }

            else if (destination.Contains("::"))
            {
                string strDisplayDestination = TrunksHelper.GetDisplayDestination(destination.Substring(0, destination.IndexOf("::")), MainForm.Instance.CurrentSystem.Users());
                // Only the text before the first "::" is checked. If it is not a real extension
                // and its display form still contains "::", the destination gets a leading "#";
                // otherwise it is kept as is. The display form serves only this test.
                if (!TrunksHelper.IsRealExtn(destination.Substring(0, destination.IndexOf("::")), MainForm.Instance.CurrentSystem.Extensions()) && strDisplayDestination.Contains("::"))
                    strDestination = "#" + destination;
                else
                strDestination = destination;
        }
            else if (destination == "")
                strDestination = "";
            else
            {
                // A hunt group is matched on exact name. When nothing matches, strDestination
                // keeps the raw destination.
                strDestination = destination;
                foreach (ManagedCfgHuntGroup huntgroup in MainForm.Instance.CurrentSystem.HuntGroups())
                {
                    // The first hunt group with that exact name is used, and the loop stops there.
                    if (huntgroup.Name == destination)
                    {
                        strDestination = TrunksHelper.GetDisplayHuntGroup(huntgroup);
                        break;
                    }
                }
            }


        }
    }
}
