/*
 * Does for a section what the group page does for a group: on the first request it reads SectionID
 * from the query string, binds that section's employees, shows how many there are, and puts the
 * section title in the header.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;
namespace SeldaFen.Personeli
{
    public partial class ShowSectionEmployees : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string groupIDString = Request.QueryString["SectionID"];
                short sectionNo = 0;
                // A missing or non-numeric SectionID leaves sectionNo at 0.
                short.TryParse(groupIDString, out sectionNo);
                // The parsed value is used as a section number, which matches the SectionID links
                // written by the section list page.
                List<EMPLOYEE> xEmployees = _stProvider.GetEmployeesBySectionNo(sectionNo);
                GridView1.DataSource = xEmployees;
                GridView1.DataBind();
                lblCount.Text = xEmployees.Count.ToString();
                SECTION xSection = _stProvider.GetSECTIONSData(sectionNo);
                lblHeader.Text = string.Format(" لیست پرسنل بخش ({0})", xSection.TITLE);
            }

        }
        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }
    }
}
