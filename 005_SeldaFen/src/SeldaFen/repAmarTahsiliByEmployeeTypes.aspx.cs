/*
 * Builds a table of personnel counts per education grade. Rows are the checked grades, and each
 * checked employment type gets a pair of columns for sex codes "0" and "1", followed by a row
 * total and a closing totals row. On the first request only, Page_Load registers the form code
 * "acN61" with the access control, view state and session. It then binds both checkbox lists,
 * checks all their items and records the counts in hidden fields. btnShow_Click needs a session
 * section value and a date. It fills the headers and footer, collects the selected type codes,
 * queries the provider twice per grade and type, and accumulates row, column and grand totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
   
    public partial class repAmarTahsiliByEmployeeTypes : System.Web.UI.Page
    {
        private Core.CoreProvider _stProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The same form code is stored in ViewState as "UserAccessFormName" and in Session
                // as "FormID", and is used again as the footer key when the report is shown.
                CheckUserAccess1.FormName = "acN61";
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
                btnPrint.Visible = false;
                hdFiterShowType.Value = "1";
                dpDateS.SelectedDateTime=DateTime.Now;
                chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
                chkEmployeeType.DataValueField = "Emptype_no";
                chkEmployeeType.DataTextField = "title";
                chkEmployeeType.DataBind();
                int i = 0;
                // Every item is checked at start; the OnClick attribute goes on the list control,
                // with the same value on each pass.
                foreach (var item in chkEmployeeType.Items)
                {
                    chkEmployeeType.Items[i].Selected = true;
                    chkEmployeeType.Attributes.Add("OnClick", "javascript:ChekEmployee(this)");
                    i++;
                }
                // The total and current counts both start at the full item count, since every item
                // is checked; each line fetches the list again.
                hdEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();
                hdCurrentEmpType.Value = _stProvider.EmpType_GetAll().Count().ToString();

                chkGraduateType.DataSource = _stProvider.GRADE_GetAll();
                chkGraduateType.DataValueField = "GRADE_NO";
                chkGraduateType.DataTextField = "TITLE";
                chkGraduateType.DataBind();
                i = 0;
                foreach (var item in chkGraduateType.Items)
                {
                    chkGraduateType.Items[i].Selected = true;
                    chkGraduateType.Attributes.Add("OnClick", "javascript:ChekGrade(this)");
                    i++;
                }
                hdGraduateType.Value = _stProvider.GRADE_GetAll().Count().ToString();
                hdCurrentGraduateType.Value = _stProvider.GRADE_GetAll().Count().ToString();

            }
            
            
        }

        protected void btnShow_Click(object sender, EventArgs e)
        {
            if (Session["SectionsNo"] != null && dpDateS.SelectedDateTime.HasValue)
            {
                txFooter.Visible = true;
                lblMainHeader.Text = Core.PelbeLixProperties.RepTitleSeldaFen;
                // Footer text is looked up with the same "acN61" code registered in Page_Load.
                txFooter.Text=_stProvider.GetRepSubFooter("acN61");
                
                var strSec = Session["SectionsNo"].ToString();
                btnPrint.Visible = true;
                // Switches the hidden flag from its initial "1" to "0" once a report has been
                // produced.
                hdFiterShowType.Value = "0";
                lblRepHeader.Text= "آمار بر اساس نوع استخدام در تاریخ"+"<span dir='ltr'>"+Common.csFunctions.GetPersianDate (dpDateS.SelectedDateTime.Value)+"</span>";

                string t = "<tr><td colspan=2>----</td>";
                int ef = 0; 
                List<short> sh = new List<short>();
                List<int> ef1 = new List<int>();
                 // Only checked types become columns. Their codes go into sh in header order, and
                 // short.Parse throws on a value that is not a valid short.
                 for (int i = 0; i <= chkEmployeeType.Items.Count - 1; i++)
                {
                    if (chkEmployeeType.Items[i].Selected)
                    {
                        t = t + "<td colspan=2>" + chkEmployeeType.Items[i].Text + "</td>";
                        ef++;
                        sh.Add(short.Parse(chkEmployeeType.Items[i].Value));
                    }
                }
                 // Two zeroed slots per selected type. With none checked, ef is 0 and the header
                 // shows only the total column.
                 for (int i = 0; i < (ef* 2); i++)
                     ef1.Add(0);

                t = t + "<td colspan=2>جمع</td>";
                t = t + "</tr>" + "<tr>" ;
                t = t + "<td colspan='2'> مدرک تحصیلی</td>" ;
                for (int i = 0; i < ef; i++)
                {
                    t = t + "<td>زن</td><td>مرد</td>";
                     
                }
                t = t + "<td colspan='2'></td></tr>";

               int mrd=0;
               int jmm = 0;
               for (int i = 0; i <= chkGraduateType.Items.Count - 1; i++)
               {
                   // A row tag is written for every grade; an unchecked grade stays an empty row
                   // and adds nothing to any total.
                   t = t + "<tr >";
                   if (chkGraduateType.Items[i].Selected)
                   {
                       t = t + "<td colspan=2>" + chkGraduateType.Items[i].Text + "</td>";
                       mrd = 0;
                       // j restarts at 0 for each grade and rises with ii, so j + ii equals 2·ii.
                       // For ii = 1 the counts go to slots 2 and 3.
                       int j = 0;
                       for (int ii = 0; ii < ef; ii++)
                       {
                           // Two queries per checked grade and selected type, one per sex code,
                           // each limited to the session section value and the chosen date.
                           int xmrd = _stProvider.GetEmployeeByGradeSexEmpType(sh[ii], short.Parse(chkGraduateType.Items[i].Value), "1",dpDateS.SelectedDateTime.Value,strSec);
                           
                           int xzn = _stProvider.GetEmployeeByGradeSexEmpType(sh[ii], short.Parse(chkGraduateType.Items[i].Value), "0", dpDateS.SelectedDateTime.Value, strSec);
                           // mrd sums both sex codes over all selected types for this grade; jmm
                           // collects every row total.
                           mrd = mrd + xmrd + xzn;
                           t = t + "<td>" + xzn.ToString() + "</td><td>" + xmrd.ToString() + "</td>";
                           ef1[j + ii] = ef1[j + ii] + xzn;
                           ef1[j + ii + 1] = ef1[j + ii + 1] + xmrd;
                           j = j + 1;



                       }
                       t = t + "<td colspan=2>" + mrd + "</td>";
                       jmm = jmm + mrd;
                   }

                   t = t + "</tr>";

               }

               t = t + "<tr><td colspan=2></td>";
                // The closing row writes one cell per ef1 slot in header order. The final cell is
                // jmm, which equals the sum of those slots.
                foreach (int item  in ef1)
                {
                  
                    t = t + "<td>" + item.ToString() + "</td>";
                }
                t = t + "<td>"+jmm.ToString()+"</td>";

                t = t + "</tr>";
                // Grade and type titles go into the markup unencoded, and the Literal renders the
                // whole string as it stands.
                litMain.Text = "<table style='font-family:Tahoma;font-size:9pt;border:solid 1px #7f7f7f;width:99%;border-collapse:collapse' border='1' >" + t+"</table>";

            }
        }
    }
}
