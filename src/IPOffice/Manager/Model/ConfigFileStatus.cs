using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Outcome of asking for a configuration file's password and encrypting or decrypting it.
    /// </summary>
    public enum ConfigFileStatus
    {
        NoError,
        FileWasNotEncrypted,
        PasswordProvided,
        PasswordNotProvided,
        PasswordDialogCanceled,
        PasswordInvalid
    }
}
