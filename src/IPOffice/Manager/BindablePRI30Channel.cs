/*
 * Wraps one PRI30 channel for data binding and keeps its editable values in step with the
 * underlying ManagedChannel and with the incoming call route whose LineGroupId equals the
 * channel's appearance ID. The constructor reads that route's first target and ring pattern into
 * display strings. When no route matches, it falls back to the localised NONE and ring pattern 1.
 * The AppearanceID, LocalNumber and Anonymous setters write through to the channel, while
 * Destination and RingPattern write through to the matching route in the shared list, so
 * PRI30Channel must be assigned before any of them run.
 */
using System;
using System.Collections;
using Galdevia.IPOffice.Localise;
using System.Text;

namespace Galdevia.IPOffice.Manager
{
    public class BindablePRI30Channel
    {
        string key;
        /// <summary>
        /// Target of the write-through setters; while it is null, the AppearanceID, LocalNumber and
        /// Anonymous setters would throw.
        /// </summary>
        ManagedChannel originalPRI30Channel = null;
        int channelNo;
        string appearanceId;
        string localNumber;
        bool anonymous;
        string destination;
        string ringPattern;

        /// <summary>
        /// The constructor replaces this with the caller's list, so route edits made here change
        /// the caller's route objects.
        /// </summary>
        ArrayList clonedIncomingCallRoutes = new ArrayList();
        ArrayList users = null;
        ArrayList extensions = null;

        public BindablePRI30Channel(ManagedCfgLine line, ManagedChannel ch, ArrayList icrs, ArrayList userList, ArrayList extnList)
        {
            clonedIncomingCallRoutes = icrs;
            users = userList;
            extensions = extnList;
            Key = Guid.NewGuid().ToString();//new a key to it so we can match for Update.
            // Must come before AppearanceID, whose setter writes into this channel.
            PRI30Channel = ch;
            AppearanceID = ch.LineAppearanceID;
            // An empty appearance ID means no line group, so no route is looked up; a non-empty ID
            // must be numeric or Convert.ToInt32 throws.
            if(AppearanceID != "")
            {
                foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                {
                    if (route.LineGroupId == Convert.ToInt32(AppearanceID))
                    {
                        // Only the route's first target is consulted; an empty destination is
                        // shown as NONE.
                        if (route.ManagedICRTargets[0].Destination == "")
                        {
                            Destination = LocalisedString.GetString("NONE");
                        }
                        else
                        {
                            string dest = TrunksHelper.GetDisplayDestination(route.ManagedICRTargets[0].Destination, users);
                            // When an extension list is given and the target is not a real
                            // extension, a display string containing "::" gets a "#" prefix, which
                            // the Destination setter strips again.
                            if(extnList !=null &&  !TrunksHelper.IsRealExtn(route.ManagedICRTargets[0].Destination, extensions))
                            {
                                if(dest.Contains("::"))
                                {
                                    Destination = "#" + dest;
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

                        }
                        // Because appearanceId still holds the matched ID here, these setter calls
                        // also write the converted values back into the route; for example, a
                        // stored ring pattern of 3 shows as the localised label followed by " 3".
                        RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + route.PartnerConfig.RingPattern ;
                        break;
                    }
                }
                // Covers the case where no route matched; clearing AppearanceID last also resets
                // the channel's IncomingGroupID to 0.
                if(string.IsNullOrEmpty(Destination) || string.IsNullOrEmpty(RingPattern))
                {
                    Destination = LocalisedString.GetString("NONE");
                    RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + 1;
                    AppearanceID  = "";
                }
            }
            else
            {
                // With appearanceId empty, these setters only store the values and touch no route.
                Destination = LocalisedString.GetString("NONE");
                RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + 1;
            }
            LocalNumber = ch.LocalNumber;
            Anonymous = ch.Privacy;
        }
        #region Public Properties
        public string Key
        {
            get { return key; }
            set { key = value; }
        }
       
        /// <summary>
        /// Not assigned by the constructor, so it stays 0 unless the caller sets it.
        /// </summary>
        public int Channel
        {
            get { return channelNo; }
            set { channelNo = value; }
        }
        public string AppearanceID
        {
            get { return appearanceId; }
            set  
            {
                appearanceId = value;
                // The channel's IncomingGroupID mirrors the ID as an integer, or 0 when the ID is
                // empty.
                originalPRI30Channel.LineAppearanceID = appearanceId;
                if(originalPRI30Channel.LineAppearanceID != "")
                {
                    originalPRI30Channel.IncomingGroupID = Convert.ToInt32(appearanceId);
                }
                else
                {
                    originalPRI30Channel.IncomingGroupID = 0;
                }
            }
        }
        public string LocalNumber
        {
            get { return localNumber; }
            set 
            { 
                localNumber = value;
                originalPRI30Channel.LocalNumber = localNumber;
            }
        }
        public bool Anonymous
        {
            get { return anonymous; }
            set 
            { 
                anonymous = value;
                originalPRI30Channel.Privacy = anonymous;
            }
        }
        public string Destination
        {
            get { return destination; }
            set 
            { 
                destination = value;
                if(appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (route.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // NONE maps back to an empty destination; otherwise "#" is removed and
                            // TrunksHelper.GetDestination converts the display text for both the
                            // target and the route.
                            route.ManagedICRTargets[0].Destination = destination == LocalisedString.GetString("NONE") ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
                            route.Destination = destination == LocalisedString.GetString("NONE") ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
                            break;
                        }
                    }
                }
                
            }
        }
        public string RingPattern
        {
            get { return ringPattern; }
            set 
            { 
                ringPattern = value;
                if (appearanceId != "")
                {
                    foreach (ManagedCfgInCallRoute route in clonedIncomingCallRoutes)
                    {
                        if (route.LineGroupId == Convert.ToInt32(appearanceId))
                        {
                            // The number taken from the display text must lie in 0 to 255, or
                            // Convert.ToByte throws.
                            route.PartnerConfig.RingPattern = Convert.ToByte(TrunksHelper.ExtractNumber(ringPattern));
                            break;
                        }
                    }
                }
            }
        }
        public ManagedChannel PRI30Channel
        {
            get { return originalPRI30Channel; }
            // Replacing the channel does not refresh the cached fields, which still hold the
            // previous channel's values.
            set { originalPRI30Channel = value; }
        }
        #endregion
    }
}
