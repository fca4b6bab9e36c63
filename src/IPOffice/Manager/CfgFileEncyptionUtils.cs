/*
 * Encrypts and decrypts configuration files with AES in CBC mode, deriving both key and IV from a
 * user password with Rfc2898DeriveBytes and SALT, and marks encrypted files with a 1024-byte
 * plaintext header. EncryptFile writes the header and then the ciphertext. DetectEncryption
 * recognises the header, and DecryptFile skips it before decrypting. EncryptConfigFile and
 * DecryptConfigFile work on a named file in place, ask for passwords through dialogs, rename files
 * around the work and return a ConfigFileStatus; the password travels by ref so the one that
 * decrypted a file can be reused to encrypt it again.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    class CfgFileEncyptionUtils
    {
        /// <summary>
        /// Both EncryptFile and DecryptFile pass this to Rfc2898DeriveBytes; if they used different
        /// bytes, the same password would give a different key and IV.
        /// </summary>
        byte[] SALT = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// Byte length of the header that EncryptFile writes, DecryptFile seeks past and
        /// DetectEncryption reads; files written with another length cannot be read.
        /// </summary>
        const int ENRYPTIONHEADERLENGTH = 1024;
        const string EncryptionTypeKey = "EncryptionType";
        const string EncryptionTypeValue = "aes-128";
        /// <summary>
        /// Reads up to 1024 bytes as ASCII and returns true when the text before the first '|' and
        /// then before the first '=' equals EncryptionType, ignoring case; the value after '=' is
        /// not checked. A header from GetEncryptionHeader splits into EncryptionType and aes-128
        /// plus zero bytes, so it gives true. Any exception, such as a missing file, gives false.
        /// </summary>
        public bool DetectEncryption(string filepath)
        {
            bool retVal = false;

            try
            {
                FileStream fsInput = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                {
                    byte[] headerBytes = new byte[ENRYPTIONHEADERLENGTH];
                    fsInput.Read(headerBytes, 0, ENRYPTIONHEADERLENGTH);
                    fsInput.Close();

                    string headerStr = System.Text.Encoding.ASCII.GetString(headerBytes);
                    string[] keyValueArray = headerStr.Split(new char[] { '|' });
                    if (keyValueArray.Length > 0)
                    {
                        string[] array = keyValueArray[0].Split(new char[] { '=' });
                        if (array.Length > 0)
                        {
                            string key = array[0];
                            if (string.Compare(key, EncryptionTypeKey, true) == 0)
                            {
                                retVal = true;
                            }
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Returns true only if the whole file decrypts. On any exception it prints the message,
        /// deletes whatever reached decryptedfilepath and returns false. A wrong password usually
        /// surfaces as a padding error from the CryptoStream, which is how DecryptConfigFile
        /// detects an invalid password.
        /// </summary>
        public bool DecryptFile(string encryptedfilepath, string decryptedfilepath, string keyPassword)
        {
            bool retVal = false;
            try
            {
                using (AesManaged aes = new AesManaged())
                {
                    aes.Mode = CipherMode.CBC;
                    // Each GetBytes call continues the derived stream, so the first 32 bytes
                    // become the key and the next 16 the IV; EncryptFile takes them in the same
                    // order, keeping both sides matched.
                    using (Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(keyPassword, SALT))
                    {
                        byte[] EncryptionKey = rfc.Salt;
                        byte[] aesKey = rfc.GetBytes(32);
                        byte[] aesIV = rfc.GetBytes(16);
                        aes.Key = aesKey;
                        aes.IV = aesIV;
                    }
                    {
                        ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                        {
                            using (FileStream fsInput = new FileStream(encryptedfilepath, FileMode.Open, FileAccess.Read))
                            {
                                // Must run before the CryptoStream is built: it moves past the
                                // header so only ciphertext reaches the decryptor.
                                RemoveEncryptionHeader(fsInput);
                                using (CryptoStream cs = new CryptoStream(fsInput, decryptor, CryptoStreamMode.Read))
                                {
                                    using (FileStream fsOutput = new FileStream(decryptedfilepath, FileMode.Create, FileAccess.Write))
                                    {
                                        byte[] data = new byte[ENRYPTIONHEADERLENGTH];
                                        int bnr = cs.Read(data, 0, data.Length);
                                        while (bnr > 0)
                                        {
                                            fsOutput.Write(data, 0, bnr);
                                            bnr = cs.Read(data, 0, data.Length);
                                        }
                                        cs.Flush();
                                        fsOutput.Flush();
                                        fsOutput.Close();
                                        cs.Close();
                                    }
                                }
                            }
                            retVal = true;
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                retVal = false;
                // In DecryptConfigFile this path is the config file itself, so a failed attempt
                // leaves only the encrypted backup.
                if (File.Exists(decryptedfilepath))
                {
                    File.Delete(decryptedfilepath);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Writes the header and then the ciphertext of the whole source file, read into one
        /// buffer, to encryptedfilepath. On an exception it prints the message and returns false,
        /// leaving any output file in place.
        /// </summary>
        public bool EncryptFile(string sourcefilepath, string encryptedfilepath, string keyPassword)
        {
            bool retVal = false;
            try
            {
                using (AesManaged aes = new AesManaged())
                {
                    aes.Mode = CipherMode.CBC;
                    using (Rfc2898DeriveBytes rfc = new Rfc2898DeriveBytes(keyPassword, SALT))
                    {
                        byte[] EncryptionKey = rfc.Salt;
                        byte[] aesKey = rfc.GetBytes(32);
                        byte[] aesIV = rfc.GetBytes(16);
                        aes.Key = aesKey;
                        aes.IV = aesIV;
                    }
                    {
                        ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                        {
                            using (FileStream fsOutput = new FileStream(encryptedfilepath, FileMode.Create, FileAccess.Write))
                            {
                                // The header goes straight to the file stream before the
                                // CryptoStream wraps it, so it stays plaintext for
                                // DetectEncryption and outside the ciphertext.
                                byte[] headerBytes = GetEncryptionHeader();
                                WriteEncryptionHeader(fsOutput, headerBytes);
                                using (CryptoStream cs = new CryptoStream(fsOutput, encryptor, CryptoStreamMode.Write))
                                {
                                    FileStream fsInput = new FileStream(sourcefilepath, FileMode.Open, FileAccess.Read);
                                    {
                                        byte[] data = new byte[fsInput.Length];
                                        fsInput.Read(data, 0, data.Length);
                                        cs.Write(data, 0, data.Length);
                                        fsInput.Close();
                                        // Closing the CryptoStream writes the final padded block;
                                        // the output is complete only after this.
                                        cs.Close();
                                    }
                                }
                                fsOutput.Close();
                            }
                            retVal = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                retVal = false;
            }
            return retVal;
        }
        void WriteEncryptionHeader(FileStream fsInput, byte[] headerBytes)
        {
            try
            {
                if (fsInput != null)
                {
                    fsInput.Write(headerBytes, 0, headerBytes.Length);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Seeks to byte 1024 from the start, whatever the current position; a null stream is
        /// skipped.
        /// </summary>
        void RemoveEncryptionHeader(FileStream fsInput)
        {
            try
            {
                if (fsInput != null)
                {
                    fsInput.Seek(ENRYPTIONHEADERLENGTH, System.IO.SeekOrigin.Begin);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The result is the 22 ASCII bytes of EncryptionType=aes-128 followed by 1002 zero bytes
        /// left in the new array, because the MemoryStream writes into that fixed buffer.
        /// </summary>
        byte[] GetEncryptionHeader()
        {
            string encryptionHeaderStr = EncryptionTypeKey + "=" + EncryptionTypeValue;
            byte[] headerStrBytes = System.Text.Encoding.ASCII.GetBytes(encryptionHeaderStr);
            byte[] headerBytes = new byte[ENRYPTIONHEADERLENGTH];
            System.IO.MemoryStream mStrm = new System.IO.MemoryStream(headerBytes);
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(mStrm);
            bw.Write(headerStrBytes); //this will be written by padding the bytes to 1024 length
            bw.Close();
            mStrm.Close();
            return headerBytes;
        }
        /// <summary>
        /// This function gets the password from the user to decrypt the file
        /// </summary>
        public string GetFilePasswordForDecryption(bool showPasswordError = false)
        {
            // showPasswordError is passed to the dialog unchanged. Any result but OK gives an
            // empty string, which DecryptConfigFile treats as cancel.
            OpenCfgPwdDialog pwdDialog = new OpenCfgPwdDialog(showPasswordError);
            if (pwdDialog.ShowDialog() == DialogResult.OK)
            {
                return pwdDialog.GetPassword();
            }
            return "";
        }
        /// <summary>
        /// This function gets the password from the user to encrypt the file
        /// </summary>
        public ConfigFileStatus GetFilePasswordForEncryption(ref string password)
        {
            // After OK, a whitespace-only password is cleared and reported as PasswordNotProvided;
            // on cancel the ref password keeps its old value.
            CfgPasswordDialog pwdDialog = new CfgPasswordDialog(password);
            if (pwdDialog.ShowDialog() == DialogResult.OK)
            {
                password = pwdDialog.GetPassword();
                if (password.Trim().Length == 0)
                {
                    password = "";
                    return ConfigFileStatus.PasswordNotProvided;
                }
                else
                {
                    return ConfigFileStatus.PasswordProvided;
                }
            }
            return ConfigFileStatus.PasswordDialogCanceled;
        }
        /// <summary>
        /// An empty password leaves the file unencrypted and returns NoError. Otherwise the file is
        /// encrypted to a sibling, for example a.cfg to a.cfg_enc, and the original is then deleted
        /// and replaced by it. If encryption fails, the original is untouched and
        /// FileWasNotEncrypted is returned.
        /// </summary>
        public ConfigFileStatus EncryptConfigFile(string FileName, ref string password)
        {
            bool encryptFile = false;

            if (password.Length > 0)
            {
                encryptFile = true;
            }

            if (encryptFile)
            {
                bool encryptStatus = EncryptFile(FileName, FileName + "_enc", password);
                if (encryptStatus)
                {
                    File.Delete(FileName);
                    File.Move(FileName + "_enc", FileName);
                }
                else
                {
                    return ConfigFileStatus.FileWasNotEncrypted;
                }
            }
            return ConfigFileStatus.NoError;
        }
        /// <summary>
        /// A file without the header returns FileWasNotEncrypted untouched. Otherwise the loop asks
        /// for a password when none was given or the last one failed, moves the file to
        /// backupFileName and decrypts the backup into FileName. A failure sets PasswordInvalid and
        /// asks again with the error flag, and an empty answer ends with PasswordDialogCanceled.
        /// </summary>
        public ConfigFileStatus DecryptConfigFile(string FileName, string backupFileName, ref string password)
        {
            ConfigFileStatus configStatus = ConfigFileStatus.NoError;
            //check if encrypted
            bool encryptedFile = DetectEncryption(FileName);
            if(encryptedFile)
            {
                bool showPasswordError = false;
                do
                {
                    if (password.Length == 0 || showPasswordError) //if no password or the password is wrong, ask for the password
                    {
                        password = GetFilePasswordForDecryption(showPasswordError);
                    }
                    if (password.Length > 0)
                    {
                        // On a retry FileName was deleted by the failed DecryptFile, so nothing
                        // moves. When backupFileName already exists, it is decrypted as it stands.
                        if (File.Exists(FileName) && !File.Exists(backupFileName))
                        {
                            File.Move(FileName, backupFileName); //make a backup of the encrypted file
                        }
                        bool decryptStatus = DecryptFile(backupFileName, FileName, password);
                        if (decryptStatus)
                        {
                            configStatus = ConfigFileStatus.NoError;
                        }
                        else
                        {
                            configStatus = ConfigFileStatus.PasswordInvalid;
                            showPasswordError = true;
                        }
                    }
                    else
                    {
                        configStatus = ConfigFileStatus.PasswordDialogCanceled;
                    }
                } while (configStatus == ConfigFileStatus.PasswordInvalid);
            }
            else
            {
                configStatus = ConfigFileStatus.FileWasNotEncrypted;
            }
            return configStatus;
        }
    }
}
