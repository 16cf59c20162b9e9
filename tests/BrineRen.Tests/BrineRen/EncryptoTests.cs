using System.Security.Cryptography;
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

        [Fact]
        public void AnotherPassPhraseDoesNotGiveTheTextBack()
        {
            string cipher = Encrypto.EncryptString("Server=db;Password=secret", "pass phrase");
            string other = null;
            try { other = Encrypto.DecryptString(cipher, "other phrase"); }
            catch (CryptographicException) { }
            Assert.NotEqual("Server=db;Password=secret", other);
        }
    }
}
