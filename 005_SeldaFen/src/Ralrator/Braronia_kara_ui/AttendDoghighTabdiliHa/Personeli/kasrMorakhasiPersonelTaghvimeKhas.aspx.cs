/*
 * Lists employees with IS_UNIQ set and EZ_TYPE 1 or 2, optionally limited to one section, showing
 * their KASR_ESTH time, and lets that time be set for them in bulk. On the first load the section
 * dropdown gets a leading SEC_NO 0 entry ahead of the real sections, and the grid is bound.
 * Changing the section rebinds the grid. btnTime runs an UPDATE command and then rebinds for the
 * current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.Class;
namespace SeldaFen.Personeli
{
    public partial class kasrMorakhasiPersonelTaghvimeKhas : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                List<SECTION> xSections = new List<SECTION>();
                xSections.Add(new SECTION() { SEC_NO = 0, TITLE = "همه بخشها" });
                xSections.AddRange(_stProvider.GetAllSections());
                drpSectionSelect.DataSource = xSections;
                drpSectionSelect.DataTextField = "Title";
                drpSectionSelect.DataValueField = "SEC_NO";
                drpSectionSelect.DataBind();
                BindGrid();
            }
        }
        protected void drpSectionSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sectionNo = int.Parse(drpSectionSelect.SelectedValue.ToString());
            BindGrid(sectionNo);
        }
        /// <summary>
        /// A null or 0 sectionNo means no section filter.
        /// </summary>
        protected void BindGrid(double? sectionNo = null)
        {
            List<EmployeeMojavez> result = new List<EmployeeMojavez>();
            List<EMPLOYEE> resultEmployee = new List<EMPLOYEE>();
            if (sectionNo == null || sectionNo == 0)
            {
                // Every employee is loaded and then filtered in memory; both branches apply the
                // same IS_UNIQ and EZ_TYPE conditions and sort by FAMILY.
                resultEmployee = _stProvider.GetAll_Employee().Where(xEmployees => xEmployees.IS_UNIQ == true && (xEmployees.EZ_TYPE == 1 || xEmployees.EZ_TYPE == 2)).OrderBy(xEmployees => xEmployees.FAMILY).ToList();
            }
            else
            {
                resultEmployee = _stProvider.GetAll_Employee().Where(xEmployees =>( xEmployees.IS_UNIQ == true && (xEmployees.EZ_TYPE == 1 || xEmployees.EZ_TYPE == 2) ) && xEmployees.SEC_NO == sectionNo).OrderBy(xEmployees => xEmployees.FAMILY).ToList();
            }
            lblCount.Text = resultEmployee.Count.ToString();
            // Sections are loaded once and looked up for each employee; an employee whose SEC_NO
            // matches no section is left without a title.
            List<SECTION> xSections = _stProvider.GetAllSections();
            foreach (var item in resultEmployee)
            {
                SECTION xS = xSections.Where(c => c.SEC_NO == item.SEC_NO).FirstOrDefault();
                EmployeeMojavez xItem = new EmployeeMojavez();
                xItem.Emp_No = item.EMP_NO;
                // PERS_NO is nullable; a listed employee without one makes .Value throw and stops
                // the binding.
                xItem.Pers_No = item.PERS_NO.Value;
                xItem.NameFamily = string.Format("{0} {1}", item.NAME, item.FAMILY);
                // The filter admits only EZ_TYPE 1 or 2, so one of the two labels is always set.
                if (item.EZ_TYPE == 1)
                {
                    xItem.RavesheMohasebeEzafehKar = "مازاد روزانه";
                }
                else if (item.EZ_TYPE == 2)
                {
                    xItem.RavesheMohasebeEzafehKar = "مازاد ماهیانه"; 
                }
                if (xS != null)
                {
                    xItem.SectionTitle = xS.TITLE;
                }
               
                xItem.KasrMorakhasi = item.KASR_ESTH.ShortToTimeString();
                result.Add(xItem);
            }
            GridView1.DataSource = result;
            GridView1.DataBind();
        }

        protected void btnTime_Click(object sender, EventArgs e)
        {
            try
            {
                lblMessage.Text = "";
                // A typed "01:30" becomes "0130" and then 130, so the time is stored as an hhmm
                // number.
                string shortTime = txtTime.Text.Replace(":", "");
                int shortTimeInt = int.Parse(shortTime);

                // The update matches every IS_UNIQ row, without the EZ_TYPE condition that the
                // grid applies.
                string Command = string.Format("Update Employee Set KASR_ESTH={0} where IS_UNIQ=1", shortTimeInt);
                // The value "0" is the leading all-sections entry, so no SEC_NO condition is added
                // for it.
                if (drpSectionSelect.SelectedValue.ToString() != "0")
                {
                    Command += string.Format(" AND SEC_NO={0}", int.Parse(drpSectionSelect.SelectedValue));
                }
                _stProvider.EmpEspcUpdateAll(Command);
                // The grid is rebound with the current selection; 0 again shows every section.
                BindGrid(int.Parse(drpSectionSelect.SelectedValue));
            }
            catch
            {
                // Any parse or update failure, such as a time that is not digits once the colons
                // are removed, lands here and leaves the grid unchanged.
                lblMessage.Text = "خطا در ثبت زمان ";

            }

        }

    }
}
