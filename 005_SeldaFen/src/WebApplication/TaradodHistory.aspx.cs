/*
 * Shows the change history of attendance entries for one employee on one day, chosen by the EmpNo,
 * DateIo and Index query values. Helpers format each row's date and time for display in the grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Data.Linq;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class TaradodHistory : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string EmpNo = Request.QueryString["EmpNo"];
                // Parse throws if DateIo or Index is missing or not numeric.
                double DateIo = double.Parse(Request.QueryString["DateIo"]);
                int Index = int.Parse(Request.QueryString["Index"]);
                // DateIo is an OLE date number, so adding Index moves it by whole days. For
                // example, DateIo 45000 with Index 2 queries day 45002.
                DateIo += Index;
                GridView1.DataSource = _stProvider.GetUserChangeTradods(EmpNo, DateIo);
                GridView1.DataBind();
            }
        }

        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }

        /// <summary>
        /// Returns timeOmit formatted if it is non-zero, otherwise timeAdd if that is non-zero,
        /// otherwise an empty string. When both are set, only timeOmit is shown.
        /// </summary>
        protected string GetTimeFormat(int timeOmit, int timeAdd)
        {
            if (timeOmit != 0)
            {
                return timeOmit.IntToTimeString();
            }

            if (timeAdd != 0)
            {
                return timeAdd.IntToTimeString();
            }

            return "";
        }
    }
}
