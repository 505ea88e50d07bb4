/*
 * Builds an HTML headcount table by section for a chosen date, split by employee type and sex. On
 * first load, the date defaults to now and printing is hidden. btnShow_Click runs only when
 * Session["SectionsNo"] and a date are both present. It writes two header rows from
 * EmpType_GetAll, then one row per section from SECTION_GetAllBySec_No with two counts per type,
 * then a totals row. The finished markup is placed in litMain.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Common;
using Core;
using System.Collections.Generic;

namespace SeldaFen
{
    public partial class repAmarBakhsha : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                dpDateS.SelectedDateTime =DateTime.Now;
                btnPrint.Visible = false;
                hdFiterShowType.Value = "1";
            }
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            // Without a section list in session or a selected date, the click does nothing and the
            // previous output stays.
            if (Session["SectionsNo"] != null && dpDateS.SelectedDateTime.HasValue)
            {
                txFooter.Visible = true;
                lblMainHeader.Text = PelbeLixProperties.RepTitleSeldaFen;
                txFooter.Text = _stProvider.GetRepSubFooter("acN70");
                string Sec_No = Session["SectionsNo"].ToString();

                btnPrint.Visible = true;
                hdFiterShowType.Value = "0";
                // The date is wrapped in an ltr span so its digits and separators keep
                // left-to-right order inside the Persian text.
                lblRepHeader.Text = "آمار پرسنل شاغل در قسمتها  در تاریخ" + "<span dir='ltr'>"+csFunctions.GetPersianDate(dpDateS.SelectedDateTime.Value).ToString()+"</span>";
                string str = "<tr><td colspan=2>----</td>";
                int Empcounter = 0;
                List<EmpType> empdata = _stProvider.EmpType_GetAll();
                var empsum = new List<int>();
                foreach (var rec in empdata)
                {
                    str += "<td colspan=2>" + rec.title+ "</td>";
                    Empcounter++;
                }
                // empsum holds two slots per type, in the same order as the data cells. For
                // example, three types give six slots.
                for (int k = 0; k < Empcounter * 2; k++)
                {
                    empsum.Add(0);
                }
                str += "<td colspan=2>جمع</td>";
                str += "</tr><tr>";
                str += "<td colspan='2'> بخشها و قسمتها</td>";
                for (int j = 0; j < Empcounter; j++)
                {
                    str += "<td>زن</td><td>مرد</td>";
                }
                str += "<td colspan='2'></td></tr>";

                var Drse = _stProvider.SECTION_GetAllBySec_No(Sec_No);
                int sumRow = 0;
                int TotalCount = 0;
                int j1;
                int CountEmp;
                foreach (var dr in Drse)
                {
                    str += "<tr>";
                    str += "<td colspan=2>" + dr.TITLE + "</td>";
                    sumRow = 0;
                    j1 = 0;
                    int KolZan, KolMard;
                    for (CountEmp = 0; CountEmp < Empcounter; CountEmp++)
                    {
                        // Each type costs two provider calls per section, so 10 sections and 3
                        // types make 60 calls.
                        KolZan = _stProvider.GetEmployeeBySectionSexEmpType(empdata[CountEmp].Emptype_no, dr.SEC_NO, "1", dpDateS.SelectedDateTime.Value);
                        KolMard = _stProvider.GetEmployeeBySectionSexEmpType(empdata[CountEmp].Emptype_no, dr.SEC_NO, "0", dpDateS.SelectedDateTime.Value);
                        // The "0" count goes to the even slot and the "1" count to the odd slot,
                        // matching the order in which the cells are written below.
                        empsum[j1] = empsum[j1] + KolMard;
                        empsum[j1 + 1] = empsum[j1 + 1] + KolZan;
                        j1 += 2;
                        sumRow = sumRow + KolZan + KolMard;
                        str += "<td>" + KolMard.ToString() + "</td><td>" + KolZan.ToString() + "</td>";
                    }
                    str += "<td colspan=2>" + sumRow + "</td>";
                    str += "</tr>";
                    // TotalCount adds up the row totals, so it equals the sum of all empsum slots.
                    TotalCount = TotalCount + sumRow;
                }
                // The totals row starts with one cell spanning two columns to sit under the title
                // column, followed by one cell per empsum slot.
                str += "<tr><td colspan=2></td>";

                foreach (var friz in empsum)
                {
                    str += "<td>" + friz.ToString() + "</td>";
                }
                str += "<td>" + TotalCount.ToString() + "</td>";
                str += "</tr>";

                litMain.Text = "<table style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;border-collapse:collapse' border='1'>" + str + "</table>";
            }
        }
    }
}
