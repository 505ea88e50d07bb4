/*
 * Draws one HTML month table per CALEN row of the current year, ordered by month, after the
 * control's own markup. The year comes from the session or, if the session has none, from the last
 * parameter record. Each table has a seven-column weekday header, blank cells up to the first
 * day's weekday, and one cell per day. A day is marked as a holiday when the row's "D" plus
 * day-number property is 2 or 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Core;

namespace SeldaFen.UserControls
{
    public partial class Solarcalendar : System.Web.UI.UserControl
    {
        private CoreProvider _stProvider = new CoreProvider();

        public short CurrentYear
        {
            get
            {
                if (Session["CurrentYear"] == null)
                    return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value;
                return (short)(Session["CurrentYear"]);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            List<CALEN> calens = _stProvider.GetCalenByYear(CurrentYear);
            foreach (CALEN cal in calens.OrderBy(c => c.MONTH_))
            {
                writer.Write("<table class=\"Solarcalendar\"><tr><th colspan=\"7\">{0} {1}</th></tr><tr>",
                    Common.csFunctions.NameofMonth((byte)cal.MONTH_), cal.YEAR_);
                for (byte i = 0; i < 7; i++)
                    writer.Write("<th>{0}</th>", Common.csFunctions.NameofWeek(i));
                writer.Write("</tr><tr>");
                // Adds one to .NET's DayOfWeek (Sunday is 0) so Saturday lands in column 0. A
                // month starting on Saturday (6) gives (6+1)%7 = 0 blank cells, and one starting
                // on Monday (1) gives 2.
                int column = ((int)Common.csFunctions.PersianToGregorian(cal.YEAR_ + cal.MONTH_.ToString("00") + "01").DayOfWeek + 1) % 7;
                for (int i = 0; i < column; i++)
                    writer.Write("<td></td>");
                int days = Common.csFunctions.FindDayWithYear(cal.MONTH_, cal.YEAR_);
                for (int day = 1; day <= days; day++)
                {
                    short? kind = (short?)cal.GetType().GetProperty("D" + day).GetValue(cal, null);
                    writer.Write(kind == 2 || kind == 3 ? "<td class=\"Holiday\">{0}</td>" : "<td>{0}</td>", day);
                    if (++column % 7 == 0 && day < days)
                        writer.Write("</tr><tr>");
                }
                writer.Write("</tr></table>");
            }
        }
    }
}
