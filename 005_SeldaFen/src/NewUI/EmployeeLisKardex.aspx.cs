/*
 * Lists employees in two grids and gives each data row a link that opens Kardex.aspx for that
 * employee. GridView1 is the default list. A search from UCSearch1 builds a filter from name and
 * family alternates, binds the results to GridView2 and shows it in place of GridView1, and
 * refresh switches back. lblCount is recomputed on each path, either from the provider's count or
 * from the size of the search result. Row links are wired the same way whatever the user's access
 * level.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;
using SeldaFen.Class;


namespace SeldaFen
{
    public partial class EmployeeLisKardex : Page
    {
        private CoreProvider _stProvider = new CoreProvider();
      
        /// <summary>
        /// FormName is set only on the first request. The initial count passes an empty extra
        /// condition and requires Session entries UserName and SectionsNo.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, "").ToString();
                CheckUserAccess1.FormName = "acKARDEXMORKHASIESTEHGHAGHIN10";
       
            }
        }
        #region Evevts

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();

        }
        /// <summary>
        /// Hooks Load and UCSearch1's search and refresh events; OnInit calls it after base
        /// initialization.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {

            // Finds the four search boxes inside UCSearch1 by ID; the new TextBox instances are
            // replaced by the found controls.
            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");

            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");

            TextBox txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");

            TextBox txtEmpCode = new TextBox();
            txtEmpCode = (TextBox)UCSearch1.FindControl("txtEmpNo");




            // Any non-empty box triggers a search. With all four empty, the default grid is shown
            // again and recounted with 0 as the third argument.
            if (txtEmpCode.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersNo.Text != "")
            {
                string[] chars_Name = { };
                string[] chars_Family = { };

                if (txtName.Text != "")
                {
                    chars_Name = txtName.GetFarsiAlternates();
                }
                if (txtFamily.Text != "")
                {
                    chars_Family = txtFamily.GetFarsiAlternates();
                }

                // SectionsNo from the session goes straight into the IN list, so it must already
                // be valid SQL list text.
                string Filter1 = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";

                if (chars_Name.Count() != 0)
                {
                    Filter1 = Filter1 + " AND ( ";
                }
                // Builds AND ( term OR term ) from the alternates and closes the group after the
                // last term. Each term matches anywhere in the trimmed Name, so ["ab"] appends AND
                // (  ...Name...) like '%ab%' ). Single quotes inside a term are doubled.
                int i = 0;
                foreach (string name in chars_Name)
                {
                    Filter1 = Filter1 + "  RTrim(LTrim(isnull(Name,''''))) like '%" + name.Replace("'", "''") + "%'";
                    i++;
                    if (i != chars_Name.Count())
                    {
                        Filter1 = Filter1 + " OR";
                    }
                    else
                    {
                        Filter1 = Filter1 + " )";
                    }
                }

                if (chars_Family.Count() != 0)
                {
                    Filter1 = Filter1 + " AND ( ";
                }
                // Family alternates get the same grouping; when there are none, nothing is
                // appended.
                i = 0;
                foreach (string family in chars_Family)
                {
                    Filter1 = Filter1 + " RTrim(LTrim(isnull(Family,''''))) like '%" + family.Replace("'", "''") + "%'";
                    i++;
                    if (i != chars_Family.Count())
                    {
                        Filter1 = Filter1 + " OR";
                    }
                    else
                    {
                        Filter1 = Filter1 + " )";
                    }
                }

                // The result is materialized once so it can be both bound and counted.
                var db = _stProvider.SearchEmployeeFull("", "", txtEmpCode.Text, txtPersNo.Text, 10000, Filter1).ToList();

                GridView2.DataSource = db;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                lblCount.Text = db.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;

                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
        }

        /// <summary>
        /// Refresh swaps back to GridView1 and recounts with 1 as the third argument, without
        /// touching the search boxes.
        /// </summary>
        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView1.Visible = true;
            GridView2.Visible = false;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }

        #endregion

        /// <summary>
        /// Adds Grid.js as a startup script at most once per page type, keyed "Grid".
        /// </summary>
        internal void LoadJScript()
        {
            ClientScriptManager script = this.Page.ClientScript;
            if (!script.IsStartupScriptRegistered(this.GetType(), "Grid"))
            {
                script.RegisterStartupScript(this.GetType(), "Grid", "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
            }
        }

        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }


        /// <summary>
        /// For each data row, href becomes "#" and onclick opens Kardex.aspx in a 730 by 600 form,
        /// passing the row's DataKeys value as EmpID. The first cell's second child must be a
        /// LinkButton, or the cast throws.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                lnk.Attributes["href"] = "#";
                lnk.Attributes.Add("onclick", string.Format("return ShowForm('Kardex.aspx?EmpID={0}',730,600);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }

        /// <summary>
        /// Same wiring for the search results, using GridView2's keys.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                lnk.Attributes["href"] = "#";
                lnk.Attributes.Add("onclick", string.Format("return ShowForm('Kardex.aspx?EmpID={0}',730,600);", GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }

       
        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {

        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds GridView1, which re-runs GridView1_RowDataBound for each row.
        /// </summary>
        protected void btnPostback_Click(object sender, EventArgs e)
        {
            GridView1.DataBind();
        }
              
    }    
    
}
