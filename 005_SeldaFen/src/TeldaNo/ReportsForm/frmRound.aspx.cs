/*
 * Manages rounding rows keyed by card type. The grid lists them all, and each row's link reopens
 * this page with a KarKardID query string. That id switches the form from new-entry mode to edit
 * mode, loading the record and locking the card type. btnOk adds or updates depending on the same
 * query string. btnOk, btnDelete and btnNew all redirect to the bare page, which drops the id and
 * returns to new-entry mode.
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

namespace SeldaFen.ReportsForm
{
    public class frmRound : System.Web.UI.Page
    {
        protected Label lblHeader;
        protected DropDownList drpReportLists;
        protected TextBox txtFrom;
        protected TextBox txtTo;
        protected TextBox txtRound;
        protected Label lblMessage;
        protected GridView GridView1;
        protected Button btnOk;
        protected Button btnDelete;
        protected Button btnNew;
        protected Button btnExit;

        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                InitDropDown();
                GridView1.DataSource = _stProvider.GetAllRoundKarkard();
                GridView1.DataBind();
            }

            // The id is read on every request, and a missing or empty value means new-entry mode.
            string KarKardID = Request.QueryString["KarKardID"];

            if (KarKardID != string.Empty && KarKardID != null)
            {
                int ID = 0;
                // A non-numeric id leaves ID at 0, and that value is what gets looked up.
                int.TryParse(KarKardID, out ID);
                RoundKarkerd _roundKarkerd = _stProvider.GetRoundKarKard(ID);
                // Fields are filled only on the first request, so typed values are not overwritten
                // on the postback that btnOk handles.
                if (_roundKarkerd!=null && !IsPostBack)
	            {
                     txtFrom.Text=_roundKarkerd.FromMin.ToString();
                     txtTo.Text = _roundKarkerd.ToMin.ToString();
                     txtRound.Text = _roundKarkerd.RoundMin.ToString();
                     drpReportLists.SelectedValue = _roundKarkerd.Card_NO.ToString();
                     // Locking the drop-down keeps the loaded Card_NO selected, so an update
                     // writes back the card type the record already had.
                     drpReportLists.Enabled = false;
                     btnDelete.Enabled = true;
	            }
            }
            else
            {
                drpReportLists.Enabled = true;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// گرفتن عنوان کارد از روی شماره کارد
        /// </summary>
        public string GetMojavez(string type)
        {
            // Maps the codes "1" to "7" to the same titles InitDropDown uses, and any other code
            // gives an empty string, so the two lists must be changed together.
            string title = "";
            if (type == "1") { title = "عادی"; }
            else if (type == "2") { title = "اضافه کار نامجاز"; }
            else if (type == "3") { title = "اضافه کار  ثابت"; }
            else if (type == "4") { title = "اضافه کار خارج از کارد"; }
            else if (type == "5") { title = "اضافه کار بامجوز"; }
            else if (type == "6") { title = "کسر کار ساعتی"; }
            else if (type == "7") { title = "تاخیر"; }
            return title;
        }

        private void InitDropDown()
        {
            drpReportLists.Items.Add(new ListItem("عادی", "1"));
            drpReportLists.Items.Add(new ListItem("اضافه کار نامجاز", "2"));
            drpReportLists.Items.Add(new ListItem("اضافه کار  ثابت", "3"));
            drpReportLists.Items.Add(new ListItem("اضافه کار خارج از کارد", "4"));
            drpReportLists.Items.Add(new ListItem("اضافه کار بامجوز", "5"));
            drpReportLists.Items.Add(new ListItem("کسر کار ساعتی", "6"));
            drpReportLists.Items.Add(new ListItem("تاخیر", "7"));
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            short from = 0;
            // Text that does not parse as a short leaves the value at 0. For example, an empty
            // txtRound saves a round of 0.
            short.TryParse(txtFrom.Text, out from);
            short to = 0;
            short.TryParse(txtTo.Text, out to);
            short round = 0;
            short.TryParse(txtRound.Text, out round);

            // Any of the three values above 59 stops the save, shows the message and leaves the
            // stored data unchanged.
            if (from > 59 || to > 59 || round > 59)
            {
                lblMessage.Text = "سقف مجاز 59 میباشد";
                return;
            }

            string KarKardID = Request.QueryString["KarKardID"];
            if (KarKardID != string.Empty && KarKardID != null)
            {
                int ID = 0;
                int.TryParse(KarKardID, out ID);
                // The record is fetched again on this postback and its fields overwritten before
                // being passed to UpdateRoundKarkard.
                RoundKarkerd _roundKarkerd = _stProvider.GetRoundKarKard(ID);
                _roundKarkerd.FromMin = from;
                _roundKarkerd.ToMin = to;
                _roundKarkerd.RoundMin = round;
                _roundKarkerd.Card_NO = short.Parse(drpReportLists.SelectedValue.ToString());
                _stProvider.UpdateRoundKarkard(ID, _roundKarkerd);
            }
            else
            {
                RoundKarkerd _roundKarkerd = new RoundKarkerd();
                _roundKarkerd.Card_NO = short.Parse(drpReportLists.SelectedValue);
                _roundKarkerd.FromMin = from;
                _roundKarkerd.ToMin = to;
                _roundKarkerd.RoundMin = round;
                // New rows are always saved with Is_Month set to false.
                _roundKarkerd.Is_Month = false;
                _stProvider.AddRoundKarkard(_roundKarkerd);
            }
            // The bare URL drops KarKardID, so the reloaded page rebinds the grid with the change
            // and opens in new-entry mode.
            Response.Redirect("frmRound.aspx");
        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/default.aspx");
        }
        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                // Cells[5].Controls[1] depends on the grid markup: the link must be the second
                // control in the sixth column, or the cast fails.
                LinkButton lnkButton = (LinkButton)e.Row.Cells[5].Controls[1];
                // The href points back here with the row's DataKey as KarKardID, which Page_Load
                // uses to enter edit mode.
                lnkButton.Attributes.Add("href", string.Format("frmRound.aspx?KarKardID={0}",
                GridView1.DataKeys[e.Row.RowIndex].Value));


            }
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            string KarKardID = Request.QueryString["KarKardID"];
            int ID = 0;
            int.TryParse(KarKardID, out ID);
            // Deletes by the query-string id. btnDelete is enabled only in edit mode, and an id
            // that does not parse is passed as 0.
            _stProvider.DeleteRoundKarkard(ID);
            Response.Redirect("frmRound.aspx");
        }
        protected void btnNew_Click(object sender, EventArgs e)
        {
            // Redirecting without the query string clears the form and returns to new-entry mode.
            Response.Redirect("frmRound.aspx");
        }
    }
}
