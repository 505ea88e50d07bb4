/*
 * Reactivates a cut employee. The save button clears the employee's cut flag and sets a new end
 * date, after a menu-access check and a date check. A client-side CallServer function sends a
 * Persian date to the server without a postback. RaiseCallbackEvent stores that date, and
 * GetCallbackResult compares it with the employee's EMP_DATE and returns a code string to
 * ReceiveServerData.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using ZalroRio.Web.UI;
using Common;

namespace SeldaFen
{
    public partial class ChangeCut : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// Data provider shared by the access checks, the employee lookups and the update.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Holds the callback argument from RaiseCallbackEvent until GetCallbackResult reads it in
        /// the same callback request.
        /// </summary>
        protected String returnValue;
        protected void Page_Load(object sender, EventArgs e)
        {
            // The callback script is registered on every request, postbacks included, so
            // CallServer stays defined on the rendered page.
            ClientScriptManager cm = Page.ClientScript;
            // Calculate the callback reference
            String cbReference =
                cm.GetCallbackEventReference(this, "arg",
                                                       "ReceiveServerData", "null");

            // Create a function to initiate the callback

            String callbackScript =
                          "function CallServer(arg) {" +
                             cbReference +
                          "; }";
            cm.RegisterClientScriptBlock(this.GetType(), "CallServer", callbackScript, true);
                
            if (!IsPostBack)
            {
                // Non-admin users (name compared case-insensitively) are checked against the
                // access key. Level 0 redirects to AccessDenied, 1 disables save, and any other
                // value leaves the page usable.
                if (Session["UserName"].ToString().ToLower() != "admin")
                {
                    short? access = _stProvider.CheckMenuAccess(Session["UserName"].ToString(), "acPerCutWorkedN67");
                    switch (access.Value)
                    {
                        case 0:
                            Response.Redirect("AccessDenied.aspx");
                            break;
                        case 1:
                            btnSave.Enabled = false;
                            break;
                    }
                }
                // Defaults the end date to thirty years ahead, so it passes the not-in-the-past
                // check in btnSave_Click.
                DateEnd.SelectedDateTime = DateTime.Now.AddYears(30);
                if (Request.QueryString["EmpID"] != null)
                {
                    // The employee id is kept in a hidden field so btnSave_Click can read it on
                    // postback.
                    hdEmpNo.Value = Request.QueryString["EmpID"];
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            UcMsg.Text = "";
            if (Session["UserName"].ToString().ToLower() != "admin")
            {
                short? access = _stProvider.CheckMenuAccess(Session["UserName"].ToString(), "acPerCutWorkedN67");
                // Access is checked again on save, and levels 0 and 1 both stop the update.
                if (access.Value == 0 || access.Value == 1)
                {
                    btnSave.Enabled = false;
                    return;
                }
            }
            try
            {
                // An empty date, or one earlier than now, rejects the save with a message.
                if (!DateEnd.SelectedDateTime.HasValue || DateEnd.SelectedDateTime < DateTime.Now)
                {
                    UcMsg.Text = "لطفا تاریخ را از تاریخ جاری بزرگتر انتخاب کنید";
                    return;
                }
                double empno = double.Parse(hdEmpNo.Value);
                EMPLOYEE _EMP = _stProvider.EMPLOYEE_GetByID(empno);
                // The cut flag is cleared and the chosen date becomes END_DATE before the update.
                _EMP.IsCut = false;
                _EMP.END_DATE = DateEnd.SelectedDateTime.Value;
                bool Result = _stProvider.EMPLOYEE_Update(_EMP, true);
                if (Result)
                {
                    UcMsg.Text = "فعال شد";
                    btnSave.Enabled = false;
                }
                else
                {
                    UcMsg.Text = "خطا در ثبت اطلاعات";
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric hdEmpNo, is shown together with the exception
                // message.
                UcMsg.Text = "بروز خطا در سیستم" + "<br>" + ex.Message;
            }

        }

        public string GetCallbackResult()
        {
            string result = "";
            try
            {
                // Slashes are stripped before conversion, so 1390/01/15 becomes 13900115. Returns
                // "0" when EMP_DATE is later than that date and "1" otherwise. Any exception gives
                // "3", including a null returnValue after an empty argument.
                DateTime EmpDate = csFunctions.PersianToGregorian(returnValue.Replace("/", ""));
                EMPLOYEE _Emp = _stProvider.EMPLOYEE_GetByID(double.Parse(Request.QueryString["EmpID"]));
                if (_Emp.EMP_DATE > EmpDate)
                    result = "0";
                else
                    result = "1";
                return result;
            }
            catch
            {
                return "3";
            }
        }

        public void RaiseCallbackEvent(String eventArgument)
        {
            // An empty argument is ignored and leaves returnValue unset.
            if (!String.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }

        }
    }
}
