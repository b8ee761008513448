using System;
using Xunit;

namespace BelmeRa.Tests.Support
{
    public class EncryptionUtilityTests
    {
        // The login sends the password encrypted, and the lock screen and password change
        // decrypt it again to compare what the user typed.
        [Theory]
        [InlineData("secret")]
        [InlineData("")]
        [InlineData("Pässwörd 12")]
        public void DecryptGivesBackWhatEncryptWrote(string text)
        {
            Assert.Equal(text, EncryptionUtility.Decrypt(EncryptionUtility.Encrypt(text)));
        }

        // The same form the program decodes elsewhere (App.Decrypt, ChangePValue.Decrypt):
        // Base64 over the UTF-16 bytes, two bytes a character.
        [Fact]
        public void EncryptWritesBase64OfUtf16()
        {
            Assert.Equal("YQBiAA==", EncryptionUtility.Encrypt("ab"));
        }

        [Fact]
        public void DecryptRejectsTextThatIsNotBase64()
        {
            Assert.Throws<FormatException>(() => EncryptionUtility.Decrypt("not base64!"));
        }
    }
}
