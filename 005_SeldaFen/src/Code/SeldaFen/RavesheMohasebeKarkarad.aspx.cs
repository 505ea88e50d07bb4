/*
 * Lists employees and lets the user search them or open an editor for one of them. GridView1 shows
 * the default list and is rebound on every load. The UCSearch1 search and refresh events, wired in
 * OnInit, switch between that list and GridView2. GridView2 holds search results built from a SQL
 * filter limited to the session's SectionsNo. Each grid row's edit link opens
 * RavehsMohasebehKasrKarEdit with the row's key through a client ShowForm call, and btnAll opens
 * RaveshMohasebehKarkardAll the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common;
using Core;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class RavesheMohasebeKarkarad : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The bind happens before the postback check, so GridView1 reloads its data on every
            // request, including postbacks.
            GridView1.DataBind();
            if (!IsPostBack)
            {
                btnAll.Attributes.Add("OnClick", "return ShowForm('RaveshMohasebehKarkardAll.aspx',400,200);");
                // The results grid stays hidden until a search fills it.
                GridView2.Visible = false;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }

        /// <summary>
        /// Adds Page_Load to Load and attaches the search control's search and refresh events
        /// during init, so they are in place before the control raises them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
            
        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {
            // Each TextBox is looked up by ID inside UCSearch1, and the newly created instances
            // are replaced at once. A missing ID yields null, and the Text reads below would then
            // throw.
            TextBox Name_F = new TextBox();
            Name_F = (TextBox)UCSearch1.FindControl("txtName");
            TextBox Family_F = new TextBox();
            Family_F = (TextBox)UCSearch1.FindControl("txtFamily");
            TextBox Pers_F = new TextBox();
            Pers_F = (TextBox)UCSearch1.FindControl("txtPersNo");
            TextBox Emp_F = new TextBox();
            Emp_F = (TextBox)UCSearch1.FindControl("txtEmpNo");

            // Any non-empty field starts a search. If all fields are empty, the default list and
            // its count are shown instead.
            if (Emp_F.Text != "" || Family_F.Text != "" || Name_F.Text != "" || Pers_F.Text != "")
            {
                string[] names = { };
                string[] fams = { };
                if (Name_F.Text != "")
                {
                    // GetFarsiAlternates returns an array of spellings, and each spelling becomes
                    // its own LIKE term below.
                    names = Name_F.GetFarsiAlternates();
                }
                if (Family_F.Text != "")
                {
                    fams = Family_F.GetFarsiAlternates();
                }
                // The base filter inlines the session SectionsNo list and limits the rows to
                // Sys_Active 0 or 1, ISCut 0 and IS_MEHMAN 0 or 1. SectionsNo must be in session,
                // or ToString throws.
                string strFilter = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";


                // Name terms are joined with OR inside one parenthesised group, and Count1 closes
                // the group after the last term. For example, spellings A and B give AND ( ...
                // like N'A%' OR ... like N'B%' ).
                if (names.Count() != 0)
                    strFilter = strFilter + " AND ( ";
                var Count1 = 0;
                foreach (var item in names)
                {
                    // Single quotes are doubled so the value stays inside the N'' literal, and the
                    // trailing % makes this a prefix match.
                    strFilter = strFilter + "  RTrim(LTrim(isnull(Name,''''))) like N'" + (item ?? "").Replace("'", "''") + "%'";
                    Count1 = Count1 + 1;
                    if (Count1 != names.Count())
                        strFilter = strFilter + " OR";
                    else
                        strFilter = strFilter + " )";
                }

                if (fams.Count() != 0)
                    strFilter = strFilter + " AND ( ";
                // Count1 is reset so the family group counts only its own terms.
                Count1 = 0;
                foreach (var item in fams)
                {
                    strFilter = strFilter + " RTrim(LTrim(isnull(Family,''''))) like N'" + (item ?? "").Replace("'", "''") + "%'";
                    Count1 = Count1 + 1;
                    if (Count1 != fams.Count())
                        strFilter = strFilter + " OR";
                    else
                        strFilter = strFilter + " )";
                }

                List<Core.EMPLOYEE> drem = new List<EMPLOYEE>();
                // Employee and personnel numbers are passed as their own arguments beside the
                // built filter.
                drem = _stProvider.SearchEmployeeFull("", "", Emp_F.Text, Pers_F.Text, 10000, strFilter).ToList();
                var dr = drem;
                GridView2.DataSource = dr;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // The count shown is the number of rows the search returned.
                lblCount.Text = dr.Count.ToString();
            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
                // Without search terms, the count comes from SelectCountByGroup with 0 as its
                // third argument. Refresh passes 1 instead.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            }
        }
        /// <summary>
        /// Hides the search results, restores the default list and reloads its count.
        /// </summary>
        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
            
            GridView2.Visible = false;
        }


        /// <summary>
        /// Turns a 0, 1 or 2 code into display text. Any other code falls back to the same text as
        /// 0.
        /// </summary>
        protected string ConvertKarKardFix(int KarKardFix)
        {
            string result = "بر اساس تردد";
            if (KarKardFix == 0)
            {
                result = "بر اساس تردد";
            }
            else if (KarKardFix == 1)
            {
                result = "کامل";
            }
            else if (KarKardFix == 2)
            {
                result = "دستی";
            }
            return result;
        }
        /// <summary>
        /// The edit LinkButton is expected at Controls[1] of the first cell. Its onclick opens the
        /// editor with the row's data key and returns ShowForm's value, so a false result cancels
        /// the link's postback.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                var lbEdit = (LinkButton)(e.Row.Cells[0].Controls[1]);
                lbEdit.Attributes.Add("Onclick", string.Format("return ShowForm('RavehsMohasebehKasrKarEdit.aspx?ID={0}',400,200);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }
        /// <summary>
        /// Works like the GridView1 handler, but takes keys from GridView2, so search rows open the
        /// matching employee.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                var lbEdit = (LinkButton)(e.Row.Cells[0].Controls[1]);
                lbEdit.Attributes.Add("Onclick", string.Format("return ShowForm('RavehsMohasebehKasrKarEdit.aspx?ID={0}',400,200);", GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }
    }
}
