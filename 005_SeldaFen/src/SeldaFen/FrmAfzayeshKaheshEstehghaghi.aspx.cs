/*
 * ASP.NET page class that holds references to its form controls: a date picker, three text boxes,
 * two radio-button lists, four drop-down lists, a panel, a check box and two buttons, while its
 * load handler does no work.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
    /// <summary>
    /// Derives from Page, so ASP.NET creates a fresh instance for each request and runs the page
    /// lifecycle on it.
    /// </summary>
    public class frmAfzayeshKaheshEstehghaghi : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET fills these protected fields from the page's controls with matching IDs; a field
        /// renamed without its control stays null.
        /// </summary>
        protected ZalroRio.Web.UI.Controls.DatePicker date;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected System.Web.UI.WebControls.DropDownList drpEmpType;
        protected System.Web.UI.WebControls.DropDownList drpWorkGroup;
        protected System.Web.UI.WebControls.DropDownList drpSection;
        protected System.Web.UI.WebControls.DropDownList drpEmpGroup;
        protected ZalroRio.Web.UI.Controls.TextBox txtAfzayesh;
        protected ZalroRio.Web.UI.Controls.TextBox txtKahesh;
        protected ZalroRio.Web.UI.Controls.TextBox txtBabat;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList2;
        protected System.Web.UI.WebControls.CheckBox chksabt;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.WebControls.Button btnCancel;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
