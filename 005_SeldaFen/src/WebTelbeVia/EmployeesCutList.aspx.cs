/*
 * Lists employees for the session's sections in two grids: GridView1 shows the default list and
 * GridView2 shows search results. The search fields inside UCSearch1 are turned into a SQL where
 * clause and passed to _stProvider. Search and refresh switch which grid is visible and keep
 * lblCount in step with the grid on show. Both grids' row binding makes the first-cell link open
 * ChangeCut.aspx for that row's employee key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using Common;
using Core;
using SeldaFen.Class;
using ZalroRio.Web.UI.Controls;
using TextBox = System.Web.UI.WebControls.TextBox;
using SeldaFen.UserControls;

namespace SeldaFen
{
    public partial class EmployeesCutList : System.Web.UI.Page
    {
        /// <summary>
        /// A single provider instance serves the counts and the search for every handler on this
        /// page.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // When the hidden field holds "1", it is set back to "0" first, so the rebind and the
            // count refresh run once for each time the flag is set.
            if (hdUpdate.Value == "1")
            {
                hdUpdate.Value = "0";
                GridView1.DataBind();
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(),Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
            if (!IsPostBack)
            {
                // The form name for the access-check control is set only on the first load.
                CheckUserAccess1.FormName = "acPerCutWorkedN67";
                
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
        }
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // InitializeComponent runs after base init, so the UCSearch1 search and refresh
            // handlers are attached before postback events are raised.
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            UCSearch1.search += new EventHandler(UserList_SearchClick);

            UCSearch1.refresh += new EventHandler(UserList_RefreshClick);
        }
        void UserList_SearchClick(object sender, EventArgs e)
        {
            // Each new TextBox is replaced at once by the FindControl result, and if a name is not
            // found the cast gives null and reading .Text throws.
            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");
            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            TextBox txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");
            // A search runs only if at least one of the four fields has text; otherwise the page
            // falls back to the default grid and the group count.
            if (txtEmpNo.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersNo.Text != "")
            {
                string[] Names = new string[] { };
                string[] FamNames = new string[] { };
                // Each alternate spelling becomes one LIKE term, and the terms are OR-ed together
                // inside one bracket.
                if (txtName.Text != "")
                    Names = MyExtentions.GetFarsiAlternates(txtName);

                if (txtFamily.Text != "")
                    FamNames = MyExtentions.GetFarsiAlternates(txtFamily);


                // The base filter keeps rows from the session's sections with Sys_Active 0 or 1
                // and ISCut=1.
                string where = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=1) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                // For example, Names ["a","b"] appends " AND (", then the term for a, " OR", the
                // term for b and " )"; the counter i finds the last term so it closes the bracket.
                if (Names.Count() != 0)
                    where += " AND ( ";
                int i = 0;
                foreach (string nam in Names)
                {
                    where += "  RTrim(LTrim(isnull(Name,''''))) like '%" + nam.Replace("'", "''") + "%'";
                    i++;
                    if (i != Names.Count())
                        where += " OR";
                    else
                        where += " )";
                }
                if (FamNames.Count() != 0)
                    where += " AND ( ";

                i = 0;
                foreach (string nam in FamNames)
                {
                    where += " RTrim(LTrim(isnull(Family,''''))) like '%" + nam.Replace("'", "''") + "%'";
                    i++;
                    if (i != FamNames.Count())
                        where += " OR";
                    else
                        where += " )";
                }

                  // Employee and personnel numbers go in as separate arguments together with the
                  // where clause and a limit of 10000.
                  List<EMPLOYEE> db = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPersNo.Text,10000 ,where).ToList();

                GridView2.DataSource = db;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // After a search the count is the number of rows returned, not the group count
                // used elsewhere.
                lblCount.Text = (db.Count).ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();

            }
        }
        void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();

        }
        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lbUpdate;

                lbUpdate = (LinkButton)e.Row.Cells[0].Controls[1]; // the first gridview cell has a linkbutton with a second hidden label: that's why I used [1].
                lbUpdate.Attributes["href"] = "#";
                // The row's DataKeys value becomes EmpID; a key of 42 gives
                // ShowForm('ChangeCut.aspx?EmpID=42',400,330), and href "#" keeps the link from
                // navigating on its own.
                lbUpdate.Attributes.Add("onclick", String.Format("return ShowForm('ChangeCut.aspx?EmpID={0}',400,330);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lbUpdate;

                lbUpdate = (LinkButton)e.Row.Cells[0].Controls[1]; // the first gridview cell has a linkbutton with a second hidden label: that's why I used [1].
                lbUpdate.Attributes["href"] = "#";
                // GridView2 reads its own DataKeys because its rows come from the search list, not
                // from GridView1's source.
                lbUpdate.Attributes.Add("onclick", String.Format("return ShowForm('ChangeCut.aspx?EmpID={0}',400,330);", GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }

    }
}
