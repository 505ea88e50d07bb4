/*
 * Derives an encoded string from a password, a user name and a numeric key, working on code page
 * 1256 bytes. Each lower-cased user-name byte is raised by key to form a key string. Each password
 * byte is then XORed with every key byte, and the result is decoded back to text. On any exception
 * the exception's message is returned in place of a result.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace SeldaFen.Class
{
    public class PasswordUtil
    {
        public static string EncryptPassword(string PassWord,string UserName,int key)
        {

            try
            {

                string Message, stringkey;
                string[] S1 = new string[PassWord.Length];

                Message = PassWord;

                UserName = UserName.ToLower();

                stringkey = "";

                System.Text.Encoding low1 = System.Text.Encoding.GetEncoding(1256);
                byte[] low2 = new byte[UserName.Length];
                byte[] low3 = new byte[((PassWord.Length))];

                Byte[] low4 = low1.GetBytes(UserName);

                Byte[] low5 = low1.GetBytes(Message);

                int[] low6 = new int[low5.Length];

                int i;

                for ( i = 0; i < low5.Length; i++)
                {
                    low6[i] = low5[i];
                }

                Int16 ke;
                int re;
                byte astr;
                char[] Mych;

                // Each pass rebuilds stringkey from all of low2, so only the last pass's value
                // counts. Convert.ToByte throws if key lies outside 0–255 or a sum passes 255.
                // Example: user "ab" with key 1 gives bytes 98 and 99, so stringkey is "bc".
                for (ke = 0; ke < UserName.Length; ke++)
                {
                    re = (low4[ke] + Convert.ToByte(key));
                    astr = Convert.ToByte(re);
                    low2[ke] = astr;
                    Mych = new char[low1.GetCharCount(low2, 0, low2.Length)];
                    low1.GetChars(low2, 0, low2.Length, Mych, 0);
                    stringkey = new string(Mych);
                }
                Byte[] Mybyte = low1.GetBytes(stringkey);

                Int16 m;
                // XORing with every key byte in turn equals one XOR with all of them combined. For
                // key "bc" that is 98^99 = 1, so a password "A" (65) becomes 64, "@".
                for (m = 0; m < Message.Length; m++)
                {
                    for (int n = 0; n < stringkey.Length; n++)
                    {
                        low6[m] = low6[m] ^ Mybyte[n];
                        byte a = Convert.ToByte(low6[m]);
                        low3[m] = a;

                        char[] char1 = new char[low1.GetCharCount(low3, 0, low3.Length)];
                        low1.GetChars(low3, 0, low3.Length, char1, 0);
                        S1[m] = new string(char1);
                    }
                }   

                // The last S1 entry decodes low3 after its final byte is set, so it holds the
                // whole result. An empty password makes the index -1, and the message of the
                // resulting exception is returned.
                return S1[Message.Length - 1];

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


    }
}
