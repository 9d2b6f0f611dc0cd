using System;
using System.Security.Cryptography;
using System.Text;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Symmetric encryption of the texts that travel between the clients and the services (login
    /// data, full connection info). AES-256-CBC with a random IV and an HMAC-SHA256 over IV and
    /// cipher text; the result is Base64. Decrypt throws on any text that Encrypt did not make.
    /// </summary>
    public static class Cryption
    {
        private const string KeyPhrase = "WELROFEN.SmartMethods.Cryption";
        private const int IvLength = 16;
        private const int MacLength = 32;

        private static readonly byte[] CipherKey = DeriveKey("cipher");
        private static readonly byte[] MacKey = DeriveKey("mac");

        private static byte[] DeriveKey(string purpose)
        {
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(KeyPhrase + "/" + purpose));
            }
        }

        /// <summary>
        /// Encrypts plainText (UTF-8); null stays null.
        /// </summary>
        public static string Encrypt(string plainText)
        {
            if (plainText == null)
                return null;

            using (var aes = Aes.Create())
            {
                aes.Key = CipherKey;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] cipher;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }
                byte[] result = new byte[IvLength + cipher.Length + MacLength];
                Buffer.BlockCopy(aes.IV, 0, result, 0, IvLength);
                Buffer.BlockCopy(cipher, 0, result, IvLength, cipher.Length);
                using (var hmac = new HMACSHA256(MacKey))
                {
                    byte[] mac = hmac.ComputeHash(result, 0, IvLength + cipher.Length);
                    Buffer.BlockCopy(mac, 0, result, IvLength + cipher.Length, MacLength);
                }
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Decrypts a text made by Encrypt; null stays null.
        /// </summary>
        /// <exception cref="CryptographicException">cipherText is not an encrypted text.</exception>
        public static string Decrypt(string cipherText)
        {
            if (cipherText == null)
                return null;

            byte[] data;
            try
            {
                data = Convert.FromBase64String(cipherText);
            }
            catch (FormatException ex)
            {
                throw new CryptographicException("The text is not encrypted.", ex);
            }
            int cipherLength = data.Length - IvLength - MacLength;
            if (cipherLength <= 0 || cipherLength % 16 != 0)
                throw new CryptographicException("The text is not encrypted.");

            using (var hmac = new HMACSHA256(MacKey))
            {
                byte[] mac = hmac.ComputeHash(data, 0, IvLength + cipherLength);
                int diff = 0;
                for (int i = 0; i < MacLength; i++)
                    diff |= mac[i] ^ data[IvLength + cipherLength + i];
                if (diff != 0)
                    throw new CryptographicException("The text is not encrypted or was altered.");
            }

            using (var aes = Aes.Create())
            {
                aes.Key = CipherKey;
                byte[] iv = new byte[IvLength];
                Buffer.BlockCopy(data, 0, iv, 0, IvLength);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, IvLength, cipherLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}
