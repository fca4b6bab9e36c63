using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The partner mode settings of a time profile: the auto attendant key actions for its times.
    /// </summary>
    public class ManagedCfgPartnerTimeProfile
    {
        public ArrayList KeyActions { get; set; } = new ArrayList();

        /// <summary>A copy whose key actions are copies too.</summary>
        public object Clone()
        {
            ManagedCfgPartnerTimeProfile clone = (ManagedCfgPartnerTimeProfile)MemberwiseClone();
            clone.KeyActions = new ArrayList();
            foreach (ManagedCfgAutoAttAction action in KeyActions)
            {
                clone.KeyActions.Add(action.Clone());
            }
            return clone;
        }
    }
}
