/*
 * Builds a multi-month work report for the personnel chosen in the filter user control, over a
 * month range within one year. On the first request, Page_Load fills the year from the parameter
 * file, sets both month lists to the current month and stores the access form name. On each click,
 * btnView_Click runs the filter control, which leaves the chosen employees in
 * Session["Employees"], and then checks the numeric inputs. It passes the employees to
 * KarkardChandMahePersonnel.StartProcedure, which fills the prtmp list by reference. The rows are
 * sorted according to the filter's grouping and order options and bound to the RDLC report. Twelve
 * month-visibility parameters come from CanMonthViewed. chboxKasrKar_CheckedChanged only toggles
 * the hours input; the click ignores that input while the box is unchecked.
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
using System.Collections.Generic;
using ZalroRio.Web.UI.Controls;
using System.Data.Linq;
using Microsoft.Reporting.WebForms;
using System.Linq;



namespace SeldaFen
{
    public partial class frmrepKarkardChandMahayePersonnel : System.Web.UI.Page
    {

        private Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.ToString();
                // Dropdown items are indexed from zero, so the current month number is shifted
                // down by one (month 3 selects index 2). btnView_Click adds the one back.
                drpSMonth.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                drpEMonth.Items[csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;

                //// بررسی دسترسی کاربران به فرم
                CheckUserAccess1.FormName = "acN114";
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);

            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            string UserAccessFormName = (string)this.ViewState["UserAccessFormName"];
            Panel1.Visible = false;
            // The flag is reset to 0 on every click and set to 1 only when no employee is
            // selected.
            hdFiterShowType.Value = "0";

            // Control value of Employee from uc control
            double BeginDateValue = DateTime.Now.Date.ToOADate();
            double EndDateValue = DateTime.Now.Date.ToOADate();
            bool RecordCorrection = false;
            UcReportFilterMain1.btnMain_Click(null, null, BeginDateValue, EndDateValue, RecordCorrection);
            var x = (List<EMPLOYEE>)Session["Employees"];
            if (x.Count==0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                return;
            }

            KarkardChandMahePersonnel t = new KarkardChandMahePersonnel();
            List<AbsentPersonnel> prtmp = new List<AbsentPersonnel>();
            // Month numbers run from 1 to 12 and are taken from the list position, so the item
            // order must follow the calendar.
            int PMonthS = drpSMonth.SelectedIndex + 1;
            int PMonthE = drpEMonth.SelectedIndex + 1;
            int PYear;
            if (!int.TryParse(txtYear.Text, out PYear))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            int PKasrSaat;
            // The deduction hours are parsed only when the box is checked; otherwise 0 is sent,
            // whatever the text box holds.
            if (chboxKasrKar.Checked==false)
            {
                PKasrSaat = 0;
            }
            else
            {
                if (!int.TryParse(txtKasrSaat.Text, out PKasrSaat))
                {
                    UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                    return;
                }
            }
            int PAlalHesab;
            if (!int.TryParse(txtAlalHesab.Text, out PAlalHesab))
            {
                UcMessageBox1.Text = "لطفا مقدار عددی معتبر وارد نمایید";
                return;
            }
            // This starting value is always overwritten before the parameter is built.
            string IsGroupTafsiliSection = "false";
            
            // prtmp goes by reference, so StartProcedure may replace the list; the null test below
            // covers that case.
            t.StartProcedure(x, ref prtmp, PMonthS, PMonthE, PYear, PKasrSaat, PAlalHesab);
            
            
            if (prtmp != null)
            {
                ReportViewer1.Reset();


                // دریافت datasource گزارش
                ReportDataSource datasource = new ReportDataSource();

                datasource.Name = "AbsentPersonnel";
                // This Emp_No order stays in place when RoprtOrder returns anything other than 0,
                // 1 or 2.
                var personnels = from xResult in prtmp
                                 orderby xResult.Emp_No
                                 select xResult;
                // In section-to-section mode every ordering starts with Sec_No, so rows of the
                // same section stay together.
                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                    {
                        personnels = from xResult in prtmp
                                     orderby xResult.Sec_No, xResult.Emp_No
                                     select xResult;
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                    {
                        personnels = from xResult in prtmp
                                     orderby xResult.Sec_No, xResult.Family, xResult.Name
                                     select xResult;
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                    {
                        personnels = from xResult in prtmp
                                     orderby xResult.Sec_No, xResult.Pers_No
                                     select xResult;
                    }
                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                    {
                        personnels = from xResult in prtmp
                                     orderby xResult.Emp_No
                                     select xResult;
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                    {
                        personnels = from xResult in prtmp
                                     orderby  xResult.Family, xResult.Name
                                     select xResult;
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                    {
                        personnels = from xResult in prtmp
                                     orderby xResult.Pers_No
                                     select xResult;
                    }
                }

                
                datasource.Value = personnels.ToList();
                ReportViewer1.LocalReport.DataSources.Add(datasource);

                // دریافت فایل گزارش
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKarkardChandMahayePersonnel.rdlc";
                
                // The string is the inverse of IsSectionToSection: "false" in section-to-section
                // mode and "true" otherwise.
                if(UcReportFilterMain1.IsSectionToSection())
                {
                    IsGroupTafsiliSection = "false";
                }
                else
                {
                    IsGroupTafsiliSection = "true";
                }
                var SectionToSection = new ReportParameter("SectionToSection", IsGroupTafsiliSection);
                // bool.ToString gives "True" or "False", and the report receives that text.
                var M1 = new ReportParameter("M1", CanMonthViewed(1).ToString());
                var M2 = new ReportParameter("M2", CanMonthViewed(2).ToString());
                var M3 = new ReportParameter("M3", CanMonthViewed(3).ToString());
                var M4 = new ReportParameter("M4", CanMonthViewed(4).ToString());
                var M5 = new ReportParameter("M5", CanMonthViewed(5).ToString());
                var M6 = new ReportParameter("M6", CanMonthViewed(6).ToString());
                var M7 = new ReportParameter("M7", CanMonthViewed(7).ToString());
                var M8 = new ReportParameter("M8", CanMonthViewed(8).ToString());
                var M9 = new ReportParameter("M9", CanMonthViewed(9).ToString());
                var M10 = new ReportParameter("M10", CanMonthViewed(10).ToString());
                var M11 = new ReportParameter("M11", CanMonthViewed(11).ToString());
                var M12 = new ReportParameter("M12", CanMonthViewed(12).ToString());
                ReportParameter repTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                ReportParameter repTitle;
                // When both lists are on the same item, the title names one month instead of a
                // range.
                if (drpSMonth.SelectedIndex == drpEMonth.SelectedIndex)
                {
            	    repTitle = new ReportParameter("RepSubTitle", string.Format("کارکرد چند ماهه پرسنل {0} ماه سال {1}", drpSMonth.SelectedItem.Text, txtYear.Text));
                }
                else
                {
            	    repTitle = new ReportParameter("RepSubTitle", string.Format("کارکرد چند ماهه پرسنل از {0} تا {1} سال {2}", drpSMonth.SelectedItem.Text, drpEMonth.SelectedItem.Text, txtYear.Text));
                }

                var repDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                var repFoot = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(UserAccessFormName));
                // Every parameter name in this array has to be declared in
                // repPrintKarkardChandMahayePersonnel.rdlc.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { SectionToSection, repTitleSeldaFen, repTitle, repDate, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, repFoot });
                ReportViewer1.LocalReport.Refresh();
                Panel1.Visible = true;
            }
            else
            {
                UcMessageBox1.Text = "اطلاعات وجود ندارد";
            }

        }
      
        /// <summary>
        /// With the first option of rGroupTafzieli selected, every month is shown. Otherwise,
        /// months inside the selected range return false and months outside it return true. For
        /// example, with a start index of 2 and an end index of 4, months 3 to 5 give false and the
        /// rest give true. If the start comes after the end, no month falls in the range, so all
        /// twelve give true.
        /// </summary>
        private bool CanMonthViewed(int Month_)
        {
            if (rGroupTafzieli.SelectedIndex == 0)
            {
                return true;
            }
            else
            {
                if (Month_ >= drpSMonth.SelectedIndex + 1 && Month_ <= drpEMonth.SelectedIndex + 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        
        }

        /// <summary>
        /// The text box and its label are shown or hidden together, following the checkbox state.
        /// </summary>
        protected void chboxKasrKar_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxKasrKar.Checked)
            {
                txtKasrSaat.Visible = true;
                labKasrKar.Visible = true;
            }
            else
            {
                txtKasrSaat.Visible = false;
                labKasrKar.Visible = false;
            }
            
        }
    }

}
