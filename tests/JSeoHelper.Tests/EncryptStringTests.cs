/*
 * Round-trips a string through EncryptDES and DecryptDES with one key, checking the cipher differs
 * and the plain text comes back.
 */
using JSeoHelper.Utils;
using Xunit;

namespace JSeoHelper.Tests
{
    public class EncryptStringTests
    {
        [Fact]
        public void TextEncryptedWithTheProgramsKeyDecryptsBack()
        {
            const string key = "PLACEHOLDER_KEY";
            string plain = "1.1.0.4022@1";
            // The static flag is reset first, so the final assert judges only these two calls.
            EncryptString.isSuccess = true;
            string cipher = EncryptString.EncryptDES(plain, key);
            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, EncryptString.DecryptDES(cipher, key));
            Assert.True(EncryptString.isSuccess);
        }
    }
}
