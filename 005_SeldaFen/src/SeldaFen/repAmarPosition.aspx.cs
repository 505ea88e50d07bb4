/*
 * Produces a table of personnel counts by sex and employment type, with rows taken from
 * organisational positions. Both axes can be narrowed through two checkbox lists. Page_Load binds
 * both lists on the first request, checks every item, and stores the item counts in hidden fields.
 * btnShow_Click reads the selected employment type codes once, in column order. It then queries
 * the provider for each checked position, adds the counts into row, column and grand totals, and
 * writes the table to litMain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{



    public partial class repAmarPosition : System.Web.UI.Page
    {
        private Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            
            if (!IsPostBack)
            {
                btnPrint.Visible = false;
                hdFiterShowType.Value = "1";
                dpDateS.SelectedDateTime = DateTime.Now;
                
                chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
                chkEmployeeType.DataValueField = "Emptype_no";
                chkEmployeeType.DataTextField = "title";
                chkEmployeeType.DataBind();
                // Every item starts checked, which is why the current-count hidden fields below
                // start equal to the full counts.
                int i = 0;
                foreach (var item in chkEmployeeType.Items)
                {
                    chkEmployeeType.Items[i].Selected = true;
                    // The OnClick attribute is set on the list control itself, with the same value
                    // on every pass.
                    chkEmployeeType.Attributes.Add("OnClick", "javascript:ChekEmployee(this)");
                    i++;
                }
                // Each of these lines calls EmpType_GetAll again just to take its count.
                hdEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();
                hdCurrentEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();

                chkPositionType.DataSource = _stProvider.POSITION_GetAll();
                chkPositionType.DataValueField = "POS_NO";
                chkPositionType.DataTextField = "TITLE";
                chkPositionType.DataBind();
                i = 0;
                foreach (var item in chkPositionType.Items)
                {
                    chkPositionType.Items[i].Selected = true;
                    chkPositionType.Attributes.Add("OnClick", "javascript:ChekGrade(this)");
                    i++;
                }
                hdPositionType.Value = _stProvider.POSITION_GetAll().Count().ToString();
                hdCurrentPositionType.Value = _stProvider.POSITION_GetAll().Count().ToString();
            }
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            if (Session["SectionsNo"] != null && dpDateS.SelectedDateTime.HasValue)
            {
                var strSec = Session["SectionsNo"].ToString();
                btnPrint.Visible = true;
                hdFiterShowType.Value = "0";
                lblRepHeader.Text = "آمار بر اساس پست سازمانی در تاریخ" + "<span dir='ltr'>" + Common.csFunctions.GetPersianDate(dpDateS.SelectedDateTime.Value) + "</span>";
         
               
                string t = "<tr><td colspan=2>----</td>";
                int ef = 0;
                // sh keeps the codes of the selected types in the order their headers are written,
                // so sh[ii] below matches the ii-th column pair. short.Parse throws if an item
                // value is not a valid short.
                List<short> sh = new List<short>();
                List<int> ef1 = new List<int>();
                for (int i = 0; i <= chkEmployeeType.Items.Count - 1; i++)
                {
                    if (chkEmployeeType.Items[i].Selected)
                    {
                        t = t + "<td colspan=2>" + chkEmployeeType.Items[i].Text + "</td>";
                        ef++;
                        sh.Add(short.Parse(chkEmployeeType.Items[i].Value));
                    }
                }
                // Two zeroed total slots per selected type. If no type is checked, ef is 0 and
                // each row carries only its title and a total of 0.
                for (int i = 0; i < (ef * 2); i++)
                    ef1.Add(0);

                t = t + "<td colspan=2>جمع</td>";
                t = t + "</tr>" + "<tr>";
                t = t + "<td colspan='2'> پست سازمانی</td>";
                for (int i = 0; i < ef; i++)
                {
                    t = t + "<td>زن</td><td>مرد</td>";
                }
                t = t + "<td colspan='2'></td></tr>";

                int mrd = 0;
                int jmm = 0;
                // Every position item opens and closes a row tag; an unchecked item gives an empty
                // row with no cells and adds nothing to the totals.
                for (int i = 0; i <= chkPositionType.Items.Count - 1; i++)
                {
                    t = t + "<tr>";
                    if (chkPositionType.Items[i].Selected)
                    {
                        t = t + "<td colspan=2>" + chkPositionType.Items[i].Text + "</td>";
                        mrd = 0;
                        // j resets for each row and advances with ii, so j + ii is 2·ii. With ii =
                        // 2, the counts go to slots 4 and 5.
                        int j = 0;
                        for (int ii = 0; ii < ef; ii++)
                        {
                            // Two queries per selected type and checked position, one for each sex
                            // code. Each is limited to the session section value and the chosen
                            // date.
                            int xmrd = _stProvider.GetEmployeeByPositionSexEmpType(sh[ii], short.Parse(chkPositionType.Items[i].Value), "1", dpDateS.SelectedDateTime.Value, strSec);

                            int xzn = _stProvider.GetEmployeeByPositionSexEmpType(sh[ii], short.Parse(chkPositionType.Items[i].Value), "0", dpDateS.SelectedDateTime.Value, strSec);
                            mrd = mrd + xmrd + xzn;
                            t = t + "<td>" + xzn.ToString() + "</td><td>" + xmrd.ToString() + "</td>";
                            ef1[j + ii] = ef1[j + ii] + xzn;
                            ef1[j + ii + 1] = ef1[j + ii + 1] + xmrd;
                            j = j + 1;
                        }
                        // The row total covers both sex codes across all selected types; jmm
                        // collects it for the grand total.
                        t = t + "<td colspan=2>" + mrd + "</td>";
                        jmm = jmm + mrd;
                    }

                    t = t + "</tr>";
                }

                // The totals row lists each ef1 slot in the same order as the header pairs,
                // followed by the grand total.
                t = t + "<tr><td colspan=2></td>";
                foreach (int item in ef1)
                {

                    t = t + "<td>" + item.ToString() + "</td>";
                }
                t = t + "<td>" + jmm.ToString() + "</td>";
                t = t + "</tr>";
                litMain.Text = "<table style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;border-collapse:collapse' border='1'>" + t + "</table>";

            }
        }
    }


  
}
