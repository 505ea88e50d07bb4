/*
 * Lets a user switch an employee's active flag. On first load, the employee named by the ID query
 * value is fetched, their name is shown and the radio list is set. On confirm, access is checked,
 * then the record is fetched again, updated and saved. Both handlers use radio value "0" for
 * active and "1" for inactive, so they must change together.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using xLink;
using System.Security.Principal;
using Core;
using System.Data.SqlClient;
using Vars;

namespace SeldaFen
{
    public partial class EmployeeSysActiveEdit : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first request, so a postback keeps the user's radio choice instead of
            // resetting it from the database.
            if (!IsPostBack)
                if (Request.QueryString["ID"] != null)
                {
                    try{
                    double _ID = double.Parse(Request.QueryString["ID"]);
                    EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(_ID);
                    this.lblTitle.Text = EMP.NAME + " " + EMP.FAMILY;
                    if (EMP.SYS_ACTIVE)
                        this.rdActiveDisactive.SelectedValue = "0";
                    else
                        this.rdActiveDisactive.SelectedValue = "1";
                    }catch {this.Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات"; }
                }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            string _User = Session["UserName"] as string;
            // A missing session user gives -1, "admin" in any case gives 2, and others get their
            // menu access level; only 1 or 2 continue.
            short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, "acPersInactive71");
            if (_Access != 1 && _Access != 2)
                return;
            if (Request.QueryString["ID"] != null)
            {
                try
                {
                    // A missing or non-numeric ID throws here and lands in the catch, which shows
                    // the error text.
                    double _ID = double.Parse(Request.QueryString["ID"]);
                    EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(_ID);
                    if (this.rdActiveDisactive.SelectedValue == "0")
                        EMP.SYS_ACTIVE = true;
                    else
                        EMP.SYS_ACTIVE = false;

                    _stProvider.EMPLOYEE_UpDateSysActive(EMP);
                    this.Ucmsg.Text = "تغییر اطلاعات انجام گرفت";
                    // After a successful save the button is disabled, which blocks a second
                    // submit.
                    this.btnOk.Enabled = false;


                }
                catch { this.Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات"; }


            }
        }

    }
}
