/*
 * Checks that Crypto.Encrypt and Crypto.Decrypt give the text back with the key hashed, with the
 * key used as given, and through the overload that takes no key, and that a wrong key or
 * non-Base64 input does not give the text back.
 */
using System;
using DravaLia.Common;
using Xunit;

namespace DravaLia.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void RoundTripsWithAndWithoutHashingAndWithTheDefaultKey()
        {
            string hashed = Crypto.Encrypt("Grüße, drums", "any key", true);
            Assert.NotEqual("Grüße, drums", hashed);
            Assert.Equal("Grüße, drums", Crypto.Decrypt(hashed, "any key", true));
            string plain = Crypto.Encrypt("Grüße, drums", "0123456789abcdef", false);
            Assert.Equal("Grüße, drums", Crypto.Decrypt(plain, "0123456789abcdef", false));
            Assert.Equal("Grüße, drums", Crypto.Decrypt(Crypto.Encrypt("Grüße, drums", true), true));
        }

        [Fact]
        public void AWrongKeyDoesNotGiveTheTextBack()
        {
            string encrypted = Crypto.Encrypt("Grüße, drums", "right key", true);
            // A wrong key may either throw or return other text. The empty catch accepts both, so
            // the test only requires that the original text does not come back.
            string decrypted = null;
            try
            {
                decrypted = Crypto.Decrypt(encrypted, "wrong key", true);
            }
            catch (Exception)
            {
            }
            Assert.NotEqual("Grüße, drums", decrypted);
            // Input that is not Base64 must fail with FormatException or a subclass of it, which
            // ThrowsAny allows.
            Assert.ThrowsAny<FormatException>(() => Crypto.Decrypt("no base64!", "right key", true));
        }
    }
}
