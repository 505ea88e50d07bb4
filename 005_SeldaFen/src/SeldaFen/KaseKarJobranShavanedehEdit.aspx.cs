/*
 * Edits two stored values of one employee, chosen by the ID query-string value. The first load
 * fills two text boxes with formatted times. The OK handler reloads the employee, parses both
 * boxes and saves them through EMPLOYEE_UpDateKasrKara.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using System.Data.SqlClient;
using Telerik.Web.UI;
using CheckBox = System.Web.UI.WebControls.CheckBox;
using TextBox = ZalroRio.Web.UI.Controls.TextBox;


namespace SeldaFen
{
    public partial class KaseKarJobranShavanedehEdit : System.Web.UI.Page
    {


        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {

            // Filling the boxes only on the first request keeps the user's edits from being
            // overwritten on the postback that btnOk_Click handles.
            if (!IsPostBack)
            {
                int id= int.Parse(Request.QueryString["ID"]);
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(id);
                lblEmpName.Text = emp.NAME + "  " + emp.FAMILY;
                txtR.Text = SeldaFen.Class.MyExtentions.IntToTimeString(emp.RKASR_KAR);
                txtD.Text = SeldaFen.Class.MyExtentions.IntToTimeString_Three(emp.KASR_KAR.Value);
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            int id = int.Parse(Request.QueryString["ID"]);
            // The employee is fetched again because nothing from the first load is kept between
            // requests. Colons are stripped, so "2:15" is stored as 215.
            EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(id);
            emp.KASR_KAR = int.Parse(txtD.Text.Replace(":", ""));
            emp.RKASR_KAR = int.Parse(txtR.Text.Replace(":", ""));
            _stProvider.EMPLOYEE_UpDateKasrKara(emp);
            lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
            
        }

    }
}
