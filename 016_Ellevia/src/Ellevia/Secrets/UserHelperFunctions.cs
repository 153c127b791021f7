/*
 * Hashes a password with SHA-512 over its UTF-16 bytes and returns the 64-byte digest as 128
 * uppercase hex characters without dashes. When a key is given, the digest is first
 * Blowfish-encrypted in CBC mode and that ciphertext is hex-encoded instead.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Ellevia.Secrets
{
    class UserHelperFunctions
    {
        #region Static helper methods

        internal static string EncodePassword(string pass, byte[] key = null)
        {
            SHA512Cng sha = new SHA512Cng();
            byte[] encoded = sha.ComputeHash(System.Text.Encoding.Unicode.GetBytes(pass));

            if (key != null)
            {
                BlowFishCS.BlowFish crypt = new BlowFishCS.BlowFish(key);
                return BitConverter.ToString(crypt.Encrypt_CBC(encoded)).Replace("-", string.Empty);
            }

            return BitConverter.ToString(encoded).Replace("-", string.Empty);
        }

        #endregion
    }
}
