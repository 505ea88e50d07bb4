/*
 * Shows employees in two grids and a per-row link that opens a change form for that employee. On
 * first load the page shows an employee count, checks access, and shows the period start date.
 * GridView1 is rebound whenever the hidden field hdUpdate is posted as "1" or btnPostback is
 * clicked. The search control's search event builds a filter from the name, family, personnel and
 * employee number boxes, shows the matches in GridView2 and hides GridView1; its refresh event
 * switches back. The hidden field hdAccess carries the access result across postbacks so both
 * grids' row handlers can hide or show the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using SeldaFen.Class;
namespace SeldaFen
{
public class frmMandehAbtedayeeDoreh : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.HiddenField hdUpdate;
    protected System.Web.UI.WebControls.HiddenField hdAccess;
    protected SeldaFen.UserControls.UCSearch UCSearch1;
    protected System.Web.UI.WebControls.Label lblDateStartX;
    protected System.Web.UI.WebControls.Label lblDateStart;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.WebControls.GridView GridView2;
    protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
    protected System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected System.Web.UI.WebControls.Label lblCount;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdChange;
    protected System.Web.UI.WebControls.Button btnPostback;

    /// <summary>
    /// Used by every handler on the page; a new instance is created with each page object.
    /// </summary>
    private CoreProvider _stProvider = new CoreProvider();
 
    protected void Page_Load(object sender, EventArgs e)
    {
        // Checked on every request, postbacks included, and before the first-load block. Resetting
        // it to "0" means a later postback does not rebind again unless "1" is posted once more.
        if (hdUpdate.Value == "1")
        {
            GridView1.DataBind();
            hdUpdate.Value = "0";
        }

        if (!IsPostBack)
        {
            // Session["UserName"] and Session["SectionsNo"] must be set; if either is missing,
            // ToString on null throws a NullReferenceException here and in the search and refresh
            // handlers.
            lblCount.Text =
                _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0,
                                               "").ToString();
            CheckUserAccess1.FormName = "acMandeEbtedayDoreN12";
            CheckUserAccess1.CheckAccess();
            // Only NoAccess changes anything: it hides the change cell and sets hdAccess to "0".
            // Any other level leaves hdAccess with whatever value it already had.
            if (CheckUserAccess1.UserAccessLevel == ViewType.NoAccess)
            {
                tdChange.Visible = false;
                hdAccess.Value = "0";
            }

            PARMFILE data = _stProvider.PARMFILE_GetLast();
            // When M_M_DATE is null, the fallback converts today to an OLE Automation double, so
            // both branches pass the same kind of value to the formatter.
            if (data.M_M_DATE.HasValue)
                lblDateStart.Text = csFunctions.GetPersianDatedouble(data.M_M_DATE.Value, true);
            else
                lblDateStart.Text = csFunctions.GetPersianDatedouble(DateTime.Now.ToOADate(), true);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Handlers are wired here during init, so Page_Load and the search control's events are
        // attached before the Load stage runs.
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.Load += new System.EventHandler(this.Page_Load);
        UCSearch1.search += new EventHandler(this.UserList_SearchClick);
        UCSearch1.refresh += new EventHandler(this.UserList_RefreshClick);
    }


    private void UserList_SearchClick(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.TextBox txtName = new System.Web.UI.WebControls.TextBox();
        txtName = (System.Web.UI.WebControls.TextBox)UCSearch1.FindControl("txtName");
        System.Web.UI.WebControls.TextBox txtFamily = new System.Web.UI.WebControls.TextBox();
        txtFamily = (System.Web.UI.WebControls.TextBox)UCSearch1.FindControl("txtFamily");

        System.Web.UI.WebControls.TextBox txtPerNo = new System.Web.UI.WebControls.TextBox();
        txtPerNo = (System.Web.UI.WebControls.TextBox)UCSearch1.FindControl("txtPersNo");
        System.Web.UI.WebControls.TextBox txtEmpNo = new System.Web.UI.WebControls.TextBox();
        txtEmpNo = (System.Web.UI.WebControls.TextBox)UCSearch1.FindControl("txtEmpNo");
        // Filtering happens only if at least one of the four boxes has text; with all four empty,
        // the else branch restores GridView1 and its count.
        if (txtEmpNo.Text != "" || txtFamily.Text != "" || txtName.Text != "" || txtPerNo.Text != "")
        {
            string[] Alternates_Name = new string[0];
            string[] Alternates_Family = new string[0];

            // get Alternate letters in Persian
            if (txtName.Text != "")
                Alternates_Name = txtName.GetFarsiAlternates();
            if (txtFamily.Text != "")
                Alternates_Family = txtFamily.GetFarsiAlternates();

            // This is the base condition. SectionsNo is inserted directly into the IN list. The
            // Sys_Active and IS_MEHMAN tests accept both 0 and 1, while ISCut must be 0.
            string expression = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
            // Each alternate spelling becomes one prefix LIKE test, and the tests are OR-ed inside
            // one bracket. For example, alternates {a, b} produce " AND ( ... like 'a%' OR ...
            // like 'b%' )". The counter i closes the bracket after the last item instead of adding
            // OR.
            if (Alternates_Name.Count() != 0)
            {
                expression += " AND ( ";
            }
            int i = 0;
            foreach (string item in Alternates_Name)
            {

                // Doubling single quotes keeps each alternate inside its SQL string literal.
                expression += "  RTrim(LTrim(isnull(Name,''''))) like '" + item.Replace("'", "''") + "%'";

                i++;
                if (i != Alternates_Name.Count())
                {
                    expression += " OR";
                }
                else
                {
                    expression += " )";
                }
            }
            // Family gets its own AND-ed bracket, so a row must match some name alternate and also
            // some family alternate.
            if (Alternates_Family.Count() != 0)
            {
                expression += " AND ( ";
            }

            i = 0;
            foreach (string item in Alternates_Family)
            {

                expression += " RTrim(LTrim(isnull(Family,''''))) like '" + item.Replace("'", "''") + "%'";

                i++;
                if (i != Alternates_Family.Count())
                {
                    expression += " OR";
                }
                else
                {
                    expression += " )";
                }
            }

            // Employee and personnel numbers are passed as separate arguments, not through the
            // expression; the name and family filters reach the provider only through the
            // expression.
            List<EMPLOYEE> searchempinfo = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPerNo.Text, 10000
                                                                        , expression).ToList();

            GridView2.DataSource = searchempinfo;
            GridView2.DataBind();
            GridView2.Visible = true;
            GridView1.Visible = false;
            // The count shown is the number of rows actually returned, not a separate count query.
            lblCount.Text = searchempinfo.Count.ToString();
        }

        else
        {
            GridView2.Visible = false;
            GridView1.Visible = true;
            // This call passes 0 as the third argument, the same as the first load, but adds an
            // active-state filter.
            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(),
                                                           Session["SectionsNo"].ToString(), 0,
                                                           " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }

    }
    /// <summary>
    /// Formats a time value for display. If IS_MOR_DAY is false, the value is parsed as an integer
    /// and converted with IntToTimeString; otherwise it is returned as is. Each call fetches
    /// PARMFILE again. Any exception, such as a null IS_MOR_DAY or a non-integer value, yields "0".
    /// </summary>
    protected string GetTimeFormat(object Time)
    {
        try
        {
            PARMFILE setting = _stProvider.PARMFILE_GetLast();
            if (!setting.IS_MOR_DAY.Value)
            {
                int intTime = int.Parse(Time.ToString());
                return intTime.IntToTimeString();
            }
            else
                return Time.ToString();
        }
        catch
        {
            return "0";
        }
    }

    private void UserList_RefreshClick(object sender, System.EventArgs e)
    {
        GridView1.Visible = true;
        GridView2.Visible = false;
        // Unlike the search fallback, refresh passes 1 as the third argument.
        lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1
                                                     , " and (Sys_Active=1 or Sys_Active=0) ").ToString();
    }

    protected string GetPersianDate(DateTime datetime)
    {
        return csFunctions.GetPersianDate(datetime);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Assumes the link is the second control in the first cell; a different layout makes
            // this cast or index throw.
            LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
            lnk.Attributes["href"] = "#";
            // The href "#" plus an onclick that returns ShowForm's result opens the change page
            // with this row's data key as EmpID. The link does not post back.
            lnk.Attributes.Add("onclick", string.Format("return ShowForm('frmMandehAbtedayeeDorehChange.aspx?EmpID={0}',300,200);", GridView1.DataKeys[e.Row.RowIndex].Value));

            // "0" hides the link and "1" shows it; any other value leaves the link's visibility as
            // the markup set it.
            if (hdAccess.Value == "0")
            {
                e.Row.Cells[0].Controls[1].Visible = false;
            }
            else if (hdAccess.Value == "1")
            {
                e.Row.Cells[0].Controls[1].Visible = true;
            }
        }
    }
    /// <summary>
    /// Same as GridView1_RowDataBound, but the EmpID comes from GridView2's data keys.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
            lnk.Attributes["href"] = "#";
            lnk.Attributes.Add("onclick", string.Format("return ShowForm('frmMandehAbtedayeeDorehChange.aspx?EmpID={0}',300,200);", GridView2.DataKeys[e.Row.RowIndex].Value));

            if (hdAccess.Value == "0")
            {
                e.Row.Cells[0].Controls[1].Visible = false;
            }
            else if (hdAccess.Value == "1")
            {
                e.Row.Cells[0].Controls[1].Visible = true;
            }
        }
    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Rebinds GridView1 from its data source so it shows current data.
    /// </summary>
    protected void btnPostback_Click(object sender, EventArgs e)
    {
        GridView1.DataBind();
    }
}
}
