/*
 * Lists employees in two grids and lets users above view level open an edit form for each row.
 * Page_Load checks access for the form name and stores the result in hdAccess as "1" for view or
 * "2" otherwise. Both RowDataBound handlers read that flag to either disable each row's link or
 * wire it to EmployeeSysActiveEdit.aspx with the row's key. GridView1 shows the default list. A
 * search from UCSearch1 fills GridView2 from a hand-built filter and swaps which grid is visible,
 * and refresh swaps back. lblCount is recomputed on each of these paths.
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
    public partial class EmployeeIsActiveList : Page
    {
        /// <summary>
        /// One provider per page object, and so per request; it supplies the counts and the
        /// searches.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // Access is evaluated on every request, postbacks included, so hdAccess is current
            // before any grid below binds rows.
            CheckUserAccess1.FormName = "acPersInactive71";
            CheckUserAccess1.CheckAccess();
            if (CheckUserAccess1.UserAccessLevel == ViewType.View)
            {
                hdAccess.Value = "1";
            }
            else
            {
                hdAccess.Value = "2";
            }
            // hdUpdate acts as a one-shot flag: when it arrives as "1", GridView1 is rebound and
            // the flag is reset to "0" so the next request does not rebind again. This runs after
            // hdAccess is set, which the row handlers depend on.
            if (hdUpdate.Value == "1")
            {
                GridView1.DataBind();
                hdUpdate.Value = "0";
            }
            if (!IsPostBack)
            {
                // Requires Session entries UserName and SectionsNo, since ToString on a missing
                // entry throws. This first-request count uses IsCut=1, while the empty-search and
                // refresh counts use other conditions.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 0, " and (Sys_Active=1 or Sys_Active=0) and (IsCut=1) ").ToString();
            }
        }
        #region Evevts

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();

        }
        /// <summary>
        /// Wires Load and the search control's search and refresh events; OnInit calls it after
        /// base initialization.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            UCSearch1.search += new System.EventHandler(this.UserList_SearchClick);
            UCSearch1.refresh += new System.EventHandler(this.UserList_RefreshClick);
        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {

            // Finds the four search boxes inside UCSearch1 by ID; each TextBox created first is
            // replaced by the found control.
            TextBox txtName = new TextBox();
            txtName = (TextBox)UCSearch1.FindControl("txtName");

            TextBox txtFamily = new TextBox();
            txtFamily = (TextBox)UCSearch1.FindControl("txtFamily");

            TextBox txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");

            TextBox txtEmpCode = new TextBox();
            txtEmpCode = (TextBox)UCSearch1.FindControl("txtEmpNo");




            // GridView2 is searched only when at least one box has text; otherwise the default
            // grid and its count are restored.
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

                // SectionsNo from the session is placed directly in the IN list, so it must
                // already be comma-separated text that SQL accepts.
                string Filter = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 or Sys_Active=0) and (IsCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
             
                
                if (chars_Name.Count() != 0)
                {
                    Filter = Filter + " AND ( ";
                }
                // i counts the terms written so far, so every term but the last is followed by OR
                // and the last closes the group. With name alternates ["ab","ac"] this appends AND
                // (  ...Name...) like 'ab%' OR  ...Name...) like 'ac%' ), a prefix match. Single
                // quotes are doubled, so O'x becomes O''x.
                int i = 0;
                foreach (string name in chars_Name)
                {
                    Filter = Filter + "  RTrim(LTrim(isnull(Name,''''))) like '" + name.Replace("'", "''") + "%'";
                    i++;
                    if (i != chars_Name.Count())
                    {
                        Filter = Filter + " OR";
                    }
                    else
                    {
                        Filter = Filter + " )";
                    }
                }

                // Family alternates get the same grouping; an empty array appends nothing, leaving
                // only the base conditions.
                if (chars_Family.Count() != 0)
                {
                    Filter = Filter + " AND ( ";
                }
                i = 0;
                foreach (string family in chars_Family)
                {
                    Filter = Filter + " RTrim(LTrim(isnull(Family,''''))) like '" + family.Replace("'", "''") + "%'";
                    i++;
                    if (i != chars_Family.Count())
                    {
                        Filter = Filter + " OR";
                    }
                    else
                    {
                        Filter = Filter + " )";
                    }
                }

                // ToList runs the search once, so the same list binds GridView2 and gives the
                // count for lblCount.
                var db = _stProvider.SearchEmployeeFull("", "", txtEmpCode.Text, txtPersNo.Text, 10000, Filter).ToList();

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

                // The default-grid count passes 1 as the third argument and requires ISCut=0.
                lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) and ISCut=0 ").ToString();
            }
        }

        /// <summary>
        /// Refresh only swaps the grids and recounts; it neither clears the search boxes nor
        /// rebinds GridView1.
        /// </summary>
        private void UserList_RefreshClick(object sender, EventArgs e)
        {
            GridView2.Visible = false;
            GridView1.Visible = true;

            lblCount.Text = _stProvider.SelectCountByGroup(Session["UserName"].ToString(), Session["SectionsNo"].ToString(), 1, " and (Sys_Active=1 or Sys_Active=0) ").ToString();
        }

        #endregion

        /// <summary>
        /// Registers Grid.js as a startup script under the key "Grid"; the
        /// IsStartupScriptRegistered check keeps repeated calls from adding it twice.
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
        /// Maps the flag to one of two fixed display labels.
        /// </summary>
        protected string GetActiveDisActive(Boolean SyS_Active)
        {
            if (SyS_Active)
            {
                return "فعال";
            }
            else
            {
                return "غیر فعال";
            }
        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // "1" disables the row's link and "2" attaches the edit popup; any other value
                // leaves the link as rendered.
                if (hdAccess.Value == "1")
                {
                    // Assumes the first cell's second child control is a LinkButton; the cast
                    // throws otherwise.
                    LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                    lnk.Enabled = false;
                }
                else if (hdAccess.Value == "2")
                {
                    LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                    // DataKeys is indexed by RowIndex, so the grid must declare key names. A key
                    // of 42 gives EmployeeSysActiveEdit.aspx?ID=42, shown at 450 by 200.
                    lnk.Attributes.Add("Onclick", string.Format("return ShowForm('EmployeeSysActiveEdit.aspx?ID={0}',450,200);", GridView1.DataKeys[e.Row.RowIndex].Value));
                    lnk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rules as GridView1_RowDataBound, with keys taken from GridView2.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (hdAccess.Value == "1")
                {
                    LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                    lnk.Enabled = false;
                }
                else if (hdAccess.Value == "2")
                {
                    LinkButton lnk = (LinkButton)e.Row.Cells[0].Controls[1];
                    lnk.Attributes.Add("Onclick", string.Format("return ShowForm('EmployeeSysActiveEdit.aspx?ID={0}',450,200);", GridView2.DataKeys[e.Row.RowIndex].Value));
                    lnk.Enabled = true;
                }
            }
        }

       
        protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {

        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-runs GridView1's binding, which re-applies the row link rules through
        /// GridView1_RowDataBound.
        /// </summary>
        protected void btnPostback_Click(object sender, EventArgs e)
        {
            GridView1.DataBind();
        }
              
    }    
}
