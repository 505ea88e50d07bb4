/*
 * Edits an existing employment type or creates a new one, using one CoreProvider per page object.
 * On first load, an EmpType_No query value puts the page in edit mode: the record fills the text
 * boxes and its number is locked. Without that value the page creates a record, and each change to
 * the number checks for a duplicate before enabling OK. Saving needs menu access level 0 or 2, or
 * the user name admin.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;
using SeldaFen.Class;
using Core;
using NewHardWare;
using System.Data.SqlClient;
using Vars;
using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    /// <summary>
    /// Represents the employment type edit page.
    /// </summary>
    public partial class EmployeeTypeEdit : Page
    {
		/// <summary>
		/// Created with each page instance, so nothing it holds carries over between requests.
		/// </summary>
		CoreProvider _stProvider = new CoreProvider();

        #region Event Handlers (5)

        /// <summary>
        /// Handles the Load event of the sender and e control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Fill only on the first request, because re-filling on postback would overwrite the
            // user's edits.
            if ((!IsPostBack))
            {
                if (Request.QueryString["EmpType_No"] != null)
                {
                    try
                    {
                        // A non-numeric value throws here and is reported by the catch below.
                        var EmpType_No = int.Parse(Request.QueryString["EmpType_No"]);
                        var et = _stProvider.GetEmpTypeData(EmpType_No);

                        this.txtEmpTypeNo.Text = et.Emptype_no.ToString();
                        this.txtTitle.Text = et.title;
                        txtEmpTypeNo.Enabled = false;
                        this.lblHeader.Text = "فرم ویرایش نوع استخدام";
                        // Type number 3 is shown read-only, with both saving and title editing
                        // disabled.
                        if (EmpType_No == 3)
                        {
                            Ucmsg.Text = "شما قادر به تغییر اطلاعات نیستید";
                            btnOk.Enabled = false;
                            txtTitle.Enabled = false;
                        }
                    }
                    catch
                    {
                        this.Ucmsg.Text = "بروز خطا در بارگزاری اطلاعات";
                    }
                }
            }
        }

        #endregion Event Handlers

        protected void txtEmpTypeNo_TextChanged(object sender, EventArgs e)
        {
            int EmpNo;
            if (!int.TryParse(this.txtEmpTypeNo.Text, out EmpNo))
            {
                Ucmsg.Text = "بروز خطا ";
                return;
            }
            var et = _stProvider.GetEmpTypeData(EmpNo);
            // Any existing record with this number counts as a duplicate, so saving stays off
            // until a free number is typed.
            if (et != null)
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

        protected void btnOk_Click(object sender, EventArgs e)
        {
            string _User = Session["UserName"] as string;
            // With no session user this gives -1, and with "admin" in any case it gives 2. Other
            // users get their stored menu access, which may be null; null and -1 both fail the
            // check below, so the click does nothing.
            short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, "AcEmpTypes72");
            if (_Access != 0 && _Access != 2)
                return;
            if (Request.QueryString["EmpType_No"] != null)
            {
                try
                {
                    // Edit mode takes the number from the query string, not the form, so only the
                    // title is changed.
                    var EmpType_No = int.Parse(Request.QueryString["EmpType_No"]);
                    var et = _stProvider.GetEmpTypeData(EmpType_No);
                    et.title = this.txtTitle.Text;
                    _stProvider.EmpType_Update(et);
                    Ucmsg.Text = "تغییر اطلاعات با موفقیت انجام شد";
                }
                catch { Ucmsg.Text = "بروز خطا "; }
            }
            else
            {
                try
                {
                    var et = new EmpType();
                    et.title = this.txtTitle.Text;
                    // A non-numeric number throws here and shows the error message instead of
                    // saving.
                    et.Emptype_no = int.Parse(txtEmpTypeNo.Text);
                    _stProvider.EmpType_Insert(et);
                    Ucmsg.Text = "ثبت اطلاعات انجام شد";
                }
                catch { Ucmsg.Text = "بروز خطا "; }
            }
        }
    }
}
