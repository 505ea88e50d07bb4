/*
 * Maintains a list of pay-structure DBF field definitions on one page: a grid shows the rows from
 * CoreProvider, and selecting a row or pressing New opens an edit panel whose inputs Save writes
 * back. While the panel is open the grid and New button stay disabled until Save or Cancel
 * re-enables them. labID carries the selected row's key across postbacks, and its emptiness
 * decides between insert and update. The type dropdown is matched to the stored type text by
 * position, so its item order must stay Numeric, String, TimeForm, Smallint, Float.
 */
using System;

using System.Data.Linq;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;

namespace SeldaFen
{
public partial class frmPayFormulaDBF : System.Web.UI.Page
{
    /// <summary>
    /// A new provider is created with each page instance, which means once per request.
    /// </summary>
    CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filling runs only on the first request; doing it on every postback would add the
        // property names to the list box again.
        if (!IsPostBack)
        {
            this.panEdit.Visible = false;
            GridViewPayStructureDBF.DataSource = _stProvider.GetPayStructureDBF();
            GridViewPayStructureDBF.DataBind();
            KARKERD _KARKERD = new KARKERD();
            // Adds each public property name of KARKERD except p6, p7 and p8, compared
            // case-insensitively by upper-casing both sides.
            foreach (PropertyInfo pi in _KARKERD.GetType().GetProperties())
            {
                if (pi.Name.ToUpper() != "p6".ToUpper() && pi.Name.ToUpper() != "p7".ToUpper() && pi.Name.ToUpper() != "p8".ToUpper())
                    liboxListField.Items.Add(pi.Name);
            }
        }
    }
    protected void GridViewPayStructureDBF_SelectedIndexChanged(object sender, EventArgs e)
    {
        labID.Text = GridViewPayStructureDBF.SelectedDataKey.Value.ToString();
        // Each cell's first control is cast to a data-bound literal, so columns 0 to 3 must render
        // their value that way; otherwise the cast yields null and reading Text throws.
        this.txtFieldName.Text = (GridViewPayStructureDBF.SelectedRow.Cells[0].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim();
        this.txtLen_.Text = (GridViewPayStructureDBF.SelectedRow.Cells[1].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim();
        // The type text is matched case-insensitively, so "float" selects index 4; text matching
        // none of the five leaves the previous selection in place.
        if ((GridViewPayStructureDBF.SelectedRow.Cells[2].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim().ToUpper() == "Numeric".ToUpper())
            this.drplistType.SelectedIndex = 0;
        else if ((GridViewPayStructureDBF.SelectedRow.Cells[2].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim().ToUpper() == "String".ToUpper())
            this.drplistType.SelectedIndex = 1;
        else if ((GridViewPayStructureDBF.SelectedRow.Cells[2].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim().ToUpper() == "TimeForm".ToUpper())
            this.drplistType.SelectedIndex = 2;
        else if ((GridViewPayStructureDBF.SelectedRow.Cells[2].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim().ToUpper() == "Smallint".ToUpper())
            this.drplistType.SelectedIndex = 3;
        else if ((GridViewPayStructureDBF.SelectedRow.Cells[2].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim().ToUpper() == "Float".ToUpper())
            this.drplistType.SelectedIndex = 4;
        this.txtExper_.Text = (GridViewPayStructureDBF.SelectedRow.Cells[3].Controls[0] as System.Web.UI.DataBoundLiteralControl).Text.Trim();
        this.panEdit.Visible = true;
        // Locking the grid and New keeps one edit open at a time.
        GridViewPayStructureDBF.Enabled = false;
        this.btnNew.Enabled = false;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        PayStructureDBF _PayStructureDBF = new PayStructureDBF();
        _PayStructureDBF.Len_ = csFunctions.GetShort(this.txtLen_.Text);
        _PayStructureDBF.FieldName = this.txtFieldName.Text;
        // An index outside 0 to 4 leaves Type unset.
        if (this.drplistType.SelectedIndex == 0)
            _PayStructureDBF.Type = "Numeric";
        else if (this.drplistType.SelectedIndex == 1)
            _PayStructureDBF.Type = "String";
        else if (this.drplistType.SelectedIndex == 2)
            _PayStructureDBF.Type = "TimeForm";
        else if (this.drplistType.SelectedIndex == 3)
            _PayStructureDBF.Type = "Smallint";
        else if (this.drplistType.SelectedIndex == 4)
            _PayStructureDBF.Type = "Float";
        _PayStructureDBF.Exper_ = this.txtExper_.Text;
        // labID is cleared by New and filled by grid selection, so empty here means a new row; the
        // insert takes the length as text.
        if (this.labID.Text == "")
            _stProvider.Insert_PayStructureDBF(_PayStructureDBF.FieldName, _PayStructureDBF.Type, _PayStructureDBF.Exper_, _PayStructureDBF.Len_.ToString());
        else
        {
            _PayStructureDBF.ID = csFunctions.GetInt(this.labID.Text);
            _stProvider.Update_PayStructureDBF(_PayStructureDBF);
        }

        // Rebinding shows the saved change before the panel closes and the controls unlock.
        GridViewPayStructureDBF.DataSource = _stProvider.GetPayStructureDBF();
        GridViewPayStructureDBF.DataBind();
        this.panEdit.Visible = false;
        UcMessageBox1.Text = "ذخیره شد";
        GridViewPayStructureDBF.Enabled = true;
        btnNew.Enabled = true;

    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        this.panEdit.Visible = false;
        GridViewPayStructureDBF.Enabled = true;
        this.btnNew.Enabled = true;
    }
    protected void btnNew_Click(object sender, EventArgs e)
    {
        this.labID.Text = "";
        this.txtFieldName.Text = "";
        this.txtLen_.Text = "";
        this.drplistType.SelectedIndex = 0;
        this.txtExper_.Text = "";
        this.panEdit.Visible = true;
        GridViewPayStructureDBF.Enabled = false;
        this.btnNew.Enabled = false;
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        // CommandArgument holds the row id bound into the clicked LinkButton; the row is deleted
        // at once and the grid rebound.
        string a = ((System.Web.UI.WebControls.LinkButton)(sender)).CommandArgument.ToString();
        _stProvider.DeleteOneRow_PayStructureDBF(csFunctions.GetInt(a));

        GridViewPayStructureDBF.DataSource = _stProvider.GetPayStructureDBF();
        GridViewPayStructureDBF.DataBind();
    }
}
}
