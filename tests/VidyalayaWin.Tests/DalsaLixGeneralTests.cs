using System;
using Xunit;

namespace VidyalayaWin.Tests
{
    using DalsaLix; // before 002's classes of the same names in VidyalayaWin

    public class DalsaLixGeneralTests
    {
        // Decrypt turns a typed password into its stored form (each character + 100, the digits to
        // the Windows-1252 characters of digit + 100); Encrypt turns a stored one back.
        [Theory]
        [InlineData("abc", "ÅÆÇ")]
        [InlineData("12345", "•–—˜™")]
        [InlineData("67890", "š›œ\u009D”")]
        public void Decrypt_GivesTheStoredForm(string typed, string stored)
        {
            Assert.Equal(stored, General.Decrypt(typed));
        }

        [Fact]
        public void Encrypt_UndoesDecryptOfLetters_AndFailsBelowCharacter100()
        {
            Assert.Equal("Admin", General.Encrypt(General.Decrypt("Admin")));
            Assert.Throws<OverflowException>(() => General.Encrypt("abc"));
        }

        [Theory]
        [InlineData("smtp.example.local")]
        [InlineData("user@example.local")]
        public void EncryptURL_RoundTripsThroughDecryptURL(string text)
        {
            Assert.NotEqual(text, General.EncryptURL(text));
            Assert.Equal(text, General.DecryptURL(General.EncryptURL(text)));
            Assert.Equal(text, Security.Decrypt(Security.Encrypt(text)));
        }
    }
}
