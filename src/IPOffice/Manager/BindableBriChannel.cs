/*
 * Wraps one BRI line channel as an editable row, writing each edited field back to the wrapped
 * ManagedChannel and, for destination and ring pattern, into the incoming call route whose
 * LineGroupId matches the channel's appearance ID. The constructor must set the channel before
 * anything else, because the AppearanceID setter writes into it. It then builds a channel label,
 * finds the matching route in the passed list and fills the display values from it. The route list
 * is kept by reference, so edits change the caller's route objects.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using Galdevia.IPOffice.Localise;


namespace Galdevia.IPOffice.Manager
{
	public class BindableBRIChannel {
				
		private string key;
		public string Key
		{
			get {return key;}
			set {key = value;}
		}
		
		private ManagedChannel originalBRIChannel;
		
		private string channelNo;
		public string Channel
		{
			get {return channelNo;}
			set {channelNo = value;}
		}
		
		private string appearanceId;
		public string AppearanceID
		{
			get {return appearanceId;}
			set {
					appearanceId = value;
				    originalBRIChannel.LineAppearanceID = appearanceId;
				    // An empty appearance ID sets IncomingGroupID to 0; any other value must parse
				    // as an integer or Convert throws.
				    if (originalBRIChannel.LineAppearanceID != "") {
				    	originalBRIChannel.IncomingGroupID = Convert.ToInt32(appearanceId); 
				    }
				    else {
				    	originalBRIChannel.IncomingGroupID = 0;
				    }
					
				}
		}	
		
		private string localNumber;
		public string LocalNumber
		{
			get {return localNumber;}
			set {
					localNumber = value;
					originalBRIChannel.LocalNumber = localNumber;
				}
		}
		
		private bool anonymous;
		public bool Anonymous
		{
			get {return anonymous;}
			set {
				    anonymous = value;
				    originalBRIChannel.Privacy = anonymous;				    
			    }
		}
		
		private string destination;
		public string Destination
		{
			get {return destination;}
			set {
					destination = value;
				    // Only the first route with a matching LineGroupId is changed; if none
				    // matches, only the field is stored.
				    if (appearanceId != "") {
						foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes) {
							if (icr.LineGroupId == Convert.ToInt32(appearanceId)) {	
								// The localised NONE label clears the target; otherwise a leading
								// display "#" is removed before conversion, and only the first
								// target is updated.
								icr.ManagedICRTargets[0].Destination = destination == LocalisedString.GetString("NONE")  ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
								icr.Destination = destination == LocalisedString.GetString("NONE")  ? "" : TrunksHelper.GetDestination(destination.Replace("#", ""));
								break;
							}
						}
				    }
				}
		}

		private ArrayList clonedIncomingCallRoutes = new ArrayList();			
				
		private string ringPattern;
		public string RingPattern
		{
			get {return ringPattern;}
			set {
					ringPattern = value;
				    if (appearanceId != "") {
					   	foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes) {
							if (icr.LineGroupId == Convert.ToInt32(appearanceId)) {	
								// The number taken from text such as the label plus " 3" is
								// converted to a byte, so a value above 255 throws.
								icr.PartnerConfig.RingPattern = Convert.ToByte(TrunksHelper.ExtractNumber(ringPattern));
								break;
							}
						}
				    }
				}
		}

    	 private ArrayList users;
 
     	private ArrayList extensions;		
		
		public BindableBRIChannel(ManagedCfgLine line, ManagedChannel ch, ArrayList icrs, ArrayList userList, ArrayList extnList)
		{
			clonedIncomingCallRoutes = icrs;	
			users = userList;
			extensions = extnList;
			
			// A fresh GUID per instance gives each row its own identity.
			Key = Guid.NewGuid().ToString();
			
			BRIChannel = ch;
			
			// A channel whose appearance ID equals that of the line's first channel is numbered 1;
			// every other channel is numbered 2.
			int channelNum = (((ManagedCfgBRILine)line).LineChannels.GetChannel(0).LineAppearanceID == ch.LineAppearanceID) ? 1 : 2;
			Channel = LocalisedString.GetString("SM_QUICKMODE_LINE_CHANNEL").Replace("xx", line.line_number.ToString()).Replace("yy", channelNum.ToString());
			AppearanceID = ch.LineAppearanceID;
			
			if (AppearanceID != "") {
				foreach (ManagedCfgInCallRoute icr in clonedIncomingCallRoutes) {
					if (icr.LineGroupId == Convert.ToInt32(AppearanceID)) {
						if (icr.ManagedICRTargets[0].Destination == "") {
							Destination = LocalisedString.GetString("NONE");
						}
						else {
							string dest =  TrunksHelper.GetDisplayDestination(icr.ManagedICRTargets[0].Destination, users);
							// A "#" prefix marks destinations shown with "::" that are not real
							// extensions; the Destination setter strips it again.
							if ((extnList != null) && (!TrunksHelper.IsRealExtn(icr.ManagedICRTargets[0].Destination, extensions)) && dest.Contains("::")) {
								Destination = "#" + dest;
							}
							else {
								Destination = dest;							
							}
						}
						RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + icr.PartnerConfig.RingPattern;
						break; 		
					}
				}
				// With no matching route both values stay null, so defaults are used and the
				// appearance ID is cleared, which also sets IncomingGroupID to 0.
				if (string.IsNullOrEmpty(Destination) || string.IsNullOrEmpty(RingPattern)) {
					Destination = LocalisedString.GetString("NONE");
					RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + 1;
					AppearanceID = "";
				}
			} else {
				Destination = LocalisedString.GetString("NONE");
				RingPattern = LocalisedString.GetString("RINGPATTERN") + " " + 1;
			}
			
			// These setters also write the same values back into the channel.
			LocalNumber = ch.LocalNumber;
			Anonymous = ch.Privacy;			
		}
		
		public ManagedChannel BRIChannel
		{
			get {return originalBRIChannel;}
			set {
				originalBRIChannel = value;
			}
		}		
	}
}
