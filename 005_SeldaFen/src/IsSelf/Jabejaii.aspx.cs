/*
 * Records a group change for one employee by writing dated rows through CoreProvider, either from
 * a start day onward or for a set number of days. The employee number comes from the text box or,
 * when hdSearch is set, from hdEmp_No through InitForm. txtEmpNo_TextChanged then loads the name
 * and current group, and it enables OK only for a known employee. btnOk_Click checks for existing
 * rows at the start and end days before it inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;

namespace SeldaFen
{
    public partial class Jabejaii : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        private void InitForm()
        {
            // Calls the text-changed handler directly with null arguments, which it ignores, so
            // the name and current group load as if the number had been typed.
            if (hdEmp_No.Value != "")
            {
                txtEmpNo.Text = hdEmp_No.Value;
                txtEmpNo_TextChanged(null, null);
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too. Resetting the flag to "0" stops the load from repeating on
            // later postbacks.
            if (hdSearch.Value == "1")
            {
                InitForm();
                hdSearch.Value = "0";
            }
            if (!IsPostBack)
            {
                List<Core.GROUP> groups = _stProvider.GROUP_GetAll();
                foreach (Core.GROUP g in groups)
                {
                    ListItem li = new ListItem();
                    li.Text = g.GRP_NO.ToString() + "-" + g.TITLE;
                    li.Value = g.GRP_NO.ToString();
                    drpGroups.Items.Add(li);

                }
                DatePickerStart.SelectedDateTime = DateTime.Now;
                // Returning the ShowForm result from onclick lets the client call decide whether
                // the button posts back.
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('../SearchEmployee.aspx',550,450);"));
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Open-ended mode writes one row that switches the employee to the new group from
                // the start day. It is refused when a row is already found for that day.
                if (rdSanavi.Checked)
                {
                    double emp_no = double.Parse(txtEmpNo.Text);
                    double gstartDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
                    short newGRP_NO = short.Parse(drpGroups.SelectedValue);
                    Emp_Grp empgrp = _stProvider.GetEmpGrpByEmpDate(emp_no, gstartDate);
                    if (empgrp != null)
                    {
                        lblMsg.Text = "تداخل با رکورد دارد لطفا رکورد موجود  را ابتدا حذف کنید";
                    }
                    else
                    {
                        _stProvider.EmpGrpInsert(emp_no, gstartDate, newGRP_NO, null);
                        lblMsg.Text = "اطلاعات ذخیره شد.";
                    }
                }
                else
                {
                    // Timed mode stops here with a prompt when the duration is empty or not
                    // numeric, before anything is read or written.
                    int duration = 0;
                    try
                    {
                        duration = int.Parse(txtDuration.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "لطفا مدت را وارد کنید";
                        return;
                    }
                    double emp_no = double.Parse(txtEmpNo.Text);
                    double startDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
                    short newGRP_NO = short.Parse(drpGroups.SelectedValue);
                    Emp_Grp empgrp = _stProvider.GetEmpGrpByEmpDate(emp_no, startDate);
                    // The end day is the start plus the duration, so for start day D and 10 days
                    // this lookup uses D+10. When both days already have rows, nothing is written.
                    // A row found only on the end day leads to the else branch.
                    Emp_Grp empgrp2 = _stProvider.GetEmpGrpByEmpDate(emp_no, DatePickerStart.SelectedDateTime.Value.AddDays(duration).ToOADate());
                    if (empgrp != null && empgrp2 != null)
                    {
                        lblMsg.Text = "تداخل";
                        return;
                    }

                    // An existing row on the start day is switched to the new group in place. A
                    // new end-day row then restores the old group and passes the new group as the
                    // last argument.
                    if (empgrp != null)
                    {
                        _stProvider.EmpGrpUpdate(emp_no, startDate, newGRP_NO, empgrp.Grp_No);
                        double endDate = DatePickerStart.SelectedDateTime.Value.AddDays(duration).ToOADate();
                        _stProvider.EmpGrpInsert(emp_no, endDate, empgrp.Grp_No.Value, newGRP_NO);
                    }
                    else
                    {
                        double endDate = DatePickerStart.SelectedDateTime.Value.AddDays(duration).ToOADate();
                        // The group to return to comes from GetEmpGrpByEmpNoDateLast for the start
                        // day, or from the employee record when that call returns null. A null
                        // GRP_NO makes .Value throw into the outer catch.
                        Emp_Grp lastEmpgrp = _stProvider.GetEmpGrpByEmpNoDateLast(emp_no, startDate);

                        short EMPGRPNO = 0;
                        if (lastEmpgrp != null)
                            EMPGRPNO = lastEmpgrp.Grp_No.Value;
                        else
                        {
                            Core.EMPLOYEE empobj = _stProvider.GetEMPLOYEEEmpNo(emp_no);
                            EMPGRPNO = empobj.GRP_NO.Value;
                        }
                        _stProvider.EmpGrpInsert(emp_no, startDate, newGRP_NO,null);
                        _stProvider.EmpGrpInsert(emp_no, endDate, EMPGRPNO,null);
                    }
                    lblMsg.Text = "اطلاعات ثبت شد";

                }
            }
            catch
            {
                lblMsg.Text = "بروز خطا در ثبت اطلاعات";
            }
        }

        /// <summary>
        /// Shows the duration box and its label only while timed mode is selected.
        /// rdSanavi_CheckedChanged applies the same test, so whichever radio raises the event, the
        /// controls end up consistent.
        /// </summary>
        protected void rdBemodat_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBemodat.Checked)
            {
                txtDuration.Visible = true;
                lblRooz.Visible = true;
            }
            else
            {
                txtDuration.Visible = false;
                lblRooz.Visible = false;
            }
        }

        protected void rdSanavi_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBemodat.Checked)
            {
                txtDuration.Visible = true;
                lblRooz.Visible = true;
            }
            else
            {
                txtDuration.Visible = false;
                lblRooz.Visible = false;
            }
        }

        protected void txtEmpNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric number or a failed lookup lands in the catch, which disables OK
                // and shows a load error.
                double emp_no = double.Parse(txtEmpNo.Text);
                EMPLOYEE emp = _stProvider.GetEMPLOYEEEmpNo(emp_no);
                if (emp != null)
                {
                    lblName.Text = emp.NAME + " " + emp.FAMILY;
                    // The current group comes from the GetEmpGrpByEmpNo row when there is one, and
                    // otherwise from the employee's own GRP_NO.
                    Emp_Grp empgrp = _stProvider.GetEmpGrpByEmpNo(emp_no);
                    if (empgrp != null)
                        txtCurrentGroup.Text = empgrp.Grp_No.ToString();
                    else
                        txtCurrentGroup.Text = emp.GRP_NO.ToString();
                    btnOk.Enabled = true;
                }
                else
                    btnOk.Enabled = false;
            }
            catch { btnOk.Enabled = false; lblMsg.Text = "بروز خطا در بارگزاری اطلاعات"; }

        }
    }
}
