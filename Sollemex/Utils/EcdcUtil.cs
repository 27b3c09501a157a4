using System;
using System.Security.Cryptography;
using System.Text;

namespace Sollemex.Utils
{
    /// <summary>
    /// Encrypts (Ec) and decrypts (Dc) IPC message text with a key made from a shared seed.
    /// Ec gives Base64 of IV + AES-CBC cipher text + HMAC-SHA256 of both, so only a peer with the
    /// same seed reads it. Dc returns "" for text that was not made with the same seed.
    /// </summary>
    public class EcdcUtil
    {
        private const int KeyIterations = 10000;
        private const int KeySize = 32;
        private const int IvSize = 16;
        private const int MacSize = 32;

        /// <summary>
        /// Fixed salt, so every peer derives the same keys from the same seed.
        /// </summary>
        private static readonly byte[] keySalt =
            { 0x5E, 0x3A, 0xC1, 0x07, 0x92, 0x4D, 0xE8, 0x16, 0xB3, 0x6F, 0x28, 0xD4, 0x71, 0x0C, 0x9B, 0xA5 };

        private byte[] cipherKey;
        private byte[] macKey;

        public EcdcUtil(string seed)
        {
            using (Rfc2898DeriveBytes keyMaker = new Rfc2898DeriveBytes(seed, keySalt, KeyIterations, HashAlgorithmName.SHA256))
            {
                this.cipherKey = keyMaker.GetBytes(KeySize);
                this.macKey = keyMaker.GetBytes(KeySize);
            }
        }

        /// <summary>
        /// Encrypt plain text; the result is Base64 text.
        /// </summary>
        public string Ec(string plainText)
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            byte[] iv;
            byte[] cipherBytes;
            using (Aes aes = Aes.Create())
            {
                aes.Key = this.cipherKey;
                aes.GenerateIV();
                iv = aes.IV;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                }
            }

            byte[] message = new byte[IvSize + cipherBytes.Length + MacSize];
            Buffer.BlockCopy(iv, 0, message, 0, IvSize);
            Buffer.BlockCopy(cipherBytes, 0, message, IvSize, cipherBytes.Length);
            byte[] mac = MacGet(message, IvSize + cipherBytes.Length);
            Buffer.BlockCopy(mac, 0, message, IvSize + cipherBytes.Length, MacSize);
            return Convert.ToBase64String(message);
        }

        /// <summary>
        /// Decrypt text made by Ec with the same seed; returns "" if the text is not such a message.
        /// </summary>
        public string Dc(string encryptedText)
        {
            byte[] message;
            try
            {
                message = Convert.FromBase64String(encryptedText);
            }
            catch (FormatException)
            {
                return "";
            }

            int cipherLength = message.Length - IvSize - MacSize;
            if (cipherLength <= 0 || cipherLength % IvSize != 0)
            {
                return "";
            }

            // The MAC must match before anything is decrypted.
            byte[] mac = MacGet(message, IvSize + cipherLength);
            int diff = 0;
            for (int i = 0; i < MacSize; i++)
            {
                diff |= mac[i] ^ message[IvSize + cipherLength + i];
            }
            if (diff != 0)
            {
                return "";
            }

            byte[] iv = new byte[IvSize];
            Buffer.BlockCopy(message, 0, iv, 0, IvSize);
            byte[] plainBytes;
            using (Aes aes = Aes.Create())
            {
                aes.Key = this.cipherKey;
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    plainBytes = decryptor.TransformFinalBlock(message, IvSize, cipherLength);
                }
            }
            return Encoding.UTF8.GetString(plainBytes);
        }

        private byte[] MacGet(byte[] buffer, int count)
        {
            using (HMACSHA256 hmac = new HMACSHA256(this.macKey))
            {
                return hmac.ComputeHash(buffer, 0, count);
            }
        }
    }
}
