/*
 * Holds a product key as a non-negative number that fits in 15 bytes, and converts it to and from
 * text. The text form is 24 digits from a 32-symbol alphabet, written as six groups of four joined
 * by hyphens. Parse checks the text and folds the digits into a BigInteger. ToString expands the
 * number back into that text, and ToByteArray returns the fixed 15-byte little-endian form.
 */
using System;
using System.Linq;
using System.Numerics;

namespace Dalleno.Licensing
{
    public sealed class ProductKey
    {
        private readonly BigInteger key;
        /// <summary>
        /// Each symbol's index here is its digit value; 32 symbols give 5 bits per character, so 24
        /// characters cover 120 bits, exactly 15 bytes.
        /// </summary>
        private static char[] charset = new char[] { '0','1','2','3','4','5','6','7','8','9',
                                                     'A','B','C','D','E','F','G','H','J','K','L','M','N',
                                                     'P','Q','R','S','T','U','W','X','Y' };
        public ProductKey(byte[] keyMaterial)
        {
            if (keyMaterial.Length != 15) throw new ArgumentException("You must provide exactly 15 bytes of key material.");
            key = new BigInteger(keyMaterial);
            // BigInteger reads the bytes as little-endian two's complement, so a set top bit in
            // the last byte gives a negative value, which is rejected here.
            if (key.Sign < 0) throw new ArgumentOutOfRangeException("The key material must represent a positive number.");
        }

        private ProductKey(BigInteger key)
        {
            this.key = key;
        }

        public static ProductKey Parse(string productKey)
        {
            if (productKey.Split('-').Length != 6) throw new FormatException("The product key must consist of 6 chunks.");
            if (productKey.Length != 29) throw new FormatException("The product key must consist of 24 characters.");
            if (productKey.Replace("-", string.Empty).ToCharArray().Count(c => charset.Contains(c)) != 24) throw new FormatException("The product key must only contain characters from the charset [A-Z][0-9]\\[OIZV]");
            if (productKey[4] != '-' || productKey[9] != '-' || productKey[14] != '-' || productKey[19] != '-' || productKey[24] != '-') throw new FormatException("Each chunk in the product key must be separated by a hyphen (-).");
            var charValue = charset.ToDictionary(c => c, c => Array.IndexOf(charset, c));
            // Digits are weighted most significant first: the first character is multiplied by
            // 32^23 and the last by 32^0, so 0000-0000-0000-0000-0000-0001 gives 1.
            var value = productKey.Replace("-", string.Empty).ToCharArray().Zip(Enumerable.Range(0, 24).Reverse(), (c, i) => charValue[c] * BigInteger.Pow(charset.Length, i)).Aggregate(BigInteger.Add);
            // ToByteArray adds a sign byte once bit 119 is set, so values at or above 2^119 need
            // 16 bytes and fail here, in line with the constructor's sign rule.
            if (value.ToByteArray().Length > 15) throw new FormatException("This key does not fit in 15 bytes. Is the MSD in the rightmost byte set?");
            return new ProductKey(value);
        }

        public override string ToString()
        {
            var temp = key;
            var val = string.Empty;
            do
            {
                // Takes off base-32 digits from the least significant end and puts each in front;
                // the do-while still writes one '0' for a zero key.
                val = Convert.ToString(charset[(int)(temp % charset.Length)]) + val;
                temp /= charset.Length;
            } while (temp > 0);
            // Left-pads to 24 digits so that small values still format as six full groups.
            val = (String.Concat(Enumerable.Repeat('0', 24 - val.Length)) + val);
            return string.Format("{0}-{1}-{2}-{3}-{4}-{5}", val.Substring(0, 4), val.Substring(4, 4), val.Substring(8, 4), val.Substring(12, 4), val.Substring(16, 4), val.Substring(20, 4));
        }

        public BigInteger ToNumber()
        {
            return key;
        }

        public byte[] ToByteArray()
        {
            // Zero bytes added at the high end leave a positive little-endian value unchanged and
            // always give 15 bytes.
            return key.ToByteArray().Concat(new byte[15 - key.ToByteArray().Length]).ToArray();
        }
    }
}
