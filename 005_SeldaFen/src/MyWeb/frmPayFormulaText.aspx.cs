/*
 * Manages pay structure text records, each with a character length, a type, an expression and a
 * side flag. A grid shows the records, and an edit panel serves both insert and update: labID left
 * empty means Save inserts, and a key in it means Save updates. Selecting a row or pressing New
 * opens the panel and locks the grid and the New button until Save or Cancel runs. The list box is
 * filled with the property names of Core.KARKERD, found by reflection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.Reflection;
using Common;

namespace SeldaFen
{
    public partial class frmPayFormulaText : System.Web.UI.Page
    {
        /// <summary>
        /// One provider per page instance, used by every handler for both reads and writes.
        /// </summary>
        Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding happens only on the first request; after that, the grid is rebound only
            // after a save or delete.
            if (!IsPostBack)
            {

                panEdit.Visible = false;

                GridPayStructureText.DataSource = _stProvider.GetPayStructureText();
                GridPayStructureText.DataBind();

                Core.KARKERD S = new Core.KARKERD();
                Type T = S.GetType();
                PropertyInfo[] p = T.GetProperties();

                

                foreach (PropertyInfo f in p)
                {
                    // Names are compared case-insensitively, so p6, p7 and p8 are skipped in any
                    // casing. Every other public property name is added in reflection order.
                    if ((f.Name.ToUpper() != "p6".ToUpper()) && (f.Name.ToUpper() != "p7".ToUpper()) && (f.Name.ToUpper() != "p8".ToUpper()))
                    {
                        liboxListField.Items.Add(f.Name);
                    }
                }
            }
        }



        protected void GridPayStructureText_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A non-empty labID makes btnSave_Click take the update path.
            this.labID.Text = GridPayStructureText.SelectedDataKey.Value.ToString();

            // Each cell's first control is read as a DataBoundLiteralControl: cell 0 is the
            // length, 1 the type, 2 the expression and 3 the side text.
            this.txtLenChr.Text = (GridPayStructureText.SelectedRow.Cells[0].Controls[0] as DataBoundLiteralControl).Text.Trim();

            // Any type text other than these two leaves drplistType at its previous selection.
            if ((GridPayStructureText.SelectedRow.Cells[1].Controls[0] as DataBoundLiteralControl).Text.Trim().ToUpper() == "String".ToUpper())
            {
                this.drplistType.SelectedIndex = 0;
            }
            else if ((GridPayStructureText.SelectedRow.Cells[1].Controls[0] as DataBoundLiteralControl).Text.Trim().ToUpper() == "TimeForm".ToUpper())
            {
                this.drplistType.SelectedIndex = 1;
            }

            this.txtExper_.Text = (GridPayStructureText.SelectedRow.Cells[2].Controls[0] as DataBoundLiteralControl).Text.Trim();

            // Cell 3 holds GetLeftRight output. Only the text it returns for true selects index 0;
            // anything else, including " " or "-", selects index 1.
            if ((GridPayStructureText.SelectedRow.Cells[3].Controls[0] as DataBoundLiteralControl).Text.Trim() == "چپ")
            {
                this.drplistLeft.SelectedIndex = 0;
            }
            else
            {
                this.drplistLeft.SelectedIndex = 1;
            }

            panEdit.Visible = true;
            GridPayStructureText.Enabled = false;
            btnNew.Enabled = false;

        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Core.PayStructureText U = new Core.PayStructureText();

            U.LenChr = Common.csFunctions.GetShort(this.txtLenChr.Text);

            // These indexes mirror the mapping in GridPayStructureText_SelectedIndexChanged: 0 is
            // String and 1 is TimeForm.
            if (this.drplistType.SelectedIndex == 0)
            {
                U.Type = "String";
            }
            else if (this.drplistType.SelectedIndex == 1)
            {
                U.Type = "TimeForm";
            }

            U.Exper_ = this.txtExper_.Text;

            if (this.drplistLeft.SelectedIndex == 0)
            {
                U._Left = true;
            }
            else
            {
                U._Left = false;
            }

            if (this.labID.Text == "")
            {
                // Insert takes strings, so _Left becomes "1" or "0" through Convert.ToInt16.
                _stProvider.Insert_PayStructureText(U.LenChr.Value.ToString(), U.Type, U.Exper_, Convert.ToInt16(U._Left).ToString());
            }
            else
            {
                // Update sends the whole object, keyed by the ID parsed from labID.
                U.ID = Common.csFunctions.GetInt(this.labID.Text);
                _stProvider.Update_PayStructureText(U);
            }


            GridPayStructureText.DataSource = _stProvider.GetPayStructureText();
            GridPayStructureText.DataBind();

            this.panEdit.Visible = false;
            UcMessageBox1.Text = "ذخیره شد";
            GridPayStructureText.Enabled = true;
            btnNew.Enabled = true;

        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            this.panEdit.Visible = false;
            GridPayStructureText.Enabled = true;
            btnNew.Enabled = true;
        }

        protected void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing labID marks the form as a new record, so Save inserts.
            this.labID.Text = "";
            this.txtLenChr.Text = "";
            this.drplistType.SelectedIndex = 0;
            this.txtExper_.Text = "";
            this.drplistLeft.SelectedIndex = 0;


            this.panEdit.Visible = true;
            GridPayStructureText.Enabled = false;
            btnNew.Enabled = false;
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            // The row key comes from the clicked link's CommandArgument.
            string ID = ((LinkButton)sender).CommandArgument.ToString();

            _stProvider.DeleteOneRow_PayStructureText(Common.csFunctions.GetInt(ID));
            GridPayStructureText.DataSource = _stProvider.GetPayStructureText();
            GridPayStructureText.DataBind();
        }

        /// <summary>
        /// Formats a bound side flag: null gives a space, true and false give the two side texts,
        /// and a value that cannot be cast to bool, such as DBNull, gives "-".
        /// </summary>
        protected string GetLeftRight(object LeftRight)
        {   
            try
            {
                if (LeftRight == null)
                {
                    return " ";
                }
                else if ((bool)LeftRight == true)
                {
                    return "چپ";
                }
                return "راست";
            }
            catch (Exception)
            {

                return "-";
            }
        }

    }
}
