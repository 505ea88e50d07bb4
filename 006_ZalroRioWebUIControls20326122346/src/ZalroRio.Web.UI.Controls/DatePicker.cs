using System;
using System.Globalization;
using System.Web.UI;
using System.ComponentModel;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>
    /// DatePicker Control: shows and takes a Persian date (yyyy/mm/dd), SelectedDateTime is the Gregorian date.
    /// </summary>
    [ToolboxData("<{0}:DatePicker runat=\"server\"></{0}:DatePicker>")]
    [DefaultProperty("SelectedDateTime")]
    public class DatePicker : TextBox
    {
        private static readonly PersianCalendar Persian = new PersianCalendar();

        /// <summary>
        /// Construct Class
        /// </summary>
        public DatePicker()
        {
            MaxLength = 10;
            Direction = TextDirection.LeftToRight;
        }

        /// <summary>
        /// Selected date (Gregorian, without time); null when the text is empty or no Persian date.
        /// </summary>
        public DateTime? SelectedDateTime
        {
            get { return ToDateTime(Text); }
            set { Text = value.HasValue ? ToPersian(value.Value) : ""; }
        }

        /// <summary>
        /// Persian date "yyyy/mm/dd" of a Gregorian date; empty before the Persian calendar's first day (e.g. DateTime.MinValue)
        /// </summary>
        private static string ToPersian(DateTime date)
        {
            if (date < Persian.MinSupportedDateTime)
                return "";
            return Persian.GetYear(date).ToString("0000", CultureInfo.InvariantCulture) + "/" + Persian.GetMonth(date).ToString("00", CultureInfo.InvariantCulture) + "/" + Persian.GetDayOfMonth(date).ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gregorian date of a Persian "yyyy/mm/dd", "yyyy/m/d" or "yyyymmdd" (Latin or Persian digits); null if it is none.
        /// </summary>
        private static DateTime? ToDateTime(string persianDate)
        {
            if (persianDate == null)
                return null;
            char[] chars = persianDate.Trim().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= '\u06F0' && chars[i] <= '\u06F9')
                    chars[i] = (char)('0' + chars[i] - '\u06F0');
                else if (chars[i] >= '\u0660' && chars[i] <= '\u0669')
                    chars[i] = (char)('0' + chars[i] - '\u0660');
                else if (chars[i] == '-')
                    chars[i] = '/';
            }
            string text = new string(chars);
            string[] parts = text.Split('/');
            if (parts.Length == 1 && text.Length == 8)
                parts = new string[] { text.Substring(0, 4), text.Substring(4, 2), text.Substring(6, 2) };
            int year, month, day;
            if (parts.Length != 3
                || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out year)
                || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out month)
                || !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out day))
                return null;
            if (year < 1 || year > 9377 || month < 1 || month > 12 || day < 1 || day > Persian.GetDaysInMonth(year, month))
                return null;
            return Persian.ToDateTime(year, month, day, 0, 0, 0, 0);
        }
    }
}
