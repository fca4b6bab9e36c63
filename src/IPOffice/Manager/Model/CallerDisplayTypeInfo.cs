namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// How caller display is sent to an analogue extension.
    /// </summary>
    public class CallerDisplayTypeInfo : GenericEnumClass<CallerDisplayTypeInfo.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            OFF,
            ON,
            UK,
            UK20,
            DTMFA,
            DTMFB,
            DTMFC,
            DTMFD,
            DTMFE,
            DTMFF,
            DTMFG,
            DTMFH,
            DTMFI,
            DTMFJ,
            FSKA,
            FSKB,
            FSKC,
            FSKD,
            FSKE,
            FSKF,
            FSKG,
            FSKH,
            FSKI,
            FSKJ
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("CALLERDISPLAY" + Native.ToString().ToUpper()) ?? base.ToString();
        }
    }
}
