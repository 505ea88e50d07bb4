/*
 * Sets an employee's group from a start day given in the query string as EmpNo, Sdate and
 * CurrentIndex. The start day is Sdate plus CurrentIndex days; it is shown on first load and
 * worked out again on each OK click from the same query string. A zero duration writes one
 * open-ended row. Any other duration writes a switch row and a return row, with the same overlap
 * checks as Jabejaii.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;

namespace SeldaFen
{
    public partial class JabejaiiTaradod : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // All three parameters must be present and numeric. Page_Load has no catch, so a
                // missing or bad one makes the page fail.
                string sEmpNo = Request.QueryString["EmpNo"];
                string sindex = Request.QueryString["CurrentIndex"];
                string sStartDate = Request.QueryString["Sdate"];
                double startDate = double.Parse(sStartDate);
                int currentIndex = int.Parse(sindex);
                DateTime initDate = DateTime.FromOADate(startDate);
                // Sdate is an OLE Automation date number. With Sdate on day D and CurrentIndex 3,
                // the day shown is D+3.
                initDate = initDate.AddDays(currentIndex);
                dateFrom.Text = csFunctions.GetPersianDate(initDate, true);
                List<Core.GROUP> groups = _stProvider.GROUP_GetAll();
                foreach (Core.GROUP g in groups)
                {
                    ListItem li = new ListItem();
                    li.Text = g.GRP_NO.ToString() + "-" + g.TITLE;
                    li.Value = g.GRP_NO.ToString();
                    drpGroups.Items.Add(li);

                }
            }

        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                int duration = 0;
                // An empty or non-numeric duration throws here and ends in the outer catch with
                // the general save error.
                duration = int.Parse(txtDuration.Text);
                // Zero duration writes a single row from the start day on. It is refused when a
                // row is already found for that day.
                if (duration == 0)
                {
                    double emp_no = double.Parse(Request.QueryString["EmpNo"]);
                    string sStartDate = Request.QueryString["Sdate"];
                    double startDate = double.Parse(sStartDate);
                    string scurrentIndex = Request.QueryString["CurrentIndex"];
                    int currentIndex = int.Parse(scurrentIndex);
                    DateTime initDate = DateTime.FromOADate(startDate);
                    initDate = initDate.AddDays(currentIndex);
                    double dblInitDate = initDate.ToOADate();

                    // The selected value is the group number alone, because the list item values
                    // are set to GRP_NO.
                    short newGRP_NO = short.Parse(drpGroups.SelectedValue);
                    Emp_Grp empgrp = _stProvider.GetEmpGrpByEmpDate(emp_no, dblInitDate);

                    if (empgrp != null)
                    {
                        lblMsg.Text = "تداخل با رکورد دارد لطفا رکورد موجود  را ابتدا حذف کنید";
                    }
                    else
                    {
                        _stProvider.EmpGrpInsert(emp_no, dblInitDate, newGRP_NO, null);
                        lblMsg.Text = "اطلاعات ذخیره شد.";
                    }
                }
                else
                {
                    try
                    {
                        duration = int.Parse(txtDuration.Text);
                    }
                    catch
                    {
                        lblMsg.Text = "لطفا مدت را وارد کنید";
                        return;
                    }

                    double emp_no = double.Parse(Request.QueryString["EmpNo"]);
                    string sStartDate = Request.QueryString["Sdate"];
                    double startDate = double.Parse(sStartDate);
                    string scurrentIndex = Request.QueryString["CurrentIndex"];
                    int currentIndex = int.Parse(scurrentIndex);
                    DateTime initDate = DateTime.FromOADate(startDate);
                    initDate = initDate.AddDays(currentIndex);
                    double dblInitDate = initDate.ToOADate();

                    short newGRP_NO = short.Parse(drpGroups.SelectedValue);
                    Emp_Grp empgrp = _stProvider.GetEmpGrpByEmpDate(emp_no, dblInitDate);
                    // For start day D and 5 days, this lookup uses D+5. Rows on both days block
                    // the change, while a row only on the end day leads to the else branch.
                    Emp_Grp empgrp2 = _stProvider.GetEmpGrpByEmpDate(emp_no, initDate.AddDays(duration).ToOADate());

                    if (empgrp != null && empgrp2 != null)
                    {
                        lblMsg.Text = "تداخل";
                        return;
                    }

                    // With an existing start-day row, that row is switched to the new group in
                    // place. An end-day row is then added back to the old group, passing the new
                    // group as the last argument.
                    if (empgrp != null)
                    {
                        _stProvider.EmpGrpUpdate(emp_no, dblInitDate, newGRP_NO, empgrp.Grp_No);
                        double endDate = initDate.AddDays(duration).ToOADate();
                        _stProvider.EmpGrpInsert(emp_no, endDate, empgrp.Grp_No.Value, newGRP_NO);
                    }
                    else
                    {
                        double endDate = initDate.AddDays(duration).ToOADate();
                        // The return group comes from GetEmpGrpByEmpNoDateLast for the start day,
                        // or else from the employee's GRP_NO. A null there throws into the outer
                        // catch.
                        Emp_Grp lastEmpgrp = _stProvider.GetEmpGrpByEmpNoDateLast(emp_no, dblInitDate);

                        short EMPGRPNO = 0;
                        if (lastEmpgrp != null)
                            EMPGRPNO = lastEmpgrp.Grp_No.Value;
                        else
                        {
                            Core.EMPLOYEE empobj = _stProvider.GetEMPLOYEEEmpNo(emp_no);
                            EMPGRPNO = empobj.GRP_NO.Value;
                        }
                        _stProvider.EmpGrpInsert(emp_no, dblInitDate, newGRP_NO,null);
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
    }
}
