/*
 * Builds a yearly leave report page. On first load it fills the year box from the current-year
 * setting and stores an access form name in ViewState and Session. On the view click it turns the
 * entered year into a Gregorian date range and passes that range to the filter control. It then
 * reads the selected employees from Session["Employees"], has MorkhasiEjbariSaleJari compute one
 * AbsentPersonnel row per result, filters and sorts the rows, and binds them with six parameters
 * to a local RDLC report. The click handler reads the form name that the first load saved, so that
 * load must come first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Common;
using Core;
using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    public partial class frmrepMorkhasiEjbariSaleJari : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {           
            // Runs only on the first request, so a year the user typed survives postbacks and is
            // not reset to the current year.
            if (!IsPostBack)
            {
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();
                hdFiterShowType.Value = "1";
                CheckUserAccess1.FormName = "acN92";
                // Kept in ViewState so that btnView_Click can read the same form name on a later
                // postback.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
                UcReportFilterMain1.Filetr = " AND EMP_TYPE <> 3 ";
            }            
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            // This throws if ViewState holds no form name, which happens when the first-load block
            // never ran for this page.
            string myFormName = ViewState["UserAccessFormName"].ToString();

            // The report panel stays hidden whenever the handler returns early, so an earlier
            // report is not left showing.
            panReport.Visible = false;            
            int PYear;
            if (!int.TryParse(txtYear.Text, out PYear))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            // For an entered year of 1402, the start is the Persian date 14020101, and the end is
            // 14030101 minus one day. Together they cover the whole Persian year.
            DateTime datFillF = csFunctions.PersianToGregorian(txtYear.Text + "0101");
            DateTime datFillT = csFunctions.PersianToGregorian((PYear + 1).ToString() + "0101").AddDays(-1);
             
            List<AbsentPersonnel> xResultList = new List<AbsentPersonnel>();
            hdFiterShowType.Value = "0";
            // Converted to OLE Automation doubles, because both the filter control and
            // StartProcedure take the dates in that form.
            double DatF = datFillF.ToOADate();
            double DatT = datFillT.ToOADate();
            bool form_yearToYear = true;

            UcReportFilterMain1.btnMain_Click(null,null,DatF, DatT, form_yearToYear);

            // Read only after the filter call and with no null check. The list must already be in
            // the session by this point.
            List<EMPLOYEE> myEmployees = (List<EMPLOYEE>)Session["Employees"];
            
            bool IsMorDay = false;
            
            if (myEmployees.Count == 0)
            {
                // Resets the hidden show-type value that was set to "0" above, before returning.
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            MorkhasiEjbariSaleJari stProvider = new MorkhasiEjbariSaleJari();
            stProvider.StartProcedure(myEmployees, chboxShowZeroMorkhasiEjbari.Checked, datFillF.ToOADate(), datFillT.ToOADate(), ref xResultList, ref IsMorDay);
            string SectionToSection = "false";

            // With the box unchecked, only rows with a positive Force_Leave reach the report.
            if (!chboxShowZeroMorkhasiEjbari.Checked)
            {
                xResultList = xResultList.Where(c => c.Force_Leave > 0).ToList();
            }
                        
            if (xResultList != null)
            {
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    SectionToSection = "false";
                }
                else
                {
                    SectionToSection = "true";
                }
                                
                ReportViewer1.Reset();

                ReportDataSource rds = new ReportDataSource();
                rds.Name = "AbsentPersonnel";

                // This is the fallback order. It stays in effect if RoprtOrder returns anything
                // other than 0, 1 or 2, even in section-to-section mode.
                var xResult1 = xResultList.OrderBy(xResult => xResult.Emp_No);


                // In this mode Sec_No is always the first sort key, followed by the chosen key: 0
                // for employee number, 1 for family name then name, and 2 for Pers_No.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                    }

                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Emp_No);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                    {
                        xResult1 = xResultList.OrderBy(xResult => xResult.Pers_No);
                    }
                }
                

                // The query is turned into a list here, so the report gets a fixed, ordered set of
                // rows.
                rds.Value = xResult1.ToList();
                ReportViewer1.LocalReport.DataSources.Add(rds);

                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintMorkhasiEjbari.rdlc";

                ReportParameter repParameter1 = new ReportParameter("SectionToSection", SectionToSection);
                ReportParameter repParameter2 = new ReportParameter("Is_Mor_Day", IsMorDay.ToString());
                ReportParameter repParameter3 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                ReportParameter repParameter4 = new ReportParameter("RepSubTitle", string.Format("مانده مرخصی و مرخصی اجباری پرسنل در سال {0}  ", txtYear.Text));
                ReportParameter repParameter5 = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                ReportParameter repParameter6 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(myFormName));
                                
                // The six parameter names must match those declared in
                // repPrintMorkhasiEjbari.rdlc.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { repParameter1, repParameter2, repParameter3, repParameter4, repParameter5, repParameter6 });
                
                
                ReportViewer1.LocalReport.Refresh();

                panReport.Visible = true;
            }
            else
            {
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
            }
        }
    }
}
