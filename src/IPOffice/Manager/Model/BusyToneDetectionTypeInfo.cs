using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Display wrapper of a busy tone detection mode for the telephony settings and their combo box.
    /// </summary>
    public class BusyToneDetectionTypeInfo : GenericEnumClass<mBusyToneDetectionType>
    {
        public BusyToneDetectionTypeInfo()
        {
        }

        public BusyToneDetectionTypeInfo(mBusyToneDetectionType type)
        {
            Native = type;
        }

        /// <summary>The detection mode held.</summary>
        public mBusyToneDetectionType BusyToneType
        {
            get { return Native; }
            set { Native = value; }
        }

        /// <summary>One wrapper for each detection mode.</summary>
        public static IEnumerable BusyToneDetectionTypes()
        {
            return new BusyToneDetectionTypeInfo().Values(false);
        }
    }
}
