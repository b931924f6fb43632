/*
 * Runs xunit tests of the Dalleno.Licensing product-key types. They check that keys made by
 * ProductKeyFactory survive a round trip through their text form, and that malformed text is
 * refused with a FormatException naming the broken rule. Verify must tie a key to the phrase of
 * the factory that made it, and ProductKeyManager must read back a key it installed. Each test
 * gets its own factory built from one fixed phrase.
 */
using System;
using Dalleno.Licensing;
using Microsoft.Win32;
using Xunit;

namespace Libraries.Tests
{
    public class LicensingTests
    {
        private readonly ProductKeyFactory factory = new ProductKeyFactory("test phrase of the library tests");

        [Fact]
        public void ParseReadsWhatToStringWrites()
        {
            ProductKey key = factory.Create();
            ProductKey parsed = ProductKey.Parse(key.ToString());
            Assert.Equal(key.ToNumber(), parsed.ToNumber());
            Assert.Equal(key.ToString(), parsed.ToString());
            // The key text must be six groups of four separated by hyphens, using digits and the
            // letters A to Y, which gives 24 characters in all.
            Assert.Matches("^([0-9A-Y]{4}-){5}[0-9A-Y]{4}$", key.ToString());
        }

        /// <summary>
        /// Each row breaks exactly one rule, and its second value must appear in the exception
        /// message. The rules are: five groups, a five-character last group, the letter O outside
        /// the charset, a misplaced hyphen, and an all-Y key refused with a message about 15 bytes.
        /// </summary>
        [Theory]
        [InlineData("0000-0000-0000-0000-00000000", "6 chunks")]
        [InlineData("0000-0000-0000-0000-0000-00000", "24 characters")]
        [InlineData("0000-0000-0000-0000-0000-000O", "charset")]
        [InlineData("00000-000-0000-0000-0000-0000", "hyphen")]
        [InlineData("YYYY-YYYY-YYYY-YYYY-YYYY-YYYY", "15 bytes")]
        public void ParseRejectsMalformedKeys(string text, string reason)
        {
            FormatException e = Assert.Throws<FormatException>(() => ProductKey.Parse(text));
            Assert.Contains(reason, e.Message);
        }

        [Fact]
        public void VerifyAcceptsCreatedKeysAndRejectsTamperedOnes()
        {
            ProductKey key = factory.Create();
            Assert.True(factory.Verify(key));

            byte[] bytes = key.ToByteArray();
            bytes[9] ^= 0x01; // one bit of the random part
            // A single flipped bit must fail verification, and a factory with a different phrase
            // must refuse even the untouched key.
            Assert.False(factory.Verify(new ProductKey(bytes)));
            Assert.False(new ProductKeyFactory("another phrase").Verify(key));
        }

        [Fact]
        public void InstalledKeyIsReadBack()
        {
            // A fresh GUID in the path keeps runs apart, so GetKey is sure to find nothing before
            // the install.
            string location = @"SOFTWARE\Libraries.Tests-" + Guid.NewGuid().ToString("N");
            ProductKeyManager manager = new ProductKeyManager(location);
            try
            {
                Assert.Null(manager.GetKey());
                ProductKey key = factory.Create();
                Assert.True(manager.InstallKey(key));
                Assert.Equal(key.ToString(), manager.GetKey().ToString());
            }
            finally
            {
                // Passing false stops DeleteSubKeyTree from throwing when the subkey was never
                // created, so cleanup also works when the test failed before installing.
                Registry.CurrentUser.DeleteSubKeyTree(location, false);
            }
        }
    }
}
