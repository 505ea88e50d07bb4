/*
 * Edits a value per employee type in one of two modes chosen by the selectedID query string. Mode
 * 1 edits a single packed time value; any other value edits a whole-number part and a seconds part
 * kept in separate fields. Page_Load sets column visibility and binds the employee types;
 * selecting a row copies its displayed values into that mode's edit panel, and each save handler
 * validates the input, writes through CoreProvider, rebinds the grid and hides the panel. The mode
 * is parsed again from the query string on each postback rather than kept in page state.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Common;
using Core;
using System.Linq;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class frmIncMorForPerDay : System.Web.UI.Page
    {
        /// <summary>
        /// One provider instance serves every read and update on the page.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // int.Parse throws if selectedID is missing or not numeric.
                int selectedID = int.Parse(Request.QueryString["selectedID"]);
                // With selectedID 1 only columns 1 and 2 show, with 2 only columns 3 and 4, and
                // with any other value all four show.
                GridViewIncMorForPerDay.Columns[1].Visible = selectedID != 2;
                GridViewIncMorForPerDay.Columns[2].Visible = selectedID != 2;
               
                GridViewIncMorForPerDay.Columns[3].Visible = selectedID != 1;
                GridViewIncMorForPerDay.Columns[4].Visible = selectedID != 1;
            
                if (selectedID == 1)
                {
                    lblHeader.Text = "سقف مرخصی قابل انتقال به سال بعد";
                }
                else
                {
                    lblHeader.Text = "مدت افزایش مرخصی به ازای هرروز کارکرد";
                    
                }

                panEdit.Visible = false;
                panEdit1.Visible = false;
                if (selectedID == 1)
                {
                    GridViewIncMorForPerDay.DataSource = _stProvider.EmpType_GetAll();
                }
                else
                {
                    // Outside mode 1, employee type 3 is left out; btnSave1_Click applies the same
                    // filter when it rebinds.
                    GridViewIncMorForPerDay.DataSource = _stProvider.EmpType_GetAll().Where(c => c.Emptype_no != 3).ToList();
                }
                GridViewIncMorForPerDay.DataBind();
            }
        }
        /// <summary>
        /// Splits an integer packed as leading part times 100 plus two trailing digits: 1230 gives
        /// "12" here and "30" from GetTimeSecond. Null gives a space and unparsable input gives
        /// "-".
        /// </summary>
        protected string GetTimeMinoute(object InTime)
        {
            try
            {
                if (InTime == null) return " ";
                int input = int.Parse(InTime.ToString());
                return (input/100).ToString();
            }
            catch (Exception)
            {
                return "-";
            }
        }
        protected string GetTimeSecond(object InTime)
        {
            try
            {
                if (InTime == null) return " ";
                int input = int.Parse(InTime.ToString());
                // For 1230, d is 12 and 1230 - 1200 leaves 30.
                int d = input / 100;
                return (input - d*100).ToString();
            }
            catch (Exception)
            {
                return "-";
            }
        }

        protected string GetTimeFormat(object InTime)
        {
            try
            {
                if (InTime == null) return " ";
                int input = int.Parse(InTime.ToString());
                return input.IntToTimeString();
            }
            catch (Exception)
            {
                return "-";
            }
        }
        protected void GridViewIncMorForPerDay_SelectedIndexChanged(object sender , EventArgs e)
        {
            int selectedID = int.Parse(Request.QueryString["selectedID"]);
            if (selectedID == 1)
            {
                labEmp_type.Text = GridViewIncMorForPerDay.SelectedDataKey.Value.ToString();
                // The casts assume each cell's first control is data-bound literal text, so the
                // cells must come from text bound in the markup.
                string Hour = ((DataBoundLiteralControl)GridViewIncMorForPerDay.SelectedRow.Cells[1].Controls[0]).Text.Trim();
                string Minute = ((DataBoundLiteralControl)GridViewIncMorForPerDay.SelectedRow.Cells[2].Controls[0]).Text.Trim();
                int hs = int.Parse(Hour)*100 + int.Parse(Minute);
                string S = hs.ToString();
                // The two checks run in sequence, so a 4-digit value gets two zeros: 1205 becomes
                // "001205". A 5-digit value gets one zero, and 3 digits or fewer are left
                // unpadded.
                if (S.Length == 4) S = "0" + S;
                if (S.Length == 5) S = "0" + S;
                txtSave_Mor.Text = S.ToString ( );
                panEdit.Visible = true;
            }
            else
            {
                labEmp_type1.Text = GridViewIncMorForPerDay.SelectedDataKey.Value.ToString();
                string Hour = ((DataBoundLiteralControl)GridViewIncMorForPerDay.SelectedRow.Cells[3].Controls[0]).Text.Trim();
                string Minute = ((DataBoundLiteralControl)GridViewIncMorForPerDay.SelectedRow.Cells[4].Controls[0]).Text.Trim();
                txtSave_MorMinute.Text = Hour;
                txtSave_MorSeconde.Text = Minute;
                panEdit1.Visible = true;
                
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            panEdit.Visible = false;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Colons are removed so a value typed with separators is read as one integer, and it
            // is saved only when CheckMin returns 1.
            int input = txtSave_Mor.Text.Replace (":","").GetInt();
            if (csFunctions.CheckMin(input.ToString ()) != 1)
            {
                UcMessageBox1.Text = "زمان را اشتباه وارد نموده اید";
                return;
            }
           
            var ep = new EmpType();
            ep.Emptype_no = labEmp_type.Text.GetInt();
            ep.saved_mor = input;
            _stProvider.EmpType_UpdateSaveMore(ep);
            // Rebinds with the unfiltered list, the same list Page_Load uses in mode 1.
            GridViewIncMorForPerDay.DataSource = _stProvider.EmpType_GetAll();
            GridViewIncMorForPerDay.DataBind();
            panEdit.Visible = false;
            UcMessageBox1.Text = "ذخیره شد";
        }

        protected void btnSave1_Click(object sender, EventArgs e)
        {
            int inputMin = txtSave_MorMinute.Text.GetInt();
            short inputSec;
            // Seconds must parse as a short between 0 and 59, and the message appears in the
            // second panel's message box.
            if (!Int16.TryParse(txtSave_MorSeconde.Text, out inputSec) || inputSec < 0 || inputSec > 59)
            {
                UcMessageBox2.Text = "زمان اشتباه می باشد";
                return;
            }
            var ep = new EmpType();
            ep.Emptype_no = labEmp_type1.Text.GetInt();
            ep.DEC_CARDEX = inputMin;
            ep.DEC_CARDEX_SEC = inputSec;
            // Minutes and seconds are sent together in one provider call.
            _stProvider.EmpType_UpdateDEC_CARDEX(ep);
            GridViewIncMorForPerDay.DataSource = _stProvider.EmpType_GetAll().Where(c => c.Emptype_no != 3).ToList();
            GridViewIncMorForPerDay.DataBind();
            panEdit1.Visible = false;
            UcMessageBox2.Text = "ذخیره شد";
        }

        protected void btnCancel1_Click(object sender, EventArgs e)
        {
            panEdit1.Visible = false;
        }
    }
}
