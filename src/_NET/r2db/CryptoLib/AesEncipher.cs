using System.Security.Cryptography;
using System.Text;

namespace Velneto.RISr2.DB.CryptoLib
{
    /// <summary>
    /// AES encryption of the values that are stored encrypted.
    /// </summary>
    public static class AesEncipher
    {
        /// <summary>
        /// Decrypts AES (CBC, PKCS7 padding) cipher text into UTF-8 text.
        /// </summary>
        /// <param name="cipherText">The encrypted bytes.</param>
        /// <param name="key">The AES key.</param>
        /// <param name="iv">The initialization vector.</param>
        /// <returns>The decrypted string.</returns>
        public static string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform decryptor = aes.CreateDecryptor(key, iv))
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherText, 0, cipherText.Length));
                }
            }
        }
    }
}
