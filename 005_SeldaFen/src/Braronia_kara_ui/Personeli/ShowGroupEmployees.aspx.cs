/*
 * Shows the employees of one group, chosen by the GroupID query-string value, in a grid, along
 * with their count and a header holding the group's title. All of this is done only on the first
 * request; postbacks leave the bound data as it is.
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
    public partial class ShowGroupEmployees : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                string groupIDString = Request.QueryString["GroupID"];
                short groupId = 0;
                // A missing or unparsable GroupID leaves groupId at 0, and both lookups below then
                // run with 0.
                short.TryParse(groupIDString, out groupId);
                List<EMPLOYEE> xEmployees = _stProvider.GetEmployeesByGroupID(groupId);
                GridView1.DataSource = xEmployees;
                GridView1.DataBind();
                lblCount.Text = xEmployees.Count.ToString();
                GROUP xGroup = _stProvider.GetGroupByID(groupId);
                // If no group is found for the id, the null-conditional leaves the parentheses
                // empty instead of failing.
                lblHeader.Text = string.Format(" لیست پرسنل گروه({0})", xGroup?.TITLE);
            }

        }
        protected string GetPersianDate(DateTime datetime)
        {
            // Passes the date to csFunctions.GetPersianDate and returns its text unchanged.
            return csFunctions.GetPersianDate(datetime);
        }



    }
}
