using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// The limits (text lengths, counts, ranges) that edit controls bind to.
    /// </summary>
    public class ControlLimits
    {
        public int MaxARSNameLen
        {
            get { return 15; }
        }

        public int MaxAuthCodeLength
        {
            get { return 12; }
        }

        public int MaxContactLen
        {
            get { return 31; }
        }

        public int MaxD100Lines
        {
            get { return 1; }
        }

        public int MaxDevIDLen
        {
            get { return 31; }
        }

        public int MaxDirNameLen
        {
            get { return 31; }
        }

        public int MaxDirNumLen
        {
            get { return 31; }
        }

        public int MaxEmailLen
        {
            get { return 127; }
        }

        public int MaxEncryptionKeyLen
        {
            get { return 31; }
        }

        public int MaxExtensionNumberLen
        {
            get { return 15; }
        }

        public int MaxHuntgroupNameLen
        {
            get { return 15; }
        }

        public int MaxIPDisplayLen
        {
            get { return 15; }
        }

        public int MaxIPPortLength
        {
            get { return 5; }
        }

        public int MaxLineGroupIDLen
        {
            get { return 5; }
        }

        public int MaxLocaleLen
        {
            get { return 5; }
        }

        public int MaxLocationLen
        {
            get { return 31; }
        }

        public int MaxMobileNumberLen
        {
            get { return 31; }
        }

        public int MaxOriginatorNumber
        {
            get { return 31; }
        }

        public int MaxPowerConferenceUrlLen
        {
            get { return 127; }
        }

        public int MaxRasNameLen
        {
            get { return 31; }
        }

        public int MaxSIPDECTLinesOfTypeD100
        {
            get { return 1; }
        }

        public int MaxSIPDECTLinesOfTypeD200
        {
            get { return 1; }
        }

        public int MaxSNMPCommunityLen
        {
            get { return 31; }
        }

        public int MaxSOGDestNumberLen
        {
            get { return 31; }
        }

        public int MaxSOGHostLookup
        {
            get { return 30; }
        }

        public int MaxSOGHostLoss
        {
            get { return 30; }
        }

        public int MaxSOGNameLen
        {
            get { return 31; }
        }

        public int MaxSOGRAS
        {
            get { return 30; }
        }

        public int MaxSOGTerminalRetry
        {
            get { return 30; }
        }

        public int MaxServiceAccountNameLen
        {
            get { return 63; }
        }

        public int MaxServiceNameLen
        {
            get { return 31; }
        }

        public int MaxServicePasswordLen
        {
            get { return 31; }
        }

        public int MaxShortCodeTelephoneNumberLen
        {
            get { return 31; }
        }

        public int MaxShortcodeLen
        {
            get { return 31; }
        }

        public int MaxSourceNumberLen
        {
            get { return 31; }
        }

        public int MaxStandardNameLen
        {
            get { return 31; }
        }

        public int MaxStandardPasswordLen
        {
            get { return 31; }
        }

        public int MaxTelephoneNumberLen
        {
            get { return 31; }
        }

        public int MaxTelephonePrefixLen
        {
            get { return 15; }
        }

        public int MaxTimeProfileLen
        {
            get { return 31; }
        }

        public int MaxUserAgentHeaderLen
        {
            get { return 63; }
        }

        public int MaxUserAuthNameLen
        {
            get { return 63; }
        }

        public int MaxUserFullnameLen
        {
            get { return 31; }
        }

        public int MaxUserNameLen
        {
            get { return 15; }
        }

        public int MaxUserPasswordLen
        {
            get { return 31; }
        }

        public int MaxVoicemailCodeLen
        {
            get { return 15; }
        }

        public int MaxWanPortNameLen
        {
            get { return 31; }
        }

        public int MinSOGHostLookup
        {
            get { return 1; }
        }

        public int MinSOGHostLoss
        {
            get { return 1; }
        }

        public int MinSOGRAS
        {
            get { return 1; }
        }

        public int MinSOGTerminalRetry
        {
            get { return 1; }
        }
    }
}
