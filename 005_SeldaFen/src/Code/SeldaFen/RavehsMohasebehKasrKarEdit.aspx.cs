/*
 * Edits one employee's FIX_KAR value through a three-option drop-down. The first load reads the
 * employee named by the ID query value, shows the name and preselects the option matching FIX_KAR.
 * The OK click reads the employee again, copies the chosen option back into FIX_KAR and saves it
 * with EMPLOYEE_UpDateFixKar.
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
    public partial class RavehsMohasebehKasrKarEdit : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // ID must be present and numeric; otherwise int.Parse throws.
                int empno = int.Parse(Request.QueryString["ID"]);
                var empdata = _stProvider.EMPLOYEE_GetByID(empno);
                lblEmpName.Text = empdata.NAME + "  " + empdata.FAMILY;
                // Only 0, 1 and 2 are mapped. Any other FIX_KAR leaves the list on its default
                // selection.
                if (empdata.FIX_KAR == 0)
                {
                    drpRaveshMohasebeKarkard.SelectedValue = "0";
                }
                else if (empdata.FIX_KAR == 1)
                {
                    drpRaveshMohasebeKarkard.SelectedValue = "1";
                }
                else if(empdata.FIX_KAR==2)
                {
                    drpRaveshMohasebeKarkard.SelectedValue = "2";
                }
            }
            
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            int empno = int.Parse(Request.QueryString["ID"]);
            // The record is fetched fresh on each click rather than kept from the load, and only
            // FIX_KAR is altered before saving.
            var empdata = _stProvider.EMPLOYEE_GetByID(empno);
            // If the selection is none of the three values, FIX_KAR keeps its stored value and is
            // saved unchanged.
            if (drpRaveshMohasebeKarkard.SelectedValue == "0")
            {
                empdata.FIX_KAR = 0;
            }
            else if (drpRaveshMohasebeKarkard.SelectedValue == "1")
            {
                empdata.FIX_KAR = 1;
            }
            else if (drpRaveshMohasebeKarkard.SelectedValue == "2")
            {
                empdata.FIX_KAR = 2;
            }
            _stProvider.EMPLOYEE_UpDateFixKar(empdata);
            lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
        }
    }
}
