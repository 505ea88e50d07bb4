/*
 * Builds a personnel report whose columns are chosen by configured titles. On first load the page
 * records its access form name in ViewState and Session. The show click filters employees, copies
 * them into report rows, and edits a template RDLC so that each numbered textbox pair gets a title
 * and a field expression. The edited definition is loaded into the ReportViewer and also saved
 * over the report path. Column1 to Column10 parameters carry a flag for each column position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml;
using Microsoft.Reporting.WebForms;
using System.Data.SqlClient;


namespace SeldaFen
{
    public partial class RepEntekhabiPersonel : System.Web.UI.Page
    {

        /// <summary>
        /// Report definition loaded in btnShow_Click; FindComponent edits it in place, so it must
        /// be loaded before any FindComponent call.
        /// </summary>
        private XmlDocument xd;
        private Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                 
                // This is set only on the first request; btnShow_Click sets it to "0".
                hdFiterShowType.Value = "1";
                CheckUserAccess1.FormName = "acSelectPersN83";
                // Kept in ViewState so that btnShow_Click, running on a postback, can pass the
                // form name to GetRepSubFooter.
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
        }
        protected void btnShow_Click(object sender, EventArgs e)
        {
            var formName = (string)ViewState["UserAccessFormName"];
            hdFiterShowType.Value = "0";
            // The panel is shown again only as the last step, so if any step before that throws,
            // the panel stays hidden.
            Panel1.Visible = false;
            UCFilterPersonelli1.MakeFilter();
            // filterString is built by MakeFilter on the line above, so that call must come first.
            var personels = _stProvider.EMPLOYEE_GetAllFilter(UCFilterPersonelli1.filterString);
            List<Core.AbsentPersonnel> myEmployees = new List<Core.AbsentPersonnel>();
            Int32 myC = 0;
            foreach (Core.EMPLOYEE r in personels)
            {
                Core.AbsentPersonnel p = new Core.AbsentPersonnel();
                p.Emp_No = r.EMP_NO;
                // PERS_NO, SEC_NO and EMP_DATE are nullable, and .Value throws
                // InvalidOperationException for any employee that has a null in one of them.
                p.Pers_No = r.PERS_NO.Value;
                p.Name = r.NAME;
                p.Family = r.FAMILY;
                p.Title = r.TitleSECTION;
                p.Positiontitle = r.titlePos;
                p.EmpTypetitle = r.TitleEmp_Type;
                p.GradeTitle = r.TitleGrade;
                p.Grouptitle = r.titleGrp;
                p.Grp4title = r.TitleGRP4;
                p.Sex = r.SEX;
                p.Sec_No = r.SEC_NO.Value;
                p.Emp_Date = r.EMP_DATE.Value;
                p.End_Date = r.END_DATE;
                // myC always equals the list's count here, so Insert appends; after the loop, myC
                // is the number of employees.
                myEmployees.Insert(myC, p);
                myC = myC + 1;
            }
           
            // The post-increment shows myC before it is increased, so the label shows the employee
            // count.
            lblMsg.Text = string.Format("تعداد افراد  {0}", myC++);
            //--------------------------------------------------
            List<Core.WebTitle> titels = _stProvider.WebTitle_GetForReport().Take(10).ToList();

            // Each flag becomes false once a title exists for its position; with 3 titles, b1 to
            // b3 are false and b4 to b10 stay true.
            bool b1, b2, b3, b4, b5, b6, b7, b8, b9, b10;
            b1 = b2 = b3 = b4 = b5 = b6 = b7 = b8 = b9 = b10 = true;

            if (titels.Count >= 1) { b1 = false; }
            if (titels.Count >= 2) { b2 = false; }
            if (titels.Count >= 3) { b3 = false; }
            if (titels.Count >= 4) { b4 = false; }
            if (titels.Count >= 5) { b5 = false; }
            if (titels.Count >= 6) { b6 = false; }
            if (titels.Count >= 7) { b7 = false; }
            if (titels.Count >= 8) { b8 = false; }
            if (titels.Count >= 9) { b9 = false; }
            if (titels.Count >= 10) { b10 = false; }



            xd = new XmlDocument();
            // With no resolver, external resources referenced by the template are not resolved
            // while it loads.
            xd.XmlResolver = null;
            // The template is reloaded on every click, so edits from earlier clicks do not build
            // up.
            xd.Load(Server.MapPath(@"~\Reports\OriginalrepEntekhabipersonel.rdlc"));

            int i = 1;
            foreach (Core.WebTitle title in titels)
            {

                // i pairs the n-th title with textboxes rptitN (header) and rptxtN (value); for
                // example, the second title fills rptit2 and rptxt2.
                FindComponent("rptit" + i.ToString(), title.WebTitle_Name);
                if (title.WebTitle_FieldName.ToUpper() == "SEX".ToUpper())
                {
                    // The SEX field's value picks one of two fixed strings through the report's
                    // IIF.
                    FindComponent("rptxt" + i.ToString(), "=IIF(Fields!" + title.WebTitle_FieldName + ".Value,\"مرد\",\"زن\")");

                }
                else if (title.WebTitle_FieldName.ToUpper() == "End_Date".ToUpper() || title.WebTitle_FieldName.ToUpper() == "Emp_Date".ToUpper())
                {
                    // Date fields are formatted by the report's embedded Code.GetPersianDate
                    // function.
                    FindComponent("rptxt" + i.ToString(), "=Code.GetPersianDate(Fields!" + title.WebTitle_FieldName + ".Value)");

                }
                else
                {
                    FindComponent("rptxt" + i.ToString(), "=Fields!" + title.WebTitle_FieldName + ".Value");
                }
                i = i + 1;
            }
            //--------------------------------------------------
            ReportViewer1.Reset();
            ReportDataSource d = new ReportDataSource();
            // This name must match the dataset name inside the RDLC.
            d.Name = "AbsentPersonnel";
            d.Value = myEmployees;
            ReportViewer1.LocalReport.ReportPath = "Reports\\repEntekhabipersonel.rdlc";
            ReportViewer1.LocalReport.DataSources.Add(d);
            ReportParameter titleC1 = new ReportParameter("Column1", b1.ToString());
            ReportParameter titleC2 = new ReportParameter("Column2", b2.ToString());
            ReportParameter titleC3 = new ReportParameter("Column3", b3.ToString());
            ReportParameter titleC4 = new ReportParameter("Column4", b4.ToString());
            ReportParameter titleC5 = new ReportParameter("Column5", b5.ToString());
            ReportParameter titleC6 = new ReportParameter("Column6", b6.ToString());
            ReportParameter titleC7 = new ReportParameter("Column7", b7.ToString());
            ReportParameter titleC8 = new ReportParameter("Column8", b8.ToString());
            ReportParameter titleC9 = new ReportParameter("Column9", b9.ToString());
            ReportParameter titleC10 = new ReportParameter("Column10", b10.ToString());

            ReportParameter titleHospital = new ReportParameter("RepTitleSeldaFen", Core.PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter titleRepName = new ReportParameter("RepSubTitle", "گزارش انتخابی پرسنل");
            ReportParameter titleRepDate = new ReportParameter("RepDate", Common.csFunctions.GetCurrentPersianDate());
            ReportParameter titleFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(formName));
            StringReader output1 = new StringReader(xd.OuterXml);
            // The definition comes from the edited XML in memory, not from the file at ReportPath.
            ReportViewer1.LocalReport.LoadReportDefinition(output1);
            // The edited definition is also written to disk at ReportPath, mapped to a server
            // path.
            xd.Save(Server.MapPath((@"~\" + ReportViewer1.LocalReport.ReportPath).Replace('\\', '/')));
            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { titleHospital, titleRepName, titleRepDate, titleFooter, titleC1, titleC2, titleC3, titleC4, titleC5, titleC6, titleC7, titleC8, titleC9, titleC10 });
            ReportViewer1.LocalReport.Refresh();
            Panel1.Visible = true;
        }

        /// <summary>
        /// Scans every Textbox element, compares its first attribute to ColName, and sets the Value
        /// child's inner XML for each match; if nothing matches, nothing changes. Because InnerXml
        /// parses its input, Title must be valid XML content.
        /// </summary>
        private void FindComponent(string ColName, string Title)
        {
            foreach (XmlNode node in xd.GetElementsByTagName("Textbox"))
            {

                if (node.Attributes[0].Value == ColName)
                {
                    node["Value"].InnerXml = Title;
                }
            }
        }

      
    }
}
