namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The system-wide security settings: the legacy passwords, certificate checks and certificate
    /// enrolment (SCEP).
    /// </summary>
    public class ManagedCfgSecDomain
    {
        public string LegacyConfigPassword { get; set; } = "password";
        public string LegacyMonitorPassword { get; set; } = "password";
        public string LegacyVMProPassword { get; set; } = "password";
        public bool LegacyProgramCode { get; set; }
        public ManagedCertificateCheckLevel ClientCertificateChecks { get; set; }
        public bool SCEP_Active { get; set; }
        public string SCEP_ServerAddress { get; set; } = "";
        public string SCEP_DomainCertName { get; set; } = "";
        public string SCEP_Password { get; set; } = "";
    }
}
