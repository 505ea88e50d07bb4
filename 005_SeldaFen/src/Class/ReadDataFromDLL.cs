/*
 * Reads a record embedded in a binary file. It turns the keyword into bytes at two bytes per
 * character and finds every non-overlapping place it occurs. At the first of those places whose
 * following bytes parse, it reads three four-byte length fields, then a company name, two serial
 * numbers and a one-character type. The version number comes separately from the file's version
 * info.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SeldaFen.Class
{
    public class ReadDataFromDLL
    {
        /// <summary>
        /// Scans byte by byte and compares a full-length copy wherever the first byte matches.
        /// After a hit it jumps past the match, so hits never overlap: the pattern "AA" in "AAA"
        /// yields only [0]. An empty pattern throws at pattern[0].
        /// </summary>
        private static List<int> SearchBytePattern(byte[] pattern, byte[] bytes)
        {
            List<int> positions = new List<int>();
            int patternLength = pattern.Length;
            int totalLength = bytes.Length;
            byte firstMatchByte = pattern[0];
            for (int i = 0; i < totalLength; i++)
            {
                if (firstMatchByte == bytes[i] && totalLength - i >= patternLength)
                {
                    byte[] match = new byte[patternLength];
                    System.Array.Copy(bytes, i, match, 0, patternLength);
                    if (match.SequenceEqual<byte>(pattern))
                    {
                        positions.Add(i);
                        i += patternLength - 1;
                    }
                }
            }
            return positions;
        }

        /// <summary>
        /// Copies the string's chars into a byte array, two bytes each. A positive count first pads
        /// the string on the right with '-' up to count chars, so "AB" with count 4 becomes "AB--"
        /// and 8 bytes. A count below the string length makes PadLeft throw.
        /// </summary>
        private static byte[] GetBytes(string str,int count)
        {
            if (count > 0)
            {
                str = str + String.Empty.PadLeft(count - str.Length, '-');
            }
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Reverses GetBytes: each pair of bytes becomes one char.
        /// </summary>
        private static string GetString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        /// <summary>
        /// Calls the full overload and discards the type value.
        /// </summary>
        public static bool ReadData(string FilePath,string Keyword,out long mainSerial,out long relatedSerial,out string CompanyName,out int appVersion)
        {
            Byte WebType = 0;
            return ReadData(FilePath, Keyword,out mainSerial, out relatedSerial, out CompanyName, out appVersion,out WebType);
        }

        public static bool ReadData(string FilePath,string Keyword,out long mainSerial,out long relatedSerial,out string CompanyName,out int appVersion,out Byte seldaFenType)
        {
            // Every output gets a default first, so the caller sees defined values when no record
            // parses.
            mainSerial = 0;
            relatedSerial = 0;
            CompanyName = "";
            seldaFenType = 0;
            appVersion = 0;
            bool FoundData = false;

            byte[] bytesOfFile = File.ReadAllBytes(FilePath);
            byte[] keyWordBytes = GetBytes(Keyword,Keyword.Length);
            List<int> theBytesIndex = SearchBytePattern(keyWordBytes, bytesOfFile);
			appVersion = Convert.ToInt32(System.Diagnostics.FileVersionInfo.GetVersionInfo(FilePath).FileVersion.Replace(".", ""));
            int loopCounter = 0;
            foreach (int i in theBytesIndex)
            {
                try
                {
                    // Each length field is two chars of decimal text counting characters. Doubling
                    // gives bytes, so "05" gives 10 bytes. The fields sit at offsets 0, 4 and 8
                    // past the keyword, and the company name starts at 12.
                    int SizeOfCompanyName = Convert.ToInt32(GetString( bytesOfFile.Skip(i + keyWordBytes.Length).Take(4).ToArray())) * 2;
                    int SizeOfMainSerial = Convert.ToInt32(GetString(bytesOfFile.Skip(i + keyWordBytes.Length + 4).Take(4).ToArray())) * 2;
                    int SizeOfRelatedSerial    = Convert.ToInt32(GetString(bytesOfFile.Skip(i + keyWordBytes.Length + 8).Take(4).ToArray())) * 2;
                    CompanyName = GetString(bytesOfFile.Skip(i + keyWordBytes.Length + 12).Take(SizeOfCompanyName ).ToArray());
                    mainSerial  = Convert.ToInt64(GetString(bytesOfFile.Skip(i + keyWordBytes.Length + 12 + SizeOfCompanyName ).Take(SizeOfMainSerial ).ToArray()));
                    loopCounter = 0;
                    // loopCounter is the byte offset just past the main serial, where the related
                    // serial begins.
                    loopCounter = i + keyWordBytes.Length + 12 + SizeOfCompanyName + SizeOfMainSerial;
                    relatedSerial = Convert.ToInt64(GetString(bytesOfFile.Skip(loopCounter).Take(SizeOfRelatedSerial).ToArray()));
                    loopCounter = i + keyWordBytes.Length + 12 + SizeOfCompanyName + SizeOfMainSerial + SizeOfRelatedSerial;
                    // The type is one char (2 bytes) of text and must parse into the 0 to 255
                    // range of a byte.
                    seldaFenType = Convert.ToByte(GetString(bytesOfFile.Skip(loopCounter).Take(2).ToArray()));
                    FoundData = true;
                    // Only the first occurrence that parses fully is used. If it fails, the loop
                    // moves on to the next occurrence, but outputs set before the failure keep
                    // their values.
                    break;
                }
                catch
                { }
            }
            return FoundData;
        }
    }
}
