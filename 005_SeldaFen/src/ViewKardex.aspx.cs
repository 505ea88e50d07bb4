/*
 * Shows the signed-in employee's ShowTempKardex rows from ShowKardex, draws rows with a negative
 * Remtime in red, and offers an Excel export. Page_Load stores the employee number in hdEmp_No,
 * and InitForm reads it back. InitForm takes settings from the session PARMFILE, or from the
 * latest one, and saves the last row's Remtime in hdRemTime. The helper methods format dates and
 * times. GetTimeFormat_IncDec looks up a MOR_MAM record by reference number to decide between a
 * fixed label and a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using System.Drawing;
using System.Linq.Expressions;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class ViewKardex : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        #region Form Events
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                UserSessionEntity _userInfo = (UserSessionEntity)Session["USERINFO"];
                EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(_userInfo.EmpNo);
                // If the employee is not found, hdEmp_No stays unset and InitForm never runs.
                if (EMP == null)
                    return;
                lblNameFamil.Text = EMP.NAME + " " + EMP.FAMILY;
                hdEmp_No.Value = _userInfo.EmpNo.ToString();
                InitForm();
            }
        }
        protected void InitForm()
        {
            EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));

            PARMFILE _ParmFile;
            // A PARMFILE stored in the session is used first; otherwise the latest one is loaded.
            if (Session["ParmFile"] != null)
                _ParmFile = (PARMFILE)Session["ParmFile"];
            else
                _ParmFile = _stProvider.PARMFILE_GetLast();

            List<ShowTempKardex> AbsenceList;
            DateTime time1 = DateTime.Now;
            // A null ESTEH_SAVE is passed as 0. M_M_DATE and IS_MOR_DAY must hold values, or
            // .Value throws.
            AbsenceList = _stProvider.ShowKardex(EMP.EMP_NO, _ParmFile.M_M_DATE.Value, EMP.ESTEH_SAVE ?? 0, _ParmFile.IS_MOR_DAY.Value);
            GridView1.DataSource = AbsenceList;
            GridView1.DataBind();
            TimeSpan time2 = DateTime.Now - time1;
            // Last() throws on an empty list, hence the count check. A null Remtime on the last
            // row yields an empty string, because a Nullable with no value returns "" from
            // ToString.
            if (AbsenceList.Count != 0)
                hdRemTime.Value = AbsenceList.Last().Remtime.ToString();
            else
                hdRemTime.Value = "0";
        }
        #endregion
        #region Methods
        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }
        protected string GetTimeFormat(string Time)
        {
            try
            {
                // This reads the latest PARMFILE on every call, not the session one InitForm may
                // use. When IS_MOR_DAY is true, Time comes back unchanged. Any failure, such as a
                // non-numeric Time, returns "err".
                PARMFILE _Parmfile = _stProvider.PARMFILE_GetLast();
                if (_Parmfile.IS_MOR_DAY.Value)
                    return Time;
                else
                {
                    int tm = int.Parse(Time);
                    return tm.IntToTimeString();
                }
            }
            catch
            {
                return "err";
            }
        }
        protected string GetTimeFormat_IncDec(object strTime, long ID)
        {
            double time = 0;
            // A null strTime counts as day 0.
            if (strTime != null)
                time = double.Parse(strTime.ToString());

            MOR_MAM _m = _stProvider.GetMorMamByRefNum(ID);
            // This is true only when E_DATE holds exactly 0. Then an INC_TYP of 6 or more picks
            // the first label, and a lower or null INC_TYP picks the second. For example, INC_TYP
            // 7 gives the first label and 5 gives the second. When E_DATE is null or 42, the
            // Persian date of strTime is returned instead.
            if ((_m.E_DATE ?? 0) == 0 && _m.E_DATE != null)
            {
                if ((_m.INC_TYP ?? 0) >= 6 && _m.INC_TYP != null)
                    return "افزایش";
                else
                    return "کاهش";
            }
            else
                return Common.csFunctions.GetPersianDatedouble(time, true);
        }
        
        #endregion
        #region Control Events
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ShowTempKardex t = (ShowTempKardex)e.Row.DataItem;
                // Remtime.Value throws if a row has no Remtime.
                if (t.Remtime.Value < 0)
                    e.Row.ForeColor = Color.Red;
            }
        }
        #endregion
        #region Button Event
        protected void btnExcel_Click(object sender, EventArgs e)
        {
            GridViewExportUtil.Export("KarKerd.xls", GridView1, ExportType.ExportToExcel);
        }
        #endregion
    }
}
