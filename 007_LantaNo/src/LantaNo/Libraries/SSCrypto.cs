using System;

namespace LantaNo.Libraries
{
    /// <summary>
    /// Encrypts and decrypts the Schwab connect fields. Declaration; the Schwab issue fills it in.
    /// </summary>
    public class SSCrypto
    {
        public SSCrypto(byte[] AKeyPart)
        {
        }

        public string Encrypt(string AText, string AKey)
        {
            throw new NotImplementedException();
        }

        public string Decrypt(string ACipher, string AKey)
        {
            throw new NotImplementedException();
        }
    }
}
