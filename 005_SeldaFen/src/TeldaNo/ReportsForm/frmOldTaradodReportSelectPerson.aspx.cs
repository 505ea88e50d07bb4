/*
 * Web page that lets a user find an employee and links each listed employee to
 * EmployeeTaradodShow.aspx. On first load it shows a count from CoreProvider for the session's
 * user and sections. The UCSearch1 search event builds a filter from the name and family boxes,
 * fills GridView2 and hides GridView1, and the refresh event shows GridView1 again. Both grids'
 * row binding points each row's link at the detail page, carrying the Mount query value through.
 * Session UserName and SectionsNo must be set before any handler runs, since each handler calls
 * ToString on them.
 */
using System;
using System.Data;
using System.Collections.Generic;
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

namespace SeldaFen.ReportsForm
{
    public class frmOldTaradodReportSelectPerson : System.Web.UI.Page
    {
        protected SeldaFen.UserControls.UCSearch UCSearch1;
        protected GridView GridView1;
        protected GridView GridView2;
        protected ObjectDataSource ObjectDataSource1;
        protected Label lblCount;
        protected Button btnPostback;

        /// <summary>
        /// One provider per page instance, shared by the load, search and refresh handlers.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The count is computed only on the first request; on postbacks the search and refresh
            // handlers set the label instead.
            if (!IsPostBack)
            {
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0)  ").ToString();
            }
        }

        /// <summary>
        /// Events are wired here, before Load, so Page_Load and the UCSearch1 handlers are attached
        /// in time to fire on this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Required to initialize the ASP.NET Web Form Designer.
            InitializeComponent();
        }

        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UCSearch1.search += new System.EventHandler(UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(UserList_RefreshClick);

        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {
            // The four inputs are looked up by ID inside UCSearch1, so these IDs must match the
            // control's markup.
            TextBox txtName = new TextBox(); txtName = (TextBox)UCSearch1.FindControl("txtName");
            TextBox txtFamily = new TextBox(); txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox txtPersNo = new TextBox(); txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            TextBox txtEmpNo = new TextBox(); txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");
            
            // If every box is empty, the else branch shows GridView1 again instead of searching.
            if(txtEmpNo.Text!="" || txtFamily.Text!="" || txtName.Text!="" || txtPersNo.Text!="" )
            {
                   
                // The arrays start empty so a blank name or family box adds no clause at all.
                string[] arName = new string[0];
                string[] arFamily = new string[0];
                if(txtName.Text!="")
                { arName= MyExtentions.GetFarsiAlternates(txtName);}
                if(txtFamily.Text!="")
                { arFamily = MyExtentions.GetFarsiAlternates(txtFamily); }
                // The base filter limits results to the session's sections, and the later clauses
                // are appended with AND.
                string addedTerm = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                
                if(arName.Count()!=0)
                   { addedTerm += " AND ( "; } 
                int count=0;
                foreach(string item in arName)
                {
                    // Single quotes in each alternate are doubled before it goes inside the LIKE
                    // literal.
                    addedTerm += "  RTrim(LTrim(isnull(Name,''''))) like '%" + item.Replace("'", "''") + "%'";
                    count++;
                    // The alternates are joined by OR, and the last one closes the parenthesis;
                    // with alternates a and b this gives AND ( ... like '%a%' OR ... like '%b%' ).
                    if(count!=arName.Count())
                    { addedTerm += " OR"; }
                    else {addedTerm+= " )"; }
                    
                }
                if(arFamily.Count()!=0) 
                  {  addedTerm += " AND ( "; }
                // The counter is reset so the family clause closes after its own last alternate.
                count =0;
                foreach(string item in arFamily)
                {
                    addedTerm += " RTrim(LTrim(isnull(Family,''''))) like '%"+item.Replace("'", "''")+"%'";
                    count++;
                    if(count!=arFamily.Count())
                    { addedTerm += " OR"; }
                    else {addedTerm+= " )"; }
                }

                // The employee and personnel numbers go to the provider as separate arguments
                // alongside 10000 and the built clause.
                List<EMPLOYEE> employes  = _stProvider.SearchEmployeeFull("","",txtEmpNo.Text,txtPersNo.Text,10000, addedTerm).ToList();
                GridView2.DataSource = employes;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // The label shows the number of returned rows rather than the provider count.
                lblCount.Text = employes.Count.ToString();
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
            // This is the same call as the empty-search branch except the third argument is 1
            // instead of 0.
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }

        internal void LoadJScript()
        {
            ClientScriptManager cs = Page.ClientScript;
            // The key Grid keeps the script from being registered twice in one request.
            if (!(cs.IsStartupScriptRegistered(GetType(), "Grid")))
            {
                cs.RegisterStartupScript(GetType(), "Grid", "<script type='text/javascript' src='JavaScript/Forms/Grid.js'></script>");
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
              
                // This assumes the first cell's second control is the link button; its href is set
                // directly, so a click navigates with this row's data key and the incoming Mount
                // value, and a missing Mount formats as empty.
                LinkButton lnkButton = (LinkButton)e.Row.Cells[0].Controls[1];
                string Mount = Request.QueryString["Mount"];
                lnkButton.Attributes.Add("href", string.Format("EmployeeTaradodShow.aspx?EmpID={0}&Mount={1}",
                GridView1.DataKeys[e.Row.RowIndex].Value,Mount));


            }

        }

        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // This mirrors GridView1's handler but reads GridView2's data keys.
                LinkButton lnkButton = (LinkButton)e.Row.Cells[0].Controls[1];
                string Mount = Request.QueryString["Mount"];
                lnkButton.Attributes.Add("href", string.Format("EmployeeTaradodShow.aspx?EmpID={0}&Mount={1}",
                GridView2.DataKeys[e.Row.RowIndex].Value, Mount));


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

            // Rebinding makes GridView1 fetch its data again on this postback.
            GridView1.DataBind();

        }
    }
}
