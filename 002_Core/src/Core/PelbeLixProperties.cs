/*
 * Holds a reversible byte-level XOR transform for strings and one process-wide text value reached
 * through a static property.
 */
using System;
using System.Text;

namespace Core
{
    public class PelbeLixProperties
    {
        /// <summary>
        /// Each of the first name.Length bytes from Encoding.Default is XORed with 0x19, so 'A'
        /// (0x41) becomes 0x58 ('X'), and a second call turns 'X' back into 'A'; an empty name
        /// skips both loops and returns "".
        /// </summary>
        public static string ConvertXorToString(string name)
        {
            Encoding encoder = Encoding.Default;
            byte[] origin_bytes = encoder.GetBytes(name);
            int[] num = new int[name.Length];
            byte[] produce_bytes = new byte[name.Length];
            string newString = "";
            for (int i = 0; i < name.Length; i++)
            {
                num[i] = (0x19 ^ origin_bytes[i]);
            }
            for (short j = 0; j < name.Length; j++)
            {
                int value = num[j];
                byte ToByte = Convert.ToByte(value);
                produce_bytes[j] = ToByte;
                // The whole buffer is decoded again on each pass and overwrites newString, so only
                // the decoding made after the last byte is returned.
                char[] chars = new char[encoder.GetCharCount(produce_bytes, 0, produce_bytes.Length)];
                encoder.GetChars(produce_bytes, 0, produce_bytes.Length, chars, 0);
                newString = new string(chars);
            }
            return newString;
        }

        /// <summary>
        /// Title Reports in Web Zaltavel
        /// </summary>
        public static string RepTitleSeldaFen
        {
            get { return RetValue; }
            set { RetValue = value; }
        }
        /// <summary>
        /// This public static field backs RepTitleSeldaFen, so assigning either one changes the
        /// value every caller in the process sees.
        /// </summary>
        public static string RetValue = "شرکت نمونه";

    }
}
