/*
 * Encrypts and decrypts strings with AES under a key derived from a passphrase by
 * Rfc2898DeriveBytes, using a fixed salt and 1000 iterations. EncryptString puts a random IV in
 * front of the cipher text and Base64-encodes both. DecryptString reads the IV back from the first
 * block of bytes. Both turn null or empty input into an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CommonFiles
{
    /// <summary>
    /// AES with a key derived from the key string; the text out is Base64 of the IV and the cipher text.
    /// </summary>
    public static class encryption
    {
        static readonly byte[] salt = Encoding.UTF8.GetBytes("CommonFiles.encryption");

        public static string EncryptString(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            using (Aes aes = Create(key))
            using (MemoryStream stream = new MemoryStream())
            {
                // The IV is written unencrypted first. DecryptString relies on it taking exactly
                // BlockSize/8 bytes, which is 16 for AES, at the start.
                stream.Write(aes.IV, 0, aes.IV.Length);
                // Disposing the CryptoStream writes the final padded block, so ToArray has to run
                // after this block ends.
                using (CryptoStream crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    crypto.Write(plain, 0, plain.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static string DecryptString(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Create(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                // The cipher text is read from the bytes after the IV without copying the array.
                using (CryptoStream crypto = new CryptoStream(new MemoryStream(data, iv.Length, data.Length - iv.Length), aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        static Aes Create(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, salt, 1000))
            {
                // Taking 32 bytes gives a 256-bit key. The same key string and salt always derive
                // the same key, which lets DecryptString undo EncryptString.
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }
    }
}
