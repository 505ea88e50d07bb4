using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Core;
using SeldaFen.Class;

namespace Site.Tests
{
    /// <summary>
    /// Test-only HttpModule (the test copy's Web.config adds it; the site never does): a request that carries the header
    /// X-Test-User signs that user in, as Login.aspx and the Login user control do after the licence check passes:
    /// Login.aspx's session values (without a key: ProgramType 0, its sample company name), then btnLogin_Click's.
    /// </summary>
    public class SignInModule : IHttpModule
    {
        public const string Header = "X-Test-User";

        public void Init(HttpApplication app)
        {
            // PostAcquireRequestState is the first event at which Session is loaded; in earlier
            // events it is null.
            app.PostAcquireRequestState += (sender, e) =>
            {
                HttpContext context = app.Context;
                string name = context.Request.Headers[Header];
                var info = context.Session == null ? null : context.Session["USERINFO"] as UserSessionEntity;
                // Signs in only when the header names a user other than the session's, so session
                // values a test sets survive later requests by the same user. A request without
                // the header, or without session state, is left as it is.
                if (!string.IsNullOrEmpty(name) && context.Session != null && (info == null || info.UserName != name))
                    SignIn(context.Session, name);
            };
        }

        static void SignIn(HttpSessionState session, string userName)
        {
            var provider = new CoreProvider();
            // Login.aspx Page_Load
            session["ProgramType"] = "0";
            session["CompanyName"] = "شرکت نمونه";
            session["SerialNumber"] = "";
            session["ParmFile"] = provider.PARMFILE_GetLast();
            // Login.ascx btnLogin_Click, after Check_UserCanLogin
            User user = provider.Get_UserByID(userName);
            var onlySelf = provider.Is_UserOnlySelf(user.USERS_ID);
            var userInfo = new UserSessionEntity(user.USERS_ID, user.USERS_PASSWORD, user.USERS_EmpNo ?? 0);
            userInfo.IsUserOnlySelf = onlySelf.Count > 0 && onlySelf[0].USERS_OnlySelf;
            session["USERINFO"] = userInfo;
            session["UserName"] = user.USERS_ID;
            // A user limited to self gets "-1" in place of a list of section numbers.
            session["SectionsNo"] = userInfo.IsUserOnlySelf ? "-1" : SectionsNo(provider, user.USERS_ID);
            session["IsOnlySelfKarkerd"] = user.Karkerd;
            session["IsOnlySelfMorakhasi"] = user.MorkhasiMamoryat;
        }

        // Login.ascx GetSectionsNo
        static string SectionsNo(CoreProvider provider, string userName)
        {
            string allSections = string.Join(",", provider.SECTION_GetAll().Select(c => c.SEC_NO.ToString()).ToArray());
            // "admin", in any letter case, always gets every section without a group lookup.
            if (userName.ToLower() == "admin")
                return allSections;
            USRGRP grp = provider.USRGRP_GetByUserName(userName);
            // No group, or a group without a description, yields no sections.
            if (grp == null || grp.USRGRPS_DESCR == null)
                return "";
            if (PasswordUtil.EncryptPassword(grp.USRGRPS_DESCR, "safa", 20) == grp.USRGRPS_User)
                return allSections;
            // The description lists sections separated by ';', e.g. "1;3;" gives "1,3".
            return grp.USRGRPS_DESCR.Replace(";", ",").TrimEnd(',');
        }

        public void Dispose()
        {
        }
    }
}
