/*
 * Shows OVER records for employees and lets the user delete one, edit its time, or search them.
 * Each row's link button carries a CommandArgument of the form "empNo,date". btnEdit_Click uses it
 * to load the record into pnlUpdate, keeping the key in lblCardNo and hdDate. btnOK_Click
 * validates txtTime, reads that key back and writes the record through UpdateInsertOvers, so an
 * edit must have been loaded on an earlier postback. btnSearch_Click builds a filter fragment from
 * the card number and the start date and binds the matches to GridView2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using SeldaFen.Class;
using System.Data;


namespace SeldaFen
{
    public partial class frmMojavezEzafehKarFardiEdit : System.Web.UI.Page
    {

        /// <summary>
        /// A new provider is created with each page instance and shared by every handler during
        /// that request.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

            }
        }

        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }

        /// <summary>
        /// Any parse failure returns the marker "err" instead of throwing, so a caller binding data
        /// gets a string back; that covers null, empty, non-numeric and out-of-range text.
        /// </summary>
        protected string GetTimeFormat(string Time)
        {
            try
            {
                Int32 iTime = Int32.Parse(Time);
                return iTime.IntToTimeString();
                
            }
            catch
            {
                return "err";

            }
        }

        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // This relies on the template layout: the link button must be the second control
                // in the second cell, and the cast fails otherwise.
                LinkButton lb = (LinkButton)e.Row.Cells[1].Controls[1];
                // When the user declines the browser confirm, the click returns false, the
                // postback is cancelled and btnDelete_Click never runs.
                lb.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lb = (LinkButton)e.Row.Cells[1].Controls[1];
                lb.Attributes.Add("onclick", string.Format("if (!confirm('{0}')) return false;", "آیا از حذف رکورد انتخاب شده اطمینان دارید"));
            }
        }
         

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Both parts must parse as doubles, e.g. "1234,45000" gives empNo 1234 and oDate
                // 45000; any failure is swallowed by the empty catch, and the grid is then not
                // rebound.
                var argStr = ((LinkButton)sender).CommandArgument.ToString();
                var allstr = argStr.Split(",");
                var empNo=double.Parse(allstr[0]);
                var oDate=double.Parse(allstr[1]);
                _stProvider.OversDlete(empNo, oDate);
                GridView1.DataBind();
            }
            catch
            {
                
              
            }
        }

        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                var argStr = ((LinkButton)sender).CommandArgument.ToString();
                var allstr = argStr.Split(",");
                var empNo = double.Parse(allstr[0]);
                var oDate = double.Parse(allstr[1]);
                // The raw date string and the card number are kept here because lblDate only holds
                // Persian display text, which btnOK_Click could not parse back.
                hdDate.Value = allstr[1];
                var emp = _stProvider.EMPLOYEE_GetByID(empNo);
                // The family name and the name are joined with no separator.
                lblEmpName.Text = emp.FAMILY + emp.NAME;
                lblCardNo.Text = allstr[0];
                var rec = _stProvider.GetOVerByEmp_NoSP(empNo, oDate);
                lblDate.Text = Common.csFunctions.GetPersianDatedouble(rec.DATE_, true);
                txtTime.Text = rec.TIME_.ShortToTimeString();
                // The panel becomes visible only after every lookup succeeds; an exception leaves
                // it hidden.
                pnlUpdate.Visible = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Treats the last two characters as minutes. It returns 1 below 60, 0 otherwise, and 2
        /// when the text is shorter than two characters or not numeric; for example "08:75" returns
        /// 0.
        /// </summary>
        protected int CheckTime(string Time) //بررسی زمان ثبت شده از لحاظ صحت دقیقه
        {
            try
            {
                if (int.Parse(Time.Substring(Time.Length - 2, 2)) < 60)
                {
                    return 1;
                }
                else
                {
                    return 0;


                }
            }
            catch
            {
                return 2;
            }
        }
        /// <summary>
        /// Reads the hour five characters from the end, so it expects an "HH:MM" tail without
        /// checking the separator. "24:00" returns 1, "24:30" returns 0, "23:59" returns 1, "25:00"
        /// returns 0, and text that is too short or not numeric returns 2.
        /// </summary>
        protected int CheckHour(string Time) //بررسی زمان ثبت شده از لحاظ صحت ساعت
        {

            try
            {
                int iHour = int.Parse(Time.Substring(Time.Length - 5, 2));
                int iMin = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (iHour == 24 && iMin == 0)
                {
                    return 1;
                }
                else
                {
                    if (iHour == 24 && iMin != 0)
                    {
                        return 0;
                    }
                    else
                    {
                        if (iHour < 25)
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            catch
            {
                return 2;

            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            // Only a result of exactly 1 from both checks passes, so the unparsable code 2 is
            // rejected as well.
            if (CheckHour(txtTime.Text) != 1 || CheckTime(txtTime.Text) != 1)
            {
                UcMessageBox1.Text = "تاریخ را درست ثبت کنید";
                return;
            }

            double iEmpNo = double.Parse(lblCardNo.Text) ;
            double iDate = double.Parse(hdDate.Value);
            

                 
                           Int16 sHaveTime = txtTime.TimeToSort();
                            OVER ov = new OVER();
                            ov.EMP_NO = iEmpNo;
                            ov.DATE_ = iDate;
                            ov.TIME_ = sHaveTime;
                            ov.IssuDate = DateTime.Now.Date.ToOADate();
                            // No catch surrounds this handler, so a missing session value throws
                            // here.
                            ov.USERS_ID = Session["UserName"].ToString();

                            // The values written back use the card number and date captured in
                            // btnEdit_Click together with the new time.
                            _stProvider.UpdateInsertOvers(ov);

                GridView1.DataBind();
                
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            pnlUpdate.Visible = false;
        }

        
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // Every path that reaches the query overwrites this initial value; the path that
            // leaves it unchanged returns first.
            string whr = " AND 1=1";
            try
            {
                // Single quotes are doubled so the card number fits inside the SQL string literal.
                // No wildcards are added, so any % or _ typed by the user acts as a pattern.
                string cardNo = txtCardNo.Text.Replace("'", "''");
                if (dateFrom.SelectedDateTime != null && txtCardNo.Text != "")
                {
                    // Emp_No is turned into trimmed text so it can be compared with LIKE, and the
                    // date is compared as its OLE Automation number.
                    whr = " AND  ltrim(str(Emp_No))  like '" + cardNo + "'" + " AND DATE_ >=" + dateFrom.SelectedDateTime.Value.ToOADate();
                }
                else
                    if (dateFrom.SelectedDateTime == null && txtCardNo.Text != "")
                    {
                        whr = " AND  ltrim(str(Emp_No))  like '" + cardNo+"'";
                    }

                    else
                        if (dateFrom.SelectedDateTime != null && txtCardNo.Text == "")
                        {
                            whr = " AND DATE_ >=" + dateFrom.SelectedDateTime.Value.ToOADate();
                        }
                        else
                        {
                            // With neither a card number nor a date, the page shows Panel1, hides
                            // the results panel and runs no query.
                            Panel1.Visible = true;
                            panel2.Visible = false;

                            return;
                        }

                Panel1.Visible = false;
                panel2.Visible = true;

                GridView2.DataSource = _stProvider.SearchOvers(whr);
                GridView2.DataBind();
            }
            catch
            {
                // Any exception, including a failure inside the provider, shows the same
                // input-error message.
                UcMessageBox1.Text = "اطلاعات ورودی صحیح نمیباشد";
            }

        }
    }
}
