/*
 * Serves an employee attendance search page. On first load it shows an employee count for the user
 * and sections held in session. The UCSearch1 control raises search and refresh events. Search
 * reads four text boxes inside that control, builds an SQL filter string from the name and family
 * inputs and binds the provider's results to GridView2. Refresh, or a search with every box empty,
 * hides GridView2, shows GridView1 and recounts. Each row's row-data-bound handler points its link
 * at the attendance detail page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Common;
using SeldaFen.Class;
using Core;
using SeldaFen.UserControls;
using System.Data.SqlClient;
using System.Data;

namespace SeldaFen
{
    /// <summary>
    /// Represents the employee attendance search page.
    /// </summary>
    public partial class EmployeeTaradodSearch : Page
    {
        /// <summary>
        /// One provider per page instance, shared by every handler on this page.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        #region Event Handlers (5)

        /// <summary>
        /// Handles the Load event of the sender and e control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The count is set only on the first request; on postbacks the label keeps whatever
            // the handlers last wrote.
            if (!IsPostBack)
            {
                // Both Session["UserName"] and Session["SectionsNo"] must be set, or ToString on
                // the missing value throws a NullReferenceException.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0)  ").ToString();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The handlers are wired in OnInit, so Page_Load is attached before the Load event
            // fires.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Load += Page_Load;
            this.UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            this.UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }


        /// <summary>
        /// Handles the SearchClick event of the UserList.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void UserList_SearchClick(object sender, EventArgs e)
        {
            var txtName = new TextBox();
            // FindControl searches UCSearch1's naming container by ID, and the cast result
            // replaces the TextBox created on the line above.
            txtName = (TextBox)UCSearch1.FindControl("txtName");
            var txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            var txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            var txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");

            // The search runs when at least one of the four boxes has text; otherwise the page
            // falls back to GridView1 and the group count.
            if (txtEmpNo.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersNo.Text != "")
            {
                var nameArray = new string[0];
                var familyArray = new string[0];
                if (txtName.Text != "")
                {
                    // Each string that GetFarsiAlternates returns becomes one OR-ed LIKE term in
                    // the filter.
                    nameArray = txtName.GetFarsiAlternates();
                }
                if (txtFamily.Text != "")
                {
                    familyArray = txtFamily.GetFarsiAlternates();
                }
                // This base filter always applies, and the name and family groups are appended to
                // it with AND.
                var filters = "SEC_No in(" + Session["SectionsNo"] + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                if (nameArray.Count() != 0)
                {
                    filters += " AND ( ";
                }
                // The index tells the last term apart, so it closes the group. With two names "a"
                // and "b" the group is " AND ( ...like '%a%' OR ...like '%b%' )".
                int index = 0;
                foreach (var row in nameArray)
                {
                    // Doubling single quotes keeps the term inside its SQL literal, and the % on
                    // both sides matches the term anywhere in the trimmed stored name.
                    filters += "  RTrim(LTrim(isnull(Name,''''))) like '%" + row.Replace("'", "''") + "%'";
                    index += 1;
                    if (index != nameArray.Count())
                    {
                        filters += " OR";
                    }
                    else
                    {
                        filters += " )";
                    }
                }

                if (familyArray.Count() != 0)
                {
                    filters += " AND ( ";
                }

                // The index is reset so the family group closes its own parenthesis.
                index = 0;
                foreach (var row in familyArray)
                {
                    filters += " RTrim(LTrim(isnull(Family,''''))) like '%" + row.Replace("'", "''") + "%'";
                    index += 1;
                    if (index != familyArray.Count())
                    {
                        filters += " OR";
                    }
                    else
                    {
                        filters += " )";
                    }
                }

                // ToList materialises the results once, so binding and the count label use the
                // same rows.
                var dt = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPersNo.Text, 10000, filters).ToList();
                GridView2.DataSource = dt;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                lblCount.Text = dt.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;

                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }

        }


        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;

            // Refresh passes 1 as the third argument, where page load and the empty-search branch
            // pass 0.
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }

        #endregion Event Handlers


        /// <summary>
        /// Loads the J script.
        /// </summary>
        internal void LoadJScript()
        {
            var cs = Page.ClientScript;
            // Registering under the key "Grid" adds the script tag at most once per page.
            if (!cs.IsStartupScriptRegistered(GetType(), "Grid"))
            {
                cs.RegisterStartupScript(GetType(), "Grid",
                    // ReSharper disable WrongExpressionStatement
                    "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
                // ReSharper restore WrongExpressionStatement
            }
        }



        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The link must be the second control in the row's first cell, or the cast fails.
                LinkButton lb = (LinkButton)e.Row.Cells[0].Controls[1];
                var mount = Request.QueryString["Mount"];
                // The href carries the row's data key as EmpID and passes through the page's own
                // Mount query value, which may be null.
                lb.Attributes.Add("href", string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", GridView1.DataKeys[e.Row.RowIndex].Value, mount));
            }
        }

        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lb = (LinkButton)e.Row.Cells[0].Controls[1];
                var mount = Request.QueryString["Mount"];
                lb.Attributes.Add("href", string.Format("EmployeeTaradod.aspx?EmpID={0}&Mount={1}", GridView2.DataKeys[e.Row.RowIndex].Value, mount));
            }
        }

        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {

        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }
        protected void btnPostback_Click(object sender, EventArgs e)
        {
            // Rebinding makes GridView1 query its data source again.
            GridView1.DataBind();
        }
    }
}
