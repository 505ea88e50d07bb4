/*
 * Extension helpers for a Web Forms app that read numbers from drop-down lists, format redirect
 * URLs, split strings by a regex pattern and turn numbers into colon time strings and back. The
 * formatting methods work on the decimal digits of the value: the last two digits go after the
 * colon and the rest are zero-padded in front, with a leading minus sign for negative input. The
 * TextBox readers strip the colons back out, so a formatted string parses to the same number.
 * GetFarsiAlternates expands a keyword into every spelling variant that the listed interchangeable
 * characters allow.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.Web;

namespace SeldaFen.Class
{
    public static class MyExtentions
    {

        /// <summary>
        /// int.Parse throws when SelectedValue is empty or not numeric, so the list must have a
        /// numeric value selected.
        /// </summary>
        public static int ToInt(this DropDownList Mydrop)
        {
            return int.Parse(Mydrop.SelectedValue);
        }
        public static short ToShort(this DropDownList Mydrop)
        {
            return short.Parse(Mydrop.SelectedValue);
        }
        /// <summary>
        /// Formats newUrl with args before redirecting through the current HttpContext's response,
        /// e.g. ("Edit.aspx?id={0}", 5) goes to "Edit.aspx?id=5".
        /// </summary>
        public static void Redirect(this HttpResponse response, string newUrl,params object[] args)
        {
            HttpContext.Current.Response.Redirect(String.Format(newUrl, args));
        }
        /// <summary>
        /// The separator is a regex pattern, not literal text, so characters such as "." or "|"
        /// carry their regex meaning.
        /// </summary>
        public static string[] Split(this string input, string separator)
        {
            return Regex.Split(input, separator);
        }

        //*  For 2 Lenght *//
        public static string IntToTimeString(this int Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {
                case 1:
                    Message = "00:0" + Time.ToString();
                    break;
                case 2:
                    Message = "00:" + Time.ToString();
                    break;
                case 3:
                    Message = "0" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;
            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        //* For 3 Length *//
        public static string IntToTimeString_Three(this int Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {

                case 1:
                    Message = "000:0" + Time.ToString();
                    break;
                case 2:
                    Message = "000:" + Time.ToString();
                    break;
                case 3:
                    Message = "00" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = "0" + Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;
            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        //* For 2 Lenght *//
        public static string ShortToTimeString(this short Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {
                case 1:
                    Message = "00:0" + Time.ToString();
                    break;
                case 2:
                    Message = "00:" + Time.ToString();
                    break;
                case 3:
                    Message = "0" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;

            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        //* For 3 Length *//
        public static string DoubleToTimeString_Three(this double Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {

                case 1:
                    Message = "000:0" + Time.ToString();
                    break;
                case 2:
                    Message = "000:" + Time.ToString();
                    break;
                case 3:
                    Message = "00" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = "0" + Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;
            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        //*  For 5 Length  *//
        public static string DoubleToTimeString_Six(this double Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {

                case 1:
                    Message = "0000:0" + Time.ToString();
                    break;
                case 2:
                    Message = "0000:" + Time.ToString();
                    break;
                case 3:
                    Message = "000" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = "00" + Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                case 5:
                    Message = "0" + Time.ToString().Substring(0, 3) + ":" + Time.ToString().Substring(3, 2);
                    break;

                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;
            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        /// <summary>
        /// Two-place layout like IntToTimeString, applied to the text of a double.
        /// </summary>
        public static string DoubleToTimeString(this double Time)
        {
            bool IsNeg = false;
            string Message = "-";

            IsNeg = false;

            // *  for check neg time for last
            if (Time < 0)
            {
                IsNeg = true;
                Time *= -1;
            }

            // * convert to string
            int Mylen = Time.ToString().Length;

            switch (Mylen)
            {
                case 1:
                    Message = "00:0" + Time.ToString();
                    break;
                case 2:
                    Message = "00:" + Time.ToString();
                    break;
                case 3:
                    Message = "0" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2);
                    break;
                case 4:
                    Message = Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2);
                    break;
                default:
                    Message = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2);
                    break;
            }
            if (IsNeg) Message = "-" + Message;

            return Message;
        }//*  Time

        // * For Saving Database from text box ********
        public static int TimeToint(this TextBox Mytxt)
        {
            try { return int.Parse(Mytxt.Text.Replace(":", "")); }
            catch { return 0; }
        }

        /// <summary>
        /// Same as TimeToint for a short; values outside the short range fail to parse and return
        /// 0.
        /// </summary>
        public static short TimeToSort(this TextBox Mytxt)
        {
            try { return short.Parse(Mytxt.Text.Replace(":", "")); }
            catch { return 0; }
        }

        /// <summary>
        /// Same colon-stripping parse for a double, returning 0 on failure.
        /// </summary>
        public static double TimeToDouble(this TextBox Mytxt)
        {
            try { return double.Parse(Mytxt.Text.Replace(":", "")); }
            catch { return 0; }
        }

        // * For Saving Database from text box ********

        /// <summary>
        /// Help to Generate a query that returns all farsi alternate characters
        /// </summary>
        /// <param name="Keyword"></param>
        /// <returns></returns>
        public static string[] GetFarsiAlternates(this TextBox Keyword)
        {
            char[] AlternateCharacters=null;

            // Starts with one empty prefix so the first character has something to extend; an
            // empty keyword therefore yields an array holding one empty string.
            List<string> Results = new List<string>();

            Results.Add(string.Empty);

            for (int i = 0; i < Keyword.Text.Length; i++)
            {
                // Takes the count before this character's pass so that prefixes added during the
                // pass are not extended again by the same character.
                int EndResult = Results.Count;

                for (int j = 0; j < EndResult; j++)
                {
                    string Stored = Results[j];

                    int k = 0;

                    // The first alternate extends the existing prefix in place and each further
                    // alternate adds a copy of the saved prefix, so every character with three
                    // alternates triples the list; a two-character keyword where both have
                    // alternates yields 9 strings.
                    while (k < (AlternateCharacters = GetAlternateCharacters(Keyword.Text[i])).Length)
                    {
                        if (k == 0)
                            Results[j] += AlternateCharacters[k];

                        else
                            Results.Add(Stored + AlternateCharacters[k]);

                        k++;

                    }


                }
            }
            return Results.ToArray();
        }
        /// <summary>
        /// Help to Generate a query that returns all farsi alternate characters
        /// </summary>
        /// <param name="Keyword"></param>
        /// <returns></returns>
        public static string[] GetFarsiAlternates(this string Keyword)
        {
            char[] AlternateCharacters=null;

            List<string> Results = new List<string>();

            Results.Add(string.Empty);

            for (int i = 0; i < Keyword.Length; i++)
            {
                // Snapshot of the prefix count for this character, as in the TextBox overload.
                int EndResult = Results.Count;

                for (int j = 0; j < EndResult; j++)
                {
                    string Stored = Results[j];

                    int k = 0;

                    while (k < (AlternateCharacters = GetAlternateCharacters(Keyword[i])).Length)
                    {
                        // Index 0 is the first member of the character's group, so even the first
                        // result may hold a different member than the one typed.
                        if (k == 0)
                            Results[j] += AlternateCharacters[k];

                        else
                            Results.Add(Stored + AlternateCharacters[k]);

                        k++;
                    }
                }
            }
            return Results.ToArray();
        }

        /// <summary>
        /// Give a Characters of the alternates of this character.
        /// </summary>
        /// <param name="CurrentCharacter"></param>
        /// <returns></returns>
        private static char[] GetAlternateCharacters(char CurrentCharacter)
        {
            switch (CurrentCharacter)
            {
                case 'ک':
                case 'ك':
                case 'ﻙ':
                    return new char[] { 'ک', 'ك', 'ﻙ' };

                case 'ئ':
                case 'ی':
                case 'ي':
                    return new char[] { 'ی', 'ي', 'ئ' };

                default:
                    return new char[] { CurrentCharacter };
            }
        }

        /// <summary>
        /// True only for the six characters listed in GetAlternateCharacters.
        /// </summary>
        private static bool HasAlternate(char Character)
        {
            return GetAlternateCharacters(Character).Length > 1;
        }

    }
}
