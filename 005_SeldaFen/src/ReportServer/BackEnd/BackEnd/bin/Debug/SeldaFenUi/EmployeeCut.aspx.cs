/*
 * Marks one employee, named by the EmpID query string, with a cut date and a comment. It also
 * offers a client callback that checks a date against the employee's EMP_DATE before submission.
 * The submit handler repeats that date check on the server before calling EMPLOYEE_SetIsCut.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;


namespace SeldaFen
{
    public partial class EmployeeCut : Page, ICallbackEventHandler
    {
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Carries the date text from RaiseCallbackEvent to GetCallbackResult within one callback
        /// request.
        /// </summary>
        protected string returnValue;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Registers CallServer(arg) on every request; it sends arg to the server and hands the
            // reply to the client function ReceiveServerData.
            ClientScriptManager cm = Page.ClientScript;
            String cbReference = cm.GetCallbackEventReference(this, "arg", "ReceiveServerData", "null");
            String callbackScript = "function CallServer(arg) {" + cbReference + "; }";
            cm.RegisterClientScriptBlock(GetType(), "CallServer", callbackScript, true);
            if (!IsPostBack)
            {
                // The date defaults to now only on the first request, so postbacks keep the chosen
                // date.
                DatePicker1.SelectedDateTime = DateTime.Now;         
            }

        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "";
            try
            {

                if (txtComment.Text == "")
                {
                    lblMsg.Text = "لطفا توضیحات داده شود";
                    return;
                }

                // double.Parse throws if EmpID is missing or not numeric, and the catch below
                // turns that into the generic failure message.
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(Request.QueryString["EmpID"]));

                // A cut date earlier than EMP_DATE is rejected before anything is written.
                if (emp.EMP_DATE > DatePicker1.SelectedDateTime.Value)
                {
                    lblMsg.Text = "به علت کوچکتر بودن تاریخ استخدام از تاریخ قطع کار این عملیات انجام نمیشود";
                    return;
                }
                _stProvider.EMPLOYEE_SetIsCut(true, DatePicker1.SelectedDateTime.Value, txtComment.Text,emp.EMP_NO);

                lblMsg.Text = "عملیات با موفقیت انجام شد";
                // Disabling the button after success blocks a second submit from this rendered
                // page.
                btnOk.Enabled = false;
            }
            catch (Exception ex)
            {
                lblMsg.Text = "عملیات ثبت با مشکل مواجه شد...";
            }
        }

        protected void brtnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ASP.NET calls RaiseCallbackEvent first, then this method. It returns "0" when EMP_DATE
        /// is after the given date, "1" otherwise, and "3" if any step throws, such as an
        /// unparsable date or EmpID.
        /// </summary>
        public string GetCallbackResult()
        {
            string strResult = "";
            try
            {
                // Slashes are removed from the normalized date before it is converted to a
                // Gregorian DateTime.
                DateTime ChangeDate = csFunctions.PersianToGregorian(csFunctions.NormalizeDate(returnValue).Replace("/", ""));
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(Request.QueryString["EmpID"]));
                if (emp.EMP_DATE > ChangeDate)
                {
                    strResult = "0";
                }
                else
                {
                    strResult = "1";
                }
                return strResult;
            }
            catch
            {
                return "3";
            }
        }
        public void RaiseCallbackEvent(string eventArgument)
        {
            // An empty argument leaves returnValue unset, so GetCallbackResult works with its
            // default value.
            if (!String.IsNullOrEmpty(eventArgument))
            {
                returnValue = eventArgument;
            }
        }        
    }
}
