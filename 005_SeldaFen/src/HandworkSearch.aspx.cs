/*
 * Searches employees limited to the session's sections, FIX_KAR=2 and EMP_Type other than 3.
 * Search and refresh events from UCSearch1, wired in OnInit, switch between the default GridView1
 * and the results grid GridView2, and lblCount follows whichever is shown. A search builds an SQL
 * filter from name and family alternates from GetFarsiAlternates and passes the employee and
 * personnel numbers separately. Each row button in either grid calls okClick on the client with
 * that row's key.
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
using Common;
using Vars;
using SeldaFen.Class;
using System.Collections.Generic;
using System.Linq;
namespace SeldaFen
{
    public partial class HandworkSearch : System.Web.UI.Page
    {
        // این صفحه جستوجوی شخص دستمزدی است

        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Session UserName and SectionsNo must be set, or this throws. The first count
                // uses the same FIX_KAR and EMP_Type filter that the search appends.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(),
                    Session["SectionsNo"].ToString(), " and FIX_KAR=2  and  EMP_Type <> 3 ").ToString();
                //شماره فرم مجوز استفاده 
                CheckUserAccess1.FormName = "acPersonelInfoN68";
            }
        }
        /// <summary>
        /// Handlers are attached during Init so the user control's search and refresh events,
        /// raised later in the request, reach this page.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {

            base.OnInit(e);
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.UCSearch1.search += new EventHandler(this.UserList_SearchClick);
            this.UCSearch1.refresh += new EventHandler(this.UserList_RefreshClick);
        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {
            TextBox txtName = new TextBox();
            // The boxes live inside UCSearch1 and are found by ID. If a box is renamed,
            // FindControl returns null and reading Text throws.
            txtName = (TextBox)UCSearch1.FindControl("txtName");
            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            TextBox txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");
            // If all four boxes are empty, the page falls back to the default grid and count.
            if (txtEmpNo.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersNo.Text != "")
            {
                string[] NormalNameList = new string[0];
                string[] NormalFamilyList = new string[0];
                if (txtName.Text != "")
                    NormalNameList = Class.MyExtentions.GetFarsiAlternates(txtName);
                if (txtFamily.Text != "")
                    NormalFamilyList = Class.MyExtentions.GetFarsiAlternates(txtFamily);
                // The base filter sets the sections from the session, allows Sys_Active and
                // IS_MEHMAN to be 0 or 1, and requires ISCut to be 0.
                string Param = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) "
                    + "AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                // Each name alternate adds a prefix LIKE, joined by OR and closed after the last
                // one. For example, alternates a and b give AND ( ... like 'a%' OR ... like 'b%'
                // ). An empty list adds nothing.
                if (NormalNameList.Count() != 0)
                    Param += " AND ( ";
                int i = 0;
                foreach (string item in NormalNameList)
                {
                    // Single quotes in an alternate are doubled so they stay inside the SQL
                    // literal.
                    Param += "  RTrim(LTrim(isnull(Name,''''))) like '" + item.Replace("'", "''") + "%'";
                    i++;
                    if (i != NormalNameList.Count())
                        Param += " OR";
                    else
                        Param += " )";
                }

                if (NormalFamilyList.Count() != 0)
                    Param += " AND ( ";
                // The counter is reset so the family group closes after its own last alternate.
                i = 0;

                foreach (string item in NormalFamilyList)
                {
                    Param += " RTrim(LTrim(isnull(Family,''''))) like '" + item.Replace("'", "''") + "%'";
                    i++;
                    if (i != NormalFamilyList.Count())
                        Param += " OR";
                    else
                        Param += " )";

                }
                Param += " and FIX_KAR=2 and EMP_Type <> 3 ";
                // Names are passed only through Param, so the first two arguments are empty. The
                // number boxes are passed as typed.
                List<EMPLOYEE> ResultList = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPersNo.Text, 10000, Param).ToList();
                this.GridView2.DataSource = ResultList;
                this.GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // The label shows the number of rows actually returned, not the default count.
                lblCount.Text = ResultList.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
                // The fallback and refresh counts differ only in the third argument, 0 here and 1
                // on refresh. Both use an active-status filter instead of the FIX_KAR filter.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(),
                    Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
        }

        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(),
                        Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }
        internal void LoadJScript()
        {
            ClientScriptManager cs = this.Page.ClientScript;
            // The Grid key keeps the Grid.js include from being registered twice in one response.
            if (!cs.IsStartupScriptRegistered(GetType(), "Grid"))
            {
                cs.RegisterStartupScript(this.GetType(), "Grid",
                    "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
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
                Button btnOK = (Button)e.Row.Cells[0].Controls[1];
                // The key is written unquoted, so it must be numeric for okClick(...) to be valid
                // script. The same holds for GridView2.
                btnOK.Attributes.Add("onclick", string.Format("javascript:okClick({0})", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Button btnOK = (Button)e.Row.Cells[0].Controls[1];
                btnOK.Attributes.Add("onclick", string.Format("javascript:okClick({0})", GridView2.DataKeys[e.Row.RowIndex].Value));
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
            // Rebinds GridView1 on this postback so the default list reflects current data.
            this.GridView1.DataBind();
        }
    }
}
