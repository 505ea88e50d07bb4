/*
 * Builds a report of each selected employee's leave balance on a chosen date, keeping only
 * balances inside a range the user enters, and can also zero those balances. Page_Load sets the
 * access form name and the filter defaults on first load only. btnView_Click checks the two range
 * bounds with CheckTime, runs the filter control, and reads the chosen employees back from
 * Session. For each employee it asks the provider for the balance, and may insert and submit a
 * balancing MOR_MAM record. It then sorts the rows and binds them to the local RDLC report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SeldaFen.UserControls;
using Microsoft.Reporting.WebForms;
using Core;
using Vars;
using Common;
using System.Data.Linq;

namespace SeldaFen
{
    public partial class repMandeMorkhasi : Page
    {
        /// <summary>
        /// Used for the balance and footer lookups. The inserts go through the static
        /// CoreProvider.db instead.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                #region CheckUserAccess
                // The form name is kept in ViewState because btnView_Click reads it there to fetch
                // the report footer. The Session copy is separate from that.
                this.CheckUserAccess1.FormName = "acN91";
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
                #endregion

                hdFiterShowType.Value = "1";
                this.dpDate.SelectedDateTime = DateTime.Now.Date;
                // Passed to the filter control as an extra condition on its employee query.
                UcReportFilterMain1.Filetr = " AND EMP_TYPE <> 3 ";
            }
        }

        #region btnView_Click
        /// <summary>
        /// Parses the last two characters as minutes. It returns 0 when they exceed 59, 1 when
        /// valid, and 2 when parsing fails, including input shorter than two characters. For
        /// example, "0875" gives 75 and returns 0, while "0830" returns 1.
        /// </summary>
        protected int CheckTime(string Time)
        {
            try
            {
                int myInt = int.Parse(Time.Substring(Time.Length - 2, 2));
                if (myInt > 59)
                { return 0; }

                return 1;
            }
            catch (Exception)
            {
                return 2;
            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            // The lower bound puts the sign chosen in drpSign in front of the digits with the
            // colon removed. For example, "-" and "01:30" become "-0130", which parses as -130.
            string strDis = drpSign.SelectedValue + txtStartTime.Text.Replace(":", "");
            string strOrd = txtEndTime.Text.Replace(":", "");
            double parsedTime;
            // Only result 0 is rejected here, so input that CheckTime could not parse is left for
            // TryParse to catch.
            if (CheckTime(strDis) == 0 || !double.TryParse(strDis, out parsedTime))
            {
                UcMessageBox1.Text = "ساعت شروع درست وارد نشده"; return;
            }
            if (CheckTime(strOrd) == 0 || !double.TryParse(strOrd, out parsedTime))
            {
                UcMessageBox1.Text = "ساعت پایان درست وارد نشده"; return;
            }

            string opration_id = (string)(this.ViewState["UserAccessFormName"]);


            // The panel stays hidden on every early return and is shown again only after the
            // report is bound.
            panReport.Visible = false;
            int mDayTime = 0, mHour = 0; double MinGaybat = 0, MaxGaybat = 0;

            hdFiterShowType.Value = "0";

            List<MyTempKardex> MyTempKardex = null;


            // Runs the filter over a window from today to 30 days ahead before the employee list
            // is taken from Session.
            UcReportFilterMain1.btnMain_Click(null, null,
                             DateTime.Now.Date.ToOADate(),
                             DateTime.Now.Date.AddDays(30).ToOADate(), false);

            var lEmployees = (List<EMPLOYEE>)Session["Employees"];

            if (lEmployees.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }
            List<MandehMorkhasi> mR = new List<MandehMorkhasi>();
            // mDayTime, mHour and MyTempKardex are reused for each employee, so their out values
            // are copied into the row right away.
            lEmployees.ForEach(item =>
            {
                double RemTime = _stProvider.KardexRemTime(item.EMP_NO, dpDate.SelectedDateTime.Value, out mDayTime, out mHour, false, false, DateTime.Now.Date, false, out MyTempKardex, ref MinGaybat, ref MaxGaybat);
                MandehMorkhasi mandehMorkhasiRow = new MandehMorkhasi();
                mandehMorkhasiRow.Emp_No = item.EMP_NO;
                mandehMorkhasiRow.Title = item.TitleSECTION;
                mandehMorkhasiRow.Pers_No = item.PERS_NO;
                mandehMorkhasiRow.Sec_No = item.SEC_NO.Value;
                mandehMorkhasiRow.FullName = item.NAME + "-" + item.FAMILY;
                mandehMorkhasiRow.Family = item.FAMILY;
                mandehMorkhasiRow.Name = item.NAME;
                mandehMorkhasiRow.RemTime = RemTime;
                mandehMorkhasiRow.DayTime = mDayTime;
                mandehMorkhasiRow.Hour_ = mHour;

                // Both bounds are inclusive. With bounds -130 and 200, a balance of 200 is kept
                // and 201 is dropped. Only kept rows can be zeroed.
                if (RemTime >= double.Parse(strDis) && RemTime <= double.Parse(strOrd))
                {
                    mR.Add(mandehMorkhasiRow);
                    // Each insert is submitted on its own, so records already written stay saved
                    // if a later employee fails.
                    if (chboxsetMandehToZero.Checked && RemTime != 0)
                    {
                        #region INSERT INTO T_MOR_MAM
                        MOR_MAM oMorMam = new MOR_MAM();
                        oMorMam.TYP = 57;
                        oMorMam.EMP_NO = item.EMP_NO;
                        oMorMam.S_DATE = dpDate.SelectedDateTime.Value.ToOADate();
                        oMorMam.E_DATE = 0;

                        // REQUESTED holds the magnitude: a balance of -90 is stored as 90.
                        if (RemTime < 0)
                        {
                            oMorMam.REQUESTED = RemTime * -1;
                        }
                        else
                        {
                            oMorMam.REQUESTED = RemTime;
                        }

                        // A zero balance cannot reach this point, so in practice negative balances
                        // get 7 and positive ones get 4.
                        if (RemTime <= 0)
                        {
                            oMorMam.INC_TYP = 7;
                        }
                        else
                        {
                            oMorMam.INC_TYP = 4;
                        }

                        oMorMam.ISU_DATE = DateTime.Now.Date.ToOADate();
                        oMorMam.BABAT = "صفر كردن مانده مرخصي";
                        oMorMam.MODI_DATE = DateTime.Now.Date.ToOADate();
                        oMorMam.MODI_TIME = DateTime.Now.ToShortTimeString();
                        oMorMam.P6 = "";
                        oMorMam.P7 = "";

                        CoreProvider.db.MOR_MAMs.InsertOnSubmit(oMorMam);
                        ((DataContext)CoreProvider.db).SubmitChanges();
                        #endregion
                    }
                }
            });
            #region ShowReport

            // The parameter is "true" exactly when the filter is not section-to-section.
            string SectionToSection = "false";
            if (UcReportFilterMain1.IsSectionToSection())
            { SectionToSection = "false"; }
            else
            {
                SectionToSection = "true";
            }

            // Reset clears the data sources and parameters from any earlier click, so adding
            // "MandehMorkhasi" again does not duplicate it.
            ReportViewer1.Reset();
            {
                ReportDataSource repDS = new ReportDataSource();
                repDS.Name = "MandehMorkhasi";

                // Sorting by Emp_No is the fallback when RoprtOrder returns anything other than 0,
                // 1 or 2.
                var mR2 = mR.OrderBy(xResult => xResult.Emp_No);

                if (UcReportFilterMain1.IsSectionToSection())
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                        mR2 = mR.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                        mR2 = mR.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                        mR2 = mR.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == 0)
                        mR2 = mR.OrderBy(xResult => xResult.Emp_No);
                    else if (UcReportFilterMain1.RoprtOrder() == 1)
                        mR2 = mR.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                    else if (UcReportFilterMain1.RoprtOrder() == 2)
                        mR2 = mR.OrderBy(xResult => xResult.Pers_No);

                }

                // ToList evaluates the deferred ordering once before binding.
                repDS.Value = mR2.ToList();
                ReportViewer1.LocalReport.DataSources.Add(repDS);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repMandehMorkhasi.rdlc";


                var sectionToSection = new ReportParameter("SectionToSection", SectionToSection);
                var repTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                var repSubTitle = new ReportParameter("RepSubTitle", string.Format("مانده مرخصی استحقاقی پرسنل در تاریخ {0}  ",
                    Common.csFunctions.GetPersianDatedouble(dpDate.SelectedDateTime.Value.ToOADate(), true)));
                var REPORT_DATE = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                var repSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(opration_id));
                // These names must match the parameters declared in repMandehMorkhasi.rdlc, or
                // SetParameters throws.
                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                                 sectionToSection,repTitleSeldaFen, repSubTitle, REPORT_DATE, repSubFooter });

                ReportViewer1.LocalReport.Refresh();
            }
            #endregion
            panReport.Visible = true;
        }
        #endregion
    }
}
