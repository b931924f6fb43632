/*
 * Makes and checks keys that prove themselves: 7 random bytes plus an 8-byte SHA-256 prefix
 * computed over those bytes and the magic string. Create builds the 15 bytes, and Verify splits a
 * key the same way and recomputes the prefix, so both need the same magic string.
 */
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Dalleno.Licensing
{
    public sealed class ProductKeyFactory
    {
        readonly string magicString;
        readonly SHA256CryptoServiceProvider sha2 = new SHA256CryptoServiceProvider();
        readonly RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

        public ProductKeyFactory(string magicString)
        {
            this.magicString = magicString;
        }

        public bool Verify(ProductKey key)
        {
            var bytes = key.ToByteArray();
            var n = bytes.Take(8).ToArray();
            var random = bytes.Skip(8).ToArray();
            var candidate = sha2.ComputeHash(random.Concat(Encoding.ASCII.GetBytes(magicString)).ToArray());
            return ArraysEqual(n, candidate.Take(8).ToArray());
        }

        private bool ArraysEqual(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i]) return false;
            }
            return true;
        }

        public ProductKey Create()
        {
            var random = new byte[7];
            rng.GetBytes(random);
            // These bytes become key bytes 8 to 14; clearing bit 7 of the last one keeps the
            // BigInteger non-negative, so the ProductKey constructor accepts it.
            random[6] = (byte)(random[6] & 0x7F);
            var temp = sha2.ComputeHash(random.Concat(Encoding.ASCII.GetBytes(magicString)).ToArray());
            return new ProductKey(temp.Take(8).Concat(random).ToArray());
        }
    }
}
