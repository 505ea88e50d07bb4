/*
 * Lists employees in GridView1 and lets the user narrow them through a search user control,
 * showing matches in GridView2 and their count in lblCount. The search handler builds a SQL filter
 * string from name and family-name variants and passes it, with the employee and personnel
 * numbers, to SearchEmployeeFull. The refresh handler switches back to the full list. Each grid
 * row gets two links, and the page gets two buttons, that open edit or bulk-update pages in a
 * popup through the client-side ShowForm function.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using System.Data.SqlClient;
using System.Data;
using Telerik.Web.UI;
using CheckBox = System.Web.UI.WebControls.CheckBox;
using TextBox = System.Web.UI.WebControls.TextBox;


namespace SeldaFen
{
    public partial class KasrKareJobranShavandeh : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // GridView1 is rebound on every request, including postbacks, before either search
            // handler runs.
            GridView1.DataBind();
            if (!IsPostBack)
            {
                // Returning ShowForm's result from onclick lets the script cancel the button's
                // postback when it returns false.
                btnAllMount.Attributes.Add("OnClick", "return ShowForm('KaseKarJobranShavanedehAllMount.aspx',450,250);");
                btnAllDay.Attributes.Add("OnClick", "return ShowForm('KaseKarJobranShavanedehAllDay.aspx',450,250);");
                GridView2.Visible = false;
            }

        }
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }
        /// <summary>
        /// Called from OnInit, so the search control's handlers are attached before its events are
        /// raised on postback.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            UCSearch1.search += new EventHandler(UserList_SearchClick);
            UCSearch1.refresh += new EventHandler(UserList_RefreshClick);
        }

        private void UserList_SearchClick(object sender, EventArgs e)
        {
            var tmpTextbox = new TextBox();
            tmpTextbox = (TextBox)UCSearch1.FindControl("txtName");
            var tmpTextbox2 = new TextBox();
            tmpTextbox2 = (TextBox)UCSearch1.FindControl("txtFamily");
            var txtPersNo = new TextBox();
            txtPersNo = (TextBox)UCSearch1.FindControl("txtPersNo");
            var txtEmpNo = new TextBox();
            txtEmpNo = (TextBox)UCSearch1.FindControl("txtEmpNo");

            // If all four boxes are empty, no query runs; the page shows the full grid and the
            // group count instead.
            if (txtEmpNo.Text != "" || tmpTextbox2.Text != "" || tmpTextbox.Text != "" || txtPersNo.Text != "")
            {
                string[] myArrayName = new string[0];
                string[] myArrayFamily = new string[0];
                if (tmpTextbox.Text != "")
                {
                    myArrayName = SeldaFen.Class.MyExtentions.GetFarsiAlternates(tmpTextbox);
                }
                if (tmpTextbox2.Text != "")
                {
                    myArrayFamily = SeldaFen.Class.MyExtentions.GetFarsiAlternates(tmpTextbox2);
                }
                // The base filter keeps only rows from the sections listed in
                // Session["SectionsNo"]. That session value must already be set, or this line
                // throws.
                string UserExtraXpression = "SEC_No in(" + Session["SectionsNo"].ToString() + ") AND (Sys_Active=1 OR Sys_Active=0 ) AND (ISCut=0) AND (IS_MEHMAN=0 OR IS_MEHMAN=1) ";
                if (myArrayName.Count() != 0)
                {
                    // For example, alternates "Ali" and "Aly" append " AND ( " plus a LIKE N'Ali%'
                    // clause, " OR", a LIKE N'Aly%' clause, and " )". A name then matches if it
                    // starts with any variant.
                    UserExtraXpression = UserExtraXpression + " AND ( ";
                }
                int iCounter = 0;
                foreach (var x in myArrayName)
                {
                    // Doubling each single quote keeps the typed text inside the N'...' literal.
                    // The counter decides whether the next separator is OR or the closing
                    // parenthesis.
                    UserExtraXpression = UserExtraXpression + "  RTrim(LTrim(isnull(Name,''''))) like N'" + (x ?? "").Replace("'", "''") + "%'";
                    iCounter++;
                    if (iCounter != myArrayName.Count())
                    {
                        UserExtraXpression = UserExtraXpression + " OR";
                    }
                    else
                    {
                        UserExtraXpression = UserExtraXpression + " )";
                    }


                }


                // Family-name variants form their own OR group, which is ANDed with the name
                // group. If a box is empty, its group is left out.
                if (myArrayFamily.Count() != 0)
                {
                    UserExtraXpression = UserExtraXpression + " AND ( ";
                }
                iCounter = 0;
                foreach (var x in myArrayFamily)
                {
                    UserExtraXpression = UserExtraXpression + " RTrim(LTrim(isnull(Family,''''))) like N'" + (x ?? "").Replace("'", "''") + "%'";
                    iCounter++;
                    if (iCounter != myArrayFamily.Count())
                    {
                        UserExtraXpression = UserExtraXpression + " OR";
                    }
                    else
                    {
                        UserExtraXpression = UserExtraXpression + " )";
                    }
                }

                var db = _stProvider.SearchEmployeeFull("", "", txtEmpNo.Text, txtPersNo.Text, 10000, UserExtraXpression).ToList();
                GridView2.DataSource = db;
                GridView2.DataBind();
                GridView2.Visible = true;
                GridView1.Visible = false;
                // The count shown is the number of rows actually returned by this search.
                lblCount.Text = db.Count.ToString();

            }
            else
            {
                GridView2.Visible = false;
                GridView1.Visible = true;
                // Session["UserName"] must be set as well. This call passes 0 as its third
                // argument, while the refresh handler passes 1 with otherwise equal arguments.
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
        /// Takes the bound value as text and parses it to int before formatting, so text that is
        /// not a number throws.
        /// </summary>
        protected string IntToTimeString(string time)
        {
            return SeldaFen.Class.MyExtentions.IntToTimeString(Int32.Parse(time));
        }
        protected string IntToTimeString_Three(string time)
        {
            return SeldaFen.Class.MyExtentions.IntToTimeString_Three(Int32.Parse(time));
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // Cells 2 and 3 must each hold a LinkButton at control index 1; changing the
                // column layout breaks these casts.
                LinkButton lbx = (LinkButton) e.Row.Cells[2].Controls[1];
                LinkButton lbr= (LinkButton)e.Row.Cells[3].Controls[1];
                // Both links open the same edit page, using the row's data key as its ID.
                lbx.Attributes.Add("Onclick", string.Format("return ShowForm('KaseKarJobranShavanedehEdit.aspx?ID={0}',450,250);", GridView1.DataKeys[e.Row.RowIndex].Value));
                lbr.Attributes.Add("Onclick", string.Format("return ShowForm('KaseKarJobranShavanedehEdit.aspx?ID={0}',450,250);", GridView1.DataKeys[e.Row.RowIndex].Value));
            }
        }

        /// <summary>
        /// Same wiring as GridView1_RowDataBound, but reading GridView2's own DataKeys, since the
        /// rows come from the search result.
        /// </summary>
        protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                LinkButton lbx = (LinkButton)e.Row.Cells[2].Controls[1];
                LinkButton lbr = (LinkButton)e.Row.Cells[3].Controls[1];
                lbx.Attributes.Add("Onclick", string.Format("return ShowForm('KaseKarJobranShavanedehEdit.aspx?ID={0}',450,250);", GridView2.DataKeys[e.Row.RowIndex].Value));
                lbr.Attributes.Add("Onclick", string.Format("return ShowForm('KaseKarJobranShavanedehEdit.aspx?ID={0}',450,250);", GridView2.DataKeys[e.Row.RowIndex].Value));
            }
        }
    }
}
