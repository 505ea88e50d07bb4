/*
 * Sets NBAT_PRSNT for all employees at once from a dropdown, using the same code-to-value mapping
 * as DarsadEdit: codes 0 to 4 stand for 0, 10, 15, 22.5 and -1.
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
    public partial class DarsadNobatKariAll : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
      
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // The message is cleared first, so the success text appears only after
            // Employee_UpdateDarasdAll returns.
            lblMessage.Text = "";
            // An unrecognised code leaves value at 0, and the update still runs with that value.
            double value = 0;
            if (drpDarsadNobatKari.SelectedValue == "0")
            {
                value = 0;
            }
            else if (drpDarsadNobatKari.SelectedValue == "1")
            {
                value = 10;
            }
            else if (drpDarsadNobatKari.SelectedValue == "2")
            {
                value = 15;
            }
            else if (drpDarsadNobatKari.SelectedValue == "3")
            {
                value = 22.5;
            }
            else if (drpDarsadNobatKari.SelectedValue == "4")
            {
                value = -1;
            }
            _stProvider.Employee_UpdateDarasdAll(value);
            lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
        }

    }
}
