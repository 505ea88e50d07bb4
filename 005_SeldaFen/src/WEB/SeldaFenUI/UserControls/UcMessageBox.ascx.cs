/*
 * Shows a message label that stays hidden unless Text is set during the current request: a PreLoad
 * handler hides the control, and the Text setter makes it visible again. On load, the label is
 * placed in a one-cell table built from the fields below. Defaults apply there: red text, centered
 * alignment and 100% width.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace SeldaFen.UserControls
{
    public partial class UcMessageBox : UserControl
    {
        #region Var

        Table tbl = new Table();
        TableRow tr = new TableRow();
        TableCell cell = new TableCell();

        string _TextAlign, _CssClass;
        Unit _Width;
        #endregion
        #region Properties
        /// <summary>
        /// نسبت دادن پیغام
        /// </summary>
        public String Text
        {
            get
            {
                return lblMessage.Text;
            }
            // Setting Text re-shows the control, undoing the hiding done at PreLoad.
            set
            {
                this.Visible = true;
                lblMessage.Text = value;
            }
        }
        /// <summary>
        /// ForeColor and BackColor write straight to the row, while TextAlign, Width and CssClass
        /// are only stored and then read in Page_Load.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                return tr.ForeColor;
            }
            set
            {
                tr.ForeColor = value;
            }
        }
        public Color BackColor
        {
            get
            {
                return tr.BackColor;
            }
            set
            {
                tr.BackColor = value;
            }
        }
        public String TextAlign
        {
            get
            {
                return _TextAlign;
            }
            set
            {
                _TextAlign = value;
            }
        }
        public Unit Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }
        public String CssClass
        {
            get
            {
                return _CssClass;
            }
            set
            {
                _CssClass = value;
            }
        }
        #endregion

        #region Events
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // PreLoad fires before Page_Load and postback event handlers, so a Text assignment
            // made in those handlers makes the message visible for that request.
            Page.PreLoad += delegate { this.Visible = false; };
        }

        protected void Page_Load(object sender, EventArgs e)
        {            


            // The getter reads tr.ForeColor, so a color never set is Color.Empty and becomes red.
            tr.ForeColor = ForeColor == Color.Empty ? Color.Red : ForeColor;
            if (!String.IsNullOrEmpty(_CssClass))
                tr.CssClass = lblMessage.CssClass = _CssClass;

            if (!String.IsNullOrEmpty(_TextAlign))
                tr.Style.Add(HtmlTextWriterStyle.TextAlign, _TextAlign);
            else
                tr.Style.Add(HtmlTextWriterStyle.TextAlign, "center");

            cell.Controls.Add(lblMessage);
            // If Width was never set, _Width is Unit.Empty and the row is given 100% width.
            tr.Width = Width == Unit.Empty ? Unit.Percentage(100) : _Width;
            tr.Cells.Add(cell);
            tbl.Rows.Add(tr);
            this.Controls.Add(tbl);
        }
        #endregion
    }
}
