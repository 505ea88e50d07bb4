/*
 * Builds a self-service menu whose buttons are shown or hidden on first load from session flags,
 * and sends each button click to its own page. Visibility of the daily-work button comes from
 * IsOnlySelfKarkerd, and the ProgramType check can then turn it off again, so that check must run
 * after the flag. The daily-work click looks up the session user's employee record to choose
 * between two report pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data.Linq;
using Common;
namespace SeldaFen
{
    public partial class ISelfDefault : System.Web.UI.Page
    {
        /// <summary>
        /// Provider used by btnKarKerd_Click to look up the session user's employee record.
        /// </summary>
        Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both session flags must be set before this page loads. The unboxing cast throws
                // when a key is missing or holds something other than a bool.
                bool HasSelfKarkerd = (bool)(Session["IsOnlySelfKarkerd"]);
                if (HasSelfKarkerd)
                {
                    btnKarKerd.Visible = true;
                }
                else
                {
                    btnKarKerd.Visible = false;
                }
                bool HasSelfMorakhasi = (bool)(Session["IsOnlySelfMorakhasi"]);
                if (HasSelfMorakhasi)
                {
                    btnKardex.Visible = true;
                    btnMamoriat.Visible = true;
                    btnSayer.Visible = true;
                }
                else
                {
                    btnKardex.Visible = false;
                    btnMamoriat.Visible = false;
                    btnSayer.Visible = false;
                }
                // Runs last so the ProgramType rule overrides the flag above. Any other value, or
                // no value, leaves the flag's choice in place.
                if (Session["ProgramType"] != null)
                {
                    string a = Session["ProgramType"].ToString();
                    if (a == "1")//کاربر نوع1 نمیتواند کارکرد روزانه ببیند
                    {
                        btnKarKerd.Visible = false;
                    }
                }
            }
        }
        protected void btnMain_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/IsSelf/ViewKarKardIsSelfQuic.aspx");
        }
        protected void btnKardex_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/IsSelf/ViewKardex.aspx");
        }
        protected void btnTaradod_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/IsSelf/ViewKartTaradod.aspx");
        }
        protected void btnKarKerd_Click(object sender, EventArgs e)
        {


            // Requires USERINFO in session. Its EmpNo goes into the query string of either report
            // page.
            Class.UserSessionEntity c = (Class.UserSessionEntity)(Session["USERINFO"]);

            Core.EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(c.EmpNo);
            // Any employee type other than 3 is sent to report 26. Type 3 falls through to report
            // 5 on the shared report page.
            if (emp.EMP_TYPE != 3)//کارگر فصلی نمی تواند
            {
                Response.Redirect(string.Format("~/IsSelf/ViewRepKarkerd.aspx?Emp_No={0}&RepID=26", c.EmpNo.ToString()));
                return;
            }

            Response.Redirect(string.Format("~/ReportsForm/RepKarkerd.aspx?Emp_No={0}&RepID=5", c.EmpNo.ToString()));

        }
        protected void btnMamoriat_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/IsSelf/ViewDutyList.aspx");

        }
        protected void btnSayer_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/IsSelf/ViewMorList.aspx");

        }
    }
}
