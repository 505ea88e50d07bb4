/*
 * Builds the repKarteTradod RDLC report for the employees chosen in a filter control, over a
 * period picked from a month dropdown. Page_Load sets the defaults and stores the access form name
 * in ViewState and session, and the click handler later reads that ViewState value for the report
 * footer. On click, DateSelector turns the dropdown choice and parameter-file settings into an
 * OA-date range, the filter control runs with that range, and the employee list is read from
 * Session["Employees"]. ReportKarteTradod.FillIo produces TabTrafic rows, which are sorted by the
 * filter's section and order choices and bound to ReportViewer1 with ten report parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Core;
using System.Security.Cryptography;

namespace SeldaFen
{
    public class frmrepKartTradod : System.Web.UI.Page
    {

        #region " Field & Properties "

        protected ScriptManager myScriptManager;
        protected ImageButton btnBack;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected HiddenField hdFiterShowType;
        protected HiddenField hdRepID;
        protected SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected DropDownList DropDownList1;
        protected CheckBox chboxShowClock;
        protected Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected Panel panReport;
        protected ReportViewer ReportViewer1;

        /// <summary>
        /// One provider per page instance; the click handler uses it for the parameter-file values
        /// and the footer text.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        #endregion

        #region " Method "

        #endregion

        #region " Events "

        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are applied only on the first request, so a postback keeps the user's month
            // choice.
            if (!IsPostBack)
            {

                // GetDateItem returns a 1-based item number for today's date, and subtracting one
                // turns it into a dropdown index; a result of 4 selects Items[3].
                DropDownList1.Items[Common.csFunctions.GetDateItem(DateTime.Now.Date.ToOADate(), 1) - 1].Selected = true;
                hdFiterShowType.Value = "1";
                
                //----------Buttons Access---------
                CheckUserAccess1.FormName = "acN57";
                // The form name goes into ViewState because the click handler reads it on a later
                // postback to look up the report footer.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);


            }

        }


        protected void Button2_Click(object sender, EventArgs e)
        {
             // Written by Page_Load on the first request and passed later to GetRepSubFooter.
             string txtfrmID = (string)ViewState["UserAccessFormName"];
            panReport.Visible = false;
            hdFiterShowType.Value = "0";



            double dtDate1, dtDate2;
            int totalday = 0;
            var parmfile = _stProvider.useParmfileDate();

            // These last-30-days values are only starting points, because DateSelector receives
            // both by ref and can overwrite them.
            dtDate1 = DateTime.Now.Date.AddDays(-30).ToOADate();
            dtDate2 = DateTime.Now.Date.ToOADate();
            
                  
            // The selected index is turned back into the 1-based item number used by GetDateItem,
            // and START_DAY and CUR_YEAR from the parameter file are narrowed to short.
            Common.csFunctions.DateSelector((DropDownList1.SelectedIndex + 1), ref dtDate1, ref dtDate2,
                                            (short) parmfile.START_DAY.Value,(short)parmfile.CUR_YEAR.Value);


            double _prmDtDate1 = dtDate1;
            double _prmDtDate2 = dtDate2;
            bool _prmIgnoreMis = true;

            // The filter control is run with the computed range first, and the employee list is
            // read from session only after it.
            UcReportFilterMain1.btnMain_Click(null, null, _prmDtDate1, _prmDtDate2, _prmIgnoreMis);

            var empList = (List<EMPLOYEE>)Session["Employees"];

            // With no employees, hdFiterShowType goes back to "1", a prompt is shown, and no
            // report is built.
            if (empList.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            ReportKarteTradod repClass= new ReportKarteTradod();
            List<TabTrafic> resultList = new List<TabTrafic>();
            // Mode value 3 is passed as it stands, and FillIo receives the result list and
            // totalday by ref, so it may replace either.
            repClass.FillIo(empList, dtDate1, dtDate2, 3, ref resultList, ref totalday);

           // Only a null list takes the not-found branch; an empty non-null list still renders a
           // report.
           if (resultList != null)
            {
                // Reset clears the previous report state, so repeated clicks do not stack a second
                // TabTrafic data source.
                ReportViewer1.Reset();
                var rds = new ReportDataSource();
                // This name must match the dataset name declared in repKarteTradod.rdlc.
                rds.Name = "TabTrafic";

                // Employee-number order is the fallback, and it stays in effect when RoprtOrder
                // matches none of the three known orders, even in section mode.
                var sortableList = resultList.OrderBy(xResult => xResult.Emp_no);

                // In section mode every order is prefixed by C_SEC_NO; for example, the Name order
                // sorts by section, then Family, then Name, so each section's rows come together.
                if (UcReportFilterMain1.IsSectionToSection())
                {

                    if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.EmployeeNo)
                    {
                        sortableList = resultList.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Emp_no);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.Name)
                    {
                        sortableList =
                            resultList.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Family).ThenBy(
                                xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.PersonalNo)
                    {
                        sortableList =
                            resultList.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.C_Pers_NO);
                    }

                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.EmployeeNo)
                    {
                        sortableList = resultList.OrderBy(xResult => xResult.Emp_no);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.Name)
                    {
                        sortableList =
                            resultList.OrderBy(xResult => xResult.Family).ThenBy(
                                xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.PersonalNo)
                    {
                        sortableList = resultList.OrderBy(xResult => xResult.C_Pers_NO);
                    }
                }
                // ToList runs the deferred LINQ ordering, so the viewer receives a concrete sorted
                // list.
                rds.Value = sortableList.ToList();
                ReportViewer1.LocalReport.DataSources.Add(rds);
                ReportViewer1.LocalReport.ReportPath = "Reports\\repKarteTradod.rdlc";

                var Prm1 = new ReportParameter("prm_Year_", parmfile.CUR_YEAR.ToString());
                var Prm2 = new ReportParameter("prm_Month_",
                                               DropDownList1.SelectedItem.Text);
                // An empty Tat1, Tat2 or Tat3 value is replaced by a fixed fallback label before
                // it reaches the report.
                var Prm3 = new ReportParameter("prm_Tat1",
                                               Core.GeneralClass.Tat1 == ""
                                                   ? "تعطیل"
                                                   : Core.GeneralClass.Tat1);
                var Prm4 = new ReportParameter("prm_Tat2",
                                               Core.GeneralClass.Tat2 == ""
                                                   ? "تعطیل"
                                                   : Core.GeneralClass.Tat2);
                var Prm5 = new ReportParameter("prm_Tat3",
                                               Core.GeneralClass.Tat3 == ""
                                                   ? "تعطیل"
                                                   : Core.GeneralClass.Tat3);
                // The checkbox state is sent as the string "True" or "False".
                var Prm6 = new ReportParameter("chboxShowClock", (chboxShowClock.Checked).ToString());

                var Prm7 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                var Prm8 = new ReportParameter("RepSubTitle", "کارت حضور و غیاب");
                var Prm9 = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                var Prm10 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(txtfrmID));


                // Every name in this array must be declared as a parameter in the RDLC, and the
                // call comes after ReportPath is set.
                ReportViewer1.LocalReport.SetParameters(new[] { Prm1, Prm2, Prm3, Prm4, Prm5, Prm6, Prm7, Prm8, Prm9, Prm10 });
                
                ReportViewer1.LocalReport.Refresh();

                // The panel, hidden at the start of the click, is shown only after the data and
                // parameters are in place.
                panReport.Visible = true;
            }
            else
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "اطلاعاتی پیدا نشد";
            }

        }

        #endregion
    }
}
