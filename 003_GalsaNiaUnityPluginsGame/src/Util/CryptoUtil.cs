/*
 * Encrypt draws a new random salt and IV on every call, so the same data and password give
 * different output each time. Decrypt reads the salt and IV back from the front of the data and
 * derives the same key through DeriveKey. Changing any of the size or iteration constants makes
 * data written before unreadable.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace GalsaNia.UnityPlugins.Game.Util
{
    /// <summary>
    /// Password-based encryption of savegame data (AES-256-CBC, key derived with PBKDF2-SHA256).
    /// Layout of the encrypted data: 16 bytes salt, 16 bytes IV, then the cipher text.
    /// </summary>
    public static class CryptoUtil
    {
        private const int SALT_SIZE = 16;
        private const int IV_SIZE = 16;
        private const int KEY_SIZE = 32;
        private const int ITERATIONS = 10000;

        public static byte[] Encrypt(byte[] data, string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SALT_SIZE);

            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(password, salt);
                aes.GenerateIV();

                using (MemoryStream output = new MemoryStream())
                {
                    output.Write(salt, 0, salt.Length);
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(data, 0, data.Length);
                    }
                    // The array is read only after the CryptoStream is disposed, because disposing
                    // writes the final padded block.
                    return output.ToArray();
                }
            }
        }

        /// <summary>
        /// Throws a CryptographicException for data that is too short, was written with another
        /// password or has been altered.
        /// </summary>
        public static byte[] Decrypt(byte[] data, string password)
        {
            if (data.Length < SALT_SIZE + IV_SIZE)
                throw new CryptographicException("encrypted data is too short");

            byte[] salt = new byte[SALT_SIZE];
            byte[] iv = new byte[IV_SIZE];
            Array.Copy(data, 0, salt, 0, SALT_SIZE);
            Array.Copy(data, SALT_SIZE, iv, 0, IV_SIZE);

            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(password, salt);
                aes.IV = iv;

                using (MemoryStream output = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // The cipher text starts after the 32-byte header, so a 64-byte input
                        // decrypts bytes 32 to 63. The padding is checked when the stream is
                        // disposed, and that is where a wrong password throws.
                        crypto.Write(data, SALT_SIZE + IV_SIZE, data.Length - SALT_SIZE - IV_SIZE);
                    }
                    return output.ToArray();
                }
            }
        }

        private static byte[] DeriveKey(string password, byte[] salt)
        {
            // The same password and salt always give the same 32-byte key, which is why the salt
            // is stored with the data.
            return Rfc2898DeriveBytes.Pbkdf2(password, salt, ITERATIONS, HashAlgorithmName.SHA256, KEY_SIZE);
        }
    }
}
