using System;
using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// An incoming call route: which calls from which line group go to which destination.
    /// </summary>
    public class ManagedCfgInCallRoute : ManagedRecord
    {
        public ManagedCfgInCallRoute()
        {
        }

        public ManagedCfgInCallRoute(ManagedCfgSystem system) : base(system)
        {
        }

        public string AutoRecMailBox { get; set; } = "";
        public ManagedCBCBearerId BearerCapability { get; set; } = new ManagedCBCBearerId();
        public string AutoRecTimeProfile { get; set; } = "";
        public bool AutoVRL { get; set; }
        public string CLI { get; set; } = "";
        public string Destination { get; set; } = "";
        public string DisplayLocale { get; set; } = "";
        public bool EnforceTranslation { get; set; }
        public bool ExemptionMode { get; set; }
        public string FallbackExtn { get; set; } = "";
        public bool FromTemplate { get; set; }
        public ManagedAutoRecInfoId InboundAutoRecord { get; set; } = new ManagedAutoRecInfoId();
        public string IncomingNumber { get; set; } = "";
        public int LineGroupId { get; set; }
        public string Locale { get; set; } = "";
        public string MOHSource { get; set; } = "";
        public List<ManagedICRTarget> ManagedICRTargets { get; set; } = new List<ManagedICRTarget> { new ManagedICRTarget() };
        public bool Modified { get; set; }
        public bool MultipleEditMode { get; set; }
        public string NightServiceDestination { get; set; } = "";
        public string NightServiceTimeProfile { get; set; } = "";
        public ManagedPartnerICR PartnerConfig { get; set; } = new ManagedPartnerICR();
        public uint Priority { get; set; }
        public string PriorityAsString { get; set; } = "";
        public string RouteTag { get; set; } = "";
        public string SubAddress { get; set; } = "";
        public string Destination2 { get; set; } = "";

        /// <summary>True when the other record is this record or a copy of it (same Guid).</summary>
        public bool GuidEquals(ManagedRecord other)
        {
            return other != null && BitConverter.ToString(other.GetGuidValueAsByteArray()) == BitConverter.ToString(GetGuidValueAsByteArray());
        }

        /// <summary>True when the other record (the same record of another system) holds other field values.</summary>
        public bool CommonObjectDiffers(ManagedRecord other)
        {
            return WriteDelimitedText(string.Empty, "\t") != other.WriteDelimitedText(string.Empty, "\t");
        }

        /// <summary>The route's key: its line group, incoming number and caller ID.</summary>
        public override string GetKey()
        {
            return LineGroupId + " " + IncomingNumber + " " + CLI;
        }

        /// <summary>True when the other route has the same line group, incoming number and caller ID.</summary>
        public bool HasMatchingKeyFields(ManagedCfgInCallRoute other)
        {
            return other != null && other.GetKey() == GetKey();
        }
    }
}
