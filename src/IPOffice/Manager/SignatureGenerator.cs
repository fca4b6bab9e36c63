using System;
using System.IO;
using System.Security.Cryptography;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Builds a Base64 signature: HMAC-SHA256 of the data, AES-CBC encrypted under a key and IV
    /// derived from the serial ID.
    /// </summary>
    class SignatureGenerator
    {
        byte m_XORConst = 0xC1;

        byte[] m_HMACkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                             0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        byte[] m_AESkey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        byte[] m_serialId = null;

        public SignatureGenerator()
        {
            // Field initializers create new arrays for each instance, so each instance XORs its
            // own copies exactly once.
            m_HMACkey = this.DeObfuscate(m_HMACkey, m_XORConst);
            m_AESkey = this.DeObfuscate(m_AESkey, m_XORConst);
        }

        public string GenerateSignature(Stream data)
        {
            return GenerateSignature(data, m_HMACkey, m_AESkey);
        }

        string GenerateSignature(Stream data, byte[] hmackey, byte[] aeskey)
        {
            string base64EncodedSignature = string.Empty;

            HMACSHA256 hmac = new HMACSHA256(hmackey);

            try
            {

                // The hash is 32 bytes. With PKCS7 that becomes 48 bytes of ciphertext (one full
                // padding block), or 64 Base64 characters.
                byte[] hash = hmac.ComputeHash(data);

                // Encrypt the HMAC once again using AES

                byte[] key = (byte[])aeskey.Clone();
                
                // SetSerialID must be called first. It always makes the serial 16 bytes, matching
                // the 16-byte key.
                for (int i = 0; i < m_serialId.Length; ++i)
                {
                    key[i] = (byte)(key[i] ^ m_serialId[i]);
                }
                byte[] encrypted = null;

                using (AesManaged aesAlg = new AesManaged())
                {
                    aesAlg.Key = key;
                    // The same 16 serial bytes serve as the IV, which must equal the 16-byte AES
                    // block size.
                    aesAlg.IV = m_serialId;
                    aesAlg.Mode = CipherMode.CBC;
                    aesAlg.Padding = PaddingMode.PKCS7;

                    // Create an encryptor to perform the stream transform.
                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                    // Create the streams used for encryption.
                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        // Disposing the CryptoStream writes the final padded block, so ToArray
                        // must come after this block.
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            csEncrypt.Write(hash, 0, hash.Length);
                        }

                        encrypted = msEncrypt.ToArray();
                    }


                }
                if (encrypted != null)
                    base64EncodedSignature = Convert.ToBase64String(encrypted);
            }
            finally
            {
                // The HMAC is disposed even if hashing or encryption throws.
                hmac.Dispose();
            }
            return base64EncodedSignature;
        }

        byte[] DeObfuscate(byte[] key, byte obfuscator)
        {
            for (int i = 0; i < key.Length; ++i)
            {
                key[i] = (byte)(key[i] ^ obfuscator);
            }
            return key;
        }

        public void SetSerialID(string serialID)
        {
            byte[] src = ConvertHexStrToByteArray(serialID);

            // Always 16 bytes: longer input is truncated and shorter input is zero-filled.
            m_serialId = new byte[16];

            if (src.Length < 16)
            {
                for (int i = 0; i < src.Length; i++)
                {
                    m_serialId[i] = src[i];
                }

                if (src.Length > 0)
                {
                    for (int i = src.Length - 1; i < m_serialId.Length; i++)
                    {
                        m_serialId[i] = 0;
                    }
                }
            }
            else
            {

                for (int i = 0; i < m_serialId.Length; i++)
                {
                    m_serialId[i] = src[i];
                }
            }
        }

        static byte[] ConvertHexStrToByteArray(string hexStr)
        {
            // Each byte needs two hex digits, so odd lengths are rejected.
            if (hexStr.Length %  2 == 0x01)
            {

                throw new Exception("The binary key cannot have an odd number of digits");
            }

            byte[] arr = new byte[hexStr.Length >> 1];

            for (int i = 0x00; i < hexStr.Length >> 1; ++i)
            {
                // High digit first, so "1A" gives 0x1A = 26.
                arr[i] = (byte)((GetHexValue(hexStr[i << 1]) << 0x04) + (GetHexValue(hexStr[(i << 1) + 0x01])));
            }

            return arr;
        }

        static int GetHexValue(char hexChar)
        {
            int val = (int)hexChar;
            // Digits subtract 48, 'A'-'F' subtract 55 and 'a'-'f' subtract 87. For example, 'B' is
            // 66 - 55 = 11.
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }
    }


}
