/*
 * Signs a user in. The typed password is encrypted with the user name, and only that encrypted
 * form is checked by the provider. A time-of-day rule is applied next. On success the control
 * fills the session with the user info object, the user ID, the visible section list and two
 * self-service flags. It then redirects to the self-service home for self-only users, or to the
 * main home for everyone else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;

namespace SeldaFen.UserControls
{
    public partial class Login : System.Web.UI.UserControl
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            if (Response.IsRequestBeingRedirected)
                return;
            string userName = txtUserName.Text.Trim();
            string password = PasswordUtil.EncryptPassword(txtPassword.Text.Trim(), userName, 12);
            // An empty user name fails without a provider call and shows the same message as a
            // wrong password.
            if (userName == "" || !_stProvider.Check_UserCanLogin(userName, password))
            {
                lblMessage.Text = "نام کاربری یا رمز عبور صحیح نمیباشد";
                return;
            }
            if (!new UserAccessClass().IsUserValidThisTime(userName))
            {
                lblMessage.Text = "ورود شما در این ساعت مجاز نمیباشد";
                return;
            }
            User user = _stProvider.Get_UserByID(userName);
            List<User> onlySelf = _stProvider.Is_UserOnlySelf(user.USERS_ID);
            // Only the first returned row decides the self-only flag; an empty list means not
            // self-only.
            bool isUserOnlySelf = onlySelf.Count > 0 && onlySelf[0].USERS_OnlySelf;

            UserSessionEntity userInfo = new UserSessionEntity(user.USERS_ID, password, user.USERS_EmpNo ?? 0);
            userInfo.IsUserOnlySelf = isUserOnlySelf;
            Session["USERINFO"] = userInfo;
            Session["UserName"] = user.USERS_ID;
            // Self-only users get "-1" in place of a section list; everyone else gets the
            // comma-separated numbers from GetSectionsNo.
            Session["SectionsNo"] = isUserOnlySelf ? "-1" : GetSectionsNo(user.USERS_ID);
            Session["IsOnlySelfKarkerd"] = user.Karkerd;
            Session["IsOnlySelfMorakhasi"] = user.MorkhasiMamoryat;

            if (isUserOnlySelf)
                Response.Redirect("~/IsSelf/ISelfDefault.aspx");
            else
                Response.Redirect("~/Default.aspx");
        }

        /// <summary>
        /// Builds the comma-separated section numbers a user may see. Admin (any letter case) gets
        /// every section, and so does a group whose encrypted description equals its USRGRPS_User
        /// value. A user with no group, or a group with no description, gets empty text. Otherwise
        /// the result is the description with semicolons turned into commas and trailing commas
        /// removed, so "3;7;" gives "3,7".
        /// </summary>
        private string GetSectionsNo(string userName)
        {
            string allSections = string.Join(",", _stProvider.SECTION_GetAll().Select(c => c.SEC_NO.ToString()).ToArray());
            if (userName.ToLower() == "admin")
                return allSections;
            USRGRP grp = _stProvider.USRGRP_GetByUserName(userName);
            if (grp == null || grp.USRGRPS_DESCR == null)
                return "";
            if (PasswordUtil.EncryptPassword(grp.USRGRPS_DESCR, "safa", 20) == grp.USRGRPS_User)
                return allSections;
            return grp.USRGRPS_DESCR.Replace(";", ",").TrimEnd(',');
        }
    }
}
