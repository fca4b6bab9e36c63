namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// When a conference is recorded.
    /// </summary>
    public class RecordingTriggerInfo : GenericEnumClass<RecordingTriggerInfo.Kind>
    {
        /// <summary>The values listed.</summary>
        public enum Kind
        {
            MANUALONLY,
            AUTOMATIC,
            MANDATORY
        }

        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("RECORDING" + Native.ToString().ToUpper()) ?? base.ToString();
        }
    }
}
