/*
 * Drives a report page that lets the user pick a date range, look up an employee by card number,
 * adjust troubleshooting time ranges in a grid, and render a status-summary report in a local
 * ReportViewer. The DropDownList1 preset feeds csFunctions.DateSelector, which fills both date
 * pickers. The Emp_NO and RepID query-string values decide which controls appear and where the
 * back button leads. The troubleshooting grid keeps its row list in ViewState, and the select and
 * edit handlers round-trip it there, so GridViewTroubleShooting_SelectedIndexChanged must run
 * before btnOkEdit_Click can know which ID is being edited. GetName runs the Core daily-work
 * procedure, keeps its result lists in the page's members and, when finishing, sorts the summary
 * rows and binds them to an RDLC report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;
using System.Xml;
using System.Data;
using Microsoft.Reporting.WebForms;
using Common;
using System.Data.OleDb;
using Vars;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace SeldaFen
{
    public partial class ViewRepKarkerd1 : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance; every database lookup in this page (parameters,
        /// employees, cards, report footer) goes through it.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Lists the employees stored in Session["NotEmployees"], one per line as NAME-FAMILY
        /// [EMP_NO], and reveals the panel holding them. When the session entry is absent, the
        /// textbox and panel are left exactly as they were.
        /// </summary>
        private void ShowPeopleNotEmployee()
        {
            List<EMPLOYEE> listEmp = (List<EMPLOYEE>)Session["NotEmployees"];
            if (listEmp != null)
            {
                // The textbox is cleared first because the loop appends, so repeated calls don't
                // stack old lists.
                txtNotEmployee.Text = "";
                foreach (EMPLOYEE item in listEmp)
                {
                    txtNotEmployee.Text += item.NAME + "-" + item.FAMILY + " [" + item.EMP_NO.ToString() + "] " + "\r\n";
                }

                divNotEmployee.Visible = true;
            }
        }
        /// <summary>
        /// Builds a one-line legend for the report: each card's SUB_TITLE paired with its OneTitle,
        /// followed by two fixed entries for holiday and incomplete attendance records. With no
        /// cards the result is only the leading space plus the two fixed entries.
        /// </summary>
        private string FillLegand()
        {
            string Legand = "";
            List<CARD> cards = _stProvider.GetCardAllDataforReport();
            Legand = " ";
            foreach (CARD item in cards)
            {
                Legand += item.SUB_TITLE + " = " + item.OneTitle + " ";
            }
            Legand += " تردد در روز تعطيل = ٹ ";
            Legand += " تردد ناقص = ن ";

            return Legand;
        }
        /// <summary>
        /// Finds every Textbox element in xd whose first attribute value equals IteminXML and
        /// replaces its Value content with setValue. If the element has a Visibility child, its
        /// Hidden flag is set to "false" so the box shows. Matching depends on the name attribute
        /// being the first attribute of the element.
        /// </summary>
        private void FindComponent(string IteminXML, string setValue)
        {
            foreach (XmlNode item in xd.GetElementsByTagName("Textbox"))
            {

                if (item.Attributes[0].Value == IteminXML)
                {
                    if (item["Visibility"] != null)
                    {
                        item["Visibility"]["Hidden"].InnerXml = "false";
                    }
                    item["Value"].InnerXml = setValue;

                }
            }
        }

        /// <summary>
        /// Same lookup as FindComponent, but it only rewrites the Value expression and leaves
        /// visibility untouched.
        /// </summary>
        private void FindComponentInReport(string ColName, string Exp)
        {
            foreach (XmlNode item in xd.GetElementsByTagName("Textbox"))
            {

                if (item.Attributes[0].Value == ColName)
                {

                    item["Value"].InnerXml = Exp;

                }
            }
        }

        /// <summary>
        /// Returns the position (1..DayCount) whose _DayList.CurrentDay entry equals Day_, or 1
        /// when nothing matches. The loop does not stop at a hit, so the last match wins: with
        /// CurrentDay[1..3] = {5, 6, 6} and Day_ = 6, the result is 3.
        /// </summary>
        private int SetNumberDay(int Day_, int DayCount, DayList _DayList)
        {
            int i;
            int res = 1;
            for (i = 1; i <= DayCount; i++)
            {
                if (_DayList.CurrentDay[i] == Day_)
                {
                    res = i;
                }
            }
            return res;
        }


        /// <summary>
        /// Index 0 is the only preset that leaves the date pickers editable; every other preset
        /// locks them and takes its dates from DateSelector.
        /// </summary>
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel1.Visible = false;
            UcMessageBox1.Text = "";
            if (DropDownList1.SelectedIndex == 0)
            {
                this.DatePicker1.ReadOnly = false;
                this.DatePicker2.ReadOnly = false;
                this.DatePicker1.Enabled = true;
                this.DatePicker2.Enabled = true;

            }
            else
            {
                this.DatePicker1.ReadOnly = true;
                this.DatePicker2.ReadOnly = true;
                this.DatePicker1.Enabled = false;
                this.DatePicker2.Enabled = false;
            }

            // Both dates start as the last 30 days up to today. DateSelector receives them by ref
            // together with the parameter file's START_DAY and CUR_YEAR, and the values it leaves
            // are written back into the pickers.
            double oADate1, oADate2;

            PARMFILE _Parmfile = _stProvider.useParmfileDate();
            

            oADate1 = DateTime.Now.Date.AddDays(-30).ToOADate();
            oADate2 = DateTime.Now.Date.ToOADate();
            
           Common.csFunctions.DateSelector(DropDownList1.SelectedIndex, ref oADate1, ref oADate2, _Parmfile.START_DAY.Value, _Parmfile.CUR_YEAR.Value);
            
            this.DatePicker1.SelectedDateTime =DateTime.FromOADate(oADate1);
            this.DatePicker2.SelectedDateTime = DateTime.FromOADate(oADate2);


            // Both query-string values are parsed without checks, so a missing or non-numeric
            // Emp_NO or RepID throws here.
            double Emp_No = double.Parse(Request.QueryString["Emp_NO"]);
            int RepID = int.Parse(Request.QueryString["RepID"]);
            // The status-summary options appear only for the all-employees case (Emp_NO 0) of
            // report 2 with the editable-range preset, and they start on the first option.
            if (Emp_No == 0 && RepID == 2 && DropDownList1.SelectedIndex == 0)
            {
                divKholaseVazieyat.Visible = true;
                radioGrpKholaseVazieyat.SelectedIndex = 0;
            }
        }
        protected void btnBack_Click(object sender, ImageClickEventArgs e)
        {
            double Emp_No = double.Parse(Request.QueryString["Emp_NO"]);
            int RepID = int.Parse(Request.QueryString["RepID"]);
            // A specific employee (Emp_NO not 0) viewing report 1 returns to ISelfDefault.aspx;
            // every other combination returns to Default.aspx.
            if (Emp_No != 0 && RepID == 1)
            {
                Response.Redirect("~/ISelfDefault.aspx");
            }
            else
            {
                Response.Redirect("~/Default.aspx");

            }

        }

        /// <summary>
        /// Looks up the typed card number within the picked date range and shows the employee's
        /// name, family and number, or a not-found text when the provider returns null.
        /// </summary>
        protected void txtCardNO_TextChanged(object sender, EventArgs e)
        {
            // Any exception, such as non-numeric text or an empty date picker whose Value is read,
            // is caught and ignored, so the label keeps its previous text.
            try
            {
                double fDate;
                double lDate;
                fDate = this.DatePicker1.SelectedDateTime.Value.ToOADate();
                lDate = this.DatePicker2.SelectedDateTime.Value.ToOADate();
                EMPLOYEE Emp_Info = _stProvider.EMPLOYEE_GetByIDAndDateFilter(double.Parse(txtCardNO.Text), fDate, lDate);
                if (Emp_Info != null)
                {
                    lblEmpName.Text = Emp_Info.NAME + " " + Emp_Info.FAMILY + " " + Emp_Info.EMP_NO.ToString();
                }
                else
                {
                    lblEmpName.Text = "شماره یافت نشد";

                }
            }
            catch 
            {
            }
        }
        protected void btnKindCorrect_Click(object sender, EventArgs e)
        {
            divEslahateMarbotbeTaradod_.Visible = true;
            
        }
        /// <summary>
        /// Restores the checkbox selection recorded in oprationstr by the last OK. Index 0 of the
        /// split is the "-1" sentinel, so the loop starts at 1, and each stored value is 1-based:
        /// "-1,1,3" selects items 0 and 2. Items not listed keep whatever state they currently
        /// have.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
           string [] OprationArr= oprationstr.Split(",");
           for (int i = 1; i < OprationArr.Length; i++)
           {
               int j = int.Parse(OprationArr[i]);
               CheckBoxListEslahateMarbotbeTaradod.Items[j-1].Selected  = true;
           }


            divEslahateMarbotbeTaradod_.Visible = false;
        }

        /// <summary>
        /// Counts only the first four checkbox items; if none is selected, the dialog stays open
        /// and a message is shown.
        /// </summary>
        protected void btnOk_Click(object sender, EventArgs e)
        {
            int i = 0;
            for (int j = 0; j <= 3; j++)
            {
                if (CheckBoxListEslahateMarbotbeTaradod.Items[j].Selected)
                    i++;
            }
            if (i == 0)
            {
                UcMessageBox1.Text = "لطفا یک مورد را انتخاب کنید";
                return;
            }

            divEslahateMarbotbeTaradod_.Visible = false;

            // Rebuilds the selection as "-1" followed by the 1-based numbers of the selected
            // items, e.g. items 0 and 2 give "-1,1,3", the format btnCancel_Click reads back.
            oprationstr = "-1";

            for (int j = 0; j <= 3; j++)
            {
                if (CheckBoxListEslahateMarbotbeTaradod.Items[j].Selected)
                    oprationstr += "," + (j + 1).ToString();
            }


        }
        protected void btnAghlameReport_Click(object sender, EventArgs e)
        {
            btnExit0.Visible = true;
            panTroubleShootingItem.Visible = true;
        }

        /// <summary>
        /// Formats a stored integer time for display: null gives a single space, a value that does
        /// not parse as an int gives "-", and anything else goes through
        /// MyExtentions.IntToTimeString.
        /// </summary>
        protected string GetTimeFormat(Object InTime)
        {
            try
            {
                if (InTime == null)
                {
                    return " ";
                }
                else
                {
                    int NtInTime = int.Parse(InTime.ToString());
                    string sector6 = MyExtentions.IntToTimeString(NtInTime);
                    return sector6;
                }

            }
            catch (Exception)
            {

                return "-";
            }
        }

        /// <summary>
        /// Sets each data row's checkbox from the bound item's Selected flag and disables the row's
        /// comment link when the item cannot change. The controls are taken by fixed cell and
        /// control positions, so reordering the grid's columns or templates breaks the casts.
        /// </summary>
        protected void GridViewTroubleShooting_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                CheckBox ch = (CheckBox)e.Row.Cells[3].Controls[1];
                LinkButton lnkComment = (LinkButton)e.Row.Cells[4].Controls[0];

                troubleshootingItems item1 = (troubleshootingItems)e.Row.DataItem;
                if (item1.Selected)
                {
                    ch.Checked = true;
                }
                if (!item1.CanChange)
                {
                    lnkComment.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the checkbox states back into the ViewState list by row order, which assumes the
        /// grid rows appear in the same order as the list.
        /// </summary>
        protected void GridViewTroubleShooting_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            _troubleshootingItems = (List<troubleshootingItems>)ViewState["troubleshootingItems"];
            foreach (GridViewRow item in GridViewTroubleShooting.Rows)
            {
                if (item.RowType == DataControlRowType.DataRow)
                {
                    CheckBox ch = (CheckBox)item.Cells[3].Controls[1];
                    _troubleshootingItems[i].Selected = ch.Checked;
                    i++;
                }
            }
            // Clearing ViewState removes every other entry the page stored there, not just the
            // troubleshooting list.
            ViewState.Clear();
            ViewState.Add("troubleshootingItems", _troubleshootingItems);

            TdEdit.Visible = true;
            // The selected row's data key is stored on the OK button so btnOkEdit_Click, on a
            // later postback, knows which item to update.
            btnOkEdit.CommandArgument = GridViewTroubleShooting.SelectedDataKey.Value.ToString();
            int ID = Convert.ToInt32(btnOkEdit.CommandArgument);
            troubleshootingItems _troubleshootingItem = _troubleshootingItems.Where(c => c.ID == ID).SingleOrDefault();

            lblTitle.Text = _troubleshootingItem.Title;
            // Stored times are digit strings; inserting ":" after two characters turns "0830" into
            // "08:30" for editing. This requires at least two characters in TimeS and TimeE.
            txtGrater.Text = _troubleshootingItem.TimeS.Insert(2, ":");
            txtSmaller.Text = _troubleshootingItem.TimeE.Insert(2, ":");


        }

        /// <summary>
        /// Writes the edited times back to the item saved by the selection handler, removing the
        /// colon again ("08:30" becomes "0830"), then rebinds the grid and stores the list back in
        /// ViewState.
        /// </summary>
        protected void btnOkEdit_Click(object sender, EventArgs e)
        {
            int ID = Convert.ToInt32(btnOkEdit.CommandArgument);
            _troubleshootingItems = (List<troubleshootingItems>)ViewState["troubleshootingItems"];
            _troubleshootingItems.Where(c => c.ID == ID).SingleOrDefault().TimeS = txtGrater.Text.Replace(":", "");
            _troubleshootingItems.Where(c => c.ID == ID).SingleOrDefault().TimeE = txtSmaller.Text.Replace(":", "");

            GridViewTroubleShooting.DataSource = _troubleshootingItems;
            GridViewTroubleShooting.DataBind();

            ViewState.Clear();
            ViewState.Add("troubleshootingItems", _troubleshootingItems);

            TdEdit.Visible = false;

            btnExit0.Visible = true;
            panTroubleShootingItem.Visible = true;
        }

        /// <summary>
        /// Closes only the edit area; the troubleshooting panel and its exit button stay visible.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e)
        {
            TdEdit.Visible = false;
            btnExit0.Visible = true;
            panTroubleShootingItem.Visible = true;
        }

        protected void btnExit0_Click(object sender, EventArgs e)
        {
            panTroubleShootingItem.Visible = false;
            btnExit0.Visible = false;
        }



        /// <summary>
        /// Runs Core.ReportKarkardRozaneh.StartProcedure for one employee from now to 30 days ahead
        /// with fixed card number 7, day count 2 and zero counters. The result lists are kept in
        /// the page's members between calls. When isFinish is true, the accumulated summary rows
        /// are rendered as a report. The returned string is a fixed literal, not the employee's
        /// name.
        /// </summary>
        public string GetName(double EmpNo, bool isFinish)
        {
            int _CardNumber = 7;
            DateTime FDate = DateTime.Now;
            DateTime LDate = DateTime.Now.AddDays(30);
            int NId = 0;
            int NSId = 0;
            int NCountProsenceDay = 0;
            int FirstDayMonth = 0;
            int DayCount = 2;



            // Each result container is created on first use so StartProcedure never receives a
            // null list.
            if (C__TabTrafic == null)
            {
                C__TabTrafic = new List<TabTrafic>();
            }
            if (C__SummaryforPrint == null)
            {
                C__SummaryforPrint = new List<GlobalVars>();
            }
            if (C_AbsentPresent == null)
            {
                C_AbsentPresent = new List<AbsentPresent>();
            }
            if (__DayList == null)
            {
                __DayList = new DayList();
            }
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            if (List_TradodDarYekrozKhas == null)
            {
                List_TradodDarYekrozKhas = new List<TradodDarYekRozKhas>();
            }
            if (List_HozorKhales == null)
            {
                List_HozorKhales = new List<HozorKhales>();
            }

            PARMFILE _Parmfile = _stProvider.useParmfileDate();
            EMPLOYEE _EMPLOYEE = _stProvider.EMPLOYEE_GetByID(EmpNo);

            Core.ReportKarkardRozaneh _Res = new Core.ReportKarkardRozaneh();
            // The members are copied into locals, passed by ref and assigned back afterward, so
            // whatever StartProcedure puts in its ref parameters ends up in the members.
            List<TabTrafic> tabTrafic = C__TabTrafic;
            List<GlobalVars> summaryforPrint = C__SummaryforPrint;
            List<AbsentPresent> absentPresent = C_AbsentPresent;
            DayList dayList = __DayList;
            List<AbsentPersonnel> absentPersonnel = List_AbsentPersonnel;
            List<TradodDarYekRozKhas> tradodDarYekrozKhas = List_TradodDarYekrozKhas;
            List<HozorKhales> hozorKhales = List_HozorKhales;
            _Res.StartProcedure(FDate.ToOADate(), LDate.ToOADate(), _CardNumber, _EMPLOYEE,
                                      ref tabTrafic,
            ref summaryforPrint, ref absentPresent, ref dayList, ref NId, _Parmfile, NSId, NCountProsenceDay
            , ref absentPersonnel, ref tradodDarYekrozKhas, ref hozorKhales, FirstDayMonth, DayCount);
            C__TabTrafic = tabTrafic;
            C__SummaryforPrint = summaryforPrint;
            C_AbsentPresent = absentPresent;
            __DayList = dayList;
            List_AbsentPersonnel = absentPersonnel;
            List_TradodDarYekrozKhas = tradodDarYekrozKhas;
            List_HozorKhales = hozorKhales;


            if (isFinish)
            {
                string RepId;
                string sectionToSection;

                if (isFinish)
                {
                    RepId = "acN112";
                    sectionToSection = "false";
                    
                    // Reset drops the previous report's data sources and parameters before the new
                    // ones are added.
                    ReportViewer1.Reset();
                    ReportDataSource ds = new ReportDataSource();
                    ds.Name = "GlobalVars";

                    // The default order is by employee number. The filter's order choice (0 by
                    // number, 1 by family then name, 2 by personnel number) replaces it, prefixed
                    // by section number when the filter is section-to-section; any other order
                    // value keeps the default.
                    var query = from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_EMP_NO
                                select xResult;
                    
                    if (UcReportFilterMain1.IsSectionToSection())
                    {

                        if (UcReportFilterMain1.RoprtOrder() == 0)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_SEC_NO, xResult.C_EMP_NO
                                select xResult;
                        }
                        else if (UcReportFilterMain1.RoprtOrder() == 1)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_SEC_NO, xResult.Family, xResult.Name
                                select xResult;
                        }
                        else if (UcReportFilterMain1.RoprtOrder() == 2)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_SEC_NO, xResult.C_Pers_NO
                                select xResult;
                        }

                    }
                    else
                    {

                        if (UcReportFilterMain1.RoprtOrder() == 0)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_EMP_NO
                                select xResult;
                        }
                        else if (UcReportFilterMain1.RoprtOrder() == 1)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.Family, xResult.Name
                                select xResult;
                        }
                        else if (UcReportFilterMain1.RoprtOrder() == 2)
                        {
                            query =
                                from GlobalVars xResult in C__SummaryforPrint
                                orderby xResult.C_Pers_NO
                                select xResult;
                        }
                    }

                    ds.Value = query.ToList<GlobalVars>();
                    ReportViewer1.LocalReport.DataSources.Add(ds);
                    ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintKholaseVazieyat.rdlc";

                    // The report always receives SectionToSection "false", whatever the filter
                    // chose for sorting.
                    ReportParameter p2 = new ReportParameter("SectionToSection", sectionToSection);
                    ReportParameter p3 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);

                    // The subtitle shows the covered range as Persian dates converted from the
                    // same FDate and LDate given to StartProcedure.
                    ReportParameter p4 = new ReportParameter("RepSubTitle", string.Format("خلاصه وضعیت از تاریخ {0} تا {1} ", Common.csFunctions.GetPersianDatedouble(FDate.ToOADate(), true), Common.csFunctions.GetPersianDatedouble(LDate.ToOADate(), true)));

                     ReportParameter p5 = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
                    // The footer text is looked up by the fixed report id set above.
                    ReportParameter p6 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(RepId));  


                    ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { p2, p3, p4, p5, p6 });
                   
                    ReportViewer1.LocalReport.Refresh();
                   
                    
                    Panel1.Visible = true;

                }
            }
            return "Bahram";
        }



        /// <summary>
        /// Saves the current page's full URL in the session under CurrentReportAddress before
        /// redirecting, so the target page can read it back.
        /// </summary>
        protected void ImageButn_Click(object sender, ImageClickEventArgs e)
        {
            this.Session["CurrentReportAddress"] = this.Context.Request.Url.AbsoluteUri;
            Response.Redirect("~/Poshtibany/frmRepQtyFinantialReport.aspx");
        }

        /// <summary>
        /// The viewer performs the page change itself; this handler only reads the requested page
        /// number.
        /// </summary>
        protected void ReportViewer1_PageNavigation(object sender, PageNavigationEventArgs e)
        {
            int NewPage = e.NewPage;
        }
    }
}
