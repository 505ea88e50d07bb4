/*
 * Page that lists employees with their four permission times and sets one of those times for every
 * employee or for one section. Page_Load fills the section list, starting with an entry whose
 * SEC_NO is 0. BindGrid then loads employees, adds section titles and binds EmployeeMojavez rows
 * to the grid. Each of the four buttons turns its text box into an integer and builds an UPDATE on
 * the Employee table, limited by SEC_NO unless the selection is 0. It passes that statement to
 * CoreProvider and rebinds the grid, and any failure shows that button's label message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Linq;
using SeldaFen.Class;

namespace SeldaFen.Personeli
{
    /// <summary>
    /// One grid row. BindGrid never sets RavesheMohasebeEzafehKar, ModatKarkard or KasrMorakhasi,
    /// so they stay null.
    /// </summary>
    public class EmployeeMojavez
    {
        public double Emp_No { get; set; }
        public double Pers_No { get; set; }
        public string NameFamily { get; set; }
        public string SectionTitle { get; set; }
        public string Prev_Moj { get; set; }
        public string After_Moj { get; set; }
        public string HOLID_Moj { get; set; }
        public string Between_Moj { get; set; }

        public string RavesheMohasebeEzafehKar { get; set; }
        public string ModatKarkard { get; set; }
        public string KasrMorakhasi { get; set; }

    }

    public class EzafehKarBiniazBeMojavez : System.Web.UI.Page
    {
        protected DropDownList drpSectionSelect;
        protected TextBox txtBeforShift;
        protected Button btnBeforShift;
        protected Label lblBeforeMessage;
        protected TextBox txtAftreShift;
        protected Button btnAftrerShift;
        protected Label lblAfterMessage;
        protected TextBox txtTatil;
        protected Button btnTatil;
        protected Label lblTatilMessage;
        protected TextBox txtBainVaght;
        protected Button btnBainVaght;
        protected Label lblBainMessage;
        protected GridView GridView1;
        protected Label lblCount;

        /// <summary>
        /// One provider per page instance serves every read and update on the page.
        /// </summary>
        private Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {

            // Fills the list and grid only on the first request; postbacks rely on the controls'
            // view state.
            if (!IsPostBack)
            {
                List<Core.SECTION> sections = new List<Core.SECTION>();
                // SEC_NO 0 stands for all sections, which BindGrid and the update handlers both
                // check for.
                sections.Add(new Core.SECTION { SEC_NO = 0, TITLE = "همه بخشها" });
                sections.AddRange(_stProvider.GetAllSections());

                drpSectionSelect.DataSource = sections;
                drpSectionSelect.DataTextField = "Title";
                drpSectionSelect.DataValueField = "SEC_NO";
                drpSectionSelect.DataBind();

                 // Null asks BindGrid for every employee.
                 BindGrid(null);
            }

        }

        protected void BindGrid(double? sectionNo)
        {

            List<EmployeeMojavez> empMojavez = new List<EmployeeMojavez>();
            List<Core.EMPLOYEE> empList = new List<Core.EMPLOYEE>();

            // Null and 0 both mean all sections, matching the dropdown's first entry.
            if (sectionNo == null || sectionNo == 0)
                empList = _stProvider.GetAll_Employee().OrderBy(c => c.SEC_NO).ToList();
            else
                empList = _stProvider.GetAll_EmployeeBySec_No((double)sectionNo).OrderBy(c => c.SEC_NO).ToList();  

            // Shows the number of employees fetched, before they are mapped to rows.
            lblCount.Text = empList.Count.ToString();

            // Sections are read once and searched for each employee. An employee whose SEC_NO
            // matches none of them keeps a null SectionTitle.
            var sections = _stProvider.GetAllSections();
            foreach (var item in empList)
            {

                var section = sections.Where(c => c.SEC_NO == item.SEC_NO).FirstOrDefault();

                EmployeeMojavez em = new EmployeeMojavez();
                em.Emp_No = item.EMP_NO;
                // PERS_NO is nullable, and reading Value on a null throws
                // InvalidOperationException.
                em.Pers_No = item.PERS_NO.Value;
                em.NameFamily = string.Format("{0} {1}", item.NAME, item.FAMILY);
                em.Prev_Moj = item.PREV_MOJ.ShortToTimeString();
                em.After_Moj = item.AFTER_MOJ.ShortToTimeString();
                em.HOLID_Moj = item.HOLID_MOJ.ShortToTimeString();
                // Gosast_Moj appears in the grid as Between_Moj, the column that btnBainVaght
                // updates.
                em.Between_Moj = item.Gosast_Moj.ShortToTimeString();

                if (section!=null)
                    em.SectionTitle = section.TITLE;

                empMojavez.Add(em);

            }


            GridView1.DataSource = empMojavez;
            GridView1.DataBind();

        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            switch (e.Row.RowType)
            {
                
            }
        }


        protected void drpSectionSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The selected value is the section's SEC_NO, and 0 passes through to BindGrid as all
            // sections. A value that is not an integer throws here, and this handler catches
            // nothing.
            int sectionNo = int.Parse(drpSectionSelect.SelectedValue.ToString());

            BindGrid(sectionNo);

        }

        protected void btnBeforShift_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means an earlier error message does not linger after a successful
                // update.
                lblBeforeMessage.Text="";
                // Removing colons turns "07:30" into 730, so the value stored is hours × 100 +
                // minutes. Text that does not parse as an integer throws and ends in the error
                // label.
                string a = txtBeforShift.Text.Replace(":","");
                int myTime = int.Parse(a);
                string sqlCommandText = string.Format("Update Employee Set PREV_MOJ={0}", myTime);
                // "0" is the all-sections entry, so leaving out the WHERE clause updates every
                // Employee row.
                if (drpSectionSelect.SelectedValue.ToString()!="0")
                    sqlCommandText += string.Format(" Where SEC_NO={0}", int.Parse(drpSectionSelect.SelectedValue));

                // The provider receives the complete statement text.
                _stProvider.EmpEspcUpdateAll(sqlCommandText);

                // Rebinding with the same selection shows the new values at once.
                BindGrid(int.Parse(drpSectionSelect.SelectedValue));
            }
            catch
            {
                lblBeforeMessage.Text = "خطا در ثبت قبل از شیفت ";
            }

        }
        protected void btnAftrerShift_Click(object sender, EventArgs e)
        {
            try
            {
                lblAfterMessage.Text = "";
                string a = txtAftreShift.Text.Replace(":", "");
                int myTime = int.Parse(a);
                // Same steps as btnBeforShift_Click, but for AFTER_MOJ, which the grid shows as
                // After_Moj.
                string sqlCommandText = string.Format("Update Employee Set AFTER_MOJ={0}", myTime);
                if (drpSectionSelect.SelectedValue.ToString() != "0")
                    sqlCommandText += string.Format(" Where SEC_NO={0}", int.Parse(drpSectionSelect.SelectedValue));
                
                _stProvider.EmpEspcUpdateAll(sqlCommandText);
                
                BindGrid(int.Parse(drpSectionSelect.SelectedValue));
            }
            catch
            {
                lblAfterMessage.Text = "خطا در ثبت بعد از شیفت";
            }

        }
        protected void btnTatil_Click(object sender, EventArgs e)
        {
            try
            {
                lblTatilMessage.Text = "";
                string a = txtTatil.Text.Replace(":", "");
                int myTime = int.Parse(a);
                // Same steps for HOLID_Moj, which the grid shows as HOLID_Moj.
                string sqlCommandText = string.Format("Update Employee Set HOLID_Moj={0}", myTime);
                if (drpSectionSelect.SelectedValue.ToString() != "0")
                    sqlCommandText += string.Format(" Where SEC_NO={0}", int.Parse(drpSectionSelect.SelectedValue));

                _stProvider.EmpEspcUpdateAll(sqlCommandText);

                BindGrid(int.Parse(drpSectionSelect.SelectedValue));
            }
            catch
            {
                lblTatilMessage.Text = "خطا در ثبت تعطیل";
            }

        }
        protected void btnBainVaght_Click(object sender, EventArgs e)
        {
            try
            {
                lblBainMessage.Text = "";
                string a = txtBainVaght.Text.Replace(":", "");
                int myTime = int.Parse(a);
                // Same steps for Gosast_Moj, which the grid shows as Between_Moj.
                string sqlCommandText = string.Format("Update Employee Set Gosast_Moj={0}", myTime);
                if (drpSectionSelect.SelectedValue.ToString() != "0")
                    sqlCommandText += string.Format(" Where SEC_NO={0}", int.Parse(drpSectionSelect.SelectedValue));

                _stProvider.EmpEspcUpdateAll(sqlCommandText);

                BindGrid(int.Parse(drpSectionSelect.SelectedValue));


            }
            catch
            {
                lblBainMessage.Text = "خطا در ثبت بین وقت";
            }

        }
    }
}
