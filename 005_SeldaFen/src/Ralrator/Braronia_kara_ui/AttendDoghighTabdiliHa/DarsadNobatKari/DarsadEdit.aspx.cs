/*
 * Edits one employee's NBAT_PRSNT value; the employee is chosen by the ID query string. On the
 * first request the stored value is mapped to one of five dropdown codes. On OK the chosen code is
 * mapped back and saved through EMPLOYEE_UpDateDarasdNobatKari. The two mappings must stay
 * inverse: codes 0 to 4 stand for 0, 10, 15, 22.5 and -1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen
{
    public partial class DarsadEdit : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // int.Parse throws when ID is missing or not a number, unlike the TryParse used on
                // the list pages.
                int empNo = int.Parse(Request.QueryString["ID"]);
                EMPLOYEE item = _stProvider.EMPLOYEE_GetByID(empNo);
                lblEmpName.Text = item.NAME + "  " + item.FAMILY;
                // A stored value that is none of the five leaves the dropdown on its default
                // selection.
                if (item.NBAT_PRSNT == 0)
                {
                    drpDarsadNobatKari.SelectedValue = "0";
                }
                else if (item.NBAT_PRSNT == 10)
                {
                    drpDarsadNobatKari.SelectedValue = "1";
                }
                else if (item.NBAT_PRSNT == 15)
                {
                    drpDarsadNobatKari.SelectedValue = "2";
                }
                else if (item.NBAT_PRSNT == 22.5F)
                {
                    drpDarsadNobatKari.SelectedValue = "3";
                }
                else if (item.NBAT_PRSNT == -1)
                {
                    drpDarsadNobatKari.SelectedValue = "4";
                }
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // The employee is loaded again on the postback, so the update starts from the record
            // as it is now.
            int empNo = int.Parse(Request.QueryString["ID"]);
            EMPLOYEE employee = _stProvider.EMPLOYEE_GetByID(empNo);
            if (drpDarsadNobatKari.SelectedValue == "0")
            {
                employee.NBAT_PRSNT = 0;
            }
            else if (drpDarsadNobatKari.SelectedValue == "1")
            {
                employee.NBAT_PRSNT = 10;
            }
            else if (drpDarsadNobatKari.SelectedValue == "2")
            {
                employee.NBAT_PRSNT = 15;
            }
            else if (drpDarsadNobatKari.SelectedValue == "3")
            {
                employee.NBAT_PRSNT = 22.5F;
            }
            else if (drpDarsadNobatKari.SelectedValue == "4")
            {
                employee.NBAT_PRSNT = -1;
            }
            // If no code matched, the employee is saved with NBAT_PRSNT unchanged.
            _stProvider.EMPLOYEE_UpDateDarasdNobatKari(employee);
            lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
        }

    }
}
