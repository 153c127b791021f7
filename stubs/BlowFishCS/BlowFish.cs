// Stand-in for the BlowFishCS library's BlowFish class (not served by any registry): the members part 016
// calls, handing on to the Blowfish engine of BouncyCastle.Cryptography in CBC mode.
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace BlowFishCS
{
    public class BlowFish
    {
        private readonly byte[] key;

        /// <summary>Cipher keyed with the given bytes; the initialisation vector is all zero.</summary>
        public BlowFish(byte[] key)
        {
            this.key = (byte[])key.Clone();
        }

        /// <summary>Encrypts whole 8-byte blocks in CBC mode; a last partial block is padded with zeros.</summary>
        public byte[] Encrypt_CBC(byte[] data)
        {
            CbcBlockCipher cipher = new CbcBlockCipher(new BlowfishEngine());
            cipher.Init(true, new ParametersWithIV(new KeyParameter(key), new byte[8]));
            byte[] output = new byte[(data.Length + 7) / 8 * 8];
            System.Array.Copy(data, output, data.Length);
            for (int offset = 0; offset < output.Length; offset += 8)
            {
                cipher.ProcessBlock(output, offset, output, offset);
            }
            return output;
        }
    }
}
