/*
 * Renders the repprintKholaseKardex RDLC report for the filtered employees between two picker
 * dates. Page_Load fills the pickers on the first request and records the access form name in
 * ViewState and session, and the click handler later uses it for the footer. btnView_Click runs
 * the filter control with the range, takes the employee list from Session["Employees"], and has
 * repKholaseKardex.startProcedure fill KholaseKardex rows by ref. Non-empty results are sorted by
 * the filter's section and order settings and bound with five parameters to ReportViewer1. An
 * empty employee list or an empty result shows a message instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Core;

using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    public class frmrepKholaseKardex : Page
    {
        #region " Field & Properties "

        protected ScriptManager myScriptManager;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected ImageButton btnBack;
        protected HiddenField hdFiterShowType;
        protected HiddenField hdRepID;
        protected SeldaFen.UserControls.UcFilterMain UcReportFilterMain1;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePicker2;
        protected Label Label1;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePicker1;
        protected Label Label2;
        protected Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected Panel panReport;
        protected ReportViewer ReportViewer1;

        private CoreProvider _stProvider = new CoreProvider();

        #endregion

        #region " Method "

        #endregion

        #region " Events "

        protected void Page_Load(object sender, EventArgs e)
        {

            // Defaults are set only on the first request, so postbacks keep the dates the user
            // picked.
            if (!IsPostBack)
            {
                 hdFiterShowType.Value = "1";

                 // M_M_DATE is held as an OLE Automation date number and converted to DateTime for
                 // the start picker, while the end picker defaults to today.
                 DatePicker1.SelectedDateTime = DateTime.FromOADate( _stProvider.useParmfileDate().M_M_DATE.Value);
                 DatePicker2.SelectedDateTime = DateTime.Now.Date;

                //----------Buttons Access---------
                CheckUserAccess1.FormName = "acN94";
                // Kept in ViewState so the click handler can pass it to GetRepSubFooter on a later
                // postback.
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);

                

                
            }
        }

        protected void btnView_Click(object sender, EventArgs e)
        {
            // Written by Page_Load on the first request.
            string txtfrmID = (string)ViewState["UserAccessFormName"];
            hdFiterShowType.Value = "0";
            panReport.Visible = false;

            double dtDate1, dtDate2;
            bool _prmIgnoreMis;
            string sectionToSection;

            // The filter control takes these OA-date doubles, while startProcedure below takes the
            // DateTime values themselves.
            dtDate1 = DatePicker1.SelectedDateTime.Value.ToOADate();  
            dtDate2 = DatePicker2.SelectedDateTime.Value.ToOADate();
            _prmIgnoreMis = true;

            // The filter control runs with the range first, and the employee list is read from
            // session only after it.
            UcReportFilterMain1.btnMain_Click(null, null, dtDate1,dtDate2,_prmIgnoreMis);

            // This default is overwritten whenever rows are found and is not used otherwise.
            sectionToSection = "false";


            var empList = (List<EMPLOYEE>)Session["Employees"];

            // With no employees, hdFiterShowType goes back to "1", a prompt is shown, and
            // startProcedure is not called.
            if (empList.Count == 0)
            {
                hdFiterShowType.Value = "1";
                UcMessageBox1.Text = "لطفا حداقل یک نفر انتخاب نمایید";
                return;
            }

            var kholaseKardexList = new List<KholaseKardex>() ;
            var kkClass = new repKholaseKardex();

            // The result list is passed by ref, so startProcedure can fill it or replace it.
            kkClass.startProcedure(empList, DatePicker1.SelectedDateTime.Value  , DatePicker2.SelectedDateTime.Value, ref kholaseKardexList);
            

            // An empty result shows a not-found message instead of a report.
            if (kholaseKardexList.Count != 0)
            {

                // The parameter gets the opposite of IsSectionToSection, which is "false" in
                // section mode and "true" otherwise.
                if (UcReportFilterMain1.IsSectionToSection())
                    sectionToSection = "false";
                else
                    sectionToSection = "true";



                // Reset clears the previous report state, so repeated clicks do not add a second
                // KholaseKardex data source.
                ReportViewer1.Reset();

                var rds3 = new ReportDataSource();
                // This name must match the dataset name declared in repprintKholaseKardex.rdlc.
                rds3.Name = "KholaseKardex";

                // Emp_No order is the fallback, used when RoprtOrder matches none of the three
                // known orders, even in section mode.
                var sortableList = kholaseKardexList.OrderBy(xResult => xResult.Emp_No);

                // In section mode Sec_No leads every order; for example, the PersonalNo order
                // sorts by Sec_No, then Pers_No.
                if (UcReportFilterMain1.IsSectionToSection())
                {

                    if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.EmployeeNo)
                    {
                        sortableList = kholaseKardexList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.Name)
                    {
                        sortableList =
                            kholaseKardexList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(
                                xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.PersonalNo)
                    {
                        sortableList =
                            kholaseKardexList.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                    }

                }
                else
                {
                    if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.EmployeeNo)
                    {
                        sortableList = kholaseKardexList.OrderBy(xResult => xResult.Emp_No);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.Name)
                    {
                        sortableList =
                            kholaseKardexList.OrderBy(xResult => xResult.Family).ThenBy(
                                xResult => xResult.Name);
                    }
                    else if (UcReportFilterMain1.RoprtOrder() == (int)Common.Enums.ReportOrder.PersonalNo)
                    {
                        sortableList = kholaseKardexList.OrderBy(xResult => xResult.Pers_No);
                    }
                }

                // ToList runs the deferred ordering, so the data source holds a concrete sorted
                // list.
                rds3.Value = sortableList.ToList();
                
                ReportViewer1.LocalReport.DataSources.Add(rds3);


                ReportViewer1.LocalReport.ReportPath = "Reports\\repprintKholaseKardex.rdlc";

                var Prm1 = new ReportParameter("SectionToSection", sectionToSection);
                var Prm2 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
                // Both picker dates are formatted by GetPersianDatedouble and fill the two
                // placeholders of the subtitle.
                var Prm3 = new ReportParameter("RepSubTitle", string.Format("خلاصه کاردکس از تاریخ {0} تا {1} ", Common.csFunctions.GetPersianDatedouble(DatePicker1.SelectedDateTime.Value.ToOADate(), true), Common.csFunctions.GetPersianDatedouble(DatePicker2.SelectedDateTime.Value.ToOADate(), true)));
                var Prm4 = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                var Prm5 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(txtfrmID));
                
              
                
                // Every name in this array must be declared as a parameter in the RDLC, and the
                // call comes after ReportPath is set.
                ReportViewer1.LocalReport.SetParameters(new[] { Prm1, Prm2, Prm3, Prm4, Prm5 });
                ReportViewer1.LocalReport.Refresh();

                // The panel, hidden at the start of the click, is shown only after the data and
                // parameters are in place.
                panReport.Visible = true;


            }
            else
            {
                hdFiterShowType.Value = "1";
                 UcMessageBox1.Text  = "اطلاعات یافت نشد";
            }

        }
        #endregion
    }
}
