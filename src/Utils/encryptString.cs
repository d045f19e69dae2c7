/*
 * Encrypts and decrypts strings with DES using the .NET provider's default mode and padding. The
 * key is the UTF-8 bytes of the first 8 characters of the key string, and the fixed Keys array is
 * the IV. Encryption returns Base64 text, and decryption expects Base64 text. On any exception,
 * either method returns its input unchanged and clears the shared isSuccess flag.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace JSeoHelper.Utils
{
    class EncryptString
    {
        /// <summary>
        /// This flag is static and reset at the start of every call, so it reflects only the most
        /// recent call from any thread.
        /// </summary>
        public static bool isSuccess = true;
        /// <summary>
        /// Used as the IV in both directions, so a value encrypted here can only be decrypted with
        /// this same array.
        /// </summary>
        static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// 加密
        public static string EncryptDES(string encryptString, string encryptKey)
        {
            isSuccess = true;
            try
            {
                // A key shorter than 8 characters throws in Substring. Non-ASCII characters give
                // more than 8 key bytes, which DES rejects. Both cases fall into the catch.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                using (DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider())
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                {
                    cStream.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock writes the final padded block. Without it, the last bytes
                    // would be missing from the stream.
                    cStream.FlushFinalBlock();
                    return Convert.ToBase64String(mStream.ToArray());
                }
            }
            catch
            {
                isSuccess = false;
                return encryptString;
            }
        }

        /// 解密
        public static string DecryptDES(string decryptString, string decryptKey)
        {
            isSuccess = true;
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                // Input that is not valid Base64 throws here, and the input is returned unchanged.
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider())
                using (MemoryStream mStream = new MemoryStream())
                using (CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                {
                    cStream.Write(inputByteArray, 0, inputByteArray.Length);
                    cStream.FlushFinalBlock();
                    return Encoding.UTF8.GetString(mStream.ToArray());
                }
            }
            catch
            {
                isSuccess = false;
                return decryptString;
            }
        }
    }
}
