using System;
using System.Security.Cryptography;
using System.Text;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Helpers around the client library's connection data.
    /// </summary>
    public static partial class DBIHelperFunctions
    {
        /// <summary>Cipher laid over the encoded password, keyed by the caller's key.</summary>
        public enum ESAdditionalCipherMode
        {
            None,
            Aes
        }

        /// <summary>
        /// The password in the form that connect parameters and stored settings take: the hex digits
        /// of its UTF-16LE bytes; with a key and Aes, those bytes are AES-CBC encrypted first (key and
        /// IV taken from the key bytes).
        /// </summary>
        public static string EncodePassword(string Password, byte[] Key = null, ESAdditionalCipherMode Mode = ESAdditionalCipherMode.None)
        {
            byte[] data = Encoding.Unicode.GetBytes(Password ?? "");
            if (Key != null && Mode == ESAdditionalCipherMode.Aes)
            {
                using (Aes aes = Aes.Create())
                {
                    byte[] key = new byte[16];
                    Array.Copy(Key, key, Math.Min(16, Key.Length));
                    aes.Key = key;
                    aes.IV = key;
                    using (ICryptoTransform enc = aes.CreateEncryptor())
                        data = enc.TransformFinalBlock(data, 0, data.Length);
                }
            }
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }
    }
}
