/*
 * Takes a time typed as H:MM or HMM and checks that its minutes part is at most 59. It removes the
 * colon and passes the resulting number to Employee_UpdateKasrKarJobranShavandehRooz as one value,
 * then shows a confirmation.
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
    public partial class KaseKarJobranShavanedehAllDay : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            //********************** Check Times
            int r = Int32.Parse(txtR.Text.Replace(":", ""));
            // The last two digits are treated as minutes. For example, "1:75" parses to 175,
            // leaves "75", and is rejected, while "5" pads to "05" and passes.
            string rm = r.ToString("00").Substring(r.ToString("00").Length - 2);
            if (Int32.Parse(rm) > 59)
            {
                lblMessage.Text = "لطفا زمان را صحیح وارد کنید";
                return;
            }
            _stProvider.Employee_UpdateKasrKarJobranShavandehRooz(r);
            lblMessage.Text = "اطلاعات ثبت شد";

        }
    }
}
