namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Whether a user's call log is held centrally.
    /// </summary>
    public class ManagedCentralisedCallLogging : GenericEnumClass<CentralisedCallLogEnum>
    {
        /// <summary>The localised text of the value.</summary>
        public override string ToString()
        {
            return Properties.Resources.ResourceManager.GetString("CENTRALISEDCALLLOG_" + (Native == CentralisedCallLogEnum.None ? "DEFAULT" : Native.ToString().ToUpper())) ?? base.ToString();
        }
    }
}
