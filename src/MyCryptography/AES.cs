using System;
using System.Security.Cryptography;
using System.Text;

namespace MyCryptography
{
    /// <summary>
    /// AES text encryption of the customer files (cusset.mxml, t.db): UTF-8 text in, Base64 text out.
    /// </summary>
    public static class AES
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("DorriLia.Customer.Settings.Key32");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("DorriLia.Cust.IV");

        public static string AESEncrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform enc = aes.CreateEncryptor(Key, IV))
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// Returns null when the text is not something AESEncrypt wrote.
        /// </summary>
        public static string AESDecrypt(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform dec = aes.CreateDecryptor(Key, IV))
                {
                    byte[] cipher = Convert.FromBase64String(text.Trim());
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
