using System;
using Common;

namespace Core
{
    public static class GeneralClass
    {
        /// <summary>
        /// Titles of the three kinds of holiday (card sub-titles TAT_RASMI..TAT_RASMI2)
        /// </summary>
        public static string Tat1, Tat2, Tat3;

        public static bool FindIn<T>(T[] list, T item)
        {
            return Array.IndexOf(list, item) >= 0;
        }

        /// <summary>
        /// Overlap of two HHMM time ranges
        /// </summary>
        public static int OVERLAP(int s1, int e1, int s2, int e2)
        {
            return csFunctions.ShareTime(s1, e1, s2, e2);
        }

        public static string StringOfChar(char ch, int count)
        {
            return count > 0 ? new string(ch, count) : "";
        }

        public static string AddZeroToString(string text, int len, bool toLeft)
        {
            return toLeft ? text.PadLeft(len, '0') : text.PadRight(len, '0');
        }
    }
}
