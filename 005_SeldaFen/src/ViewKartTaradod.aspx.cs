/*
 * Renders the repKarteTradod.rdlc local report for the signed-in employee over the period chosen
 * in DropDownList1. Page_Load preselects the item GetDateItem gives for today and calls the change
 * handler directly, so the report appears on the first load. It then sets the year list and
 * records the form id in ViewState and Session. The handler works out the start and end days and
 * fills TabTrafic rows through ReportKarteTradod.FillIo. It then rebuilds the viewer's data source
 * and parameters from scratch each time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Microsoft.Reporting.WebForms;
using SeldaFen.Class;


namespace SeldaFen
{
    public partial class ViewKartTaradod : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The handler passes SelectedIndex + 1 to DateSelector, so item numbers are
                // one-based and 1 is subtracted here to get the list index. An out-of-range result
                // throws.
                DropDownList1.Items[Common.csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                // Setting Selected in code raises no change event, so the handler is called
                // directly with null arguments.
                DropDownList1_SelectedIndexChanged(null, null);
                PARMFILE _Year = _stProvider.useParmfileDate();
                drlYear.SelectedValue = _Year.CUR_YEAR.ToString();
                // Later postbacks read these entries back, and GetRepSubFooter receives the
                // ViewState value.
                this.ViewState.Add("UserAccessFormName", "acN57");
                Session.Add("FormID", "acN57");
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string UserAccessFormName = (string)this.ViewState["UserAccessFormName"];

            // The report panel stays hidden unless every step below completes.
            panReport.Visible = false;
            double StartDate;
            double EndDate;
            int Record = 0;

            // The range defaults to the last 30 days. DateSelector may overwrite both ends through
            // ref, using the one-based item number, START_DAY and CUR_YEAR.
            StartDate = DateTime.Now.Date.AddDays(-30).ToOADate();
            EndDate = DateTime.Now.Date.ToOADate();
            PARMFILE _Parmfile = _stProvider.useParmfileDate();
           
            Common.csFunctions.DateSelector(DropDownList1.SelectedIndex + 1, ref StartDate, ref EndDate, _Parmfile.START_DAY.Value, _Parmfile.CUR_YEAR.Value);

            UserSessionEntity _UserInfo = (UserSessionEntity)Session["USERINFO"];
            EMPLOYEE EMP = _stProvider.EMPLOYEE_GetByID(_UserInfo.EmpNo);
            if (EMP == null)
                return;
            lblNameFamil.Text = EMP.NAME + " " + EMP.FAMILY;
            List<EMPLOYEE> strLstEmpNo = new List<EMPLOYEE>();
            strLstEmpNo.Add(EMP);

            var _Report = new ReportKarteTradod();
            List<TabTrafic> lst = new List<TabTrafic>();
            // FillIo fills lst with rows for this one employee, ordered by Ordering.Personali, and
            // sets Record through ref.
            _Report.FillIo(strLstEmpNo, StartDate, EndDate, (short)Ordering.Personali, ref lst, ref Record);

            // Reset clears data sources and parameters left from an earlier render, so TabTrafic
            // is not added twice.
            ReportViewer1.Reset();
            ReportDataSource rd = new ReportDataSource();
            // This name must match the dataset name defined in the .rdlc file.
            rd.Name = "TabTrafic";
            rd.Value = lst;
            ReportViewer1.LocalReport.DataSources.Add(rd);
            ReportViewer1.LocalReport.ReportPath = "Reports\\repKarteTradod.rdlc";
            ReportParameter prm_Year = new ReportParameter("prm_Year_", _Parmfile.CUR_YEAR.ToString());
            ReportParameter prm_Month = new ReportParameter("prm_Month_", DropDownList1.SelectedItem.Text);
            ReportParameter prm_Tat1 = new ReportParameter("prm_Tat1", GeneralClass.Tat1);
            ReportParameter prm_Tat2 = new ReportParameter("prm_Tat2", GeneralClass.Tat2);
            ReportParameter prm_Tat3 = new ReportParameter("prm_Tat3", GeneralClass.Tat3);
            ReportParameter dbShowClock = new ReportParameter("chboxShowClock", false.ToString());
            ReportParameter aboutRep = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter RepSubTitle = new ReportParameter("RepSubTitle", "کارت حضور و غیاب");
            ReportParameter RepDate = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
            ReportParameter RepSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(UserAccessFormName));

            // Each parameter name must be declared in the report, or SetParameters throws.
            // chboxShowClock is always sent as false.
            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { prm_Year, prm_Month, prm_Tat1, prm_Tat2, prm_Tat3, dbShowClock, aboutRep, RepSubTitle, RepDate, RepSubFooter });

            ReportViewer1.LocalReport.Refresh();
            panReport.Visible = true;
        }
    }
}
