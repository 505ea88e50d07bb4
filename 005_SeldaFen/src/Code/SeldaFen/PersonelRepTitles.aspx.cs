/*
 * Lists WebTitle rows in the repTitles repeater and, on each postback, flips the Checked flag of
 * the row whose code arrives in the hdTitle form field before rebinding. GetChecked builds the
 * checkbox markup for each row and wires its click to a client CheckSet call carrying the row id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen
{
    public partial class PersonelRepTitles : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {

            // The update maps a Checked of 0 or null to 1 and a 1 to 0. int.Parse throws if
            // hdTitle is missing or not numeric.
            if (IsPostBack)
                _stProvider.WebTitle_Update("update WebTitle set Checked = 1 - isnull(Checked, 0) where WebTitle_Code = " + int.Parse(Request.Form["hdTitle"]));
            {
                // The braced block is not governed by the if above, so the repeater rebinds on
                // every request, after any toggle.
                repTitles.DataSource = _stProvider.WebTitle_GetAll();
                repTitles.DataBind();

            }
        }

        /// <summary>
        /// The two branches differ only in the checked attribute. For example, id 7 gives id=7 and
        /// onclick='CheckSet(7)'.
        /// </summary>
        protected string GetChecked(bool chck,int id)
        {
            if (chck)
            {
                return "<input  type='checkbox' id=" + id.ToString() +"   checked='checked'  onclick='CheckSet(" + id.ToString() +")' />";
            }
            else
            {
                return "<input  type='checkbox' id=" + id.ToString() +" onclick='CheckSet(" + id.ToString() +")' />";
            }
        }


    }
}
