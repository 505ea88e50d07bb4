/*
 * Event arguments that pair a DateTime with an HtmlTableCell through plain get/set properties.
 */
using System;
using System.Web.UI.HtmlControls;

namespace ZalroRio.Web.UI.Controls
{
    public class DayRenderEventArgs : EventArgs
    {
        /// <summary>
        /// Null until assigned, since nothing here sets or checks it.
        /// </summary>
        private HtmlTableCell _DayTD;

        public HtmlTableCell DayTD
        {
            get { return _DayTD; }
            set { _DayTD = value; }
        }

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
    }
}
