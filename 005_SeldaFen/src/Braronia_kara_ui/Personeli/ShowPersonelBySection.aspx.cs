/*
 * Lists all sections in a grid on the first request. Each row's link becomes a client-side
 * ShowForm call that opens ShowSectionEmployees.aspx for that row's section in a 700 by 600
 * window.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen.Personeli
{
    public partial class ShowPersonelBySection : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                GridView1.DataSource = _stProvider.GetAllSections();
                GridView1.DataBind();
            }
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cast assumes the link is the second control in the first cell of each data
                // row.
                LinkButton Hperlink1 = (LinkButton)e.Row.Cells[0].Controls[1];
                // Pointing href at "#" keeps the link from navigating on its own, so the window is
                // opened only through the onclick script.
                Hperlink1.Attributes["href"] = "#";
                // The grid's data key for the row must be the section number, because it becomes
                // the SectionID that ShowSectionEmployees parses.
                Hperlink1.Attributes.Add("onclick", string.Format("return ShowForm('ShowSectionEmployees.aspx?SectionID={0}',700,600);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }
    }
}
