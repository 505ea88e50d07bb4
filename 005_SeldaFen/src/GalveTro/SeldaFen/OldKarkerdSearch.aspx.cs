/*
 * Backs an employee search page that reads UserName and SectionsNo from the session. On first load
 * it shows an employee count. The search control's search event builds a SQL filter from name,
 * family, employee number and personnel number, then shows the results in the second grid. When
 * every field is empty, or on refresh, it shows the default grid with a new count instead. Row
 * binding turns each row's data key into a client-side okClick call on that row's button.
 */
namespace SeldaFen
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Class;
    using Core;
    using Common;

    public class OldKarkerdSearch : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected SeldaFen.UserControls.UCSearch UCSearch1;
        protected GridView GridView1;
        protected GridView GridView2;
        protected ObjectDataSource ObjectDataSource1;
        protected Label lblCount;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;

        #region Event Handel
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The count is set only on the first request and excludes EMP_Type 3; postbacks
                // keep the label text in view state.
                this.lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), @"  and  EMP_Type <> 3 ").ToString();
                CheckUserAccess1.FormName = "acPersonelInfoN68";
            }
        }
        #endregion

        #region UcSearch Eventhandeler
        void UserList_SearchClick(object sender, EventArgs e)
        {

            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");
            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            TextBox txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");
            // The query runs only when at least one field has text. With all fields empty the
            // handler falls back to the default grid and count.
            if (txtEmpNo.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPersNo.Text != "")
            {
                // Empty arrays keep the loops below from running and stop the AND groups from
                // opening when a field is blank.
                var NameFarsi = new string[] { };
                var FamilyFarsi = new string[] { };

                if (txtName.Text != "")
                    NameFarsi = txtName.GetFarsiAlternates();
                if (txtFamily.Text != "")
                    FamilyFarsi = txtFamily.GetFarsiAlternates();


                // Section numbers from the session go straight into the IN list, so SectionsNo
                // must hold a comma-separated list of numbers.
                string where = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                // The alternates are ORed inside one parenthesised group. For example, with
                // alternates a and b this yields AND ( ... like 'a%' OR ... like 'b%' ).
                if (NameFarsi.Count() != 0)
                    where += " AND ( ";
                int i = 0;
                foreach (var item in NameFarsi)
                {
                    where += "  RTrim(LTrim(isnull(Name,''''))) like '" + (item ?? "").Replace("'", "''") + "%'";
                    i++;
                    // The counter closes the group after the last alternate and inserts OR between
                    // the earlier ones.
                    if (i != NameFarsi.Count())
                        where += " OR";
                    else
                        where += " )";
                }


                if (FamilyFarsi.Count() != 0)
                    where += " AND ( ";
                i = 0;
                foreach (var item in FamilyFarsi)
                {
                    where += " RTrim(LTrim(isnull(Family,''''))) like '" + (item ?? "").Replace("'", "''") + "%'";
                    i++;
                    if (i != FamilyFarsi.Count())
                        where += " OR";
                    else
                        where += " )";
                }
                where += "and EMP_Type <> 3 ";
                // The name filters travel only in the where string, while employee and personnel
                // numbers go as separate arguments.
                var CartableID = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPersNo.Text, 10000, where).ToList();
                GridView2.DataSource = CartableID;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // The label shows the number of rows returned, not a total from the database.
                lblCount.Text = CartableID.Count.ToString();
            }
            else
            {

                GridView2.Visible = false;
                GridView1.Visible = true;
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(),0, " ").ToString();

            }
        }

        void UserList_RefreshClick(object sender, EventArgs e)
        {

            GridView2.Visible = false;
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " ").ToString();
        }

        #endregion

        #region Method
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Handlers are wired in OnInit, before Load fires. Without this call neither Page_Load
            // nor the search and refresh handlers would run.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            this.UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }

        internal void LoadJScript()
        {
            ClientScriptManager scriptManeger = this.Page.ClientScript;
            // The "Grid" key ensures the script tag is emitted at most once per page type.
            if (!scriptManeger.IsStartupScriptRegistered(this.GetType(), "Grid"))
                scriptManeger.RegisterStartupScript(this.GetType(), "Grid",
                    "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
        }

        protected string GetPersianDate(DateTime datetime)
        {
            return csFunctions.GetPersianDate(datetime);
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cast expects the button at index 1 of the first cell, so changing that
                // cell's template layout would break it.
                Button btn = (Button)e.Row.Cells[0].Controls[1];
                btn.Attributes.Add("onclick", string.Format("javascript:okClick({0})", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }

        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Button btn = ((Button)e.Row.Cells[0].Controls[1]);
                btn.Attributes.Add("onclick", string.Format("javascript:okClick({0})", GridView2.DataKeys[e.Row.RowIndex].Value));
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
            // Rebinds the default grid from its declared data source.
            GridView1.DataBind();
        }
        #endregion Method
    } 
} 
