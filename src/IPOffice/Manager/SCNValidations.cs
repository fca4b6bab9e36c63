using System.Collections;

using Galdevia.IPOffice.Manager.Properties;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Checks that span the systems of a small community network: every IP Office line to a system
    /// of the network needs a line back from it, with security settings that match.
    /// </summary>
    public class SCNValidations
    {
        private readonly SCN _scn;

        public SCNValidations(SCN scn)
        {
            _scn = scn;
        }

        public ArrayList Validate()
        {
            ArrayList errors = new ArrayList();
            foreach (SCNNode node in _scn.SCNElements)
            {
                if (node.AttachedSystem != null)
                {
                    foreach (object line in node.AttachedSystem.Lines())
                    {
                        if (line is ManagedCfgIPOLine)
                        {
                            errors.AddRange(ValidateRecord((ManagedCfgIPOLine)line, "GatewayAddress"));
                        }
                    }
                }
            }
            return errors;
        }

        /// <summary>An IP Office line to a system of the network with no line back, or with security that does not match the line back, is reported.</summary>
        public ArrayList ValidateRecord(ValidatedRecord record, string field)
        {
            ArrayList errors = new ArrayList();
            ManagedCfgIPOLine line = record as ManagedCfgIPOLine;
            if (line != null && (field == null || field == "GatewayAddress"))
            {
                SCNNode node = _scn.GetSCNNodeBySystem(line.ObjectsManagedSystem());
                SCNNode farEnd = _scn.GetSCNNodeByIPAddress(line.GatewayAddress);
                if (node != null && farEnd != null && farEnd.AttachedSystem != null)
                {
                    if (node.FindOtherEndIPOfficeLine(line) == null)
                    {
                        errors.Add(new ValidationErrorInfo(line, ValidationErrorType.Error, "GatewayAddress", Resources.SCN_LINK_MISMATCH_ERROR));
                    }
                    else
                    {
                        LineCompatibility compatibility = _scn.CheckOfficeLineCompatiblityWithOtherEnd(line);
                        if (!compatibility.IsSecurityCompatible)
                        {
                            errors.Add(new ValidationErrorInfo(line, ValidationErrorType.Error, "Security", Resources.SCN_LINE_SECURITY_LEVEL_INCOMPATIBLE));
                        }
                        if (!compatibility.IsMediaSecurityCompatible)
                        {
                            errors.Add(new ValidationErrorInfo(line, ValidationErrorType.Error, "Security", Resources.SCN_LINE_MEDIA_SECURITY_INCOMPATIBLE));
                        }
                    }
                }
            }
            return errors;
        }
    }
}
