/*
 * Does the same as the daily page, but the colon-free number is passed to
 * Employee_UpdateKasrKarJobranShavandehMount instead. The minutes part must first pass the same
 * 0–59 check.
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
    public partial class KaseKarJobranShavanedehAllMount : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblMessage.Text = "";
            //********************** Check Times
            int d = Int32.Parse(txtD.Text.Replace(":", ""));
            // Padding to two digits makes one-digit input work: 7 becomes "07". For 2:90, the
            // entered value 290 gives "90" and is refused before anything is saved.
            string dm = d.ToString("00").Substring(d.ToString("00").Length - 2);
            if (Int32.Parse(dm) > 59)
            {
                lblMessage.Text = "لطفا زمان را صحیح وارد کنید";
                return;
            }
            _stProvider.Employee_UpdateKasrKarJobranShavandehMount(d);
            lblMessage.Text ="اطلاعات ثبت شد";
        }
    }
}
