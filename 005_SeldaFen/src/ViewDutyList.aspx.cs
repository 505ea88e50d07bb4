/*
 * Shows the signed-in employee's MOR_MAM records of kind Akhzetype.Mamuriyat from WebSP_DutyList,
 * sorted by S_DATE, in a grid that can be exported to Excel. The employee number is read from the
 * session once and kept in hdEmp_No, and InitForm reads it back from there.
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
    public partial class ViewDutyList : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        #region Starting
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // USERINFO must be in the session. If it is missing, the cast yields null and
                // reading EmpNo throws.
                UserSessionEntity _userInfo = (UserSessionEntity)Session["USERINFO"];
                hdEmp_No.Value = _userInfo.EmpNo.ToString();
                InitForm();
            }
        }
        protected void InitForm()
        {
            EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
            // When the employee is not found, the label and the grid stay empty.
            if (EMP == null)
                return;
            lblEmpName.Text = EMP.NAME + " " + EMP.FAMILY + " [" + EMP.PERS_NO.ToString() + "]";
            IEnumerable<MOR_MAM> _Take = _stProvider.WebSP_DutyList(EMP.EMP_NO, (short)Akhzetype.Mamuriyat).OrderBy(c => c.S_DATE);

            GridView1.DataSource = _Take;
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
            CARD _Card = _stProvider.GetDutyTypeByCardNo(CardNo, (short)MassageFlag.Massage_Mamuriyat);
            return _Card.TITLE;
        }
        #endregion
        #region Button Events
        protected void btnExcel_Click(object sender, EventArgs e)
        {
            GridViewExportUtil.Export("Duty.xls", GridView1, ExportType.ExportToExcel);
        }
        #endregion
    }
}
