/*
 * Edits an existing position or creates a new one. On first load with an ID in the query string,
 * it loads that position through CoreProvider, fills the form and locks the number box. On OK, it
 * checks the session user's menu access, then either updates the title for the queried ID or
 * inserts a new position from the typed number and title.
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
    public partial class PositionEdit : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The fields are filled only on first load, so a postback keeps the user's edited
            // title.
            if (!IsPostBack)
            {
                if (Request.QueryString["ID"] != null)
                {
                    try
                    {
                        lblMessage.Text = "";
                        int PosNo = int.Parse(Request.QueryString["ID"]);
                        POSITION pos = _stProvider.GetPOSITIONData(PosNo);
                        txtGradeNo.Text = pos.POS_NO.ToString();
                        txtTitle.Text = pos.TITLE;
                        // The update takes its number from the query string, not from this box.
                        txtGradeNo.Enabled = false;
                    }
                    catch
                    {
                        lblMessage.Text = "بروز خطا در نرم افزار";
                    }
                }
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            string _User = Session["UserName"] as string;
            // A missing user gives -1, "admin" in any letter case gives 2, and other users get
            // CheckMenuAccess's result. Only 0 or 2 may continue, so a null result also returns.
            short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, "acN36");
            if (_Access != 0 && _Access != 2)
                return;
            if (Request.QueryString["ID"] != null)
            {
                try
                {
                    int PosNo = int.Parse(Request.QueryString["ID"]);
                    _stProvider.Position_Update(PosNo, txtTitle.Text);
                    lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
                }
                catch
                {
                    lblMessage.Text = "بروز خطا ";
                }
            }
            else
            {
                try
                {
                    // A non-numeric or overflowing number throws here and shows the catch's error
                    // text.
                    int PosNo = int.Parse(txtGradeNo.Text);
                    _stProvider.Position_Insert(PosNo, txtTitle.Text);
                    lblMessage.Text = "ثبت اطلاعات با موفقیت انجام شد";
                }
                catch
                {
                    lblMessage.Text = "بروز خطا ";
                }
            }
        }
    }
}
