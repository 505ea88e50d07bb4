/*
 * Builds a printable employee list in a local RDLC report, filtered by whichever of sixteen
 * criteria is picked in the rgrpPersonnelwithSpecialGroup radio list. On the first request the
 * page stores its access form name in ViewState and Session and fills the position, service and
 * group dropdowns through a shared CoreProvider. Changing the radio selection hides the report
 * panel and shows only the dropdown that the chosen criterion needs. btnView_Click maps the
 * selected index to one SQL query over EMPLOYEE joined to SECTIONS, sorts the rows by EMP_NO and
 * hands them to ReportViewer1 with a fixed set of parameters, six of which some criteria switch to
 * "false".
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Common;
using Core;
using SeldaFen.UserControls;
using Microsoft.Reporting.WebForms;
using System.Data.Linq;
using System.Data.Common;
namespace SeldaFen
{
    public partial class frmrepListPersonnelwithSpecialGroup : System.Web.UI.Page
    {
        /// <summary>
        /// Single provider instance, used by Page_Load to fill the dropdowns and by btnView_Click
        /// to build the report footer.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
       protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request. Postbacks skip this block, so the dropdown items and
            // the changed text of radio item 15 must come back through the controls' own postback
            // state.
            if (!IsPostBack)
            {
                // The form name goes into ViewState so that btnView_Click can read it later for
                // the report footer. The same name is also stored in Session under "FormID".
                CheckUserAccess1.FormName = eltAccessFormNames.acN82.ToString();
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);


                // The empty list created here is replaced straight away by the provider's result.
                List<SERVICE> sercList = new List<SERVICE>();
                sercList = _stProvider.SERVICE_GetAll();
                this.drpService.DataSource = sercList;
                // SERVIC_NO becomes the SelectedValue that case 14 of btnView_Click compares with
                // servic_no.
                this.drpService.DataValueField = "SERVIC_NO";
                this.drpService.DataTextField = "TITLE";
                this.drpService.DataBind();

                List<POSITION> posList = new List<POSITION>();
                posList = _stProvider.POSITION_GetAll();
                this.drpPosition.DataSource = posList;
                // POS_NO becomes the SelectedValue that case 12 of btnView_Click compares with
                // Pos_No.
                this.drpPosition.DataValueField = "POS_NO";
                this.drpPosition.DataTextField = "TITLE";
                this.drpPosition.DataBind();

                List<SPECIAL_GRP> spgrpList = new List<SPECIAL_GRP>();
                spgrpList = _stProvider.SPECIAL_GRP_GetAll();
                // Radio item 15 depends on special groups existing. With at least one group, its
                // caption is taken from GRP4_TIT of useParmfileDate(). With none, the item is
                // disabled so the case 15 query is never offered. The radio list needs at least
                // sixteen items, or Items[15] throws.
                if (spgrpList.Count > 0)
                {
                    this.rgrpPersonnelwithSpecialGroup.Items[15].Text = _stProvider.useParmfileDate().GRP4_TIT;
                    this.drpGrp4.DataSource = spgrpList;
                    // spgrp_no feeds the GRP4_NO filter in case 15 of btnView_Click.
                    this.drpGrp4.DataValueField = "spgrp_no";
                    this.drpGrp4.DataTextField = "title";
                    this.drpGrp4.DataBind();
                }
                else
                    rgrpPersonnelwithSpecialGroup.Items[15].Enabled = false;
            }
        }
        /// <summary>
        /// Hides Panel1 so that a report built for the previous criterion is not left on screen. It
        /// then hides all three dropdowns and shows only the one the new index needs: 12 for
        /// position, 14 for service, 15 for group. Every other index leaves all three hidden.
        /// </summary>
        protected void rgrpPersonnelwithSpecialGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.Panel1.Visible = false;
            this.drpPosition.Visible = false;
            this.drpService.Visible = false;
            this.drpGrp4.Visible = false;
            switch (rgrpPersonnelwithSpecialGroup.SelectedIndex)
            {

                case 12: drpPosition.Visible = true; break;
                case 14: drpService.Visible = true; break;
                case 15: drpGrp4.Visible = true; break;

            }
        }

        /// <summary>
        /// Builds and shows the report for the current radio selection. Each query runs on a new
        /// data context, and the method stops with a message when nothing matches.
        /// </summary>
        protected void btnView_Click(object sender, EventArgs e)
        {

            // This was written to ViewState during the first load. It is passed to GetRepSubFooter
            // below.
            string formName = (string)this.ViewState["UserAccessFormName"];

            // The panel stays hidden unless the method reaches its end, so an empty result never
            // shows an old report.
            this.Panel1.Visible = false;
            List<EmployeeSection> list = new List<EmployeeSection>();
            // A new data context is created on every click, from the "ZaltaVelConnection"
            // connection string.
            ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);


            // Reset clears the viewer before the "EmployeeSection" data source is added again.
            // Without it, repeated clicks would pile up data sources on the same LocalReport.
            ReportViewer1.Reset();
            ReportDataSource _dataset1 = new ReportDataSource();
            // All six flags start as "true". Case 7 sets flag 1 to "false", case 9 sets flag 2,
            // case 10 sets flags 3 and 4, and case 11 sets flags 5 and 6. The flags go to the
            // report as strings.
            ReportParameter Report_Parameter_1 = new ReportParameter("Report_Parameter_1", "true");
            ReportParameter Report_Parameter_2 = new ReportParameter("Report_Parameter_2", "true");
            ReportParameter Report_Parameter_3 = new ReportParameter("Report_Parameter_3", "true");
            ReportParameter Report_Parameter_4 = new ReportParameter("Report_Parameter_4", "true");
            ReportParameter Report_Parameter_5 = new ReportParameter("Report_Parameter_5", "true");
            ReportParameter Report_Parameter_6 = new ReportParameter("Report_Parameter_6", "true");


            // SelectedIndex is -1 when nothing is chosen. No case matches then, so list stays
            // empty and the "not found" path below runs.
            int index = this.rgrpPersonnelwithSpecialGroup.SelectedIndex;
            switch (index)
            {

                case 0:
                    // Every query selects the same columns so that the rows map onto
                    // EmployeeSection. Each one also keeps IS_MEHMAN=0 and iscut=0. Cases 0 and 1
                    // differ only in Sex = 0 versus Sex = 1.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO where Sex = 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1 ").ToList();
                    break;

                case 1:
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where Sex = 1 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1 ").ToList();
                    break;

                case 2:

                    // Case 2 is the only query that asks for SYS_ACTIVE = 0. Every other case
                    // requires Sys_Active=1.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where SYS_ACTIVE = 0 And IS_MEHMAN=0 and iscut=0").ToList();
                    break;

                case 3:

                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where IS_JANBAZ = 1 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 4:

                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where IS_UNIQ = 1 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 5:

                    // Filters on the sum of the two columns. For example, AFTER_MOJ 0 and PREV_MOJ
                    // 0 qualifies, but 2 and 0 does not.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where AFTER_MOJ + PREV_MOJ = 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 6:

                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where HOLID_MOJ = 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1 ").ToList();
                    break;

                case 7:

                    // Case 7 lists rows with SABET_EZ <> 0 and sets Report_Parameter_1 to "false".
                    Report_Parameter_1 = new ReportParameter("Report_Parameter_1", "false");
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where SABET_EZ <> 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 8:

                    // Case 8 uses FIX_KAR = 1. Case 13 uses the same column with the value 2.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where FIX_KAR = 1 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 9:

                    Report_Parameter_2 = new ReportParameter("Report_Parameter_2", "false");
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where NBAT_PRSNT > 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 10:

                    Report_Parameter_3 = new ReportParameter("Report_Parameter_3", "false");
                    Report_Parameter_4 = new ReportParameter("Report_Parameter_4", "false");
                    // A row qualifies when the two columns add up to more than zero. For example,
                    // KASR_KAR 0 with RKASR_KAR 1 gives 1, so that row is listed.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where KASR_KAR + RKASR_KAR > 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 11:

                    Report_Parameter_5 = new ReportParameter("Report_Parameter_5", "false");
                    Report_Parameter_6 = new ReportParameter("Report_Parameter_6", "false");
                    // Same summing rule as case 10: DAY_MAX_DE 0 with DAY_MAX_HU 0 is left out,
                    // and any positive total is kept.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where DAY_MAX_DE + DAY_MAX_HU > 0 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;


                case 12:

                    // {0} is filled from the dropdown's SelectedValue by ExecuteQuery as a command
                    // parameter. The value is a POS_NO bound in Page_Load. If the dropdown has no
                    // items, SelectedValue is an empty string.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where IS_MEHMAN=0 and iscut=0 And Sys_Active=1 and Pos_No={0}", drpPosition.SelectedValue).ToList();
                    break;


                case 13:

                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where FIX_KAR = 2 And IS_MEHMAN=0 and iscut=0 And Sys_Active=1").ToList();
                    break;

                case 14:

                    // Uses the service dropdown value, a SERVIC_NO bound in Page_Load, in the same
                    // parameterised way as case 12.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where servic_no ={0} And IS_MEHMAN=0 and iscut=0 And Sys_Active=1 ", drpService.SelectedValue).ToList();
                    break;

                case 15:

                    // Only reachable when radio item 15 was enabled, which means at least one
                    // special group was bound to drpGrp4.
                    list = context.ExecuteQuery<EmployeeSection>("SELECT     EMPLOYEE.SABET_EZ, EMPLOYEE.EMP_NO,  EMPLOYEE.DAY_MAX_DE, EMPLOYEE.DAY_MAX_HU, EMPLOYEE.NAME, EMPLOYEE.FAMILY, EMPLOYEE.SEC_NO, EMPLOYEE.RKASR_KAR, EMPLOYEE.KASR_KAR, EMPLOYEE.NBAT_PRSNT, SECTIONS.TITLE, EMPLOYEE.SEX, EMPLOYEE.IsCut, EMPLOYEE.IS_MEHMAN, EMPLOYEE.SYS_ACTIVE FROM         EMPLOYEE INNER JOIN SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO  where GRP4_NO ={0} And IS_MEHMAN=0 and iscut=0 And Sys_Active=1", drpGrp4.SelectedValue).ToList();
                    break;

            }
      
            // An empty result shows the message in UcMessageBox1 and returns. The viewer has
            // already been reset and Panel1 is still hidden from the start of the method.
            if (list.Count == 0)
            {
                UcMessageBox1.Text = "اطلاعاتی یافت نشد";
                return;
            }
            _dataset1.Name = "EmployeeSection";
            // Rows are sorted by EMP_NO in memory before binding. The name "EmployeeSection" must
            // match the dataset name inside the RDLC file.
            _dataset1.Value = list.OrderBy(xResult => xResult.EMP_NO).ToList();
            ReportViewer1.LocalReport.DataSources.Add(_dataset1);
            // The report path is relative, resolved from the application folder.
            ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintListPersonnelwithSpecialGroup.rdlc";

            // SectionToSection is always passed as "false" from this page.
            string SectionToSection = "false";
            ReportParameter param1 = new ReportParameter("SectionToSection", SectionToSection);
            ReportParameter param2 = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter param3 = new ReportParameter("RepSubTitle", "لیست پرسنل با ویژگی خاص");
            // The report date is the current Persian calendar date, as returned by csFunctions.
            ReportParameter param4 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            // The footer text is looked up using the form name read from ViewState at the top of
            // the method.
            ReportParameter param5 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));

            // All eleven parameters are set in one call. The RDLC must declare each of these
            // names, or SetParameters fails.
            ReportViewer1.LocalReport.SetParameters(new ReportParameter[]{param1, Report_Parameter_1, Report_Parameter_2, Report_Parameter_3, Report_Parameter_4, Report_Parameter_5, Report_Parameter_6
                                                                          ,param2,param3,param4,param5});

            // Refresh renders the new data, and only then is the panel that holds the viewer made
            // visible.
            ReportViewer1.LocalReport.Refresh();
            Panel1.Visible = true;
        }
    }


}
