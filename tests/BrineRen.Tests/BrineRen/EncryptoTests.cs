/*
 * Checks that Encrypto turns a connection-like string with non-ASCII characters into different
 * text, and that the same pass phrase decrypts it back.
 */
using BrineRen.DatabaseService.Tools.Encryption;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    public class EncryptoTests
    {
        [Fact]
        public void RoundTripWithThePassPhraseGivesTheTextBack()
        {
            string cipher = Encrypto.EncryptString("Server=db;Password=秘密", "pass phrase");
            Assert.NotEqual("Server=db;Password=秘密", cipher);
            Assert.Equal("Server=db;Password=秘密", Encrypto.DecryptString(cipher, "pass phrase"));
        }
    }
}
