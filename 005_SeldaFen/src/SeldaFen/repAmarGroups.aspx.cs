/*
 * Builds an HTML table of personnel counts for the chosen date. Each special group is a row, and
 * each employment type gets a pair of columns for sex codes "0" and "1". Page_Load only seeds the
 * first request: the date is set to now, the print button is hidden and hdFiterShowType is set to
 * "1". btnShow_Click runs only when Session["SectionsNo"] holds a value and a date is picked. It
 * asks the core provider for every count, sums rows and columns as it goes, and writes the
 * finished markup to litMain.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
    public partial class repAmarGroups : System.Web.UI.Page
    {
        private Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are applied only on the first request, so a postback keeps the date the
            // user picked.
            if (!IsPostBack)
            {
                dpDateS.SelectedDateTime = DateTime.Now;
                btnPrint.Visible = false;
                hdFiterShowType.Value = "1";
            }
        }
        protected void btnShow_Click(object sender, EventArgs e)
        {
            // Without a section value in session or a selected date, the click does nothing and no
            // header or table is rebuilt.
            if (Session["SectionsNo"] != null && dpDateS.SelectedDateTime.HasValue)
            {
                // Only the GRP4_TIT title of this parameter record is used, in the report heading.
                var myParms = _stProvider.PARMFILE_GetLast();
                txFooter.Visible = true;
                lblMainHeader.Text = Core.PelbeLixProperties.RepTitleSeldaFen;
                txFooter.Text = _stProvider.GetRepSubFooter("acN78");
                var strSec = Session["SectionsNo"].ToString();
                btnPrint.Visible = true;
                hdFiterShowType.Value = "0";
                lblRepHeader.Text = "آمار پرسنل بر اساس "+myParms.GRP4_TIT+"  در تاریخ" + "<span dir='ltr'>" + Common.csFunctions.GetPersianDate(dpDateS.SelectedDateTime.Value) + "</span>";
                
               
              
                // The table is built as one string: two header rows, then one row per special
                // group, then a totals row.
                string t = "<tr style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;'><td colspan=2>----</td>";
                int ef = 0;
                List<int> ef1 = new List<int>();
                List<Core.EmpType> lstEmptype = _stProvider.EmpType_GetAll();
                foreach (var item in lstEmptype)
                {
                    t = t + "<td colspan=2>" + item.title + "</td>";
                    ef++;
                }
                // ef1 holds column totals, two slots per employment type. Slot 2k takes the sex
                // code "0" count and slot 2k+1 the sex code "1" count, the same order as the
                // header pair written below.
                for (int i = 0; i < (ef * 2); i++)
                    ef1.Add(0);

                t = t + "<td colspan=2>جمع</td>";
                t = t + "</tr>" + "<tr style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;'>";
                t = t + "<td colspan='2'> </td>";
                for (int i = 0; i < ef; i++)
                {
                    t = t + "<td>زن</td><td>مرد</td>";
                }
                t = t + "<td colspan='2'></td></tr>";

                //---------------------------------------------------------------
                List<Core.SPECIAL_GRP> lstSepcialGrp = _stProvider.SPECIAL_GRP_GetAll();

                int mrd = 0;
                int jmm=0;
                int j = 0;

              
                // Each group costs two provider calls per employment type, so 4 groups and 3 types
                // make 24 queries.
                foreach (var item2 in lstSepcialGrp)
                {
                    t = t + "<tr style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;'>";
                    t = t + "<td colspan=2>" + item2.title + "</td>";
                    mrd = 0;
                    j = 0;
                    for (int i = 0; i < ef; i++)
                    {
                        int xmrd = _stProvider.GetEmployeeBySpecialSexEmpType(lstEmptype[i].Emptype_no, item2.spgrp_no, "1", dpDateS.SelectedDateTime.Value, strSec);

                        int xzn = _stProvider.GetEmployeeBySpecialSexEmpType(lstEmptype[i].Emptype_no, item2.spgrp_no, "0", dpDateS.SelectedDateTime.Value, strSec);
                        // j advances in step with i, so j + i is always 2i. With i = 1, j is 1 and
                        // the counts land in slots 2 and 3.
                        ef1[j + i] = ef1[j + i] + xzn;
                        ef1[j + i + 1] = ef1[j + i + 1] + xmrd;
                        j = j + 1;
                        // mrd totals one row over every type and both sex codes; jmm adds each row
                        // total into the grand total.
                        mrd = mrd + xmrd + xzn;
                        t = t + "<td>" + xzn.ToString() + "</td><td>" + xmrd.ToString() + "</td>";
                    }
                    t = t + "<td colspan=2>" + mrd + "</td>";
                    jmm = jmm + mrd;

                    t = t + "</tr>";

                }

                // The totals row has one cell per ef1 slot, then jmm, which equals the sum of all
                // ef1 slots.
                t = t + "<tr style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;' ><td colspan=2></td>";
                foreach (int item1 in ef1)
                {

                    t = t + "<td>" + item1.ToString() + "</td>";
                }
                t = t + "<td>" + jmm.ToString() + "</td>";
                t = t + "</tr>";
                // Titles and counts are concatenated without encoding, and the Literal renders the
                // string as it stands.
                litMain.Text = "<table style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;border-collapse:collapse' border='1'  >" + t + "</table>";
               
            }
        }
    }
}
