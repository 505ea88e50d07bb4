/*
 * Edits an existing grade or adds a new one through CoreProvider. When the query string carries
 * Grade_No, the first load fills the form from that record and locks the number box; otherwise the
 * form starts empty for a new entry. On OK, after an access check against the session user, the
 * same query-string test decides between updating the fetched record's title and inserting a
 * record built from both boxes. Changing the number box looks the number up and disables OK when a
 * record already uses it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Core;
using Vars;

namespace SeldaFen
{
    public partial class GradeEdit : System.Web.UI.Page
    {
        /// <summary>
        /// A new provider is created with each page object, so nothing is kept between requests.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The form is filled only on the first load, so a postback keeps the user's edited
            // title instead of reloading it from the store.
            if (!IsPostBack)
            {
                if (Request.QueryString["Grade_No"] != null)
                {
                    try
                    {
                        // A non-numeric id, or a lookup that fails, falls to the catch, which
                        // shows an error message and leaves the form empty.
                        int GradeNo = int.Parse(Request.QueryString["Grade_No"]);
                        GRADE Grade = _stProvider.GetGradeByID(GradeNo);
                        txtGradeNo.Text = Grade.GRADE_NO.ToString();
                        txtTitle.Text = Grade.TITLE;
                        txtGradeNo.Enabled = false;
                        lblHeader.Text = "فرم ویرایش مداک تحصیلی";
                    }
                    catch
                    {
                        Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات";
                    }
                }
            }

        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            string _User = Session["UserName"] as string;
            // The access code is -1 with no session user, 2 for the user named admin in any letter
            // case, and otherwise the provider's menu check. Only 0 or 2 go on, so -1, null or any
            // other value returns without a message.
            short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, "AcGrades74");
            if (_Access != 0 && _Access != 2)
                return;
            if (Request.QueryString["Grade_No"] != null)
            {
                try
                {
                    int GradeNo = int.Parse(Request.QueryString["Grade_No"]);
                    // The record is reloaded so only its title changes. The number comes from the
                    // query string, not from the disabled box.
                    GRADE Grade = _stProvider.GetGradeByID(GradeNo);
                    Grade.TITLE = this.txtTitle.Text;
                    _stProvider.GRADE_Update(Grade);
                    Ucmsg.Text = "تغییر اطلاعات با موفقیت انجام شد";
                }
                catch
                {
                    Ucmsg.Text = "بروز خطا ";
                }
            }
            else
            {
                try
                {
                    GRADE Grade = new GRADE();
                    Grade.TITLE = this.txtTitle.Text;
                    // A non-numeric number throws before the insert and shows the error message.
                    Grade.GRADE_NO = int.Parse(txtGradeNo.Text);
                    _stProvider.GRADE_Insert(Grade);
                    Ucmsg.Text = "ثبت اطلاعات انجام شد";

                }
                catch
                {
                    Ucmsg.Text = "بروز خطا ";
                }
            }
        }

        protected void txtGradeNo_TextChanged(object sender, EventArgs e)
        {
            int GradeNo;
            if (!int.TryParse(txtGradeNo.Text, out GradeNo))
            {
                Ucmsg.Text = "بروز خطا ";
                return;
            }
            // The duplicate check runs only when this TextChanged event fires, so btnOk_Click does
            // not check again before inserting.
            GRADE Grade = _stProvider.GetGradeByID(GradeNo);
            if (Grade != null)
            {
                Ucmsg.Text = "شماره تکراری است";
                btnOk.Enabled = false;
            }
            else
            {
                btnOk.Enabled = true;
                Ucmsg.Text = "";
            }
        }
    }
}
