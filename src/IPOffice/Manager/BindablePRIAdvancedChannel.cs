/*
 * Wraps one US PRI channel and a list of incoming call routes as string and number properties for
 * data binding. Each setter keeps the display value in a field and writes a converted value back,
 * either into the wrapped channel or into the partner config of the first route whose LineGroupId
 * equals the appearance ID as an integer. The constructor fills every property through these
 * setters, so reading the source values also writes them back. PRIChannel must be set before
 * AppearanceID, because that setter writes into the channel.
 */
using System;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
	/// <summary>
	/// A bindable class to manage an advanced PRI channel
	/// </summary>
	public class BindablePRIAdvancedChannel 
	{
		//Private constants
		private const string PEAUTOATTENDANT = "AA:PEAA";

		//Private fields
		private string key;
		/// <summary>
		/// Wrapped channel: the AppearanceID, Service, RxGain and TxGain setters write into it.
		/// </summary>
		private ManagedUSPRIChannel originalPRIChannel;
		/// <summary>
		/// The constructor replaces this with the caller's list, so the VMS setters change the
		/// caller's route objects in place.
		/// </summary>
		private ArrayList clonedIncomingCallRoutes = new ArrayList();
		private Int32 channelNo;
		private String appearanceId;			
		private String service;		
		private String rxGain;				
		private String txGain;				
		private UInt32 vmsDelayDay;					
		private UInt32 vmsDelayNight;				
		private String vmsSchedule;				
		private string vmsAutoAttendant;
		/// <summary>
		/// Set in the constructor to the localised prefix plus a space, and used to turn an
		/// "AA:PEAA" destination into display text.
		/// </summary>
		private String AADisplayNamePrefix;			

		public BindablePRIAdvancedChannel(ManagedCfgUSPRILine line, ManagedUSPRIChannel ch, ArrayList icrs)
		{
			clonedIncomingCallRoutes = icrs;
			// Each instance gets a new GUID as its key, whatever the channel.
			this.Key = Guid.NewGuid().ToString();
			// This must come before the AppearanceID assignment, whose setter dereferences
			// originalPRIChannel.
			this.PRIChannel = ch;
			AppearanceID = ch.LineAppearanceID;
			ManagedVMSSchedule vmsSchedTranslator = new ManagedVMSSchedule();
			AADisplayNamePrefix = Localise.LocalisedString.GetString("AUTOATTENDANT_DISPLAYNAME_PREFIX") + " ";
			if(AppearanceID != "")
				{
					// The first route whose LineGroupId matches supplies the VMS values, through
					// setters that write the same values back into it. For example, a destination
					// of "AA:PEAA3" is shown as the prefix, a space and "3".
					foreach(ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
					{
						if(icr.LineGroupId == Convert.ToInt32(AppearanceID))
						{
							this.VMSDelayDay = icr.PartnerConfig.VmsDelayDay;
							this.VMSDelayNight = icr.PartnerConfig.VmsDelayNight;
							this.VMSSchedule = icr.PartnerConfig.VMSSchedule.ToString();
							this.VMSAutoAttendant = icr.PartnerConfig.AADestination.Replace(PEAUTOATTENDANT, AADisplayNamePrefix);
							break;
						}
					}
					// When no route matched, the schedule is still null here and falls back to the
					// localised NEVER text.
					if(String.IsNullOrEmpty(VMSSchedule))
					{	
						VMSSchedule = Localise.LocalisedString.GetString("NEVER");
					}
					if(String.IsNullOrEmpty(VMSAutoAttendant))
					{
						// With no matching destination, auto attendant 1 is shown.
						VMSAutoAttendant = AADisplayNamePrefix + 1.ToString();
					}
				}
			else
			{				
				// Without an appearance ID these setters only fill the fields, because each one
				// skips the route lookup when appearanceId is empty.
				this.VMSDelayDay = 2;
				this.VMSDelayNight = 2;
				this.VMSSchedule = Localise.LocalisedString.GetString("NEVER");
				this.VMSAutoAttendant = AADisplayNamePrefix + 1.ToString();				
			}			
			ManagedServiceProviderId spTranslator = new ManagedServiceProviderId();		
			// Service is filled only when the line's provider matches the value translated from 0;
			// otherwise it stays null and the channel's service code is not rewritten.
			if(line.ServiceProvider.ToString() == ((GenericEnumClass<ServiceProvider>) spTranslator).Translate2(0).ToString())
			{
				this.Service = this.ServiceToString(ch);
			}
			// The gain setters look the text up again and write the matching gain back to the
			// channel.
			this.RxGain = ch.RxGain.ToString();
			this.TxGain = ch.TxGain.ToString();						
			
		}

		/// <summary>
		/// Maps the channel's numeric service code to resource text. Any code not listed falls to
		/// the call-by-call text.
		/// </summary>
		private String ServiceToString(ManagedUSPRIChannel ch)
		{
			switch(ch.Service)
			{
				case 1:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_SDN;
				case 2:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM_800;
				case 3:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MEGACOM;
				case 5:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_WATS;
				case 6:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ACCUNET;
				case 7:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ILDS;
				case 8:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_I800;
				case 11:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_ETN;
				case 12:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_PRIVATE_LINE;
				case 16:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_MULTIQUEST;
				default:
					return Galdevia.IPOffice.Manager.Properties.Resources.ATT_CALL_BY_CALL;							
			}	
		}

		//-------------------------------------------------------
		// Public properties (Exposed to the Bindable consumers)
		//-------------------------------------------------------

		public String Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		
		/// <summary>
		/// The constructor never sets this, so it stays 0 until a caller assigns it, and it writes
		/// nothing through.
		/// </summary>
		public Int32 Channel
		{
			get { return channelNo; }
			set { channelNo = value;}
				   
		}
		
		public String AppearanceID
		{
			get { return appearanceId; }
			set
			{
				appearanceId = value;	
				// Write-through: this throws NullReferenceException if PRIChannel has not been
				// assigned yet.
				originalPRIChannel.LineAppearanceID = appearanceId;
			}
		}

		public String Service
		{
			get { return service; }
			set
			{
				service = value;	
				// Compares the text with the localised service names in order. Text that matches
				// none of them stores code 99.
				if(service == Localise.LocalisedString.GetString("ATT_SDN"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)1);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_MEGACOM_800"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)2);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_MEGACOM"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)3);
				}					
				else if(service == Localise.LocalisedString.GetString("ATT_WATS"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)5);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_ACCUNET"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)6);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_ILDS"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)7);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_I800"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)8);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_ETN"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)11);
				}
				else if(service == Localise.LocalisedString.GetString("ATT_PRIVATE_LINE"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)12);
				}				
				else if(service == Localise.LocalisedString.GetString("ATT_MULTIQUEST"))
				{
					originalPRIChannel.Service = Convert.ToByte((int)16);
				}				
				else
				{
					originalPRIChannel.Service = Convert.ToByte((int)99);
				}		
			}
		}

		public String RxGain
		{
			get { return rxGain; }
			set
			{
				rxGain = value;	
				ManagedT1GainTypeId gainTranslator = new ManagedT1GainTypeId();
				// The first gain whose ToString equals the text is written to the channel. If
				// nothing matches, the channel's gain is left alone while rxGain still keeps the
				// text.
				Object[] gains = ((GenericEnumClass<T1Gain>) gainTranslator).Values(false);
				for(int i=0;i<gains.Length;i++)
				{
					if(rxGain == gains[i].ToString())
					{
						originalPRIChannel.RxGain = (ManagedT1GainTypeId) gains[i];
						break;
					}	
				}																									
			}
		}
		
		public String TxGain
		{
			get { return txGain; }
			set
			{
				txGain = value;	
				ManagedT1GainTypeId gainTranslator = new ManagedT1GainTypeId();
				Object[] gains = ((GenericEnumClass<T1Gain>) gainTranslator).Values(false);
				for(int i=0;i<gains.Length;i++)
				{
					if(txGain == gains[i].ToString())
					{
						originalPRIChannel.TxGain = (ManagedT1GainTypeId) gains[i];
						break;
					}	
				}																									
			}
		}
		
		public UInt32 VMSDelayDay
		{
			get { return vmsDelayDay; }
			set
			{
				vmsDelayDay = value;	
				// Only the first route with a matching LineGroupId is updated. Convert.ToInt32
				// throws FormatException for a non-numeric appearance ID.
				if(appearanceId != "")
				{
					foreach(ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
					{
						if(icr.LineGroupId == Convert.ToInt32(appearanceId))
						{
							icr.PartnerConfig.VmsDelayDay = vmsDelayDay;
							break;
						}
					}
				}
			}
		}
		
		public UInt32 VMSDelayNight 
		{
			get { return vmsDelayNight ; }
			set
			{
				vmsDelayNight  = value;					
				if(appearanceId != "")
				{
					foreach(ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
					{
						if(icr.LineGroupId == Convert.ToInt32(appearanceId))
						{
							icr.PartnerConfig.VmsDelayNight = vmsDelayNight;
							break;
						}
					}
				}								
			}
		}
		
		public String VMSSchedule 
		{
			get 
			{ 
				//returns the always/day only/night only/never string
				ManagedVMSSchedule schedTranslator = new ManagedVMSSchedule();				
				// The getter normalises the field on read. If it equals the translated text for
				// NEVER or for values 1 to 3, the field is overwritten with the localised word, so
				// the raw ToString stored by the constructor becomes display text. Any other text
				// is returned unchanged.
				if(vmsSchedule == schedTranslator.Translate2(MVMSSchedule.NEVER).ToString())
				{
					vmsSchedule = Localise.LocalisedString.GetString("NEVER");
				}
				else if(vmsSchedule == ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(1).ToString())
				{
					vmsSchedule = Localise.LocalisedString.GetString("ALWAYS");
				}
				else if(vmsSchedule == ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(2).ToString())
				{
					vmsSchedule = Localise.LocalisedString.GetString("DAY_ONLY");
				}
				else if(vmsSchedule == ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(3).ToString())
				{
					vmsSchedule = Localise.LocalisedString.GetString("NIGHT_ONLY");
				}
				return vmsSchedule; 
			}
			 set 
			{
				//to convert returned string to its enumerated type
				vmsSchedule  = value;				
				if(appearanceId != "")
				{
					ManagedVMSSchedule schedTranslator = new ManagedVMSSchedule();
					foreach(ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
					{
						if(icr.LineGroupId == Convert.ToInt32(appearanceId))
						{
							// Text that matches none of the four localised words leaves the
							// route's schedule as it was. The loop still stops at the first
							// matching route.
							if(vmsSchedule == Localise.LocalisedString.GetString("NEVER"))
							{
								icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule) schedTranslator.Translate2(MVMSSchedule.NEVER);
							}
							else if(vmsSchedule == Localise.LocalisedString.GetString("ALWAYS"))
							{
								icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule) ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(1);
							}
							else if(vmsSchedule == Localise.LocalisedString.GetString("DAY_ONLY"))
							{
								icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule) ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(2);
							}
							else if(vmsSchedule == Localise.LocalisedString.GetString("NIGHT_ONLY"))
							{
								icr.PartnerConfig.VMSSchedule = (ManagedVMSSchedule) ((GenericEnumClass<MVMSSchedule>) schedTranslator).Translate2(3);
							}
							break;
						}
					}																															
				}
			}
		}						
		
		public String VMSAutoAttendant 
		{
			get { return vmsAutoAttendant; }
			set
			{				
				vmsAutoAttendant = value;
				if(appearanceId != "")
				{
					foreach(ManagedCfgInCallRoute icr in clonedIncomingCallRoutes)
					{
						if(icr.LineGroupId == Convert.ToInt32(appearanceId))
						{
							// This reverses the constructor's replacement: the route gets
							// "AA:PEAA" followed by whatever TrunksHelper.ExtractNumber returns
							// for the display text.
							icr.PartnerConfig.AADestination = PEAUTOATTENDANT + TrunksHelper.ExtractNumber(vmsAutoAttendant);
							break;
						}
					}
				}				
			}
		}
		
		/// <summary>
		/// Assigning a new channel only redirects later write-throughs. The cached text fields are
		/// not refreshed from it.
		/// </summary>
		public ManagedUSPRIChannel PRIChannel 
		{
			get { return originalPRIChannel ; }
			set { originalPRIChannel = value; }
		}
	}
}
