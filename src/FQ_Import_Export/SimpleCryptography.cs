/*
 * Turns strings into Base64 AES ciphertext and back, and into lowercase hex SHA-1 digests. Encrypt
 * and Decrypt each build a fresh Aes from CreateAes, whose key and IV both come from the one
 * constant CryptoKey. Text encrypted here can therefore be decrypted only while that constant is
 * unchanged.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace FQ_Import_Export
{
    public class SimpleCryptography
    {
        public string Encrypt(string text)
        {
            // Null and empty strings pass through unchanged, in both directions.
            if (string.IsNullOrEmpty(text))
                return text;

            using (var aes = CreateAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            using (var aes = CreateAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                // Input that is not valid Base64 throws FormatException here.
                var bytes = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>
        /// Each of the 20 hash bytes becomes two lowercase hex digits, so 0x0A gives "0a" and the
        /// result is always 40 characters long.
        /// </summary>
        public string GetSwcSha1(string text)
        {
            using (var sha1 = SHA1.Create())
            {
                var hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(text));
                var builder = new StringBuilder();
                foreach (var b in hash)
                    builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var sha256 = SHA256.Create())
            {
                aes.Key = sha256.ComputeHash(Encoding.UTF8.GetBytes(CryptoKey));
            }
            var iv = new byte[16];
            Array.Copy(aes.Key, iv, iv.Length);
            aes.IV = iv;
            return aes;
        }

        private const string CryptoKey = "WelneTec FQ Import Export";
    }
}
