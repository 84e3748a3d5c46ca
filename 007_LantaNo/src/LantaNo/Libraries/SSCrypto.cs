using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LantaNo.Libraries
{
    /// <summary>
    /// Encrypts and decrypts the Schwab connect fields with AES. The AES key, its IV and an HMAC key
    /// are derived (PBKDF2) from the text key, with the key part as the salt. The cipher travels as
    /// Base64 with its HMAC-SHA256 after it, so decrypting with another key or key part throws a
    /// CryptographicException.
    /// </summary>
    public class SSCrypto
    {
        private byte[] _keyPart = null;

        public SSCrypto(byte[] AKeyPart)
        {
            _keyPart = AKeyPart;
        }

        private Aes GetAes(string AKey, out byte[] AMacKey)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(AKey, _keyPart, 1000))
            {
                aes.Key = bytes.GetBytes(32);
                aes.IV = bytes.GetBytes(16);
                AMacKey = bytes.GetBytes(32);
            }
            return aes;
        }

        public string Encrypt(string AText, string AKey)
        {
            using (Aes aes = GetAes(AKey, out byte[] macKey))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                byte[] data = Encoding.UTF8.GetBytes(AText);
                byte[] cipher = transform.TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(cipher.Concat(hmac.ComputeHash(cipher)).ToArray());
            }
        }

        public string Decrypt(string ACipher, string AKey)
        {
            using (Aes aes = GetAes(AKey, out byte[] macKey))
            using (ICryptoTransform transform = aes.CreateDecryptor())
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                byte[] data = Convert.FromBase64String(ACipher);
                int length = Math.Max(0, data.Length - 32);
                if (!hmac.ComputeHash(data, 0, length).SequenceEqual(data.Skip(length)))
                {
                    throw new CryptographicException("The cipher does not match this key.");
                }
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, length));
            }
        }
    }
}
