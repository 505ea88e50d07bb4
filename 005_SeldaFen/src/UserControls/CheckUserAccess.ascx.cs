/*
 * Works out the page's access level for the logged-in user once per control instance and sends
 * users without a level to the access-denied page. Page_Load or the first read of UserAccessLevel
 * runs CheckAccess, and the _Checked flag stops a second run. A user named "admin", in any letter
 * case, gets Write with no provider lookup. Every other user gets the provider's code for
 * FormName, which is kept in view state.
 */
using System;
using System.Web;
using System.Web.UI;
using Core;

namespace SeldaFen.UserControls
{
    public partial class CheckUserAccess : System.Web.UI.UserControl
    {
        private CoreProvider _stProvider = new CoreProvider();
        private bool _Checked;
        private ViewType _UserAccessLevel;

        public string FormName
        {
            get { return (string)ViewState["FormName"]; }
            set { ViewState["FormName"] = value; }
        }

        public ViewType UserAccessLevel
        {
            get
            {
                if (!_Checked)
                    CheckAccess();
                return _UserAccessLevel;
            }
        }

        public void CheckAccess()
        {
            _Checked = true;
            string userName = Session["UserName"] as string;
            if (userName != null && userName.ToLower() == "admin")
            {
                _UserAccessLevel = ViewType.Write;
                return;
            }
            short? access = -1;
            if (userName != null)
                access = _stProvider.CheckMenuAccess(userName, FormName ?? "");
            // A null or unlisted code redirects, including the -1 left when no user is in the
            // session. Response.Redirect ends the request by default, so the cast below only sees
            // 0, 1 or 2.
            if (access != 0 && access != 1 && access != 2)
            {
                Response.Redirect("~/AccessDenied.aspx?AccessLevel=1");
                return;
            }
            _UserAccessLevel = (ViewType)access.Value;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!_Checked)
                CheckAccess();
        }
    }
}
