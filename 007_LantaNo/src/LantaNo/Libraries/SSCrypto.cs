using System;
using System.Security.Cryptography;
using System.Text;

namespace LantaNo.Libraries
{
    /// <summary>
    /// Encrypts and decrypts the Schwab connect fields with AES. The AES key and IV are derived
    /// (PBKDF2) from the text key, with the key part as the salt; the cipher travels as Base64.
    /// Decrypting with another key or key part throws a CryptographicException.
    /// </summary>
    public class SSCrypto
    {
        private byte[] _keyPart = null;

        public SSCrypto(byte[] AKeyPart)
        {
            _keyPart = AKeyPart;
        }

        private Aes GetAes(string AKey)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(AKey, _keyPart, 1000))
            {
                aes.Key = bytes.GetBytes(32);
                aes.IV = bytes.GetBytes(16);
            }
            return aes;
        }

        public string Encrypt(string AText, string AKey)
        {
            using (Aes aes = GetAes(AKey))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(AText);
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string Decrypt(string ACipher, string AKey)
        {
            using (Aes aes = GetAes(AKey))
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(ACipher);
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
