/*
 * Shows MOR_MAM records of kind Akhzetype.Morakhasi for one employee in a grid, with card titles
 * looked up under MassageFlag.Massage_Morakhasi and an Excel export. The signed-in employee is
 * shown first. btnFirst replaces hdEmp_No with the number EMPLOYEE_First returns for the session's
 * UserName and SectionsNo, then rebinds the grid for that employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class ViewMorList : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        #region Starting
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                UserSessionEntity _userInfo = (UserSessionEntity)Session["USERINFO"];
                // hdEmp_No carries the employee number across postbacks for both InitForm and
                // btnFirst_Click.
                hdEmp_No.Value = _userInfo.EmpNo.ToString();
                EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                InitForm();
            }
        }
        protected void InitForm()
        {
            EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            if (EMP == null)
                return;
            lblEmpName.Text = EMP.NAME + " " + EMP.FAMILY + " [" + EMP.PERS_NO.ToString() + "]";
            // Here the rows are sorted by S_DATE; the rebind in btnFirst_Click keeps the
            // provider's own order.
            IEnumerable<MOR_MAM> _Mor = _stProvider.WebSP_DutyList(EMP.EMP_NO, (short)Akhzetype.Morakhasi).OrderBy(c => c.S_DATE);

            GridView1.DataSource = _Mor;
            GridView1.DataBind();
        }
        #endregion
        #region Methods

        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }
        protected string GetTimeFormat(string Time)
        {
            // int.Parse throws FormatException if Time is not a whole number.
            int tm = int.Parse(Time);
            return tm.IntToTimeString();
        }
        protected string GetTypeTitle(short CardNo)
        {
            // If no CARD matches CardNo, reading TITLE throws NullReferenceException.
            CARD _Card = _stProvider.GetDutyTypeByCardNo(CardNo, (short)MassageFlag.Massage_Morakhasi);
            return _Card.TITLE;
        }
        #endregion
        #region Control Event

        protected void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Missing session keys, an unknown employee or a provider error all reach the
                // catch, which writes a fixed message to Ucmsg. A failure before DataBind leaves
                // the grid as it was.
                double id = _stProvider.EMPLOYEE_First(Session["UserName"].ToString(), Session["SectionsNo"].ToString());
                hdEmp_No.Value = id.ToString();
                EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                lblEmpName.Text = EMP.NAME + " " + EMP.FAMILY + " [" + EMP.PERS_NO.ToString() + "]";
                GridView1.DataSource = _stProvider.WebSP_DutyList(EMP.EMP_NO, (short)Akhzetype.Morakhasi);
                GridView1.DataBind();

            }
            catch
            {
                Ucmsg.Text = "آخرین نفر";
            }
        }


        #endregion
        #region Button Event
        protected void btnExcel_Click(object sender, EventArgs e)
        {
            // GridView1 is exported as bound on the current request.
            GridViewExportUtil.Export("MorList.xls", GridView1, ExportType.ExportToExcel);
        }
        #endregion
    }
}
