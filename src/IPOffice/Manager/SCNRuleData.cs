using System.Collections.Generic;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// What the discovery wizard needs to offer systems for a network: the addresses already in
    /// it, and the lowest release a system must run to join.
    /// </summary>
    public class SCNRuleData
    {
        public SCNRuleData(List<string> existingAddresses, string minimumVersion)
        {
            ExistingAddresses = existingAddresses;
            // A release given by its major number alone is that release's first: "9" is "9.0".
            MinimumVersion = minimumVersion.Contains(".") ? minimumVersion : minimumVersion + ".0";
        }

        public List<string> ExistingAddresses { get; private set; }

        public string MinimumVersion { get; private set; }
    }
}
