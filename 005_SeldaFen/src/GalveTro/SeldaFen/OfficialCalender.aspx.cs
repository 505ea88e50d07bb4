/*
 * Holds a solar calendar control and fixes grid row updates: each edited value that is not null is
 * parsed from text to short, so "12" becomes 12.
 */
namespace SeldaFen
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public class OfficialCalender : System.Web.UI.Page
    {
        protected SeldaFen.UserControls.Solarcalendar Solarcalendar1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        // Mono's ObjectDataSource sets the edited days (short?) of CALEN from their text unconverted
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // The keys are copied first because changing values while enumerating the live key
            // collection can break the loop; text that is not a number, or out of short range,
            // throws.
            foreach (string day in new System.Collections.ArrayList(e.NewValues.Keys))
                e.NewValues[day] = e.NewValues[day] == null ? null : (object)short.Parse((string)e.NewValues[day]);
        }
    } 
} 
