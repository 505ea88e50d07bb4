/*
 * Lets the signed-in user change their password. The new value must match its repeat and be at
 * most 15 characters. Both the old and new passwords are encrypted with the user name and 12. The
 * stored value must equal the encrypted old password before the new one is saved.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using SeldaFen.Class;


namespace SeldaFen
{
    public partial class ChangePassword : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance, used to both load and save the user.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Filled on first load only; postbacks keep the label's value.
                lblUserName.Text = Session["UserName"] as string;
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            if (txtNewPass.Text != txtRepeat.Text)
            {
                UcMessageBox1.Text = "تکرار رمز عبور صحیح نمیباشد";
                return;
            }
            // The length is checked before trimming, so surrounding spaces count toward the
            // 15-character limit.
            if (txtNewPass.Text.Length > 15)
            {
                UcMessageBox1.Text = "تعداد کاراکترهای رمز جدید نباید از 15 کاراکتر بیشتر باشد";
                return;
            }

            string username = Session["UserName"].ToString().Trim();
            // The old password is encrypted the same way as the new one, so the check below
            // compares encrypted values directly.
            string oldPass = PasswordUtil.EncryptPassword(txtOldPass.Text.Trim(), username , 12);
            string newPass = PasswordUtil.EncryptPassword(txtNewPass.Text.Trim() , username , 12);
            User _User = _stProvider.Get_UserByID(username);

            if (_User.USERS_PASSWORD != oldPass)
            {                
                UcMessageBox1.Text = "پسورد وارد شده صحیح نمیباشد";
                return;
            }

            _User.USERS_PASSWORD = newPass;
            _stProvider.UserPassUpadte(_User);
            UcMessageBox1.Text = "تغییر رمز عبور با موفقیت انجام شد.";
            // Disabling the button stops the form from being submitted again after a successful
            // change.
            btnOk.Enabled = false;            
        }
    }
}
