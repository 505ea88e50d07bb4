/*
 * Shows the signed-in employee's name and, when btnView is clicked, their DailyWork rows between
 * the two picked dates. On the first load the pickers cover the last 30 days.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class ViewKarKardIsSelfQuic : System.Web.UI.Page
    {
        CoreProvider _strProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                UserSessionEntity _UserInfo = (UserSessionEntity)Session["USERINFO"];
                EMPLOYEE EMP = _strProvider.EMPLOYEE_GetByID(_UserInfo.EmpNo);
                if (EMP != null)
                    lblNameFamil.Text = EMP.NAME + " " + EMP.FAMILY;

                DateStart.SelectedDateTime = DateTime.Now.AddDays(-30);
                DateEnd.SelectedDateTime =  DateTime.Now;
            }
        }
        public string GetPersianDate(double inDate)
        {

            return Common.csFunctions.GetPersianDatedouble(inDate, true);
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            UserSessionEntity _UserInfo = (UserSessionEntity)Session["USERINFO"];
            // Value throws InvalidOperationException if a picker has no date. ToOADate turns each
            // date into the OLE Automation day number that DailyWork_GetByEmpNoDate takes.
            double StartDate = DateStart.SelectedDateTime.Value.ToOADate();
            double EndDate = DateEnd.SelectedDateTime.Value.ToOADate();
            List<DailyWork> _Data = _strProvider.DailyWork_GetByEmpNoDate(_UserInfo.EmpNo, StartDate, EndDate);
            GridView1.DataSource = _Data;
            GridView1.DataBind();

        }
    }
}
