using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode settings of an auto attendant: language, menu short codes, key actions and emergency greeting.
    /// </summary>
    public class ManagedCfgPartnerAutoAttendant
    {
        public string AAPrimaryLanguage { get; set; } = "";
        public string AlarmExtensionNumber { get; set; } = "";
        public string AMMenuShortcode { get; set; } = "";
        public string PMMenuShortcode { get; set; } = "";
        public string EVMenuShortcode { get; set; } = "";
        public string NightMenuShortcode { get; set; } = "";
        public string EmergencyShortcode { get; set; } = "";
        public bool EmergencyActive { get; set; }
        public bool FollowNightService { get; set; }
        public ManagedMenuPromptType MenuPromptType { get; set; } = new ManagedMenuPromptType();
        public ArrayList KeyActions { get; set; } = new ArrayList();

        /// <summary>A copy whose key actions are copies too.</summary>
        public object Clone()
        {
            ManagedCfgPartnerAutoAttendant clone = (ManagedCfgPartnerAutoAttendant)MemberwiseClone();
            clone.KeyActions = new ArrayList();
            foreach (ManagedCfgAutoAttAction action in KeyActions)
            {
                clone.KeyActions.Add(action.Clone());
            }
            return clone;
        }
    }
}
