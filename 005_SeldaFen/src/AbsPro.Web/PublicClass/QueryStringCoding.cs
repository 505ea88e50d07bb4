/*
 * Turns text into Base64 DES ciphertext and back again. Both methods rebuild the key from the
 * first eight characters of stringKey on every call and use the same fixed IV, so Decrypt only
 * reverses what Encrypt produced with that key and IV. Any failure is caught, and the caller gets
 * an empty string instead.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace SeldaFen.Class
{
    public class QueryStringCoding
    {

        /// <summary>
        /// Shared static field that both methods overwrite before use, so the empty initial array
        /// is never passed to DES.
        /// </summary>
        private static byte[] key = new byte[] { };

        private static byte[] IV = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        private static string stringKey = "KEY_PLACEHOLDER";

        public static string Encrypt(string text)
        {

            try
            {

                // DES needs exactly 8 key bytes. Eight characters of multibyte UTF-8 give more
                // than eight bytes, and a string shorter than eight characters makes Substring
                // throw; either way the result is an empty string.
                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                byte[] inputByteArray = Encoding.UTF8.GetBytes(text);

                MemoryStream ms = new MemoryStream();

                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);

                // Pads and writes the last partial block; without this call the output would lack
                // its final block.
                cs.FlushFinalBlock();

                return Convert.ToBase64String(ms.ToArray());

            }
            catch (Exception ) { }

            return string.Empty;


        }

        public static string Decrypt(string text)
        {

            try
            {

                key = System.Text.Encoding.UTF8.GetBytes(stringKey.Substring(0, 8));

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                // Input that is not valid Base64 throws a FormatException here, which ends as an
                // empty string.
                byte[] inputByteArray = Convert.FromBase64String(text);

                MemoryStream ms = new MemoryStream();

                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);

                cs.FlushFinalBlock();

                Encoding encoding = Encoding.UTF8;

                return encoding.GetString(ms.ToArray());

            }
            catch (Exception ) { }

            return string.Empty;
            
        }
    }
}
