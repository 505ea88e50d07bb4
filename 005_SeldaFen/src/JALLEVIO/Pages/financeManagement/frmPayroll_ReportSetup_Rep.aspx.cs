/*
 * Lets a user browse card rows in a paged grid, edit one card in a side panel and mark several
 * cards active at once. Page_Load binds the grid from the provider on first load, and also on any
 * load while hidden field hdUpdate holds "1". Selecting a row loads that card into the panel and
 * stores its number in hidCard_No, which btnSave_Click reads to fetch, change and write the same
 * card. The type dropdown index is always the stored R_S_TYPE minus one, and a stored 0 or null
 * hides the dropdown.
 */
using System;
using System.Web.UI.WebControls;
using System.Data.Linq.SqlClient;

namespace SeldaFen
{
    public partial class frmRepQtyFinantialReport : System.Web.UI.Page
    {
        Core.CoreProvider _stProvider = new Core.CoreProvider();

        /// <summary>
        /// Held in ViewState; returns an empty string when nothing was stored.
        /// </summary>
        public string ReferrerAddress
        {
            get
            {
                if (ViewState["ReferrerAddress"] != null)
                    return ViewState["ReferrerAddress"].ToString();
                else
                    return "";
            }
            set
            {
                ViewState["ReferrerAddress"] = value;
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so the grid is rebound whenever the flag is "1".
            if (hdUpdate.Value == "1")
            {
                GridViewRepQtyFinantialReport.DataSource = _stProvider.GetCardAllDataForRepQty();
                GridViewRepQtyFinantialReport.DataBind();
            }

            if (!IsPostBack)
            {
                this.CheckUserAccess1.FormName = "acN120";
                // The access check runs only on the first load.
                CheckUserAccess1.CheckAccess();

                GridViewRepQtyFinantialReport.DataSource = _stProvider.GetCardAllDataForRepQty();
                GridViewRepQtyFinantialReport.DataBind();
            }
        }


        protected string ShowSelected(object Rep_Active)
        {
            // Returns " " for null, text for true, "" for false, and "-" when the value will not
            // convert, such as "abc".
            try
            {
                if (Rep_Active == null)
                    return " ";
                else
                {
                    bool strRes = Convert.ToBoolean(Rep_Active.ToString());
                    if (strRes == true)
                        return "انتخاب شد";
                    else
                        return "";
                }
            }
            catch (Exception)
            {
                return "-";
            }
        }
        protected string FormatShow(object R_S_Type)
        {
            try
            {
                if (R_S_Type == null)
                    return " ";
                else
                {
                    // Only type 1 has a label; any other number gives "".
                    int repType = Convert.ToInt32(R_S_Type.ToString());
                    if (repType == 1)
                        return "روزانه";
                    else
                        return "";
                }
            }
            catch (Exception)
            {
                return "-";
            }
        }


     
        protected void GridViewRepQtyFinantialReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key is parsed as short, so a value above 32767 throws.
            Int16 Card_NoBefore = short.Parse(GridViewRepQtyFinantialReport.SelectedDataKey.Value.ToString());
            Core.CARD MyCard = _stProvider.GetAllRowsCardByCardNo(Card_NoBefore);

            labVariable.Text = MyCard.PARM_NAME;
            txtOneTitle.Text = MyCard.OneTitle;
            txtReport_No.Text = MyCard.REPORT_NO.Value.ToString();
            txtSub_title.Text = MyCard.SUB_TITLE;
            txtTitle.Text = MyCard.TITLE;
            chboxRep_Active.Checked = MyCard.REP_ACTIVE;
            hidCard_No.Value = MyCard.CARD_NO.ToString();


            drpR_S_Type.Visible = true;
            labR_S_Type.Visible = true;

            // A stored type 2 selects index 1; null or 0 hides both the dropdown and its label.
            if (MyCard.R_S_TYPE != null && MyCard.R_S_TYPE.Value > 0)
                drpR_S_Type.SelectedIndex = MyCard.R_S_TYPE.Value - 1;
            else
            {
                drpR_S_Type.Visible = false;
                labR_S_Type.Visible = false;
            }

            PanEditParameter.Visible = true;
        }



        protected void GridViewRepQtyFinantialReport_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            GridViewRepQtyFinantialReport.PageIndex = e.NewPageIndex;
            GridViewRepQtyFinantialReport.DataSource = _stProvider.GetCardAllDataForRepQty();
            GridViewRepQtyFinantialReport.DataBind();
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            PanEditParameter.Visible = false;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {

            Core.CARD MyCard = _stProvider.GetAllRowsCardByCardNo(short.Parse(hidCard_No.Value));
            MyCard.OneTitle = txtOneTitle.Text;
            // short.Parse throws on non-numeric text before anything is written.
            MyCard.REPORT_NO = short.Parse(txtReport_No.Text);
            MyCard.SUB_TITLE = txtSub_title.Text;
            MyCard.TITLE = txtTitle.Text;
            MyCard.REP_ACTIVE = chboxRep_Active.Checked;
            // A hidden dropdown saves 0; a visible one adds 1 back to its index.
            MyCard.R_S_TYPE = 0;
            if (drpR_S_Type.Visible == true)
                MyCard.R_S_TYPE = (short)(drpR_S_Type.SelectedIndex + 1);

            PanEditParameter.Visible = false;

            _stProvider.Card_Update(MyCard);
            GridViewRepQtyFinantialReport.DataSource = _stProvider.GetCardAllDataForRepQty();
            GridViewRepQtyFinantialReport.DataBind();
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {

            lblMessage.Text = "";
            foreach (GridViewRow row in GridViewRepQtyFinantialReport.Rows)
            {
                // Check that we're not dealing with the header or Footer row
                if (row.RowType == DataControlRowType.DataRow)
                {
                    // The cell and control indexes depend on the grid's column template;
                    // reordering columns breaks these casts.
                    CheckBox chb = (CheckBox)row.Cells[2].Controls[1];
                    if (chb.Checked)
                    {
                        Label lbl = (Label)row.Cells[5].Controls[1];
                        int Card_No = int.Parse(lbl.Text);
                        // Each checked row gets its own call; unchecked rows are left as they are.
                        _stProvider.CardRepActiveSet(Card_No);
                    }

                }
            }
            // The message is set even when no row was checked.
            lblMessage.Text = "اطلاعات ثبت شد";

        }


        protected void btnExit_Click(object sender, EventArgs e)
        {
            // Falls back to Default.aspx when the session holds no address.
            Response.Redirect((Session["CurrentReportAddress"] ?? "~/Default.aspx").ToString());
        }


        protected void GridViewRepQtyFinantialReport_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lnk = (LinkButton)e.Row.Cells[7].Controls[1];
                // The click handler returns ShowForm's result, so a false return stops the link's
                // own action.
                lnk.Attributes.Add("Onclick", string.Format("return ShowForm('FinanceEdit.aspx?CARD_NO={0}',350,350);",
                                       GridViewRepQtyFinantialReport.DataKeys[e.Row.RowIndex].Value));
            }
        }



    }
}
