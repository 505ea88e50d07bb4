/*
 * Runs the view button of a WebForms report page. The RepID query value picks one switch case,
 * which checks the chosen dates, times and text boxes, gathers employees, usually feeds them to a
 * calculation class, and binds the sorted results to ReportViewer1's local RDLC report. Most cases
 * call UcReportFilterMain1.btnMain_Click with the date range and then read the employee list from
 * Session["Employees"]; cases 1 and 26 look up one card number instead. Output collections pass by
 * ref through every calculation call and are bound after the loop. Error branches set
 * hdFiterShowType to "1" with a UcMessageBox1 message; successful ones show Panel1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using Core;
using Vars;
using System.Data;
using System.Web.UI.WebControls;
using Common;
using Microsoft.Reporting.WebForms;
using System.Data.Linq;
using System.Xml;
using System.IO;

namespace SeldaFen
{
    public partial class ViewRepKarkerd1 : System.Web.UI.Page
    {
      
        /// <summary>
        /// Every click starts from the same reset: the flag is "0" and Panel1 and
        /// panTroubleShootingItem are hidden. A request that stops in a validation branch therefore
        /// leaves Panel1 hidden, and only a case that reaches its own Panel1.Visible = true shows
        /// the viewer again.
        /// </summary>
        protected void btnView_Click(object sender, EventArgs e)
        {
            // The role name stored in ViewState under UserAccessFormName is read once here. Every
            // case later passes it to GetRepSubFooter for the RepSubFooter parameter. If the key
            // is absent, the cast gives null and that null is what the footer lookup receives.
            string userRoll = (string)ViewState["UserAccessFormName"];

            // Set to "0" at the start of each click. Every validation failure and every
            // empty-result branch below sets it to "1", so the value left after the request marks
            // whether an error branch ran.
            hdFiterShowType.Value = "0";
            // RepID selects the switch case. int.Parse throws if the query value is missing or not
            // a number. For example, "?RepID=3" runs case 3, while 25 matches no case, so the
            // switch does nothing and Panel1 stays hidden.
            int repid = int.Parse(Request.QueryString["RepID"]);
            
            // One parameter record is loaded for the whole request and passed unchanged to each
            // StartProcedure call. The single-date cases (6, 8, 9, 13, 14) also read
            // prm.START_DAY.Value, which throws InvalidOperationException if START_DAY has no
            // value.
            PARMFILE prm = _stProvider.useParmfileDate();
            // The month dropdown's index is stored in a static member before any calculation runs,
            // so code reading csFunctions.MonthIndexer during this request sees the user's choice.
            // The last line of the method sets it back to 1. Because the member is static, it is
            // one value shared by all requests in the application domain.
            csFunctions.MonthIndexer = DropDownList1.SelectedIndex;
            // Only the troubleshooting panel is hidden here and never shown again in this method.
            // Panel1 is shown again by each successful branch.
            panTroubleShootingItem.Visible = false;
            Panel1.Visible = false;
            // Each case declares its own locals with a numeric suffix, such as date13 or mylist1,
            // because C# switch sections share one scope and names would clash. The cases share
            // nothing but prm, userRoll and repid.
            switch (repid)
            {                
                case 1:// view karkard rozaneh
                // Case 26 runs the same body as case 1. The only difference reaching the
                // calculation is repid, which is passed as the last StartProcedure argument.
                case 26:
                    // A single-employee report needs a non-blank card box. Whitespace-only text
                    // counts as empty after Trim. The check runs even when txtCardNO is hidden and
                    // the Emp_NO query value is used instead, so the box still has to hold text in
                    // that mode.
                    if (txtCardNO.Text.Trim() == string.Empty)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا شماره کارت را وارد نمایید";
                        return;
                    }
                    // ToOADate turns each picked date into a double day count, with any time of
                    // day as the fractional part. SelectedDateTime.Value throws
                    // InvalidOperationException if the picker has no date.
                    double date1 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date2 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // Adding 1 counts both end days. If DiffDate returns 30, diff is 31 and the
                    // request continues; if it returns 31, diff is 32 and the range is rejected
                    // with the 31-day message. Most cases below repeat this limit.
                    double diff = csFunctions.DiffDate(date1, date2) + 1;
                    if (diff > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    EMPLOYEE employee = null;
                    // With the card box visible, the typed number is used. Otherwise the employee
                    // number comes from the Emp_NO query value. double.Parse throws
                    // FormatException on text such as "12a", or ArgumentNullException if the query
                    // value is missing.
                    if (txtCardNO.Visible)
                    {
                        // The number and both OA dates go to the lookup together. Any null result
                        // goes to the not-found branch at the end of this case.
                        employee = _stProvider.EMPLOYEE_GetByIDAndDateFilter(double.Parse(txtCardNO.Text), date1, date2);
                    }
                    else
                    {
                        employee = _stProvider.EMPLOYEE_GetByIDAndDateFilter(double.Parse(Request.QueryString["Emp_NO"]), date1, date2);
                    }
                    if (employee != null)
                    {
                        // A new calculator is created on each click, so nothing from an earlier
                        // request is carried in its instance state.
                        ReportKarkardRozaneh reportKarkardRozaneh = new ReportKarkardRozaneh();   

                        // Only TradodKarkerdRozane and listGlobalVars are bound to the report
                        // afterwards. The other collections are created because C# requires ref
                        // arguments to be definitely assigned before the call.
                        List<TabTrafic> TradodKarkerdRozane = new List<TabTrafic>();
                        List<GlobalVars> listGlobalVars = new List<GlobalVars>();
                        List<AbsentPresent> AbsentPresentList = new List<AbsentPresent>();
                        DayList shDayListInfo = new DayList();
                        List<AbsentPersonnel> AbsentPersonnel1 = new List<AbsentPersonnel>();
                        List<TradodDarYekRozKhas> EvantTradodInaPeriod = new List<TradodDarYekRozKhas>();
                        List<HozorKhales> HozorKhaleseHaySecs = new List<HozorKhales>();

                        // These ints are passed by value, so StartProcedure cannot change them
                        // here. In this case the eleventh and twelfth arguments get zeros
                        // (MakhsoosParents, MaxTiksEvent); most later cases pass the holiday
                        // option index and the permit days in those same positions.
                        int absValue = 0;
                        int TedadVaghCheshmak = 0;
                        int MakhsoosParents = 0;
                        int MaxTiksEvent = 0;
                        // Argument order: date range, month index, employee, four by-ref outputs
                        // (traffic rows, global vars, absent/present rows, day list) with the
                        // by-ref count, then prm, two ints, three more by-ref outputs, absValue
                        // and finally repid.
                        reportKarkardRozaneh.StartProcedure(date1,
                            date2,
                            DropDownList1.SelectedIndex,
                            employee,
                            ref TradodKarkerdRozane,
                            ref listGlobalVars,
                            ref AbsentPresentList,
                            ref shDayListInfo,
                            ref TedadVaghCheshmak,
                            prm,
                            MakhsoosParents,
                            MaxTiksEvent,
                            ref AbsentPersonnel1,
                            ref EvantTradodInaPeriod,
                            ref HozorKhaleseHaySecs,
                            absValue,
                            repid);
                        
                                // Replaces the message text with the employee's name, family name
                                // and employee number separated by spaces, for example "Name
                                // Family 1024". This runs only when the lookup returned an
                                // employee.
                                UcMessageBox1.Text = employee.NAME + " " + employee.FAMILY + " " + employee.EMP_NO.ToString();
                            // Reset clears the viewer's previous local report, so data sources and
                            // parameters from an earlier click do not stay beside the new ones. It
                            // has to come before DataSources.Add, ReportPath and SetParameters.
                            ReportViewer1.Reset();
                            ReportDataSource rds = new ReportDataSource();
                            // The ReportDataSource names must match the dataset names declared in
                            // repPrintKarkardRozaneh.rdlc. Renaming a dataset in the RDLC needs
                            // the same change here, or the report fails to find its data.
                            rds.Name = "TabTrafic";
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "GlobalVars";

                            // The lists are bound as StartProcedure left them. There is no sorting
                            // in this case because only one employee is processed.
                            rds.Value = TradodKarkerdRozane;
                            rds2.Value = listGlobalVars;
                            ReportViewer1.LocalReport.DataSources.Add(rds);
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The path is set before SetParameters. Parameters are checked against
                            // the loaded definition, so setting them before a definition exists
                            // would throw.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintKarkardRozaneh.rdlc";

                            // HideEzafe1 is sent as the constant "false" on every run of this
                            // case.
                            ReportParameter parKarkardSharteAval = new ReportParameter("HideEzafe1", "false");

                            ReportParameter parGozaresheKholase;
                            // A one-day range (both pickers on the same date: DiffDate 0, plus 1
                            // equals 1) sends HideKholaseVazieyat "true". Any longer range, for
                            // example two days giving 2, sends "false".
                            if (csFunctions.DiffDate(date1, date2) + 1 == 1)
                            {
                                parGozaresheKholase = new ReportParameter("HideKholaseVazieyat", "true");
                            }
                            else
                            {
                                parGozaresheKholase = new ReportParameter("HideKholaseVazieyat", "false");
                            }

                            // The title comes from PelbeLixProperties.RepTitleSeldaFen, the same
                            // source used for the title parameter in every case.
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle embeds both range ends as strings from
                            // GetPersianDatedouble, called with true as its second argument,
                            // inside the daily-work wording.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("کارکرد روزانه از تاریخ {0} تا {1} ", csFunctions.GetPersianDatedouble(date1 , true), csFunctions.GetPersianDatedouble(date2, true)));

                            // RepDate is the current date from GetCurrentPersianDate, so it shows
                            // when the report was produced, not the chosen range.
                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());

                            // Footer text depends on the role name read from ViewState at the top
                            // of the method.
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // All six parameters go in one call. Each name must exist in the
                            // loaded RDLC or SetParameters throws; the order inside the array does
                            // not matter because they are matched by name.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parKarkardSharteAval, parGozaresheKholase, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter});
                            // Refresh makes the viewer render again with the new definition, data
                            // and parameters from this request.
                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        
                    }
                    else
                    {
                        // Reached when the lookup returned null: the flag becomes "1" and the
                        // not-found message is shown. Panel1 stays hidden from the reset at the
                        // top.
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }
                    break;
                // Case 2 handles many employees: the same 31-day rule applies, then the employee
                // set comes from the filter control rather than the card box.
                case 2:
                    //gozaresh kholase vaziet
                    double date11 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    // Both dates are again taken as OA day counts. A picker with no date throws at
                    // .Value before any check runs.
                    double date22 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // IsCardNO is passed as true to the filter call here and in every other case
                    // that uses the filter, except case 13, which passes false.
                    bool IsCardNO = true;
                    // Same inclusive count as in case 1: a 31-day span passes and a 32-day span is
                    // rejected before any employee work starts.
                    double diff2 = csFunctions.DiffDate(date11, date22) + 1;
                    if (diff2 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                            
                        
                    // The filter control is called with the checked range first. The employee list
                    // is read from Session["Employees"] right after, so this call must come before
                    // that read.
                    UcReportFilterMain1.btnMain_Click(null, null, date11, date22, IsCardNO);
                    // The cast gives null if the session entry is missing, and the Count check on
                    // the next line would then throw NullReferenceException.
                    List<EMPLOYEE> mylist = (List<EMPLOYEE>)Session["Employees"];

                    // An empty selection stops the request with flag "1" and the choose-a-person
                    // message, before any calculator is created.
                    if (mylist.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // One calculator instance serves the whole loop. Any state it keeps between
                    // calls is therefore carried from one employee to the next.
                    ReportKarkardRozaneh reportKarkardRozaneh1 = new ReportKarkardRozaneh();   

                    // Only listGlobalVars1 is bound later in this case. The other collections
                    // exist to satisfy the by-ref parameters.
                    List<TabTrafic> TradodKarkerdRozane1 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars1 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList1 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel2 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod1 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo1 = new DayList();
                    // Starts as "false" and is overwritten after the loop from
                    // IsSectionToSection().
                    string SectionToSection = "false";
                    List<HozorKhales> HozorKhaleseHaySecs1 = new List<HozorKhales>();

                    // absValue1, MakhsoosParents1 and MaxTiksEvent1 stay zero. They are passed by
                    // value in the same positions as in case 1.
                    int absValue1 = 0;
                    int count1 = mylist.Count;
                    int TedadVaghCheshmak1 = 0;
                    int MakhsoosParents1 = 0;
                    int MaxTiksEvent1 = 0;
                    // REGIS_MOR takes the summary radio group's index. It is set once before the
                    // loop, so every StartProcedure call sees the same value.
                    reportKarkardRozaneh1.REGIS_MOR = radioGrpKholaseVazieyat.SelectedIndex;
                    if (count1 > 0)
                    {
                        // Walks the list by index from 0 to Count - 1. Every iteration passes the
                        // same ref collections, so after the loop they hold what the last call
                        // left, and that is what gets bound.
                        for (int i = 0; i <= mylist.Count - 1; i++)
                        {
                            // The employee comes from mylist[i]. All other arguments stay the same
                            // for every pass, including the month index and repid.
                            reportKarkardRozaneh1.StartProcedure(date11,
                                date22,
                                DropDownList1.SelectedIndex,
                                mylist[i],
                                ref TradodKarkerdRozane1,
                                ref listGlobalVars1,
                                ref AbsentPresentList1,
                                ref shDayListInfo1,
                                ref TedadVaghCheshmak1,
                                prm,
                                MakhsoosParents1,
                                MaxTiksEvent1,
                                ref AbsentPersonnel2,
                                ref EvantTradodInaPeriod1,
                                ref HozorKhaleseHaySecs1,
                                absValue1,
                                repid);
                            // Each pass overwrites the message. With three employees it reads
                            // "1/3", then "2/3", then "3/3", and only the last value is sent with
                            // the page.
                            UcMessageBox1.Text = (i + 1).ToString() + "/" + count1.ToString();
                        }                                                

                        // The report receives the opposite of IsSectionToSection(): true from the
                        // control sends "false" and false sends "true". Most later cases repeat
                        // this mapping; case 23 uses a dropdown instead.
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection = "false";
                        }
                        else
                        {
                            SectionToSection = "true";
                        }                        
                        
                        // Reset runs after all calculation work and before the new data source is
                        // added, so a thrown exception in the loop leaves the earlier viewer
                        // content untouched.
                        ReportViewer1.Reset();

                        // Only the GlobalVars collection is bound for this summary. The TabTrafic
                        // rows built during the loop are not passed to the report in case 2.
                        string DataSetName2 = "GlobalVars";
                        ReportDataSource rds3 = new ReportDataSource();
                        rds3.Name = DataSetName2;

                        // The default order is by C_EMP_NO. The branches below replace it when
                        // RoprtOrder() returns 0, 1 or 2; any other value keeps this default.
                        IOrderedEnumerable<GlobalVars> gg = listGlobalVars1.OrderBy(xResult => xResult.C_EMP_NO);
                        // With section grouping on, every order starts with C_SEC_NO so rows of
                        // one section stay together. Order 0 then sorts by employee number, 1 by
                        // Family then Name, and 2 by C_Pers_NO.
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.C_EMP_NO);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.C_Pers_NO);
                            }
                        }
                        else
                        {
                            // Without section grouping the same three orders apply on their own.
                            // For example, with order 1, Family "A" with Name "Z" comes before
                            // Family "B" with Name "A".
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.C_EMP_NO);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = listGlobalVars1.OrderBy(xResult => xResult.C_Pers_NO);
                            }
                        }
                        
                        // ToList runs the deferred OrderBy now, so the data source holds a fixed,
                        // sorted list rather than a query that runs again when it is enumerated.
                        rds3.Value = gg.ToList();

                        // The single data source must be named GlobalVars to match the dataset in
                        // repPrintKholaseVazieyat.rdlc.
                        ReportViewer1.LocalReport.DataSources.Add(rds3);
                        // The path is set after the data source and before SetParameters, the same
                        // order as in case 1.
                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintKholaseVazieyat.rdlc";
                        // The string built above goes out under the name SectionToSection, which
                        // the RDLC must declare.
                        ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection);
                        ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                        ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("خلاصه وضعیت از تاریخ {0} تا {1} ", csFunctions.GetPersianDatedouble(date11,true), csFunctions.GetPersianDatedouble(date22,true)));

                        ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));
                        // Five parameters: SectionToSection plus the title, subtitle, print date
                        // and footer that nearly every case sends.
                        ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                        // Refresh renders the summary with the sorted list bound above.
                        ReportViewer1.LocalReport.Refresh();
                        Panel1.Visible = true;
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }
                    break;
                // Case 3 builds a table with one column per day. It edits the report XML, setting
                // column headers and field bindings, before loading that XML into the viewer.
                case 3:// rpt jadval hozoor ghiab
                    // The start date is read as an OA double. Its integer part is used later as
                    // the first day of the column loop.
                    double date13 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date23 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // Passed as true to the filter control, the same as in the other filter-based
                    // cases except case 13.
                    bool IsCardNO3 = true;
                    // The 31-day limit also caps the number of day columns edited in the XML
                    // below.
                    double diff3 = csFunctions.DiffDate(date13, date23) + 1;
                    if (diff3 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                            
                        
                    // The filter call runs with the checked range, and the employee list is read
                    // from session immediately after.
                    UcReportFilterMain1.btnMain_Click(null, null, date13, date23, IsCardNO3);
                    // As in case 2, a missing session entry gives null and the Count check then
                    // throws.
                    List<EMPLOYEE> mylist1 = (List<EMPLOYEE>)Session["Employees"];

                    if (mylist1.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator type as cases 1 and 2. This case later binds
                    // AbsentPresentList3 and also uses shDayListInfo3 and TedadVaghCheshmak3 for
                    // the column layout.
                    ReportKarkardRozaneh reportKarkardRozaneh3 = new ReportKarkardRozaneh();   

                    // Only AbsentPresentList3 is bound to the report. The rest are by-ref outputs
                    // required by the StartProcedure signature.
                    List<TabTrafic> TradodKarkerdRozane3 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars3 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList3 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel3 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod3 = new List<TradodDarYekRozKhas>();
                    List<HozorKhales> HozorKhaleseHaySecs3 = new List<HozorKhales>();
                    // absValue3 stays zero and goes in by value, as in cases 1 and 2.
                    int absValue3 = 0;
                    DayList shDayListInfo3 = new DayList();
                    int count3 = mylist1.Count;
                    int TedadVaghCheshmak3 = 0;
                    int MakhsoosParents3 = 0;
                    int MaxTiksEvent3 = 0;

                    // Work continues only for a non-empty list, which the earlier return already
                    // ensures.
                    if (count3 > 0)
                    {
                        // After this loop, AbsentPresentList3 feeds the binding, while
                        // shDayListInfo3 and TedadVaghCheshmak3 feed the column setup below.
                        for (int i3 = 0; i3 <= mylist1.Count - 1; i3++)
                        {
                            // The same argument layout as case 2, with zeros in the eleventh,
                            // twelfth and sixteenth positions.
                            reportKarkardRozaneh3.StartProcedure(date13,
                                date23,
                                DropDownList1.SelectedIndex,
                                mylist1[i3],
                                ref TradodKarkerdRozane3,
                                ref listGlobalVars3,
                                ref AbsentPresentList3,
                                ref shDayListInfo3,
                                ref TedadVaghCheshmak3,
                                prm,
                                MakhsoosParents3,
                                MaxTiksEvent3,
                                ref AbsentPersonnel3,
                                ref EvantTradodInaPeriod3,
                                ref HozorKhaleseHaySecs3,
                                absValue3,
                                repid);
                            // Progress text is overwritten on each pass, ending at "count/count",
                            // for example "5/5".
                            UcMessageBox1.Text = (i3 + 1).ToString() + "/" + count3.ToString();
                        }

                        // xd is a page-level field. Each run reloads it from the template
                        // OrginalAbsentPresentTable.rdlc, so edits made on an earlier request do
                        // not pile up in it.
                        xd = new XmlDocument();
                        // The template file is only read here. All changes for this request go
                        // into the in-memory xd.
                        xd.Load(Server.MapPath(@"Reports\OrginalAbsentPresentTable.rdlc"));
                        // columnIndex numbers the report columns from 1, matching the QRLab and
                        // QRDBT item names. dayIndex picks which DayList entry and which D field a
                        // column uses.
                        int columnIndex = 1;
                        // Starts at 1. In multi-day mode it is set from columnIndex on each pass.
                        int dayIndex = 1;
                        bool isOneDay;
                        // Compares whole days only. Casting the OA dates to int drops the time
                        // part, so 45000.25 and 45000.75 count as the same day and isOneDay
                        // becomes true.
                        if ((int)date23 - (int)date13 == 0)
                        {
                            isOneDay = true;
                        }
                        else
                        {
                            isOneDay = false;
                        }

                        // One column per calendar day from the start day to the end day inclusive.
                        // A three-day range, for example days 45000 to 45002, runs three passes
                        // and fills columns 1, 2 and 3.
                        for (int day3 = (int)date13; day3 <= (int)date23; day3++)
                        {
                            // For a single day, the column's source index comes from SetNumberDay,
                            // called with GetDateItem(day, 0), the count returned by the
                            // calculation and the DayList. For longer ranges column n simply uses
                            // index n.
                            if (isOneDay)
                            {
                                // GetDateItem receives the day number cast back to double together
                                // with 0. Its result is passed straight to SetNumberDay.
                                dayIndex = SetNumberDay(csFunctions.GetDateItem((double)day3, 0), TedadVaghCheshmak3, shDayListInfo3);
                            }
                            else
                            {
                                // In multi-day mode the first column reads index 1, the second
                                // index 2, and so on.
                                dayIndex = columnIndex;
                            }
                            // dayText is assigned in both branches below before use, which
                            // satisfies definite assignment.
                            string dayText;
                            // Pads one-digit day numbers to two characters: 7 becomes "07", while
                            // 15 stays "15".
                            if (shDayListInfo3.CurrentDay[dayIndex] < 10)
                            {
                                dayText = "0" + shDayListInfo3.CurrentDay[dayIndex].ToString();
                            }
                            else
                            {
                                dayText = shDayListInfo3.CurrentDay[dayIndex].ToString();
                            }
                            // When FridayArray holds 6 for this day index, the header gets a fixed
                            // one-letter label instead of the padded day number.
                            if (shDayListInfo3.FridayArray[dayIndex] == 6)
                            {
                                // FindComponent receives the report item name built from the
                                // column number and the text for it; column 4 gives "QRLab4".
                                FindComponent("QRLab" + columnIndex.ToString(), "ج");
                            }
                            else
                            {
                                // Other days pass the padded number, for example "QRLab2" with
                                // "09".
                                FindComponent("QRLab" + columnIndex.ToString(), dayText);
                            }
                            // The counter advances once per day, so it always equals the number of
                            // days processed plus one.
                            columnIndex++;
                        }

                        // Restarts the counter for a second pass over the same days, so the cell
                        // names line up with the headers set above.
                        columnIndex = 1;
                        for (int day3 = (int)date13; day3 <= (int)date23; day3++)
                        {
                            if (isOneDay)
                            {
                                // The same SetNumberDay call as in the header loop, so a
                                // single-day report binds the field that matches its header.
                                dayIndex = SetNumberDay(csFunctions.GetDateItem((double)day3, 0), TedadVaghCheshmak3, shDayListInfo3);
                            }
                            else
                            {
                                dayIndex = columnIndex;
                            }
                            // Each detail cell is bound to the matching D field. In a multi-day
                            // range, column 3 gets "=Fields!D3.Value". In one-day mode the field
                            // number is the SetNumberDay result, not the column number.
                            FindComponent("QRDBT" + columnIndex.ToString(), "=Fields!D" + dayIndex.ToString() + ".Value");
                            columnIndex++;
                        }

                        // Reset runs after the XML edits and before the data source and edited
                        // definition are attached.
                        ReportViewer1.Reset();
                        ReportDataSource rds3 = new ReportDataSource();
                        // The dataset name AbsentPresent must exist in the edited definition taken
                        // from the template.
                        rds3.Name = "AbsentPresent";

                        // The sort keys here are Emp_No, Sec_No, Family/Name and Pers_No on
                        // AbsentPresent rows, the same pattern as the GlobalVars sort in case 2.
                        IOrderedEnumerable<AbsentPresent> gg = AbsentPresentList3.OrderBy(xResult => xResult.Emp_No);
                        // Section grouping puts Sec_No first. For example, with order 0, section 2
                        // / employee 5 comes before section 3 / employee 1.
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                            }
                        }
                        else
                        {
                            // Without grouping, order 2 sorts only by Pers_No, so rows from
                            // different sections mix.
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPresentList3.OrderBy(xResult => xResult.Pers_No);
                            }
                        }

                        // Materialised with ToList before binding, so the report reads a fixed
                        // list.
                        rds3.Value = gg.ToList();

                        ReportViewer1.LocalReport.DataSources.Add(rds3);
                        // The path is set first. The edited XML is then loaded from xd.OuterXml
                        // through a StringReader, giving the viewer this request's headings and
                        // bindings.
                        ReportViewer1.LocalReport.ReportPath = @"Reports\AbsentPresentTable.rdlc";
                        // OuterXml gives the whole edited document as text, which
                        // LoadReportDefinition reads from the StringReader.
                        StringReader reportDefinition = new StringReader(xd.OuterXml);
                        ReportViewer1.LocalReport.LoadReportDefinition(reportDefinition);
                        // The edited definition is also written to disk at the
                        // AbsentPresentTable.rdlc location mapped from the report path, replacing
                        // that file's content on every run of this case.
                        xd.Save(Server.MapPath(ReportViewer1.LocalReport.ReportPath));

                        // The string returned by FillLegand is sent as the Legandstr parameter.
                        string Legandstr = FillLegand();
                        // Overwritten just below by the usual opposite of IsSectionToSection().
                        string SectionToSection3 = "false";
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection3 = "false";
                        }
                        else
                        {
                            SectionToSection3 = "true";
                        }
                        // The same SectionToSection mapping as case 2, built after the definition
                        // is loaded.
                        ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection3);
                        // The legend parameter exists only in this case's parameter set.
                        ReportParameter parLegandstr = new ReportParameter("Legandstr", Legandstr);
                        ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                        ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("جدول حضور و غیاب از تاریخ {0} تا {1} ", csFunctions.GetPersianDatedouble(date13, true), csFunctions.GetPersianDatedouble(date23, true)));

                        ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));
                        // Six parameters: the legend string plus the five common ones. All six
                        // names must be declared in the edited definition.
                        ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parLegandstr, parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                        // Refresh renders the table using the in-memory definition loaded above.
                        ReportViewer1.LocalReport.Refresh();
                        Panel1.Visible = true;
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }
                    break;
                case 4:// gozres afrad ke ziad az hadeaksar qeybat kardand
                    // Case 4 needs the date range, the holiday option drpTatilatBadazGhaybat and a
                    // number of days typed into txtPERMIT_DAYS.
                    double date14 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date24 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // Passed as true to the filter call, as in cases 2 and 3.
                    bool IsCardNO4 = true;
                    double diff4 = csFunctions.DiffDate(date14, date24) + 1;
                    if (diff4 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                            
                        
                    // Filter call with the checked range; the employee list is then read from
                    // session.
                    UcReportFilterMain1.btnMain_Click(null, null, date14, date24, IsCardNO4);
                    // The same null and empty handling as the earlier filter-based cases.
                    List<EMPLOYEE> mylist2 = (List<EMPLOYEE>)Session["Employees"];

                    if (mylist2.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator as the earlier cases. Here AbsentPersonnel4 is the
                    // collection that gets bound.
                    ReportKarkardRozaneh reportKarkardRozaneh4 = new ReportKarkardRozaneh();   

                    List<TabTrafic> TradodKarkerdRozane4 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars4 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList4 = new List<AbsentPresent>();
                    DayList shDayListInfo4 = new DayList();
                    List<AbsentPersonnel> AbsentPersonnel4 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod4 = new List<TradodDarYekRozKhas>();
                    List<HozorKhales> HozorKhaleseHaySecs4 = new List<HozorKhales>();
                    string SectionToSection4 = "false";

                    // absValue4 stays zero. Unlike cases 1 to 3, the eleventh and twelfth
                    // arguments carry real options.
                    int absValue4 = 0;
                    int count4 = mylist2.Count;
                    int TedadVaghCheshmak4 = 0;
                    // The holiday option's index goes in as the eleventh StartProcedure argument,
                    // the position cases 1 to 3 fill with zero.
                    int TatilatBadazGhaybat1 = drpTatilatBadazGhaybat.SelectedIndex;
                    // The permit-days number goes in as the twelfth argument. int.Parse throws if
                    // txtPERMIT_DAYS is empty or holds text such as "3 days", and this happens
                    // before the loop starts.
                    int milanydas = int.Parse(txtPERMIT_DAYS.Text);
                    if (count4 > 0)
                    {
                        // All employees share one calculator and one AbsentPersonnel4 list, so
                        // after the loop the list holds what the last call left.
                        for (int i4 = 0; i4 <= mylist2.Count - 1; i4++)
                        {
                            // The same by-ref collections as in case 2, with TatilatBadazGhaybat1
                            // and milanydas in the option positions.
                            reportKarkardRozaneh4.StartProcedure(date14,
                                date24,
                                DropDownList1.SelectedIndex,
                                mylist2[i4],
                                ref TradodKarkerdRozane4,
                                ref listGlobalVars4,
                                ref AbsentPresentList4,
                                ref shDayListInfo4,
                                ref TedadVaghCheshmak4,
                                prm,
                                TatilatBadazGhaybat1,
                                milanydas,
                                ref AbsentPersonnel4,
                                ref EvantTradodInaPeriod4,
                                ref HozorKhaleseHaySecs4,
                                absValue4,
                                repid);

                            // Progress text ends at "count/count", for example "12/12" for twelve
                            // employees.
                            UcMessageBox1.Text = (i4 + 1).ToString() + "/" + count4.ToString();
                        }                                                


                        // AbsentPersonnel4 was created with new and passed by ref, so it can be
                        // null here only if StartProcedure assigned null to it. A null list leads
                        // to the no-data message.
                        if (AbsentPersonnel4 != null)
                        {
                            // Reset before binding, so a previous report's sources are not kept.
                            ReportViewer1.Reset();

                            // The data source name must match the AbsentPersonnel dataset in
                            // repPrintAbsentPersonnel.rdlc.
                            string DataSetName2 = "AbsentPersonnel";
                            ReportDataSource rds3 = new ReportDataSource();
                            rds3.Name = DataSetName2;

                            // The default order is Emp_No; RoprtOrder() values 0, 1 and 2 override
                            // it as in the earlier cases.
                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel4.OrderBy(xResult => xResult.Emp_No);
                            // Section grouping adds Sec_No as the first key in every order.
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                // Without grouping: 0 sorts by Emp_No, 1 by Family then Name, 2 by
                                // Pers_No.
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel4.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            // Materialised before binding.
                            rds3.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds3);
                            // The report file for this case is repPrintAbsentPersonnel.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintAbsentPersonnel.rdlc";

                            // The same opposite mapping as earlier: grouping on sends "false".
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection4 = "false";
                            }
                            else
                            {
                                SectionToSection4 = "true";
                            }
                            // SectionToSection is the first of five parameters.
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection4);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle;
                            // Index 0 of drpTatilatBadazGhaybat picks the subtitle ending with the
                            // holidays-included wording; any other index picks the
                            // holidays-excluded wording. Both embed the two dates and
                            // txtPERMIT_DAYS exactly as typed.
                            if (drpTatilatBadazGhaybat.SelectedIndex == 0)
                            {
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format(" افرادی که از تاریخ {0} تا {1} بیش از {2} روز غیبت متوالی داشته اند (با تعطیلات) "
                                , csFunctions.GetPersianDatedouble(date14, true)
                                , csFunctions.GetPersianDatedouble(date24, true)
                                , txtPERMIT_DAYS.Text));
                            }
                            else
                            {
                                // The text inserted for {2} is the raw box content, not the parsed
                                // milanydas value, so spaces typed around the number appear in the
                                // subtitle.
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format(" افرادی که از تاریخ {0} تا {1} بیش از {2} روز غیبت متوالی داشته اند (بدون تعطیلات) "
                                , csFunctions.GetPersianDatedouble(date14, true)
                                , csFunctions.GetPersianDatedouble(date24, true)
                                , txtPERMIT_DAYS.Text));
                            }

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Five parameters set together, then the report is refreshed and
                            // shown.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 5://rpt Afrad ba gharardad sati                    
                        // Case 5 uses its own calculator class and can take its employee list from
                        // a card number when the filter control is hidden.
                        double date15 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date25 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // Passed as true to the filter call, which runs even when the list is replaced
                    // below.
                    bool IsCardNO5 = true;
                    double diff5 = csFunctions.DiffDate(date15, date25) + 1;
                    if (diff5 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                            
                        
                    // The filter call still runs first, so Session["Employees"] is read before a
                    // possible replacement.
                    UcReportFilterMain1.btnMain_Click(null, null, date15, date25, IsCardNO5);
                    List<EMPLOYEE> mylist3 = (List<EMPLOYEE>)Session["Employees"];
                    // When the filter control is hidden, the session list is replaced by a lookup
                    // for the card in txtCardNO over the range. double.Parse throws if that box is
                    // empty or not numeric.
                    if (!UcReportFilterMain1.Visible)
                        mylist3 = _stProvider.EMPLOYEE_GetByIDAndDateFilterGharardadSaati(double.Parse(txtCardNO.Text), date15, date25);
                    // A null list ends the request with flag "1" and no message text.
                    if (mylist3 == null)
                    {
                        hdFiterShowType.Value = "1";
                        return;
                    }

                    // An empty list gives the choose-a-person message, whichever source the list
                    // came from.
                    if (mylist3.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // ReportAfradGharardadSaati's StartProcedure takes only the range, one
                    // employee and one by-ref list of traffic rows.
                    ReportAfradGharardadSaati reportAfradGharardadSaati5 = new ReportAfradGharardadSaati();

                // This single list is both the calculator's output and the report's data source.
                List<TabTrafic> TradodKarkerdRozane5 = new List<TabTrafic>();
                    
                    // ReduceFoodTime takes the radio list's index once before the loop, so all
                    // employees are processed with the same setting.
                    reportAfradGharardadSaati5.ReduceFoodTime = RadioButtonListReduceFoodTime.SelectedIndex;                    

                // count5 is taken after any replacement of the list, so it matches the list
                // actually used.
                int count5 = mylist3.Count;

                if (count5 > 0)
                    {                        
                        // One call per employee. The same TradodKarkerdRozane5 is passed by ref
                        // each time, so it holds what the last call left.
                        for (int i5 = 0; i5 <= mylist3.Count - 1; i5++)
                        {
                            // Four arguments only: no month index, prm or repid reach this
                            // calculator.
                            reportAfradGharardadSaati5.StartProcedure(date15,
                                date25,                                
                                mylist3[i5],
                                ref TradodKarkerdRozane5);

                            UcMessageBox1.Text = (i5 + 1).ToString() + "/" + count5.ToString();
                        }

                        // The list was created with new, so it is null here only if the calculator
                        // assigned null to it.
                        if (TradodKarkerdRozane5 != null)
                        {

                            // Reassigned below from IsSectionToSection().
                            string SectionToSection5 = "false";

                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection5 = "false";
                            }
                            else
                            {
                                SectionToSection5 = "true";
                            }
                            // Built before Reset; that is fine because a ReportParameter is a
                            // plain object until SetParameters is called.
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection5);

                            // Reset clears the old report before the TabTrafic source is added.
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "TabTrafic";

                            // TabTrafic rows use Emp_no, C_SEC_NO, Family/Name and C_Pers_NO as
                            // sort keys.
                            IOrderedEnumerable<TabTrafic> gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.Emp_no);
                            // With section grouping, for example with order 2, rows sort by
                            // C_SEC_NO and then by C_Pers_NO.
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Emp_no);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.C_Pers_NO);
                                }
                            }
                            else
                            {
                                // Without grouping, order 0 sorts by Emp_no alone.
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.Emp_no);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = TradodKarkerdRozane5.OrderBy(xResult => xResult.C_Pers_NO);
                                }
                            }

                            // Materialised before binding.
                            rds2.Value = gg.ToList();


                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            
                            // Index 0 of RadioButtonListRepKind selects the summary layout; any
                            // other index selects the daily layout. Both receive the same data
                            // source and parameter names and differ only in path and subtitle.
                            if (RadioButtonListRepKind.SelectedIndex == 0)
                            {
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintKholaseVazieyatAfradeGharardadSaati.rdlc";

                                ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                                ReportParameter parSubTitle;
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format("خلاصه وضعیت  افراد قراردادساعتی از تاریخ {0} تا {1} "
                                    , csFunctions.GetPersianDatedouble(date15, true)
                                    , csFunctions.GetPersianDatedouble(date25, true)));

                                ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                                ReportViewer1.LocalReport.Refresh();
                                Panel1.Visible = true;
                            }
                            else
                            {
                                // The daily-layout branch uses
                                // repPrintKarkardRozanayeAfradeGharardadSaati.rdlc with its own
                                // subtitle text.
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintKarkardRozanayeAfradeGharardadSaati.rdlc";

                                ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                                ReportParameter parSubTitle;
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format("کارکرد روزانه افراد قراردادساعتی از تاریخ {0} تا {1} "
                                    , csFunctions.GetPersianDatedouble(date15, true)
                                    , csFunctions.GetPersianDatedouble(date25, true)));

                                ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                                ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                                ReportViewer1.LocalReport.Refresh();
                                Panel1.Visible = true;
                            }
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 6://rpt persobel hazeredar mahdodayeezamani
                    // Both times are required. Colons are stripped before testing, so ":" alone
                    // counts as empty, while "08:30" becomes "0830" and passes.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    // Receives a value from SetDate through ref. That value is not used afterwards
                    // in this case.
                    int specEzafekari6_0 = 0;
                    // Only DatePicker3 is read. Its date becomes the end of the window.
                    double err6 = DatePicker3.SelectedDateTime.Value.ToOADate();
                    // SetDate derives the window start from prm.START_DAY and the chosen date.
                    // START_DAY.Value throws if the field has no value.
                    double date16_0 = csFunctions.SetDate(ref specEzafekari6_0, prm.START_DAY.Value, err6);
                    double date16 = date16_0;
                    // The end of the window is the chosen date itself, so the subtitle below
                    // prints this date.
                    double date26 = err6;
                    bool IsCardNO6 = true;
                            
                        
                    // There is no 31-day check in this case. The window length comes from SetDate
                    // rather than from a second picker.
                    UcReportFilterMain1.btnMain_Click(null, null, date16, date26, IsCardNO6);
                    List<EMPLOYEE> mylist6 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist6.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator as case 1, with the report times set on the instance
                    // before the loop.
                    ReportKarkardRozaneh reportKarkardRozaneh6 = new ReportKarkardRozaneh();
                    // Times are parsed as hhmm integers after removing colons: "08:30" gives 830
                    // and "17:45" gives 1745. Any other character left, for example "8.30", makes
                    // int.Parse throw.
                    reportKarkardRozaneh6.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    // The end time is parsed the same way. The emptiness check above guarantees
                    // text, not digits.
                    reportKarkardRozaneh6.repE_Time = int.Parse(txtETime.Text.Replace(":", ""));
                    List<TabTrafic> TradodKarkerdRozane6 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars6 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList6 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel6 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod6 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo6 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs6 = new List<HozorKhales>();
                    int TedadVaghCheshmak6 = 0;
                    string SectionToSection6 = "false";
                    int count6 = mylist6.Count;

                    int absValue6 = 0;
                    // The holiday option is read for the eleventh argument, as in case 4.
                    int TatilatBadazGhaybat6 = drpTatilatBadazGhaybat.SelectedIndex;
                    // txtPERMIT_DAYS must hold a number here too, or int.Parse throws even though
                    // this report's subtitle does not show it.
                    int milanydas6 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count6 > 0)
                    {
                        // The usual per-employee loop. All employees share the instance carrying
                        // repS_Time and repE_Time.
                        for (int i6 = 0; i6 <= mylist6.Count - 1; i6++)
                        {
                            reportKarkardRozaneh6.StartProcedure(date16,
                                date26,
                                DropDownList1.SelectedIndex,
                                mylist6[i6],
                                ref TradodKarkerdRozane6,
                                ref listGlobalVars6,
                                ref AbsentPresentList6,
                                ref shDayListInfo6,
                                ref TedadVaghCheshmak6,
                                prm,
                                TatilatBadazGhaybat6,
                                milanydas6,
                                ref AbsentPersonnel6,
                                ref EvantTradodInaPeriod6,
                                ref HozorKhaleseHaySecs6,
                                absValue6,
                                repid);
                            UcMessageBox1.Text = (i6 + 1).ToString() + "/" + count6.ToString();
                        }
                        // AbsentPersonnel6 was created with new and is null only if the calculator
                        // assigned null.
                        if (AbsentPersonnel6 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection6 = "false";
                            }
                            else
                            {
                                SectionToSection6 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            // The same sort pattern on AbsentPersonnel rows as case 4.
                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel6.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel6.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintPersobelHazerdarMahdodayeZamani.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintPersobelHazerdarMahdodayeZamani.rdlc";

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection6);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle;                        
                            // The subtitle shows both times exactly as typed, colons included, and
                            // the single chosen date.
                            parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنل حاضر در محل کار از ساعت {0} الی {1} در تاریخ {2} "
                                , txtSTime.Text
                                , txtETime.Text
                                , csFunctions.GetPersianDatedouble(date26, true)));
                            
                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                   
                    break;
                case 7://rpt halat khalese karkard
                    // Case 7 binds the HozorKhales output and lets six checkboxes control report
                    // parameters.
                    double date17 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date27 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    bool IsCardNO7 = true;
                    double diff7 = csFunctions.DiffDate(date17, date27) + 1;
                    if (diff7 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    UcReportFilterMain1.btnMain_Click(null, null, date17, date27, IsCardNO7);
                    List<EMPLOYEE> mylist7 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist7.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator. Case 7 passes the food option in the sixteenth argument
                    // position.
                    ReportKarkardRozaneh reportKarkardRozaneh7 = new ReportKarkardRozaneh();

                    List<TabTrafic> TradodKarkerdRozane7 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars7 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList7 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel7 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod7 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo7 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs7 = new List<HozorKhales>();
                    // The food radio group's index goes into the sixteenth argument, where other
                    // cases pass a zero absValue.
                    int radioGrpFood7 = radioGrpFood.SelectedIndex;
                    string SectionToSection7 = "false";
                    int count7 = mylist7.Count;
                    int TedadVaghCheshmak7 = 0;
                    // The holiday option and the permit days fill the eleventh and twelfth
                    // positions; int.Parse on txtPERMIT_DAYS throws on non-numeric text.
                    int TatilatBadazGhaybat7 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas7 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count7 > 0)
                    {
                        for (int i7 = 0; i7 <= mylist7.Count - 1; i7++)
                        {
                            // Each call adds to or rewrites the shared HozorKhaleseHaySecs7 list,
                            // which is bound after the loop.
                            reportKarkardRozaneh7.StartProcedure(date17,
                                date27,
                                DropDownList1.SelectedIndex,
                                mylist7[i7],
                                ref TradodKarkerdRozane7,
                                ref listGlobalVars7,
                                ref AbsentPresentList7,
                                ref shDayListInfo7,
                                ref TedadVaghCheshmak7,
                                prm,
                                TatilatBadazGhaybat7,
                                milanydas7,
                                ref AbsentPersonnel7,
                                ref EvantTradodInaPeriod7,
                                ref HozorKhaleseHaySecs7,
                                radioGrpFood7,
                                repid);
                            UcMessageBox1.Text = (i7 + 1).ToString() + "/" + count7.ToString();
                        }

                        // Case 7 binds HozorKhaleseHaySecs7, the collection passed as the
                        // fifteenth argument, rather than AbsentPersonnel.
                        if (HozorKhaleseHaySecs7 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection7 = "false";
                            }
                            else
                            {
                                SectionToSection7 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            // The data source name HozorKhales must match the dataset in
                            // repPrintHozorKhales.rdlc.
                            rds2.Name = "HozorKhales";

                            // HozorKhales rows carry the same sort keys as AbsentPersonnel:
                            // Emp_No, Sec_No, Family, Name and Pers_No.
                            IOrderedEnumerable<HozorKhales> gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = HozorKhaleseHaySecs7.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file for this case is repPrintHozorKhales.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintHozorKhales.rdlc";

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection7);
                            // Each checkbox is negated before ToString: a checked box sends
                            // "False" and an unchecked one sends "True". bool.ToString capitalises
                            // the first letter.
                            ReportParameter parItem1 = new ReportParameter("parItem1", (!CheckBox1.Checked).ToString());
                            ReportParameter parItem2 = new ReportParameter("parItem2", (!CheckBox2.Checked).ToString());
                            ReportParameter parItem3 = new ReportParameter("parItem3", (!CheckBox3.Checked).ToString());
                            ReportParameter parItem4 = new ReportParameter("parItem4", (!CheckBox4.Checked).ToString());
                            ReportParameter parItem5 = new ReportParameter("parItem5", (!CheckBox5.Checked).ToString());
                            ReportParameter parItem6 = new ReportParameter("parItem6", (!CheckBox6.Checked).ToString());

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("کارکرد خالص از تاریخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date17, true)
                            , csFunctions.GetPersianDatedouble(date27, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Eleven parameters in total: the six item flags plus
                            // SectionToSection, title, subtitle, date and footer.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection ,parItem1,parItem2,parItem3
                            ,parItem4,parItem5,parItem6,parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter});

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 8://rpt Afrad Dar Hale ezafekari                    
                    // Only the start time is required for case 8; txtETime is not read.
                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    // Receives SetDate's ref output, which this case does not use afterwards.
                    int specEzafekari8_0 = 0;
                    double err8 = DatePicker3.SelectedDateTime.Value.ToOADate();
                    // The same window derivation as case 6: the start comes from SetDate with
                    // prm.START_DAY, and the end is DatePicker3's date.
                    double date18_0 = csFunctions.SetDate(ref specEzafekari8_0, prm.START_DAY.Value, err8);
                    double date18 = date18_0;
                    double date28 = err8;
                    bool IsCardNO8 = true;

                    // The filter call uses the derived window.
                    UcReportFilterMain1.btnMain_Click(null, null, date18, date28, IsCardNO8);
                    List<EMPLOYEE> mylist8 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist8.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh8 = new ReportKarkardRozaneh();
                    // Only repS_Time is set. For example, "14:00" becomes 1400.
                    reportKarkardRozaneh8.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    List<TabTrafic> TradodKarkerdRozane8 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars8 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList8 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel8 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod8 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo8 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs8 = new List<HozorKhales>();
                    int TedadVaghCheshmak8 = 0;
                    string SectionToSection8 = "false";
                    int count8 = mylist8.Count;

                    int absValue8 = 0;
                    int TatilatBadazGhaybat8 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas8 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count8 > 0)
                    {
                        // The per-employee loop with the holiday and permit-day options in the
                        // eleventh and twelfth positions.
                        for (int i8 = 0; i8 <= mylist8.Count - 1; i8++)
                        {
                            reportKarkardRozaneh8.StartProcedure(date18,
                                date28,
                                DropDownList1.SelectedIndex,
                                mylist8[i8],
                                ref TradodKarkerdRozane8,
                                ref listGlobalVars8,
                                ref AbsentPresentList8,
                                ref shDayListInfo8,
                                ref TedadVaghCheshmak8,
                                prm,
                                TatilatBadazGhaybat8,
                                milanydas8,
                                ref AbsentPersonnel8,
                                ref EvantTradodInaPeriod8,
                                ref HozorKhaleseHaySecs8,
                                absValue8,
                                repid);
                            UcMessageBox1.Text = (i8 + 1).ToString() + "/" + count8.ToString();
                        }

                        // Session.Add stores the list under secPersonnelInEzafeKari and replaces
                        // any earlier entry with that key. It runs before the null check, so the
                        // key is written even when the list is null.
                        Session.Add("secPersonnelInEzafeKari", AbsentPersonnel8);

                        // Null only if the calculator assigned null to the list.
                        if (AbsentPersonnel8 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection8 = "false";
                            }
                            else
                            {  
                                SectionToSection8 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel8.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel8.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintPersonnelDarHaleEzafekari.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintPersonnelDarHaleEzafekari.rdlc";


                            // An empty Tat1, Tat2 or Tat3 from Core.GeneralClass is replaced with
                            // a fixed label; a non-empty value passes through unchanged.
                            ReportParameter par_Tat1 = new ReportParameter("prm_Tat1", Core.GeneralClass.Tat1 == "" ? "تعطیل" : Core.GeneralClass.Tat1);
                            ReportParameter par_Tat2 = new ReportParameter("prm_Tat2", Core.GeneralClass.Tat2 == "" ? "تعطیل" : Core.GeneralClass.Tat2);
                            ReportParameter par_Tat3 = new ReportParameter("prm_Tat3", Core.GeneralClass.Tat3 == "" ? "تعطیل" : Core.GeneralClass.Tat3);
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection8);

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle shows the end date and the start time as typed.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("پرسنل در حال اضافه کاری در تاریخ {0} و ساعت {1} ", csFunctions.GetPersianDatedouble(date28, true), txtSTime.Text));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Eight parameters, listed in a different order from other cases.
                            // SetParameters matches them by name, so the order does not matter.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] {parRepTitleSeldaFen, parSubTitle, parDate
                                , parSectionToSection, par_Tat1, par_Tat2, par_Tat3, parSubFooter});

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 9://rpt Afrad Dar Hale ezafekari dere taiyin sharayet
                    // Both times are required for case 9, the same test as in case 6.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    // A ref output from SetDate that is not read later.
                    int sp9_0 = 0;
                    double err9 = DatePicker3.SelectedDateTime.Value.ToOADate();
                    // The window start is derived from prm.START_DAY and DatePicker3, as in cases
                    // 6 and 8.
                    double date19_0 = csFunctions.SetDate(ref sp9_0, prm.START_DAY.Value, err9);
                    double date19 = date19_0;
                    double date29 = err9;
                    bool IsCardNO9 = true;

                    UcReportFilterMain1.btnMain_Click(null, null, date19, date29, IsCardNO9);
                    List<EMPLOYEE> mylist9 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist9.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh9 = new ReportKarkardRozaneh();
                    // Start and end times become hhmm integers on the instance, for example
                    // "19:30" gives 1930.
                    reportKarkardRozaneh9.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    reportKarkardRozaneh9.repE_Time = int.Parse(txtETime.Text.Replace(":", ""));
                    // RadioGrpSelectEZ carries the overtime radio group's index and is set before
                    // the loop together with the two times.
                    reportKarkardRozaneh9.RadioGrpSelectEZ = radioGrpEzafekari.SelectedIndex;
                    List<TabTrafic> TradodKarkerdRozane9 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars9 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList9 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel9 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod9 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo9 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs9 = new List<HozorKhales>();
                    int TedadVaghCheshmak9 = 0;
                    string SectionToSection9 = "false";
                    int count9 = mylist9.Count;

                    int absValue9 = 0;
                    int TatilatBadazGhaybat9 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas9 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count9 > 0)
                    {
                        for (int i9 = 0; i9 <= mylist9.Count - 1; i9++)
                        {
                            reportKarkardRozaneh9.StartProcedure(date19,
                                date29,
                                DropDownList1.SelectedIndex,
                                mylist9[i9],
                                ref TradodKarkerdRozane9,
                                ref listGlobalVars9,
                                ref AbsentPresentList9,
                                ref shDayListInfo9,
                                ref TedadVaghCheshmak9,
                                prm,
                                TatilatBadazGhaybat9,
                                milanydas9,
                                ref AbsentPersonnel9,
                                ref EvantTradodInaPeriod9,
                                ref HozorKhaleseHaySecs9,
                                absValue9,
                                repid);
                            UcMessageBox1.Text = (i9 + 1).ToString() + "/" + count9.ToString();
                        }

                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel9 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection9 = "false";
                            }
                            else
                            {
                                SectionToSection9 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel9.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel9.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintPersonnelInEzafeKariInSpecDay.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintPersonnelInEzafeKariInSpecDay.rdlc";

                            // The same empty-to-fixed-label substitution for Tat1 to Tat3 as in
                            // case 8.
                            ReportParameter par_Tat1 = new ReportParameter("prm_Tat1", Core.GeneralClass.Tat1 == "" ? "تعطیل" : Core.GeneralClass.Tat1);
                            ReportParameter par_Tat2 = new ReportParameter("prm_Tat2", Core.GeneralClass.Tat2 == "" ? "تعطیل" : Core.GeneralClass.Tat2);
                            ReportParameter par_Tat3 = new ReportParameter("prm_Tat3", Core.GeneralClass.Tat3 == "" ? "تعطیل" : Core.GeneralClass.Tat3);

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection9);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // Only the end date appears in the subtitle; the times steer the
                            // calculation but are not printed.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("اضافه کاری در تاریخ {0}  ", csFunctions.GetPersianDatedouble(date29, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Eight parameters, matched by name as in case 8.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parRepTitleSeldaFen, parSubTitle, parDate, parSectionToSection
                                , par_Tat1, par_Tat2, par_Tat3, parSubFooter});

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 10://rpt personnel movazaf mahaneh dar ghaire shift
                        
                    // Here the dates are read first, then the time is checked, then the 31-day
                    // limit. When both checks fail, the time message is the one shown.
                    double date110 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date210 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    // Only the start time is required for case 10.
                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }

                    bool IsCardNO10 = true;
                    // The usual inclusive 31-day test.
                    double diff10 = csFunctions.DiffDate(date110, date210) + 1;
                    if (diff10 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date110, date210, IsCardNO10);
                    List<EMPLOYEE> mylist10 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist10.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh10 = new ReportKarkardRozaneh();
                    // The start time becomes an hhmm integer on the instance; there is no end time
                    // in this case.
                    reportKarkardRozaneh10.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    // The overtime radio index is set on the instance, as in case 9.
                    reportKarkardRozaneh10.RadioGrpSelectEZ = radioGrpEzafekari.SelectedIndex;

                    List<TabTrafic> TradodKarkerdRozane10 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars10 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList10 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel10 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod10 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo10 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs10 = new List<HozorKhales>();
                    int TedadVaghCheshmak10 = 0;
                    string SectionToSection10 = "false";
                    int count10 = mylist10.Count;

                    int absValue10 = 0;
                    int TatilatBadazGhaybat10 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas10 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count10 > 0)
                    {
                        for (int i10 = 0; i10 <= mylist10.Count - 1; i10++)
                        {
                            reportKarkardRozaneh10.StartProcedure(date110,
                                date210,
                                DropDownList1.SelectedIndex,
                                mylist10[i10],
                                ref TradodKarkerdRozane10,
                                ref listGlobalVars10,
                                ref AbsentPresentList10,
                                ref shDayListInfo10,
                                ref TedadVaghCheshmak10,
                                prm,
                                TatilatBadazGhaybat10,
                                milanydas10,
                                ref AbsentPersonnel10,
                                ref EvantTradodInaPeriod10,
                                ref HozorKhaleseHaySecs10,
                                absValue10,
                                repid);
                            UcMessageBox1.Text = (i10 + 1).ToString() + "/" + count10.ToString();
                        }

                        if (AbsentPersonnel10 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection10 = "false";
                            }
                            else
                            {
                                SectionToSection10 = "true";
                            }

                            // The Tat parameters are built before Reset. They stay plain objects
                            // until SetParameters runs.
                            ReportParameter par_Tat1 = new ReportParameter("prm_Tat1", Core.GeneralClass.Tat1 == "" ? "تعطیل" : Core.GeneralClass.Tat1);
                            ReportParameter par_Tat2 = new ReportParameter("prm_Tat2", Core.GeneralClass.Tat2 == "" ? "تعطیل" : Core.GeneralClass.Tat2);
                            ReportParameter par_Tat3 = new ReportParameter("prm_Tat3", Core.GeneralClass.Tat3 == "" ? "تعطیل" : Core.GeneralClass.Tat3);
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection10);

                            // Reset comes after the parameters are built but before any data
                            // source is added.
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel10.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel10.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintPersonnelMovazafDarGhaiereShift.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintPersonnelMovazafDarGhaiereShift.rdlc";
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle shows the full date range.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنل موظف در غیر شیفت از تاریخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date110, true)
                            , csFunctions.GetPersianDatedouble(date210, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Eight parameters including the three Tat labels.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, par_Tat1, par_Tat2, par_Tat3, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 11://rpt personnel movazaf mahaneh dar shift

                    // Case 11 adds a shift choice to the time and date options.
                    double date111 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date211 = DatePicker2.SelectedDateTime.Value.ToOADate();

                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }

                    bool IsCardNO11 = true;
                    double diff11 = csFunctions.DiffDate(date111, date211) + 1;
                    if (diff11 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date111, date211, IsCardNO11);
                    List<EMPLOYEE> mylist11 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist11.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh11 = new ReportKarkardRozaneh();
                    // The start time becomes an hhmm integer, for example "06:00" gives 600.
                    reportKarkardRozaneh11.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    // Shift_NoSelected is looked up in local_Shift by the dropdown's index, so
                    // local_Shift must list shifts in the same order as drpShift's items. An index
                    // outside local_Shift throws.
                    reportKarkardRozaneh11.Shift_NoSelected = local_Shift[drpShift.SelectedIndex];
                    // The overtime radio index is set on the instance, as in cases 9 and 10.
                    reportKarkardRozaneh11.RadioGrpSelectEZ = radioGrpEzafekari.SelectedIndex;
                    List<TabTrafic> TradodKarkerdRozane11 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars11 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList11 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel11 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod11 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo11 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs11 = new List<HozorKhales>();
                    int TedadVaghCheshmak11 = 0;
                    string SectionToSection11 = "false";
                    int count11 = mylist11.Count;

                    int absValue11 = 0;
                    int TatilatBadazGhaybat11 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas11 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count11 > 0)
                    {
                        // All employees share the instance carrying the shift, the time and the
                        // overtime option.
                        for (int i11 = 0; i11 <= mylist11.Count - 1; i11++)
                        {
                            reportKarkardRozaneh11.StartProcedure(date111,
                                date211,
                                DropDownList1.SelectedIndex,
                                mylist11[i11],
                                ref TradodKarkerdRozane11,
                                ref listGlobalVars11,
                                ref AbsentPresentList11,
                                ref shDayListInfo11,
                                ref TedadVaghCheshmak11,
                                prm,
                                TatilatBadazGhaybat11,
                                milanydas11,
                                ref AbsentPersonnel11,
                                ref EvantTradodInaPeriod11,
                                ref HozorKhaleseHaySecs11,
                                absValue11,
                                repid);
                            UcMessageBox1.Text = (i11 + 1).ToString() + "/" + count11.ToString();
                        }
                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel11 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection11 = "false";
                            }
                            else
                            {
                                SectionToSection11 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel11.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel11.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintPersonnelMovazafInSpecialShift.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintPersonnelMovazafInSpecialShift.rdlc";
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection11);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle prints the selected shift via ToString, then the two
                            // dates.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("پرسنل موظف در شیفت {0} از تاریخ {1} تا {2} "
                                , reportKarkardRozaneh11.Shift_NoSelected.ToString()
                                , csFunctions.GetPersianDatedouble(date111, true)
                                , csFunctions.GetPersianDatedouble(date211, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Five parameters set; Panel1 is then shown.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });                                                        

                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 12://rpt jabejaiee
                    // Case 12 runs its own SQL against Emp_Grps instead of a calculation class.
                    double date112 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date212 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    
                    // This case has no 31-day check, so any range the pickers allow reaches the
                    // query.
                    bool IsCardNO12 = true;
                    
                    // The filter call fills the session list used to build the employee number
                    // list.
                    UcReportFilterMain1.btnMain_Click(null, null, date112, date212, IsCardNO12);
                    
                    // A missing session entry gives null, and the foreach below would then throw.
                    List<EMPLOYEE> mylist12 = (List<EMPLOYEE>)Session["Employees"];
                    // Starts the IN list text with -1, so employees 101 and 205 produce
                    // "-1,101,205". The leading value keeps the list non-empty SQL even when
                    // nothing is appended.
                    string empNOs11 = "-1";
                    foreach (EMPLOYEE item in mylist12)
                    {
                        // Each EMP_NO is written into the text through ToString.
                        empNOs11 = empNOs11 + "," + item.EMP_NO.ToString();
                    }

                    
                    // The empty check comes after the string build; with no employees the string
                    // would be just "-1".
                    if (mylist12.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    
                    // Replaced by the query result below.
                    List<Jabejaie> mylist112 = new List<Jabejaie>();
                    // Filled by one of the two branches, depending on the radio selection.
                    string queryStr = "";
                    if (radioGrpJabejaie.SelectedIndex == 0)//گروهی
                    {
                        // Grouped mode returns one row per employee: COUNT(*) as Count_ over
                        // Emp_Grps rows in the range, with the full name, section number and
                        // section title.
                        queryStr =  "SELECT     Emp_Grps.Emp_No, COUNT(*) AS Count_, EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName, EMPLOYEE.SEC_NO, ";
                                queryStr = queryStr + " SECTIONS.TITLE AS TiTleSection";
                        queryStr = queryStr + " FROM         Emp_Grps INNER JOIN";
                        queryStr = queryStr + " EMPLOYEE ON Emp_Grps.Emp_No = EMPLOYEE.EMP_NO INNER JOIN";
                                queryStr = queryStr + " SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO";
                        // {0} and {1} stay as placeholders. ExecuteQuery binds date112 and date212
                        // as SQL parameters, while the employee numbers are part of the text
                        // itself. Emp_Grps.Date_ is compared against the OA date values.
                        queryStr = queryStr + " WHERE     (Emp_Grps.Date_ BETWEEN {0} AND {1}) AND (Emp_Grps.Emp_No IN (" + empNOs11 + "))";
                        // GROUP BY lists every non-aggregated column the SELECT returns, as SQL
                        // requires.
                        queryStr = queryStr + " GROUP BY Emp_Grps.Emp_No, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, SECTIONS.TITLE";

                    }
                    else//جزئی
                    {
                        // Detailed mode returns every Emp_Grps row in the range with its date,
                        // group number and group title, joined to the employee and section.
                        queryStr = "SELECT     Emp_Grps.Emp_No, Emp_Grps.Date_, Emp_Grps.Grp_No, GROUPS.TITLE AS TiTleGrp, SECTIONS.TITLE AS TiTleSection, ";
                                queryStr = queryStr + " EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName, EMPLOYEE.SEC_NO";
                        queryStr = queryStr + " FROM         Emp_Grps INNER JOIN";
                                queryStr = queryStr + " GROUPS ON Emp_Grps.Grp_No = GROUPS.GRP_NO INNER JOIN";
                                queryStr = queryStr + " EMPLOYEE ON Emp_Grps.Emp_No = EMPLOYEE.EMP_NO INNER JOIN";
                                queryStr = queryStr + " SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO";
                        // The same date placeholders and employee list as in the grouped query.
                        queryStr = queryStr + " WHERE     (Emp_Grps.Date_ BETWEEN {0} AND {1}) AND (Emp_Grps.Emp_No IN (" + empNOs11 + "))";
                    }

                    // The connection string named ZaltaVelConnection must exist in configuration;
                    // otherwise the indexer returns null and reading ConnectionString throws.
                    using (ZaltaVelDBDataContext prDataContxt12 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        // ToList runs the query inside the using block, before the context is
                        // disposed. ExecuteQuery maps result columns to Jabejaie members by name,
                        // so aliases such as FullName, TiTleSection and Count_ must keep matching
                        // those members.
                        mylist112 = prDataContxt12.ExecuteQuery<Jabejaie>(queryStr, date112, date212).ToList<Jabejaie>();
                    }
                    // Reassigned below from IsSectionToSection().
                    string SectionToSection12 = "false";
                    int count12 = mylist12.Count;

                    if (count12 > 0)
                    {
                        // ToList never returns null, so the no-data branch below is not reached
                        // from an empty result; an empty list binds as an empty report.
                        if (mylist112 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection12 = "false";
                            }
                            else
                            {
                                SectionToSection12 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "Jabejaie";

                            // Sorting here uses Emp_No, Sec_No and FullName, the name-family text
                            // built in the SQL.
                            IOrderedEnumerable<Jabejaie> gg = mylist112.OrderBy(xResult => xResult.Emp_No);
                            // With grouping, order 1 sorts by Sec_No then FullName, so "A-Z" comes
                            // before "B-A" within a section.
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = mylist112.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    // FullName is one concatenated string, so names sort by the
                                    // NAME part first, unlike the Family-first sort of other
                                    // cases.
                                    gg = mylist112.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.FullName);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    // Order 2 sorts by Sec_No then Emp_No here, the same keys as
                                    // order 0.
                                    gg = mylist112.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                            }
                            else
                            {
                                // Without grouping, order 0 is plain Emp_No.
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = mylist112.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    // Order 1 without grouping sorts only by FullName.
                                    gg = mylist112.OrderBy(xResult => xResult.FullName);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    // Order 2 again uses Emp_No.
                                    gg = mylist112.OrderBy(xResult => xResult.Emp_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // Grouped mode uses repPrintJabejaie.rdlc and detailed mode uses
                            // repPrintJabejaie1.rdlc. Both this choice and the query choice read
                            // radioGrpJabejaie.SelectedIndex, so the layout always matches the
                            // columns returned.
                            if (radioGrpJabejaie.SelectedIndex == 0)//گروهی
                            {
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintJabejaie.rdlc";
                            }
                            else//جزئی
                            {
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintJabejaie1.rdlc";
                            }
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection12);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنل جابجا شده از تاریخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date112, true)
                            , csFunctions.GetPersianDatedouble(date212, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Five parameters set; Panel1 is then shown.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 13:// ReportHozoroGhyabInSpecialTime     
                    // Case 13 needs a time and a single date from DatePicker3.
                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    // A ref output from SetDate that is not read later.
                    int specGhiabHozor13_0 = 0;
                    double err13 = DatePicker3.SelectedDateTime.Value.ToOADate();
                    // The window start is derived from prm.START_DAY and the chosen date, as in
                    // the other single-date cases.
                    double date113_0 = csFunctions.SetDate(ref specGhiabHozor13_0, prm.START_DAY.Value, err13);
                    double date113 = date113_0;
                    double date213 = err13;
                    // Case 13 is the only case that passes false as the filter's last argument.
                    bool IsCardNO13 = false;
                            
                        
                    // The filter runs over the derived window with IsCardNO13 false.
                    UcReportFilterMain1.btnMain_Click(null, null, date113, date213, IsCardNO13);
                    List<EMPLOYEE> mylist13 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist13.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The calculator here is ReportHozoroGhyabInSpecialTime, held in a variable
                    // named like the others. It is called once with the whole list, with no
                    // per-employee loop.
                    ReportHozoroGhyabInSpecialTime reportKarkardRozaneh13 = new ReportHozoroGhyabInSpecialTime();

                    
                    // Reassigned below from IsSectionToSection().
                    string SectionToSection13 = "false";
                    int count13 = mylist13.Count;
                    int exTime;
                    // The time goes through int and back to a string, so "08:30" reaches
                    // CheckPresent as "830", without the colon or the leading zero. Non-digit text
                    // makes int.Parse throw.
                    exTime = int.Parse(txtSTime.Text.Replace(":", ""));
                    List<AbsentPersonnel> AbsentPersonnel13 = new List<AbsentPersonnel>();
                    bool isP;
                    // Radio index 0 sets isP to true. The same flag goes to CheckPresent and picks
                    // the subtitle wording below.
                    if (radioGrpHozoroGhyab.SelectedIndex == 0)
                        isP = true;
                    else
                        isP = false;
                    
                    // count13 is already known to be at least 1 here because of the return above.
                    if (count13 > 0)
                    {
                        // One call receives the list, the window, the time string and the flag,
                        // and fills AbsentPersonnel13 by ref.
                        reportKarkardRozaneh13.CheckPresent(mylist13,
                                    date113,
                                    date213,
                                    exTime.ToString(),
                                    isP,
                                    ref AbsentPersonnel13
                                    );

                        // Null only if CheckPresent assigned null.
                        if (AbsentPersonnel13 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection13 = "false";
                            }
                            else
                            {
                                SectionToSection13 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel13.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel13.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            
                            // The report file is repPrintHozoroGhyabInSpecialTime.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintHozoroGhyabInSpecialTime.rdlc";
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection13);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle;
                            // isP true gives the present-staff subtitle; false gives the
                            // absent-staff subtitle. Both show the time as typed and the end date.
                            if (isP)
                            {
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنل حاضر در ساعت {0} و تاریخ {1} "
                                    , txtSTime.Text
                                    , csFunctions.GetPersianDatedouble(date213, true)));
                            }
                            else
                            {
                                parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنل غایب در ساعت {0} و تاریخ {1} "
                                    , txtSTime.Text
                                    , csFunctions.GetPersianDatedouble(date213, true)));
                            }

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 14://rpt Halat be dalileTakhiereAvaleVaght
                    // Case 14 requires both times, like cases 6 and 9.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    // A ref output from SetDate that is not read later.
                    int sp14_0 = 0;
                    double err14 = DatePicker3.SelectedDateTime.Value.ToOADate();
                    // The same derived window as the other single-date cases.
                    double date114_0 = csFunctions.SetDate(ref sp14_0, prm.START_DAY.Value, err14);
                    double date114 = date114_0;
                    double date214 = err14;

                    bool IsCardNO14 = true;
                    // Filter call with the derived window and IsCardNO true.
                    UcReportFilterMain1.btnMain_Click(null, null, date114, date214, IsCardNO14);
                    List<EMPLOYEE> mylist14 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist14.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh14 = new ReportKarkardRozaneh();
                    // Start and end times become hhmm integers on the instance.
                    reportKarkardRozaneh14.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));
                    reportKarkardRozaneh14.repE_Time = int.Parse(txtETime.Text.Replace(":", ""));

                    List<TabTrafic> TradodKarkerdRozane14 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars14 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList14 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel14 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod14 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo14 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs14 = new List<HozorKhales>();
                    int TedadVaghCheshmak14 = 0;
                    string SectionToSection14 = "false";
                    int count14 = mylist14.Count;

                    int absValue14 = 0;
                    int TatilatBadazGhaybat14 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas14 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count14 > 0)
                    {
                        // The standard per-employee loop with the holiday and permit-day options.
                        for (int i14 = 0; i14 <= mylist14.Count - 1; i14++)
                        {
                            reportKarkardRozaneh14.StartProcedure(date114,
                                date214,
                                DropDownList1.SelectedIndex,
                                mylist14[i14],
                                ref TradodKarkerdRozane14,
                                ref listGlobalVars14,
                                ref AbsentPresentList14,
                                ref shDayListInfo14,
                                ref TedadVaghCheshmak14,
                                prm,
                                TatilatBadazGhaybat14,
                                milanydas14,
                                ref AbsentPersonnel14,
                                ref EvantTradodInaPeriod14,
                                ref HozorKhaleseHaySecs14,
                                absValue14,
                                repid);
                            UcMessageBox1.Text = (i14 + 1).ToString() + "/" + count14.ToString();
                        }

                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel14 != null)
                        {
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel14.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel14.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintTakhiereAvaleVaght.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTakhiereAvaleVaght.rdlc";
                            // Here the SectionToSection parameter is built after the path is set;
                            // its value still follows the opposite of IsSectionToSection().
                            ReportParameter parSectionToSection;
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection14 = "false";
                            }
                            else
                            {
                                SectionToSection14 = "true";
                            }
                            parSectionToSection = new ReportParameter("SectionToSection", SectionToSection14);

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // Only the end date appears in the subtitle.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("تاخیر پرسنل در تاریخ {0}  ", csFunctions.GetPersianDatedouble(date214, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 15://rpt Halat DarNobateSaati
                    // Case 15 uses a date range and a single time.
                    double date115 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date215 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    bool IsCardNO15 = true;
                    // The 31-day check comes before the time check here, the reverse of case 10.
                    double diff12 = csFunctions.DiffDate(date115, date215) + 1;
                    if (diff12 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    // Only the start time is required.
                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    UcReportFilterMain1.btnMain_Click(null, null, date115, date215, IsCardNO15);
                    List<EMPLOYEE> mylist15 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist15.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh15 = new ReportKarkardRozaneh();
                    // The start time becomes an hhmm integer; for example "02:00" gives 200.
                    reportKarkardRozaneh15.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));

                    List<TabTrafic> TradodKarkerdRozane15 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars15 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList15 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel15 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod15 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo15 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs15 = new List<HozorKhales>();
                    int TedadVaghCheshmak15 = 0;
                    string SectionToSection15 = "false";
                    int count15 = mylist15.Count;

                    int absValue15 = 0;
                    int TatilatBadazGhaybat15 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas15 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count15 > 0)
                    {
                        for (int i15 = 0; i15 <= mylist15.Count - 1; i15++)
                        {
                            reportKarkardRozaneh15.StartProcedure(date115,
                                date215,
                                DropDownList1.SelectedIndex,
                                mylist15[i15],
                                ref TradodKarkerdRozane15,
                                ref listGlobalVars15,
                                ref AbsentPresentList15,
                                ref shDayListInfo15,
                                ref TedadVaghCheshmak15,
                                prm,
                                TatilatBadazGhaybat15,
                                milanydas15,
                                ref AbsentPersonnel15,
                                ref EvantTradodInaPeriod15,
                                ref HozorKhaleseHaySecs15,
                                absValue15,
                                repid);
                            UcMessageBox1.Text = (i15 + 1).ToString() + "/" + count15.ToString();
                        }

                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel15 != null)
                        {
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel15.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel15.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintTakhiereNSaat.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTakhiereNSaat.rdlc";

                            // SectionToSection is computed after the path, with the same opposite
                            // mapping.
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection15 = "false";
                            }
                            else
                            {
                                SectionToSection15 = "true";
                            }
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection15);

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle shows both dates and txtSTime as typed, as the delay
                            // figure.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format(" پرسنلی که از تاریخ {0} تا {1} بیش از {2} ساعت تاخیر داشته اند "
                            , csFunctions.GetPersianDatedouble(date115, true)
                            , csFunctions.GetPersianDatedouble(date215, true)
                            , txtSTime.Text));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 16://rpt eslahate tradod
                    // Case 16 uses ReportUserChangeTradod with the page-level oprationstr.
                    double date116 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date216 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    
                    // Passed as true to the filter call.
                    bool IsCardNO16 = true;
                    double diff13 = csFunctions.DiffDate(date116, date216) + 1;
                    if (diff13 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    UcReportFilterMain1.btnMain_Click(null, null, date116, date216, IsCardNO16);
                    List<EMPLOYEE> mylist16 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist16.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }

                    
                    // Filled by startProcedure through ref.
                    List<AbsentPersonnel> AbsentPersonnel16 = new List<AbsentPersonnel>();
                    // A separate calculator class whose method name starts with a lower-case s.
                    ReportUserChangeTradod UserChangeTradod = new ReportUserChangeTradod();
                    // One call receives the whole list, the range and oprationstr.
                    UserChangeTradod.startProcedure(mylist16,date116, date216, oprationstr, ref AbsentPersonnel16);
                            // In this case the viewer is reset and the data source added before
                            // the count and null checks below, so those branches run with the new
                            // source already attached.
                            ReportViewer1.Reset();
                            ReportDataSource rds16 = new ReportDataSource();
                            rds16.Name = "AbsentPersonnel";

                            // The same sort pattern on AbsentPersonnel rows.
                            IOrderedEnumerable<AbsentPersonnel> gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg16 = AbsentPersonnel16.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds16.Value = gg16.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds16);

                            // Taken after binding; the list is already known to be non-empty from
                            // the return above.
                            int count16 = mylist16.Count;
                            if (count16 > 0)
                            {
                                // Null only if startProcedure assigned null.
                                if (AbsentPersonnel16 != null)
                                {
                                    // Index 0 picks repPrintUserChangeTradod1.rdlc and index 1
                                    // picks repPrintUserChangeTradod.rdlc.
                                    if (RadioButtonListEslahateTradod.SelectedIndex == 0)
                                    {
                                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintUserChangeTradod1.rdlc";
                                    }
                                    else if (RadioButtonListEslahateTradod.SelectedIndex == 1)
                                    {
                                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintUserChangeTradod.rdlc";
                                    }
                                    ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                                    ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("اصلاحات مربوط به تردد از تاریخ {0} تا {1} "
                                    , csFunctions.GetPersianDatedouble(date116, true)
                                    , csFunctions.GetPersianDatedouble(date216, true)));

                                    ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                                    ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                                    // Only four parameters: case 16 sends no SectionToSection.
                                    ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parRepTitleSeldaFen, parSubTitle , parDate , parSubFooter });                                                        

                                    Panel1.Visible = true;
                                }
                                else
                                {
                                    hdFiterShowType.Value = "1";
                                    UcMessageBox1.Text = "اطلاعات وجود ندارد";
                                }
                            }
                            else
                            {
                                hdFiterShowType.Value = "1";
                                UcMessageBox1.Text = "شماره کارت پیدا نشد";
                            }                    
                    break;
                case 17:
                    ////Koli Gozaresh

                    double date117 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    // Case 17 also reads the troubleshooting grid's checkboxes to decide which
                    // checks the calculator runs.
                    double date217 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    bool IsCardNO17 = true;
                    double diff17 = csFunctions.DiffDate(date117, date217) + 1;
                    if (diff17 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                            
                        
                    UcReportFilterMain1.btnMain_Click(null, null, date117, date217, IsCardNO17);
                    List<EMPLOYEE> mylist17 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist17.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }

                    // The troubleshooting item list is restored from ViewState into the page field
                    // _troubleshootingItems. Its order must match the grid's data rows.
                    _troubleshootingItems = (List<troubleshootingItems>)ViewState["troubleshootingItems"];
                    
                    // A running index into _troubleshootingItems that advances only on data rows.
                    int currentIndxe = 0;
                    // Only data rows advance currentIndxe, so header and footer rows do not shift
                    // the mapping: the first data row updates item 0, the second item 1, and so
                    // on.
                    foreach (GridViewRow item in GridViewTroubleShooting.Rows)
                    {
                        if (item.RowType == DataControlRowType.DataRow)
                        {
                            // The checkbox is taken as the second control of the fourth cell. A
                            // change in the grid's template layout breaks this cast or index.
                            CheckBox chk = (CheckBox)item.Cells[3].Controls[1];
                            // Copies the checked state into the matching item. More data rows than
                            // items would index past the list and throw.
                            _troubleshootingItems[currentIndxe].Selected = chk.Checked;
                            currentIndxe++;
                        }
                    }

                    ReportKarkardRozaneh reportKarkardRozaneh17 = new ReportKarkardRozaneh();   

                    List<TabTrafic> TradodKarkerdRozane17 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars17 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList17 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel17 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod17 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo17 = new DayList();
                    string SectionToSection17 = "false";
                    List<HozorKhales> HozorKhaleseHaySecs17 = new List<HozorKhales>();
                    int absValue17 = 0;
                    int count17 = mylist17.Count;
                    int TedadVaghCheshmak17 = 0;
                    int MakhsoosParents17 = 0;
                    int MaxTiksEvent17 = 0;
                    // REGIS_MOR takes the summary radio index, as in case 2.
                    reportKarkardRozaneh17.REGIS_MOR = radioGrpKholaseVazieyat.SelectedIndex;
                    if (count17 > 0)
                    {
                        // Each flag is found by Parm_Name compared in upper case, so "abs_days"
                        // matches "ABS_DAYS". FirstOrDefault returns null when the name is absent,
                        // and reading .Selected then throws.
                        reportKarkardRozaneh17.TradodNaghesPrn = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "TradodNaghesPrn".ToUpper()).FirstOrDefault().Selected;
                        // The ABS_DAYS item drives AbsentPrn.
                        reportKarkardRozaneh17.AbsentPrn = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "ABS_DAYS".ToUpper()).FirstOrDefault().Selected;
                        // The MojavezRozanePrn item drives the flag of the same name.
                        reportKarkardRozaneh17.MojavezRozanePrn = _troubleshootingItems.Where(c => c.Parm_Name.ToUpper() == "MojavezRozanePrn".ToUpper()).FirstOrDefault().Selected;
                        // The whole list is also handed to the calculator before the loop, so
                        // every call sees the same selections.
                        reportKarkardRozaneh17._troubleshootingItems = _troubleshootingItems;

                        // The per-employee loop with zero-valued option arguments, as in cases 1
                        // and 2.
                        for (int i17 = 0; i17 <= mylist17.Count - 1; i17++)
                        {
                            reportKarkardRozaneh17.StartProcedure(date117,
                                date217,
                                DropDownList1.SelectedIndex,
                                mylist17[i17],
                                ref TradodKarkerdRozane17,
                                ref listGlobalVars17,
                                ref AbsentPresentList17,
                                ref shDayListInfo17,
                                ref TedadVaghCheshmak17,
                                prm,
                                MakhsoosParents17,
                                MaxTiksEvent17,
                                ref AbsentPersonnel17,
                                ref EvantTradodInaPeriod17,
                                ref HozorKhaleseHaySecs17,
                                absValue17,
                                repid);

                            UcMessageBox1.Text = (i17 + 1).ToString() + "/" + count17.ToString();
                        }

                        // After the loop, the bound rows come from the calculator's
                        // _TabTrafic_TroubleShooting, keeping only rows with ShowRow true. The ref
                        // list filled by StartProcedure is replaced.
                        TradodKarkerdRozane17 = reportKarkardRozaneh17._TabTrafic_TroubleShooting.Where(c => c.ShowRow == true).ToList();

                        ReportViewer1.Reset();
                        ReportDataSource rds2 = new ReportDataSource();
                        rds2.Name = "TabTrafic";

                        // Sorting uses the TabTrafic keys, as in case 5.
                        IOrderedEnumerable<TabTrafic> gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.Emp_no);
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Emp_no);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.C_SEC_NO).ThenBy(xResult => xResult.C_Pers_NO);
                            }
                        }
                        else
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.Emp_no);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = TradodKarkerdRozane17.OrderBy(xResult => xResult.C_Pers_NO);
                            }
                        }

                        rds2.Value = gg.ToList();


                        ReportViewer1.LocalReport.DataSources.Add(rds2);

                        // The report file is repPrintTroubleShooting.rdlc.
                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTroubleShooting.rdlc";

                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection17 = "false";
                        }
                        else
                        {
                            SectionToSection17 = "true";
                        }
                        ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection17);

                        ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                        ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("اشکال یابی تردد از تاریخ {0} تا {1} "
                        , csFunctions.GetPersianDatedouble(date117, true)
                        , csFunctions.GetPersianDatedouble(date217, true)));

                        ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                        // Five parameters set, then the report is refreshed.
                        ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                        ReportViewer1.LocalReport.Refresh();
                        Panel1.Visible = true;
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 18://rpt takhire nbaz baladterazSaat
                    // Case 18 filters by a repeat count and a total time after the loop.
                    double date118 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date218 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    bool IsCardNO18 = true;
                    double diff18 = csFunctions.DiffDate(date118, date218) + 1;
                    if (diff18 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    // Case 18 needs txtSTime and txtETime0, not txtETime.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime0.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }
                    UcReportFilterMain1.btnMain_Click(null, null, date118, date218, IsCardNO18);
                    List<EMPLOYEE> mylist18 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist18.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh18 = new ReportKarkardRozaneh();
                    // The start time becomes an hhmm integer on the instance.
                    reportKarkardRozaneh18.repS_Time = int.Parse(txtSTime.Text.Replace(":", ""));

                    List<TabTrafic> TradodKarkerdRozane18 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars18 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList18 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel18 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod18 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo18 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs18 = new List<HozorKhales>();
                    int TedadVaghCheshmak18 = 0;
                    string SectionToSection18 = "false";
                    int count18 = mylist18.Count;

                    int absValue18 = 0;
                    int TatilatBadazGhaybat18 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas18 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count18 > 0)
                    {
                        for (int i18 = 0; i18 <= mylist18.Count - 1; i18++)
                        {
                            reportKarkardRozaneh18.StartProcedure(date118,
                                date218,
                                DropDownList1.SelectedIndex,
                                mylist18[i18],
                                ref TradodKarkerdRozane18,
                                ref listGlobalVars18,
                                ref AbsentPresentList18,
                                ref shDayListInfo18,
                                ref TedadVaghCheshmak18,
                                prm,
                                TatilatBadazGhaybat18,
                                milanydas18,
                                ref AbsentPersonnel18,
                                ref EvantTradodInaPeriod18,
                                ref HozorKhaleseHaySecs18,
                                absValue18,
                                repid);
                            UcMessageBox1.Text = (i18 + 1).ToString() + "/" + count18.ToString();
                        }

                        // Both thresholds are parsed only after the loop. txtETime0 is stripped of
                        // colons, so "01:30" becomes 130.
                        int SumTime = int.Parse(txtETime0.Text.Replace(":", ""));
                        // txtTedadDafaat must be a plain integer, or int.Parse throws after all
                        // the calculation work.
                        int TedsdDafeat = int.Parse(txtTedadDafaat.Text);

                        // Keeps rows with SumPrvi at least the count and CARD1 above the time.
                        // With count 3 and time 130, a row with SumPrvi 4 and CARD1 145 stays; one
                        // with SumPrvi 2, or with CARD1 130, is dropped.
                        AbsentPersonnel18 = AbsentPersonnel18.Where(c => c.SumPrvi >= TedsdDafeat && c.CARD1 > SumTime).ToList();
                        // Where followed by ToList always yields a list, possibly empty, so this
                        // test always passes.
                        if (AbsentPersonnel18 != null)
                        {
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel18.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel18.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);
                            // The report file is repPrintTakhiereNBarNSaat.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTakhiereNBarNSaat.rdlc";

                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection18 = "false";
                            }
                            else
                            {
                                SectionToSection18 = "true";
                            }
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection18);

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle prints txtTedadDafaat and txtSTime as typed; txtETime0,
                            // used in the filter, does not appear.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format(" افرادیکه از {0} تا {1} حد اقل  {2} بار بیش از {3} تاخیر داشته اند "
                            , csFunctions.GetPersianDatedouble(date118, true)
                            , csFunctions.GetPersianDatedouble(date218, true)
                            , txtTedadDafaat.Text
                            , txtSTime.Text));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 19://rpt takhire service
                    // Case 19 needs only the date range and the standard options.
                    double date119 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date219 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    
                    bool IsCardNO19 = true;
                    double diff19 = csFunctions.DiffDate(date119, date219) + 1;
                    if (diff19 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date119, date219, IsCardNO19);
                    List<EMPLOYEE> mylist19 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist19.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator with no extra instance settings.
                    ReportKarkardRozaneh reportKarkardRozaneh19 = new ReportKarkardRozaneh();
                    
                    List<TabTrafic> TradodKarkerdRozane19 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars19 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList19 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel19 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod19 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo19 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs19 = new List<HozorKhales>();
                    int TedadVaghCheshmak19 = 0;
                    string SectionToSection19 = "false";
                    int count19 = mylist19.Count;

                    int absValue19 = 0;
                    int TatilatBadazGhaybat19 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas19 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count19 > 0)
                    {
                        for (int i19 = 0; i19 <= mylist19.Count - 1; i19++)
                        {
                            reportKarkardRozaneh19.StartProcedure(date119,
                                date219,
                                DropDownList1.SelectedIndex,
                                mylist19[i19],
                                ref TradodKarkerdRozane19,
                                ref listGlobalVars19,
                                ref AbsentPresentList19,
                                ref shDayListInfo19,
                                ref TedadVaghCheshmak19,
                                prm,
                                TatilatBadazGhaybat19,
                                milanydas19,
                                ref AbsentPersonnel19,
                                ref EvantTradodInaPeriod19,
                                ref HozorKhaleseHaySecs19,
                                absValue19,
                                repid);
                            UcMessageBox1.Text = (i19 + 1).ToString() + "/" + count19.ToString();
                        }
                        
                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel19 != null)
                        {
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel19.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel19.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);

                            // The report file is repPrintTakhiereService.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintTakhiereService.rdlc";

                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection19 = "false";
                            }
                            else
                            {
                                SectionToSection19 = "true";
                            }
                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection19);

                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle shows the range only.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("مجموع تاخیر سرویس پرسنل از تاریخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date119, true)
                            , csFunctions.GetPersianDatedouble(date219, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }
                    
                    break;
                case 20://rpt Amare morkhasi saati
                    // Case 20 passes the statistics radio option both to the calculator and to the
                    // report.
                    double date120 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date220 = DatePicker2.SelectedDateTime.Value.ToOADate();

                    bool IsCardNO20 = true;
                    double diff20 = csFunctions.DiffDate(date120, date220) + 1;
                    if (diff20 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date120, date220, IsCardNO20);
                    List<EMPLOYEE> mylist20 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist20.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    ReportKarkardRozaneh reportKarkardRozaneh20 = new ReportKarkardRozaneh();

                    List<TabTrafic> TradodKarkerdRozane20 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars20 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList20 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel20 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod20 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo20 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs20 = new List<HozorKhales>();
                    int TedadVaghCheshmak20 = 0;

                    string SectionToSection20 = "false";
                    int count20 = mylist20.Count;

                    int absValue20 = 0;
                    int TatilatBadazGhaybat20 = drpTatilatBadazGhaybat.SelectedIndex;
                    // radioAmarMorkhasiSaati is set on the calculator before the loop, so all
                    // employees share it.
                    reportKarkardRozaneh20.radioAmarMorkhasiSaati = radioAmarMorkhasiSaati.SelectedIndex;
                    // Parsed even though the subtitle does not use it; non-numeric text throws.
                    int milanydas20 = int.Parse(txtPERMIT_DAYS.Text);
                    if (count20 > 0)
                    {
                        for (int i20 = 0; i20 <= mylist20.Count - 1; i20++)
                        {
                            reportKarkardRozaneh20.StartProcedure(date120,
                                date220,
                                DropDownList1.SelectedIndex,
                                mylist20[i20],
                                ref TradodKarkerdRozane20,
                                ref listGlobalVars20,
                                ref AbsentPresentList20,
                                ref shDayListInfo20,
                                ref TedadVaghCheshmak20,
                                prm,
                                TatilatBadazGhaybat20,
                                milanydas20,
                                ref AbsentPersonnel20,
                                ref EvantTradodInaPeriod20,
                                ref HozorKhaleseHaySecs20,
                                absValue20,
                                repid);
                            UcMessageBox1.Text = (i20 + 1).ToString() + "/" + count20.ToString();
                        }
                        
                        // Null only if the calculator assigned null.
                        if (AbsentPersonnel20 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection20 = "false";
                            }
                            else
                            {
                                SectionToSection20 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel20.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel20.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);

                            // The report file is repPrintAmarMorkhasiSaati.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintAmarMorkhasiSaati.rdlc";

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection20);
                            // The radio index is also sent as a string parameter, for example
                            // index 1 becomes "1".
                            ReportParameter parradioAmarMorkhasiSaati = new ReportParameter("radioAmarMorkhasiSaati", radioAmarMorkhasiSaati.SelectedIndex.ToString());
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("آمار مجموع مجوزهای ساعتی از تاريخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date120, true)
                            , csFunctions.GetPersianDatedouble(date220, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            // Six parameters, including the radio value.
                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parradioAmarMorkhasiSaati ,parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
                case 21://rpt amar mojavezhay saati dar bazeh zamani
                    // Case 21 uses the ReportMojavezhayeSaatiInaPeriod class with two times.
                    double date121 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date221 = DatePicker2.SelectedDateTime.Value.ToOADate();

                    bool IsCardNO21 = true;
                    double diff21 = csFunctions.DiffDate(date121, date221) + 1;
                    if (diff21 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    // Both times are required after the 31-day check.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date121, date221, IsCardNO21);
                    List<EMPLOYEE> mylist21 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist21.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }

                    string SectionToSection21 = "false";
                    // One calculator call over the whole list, with no per-employee loop.
                    ReportMojavezhayeSaatiInaPeriod reportMojavezhayeSaatiInaPeriod21 = new ReportMojavezhayeSaatiInaPeriod();

                    List<AbsentPersonnel> AbsentPersonnel21 = new List<AbsentPersonnel>();
                    // Start and end times as hhmm integers, for example "10:00" and "12:15" give
                    // 1000 and 1215.
                    int exTime21 = int.Parse(txtSTime.Text.Replace(":", ""));
                    int exTime2221 = int.Parse(txtETime.Text.Replace(":", ""));
                    // The statistics radio index is passed by value.
                    int AmarMorkhasiSaati21 = radioAmarMorkhasiSaati.SelectedIndex;
                    // Fills AbsentPersonnel21 by ref.
                    reportMojavezhayeSaatiInaPeriod21.StartProcedure(mylist21,
                                date121,
                                date221 ,                                 
                                exTime21,
                                exTime2221,                                
                                AmarMorkhasiSaati21,
                                ref AbsentPersonnel21
                                );
                        // Null only if StartProcedure assigned null.
                        if (AbsentPersonnel21 != null)
                        {
                            if(UcReportFilterMain1.IsSectionToSection()){
                                SectionToSection21 = "false";
                            }
                            else{
                                SectionToSection21 = "true";            
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel21.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel21.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();
                            
                            ReportViewer1.LocalReport.DataSources.Add(rds2);

                            // radioOlavyat index 0 selects repPrintMojavezhayeSaatiInaPeriod.rdlc;
                            // any other index selects the variant ending in 1.
                            if (radioOlavyat.SelectedIndex == 0)
                            {
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintMojavezhayeSaatiInaPeriod.rdlc";
                            }
                            else
                            {
                                ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintMojavezhayeSaatiInaPeriod1.rdlc";
                            }

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection21);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle shows the range only.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("مجوزهای ساعتی از تاريخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date121, true)
                            , csFunctions.GetPersianDatedouble(date221, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    
                    break;
                case 22://rpt mojavezhaye saati vaghte nahar
                    // Case 22 uses ReportMojaveshayeSaatiVaghteNahar with two times and a permit
                    // type from a dropdown.
                    double date122 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date222 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    
                    bool IsCardNO22 = true;
                    double diff22 = csFunctions.DiffDate(date122, date222) + 1;
                    if (diff22 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    // Both times are required, as in case 21.
                    if (txtSTime.Text.Replace(":", "") == "" || txtETime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date122, date222, IsCardNO22);
                    List<EMPLOYEE> mylist22 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist22.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }

                    string SectionToSection22 = "false";
                    // One call over the whole list.
                    ReportMojaveshayeSaatiVaghteNahar reportMojaveshayeSaatiVaghteNahar22 = new ReportMojaveshayeSaatiVaghteNahar();

                    List<AbsentPersonnel> AbsentPersonnel22 = new List<AbsentPersonnel>();
                    int exTime22 = int.Parse(txtSTime.Text.Replace(":", ""));
                    int exTime2222 = int.Parse(txtETime.Text.Replace(":", ""));
                    // The dropdown's SelectedValue, not its index, is parsed to an int. Its
                    // SelectedItem.Text goes into the subtitle, so each item's value and text must
                    // describe the same choice.
                    int MojavezSaatiVaghteNahar22 = int.Parse(DropDownListMojavezSaatiVaghteNahar.SelectedValue);
                    // Fills AbsentPersonnel22 by ref.
                    reportMojaveshayeSaatiVaghteNahar22.StartProcedure(mylist22,
                                date122,
                                date222,
                                exTime22,
                                exTime2222,
                                MojavezSaatiVaghteNahar22,
                                ref AbsentPersonnel22
                                );
                    // Null only if StartProcedure assigned null.
                    if (AbsentPersonnel22 != null)
                    {
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            SectionToSection22 = "false";
                        }
                        else
                        {
                            SectionToSection22 = "true";
                        }
                        ReportViewer1.Reset();
                        ReportDataSource rds2 = new ReportDataSource();
                        rds2.Name = "AbsentPersonnel";

                        IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel22.OrderBy(xResult => xResult.Emp_No);
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                            }
                        }
                        else
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPersonnel22.OrderBy(xResult => xResult.Pers_No);
                            }
                        }

                        rds2.Value = gg.ToList();
                        
                        ReportViewer1.LocalReport.DataSources.Add(rds2);

                        // The report file is repPrintMojavezhayeSaatiVaghteNahar.rdlc.
                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintMojavezhayeSaatiVaghteNahar.rdlc";

                        ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection22);
                        ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                        // The subtitle inserts the dropdown item's display text before the two
                        // dates.
                        ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("تعداد مجوزهای {0} از تاريخ {1} تا {2} "
                        , DropDownListMojavezSaatiVaghteNahar.SelectedItem.Text
                        , csFunctions.GetPersianDatedouble(date122, true)
                        , csFunctions.GetPersianDatedouble(date222, true)));

                        ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                        ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                        ReportViewer1.LocalReport.Refresh();
                        Panel1.Visible = true;
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "اطلاعات وجود ندارد";
                    }
                    
                    break;
                case 23://rpt mojavezhaye saati avale vaght
                    // Case 23 needs a date range and one time.
                    double date123 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date223 = DatePicker2.SelectedDateTime.Value.ToOADate();

                    bool IsCardNO23 = true;
                    double diff23 = csFunctions.DiffDate(date123, date223) + 1;
                    if (diff23 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }
                    // Only the start time is required.
                    if (txtSTime.Text.Replace(":", "") == "")
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا زمان را وارد نمایید.";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date123, date223, IsCardNO23);
                    List<EMPLOYEE> mylist23 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist23.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }

                    string SectionToSection23 = "false";
                    // One calculator call over the whole list.
                    ReportMojavezhayeSaatiAvaleVaght reportMojavezhayeSaatiAvaleVaght23 = new ReportMojavezhayeSaatiAvaleVaght();

                    List<AbsentPersonnel> AbsentPersonnel23 = new List<AbsentPersonnel>();
                    int exTime23 = int.Parse(txtSTime.Text.Replace(":", ""));
                    // The same dropdown value as case 22, parsed from SelectedValue.
                    int MojavezSaatiVaghteNahar23 = int.Parse(DropDownListMojavezSaatiVaghteNahar.SelectedValue);
                    // Receives the list, the range, the time and the dropdown value, and fills
                    // AbsentPersonnel23 by ref.
                    reportMojavezhayeSaatiAvaleVaght23.StartProcedure(mylist23,
                                date123,
                                date223,
                                exTime23,
                                MojavezSaatiVaghteNahar23,
                                ref AbsentPersonnel23
                                );
                    if (AbsentPersonnel23 != null)
                    {
                        // Here SectionToSection follows dropbazekrejozieyat rather than the filter
                        // control: index 0 sends "true" and any other index "false". Sorting still
                        // uses UcReportFilterMain1.
                        if (dropbazekrejozieyat.SelectedIndex == 0)
                        {
                            SectionToSection23 = "true";
                        }
                        else
                        {
                            SectionToSection23 = "false";
                        }
                        ReportViewer1.Reset();
                        ReportDataSource rds2 = new ReportDataSource();
                        rds2.Name = "AbsentPersonnel";

                        IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel23.OrderBy(xResult => xResult.Emp_No);
                        if (UcReportFilterMain1.IsSectionToSection())
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                            }
                        }
                        else
                        {
                            if (UcReportFilterMain1.RoprtOrder() == 0)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Emp_No);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 1)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                            }
                            else if (UcReportFilterMain1.RoprtOrder() == 2)
                            {
                                gg = AbsentPersonnel23.OrderBy(xResult => xResult.Pers_No);
                            }
                        }

                        rds2.Value = gg.ToList();

                        ReportViewer1.LocalReport.DataSources.Add(rds2);

                        ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintMojavezhayeSaatiAvaleVaght.rdlc";

                        ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection23);
                        ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                        // The subtitle includes the dropdown item's text and the range.
                        ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("مجموع مجوزهای {0} اول وقت از تاريخ {1} تا {2} "
                        , DropDownListMojavezSaatiVaghteNahar.SelectedItem.Text
                        , csFunctions.GetPersianDatedouble(date123, true)
                        , csFunctions.GetPersianDatedouble(date223, true)));

                        ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                        ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                        ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate, parSubFooter });

                        ReportViewer1.LocalReport.Refresh();
                        Panel1.Visible = true;
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "اطلاعات وجود ندارد";
                    }
                    
                    break;
                case 24:

                    // Case 24 runs the ReportKarkardRozaneh loop with the
                    // DropDownListMojavezSaatiVaghteNahar value.
                    double date124 = DatePicker1.SelectedDateTime.Value.ToOADate();
                    double date224 = DatePicker2.SelectedDateTime.Value.ToOADate();
                    

                    bool IsCardNO24 = true;
                    double diff24 = csFunctions.DiffDate(date124, date224) + 1;
                    if (diff24 > 31)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "حد اکثر 31 روز می توانید گزارش بگیرید";
                        return;
                    }

                    UcReportFilterMain1.btnMain_Click(null, null, date124, date224, IsCardNO24);
                    List<EMPLOYEE> mylist24 = (List<EMPLOYEE>)Session["Employees"];
                    if (mylist24.Count == 0)
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "لطفا ابتدا یک نفر انتخاب نمایید";
                        return;
                    }
                    // The same calculator as the other loop-based cases.
                    ReportKarkardRozaneh reportKarkardRozaneh24 = new ReportKarkardRozaneh();

                    List<TabTrafic> TradodKarkerdRozane24 = new List<TabTrafic>();
                    List<GlobalVars> listGlobalVars24 = new List<GlobalVars>();
                    List<AbsentPresent> AbsentPresentList24 = new List<AbsentPresent>();
                    List<AbsentPersonnel> AbsentPersonnel24 = new List<AbsentPersonnel>();
                    List<TradodDarYekRozKhas> EvantTradodInaPeriod24 = new List<TradodDarYekRozKhas>();
                    DayList shDayListInfo24 = new DayList();
                    List<HozorKhales> HozorKhaleseHaySecs24 = new List<HozorKhales>();
                    int TedadVaghCheshmak24 = 0;
                    string SectionToSection24 = "false";
                    int count24 = mylist24.Count;

                    int absValue24 = 0;
                    int TatilatBadazGhaybat24 = drpTatilatBadazGhaybat.SelectedIndex;
                    int milanydas24 = int.Parse(txtPERMIT_DAYS.Text);
                    // radioAmarMorkhasiSaati here receives the parsed dropdown value rather than
                    // the radio index used in case 20.
                    reportKarkardRozaneh24.radioAmarMorkhasiSaati = int.Parse(DropDownListMojavezSaatiVaghteNahar.SelectedValue);
                    if (count24 > 0)
                    {
                        for (int i24 = 0; i24 <= mylist24.Count - 1; i24++)
                        {
                            // The per-employee loop with the holiday and permit-day options.
                            reportKarkardRozaneh24.StartProcedure(date124,
                                date224,
                                DropDownList1.SelectedIndex,
                                mylist24[i24],
                                ref TradodKarkerdRozane24,
                                ref listGlobalVars24,
                                ref AbsentPresentList24,
                                ref shDayListInfo24,
                                ref TedadVaghCheshmak24,
                                prm,
                                TatilatBadazGhaybat24,
                                milanydas24,
                                ref AbsentPersonnel24,
                                ref EvantTradodInaPeriod24,
                                ref HozorKhaleseHaySecs24,
                                absValue24,
                                repid);
                            UcMessageBox1.Text = (i24 + 1).ToString() + "/" + count24.ToString();
                        }

                        // Stored under SecMajmoeMojavezhayeSaatiBedoneBazgasht before the null
                        // check, replacing any earlier entry with that key.
                        Session.Add("SecMajmoeMojavezhayeSaatiBedoneBazgasht", AbsentPersonnel24);
                        if (AbsentPersonnel24 != null)
                        {
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                SectionToSection24 = "false";
                            }
                            else
                            {
                                SectionToSection24 = "true";
                            }
                            ReportViewer1.Reset();
                            ReportDataSource rds2 = new ReportDataSource();
                            rds2.Name = "AbsentPersonnel";

                            IOrderedEnumerable<AbsentPersonnel> gg = AbsentPersonnel24.OrderBy(xResult => xResult.Emp_No);
                            if (UcReportFilterMain1.IsSectionToSection())
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Sec_No).ThenBy(xResult => xResult.Pers_No);
                                }
                            }
                            else
                            {
                                if (UcReportFilterMain1.RoprtOrder() == 0)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Emp_No);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 1)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Family).ThenBy(xResult => xResult.Name);
                                }
                                else if (UcReportFilterMain1.RoprtOrder() == 2)
                                {
                                    gg = AbsentPersonnel24.OrderBy(xResult => xResult.Pers_No);
                                }
                            }

                            rds2.Value = gg.ToList();

                            ReportViewer1.LocalReport.DataSources.Add(rds2);

                            // The report file is
                            // repPrintMajmoeMojavezhayeSaatiBedoneBazgasht.rdlc.
                            ReportViewer1.LocalReport.ReportPath = @"Reports\repPrintMajmoeMojavezhayeSaatiBedoneBazgasht.rdlc";

                            ReportParameter parSectionToSection = new ReportParameter("SectionToSection", SectionToSection24);
                            ReportParameter parRepTitleSeldaFen = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
                            // The subtitle uses the summary wording with the range.
                            ReportParameter parSubTitle = new ReportParameter("RepSubTitle", string.Format("خلاصه وضعيت از تاريخ {0} تا {1} "
                            , csFunctions.GetPersianDatedouble(date124, true)
                            , csFunctions.GetPersianDatedouble(date224, true)));

                            ReportParameter parDate = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
                            ReportParameter parSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(userRoll));

                            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { parSectionToSection, parRepTitleSeldaFen, parSubTitle, parDate , parSubFooter });

                            ReportViewer1.LocalReport.Refresh();
                            Panel1.Visible = true;
                        }
                        else
                        {
                            hdFiterShowType.Value = "1";
                            UcMessageBox1.Text = "اطلاعات وجود ندارد";
                        }
                    }
                    else
                    {
                        hdFiterShowType.Value = "1";
                        UcMessageBox1.Text = "شماره کارت پیدا نشد";
                    }                    
                    break;
            }
            // Restores the static month index after the switch. This line runs after any case that
            // ends with break, or when repid matches no case.
            csFunctions.MonthIndexer = 1;
        }

        
    }
}
