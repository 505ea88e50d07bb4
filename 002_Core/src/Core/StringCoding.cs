/*
 * Encrypts text with DES to Base64 and back, and adds a string extension that forwards to the XOR
 * helper in PelbeLixProperties. Encrypt and Decrypt build the same key and IV, so text produced by
 * Encrypt decrypts back to its input. Both swallow every exception and return an empty string
 * instead.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Core
{
    public static class StringCoding
    {
        private static byte[] key = { };
        static byte[] IV = { 1, 2, 3, 4, 5, 6, 7, 8 };
        static string stringKey = "YOUR_KEY_HERE";

        /// <summary>
        /// Encrypted based on standard text
        /// </summary>
        public static string Encrypt(string text)
        {
            try
            {
                // The 8-character prefix, UTF-8 encoded, gives the 8 bytes DES needs; it is
                // rebuilt on every call into the shared static field.
                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(text);

                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block: with the default PKCS7 padding, 5
                // input bytes become 8 output bytes (12 Base64 chars), and 8 input bytes become 16
                // (24 chars).
                cStream.FlushFinalBlock();

                return Convert.ToBase64String(mStream.ToArray());
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Decrypted based on standard text
        /// </summary>
        public static string Decrypt(string text)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // Text that is not valid Base64, or whose bytes fail to decrypt with matching
                // padding, throws and so ends in the empty string.
                byte[] inputByteArray = Convert.FromBase64String(text);

                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();

                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// XOR text coding of PelbeLixProperties, as an extension of string
        /// </summary>
        public static string ConvertXorToString(this string text)
        {
            return PelbeLixProperties.ConvertXorToString(text);
        }
    }
}
