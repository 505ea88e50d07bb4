/*
 * Lists employees so their NBAT_PRSNT value can be edited. GridView1 holds the default listing and
 * is rebound on every load. A search raised by UCSearch1 builds an SQL filter, fills GridView2 and
 * hides GridView1, while a refresh switches back to GridView1. Row links open DarsadEdit.aspx for
 * one employee, and btnAll opens DarsadNobatKariAll.aspx, both in popup windows.
 * ConvertDarsadNobatKari turns stored numbers into display text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Core;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using SeldaFen.Class;
namespace SeldaFen
{
    public partial class DarsadNobatKari : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
      
        protected void Page_Load(object sender, EventArgs e)
        {
            // The rebind runs on every request, postbacks included, before the search or refresh
            // handlers are raised.
            GridView1.DataBind();
            if (!IsPostBack)
            {
                btnAll.Attributes.Add("OnClick", "return ShowForm('DarsadNobatKariAll.aspx',400,200);");
                // GridView2 stays hidden until a search fills it.
                GridView2.Visible = false;
            }
        }
      
        /// <summary>
        /// The search control's events are attached here, before Load, so the handlers are in place
        /// when the control raises them on a postback.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }
        private void UserList_SearchClick(object sender, EventArgs e)
        {
            // The search control's text boxes are found by ID, so renaming them inside the control
            // breaks these casts.
            TextBox xName = new TextBox(); xName = (TextBox)UCSearch1.FindControl("txtName");
            TextBox xFamily = new TextBox(); xFamily = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox xPersNo = new TextBox(); xPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
                TextBox xEmpNo = new TextBox(); xEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");

            // A search runs only if at least one field has text; with all four fields empty, the
            // view falls back to GridView1 and a group count.
            if ((xEmpNo.Text != "") || (xFamily.Text != "") || (xName.Text != "") || (xPersNo.Text != ""))
            {
                string[] xName1 = new string[0]; string[] xFamily1 = new string[0];
                // Each string returned by GetFarsiAlternates becomes one prefix LIKE alternative
                // in the filter below.
                if (xName.Text != "") { xName1 = xName.GetFarsiAlternates(); }
                if (xFamily.Text != "") { xFamily1 = xFamily.GetFarsiAlternates(); }
               
                // The base filter limits rows to the session's section numbers, inserted as they
                // are into the IN list, with ISCut 0 and Sys_Active and IS_MEHMAN each 0 or 1.
                string Select = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                if ((xName1.Count()) != 0) { Select = Select + " AND ( "; } int i = 0;
                // For alternates A and B, this appends " AND (  RTrim(...) like N'A%' OR
                // RTrim(...) like N'B%' )". The counter i closes the parenthesis after the last
                // item, and single quotes in each value are doubled.
                foreach (string s in xName1) { Select = Select + "  RTrim(LTrim(isnull(Name,''''))) like N'" + s.Replace("'", "''") + "%'"; i = i + 1; if (i != (xName1.Count())) { Select = Select + " OR"; } else { Select = Select + " )"; } }
                if ((xFamily1.Count()) != 0) { Select = Select + " AND ( "; }
                i = 0;
                foreach (string s in xFamily1) { Select = Select + " RTrim(LTrim(isnull(Family,''''))) like N'" + s.Replace("'", "''") + "%'"; i = i + 1; if (i != (xFamily1.Count())) { Select = Select + " OR"; } else { Select = Select + " )"; } }
                // Name and family filters travel inside Select, while the employee and personnel
                // numbers are passed as their own arguments.
                List<EMPLOYEE> list = _stProvider.SearchEmployeeFull("", "", xEmpNo.Text, xPersNo.Text, 10000, Select).ToList();
             
                GridView2.DataSource = list;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                lblCount.Text = list.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
               // This passes 0 as the third argument, where the refresh handler passes 1.
               lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }

        }
        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            GridView2.Visible = false;
        }
        /// <summary>
        /// 0 and -1 get text labels and 10, 15 and 22.5 are shown as percentages; any other value
        /// shows "0".
        /// </summary>
        protected string ConvertDarsadNobatKari(double Darsad)
        {
            string result = "0";
            if (Darsad == 0)
            {
                result = "بر اساس تردد";
            }
            else if (Darsad == 10)
            {
                result = "10%";
            }
            else if (Darsad == 15)
            {
                result = "15%";
            }
            else if (Darsad == 22.5)
            {
                result = "22.5%";
            }
            else if (Darsad == -1)
            {
                result = "صفر";
            }
            return result;
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton Hperlink1 = (LinkButton)e.Row.Cells[0].Controls[1];
                // Opens DarsadEdit.aspx in a 400 by 200 window, with the row's data key as the
                // employee ID.
                Hperlink1.Attributes.Add("Onclick", string.Format("return ShowForm('DarsadEdit.aspx?ID={0}',400,200);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }
        /// <summary>
        /// Same link wiring as GridView1, but the keys are read from the search results grid.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton Hperlink1 = (LinkButton)e.Row.Cells[0].Controls[1];
                Hperlink1.Attributes.Add("Onclick", string.Format("return ShowForm('DarsadEdit.aspx?ID={0}',400,200);", GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }
        
    }
}
