/*
 * Lists the HANDWORK records for the month and year given in the query string, binding them once
 * on first load, and wires each row's button to the client-side okClick with that row's key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;

namespace SeldaFen
{
    public partial class KarkardDastiListCurrentMount : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
         
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // int.Parse throws if Mount or Year is missing or not numeric, so both query
                // values are required.
                int Mount = int.Parse(Request.QueryString["Mount"]);
                int Year = int.Parse(Request.QueryString["Year"]);
                List<HANDWORK> List = _stProvider.GetHandWorkCurrentMount(Mount,Year);
                GridView1.DataSource = List;
                GridView1.DataBind();
                lblCount.Text = List.Count.ToString();
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // The cast needs the button to be the second control of the first cell; any other
                // layout throws here.
                Button btnOk = (Button)e.Row.Cells[0].Controls[1];
                // A row key of 42 gives the handler "javascript:okClick(42)".
                btnOk.Attributes.Add("onclick", string.Format("javascript:okClick({0})", GridView1.DataKeys[e.Row.RowIndex].Value));

            }
        }
    }
}
