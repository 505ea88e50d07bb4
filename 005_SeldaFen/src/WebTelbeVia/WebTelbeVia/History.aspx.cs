/*
 * Shows the history of one record, chosen by RadefID in the query string. If log entries exist,
 * each becomes a HistoryEntity holding a name, a Persian date and a short time, bound to Repeater1
 * with singleTable hidden. Otherwise the single record's fields fill the labels. Any exception is
 * caught and ignored, so the page renders with whatever had been set before it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Collections.Generic;
using Common;

namespace SeldaFen
{
    /// <summary>
    /// Holds the display strings for one repeater row.
    /// </summary>
    public class HistoryEntity
    {
        public string Name { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }

    }
    public partial class History : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The value is parsed as a double for the log lookup and cast to long for the
                // record lookup, and a missing or non-numeric value throws into the catch.
                double RadefID = double.Parse(Request.QueryString["RadefID"]);
                List<LogMor_Mam> logs = _stProvider.GetLogMorMamByRefNo(RadefID);
                List<HistoryEntity> history = new List<HistoryEntity>();
                if (logs.Count > 0)
                {
                    foreach (var item in logs)
                    {
                        HistoryEntity his = new HistoryEntity();
                        // UserID is passed through ConvertXorToString to fill the Name column.
                        his.Name = PelbeLixProperties.ConvertXorToString(item.UserID.ToString());
                        his.Time = item.DateofInsert.ToShortTimeString();
                        his.Date = csFunctions.GetPersianDate(item.DateofInsert, true);
                        history.Add(his);
                    }
                    singleTable.Visible = false;
                    Repeater1.DataSource = history;
                    Repeater1.DataBind();
                }
                else
                {
                    MOR_MAM mor = _stProvider.GetMorMamByRefNum((long)RadefID);
                    if (mor != null)
                    {

                        lblName.Text = PelbeLixProperties.ConvertXorToString(mor.P6.ToString());
                     
                        lblTime.Text = PelbeLixProperties.ConvertXorToString( mor.MODI_TIME);
                        // MODI_DATE.Value throws when the date is null, and the catch below
                        // ignores that.
                        lblStart.Text = csFunctions.GetPersianDatedouble(mor.MODI_DATE.Value, true);

                   }
                }


            }
            catch { }
        }
    }
}
