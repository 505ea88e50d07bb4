/*
 * Shows the employee list kept in Session["Employees"] in GridView2. When a row is selected, it
 * fetches that employee by the row's data key, removes it from the session list and rebinds the
 * grid. Page_Load binds on every request, so the grid shows the session list before the selection
 * handler runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using Core;

namespace SeldaFen.UserControls
{
    public partial class UCEmplouyeeSelected : System.Web.UI.UserControl
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            List<EMPLOYEE> Employees = new List<EMPLOYEE>();
            if (Session["Employees"] != null)
            {
                Employees = (List<EMPLOYEE>)Session["Employees"];
                GridView2.DataSource = Employees;
                GridView2.DataBind();
            }
        }
        protected void GridView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<EMPLOYEE> Employees = new List<EMPLOYEE>();
           
            // The selected data key must be a boxed double, or this cast throws. Because the
            // employee is fetched fresh from the provider, whether Remove finds it depends on how
            // EMPLOYEE decides equality.
            EMPLOYEE tmp = _stProvider.EMPLOYEE_GetByID((double)GridView2.SelectedDataKey.Value);
            if (Session["Employees"] != null)
            {
                Employees = (List<EMPLOYEE>)Session["Employees"];
                Employees.Remove(tmp);
              
            }

            GridView2.DataSource = Employees;
            GridView2.DataBind();
        }
    }
}
